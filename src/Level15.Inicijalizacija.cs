/*
 * Holds the working state of one timed hidden-object level as fixed-size parallel arrays: 40 item
 * slots, 6 sign boards, 3 hearts, 3 anchors, 9 animals, and large pools of star effects. It also
 * resets that state between runs. PostaviBrojLevelaIPreostaloVreme must run first, because it
 * picks the timed-mode length and the appearance counter from the level number. InitLevel then
 * clears the hint, animation, points, star and sign state, calls GamePlayUcitaj, and parks the
 * hidden-background camera in a zero-sized viewport with a custom horizontal projection scale.
 * UgasiSkrivenuKameru later returns that camera and the hidden background to the same resting
 * placement, position and scale.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

    /// <summary>
    /// These public arrays are serialized by Unity, so the sizes set here are only defaults until
    /// inspector data replaces them.
    /// </summary>
    public Text[] ispisPredmeta = new Text[6];//niz objekata koji pamti ispis svih predmeta koji su trenutno aktivni
    public Text[] ispisPredmetaKadaPadaju = new Text[6]; //niz objekata koji pamti ispis predmeta kada padaju
    public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
    public Text[] textUMeniju = new Text[10];
    public Text[] textUMenijuSkrivenaLokacija = new Text[10];

    /// <summary>
    /// These arrays have 40 slots, the same count as predmeti, predmetiCeli and the per-item
    /// animation arrays that InicijalizujPromenljiveZaAnimaciju walks through 40 indices.
    /// </summary>
    private float[] PREDMET_KOORDINATA_X = new float[40];
    private float[] PREDMET_KOORDINATA_Y = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    private float[] aktuelnaPozicijaXPredmeta = new float[40];
    private float[] aktuelnaPozicijaYPredmeta = new float[40];

    /// <summary>
    /// The pp-prefixed star arrays have 10 slots each, while the unprefixed set below has 30, so
    /// loops over them need separate bounds.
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
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

    private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
    private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
    private float[] scaleZvezdiceSkrivenePozadine = new float[30];
    private float[] alphaZvezdiceSkrivenePozadine = new float[30];
    private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
    private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

    /// <summary>
    /// There are 6 text-position slots, matching the 6 sign-board arrays (podlogaZaPrikazPredmeta
    /// and the fall and fade-in animation arrays).
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    private float[] TEXT_PREDMETA_KOORDINATA_Y= new float[6];
    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    /// <summary>
    /// Starts at -1, which is not a valid array index.
    /// </summary>
    private int activePlayerIndex = -1;

    /// <summary>
    /// Album data has 180 animal slots and 60 ship slots; the names, found flags and positions for
    /// each kind share one index.
    /// </summary>
    private GameObject[] zivotinjeAlbum = new GameObject[180]; 
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[180]; 
    private string[] imenaZivotinja = new string[180];
    private bool[] zivotinjaJeNadjena = new bool[180];
    private int[] pozicijaZivotinjeX = new int[180];
    private int[] pozicijaZivotinjeY = new int[180];
    public Text[] ispisImenaZivotinja = new Text[12];
    private string[] imenaBrodova = new string[60];
    private bool[] brodJeNadjen = new bool[60];
    private int[] pozicijaBrodaX = new int[60];
    private int[] pozicijaBrodaY = new int[60];
    private GameObject[] brodoviAlbum = new GameObject[60]; 
    private GameObject[] brodoviAlbumSilueta = new GameObject[60];
    public Text[] ispisImenaBrodova = new Text[12];

    /// <summary>
    /// This is the default timed-mode length. PostaviBrojLevelaIPreostaloVreme replaces it only for
    /// levels 29, 79 and 117, so any other level keeps 900 or whatever an earlier call stored.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

    /// <summary>
    /// Public, so a value set in the inspector can replace 29 before
    /// PostaviBrojLevelaIPreostaloVreme runs.
    /// </summary>
    public int brojLevela = 29;

    /// <summary>
    /// InicijalizujPromenljiveZaHint copies this full value into trenutnoVremePunjenjaHint on every
    /// reset, so each level starts with the hint timer at this value.
    /// </summary>
    public float UKUPNO_VREME_PUNJENJA_HINT = 30;

    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
    /// <summary>
    /// There are 3 heart and 3 anchor slots, matching srce, sidro and their animation arrays, each
    /// reset over i &lt; 3.
    /// </summary>
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];

    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

    private int[] nizKojiPamtiIndexe = new int [15];
    private string[] imenaSvihPredmeta = new string[40];
    private float[] sirinaIspisaPredmetaUPixelima = new float[40];
    private float[] scaleIspisaPredmeta = new float[40];

    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int [15];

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

    private GameObject[] predmeti = new GameObject[40];
    private GameObject[] predmetiCeli = new GameObject[40];

    private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6]; //pozadina za prikaz predmeta

    private float[] SRCE_KOORDINATA_X = new float[3];
    private float[] SRCE_KOORDINATA_Y = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
    private GameObject[] srce = new GameObject[3];//nema ihh u svim nivoima
    private GameObject[] srceCelo = new GameObject[3];//nema ihh u svim nivoima

    private float[] aktuelnaPozicijaXSrca = new float[3];
    private float[] aktuelnaPozicijaYSrca = new float[3];


    private float[] SIDRO_KOORDINATA_X = new float[3];
    private float[] SIDRO_KOORDINATA_Y = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    private GameObject[] sidro = new GameObject[3];//nema ihh u svim nivoima
    private GameObject[] sidroCelo = new GameObject[3];//nema ihh u svim nivoima

    private float[] aktuelnaPozicijaXSidra = new float[3];
    private float[] aktuelnaPozicijaYSidra = new float[3];

    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
    private GameObject[] prikazSidraZaBrodove = new GameObject[3];//nema ih u svim nivoima
    private GameObject[] zivotinje = new GameObject[9];
    private GameObject[] brodovi = new GameObject[3];

    private int[] brojPoenaPredmetaSrce = new int[3];
    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
    private GameObject[] prikazPoenaSrce = new GameObject[3];
    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];

    /// <summary>
    /// The heart and anchor point-star pools hold 600 entries each. InicijalizujPromenljiveZaPoene
    /// clears all 600 animation timers for both.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
    private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSrce = new float[600];

    private float[] timeOfAnimationPoeniSrce = new float[3];
    private float[] vremeAnimiranjaPoenaSrce = new float[3];
    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    /// <summary>
    /// These emission-timer arrays and their star counters have 6 entries, although there are only
    /// 3 hearts. The reset loops clear all 6.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSrce = new int[6];

    private bool[] animacijaUTokuPoeniSrce = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
    private bool [] animacija0SrceUToku = new bool[3];
    private bool [] animacija1SrceUToku = new bool[3];
    private bool [] animacija2SrceUToku = new bool[3];
    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];
    private float[] alphaAnimation0Srce = new float[3];

    private int[] brojPoenaPredmetaSidro = new int[3];
    private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    private GameObject[] prikazPoenaSidro = new GameObject[3];
    private float[] aktuelnaPozicijaXPoenSidro = new float[3];
    private float[] aktuelnaPozicijaYPoenSidro = new float[3];

    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
    private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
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
    private bool [] animacija0SidraUToku = new bool[3];
    private bool [] animacija1SidraUToku = new bool[3];
    private bool [] animacija2SidraUToku = new bool[3];
    private float[] timeOfAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];
    private float[] alphaAnimation0Sidra = new float[3];

    private bool [] animacija1ZivotinjaUToku = new bool[9];
    private bool [] animacija2ZivotinjaUToku = new bool[9];
    private bool [] animacija3ZivotinjaUToku = new bool[9];
    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];

    private int[] brojPoenaPredmeta = new int[40];
    private float[] POEN_KOORDINATA_X = new float[40];
    private float[] POEN_KOORDINATA_Y = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
    private GameObject[] prikazPoena = new GameObject[40];
    private float[] aktuelnaPozicijaXPoen = new float[40];
    private float[] aktuelnaPozicijaYPoen = new float[40];

    /// <summary>
    /// The item point-star pool has 4000 entries. InicijalizujPromenljiveZaPoene clears only the
    /// first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU timers of timeOfAnimationZvezdicaPoen, so
    /// that count must stay at or below 4000.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
    private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
    private float[] scaleZvezdicaPoen = new float[4000];

    private float[] timeOfAnimationPoeni = new float[40];
    private float[] vremeAnimiranjaPoena = new float[40];
    private float[] timeOfAnimationZvezdicaPoen = new float[4000];
    /// <summary>
    /// These two arrays have one entry per item (40), not per star. The reset loop clears all 40.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
    private int[] indexRednogBrojaZvezdice = new int[40];

    private bool[] animacijaUTokuPoeni = new bool[40];
    private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

    /// <summary>
    /// There are 8 hint-trail stars. InicijalizujPromenljiveZaHint gives each one a fixed size and
    /// a fading alpha.
    /// </summary>
    private bool[] animacija1HintUToku = new bool[8];
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];

    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];
    private GameObject[] zvezdicaZaHint = new GameObject[8];
    private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];

    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];

    private float BRZINA_OKRETANJA_ZVEZDICE = 500;

	/// <summary>
	/// InicijalizujPromenljiveZaAnimaciju clears these three flags and three timers, plus
	/// alphaAnimation0, for all 40 items. The UKUPNO_VREME_ANIMIRANJA values below are not reset.
	/// </summary>
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	private float[] alphaAnimation0 = new float[40];
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;

    private GameObject[] krugZaVaranje = new GameObject[40];
    private GameObject[] krugZaVaranjeSrce = new GameObject[3];
    private GameObject[] krugZaVaranjeSidro = new GameObject[3];

    /// <summary>
    /// UgasiSkrivenuKameru puts vrednostZumiranjaSkrivenaLokacija back to 1 and applies it as the
    /// hidden background's scale.
    /// </summary>
    public float vrednostZumiranja = 1;
    public float vrednostZumiranjaSkrivenaLokacija = 1;

    private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];

    private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

    /// <summary>
    /// These pools (300 for score stars, 1000 for time stars) are not touched by any reset method
    /// here.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] alphaZvezdiceIzScore = new float[300];
    private float[] timeOfAnimationZvezdicaIzScore = new float[300];
    private GameObject[] zvezdicaScore = new GameObject[300];
    private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] alphaZvezdiceIzTime = new float[1000];
    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
    private GameObject[] zvezdicaTime = new GameObject[1000];
    private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

    /// <summary>
    /// These three arrays have 20000 entries each. None of the reset methods here clears them.
    /// </summary>
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    private float[] vremeCekanjaZaPrikazPoena = new float[20000];

    /// <summary>
    /// Stores the level number, then sets the timed-mode length and appearance counter for three
    /// known levels. For example, 79 gives 420 and 2. Any other number changes only brojLevela.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;

        // The three checks are independent ifs on distinct values, so at most one branch runs.
        if (this.brojLevela == 29)
        {
            this.UKUPNO_VREME_IGRANJA_TIMED_MODE = 720; //12 minuta

            tekucePojavljivanjeNivoa = 1;
        }

        if (this.brojLevela == 79)
        {
            this.UKUPNO_VREME_IGRANJA_TIMED_MODE = 420; //7 minuta

            tekucePojavljivanjeNivoa = 2;
        }

        if (this.brojLevela == 117)
        {
            this.UKUPNO_VREME_IGRANJA_TIMED_MODE = 360; //6 minuta

            tekucePojavljivanjeNivoa = 3;
        }
    }

    /// <summary>
    /// The reset calls run before GamePlayUcitaj, so it starts from cleared hint, animation, point,
    /// star and sign state. Call this after PostaviBrojLevelaIPreostaloVreme so the level-dependent
    /// values are already chosen.
    /// </summary>
    public void InitLevel()
    {
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();

        GamePlayUcitaj();

        // The camera's tracked position is kept in fields separate from its transform. Both are
        // set to the same resting point (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0) so they agree.
        this.trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        this.trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;
        // An orthographic size of 384 makes the camera show 768 world units vertically. It is set
        // before projectionMatrix is read below, so the matrix already reflects this size.
        this.kameraZaSkrivenuPozadinu.orthographicSize = 384;
        this.kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

        // The viewport origin is the port's coordinate plus a fixed offset, divided by the screen
        // size, to give a 0–1 fraction. For example, 100 + 200 over a screen width of 1200 gives
        // 0.25. With zero width and height, the camera draws into an empty rectangle at that
        // point.
        float pozicijaViewPortaXKamere = ((this.PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);
        float pozicijaViewPortaYKamere = ((this.PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA);
        this.kameraZaSkrivenuPozadinu.rect = new Rect(pozicijaViewPortaXKamere, pozicijaViewPortaYKamere, 0, 0);

        // Writes back a copy of Unity's computed matrix with only m00 changed. Unity then keeps
        // this custom matrix instead of recomputing it from size and aspect.
        Matrix4x4 p = this.kameraZaSkrivenuPozadinu.projectionMatrix;
        // For an orthographic matrix, m00 is 2 divided by the visible width, so 0.001953125
        // (1/512) makes the camera span 1024 units horizontally whatever the viewport's aspect.
        p.m00 = 0.001953125f;
        this.kameraZaSkrivenuPozadinu.projectionMatrix = p;
    }

    /// <summary>
    /// Repeats InitLevel's camera placement, then clears the hidden background's active flag,
    /// centre and zoom and applies them to its transform. The custom projection matrix set in
    /// InitLevel stays in effect.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        this.kameraZaSkrivenuPozadinu.orthographicSize = 384;
        this.kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        float pozicijaViewPortaXKamere = ((this.PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);
        float pozicijaViewPortaYKamere = ((this.PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA);
        this.kameraZaSkrivenuPozadinu.rect = new Rect(pozicijaViewPortaXKamere, pozicijaViewPortaYKamere, 0, 0);
        this.skrivenaPozadinaAktivna = false;
        this.skrivenaPozadinaCentarXOsa = 0;
        this.skrivenaPozadinaCentarYOsa = 0;
        this.vrednostZumiranjaSkrivenaLokacija = 1;
        // With both centres at 0, the background sits exactly at the camera's resting point, so
        // the two stay aligned after the reset.
        this.skrivenaPozadina.transform.localPosition = new Vector3(this.skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, this.skrivenaPozadinaCentarYOsa, 0);
        // Only x and y take the zoom. z stays 1, so resetting the zoom to 1 restores the unscaled
        // size.
        this.skrivenaPozadina.transform.localScale = new Vector3(this.vrednostZumiranjaSkrivenaLokacija, this.vrednostZumiranjaSkrivenaLokacija, 1);
    }

    /// <summary>
    /// Resets the hint to no target and a full charge timer, stacks all 8 trail stars at one start
    /// point with a fixed size and fading alpha, and shows the hint image again.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
    {
		// -100 cannot index the 40-slot item arrays, so no item is selected as the hint target.
		this.redniBrojPredmetaNaKojiPokazujeHint = -100;

        this.trenutnoVremePunjenjaHint = this.UKUPNO_VREME_PUNJENJA_HINT;

		for (int i = 0; i < 8; i++)
		{
			this.animacija1HintUToku[i] = false;
			this.animacija2HintUToku[i] = false;
			this.animacija3HintUToku[i] = false;
		}

		// All 8 stars start on the same point. Their alpha drops by 0.08 per index, so star 0 is
		// 1.0, star 1 is 0.92, and star 7 is 0.44.
		for (int i = 0; i < 8; i++)
		{
            float rastojanjeDelta = i * (4 /50.0f);
			this.trenutnaPozicijaXZvezdiceZaHint[i] = -923;
			this.trenutnaPozicijaYZvezdiceZaHint[i] = -485;
            this.alphaZvezdiceZaHint[i] = 1.0f - rastojanjeDelta;
		}

		// Sizes shrink along the trail. Entry 4 takes MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE instead
		// of a literal, and the last three are all 0.3.
		this.sizeZvezdiceZaHint [0] = 0.9f; 
		this.sizeZvezdiceZaHint [1] = 0.7f; 
		this.sizeZvezdiceZaHint [2] = 0.5f;
		this.sizeZvezdiceZaHint [3] = 0.4f;
		this.sizeZvezdiceZaHint [4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
		this.sizeZvezdiceZaHint [5] = 0.3f;
		this.sizeZvezdiceZaHint [6] = 0.3f;
		this.sizeZvezdiceZaHint [7] = 0.3f;

        for (int i = 0; i < 8; i++)
        {
            this.timeOfAnimationHint1[i] = 0;
            this.timeOfAnimationHint2[i] = 0;
            this.timeOfAnimationHint3[i] = 0;
        }
        // The total hint timer is cleared along with the per-star timers, so every hint phase
        // starts from zero.
        this.timeOfAnimationHintTotal = 0;

        // Re-enables the hint image at each reset.
        slikaZaHint.SetActive(true);
    }

    /// <summary>
    /// Clears every running-animation flag and timer for items (40), hearts (3), anchors (3) and
    /// animals (9). Ships use single scalar flags and timers, so they are cleared without a loop.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        for (int i = 0; i < 40; i++)
        {
            this.animacija0UToku[i] = false;
            this.animacija1UToku[i] = false;
            this.animacija2UToku[i] = false;
        }
        for (int i = 0; i < 40; i++)
        {
            this.timeOfAnimation0[i] = 0;
            this.timeOfAnimation1[i] = 0;
            this.timeOfAnimation2[i] = 0;
            this.alphaAnimation0[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            this.animacija0SrceUToku[i] = false;
            this.animacija1SrceUToku[i] = false;
            this.animacija2SrceUToku[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            this.timeOfAnimation0Srce[i] = 0;
            this.timeOfAnimation1Srce[i] = 0;
            this.timeOfAnimation2Srce[i] = 0;
            this.alphaAnimation0Srce[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            this.animacija0SidraUToku[i] = false;
            this.animacija1SidraUToku[i] = false;
            this.animacija2SidraUToku[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            this.timeOfAnimation0Sidra[i] = 0;
            this.timeOfAnimation1Sidra[i] = 0;
            this.timeOfAnimation2Sidra[i] = 0;
            this.alphaAnimation0Sidra[i] = 0;
        }

        for (int i = 0; i < 9; i++)
        {
            this.animacija1ZivotinjaUToku[i] = false;
            this.animacija2ZivotinjaUToku[i] = false;
            this.animacija3ZivotinjaUToku[i] = false;
        }
        for (int i = 0; i < 9; i++)
        {
            this.timeOfAnimation1Zivotinja[i] = 0;
            this.timeOfAnimation2Zivotinja[i] = 0;
            this.timeOfAnimation3Zivotinja[i] = 0;
        }

        // All ships share one set of three animation phases, unlike animals, which have one per
        // slot.
        this.animacija1BrodovaUToku = false;
        this.animacija2BrodovaUToku = false;
        this.animacija3BrodovaUToku = false;
        this.timeOfAnimation1Brodova = 0;
        this.timeOfAnimation2Brodova = 0;
        this.timeOfAnimation3Brodova = 0;
    }

    /// <summary>
    /// Stops the score, point and point-star animations and zeros their timers. The per-item star
    /// timers are cleared only up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, while the heart and
    /// anchor star timers are cleared across all 600 entries.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        // These three flags are cleared before the per-slot arrays, so none of these animations is
        // marked as running once this method returns.
        this.animiranjeScore = false;
        this.animiranjePoena = false;
        this.animiranjeZvezdicaPoen = false;

        this.timeOfAnimationScore = 0;

        for (int i = 0; i < 40; i++)
        {
            this.animacijaUTokuPoeni[i] = false;
        }
        for (int i = 0; i < 40; i++)
        {
            this.timeOfAnimationPoeni[i] = 0;
        }


        // The loop bound is a constant, not the array length. If it exceeded 4000, this loop would
        // throw an IndexOutOfRangeException.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            this.timeOfAnimationZvezdicaPoen[i] = 0;
        }

        // Each item's emission timers are reset, so the first star after a new point award is
        // timed from zero.
        for (int i = 0; i < 40; i++)
        {
            this.timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            this.timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }



        // Heart point animations are reset the same way as items, but over 3 slots.
        for (int i = 0; i < 3; i++)
        {
            this.animacijaUTokuPoeniSrce[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            this.timeOfAnimationPoeniSrce[i] = 0;
        }


        for (int i = 0; i < 600; i++)
        {
            this.timeOfAnimationZvezdicaPoenSrce[i] = 0;
        }

        // The heart emission loop runs over 6 entries to match its array length, not the 3 hearts.
        for (int i = 0; i < 6; i++)
        {
            this.timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            this.timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }



        // Anchor point state mirrors the heart reset, with the same 3, 600 and 6 bounds.
        for (int i = 0; i < 3; i++)
        {
            this.animacijaUTokuPoeniSidro[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            this.timeOfAnimationPoeniSidro[i] = 0;
        }


        for (int i = 0; i < 600; i++)
        {
            this.timeOfAnimationZvezdicaPoenSidro[i] = 0;
        }

        for (int i = 0; i < 6; i++)
        {
            this.timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            this.timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
    }
}
