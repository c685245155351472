/*
 * Holds the per-level state of Level16 as many parallel fixed-size arrays, and resets that state
 * before a level starts. PostaviBrojLevelaIPreostaloVreme picks the timed-mode limit and
 * tekucePojavljivanjeNivoa from a level number. InitLevel first runs the hint, animation, points,
 * hidden-background-star and sign-board resets, then GamePlayUcitaj, and only then sets up
 * kameraZaSkrivenuPozadinu. That camera gets an empty viewport and a custom horizontal projection.
 * UgasiSkrivenuKameru collapses the same camera again and puts skrivenaPozadina back at zero
 * offset and unit zoom. Arrays within a group share one index, so one slot number selects the
 * matching position, timer, flag and GameObject.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour
{
    /// <summary>
    /// These ten-slot arrays with the pp prefix form one group indexed together, from the fixed
    /// coordinates down to the GameObjects. It has the same shape as the thirty-slot group further
    /// down, plus a per-star delay array.
    /// </summary>
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10]; // 300 x 300
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10]; // poeni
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
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
    /// <summary>
    /// These three 20000-entry arrays are parallel, so one index selects a points value, its
    /// waiting flag and its waiting time together.
    /// </summary>
    private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000]; // za svaka dva ciklusa
    private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    private float[] vremeCekanjaZaPrikazPoena = new float[20000];
    /// <summary>
    /// Starts at -1, which is not a valid array index, so any code that indexes with it must first
    /// have a real value stored here.
    /// </summary>
    private int activePlayerIndex = -1;
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;
    /// <summary>
    /// predmeti, predmetiCeli and every array below sized UKUPAN_BROJ_PREDMETA are indexed by the
    /// same item number.
    /// </summary>
    private GameObject[] predmeti = new GameObject[UKUPAN_BROJ_PREDMETA];
    private GameObject[] predmetiCeli = new GameObject[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Unity serializes public fields, so arrays assigned in the inspector replace these six-slot
    /// defaults. Six matches the other per-board arrays such as podlogaZaPrikazPredmeta and the
    /// sign-board animation arrays.
    /// </summary>
    public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text[6];
    public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];
    public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4]; // 0 = preostali predmeti, 1 = srce, 2 = medalja, 3 = sidro
    private float[] PREDMET_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    private float[] PREDMET_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaXPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaYPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Thirty-slot group for the same kind of stars as the pp group above, with the same field
    /// roles but no per-star start delay.
    /// </summary>
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30]; // 300 x 300
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30]; // poeni
    private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
    private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
    private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
    private float[] scaleZvezdiceSkrivenePozadine = new float[30];
    private float[] alphaZvezdiceSkrivenePozadine = new float[30];
    private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
    private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
    /// <summary>
    /// Default limit used only when PostaviBrojLevelaIPreostaloVreme receives a level number none
    /// of its branches handle.
    /// </summary>
    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900; // 15 minutes = 900 seconds
    /// <summary>
    /// Six entries, one per text in ispisPredmeta, holding where each item name is drawn.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
    /// <summary>
    /// Indexed by item number like predmeti. The three-slot srce and sidro flag arrays follow the
    /// same 1/0 convention.
    /// </summary>
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[UKUPAN_BROJ_PREDMETA]; // 1 == da, 0 == ne
    private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[UKUPAN_BROJ_PREDMETA]; // 1 == da, 0 == ne
    private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3]; // 1 == da, 0 == ne
    private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3]; // 1 == da, 0 == ne
    private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6]; // 0 = ne postoji, 1 i sve preko postoje
    /// <summary>
    /// Both fifteen-entry index arrays hold item indices, so each stored value must stay below
    /// UKUPAN_BROJ_PREDMETA.
    /// </summary>
    private int[] nizKojiPamtiIndexe = new int[15];
    private string[] imenaSvihPredmeta = new string[UKUPAN_BROJ_PREDMETA];
    private float[] sirinaIspisaPredmetaUPixelima = new float[UKUPAN_BROJ_PREDMETA];
    private float[] scaleIspisaPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
    private int[] gdeSeNalaziPredmet = new int[UKUPAN_BROJ_PREDMETA];
    private bool[] animiranjePadaTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
    private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
    private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
    private float[] sizeTablaSaNatpisom = new float[6];
    private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    private float[] trenutnaVelicinaSlova = new float[6];
    private int tekucePojavljivanjeNivoa = 1;
    private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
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
    /// Three slots, one per srce object, parallel to srce, srceCelo, prikazPoenaSrce and the other
    /// three-slot srce arrays.
    /// </summary>
    private int[] brojPoenaPredmetaSrce = new int[3]; // 1 pala 200 poena, 2. 400, 3. 600
    private float[] POEN_SRCE_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
    private float[] aktuelnaPozicijaYPoenSrce = new float[3];
    /// <summary>
    /// Star arrays for srce points hold 600 entries. The running star index for a slot is kept in
    /// indexRednogBrojaZvezdiceSrce.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600]; // 200 x 200
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600]; // poeni
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    private float[] scaleZvezdicaPoenSrce = new float[600];
    private float[] timeOfAnimationPoeniSrce = new float[3];
    private float[] vremeAnimiranjaPoenaSrce = new float[3];
    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
    private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
    private int[] indexRednogBrojaZvezdiceSrce = new int[6];
    private bool[] animacijaUTokuPoeniSrce = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
    private GameObject[] srce = new GameObject[3];
    private GameObject[] srceCelo = new GameObject[3];
    private GameObject[] sidro = new GameObject[3];
    private GameObject[] sidroCelo = new GameObject[3];
    private GameObject[] prikazSidraZaBrodove = new GameObject[3];
    /// <summary>
    /// Each of the three srce slots has three animation phases, each with its own flag and timer.
    /// Phase 0 also keeps an alpha value.
    /// </summary>
    private bool[] animacija0SrceUToku = new bool[3];
    private bool[] animacija1SrceUToku = new bool[3];
    private bool[] animacija2SrceUToku = new bool[3];
    private float[] timeOfAnimation0Srce = new float[3];
    private float[] timeOfAnimation1Srce = new float[3];
    private float[] timeOfAnimation2Srce = new float[3];
    private float[] alphaAnimation0Srce = new float[3];
    /// <summary>
    /// Same three-phase layout as the srce animation arrays, for the three sidro slots.
    /// </summary>
    private bool[] animacija0SidraUToku = new bool[3];
    private bool[] animacija1SidraUToku = new bool[3];
    private bool[] animacija2SidraUToku = new bool[3];
    private float[] timeOfAnimation0Sidra = new float[3];
    private float[] timeOfAnimation1Sidra = new float[3];
    private float[] timeOfAnimation2Sidra = new float[3];
    private float[] alphaAnimation0Sidra = new float[3];
    /// <summary>
    /// Nine slots parallel to zivotinje, each with three phase flags and three timers.
    /// </summary>
    private bool[] animacija1ZivotinjaUToku = new bool[9];
    private bool[] animacija2ZivotinjaUToku = new bool[9];
    private bool[] animacija3ZivotinjaUToku = new bool[9];
    private float[] timeOfAnimation1Zivotinja = new float[9];
    private float[] timeOfAnimation2Zivotinja = new float[9];
    private float[] timeOfAnimation3Zivotinja = new float[9];
    private int[] brojPoenaPredmeta = new int[UKUPAN_BROJ_PREDMETA];
    private float[] POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    private float[] POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaXPoen = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaYPoen = new float[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Item star arrays reserve 100 entries for each item, so their length is always 100 times
    /// UKUPAN_BROJ_PREDMETA.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[100 * UKUPAN_BROJ_PREDMETA]; // 200 x 200
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[100 * UKUPAN_BROJ_PREDMETA];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[100 * UKUPAN_BROJ_PREDMETA]; // poeni
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[100 * UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[100 * UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[100 * UKUPAN_BROJ_PREDMETA];
    private float[] ZVEZDICA_POEN_ALPHA = new float[100 * UKUPAN_BROJ_PREDMETA];
    private float[] scaleZvezdicaPoen = new float[100 * UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Per-item points animation timers. InicijalizujPromenljiveZaPoene zeroes these together with
    /// animacijaUTokuPoeni.
    /// </summary>
    private float[] timeOfAnimationPoeni = new float[UKUPAN_BROJ_PREDMETA];
    private float[] vremeAnimiranjaPoena = new float[UKUPAN_BROJ_PREDMETA];
    private float[] timeOfAnimationZvezdicaPoen = new float[100 * UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// The time until the next star and the time since the previous star form a per-item pair.
    /// indexRednogBrojaZvezdice counts which star comes next.
    /// </summary>
    private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[UKUPAN_BROJ_PREDMETA];
    private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[UKUPAN_BROJ_PREDMETA];
    private int[] indexRednogBrojaZvezdice = new int[UKUPAN_BROJ_PREDMETA];
    private bool[] animacijaUTokuPoeni = new bool[UKUPAN_BROJ_PREDMETA];
    private bool[] animacijaUTokuZvezdicaPoen = new bool[100 * UKUPAN_BROJ_PREDMETA];
    private GameObject[] prikazPoena = new GameObject[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// The SkrivenaLokacija variants are parallel to prikazPoena and prikazZvezdicaPoen and use the
    /// same index.
    /// </summary>
    private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[UKUPAN_BROJ_PREDMETA];
    private GameObject[] prikazZvezdicaPoen = new GameObject[100 * UKUPAN_BROJ_PREDMETA];
    private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[100 * UKUPAN_BROJ_PREDMETA];
    private GameObject[] prikazPoenaSrce = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];
    /// <summary>
    /// Nine zivotinje and three brodovi. The three brodovi line up in count with the three sidro
    /// slots and prikazSidraZaBrodove.
    /// </summary>
    private GameObject[] zivotinje = new GameObject[9];
    private GameObject[] brodovi = new GameObject[3];

    /// <summary>
    /// The sidro points group mirrors the srce points group field for field, with the same 3, 600
    /// and 6 sizes.
    /// </summary>
    private int[] brojPoenaPredmetaSidro = new int[3];
    private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    private float[] aktuelnaPozicijaXPoenSidro = new float[3];
    private float[] aktuelnaPozicijaYPoenSidro = new float[3];
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600]; // 200 x 200
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600]; // poeni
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
    private bool[] animacijaUTokuPoeniSidro = new bool[3];
    private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
    private GameObject[] prikazPoenaSidro = new GameObject[3];
    private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

    // ANIMACIJA HINT
    private bool[] animacija1HintUToku = new bool[8];
    private bool[] animacija2HintUToku = new bool[8];
    private bool[] animacija3HintUToku = new bool[8];
    public float UKUPNO_VREME_PUNJENJA_HINT = 30f;
    /// <summary>
    /// Together with the phase flags above, every hint array is indexed by the same eight star
    /// slots. InicijalizujPromenljiveZaHint sets their starting values.
    /// </summary>
    private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
    private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    private float[] alphaZvezdiceZaHint = new float[8];
    private float[] sizeZvezdiceZaHint = new float[8];
    private float[] timeOfAnimationHint1 = new float[8];
    private float[] timeOfAnimationHint2 = new float[8];
    private float[] timeOfAnimationHint3 = new float[8];
    private float BRZINA_OKRETANJA_ZVEZDICE = 500f;
    private GameObject[] zvezdicaZaHint = new GameObject[8];
    private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
    /// <summary>
    /// One krugZaVaranje object per item, plus separate three-slot arrays for srce and sidro.
    /// </summary>
    private GameObject[] krugZaVaranje = new GameObject[UKUPAN_BROJ_PREDMETA];
    private GameObject[] krugZaVaranjeSrce = new GameObject[3];
    private GameObject[] krugZaVaranjeSidro = new GameObject[3];
    // =================================

    private bool[] animacija0UToku = new bool[UKUPAN_BROJ_PREDMETA];
    private bool[] animacija1UToku = new bool[UKUPAN_BROJ_PREDMETA];
    private bool[] animacija2UToku = new bool[UKUPAN_BROJ_PREDMETA];
    private float[] timeOfAnimation0 = new float[UKUPAN_BROJ_PREDMETA];
    private float[] timeOfAnimation1 = new float[UKUPAN_BROJ_PREDMETA];
    private float[] timeOfAnimation2 = new float[UKUPAN_BROJ_PREDMETA];
    private float[] alphaAnimation0 = new float[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Length of each animation phase, compared against the phase timers above.
    /// </summary>
    private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
    private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;
    /// <summary>
    /// Public, so the inspector can set a starting zoom. UgasiSkrivenuKameru resets
    /// vrednostZumiranjaSkrivenaLokacija to 1.0.
    /// </summary>
    public float vrednostZumiranja = 1.0f;
    public float vrednostZumiranjaSkrivenaLokacija = 1.0f;

    /// <summary>
    /// 300 star slots for the score part of the level-completed animation. Each has an end
    /// position, a current position, an alpha, a timer, a flag and a GameObject.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    private float[] alphaZvezdiceIzScore = new float[300];
    private float[] timeOfAnimationZvezdicaIzScore = new float[300];
    private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];
    private GameObject[] zvezdicaScore = new GameObject[300];

    /// <summary>
    /// Same layout as the score stars, with 1000 slots for the time part.
    /// </summary>
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    private float[] alphaZvezdiceIzTime = new float[1000];
    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
    private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
    private GameObject[] zvezdicaTime = new GameObject[1000];

    // ESKENOLOSKI ZADATAK

    private string[] imenaZivotinja = new string[180];
    /// <summary>
    /// Parallel to imenaZivotinja: 180 entries of found flag, integer X/Y position, album object
    /// and silhouette object.
    /// </summary>
    private bool[] zivotinjaJeNadjena = new bool[180];
    private int[] pozicijaZivotinjeX = new int[180];
    private int[] pozicijaZivotinjeY = new int[180];
    private GameObject[] zivotinjeAlbum = new GameObject[180];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];

    public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12];
    public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];

    /// <summary>
    /// Brodovi album arrays follow the zivotinje layout, with 60 entries.
    /// </summary>
    private string[] imenaBrodova = new string[60];
    private bool[] brodJeNadjen = new bool[60];
    private int[] pozicijaBrodaX = new int[60];
    private int[] pozicijaBrodaY = new int[60];
    private GameObject[] brodoviAlbum = new GameObject[60];
    private GameObject[] brodoviAlbumSilueta = new GameObject[60];
    public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];
    public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];

    /// <summary>
    /// Defaults to 31, but until PostaviBrojLevelaIPreostaloVreme runs the time limit stays at the
    /// field default of 900, not the 660 that level 31 gets.
    /// </summary>
    public int brojLevela = 31;

    /// <summary>
    /// The checks are independent ifs on distinct values, so at most one branch runs. For example,
    /// brLevela 63 gives 480 seconds and tekucePojavljivanjeNivoa 2. Any other number, such as 40,
    /// is stored in brojLevela but leaves both the time limit and tekucePojavljivanjeNivoa as they
    /// were.
    /// </summary>
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
        brojLevela = brLevela;

        if (brojLevela == 31)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 660; // 11 minutes == 660 seconds
            tekucePojavljivanjeNivoa = 1;
        }
        if (brojLevela == 63)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480; // 8 minutes == 480 seconds
            tekucePojavljivanjeNivoa = 2;
        }
        if (brojLevela == 113)
        {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 360; // 6 minutes == 360 seconds
            tekucePojavljivanjeNivoa = 3;
        }
    }

    /// <summary>
    /// The reset methods run before GamePlayUcitaj, so they do not overwrite anything it sets. The
    /// camera setup comes after both.
    /// </summary>
    public void InitLevel()
    {
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
        InicijalizujPromenljiveZaTabluSaNatipsom();
        GamePlayUcitaj();

        // The tracked position starts at the same X the camera is moved to below, with Y at 0.
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

        // An orthographic size of 384 makes the camera's view 768 world units tall.
        kameraZaSkrivenuPozadinu.orthographicSize = 384f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10f);

        // Dividing pixel coordinates by SIRINA_EKRANA and VISINA_EKRANA turns them into normalized
        // 0..1 viewport coordinates, which is what Camera.rect expects. The Y offset adds 1024/2 +
        // 128/2 = 576 pixels to PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y.
        float ppKamSkrivenaPozXStart = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA; // 512 je pravo
        float ppKamSkrivenaPozYStart = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 1024f / 2f + 128f / 2f) / VISINA_EKRANA;

        // Width and height are 0, so the camera's viewport has no area at this point. Only the
        // start corner is placed.
        kameraZaSkrivenuPozadinu.rect = new Rect(ppKamSkrivenaPozXStart, ppKamSkrivenaPozYStart, 0f, 0f);

        // Matrix4x4 is a struct, so this is a copy. The changed matrix has no effect until it is
        // assigned back to projectionMatrix.
        Matrix4x4 trToFrustPom = kameraZaSkrivenuPozadinu.projectionMatrix;
        // In an orthographic projection m00 is 2 divided by the horizontal extent, so 1/512 fixes
        // that extent at 1024 world units, independent of the viewport's aspect ratio.
        trToFrustPom.m00 = 1f / 512f;

        // Once projectionMatrix is assigned, Unity keeps this custom matrix until
        // ResetProjectionMatrix is called. Later changes to orthographicSize do not rebuild it.
        kameraZaSkrivenuPozadinu.projectionMatrix = trToFrustPom;
    }

    /// <summary>
    /// Repeats InitLevel's camera size, position and zero-area rect but leaves the custom
    /// projection matrix in place. It also returns skrivenaPozadina to a zero centre offset and a
    /// scale of 1.
    /// </summary>
    public void UgasiSkrivenuKameru()
    {
        kameraZaSkrivenuPozadinu.orthographicSize = 384f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10f);

        float ppKamSkrivenaPozXStart = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA; // 512 je pravo
        float ppKamSkrivenaPozYStart = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 1024f / 2f + 128f / 2f) / VISINA_EKRANA;

        kameraZaSkrivenuPozadinu.rect = new Rect(ppKamSkrivenaPozXStart, ppKamSkrivenaPozYStart, 0f, 0f);

        // Cleared before the centre and zoom fields are reset. The transform lines below read
        // those fields, so they must come after the resets.
        skrivenaPozadinaAktivna = false;

        skrivenaPozadinaCentarXOsa = 0f;
        skrivenaPozadinaCentarYOsa = 0f;
        vrednostZumiranjaSkrivenaLokacija = 1.0f;

        // With both centre offsets at 0, the background's X equals the camera's X, so the two line
        // up.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0f);
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
    }

    /// <summary>
    /// Sets redniBrojPredmetaNaKojiPokazujeHint to -100, which is not a valid item index. Sets
    /// trenutnoVremePunjenjaHint to the full UKUPNO_VREME_PUNJENJA_HINT. Clears all three phase
    /// flags and timers for every one of the eight hint stars, and ends by activating slikaZaHint.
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
        for (int i = 0; i < 8; i++)
        {
            // Alpha drops by 0.08 per slot: slot 0 gets 1.0, slot 3 gets 0.76, slot 7 gets 0.44.
            // All eight stars start at the same point.
            float alphaMinusFactor = i * 0.08f;

            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
            alphaZvezdiceZaHint[i] = 1f - alphaMinusFactor;
           
        }

        // Sizes never increase from slot 0 to slot 7. Slots 3 and 4 take their values from two
        // other shared constants, so changing those constants also changes the hint star sizes.
        sizeZvezdiceZaHint[0] = 0.9f;
        sizeZvezdiceZaHint[1] = 0.7f;
        sizeZvezdiceZaHint[2] = 0.5f;
        sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO; // 0.4f;
        sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE; // 0.35f;
        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;

        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0f;
            timeOfAnimationHint2[i] = 0f;
            timeOfAnimationHint3[i] = 0f;
        }
        // The overall hint timer is reset together with the per-star timers, so a new hint
        // sequence starts from zero.
        timeOfAnimationHintTotal = 0.0f;
        slikaZaHint.SetActive(true);

    }

    /// <summary>
    /// Clears every phase flag and timer, and zeroes phase-0 alpha, for all items, the three srce
    /// slots and the three sidro slots. Also clears flags and timers for the nine zivotinje and the
    /// single brodovi phase flags and timers. It does not touch positions or GameObjects.
    /// </summary>
    public void InicijalizujPromenljiveZaAnimaciju()
    {
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
        }
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            timeOfAnimation0[i] = 0f;
            timeOfAnimation1[i] = 0f;
            timeOfAnimation2[i] = 0f;
            alphaAnimation0[i] = 0f;
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Srce[i] = 0f;
            timeOfAnimation1Srce[i] = 0f;
            timeOfAnimation2Srce[i] = 0f;
            alphaAnimation0Srce[i] = 0f;
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimation0Sidra[i] = 0f;
            timeOfAnimation1Sidra[i] = 0f;
            timeOfAnimation2Sidra[i] = 0f;
            alphaAnimation0Sidra[i] = 0f;
        }

        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
        }
        for (int i = 0; i < 9; i++)
        {
            timeOfAnimation1Zivotinja[i] = 0f;
            timeOfAnimation2Zivotinja[i] = 0f;
            timeOfAnimation3Zivotinja[i] = 0f;
        }

        // Brodovi animation uses single flags and timers rather than arrays, so one reset here
        // covers all three brodovi.
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0f;
        timeOfAnimation2Brodova = 0f;
        timeOfAnimation3Brodova = 0f;

    }

    /// <summary>
    /// Turns off the score, points and points-star animation switches and zeroes the score timer.
    /// Then, for items, srce and sidro alike, it clears the per-slot points flags and timers, the
    /// per-star timers and the star-spacing timers. Star positions, alphas, scales, per-star flags
    /// and points values keep their earlier contents.
    /// </summary>
    public void InicijalizujPromenljiveZaPoene()
    {
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0f;

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            animacijaUTokuPoeni[i] = false;
        }
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            timeOfAnimationPoeni[i] = 0f;
        }
        // Runs over all 100 * UKUPAN_BROJ_PREDMETA star timers, the full length of the item star
        // arrays.
        for (int i = 0; i < 100 * UKUPAN_BROJ_PREDMETA; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0f;
        }
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        }


        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSrce[i] = 0f;
        }
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0f;
        }
        // These loops cover six entries, the declared length of the srce spacing-timer arrays, not
        // the three srce slots.
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationPoeniSidro[i] = 0f;
        }
        for (int i = 0; i < 600; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0f;
        }
        // The sidro spacing timers also have six entries and are cleared the same way as the srce
        // ones.
        for (int i = 0; i < 6; i++)
        {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
        }
    }
}
