/*
 * Resets Level10's zoom back to the unzoomed state and drives two in-level dialogs: the
 * leave-current-level confirmation and the times-up screen. Every visible dialog part exists
 * twice, once for the main view and once as a "SkrivenaLokacija" copy shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU (and often by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), and
 * each method updates both copies together. Hover methods swap button sprites from the mustra
 * arrays, where index 0 is the normal look and index 1 the highlighted look. Click methods map the
 * clicked object to a small integer code. Each dialog fades over 0.25 s on its own timer field:
 * the caller resets that timer, then calls a fade method once per frame until it returns true.
 */
using UnityEngine;

public partial class Level10 : MonoBehaviour
{
	/// <summary>
	/// Puts every object back at its stored base coordinates and scale, then turns off the hidden
	/// camera. The helper calls run before any transform is written.
	/// </summary>
	public void IskljuciZumiranje()
	{

		// Scale 1 is the unzoomed state, and every localScale below reads these two fields, so
		// they are set before the loops.
		vrednostZumiranja = 1f;
		vrednostZumiranjaSkrivenaLokacija = 1f;
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;
		// Both indices are 0, so both zoom-in buttons get the first sprite of mustraZoomIn.
		int iii = 0; // index of texture for zoom in
		int jjj = 0; // index of texture for zoom in
		InicijalizujPromenljiveZaAnimaciju();

		InicijalizujPromenljiveZaPoene();

		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();

		// With all center offsets at zero, the main background sits at the origin and the hidden
		// one at its camera's X offset.
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;

		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		// The hidden background gets the same center plus the camera X offset. For example, a
		// center of 0 places it exactly at POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[iii].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[jjj].GetComponent<SpriteRenderer>().sprite;

		// transformacija objekata sa predmetima u zoom mode
		for (int i = 0; i < 30; i++)
		{
			// Items 0–29 belong to the main background and use their stored coordinates unchanged.
			// The plain object and its whole (Celo) copy are placed on the same spot.
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// Items 30–39 lie on the hidden background. Item 30, for example, goes to
		// PREDMET_KOORDINATA_X[30] plus the camera X offset, at an unchanged Y, scaled by the
		// hidden zoom factor.
		for (int i = 30; i < 40; i++)
		{
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
															  PREDMET_KOORDINATA_Y[i],
															  1);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
																  PREDMET_KOORDINATA_Y[i],
																  1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		// transformacija objekata sa srcima u zoom mode
		for (int i = 0; i < 3; i++)
		{
			// Hearts and anchors appear only on the main background, three of each. Each has a
			// plain and a whole version stacked at the same coordinates.
			srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// transformacija objekata sa sidrima u zoom mode
		for (int i = 0; i < 3; i++)
		{
			sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// transformacija objekata sa portom do skrivene pozadine
		portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y,1);
		// The port to the hidden background uses the main zoom factor.
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		// transformacija objekata sa krugom za varanje porta
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
		// The port's cheat circle shares the port's coordinates, so it overlaps the port exactly.
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		// transformacija objekata sa krugovima za varanje predmeta u zoom mode
		for (int i = 0; i < 30; i++)
		{
			// Each cheat circle shares its item's coordinates, so circle i covers item i.
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 30; i < 40; i++)
		{
			// The X is shifted like the hidden items, but the scale reads the main factor. Both
			// factors were set to 1 above, so the result matches here.
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
																   PREDMET_KOORDINATA_Y[i],
																   1);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// transformacija zvezdica za hint
		for (int i = 0; i < 8; i++)
		{
			// All eight hint stars are stacked at one fixed point. The hidden copies use a fixed X
			// and a Y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			zvezdicaZaHint[i].transform.localPosition = new Vector3(-923, -485, 1);
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077, -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		// transformacija objekata poena u gornjem delu gejma
		for (int i = 0; i < 40; i++)
		{
			// There are 40 point displays, one per item index 0–39. The hidden copy is shifted in
			// X by the camera offset and in Y by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so it keeps
			// the same layout relative to the hidden view.
			prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		// transformacija objekata srca poena u gornjem delu gejma
		for (int i = 0; i < 3; i++)
		{
			// The heart score icons take their own POEN_SRCE coordinates, not the heart positions
			// on the background.
			prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// The heart cheat circles are moved back onto the hearts, but their scale is not
			// touched.
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
		}
		// transformacija objekata sidra poena u gornjem delu gejma
		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// Like the heart circles, the anchor cheat circles only get a position here.
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
		}

		// setovanje zvezdica poena koji skidaju
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			// One star is reset per point deducted each second. Main stars return to the origin,
			// and hidden stars return to the hidden view's origin.
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0, 0, 1);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
		// setovanje zvezdica srca poena koji skidaju
		for (int i = 0; i < 600; i++)
		{
			// The count 600 is fixed, so prikazZvezdicaPoenSrce must hold at least 600 entries.
			prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0, 0, 1);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		// setovanje zvezdica sidra poena koji skidaju
		for (int i = 0; i < 600; i++)
		{
			// The same fixed 600 applies to the anchor star array.
			prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0, 0, 1);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// The hidden camera is switched off only after every object is back in place.
		UgasiSkrivenuKameru();
	}

	/// <summary>
	/// Accepts either copy of a button as a match, so a hover over either view works. The hovered
	/// button gets sprite 1 on both copies, and the other button is reset to sprite 0, so at most
	/// one looks highlighted. Returns true if Yes or No was hit. Otherwise no sprite changes, and
	/// the caller uses MouseNotOverLeaveCurrentLevel to clear them.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		bool aOverLeaveCurrentLevel = false;

		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx)
		{
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

			aOverLeaveCurrentLevel = true;
		}

		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx )
		{
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

			aOverLeaveCurrentLevel = true;
		}

		return aOverLeaveCurrentLevel;
	}

	/// <summary>
	/// Puts all four button objects back to their normal sprite (index 0).
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite; 
	}

	/// <summary>
	/// Returns 0 for no button, 1 for Yes and 2 for No, matching either copy. The No check runs
	/// second, so it would win if one object matched both.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{
		int pritisnutoDugmeLeaveCurrentLevel = 0;

		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {pritisnutoDugmeLeaveCurrentLevel = 1;}
		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) {pritisnutoDugmeLeaveCurrentLevel = 2;}
		
		return pritisnutoDugmeLeaveCurrentLevel;
	}

	/// <summary>
	/// Must be called before the first frame of a fade in or out. Both fades add to this same
	/// timer, and a leftover value would make alpha clamp at once.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		timeOfAnimationLeaveCurrentLevel = 0f;
	}

	/// <summary>
	/// Computes alpha as elapsed time / 0.25, clamped to 1. After 0.1 s alpha is 0.4. It returns
	/// true only once the time exceeds 0.25 s, so at exactly 0.25 s alpha is already 1 but the
	/// result is still false. The RGB channels are multiplied by alpha too, so the parts fade in
	/// from black as well as from transparent.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool finishedLevelFade = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float alpha = timeOfAnimationLeaveCurrentLevel / 0.25f;
		if (alpha > 1f) alpha = 1f;
		float alpha2 = alpha;
		// if the animation is up, set finishedLevelFade
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) { finishedLevelFade = true; }

		// change alpha of objects which are initially inactive
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		
		// The title (text 0) uses the title color and texts 1–9 use the body color, both scaled by
		// alpha. A title color (1, 0.5, 0, 1) at alpha 0.4 becomes (0.4, 0.2, 0, 0.4).
		float r = zavrsniColorNaslov.r * alpha;
		float g = zavrsniColorNaslov.g * alpha;
		float b = zavrsniColorNaslov.b * alpha;
		float a = zavrsniColorNaslov.a * alpha2;
		textUMeniju[0].color = new Color(r, g, b, a);
		textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
		// Both text arrays need at least 10 entries.
		for ( int txti = 1; txti < 10; txti++)
		{
			r = zavrsniKolorText.r * alpha;
			g = zavrsniKolorText.g * alpha;
			b = zavrsniKolorText.b * alpha;
			a = zavrsniKolorText.a * alpha2;
			textUMeniju[txti].color = new Color(r, g, b, a);
			textUMenijuSkrivenaLokacija[txti].color = new Color(r, g, b, a);
		}
	
		return finishedLevelFade;
	}
	

	/// <summary>
	/// Mirrors the fade-in with alpha = 1 − elapsed / 0.25, clamped at 0. After 0.1 s alpha is 0.6,
	/// and after 0.3 s it is 0 and the method returns true. It shares the fade-in's timer, so the
	/// timer must be reset to zero between the two fades.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool finishedLevelFade = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float alpha = 1 - (timeOfAnimationLeaveCurrentLevel / 0.25f);
		if (alpha < 0f) alpha = 0f;
		float alpha2 = alpha;
		// if the animation is up, set finishedLevelFade
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) { finishedLevelFade = true; }

		// change alpha of objects which are initially inactive
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		
		float r = zavrsniColorNaslov.r * alpha;
		float g = zavrsniColorNaslov.g * alpha;
		float b = zavrsniColorNaslov.b * alpha;
		float a = zavrsniColorNaslov.a * alpha2;
		textUMeniju[0].color = new Color(r, g, b, a);
		textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
		for ( int txti = 1; txti < 10; txti++)
		{
			r = zavrsniKolorText.r * alpha;
			g = zavrsniKolorText.g * alpha;
			b = zavrsniKolorText.b * alpha;
			a = zavrsniKolorText.a * alpha2;
			textUMeniju[txti].color = new Color(r, g, b, a);
			textUMenijuSkrivenaLokacija[txti].color = new Color(r, g, b, a);
		}

		return finishedLevelFade;
	}

	/// <summary>
	/// Shows the dialog's eight objects and fills both text arrays from the given strings. The
	/// strings array needs at least 10 entries. Index 0 is the title and gets fontSizeNaslov; the
	/// rest get fontSizeText. Colors are not set here, so a fade or ZatamniLeaveCurrentLevel
	/// determines what appears.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
		leaveCurrentLevelNo.SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];

            if (i == 0)
            { textUMeniju[i].fontSize = fontSizeNaslov; textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov; }
            else
            { textUMeniju[i].fontSize = fontSizeText; textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText; }
        }

		textUMeniju[0].transform.localPosition = new Vector3(0, 150, 1);
		textUMeniju[1].transform.localPosition = new Vector3(0, 30, 1);
		textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
		textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
	}

	/// <summary>
	/// Hides the same eight objects that AktivirajLeaveCurrentLevel shows. Texts and colors are
	/// left as they are.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    /// <summary>
    /// Makes every dialog part and all 20 texts fully transparent black, the same state a fade-in
    /// frame at alpha 0 produces.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
        }
	}

	/// <summary>
	/// The times-up dialog has only the try-again button. A hit on either copy highlights both
	/// copies with sprite 1; a miss changes nothing, and MouseNotOverTimesUp resets the sprites.
	/// </summary>
	public bool MouseOverTimesUp(GameObject xxx)
	{
		bool aOverTimesUp = false;

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx)
		{
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			aOverTimesUp = true;
		}

		return aOverTimesUp;
	}

	public void MouseNotOverTimesUp()
	{
        // Resets both try-again copies to the normal sprite (index 0).
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 if either copy of the try-again button was clicked, otherwise 0.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        int pritisnutoDugmeTimesUp = 0;

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) { pritisnutoDugmeTimesUp = 1; }

        return pritisnutoDugmeTimesUp;
    }

	public void SetTimeOfAnimationTimesUpToZero()
	{
		// This timer is separate from the leave-level timer, so each dialog's fade starts from its
		// own zero.
		timeOfAnimationTimesUp = 0f;
	}

	/// <summary>
	/// Uses the same 0.25 s curve as the leave-level fade-in, applied to the times-up background
	/// and button. It writes the same textUMeniju arrays, so both dialogs share their text objects.
	/// The text alpha here multiplies alpha directly, which gives the same value as alpha2 in the
	/// other fades.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool finishedLevelFade = false;

		timeOfAnimationTimesUp += Time.deltaTime;
		float alpha = timeOfAnimationTimesUp / 0.25f;
		if (alpha > 1f) alpha = 1f;
		float alpha2 = alpha;
		// if the animation is up, set finishedLevelFade
		if (timeOfAnimationTimesUp > 0.25f) { finishedLevelFade = true; }

		// change alpha of objects which are initially inactive
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha2);

        float r = zavrsniColorNaslov.r * alpha;
        float g = zavrsniColorNaslov.g * alpha;
        float b = zavrsniColorNaslov.b * alpha;
        float a = zavrsniColorNaslov.a * alpha;
        textUMeniju[0].color = new Color(r, g, b, a);
		textUMenijuSkrivenaLokacija[0].color = new Color(r, g, b, a);
        for (int txti = 1; txti < 10; txti++)
        {
            r = zavrsniKolorText.r * alpha;
            g = zavrsniKolorText.g * alpha;
            b = zavrsniKolorText.b * alpha;
            a = zavrsniKolorText.a * alpha;
            textUMeniju[txti].color = new Color(r, g, b, a);
			textUMenijuSkrivenaLokacija[txti].color = new Color(r, g, b, a);
        }

		return finishedLevelFade;
	}
}
