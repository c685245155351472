/*
 * Holds the state of Level19 in fixed-size arrays and resets it before a level is played.
 * PostaviBrojLevelaIPreostaloVreme turns a level number into a time limit and a value of
 * tekucePojavljivanjeNivoa. InitLevel runs the hint, animation, points, hidden-background star and
 * falling-table initializers in that order, then calls GamePlayUcitaj, then places a second
 * orthographic camera with a zero-size viewport and a custom horizontal scale. UgasiSkrivenuKameru
 * puts that camera, its viewport and the skrivenaPozadina object back into the same starting
 * layout and clears the zoom and centre values. Arrays in each group share one length (40, 30, 6,
 * 3, 9, 600, 4000 and so on), so one index reaches the matching entry in every array of the group.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
    /// <summary>
    /// The default 37 is one of the three numbers PostaviBrojLevelaIPreostaloVreme recognises, but
    /// the time limit below only follows it once that method has been called.
    /// </summary>
    public int brojLevela = 37;

	/// <summary>
	/// -1 lies outside every array's index range, so it cannot address any slot until a
	/// non-negative value is assigned.
	/// </summary>
	private int activePlayerIndex = -1;

	/// <summary>
	/// Keeps its previous value for any level number other than 37, 77 or 111, because the setter
	/// has no else branch; if the setter has never run, that value is 900.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

    /***************************************************************/
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        // Stored unconditionally; the branches below only change the time limit and
        // tekucePojavljivanjeNivoa.
        brojLevela = brLevela;

        // Each recognised number sets both values at once, with shorter limits for higher numbers:
        // 37 gives 660 and 1, 77 gives 420 and 2, 111 gives 360 and 3.
        if (brojLevela == 37)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 660;
            tekucePojavljivanjeNivoa = 1;
        }
        else if (brojLevela == 77)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
            tekucePojavljivanjeNivoa = 2;
        }
        else if (brojLevela == 111)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
            tekucePojavljivanjeNivoa = 3;
        }
    }
    /***************************************************************/

    float[] PREDMET_KOORDINATA_X = new float[40];
    /// <summary>
    /// Forty slots per array; each slot has a plain and an UVECAN coordinate pair, and the
    /// aktuelnaPozicija pair below holds a third position for the same index.
    /// </summary>
    float[] PREDMET_KOORDINATA_Y = new float[40];
    float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

    float[] aktuelnaPozicijaXPredmeta = new float[40];
    float[] aktuelnaPozicijaYPredmeta = new float[40];

	/*********************************************************************************************/
	//promenljive za zvezdice portalisanja u skrivenu pozadinu
	float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

	/// <summary>
	/// Thirty-slot star group: for each index there are two coordinate pairs, a current position, a
	/// per-step offset, an animation time, a scale, an alpha and a running flag.
	/// </summary>
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];

	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

	float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];

	float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	float[] pomerajYZvezdiceSkrivenePozadine = new float[30];

	float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	float[] scaleZvezdiceSkrivenePozadine = new float[30];
	float[] alphaZvezdiceSkrivenePozadine = new float[30];

	bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
	/*********************************************************************************************/


	float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	/// <summary>
	/// Six text coordinate pairs, matching the six podlogaZaPrikazPredmeta objects and six
	/// ispisPredmeta fields; the single vertical offset starts at 1.0.
	/// </summary>
	float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;

	/// <summary>
	/// Four coordinate pairs, one for each ispisPreostalogBrojaPredmeta text field.
	/// </summary>
	float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

	/// <summary>
	/// Flags are kept as int, not bool; lengths follow the 40 item slots, the 3 heart and anchor
	/// slots and the 6 table slots.
	/// </summary>
	int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

	/// <summary>
	/// Fifteen entries, fewer than the 40 item slots, so at most 15 indices fit.
	/// </summary>
	int[] nizKojiPamtiIndexe = new int[15];

	string[] imenaSvihPredmeta = new string[40];
	float[] sirinaIspisaPredmetaUPixelima = new float[40];
	float[] scaleIspisaPredmeta = new float[40];

	int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

	/// <summary>
	/// One int per item slot, 40 in all.
	/// </summary>
	int[] gdeSeNalaziPredmet = new int[40];

    /*********************************************************************************************/
    //promenljive za natpis Level XXX padajuci

	bool[] animiranjePadaTableSaNatpisom = new bool[6];
	/// <summary>
	/// Six entries per array, one for each element of ispisPredmetaKadaPadaju; falling and fade-in
	/// each have their own flag and timer.
	/// </summary>
	float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

	bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];

	float[] sizeTablaSaNatpisom = new float[6];

	float[] trenutnaVelicinaTableSaNatpisom = new float[6];//ne vidi se , ali se koristi u izracunavanju

	float[] trenutnaVelicinaSlova = new float[6];
	/// <summary>
	/// Starts at 1 and is set to 1, 2 or 3 only by PostaviBrojLevelaIPreostaloVreme.
	/// </summary>
	int tekucePojavljivanjeNivoa = 1;
    /*********************************************************************************************/

    /*********************************************************************************************/
	//promenljive za srce
	float[] SRCE_KOORDINATA_X = new float[3];
	/// <summary>
	/// Hearts and anchors each use three slots with plain, UVECAN and current coordinate pairs,
	/// laid out the same way as the 40 item slots.
	/// </summary>
	float[] SRCE_KOORDINATA_Y = new float[3];

	float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	float[] aktuelnaPozicijaXSrca = new float[3];
	float[] aktuelnaPozicijaYSrca = new float[3];

	//promenljive za sidro
	float[] SIDRO_KOORDINATA_X = new float[3];
	float[] SIDRO_KOORDINATA_Y = new float[3];
	
	float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	
	float[] aktuelnaPozicijaXSidra = new float[3];
	float[] aktuelnaPozicijaYSidra = new float[3];



	float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
	
	
	int[] brojPoenaPredmetaSrce = new int[3];

	float[] POEN_SRCE_KOORDINATA_X = new float[3];
	float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	float[] aktuelnaPozicijaXPoenSrce = new float[3];
	float[] aktuelnaPozicijaYPoenSrce = new float[3];

	/// <summary>
	/// Six hundred star slots for the heart point display; InicijalizujPromenljiveZaPoene zeros
	/// timeOfAnimationZvezdicaPoenSrce across all 600.
	/// </summary>
	float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
	float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];	
	float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];	
	float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];	
	float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
	float[] scaleZvezdicaPoenSrce = new float[600];

	float[] timeOfAnimationPoeniSrce = new float[3];
	float[] vremeAnimiranjaPoenaSrce = new float[3];

	float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
	/// <summary>
	/// These two timer arrays have six entries, and the points initializer zeros all six.
	/// </summary>
	float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

	int[] indexRednogBrojaZvezdiceSrce = new int[6];

	bool[] animacijaUTokuPoeniSrce = new bool[3];
	bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	
	bool[] animacija0SrceUToku = new bool[3];
	bool[] animacija1SrceUToku = new bool[3];
	bool[] animacija2SrceUToku = new bool[3];
	
	float[] timeOfAnimation0Srce = new float[3];
	float[] timeOfAnimation1Srce = new float[3];
	float[] timeOfAnimation2Srce = new float[3];

	float[] alphaAnimation0Srce = new float[3];

	int[] brojPoenaPredmetaSidro = new int[3];
	
	float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	float[] aktuelnaPozicijaXPoenSidro = new float[3];
	float[] aktuelnaPozicijaYPoenSidro = new float[3];
	
	/// <summary>
	/// The anchor point arrays copy the heart layout exactly: 3 point slots, 600 star slots and 6
	/// release timers.
	/// </summary>
	float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
	float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];	
	float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];	
	float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];	
	float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
	float[] scaleZvezdicaPoenSidro = new float[600];

	float[] timeOfAnimationPoeniSidro = new float[3];
	float[] vremeAnimiranjaPoenaSidro = new float[3];

	float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
	float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

	int[] indexRednogBrojaZvezdiceSidro = new int[6];

	bool[] animacijaUTokuPoeniSidro = new bool[3];
	bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
	
	bool[] animacija0SidraUToku = new bool[3];
	bool[] animacija1SidraUToku = new bool[3];
	bool[] animacija2SidraUToku = new bool[3];
	
	float[] timeOfAnimation0Sidra = new float[3];
	float[] timeOfAnimation1Sidra = new float[3];
	float[] timeOfAnimation2Sidra = new float[3];
	
	float[] alphaAnimation0Sidra = new float[3];
	
	/// <summary>
	/// Nine slots, each with three animation phases and its own flag and timer; all 27 flags and
	/// timers are cleared in InicijalizujPromenljiveZaAnimaciju.
	/// </summary>
	bool[] animacija1ZivotinjaUToku = new bool[9];
	bool[] animacija2ZivotinjaUToku = new bool[9];
	bool[] animacija3ZivotinjaUToku = new bool[9];

	float[] timeOfAnimation1Zivotinja = new float[9];
	float[] timeOfAnimation2Zivotinja = new float[9];
	float[] timeOfAnimation3Zivotinja = new float[9];
    /*********************************************************************************************/

    /*********************************************************************************************/
	//promenljive za predmete i sidra i srca i zivotinje

	/***************PROMENLJIVE ZA POENE****************/
	int[] brojPoenaPredmeta = new int[40];
	
	/// <summary>
	/// Point display positions for the 40 item slots, laid out like the item coordinates above.
	/// </summary>
	float[] POEN_KOORDINATA_X = new float[40];
	float[] POEN_KOORDINATA_Y = new float[40];
	float[] POEN_UVECAN_KOORDINATA_X = new float[40];	
	float[] POEN_UVECAN_KOORDINATA_Y = new float[40];	
	float[] aktuelnaPozicijaXPoen = new float[40];
	float[] aktuelnaPozicijaYPoen = new float[40];
	
	/// <summary>
	/// Four thousand star slots, a hundred for each of the 40 item slots.
	/// </summary>
	float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
	float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];	
	float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];	
	float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];	
	float[] ZVEZDICA_POEN_ALPHA = new float[4000];
	float[] scaleZvezdicaPoen = new float[4000];
	
	float[] timeOfAnimationPoeni = new float[40];
	float[] vremeAnimiranjaPoena = new float[40];
	
	/// <summary>
	/// InicijalizujPromenljiveZaPoene zeros only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU
	/// entries here, so that count must not exceed 4000 or the loop throws
	/// IndexOutOfRangeException.
	/// </summary>
	float[] timeOfAnimationZvezdicaPoen = new float[4000];
	float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	
	int[] indexRednogBrojaZvezdice = new int[40];

	bool[] animacijaUTokuPoeni = new bool[40];
	bool[] animacijaUTokuZvezdicaPoen = new bool[4000];




	/*pocetak promenljive za animaciju iz Scorea */
    //zvezdica za prebacivanje iz Score-a
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	/// <summary>
	/// Three hundred Score star slots, each with a target and current position, an alpha, a timer
	/// and a running flag.
	/// </summary>
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	float[] alphaZvezdiceIzScore = new float[300];
	float[] timeOfAnimationZvezdicaIzScore = new float[300];
	bool[] animacijaUTokuScoreLevelCompleted = new bool[300];
    /*kraj promenljive za animaciju iz Scorea */




	/*pocetak promenljive za animaciju iz Time */
    //zvezdica za prebacivanje iz Time-a
	int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];

	/// <summary>
	/// The Time star arrays have 1000 slots, while brojPoenaKojiPrebacujemoUFrame and the two
	/// waiting arrays below have 20000 entries.
	/// </summary>
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	float[] alphaZvezdiceIzTime = new float[1000];
	float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
	
	bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	float[] vremeCekanjaZaPrikazPoena = new float[20000];
    /*kraj promenljive za animaciju iz Time */





    /***************PROMENLJIVE ZA POENE****************/
    /***************PROMENLJIVA ZA ANIMACIJU FADE OUT SVIH PREDMETA ZAJEDNO SA TEXT-OM, SRCEM, SIDROM I ZIVOTINJAMA I BRODOVIMA****************/
	bool[] animacija0UToku = new bool[40];
	/// <summary>
	/// Three phases (0, 1, 2) for each of the 40 slots, each with a flag and an elapsed time; only
	/// phase 0 has its own alpha.
	/// </summary>
	bool[] animacija1UToku = new bool[40];
	bool[] animacija2UToku = new bool[40];
	
	float[] timeOfAnimation0 = new float[40];
	float[] timeOfAnimation1 = new float[40];
	float[] timeOfAnimation2 = new float[40];

	float[] alphaAnimation0 = new float[40];
	/***************PROMENLJIVA ZA ANIMACIJU FADE OUT SVIH PREDMETA ZAJEDNO SA TEXT-OM, SRCEM, SIDROM I ZIVOTINJAMA I BRODOVIMA****************/
	
	float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	/// <summary>
	/// Phase lengths are 0.05, 0.8 and 1.0, with an enlargement factor of 2.0; the animation
	/// initializer resets elapsed times but never changes these values.
	/// </summary>
	float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
	float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;
    /*********************************************************************************************/

    /*********************************************************************************************/
    //promenljiva za prikaz textova pojedinacnih predmeta (trikotje, cirilice)
	public Text[] ispisPredmeta = new Text[6];
	/// <summary>
	/// Public fields are serialized by Unity, so arrays assigned in the Inspector replace these
	/// six-, six- and four-element initial arrays.
	/// </summary>
	public Text[] ispisPredmetaKadaPadaju = new Text[6];
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
    /*********************************************************************************************/

    /*********************************************************************************************/
    //promenljive za prikaz imena zivotinja u albumu
	string[] imenaZivotinja = new string[180];
	/// <summary>
	/// Album data for 180 entries: a name, a found flag, integer x and y, and two GameObject arrays
	/// of the same length.
	/// </summary>
	bool[] zivotinjaJeNadjena = new bool[180];
	int[] pozicijaZivotinjeX = new int[180];
	int[] pozicijaZivotinjeY = new int[180];

	public Text[] ispisImenaZivotinja = new Text[12];
	
	GameObject[] zivotinjeAlbum = new GameObject[180];
	GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
    /*********************************************************************************************/

    /*********************************************************************************************/
	//promenljive za prikaz imena brodova u albumu
	string[] imenaBrodova = new string[60];
	/// <summary>
	/// The ship album uses the animal album's layout with 60 entries instead of 180.
	/// </summary>
	bool[] brodJeNadjen = new bool[60];
	int[] pozicijaBrodaX = new int[60];
	int[] pozicijaBrodaY = new int[60];

	GameObject[] brodoviAlbum = new GameObject[60];
	GameObject[] brodoviAlbumSilueta = new GameObject[60];

	public Text[] ispisImenaBrodova = new Text[12];
	

    /*********************************************************************************************/
	//promenljive za hint
	public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;

	/// <summary>
	/// Eight hint stars, each with a position, an alpha, a size, three phase flags and three phase
	/// timers.
	/// </summary>
	float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	float[] alphaZvezdiceZaHint = new float[8];
	float[] sizeZvezdiceZaHint = new float[8];

	bool[] animacija1HintUToku = new bool[8];
	bool[] animacija2HintUToku = new bool[8];
	bool[] animacija3HintUToku = new bool[8];

	float[] timeOfAnimationHint1 = new float[8];
	float[] timeOfAnimationHint2 = new float[8];
	float[] timeOfAnimationHint3 = new float[8];
	
	float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;
    /*********************************************************************************************/
	
    GameObject[] predmeti = new GameObject[40];
    /// <summary>
    /// GameObject arrays sized like the state arrays they go with: 40 items, 6 tables, 8 hint
    /// stars, 3 hearts and anchors, 9 zivotinje, 3 brodovi.
    /// </summary>
    GameObject[] predmetiCeli = new GameObject[40];
	GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];

	GameObject[] zvezdicaZaHint = new GameObject[8];
	GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
	
	GameObject[] krugZaVaranje = new GameObject[40];
	GameObject[] krugZaVaranjeSrce = new GameObject[3];
	GameObject[] krugZaVaranjeSidro = new GameObject[3];
	 
	GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	GameObject[] prikazPoena = new GameObject[40];
	GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	/// <summary>
	/// Four thousand star objects, plus an equal set for the hidden location, matching the 4000
	/// star state slots.
	/// </summary>
	GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];
	
	GameObject[] srce = new GameObject[3];
	GameObject[] srceCelo = new GameObject[3];
	GameObject[] sidro = new GameObject[3];
	GameObject[] sidroCelo = new GameObject[3];
	GameObject[] prikazSidraZaBrodove = new GameObject[3];
	GameObject[] zivotinje = new GameObject[9];
	GameObject[] brodovi = new GameObject[3];

	GameObject[] prikazPoenaSrce = new GameObject[3];
	GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
	GameObject[] prikazPoenaSidro = new GameObject[3];
	GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
	
	GameObject[] zvezdicaScore = new GameObject[300];
	GameObject[] zvezdicaTime = new GameObject[1000];

    //COUNTERS
	public Text[] textUMeniju = new Text[10];
	/// <summary>
	/// Ten Text fields for the main view and ten for the hidden location; both are public and
	/// serialized.
	/// </summary>
	public Text[] textUMenijuSkrivenaLokacija = new Text[10];
    /*********************************************************************************************/




    /*********************************************************************************************/
    //PROMENLJIVE ZA  PRIKAZ PORTA KOJI VODI U SKRIVENU POZADINU
    /*********************************************************************************************/
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	/// <summary>
	/// Ten-slot PP star group, laid out like the 30-slot group above with an extra start delay per
	/// star in ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine.
	/// </summary>
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
	
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
	
	float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
	float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
	
	float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
	float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
	
	float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
	float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
	
	bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
	
	float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	
	GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
	/*********************************************************************************************/
    /*********************************************************************************************/

	public float vrednostZumiranja = 1.0f;
    /// <summary>
    /// UgasiSkrivenuKameru sets vrednostZumiranjaSkrivenaLokacija back to 1.0 and uses it as the x
    /// and y scale of skrivenaPozadina.
    /// </summary>
    public float vrednostZumiranjaSkrivenaLokacija = 1.0f;

    /// <summary>
    /// Resets the hint to its charged starting state: all eight stars stopped, in one spot, with
    /// falling alpha and size.
    /// </summary>
    public void InicijalizujPromenljiveZaHint()
	{
		
		// -100 is negative, so it can never equal a valid index into the 40 item slots.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		// Starts from the full charge time rather than from zero.
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		
		// Each star has three phases; all 24 flags are cleared before positions and timers are
		// set.
		for(int i=0;i<8;i++)
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
		}
		
		for(int i=0;i<8;i++)
		{
			// Alpha drops by 0.08 per star: star 0 gets 1.0, star 3 gets 0.76 and star 7 gets
			// 0.44.
			float alpha = i*0.08f;
			// All eight stars start at the same point, so they overlap until they animate.
			trenutnaPozicijaXZvezdiceZaHint[i] = -923;
			trenutnaPozicijaYZvezdiceZaHint[i] = -485;
			alphaZvezdiceZaHint[i] = 1.0f-alpha;
		}
		
		// Sizes shrink from 0.9 for the first star to 0.3; the last three stars share 0.3.
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = 0.4f;
		sizeZvezdiceZaHint[4] = 0.35f;
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;
		
		for(int i=0;i<8;i++)
		{
            timeOfAnimationHint1[i] = 0.0f;
            timeOfAnimationHint2[i] = 0.0f;
            timeOfAnimationHint3[i] = 0.0f;
		}
		// The shared total timer is zeroed along with all 24 per-star phase timers.
		timeOfAnimationHintTotal = 0.0f;

		// slikaZaHint is activated on every reset, whatever its earlier state was.
		slikaZaHint.SetActive(true);
	}
	
	/// <summary>
	/// Clears every running flag and elapsed time for the 40 item slots, the 3 hearts, the 3
	/// anchors, the 9 zivotinje and the ships, so no animation resumes after a reset.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		for(int i=0;i<40;i++)
		{
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
		}
		
		for(int i=0;i<40;i++)
		{
            timeOfAnimation0[i] = 0.0f;
            timeOfAnimation1[i] = 0.0f;
            timeOfAnimation2[i] = 0.0f;
            // alphaAnimation0 is reset to 0.0, not 1.0.
            alphaAnimation0[i] = 0.0f;
		}
		
		for(int i=0;i<3;i++)
		{
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}
		
		for(int i=0;i<3;i++)
		{
			timeOfAnimation0Srce[i] = 0.0f;
			timeOfAnimation1Srce[i] = 0.0f;
			timeOfAnimation2Srce[i] = 0.0f;
			alphaAnimation0Srce[i] = 0.0f;
		}
		
		for(int i=0;i<3;i++)
		{
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}
		
		for(int i=0;i<3;i++)
		{
			timeOfAnimation0Sidra[i] = 0.0f;
			timeOfAnimation1Sidra[i] = 0.0f;
			timeOfAnimation2Sidra[i] = 0.0f;
			alphaAnimation0Sidra[i] = 0.0f;
		}
		
		for(int i=0;i<9;i++)
		{
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
		}
		
		for(int i=0;i<9;i++)
		{
            timeOfAnimation1Zivotinja[i] = 0.0f;
            timeOfAnimation2Zivotinja[i] = 0.0f;
            timeOfAnimation3Zivotinja[i] = 0.0f;
		}

        // Ships use single flags and timers rather than arrays.
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
		
		timeOfAnimation1Brodova = 0.0f;
        timeOfAnimation2Brodova = 0.0f;
        timeOfAnimation3Brodova = 0.0f;
	}
	
	/// <summary>
	/// Stops the score and points animations and zeros their timers for items, hearts and anchors;
	/// star positions and animacijaUTokuZvezdicaPoen are not touched here.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		
		timeOfAnimationScore = 0.0f;
		
		for(int i=0;i<40;i++)
		{
            animacijaUTokuPoeni[i] = false;
		}
		
		for(int i=0;i<40;i++)
		{
            timeOfAnimationPoeni[i] = 0.0f;
		}
		
		// This bound is a class constant, not 4000, so only the first part of the star timers is
		// cleared.
		for(int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0.0f;
		}
		
		for(int i=0;i<40;i++)
		{
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		}

		// The heart and anchor blocks repeat the item steps: three flags, three timers, all 600
		// star timers and six release timers.
		for(int i=0;i<3;i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
		}
		
		for(int i=0;i<3;i++)
		{
			timeOfAnimationPoeniSrce[i] = 0.0f;
		}
		
		for(int i=0;i<600;i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
		}
		
		for(int i=0;i<6;i++)
		{
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		}
		

		for(int i=0;i<3;i++)
		{
			animacijaUTokuPoeniSidro[i] = false;
		}
		
		for(int i=0;i<3;i++)
		{
			timeOfAnimationPoeniSidro[i] = 0.0f;
		}
		
		for(int i=0;i<600;i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
		}
		
		for(int i=0;i<6;i++)
		{
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		}
	}
	/// <summary>
	/// Fixed order: the five initializers first, then GamePlayUcitaj, so anything it loads is not
	/// overwritten by a reset; camera setup comes last.
	/// </summary>
	public void InitLevel()
    {
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();
        GamePlayUcitaj();
        // The camera tracker starts at POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU with y at 0,
        // matching the position given to the camera below.
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0.0f;
        
        
        // An orthographic size of 384 is half the view height, so the camera shows 768 world units
        // vertically.
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        // z is -10 so the camera sits behind objects at z = 0 and looks toward them along +z.
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0.0f,-10.0f);
        
        //postavljanje viewport-a
        float xe = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA; 
        float ye = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA/2)/VISINA_EKRANA;
        
        // Zero width and height give a viewport with no screen area, so the camera draws nothing
        // until its rect is set larger.
        float WIDTH_PORTA = 0;
        float HEIGHT_PORTA = 0;
        kameraZaSkrivenuPozadinu.rect = new Rect(xe,ye,WIDTH_PORTA,HEIGHT_PORTA);
        
        // Matrix4x4 is a struct, so the edited matrix has to be assigned back; reading it after
        // orthographicSize is set keeps the vertical scale m11 at 2/768.
        Matrix4x4 mat  = kameraZaSkrivenuPozadinu.projectionMatrix;
        
        // In an orthographic matrix m00 is 2/(right − left), so this shows exactly
        // SIRINA_SKRIVENE_POZADINE world units across, whatever the viewport's aspect; Unity keeps
        // this custom matrix until ResetProjectionMatrix is called.
        mat.m00 = 2.0f/SIRINA_SKRIVENE_POZADINE; 
        kameraZaSkrivenuPozadinu.projectionMatrix = mat;
        
    }

    /// <summary>
    /// Repeats the camera size, position and zero-size viewport from InitLevel but leaves the
    /// custom projection matrix alone, then resets the hidden background's state and transform.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);

        //postavljanje viewport-a
        float xe = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float ye = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA / 2) / VISINA_EKRANA;
        float WIDTH_PORTA = 0;
        float HEIGHT_PORTA = 0;
        kameraZaSkrivenuPozadinu.rect = new Rect(xe, ye, WIDTH_PORTA, HEIGHT_PORTA);


        // Clears the active flag, the centre offset and the zoom together, so the transform below
        // returns to its starting values.
        skrivenaPozadinaAktivna = false;
        skrivenaPozadinaCentarXOsa = 0.0f;
        skrivenaPozadinaCentarYOsa = 0.0f;
        vrednostZumiranjaSkrivenaLokacija = 1.0f;

        // x adds POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so a centre of 0 places the background
        // directly at the camera's x.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0.0f);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
    }
}
