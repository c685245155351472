/*
 * Shows and hides two end-of-level overlays, a time-up panel and a level-finished panel, and fades
 * them in or out over 0.25 seconds. Each overlay is switched on, filled with text and laid out by
 * an Aktiviraj method, and switched off by a Deaktiviraj method. Every text line is written twice:
 * into textUMeniju, and into textUMenijuSkrivenaLokacija, which is shifted by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The fade
 * methods are meant to be called once per frame; each adds Time.deltaTime to a timer field and
 * returns true after 0.25 s have passed. The three level-finished fades share
 * timeOfAnimationLevelFinished, so SetTimeOfAnimationLevelFinishedToZero must run between fade
 * phases.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random=UnityEngine.Random;

public partial class Level11 : MonoBehaviour
{

	/// <summary>
	/// Adds this frame's time to timeOfAnimationTimesUp and turns it into alpha = 1 - t/0.25,
	/// clamped at 0. For example, t = 0.1 gives alpha 0.6, and t = 0.3 gives alpha 0 and returns
	/// true. Nothing here resets timeOfAnimationTimesUp, so a second fade continues from wherever
	/// the timer was left.
	/// </summary>
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
		{
			bool lerpDone = false;
			timeOfAnimationTimesUp += Time.deltaTime;
			float alpha = 1F - timeOfAnimationTimesUp / 0.25F;
			if (alpha < 0)
				{
					alpha = 0;
				}
			float alphaText = alpha;
			// The flag is set only when t is strictly greater than 0.25. At exactly 0.25 alpha is
			// already 0, but the method still returns false for that frame.
			if (timeOfAnimationTimesUp > 0.25F)
				{
					lerpDone = true;
				}
			
			// RGB and alpha all take the same value, so the sprites darken toward black as they
			// turn transparent. The visible copy and the hidden-location copy of each sprite
			// always get the same color.
			timesUpPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);						
			timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);						
			
			// Each of the four title channels, alpha included, is scaled by the fade value.
			// zavrsniColorNaslov is therefore the title's full-visibility look; for example, alpha
			// 0.5 halves both its brightness and its opacity.
			float zavrsniKolorR = zavrsniColorNaslov.r * alpha;
			float zavrsniKolorG = zavrsniColorNaslov.g * alpha;
			float zavrsniKolorB = zavrsniColorNaslov.b * alpha;
			float zavrsniKolorA = zavrsniColorNaslov.a * alpha;
			textUMeniju[0].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);
			textUMenijuSkrivenaLokacija[0].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);
			
			// Slots 1 to 9 all use zavrsniKolorText, so both text arrays must hold at least 10
			// elements.
			for (int i = 1; i < 10; i++)
				{
					zavrsniKolorR = zavrsniKolorText.r * alpha;
					zavrsniKolorG = zavrsniKolorText.g * alpha;
					zavrsniKolorB = zavrsniKolorText.b * alpha;
					zavrsniKolorA = zavrsniKolorText.a * alpha;
					textUMeniju[i].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);	 
					textUMenijuSkrivenaLokacija[i].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);	 
				}
			return lerpDone;
		}
	
	
	/// <summary>
	/// Switches on the time-up sprites and the shared menu backdrop, then copies ten strings into
	/// both text arrays. stringoviZaTimesUp needs at least 10 entries, or the loop throws
	/// IndexOutOfRangeException. Slot 0 gets the title font size and slots 1 to 9 get the body
	/// size.
	/// </summary>
	public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
		{
			timesUpPozadina.SetActive(true);
			timesUpPozadinaSkrivenaLokacija.SetActive(true);
			timesUpTryAgain.SetActive(true);
			timesUpTryAgainSkrivenaLokacija.SetActive(true);
			slikaZaMenijeULevelu.SetActive(true);
			slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
			for (int i = 0; i < 10; i++)
				{
					textUMeniju[i].text = stringoviZaTimesUp[i];
					textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];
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
			// Rows 0 to 4 are stacked down the centre at x = 0. Row 1 takes its height from
			// TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y. Rows 5 to 9 are placed at the origin even
			// though they still received strings above.
			textUMeniju[0].transform.localPosition = new Vector3(0f, 200, 1F);
			textUMeniju[1].transform.localPosition = new Vector3(0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1F);
			textUMeniju[2].transform.localPosition = new Vector3(0f, 60, 1F);
			textUMeniju[3].transform.localPosition = new Vector3(0f, -20, 1F);
			textUMeniju[4].transform.localPosition = new Vector3(0f, -80, 1F);
			textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1F);
			textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1F);
			textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1F);
			textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1F);
			textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1F);

			// The mirror rows use the same heights minus KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, at
			// the camera X constant. Mirror rows 5 to 9 are placed at (0, 0) with neither offset
			// applied.
			textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F); 
			textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F); 
			textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F); 
			textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,-20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F); 
			textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F); 
			textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1F);
			textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1F);
			textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1F);
			textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1F);
			textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1F);
			
		}
		
		
		
	/// <summary>
	/// Switches off only the GameObjects. Text components keep their strings and colors until the
	/// next Aktiviraj or Zatamni call.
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
	
		
		
	/// <summary>
	/// Sets every time-up renderer and all ten text pairs to (0,0,0,0), the same state
	/// LevelFadeOutTimesUp reaches when it finishes.
	/// </summary>
	public void ZatamniTimesUp()
		{
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0,0,0,0);											
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		for (int i = 0; i < 10; i++)
					{
						textUMeniju[i].color = new Color(0, 0, 0, 0);	 
						textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);	 
					}
		}
		
		

	/// <summary>
	/// Hover test. The passed object is compared with levelFinishedContinue using Unity's Object
	/// equality. On a match, the button takes the sprite from mustraLevelFinishedContinue[1] and
	/// the method returns true. Any other object returns false and leaves the sprite unchanged.
	/// </summary>
	public bool MouseOverLevelFinished(GameObject xxx)
		{
			bool mouseOverEvent = false;

			if (levelFinishedContinue == xxx)
				{
						levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
						mouseOverEvent = true;
				}
			
			return mouseOverEvent;
		}
	
	
	
	/// <summary>
	/// Puts back the sprite from mustraLevelFinishedContinue[0]. It runs without any check, so it
	/// can be called every frame the pointer is not over the button.
	/// </summary>
	public void MouseNotOverLevelFinished()
		{
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
		}
	
	
	
	/// <summary>
	/// Returns 1 when xxx is the continue button and 0 for anything else. The level-finished panel
	/// has no other button code.
	/// </summary>
	public int PritisnutoDugmeLevelFinished(GameObject xxx)
		{
			int pritisnutoDugme = 0;
			
			if (levelFinishedContinue == xxx)
				{
						pritisnutoDugme = 1;
				}
				
			return pritisnutoDugme;
		}
	

		
	/// <summary>
	/// Zeroes the timer shared by LevelFadeInLevelFinished, LevelFadeInLevelFinishedContinueButton
	/// and LevelFadeOutLevelFinished. Without this reset, the next phase would start with t already
	/// past 0.25.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero()
		{
			timeOfAnimationLevelFinished = 0F;
		}
		
		
		
	/// <summary>
	/// The fade-in uses alpha = t/0.25, clamped at 1; for example, t = 0.05 gives 0.2. It returns
	/// true once t &gt; 0.25. The continue button is not part of this fade and has its own fade-in
	/// method.
	/// </summary>
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
		{
			bool lerpDone = false;
			timeOfAnimationLevelFinished += Time.deltaTime;
			float alpha = timeOfAnimationLevelFinished / 0.25F;
			if (alpha > 1)
				{
					alpha = 1;
				}
			float alphaText = alpha;
			if (timeOfAnimationLevelFinished > 0.25F)
				{
					lerpDone = true;
				}
			
			// The ghost stars, the filled stars and the six result text fields all move from
			// transparent black toward opaque white. The filled stars are colored even though
			// AktivirajLevelFinished does not switch them on.
			levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaText);
			
			// The title's RGB is scaled by alpha and its A by alphaText. The two values are equal
			// here, so the result matches the time-up fade.
			float zavrsniKolorR = zavrsniColorNaslov.r * alpha;
			float zavrsniKolorG = zavrsniColorNaslov.g * alpha;
			float zavrsniKolorB = zavrsniColorNaslov.b * alpha;
			float zavrsniKolorA = zavrsniColorNaslov.a * alphaText;
			textUMeniju[0].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);
			textUMenijuSkrivenaLokacija[0].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);
			
			
			for (int i = 1; i < 10; i++)
				{
					zavrsniKolorR = zavrsniKolorText.r * alpha;
					zavrsniKolorG = zavrsniKolorText.g * alpha;
					zavrsniKolorB = zavrsniKolorText.b * alpha;
					zavrsniKolorA = zavrsniKolorText.a * alphaText;
					textUMeniju[i].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);	 	
					textUMenijuSkrivenaLokacija[i].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);	 	
				}
			return lerpDone;
		}
		

		
	/// <summary>
	/// Fades in only the continue button, using the shared timer. If this runs right after
	/// LevelFadeInLevelFinished without a reset, t is already above 0.25. The first call then draws
	/// the button at alpha 1 and returns true.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton()
		{
			bool lerpDone = false;
			timeOfAnimationLevelFinished += Time.deltaTime;
			float alpha = timeOfAnimationLevelFinished / 0.25F;
			if (alpha > 1)
				{
					alpha = 1;
				}
			float alphaText = alpha;
			if (timeOfAnimationLevelFinished > 0.25F)
				{
					lerpDone = true;
				}
			
			levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			
			return lerpDone;
		}
		
		
		

	/// <summary>
	/// The fade-out covers everything the fade-in does, plus the continue button. If the timer is
	/// left at 0.3 from a fade-in, the first call gives alpha 0 and returns true.
	/// </summary>
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
		{
			bool lerpDone = false;
			timeOfAnimationLevelFinished += Time.deltaTime;
			float alpha = 1F - timeOfAnimationLevelFinished / 0.25F;
			if (alpha < 0)
				{
					alpha = 0;
				}
			float alphaText = alpha;
			if (timeOfAnimationLevelFinished > 0.25F)
				{
					lerpDone = true;
				}
			
			levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedPoints.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedTextPoints.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedBrojNadjenihSrcaText.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedBrojNadjenihSidraText.color = new Color(alpha, alpha, alpha, alphaText);
			textLevelCompletedBrojNadjenihSidraBroj.color = new Color(alpha, alpha, alpha, alphaText);
			
			float zavrsniKolorR = zavrsniColorNaslov.r * alpha;
			float zavrsniKolorG = zavrsniColorNaslov.g * alpha;
			float zavrsniKolorB = zavrsniColorNaslov.b * alpha;
			float zavrsniKolorA = zavrsniColorNaslov.a * alphaText;
			textUMeniju[0].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);
			textUMenijuSkrivenaLokacija[0].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);
			
			for (int i = 1; i < 10; i++)
				{
					zavrsniKolorR = zavrsniKolorText.r * alpha;
					zavrsniKolorG = zavrsniKolorText.g * alpha;
					zavrsniKolorB = zavrsniKolorText.b * alpha;
					zavrsniKolorA = zavrsniKolorText.a * alphaText;
					textUMeniju[i].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);	 
						textUMenijuSkrivenaLokacija[i].color = new Color(zavrsniKolorR, zavrsniKolorG, zavrsniKolorB, zavrsniKolorA);	 	
				}
			return lerpDone;
		}
		
		
		
	/// <summary>
	/// Switches on the background, the three ghost stars and the continue button, but not the
	/// filled stars. The points field starts at "0". Entry 1 of the strings also becomes the points
	/// label. The heart and anchor count fields are cleared.
	/// </summary>
	public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
		{
			levelFinishedPozadina.SetActive(true);
			levelFinishedZvezdicaPredmetiGhost.SetActive(true);
			levelFinishedZvezdicaSrceGhost.SetActive(true);
			levelFinishedZvezdicaSidroGhost.SetActive(true);
			levelFinishedContinue.SetActive(true);
			textLevelCompletedPoints.text = "0";
			textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
			textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
			textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
			textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
			textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
			slikaZaTextLevelCompleted.SetActive(true);
			slikaZaMenijeULevelu.SetActive(true);
			slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
			// Fills both arrays with ten strings, so stringoviZaLevelFinished must hold at least
			// 10 entries. Font sizes follow the same title/body split as the time-up panel.
			for (int i = 0; i < 10; i++)
				{
					textUMeniju[i].text = stringoviZaLevelFinished[i];
					textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];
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
			// Runs after the fill loop and blanks visible rows 1 to 9, so only the title shows in
			// textUMeniju. The mirror array keeps all ten strings.
			for (int i = 1; i < 10; i++)
				{
					textUMeniju[i].text = string.Empty;
				}
			// Layout: the title is centred at y 210 and row 1 sits to the left at y 125. Rows 2 to
			// 5 form two columns at x -460 and 460, at y 65 and 5. Rows 6 to 9 are placed at the
			// origin.
			textUMeniju[0].transform.localPosition = new Vector3(0 ,210, 1F);
			textUMeniju[1].transform.localPosition = new Vector3(-210, 125, 1F);
			textUMeniju[2].transform.localPosition = new Vector3(-460 ,65, 1F);
			textUMeniju[3].transform.localPosition = new Vector3(460 ,65, 1F);
			textUMeniju[4].transform.localPosition = new Vector3(-460 ,5, 1F);
			textUMeniju[5].transform.localPosition = new Vector3(460 ,5, 1F);
			textUMeniju[6].transform.localPosition = new Vector3(0 ,0, 1F);
			textUMeniju[7].transform.localPosition = new Vector3(0 ,0, 1F);
			textUMeniju[8].transform.localPosition = new Vector3(0 ,0, 1F);
			textUMeniju[9].transform.localPosition = new Vector3(0 ,0, 1F);	
			
			// The mirror title uses the camera X constant. Mirror rows 1 to 5 use fixed x values,
			// with each y lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
			textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU ,210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F);
			textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790 ,125 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F);
			textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540 ,65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F);
			textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460 ,65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F);
			textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540 ,5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F);
			textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460 ,5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1F);
			textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0 ,0, 1F);
			textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0 ,0, 1F);
			textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0 ,0, 1F);
			textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0 ,0, 1F);
		}
	
	
	
	/// <summary>
	/// Unlike activation, this also switches off the filled stars. It switches off every star in
	/// zvezdicaScore and zvezdicaTime, up to their maximum counts.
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
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
				{
					zvezdicaScore[i].SetActive(false);
				}
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
				{
					zvezdicaTime[i].SetActive(false);
				}
			slikaZaTextLevelCompleted.SetActive(false);
			slikaZaMenijeULevelu.SetActive(false);
			slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
		}
	
	
	
	/// <summary>
	/// Sets all level-finished sprites, the six result texts and the ten text pairs to fully
	/// transparent black, the end state of LevelFadeOutLevelFinished.
	/// </summary>
	public void ZatamniLevelFinished()
		{
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0,0,0,0);		
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		textLevelCompletedPoints.color = new Color(0,0,0,0);
		textLevelCompletedTextPoints.color = new Color(0,0,0,0);
		textLevelCompletedBrojNadjenihSrcaText.color = new Color(0,0,0,0);
		textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0,0,0,0);
		textLevelCompletedBrojNadjenihSidraText.color = new Color(0,0,0,0);
		textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0,0,0,0);
		
		for (int i = 0; i < 10; i++)
					{
						textUMeniju[i].color = new Color(0, 0, 0, 0);	 
						textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);	 
					}
		}

		
	
	/// <summary>
	/// Seeds the state for the level-completed tally animation. The score part starts running first
	/// and the time part starts idle. The displayed score and time start from the player's current
	/// values, and the level-completed total starts at 0.
	/// </summary>
	public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
		{
			animiranjeUTokuIzScore = true;
			animiranjeUTokuIzTime = false;
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0F;
			brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
			vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
			brojPoenaIgracaLevelCompleted = 0;
			brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
			brojPoenaIgracaLevelCompletedIzTimedMode = 0;
			// The timed-mode contribution is the remaining time only when
			// currentPlayerTimedRelaxedMode is 0. In any other mode it stays 0.
			if (currentPlayerTimedRelaxedMode == 0)
				{
					brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
				}
			ukupanPrebaceniBrojPoena = 0;
			indexZaCekanje = 0;
			indexPoslednjeIspusteneZvezdiceScore = 0;
			indexPoslednjeIspusteneZvezdiceTime = 0;
			// Clears every wait slot: its timer, its in-progress flag and the points assigned to
			// its frame.
			for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
				{
					vremeCekanjaZaPrikazPoena[i] = 0F;
					uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
					brojPoenaKojiPrebacujemoUFrame[i] = 0;
				}
			// Each score star starts idle, fully opaque, with a zero timer, at
			// (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544).
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
				{
					animacijaUTokuScoreLevelCompleted[i] = false;
					alphaZvezdiceIzScore[i] = 1F;
					timeOfAnimationZvezdicaIzScore[i] = 0F;
					trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
					trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544F;					
				}
			// Only the first score star is switched on and marked as animating. The field
			// preostaloVremeDoIzpustanjaSledeceZvezdiceTime starts at 0.1.
			zvezdicaScore[0].SetActive(true);
			animacijaUTokuScoreLevelCompleted[0] = true;
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1F;
			// Every score star targets (230, 125) and every time star targets (280, 125), so stars
			// of the same kind end at the same point.
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
				{
					krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230F;
					krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125F;
				}
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
				{
					krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280F;
					krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125F;
				}
			// This loop resets the time-star arrays but is bounded by
			// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED. Those arrays therefore need at least
			// that many elements. Each time star starts idle and opaque at (697, 544).
			for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
				{
					animacijaUTokuTimeLevelCompleted[i] = false;
					alphaZvezdiceIzTime[i] = 1F;
					timeOfAnimationZvezdicaIzTime[i] = 0F;
					trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697F;
					trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544F;					
				}
		}
		

}
