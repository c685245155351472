/*
 * Drives three in-level overlays (leave current level with yes and no, times up with a try-again
 * button, and level finished with a continue button) using one shared set of menu text rows,
 * textUMeniju, and the shared backdrop slikaZaMenijeULevelu. Each overlay has the same call
 * pattern: Aktiviraj fills and positions the rows and enables its objects, Zatamni sets every part
 * to transparent black, and SetTimeOfAnimation...ToZero resets its timer. The fade methods are
 * then called once per frame until they return true, and MouseOver, MouseNotOver and
 * PritisnutoDugme handle hover and clicks on its buttons before Deaktiviraj hides it. Each fade
 * advances its overlay's timer by Time.deltaTime and reaches full or zero brightness after 0.25 s.
 * PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished resets the counters and star arrays
 * used to animate points and stars after a level is completed.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame05 : MonoBehaviour{


		//Za Leave Current Level
		
		public bool MouseOverLeaveCurrentLevel(GameObject xxx){
			
			// Becomes true only when the hovered object is one of the two buttons, so the caller
			// can tell a button hover from any other object.
			bool b = false;
			
			// Hovering yes shows its highlighted sprite, copied from element 1 of its sprite
			// source array, and puts no back to element 0, so at most one button looks
			// highlighted.
			if(leaveCurrentLevelYes == xxx){
				
				leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
				leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
				
				b = true;
			}
			
			// The mirror case for no. If xxx is neither button, no sprite changes here, and the
			// caller resets them with MouseNotOverLeaveCurrentLevel.
			if(leaveCurrentLevelNo == xxx){
				
				leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
				leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
				
				b = true;
			}
			
			
			return b;
		}
		
		/// <summary>
		/// Puts both buttons back to their normal sprites, taken from element 0 of each sprite
		/// source array.
		/// </summary>
		public void MouseNotOverLeaveCurrentLevel(){
			
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		}
		
		/// <summary>
		/// Turns a clicked object into a code: 1 for yes, 2 for no, and 0 for anything else, so 0
		/// means the click was not on a button.
		/// </summary>
		public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx){
			
			int ret = 0;
			
			if(leaveCurrentLevelYes == xxx){
				ret = 1; //Leave Current Level > da
			}
			
			if(leaveCurrentLevelNo == xxx){
				ret = 2; //Leave Current Level > ne
			}
			
			return ret;
		}
		
		/// <summary>
		/// Must be called before a fade in or fade out starts, because both fades add to this one
		/// timer and do not reset it themselves.
		/// </summary>
		public void SetTimeOfAnimationLeaveCurrentLevelToZero(){
			
			timeOfAnimationLeaveCurrentLevel = 0f;
			
		}
		
		/// <summary>
		/// Call once per frame. The ratio colorSlicice = timer / 0.25 is clamped to 1 and used as
		/// both the grey level and the alpha, so each part goes from transparent black to its full
		/// colour. With deltaTime 0.1 the ratio runs 0.4, 0.8, then 1.2 clamped to 1, and the third
		/// call returns true.
		/// </summary>
		public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
			
			
			bool fade = false;
			
			timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
			
			float colorSlicice = timeOfAnimationLeaveCurrentLevel/0.25f;
			
			if(colorSlicice > 1f) colorSlicice = 1f;
			
			float alphaSlicice = colorSlicice;
			
			// The test is strictly greater than 0.25, so when the timer lands exactly on 0.25 the
			// ratio is already 1 but completion is only reported on the next frame.
			if(timeOfAnimationLeaveCurrentLevel > 0.25f) fade = true;
			

			// The background and both buttons are tinted with equal RGB and alpha, so their
			// sprites show their own colours at full strength only when the ratio reaches 1.
			leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			
			// The title row (index 0) is scaled toward the title colour passed in, and rows 1 and
			// up toward the body colour, so different target colours give the title and body text
			// different colours.
			float red = zavrsniColorNaslov.r * colorSlicice;
			float green = zavrsniColorNaslov.g * colorSlicice;
			float blue = zavrsniColorNaslov.b * colorSlicice;
			float alpha = zavrsniColorNaslov.a * alphaSlicice;
			
			textUMeniju[0].color = new Color(red, green, blue, alpha);
			
			
			// Covers every row up to UKUPAN_BROJ_REDOVA_U_MENIJU, including rows that
			// AktivirajLeaveCurrentLevel parks at the origin.
			for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				red = zavrsniKolorText.r * colorSlicice;
				green = zavrsniKolorText.g * colorSlicice;
				blue = zavrsniKolorText.b * colorSlicice;
				alpha = zavrsniKolorText.a * alphaSlicice;
				
				textUMeniju[i].color = new Color(red, green, blue, alpha);
			}
			
			return fade;
		}
		
		/// <summary>
		/// The reverse of the fade in: the ratio 1 - timer / 0.25 is clamped at 0. With deltaTime
		/// 0.1 it runs 0.9, 0.8, 0.7, then -0.1 clamped to 0 at timer 0.4, and that call returns
		/// true.
		/// </summary>
		public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
			
			
			bool fade = false;
			
			timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
			
			float colorSlicice = 1f - timeOfAnimationLeaveCurrentLevel/0.25f;
			
			if(colorSlicice < 0f)colorSlicice = 0f;
			
			float alphaSlicice = colorSlicice;
			
			if(timeOfAnimationLeaveCurrentLevel > 0.25f) fade = true;
			
			leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			textUMeniju[0].color = new Color(colorSlicice, 0f, 0f, alphaSlicice);
			
			for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				textUMeniju[i].color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			}
			
			// The title and body rows are scaled from the passed title and body colours by the
			// same falling ratio, so they end fully transparent.
			float red = zavrsniColorNaslov.r * colorSlicice;
			float green = zavrsniColorNaslov.g * colorSlicice;
			float blue = zavrsniColorNaslov.b * colorSlicice;
			float alpha = zavrsniColorNaslov.a * alphaSlicice;
			
			textUMeniju[0].color = new Color(red, green, blue, alpha);
			
			for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				red = zavrsniKolorText.r * colorSlicice;
				green = zavrsniKolorText.g * colorSlicice;
				blue = zavrsniKolorText.b * colorSlicice;
				alpha = zavrsniKolorText.a * alphaSlicice;
				
				textUMeniju[i].color = new Color(red, green, blue, alpha);
			}
			
			
			return fade;
		}
		
		/// <summary>
		/// The strings array must hold at least UKUPAN_BROJ_REDOVA_U_MENIJU entries, and
		/// textUMeniju must hold at least 10 rows because indexes up to 9 are written below.
		/// Colours are left untouched, so call ZatamniLeaveCurrentLevel before fading in.
		/// </summary>
		public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText){
			
			leaveCurrentLevelPozadina.SetActive(true);
			leaveCurrentLevelYes.SetActive(true);
			leaveCurrentLevelNo.SetActive(true);
			slikaZaMenijeULevelu.SetActive(true);
			
			// Row 0 is the title and gets the title font size. Every other row gets the body font
			// size.
			for(int i=0; i<UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
				
				if(i == 0){
					
					textUMeniju[i].fontSize = fontSizeNaslov;
				}
				else{
					
					textUMeniju[i].fontSize = fontSizeText;
				}
			}
			
			// Only the title and the first two rows get positions from constants. The rest are
			// stacked at the origin.
			textUMeniju[0].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, 1f);
			textUMeniju[1].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, 1f);
			textUMeniju[2].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
			
			// Rows 3 to 9 are moved to the origin. They still get text and colour from the loops,
			// so their strings decide whether anything shows there.
			textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		}
		
		/// <summary>
		/// Only hides the objects. Text contents, colours and the timer stay as they were until the
		/// next Aktiviraj, Zatamni or timer reset.
		/// </summary>
		public void DeaktivirajLeaveCurrentLevel(){
			
			
			leaveCurrentLevelPozadina.SetActive(false);
			leaveCurrentLevelYes.SetActive(false);
			leaveCurrentLevelNo.SetActive(false);
			slikaZaMenijeULevelu.SetActive(false);
		}
		
		/// <summary>
		/// Sets every part to the colour the fade in computes at ratio 0, so a fade in started
		/// right after it begins without a jump.
		/// </summary>
		public void ZatamniLeaveCurrentLevel(){
			
			leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			
			for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			}
		}
		
		
		//Za Times Up
		
		public bool MouseOverTimesUp(GameObject xxx){
			
			// The times up overlay has only one button, so the hover check matches try again alone
			// and always uses its highlighted sprite from element 1.
			bool b = false;
			
			if(timesUpTryAgain == xxx){
				
				timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
				
				b = true;
			}
			
			return b;
		}
		
		/// <summary>
		/// Restores the try-again button's normal sprite from element 0.
		/// </summary>
		public void MouseNotOverTimesUp(){
			
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		}
		
		/// <summary>
		/// Returns 1 for try again and 0 for any other object.
		/// </summary>
		public int PritisnutoDugmeTimesUp(GameObject xxx){
			
			int ret = 0;
			
			if(timesUpTryAgain == xxx){
				ret = 1; //Times Up > Try Again
			}
			
			return ret;
		}
		
		/// <summary>
		/// Shared by LevelFadeInTimesUp and LevelFadeOutTimesUp, so it must be reset between them.
		/// </summary>
		public void SetTimeOfAnimationTimesUpToZero(){
			
			timeOfAnimationTimesUp = 0f;
			
		}
		
		/// <summary>
		/// Uses the same 0.25 s ramp as the leave-level fade, applied to the times up background
		/// and button. The ratio is used directly as the alpha factor, which has the same value as
		/// alphaSlicice.
		/// </summary>
		public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText){
			
			
			bool fade = false;
			
			timeOfAnimationTimesUp += Time.deltaTime;
			
			float colorSlicice = timeOfAnimationTimesUp/0.25f;
			
			if(colorSlicice > 1f) colorSlicice = 1f;
			
			float alphaSlicice = colorSlicice;
			
			if(timeOfAnimationTimesUp > 0.25f) fade = true;
			
			
			timesUpPozadina.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			
			float red = zavrsniColorNaslov.r * colorSlicice;
			float green = zavrsniColorNaslov.g * colorSlicice;
			float blue = zavrsniColorNaslov.b * colorSlicice;
			float alpha = zavrsniColorNaslov.a * colorSlicice;
			
			textUMeniju[0].color = new Color(red, green, blue, alpha);
			
			
			for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				red = zavrsniKolorText.r * colorSlicice;
				green = zavrsniKolorText.g * colorSlicice;
				blue = zavrsniKolorText.b * colorSlicice;
				alpha = zavrsniKolorText.a * colorSlicice;
				
				textUMeniju[i].color = new Color(red, green, blue, alpha);
			}
			
			return fade;
		}
	
		/// <summary>
		/// The fade out ratio is 1 - timer / 0.25, clamped at 0, and completion is reported once
		/// the timer passes 0.25.
		/// </summary>
		public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText){
			
			
			bool fade = false;
			
			timeOfAnimationTimesUp += Time.deltaTime;
			
			float colorSlicice = 1f - timeOfAnimationTimesUp/0.25f;
			
			if(colorSlicice < 0f)colorSlicice = 0f;
			
			float alphaSlicice = colorSlicice;
			
			if(timeOfAnimationTimesUp > 0.25f) fade = true;
			
			// Background and button share one grey-and-alpha value, which reaches 0 at the end,
			// the same state that ZatamniTimesUp sets.
			timesUpPozadina.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			float red = zavrsniColorNaslov.r * colorSlicice;
			float green = zavrsniColorNaslov.g * colorSlicice;
			float blue = zavrsniColorNaslov.b * colorSlicice;
			float alpha = zavrsniColorNaslov.a * colorSlicice;
			
			textUMeniju[0].color = new Color(red, green, blue, alpha);
			
			for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				red = zavrsniKolorText.r * colorSlicice;
				green = zavrsniKolorText.g * colorSlicice;
				blue = zavrsniKolorText.b * colorSlicice;
				alpha = zavrsniKolorText.a * colorSlicice;
				
				textUMeniju[i].color = new Color(red, green, blue, alpha);
			}
			
			return fade;
		}
		
		/// <summary>
		/// Same layout steps as AktivirajLeaveCurrentLevel, but the three used rows are placed at
		/// fixed heights of 180, 60 and -20 instead of constants.
		/// </summary>
		public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText){
			
			
			timesUpPozadina.SetActive(true);
			timesUpTryAgain.SetActive(true);
			slikaZaMenijeULevelu.SetActive(true);
			
			for(int i=0; i<UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				textUMeniju[i].text = stringoviZaTimesUp[i];
				
				if(i == 0){
					
					textUMeniju[i].fontSize = fontSizeNaslov;
				}
				else{
					
					textUMeniju[i].fontSize = fontSizeText;
				}
			}
			
			textUMeniju[0].transform.localPosition = new Vector3(0f, 180f, 1f);
			textUMeniju[1].transform.localPosition = new Vector3(0f, 60f, 1f);
			textUMeniju[2].transform.localPosition = new Vector3(0f, -20f, 1f);
			
			// The unused rows 3 to 9 are parked at the origin, as in the other overlays.
			textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		}
		
		/// <summary>
		/// Hides the background, button and shared menu backdrop, and leaves the texts as they are.
		/// </summary>
		public void DeaktivirajTimesUp(){
			
			
			timesUpPozadina.SetActive(false);
			timesUpTryAgain.SetActive(false);
			slikaZaMenijeULevelu.SetActive(false);
		}
		
		/// <summary>
		/// Zeroes the background, button and every menu row, the starting point for
		/// LevelFadeInTimesUp.
		/// </summary>
		public void ZatamniTimesUp(){
			
			
			timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			
			for(int i=0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){

				textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			}
		}
		
		
		
		//Za Level Finished
		
		public bool MouseOverLevelFinished(GameObject xxx){
			
			// Only the continue button reacts to hover in this overlay.
			bool b = false;
			
			if(levelFinishedContinue == xxx){
				
				levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
				
				b = true;
			}
			
			return b;
		}
		
		public void MouseNotOverLevelFinished(){
			
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
		}
		
		/// <summary>
		/// Returns 1 when continue is clicked, 0 otherwise.
		/// </summary>
		public int PritisnutoDugmeLevelFinished(GameObject xxx){
			
			int ret = 0;
			
			if(levelFinishedContinue == xxx){
				ret = 1; //Level Finished > Ok
			}
			
			return ret;
		}
		
		/// <summary>
		/// The timer is shared by all three level finished fades, including the separate
		/// continue-button fade, so the caller resets it before each of them.
		/// </summary>
		public void SetTimeOfAnimationLevelFinishedToZero(){
			
			timeOfAnimationLevelFinished = 0f;
			
		}
		
		/// <summary>
		/// Fades in the background, the ghost star, both level-completed point texts and the menu
		/// rows over 0.25 s. The continue button is not included and has its own fade method.
		/// </summary>
		public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText){
			
			
			bool fade = false;
			
			timeOfAnimationLevelFinished += Time.deltaTime;
			
			float colorSlicice = timeOfAnimationLevelFinished/0.25f;
			
			if(colorSlicice > 1f) colorSlicice = 1f;
			
			float alphaSlicice = colorSlicice;
			
			if(timeOfAnimationLevelFinished > 0.25f) fade = true;
			
			levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			// Both point texts go from transparent black to white, unlike the menu rows, which are
			// scaled toward the colours passed in.
			textLevelCompletedPoints.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			textLevelCompletedTextPoints.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			float red = zavrsniColorNaslov.r * colorSlicice;
			float green = zavrsniColorNaslov.g * colorSlicice;
			float blue = zavrsniColorNaslov.b * colorSlicice;
			float alpha = zavrsniColorNaslov.a * alphaSlicice;
			
			textUMeniju[0].color = new Color(red, green, blue, alpha);
			
			
			for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				red = zavrsniKolorText.r * colorSlicice;
				green = zavrsniKolorText.g * colorSlicice;
				blue = zavrsniKolorText.b * colorSlicice;
				alpha = zavrsniKolorText.a * alphaSlicice;
				
				textUMeniju[i].color = new Color(red, green, blue, alpha);
			}

			return fade;
		}
		
		/// <summary>
		/// Advances the same timer as the other level finished fades. If the timer was not reset
		/// after the panel fade in, it is already past 0.25, so this call draws the button at full
		/// strength and returns true at once.
		/// </summary>
		public bool LevelFadeInLevelFinishedContinueButton(){
			
			bool fade = false;
			
			timeOfAnimationLevelFinished += Time.deltaTime;
			
			float colorSlicice = timeOfAnimationLevelFinished/0.25f;
			
			if(colorSlicice > 1f) colorSlicice = 1f;
			
			float alphaSlicice = colorSlicice;
			
			if(timeOfAnimationLevelFinished > 0.25f) fade = true;
			
			levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			return fade;
		}
		
		/// <summary>
		/// Fades out every level finished part together, including the large star and the continue
		/// button, which the fade in methods handle separately or not at all.
		/// </summary>
		public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText){
			
			
			bool fade = false;
			
			timeOfAnimationLevelFinished += Time.deltaTime;
			
			float colorSlicice = 1f - timeOfAnimationLevelFinished/0.25f;
			
			if(colorSlicice < 0f)colorSlicice = 0f;
			
			float alphaSlicice = colorSlicice;
			
			if(timeOfAnimationLevelFinished > 0.25f) fade = true;
			
			// All these renderers get the same falling grey-and-alpha value, so they vanish at the
			// same moment the method returns true.
			levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			
			textLevelCompletedPoints.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			textLevelCompletedTextPoints.color = new Color(colorSlicice, colorSlicice, colorSlicice, alphaSlicice);
			

			
			float red = zavrsniColorNaslov.r * colorSlicice;
			float green = zavrsniColorNaslov.g * colorSlicice;
			float blue = zavrsniColorNaslov.b * colorSlicice;
			float alpha = zavrsniColorNaslov.a * alphaSlicice;
			
			textUMeniju[0].color = new Color(red, green, blue, alpha);
			
			
			for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				red = zavrsniKolorText.r * colorSlicice;
				green = zavrsniKolorText.g * colorSlicice;
				blue = zavrsniKolorText.b * colorSlicice;
				alpha = zavrsniKolorText.a * alphaSlicice;
				
				textUMeniju[i].color = new Color(red, green, blue, alpha);
			}

			
			return fade;
		}
		
		/// <summary>
		/// The strings array needs at least UKUPAN_BROJ_REDOVA_U_MENIJU entries. Element 1 is used
		/// for the points caption as well as being copied into row 1.
		/// </summary>
		public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText){
			
			levelFinishedPozadina.SetActive(true);
			levelFinishedContinue.SetActive(true);
			
			zvezdica1VelikaGhost.SetActive(true);
			
			// The points counter starts at 0 and its caption comes from element 1 of the strings.
			textLevelCompletedPoints.text = "0";
			textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
			
			slikaZaTextLevelCompleted.SetActive(true);
			
			slikaZaMenijeULevelu.SetActive(true);
			
			
			for(int i=0; i<UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				textUMeniju[i].text = stringoviZaLevelFinished[i];
				
				if(i == 0){
					
					textUMeniju[i].fontSize = fontSizeNaslov;
				}
				else{
					
					textUMeniju[i].fontSize = fontSizeText;
				}
			}
			// Row 1 is emptied after the loop, so its string shows only through
			// textLevelCompletedTextPoints. Moving this line above the loop would let the loop
			// write the string back.
			textUMeniju[1].text = string.Empty;
			
			// The title sits at y 200 and row 1 is offset to (-160, 115). Rows 2 to 9 are parked
			// at the origin.
			textUMeniju[0].transform.localPosition = new Vector3(0f, 200f, 1f);
			textUMeniju[1].transform.localPosition = new Vector3(-160f, 115f, 1f);
			
			textUMeniju[2].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
			textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
		}
		
		/// <summary>
		/// Unlike activation, this also hides the large star and every score and time star, so
		/// stars dropped during the animation do not stay visible.
		/// </summary>
		public void DeaktivirajLevelFinished(){
			
			levelFinishedPozadina.SetActive(false);
			levelFinishedContinue.SetActive(false);
			
			zvezdica1Velika.SetActive(false);
			zvezdica1VelikaGhost.SetActive(false);
			
			// Walks the full MAX arrays rather than only the stars that were dropped, so both
			// arrays must have at least that many elements.
			for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
				
				zvezdicaScore[i].SetActive(false);
			}
			
			for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++){
				
				zvezdicaTime[i].SetActive(false);
			}

			slikaZaTextLevelCompleted.SetActive(false);
			
			slikaZaMenijeULevelu.SetActive(false);
		}
		
		/// <summary>
		/// Sets the panel, point texts, button, menu rows and both large stars to transparent black
		/// before the fade in.
		/// </summary>
		public void ZatamniLevelFinished(){
			
			levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			
			textLevelCompletedPoints.color = new Color(0f, 0f, 0f, 0f);
			textLevelCompletedTextPoints.color = new Color(0f, 0f, 0f, 0f);
			
			levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			
			for(int i=0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
				
				textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
			}
			
			zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		
		
		
		/// <summary>
		/// Must run before the level finished animation starts. It resets every counter, timer,
		/// alpha and star position that the animation reads, and it reads the current player's
		/// points and remaining time.
		/// </summary>
		public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished(){
			
			// The score animation starts active and the time animation starts inactive.
			animiranjeUTokuIzScore = true;
			animiranjeUTokuIzTime = false;
			
			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;
			
			// The displayed score and time start at the player's full values, while
			// brojPoenaIgracaLevelCompleted starts at 0.
			brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
			vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;
			
			brojPoenaIgracaLevelCompleted = 0;
			// The relaxed-mode points equal the player's points. The timed-mode points equal the
			// remaining time only when currentPlayerTimedRelaxedMode is 0, and stay 0 in any other
			// mode.
			brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
			
			brojPoenaIgracaLevelCompletedIzTimedMode = 0;
			if(currentPlayerTimedRelaxedMode == 0)
				brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
			
			
			ukupanPrebaceniBrojPoena = 0;
			indexZaCekanje = 0;
			indexPoslednjeIspusteneZvezdiceScore = 0;
			indexPoslednjeIspusteneZvezdiceTime = 0;
			
			
			// Clears every wait slot so no stale wait time, in-progress flag or queued points
			// carry over from a previous level.
			for(int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++){
				
				vremeCekanjaZaPrikazPoena[i] = 0f;
				uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
				brojPoenaKojiPrebacujemoUFrame[i] = 0;
			}
			
			// Every score star starts hidden from animation, fully opaque, with its timer at zero
			// and at the same start position.
			for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
				
				animacijaUTokuScoreLevelCompleted[i] = false;
				alphaZvezdiceIzScore[i] = 1f;
				timeOfAnimationZvezdicaIzScore[i] = 0f;
				
				trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
				trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544f;//Nacrtan lik je 800, visina gornje kanglice je 300. Razlika je visina zvezdice - Stavicu 550 - 6 (3u levo i 3 u desno)
			}
			
			// Only the first score star is enabled and marked as animating. Any others stay
			// inactive here.
			zvezdicaScore[0].SetActive(true);
			animacijaUTokuScoreLevelCompleted[0] = true;
			
			// The countdown to the next time star starts at the full gap between neighbouring
			// stars.
			preostaloVremeDoIzpustanjaSledeceZvezdiceTime = VREME_IZMEDJU_SUSEDNIH_ZVEZDICA;
	
			// Only the first score star gets an end position here, (200, 115), which is the same y
			// as row 1's offset text.
			krajnjaPozicijaZvezdiceIzScoreKoordinataX[0] = 200f;
			krajnjaPozicijaZvezdiceIzScoreKoordinataY[0] = 115f;

			// The time-star arrays are reset with the score-star count as the bound, so each time
			// array must have at least MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED elements.
			for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++){
				
				animacijaUTokuTimeLevelCompleted[i] = false;
				alphaZvezdiceIzTime[i] = 1f;
				timeOfAnimationZvezdicaIzTime[i] = 0f;
				
				// Every time star starts at x 889, and no time star is enabled here.
				trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 889f;
				trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544f;//Nacrtan lik je 800, visina gornje kanglice je 300. Razlika je visina zvezdice - Stavicu 550  - 6 (3u levo i 3 u desno)
			}

		}
		

	
	}
