/*
 * Handles the active player's save file and three in-level popups: leave current level, times up
 * and level finished. The save file is plain text at persistentDataPath/PlayerN.text, where N is
 * activePlayerIndex + 1 as set by ProslediIndexAktivnogIgraca, and every field sits at a fixed
 * character offset. UpdateFileOAktivnomIgracuSkip rebuilds that text with the score zeroed and the
 * time restored, and the two reader methods decode digits at the same offsets into shared fields.
 * Each popup follows one cycle: Aktiviraj shows it and fills the shared textUMeniju rows, the
 * matching SetTime...ToZero resets its timer, the fade methods run each frame until they return
 * true, and Zatamni or Deaktiviraj blanks or hides it. Hover methods swap sprites from two-entry
 * pattern arrays (0 normal, 1 highlighted), and PritisnutoDugme methods turn a clicked object into
 * a number code.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame04 : MonoBehaviour {

	/// <summary>
	/// Builds the new file text by appending characters one at a time, so each field lands at the
	/// same offset it had in the old file. The file is chosen by activePlayerIndex. Any block
	/// written with the wrong length shifts every later field that the readers decode by position.
	/// </summary>
	public void UpdateFileOAktivnomIgracuSkip(int index) {
		string trenutniString;
		string noviString = "A2";


		// pravimo string sa svim podacima kao sto smo hteli
		docpath = Application.persistentDataPath;
		// Reading throws if the file does not exist. If the file is shorter than 3000 characters,
		// one of the fixed-range copy loops below throws before anything is written back.
		trenutniString = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");


		// prvo prenosimo sta smo hteli da se prenese important podaci
		for (int i = 2; i < 19 + 1; i++) {
			// Copies offsets 2..19 unchanged after the two-character prefix, so the next write
			// starts at offset 20.
			noviString += trenutniString [i];
		}


		// Splits brojLevela into three decimal digits; for example, 123 gives 1, 2 and 3. A value
		// above 999 would make the hundreds part longer than one character and move every later
		// field.
		int stotine, desetice, jedinice;
		int number = brojLevela;

		stotine = number / 100;
		number = number % 100;
		desetice = number / 10;
		number = number % 10;
		jedinice = number;




		// prvo uzimamo od igraca koji ovo zavrsava pritiskom skip minigamea broj level u kome se nalazimo
		int brojLevelaUTrenutnomJsonuFajlu = (trenutniString [20] - '0') * 100 + (trenutniString [21] - '0') * 10 + (trenutniString [22] - '0');

		// Keeps the higher of the stored level and the current one. With 15 stored and brojLevela
		// 9, "015" is copied back. With brojLevela 15 or higher, the current digits are written,
		// and when the two are equal the digits are the same either way.
		if (brojLevelaUTrenutnomJsonuFajlu > brojLevela) {
			noviString += trenutniString [20];
			noviString += trenutniString [21];
			noviString += trenutniString [22];

			// ako je veci broj, ostaje onaj iz fajla

		} else {
			noviString += System.Convert.ToString(stotine);
			noviString += System.Convert.ToString (desetice);
			noviString += System.Convert.ToString (jedinice);
		}




		number = brojLevela;

		stotine = number / 100;
		number = number % 100;
		desetice = number / 10;
		number = number % 10;
		jedinice = number;

		// nuliraju se poeni i ostala polja do preostalog vremena
		noviString += "0";
		noviString += "0";
		noviString += "0";
		noviString += "0000000";


		// preostalo vreme se vraca na pocetnu vrednost za timed mode
		int seconds, minuti;

		// Encodes the timed-mode total as MMSS. For 300 seconds: seconds = 0 and minuti = 5, so
		// stotine = 0, desetice = 5, jedinice = 0 and the units digit = 0, giving "0500". The
		// reader turns that back into 600*0 + 60*5 + 0 + 0 = 300. Totals above 99:59 do not fit in
		// four digits.
		number = UKUPNO_VREME_IGRANJA_TIMED_MODE;

		seconds = number % 60;
		minuti = number / 60;
		stotine = minuti / 10;
		minuti = minuti % 10;

		desetice = minuti;

		jedinice = seconds / 10;
		seconds = seconds % 10;



		// Writes the four time digits to offsets 33..36 in minutes-tens, minutes-units,
		// seconds-tens, seconds-units order.
		noviString += System.Convert.ToString(stotine);
		noviString += System.Convert.ToString(desetice);
		noviString += System.Convert.ToString(jedinice);
		noviString += System.Convert.ToString(seconds);


		// stanje toggla za timed/relaxed mode
		int brojTogglaZaOvajNivo = currentPlayerTimedRelaxedMode;
		// A single digit at offset 37. Both readers treat 0 as toggle off and any other digit as
		// on, so the mode must stay within 0..9 to keep one character.
		noviString += System.Convert.ToString(brojTogglaZaOvajNivo);



		// Offsets 38..40 are carried over unchanged.
		noviString += trenutniString [38];
		noviString += trenutniString [39];
		noviString += trenutniString [40];



		// ponovo broj levela

		number = brojLevela;

		stotine = number / 100;
		number = number % 100;
		desetice = number / 10;
		number = number % 10;
		jedinice = number;

		// Offsets 41..43 always get the current brojLevela, even when offsets 20..22 kept a larger
		// stored level.
		noviString += System.Convert.ToString(stotine);
		noviString += System.Convert.ToString(desetice);
		noviString += System.Convert.ToString(jedinice);


		// ostatak fajla se prenosi bez promene

		for (int i = 44; i < 60 + 40; i++) {
			noviString += trenutniString [i];
		}


		// Copies offsets 100..199 unchanged.
		for (int i = 100; i < 100 + 100; i++) {
			noviString += trenutniString [i];
		}



		// Copies 360 characters (12 * 30) starting at offset 200, that is offsets 200..559.
		for (int i = 0; i < 12 * 30; i++) {
			noviString += trenutniString [200 + i];
		}



		// Copies offsets 560..999 unchanged.
		for (int i = 560; i < 1000; i++) {
			noviString += trenutniString [i];
		}


		// Copies a 10-character block per level starting at offset 1000. The copy that starts at
		// 2200 lands at its old offset only when 1000 + 10 * UKUPAN_BROJ_NIVOA equals 2200, that
		// is when there are 120 levels.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) {

			noviString += trenutniString [1000 + 10 * i];
			noviString += trenutniString [1000 + 10 * i + 1];
			noviString += trenutniString [1000 + 10 * i + 2];
			noviString += trenutniString [1000 + 10 * i + 3];
			noviString += trenutniString [1000 + 10 * i + 4];

			noviString += trenutniString [1000 + 10 * i + 5];
			noviString += trenutniString [1000 + 10 * i + 6];
			noviString += trenutniString [1000 + 10 * i + 7];
			noviString += trenutniString [1000 + 10 * i + 8];
			noviString += trenutniString [1000 + 10 * i + 9];


		}



		// Copies offsets 2200..2999 unchanged.
		for (int i = 2200; i < 3000; i++) {
			noviString += trenutniString [i];
		}



		// Copies the rest of the file from offset 3000. This region holds the element matrix and
		// the searched sequences that UzmiPodatkeOProgresuIgracaIzFajla decodes.
		for (int i = 3000; i < trenutniString.Length; i++) {
			noviString += trenutniString [i];
		}



		// ovde konacno se cuvaju novi podaci
		System.IO.File.WriteAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text", noviString);

	}
		




	// funkcija koja cita score igraca, preostalo vreme i da li je toggle odmah stavljen (relaxed mode) ili ne
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) {
		docpath = Application.persistentDataPath;

		// Every value below is a digit character converted with c - '0', so each position must
		// hold '0'..'9' for the result to make sense.
		string stanjeProfila = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");

		// Seven digits at offsets 26..32 form the score; for example, "0001250" gives 1250. A file
		// just rewritten by UpdateFileOAktivnomIgracuSkip gives 0.
		currentPlayerBrojPoena = 1000000 * (stanjeProfila [26] - '0') + 100000 * (stanjeProfila [27] - '0') + 10000 * (stanjeProfila [28] - '0') + 1000 * (stanjeProfila [29] - '0') + 100 * (stanjeProfila [30] - '0') + 10 * (stanjeProfila [31] - '0') + (stanjeProfila [32] - '0');


		// Decodes the MMSS time at offsets 33..36 into seconds; for example, "0130" gives 600*0 +
		// 60*1 + 10*3 + 0 = 90.
		currentPlayerPreostaloVreme = 600 * (stanjeProfila [33] - '0') + 60 * (stanjeProfila [34] - '0') + 10 * (stanjeProfila [35] - '0') + (stanjeProfila [36] - '0');

		// The float copy starts equal to the integer seconds just read.
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

		currentPlayerTimedRelaxedMode = stanjeProfila [37] - '0';

		// Sets the UI toggle from the mode digit, so the toggle matches the file: 0 means off,
		// anything else on.
		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}


		// prenos matrice iz fajla
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			// Each element type uses two digits starting at offset 3000, so element i is read from
			// 3000 + 2i and 3001 + 2i; for example, "07" gives 7. The file must hold 2 *
			// BROJ_ELEMENATA characters from that point.
			vrstaElementaMatricaElemenata [i] = 10 * (stanjeProfila [3000 + 2 * i] - '0') + (stanjeProfila [3000 + 2 * i + 1] - '0');
		}



	


		// prenos nizova elemenata koji se traze iz fajla
		for (int i = 0; i < 5; i++) {
			// Five searched sequences follow at offset 3200, five characters each: start column,
			// start row, direction and length, one digit apiece, so each value is limited to 0..9.
			pocetnaKolonaNizaElemenata [i] = (stanjeProfila [3200 + 5 * i] - '0');
			pocetniRedNizaElemenata [i] = (stanjeProfila [3200 + 5 * i + 1] - '0');
			pravacNizaElemenata [i] = (stanjeProfila [3200 + 5 * i + 2] - '0');
			duzinaNizaElemenata [i] = (stanjeProfila [3200 + 5 * i + 3] - '0');

			// The fifth character of each record is the found flag: 0 becomes false and any other
			// digit true.
			int nadjen = (stanjeProfila [3200 + 5 * i + 4] - '0');

			if (nadjen == 0) {
				nadjenNizElemenataKojiSeTraze [i] = false;
			} else {
				nadjenNizElemenataKojiSeTraze [i] = true;
			}
		}


	}


	/// <summary>
	/// Reads only the mode digit at offset 37 and syncs the toggle in the same way as the progress
	/// reader, leaving the score, time and grid fields untouched.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) {
		docpath = Application.persistentDataPath;
		string stanjeProfila = System.IO.File.ReadAllText (docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text");
		currentPlayerTimedRelaxedMode = stanjeProfila [37] - '0';

		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
	}




	// prosledjuje se indeks aktivnog igraca cije se podaci citaju i upisuju
	public void ProslediIndexAktivnogIgraca(int ind) {
		// Every file method builds the file name from this value plus one, so index 0 selects
		// Player1.text. It must be set before those methods run.
		activePlayerIndex = ind;
	}




	// koji objekat se highlightuje
	public bool MouseOverLeaveCurrentLevel(GameObject xxx) {
		// Highlighting one button also resets the other one to normal, so at most one of Yes and
		// No is highlighted. For any other object, nothing changes and false is returned.
		bool jeLiHighlightovano = false;

		if (leaveCurrentLevelYes == xxx) {
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiHighlightovano = true;
		}

		if (leaveCurrentLevelNo == xxx) {
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
			jeLiHighlightovano = true;
		}

		return jeLiHighlightovano;
	}




	// koji objekat ne teba highlightovati
	public void MouseNotOverLeaveCurrentLevel() {
		// Puts both Yes and No back to their normal sprites, undoing whatever
		// MouseOverLeaveCurrentLevel set.
		leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
	}




	// sta se desava kad neki objekat stvarno pritisnes
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx) {
		// Returns 1 for Yes, 2 for No, and 0 for any other object.
		int ret = 0;

		if (leaveCurrentLevelYes == xxx) {
			ret = 1;
		}

		if (leaveCurrentLevelNo == xxx) {
			ret = 2;
		}

		return ret;
	}




	// funkcija koja resetuje tajmer pre fadeina leave current lvela
	public void SetTimeOfAnimationLeaveCurrentLevelToZero() {
		// The fade-in and the fade-out both accumulate into this one timer, so it has to be reset
		// before each of them starts.
		timeOfAnimationLeaveCurrentLevel = 0;
	}




	// funkcija koja se odavde poziva fadein animacije za popup leave current level
	// prosledjujemo zavrsnu boju naslova leave current level i zavrsnu boju teksta
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool gotovaAnimacija = false;


		// Called once per frame, each call adds that frame's time. The return value tells the
		// caller when to stop calling.
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;

		// Brightness rises linearly over 0.25 seconds; for example, 0.1 seconds elapsed gives 0.4.
		// It is clamped at 1 after that.
		float bojaIntenzitet = timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (bojaIntenzitet > 1) {
			bojaIntenzitet = 1;
		}

		float transparency = bojaIntenzitet;

		// The test is strictly greater than 0.25, so the frame that returns true has already drawn
		// full brightness.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			gotovaAnimacija = true;
		}

			// The background and both buttons get the same value for RGB and alpha, so they go
			// from transparent black to opaque white tint.
			leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
			leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
			leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);



			// The title is the given title color scaled by brightness, and rows 1..9 use the text
			// color, so both reach exactly the passed colors when brightness is 1.
			float crvenaBoja = zavrsniColorNaslov.r * bojaIntenzitet;
			float zelenaBoja = zavrsniColorNaslov.g * bojaIntenzitet;
			float plavaBoja = zavrsniColorNaslov.b * bojaIntenzitet;
			float alfaBoja = zavrsniColorNaslov.a * transparency;

			textUMeniju [0].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
			// Colors a fixed 10 rows, so textUMeniju must have at least 10 entries.
			for (int i = 1; i < 10; i++) {

				crvenaBoja = zavrsniKolorText.r * bojaIntenzitet;
				zelenaBoja = zavrsniKolorText.g * bojaIntenzitet;
				plavaBoja = zavrsniKolorText.b * bojaIntenzitet;
				alfaBoja = zavrsniKolorText.a * transparency;

				textUMeniju [i].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
			}


		return gotovaAnimacija;
	}




	// funkcija koja se odavde poziva fadeout animacije za popup leave current level
	// prosledjujemo zavrsnu boju naslova leave current level i zavrsnu boju teksta
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) {
		// Mirrors the fade-in on the same timer, which again needs to be reset to zero before the
		// first frame.
		bool gotovaAnimacija = false;

		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;

		// Brightness falls from 1 to 0 over 0.25 seconds; for example, 0.1 seconds gives 0.6. It
		// is clamped at 0 after that.
		float bojaIntenzitet = 1.0f - timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (bojaIntenzitet < 0) {
			bojaIntenzitet = 0;
		}

		float transparency = bojaIntenzitet;



		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			gotovaAnimacija = true;
		}

			leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
			leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
			leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);

			textUMeniju [0].color = new Color (bojaIntenzitet, 0, 0, transparency);
			for (int i = 1; i < 10; i++) {
				textUMeniju [i].color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
			}



			// Scales the passed colors down with brightness, so title and rows reach zero alpha at
			// the same moment as the background.
			float crvenaBoja = zavrsniColorNaslov.r * bojaIntenzitet;
			float zelenaBoja = zavrsniColorNaslov.g * bojaIntenzitet;
			float plavaBoja = zavrsniColorNaslov.b * bojaIntenzitet;
			float alfaBoja = zavrsniColorNaslov.a * transparency;

			textUMeniju [0].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
			for (int i = 1; i < 10; i++) {

				crvenaBoja = zavrsniKolorText.r * bojaIntenzitet;
				zelenaBoja = zavrsniKolorText.g * bojaIntenzitet;
				plavaBoja = zavrsniKolorText.b * bojaIntenzitet;
				alfaBoja = zavrsniKolorText.a * transparency;

				textUMeniju [i].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
			}


		return gotovaAnimacija;
	}




	// ova funkcija se sluzi da se prikaze leave current level panel
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText) {
		// Activates the background, both buttons and the shared menu image. Colors are not set
		// here, so a fade-in should follow.
		leaveCurrentLevelPozadina.SetActive (true);
		leaveCurrentLevelYes.SetActive (true);
		leaveCurrentLevelNo.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);

		// Row 0 is the title and gets its own font size. The string array must have at least
		// UKUPAN_BROJ_REDOVA_U_MENIJU entries.
		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaLeaveCurrentLevel [i];

			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		// The title goes to its configured height, rows 1 and 2 go 30 units above and below
		// center, and the unused rows sit at center.
		textUMeniju [0].transform.localPosition = new Vector3 (0f, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (0f, 30f, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (0f, -30f, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0f, 1f);
	}



	// ovde se leave current level panel gasi
	public void DeaktivirajLeaveCurrentLevel() {
		// Hides the panel objects without changing their colors.
		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}



	// zatamnjujemo kompletan leave current level, dakle te dve ikonice za yes i no, ali i texstove, ovo se zove
	// pri zavrsetku animacije zatamnjivanja panela
	public void ZatamniLeaveCurrentLevel() {
		// Sets every part to fully transparent black, the same state the fade-out reaches at zero
		// brightness, so the panel can be faded in again from nothing.
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0f);
		}
	}

















	// koji objekat se highlightuje
	public bool MouseOverTimesUp(GameObject xxx) {
		// The times-up panel has only the Try Again button, so there is no other sprite to reset
		// here.
		bool jeLiHighlightovano = false;

		if (timesUpTryAgain == xxx) {
			timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiHighlightovano = true;
		}

		return jeLiHighlightovano;
	}




	// koji objekat ne teba highlightovati
	public void MouseNotOverTimesUp() {
		// Restores the normal Try Again sprite.
		timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;
	}




	// sta se desava kad neki objekat stvarno pritisnes
	public int PritisnutoDugmeTimesUp(GameObject xxx) {
		// Returns 1 for Try Again and 0 for anything else.
		int ret = 0;

		if (timesUpTryAgain == xxx) {
			ret = 1;
		}

		return ret;
	}







	// funkcija koja resetuje tajmer pre fadeina times up table
	public void SetTimeOfAnimationTimesUpToZero() {
		// The shared timer for the times-up fade-in and fade-out; reset it before each one.
		timeOfAnimationTimesUp = 0;
	}




	// funkcija koja se odavde poziva fadein animacije za popup times up
	// prosledjujemo zavrsnu boju naslova times up i zavrsnu boju teksta
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool gotovaAnimacija = false;


		// Same 0.25-second ramp as the leave-current-level fade-in, applied to the times-up
		// background and button.
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;

		float bojaIntenzitet = timeOfAnimationTimesUp / 0.25f;

		if (bojaIntenzitet > 1) {
			bojaIntenzitet = 1;
		}

		float transparency = bojaIntenzitet;

		if (timeOfAnimationTimesUp > 0.25f) {
			gotovaAnimacija = true;
		}

		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);



		float crvenaBoja = zavrsniColorNaslov.r * bojaIntenzitet;
		float zelenaBoja = zavrsniColorNaslov.g * bojaIntenzitet;
		float plavaBoja = zavrsniColorNaslov.b * bojaIntenzitet;
		// Alpha is scaled by brightness directly, which is equal to transparency here.
		float alfaBoja = zavrsniColorNaslov.a * bojaIntenzitet;

		textUMeniju [0].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
		for (int i = 1; i < 10; i++) {

			crvenaBoja = zavrsniKolorText.r * bojaIntenzitet;
			zelenaBoja = zavrsniKolorText.g * bojaIntenzitet;
			plavaBoja = zavrsniKolorText.b * bojaIntenzitet;
			alfaBoja = zavrsniKolorText.a * bojaIntenzitet;

			textUMeniju [i].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
		}


		return gotovaAnimacija;
	}




	// funkcija koja se odavde poziva fadeout animacije za popup times up
	// prosledjujemo zavrsnu boju naslova times up i zavrsnu boju teksta
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) {



		bool gotovaAnimacija = false;

		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;

		// Brightness falls from 1 to 0 over 0.25 seconds and is clamped at 0.
		float bojaIntenzitet = 1.0f - timeOfAnimationTimesUp / 0.25f;

		if (bojaIntenzitet < 0) {
			bojaIntenzitet = 0;
		}

		float transparency = bojaIntenzitet;



		if (timeOfAnimationTimesUp > 0.25f) {
			gotovaAnimacija = true;
		}

		// The background and Try Again fade together with the text rows.
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);



		float crvenaBoja = zavrsniColorNaslov.r * bojaIntenzitet;
		float zelenaBoja = zavrsniColorNaslov.g * bojaIntenzitet;
		float plavaBoja = zavrsniColorNaslov.b * bojaIntenzitet;
		float alfaBoja = zavrsniColorNaslov.a * bojaIntenzitet;

		textUMeniju [0].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
		for (int i = 1; i < 10; i++) {

			crvenaBoja = zavrsniKolorText.r * bojaIntenzitet;
			zelenaBoja = zavrsniKolorText.g * bojaIntenzitet;
			plavaBoja = zavrsniKolorText.b * bojaIntenzitet;
			alfaBoja = zavrsniKolorText.a * bojaIntenzitet;

			textUMeniju [i].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
		}


		return gotovaAnimacija;
	}




	// ova funkcija se sluzi da se prikaze times up panel
	public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText) {
		// Activates the background, the button and the shared menu image; the text rows are then
		// refilled with this panel's strings.
		timesUpPozadina.SetActive (true);
		timesUpTryAgain.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].text = stringoviZaTimesUp [i];

			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		// The title goes to its configured height, row 1 sits 60 units up, row 2 sits 20 units
		// down, and the remaining rows are centered.
		textUMeniju [0].transform.localPosition = new Vector3 (0f, TIMES_UP_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (0f, 60f, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (0f, -20f, 1f);
		textUMeniju [3].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [4].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [5].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [6].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [7].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [8].transform.localPosition = new Vector3 (0f, 0f, 1f);
		textUMeniju [9].transform.localPosition = new Vector3 (0f, 0f, 1f);
	}



	// ovde se times up panel gasi
	public void DeaktivirajTimesUp() {
		// Hides the times-up objects and the shared menu image.
		timesUpPozadina.SetActive (false);
		timesUpTryAgain.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}



	// zatamnjujemo kompletan times up, dakle pozadinu i dugme za try again, ali i texstove, ovo se zove
	// pri zavrsetku animacije zatamnjivanja panela
	public void ZatamniTimesUp() {
		// Sets every part to transparent black, ready for the next fade-in.
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);

		for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++) {
			textUMeniju [i].color = new Color (0, 0, 0, 0f);
		}
	}












	// koji objekat se highlightuje
	public bool MouseOverLevelFinished(GameObject xxx) {
		bool jeLiHighlightovano = false;

		// Only the Continue button reacts to hover on this panel.
		if (levelFinishedContinue == xxx) {
			levelFinishedContinue.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedContinue [1].GetComponent<SpriteRenderer> ().sprite;
			jeLiHighlightovano = true;
		}

		return jeLiHighlightovano;
	}




	// koji objekat ne teba highlightovati
	public void MouseNotOverLevelFinished() {
		// Restores the normal Continue sprite.
		levelFinishedContinue.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedContinue [0].GetComponent<SpriteRenderer> ().sprite;
	}





	// sta se desava kad neki objekat stvarno pritisnes
	public int PritisnutoDugmeLevelFinished(GameObject xxx) {
		// Returns 1 for Continue and 0 for anything else.
		int ret = 0;

		if (levelFinishedContinue == xxx) {
			ret = 1;
		}

		return ret;
	}





	// funkcija koja resetuje tajmer pre fadeina level finished table
	public void SetTimeOfAnimationLevelFinishedToZero() {
		// The panel fade-in, the Continue button fade-in and the fade-out all share this timer, so
		// it is reset before each stage.
		timeOfAnimationLevelFinished = 0;
	}






	// funkcija koja se zove za fadein level finished panela, fadeinuju se svi itemi osim dugmeta continue,
	// za njega postoji posebna funkcija
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText) {
		// Fades in the background, the ghost star and both points texts along with the menu rows.
		// The Continue button and the solid star are not touched here.
		bool gotovaAnimacija = false;


		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;

		float bojaIntenzitet = timeOfAnimationLevelFinished / 0.25f;

		if (bojaIntenzitet > 1) {
			bojaIntenzitet = 1;
		}

		float transparency = bojaIntenzitet;

		if (timeOfAnimationLevelFinished > 0.25f) {
			gotovaAnimacija = true;
		}

		// Same 0.25-second ramp as the other popups.
		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		zvezdica1VelikaGhost.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		textLevelCompletedPoints.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		textLevelCompletedTextPoints.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);



		float crvenaBoja = zavrsniColorNaslov.r * bojaIntenzitet;
		float zelenaBoja = zavrsniColorNaslov.g * bojaIntenzitet;
		float plavaBoja = zavrsniColorNaslov.b * bojaIntenzitet;
		float alfaBoja = zavrsniColorNaslov.a * transparency;

		textUMeniju [0].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
		for (int i = 1; i < 10; i++) {

			crvenaBoja = zavrsniKolorText.r * bojaIntenzitet;
			zelenaBoja = zavrsniKolorText.g * bojaIntenzitet;
			plavaBoja = zavrsniKolorText.b * bojaIntenzitet;
			alfaBoja = zavrsniKolorText.a * transparency;

			textUMeniju [i].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
		}


		return gotovaAnimacija;
	}





	// kad se sve druge boje fadeinuju, izdvaja se level finished continue button, ovde je fadein
	public bool LevelFadeInLevelFinishedContinueButton() {
		// Uses the same timer as the panel fade-in. Unless it is reset after the panel fade-in
		// finishes, it is already past 0.25, so this returns true on the first call with the
		// button at full brightness.
		bool gotovaAnimacija = false;


		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;

		float bojaIntenzitet = timeOfAnimationLevelFinished / 0.25f;

		if (bojaIntenzitet > 1) {
			bojaIntenzitet = 1;
		}

		float transparency = bojaIntenzitet;

		if (timeOfAnimationLevelFinished > 0.25f) {
			gotovaAnimacija = true;
		}

		// Only the Continue button's material color changes.
		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);


		return gotovaAnimacija;
	}





	// funkcija koja se odavde poziva fadeout animacije za popup level finished
	// prosledjujemo zavrsnu boju naslova level finished i zavrsnu boju teksta
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText) {
		// The fade-out darkens everything the two fade-in stages brightened, and also the solid
		// star, which neither fade-in touches.
		bool gotovaAnimacija = false;


		timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;

		// Brightness falls from 1 to 0 over 0.25 seconds and is clamped at 0.
		float bojaIntenzitet = 1.0f - timeOfAnimationLevelFinished / 0.25f;

		if (bojaIntenzitet < 0) {
			bojaIntenzitet = 0;
		}

		float transparency = bojaIntenzitet;



		if (timeOfAnimationLevelFinished > 0.25f) {
			gotovaAnimacija = true;
		}

		// All panel parts share one brightness value, so they disappear together.
		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		zvezdica1VelikaGhost.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		textLevelCompletedPoints.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);
		textLevelCompletedTextPoints.color = new Color (bojaIntenzitet, bojaIntenzitet, bojaIntenzitet, transparency);



		// The title and rows scale from the passed colors toward zero alpha, in step with the
		// panel parts.
		float crvenaBoja = zavrsniColorNaslov.r * bojaIntenzitet;
		float zelenaBoja = zavrsniColorNaslov.g * bojaIntenzitet;
		float plavaBoja = zavrsniColorNaslov.b * bojaIntenzitet;
		float alfaBoja = zavrsniColorNaslov.a * transparency;

		textUMeniju [0].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
		for (int i = 1; i < 10; i++) {

			crvenaBoja = zavrsniKolorText.r * bojaIntenzitet;
			zelenaBoja = zavrsniKolorText.g * bojaIntenzitet;
			plavaBoja = zavrsniKolorText.b * bojaIntenzitet;
			alfaBoja = zavrsniKolorText.a * transparency;

			textUMeniju [i].color = new Color (crvenaBoja, zelenaBoja, plavaBoja, alfaBoja);
		}


		return gotovaAnimacija;
	}




}
