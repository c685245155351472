/*
 * Prepares one Unity MonoBehaviour for a level. It holds many fixed-length arrays that track
 * position, timer, alpha, scale and running flags for each item, Srce, Sidro, Zivotinja, hint
 * star, board and Score/Time star slot. A caller first passes the level number to
 * PostaviBrojLevelaIPreostaloVreme, which sets the timed-mode length and tekucePojavljivanjeNivoa.
 * InitLevel then clears the hint, animation and points state, runs the other initialisers and
 * GamePlayUcitaj, and finally places and sizes kameraZaSkrivenuPozadinu. UgasiSkrivenuKameru
 * returns that camera and skrivenaPozadina to the same starting layout, with zoom 1 and centre
 * 0,0.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour
{
	
	/// <summary>
	/// PostaviBrojLevelaIPreostaloVreme reacts only to these three values; any other number is
	/// stored here but leaves the playing time and tekucePojavljivanjeNivoa as they were.
	/// </summary>
	public int brojLevela = 5; // 5, 51 ili 91
	/// <summary>
	/// -1 is below every array index, so it names no slot until a real index is assigned.
	/// </summary>
	private int activePlayerIndex = -1;
	/// <summary>
	/// In seconds: 900 is 15 minutes. This stays in force unless PostaviBrojLevelaIPreostaloVreme
	/// receives 5, 51 or 91, which set 840, 540 or 360.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

	// predmeti
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	/// <summary>
	/// Every item array has length 40, so one item index reaches the base coordinates, the UVECAN
	/// pair and the aktuelnaPozicija pair together; an index of 40 or more throws
	/// IndexOutOfRangeException.
	/// </summary>
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];

	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

	// zvezdice portSkrivene pozadine
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
	// kraj

	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];


	/// <summary>
	/// These 30-slot arrays share their index with the ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE
	/// coordinate arrays above and with zvezdiceZaPortDoSkrivenePozadine, which also has 30
	/// GameObject slots.
	/// </summary>
	private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	private float[] scaleZvezdiceSkrivenePozadine = new float[30];
	private float[] alphaZvezdiceSkrivenePozadine = new float[30];
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];


	// poeni za iksice
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	/// <summary>
	/// Six slots, the same count as podlogaZaPrikazPredmeta, ispisPredmeta and the board animation
	/// arrays below, so one board index serves them all.
	/// </summary>
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;
	// kraj
	// poen originalne velicine
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	/// <summary>
	/// Four slots, matching the four Text entries of ispisPreostalogBrojaPredmeta.
	/// </summary>
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	// kraj

	// predmeti

	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40]; // 0 ili 1
	/// <summary>
	/// Flags are kept as int 0 or 1 rather than bool, one per item slot.
	/// </summary>
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40]; // 0 ili 1
	/// <summary>
	/// Three slots each, matching the three srce and sidro GameObjects.
	/// </summary>
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	// ispis imena predmeta kad padaju na tabline
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6]; // 0 ili 1
	/// <summary>
	/// Only 15 entries, fewer than the 40 item slots, so any index stored in these must stay within
	/// 0 to 14 for this array itself.
	/// </summary>
	private int[] nizKojiPamtiIndexe = new int[15];
	private string[] imenaSvihPredmeta = new string[40];
	/// <summary>
	/// Length 600 matches the other ZVEZDICA_POEN_SRCE arrays further down, not the 40-slot item
	/// arrays around it.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	private float[] scaleIspisaPredmeta = new float[40];
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	private int[] gdeSeNalaziPredmet = new int[40];
	// vremena, ugao, size tabli sa natpisom
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	private float[] sizeTablaSaNatpisom = new float[6];
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	private float[] trenutnaVelicinaSlova = new float[6];
	// kraj

	// kljuc / srce
	private int tekucePojavljivanjeNivoa = 1;

	/// <summary>
	/// The Srce and Sidro groups mirror each other: three slots each, with base, UVECAN and
	/// aktuelnaPozicija coordinate pairs.
	/// </summary>
	private float[] SRCE_KOORDINATA_X = new float[3];
	private float[] SRCE_KOORDINATA_Y = new float[3];

	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];

	private float[] aktuelnaPozicijaXSrca = new float[3];
	private float[] aktuelnaPozicijaYSrca = new float[3];
	// sidro

	private float[] SIDRO_KOORDINATA_X = new float[3];
	private float[] SIDRO_KOORDINATA_Y = new float[3];
	
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXSidra = new float[3];
	private float[] aktuelnaPozicijaYSidra = new float[3];
	

	/// <summary>
	/// Three slots, the same as brodovi and prikazSidraZaBrodove.
	/// </summary>
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
	// kraj

	// poeni za kljuc / srce
	private int[] brojPoenaPredmetaSrce = new int[3];
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];

	/// <summary>
	/// 600 star slots serve the three Srce point displays. The spawn timers and
	/// indexRednogBrojaZvezdiceSrce below have 6 entries, more than the 3 Srce slots, and
	/// InicijalizujPromenljiveZaPoene clears all six.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
	
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];

	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];

	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
	private float[] scaleZvezdicaPoenSrce = new float[600];

	private float[] timeOfAnimationPoeniSrce = new float[3];
	private float[] vremeAnimiranjaPoenaSrce = new float[3];

	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];


	/// <summary>
	/// Companion to the elapsed-time array on the next line; both are zeroed for indices 0 to 5 in
	/// InicijalizujPromenljiveZaPoene.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6]; // ovo se postavi na 0 svaki put kada se pojavljuje zvezdica sa poenom

	private int[] indexRednogBrojaZvezdiceSrce = new int[6];

	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	
	// animacija kljuca
	private bool[] animacija0SrceUToku = new bool[3];
	/// <summary>
	/// Three animation stages (0, 1, 2), each with a flag and a timer per Srce slot; only stage 0
	/// has an alpha array.
	/// </summary>
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	private float[] alphaAnimation0Srce = new float[3];
	// kraj

	// poeni za sidro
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
	
	private float[] timeOfAnimationPoeniSidro = new float[3];
	private float[] vremeAnimiranjaPoenaSidro = new float[3];
	
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];

	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6]; // ovo se postavi na 0 svaki put kada se pojavljuje zvezdica sa poenom
	
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];
	
	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
	
	// animacija sidra
	private bool[] animacija0SidraUToku = new bool[3];
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	private float[] alphaAnimation0Sidra = new float[3];
	// kraj

	// animacija zivotinja
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	/// <summary>
	/// Nine slots, matching zivotinje; stages here are numbered 1 to 3 rather than 0 to 2.
	/// </summary>
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];
	private float[] timeOfAnimation1Zivotinja = new float[9];
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];
	// kraj

	// predmeti poeni
	private int[] brojPoenaPredmeta = new int[40];
	
	private float[] POEN_KOORDINATA_X = new float[40];
	private float[] POEN_KOORDINATA_Y = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPoen = new float[40];
	private float[] aktuelnaPozicijaYPoen = new float[40];
	
	/// <summary>
	/// 4000 star slots back the 40 item point displays and match prikazZvezdicaPoen;
	/// InicijalizujPromenljiveZaPoene zeroes timers only for the first
	/// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries.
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
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40]; // ovo se postavi na 0 svaki put kada se pojavljuje zvezdica sa poenom
	
	private int[] indexRednogBrojaZvezdice = new int[40];
	
	
	private bool[] animacijaUTokuPoeni = new bool[40];
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

	// hint
	private bool[] animacija1HintUToku = new bool[8];
	/// <summary>
	/// Eight hint-star slots, the same count as zvezdicaZaHint and zvezdicaZaHintSkriveneLokacije.
	/// </summary>
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];
	
	/// <summary>
	/// Because the field is public, Unity serializes it, and an Inspector value replaces the 30.
	/// InicijalizujPromenljiveZaHint copies the value into trenutnoVremePunjenjaHint on every
	/// initialisation.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f; // u sekundama
	
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	
	private float[] alphaZvezdiceZaHint = new float[8];
	private float[] sizeZvezdiceZaHint = new float[8];
	
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];
	
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
	private float BRZINA_OKRETANJA_ZVEZDICE = 500f;
	/// <summary>
	/// These constants are never reassigned in this code; changing them changes every animation
	/// that reads them.
	/// </summary>
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;
	
	// ZA ANIMACIJE
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	private float[] alphaAnimation0 = new float[40];
	
	/// <summary>
	/// Public and serialized, so the scene can override the default of 1.
	/// </summary>
	public float vrednostZumiranja = 1.0f;
	
	/// <summary>
	/// UgasiSkrivenuKameru resets this to 1 and applies it as the x and y scale of
	/// skrivenaPozadina.
	/// </summary>
	public float vrednostZumiranjaSkrivenaLokacija = 1.0f;
	
	// Score i time transform
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	/// <summary>
	/// 300 Score stars and 1000 Time stars, matching the lengths of zvezdicaScore and zvezdicaTime.
	/// </summary>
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
	
	// za prikaz poena
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	/// <summary>
	/// Three parallel arrays with 20000 entries each, addressed by the same index.
	/// </summary>
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];
	
	// objekti
	private GameObject[] predmeti = new GameObject[40];
	/// <summary>
	/// predmeti and predmetiCeli both have 40 slots, so one item index picks the pair.
	/// </summary>
	private GameObject[] predmetiCeli = new GameObject[40];
	
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	private GameObject[] zvezdicaZaHint = new GameObject[8];
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
	
	/// <summary>
	/// Sized like the item (40), Srce (3) and Sidro (3) slots they sit beside.
	/// </summary>
	private GameObject[] krugZaVaranje = new GameObject[40];
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	// PP zvezdice
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
	// kraj

	private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
	private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
	/// <summary>
	/// Only the PP group has a per-star start delay; the 30-star group above has no such array.
	/// </summary>
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

	

	/// <summary>
	/// Each display has a SkrivenaLokacija twin of the same length, so one index reaches both.
	/// </summary>
	private GameObject[] prikazPoena = new GameObject[40];
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];
	
	/// <summary>
	/// For these public Text arrays the length set here is only a default; the serialized array
	/// from the scene replaces it, and its slots stay null until assigned.
	/// </summary>
	public Text[] ispisPredmeta = new Text[6];
	public Text[] ispisPredmetaKadaPadaju = new Text[6];
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
	public Text[] textUMeniju = new Text[10];
	public Text[] textUMenijuSkrivenaLokacija = new Text[10];
	
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];
	
	private GameObject[] zivotinje = new GameObject[9];
	private GameObject[] brodovi = new GameObject[3];
	private GameObject[] prikazPoenaSrce = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
	private GameObject[] prikazPoenaSidro = new GameObject[3];
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
	
	private GameObject[] zvezdicaScore = new GameObject[300];
	private GameObject[] zvezdicaTime = new GameObject[1000];
	
	/// <summary>
	/// 180 Zivotinja album entries, kept as parallel arrays of name, found flag, integer X/Y
	/// position, picture and silhouette.
	/// </summary>
	private string[] imenaZivotinja = new string[180];
	private bool[] zivotinjaJeNadjena = new bool[180];
	private int[] pozicijaZivotinjeX = new int[180];
	private int[] pozicijaZivotinjeY = new int[180];
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	
	/// <summary>
	/// 60 Brod album entries, laid out the same way as the Zivotinja album.
	/// </summary>
	private string[] imenaBrodova = new string[60];
	private bool[] brodJeNadjen = new bool[60];
	private int[] pozicijaBrodaX = new int[60];
	private int[] pozicijaBrodaY = new int[60];	
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
	public Text[] ispisImenaZivotinja = new Text[12];
	public Text[] ispisImenaBrodova = new Text[12];
	/// <summary>
	/// Stores the level number and, for the three known levels, sets the timed-mode length in
	/// seconds and tekucePojavljivanjeNivoa. For example, 51 gives 60 * 9 = 540 s and 2.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela){
		
		brojLevela = brLevela;
		
		// Three separate ifs rather than else-if; they still cannot both match, because each
		// compares with a different constant.
		if (brojLevela == 5){
			
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 60 * 14; // 60 * 14
			tekucePojavljivanjeNivoa = 1;
		}
		if (brojLevela == 51){
			
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 60 * 9; // 60 * 9
			tekucePojavljivanjeNivoa = 2;
		}
		if (brojLevela == 91){
			
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 60 * 6; // 60 * 6
			tekucePojavljivanjeNivoa = 3;
		}
	}

	/// <summary>
	/// Run after PostaviBrojLevelaIPreostaloVreme. It clears the per-level state, loads gameplay,
	/// then sets up kameraZaSkrivenuPozadinu.
	/// </summary>
	public void InitLevel(){
		
		InicijalizujPromenljiveZaHint();
		
		InicijalizujPromenljiveZaAnimaciju();
		
		InicijalizujPromenljiveZaPoene();
		
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		
		InicijalizujPromenljiveZaTabluSaNatipsom();
		
		// The resets come first, so nothing GamePlayUcitaj sets is wiped afterwards by them.
		GamePlayUcitaj();
		
		
		// The tracked camera position starts where the camera transform is placed two lines below,
		// so the stored values and the real position agree.
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

		// Set before the projection matrix is read below, so the matrix picked up there already
		// reflects a half-height of 384 (768 units tall).
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;

  		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,-10f);


		// The viewport origin in normalised screen space. For example, with PORT X 100,
		// SIRINA_SKRIVENE_POZADINE 200 and SIRINA_EKRANA 1000, x is (100 + 200) / 1000 = 0.3; y
		// adds half the screen height to the port Y before dividing.
		float rectXPoz = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float rectYPoz = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA/2) / VISINA_EKRANA;
		
		// Width and height of 0 shrink the viewport to a single point at that origin.
		kameraZaSkrivenuPozadinu.rect = new Rect(rectXPoz, rectYPoz, 0f, 0f);
		
		// Camera.projectionMatrix returns a copy, so it is edited and then assigned back. In an
		// orthographic matrix m00 is 2 / width, so 1/512 fixes the view width at 1024 units
		// whatever the screen aspect. Unity keeps a custom matrix until ResetProjectionMatrix is
		// called.
		var matrix = kameraZaSkrivenuPozadinu.projectionMatrix;
		matrix.m00 = 1.0f / (float)512;
		
		kameraZaSkrivenuPozadinu.projectionMatrix = matrix;
	}

	/// <summary>
	/// Repeats the camera size, position and rect from InitLevel without touching the projection
	/// matrix. It then resets the skrivenaPozadina state and moves and scales that object to match.
	/// </summary>
	public void UgasiSkrivenuKameru(){
		
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f,-10f);
		
		
		float rectXPoz = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float rectYPoz = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + VISINA_EKRANA/2) / VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(rectXPoz, rectYPoz, 0f, 0f);
		
		// Clears the active flag before the centre and zoom are reset, and the transform below is
		// rebuilt from those reset values.
		skrivenaPozadinaAktivna = false;
		// resetujem centre ose
		skrivenaPozadinaCentarXOsa = 0; // 0 po difolt-u
		skrivenaPozadinaCentarYOsa = 0; // 0 po difolt-u
		vrednostZumiranjaSkrivenaLokacija = 1.0f;

		// With centre 0,0 the object sits at the same X offset as the camera. The camera stands at
		// z -10 and the object at z 0.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0.0f);
		
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
	}
	
	/// <summary>
	/// Puts every hint-star slot back to its starting position, alpha, size and timers, and shows
	/// slikaZaHint again.
	/// </summary>
	public void InicijalizujPromenljiveZaHint(){
	
		//InicijalizacijaHint
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		// The -100 above lies outside every item index 0 to 39. The fill timer restarts at
		// UKUPNO_VREME_PUNJENJA_HINT, 30 s unless overridden.
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		
		for(int i = 0; i < 8; i++){

			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		
		for(int i = 0; i < 8; i++){
			
			// Each following star fades a bit more: alpha runs 1.0, 0.92, 0.84 and so on down to
			// 0.44 for i = 7. All eight start at (-923, -485).
			float pomerajZvezdice = i * 0.08f;
			trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -485.0f;
			
			alphaZvezdiceZaHint[i] = 1.0f - pomerajZvezdice;
		}
		
		// The first three stars shrink in steps of 0.2; slots 5 to 7 get 0.3.
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
		sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
		sizeZvezdiceZaHint[5] = 0.3f;//DODAO
		sizeZvezdiceZaHint[6] = 0.3f;//DODAO
		sizeZvezdiceZaHint[7] = 0.3f;//DODAO
		
		for(int i = 0; i < 8; i++){
			
			timeOfAnimationHint1[i] = 0.0f;
			timeOfAnimationHint2[i] = 0.0f;
			timeOfAnimationHint3[i] = 0.0f;
		}
		
		timeOfAnimationHintTotal = 0.0f;

		// Re-enabled here so the hint picture is visible at the start of every level.
		slikaZaHint.SetActive(true);
	}

	/// <summary>
	/// Clears the running flags and timers of every animation stage for the item, Srce, Sidro and
	/// Zivotinja slots, plus the single Brod set, so no animation carries over from the previous
	/// level.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju(){
	
		for(int i = 0; i < 40; i++){
			
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}
		
		for(int i = 0; i < 40; i++){
			
			timeOfAnimation0[i] = 0.0f;
			timeOfAnimation1[i] = 0.0f;
			timeOfAnimation2[i] = 0.0f;
			alphaAnimation0[i] = 0.0f;
		}
		
		for(int i = 0; i < 3; i++){
			
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}
		
		for(int i = 0; i < 3; i++){
			
			timeOfAnimation0Srce[i] = 0.0f;
			timeOfAnimation1Srce[i] = 0.0f;
			timeOfAnimation2Srce[i] = 0.0f;
			alphaAnimation0Srce[i] = 0.0f;
		}
		
		for(int i = 0; i < 3; i++){
			
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}
		
		for(int i = 0; i < 3; i++){
			
			timeOfAnimation0Sidra[i] = 0.0f;
			timeOfAnimation1Sidra[i] = 0.0f;
			timeOfAnimation2Sidra[i] = 0.0f;
			alphaAnimation0Sidra[i] = 0.0f;
		}
		
		for(int i = 0; i < 9; i++){
			
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}
		
		for(int i = 0; i < 9; i++){
			
			timeOfAnimation1Zivotinja[i] = 0.0f;
			timeOfAnimation2Zivotinja[i] = 0.0f;
			timeOfAnimation3Zivotinja[i] = 0.0f;
		}
		
		// The Brod animations use single variables rather than arrays, so all ships share one
		// state.
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0.0f;
		timeOfAnimation2Brodova = 0.0f;
		timeOfAnimation3Brodova = 0.0f;
	}
	
	/// <summary>
	/// Stops the score, points and star animations and zeroes their timers. Positions, alpha and
	/// scale are left as they are and only take effect once a timer or flag starts again.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene(){
	
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		timeOfAnimationScore = 0.0f;
		
		for(int i = 0; i < 40; i++){
			
			animacijaUTokuPoeni[i] = false;
		}
		
		for(int i = 0; i < 40; i++){
			
			timeOfAnimationPoeni[i] = 0.0f;
		}
		
		// If BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU is below 4000, the later star timers keep
		// their old values; if it is above 4000, the loop throws IndexOutOfRangeException.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			
			timeOfAnimationZvezdicaPoen[i] = 0.0f;
		}
		
		for(int i = 0; i < 40; i++){
			
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0.0f;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		}
		
		for(int i = 0; i < 3; i++){
			
			animacijaUTokuPoeniSrce[i] = false;
		}
		
		for(int i = 0; i < 3; i++){
			
			timeOfAnimationPoeniSrce[i] = 0.0f;
		}
		
		// Unlike the item stars, all 600 Srce star timers are reset.
		for(int i = 0; i < 600; i++){
			
			timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
		}
		
		// Six entries are cleared, though there are only three Srce point slots, because these
		// arrays have six entries.
		for(int i = 0; i < 6; i++){
			
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		}
		
		for(int i = 0; i < 3; i++){
			
			animacijaUTokuPoeniSidro[i] = false;
		}
		
		for(int i = 0; i < 3; i++){
			
			timeOfAnimationPoeniSidro[i] = 0.0f;
		}
		
		for(int i = 0; i < 600; i++){
			
			timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
		}
		
		for(int i = 0; i < 6; i++){
			
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
		}
	}
}
