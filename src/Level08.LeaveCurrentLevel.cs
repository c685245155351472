/*
 * Resets the level's zoom and puts every scene object back at its unzoomed place. It also drives
 * two in-level dialogs: a leave-level confirmation with Yes and No buttons, and a times-up dialog
 * with one try-again button. Every visual exists twice, once for the main scene and once for the
 * hidden location, and each method updates both copies in the same call. The fade methods run once
 * per frame: each adds Time.deltaTime to its dialog's timer, and only the matching
 * SetTime...ToZero method clears that timer. Both dialogs write into the same textUMeniju and
 * textUMenijuSkrivenaLokacija slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour {

	/// <summary>
	/// Returns both the main scene and the hidden location to zoom 1. It rebuilds every transform
	/// from the stored coordinate arrays using absolute values, so the result does not depend on
	/// how far the view was zoomed before.
	/// </summary>
	public void IskljuciZumiranje() {
		
		// Both zoom factors become 1, so every scale written below is the unscaled size.
		vrednostZumiranja = 1f;
		vrednostZumiranjaSkrivenaLokacija = 1f;
		
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;
		
		// These stay 0, so both zoom buttons always get the first sprite of mustraZoomIn. That
		// array therefore needs at least one element.
		int indeksZaZumiranje = 0;
		int indeksZaZumiranjeSkrivenaLokacija = 0;

		//first initialize animation settings, i.e. set all variables to its initial value
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		
		//READ: the solution for the x and y coordinate of the items in main image, as well as for the fault area
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();
		
		// With the centres at zero, the main background sits at the local origin. The hidden
		// background sits at the hidden camera's X offset.
		pozadinaCentarXOsa = 0f;
		pozadinaCentarYOsa = 0f;
		
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;
		
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		// The hidden background's local X is its centre plus
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, and it gets no Y offset. For example, with an
		// offset of 5000 and a centre of 0, it lands at X 5000.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksZaZumiranje].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksZaZumiranjeSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

		//prvih UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI (u trenutnom levelu: 6), tj. [0]..[5], jeste coordinata predmeta iz glavne slike
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) 
		{
			// predmeti and predmetiCeli get identical transforms, so the two versions of each item
			// stay on top of each other.
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			
			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}
		
		//od UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI (u trenutnom levelu: 6), tj. od [6] do [UKUPAN_BROJ_PREDMETA-1]
		//jeste coordinata predmeta iz skrivene lokacije
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) 
		{
			// The remaining items are shifted right by the hidden camera offset and scaled by the
			// hidden zoom. For example, with an offset of 5000 and a stored X of -300, the item
			// lands at 4700. Their Y stays unshifted.
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			
			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}

		// Hearts and anchors are fixed at three each. Both the object arrays and the SRCE_ and
		// SIDRO_ coordinate arrays need at least three entries.
		for (int i = 0; i < 3; i++)
		{
			srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

			srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}

		for (int i = 0; i < 3; i++)
		{
			sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

			sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}

		portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

		// The circle takes the port's own coordinates and scale, so it stays centred on the port.
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		
		//prvih UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI (u trenutnom levelu: 6), tj. [0]..[5], jeste coordinata predmeta iz glavne slike
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) 
		{
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}

		//od UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI (u trenutnom levelu: 6), tj. od [6] do [UKUPAN_BROJ_PREDMETA-1]
		//jeste coordinata predmeta iz skrivene lokacije
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) 
		{
			// Hidden-location circles get the same X shift as the items they sit on. They are
			// scaled with vrednostZumiranja, which equals the hidden zoom at this point since both
			// were just set to 1.
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1f);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}
		
		// Eight hint stars per location are placed at fixed coordinates. The hidden copies also
		// have KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE subtracted from Y, unlike the hidden items
		// above.
		for (int i = 0; i < 8; i++)
		{
			zvezdicaZaHint[i].transform.localPosition = new Vector3(-923f, -485f, 1f);
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077f, -485f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1f);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

			// Hidden-location score labels cover every item index, not only those past the
			// main-image count. They are shifted on both axes: plus the camera X offset, and minus
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on Y.
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

		}

		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1f);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

			// Heart and anchor cheat circles take the heart and anchor coordinates. This method
			// does not write their scale.
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1f);
		}

		for (int i = 0; i < 3; i++)
		{
			prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1f);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1f);
		}

		// The pool sizes 3500, 600 and 600 are written as literals, so each star array must be at
		// least that long. Every pooled star returns to its location's origin; for the hidden
		// location that is the X offset and minus the Y constant.
		for (int i = 0; i < 3500; i++)
		{
			//zvezdice koje se prikazuju u main slici
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0f, 0f, 1f);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			
			//zvezdice koje se prikazuju u skrivenoj slici
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}

		for (int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0f, 0f, 1f);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}

		for (int i = 0; i < 600; i++)
		{
			prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0f, 0f, 1f);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
		}


		// Runs last, after every hidden-location transform has been reset.
		UgasiSkrivenuKameru();

	}
	
	
	/// <summary>
	/// Hover handler. xxx may be either the main or the hidden-location copy of a button, and both
	/// copies change together. Sprite 1 of each mustra array is the highlighted look and sprite 0
	/// the normal one, so hovering one button also resets the other. Returns true only when xxx is
	/// one of the four button objects.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx) {
		
		bool result = false;
		
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			result = true;
		}

		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) {
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			result = true;
		}
		
		return result;
		
	}
	
	/// <summary>
	/// Puts all four button copies back to sprite 0, the unhighlighted look.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel() {
		
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

	}
	
	/// <summary>
	/// Maps a clicked object to 1 for Yes, 2 for No and 0 for anything else, and either location's
	/// copy counts. If both tests matched, the later No check would decide.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx) {
		
		int result = 0;
		
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {
			result = 1;
		}

		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) {
			result = 2;
		}
		
		return result;
		
	}
	
	/// <summary>
	/// Needed before each fade-in and each fade-out of the leave dialog, because both fades add to
	/// this one timer and neither clears it.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero() {
		
		timeOfAnimationLeaveCurrentLevel = 0f;
		
	}
	
	/// <summary>
	/// Call once per frame. It accumulates Time.deltaTime and maps 0 to 0.25 s linearly onto a
	/// factor of 0 to 1. For example, with 0.1 s frames the timer reads 0.1, 0.2, 0.3, giving 0.4,
	/// 0.8, then 1 after clamping. The third call returns true because 0.3 &gt; 0.25.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) {

		bool result = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		
		float alfaZaSliku = timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		if (alfaZaSliku > 1f) 
		{
			alfaZaSliku = 1f;
		}
		
		// Text alpha is a copy of the image factor, so text and sprites become opaque at the same
		// rate.
		float alfaZaTekst = alfaZaSliku;
		
		// Completion is tested on the raw timer, not the clamped factor. So at exactly 0.25 s the
		// factor is already 1, but the call still returns false.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			result = true;
		}
		
		// The same value goes into RGB and alpha, so the tint moves from transparent black to
		// opaque white.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaTekst);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaTekst);

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaTekst);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaTekst);

		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaTekst);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaTekst);

		// Text colours are the target colours with every channel scaled by the factor. Slot 0 is
		// the title and slots 1 to 9 use the body colour, so both text arrays need at least 10
		// entries.
		float r, g, b, a;
		r = zavrsniColorNaslov.r * alfaZaSliku;
		g = zavrsniColorNaslov.g * alfaZaSliku;
		b = zavrsniColorNaslov.b * alfaZaSliku;
		a = zavrsniColorNaslov.a * alfaZaTekst;
		textUMeniju[0].color =  new Color(r, g, b, a);
		textUMenijuSkrivenaLokacija[0].color =  new Color(r, g, b, a);

		for (int i = 1; i < 10; i++) 
		{
			r = zavrsniKolorText.r * alfaZaSliku;
			g = zavrsniKolorText.g * alfaZaSliku;
			b = zavrsniKolorText.b * alfaZaSliku;
			a = zavrsniKolorText.a * alfaZaTekst;
			textUMeniju[i].color =  new Color(r, g, b, a);
			textUMenijuSkrivenaLokacija[i].color =  new Color(r, g, b, a);
		}

		return result;
		
	}
	
	/// <summary>
	/// Mirror of the fade-in, using alfa = 1 - t / 0.25 clamped at 0. With t = 0.1, alfa is 0.6,
	/// and from t = 0.25 on it stays 0. It shares timeOfAnimationLeaveCurrentLevel with the
	/// fade-in, so without a reset in between, a timer already past 0.25 gives alfa 0 on the first
	/// call.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) {

		bool result = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		
		float alfa = - (timeOfAnimationLeaveCurrentLevel / (0.25f));
		alfa += 1f;
		
		if (alfa < 0f) 
		{
			alfa = 0f;
		}
		
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			result = true;
		}

		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa);

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa);

		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfa, alfa, alfa, alfa);

		float r, g, b, a;
		r = zavrsniColorNaslov.r * alfa;
		g = zavrsniColorNaslov.g * alfa;
		b = zavrsniColorNaslov.b * alfa;
		a = zavrsniColorNaslov.a * alfa;
		textUMeniju[0].color =  new Color(r, g, b, a);
		textUMenijuSkrivenaLokacija[0].color =  new Color(r, g, b, a);

		for (int i = 1; i < 10; i++) 
		{
			r = zavrsniKolorText.r * alfa;
			g = zavrsniKolorText.g * alfa;
			b = zavrsniKolorText.b * alfa;
			a = zavrsniKolorText.a * alfa;
			textUMeniju[i].color =  new Color(r, g, b, a);
			textUMenijuSkrivenaLokacija[i].color =  new Color(r, g, b, a);
		}
		
		return result;
		
	}
	
	/// <summary>
	/// Shows both copies of the dialog and fills the shared text slots.
	/// stringoviZaLeaveCurrentLevel needs at least 10 entries, or the array index throws. Only
	/// slots 0 to 2 get real positions: the title at y 150, then 30, then
	/// LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Slots 3 to 9 are placed at the origin.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string [] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText) {
		
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);
		
		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);
		leaveCurrentLevelNo.SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		for (int i = 0; i < 10; i++) {
			textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];

			if (i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else {
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}

		
		textUMeniju[0].transform.localPosition = new Vector3(0f, 150f, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(0f, 30f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);


		// Hidden copies take the same layout, shifted by the camera X offset and down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Slots 3 to 9 stay at local (0, 0) without that
		// shift.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}
	
	/// <summary>
	/// Hides the dialog objects but leaves text contents, font sizes and colours unchanged.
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
	/// Sets every dialog element to transparent black, which is the same state the fade-in produces
	/// at factor 0. Text slots 0 to 9 are cleared in both locations.
	/// </summary>
	public void ZatamniLeaveCurrentLevel() {
		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

		for (int i = 0; i < 10; i++) 
			{
			textUMeniju[i].color =  new Color(0f, 0f, 0f, 0f);
			textUMenijuSkrivenaLokacija[i].color =  new Color(0f, 0f, 0f, 0f);
		}
		
	}
	
	/// <summary>
	/// The times-up dialog has a single button, so this only applies highlighted sprite 1 to both
	/// copies. Returns false for any other object.
	/// </summary>
	public bool MouseOverTimesUp(GameObject xxx) {
		
		bool result = false;
		
		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) {
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			result = true;
		}
		
		return result;
		
	}
	
	/// <summary>
	/// Restores sprite 0 on both copies of the try-again button.
	/// </summary>
	public void MouseNotOverTimesUp() {
		
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;

	}
	
	/// <summary>
	/// Returns 1 when either copy of the try-again button is clicked, and 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx) {
		
		int result = 0;
		
		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) {
			result = 1;
		}
		
		return result;
		
	}
	
	/// <summary>
	/// This timer is separate from the leave-dialog timer, so the fades of the two dialogs do not
	/// change each other's progress.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero() {
		
		timeOfAnimationTimesUp = 0f;
		
	}
	
	/// <summary>
	/// Same 0.25 s linear ramp as the leave dialog, but driven by timeOfAnimationTimesUp, with one
	/// factor used for colour and alpha. It writes the shared text slots 0 to 9, so the times-up
	/// colours replace whatever the leave dialog last set there.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) {

		bool result = false;

		timeOfAnimationTimesUp += Time.deltaTime;
		
		float alfaZaSliku = timeOfAnimationTimesUp / 0.25f;
		
		if (alfaZaSliku > 1f) 
		{
			alfaZaSliku = 1f;
		}
		
		if (timeOfAnimationTimesUp > 0.25f) {
			result = true;
		}

		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaSliku);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaSliku);

		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaSliku);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alfaZaSliku, alfaZaSliku, alfaZaSliku, alfaZaSliku);

		float red, green, blue, alfa;
		red = zavrsniColorNaslov.r * alfaZaSliku;
		green = zavrsniColorNaslov.g * alfaZaSliku;
		blue = zavrsniColorNaslov.b * alfaZaSliku;
		alfa = zavrsniColorNaslov.a * alfaZaSliku;
		textUMeniju[0].color =  new Color(red, green, blue, alfa);
		textUMenijuSkrivenaLokacija[0].color =  new Color(red, green, blue, alfa);

		for (int i = 1; i < 10; i++) 
		{
			red = zavrsniKolorText.r * alfaZaSliku;
			green = zavrsniKolorText.g * alfaZaSliku;
			blue = zavrsniKolorText.b * alfaZaSliku;
			alfa = zavrsniKolorText.a * alfaZaSliku;
			textUMeniju[i].color =  new Color(red, green, blue, alfa);
			textUMenijuSkrivenaLokacija[i].color =  new Color(red, green, blue, alfa);
		}

		return result;
		
	}

}
