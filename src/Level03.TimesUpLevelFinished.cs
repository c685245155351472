/*
 * These methods drive two overlays in Level03: a "times up" panel and a "level finished" panel.
 * Each overlay has a setup method that enables its objects, fills ten menu text slots and
 * positions them. Every slot has a mirrored copy placed at the hidden location, offset by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The Zatamni
 * methods snap everything to transparent black, and the Deaktiviraj methods switch the objects
 * off. The fade methods are meant to run once per frame: each adds Time.deltaTime to a timer field
 * and returns true once more than 0.25 s have passed. The three level-finished fades share one
 * timer, which SetTimeOfAnimationLevelFinishedToZero resets. The last method seeds the counters,
 * flags, positions and targets for the star and point transfer animation.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {

	//FUNKCIJE ZA TIMES UP (ANIMACIJA)

	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Stays false until the timer passes 0.25 s, so a per-frame caller can use the return
		// value to know when the fade has finished.
		bool zavrsenaAnimacija = false;
		
		// The timer accumulates across calls and is not reset in this method, so it must be 0
		// before the first call of a fade. A leftover value above 0.25 would make the fade jump
		// straight to its end on the first frame.
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		
		//vreme animacije je 0.25 sekundi, dakle, brzina promene je 1/0.25f
		float timeOfAnimationScaleFromOneToZero = 1.0f - timeOfAnimationTimesUp / 0.25f;
		
		// Past 0.25 s the formula goes negative, for example 0.3 s gives 1 - 1.2 = -0.2. The scale
		// is held at 0 so that every colour ends at exactly transparent black. At 0.1 s the scale
		// is 1 - 0.1/0.25 = 0.6.
		if(timeOfAnimationScaleFromOneToZero < 0.0f)
		{
			timeOfAnimationScaleFromOneToZero = 0.0f; //obezbedjujemo da ne ide ispod 0
		}
		
		//color.a se menja od 1 do 0 (tj. od neprovidnog do providnog)
		float alfaProlaska = timeOfAnimationScaleFromOneToZero;
		
		//obezbedjujemo da se animacija zavrsi
		if(timeOfAnimationTimesUp > 0.25f)
		{
			// The test is strict, so a frame that lands exactly on 0.25 s still returns false; the
			// next frame returns true with the colours already at 0.
			zavrsenaAnimacija = true;
		}

		// RGB and alpha all use the same scale, so the sprite tint darkens toward black while it
		// becomes transparent. At scale 0.6 the colour is (0.6, 0.6, 0.6, 0.6).
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                    alfaProlaska);

		// The hidden-location copy gets the identical colour, so both copies of each element stay
		// in step through the fade.
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                                    alfaProlaska);

		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                    alfaProlaska);

		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                                    alfaProlaska);

		//za naslov
		float redZ1 = zavrsniColorNaslov.r * timeOfAnimationScaleFromOneToZero;
		// The title colour is scaled channel by channel, so it dims from zavrsniColorNaslov toward
		// black rather than toward white.
		float greenZ1 = zavrsniColorNaslov.g * timeOfAnimationScaleFromOneToZero;
		float blueZ1 = zavrsniColorNaslov.b * timeOfAnimationScaleFromOneToZero;
		// Alpha is the target alpha times the scale, so a title colour with alpha 0.5 fades from
		// 0.5 down to 0.
		float alphaZ1 = zavrsniColorNaslov.a * alfaProlaska;
		
		// Slot 0 is the title and is the only slot that uses zavrsniColorNaslov.
		textUMeniju[0].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
		textUMenijuSkrivenaLokacija[0].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
		
		//za ostalo
		for(int i = 1; i < 10; i++)
		{
			// Slots 1 to 9 all get the same colour, derived from zavrsniKolorText. Both text
			// arrays must have at least ten elements, or the loop throws.
			redZ1 = zavrsniKolorText.r * timeOfAnimationScaleFromOneToZero;
			greenZ1 = zavrsniKolorText.g * timeOfAnimationScaleFromOneToZero;
			blueZ1 = zavrsniKolorText.b * timeOfAnimationScaleFromOneToZero;
			alphaZ1 = zavrsniKolorText.a * alfaProlaska;
			
			textUMeniju[i].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
			textUMenijuSkrivenaLokacija[i].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
		}
		
		// Returns true on the first frame after 0.25 s, by which point every colour set above is
		// fully transparent.
		return zavrsenaAnimacija;
	}
	
	//FUNKCIJE ZA TIMES UP (AKTIVIRANJE TEKSTOVA, ...)
	public void AktivirajTimesUp(string [] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		// The setup enables four times-up sprites (each with a hidden-location copy) and both menu
		// background images.
		timesUpPozadina.SetActive(true);
		
		timesUpPozadinaSkrivenaLokacija.SetActive(true);
		
		timesUpTryAgain.SetActive(true);
		
		timesUpTryAgainSkrivenaLokacija.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		//postavljanje stringova
		for(int i = 0; i < 10; ++i)
		{
			// stringoviZaTimesUp must hold at least ten strings. Both the visible slot and its
			// copy receive the same text.
			textUMeniju[i].text = stringoviZaTimesUp[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];
			
			// Only slot 0 gets the title font size; slots 1 to 9 share fontSizeText.
			if(i == 0)
			{
				//naslov
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else
			{
				//podnaslov
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}
		
		//naslov
		textUMeniju[0].transform.localPosition = new Vector3(0.0f, 200.0f, 1.0f);
		// The visible rows stack downward: the title at y 200, row 1 at
		// TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, then 60, -20 and -80.
		textUMeniju[1].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(0.0f, 60.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(0.0f, -20.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(0.0f, -80.0f, 1.0f);
		// Slots 5 to 9 are parked at the origin, even though they still received their strings
		// from the array above.
		textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		
		// Each copy uses the same Y as its visible slot minus
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, at X = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. For
		// example, the title sits at 200 minus that offset.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                                200.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                                TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                                60.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                                -20.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                                -80.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		// Copies 5 to 9 are placed at (0, 0, 1) local, not shifted to the hidden location like
		// slots 0 to 4.
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}
	
	/// <summary>
	/// Switches off exactly the six objects that AktivirajTimesUp enabled. Text contents and
	/// colours are left as they are.
	/// </summary>
	public void DeaktivirajTimesUp()
	{
		timesUpPozadina.SetActive(false);
		
		timesUpPozadinaSkrivenaLokacija.SetActive(false);
		
		timesUpTryAgain.SetActive(false);
		
		timesUpTryAgainSkrivenaLokacija.SetActive(false);
		
		slikaZaMenijeULevelu.SetActive(false);
		
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	//FUNKCIJE ZA TIMES UP (POMOCNE)

	public void ZatamniTimesUp()
	{
		// Sets the same end state that a completed LevelFadeOutTimesUp reaches, all zeros, without
		// waiting for the fade.
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		// All ten slots are cleared, including the title in slot 0.
		for(int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}



	//FUNKCIJE ZA LEVEL FINISHED (KLIKOVI)
	
	/*POMOCNE FUNKCIJE*/
	public bool MouseOverLevelFinished(GameObject xxx)
	{
		// Only levelFinishedContinue is recognised. For that button, its sprite is replaced with
		// the sprite of mustraLevelFinishedContinue[1] and true is returned; any other object
		// leaves the sprites untouched and returns false.
		bool mouseOverLevelFIhishedButton = false;
		
		// This compares GameObject references, so only the exact button instance matches; a child
		// or a copy of it does not.
		if(levelFinishedContinue == xxx)
		{
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			mouseOverLevelFIhishedButton = true;
		}
		
		return mouseOverLevelFIhishedButton;
	}
	
	/// <summary>
	/// Unconditionally restores the sprite from mustraLevelFinishedContinue[0]. Together with the
	/// method above, this requires that array to have at least two elements.
	/// </summary>
	public void MouseNotOverLevelFinished()
	{
		// This runs even when the pointer was never over the button, which is harmless because it
		// just reassigns the element-0 sprite.
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Maps the clicked object to a code: 1 for the continue button, 0 for anything else.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx)
	{
		// 0 is the default result for any object that is not the continue button.
		int pritisnutoLevelFinished = 0;
		
		if(levelFinishedContinue == xxx)
		{
			pritisnutoLevelFinished = 1;
		}
		
		return pritisnutoLevelFinished;
	}





	//FUNKCIJE ZA LEVEL FINISHED (ANIMACIJA)

	public void SetTimeOfAnimationLevelFinishedToZero()
	{
		// Needed before each level-finished fade, because all three fades add to this one timer.
		// Without a reset, the continue-button fade run right after the panel fade would start
		// above 0.25 s and finish on its first frame.
		timeOfAnimationLevelFinished = 0.0f;
	}

	/// <summary>
	/// Mirror of the fade-out: the scale rises as elapsed/0.25 and is clamped at 1, so at 0.1 s it
	/// is 0.4. It covers the background, all six star sprites, the six level-completed text fields
	/// and the ten menu slots. The continue button is not included; it has its own fade below.
	/// </summary>
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		// Stays false until the shared timer passes 0.25 s.
		bool zavrsenaAnimacija = false;
		
		// Adds to the same timer used by the other two level-finished fades.
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		
		//color.a se menja od 0 do 1 (tj. od providnog do neprovidnog)
		//vreme animacije je 0.25 sekundi, dakle, brzina promene je 1/0.25f
		float timeOfAnimationScaleFromZeroToOneTemp = timeOfAnimationLevelFinished / 0.25f;
		
		// The clamp keeps colours at full value after 0.25 s; for example, 0.3 s would otherwise
		// give 1.2.
		if(timeOfAnimationScaleFromZeroToOneTemp > 1.0f)
		{
			timeOfAnimationScaleFromZeroToOneTemp = 1.0f; //obezbedjujemo da ne ide preko 1
		}
		
		// The clamped value is used unchanged for both the RGB channels and alpha.
		float timeOfAnimationScaleFromZeroToOne = timeOfAnimationScaleFromZeroToOneTemp;
		
		//color.a se menja od 0 do 1 (tj. od providnog do neprovidnog)
		float alfaProlaska = timeOfAnimationScaleFromZeroToOne;
		
		//obezbedjujemo da se animacija zavrsi
		if(timeOfAnimationLevelFinished > 0.25f)
		{
			// The test is strict, so the frame that first exceeds 0.25 s returns true, with every
			// colour already at full.
			zavrsenaAnimacija = true;
		}

		// The tint goes from (0, 0, 0, 0) to (1, 1, 1, 1), so at the end the sprite shows its own
		// texture colours, fully opaque.
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromZeroToOne, 
		                                                                          timeOfAnimationScaleFromZeroToOne, 
		                                                                          timeOfAnimationScaleFromZeroToOne, 
		                                                                          alfaProlaska);

		// Both the ghost and the real star sprites are faded in. AktivirajLevelFinished enables
		// only the ghost variants, so the real stars become visible only while active.
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromZeroToOne, 
		                                                                                       timeOfAnimationScaleFromZeroToOne, 
		                                                                                       timeOfAnimationScaleFromZeroToOne, 
		                                                                                       alfaProlaska);

		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromZeroToOne, 
		                                                                                   timeOfAnimationScaleFromZeroToOne, 
		                                                                                   timeOfAnimationScaleFromZeroToOne, 
		                                                                                   alfaProlaska);

		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromZeroToOne, 
		                                                                                    timeOfAnimationScaleFromZeroToOne, 
		                                                                                    timeOfAnimationScaleFromZeroToOne, 
		                                                                                    alfaProlaska);

		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromZeroToOne, 
		                                                                                  timeOfAnimationScaleFromZeroToOne, 
		                                                                                  timeOfAnimationScaleFromZeroToOne, 
		                                                                                  alfaProlaska);

		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromZeroToOne, 
		                                                                              timeOfAnimationScaleFromZeroToOne, 
		                                                                              timeOfAnimationScaleFromZeroToOne, 
		                                                                              alfaProlaska);

		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromZeroToOne, 
		                                                                               timeOfAnimationScaleFromZeroToOne, 
		                                                                               timeOfAnimationScaleFromZeroToOne, 
		                                                                               alfaProlaska);

		// The six level-completed text fields fade toward opaque white, not toward a colour passed
		// in by the caller.
		textLevelCompletedPoints.color = new Color(	timeOfAnimationScaleFromZeroToOne, 
		                                           	timeOfAnimationScaleFromZeroToOne, 
		                                           	timeOfAnimationScaleFromZeroToOne, 
		                                           	alfaProlaska);
		
		textLevelCompletedTextPoints.color = new Color(	timeOfAnimationScaleFromZeroToOne, 
		                                               	timeOfAnimationScaleFromZeroToOne, 
		                                               	timeOfAnimationScaleFromZeroToOne, 
		                                               	alfaProlaska);
		
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(timeOfAnimationScaleFromZeroToOne, 
		                                                         timeOfAnimationScaleFromZeroToOne, 
		                                                         timeOfAnimationScaleFromZeroToOne, 
		                                                         alfaProlaska);
		
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(timeOfAnimationScaleFromZeroToOne, 
		                                                         timeOfAnimationScaleFromZeroToOne, 
		                                                         timeOfAnimationScaleFromZeroToOne, 
		                                                         alfaProlaska);
		
		textLevelCompletedBrojNadjenihSidraText.color = new Color(	timeOfAnimationScaleFromZeroToOne, 
		                                                       		timeOfAnimationScaleFromZeroToOne, 
		                                                       		timeOfAnimationScaleFromZeroToOne, 
		                                                       		alfaProlaska);
		
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(	timeOfAnimationScaleFromZeroToOne, 
		                                                       		timeOfAnimationScaleFromZeroToOne, 
		                                                       		timeOfAnimationScaleFromZeroToOne, 
		                                                       		alfaProlaska);

		//za naslov
		float redZ1 = zavrsniColorNaslov.r * timeOfAnimationScaleFromZeroToOne;
		// The title scales up to zavrsniColorNaslov; slots 1 to 9 scale up to zavrsniKolorText.
		float greenZ1 = zavrsniColorNaslov.g * timeOfAnimationScaleFromZeroToOne;
		float blueZ1 = zavrsniColorNaslov.b * timeOfAnimationScaleFromZeroToOne;
		float alphaZ1 = zavrsniColorNaslov.a * alfaProlaska;
		
		// The title slot and its hidden-location copy receive the same colour.
		textUMeniju[0].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
		textUMenijuSkrivenaLokacija[0].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
		
		//za ostalo
		for(int i = 1; i < 10; ++i)
		{
			// Every slot from 1 to 9 gets an identical colour on each frame.
			redZ1 = zavrsniKolorText.r * timeOfAnimationScaleFromZeroToOne;
			greenZ1 = zavrsniKolorText.g * timeOfAnimationScaleFromZeroToOne;
			blueZ1 = zavrsniKolorText.b * timeOfAnimationScaleFromZeroToOne;
			alphaZ1 = zavrsniKolorText.a * alfaProlaska;
			
			textUMeniju[i].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
			textUMenijuSkrivenaLokacija[i].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
		}
		
		// Returns true once the panel is fully faded in. The shared timer must be reset before the
		// continue-button fade.
		return zavrsenaAnimacija;
	}
	
	/// <summary>
	/// Runs the same 0.25 s ramp from 0 to 1, but only on the continue button's renderer. It shares
	/// timeOfAnimationLevelFinished, so it needs a reset before it starts.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton()
	{
		bool zavrsenaAnimacija = false;
		
		// Shared timer; see SetTimeOfAnimationLevelFinishedToZero.
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		
		//color.a se menja od 0 do 1 (tj. od providnog do neprovidnog)
		//vreme animacije je 0.25 sekundi, dakle, brzina promene je 1/0.25f
		float timeOfAnimationScaleFromZeroToOneTemp = timeOfAnimationLevelFinished / 0.25f;
		
		// Clamped at 1, so the button ends fully opaque with its own sprite colours.
		if(timeOfAnimationScaleFromZeroToOneTemp > 1.0f)
		{
			timeOfAnimationScaleFromZeroToOneTemp = 1.0f; //obezbedjujemo da ne ide preko 1
		}
		
		float timeOfAnimationScaleFromZeroToOne = timeOfAnimationScaleFromZeroToOneTemp;
		
		//color.a se menja od 0 do 1 (tj. od providnog do neprovidnog)
		float alfaProlaska = timeOfAnimationScaleFromZeroToOne;
		
		//obezbedjujemo da se animacija zavrsi
		if(timeOfAnimationLevelFinished > 0.25f)
		{
			// The test is strict, so true comes on the first frame past 0.25 s.
			zavrsenaAnimacija = true;
		}
		
		// This sets the material tint of the button; the hover methods swap its sprite separately,
		// so the two changes combine.
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(	timeOfAnimationScaleFromZeroToOne, 
		                                                                          	timeOfAnimationScaleFromZeroToOne, 
		                                                                          	timeOfAnimationScaleFromZeroToOne, 
		                                                                          	alfaProlaska);
		
		// Returns true once the button has fully faded in.
		return zavrsenaAnimacija;
	}
	
	/// <summary>
	/// The reverse of the fade-in: the scale falls as 1 - elapsed/0.25 and is clamped at 0. Unlike
	/// the fade-in, it also fades the continue button, so one call per frame fades the whole panel.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool zavrsenaAnimacija = false;
		
		// The shared timer must be reset before this fade, or it may complete on its first frame.
		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
		
		//vreme animacije je 0.25 sekundi, dakle, brzina promene je 1/0.25f
		float timeOfAnimationScaleFromOneToZero = 1.0f - timeOfAnimationLevelFinished / 0.25f;
		
		// The value is held at 0 after 0.25 s, so every element ends at transparent black.
		if(timeOfAnimationScaleFromOneToZero < 0.0f)
		{
			timeOfAnimationScaleFromOneToZero = 0.0f; //obezbedjujemo da ne ide ispod 0
		}
		
		//color.a se menja od 1 do 0 (tj. od neprovidnog do providnog)
		float alfaProlaska = timeOfAnimationScaleFromOneToZero;
		
		//obezbedjujemo da se animacija zavrsi
		if(timeOfAnimationLevelFinished > 0.25f)
		{
			// The test is strict, so true comes on the first frame past 0.25 s.
			zavrsenaAnimacija = true;
		}

		// At scale 0.6 the tint is (0.6, 0.6, 0.6, 0.6): darker and more transparent together.
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                          timeOfAnimationScaleFromOneToZero, 
		                                                                          timeOfAnimationScaleFromOneToZero, 
		                                                                          alfaProlaska);
		
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                                       timeOfAnimationScaleFromOneToZero, 
		                                                                                       timeOfAnimationScaleFromOneToZero, 
		                                                                                       alfaProlaska);

		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                                   timeOfAnimationScaleFromOneToZero, 
		                                                                                   timeOfAnimationScaleFromOneToZero, 
		                                                                                   alfaProlaska);

		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                                    timeOfAnimationScaleFromOneToZero, 
		                                                                                    alfaProlaska);

		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                                  timeOfAnimationScaleFromOneToZero, 
		                                                                                  timeOfAnimationScaleFromOneToZero, 
		                                                                                  alfaProlaska);

		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                              timeOfAnimationScaleFromOneToZero, 
		                                                                              timeOfAnimationScaleFromOneToZero, 
		                                                                              alfaProlaska);

		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                                               timeOfAnimationScaleFromOneToZero, 
		                                                                               timeOfAnimationScaleFromOneToZero, 
		                                                                               alfaProlaska);
		
		// The continue button fades out here together with the rest of the panel.
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(	timeOfAnimationScaleFromOneToZero, 
		                                                                          	timeOfAnimationScaleFromOneToZero, 
		                                                                          	timeOfAnimationScaleFromOneToZero, 
		                                                                          	alfaProlaska);

		// The text fields dim from white toward transparent black.
		textLevelCompletedPoints.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                           timeOfAnimationScaleFromOneToZero, 
		                                           timeOfAnimationScaleFromOneToZero, 
		                                           alfaProlaska);
		
		textLevelCompletedTextPoints.color = new Color(	timeOfAnimationScaleFromOneToZero, 
		                                               	timeOfAnimationScaleFromOneToZero, 
		                                               	timeOfAnimationScaleFromOneToZero, 
		                                               	alfaProlaska);
		
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                         timeOfAnimationScaleFromOneToZero, 
		                                                         timeOfAnimationScaleFromOneToZero, 
		                                                         alfaProlaska);
		
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(timeOfAnimationScaleFromOneToZero, 
		                                                         timeOfAnimationScaleFromOneToZero, 
		                                                         timeOfAnimationScaleFromOneToZero, 
		                                                         alfaProlaska);
		
		textLevelCompletedBrojNadjenihSidraText.color = new Color(	timeOfAnimationScaleFromOneToZero, 
		                                                       		timeOfAnimationScaleFromOneToZero, 
		                                                       		timeOfAnimationScaleFromOneToZero, 
		                                                       		alfaProlaska);
		
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(	timeOfAnimationScaleFromOneToZero, 
		                                                       		timeOfAnimationScaleFromOneToZero, 
		                                                       		timeOfAnimationScaleFromOneToZero, 
		                                                       		alfaProlaska);

		//za naslov
		float redZ1 = zavrsniColorNaslov.r * timeOfAnimationScaleFromOneToZero;
		// The title colour is scaled by the same falling value; at scale 0 every channel becomes
		// 0, whatever zavrsniColorNaslov is.
		float greenZ1 = zavrsniColorNaslov.g * timeOfAnimationScaleFromOneToZero;
		float blueZ1 = zavrsniColorNaslov.b * timeOfAnimationScaleFromOneToZero;
		float alphaZ1 = zavrsniColorNaslov.a * alfaProlaska;
		
		// The title slot and its copy stay identical throughout the fade.
		textUMeniju[0].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
		textUMenijuSkrivenaLokacija[0].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
		
		//za ostalo
		for(int i = 1; i < 10; ++i)
		{
			// Slots 1 to 9 all share the colour derived from zavrsniKolorText.
			redZ1 = zavrsniKolorText.r * timeOfAnimationScaleFromOneToZero;
			greenZ1 = zavrsniKolorText.g * timeOfAnimationScaleFromOneToZero;
			blueZ1 = zavrsniKolorText.b * timeOfAnimationScaleFromOneToZero;
			alphaZ1 = zavrsniKolorText.a * alfaProlaska;
			
			textUMeniju[i].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
			textUMenijuSkrivenaLokacija[i].color = new Color(redZ1, greenZ1, blueZ1, alphaZ1);
		}
		
		// Returns true once every element above has reached full transparency.
		return zavrsenaAnimacija;
	}

	/// <summary>
	/// Enables the background, the three ghost stars, the continue button, the label image and both
	/// menu backgrounds. The real star sprites and the zvezdicaScore and zvezdicaTime objects are
	/// not enabled here.
	/// </summary>
	public void AktivirajLevelFinished(string [] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
	{
		levelFinishedPozadina.SetActive(true);
		
		levelFinishedZvezdicaPredmetiGhost.SetActive(true);
		
		levelFinishedZvezdicaSrceGhost.SetActive(true);
		
		levelFinishedZvezdicaSidroGhost.SetActive(true);
		
		levelFinishedContinue.SetActive(true);
		
		
		// The points field starts showing "0". The four count fields start empty.
		textLevelCompletedPoints.text = "0";
		// Element 1 of the array is used both as this label and, in the loop below, as slot 1
		// text. The visible slot 1 is then cleared again.
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
		textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
		textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
		textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
		
		slikaZaTextLevelCompleted.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		//postavljanje stringova
		for(int i = 0; i < 10; ++i)
		{
			// stringoviZaLevelFinished must hold at least ten entries, or this throws.
			textUMeniju[i].text = stringoviZaLevelFinished[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];
			
			// Slot 0 is the title, with its own font size; slots 1 to 9 share fontSizeText.
			if(i == 0)
			{
				//naslov
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else
			{
				//podnaslov
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}
		
		//resetujemo da bi na menu ostao da stoji text samo za LEVEL COMPLETED
		for(int i = 1; i < 10; ++i)
		{
			// Only the visible slots 1 to 9 are cleared, so the visible menu shows just the title.
			// The hidden-location copies keep all ten strings.
			textUMeniju[i].text = string.Empty;
		}
		
		//naslov
		textUMeniju[0].transform.localPosition = new Vector3(0.0f, 210.0f, 1.0f);
		// Visible layout: the title at (0, 210), row 1 at (-210, 125), and two columns at x -460
		// and +460 on rows y 65 and y 5.
		textUMeniju[1].transform.localPosition = new Vector3(-210.0f, 125.0f, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(-460.0f, 65.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(460.0f, 65.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(-460.0f, 5.0f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(460.0f, 5.0f, 1.0f);
		// Slots 6 to 9 are parked at the origin.
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
		                                                                210.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		// The X values of these copies are fixed literals equal to 10000 plus the visible X: 9790
		// = 10000 - 210, 9540 = 10000 - 460 and 10460 = 10000 + 460. The title copy instead uses
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. The Y values follow the visible rows minus
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790.0f, 
		                                                                125.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540.0f, 
		                                                                65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460.0f, 
		                                                                65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540.0f, 
		                                                                5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460.0f, 
		                                                                5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		// Copies 6 to 9 go to (0, 0, 1) local without any shift.
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
	}
	
	/// <summary>
	/// Switches off more than the setup switched on: also the real star sprites, and every
	/// zvezdicaScore and zvezdicaTime entry up to their MAX constants. Those arrays must be at
	/// least that long.
	/// </summary>
	public void DeaktivirajLevelFinished()
	{
		levelFinishedPozadina.SetActive(false);
		
		levelFinishedZvezdicaPredmetiGhost.SetActive(false);
		
		levelFinishedZvezdicaSrceGhost.SetActive(false);
		
		levelFinishedZvezdicaSidroGhost.SetActive(false);
		
		levelFinishedZvezdicaPredmeti.SetActive(false);
		
		levelFinishedZvezdicaSrce.SetActive(false);
		
		levelFinishedZvezdicaSidro.SetActive(false);
		
		levelFinishedContinue.SetActive(false);
		
		// Loops over all score stars, whether or not each one was launched.
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			zvezdicaScore[i].SetActive(false);
		}
		
		// The time stars use their own count constant, MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED.
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			zvezdicaTime[i].SetActive(false);
		}
		
		// The label image and both menu backgrounds are the last objects switched off.
		slikaZaTextLevelCompleted.SetActive(false);
		
		slikaZaMenijeULevelu.SetActive(false);
		
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
	}
	
	//FUNKCIJE ZA LEVEL FINISHED (POMOCNE)
	
	public void ZatamniLevelFinished()
	{
		// Produces the end state of LevelFadeOutLevelFinished at once: every sprite, text field
		// and menu slot is set to (0, 0, 0, 0).
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		// Includes the continue button, matching the fade-out rather than the fade-in.
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		textLevelCompletedPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		textLevelCompletedTextPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		textLevelCompletedBrojNadjenihSidraText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		// All ten menu slots and their copies are cleared, title included.
		for(int i = 0; i < 10; i++)
		{
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	//FUNKCIJE ZA LEVEL FINISHED (ANIMIRANJA PREBACIVANJA POENA U LEVEL FINISHED) 
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
	{
		//obsebedjujemo ispravno cekanje i prebacivanje poena u score
		animiranjeUTokuIzScore = true;

		//obsebedjujemo ispravno cekanje i prebacivanje poena u time
		animiranjeUTokuIzTime = false;

		// Resets all state for the point and star transfer animation. The score transfer is
		// flagged as running and the time transfer as not yet running, and this elapsed-time
		// accumulator restarts at 0.
		ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;

		//prikazujut se svi preostali benefiti pre prelokacije
		brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
		// The displayed score and time start from the player's current points and remaining time.
		vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
		
		//Za level Complete ispisivanje broja poena
		brojPoenaIgracaLevelCompleted = 0;
		// The level-completed tally starts at 0. The relaxed-mode figure holds all of the current
		// points.
		brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
		// Stays 0 unless the mode check below applies.
		brojPoenaIgracaLevelCompletedIzTimedMode = 0;
		//ako je u pitanju timed mode, stavljamo bafer da se u praznom vremenu prikazuje broj pobedenih poena iz vremena
		if(currentPlayerTimedRelaxedMode == 0)
		{
			// Only when currentPlayerTimedRelaxedMode is 0 does the remaining time become the
			// timed-mode figure; a remaining time of 45 gives 45. Any other mode value leaves it
			// at 0.
			brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
		}

		// No points have been transferred yet.
		ukupanPrebaceniBrojPoena = 0;

		// The wait index restarts at the first slot.
		indexZaCekanje = 0;
		
		// The score and time star indices both restart at 0, and score star 0 is launched below.
		indexPoslednjeIspusteneZvezdiceScore = 0;
		indexPoslednjeIspusteneZvezdiceTime = 0;

		// Clears all MAX_BROJ_FREJMOVA_ZA_CEKANJE wait slots: no wait time, no wait in progress
		// and no points assigned.
		for(int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
		{
			vremeCekanjaZaPrikazPoena[i] = 0.0f;
			uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
			brojPoenaKojiPrebacujemoUFrame[i] = 0;
		}

		//postavljamo da svim zvezdicama animacija nije u toku.
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			// Every score star starts idle.
			animacijaUTokuScoreLevelCompleted[i] = false;
			
			// Each score star starts fully opaque.
			alphaZvezdiceIzScore[i] = 1.0f;
			
			// Each score star has its own animation timer, starting at 0.
			timeOfAnimationZvezdicaIzScore[i] = 0.0f;
			
			// Every score star starts at the same point,
			// (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544).
			trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
			trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f;
		}

		//pokrecem desavanje da se polete sve zvezdice
		//aktiviramo prvu
		zvezdicaScore[indexPoslednjeIspusteneZvezdiceScore].SetActive(true);

		// Only score star 0 is activated and flagged as running here. The other score stars stay
		// inactive and idle.
		animacijaUTokuScoreLevelCompleted[indexPoslednjeIspusteneZvezdiceScore] = true;

		// The first time star waits 0.1 s before its release.
		preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

		//predodredjujem gde ce se zvezdice skupiti
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			// All score stars share a single target at (230, 125).
			krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230f;
			krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125f;
		}

		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
		{
			// All time stars share a single target at (280, 125): the same height as the score
			// target and 50 units to its right.
			krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280f;
			krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125f;
		}
		
		//predodredjujem gde ce se zvezdice pocetne pozicije
		for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
		{
			// Time stars start idle, fully opaque, with their timers at 0.
			animacijaUTokuTimeLevelCompleted[i] = false;
			
			alphaZvezdiceIzTime[i] = 1.0f;
			
			timeOfAnimationZvezdicaIzTime[i] = 0.0f;
			
			// Time stars start at (697, 544), the same Y as the score stars.
			trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697f;
			trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f;
		}
	}
}
