/*
 * Holds the picture puzzle's state and builds its objects: prefab templates, the clones made from
 * them, the layout of the board, HUD and dialogs, timing constants and per-piece arrays shared
 * with methods such as LevelAktiviraj and AzurirajDaJeOtpustenoDugme.
 * PostaviBrojLevelaIOstaleParametre first picks the puzzle and its time allowance for a map stage.
 * InitLevel then clones every object once, and only after that may LevelAktiviraj place, show and
 * fill them; before InitLevel the private object fields are null, so LevelAktiviraj or
 * LevelDeaktiviraj would throw. During play, mestoElementa holds where each piece stands,
 * indexAktivnogElementa and the pointer offset hold the drag, and a float and int pair holds the
 * clock.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// The picture puzzle (map stages 2, 14, 26, ..., 110). The picture is cut into 4 x 3 pieces, each in its own slot.
/// A piece is taken with a press, dragged, and let go over another slot: the two pieces change places. The round is
/// won when every piece stands in its own slot.
/// </summary>
public partial class MiniGame02 : MonoBehaviour
{
	public static string docpath;
	/// <summary>
	/// Shown by LevelAktiviraj and hidden by LevelDeaktiviraj together with the rest of the level.
	/// </summary>
	public GameObject slikaZaOstaleTextoveULevelu;
	public Text textScore;
	public Text textTime;

	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;

	public GameObject slikaZaMenijeULevelu;

	/// <summary>
	/// The map stage number. The default 2 matches the first puzzle stage, and
	/// PostaviBrojLevelaIOstaleParametre overwrites it. LevelAktiviraj passes it on when it places
	/// the pieces.
	/// </summary>
	public int brojLevela = 2;
	public Text[] textUMeniju = new Text[10];

	/// <summary>
	/// The puzzle index, 0 to 9, which picks the sprite block BROJ_ELEMENATA * n + i. For example,
	/// puzzle 3's piece 5 takes prefab 41. Puzzle 9 reaches prefab 119, so mustraMiniGameElementi
	/// needs at least 120 entries.
	/// </summary>
	public int redniBrojMiniGame;

	/// <summary>
	/// -1 until ProslediIndexAktivnogIgraca; the file of player n is Player{n+1}.text.
	/// </summary>
	private int activePlayerIndex = -1;
	/// <summary>
	/// Set per stage by PostaviBrojLevelaIOstaleParametre; also the time saved after completion or skip.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;

	/// <summary>
	/// Puzzle stages are 2 + 12n for n from 0 to 9, so the last one, 110, stays within the 120
	/// stages.
	/// </summary>
	const int UKUPAN_BROJ_NIVOA = 120;
	const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	/// <summary>
	/// The thousands separator that LokalizujPrikazTextScore and LokalizujPrikazTextLevelCompleted
	/// put before the last three digits.
	/// </summary>
	public string stringZaLokalizacijuHiljada;
	/// <summary>
	/// The prefix before mm:ss. After InitLevel it is also the whole time text, until
	/// LevelAktiviraj writes the digits.
	/// </summary>
	public string stringTimeDveTacke;
	/// <summary>
	/// Replaces the clock: LevelAktiviraj shows it for any mode but 0, and SmanjujVreme shows it
	/// for mode 1.
	/// </summary>
	public string stringRELAXED;

	const int POZADINA_KOORDINATA_X = 0;
	const int POZADINA_KOORDINATA_Y = 0;
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -544;
	/// <summary>
	/// The score and time texts sit at these anchors minus the *_TEXT_POMERAJ offsets. For example,
	/// the score text goes to (-889 - 190, 544 - 53) = (-1079, 491).
	/// </summary>
	const int SCORE_KOORDINATA_X = -889;
	const int SCORE_KOORDINATA_Y = 544;
	const int TIME_KOORDINATA_X = 889;
	const int TIME_KOORDINATA_Y = 544;
	const int SKIP_KOORDINATA_X = 0;
	const int SKIP_KOORDINATA_Y = 544;

	/// <summary>
	/// Grows by 100 for each piece that first reaches its own slot in a round.
	/// </summary>
	public int currentPlayerBrojPoena;
	/// <summary>
	/// The whole seconds left, truncated from the float below; only the digits shown come from it.
	/// </summary>
	public int currentPlayerPreostaloVreme;
	/// <summary>
	/// Takes Time.deltaTime each frame so fractions of a second add up. Example: 600 minus 0.4
	/// gives 599.6, which truncates to 599 and shows as 09:59. Only two minute digits are drawn, so
	/// 600 shows as 10:00.
	/// </summary>
	float currentPlayerFloatPreostaloVreme;
	/// <summary>
	/// SmanjujVreme runs the clock unless this is 1. LevelAktiviraj draws digits only when it is 0.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;

	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	/// <summary>
	/// Shared by LevelFadeIn and LevelFadeOut, and only SetTimeOfAnimationFadeInToZero resets it.
	/// Without that reset the next fade returns true on its first frame. Example: a fade-in from 0
	/// to 1 gives 0.5 at 0.125 s.
	/// </summary>
	float timeOfAnimationFadeIn;

	#region Miniigra elementi
	const int BROJ_KOLONA = 4;
	const int BROJ_REDOVA = 3;
	/// <summary>
	/// Must equal BROJ_KOLONA * BROJ_REDOVA, because slot = row * 4 + column fills 0 to 11.
	/// </summary>
	const int BROJ_ELEMENATA = 12;
	/// <summary>
	/// The slot size and pitch: centres fall at x -450, -150, 150 and 450, and at y 300, 0 and
	/// -300. MestoIspodMisa tests a half-size of 150, so neighbouring slots share edges; on an edge
	/// the slot later in its loop wins.
	/// </summary>
	const float SIRINA_VISINA_ELEMENTA = 300;
	#endregion

	/// <summary>
	/// AnimirajScore scales this up to 1.5 times, which is 60, and sets it back to 40 when the
	/// pulse ends.
	/// </summary>
	const int SCORE_VELICINA_FONTA = 40;
	const int SCORE_TEXT_POMERAJ_X = 190;
	const int SCORE_TEXT_POMERAJ_Y = 53;
	/// <summary>
	/// Subtracted from TIME_KOORDINATA_X and _Y to place textTime inside the time counter, both
	/// here in InitLevel and again in LevelAktiviraj.
	/// </summary>
	const int TIME_TEXT_POMERAJ_X = 115;
	const int TIME_TEXT_POMERAJ_Y = 53;

	/// <summary>
	/// The pulse follows sin(3.14 * t / 0.5). At t = 0.25 the sine is near 1, so the font is near
	/// 60.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	/// <summary>
	/// AnimirajPoene recomputes this on each call, true while any label is still moving.
	/// </summary>
	public bool animiranjePoena;
	/// <summary>
	/// Set by PostaviParametreZaPocetakAnimacijeScore and cleared by AnimirajScore when the pulse
	/// ends.
	/// </summary>
	public bool animiranjeScore;

	float timeOfAnimationScore;

	/// <summary>
	/// A label rises UKUPAN_POMERAJ_POENA in this time while its alpha falls from 1 to 0. At 0.5 s
	/// it is 10 units up with alpha 0.5.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_POEN = 1f;
	const float UKUPAN_POMERAJ_POENA = 20f;

	/// <summary>
	/// The slots' centres: slot = row * 4 + column, filled by PostaviPocetnePozicijaElemenataPuzzle.
	/// </summary>
	float[] POZICIJA_ELEMENTA_KOORDINATA_X = new float[BROJ_ELEMENATA];
	float[] POZICIJA_ELEMENTA_KOORDINATA_Y = new float[BROJ_ELEMENATA];
	/// <summary>
	/// Piece i belongs in slot i; mestoElementa[i] is the slot where it stands now. Every piece in its own slot means
	/// solved.
	/// </summary>
	int[] mestoElementa = new int[BROJ_ELEMENATA];
	/// <summary>
	/// 1 once piece i has scored for coming to its own slot: a piece scores once a round.
	/// </summary>
	int[] elementJeBodovan = new int[BROJ_ELEMENATA];
	/// <summary>
	/// A new round can earn at most 12 * 100 = 1200 from pieces. A piece the shuffle leaves in its
	/// own slot scores only after it is moved out and back. 1200 passes 999, so the score shows as
	/// "1" + separator + "200".
	/// </summary>
	const int BROJ_POENA_ZA_ELEMENT_NA_SVOM_MESTU = 100;

	/// <summary>
	/// The piece being dragged (-1 none) and its offset from the mouse.
	/// </summary>
	int indexAktivnogElementa = -1;
	/// <summary>
	/// Piece position minus mouse world position at the press. PomerajAktivniElement adds it back
	/// so the piece doesn't jump to the cursor. Example: a piece at (150, 0) and a mouse at (170,
	/// -30) give (-20, 30).
	/// </summary>
	float pomerajMisaX;
	float pomerajMisaY;

	// The puzzle's own sounds: two pieces change places, a drop that can't be made, the picture solved.
	public AudioClip fxZamenaMestaUSlagalici;
	public AudioClip fxNijeMogucaZamenaMestaUSlagalici;
	public AudioClip fxResenaSlagalica;

	/// <summary>
	/// Per-label animation state indexed by piece number. Label i starts at slot i's centre, which
	/// is where piece i has just arrived.
	/// </summary>
	float[] pocetnaPozicijaXPoen = new float[BROJ_ELEMENATA];
	float[] pocetnaPozicijaYPoen = new float[BROJ_ELEMENATA];
	float[] krajnjaPozicijaYPoen = new float[BROJ_ELEMENATA];
	float[] trenutnaPozicijaYPoen = new float[BROJ_ELEMENATA];
	float[] timeOfAnimationPoeni = new float[BROJ_ELEMENATA];
	bool[] animacijaUTokuPoeni = new bool[BROJ_ELEMENATA];

	#region Leave Current Level
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	/// <summary>
	/// Yes and No sit 210 either side of the centre on the same row.
	/// </summary>
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	float timeOfAnimationLeaveCurrentLevel;
	#endregion

	#region Times Up
	const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	/// <summary>
	/// Try Again sits 170 below the centre of the dialog.
	/// </summary>
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -170;

	const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 180;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 60;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = -20;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	float timeOfAnimationTimesUp;
	#endregion

	#region Level Finished
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	/// <summary>
	/// Continue sits 190 below the centre of the dialog.
	/// </summary>
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 200;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -160;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 115;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	float timeOfAnimationLevelFinished;
	#endregion

	#region Watch Out
	const float WATCH_OUT_POZADINA_KOORDINATA_X = 657;
	const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	const float WATCH_OUT_OK_KOORDINATA_X = 657;
	const float WATCH_OUT_OK_KOORDINATA_Y = -140;
	/// <summary>
	/// The arrow's x equals TIME_KOORDINATA_X, so it lines up with the time counter.
	/// </summary>
	const float WATCH_OUT_STRELICA_KOORDINATA_X = 889f;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	const float WATCH_OUT_BRZINA_STRELICE = 10;
	const float AMPLITUDA_STRELICE = 20;
	float trenutnaPozicijaXWatchOutStrelica;
	float trenutnaPozicijaYWatchOutStrelica;
	float timeOfAnimationStrelica;

	const float WATCH_OUT_NASLOV_KOORDINATA_X = 657;
	const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 657;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 140;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 657;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 60;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 657;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 0;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	float timeOfAnimationWatchOut;
	/// <summary>
	/// LevelAktiviraj clears this on each activation.
	/// </summary>
	public bool watchOutJeAktiviran;
	#endregion

	#region Relaxed Mode
	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 507;
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	const float RELAXED_MODE_OK_KOORDINATA_X = 507;
	const float RELAXED_MODE_OK_KOORDINATA_Y = -200;
	/// <summary>
	/// Where InitLevel puts levelTimedRelaxedModeToggle: 240 left of the dialog's centre x of 507,
	/// and between its fifth row at -80 and OK at -200.
	/// </summary>
	const float RELAXED_MODE_TOGLE_KOORDINATA_X = 267;
	const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
	const float RELAXED_MODE_NASLOV_KOORDINATA_X = 507;
	const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 507;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 507;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 507;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 507;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 557;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	float timeOfAnimationRelaxedMode;
	#endregion

	#region Skip
	const float SKIP_POZADINA_KOORDINATA_X = 0;
	const float SKIP_POZADINA_KOORDINATA_Y = 0;
	const float SKIP_SKIP_KOORDINATA_X = 0;
	const float SKIP_SKIP_KOORDINATA_Y = -100;
	const float SKIP_RESUME_KOORDINATA_X = 0;
	/// <summary>
	/// Resume sits below Skip: -220 against -100.
	/// </summary>
	const float SKIP_RESUME_KOORDINATA_Y = -220;
	const float SKIP_MENI_NASLOV_KOORDINATA_X = 0;
	const float SKIP_MENI_NASLOV_KOORDINATA_Y = 220;
	const float SKIP_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float SKIP_MENI_PRVI_RED_KOORDINATA_Y = 130;
	const float SKIP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float SKIP_MENI_DRUGI_RED_KOORDINATA_Y = 70;
	const float SKIP_MENI_TRECI_RED_KOORDINATA_X = 0;
	const float SKIP_MENI_TRECI_RED_KOORDINATA_Y = 10;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = 0.25f;
	float timeOfAnimationSkip;
	#endregion

	#region Level Completed zvezdica
	const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = 0;
	const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = -20;
	/// <summary>
	/// The points value and its label share y 115, 200 either side of the centre. Above 999
	/// LokalizujPrikazTextLevelCompleted rewrites textLevelCompletedPoints with the separator.
	/// </summary>
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 200;
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 115;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 115;
	/// <summary>
	/// The round's points go over to the result: the score at 4000 points a second, then in timed mode the time left
	/// at 400 seconds a second, a point each; then the big star shows in 0.5 s.
	/// </summary>
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	/// <summary>
	/// At these rates 1200 points take 0.3 s, and 240 seconds left take 0.6 s.
	/// </summary>
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	float timeOfAnimationZvezdica1;
	int brojPoenaIgracaLevelCompleted;
	int brojPoenaKojiSePrikazujuUScore;
	int vremeKojeSePrikazujeUTime;
	#endregion

	#region Objasnjenje prvi nivo
	const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = 0;
	const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y = 210;
	const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -310;
	const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = 340;
	const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = 60;
	const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = 0;
	const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y = -60;
	const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y = -120;
	const float OBJASNJENJE_PRVI_NIVO_PETI_RED_KOORDINATA_X = 0;
	const float OBJASNJENJE_PRVI_NIVO_PETI_RED_KOORDINATA_Y = -180;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;
	float timeOfAnimationObjasnjenjePrviNivo;
	#endregion

	public GameObject mustraPozadina;
	/// <summary>
	/// Index 0 is the normal look and index 1 the highlighted one. MouseOver swaps in 1 and
	/// MouseNotOver restores 0, and InitLevel clones 0.
	/// </summary>
	public GameObject[] mustraBackToMainMenu;
	public GameObject mustraScore;
	public GameObject mustraTime;
	public GameObject[] mustraSkip;
	/// <summary>
	/// Twelve prefabs per puzzle in slot order; only the sprites are read after InitLevel.
	/// </summary>
	public GameObject[] mustraMiniGameElementi;
	/// <summary>
	/// Cloned twelve times, one label per piece.
	/// </summary>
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

	/// <summary>
	/// Null until InitLevel clones them.
	/// </summary>
	private GameObject pozadina;
	private GameObject backToMainMenu;
	private GameObject score;
	private GameObject time;
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	private GameObject skip;
	/// <summary>
	/// Index i is piece i. PritisnutoDugme and AzurirajIznadKojihElemenataJePritisnutoDugme match
	/// these exact instances by reference.
	/// </summary>
	private GameObject[] miniGameElementi = new GameObject[BROJ_ELEMENATA];
	/// <summary>
	/// Start at the origin; PostaviParametreZaPocetakAnimacijePoena moves each one to its slot when
	/// it fires.
	/// </summary>
	private GameObject[] prikazPoena = new GameObject[BROJ_ELEMENATA];

	#region Leave Current Level
	private GameObject leaveCurrentLevelPozadina;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelNo;
	#endregion

	#region Times Up
	private GameObject timesUpPozadina;
	private GameObject timesUpTryAgain;
	#endregion

	#region Level Finished
	private GameObject levelFinishedPozadina;
	private GameObject levelFinishedContinue;
	private GameObject zvezdica1Velika;
	#endregion

	#region Watch Out
	private GameObject watchOutPozadina;
	private GameObject watchOutOK;
	private GameObject watchOutStrelica;
	#endregion

	#region Relaxed Mode
	private GameObject relaxedModePozadina;
	private GameObject relaxedModeOK;
	#endregion

	#region Skip
	private GameObject skipPozadina;
	private GameObject skipSkip;
	private GameObject skipResume;
	#endregion

	#region Objasnjenje prvi nivo
	private GameObject objasnjenjePrviNivoPozadina;
	private GameObject objasnjenjePrviNivoSlicica;
	private GameObject objasnjenjePrviNivoOK;
	#endregion

	/// <summary>
	/// The buttons' codes that PritisnutoDugme and the dialogs' PritisnutoDugme... return.
	/// </summary>
	public enum PODELEMENTI_LEVELa { SKIP_BUTTON = 102, LEAVE_CURRENT_LEVEL_BUTTON = 109 }
	/// <summary>
	/// Each dialog counts its buttons from 1 and values repeat across enums, for instance
	/// YES_BUTTON is 1 in two of them, so a code means something only with its own dialog.
	/// </summary>
	public enum PODELEMENTI_LEAVE_CURRENT_LEVELa { YES_BUTTON = 1, NO_BUTTON = 2 }
	public enum PODELEMENTI_TIMES_UPa { CONTINUE_BUTTON = 1 }
	public enum PODELEMENTI_SKIPa { YES_BUTTON = 1, NO_BUTTON = 2 }
	public enum PODELEMENTI_OBJASNJENJE_PRVI_NIVOa { OK_BUTTON = 1 }
	public enum PODELEMENTI_WATCH_OUTa { WATCH_OUT_BUTTON = 1 }
	public enum PODELEMENTI_RELAXED_MODEa { RELAXED_MODE_BUTTON = 1 }
	public enum PODELEMENTI_LEVEL_FINISHEDa { CONTINUE_BUTTON = 1 }

	/// <summary>
	/// Map stages 2, 14, ..., 110 are puzzles 0 to 9: puzzle n takes the pieces' art from prefabs 12n to 12n + 11.
	/// The timed allowance falls by 60 s a puzzle from 600 s to 240 s. Any other stage changes brojLevela only.
	/// </summary>
	public void PostaviBrojLevelaIOstaleParametre(int brLevela)
	{
		// Set first so any stage number is kept. The branches below change the puzzle and time
		// only for puzzle stages, and any other stage leaves them as the last call set them.
		brojLevela = brLevela;
		// Stage n is puzzle (n - 2) / 12: stage 50 gives 4, with 600 - 60 * 4 = 360 s.
		if (brLevela == 2) {
			brojLevela = 2;
			redniBrojMiniGame = 0;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
		}
		if (brLevela == 14) {
			brojLevela = 14;
			redniBrojMiniGame = 1;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
		}
		if (brLevela == 26) {
			brojLevela = 26;
			redniBrojMiniGame = 2;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
		}
		if (brLevela == 38) {
			brojLevela = 38;
			redniBrojMiniGame = 3;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
		}
		if (brLevela == 50) {
			brojLevela = 50;
			redniBrojMiniGame = 4;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
		}
		if (brLevela == 62) {
			brojLevela = 62;
			redniBrojMiniGame = 5;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 300;
		}
		if (brLevela == 74) {
			brojLevela = 74;
			redniBrojMiniGame = 6;
			// From puzzle 6 on the allowance stays at its floor of 240 s.
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 240;
		}
		if (brLevela == 86) {
			brojLevela = 86;
			redniBrojMiniGame = 7;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 240;
		}
		if (brLevela == 98) {
			brojLevela = 98;
			redniBrojMiniGame = 8;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 240;
		}
		if (brLevela == 110) {
			brojLevela = 110;
			redniBrojMiniGame = 9;
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 240;
		}
	}

	/// <summary>
	/// Every object is made here once; later rounds only show, place and colour them.
	/// </summary>
	public void InitLevel()
	{
		pozadina = Instantiate (mustraPozadina, new Vector3 (POZADINA_KOORDINATA_X, POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = Instantiate (mustraBackToMainMenu [0], new Vector3 (BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
		score = Instantiate (mustraScore, new Vector3 (SCORE_KOORDINATA_X, SCORE_KOORDINATA_Y, 0), Quaternion.identity);
		// The same positions LevelAktiviraj sets again on each activation.
		textScore.transform.localPosition = new Vector3 (SCORE_KOORDINATA_X - SCORE_TEXT_POMERAJ_X, SCORE_KOORDINATA_Y - SCORE_TEXT_POMERAJ_Y, 0);
		time = Instantiate (mustraTime, new Vector3 (TIME_KOORDINATA_X, TIME_KOORDINATA_Y, 0), Quaternion.identity);
		textTime.transform.localPosition = new Vector3 (TIME_KOORDINATA_X - TIME_TEXT_POMERAJ_X, TIME_KOORDINATA_Y - TIME_TEXT_POMERAJ_Y, 0);
		// Narrows the time text to 0.85 of its width.
		textTime.transform.localScale = new Vector3 (0.85f, 1f, 1f);
		skip = Instantiate (mustraSkip [0], new Vector3 (SKIP_KOORDINATA_X, SKIP_KOORDINATA_Y, 0), Quaternion.identity);
		// Blank score and a bare prefix until LevelAktiviraj writes the round's values.
		textScore.text = string.Empty;
		textTime.text = stringTimeDveTacke;

		// The slots are known only in LevelAktiviraj, which puts each piece in its slot with the puzzle's sprite.
		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			// Clones come from puzzle 0's prefabs 0 to 11; PostaviElementeNaPreracunatimPozicijama
			// later swaps in the current puzzle's sprites.
			miniGameElementi [i] = Instantiate (mustraMiniGameElementi [i], new Vector3 (POZICIJA_ELEMENTA_KOORDINATA_X [i], POZICIJA_ELEMENTA_KOORDINATA_Y [i], 0), Quaternion.identity);
		}

		leaveCurrentLevelPozadina = Instantiate (mustraLeaveCurrentLevelPozadina, new Vector3 (LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X, LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		leaveCurrentLevelYes = Instantiate (mustraLeaveCurrentLevelYes [0], new Vector3 (LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y, 0), Quaternion.identity);
		leaveCurrentLevelNo = Instantiate (mustraLeaveCurrentLevelNo [0], new Vector3 (LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y, 0), Quaternion.identity);

		timesUpPozadina = Instantiate (mustraTimesUpPozadina, new Vector3 (TIMES_UP_POZADINA_KOORDINATA_X, TIMES_UP_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		timesUpTryAgain = Instantiate (mustraTimesUpTryAgain [0], new Vector3 (TIMES_UP_TRY_AGAIN_KOORDINATA_X, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0), Quaternion.identity);

		levelFinishedPozadina = Instantiate (mustraLevelFinishedPozadina, new Vector3 (LEVEL_FINISHED_POZADINA_KOORDINATA_X, LEVEL_FINISHED_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		levelFinishedContinue = Instantiate (mustraLevelFinishedContinue [0], new Vector3 (LEVEL_FINISHED_CONTINUE_KOORDINATA_X, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0), Quaternion.identity);

		watchOutPozadina = Instantiate (mustraWatchOutPozadina, new Vector3 (WATCH_OUT_POZADINA_KOORDINATA_X, WATCH_OUT_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		watchOutOK = Instantiate (mustraWatchOutOK [0], new Vector3 (WATCH_OUT_OK_KOORDINATA_X, WATCH_OUT_OK_KOORDINATA_Y, 0), Quaternion.identity);
		watchOutStrelica = Instantiate (mustraWatchOutStrelica, new Vector3 (WATCH_OUT_STRELICA_KOORDINATA_X, WATCH_OUT_STRELICA_KOORDINATA_Y, 0), Quaternion.identity);
		// The arrow is turned to point down at the time.
		watchOutStrelica.transform.localEulerAngles = new Vector3 (0, 0, 180);

		relaxedModePozadina = Instantiate (mustraRelaxedModePozadina, new Vector3 (RELAXED_MODE_POZADINA_KOORDINATA_X, RELAXED_MODE_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		relaxedModeOK = Instantiate (mustraRelaxedModeOK [0], new Vector3 (RELAXED_MODE_OK_KOORDINATA_X, RELAXED_MODE_OK_KOORDINATA_Y, 0), Quaternion.identity);

		skipPozadina = Instantiate (mustraSkipPozadina, new Vector3 (SKIP_POZADINA_KOORDINATA_X, SKIP_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		skipSkip = Instantiate (mustraSkipSkip [0], new Vector3 (SKIP_SKIP_KOORDINATA_X, SKIP_SKIP_KOORDINATA_Y, 0), Quaternion.identity);
		skipResume = Instantiate (mustraSkipResume [0], new Vector3 (SKIP_RESUME_KOORDINATA_X, SKIP_RESUME_KOORDINATA_Y, 0), Quaternion.identity);

		objasnjenjePrviNivoPozadina = Instantiate (mustraObjasnjenjePrviNivoPozadina, new Vector3 (OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);
		objasnjenjePrviNivoSlicica = Instantiate (mustraObjasnjenjePrviNivoSlicica, new Vector3 (OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y, 0), Quaternion.identity);
		objasnjenjePrviNivoOK = Instantiate (mustraObjasnjenjePrviNivoOK [0], new Vector3 (OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y, 0), Quaternion.identity);

		// Placed inside the relaxed-mode dialog area, by the coordinates above.
		levelTimedRelaxedModeToggle.transform.localPosition = new Vector3 (RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);

		for (int i = 0; i < BROJ_ELEMENATA; i++) {
			// One label per piece so several can rise at once; LevelDeaktiviraj hides them all.
			prikazPoena [i] = Instantiate (mustraPrikazPoena, new Vector3 (0, 0, 0), Quaternion.identity);
		}

		// Hidden by LevelDeaktiviraj along with the other completion visuals.
		zvezdica1Velika = Instantiate (mustraZvezdicaVelika, new Vector3 (ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X, ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y, 0), Quaternion.identity);

		// The value goes on the right of the points row and its caption on the left, both at y
		// 115.
		textLevelCompletedPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y, 0);
		textLevelCompletedTextPoints.transform.localPosition = new Vector3 (TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y, 0);
	}
}
