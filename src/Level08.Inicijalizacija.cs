/*
 * Holds the per-level state for Level08 as parallel fixed-size arrays. Each group shares one
 * index: 35 slots for items, 3 for hearts and anchors, 9 for animals, 6 for the text boards, and 8
 * for the hint stars. Large pools of star GameObjects drive the point and level-end effects.
 * PostaviBrojLevelaIPreostaloVreme sets the timed-mode length from the level number. InitLevel
 * then resets the hint, animation, point, port-star and board state, calls GamePlayUcitaj, and
 * collapses the hidden-background camera to a zero-size viewport. UgasiSkrivenuKameru collapses
 * that camera the same way and returns the hidden background to its unzoomed, centred pose.
 */
using UnityEngine; 
using UnityEngine.UI; 

using Random = UnityEngine.Random; 


public partial class Level08 : MonoBehaviour {	


	
	
	
	/// <summary>
	/// Public, so a scene value can replace the default of 15. PostaviBrojLevelaIPreostaloVreme
	/// overwrites it with whatever level number it is given.
	/// </summary>
	public int brojLevela = 15; 
	
	
	/// <summary>
	/// Starts at -1, which no array index can equal, so it marks that no slot has been chosen yet.
	/// </summary>
	private int activePlayerIndex = -1;



	
	/// <summary>
	/// Base and enlarged X/Y coordinate tables for the 35 item slots; index n in every 35-long
	/// array here refers to the same item.
	/// </summary>
	float[] PREDMET_KOORDINATA_X = new float[35];
	float[] PREDMET_KOORDINATA_Y = new float[35];
	float[] PREDMET_UVECAN_KOORDINATA_X = new float[35];
	float[] PREDMET_UVECAN_KOORDINATA_Y = new float[35];

	/// <summary>
	/// Current X/Y per item, kept apart from the fixed coordinate tables so those stay as reference
	/// values.
	/// </summary>
	float[] aktuelnaPozicijaXPredmeta = new float[35];
	float[] aktuelnaPozicijaYPredmeta = new float[35];

	/// <summary>
	/// A single target Y value; it is not indexed like the arrays around it.
	/// </summary>
	float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f; 

	/// <summary>
	/// Coordinate tables for 30 port stars; every 30-long array below uses the same star index.
	/// </summary>
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30]; 
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30]; 
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30]; 
	float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30]; 

	/// <summary>
	/// Per-star runtime state for the same 30 port stars: position, step, elapsed time, scale,
	/// alpha and an in-progress flag.
	/// </summary>
	float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30]; 
	float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30]; 
	float[] pomerajXZvezdiceSkrivenePozadine = new float[30]; 
	float[] pomerajYZvezdiceSkrivenePozadine = new float[30]; 
	float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30]; 
	float[] scaleZvezdiceSkrivenePozadine = new float[30]; 
	float[] alphaZvezdiceSkrivenePozadine = new float[30]; 
	bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30]; 


	/// <summary>
	/// Six slots for the item-name boards. The coordinate arrays, both Text arrays and the board
	/// animation arrays below all share this six-entry index.
	/// </summary>
	float[] TEXT_PREDMETA_KOORDINATA_X = new float[6]; 
	float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6]; 
	float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f; 

	/// <summary>
	/// Four slots for the remaining-count text, matching the four-entry
	/// ispisPreostalogBrojaPredmeta.
	/// </summary>
	float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4]; 
	float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4]; 

	/// <summary>
	/// Public Text arrays are filled in the Inspector. Their lengths (6, 6, 4, 10, 10) must match
	/// the loops that index them.
	/// </summary>
	public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6]; 
	public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6]; 

	public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4]; 

	public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10]; 
	public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10]; 
	
	
	/// <summary>
	/// Per-item and per-heart/anchor values stored as ints rather than bools, at the same 35 and 3
	/// lengths as the coordinate tables.
	/// </summary>
	int[] currentPlayerDaLiSeTraziDatiPredmet = new int[35]; 
	int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[35]; 
	int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3]; 
	int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3]; 
	
	/// <summary>
	/// Six entries, one per board slot, next to a 15-entry index list and 35 item names.
	/// </summary>
	int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6]; 
	int[] nizKojiPamtiIndexe = new int[15]; 
	string[] imenaSvihPredmeta = new string[35]; 

	/// <summary>
	/// Per-item text width in pixels and the scale applied to that text, both indexed by item.
	/// </summary>
	float[] sirinaIspisaPredmetaUPixelima = new float[35]; 
	float[] scaleIspisaPredmeta = new float[35]; 

	int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15]; 
	int[] gdeSeNalaziPredmet = new int[35]; 

	/// <summary>
	/// Per-board animation state for the six boards: a drop-animation flag, time and angle, a
	/// fade-in flag and time, and the board and letter sizes.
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
	/// Defaults to 900, which is 60*15. It keeps that value if PostaviBrojLevelaIPreostaloVreme is
	/// never called or is given a level other than 15, 59 or 81.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
	int tekucePojavljivanjeNivoa = 1; 
	





	
	
	/// <summary>
	/// Heart and anchor tables use 3 slots each, with the same base/enlarged/current layout as the
	/// item tables.
	/// </summary>
	float [] SRCE_KOORDINATA_X = new float[3]; 
	float [] SRCE_KOORDINATA_Y = new float[3]; 
	float [] SRCE_UVECAN_KOORDINATA_X = new float[3]; 
	float [] SRCE_UVECAN_KOORDINATA_Y = new float[3]; 

	float[] aktuelnaPozicijaXSrca = new float[3];
	float[] aktuelnaPozicijaYSrca = new float[3];

	float [] SIDRO_KOORDINATA_X = new float[3]; 
	float [] SIDRO_KOORDINATA_Y = new float[3]; 
	float [] SIDRO_UVECAN_KOORDINATA_X = new float[3]; 
	float [] SIDRO_UVECAN_KOORDINATA_Y = new float[3]; 

	float[] aktuelnaPozicijaXSidra = new float[3];
	float[] aktuelnaPozicijaYSidra = new float[3];

	/// <summary>
	/// Three positions for the anchor display, indexed like the anchors themselves.
	/// </summary>
	float [] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3]; 
	float [] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3]; 

	/// <summary>
	/// Point popup state for the 3 hearts, plus a 600-entry pool of star effects with their own
	/// coordinates, alpha, scale and timers.
	/// </summary>
	int[] brojPoenaPredmetaSrce = new int[3];
	float [] POEN_SRCE_KOORDINATA_X = new float[3]; 
	float [] POEN_SRCE_KOORDINATA_Y = new float[3]; 
	float [] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3]; 
	float [] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3]; 
	float[] aktuelnaPozicijaXPoenSrce = new float[3];
	float[] aktuelnaPozicijaYPoenSrce = new float[3];

	float [] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600]; 
	float [] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600]; 
	float [] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600]; 
	float [] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600]; 

	float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600]; 
	float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600]; 
	float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600]; 
	float[] scaleZvezdicaPoenSrce = new float[600]; 

	float[] timeOfAnimationPoeniSrce = new float[3]; 
	float[] vremeAnimiranjaPoenaSrce = new float[3]; 
	float[] timeOfAnimationZvezdicaPoenSrce = new float[600]; 
	/// <summary>
	/// Release timers and star counters are 6 long, while the heart popups are 3 long.
	/// InicijalizujPromenljiveZaPoene clears all 6 entries.
	/// </summary>
	float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6]; 
	float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6]; 
	int[] indexRednogBrojaZvezdiceSrce = new int[6]; 

	bool[] animacijaUTokuPoeniSrce = new bool[3]; 
	bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600]; 
	
	/// <summary>
	/// Three animation stages per heart, each with its own flag and timer, plus an alpha value used
	/// by stage 0.
	/// </summary>
	bool[] animacija0SrceUToku = new bool[3]; 
	bool[] animacija1SrceUToku = new bool[3]; 
	bool[] animacija2SrceUToku = new bool[3]; 
	
	float[] timeOfAnimation0Srce = new float[3]; 
	float[] timeOfAnimation1Srce = new float[3]; 
	float[] timeOfAnimation2Srce = new float[3]; 
	float[] alphaAnimation0Srce = new float[3]; 

	/// <summary>
	/// Anchor point state mirrors the heart block above, with the same 3, 600 and 6 lengths.
	/// </summary>
	int[] brojPoenaPredmetaSidro = new int[3]; 
	float [] POEN_SIDRO_KOORDINATA_X = new float[3]; 
	float [] POEN_SIDRO_KOORDINATA_Y = new float[3]; 
	float [] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3]; 
	float [] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3]; 
	float[] aktuelnaPozicijaXPoenSidro = new float[3];
	float[] aktuelnaPozicijaYPoenSidro = new float[3];

	float [] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600]; 
	float [] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600]; 
	float [] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600]; 
	float [] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600]; 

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
	
	/// <summary>
	/// Three animation stages per anchor with flags and timers, as for the hearts.
	/// </summary>
	bool[] animacija0SidraUToku = new bool[3]; 
	bool[] animacija1SidraUToku = new bool[3]; 
	bool[] animacija2SidraUToku = new bool[3]; 
	
	float[] timeOfAnimation0Sidra = new float[3]; 
	float[] timeOfAnimation1Sidra = new float[3]; 
	float[] timeOfAnimation2Sidra = new float[3]; 
	float[] alphaAnimation0Sidra = new float[3]; 

	/// <summary>
	/// Three animation stages for each of the 9 animal slots. These line up with the 9-entry
	/// zivotinje array.
	/// </summary>
	bool[] animacija1ZivotinjaUToku = new bool[9];
	bool[] animacija2ZivotinjaUToku = new bool[9];
	bool[] animacija3ZivotinjaUToku = new bool[9];
	
	float[] timeOfAnimation1Zivotinja = new float[9];
	float[] timeOfAnimation2Zivotinja = new float[9];
	float[] timeOfAnimation3Zivotinja = new float[9];

	/// <summary>
	/// Point popup state for the 35 items. The star pool is 3500 long, and each star keeps its own
	/// coordinates, alpha, scale, timer and active flag.
	/// </summary>
	int[] brojPoenaPredmeta = new int[35]; 
	float [] POEN_KOORDINATA_X = new float[35]; 
	float [] POEN_KOORDINATA_Y = new float[35]; 
	float [] POEN_UVECAN_KOORDINATA_X = new float[35]; 
	float [] POEN_UVECAN_KOORDINATA_Y = new float[35]; 
	float[] aktuelnaPozicijaXPoen = new float[35];
	float[] aktuelnaPozicijaYPoen = new float[35];

	float [] ZVEZDICA_POEN_KOORDINATA_X = new float[3500]; 
	float [] ZVEZDICA_POEN_KOORDINATA_Y = new float[3500]; 
	float [] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[3500]; 
	float [] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[3500]; 

	float[] aktuelnaPozicijaXZvezdicaPoen = new float[3500]; 
	float[] aktuelnaPozicijaYZvezdicaPoen = new float[3500]; 
	float[] ZVEZDICA_POEN_ALPHA = new float[3500]; 
	float[] scaleZvezdicaPoen = new float[3500]; 

	float[] timeOfAnimationPoeni = new float[35]; 
	float[] vremeAnimiranjaPoena = new float[35]; 
	float[] timeOfAnimationZvezdicaPoen = new float[3500]; 
	/// <summary>
	/// Per-item release timing and star counter for that item's point stars, 35 long to match the
	/// items.
	/// </summary>
	float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[35]; 
	float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[35]; 
	int[] indexRednogBrojaZvezdice = new int[35]; 

	bool[] animacijaUTokuPoeni = new bool[35]; 
	bool[] animacijaUTokuZvezdicaPoen = new bool[3500]; 

	/// <summary>
	/// Three animation stages per item; each has a bool flag here and a float timer further down.
	/// </summary>
	bool[] animacija0UToku = new bool[35];
	bool[] animacija1UToku = new bool[35]; 
	bool[] animacija2UToku = new bool[35]; 

	/// <summary>
	/// Three animation stages for each of the 8 hint stars.
	/// </summary>
	bool[] animacija1HintUToku = new bool[8];
	bool[] animacija2HintUToku = new bool[8]; 
	bool[] animacija3HintUToku = new bool[8]; 

	/// <summary>
	/// Full hint charge value. InicijalizujPromenljiveZaHint copies it into
	/// trenutnoVremePunjenjaHint, so an Inspector change takes effect on the next init.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f; 
	/// <summary>
	/// Position, alpha and size of each of the 8 hint stars. InicijalizujPromenljiveZaHint gives
	/// them their starting values.
	/// </summary>
	float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	float[] alphaZvezdiceZaHint = new float[8];
	float[] sizeZvezdiceZaHint = new float[8];
	float BRZINA_OKRETANJA_ZVEZDICE = 500.0f; 

	
	/// <summary>
	/// Stage 0 timer per item, with its total duration of 0.05.
	/// </summary>
	float[] timeOfAnimation0 = new float[35];
	float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f; 

	/// <summary>
	/// Stage 1 timer per item. Its total is 0.8 and its enlargement factor is 2.0. The two public
	/// zoom values default to 1, meaning no scaling.
	/// </summary>
	float[] timeOfAnimation1 = new float[35]; 
	public float vrednostZumiranja = 1.0f;
	public float vrednostZumiranjaSkrivenaLokacija = 1.0f;
	float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f; 
	float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f; 

	/// <summary>
	/// Stage 2 timer per item, with a total of 1.0. alphaAnimation0 holds the alpha used by stage
	/// 0.
	/// </summary>
	float[] timeOfAnimation2 = new float[35];
	float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f; 

	float[] alphaAnimation0 = new float[35]; 

	
	/// <summary>
	/// Per-hint-star timers for the three hint stages, 8 long like the other hint arrays.
	/// </summary>
	float[] timeOfAnimationHint1 = new float[8];
	float[] timeOfAnimationHint2 = new float[8];
	float[] timeOfAnimationHint3 = new float[8];

	
	/// <summary>
	/// Pool of 300 stars for the score part of the level-completed effect, each with a target
	/// point, current point, alpha, timer and active flag.
	/// </summary>
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	float[] alphaZvezdiceIzScore = new float[300];
	float[] timeOfAnimationZvezdicaIzScore = new float[300];
	bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

	/// <summary>
	/// Pool of 1000 stars for the time part of the same effect, laid out like the score pool.
	/// </summary>
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	float[] alphaZvezdiceIzTime = new float[1000];
	float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	/// <summary>
	/// Three parallel 20000-entry arrays sharing one index: a point value, a waiting flag and a
	/// wait time.
	/// </summary>
	int[] brojPoenaKojiPrebacujemoUFrame = new int[20000]; 
	bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000]; 
	float[] vremeCekanjaZaPrikazPoena = new float[20000]; 

	/// <summary>
	/// GameObject references for each group. Their lengths match the data arrays for the same
	/// group, such as 35 for items, 3 for hearts and anchors, and 3500 for point stars.
	/// </summary>
	UnityEngine.GameObject[] predmeti = new UnityEngine.GameObject[35];
	UnityEngine.GameObject[] predmetiCeli = new UnityEngine.GameObject[35];
	UnityEngine.GameObject[] podlogaZaPrikazPredmeta = new UnityEngine.GameObject[6];
	UnityEngine.GameObject[] zvezdicaZaHint = new UnityEngine.GameObject[8]; 
	UnityEngine.GameObject[] zvezdicaZaHintSkriveneLokacije = new UnityEngine.GameObject[8]; 
	UnityEngine.GameObject[] krugZaVaranje = new UnityEngine.GameObject[35]; 
	UnityEngine.GameObject[] krugZaVaranjeSrce = new UnityEngine.GameObject[3]; 
	UnityEngine.GameObject[] krugZaVaranjeSidro = new UnityEngine.GameObject[3]; 
	UnityEngine.GameObject[] zvezdiceZaPortDoSkrivenePozadine = new UnityEngine.GameObject[30]; 
	UnityEngine.GameObject[] prikazPoena = new UnityEngine.GameObject[35]; 
	UnityEngine.GameObject[] prikazPoenaSkrivenaLokacija = new UnityEngine.GameObject[35]; 
	UnityEngine.GameObject[] prikazZvezdicaPoen = new UnityEngine.GameObject[3500]; 
	UnityEngine.GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new UnityEngine.GameObject[3500]; 
	UnityEngine.GameObject[] srce = new UnityEngine.GameObject[3]; 
	UnityEngine.GameObject[] srceCelo = new UnityEngine.GameObject[3]; 
	UnityEngine.GameObject[] sidro = new UnityEngine.GameObject[3]; 
	UnityEngine.GameObject[] sidroCelo = new UnityEngine.GameObject[3]; 
	UnityEngine.GameObject[] prikazSidraZaBrodove = new UnityEngine.GameObject[3];

	UnityEngine.GameObject[] zivotinje = new UnityEngine.GameObject[9];
	UnityEngine.GameObject[] brodovi = new UnityEngine.GameObject[3];
	
	UnityEngine.GameObject[] prikazPoenaSrce = new UnityEngine.GameObject[3]; 
	UnityEngine.GameObject[] prikazZvezdicaPoenSrce = new UnityEngine.GameObject[600]; 
	UnityEngine.GameObject[] prikazPoenaSidro = new UnityEngine.GameObject[3]; 
	UnityEngine.GameObject[] prikazZvezdicaPoenSidro = new UnityEngine.GameObject[600]; 

	UnityEngine.GameObject[] zvezdicaScore = new UnityEngine.GameObject[300];
	UnityEngine.GameObject[] zvezdicaTime = new UnityEngine.GameObject[1000];

	
	/// <summary>
	/// A second set of 10 port stars. Beyond the 30-star set's fields, it adds a per-star delay
	/// before the animation starts.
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
	UnityEngine.GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new UnityEngine.GameObject[10]; 

	
	/// <summary>
	/// Album data for 180 animals: name, found flag, integer grid position and two GameObjects
	/// each. Names are shown through 12 Text slots.
	/// </summary>
	string[] imenaZivotinja = new string[180]; 
	bool[] zivotinjaJeNadjena = new bool[180]; 
	int[] pozicijaZivotinjeX = new int[180]; 
	int[] pozicijaZivotinjeY = new int[180]; 
	UnityEngine.GameObject[] zivotinjeAlbum = new UnityEngine.GameObject[180]; 
	UnityEngine.GameObject[] zivotinjeAlbumSilueta = new UnityEngine.GameObject[180]; 
	public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12]; 

	
	/// <summary>
	/// Album data for 60 ships, laid out like the animal album, with 12 Text slots for names.
	/// </summary>
	string[] imenaBrodova = new string[60]; 
	bool[] brodJeNadjen = new bool[60]; 
	int[] pozicijaBrodaX = new int[60]; 
	int[] pozicijaBrodaY = new int[60]; 
	UnityEngine.GameObject[] brodoviAlbum = new UnityEngine.GameObject[60]; 
	UnityEngine.GameObject[] brodoviAlbumSilueta = new UnityEngine.GameObject[60]; 
	public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12]; 

	/// <summary>
	/// Stores the level number and picks the timed-mode length and tekucePojavljivanjeNivoa for the
	/// three known levels. Any other number only updates brojLevela.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
	{
		brojLevela = brLevela; 
		
		// The three checks are independent, and at most one can match. Level 15 gives 60*13 = 780,
		// level 59 gives 60*9 = 540 and level 81 gives 60*6 = 360, so later appearances get less
		// time.
		if(brojLevela == 15)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 60*13;
			tekucePojavljivanjeNivoa = 1; 
		}
		
		if(brojLevela == 59)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 60*9;
			tekucePojavljivanjeNivoa = 2; 
		}

		if(brojLevela == 81)
		{
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 60*6;
			tekucePojavljivanjeNivoa = 3; 
		}
	}

	/// <summary>
	/// Resets per-level state, loads game data and sets up the hidden-background camera. The resets
	/// run before GamePlayUcitaj, so that call sees cleared flags and timers.
	/// </summary>
	public void InitLevel() 
	{
		

		
		
		InicijalizujPromenljiveZaHint(); 
		InicijalizujPromenljiveZaAnimaciju(); 
		InicijalizujPromenljiveZaPoene(); 
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine(); 
		InicijalizujPromenljiveZaTabluSaNatipsom(); 
		GamePlayUcitaj(); 

		
		// The tracked camera position is kept equal to the transform set below, so code that reads
		// these fields starts from where the camera actually is.
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0.0f;

		
		// Orthographic size 384 makes the view 768 units tall.
		kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f); 
		// The viewport rect is normalised to the screen, so the corner is given as a fraction of
		// screen width and height. Width and height are zero, so the camera draws no area until
		// its rect is enlarged.
		float xKraj = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float yKraj = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (xKraj, yKraj, 0.0f, 0.0f); 
		
		// For an orthographic camera m00 is 1 divided by the half-width. Setting it to 1/512 gives
		// a view 1024 wide next to the 768 height, whatever the current aspect. Assigning
		// projectionMatrix keeps Unity from recomputing it until ResetProjectionMatrix is called.
		var projectionMatrix = kameraZaSkrivenuPozadinu.projectionMatrix; 
		projectionMatrix.m00 = 1.0f / 512f; 
		kameraZaSkrivenuPozadinu.projectionMatrix = projectionMatrix;
		
	}

	/// <summary>
	/// Collapses the hidden-background camera the same way InitLevel does and resets the hidden
	/// background to inactive, centred and unzoomed. The custom projection matrix is left as it is.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{
		
		kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f); 
		float xKraj = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float yKraj = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect (xKraj, yKraj, 0.0f, 0.0f); 

		skrivenaPozadinaAktivna = false; 
		skrivenaPozadinaCentarXOsa = 0.0f;
		skrivenaPozadinaCentarYOsa = 0.0f;
		vrednostZumiranjaSkrivenaLokacija = 1.0f; 
		
		// The background sits at the camera's X offset plus its centre, so with the centre reset
		// to 0 it lines up with the camera. A scale of 1 matches
		// vrednostZumiranjaSkrivenaLokacija.
		skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0.0f); 
		skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija , 1.0f); 
	}



	/// <summary>
	/// Clears the hint state, sets the hint charge to its full value and places all 8 hint stars at
	/// one start point with decreasing alpha. It then enables the hint image.
	/// </summary>
	public void InicijalizujPromenljiveZaHint()
	{
		// -100 can never be a valid item index, so it marks that the hint points at no item.
		redniBrojPredmetaNaKojiPokazujeHint = -100; 
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT; 

		for(int m=0;m<8;m++)
		{
			animacija1HintUToku[m] = false;
			animacija2HintUToku[m] = false;
			animacija3HintUToku[m] = false;
		}

		for(int n=0;n<8;n++)
		{
			// Alpha falls by 0.08 per star: star 0 gets 1.0, star 3 gets 0.76 and star 7 gets
			// 0.44. The shared start point is (-923, -485).
			float delitelj = n * 0.08f;
			trenutnaPozicijaXZvezdiceZaHint[n] = -4.0f * 230.0f - 3.0f; 
			trenutnaPozicijaYZvezdiceZaHint[n] = -4.0f * 121.0f - 1.0f; 
			alphaZvezdiceZaHint[n] = 1.0f - delitelj;
		}

		
		// Sizes step down from 0.9 for the lead star. Entries 3 and 4 take their values from the
		// fields named there, and the last three are 0.3.
		sizeZvezdiceZaHint[0] =  0.9f;
		sizeZvezdiceZaHint[1] =  0.7f;
		sizeZvezdiceZaHint[2] =  0.5f;
		sizeZvezdiceZaHint[3] =  UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
		sizeZvezdiceZaHint[4] =  MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
		sizeZvezdiceZaHint[5] =  0.3f;
		sizeZvezdiceZaHint[6] =  0.3f;
		sizeZvezdiceZaHint[7] =  0.3f;

		for(int p=0;p<8;p++)
		{
			timeOfAnimationHint1[p] = 0.0f; 
			timeOfAnimationHint2[p] = 0.0f; 
			timeOfAnimationHint3[p] = 0.0f;
		}
		
		timeOfAnimationHintTotal = 0.0f; 
		slikaZaHint.SetActive(true); 
	}

	/// <summary>
	/// Clears the flags and timers of the three animation stages for items, hearts, anchors,
	/// animals and ships. UKUPAN_BROJ_PREDMETA must not exceed 35, the length of the item arrays.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
		for(int m=0;m<UKUPAN_BROJ_PREDMETA;m++)
		{
			animacija0UToku[m] = false;
			animacija1UToku[m] = false;
			animacija2UToku[m] = false;
		}

		for(int n=0;n<UKUPAN_BROJ_PREDMETA;n++)
		{
			timeOfAnimation0[n] = 0.0f; 
			timeOfAnimation1[n] = 0.0f; 
			timeOfAnimation2[n] = 0.0f;
			alphaAnimation0[n] = 0.0f;
		}

		for(int m=0;m<3;m++)
		{
			animacija0SrceUToku[m] = false;
			animacija1SrceUToku[m] = false;
			animacija2SrceUToku[m] = false;
		}
		
		for(int n=0;n<3;n++)
		{
			timeOfAnimation0Srce[n] = 0.0f; 
			timeOfAnimation1Srce[n] = 0.0f; 
			timeOfAnimation2Srce[n] = 0.0f;
			alphaAnimation0Srce[n] = 0.0f;
		}

		for(int m=0;m<3;m++)
		{
			animacija0SidraUToku[m] = false;
			animacija1SidraUToku[m] = false;
			animacija2SidraUToku[m] = false;
		}
		
		for(int n=0;n<3;n++)
		{
			timeOfAnimation0Sidra[n] = 0.0f; 
			timeOfAnimation1Sidra[n] = 0.0f; 
			timeOfAnimation2Sidra[n] = 0.0f;
			alphaAnimation0Sidra[n] = 0.0f;
		}

		
		for(int m=0;m<9;m++)
		{
			animacija1ZivotinjaUToku[m] = false;
			animacija2ZivotinjaUToku[m] = false;
			animacija3ZivotinjaUToku[m] = false;
		}
		
		for(int n=0;n<9;n++)
		{
			timeOfAnimation1Zivotinja[n] = 0.0f; 
			timeOfAnimation2Zivotinja[n] = 0.0f; 
			timeOfAnimation3Zivotinja[n] = 0.0f;
		}

		// The ships have one shared set of three stage flags and timers rather than one per ship.
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		
		timeOfAnimation1Brodova = 0.0f;
		timeOfAnimation2Brodova = 0.0f;
		timeOfAnimation3Brodova = 0.0f;

	}

	/// <summary>
	/// Clears the score and point animation flags and zeroes the point timers for items, hearts and
	/// anchors. Only timers and flags are set here; positions, alpha and scale of the star pools
	/// keep their values.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false; 
		timeOfAnimationScore = 0.0f; 


		for(int m=0;m<UKUPAN_BROJ_PREDMETA;m++)
		{
			animacijaUTokuPoeni[m] = false;
		}
		
		for(int n=0;n<UKUPAN_BROJ_PREDMETA;n++)
		{
			timeOfAnimationPoeni[n] = 0.0f; 
		}

		// All 3500 item-star timers are cleared, not just those of the first UKUPAN_BROJ_PREDMETA
		// items.
		for(int n=0;n<3500;n++)
		{
			timeOfAnimationZvezdicaPoen[n] = 0.0f; 
		}

		for(int n=0;n<UKUPAN_BROJ_PREDMETA;n++)
		{
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[n] = 0.0f; 
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[n] = 0.0f; 
		}


		for(int m=0;m<3;m++)
		{
			animacijaUTokuPoeniSrce[m] = false;
		}
		
		for(int n=0;n<3;n++)
		{
			timeOfAnimationPoeniSrce[n] = 0.0f; 
		}
		
		for(int n=0;n<600;n++)
		{
			timeOfAnimationZvezdicaPoenSrce[n] = 0.0f; 
		}
		
		// Loops up to 6 to cover the full length of the heart release arrays, even though there
		// are 3 hearts.
		for(int n=0;n<6;n++)
		{
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[n] = 0.0f; 
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[n] = 0.0f; 
		}


		for(int m=0;m<3;m++)
		{
			animacijaUTokuPoeniSidro[m] = false;
		}
		
		for(int n=0;n<3;n++)
		{
			timeOfAnimationPoeniSidro[n] = 0.0f; 
		}
		
		for(int n=0;n<600;n++)
		{
			timeOfAnimationZvezdicaPoenSidro[n] = 0.0f; 
		}
		
		// Same 6-entry reset for the anchor release timers and elapsed-time values.
		for(int n=0;n<6;n++)
		{
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[n] = 0.0f; 
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[n] = 0.0f; 
		}
	}
}
