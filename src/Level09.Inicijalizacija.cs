/*
 * Sets up per-level state for Level09. Fixed-size parallel arrays hold coordinates, timers, alpha
 * and scale values, and GameObject slots for the predmet, srce, sidro, zivotinje and star effects,
 * and the methods below return them to a known starting point. A caller first picks the level with
 * PostaviBrojLevelaIPreostaloVreme, which also chooses the timed-mode length and
 * tekucePojavljivanjeNivoa. InitLevel then runs the hint, animation, point, hidden-background star
 * and sign-board resets before GamePlayUcitaj, and finishes by placing and configuring
 * kameraZaSkrivenuPozadinu. UgasiSkrivenuKameru puts that camera and skrivenaPozadina back to the
 * same placement, with zoom 1 and the inactive flag cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour {

    /// <summary>
    /// Public Text arrays are serialized by Unity, so the references and length assigned in the
    /// Inspector replace the empty slots created by these initializers.
    /// </summary>
    public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];

    public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];
	public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];
	public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];
	public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];
	
    /// <summary>
    /// Defaults to 17, the value PostaviBrojLevelaIPreostaloVreme treats as the first timed level.
    /// Being public, an Inspector value overrides it until that method assigns brLevela.
    /// </summary>
    public int brojLevela = 17;

    /// <summary>
    /// Starts at -1, a value no array index can take.
    /// </summary>
    private int activePlayerIndex = -1;

    /// <summary>
    /// Replaced only when PostaviBrojLevelaIPreostaloVreme receives 17, 53 or 95. For any other
    /// level number the previous value stays, which is 900 if none of the three has been seen yet.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900; //ovo je ok

    private float[] PREDMET_KOORDINATA_X = new float[40];
    private float[] PREDMET_KOORDINATA_Y = new float[40];

    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];

    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

	/// <summary>
	/// Public, so an Inspector value replaces 30. InicijalizujPromenljiveZaHint copies whatever
	/// value is in force into trenutnoVremePunjenjaHint at every level start.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30;

    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6]; //ovde cu pamtiti indexe tog playera za tekuci level za date pametove nivoa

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
	/// Set to 1, 2 or 3 together with the play time in PostaviBrojLevelaIPreostaloVreme. Any other
	/// level number leaves the previous value untouched.
	/// </summary>
	private int tekucePojavljivanjeNivoa = 1; //da li je dati level prvo, drugo ili trece pojavljivanje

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

    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSrce = new float[600];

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

    private int[] brojPoenaPredmeta = new int[40];
    private float[] POEN_KOORDINATA_X = new float[40];
    private float[] POEN_KOORDINATA_Y = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];

    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
    private float[] scaleZvezdicaPoen = new float[4000];


    private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
    private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];

    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

    private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];

    private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];


    private float[] scaleZvezdiceSkrivenePozadine = new float[30];
    private float[] alphaZvezdiceSkrivenePozadine = new float[30];


    /// <summary>
    /// Per-slot point-animation flags and timers for indices 0 to 39.
    /// InicijalizujPromenljiveZaPoene sets every flag to false and every timer to 0 at each level
    /// start.
    /// </summary>
    private bool[] animacijaUTokuPoeni = new bool[40];
	private float[] timeOfAnimationPoeni = new float[40];
	private float[] vremeAnimiranjaPoena = new float[40];

	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];
	/// <summary>
	/// Unlike timeOfAnimationZvezdicaPoen, these two timing arrays have one entry per 40-slot
	/// index, and InicijalizujPromenljiveZaPoene zeroes them over their full length.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	private int[] indexRednogBrojaZvezdice = new int[40];


	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private float[] timeOfAnimationPoeniSrce = new float[3];
	private float[] vremeAnimiranjaPoenaSrce = new float[3];

	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
	/// <summary>
	/// The reset loop in InicijalizujPromenljiveZaPoene walks all 6 entries of these srce timing
	/// arrays, which is their declared length.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];


	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private float[] timeOfAnimationPoeniSidro = new float[3];
	private float[] vremeAnimiranjaPoenaSidro = new float[3];

	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];


    private float BRZINA_OKRETANJA_ZVEZDICE = 500;

    /// <summary>
    /// Three phase flags per 40-slot index, paired with timeOfAnimation0 to timeOfAnimation2 below.
    /// InicijalizujPromenljiveZaAnimaciju clears all of them together. Only phase 0 also has an
    /// alpha array (alphaAnimation0), and that array is reset to 0.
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

    /// <summary>
    /// The nine zivotinje slots number their phases 1 to 3, not the 0 to 2 used by the 40-slot,
    /// srce and sidro arrays.
    /// </summary>
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];

    /// <summary>
    /// Eight hint slots, one per zvezdicaZaHint object. InicijalizujPromenljiveZaHint clears these
    /// flags and the matching timeOfAnimationHint timers.
    /// </summary>
    private bool[] animacija1HintUToku = new bool[8];
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];

    private float[] timeOfAnimation0 = new float[40];
    private float[] timeOfAnimation1 = new float[40];
    private float[] timeOfAnimation2 = new float[40];

    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];

    private float[] timeOfAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];

    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];

    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];
    

    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];

    private float[] alphaZvezdiceZaHint = new float[8];

    private float[] sizeZvezdiceZaHint = new float[8];


    private float[] alphaAnimation0 = new float[40];
    private float[] alphaAnimation0Srce = new float[3];
    private float[] alphaAnimation0Sidra = new float[3];

    private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    private float UKUPNO_VREME_ANIMIRANJA_2 = 1;

    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2;


    /// <summary>
    /// Public zoom factors. UgasiSkrivenuKameru writes 1 into vrednostZumiranjaSkrivenaLokacija and
    /// applies it as the x and y scale of skrivenaPozadina.
    /// </summary>
    public float vrednostZumiranja = 1f;
    public float vrednostZumiranjaSkrivenaLokacija = 1f;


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
    /// Each GameObject array starts with every entry null. The methods here touch only slikaZaHint,
    /// skrivenaPozadina and the camera, never these slots.
    /// </summary>
    private UnityEngine.GameObject[] predmeti = new UnityEngine.GameObject[40];
	private UnityEngine.GameObject[] predmetiCeli = new UnityEngine.GameObject[40];
	private UnityEngine.GameObject[] podlogaZaPrikazPredmeta = new UnityEngine.GameObject[6];
	private UnityEngine.GameObject[] zvezdicaZaHint = new UnityEngine.GameObject[8];
	private UnityEngine.GameObject[] zvezdicaZaHintSkriveneLokacije = new UnityEngine.GameObject[8];
	private UnityEngine.GameObject[] krugZaVaranje = new UnityEngine.GameObject[40]; //ovo je za prevare ne mora se zvati krug
	private UnityEngine.GameObject[] krugZaVaranjeSrce = new UnityEngine.GameObject[3]; //ovo je za prevare ne mora se zvati krug
	private UnityEngine.GameObject[] krugZaVaranjeSidro = new UnityEngine.GameObject[3]; //ovo je za prevare ne mora se zvati krug    
	private UnityEngine.GameObject[] zvezdiceZaPortDoSkrivenePozadine = new UnityEngine.GameObject[30];
	private UnityEngine.GameObject[] prikazPoena = new UnityEngine.GameObject[40];
    private UnityEngine.GameObject[] prikazPoenaSkrivenaLokacija = new UnityEngine.GameObject[40];
	private UnityEngine.GameObject[] prikazZvezdicaPoen = new UnityEngine.GameObject[4000];
	private UnityEngine.GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new UnityEngine.GameObject[4000];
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



    //ovo je za PopUp Ispis Pomerajuce Zvezdice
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



    private string[] imenaZivotinja = new string[180]; //120 zivotinja + 60 brodova
    private bool[] zivotinjaJeNadjena = new bool[180]; //initial false je svugde
    private int[] pozicijaZivotinjeX = new int[180];
    private int[] pozicijaZivotinjeY = new int[180];
    private UnityEngine.GameObject[] zivotinjeAlbum = new UnityEngine.GameObject[180]; //ovde cu ubacivati obe vrste albuma, po potrebi ispunjavati
    private UnityEngine.GameObject[] zivotinjeAlbumSilueta = new UnityEngine.GameObject[180]; //ovde cu ubacivati obe vrste albuma, po potrebi ispunjavati
    public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12];

    private string[] imenaBrodova = new string[60];
    private bool[] brodJeNadjen = new bool[60]; //initial false je svugde
    private int[] pozicijaBrodaX = new int[60];
    private int[] pozicijaBrodaY = new int[60];
    private UnityEngine.GameObject[] brodoviAlbum = new UnityEngine.GameObject[60]; //ovde cu ubacivati obe vrste albuma, po potrebi ispunjavati
    private UnityEngine.GameObject[] brodoviAlbumSilueta = new UnityEngine.GameObject[60]; //ovde cu ubacivati obe vrste albuma, po potrebi ispunjavati
    public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];


    //---------------------------------- FUNKCIJE ZA POSTAVLJANJE -------

    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        // The level number is stored first, so it changes even when none of the three checks below
        // matches.
        brojLevela = brLevela; //17 is level 1
        // These are three separate ifs rather than else-if. Because 17, 53 and 95 differ, at most
        // one fires. Example: brLevela 53 sets the play time to 540 and tekucePojavljivanjeNivoa
        // to 2, while brLevela 20 leaves both fields as they were.
        if(brojLevela == 17) //prvi nivo za 1000 poena, TIMED
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 780; //13 minuta
            tekucePojavljivanjeNivoa = 1;
        }
        if (brojLevela == 53) //drugi nivo za 5000 poena, TIMED
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540; //9 minuta
            tekucePojavljivanjeNivoa = 2;
        }
        if (brojLevela == 95) //treci nivo za 15000 poena, TIMED
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360; //6 minuta
            tekucePojavljivanjeNivoa = 3;
        }
    }



    /// <summary>
    /// Order matters here. The five reset helpers run before GamePlayUcitaj, so any value
    /// GamePlayUcitaj writes into these fields is not wiped afterwards. The camera setup comes
    /// last.
    /// </summary>
    public void InitLevel()
    {
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();
        GamePlayUcitaj();


        // The tracked camera position starts at the fixed x offset and y 0. This matches the
        // localPosition given to the camera a few lines below.
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // For an orthographic camera, orthographicSize is the vertical half-height of the view,
        // here 384 world units.
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        // Camera.rect uses normalized viewport coordinates, so the offsets are divided by the
        // screen size. For example, a sum of 512 on a screen width of 1024 would give x 0.5.
        // Adding VISINA_EKRANA / 2 before dividing moves a y coordinate of 0 to 0.5, the middle of
        // the viewport.
        float xPositionOfLeftKorner = ((PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / (float)(SIRINA_EKRANA));
        float yPositionOfLeftKorner = ((PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + (VISINA_EKRANA / 2)) / (float)(VISINA_EKRANA)); 
        // Width and height are 0, so the viewport has no area. The camera's corner is placed, but
        // nothing appears while the rect keeps this size.
        kameraZaSkrivenuPozadinu.rect = new Rect(xPositionOfLeftKorner, yPositionOfLeftKorner, 0, 0);

        // Matrix4x4 is a struct, so the matrix is edited as a local copy and assigned back. In an
        // orthographic projection m00 is 1 over the horizontal half-width, so 1/512 fixes that
        // half-width at 512 units whatever the aspect. With size 384 the view then spans 1024 by
        // 768 units. Once assigned, Unity keeps this matrix instead of rebuilding it from
        // orthographicSize until ResetProjectionMatrix is called, so this must come after the size
        // is set.
        Matrix4x4 m2 = kameraZaSkrivenuPozadinu.projectionMatrix;
        m2.m00 = 1.0f/512.0f;
        kameraZaSkrivenuPozadinu.projectionMatrix = m2;
    }


    /// <summary>
    /// Repeats the camera placement from InitLevel and returns skrivenaPozadina to its starting
    /// state. It does not touch projectionMatrix, so a matrix assigned in InitLevel stays in force.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        kameraZaSkrivenuPozadinu.orthographicSize = 384;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        float xPositionOfLeftKorner = ((PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / (float)(SIRINA_EKRANA));
        float yPositionOfLeftKorner = ((PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + (VISINA_EKRANA / 2)) / (float)(VISINA_EKRANA)); 
        kameraZaSkrivenuPozadinu.rect = new Rect(xPositionOfLeftKorner, yPositionOfLeftKorner, 0, 0);

        // Clearing the active flag and both centre offsets means the localPosition below is
        // computed from zeros. The background lands at (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0,
        // 0), in line with the x and y given to the camera above.
        skrivenaPozadinaAktivna = false;
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        // Zoom goes back to 1, so the scale written two lines below becomes (1, 1, 1).
        vrednostZumiranjaSkrivenaLokacija = 1;

        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
    }

    /// <summary>
    /// Refills the hint charge timer to its full duration and clears the three animation phases and
    /// their timers for all 8 star slots. It also parks every star at one start point with stepped
    /// alpha and preset sizes, then shows slikaZaHint.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
        // Starts at -100, a value no array index can take.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;  //je 30 sekundi
        

        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        float ALPHA_MAKSIMALNA = 1;
        for (int i = 0; i < 8; i++)
        {
            // Alpha steps down by ALPHA_MAKSIMALNA / 12.5 = 0.08 per slot. Star 0 gets 1.0, star 1
            // gets 0.92 and star 7 gets 1 - 0.56 = 0.44. All eight start at the same point, x =
            // -923 and y = -485.
            float PROCENAT_PROZIRNOSTI = i * (ALPHA_MAKSIMALNA / 12.5f);
            trenutnaPozicijaXZvezdiceZaHint[i] = -896 - 27;
            trenutnaPozicijaYZvezdiceZaHint[i] = -577 + 92;
            alphaZvezdiceZaHint[i] = ALPHA_MAKSIMALNA - PROCENAT_PROZIRNOSTI;

        }

        //animacija 1
        sizeZvezdiceZaHint[0] = 0.9f;
        sizeZvezdiceZaHint[1] = 0.7f;
        sizeZvezdiceZaHint[2] = 0.5f;
        //animacija 2
        sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
        //animacija 3
        sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
        // Slot 4 takes its size from MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, while slots 5 to 7 are
        // fixed at 0.3.
        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;

        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }

        // The overall hint timer is zeroed last. SetActive(true) makes the hint image visible at
        // level start even if it was deactivated before.
        timeOfAnimationHintTotal = 0;
        slikaZaHint.SetActive(true);
    }

    
	/// <summary>
	/// Clears every animation flag and timer: phases 0 to 2 for the 40 slots and for the 3 srce and
	/// 3 sidra slots, phases 1 to 3 for the 9 zivotinje slots, and the brodova flags and timers.
	/// The phase-0 alpha arrays drop to 0 as well.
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

        
        // zivotinje keep their state in per-slot arrays of 9, while the brodova state below is
        // held in single fields rather than arrays.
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

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
    }

    /// <summary>
    /// Stops the score and point animations and zeroes their timers for the 40 slots and for the
    /// srce and sidro pools, at every level start.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
		
        // The three global flags are cleared before the per-slot arrays, and timeOfAnimationScore
        // restarts at 0.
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

        // Only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries of
        // timeOfAnimationZvezdicaPoen are zeroed. That count has to stay at or below the array
        // length of 4000 for this loop to stay in range.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
        }

        // Both 40-entry timing arrays are cleared in one loop over their full length.
        for(int i=0; i<40; i++)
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
		
		// The srce star timers are cleared across all 600 entries, not a count-limited prefix like
		// the 40-slot pool above.
		for (int i = 0; i < 600; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0;
		}

		for(int i=0; i<6; i++)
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
		
		// sidro follows the same pattern as srce: flags, per-slot timers, all 600 star timers,
		// then the six-entry timing pair.
		for (int i = 0; i < 600; i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0;
		}
		
		for(int i=0; i<6; i++)
		{ 
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		}

    }

}
