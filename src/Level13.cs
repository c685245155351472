/*
 * Declares the per-level state of the Level13 MonoBehaviour. It holds the prefab and UI references
 * assigned in the Inspector, layout coordinates on a 2048 by 1152 screen, animation durations,
 * timers and flags. These cover the hidden background, hint, zoom, score transfer, animal and ship
 * albums, and the end-of-level and warning panels. Because the class is partial, every field here
 * belongs to the whole Level13 type, so the timers and flags are shared state between its methods.
 * Public instance fields are serialized by Unity, while private ones start at 0, false or null
 * until code assigns them.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level13 : MonoBehaviour
{
	/// <summary>
	/// Static, so one value is shared by every Level13 instance and survives between them; Unity
	/// does not serialize static fields, so it never shows in the Inspector and starts as an empty
	/// string.
	/// </summary>
	public static string docpath = "";

	/// <summary>
	/// kamera koja sluzi za prikazivanje skrivene pozadine
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;

	/// <summary>
	/// Width and height give 2048 / 1152 ≈ 1.78, a 16:9 frame; VISINA_KAMERE below repeats the same
	/// 1152 height as an int.
	/// </summary>
	public const float SIRINA_EKRANA 							= 2048f;
	public const float VISINA_EKRANA 							= 1152f;
	/// <summary>
	/// The hidden background is 1024 by 768, a 4:3 frame that is exactly half the screen width and
	/// two thirds of its height (768 / 1152).
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE					= 768f;
	public const float SIRINA_SKRIVENE_POZADINE					= 1024f;
	

	/// <summary>
	/// At X 10000 this camera sits far from the 0,0 point used by the main background's POZADINA
	/// coordinates, so both scenes can coexist in one world space without overlapping.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU		= 10000f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU		= 0f;

	/// <summary>
	/// Public, so these start at whatever the Inspector holds rather than at the two constants
	/// above until code writes them.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;




	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;

	public GameObject slikaZaIspisPreostalogBrojaPredmeta;

	public GameObject slikaZaOstaleTextoveULevelu;
	/// <summary>
	/// UnityEngine.UI Text components; their text property carries the score and remaining-time
	/// strings on screen.
	/// </summary>
	public Text textScore;
	public Text textTime;


	
	// level completed texts and images

	public GameObject slikaZaTextLevelCompleted;
	
	/// <summary>
	/// Each end-of-level line comes as a label Text plus a number Text, for points, hearts and
	/// anchors, matching the TEXT_LEVEL_COMPLETED coordinate pairs further down.
	/// </summary>
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;

	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;

	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;
	

	public GameObject slikaZaMenijeULevelu;

	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

	/// <summary>
	/// Inspector-filled array of UI Image components; its length is set in the Inspector, not here.
	/// </summary>
	public UnityEngine.UI.Image[] images;



	/// <summary>
	/// predstavlja trenutni broj poena u ovom levelu
	/// </summary>
	private int currentPlayerBrojPoena;
	
	/// <summary>
	/// preostalo vreme u ovom levelu
	/// </summary>
	public int currentPlayerPreostaloVreme;

	/// <summary>
	/// Float companion to the int currentPlayerPreostaloVreme; a float can keep fractional seconds,
	/// such as a frame's deltaTime, that an int would drop.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme;

	public int currentPlayerTimedRelaxedMode;



	/// <summary>
	/// Holds RaycastHit2D results from Unity's 2D physics queries; it stays null until assigned.
	/// </summary>
	private RaycastHit2D[] hits;
	const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	private const int VISINA_KAMERE = 1152;

	/// <summary>
	/// 120 levels is twice UKUPAN_BROJ_LEVELA_U_MAPI (60).
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;
	
	/// <summary>
	/// The 40 items split as 30 in the main picture plus 10 in the second one; the sought items
	/// split the same way, 12 + 3 = 15.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 40;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;


	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;

	public string stringITEMS;
	


	// pozadina
	private const int POZADINA_KOORDINATA_X		= 0;
	private const int POZADINA_KOORDINATA_Y		= 0;

	// podloga za hint
	private const int PODLOGA_ZA_HINT_KOORDINATA_X					= -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y					= -485;

	// podloga za predmete
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X					= 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y					= -483;

	// hint
	private const int HINT_KOORDINATA_X				= -923;
	/// <summary>
	/// Same point as PODLOGA_ZA_HINT (-923, -485), so the hint is placed exactly over its backing.
	/// </summary>
	private const int HINT_KOORDINATA_Y				= -485;

	// back to main menu
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X	= 928;
	/// <summary>
	/// Back and zoom share X 928 and are stacked 71 pixels apart (-531 versus -460).
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y	= -531;

	// zoom in
	private const int ZOOM_IN_KOORDINATA_X				= 928;
	private const int ZOOM_IN_KOORDINATA_Y				= -460;

	// score
	private const int SCORE_KOORDINATA_X				= -697;
	/// <summary>
	/// Score and time mirror each other at X ∓697 and sit at Y 544, 32 pixels inside the top edge
	/// of a 1152-high screen (half height 576).
	/// </summary>
	private const int SCORE_KOORDINATA_Y				= 544;

	// time
	private const int TIME_KOORDINATA_X					= 697;
	private const int TIME_KOORDINATA_Y					= 544;


	// port do skrivene pozadine koordinata

	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;
	/// <summary>
	/// Not const despite the constant-style name, so code can reassign it; both start at 0.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X				= 0f;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y				= 0f;
	
	/// <summary>
	/// Enlarged-view counterparts of the two port coordinates above; they start at 0 until
	/// computed.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	
	float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	float aktuelnaPozicijaXSkrivenePozadine;
	float aktuelnaPozicijaYSkrivenePozadine;
	float pocetnaPozicijaXSkrivenePozadine;
	float pocetnaPozicijaYSkrivenePozadine;				// pocetna pozicija (Y koordinata) skrivene pozadine
	/// <summary>
	/// Also a mutable field, unlike the const values it resembles by name.
	/// </summary>
	float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;


	
	/// <summary>
	/// kada je true to znaci da su sve zvezdice koje padaju i ostalo uradjeno 
	/// i da mozemo drugi put da uradimo klik na otvaranje skrivene pozadine
	/// </summary>
	public bool skrivenaPozadinaAktivna;



	// globalne promenljive za skrivenu pozadinu
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE	= 30f;
	/// <summary>
	/// Caps how many hidden-background stars exist at once at 30.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE						= 30;					// maksimalni broj zvezdica na skrivenoj pozadini
	/// <summary>
	/// A star lasts 1.5 s and starts dimming at 1 s, leaving 0.5 s for the fade-out.
	/// </summary>
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE						= 1.5f;

	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE						= 1f;

	/// <summary>
	/// A wait between 0.05 and 0.1 s means 10 to 20 stars per second.
	/// </summary>
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE		= 0.05f;			// opseg vremena koje treba da se preleti
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE		= 0.1f;		// opseg vremena koje treba da se preleti
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE					= 0.35f;			// da bi se napravila razlika u izgledu svake zvezdice
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE					= 0.55f;			// da bi se napravila razlika u izgledu svake zvezdice

	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE					= 3f;			// da bi se napravila razlika u izgledu putanje svake zvezdice
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE					= 2f;			// da bi se napravila razlika u izgledu putanje svake zvezdice

	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA	= 5f;

	/// <summary>
	/// kada je true to znaci da je u toku prikaz jedne zvezdice zajedno sa skrivenom pozadinom
	/// </summary>
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	
	/// <summary>
	/// Elapsed time since the last dropped star and the wait before the next; both start at 0, so
	/// the first comparison is against a zero wait.
	/// </summary>
	float protekloVremeOdPrethodneIspusteneZvezdice;
	float vremeCekanjaDoNaredneZvezdice;



	/// <summary>
	/// 420 / 22 ≈ 19, the number of average-width letters that fit the item-name area.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
	private const float PROSECNA_SIRINA_SLOVA = 22f;
	
	const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

	
	/// <summary>
	/// Fade-ins last 0.25 s, about 15 frames at 60 fps; the two timers below are the counters for
	/// these durations.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN						= 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA	= 0.25f;
	
	private const float TOTAL_TIME_OF_ANIMATION															= 0.25f;
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;


	
	/// <summary>
	/// vreme za animaciju fade in za table sa natpisom 
	/// koji govori da je pronadjeno srce 
	/// ili sidro,...
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	
	
	
	/// <summary>
	/// Per level there are 3 hearts, 3 anchors, 9 animals and 3 ships to collect.
	/// </summary>
	const int UKUPAN_BROJ_SRCA	= 3;
	const int UKUPAN_BROJ_SIDRA	= 3;
	const int UKUPAN_BROJ_ZIVOTINJA = 9;
	const int UKUPAN_BROJ_BRODOVA = 3;
	
	/// <summary>
	/// Per-level counters; being private ints with no initializer they begin at 0 for each new
	/// component.
	/// </summary>
	int brojNadjenihPredmetaUOvomLevelu;
	int brojNadjenihSrcaUOvomLevelu;
	int brojAnimiranihZivotinjaUOvomLevelu;
	int brojNadjenihSidraUOvomLevelu;
	


	
	/// <summary>
	/// The animal and ship icons mirror each other at X ∓735 and Y -500; their album variants sit a
	/// few pixels higher (-493 and -492), and the album ship is one pixel left (734).
	/// </summary>
	const float ZIVOTINJA_KOORDINATA_X							= -735f;
	const float ZIVOTINJA_KOORDINATA_Y							= -500f;
	
	const float ALBUM_ZIVOTINJA_KOORDINATA_X					= -735f;
	const float ALBUM_ZIVOTINJA_KOORDINATA_Y					= -493f;
	
	const float BROD_KOORDINATA_X								= 735f;
	const float BROD_KOORDINATA_Y								= -500f;
	
	const float ALBUM_BROD_KOORDINATA_X							= 734f;
	const float ALBUM_BROD_KOORDINATA_Y							= -492f;
	
	
	
	/// <summary>
	/// Same 1200 speed as BRZINA_POMERANJA_POENA used for ordinary points.
	/// </summary>
	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO				= 1200f;
	
	/// <summary>
	/// Same star cap (100) and scale range (0.3 to 0.6) as the plain point stars at
	/// MAX_BROJ_ZVEZDICA_PO_POENU.
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO					= 100;
	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO						= 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO						= 0.6f;
	
	
	
	/// <summary>
	/// The three animal phase durations total 0.3 + 2 + 0.3 = 2.6 s and equal the three ship phase
	/// durations below.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1				= 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2				= 2f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3				= 0.3f;
	
	
	
	/// <summary>
	/// One flag and one timer per ship animation phase; otpoceloAnimiranjeBroda is a separate flag
	/// for whether ship animation has begun.
	/// </summary>
	bool animacija1BrodovaUToku;
	bool animacija2BrodovaUToku;
	bool animacija3BrodovaUToku;
	
	bool otpoceloAnimiranjeBroda;
	
	float timeOfAnimation1Brodova;
	float timeOfAnimation2Brodova;
	float timeOfAnimation3Brodova;
	
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
	
	
	
	// koordinate za animaciju fade in za nove poene
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	
	/// <summary>
	/// Offsets of the score and time text; Y is 53 for both, X differs (190 versus 115).
	/// </summary>
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	
	private const int TIME_TEXT_POMERAJ_X = 115;
	private const int TIME_TEXT_POMERAJ_Y = 53;
	
	
	
	private const float BRZINA_POMERANJA_POENA = 1200f;
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	
	// za zvezdice
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN	= 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN	= 0.6f;
	
	public bool animiranjePoena;
	
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;
	
	/// <summary>
	/// Point stars animate for 2 s, with a base step of 0.03 s between neighbours and a floor of
	/// 0.003 s on that pause.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN	= 2f;
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN	= 0.003f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN				= 0.03f;
	
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN			= 20f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN			= 20f;
	
	/// <summary>
	/// Falling speed of the point stars; a plain float, so its unit depends on how it is scaled by
	/// time.
	/// </summary>
	private const float BRZINA_PADANA_ZVEZDICA_POEN								= 10f;
	
	
	float timeOfAnimationScore;
	
	
	
	// hint
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	/// <summary>
	/// Unity UI ColorBlock, the set of normal, highlighted, pressed and disabled tints applied to a
	/// Selectable such as buttonZaHint.
	/// </summary>
	public ColorBlock theColor;
	/// <summary>
	/// Inspector array of hint prefabs; hintHint below holds one GameObject, null until assigned.
	/// </summary>
	public GameObject[] mustraHint;
	GameObject hintHint;
	
	
	
	/// <summary>
	/// 8 stars on a circle of radius 50, whose circumference is 2π·50 ≈ 314 pixels;
	/// KASNJENJE_ZVEZDICE is the 0.12 s delay constant.
	/// </summary>
	const int BROJ_ZVEZDICA_ZA_HINT = 8;
	const float KASNJENJE_ZVEZDICE	= 0.12f;
	const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
	
	
	/// <summary>
	/// Public, so the index and fill time are also visible and editable in the Inspector.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint;
	
	float pocetnaPozicijaXHint;
	float pocetnaPozicijaYHint;
	float krajnjaPozicijaXHint;
	float krajnjaPozicijaYHint;
	
	float timeOfAnimationHintTotal;
	
	public bool hintUToku;
	
	/// <summary>
	/// Hint phase lengths grow 2, 5 and 7 s; 0.38 s is the star turn time in the second phase.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1	= 2f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2	= 5f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2	= 0.38f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT3	= 7f;
	
	
	
	/// <summary>
	/// ovde je true kada se pronadje predmet na koji je hint pokazao, 
	/// i tada se prikazuju zvezdice oko ovog predmeta
	/// </summary>
    public bool animiranjeNadjenogPredmeta;
	
	
	
	
	// da li je zumiranje zahtevano
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

	/// <summary>
	/// Zoom spans 1 to 2, so the largest value is twice the smallest; the zoom-in transition takes
	/// 0.5 s.
	/// </summary>
	private const float MIN_ZUMIRANJE = 1f;
	private const float MAX_ZUMIRANJE = 2f;
	
	/// <summary>
	/// Edge margins of 150 pixels on each axis, and 1000 pixels as the largest chase offset, as the
	/// trailing comment notes.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;

	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;     // pixela
	
	float timeOfAnimationZoomIn;
	
    /// <summary>
    /// Three separate zoom flags, one for the main view and two named for the hidden location; each
    /// is public and starts false.
    /// </summary>
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    /// <summary>
    /// Enlarged-view centres for both backgrounds, paired with the plain centres declared with the
    /// port coordinates.
    /// </summary>
    private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;
	
	
	
	/// <summary>
	/// Current and previous pointer positions plus their difference; delta X is mousePosX minus
	/// oldMousePosX when computed.
	/// </summary>
	float mousePosX;
	float mousePosY;
	float oldMousePosX;
	float oldMousePosY;
	float deltaMousePosX;
	float deltaMousePosY;
	
	/// <summary>
	/// Largest allowed distance, per axis, from the screen centre to the object the hint points at.
	/// </summary>
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	
	
	
	// leave current level
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X	= 0f;
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y	= 0f;
	
	/// <summary>
	/// Yes and No buttons mirror each other at X ∓210 on the same row Y -160.
	/// </summary>
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X		= -210f;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y		= -160f;
	
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X			= 210f;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y			= -160f;
	
	/// <summary>
	/// Title at 150 and two text rows at +30 and -30, symmetric about the centre line.
	/// </summary>
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X		= 0f;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y		= 150f;
	
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X		= 0f;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y		= 30f;
	
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X		= 0f;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y		= -30f;
	

	/// <summary>
	/// The leave, times-up, level-finished, watch-out and relaxed-mode panels all animate for the
	/// same 0.25 s.
	/// </summary>
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL	= 0.25f;
	
	float timeOfAnimationLeaveCurrentLevel;
	
	
	
	// Times Up!
	const float TIMES_UP_POZADINA_KOORDINATA_X		= 0f;
	const float TIMES_UP_POZADINA_KOORDINATA_Y		= 0f;
	
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_X		= 0f;
	/// <summary>
	/// Times-up layout runs top to bottom: title 200, rows 120, 60, -20, -80, then Try Again at
	/// -190.
	/// </summary>
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y		= -190f;
	
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_X		= 0f;
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y		= 200f;
	
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X		= 0f;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y		= 120f;
	
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X		= 0f;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y		= 60f;
	
	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X		= 0f;
	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y		= -20f;
	
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X		= 0f;
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y		= -80f;
	
	
	
	
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP	= 0.25f;
	
	float timeOfAnimationTimesUp;
	
	
	
	// level finished
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X	= 0f;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y	= 0f;
	
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X	= 0f;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y	= -200f;
	
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X	= 0f;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y	= 210f;
	
	/// <summary>
	/// The first row sits at X -210; rows two to five form two columns at X ∓460 on Y 65 and 5, the
	/// same Y values used by the heart and anchor texts.
	/// </summary>
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X	= -210f;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y	= 125f;
	
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X	= -460f;
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y	= 65f;
	
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X	= 460f;
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y	= 65f;
	
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X	= -460f;
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y	= 5f;
	
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X	= 460f;
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y	= 5f;
	
	/// <summary>
	/// The three stars sit 100 pixels apart (X -100, 0, 100) on one row at Y -75.
	/// </summary>
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X	= -100f;
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y	= -75f;
	
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X	= 0f;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y	= -75f;
	
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X	= 100f;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y	= -75f;
	
	
	
	
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED	= 0.25f;
	
	float timeOfAnimationLevelFinished;
	
	
	
	// watch out
	const float WATCH_OUT_POZADINA_KOORDINATA_X		= 687f;
	const float WATCH_OUT_POZADINA_KOORDINATA_Y		= 50f;
	
	const float WATCH_OUT_OK_KOORDINATA_X		= 687f;
	const float WATCH_OUT_OK_KOORDINATA_Y		= -140f;
	
	const float WATCH_OUT_STRELICA_KOORDINATA_X		= 697f;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y		= 420f;
	
	/// <summary>
	/// Arrow bob parameters: speed 10 and amplitude 20 pixels; the current arrow position and timer
	/// are kept below.
	/// </summary>
	const float WATCH_OUT_BRZINA_STRELICE			= 10f;
	const float AMPLITUDA_STRELICE					= 20f;
	
	float trenutnaPozicijaXWatchOutStrelica;
	float trenutnaPozicijaYWatchOutStrelica;
	
	float timeOfAnimationStrelica;
	
	const float WATCH_OUT_NASLOV_KOORDINATA_X	= 687f;
	const float WATCH_OUT_NASLOV_KOORDINATA_Y	= 240f;
	
	const float WATCH_OUT_PRVI_RED_KOORDINATA_X	= 687f;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_Y	= 160f;
	
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_X	= 687f;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y	= 100f;
	
	const float WATCH_OUT_TRECI_RED_KOORDINATA_X	= 687f;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_Y	= 40f;
	
	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X	= 687f;
	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y	= -20f;
	
	
	
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT	= 0.25f;
	
	float timeOfAnimationWatchOut;
	public bool watchOutJeAktiviran;
	
	
	
	// RELAXED MODE SKRIVENA LOKACIJA
	const float RELAXED_MODE_POZADINA_KOORDINATA_X	= 517f;
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y	= 50f;
	
	const float RELAXED_MODE_OK_KOORDINATA_X	= 517f;
	const float RELAXED_MODE_OK_KOORDINATA_Y	= -210f;

	const float RELAXED_MODE_TOGLE_KOORDINATA_X	= 277f;
	const float RELAXED_MODE_TOGLE_KOORDINATA_Y	= -120f;
	
	const float RELAXED_MODE_NASLOV_KOORDINATA_X	= 517f;
	const float RELAXED_MODE_NASLOV_KOORDINATA_Y	= 290f;
	
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_X	= 517f;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y	= 200f;
	
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X	= 517f;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y	= 140f;
	
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_X	= 517f;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y	= 60f;
	
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X	= 517f;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y	= 0f;

	const float RELAXED_MODE_PETI_RED_KOORDINATA_X	= 567f;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_Y	= -80f;




	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE	= 0.25f;
	
	float timeOfAnimationRelaxedMode;
	
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;



	/// <summary>
	/// Level-completed label and points number share Y 125, with the points 95 pixels to the right
	/// (130 versus 225).
	/// </summary>
	const float LEVEL_COMPLETED_KOORDINATA_X	= 130f;
	const float LEVEL_COMPLETED_KOORDINATA_Y	= 125f;
	
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X	= 225f;
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y	= 125f;
	
	const float ZVEZDICA1_KOORDINATA_X	= -200f;
	const float ZVEZDICA1_KOORDINATA_Y	= 250f;
	
	const float ZVEZDICA2_KOORDINATA_X	= -200f;
	const float ZVEZDICA2_KOORDINATA_Y	= 250f;
	
	const float ZVEZDICA3_KOORDINATA_X	= -200f;
	const float ZVEZDICA3_KOORDINATA_Y	= 250f;


	 
	/// <summary>
	/// The label Texts start at X -220 or -218 and the numbers at 225 or 270, giving left and right
	/// columns on rows 125, 65 and 5.
	/// </summary>
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X	= -220f;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y	= 125f;
	
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X	= -218f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y	= 65f;
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X	= 270f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y	= 65f;
	
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X	= -218f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y	= 5f;
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X	= 270f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y	= 5f;
	
	
	/// <summary>
	/// Score and time stars each last 1.5 s, fade no lower than 0.5 alpha, travel on a path of
	/// amplitude 500, and are released 0.1 s apart.
	/// </summary>
	const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME					= 0.5f;
	const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME				= 500f;
	const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME	= 1.5f;
	const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA						= 0.1f;

	
	
	const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	
	
	
	/// <summary>
	/// Stars one to three grow to 1.1 times their size with alpha not below 0.5, over 0.5 s.
	/// </summary>
	const float UVECANJE_ZVEZDICE123						= 1.1f;
	const float MIN_ALPHA_ZVEZDICE123						= 0.5f;
	
	
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123			= 0.5f;
	
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	
	
	
	/// <summary>
	/// Point totals for a completed level, split by timed and relaxed mode; all start at 0.
	/// </summary>
	int brojPoenaIgracaLevelCompleted;
	
	int brojPoenaIgracaLevelCompletedIzTimedMode;
	
	
	int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	
	
	
	/// <summary>
	/// Running total moved so far and the values last shown in the score and time counters.
	/// </summary>
	int ukupanPrebaceniBrojPoena;
	
	
	/// <summary>
	/// broj poena koji je ispao u prethodnoj zvezdici koji se prikazuje ispod u brojacu na score
	/// </summary>
	int brojPoenaKojiSePrikazujuUScore;
	
	
	/// <summary>
	/// vreme koje je ispalo u prethonoj zvezdici koji se prikazuje ispod u brojacu na time
	/// </summary>
	int vremeKojeSePrikazujeUTime;
	
	
	int brojPoenaIgracaIzScore;
	
	
	int brojPoenaIgracaIzTime;
	
	
	
	/// <summary>
	/// A 0.01 s minimum between transfer steps allows at most 100 steps per second, whatever the
	/// frame rate.
	/// </summary>
	const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	
	
	
	
	/// <summary>
	/// Index of the last star released from score and from time; each starts at 0.
	/// </summary>
	int indexPoslednjeIspusteneZvezdiceScore;
	int indexPoslednjeIspusteneZvezdiceTime;
	
	
	bool animiranjeUTokuIzScore;
	bool animiranjeUTokuIzTime;
	
	
	float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	
	float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	
	float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	
	bool cekamoPrikazPoena;
	
	float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	
	// prikaz poena i vremena u zvezdicama pri zavrsetku levela
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X		= -697f;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y		= 544f;
	
	
	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X	= 697f;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y	= 544f;
	
	
	int indexZaCekanje;
	
	/// <summary>
	/// 20000 frames is about 333 s at 60 fps.
	/// </summary>
	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	
	
	
	/// <summary>
	/// Separate click positions for the main view and the hidden location, each 0 until set.
	/// </summary>
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;
	
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	
	/// <summary>
	/// The empty-click effect starts at size 0 and alpha 0 and runs for 0.4 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO	= 0.4f;
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO		= 0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO			= 0f;
	
	float timeOfAnimationKlikUPrazno;
	bool animacijaUTokuKlikUPrazno;
	
	
	
	/// <summary>
	/// Inspector-assigned prefabs; single fields hold one prefab, arrays hold several variants
	/// whose count is set in the Inspector.
	/// </summary>
	public GameObject 			mustraPozadina;
	public GameObject 			mustraPodlogaZaHint; 
	public GameObject			mustraPodlogaZaImenaPredmeta;
	public GameObject[] 		mustraPortDoSkrivenePozadine;
	public GameObject 				mustraZvezdiceZaPortDoSkrivenePozadine;		// ovo je prefab
	public GameObject 			mustraSkrivenaPozadina; 
	public GameObject			mustraOkvirSkrivenePozadine;
	public GameObject[]			mustraZoomIn;
	public GameObject[] 		mustraBackToMainMenu;
	public GameObject[] 		mustraAlbumZivotinja;
	public GameObject[] 		mustraAlbumBrodova;
	public GameObject[] 		mustraPredmeti;
	public GameObject[]			mustraPredmetiCeli;
	public GameObject 			mustraPodlogaZaPrikazPredmeta;
	public GameObject 			mustraZvezdicaZaHint;
	public GameObject 			mustraScore;
	public GameObject 			mustraTime;
	public GameObject 			mustraKrugZaVaranje;
	public GameObject 			mustraKrugZaVaranjeSrce;
	public GameObject			mustraKrugZaVaranjeSidro;
	public GameObject[]			mustraPrikazPoena;
	public GameObject 			mustraZvezdicaPoen;
	public GameObject[]			mustraSrce;
	public GameObject[]			mustraSrceCelo;
	public GameObject[]			mustraSidro;
	public GameObject[]			mustraSidroCelo;
	public GameObject[]			mustraPrikazSidraZaBrodove;
	public GameObject[] 		mustraZivotinje;
	public GameObject[] 		mustraBrodovi;
	public GameObject 			mustraLeaveCurrentLevelPozadina;
	public GameObject[] 		mustraLeaveCurrentLevelYes;
	public GameObject[] 		mustraLeaveCurrentLevelNo;
	public GameObject 			mustraTimesUpPozadina;
	public GameObject[] 		mustraTimesUpTryAgain;
	public GameObject 			mustraLevelFinishedPozadina;
	public GameObject[] 		mustraLevelFinishedContinue;
	public GameObject[] 		mustraLevelFinishedZvezdica;
	public GameObject 			mustraWatchOutPozadina;			
	public GameObject[] 		mustraWatchOutOK;
	public GameObject 			mustraWatchOutStrelica;
	public GameObject 			mustraRelaxedModePozadina;				
	public GameObject[] 		mustraRelaxedModeOK;
	public GameObject[] 		mustraRelaxedModeToggleSkrivenaLokacija;  
	public GameObject 			mustraZvezdicaScore;
	public GameObject 			mustraZvezdicaTime;
	public GameObject 			mustraKlikUPrazno;
	
	
	
	// za levelFinished prikaz slike
	public GameObject levelFinishedSlikaZaPrikazSlike;
	/// <summary>
	/// Text showing the picture-award message, placed by the DOBIJENA_SLIKA_TEXT coordinates on the
	/// same Y -178 row as the OK button.
	/// </summary>
	public Text levelFinishedIspisTextaYouGotAPicture;
	
	
	
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X	= 307f;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y	= -178f;
	
	
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X	= -332f;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y	= -178f;
	
	
	/// <summary>
	/// Zoom in and out of the awarded picture takes 0.3 s.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT	= 0.3f;
	
	float timeOfAnimationLevelFinishedDobijenaSlika;




	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	/// <summary>
	/// Live instances for the awarded picture background and OK button; null until created.
	/// </summary>
	GameObject levelFinishedDobijenaSlikaPozadina;
	GameObject levelFinishedDobijenaSlikaOK;



	/// <summary>
	/// Private GameObject references start null, so any use before assignment throws a
	/// NullReferenceException.
	/// </summary>
	private GameObject pozadina;
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta;
	private GameObject zoomIn;
	private GameObject zoomInSkrivenaLokacija;
	private GameObject backToMainMenu;
	private GameObject albumZivotinja;
	private GameObject albumBrodova;
	
	private GameObject score;
	private GameObject time;
	
	
	
	GameObject portDoSkrivenePozadine;
	GameObject krugZaVaranjePortaSkrivenePozadine;
	
	GameObject skrivenaPozadina;
	GameObject okvirSkrivenePozadine;


	// level finished
	GameObject levelFinishedPozadina;

	/// <summary>
	/// Each end-of-level star has a Ghost object and a separate real object, for items, hearts and
	/// anchors.
	/// </summary>
	GameObject levelFinishedZvezdicaPredmetiGhost;
	GameObject levelFinishedZvezdicaSrceGhost;
	GameObject levelFinishedZvezdicaSidroGhost;

	GameObject levelFinishedZvezdicaPredmeti;
	GameObject levelFinishedZvezdicaSrce;
	GameObject levelFinishedZvezdicaSidro;

	GameObject levelFinishedContinue;

	
	
	// leave current level
	GameObject leaveCurrentLevelPozadina;
	/// <summary>
	/// Most panel elements here have a second object suffixed SkrivenaLokacija for the hidden
	/// location; relaxedModeToggleSkrivenaLokacija exists only in that variant.
	/// </summary>
	GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;

	GameObject leaveCurrentLevelYes;
	GameObject leaveCurrentLevelYesSkrivenaLokacija;

	GameObject leaveCurrentLevelNo;
	GameObject leaveCurrentLevelNoSkrivenaLokacija;



	// times up!
	GameObject timesUpPozadina;
	GameObject timesUpPozadinaSkrivenaLokacija;

	GameObject timesUpTryAgain;
	GameObject timesUpTryAgainSkrivenaLokacija;

	

	// watch out
	GameObject watchOutPozadina;
	GameObject watchOutPozadinaSkrivenaLokacija;

	GameObject watchOutOK;
	GameObject watchOutOKSkrivenaLokacija;

	GameObject watchOutStrelica;
	GameObject watchOutStrelicaSkrivenaLokacija;




	//RELAXED MODE SKRIVENA LOKACIJA
	GameObject relaxedModePozadina;
	GameObject relaxedModePozadinaSkrivenaLokacija;
	
	GameObject relaxedModeOK;
	GameObject relaxedModeOKSkrivenaLokacija;

	GameObject relaxedModeToggleSkrivenaLokacija;
	



	GameObject klikUPrazno;
	GameObject klikUPraznoSkriveneLokacije;
	
	
	
	/// <summary>
	/// Navigation objects for the animal album: previous, next and back, placed by the ZIVOTINJE
	/// POZICIJA constants.
	/// </summary>
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;
	
	public GameObject slikaZaIspisImenaZivotinja;
	
	/// <summary>
	/// 450 / 20 = 22.5 average letters fit an animal name; ship names get 400 / 20 = 20.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA		= 0.25f;
	
	private const int UKUPAN_BROJ_LEVELA_U_MAPI						= 60;
	
	// pozadina zivotinja
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X	= -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y	= 0;
	
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X	= 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y	= 0;
	
	private const int ZIVOTINJE_BACK_POZICIJA_X			= -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y			= -500;
	
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA	= 180;
	/// <summary>
	/// Integer division; a total not divisible by 12 would lose its remainder from the page count.
	/// </summary>
	private const int BROJ_ZIVOTINJA_PO_STRANICI	= UKUPAN_BROJ_LEVELA_U_MAPI / 5; // (60 / 5 = 12)
	
	private const int BROJ_LISTOVA_ZIVOTINJA	= UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI;	// 15
	
	private const int POMERAJ_IMENA_ZIVOTINJE_X			= 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y			= -140;
	
	private const float UVECANJE_ZIVOTINJE	= 1f;
	
	// ako je 60 levela po stranici da je 12 zivotinja, a ako je 30 po stranici da je 6 zivotinja
	private const int POZ_X_Z0 = -640;
	private const int POZ_Y_Z0 = 340;
	
	private const int POZ_X_Z1 = -260;
	private const int POZ_Y_Z1 = 340;
	
	private const int POZ_X_Z2 = -640;
	private const int POZ_Y_Z2 = 40;
	
	private const int POZ_X_Z3 = -260;
	private const int POZ_Y_Z3 = 40;
	
	private const int POZ_X_Z4 = -640;
	private const int POZ_Y_Z4 = -260;
	
	private const int POZ_X_Z5 = -260;
	private const int POZ_Y_Z5 = -260;
	
	private const int POZ_X_Z6 = 250;
	private const int POZ_Y_Z6 = 340;
	
	private const int POZ_X_Z7 = 630;
	private const int POZ_Y_Z7 = 340;
	
	private const int POZ_X_Z8 = 250;
	private const int POZ_Y_Z8 = 40;
	
	private const int POZ_X_Z9 = 630;
	private const int POZ_Y_Z9 = 40;
	
	private const int POZ_X_Z10 = 250;
	private const int POZ_Y_Z10 = -260;
	
	private const int POZ_X_Z11 = 630;
	private const int POZ_Y_Z11 = -260;
	
	
	
	/// <summary>
	/// Active page index starts at 0, the first of the 15 animal pages.
	/// </summary>
	int aktivnaStranicaZivotinje;
	float timeOfAnimationPrikazZivotinja;
	
	
	
	public GameObject 			mustraPodlogaZaPrikazZivotinja;
	public GameObject[]			mustraZivotinjeStrelicaPrevious;
	public GameObject[]			mustraZivotinjeStrelicaNext;
	public GameObject[] 		mustraZivotinjeBack;
	public GameObject[] 		mustraZivotinjeAlbum;
	public GameObject[]			mustraZivotinjeAlbumSilueta;
	
	
	
	GameObject podlogaZaPrikazZivotinja;
	
	
	
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	
	public GameObject slikaZaIspisImenaBrodova;
	
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA		= 0.25f;
	
	// pozadina brodova
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X	= -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y	= 0;
	
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X	= 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y	= 0;
	
	private const int BRODOVI_BACK_POZICIJA_X			= -5;
	private const int BRODOVI_BACK_POZICIJA_Y			= -500;
	
	private const int UKUPAN_BROJ_SVIH_BRODOVA			= 60;
	private const int BROJ_BRODOVA_PO_STRANICI			= UKUPAN_BROJ_LEVELA_U_MAPI / 5; // (60 / 5 = 12)
	
	/// <summary>
	/// 60 ships over 5 pages keeps the same 12 per page as the 180 animals over 15.
	/// </summary>
	private const int BROJ_LISTOVA_BRODOVA	= UKUPAN_BROJ_SVIH_BRODOVA / BROJ_BRODOVA_PO_STRANICI; // 5
	
	private const int POMERAJ_IMENA_BRODOVA_X			= 0;
	private const int POMERAJ_IMENA_BRODOVA_Y			= -140;
	
	private const float UVECANJE_BRODOVA	= 1f;
	
	// ako je 60 levela po stranici da je 12 brodova, a ako je 30 po stranici da je 6 brodova
	private const int POZ_X_B0 = -650;
	private const int POZ_Y_B0 = 330;
	
	private const int POZ_X_B1 = -250;
	private const int POZ_Y_B1 = 330;
	
	private const int POZ_X_B2 = -650;
	private const int POZ_Y_B2 = 30;
	
	private const int POZ_X_B3 = -250;
	private const int POZ_Y_B3 = 30;
	
	private const int POZ_X_B4 = -650;
	private const int POZ_Y_B4 = -270;
	
	private const int POZ_X_B5 = -250;
	private const int POZ_Y_B5 = -270;
	
	private const int POZ_X_B6 = 240;
	private const int POZ_Y_B6 = 330;
	
	private const int POZ_X_B7 = 640;
	private const int POZ_Y_B7 = 330;
	
	private const int POZ_X_B8 = 240;
	private const int POZ_Y_B8 = 30;
	
	private const int POZ_X_B9 = 640;
	private const int POZ_Y_B9 = 30;
	
	private const int POZ_X_B10 = 240;
	private const int POZ_Y_B10 = -270;
	
	private const int POZ_X_B11 = 640;
	private const int POZ_Y_B11 = -270;
	
	
	
	/// <summary>
	/// Ship page index and its animation timer, both starting at 0.
	/// </summary>
	int aktivnaStranicaBrodova;
	float timeOfAnimationPrikazBrodova;
	
	
	
	public GameObject 			mustraPodlogaZaPrikazBrodova;
	public GameObject[] 		mustraBrodoviStrelicaPrevious;
	public GameObject[] 		mustraBrodoviStrelicaNext;
	public GameObject[] 		mustraBrodoviBack;
    public GameObject[] 		mustraBrodoviAlbum;
    public GameObject[]			mustraBrodoviAlbumSilueta;
	
	
	
	GameObject podlogaZaPrikazBrodova;



/// <summary>
/// za skrivenu pozadinu parametri
/// </summary>

	private const float MAX_OSVETLJENJE = 1f;
	private const float MIN_OSVETLJENJE = 0f;



/// <summary>
/// dodaci za Port do skrivene pozadine PP
/// </summary>

	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
		
	/// <summary>
	/// After 20 s, ten stars dropped 0.02 s apart span 10 × 0.02 = 0.2 s.
	/// </summary>
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU	= 20f;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE				= 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO				= 10;

	/// <summary>
	/// Elapsed-time counter compared against the 20 s threshold above; starts at 0.
	/// </summary>
	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
}
