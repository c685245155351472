/*
 * Holds the per-level state of the Level18 scene as fixed-size parallel arrays, and resets that
 * state before play. There is one slot for each item, heart, anchor, animal, board or star
 * particle. PostaviBrojLevelaIPreostaloVreme picks the timed-mode budget and the occurrence index
 * from the level number. InitLevel clears the hint, collection-animation and point state, calls
 * GamePlayUcitaj, and then parks the hidden-background camera with an empty viewport.
 * UgasiSkrivenuKameru puts that camera and the hidden background back into the same parked,
 * unzoomed state. Within a group the arrays share one index, so a slot's position, timer and flag
 * must always be read and written together.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour {

    /// <summary>
    /// Text slots for up to six item names. The count matches the six-slot board, falling and
    /// fade-in arrays below.
    /// </summary>
    public Text[] ispisPredmeta = new Text[6];
    public Text[] ispisPredmetaKadaPadaju = new Text[6];
    /// <summary>
    /// Four text slots, one for each TEXT_PREOSTALOG_BROJA_PREDMETA coordinate pair.
    /// </summary>
    public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
    /// <summary>
    /// Ten menu texts for the main view and ten for the hidden location, indexed the same way.
    /// </summary>
    public Text[] textUMeniju = new Text[10];
    public Text[] textUMenijuSkrivenaLokacija = new Text[10];
    /// <summary>
    /// Defaults to 35, the first level number PostaviBrojLevelaIPreostaloVreme recognizes. Being
    /// public, it can also be set from the Unity inspector.
    /// </summary>
    public int brojLevela = 35;
    private int activePlayerIndex = -1;

    /// <summary>
    /// Time budget for timed mode. The 900 holds only until PostaviBrojLevelaIPreostaloVreme sets
    /// 660, 480 or 360 for levels 35, 65 and 115. Any other level number leaves the previous value
    /// in place.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

    //GamePlayPronadjiPredmet
    //GamePlayPronadjiPredmetSrce
    //GamePlayPronadjiPredmetSidro
    private float[] PREDMET_KOORDINATA_X = new float[40];
    /// <summary>
    /// Base and UVECAN coordinate pairs for each of up to 40 items. Forty is the item capacity that
    /// every 40-slot array in this class shares.
    /// </summary>
    private float[] PREDMET_KOORDINATA_Y = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    /// <summary>
    /// Current position of each item, indexed like PREDMET_KOORDINATA_X/Y.
    /// </summary>
    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];

    //GamePlayPredmetDodirnut
    //GamePlayBrodDodirnut
    //GamePlayZivotinjaDodirnuta
    //GamePlayPortDoSkrivenePozadineDodirnut

    //GamePlayInitLevel
    //GamePlayPrikaziSkrivenuPozadinu
    //GamePlaySkloniSkrivenuPozadinu
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

    //GamePlayPortDoSkrivenePozadineDodirnut
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
    /// <summary>
    /// Coordinates for the 30 stars of the port into the hidden background, as base and UVECAN
    /// pairs for each star.
    /// </summary>
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

    /// <summary>
    /// Animation state for each of the 30 port stars: current position, per-step offset, elapsed
    /// time, scale, alpha and a running flag. Index i means the same star in every one of these
    /// arrays.
    /// </summary>
    private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
    private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
    private float[] scaleZvezdiceSkrivenePozadine = new float[30];
    private float[] alphaZvezdiceSkrivenePozadine = new float[30];
    private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

    //GameplayPrikaziListuPredmeta
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    /// <summary>
    /// Positions of the six item-name texts, one pair for each ispisPredmeta slot.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;

    //GamePlayPrikaziListuPredmeta
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    /// <summary>
    /// One coordinate pair for each ispisPreostalogBrojaPredmeta text.
    /// </summary>
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    //GamePlayInitLevel
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    /// <summary>
    /// Per-player flags are kept as ints, not bools. There are 40 slots for items, 3 each for
    /// hearts and anchors, and 6 for which name boards exist.
    /// </summary>
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
    private int[] nizKojiPamtiIndexe = new int[15]; // max broj predmeta koje pokazuje listaPredmeta
    /// <summary>
    /// Names of all 40 items, indexed like the other item arrays.
    /// </summary>
    private string[] imenaSvihPredmeta = new string[40];

    /// <summary>
    /// Width in pixels and scale of each item's name text, one value per item slot.
    /// </summary>
    private float[] sirinaIspisaPredmetaUPixelima = new float[40];
    private float[] scaleIspisaPredmeta = new float[40];
    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15]; // max broj predmeta koje pokazuje listaPredmeta
    /// <summary>
    /// One int per item slot. InitLevel's resets do not touch it.
    /// </summary>
    private int[] gdeSeNalaziPredmet = new int[40];

    //GamePlayPredmetDodirnut, GamePlaySrceDodirnuto
    private bool[] animiranjePadaTableSaNatpisom = new bool[6];
    /// <summary>
    /// Flag and elapsed time of the falling-board animation for each of the six boards.
    /// </summary>
    private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];

    //GamePlayPredmetDodirnut, GamePlaySrceDodirnuto
    private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

    //GamePlayPredmetDodirnut, GamePlaySrceDodirnuto
    private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    /// <summary>
    /// Flag and elapsed time of the fade-in animation for each of the six boards.
    /// </summary>
    private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];

    /// <summary>
    /// Board size for each of the six slots. The next two arrays hold the current board size and
    /// the current letter size.
    /// </summary>
    private float[] sizeTablaSaNatpisom = new float[6];

    private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    private float[] trenutnaVelicinaSlova = new float[6];

    /// <summary>
    /// Which appearance of the level is running: 1, 2 or 3 for levels 35, 65 and 115. Any other
    /// level number keeps the last value set.
    /// </summary>
    private int tekucePojavljivanjeNivoa = 1;

    ///////////////////////////////////////////////////////////////
    //GamePlayPronadjiPredmetSrce
    //GamePlayPronadjiPredmetSidro
    private float[] SRCE_KOORDINATA_X = new float[3];
    /// <summary>
    /// Base and UVECAN positions for the three hearts.
    /// </summary>
    private float[] SRCE_KOORDINATA_Y = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];

    /// <summary>
    /// Current heart positions, followed by the anchor arrays, which have the same three-slot
    /// layout.
    /// </summary>
    private float[] aktuelnaPozicijaXSrca = new float[3];
    private float[] aktuelnaPozicijaYSrca = new float[3];
    private float[] SIDRO_KOORDINATA_X = new float[3];
    private float[] SIDRO_KOORDINATA_Y = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];

    /// <summary>
    /// Current positions of the three anchors.
    /// </summary>
    private float[] aktuelnaPozicijaXSidra = new float[3];
    private float[] aktuelnaPozicijaYSidra = new float[3];
    //GamePlaySrceDodirnuto
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    /// <summary>
    /// One display position for each anchor shown for the ships.
    /// </summary>
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

    ///////////////////////////////////////////////////////////////
    //GamePlayInitLevel
    private int[] brojPoenaPredmetaSrce = new int[3];
    //GamePlayPredmetDodirnut
    //GamePlayBrodDodirnut
    //GamePlayZivotinjaDodirnuta
    //GamePlayPortDoSkrivenePozadineDodirnut
    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    /// <summary>
    /// Where each heart's point label sits, as base and UVECAN pairs.
    /// </summary>
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

    //GamePlayInitLevel
    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    /// <summary>
    /// Current positions of the three heart point labels.
    /// </summary>
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];

    //GamePlayInitLevel
    //GamePlayTimeIscrtavanjeJednogFramea
    //GamePlayPredmetDodirnut
    //GamePlayBrodDodirnut
    //GamePlayZivotinjaDodirnuta
    //GamePlayPortDoSkrivenePozadineDodirnut
    //GamePlayTimeCekanjeZaPrikazPoena

    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    /// <summary>
    /// 600 star slots for heart points, shared by all three hearts. Each slot has base and UVECAN
    /// coordinates.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];

    /// <summary>
    /// Current position, alpha and scale for each of the 600 heart-point stars.
    /// </summary>
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSrce = new float[600];

    /// <summary>
    /// Point-animation timers and flags for each heart (3), and elapsed time for each star (600).
    /// The spawn-interval timer, the time-since-last-star timer and the star counter are sized 6.
    /// </summary>
    private float[] timeOfAnimationPoeniSrce = new float[3];
    private float[] vremeAnimiranjaPoenaSrce = new float[3];
    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSrce = new int[6];
    private bool[] animacijaUTokuPoeniSrce = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

    //GamePlayInitLevel
    private bool[] animacija0SrceUToku = new bool[3];
    /// <summary>
    /// Phase flags 0 to 2 of each heart's collection animation. InicijalizujPromenljiveZaAnimaciju
    /// clears all of them.
    /// </summary>
    private bool[] animacija1SrceUToku = new bool[3];
    private bool[] animacija2SrceUToku = new bool[3];

    //GamePlayInitLevel
    private float[] timeOfAnimation0Srce = new float[3];
    /// <summary>
    /// Elapsed time of each phase for each heart. The alpha array that follows holds the phase-0
    /// fade.
    /// </summary>
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];
    private float[] alphaAnimation0Srce = new float[3];

    ///////////////////////////////////////////////////////////////
    //GamePlayInitLevel
    private int[] brojPoenaPredmetaSidro = new int[3];
    //GamePlayPredmetDodirnut
    //GamePlayBrodDodirnut
    //GamePlayZivotinjaDodirnuta
    //GamePlayPortDoSkrivenePozadineDodirnut
    private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
    /// <summary>
    /// Point-label coordinates for the three anchors, mirroring the heart layout.
    /// </summary>
    private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

    //GamePlayInitLevel
    private float[] aktuelnaPozicijaXPoenSidro = new float[3];
    /// <summary>
    /// Current positions of the anchor point labels.
    /// </summary>
    private float[] aktuelnaPozicijaYPoenSidro = new float[3];

    //GamePlayInitLevel
    //GamePlayTimeIscrtavanjeJednogFramea
    //GamePlayPredmetDodirnut
    //GamePlayBrodDodirnut
    //GamePlayZivotinjaDodirnuta
    //GamePlayPortDoSkrivenePozadineDodirnut
    //GamePlayTimeCekanjeZaPrikazPoena

    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
    /// <summary>
    /// 600 star slots for anchor points, with base and UVECAN coordinates.
    /// </summary>
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];

    /// <summary>
    /// Current position, alpha and scale for each anchor-point star.
    /// </summary>
    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSidro = new float[600];

    /// <summary>
    /// Anchor counterparts of the heart point timers. The two spawn timers and the star counter are
    /// sized 6, like the heart ones.
    /// </summary>
    private float[] timeOfAnimationPoeniSidro = new float[3];
    private float[] vremeAnimiranjaPoenaSidro = new float[3];
    private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
    private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSidro = new int[6];
    private bool[] animacijaUTokuPoeniSidro = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

    //GamePlayInitLevel
    private bool[] animacija0SidraUToku = new bool[3];
    /// <summary>
    /// Phase flags 0 to 2 of each anchor's collection animation.
    /// </summary>
    private bool[] animacija1SidraUToku = new bool[3];
    private bool[] animacija2SidraUToku = new bool[3];

    //GamePlayInitLevel
    private float[] timeOfAnimation0Sidra = new float[3];
    /// <summary>
    /// Elapsed time of each phase for each anchor, plus the phase-0 alpha.
    /// </summary>
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];
    private float[] alphaAnimation0Sidra = new float[3];

    /// <summary>
    /// Three animation phases, numbered 1 to 3, for each of nine animals, with a flag and an
    /// elapsed time for each phase.
    /// </summary>
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];
    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];

    ///////////////////////////////////////////////////////////////
    //GamePlayInitLevel
    //GamePlayPredmetDodirnut
    //GamePlayPortDoSkrivenePozadineDodirnut
    private int[] brojPoenaPredmeta = new int[40];
    /// <summary>
    /// Points for each item, and where its point label sits as base, UVECAN and current positions.
    /// </summary>
    private float[] POEN_KOORDINATA_X = new float[40];
    private float[] POEN_KOORDINATA_Y = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];

    //GamePlayInitLevel
    //GamePlayTimeIscrtavanjeJednogFramea
    //GamePlayPredmetDodirnut
    //GamePlayPortDoSkrivenePozadineDodirnut
    //GamePlayTimeCekanjeZaPrikazPoena
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    /// <summary>
    /// 4000 star slots for item points, with base and UVECAN coordinates.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];

    /// <summary>
    /// Current position, alpha and scale for each item-point star.
    /// </summary>
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
    private float[] scaleZvezdicaPoen = new float[4000];

    /// <summary>
    /// Point-animation timers and flags for each of the 40 items, and elapsed time for each of the
    /// 4000 stars. The spawn timers and star counter here are sized 40, one for each item.
    /// </summary>
    private float[] timeOfAnimationPoeni = new float[40];
    private float[] vremeAnimiranjaPoena = new float[40];
    private float[] timeOfAnimationZvezdicaPoen = new float[4000];
    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
    private int[] indexRednogBrojaZvezdice = new int[40];
    private bool[] animacijaUTokuPoeni = new bool[40];
    private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

    //GamePlayInitLevel
    private bool[] animacija1HintUToku = new bool[8];
    /// <summary>
    /// Three hint animation phases for each of the eight hint stars.
    /// </summary>
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];

    //GamePlayInitLevel
    public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;
    /// <summary>
    /// Current position, alpha and size for each of the eight hint stars.
    /// </summary>
    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];

    /// <summary>
    /// Elapsed time of each hint phase for each star. All of them are zeroed by
    /// InicijalizujPromenljiveZaHint.
    /// </summary>
    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];

    //GamePlayInitLevel
    //GamePlayTimeIscrtavanjePredmeta
    private float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;

    //GamePlayInitLevel
    //GamePlayPronadjiPredmet
    //GamePlayBrodDodirnut
    //GamePlayZivotinjaDodirnuta
    //GamePlayPortDoSkrivenePozadineDodirnut
    private bool[] animacija0UToku = new bool[40];
    /// <summary>
    /// Collection-animation phase flags 0 to 2 for each item.
    /// </summary>
    private bool[] animacija1UToku = new bool[40];
    private bool[] animacija2UToku = new bool[40];

    //GamePlayInitLevel
    //GamePlayPronadjiPredmet
    //GamePlayBrodDodirnut
    //GamePlayZivotinjaDodirnuta
    //GamePlayPortDoSkrivenePozadineDodirnut
    private float[] timeOfAnimation0 = new float[40];
    /// <summary>
    /// Elapsed time of each phase for each item, plus the phase-0 alpha.
    /// </summary>
    private float[] timeOfAnimation1 = new float[40];
    private float[] timeOfAnimation2 = new float[40];
    private float[] alphaAnimation0 = new float[40];

    // durations of first three animations
    private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;

    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;

    //GamePlayLupaPlus
    //GamePlayLupaMinus
    public float vrednostZumiranja = 1.0f;
    /// <summary>
    /// Zoom of the hidden location, where 1 means unscaled. UgasiSkrivenuKameru writes it back to 1
    /// and applies it as the hidden background's localScale.
    /// </summary>
    public float vrednostZumiranjaSkrivenaLokacija = 1.0f;

    //GamePlayLevelCompleted
    //GamePlayTimeIscrtavanjeJednogFramea
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    /// <summary>
    /// Up to 300 level-completed stars that fly from the score display, each with an end position,
    /// current position, alpha, timer and flag.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] alphaZvezdiceIzScore = new float[300];
    private float[] timeOfAnimationZvezdicaIzScore = new float[300];
    private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    /// <summary>
    /// Up to 1000 level-completed stars that fly from the time display, laid out like the score
    /// set.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] alphaZvezdiceIzTime = new float[1000];
    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
    private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];



    //GamePlayPredmetDodirnut
    //GamePlaySrceDodirnuto
    //GamePlayTimeCekanjeZaPrikazPoena
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    /// <summary>
    /// 20000 slots for point displays that wait before they are shown. The amount, waiting flag and
    /// wait time are indexed together.
    /// </summary>
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    private float[] vremeCekanjaZaPrikazPoena = new float[20000];

    /// <summary>
    /// Scene objects for the 40 items, indexed like the item arrays.
    /// </summary>
    private GameObject[] predmeti = new GameObject[40];
    private GameObject[] predmetiCeli = new GameObject[40]; //koristim ovde za animaciju prikupljanja predmeta

    /// <summary>
    /// Six board objects behind the item names.
    /// </summary>
    private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];

    /// <summary>
    /// Eight hint stars for the main view and eight for the hidden location.
    /// </summary>
    private GameObject[] zvezdicaZaHint = new GameObject[8];
    private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];


    /// <summary>
    /// One object for each item, heart and anchor slot, sized to match those groups.
    /// </summary>
    private GameObject[] krugZaVaranje = new GameObject[40];
    private GameObject[] krugZaVaranjeSrce = new GameObject[3];
    private GameObject[] krugZaVaranjeSidro = new GameObject[3];

    /// <summary>
    /// Scene objects for the 30 port stars, indexed like the port-star state arrays.
    /// </summary>
    private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

    /// <summary>
    /// Point labels and their stars, with one set for the main view and one for the hidden
    /// location. They are sized like the point coordinate arrays.
    /// </summary>
    private GameObject[] prikazPoena = new GameObject[40];
    private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
    private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
    private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

    /// <summary>
    /// Objects for the three hearts and three anchors, each with its second, Celo set, plus the
    /// anchors shown for the ships.
    /// </summary>
    private GameObject[] srce = new GameObject[3];
    private GameObject[] srceCelo = new GameObject[3]; //koristim ovde za animaciju prikupljanja predmeta
    private GameObject[] sidro = new GameObject[3];
    private GameObject[] sidroCelo = new GameObject[3]; //koristim ovde za animaciju prikupljanja predmeta
    private GameObject[] prikazSidraZaBrodove = new GameObject[3];
    /// <summary>
    /// Nine animal objects, matching the nine-slot animal animation arrays.
    /// </summary>
    private GameObject[] zivotinje = new GameObject[9];

    /// <summary>
    /// Three ship objects. InicijalizujPromenljiveZaAnimaciju resets the ship animation as a whole,
    /// not per ship.
    /// </summary>
    private GameObject[] brodovi = new GameObject[3];

    /// <summary>
    /// Point labels and 600 star objects each for hearts and anchors.
    /// </summary>
    private GameObject[] prikazPoenaSrce = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
    private GameObject[] prikazPoenaSidro = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

    /// <summary>
    /// Objects for the 300 score stars and the 1000 time stars of the level-completed animation.
    /// </summary>
    private GameObject[] zvezdicaScore = new GameObject[300];

    private GameObject[] zvezdicaTime = new GameObject[1000];

    /// <summary>
    /// A second set of ten port stars, with base and UVECAN coordinates.
    /// </summary>
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];

    /// <summary>
    /// Per-star state for the ten PP stars. Unlike the 30-star set, it also has ppVremeDoPocetka, a
    /// delay before each star starts.
    /// </summary>
    private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
    private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
    private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
    private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
    private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
    private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
    private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
    private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
    private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];

    /// <summary>
    /// Scene objects for the ten PP port stars.
    /// </summary>
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

    ///////////////////////////////////////////////////////////////
    //Kod za Album

    private string[] imenaZivotinja = new string[5 * 36];
    /// <summary>
    /// Album data for 5 * 36 = 180 animal entries: name, found flag, grid position and two objects
    /// each.
    /// </summary>
    private bool[] zivotinjaJeNadjena = new bool[5 * 36];
    private int[] pozicijaZivotinjeX = new int[5 * 36];
    private int[] pozicijaZivotinjeY = new int[5 * 36];
    private GameObject[] zivotinjeAlbum = new GameObject[5 * 36];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[5 * 36];
    /// <summary>
    /// Twelve name texts for animals and twelve for ships.
    /// </summary>
    public Text[] ispisImenaZivotinja = new Text[12];

    private string[] imenaBrodova = new string[5 * 12];
    /// <summary>
    /// Album data for 5 * 12 = 60 ship entries, with the same layout as the animals.
    /// </summary>
    private bool[] brodJeNadjen = new bool[5 * 12];
    private int[] pozicijaBrodaX = new int[5 * 12];
    private int[] pozicijaBrodaY = new int[5 * 12];
    private GameObject[] brodoviAlbum = new GameObject[5 * 12];
    private GameObject[] brodoviAlbumSilueta = new GameObject[5 * 12];
    public Text[] ispisImenaBrodova = new Text[12];
    ///////////////////////////////////////////////////////////////
    // APIs:
    ///////////////////////////////////////////////////////////////


    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;

        // The level numbers in the separate ifs differ, so at most one branch runs. For example,
        // brLevela 65 gives a budget of 480 and occurrence 2. An unmatched number changes neither
        // value.
        if(brojLevela == 35)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 660;
            tekucePojavljivanjeNivoa = 1;
        }
        if (brojLevela == 65)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
            tekucePojavljivanjeNivoa = 2;
        }
        if (brojLevela == 115)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
            tekucePojavljivanjeNivoa = 3;
        }
    }

    public void InitLevel()
    {
        // The resets run before GamePlayUcitaj, so they cannot wipe any state that GamePlayUcitaj
        // sets in these arrays.
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();

        GamePlayUcitaj();

        // GamePlayInitLevel
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        // The tracked camera position starts at the parked X and at Y 0, matching the transform
        // set just below.
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;
        // Orthographic size 384 is a vertical half-height of 384 units, so the camera covers 768
        // units in all.
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        // z -10 places the camera in front of content at z 0, which is where UgasiSkrivenuKameru
        // puts the hidden background.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);
        // Camera.rect takes normalized viewport coordinates. The port X plus
        // SIRINA_SKRIVENE_POZADINE, and the port Y shifted up by half the screen height, are
        // divided by the screen width and height.
        float x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA / 2.0f) / VISINA_EKRANA;
        // A rect of zero width and height leaves an empty viewport, so this camera draws nothing
        // while parked at that corner.
        kameraZaSkrivenuPozadinu.rect = new Rect(x, y, 0, 0);

        // Overrides the horizontal term of the orthographic projection. Setting m00 = 2 / width
        // makes SIRINA_SKRIVENE_POZADINE units span the viewport width whatever the aspect; a
        // width of 400, for example, gives m00 = 0.005. The vertical term still comes from
        // orthographicSize 384. Once the matrix is assigned, Unity stops rebuilding it from
        // orthographicSize until ResetProjectionMatrix is called.
        Matrix4x4 m = kameraZaSkrivenuPozadinu.projectionMatrix;
        m.m00 = 1.0f / (float)(SIRINA_SKRIVENE_POZADINE / 2.0f);
        kameraZaSkrivenuPozadinu.projectionMatrix = m;
    }

    public void UgasiSkrivenuKameru()
    {
        // Restores the same parked camera as InitLevel. The custom projection matrix is left as it
        // is.
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);
        float x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA / 2.0f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(x, y, 0, 0);

        skrivenaPozadinaAktivna = false;

        // Clears the pan and zoom. The background's X is offset by the camera's parked X so that
        // the two stay lined up.
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        vrednostZumiranjaSkrivenaLokacija = 1;
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    public void InicijalizujPromenljiveZaHint()
    {
        // -100 lies outside every index range in this class.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        // The hint charge starts at its full value, which is 30 unless changed in the inspector.
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }
        for (int i = 0; i < 8; i++)
        {
            // Alpha drops by 0.08 per star, from 1.0 for star 0 to 0.44 for star 7. All eight
            // stars start stacked at X -923.
            float pomeraj = (float)i * 0.08f;
            trenutnaPozicijaXZvezdiceZaHint[i] = (-1024.0f + 101.0f);
            trenutnaPozicijaYZvezdiceZaHint[i] = (-VISINA_EKRANA / 2.0f + 91.0f);
            alphaZvezdiceZaHint[i] = 1.0f - pomeraj;
        }
        // Sizes are set one by one. The first three step down through 0.9, 0.7 and 0.5, and the
        // last three are 0.3.
        sizeZvezdiceZaHint[0] = 0.9f;
        sizeZvezdiceZaHint[1] = 0.7f;
        sizeZvezdiceZaHint[2] = 0.5f;
        sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
        sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;

        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }

        // Clears the overall hint timer and shows the hint picture again.
        timeOfAnimationHintTotal = 0;
        slikaZaHint.SetActive(true);
    }

    public void InicijalizujPromenljiveZaAnimaciju()
    {
        // Clears the phase flags, timers and fade alpha of all 40 item slots.
        for(int i=0;i<40;i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
        }
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
            alphaAnimation0[i] = 0;
        }

        // Clears the same state for the three hearts.
        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;
            alphaAnimation0Srce[i] = 0;
        }

        // Clears the same state for the three anchors.
        for(int i=0;i<3;i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
        }
        for(int i=0;i<3;i++)
        {
            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;
            alphaAnimation0Sidra[i] = 0;
        }

        // Clears the three animal phases. Animals have no alpha array to reset.
        for(int i=0;i<9;i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
        }
        for (int i = 0; i < 9; i++)
        {
            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;
        }

        // Ships are reset through single flags and timers, not per-ship arrays.
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
    }

    public void InicijalizujPromenljiveZaPoene()
    {
        // Stops the score and point animations and clears the score timer.
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0;

        for(int i=0;i<40;i++)
        {
            animacijaUTokuPoeni[i] = false;
        }

        for(int i=0;i<40;i++)
        {
            timeOfAnimationPoeni[i] = 0;
        }
        // Only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU of the 4000 star timers are
        // zeroed, and the rest keep their earlier values. That constant must not exceed 4000, or
        // the loop throws an IndexOutOfRangeException.
        for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
        }

        // Clears the spawn timers of all 40 item slots.
        for(int i=0;i<40;i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        // Hearts: clears the three flags and timers, all 600 star timers, and the six spawn-timer
        // slots.
        for(int i=0;i<3;i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
        }
        for(int i=0;i<3;i++)
        {
            timeOfAnimationPoeniSrce[i] = 0;
        }
        for(int i=0;i<600;i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
        }
        for(int i=0;i<6;i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        // Anchors: clears the same state as hearts, including the six spawn-timer slots.
        for(int i=0;i<3;i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0;
        }
        for(int i=0;i<600;i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;

        }

        for(int i=0;i<6;i++)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
    }
}
