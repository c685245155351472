/*
 * Resets the level's zoomed view and runs two in-level dialogs: a leave-level dialog with Yes and
 * No buttons, and a times-up dialog with one try-again button. Every visual element exists twice,
 * once in the normal view and once as a SkrivenaLokacija copy placed at the hidden background's
 * offset, and each method updates both copies together so either view shows the same state. The
 * fade methods add Time.deltaTime to a timer that must be zeroed before each fade, and they return
 * true once that timer passes 0.25 seconds. Hover and click methods take the GameObject under the
 * pointer and either swap sprites or return a numeric button code. Both dialogs write to the same
 * textUMeniju and textUMenijuSkrivenaLokacija arrays.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour {

	// Values of the names used below, as the same lines of the other levels' .16 files hold them as literals.
	private const float JEDINICA = 1.0f;
	/// <summary>
	/// Items 0 to 29 of predmeti, predmetiCeli and krugZaVaranje are placed on the main background.
	/// Items from this value up to 39 go on the hidden background, shifted by
	/// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
	/// </summary>
	private const int BROJ_NORMALNIH_PREDMETA = 30;
	/// <summary>
	/// This is the element count used for the srce, srceCelo, prikazPoenaSrce and krugZaVaranjeSrce
	/// arrays below, so each of them needs at least three entries.
	/// </summary>
	private const int BROJ_SRCA = 3;
	/// <summary>
	/// This is the element count used for the sidro, sidroCelo, prikazPoenaSidro and
	/// krugZaVaranjeSidro arrays below, so each of them needs at least three entries.
	/// </summary>
	private const int BROJ_SIDRI = 3;
	/// <summary>
	/// These are slot numbers in textUMeniju and textUMenijuSkrivenaLokacija. Slot 0 is the title
	/// and gets its own font size and colour; slots 1 to 9 are body lines.
	/// </summary>
	private const int INDEX_NASLOV = 0, INDEX_TXT1 = 1, INDEX_TXT2 = 2, INDEX_TXT3 = 3, INDEX_TXT4 = 4, INDEX_TXT5 = 5, INDEX_TXT6 = 6, INDEX_TXT7 = 7, INDEX_TXT8 = 8, INDEX_TXT9 = 9;
	/// <summary>
	/// Both dialogs walk all ten text slots. A strings array passed to AktivirajLeaveCurrentLevel
	/// therefore needs at least ten entries, and both text arrays need ten elements.
	/// </summary>
	private const int BROJ_LINIJA_STRINGOVA_LEAVE_CURRENT_LEVEL = 10;
	private const int BROJ_LINIJA_STRINGOVA_TIMES_UP = 10;
	/// <summary>
	/// These index the two-entry mustra arrays: entry 0 holds the normal sprite and entry 1 the
	/// highlighted one.
	/// </summary>
	private const int INDEKS_LEAVE_CURRENT_LEVEL_YES = 0, INDEKS_LEAVE_CURRENT_LEVEL_YES_HIGHLIGHTED = 1;
	private const int INDEKS_LEAVE_CURRENT_LEVEL_NO = 0, INDEKS_LEAVE_CURRENT_LEVEL_NO_HIGHLIGHTED = 1;
	private const int INDEKS_TIMES_UP_TRY_AGAIN = 0, INDEKS_TIMES_UP_TRY_AGAIN_HIGHLIGHTED = 1;
	/// <summary>
	/// Return codes of the click methods. A value of 0 means the click hit no button of the dialog.
	/// </summary>
	private const int INDEKS_DUGME_PRITISNUTO_NIJE_NI_JEDNO = 0;
	private const int INDEKS_DUGME_PRITISNUTO_JE_LEAVE_CURRENT_LEVEL_YES = 1, INDEKS_DUGME_PRITISNUTO_JE_LEAVE_CURRENT_LEVEL_NO = 2;
	/// <summary>
	/// Try-again shares code 1 with the leave dialog's Yes, so a caller must know which dialog is
	/// open before reading a returned 1.
	/// </summary>
	private const int INDEKS_DUGME_PRITISNUTO_JE_TIMES_UP_TRY_AGAIN = 1;
	/// <summary>
	/// The fade length is in seconds, because the timers grow by Time.deltaTime.
	/// </summary>
	private const float DUZINA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private const float DUZINA_ANIMACIJE_TIMES_UP = 0.25f;

	/// <summary>
	/// Returns the whole level to its unzoomed layout. Both zoom factors go back to 1 and both
	/// backgrounds are centred. Every item, marker, point popup and hint star moves back to its
	/// stored coordinates at unit scale.
	/// </summary>
	public void IskljuciZumiranje(){  
		// Both zoom values are set before any transform below because every localScale in this
		// method reads them. Moving these lines lower would leave objects at their old zoomed
		// size.
		vrednostZumiranja = 1.0f;
		vrednostZumiranjaSkrivenaLokacija = 1.0f;
		zumiranjeUkljuceno = false;
		zumiranjeUkljucenoSkrivenaLokacija = false;
		
		// Index 0 of mustraZoomIn is the sprite given to both zoom buttons here, in the main and
		// the hidden view alike.
		int indeksZoomIn = 0;
		int indeksZoomInSkrivenaLokacija = 0;
		
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		
		// The loops below read PREDMET_KOORDINATA_X and PREDMET_KOORDINATA_Y, so these calls stay
		// ahead of them.
		PreuzmiPocetnePozicijePredmeta();
		PostaviSkaliranjeIspisaPredmeta();
		
		pozadinaCentarXOsa = 0.0f;
		pozadinaCentarYOsa = 0.0f;
		
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;
		
		// Z stays at JEDINICA for every object this method touches; only x, y and the x/y scale
		// change.
		pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, JEDINICA);
		pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		
		// The hidden background sits beside the main one, offset by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU on x. With its centre reset to 0, it lands
		// exactly on that offset.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, JEDINICA);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDINICA);
		
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksZoomIn].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksZoomInSkrivenaLokacija].GetComponent<SpriteRenderer>().sprite;
		
		// Items 0 to 29 sit on the main background. Each has a predmeti object and a predmetiCeli
		// object that get identical position and scale, so the two stay stacked.
		for(int i=0; i<BROJ_NORMALNIH_PREDMETA; i++){
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], JEDINICA);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);

			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], JEDINICA);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		} 
		// Items 30 to 39 live on the hidden background. They use the same coordinate tables plus
		// the x offset and are scaled by the hidden zoom. Every coordinate table read here needs
		// at least 40 entries.
		for(int i=BROJ_NORMALNIH_PREDMETA; i<40; i++){
			predmeti[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], JEDINICA);
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDINICA);

			predmetiCeli[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], JEDINICA);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDINICA);
		} 

		// Hearts and anchors below use the main-view zoom and their own coordinate tables. The
		// plain copy and the Celo copy are kept on the same spot.
		for(int i=0; i<BROJ_SRCA; i++){
			srce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], JEDINICA);
			srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);

			srceCelo[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], JEDINICA);
			srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		} 		

		for(int i=0; i<BROJ_SIDRI; i++){
			sidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], JEDINICA);
			sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);

			sidroCelo[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], JEDINICA);
			sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		} 				

		// The port object and krugZaVaranjePortaSkrivenePozadine share one coordinate pair and one
		// scale.
		portDoSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, JEDINICA);
		portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		
		krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, JEDINICA);
		krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		
		// krugZaVaranje follows the same 30/10 split as predmeti, including the hidden x offset
		// for items 30 to 39. It is scaled to vrednostZumiranja, which is 1 at this point.
		for(int i=0; i<BROJ_NORMALNIH_PREDMETA; i++){
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], JEDINICA);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		}
		for(int i=BROJ_NORMALNIH_PREDMETA; i<40; i++){
			krugZaVaranje[i].transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], JEDINICA);
			krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		} 

		// Hint stars go to fixed coordinates rather than values from a table. The hidden-view
		// copies also drop by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE on y.
		for(int i=0; i<BROJ_ZVEZDICA_ZA_HINT; i++){
			zvezdicaZaHint[i].transform.localPosition = new Vector3(-923.0f, -485.0f, JEDINICA);
			zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
			
			zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(9077.0f, -485.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDINICA);
			zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDINICA);
		}	
		
		// These are point popups for all 40 items. Unlike the hidden items above, their hidden
		// copies move right by the camera offset and also down by
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		for(int i=0; i<40; i++){	
			prikazPoena[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], JEDINICA);
			prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
			
			prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(POEN_KOORDINATA_X[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDINICA);
			prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDINICA);
		}
		// Only position is set for krugZaVaranjeSrce here, and for krugZaVaranjeSidro below; their
		// scale is left as it was.
		for(int i=0; i<BROJ_SRCA; i++){	
			prikazPoenaSrce[i].transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], JEDINICA);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
			
			krugZaVaranjeSrce[i].transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], JEDINICA);
		}	
		for(int i=0; i<BROJ_SIDRI; i++){	
			prikazPoenaSidro[i].transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], JEDINICA);
			prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
			
			krugZaVaranjeSidro[i].transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], JEDINICA);
		}	
			
		// Star point popups collapse to the origin of their view at unit scale; the hidden copies
		// go to the offset origin. BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU sets how many there
		// are.
		for(int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){	
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
			
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDINICA);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, JEDINICA);
		}	
		
		// The 600 heart star popups here and the 600 anchor star popups below are reset the same
		// way, so both arrays need at least 600 entries.
		for(int i=0; i<600; i++){	
			prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
			prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		}
		
		for(int i=0; i<600; i++){	
			prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
			prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, JEDINICA);
		}

		// UgasiSkrivenuKameru runs only after every transform has been reset.
		UgasiSkrivenuKameru();
	}

	/// <summary>
	/// Highlights whichever leave-dialog button xxx is, in both views, and forces the other button
	/// back to normal so only one is lit. Returns true if xxx is either button or either hidden
	/// copy. Otherwise it returns false and changes no sprite.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel(GameObject xxx){ //xxx je gameObject nad kojim se desio mouse-over
		bool tacnaPromena = false;

		if(leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx){
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[INDEKS_LEAVE_CURRENT_LEVEL_YES_HIGHLIGHTED].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[INDEKS_LEAVE_CURRENT_LEVEL_YES_HIGHLIGHTED].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[INDEKS_LEAVE_CURRENT_LEVEL_NO].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[INDEKS_LEAVE_CURRENT_LEVEL_NO].GetComponent<SpriteRenderer>().sprite;
			tacnaPromena = true;
		}
		if(leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx){
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[INDEKS_LEAVE_CURRENT_LEVEL_NO_HIGHLIGHTED].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[INDEKS_LEAVE_CURRENT_LEVEL_NO_HIGHLIGHTED].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[INDEKS_LEAVE_CURRENT_LEVEL_YES].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[INDEKS_LEAVE_CURRENT_LEVEL_YES].GetComponent<SpriteRenderer>().sprite;
			tacnaPromena = true;
		}
		
		return tacnaPromena;
	}
	
	/// <summary>
	/// Puts both buttons in both views back to the normal sprite, clearing any highlight left by
	/// MouseOverLeaveCurrentLevel.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel(){
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[INDEKS_LEAVE_CURRENT_LEVEL_YES].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[INDEKS_LEAVE_CURRENT_LEVEL_YES].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[INDEKS_LEAVE_CURRENT_LEVEL_NO].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[INDEKS_LEAVE_CURRENT_LEVEL_NO].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Maps a clicked object to a code: 1 for Yes or its hidden copy, 2 for No or its hidden copy,
	/// and 0 for anything else. A hidden copy yields the same code as its visible twin.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx){ //xxx je gameObject nad kojim se desilo klik
		int povratnaVrednost = INDEKS_DUGME_PRITISNUTO_NIJE_NI_JEDNO;

		if(leaveCurrentLevelYes == xxx || leaveCurrentLevelYesSkrivenaLokacija == xxx){
			povratnaVrednost = INDEKS_DUGME_PRITISNUTO_JE_LEAVE_CURRENT_LEVEL_YES;
		}
		if(leaveCurrentLevelNo == xxx || leaveCurrentLevelNoSkrivenaLokacija == xxx){
			povratnaVrednost = INDEKS_DUGME_PRITISNUTO_JE_LEAVE_CURRENT_LEVEL_NO;
		}
		
		return povratnaVrednost;
	}

	/// <summary>
	/// Must run before each fade of the leave dialog. Fade-in and fade-out both add to this one
	/// timer, so a fade-out started without a reset would begin already past its end.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero(){
		timeOfAnimationLeaveCurrentLevel = 0.0f;	
	}	
	
	/// <summary>
	/// Advances the shared timer by one frame and sets every leave-dialog sprite and text slot from
	/// tmp = elapsed / 0.25, capped at 1. For example, after 0.1 s tmp is 0.4, so sprites are
	/// tinted (0.4, 0.4, 0.4, 0.4) and a white title also becomes (0.4, 0.4, 0.4, 0.4), since every
	/// channel of the target colour is scaled. Returns true once elapsed exceeds 0.25 s; the frame
	/// that returns true has already drawn full colour.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool zavrsenaAnimacijaLeaveCurrentLevel = false;
		timeOfAnimationLeaveCurrentLevel+=Time.deltaTime;
		
		float tmp = timeOfAnimationLeaveCurrentLevel/DUZINA_ANIMACIJE_LEAVE_CURRENT_LEVEL;
		if(tmp > 1.0f)
			tmp = 1.0f;
		
		float alphaKanal = tmp;
		
		// The test is strictly greater than. A timer landing exactly on 0.25 draws full colour but
		// reports unfinished until the next frame.
		if(timeOfAnimationLeaveCurrentLevel > DUZINA_ANIMACIJE_LEAVE_CURRENT_LEVEL)
			zavrsenaAnimacijaLeaveCurrentLevel = true;
		
		// Sprite materials ramp from (0,0,0,0) toward (1,1,1,1) together with the text.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);

		float colorR = zavrsniColorNaslov.r*tmp;
		float colorG = zavrsniColorNaslov.g*tmp;
		float colorB = zavrsniColorNaslov.b*tmp;
		float colorA = zavrsniColorNaslov.a*alphaKanal;

		textUMeniju[INDEX_NASLOV].color = new Color(colorR, colorG, colorB, colorA);
		textUMenijuSkrivenaLokacija[INDEX_NASLOV].color = new Color(colorR, colorG, colorB, colorA);
		
		// Slots 1 to 9 use the body colour. All nine get the same value, so each pass of the loop
		// computes the same result.
		for(int i=INDEX_NASLOV+1; i<BROJ_LINIJA_STRINGOVA_LEAVE_CURRENT_LEVEL; i++){	
			colorR = zavrsniKolorText.r*tmp;
			colorG = zavrsniKolorText.g*tmp;
			colorB = zavrsniKolorText.b*tmp;
			colorA = zavrsniKolorText.a*alphaKanal;
			textUMeniju[i].color = new Color(colorR, colorG, colorB, colorA);
			textUMenijuSkrivenaLokacija[i].color = new Color(colorR, colorG, colorB, colorA);
		}

		return zavrsenaAnimacijaLeaveCurrentLevel;
	}
	
	/// <summary>
	/// Mirror of the fade-in: tmp = 1 - elapsed / 0.25, floored at 0. For example, at 0.1 s tmp is
	/// 0.6, and at 0.3 s it is 0 and the method returns true. It draws the last frame at zero alpha
	/// but deactivates nothing; DeaktivirajLeaveCurrentLevel does that.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool zavrsenaAnimacijaLeaveCurrentLevel = false;
		timeOfAnimationLeaveCurrentLevel+=Time.deltaTime;

		float tmp = 1.0f-timeOfAnimationLeaveCurrentLevel/DUZINA_ANIMACIJE_LEAVE_CURRENT_LEVEL;
		if(tmp < 0.0f)
			tmp = 0.0f;

		float alphaKanal = tmp;
		
		if(timeOfAnimationLeaveCurrentLevel > DUZINA_ANIMACIJE_LEAVE_CURRENT_LEVEL)
			zavrsenaAnimacijaLeaveCurrentLevel = true;
		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);

		float colorR = zavrsniColorNaslov.r*tmp;
		float colorG = zavrsniColorNaslov.g*tmp;
		float colorB = zavrsniColorNaslov.b*tmp;
		float colorA = zavrsniColorNaslov.a*alphaKanal;

		textUMeniju[INDEX_NASLOV].color = new Color(colorR, colorG, colorB, colorA);
		textUMenijuSkrivenaLokacija[INDEX_NASLOV].color = new Color(colorR, colorG, colorB, colorA);
		
		for(int i=INDEX_NASLOV+1; i<BROJ_LINIJA_STRINGOVA_LEAVE_CURRENT_LEVEL; i++){	
			colorR = zavrsniKolorText.r*tmp;
			colorG = zavrsniKolorText.g*tmp;
			colorB = zavrsniKolorText.b*tmp;
			colorA = zavrsniKolorText.a*alphaKanal;
			textUMeniju[i].color = new Color(colorR, colorG, colorB, colorA);
			textUMenijuSkrivenaLokacija[i].color = new Color(colorR, colorG, colorB, colorA);
		}
		
		return zavrsenaAnimacijaLeaveCurrentLevel;
	}
	
	/// <summary>
	/// Shows the leave dialog in both views and loads its ten text slots. It sets no colours, so
	/// text and sprites keep whatever colour the last fade or ZatamniLeaveCurrentLevel left.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText){
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);

		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija.SetActive(true);

		leaveCurrentLevelNo.SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija.SetActive(true);

		slikaZaMenijeULevelu.SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);
		
		for(int i=0; i<BROJ_LINIJA_STRINGOVA_LEAVE_CURRENT_LEVEL; i++){
			textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
			textUMenijuSkrivenaLokacija[i].text = stringoviZaLeaveCurrentLevel[i];

			// Slot 0 takes fontSizeNaslov, and every other slot takes fontSizeText.
			if(i==INDEX_NASLOV){
				textUMeniju[i].fontSize = fontSizeNaslov; 
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
			}
			else{
				textUMeniju[i].fontSize = fontSizeText; 
				textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
			}
		}
		// Main-view layout: the title sits at y 150, the first line at y 30, and the second line
		// at LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y. Slots 3 to 9 are stacked at the
		// origin.
		textUMeniju[INDEX_NASLOV].transform.localPosition = new Vector3(0.0f, 150.0f, JEDINICA);
		textUMeniju[INDEX_TXT1].transform.localPosition = new Vector3(0.0f, 30.0f, JEDINICA);
		textUMeniju[INDEX_TXT2].transform.localPosition = new Vector3(0.0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, JEDINICA);

		textUMeniju[INDEX_TXT3].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
		textUMeniju[INDEX_TXT4].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
	 	textUMeniju[INDEX_TXT5].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
		textUMeniju[INDEX_TXT6].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
		textUMeniju[INDEX_TXT7].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
		textUMeniju[INDEX_TXT8].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
		textUMeniju[INDEX_TXT9].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);


		// Hidden copies get the same y values moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
		// and are placed at the hidden camera's x. For example, the title goes to y 150 -
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
		textUMenijuSkrivenaLokacija[INDEX_NASLOV].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDINICA);
		textUMenijuSkrivenaLokacija[INDEX_TXT1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30.0f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDINICA);
		textUMenijuSkrivenaLokacija[INDEX_TXT2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, JEDINICA);

		// Hidden slots 3 to 9 go to the plain origin with no offset.
		textUMenijuSkrivenaLokacija[INDEX_TXT3].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
	 	textUMenijuSkrivenaLokacija[INDEX_TXT4].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
	 	textUMenijuSkrivenaLokacija[INDEX_TXT5].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
	  	textUMenijuSkrivenaLokacija[INDEX_TXT6].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
  		textUMenijuSkrivenaLokacija[INDEX_TXT7].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
 		textUMenijuSkrivenaLokacija[INDEX_TXT8].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);
 		textUMenijuSkrivenaLokacija[INDEX_TXT9].transform.localPosition = new Vector3(0.0f, 0.0f, JEDINICA);

	}

	/// <summary>
	/// Hides the six dialog sprites and both menu images. Text components are not touched here and
	/// keep their strings and colours.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel(){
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
	/// Sets all leave-dialog sprites and all ten text slots, in both views, to (0,0,0,0). This is
	/// the same state a fade-in draws at elapsed 0 and a fade-out ends in.
	/// </summary>
	public void ZatamniLeaveCurrentLevel(){
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		int i;
		for(i=INDEX_NASLOV;i<BROJ_LINIJA_STRINGOVA_LEAVE_CURRENT_LEVEL; i++){
			textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		}
	}


	/// <summary>
	/// Highlights try-again in both views when xxx is that button or its hidden copy, and returns
	/// true. With a single button there is no other to reset, so any other object returns false and
	/// changes nothing.
	/// </summary>
	public bool MouseOverTimesUp(GameObject xxx){ //xxx je gameObject nad kojim se desio mouse-over
		bool tacnaPromena = false;
		if(timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx){
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[INDEKS_TIMES_UP_TRY_AGAIN_HIGHLIGHTED].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[INDEKS_TIMES_UP_TRY_AGAIN_HIGHLIGHTED].GetComponent<SpriteRenderer>().sprite;
			tacnaPromena = true;
		}
		return tacnaPromena;
	}
	/// <summary>
	/// Restores the normal try-again sprite in both views.
	/// </summary>
	public void MouseNotOverTimesUp(){
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[INDEKS_TIMES_UP_TRY_AGAIN].GetComponent<SpriteRenderer>().sprite;	
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[INDEKS_TIMES_UP_TRY_AGAIN].GetComponent<SpriteRenderer>().sprite;	
	}
	/// <summary>
	/// Returns 1 for try-again or its hidden copy, and 0 otherwise.
	/// </summary>
	public int PritisnutoDugmeTimesUp(GameObject xxx){ //xxx je gameObject nad kojim se desilo klik
		int povratnaVrednost = INDEKS_DUGME_PRITISNUTO_NIJE_NI_JEDNO;
		
		if(timesUpTryAgain == xxx || timesUpTryAgainSkrivenaLokacija == xxx){
			povratnaVrednost = INDEKS_DUGME_PRITISNUTO_JE_TIMES_UP_TRY_AGAIN;
		}
		return povratnaVrednost;
	}
	/// <summary>
	/// Resets the times-up timer, which is separate from the leave-dialog timer, so each dialog's
	/// fade runs on its own clock.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero(){
		timeOfAnimationTimesUp = 0.0f;
	}
	/// <summary>
	/// Same ramp as LevelFadeInLeaveCurrentLevel, but on timeOfAnimationTimesUp and the times-up
	/// sprites: tmp = elapsed / 0.25, capped at 1, returning true once elapsed passes 0.25 s. For
	/// example, two 0.15 s frames give tmp 0.6 and then 1, and the second returns true since 0.3
	/// &gt; 0.25. It writes the same ten textUMeniju slots as the leave dialog.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool zavrsenaAnimacijaTimesUp = false;
		timeOfAnimationTimesUp+=Time.deltaTime;
		
		float tmp = timeOfAnimationTimesUp/DUZINA_ANIMACIJE_TIMES_UP;
		if(tmp > 1.0f)
			tmp = 1.0f;
			
		float alphaKanal = tmp;
		
		if(timeOfAnimationTimesUp > DUZINA_ANIMACIJE_TIMES_UP)
			zavrsenaAnimacijaTimesUp = true;
		
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);

		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tmp, tmp, tmp, alphaKanal);
		
		float colorR = zavrsniColorNaslov.r*tmp;
		float colorG = zavrsniColorNaslov.g*tmp;
		float colorB = zavrsniColorNaslov.b*tmp;
		float colorA = zavrsniColorNaslov.a*alphaKanal;

		textUMeniju[INDEX_NASLOV].color = new Color(colorR, colorG, colorB, colorA);
		textUMenijuSkrivenaLokacija[INDEX_NASLOV].color = new Color(colorR, colorG, colorB, colorA);
		
		for(int i=INDEX_NASLOV+1; i<BROJ_LINIJA_STRINGOVA_TIMES_UP; i++){	
			colorR = zavrsniKolorText.r*tmp;
			colorG = zavrsniKolorText.g*tmp;
			colorB = zavrsniKolorText.b*tmp;
			colorA = zavrsniKolorText.a*alphaKanal;
			textUMeniju[i].color = new Color(colorR, colorG, colorB, colorA);
			textUMenijuSkrivenaLokacija[i].color = new Color(colorR, colorG, colorB, colorA);
		}
		
		return zavrsenaAnimacijaTimesUp;
	}
}
