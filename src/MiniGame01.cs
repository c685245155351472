/*
 * Holds the state of a Unity MonoBehaviour for a level screen. It has Inspector-assigned templates
 * and UI Text references, constant coordinates for a HUD and several panels, fixed-size parallel
 * arrays for up to 56 elements with their star and point animations, and float timers paired with
 * duration constants. Public fields are serialized by Unity, so values saved in the Inspector
 * replace the initializers written here. Private fields and the static docpath keep their code
 * values. InitLevel is the only method declared, and it runs PreracunajPozicijeElemenata and then
 * GamePlayUcitaj.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame01 : MonoBehaviour {

	/// <summary>
	/// Static, so one value is shared by every MiniGame01 instance and outlives any single object.
	/// Unity does not serialize static fields, so this cannot be set in the Inspector and is null
	/// until code assigns it.
	/// </summary>
	public static string docpath;

	public GameObject slikaZaOstaleTextoveULevelu;

	public Text textScore;
	public Text textTime;

	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;

	public GameObject slikaZaMenijeULevelu;
	/// <summary>
	/// Unity serializes this public array, so the length and entries saved in the Inspector replace
	/// the 10-slot initializer. The literal 10 equals UKUPAN_BROJ_REDOVA_U_MENIJU, but changing one
	/// does not change the other.
	/// </summary>
	public Text[] textUMeniju = new Text[10];

	public Image[] images;

	RaycastHit2D[] hits;

	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	private const int VISINA_KAMERE = 1152;
	/// <summary>
	/// Fixed at compile time, unlike brojLevela below, whose saved Inspector value can differ from
	/// one scene object to another.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;

	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	/// <summary>
	/// Public and serialized, so the value saved on a scene object overrides this default of 4.
	/// Editing only this line does not change objects already saved in a scene.
	/// </summary>
	public int brojLevela = 4; 				//kad dodajemo nove levele, eto sta treba da se povecava

	/// <summary>
	/// Starts at -1, which is not a valid index into any array, so it must be assigned before it is
	/// used as an index.
	/// </summary>
	private int activePlayerIndex = -1;

	/// <summary>
	/// Not const despite its upper-case name, so code may reassign it at run time. Being private,
	/// it is not serialized and always starts at 600.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;


	/// <summary>
	/// These strings come from the Inspector rather than from code, so each scene object can carry
	/// its own text.
	/// </summary>
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;


	/// <summary>
	/// The 56-slot arrays from here through indexUlaznogNiza share the value of BROJ_ELEMENATA.
	/// Their sizes are literals, though, so changing that constant alone leaves them at 56.
	/// </summary>
	private int[] tipElemenata = new int[56];

	//brojevi imena mini igara
	private int[] element = new int[56];

	//odakle linije
	private int[] veza1 = new int[56];

	private int[] veza2 = new int[56];

	private float[] pozicijaXElementa = new float[56];
	private float[] pozicijaYElementa = new float[56];

	private int[] indexIzlaznogNiza = new int[56];

	private int[] indexUlaznogNiza = new int[56];

	/// <summary>
	/// The 168-slot arrays that follow are three times the 56-slot ones (3 × 56 = 168), matching
	/// BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA. They are also sized with literals that must be kept
	/// equal to it by hand.
	/// </summary>
	private int[] indexiPutanjeZvezdiceResenNivo = new int[56];
	private float[] pozicijaXZvezdicaResenNivo = new float[168];
	private float[] pozicijaYZvezdicaResenNivo = new float[168];
	/// <summary>
	/// A second X/Y pair the same length as the pair above, so two sets of positions can be held
	/// side by side.
	/// </summary>
	private float[] pozicijaXZvezdicaResenNivoNew = new float[168];
	private float[] pozicijaYZvezdicaResenNivoNew = new float[168];
	private float[] rotacijaZvezdiceResenNivo = new float[168];


	public GameObject mustraPozadina;
	public GameObject[] mustraMiniGameElementi;
	/// <summary>
	/// Private and unserialized, so it starts as 56 null slots that only code can fill.
	/// </summary>
	GameObject[] miniGameElementi = new GameObject[56];

	public GameObject[] mustraBackToMainMenu;
	private GameObject pozadina;
	private GameObject backToMainMenu;
	private GameObject score;
	private GameObject time;
	private GameObject skip;
	private GameObject leaveCurrentLevelPozadina;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelNo;
	private GameObject timesUpPozadina;
	private GameObject timesUpTryAgain;
	private GameObject levelFinishedPozadina;
	private GameObject levelFinishedContinue;
	private GameObject watchOutPozadina;
	private GameObject watchOutOK;
	private GameObject watchOutStrelica;
	private GameObject relaxedModePozadina;
	private GameObject relaxedModeOK;
	private GameObject skipPozadina;
	private GameObject skipSkip;
	private GameObject skipResume;

	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;


	public GameObject mustraScore;
	public GameObject mustraTime;
	public GameObject[] mustraSkip;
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

	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210f;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;
	/// <summary>
	/// Each panel block pairs a 0.25 duration constant with a private float timer. The timer has no
	/// initializer and starts at 0 by C# default.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private float timeOfAnimationLeaveCurrentLevel;

	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -170f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 180f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 60f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = -20f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	private float timeOfAnimationTimesUp;

	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 200f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -160f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 115f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	private float timeOfAnimationLevelFinished;

	/// <summary>
	/// The background, OK button and every text row of this block share X = 657, so they line up in
	/// one column. Only the arrow sits apart, at (889, 420).
	/// </summary>
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 657f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
	private const float WATCH_OUT_OK_KOORDINATA_X = 657f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 889f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
	private const float WATCH_OUT_BRZINA_STRELICE = 10f;
	private const float AMPLITUDA_STRELICE = 20f;
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;
	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 657f;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 657f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 140f;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 657f;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 60f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 657f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 0f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	private float timeOfAnimationWatchOut;
	/// <summary>
	/// Public, so other scripts can read or set it, and a value saved in the Inspector replaces
	/// this false.
	/// </summary>
	public bool watchOutJeAktiviran = false;

	/// <summary>
	/// Most items here share X = 507. The fifth row is offset to 557 and the toggle to 267, so
	/// those two sit off that column.
	/// </summary>
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 507f;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;
	private const float RELAXED_MODE_OK_KOORDINATA_X = 507f;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -200f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 267f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 507f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 507f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 507f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 507f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 507f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 557f;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	private float timeOfAnimationRelaxedMode;

	private const float SKIP_POZADINA_KOORDINATA_X = 0f;
	private const float SKIP_POZADINA_KOORDINATA_Y = 0f;
	private const float SKIP_SKIP_KOORDINATA_X = 0f;
	private const float SKIP_SKIP_KOORDINATA_Y = -100f;
	private const float SKIP_RESUME_KOORDINATA_X = 0f;
	private const float SKIP_RESUME_KOORDINATA_Y = -220f;
	private const float SKIP_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float SKIP_MENI_NASLOV_KOORDINATA_Y = 220f;
	private const float SKIP_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float SKIP_MENI_PRVI_RED_KOORDINATA_Y = 130f;
	private const float SKIP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float SKIP_MENI_DRUGI_RED_KOORDINATA_Y = 70f;
	private const float SKIP_MENI_TRECI_RED_KOORDINATA_X = 0f;
	private const float SKIP_MENI_TRECI_RED_KOORDINATA_Y = 10f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = 0.25f;
	private float timeOfAnimationSkip;


	public GameObject mustraZvezdicaVelika;
	public GameObject mustraZvezdicaVelikaGhost;
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;
	private GameObject zvezdica1Velika;
	private GameObject zvezdica1VelikaGhost;



	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y = 210f;
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -310f;
	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = 340f;
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = 60f;
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y = -60f;
	private const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y = -120f;
	private const float OBJASNJENJE_PRVI_NIVO_PETI_RED_KOORDINATA_X = 0f;
	private const float OBJASNJENJE_PRVI_NIVO_PETI_RED_KOORDINATA_Y = -180f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;
	private float timeOfAnimationObjasnjenjePrviNivo;
	/// <summary>
	/// No initializer, so it is false unless the Inspector or code sets it.
	/// </summary>
	public bool objasnjenjePrviNivoJeAktiviran;

	public GameObject mustraObjasnjenjePrviNivoPozadina;
	public GameObject mustraObjasnjenjePrviNivoSlicica;
	public GameObject[] mustraObjasnjenjePrviNivoOK;
	private GameObject objasnjenjePrviNivoPozadina;
	private GameObject objasnjenjePrviNivoSlicica;
	private GameObject objasnjenjePrviNivoOK;




	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;

	/// <summary>
	/// These HUD positions are int constants while the panel offsets above are float. An int
	/// converts implicitly wherever a float is expected, so they can be mixed in vector math.
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -544;

	private const int SCORE_KOORDINATA_X = -889;
	private const int SCORE_KOORDINATA_Y = 544;

	private const int TIME_KOORDINATA_X = 889;
	private const int TIME_KOORDINATA_Y = 544;

	private const int SKIP_KOORDINATA_X = 0;
	private const int SKIP_KOORDINATA_Y = 544;

	/// <summary>
	/// Same X as SCORE_KOORDINATA_X, and Y is 20 lower than SCORE_KOORDINATA_Y (544 − 20 = 524).
	/// </summary>
	private const int KRAJNJA_KOORDINATA_X_PRIKAZ_POENA = -889;
	private const int KRAJNJA_KOORDINATA_Y_PRIKAZ_POENA = 524;



	public int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;


	/// <summary>
	/// Only the public int above is serialized and visible to other scripts. This float of similar
	/// name is private and starts at 0.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme;


	public int currentPlayerTimedRelaxedMode;

	bool putJeNadjen;

	const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private float timeOfAnimationFadeIn;


	/// <summary>
	/// 10 columns × 5 rows gives 50 cells, while BROJ_ELEMENATA is 56. The element arrays therefore
	/// have 6 more slots than this grid has cells.
	/// </summary>
	private const int BROJ_KOLONA = 10;
	private const int BROJ_REDOVA = 5;
	private const int BROJ_ELEMENATA = 56;
	private const int BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA = 168;

	private const int OFFSET_ELEMENATA = 140;

	private const int POZICIJA_PRVOG_REDA = 266;

	private int indexTekucegElementa;
	private int slobodnaVezaZaNaredniElement;

	private const float POMERAJ_ZBOG_KRIVINE_X = 20f;
	private const float POMERAJ_ZBOG_KRIVINE_Y = 20f;


	public GameObject mustraZvezdicaResenNivo;
	/// <summary>
	/// Private, 168 null slots at start, matching the other 168-length star arrays index for index
	/// in size.
	/// </summary>
	private GameObject[] zvezdicaResenNivo = new GameObject[168];

	private const int OFFSET_SUSEDNE_ZVEZDICE_RESEN_NIVO = 47;

	private float timeOfAnimationZvezdiceResenNivo;

	//za animaciju, pojedinacne zvezdice
	private float[] timeOfAnimationPojedinacneZvezdice = new float[168];
	private float[] alphaPojedinacneZvezdice = new float[168];
	private float[] sizePojedinacneZvezdice = new float[168];

	private bool[] animacijaPojedinacneZvezdiceResenNivo = new bool[168];

	private int ukupanBrojZvezdicaKojeTrebaPostaviti;
	private const float VREME_NAKON_KOGA_SE_PALI_SLEDECA_ZVEZDICA_RESEN_NIVO = 0.03f;
	private const float UKUPNO_VREME_FADE_IN_ZVEZDICE_RESEN_NIVO = 0.22f;



	//animacija pojedinacnih zvezdica, za poen
	private float[] pocetnaPozicijaXPoen = new float[56];
	private float[] pocetnaPozicijaYPoen = new float[56];

	private float[] krajnjaPozicijaXPoen = new float[56];
	private float[] krajnjaPozicijaYPoen = new float[56];

	private float[] aktuelnaPozicijaXPoen = new float[56];
	private float[] aktuelnaPozicijaYPoen = new float[56];

	private float[] timeOfAnimationPoeni = new float[56];

	private float[] vremeAnimiranjaPoena = new float[56];
	private float[] alphaAnimiranjaPoena = new float[56];


	/// <summary>
	/// Public and serialized, so a saved Inspector value replaces this false on scene objects.
	/// </summary>
	public bool animiranjePoena = false;

	private float ukupnoVremeAnimiranjaPoena;

	private const float UKUPAN_POMERAJ_POENA_KOORDINATA_X = 0f;
	private const float UKUPAN_POMERAJ_POENA_KOORDINATA_Y = 50f;


	private const float MAX_VREME_ANIMIRANJA_POENA = 2f;  

	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 1f;

	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.01f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.1f;
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 50;
	private const int ZVEZDICA_POEN_KOORDINATA_X_INICIJALNA = 0;
	private const int ZVEZDICA_POEN_KOORDINATA_Y_INICIJALNA = 0;

	private bool[] animacijaUTokuPoeni = new bool[56];

	private bool[] startovalaAnimacijaPrikazaPoena = new bool[56];


	private GameObject[] prikazPoena = new GameObject[56];
	public GameObject mustraPrikazPoena;



	//animacija BROJA poena igraca, score
	private float timeOfAnimationScore;

	public bool animiranjeScore = false;



	private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = 0f;
	private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = -20f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 200f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 115f;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200f;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 115f;
	private float sizeZvezdice1 = 1f;
	private float alphaZvezdice1 = 1f;
	private bool postavljenaZvezdica1 = false;




	const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;

	/// <summary>
	/// 300 equals MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, declared further down. Const order
	/// inside a class does not matter, but these literal sizes must change together with that
	/// constant to stay equal.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

	private float[] alphaZvezdiceIzScore = new float[300];

	private float[] timeOfAnimationZvezdicaIzScore = new float[300];


	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

	private bool animiranjeUTokuIzScore = false;
	/// <summary>
	/// Same 300 length as the score-star arrays above; every flag starts false.
	/// </summary>
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	/// <summary>
	/// Point counters start at 0 explicitly. Private ints would be 0 anyway, so the initializers
	/// only make the starting value visible.
	/// </summary>
	private int brojPoenaIgracaLevelCompleted = 0;
	private int brojPoenaIgracaLevelCompletedIzTimedMode = 0;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode = 0;

	private int ukupanPrebaceniBrojPoena = 0;
	private int brojPoenaKojiSePrikazujuUScore = 0;
	private int vremeKojeSePrikazujeUTime = 0;
	private int brojPoenaIgracaIzScore = 0;
	private int brojPoenaIgracaIzTime = 0;

	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;

	private int indexPoslednjeIspusteneZvezdiceScore = 0;
	private int indexPoslednjeIspusteneZvezdiceTime = 0;

	/// <summary>
	/// These equal SCORE_KOORDINATA_X and SCORE_KOORDINATA_Y (-889, 544), so the pair names the
	/// same point as the score HUD. The Y literal 544 is an int converted to float.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -889f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

	private bool animiranjeZvezdice1UToku = false;

	private float timeOfAnimationZvezdica1 = 0f;



	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.0f;

	private bool animiranjeUTokuIzTime = false;
	private bool cekamoPrikazPoena;

	/// <summary>
	/// 1000 equals MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED below. As with the 300-slot arrays,
	/// the sizes are literals and do not follow that constant on their own.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

	private float[] alphaZvezdiceIzTime = new float[1000];

	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];

	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

	/// <summary>
	/// These equal TIME_KOORDINATA_X and TIME_KOORDINATA_Y (889, 544), the time HUD point, just as
	/// the score pair mirrors the score HUD.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 889f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

	/// <summary>
	/// Private GameObject arrays of 300 and 1000 slots. They start full of nulls and match the
	/// score and time star arrays in length.
	/// </summary>
	private GameObject[] zvezdicaScore = new GameObject[300];
	private GameObject[] zvezdicaTime = new GameObject[1000];

	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;

	/// <summary>
	/// The three 20000-slot arrays are allocated whenever an instance is created: about 80,000
	/// bytes of ints, 20,000 of bools and 80,000 of floats, roughly 180,000 bytes in total. The
	/// 20000 repeats MAX_BROJ_FREJMOVA_ZA_CEKANJE as a literal.
	/// </summary>
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];

	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];
	/// <summary>
	/// Public and serialized, so a saved Inspector value replaces 0. Its range as an index into the
	/// 20000-slot arrays is 0 to 19999.
	/// </summary>
	public int indexZaCekanje = 0;

	/// <summary>
	/// Score and time text share font size 40 and vertical shift 53. Only the horizontal shift
	/// differs, 190 for score and 115 for time.
	/// </summary>
	private const int SCORE_VELICINA_FONTA = 40;
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_VELICINA_FONTA = 40;
	private const int TIME_TEXT_POMERAJ_X = 115;
	private const int TIME_TEXT_POMERAJ_Y = 53;

	private const float BRZINA_POMERANJA_POENA = 1200f;

	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;


	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;

    /// <summary>
    /// InitLevel is not one of Unity's message names, so the engine never calls it by itself; it
    /// runs only when invoked. It calls PreracunajPozicijeElemenata and then GamePlayUcitaj, with
    /// no other work of its own.
    /// </summary>
    public void InitLevel () {

		PreracunajPozicijeElemenata ();

		// Runs only after PreracunajPozicijeElemenata has returned, so it sees whatever that call
		// left in the fields. If the first call throws, InitLevel exits before reaching this line.
		GamePlayUcitaj ();

	}

}
