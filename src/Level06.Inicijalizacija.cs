/*
 * Declares the per-element state for a level's animations, scoring, albums and a second camera,
 * plus the methods that put that state into a known starting condition. Almost every element is
 * spread across several parallel arrays of equal length, so index i in one array refers to the
 * same element as index i in its siblings. PostaviBrojLevelaIPreostaloVreme picks the level number
 * and its time budget. InitLevel clears hint, animation, point, star and sign state through its
 * helper methods, calls GamePlayUcitaj, and then configures kameraZaSkrivenuPozadinu.
 * UgasiSkrivenuKameru puts that camera and skrivenaPozadina back into the same starting layout and
 * clears the flags and offsets tied to them.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
{

    /// <summary>
    /// Ten-slot parallel arrays. Entry i of every array here, from the coordinates through the
    /// start delay to the GameObject, describes the same star slot.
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
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

    /// <summary>
    /// Thirty-slot counterpart of the ten-slot group above, without a start-delay array. Its
    /// GameObject array follows after the blank line and must keep the same length.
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

    private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];


    /// <summary>
    /// Album rows: 180 for one collection and 60 for the other. Each row is split across a name, a
    /// found flag, integer X/Y and two GameObjects that share the row index.
    /// </summary>
    private string[] imenaZivotinja = new string[180];
    private bool[] zivotinjaJeNadjena = new bool[180];
    private int[] pozicijaZivotinjeX = new int[180];
    private int[] pozicijaZivotinjeY = new int[180];
    private GameObject[] zivotinjeAlbum = new GameObject[180];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];

    private string[] imenaBrodova = new string[60];
    private bool[] brodJeNadjen = new bool[60];
    private int[] pozicijaBrodaX = new int[60];
    private int[] pozicijaBrodaY = new int[60];
    private GameObject[] brodoviAlbum = new GameObject[60];
    private GameObject[] brodoviAlbumSilueta = new GameObject[60];


    /// <summary>
    /// -1 is below every valid array index, so it cannot be taken for a real slot.
    /// </summary>
    private int activePlayerIndex = -1;



    /// <summary>
    /// Forty-slot item arrays. Many arrays below share this length, and the reset loops in this
    /// file count to 40 to match it.
    /// </summary>
    private float[] PREDMET_KOORDINATA_X = new float[40];

    private float[] PREDMET_KOORDINATA_Y = new float[40];

    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];

    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];
    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;
    /// <summary>
    /// Three-slot arrays, matching the three-entry heart and anchor arrays further down.
    /// </summary>
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

    private float[] POEN_KOORDINATA_X = new float[40];

    private float[] POEN_KOORDINATA_Y = new float[40];

    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];

    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];
    private float[] aktuelnaPozicijaXPoenSidro = new float[3];
    private float[] aktuelnaPozicijaYPoenSidro = new float[3];

    /// <summary>
    /// Point values per slot: 40 for items and 3 each for the heart and anchor slots, in the same
    /// index order as their coordinate arrays.
    /// </summary>
    private int[] brojPoenaPredmeta = new int[40];
    private int[] brojPoenaPredmetaSrce = new int[3];
    private int[] brojPoenaPredmetaSidro = new int[3];

    /// <summary>
    /// Pool of 300 stars. Each star has a target and a current position, an alpha, a timer and a
    /// running flag, all at the same index.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] alphaZvezdiceIzScore = new float[300];
    private float[] timeOfAnimationZvezdicaIzScore = new float[300];
    private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    /// <summary>
    /// Pool of 1000 stars with the same per-star layout as the 300-star pool above.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] alphaZvezdiceIzTime = new float[1000];
    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
    private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

    /// <summary>
    /// Sized by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, which must be a const or static member
    /// because instance field initializers cannot read instance fields.
    /// InicijalizujPromenljiveZaPoene loops to the same bound.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    private float[] ZVEZDICA_POEN_ALPHA = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    private float[] scaleZvezdicaPoen = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    /// <summary>
    /// These two arrays have 40 entries, like the item arrays, not the constant's length like their
    /// neighbours.
    /// </summary>
    private float[] timeOfAnimationPoeni = new float[40];
    private float[] vremeAnimiranjaPoena = new float[40];
    private float[] timeOfAnimationZvezdicaPoen = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    /// <summary>
    /// Forty entries each. The matching reset loop in InicijalizujPromenljiveZaPoene clears both
    /// arrays in one pass.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
    private int[] indexRednogBrojaZvezdice = new int[40];

    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

    private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

    /// <summary>
    /// Six-hundred-entry star pools for the heart, with the same per-star layout as the item star
    /// arrays above.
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
    /// 3 * 2 gives six entries. The reset loops in InicijalizujPromenljiveZaPoene run to 6 to cover
    /// all of them.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[3 * 2];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[3 * 2];
    private int[] indexRednogBrojaZvezdiceSrce = new int[3 * 2];

    /// <summary>
    /// Anchor counterpart of the heart pools: 600 stars, plus six-entry timing and index arrays.
    /// </summary>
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
    private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[3 * 2];
    private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[3 * 2];
    private int[] indexRednogBrojaZvezdiceSidro = new int[3 * 2];

    /// <summary>
    /// Running flags, one per slot of the matching timer arrays, with lengths 40, the constant's
    /// length, 3 and 600.
    /// </summary>
    private bool[] animacijaUTokuPoeni = new bool[40];
    private bool[] animacijaUTokuZvezdicaPoen = new bool[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    private bool[] animacijaUTokuPoeniSrce = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
    private bool[] animacijaUTokuPoeniSidro = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

    /// <summary>
    /// Five times the constant's length, so these three arrays hold more entries than the star
    /// arrays sized by the constant alone.
    /// </summary>
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU * 5];
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU * 5];
    private float[] vremeCekanjaZaPrikazPoena = new float[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU * 5];

    /// <summary>
    /// Three animation-phase flags per element: 40 items, 3 hearts, 3 anchors and 9 animals. They
    /// pair index for index with the timers declared from timeOfAnimation0 onward.
    /// </summary>
    private bool[] animacija0UToku = new bool[40];
    private bool[] animacija1UToku = new bool[40];
    private bool[] animacija2UToku = new bool[40];
    private bool[] animacija0SrceUToku = new bool[3];
    private bool[] animacija1SrceUToku = new bool[3];
    private bool[] animacija2SrceUToku = new bool[3];
    private bool[] animacija0SidraUToku = new bool[3];
    private bool[] animacija1SidraUToku = new bool[3];
    private bool[] animacija2SidraUToku = new bool[3];
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];

    /// <summary>
    /// Eight hint flags, one per star in the eight-entry hint arrays below.
    /// </summary>
    private bool[] animacija1HintUToku = new bool[8];
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];

    /// <summary>
    /// Public fields are serialized by Unity, so a value set in the Inspector replaces 30.
    /// InicijalizujPromenljiveZaHint copies whichever value is in effect into
    /// trenutnoVremePunjenjaHint.
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30;

    private float[] timeOfAnimation0 = new float[40];
    private float[] timeOfAnimation1 = new float[40];
    private float[] timeOfAnimation2 = new float[40];
    private float[] alphaAnimation0 = new float[40];
    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];
    private float[] alphaAnimation0Srce = new float[3];
    private float[] timeOfAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];
    private float[] alphaAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];


    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];
    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];

    /// <summary>
    /// Shared durations and factors for the animations. These are ordinary private fields, not
    /// const, so code in the class can change them at run time.
    /// </summary>
    private float BRZINA_OKRETANJA_ZVEZDICE = 500f;
    private float UKUPNO_VREME_ANIMIRANJA_0 = .05f;
    private float UKUPNO_VREME_ANIMIRANJA_1 = .8f;
    private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;
    /// <summary>
    /// Both zoom values default to 1. UgasiSkrivenuKameru sets the second back to 1 and uses it as
    /// the X and Y scale of skrivenaPozadina.
    /// </summary>
    public float vrednostZumiranja = 1f;
    public float vrednostZumiranjaSkrivenaLokacija = 1f;

    /// <summary>
    /// Public UI Text arrays are serialized by Unity. When the scene stores them, their length and
    /// contents come from the scene data, not from these initializer sizes.
    /// </summary>
    public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12];
    public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];

    public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];
    public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];
    public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];

    public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];
    public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];

    /// <summary>
    /// GameObject arrays start out filled with null, and no method in this file fills them.
    /// </summary>
    private GameObject[] predmeti = new GameObject[40];
    private GameObject[] predmetiCeli = new GameObject[40];
    private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
    private GameObject[] zvezdicaZaHint = new GameObject[8];
    private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
    private GameObject[] krugZaVaranje = new GameObject[40];
    private GameObject[] krugZaVaranjeSrce = new GameObject[3];
    private GameObject[] krugZaVaranjeSidro = new GameObject[3];

    private GameObject[] prikazPoena = new GameObject[40];
    private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
    private GameObject[] prikazZvezdicaPoen = new GameObject[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];
    private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU];

    private GameObject[] prikazPoenaSrce = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];

    private GameObject[] prikazPoenaSidro = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

    private GameObject[] zvezdicaScore = new GameObject[300];
    private GameObject[] zvezdicaTime = new GameObject[1000];

    private GameObject[] srce = new GameObject[3];
    private GameObject[] srceCelo = new GameObject[3];
    private GameObject[] sidro = new GameObject[3];
    private GameObject[] sidroCelo = new GameObject[3];
    private GameObject[] prikazSidraZaBrodove = new GameObject[3];

    private GameObject[] zivotinje = new GameObject[9];

    private GameObject[] brodovi = new GameObject[3];

    /// <summary>
    /// Int arrays for the current player, one entry per item, heart and anchor slot, plus six
    /// entries matching the six sign slots.
    /// </summary>
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

    /// <summary>
    /// Fifteen-entry index lists. They are shorter than the 40 item slots they can point into.
    /// </summary>
    private int[] nizKojiPamtiIndexe = new int[15];
    private string[] imenaSvihPredmeta = new string[40];

    private float[] sirinaIspisaPredmetaUPixelima = new float[40];
    private float[] scaleIspisaPredmeta = new float[40];
    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
    private int[] gdeSeNalaziPredmet = new int[40];

    /// <summary>
    /// Text positions: six for the item labels and four for the remaining-count labels, matching
    /// the public Text array lengths above.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;
    /// <summary>
    /// Six-slot sign animation state, one entry per sign. This matches the six
    /// podlogaZaPrikazPredmeta objects.
    /// </summary>
    private bool[] animiranjePadaTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
    private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
    private float[] sizeTablaSaNatpisom = new float[6];
    private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    private float[] trenutnaVelicinaSlova = new float[6];

    /// <summary>
    /// The default 11 matches the first branch of PostaviBrojLevelaIPreostaloVreme.
    /// </summary>
    public int brojLevela = 11;

    /// <summary>
    /// Stays at 900 until PostaviBrojLevelaIPreostaloVreme handles 11, 45 or 97. Any other level
    /// number leaves this value, or the last one set, unchanged.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
    private int tekucePojavljivanjeNivoa = 1;

    /// <summary>
    /// Three-slot heart and anchor coordinates. Each slot has a fixed position, an enlarged
    /// position and a current position.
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

    /// <summary>
    /// Stores brLevela, and only for 11, 45 and 97 also sets the timed-mode budget and the
    /// occurrence number. 11 gives 13 * 60 = 780 and occurrence 1, 45 gives 600 and 2, and 97 gives
    /// 360 and 3. Any other number changes brojLevela alone, so the budget and occurrence keep
    /// their earlier values.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;
        if (brojLevela == 11)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 13 * 60;
            tekucePojavljivanjeNivoa = 1;
        }
        if (brojLevela == 45)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 10 * 60;
            tekucePojavljivanjeNivoa = 2;
        }
        if (brojLevela == 97)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60;
            tekucePojavljivanjeNivoa = 3;
        }
    }

    /// <summary>
    /// Resets the level's animation and scoring state, loads gameplay through GamePlayUcitaj, then
    /// places kameraZaSkrivenuPozadinu in its starting layout.
    /// </summary>
    public void InitLevel()
    {
        // The resets run before GamePlayUcitaj. Any value that call writes into these arrays is
        // therefore kept, not wiped by a later reset.
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();

        GamePlayUcitaj();

        // The tracked camera position starts at the same X that the camera transform is given
        // below, with Y at 0.
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // An orthographicSize of 384 makes the view 2 * 384 = 768 units tall.
        kameraZaSkrivenuPozadinu.orthographicSize = 384f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10);
        // Dividing by the screen width and height turns the position into the 0-to-1 fraction that
        // Camera.rect expects.
        float kameraZaSkrivenuPozadinuPocetakX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float kameraZaSkrivenuPozadinuPocetakY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
        // Width and height are 0, so the viewport covers no area and the camera draws nothing.
        // Only the viewport's origin is placed.
        kameraZaSkrivenuPozadinu.rect = new Rect(kameraZaSkrivenuPozadinuPocetakX, kameraZaSkrivenuPozadinuPocetakY, 0f, 0f);

        // Matrix4x4 is a struct, so the matrix must be read, edited and assigned back. For an
        // orthographic matrix, m00 is 2 / width, so 1/512 fixes the horizontal span at 1024 units
        // whatever the viewport's aspect. With the 768-unit height, that gives a 4:3 view. Once
        // assigned, Unity uses this matrix, not one rebuilt from orthographicSize, until
        // ResetProjectionMatrix is called.
        Matrix4x4 matrix = kameraZaSkrivenuPozadinu.projectionMatrix;
        matrix.m00 = 1f/512f;
        kameraZaSkrivenuPozadinu.projectionMatrix = matrix;
    }

    /// <summary>
    /// Returns kameraZaSkrivenuPozadinu to InitLevel's zero-size viewport and puts skrivenaPozadina
    /// back at its base position and scale.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        // Repeats InitLevel's size, position and viewport steps but does not touch
        // projectionMatrix, so a matrix assigned earlier stays in effect.
        kameraZaSkrivenuPozadinu.orthographicSize = 384f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10);
        float kameraZaSkrivenuPozadinuPocetakX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float kameraZaSkrivenuPozadinuPocetakY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(kameraZaSkrivenuPozadinuPocetakX, kameraZaSkrivenuPozadinuPocetakY, 0f, 0f);

        // Clears the active flag, both center offsets and the zoom before the transform is rebuilt
        // from them below.
        skrivenaPozadinaAktivna = false;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        vrednostZumiranjaSkrivenaLokacija = 1f;

        // With both offsets at 0 and zoom at 1, the background sits at
        // (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, 0). That is the same X the camera was just
        // moved to, at scale (1, 1, 1).
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0f);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
    }

    /// <summary>
    /// Puts the eight hint stars into their starting trail, restarts the hint charge from
    /// UKUPNO_VREME_PUNJENJA_HINT and shows slikaZaHint.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = animacija2HintUToku[i] = animacija3HintUToku[i] = false;
        }
        // Every star starts at (-923, -485). Alpha drops by 0.08 per index, from 1 at index 0 to 1
        // - 7 * 0.08 = 0.44 at index 7.
        for (int i = 0; i < 8; i++)
        {
            float fiseKorekcioniFaktor = i*.08f;
            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
            alphaZvezdiceZaHint[i] = 1 - fiseKorekcioniFaktor;
        }
        // Sizes shrink along the trail, from 0.9 at index 0 to 0.3 for the last three entries.
        sizeZvezdiceZaHint[0] = .9f;
        sizeZvezdiceZaHint[1] = .7f;
        sizeZvezdiceZaHint[2] = .5f;
        sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
        sizeZvezdiceZaHint[4] = .35f;
        sizeZvezdiceZaHint[5] = .3f;
        sizeZvezdiceZaHint[6] = .3f;
        sizeZvezdiceZaHint[7] = .3f;
        // Clears all three phase timers per star and the shared total, so the hint animation
        // restarts from time 0.
        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = timeOfAnimationHint2[i] = timeOfAnimationHint3[i] = 0f;
        }
        timeOfAnimationHintTotal = 0f;
        slikaZaHint.SetActive(true);
    }

    /// <summary>
    /// Clears running flags and timers for every item, heart, anchor and animal slot, and for the
    /// single set of ship animation fields.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        // The loop bounds 40, 3, 3 and 9 are written out by hand. Growing an array without
        // changing its loop leaves stale values past the old bound, and shrinking one makes the
        // loop throw IndexOutOfRangeException.
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = animacija1UToku[i] = animacija2UToku[i] = false;
        }
        for (int i = 0; i < 40; i++)
        {
            // Alpha is reset to 0 together with the timers, so each item's first animation phase
            // starts fully transparent.
            timeOfAnimation0[i] = timeOfAnimation1[i] = timeOfAnimation2[i] = alphaAnimation0[i] = 0f;
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = animacija1SrceUToku[i] = animacija2SrceUToku[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Srce[i] = timeOfAnimation1Srce[i] = timeOfAnimation2Srce[i] = alphaAnimation0Srce[i] = 0f;
        }
        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = animacija1SidraUToku[i] = animacija2SidraUToku[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Sidra[i] = timeOfAnimation1Sidra[i] = timeOfAnimation2Sidra[i] = alphaAnimation0Sidra[i] = 0f;
        }

        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = animacija2ZivotinjaUToku[i] = animacija3ZivotinjaUToku[i] = false;
        }
        for (int i = 0; i < 9; i++)
        {
            timeOfAnimation1Zivotinja[i] = timeOfAnimation2Zivotinja[i] = timeOfAnimation3Zivotinja[i] = 0f;
        }
        // Ships use single flags and timers, not per-slot arrays, so all ships share one animation
        // state.
        animacija1BrodovaUToku = animacija2BrodovaUToku = animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = timeOfAnimation2Brodova = timeOfAnimation3Brodova = 0f;
    }

    /// <summary>
    /// Clears the score and point animation switches, per-slot running flags and timers for items,
    /// hearts and anchors, and the star timers in their pools.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        // Turns off the three global point animation switches and zeroes the score timer before
        // the per-slot arrays are reset.
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0f;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
        }
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationPoeni[i] = 0f;
        }
        // Bound by the same constant that sizes timeOfAnimationZvezdicaPoen, so the loop always
        // covers the whole array.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0f;
        }
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSrce[i] = 0f;
        }
        // Runs to 600, the length of both the heart and the anchor star pools.
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0f;
        }
        // Runs to 6, the 3 * 2 length of the heart's timing arrays. The anchor loop below does the
        // same for its arrays.
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        }
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0f;
        }
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0f;
        }
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        }
    }
}
