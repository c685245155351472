/*
 * Holds the state of a Unity MonoBehaviour for a hidden-object level, declared as fields.
 * Compile-time constants fix the layout in a 2048 by 1152 design space, the timings of fades,
 * hints, zooms and star effects, and the counts of items, hearts, anchors, animals and ships.
 * Public fields are serialized by Unity, so prefabs (the mustra... fields), UI Text and Image
 * references and localized strings can be set in the Inspector. Private fields hold the objects in
 * use, the mouse and camera positions, elapsed-time timers and flags. Most timers named
 * timeOfAnimation... have a matching UKUPNO_VREME... constant that gives the length of the same
 * animation.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {

    /// <summary>
    /// Static, so one value is shared by every Level03 instance instead of being stored per
    /// component. It has no initializer, so it is null until something assigns it.
    /// </summary>
    public static string docpath;

    /// <summary>
    /// Na kameru je dodat 2d mode depth color i povecan je far clib plane.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;
     
    /// <summary>
    /// With VISINA_EKRANA this gives 2048:1152, a 16:9 ratio. The halves, 1024 and 576, bound
    /// nearly every X and Y layout constant below. For example, BACK_TO_MAIN_MENU at X 928 stays
    /// inside ±1024.
    /// </summary>
    public const float SIRINA_EKRANA = 2048.0f;
    public const float VISINA_EKRANA = 1152.0f;
    /// <summary>
    /// The hidden background is 1024 by 768, a 4:3 ratio. That is half the screen width (2048 / 2)
    /// and two thirds of its height (768 / 1152).
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768.0f; // Ovde/ODAVDE je izmenjeno u 768
    public const float SIRINA_SKRIVENE_POZADINE = 1024.0f; // Ovde/ODAVDE je izmenjeno u 1024

    /// <summary>
    /// The hidden-background camera starts at X 10000, far outside the ±1024 span of the main
    /// design space, so what it frames lies well apart from the main layout. Y stays at 0.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;

    /// <summary>
    /// These are current camera coordinates, kept apart from the two constants above, so the live
    /// position can differ from the start position the constants keep.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    /// <summary>
    /// U ovom gameobject-u iscrtavam indeks i ime predmeta('strelica').
    /// </summary>
    public GameObject slikaZaIspisPredmeta;

    /// <summary>
    /// U ovom gameobject-u iscrtavam indeks i ime predmeta('strelica') kada nam padaju u java skriptom LevelAllPredmetiKadaPadaju skriptom.
    /// </summary>
    public GameObject slikaZaIspisPredmetaKadaPadaju;

    /// <summary>
    /// U ovom gameobject-u iscrtavam indeks i ime predmeta('strelica').
    /// </summary>
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;

    /// <summary>
    /// U ovom gameobject-u iscrtavam ostale teksove u levelu(ti tekstovi zele da se ispisuju odvojeno),
    /// gde se u levelu vidi prvo poen, pa index predmeta i za njim preostalo vreme do kraja levela, i
    /// Hiljada('strelica').
    /// </summary>
    public GameObject slikaZaOstaleTextoveULevelu;

    /// <summary>
    /// Ovo je text koji se ispisuju na score u slikaZaOstaleTextoveULevelu.
    /// </summary>
    public Text textScore = null;

    /// <summary>
    /// Ovo je text koji se ispisuju na time u slikaZaOstaleTextoveULevelu.
    /// </summary>
    public Text textTime = null;

    /// <summary>
    /// U ovom gameobject-u iscrtavam score i index predmeta ('strelica'), odnosno text Level Completed.
    /// </summary>
    public GameObject slikaZaTextLevelCompleted;

    /// <summary>
    /// Ovo je text koji se ispisuje kada se zavrsi level.
    /// </summary>
    public Text textLevelCompletedPoints = null;

    /// <summary>
    /// Ovo je text koji se ispisuje kada se zavrsi level.
    /// </summary>
    public Text textLevelCompletedTextPoints = null;

    /// <summary>
    /// Ovo je text koji se ispisuje kada se zavrsi level.
    /// </summary>
    public Text textLevelCompletedBrojNadjenihSrcaText = null;

    /// <summary>
    /// Ovo je text koji se ispisuje kada se zavrsi level.
    /// </summary>
    public Text textLevelCompletedBrojNadjenihSrcaBroj = null;

    /// <summary>
    /// Ovo je text koji se ispisuje kada se zavrsi level.
    /// </summary>
    public Text textLevelCompletedBrojNadjenihSidraText = null;

    /// <summary>
    /// Ovo je text koji se ispisuje kada se zavrsi level.
    /// </summary>
    public Text textLevelCompletedBrojNadjenihSidraBroj = null;



    /// <summary>
    /// U ovom gameobject-u iscrtavamo cetiri pravougaonika i dugme Z u njima za menije u levelu ('strelica').
    /// </summary>
    public GameObject slikaZaMenijeULevelu;

    /// <summary>
    /// U ovom gameobject-u iscrtavamo cetiri pravougaonika i dugme za skrivenu lokaciju za menije u levelu('strelica').
    /// </summary>
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    /// <summary>
    /// Ovaj prvi niz od imageova sadrzi deset imageova Image gameobject-ima koji imaju komponentu Rect Transform:
    /// 0 - H004MergedNoviBaner
    /// 1 - H004BaloniNovi
    /// 2 - H004Sivi1Novi
    /// 3 - H004Sivi2Novi
    /// 4 - H004Sivi3Novi
    /// 5 - H004Sivi4Novi
    /// 6 - H004OstriNovi
    /// 7 - H004MoriNovi
    /// 8 - H004PalmeNovi
    /// 9 - H004PlavetNovi
    /// </summary>
    public Image[] images = null;



    /// <summary>
    /// Buffer for 2D raycast results. It starts as null, so it has to be assigned before its Length
    /// or any element is read.
    /// </summary>
    private RaycastHit2D[] hits = null;

    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// This equals VISINA_EKRANA (1152) but is typed int, so it can go where an int is required
    /// without a cast from float.
    /// </summary>
    private const int VISINA_KAMERE = 1152;

    /// <summary>
    /// There are 120 levels in total. UKUPAN_BROJ_LEVELA_U_MAPI further down is 60, half of this.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// The 40 items split as 30 in the main picture plus 10 in the second picture, the next two
    /// constants. If one count changes, this sum has to be kept in step.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA = 40;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

    /// <summary>
    /// The 15 sought items split as 12 in the main picture and 3 in the second, matching the two
    /// constants after the next one. The 6 in UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE is a
    /// separate, smaller limit.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    /// <summary>
    /// These localization strings default to empty. Being public, they are serialized by Unity, so
    /// values set in the Inspector replace the empty default.
    /// </summary>
    public string stringZaIspisYouGotAPicture = "";

    public string stringZaLokalizacijuOff = "";

    /// <summary>
    /// Za svaki prikaz predmeta na prvi prikaz predmta imam /, a za svaki prikaz predmeta na drugi prikaz predmeta imam \.
    /// </summary>
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = "";

    public string stringZaLokalizacijuHiljada = "";

    public string stringTimeDveTacke = "";

    public string stringRELAXED = "";

    public string stringITEMS = "";

    // **************************************************************************************************************************************************************************
    // ******************************** Pocinje definisanje X i Y koordinate svih slika koje mozemo da vidimo u ovom levelu! ********************************************************
    // **************************************************************************************************************************************************************************

    private const int POZADINA_KOORDINATA_X = 0;

    /// <summary>
    /// The background sits at (0, 0). The other coordinate constants in this block are X/Y pairs of
    /// the same kind, all within the ±1024 by ±576 halves of the screen size.
    /// </summary>
    private const int POZADINA_KOORDINATA_Y = 0;

    /// <summary>
    /// The hint underlay and HINT_KOORDINATA share (-923, -485), so the hint lands exactly on its
    /// underlay. Moving one pair without the other separates them.
    /// </summary>
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;

    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

    /// <summary>
    /// The item-name strip is centred on X 0 at Y -483, two units above the hint underlay at -485,
    /// so the two bars line up along the bottom.
    /// </summary>
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;

    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    private const int HINT_KOORDINATA_X = -923;

    private const int HINT_KOORDINATA_Y = -485;

    /// <summary>
    /// Back-to-main-menu and zoom-in share X 928 and differ by 71 in Y (-531 against -460), which
    /// stacks them in one column.
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;

    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    private const int ZOOM_IN_KOORDINATA_X = 928;

    private const int ZOOM_IN_KOORDINATA_Y = -460;

    /// <summary>
    /// Score and time mirror each other at X -697 and 697 on the same Y 544, which is 32 below the
    /// 576 half-height. The POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE/TIME constants repeat these values.
    /// </summary>
    private const int SCORE_KOORDINATA_X = -697;

    private const int SCORE_KOORDINATA_Y = 544;

    private const int TIME_KOORDINATA_X = 697;

    private const int TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// Centre of the main background on each axis. The ...Uvecan fields further down hold the
    /// zoomed counterparts, and the skrivenaPozadina pair does the same for the hidden background.
    /// </summary>
    private float pozadinaCentarXOsa;

    private float pozadinaCentarYOsa;

    private float skrivenaPozadinaCentarXOsa;

    private float skrivenaPozadinaCentarYOsa;

    /// <summary>
    /// Despite their constant-style names, these four port coordinates are mutable instance fields
    /// rather than const, so their values are set at run time. The UVECAN pair is the zoomed
    /// version.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;

    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;

    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    /// <summary>
    /// Current position of the port, kept apart from the PORT_... values so the live position can
    /// differ from the stored one.
    /// </summary>
    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;

    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    private float aktuelnaPozicijaXSkrivenePozadine;

    private float aktuelnaPozicijaYSkrivenePozadine;

    /// <summary>
    /// Start and current position of the hidden background. KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE,
    /// again a mutable field despite its name, gives the X end value.
    /// </summary>
    private float pocetnaPozicijaXSkrivenePozadine;

    private float pocetnaPozicijaYSkrivenePozadine;

    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    public bool skrivenaPozadinaAktivna;

    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;

    /// <summary>
    /// At most 30 hidden-background stars. At one star every 0.05 to 0.1 s, each living 1.5 s,
    /// between 15 (1.5 / 0.1) and 30 (1.5 / 0.05) can be alive at once, so the fastest rate just
    /// reaches this cap.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;

    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

    /// <summary>
    /// Fading starts 1.0 s into a 1.5 s star life, so each star fades over its last 0.5 s.
    /// </summary>
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;

    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;

    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

    /// <summary>
    /// Star scale falls between 0.35 and 0.55 of full size.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;

    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;

    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;

    /// <summary>
    /// New stars start within 5 units of the mouse position.
    /// </summary>
    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f;

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    /// <summary>
    /// Pacing state for star release: time since the previous star and the wait chosen for the
    /// next, the wait being bounded by the MIN/MAX_CEKANJE constants above.
    /// </summary>
    private float protekloVremeOdPrethodneIspusteneZvezdice;

    private float vremeCekanjaDoNaredneZvezdice;

    /// <summary>
    /// Points and remaining time of the current player. The float twin of the remaining time can
    /// hold fractions of a second that the int currentPlayerPreostaloVreme cannot.
    /// </summary>
    private int currentPlayerBrojPoena;

    public int currentPlayerPreostaloVreme;

    private float currentPlayerFloatPreostaloVreme;

    /// <summary>
    /// The timed or relaxed mode is stored as an int rather than a bool, alongside the
    /// levelTimedRelaxedModeToggle and script fields further down.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;

    /// <summary>
    /// iz nekog razloga 420 je najbolje u mom projektu. Ovo je za najdu3i tekst za ispis u ostalim objektima.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;

    /// <summary>
    /// najkrace ime mi je devet slova, a najduze trinaest slova.
    /// </summary>
    private const float PROSECNA_SIRINA_SLOVA = 22.0f;

    /// <summary>
    /// gledajuci ikonice koje sam dobio.
    /// </summary>
    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;

    /// <summary>
    /// The fade-ins of the main view and the hidden background each last 0.25 s. Each has its own
    /// elapsed-time field below, so the two fades are timed separately.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;

    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    private float timeOfAnimationFadeIn;

    private float timeOfAnimationFadeInSkrivenaPozadina;

    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    /// <summary>
    /// Three hearts, three anchors, nine animals and three ships per level. The brojNadjenih... and
    /// brojAnimiranih... counters below are their per-level counterparts.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;

    private const int UKUPAN_BROJ_SIDRA = 3;

    private const int UKUPAN_BROJ_ZIVOTINJA = 9;

    private const int UKUPAN_BROJ_BRODOVA = 3;

    private int brojNadjenihPredmetaUOvomLevelu;

    private int brojNadjenihSrcaUOvomLevelu;

    private int brojAnimiranihZivotinjaUOvomLevelu;

    private int brojNadjenihSidraUOvomLevelu;

    /// <summary>
    /// The animal slot is at (-735, -500) with its album 7 higher at (-735, -493). The ship pair
    /// mirrors it on the right at X 735/734.
    /// </summary>
    private const float ZIVOTINJA_KOORDINATA_X = -735;

    private const float ZIVOTINJA_KOORDINATA_Y = -500;

    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;

    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

    private const float BROD_KOORDINATA_X = 735;

    private const float BROD_KOORDINATA_Y = -500;

    private const float ALBUM_BROD_KOORDINATA_X = 734;

    private const float ALBUM_BROD_KOORDINATA_Y = -492;

    /// <summary>
    /// Points, hearts and anchors move at 1200 units per second. At that speed, crossing the full
    /// 2048 width takes about 1.7 s.
    /// </summary>
    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f;

    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;

    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// Three animal animation phases of 0.3, 2.0 and 0.3 s, 2.6 s in all. The ship phases further
    /// down use the same three lengths.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;

    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;

    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    /// <summary>
    /// Each of the three ship phases has a running flag and an elapsed-time field.
    /// otpoceloAnimiranjeBroda records separately whether a ship animation has started.
    /// </summary>
    private bool animacija1BrodovaUToku;

    private bool animacija2BrodovaUToku;

    private bool animacija3BrodovaUToku;

    private bool otpoceloAnimiranjeBroda;

    private float timeOfAnimation1Brodova;

    private float timeOfAnimation2Brodova;

    private float timeOfAnimation3Brodova;

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

    private const int SCORE_VELICINA_FONTA = 40;

    private const int TIME_VELICINA_FONTA = 40;

    /// <summary>
    /// Text offsets inside the score and time images: the score text is shifted 190 in X, the time
    /// text 115, and both 53 in Y. Both use font size 40.
    /// </summary>
    private const int SCORE_TEXT_POMERAJ_X = 190;

    private const int SCORE_TEXT_POMERAJ_Y = 53;

    private const int TIME_TEXT_POMERAJ_X = 115;

    private const int TIME_TEXT_POMERAJ_Y = 53;

    /// <summary>
    /// These share the 1200 speed, the 100-star cap and the 0.3 to 0.6 scale with the heart/anchor
    /// constants above, so both point effects match until one set is changed.
    /// </summary>
    private const float BRZINA_POMERANJA_POENA = 1200.0f;

    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;

    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    /// <summary>
    /// Public flags for the point, score and point-star animations. Other components can read or
    /// set them as well as this class.
    /// </summary>
    public bool animiranjePoena;

    public bool animiranjeScore;

    public bool animiranjeZvezdicaPoen;

    /// <summary>
    /// The point star effect runs 2 s with 0.03 s between neighbours, which allows about 66
    /// releases (2 / 0.03), under the 100-star cap. 0.003 s is the smallest gap named.
    /// </summary>
    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;

    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    /// <summary>
    /// Point stars spread 20 units in X and Y around the point display and fall at speed 10.
    /// </summary>
    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;

    private float timeOfAnimationScore;

    public GameObject slikaZaHint;

    public UnityEngine.UI.Button buttonZaHint = null;

    /// <summary>
    /// Unity UI's ColorBlock holds the state tints, such as normal, highlighted, pressed and
    /// disabled, of a Selectable like buttonZaHint.
    /// </summary>
    public UnityEngine.UI.ColorBlock theColor;

    public GameObject[] mustraHint;

    private GameObject hintHint;

    /// <summary>
    /// Eight hint stars on a circle of radius 50, each delayed 0.12 s after the previous one, so
    /// the last starts 0.84 s (7 × 0.12) after the first.
    /// </summary>
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;

    private const float KASNJENJE_ZVEZDICE = 0.12f;

    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;

    /// <summary>
    /// Index of the item the hint points at, plus the current hint charging time. Both are public.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;

    public float trenutnoVremePunjenjaHint;

    /// <summary>
    /// Start and end coordinates of the hint's movement, with timeOfAnimationHintTotal as its
    /// elapsed time.
    /// </summary>
    private float pocetnaPozicijaXHint;

    private float pocetnaPozicijaYHint;

    private float krajnjaPozicijaXHint;

    private float krajnjaPozicijaYHint;

    private float timeOfAnimationHintTotal;

    public bool hintUToku;

    /// <summary>
    /// Hint phase bounds: HINT1 is 2 s, HINT2 is derived as HINT1 + 3 = 5 s, and HINT3 is a fixed 7
    /// s. Raising HINT1 moves HINT2 with it but not HINT3, and any HINT1 above 4 would put HINT2
    /// past HINT3.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;

    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = UKUPNO_VREME_ANIMACIJE_HINT1 + 3.0f;

    /// <summary>
    /// One turn of a hint star takes 0.38 s.
    /// </summary>
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;

    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;

    public bool animiranjeNadjenogPredmeta;

    /// <summary>
    /// The zoom animation takes 0.5 s, and the zoom factor ranges from 1.0 (normal) to 2.0
    /// (MAX_ZUMIRANJE).
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

    private const float MIN_ZUMIRANJE = 1.0f;

    private const float MAX_ZUMIRANJE = 2.0f;

    /// <summary>
    /// Limits for chasing the hint across the screen: 150 units from the edge on each axis and a
    /// maximum shift of 1000.
    /// </summary>
    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;

    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;

    private const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;

    private float timeOfAnimationZoomIn;

    /// <summary>
    /// Three separate zoom flags. zumiranjeUkljucenoSkrivenaLokacija and
    /// zumiranjeUkljucenoSkriveneLokacije differ by a single word ending, so check which one is
    /// meant before changing either.
    /// </summary>
    public bool zumiranjeUkljuceno;

    public bool zumiranjeUkljucenoSkrivenaLokacija;

    public bool zumiranjeUkljucenoSkriveneLokacije;

    private float pozadinaCentarXOsaUvecan;

    private float pozadinaCentarYOsaUvecan;

    private float skrivenaPozadinaCentarXOsaUvecan;

    private float skrivenaPozadinaCentarYOsaUvecan;

    /// <summary>
    /// Current, previous and delta mouse coordinates on each axis, kept as separate floats rather
    /// than a Vector2.
    /// </summary>
    private float mousePosX;

    private float mousePosY;

    private float oldMousePosX;

    private float oldMousePosY;

    private float deltaMousePosX;

    private float deltaMousePosY;

    /// <summary>
    /// Largest distance on each axis from the screen centre to the object the hint points at.
    /// </summary>
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;

    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

	/// <summary>
	/// Leave-level dialog: the Yes and No buttons mirror at X -210 and 210 on Y -160, below the
	/// title at Y 150 and two rows at 30 and -30, all centred on X 0.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;

	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;

	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;

	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;

	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;

	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;

	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;

	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;

	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;

	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;

	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;

	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

	/// <summary>
	/// Elapsed time of the leave-level dialog animation, measured against the 0.25 s total above.
	/// </summary>
	private float timeOfAnimationLeaveCurrentLevel;

	/// <summary>
	/// Time's-up dialog, all on X 0: title at Y 200, four rows at 120, 60, -20 and -80, and Try
	/// Again at -190.
	/// </summary>
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0;

	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;

	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;

	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;

	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;

	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;

	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;

	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;

	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;

	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;

	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;

	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;

	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;

	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

	private float timeOfAnimationTimesUp;

	/// <summary>
	/// Level-finished panel: rows two to five form two columns at X -460 and 460, 60 apart in Y.
	/// The three result stars sit 100 apart at X -100, 0 and 100 on Y -75.
	/// </summary>
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;

	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;

	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;

	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;

	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;

	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;

	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;

	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;

	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;

	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;

	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;

	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;

	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;

	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;

	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;

	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;

	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;

	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

	private float timeOfAnimationLevelFinished;

    /// <summary>
    /// Watch-out box at X 687. Title and rows step down 60 at a time, from Y 240 to -20, with OK at
    /// -140.
    /// </summary>
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;

    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;

    private const float WATCH_OUT_OK_KOORDINATA_X = 687;

    private const float WATCH_OUT_OK_KOORDINATA_Y = -140;

    /// <summary>
    /// The arrow at (697, 420) shares X with TIME_KOORDINATA_X and sits 124 below the time display
    /// at Y 544. It moves with amplitude 20 at speed 10.
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;

    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;

    private const float WATCH_OUT_BRZINA_STRELICE = 10.0f;

    private const float AMPLITUDA_STRELICE = 20.0f;

    /// <summary>
    /// Current arrow position and its animation time, separate from the fixed start coordinates
    /// above.
    /// </summary>
    private float trenutnaPozicijaXWatchOutStrelica;

    private float trenutnaPozicijaYWatchOutStrelica;

    private float timeOfAnimationStrelica;

    private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;

    private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;

    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;

    private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;

    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;

    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;

    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;

    private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;

    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;

    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    private float timeOfAnimationWatchOut;

    /// <summary>
    /// Public flag for whether the watch-out panel is active.
    /// </summary>
    public bool watchOutJeAktiviran;

    /// <summary>
    /// Relaxed-mode box at X 517. The toggle sits 240 to its left at X 277, and the fifth row is
    /// shifted 50 right to X 567.
    /// </summary>
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517;

    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;

    private const float RELAXED_MODE_OK_KOORDINATA_X = 517;

    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;

    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277;

    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517;

    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;

    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517;

    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;

    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517;

    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;

    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517;

    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;

    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517;

    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;

    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567;

    private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

    private float timeOfAnimationRelaxedMode;

	/// <summary>
	/// Level-completed texts: the label at X -220 and the points at 225 share Y 125.
	/// LEVEL_COMPLETED_KOORDINATA is at (130, 125).
	/// </summary>
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130;

	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;

	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225;

	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

	private const float ZVEZDICA1_KOORDINATA_X = -200;

	private const float ZVEZDICA1_KOORDINATA_Y = 250;

	private const float ZVEZDICA2_KOORDINATA_X = -200;

	private const float ZVEZDICA2_KOORDINATA_Y = 250;

	private const float ZVEZDICA3_KOORDINATA_X = -200;

	private const float ZVEZDICA3_KOORDINATA_Y = 250;

	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220;

	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;

	/// <summary>
	/// Heart and anchor lines: labels at X -218 and numbers at X 270, at Y 65 and 5, 60 apart, like
	/// the rows of the level-finished panel.
	/// </summary>
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

	/// <summary>
	/// Score and time stars fade no lower than alpha 0.5 and follow a path of amplitude 500. Each
	/// lasts 1.5 s and they are released 0.1 s apart, so about 15 (1.5 / 0.1) are in flight at
	/// once.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;

	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;

	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

	/// <summary>
	/// One point per second. When points and time are moved, 4000 points and 400 time units are
	/// taken off per second, a 10 to 1 ratio between the two.
	/// </summary>
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;

	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;

	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	/// <summary>
	/// The three result stars grow to 1.1 times their size with alpha no lower than 0.5, over 0.5
	/// s.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f;

	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;

	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

	/// <summary>
	/// The heart and anchor lines animate their text over 1 s and their number over 0.5 s. The
	/// earned stars take 0.5 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

	/// <summary>
	/// Points for the completed level, with separate totals for timed and relaxed mode.
	/// </summary>
	private int brojPoenaIgracaLevelCompleted;

	private int brojPoenaIgracaLevelCompletedIzTimedMode;

	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;

	/// <summary>
	/// Running counts while points are moved: points transferred so far, the values shown in score
	/// and time, and the player's points taken from each.
	/// </summary>
	private int ukupanPrebaceniBrojPoena;

	private int brojPoenaKojiSePrikazujuUScore;

	private int vremeKojeSePrikazujeUTime;

	private int brojPoenaIgracaIzScore;

	private int brojPoenaIgracaIzTime;

	/// <summary>
	/// Points transfer is processed at most once per 0.01 s of accumulated time, which is held in
	/// the next field.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;

	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

	/// <summary>
	/// Index of the last star released from the score and from the time.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceScore;

	private int indexPoslednjeIspusteneZvezdiceTime;

	private bool animiranjeUTokuIzScore;

	private bool animiranjeUTokuIzTime;

	/// <summary>
	/// Elapsed times of the heart, anchor and star count animations that run down to zero.
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;

	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;

	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;

	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

	/// <summary>
	/// Flag for waiting on the points display, and the time left before the next star leaves the
	/// time display.
	/// </summary>
	private bool cekamoPrikazPoena;

	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	/// <summary>
	/// Up to 300 stars from the score and 1000 from the time. Each starts where its display sits,
	/// because the POCETNA coordinates equal SCORE_ and TIME_KOORDINATA (-697 and 697 at Y 544).
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;

	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

	/// <summary>
	/// Upper bound of 20000 for the frame counter indexZaCekanje.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;

	private int indexZaCekanje;

	/// <summary>
	/// The empty-click marker grows from size 0 and alpha 0 over 0.4 s. Separate coordinates are
	/// kept for the main view and the hidden location.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;

	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;

	private float klikUPraznoKoordinataX;

	private float klikUPraznoKoordinataY;

	private float klikUPraznoSkriveneLokacijeKoordinataX;

	private float klikUPraznoSkriveneLokacijeKoordinataY;

	private float timeOfAnimationKlikUPrazno;

	private bool animacijaUTokuKlikUPrazno;

	/// <summary>
	/// Public GameObject templates whose names start with mustra, serialized by Unity and set in
	/// the Inspector. The array fields hold several objects for one element, such as mustraPredmeti
	/// and mustraPredmetiCeli for items.
	/// </summary>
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



    /// <summary>
    /// Private references to objects shown in the level, not visible in the Inspector. Several come
    /// in pairs whose ...SkrivenaLokacija twin is a separate object for the hidden location.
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

	/// <summary>
	/// Three ghost stars and three filled stars for items, hearts and anchors, matching the three
	/// LEVEL_FINISHED_ZVEZDICA positions.
	/// </summary>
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
    /// Image, toggle and script references for the timed/relaxed mode choice, all public and set in
    /// the Inspector.
    /// </summary>
    public GameObject slikaZaLevelTimedRelaxedMode;

    public UnityEngine.UI.Toggle levelTimedRelaxedModeToggle = null;

    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript = null;



	/// <summary>
	/// Empty-click objects for the main view and for the hidden location.
	/// </summary>
	private GameObject klikUPrazno;

	private GameObject klikUPraznoSkriveneLokacije;

    public GameObject levelFinishedSlikaZaPrikazSlike;

    public Text levelFinishedIspisTextaYouGotAPicture = null;

    /// <summary>
    /// In the picture-received panel, OK at X 307 and the text at X -332 share Y -178. It zooms in
    /// and out over 0.3 s.
    /// </summary>
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    private float timeOfAnimationLevelFinishedDobijenaSlika;

    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;

    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    private GameObject levelFinishedDobijenaSlikaPozadina;

    private GameObject levelFinishedDobijenaSlikaOK;

    // ********************************************************************************************
    // ********************************************************************************************
    // ********************** PP - Prikazivanje Skrivene Pozadine za Point Pression ***************
    // ********************************************************************************************
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// After 20 s the hidden background is shown by releasing 10 stars 0.02 s apart, about 0.2 s in
    /// all. The elapsed-time field below counts toward the 20 s.
    /// </summary>
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
    // ********************************************************************************************
    // ********************************** KRAJ ****************************************************
    // ********************************************************************************************
    // ********************************************************************************************



    private const float MAX_OSVETLJENJE = 1.0f;
    /// <summary>
    /// Brightness range from 0 to 1.
    /// </summary>
    private const float MIN_OSVETLJENJE = 0.0f;
    /// <summary>
    /// An animal name gets 450 units at 20 per letter, room for 22 letters. Ships get 400 at 20,
    /// room for 20 letters.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450.0f;

    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60; // iz tehnickih razloga 120 nema jer se u main game prebacuju sledeci nivoi.

    /// <summary>
    /// The previous and next arrows sit at X -870 and 870, symmetric about X 0. The ship arrows use
    /// the same values.
    /// </summary>
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;

    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;

    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    /// <summary>
    /// jer tu postavljam i strelice.
    /// </summary>
    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;

    /// <summary>
    /// jer tu postavljam i strelice.
    /// </summary>
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 180 animals = 12 per page × 15 pages. Ships: 60 = 12 × 5. Changing any of these three
    /// constants means changing the others to match.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;

    private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;

    private const int BROJ_LISTOVA_ZIVOTINJA = 15;

    /// <summary>
    /// Each animal name is shown 140 units below its picture.
    /// </summary>
    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;

    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    private const float UVECANJE_ZIVOTINJE = 1.0f;

    /// <summary>
    /// Twelve animal slots in two blocks. The left block uses X -640/-260 and the right block
    /// 250/630, each pair 380 apart, in rows at Y 340, 40 and -260, 300 apart. Slots 0-5 fill the
    /// left block row by row, and 6-11 the right.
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
    /// Active album page for animals, with the elapsed time of its fade-in.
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

    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;

    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;

    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;

    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    /// <summary>
    /// jer tu postavljam i strelice.
    /// </summary>
    private const int BRODOVI_BACK_POZICIJA_X = -5;

    /// <summary>
    /// jer tu postavljam i strelice.
    /// </summary>
    private const int BRODOVI_BACK_POZICIJA_Y = -500;

    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;

    private const int BROJ_BRODOVA_PO_STRANICI = 12;

    private const int BROJ_LISTOVA_BRODOVA = 5;

    private const int POMERAJ_IMENA_BRODOVA_X = 0;

    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    private const float UVECANJE_BRODOVA = 1.0f;

    /// <summary>
    /// Ship slots follow the animal layout: X -650/-250 and 240/640, each pair 400 apart, in rows
    /// at Y 330, 30 and -270.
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
    /// Active album page for ships, with the elapsed time of its fade-in.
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

    /// <summary>
    /// Public object for drawing ship names, paired with slikaZaIspisImenaZivotinja for animal
    /// names.
    /// </summary>
    public GameObject slikaZaIspisImenaBrodova;

}
