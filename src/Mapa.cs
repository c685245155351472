/*
 * Holds the state of a Unity MonoBehaviour that lays out a level map: per-level star results for
 * the current player, coordinates for map images, level icons, stars and a bottom button row, an
 * exit submenu, an explanation popup, and three paged galleries of 180 animals, 60 ships and 60
 * pictures. Inspector-assigned template objects (the mustra fields) sit beside private fields of
 * matching names that start null. Most positions are fixed constants in one shared coordinate
 * space. The only behaviour here is MapaInit, which runs coordinate setup, loading and activation
 * in that order.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Mapa : MonoBehaviour 
{
	/// <summary>
	/// Buffer for 2D raycast results; it has no initializer, so it stays null until code assigns
	/// it.
	/// </summary>
	RaycastHit2D[] hits;

	public Image[] images = null;

	public GameObject slikaZaIspisScore;
	public Text ispisScoreGame;
	/// <summary>
	/// Private game-wide point total that starts at 0; unlike the public fields, Unity does not
	/// serialize it, so it is not saved with the scene.
	/// </summary>
	private int ukupanBrojBodovaGame;

	/// <summary>
	/// Static, so one value is shared by every Mapa instance and is not reset when a Mapa object is
	/// destroyed.
	/// </summary>
	public static string docpath;

	/// <summary>
	/// Indexed by level from 0 to UKUPAN_BROJ_NIVOA - 1, so 120 entries. Being public, Unity
	/// serializes it, so a size or values stored in the scene or prefab replace this initializer.
	/// </summary>
	public int[] currentPlayerBrojZvezdicaZavrsenNivo = new int[UKUPAN_BROJ_NIVOA]; // za svaki level vazi sledeca konverzija:
	// - jednako je 0 ukoliko level nije zavrsen
	// - jednako je 1 ukoliko je uzeta jedna zvezdica
	// - jednako je 2 ukoliko su uzete dve zvezdice
	// - jednako je 3 ukoliko su uzete tri zvezdice
	public int[] currentPlayerBrojZvezdicaNadjenaSvaSrca = new int[UKUPAN_BROJ_NIVOA];
	/// <summary>
	/// Uses the same 120-entry, per-level indexing as the two star arrays above.
	/// </summary>
	public int[] currentPlayerBrojZvezdicaNadjenaSvaSidra = new int[UKUPAN_BROJ_NIVOA];

	/// <summary>
	/// Plain ints with no bounds checks here; any of them used as an index into the per-level
	/// arrays must stay within 0 to 119.
	/// </summary>
	public   int		  currentPlayerIndexAktivnogIgraca;
	public   int		  currentPlayerMaksimalniOdigraniLevel;
	public   int		  currentPlayerPoslednjiOdigraniLevelIliMiniGame;
	public   int		  currentPlayerPoslednjiSnimljeniLevel;
	public   int		  currentPlayerIzabraniLevel;

	/// <summary>
	/// Half of this height is 576; the vertical positions in this class, from -500 up to 516, all
	/// fit inside plus or minus 576.
	/// </summary>
	public const int VISINA_EKRANA = 1152; 

	public const int BROJ_PIXELA_U_SEKUNDI = 1000;	// generalno pravilo je da se objekat koji ima brzinu 1000 pikxela u sekundi u toku 1 sekunde pomeri 1000 pixela

	private const int MAPA_UDALJENOST_OD_IVICA_EXIT = 120;

	public const int UKUPAN_BROJ_SLIKA_MAPE = 4;
	/// <summary>
	/// Sizes the initializers of every per-level array in the class; 120 is exactly twice
	/// UKUPAN_BROJ_LEVELA_U_MAPI.
	/// </summary>
	public const int UKUPAN_BROJ_NIVOA = 120;

	/// <summary>
	/// Instance fields rather than constants, so they can change at runtime; they start at (-964,
	/// 516).
	/// </summary>
	private int mapaPozicijaXExit = -964;
	private int mapaPozicijaYExit = 516;

	/// <summary>
	/// One x/y pair per map image, four in all; the level pair below holds one pair per level.
	/// </summary>
	public int[] koordinataXMape = new int[UKUPAN_BROJ_SLIKA_MAPE];
	public int[] koordinataYMape = new int[UKUPAN_BROJ_SLIKA_MAPE];
	public int[] koordinataXNivo = new int[UKUPAN_BROJ_NIVOA];
	public int[] koordinataYNivo = new int[UKUPAN_BROJ_NIVOA];

	public const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	/// <summary>
	/// The button base and the play, animal, ship and picture buttons all sit near y -450, forming
	/// one row; x runs -789, -409, 0 and 409 from left to right.
	/// </summary>
	public const float POZICIJA_X_PODLOGA_ZA_DUGMAD = 0.0f;
	public const float POZICIJA_Y_PODLOGA_ZA_DUGMAD = -450.5f;

	public const  int  POZICIJA_X_PLAY        = 0;
	public const  int  POZICIJA_Y_PLAY        = -450;

	public const float  POZICIJA_X_MENI_ZA_ZIVOTINJE = -789.0f;
	public const float  POZICIJA_Y_MENI_ZA_ZIVOTINJE = -450.5f;

	public const float  POZICIJA_X_MENI_ZA_BRODOVE = -409.0f;
	public const float  POZICIJA_Y_MENI_ZA_BRODOVE = -450.5f;

	/// <summary>
	/// The picture button mirrors the ship button at +409, while the animal and ship buttons are
	/// 380 apart left of play.
	/// </summary>
	public const float  POZICIJA_X_MENI_ZA_SLIKE = 409.0f;
	public const float  POZICIJA_Y_MENI_ZA_SLIKE = -450.5f;


	/// <summary>
	/// Continue sits at y -170 and restart 130 lower at -300, both centred on x 0.
	/// </summary>
	public const  int  POZICIJA_X_CONTINUE    = 0;
	public const  int  POZICIJA_Y_CONTINUE    = -170;

	public const  int  POZICIJA_X_RESTART     = 0;
	public const  int  POZICIJA_Y_RESTART     = -300;

	/// <summary>
	/// Star offsets are relative to a level icon: stars 1 and 3 mirror each other at x -40 and +40
	/// with y 53, and star 2 sits centred 8 units higher at y 61, giving a shallow arc.
	/// </summary>
	public const  int  POMERAJ_ZVEZDICA_1_X_OSA = -40;
	public const  int  POMERAJ_ZVEZDICA_1_Y_OSA = 53;

	public const  int  POMERAJ_ZVEZDICA_2_X_OSA = 0;
	public const  int  POMERAJ_ZVEZDICA_2_Y_OSA = 61;

	public const  int  POMERAJ_ZVEZDICA_3_X_OSA = 40;
	public const  int  POMERAJ_ZVEZDICA_3_Y_OSA = 53;

	/// <summary>
	/// Centred at y 63, just above the middle star's 61.
	/// </summary>
	public const  int  POMERAJ_CHECKMARK_X_OSA = 0;
	public const  int  POMERAJ_CHECKMARK_Y_OSA = 63;

	/// <summary>
	/// At y 80 this is the highest of the per-icon offsets, 17 above the checkmark.
	/// </summary>
	public const  int  POMERAJ_MARY_X_OSA = 0;
	public const  int  POMERAJ_MARY_Y_OSA = 80;

	// broj levela u mapi prikazujemo levo od pozicije zvezdice 1 na y osi za dole
	public const  int  POMERAJ_Y_BROJ_LEVRLA_U_MAPI = 8;

	/// <summary>
	/// Levels below y -380 would fall into the band of the bottom button row near y -450, 70 units
	/// further down.
	/// </summary>
	public const int NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI = -380;  

	public const int KOORDINATA_Y_MAPA_MAX_VREDNOST = 428;  // level 22
	public const int KOORDINATA_Y_MAPA_MIN_VREDNOST = 428;  // level 22
	public int pomerajYOsa;

	/// <summary>
	/// Starts at level 0, the first entry of the per-level arrays.
	/// </summary>
	public int levelUFokusu = 0;
	public int koordinataXLevelaUFokusu;
	public int koordinataYLevelaUFokusu;

	public int koordinataXAktivniNivo;
	public int koordinataYAktivniNivo;

	public int koordinataXMapaMary;
	public int koordinataYMapaMary;

	/// <summary>
	/// Shared 0.25-second length for map animations; the exit submenu and explanation popup each
	/// have their own 0.25 constant.
	/// </summary>
	public const float UKUPNO_VREME_ANIMACIJE = 0.25f;
	public const float UBRZANJE_PULSIRANJA = 10.0f;  

	/// <summary>
	/// Elapsed-time accumulators for the map animations; as float fields they start at 0.
	/// </summary>
	public float timeOfAnimation;
	public float timeOfPulsiranja;
	public float timeOfAnimationProgresaIgraca;

	/// <summary>
	/// Brightness bounds: a pulse between 0.5 and 1.0 never drops below half, while submenu items
	/// span the full range from 0.0 to 1.0.
	/// </summary>
	public const float MAX_OSVETLJENJE = 1.0f;
	public const float MIN_OSVETLJENJE = 0.5f;

	public const float MAX_OSVETLJENJE_PODMENI = 1.0f;
	public const float MIN_OSVETLJENJE_PODMENI = 0.0f;


	// PODMENI EXIT

	private const int POD_MENI_EXIT_POZICIJA_X_POZADINA = 0;
	private const int POD_MENI_EXIT_POZICIJA_Y_POZADINA = 0;

	/// <summary>
	/// Yes and No mirror each other at x -256 and +256 on the same y -110, below the title at y
	/// 120.
	/// </summary>
	private const int POD_MENI_EXIT_POZICIJA_X_YES = -256;
	private const int POD_MENI_EXIT_POZICIJA_Y_YES = -110;

	private const int POD_MENI_EXIT_POZICIJA_X_NO = 256;
	private const int POD_MENI_EXIT_POZICIJA_Y_NO = -110;


	private const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_X = 0.0f;
	private const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y = 120.0f;

	/// <summary>
	/// Elapsed time for the exit submenu animation, whose full length is 0.25 seconds.
	/// </summary>
	private float podMeniExitTimeOfAnimation;
	private const float POD_MENI_EXIT_UKUPNO_VREME_ANIMACIJE = 0.25f; 

	/// <summary>
	/// Templates assigned in the Inspector; array-typed ones hold several objects for one control.
	/// The private fields with matching names start null until code assigns them.
	/// </summary>
	public  GameObject[] mustraMapaPozadina;
	public  GameObject   mustraMapaPodlogaZaDugmad;

	public  GameObject[] mustraMapaExit;

	public  GameObject[] mustraMeniZaZivotinje;
	public  GameObject[] mustraMeniZaBrodove;
	public  GameObject[] mustraMeniZaSlike;

	public  GameObject[] mustraPlay;
	public  GameObject   mustraMapaZvezdica1;
	public  GameObject   mustraMapaZvezdica2;
	public  GameObject   mustraMapaZvezdica3;
	public  GameObject   mustraMapaCheckmark;

	public  GameObject   mustraMapaPozadinaProgresIgraca;
	public  GameObject[] mustraMapaContinue;
	public  GameObject[] mustraMapaRestart;

	public GameObject[] mustraMapaNivo;
	public GameObject[] mustraMapaAktivniNivo;


	// MAPA

	private GameObject[] mapaPozadina = new GameObject[UKUPAN_BROJ_SLIKA_MAPE];
	/// <summary>
	/// One entry per level, 120 in all; the star, checkmark and level-number arrays use the same
	/// level index.
	/// </summary>
	private GameObject[] mapaNivo     = new GameObject[UKUPAN_BROJ_NIVOA];

	private GameObject[] zvezdica1    = new GameObject[UKUPAN_BROJ_NIVOA];
	private GameObject[] zvezdica2    = new GameObject[UKUPAN_BROJ_NIVOA];
	private GameObject[] zvezdica3    = new GameObject[UKUPAN_BROJ_NIVOA];
	private GameObject[] checkmark    = new GameObject[UKUPAN_BROJ_NIVOA];

	// DUGMAD

	private GameObject mapaPodlogaZaDugmad;

	private GameObject mapaExit;
	private GameObject mapaAktivniNivo;

	private GameObject mapaPlay;

	private GameObject meniZaZivotinje;
	private GameObject meniZaBrodove;
	private GameObject meniZaSlike;

	private GameObject mapaPozadinaProgresIgraca;
	private GameObject mapaContinue;
	private GameObject mapaRestart;

	public GameObject[] mustraBrojLevelaUMapi;
	private GameObject[] brojLevelaUMapi = new GameObject[UKUPAN_BROJ_NIVOA];

	// za pauziranje

	public GameObject mustraPodMeniExitPozadina;
	public GameObject[] mustraPodMeniExitYes;
	public GameObject[] mustraPodMeniExitNo;

	private GameObject podMeniExitPozadina;
	private GameObject podMeniExitYes;
	private GameObject podMeniExitNo;


	// OBJASNJEN_LEVEL

	public  GameObject   mustraObjasnjenLevelPozadina;
	public  GameObject[] mustraObjasnjenLevelOK;
	public  GameObject   mustraObjasnjenLevelAvatar;

	private GameObject objasnjenLevelPozadina;
	private GameObject objasnjenLevelOK;
	private GameObject objasnjenLevelAvatar;

	// u editor unitiju se postavljaju pozivom slike slikaZaMenijeULevelu iz Prefabs/UnityGUI foldera
	public GameObject slikaZaMenijeULevelu;

	/// <summary>
	/// Ten text slots, matching UKUPAN_BROJ_REDOVA_U_MENIJU; the explanation popup layout below has
	/// a title and nine rows, ten positions in total.
	/// </summary>
	public UnityEngine.UI.Text[] textUMeniju= new UnityEngine.UI.Text[10];
	public UnityEngine.UI.Text[] textUMenijuObjasnjenLevel= new UnityEngine.UI.Text[10];

	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10; 

	/// <summary>
	/// Map menu rows: title at y 310, then rows at 200, 140, 40 and -20, so the first two and last
	/// two rows are 60 apart with a wider 100 gap between the pairs.
	/// </summary>
	const float MAPA_MENI_NASLOV_KOORDINATA_X      =   0.0f;
	const float MAPA_MENI_NASLOV_KOORDINATA_Y      = 310.0f;
	const float MAPA_MENI_PRVI_RED_KOORDINATA_X    =   0.0f;
	const float MAPA_MENI_PRVI_RED_KOORDINATA_Y    = 200.0f;
	const float MAPA_MENI_DRUGI_RED_KOORDINATA_X   =   0.0f;
	const float MAPA_MENI_DRUGI_RED_KOORDINATA_Y   = 140.0f;
	const float MAPA_MENI_TRECI_RED_KOORDINATA_X   =   0.0f;
	const float MAPA_MENI_TRECI_RED_KOORDINATA_Y   =  40.0f;
	const float MAPA_MENI_CETVRTI_RED_KOORDINATA_X =   0.0f;
	const float MAPA_MENI_CETVRTI_RED_KOORDINATA_Y = -20.0f;

	/// <summary>
	/// Popup layout: rows one to nine step down by 60, from 240 to -240, under a title at 300, with
	/// OK at -320 and the avatar at (500, 300). These are instance fields, not constants, so unlike
	/// the map menu values they can change at runtime.
	/// </summary>
	private float OBJASNJEN_LEVEL_POZADINA_KOORDINATA_X   =   0.0f;
	private float OBJASNJEN_LEVEL_POZADINA_KOORDINATA_Y   = 100.0f;
	private float OBJASNJEN_LEVEL_OK_KOORDINATA_X         =   0.0f;
	private float OBJASNJEN_LEVEL_OK_KOORDINATA_Y         = -320.0f;
	private float OBJASNJEN_LEVEL_AVATAR_KOORDINATA_X     = 500.0f;
	private float OBJASNJEN_LEVEL_AVATAR_KOORDINATA_Y     = 300.0f;
	private float OBJASNJEN_LEVEL_NASLOV_KOORDINATA_X     =   0.0f;
	private float OBJASNJEN_LEVEL_NASLOV_KOORDINATA_Y     = 300.0f;
	private float OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_X   =   0.0f;
	private float OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_Y   = 240.0f;
	private float OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_X  =   0.0f;
	private float OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_Y  = 180.0f;
	private float OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_X  =   0.0f;
	private float OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_Y  = 120.0f;
	private float OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_X=   0.0f;
	private float OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_Y=  60.0f;
	private float OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_X   =   0.0f;
	private float OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_Y   =   0.0f;
	private float OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_X  =   0.0f;
	private float OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_Y  = -60.0f;
	private float OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_X  =   0.0f;
	private float OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_Y  = -120.0f;
	private float OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_X   =   0.0f;
	private float OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_Y   = -180.0f;
	private float OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_X =   0.0f;
	private float OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_Y = -240.0f;

	private float mousePosY;
	private float oldMousePosY;
	private float deltaMousePosY;

	/// <summary>
	/// Popup animation length, the same 0.25 seconds used by the map and the exit submenu.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJEN_LEVEL = 0.25f;
	private float timeOfAnimationObjasnjenLevel;

	////////////////////////////////////////////  ZIVOTINJE ////////////////////////////////////////////  ZIVOTINJE
 
	private float timeOfAnimationPrikazZivotinja;

	private int aktivnaStranicaZivotinje;

    public GameObject mustraPodlogaZaPrikazZivotinja;

	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinja;
	public GameObject[] mustraZivotinjaSilueta;

	/// <summary>
	/// Parallel arrays indexed by animal number, 180 entries each: name, found flag and x/y
	/// position.
	/// </summary>
	private string[]      imenaZivotinja         = new string     [UKUPAN_BROJ_ZIVOTINJA];
	private bool[]        zivotinjaJeNadjena     = new bool       [UKUPAN_BROJ_ZIVOTINJA];
	private int[]         pozicijaZivotinjeX     = new int        [UKUPAN_BROJ_ZIVOTINJA];
	private int[]         pozicijaZivotinjeY     = new int        [UKUPAN_BROJ_ZIVOTINJA];
    
	private GameObject podlogaZaPrikazZivotinja;

	private GameObject[] zivotinja  = new GameObject[UKUPAN_BROJ_ZIVOTINJA];
	private GameObject[] zivotinjaSilueta  = new GameObject[UKUPAN_BROJ_ZIVOTINJA];

	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;


	/// <summary>
	/// Twelve name labels, one per animal slot on a page.
	/// </summary>
	public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12];

	// manipuliše se pozicija na kojoj se ispisuju slova imena animala u zavisnosti od toga koja je prva tamna pozicija za slovo
	public GameObject slikaZaIspisImenaZivotinja;

	/// <summary>
	/// At about 20 units per letter, the 450-unit name area fits roughly 22 letters; a 10-letter
	/// name would take about 200 units.
	/// </summary>
	const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE               = 450.0f;
	const float PROSECNA_SIRINA_SLOVA                         = 20.0f;
	const int   ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X        = -870;
	const int   ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y        =  0;
	const int   ZIVOTINJE_STRELICA_NEXT_POZICIJA_X            = 870;
	const int   ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y            =  0;
	const int   ZIVOTINJE_BACK_POZICIJA_X                     =  -5;
	const int   ZIVOTINJE_BACK_POZICIJA_Y                     = -500;
	const int   UKUPAN_BROJ_ZIVOTINJA                         = 180;
	/// <summary>
	/// 12 animals per page times 15 pages gives exactly the 180 of UKUPAN_BROJ_ZIVOTINJA, so the
	/// last page, index 14, ends at animal 179.
	/// </summary>
	const int   BROJ_ZIVOTINJA_PO_STRANICI                    =  12;
	const int   BROJ_LISTOVA_ZIVOTINJA                        =  15;
	const int   POMERAJ_IMENA_ZIVOTINJE_X                     =   0;
	/// <summary>
	/// Names are drawn 140 below their animal; the picture gallery uses 170.
	/// </summary>
	const int   POMERAJ_IMENA_ZIVOTINJE_Y                     = -140;

	const float  UVECANJE_ZIVOTINJE                           = 1.0f;
	/// <summary>
	/// Twelve slots per page as two 2-by-3 grids: the left grid uses x -640 and -260, the right
	/// grid x 250 and 630, and both use rows at y 340, 40 and -260, spaced 300 apart.
	/// </summary>
	const int   POZ_X_Z0 = -640; const int  POZ_Y_Z0 =  340;
	const int   POZ_X_Z1 = -260; const int  POZ_Y_Z1 =  340;
	const int   POZ_X_Z2 = -640; const int  POZ_Y_Z2 =   40;
	const int   POZ_X_Z3 = -260; const int  POZ_Y_Z3 =   40;
	const int   POZ_X_Z4 = -640; const int  POZ_Y_Z4 = -260;
	const int   POZ_X_Z5 = -260; const int  POZ_Y_Z5 = -260;

	const int   POZ_X_Z6  =  250; const int  POZ_Y_Z6  =  340;
	const int   POZ_X_Z7  =  630; const int  POZ_Y_Z7  =  340;
	const int   POZ_X_Z8  =  250; const int  POZ_Y_Z8  =   40;
	const int   POZ_X_Z9  =  630; const int  POZ_Y_Z9  =   40;
	const int   POZ_X_Z10 =  250; const int  POZ_Y_Z10 = -260;
	const int   POZ_X_Z11 =  630; const int  POZ_Y_Z11 = -260;

	////////////////////////////////////////////  BRODOVI ////////////////////////////////////////////  BRODOVI
	private int aktivnaStranicaBrodova;

	private float timeOfAnimationPrikazBrodova;


    public GameObject mustraPodlogaZaPrikazBrodova;

	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodovi;
	public GameObject[] mustraBrodoviSilueta;

	private string[] imenaBrodova = new string[UKUPAN_BROJ_ZIVOTINJA];
	private bool[] brodJeNadjen     = new bool  [UKUPAN_BROJ_BRODOVA];// za svaki brod se ispituje da li je nadjen ili ne prilikom ispisa
	private int[] pozicijaBrodaX    = new int   [UKUPAN_BROJ_BRODOVA];// za svaki brod se čita koordinata x osa
	private int[] pozicijaBrodaY    = new int   [UKUPAN_BROJ_BRODOVA];// za svaki brod se čita koordinata y osa
    
	private GameObject podlogaZaPrikazBrodova;

	private GameObject[] brodovi  = new GameObject[UKUPAN_BROJ_BRODOVA];
	private GameObject[] brodoviSilueta  = new GameObject[UKUPAN_BROJ_BRODOVA];

	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;


	public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];

	public GameObject slikaZaIspisImenaBrodova;

	/// <summary>
	/// Ship names get a narrower 400-unit area, about 20 letters at 20 units each.
	/// </summary>
	const float SIRINA_ZA_ISPIS_IMENA_BRODOVA                = 400.0f;
	const float PROSECNA_SIRINA_SLOVA_BRODOVA                = 20.0f;
	const int   BRODOVI_STRELICA_PREVIOUS_POZICIJA_X         = -870;
	const int   BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y         =  0;
	const int   BRODOVI_STRELICA_NEXT_POZICIJA_X             = 870;
	const int   BRODOVI_STRELICA_NEXT_POZICIJA_Y             =  0;
	const int   BRODOVI_BACK_POZICIJA_X                      =  -5;
	const int   BRODOVI_BACK_POZICIJA_Y                      = -500;
	const int   UKUPAN_BROJ_BRODOVA                          = 60;
	/// <summary>
	/// 12 ships per page times 5 pages gives the 60 of UKUPAN_BROJ_BRODOVA.
	/// </summary>
	const int   BROJ_BRODOVA_PO_STRANICI                     = 12;
	const int   BROJ_LISTOVA_BRODOVA                         = 5;
	const int   POMERAJ_IMENA_BRODOVA_X                      = 0;
	const int   POMERAJ_IMENA_BRODOVA_Y                      = -140;

	const float  UVECANJE_BRODOVA                            = 1.0f;
	/// <summary>
	/// Same two 2-by-3 grids as the animals, shifted by 10: x -650, -250, 240 and 640, y 330, 30
	/// and -270.
	/// </summary>
	const int   POZ_X_B0 = -650; const int POZ_Y_B0 =  330;
	const int   POZ_X_B1 = -250; const int POZ_Y_B1 =  330;
	const int   POZ_X_B2 = -650; const int POZ_Y_B2 =   30;
	const int   POZ_X_B3 = -250; const int POZ_Y_B3 =   30;
	const int   POZ_X_B4 = -650; const int POZ_Y_B4 = -270;
	const int   POZ_X_B5 = -250; const int POZ_Y_B5 = -270;

	const int   POZ_X_B6  =  240; const int POZ_Y_B6  =  330;
	const int   POZ_X_B7  =  640; const int POZ_Y_B7  =  330;
	const int   POZ_X_B8  =  240; const int POZ_Y_B8  =   30;
	const int   POZ_X_B9  =  640; const int POZ_Y_B9  =   30;
	const int   POZ_X_B10 =  240; const int POZ_Y_B10 = -270;
	const int   POZ_X_B11 =  640; const int POZ_Y_B11 = -270;

	////////////////////////////////////////////  SLIKE ////////////////////////////////////////////

	private int aktivnaStranicaSlika;

	private float timeOfAnimationPrikazSlika;


    public GameObject mustraPodlogaZaPrikazSlika;

	public GameObject[] mustraSlikeStrelicaPrevious;
	public GameObject[] mustraSlikeStrelicaNext;
	public GameObject[] mustraSlikeBack;
	public GameObject[] mustraSlike;
	public GameObject[] mustraSlikeSilueta;

	private string[] imenaSlika = new string[UKUPAN_BROJ_SLIKA];
	private bool[] slikaJeNadjena     = new bool  [UKUPAN_BROJ_BRODOVA];
	private int[] pozicijaSlikeX    = new int   [UKUPAN_BROJ_BRODOVA];
	private int[] pozicijaSlikeY    = new int   [UKUPAN_BROJ_BRODOVA];
    
	private GameObject podlogaZaPrikazSlika;

	private GameObject[] slike  = new GameObject[UKUPAN_BROJ_SLIKA];
	private GameObject[] slikeSilueta  = new GameObject[UKUPAN_BROJ_SLIKA];

	private GameObject slikeStrelicaPrevious;
	private GameObject slikeStrelicaNext;
	private GameObject slikeBack;


	/// <summary>
	/// Four labels, one per picture slot on a page.
	/// </summary>
	public UnityEngine.UI.Text[] ispisImenaSlika = new UnityEngine.UI.Text[4];

	public GameObject slikaZaIspisImenaSlika;

	/// <summary>
	/// 550 units at 20 per letter leaves room for about 27 letters, the widest name area of the
	/// three galleries.
	/// </summary>
	const float SIRINA_ZA_ISPIS_IMENA_SLIKA                  = 550.0f;
	const float PROSECNA_SIRINA_SLOVA_SLIKA                  = 20.0f;
	const int   SLIKE_STRELICA_PREVIOUS_POZICIJA_X           = -870;
	const int   SLIKE_STRELICA_PREVIOUS_POZICIJA_Y           =  0;
	const int   SLIKE_STRELICA_NEXT_POZICIJA_X               = 870;
	const int   SLIKE_STRELICA_NEXT_POZICIJA_Y               =  0;
	const int   SLIKE_BACK_POZICIJA_X                        =  -5;
	const int   SLIKE_BACK_POZICIJA_Y                        = -500;
	const int   UKUPAN_BROJ_SLIKA                            = 60;
	/// <summary>
	/// 4 pictures per page times 15 pages gives the 60 of UKUPAN_BROJ_SLIKA.
	/// </summary>
	const int   BROJ_SLIKA_PO_STRANICI                       = 4;
	const int   BROJ_LISTOVA_SLIKA                           = 15;
	const int   POMERAJ_IMENA_SLIKA_X                        = 0;
	const int   POMERAJ_IMENA_SLIKA_Y                        = -170;

	const float  UVECANJE_SLIKA                              = 1.0f;
	/// <summary>
	/// Four picture slots, two per side: top slots at y 240, bottom slots at -240, with the bottom
	/// ones set further out, by 75 on the left (x -495) and 80 on the right (x 490).
	/// </summary>
	const int   POZ_X_S0 = -420; const int POZ_Y_S0 =  240;
	const int   POZ_X_S1 = -495; const int POZ_Y_S1 = -240;
	const int   POZ_X_S2 =  410; const int POZ_Y_S2 =  240;
	const int   POZ_X_S3 =  490; const int POZ_Y_S3 = -240;



	/// <summary>
	/// An ordinary public method, not a Unity message, so it runs only when other code calls it; it
	/// runs coordinate setup first, then MapaUcitaj, then MapaAktiviraj, always in that order.
	/// </summary>
	public void MapaInit()
	{
		MapaPostaviKoordinateZaElemente ();

		MapaUcitaj ();
		MapaAktiviraj ();
	}

}
