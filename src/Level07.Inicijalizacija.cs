/*
 * Holds and resets the per-level state of Level07. Fixed-size parallel arrays store positions,
 * timers, flags and scene objects for items (40 slots), hearts and anchors (3 each), their score
 * pop-ups and star effects, hint stars, animals, ships and hidden-background port stars, and index
 * i in one array matches index i in its siblings. PostaviBrojLevelaIPreostaloVreme chooses the
 * timed-mode length from the level number. InitLevel then runs the reset methods, calls
 * GamePlayUcitaj and sets up the hidden-background camera, which UgasiSkrivenuKameru later returns
 * to its collapsed, unzoomed state. The arrays are allocated once with the component, so the
 * resets overwrite values and never reallocate.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {

    /// <summary>
    /// Public, so Unity serializes it and a value set in the Inspector replaces the 13 initializer;
    /// PostaviBrojLevelaIPreostaloVreme overwrites it again at runtime.
    /// </summary>
    public int brojLevela = 13;

    /// <summary>
    /// Starts at -1, which is outside any valid array index.
    /// </summary>
    private int activePlayerIndex = -1;

    /// <summary>
    /// Keeps 900 unless PostaviBrojLevelaIPreostaloVreme is called with 13, 55 or 99, which set
    /// 780, 540 or 360.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900; // Ovde se setuje UKUPNO_VREME u zavisnosti od tekuceg broja LEVELA

    /// <summary>
    /// Item slots 0 to 39; every 40-length item array in this class is indexed by the same item
    /// number.
    /// </summary>
    private float[] PREDMET_KOORDINATA_X = new float[40];  //determinisane pozicije za pojedinacne predmete
    private float[] PREDMET_KOORDINATA_Y = new float[40];

    /// <summary>
    /// The UVECAN pair stores a second position per slot next to the base KOORDINATA pair; the same
    /// pairing recurs for port stars, hearts, anchors, score pop-ups and their stars.
    /// </summary>
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40]; 


    private float[] aktuelnaPozicijaXPredmeta = new float[40];   // Parametri za animaciju ispada i animaciju
    private float[] aktuelnaPozicijaYPredmeta = new float[40];

    /// <summary>
    /// A field initializer cannot read instance members, so SIRINA_SKRIVENE_POZADINE must be const
    /// or static; the value is one sixteenth of it, for example 20 for a width of 320.
    /// </summary>
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = SIRINA_SKRIVENE_POZADINE / 16;

    /// <summary>
    /// Thirty port-star slots; all the 30-length arrays through
    /// animiranjeUTokuZvezdiceSkrivenePozadine share this index.
    /// </summary>
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];  //determinisane pozicije za pojedinacne predmete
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
    /// Six text slots, matching the six-entry sign arrays and podlogaZaPrikazPredmeta.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6]; // Nove koordinate za ispis TEXT-a predmeta kada TABLE padaju
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];

    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;

    /// <summary>
    /// Four slots, matching ispisPreostalogBrojaPredmeta.
    /// </summary>
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4]; // Nove koordinate za ispis TEXT-a preostalog broja predmeta kada TABLE padaju
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    /// <summary>
    /// Per-item state stored as int, not bool, in the same 40-slot indexing.
    /// </summary>
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];

    /// <summary>
    /// One entry per heart and per anchor, matching the 3-length srce and sidro object arrays.
    /// </summary>
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];


    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];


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

    private int tekucePojavljivanjeNivoa = 1;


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


    private int[] brojPoenaPredmetaSrce = new int[3];


    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];

    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];


    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];


    /// <summary>
    /// Star-effect slots for heart score pop-ups; InicijalizujPromenljiveZaPoene clears the timers
    /// of all 600.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];

    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];


    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];  // Parametri za animaciju ispada i animaciju
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];


    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSrce = new float[600];


    private float[] timeOfAnimationPoeniSrce = new float[3];

    private float[] vremeAnimiranjaPoenaSrce = new float[3];

    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];

    /// <summary>
    /// These star-spawn timers and indexRednogBrojaZvezdiceSrce have 6 entries, and
    /// InicijalizujPromenljiveZaPoene resets all six.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];


    private int[] indexRednogBrojaZvezdiceSrce = new int[6];

    private bool[] animacijaUTokuPoeniSrce = new bool[3];

    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];


    /// <summary>
    /// Three stages per heart, each with its own flag and timer, and alpha only for stage 0;
    /// anchors and items below follow the same layout.
    /// </summary>
    private bool[] animacija0SrceUToku = new bool[3];
    private bool[] animacija1SrceUToku = new bool[3];
    private bool[] animacija2SrceUToku = new bool[3];

    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];

    private float[] alphaAnimation0Srce = new float[3];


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


    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];  // Parametri za animaciju ispada i animaciju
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
    /// Animal stages are numbered 1 to 3 and have no alpha array, unlike hearts, anchors and items.
    /// </summary>
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];

    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];


    private int[] brojPoenaPredmeta = new int[40];


    private float[] POEN_KOORDINATA_X = new float[40];
    private float[] POEN_KOORDINATA_Y = new float[40];

    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];


    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];


    /// <summary>
    /// Star slots for item score pop-ups; InicijalizujPromenljiveZaPoene resets the timers only of
    /// the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];

    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];


    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];  // Parametri za animaciju ispada i animaciju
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
    /// Public, so an Inspector value can replace the 30 seconds; InicijalizujPromenljiveZaHint
    /// copies it into trenutnoVremePunjenjaHint on each reset.
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30; // 30 sekundi za pojavu HINT-a

    /// <summary>
    /// Eight hint-star slots; every 8-length hint array here and both zvezdicaZaHint object arrays
    /// share this index.
    /// </summary>
    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];

    private bool[] animacija1HintUToku = new bool[8];
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];

    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];

    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];

    private float BRZINA_OKRETANJA_ZVEZDICE = 500;

    /// <summary>
    /// Three animation stages per item; flags, timers and alphaAnimation0 are cleared together by
    /// InicijalizujPromenljiveZaAnimaciju.
    /// </summary>
    private bool[] animacija0UToku = new bool[40];
    private bool[] animacija1UToku = new bool[40];
    private bool[] animacija2UToku = new bool[40];

    private float[] timeOfAnimation0 = new float[40];
    private float[] timeOfAnimation1 = new float[40];
    private float[] timeOfAnimation2 = new float[40];

    /// <summary>
    /// One value per stage, numbered like animacija0UToku to animacija2UToku.
    /// </summary>
    private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;

    private float[] alphaAnimation0 = new float[40];
    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;

    /// <summary>
    /// Public, so the Inspector can set its starting value; the hidden location has a separate zoom
    /// that UgasiSkrivenuKameru sets back to 1.
    /// </summary>
    public float vrednostZumiranja = 1;


    public float vrednostZumiranjaSkrivenaLokacija = 1;

    /// <summary>
    /// 300 score-star slots; the start, current position, alpha, timer and flag arrays through
    /// animacijaUTokuScoreLevelCompleted share one index.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

    private float[] alphaZvezdiceIzScore = new float[300];

    private float[] timeOfAnimationZvezdicaIzScore = new float[300];

    private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];


    /// <summary>
    /// 1000 time-star slots, laid out the same way as the 300 score-star arrays above.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

    private float[] alphaZvezdiceIzTime = new float[1000];

    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];

    private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

    /// <summary>
    /// 20000 pending score entries, each with an amount, a waiting flag and a waiting time at the
    /// same index.
    /// </summary>
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    private float[] vremeCekanjaZaPrikazPoena = new float[20000];

    /// <summary>
    /// Both item object arrays have the same 40 slots as the item coordinate arrays.
    /// </summary>
    private GameObject[] predmeti = new GameObject[40];
    private GameObject[] predmetiCeli = new GameObject[40];

    private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
    private GameObject[] zvezdicaZaHint = new GameObject[8];
    private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];

    private GameObject[] krugZaVaranje = new GameObject[40];
    private GameObject[] krugZaVaranjeSrce = new GameObject[3];
    private GameObject[] krugZaVaranjeSidro = new GameObject[3];


    private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

    private GameObject[] prikazPoena = new GameObject[40];
    private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];

    private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
    private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

    private GameObject[] srce = new GameObject[3];
    private GameObject[] srceCelo = new GameObject[3];

    private GameObject[] sidro = new GameObject[3];
    private GameObject[] sidroCelo = new GameObject[3];

    private GameObject[] prikazSidraZaBrodove = new GameObject[3];

    private GameObject[] zivotinje = new GameObject[9];

    private GameObject[] brodovi = new GameObject[3];

    
    private GameObject[] prikazPoenaSrce = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];

    private GameObject[] prikazPoenaSidro = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

    private GameObject[] zvezdicaScore = new GameObject[300];
    private GameObject[] zvezdicaTime = new GameObject[1000];

    /// <summary>
    /// Public arrays are serialized, so the length assigned in the Inspector replaces the new[]
    /// length written here.
    /// </summary>
    public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];
    public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];
    public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];

    public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];
    public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];


    /// <summary>
    /// A second, 10-slot set of port-star state, with its own start delay per star in
    /// ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine.
    /// </summary>
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];  //determinisane pozicije za pojedinacne predmete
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
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];


    /// <summary>
    /// 60 * 3 = 180 entries; name, found flag, grid position and both album objects share one
    /// index.
    /// </summary>
    private string[] imenaZivotinja = new string[60 * 3];
    private bool[] zivotinjaJeNadjena = new bool[60 * 3];
    private int[] pozicijaZivotinjeX = new int[60 * 3];
    private int[] pozicijaZivotinjeY = new int[60 * 3];

    private GameObject[] zivotinjeAlbum = new GameObject[60 * 3];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[60 * 3];

    public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12];



    /// <summary>
    /// 60 * 1 = 60 entries, laid out like the animal album arrays.
    /// </summary>
    private string[] imenaBrodova = new string[60 * 1];
    private bool[] brodJeNadjen = new bool[60 * 1];
    private int[] pozicijaBrodaX = new int[60 * 1];
    private int[] pozicijaBrodaY = new int[60 * 1];

    private GameObject[] brodoviAlbum = new GameObject[60 * 1];
    private GameObject[] brodoviAlbumSilueta = new GameObject[60 * 1];

    public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];

    
    /// <summary>
    /// Stores the level number and, only for 13, 55 and 99, sets the timed-mode length in seconds
    /// and tekucePojavljivanjeNivoa; any other number leaves both as they were, which is 900 and 1
    /// on a fresh component.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela) {
        brojLevela = brLevela;
        // For example, 13 gives 13 * 1 * 60 = 780 seconds and appearance 1, 55 gives 540 and
        // appearance 2, and 99 gives 1 * 6 * 60 = 360 and appearance 3.
        if (brojLevela == 13) { 
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 13 * 1 * 60; 
            tekucePojavljivanjeNivoa = 1; 
        }
        if (brojLevela == 55) { 
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 9 * 1 * 60;
            tekucePojavljivanjeNivoa = 2; 
        }
        if (brojLevela == 99) { 
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 1 * 6 * 60;
            tekucePojavljivanjeNivoa = 3; 
        }
    }

    /// <summary>
    /// Resets hint, animation, score, port-star and sign state, then loads gameplay, then builds
    /// the hidden-background camera, whose viewport starts at zero size.
    /// </summary>
    public void InitLevel () {
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();

		// Runs after every reset, so anything it writes into the fields above is not overwritten
		// by them.
		GamePlayUcitaj();

        // The tracked camera position starts where the camera is placed below, at x =
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and y = 0.
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // An orthographic size of 384 is half the visible height, so 768 world units fit
        // vertically; it is set before projectionMatrix is read so that the copied matrix already
        // carries this height.
        kameraZaSkrivenuPozadinu.orthographicSize = 384;

        // Placed at z = -10 so that objects at z = 0, such as the hidden background, lie in front
        // of a camera looking along +z.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        // Normalized viewport x, the port's x plus the hidden-background width divided by the
        // screen width.
        float RECT_PORTA_KAMERE_ZA_SKRIVENU_POZADINU_X = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        // Adding half the screen height moves a centre-based y to a bottom-based one; for example,
        // with a 768 screen height and a port y of -100, (-100 + 384) / 768 is about 0.37.
        float RECT_PORTA_KAMERE_ZA_SKRIVENU_POZADINU_Y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA / 2) / VISINA_EKRANA; // ovde je Y kord donje cosnice
        // Width and height are zero, so the camera draws no visible area until its rect is given a
        // size.
        kameraZaSkrivenuPozadinu.rect = new Rect(RECT_PORTA_KAMERE_ZA_SKRIVENU_POZADINU_X, RECT_PORTA_KAMERE_ZA_SKRIVENU_POZADINU_Y, 0f, 0f);

        // In an orthographic projection m00 is 2 / visible width, so 1 / (width / 2) makes exactly
        // SIRINA_SKRIVENE_POZADINE units visible across, whatever the aspect; for example, a width
        // of 400 gives m00 = 0.005, spanning -200 to 200 around the camera.
        float scaleForViewSize = SIRINA_SKRIVENE_POZADINE / 2;
        Matrix4x4 matrix = kameraZaSkrivenuPozadinu.projectionMatrix;
        matrix.m00 = 1 / scaleForViewSize;
        kameraZaSkrivenuPozadinu.projectionMatrix = matrix;
    }

    /// <summary>
    /// Returns the hidden-background camera to the same collapsed viewport as InitLevel and
    /// recentres the hidden background at zoom 1, leaving the projection matrix set by InitLevel
    /// unchanged.
    /// </summary>
    public void UgasiSkrivenuKameru() {
        kameraZaSkrivenuPozadinu.orthographicSize = 384;

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        float RECT_PORTA_KAMERE_ZA_SKRIVENU_POZADINU_X = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float RECT_PORTA_KAMERE_ZA_SKRIVENU_POZADINU_Y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA / 2) / VISINA_EKRANA; // ovde je Y kord donje cosnice
        kameraZaSkrivenuPozadinu.rect = new Rect(RECT_PORTA_KAMERE_ZA_SKRIVENU_POZADINU_X, RECT_PORTA_KAMERE_ZA_SKRIVENU_POZADINU_Y, 0f, 0);

        // Turns the hidden background off, with its centre back at 0,0 and its zoom back to 1.
        skrivenaPozadinaAktivna = false;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        vrednostZumiranjaSkrivenaLokacija = 1;

        // Adding the camera's x offset keeps the background centred under the camera; with centre
        // 0,0 it sits at exactly the camera's x and y = 0.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    /// <summary>
    /// Puts the hint back to its starting state: no target item, a full recharge time, all eight
    /// stars stopped and parked, and the hint image shown.
    /// </summary>
    public void InicijalizujPromenljiveZaHint () {
		// -100 lies outside any item index, so the hint points at no item.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

		for (int i = 0; i < 8; i++) {
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}

		for (int i = 0; i < 8; i++) {
			// Later stars fade in steps of 0.08: star 0 has alpha 1, star 1 has 0.92, and star 7
			// has 1 - 0.56 = 0.44.
			float postepenoBledjenje = i * 0.08f;
			// All eight stars start stacked at the same parked point.
			trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
			alphaZvezdiceZaHint[i] = 1 - postepenoBledjenje;
		}

		// Sizes shrink along the trail from 0.9 for the lead star to 0.3 for the last three.
		sizeZvezdiceZaHint [0] = 0.9f;
		sizeZvezdiceZaHint [1] = 0.7f;
		sizeZvezdiceZaHint [2] = 0.5f;
		sizeZvezdiceZaHint [3] = 0.4f;
		sizeZvezdiceZaHint [4] = 0.35f;
		sizeZvezdiceZaHint [5] = 0.3f;
		sizeZvezdiceZaHint [6] = 0.3f;
		sizeZvezdiceZaHint [7] = 0.3f;

		for (int i = 0; i < 8; i++) {
			timeOfAnimationHint1 [i] = 0;
			timeOfAnimationHint2 [i] = 0;
			timeOfAnimationHint3 [i] = 0;
		}
			
		timeOfAnimationHintTotal = 0;

		slikaZaHint.SetActive (true);
	}

	/// <summary>
	/// Clears the stage flags and timers of every item, heart, anchor and animal slot and the
	/// single ship animation, so nothing from a previous level keeps animating.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju () {

		for (int i = 0; i < 40; i++) {
			animacija0UToku [i] = false;
			animacija1UToku [i] = false;
			animacija2UToku [i] = false;
		}

		for (int i = 0; i < 40; i++) {
			timeOfAnimation0 [i] = 0;
			timeOfAnimation1 [i] = 0;
			timeOfAnimation2 [i] = 0;

			alphaAnimation0 [i] = 0;
		}


		for (int i = 0; i < 3; i++) {
			animacija0SrceUToku [i] = false;
			animacija1SrceUToku [i] = false;
			animacija2SrceUToku [i] = false;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimation0Srce [i] = 0;
			timeOfAnimation1Srce [i] = 0;
			timeOfAnimation2Srce [i] = 0;

			alphaAnimation0Srce [i] = 0;
		}


		for (int i = 0; i < 3; i++) {
			animacija0SidraUToku [i] = false;
			animacija1SidraUToku [i] = false;
			animacija2SidraUToku [i] = false;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimation0Sidra [i] = 0;
			timeOfAnimation1Sidra [i] = 0;
			timeOfAnimation2Sidra [i] = 0;

			alphaAnimation0Sidra [i] = 0;
		}

		for (int i = 0; i < 9; i++) {
			animacija1ZivotinjaUToku [i] = false;
			animacija2ZivotinjaUToku [i] = false;
			animacija3ZivotinjaUToku [i] = false;
		}

		for (int i = 0; i < 9; i++) {
			timeOfAnimation1Zivotinja [i] = 0;
			timeOfAnimation2Zivotinja [i] = 0;
			timeOfAnimation3Zivotinja [i] = 0;

		}

        
        // Ships share one set of stage flags and timers instead of the per-slot arrays used above.
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
    }

	/// <summary>
	/// Clears the global score animation flags and the per-slot pop-up and star timers for items,
	/// hearts and anchors.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene () {
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;

		timeOfAnimationScore = 0;

		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni [i] = false;
		}

		for (int i = 0; i < 40; i++) {
			timeOfAnimationPoeni [i] = 0;
		}

		// Only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU of the 4000 star timers are
		// reset, so that value must not exceed 4000, and slots past it keep their old time.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) {
			timeOfAnimationZvezdicaPoen [i] = 0;
		}

		for (int i = 0; i < 40; i++) {
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = 0;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
		}



		// The heart loops below use the 3 hearts, the 600 star slots and the 6 spawn-timer slots;
		// the anchor loops that follow repeat the same sizes.
		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSrce [i] = false;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimationPoeniSrce [i] = 0;
		}

		// Every one of the 600 heart star timers is cleared, unlike the item star timers above.
		for (int i = 0; i < 600; i++) {
			timeOfAnimationZvezdicaPoenSrce [i] = 0;
		}	

		// All 6 spawn-timer slots are cleared, although there are 3 hearts.
		for (int i = 0; i < 6; i++) {
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [i] = 0;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
		}



		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSidro [i] = false;
		}

		for (int i = 0; i < 3; i++) {
			timeOfAnimationPoeniSidro [i] = 0;
		}

		for (int i = 0; i < 600; i++) {
			timeOfAnimationZvezdicaPoenSidro [i] = 0;
		}	

		// All 6 anchor spawn-timer slots are cleared, matching the array length, while anchors
		// have 3 slots.
		for (int i = 0; i < 6; i++) {
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [i] = 0;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
		}
	}
}
