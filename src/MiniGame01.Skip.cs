using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;

public partial class MiniGame01 : MonoBehaviour {

	//================================ Sluzi za Unosenje Rezultata ================================= //
 	//================================ 5 Sekundi pre Pocetka Igranja Igre ================================= //
 	//================================ Level Completed ================================= //
	//=============================== pozadina za menije koji se prikazuju u igrici =================//
	//================================ promene svetlosti (Fade in Fade Out) =========================//

	//=============================== Za Lokalizaciju ===============================================//

	//================================ Za playerov Timed Relaxed Mode =============================== //

	//===================================== RelaxedMode =============================================//

	//===================================== Skip ====================================================//

	//=========================== Za Animaciju Skip Menija =========================================//
	// vreme koje je proteklo od pojavljivanja skipMeni-a

	//================================ Za Pocetnu Animaciju level Completed-a ======================//
	// max je 999 -> prikazuje se zvezdicama

	//============================================ Za Skipovanje ==================================================//

	// skip i resume display-uju se u slucajevima (RELAXED MODE OFF), (ESTI PEGASA) i (TIMES UP -> RELAXED MODE ON => LEVEL LOVERS)

	// relaxed mode

	// skip, resume

	//================================== Za Level Timed Relaxed Mode =================================//

	//============================== Za Objasnjenje Prvog Nivoa ======================================//

	//=========================== Za Animaciju Objasnjenja Prvog Nivoa ===============================//
	// vreme proteklo od pojavljivanja mini poruke

	//============================================ Objasnjenje Prvog Nivoa ========================================//

	// mustre za OK dugme objasnjenja prvog nivoa

	// objasnjenje prvog nivoa
	// Text

	// za naknadnu proveru da li je objasnjen prvi nivo potrebno je da se upise u file da je objasnjen prvi nivo

	//=======================================================================================================//
	//======================================= Tolgic parts ==================================================//
	//=======================================================================================================//

	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText)
	{
		//================================ Aktivirati meni ============================================//
		relaxedModePozadina.SetActive (true);
		relaxedModeOK.SetActive (true);
		slikaZaLevelTimedRelaxedMode.SetActive (true);

		// aktiviranje pozadine iza menija
		slikaZaMenijeULevelu.SetActive (true);

		//=============================================================================================//
		// setovanje velicine fonta i unos teksta u text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviRelaxedMode [i];
			if (i == 0) {
				// naslov se nalazi u textUMeniju [0]
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// ostali redovi se nalaze u textUMeniju [1-9]
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		//=============================================================================================//
		// unos pozicije teksta u meniju
		textUMeniju[0].transform.localPosition = new Vector3 (507, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1);    	// NASLOV
		textUMeniju[1].transform.localPosition = new Vector3 (507, 200, 1);    	// PRVI  RED
		textUMeniju[2].transform.localPosition = new Vector3 (507, 140, 1);    	// DRUGI RED
		textUMeniju[3].transform.localPosition = new Vector3 (507,  60, 1);    	// TRECI RED
		textUMeniju[4].transform.localPosition = new Vector3 (507, 0, 1);    	// CETVRTI RED
		textUMeniju[5].transform.localPosition = new Vector3 (RELAXED_MODE_PETI_RED_KOORDINATA_X, RELAXED_MODE_PETI_RED_KOORDINATA_Y, 1);    	// PETI RED
		// Rows 6 to 9 are moved to the origin. Any text passed for them sits at the menu centre.
		textUMeniju[6].transform.localPosition = new Vector3 (0, 0, 1);    	// SK RED
		textUMeniju[7].transform.localPosition = new Vector3 (0, 0, 1);    	// SK RED
		textUMeniju[8].transform.localPosition = new Vector3 (0, 0, 1);    	// SK RED
		textUMeniju[9].transform.localPosition = new Vector3 (0, 0, 1);    	// SK RED
	}

	/// <summary>
	/// Hides the relaxed-mode menu and its toggle together with the shared backdrop.
	/// </summary>
	public void DeaktivirajRelaxedMode()
	{
		// deaktiviranje menija
		relaxedModePozadina.SetActive (false);
		relaxedModeOK.SetActive (false);
		slikaZaLevelTimedRelaxedMode.SetActive (false);

		// deaktiviranje pozadine iza menija
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Sets everything to transparent black in a single step, with no animation. This covers the
	/// toggle menu's child images, which are gathered fresh into images each call.
	/// </summary>
	public void ZatamniRelaxedMode()
	{
		// zatamnjenje pozadine iza grid-a
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);

		// zatamnjenje ostatka dela menija
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);

		// zatamnjenje toggle meni
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
		// Replacing images here means the field holds the toggle's children after any call.
		foreach (Image im in images) {
			im.color = new Color (0f, 0f, 0f, 0f);
		}

		// zatamnjenje teksta u tekstovim
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color(0f, 0f, 0f, 0f);	
		}
	}

	/// <summary>
	/// The value changes only after the toggle script reports submitted. Before that, the previous
	/// value is kept even if the toggle was moved.
	/// </summary>
	public void CurrentPlayerTimedRelaxedModeUpdate()
	{
		// proveravanje da li toggle On ili Off
		if (levelTimedRelaxedModeScript.submitted) {
			if (levelTimedRelaxedModeToggle.isOn) {
				// ukoliko je On, playerov currentPlayerTimedRelaxedMode = 1
				currentPlayerTimedRelaxedMode = 1;
			} else {
				// ukoliko je Off, playerov currentPlayerTimedRelaxedMode = 0
				currentPlayerTimedRelaxedMode = 0;
			}
		}
	}

	//=======================================================================================================//
	//========================= Namestanje Skipovanja =======================================================//
	//=======================================================================================================//

	// proverava da li je mis preko nekog od dugmadi u skip menijima
	public bool MouseOverSkip(GameObject xxx)
	{
		// The hovered button gets sprite 1 and the other gets sprite 0, so only one of the two
		// ever shows as highlighted.
		bool ind = false;
		if (skipSkip == xxx){
			skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[1].GetComponent<SpriteRenderer>().sprite; 
			skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite; 
			ind = true;
		}
		if (skipResume == xxx){
			skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite; 
			skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[1].GetComponent<SpriteRenderer>().sprite;
			ind = true;
		}
		return ind;
	}

	// -------------------------------------- Mouse is not over Game Object Down -------------------------------------- //
	public void MouseNotOverSkip()
	{
		skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite; 
		skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite; 
	}

	// koji je meni kliknut
	public int PritisnutoDugmeSkip(GameObject xxx)
	{
		int ind = 0;
		if (skipSkip == xxx){
			ind = 1;
		}
		if (skipResume == xxx){
			ind = 2;
		}
		return ind;
	}

	// =============================================================================================================== //
	// Skip Animacije Animation Skip Animation                                Animacije Skip                           //
	// =============================================================================================================== //
	public void SetTimeOfAnimationSkipToZero()
	{
		timeOfAnimationSkip = 0f;
	}

	/// <summary>
	/// Call this once per frame after SetTimeOfAnimationSkipToZero. Alpha rises linearly over 0.25
	/// s; for example, 0.1 s elapsed gives alpha 0.4. The method returns true only once the elapsed
	/// time is strictly above 0.25, so the first frame at full alpha may still return false.
	/// </summary>
	public bool LevelFadeInSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool izMetode = false;

		// The same timer is used by the fade-out, so it has to be reset between a fade-in and a
		// fade-out. Otherwise the fade-out starts already past its end.
		timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
		float alpha = timeOfAnimationSkip / 0.25f;
		if (alpha > 1) {
			alpha = 1;
		}
		float alphaZaNaslov = alpha;

		// proveravanje da li je vreme dovoljno da se zavrsi animacija i da se pusti level
		if (timeOfAnimationSkip > 0.25f) {
			// vreme je protekloco da se zavrsi animacija i da se level pusti
			izMetode = true;
		}

		// osvetljavanje pozadina skipa
		skipPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaNaslov);
		skipSkip.GetComponent<Renderer>().material.color = new Color (alpha, alpha, alpha, alphaZaNaslov);
		skipResume.GetComponent<Renderer> ().material.color = new Color(alpha, alpha, alpha, alphaZaNaslov);

		// osvetljavanje teksta u skipu
		float kolor_r, kolor_g, kolor_b, kolor_a;
		// Text colours are the target colours scaled by alpha, including their own alpha. A target
		// alpha of 0.8 at half time gives 0.4.
		kolor_r = zavrsniColorNaslov.r * alpha;
		kolor_g = zavrsniColorNaslov.g * alpha;
		kolor_b = zavrsniColorNaslov.b * alpha;
		kolor_a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].color = new Color (kolor_r, kolor_g, kolor_b, kolor_a);	

		for (int i = 1; i < 10; i++) {
			kolor_r = zavrsniKolorText.r * alpha;
			kolor_g = zavrsniKolorText.g * alpha;
			kolor_b = zavrsniKolorText.b * alpha;
			kolor_a = zavrsniKolorText.a * alpha;
			textUMeniju [i].color = new Color(kolor_r, kolor_g, kolor_b, kolor_a);	
		}

		return izMetode;
	}

	/// <summary>
	/// This mirrors the fade-in. Alpha falls from 1 to 0 over 0.25 s; for example, 0.1 s gives 0.6.
	/// The value is clamped at 0 so later frames stay fully transparent.
	/// </summary>
	public bool LevelFadeOutSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool izMetode = false;

		timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
		float alpha = 1 - timeOfAnimationSkip / 0.25f;
		if (alpha < 0) {
			alpha = 0;
		}
		float alphaZaNaslov = alpha;

		// proveravanje da li je vreme dovoljno da se zavrsi animacija i da se level pusti
		if (timeOfAnimationSkip > 0.25f) {
			// vreme je protekloco da se zavrsi animacija i da se level pusti
			izMetode = true;
		}

		// zatamnjenje pozadina skipa
		skipPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaNaslov);
		skipSkip.GetComponent<Renderer>().material.color = new Color (alpha, alpha, alpha, alphaZaNaslov);
		skipResume.GetComponent<Renderer> ().material.color = new Color(alpha, alpha, alpha, alphaZaNaslov);

		// zatamnjenje teksta u skipu
		float kolor_r, kolor_g, kolor_b, kolor_a;
		kolor_r = zavrsniColorNaslov.r * alpha;
		kolor_g = zavrsniColorNaslov.g * alpha;
		kolor_b = zavrsniColorNaslov.b * alpha;
		kolor_a = zavrsniColorNaslov.a * alpha;
		textUMeniju[0].color = new Color (kolor_r, kolor_g, kolor_b, kolor_a);	

		for (int i = 1; i < 10; i++) {
			kolor_r = zavrsniKolorText.r * alpha;
			kolor_g = zavrsniKolorText.g * alpha;
			kolor_b = zavrsniKolorText.b * alpha;
			kolor_a = zavrsniKolorText.a * alpha;
			textUMeniju [i].color = new Color(kolor_r, kolor_g, kolor_b, kolor_a);	
		}

		return izMetode;
	}

	/// <summary>
	/// The skip menu reuses the same ten text slots as the other overlays, so each activation
	/// overwrites their text, size and position. Only one overlay can be shown at a time.
	/// </summary>
	public void AktivirajSkip(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
	{
		// ====================== Aktivirati skip meni ===============================//
		// aktiviranje skip menija
		skipPozadina.SetActive (true);
		skipSkip.SetActive (true);
		skipResume.SetActive (true);

		// aktiviranje pozadine iza menija
		slikaZaMenijeULevelu.SetActive (true);

		// ===================== Setovanje velicine fonta ===========================//
		// setovanje velicine fonta i unos teksta u text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviZaTimesUp [i];
			if (i == 0) {
				// naslov se nalazi u textUMeniju [0]
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// ostali redovi se nalaze u textUMeniju [1-9]
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		//============================== Unos - pomeranje redova ==================================//
		// unos pozicije teksta u meniju
		textUMeniju[0].transform.localPosition = new Vector3 (0, SKIP_MENI_NASLOV_KOORDINATA_Y, 1);    		// NASLOV
		textUMeniju[1].transform.localPosition = new Vector3 (0, SKIP_MENI_PRVI_RED_KOORDINATA_Y, 1);    		// PRVI  RED
		textUMeniju[2].transform.localPosition = new Vector3 (0, SKIP_MENI_DRUGI_RED_KOORDINATA_Y, 1);    	// DRUGI RED
		// Rows 4 to 9 sit at the origin.
		textUMeniju[3].transform.localPosition = new Vector3 (0,  10, 1);    	// TRECI RED
		textUMeniju[4].transform.localPosition = new Vector3 (0, 0, 1);    	// CETVRTI RED
		textUMeniju[5].transform.localPosition = new Vector3 (0, 0, 1);    	// PETI RED
		textUMeniju[6].transform.localPosition = new Vector3 (0, 0, 1);    	// SESTI RED
		textUMeniju[7].transform.localPosition = new Vector3 (0, 0, 1);    	// SEDMI RED
		textUMeniju[8].transform.localPosition = new Vector3 (0, 0, 1);    	// OSMI RED
		textUMeniju[9].transform.localPosition = new Vector3 (0, 0, 1);    	// DEVETI RED
	}

	/// <summary>
	/// Also hides the shared backdrop, slikaZaMenijeULevelu, which the other overlays turn on too.
	/// </summary>
	public void DeaktivirajSkip()
	{
		// deaktiviranje skip menija
		skipPozadina.SetActive (false);
		skipSkip.SetActive (false);
		skipResume.SetActive (false);

		// deaktiviranje pozadine iza menija
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// This snaps to transparent instantly, unlike LevelFadeOutSkip.
	/// </summary>
	public void ZatamniSkip()
	{
		// zatamnjenje pozadine skipova
		skipPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		skipSkip.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		skipResume.GetComponent<Renderer> ().material.color = new Color(0f, 0f, 0f, 0f);

		// zatamnjenje teksta u skipu
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color(0f, 0f, 0f, 0f);	
		}
	}
		
	//=======================================================================================================//
	//================================= Tolgic ==============================================================//
	//=======================================================================================================//
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index)
	{
		activePlayerIndex = index;
		// documents-hard-path. Nezavisi od device-a bilo to Samsung ili Nexus
		docpath = Application.persistentDataPath;

		// procitava iz filea i upisuje u player[activePlayerIndex] objekat na kojoj poziciji se nalazi (playerId - 1)
		var sr = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		string str = string.Empty;
		// upisuj string do 37-tog karaktera
		for (int i = 0; i < 37; i++) {
			str = str + sr [i];
		}
		// yes/no TimedRelaxedMode na 37-toj poziciji
		if (currentPlayerTimedRelaxedMode == 0) {
			// 0 - No
			str = str + '0';
		} else {
			// 1 - Yes
			str = str + '1';
		}
		// unosi ostatak starog
		for (int i = 38; i < sr.Length; i++) {
			str = str + sr [i];
		}
		// upisuje u file novi string
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", str);
	}

	//=======================================================================================================//
	//=================================== Za Localizaciju ===================================================//
	//=======================================================================================================//

	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if (brojPoena > 999) {	// veci je od 999 => potrebno lokalizovati
			// The value splits into thousands and a three-digit remainder. For example, 12345
			// gives 12, then the separator, then "345". 1005 gives "1" + separator + "005",
			// because hundreds, tens and units are each printed as one digit, keeping the zeros.
			int brojZvezdica = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;

			int brojDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;

			int brojJedinica = brojPoena;

			// u zavisnosti od language
			textScore.text = Convert.ToString (brojZvezdica) + stringZaLokalizacijuHiljada + Convert.ToString (brojStotina) + Convert.ToString (brojDesetica) + Convert.ToString (brojJedinica);
		}
	}

	/// <summary>
	/// This uses the same formatting as LokalizujPrikazTextScore but writes to
	/// textLevelCompletedPoints. At 999 or below, the label is left unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if (brojPoena > 999) {	// veci je od 999 => potrebno lokalizovati
			int brojZvezdica = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;

			int brojDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;

			int brojJedinica = brojPoena;

			// u zavisnosti od language
			textLevelCompletedPoints.text = Convert.ToString (brojZvezdica) + stringZaLokalizacijuHiljada + Convert.ToString (brojStotina) + Convert.ToString (brojDesetica) + Convert.ToString (brojJedinica);
		}
	}

	//=======================================================================================================//
	//=================================== Objasnjenje Prvog Nivoa ===========================================//
	//=======================================================================================================//

	public bool ObjasnjenoUputstvoZaPrviNivo(int index)
	{
		// povratna vrednost dali je objasnjeno uputstvo za prvi nivo ili ne
		bool vrednostObjasnjenoUputstvo = false;

		activePlayerIndex = index;
		// documents-hard-path. Nezavisi od device-a bilo to Samsung ili Nexus
		docpath = Application.persistentDataPath;

		// procitava iz filea i upisuje u player[activePlayerIndex] objekat na kojoj poziciji se nalazi (playerId - 1)
		var sr = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		if (sr [4] == '0') {
			vrednostObjasnjenoUputstvo = false;
		} else {
			vrednostObjasnjenoUputstvo = true;
		}

		return vrednostObjasnjenoUputstvo;
	}

	// proverava da li je mis preko nekog od dugmadi u objasnjenju za prvi nivo
	public bool MouseOverObjasnjenjePrviNivo(GameObject xxx)
	{
		bool ind = false;
		if (objasnjenjePrviNivoOK == xxx){
			objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[1].GetComponent<SpriteRenderer>().sprite; 
			ind = true;
		}
		return ind;
	}

	// Postavlja se u nepritisnuto stanje (default)
	public void MouseNotOverObjasnjenjePrviNivo()
	{
		objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[0].GetComponent<SpriteRenderer>().sprite; 
	}

	// koji je meni kliknut
	public int PritisnutoDugmeObjasnjenjePrviNivo(GameObject xxx)
	{
		int ind = 0;
		if (objasnjenjePrviNivoOK == xxx){
			ind = 1;
		}
		return ind;
	}

	// =============================================================================================================== //
	// Animation                               Animacije                           //
	// =============================================================================================================== //
	public void SetTimeOfAnimationObjasnjenjePrviNivoToZero()
	{
		timeOfAnimationObjasnjenjePrviNivo = 0f;
	}

	/// <summary>
	/// This is the same 0.25 s linear fade as the skip menu, but on its own timer, so the two
	/// overlays can be timed independently. The extra picture is faded along with the background
	/// and the OK button.
	/// </summary>
	public bool LevelFadeInObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool izMetode = false;

		timeOfAnimationObjasnjenjePrviNivo = timeOfAnimationObjasnjenjePrviNivo + Time.deltaTime;
		float alpha = timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		if (alpha > 1) {
			alpha = 1;
		}
		float alphaZaNaslov = alpha;

		// proveravanje da li je vreme dovoljno da se zavrsi animacija i da se level pusti
		if (timeOfAnimationObjasnjenjePrviNivo > 0.25f) {
			// vreme je protekloco da se zavrsi animacija i da se level pusti
			izMetode = true;
		}

		// osvetljavanje pozadina Objasnjenja za prvi nivo
		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaNaslov);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer>().material.color = new Color (alpha, alpha, alpha, alphaZaNaslov);
		objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaNaslov);

		// osvetljavanje teksta u Objasnjenju za prvi nivo
		float kolor_r, kolor_g, kolor_b, kolor_a;
		kolor_r = zavrsniColorNaslov.r * alpha;
		kolor_g = zavrsniColorNaslov.g * alpha;
		kolor_b = zavrsniColorNaslov.b * alpha;
		kolor_a = zavrsniColorNaslov.a * alphaZaNaslov;
		textUMeniju[0].color = new Color (kolor_r, kolor_g, kolor_b, kolor_a);	

		for (int i = 1; i < 10; i++) {
			kolor_r = zavrsniKolorText.r * alpha;
			kolor_g = zavrsniKolorText.g * alpha;
			kolor_b = zavrsniKolorText.b * alpha;
			kolor_a = zavrsniKolorText.a * alphaZaNaslov;
			textUMeniju [i].color = new Color(kolor_r, kolor_g, kolor_b, kolor_a);	
		}

		return izMetode;
	}

	/// <summary>
	/// Fades from fully visible to transparent over 0.25 s. Reset the timer with
	/// SetTimeOfAnimationObjasnjenjePrviNivoToZero before the first frame.
	/// </summary>
	public bool LevelFadeOutObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
	{
		bool izMetode = false;

		timeOfAnimationObjasnjenjePrviNivo = timeOfAnimationObjasnjenjePrviNivo + Time.deltaTime;
		float alpha = 1 - timeOfAnimationObjasnjenjePrviNivo / 0.25f;
		if (alpha < 0) {
			alpha = 0;
		}
		float alphaZaNaslov = alpha;

		// proveravanje da li je vreme dovoljno da se zavrsi animacija i da se level pusti
		if (timeOfAnimationObjasnjenjePrviNivo > 0.25f) {
			// vreme je protekloco da se zavrsi animacija i da se level pusti
			izMetode = true;
		}

		// zatamnjenje pozadina Objasnjenja za prvi nivo
		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaNaslov);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer>().material.color = new Color (alpha, alpha, alpha, alphaZaNaslov);
		objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaNaslov);

		// zatamnjenje teksta u Objasnjenju za prvi nivo
		float kolor_r, kolor_g, kolor_b, kolor_a;
		kolor_r = zavrsniColorNaslov.r * alpha;
		kolor_g = zavrsniColorNaslov.g * alpha;
		kolor_b = zavrsniColorNaslov.b * alpha;
		kolor_a = zavrsniColorNaslov.a * alphaZaNaslov;
		textUMeniju[0].color = new Color (kolor_r, kolor_g, kolor_b, kolor_a);	

		for (int i = 1; i < 10; i++) {
			kolor_r = zavrsniKolorText.r * alpha;
			kolor_g = zavrsniKolorText.g * alpha;
			kolor_b = zavrsniKolorText.b * alpha;
			kolor_a = zavrsniKolorText.a * alphaZaNaslov;
			textUMeniju [i].color = new Color(kolor_r, kolor_g, kolor_b, kolor_a);	
		}

		return izMetode;
	}

	/// <summary>
	/// Writes text into all ten slots, so the string array needs 10 entries. Row 4 is placed
	/// between rows 3 and 5 as spacing.
	/// </summary>
	public void AktivirajObjasnjenjePrviNivo(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)
	{
		//================================ Aktivirati meni ============================================//
		objasnjenjePrviNivoPozadina.SetActive (true);
		objasnjenjePrviNivoSlicica.SetActive (true);
		objasnjenjePrviNivoOK.SetActive (true);

		// aktiviranje pozadine iza menija
		slikaZaMenijeULevelu.SetActive (true);

		//=============================================================================================//
		// setovanje velicine fonta i unos teksta u text
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviZaObjasnjenjePrviNivo [i];
			if (i == 0) {
				// naslov se nalazi u textUMeniju [0]
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				// ostali redovi se nalaze u textUMeniju [1-9]
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		//=============================================================================================//
		// unos pozicije teksta u meniju
		textUMeniju[0].transform.localPosition = new Vector3 (0, OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y, 1);   	// NASLOV 
		textUMeniju[1].transform.localPosition = new Vector3 (0,  60, 1);    	// PRVI  RED 
		textUMeniju[2].transform.localPosition = new Vector3 (0,   0, 1);    	// DRUGI RED  
		textUMeniju[3].transform.localPosition = new Vector3 (0, OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y, 1);    	// TRECI RED  
		textUMeniju[4].transform.localPosition = new Vector3 (0, -120, 1);    	// PRAZAN RED  
		textUMeniju[5].transform.localPosition = new Vector3 (0, OBJASNJENJE_PRVI_NIVO_PETI_RED_KOORDINATA_Y, 1);    	// PETI RED 
		// The remaining rows are parked at the origin.
		textUMeniju[6].transform.localPosition = new Vector3 (0, 0, 1);    	// SK RED
		textUMeniju[7].transform.localPosition = new Vector3 (0, 0, 1);    	// SK RED
		textUMeniju[8].transform.localPosition = new Vector3 (0, 0, 1);    	// SK RED
		textUMeniju[9].transform.localPosition = new Vector3 (0, 0, 1);    	// SK RED
	}

	/// <summary>
	/// Hides the tutorial and the shared backdrop behind the menus.
	/// </summary>
	public void DeaktivirajObjasnjenjePrviNivo()
	{
		// deaktiviranje menija
		objasnjenjePrviNivoPozadina.SetActive (false);
		objasnjenjePrviNivoSlicica.SetActive (false);
		objasnjenjePrviNivoOK.SetActive (false);

		// deaktiviranje pozadine iza menija
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Snaps every part of the tutorial to transparent black at once, with no fade.
	/// </summary>
	public void ZatamniObjasnjenjePrviNivo()
	{
		// zatamnjenje pozadine iza menija
		objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		objasnjenjePrviNivoSlicica.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

		// zatamnjenje teksta u tekstovim
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color(0f, 0f, 0f, 0f);	
		}
	}

	/// <summary>
	/// Sets character 4 of the player's save file to '1' and keeps every other character, so
	/// ObjasnjenoUputstvoZaPrviNivo returns true for this player from then on.
	/// </summary>
	public void PostaviUFajluDaJeObjasnjenPrviNivo (int index)
	{
		activePlayerIndex = index;
		// documents-hard-path. Nezavisi od device-a bilo to Samsung ili Nexus
		docpath = Application.persistentDataPath;

		// procitava iz filea i upisuje u player[activePlayerIndex] objekat na kojoj poziciji se nalazi (playerId - 1)
		var sr = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		string str = string.Empty;

		// do 4-tog karaktera sve ostaje isto
		str = str + sr [0];
		str = str + sr [1];
		str = str + sr [2];
		str = str + sr [3];

		// yes/no 4-ta pozicija je '1'
		str = str + '1';

		// unosi ostatak starog
		for (int i = 5; i < sr.Length; i++) {
			str = str + sr [i];
		}

		// upisuje u file novi string
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", str);
	}
}
