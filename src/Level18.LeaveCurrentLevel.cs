/*
 * Puts a level back into its unzoomed state and runs two in-level menus, one for leaving the
 * current level and one for "times up", with each visual object kept twice: once for the main view
 * and once as a copy whose name ends in SkrivenaLokacija. Hover and press checks compare the
 * object under the mouse with both copies of a button, so either view reacts the same way. The
 * fades are driven once per frame from a shared timer field that must be set to zero before each
 * fade, since fade in and fade out both add Time.deltaTime to it. Both menus write their text into
 * the same textUMeniju and textUMenijuSkrivenaLokacija arrays.
 */
using UnityEngine;

public partial class Level18 : MonoBehaviour {
	// This function is used to turn zoom off.
	public void IskljuciZumiranje()
	{
		// These are locals, so they do not keep a zoom step between calls; their only use is to
		// pick entry 0 of mustraZoomIn for the two zoom buttons below.
		int pocetniZumIn;
		int pocetniZumInSkrivenaLokacija;

		// Inicialization of variables that are used for zooming.
		vrednostZumiranja = 1.0f;
		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		// With both flags false and both factors at 1, the scale of every transform set below
		// comes out as (1, 1, 1).
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;
		pocetniZumIn = 0;
		pocetniZumInSkrivenaLokacija = 0;

		// Initializing animations, score counter, original positions of items...
		InicijalizujPromenljiveZaAnimaciju();
		// These calls run before any transform is reset, so any values they set are already in
		// place when the loops below read the coordinate arrays.
		InicijalizujPromenljiveZaPoene();
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();

		// Reset of position and size of background, items, buttons...
		pozadinaCentarXOsa = 0.0f;
		pozadinaCentarYOsa = 0.0f;
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;
		// The main background goes back to the origin, while the hidden background is only moved
		// along X by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU; hidden-location objects below take
		// the same X offset.
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		// Both zoom buttons get the sprite of mustraZoomIn[0], because both local indices were set
		// to 0 above.
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pocetniZumIn].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[pocetniZumInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
		// Indices 0 to 29 are placed at their stored coordinates with no offset, and each predmeti
		// entry shares its position with the predmetiCeli entry of the same index.
		for(int i=0;i<30;i++)
		{
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		// Indices 30 to 39 get the hidden-location X offset and the hidden zoom factor, so
		// predmeti, predmetiCeli and the coordinate arrays need at least 40 entries.
		for(int i=30;i<40;i++)
		{
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		// Three hearts and three anchors are reset, each paired with its Celo copy at the same
		// coordinates.
		for(int i=0;i<3;i++)
		{
			srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		for(int i=0;i<3;i++)
		{
			sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		// The port object and its krugZaVaranje circle share the same stored coordinates.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		for(int i=0;i<30;i++)
		{
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		// The circles for indices 30 to 39 take the X offset but are scaled by vrednostZumiranja
		// rather than the hidden factor; both are 1 here, so the result is the same.
		for(int i=30;i<40;i++)
		{
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		// Hint stars go to fixed coordinates instead of stored arrays; the hidden copies are also
		// moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, which the item loops above do not
		// do.
		for(int i=0;i<8;i++)
		{
			zvezdicaZaHint[i].transform.localPosition = new Vector3(-923.0f, -485.0f, 1.0f);
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077.0f, -485.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		// Point labels for all 40 items are reset; the hidden copies are shifted on both axes, X
		// by the camera offset and Y down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for(int i=0;i<40;i++)
		{
			prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1.0f);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		for(int i=0;i<3;i++)
		{
			prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1.0f);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			// The heart circles only get a position here; their scale is not touched, and the same
			// goes for the anchor circles in the next loop.
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
		}
		for(int i=0;i<3;i++)
		{
			prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1.0f);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
		}
		// The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must be
		// at least that long or indexing throws.
		for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++)
		{
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0, 0, 1.0f);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		// The heart and anchor star arrays are reset over 600 entries each and have no
		// hidden-location copies.
		for(int i=0;i<600;i++)
		{
			prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0, 0, 1.0f);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		for(int i=0;i<600;i++)
		{
			prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0, 0, 1.0f);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		// The camera call comes last, after every transform has been reset.
		UgasiSkrivenuKameru();
	}
	// This function is used to check if mouse is over button for leaving current level.
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		// Returns true when the object is either copy of YES or NO, and as a side effect switches
		// the button sprites so that only the hovered button shows its highlighted image.
		bool mouseOver = false;

		// Left mouse button over YES button.
		if(xxx == leaveCurrentLevelYes || xxx == leaveCurrentLevelYesSkrivenaLokacija)
		{
			// Sprite 1 of a mustra array is the highlighted image and sprite 0 the normal one; the
			// other button is reset so that a highlight left from a previous frame goes away.
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		// Left mouse button over NO button.
		if(xxx == leaveCurrentLevelNo || xxx == leaveCurrentLevelNoSkrivenaLokacija)
		{
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		// For any other object, null included, no branch runs, the sprites are left as they were,
		// and false comes back.
		return mouseOver;
	}
	// This function is used when left mouse button is pressed off the leave current level buttons.
	public void MouseNotOverLeaveCurrentLevel()
	{
		// Puts both buttons, in both views, back to the normal sprite at index 0.
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}
	// This function is used to check if left mouse button is pressed and what button (if any) is pressed.
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{
		// Result codes: 0 for no button, 1 for YES, 2 for NO, whichever view the button was in.
		int pritisnutoDugme=0;

		// Left mouse button pressed down on YES button.
		if(xxx == leaveCurrentLevelYes || xxx == leaveCurrentLevelYesSkrivenaLokacija)
		{
			pritisnutoDugme = 1;
		}
		// Left mouse button pressed on NO button.
		if(xxx == leaveCurrentLevelNo || xxx == leaveCurrentLevelNoSkrivenaLokacija)
		{
			// This check runs after the YES check, so if an object matched both, 2 would be
			// returned.
			pritisnutoDugme = 2;
		}
		return pritisnutoDugme;
	}
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		// The same timer is used by both the fade in and the fade out of this menu, so it has to
		// be set to zero before each of them starts.
		timeOfAnimationLeaveCurrentLevel = 0;
	}
	// Returns true when the fade in is finished.
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Advances the timer by one frame and sets every leave menu colour to the fade progress;
		// the caller keeps calling it each frame until it returns true.
		bool zavrseno=false;
		float pomocnaVrednost;
		float pomocnaVrednostBoja;
		float R;		// Red color component.
		float G;		// Green color component.
		float B;		// Blue color component.
		float A;		// Alpha, or transparency color component.

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

		// Progress is elapsed time over a 0.25 second fade; for example, with deltaTime 0.1 the
		// calls give 0.4, 0.8 and then 1.2.
		pomocnaVrednost = (float)timeOfAnimationLeaveCurrentLevel / 0.25f;

		pomocnaVrednostBoja = pomocnaVrednost;
		// Clamping stops colours from going above 1 once the timer passes 0.25 seconds, so the 1.2
		// from the example becomes 1.
		if(pomocnaVrednostBoja > 1.0f)
		{
			pomocnaVrednostBoja = 1.0f;
		}
		A = pomocnaVrednostBoja;

		// Check if all fade in frames are done.
		if(timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			// The check is strictly greater, so at exactly 0.25 seconds the colours are already
			// full but false is still returned, and one more frame is needed.
			zavrseno = true;
		}
		// Panel and buttons get a grey equal to their alpha, so they go from transparent black
		// toward an opaque white tint.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		// Naslov.
		R = zavrsniColorNaslov.r * pomocnaVrednostBoja;
		G = zavrsniColorNaslov.g * pomocnaVrednostBoja;
		B = zavrsniColorNaslov.b * pomocnaVrednostBoja;
		A = zavrsniColorNaslov.a * pomocnaVrednostBoja;
		// Every component of the title colour, alpha too, is scaled by the progress; for a title
		// colour (1, 0.5, 0, 1) at progress 0.4 this gives (0.4, 0.2, 0, 0.4).
		textUMeniju[0].color = new Color(R, G, B, A);
		textUMenijuSkrivenaLokacija[0].color = new Color(R, G, B, A);
		// Text
		for(int i=1;i<10;i++)
		{
			R = zavrsniKolorText.r * pomocnaVrednostBoja;
			G = zavrsniKolorText.g * pomocnaVrednostBoja;
			B = zavrsniKolorText.b * pomocnaVrednostBoja;
			A = zavrsniKolorText.a * pomocnaVrednostBoja;
			textUMeniju[i].color = new Color(R, G, B, A);
			textUMenijuSkrivenaLokacija[i].color = new Color(R, G, B, A);
		}

		return zavrseno;
	}
	// Returns true when the fade out is finished.
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Mirror of the fade in: it uses the same shared timer, so that timer must have been set
		// to zero after the fade in finished.
		bool zavrseno=false;
		float pomocnaVrednost;
		float pomocnaVrednostBoja;
		float R;		// Red color component.
		float G;		// Green color component.
		float B;		// Blue color component.
		float A;		// Alpha, or transparency color component.

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

		// Progress runs down from 1; with deltaTime 0.1 the calls give 0.6, 0.2 and then -0.2.
		pomocnaVrednost = 1.0f - ((float)timeOfAnimationLeaveCurrentLevel / 0.25f);

		pomocnaVrednostBoja = pomocnaVrednost;
		// A negative value is clamped to 0, so the -0.2 from the example leaves everything fully
		// transparent.
		if(pomocnaVrednost < 0)
		{
			pomocnaVrednostBoja = 0;
		}
		A = pomocnaVrednostBoja;

		// Check if all fade out frames are done.
		if(timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			// As with the fade in, true is returned only once the timer is strictly greater than
			// 0.25 seconds.
			zavrseno = true;
		} 
		// At progress 0 this gives the same transparent black that ZatamniLeaveCurrentLevel sets
		// directly.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		// Naslov.
		R = zavrsniColorNaslov.r * pomocnaVrednostBoja;
		G = zavrsniColorNaslov.g * pomocnaVrednostBoja;
		B = zavrsniColorNaslov.b * pomocnaVrednostBoja;
		A = zavrsniColorNaslov.a * pomocnaVrednostBoja;
		// Title and text colours fall off in the same proportion as they rose in the fade in,
		// alpha included.
		textUMeniju[0].color = new Color(R, G, B, A);
		textUMenijuSkrivenaLokacija[0].color = new Color(R, G, B, A);
		// Text.
		for(int i=1;i<10;i++)
		{
			R = zavrsniKolorText.r * pomocnaVrednostBoja;
			G = zavrsniKolorText.g * pomocnaVrednostBoja;
			B = zavrsniKolorText.b * pomocnaVrednostBoja;
			A = zavrsniKolorText.a * pomocnaVrednostBoja;
			textUMeniju[i].color = new Color(R, G, B, A);
			textUMenijuSkrivenaLokacija[i].color = new Color(R, G, B, A);
		}
		return zavrseno;
	}
	/// <summary>
	/// Shows the leave menu in both views and fills its ten text lines from the given strings,
	/// giving the first line the title font size and the others the text size.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		// Turn meni for leaving current level on.
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
		leaveCurrentLevelNo.SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
		// The slikaZaMenijeULevelu objects are turned on along with the menu, and
		// DeaktivirajLeaveCurrentLevel turns them off again.
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		// Text.
		for(int i=0;i<10;i++)
		{
			// The strings array must have at least 10 entries; a shorter array throws before the
			// text positions are set.
			textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];
			if(i==0)
			{
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			} else
			{
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}
		// Only the first three rows get real positions, at Y 150, 30 and
		// LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y; rows 3 to 9 are put at the origin.
		textUMeniju [0].transform.localPosition = new Vector3 (0.0f, 150.0f, 1.0f);
		textUMeniju [1].transform.localPosition = new Vector3 (0.0f, 30.0f, 1.0f);
		textUMeniju [2].transform.localPosition = new Vector3 (0.0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju [3].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [4].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		// In the hidden view the three used rows take the camera X offset and are moved down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, keeping the same spacing as in the main view.
		textUMenijuSkrivenaLokacija [0].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [1].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [2].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		// Rows 3 to 9 of the hidden view are set to the plain origin, with no hidden-location
		// offset.
		textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
	}
	/// <summary>
	/// Hides the same eight objects that AktivirajLeaveCurrentLevel shows; the text objects are not
	/// deactivated here, and their strings and colours are left as they are.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel()
	{
		// Turn meni for leaving current level off.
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
		// Fully transparent black is what a fade in gives at zero elapsed time, so after this call
		// the start of a fade in causes no visible jump.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		// All ten lines of both text arrays are cleared in the same way, which also covers text
		// written by the times up menu.
		for(int i=0;i<10;i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	// This function is used to check if mouse is over button for Times Up meni.
	public bool MouseOverTimesUp(GameObject xxx)
	{
		// Works like the leave menu hover check, but this menu has one button, so only the
		// TryAgain copies are compared and highlighted.
		bool mouseOver = false;

		// Left mouse button over TryAgain button.
		if(xxx == timesUpTryAgain || xxx == timesUpTryAgainSkrivenaLokacija)
		{
			// Both copies of the button get the highlighted sprite at index 1, whichever view the
			// mouse is in.
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		return mouseOver;
	}
	// This function is used when left mouse button is pressed off the Times Up buttons.
	public void MouseNotOverTimesUp()
	{
		// Puts both TryAgain copies back to the normal sprite at index 0.
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	// This function is used to check if left mouse button is pressed and what button (if any) is pressed.
	public int PritisnutoDugmeTimesUp(GameObject xxx)
	{
		// Returns 1 when either TryAgain copy was pressed and 0 otherwise.
		int pritisnutoDugme=0;

		// Left mouse button pressed down on TryAgain button.
		if(xxx == timesUpTryAgain || xxx == timesUpTryAgainSkrivenaLokacija)
		{
			pritisnutoDugme = 1;

		}
		return pritisnutoDugme;
	}
	public void SetTimeOfAnimationTimesUpToZero()
	{
		// The times up menu has its own timer, separate from the leave menu timer, and it must be
		// set to zero before the fade in starts.
		timeOfAnimationTimesUp = 0;
	}
	// Returns true when the fade in is finished.
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Same fade in as the leave menu, applied to the times up panel and button: progress is
		// elapsed time over 0.25 seconds, clamped to 1.
		bool zavrseno=false;
		float pomocnaVrednost;
		float pomocnaVrednostBoja;
		float R;		// Red color component.
		float G;		// Green color component.
		float B;		// Blue color component.
		float A;		// Alpha, or transparency color component.

		// Each call adds one frame's deltaTime; calling this more than once per frame would make
		// the fade shorter.
		timeOfAnimationTimesUp += Time.deltaTime;

		pomocnaVrednost = (float)timeOfAnimationTimesUp / 0.25f;

		pomocnaVrednostBoja = pomocnaVrednost;
		if(pomocnaVrednostBoja > 1.0f)
		{
			pomocnaVrednostBoja = 1.0f;
		}
		A = pomocnaVrednostBoja;

		// Check if all fade in frames are done.
		if(timeOfAnimationTimesUp > 0.25f)
		{
			zavrseno = true;
		}
		// Panel and button get a grey equal to their alpha, as in the leave menu fade.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(pomocnaVrednostBoja, pomocnaVrednostBoja, pomocnaVrednostBoja, A);
		// Naslov.
		R = zavrsniColorNaslov.r * pomocnaVrednostBoja;
		G = zavrsniColorNaslov.g * pomocnaVrednostBoja;
		B = zavrsniColorNaslov.b * pomocnaVrednostBoja;
		A = zavrsniColorNaslov.a * pomocnaVrednostBoja;
		// The title and text go into the same textUMeniju arrays that the leave menu uses, so the
		// two menus overwrite each other's text colours.
		textUMeniju[0].color = new Color(R, G, B, A);
		textUMenijuSkrivenaLokacija[0].color = new Color(R, G, B, A);
		// Text.
		for(int i=1;i<10;i++)
		{
			R = zavrsniKolorText.r * pomocnaVrednostBoja;
			G = zavrsniKolorText.g * pomocnaVrednostBoja;
			B = zavrsniKolorText.b * pomocnaVrednostBoja;
			A = zavrsniKolorText.a * pomocnaVrednostBoja;
			textUMeniju[i].color = new Color(R, G, B, A);
			textUMenijuSkrivenaLokacija[i].color = new Color(R, G, B, A);
		}
		// Returns true only once the timer is strictly greater than 0.25 seconds; before that the
		// caller must keep calling this every frame.
		return zavrseno;
	}
}
