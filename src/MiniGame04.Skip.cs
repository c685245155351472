/*
 * Runs three in-level popup panels (the Timed/Relaxed mode notice, the Skip/Resume prompt and the
 * first-level explanation), and reads and rewrites single flag characters in the player save
 * files. Each panel follows the same cycle: an Aktiviraj method turns its objects on and fills and
 * places the shared textUMeniju rows, a Zatamni method makes everything transparent, per-frame
 * fade methods add Time.deltaTime to that panel's own timer and return true once 0.25 seconds have
 * passed, and a Deaktiviraj method hides the panel again. The fade timers only ever grow, so each
 * one has to be set back to zero before a new fade starts. The file helpers open
 * Player{index+1}.text under Application.persistentDataPath and rebuild its text with one
 * character replaced: index 37 holds the timed/relaxed mode and index 9 the first-level
 * explanation flag.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public partial class MiniGame04 : MonoBehaviour{







	/* ***** */
	/* Timed_Relaxed_Mode */
	/* ***** */

	// Lokalizacija za hiljade u uslovu da li je score > 1000



	// AktivirajRelaxedMode -> setovanje koordinata


	// LevelFadeInRelaxedMode i LevelFadeOutRelaxedMode



	/* ***** */
	/* Time_Skip */
	/* ***** */

	// Koordinate za rad sa animacijom
	// Ostale stavke u meniju iste koordinate,samo po y osi su razlicite


	// LevelFadeInSkip i LevelFadeOutSkip


	// Maksimalan broj zvezdica u text-u LevelCompleted







	/* ********** */
	/* Toggle Timed/Relaxed */
	/* ********** */




	/* *********** */
	/* Prvi_Nivo_Objasnjenje */
	/* *********** */

	// Koordinate za rad sa animacijom
	// Ostale koordinate po y osi


	// LevelFadeInObjasnjenjePrviNivo i LevelFadeOutObjasnjenjePrviNivo





	/* ***** */





	/* ***** */
	/* FUNCKIJE ZA RAD SA TIMED/RELAXED MODE */
	/* ***** */


	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText){
		// Meant to be called once per frame until it returns true. The opacity ramps linearly over
		// 0.25 s: after 0.1 s in total it is 0.4, so sprites get the tint (0.4, 0.4, 0.4, 0.4) and
		// each text gets its final colour scaled by 0.4, alpha included.
		bool vracanje = false;

		timeOfAnimationRelaxedMode += Time.deltaTime;

		float opacity = timeOfAnimationRelaxedMode / 0.25f;

		// Clamping keeps the colours from overshooting once the timer passes 0.25 s. The true
		// result is only reported on the first call where the timer is strictly above 0.25, so the
		// fully opaque state is always drawn before the caller moves on.
		if(opacity > 1)
			opacity = 1;

		float alpha = opacity;

		if(timeOfAnimationRelaxedMode > 0.25f)
			vracanje = true;

		// The tint goes from black and transparent towards white and opaque, so each sprite ends
		// up showing its material colour multiplied by white, which means unchanged.
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);

		// Color za prvi krug
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();

		// Color za ostale krugove
		foreach (Image image in images)
		{
			image.color = new Color(opacity,opacity,opacity,alpha);
		} 

		// The title in row 0 is faded towards zavrsniColorNaslov, and the remaining rows below are
		// faded towards zavrsniKolorText, so the caller sets both end colours.
		float r = zavrsniColorNaslov.r * opacity;
		float g = zavrsniColorNaslov.g * opacity;
		float b = zavrsniColorNaslov.b * opacity;
		float aa = zavrsniColorNaslov.a * alpha;

		// Color za naslov
		textUMeniju[0].color = new Color(r,g,b,aa);

		// Rows 1 up to UKUPAN_BROJ_REDOVA_U_MENIJU - 1 all get the same colour for this frame, so
		// the colour could be computed once before the loop. It is recomputed on each pass, but
		// the result is identical.
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			
			r = zavrsniKolorText.r * opacity;
			g = zavrsniKolorText.g * opacity;
			b = zavrsniKolorText.b * opacity;
			aa = zavrsniKolorText.a * alpha;
			
			// Color za svaki od ostalih 9 tekstova iz menija
			textUMeniju[i].color = new Color(r,g,b,aa);
		}

		return vracanje;
	}



	/// <summary>
	/// Mirror of LevelFadeInRelaxedMode and shares the same timeOfAnimationRelaxedMode counter.
	/// That counter must be back at zero before the fade-out starts, or the panel jumps straight to
	/// invisible. Example: after 0.1 s the opacity is 1 - 0.4 = 0.6.
	/// </summary>
	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool vracanje = false;

		timeOfAnimationRelaxedMode += Time.deltaTime;

		float opacity = 1 - timeOfAnimationRelaxedMode / 0.25f;

		// Past 0.25 s the raw value would go negative, so it is clamped to 0, which leaves
		// everything fully transparent for the frame that returns true.
		if(opacity <= 0)
			opacity = 0;

		float alpha = opacity;

		if(timeOfAnimationRelaxedMode > 0.25f)
			vracanje = true;
		
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);

		// Color za prvi krug
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		
		// Color za ostale krugove
		foreach (Image image in images)
		{
			image.color = new Color(opacity,opacity,opacity,alpha);
		} 
		
		float r = zavrsniColorNaslov.r * opacity;
		float g = zavrsniColorNaslov.g * opacity;
		float b = zavrsniColorNaslov.b * opacity;
		float aa = zavrsniColorNaslov.a * alpha;
		
		// Color za naslov
		textUMeniju[0].color = new Color(r,g,b,aa);
		
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			
			r = zavrsniKolorText.r * opacity;
			g = zavrsniKolorText.g * opacity;
			b = zavrsniKolorText.b * opacity;
			aa = zavrsniKolorText.a * alpha;
			
			// Color za svaki od ostalih 9 tekstova iz menija
			textUMeniju[i].color = new Color(r,g,b,aa);
		}
		 
		return vracanje;
	}



	/// <summary>
	/// Expects stringoviRelaxedMode to hold at least UKUPAN_BROJ_REDOVA_U_MENIJU entries, one per
	/// text row. Row 0 is the title and takes fontSizeNaslov, and every later row takes
	/// fontSizeText.
	/// </summary>
	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText){
		relaxedModePozadina.SetActive(true);
		relaxedModeOK.SetActive(true);

		slikaZaLevelTimedRelaxedMode.SetActive(true);

		slikaZaMenijeULevelu.SetActive(true);
		
		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){

			textUMeniju[i].text = stringoviRelaxedMode[i];

			if(i == 0){
				textUMeniju[i].fontSize = fontSizeNaslov;
			}else{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}

		// The layout uses rows 0 to 5 in a column at local x 507, with y falling from the title
		// down through 200, 140, 60 and 0. Row 5's position comes from its own constants.
		textUMeniju[0].transform.localPosition = new Vector3(507,RELAXED_MODE_NASLOV_KOORDINATA_Y,1);

		textUMeniju[1].transform.localPosition = new Vector3(507,200,1);
		textUMeniju[2].transform.localPosition = new Vector3(507,140,1);
		textUMeniju[3].transform.localPosition = new Vector3(507,60,1);
		textUMeniju[4].transform.localPosition = new Vector3(507,0,1);
		textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X,RELAXED_MODE_PETI_RED_KOORDINATA_Y,1);

		// Rows 6 to 9 are unused by this panel and are parked at the local origin; whatever text
		// the string array gave them still shows there unless that string is empty.
		textUMeniju[6].transform.localPosition = new Vector3(0,0,1);
		textUMeniju[7].transform.localPosition = new Vector3(0,0,1);
		textUMeniju[8].transform.localPosition = new Vector3(0,0,1);
		textUMeniju[9].transform.localPosition = new Vector3(0,0,1);
	} // AktivirajRelaxedMode



	/// <summary>
	/// Hides only this panel's objects and the shared slikaZaMenijeULevelu. The textUMeniju rows
	/// keep their text, colour and position, so the next panel's Aktiviraj has to overwrite them.
	/// </summary>
	public void DeaktivirajRelaxedMode(){
		relaxedModePozadina.SetActive(false);
		relaxedModeOK.SetActive(false);

		slikaZaLevelTimedRelaxedMode.SetActive(false);

		slikaZaMenijeULevelu.SetActive(false);
	} // DeaktivirajRelaxedMode



	/// <summary>
	/// Sets every sprite, image and text row to fully transparent black, the same state a fade-in
	/// draws at time zero. Calling it before activating and fading in keeps the panel from showing
	/// at full colour for a frame.
	/// </summary>
	public void ZatamniRelaxedMode(){
		relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

		// Color za prvi krug
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		
		// Color za ostale krugove
		foreach (Image image in images)
		{
			image.color = new Color(0,0,0,0);
		} 

		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){

			textUMeniju[i].color = new Color(0,0,0,0);
		}
	} // ZatamniRelaxedMode



	// Update current player Timed/Relaxed mode
	public void CurrentPlayerTimedRelaxedModeUpdate () {
		// Ovaj if sprecavja da postavi false za submitted
		// Ova promenljiva je true u slucaju show time_expired, a false kada pritisnem dugme sa popup prozora Yes/No
		if(levelTimedRelaxedModeScript.submitted){
			
			// The toggle is read only while submitted is true; otherwise
			// currentPlayerTimedRelaxedMode keeps its old value. The 1 or 0 stored here is the
			// value that UpisiUFilePromenuModaTimedRelaxedMode later writes to the save file.
			if(levelTimedRelaxedModeToggle.isOn){
				currentPlayerTimedRelaxedMode = 1;
			}else{
				currentPlayerTimedRelaxedMode = 0;
			}

		}
	} // CurrentPlayerTimedRelaxedModeUpdate



	/* ********* */
	/* FUNCKIJE ZA RAD SA TIME_SKIP */
	/* ********* */


	public bool MouseOverSkip(GameObject xxx){
		// Hover feedback for the two Skip buttons. In the mustra arrays, index 1 is the sprite
		// used while the pointer is over a button and index 0 the normal sprite. The button under
		// the pointer gets index 1 and the other gets index 0. Returns false, leaving both sprites
		// unchanged, for any other object, including null.
		bool vracanje = false;

		if(skipSkip == xxx){
			skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[1].GetComponent<SpriteRenderer>().sprite;
			skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite;

			vracanje = true;
		}

		if(skipResume == xxx){
			skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite;
			skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[1].GetComponent<SpriteRenderer>().sprite;

			vracanje = true;
		}

		return vracanje;
	} // MouseOverSkip



	/// <summary>
	/// Puts both Skip buttons back to their index 0 sprites; meant for frames where MouseOverSkip
	/// found neither button.
	/// </summary>
	public void MouseNotOverSkip(){
		skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite;
		skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite;
	} // MouseNotOverSkip



	// Vraca 1 ako se User odlucio da skipuje,2 ako je pritisnuto resume
	// 0 za ostale objekte
	public int PritisnutoDugmeSkip(GameObject xxx){
		int vracanje = 0;

		// Both checks run in order, so if skipSkip and skipResume were ever the same object, the
		// result would be 2.
		if(skipSkip == xxx){
			vracanje = 1;
		}

		if(skipResume == xxx){
			vracanje = 2;
		}

		return vracanje;
	} // PritisnutoDugmeSkip



	/// <summary>
	/// Must be called before each LevelFadeInSkip and again before each LevelFadeOutSkip, because
	/// both fades add to this same timer.
	/// </summary>
	public void SetTimeOfAnimationSkipToZero(){
		timeOfAnimationSkip = 0.0f;
	} // SetTimeOfAnimationSkipToZero



	/// <summary>
	/// Same 0.25 s linear ramp as the relaxed-mode fade, applied to the skip background and both
	/// buttons. The text alpha here is scaled by opacity, which always equals alpha in this method,
	/// so the result is the same.
	/// </summary>
	public bool LevelFadeInSkip(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool vracanje = false;

		timeOfAnimationSkip += Time.deltaTime;

		float opacity = timeOfAnimationSkip / 0.25f;

		if(opacity > 1)
			opacity = 1;

		float alpha = opacity;

		if(timeOfAnimationSkip > 0.25f)
			vracanje = true;
		
		skipPozadina.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		skipSkip.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		skipResume.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);

		float r = zavrsniColorNaslov.r * opacity;
		float g = zavrsniColorNaslov.g * opacity;
		float b = zavrsniColorNaslov.b * opacity;
		float aa = zavrsniColorNaslov.a * opacity;

		textUMeniju[0].color = new Color(r,g,b,aa);

		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){

			r = zavrsniKolorText.r * opacity;
			g = zavrsniKolorText.g * opacity;
			b = zavrsniKolorText.b * opacity;
			aa = zavrsniKolorText.a * opacity;
			
			textUMeniju[i].color = new Color(r,g,b,aa);
		}

		return vracanje;
	} // LevelFadeInSkip



	/// <summary>
	/// Fade-out counterpart that also runs on timeOfAnimationSkip. For example, after 0.2 s the
	/// opacity is 0.2, and any time past 0.25 s gives 0 and a true result.
	/// </summary>
	public bool LevelFadeOutSkip(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool vracanje = false;

		timeOfAnimationSkip += Time.deltaTime;

		float opacity = 1 - timeOfAnimationSkip / 0.25f;

		if(opacity <= 0)
			opacity = 0;

		float alpha = opacity;

		if(timeOfAnimationSkip > 0.25f)
			vracanje = true;

		skipPozadina.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		skipSkip.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		skipResume.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);

		float r = zavrsniColorNaslov.r * opacity;
		float g = zavrsniColorNaslov.g * opacity;
		float b = zavrsniColorNaslov.b * opacity;
		float aa = zavrsniColorNaslov.a * opacity;
		
		textUMeniju[0].color = new Color(r,g,b,aa);
		
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			
			r = zavrsniKolorText.r * opacity;
			g = zavrsniKolorText.g * opacity;
			b = zavrsniKolorText.b * opacity;
			aa = zavrsniKolorText.a * opacity;
			
			textUMeniju[i].color = new Color(r,g,b,aa);
		}

		return vracanje;
	} // LevelFadeOutSkip



	/// <summary>
	/// Loads the Skip prompt strings into the shared rows, with the same array-length and font
	/// rules as AktivirajRelaxedMode. Everything is centred at local x 0: the title and the first
	/// two rows use their y constants, row 3 sits at y 10, and rows 4 to 9 are parked at the
	/// origin.
	/// </summary>
	public void AktivirajSkip(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText){
		skipPozadina.SetActive(true);
		skipSkip.SetActive(true);
		skipResume.SetActive(true);

		slikaZaMenijeULevelu.SetActive(true);

		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			
			textUMeniju[i].text = stringoviZaTimesUp[i];
			
			if(i == 0){
				textUMeniju[i].fontSize = fontSizeNaslov;
			}else{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		
		textUMeniju[0].transform.localPosition = new Vector3(0,SKIP_MENI_NASLOV_KOORDINATA_Y,1);
		
		textUMeniju[1].transform.localPosition = new Vector3(0,SKIP_MENI_PRVI_RED_KOORDINATA_Y,1);
		textUMeniju[2].transform.localPosition = new Vector3(0,SKIP_MENI_DRUGI_RED_KOORDINATA_Y,1);
		textUMeniju[3].transform.localPosition = new Vector3(0,10,1);
		textUMeniju[4].transform.localPosition = new Vector3(0,0,1);

		textUMeniju[5].transform.localPosition = new Vector3(0,0,1);
		textUMeniju[6].transform.localPosition = new Vector3(0,0,1);
		textUMeniju[7].transform.localPosition = new Vector3(0,0,1);
		textUMeniju[8].transform.localPosition = new Vector3(0,0,1);
		textUMeniju[9].transform.localPosition = new Vector3(0,0,1);
	} // AktivirajSkip



	/// <summary>
	/// Turns off the background, both buttons and the shared menu image, and leaves the text rows
	/// as they are.
	/// </summary>
	public void DeaktivirajSkip(){
		skipPozadina.SetActive(false);
		skipSkip.SetActive(false);
		skipResume.SetActive(false);

		slikaZaMenijeULevelu.SetActive(false);
	} // DeaktivirajSkip



	/// <summary>
	/// Unlike ZatamniRelaxedMode, this touches no child Image components, only the three renderers
	/// and the text rows.
	/// </summary>
	public void ZatamniSkip(){
		skipPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		skipSkip.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		skipResume.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			textUMeniju[i].color = new Color(0,0,0,0);
		}
	} // ZatamniSkip



	// Upisuje u file da je selektovan Timed_Relaxed_Mode
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index){
		
		// Stores the chosen index in activePlayerIndex as a side effect. The file name is
		// one-based, so index 0 reads Player1.text.
		activePlayerIndex = index;
		
		docpath = Application.persistentDataPath;
		string currentPlayer = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		
		// The loop below copies characters 0 to 36 unchanged, so the file must hold at least 37
		// characters or the indexing throws.
		string changedPlayer = string.Empty;

		// Broj 36 je razmak(bez razmaka)
		// Uzimanje
		// ime visina tezina kvalifikacija bodovi_u_skipu nivo
		for(int i = 0 ; i < 37 ; i++)
			changedPlayer += currentPlayer[i];


		
		// Index 37 becomes '0' for mode 0 and '1' for any other value. The mode is taken from the
		// field set by CurrentPlayerTimedRelaxedModeUpdate, not from the toggle itself.
		if(currentPlayerTimedRelaxedMode == 0){
			changedPlayer += '0';
		}else{
			changedPlayer += '1';
		}
		

		// Starting at 38 skips the old mode character, so the length of the file stays the same.
		// If the file has exactly 37 characters, the flag is appended at the end instead.
		for(int i = 38 ; i < currentPlayer.Length ; i++)
			changedPlayer += currentPlayer[i];
		
		// Overwrites the whole file with the rebuilt text, in place of the old contents.
		File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", changedPlayer);
	} // UpisiUFilePromenuModaTimedRelaxedMode



	// Text se menja u zavisnosti da li je selektovan hindski/engleski jezik
	public void LokalizujPrikazTextScore(int brojPoena){
		// Scores up to 999 leave textScore untouched, so the caller must already have set the
		// plain text. Larger scores are split into a leading part (the quotient by
		// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED), then hundreds, tens and units from the
		// remainder. The text is joined with stringZaLokalizacijuHiljada between the leading part
		// and the last three digits.
		if(brojPoena > 999){
			int brojPoenaHiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int brojPoenaStotice = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int brojPoenaDesetice =  brojPoena / 10;
			brojPoena = brojPoena % 10;
			int brojPoenaJedinice = brojPoena;
			
			textScore.text = System.Convert.ToString(brojPoenaHiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojPoenaStotice) + System.Convert.ToString(brojPoenaDesetice) + System.Convert.ToString(brojPoenaJedinice);
		} // End of if > 999
	} // LokalizujPrikazTextScore
	
	
	
	// Text se menja u zavisnosti da li je selektovan hindski/engleski jezik
	public void LokalizujPrikazTextLevelCompleted(int brojPoena){
		// Same splitting and separator as LokalizujPrikazTextScore, but written to
		// textLevelCompletedPoints. Scores up to 999 again leave that text untouched.
		if(brojPoena > 999){
			int brojPoenaHiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int brojPoenaStotice = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int brojPoenaDesetice =  brojPoena / 10;
			brojPoena = brojPoena % 10;
			int brojPoenaJedinice = brojPoena;
			
			textLevelCompletedPoints.text = System.Convert.ToString(brojPoenaHiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojPoenaStotice) + System.Convert.ToString(brojPoenaDesetice) + System.Convert.ToString(brojPoenaJedinice);
		} // End of if > 999
	} // LokalizujPrikazTextLevelCompleted




	/* ************ */
	/* FUNCKIJE ZA RAD SA PRVI_NIVO_OBJSANJENJEM */
	/* ************ */



	// Vraca true ukoliko je objasnjen prvi nivo
	public bool ObjasnjenoUputstvoZaPrviNivo(int index){
		bool vracanje = false;

		// Also sets activePlayerIndex, and reads the same one-based Player{index+1}.text file as
		// the other file helpers.
		activePlayerIndex = index;
		
		docpath = Application.persistentDataPath;
		string currentPlayer = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		
		// Only the character '0' at index 9 means the explanation has not been shown; any other
		// character counts as shown. The file must hold at least 10 characters or the indexing
		// throws.
		if(currentPlayer[9] == '0'){
			vracanje = false;
		}else{
			vracanje = true;
		}

		return vracanje;
	} // ObjasnjenoUputstvoZaPrviNivo



	public bool MouseOverObjasnjenjePrviNivo(GameObject xxx){
		bool vracanje = false;

		// The first-level panel has a single OK button. Its index 1 sprite marks hover, and the
		// method returns false for any other object.
		if(objasnjenjePrviNivoOK == xxx){
			objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[1].GetComponent<SpriteRenderer>().sprite;

			vracanje = true;
		}
		
		return vracanje;
	} // MouseOverObjasnjenjePrviNivo



	public void MouseNotOverObjasnjenjePrviNivo(){
		// Puts the OK button back to its index 0 sprite.
		objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[0].GetComponent<SpriteRenderer>().sprite;
	} // MouseNotOverObjasnjenjePrviNivo



	// Vraca 1 ako je pritisnut OK,0 za ostale
	public int PritisnutoDugmeObjasnjenjePrviNivo(GameObject xxx){
		int vracanje = 0;
		
		// Any object other than objasnjenjePrviNivoOK, including null, gives 0.
		if(objasnjenjePrviNivoOK == xxx){
			vracanje = 1;
		}
		
		return vracanje;
	} // PritisnutoDugmeObjasnjenjePrviNivo



	/// <summary>
	/// Resets the shared timer that both LevelFadeInObjasnjenjePrviNivo and
	/// LevelFadeOutObjasnjenjePrviNivo advance; call it before each of them.
	/// </summary>
	public void SetTimeOfAnimationObjasnjenjePrviNivoToZero(){
		timeOfAnimationObjasnjenjePrviNivo = 0.0f;
	} // SetTimeOfAnimationObjasnjenjePrviNivoToZero



	/// <summary>
	/// Same 0.25 s ramp, applied to the explanation background, its picture and the OK button. For
	/// example, at 0.05 s each of them is tinted 0.2 grey at 0.2 alpha.
	/// </summary>
	public bool LevelFadeInObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool vracanje = false;
		
		timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
		
		float opacity = timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		
		if(opacity > 1)
			opacity = 1;
		
		float alpha = opacity;
		
		if(timeOfAnimationObjasnjenjePrviNivo > 0.25f)
			vracanje = true;
		
		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		
		float r = zavrsniColorNaslov.r * opacity;
		float g = zavrsniColorNaslov.g * opacity;
		float b = zavrsniColorNaslov.b * opacity;
		float aa = zavrsniColorNaslov.a * alpha;
		
		textUMeniju[0].color = new Color(r,g,b,aa);
		
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			
			r = zavrsniKolorText.r * opacity;
			g = zavrsniKolorText.g * opacity;
			b = zavrsniKolorText.b * opacity;
			aa = zavrsniKolorText.a * alpha;
			
			textUMeniju[i].color = new Color(r,g,b,aa);
		}
		
		return vracanje;
	} // LevelFadeInObjasnjenjePrviNivo



	/// <summary>
	/// Fade-out on the same timer, where opacity is 1 minus timer/0.25, clamped at 0. The method
	/// returns true on the first frame past 0.25 s.
	/// </summary>
	public bool LevelFadeOutObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText){
		bool vracanje = false;
		
		timeOfAnimationObjasnjenjePrviNivo += Time.deltaTime;
		
		float opacity = 1 - timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		
		if(opacity <= 0)
			opacity = 0;
		
		float alpha = opacity;
		
		if(timeOfAnimationObjasnjenjePrviNivo > 0.25f)
			vracanje = true;
		
		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(opacity,opacity,opacity,alpha);
		
		float r = zavrsniColorNaslov.r * opacity;
		float g = zavrsniColorNaslov.g * opacity;
		float b = zavrsniColorNaslov.b * opacity;
		float aa = zavrsniColorNaslov.a * alpha;
		
		textUMeniju[0].color = new Color(r,g,b,aa);
		
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			
			r = zavrsniKolorText.r * opacity;
			g = zavrsniKolorText.g * opacity;
			b = zavrsniKolorText.b * opacity;
			aa = zavrsniKolorText.a * alpha;
			
			textUMeniju[i].color = new Color(r,g,b,aa);
		}
		
		return vracanje;
	} // LevelFadeOutObjasnjenjePrviNivo



	/// <summary>
	/// Lays out rows 0 to 6 in a column at local x 230, going down from the title through 90, 30
	/// and -30, then row 4's constant, -170 and row 6's constant. Rows 7 to 9 are parked at the
	/// origin.
	/// </summary>
	public void AktivirajObjasnjenjePrviNivo(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText){
		objasnjenjePrviNivoPozadina.SetActive(true);
		objasnjenjePrviNivoSlicica.SetActive(true);
		objasnjenjePrviNivoOK.SetActive(true);
		
		slikaZaMenijeULevelu.SetActive(true);
		
		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			
			textUMeniju[i].text = stringoviZaObjasnjenjePrviNivo[i];
			
			if(i == 0){
				textUMeniju[i].fontSize = fontSizeNaslov;
			}else{
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		
		textUMeniju[0].transform.localPosition = new Vector3(230,OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y,1);
		
		textUMeniju[1].transform.localPosition = new Vector3(230,90,1);
		textUMeniju[2].transform.localPosition = new Vector3(230,30,1);
		textUMeniju[3].transform.localPosition = new Vector3(230,-30,1);
		textUMeniju[4].transform.localPosition = new Vector3(230,OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y,1);
		textUMeniju[5].transform.localPosition = new Vector3(230,-170,1);
		textUMeniju[6].transform.localPosition = new Vector3(230,OBJASNJENJE_PRVI_NIVO_SESTI_RED_KOORDINATA_Y,1);
		textUMeniju[7].transform.localPosition = new Vector3(0,0,1);
		textUMeniju[8].transform.localPosition = new Vector3(0,0,1);
		textUMeniju[9].transform.localPosition = new Vector3(0,0,1);
	} // AktivirajObjasnjenjePrviNivo



	/// <summary>
	/// Hides the three explanation objects and the shared menu image, and leaves the text rows as
	/// they are.
	/// </summary>
	public void DeaktivirajObjasnjenjePrviNivo(){
		objasnjenjePrviNivoPozadina.SetActive(false);
		objasnjenjePrviNivoSlicica.SetActive(false);
		objasnjenjePrviNivoOK.SetActive(false);
		
		slikaZaMenijeULevelu.SetActive(false);
	} // DeaktivirajObjasnjenjePrviNivo



	/// <summary>
	/// Blanks the three explanation renderers and every text row, so a later fade-in starts from
	/// invisible.
	/// </summary>
	public void ZatamniObjasnjenjePrviNivo(){
		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++){
			textUMeniju[i].color = new Color(0,0,0,0);
		}
	} // ZatamniObjasnjenjePrviNivo



	public void PostaviUFajluDaJeObjasnjenPrviNivo(int index){
		activePlayerIndex = index;
		
		docpath = Application.persistentDataPath;
		string currentPlayer = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		
		string privremenoZaPromenuPlayer = string.Empty;
		
		// Characters 0 to 8 are copied one by one, so the file needs at least 9 characters. If it
		// has exactly 9, the flag is appended at the end.
		privremenoZaPromenuPlayer += currentPlayer[0];
		privremenoZaPromenuPlayer += currentPlayer[1];
		privremenoZaPromenuPlayer += currentPlayer[2];
		privremenoZaPromenuPlayer += currentPlayer[3];
		privremenoZaPromenuPlayer += currentPlayer[4];
		privremenoZaPromenuPlayer += currentPlayer[5];
		privremenoZaPromenuPlayer += currentPlayer[6];
		privremenoZaPromenuPlayer += currentPlayer[7];
		privremenoZaPromenuPlayer += currentPlayer[8];
		
		// Index 9 is set to '1', the value ObjasnjenoUputstvoZaPrviNivo treats as shown. The loop
		// after it resumes at index 10, so the file keeps its length.
		privremenoZaPromenuPlayer += '1';
		
		for(int i = 10 ; i < currentPlayer.Length ; i++)
			privremenoZaPromenuPlayer += currentPlayer[i];
		
		// Overwrites the whole player file with the rebuilt text.
		File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", privremenoZaPromenuPlayer);
	} // PostaviUFajluDaJeObjasnjenPrviNivo
}
