/*
 * Holds the layout, timing and state for a grid-matching mini game component, plus the entry
 * points that configure and start a level. The board is an 11 by 9 grid of 99 cells drawn from 15
 * element kinds. Up to 8 target sequences of 5 to 7 elements each are tracked alongside it. Every
 * on-screen position is derived from a 2048 by 1152 camera frame centred on the origin. Parallel
 * arrays store per-object animation state for cell points, circled and crossed-out sequences, and
 * the score and time stars. A caller sets the level with PostaviBrojLevelaIOstaleParametre, which
 * can shorten the timed-mode total, and then calls InitLevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Diagnostics.Tracing;

public partial class MiniGame24 : MonoBehaviour
{
    public  GameObject slikaZaOstaleTextoveULevelu;
    /// <summary>
    /// Static, so one value is shared by every instance of this component rather than stored per
    /// object; nothing in this class assigns it.
    /// </summary>
    public static string docpath;

    /// <summary>
    /// Public Text fields like these are serialized by Unity and set in the Inspector; nothing in
    /// this class assigns them.
    /// </summary>
    public UnityEngine.UI.Text textScore;
    public UnityEngine.UI.Text textTime;

    /// <summary>
    /// Paired with the serialized string on the next line, which is kept as a separate field from
    /// the Text that shows it.
    /// </summary>
    public UnityEngine.UI.Text textZaObjasnjenjeRedosledCitanja;
    public  string stringZaObjasnjenjeRedosledaCitanja;

    //Papiri za scenu Level Completed
    public  GameObject slikaZaTextLevelCompleted;
    public UnityEngine.UI.Text textLevelCompletedPoints;
    public UnityEngine.UI.Text textLevelCompletedTextPoints;

    //Papiri za scenu Menu
    public GameObject slikaZaMenijeULevelu;

    //Promnljive iz utiti
    public UnityEngine.UI.Image[] images;
    /// <summary>
    /// Declared without an initializer, so it stays null until something assigns it.
    /// </summary>
    private RaycastHit2D[] hits;

    //opste konstante
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
    /// <summary>
    /// Camera height and width are both even, so the halves used below divide exactly: 576 and
    /// 1024, with no integer truncation.
    /// </summary>
    private const int VISINA_KAMERE = 1152;
    private const int SIRINA_KAMERE = 2048;
    private const int UKUPAN_BROJ_NIVOA = 120;
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    public  string stringZaLokalizacijuHiljada;
    public  string stringTimeDveTacke;
    public string stringRELAXED;

    //konstante za mini igre
    private const int POZADINA_KOORDINATA_X = 0;
    private const int POZADINA_KOORDINATA_Y = 0;
    /// <summary>
    /// Positions are offsets from the screen centre: X = 1024 - 96 = 928 and Y = -576 + 32 = -544,
    /// which puts this control near the bottom-right corner.
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = SIRINA_KAMERE / 2 - 96;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -VISINA_KAMERE / 2 + 32;
    /// <summary>
    /// Resolves to (-889, 544). POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE uses the same pair, so score
    /// stars start where the score display sits.
    /// </summary>
    private const int SCORE_KOORDINATA_X = -SIRINA_KAMERE / 2 + 135;
    private const int SCORE_KOORDINATA_Y = VISINA_KAMERE / 2 - 32;
    /// <summary>
    /// Resolves to (889, 544), mirroring the score position across the vertical centre line; the
    /// time-star start point uses the same pair.
    /// </summary>
    private const int TIME_KOORDINATA_X = SIRINA_KAMERE / 2 - 135;
    private const int TIME_KOORDINATA_Y = VISINA_KAMERE / 2 - 32;
    /// <summary>
    /// Centred horizontally on the same top row as score and time, at Y = 544.
    /// </summary>
    private const int SKIP_KOORDINATA_X = 0;
    private const int SKIP_KOORDINATA_Y = VISINA_KAMERE / 2 - 32;
    /// <summary>
    /// Resolves to (-750, 430), with its text offset by (110, 53) per the two constants below.
    /// </summary>
    private const int REDOSLED_CITANJA_KOORDINATA_X = -SIRINA_KAMERE / 2 + 274;
    private const int REDOSLED_CITANJA_KOORDINATA_Y = VISINA_KAMERE / 2 - 146;
    private const int REDOSLED_CITANJA_TEXT_POMERAJ_X = 110;
    private const int REDOSLED_CITANJA_TEXT_POMERAJ_Y = 53;


    /// <summary>
    /// Resolves to (-889, 524), 20 units below the score position; that gap equals
    /// UKUPAN_POMERAJ_POENA.
    /// </summary>
    private const int KRAJNJA_KOORDINATA_X_PRIKAZ_POENA = -SIRINA_KAMERE / 2 + 135;
    private const int KRAJNJA_KOORDINATA_Y_PRIKAZ_POENA = VISINA_KAMERE / 2 - 52;

    public int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    /// <summary>
    /// A float copy of remaining time, kept beside the public int on the line above; the two are
    /// separate fields.
    /// </summary>
    private float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;

    private float timeOfAnimationFadeIn;

    /// <summary>
    /// Both this and UKUPNO_VREME_ANIMIRANJA_FADE_IN are 0.25, so the two durations currently
    /// match.
    /// </summary>
    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

    /// <summary>
    /// Number of distinct element kinds a cell can hold, with a grid of 11 columns and 9 rows.
    /// </summary>
    private const int BROJ_RAZLICITIH_ELEMENATA = 15;
    private const int BROJ_KOLONA = 11;
    private const int BROJ_REDOVA = 9;

    /// <summary>
    /// Target sequences are 5 to 7 elements long; every per-element sequence array below is sized
    /// for the maximum of 7.
    /// </summary>
    private const int MIN_BROJ_ELEMENATA_KOJI_SE_TRAZE = 5;
    private const int MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE = 7;

    private const int BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE = 8;

    private const int SIRINA_POLJA = 100;
    private const int VISINA_POLJA = 100;

    /// <summary>
    /// 11 * 9 = 99, the length of every per-cell array below.
    /// </summary>
    private const int BROJ_ELEMENATA = BROJ_KOLONA * BROJ_REDOVA;

    /// <summary>
    /// Colour multipliers: 0.5 for a dimmed element and 1.0 for one at full brightness.
    /// </summary>
    private const float COLOR_ZATAMNJEN = 0.5f;
    private const float COLOR_OSVETLJEN = 1.00f;

    /// <summary>
    /// Screen position of grid element zero; with 100 by 100 cells the other cells lie at whole
    /// multiples of 100 from it.
    /// </summary>
    private const float KOORDINATA_X_NULTOG_ELEMENTA_MATRICE = -98;
    private const float KOORDINATA_Y_NULTOG_ELEMENTA_MATRICE = 402;

    /// <summary>
    /// Position of the first target sequence. Elements within a sequence are 75 apart, and
    /// sequences are 100 apart, so the eight sequences span 700 units from the first to the last.
    /// </summary>
    private const float KOORDINATA_X_NULTOG_NIZA_TRAZENIH_ELEMENATA = -830;
    private const float KOORDINATA_Y_NULTOG_NIZA_TRAZENIH_ELEMENATA = 400;

    private const float RASTOJANJE_SUSEDNIH_ELEMENATA_NIZA_TRAZENIH_ELEMENATA = 75;

    private const float RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA = 100;

    /// <summary>
    /// Both indices default to 0, which is itself a valid grid index, so zero does not mean "none
    /// selected".
    /// </summary>
    private int indexPrvogAktivnogElementa = 0;
    private int indexDrugogAktivnogElementa = 0;

    private int pravacZaokruzivanja = 0;

    /// <summary>
    /// One angle each for the three active circled objects declared as miniGameAktivniZaokruzeni1
    /// to 3.
    /// </summary>
    private float ugaoAktivniZaokruzeni1 = 0;
    private float ugaoAktivniZaokruzeni2 = 0;
    private float ugaoAktivniZaokruzeni3 = 0;

    /// <summary>
    /// These column/row int pairs all default to 0 and are plain scratch fields on the instance.
    /// </summary>
    private int kolonaPAE = 0;
    private int redPAE = 0;

    private int kolonaIndexa = 0;
    private int redIndexa = 0;

    private int razlikaKolona = 0;
    private int razlikaRedova = 0;

    private int novaKolona = 0;
    private int noviRed = 0;

    private float koorXPrvogZaokruzenogElementa = 0;
    private float koorYPrvogZaokruzenogElementa = 0;

    private float koorXDrugogZaokruzenogElementa = 0;
    private float koorYDrugogZaokruzenogElementa = 0;

    private float koorXTrecegZaokruzenogElementa = 0;
    private float koorYTrecegZaokruzenogElementa = 0;

    private float scaleDrugogAktivnogElementa = 0;

    //konstante za animacije prikaza poena
    private const int SCORE_VELICINA_FONTA = 40;
    private const int TIME_VELICINA_FONTA = 40;
    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;
    private const int TIME_TEXT_POMERAJ_X = 115;
    private const int TIME_TEXT_POMERAJ_Y = 53;

    /// <summary>
    /// Score animation takes 0.5, a single point popup takes 1.0, and the popup moves 20 units in
    /// total.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_POEN = 1.0f;

    private const float UKUPAN_POMERAJ_POENA = 20.00f;

    public bool animiranjePoena = false;
    public bool animiranjeScore = false;

    private float timeOfAnimationScore;

    public GameObject mustraPrikazPoena;

    //konstante za Leave Current Level meni
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = VISINA_KAMERE / 2 - 426;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = VISINA_KAMERE / 2 - 546;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = VISINA_KAMERE / 2 - 606;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    private float timeOfAnimationLeaveCurrentLevel;


    //konstante za TIMES UP MENU
    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -170;

    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = VISINA_KAMERE / 2 - 396;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = VISINA_KAMERE / 2 - 516;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = VISINA_KAMERE / 2 - 596;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

    private float timeOfAnimationTimesUp;

    //konstante za LEVEL FINISHED MENU
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190;

    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = VISINA_KAMERE / 2 - 376;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -160;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = VISINA_KAMERE / 2 - 461;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

    private float timeOfAnimationLevelFinished;

    //konstante za WATCH OUT MENU
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = SIRINA_KAMERE / 2 - 367;
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 0 + 50;
    private const float WATCH_OUT_OK_KOORDINATA_X = SIRINA_KAMERE / 2 - 367;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -VISINA_KAMERE / 2 + 436;

    /// <summary>
    /// Resolves to (889, 420), the same X as the time display, 124 units below it.
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = SIRINA_KAMERE / 2 - 135;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = VISINA_KAMERE / 2 - 156;

    /// <summary>
    /// The arrow moves at speed 10 with amplitude 20. Its current position lives in the two fields
    /// below rather than in fixed constants.
    /// </summary>
    private const float WATCH_OUT_BRZINA_STRELICE = 10.00f;
    private const float AMPLITUDA_STRELICE = 20.00f;

    private float trenutnaPozicijaXWatchOutStrelica;
    private float trenutnaPozicijaYWatchOutStrelica;

    private float timeOfAnimationStrelica;

    /// <summary>
    /// All watch-out text rows share X = 657, at Y values of 240, 140, 60 and 0.
    /// </summary>
    private const float WATCH_OUT_NASLOV_KOORDINATA_X = SIRINA_KAMERE / 2 - 367;
    private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = SIRINA_KAMERE / 2 - 367;
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 140;
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = SIRINA_KAMERE / 2 - 367;
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 60;
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = SIRINA_KAMERE / 2 - 367;
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 0;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    private float timeOfAnimationWatchOut;

    public bool watchOutJeAktiviran = false;

    //konstante za RELAXED MODE MENU

    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = SIRINA_KAMERE / 2 - 517;
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 40 + 10;
    private const float RELAXED_MODE_OK_KOORDINATA_X = SIRINA_KAMERE / 2 - 517;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -VISINA_KAMERE / 2 + 376;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 267;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
    /// <summary>
    /// Rows stack at Y = 290, 200, 140, 60 and 0. The fifth row at Y = -80 is shifted 50 to the
    /// right, to X = 557.
    /// </summary>
    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = SIRINA_KAMERE / 2 - 517;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 150 + 140;
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = SIRINA_KAMERE / 2 - 517;
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 150 + 50;
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = SIRINA_KAMERE / 2 - 517;
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 150 - 10;
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = SIRINA_KAMERE / 2 - 517;
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = SIRINA_KAMERE / 2 - 517;
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = SIRINA_KAMERE / 2 - 517 + 50;
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

    private float timeOfAnimationRelaxedMode;

    //konstante za SKIP LEVEL MENU
    private const float SKIP_POZADINA_KOORDINATA_X = 0;
    private const float SKIP_POZADINA_KOORDINATA_Y = 0;
    private const float SKIP_SKIP_KOORDINATA_X = 0;
    private const float SKIP_SKIP_KOORDINATA_Y = -100;
    private const float SKIP_RESUME_KOORDINATA_X = 0;
    private const float SKIP_RESUME_KOORDINATA_Y = -220;
    private const float SKIP_MENI_NASLOV_KOORDINATA_X = 0;
    private const float SKIP_MENI_NASLOV_KOORDINATA_Y = VISINA_KAMERE / 2 - 356;
    private const float SKIP_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float SKIP_MENI_PRVI_RED_KOORDINATA_Y = VISINA_KAMERE / 2 - 446;
    private const float SKIP_MENI_DRUGI_RED_KOORDINATA_X = 0;
    private const float SKIP_MENI_DRUGI_RED_KOORDINATA_Y = VISINA_KAMERE / 2 - 506;
    private const float SKIP_MENI_TRECI_RED_KOORDINATA_X = 0;
    private const float SKIP_MENI_TRECI_RED_KOORDINATA_Y = VISINA_KAMERE / 2 - 566;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = 0.25f;

    private float timeOfAnimationSkip;

    //konstante za levelCompleted stranicu

    private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = 0;
    private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = -20;

    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 200;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 115;
    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 115;

    private bool postavljenaZvezdica1 = false;
    /// <summary>
    /// Each score or time star fades no lower than alpha 0.5, travels on a path of amplitude 500
    /// over 1.5, and stars are released 0.1 apart.
    /// </summary>
    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    /// <summary>
    /// The big star scales up to 1.10 and fades to alpha 0.5 over 0.5. Its current size and alpha
    /// start at 1.0.
    /// </summary>
    private const float UVECANJE_ZVEZDICE123 = 1.10f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    private float sizeZvezdice1 = 1.00f;
    private float alphaZvezdice1 = 1.00f;

    private bool animiranjeZvezdice1UToku = false;

    private float timeOfAnimationZvezdica1;

    /// <summary>
    /// Separate totals for the timed and relaxed paths, plus a running count of points already
    /// moved.
    /// </summary>
    private int brojPoenaIgracaLevelCompleted = 0;
    private int brojPoenaIgracaLevelCompletedIzTimedMode = 0;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode = 0;
    private int ukupanPrebaceniBrojPoena = 0;

    private int brojPoenaKojiSePrikazujuUScore = 0;
    private int vremeKojeSePrikazujeUTime = 0;

    private int brojPoenaIgracaIzScore = 0;
    private int brojPoenaIgracaIzTime = 0;

    /// <summary>
    /// Elapsed time accumulates here and is compared against the 0.01 minimum below before another
    /// transfer step.
    /// </summary>
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;

    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;

    /// <summary>
    /// Indices of the most recently released score and time stars into the star arrays below.
    /// </summary>
    private int indexPoslednjeIspusteneZvezdiceScore;
    private int indexPoslednjeIspusteneZvezdiceTime;

    private bool animiranjeUTokuIzScore = false;
    private bool animiranjeUTokuIzTime = false;

    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    bool cekamoPrikazPoena = false;





    /// <summary>
    /// At most 300 score stars. The six arrays that follow are parallel, so index i in each
    /// describes the same star.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    private float[] alphaZvezdiceIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];

    private float[] timeOfAnimationZvezdicaIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];


    private bool[] animacijaUTokuScoreLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];



    /// <summary>
    /// Matches SCORE_KOORDINATA_X/Y, (-889, 544).
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -889;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;

    /// <summary>
    /// At most 1000 time stars, with the same parallel-array layout as the score stars.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    private float[] alphaZvezdiceIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

    private float[] timeOfAnimationZvezdicaIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];


    private bool[] animacijaUTokuTimeLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

    /// <summary>
    /// Matches TIME_KOORDINATA_X/Y, (889, 544).
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 889;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// These three arrays are sized with the literal 20000, not MAX_BROJ_FREJMOVA_ZA_CEKANJE.
    /// Changing that constant alone does not resize them, so the two must be kept equal by hand.
    /// </summary>
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    private float[] vremeCekanjaZaPrikazPoena = new float[20000];
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    /// <summary>
    /// Starts at 0, the first slot of the three 20000-element arrays above.
    /// </summary>
    private int indexZaCekanje = 0;

    

    //elementi scene mini game
    private GameObject[] miniGameMatricaElemenata = new GameObject[BROJ_ELEMENATA];
    private float[] krajnjaPozicijaXMatricaElemenata = new float[BROJ_ELEMENATA];
    private float[] krajnjaPozicijaYMatricaElemenata = new float[BROJ_ELEMENATA];
    private int[] vrstaElementaMatricaElemenata = new int[BROJ_ELEMENATA];

    /// <summary>
    /// 8 * 7 = 56 slots, enough for every sequence at its maximum length. The flag array below has
    /// one entry per sequence, not per element.
    /// </summary>
    private float[] krajnjaPozicijaXTrazeniNizElemenata = new float[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE * MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
    private float[] krajnjaPozicijaYTrazeniNizElemenata = new float[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE * MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
    private int[] vrstaElementaUTrazeniNizElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE * MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
    private bool[] nadjenNizElemenataKojiSeTraze = new bool[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];

    private GameObject[] miniGameTrazeniNizElemenata = new GameObject[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE * MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
    private GameObject[] miniGamePrecrtanNizElemenata = new GameObject[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE * MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
    /// <summary>
    /// Three slots per sequence, 3 * 8 = 24, matching the three active circled objects. Position,
    /// angle and direction are stored in parallel for each slot.
    /// </summary>
    private GameObject[] miniGameZaokruzenNizElemenata = new GameObject[3 * BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private float[] krajnjaPozicijaXNadjenNizElemenata = new float[3 * BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private float[] krajnjaPozicijaYNadjenNizElemenata = new float[3 * BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private float[] ugaoZaokruzivanjaNadjenNizElemenata = new float[3 * BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private int[] pravacZaokruzivanjaNadjenNizElemenata = new int[3 * BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];

    /// <summary>
    /// Start column, start row, direction and length, one entry per target sequence.
    /// </summary>
    private int[] pocetnaKolonaNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private int[] pocetniRedNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private int[] pravacNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private int[] duzinaNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];

    private bool[] postojiElementUNizuTrazeniNizElemenata = new bool[MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE * BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];


    /// <summary>
    /// Per-cell point popup state; each of the 99 cells has its own start, end and current Y, timer
    /// and in-progress flag.
    /// </summary>
    private float[] pocetnaPozicijaXPoen = new float[BROJ_ELEMENATA];
    private float[] pocetnaPozicijaYPoen = new float[BROJ_ELEMENATA];
    private float[] krajnjaPozicijaYPoen = new float[BROJ_ELEMENATA];
    private float[] trenutnaPozicijaYPoen = new float[BROJ_ELEMENATA];
    private float[] timeOfAnimationPoeni = new float[BROJ_ELEMENATA];
    private bool[] animacijaUTokuPoeni = new bool[BROJ_ELEMENATA];


    private GameObject[] prikazPoena = new GameObject[BROJ_ELEMENATA];

    //Promenljive sa mustrama u Unitiju
    public GameObject mustraPozadina;
    public GameObject[] mustraMiniGameElementi;
    public GameObject mustraMiniGamePrecrtan;
    public GameObject[] mustraMiniGameZaokruzivanjeElemenata;
    public GameObject[] mustraBackToMainMenu;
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
    public GameObject mustraZvezdicaVelika;
    public GameObject mustraZvezdicaVelikaGhost;
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    /// <summary>
    /// Scene instances, held separately from the public templates above; all are null until
    /// assigned.
    /// </summary>
    private GameObject pozadina;
    private GameObject miniGameAktivniZaokruzeni1;
    private GameObject miniGameAktivniZaokruzeni2;
    private GameObject miniGameAktivniZaokruzeni3;

    private GameObject backToMainMenu;
    private GameObject score;
    private GameObject time;
    private GameObject skip;

    //elementi scene Leave Current Level Menu
    private GameObject leaveCurrentLevelPozadina;
    private GameObject leaveCurrentLevelYes;
    private GameObject leaveCurrentLevelNo;

    //elementi scena TIMES UP MENU
    private GameObject timesUpPozadina;
    private GameObject timesUpTryAgain;

    //elementi scena LEVEL FINISHED MENU
    private GameObject levelFinishedPozadina;
    private GameObject levelFinishedContinue;

    //elementi scena WATCH OUT MENU
    private GameObject watchOutPozadina;
    private GameObject watchOutOK;
    private GameObject watchOutStrelica;

    //elementi scena RELAXED MODE MENU
    private GameObject relaxedModePozadina;
    private GameObject relaxedModeOK;

    //elementi skip meni u levelu 
    private GameObject skipPozadina;
    private GameObject skipSkip;
    private GameObject skipResume;

    //za level timed relaxed mode
    public GameObject slikaZaLevelTimedRelaxedMode;
    public UnityEngine.UI.Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    private GameObject[] zvezdicaScore = new GameObject[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    private GameObject[] zvezdicaTime = new GameObject[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

    private GameObject zvezdica1Velika;
    private GameObject zvezdica1VelikaGhost;

    //elementi scene Level Completed
    public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[UKUPAN_BROJ_REDOVA_U_MENIJU];

    /// <summary>
    /// Defaults to 48. Being public and serialized, the Inspector value can override that default
    /// before any code runs.
    /// </summary>
    public int brojLevela = 48;
    /// <summary>
    /// Defaults to -1, which is outside any array index range.
    /// </summary>
    int activePlayerIndex = -1;
    /// <summary>
    /// Named like a constant but mutable; it defaults to 600 and is lowered only by
    /// PostaviBrojLevelaIOstaleParametre.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;






    /// <summary>
    /// Always stores brLevela in brojLevela. It then checks six exact level numbers; the values are
    /// distinct, so at most one branch runs. For example, 80 sets the total to 5 * 60 = 300. Any
    /// other level leaves UKUPNO_VREME_IGRANJA_TIMED_MODE unchanged, so a value lowered by an
    /// earlier call stays in effect.
    /// </summary>
    public void PostaviBrojLevelaIOstaleParametre(int brLevela)
    {
        brojLevela = brLevela;
        if (brLevela == 56)
        {
            // Reassigns the value already stored on the line before the ifs; the same holds in
            // every branch below.
            brojLevela = 56;
            // Levels 56 and 68 get 6 * 60 = 360.
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60;
        } 

        if (brLevela == 68)
        {
            brojLevela = 68;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60;
        }

        if (brLevela == 80)
        {
            brojLevela = 80;
            // Levels 80 and 92 get 5 * 60 = 300.
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 5 * 60;
        }

        if (brLevela == 92)
        {
            brojLevela = 92;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 5 * 60;
        }

        if (brLevela == 104)
        {
            brojLevela = 104;
            // Levels 104 and 116 get 4 * 60 = 240, the lowest of the three tiers.
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 4 * 60;
        }

        if (brLevela == 116)
        {
            brojLevela = 116;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 4 * 60;
        }
    }


    /// <summary>
    /// Runs PreracunajPozicijeElemenata strictly before GamePlayUcitaj. It takes no arguments, so
    /// the level must be set through PostaviBrojLevelaIOstaleParametre beforehand if it is to
    /// differ from the default 48.
    /// </summary>
    public void InitLevel()
    {
        PreracunajPozicijeElemenata();
        GamePlayUcitaj();
    }


}
