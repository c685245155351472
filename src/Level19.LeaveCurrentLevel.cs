/*
 * Resets the level's zoom and puts every sprite back at its base layout, and runs two overlays
 * that share one set of menu text objects. The first is a leave-level confirmation with yes and no
 * buttons; the second is a times-up panel with a try-again button. Each visual element comes in
 * pairs: a main copy, and a copy offset by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU (often also
 * shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) for the hidden location. Every method
 * updates both copies together. The fade methods add Time.deltaTime to a timer field, so the
 * matching SetTimeOfAnimation...ToZero must run before each new fade, and the fade must be called
 * every frame until it returns true.
 */
using UnityEngine;

public partial class Level19 : MonoBehaviour
{
	/// <summary>
	/// Sets both zoom factors back to 1.0 and clears both zoom flags before any placement, because
	/// every localScale below reads vrednostZumiranja or vrednostZumiranjaSkrivenaLokacija. It then
	/// re-runs the animation, score and start-position helpers and places each object group at its
	/// base coordinates. Finally it calls UgasiSkrivenuKameru.
	/// </summary>
	public void IskljuciZumiranje ()
	{
		vrednostZumiranja = 1.0f;
		vrednostZumiranjaSkrivenaLokacija = 1.0f;

		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;

		int j;
		int k;

		// With j and k both 0, the main and hidden zoom-in buttons both take the sprite at
		// mustraZoomIn[0].
		j = 0;
		k = 0;

		InicijalizujPromenljiveZaAnimaciju ();
		InicijalizujPromenljiveZaPoene ();

		PreuzmiPocetnePozicijePredmeta ();
		PostaviSkaliranjeIspisaPredmeta ();

		// Zeroing the centers puts the main background at the origin. The hidden background ends
		// up at x = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y = 0.
		pozadinaCentarXOsa = 0.0f;
		pozadinaCentarYOsa = 0.0f;
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;

		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [j].GetComponent<SpriteRenderer> ().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [k].GetComponent<SpriteRenderer> ().sprite;


		// Items 0 to 29 and their whole versions sit on the main background at their own
		// coordinates, scaled by the main zoom factor.
		for (int l = 0; l < 30; l++) {
			predmeti [l].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [l], PREDMET_KOORDINATA_Y [l], 1.0f);
			predmeti [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

			predmetiCeli [l].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [l], PREDMET_KOORDINATA_Y [l], 1.0f);
			predmetiCeli [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// Items 30 to 39 sit on the hidden background. Their stored x gets the hidden-location
		// offset added, and they are scaled by the hidden zoom factor. For example, an item stored
		// at x = 100 is placed at 100 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
		for (int l = 30; l < 40; l++) {
			predmeti [l].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [l] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [l], 1.0f);
			predmeti [l].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

			predmetiCeli [l].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [l] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [l], 1.0f);
			predmetiCeli [l].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}


		for (int l = 0; l < 3; l++) {
			srce [l].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [l], SRCE_KOORDINATA_Y [l], 1.0f);
			srce [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

			srceCelo [l].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [l], SRCE_KOORDINATA_Y [l], 1.0f);
			srceCelo [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		for (int l = 0; l < 3; l++) {
			sidro [l].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [l], SIDRO_KOORDINATA_Y [l], 1.0f);
			sidro [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

			sidroCelo [l].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [l], SIDRO_KOORDINATA_Y [l], 1.0f);
			sidroCelo [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}


		// The port object and its circle share one coordinate pair. Unlike items 30 to 39, neither
		// gets the hidden-location offset.
		portDoSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1.0f);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);


		for (int l = 0; l < 30; l++) {
			krugZaVaranje [l].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [l], PREDMET_KOORDINATA_Y [l], 1.0f);
			krugZaVaranje [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// These circles take the shifted x like items 30 to 39 but are scaled by
		// vrednostZumiranja. Since both zoom factors were just set to 1.0, the result here equals
		// the items' scale.
		for (int l = 30; l < 40; l++) {
			krugZaVaranje [l].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [l] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [l], 1.0f);
			krugZaVaranje [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}


		// All 8 hint stars of each copy are stacked on one fixed point. The hidden copies also get
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE subtracted from y.
		for (int l = 0; l < 8; l++) {
			zvezdicaZaHint [l].transform.localPosition = new Vector3 (-923.0f, -485.0f, 1.0f);
			zvezdicaZaHint [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

			zvezdicaZaHintSkriveneLokacije [l].transform.localPosition = new Vector3 (9077.0f, -485.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			zvezdicaZaHintSkriveneLokacije [l].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}


		// The 40 score labels use the POEN coordinate tables. Their hidden copies are shifted on
		// both axes: x plus the camera offset, y minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for (int l = 0; l < 40; l++) {
			prikazPoena [l].transform.localPosition = new Vector3 (POEN_KOORDINATA_X [l], POEN_KOORDINATA_Y [l], 1.0f);
			prikazPoena [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

			prikazPoenaSkrivenaLokacija [l].transform.localPosition = new Vector3 (POEN_KOORDINATA_X [l] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y [l] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			prikazPoenaSkrivenaLokacija [l].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}

		// Heart score labels get position and scale. krugZaVaranjeSrce gets only a position, taken
		// from the heart's own coordinates rather than the score-label table.
		for (int l = 0; l < 3; l++) {
			prikazPoenaSrce [l].transform.localPosition = new Vector3 (POEN_SRCE_KOORDINATA_X [l], POEN_SRCE_KOORDINATA_Y [l], 1.0f);
			prikazPoenaSrce [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

			krugZaVaranjeSrce [l].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [l], SRCE_KOORDINATA_Y [l], 1.0f);
		}

		// Anchor score labels follow the same pattern as the hearts: position and scale for the
		// label, position only for krugZaVaranjeSidro, using the anchor coordinates.
		for (int l = 0; l < 3; l++) {
			prikazPoenaSidro [l].transform.localPosition = new Vector3 (POEN_SIDRO_KOORDINATA_X [l], POEN_SIDRO_KOORDINATA_Y [l], 1.0f);
			prikazPoenaSidro [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

			krugZaVaranjeSidro [l].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [l], SIDRO_KOORDINATA_Y [l], 1.0f);
		}

		// The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must
		// hold at least that many entries. Main copies go to the origin; hidden copies go to the
		// hidden location's origin.
		for (int l = 0; l < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; l++) {
			prikazZvezdicaPoen [l].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			prikazZvezdicaPoen [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);

			prikazZvezdicaPoenSkrivenaLokacija [l].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
			prikazZvezdicaPoenSkrivenaLokacija [l].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		}

		// Fixed count of 600, so prikazZvezdicaPoenSrce and prikazZvezdicaPoenSidro must each hold
		// at least 600 objects or indexing throws.
		for (int l = 0; l < 600; l++) {
			prikazZvezdicaPoenSrce [l].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			prikazZvezdicaPoenSrce [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		for (int l = 0; l < 600; l++) {
			prikazZvezdicaPoenSidro [l].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
			prikazZvezdicaPoenSidro [l].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		}

		// Runs only after every object has been repositioned.
		UgasiSkrivenuKameru ();
	}


	/// <summary>
	/// xxx may be either copy of a button; both copies are highlighted together. When yes is
	/// hovered, yes gets sprite 1 and no is forced back to sprite 0, and the reverse for no, so at
	/// most one button looks highlighted. If xxx is neither button, no sprite changes and the
	/// method returns false. MouseNotOverLeaveCurrentLevel is the separate call that resets both
	/// buttons to sprite 0.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel (GameObject xxx)
	{
		bool mouseOverLeaveCurrentLevel = false;

		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;

			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;

			mouseOverLeaveCurrentLevel = true;
		}

		if (leaveCurrentLevelNo == xxx  || leaveCurrentLevelNoSkrivenaLokacija == xxx) {
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;

			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;

			mouseOverLeaveCurrentLevel = true;
		}

		return mouseOverLeaveCurrentLevel;
	}


	public void MouseNotOverLeaveCurrentLevel ()
	{
		leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;

		leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
	}


	/// <summary>
	/// Returns 1 when xxx is either copy of the yes button, 2 for either copy of no, and 0 for any
	/// other object, including null.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel (GameObject xxx)
	{
		int pritisnutoDugmeLeaveCurrentLevel = 0;

		if (leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx) {
			pritisnutoDugmeLeaveCurrentLevel = 1;
		}

		if (leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx) {
			pritisnutoDugmeLeaveCurrentLevel = 2;
		}

		return pritisnutoDugmeLeaveCurrentLevel;
	}


	/// <summary>
	/// Must run before a leave-level fade in or fade out. Both fades accumulate into this timer,
	/// and a leftover value would start the next fade partway through or already finished.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero ()
	{
		timeOfAnimationLeaveCurrentLevel = 0.0f;
	}


	public bool LevelFadeInLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInZavrsen = false;
		float boja;
		float alfa;
		float crvena;
		float zelena;
		float plava;
		float zabeleziSneAlfe;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

		boja = timeOfAnimationLeaveCurrentLevel / 0.25f;

		// The clamp stops the tint from going past full color once the timer has passed 0.25 s.
		if (boja > 1.0f) {
			boja = 1.0f;
		}

		alfa = boja;

		// The check is strictly greater than. A frame that lands exactly on 0.25 s draws full
		// color but still returns false, so one more call is needed to report completion.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			fadeInZavrsen = true;
		}


		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);

		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);

		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);


		crvena = zavrsniColorNaslov.r * boja;
		zelena = zavrsniColorNaslov.g * boja;
		plava = zavrsniColorNaslov.b * boja;

		// The text alpha is the target alpha times the progress, so a target alpha of 0.5 peaks at
		// 0.5 rather than 1.
		zabeleziSneAlfe = zavrsniColorNaslov.a * alfa;

		textUMeniju [0].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);
		textUMenijuSkrivenaLokacija [0].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);


		for (int l = 1; l < 10; l++) {
			crvena = zavrsniKolorText.r * boja;
			zelena = zavrsniKolorText.g * boja;
			plava = zavrsniKolorText.b * boja;

			zabeleziSneAlfe = zavrsniKolorText.a * alfa;

			textUMeniju [l].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);
			textUMenijuSkrivenaLokacija [l].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);
		}


		return fadeInZavrsen;
	}


	/// <summary>
	/// Mirror of the fade in, running from full color to zero over 0.25 s, with RGB and alpha all
	/// scaled by one value. Example at 0.1 s per frame: 0.6, 0.2, then -0.2 clamped to 0.0, and
	/// that third call returns true. It reads the same timer as the fade in, so the timer must be
	/// zeroed between the two.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeOutZavrsen = false;
		float boja;
		float zabeleziBojuIAlfu;
		float crvena;
		float zelena;
		float plava;
		float zabeleziSneAlfe;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;

		boja = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;

		// Without the clamp, a timer past 0.25 s would produce negative color components.
		if (boja < 0.0f) {
			boja = 0.0f;
		}

		zabeleziBojuIAlfu = boja;

		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			fadeOutZavrsen = true;
		}


		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu);

		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu);

		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu, zabeleziBojuIAlfu);


		crvena = zavrsniColorNaslov.r * boja;
		zelena = zavrsniColorNaslov.g * boja;
		plava = zavrsniColorNaslov.b * boja;

		// Unlike the fade in, alpha here is scaled by boja directly. zabeleziBojuIAlfu holds the
		// same number, so panel and text fade in step.
		zabeleziSneAlfe = zavrsniColorNaslov.a * boja;

		textUMeniju [0].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);
		textUMenijuSkrivenaLokacija [0].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);


		for (int l = 1; l < 10; l++) {
			crvena = zavrsniKolorText.r * boja;
			zelena = zavrsniKolorText.g * boja;
			plava = zavrsniKolorText.b * boja;

			zabeleziSneAlfe = zavrsniKolorText.a * boja;

			textUMeniju [l].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);
			textUMenijuSkrivenaLokacija [l].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);
		}


		return fadeOutZavrsen;
	}


	/// <summary>
	/// Shows the confirmation panel, both buttons and the menu image on both copies, then loads the
	/// text. It reads indices 0 to 9 of stringoviZaLeaveCurrentLevel, so the array needs at least
	/// 10 entries. Index 0 takes the title font size; indices 1 to 9 take the body size. Nothing
	/// here sets colors, so the overlay shows whatever tint the fade or ZatamniLeaveCurrentLevel
	/// last left.
	/// </summary>
	public void AktivirajLeaveCurrentLevel (string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		leaveCurrentLevelPozadina.SetActive (true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (true);

		leaveCurrentLevelYes.SetActive (true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive (true);

		leaveCurrentLevelNo.SetActive (true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive (true);

		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);


		for (int l = 0; l < 10; l++) {
			textUMeniju [l].text = stringoviZaLeaveCurrentLevel [l];
			textUMenijuSkrivenaLokacija [l].text = stringoviZaLeaveCurrentLevel [l];

			if (l == 0) {
				textUMeniju [l].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija [l].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [l].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija [l].fontSize = fontSizeText;
			}
		}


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

		textUMenijuSkrivenaLokacija [0].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [1].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [2].transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
	}


	/// <summary>
	/// Hides the same eight objects that AktivirajLeaveCurrentLevel shows. Text contents, positions
	/// and colors are left as they are.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel ()
	{
		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (false);

		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive (false);

		leaveCurrentLevelNo.SetActive (false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive (false);

		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
	}


	/// <summary>
	/// Sets panel, buttons and all ten text lines on both copies to fully transparent black. That
	/// is the state a completed fade out ends in and a fade in starts from.
	/// </summary>
	public void ZatamniLeaveCurrentLevel ()
	{
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);

		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);

		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);


		for (int l = 0; l < 10; l++) {
			textUMeniju [l].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija [l].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}


	/// <summary>
	/// The times-up panel has a single button, so there is no second button to reset. A hover
	/// elsewhere leaves the sprite unchanged and returns false, and MouseNotOverTimesUp restores
	/// sprite 0.
	/// </summary>
	public bool MouseOverTimesUp (GameObject xxx)
	{
		bool mouseOverTimesUp = false;

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) {
			timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;

			mouseOverTimesUp = true;
		}

		return mouseOverTimesUp;
	}


	public void MouseNotOverTimesUp ()
	{
		timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;
	}


	/// <summary>
	/// Returns 1 when xxx is either copy of the try-again button, and 0 for anything else.
	/// </summary>
	public int PritisnutoDugmeTimesUp (GameObject xxx)
	{
		int pritisnutoDugmeTimesUp = 0;

		if (timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx) {
			pritisnutoDugmeTimesUp = 1;
		}

		return pritisnutoDugmeTimesUp;
	}


	/// <summary>
	/// Separate timer from the leave-level one, so the two overlays' fades do not disturb each
	/// other's progress.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero ()
	{
		timeOfAnimationTimesUp = 0.0f;
	}


	/// <summary>
	/// Same 0.25 s curve and clamping as LevelFadeInLeaveCurrentLevel, but driven by
	/// timeOfAnimationTimesUp and tinting the times-up panel and button. It writes to the same
	/// textUMeniju arrays as the leave-level overlay, so running both overlays' fades in one frame
	/// leaves the text with whichever color was written last.
	/// </summary>
	public bool LevelFadeInTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool fadeInZavrsen = false;
		float boja;
		float alfa;
		float crvena;
		float zelena;
		float plava;
		float zabeleziSneAlfe;

		timeOfAnimationTimesUp += Time.deltaTime;

		boja = timeOfAnimationTimesUp / 0.25f;

		if (boja > 1.0f) {
			boja = 1.0f;
		}

		alfa = boja;

		if (timeOfAnimationTimesUp > 0.25f) {
			fadeInZavrsen = true;
		}


		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);

		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (boja, boja, boja, alfa);


		crvena = zavrsniColorNaslov.r * boja;
		zelena = zavrsniColorNaslov.g * boja;
		plava = zavrsniColorNaslov.b * boja;

		zabeleziSneAlfe = zavrsniColorNaslov.a * alfa;

		textUMeniju [0].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);
		textUMenijuSkrivenaLokacija [0].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);


		for (int l = 1; l < 10; l++) {
			crvena = zavrsniKolorText.r * boja;
			zelena = zavrsniKolorText.g * boja;
			plava = zavrsniKolorText.b * boja;

			zabeleziSneAlfe = zavrsniKolorText.a * alfa;

			textUMeniju [l].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);
			textUMenijuSkrivenaLokacija [l].color = new Color (crvena, zelena, plava, zabeleziSneAlfe);
		}


		return fadeInZavrsen;
	}
}
