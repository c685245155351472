/*
 * Holds the per-level state of a partial MonoBehaviour in fixed-size arrays, one group per kind of
 * object (items, hearts, anchors, animals, ships, hint stars, point stars), and resets that state
 * before a level runs. A caller sets the level with PostaviBrojLevelaIPreostaloVreme, which picks
 * the time limit and appearance number, and then calls InitLevel. InitLevel runs the reset
 * methods, loads gameplay through GamePlayUcitaj, and collapses the hidden-background camera to a
 * zero-size viewport. UgasiSkrivenuKameru repeats that camera collapse and also puts the hidden
 * background back to its centre at zoom 1. The arrays in each group have the same length, so one
 * index addresses the matching coordinate, timer and flag slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour
{
	#region promenljive za animaciju
	#endregion

	#region promenljive za hint animaciju
	/// <summary>
	/// Six Text slots, the same count as the sign-board animation arrays and
	/// podlogaZaPrikazPredmeta below.
	/// </summary>
	public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];
	public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];
	public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];
	#endregion

	/// <summary>
	/// Starts at 1 and is overwritten by PostaviBrojLevelaIPreostaloVreme with whatever level
	/// number it receives, including numbers it has no special case for.
	/// </summary>
	public int brojLevela = 1;
	int activePlayerIndex = -1;
	//TIMED_MODE
	int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

	/// <summary>
	/// These six 40-slot arrays share the 40-item capacity that the item loops in
	/// InicijalizujPromenljiveZaAnimaciju and InicijalizujPromenljiveZaPoene walk over. They hold a
	/// base position, an enlarged position and a current position per item.
	/// </summary>
	float[] PREDMET_KOORDINATA_X = new float[40];
	float[] PREDMET_KOORDINATA_Y = new float[40];
	float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	float[] aktuelnaPozicijaXPredmeta = new float[40];
	float[] aktuelnaPozicijaYPredmeta = new float[40];

	/// <summary>
	/// Fixed Y value for the hidden background, declared once here rather than per star.
	/// </summary>
	float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64;

	/// <summary>
	/// Thirty stars for the port to the hidden background, each with its own base, enlarged and
	/// current position, offset, timer, scale, alpha and running flag. InitLevel resets them by
	/// calling InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine.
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

	/// <summary>
	/// Positions for the six item-name labels. The four-slot arrays that follow match the four
	/// ispisPreostalogBrojaPredmeta labels.
	/// </summary>
	float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;

	float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

	/// <summary>
	/// Per-player int flags sized to match the other arrays: 40 for items, 3 for hearts and 3 for
	/// anchors. The six-slot board array matches the six sign boards.
	/// </summary>
	int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
	int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
	int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
	int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
	/// <summary>
	/// Both 15-slot index arrays have the same length.
	/// </summary>
	int[] nizKojiPamtiIndexe = new int[15];
	string[] imenaSvihPredmeta = new string[40];
	float[] sirinaIspisaPredmetaUPixelima = new float[40];
	float[] scaleIspisaPredmeta = new float[40];
	int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	int[] gdeSeNalaziPredmet = new int[40];

	/// <summary>
	/// Per-board state for the six sign boards. InitLevel resets it through
	/// InicijalizujPromenljiveZaTabluSaNatipsom.
	/// </summary>
	bool[] animiranjePadaTableSaNatpisom = new bool[6];
	float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
	bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	float[] sizeTablaSaNatpisom = new float[6];
	float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	float[] trenutnaVelicinaSlova = new float[6];

	/// <summary>
	/// Set to 1, 2 or 3 by PostaviBrojLevelaIPreostaloVreme for levels 1, 49 and 87. Any other
	/// level keeps the previous value.
	/// </summary>
	int tekucePojavljivanjeNivoa = 1;

	float[] SRCE_KOORDINATA_X = new float[3];
	float[] SRCE_KOORDINATA_Y = new float[3];
	float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	float[] aktuelnaPozicijaXSrca = new float[3];
	float[] aktuelnaPozicijaYSrca = new float[3];

	float[] SIDRO_KOORDINATA_X = new float[3];
	float[] SIDRO_KOORDINATA_Y = new float[3];
	float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	float[] aktuelnaPozicijaXSidra = new float[3];
	float[] aktuelnaPozicijaYSidra = new float[3];

	float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];


	/// <summary>
	/// Heart points: 3 hearts, each with a point label and timers. The star arrays hold 600 slots,
	/// and InicijalizujPromenljiveZaPoene clears the star timers across all 600.
	/// </summary>
	int[] brojPoenaPredmetaSrce = new int[3];
	float[] POEN_SRCE_KOORDINATA_X = new float[3];
	float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	float[] aktuelnaPozicijaXPoenSrce = new float[3];
	float[] aktuelnaPozicijaYPoenSrce = new float[3];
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
	/// These two timers and the index counter have 6 slots, not 3. The reset loop clears all 6
	/// timer entries.
	/// </summary>
	float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    int[] indexRednogBrojaZvezdiceSrce = new int[6];
	bool[] animacijaUTokuPoeniSrce = new bool[3];
	bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

	/// <summary>
	/// Three animation stages per heart, each with its own running flag and timer.
	/// InicijalizujPromenljiveZaAnimaciju clears them.
	/// </summary>
	bool[] animacija0SrceUToku = new bool[3];
	bool[] animacija1SrceUToku = new bool[3];
	bool[] animacija2SrceUToku = new bool[3];
	float[] timeOfAnimation0Srce = new float[3];
	float[] timeOfAnimation1Srce = new float[3];
	float[] timeOfAnimation2Srce = new float[3];
	float[] alphaAnimation0Srce = new float[3];

	/// <summary>
	/// The anchor point state mirrors the heart state slot for slot: 3 labels, 600 stars and 6-slot
	/// drop timers.
	/// </summary>
	int[] brojPoenaPredmetaSidro = new int[3];
	float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	float[] aktuelnaPozicijaXPoenSidro = new float[3];
	float[] aktuelnaPozicijaYPoenSidro = new float[3];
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
	/// Three animation stages for each of the 9 animals. There is no alpha array in this group.
	/// </summary>
	bool[] animacija1ZivotinjaUToku = new bool[9];
	bool[] animacija2ZivotinjaUToku = new bool[9];
	bool[] animacija3ZivotinjaUToku = new bool[9];
	float[] timeOfAnimation1Zivotinja = new float[9];
	float[] timeOfAnimation2Zivotinja = new float[9];
	float[] timeOfAnimation3Zivotinja = new float[9];

	#region poeni

	/// <summary>
	/// Per-item points for up to 40 items, with a pool of 4000 point stars.
	/// InicijalizujPromenljiveZaPoene clears only the first
	/// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU star timers, so that constant must stay at or below
	/// 4000 or the loop throws IndexOutOfRangeException.
	/// </summary>
	int[] brojPoenaPredmeta = new int[40];
	float[] POEN_KOORDINATA_X = new float[40];
	float[] POEN_KOORDINATA_Y = new float[40];
	float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
	float[] aktuelnaPozicijaXPoen = new float[40];
	float[] aktuelnaPozicijaYPoen = new float[40];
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
	float[] timeOfAnimationZvezdicaPoen = new float[4000];
	float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
    int[] indexRednogBrojaZvezdice = new int[40];
	bool[] animacijaUTokuPoeni = new bool[40];
	bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
	#endregion

	/// <summary>
	/// Eight hint stars, each with three animation stages, a position, an alpha and a size.
	/// InicijalizujPromenljiveZaHint sets all of them.
	/// </summary>
	bool[] animacija1HintUToku = new bool[8];
	bool[] animacija2HintUToku = new bool[8];
	bool[] animacija3HintUToku = new bool[8];
	/// <summary>
	/// Public so it can be set from outside. InicijalizujPromenljiveZaHint copies it into
	/// trenutnoVremePunjenjaHint, so each level starts with the charge time equal to this total (30
	/// by default).
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30f;
	float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	float[] alphaZvezdiceZaHint = new float[8];
	float[] sizeZvezdiceZaHint = new float[8];
	float[] timeOfAnimationHint1 = new float[8];
	float[] timeOfAnimationHint2 = new float[8];
	float[] timeOfAnimationHint3 = new float[8];
	/// <summary>
	/// Turning speed for a star, declared with no initialiser elsewhere in this file.
	/// </summary>
	float BRZINA_OKRETANJA_ZVEZDICE = 500;

	/// <summary>
	/// Three item animation stages for each of the 40 items, with per-stage timers and an alpha.
	/// </summary>
	bool[] animacija0UToku = new bool[40];
	bool[] animacija1UToku = new bool[40];
	bool[] animacija2UToku = new bool[40];
	float[] timeOfAnimation0 = new float[40];
	float[] timeOfAnimation1 = new float[40];     //mora pocetna vrednost 0
	float[] timeOfAnimation2 = new float[40];
	float[] alphaAnimation0 = new float[40];
	/// <summary>
	/// Durations of the three stages: 0.05, 0.8 and 1. PROCENAT_UVECANJA_ANIMACIJA_1 is 2.0.
	/// </summary>
	float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
	float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;

	/// <summary>
	/// Public zoom values for the main view and the hidden location. UgasiSkrivenuKameru resets the
	/// hidden-location value to 1.
	/// </summary>
	public float vrednostZumiranja = 1;
	public float vrednostZumiranjaSkrivenaLokacija = 1;

	/// <summary>
	/// A pool of 300 stars for the score part of the level-completed display, each with an end
	/// position, current position, alpha, timer and flag.
	/// </summary>
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	float[] alphaZvezdiceIzScore = new float[300];
	float[] timeOfAnimationZvezdicaIzScore = new float[300];
	bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

	/// <summary>
	/// The matching pool for the time part has 1000 stars.
	/// </summary>
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	float[] alphaZvezdiceIzTime = new float[1000];
	float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	/// <summary>
	/// Three parallel 20000-slot arrays: points queued for transfer, a waiting flag and the wait
	/// time.
	/// </summary>
	int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	float[] vremeCekanjaZaPrikazPoena = new float[20000];
	#region objekti
	/// <summary>
	/// Object arrays sized to match their coordinate arrays: 40 items, 6 boards, 8 hint stars, 30
	/// port stars, 4000 point stars, 3 hearts and anchors, 9 animals and 3 ships.
	/// </summary>
	GameObject[] predmeti = new GameObject[40];
	GameObject[] predmetiCeli = new GameObject[40];

	GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	GameObject[] zvezdicaZaHint = new GameObject[8];
	GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];

	/// <summary>
	/// One circle object per item, heart and anchor, with sizes equal to those groups.
	/// </summary>
	GameObject[] krugZaVaranje = new GameObject[40];
	GameObject[] krugZaVaranjeSrce = new GameObject[3];
	GameObject[] krugZaVaranjeSidro = new GameObject[3];

	GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

	GameObject[] prikazPoena = new GameObject[40];
	GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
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

	/// <summary>
	/// Object pools sized to match the 300 score-star and 1000 time-star state arrays.
	/// </summary>
	GameObject[] zvezdicaScore = new GameObject[300];
	GameObject[] zvezdicaTime = new GameObject[1000];
	#endregion
	#region stvari za parent portal
	/// <summary>
	/// The parent-portal copy of the port-star state, with 10 stars. Unlike the 30-star group, it
	/// adds a delay per star before animating (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine).
	/// </summary>
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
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
	#endregion

	#region zivotinje album
	/// <summary>
	/// The animal album: 180 entries, each with a name, a found flag, integer grid positions, and a
	/// full and silhouette object. The 12 Text slots hold displayed names.
	/// </summary>
	string[] imenaZivotinja = new string[180];
	bool[] zivotinjaJeNadjena = new bool[180];
	int[] pozicijaZivotinjeX = new int[180];
	int[] pozicijaZivotinjeY = new int[180];
	GameObject[] zivotinjeAlbum = new GameObject[180];
	GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12];
	#endregion
	#region brodovi album
	/// <summary>
	/// The ship album has the same layout as the animal album, with 60 entries.
	/// </summary>
	string[] imenaBrodova = new string[60];
	bool[] brodJeNadjen = new bool[60];
	int[] pozicijaBrodaX = new int[60];
	int[] pozicijaBrodaY = new int[60];
	GameObject[] brodoviAlbum = new GameObject[60];
	GameObject[] brodoviAlbumSilueta = new GameObject[60];
	public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];
	#endregion

	/// <summary>
	/// Ten menu texts each for the main view and the hidden location.
	/// </summary>
	public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];
	public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];

	/// <summary>
	/// Always stores brLevela. Only 1, 49 and 87 also change the time limit and appearance number:
	/// for example, 49 gives 600 and 2, and 87 gives 360 and 3. Any other value, such as 50, leaves
	/// both as they were from the last matching call or from the field defaults of 900 and 1. The
	/// three ifs test distinct values, so at most one of them runs.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
	{
		brojLevela = brLevela;
		if(brojLevela == 1)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
			tekucePojavljivanjeNivoa = 1;
		}
		if(brojLevela == 49)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
			tekucePojavljivanjeNivoa = 2;
		}
		if(brojLevela == 87)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
			tekucePojavljivanjeNivoa = 3;
		}
	}

	/// <summary>
	/// Runs the six reset methods before GamePlayUcitaj, then sets up the hidden-background camera.
	/// The camera's current position is reset to the X constant and Y 0, so later movement starts
	/// from the camera's base position.
	/// </summary>
	public void InitLevel()
	{
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZanimacijuLeptir();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();

		GamePlayUcitaj();

		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

		// Orthographic size 384 fixes the vertical half-height of the camera view. Z of -10 places
		// the camera in front of the scene at Z 0.
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

		// The viewport origin is normalised to screen fractions: X is the port's X plus the
		// hidden-background width, divided by the screen width. Y shifts the port's Y by half the
		// screen height, so a port Y of 0 gives y = 0.5. Width and height are 0, so the camera
		// draws no area until the rect is enlarged.
		var x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + Level01.SIRINA_SKRIVENE_POZADINE) / Level01.SIRINA_EKRANA;
		var y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + Level01.VISINA_EKRANA / 2) / Level01.VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(x, y, 0, 0);

		// For an orthographic projection, m00 is 2 divided by the horizontal span. Setting it to
		// 1/(width/2) makes the visible width equal SIRINA_SKRIVENE_POZADINE whatever the aspect
		// ratio. Assigning projectionMatrix makes Unity keep this custom matrix instead of
		// recomputing it from orthographicSize.
		var projectionMatrix = kameraZaSkrivenuPozadinu.projectionMatrix;
		projectionMatrix.m00 = 1 / (Level01.SIRINA_SKRIVENE_POZADINE / 2);
		kameraZaSkrivenuPozadinu.projectionMatrix = projectionMatrix;
	}

	/// <summary>
	/// Applies the same size, position and zero-size rect as InitLevel but does not touch the
	/// projection matrix, so a custom matrix set earlier stays in place. It then clears the active
	/// flag and puts the hidden background back to its centre at zoom 1.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

		var x = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + Level01.SIRINA_SKRIVENE_POZADINE) / Level01.SIRINA_EKRANA;
		var y = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + Level01.VISINA_EKRANA / 2) / Level01.VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(x, y, 0, 0);

		skrivenaPozadinaAktivna = false;
		skrivenaPozadinaCentarXOsa = 0f;
		skrivenaPozadinaCentarYOsa = 0f;
		vrednostZumiranjaSkrivenaLokacija = 1f;

		// X is offset by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so a centre of 0 places the
		// background straight in front of the camera position set above.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + Level01.POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
	}

	/// <summary>
	/// Sets redniBrojPredmetaNaKojiPokazujeHint to -100, a value no array index can take, and sets
	/// the charge time to the full total. It stops all hint stages and makes the hint image active.
	/// </summary>
	public void InicijalizujPromenljiveZaHint()
	{
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

		for (int i = 0; i < 8; i++)
		{
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}
		// All eight stars start at one point, 101 units right of and 91 units above the screen's
		// lower-left corner in centre-origin coordinates. Alpha falls 0.08 per star: star 0 is 1.0
		// and star 7 is 0.44.
		for (int i = 0; i < 8; i++)
		{
			float pomeranjeZvezdica = i * 0.08f;
			trenutnaPozicijaXZvezdiceZaHint[i] = -Level01.SIRINA_EKRANA / 2f + 101f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -Level01.VISINA_EKRANA / 2f + 91f;
			alphaZvezdiceZaHint[i] = 1f - pomeranjeZvezdica;
		}
		// Sizes 3 and 4 come from UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO and
		// MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE. Changing either constant also changes these two
		// star sizes.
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
			timeOfAnimationHint1[i] = 0f;
			timeOfAnimationHint2[i] = 0f;
			timeOfAnimationHint3[i] = 0f;
		}
		// Clears the overall hint timer in addition to the per-star stage timers cleared above.
		timeOfAnimationHintTotal = 0f;

		slikaZaHint.SetActive(true);
	}

	/// <summary>
	/// Stops every animation stage and zeroes its timers for 40 items, 3 hearts, 3 anchors and 9
	/// animals. The ships use single shared fields instead of arrays. Per-object coordinates are
	/// not changed here.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		//animiranje ugasivanja predmeta ketc
		for (int i = 0; i < 40; i++)
		{
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}
		for (int i = 0; i < 40; i++)
		{
			timeOfAnimation0[i] = 0f;
			timeOfAnimation1[i] = 0f;
			timeOfAnimation2[i] = 0f;
			alphaAnimation0[i] = 0f;
		}

		///////////////////////////***********************

		for (int i = 0; i < 3; i++)
		{
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}
		for (int i = 0; i < 3; i++)
		{
			timeOfAnimation0Srce[i] = 0f;
			timeOfAnimation1Srce[i] = 0f;    //mora pocetna vrednost 0
			timeOfAnimation2Srce[i] = 0f;
			alphaAnimation0Srce[i] = 0f;
		}

		///////////////////////////***********************

		for (int i = 0; i < 3; i++)
		{
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}
		for (int i = 0; i < 3; i++)
		{
			timeOfAnimation0Sidra[i] = 0f;
			timeOfAnimation1Sidra[i] = 0f;    //mora pocetna vrednost 0
			timeOfAnimation2Sidra[i] = 0f;
			alphaAnimation0Sidra[i] = 0f;
		}

		///////////////////////////***********************

		for (int i = 0; i < 9; i++)
		{
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}
		for (int i = 0; i < 9; i++)
		{
			timeOfAnimation1Zivotinja[i] = 0f;    //mora pocetna vrednost 0
			timeOfAnimation2Zivotinja[i] = 0f;
			timeOfAnimation3Zivotinja[i] = 0f;
		}

		///////////////////////////***********************

		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0f;    //mora pocetna vrednost 0
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
	}

	/// <summary>
	/// Stops the score and point animations and zeroes their timers for items, hearts and anchors.
	/// Point values, positions and star alphas are not changed.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		///////////////////////////***********************

		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		timeOfAnimationScore = 0f;

		for (int i = 0; i < 40; i++)
		{
			animacijaUTokuPoeni[i] = false;
		}
		for (int i = 0; i < 40; i++)
		{
			timeOfAnimationPoeni[i] = 0f;
		}
		// The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, not 4000, so star timers beyond
		// that count keep their old values.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			timeOfAnimationZvezdicaPoen[i] = 0f;
		}
		// These two per-item star drop timers cover all 40 items.
		for (int i = 0; i < 40; i++)
		{
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        }

		///////////////////////////***********************

		//*****SRCE*****

		for (int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSrce[i] = false;
		}
		for (int i = 0; i < 3; i++)
		{
			timeOfAnimationPoeniSrce[i] = 0f;
		}
		// The heart star timers are cleared across the full 600-slot pool, unlike the item star
		// pool above.
		for (int i = 0; i < 600; i++)
		{
			timeOfAnimationZvezdicaPoenSrce[i] = 0f;
		}
		// All 6 slots are cleared, although there are 3 hearts.
		for (int i = 0; i < 6; i++)
		{
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        }

        //*****SIDRO*****

        for (int i = 0; i < 3; i++)
		{
			animacijaUTokuPoeniSidro[i] = false;
		}
		for (int i = 0; i < 3; i++)
		{
			timeOfAnimationPoeniSidro[i] = 0f;
		}
		// The anchor pools are cleared the same way as the heart pools: all 600 star timers and
		// all 6 drop timers.
		for (int i = 0; i < 600; i++)
		{
			timeOfAnimationZvezdicaPoenSidro[i] = 0f;
		}
		for (int i = 0; i < 6; i++)
		{
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        }
	}

	/// <summary>
	/// Has an empty body, so InitLevel's call to it changes no state.
	/// </summary>
	public void InicijalizujPromenljiveZaZanimacijuLeptir()
	{
	}
}
