/*
 * Holds the state of level 13 as fixed-size parallel arrays and provides the methods that set up
 * and reset it. Each group of arrays shares one index: up to 40 items, 3 hearts, 3 anchors, 6 sign
 * boards, 8 hint stars, 30 and 10 port stars, and up to 4000 score stars.
 * PostaviBrojLevelaIPreostaloVreme picks the timed-mode limit and the appearance number from the
 * level number. InitLevel clears the hint, animation, score, port-star and board state, then calls
 * GamePlayUcitaj, and only after that sets up the hidden-background camera. UgasiSkrivenuKameru
 * later returns that camera and the hidden background to the same starting layout.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour 
{
    /// <summary>
    /// Defaults to 25, which is one of the three values (25, 75, 101) that
    /// PostaviBrojLevelaIPreostaloVreme recognises.
    /// </summary>
    public int brojLevela = 25;
    
    /// <summary>
    /// Starts at -1, which is not a valid index into any array here.
    /// </summary>
    private int activePlayerIndex = -1;

    /// <summary>
    /// Timed-mode limit in the units the comments in PostaviBrojLevelaIPreostaloVreme give as
    /// minutes times 60. The default of 900 stays in force only when the method is never called
    /// with 25, 75 or 101.
    /// </summary>
    int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

    // PREDMETI
    // PREDMETI
    // PREDMETI

    float[] PREDMET_KOORDINATA_X = new float[40];
    /// <summary>
    /// Indexed by item number from 0 to 39. The same index selects the entry in predmeti,
    /// predmetiCeli, krugZaVaranje, brojPoenaPredmeta and the other 40-slot arrays.
    /// </summary>
    float[] PREDMET_KOORDINATA_Y = new float[40];

    // uvecani predmeti kada postane aktivna skrivena pozadina
    float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    /// <summary>
    /// Working copy of an item's position. It changes while the stored base coordinates stay fixed.
    /// </summary>
    float[] aktuelnaPozicijaXPredmeta = new float[40];
    float[] aktuelnaPozicijaYPredmeta = new float[40];

    float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

    // SRCE
    // SRCE
    // SRCE
    float[] SRCE_KOORDINATA_X = new float[3];
    /// <summary>
    /// Three heart slots, indexed the same way as srce, srceCelo, krugZaVaranjeSrce and the heart
    /// score arrays.
    /// </summary>
    float[] SRCE_KOORDINATA_Y = new float[3];

    float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
    float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];

    float[] aktuelnaPozicijaXSrca = new float[3];
    float[] aktuelnaPozicijaYSrca = new float[3];

    // SIDRO
    // SIDRO
    // SIDRO
    float[] SIDRO_KOORDINATA_X = new float[3];
    /// <summary>
    /// Three anchor slots, parallel to sidro, sidroCelo, krugZaVaranjeSidro and the anchor score
    /// arrays.
    /// </summary>
    float[] SIDRO_KOORDINATA_Y = new float[3];

    float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
    float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];

    float[] aktuelnaPozicijaXSidra = new float[3];
    float[] aktuelnaPozicijaYSidra = new float[3];

    /// <summary>
    /// One entry per ship, matching the three slots of brodovi and prikazSidraZaBrodove.
    /// </summary>
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

    /// <summary>
    /// Thirty slots, one for each object in zvezdiceZaPortDoSkrivenePozadine.
    /// </summary>
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];

    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

    // Prirodna pozuicija X i Y zvezdice, vrsimo promene nad ovim "skalarima" i apdejtujemo poziciju transforma.
    float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];

    // pomeraj je putanja po kojoj se krece zvezdica
    float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    float[] pomerajYZvezdiceSkrivenePozadine = new float[30];

    /// <summary>
    /// Per-star animation clock, scale and transparency. They share the star index with the
    /// position and displacement arrays above.
    /// </summary>
    float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
    float[] scaleZvezdiceSkrivenePozadine = new float[30];
    // transparentnost
    float[] alphaZvezdiceSkrivenePozadine = new float[30];

    bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
	
    /// <summary>
    /// Six board slots, matching ispisPredmeta, ispisPredmetaKadaPadaju, podlogaZaPrikazPredmeta
    /// and the board animation arrays.
    /// </summary>
    float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    
	float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;

    /// <summary>
    /// These arrays are public, so Unity serializes them. Values assigned in the inspector replace
    /// the length-6 arrays created here.
    /// </summary>
    public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];
    public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];

    public Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];
	

    /// <summary>
    /// Four positions, one per entry of ispisPreostalogBrojaPredmeta.
    /// </summary>
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];    

////////////////////////////////////////////////////////////////////////////////
    int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    /// <summary>
    /// Per-item state kept as int, not bool, with one slot for each of the 40 items.
    /// </summary>
    int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];

    int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];

    int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];

    int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

    /// <summary>
    /// Both 15-slot index lists hold item numbers, so any value stored in them must stay below 40
    /// to be usable with the item arrays.
    /// </summary>
    int[] nizKojiPamtiIndexe = new int[15];

    string[] imenaSvihPredmeta = new string[40];

    float[] sirinaIspisaPredmetaUPixelima = new float[40];

	float[] scaleIspisaPredmeta = new float[40];

	 
	int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

	/// <summary>
	/// One entry per item, parallel to the other 40-slot item arrays.
	/// </summary>
	int[] gdeSeNalaziPredmet = new int[40];

    //////////////////////////////////
	// table koje postoje za animaciju
	//////////////////////////////////
    bool[] animiranjePadaTableSaNatpisom = new bool[6];
	/// <summary>
	/// State for the falling animation of each of the six boards: a running flag, elapsed time and
	/// current angle.
	/// </summary>
	float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];


    bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	
    /// <summary>
    /// Size values per board, with separate current board and letter sizes kept for each of the six
    /// slots.
    /// </summary>
    float[] sizeTablaSaNatpisom = new float[6];

	float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	float[] trenutnaVelicinaSlova = new float[6];



////////////////////////////////////////////////////////// POENI 
////////////////////////////////////////////////////////////

int tekucePojavljivanjeNivoa = 1;
////////////////// SRCE
////////////////////////
int[] brojPoenaPredmetaSrce = new int[3];

float[] POEN_SRCE_KOORDINATA_X = new float[3];
float[] POEN_SRCE_KOORDINATA_Y = new float[3];

// uvecani poeni kada postane aktivna skrivena pozadina
float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

// Prirodna pozuicija X i Y poena.
float[] aktuelnaPozicijaXPoenSrce = new float[3];
float[] aktuelnaPozicijaYPoenSrce = new float[3];

/// <summary>
/// Pool of 600 star slots for heart scores, with positions, alpha, scale, timers and running flags
/// all sharing one index.
/// </summary>
float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];

// uvecana zvezdica ovog poena zbog skrivene pozadine
float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];

// Prirodna pozuicija X i Y zvezdice, vrsimo promene nad ovim "skalarima" i apdejtujemo poziciju transforma.
float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];

float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600]; 
float[] scaleZvezdicaPoenSrce = new float[600];



float[] timeOfAnimationPoeniSrce = new float[3];
float[] vremeAnimiranjaPoenaSrce = new float[3];

    float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    
    /// <summary>
    /// Star-release timing: time until the next star, time since the last star, and the running
    /// star counter. All three use the same six slots.
    /// </summary>
    float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];

    float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    int[] indexRednogBrojaZvezdiceSrce = new int[6];

    bool[] animacijaUTokuPoeniSrce = new bool[3];
    bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

// animacija klik na srce da se srce uveca
bool[] animacija0SrceUToku = new bool[3];
/// <summary>
/// Three animation phases per heart, each with its own running flag and clock.
/// InicijalizujPromenljiveZaAnimaciju clears them all.
/// </summary>
bool[] animacija1SrceUToku = new bool[3];
bool[] animacija2SrceUToku = new bool[3];
float[] timeOfAnimation0Srce = new float[3];
float[] timeOfAnimation1Srce = new float[3];
float[] timeOfAnimation2Srce = new float[3];
float[] alphaAnimation0Srce = new float[3];



/////////////////// SIDRO
////////////////////////
int[] brojPoenaPredmetaSidro = new int[3];

float[] POEN_SIDRO_KOORDINATA_X = new float[3];
float[] POEN_SIDRO_KOORDINATA_Y = new float[3];

// uvecani poeni kada postane aktivna skrivena pozadina
float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

// Prirodna pozuicija X i Y poena.
float[] aktuelnaPozicijaXPoenSidro = new float[3];
float[] aktuelnaPozicijaYPoenSidro = new float[3];

/// <summary>
/// Anchor counterpart of the heart star pool: 600 slots with the same layout.
/// </summary>
float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];

// uvecani poeni kada postane aktivna skrivena pozadina
float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];

// Prirodna pozuicija X i Y zvezdice, vrsimo promene nad ovim "skalarima" i apdejtujemo poziciju transforma.
float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];

float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600]; 
float[] scaleZvezdicaPoenSidro = new float[600];



float[] timeOfAnimationPoeniSidro = new float[3];
float[] vremeAnimiranjaPoenaSidro = new float[3];

    float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
    
    /// <summary>
    /// Anchor versions of the six-slot star-release timers. InicijalizujPromenljiveZaPoene zeroes
    /// the first two.
    /// </summary>
    float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];

    float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    int[] indexRednogBrojaZvezdiceSidro = new int[6];

    bool[] animacijaUTokuPoeniSidro = new bool[3];
    bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

// animacija klik na sidro da se sidro uveca
bool[] animacija0SidraUToku = new bool[3];
/// <summary>
/// Three animation phases per anchor, reset together with the heart phases.
/// </summary>
bool[] animacija1SidraUToku = new bool[3];
bool[] animacija2SidraUToku = new bool[3];
float[] timeOfAnimation0Sidra = new float[3];
float[] timeOfAnimation1Sidra = new float[3];
float[] timeOfAnimation2Sidra = new float[3];
float[] alphaAnimation0Sidra = new float[3];



    // Animacija unutar levela 13
    bool[] animacija1ZivotinjaUToku = new bool[9];
    /// <summary>
    /// Nine slots, one per object in zivotinje. Each slot has three phase flags and three phase
    /// clocks.
    /// </summary>
    bool[] animacija2ZivotinjaUToku = new bool[9];
    bool[] animacija3ZivotinjaUToku = new bool[9];

    float[] timeOfAnimation1Zivotinja = new float[9];
    float[] timeOfAnimation2Zivotinja = new float[9];
    float[] timeOfAnimation3Zivotinja = new float[9];


    /// <summary>
    /// The 40 item objects. The same index points into every other 40-slot array.
    /// </summary>
    GameObject[] predmeti = new GameObject[40];

    // ovi predmeti se pojavljuju nakon zavrsetka hint animacije
    GameObject[] predmetiCeli = new GameObject[40];



    /// <summary>
    /// Eight hint stars for the normal view and eight for the hidden location. Their state is in
    /// the 8-slot hint arrays below.
    /// </summary>
    GameObject[] zvezdicaZaHint = new GameObject[8];
    GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];


    /// <summary>
    /// Objects per item, per heart and per anchor, each sized to match its own group.
    /// </summary>
    GameObject[] krugZaVaranje = new GameObject[40];
    GameObject[] krugZaVaranjeSrce = new GameObject[3];
    GameObject[] krugZaVaranjeSidro = new GameObject[3];


    GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];

    /// <summary>
    /// Score value per item, parallel to the item arrays.
    /// </summary>
    int[] brojPoenaPredmeta = new int[40];

    float[] POEN_KOORDINATA_X = new float[40];
	float[] POEN_KOORDINATA_Y = new float[40];

    // uvecani poeni kada postane aktivna skrivena pozadina
    float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

    // Prirodna pozuicija X i Y poena.
    float[] aktuelnaPozicijaXPoen = new float[40];
	float[] aktuelnaPozicijaYPoen = new float[40];

    /// <summary>
    /// Pool of 4000 star slots for item scores. Each has base, enlarged and current positions, plus
    /// alpha, scale and a clock.
    /// </summary>
    float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];

    // uvecani poeni kada postane aktivna skrivena pozadina
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];

    // Prirodna pozuicija X i Y zvezdice, vrsimo promene nad ovim "skalarima" i apdejtujemo poziciju transforma.
    float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];

	float[] ZVEZDICA_POEN_ALPHA = new float[4000]; 
	float[] scaleZvezdicaPoen = new float[4000];



	float[] timeOfAnimationPoeni = new float[40];
	float[] vremeAnimiranjaPoena = new float[40];

    float[] timeOfAnimationZvezdicaPoen = new float[4000];
    
    /// <summary>
    /// Star-release timers for items, one per item slot (40 each).
    /// </summary>
    float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];

    float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
    int[] indexRednogBrojaZvezdice = new int[40];

	bool[] animacijaUTokuPoeni = new bool[40];
    bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

/// <summary>
/// Three parallel arrays of 4000 * 5 = 20000 entries: a point count, a waiting flag and a wait
/// time.
/// </summary>
int[] brojPoenaKojiPrebacujemoUFrame = new int[4000*5];

bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[4000*5];

float[] vremeCekanjaZaPrikazPoena = new float[4000*5];

///////////////////
// HINT

public float UKUPNO_VREME_PUNJENJA_HINT = 30;


/// <summary>
/// Three animation phases for each of the eight hint stars, with matching position, alpha, size and
/// clock arrays.
/// </summary>
bool[] animacija1HintUToku = new bool[8];
bool[] animacija2HintUToku = new bool[8];
bool[] animacija3HintUToku = new bool[8];


float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];


float[] alphaZvezdiceZaHint = new float[8];
float[] sizeZvezdiceZaHint = new float[8];


float[] timeOfAnimationHint1 = new float[8];
float[] timeOfAnimationHint2 = new float[8];
float[] timeOfAnimationHint3 = new float[8];


float BRZINA_OKRETANJA_ZVEZDICE = 500;


///////////////////
// Animacija
bool[] animacija0UToku = new bool[40];
/// <summary>
/// Three animation phases per item, with a separate alpha for phase 0.
/// </summary>
bool[] animacija1UToku = new bool[40];
bool[] animacija2UToku = new bool[40];

float[] timeOfAnimation0 = new float[40];
float[] timeOfAnimation1 = new float[40];
float[] timeOfAnimation2 = new float[40];

float[] alphaAnimation0 = new float[40];

/// <summary>
/// Phase lengths of 0.05, 0.8 and 1 for the item animations, plus a growth factor of 2 for phase 1.
/// </summary>
float UKUPNO_VREME_ANIMIRANJA_0=0.05f;
float UKUPNO_VREME_ANIMIRANJA_1=0.8f;
float UKUPNO_VREME_ANIMIRANJA_2=1f;
float PROCENAT_UVECANJA_ANIMACIJA_1=2;



/// <summary>
/// A zoom of 1 means unscaled. UgasiSkrivenuKameru puts the hidden-location zoom back to 1 and
/// applies it as the background's localScale.
/// </summary>
public float vrednostZumiranja=1;
public float vrednostZumiranjaSkrivenaLokacija=1;



// 3. Kolo Animacije za level completed

float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

float[] alphaZvezdiceIzScore = new float[300];

float[] timeOfAnimationZvezdicaIzScore = new float[300];

GameObject[] zvezdicaScore = new GameObject[300]; // za level completed kada je igrac u score modu


bool[] animacijaUTokuScoreLevelCompleted = new bool[300];



float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

float[] alphaZvezdiceIzTime = new float[1000];

float[] timeOfAnimationZvezdicaIzTime = new float[1000];


bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];


GameObject[] zvezdicaTime = new GameObject[1000]; // za level completed kada je igrac u time attack modu

//////////////////////
// PORT ZVEZDICE ZA PRELAZAK U SKRIVENU POZADINU

GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

/// <summary>
/// A second set of 10 port stars. Along with the fields of the 30-star set, it adds a delay before
/// each star starts to animate.
/// </summary>
float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];

float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];

// Prirodna pozuicija X i Y zvezdice, vrsimo promene nad ovim "skalarima" i apdejtujemo poziciju transforma.
float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];

// pomeraj je putanja po kojoj se krece zvezdica
float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];

float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
float[] ppScaleZvezdiceSkrivenePozadine = new float[10];

bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];

float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];

///////////////////////////////
// PRIKAZ ZIVOTINJA U ALBUMU
string[] imenaZivotinja = new string[180];
bool[] zivotinjaJeNadjena = new bool[180];
int[] pozicijaZivotinjeX = new int[180];
int[] pozicijaZivotinjeY = new int[180]; 

public Text[] ispisImenaZivotinja = new Text[12];

GameObject[] zivotinjeAlbum = new GameObject[180];
GameObject[] zivotinjeAlbumSilueta = new GameObject[180];

string[] imenaBrodova = new string[60];
bool[] brodJeNadjen = new bool[60];
int[] pozicijaBrodaX = new int[60];
int[] pozicijaBrodaY = new int[60]; 

 public Text[] ispisImenaBrodova = new Text[12];

GameObject[] brodoviAlbum = new GameObject[60];
GameObject[] brodoviAlbumSilueta = new GameObject[60];



/// <summary>
/// Nine animals and three ships placed in this level, matching the 9-slot animal and 3-slot
/// anchor-display arrays.
/// </summary>
GameObject[] zivotinje = new GameObject[9];
GameObject[] brodovi = new GameObject[3];

GameObject[] prikazSidraZaBrodove = new GameObject[3];
////////////////////////////////////////////////////////////////

GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

public Text[] textUMeniju = new Text[10];
public Text[] textUMenijuSkrivenaLokacija = new Text[10];


/// <summary>
/// Score displays come in two sets, one for the normal view and one for the hidden location, using
/// the same item and star indices.
/// </summary>
GameObject[] prikazPoena = new GameObject[40];
GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];

GameObject[] prikazZvezdicaPoen = new GameObject[4000];
GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

// srce
GameObject[] srce = new GameObject[3];
/// <summary>
/// Each heart has two objects, srce and srceCelo, plus a score display and a 600-slot star display
/// pool. The anchor arrays below follow the same layout.
/// </summary>
GameObject[] srceCelo = new GameObject[3];

GameObject[] prikazPoenaSrce = new GameObject[3];
GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];

GameObject[] sidro = new GameObject[3];
GameObject[] sidroCelo = new GameObject[3];

GameObject[] prikazPoenaSidro = new GameObject[3];
GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

    /// <summary>
    /// Stores the level number and sets the timed-mode limit and appearance number for the three
    /// known levels. Any other number changes only brojLevela, and both derived fields keep their
    /// previous values.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
    	brojLevela = brLevela;

        // These are separate if statements, not else-if. Because they compare against distinct
        // constants, at most one branch runs per call.
        if (brojLevela == 25)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 720; // 12 min

            tekucePojavljivanjeNivoa = 1;
        }        

        if (brojLevela == 75)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420; // 7 min
            
            tekucePojavljivanjeNivoa = 2;
        }        

        if (brojLevela == 101)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360; // 6 min

            tekucePojavljivanjeNivoa = 3;
        }
    }
	/// <summary>
	/// Runs the five resets first, then GamePlayUcitaj, then the hidden-camera setup. The camera
	/// lines use the hidden-background constants, so they come last.
	/// </summary>
	public void InitLevel()
    {
        InicijalizujPromenljiveZaHint();

        InicijalizujPromenljiveZaAnimaciju();

        InicijalizujPromenljiveZaPoene();

        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();

        InicijalizujPromenljiveZaTabluSaNatipsom();

        GamePlayUcitaj();

        // The camera's tracked position starts at its fixed X and at Y = 0, matching the
        // localPosition assigned below.
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // 768/2 is evaluated as integer division, giving 384. An orthographic size is half the
        // view height, so the camera covers 768 world units vertically.
        kameraZaSkrivenuPozadinu.orthographicSize = 768/2;

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        // The viewport origin is given in normalized screen units. X is (port X +
        // hidden-background width) / screen width, and Y is (port Y + half the screen height) /
        // screen height.
        float x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X+SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y+VISINA_EKRANA/2) / VISINA_EKRANA;

        // The width and height are 0, so the camera's viewport shrinks to a single point at (x,
        // y).
        kameraZaSkrivenuPozadinu.rect = new Rect(x,y,0,0);
        
        // The matrix is read after orthographicSize is set, so its vertical scale reflects the 384
        // half-height. Only the horizontal term is replaced.
        Matrix4x4 m = kameraZaSkrivenuPozadinu.projectionMatrix;
        
        // In an orthographic projection, m00 equals 2 / view width. A value of 1/512 therefore
        // fixes the width at 1024 world units, whatever the viewport's aspect ratio.
        m.m00 = 1f/512f;

        // After this assignment Unity keeps using the custom matrix rather than rebuilding it from
        // the camera's settings, until ResetProjectionMatrix is called.
        kameraZaSkrivenuPozadinu.projectionMatrix = m;
    }

    /// <summary>
    /// Puts the hidden camera back in the same size, position and zero-size viewport that InitLevel
    /// sets, and turns off the hidden background. The projection matrix assigned in InitLevel is
    /// left as it is.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        kameraZaSkrivenuPozadinu.orthographicSize = 768/2;

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        float x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X+SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y+VISINA_EKRANA/2) / VISINA_EKRANA;
        
        kameraZaSkrivenuPozadinu.rect = new Rect(x,y,0,0);

        // The flag, centre and zoom are reset before the two transform lines because those lines
        // read these fields.
        skrivenaPozadinaAktivna = false;

        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;
        
        vrednostZumiranjaSkrivenaLokacija = 1f;

        // The background's X is shifted by the camera's fixed X. With the centre at (0, 0), it
        // sits at the camera's default position at scale 1.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    /// <summary>
    /// Clears the hint state: no target item, a full charge, all phases stopped, and the eight
    /// stars stacked at one start point with fading alpha and shrinking size. It also activates
    /// slikaZaHint.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
        // -100 cannot be an item index (0–39), so it marks that the hint points at no item.
        redniBrojPredmetaNaKojiPokazujeHint = -100;

        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        for (int i=0; i<8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        for (int i=0; i<8; i++)
        {
            // Each later star is fainter. For example, i = 0 gives alpha 1, i = 1 gives 0.92, and
            // i = 7 gives 1 - 0.56 = 0.44.
            float razlika = i*0.08f;

            // All eight stars start at the same point, (-923, -485).
            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485f;

            alphaZvezdiceZaHint[i] = 1f - razlika;
        }

        // Sizes shrink along the trail, from 0.9 for the lead star down to 0.3 for the last three.
        sizeZvezdiceZaHint[0] = 0.9f;
        sizeZvezdiceZaHint[1] = 0.7f;
        sizeZvezdiceZaHint[2] = 0.5f;
        sizeZvezdiceZaHint[3] = 0.4f;
        sizeZvezdiceZaHint[4] = 0.35f;
        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;


        for (int i=0; i<8; i++)
        {
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }

        // Resets the shared hint clock as well as the per-star phase clocks.
        timeOfAnimationHintTotal = 0;

        slikaZaHint.SetActive(true);
    }

    /// <summary>
    /// Stops every click and phase animation and zeroes its clocks and alphas. This covers the 40
    /// items, 3 hearts, 3 anchors and 9 animals, plus the single set of ship animation fields.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        for (int i=0; i<40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
        }

        for (int i=0; i<40; i++)
        {
            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
            alphaAnimation0[i]=0;
        }


	// SRCE 
    for (int i=0; i<3; i++)
    {
        animacija0SrceUToku[i] = false;
        animacija1SrceUToku[i] = false;
        animacija2SrceUToku[i] = false;
    }
    for (int i=0; i<3; i++)
    {
        timeOfAnimation0Srce[i] = 0;
        timeOfAnimation1Srce[i] = 0;
        timeOfAnimation2Srce[i] = 0;
        alphaAnimation0Srce[i]=0;
    }

// SIDRO
    for (int i=0; i<3; i++)
    {
        animacija0SidraUToku[i] = false;
        animacija1SidraUToku[i] = false;
        animacija2SidraUToku[i] = false;
    }
    for (int i=0; i<3; i++)
    {
        timeOfAnimation0Sidra[i] = 0;
        timeOfAnimation1Sidra[i] = 0;
        timeOfAnimation2Sidra[i] = 0;
        alphaAnimation0Sidra[i]=0;
    }



    // Animacija unutar levela 13

    for (int i=0; i<9; i++)
    {
        animacija1ZivotinjaUToku[i] = false;
        animacija2ZivotinjaUToku[i] = false;
        animacija3ZivotinjaUToku[i] = false;
    }

    for (int i=0; i<9; i++)
    {
        timeOfAnimation1Zivotinja[i] = 0;
        timeOfAnimation2Zivotinja[i] = 0;
        timeOfAnimation3Zivotinja[i] = 0;
    }


    // Animacija unutar levela 13

    animacija1BrodovaUToku = false;
    animacija2BrodovaUToku = false;
    animacija3BrodovaUToku = false;

    timeOfAnimation1Brodova = 0;
    timeOfAnimation2Brodova = 0;
    timeOfAnimation3Brodova = 0;

    }

    /// <summary>
    /// Clears the flags and timers for score animation. Per-slot clocks are zeroed for items,
    /// hearts and anchors, and for their star pools.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        animiranjeScore = false;
        
        animiranjePoena = false;
        
        animiranjeZvezdicaPoen = false;
        
        timeOfAnimationScore = 0;

////////
        for (int i=0; i<40; i++)
        {
            animacijaUTokuPoeni[i] = false;
        }

        for (int i=0; i<40; i++)
        {
            timeOfAnimationPoeni[i] = 0;
        }



        // Only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU star clocks are cleared here.
        // That constant must not exceed 4000, or indexing will go past the array.
        for (int i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
        }

        // Zeroes both release timers for all 40 item slots, so the first star of a new score
        // animation starts from time 0.
        for (int i=0; i<40; i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
        }

        for (int i=0; i<40; i++)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
/// POEN I ZVEZDICA POEN SRCE
        for (int k=0; k<3; k++)
        {
            animacijaUTokuPoeniSrce[k] = false;
        }

        for (int i=0; i<3; i++)
        {
            timeOfAnimationPoeniSrce[i] = 0;
        }

        // All 600 heart star clocks are cleared, unlike the item pool, where the count is limited
        // by a constant.
        for (int k=0; k<600; k++)
        {
            timeOfAnimationZvezdicaPoenSrce[k] = 0;
        }

        // The heart release timers have six slots, and both are zeroed across all six.
        for (int i=0; i<6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
        }

        for (int i=0; i<6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
/// POEN I ZVEZDICA POEN SIDRO
        for (int k=0; k<3; k++)
        {
            animacijaUTokuPoeniSidro[k] = false;
        }

        for (int i=0; i<3; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0;
        }

        // The anchor reset mirrors the heart reset: 3 score slots, 600 star clocks and 6
        // release-timer slots.
        for (int k=0; k<600; k++)
        {
            timeOfAnimationZvezdicaPoenSidro[k] = 0;
        }

        for (int i=0; i<6; i++)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
        }

        for (int i=0; i<6; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
    }
}
