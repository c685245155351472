/*
 * Holds the state for one level of a hidden-object scene as fixed-size parallel arrays, where one
 * index means the same thing across every array in a group. The groups are 40 items, 3 hearts and
 * 3 anchors, 9 animals, 8 hint stars, and star particles stored in blocks of 100.
 * PostaviBrojLevelaIPreostaloVreme picks the timed-mode length and the appearance number from the
 * level number. InitLevel resets hint, animation and point state, then calls GamePlayUcitaj, then
 * parks the hidden-background camera as a zero-size viewport at the port position with a custom
 * horizontal projection. UgasiSkrivenuKameru puts the camera and the hidden background back into
 * that parked state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {
    //ispisi predmeta i tekstovi menija
    public Text[] ispisPredmeta = new Text[6];
    /// <summary>
    /// Six labels, matching the six-slot table arrays below (podlogaZaPrikazPredmeta,
    /// animiranjePadaTableSaNatpisom, sizeTablaSaNatpisom), so label i belongs to table i.
    /// </summary>
    public Text[] ispisPredmetaKadaPadaju = new Text[6];
    /// <summary>
    /// Four labels, one per entry of the four-slot TEXT_PREOSTALOG_BROJA_PREDMETA coordinate
    /// arrays.
    /// </summary>
    public Text[] ispisPreostalogBrojaPredmeta = new Text[4];

    /// <summary>
    /// The main scene and the hidden location each get their own set of ten menu labels.
    /// </summary>
    public Text[] textUMeniju = new Text[10];
    public Text[] textUMenijuSkrivenaLokacija = new Text[10];

    //ostale promenljive

    public int brojLevela = 39;
    /// <summary>
    /// Starts at -1, which is outside every array range, so it cannot be read as a real player slot
    /// before it is assigned.
    /// </summary>
    private int activePlayerIndex = -1;

    //ukupno vreme igranja u timed modu u sekundama
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

    //koordinate predmeta
    private float[] PREDMET_KOORDINATA_X = new float[40];
    /// <summary>
    /// Index i in every 40-slot item array refers to the same item. The plain arrays hold the
    /// normal position and the UVECAN arrays the alternate position.
    /// </summary>
    private float[] PREDMET_KOORDINATA_Y = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    /// <summary>
    /// Current positions, kept apart from the fixed coordinate arrays above so the fixed values can
    /// be reused as start or target points.
    /// </summary>
    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];

    //Pozicija gde se nalazi skrivena pozadina po zavrsetku animacije otvaranja iste
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

    /// <summary>
    /// Thirty stars belong to the first port into the hidden background; each star has a fixed pair
    /// and an UVECAN pair of coordinates.
    /// </summary>
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

    /// <summary>
    /// Per-star runtime state for the thirty port stars.
    /// InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine is called from InitLevel, before
    /// GamePlayUcitaj.
    /// </summary>
    private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
    private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
    private float[] scaleZvezdiceSkrivenePozadine = new float[30];
    private float[] alphaZvezdiceSkrivenePozadine = new float[30];
    private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];



    //Koordinate tabli koje se tiču prikaza predmeta u pocetku igre
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];

    /// <summary>
    /// A single offset shared by all six name tables, not one per table.
    /// </summary>
    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;

    //koordinate ispisa preostalog broja predmeta
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    //Varijable koje koristimo da bismo snimili promene
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

    /// <summary>
    /// Both 15-slot arrays are much smaller than the 40-item arrays, so whatever goes into them
    /// must stay within 15 entries.
    /// </summary>
    private int[] nizKojiPamtiIndexe = new int[15];
    string[] imenaSvihPredmeta = new string[40];
    /// <summary>
    /// Per-item label width and scale, indexed like imenaSvihPredmeta.
    /// </summary>
    private float[] sirinaIspisaPredmetaUPixelima = new float[40];
    private float[] scaleIspisaPredmeta = new float[40];
    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

    /// <summary>
    /// One int per item, indexed by item number.
    /// </summary>
    private int[] gdeSeNalaziPredmet = new int[40];

    // Ostali parametri
    private bool[] animiranjePadaTableSaNatpisom = new bool[6];
    /// <summary>
    /// Fall timer and angle for each of the six tables, used together with the
    /// animiranjePadaTableSaNatpisom flag above.
    /// </summary>
    private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

    private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];

    /// <summary>
    /// Target size and current size per table, plus a current letter size, all six slots.
    /// </summary>
    private float[] sizeTablaSaNatpisom = new float[6];
    private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    private float[] trenutnaVelicinaSlova = new float[6];
    /// <summary>
    /// Set to 1, 2 or 3 by PostaviBrojLevelaIPreostaloVreme for levels 39, 69 and 103. Any other
    /// level number leaves the previous value.
    /// </summary>
    private int tekucePojavljivanjeNivoa = 1;

    //Koordinate srca i sidra
    private float[] SRCE_KOORDINATA_X = new float[3];
    /// <summary>
    /// The three hearts use the same layout as items: a fixed pair, an UVECAN pair, and current
    /// positions below.
    /// </summary>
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
    /// One display position per ship; prikazSidraZaBrodove and brodovi also have three slots.
    /// </summary>
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

    //pozicije iz kojih krece animacija dobijanja poena za srce
    private int[] brojPoenaPredmetaSrce = new int[3];
    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];

    //pozicije zvezdica za animaciju za POENE nakon gadjanja srca
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[6 * 100];
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[6 * 100];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[6 * 100];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[6 * 100];

    //pozicije iz kojih krece animacija dobijanja poena za srce
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[6 * 100];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[6 * 100];
    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[6 * 100];
    private float[] scaleZvezdicaPoenSrce = new float[6 * 100];

    /// <summary>
    /// Point timers and flags per heart, three slots each; InicijalizujPromenljiveZaPoene resets
    /// them.
    /// </summary>
    private float[] timeOfAnimationPoeniSrce = new float[3];
    private float[] vremeAnimiranjaPoenaSrce = new float[3];

    private float[] timeOfAnimationZvezdicaPoenSrce = new float[6 * 100];
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSrce = new int[6];

    private bool[] animacijaUTokuPoeniSrce = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[6 * 100];

    /// <summary>
    /// Three animation stages per heart, each with its own flag and timer, and a separate alpha
    /// value for stage 0.
    /// </summary>
    private bool[] animacija0SrceUToku = new bool[3];
    private bool[] animacija1SrceUToku = new bool[3];
    private bool[] animacija2SrceUToku = new bool[3];

    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];
    private float[] alphaAnimation0Srce = new float[3];

    //pozicije iz kojih krece animacija dobijanja poena za sidro
    private int[] brojPoenaPredmetaSidro = new int[3];
    private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

    private float[] aktuelnaPozicijaXPoenSidro = new float[3];
    private float[] aktuelnaPozicijaYPoenSidro = new float[3];

    //pozicije zvezdica za animaciju za POENE nakon gadjanja sidra
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[6 * 100];
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[6 * 100];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[6 * 100];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[6 * 100];

    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[6 * 100];
    private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[6 * 100];
    private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[6 * 100];
    private float[] scaleZvezdicaPoenSidro = new float[6 * 100];

    private float[] timeOfAnimationPoeniSidro = new float[3];
    private float[] vremeAnimiranjaPoenaSidro = new float[3];

    private float[] timeOfAnimationZvezdicaPoenSidro = new float[6 * 100];
    private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSidro = new int[6];

    private bool[] animacijaUTokuPoeniSidro = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[6 * 100];

    private bool[] animacija0SidraUToku = new bool[3];
    private bool[] animacija1SidraUToku = new bool[3];
    private bool[] animacija2SidraUToku = new bool[3];

    private float[] timeOfAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];
    private float[] alphaAnimation0Sidra = new float[3];

    // Promenljive koje se tiče animacije životinja
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    /// <summary>
    /// Three animation stages for each of the nine animals; InicijalizujPromenljiveZaAnimaciju
    /// clears all 27 flags and timers.
    /// </summary>
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];

    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];

    //promenljive za animaciju POENA
    private int[] brojPoenaPredmeta = new int[40];

    /// <summary>
    /// Points and point-label positions per item, in the same 40-slot indexing as the item arrays.
    /// </summary>
    private float[] POEN_KOORDINATA_X = new float[40];
    private float[] POEN_KOORDINATA_Y = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];

    //pozicije zvezdica za animaciju za POENE
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[40 * 100];
    /// <summary>
    /// Star particles for item points use 40 * 100 = 4000 slots.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[40 * 100];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[40 * 100];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[40 * 100];

    //trenutne pozicije zvezdica za animaciju poena
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[40 * 100];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[40 * 100];
    private float[] ZVEZDICA_POEN_ALPHA = new float[40 * 100];
    private float[] scaleZvezdicaPoen = new float[40 * 100];

    private float[] timeOfAnimationPoeni = new float[40];
    private float[] vremeAnimiranjaPoena = new float[40];

    private float[] timeOfAnimationZvezdicaPoen = new float[40 * 100];
    /// <summary>
    /// Star scheduling per item: time until the next star, time since the previous star, and the
    /// running star index.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
    private int[] indexRednogBrojaZvezdice = new int[40];

    private bool[] animacijaUTokuPoeni = new bool[40];
    private bool[] animacijaUTokuZvezdicaPoen = new bool[40 * 100];

    //brojevi koji se tiču animiranja hintova

    private bool[] animacija1HintUToku = new bool[8];
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];

    /// <summary>
    /// Public, so it can be set in the inspector. InicijalizujPromenljiveZaHint copies it into the
    /// running hint timer, so the timer starts full (30 by default).
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30f;

    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];
    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];

    /// <summary>
    /// One rotation speed shared by all hint stars.
    /// </summary>
    private float BRZINA_OKRETANJA_ZVEZDICE = 500f;

    //brojevi koji se tiču animiranja predmeta kada se skupljaju
    private bool[] animacija0UToku = new bool[40];
    private bool[] animacija1UToku = new bool[40];
    private bool[] animacija2UToku = new bool[40];

    private float[] timeOfAnimation0 = new float[40];
    private float[] timeOfAnimation1 = new float[40];
    private float[] timeOfAnimation2 = new float[40];
    private float[] alphaAnimation0 = new float[40];

    /// <summary>
    /// Lengths of the three collect stages, one value each, shared by all 40 items.
    /// </summary>
    private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;

    // Promljiva za uvecanje predmeta tablica koji se animiraju nakon sto se nadju
    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;

    //Promenljiva za zumiranje nivoa i skrivene pozadine
    public float vrednostZumiranja = 1.0f;
    /// <summary>
    /// Zoom for the hidden location. UgasiSkrivenuKameru sets it back to 1 and uses it directly as
    /// the background's x and y scale.
    /// </summary>
    public float vrednostZumiranjaSkrivenaLokacija = 1.0f;

    // Promenljive za zvezdice za ispis score i time bodova
    // promenljive za pokretanje zvezdica koje se dobijaju prilikom prelaska nivoa iz score (ili iz time)
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[20 * 15];
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[20 * 15];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[20 * 15];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[20 * 15];
    private float[] alphaZvezdiceIzScore = new float[20 * 15];
    private float[] timeOfAnimationZvezdicaIzScore = new float[20 * 15];
    private bool[] animacijaUTokuScoreLevelCompleted = new bool[20 * 15];

    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[20 * 50];
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[20 * 50];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[20 * 50];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[20 * 50];
    private float[] alphaZvezdiceIzTime = new float[20 * 50];
    private float[] timeOfAnimationZvezdicaIzTime = new float[20 * 50];
    private bool[] animacijaUTokuTimeLevelCompleted = new bool[20 * 50];

    /// <summary>
    /// Three parallel arrays of 1000 * 20 = 20000 entries each; index i refers to the same entry in
    /// all three.
    /// </summary>
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[1000 * 20];
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[1000 * 20];
    private float[] vremeCekanjaZaPrikazPoena = new float[1000 * 20];

    // objekti iz dvorane zvani predmeti
    private GameObject[] predmeti = new GameObject[40];
    /// <summary>
    /// Each item has two objects, predmeti and predmetiCeli. Hearts (srce/srceCelo) and anchors
    /// (sidro/sidroCelo) follow the same pairing.
    /// </summary>
    private GameObject[] predmetiCeli = new GameObject[40];
    private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
    // objekti iz dvorane zvani hint
    private GameObject[] zvezdicaZaHint = new GameObject[8];
    private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
    // objekti zvani krugZaVaranje
    private GameObject[] krugZaVaranje = new GameObject[40];
    private GameObject[] krugZaVaranjeSrce = new GameObject[3];
    private GameObject[] krugZaVaranjeSidro = new GameObject[3];

    /// <summary>
    /// One object per port star, matching the 30-slot star state arrays above.
    /// </summary>
    private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

    /// <summary>
    /// Point displays come in two sets, for the main scene and the hidden location, each sized like
    /// its coordinate arrays (40 labels, 4000 stars).
    /// </summary>
    private GameObject[] prikazPoena = new GameObject[40];
    private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
    private GameObject[] prikazZvezdicaPoen = new GameObject[40 * 100];
    private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[40 * 100];
    private GameObject[] srce = new GameObject[3];
    private GameObject[] srceCelo = new GameObject[3];
    private GameObject[] sidro = new GameObject[3];
    private GameObject[] sidroCelo = new GameObject[3];

    /// <summary>
    /// These counts (3 ships and anchor displays, 9 animals) must match the animation arrays above.
    /// </summary>
    private GameObject[] prikazSidraZaBrodove = new GameObject[3];
    private GameObject[] zivotinje = new GameObject[9];
    private GameObject[] brodovi = new GameObject[3];
    private GameObject[] prikazPoenaSrce = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSrce = new GameObject[6 * 100];
    private GameObject[] prikazPoenaSidro = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSidro = new GameObject[6 * 100];

    /// <summary>
    /// Object arrays sized exactly like the score and time star state arrays.
    /// </summary>
    private GameObject[] zvezdicaScore = new GameObject[20 * 15];
    private GameObject[] zvezdicaTime = new GameObject[20 * 50];


    // Promenljive sa prefiksom pp sluze za drugi port do skrivene pozadine

    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
    /// <summary>
    /// The second port uses ten stars and adds a per-star delay before its animation starts, which
    /// the first port's arrays do not have.
    /// </summary>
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


    // Promenljive koje se tiču albuma
    // životinje
    private string[] imenaZivotinja = new string[180];
    /// <summary>
    /// Album animals: 180 slots, each with a name, a found flag, an integer grid position, and a
    /// normal and silhouette object. Only 12 name labels exist for showing them.
    /// </summary>
    private bool[] zivotinjaJeNadjena = new bool[180];
    private int[] pozicijaZivotinjeX = new int[180];
    private int[] pozicijaZivotinjeY = new int[180];
    private GameObject[] zivotinjeAlbum = new GameObject[180];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
    public Text[] ispisImenaZivotinja = new Text[12];

    // brodovi za album
    private string[] imenaBrodova = new string[20 * 3];
    /// <summary>
    /// Album ships: 20 * 3 = 60 slots with the same layout as the animals, and 12 name labels.
    /// </summary>
    private bool[] brodJeNadjen = new bool[20 * 3];
    private int[] pozicijaBrodaX = new int[20 * 3];
    private int[] pozicijaBrodaY = new int[20 * 3];
    private GameObject[] brodoviAlbum = new GameObject[20 * 3];
    private GameObject[] brodoviAlbumSilueta = new GameObject[20 * 3];
    public Text[] ispisImenaBrodova = new Text[12];


    /// <summary>
    /// Stores the level number and sets the timed-mode length in seconds. Example: brLevela = 69
    /// gives 480 s and appearance 2. Any other number changes only brojLevela. If this is never
    /// called, the field defaults stay (level 39, 900 s, appearance 1), so the 660 s for level 39
    /// applies only through this method.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;
        if (brojLevela == 39)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 660;
            tekucePojavljivanjeNivoa = 1;
        }
        else if (brojLevela == 69)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
            tekucePojavljivanjeNivoa = 2;
        }
        else if (brojLevela == 103)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
            tekucePojavljivanjeNivoa = 3;
        }
    }

    /// <summary>
    /// Resets runtime state in a fixed order, then positions the hidden-background camera.
    /// GamePlayUcitaj runs after all the resets, so none of them overwrite what it sets.
    /// </summary>
    public void InitLevel()
    {
        // Promenljive koje se tiču hinta u dvorani
        InicijalizujPromenljiveZaHint();

        // Sve promenljive koje učestvuju u animaciji
        InicijalizujPromenljiveZaAnimaciju();

        //promenljive za animaciju POENA
        InicijalizujPromenljiveZaPoene();

        //promenljive za port do skrivene pozadine
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();

        // promenljive za tablicu sa natpisom na početku igre
        InicijalizujPromenljiveZaTabluSaNatipsom();
        GamePlayUcitaj();

        // Postavljanje kamere za skrivenu pozadinu
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // In Unity an orthographic size of 384 is half the vertical view, so the camera spans 768
        // world units from top to bottom.
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        // Divides screen-space coordinates by screen size to get normalized viewport values in the
        // 0..1 range. Example: a port x of 100, background width 200 and screen width 1000 give
        // 0.3. The y value adds 640 and subtracts 64 before dividing by the screen height.
        float vrednostZaPozicijuPortaX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / (SIRINA_EKRANA);
        float vrednostZaPozicijuPortaY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 640f - 64f) / (VISINA_EKRANA);

        // With width and height 0 the viewport has no area, so the camera draws nothing until its
        // rect is given a size.
        kameraZaSkrivenuPozadinu.rect = new Rect(vrednostZaPozicijuPortaX, vrednostZaPozicijuPortaY, 0, 0);

        Matrix4x4 mat = kameraZaSkrivenuPozadinu.projectionMatrix;
        // Overwrites only the horizontal scale: m00 = 4 / SIRINA_EKRANA, which shows half the
        // screen width in world units whatever the aspect. Example: width 1024 gives 0.00390625, a
        // 512-unit span. Once assigned, Unity keeps this matrix instead of rebuilding it from
        // orthographicSize until ResetProjectionMatrix is called.
        mat.m00 = 2.0f / (0.5f * SIRINA_EKRANA);
        kameraZaSkrivenuPozadinu.projectionMatrix = mat;
    }

    // Metoda za zatvaranje skrivene kamere
    public void UgasiSkrivenuKameru()
    {
        // Clears the active flag first, then returns the camera rect, size and position to the
        // same parked values InitLevel sets. The projection matrix is left as InitLevel set it.
        skrivenaPozadinaAktivna = false;

        //  malo rezimiramo promenljive
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        float vrednostZaPozicijuPortaX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / (SIRINA_EKRANA);
        float vrednostZaPozicijuPortaY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 640f - 64f) / (VISINA_EKRANA);

        kameraZaSkrivenuPozadinu.rect = new Rect(vrednostZaPozicijuPortaX, vrednostZaPozicijuPortaY, 0, 0);


        // Center and zoom are reset before the two transform lines below read them. The background
        // then lands at (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0) with scale 1, in line with the
        // camera.
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        vrednostZumiranjaSkrivenaLokacija = 1.0f;

        //povlačimo sakrivenu pozadinu u kutiju
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }
    #region Inicijalizacije za Pocetak Levela

    /// <summary>
    /// Returns the hint to its start: no item targeted, timer full, all star stages off, and every
    /// star stacked at one point with falling alpha and size.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
        // -100 is outside the 0..39 range of every item array, so no item index matches it.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        for (int i = 0; i < 8; i++)
        {
            // All eight stars start at the same point, so they move as one stack until their
            // animations spread them.
            trenutnaPozicijaXZvezdiceZaHint[i] = -923;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485;
            // Alpha drops by 0.08 per star: star 0 is 1.0, star 3 is 0.76, star 7 is 0.44.
            alphaZvezdiceZaHint[i] = 1.0f - 0.08f * i;
        }

        // Sizes shrink along the chain, from 0.9 for the lead star down to 0.3 for the last three.
        sizeZvezdiceZaHint[0] = 0.9f;
        sizeZvezdiceZaHint[1] = 0.7f;
        sizeZvezdiceZaHint[2] = 0.5f;
        sizeZvezdiceZaHint[3] = 0.4f;
        sizeZvezdiceZaHint[4] = 0.35f;
        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;

        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }

        // The shared total hint timer is reset along with the per-star timers.
        timeOfAnimationHintTotal = 0;

        // Makes the hint image visible again in case it was hidden.
        slikaZaHint.SetActive(true);
    }

    /// <summary>
    /// Clears every stage flag and timer for items, hearts, anchors and animals, and sets the
    /// stage-0 alphas of items, hearts and anchors to 0.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        for (int i = 0; i < 40; i++)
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

        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;
            alphaAnimation0Sidra[i] = 0;
        }

        for (int i = 0; i < 9; i++)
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

        // The ships share single flags and timers instead of per-ship arrays, so their three
        // stages run for all ships together.
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
    }

    /// <summary>
    /// Clears the global point and score flags and timers, then the per-item, per-heart and
    /// per-anchor point timers and star scheduling.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0;

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
        }

        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationPoeni[i] = 0;
        }

        // Clears only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU star timers, not all
        // 4000. That constant must stay at or below 4000, or this loop throws
        // IndexOutOfRangeException.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
        }

        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSrce[i] = 0;
        }

        // Unlike the item loop, the heart and anchor loops clear all 600 star timers, and then the
        // six scheduling slots.
        for (int i = 0; i < 6 * 100; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
        }
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0;
        }

        for (int i = 0; i < 6 * 100; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
        }

        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
    }

    #endregion
}
