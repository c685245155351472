/*
 * Resets the level's zoom and puts every scene object back in its starting place, and drives two
 * in-level menus: the leave-current-level confirmation and the times-up screen. Most menu objects
 * exist twice, a main copy and a SkrivenaLokacija copy placed for the hidden camera, and each
 * method writes both the same way so the menu looks alike from either view. The mouse methods swap
 * sprites between index 0 (normal) and index 1 (highlighted) of the mustra arrays and return codes
 * for the caller. The fades are called once per frame after their timer is reset, and they return
 * true once the time passes 0.25 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour {

	/// <summary>
	/// Sets both zoom factors to 1 and clears both zoom flags. It then rebuilds every transform
	/// from the coordinate tables, so all later position writes use scale 1. Indices below
	/// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI are objects of the main picture. Indices
	/// from there up to UKUPAN_BROJ_PREDMETA sit in the hidden picture and get the hidden camera's
	/// X offset added.
	/// </summary>
	public void IskljuciZumiranje() {
	
		vrednostZumiranja = 1;
		vrednostZumiranjaSkrivenaLokacija = 1;
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;

		// These counters stay 0, so both zoom-in buttons fall back to the first sprite of
		// mustraZoomIn, the one for the unzoomed state.
		int brojacZaMustraZoomInSlika;
		int brojacZaMustraZoomInSlikaSkrivenaLokacija;

		brojacZaMustraZoomInSlika = 0;
		brojacZaMustraZoomInSlikaSkrivenaLokacija = 0;

		// The helpers run before any transform is written below. Keep new transform writes after
		// them so the helpers cannot overwrite the reset.
		InicijalizujPromenljiveZaAnimaciju();

		InicijalizujPromenljiveZaPoene();

		PreuzmiPocetnePozicijePredmeta();

		PostaviSkaliranjeIspisaPredmeta();

		// Zeroing the centres puts the main background at the origin. The hidden background gets
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU added when it is placed, so it lines up under the
		// hidden camera.
		pozadinaCentarXOsa = 0;
		pozadinaCentarYOsa = 0;

		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;

		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[brojacZaMustraZoomInSlika].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[brojacZaMustraZoomInSlikaSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;

		// Each main-picture object has two versions, predmeti and predmetiCeli. Both go to the
		// same table coordinate so they stay on top of each other when the code shows one or the
		// other.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
		
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// Hidden-picture objects are shifted in X only. Their Y comes straight from
		// PREDMET_KOORDINATA_Y, unlike the point labels further down, which also subtract
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int j = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; j < UKUPAN_BROJ_PREDMETA; j++) {
		
			predmeti[j].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[j], 1);
			predmeti[j].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

			predmetiCeli[j].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[j], 1);
			predmetiCeli[j].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		// POZICIJE SRCA ZA PREDMETE

		for (int i = 0; i < 3; i++) {
		
			// Hearts and anchors have exactly three entries each. Their coordinate arrays and
			// object arrays must hold at least three items.
			srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// POZICIJE SIDRA ZA PREDMETE

		for (int i = 0; i < 3; i++) {
		
			sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// POZICIJA PORTA DO SPECIJALNE SLIKE

		portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

		// POZICIJE PREDMETA

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
		
			// Each krugZaVaranje circle takes its object's coordinates, so it sits exactly over
			// the item it belongs to.
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++) {
		
			// These circles scale by vrednostZumiranja rather than the hidden factor. Both were
			// set to 1 at the top, so either way the scale comes out as 1.
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// ZVEZDICE ZA HINT I POZICIJE POENA

		for (int i = 0; i < 8; i++) {
		
			// Eight hint stars per view all start stacked at one corner point. The hidden copy
			// sits at X 9077, which is 10000 to the right of the main star's -923. Its Y is also
			// lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			zvezdicaZaHint[i].transform.localPosition = new Vector3(-923, -485, 1);
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077, -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) {
		
			// Point labels cover the full UKUPAN_BROJ_PREDMETA range in both views. The hidden
			// copies are shifted right by the camera X offset and down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		// POZICIONIRANJE POENA ZA SVA SRCA

		for (int i = 0; i < 3; i++) {
		
			prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			// The heart circle gets a new position only. Its scale is left as it was, unlike the
			// other circles.
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
		}

		// POZICIONIRANJE POENA ZA SVA SIDRA

		for (int i = 0; i < 3; i++) {
		
			prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
		}

		// PRIKAZ ZVEZDICA POENA

		for (int i = 0; i < 3500; i++) {
		
			// Star particles are pooled in fixed counts: 3500 for objects, and 600 each for hearts
			// and anchors. The arrays must be at least that long. Every particle returns to the
			// origin of its view: (0,0) for the main view, and (camera X offset, minus the Y
			// offset) for the hidden view.
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0, 0, 1);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		for (int i = 0; i < 600; i++) {
		
			prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0, 0, 1);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 600; i++) {
		
			prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0, 0, 1);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}

		// Called only after every transform has been reset to the hidden layout.
		UgasiSkrivenuKameru();
	}

	// METODE ZA MENI: Leave Current Level

	public bool MouseOverLeaveCurrentLevel(GameObject xxx) {
	
		bool bMouseOverLeaveCurrentLevel;

		bMouseOverLeaveCurrentLevel = false;

		// Index 1 of a mustra array is the highlighted sprite and index 0 the normal one. Setting
		// the opposite button to 0 here stops two buttons from being highlighted at once.
		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {
		
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

			bMouseOverLeaveCurrentLevel = true;
		}

		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) {
		
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

			bMouseOverLeaveCurrentLevel = true;
		}

		return bMouseOverLeaveCurrentLevel;
	}

	/// <summary>
	/// Puts both Yes copies and both No copies back to their index-0 sprites, whatever was
	/// highlighted before.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel() {
	
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 0 when no button was hit, 1 for Yes and 2 for No, matching either copy of the
	/// button. The No check runs last, so it wins if one object somehow matched both.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx) {
	
		int iPritisnutoDugmeLeaveCurrentLevel;

		iPritisnutoDugmeLeaveCurrentLevel = 0;

		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {
		
			iPritisnutoDugmeLeaveCurrentLevel = 1;
		}

		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) {
		
			iPritisnutoDugmeLeaveCurrentLevel = 2;
		}

		return iPritisnutoDugmeLeaveCurrentLevel;
	}

	// METODE ZA ANIMACIJU: Leave Current Level

	public void SetTimeOfAnimationLeaveCurrentLevelToZero() {
	
		timeOfAnimationLeaveCurrentLevel = 0;
	}

	/// <summary>
	/// Call once per frame. The time accumulates from Time.deltaTime and alpha is time divided by
	/// 0.25, capped at 1. For example, at 0.1 s per frame alpha runs 0.4, 0.8, then 1.2 capped to
	/// 1, and that third frame returns true because 0.3 &gt; 0.25. At exactly 0.25 s the alpha is
	/// already 1, but the method returns true only once the time is strictly over 0.25.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) {
	
		bool endOfTheAnimationLeaveCurrentLevel;
		float alphaLeaveCurrentLevelPozadina;
		float alphaLeaveCurrentLevelPozadinaAlpha;
		float alphaLeaveCurrentLevelTextBoja_R;
		float alphaLeaveCurrentLevelTextBoja_G;
		float alphaLeaveCurrentLevelTextBoja_B;
		float alphaLeaveCurrentLevelTextBoja_A;

		endOfTheAnimationLeaveCurrentLevel = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

		alphaLeaveCurrentLevelPozadina = timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (alphaLeaveCurrentLevelPozadina > 1) {
			alphaLeaveCurrentLevelPozadina = 1;
		}
			
		alphaLeaveCurrentLevelPozadinaAlpha = alphaLeaveCurrentLevelPozadina;

		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
		
			endOfTheAnimationLeaveCurrentLevel = true;
		}

		// The sprites get RGB equal to alpha as well as alpha itself. They grow out of transparent
		// black to full white tint, not just from transparent to visible.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);

		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);

		// Every text channel is scaled by the same alpha, so text fades up from transparent black
		// to the given colour. Index 0 is the title and uses zavrsniColorNaslov.
		alphaLeaveCurrentLevelTextBoja_R = zavrsniColorNaslov.r * alphaLeaveCurrentLevelPozadina;
		alphaLeaveCurrentLevelTextBoja_G = zavrsniColorNaslov.g * alphaLeaveCurrentLevelPozadina;
		alphaLeaveCurrentLevelTextBoja_B = zavrsniColorNaslov.b * alphaLeaveCurrentLevelPozadina;
		alphaLeaveCurrentLevelTextBoja_A = zavrsniColorNaslov.a * alphaLeaveCurrentLevelPozadinaAlpha;

		textUMeniju[0].color = new Color(alphaLeaveCurrentLevelTextBoja_R, alphaLeaveCurrentLevelTextBoja_G, alphaLeaveCurrentLevelTextBoja_B, alphaLeaveCurrentLevelTextBoja_A);
		textUMenijuSkrivenaLokacija[0].color = new Color(alphaLeaveCurrentLevelTextBoja_R, alphaLeaveCurrentLevelTextBoja_G, alphaLeaveCurrentLevelTextBoja_B, alphaLeaveCurrentLevelTextBoja_A);

		// Rows 1 to 9 use zavrsniKolorText. Both text arrays must hold at least 10 entries.
		for (int i = 1; i < 10; i++) {
		
			alphaLeaveCurrentLevelTextBoja_R = zavrsniKolorText.r * alphaLeaveCurrentLevelPozadina;
			alphaLeaveCurrentLevelTextBoja_G = zavrsniKolorText.g * alphaLeaveCurrentLevelPozadina;
			alphaLeaveCurrentLevelTextBoja_B = zavrsniKolorText.b * alphaLeaveCurrentLevelPozadina;
			alphaLeaveCurrentLevelTextBoja_A = zavrsniKolorText.a * alphaLeaveCurrentLevelPozadinaAlpha;

			textUMeniju[i].color = new Color(alphaLeaveCurrentLevelTextBoja_R, alphaLeaveCurrentLevelTextBoja_G, alphaLeaveCurrentLevelTextBoja_B, alphaLeaveCurrentLevelTextBoja_A);
			textUMenijuSkrivenaLokacija[i].color = new Color(alphaLeaveCurrentLevelTextBoja_R, alphaLeaveCurrentLevelTextBoja_G, alphaLeaveCurrentLevelTextBoja_B, alphaLeaveCurrentLevelTextBoja_A);
		}

		return endOfTheAnimationLeaveCurrentLevel;
	}

	/// <summary>
	/// The mirror of the fade-in: alpha is 1 minus time/0.25, floored at 0. At 0.1 s per frame it
	/// gives 0.6, 0.2, then -0.1 floored to 0, and it returns true on that third frame. The timer
	/// is shared with the fade-in, so SetTimeOfAnimationLeaveCurrentLevelToZero must run between
	/// the two. Otherwise the timer is already past 0.25 and the first fade-out frame jumps
	/// straight to invisible and returns true.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) {
	
		bool endOfTheAnimationLeaveCurrentLevel;
		float alphaLeaveCurrentLevelPozadina;
		float alphaLeaveCurrentLevelPozadinaAlpha;
		float alphaLeaveCurrentLevelTextBoja_R;
		float alphaLeaveCurrentLevelTextBoja_G;
		float alphaLeaveCurrentLevelTextBoja_B;
		float alphaLeaveCurrentLevelTextBoja_A;

		endOfTheAnimationLeaveCurrentLevel = false;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

		alphaLeaveCurrentLevelPozadina = 1 - (timeOfAnimationLeaveCurrentLevel / 0.25f);

		if(alphaLeaveCurrentLevelPozadina < 0) {
			alphaLeaveCurrentLevelPozadina = 0;
		}

		alphaLeaveCurrentLevelPozadinaAlpha = alphaLeaveCurrentLevelPozadina;

		if(timeOfAnimationLeaveCurrentLevel > 0.25f) {
			endOfTheAnimationLeaveCurrentLevel = true;
		}

		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);

		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadina, alphaLeaveCurrentLevelPozadinaAlpha);

		// TEXT: FADE OUT

		alphaLeaveCurrentLevelTextBoja_R = zavrsniColorNaslov.r * alphaLeaveCurrentLevelPozadina;
		alphaLeaveCurrentLevelTextBoja_G = zavrsniColorNaslov.g * alphaLeaveCurrentLevelPozadina;
		alphaLeaveCurrentLevelTextBoja_B = zavrsniColorNaslov.b * alphaLeaveCurrentLevelPozadina;
		// Here the text alpha is scaled by alphaLeaveCurrentLevelPozadina itself. That holds the
		// same value as the copy the fade-in uses, so the result is the same.
		alphaLeaveCurrentLevelTextBoja_A = zavrsniColorNaslov.a * alphaLeaveCurrentLevelPozadina;

		textUMeniju[0].color = new Color(alphaLeaveCurrentLevelTextBoja_R, alphaLeaveCurrentLevelTextBoja_G, alphaLeaveCurrentLevelTextBoja_B, alphaLeaveCurrentLevelTextBoja_A);
		textUMenijuSkrivenaLokacija[0].color = new Color(alphaLeaveCurrentLevelTextBoja_R, alphaLeaveCurrentLevelTextBoja_G, alphaLeaveCurrentLevelTextBoja_B, alphaLeaveCurrentLevelTextBoja_A);

		for (int i = 1; i < 10; i++) {
		
			alphaLeaveCurrentLevelTextBoja_R = zavrsniKolorText.r * alphaLeaveCurrentLevelPozadina;
			alphaLeaveCurrentLevelTextBoja_G = zavrsniKolorText.g * alphaLeaveCurrentLevelPozadina;
			alphaLeaveCurrentLevelTextBoja_B = zavrsniKolorText.b * alphaLeaveCurrentLevelPozadina;
			alphaLeaveCurrentLevelTextBoja_A = zavrsniKolorText.a * alphaLeaveCurrentLevelPozadina;

			textUMeniju[i].color = new Color(alphaLeaveCurrentLevelTextBoja_R, alphaLeaveCurrentLevelTextBoja_G, alphaLeaveCurrentLevelTextBoja_B, alphaLeaveCurrentLevelTextBoja_A);
			textUMenijuSkrivenaLokacija[i].color = new Color(alphaLeaveCurrentLevelTextBoja_R, alphaLeaveCurrentLevelTextBoja_G, alphaLeaveCurrentLevelTextBoja_B, alphaLeaveCurrentLevelTextBoja_A);
		}

		return endOfTheAnimationLeaveCurrentLevel;
	}

	// AKTiVNI elementi tokom menija za Leave Current Level

	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText) {
	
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

		// The Leave layout uses rows 0 to 2, at Y 150, 30 and
		// LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Rows 3 to 9 are parked at (0,0). Rows
		// left over from a previous menu cannot show in the wrong place, and the strings passed in
		// decide what, if anything, they display.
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

		// The hidden-view copies of rows 0 to 2 use the same Y values, shifted by the camera X
		// offset and lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The unused hidden rows sit
		// at (0,0) with no shift.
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
	/// Hides the same eight objects that AktivirajLeaveCurrentLevel shows. The text rows are not
	/// deactivated here; they keep their strings and colours.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel() {
	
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
	/// Sets every Leave sprite and all ten text rows to fully transparent black. That is the same
	/// state the fades produce at alpha 0, so a later fade-in starts from invisible with no flash
	/// of old colour.
	/// </summary>
	public void ZatamniLeaveCurrentLevel() {
	
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

		for (int i = 0; i < 10; i++) {
		
			textUMeniju[i].color = new Color(0, 0, 0, 0);
			textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);
		}
	}
		
	// METODE ZA MENI koji se pojavjuje kada je istekao vremenski limit na METU

	public bool MouseOverTimesUp(GameObject xxx) {
	
		bool bMouseOverTimesUp;

		bMouseOverTimesUp = false;

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) {
		
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;

			bMouseOverTimesUp = true;
		}

		return bMouseOverTimesUp;
	}

	/// <summary>
	/// Restores both Try Again copies to the normal index-0 sprite.
	/// </summary>
	public void MouseNotOverTimesUp() {
	
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 when either Try Again copy was pressed and 0 otherwise. No other button exists on
	/// this screen, so no other value is possible.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx) {
	
		int iPritisnutoDugmeTimesUp;

		iPritisnutoDugmeTimesUp = 0;

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) {
		
			iPritisnutoDugmeTimesUp = 1;
		}

		return iPritisnutoDugmeTimesUp;
	}

	// METODE ZA ANIMACIJU: Times Up

	public void SetTimeOfAnimationTimesUpToZero() {
	
		timeOfAnimationTimesUp = 0;
	}

	/// <summary>
	/// Uses the same curve as the Leave fade-in: alpha is time/0.25 capped at 1, with true returned
	/// once time passes 0.25. It writes the same textUMeniju rows the Leave menu uses. The rows
	/// must already hold the times-up strings, and only one of the two menus can be shown at a
	/// time.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) {
	
		bool endOfTheAnimationTimesUp;
		float alphaTimesUpPozadina;
		float alphaTimesUpPozadinaAlpha;
		float alphaTimesUpTextBoja_R;
		float alphaTimesUpTextBoja_G;
		float alphaTimesUpTextBoja_B;
		float alphaTimesUpTextBoja_A;

		endOfTheAnimationTimesUp = false;

		timeOfAnimationTimesUp += Time.deltaTime;

		alphaTimesUpPozadina = timeOfAnimationTimesUp / 0.25f;

		if (alphaTimesUpPozadina > 1) {
			alphaTimesUpPozadina = 1;
		}

		alphaTimesUpPozadinaAlpha = alphaTimesUpPozadina;

		if (timeOfAnimationTimesUp > 0.25f) {
			endOfTheAnimationTimesUp = true;
		}

		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alphaTimesUpPozadina, alphaTimesUpPozadina, alphaTimesUpPozadina, alphaTimesUpPozadinaAlpha);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaTimesUpPozadina, alphaTimesUpPozadina, alphaTimesUpPozadina, alphaTimesUpPozadinaAlpha);

		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alphaTimesUpPozadina, alphaTimesUpPozadina, alphaTimesUpPozadina, alphaTimesUpPozadinaAlpha);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alphaTimesUpPozadina, alphaTimesUpPozadina, alphaTimesUpPozadina, alphaTimesUpPozadinaAlpha);

		alphaTimesUpTextBoja_R = zavrsniColorNaslov.r * alphaTimesUpPozadina;
		alphaTimesUpTextBoja_G = zavrsniColorNaslov.g * alphaTimesUpPozadina;
		alphaTimesUpTextBoja_B = zavrsniColorNaslov.b * alphaTimesUpPozadina;
		// The title alpha is scaled by the same factor as its RGB channels. Row 0 therefore fades
		// in from transparent black like the rest of the text, while rows 1 to 9 use
		// zavrsniKolorText.
		alphaTimesUpTextBoja_A = zavrsniColorNaslov.a * alphaTimesUpPozadina;

		textUMeniju[0].color = new Color(alphaTimesUpTextBoja_R, alphaTimesUpTextBoja_G, alphaTimesUpTextBoja_B, alphaTimesUpTextBoja_A);
		textUMenijuSkrivenaLokacija[0].color = new Color(alphaTimesUpTextBoja_R, alphaTimesUpTextBoja_G, alphaTimesUpTextBoja_B, alphaTimesUpTextBoja_A);

		for (int i = 1; i < 10; i++) {
		
			alphaTimesUpTextBoja_R = zavrsniKolorText.r * alphaTimesUpPozadina;
			alphaTimesUpTextBoja_G = zavrsniKolorText.g * alphaTimesUpPozadina;
			alphaTimesUpTextBoja_B = zavrsniKolorText.b * alphaTimesUpPozadina;
			alphaTimesUpTextBoja_A = zavrsniKolorText.a * alphaTimesUpPozadina;

			textUMeniju[i].color = new Color(alphaTimesUpTextBoja_R, alphaTimesUpTextBoja_G, alphaTimesUpTextBoja_B, alphaTimesUpTextBoja_A);
			textUMenijuSkrivenaLokacija[i].color = new Color(alphaTimesUpTextBoja_R, alphaTimesUpTextBoja_G, alphaTimesUpTextBoja_B, alphaTimesUpTextBoja_A);
		}

		return endOfTheAnimationTimesUp;
	}
}
