using System;
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class MiniGame14 : MonoBehaviour {
	//RELAXED MODE
	//SKIP
	//SCORE
	//RELAXED MODE
	//SKIP
	//RELAXED MODE

	public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText) {
		// Meant to be called once per frame. The clock is only added to here and never reset, so
		// it has to be zeroed before each new fade, or f starts part way up.
		bool a = false;
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime; //u promenljivoj timeOfAnimationRelaxedMode se cuva vreme od pocetka animacije; Time.deltaTime je vreme proteklo od proslog apdejta 
		float f = timeOfAnimationRelaxedMode / 0.25f; //0.25f je fiksno zadato vreme trajanja animacije; f ce biti jedan kad je animacija zavrsena
		if (f > 1.0f) //f nikako ne sme da ima velicinu vecu od jedan u toku animacije, pa se f svodi na 1.0f kad god god da se to desi
			f = 1.0f;
		float g = f;
		// Example with Time.deltaTime of 0.1: at 0.1 s f is 0.4, at 0.2 s it is 0.8, and at 0.3 s
		// it is clamped to 1 and true is returned. At exactly 0.25 f is already 1, but the test is
		// strict, so one more call is needed before true comes back.
		if (timeOfAnimationRelaxedMode > 0.25f) 
			a = true; //animacija je zavrsena kad timeOfAnimationRelaxedMode dostigne vreme tj. postane veca od fiksnog vremena trajanja animacije
		// Scaling r, g and b by f as well as alpha makes the sprites rise from black as well as
		// from transparent.
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (f, f, f, g); //promenljiva g je transparentnost slike-zavrsna transparentnost je uvek jedinica tj. slika je u potpunosti prikazana i nije transparentna
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (f, f, f, g);
		// GetComponentsInChildren leaves out inactive objects by default. The list is fetched
		// again every frame, so only images active at that moment are faded, which means
		// AktivirajRelaxedMode must run first.
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ();
		foreach (Image level_image in images) { //isto za svaku sliku
			level_image.color = new Color (f, f, f, g);
		}
		// Row 0 takes the title colour and rows 1 onward take the text colour. At f = 1 each row
		// ends exactly on the passed colour; for example, a title red of 0.8 gives 0.4 at f = 0.5.
		float crvenaKomponenta = zavrsniColorNaslov.r * f; //isti koncept za boju slova
		float zelenaKomponenta = zavrsniColorNaslov.g * f;
		float plavaKomponenta = zavrsniColorNaslov.b * f;
		float transparentnostSlova = zavrsniColorNaslov.a * g;
		textUMeniju[0].color = new Color (crvenaKomponenta, zelenaKomponenta, plavaKomponenta, transparentnostSlova);
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) { 
			crvenaKomponenta = zavrsniKolorText.r * f;
			zelenaKomponenta = zavrsniKolorText.g * f;
			plavaKomponenta = zavrsniKolorText.b * f;
			transparentnostSlova = zavrsniKolorText.a * g;
			textUMeniju[i].color = new Color (crvenaKomponenta, zelenaKomponenta, plavaKomponenta, transparentnostSlova);
		}
		return a; //vraca se da nam funkcija daje ponovne informacije o tome je li animacija zavrsena
	}

	public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText) { //suprotno od LevelFadeInRelaxedMode()
		bool a = false;
		timeOfAnimationRelaxedMode = timeOfAnimationRelaxedMode + Time.deltaTime;
		// Example with Time.deltaTime of 0.1: f is 0.6, then 0.2, then a raw -0.2 that is clamped
		// to 0, and true is returned on that third call.
		float f = 1.0f - timeOfAnimationRelaxedMode/0.25f; //f se svodi sa jedan na nulu
		if (f < 0.0f) 
			f = 0.0f;
		float g = f;
		if (timeOfAnimationRelaxedMode > 0.25f) 
			a = true;
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (f, f, f, g);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (f, f, f, g);
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ();
		foreach (Image level_image in images) 
			level_image.color = new Color (f, f, f, g);
		float crvenaKomponenta = zavrsniColorNaslov.r * f;
		float zelenaKomponenta = zavrsniColorNaslov.g * f;
		float plavaKomponenta = zavrsniColorNaslov.b * f;
		float transparentnostSlova = zavrsniColorNaslov.a * g;
		textUMeniju[0].color = new Color (crvenaKomponenta, zelenaKomponenta, plavaKomponenta, transparentnostSlova);
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			crvenaKomponenta = zavrsniKolorText.r * f;
			zelenaKomponenta = zavrsniKolorText.g * f;
			plavaKomponenta = zavrsniKolorText.b * f;
			transparentnostSlova = zavrsniKolorText.a * g;
			textUMeniju[i].color = new Color(crvenaKomponenta, zelenaKomponenta, plavaKomponenta, transparentnostSlova);
		}
		return a;
	}

	/// <summary>
	/// Precondition: stringoviRelaxedMode needs at least UKUPAN_BROJ_REDOVA_U_MENIJU entries.
	/// textUMeniju needs that many and at least ten, because rows up to index 9 are positioned
	/// below.
	/// </summary>
	public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText) {
		relaxedModePozadina.SetActive (true);
		relaxedModeOK.SetActive (true);
		slikaZaLevelTimedRelaxedMode.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) { //size kojim se raspolaze za prikaz menija je 10 redova
			textUMeniju [i].text = stringoviRelaxedMode [i];
			if (i == 0)
				textUMeniju [i].fontSize = fontSizeNaslov;
			else
				textUMeniju [i].fontSize = fontSizeText;
		}
		//rasporedjivanje stringova u meni...
		textUMeniju[0].transform.localPosition = new Vector3(507.00f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1.0f);
		// Rows 1 to 4 share one x and step down in y; rows 6 to 9 are parked at the local origin.
		textUMeniju[1].transform.localPosition = new Vector3(507.00f, 200.0f, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(507.00f, 140.0f, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(507.00f, 60.0f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(507.00f, 0.00f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, RELAXED_MODE_PETI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
	}

	/// <summary>
	/// Colours and texts stay as they were, so the next showing should pass through
	/// ZatamniRelaxedMode before fading in.
	/// </summary>
	public void DeaktivirajRelaxedMode() {
		relaxedModePozadina.SetActive (false);
		relaxedModeOK.SetActive (false);
		slikaZaLevelTimedRelaxedMode.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// The all-zero colour equals the fade-in's state at f = 0, so the first fade frame starts from
	/// the same blank look and nothing flashes at full colour.
	/// </summary>
	public void ZatamniRelaxedMode() { //koristi se za najpre potpuno zatamniti meni koji ce se kasnije lepo prikazati kad postane aktivan
		relaxedModePozadina.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		relaxedModeOK.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image> ();
		foreach (Image level_image in images) 
			level_image.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
			textUMeniju [i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
	}

	public void CurrentPlayerTimedRelaxedModeUpdate() {
		// The mode changes only once submitted is true; until then the previous value is kept.
		// Toggle on gives 1 and off gives 0, and this is the value
		// UpisiUFilePromenuModaTimedRelaxedMode writes to disk.
		if (levelTimedRelaxedModeScript.submitted == true) {
			if (levelTimedRelaxedModeToggle.isOn == true)
				currentPlayerTimedRelaxedMode = 1;
			else
				currentPlayerTimedRelaxedMode = 0;
		}
	}

	/// <summary>
	/// The hovered button gets the sprite at index 1 of its array and the other button gets index
	/// 0. True means objGO is one of the two buttons. When false, the sprites are left unchanged
	/// and MouseNotOverSkip is what resets them.
	/// </summary>
	public bool MouseOverSkip(GameObject objGO) {
		bool a = false;
		if (skipSkip == objGO) { 
			skipSkip.GetComponent<SpriteRenderer> ().sprite = mustraSkipSkip [1].GetComponent<SpriteRenderer> ().sprite;
			skipResume.GetComponent<SpriteRenderer> ().sprite = mustraSkipResume [0].GetComponent<SpriteRenderer> ().sprite;
			a = true;
		}
		if (skipResume == objGO) {
			skipSkip.GetComponent<SpriteRenderer> ().sprite = mustraSkipSkip [0].GetComponent<SpriteRenderer> ().sprite;
			skipResume.GetComponent<SpriteRenderer> ().sprite = mustraSkipResume [1].GetComponent<SpriteRenderer> ().sprite;
			a = true;
		}
		return a;
	}

	public void MouseNotOverSkip() {
		skipSkip.GetComponent<SpriteRenderer> ().sprite = mustraSkipSkip [0].GetComponent<SpriteRenderer> ().sprite;
		skipResume.GetComponent<SpriteRenderer> ().sprite = mustraSkipResume [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for skipSkip, 2 for skipResume, and 0 for any other object.
	/// </summary>
	public int PritisnutoDugmeSkip(GameObject objGO) {
		int index = 0;
		if (skipSkip == objGO)
			index = 1;
		if (skipResume == objGO)
			index = 2;
		return index;
	}

	/// <summary>
	/// Must be called before each skip fade-in or fade-out, since both add to this one clock.
	/// </summary>
	public void SetTimeOfAnimationSkipToZero() {
		timeOfAnimationSkip = 0.00f;
	}

	/// <summary>
	/// Works like the relaxed fade-in but fades no child images. Text alpha is scaled by f, which
	/// equals g here.
	/// </summary>
	public bool LevelFadeInSkip(Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool a = false;
		timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
		float f = timeOfAnimationSkip / 0.25f;
		if (f > 1.0f) 
			f = 1.0f;
		float g = f;
		if (timeOfAnimationSkip > 0.25f) 
			a = true;
		skipPozadina.GetComponent<Renderer> ().material.color = new Color (f, f, f, g);
		skipSkip.GetComponent<Renderer> ().material.color = new Color (f, f, f, g);
		skipResume.GetComponent<Renderer> ().material.color = new Color (f, f, f, g);
		float crvenaKomponenta = zavrsniColorNaslov.r * f;
		float zelenaKomponenta = zavrsniColorNaslov.g * f;
		float plavaKomponenta = zavrsniColorNaslov.b * f;
		float transparentnostSlova = zavrsniColorNaslov.a * f;
		textUMeniju[0].color = new Color (crvenaKomponenta, zelenaKomponenta, plavaKomponenta, transparentnostSlova);
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			crvenaKomponenta = zavrsniKolorText.r * f;
			zelenaKomponenta = zavrsniKolorText.g * f;
			plavaKomponenta = zavrsniKolorText.b * f;
			transparentnostSlova = zavrsniKolorText.a * f;
			textUMeniju[i].color = new Color(crvenaKomponenta, zelenaKomponenta, plavaKomponenta, transparentnostSlova);
		}
		return a;
	}

	public bool LevelFadeOutSkip(Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool a = false;
		timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
		float f = 1.0f - timeOfAnimationSkip / 0.25f;
		if (f < 0.0f) 
			f = 0.0f;
		float g = f;
		if (timeOfAnimationSkip > 0.25f) 
			a = true;
		skipPozadina.GetComponent<Renderer> ().material.color = new Color (f, f, f, g);
		skipSkip.GetComponent<Renderer> ().material.color = new Color (f, f, f, g);
		skipResume.GetComponent<Renderer> ().material.color = new Color (f, f, f, g);
		float crvenaKomponenta = zavrsniColorNaslov.r * f;
		float zelenaKomponenta = zavrsniColorNaslov.g * f;
		float plavaKomponenta = zavrsniColorNaslov.b * f;
		float transparentnostSlova = zavrsniColorNaslov.a * g;
		textUMeniju[0].color = new Color (crvenaKomponenta, zelenaKomponenta, plavaKomponenta, transparentnostSlova);
		for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			crvenaKomponenta = zavrsniKolorText.r * f;
			zelenaKomponenta = zavrsniKolorText.g * f;
			plavaKomponenta = zavrsniKolorText.b * f;
			transparentnostSlova = zavrsniKolorText.a * g;
			textUMeniju[i].color = new Color(crvenaKomponenta, zelenaKomponenta, plavaKomponenta, transparentnostSlova);
		}
		return a;
	}

	/// <summary>
	/// Same precondition as AktivirajRelaxedMode: stringoviZaTimesUp needs
	/// UKUPAN_BROJ_REDOVA_U_MENIJU entries and textUMeniju at least ten. Rows here are centred at x
	/// 0, row 3 sits at y 10, and rows 4 to 9 are parked at the origin.
	/// </summary>
	public void AktivirajSkip(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText) {
		skipPozadina.SetActive (true);
		skipSkip.SetActive (true);
		skipResume.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaTimesUp [i];
			if (i == 0)
				textUMeniju [i].fontSize = fontSizeNaslov;
			else
				textUMeniju [i].fontSize = fontSizeText;
		}
		//rasporedjivanje stringova u meni...
		textUMeniju[0].transform.localPosition = new Vector3(0.00f, SKIP_MENI_NASLOV_KOORDINATA_Y, 1.0f);
		textUMeniju[1].transform.localPosition = new Vector3(0.00f, SKIP_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[2].transform.localPosition = new Vector3(0.00f, SKIP_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
		textUMeniju[3].transform.localPosition = new Vector3(0.00f, 10.00f, 1.0f);
		textUMeniju[4].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
		textUMeniju[5].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
		textUMeniju[6].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
		textUMeniju[7].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
		textUMeniju[8].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
		textUMeniju[9].transform.localPosition = new Vector3(0.00f, 0.00f, 1.0f);
	}

	public void DeaktivirajSkip() {
		skipPozadina.SetActive (false);
		skipSkip.SetActive (false);
		skipResume.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	public void ZatamniSkip() { //koristi se za najpre potpuno zatamniti meni koji ce se kasnije lepo prikazati kad postane aktivan
		skipPozadina.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		skipSkip.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		skipResume.GetComponent<Renderer> ().material.color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
			textUMeniju [i].color = new Color (0.0f, 0.0f, 0.0f, 0.0f);
	}

	/// <summary>
	/// Rewrites a single character, the one at index 37, of the player's save file with the current
	/// mode flag. For example, index 0 reads and writes persistentDataPath + "/Player1.text". It
	/// also stores index in activePlayerIndex as a side effect. ReadAllText throws if the file is
	/// missing.
	/// </summary>
	public void UpisiUFilePromenuModaTimedRelaxedMode(int index) {
		activePlayerIndex = index;
		docpath = UnityEngine.Application.persistentDataPath;
		string podaciIzFajla = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text"); //procitaj sadrzaj fajla player-a odredjenog sa activePlayerIndex da bismo mu pisali odgovarajuce podatke
		string novaLinija = string.Empty;
		// The file must hold at least 37 characters, or indexing throws IndexOutOfRangeException.
		for (int i = 0; i < 37; i++)
			novaLinija = novaLinija + podaciIzFajla [i];
		if (currentPlayerTimedRelaxedMode == 0)
			novaLinija = novaLinija + '0';
		else
			novaLinija = novaLinija + '1';
		// Starting at 38 skips the old flag. If the file is exactly 37 characters long, this loop
		// does nothing and the flag is appended, making the file 38 characters.
		for (int i = 38; i < podaciIzFajla.Length; i++)
			novaLinija = novaLinija + podaciIzFajla [i];
		System.IO.File.WriteAllText(docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", novaLinija); //izmena u fajlu i cuvanje u fajl
	}

	/// <summary>
	/// Only values above 999 are reformatted; for smaller values textScore is left as it was. The
	/// quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED comes first, then
	/// stringZaLokalizacijuHiljada, then the remainder's hundreds, tens and units digits. Leading
	/// zeros are kept, so a remainder of 47 gives "047".
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena){
		if (brojPoena > 999) {
			int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int stotinke = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int desetice = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int jedinice = brojPoena;
			textScore.text = Convert.ToString (hiljade) + stringZaLokalizacijuHiljada + Convert.ToString (stotinke) + Convert.ToString (desetice) + Convert.ToString (jedinice);
		}
	}

	/// <summary>
	/// Same digit split as LokalizujPrikazTextScore, written to textLevelCompletedPoints instead.
	/// Values of 999 or less leave that text unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena){
		if (brojPoena > 999) {
			int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int stotinke = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int desetice = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int jedinice = brojPoena;
			textLevelCompletedPoints.text = Convert.ToString (hiljade) + stringZaLokalizacijuHiljada + Convert.ToString (stotinke) + Convert.ToString (desetice) + Convert.ToString (jedinice);
		}
	}
}
