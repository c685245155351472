/*
 * Resets the level's zoom and object layout to defaults, and runs two in-level dialogs: one with
 * Yes/No buttons and one with a single TryAgain button. Nearly every object has a
 * ...SkrivenaLokacija twin, or an index range, placed at an x shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and often a y lowered by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and each method updates both copies together. A dialog is
 * shown by AktivirajLeaveCurrentLevel and made transparent by ZatamniLeaveCurrentLevel. It is then
 * faded by calling a LevelFade... method every frame until it returns true, after the matching
 * SetTimeOfAnimation...ToZero call, because the fade methods only ever add to their timer. Both
 * dialogs recolour the same textUMeniju and textUMenijuSkrivenaLokacija arrays, so only one
 * dialog's text can show at a time.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour
{
///////////////////////////////////////
// Pokretanje / iskljucivanje levela //
///////////////////////////////////////
	
	public void IskljuciZumiranje()
	{
		// A zoom factor of 1.0 means unscaled; every localScale written below reads these two
		// fields, so they are reset before any transform is touched.
		vrednostZumiranja = 1.0f;

		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		
		// With both flags cleared, later zoom handling starts from the off state.
		zumiranjeUkljuceno = false;

		zumiranjeUkljucenoSkrivenaLokacija = false;
		
		// i and j never change in this method, so both zoom buttons below get the sprite at index
		// 0 of mustraZoomIn.
		int i = 0, j = 0;

		
		// These helper calls run before the repositioning loops, so anything they set is already
		// in place when the coordinate arrays are read below.
		InicijalizujPromenljiveZaAnimaciju();

		InicijalizujPromenljiveZaPoene();

		PreuzmiPocetnePozicijePredmeta();
		
		PostaviSkaliranjeIspisaPredmeta();
		
		// The background centres go back to the origin; the second background keeps only its fixed
		// x shift.
		pozadinaCentarXOsa = 0.0f;

		pozadinaCentarYOsa = 0.0f;

		skrivenaPozadinaCentarXOsa = 0.0f;

		skrivenaPozadinaCentarYOsa = 0.0f;


		
		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1);

		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);				
		
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
		
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		
		
		
		// The mustraZoomIn objects act only as sprite sources: their SpriteRenderer sprite is
		// copied onto the live buttons.
		Sprite spriteZoomIn = mustraZoomIn[i].GetComponent<SpriteRenderer>().sprite;
		
		Sprite spriteZoomOutOut = mustraZoomIn[j].GetComponent<SpriteRenderer>().sprite;
		
		zoomIn.GetComponent<SpriteRenderer>().sprite = spriteZoomIn;
		
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = spriteZoomOutOut;
		
		
		// Indices 0–29 of predmeti and predmetiCeli sit in the main area at their table
		// coordinates with the main zoom value; both objects of a pair get the same position and
		// scale.
		for (int k=0; k<30; k++)
		{	
			predmeti[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k], PREDMET_KOORDINATA_Y[k], 1);
			
			predmeti[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			
			predmetiCeli[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k], PREDMET_KOORDINATA_Y[k], 1);

			predmetiCeli[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		// Indices 30–39 belong to the second area: the x coordinate gets the camera offset and the
		// scale comes from vrednostZumiranjaSkrivenaLokacija, so these arrays need at least 40
		// entries.
		for (int k=30; k<40; k++)
		{	
			predmeti[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[k], 1);
			
			predmeti[k].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			
			predmetiCeli[k].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[k], 1);
			
			predmetiCeli[k].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		
		// The three srce objects and their srceCelo partners share one coordinate table, so each
		// pair overlaps exactly.
		for (int k=0; k<3; k++)
		{
			srce[k].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[k], SRCE_KOORDINATA_Y[k], 1);
			
			srce[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			
			srceCelo[k].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[k], SRCE_KOORDINATA_Y[k], 1);

			srceCelo[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		// Same layout rule as the hearts, with the SIDRO coordinate tables.
		for (int k=0; k<3; k++)
		{
			sidro[k].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[k], SIDRO_KOORDINATA_Y[k], 1);
			
			sidro[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			
			sidroCelo[k].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[k], SIDRO_KOORDINATA_Y[k], 1);

			sidroCelo[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		
		// The port object and krugZaVaranjePortaSkrivenePozadine share one coordinate pair and
		// scale, so the circle sits exactly over the port.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
		
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		
		
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
		
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		
		
		// krugZaVaranje follows the same index split as predmeti: 0–29 at the table coordinates,
		// 30–39 shifted on x below.
		for (int k=0; k<30; k++)
		{	
			krugZaVaranje[k].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[k], PREDMET_KOORDINATA_Y[k], 1);
			
			krugZaVaranje[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		// These use vrednostZumiranja for scale; both zoom fields were just set to 1.0, so the
		// result matches the second-area value here.
		for (int k=30; k<40; k++)
		{	
			krugZaVaranje[k].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[k], 1);
			
			krugZaVaranje[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		// All eight hint stars stack on the fixed point (-923, -485); their twins stack at x 9077
		// with y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int k=0; k<8; k++)
		{
			zvezdicaZaHint[k].transform.localPosition = new Vector3 (-923f, -485f, 1);
			
			zvezdicaZaHint[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			
			zvezdicaZaHintSkriveneLokacije[k].transform.localPosition = new Vector3 (9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			
			zvezdicaZaHintSkriveneLokacije[k].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		
		// A point display at (x, y) has its twin at (x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y
		// − KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE); all 40 entries are moved.
		for (int k=0; k<40; k++)
		{	
			prikazPoena[k].transform.localPosition = new Vector3(POEN_KOORDINATA_X[k], POEN_KOORDINATA_Y[k], 1);
			
			prikazPoena[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);


			prikazPoenaSkrivenaLokacija[k].transform.localPosition = new Vector3(POEN_KOORDINATA_X[k] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[k] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			
			prikazPoenaSkrivenaLokacija[k].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		
		// krugZaVaranjeSrce is only moved onto the heart coordinates; its scale is left as it is.
		for (int k=0; k<3; k++)
		{	
			prikazPoenaSrce[k].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[k], POEN_SRCE_KOORDINATA_Y[k], 1);
			
			prikazPoenaSrce[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			
			krugZaVaranjeSrce[k].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X[k], SRCE_KOORDINATA_Y[k], 1);
		}
		
		for (int k=0; k<3; k++)
		{	
			prikazPoenaSidro[k].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[k], POEN_SIDRO_KOORDINATA_Y[k], 1);
			
			prikazPoenaSidro[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			
			krugZaVaranjeSidro[k].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X[k], SIDRO_KOORDINATA_Y[k], 1);
		}
		
		
		// The bound is a constant, so both prikazZvezdicaPoen arrays must hold at least
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU items; all collapse onto the origin of their
		// own area.
		for (int k=0; k<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; k++)
		{
			prikazZvezdicaPoen[k].transform.localPosition = new Vector3(0, 0, 1);
			
			prikazZvezdicaPoen[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			

			prikazZvezdicaPoenSkrivenaLokacija[k].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			
			prikazZvezdicaPoenSkrivenaLokacija[k].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		// The heart and anchor star arrays each need at least 600 entries; all are parked at the
		// main-area origin.
		for (int k=0; k<600; k++)
		{
			prikazZvezdicaPoenSrce[k].transform.localPosition = new Vector3(0, 0, 1);
			
			prikazZvezdicaPoenSrce[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
		
		for (int k=0; k<600; k++)
		{
			prikazZvezdicaPoenSidro[k].transform.localPosition = new Vector3(0, 0, 1);
			
			prikazZvezdicaPoenSidro[k].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}



		// Called only after every transform has been reset.
		UgasiSkrivenuKameru();
	}


///////////////////
// Leave 'Level' //
///////////////////		
	
	public bool MouseOverLeaveCurrentLevel (GameObject xxx)
	{
		// Sprite index 1 of each mustra array is used for the hovered button and index 0 for the
		// idle one.
		bool retVal = false;
		
		// A hit on either copy of a button updates both copies, so the two areas always show the
		// same highlight, and the other button is forced back to idle.
		if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx))
		{
			Sprite activeStateSkrivenaLokacija = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = activeStateSkrivenaLokacija;
			
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = activeStateSkrivenaLokacija;
			
			
			Sprite inactiveStateSkrivenaLokacija = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;
			
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;
			
			
			retVal = true;
		}
		
		// This check is separate from the one above; an object that matches neither leaves every
		// sprite as it was.
		if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx))
		{
			Sprite activeStateSkrivenaLokacija = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = activeStateSkrivenaLokacija;
			
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = activeStateSkrivenaLokacija;
			
			
			Sprite inactiveStateSkrivenaLokacija = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;
			
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;
			
			
			retVal = true;
		}
		
		
		// False means xxx was neither button; no sprite was changed, so restoring idle sprites is
		// left to MouseNotOverLeaveCurrentLevel.
		return retVal;
	}
		
		
	/// <summary>
	/// Puts all four Yes/No button copies back to their index 0 sprite, whichever one was
	/// highlighted.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{
		Sprite inactiveStateSkrivenaLokacija = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;


		inactiveStateSkrivenaLokacija = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;
	}
		
		
	public int PritisnutoDugmeLeaveCurrentLevel (GameObject xxx)
	{
		// 0 means xxx is none of the four button objects; the two checks cannot both match unless
		// a Yes and a No field refer to the same object.
		int retVal = 0;
		
		if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx))
		{
			retVal = 1;									//kada je pritisnuto "Yes" dugme
		}
		
		if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx))
		{
			retVal = 2;									//kada je pritisnuto "No" dugme
		}
		
		return retVal;
	}
		
		
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		// Both Leave fade methods only add Time.deltaTime to this timer, so it must be zeroed
		// before each new fade in or fade out.
		timeOfAnimationLeaveCurrentLevel = 0;
	}
		
		
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool retVal = false;
		
		
		// Each call moves the fade forward by one frame's time; the fade lasts 0.25 seconds. With
		// steps of 0.1 s the factor goes 0.4, 0.8, then 1.2, which is clamped to 1.
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		
		float extVar = (timeOfAnimationLeaveCurrentLevel / (0.25f));
		
		if (extVar > 1)
		{
			extVar = 1;
		}
		
		
		float alfaKanalZaAnimaciju = extVar;
		
		// True comes on the frame the timer passes 0.25, which is also the first frame the factor
		// is clamped to 1, so the fully faded-in colours are already applied when the caller sees
		// true.
		if (timeOfAnimationLeaveCurrentLevel > (0.25f))
		{
			retVal = true;
		}
		
		// RGB and alpha all equal the factor, so each quad goes from transparent black to opaque
		// white, which leaves its texture untinted; reading .material gives this renderer its own
		// material instance.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		
		// Title text (index 0) approaches zavrsniColorNaslov: a target (1, 0.5, 0, 1) at factor
		// 0.4 gives (0.4, 0.2, 0, 0.4).
		float extRed = zavrsniColorNaslov.r * extVar;

		float extGreen = zavrsniColorNaslov.g * extVar;

		float extBlue = zavrsniColorNaslov.b * extVar;

		float extAlpha = zavrsniColorNaslov.a * alfaKanalZaAnimaciju;


		textUMeniju[0].color = new Color (extRed, extGreen, extBlue, extAlpha);
		
		textUMenijuSkrivenaLokacija[0].color = new Color (extRed, extGreen, extBlue, extAlpha);
		
		
		// Rows 1–9 all get the same colour, scaled from zavrsniKolorText; nothing in the loop
		// depends on k.
		for (int k=1; k<10; k++)
		{	
			extRed = zavrsniKolorText.r * extVar;

			extGreen = zavrsniKolorText.g * extVar;

			extBlue = zavrsniKolorText.b * extVar;

			extAlpha = zavrsniKolorText.a * alfaKanalZaAnimaciju;

			
			textUMeniju[k].color = new Color (extRed, extGreen, extBlue, extAlpha);
			
			textUMenijuSkrivenaLokacija[k].color = new Color (extRed, extGreen, extBlue, extAlpha);
		}


		return retVal;
	}
	
	
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool retVal = false;
		
		
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		
		// Mirror of the fade in: with steps of 0.1 s the factor goes 0.6, 0.2, then −0.2, which is
		// clamped to 0, and that third frame returns true.
		float extVar = 1 - (timeOfAnimationLeaveCurrentLevel / (0.25f));
		
		if (extVar < 0)
		{
			extVar = 0;
		}
		
		
		float alfaKanalZaAnimaciju = extVar;
		
		if (timeOfAnimationLeaveCurrentLevel > (0.25f))
		{
			retVal = true;
		}
		
		// At factor 0 these become transparent black, the same values ZatamniLeaveCurrentLevel
		// writes.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		
		// The title and rows 1–9 fade from their target colours to fully transparent, using the
		// same split as the fade in.
		float extRed = zavrsniColorNaslov.r * extVar;

		float extGreen = zavrsniColorNaslov.g * extVar;

		float extBlue = zavrsniColorNaslov.b * extVar;

		float extAlpha = zavrsniColorNaslov.a * alfaKanalZaAnimaciju;


		textUMeniju[0].color = new Color (extRed, extGreen, extBlue, extAlpha);
		
		textUMenijuSkrivenaLokacija[0].color = new Color (extRed, extGreen, extBlue, extAlpha);
		
		
		for (int k=1; k<10; k++)
		{	
			extRed = zavrsniKolorText.r * extVar;

			extGreen = zavrsniKolorText.g * extVar;

			extBlue = zavrsniKolorText.b * extVar;

			extAlpha = zavrsniKolorText.a * alfaKanalZaAnimaciju;

			
			textUMeniju[k].color = new Color (extRed, extGreen, extBlue, extAlpha);
			
			textUMenijuSkrivenaLokacija[k].color = new Color (extRed, extGreen, extBlue, extAlpha);
		}


		return retVal;
	}
		
		
	public void AktivirajLeaveCurrentLevel (string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		// Turns on both copies of the background, both buttons and the shared menu image; their
		// colours are left unchanged, so they show at whatever tint they last had.
		leaveCurrentLevelPozadina.SetActive(true);
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
		

		leaveCurrentLevelYes.SetActive(true);
		
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
		
		
		leaveCurrentLevelNo.SetActive(true);
		
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);


		slikaZaMenijeULevelu.SetActive(true);
		
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);


		// stringoviZaLeaveCurrentLevel must hold at least 10 strings; index 0 is the title and
		// gets fontSizeNaslov, rows 1–9 get fontSizeText.
		for (int k=0; k<10; k++)
		{
			textUMeniju[k].text = stringoviZaLeaveCurrentLevel[k];
			
			textUMenijuSkrivenaLokacija[k].text = stringoviZaLeaveCurrentLevel[k];
			
			
			if (k == 0)		//naslov
			{
				textUMeniju[k].fontSize = fontSizeNaslov;
				
				textUMenijuSkrivenaLokacija[k].fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[k].fontSize = fontSizeText;
				
				textUMenijuSkrivenaLokacija[k].fontSize = fontSizeText;
			}
		}
		


		// Only rows 0–2 are laid out, at y 150, 30 and
		// LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y; rows 3–9 all go to the origin.
		textUMeniju[0].transform.localPosition = new Vector3 (0, 150f, 1);
		
		textUMeniju[1].transform.localPosition = new Vector3 (0, 30f, 1);
		
		textUMeniju[2].transform.localPosition = new Vector3 (0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
		
		
		
		textUMeniju[3].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMeniju[4].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMeniju[5].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMeniju[6].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMeniju[7].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMeniju[8].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMeniju[9].transform.localPosition = new Vector3 (0, 0, 1);
		


		// The twin rows use the same y values lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and
		// moved right by the camera offset: the title ends at
		// (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150 − KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		
		// Rows 3–9 of this set are placed at the origin, the same as in the main set.
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3 (0, 0, 1);
		
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3 (0, 0, 1);
	}
		
		
	public void DeaktivirajLeaveCurrentLevel()
	{		
		// Hides the same eight objects that AktivirajLeaveCurrentLevel shows; texts and colours
		// are not changed here.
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
		// Sets every dialog part to (0, 0, 0, 0), the same state the fade in starts from, so the
		// fade has no jump on its first frame.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);


		// All ten text rows of both sets are cleared, including rows 3–9 that the fades also
		// recolour.
		for (int k=0; k<10; k++)
		{
			textUMeniju[k].color = new Color (0, 0, 0, 0);
			
			textUMenijuSkrivenaLokacija[k].color = new Color (0, 0, 0, 0);
		}
	}


///////////////////
// Vreme isteklo //
///////////////////		
	
	public bool MouseOverTimesUp (GameObject xxx)
	{
		// Same hover rule as the Leave dialog, with one button: index 1 of mustraTimesUpTryAgain
		// is the highlighted sprite, and a hit on either copy updates both.
		bool retVal = false;
		

		if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx))
		{
			Sprite activeStateSkrivenaLokacija = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = activeStateSkrivenaLokacija;
			
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = activeStateSkrivenaLokacija;


			retVal = true;
		}

		return retVal;
	}
		
		
	public void MouseNotOverTimesUp()
	{
		// Returns both TryAgain copies to the index 0 sprite.
		Sprite inactiveStateSkrivenaLokacija = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;
		
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = inactiveStateSkrivenaLokacija;
	}
		
		
	public int PritisnutoDugmeTimesUp (GameObject xxx)
	{
		// 1 when either TryAgain copy is hit, otherwise 0.
		int retVal = 0;
		

		if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx))
		{
			retVal = 1;									//kada je pritisnuto "Try Again" dugme
		}
		
		return retVal;
	}
		
		
	public void SetTimeOfAnimationTimesUpToZero()
	{
		// timeOfAnimationTimesUp is separate from the Leave timer, so the two dialogs' fades do
		// not affect each other's timing.
		timeOfAnimationTimesUp = 0;
	}
		
		
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool retVal = false;
		
		
		// Same 0.25-second ramp as LevelFadeInLeaveCurrentLevel: with 0.1-second steps the factor
		// goes 0.4, 0.8, 1, and the third frame returns true.
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		
		float extVar = (timeOfAnimationTimesUp / (0.25f));
		
		if (extVar > 1)
		{
			extVar = 1;
		}
		
		
		float alfaKanalZaAnimaciju = extVar;
		
		if (timeOfAnimationTimesUp > (0.25f))
		{
			retVal = true;
		}
		
		// Only the background and the TryAgain button are tinted; this dialog has no second
		// button.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (extVar, extVar, extVar, alfaKanalZaAnimaciju);
		
		
		float extRed = zavrsniColorNaslov.r * extVar;

		float extGreen = zavrsniColorNaslov.g * extVar;

		float extBlue = zavrsniColorNaslov.b * extVar;

		float extAlpha = zavrsniColorNaslov.a * alfaKanalZaAnimaciju;


		// This writes to the same text arrays the Leave dialog uses, so this fade replaces any
		// colours the Leave dialog set there.
		textUMeniju[0].color = new Color (extRed, extGreen, extBlue, extAlpha);
		
		textUMenijuSkrivenaLokacija[0].color = new Color (extRed, extGreen, extBlue, extAlpha);
		

		for (int k=1; k<10; k++)
		{	
			extRed = zavrsniKolorText.r * extVar;

			extGreen = zavrsniKolorText.g * extVar;

			extBlue = zavrsniKolorText.b * extVar;

			extAlpha = zavrsniKolorText.a * alfaKanalZaAnimaciju;

			
			textUMeniju[k].color = new Color (extRed, extGreen, extBlue, extAlpha);
			
			textUMenijuSkrivenaLokacija[k].color = new Color (extRed, extGreen, extBlue, extAlpha);
		}
		

		return retVal;
	}


}
