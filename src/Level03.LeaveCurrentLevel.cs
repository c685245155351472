/*
 * Puts the level scene back to its unzoomed layout and drives two modal lightboxes, one for
 * leaving the level and one for when time is up. Each element exists twice, in the main view and
 * as a SkrivenaLokacija copy shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and the methods
 * update both copies together. Hover and press methods match the GameObject passed in against both
 * copies of each button. Fade methods add Time.deltaTime to a per-lightbox timer on each call, so
 * it must be zeroed with the matching SetTimeOfAnimation call before every fade, which is then
 * called each frame until it returns true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour
{
	/// <summary>
	/// Returns both views to zoom 1.0 and puts every object back on its base coordinates. The zoom
	/// values are set first because every localScale below reads vrednostZumiranja or
	/// vrednostZumiranjaSkrivenaLokacija, so with both at 1.0 each object is drawn at its unscaled
	/// size.
	/// </summary>
	public void IskljuciZumiranje()
	{
		vrednostZumiranja = 1.0f;
		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;
		
		// These locals are 0, so both zoom buttons take the sprite at index 0 of mustraZoomIn
		// below.
		int redniBrojSlikeZoomIn = 0;
		int redniBrojSlikeZoomInSkrivenaLokacija = 0;
		
		
		//Inicijalizacija promenljive koja broji animaciju.
		InicijalizujPromenljiveZaAnimaciju();
		
		//Inicijalizacija promenljivih za brojanje poena.
		InicijalizujPromenljiveZaPoene();
		
		//Preuzimanje pocetnih pozicija predmeta.
		PreuzmiPocetnePozicijePredmeta();
		
		//Postavljanje skaliranja prikaza predmeta.
		PostaviSkaliranjeIspisaPredmeta();
		
		// Background centres go back to the origin; the hidden background is then placed at that
		// centre shifted right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and unlike the hidden
		// menu texts it is not lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		pozadinaCentarXOsa = 0.0f;
		pozadinaCentarYOsa = 0.0f;
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;
		
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		
		
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[redniBrojSlikeZoomIn].GetComponent<SpriteRenderer>().sprite;
		
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[redniBrojSlikeZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;


		
		//Predmeti.
		for (int i = 0; i < 30; i++)
		{
			// Indices 0 to 29 belong to the main background: each item and its predmetiCeli twin
			// sit on the base coordinate with the main zoom.
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		for (int i = 30; i < 40; i++)
		{
			// Indices 30 to 39 live in the hidden location, so the same coordinate table is
			// shifted by the camera X offset; an item with base X 100 lands at 100 +
			// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU with the hidden zoom.
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
			
			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		
		
		//Srca.
		for (int i = 0; i < 3; i++) 
		{
			// Three hearts, and below three anchors, each with a Celo twin on the same spot, all
			// in the main view.
			srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		
		//Sidro.
		for (int i = 0; i < 3; i++) 
		{
			sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		
		//Port do skrivene pozadine.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		
		// krugZaVaranjePortaSkrivenePozadine shares the port's coordinates, so the two overlap.
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		
		
		//Krugovi za upisivanje naziva predmeta u knjigu hintova.
		for (int i = 0; i < 30; i++)
		{
			// krugZaVaranje follows the same 0 to 29 and 30 to 39 split as the items; the hidden
			// ones use vrednostZumiranja rather than the hidden zoom, which gives the same scale
			// here because both are 1.0.
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}
		
		for (int i = 30; i < 40; i++)
		{
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1.0f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		
		// All eight hint stars of a view are stacked on one fixed point; the hidden copies use X
		// 9077 and are lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int i=0; i<8; i++)
		{
			zvezdicaZaHint[i].transform.localPosition = new Vector3(-923, -485, 1.0f);
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077, -485-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		
		
		
		//Ispis osvojenih poena.
		for (int i = 0; i < 40; i++)
		{
			// Each of the 40 point labels has its own coordinate; the hidden copy is shifted by
			// the camera X offset and lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so one
			// table serves both views.
			prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1.0f);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		
		
		//Ispis poena osvojenih srcem.
		for (int i=0; i<3; i++)
		{
			prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1.0f);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			// Only the position of krugZaVaranjeSrce is reset here; its scale is left as it was.
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1.0f);
		}
		
		
		//Ispis poena osvojenih sidrom.
		for (int i=0; i<3; i++)
		{
			prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1.0f);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			// As with the hearts, krugZaVaranjeSidro gets a position but no scale.
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1.0f);
		}
		
		
		
		//Prikaz poena u kojem zvezdice padaju iz predmeta u nas brojac poena.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			// Star pool entries start at the origin of their view; the loop runs to
			// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so prikazZvezdicaPoen and its hidden twin
			// must hold at least that many objects.
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}
		
		// The heart and anchor star pools are reset over a fixed 600 entries and exist only in the
		// main view, so these arrays need at least 600 elements.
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
		
		
		UgasiSkrivenuKameru();
	}
	
	//LEAVE CURRENT LEVEL LightBox.
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		// Returns true when xxx is either copy of the Yes or No button. Hovering one button gives
		// both its copies the index 1 sprite and puts both copies of the other button back on
		// index 0, so at most one button shows index 1; any other object changes no sprite and
		// returns false.
		bool mouseIsOverLeaveCurrentLevel = false;

		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			
			mouseIsOverLeaveCurrentLevel = true;
		}
		
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			
			mouseIsOverLeaveCurrentLevel = true;
		}
		
		return mouseIsOverLeaveCurrentLevel;
	}
	public void MouseNotOverLeaveCurrentLevel()
	{
		// Puts all four button copies on the index 0 sprite, the same state
		// MouseOverLeaveCurrentLevel gives the button that is not hovered.
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{
		// Returns 1 for either copy of Yes, 2 for either copy of No and 0 for anything else; the
		// No check runs second, so it would win if xxx matched both.
		int naKojeMestoStezemoKursorNaLeaveCurrentLevel = 0;

		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
			naKojeMestoStezemoKursorNaLeaveCurrentLevel = 1;
		}
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx)
		{
			naKojeMestoStezemoKursorNaLeaveCurrentLevel = 2;
		}

		return naKojeMestoStezemoKursorNaLeaveCurrentLevel;
	}
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		// Both leave-level fade methods advance this one timer, so it must be zeroed before a fade
		// in and again before a fade out.
		timeOfAnimationLeaveCurrentLevel = 0.0f;
	}
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool levelFadeInIsFinishedLeaveCurrentLevel = false;
		
		// Fade in over 0.25 seconds: ratio = elapsed / 0.25, clamped to 1. At 0.1 s the ratio is
		// 0.4, so the panel and buttons get colour (0.4, 0.4, 0.4, 0.4), darker and more
		// transparent than their final white at full alpha.
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		float ratio = timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		
		if (ratio > 1.0f)
		{
			ratio = 1.0f;
		}

		float alfaKanal = ratio;
		// The done flag needs elapsed strictly above 0.25, so a frame landing exactly on 0.25
		// draws full colour yet still returns false and one more call is needed.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			levelFadeInIsFinishedLeaveCurrentLevel = true;
		}
		
		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);

		
        //Naslov i text u meniju.
        float crvenaBoja = zavrsniColorNaslov.r * ratio;
        // Text colours are the caller's target colours scaled by the ratio, so the title reaches
        // zavrsniColorNaslov and the body reaches zavrsniKolorText exactly when the ratio hits 1;
        // row 0 is the title and rows 1 to 9 the body.
        float zelenaBoja = zavrsniColorNaslov.g * ratio;
        float plavaBoja = zavrsniColorNaslov.b * ratio;
        float alfaKanalNaslov = zavrsniColorNaslov.a * alfaKanal;
        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);

        //Text u meniju.
        for (int i = 1; i < 10; i++)
        {
            // The body colour is the same for every row and is recomputed each pass from
            // zavrsniKolorText.
            crvenaBoja = zavrsniKolorText.r * ratio;
            zelenaBoja = zavrsniKolorText.g * ratio;
            plavaBoja = zavrsniKolorText.b * ratio;
            alfaKanalNaslov = zavrsniKolorText.a * alfaKanal;
            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
        }


		return levelFadeInIsFinishedLeaveCurrentLevel;
	}
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool levelFadeOutIsFinishedLeaveCurrentLevel = false;
		
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		// Fade out mirrors the fade in: ratio = 1 - elapsed / 0.25, clamped at 0; at 0.1 s it is
		// 0.6, and from 0.25 s on everything is fully black and transparent.
		float ratio = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		if (ratio < 0.0f)
		{
			ratio = 0.0f;
		}

		float alfaKanal = ratio;
		// Completion again needs elapsed above 0.25, so the timer has to be zeroed after the fade
		// in for this fade to run its full length.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			levelFadeOutIsFinishedLeaveCurrentLevel = true;
		}

		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);

		
        //Naslov i text u meniju.
        float crvenaBoja = zavrsniColorNaslov.r * ratio;
        // Title and body text fall from their target colours to zero with the same ratio.
        float zelenaBoja = zavrsniColorNaslov.g * ratio;
        float plavaBoja = zavrsniColorNaslov.b * ratio;
        float alfaKanalNaslov = zavrsniColorNaslov.a * alfaKanal;
        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);

        //Text u meniju.
        for (int i = 1; i < 10; i++)
        {
            crvenaBoja = zavrsniKolorText.r * ratio;
            zelenaBoja = zavrsniKolorText.g * ratio;
            plavaBoja = zavrsniKolorText.b * ratio;
            alfaKanalNaslov = zavrsniKolorText.a * alfaKanal;
            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
        }

		
		return levelFadeOutIsFinishedLeaveCurrentLevel;
	}
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		// Shows the leave-level panel, both buttons and the menu background image in both views;
		// colours are not touched, so ZatamniLeaveCurrentLevel or a fade decides how visible they
		// are.
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
		
		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
		
		leaveCurrentLevelNo.SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);


        // stringoviZaLeaveCurrentLevel must hold at least 10 strings; row 0 is the title and gets
        // fontSizeNaslov, rows 1 to 9 get fontSizeText.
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


        // Only rows 0 to 2 are laid out: the title at Y 150, the first text row at Y 30 and the
        // second at LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y; rows 3 to 9 are parked at the
        // origin.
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

        // Hidden rows 0 to 2 use the same Y values moved by the camera X offset and lowered by
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE; hidden rows 3 to 9 stay at the origin without that
        // offset.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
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
		// Hides the same eight objects that AktivirajLeaveCurrentLevel shows; the textUMeniju rows
		// are not deactivated here.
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
		// Sets the panel, both buttons and all ten text rows in both views to fully transparent
		// black, the state a finished fade out leaves, so a following fade in starts from nothing;
		// the menu background image keeps its colour.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		
		for (int i=0; i<10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}
	
	//Times up LightBox.
	public bool MouseOverTimesUp(GameObject xxx)
	{
		// The time-up box has a single button: either copy of TryAgain gives both copies the index
		// 1 sprite and returns true, while any other object changes nothing and returns false.
		bool mouseIsOverTimesUp = false;

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;

			mouseIsOverTimesUp = true;
		}

		return mouseIsOverTimesUp;
	}
	public void MouseNotOverTimesUp()
	{
		// Restores both TryAgain copies to the index 0 sprite.
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	public int PritisnutoDugmeTimesUp(GameObject xxx)
	{
		// Returns 1 for either TryAgain copy and 0 otherwise.
		int naKojeMestoStezemoKursorNaTimesUp = 0;

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			naKojeMestoStezemoKursorNaTimesUp = 1;
		}

		return naKojeMestoStezemoKursorNaTimesUp;
	}
	public void SetTimeOfAnimationTimesUpToZero()
	{
		// The time-up fade keeps its own timer, separate from the leave-level one.
		timeOfAnimationTimesUp = 0.0f;
	}
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool levelFadeInIsFinishedTimesUp = false;
		
		// Same 0.25 second ramp as LevelFadeInLeaveCurrentLevel: at 0.2 s the ratio is 0.8, and it
		// is clamped to 1 from 0.25 s on.
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		float ratio = timeOfAnimationTimesUp / 0.25f;
		
		
		if (ratio > 1.0f)
		{
			ratio = 1.0f;
		}

		float alfaKanal = ratio;
		// Finished only once elapsed passes 0.25, so the exact 0.25 frame still returns false.
		if (timeOfAnimationTimesUp > 0.25f)
		{
			levelFadeInIsFinishedTimesUp = true;
		}
		
		
		// Only the background and the TryAgain button are tinted, since this box has no second
		// button.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(ratio, ratio, ratio, alfaKanal);
		

		
		//Naslov i text u meniju.
		float crvenaBoja = zavrsniColorNaslov.r * ratio;
		// Text alpha here is scaled by ratio directly, the same value as alfaKanal, so the result
		// matches the leave-level fade; this lightbox writes into the same textUMeniju rows as the
		// leave-level one.
		float zelenaBoja = zavrsniColorNaslov.g * ratio;
		float plavaBoja = zavrsniColorNaslov.b * ratio;
		float alfaKanalNaslov = zavrsniColorNaslov.a * ratio;
		textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
		textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
		
		
		//Text u meniju.
		for (int i=1; i<10; i++)
		{
			crvenaBoja = zavrsniKolorText.r * ratio;
			zelenaBoja = zavrsniKolorText.g * ratio;
			plavaBoja = zavrsniKolorText.b * ratio;
			alfaKanalNaslov = zavrsniKolorText.a * ratio;
			textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
			textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alfaKanalNaslov);
		}


		return levelFadeInIsFinishedTimesUp;
	}
}
