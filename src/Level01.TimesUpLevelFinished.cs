/*
 * Drives the two end-of-level overlays of Level01: the time-up screen and the level-finished
 * screen. Each has an Aktiviraj method that switches its objects on and fills and places the ten
 * menu texts, and a Zatamni method that makes everything fully transparent. Each also has
 * frame-by-frame fade methods that return true once their 0.25 second timer is past, and a
 * Deaktiviraj method that switches the objects off. Every menu text, and several sprites, are
 * written twice: once to the visible object and once to its SkrivenaLokacija counterpart. The
 * level-finished fades all share timeOfAnimationLevelFinished, which
 * SetTimeOfAnimationLevelFinishedToZero clears; the time-up fade-out uses its own accumulator
 * timeOfAnimationTimesUp, which this file never clears.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour {
	
	/// <summary>
	/// Advances the time-up fade-out by one frame and returns true once it is done. The factor is 1
	/// - t/0.25, clamped at 0, and it scales RGB as well as alpha, so everything darkens toward
	/// black while turning transparent. For example, t = 0.1 gives 0.6, and t = 0.3 gives -0.2,
	/// which is clamped to 0. Completion tests t &gt; 0.25, so a frame where t is exactly 0.25
	/// draws factor 0 but still returns false.
	/// </summary>
	public bool LevelFadeOutTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool animacijaZavrsena = false;
		// The timer only grows here. It has to be zeroed before the first call of a new fade, or
		// the fade starts part-way through or already finished.
		timeOfAnimationTimesUp += Time.deltaTime;
		
		float vrednostColora;
		float vrednostAlphe;
		float duzinaTrajanjaAnimacije0_25sec = 0.25f;
		
		vrednostColora = 1f - timeOfAnimationTimesUp/duzinaTrajanjaAnimacije0_25sec;
		if(vrednostColora < 0f) {
			vrednostColora = 0f;
		}
		
		vrednostAlphe = vrednostColora;
		
		if(timeOfAnimationTimesUp > duzinaTrajanjaAnimacije0_25sec) {
			animacijaZavrsena = true;
		}
		
		// The four time-up sprites get plain grey levels: white at factor 1, fading to transparent
		// black at factor 0.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		
		// The title at index 0 fades from zavrsniColorNaslov, and the other nine lines fade from
		// zavrsniKolorText, with each channel scaled by the same factor. For example, a title
		// colour of (1, 0.8, 0, 1) at factor 0.5 becomes (0.5, 0.4, 0, 0.5).
		float rValue = zavrsniColorNaslov.r * vrednostColora;
		float gValue = zavrsniColorNaslov.g * vrednostColora;
		float bValue = zavrsniColorNaslov.b * vrednostColora;
		float aValue = zavrsniColorNaslov.a * vrednostAlphe;
		textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
		textUMenijuSkrivenaLokacija[0].color = new Color(rValue, gValue, bValue, aValue);
		
		// Indices 1 through 9 are written, so textUMeniju and textUMenijuSkrivenaLokacija must
		// each hold at least ten elements.
		for(int i=1; i<10; i++) {
			rValue = zavrsniKolorText.r * vrednostColora;
			gValue = zavrsniKolorText.g * vrednostColora;
			bValue = zavrsniKolorText.b * vrednostColora;
			aValue = zavrsniKolorText.a * vrednostAlphe;
			textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
			textUMenijuSkrivenaLokacija[i].color = new Color(rValue, gValue, bValue, aValue);
		}
		
		return animacijaZavrsena;
	}
	
	/// <summary>
	/// Switches on the time-up objects and fills both text arrays from stringoviZaTimesUp, which
	/// must have at least ten entries; index 0 gets the title font size and the rest get the text
	/// size. Colours are not touched, so the texts keep whatever colour the last fade or
	/// ZatamniTimesUp left on them.
	/// </summary>
	public void AktivirajTimesUp (string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText) {
		timesUpPozadina.SetActive(true);
		timesUpPozadinaSkrivenaLokacija.SetActive(true);
		timesUpTryAgain.SetActive(true);
		timesUpTryAgainSkrivenaLokacija.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		for(int i=0; i<10; i++) {
			textUMeniju[i].text = stringoviZaTimesUp[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];
			if(i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else {
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}
		
		textUMeniju[0].transform.localPosition = new Vector3(0f, 200f, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(0f, 120f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(0f, 60f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(0f, -20f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(0f, -80f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		// The counterparts use the same y values minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, with
		// x set to POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. Changing a visible y therefore needs
		// the matching change here.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 120f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}
	
	/// <summary>
	/// Switches off the same six objects that AktivirajTimesUp switched on; text contents and
	/// colours are left as they are.
	/// </summary>
	public void DeaktivirajTimesUp () {
		timesUpPozadina.SetActive(false);
		timesUpPozadinaSkrivenaLokacija.SetActive(false);
		timesUpTryAgain.SetActive(false);
		timesUpTryAgainSkrivenaLokacija.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	/// <summary>
	/// Sets the four time-up sprites and all twenty texts to (0, 0, 0, 0). These are the same
	/// values a completed time-up fade-out leaves behind.
	/// </summary>
	public void ZatamniTimesUp () {
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		for(int i=0; i<10; i++) {
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
		}
	}
	
	/// <summary>
	/// Hover test: when xxx is the continue button, its sprite is replaced with the one on
	/// mustraLevelFinishedContinue[1] and true is returned. A false result does not restore the
	/// sprite; MouseNotOverLevelFinished does that by copying from element 0.
	/// </summary>
	public bool MouseOverLevelFinished (GameObject xxx) {
		bool isOver = false;
		if(levelFinishedContinue == xxx) {
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			isOver = true;
		}
		return isOver;
	}
	
	public void MouseNotOverLevelFinished () {
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Returns 1 when xxx is the continue button and 0 for any other object.
	/// </summary>
	public int PritisnutoDugmeLevelFinished (GameObject xxx) {
		int pritisnutoDugme = 0;
		if(levelFinishedContinue == xxx) {
			pritisnutoDugme = 1;
		}
		return pritisnutoDugme;
	}
	
	/// <summary>
	/// Clears the timer shared by LevelFadeInLevelFinished, LevelFadeInLevelFinishedContinueButton
	/// and LevelFadeOutLevelFinished. Call it before starting each of them: each one only adds
	/// Time.deltaTime, so without the reset it would begin where the previous fade stopped and
	/// report completion at once.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero () {
		timeOfAnimationLevelFinished = 0f;
	}
	
	/// <summary>
	/// Fades in the level-finished panel by one frame. The factor is t/0.25, clamped at 1, and it
	/// scales RGB and alpha alike, so t = 0.05 gives 0.2 and t = 0.4 gives 1. It returns true on
	/// the first frame where t is above 0.25.
	/// </summary>
	public bool LevelFadeInLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool animacijaZavrsena = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		
		float vrednostColora;
		float vrednostAlphe;
		float duzinaTrajanjaAnimacije0_25sec = 0.25f;
		
		vrednostColora = timeOfAnimationLevelFinished/duzinaTrajanjaAnimacije0_25sec;
		if(vrednostColora > 1f) {
			vrednostColora = 1f;
		}
		
		vrednostAlphe = vrednostColora;
		
		if(timeOfAnimationLevelFinished > duzinaTrajanjaAnimacije0_25sec) {
			animacijaZavrsena = true;
		}
		
		// The continue button is not in this list. It fades in separately through
		// LevelFadeInLevelFinishedContinueButton, on the same timer.
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		
		// The six level-completed text fields fade toward white, whereas the menu texts below fade
		// toward the colours passed in.
		textLevelCompletedPoints.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedTextPoints.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedBrojNadjenihSidraText.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		
		float rValue = zavrsniColorNaslov.r * vrednostColora;
		float gValue = zavrsniColorNaslov.g * vrednostColora;
		float bValue = zavrsniColorNaslov.b * vrednostColora;
		float aValue = zavrsniColorNaslov.a * vrednostAlphe;
		textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
		textUMenijuSkrivenaLokacija[0].color = new Color(rValue, gValue, bValue, aValue);
		
		for(int i=1; i<10; i++) {
			rValue = zavrsniKolorText.r * vrednostColora;
			gValue = zavrsniKolorText.g * vrednostColora;
			bValue = zavrsniKolorText.b * vrednostColora;
			aValue = zavrsniKolorText.a * vrednostAlphe;
			textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
			textUMenijuSkrivenaLokacija[i].color = new Color(rValue, gValue, bValue, aValue);
		}
		
		return animacijaZavrsena;
	}
	
	/// <summary>
	/// Fades only the continue button from transparent black to white, on the same 0.25 second
	/// curve. It shares timeOfAnimationLevelFinished with the panel fade, so the timer must be
	/// cleared between the two; otherwise the button appears at full strength on its first frame.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton () {
		bool animacijaZavrsena = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		
		float vrednost;
		float duzinaTrajanjaAnimacije0_25sec = 0.25f;
		
		vrednost = timeOfAnimationLevelFinished/duzinaTrajanjaAnimacije0_25sec;
		if(vrednost > 1f) {
			vrednost = 1f;
		}
		
		if(timeOfAnimationLevelFinished > duzinaTrajanjaAnimacije0_25sec) {
			animacijaZavrsena = true;
		}
		
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(vrednost, vrednost, vrednost, vrednost);
		
		return animacijaZavrsena;
	}
	
	/// <summary>
	/// Fades out everything the panel fade-in brought up, plus the continue button, using 1 -
	/// t/0.25 clamped at 0 on the shared timer. For example, at t = 0.2 every element sits at
	/// factor 0.2, and it returns true once t passes 0.25.
	/// </summary>
	public bool LevelFadeOutLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool animacijaZavrsena = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		
		float vrednostColora;
		float vrednostAlphe;
		float duzinaTrajanjaAnimacije0_25sec = 0.25f;
		
		vrednostColora = 1f - timeOfAnimationLevelFinished/duzinaTrajanjaAnimacije0_25sec;
		if(vrednostColora < 0f) {
			vrednostColora = 0f;
		}
		
		vrednostAlphe = vrednostColora;
		
		if(timeOfAnimationLevelFinished > duzinaTrajanjaAnimacije0_25sec) {
			animacijaZavrsena = true;
		}
		
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		
		textLevelCompletedPoints.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedTextPoints.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedBrojNadjenihSidraText.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlphe);
		
		float rValue = zavrsniColorNaslov.r * vrednostColora;
		float gValue = zavrsniColorNaslov.g * vrednostColora;
		float bValue = zavrsniColorNaslov.b * vrednostColora;
		float aValue = zavrsniColorNaslov.a * vrednostAlphe;
		textUMeniju[0].color = new Color(rValue, gValue, bValue, aValue);
		textUMenijuSkrivenaLokacija[0].color = new Color(rValue, gValue, bValue, aValue);
		
		for(int i=1; i<10; i++) {
			rValue = zavrsniKolorText.r * vrednostColora;
			gValue = zavrsniKolorText.g * vrednostColora;
			bValue = zavrsniKolorText.b * vrednostColora;
			aValue = zavrsniKolorText.a * vrednostAlphe;
			textUMeniju[i].color = new Color(rValue, gValue, bValue, aValue);
			textUMenijuSkrivenaLokacija[i].color = new Color(rValue, gValue, bValue, aValue);
		}
		
		return animacijaZavrsena;
	}
	
	/// <summary>
	/// Switches on the panel, the three ghost stars, the continue button and the image objects,
	/// then fills the texts. Only the ghost versions of the stars are activated here; the three
	/// solid stars are left as they are, although DeaktivirajLevelFinished switches both sets off.
	/// </summary>
	public void AktivirajLevelFinished (string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText) {
		levelFinishedPozadina.SetActive(true);
		
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		
		levelFinishedContinue.SetActive(true);
		
		// The points field starts at "0". Its label reuses stringoviZaLevelFinished[1], the same
		// entry given to textUMeniju[1] before that line is emptied below.
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
		
		// The heart and anchor count fields start empty.
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
		
		slikaZaTextLevelCompleted.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		// stringoviZaLevelFinished must hold at least ten entries, because every index up to 9 is
		// read.
		for(int i=0; i<10; i++) {
			textUMeniju[i].text = stringoviZaLevelFinished[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];
			if(i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else {
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}
		
		//prvo postavon text na prazne stringove da ne bi video text poruke koje predstavljaju najgori slucaj po duzini (da se ne bi videlo da poruke prelaze preko ivice ekrana)
		for(int i=1; i<10; i++) {
			// Only the visible array is emptied. The counterparts in textUMenijuSkrivenaLokacija
			// keep the strings just assigned, and the title at index 0 stays filled in both
			// arrays.
			textUMeniju[i].text = string.Empty;
		}
		
		textUMeniju[0].transform.localPosition = new Vector3(0f, 210f, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(-210f, 125f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(-460f, 65f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(460f, 65f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(-460f, 5f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(460f, 5f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		// These x literals equal the visible x plus 10000 (for example, -210 + 10000 = 9790 and
		// 460 + 10000 = 10460), while the title uses POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
		// Editing a visible x means editing its literal here as well.
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790f, 125f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540f, 65f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460f, 65f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540f, 5f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460f, 5f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}
	
	/// <summary>
	/// Switches off every level-finished object, including the solid stars and each zvezdicaScore
	/// and zvezdicaTime entry up to their maximum counts, so stars left on by an unfinished
	/// animation are cleared too.
	/// </summary>
	public void DeaktivirajLevelFinished () {
		levelFinishedPozadina.SetActive(false);
		
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		levelFinishedZvezdicaSidroGhost.SetActive(false);
		
		levelFinishedZvezdicaPredmeti.SetActive(false);
		levelFinishedZvezdicaSrce.SetActive(false);
		levelFinishedZvezdicaSidro.SetActive(false);
		
		levelFinishedContinue.SetActive(false);
		
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore[i].SetActive(false);
		}
		
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime[i].SetActive(false);
		}
		
		slikaZaTextLevelCompleted.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	/// <summary>
	/// Sets every level-finished sprite, the continue button, and all level-completed and menu
	/// texts to transparent black. The zvezdicaScore and zvezdicaTime stars are not touched.
	/// </summary>
	public void ZatamniLevelFinished () {
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		textLevelCompletedPoints.color = new Color(0f, 0f, 0f, 0f);
		textLevelCompletedTextPoints.color = new Color(0f, 0f, 0f, 0f);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(0f, 0f, 0f, 0f);
		textLevelCompletedBrojNadjenihSidraText.color = new Color(0f, 0f, 0f, 0f);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0f, 0f, 0f, 0f);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0f, 0f, 0f, 0f);
		
		for(int i=0; i<10; i++) {
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0f, 0f, 0f, 0f);
		}
	}
	
	/// <summary>
	/// Resets the star animation state before it runs: the score phase is flagged as running and
	/// the time phase is not. The displayed points and time start from the player's current values,
	/// and every wait slot and star slot is cleared.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished () {
		animiranjeUTokuIzScore = true;
		animiranjeUTokuIzTime = false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
		
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		
		brojPoenaIgracaLevelCompleted = 0;
		
		// The relaxed-mode part is taken from currentPlayerBrojPoena whatever the mode.
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		
		// The timed part becomes the remaining time only when currentPlayerTimedRelaxedMode is 0;
		// otherwise it stays 0.
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;
		if(currentPlayerTimedRelaxedMode == 0) {
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}
		
		ukupanPrebaceniBrojPoena = 0;
		
		indexZaCekanje = 0;
		
		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;
		
		// Each of the MAX_BROJ_FREJMOVA_ZA_CEKANJE wait slots is set back to no wait, not running,
		// and zero points to move.
		for(int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++) {
			vremeCekanjaZaPrikazPoena[i] = 0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0;
		}
		
		// Every score star starts fully opaque at
		// (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544), with its timer at zero and no
		// animation running.
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			animacijaUTokuScoreLevelCompleted[i] = false;
			alphaZvezdiceIzScore[i] = 1f;
			timeOfAnimationZvezdicaIzScore[i] = 0f;
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f;
		}
		
		// Only the first score star is switched on and marked as animating; the rest are only
		// reset here.
		zvezdicaScore[0].SetActive(true);
		animacijaUTokuScoreLevelCompleted[0] = true;
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;
		
		// Every score star gets the target (230, 125), and every time star gets (280, 125), just
		// to the right of it.
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230f;
			krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125f;
		}
		
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280f;
			krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125f;
		}
		
		// Time stars start fully opaque at (697, 544), with their timers at zero and no animation
		// running.
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			animacijaUTokuTimeLevelCompleted[i] = false;
			alphaZvezdiceIzTime[i] = 1f;
			timeOfAnimationZvezdicaIzTime[i] = 0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f;
		}
	}
}
