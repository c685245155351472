/*
 * Reads and rewrites a player's progress text file, a fixed-width string of digit characters in
 * which each field sits at a set character offset, and runs three in-level overlay menus with
 * hover sprites, button codes and timed fades. ProslediIndexAktivnogIgraca stores
 * activePlayerIndex, and every file method uses it to build the path
 * Player<activePlayerIndex+1>.text under Application.persistentDataPath. The writer and the two
 * readers agree on offsets 26–37, so values written by UpdateFileOAktivnomIgracuSkip are what
 * UzmiPodatkeOProgresuIgracaIzFajla loads later. The leave-current-level and times-up menus each
 * have an Aktiviraj method that shows their objects and fills the shared textUMeniju rows, and a
 * Deaktiviraj method that hides them. All three menus fade once per frame over 0.25 s and return
 * true when finished; the fades of one menu share one timer field, so it must be reset before each
 * fade.
 */
using UnityEngine;
using System.IO;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MiniGame24 : MonoBehaviour {

	/// <summary>
	/// Rebuilds the whole player file character by character in str and writes it back to the same
	/// path. Offsets 0–1 become "A2"; 2–19, 38–40 and 44 onward are copied unchanged; the rest is
	/// regenerated from the level count, zeroed fields and the timed-mode settings. The file must
	/// hold at least 3000 characters, since offsets up to 2999 are indexed unconditionally; a
	/// shorter file throws IndexOutOfRangeException before anything is written.
	/// </summary>
	public void UpdateFileOAktivnomIgracuSkip(int index) {
		string str = "A2";
		docpath = Application.persistentDataPath;
		// File.ReadAllText throws if the file does not exist, and nothing in this method creates
		// it.
		string nadjeniString = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		// Copies offsets 2–19 after the two-character prefix, so str is 20 characters long and its
		// indices line up with the source from here on.
		for(int i = 2; i < 20; ++i) {
			str += nadjeniString[i];
		}
		// Splits brojLevela into hundreds, tens and units digits. The three-character field only
		// holds 0–999; a larger value makes stotine two characters long and shifts every later
		// offset.
		int nadjeniBrojLevela = brojLevela;
		int stotine = nadjeniBrojLevela / 100;
		nadjeniBrojLevela %= 100;
		int desetice = nadjeniBrojLevela / 10;
		nadjeniBrojLevela %= 10;
		int pro = nadjeniBrojLevela;
		// Offsets 20–22 keep the higher of the stored value and brojLevela. Example: stored "012"
		// with brojLevela 47 gives 12, which is not greater than 47, so "047" is written; a stored
		// "120" would be kept as is.
		int nadjeniBrojLevelaIzTekstFajla = 100 * (nadjeniString[20 + 0] - '0') + 10 * (nadjeniString[21 + 0] - '0') + 1 * (nadjeniString[22 + 0] - '0');
		if(nadjeniBrojLevelaIzTekstFajla > brojLevela) {
			str += nadjeniString[20]; str += nadjeniString[21]; str += nadjeniString[22];
		}
		else {
			str += System.Convert.ToString(stotine); str += System.Convert.ToString(desetice); str += System.Convert.ToString(pro);
		}
		nadjeniBrojLevela = brojLevela;
		stotine = nadjeniBrojLevela / 100;
		nadjeniBrojLevela %= 100;
		desetice = nadjeniBrojLevela / 10;
		nadjeniBrojLevela %= 10;
		pro = nadjeniBrojLevela;
		// Offsets 23–25 are written as three zeros and 26–32 as seven zeros. Offsets 26–32 are the
		// seven-digit points field that UzmiPodatkeOProgresuIgracaIzFajla reads, so points load as
		// 0 after this write.
		str += "0";
		str += "0";
		str += "0";
		str += "0" + "0" + "0" + "0" + "0" + "0" + "0";
		// Offsets 33–36 store UKUPNO_VREME_IGRANJA_TIMED_MODE seconds as minute tens, minute
		// units, second tens and second units, the layout the reader turns back into
		// currentPlayerPreostaloVreme. Example: 754 s is 12 min 34 s, written "1234" and read back
		// as 600+120+30+4 = 754. A value of 6000 s or more makes the minute-tens part two
		// characters long.
		nadjeniBrojLevela = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		int minuti = nadjeniBrojLevela / 60;
		int sekunde = nadjeniBrojLevela % 60;
		stotine = minuti / 10;
		minuti %= 10;
		desetice = minuti;
		pro = sekunde / 10;
		sekunde %= 10;
		int jedinica = sekunde;
		str += System.Convert.ToString(stotine); str += System.Convert.ToString(desetice); str += System.Convert.ToString(pro); str += System.Convert.ToString(jedinica);
		// Offset 37 holds currentPlayerTimedRelaxedMode as a single character, the one both
		// readers compare with 0. A value outside 0–9 would take more than one character.
		nadjeniBrojLevela = currentPlayerTimedRelaxedMode;
		str += System.Convert.ToString(nadjeniBrojLevela);
		// Offsets 38–40 are carried over unchanged.
		str += nadjeniString[38];
		str += nadjeniString[39];
		str += nadjeniString[40];
		// Offsets 41–43 get brojLevela again as three digits. Unlike offsets 20–22, this field is
		// written without comparing it to the stored value.
		nadjeniBrojLevela = brojLevela;
		stotine = nadjeniBrojLevela / 100;
		nadjeniBrojLevela %= 100;
		desetice = nadjeniBrojLevela / 10;
		nadjeniBrojLevela %= 10;
		pro = nadjeniBrojLevela;
		str += System.Convert.ToString(stotine); str += System.Convert.ToString(desetice); str += System.Convert.ToString(pro);
		
		// From offset 44 to the end, the loops cover consecutive ranges: 44–99, 100–199, 200–559,
		// 560–999, 1000–2199 in 120 ten-character blocks, 2200–2999, then 3000 to the end. The
		// rest of the file is therefore copied verbatim, including the element data read from 3000
		// and 3200.
		for(int i = 44; i < 100; ++i) {
			str += nadjeniString[i];
		}
		for(int i = 100; i < 200; ++i) {
			str += nadjeniString[i];
		}
		for(int i = 0; i < 360; ++i) {
			str += nadjeniString[200 + i];
		}
		for(int i = 560; i < 1000; ++i) {
			str += nadjeniString[i];
		}
		for(int i = 0; i < 120; ++i) {
			str += nadjeniString[1000 + 10*i + 0];
			str += nadjeniString[1000 + 10*i + 1];
			str += nadjeniString[1000 + 10*i + 2];
			str += nadjeniString[1000 + 10*i + 3];
			str += nadjeniString[1000 + 10*i + 4];
			str += nadjeniString[1000 + 10*i + 5];
			str += nadjeniString[1000 + 10*i + 6];
			str += nadjeniString[1000 + 10*i + 7];
			str += nadjeniString[1000 + 10*i + 8];
			str += nadjeniString[1000 + 10*i + 9];
		}
		for(int i = 2200; i < 3000; ++i) {
			str += nadjeniString[i];
		}
		for(int i = 3000; i < nadjeniString.Length; ++i) {
			str += nadjeniString[i];
		}
		// Overwrites the file in one call. The new length equals the old one as long as every
		// digit field above produced exactly one character.
		File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", str);
	}

	/// <summary>
	/// Loads progress from fixed offsets: points, remaining time, the timed/relaxed mode and its
	/// toggle, then the element types and eight sequence records. Each digit is taken as the
	/// character minus '0', so a non-digit character yields a value outside 0–9 rather than an
	/// error.
	/// </summary>
	public void UzmiPodatkeOProgresuIgracaIzFajla(int index) {
		docpath = Application.persistentDataPath;
		string nadjeniString = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		// Seven digits at offsets 26–32, most significant first; for example "0001250" gives 1250.
		currentPlayerBrojPoena = 1000000 * (nadjeniString[26 + 0] - '0') + 100000 * (nadjeniString[27 + 0] - '0') + 10000 * (nadjeniString[28 + 0] - '0') + 1000 * (nadjeniString[29 + 0] - '0') + 100 * (nadjeniString[30 + 0] - '0') + 10 * (nadjeniString[31 + 0] - '0') + 1 * (nadjeniString[32 + 0] - '0');
		// Offsets 33–36 are minute tens, minute units, second tens and second units, converted to
		// seconds. Example: "0230" gives 0 + 60*2 + 10*3 + 0 = 150. The float copy starts from the
		// same value.
		currentPlayerPreostaloVreme = 10 * 60 * (nadjeniString[33 + 0] - '0') + 60 * (nadjeniString[34 + 0] - '0') + 10 * (nadjeniString[35 + 0] - '0') + 1 * (nadjeniString[36 + 0] - '0');
		currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;
		currentPlayerTimedRelaxedMode = nadjeniString[37 + 0] - '0';
		// Only the digit 0 turns the toggle off; any other value at offset 37 turns it on.
		if(currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		}
		else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
		
		/* OVDE PONOVO INICIJALIZUJEM STRUKTURU ELEMENATA KOJE TREBA SAKUPITI */
		for(int i = 0; i < BROJ_ELEMENATA; ++i) {
			// Element i takes the two digits at offsets 3000+2i and 3001+2i. If BROJ_ELEMENATA
			// exceeds 100, these reads run into the sequence records starting at 3200.
			vrstaElementaMatricaElemenata[i] = 10 * (nadjeniString[3000 + 2*i + 0] - '0') + 1 * (nadjeniString[3000 + 2*i + 1] - '0');
		}
		/* I OVDE... */
		for(int i = 0; i < 8; ++i) {
			// Eight six-character records start at offset 3200: two digits of column, then one
			// digit each for row, direction and length, then a found flag. For example, record i=2
			// spans offsets 3212–3217. The last record needs the file to be at least 3248
			// characters long.
			pocetnaKolonaNizaElemenata[i] = 10 * (nadjeniString[3200 + 6*i + 0] - '0') + 1 * (nadjeniString[3200 + 6*i + 1] - '0');
			pocetniRedNizaElemenata[i] = (nadjeniString[3200 + 6*i + 2] - '0');
			pravacNizaElemenata[i] = (nadjeniString[3200 + 6*i + 3] - '0');
			duzinaNizaElemenata[i] = (nadjeniString[3200 + 6*i + 4] - '0');
			int nadjenNiz = (nadjeniString[3200 + 6*i + 5] - '0');
			// A flag character of '0' means not found; any other character marks the sequence as
			// found.
			if(nadjenNiz == 0) {
				nadjenNizElemenataKojiSeTraze[i] = false;
			}
			else {
				nadjenNizElemenataKojiSeTraze[i] = true;
			}
		}
		/////////////////////////////////////////////////
	}

	/// <summary>
	/// Performs the same mode read as UzmiPodatkeOProgresuIgracaIzFajla without touching points,
	/// time or element data.
	/// </summary>
	public void UzmiPodatkeOTimedRelaxedMode(int index) {
		docpath = Application.persistentDataPath;
		string nadjeniString = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		currentPlayerTimedRelaxedMode = nadjeniString[37 + 0] - '0';
		if(currentPlayerTimedRelaxedMode == 0) {
			levelTimedRelaxedModeToggle.isOn = false;
		}
		else {
			levelTimedRelaxedModeToggle.isOn = true;
		}
	}

	/// <summary>
	/// Chooses which PlayerN.text file the three file methods above read and write, with N = ind +
	/// 1. It has to be set before any of them is called.
	/// </summary>
	public void ProslediIndexAktivnogIgraca(int ind) {
		activePlayerIndex = ind;
	}

	/* SVE VEZANO SA LEAVE CURRENT LEVEL */
	public bool MouseOverLeaveCurrentLevel(GameObject xxx) {
		// The hovered button gets sprite 1 of its pattern array and the other button is reset to
		// sprite 0; the method returns true when xxx is either button. For any other object the
		// sprites are left unchanged and false is returned; MouseNotOverLeaveCurrentLevel is what
		// restores both buttons to sprite 0.
		bool mouseOver = false;
		if(leaveCurrentLevelYes == xxx) {
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		if(leaveCurrentLevelNo == xxx) {
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		return mouseOver;
	}
	
	public void MouseNotOverLeaveCurrentLevel() {
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx) {
		// Returns 1 for the yes button, 2 for the no button, and 0 for anything else.
		int flag = 0;
		if(leaveCurrentLevelYes == xxx) {
			flag = 1;
		}
		if(leaveCurrentLevelNo == xxx) {
			flag = 2;
		}
		return flag;
	}

	public void SetTimeOfAnimationLeaveCurrentLevelToZero() {
		// Both leave-current-level fades add to this timer, so it must be zeroed before each fade.
		// Otherwise a fade out started after a fade in sees a time above 0.25, drops straight to
		// zero brightness and ends on its first frame.
		timeOfAnimationLeaveCurrentLevel = 0;
	}
	
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) { // Level Fade In
		// Called once per frame. Progress is elapsed time divided by 0.25 s, clamped to 1, and is
		// used for both RGB and alpha, so the objects go from transparent black to opaque
		// untinted; for example, after 0.1 s the value is 0.4. The title row scales
		// zavrsniColorNaslov and the other rows scale zavrsniKolorText. True is returned only when
		// the timer is strictly above 0.25; at exactly 0.25 the value is already 1 but false is
		// still returned.
		bool zavrsenFadeIn = false;
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float new_vrednost = timeOfAnimationLeaveCurrentLevel/0.25f;
		if (new_vrednost > 1.0f) new_vrednost = 1.0f;
		float tempAlpha = new_vrednost;
		if(timeOfAnimationLeaveCurrentLevel > 0.25f) { // 0.25f = vreme Fade In-a
			zavrsenFadeIn = true;
		}
		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		float currentR = (float)(zavrsniColorNaslov.r * new_vrednost);
		float currentG = (float)(zavrsniColorNaslov.g * new_vrednost);
		float currentB = (float)(zavrsniColorNaslov.b * new_vrednost);
		float currentA = (float)(zavrsniColorNaslov.a * tempAlpha);
		textUMeniju[0].color = new Color(currentR, currentG, currentB, currentA);
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			currentR = (float)(zavrsniKolorText.r * new_vrednost);
			currentG = (float)(zavrsniKolorText.g * new_vrednost);
			currentB = (float)(zavrsniKolorText.b * new_vrednost);
			currentA = (float)(zavrsniKolorText.a * tempAlpha);
			textUMeniju[i].color = new Color(currentR, currentG, currentB, currentA);
		}
		
		return zavrsenFadeIn;
	}
	
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) { // Level Fade Out
		// The value is 1 minus elapsed time over 0.25 s, clamped at 0; for example, 0.1 s gives
		// 0.6.
		bool zavrsenFadeOut = false;
		timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
		float new_vrednost = 1 - timeOfAnimationLeaveCurrentLevel/0.25f;
		if (new_vrednost < 0.0f) new_vrednost = 0.0f;
		float tempAlpha = new_vrednost;
		if(timeOfAnimationLeaveCurrentLevel > 0.25f) { // 0.25f = vreme Fade Out-a
			zavrsenFadeOut = true;
		}
		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		
		textUMeniju[0].color = new Color(new_vrednost, 0f, 0f, tempAlpha);
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			textUMeniju[i].color = new Color(new_vrednost, new_vrednost, new_vrednost, tempAlpha);
		}
		
		// The rows end up with the target colors scaled by the fading value, set by this final
		// pass.
		float currentR = (float)(zavrsniColorNaslov.r * new_vrednost);
		float currentG = (float)(zavrsniColorNaslov.g * new_vrednost);
		float currentB = (float)(zavrsniColorNaslov.b * new_vrednost);
		float currentA = (float)(zavrsniColorNaslov.a * tempAlpha);
		textUMeniju[0].color = new Color(currentR, currentG, currentB, currentA);
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			currentR = (float)(zavrsniKolorText.r * new_vrednost);
			currentG = (float)(zavrsniKolorText.g * new_vrednost);
			currentB = (float)(zavrsniKolorText.b * new_vrednost);
			currentA = (float)(zavrsniKolorText.a * tempAlpha);
			textUMeniju[i].color = new Color(currentR, currentG, currentB, currentA);
		}
		
		return zavrsenFadeOut;
	}
	
	/// <summary>
	/// Fills textUMeniju rows 0 to UKUPAN_BROJ_REDOVA_U_MENIJU-1 from stringoviZaLeaveCurrentLevel,
	/// which needs at least that many entries. Only row 0 uses the title font size.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText) {
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelYes.SetActive(true);
		leaveCurrentLevelNo.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
			if(i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else {
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		// Rows 0–2 get this menu's Y positions and rows 3–9 are placed at (0, 0, 1). These fixed
		// indices require textUMeniju to hold at least ten rows.
		textUMeniju[0].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}
	
	/// <summary>
	/// Leaves textUMeniju untouched; ZatamniLeaveCurrentLevel is what hides the rows, by zeroing
	/// their colors.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel() {
		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelYes.SetActive(false);
		leaveCurrentLevelNo.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}
	
	public void ZatamniLeaveCurrentLevel() {
		// Puts every overlay object and text row into transparent black, the same state a fade in
		// starts from at time zero.
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
		}
	}
	/*************************************** ***************************************/



	/* SVE VEZANO SA TIMES UP */
	public bool MouseOverTimesUp(GameObject xxx) {
		// Only the try-again button reacts: hovering switches it to sprite 1, and
		// MouseNotOverTimesUp switches it back to sprite 0.
		bool mouseOver = false;
		if(timesUpTryAgain == xxx) {
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		return mouseOver;
	}
	
	public void MouseNotOverTimesUp() {
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeTimesUp(GameObject xxx) {
		// Returns 1 for the try-again button and 0 otherwise.
		int flag = 0;
		if(timesUpTryAgain == xxx) {
			flag = 1;
		}
		return flag;
	}

	public void SetTimeOfAnimationTimesUpToZero() {
		// Shared by LevelFadeInTimesUp and LevelFadeOutTimesUp, so it is reset before each of
		// them.
		timeOfAnimationTimesUp = 0;
	}
	
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) { // Level Fade In
		// Uses the same 0.25 s ramp as the leave-current-level fade in, applied to the times-up
		// background and button. Text alpha uses new_vrednost directly, which equals tempAlpha.
		bool zavrsenFadeIn = false;
		timeOfAnimationTimesUp += Time.deltaTime;
		float new_vrednost = timeOfAnimationTimesUp/0.25f;
		if (new_vrednost > 1.0f) new_vrednost = 1.0f;
		float tempAlpha = new_vrednost;
		if(timeOfAnimationTimesUp > 0.25f) { // 0.25f = vreme Fade In-a
			zavrsenFadeIn = true;
		}
		
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		float currentR = (float)(zavrsniColorNaslov.r * new_vrednost);
		float currentG = (float)(zavrsniColorNaslov.g * new_vrednost);
		float currentB = (float)(zavrsniColorNaslov.b * new_vrednost);
		float currentA = (float)(zavrsniColorNaslov.a * new_vrednost);
		textUMeniju[0].color = new Color(currentR, currentG, currentB, currentA);
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			currentR = (float)(zavrsniKolorText.r * new_vrednost);
			currentG = (float)(zavrsniKolorText.g * new_vrednost);
			currentB = (float)(zavrsniKolorText.b * new_vrednost);
			currentA = (float)(zavrsniKolorText.a * new_vrednost);
			textUMeniju[i].color = new Color(currentR, currentG, currentB, currentA);
		}
		
		return zavrsenFadeIn;
	}
	
	public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) { // Level Fade Out
		// Ramps from 1 down to 0 over 0.25 s; at 0.2 s, objects and text are at 0.2 of their
		// target color.
		bool zavrsenFadeOut = false;
		timeOfAnimationTimesUp += Time.deltaTime;
		float new_vrednost = 1 - timeOfAnimationTimesUp/0.25f;
		if (new_vrednost < 0.0f) new_vrednost = 0.0f;
		float tempAlpha = new_vrednost;
		if(timeOfAnimationTimesUp > 0.25f) { // 0.25f = vreme Fade Out-a
			zavrsenFadeOut = true;
		}
		
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		
		float currentR = (float)(zavrsniColorNaslov.r * new_vrednost);
		float currentG = (float)(zavrsniColorNaslov.g * new_vrednost);
		float currentB = (float)(zavrsniColorNaslov.b * new_vrednost);
		float currentA = (float)(zavrsniColorNaslov.a * new_vrednost);
		textUMeniju[0].color = new Color(currentR, currentG, currentB, currentA);
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			currentR = (float)(zavrsniKolorText.r * new_vrednost);
			currentG = (float)(zavrsniKolorText.g * new_vrednost);
			currentB = (float)(zavrsniKolorText.b * new_vrednost);
			currentA = (float)(zavrsniKolorText.a * new_vrednost);
			textUMeniju[i].color = new Color(currentR, currentG, currentB, currentA);
		}
		
		return zavrsenFadeOut;
	}
	
	/// <summary>
	/// Works like AktivirajLeaveCurrentLevel with a single button. stringoviZaTimesUp needs at
	/// least UKUPAN_BROJ_REDOVA_U_MENIJU entries, and textUMeniju needs at least ten rows for the
	/// positions below.
	/// </summary>
	public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText) {
		timesUpPozadina.SetActive(true);
		timesUpTryAgain.SetActive(true);
		slikaZaMenijeULevelu.SetActive(true);
		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			textUMeniju[i].text = stringoviZaTimesUp[i];
			if(i == 0) {
				textUMeniju[i].fontSize = fontSizeNaslov;
			}
			else {
				textUMeniju[i].fontSize = fontSizeText;
			}
		}
		textUMeniju[0].transform.localPosition = new Vector3(0f, TIMES_UP_MENI_NASLOV_KOORDINATA_Y, 1f);
		textUMeniju[1].transform.localPosition = new Vector3(0f, 60f, 1f);
		textUMeniju[2].transform.localPosition = new Vector3(0f, -20f, 1f);
		textUMeniju[3].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[4].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f);
		textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f);
	}
	
	public void DeaktivirajTimesUp() {
		timesUpPozadina.SetActive(false);
		timesUpTryAgain.SetActive(false);
		slikaZaMenijeULevelu.SetActive(false);
	}
	
	/// <summary>
	/// Puts the times-up objects and every text row into transparent black, the starting state for
	/// LevelFadeInTimesUp.
	/// </summary>
	public void ZatamniTimesUp() {
		timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		for(int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			textUMeniju[i].color = new Color(0f, 0f, 0f, 0f);
		}
	}
	/*************************************** ***************************************/



	/* SVE VEZANO SA LEVEL FINISHED */
	public bool MouseOverLevelFinished(GameObject xxx) {
		// Only the continue button reacts to hover.
		bool mouseOver = false;
		if(levelFinishedContinue == xxx) {
			levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
			mouseOver = true;
		}
		return mouseOver;
	}
	
	public void MouseNotOverLevelFinished() {
		levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	public int PritisnutoDugmeLevelFinished(GameObject xxx) {
		// Returns 1 for the continue button and 0 otherwise.
		int flag = 0;
		if(levelFinishedContinue == xxx) {
			flag = 1;
		}
		return flag;
	}

	/// <summary>
	/// One timer serves LevelFadeInLevelFinished, LevelFadeInLevelFinishedContinueButton and
	/// LevelFadeOutLevelFinished, so it has to be reset before each of those fades.
	/// </summary>
	public void SetTimeOfAnimationLevelFinishedToZero() {
		timeOfAnimationLevelFinished = 0;
	}
	
	public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText) { // Level Fade In
		// Fades in the background, the ghost star and both point texts, but not zvezdica1Velika or
		// the continue button; the button has its own fade in below, which runs on the same timer.
		bool zavrsenFadeIn = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		float new_vrednost = timeOfAnimationLevelFinished/0.25f;
		if (new_vrednost > 1.0f) new_vrednost = 1.0f;
		float tempAlpha = new_vrednost;
		if(timeOfAnimationLevelFinished > 0.25f) { // 0.25f = vreme Fade In-a
			zavrsenFadeIn = true;
		}
		
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		textLevelCompletedPoints.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		textLevelCompletedTextPoints.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		float currentR = (float)(zavrsniColorNaslov.r * new_vrednost);
		float currentG = (float)(zavrsniColorNaslov.g * new_vrednost);
		float currentB = (float)(zavrsniColorNaslov.b * new_vrednost);
		float currentA = (float)(zavrsniColorNaslov.a * tempAlpha);
		textUMeniju[0].color = new Color(currentR, currentG, currentB, currentA);
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			currentR = (float)(zavrsniKolorText.r * new_vrednost);
			currentG = (float)(zavrsniKolorText.g * new_vrednost);
			currentB = (float)(zavrsniKolorText.b * new_vrednost);
			currentA = (float)(zavrsniKolorText.a * tempAlpha);
			textUMeniju[i].color = new Color(currentR, currentG, currentB, currentA);
		}
		
		return zavrsenFadeIn;
	}
	
	public bool LevelFadeInLevelFinishedContinueButton() { // Level Fade In
		// Ramps only the continue button over 0.25 s. If it is started right after
		// LevelFadeInLevelFinished without a reset, it begins past 0.25, returns true on its first
		// frame, and shows the button at full color.
		bool zavrsenFadeIn = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		float new_vrednost = timeOfAnimationLevelFinished/0.25f;
		if (new_vrednost > 1.0f) new_vrednost = 1.0f;
		float tempAlpha = new_vrednost;
		if(timeOfAnimationLevelFinished > 0.25f) { // 0.25f = vreme Fade In-a
			zavrsenFadeIn = true;
		}
		
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		
		return zavrsenFadeIn;
	}
	
	public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText) { // Level Fade Out
		// Fades everything on the level-finished screen to transparent black in 0.25 s. This
		// includes the continue button and zvezdica1Velika, which neither fade-in method here
		// touches.
		bool zavrsenFadeOut = false;
		timeOfAnimationLevelFinished += Time.deltaTime;
		float new_vrednost = 1 - timeOfAnimationLevelFinished/0.25f;
		if (new_vrednost < 0.0f) new_vrednost = 0.0f;
		float tempAlpha = new_vrednost;
		if(timeOfAnimationLevelFinished > 0.25f) { // 0.25f = vreme Fade Out-a
			zavrsenFadeOut = true;
		}
		
		levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		textLevelCompletedPoints.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		textLevelCompletedTextPoints.color = new Color(new_vrednost,new_vrednost,new_vrednost,tempAlpha);
		
		float currentR = (float)(zavrsniColorNaslov.r * new_vrednost);
		float currentG = (float)(zavrsniColorNaslov.g * new_vrednost);
		float currentB = (float)(zavrsniColorNaslov.b * new_vrednost);
		float currentA = (float)(zavrsniColorNaslov.a * tempAlpha);
		textUMeniju[0].color = new Color(currentR, currentG, currentB, currentA);
		for(int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; ++i) {
			currentR = (float)(zavrsniKolorText.r * new_vrednost);
			currentG = (float)(zavrsniKolorText.g * new_vrednost);
			currentB = (float)(zavrsniKolorText.b * new_vrednost);
			currentA = (float)(zavrsniKolorText.a * tempAlpha);
			textUMeniju[i].color = new Color(currentR, currentG, currentB, currentA);
		}
		
		return zavrsenFadeOut;
	}
}
