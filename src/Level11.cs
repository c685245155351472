/*
 * Declares the shared state of one level scene as a partial MonoBehaviour. It holds screen and
 * panel layout coordinates, animation durations and counts, prefab references, runtime object
 * holders, and the timers and flags that animations read and advance. No method appears here.
 * Because the class is partial, every field is visible to the rest of the class, and the private
 * timers and flags keep their values for as long as the component lives. Public fields are
 * serialized by Unity, so values set in the Inspector on the scene object take effect in place of
 * these initializers.
 */
using UnityEngine;
using UnityEngine.UI;       //koristice se za pristup UI klasama

public partial class Level11 : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every Level11 instance and survives scene reloads that
    /// destroy the component. Nothing here assigns it.
    /// </summary>
    public static string docpath;

    public Camera kameraZaSkrivenuPozadinu;    //kamera koja se koriste za ispis slike skrivene iza mape

    /// <summary>
    /// 2048 by 1152 is a 16:9 area. Positions elsewhere in this class range over negative and
    /// positive values in these units.
    /// </summary>
    public const float SIRINA_EKRANA = 2048f;    //sirina ekrana u unity-ju
    public const float VISINA_EKRANA = 1152;    //visina ekrana u unity-ju

    /// <summary>
    /// 1024 by 768 is 4:3, so the hidden background has a different shape from the 16:9 screen.
    /// Anything that scales between the two must treat the axes separately.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768;   //VISINA_EKRANA *((1.0f)/1.5f);
    public const float SIRINA_SKRIVENE_POZADINE = 1024;    //SIRINA_EKRANA *((1.0f)/2.0f);

    /// <summary>
    /// 10000 lies far outside the 2048-unit screen width. Whatever sits at this camera position
    /// stays apart from the main scene's coordinates.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
    /// <summary>
    /// These are public and serialized, unlike the constants above, so the Inspector can change
    /// them. They are stored separately from the fixed starting position.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    public GameObject slikaZaIspisPredmeta;
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;
    public GameObject slikaZaOstaleTextoveULevelu;
    /// <summary>
    /// Text components from UnityEngine.UI. They are filled in through the Inspector like the other
    /// public references.
    /// </summary>
    public Text textScore;
    public Text textTime;

    /// <summary>
    /// The completed-level texts below come in label and number pairs for hearts and anchors. Their
    /// matching coordinates sit further down as TEXT_LEVEL_COMPLETED constants.
    /// </summary>
    public GameObject slikaZaTextLevelCompleted;
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;
    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;
    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;

    //slika za meni u levelu    
    public GameObject slikaZaMenijeULevelu;
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    public Image[] images;

    private RaycastHit2D[] hits;  //straszi nacin za hendlovanje klik na objekat

    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000; // podaci o progresu igraca. Mapa sa trenutnim nivoima ima mogucnot da naucuje 8000 bajtova

    /// <summary>
    /// Same magnitude as VISINA_EKRANA but typed int, so arithmetic with it stays integral unless
    /// mixed with a float.
    /// </summary>
    private const int VISINA_KAMERE = 1152; //ona je tik ispred pozadine
    
    //konastne za prikaz podataka o progresu igraca
    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// The total splits exactly as 30 in the main picture plus 10 in the second one.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// The sought total splits as 12 in the main picture plus 3 in the second one, so changing
    /// either part means changing this sum.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;  //svaki put se nasumicno bira koji od 6 treba da se trazi u licu levela
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    /// <summary>
    /// Public strings are serialized, so each scene supplies its own text in the Inspector. This
    /// leaves the class free of hard-coded display wording.
    /// </summary>
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

    public string stringZaLokalizacijuHiljada;

    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;

    //pocetne pozicije trka u ovom scriptu
    //za pozadinu
    private const int POZADINA_KOORDINATA_X = 0;
    private const int POZADINA_KOORDINATA_Y = 0;

    //za podlogu za hint
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

    //za podlogu za predmete
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    //za hint
    private const int HINT_KOORDINATA_X = -923;
    private const int HINT_KOORDINATA_Y = -485;

    //za back to main menu
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    //za zoom in
    private const int ZOOM_IN_KOORDINATA_X = 928;
    private const int ZOOM_IN_KOORDINATA_Y = -460;

    //za score
    private const int SCORE_KOORDINATA_X = -697;
    private const int SCORE_KOORDINATA_Y = 544;

    //za time
    private const int TIME_KOORDINATA_X = 697;
    private const int TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// Unscaled centres of the main and hidden backgrounds. The matching "Uvecan" fields further
    /// down hold the centres used while zoomed.
    /// </summary>
    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;

    private float skrivenaPozadinaCentarXOsa;
    private float skrivenaPozadinaCentarYOsa;

    //koordinate porta ka skrivenoj pozadine
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    /// <summary>
    /// Current position of the port, kept apart from the fixed port coordinates above so the start
    /// values are not lost while it moves.
    /// </summary>
    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    //za skrivenu pozadinu
    private float aktuelnaPozicijaXSkrivenePozadine;
    private float aktuelnaPozicijaYSkrivenePozadine;
    private float pocetnaPozicijaXSkrivenePozadine;
    private float pocetnaPozicijaYSkrivenePozadine;

    /// <summary>
    /// Also a mutable field despite constant-style naming.
    /// </summary>
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    public bool skrivenaPozadinaAktivna;

    //randomizovane zvezdice skrivene pozadine
    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    /// <summary>
    /// A star lasts 1.5 s and the fade point is at 1 s, leaving 0.5 s for fading.
    /// VREME_KADA_POCINJE_GASENJE_ZVEZDICE must stay below this total.
    /// </summary>
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
    /// <summary>
    /// A wait between 0.05 and 0.1 s gives between 20 and 10 stars per second.
    /// </summary>
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;     //randomulovano na delta vreme
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;     //randomulovano na delta vreme
    /// <summary>
    /// Scale is drawn from 0.35 to 0.55, so the largest star is about 1.57 times the smallest.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;  //moze i u odnosu na velicinu od koje krece
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    /// <summary>
    /// The MIN value here is larger than the MAX value (3 against 2), so any code that depends on
    /// their order must allow for this.
    /// </summary>
    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// Elapsed time since the last star and the randomly chosen wait before the next one. Comparing
    /// the two decides when another star is released.
    /// </summary>
    private float protekloVremeOdPrethodneIspusteneZvezdice;
    private float vremeCekanjaDoNaredneZvezdice;

    /// <summary>
    /// Remaining time is kept twice: as a float that can hold fractions of a second and as a public
    /// int.
    /// </summary>
    private int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    private float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;


    /// <summary>
    /// At 22 units per letter, 420 units fit about 19 characters (420 / 22 = 19.09).
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;    //moze da se izmeni u zavisnosti od toga da li koristimo mobilni ili desktop
    private const float PROSECNA_SIRINA_SLOVA = 22f;    //moze da se izmeni u zavisnosti od toga da li koristimo mobilni ili desktop
    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;  //predpostavljamo da mogutu da se koriste ekrani od 680 do 4000 u x-u (kod foldovanihj uredjai moze biti i vise od 4000)

    /// <summary>
    /// Every fade length in this group is 0.25 s, so changing one alone makes their timing differ.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f; //sekundi
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f; //sekundi

    private const float TOTAL_TIME_OF_ANIMATION = 0.25f; //sekundi

    private float timeOfAnimationFadeIn = 0f;
    private float timeOfAnimationFadeInSkrivenaPozadina = 0f;

    /// <summary>
    /// The sign panel fades in over 0.3 s, slightly longer than the 0.25 s fades above.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    //slikca za progress igraca za ovaj level
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;
    /// <summary>
    /// Per-level progress counts. They start at 0, the default for int fields.
    /// </summary>
    private int brojNadjenihPredmetaUOvomLevelu;
    private int brojNadjenihSrcaUOvomLevelu;
    private int brojAnimiranihZivotinjaUOvomLevelu;
    private int brojNadjenihSidraUOvomLevelu;

    //pocetne pozicije trka u ovom scriptu
    private const float ZIVOTINJA_KOORDINATA_X = -735;
    private const float ZIVOTINJA_KOORDINATA_Y = -500;

    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735; //nije -736 posto bi tada pozicija XWidth zivotinje bila je0 (desio bi se problem)
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

    private const float BROD_KOORDINATA_X = 735;
    private const float BROD_KOORDINATA_Y = -500;

    private const float ALBUM_BROD_KOORDINATA_X = 734; //nije 735 posto bi tada pozicija XWidth zivotinje bila je0 (desio bi se problem)
    private const float ALBUM_BROD_KOORDINATA_Y = -492;


    /// <summary>
    /// Same value as BRZINA_POMERANJA_POENA, and the scale limits that follow also repeat the
    /// point-animation ones, so the two sets look identical.
    /// </summary>
    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f; //genarlno je 1000 ali nekad moze biti bitno i ubrzati
    /// <summary>
    /// A cap on the number of stars shown for each point, which bounds the star count however large
    /// the points are.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;  //kolko zvedica se prikazuje u animaciji kada se povecava ukupan broj poena za svaki poen
    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;  //moze i u odnosu na velicinu od koje krece
    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// The three animal phases last 0.3, 2 and 0.3 s, a total of 2.6 s if they run one after
    /// another.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;



    /// <summary>
    /// The ship phases use the same 0.3, 2 and 0.3 s lengths as the animal phases.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

    /// <summary>
    /// One flag and one timer for each of the three ship phases.
    /// </summary>
    private bool animacija1BrodovaUToku;
    private bool animacija2BrodovaUToku;
    private bool animacija3BrodovaUToku;

    private bool otpoceloAnimiranjeBroda;
    private float timeOfAnimation1Brodova;
    private float timeOfAnimation2Brodova;
    private float timeOfAnimation3Brodova;

    //za prikaz poena u gore desnom uglu
    private const int SCORE_VELICINA_FONTA = 40;
    private const int TIME_VELICINA_FONTA = 40;

    /// <summary>
    /// Score and time text share a vertical offset of 53 but differ horizontally (190 against 115).
    /// </summary>
    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;

    private const int TIME_TEXT_POMERAJ_X = 115;
    private const int TIME_TEXT_POMERAJ_Y = 53;

    private const float BRZINA_POMERANJA_POENA = 1200f; //genarlno je 1000 ali nekad moze biti bitno i ubrzati
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
    /// <summary>
    /// The star cap applies per point and does not limit the total.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;  //kolko zvedica se prikazuje u animaciji kada se povecava ukupan broj poena za svaki poen
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;  //moze i u odnosu na velicinu od koje krece
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;



    /// <summary>
    /// Public flags that report whether point, score and star animations are running.
    /// </summary>
    public bool animiranjePoena;      //da li smo u toku izvrsavanja animacije za prikaz poena

    public bool animiranjeScore;

    public bool animiranjeZvezdicaPoen;

    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
    /// <summary>
    /// Random pauses between point stars use steps of 0.03 s with a floor of 0.003 s.
    /// </summary>
    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;   //delta time za random iscrtavanje zvezdica

    /// <summary>
    /// Stars start within 20 units of the point on each axis and fall at a speed of 10.
    /// </summary>
    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    private float timeOfAnimationScore;

    //za hint
    public GameObject slikaZaHint;
    public Button buttonZaHint;
    /// <summary>
    /// A Unity ColorBlock holds a button's tint colours for its normal, highlighted, pressed,
    /// selected and disabled states.
    /// </summary>
    public ColorBlock theColor;
    /// <summary>
    /// Arrays of "mustra" prefabs hold several variants of one element. Their lengths and order are
    /// set in the Inspector.
    /// </summary>
    public GameObject[] mustraHint;
    private GameObject hintHint;
    /// <summary>
    /// Eight stars spaced evenly around the 50-unit circle would sit 45 degrees apart (360 / 8).
    /// </summary>
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;  //moze da se menja
    /// <summary>
    /// A 0.12 s delay across eight stars gives 7 gaps, which puts the last one 0.84 s after the
    /// first.
    /// </summary>
    private const float KASNJENJE_ZVEZDICE = 0.12f;
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;

    //za hint
    public int redniBrojPredmetaNaKojiPokazujeHint;
    public float trenutnoVremePunjenjaHint;
    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;
    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;
    private float timeOfAnimationHintTotal;
    public bool hintUToku;

    /// <summary>
    /// The three hint durations are 2, 5 and 7 s. The turn time of 0.38 s sits between the second
    /// and third.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
    public bool animiranjeNadjenogPredmeta;


    //za zoom-ovanje
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    /// <summary>
    /// Zoom scale runs from 1 (none) to 2 (double size) over 0.5 s.
    /// </summary>
    private const float MIN_ZUMIRANJE = 1f;
    private const float MAX_ZUMIRANJE = 2f;
    /// <summary>
    /// When the hint target is within 150 units of an edge the view moves toward it, and a single
    /// move is capped at 1000 units.
    /// </summary>
    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
    
    private float timeOfAnimationZoomIn;
    /// <summary>
    /// Three separate zoom flags, two with nearly identical names (SkrivenaLokacija and
    /// SkriveneLokacije). They are distinct fields and do not alias each other.
    /// </summary>
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    /// <summary>
    /// Centres used while zoomed, paired with the unscaled centres declared earlier.
    /// </summary>
    private float pozadinaCentarXOsaUvecan;
    private float pozadinaCentarYOsaUvecan;

    private float skrivenaPozadinaCentarXOsaUvecan;
    private float skrivenaPozadinaCentarYOsaUvecan;

    /// <summary>
    /// Current, previous and delta mouse positions are stored per axis as floats.
    /// </summary>
    private float mousePosX;
    private float mousePosY;

    private float oldMousePosX;
    private float oldMousePosY;

    private float deltaMousePosX;
    private float deltaMousePosY;

    /// <summary>
    /// Largest distance on each axis from the screen centre to the object the hint points to.
    /// </summary>
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    //leaveCurrentLevel
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210f;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;

    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210f;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
    /// <summary>
    /// The title is at 150, and the two text rows sit at 30 and -30, 60 units apart.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

    /// <summary>
    /// 0.25 s, the same length as the other dialog animations.
    /// </summary>
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    /// <summary>
    /// Each dialog has its own elapsed-time field, all starting at 0.
    /// </summary>
    private float timeOfAnimationLeaveCurrentLevel = 0f;


    //timesUp
    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;

    /// <summary>
    /// Try Again is centred at -190 below the panel centre.
    /// </summary>
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;
    
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
    /// <summary>
    /// The rows fall from 200 to -80 in steps of 80, 60, 80 and 60.
    /// </summary>
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;

    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;

    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;

    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;

    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    private float timeOfAnimationTimesUp = 0f;

    //levelFinished
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;

    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;

    /// <summary>
    /// Three stars in a row at y = -75, spaced 100 apart (x = -100, 0, 100).
    /// </summary>
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    private float timeOfAnimationLevelFinished = 0f;

    //watchOut
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;

    private const float WATCH_OUT_OK_KOORDINATA_X = 687;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140;

    /// <summary>
    /// The arrow's spot is 10 units right of the panel column (697 against 687) and near the top at
    /// y = 420.
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;

    /// <summary>
    /// A speed of 10 and an amplitude of 20, kept with the arrow's current position and its own
    /// timer.
    /// </summary>
    private const float WATCH_OUT_BRZINA_STRELICE = 10;
    private const float AMPLITUDA_STRELICE = 20;
    private float trenutnaPozicijaXWatchOutStrelica;
    private float trenutnaPozicijaYWatchOutStrelica;
    private float timeOfAnimationStrelica = 0f;

    /// <summary>
    /// The rows descend from 240 by 80 and then by 60 each step.
    /// </summary>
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
    private float timeOfAnimationWatchOut = 0f;

    /// <summary>
    /// Public flag for whether the watch-out panel is active.
    /// </summary>
    public bool watchOutJeAktiviran;

    //relaxedMode
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;

    private const float RELAXED_MODE_OK_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;

    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277f;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;

    /// <summary>
    /// The rows run 200, 140, 60, 0 and -80.
    /// </summary>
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
    private float timeOfAnimationRelaxedMode = 0f;
    

    //levelFinished levelCompleted

    //level completed
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
    private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;

    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225f;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;
    
    /// <summary>
    /// All three numbered stars share the same start spot (-200, 250).
    /// </summary>
    private const float ZVEZDICA1_KOORDINATA_X = -200f;
    private const float ZVEZDICA1_KOORDINATA_Y = 250f;

    private const float ZVEZDICA2_KOORDINATA_X = -200f;
    private const float ZVEZDICA2_KOORDINATA_Y = 250f;

    private const float ZVEZDICA3_KOORDINATA_X = -200f;
    private const float ZVEZDICA3_KOORDINATA_Y = 250f;

    /// <summary>
    /// The labels sit at x of about -220 and their numbers at 270, on rows 125, 65 and 5, spaced 60
    /// apart.
    /// </summary>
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
    /// Score and time stars each last 1.5 s, fading no lower than alpha 0.5 along a path of
    /// amplitude 500.
    /// </summary>
    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    /// <summary>
    /// A 0.1 s gap means at most 10 stars start per second. Over a 1.5 s life, up to 15 can be
    /// visible at once.
    /// </summary>
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    /// <summary>
    /// At these rates one second moves 4000 points and 400 time units, a 10 to 1 ratio.
    /// </summary>
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    /// <summary>
    /// The numbered stars enlarge to 1.1 and dim to alpha 0.5 within 0.5 s.
    /// </summary>
    private const float UVECANJE_ZVEZDICE123 = 1.1f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    /// <summary>
    /// The label animation takes 1 s and the number animation 0.5 s.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

    /// <summary>
    /// Level points are tracked in total and also split by the timed and relaxed modes.
    /// </summary>
    private int brojPoenaIgracaLevelCompleted; //poeni dobijeni za celu igricu
    private int brojPoenaIgracaLevelCompletedIzTimedMode;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;

    /// <summary>
    /// Running counters for points already moved and for the score and time values currently
    /// displayed.
    /// </summary>
    private int ukupanPrebaceniBrojPoena;
    private int brojPoenaKojiSePrikazujuUScore;
    private int vremeKojeSePrikazujeUTime;

    private int brojPoenaIgracaIzScore;
    private int brojPoenaIgracaIzTime;

    /// <summary>
    /// A minimum gap of 0.01 s allows at most 100 transfer steps per second.
    /// </summary>
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;    //ovo je u sekundama
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

    /// <summary>
    /// Indexes of the last star released from score and from time, with a flag for each source.
    /// </summary>
    private int indexPoslednjeIspusteneZvezdiceScore;
    private int indexPoslednjeIspusteneZvezdiceTime;

    private bool animiranjeUTokuIzScore;
    private bool animiranjeUTokuIzTime;

    /// <summary>
    /// Timers for the label, number and star reveals, with a flag for waiting on the points
    /// display.
    /// </summary>
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
    private bool cekamoPrikazPoena;

    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    /// <summary>
    /// The score star cap is 300 and the time star cap is 1000. Both start points match the score
    /// and time display coordinates exactly.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;

    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

    //za cekanja
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    private int indexZaCekanje;

    //kliknutoUPrazno

    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    /// <summary>
    /// Separate click coordinates are kept for the main scene and the hidden location.
    /// </summary>
    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;

    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;

    private float timeOfAnimationKlikUPrazno;
    private bool animacijaUTokuKlikUPrazno;

    //javno poznate promenljive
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

    /// <summary>
    /// Point prefabs come as an array of variants, alongside a single point-star prefab.
    /// </summary>
    public GameObject[] mustraPrikazPoena;
    public GameObject mustraZvezdicaPoen;

    //za zivotinje i brodove
    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;
    public GameObject[] mustraPrikazSidraZaBrodove;

    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;

    /// <summary>
    /// The dialog prefabs below follow one pattern: a single background plus arrays of button
    /// variants.
    /// </summary>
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

    //prazni objekti za potrebe cuvanja pozicije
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
    /// Each level-finished star has a "Ghost" holder as well as the star itself.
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
    /// <summary>
    /// The relaxed-mode toggle exists only in a "SkrivenaLokacija" form, unlike the pad and OK
    /// button beside it.
    /// </summary>
    private GameObject relaxedModeToggleSkrivenaLokacija;

    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;

    /// <summary>
    /// Public reference to a LevelTimedRelaxedModeScript instance, alongside the toggle and image
    /// for the same mode.
    /// </summary>
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    private GameObject klikUPrazno;
    private GameObject klikUPraznoSkriveneLokacije;

    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;


    /// <summary>
    /// OK and the text share y = -178, with OK at x = 307 and the text at x = -332.
    /// </summary>
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;

    /// <summary>
    /// The picture zooms in and out over 0.3 s, tracked by the timer below.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    private float timeOfAnimationLevelFinishedDobijenaSlika;

    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    private GameObject levelFinishedDobijenaSlikaPozadina;
    private GameObject levelFinishedDobijenaSlikaOK;




    //promenljive za pocetni prikaz random po sceni sa skrivenom pozadinom na ovom nivou na kojo smo samo poruzili mapu (a nismo je razmotali ili samo rotirali)

    //stvari za prozivoljan prikaz dela skrivene pozadine(bez informacija o lokaciji (pune je tamna mapa sa svetlim tackama))
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// 20 s is the wait before showing the hidden background again.
    /// </summary>
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;  //NIJE SE POKAZALA MAPA
    /// <summary>
    /// Ten stars released 0.02 s apart span 0.18 s from the first to the last (9 gaps).
    /// </summary>
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    /// <summary>
    /// Lighting is bounded between 0 and 1.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1.0f;
    private const float MIN_OSVETLJENJE = 0.0f;
    
    /// <summary>
    /// At 20 units per letter, 450 units fit 22.5 characters.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;  //moze da se izmeni u zavisnosti od toga da li koristimo mobilni ili desktop
    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;  //moze da se izmeni u zavisnosti od toga da li koristimo mobilni ili desktop

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// The map holds 60 levels, half of UKUPAN_BROJ_NIVOA (120).
    /// </summary>
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
    /// <summary>
    /// The previous and next arrows mirror each other at x = -870 and x = 870. Back sits near the
    /// bottom centre at (-5, -500).
    /// </summary>
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// The animal album holds 180 entries: 12 per page across 15 pages, so 12 * 15 = 180. Changing
    /// one of these three values needs the other two adjusted.
    /// 6 * 30 = 180 is the number of album entries. It bounds the loops over zivotinjeAlbum and
    /// zivotinjeAlbumSilueta, so both arrays need at least this many elements. It also matches the
    /// name indices 0 to 179.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_ZIVOTINJA = 15;

    /// <summary>
    /// Each name is drawn 140 units below its image and not shifted sideways.
    /// </summary>
    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    /// <summary>
    /// A factor of 1 leaves the animal images at their own size.
    /// </summary>
    private const float UVECANJE_ZIVOTINJE = 1;

    /// <summary>
    /// The twelve slots form two pages of 2 columns by 3 rows. Within a page the columns are 380
    /// apart and the rows 300 apart (340, 40, -260).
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


    /// <summary>
    /// The right page mirrors the left at x = 250 and x = 630, keeping the same 380 column gap and
    /// the same rows.
    /// </summary>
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

    //za blokiranje iscrtavanja slike zivotinje
    private int aktivnaStranicaZivotinje;  //u kojoj je stranici mape album zivotinja da bi moglo da se ispisuju same zivotinje na toj stranici
    private float timeOfAnimationPrikazZivotinja = 0f;

    //javne promenljive
    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;

    /// <summary>
    /// Runtime holders for the pad, arrows and back button created from the prefab arrays above.
    /// </summary>
    private GameObject podlogaZaPrikazZivotinja;
    private GameObject zivotinjeStrelicaPrevious;
    private GameObject zivotinjeStrelicaNext;
    private GameObject zivotinjeBack;

    public GameObject slikaZaIspisImenaZivotinja;



    /// <summary>
    /// At 20 units per letter, 400 units fit 20 characters.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;  //moze da se izmeni u zavisnosti od toga da li koristimo mobilni ili desktop
    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;  //moze da se izmeni u zavisnosti od toga da li koristimo mobilni ili desktop

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    /// <summary>
    /// The arrow and back positions are identical to the animal album's.
    /// </summary>
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 60 = 12 per page times 5 pages. Changing one of the three values means adjusting the other
    /// two.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_BRODOVA = 5;

    private const int POMERAJ_IMENA_BRODOVA_X = 0;
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    /// <summary>
    /// A factor of 1 leaves the ship images at their own size.
    /// </summary>
    private const float UVECANJE_BRODOVA = 1;

    /// <summary>
    /// The ship grid uses columns 400 apart (-650, -250) and rows at 330, 30 and -270. This shifts
    /// it 10 units from the animal grid.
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


    /// <summary>
    /// The right page uses x = 240 and x = 640 with the same rows as the left.
    /// </summary>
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

    //za blokiranje iscrtavanja slike broda
    private int aktivnaStranicaBrodova;  //u kojoj je stranici mape album brodova da bi moglo da se ispisuju sami brodovi na toj stranici
    private float timeOfAnimationPrikazBrodova = 0f;

    //javne promenljive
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
    /// The ship names are drawn onto this image, just as the animal names use their own image.
    /// </summary>
    public GameObject slikaZaIspisImenaBrodova;

}
