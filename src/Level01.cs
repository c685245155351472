/*
 * Declares the state of the Level01 MonoBehaviour, which is split across partial class files. The
 * layout constants use a 2048 by 1152 reference space. Their coordinates stay within the half
 * extents of ±1024 and ±576, and a second camera sits at x 10000, far outside that range. Public
 * GameObject fields prefixed mustra sit beside private GameObject fields of matching names, and
 * many private ones also have a SkrivenaLokacija twin. Each timeOfAnimation float is paired with
 * an UKUPNO_VREME or TOTAL_TIME constant of the same group, and public bools such as hintUToku,
 * zumiranjeUkljuceno and skrivenaPozadinaAktivna can be read and set from outside the class.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour
{
	// ********************* 1 ********************* 
	
	public static string docpath;
	
	// ********************* 2 ********************* 
	
	public Camera kameraZaSkrivenuPozadinu;
	// Svaki objekat u hijerarhiji koji zelimo da postavimo u odnosu na ekran pravimo u kameri koja je orto 
	// i izabrana u MainGameScene, tako da ovoj kameri stavimo da se clipna samo u Skrivenu pozadinu, tako da za 
	// svaki drugi objekat u kameri Main kamere bude background i da se nikako ne vidi. Problem koji se javlja je 
	// taj da kada sve objekte drugih kamera, osim skriveneKamere, sklonimo iza pozadine, skrivena pozadina je ispred 
	// svake kamere osim skriveneKamere. To je i razlog postavljanja kamere za skrivenu pozadinu na veliko
	// odstojanje. I mada se i u tom slucaju skrivena pozadina vidi u odgovarajucoj zoni u kameri clippnutoj samo za skrivenu
	// pozadinu i da je takodje vide druge kamere, oni su sada svi iza pozadine, tako da uvek dobijamo pravi slucaj da se vidi
	// samo skrivena pozadina ispred pozadine.
	public const float SIRINA_EKRANA = 2048.0f;
	/// <summary>
	/// Together with SIRINA_EKRANA this gives a 16:9 reference area (2048 / 1152 = 16 / 9), with
	/// half extents of 1024 and 576.
	/// </summary>
	public const float VISINA_EKRANA = 1152.0f;
	/// <summary>
	/// Together with SIRINA_SKRIVENE_POZADINE this gives a 4:3 area: half the reference width (1024
	/// of 2048) and two thirds of its height (768 of 1152).
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768.0f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	/// <summary>
	/// 10000 lies far past the 1024 half width of the reference area, so this camera position
	/// cannot fall inside the span used by the other layout coordinates. The Y counterpart stays at
	/// 0.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
	/// <summary>
	/// Mutable counterparts of the two POZICIJA_..._KAMERE_ZA_SKRIVENU_POZADINU constants. Being
	/// public, they can be changed from outside the class, unlike the constants.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
	
	/// <summary>
	/// Assigned UI objects, one for each text area named below (predmeti, falling predmeti, the
	/// remaining count, and other level texts).
	/// </summary>
	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	public GameObject slikaZaOstaleTextoveULevelu;
	/// <summary>
	/// Unity UI Text components for the score and time readouts. Their anchor points are
	/// SCORE_KOORDINATA and TIME_KOORDINATA below.
	/// </summary>
	public Text textScore;
	public Text textTime;
	
	/// <summary>
	/// Container for the level-completed texts that follow: a points value and label, then a label
	/// and number each for srca and sidra.
	/// </summary>
	public GameObject slikaZaTextLevelCompleted; // Ne treba nam pozicija za reference, tako da ne pravimo za nju mustru
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;
	
	/// <summary>
	/// slikaZaMenijeULeveluSkrivenaLokacija is the twin of this container, matching the
	/// SkrivenaLokacija pattern used by the dialog objects further down.
	/// </summary>
	public GameObject slikaZaMenijeULevelu; // Ne treba nam pozicija za reference, tako da ne pravimo za nju mustru
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
	
	/// <summary>
	/// Each entry is a Unity UI Image.
	/// </summary>
	public Image[] images; // Ne treba nam pozicija za reference, tako da ne pravimo za nju mustru
	/// <summary>
	/// Holds RaycastHit2D results; an array allows more than one hit to be kept.
	/// </summary>
	private RaycastHit2D[] hits;
	
	/// <summary>
	/// Size in bytes of the block that holds player progress data.
	/// </summary>
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	/// <summary>
	/// Same value as VISINA_EKRANA, but typed as int.
	/// </summary>
	private const int VISINA_KAMERE = 1152;
	private const int UKUPAN_BROJ_NIVOA = 120;
	/// <summary>
	/// 40 is the sum of the 30 in the main picture and the 10 in the second picture, declared
	/// below.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 40;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// 15 is the sum of the 12 searched in the main picture and the 3 in the second picture,
	/// declared below.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	
	/// <summary>
	/// Public localized strings. Values such as stringTimeDveTacke and stringZaLokalizacijuHiljada
	/// are set outside this file, so their contents are not fixed here.
	/// </summary>
	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;
	
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;
	/// <summary>
	/// The hint plate uses the same point as HINT_KOORDINATA (-923, -485), so the hint sits
	/// centered on it. -923 is 101 units in from the left edge at -1024.
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
	/// <summary>
	/// Horizontally centered at x 0. Its y of -483 is 2 units above the hint plate.
	/// </summary>
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -485;
	/// <summary>
	/// The back button and zoom button share x 928, which is 96 units in from the right edge. They
	/// are 71 units apart vertically (-531 and -460).
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = -460;
	/// <summary>
	/// Score and time mirror each other about x 0 (-697 and 697). Their y of 544 is 32 units below
	/// the top edge at 576.
	/// </summary>
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;
	private const int TIME_KOORDINATA_X = 697;
	private const int TIME_KOORDINATA_Y = 544;
	
	/// <summary>
	/// Centers of pozadina and skrivenaPozadina at normal zoom. The ...Uvecan fields further down
	/// hold the zoomed-in centers.
	/// </summary>
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;
	
	// Port do Skrivene Pozadine
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 768.0f;
	/// <summary>
	/// Non-const fields despite their upper-case names, so they can be reassigned at run time. The
	/// UVECAN pair below gives the same point for the zoomed-in state.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 452.0f;
	// Port do Skrivene Pozadine
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 6.0f;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = -177.5f;
	
	/// <summary>
	/// Current position of the port, which moves between the normal and UVECAN coordinates above.
	/// </summary>
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	
	// Skrivena Pozadina
	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;
	/// <summary>
	/// The starting point (1024, 576) equals the half extents of the 2048 by 1152 reference area.
	/// </summary>
	private float pocetnaPozicijaXSkrivenePozadine = 1024.0f;
	private float pocetnaPozicijaYSkrivenePozadine = 576.0f;
	/// <summary>
	/// End X of the skrivena pozadina. It is a non-const float with a value of 16.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 16;
	/// <summary>
	/// Public flag for whether skrivena pozadina mode is on. It starts false.
	/// </summary>
	public bool skrivenaPozadinaAktivna = false;
	
	/// <summary>
	/// Upper bound on the speed at which a ZVEZDICE_SKRIVENE_POZADINE item moves away. It is paired
	/// with MAX_BROJ, which caps how many exist at 30.
	/// </summary>
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	
	// Zvezdice Skrivene Pozadine
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;
	/// <summary>
	/// A wait of 0.05 to 0.1 seconds between items corresponds to 20 down to 10 items per second.
	/// </summary>
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	/// <summary>
	/// Scale range from 0.35 to 0.55.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;
	/// <summary>
	/// Initial maximum distance from the mouse position.
	/// </summary>
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f;
	// Zvezdice Skrivene Pozadine
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
	
	/// <summary>
	/// Time accumulated since the last item was released, compared against
	/// vremeCekanjaDoNaredneZvezdice.
	/// </summary>
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;
	
	/// <summary>
	/// The remaining time is kept as both an int and a float. Only the int and
	/// currentPlayerTimedRelaxedMode are public.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;
	public int currentPlayerTimedRelaxedMode;
	
	/// <summary>
	/// At 22 units per letter, the 420-unit name area fits about 19 letters (420 / 22 ≈ 19.1).
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
	private const float PROSECNA_SIRINA_SLOVA = 22.0f;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;
	
	/// <summary>
	/// Fade-in lengths in seconds. Each has its own elapsed-time field, timeOfAnimationFadeIn and
	/// timeOfAnimationFadeInSkrivenaPozadina.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;
	
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	
	/// <summary>
	/// Per-level totals: 3 srca, 3 sidra, 9 zivotinje, 3 brodovi. The counters that follow track
	/// progress within the current level.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	private const int UKUPAN_BROJ_BRODOVA = 3;
	
	private int brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;
	
	//Ostali naslovi
	private const float ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ZIVOTINJA_KOORDINATA_Y = -500f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;
	
	private const float BROD_KOORDINATA_X = 735f;
	private const float BROD_KOORDINATA_Y = -500f;
	private const float ALBUM_BROD_KOORDINATA_X = 734f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492f;
	
	// Sredise
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	
	/// <summary>
	/// Three phases of 0.3, 2.0 and 0.3 seconds, 2.6 seconds in all. The brodovi phases below use
	/// the same values.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
	
	// Brodovi
	private bool animacija1BrodovaUToku = false;
	private bool animacija2BrodovaUToku = false;
	private bool animacija3BrodovaUToku = false;
	private bool otpoceloAnimiranjeBroda = false;
	
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
	// Ostali naslovi
	
	// Konkretni naslovi
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_TEXT_POMERAJ_X = 115;
	private const int TIME_TEXT_POMERAJ_Y = 53;
	// Konkretni naslovi
	
	private const float BRZINA_POMERANJA_POENA = 1200.0f;
	/// <summary>
	/// Duration of the score animation, 0.5 seconds.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
   	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
   	
	/// <summary>
	/// Public flags for the poen, score and ZvezdicaPoen animations.
	/// </summary>
	public bool animiranjePoena = false;
	public bool animiranjeScore = false;
	public bool animiranjeZvezdicaPoen = false;
   	/// <summary>
   	/// Settings for the poen items: 2.0 seconds of animation, spacing of 0.03 seconds with a floor
   	/// of 0.003, a spread of 20 units on each axis, and a falling speed of 10.
   	/// </summary>
   	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;
    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;
    private float timeOfAnimationScore;
    
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	/// <summary>
	/// Unity ColorBlock, which holds the tint colors for a button's states and relates to
	/// buttonZaHint above.
	/// </summary>
	public ColorBlock theColor;
	public GameObject[] mustraHint;
	private GameObject hintHint;
	
	/// <summary>
	/// Eight items, each delayed by 0.12, on a circle of radius 50.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;
	
	/// <summary>
	/// Public index of the predmet the hint is aimed at.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;
	
	public float trenutnoVremePunjenjaHint;
	/// <summary>
	/// Start and end points of the hint's movement, with trenutnoVremePunjenjaHint as its public
	/// timer.
	/// </summary>
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;
	
	private float timeOfAnimationHintTotal;
	public bool hintUToku = false;
	
	/// <summary>
	/// Durations of the three hint animations: 2, 5 and 7 seconds. Hint 2 also has its own turn
	/// time of 0.38 seconds.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;
	
	public bool animiranjeNadjenogPredmeta = false;
	
	/// <summary>
	/// The zoom animation takes 0.5 seconds and moves between scale 1 and 2.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	private const float MIN_ZUMIRANJE = 1.0f;
	private const float MAX_ZUMIRANJE = 2.0f;
	
	/// <summary>
	/// Margins of 150 units from each screen edge, and a cap of 1000 units on the hint's pursuit
	/// movement.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;
	
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;
	
	private float timeOfAnimationZoomIn;
	/// <summary>
	/// Three separate public flags. zumiranjeUkljucenoSkrivenaLokacija and
	/// zumiranjeUkljucenoSkriveneLokacije differ only in their name endings.
	/// </summary>
	public bool zumiranjeUkljuceno = false;
	public bool zumiranjeUkljucenoSkrivenaLokacija = false;
	public bool zumiranjeUkljucenoSkriveneLokacije = false;
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;
	
	/// <summary>
	/// Current and previous mouse coordinates, plus delta fields for the change between them.
	/// </summary>
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;
	
	/// <summary>
	/// Maximum distance from the screen center to the object the hint points at, kept per axis.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0.0f;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0.0f;
	/// <summary>
	/// The Yes and No buttons mirror each other at x -210 and 210, 160 units below center. The rows
	/// above are 60 units apart (30 and -30).
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210.0f;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160.0f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210.0f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160.0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0.0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;
	/// <summary>
	/// Dialog animations are 0.25 seconds long: Leave current level, Times up, Level finished,
	/// Watch out, Relaxed mode, and the first-level explanation.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private float timeOfAnimationLeaveCurrentLevel;

	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0.0f;
	/// <summary>
	/// Rows top to bottom: title at 200, then rows at 120, 60, -20 and -80, with Try again at -190.
	/// </summary>
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190.0f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200.0f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120.0f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60.0f;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20.0f;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80.0f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	private float timeOfAnimationTimesUp;
	
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0.0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0.0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0.0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200.0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0.0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210.0f;
	/// <summary>
	/// Rows two and three, and rows four and five, mirror each other at x -460 and 460.
	/// </summary>
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210.0f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125.0f;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460.0f;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65.0f;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460.0f;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65.0f;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460.0f;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5.0f;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460.0f;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5.0f;
	/// <summary>
	/// The three ZVEZDICA points sit 100 units apart at x -100, 0 and 100, all at y -75.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75.0f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	private float timeOfAnimationLevelFinished;
	
	/// <summary>
	/// Everything in this dialog is centered on x 687, apart from the STRELICA at x 697.
	/// </summary>
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
	private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
	/// <summary>
	/// Speed and amplitude of the STRELICA oscillation. Its current position and timer are held in
	/// the fields that follow.
	/// </summary>
	private const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
	private const float AMPLITUDA_STRELICE = 20.0f;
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
	/// Public flag that is true while Watch out is active.
	/// </summary>
	public bool watchOutJeAktiviran = false;
	
	/// <summary>
	/// Everything in this dialog is centered on x 517, apart from the toggle at 277 and the fifth
	/// row at 567.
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
	/// Positions of the level-completed texts. The labels sit near x -220 and the numbers near x
	/// 225 to 270.
	/// </summary>
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;
	/// <summary>
	/// ZVEZDICA1 to ZVEZDICA3 share the same point, (-200, 250).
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
	/// Settings for the score and time items: alpha floor 0.5, path amplitude 500, 1.5 seconds per
	/// item, and 0.1 seconds between neighbouring items.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;
	
	/// <summary>
	/// The level-completed points are kept as a total and separately for the timed and relaxed
	/// modes.
	/// </summary>
	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	
	private int ukupanPrebaceniBrojPoena;
	
	/// <summary>
	/// Values currently shown in Score and Time, which can differ from the underlying totals while
	/// the transfer runs.
	/// </summary>
	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	
	/// <summary>
	/// Conversion rates: 1 point per second, with 4000 points and 400 time units taken off per
	/// second.
	/// </summary>
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;
	
	/// <summary>
	/// A floor of 0.01 seconds between transfer steps allows at most 100 steps per second.
	/// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena accumulates time toward it.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	
	/// <summary>
	/// Indices of the last released item for score and for time. Both start at 0.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceScore = 0;
	private int indexPoslednjeIspusteneZvezdiceTime = 0;
	
	/// <summary>
	/// Scale of 1.1 and alpha floor of 0.5 over 0.5 seconds for ZVEZDICA1 to ZVEZDICA3.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    
    /// <summary>
    /// For srca and sidra, the text animation runs 1.0 seconds and the number animation 0.5
    /// seconds. Each has its own timer, named ToZero.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	
	/// <summary>
	/// Set while waiting for the points display. It starts false.
	/// </summary>
	private bool cekamoPrikazPoena = false;
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	
	/// <summary>
	/// Up to 300 items from score and up to 1000 from time.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	
	// POCETKA ZVEZDICA IZ SCORE i TIME
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;
	
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	
	/// <summary>
	/// Same point as TIME_KOORDINATA (697, 544).
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;
    //POCETKA ZVEZDICA IZ SCORE i TIME
	
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;
	
	// Klik u prazno
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	private float timeOfAnimationKlikUPrazno;
	private bool animacijaUTokuKlikUPrazno = false;
	
	// ********************* 3 ********************* 
	
	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;
	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;
	public GameObject[] mustraZoomIn;
	public GameObject[] mustraBackToMainMenu;
	public GameObject[] mustraAlbumZivotinja;
	public GameObject[] mustraAlbumBrodova;
	public GameObject[] mustraPredmeti;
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
	
	//Leave Current Level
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
	/// <summary>
	/// These three Ghost fields are explicitly null, unlike the others in this group.
	/// </summary>
	private GameObject levelFinishedZvezdicaPredmetiGhost = null;
	private GameObject levelFinishedZvezdicaSrceGhost = null;
	private GameObject levelFinishedZvezdicaSidroGhost = null;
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
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	
	//Leave Current Level
	
	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;
	
	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;
	
	/// <summary>
	/// The OK button and text share y -178, at x 307 and -332.
	/// </summary>
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

	/// <summary>
	/// Zoom in or out takes 0.3 seconds.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	private float timeOfAnimationLevelFinishedDobijenaSlika;
	
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;
	
	// PROJECTION PLANE
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
	
	// Zvezdice Skrivene Pozadine
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	// Zvezdice Skrivene Pozadine
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	
	// Osvetljenje
	private const float MAX_OSVETLJENJE = 1f;
	private const float MIN_OSVETLJENJE = 0f;
	
	// PROJECTION PLANE
	
	// ********** ZIVOTINJE & BRODOVI ********** 
	
	// ZIVOTINJE
	
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450;
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

	/// <summary>
	/// 60 levels per map. UKUPAN_BROJ_NIVOA is 120, twice this.
	/// </summary>
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
	
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	
	/// <summary>
	/// 15 pages of 12 give exactly the 180 entries (15 × 12 = 180).
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_ZIVOTINJA = 15;

	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	private const float UVECANJE_ZIVOTINJE = 1f;
	
	/// <summary>
	/// Z0 to Z5 form a left block of two columns (-640 and -260) by three rows (340, 40 and -260,
	/// spaced 300), in row order. Z6 to Z11 repeat that block at columns 250 and 630.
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
	/// Index of the zivotinje page being shown.
	/// </summary>
	private int aktivnaStranicaZivotinje;
	
	private float timeOfAnimationPrikazZivotinja;
	
	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;

	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;
	
	public GameObject slikaZaIspisImenaZivotinja;
	
	// BRODOVI
	
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;
	
	/// <summary>
	/// 5 pages of 12 give exactly the 60 entries (5 × 12 = 60).
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_BRODOVA = 5;
	
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	private const float UVECANJE_BRODOVA = 1f;
	
	/// <summary>
	/// B0 to B11 follow the same order as the Z grid. Columns are -650, -250, 240 and 640; rows are
	/// 330, 30 and -270, each 10 units off the Z grid.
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
	/// Index of the brodovi page being shown.
	/// </summary>
	private int aktivnaStranicaBrodova;
	
	private float timeOfAnimationPrikazBrodova;
	
	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;

	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	
	public GameObject slikaZaIspisImenaBrodova;
	
	// OBJESNJENJE PRVOG NIVOA ZA KLIK NA EKRAN
	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = 0.0f;
	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = 130.0f;
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = 0.0f;
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -60.0f;
	private const float OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_X = 0.0f;
	private const float OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y = -270.0f;
	/// <summary>
	/// STRELICA speed of 10, the same as WATCH_OUT_BRZINA_STRELICE. The current position and timer
	/// follow.
	/// </summary>
	private const float OBJASNJENJE_PRVI_NIVO_BRZINA_STRELICE = 10.0f;
	private float trenutnaPozicijaXObjasnjenjePrviNivoStrelica;
	private float trenutnaPozicijaYObjasnjenjePrviNivoStrelica;
	private float timeOfAnimationObjasnjenjePrviNivoStrelica;
	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = 0.0f;
	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = 330.0f;
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = 0.0f;
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = 240.0f;
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = 0.0f;
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = 180.0f;
	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X = 0.0f;
	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y = 120.0f;
	private const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_X = 0.0f;
	private const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y = 60.0f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;
	
	private float timeOfAnimationObjasnjenjePrviNivo;
	
	public GameObject mustraObjasnjenjePrviNivoPozadina;
	public GameObject[] mustraObjasnjenjePrviNivoOK;
	public GameObject mustraObjasnjenjePrviNivoStrelica;
	
	private GameObject objasnjenjePrviNivoPozadina;
	private GameObject objasnjenjePrviNivoOK;
	private GameObject objasnjenjePrviNivoStrelica;
}//MonoBehaviour
