public partial class Level12 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Public, so the Unity inspector can assign it, and the serialized array replaces this
    /// six-slot default. Six matches the other plate arrays:
    /// currentPlayerTableKojePostojeZaIspisPredmeta, podlogaZaPrikazPredmeta and the fall and
    /// fade-in animation arrays.
    /// </summary>
    public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];

    public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];

    /// <summary>
    /// Four entries, the same count as the coordinate pair
    /// TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X/Y.
    /// </summary>
    public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];

    public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];

    public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];

    /// <summary>
    /// Defaults to 23. PostaviBrojLevelaIPreostaloVreme overwrites it on every call, whatever
    /// number it is given.
    /// </summary>
    public int brojLevela = 23;

    /// <summary>
    /// Starts at -1, a value no zero-based array index can take.
    /// </summary>
    private int activePlayerIndex = -1;

    /// <summary>
    /// The initializer gives 900. That value stays in effect unless
    /// PostaviBrojLevelaIPreostaloVreme is called with 23, 61 or 119, which set 720, 480 or 360.
    /// The default level number 23 does not by itself produce 720.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

    /// <summary>
    /// Sized 40 like every other per-item array here (positions, points, animation flags and
    /// timers, predmeti, krugZaVaranje), so one index can be used across all of them. The reset
    /// loops in InicijalizujPromenljiveZaAnimaciju and InicijalizujPromenljiveZaPoene run to
    /// exactly 40.
    /// </summary>
    private float[] PREDMET_KOORDINATA_X = new float[40];

    private float[] PREDMET_KOORDINATA_Y = new float[40];

    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];

    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    private float[] aktuelnaPozicijaXPredmeta = new float[40];

    private float[] aktuelnaPozicijaYPredmeta = new float[40];

    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

    /// <summary>
    /// Thirty slots, the same as zvezdiceZaPortDoSkrivenePozadine. Every position, offset, timer,
    /// scale, alpha and in-progress array for these stars down to
    /// animiranjeUTokuZvezdiceSkrivenePozadine uses this count.
    /// </summary>
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];

    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];

    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];

    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

    private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];

    private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];

    private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];

    private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];

    private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];

    private float[] scaleZvezdiceSkrivenePozadine = new float[30];

    private float[] alphaZvezdiceSkrivenePozadine = new float[30];

    private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

    /// <summary>
    /// Six entries, one per plate. They line up with ispisPredmeta and ispisPredmetaKadaPadaju
    /// rather than with the 40 item slots.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];

    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];

    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;

    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];

    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    /// <summary>
    /// Kept as int rather than bool, with one entry per item slot. The heart and anchor
    /// counterparts below hold three each.
    /// </summary>
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];

    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];

    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];

    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];

    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

    /// <summary>
    /// This array and nizIndexaDaLiSeTraziDatiPredmet both have 15 entries, fewer than the 40 item
    /// slots.
    /// </summary>
    private int[] nizKojiPamtiIndexe = new int[15];

    private string[] imenaSvihPredmeta = new string[40];

    private float[] sirinaIspisaPredmetaUPixelima = new float[40];

    private float[] scaleIspisaPredmeta = new float[40];

    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

    private int[] gdeSeNalaziPredmet = new int[40];

    private bool[] animiranjePadaTableSaNatpisom = new bool[6];

    private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];

    private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

    private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];

    private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];

    private float[] sizeTablaSaNatpisom = new float[6];

    private float[] trenutnaVelicinaTableSaNatpisom = new float[6];

    private float[] trenutnaVelicinaSlova = new float[6];

    /// <summary>
    /// Starts at 1, the same value PostaviBrojLevelaIPreostaloVreme assigns for level 23. Levels 61
    /// and 119 set 2 and 3.
    /// </summary>
    private int tekucePojavljivanjeNivoa = 1;

    /// <summary>
    /// Hearts, and anchors below, each get three slots for base, enlarged and current coordinates.
    /// This mirrors the 40-slot item arrays on a smaller scale.
    /// </summary>
    private float[] SRCE_KOORDINATA_X = new float[3];

    private float[] SRCE_KOORDINATA_Y = new float[3];

    private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];

    private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXSrca = new float[3];

    private float[] aktuelnaPozicijaYSrca = new float[3];

    private float[] SIDRO_KOORDINATA_X = new float[3];

    private float[] SIDRO_KOORDINATA_Y = new float[3];

    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];

    private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXSidra = new float[3];

    private float[] aktuelnaPozicijaYSidra = new float[3];

    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];

    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

    /// <summary>
    /// Heart points use three-slot values, positions and timers. The star data behind them is 600
    /// entries long.
    /// </summary>
    private int[] brojPoenaPredmetaSrce = new int[3];

    private float[] POEN_SRCE_KOORDINATA_X = new float[3];

    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];

    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];

    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXPoenSrce = new float[3];

    private float[] aktuelnaPozicijaYPoenSrce = new float[3];

    /// <summary>
    /// 600 star entries for heart points. InicijalizujPromenljiveZaPoene zeroes only the timer
    /// array timeOfAnimationZvezdicaPoenSrce, not these positions, alphas or scales.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];

    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];

    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];

    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];

    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];

    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];

    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];

    private float[] scaleZvezdicaPoenSrce = new float[600];

    private float[] timeOfAnimationPoeniSrce = new float[3];

    private float[] vremeAnimiranjaPoenaSrce = new float[3];

    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];

    /// <summary>
    /// Six entries, although the heart slot arrays hold three. The reset loop in
    /// InicijalizujPromenljiveZaPoene clears all six of this pair.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];

    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

    private int[] indexRednogBrojaZvezdiceSrce = new int[6];

    private bool[] animacijaUTokuPoeniSrce = new bool[3];

    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

    /// <summary>
    /// Three phase flags and timers per heart. InicijalizujPromenljiveZaAnimaciju sets them to
    /// false and zero together with alphaAnimation0Srce.
    /// </summary>
    private bool[] animacija0SrceUToku = new bool[3];

    private bool[] animacija1SrceUToku = new bool[3];

    private bool[] animacija2SrceUToku = new bool[3];

    private float[] timeOfAnimation0Srce = new float[3];

    private float[] timeOfAnimation1Srce = new float[3];

    private float[] timeOfAnimation2Srce = new float[3];

    private float[] alphaAnimation0Srce = new float[3];

    /// <summary>
    /// The anchor point arrays repeat the heart layout exactly: 3 slots, 600 stars and 6
    /// release-timer entries.
    /// </summary>
    private int[] brojPoenaPredmetaSidro = new int[3];

    private float[] POEN_SIDRO_KOORDINATA_X = new float[3];

    private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];

    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];

    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXPoenSidro = new float[3];

    private float[] aktuelnaPozicijaYPoenSidro = new float[3];

    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];

    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];

    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];

    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];

    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];

    private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];

    private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];

    private float[] scaleZvezdicaPoenSidro = new float[600];

    private float[] timeOfAnimationPoeniSidro = new float[3];

    private float[] vremeAnimiranjaPoenaSidro = new float[3];

    private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];

    private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];

    private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

    private int[] indexRednogBrojaZvezdiceSidro = new int[6];

    private bool[] animacijaUTokuPoeniSidro = new bool[3];

    private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

    private bool[] animacija0SidraUToku = new bool[3];

    private bool[] animacija1SidraUToku = new bool[3];

    private bool[] animacija2SidraUToku = new bool[3];

    private float[] timeOfAnimation0Sidra = new float[3];

    private float[] timeOfAnimation1Sidra = new float[3];

    private float[] timeOfAnimation2Sidra = new float[3];

    private float[] alphaAnimation0Sidra = new float[3];

    /// <summary>
    /// Nine slots, matching zivotinje. The three brodovi share one set of scalar flags and timers,
    /// which InicijalizujPromenljiveZaAnimaciju resets.
    /// </summary>
    private bool[] animacija1ZivotinjaUToku = new bool[9];

    private bool[] animacija2ZivotinjaUToku = new bool[9];

    private bool[] animacija3ZivotinjaUToku = new bool[9];

    private float[] timeOfAnimation1Zivotinja = new float[9];

    private float[] timeOfAnimation2Zivotinja = new float[9];

    private float[] timeOfAnimation3Zivotinja = new float[9];

    /// <summary>
    /// Per-item point values, positions and timers with 40 slots.
    /// </summary>
    private int[] brojPoenaPredmeta = new int[40];

    private float[] POEN_KOORDINATA_X = new float[40];

    private float[] POEN_KOORDINATA_Y = new float[40];

    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];

    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

    private float[] aktuelnaPozicijaXPoen = new float[40];

    private float[] aktuelnaPozicijaYPoen = new float[40];

    /// <summary>
    /// 4000 entries, one hundred for each of the 40 item slots. The display arrays
    /// prikazZvezdicaPoen and prikazZvezdicaPoenSkrivenaLokacija have the same length.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];

    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];

    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];

    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];

    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];

    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];

    private float[] ZVEZDICA_POEN_ALPHA = new float[4000];

    private float[] scaleZvezdicaPoen = new float[4000];

    private float[] timeOfAnimationPoeni = new float[40];

    private float[] vremeAnimiranjaPoena = new float[40];

    private float[] timeOfAnimationZvezdicaPoen = new float[4000];

    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];

    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];

    private int[] indexRednogBrojaZvezdice = new int[40];

    private bool[] animacijaUTokuPoeni = new bool[40];

    private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

    /// <summary>
    /// Eight hint stars, matched by zvezdicaZaHint, zvezdicaZaHintSkriveneLokacije and every hint
    /// position, alpha, size and timer array. InicijalizujPromenljiveZaHint loops to 8 over each of
    /// them.
    /// </summary>
    private bool[] animacija1HintUToku = new bool[8];

    private bool[] animacija2HintUToku = new bool[8];

    private bool[] animacija3HintUToku = new bool[8];

    /// <summary>
    /// Public, so a value set in the inspector replaces 30 at runtime.
    /// InicijalizujPromenljiveZaHint copies it into trenutnoVremePunjenjaHint on every call.
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;

    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];

    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];

    private float[] alphaZvezdiceZaHint = new float[8];

    private float[] sizeZvezdiceZaHint = new float[8];

    private float[] timeOfAnimationHint1 = new float[8];

    private float[] timeOfAnimationHint2 = new float[8];

    private float[] timeOfAnimationHint3 = new float[8];

    private float BRZINA_OKRETANJA_ZVEZDICE = 500f;

    /// <summary>
    /// Three phase flags, timers and an alpha for each item slot.
    /// InicijalizujPromenljiveZaAnimaciju clears all four arrays across the full 40.
    /// </summary>
    private bool[] animacija0UToku = new bool[40];

    private bool[] animacija1UToku = new bool[40];

    private bool[] animacija2UToku = new bool[40];

    private float[] timeOfAnimation0 = new float[40];

    private float[] timeOfAnimation1 = new float[40];

    private float[] timeOfAnimation2 = new float[40];

    private float[] alphaAnimation0 = new float[40];

    /// <summary>
    /// Per-phase totals for phases 0, 1 and 2: 0.05, 0.8 and 1.
    /// </summary>
    private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;

    private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;

    private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;

    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;

    /// <summary>
    /// Both zoom values are public and start at 1. UgasiSkrivenuKameru sets the hidden-location one
    /// back to 1 and then uses it as the hidden background's x and y scale.
    /// </summary>
    public float vrednostZumiranja = 1f;

    public float vrednostZumiranjaSkrivenaLokacija = 1f;

    /// <summary>
    /// Level-completion stars: the score set has 300 entries and the time set has 1000. Each set
    /// has end and current positions, alpha, timer and an in-progress flag, and they are matched by
    /// zvezdicaScore and zvezdicaTime.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];

    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];

    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

    private float[] alphaZvezdiceIzScore = new float[300];

    private float[] timeOfAnimationZvezdicaIzScore = new float[300];

    private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];

    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];

    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

    private float[] alphaZvezdiceIzTime = new float[1000];

    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];

    private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

    /// <summary>
    /// Three parallel arrays of 20000 entries, so one index reads the point count, the waiting flag
    /// and the wait time together.
    /// </summary>
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];

    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];

    private float[] vremeCekanjaZaPrikazPoena = new float[20000];

    private UnityEngine.GameObject[] predmeti = new UnityEngine.GameObject[40];

    private UnityEngine.GameObject[] predmetiCeli = new UnityEngine.GameObject[40];

    private UnityEngine.GameObject[] podlogaZaPrikazPredmeta = new UnityEngine.GameObject[6];

    private UnityEngine.GameObject[] zvezdicaZaHint = new UnityEngine.GameObject[8];

    private UnityEngine.GameObject[] zvezdicaZaHintSkriveneLokacije = new UnityEngine.GameObject[8];

    /// <summary>
    /// Separate cheat-circle arrays sized for the 40 items, 3 hearts and 3 anchors.
    /// </summary>
    private UnityEngine.GameObject[] krugZaVaranje = new UnityEngine.GameObject[40];

    private UnityEngine.GameObject[] krugZaVaranjeSrce = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] krugZaVaranjeSidro = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] zvezdiceZaPortDoSkrivenePozadine = new UnityEngine.GameObject[30];

    private UnityEngine.GameObject[] prikazPoena = new UnityEngine.GameObject[40];

    private UnityEngine.GameObject[] prikazPoenaSkrivenaLokacija = new UnityEngine.GameObject[40];

    private UnityEngine.GameObject[] prikazZvezdicaPoen = new UnityEngine.GameObject[4000];

    private UnityEngine.GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new UnityEngine.GameObject[4000];

    /// <summary>
    /// Each heart and anchor has a plain and a whole object, in the same way predmeti and
    /// predmetiCeli pair up for items.
    /// </summary>
    private UnityEngine.GameObject[] srce = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] srceCelo = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] sidro = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] sidroCelo = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] prikazSidraZaBrodove = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] zivotinje = new UnityEngine.GameObject[9];

    private UnityEngine.GameObject[] brodovi = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] prikazPoenaSrce = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] prikazZvezdicaPoenSrce = new UnityEngine.GameObject[600];

    private UnityEngine.GameObject[] prikazPoenaSidro = new UnityEngine.GameObject[3];

    private UnityEngine.GameObject[] prikazZvezdicaPoenSidro = new UnityEngine.GameObject[600];

    private UnityEngine.GameObject[] zvezdicaScore = new UnityEngine.GameObject[300];

    private UnityEngine.GameObject[] zvezdicaTime = new UnityEngine.GameObject[1000];

    /// <summary>
    /// A second, ten-slot set of hidden-background star arrays prefixed pp. Unlike the 30-slot set,
    /// it adds a start-delay array, ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine.
    /// </summary>
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];

    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];

    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];

    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];

    private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];

    private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];

    private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];

    private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];

    private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];

    private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];

    private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];

    private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];

    private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];

    private UnityEngine.GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new UnityEngine.GameObject[10];

    /// <summary>
    /// Album data holds 180 animals and 60 ships. Each entry has a name, a found flag, integer x/y
    /// positions, an object and a silhouette object, while each name-text array holds 12.
    /// </summary>
    private string[] imenaZivotinja = new string[180];

    private bool[] zivotinjaJeNadjena = new bool[180];

    private int[] pozicijaZivotinjeX = new int[180];

    private int[] pozicijaZivotinjeY = new int[180];

    private UnityEngine.GameObject[] zivotinjeAlbum = new UnityEngine.GameObject[180];

    private UnityEngine.GameObject[] zivotinjeAlbumSilueta = new UnityEngine.GameObject[180];

    public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12];

    private string[] imenaBrodova = new string[60];

    private bool[] brodJeNadjen = new bool[60];

    private int[] pozicijaBrodaX = new int[60];

    private int[] pozicijaBrodaY = new int[60];

    private UnityEngine.GameObject[] brodoviAlbum = new UnityEngine.GameObject[60];

    private UnityEngine.GameObject[] brodoviAlbumSilueta = new UnityEngine.GameObject[60];

    public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];

    /// <summary>
    /// Sets the level number and then picks the timed-mode total and tekucePojavljivanjeNivoa from
    /// it. For example, 61 gives 480 and 2, while any other number, such as 24, stores brojLevela
    /// but leaves both at their previous values.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;
        // Independent ifs rather than else-if. The three numbers are distinct, so at most one
        // branch runs per call.
        if (brojLevela == 23)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 720;
            tekucePojavljivanjeNivoa = 1;
        }

        if (brojLevela == 61)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
            tekucePojavljivanjeNivoa = 2;
        }

        if (brojLevela == 119)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
            tekucePojavljivanjeNivoa = 3;
        }
    }

    /// <summary>
    /// Resets hint, animation, point, hidden-background star and sign-plate state, then calls
    /// GamePlayUcitaj, and only after that places the hidden-background camera.
    /// </summary>
    public void InitLevel()
    {
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();
        // Runs after the five reset calls, so any field it sets that they also touch keeps the
        // value it gives.
        GamePlayUcitaj();
        // The tracked camera position starts where the transform is placed next, at
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and 0.
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0.0f;
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new UnityEngine.Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10f);
        // Viewport origin as a fraction of the screen. x is the port x plus the hidden background
        // width, divided by SIRINA_EKRANA; y is the port y plus 576, divided by VISINA_EKRANA.
        // Width and height are zero.
        float xRect = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float yRect = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new UnityEngine.Rect(xRect, yRect, 0.0f, 0.0f);
        // Matrix4x4 is a struct, so the getter returns a copy. The element is changed on the local
        // and assigned back, because editing it in place would have no effect.
        UnityEngine.Matrix4x4 projectionMatrix = kameraZaSkrivenuPozadinu.projectionMatrix;
        // Only m00, the horizontal scale term, is replaced. Once a matrix is assigned, Unity keeps
        // using it rather than rebuilding one from orthographicSize until the projection is reset.
        projectionMatrix.m00 = 0.001953125f;
        kameraZaSkrivenuPozadinu.projectionMatrix = projectionMatrix;
    }

    /// <summary>
    /// Repeats InitLevel's camera size, position and rect, then marks the hidden background
    /// inactive with zero offset and scale 1. It does not touch projectionMatrix, so the matrix
    /// InitLevel assigned stays in use.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new UnityEngine.Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10f);
        float xRect = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float yRect = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new UnityEngine.Rect(xRect, yRect, 0.0f, 0.0f);
        skrivenaPozadinaAktivna = false;
        // The centre offsets are zeroed before they are read in the position line below, so the
        // background ends at x equal to the camera's x and at y 0.
        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;
        vrednostZumiranjaSkrivenaLokacija = 1.0f;
        skrivenaPozadina.transform.localPosition = new UnityEngine.Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0.0f);
        skrivenaPozadina.transform.localScale = new UnityEngine.Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
    }

    /// <summary>
    /// Puts the hint back to its starting state: nothing pointed at, full charge time, all three
    /// phases stopped, and stars stacked at one point with fixed alphas and sizes.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
        // -100 is negative, so it can never equal a valid array index.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        for (int i = 0; i < 8; ++i)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        // Every star starts at (-923, -485), and alpha drops 0.08 per star. Star 0 gets 1.0, star
        // 3 gets 0.76 and star 7 gets 0.44.
        for (int j = 0; j < 8; ++j)
        {
            float pomerajAlphe = j * 0.08f;
            trenutnaPozicijaXZvezdiceZaHint[j] = -923.0f;
            trenutnaPozicijaYZvezdiceZaHint[j] = -485.0f;
            alphaZvezdiceZaHint[j] = 1.0f - pomerajAlphe;
        }

        // The sizes shrink along the trail: 0.9, 0.7 and 0.5, then two values copied from other
        // fields, then 0.3 for the last three.
        sizeZvezdiceZaHint[0] = 0.9f;
        sizeZvezdiceZaHint[1] = 0.7f;
        sizeZvezdiceZaHint[2] = 0.5f;
        sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
        sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;
        for (int m = 0; m < 8; ++m)
        {
            timeOfAnimationHint1[m] = 0.0f;
            timeOfAnimationHint2[m] = 0.0f;
            timeOfAnimationHint3[m] = 0.0f;
        }

        // The overall hint timer is zeroed separately from the three per-star phase timers cleared
        // above.
        timeOfAnimationHintTotal = 0.0f;
        slikaZaHint.SetActive(true);
    }

    /// <summary>
    /// Stops every phase flag and zeroes every phase timer and phase alpha for 40 items, 3 hearts,
    /// 3 anchors and 9 animals, plus the single ship group. Positions and scales are left as they
    /// are.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        for (int i = 0; i < 40; ++i)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
        }

        for (int j = 0; j < 40; ++j)
        {
            timeOfAnimation0[j] = 0.0f;
            timeOfAnimation1[j] = 0.0f;
            timeOfAnimation2[j] = 0.0f;
            alphaAnimation0[j] = 0.0f;
        }

        for (int k = 0; k < 3; ++k)
        {
            animacija0SrceUToku[k] = false;
            animacija1SrceUToku[k] = false;
            animacija2SrceUToku[k] = false;
        }

        for (int l = 0; l < 3; ++l)
        {
            timeOfAnimation0Srce[l] = 0.0f;
            timeOfAnimation1Srce[l] = 0.0f;
            timeOfAnimation2Srce[l] = 0.0f;
            alphaAnimation0Srce[l] = 0.0f;
        }

        for (int m = 0; m < 3; ++m)
        {
            animacija0SidraUToku[m] = false;
            animacija1SidraUToku[m] = false;
            animacija2SidraUToku[m] = false;
        }

        for (int n = 0; n < 3; ++n)
        {
            timeOfAnimation0Sidra[n] = 0.0f;
            timeOfAnimation1Sidra[n] = 0.0f;
            timeOfAnimation2Sidra[n] = 0.0f;
            alphaAnimation0Sidra[n] = 0.0f;
        }

        // Animals use phases 1 to 3, with no phase-0 alpha, unlike items, hearts and anchors,
        // which use phases 0 to 2.
        for (int i = 0; i < 9; ++i)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
        }

        for (int i = 0; i < 9; ++i)
        {
            timeOfAnimation1Zivotinja[i] = 0.0f;
            timeOfAnimation2Zivotinja[i] = 0.0f;
            timeOfAnimation3Zivotinja[i] = 0.0f;
        }

        // Ships are animated as one group, so scalars are reset here rather than per-ship arrays.
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0.0f;
        timeOfAnimation2Brodova = 0.0f;
        timeOfAnimation3Brodova = 0.0f;
    }

    /// <summary>
    /// Stops the three global score and point flags and zeroes the score timer. It then clears the
    /// per-slot in-progress flags and timers for item, heart and anchor points, and the per-star
    /// timers.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0.0f;
        for (int i = 0; i < 40; ++i)
        {
            animacijaUTokuPoeni[i] = false;
        }

        for (int j = 0; j < 40; ++j)
        {
            timeOfAnimationPoeni[j] = 0.0f;
        }

        // Clears all 4000 item-star timers. The per-star in-progress flags, positions, alphas and
        // the indexRednogBrojaZvezdice counters are not touched here.
        for (int k = 0; k < 4000; ++k)
        {
            timeOfAnimationZvezdicaPoen[k] = 0.0f;
        }

        for (int l = 0; l < 40; ++l)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[l] = 0.0f;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[l] = 0.0f;
        }

        for (int m = 0; m < 3; ++m)
        {
            animacijaUTokuPoeniSrce[m] = false;
        }

        for (int n = 0; n < 3; ++n)
        {
            timeOfAnimationPoeniSrce[n] = 0.0f;
        }

        for (int i = 0; i < 600; ++i)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
        }

        // Heart and anchor release timers are cleared over six entries each, and the star timers
        // over 600.
        for (int i = 0; i < 6; ++i)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
        }

        for (int i = 0; i < 3; ++i)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }

        for (int i = 0; i < 3; ++i)
        {
            timeOfAnimationPoeniSidro[i] = 0.0f;
        }

        for (int i = 0; i < 600; ++i)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
        }

        for (int i = 0; i < 6; ++i)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
        }
    }
}
