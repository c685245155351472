/*
 * Drives two in-level message panels and several Level17 effects, keeping each on-screen object
 * paired with a SkrivenaLokacija twin. The twin gets the same text, colour, sprite and activation,
 * with x shifted and y reduced by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The panels share the ten
 * textUMeniju slots. A Zatamni method leaves everything transparent black, and
 * LevelFadeInRelaxedMode ramps up from that state each frame until it returns true. Per-frame
 * animations add Time.deltaTime to timer fields that their reset methods must zero first. The item
 * flags are split into indices 0–29 and 30–39, and one method rewrites a single flag character in
 * the player's save file.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour {

	/// <summary>
	/// Fills the ten shared text slots and their twins from stringoviZaWatchOut and lays them out
	/// for this panel. stringoviZaWatchOut, textUMeniju and textUMenijuSkrivenaLokacija each need
	/// at least ten entries, or the loop throws IndexOutOfRangeException. Slot 0 gets
	/// fontSizeNaslov and slots 1–9 get fontSizeText. Colours are left unchanged, so Zatamni or a
	/// fade decides what is visible.
	/// </summary>
	public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText){

		watchOutPozadina.SetActive (true);
		watchOutPozadinaSkrivenaLokacija.SetActive (true);
		watchOutOK.SetActive (true);
		watchOutOKSkrivenaLokacija.SetActive (true);
		watchOutStrelica.SetActive (true);
		watchOutStrelicaSkrivenaLokacija.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);
		for ( int i = 0; i < 10; i++) {
			textUMeniju[i].text = stringoviZaWatchOut[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];
			if( i == 0 ){
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else{
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}
		// Slots 0–4 are stacked at x 687 with their own y values. Slots 5–9 are parked at the
		// origin because this panel lays out nothing there, yet their text was still assigned
		// above.
		textUMeniju [0].transform.localPosition = new Vector3 (687.0f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1.0f);
		textUMeniju [1].transform.localPosition = new Vector3 (687.0f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju [2].transform.localPosition = new Vector3 (687.0f, 100.0f, 1.0f);
		textUMeniju [3].transform.localPosition = new Vector3 (687.0f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju [4].transform.localPosition = new Vector3 (687.0f, -20.0f, 1.0f);
		textUMeniju [5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMeniju [9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		// Each twin uses the main x plus 10000 (687 becomes 10687) and the main y minus
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so a y change above has to be repeated here.
		textUMenijuSkrivenaLokacija [0].transform.localPosition = new Vector3 (10687.0f, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [1].transform.localPosition = new Vector3 (10687.0f, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [2].transform.localPosition = new Vector3 (10687.0f, 100.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [3].transform.localPosition = new Vector3 (10687.0f, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [4].transform.localPosition = new Vector3 (10687.0f, -20.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		textUMenijuSkrivenaLokacija [5].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [6].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [7].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [8].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
		textUMenijuSkrivenaLokacija [9].transform.localPosition = new Vector3 (0.0f, 0.0f, 1.0f);
	}

	/// <summary>
	/// Hides the panel objects and both slikaZaMenijeULevelu copies, which AktivirajRelaxedMode
	/// also shows. Calling this therefore hides that shared image for the other panel too. The text
	/// slots are not deactivated and keep their last colour.
	/// </summary>
	public void DeaktivirajWatchOut(){
		
		watchOutPozadina.SetActive (false);
		watchOutPozadinaSkrivenaLokacija.SetActive (false);
		watchOutOK.SetActive (false);
		watchOutOKSkrivenaLokacija.SetActive (false);
		watchOutStrelica.SetActive (false);
		watchOutStrelicaSkrivenaLokacija.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
	}

	
	/// <summary>
	/// Sets every panel renderer and all ten text slots on both copies to transparent black
	/// (0,0,0,0). slikaZaMenijeULevelu is not recoloured.
	/// </summary>
	public void ZatamniWatchOut(){
		
		watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		for ( int i = 0; i < 10; i++) {
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	/// <summary>
	/// Per-frame bob where y = 420 + 20·sin(10t), swinging between 400 and 440 with a period of
	/// about 0.63 s (2π/10). For example, t = 0.157 gives sin(1.57) ≈ 1 and y ≈ 440. Nothing in
	/// these methods resets timeOfAnimationStrelica, so the phase carries over between calls.
	/// </summary>
	public void AnimirajStrelicuWatchOut(){
			
		timeOfAnimationStrelica += Time.deltaTime;
			
		trenutnaPozicijaXWatchOutStrelica = 697.0f;
		
		trenutnaPozicijaYWatchOutStrelica = 420.0f + 20.0f * Mathf.Sin ( 10.0f * timeOfAnimationStrelica );	

		watchOutStrelica.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1.0f);
		// The twin arrow takes its x offset from POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU rather
		// than the literal 10000 used for the text twins, with the same y shift.
		watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3 (trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
	}

	/// <summary>
	/// A hit on either OK copy counts as hover: both copies switch to the sprite of
	/// mustraRelaxedModeOK[1] and true is returned. A miss changes nothing, so
	/// MouseNotOverRelaxedMode must be called to bring back the mustraRelaxedModeOK[0] sprite.
	/// </summary>
	public bool MouseOverRelaxedMode(GameObject xxx){
		
		bool jeLiMouseOver = false;
		if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx) {
			relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
			jeLiMouseOver = true;
		}
		return jeLiMouseOver;
	}

	public void MouseNotOverRelaxedMode(){
		
		relaxedModeOK.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
		relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Returns 1 when xxx is either OK copy and 0 otherwise, as an int rather than a bool.
	/// </summary>
	public int PritisnutoDugmeRelaxedMode(GameObject xxx){

		int ok = 0;
		if (relaxedModeOK == xxx || relaxedModeOKSkrivenaLokacija == xxx) {
			ok = 1;
		}
		return ok;
	}

	/// <summary>
	/// Must run before each LevelFadeInRelaxedMode or LevelFadeOutRelaxedMode sequence. Both add to
	/// this timer and finish once it passes 0.25 s, so a leftover value makes the next fade end on
	/// its first frame.
	/// </summary>
	public void SetTimeOfAnimationRelaxedModeToZero(){
		timeOfAnimationRelaxedMode = 0.0f;
	}

	/// <summary>
	/// Per-frame fade over 0.25 s. The factor is t / 0.25, clamped to 1, and it scales both alpha
	/// and RGB, so elements rise from black as well as from transparent. At t = 0.1 the factor is
	/// 0.4, and a title colour of (1, 0.5, 0, 1) becomes (0.4, 0.2, 0, 0.4). It returns true on the
	/// first call where t exceeds 0.25, by which point the factor is clamped and the final colours
	/// are already written.
	/// </summary>
	public bool LevelFadeInRelaxedMode( Color zavrsniColorNaslov, Color zavrsniKolorText ){
		
		bool vremeIstekloFade = false;
		timeOfAnimationRelaxedMode += Time.deltaTime;

		float trenutnaVrednostAlpha = timeOfAnimationRelaxedMode / 0.25f;
		if (trenutnaVrednostAlpha > 1.0f) {
			trenutnaVrednostAlpha = 1.0f;
		}
		{
			float trenutnaVrednostBoja = trenutnaVrednostAlpha;
			if (timeOfAnimationRelaxedMode > 0.25f) {
				vremeIstekloFade = true;
			}
			
			relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			// Only the SkrivenaLokacija copy of the toggle is faded through a Renderer. The main
			// toggle has no renderer entry in this list.
			relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			
			// Builds a fresh array into the images field every frame. It includes the root's own
			// Image and, with this overload, leaves out inactive children.
			images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
			foreach( Image image in images){
				image.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			}
			{
				// Slot 0 uses the title colour and slots 1–9 the text colour, with every channel
				// multiplied by the factor. At factor 1 they equal the arguments exactly.
				float currentColor = zavrsniColorNaslov.r * trenutnaVrednostBoja;
				{
					float currentText = zavrsniColorNaslov.g * trenutnaVrednostBoja;
					{
						float currentFont = zavrsniColorNaslov.b * trenutnaVrednostBoja;
						{
							float currentAlpha = zavrsniColorNaslov.a * trenutnaVrednostAlpha;
							textUMeniju [0].color = new Color (currentColor, currentText, currentFont, currentAlpha);
							textUMenijuSkrivenaLokacija [0].color = new Color (currentColor, currentText, currentFont, currentAlpha);
							for (int i = 1; i < 10; i++) {
								currentColor = zavrsniKolorText.r * trenutnaVrednostBoja;
								currentText = zavrsniKolorText.g * trenutnaVrednostBoja;
								currentFont = zavrsniKolorText.b * trenutnaVrednostBoja;
								currentAlpha = zavrsniKolorText.a * trenutnaVrednostAlpha;
								textUMeniju [i].color = new Color (currentColor, currentText, currentFont, currentAlpha);
								textUMenijuSkrivenaLokacija [i].color = new Color (currentColor, currentText, currentFont, currentAlpha);
							}
							return vremeIstekloFade;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Mirror of LevelFadeInRelaxedMode with factor = 1 − t / 0.25, clamped at 0. So t = 0.1 gives
	/// 0.6, and t = 0.3 gives 0 and returns true. Objects end transparent black but stay active
	/// until DeaktivirajRelaxedMode hides them.
	/// </summary>
	public bool LevelFadeOutRelaxedMode( Color zavrsniColorNaslov, Color zavrsniKolorText ){
	
		bool vremeIstekloFade = false;
		timeOfAnimationRelaxedMode += Time.deltaTime;
		
		float trenutnaVrednostAlpha = 1.0f - (timeOfAnimationRelaxedMode / 0.25f);
		if (trenutnaVrednostAlpha < 0.0f) {
			trenutnaVrednostAlpha = 0.0f;
		}
		{
			float trenutnaVrednostBoja = trenutnaVrednostAlpha;
			if (timeOfAnimationRelaxedMode > 0.25f) {
				vremeIstekloFade = true;
			}
			
			relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			relaxedModeOKSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);

			images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
			foreach( Image image in images){
				image.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			}
			{
				float currentColor = zavrsniColorNaslov.r * trenutnaVrednostBoja;
				{
					float currentText = zavrsniColorNaslov.g * trenutnaVrednostBoja;
					{
						float currentFont = zavrsniColorNaslov.b * trenutnaVrednostBoja;
						{
							float currentAlpha = zavrsniColorNaslov.a * trenutnaVrednostAlpha;
							textUMeniju [0].color = new Color (currentColor, currentText, currentFont, currentAlpha);
							textUMenijuSkrivenaLokacija [0].color = new Color (currentColor, currentText, currentFont, currentAlpha);
							for (int i = 1; i < 10; i++) {
								currentColor = zavrsniKolorText.r * trenutnaVrednostBoja;
								currentText = zavrsniKolorText.g * trenutnaVrednostBoja;
								currentFont = zavrsniKolorText.b * trenutnaVrednostBoja;
								currentAlpha = zavrsniKolorText.a * trenutnaVrednostAlpha;
								textUMeniju [i].color = new Color (currentColor, currentText, currentFont, currentAlpha);
								textUMenijuSkrivenaLokacija [i].color = new Color (currentColor, currentText, currentFont, currentAlpha);
							}
							return vremeIstekloFade;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Same slot filling as AktivirajWatchOut, but laid out at x 517. Slot 5 sits at
	/// RELAXED_MODE_PETI_RED_KOORDINATA_X and slots 6–9 are parked at the origin. It also activates
	/// the slikaZaLevelTimedRelaxedMode image group and the toggle twin, and it needs at least ten
	/// strings.
	/// </summary>
	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText){
		
		relaxedModePozadina.SetActive(true);
		relaxedModePozadinaSkrivenaLokacija.SetActive(true);
		relaxedModeOK.SetActive(true);
		relaxedModeOKSkrivenaLokacija.SetActive(true);
		relaxedModeToggleSkrivenaLokacija.SetActive(true);
		slikaZaLevelTimedRelaxedMode.SetActive(true);
		slikaZaMenijeULevelu.SetActive (true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (true);
		for( int i = 0; i < 10; i++){
			textUMeniju[i].text = stringoviRelaxedMode[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];
			if( i == 0 ){
				textUMeniju[i].fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else{
				textUMeniju[i].fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}

		textUMeniju[0].transform.localPosition = new Vector3(517.0f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1.0f );	
		textUMeniju[1].transform.localPosition = new Vector3(517.0f, 200.0f, 1.0f );	
		textUMeniju[2].transform.localPosition = new Vector3(517.0f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1.0f );	
		textUMeniju[3].transform.localPosition = new Vector3(517.0f, 60.0f, 1.0f );	
		textUMeniju[4].transform.localPosition = new Vector3(517.0f, 0.0f, 1.0f );	
		textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80.0f, 1.0f );	
		textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f );	
		textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f );	
		textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f );	
		textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f );	

		// Twin x values add 10000 to the main ones (517 becomes 10517). Slot 5's twin uses the
		// literal 10567, independent of RELAXED_MODE_PETI_RED_KOORDINATA_X, so the two must be
		// kept in step by hand.
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517.0f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );	
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517.0f, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );	
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517.0f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );	
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517.0f, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );	
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517.0f, 0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );	
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567.0f, -80.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f );	
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f,1.0f );	
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f );	
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f );	
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f );	
	}

	/// <summary>
	/// Hides everything AktivirajRelaxedMode showed, including both slikaZaMenijeULevelu copies
	/// shared with the other panel.
	/// </summary>
	public void DeaktivirajRelaxedMode(){
		
		relaxedModePozadina.SetActive(false);
		relaxedModePozadinaSkrivenaLokacija.SetActive(false);
		relaxedModeOK.SetActive(false);
		relaxedModeOKSkrivenaLokacija.SetActive(false);
		relaxedModeToggleSkrivenaLokacija.SetActive(false);
		slikaZaLevelTimedRelaxedMode.SetActive(false);
		slikaZaMenijeULevelu.SetActive (false);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive (false);
	}

	/// <summary>
	/// Sets all relaxed-mode renderers, every active Image under slikaZaLevelTimedRelaxedMode and
	/// all ten text slots on both copies to (0,0,0,0). LevelFadeInRelaxedMode ramps up from this
	/// state.
	/// </summary>
	public void ZatamniRelaxedMode(){
	
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);

		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		foreach( Image image in images){
			image.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
		for(int i = 0; i < 10; i++){
			textUMeniju[i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	/// <summary>
	/// Reads the UI toggle only once levelTimedRelaxedModeScript.submitted is true. Until then,
	/// currentPlayerTimedRelaxedMode and the twin sprite keep their values. When the toggle is on,
	/// the value is 1 and the sprite comes from mustraRelaxedModeToggleSkrivenaLokacija[1]; when
	/// off, the value is 0 and the sprite comes from [0].
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate(){

		if (levelTimedRelaxedModeScript.submitted) {
			if (levelTimedRelaxedModeToggle.isOn) {
				currentPlayerTimedRelaxedMode = 1;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
			}
			else{
				currentPlayerTimedRelaxedMode = 0;
				relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
			}
		}
	}

	/// <summary>
	/// Rewrites one character of Player{index + 1}.text in persistentDataPath; for index 0 the file
	/// is Player1.text. Characters 0–36 are copied, position 37 becomes the mode flag, and
	/// everything from 38 on is copied. A 40-character file keeps its length with only character 37
	/// changed. The file must hold at least 37 characters or the first loop throws, and
	/// activePlayerIndex is overwritten as a side effect.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index){
		
		activePlayerIndex = index;	
		docpath = Application.persistentDataPath;
		string linije = File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");
		string rezultat = string.Empty;
		for (int i = 0; i < 37; i++) {
			rezultat += linije[i];
		}
		// Only 0 writes '0'; any other value of currentPlayerTimedRelaxedMode writes '1'.
		if (currentPlayerTimedRelaxedMode == 0) {
			rezultat += '0';
		} else {
			rezultat += '1';
		}
		for (int i = 38; i < linije.Length; i++) {
			rezultat += linije[i];
		}
		File.WriteAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text", rezultat);	
	}

	/// <summary>
	/// Starts the pulse for a click on empty space. It resets the timer and converts the mouse
	/// position through Camera.main. It stores the result so AnimirajKlikUPrazno can keep the
	/// marker there each frame. The marker starts transparent black. The twin marker is activated
	/// and placed through kameraZaSkrivenuPozadinu only while skrivenaPozadinaAktivna is true;
	/// otherwise its fields keep their earlier coordinates.
	/// </summary>
	public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno(){
		
		timeOfAnimationKlikUPrazno = 0.0f;
		animacijaUTokuKlikUPrazno = true;
		klikUPrazno.SetActive ( true );
		Vector3 m = Camera.main.ScreenToWorldPoint( Input.mousePosition );
		klikUPraznoKoordinataX = m.x;
		klikUPraznoKoordinataY = m.y;
		klikUPrazno.transform.localPosition = new Vector3 ( klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f );
		klikUPrazno.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		if (skrivenaPozadinaAktivna) {
			klikUPraznoSkriveneLokacije.SetActive(true);
			Vector3 l = kameraZaSkrivenuPozadinu.ScreenToWorldPoint( Input.mousePosition );
			klikUPraznoSkriveneLokacijeKoordinataX = l.x;
			klikUPraznoSkriveneLokacijeKoordinataY = l.y;
			klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3 ( klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f );
			klikUPraznoSkriveneLokacije.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		}
	}

	/// <summary>
	/// While animacijaUTokuKlikUPrazno is set, scale and brightness both follow sin(π t /
	/// UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO). They rise from 0 to 1 at half the duration and fall
	/// back to 0. With a 0.4 s duration, t = 0.1 gives sin(π/4) ≈ 0.71. Once t passes the duration,
	/// the flag and timer reset and both markers are deactivated.
	/// </summary>
	public void AnimirajKlikUPrazno(){
	
		if (animacijaUTokuKlikUPrazno) {
			timeOfAnimationKlikUPrazno+=Time.deltaTime;
			float trenutnaVrednostAlpha = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			// The clamp keeps the value non-negative when t runs past the duration. That same
			// frame ends the animation below, so the clamped value never reaches the markers.
			if(trenutnaVrednostAlpha < 0.0f ){ 
				trenutnaVrednostAlpha = 0.0f;
			}
			float trenutnaVrednostBoja = trenutnaVrednostAlpha;
			float skaliranjeKlikaUPrazno = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
			if( skaliranjeKlikaUPrazno < 0.0f ){ 
				skaliranjeKlikaUPrazno = 0.0f;
			}
			if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO){
				animacijaUTokuKlikUPrazno = false;
				timeOfAnimationKlikUPrazno = 0.0f;
				klikUPrazno.SetActive(false);
				klikUPraznoSkriveneLokacije.SetActive(false);
			}
			else{
				klikUPrazno.transform.localPosition = new Vector3 ( klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f );
				klikUPrazno.transform.localScale = new Vector3(skaliranjeKlikaUPrazno, skaliranjeKlikaUPrazno, 1.0f);
				klikUPrazno.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
				// The twin marker is written every frame whether or not it was activated. On an
				// inactive object this changes its transform and material but draws nothing.
				klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3 ( klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0.0f );
				klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(skaliranjeKlikaUPrazno, skaliranjeKlikaUPrazno, 1.0f);
				klikUPraznoSkriveneLokacije.GetComponent<Renderer> ().material.color = new Color (trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostBoja, trenutnaVrednostAlpha);
			}				
		}
	}

	/// <summary>
	/// Stops the pulse at once and leaves timeOfAnimationKlikUPrazno as it is.
	/// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno zeroes it before the next start.
	/// </summary>
	public void NasilnoOkoncajKlikUPrazno(){
		animacijaUTokuKlikUPrazno = false;
		klikUPrazno.SetActive(false);
		klikUPraznoSkriveneLokacije.SetActive(false);
	}

	/// <summary>
	/// Counts indices 0–29 where currentPlayerDaLiSeTraziDatiPredmet is 1 and
	/// currentPlayerDaLiJeNadjenDatiPredmet is 0. For example, sought flags 1,1,0 with found flags
	/// 1,0,0 on the first three entries count 1.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini(){
	
		int pronadjeniPredmeti = 0;
		for (int i = 0; i < 30; i++) {
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ){
				pronadjeniPredmeti++;
			}
		}
		return pronadjeniPredmeti;
	}

	/// <summary>
	/// Same count over indices 30–39, so both flag arrays need at least 40 entries.
	/// </summary>
	public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini(){
		
		int pronadjeniPredmeti = 0;
		for (int i = 30; i < 40; i++) {
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ){
				pronadjeniPredmeti++;
			}
		}
		return pronadjeniPredmeti;
	}

	/// <summary>
	/// True exactly when the count over 30–39 would be non-zero. The loop checks all ten entries
	/// instead of stopping at the first match.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini(){

		bool postojiBarJedanPredmet = false;
		for (int i = 30; i < 40; i++) {
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ){
				postojiBarJedanPredmet = true;
			}
		}
		return postojiBarJedanPredmet;
	}
		
	/// <summary>
	/// Records the port's current position as the start point for the next opening.
	/// SkrivenaPozadinaScaleToZero reads these fields, so this call has to come first.
	/// </summary>
	public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero(){
		
		timeOfAnimationFadeInSkrivenaPozadina = 0.0f;
		pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine; 
		pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine; 
	}

	/// <summary>
	/// Moves kameraZaSkrivenuPozadinu to its fixed offset and gives it a zero-size viewport, so it
	/// renders nothing. The viewport is anchored at a normalized point from the recorded start.
	/// With, say, a start x of 100, SIRINA_SKRIVENE_POZADINE of 300 and SIRINA_EKRANA of 1000,
	/// leftX is 0.4.
	/// </summary>
	public void SkrivenaPozadinaScaleToZero(){
	
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10.0f);
		float leftX = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float topY = (pocetnaPozicijaYSkrivenePozadine +  576.0f)  / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (leftX, topY, 0.0f, 0.0f);
	}
			
	/// <summary>
	/// Shows the background and frame, then sets each object for indices 30–39. predmeti is shown
	/// for sought, unfound items and hidden otherwise; predmetiCeli is always hidden. The second
	/// check then shows predmeti for every index not sought at all. The net result is that only
	/// items already sought and found end up hidden.
	/// </summary>
	public void SkrivenaPozadinaAktiviraj(bool cheatOn){
	
		skrivenaPozadina.SetActive (true);
		okvirSkrivenePozadine.SetActive (true);
		for (int i = 30; i < 40; i++) {
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
				predmeti [i].SetActive (true);
				predmetiCeli[i].SetActive (false);
			}
			else{
				predmeti[i].SetActive(false);
				predmetiCeli[i].SetActive (false);
			}
			if(currentPlayerDaLiSeTraziDatiPredmet[i] == 0){
				predmeti[i].SetActive(true);
				predmetiCeli[i].SetActive(false);
			}
			// krugZaVaranje[i] is cleared first and turned on only when three things hold: cheatOn
			// is set, the item is sought and unfound, and i appears in the first six entries of
			// nizIndexaDaLiSeTraziDatiPredmet. For example, 33 listed at position 2 lights circle
			// 33.
			krugZaVaranje[i].SetActive(false);
			if(cheatOn && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
				for(int j = 0; j < 6; j++){		
					if( nizIndexaDaLiSeTraziDatiPredmet[j] == i ){
						krugZaVaranje[i].SetActive(true);
					}
				}
			}
		}
	}

	/// <summary>
	/// Hides the background, the frame and every object for indices 30–39 regardless of flags;
	/// cheatOn is not read here.
	/// </summary>
	public void SkrivenaPozadinaDeaktiviraj(bool cheatOn){
		
		skrivenaPozadina.SetActive (false);
		okvirSkrivenePozadine.SetActive (false);
		for (int i = 30; i < 40; i++) {
			predmeti[i].SetActive(false);
			predmetiCeli[i].SetActive(false);
			krugZaVaranje[i].SetActive(false);
		}
	}
}
