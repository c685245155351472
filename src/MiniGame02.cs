using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// The picture puzzle (map stages 2, 14, 26, ..., 110). The picture is cut into 4 x 3 pieces, each in its own slot.
/// A piece is taken with a press, dragged, and let go over another slot: the two pieces change places. The round is
/// won when every piece stands in its own slot.
/// </summary>
public partial class MiniGame02 : MonoBehaviour {

	public static string docpath;
	public GameObject slikaZaOstaleTextoveULevelu;
	public Text textScore;
	public Text textTime;
	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;
	public GameObject slikaZaMenijeULevelu;
	public Text[] textUMeniju = new Text[UKUPAN_BROJ_REDOVA_U_MENIJU];

	public int brojLevela = 2;
	public int redniBrojMiniGame;

	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;

	public int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	float currentPlayerFloatPreostaloVreme;
	public int currentPlayerTimedRelaxedMode;

	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool watchOutJeAktiviran;

	// The pieces change places with these sounds (the clips GameManager holds for the puzzle).
	public AudioClip fxZamenaMestaUSlagalici;
	public AudioClip fxNijeMogucaZamenaMestaUSlagalici;
	public AudioClip fxResenaSlagalica;

	/// <summary>
	/// -1 until ProslediIndexAktivnogIgraca; the file of player n is Player{n+1}.text.
	/// </summary>
	int activePlayerIndex = -1;
	/// <summary>
	/// Set per stage by PostaviBrojLevelaIOstaleParametre; also the time saved after completion or skip.
	/// </summary>
	int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;

	const int UKUPAN_BROJ_NIVOA = 120;
	const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	#region Miniigra elementi
	const int BROJ_KOLONA = 4;
	const int BROJ_REDOVA = 3;
	const int BROJ_ELEMENATA = 12;
	const float SIRINA_VISINA_ELEMENTA = 300;
	/// <summary>
	/// Slot 0 is the top left; slot s stands at column s % 4 and row s / 4.
	/// </summary>
	const float POCETNA_POZICIJA_X = -450;
	const float POCETNA_POZICIJA_Y = 300;
	/// <summary>
	/// Piece i belongs in slot i; mestoElementa[i] is the slot where it stands now.
	/// </summary>
	int[] mestoElementa = new int[BROJ_ELEMENATA];
	int indexAktivnogElementa = -1;
	float pomerajMisaX;
	float pomerajMisaY;
	const int SORTING_ORDER_AKTIVNOG_ELEMENTA = 255;
	const int BROJ_POENA_ZA_ELEMENT_NA_SVOM_MESTU = 100;
	#endregion

	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	float timeOfAnimationFadeIn;

	const int SCORE_VELICINA_FONTA = 40;
	const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	float timeOfAnimationScore;
	const float UKUPNO_VREME_ANIMIRANJA_POEN = 1f;
	const float UKUPAN_POMERAJ_POENA = 20f;
	float[] timeOfAnimationPoeni = new float[BROJ_ELEMENATA];
	bool[] animacijaUTokuPoeni = new bool[BROJ_ELEMENATA];

	public GameObject mustraPozadina;
	public GameObject[] mustraBackToMainMenu;
	public GameObject mustraScore;
	public GameObject mustraTime;
	public GameObject[] mustraSkip;
	public GameObject[] mustraMiniGameElementi;
	public GameObject mustraPrikazPoena;

	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;
	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;
	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue;
	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject mustraSkipPozadina;
	public GameObject[] mustraSkipSkip;
	public GameObject[] mustraSkipResume;
	public GameObject mustraZvezdicaVelika;
	public GameObject mustraObjasnjenjePrviNivoPozadina;
	public GameObject mustraObjasnjenjePrviNivoSlicica;
	public GameObject[] mustraObjasnjenjePrviNivoOK;

	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

	GameObject pozadina;
	GameObject backToMainMenu;
	GameObject score;
	GameObject time;
	GameObject skip;
	GameObject[] miniGameElementi = new GameObject[BROJ_ELEMENATA];
	GameObject[] prikazPoena = new GameObject[BROJ_ELEMENATA];
	GameObject zvezdica1Velika;

	/// <summary>
	/// The level's own buttons: back to the menu (109) and skip (102).
	/// </summary>
	Dijalog nivo;

	public enum PODELEMENTI_LEVELa { SKIP_BUTTON = 102, LEAVE_CURRENT_LEVEL_BUTTON = 109 }

	/// <summary>
	/// Map stages 2, 14, ..., 110 are puzzles 0 to 9: puzzle n takes the pieces' art from prefabs 12n to 12n + 11.
	/// The timed allowance falls by 60 s a puzzle from 600 s to 240 s.
	/// </summary>
	public void PostaviBrojLevelaIOstaleParametre (int brLevela) {
		brojLevela = brLevela;
		if ((brLevela - 2) % 12 == 0 && brLevela >= 2 && brLevela <= 110) {
			redniBrojMiniGame = (brLevela - 2) / 12;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = Math.Max (600 - 60 * redniBrojMiniGame, 240);
		}
	}

	/// <summary>
	/// Every object is made here once; later rounds only show, place and colour them.
	/// </summary>
	public void InitLevel () {
		pozadina = Instantiate (mustraPozadina, new Vector3 (0, 0, 0), Quaternion.identity);
		score = Instantiate (mustraScore, new Vector3 (-889, 544, 0), Quaternion.identity);
		time = Instantiate (mustraTime, new Vector3 (889, 544, 0), Quaternion.identity);
		textScore.transform.localPosition = new Vector3 (-889 - 190, 544 - 53, 0);
		textTime.transform.localPosition = new Vector3 (889 - 115, 544 - 53, 0);
		textTime.transform.localScale = new Vector3 (0.85f, 1f, 1f);
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;
		nivo = NoviDijalog (new GameObject[0], null, new GameObject[][] { mustraBackToMainMenu, mustraSkip }, new float[] { 928, -544, 0, 544 }, null);
		backToMainMenu = nivo.dugmad [0];
		skip = nivo.dugmad [1];
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i] = Instantiate (mustraMiniGameElementi [i], new Vector3 (PozicijaX (i), PozicijaY (i), 0), Quaternion.identity);
			prikazPoena [i] = Instantiate (mustraPrikazPoena, new Vector3 (0, 0, 0), Quaternion.identity);
		}
		InitDijalozi ();
		zvezdica1Velika = Instantiate (mustraZvezdicaVelika, new Vector3 (0, -20, 0), Quaternion.identity);
		textLevelCompletedPoints.transform.localPosition = new Vector3 (200, 115, 0);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (-200, 115, 0);
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (267, -120, 0);
	}

	/// <summary>
	/// A resumed round takes score, time and the pieces' places from the file; a new one gets the full time, no
	/// points and a shuffled picture.
	/// </summary>
	public void LevelAktiviraj (bool nastavljamPostojecuIgru) {
		UzmiPodatkeOTimedRelaxedMode (activePlayerIndex);
		if (nastavljamPostojecuIgru) {
			UzmiPodatkeOProgresuIgracaIzFajla (activePlayerIndex);
		} else {
			currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
			currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
			currentPlayerBrojPoena = 0;
			IzmesajElemente ();
		}
		indexAktivnogElementa = -1;
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<SpriteRenderer> ().sprite = mustraMiniGameElementi [BROJ_ELEMENATA * redniBrojMiniGame + i].GetComponent<SpriteRenderer> ().sprite;
			PostaviElementNaMesto (i);
			miniGameElementi [i].SetActive (true);
		}
		pozadina.SetActive (true);
		backToMainMenu.SetActive (true);
		score.SetActive (true);
		time.SetActive (true);
		skip.SetActive (true);
		slikaZaOstaleTextoveULevelu.SetActive (true);
		watchOutJeAktiviran = false;
		if (currentPlayerTimedRelaxedMode == 0) {
			PrikaziVreme (currentPlayerPreostaloVreme);
		} else {
			textTime.text = stringRELAXED;
		}
		PrikaziBroj (textScore, currentPlayerBrojPoena);
	}

	/// <summary>
	/// Hides all that the level owns, every dialog too, whichever was open.
	/// </summary>
	public void LevelDeaktiviraj () {
		pozadina.SetActive (false);
		backToMainMenu.SetActive (false);
		score.SetActive (false);
		time.SetActive (false);
		skip.SetActive (false);
		slikaZaOstaleTextoveULevelu.SetActive (false);
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].SetActive (false);
			prikazPoena [i].SetActive (false);
		}
		foreach (Dijalog d in new Dijalog[] { leaveD, timesUpD, levelFinishedD, watchOutD, relaxedModeD, skipD, objasnjenjeD }) {
			DeaktivirajDijalog (d);
		}
		slikaZaLevelTimedRelaxedMode.SetActive (false);
		zvezdica1Velika.SetActive (false);
		slikaZaTextLevelCompleted.SetActive (false);
	}

	public void SetTimeOfAnimationFadeInToZero () {
		timeOfAnimationFadeIn = 0;
	}

	public void LevelZatamni () {
		ObojiNivo (0, 0);
	}

	/// <summary>
	/// Brightness and alpha go together from pocetnaVrednost to krajnjaVrednost in 0.25 s; true on the first frame
	/// past that time.
	/// </summary>
	public bool LevelFadeIn (float pocetnaVrednost, float krajnjaVrednost) {
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		float computedValue = Math.Min (pocetnaVrednost + (krajnjaVrednost - pocetnaVrednost) * timeOfAnimationFadeIn / UKUPNO_VREME_ANIMIRANJA_FADE_IN, 1);
		ObojiNivo (computedValue, computedValue);
		return timeOfAnimationFadeIn > UKUPNO_VREME_ANIMIRANJA_FADE_IN;
	}

	public bool LevelFadeOut (float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja) {
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		float computedValue = pocetnaVrednostZatamnjenja - (pocetnaVrednostZatamnjenja - krajnjaVrednostZatamnjenja) * timeOfAnimationFadeIn / UKUPNO_VREME_ANIMIRANJA_FADE_IN;
		computedValue = Math.Max (Math.Max (computedValue, krajnjaVrednostZatamnjenja), 0);
		ObojiNivo (computedValue, computedValue);
		return timeOfAnimationFadeIn > UKUPNO_VREME_ANIMIRANJA_FADE_IN;
	}

	/// <summary>
	/// The level's pictures get grey v at alpha a; its texts stay white at alpha a.
	/// </summary>
	void ObojiNivo (float v, float a) {
		foreach (GameObject go in new GameObject[] { pozadina, backToMainMenu, score, time, skip }) {
			go.GetComponent<Renderer> ().material.color = new Color (v, v, v, a);
		}
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			miniGameElementi [i].GetComponent<Renderer> ().material.color = new Color (v, v, v, a);
		}
		textScore.color = new Color (1f, 1f, 1f, a);
		textTime.color = new Color (1f, 1f, 1f, a);
	}

	public void ProslediIndexAktivnogIgraca (int ind) {
		activePlayerIndex = ind;
	}
}
