using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour 
{
	/// <summary>
	/// Default level number. PostaviBrojLevelaIPreostaloVreme overwrites it, and for the values 19,
	/// 57 and 93 it also sets the timed-mode duration and tekucePojavljivanjeNivoa.
	/// </summary>
	public int brojLevela = 19;
	
	private int activePlayerIndex = -1;
	
	/// <summary>
	/// Total timed-mode play time in seconds, going by the minute comments in
	/// PostaviBrojLevelaIPreostaloVreme (780 is 13 minutes). The 900 default stays only if that
	/// method is never called, or is called with a level number other than 19, 57 or 93.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
	
	/// <summary>
	/// Per-item arrays of 40 slots. The loops in InicijalizujPromenljiveZaAnimaciju and
	/// InicijalizujPromenljiveZaPoene walk a hard-coded 0..39, so every item index used with these
	/// arrays must stay below 40. Growing them also means changing those loop bounds.
	/// </summary>
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];

	float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;
	
	
	/// <summary>
	/// Thirty-slot parallel arrays for the stars of the port to the hidden background. Each index
	/// refers to the same star in every array, including the GameObject array
	/// zvezdiceZaPortDoSkrivenePozadine.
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
	
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool [30];
	
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;
	
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	
	/// <summary>
	/// Per-item state for the current player, kept as int arrays rather than bool. The 40-item
	/// arrays line up with predmeti by index, and the 3-slot heart and anchor arrays line up with
	/// srce and sidro.
	/// </summary>
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
	
	private int[] nizKojiPamtiIndexe = new int[15];
	
	private string[] imenaSvihPredmeta = new string[40];
	
	private GameObject[] predmeti = new GameObject[40];
	private GameObject[] predmetiCeli = new GameObject[40];
	
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	
	private float[] scaleIspisaPredmeta = new float[40];

	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	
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
	
	private GameObject[] zvezdicaZaHint = new GameObject[8];
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
	
	private int tekucePojavljivanjeNivoa = 1;
	
	private GameObject[] krugZaVaranje = new GameObject[40];
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	
	private GameObject[] prikazPoena = new GameObject[40];
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	/// <summary>
	/// These 4000-slot arrays share their length with the ZVEZDICA_POEN_* star arrays. A star index
	/// valid in one is valid in the other.
	/// </summary>
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

	/// <summary>
	/// These Text arrays are public fields of a MonoBehaviour, so Unity serializes them. Arrays
	/// assigned in the Inspector replace these initializers, and their lengths can then differ from
	/// the sizes written here.
	/// </summary>
	public Text[] ispisPredmeta = new Text[6];
	public Text[] ispisPredmetaKadaPadaju = new Text[6];
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
	public Text[] textUMeniju = new Text[10];
	public Text[] textUMenijuSkrivenaLokacija = new Text[10];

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
	
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];
	
	private GameObject[] zivotinje = new GameObject[9];
	private GameObject[] brodovi = new GameObject[3];
	
	/// <summary>
	/// Heart points use the same layout as the item points further down, scaled to 3 hearts and a
	/// pool of 600 stars.
	/// </summary>
	private int[] brojPoenaPredmetaSrce = new int[3];
	private float[] POEN_SRCE_KOORDINATA_X = new float[3]; /* koordinate zavrsetka animacije */
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];
	
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
	
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
	
	private float[] scaleZvezdicaPoenSrce = new float[600];
	
	private GameObject[] prikazPoenaSrce = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
	
	private float[] timeOfAnimationPoeniSrce = new float[3];
	private float[] vremeAnimiranjaPoenaSrce = new float[3];

	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
	/// <summary>
	/// These star-emission timers and counters have 6 slots even though there are only 3 hearts.
	/// InicijalizujPromenljiveZaPoene clears all 6.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];


	
	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	
	private bool[] animacija0SrceUToku = new bool[3];
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];
	
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	private float[] alphaAnimation0Srce = new float[3];
	
	/// <summary>
	/// Anchor points mirror the heart-point layout exactly: 3 anchors, 600 stars and 6-slot
	/// emission timers.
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
	
	private GameObject[] prikazPoenaSidro = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
	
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
	
	private GameObject[] zvezdicaScore = new GameObject[300];
	private GameObject[] zvezdicaTime = new GameObject[1000];
	
	/// <summary>
	/// A second, smaller set of hidden-background port stars with 10 slots. It adds a per-star
	/// delay before the animation starts, in ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine.
	/// </summary>
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
	
	private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
	
	private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajYZvezdiceSkrivenePozadine  = new float[10];
	
	private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
	
	private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool [10];
	
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
	
	/// <summary>
	/// Album data as parallel arrays of equal length, 180 for animals and 60 for ships below. One
	/// index addresses the name, found flag, grid position, picture and silhouette of the same
	/// entry.
	/// </summary>
	private string[] imenaZivotinja = new string[180];
	private bool[] zivotinjaJeNadjena = new bool[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	
	public Text[] ispisImenaZivotinja = new Text[12];
	
	private string[] imenaBrodova = new string[60];
	private bool[] brodJeNadjen = new bool[60];
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];
	
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
	
	public Text[] ispisImenaBrodova = new Text[12];

	/// <summary>
	/// Three animation phases for each of the 9 on-screen animals.
	/// InicijalizujPromenljiveZaAnimaciju clears their flags and timers.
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
	/// Star pool for item points, shared by all 40 items. InicijalizujPromenljiveZaPoene clears
	/// only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU timers of this pool.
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
	/// Three hint animation phases across 8 hint stars. InicijalizujPromenljiveZaHint clears all of
	/// them.
	/// </summary>
	private bool[] animacija1HintUToku = new bool[8];
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];
	
	/// <summary>
	/// Public, so an Inspector value can replace 30. InicijalizujPromenljiveZaHint copies it into
	/// trenutnoVremePunjenjaHint, so each level begins with the current hint time equal to this
	/// total.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30f;
	
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];

	private float[] alphaZvezdiceZaHint = new float[8];
	private float[] sizeZvezdiceZaHint = new float[8];
	
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];
	
	private float BRZINA_OKRETANJA_ZVEZDICE = 500f;
	
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	private float[] alphaAnimation0 = new float[40];
	
	float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
	
	float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;
	
	public float vrednostZumiranja = 1f;
	/// <summary>
	/// Scale of the hidden background. UgasiSkrivenuKameru puts it back to 1 and applies it to
	/// skrivenaPozadina's localScale on both axes.
	/// </summary>
	public float vrednostZumiranjaSkrivenaLokacija = 1f;
	
	/// <summary>
	/// Stars for the level-completed score (300) and time (1000) effects. Each has start and end
	/// positions, alpha, a timer and an in-progress flag per slot.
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
	
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];
	
	/// <summary>
	/// Sets the level number and, only for the three recognized levels, the timed-mode length and
	/// which appearance of this level it is. The checks are separate ifs, but the values differ, so
	/// at most one branch runs. Any other number changes only brojLevela and keeps the earlier
	/// duration and appearance. Example: 57 gives 540 seconds and appearance 2. Later appearances
	/// get less time: 780, then 540, then 360.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
	{
		brojLevela = brLevela;
		
		if(brojLevela == 19)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 780;//13 minuta; 10. nivo
			tekucePojavljivanjeNivoa = 1;
		}
		
		if(brojLevela == 57)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;//9 minuta; 20. nivo
			tekucePojavljivanjeNivoa = 2;
		}
		
		if(brojLevela == 93)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;//6 minuta; 30. nivo
			tekucePojavljivanjeNivoa = 3;
		}
	}
	
	/// <summary>
	/// Prepares a level in a fixed order. First it resets hint, animation, point, port-star and
	/// sign-board state. Then it runs GamePlayUcitaj. Finally it positions the hidden-background
	/// camera with a zero-sized viewport. The resets run before GamePlayUcitaj, so anything that
	/// call sets on those fields is not wiped afterwards.
	/// </summary>
	public void InitLevel()
	{
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();
		
		GamePlayUcitaj();
		
		// The hidden-background view starts at the camera's base X, matching the camera's
		// localPosition set two lines below.
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0f;
		
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
		
		// Converts the port's pixel position into normalized viewport coordinates by dividing by
		// the screen size. Example: a port X plus background width of 960 on a SIRINA_EKRANA of
		// 1920 gives xPorta 0.5. The rect has zero width and height, so the camera's viewport
		// starts empty at that point.
		float xPorta = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float yPorta = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(xPorta, yPorta, 0f, 0f);
		
		// In an orthographic matrix, m00 equals 2 divided by the view width. Setting it to
		// 0.001953125 fixes the horizontal extent at 1024 units, whatever the viewport's aspect.
		// The vertical extent of 768 units comes from orthographicSize 384.
		Matrix4x4 projekcija = kameraZaSkrivenuPozadinu.projectionMatrix;
		projekcija.m00 = 0.001953125f;
		// Once a custom projectionMatrix is assigned, Unity keeps it and stops rebuilding the
		// projection from orthographicSize or aspect until ResetProjectionMatrix is called.
		kameraZaSkrivenuPozadinu.projectionMatrix = projekcija;
	}
	
	/// <summary>
	/// Hides the hidden-background view. It applies the same camera size, position and zero-sized
	/// viewport as InitLevel, but does not touch the projection matrix. It then clears
	/// skrivenaPozadinaAktivna and returns the background to its centered, unzoomed state.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
		
		float xPorta = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float yPorta = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(xPorta, yPorta, 0f, 0f);
		
		skrivenaPozadinaAktivna = false;
		
		// With both centers at 0, the background below lands exactly at the camera's base X and at
		// Y 0, directly in front of the hidden-background camera.
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;
		
		vrednostZumiranjaSkrivenaLokacija = 1f;
		
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0f);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
	}

	/// <summary>
	/// Resets the hint: no target item, full hint time, all phase flags and timers cleared, a
	/// shared start point for the 8 trail stars, and the hint image shown again.
	/// </summary>
	public void InicijalizujPromenljiveZaHint()
	{
		// -100 lies outside every index range in this class, including the 0..39 item indexes, so
		// it cannot match a real item.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		
		for(int i = 0; i < 8; i++)
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		
		for(int i = 0; i < 8; i++)
		{
			// Alpha drops by 0.08 per star along the trail: star 0 has 1, star 1 has 0.92, and
			// star 7 has 0.44. All 8 stars start at the same point (-923, -485).
			float trenutnaVrednost = i * 0.08f;
			trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
			alphaZvezdiceZaHint[i] = 1f - trenutnaVrednost;
		}
		
		// The first three trail stars shrink from 0.9 to 0.5, and the last three are fixed at 0.3.
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
		
		sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;
		
		for(int i = 0; i < 8; i++)
		{
			timeOfAnimationHint1[i] = 0f;
			timeOfAnimationHint2[i] = 0f;
			timeOfAnimationHint3[i] = 0f;
		}
		
		// The shared hint timer is cleared along with the per-star timers, so every phase starts
		// again from zero.
		timeOfAnimationHintTotal = 0f;
		slikaZaHint.SetActive(true);
			
	}

	/// <summary>
	/// Stops every per-object animation by clearing the in-progress flags and timers. This covers
	/// the 40 items, 3 hearts, 3 anchors and 9 animals, plus the single set of ship-group flags.
	/// The hard-coded loop bounds 40, 3 and 9 must match the array lengths above, or indexing
	/// throws.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		for(int i = 0; i < 40; i++)
		{
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}
		
		for(int i = 0; i < 40; i++)
		{
			timeOfAnimation0[i] = 0f;
			timeOfAnimation1[i] = 0f;
			timeOfAnimation2[i] = 0f;
			alphaAnimation0[i] = 0f;
		}
		
		for(int i = 0; i < 3; i++)
		{
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}
		
		for(int i = 0; i < 3; i++)
		{
			timeOfAnimation0Srce[i] = 0f;
			timeOfAnimation1Srce[i] = 0f;
			timeOfAnimation2Srce[i] = 0f;
			alphaAnimation0Srce[i] = 0f;
		}
		
		for(int i = 0; i < 3; i++)
		{
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}
		
		for(int i = 0; i < 3; i++)
		{
			timeOfAnimation0Sidra[i] = 0f;
			timeOfAnimation1Sidra[i] = 0f;
			timeOfAnimation2Sidra[i] = 0f;
			alphaAnimation0Sidra[i] = 0f;
		}
		
		for(int i = 0; i < 9; i++)
		{
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}
		
		for(int i = 0; i < 9; i++)
		{
			timeOfAnimation1Zivotinja[i] = 0f;
			timeOfAnimation2Zivotinja[i] = 0f;
			timeOfAnimation3Zivotinja[i] = 0f;
		}
		
		// Ships have one shared set of phase flags and timers rather than per-ship arrays, so all
		// ships restart together.
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		
		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
	}
	
	/// <summary>
	/// Resets the score and point animations. It clears the global score flags, then for items,
	/// hearts and anchors in turn it clears the in-progress flags, the per-object timers and the
	/// star-emission timers. The per-star pool timers are cleared in full for hearts and anchors
	/// (600 each). For items, only a prefix of the pool is cleared.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		
		timeOfAnimationScore = 0f;
		
		for(int i = 0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;

		}
		
		
		for(int i = 0; i < 40; i++)
		{
			timeOfAnimationPoeni[i] = 0f;
		}
		
		// The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU rather than 4000, so it must not
		// exceed 4000 or the loop throws IndexOutOfRangeException. Entries past that bound keep
		// their previous values.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0f;
		}
		
		// Both emission timers start at 0 for each of the 40 items. The next star release for an
		// item is timed from this reset.
		for(int i = 0; i < 40; i++)
		{
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}
		
		//Srca
		
		for(int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSrce[i] = false;

		}
		
		
		for(int i = 0; i < 3; i++)
		{
			timeOfAnimationPoeniSrce[i] = 0f;
		}
		
		for(int i = 0; i < 600; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0f;
		}
		
		// All 6 emission slots are cleared, which covers every index that
		// indexRednogBrojaZvezdiceSrce can address in these arrays.
		for(int i = 0; i < 6; i++)
		{
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}
		
		//Sidra
		
		for(int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSidro[i] = false;

		}
		
		
		for(int i = 0; i < 3; i++)
		{
			timeOfAnimationPoeniSidro[i] = 0f;
		}
		
		for(int i = 0; i < 600; i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0f;
		}
		
		// Same as for hearts: all 6 anchor emission slots are cleared, matching the length of
		// indexRednogBrojaZvezdiceSidro.
		for(int i = 0; i < 6; i++)
		{
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}
	}
}
