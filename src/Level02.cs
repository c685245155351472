/*
 * Holds the whole instance state of the Level02 MonoBehaviour as one part of a partial class:
 * references set in the Inspector, objects and flags filled in at run time, timers, counters and
 * tuning constants. Public fields of serializable types (GameObject, Text, Image, Toggle,
 * ColorBlock, bool, int, float, string) appear in the Unity Inspector and are saved with the scene
 * or prefab. Private fields start at their defaults (null, 0, false) until code assigns them. The
 * constants set layout as X/Y pairs, durations in seconds, counts and scale ranges against a 2048
 * by 1152 reference size. All parts of a partial class form one type, so every field here is
 * shared by all other parts of Level02.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour 
{	
	
	/// <summary>
	/// Static, so one value is shared by every Level02 instance and can be read without one. Unity
	/// does not serialize static fields, so this is never set from the Inspector.
	/// </summary>
	public static string docpath;
	
	/// <summary>
	/// Unity serializes public fields like this one by name, so renaming any of them drops the
	/// reference or value already assigned in the Inspector.
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;
	/// <summary>
	/// 2048 by 1152 is a 16:9 reference size. VISINA_KAMERE below repeats the height as an int, so
	/// keeping the two equal means changing both.
	/// </summary>
	public const float SIRINA_EKRANA = 2048.0f;
	public const float VISINA_EKRANA = 1152.0f;
	/// <summary>
	/// 1024 by 768 is 4:3: half the reference width and two thirds of its height (1152 * 2 / 3 =
	/// 768).
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024f;
	/// <summary>
	/// x = 10000 lies far outside the ±1024 half-width of the 2048 reference width; y stays at 0.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
	/// <summary>
	/// Unlike the two constants above, these are mutable and public, so the values in use at run
	/// time can drift from 10000 and 0.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	public GameObject slikaZaOstaleTextoveULevelu;
	public Text textScore;
	public Text textTime;
	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;
	public GameObject slikaZaMenijeULevelu;
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
	public Image[] images;
	
	/// <summary>
	/// Declared without an array, so it stays null until code assigns one.
	/// </summary>
	RaycastHit2D[] hits;
	
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	private const int VISINA_KAMERE = 1152;
	
	/// <summary>
	/// 120 is exactly twice UKUPAN_BROJ_LEVELA_U_MAPI (60).
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;
	private const int UKUPAN_BROJ_PREDMETA = 40;
	
	/// <summary>
	/// The two counts split the total: 30 + 10 = UKUPAN_BROJ_PREDMETA (40).
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// The two counts below split this one: 12 + 3 = 15, which is also the number of entries noted
	/// for mustraPredmeti. UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE (6) is separate from that
	/// split.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	
	public string stringZaIspisYouGotAPicture;
	
	//-------------------DODATO POCETKOM DECEMBRA-------------------
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	
	public string stringZaLokalizacijuHiljada;
	//-------------------DODATO POCETKOM DECEMBRA-------------------
	public string stringTimeDveTacke;
	public string stringRELAXED;
	
	//-------------------DODATO KRAJEM DECEMBRA-------------------
	public string stringITEMS;
	//-------------------DODATO KRAJEM DECEMBRA-------------------
	
	private const int POZADINA_KOORDINATA_X = 0;
	/// <summary>
	/// Each X/Y pair in this class is a position in reference units. The hint base and the hint
	/// itself share the same point (-923, -485).
	/// </summary>
	private const int POZADINA_KOORDINATA_Y = 0;
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	
	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -485;
	/// <summary>
	/// The two buttons share x = 928 and sit 71 units apart in y (-531 and -460).
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = -460;
	/// <summary>
	/// Score and time mirror each other across x = 0 at the same y = 544. The start points for
	/// score and time stars further down use these same two pairs.
	/// </summary>
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;
	private const int TIME_KOORDINATA_X = 697;
	private const int TIME_KOORDINATA_Y = 544;

	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;

	/// <summary>
	/// Written in capitals but not const: these are instance fields, read as 0 until code sets
	/// them, and can change while the level runs.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;
	private float pocetnaPozicijaXSkrivenePozadine;
	private float pocetnaPozicijaYSkrivenePozadine;
	/// <summary>
	/// Also a mutable field despite the capitals, so it holds 0 until assigned.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	public bool skrivenaPozadinaAktivna;
	
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f; //15..40
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30; //10..30
	/// <summary>
	/// With a 1.5 s lifetime and fading from 1 s on, each star fades over the last 0.5 s.
	/// </summary>
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f; //Stoji skroz pa onda stane da se gasi
	/// <summary>
	/// A wait drawn between 0.05 s and 0.1 s gives 10 to 20 stars per second when waits run back to
	/// back. MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE caps that at 30.
	/// </summary>
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = .05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = .1f;
	
	/// <summary>
	/// Scale range 0.35 to 0.55 applied to each star.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
	/// <summary>
	/// Starting spread of a star around the pointer, in the same units as the other distances here.
	/// </summary>
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;

	/// <summary>
	/// Starts at 0 as an int default; it is private, so only code inside Level02 changes it.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme; //Ovo je povremeno u intervalima od po sekund uvecavano
	private float currentPlayerFloatPreostaloVreme; //Ovo je konstantno uvecavano po deltaTime za milisekunde
	public int currentPlayerTimedRelaxedMode; //0-Normal Mod, 1-Timed Mod, 2-Relaxed Mod
	
	
	/// <summary>
	/// Dividing the width by the average letter width gives 420 / 22 ≈ 19.1.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
	private const float PROSECNA_SIRINA_SLOVA = 22f;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1;

	/// <summary>
	/// Both fade-in times and TOTAL_TIME_OF_ANIMATION are 0.25 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	
	/// <summary>
	/// Both elapsed-time fields start at 0, which matches the start of a fade.
	/// </summary>
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	
	private const int UKUPAN_BROJ_SRCA = 3; //<-NEMOJ MENJATI
	private const int UKUPAN_BROJ_SIDRA = 3; //<-NEMOJ MENJATI
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;	//<-NEMOJ MENJATI //Player treba da otkljuca ove prikaze na ekranu i za ovaj broj seme.
	private const int UKUPAN_BROJ_BRODOVA = 3;		//<-NEMOJ MENJATI //Player treba da otkljuca ove prikaze na ekranu i za ovaj broj seme.
	
	/// <summary>
	/// All four counters start at 0 as int defaults. brojAnimiranihZivotinjaUOvomLevelu has no note
	/// of its own but is declared next to the others.
	/// </summary>
	private int brojNadjenihPredmetaUOvomLevelu; //Ovo se na svako nalazenje predmeta povecava za jedan i pokazuje trazeni na ekranu. Kad stane broj nadjenih da bude jednak broju predmeta koji se traze, stop timer u games.
	private int brojNadjenihSrcaUOvomLevelu; //Ovo se na svako nalazenje predmeta povecava za jedan i pokazuje trazeni na ekranu. Kad stane broj nadjenih da bude jednak broju predmeta koji se traze, stop timer u games.
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu; //Ovo se na svako nalazenje predmeta povecava za jedan i pokazuje trazeni na ekranu. Kad stane broj nadjenih da bude jednak broju predmeta koji se traze, stop timer u games.

	private const float ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ZIVOTINJA_KOORDINATA_Y = -500f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;
	private const float BROD_KOORDINATA_X = 735f;
	private const float BROD_KOORDINATA_Y = -500f;
	private const float ALBUM_BROD_KOORDINATA_X = 734f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492;
	
	/// <summary>
	/// The same speed and scale range appear again in the plain score set further down: 1200, 0.3
	/// to 0.6, and up to 100 stars.
	/// </summary>
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	

	/// <summary>
	/// The three phases add up to 0.3 + 2 + 0.3 = 2.6 s. The ship phases below use the same three
	/// values.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f; //0.3 je dobro //Ovde je razdvojio na faze
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
	/// <summary>
	/// Each phase flag starts false. otpoceloAnimiranjeBroda is a separate flag and also starts
	/// false.
	/// </summary>
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	private bool otpoceloAnimiranjeBroda;
	
	/// <summary>
	/// Elapsed time for each ship phase, each starting at 0.
	/// </summary>
	private float timeOfAnimation1Brodova; //Ovde je razdvojio na faze
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f; //0.3 je dobro
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

	/// <summary>
	/// Score and time share font size 40 and vertical offset 53. Only the horizontal offsets differ
	/// (190 and 115).
	/// </summary>
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_TEXT_POMERAJ_X = 115;
	private const int TIME_TEXT_POMERAJ_Y = 53;

	/// <summary>
	/// Same numbers as the heart and anchor set above (1200, 0.6, 0.3, 100), kept as separate
	/// constants, so changing one set leaves the other as it is.
	/// </summary>
	private const float BRZINA_POMERANJA_POENA = 1200f;
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	
	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;
	private float timeOfAnimationScore;
	/// <summary>
	/// A 2 s star run. The step of 0.03 s between neighbouring stars is ten times the 0.003 s
	/// minimum.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

	/// <summary>
	/// Offsets of 20 on each axis, with a fall speed of 10.
	/// </summary>
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

	public GameObject slikaZaHint;
	public Button buttonZaHint;
    /// <summary>
    /// ColorBlock is a Unity UI struct, so this field holds its own copy of the button colour
    /// states and is edited in the Inspector.
    /// </summary>
    public ColorBlock theColor;

	/// <summary>
	/// Inspector array. hintHint below is one private GameObject that stays null until code assigns
	/// it.
	/// </summary>
	public GameObject[] mustraHint;
	private GameObject hintHint;
	
	/// <summary>
	/// Eight stars, 0.12 s apart, around a circle of radius 50.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
	
	/// <summary>
	/// Public, so both values can be read and set from outside and appear in the Inspector.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint;
	
	/// <summary>
	/// Start and end points for the hint, each 0 until set.
	/// </summary>
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;
	
	private float timeOfAnimationHintTotal;
	public bool hintUToku;
	/// <summary>
	/// The three durations are 2 s, 5 s and 7 s. VREME_OKRETANJA_ZVEZDICE_HINT2 (0.38 s) is the
	/// turn time named for the second one.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = .38f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
	public bool animiranjeNadjenogPredmeta;

	/// <summary>
	/// Zoom runs between factors 1 and 2 over 0.5 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f; //0.5
	private const float MIN_ZUMIRANJE = 1f; //1
	private const float MAX_ZUMIRANJE = 2f; //2
	/// <summary>
	/// A margin of 150 on each axis. MAX_POMERAJ_JURENJA_HINTA (1000) is a separate limit.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f; //Odlucio da nema ogranicenja jurenja - izlivanja van ivice

	private float timeOfAnimationZoomIn;
	/// <summary>
	/// Three separate public flags with similar names; each starts false and each is set on its
	/// own.
	/// </summary>
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;
	/// <summary>
	/// Zoomed-in centres for the main and hidden backgrounds, kept apart from the plain centres
	/// declared further up.
	/// </summary>
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;

	/// <summary>
	/// Current and previous pointer positions. The delta fields are separate, so code must update
	/// them when the positions change.
	/// </summary>
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;
	/// <summary>
	/// Per-axis maxima, each 0 until set.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;
	/// <summary>
	/// Yes and No sit symmetric at x = ±210 on the same y = -160.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210f;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
	/// <summary>
	/// Title at y = 150; the two text rows at 30 and -30 are 60 apart.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private float timeOfAnimationLeaveCurrentLevel;
	
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
	/// <summary>
	/// From top to bottom: title 200, rows 120, 60, -20, -80, then the try-again button at -190,
	/// all centred on x = 0.
	/// </summary>
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	private float timeOfAnimationTimesUp;

	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;
	/// <summary>
	/// The second and third rows share y = 65, and the fourth and fifth share y = 5, split into
	/// columns at x = -460 and 460. The first row alone sits at x = -210.
	/// </summary>
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;
	/// <summary>
	/// Three stars 100 apart (x = -100, 0, 100) on one line at y = -75, centred on x = 0.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	private float timeOfAnimationLevelFinished;

	/// <summary>
	/// The panel, its OK button and its text rows share x = 687. The arrow sits at x = 697, which
	/// equals TIME_KOORDINATA_X.
	/// </summary>
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
	private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
	
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
	private const float WATCH_OUT_BRZINA_STRELICE = 10f; //1..30
	private const float AMPLITUDA_STRELICE = 20f; //0..50
	/// <summary>
	/// Current arrow position and its own elapsed time, each 0 until set.
	/// </summary>
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;
	
	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	private float timeOfAnimationWatchOut;
	
	/// <summary>
	/// Public flag, false by default.
	/// </summary>
	public bool watchOutJeAktiviran;
	
	
	/// <summary>
	/// Most parts share x = 517. The toggle sits 240 units left of that (277) and the fifth row 50
	/// units right (567).
	/// </summary>
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517f;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;
	private const float RELAXED_MODE_OK_KOORDINATA_X = 517f;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567f;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	private float timeOfAnimationRelaxedMode;
	
	/// <summary>
	/// Label texts sit to the left (-220, -218) and numbers to the right (225, 270). The heart and
	/// anchor lines are 60 apart (65 and 5).
	/// </summary>
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;
	/// <summary>
	/// All three star pairs are the same point (-200, 250).
	/// </summary>
	private const float ZVEZDICA1_KOORDINATA_X = -200f;
	private const float ZVEZDICA1_KOORDINATA_Y = 250f;
	private const float ZVEZDICA2_KOORDINATA_X = -200f;
	private const float ZVEZDICA2_KOORDINATA_Y = 250f;
	private const float ZVEZDICA3_KOORDINATA_X = -200f;
	private const float ZVEZDICA3_KOORDINATA_Y = 250f;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220f;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;
	
	/// <summary>
	/// Score and time stars: minimum alpha 0.5, path amplitude 500, 1.5 s each, released 0.1 s
	/// apart.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	/// <summary>
	/// The amounts are 1, 4000 and 400. The last two differ by a factor of ten.
	/// </summary>
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	/// <summary>
	/// Scale-up 1.1, minimum alpha 0.5, over 0.5 s.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	
	/// <summary>
	/// Point totals for the finished level, split by source (timed, relaxed, score, time), all
	/// starting at 0.
	/// </summary>
	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	private int ukupanPrebaceniBrojPoena;
	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;
	
	/// <summary>
	/// 0.01 s is the minimum elapsed time named for each new step of the point transfer.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = .01f;
	
	/// <summary>
	/// Counter and indices for the transfer, all starting at 0. The two bools start false.
	/// </summary>
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;
	
	/// <summary>
	/// Five separate timers, one per piece of the finished-level display.
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	
	private bool cekamoPrikazPoena;
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	/// <summary>
	/// Up to 300 stars from the score and up to 1000 from the time. Their start points equal
	/// SCORE_KOORDINATA (-697, 544) and TIME_KOORDINATA (697, 544).
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;
	
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

	
	/// <summary>
	/// A cap of 20000 paired with an index that starts at 0.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;

	//---------------------------------------------------
	//Klik u prazno

	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	
	/// <summary>
	/// Size and alpha both start at 0, over 0.4 s.
	/// </summary>
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
	
	/// <summary>
	/// One coordinate pair for the main view and one for the hidden location, kept apart.
	/// </summary>
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	
	private float timeOfAnimationKlikUPrazno;
	private bool animacijaUTokuKlikUPrazno;
	
	//---------------------------------------------------


	//Table za ispis

	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;
	public GameObject[] mustraPortDoSkrivenePozadine; //0-idle, 1-levo gore iznad, 2-levo gore unutra, 3-dole levo iznad, 4-dole levo unutra, 5-centar dole iznad, 6-centar dole unutra, 7-desno gore iznad, 8-desno gore unutra, 9-desni centar iznad, 10-desni centar unutra
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;
	public GameObject[] mustraZoomIn; //0-idle, 1-zoomouted, 2-zoominin
	public GameObject[] mustraBackToMainMenu;
	public GameObject[] mustraAlbumZivotinja;
	public GameObject[] mustraAlbumBrodova;
	
	/// <summary>
	/// mustraPredmeti and mustraPredmetiCeli are parallel Inspector arrays.
	/// </summary>
	public GameObject[] mustraPredmeti; //15 sivih predmeta
	public GameObject[] mustraPredmetiCeli;
	
	public GameObject mustraPodlogaZaPrikazPredmeta;

	public GameObject mustraZvezdicaZaHint;
	
	public GameObject mustraScore;
	public GameObject mustraTime;

	public GameObject mustraKrugZaVaranje;
	
	public GameObject mustraKrugZaVaranjeSrce;
	public GameObject mustraKrugZaVaranjeSidro;
	
	public GameObject[] mustraPrikazPoena;
	public GameObject mustraZvezdicaPoen;
	
	public GameObject[] mustraSrce;
	public GameObject[] mustraSrceCelo;
	
	public GameObject[] mustraSidro;
	public GameObject[] mustraSidroCelo;
	public GameObject[] mustraPrikazSidraZaBrodove;
	
	public GameObject[] mustraZivotinje;
	public GameObject[] mustraBrodovi;
	
	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;
	
	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;
	
	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue;
	public GameObject[] mustraLevelFinishedZvezdica;
	
	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;

	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;

	public GameObject mustraKlikUPrazno;
	
	/// <summary>
	/// Private objects, null until code creates or assigns them. Many come in pairs with a
	/// SkrivenaLokacija twin (leave, times up, watch out, relaxed mode), one for each view.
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
	private GameObject portDoSkrivenePozadine;
	private GameObject krugZaVaranjePortaSkrivenePozadine;
	private GameObject skrivenaPozadina;
	private GameObject okvirSkrivenePozadine;
	private GameObject leaveCurrentLevelPozadina;
	private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelYesSkrivenaLokacija;
	private GameObject leaveCurrentLevelNo;
	private GameObject leaveCurrentLevelNoSkrivenaLokacija;
	private GameObject timesUpPozadina;
	private GameObject timesUpPozadinaSkrivenaLokacija;
	private GameObject timesUpTryAgain;
	private GameObject timesUpTryAgainSkrivenaLokacija;
	private GameObject levelFinishedPozadina;
	private GameObject levelFinishedZvezdicaPredmetiGhost;
	private GameObject levelFinishedZvezdicaSrceGhost;
	private GameObject levelFinishedZvezdicaSidroGhost;
	private GameObject levelFinishedZvezdicaPredmeti;
	private GameObject levelFinishedZvezdicaSrce;
	private GameObject levelFinishedZvezdicaSidro;
	private GameObject levelFinishedContinue;
	private GameObject watchOutPozadina;
	private GameObject watchOutPozadinaSkrivenaLokacija;
	private GameObject watchOutOK;
	private GameObject watchOutOKSkrivenaLokacija;
	private GameObject watchOutStrelica;
	private GameObject watchOutStrelicaSkrivenaLokacija;
	private GameObject relaxedModePozadina;
	private GameObject relaxedModePozadinaSkrivenaLokacija;
	private GameObject relaxedModeOK;
	private GameObject relaxedModeOKSkrivenaLokacija;
	private GameObject relaxedModeToggleSkrivenaLokacija;
	/// <summary>
	/// Public Inspector references. LevelTimedRelaxedModeScript is a component type, so this holds
	/// a component of that type set in the scene.
	/// </summary>
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
    private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;
	
	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;
	
	/// <summary>
	/// The OK button and the text share y = -178, at x = 307 and x = -332.
	/// </summary>
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;

	/// <summary>
	/// A 0.3 s zoom in and out with its own elapsed timer.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	private float timeOfAnimationLevelFinishedDobijenaSlika;

	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;

	//-------------------DODATO POCETKOM DECEMBRA-------------------
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// A 20 s interval, 0.02 s between stars and 10 stars. With that spacing, the first and last of
	/// the 10 are 9 * 0.02 = 0.18 s apart.
	/// </summary>
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = .02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	
	/// <summary>
	/// Elapsed time since the previous showing, 0 until set.
	/// </summary>
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	//-------------------DODATO POCETKOM DECEMBRA-------------------
	
	private const float MAX_OSVETLJENJE = 1f; //1
	/// <summary>
	/// Brightness runs from 0 to 1.
	/// </summary>
	private const float MIN_OSVETLJENJE = 0f; //0
	
	/// <summary>
	/// 450 / 20 = 22.5 for animal names, against 400 / 20 = 20 for ship names below.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
	
	/// <summary>
	/// Arrows sit at x = ±870 on y = 0, and back at (-5, -500). The ship page uses the same six
	/// values.
	/// </summary>
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	
	
	/// <summary>
	/// 180 animals = 12 per page * 15 pages.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_ZIVOTINJA = 15;
	
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	
	private const float UVECANJE_ZIVOTINJE = 1f;
	
	/// <summary>
	/// The twelve slots form two 2-by-3 blocks. Left columns are at x = -640 and -260, right
	/// columns at 250 and 630, rows at y = 340, 40 and -260, so columns within a block are 380
	/// apart and rows 300 apart.
	/// </summary>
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
	/// Page index and fade timer, both 0 at start.
	/// </summary>
	private int aktivnaStranicaZivotinje;
	
	private float timeOfAnimationPrikazZivotinja;
	
	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	
	/// <summary>
	/// With 12 per page, 144 entries fill 12 pages and 36 fill 3, for BROJ_LISTOVA_ZIVOTINJA = 15.
	/// mustraZivotinjeAlbumSilueta is the parallel array of the same size.
	/// </summary>
	public GameObject[] mustraZivotinjeAlbum; //144 za main i 36 za drugu
	public GameObject[] mustraZivotinjeAlbumSilueta; //144 za main i 36 za drugu
	
	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;
	public GameObject slikaZaIspisImenaZivotinja;
	
	/// <summary>
	/// 400 / 20 = 20.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
	
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;
	
	
	
	
	/// <summary>
	/// 60 ships = 12 per page * 5 pages.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_BRODOVA = 5;
	
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	
	private const float UVECANJE_BRODOVA = 1f;
	
	/// <summary>
	/// Same 2-by-3 layout as the animals but spread wider. Columns are at -650, -250, 240 and 640
	/// (400 apart within a block), rows at 330, 30 and -270.
	/// </summary>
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
	/// Page index and fade timer for ships, both 0 at start.
	/// </summary>
	private int aktivnaStranicaBrodova;

	private float timeOfAnimationPrikazBrodova;
	
	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	
	/// <summary>
	/// Parallel Inspector arrays of ship images and silhouettes.
	/// </summary>
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;
	
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	public GameObject slikaZaIspisImenaBrodova;
	
}
