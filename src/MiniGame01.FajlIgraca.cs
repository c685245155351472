using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System;

public partial class MiniGame01 : MonoBehaviour {

	/// <summary>
	/// Rebuilds the active player's save string one position at a time. It writes "A2" at 0-1,
	/// keeps the higher of the stored and current level at 20-22, zeroes 23-32, writes the
	/// timed-mode play time at 33-36 and the mode digit at 37, and writes the current level again
	/// at 41-43. It resets the element pairs from 3000 to "00" and copies every other position from
	/// the old file, so the result has the same layout that UzmiPodatkeOProgresuIgracaIzFajla
	/// reads.
	/// </summary>
	public void UpdateFileOAktivnomIgracuSkip (int index) {
		string fajl;
		string noviFajl = "A2";
		docpath = Application.persistentDataPath;
		// File.ReadAllText throws if the file does not exist, and the indexing below throws
		// IndexOutOfRangeException unless the file holds at least 3000 characters.
		fajl = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		// Positions 2-19 are copied unchanged, so the new string lines up with the old file from
		// position 20 onward.
		for (int k = 2; k < 20; k++) {
			noviFajl += fajl [k];
		}

		// Splits brojLevela into three digit characters, for example 47 gives 0, 4, 7. This only
		// fits three characters while brojLevela stays between 0 and 999.
		int stotine, desetice, jedinice, cetvrtaCifra;
		int broj = brojLevela;
		stotine = broj / 100;
		broj = broj % 100;
		desetice = broj / 10;
		broj = broj % 10;
		jedinice = broj;

		// Subtracting 48 turns an ASCII digit into its value, so "052" at 20-22 parses as 52.
		int zapamceniNivo = 100 * (fajl [20] - 48) + 10 * (fajl [21] - 48) + (fajl [22] - 48);
		// The stored digits stay only when they are strictly higher, so the saved level never
		// drops. On a tie the current level is written, which gives the same digits.
		if (zapamceniNivo > brojLevela) {
			noviFajl += fajl [20];
			noviFajl += fajl [21];
			noviFajl += fajl [22];
		} else {
			noviFajl += Convert.ToString (stotine);
			noviFajl += Convert.ToString (desetice);
			noviFajl += Convert.ToString (jedinice);
		}

		// Positions 23-25 and the seven-digit points field at 26-32 are zeroed, so points read
		// back later are 0.
		noviFajl += "0";
		noviFajl += "0";
		noviFajl += "0";
		noviFajl += "0000000";

		// Encodes seconds as tens of minutes, minutes, tens of seconds and seconds. For example,
		// 754 s gives sekunde 34 and minuti 12, written as "1234", and the reader computes
		// 600+120+30+4 = 754. The field stays four characters only while the time is under 6000 s.
		int vreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		int sekunde = vreme % 60;
		int minuti = vreme / 60;
		stotine = minuti / 10;
		minuti = minuti % 10;
		desetice = minuti;
		jedinice = sekunde / 10;
		sekunde = sekunde % 10;
		cetvrtaCifra = sekunde;
		noviFajl += Convert.ToString (stotine);
		noviFajl += Convert.ToString (desetice);
		noviFajl += Convert.ToString (jedinice);
		noviFajl += Convert.ToString (cetvrtaCifra);

		// Written as one character, so the mode value has to stay a single digit. The reader
		// treats 0 as relaxed (toggle off) and any other digit as on.
		noviFajl += Convert.ToString (currentPlayerTimedRelaxedMode);

		noviFajl += fajl [38];
		noviFajl += fajl [39];
		noviFajl += fajl [40];

		// Unlike 20-22, positions 41-43 always get the current level, whether it is higher or
		// lower than the stored one.
		broj = brojLevela;
		stotine = broj / 100;
		broj = broj % 100;
		desetice = broj / 10;
		broj = broj % 10;
		jedinice = broj;
		noviFajl += Convert.ToString (stotine);
		noviFajl += Convert.ToString (desetice);
		noviFajl += Convert.ToString (jedinice);

		for (int k = 44; k < 100; k++) {
			noviFajl += fajl [k];
		}
		for (int k = 100; k < 200; k++) {
			noviFajl += fajl [k];
		}
		for (int k = 0; k < 360; k++) {
			noviFajl += fajl [200 + k];
		}
		for (int k = 560; k < 1000; k++) {
			noviFajl += fajl [k];
		}
		// Each level takes ten characters starting at 1000. The copy from 2200 that follows lines
		// up only when 10 * UKUPAN_BROJ_NIVOA equals 1200.
		for (int nivo = 0; nivo < UKUPAN_BROJ_NIVOA; nivo++) {
			for (int j = 0; j < 10; j++) {
				noviFajl += fajl [1000 + 10 * nivo + j];
			}
		}
		for (int k = 2200; k < 3000; k++) {
			noviFajl += fajl [k];
		}
		// Clears the type/value pair of every element to "00" from position 3000. The copy from
		// 3112 lines up only when 2 * BROJ_ELEMENATA equals 112.
		for (int k = 0; k < BROJ_ELEMENATA; k++) {
			noviFajl += "00";
		}
		for (int k = 3112; k < fajl.Length; k++) {
			noviFajl += fajl [k];
		}

		// Replaces the whole file with the rebuilt string.
		File.WriteAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text", noviFajl);
	}

	/// <summary>
	/// Parses the active player's points, remaining time, mode and element pairs from fixed
	/// positions. Each character minus 48 is taken as a digit, so a character that is not a digit
	/// gives a wrong value without any error.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla (int index) {
		docpath = Application.persistentDataPath;
		string fajl = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		// Seven digits, most significant first: "0001250" at 26-32 gives 1250.
		currentPlayerBrojPoena = 1000000 * (fajl [26] - 48) + 100000 * (fajl [27] - 48) + 10000 * (fajl [28] - 48) + 1000 * (fajl [29] - 48) + 100 * (fajl [30] - 48) + 10 * (fajl [31] - 48) + (fajl [32] - 48);
		// Converts the minutes-and-seconds digits back to seconds, for example "0230" gives 0*600
		// + 2*60 + 3*10 + 0 = 150.
		currentPlayerPreostaloVreme = 600 * (fajl [33] - 48) + 60 * (fajl [34] - 48) + 10 * (fajl [35] - 48) + (fajl [36] - 48);
		currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
		// Same mode digit and toggle mapping as UzmiPodatkeOTimedRelaxedMode.
		currentPlayerTimedRelaxedMode = fajl [37] - 48;

		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}

		// Even positions hold the element type and odd positions its value. tipElemenata and
		// element must hold at least BROJ_ELEMENATA entries.
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			tipElemenata [i] = fajl [3000 + 2 * i] - 48;
			element [i] = fajl [3000 + 2 * i + 1] - 48;
		}
	}

	/// <summary>
	/// Rereads only the mode digit at 37 and sets the toggle from it, leaving points, time and
	/// elements untouched.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode (int index) {
		docpath = Application.persistentDataPath;
		string fajl = File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");

		currentPlayerTimedRelaxedMode = fajl [37] - 48;

		if (currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		} else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
	}

	/// <summary>
	/// Index 0 maps to Player1.text, because every file path adds 1 to this value.
	/// </summary>
	public void ProslediIndexAktivnogIgraca (int ind) {
		activePlayerIndex = ind;
	}

	/// <summary>
	/// Highlights the hovered button with sprite index 1 and puts the other button back to index 0.
	/// If xxx is neither button, nothing changes and the method returns false.
	/// </summary>
	public bool MouseOverLeaveCurrentLevel (GameObject xxx) {
		bool misJeIznad = false;
		if (leaveCurrentLevelYes == xxx) {
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
			misJeIznad = true;
		}
		if (leaveCurrentLevelNo == xxx) {
			leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [1].GetComponent<SpriteRenderer> ().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
			misJeIznad = true;
		}
		return misJeIznad;
	}

	/// <summary>
	/// Puts both buttons back to sprite index 0, for frames where neither is hovered.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel () {
		leaveCurrentLevelYes.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelYes [0].GetComponent<SpriteRenderer> ().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer> ().sprite = mustraLeaveCurrentLevelNo [0].GetComponent<SpriteRenderer> ().sprite;
	}

	/// <summary>
	/// Returns 1 for the yes button, 2 for the no button and 0 for anything else.
	/// </summary>
	public int PritisnutoDugmeLeaveCurrentLevel (GameObject xxx) {
		int dugme = 0;
		if (leaveCurrentLevelYes == xxx) {
			dugme = 1;
		}
		if (leaveCurrentLevelNo == xxx) {
			dugme = 2;
		}
		return dugme;
	}

	/// <summary>
	/// Must run before each fade-in or fade-out. Both fades add to this same timer, so without a
	/// reset a fade-out right after a fade-in would start past 0.25 s and drop straight to
	/// invisible.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero () {
		timeOfAnimationLeaveCurrentLevel = 0f;
	}

	/// <summary>
	/// Called once per frame. Intensity is time/0.25, capped at 1, and drives both RGB and alpha,
	/// so after 0.1 s the sprites are at 0.4 grey and 0.4 opacity. It returns true only on a frame
	/// after 0.25 s, when everything is already fully shown.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool gotovo = false;
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float intenzitet = timeOfAnimationLeaveCurrentLevel / 0.25f;
		if (intenzitet > 1f) {
			intenzitet = 1f;
		}
		float providnost = intenzitet;
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			gotovo = true;
		}

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);

		// The title takes the final title colour and rows 1-9 take the final text colour, each
		// scaled by the same intensity. textUMeniju needs at least 10 entries.
		textUMeniju [0].color = new Color (zavrsniColorNaslov.r * intenzitet, zavrsniColorNaslov.g * intenzitet, zavrsniColorNaslov.b * intenzitet, zavrsniColorNaslov.a * providnost);
		for (int i = 1; i < 10; i++) {
			textUMeniju [i].color = new Color (zavrsniKolorText.r * intenzitet, zavrsniKolorText.g * intenzitet, zavrsniKolorText.b * intenzitet, zavrsniKolorText.a * providnost);
		}
		return gotovo;
	}

	/// <summary>
	/// The mirror of the fade-in: intensity is 1 - time/0.25, floored at 0, so after 0.1 s the
	/// overlay is at 0.6.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool gotovo = false;
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float intenzitet = 1f - timeOfAnimationLeaveCurrentLevel / 0.25f;
		if (intenzitet < 0f) {
			intenzitet = 0f;
		}
		float providnost = intenzitet;
		if (timeOfAnimationLeaveCurrentLevel > 0.25f) {
			gotovo = true;
		}

		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);

		textUMeniju [0].color = new Color (zavrsniColorNaslov.r * intenzitet, zavrsniColorNaslov.g * intenzitet, zavrsniColorNaslov.b * intenzitet, zavrsniColorNaslov.a * providnost);
		for (int i = 1; i < 10; i++) {
			textUMeniju [i].color = new Color (zavrsniKolorText.r * intenzitet, zavrsniKolorText.g * intenzitet, zavrsniKolorText.b * intenzitet, zavrsniKolorText.a * providnost);
		}
		return gotovo;
	}

	/// <summary>
	/// Shows the overlay and fills all ten text slots, so the string array needs at least 10
	/// entries. Slot 0 gets the title font size and the rest get the text size.
	/// </summary>
	public void AktivirajLeaveCurrentLevel (string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText) {
		leaveCurrentLevelPozadina.SetActive (true);
		leaveCurrentLevelYes.SetActive (true);
		leaveCurrentLevelNo.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviZaLeaveCurrentLevel [i];
			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		textUMeniju [0].transform.localPosition = new Vector3 (0f, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (0f, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		// Rows 3-9 are placed at the local origin. Only the title and the first two rows get set
		// vertical positions.
		for (int i = 3; i < 10; i++) {
			textUMeniju [i].transform.localPosition = new Vector3 (0f, 0f, 1f);
		}
	}

	/// <summary>
	/// Only hides the objects and leaves their colours as they were. Zatamni* sets the transparent
	/// starting state.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel () {
		leaveCurrentLevelPozadina.SetActive (false);
		leaveCurrentLevelYes.SetActive (false);
		leaveCurrentLevelNo.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Sets every piece to transparent black, the state a fade-in starts from at time zero.
	/// </summary>
	public void ZatamniLeaveCurrentLevel () {
		leaveCurrentLevelPozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		leaveCurrentLevelYes.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		leaveCurrentLevelNo.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color (0f, 0f, 0f, 0f);
		}
	}

	/// <summary>
	/// The time's-up menu has one button, so hovering only needs to highlight it.
	/// </summary>
	public bool MouseOverTimesUp (GameObject xxx) {
		bool misJeIznad = false;
		if (timesUpTryAgain == xxx) {
			timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [1].GetComponent<SpriteRenderer> ().sprite;
			misJeIznad = true;
		}
		return misJeIznad;
	}

	public void MouseNotOverTimesUp () {
		timesUpTryAgain.GetComponent<SpriteRenderer> ().sprite = mustraTimesUpTryAgain [0].GetComponent<SpriteRenderer> ().sprite;
	}

	public int PritisnutoDugmeTimesUp (GameObject xxx) {
		int dugme = 0;
		if (timesUpTryAgain == xxx) {
			dugme = 1;
		}
		return dugme;
	}

	public void SetTimeOfAnimationTimesUpToZero () {
		timeOfAnimationTimesUp = 0f;
	}

	/// <summary>
	/// Same fade curve as the leave-level menu. The text alpha uses the intensity directly, which
	/// equals providnost here anyway.
	/// </summary>
	public bool LevelFadeInTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool gotovo = false;
		timeOfAnimationTimesUp += Time.deltaTime;
		float intenzitet = timeOfAnimationTimesUp / 0.25f;
		if (intenzitet > 1f) {
			intenzitet = 1f;
		}
		float providnost = intenzitet;
		if (timeOfAnimationTimesUp > 0.25f) {
			gotovo = true;
		}

		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);

		textUMeniju [0].color = new Color (zavrsniColorNaslov.r * intenzitet, zavrsniColorNaslov.g * intenzitet, zavrsniColorNaslov.b * intenzitet, zavrsniColorNaslov.a * intenzitet);
		for (int i = 1; i < 10; i++) {
			textUMeniju [i].color = new Color (zavrsniKolorText.r * intenzitet, zavrsniKolorText.g * intenzitet, zavrsniKolorText.b * intenzitet, zavrsniKolorText.a * intenzitet);
		}
		return gotovo;
	}

	public bool LevelFadeOutTimesUp (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool gotovo = false;
		timeOfAnimationTimesUp += Time.deltaTime;
		float intenzitet = 1f - timeOfAnimationTimesUp / 0.25f;
		if (intenzitet < 0f) {
			intenzitet = 0f;
		}
		float providnost = intenzitet;
		if (timeOfAnimationTimesUp > 0.25f) {
			gotovo = true;
		}

		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);

		textUMeniju [0].color = new Color (zavrsniColorNaslov.r * intenzitet, zavrsniColorNaslov.g * intenzitet, zavrsniColorNaslov.b * intenzitet, zavrsniColorNaslov.a * intenzitet);
		for (int i = 1; i < 10; i++) {
			textUMeniju [i].color = new Color (zavrsniKolorText.r * intenzitet, zavrsniKolorText.g * intenzitet, zavrsniKolorText.b * intenzitet, zavrsniKolorText.a * intenzitet);
		}
		return gotovo;
	}

	/// <summary>
	/// Rows 1 and 2 get fixed heights of 60 and -20, and only the title height comes from a
	/// constant.
	/// </summary>
	public void AktivirajTimesUp (string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText) {
		timesUpPozadina.SetActive (true);
		timesUpTryAgain.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviZaTimesUp [i];
			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
			}
		}

		textUMeniju [0].transform.localPosition = new Vector3 (0f, TIMES_UP_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (0f, 60f, 1f);
		textUMeniju [2].transform.localPosition = new Vector3 (0f, -20f, 1f);
		for (int i = 3; i < 10; i++) {
			textUMeniju [i].transform.localPosition = new Vector3 (0f, 0f, 1f);
		}
	}

	public void DeaktivirajTimesUp () {
		timesUpPozadina.SetActive (false);
		timesUpTryAgain.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	public void ZatamniTimesUp () {
		timesUpPozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		timesUpTryAgain.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color (0f, 0f, 0f, 0f);
		}
	}

	/// <summary>
	/// Same single-button hover pattern as the time's-up menu, for the continue button.
	/// </summary>
	public bool MouseOverLevelFinished (GameObject xxx) {
		bool misJeIznad = false;
		if (levelFinishedContinue == xxx) {
			levelFinishedContinue.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedContinue [1].GetComponent<SpriteRenderer> ().sprite;
			misJeIznad = true;
		}
		return misJeIznad;
	}

	public void MouseNotOverLevelFinished () {
		levelFinishedContinue.GetComponent<SpriteRenderer> ().sprite = mustraLevelFinishedContinue [0].GetComponent<SpriteRenderer> ().sprite;
	}

	public int PritisnutoDugmeLevelFinished (GameObject xxx) {
		int dugme = 0;
		if (levelFinishedContinue == xxx) {
			dugme = 1;
		}
		return dugme;
	}

	public void SetTimeOfAnimationLevelFinishedToZero () {
		timeOfAnimationLevelFinished = 0f;
	}

	/// <summary>
	/// Fades in the background, the ghost star, both point labels and the menu text, but not the
	/// continue button, which has its own fade.
	/// </summary>
	public bool LevelFadeInLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool gotovo = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		float intenzitet = timeOfAnimationLevelFinished / 0.25f;
		if (intenzitet > 1f) {
			intenzitet = 1f;
		}
		float providnost = intenzitet;
		if (timeOfAnimationLevelFinished > 0.25f) {
			gotovo = true;
		}

		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		zvezdica1VelikaGhost.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		textLevelCompletedPoints.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		textLevelCompletedTextPoints.color = new Color (intenzitet, intenzitet, intenzitet, providnost);

		textUMeniju [0].color = new Color (zavrsniColorNaslov.r * intenzitet, zavrsniColorNaslov.g * intenzitet, zavrsniColorNaslov.b * intenzitet, zavrsniColorNaslov.a * providnost);
		for (int i = 1; i < 10; i++) {
			textUMeniju [i].color = new Color (zavrsniKolorText.r * intenzitet, zavrsniKolorText.g * intenzitet, zavrsniKolorText.b * intenzitet, zavrsniKolorText.a * providnost);
		}
		return gotovo;
	}

	/// <summary>
	/// Uses the same timer as LevelFadeInLevelFinished, so the timer must be reset between the two
	/// or the button appears at full intensity at once.
	/// </summary>
	public bool LevelFadeInLevelFinishedContinueButton () {
		bool gotovo = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		float intenzitet = timeOfAnimationLevelFinished / 0.25f;
		if (intenzitet > 1f) {
			intenzitet = 1f;
		}
		float providnost = intenzitet;
		if (timeOfAnimationLevelFinished > 0.25f) {
			gotovo = true;
		}

		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		return gotovo;
	}

	/// <summary>
	/// The fade-out covers more objects than the fade-in: the big star, the continue button and the
	/// BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA level stars as well.
	/// </summary>
	public bool LevelFadeOutLevelFinished (Color zavrsniColorNaslov, Color zavrsniKolorText) {
		bool gotovo = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		float intenzitet = 1f - timeOfAnimationLevelFinished / 0.25f;
		if (intenzitet < 0f) {
			intenzitet = 0f;
		}
		float providnost = intenzitet;
		if (timeOfAnimationLevelFinished > 0.25f) {
			gotovo = true;
		}

		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		zvezdica1Velika.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		zvezdica1VelikaGhost.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		for (int i = 0; i < BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA; i++) {
			zvezdicaResenNivo [i].GetComponent<Renderer> ().material.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		}
		textLevelCompletedPoints.color = new Color (intenzitet, intenzitet, intenzitet, providnost);
		textLevelCompletedTextPoints.color = new Color (intenzitet, intenzitet, intenzitet, providnost);

		textUMeniju [0].color = new Color (zavrsniColorNaslov.r * intenzitet, zavrsniColorNaslov.g * intenzitet, zavrsniColorNaslov.b * intenzitet, zavrsniColorNaslov.a * providnost);
		for (int i = 1; i < 10; i++) {
			textUMeniju [i].color = new Color (zavrsniKolorText.r * intenzitet, zavrsniKolorText.g * intenzitet, zavrsniKolorText.b * intenzitet, zavrsniKolorText.a * providnost);
		}
		return gotovo;
	}

	/// <summary>
	/// Entry 1 of the strings becomes the points caption, and the points counter starts at "0".
	/// </summary>
	public void AktivirajLevelFinished (string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText) {
		levelFinishedPozadina.SetActive (true);
		levelFinishedContinue.SetActive (true);
		zvezdica1VelikaGhost.SetActive (true);
		textLevelCompletedPoints.text = "0";
		textLevelCompletedTextPoints.text = stringoviZaLevelFinished [1];
		slikaZaTextLevelCompleted.SetActive (true);
		slikaZaMenijeULevelu.SetActive (true);

		for (int i = 0; i < 10; i++) {
			textUMeniju [i].text = stringoviZaLevelFinished [i];
			if (i == 0) {
				textUMeniju [i].fontSize = fontSizeNaslov;
			} else {
				textUMeniju [i].fontSize = fontSizeText;
			}
		}
		// Slot 1 is emptied right after being filled, because the same string is already shown in
		// textLevelCompletedTextPoints.
		textUMeniju [1].text = string.Empty;

		textUMeniju [0].transform.localPosition = new Vector3 (0f, 200f, 1f);
		textUMeniju [1].transform.localPosition = new Vector3 (-160f, 115f, 1f);
		for (int i = 2; i < 10; i++) {
			textUMeniju [i].transform.localPosition = new Vector3 (0f, 0f, 1f);
		}
	}

	/// <summary>
	/// Also hides the big star and all score and time stars, up to their MAX_BROJ_ZVEZDICA_*
	/// counts, which the other menus do not have.
	/// </summary>
	public void DeaktivirajLevelFinished () {
		levelFinishedPozadina.SetActive (false);
		levelFinishedContinue.SetActive (false);
		zvezdica1Velika.SetActive (false);
		zvezdica1VelikaGhost.SetActive (false);
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
			zvezdicaScore [i].SetActive (false);
		}
		for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {
			zvezdicaTime [i].SetActive (false);
		}
		slikaZaTextLevelCompleted.SetActive (false);
		slikaZaMenijeULevelu.SetActive (false);
	}

	/// <summary>
	/// Sets the background, the point labels, the continue button, the menu text and the ghost star
	/// to transparent black before the fade-in.
	/// </summary>
	public void ZatamniLevelFinished () {
		levelFinishedPozadina.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		textLevelCompletedPoints.color = new Color (0f, 0f, 0f, 0f);
		textLevelCompletedTextPoints.color = new Color (0f, 0f, 0f, 0f);
		levelFinishedContinue.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < 10; i++) {
			textUMeniju [i].color = new Color (0f, 0f, 0f, 0f);
		}
		zvezdica1VelikaGhost.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
	}
}
