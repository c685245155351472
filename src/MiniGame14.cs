/*
 * Holds the state and tuning constants for a Unity mini game played on a 9 by 9 grid of elements,
 * with up to seven target sequences of four to seven elements shown beside the grid. Overlay
 * panels for leaving the level, time running out, level finished, a watch-out hint, relaxed mode
 * and skipping each pair private instance fields with public template fields assigned in the
 * Inspector. Star and point-popup animations keep their per-item progress in parallel fixed-size
 * arrays that share one index. To set a level up, call PostaviBrojLevelaIOstaleParametre to fix
 * the level number and timed-mode length, then InitLevel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class MiniGame14 : MonoBehaviour {

	/// <summary>
	/// Static, so one value is shared by every MiniGame14 instance and persists across scene loads
	/// for as long as the class stays loaded.
	/// </summary>
	public static string docpath;
    private GameObject pozadina;
    public GameObject slikaZaOstaleTextoveULevelu;
    public Text textScore, textTime, textZaObjasnjenjeRedosledCitanja;
    public string stringZaObjasnjenjeRedosledaCitanja;
    public GameObject slikaZaTextLevelCompleted;
    public Text textLevelCompletedPoints, textLevelCompletedTextPoints;
    public GameObject slikaZaMenijeULevelu;
    public Image[] images;
    /// <summary>
    /// Buffer for 2D raycast results; it starts null and is only usable once something assigns it.
    /// </summary>
    private RaycastHit2D[] hits;
    /// <summary>
    /// Unexplained byte count, kept exactly as given.
    /// </summary>
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
    private const int VISINA_KAMERE = 1152;
    private const int SIRINA_KAMERE = 2048;
    /// <summary>
    /// The level total used by this class; brojLevela is expected to fall inside it.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    /// <summary>
    /// Sized from UKUPAN_BROJ_REDOVA_U_MENIJU, so it holds 10 Text slots that start null. Unity
    /// serialization can replace this array with whatever the Inspector holds.
    /// </summary>
    public Text[] textUMeniju = new Text[UKUPAN_BROJ_REDOVA_U_MENIJU];
    public string stringZaLokalizacijuHiljada, stringTimeDveTacke, stringRELAXED;
    /// <summary>
    /// Default of 28 applies only until PostaviBrojLevelaIOstaleParametre overwrites it.
    /// </summary>
    public int brojLevela = 28;
    /// <summary>
    /// Not const despite its constant-style name, because PostaviBrojLevelaIOstaleParametre
    /// reassigns it. It starts at 600 and can drop to 360, and nothing shown raises it back.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
    private const int POZADINA_KOORDINATA_X = 0, POZADINA_KOORDINATA_Y = 0, BACK_TO_MAIN_MENU_KOORDINATA_X = 928, BACK_TO_MAIN_MENU_KOORDINATA_Y = -544, SCORE_KOORDINATA_X = -889, SCORE_KOORDINATA_Y = 544, TIME_KOORDINATA_X = 889, TIME_KOORDINATA_Y = 544, SKIP_KOORDINATA_X = 0, SKIP_KOORDINATA_Y = 544;
    private const int REDOSLED_CITANJA_KOORDINATA_X = -680, REDOSLED_CITANJA_KOORDINATA_Y = 400, REDOSLED_CITANJA_TEXT_POMERAJ_X = 110, REDOSLED_CITANJA_TEXT_POMERAJ_Y = 53;
    private const int KRAJNJA_KOORDINATA_X_PRIKAZ_POENA = -889, KRAJNJA_KOORDINATA_Y_PRIKAZ_POENA = 524;
    /// <summary>
    /// Public, so Unity serializes these and Inspector values can override the zero defaults.
    /// </summary>
    public int currentPlayerBrojPoena, currentPlayerPreostaloVreme, currentPlayerTimedRelaxedMode;
    private float currentPlayerFloatPreostaloVreme;
    private const float TOTAL_TIME_OF_ANIMATION = 0.25f, UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    private float timeOfAnimationFadeIn;
    private const int BROJ_RAZLICITIH_ELEMENATA = 15;
    /// <summary>
    /// Grid is 9 columns by 9 rows, with 7 target sequences whose lengths run from 4 to 7. Changing
    /// these sizes every per-cell and per-sequence array below, though not the literal 49 and 21
    /// further down.
    /// </summary>
    private const int BROJ_KOLONA = 9, BROJ_REDOVA = 9, MIN_BROJ_ELEMENATA_KOJI_SE_TRAZE = 4, MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE = 7, BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE = 7;
    /// <summary>
    /// BROJ_ELEMENATA = 9 * 9 = 81 cells, so every per-cell array declared with it has indices 0 to
    /// 80. Each cell is 100 by 100 units.
    /// </summary>
    private const int SIRINA_POLJA = 100, VISINA_POLJA = 100, BROJ_ELEMENATA = BROJ_KOLONA * BROJ_REDOVA;
    private const float COLOR_ZATAMNJEN = 0.5f, COLOR_OSVETLJEN = 1.0f;
    /// <summary>
    /// Each of the 81 cells has an entry here and in the next two arrays, all at the same index,
    /// giving its final X and Y and its element kind.
    /// </summary>
    private float[] krajnjaPozicijaXMatricaElemenata = new float[BROJ_ELEMENATA];
    private float[] krajnjaPozicijaYMatricaElemenata = new float[BROJ_ELEMENATA];
    private int[] vrstaElementaMatricaElemenata = new int[BROJ_ELEMENATA];
    /// <summary>
    /// 49 equals BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE times MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE (7 *
    /// 7). Every target sequence therefore gets room for its longest possible length. It is a
    /// literal, so it will not follow if either constant changes.
    /// </summary>
    private const int BROJ_ELEMENATA_TRAZENOG_NIZA_ELEMENATA = 49;
    /// <summary>
    /// Literal size shared by the four arrays declared at 47 to 50 and by
    /// miniGameZaokruzenNizElemenata.
    /// </summary>
    private const int BROJ_ZAOKRUZENIH_ELEMENATA = 21;
    private float[] krajnjaPozicijaXTrazeniNizElemenata = new float[BROJ_ELEMENATA_TRAZENOG_NIZA_ELEMENATA];
    private float[] krajnjaPozicijaYTrazeniNizElemenata = new float[BROJ_ELEMENATA_TRAZENOG_NIZA_ELEMENATA];
    private int[] vrstaElementaUTrazeniNizElemenata = new int[BROJ_ELEMENATA_TRAZENOG_NIZA_ELEMENATA];
    /// <summary>
    /// Indexed by sequence number 0 to 6, like the four arrays at 51 to 54, which give each
    /// sequence's starting column, starting row, direction and length.
    /// </summary>
    private bool[] nadjenNizElemenataKojiSeTraze = new bool[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private float[] krajnjaPozicijaXNadjenNizElemenata = new float[BROJ_ZAOKRUZENIH_ELEMENATA];
    private float[] krajnjaPozicijaYNadjenNizElemenata = new float[BROJ_ZAOKRUZENIH_ELEMENATA];
    private float[] ugaoZaokruzivanjaNadjenNizElemenata = new float[BROJ_ZAOKRUZENIH_ELEMENATA];
    private int[] pravacZaokruzivanjaNadjenNizElemenata = new int[BROJ_ZAOKRUZENIH_ELEMENATA];
    private int[] pocetnaKolonaNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private int[] pocetniRedNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private int[] pravacNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    private int[] duzinaNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
    /// <summary>
    /// One flag for each of the 49 slots in the target-sequence arrays.
    /// </summary>
    private bool[] postojiElementUNizuTrazeniNizElemenata = new bool[BROJ_ELEMENATA_TRAZENOG_NIZA_ELEMENATA];
    /// <summary>
    /// Screen position of grid element zero. Other cells take their positions from it and the cell
    /// size constants.
    /// </summary>
    private const float KOORDINATA_X_NULTOG_ELEMENTA_MATRICE = 40.0f, KOORDINATA_Y_NULTOG_ELEMENTA_MATRICE = 402.0f;
    /// <summary>
    /// Position of the first target sequence. Elements within a sequence sit 75 units apart and
    /// neighbouring sequences 100 units apart, from the two constants below.
    /// </summary>
    private const float KOORDINATA_X_NULTOG_NIZA_TRAZENIH_ELEMENATA = -775, KOORDINATA_Y_NULTOG_NIZA_TRAZENIH_ELEMENATA = 340;
    private const float RASTOJANJE_SUSEDNIH_ELEMENATA_NIZA_TRAZENIH_ELEMENATA = 75.0f;
    private const float RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA = 100.0f;
    /// <summary>
    /// Indexes of the first and second active grid elements, plus a direction value. Their ranges
    /// depend on how they are assigned.
    /// </summary>
    private int indexPrvogAktivnogElementa, indexDrugogAktivnogElementa, pravacZaokruzivanja;
    private float ugaoAktivniZaokruzeni1, ugaoAktivniZaokruzeni2, ugaoAktivniZaokruzeni3;
    /// <summary>
    /// Three object slots that pair with the three angle fields above.
    /// </summary>
    private GameObject miniGameAktivniZaokruzeni1;
    private GameObject miniGameAktivniZaokruzeni2;
    private GameObject miniGameAktivniZaokruzeni3;
    /// <summary>
    /// Column and row working values. They are shared fields rather than locals, so whatever last
    /// wrote them decides their value.
    /// </summary>
    private int kolonaPAE, redPAE, kolonaIndexa, redIndexa, razlikaKolona, razlikaRedova, novaKolona, noviRed;
    private float koorXPrvogZaokruzenogElementa, koorYPrvogZaokruzenogElementa, koorXDrugogZaokruzenogElementa, koorYDrugogZaokruzenogElementa, koorXTrecegZaokruzenogElementa, koorYTrecegZaokruzenogElementa, scaleDrugogAktivnogElementa;
    private const int SCORE_VELICINA_FONTA = 40, TIME_VELICINA_FONTA = 40;
    private const int SCORE_TEXT_POMERAJ_X  = 190, SCORE_TEXT_POMERAJ_Y = 53, TIME_TEXT_POMERAJ_X = 115, TIME_TEXT_POMERAJ_Y = 53;
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f, UKUPNO_VREME_ANIMIRANJA_POEN = 1.0f;
    /// <summary>
    /// Five parallel per-cell arrays for the point popups, one entry for each of the 81 cells.
    /// UKUPNO_VREME_ANIMIRANJA_POEN (1.0 s) and UKUPAN_POMERAJ_POENA (20 units) are the popup
    /// timing and travel constants.
    /// </summary>
    private float[] pocetnaPozicijaXPoen = new float[BROJ_ELEMENATA], pocetnaPozicijaYPoen = new float[BROJ_ELEMENATA], krajnjaPozicijaYPoen = new float[BROJ_ELEMENATA], trenutnaPozicijaYPoen = new float[BROJ_ELEMENATA], timeOfAnimationPoeni = new float[BROJ_ELEMENATA];
    private bool[] animacijaUTokuPoeni = new bool[BROJ_ELEMENATA];
    /// <summary>
    /// Public flags, so they are serialized and can be set from the Inspector or from other
    /// components.
    /// </summary>
    public bool animiranjePoena, animiranjeScore;
    /// <summary>
    /// One popup object slot per cell. Entries stay null until an object is assigned.
    /// </summary>
    private GameObject[] prikazPoena = new GameObject[BROJ_ELEMENATA];
    public GameObject mustraPrikazPoena;
    private float timeOfAnimationScore;
    private const float UKUPAN_POMERAJ_POENA = 20.0f;

    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0.0f, LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0.0f;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210.0f, LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160.0f;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210.0f, LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160.0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0.0f, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150.0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0.0f, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30.0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0.0f, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30.0f;
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    private GameObject leaveCurrentLevelPozadina;
    private GameObject leaveCurrentLevelYes;
    private GameObject leaveCurrentLevelNo;
    public GameObject mustraLeaveCurrentLevelPozadina;
    /// <summary>
    /// Arrays of templates, whereas the background template at 88 is a single object.
    /// </summary>
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;
    private float timeOfAnimationLeaveCurrentLevel;

    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0.0f, TIMES_UP_POZADINA_KOORDINATA_Y = 0.0f;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0.0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -170.0f;
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0.0f, TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 180.0f;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0.0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 60.0f;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0.0f, TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = -20.0f;
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    private GameObject timesUpPozadina;
    private GameObject timesUpTryAgain;
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;
    private float timeOfAnimationTimesUp;

    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0.0f, LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0.0f;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0.0f, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190.0f;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0.0f, LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 200.0f;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -160.0f, LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 115.0f;
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    private GameObject levelFinishedPozadina;
    private GameObject levelFinishedContinue;
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    private float timeOfAnimationLevelFinished;

    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 657.0f, WATCH_OUT_POZADINA_KOORDINATA_Y = 50.0f;
    private const float WATCH_OUT_OK_KOORDINATA_X = 657.0f, WATCH_OUT_OK_KOORDINATA_Y = -140.0f;
    /// <summary>
    /// The watch-out arrow is anchored at (889, 420), the same X as TIME_KOORDINATA_X. Its movement
    /// constants are a speed of 10 and an amplitude of 20.
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 889, WATCH_OUT_STRELICA_KOORDINATA_Y = 420.0f, WATCH_OUT_BRZINA_STRELICE = 10.0f, AMPLITUDA_STRELICE = 20;
    private float trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica;
    private float timeOfAnimationStrelica;
    private const float WATCH_OUT_NASLOV_KOORDINATA_X = 657.0f, WATCH_OUT_NASLOV_KOORDINATA_Y = 240.0f;
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 657.0f, WATCH_OUT_PRVI_RED_KOORDINATA_Y = 140.0f;
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 657.0f, WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 60.0f;
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 657.0f, WATCH_OUT_TRECI_RED_KOORDINATA_Y = 0.0f;
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
    private GameObject watchOutPozadina;
    private GameObject watchOutOK;
    private GameObject watchOutStrelica;
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;
    private float timeOfAnimationWatchOut;
    /// <summary>
    /// Public flag recording whether the watch-out panel has been activated.
    /// </summary>
    public bool watchOutJeAktiviran;

    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 507.0f, RELAXED_MODE_POZADINA_KOORDINATA_Y = 50.0f;
    private const float RELAXED_MODE_OK_KOORDINATA_X = 507.0f, RELAXED_MODE_OK_KOORDINATA_Y = -200.0f;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 267.0f, RELAXED_MODE_TOGLE_KOORDINATA_Y = -120.0f;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 507.0f, RELAXED_MODE_NASLOV_KOORDINATA_Y = 290.0f;
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 507.0f, RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200.0f;
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 507.0f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140.0f;
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 507.0f, RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60.0f;
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 507.0f, RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0.0f;
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 557.0f, RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80.0f;
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    private GameObject relaxedModePozadina;
    private GameObject relaxedModeOK;
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK;
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    /// <summary>
    /// Inspector reference to a LevelTimedRelaxedModeScript component, set next to the toggle and
    /// the panel image above it.
    /// </summary>
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
    private float timeOfAnimationRelaxedMode;

    private const float SKIP_POZADINA_KOORDINATA_X = 0.0f, SKIP_POZADINA_KOORDINATA_Y = 0.0f;
    private const float SKIP_SKIP_KOORDINATA_X = 0.0f, SKIP_SKIP_KOORDINATA_Y = -100.0f;
    private const float SKIP_RESUME_KOORDINATA_X = 0.0f, SKIP_RESUME_KOORDINATA_Y = -220.0f;
    private const float SKIP_MENI_NASLOV_KOORDINATA_X = 0.0f, SKIP_MENI_NASLOV_KOORDINATA_Y = 220.0f;
    private const float SKIP_MENI_PRVI_RED_KOORDINATA_X = 0.0f, SKIP_MENI_PRVI_RED_KOORDINATA_Y = 130.0f;
    private const float SKIP_MENI_DRUGI_RED_KOORDINATA_X = 0.0f, SKIP_MENI_DRUGI_RED_KOORDINATA_Y = 70.0f;
    private const float SKIP_MENI_TRECI_RED_KOORDINATA_X = 0.0f, SKIP_MENI_TRECI_RED_KOORDINATA_Y = 10.0f;
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = 0.25f;
    private GameObject skipPozadina;
    private GameObject skipSkip;
    private GameObject skipResume;
    public GameObject mustraSkipPozadina;
    public GameObject[] mustraSkipSkip;
    public GameObject[] mustraSkipResume;
    private float timeOfAnimationSkip;

    private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = 0.0f, ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = -20.0f;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 200.0f, TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 115.0f, TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200.0f, TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 115.0f;
    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f, AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    /// <summary>
    /// Derived values: BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 10 * 1 * 400 = 4000, and
    /// VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400. Changing BROJ_POENA_ZA_JEDNU_SEKUNDU to 2 would
    /// make the first 8000.
    /// </summary>
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1, BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 10 * BROJ_POENA_ZA_JEDNU_SEKUNDU * 400, VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
    private const float UVECANJE_ZVEZDICE123 = 1.1f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    private bool postavljenaZvezdica1, animiranjeZvezdice1UToku;
    /// <summary>
    /// Both the scale and the alpha of star 1 start at full value, 1.0.
    /// </summary>
    private float sizeZvezdice1 = 1.0f, alphaZvezdice1 = 1.0f;
    private float timeOfAnimationZvezdica1;
    private GameObject zvezdica1Velika;
    private GameObject zvezdica1VelikaGhost;
    public GameObject mustraZvezdicaVelika, mustraZvezdicaVelikaGhost, mustraZvezdicaScore, mustraZvezdicaTime;
    /// <summary>
    /// Integer point and time counters for the level-completed tally. They all start at zero.
    /// </summary>
    private int brojPoenaIgracaLevelCompleted, brojPoenaIgracaLevelCompletedIzTimedMode, brojPoenaIgracaLevelCompletedIzRelaxedMode, ukupanPrebaceniBrojPoena, brojPoenaKojiSePrikazujuUScore, vremeKojeSePrikazujeUTime, brojPoenaIgracaIzScore, brojPoenaIgracaIzTime;
    /// <summary>
    /// Uses MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, which is declared further down. C#
    /// constants can be referenced anywhere in the class regardless of order, so this compiles and
    /// gives 300 slots.
    /// </summary>
    private GameObject[] zvezdicaScore = new GameObject[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    /// <summary>
    /// The score-star arrays at 186 to 189 are parallel and share one index from 0 to 299. The
    /// time-star arrays at 190 to 193 follow the same pattern with 1000 slots.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED], krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED], trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED], trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    private float[] alphaZvezdiceIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED], timeOfAnimationZvezdicaIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    private bool[] animacijaUTokuScoreLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
    private GameObject[] zvezdicaTime = new GameObject[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED], krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED], trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED], trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    private float[] alphaZvezdiceIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED], timeOfAnimationZvezdicaIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    private bool[] animacijaUTokuTimeLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
    /// <summary>
    /// Minimum time in seconds, 0.01, between point transfer steps. It is read against
    /// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena.
    /// </summary>
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    /// <summary>
    /// Score stars start at (-889, 544), which matches SCORE_KOORDINATA_X and SCORE_KOORDINATA_Y.
    /// Time stars, declared at 199, start at (889, 544), which matches the time label position.
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -889, POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 889, POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
    private int indexPoslednjeIspusteneZvezdiceScore, indexPoslednjeIspusteneZvezdiceTime;
    private bool animiranjeUTokuIzScore, animiranjeUTokuIzTime, cekamoPrikazPoena;
    /// <summary>
    /// Starts at -1, a value outside any array index.
    /// </summary>
    private int activePlayerIndex = -1;
    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    /// <summary>
    /// Three parallel arrays of 20000 entries each, sharing one index and paired with
    /// indexZaCekanje. Each entry holds the points to move, an in-progress flag and a wait time. An
    /// index of 20000 or more would be outside these arrays.
    /// </summary>
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
    private float[] vremeCekanjaZaPrikazPoena = new float[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
    private int indexZaCekanje;
    /// <summary>
    /// Per-cell and per-sequence object slots. They stay null until instantiated, so code reading
    /// them must run after whatever fills them.
    /// </summary>
    private GameObject[] miniGameMatricaElemenata = new GameObject[BROJ_ELEMENATA];
    private GameObject[] miniGameTrazeniNizElemenata = new GameObject[BROJ_ELEMENATA_TRAZENOG_NIZA_ELEMENATA];
    private GameObject[] miniGamePrecrtanNizElemenata = new GameObject[BROJ_ELEMENATA_TRAZENOG_NIZA_ELEMENATA];
    private GameObject[] miniGameZaokruzenNizElemenata = new GameObject[BROJ_ZAOKRUZENIH_ELEMENATA];
    public GameObject mustraPozadina;
    /// <summary>
    /// Template arrays for grid elements and circle markers. The entries used depend on what is
    /// assigned in the Inspector.
    /// </summary>
    public GameObject[] mustraMiniGameElementi;
    public GameObject mustraMiniGamePrecrtan;
    public GameObject[] mustraMiniGameZaokruzivanjeElemenata;
    public GameObject[] mustraBackToMainMenu;
    public GameObject mustraScore, mustraTime;
    public GameObject[] mustraSkip;
    private GameObject backToMainMenu;
    private GameObject score, time, skip;

    /// <summary>
    /// Copies brLevela into brojLevela, then gives levels 32 and 44 a shorter timed mode of 6 * 60
    /// = 360 seconds. For example, brLevela = 32 gives brojLevela 32 and 360 seconds, while
    /// brLevela = 5 gives brojLevela 5 and leaves the timed-mode length as it was. That is 600 on a
    /// fresh instance, but 360 if an earlier call on the same instance passed 32 or 44. No range
    /// check is made, so any int is accepted.
    /// </summary>
    public void PostaviBrojLevelaIOstaleParametre(int brLevela) {
        brojLevela = brLevela;
        if (brLevela == 32) {
            brojLevela = 32;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60;
        }
        if (brLevela == 44) {
            brojLevela = 44;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60;
        }
    }
    /// <summary>
    /// Calls PreracunajPozicijeElemenata, then GamePlayUcitaj, in that fixed order. Call
    /// PostaviBrojLevelaIOstaleParametre first if brojLevela and the timed-mode length should be in
    /// place before either step runs.
    /// </summary>
    public void InitLevel() {
        PreracunajPozicijeElemenata();
        GamePlayUcitaj();
    }
}
