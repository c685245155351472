/*
 * Shows, fades and hides two overlay menus of the level: the times-up menu and the level-finished
 * menu. Each element exists twice, once at its normal spot and once as a copy in the
 * SkrivenaLokacija objects, which are shifted by the hidden-background camera constants, and every
 * method updates both copies together. The expected sequence is activate (set texts, font sizes
 * and positions), zero all colours, fade in frame by frame, fade out, then deactivate. The fade
 * methods are meant to be called once per frame; each adds Time.deltaTime to a shared timer field
 * and returns true once more than 0.25 s has passed. The last method seeds the counters and star
 * positions for the level-finished score animation.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level08 : MonoBehaviour {

	// pomocne metode za Times up           Metode za Times up

	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText){

		bool isFadeToiStekla=false;

		// The timer only grows here and nothing in this method resets it, so
		// timeOfAnimationTimesUp must be zeroed elsewhere before a new fade-out starts, or the
		// fade jumps straight to transparent.
		timeOfAnimationTimesUp+=Time.deltaTime;

		// Alpha falls linearly over 0.25 s. After 0.1 s it is 1 - 0.4 = 0.6; after 0.3 s it would
		// be -0.2, so the clamp holds it at 0.
		float noviAlpha=1-timeOfAnimationTimesUp/0.25f;
		if (noviAlpha<0.0f){
			noviAlpha=0.0f;
		}

		float tempAlpha=noviAlpha;

		// The check is strict and is separate from the clamp. At exactly 0.25 s the alpha is
		// already 0 but the method still returns false, so the caller needs one more frame to get
		// true.
		if (timeOfAnimationTimesUp>0.25f){
			isFadeToiStekla=true;
		}

		// RGB is set to the alpha value as well, so the four sprites darken toward black while
		// they turn transparent instead of fading at full brightness.
		timesUpPozadina.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		timesUpTryAgain.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);

		// All four channels of the title colour, alpha included, are scaled by the fade factor.
		// For example, a title colour of (1, 0.5, 0, 1) at factor 0.6 gives (0.6, 0.3, 0, 0.6).
		float R=zavrsniColorNaslov.r*noviAlpha;
		float G=zavrsniColorNaslov.g*noviAlpha;
		float B=zavrsniColorNaslov.b*noviAlpha;
		float A=zavrsniColorNaslov.a*noviAlpha;

		textUMeniju[0].color=new Color(R,G,B,A);
		textUMenijuSkrivenaLokacija[0].color=new Color(R,G,B,A);

		// Index 0 is the title and indices 1 to 9 use the body colour. Both text arrays must hold
		// at least 10 elements.
		for (int i=1; i<10; i++){
			R=zavrsniKolorText.r*noviAlpha;
			G=zavrsniKolorText.g*noviAlpha;
			B=zavrsniKolorText.b*noviAlpha;
			A=zavrsniKolorText.a*noviAlpha;
			textUMeniju[i].color=new Color(R,G,B,A);
			textUMenijuSkrivenaLokacija[i].color=new Color(R,G,B,A);
		}

		return isFadeToiStekla;

	}

	/// <summary>
	/// stringoviZaTimesUp must have at least 10 entries, because the loop indexes 0 to 9 without a
	/// check. Entry 0 becomes the title with fontSizeNaslov and the rest use fontSizeText.
	/// </summary>
	public void AktivirajTimesUp(string[]stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText){

		// Only activation happens here. Colours are left as they were, so ZatamniTimesUp is the
		// step that makes the menu start transparent before a fade.
		timesUpPozadina.SetActive(true);
		timesUpPozadinaSkrivenaLokacija.SetActive(true);
		timesUpTryAgain.SetActive(true);
		timesUpTryAgainSkrivenaLokacija.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		for (int i=0; i<10; i++){
			textUMeniju[i].text=stringoviZaTimesUp[i];
			textUMenijuSkrivenaLokacija[i].text=stringoviZaTimesUp[i];

			if (i==0){
				textUMeniju[i].fontSize=fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize=fontSizeNaslov;
			}
			else{
				textUMeniju[i].fontSize=fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize=fontSizeText;
			}
		}

		// Rows 0 to 4 are stacked vertically at x = 0. Row 1's height comes from a constant, and
		// rows 5 to 9 are parked at the local origin.
		textUMeniju[0].transform.localPosition=new Vector3(0, 200, 1);
		textUMeniju[1].transform.localPosition=new Vector3(0, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
		textUMeniju[2].transform.localPosition=new Vector3(0, 60, 1);
		textUMeniju[3].transform.localPosition=new Vector3(0, -20, 1);
		textUMeniju[4].transform.localPosition=new Vector3(0, -80, 1);
		textUMeniju[5].transform.localPosition=new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition=new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition=new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition=new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition=new Vector3(0, 0, 1);

		// The hidden copy uses the same row heights minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, at
		// the hidden camera's X, so it lines up with the hidden background. Rows 5 to 9 stay at
		// the origin as in the visible copy.
		textUMenijuSkrivenaLokacija[0].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[1].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition=new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition=new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition=new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition=new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition=new Vector3(0, 0, 1);

	}

	/// <summary>
	/// This hides the times-up sprites and the shared menu image. The text objects are not
	/// deactivated, so their content and colour remain until the next activation or Zatamni call.
	/// </summary>
	public void DeaktivirajTimesUp(){

		timesUpPozadina.SetActive(false);
		timesUpPozadinaSkrivenaLokacija.SetActive(false);
		timesUpTryAgain.SetActive(false);
		timesUpTryAgainSkrivenaLokacija.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);

	}

	/// <summary>
	/// Everything is set to fully transparent black without changing active state. Calling this
	/// before a fade-in makes the first frame start from invisible.
	/// </summary>
	public void ZatamniTimesUp(){

		timesUpPozadina.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		timesUpTryAgain.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(0,0,0,0);

		for (int i=0; i<10; i++){
			textUMeniju[i].color=new Color(0,0,0,0);
			textUMenijuSkrivenaLokacija[i].color=new Color(0,0,0,0);
		}

	}


	// pomocne metode za Level Finished
	public bool MouseOverLevelFinished(GameObject xxx){
		// Only the continue button reacts. When the hovered object is that button, its sprite is
		// replaced by the hover sprite taken from pattern object 1 and the method returns true, so
		// the caller knows a hit was found this frame.
		bool vratiMiPoENadjenojFrameProvere=false;
		if (levelFinishedContinue==xxx){
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite=mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			vratiMiPoENadjenojFrameProvere=true;
		}
		return vratiMiPoENadjenojFrameProvere;
	}
	
	public void MouseNotOverLevelFinished(){
		// This restores the normal sprite from pattern object 0. It runs regardless of which
		// object the pointer left.
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite=mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// The return value is a button code: 1 when the continue button was pressed and 0 for any
	/// other object, including null.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx){
		int kojePritisnuto=0;
		if (levelFinishedContinue==xxx){
			kojePritisnuto=1;
		}
		return kojePritisnuto;
	}

	public void SetTimeOfAnimationLevelFinishedToZero(){
		// All three level-finished fade methods share this timer, so it has to be reset between
		// the fade-in, the continue-button fade-in and the fade-out. Without a reset, the next
		// fade would report finished on its first call.
		timeOfAnimationLevelFinished=0;
	}

	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText){

		bool isFadeToiStekla=false;

		// The timer accumulates per call as in the times-up fade, but counts up toward full
		// visibility.
		timeOfAnimationLevelFinished+=Time.deltaTime;

		// Alpha rises linearly over 0.25 s. At 0.1 s it is 0.4, and past 0.25 s the quotient
		// exceeds 1 and is clamped to 1.
		float noviAlpha=timeOfAnimationLevelFinished/0.25f;
		if (noviAlpha>1.0f){
			noviAlpha=1.0f;
		}

		float tempAlpha=noviAlpha;

		if (timeOfAnimationLevelFinished>0.25f){
			isFadeToiStekla=true;
		}

		levelFinishedPozadina.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);

		// The three real stars get the same fade colour as their ghost outlines even though
		// AktivirajLevelFinished does not activate them. The colour is stored on the material, so
		// it applies whenever they become active.
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);

		textLevelCompletedPoints.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedTextPoints.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedBrojNadjenihSrcaText.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedBrojNadjenihSrcaBroj.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedBrojNadjenihSidraText.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedBrojNadjenihSidraBroj.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);

		// The title and body colours are scaled by the fade factor, as in the times-up fade.
		// tempAlpha equals noviAlpha, so the alpha channel is scaled the same way as RGB.
		float R=zavrsniColorNaslov.r*noviAlpha;
		float G=zavrsniColorNaslov.g*noviAlpha;
		float B=zavrsniColorNaslov.b*noviAlpha;
		float A=zavrsniColorNaslov.a*tempAlpha;

		textUMeniju[0].color=new Color(R,G,B,A);
		textUMenijuSkrivenaLokacija[0].color=new Color(R,G,B,A);

		for (int i=1; i<10; i++){
			R=zavrsniKolorText.r*noviAlpha;
			G=zavrsniKolorText.g*noviAlpha;
			B=zavrsniKolorText.b*noviAlpha;
			A=zavrsniKolorText.a*tempAlpha;
			textUMeniju[i].color=new Color(R,G,B,A);
			textUMenijuSkrivenaLokacija[i].color=new Color(R,G,B,A);
		}

		return isFadeToiStekla;



	}

	/// <summary>
	/// The continue button is faded on its own, after the rest of the panel, using the same shared
	/// timer. Call SetTimeOfAnimationLevelFinishedToZero first, or this fade returns true
	/// immediately.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton(){
		
		bool isFadeToiStekla=false;
		
		timeOfAnimationLevelFinished+=Time.deltaTime;
		
		float noviAlpha=timeOfAnimationLevelFinished/0.25f;
		if (noviAlpha>1.0f){
			noviAlpha=1.0f;
		}
		
		float tempAlpha=noviAlpha;
		
		if (timeOfAnimationLevelFinished>0.25f){
			isFadeToiStekla=true;
		}

		// Only the button's material changes. Its hover and normal sprites are swapped by the
		// mouse methods without touching this colour.
		levelFinishedContinue.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		
		return isFadeToiStekla;
		
		
		
	}





	/// <summary>
	/// The fade-out mirrors the fade-in, with alpha = 1 - t / 0.25 clamped at 0. It also includes
	/// the continue button, so one fade takes the whole panel out together.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText){

		bool isFadeToiStekla=false;

		timeOfAnimationLevelFinished+=Time.deltaTime;

		float noviAlpha=1-timeOfAnimationLevelFinished/0.25f;
		if (noviAlpha<0.0f){
			noviAlpha=0.0f;
		}

		float tempAlpha=noviAlpha;

		if (timeOfAnimationLevelFinished>0.25f){
			isFadeToiStekla=true;
		}

		levelFinishedPozadina.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		// The continue button is included here because, unlike the fade-in, the fade-out has no
		// separate button step.
		levelFinishedContinue.GetComponent<Renderer>().material.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		
		textLevelCompletedPoints.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedTextPoints.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedBrojNadjenihSrcaText.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedBrojNadjenihSrcaBroj.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedBrojNadjenihSidraText.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		textLevelCompletedBrojNadjenihSidraBroj.color=new Color(noviAlpha,noviAlpha,noviAlpha,tempAlpha);
		
		float R=zavrsniColorNaslov.r*noviAlpha;
		float G=zavrsniColorNaslov.g*noviAlpha;
		float B=zavrsniColorNaslov.b*noviAlpha;
		float A=zavrsniColorNaslov.a*tempAlpha;
		
		textUMeniju[0].color=new Color(R,G,B,A);
		textUMenijuSkrivenaLokacija[0].color=new Color(R,G,B,A);
		
		for (int i=1; i<10; i++){
			R=zavrsniKolorText.r*noviAlpha;
			G=zavrsniKolorText.g*noviAlpha;
			B=zavrsniKolorText.b*noviAlpha;
			A=zavrsniKolorText.a*tempAlpha;
			textUMeniju[i].color=new Color(R,G,B,A);
			textUMenijuSkrivenaLokacija[i].color=new Color(R,G,B,A);
		}
		
		return isFadeToiStekla;
		
	}


	// Postojece pomocne metode

	public void AktivirajLevelFinished(string[]stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText){
		// This activates the background, the three ghost star outlines and the continue button.
		// The real stars and flying star objects are not activated here.
		levelFinishedPozadina.SetActive(true);
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		levelFinishedContinue.SetActive(true);

		// The points counter starts at "0" and entry 1 of the strings becomes its label. The heart
		// and anchor count texts start empty.
		textLevelCompletedPoints.text="0";
		textLevelCompletedTextPoints.text=stringoviZaLevelFinished[1];
		textLevelCompletedBrojNadjenihSrcaText.text=string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text=string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text=string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text=string.Empty;
		slikaZaTextLevelCompleted.SetActive(true);

		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

		// First all ten strings are copied into both copies with their font sizes.
		// stringoviZaLevelFinished therefore needs at least 10 entries.
		for (int i=0; i<10; i++){
			textUMeniju[i].text=stringoviZaLevelFinished[i];
			textUMenijuSkrivenaLokacija[i].text=stringoviZaLevelFinished[i];
			if (i==0){
				textUMeniju[i].fontSize=fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize=fontSizeNaslov;
			}
			else{
				textUMeniju[i].fontSize=fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize=fontSizeText;
			}
		}

		// Then visible rows 1 to 9 are blanked, so at the normal location only the title shows
		// text, while the hidden copy keeps all ten strings.
		for (int i=1; i<10; i++){
			textUMeniju[i].text=string.Empty;
		}

		// In this layout the title is centred at height 210 and row 1 sits left of centre. Rows 2
		// and 3, then rows 4 and 5, form left and right columns at x = -460 and x = 460.
		textUMeniju[0].transform.localPosition=new Vector3(0, 210, 1);
		textUMeniju[1].transform.localPosition=new Vector3(-210, 125, 1);
		textUMeniju[2].transform.localPosition=new Vector3(-460, 65, 1);
		textUMeniju[3].transform.localPosition=new Vector3(460, 65, 1);
		textUMeniju[4].transform.localPosition=new Vector3(-460, 5, 1);
		textUMeniju[5].transform.localPosition=new Vector3(460, 5, 1);
		textUMeniju[6].transform.localPosition=new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition=new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition=new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition=new Vector3(0, 0, 1);
		
		textUMenijuSkrivenaLokacija[0].transform.localPosition=new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		// These X values are written as numbers, each equal to the visible x plus 10000 (for
		// example, -210 becomes 9790). They do not use POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so
		// changing that constant moves row 0 but not these rows.
		textUMenijuSkrivenaLokacija[1].transform.localPosition=new Vector3(9790, 125-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition=new Vector3(9540, 65-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition=new Vector3(10460, 65-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition=new Vector3(9540, 5-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition=new Vector3(10460, 5-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition=new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition=new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition=new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition=new Vector3(0, 0, 1);

	}

	/// <summary>
	/// Besides the objects that AktivirajLevelFinished turned on, this also turns off the real
	/// stars and every flying score and time star, up to their maximum counts.
	/// </summary>
	public void DeaktivirajLevelFinished(){
		levelFinishedPozadina.SetActive(false);
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		levelFinishedZvezdicaSidroGhost.SetActive(false);

		levelFinishedZvezdicaPredmeti.SetActive(false);
		levelFinishedZvezdicaSrce.SetActive(false);
		levelFinishedZvezdicaSidro.SetActive(false);
		levelFinishedContinue.SetActive(false);

		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
			zvezdicaScore[i].SetActive(false);
		}

		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
			zvezdicaTime[i].SetActive(false);
		}

		slikaZaTextLevelCompleted.SetActive(false);

		slikaZaMenijeULevelu.SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Every level-finished sprite and text is zeroed, including the continue button, so both
	/// fade-ins start from invisible. Active state is not changed.
	/// </summary>
	public void ZatamniLevelFinished(){

		levelFinishedPozadina.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		levelFinishedContinue.GetComponent<Renderer>().material.color=new Color(0,0,0,0);
		
		textLevelCompletedPoints.color=new Color(0,0,0,0);
		textLevelCompletedTextPoints.color=new Color(0,0,0,0);
		textLevelCompletedBrojNadjenihSrcaText.color=new Color(0,0,0,0);
		textLevelCompletedBrojNadjenihSrcaBroj.color=new Color(0,0,0,0);
		textLevelCompletedBrojNadjenihSidraText.color=new Color(0,0,0,0);
		textLevelCompletedBrojNadjenihSidraBroj.color=new Color(0,0,0,0);
		
		
		for (int i=0; i<10; i++){
			textUMeniju[i].color=new Color(0,0,0,0);
			textUMenijuSkrivenaLokacija[i].color=new Color(0,0,0,0);
		}
		

	}

	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished(){
		// The score-star animation starts running and the time-star animation starts stopped. The
		// displayed score and time start from the player's current points and remaining time.
		animiranjeUTokuIzScore=true;
		animiranjeUTokuIzTime=false;
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena=0.0f;
		brojPoenaKojiSePrikazujuUScore=currentPlayerBrojPoena;
		vremeKojeSePrikazujeUTime=currentPlayerPreostaloVreme;
		brojPoenaIgracaLevelCompleted=0;
		// The relaxed-mode total takes the current points. The timed-mode total gets the remaining
		// time only when currentPlayerTimedRelaxedMode is 0, and stays 0 for any other mode.
		brojPoenaIgracaLevelCompletedIzRelaxedMode=currentPlayerBrojPoena;
		brojPoenaIgracaLevelCompletedIzTimedMode=0;
		if (currentPlayerTimedRelaxedMode==0){
			brojPoenaIgracaLevelCompletedIzTimedMode=currentPlayerPreostaloVreme;
		}
		ukupanPrebaceniBrojPoena=0;
		indexZaCekanje=0;
		indexPoslednjeIspusteneZvezdiceScore=0;
		indexPoslednjeIspusteneZvezdiceTime=0;
		// All per-frame waiting slots are cleared: wait time 0, not waiting, and 0 points to
		// transfer.
		for (int i=0; i<MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++){
			vremeCekanjaZaPrikazPoena[i]=0.0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i]=false;
			brojPoenaKojiPrebacujemoUFrame[i]=0;
		}

		// Every score star resets to fully opaque with zero animation time, at the start point
		// given by the X constant and y = 544.
		for (int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
			animacijaUTokuScoreLevelCompleted[i]=false;
			alphaZvezdiceIzScore[i]=1.0f;
			timeOfAnimationZvezdicaIzScore[i]=0.0f;
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i]=POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i]=544;
		}

		// Only the first score star is shown and animating at the start. The next time star is
		// released after 0.1 s.
		zvezdicaScore[0].SetActive(true);
		animacijaUTokuScoreLevelCompleted[0]=true;
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime=0.1f;


		// All score stars fly to the same target at (230, 125) and all time stars to (280, 125),
		// so each group lands on one point.
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
			krajnjaPozicijaZvezdiceIzScoreKoordinataX[i]=230;
			
			krajnjaPozicijaZvezdiceIzScoreKoordinataY[i]=125;
		}

		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
			krajnjaPozicijaZvezdiceIzTimeKoordinataX[i]=280;
			
			krajnjaPozicijaZvezdiceIzTimeKoordinataY[i]=125;
		}


		// Time stars reset to opaque, not animating and zero animation time, starting from (697,
		// 544).
		for(int i=0; i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
			animacijaUTokuTimeLevelCompleted[i]=false;
			alphaZvezdiceIzTime[i]=1.0f;
			timeOfAnimationZvezdicaIzTime[i]=0.0f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i]=697;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i]=544;
		}

	}
}
