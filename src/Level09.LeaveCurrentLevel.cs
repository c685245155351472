/*
 * Resets the level to an unzoomed view, putting every item, heart, anchor, portal, hint star,
 * point label and point-star back at its starting coordinates for both the main background and the
 * hidden location. The same code also drives the leave-current-level confirmation menu and the
 * times-up menu. Each visible element has a main copy and a hidden-location copy, and every method
 * writes both, so either camera shows the same state. A menu is used in this order: activate it
 * (text, font sizes, row positions), reset its timer to zero, then call its fade each frame until
 * it returns true. Hover methods switch between sprite 0 (normal) and sprite 1 (pressed), and the
 * press method turns the clicked object into a number code. Both menus write into the same
 * textUMeniju and textUMenijuSkrivenaLokacija arrays, so only one menu's text can be shown at a
 * time.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour 
{
	/// <summary>
	/// Puts the level back to zoom 1 with both backgrounds centred, then places each object at its
	/// table coordinates scaled by the zoom value. Objects on the hidden location get the hidden
	/// camera's X offset, and some of them also get a Y shift of
	/// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The loops use fixed counts (40, 30, 8, 3, 600), so
	/// each array and coordinate table must have at least that many entries, or an
	/// IndexOutOfRangeException stops the reset partway.
	/// </summary>
	public void IskljuciZumiranje()
	{
		int mustra;
		int brojac;

		//postavi zumiranje na 1na:
		vrednostZumiranja = 1f;
		// A value of 1 gives an unscaled localScale everywhere below, because every scale vector
		// is built from these two values.
		vrednostZumiranjaSkrivenaLokacija = 1f;

		//postavi zumiranje kao iskljuceno:
		zumiranjeUkljuceno = false;
		// Both zoom flags are cleared together so the main and hidden locations agree that zoom is
		// off.
		zumiranjeUkljucenoSkrivenaLokacija = false;

		//da se pojavi gumb povecavanja za svim
		mustra = 0;
		// Both indexes are 0, so both zoom buttons below get the first sprite of mustraZoomIn.
		brojac = 0;

		//inicijalizuj sve promenljive za animacije
		InicijalizujPromenljiveZaAnimaciju();

		//incijalizuj promenljive za poene
		InicijalizujPromenljiveZaPoene();

		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();

		//inicijalizuj pozadinu kako treba da bude aktivna (svim)
		pozadinaCentarXOsa = 0;
		pozadinaCentarYOsa = 0;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		// Every object in this method is placed at z = 1. Because both centres are 0, the main
		// background sits at (0, 0, 1).
		pozadina.transform.localPosition = new Vector3 (pozadinaCentarXOsa, pozadinaCentarYOsa, 1);
		pozadina.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		// The hidden background uses the same centre values plus the hidden camera's X position,
		// so with centres at 0 it lands exactly at (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 1).
		skrivenaPozadina.transform.localPosition = 
			new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

		//inicijalizuj zoom mustru
		zoomIn.GetComponent <SpriteRenderer> ().sprite = mustraZoomIn[mustra].GetComponent <SpriteRenderer> ().sprite;
		// The hidden-location zoom button takes its sprite through brojac instead of mustra, but
		// both are 0, so the two buttons match.
		zoomInSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraZoomIn[brojac].GetComponent <SpriteRenderer> ().sprite;

		//inicijalizuj sve predmete (svim)
		for (int i = 0; i < 40; i++) 
		{
			//predmeti
			if (i < 30) {
				// Items 0–29 sit on the main background at their table coordinates. Items 30–39
				// belong to the hidden location, so their table X is shifted by the hidden
				// camera's X. For example, i = 35 with PREDMET_KOORDINATA_X[35] = 200 lands at 200
				// + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
				predmeti [i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y[i], 1);
			} else {
				predmeti [i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
			}
	
			// Hidden-location items are also scaled by vrednostZumiranja, not by the
			// hidden-location zoom value. Both values are 1 at this point, so the result is the
			// same.
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			//predmetiCeli
			if (i < 30) {
				// predmetiCeli use the same 30/10 split and coordinates as predmeti, so each one
				// sits exactly on top of its matching item.
				predmetiCeli [i].transform.localPosition = 
					new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 1);
			} else {
				predmetiCeli [i].transform.localPosition = 
					new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 1);
			}

			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}
			
		//inicijalizuj srce (svim)
		for (int i = 0; i < 3; i++) 
		{
			// The three hearts use only main-background coordinates with no offset. srce and
			// srceCelo share the same position so they overlap.
			srce [i].transform.localPosition =new Vector3 (SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
			srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			srceCelo [i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y[i], 1);
			srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		//inicijalizuj sidro (svim)
		for (int i = 0; i < 3; i++) 
		{
			// The anchors follow the same pattern as the hearts: three entries, main-background
			// coordinates, and the two arrays overlapping.
			sidro [i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
			sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			sidroCelo [i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y[i], 1);
			sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		//portal do skrivene pozadne je svim
		portDoSkrivenePozadine.transform.localPosition =
			new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
		// The portal to the hidden background is placed from its fixed coordinate pair and scaled
		// with the main zoom value.
		portDoSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

		//portal do skrivene pozadne kruzic za varanje je svim
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition =
			new Vector3 (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
		// The portal's circle is given the same coordinates as the portal, so the two stay aligned
		// after the reset.
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

		//obelezi objekat sa klikom (svim)
		for (int i = 0; i < 40; ++i) 
		{
			//krugovi za varanje za predmete
			if (i < 30) {
				// The item circles repeat the 30/10 split used for predmeti, so circle i always
				// lands on item i, including the X offset for items 30–39.
				krugZaVaranje [i].transform.localPosition = new Vector3 (PREDMET_KOORDINATA_X [i], PREDMET_KOORDINATA_Y [i], 1);
			} else {
				krugZaVaranje [i].transform.localPosition = 
					new Vector3 (PREDMET_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y [i], 1);
			}

			krugZaVaranje [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		// Eight hint stars are sent to fixed parking coordinates instead of table positions.
		for (int i = 0; i < 8; i++) 
		{
			// The main star goes to (-923, -485). Its hidden copy uses a literal X and the same
			// -485 shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			zvezdicaZaHint [i].transform.localPosition = 
				new Vector3 (-923, -485, 1);
			zvezdicaZaHint [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			zvezdicaZaHintSkriveneLokacije [i].transform.localPosition =
				new Vector3 (9077, 
					-485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			// Hidden hint stars scale with the hidden-location zoom value, unlike the item loops
			// above.
			zvezdicaZaHintSkriveneLokacije [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
			
		// All 40 point labels get both a main copy and a hidden copy. This differs from items,
		// where the split is 30/10.
		for (int i = 0; i < 40; i++) 
		{
			//incijalizuj prikaz poena (svim)
			//prikaz poena ispis
			prikazPoena [i].transform.localPosition = new Vector3 (POEN_KOORDINATA_X [i], POEN_KOORDINATA_Y [i], 1);

			// The main label keeps its table position and is scaled by the main zoom value.
			prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			//prikaz poena ispis druga svetska
			prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (
				POEN_KOORDINATA_X [i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
				POEN_KOORDINATA_Y [i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
				1
			);
			// Each hidden copy is shifted by the camera X and moved down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, table Y = 50 becomes 50 -
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		for (int i = 0; i < 3; i++) 
		{
			//srce prikaz poen ispis
			prikazPoenaSrce [i].transform.localPosition = new Vector3 (POEN_SRCE_KOORDINATA_X [i], POEN_SRCE_KOORDINATA_Y [i], 1);
			// Heart point labels use their own coordinate tables and have no hidden-location copy.
			prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			// Each heart's circle is moved onto its heart, but only its position is set here; its
			// scale is left as it was.
			krugZaVaranjeSrce [i].transform.localPosition = new Vector3 (SRCE_KOORDINATA_X [i], SRCE_KOORDINATA_Y [i], 1);
		}

		//dodaj srce i sidro poen [ispis], inicijalizuj koordinate
		for (int i = 0; i < 3; ++i) 
		{
			//sidro prikaz poen ispis
			prikazPoenaSidro [i].transform.localPosition = new Vector3 (POEN_SIDRO_KOORDINATA_X [i], POEN_SIDRO_KOORDINATA_Y [i], 1);
			// Anchor point labels mirror the heart ones: three entries, their own tables, main
			// zoom scale. The anchor circles below also get a position only.
			prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			//obelezi objekat sa klikom (svim)
			krugZaVaranjeSidro [i].transform.localPosition = new Vector3 (SIDRO_KOORDINATA_X [i], SIDRO_KOORDINATA_Y [i], 1);
		}

		//inicijalizuj prikaz izletanja poena, bilo po prolasku vremena ili food booster-a:
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; ++i) 
		{
			// Point stars are reset to the main origin. The loop count is
			// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star arrays must be at least that
			// long.
			prikazZvezdicaPoen [i].transform.localPosition = new Vector3 (0, 0, 1);
			prikazZvezdicaPoen [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			// Each hidden copy goes to the hidden location's origin, which is (camera X,
			// -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localPosition =
				new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
					0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
			prikazZvezdicaPoenSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}

		// The heart point-star pool is reset with a fixed count of 600, so prikazZvezdicaPoenSrce
		// needs at least 600 entries.
		for (int i = 0; i < 600; ++i) 
		{	
			prikazZvezdicaPoenSrce [i].transform.localPosition = new Vector3 (0, 0, 1);
			prikazZvezdicaPoenSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		for (int i = 0; i < 600; ++i) 
		{
			// The anchor point-star pool uses the same fixed count of 600 and has no
			// hidden-location copy.
			prikazZvezdicaPoenSidro [i].transform.localPosition = new Vector3 (0, 0, 1);
			prikazZvezdicaPoenSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
		}

		//sakrij skrivenu kameru koja je uvek na pocetku zbog
		UgasiSkrivenuKameru();
	}
		
	//*********************************************************
	//METODE ZA LEAVE CURRENT LEVEL 
	///**********************************************************
	public bool MouseOverLeaveCurrentLevel(GameObject xxx)
	{
		// Checks whether the hovered object is the Yes or No button, or its hidden copy. The
		// matching button switches to sprite 1 on both copies and the other button is forced back
		// to sprite 0, so only one looks pressed. It returns true on a match. Otherwise it changes
		// no sprite and returns false, and MouseNotOverLeaveCurrentLevel restores the normal
		// sprites.
		bool nekoJePrijavljen = false;

		if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx)) 
		{
			//swich to pressed picture
			leaveCurrentLevelYes.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent <SpriteRenderer> ().sprite;
			//make other not pressed
			leaveCurrentLevelNo.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent <SpriteRenderer> ().sprite;

			nekoJePrijavljen = true;
		}

		// This check is separate from the Yes check, so if one object were assigned to both
		// fields, the No branch would run last and its sprites would win.
		if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx)) 
		{
			//switch to pressed picture
			leaveCurrentLevelNo.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent <SpriteRenderer> ().sprite;
			//make other not pressed
			leaveCurrentLevelYes.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent <SpriteRenderer> ().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent <SpriteRenderer> ().sprite;

			nekoJePrijavljen = true;
		}

		return nekoJePrijavljen;
	}
		
	/// <summary>
	/// Returns all four button copies to sprite 0, including whichever one was shown as pressed.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel()
	{
		//set back to normal sprites
		leaveCurrentLevelYes.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent <SpriteRenderer> ().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent <SpriteRenderer> ().sprite;
		leaveCurrentLevelNo.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent <SpriteRenderer> ().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent <SpriteRenderer> ().sprite;
	}

	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
	{	
		// Returns 0 when the object is neither button, 1 for Yes and 2 for No. Both copies of a
		// button give the same code.
		int sta = 0;

		//yes
		if ((leaveCurrentLevelYes == xxx) || (leaveCurrentLevelYesSkrivenaLokacija == xxx)) 
		{
			sta = 1;
		}

		//no
		if ((leaveCurrentLevelNo == xxx) || (leaveCurrentLevelNoSkrivenaLokacija == xxx)) 
		{
			sta = 2;
		}

		return sta;
	}
		
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		// Fade-in and fade-out both add to this one timer, so it must be reset before each of
		// them. Without the reset, a fade-out starting at 0.3 s would reach alpha 0 and report
		// done on its first frame.
		timeOfAnimationLeaveCurrentLevel = 0;
	}
		
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Called once per frame. It adds the frame time to the shared timer and maps 0–0.25 s onto
		// alpha 0–1. For example, after 0.1 s alpha is 0.4. It returns true only once the timer is
		// strictly above 0.25 s.
		bool krajAnimacije = false;
		float alpha;
		float red;
		float green;
		float blue;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		alpha = timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (alpha > 1) { alpha = 1; }

		// Alpha is clamped at 1 on the frame just past 0.25 s, so the last frame draws at full
		// strength and then reports done.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) { krajAnimacije = true; }

		//update all colors over and over
		//pozadina
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		// Sprites are tinted with every channel equal to alpha, so they move from transparent
		// black to white (their own texture colours). At alpha 0.4 the tint is (0.4, 0.4, 0.4,
		// 0.4).
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);

		//leave current level da/ne
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);

		//naslov
		red = zavrsniColorNaslov.r * alpha;
		green = zavrsniColorNaslov.g * alpha;
		blue = zavrsniColorNaslov.b * alpha;
		// Text colour is scaled by alpha in red, green, blue and alpha. For example, a title
		// colour of (1, 0.5, 0, 1) at alpha 0.5 becomes (0.5, 0.25, 0, 0.5). Both copies get the
		// same colour.
		textUMeniju [0].color = new Color (red, green, blue, zavrsniColorNaslov.a * alpha);
		textUMenijuSkrivenaLokacija [0].color = new Color (red, green, blue, zavrsniColorNaslov.a * alpha);

		//text
		for (int i = 1; i < 10; ++i) 
		{
			// Indexes 1–9 are body rows and use the text colour; index 0 was already given the
			// title colour. The same RGB is recomputed on each pass.
			red = zavrsniKolorText.r * alpha;
			green = zavrsniKolorText.g * alpha;
			blue = zavrsniKolorText.b * alpha;
			textUMeniju [i].color = new Color (red, green, blue, zavrsniKolorText.a * alpha);
			textUMenijuSkrivenaLokacija [i].color = new Color (red, green, blue, zavrsniKolorText.a * alpha);
		}

		return krajAnimacije;
	}

	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Mirror of the fade-in: alpha = 1 - timer / 0.25, clamped at 0. After 0.1 s alpha is 0.6,
		// and the method returns true once the timer is above 0.25 s. It relies on
		// SetTimeOfAnimationLeaveCurrentLevelToZero being called after the fade-in ends.
		bool krajAnimacije = false;
		float alpha;
		float red;
		float green;
		float blue;

		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		alpha = 1 - timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (alpha < 0) { alpha = 0; }

		if (timeOfAnimationLeaveCurrentLevel > 0.25f) { krajAnimacije = true; }

		//update all colors over and over
		//pozadina
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);

		//gumbi
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);

		//naslov
		red = zavrsniColorNaslov.r * alpha;
		green = zavrsniColorNaslov.g * alpha;
		blue = zavrsniColorNaslov.b * alpha;
		// The title and body colours are scaled the same way as in the fade-in, so at alpha 0
		// every text is transparent black.
		textUMeniju [0].color = new Color (red, green, blue, zavrsniColorNaslov.a * alpha);
		textUMenijuSkrivenaLokacija [0].color = new Color (red, green, blue, zavrsniColorNaslov.a * alpha);

		//text
		for (int i = 1; i < 10; ++i) 
		{
			red = zavrsniKolorText.r * alpha;
			green = zavrsniKolorText.g * alpha;
			blue = zavrsniKolorText.b * alpha;
			textUMeniju [i].color = new Color (red, green, blue, zavrsniKolorText.a * alpha);
			textUMenijuSkrivenaLokacija [i].color = new Color (red, green, blue, zavrsniKolorText.a * alpha);
		}

		return krajAnimacije;
	}

	/// <summary>
	/// Activates the same eight objects that DeaktivirajLeaveCurrentLevel hides, writes ten strings
	/// into both text arrays, and places the rows. stringoviZaLeaveCurrentLevel must hold at least
	/// ten entries. If it has fewer, the exception is thrown after the objects are already active.
	/// No colours are set here.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string [] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		//set sprites as active
		leaveCurrentLevelPozadina.SetActive (true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (true);
		leaveCurrentLevelYes.SetActive (true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive (true);
		leaveCurrentLevelNo.SetActive (true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive (true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);

		//ispisi tekst
		for (int i = 0; i < 10; ++i) 
		{
			textUMeniju [i].text = stringoviZaLeaveCurrentLevel [i];
			textUMenijuSkrivenaLokacija [i].text = stringoviZaLeaveCurrentLevel [i];

			// Index 0 is the title and gets fontSizeNaslov; indexes 1–9 get fontSizeText. This
			// matches how the fade methods colour them.
			if (i == 0) 
			{
				textUMeniju [i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija [i].fontSize = fontSizeText;
			}
		}

		//svi tekstovi se ispisuju na pocetku
		textUMeniju [0].transform.localPosition = new Vector3 (0, 150, 1);
		// Only rows 0–2 get distinct places: Y = 150, Y = 30, and the second-row constant. Rows
		// 3–9 are all placed at the origin.
		textUMeniju [1].transform.localPosition = new Vector3 (0, 30, 1);
		textUMeniju [2].transform.localPosition = new Vector3 (0,
			LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
		textUMeniju [3].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [4].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [5].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMeniju [9].transform.localPosition = new Vector3 (0, 0, 1);

		//skrivena pozadina
		textUMenijuSkrivenaLokacija [0].transform.localPosition = 
			new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				150 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		// Each hidden copy of rows 0–2 sits at the camera X with its main Y shifted down. For
		// example, the title goes to (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150 -
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
		textUMenijuSkrivenaLokacija [1].transform.localPosition = 
			new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				30 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [2].transform.localPosition =
			new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
				LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0, 0, 1);
		textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0, 0, 1);
	}

	/// <summary>
	/// Hides the background, both buttons and slikaZaMenijeULevelu in both copies. It leaves text
	/// contents and colours as they are.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive (false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
	}

	/// <summary>
	/// Sets every menu sprite and all ten texts in both copies to (0, 0, 0, 0), the same colours
	/// the fade-in produces at alpha 0.
	/// </summary>
	public void ZatamniLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (0f,0f,0f,0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0f,0f,0f,0f);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (0f,0f,0f,0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0f,0f,0f,0f);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (0f,0f,0f,0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (0f,0f,0f,0f);

		for (int i = 0; i < 10; ++i) 
		{
			textUMeniju [i].color = new Color (0f,0f,0f,0f);
			textUMenijuSkrivenaLokacija [i].color = new Color (0f,0f,0f,0f);
		}
	}
		
	//*********************************************************
	//METODE ZA TIMES UP 
	///**********************************************************
	public bool MouseOverTimesUp(GameObject xxx)
	{
		// The times-up menu has only the try-again button, so a match switches both copies to
		// sprite 1 and returns true. There is no other button to reset.
		bool mousePrijavljen = false;

		if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx)) 
		{
			//swich to pressed picture
			timesUpTryAgain.GetComponent <SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent <SpriteRenderer> ().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent <SpriteRenderer> ().sprite;

			mousePrijavljen = true;
		}

		return mousePrijavljen;
	}

	/// <summary>
	/// Puts both try-again copies back to sprite 0.
	/// </summary>
	public void MouseNotOverTimesUp()
	{
		//set back to normal sprites
		timesUpTryAgain.GetComponent <SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent <SpriteRenderer> ().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent <SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent <SpriteRenderer> ().sprite;
	}

	public int PritisnutoDugmeTimesUp(GameObject xxx)
	{	
		// Returns 1 when either copy of try-again was clicked, and 0 otherwise.
		int sta = 0;

		if ((timesUpTryAgain == xxx) || (timesUpTryAgainSkrivenaLokacija == xxx)) 
		{
			sta = 1;
		}
		return sta;
	}

	public void SetTimeOfAnimationTimesUpToZero()
	{
		// Times-up has its own timer, separate from the leave-current-level timer.
		timeOfAnimationTimesUp = 0;
	}

	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Uses the same 0.25 s fade math as LevelFadeInLeaveCurrentLevel, but on the times-up
		// objects and timer. The text rows come from the shared arrays, so their colours are
		// overwritten by whichever menu fades last.
		bool krajAnimacije = false;
		float alpha;
		float red;
		float green;
		float blue;

		timeOfAnimationTimesUp += Time.deltaTime;
		alpha = timeOfAnimationTimesUp / 0.25f;

		if (alpha > 1) { alpha = 1; }

		if (timeOfAnimationTimesUp > 0.25f) { krajAnimacije = true; }

		//update all colors over and over
		//pozadina
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);

		//try again
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alpha);

		//naslov
		red = zavrsniColorNaslov.r * alpha;
		green = zavrsniColorNaslov.g * alpha;
		blue = zavrsniColorNaslov.b * alpha;
		// The title again uses colour scaled by alpha in every channel, written to both the main
		// and hidden copies.
		textUMeniju [0].color = new Color (red, green, blue, zavrsniColorNaslov.a * alpha);
		textUMenijuSkrivenaLokacija [0].color = new Color (red, green, blue, zavrsniColorNaslov.a * alpha);

		//text
		for (int i = 1; i < 10; ++i) 
		{
			red = zavrsniKolorText.r * alpha;
			green = zavrsniKolorText.g * alpha;
			blue = zavrsniKolorText.b * alpha;
			textUMeniju [i].color = new Color (red, green, blue, zavrsniKolorText.a * alpha);
			textUMenijuSkrivenaLokacija [i].color = new Color (red, green, blue, zavrsniKolorText.a * alpha);
		}

		return krajAnimacije;
	}
}
