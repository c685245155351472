/*
 * Holds the state of the Level02 component as fixed-size arrays and provides the routines that
 * reset that state before a level is played. The arrays in each group have matching lengths, so
 * one index can address the same slot in all of them. PostaviBrojLevelaIPreostaloVreme picks the
 * timed-mode total and tekucePojavljivanjeNivoa from a level number. InitLevel then resets the
 * hint, animation, points, port-star and sign-board state, calls GamePlayUcitaj, and sets up the
 * hidden-background camera with a zero-size viewport and an edited projection matrix.
 * UgasiSkrivenuKameru returns that camera, and the object it looks at, to the same collapsed and
 * unzoomed state.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public partial class Level02 : MonoBehaviour {
	
	// ISPIS PREDMETA
	public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6]; // nazivi trazenih predmeta
	public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6]; // nazivi trazenih predmeta koji padaju
	/// <summary>
	/// Has four slots, while the two arrays above have six. Any loop over these arrays has to use
	/// each array's own length.
	/// </summary>
	public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[ 4 ]; // preostali broj predmeta koji trebamo da pronadjemo
	// TEXT U MENIJU
	public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[ 10 ];
	/// <summary>
	/// A second set of ten menu Text slots, kept next to textUMeniju and set up the same way
	/// through the Inspector.
	/// </summary>
	public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[ 10 ];
	// ZVEZDICA KOJA PREUSMERAVA U SKRIVENU POZADINU
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];	
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30]; 
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];	
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];	 
	/// <summary>
	/// Per-star animation state for the same 30 slots: current position, offset, elapsed time,
	/// scale, alpha and an in-progress flag.
	/// </summary>
	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[ 30 ];
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[ 30 ];
	private float[] pomerajXZvezdiceSkrivenePozadine = new float[ 30 ];
	private float[] pomerajYZvezdiceSkrivenePozadine = new float[ 30 ];
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[ 30 ];	
	private float[] scaleZvezdiceSkrivenePozadine = new float[ 30 ];
	private float[] alphaZvezdiceSkrivenePozadine = new float[ 30 ];
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[ 30 ];   
	// PREDMETI KOJE TRAZIMO
	private string[] imenaSvihPredmeta = new string[40];
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];	
	private float[] scaleIspisaPredmeta = new float[40];
	/// <summary>
	/// These two index arrays have only 15 entries, fewer than the 40 item slots, so they cannot
	/// hold an entry for every slot.
	/// </summary>
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	private int[] nizKojiPamtiIndexe = new int[15];
	private int[] gdeSeNalaziPredmet = new int[40];
	// TEXT ISPISA PREDMETA
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	/// <summary>
	/// Starts at 1. The code shown here never resets it.
	/// </summary>
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1;
	// TEXT PREOSTALOG BROJA PREDMETA
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];	
	/// <summary>
	/// Per-slot int values for the 40 items and a 6-entry table array, next to activePlayerIndex
	/// further down.
	/// </summary>
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
	// PREDMETI
	private GameObject[] predmeti = new GameObject[40];
	private GameObject[] predmetiCeli = new GameObject[40];
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	/// <summary>
	/// A fixed value of 64. No routine in this file changes it.
	/// </summary>
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	/// <summary>
	/// Three hearts and three anchors get their own found-state arrays, separate from the 40 item
	/// slots.
	/// </summary>
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	// ZIVOTINJE
	private string[] imenaZivotinja = new string[180];
	private bool[] zivotinjaJeNadjena = new bool[180];	
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	/// <summary>
	/// Two GameObject arrays with 180 slots each. Every slot stays null until something assigns it.
	/// </summary>
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	// IMENA ZIVOTINJA ZA ANIMACIJU BROJEVA
	public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12];
	// BRODOVI
	private string[] imenaBrodova = new string[60];
	private bool[] brodJeNadjen = new bool[60];	
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
	// IMENA BRODOVA ZA ANIMACIJU BROJEVA
	public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];
	// HINT
	private GameObject[] zvezdicaZaHint = new GameObject[8];
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
	private bool[] animacija1HintUToku = new bool[8];
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];
	/// <summary>
	/// Public, so the Inspector value takes precedence. InicijalizujPromenljiveZaHint copies it
	/// into trenutnoVremePunjenjaHint at each reset.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30;
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];	
	private float[] alphaZvezdiceZaHint = new float[8];
	private float[] sizeZvezdiceZaHint = new float[8];
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];	
	/// <summary>
	/// A fixed value of 500. No reset routine here changes it.
	/// </summary>
	private float BRZINA_OKRETANJA_ZVEZDICE = 500;
	// ANIMACIJE	
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];	
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	private float[] alphaAnimation0 = new float[40];
	/// <summary>
	/// The total time of each phase: 0.05 for phase 0, 0.8 for phase 1 and 1 for phase 2.
	/// </summary>
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;	
	/// <summary>
	/// A value of 2, paired with phase 1.
	/// </summary>
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2;
	// VREMENSKA OGRANICENJA
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
	// KOLICINA UVECANJA
	public float vrednostZumiranja = 1;
	public float vrednostZumiranjaSkrivenaLokacija = 1;
	// VIZUELNI PRIKAZ PODLOGE PREDMETA
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	// TABELA SA NATPISOM
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	private float[] sizeTablaSaNatpisom = new float[6];
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	private float[] trenutnaVelicinaSlova = new float[6];	
	/// <summary>
	/// Starts at 1, which matches the 900 default above. PostaviBrojLevelaIPreostaloVreme sets both
	/// values together.
	/// </summary>
	private int tekucePojavljivanjeNivoa = 1; // postavice se na neku vrednost kada budem ucitavao level i postavljao mu vreme
	/*
	tekucePojavljavanjeNivoa predstavlja:
	1: 900 sekundi
	2: 600 sekundi
	3: 360 sekundi
	*/	
	// SRCE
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
	/// Animation state for nine slots, while the animal table has 180 entries. These arrays match
	/// the nine-entry zivotinje array instead.
	/// </summary>
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];
	private float[] timeOfAnimation1Zivotinja = new float[9];
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	// BRODOVI
	private GameObject[] brodovi = new GameObject[3];
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];
	// ZIVOTINJE
	private GameObject[] zivotinje = new GameObject[9];
	// VIZUELNI PRIKAZ KADA KLIKNEMO NA PREDMETE	
	private GameObject[] krugZaVaranje = new GameObject[40];
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	// POENI
	private int[] brojPoenaPredmeta = new int[40];
	private float[] POEN_KOORDINATA_X = new float[40];
	private float[] POEN_KOORDINATA_Y = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];	
	private float[] aktuelnaPozicijaXPoen = new float[40];
	private float[] aktuelnaPozicijaYPoen = new float[40];
	/// <summary>
	/// A pool of 4000 point stars. InicijalizujPromenljiveZaPoene clears only the first
	/// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU timers, so that constant must stay at or below
	/// 4000.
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
	/// <summary>
	/// Emission timing for each item slot: the delay before the next star, time elapsed since the
	/// last one, and the slot's star counter.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	private int[] indexRednogBrojaZvezdice = new int[40];
	private GameObject[] prikazPoena = new GameObject[40];
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];
	private bool[] animacijaUTokuPoeni = new bool[40];
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
	/// <summary>
	/// Three parallel arrays of 20000 entries, the largest in the file. No routine here resets
	/// them.
	/// </summary>
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];
	// POENI SRCE
	private int[] brojPoenaPredmetaSrce = new int[3];
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];	
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];
	/// <summary>
	/// A pool of 600 stars for the hearts' points. InicijalizujPromenljiveZaPoene clears all 600
	/// timers.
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
	/// These emission counters have six entries, while there are three heart slots. The reset loop
	/// clears all six.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];
	private GameObject[] prikazPoenaSrce = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];	
	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	private bool[] animacija0SrceUToku = new bool[3];
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];	
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	private float[] alphaAnimation0Srce = new float[3];
	// POENI SIDRO
	private int[] brojPoenaPredmetaSidro = new int[3];
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];	
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];
	/// <summary>
	/// A 600-star pool for anchor points with the same layout as the heart pool. Its six-entry
	/// emission arrays are reset the same way.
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
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];
	private GameObject[] prikazPoenaSidro = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];	
	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
	private bool[] animacija0SidraUToku = new bool[3];
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];	
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	private float[] alphaAnimation0Sidra = new float[3];
	// ANIMACIJA SCORE-A
	private GameObject[] zvezdicaScore = new GameObject[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] alphaZvezdiceIzScore = new float[300];
	private float[] timeOfAnimationZvezdicaIzScore = new float[300]; 
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];
	// ANIMACIJA TIME_SCORE-a
	private GameObject[] zvezdicaTime = new GameObject[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] alphaZvezdiceIzTime = new float[1000];
	private float[] timeOfAnimationZvezdicaIzTime = new float[1000]; 
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	/// <summary>
	/// The three checks are independent, and only level numbers 3, 41 and 85 match one. For
	/// example, 41 sets 600 and 2. Any other number is still stored in brojLevela but leaves the
	/// time and tekucePojavljivanjeNivoa at their current values.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme( int brLevela ) {
		brojLevela = brLevela;		
		
		if( brojLevela == 3 ) {
			// klasik
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
			tekucePojavljivanjeNivoa = 1;
		}
		if( brojLevela == 41 ) {
			// medium
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
			tekucePojavljivanjeNivoa = 2;
		}
		if( brojLevela == 85 ) {
			// master
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
			tekucePojavljivanjeNivoa = 3;
		}
	}
	
	/// <summary>
	/// Defaults to 3, the level whose branch sets 900, so the field defaults are consistent even if
	/// the setter is never called.
	/// </summary>
	public int brojLevela = 3;
	/// <summary>
	/// Starts at -1. This file never assigns it.
	/// </summary>
	private int activePlayerIndex = -1;
	
	/// <summary>
	/// Resets every state group first, then calls GamePlayUcitaj, then sets up the
	/// hidden-background camera. The camera setup comes last, so it replaces any camera position,
	/// size or viewport set earlier in the call.
	/// </summary>
	public void InitLevel() {		
		this.InicijalizujPromenljiveZaHint();
		this.InicijalizujPromenljiveZaAnimaciju();
		this.InicijalizujPromenljiveZaPoene();
		this.InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		this.InicijalizujPromenljiveZaTabluSaNatipsom();		
		this.GamePlayUcitaj();		
		// inicijalizujemo kameru za skrivenu pozadinu
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;
		// The orthographic size has to be set before projectionMatrix is read below. That way the
		// vertical scale in the copied matrix comes from this size.
		kameraZaSkrivenuPozadinu.orthographicSize = VISINA_EKRANA/3;		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3( POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10 );		
		// Converts the port's right edge to a normalized viewport X. For example, a port X of 100,
		// width 300 and screen width 1920 give 400 / 1920 ≈ 0.208.
		float x = ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE ) / SIRINA_EKRANA;
		// Adding half the screen height turns a center-origin Y into a bottom-origin one before
		// dividing. A port Y of 0 becomes 0.5, the vertical middle.
		float y = ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA/2 ) / VISINA_EKRANA;		
		// Width and height are 0, so the viewport collapses to a point at (x, y) and the camera
		// shows nothing until the rect is enlarged.
		kameraZaSkrivenuPozadinu.rect = new Rect( x, y, 0, 0 );
		// menjamo matricu kamere
		Matrix4x4 m = kameraZaSkrivenuPozadinu.projectionMatrix;
		m.m00 = 2f / SIRINA_SKRIVENE_POZADINE;
		kameraZaSkrivenuPozadinu.projectionMatrix = m;		
	}
	
	/// <summary>
	/// Repeats InitLevel's camera size, position and zero-size viewport, but not the matrix edit.
	/// It then clears the active flag and sets the center back to 0,0 and the zoom back to 1.
	/// </summary>
	public void UgasiSkrivenuKameru() {
		kameraZaSkrivenuPozadinu.orthographicSize = VISINA_EKRANA/3;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3( POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10 );
		float x = ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE ) / SIRINA_EKRANA;
		float y = ( PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA/2 ) / VISINA_EKRANA;		
		kameraZaSkrivenuPozadinu.rect = new Rect( x, y, 0, 0 );		
		skrivenaPozadinaAktivna = false;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		vrednostZumiranjaSkrivenaLokacija = 1;
		// The background is placed at the camera's fixed X plus the center offset. With both
		// offsets at 0 it sits directly in front of the camera, which stands at the same X.
		skrivenaPozadina.transform.localPosition = new Vector3( skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0 );
		// Scale follows the zoom value just reset to 1, so the background returns to its natural
		// size.
		skrivenaPozadina.transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1 );
	}
	
	/// <summary>
	/// -100 is stored as the hinted item number, a value outside the 0 to 39 item range. The charge
	/// timer restarts at UKUPNO_VREME_PUNJENJA_HINT, and all eight stars return to their start
	/// values.
	/// </summary>
	public void InicijalizujPromenljiveZaHint() {
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		for( int i = 0 ; i < 8 ; i++ ) {
			animacija1HintUToku[ i ] = false;
			animacija2HintUToku[ i ] = false;
			animacija3HintUToku[ i ] = false;
		}
		for( int i = 0 ; i < 8 ; i++ ) {
			// 1 / (1 / 0.08) is just 0.08. Alpha therefore drops by 0.08 per slot: 1 for i = 0,
			// 0.92 for i = 1, down to 0.44 for i = 7.
			float k = i * ( 1f / ( 1 / 0.08f ) );
			// All eight stars start at the same point, -923, -485, and differ only in alpha and
			// size.
			trenutnaPozicijaXZvezdiceZaHint[ i ] = -923;
			trenutnaPozicijaYZvezdiceZaHint[ i ] = -485;
			alphaZvezdiceZaHint[ i ] = 1 - k;
		}		
		sizeZvezdiceZaHint[ 0 ] = 0.9f;
		sizeZvezdiceZaHint[ 1 ] = 0.7f;
		sizeZvezdiceZaHint[ 2 ] = 0.5f;
		// Slots 3 and 4 take their size from two other constants instead of literals, so changing
		// those constants also changes these sizes.
		sizeZvezdiceZaHint[ 3 ] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
		sizeZvezdiceZaHint[ 4 ] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
		sizeZvezdiceZaHint[ 5 ] = 0.3f;
		sizeZvezdiceZaHint[ 6 ] = 0.3f;
		sizeZvezdiceZaHint[ 7 ] = 0.3f;
		for( int i = 0 ; i < 8 ; i++ ) {
			timeOfAnimationHint1[ i ] = 0;
			timeOfAnimationHint2[ i ] = 0;
			timeOfAnimationHint3[ i ] = 0;
		}
		// The shared hint timer is cleared here as well, and the hint image object is switched on
		// at the end of every reset.
		timeOfAnimationHintTotal = 0;
		this.slikaZaHint.SetActive( true );
	}	

	/// <summary>
	/// Clears flags and timers for the 40 items, three hearts, three anchors and nine animal slots.
	/// The ships use single scalar flags and timers rather than arrays.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju() {
		for( int i = 0 ; i < 40 ; i++ ) {
			animacija0UToku[ i ] = false;
			animacija1UToku[ i ] = false;
			animacija2UToku[ i ] = false;
		}
		// preostali predmeti
		for( int i = 0 ; i < 40 ; i++ ) {
			timeOfAnimation0[ i ] = 0;
			timeOfAnimation1[ i ] = 0;
			timeOfAnimation2[ i ] = 0;
			alphaAnimation0[ i ] = 0;
		}
		// srce
		for( int i = 0 ; i < 3 ; i++ ) {
			animacija0SrceUToku[ i ] = false;
			animacija1SrceUToku[ i ] = false;
			animacija2SrceUToku[ i ] = false;
		}
		// srce
		for( int i = 0 ; i < 3 ; i++ ) {
			timeOfAnimation0Srce[ i ] = 0;
			timeOfAnimation1Srce[ i ] = 0;
			timeOfAnimation2Srce[ i ] = 0;
			alphaAnimation0Srce[ i ] = 0;
		}		
		// sidro
		for( int i = 0 ; i < 3 ; i++ ) {
			animacija0SidraUToku[ i ] = false;
			animacija1SidraUToku[ i ] = false;
			animacija2SidraUToku[ i ] = false;
		}
		// sidro
		for( int i = 0 ; i < 3 ; i++ ) {
			timeOfAnimation0Sidra[ i ] = 0;
			timeOfAnimation1Sidra[ i ] = 0;
			timeOfAnimation2Sidra[ i ] = 0;
			alphaAnimation0Sidra[ i ] = 0;
		}
		// zivotinje
		for( int i = 0 ; i < 9 ; i++ ) {
			animacija1ZivotinjaUToku[ i ] = false;
			animacija2ZivotinjaUToku[ i ] = false;
			animacija3ZivotinjaUToku[ i ] = false;
		}
		for( int i = 0 ; i < 9 ; i++ ) {
			timeOfAnimation1Zivotinja[ i ] = 0;
			timeOfAnimation2Zivotinja[ i ] = 0;
			timeOfAnimation3Zivotinja[ i ] = 0;
		}		
		// brodovi
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;
	}
	
	/// <summary>
	/// Turns off the score, points and star-point animations and clears the timers of the item,
	/// heart and anchor groups. Star positions, alpha and scale are left unchanged.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene() {
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		// za animaciju score panela, kada se broj uvecava
		timeOfAnimationScore = 0;
		// predmeti
		for( int i = 0 ; i < 40 ; i++ ) {
			animacijaUTokuPoeni[ i ] = false;
		}
		for( int i = 0 ; i < 40 ; i++ ) {
			timeOfAnimationPoeni[ i ] = 0;
		}				
		// predmeti		
		for( int i = 0 ; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU ; i++ ) {
			timeOfAnimationZvezdicaPoen[ i ] = 0;
		}
		for( int i = 0 ; i < 40 ; i++ ) { // predmeti
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[ i ] = 0;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[ i ] = 0;			
		}	
		// srce
		for( int i = 0 ; i < 3 ; i++ ) {
			animacijaUTokuPoeniSrce[ i ] = false;
		}
		for( int i = 0 ; i < 3 ; i++ ) {
			timeOfAnimationPoeniSrce[ i ] = 0;
		}				
		// srce		
		for( int i = 0 ; i < 600 ; i++ ) {
			timeOfAnimationZvezdicaPoenSrce[ i ] = 0;
		}
		for( int i = 0 ; i < 6 ; i++ ) {
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[ i ] = 0;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[ i ] = 0;			
		}	
		// sidro
		for( int i = 0 ; i < 3 ; i++ ) {
			animacijaUTokuPoeniSidro[ i ] = false;
		}
		for( int i = 0 ; i < 3 ; i++ ) {
			timeOfAnimationPoeniSidro[ i ] = 0;
		}				
		// sidro		
		for( int i = 0 ; i < 600 ; i++ ) {
			timeOfAnimationZvezdicaPoenSidro[ i ] = 0;
		}
		for( int i = 0 ; i < 6 ; i++ ) {
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[ i ] = 0;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[ i ] = 0;			
		}	
	}

	/// <summary>
	/// A second, ten-slot set of port-star state using the pp prefix. It mirrors the 30-slot arrays
	/// above and adds ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine as a per-star delay before
	/// its animation starts.
	/// </summary>
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[ 10 ];	
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[ 10 ]; 
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[ 10 ];	
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[ 10 ];	 
	private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[ 10 ];
	private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[ 10 ];
	private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[ 10 ];
	private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[ 10 ];
	private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[ 10 ];	
	private float[] ppAlphaZvezdiceSkrivenePozadine = new float[ 10 ];
	private float[] ppScaleZvezdiceSkrivenePozadine = new float[ 10 ];
	private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[ 10 ];   
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[ 10 ];
	/// <summary>
	/// Ten GameObject slots paired with the pp arrays above. They stay null until something assigns
	/// them.
	/// </summary>
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine =  new GameObject[ 10 ];
}
