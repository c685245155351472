/*
 * Holds the shared state of Level14 and resets it at the start of a level. Most of the state is
 * parallel arrays that keep positions, scales, alpha values, timers and in-progress flags for
 * items, the Srce and Sidro slots, animals, ships, hint stars and several star effects. InitLevel
 * first calls the hint, animation, points, star-port and table resets, then GamePlayUcitaj, and
 * then sets up kameraZaSkrivenuPozadinu with a zero-size viewport and a custom horizontal
 * projection scale. PostaviBrojLevelaIPreostaloVreme picks the timed-mode length and
 * tekucePojavljivanjeNivoa from the level number. UgasiSkrivenuKameru collapses that camera's
 * viewport again and puts skrivenaPozadina back at its centre with zoom 1.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
  /// <summary>
  /// These three Text arrays are public, so Unity serializes them, and an array length set in the
  /// Inspector replaces the length given in these initializers.
  /// </summary>
  public Text[] ispisPredmeta = new Text[6]; //max. stane 6 predmeta u pola linije, da ne bode oci
  public Text[] ispisPredmetaKadaPadaju = new Text[6]; //max. stane 6 predmeta u pola linije, da ne bode oci
  public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
  /// <summary>
  /// Starts at 27 until PostaviBrojLevelaIPreostaloVreme overwrites it. Because the field is
  /// public, a value set in the Inspector also replaces this default.
  /// </summary>
  public int brojLevela = 27;

  private int activePlayerIndex = -1;
  /// <summary>
  /// Starts at 900. PostaviBrojLevelaIPreostaloVreme replaces it only for levels 27, 73 and 107, so
  /// any other level keeps whatever value is already here.
  /// </summary>
  private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

  public Text[] textUMeniju = new Text[10];
  public Text[] textUMenijuSkrivenaLokacija = new Text[10];

  /// <summary>
  /// UKUPAN_BROJ_PREDMETA must be a constant or static member, because an instance field
  /// initializer cannot read instance fields. Every array sized by it is indexed by item number.
  /// For one item, the PREDMET_KOORDINATA, PREDMET_UVECAN_KOORDINATA and aktuelnaPozicija entries
  /// all sit at the same index.
  /// </summary>
  private float[] PREDMET_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
  private float[] PREDMET_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];

  private float[] PREDMET_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
  private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];

  private float[] aktuelnaPozicijaXPredmeta = new float[UKUPAN_BROJ_PREDMETA];
  private float[] aktuelnaPozicijaYPredmeta = new float[UKUPAN_BROJ_PREDMETA];

  private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

  /// <summary>
  /// 10 * 3 = 30 slots. The KOORDINATA, UVECAN_KOORDINATA, trenutnaPozicija, pomeraj,
  /// vremeAnimiranja, scale, alpha and animiranjeUToku arrays in this group all use this size and
  /// share its index, and zvezdiceZaPortDoSkrivenePozadine holds the 30 matching objects.
  /// </summary>
  private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10 * 3];
  private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10 * 3];

  private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10 * 3];
  private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10 * 3];

  private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10 * 3];
  private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10 * 3];

  private float[] pomerajXZvezdiceSkrivenePozadine = new float[10 * 3];
  private float[] pomerajYZvezdiceSkrivenePozadine = new float[10 * 3];

  private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[10 * 3];

  private float[] scaleZvezdiceSkrivenePozadine = new float[10 * 3];
  private float[] alphaZvezdiceSkrivenePozadine = new float[10 * 3];
  private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[10 * 3];

  /// <summary>
  /// Six entries, the same count as podlogaZaPrikazPredmeta and the six-entry table animation
  /// arrays further down.
  /// </summary>
  private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
  private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
  private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;

  private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
  private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

  /// <summary>
  /// These are int arrays, not bool arrays. The first two are indexed by item number, and the Srce
  /// and Sidro ones by one of three slots.
  /// </summary>
  private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[UKUPAN_BROJ_PREDMETA];
  private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[UKUPAN_BROJ_PREDMETA];
  private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
  private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
  private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6]; //max. stane 6 predmeta u pola linije, da ne bode oci

  /// <summary>
  /// Has 15 entries, the same length as nizIndexaDaLiSeTraziDatiPredmet below.
  /// </summary>
  private int[] nizKojiPamtiIndexe = new int[15];

  private string[] imenaSvihPredmeta = new string[UKUPAN_BROJ_PREDMETA];

  private float[] sirinaIspisaPredmetaUPixelima = new float[UKUPAN_BROJ_PREDMETA];
  private float[] scaleIspisaPredmeta = new float[UKUPAN_BROJ_PREDMETA];

  private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[10 + 5]; //max 10 predmeta + 2 zivotinje koje na dodiru donose hint, jer mogu postojati i zivotinje za album, i 3 broda za album
  private int[] gdeSeNalaziPredmet = new int[UKUPAN_BROJ_PREDMETA];

  /// <summary>
  /// Per-table state for the six tables. Each index links a falling flag, timer and angle with a
  /// fade-in flag, timer and the size values. InicijalizujPromenljiveZaTabluSaNatipsom is called
  /// from InitLevel for these.
  /// </summary>
  private bool[] animiranjePadaTableSaNatpisom = new bool[6];
  private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
  private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
  private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
  private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
  private float[] sizeTablaSaNatpisom = new float[6];
  private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
  private float[] trenutnaVelicinaSlova = new float[6];
  /// <summary>
  /// Defaults to 1. PostaviBrojLevelaIPreostaloVreme sets it to 1, 2 or 3 for levels 27, 73 and
  /// 107.
  /// </summary>
  private int tekucePojavljivanjeNivoa = 1;

  /// <summary>
  /// Srce and Sidro each have three slots. Their coordinate, current-position, point and animation
  /// arrays are all length 3 and share the same index.
  /// </summary>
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
  /// The points layout for Srce follows the per-item one further down: a point value, base and
  /// UVECAN coordinates, and a current position per slot, plus a pool of stars with its own timers.
  /// </summary>
  private int[] brojPoenaPredmetaSrce = new int[3];

  private float[] POEN_SRCE_KOORDINATA_X = new float[3];
  private float[] POEN_SRCE_KOORDINATA_Y = new float[3];

  private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
  private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

  private float[] aktuelnaPozicijaXPoenSrce = new float[3];
  private float[] aktuelnaPozicijaYPoenSrce = new float[3];

  /// <summary>
  /// 6 * 100 = 600 star slots, while the timing arrays for the gap to the next star and
  /// indexRednogBrojaZvezdiceSrce have 6 entries. The Sidro block after this one repeats the same
  /// layout and sizes.
  /// </summary>
  private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[6 * 100];
  private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[6 * 100];

  private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[6 * 100];
  private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[6 * 100];

  private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[6 * 100];
  private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[6 * 100];

  private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[6 * 100];

  private float[] scaleZvezdicaPoenSrce = new float[6 * 100];

  private float[] timeOfAnimationPoeniSrce = new float[3];
  private float[] vremeAnimiranjaPoenaSrce = new float[3];

  private float[] timeOfAnimationZvezdicaPoenSrce = new float[6 * 100];
  private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
  private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
  private int[] indexRednogBrojaZvezdiceSrce = new int[6];

  private bool[] animacijaUTokuPoeniSrce = new bool[3];
  private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[6 * 100];

  /// <summary>
  /// Three phase flags per Srce slot, paired with timeOfAnimation0Srce to timeOfAnimation2Srce and
  /// alphaAnimation0Srce. InicijalizujPromenljiveZaAnimaciju clears all of them to false and zero.
  /// </summary>
  private bool[] animacija0SrceUToku = new bool[3];
  private bool[] animacija1SrceUToku = new bool[3];
  private bool[] animacija2SrceUToku = new bool[3];

  private float[] timeOfAnimation0Srce = new float[3];
  private float[] timeOfAnimation1Srce = new float[3];
  private float[] timeOfAnimation2Srce = new float[3];
  private float[] alphaAnimation0Srce = new float[3];

  private int[] brojPoenaPredmetaSidro = new int[3];

  private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
  private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];

  private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
  private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

  private float[] aktuelnaPozicijaXPoenSidro = new float[3];
  private float[] aktuelnaPozicijaYPoenSidro = new float[3];

  private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[6 * 100];
  private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[6 * 100];

  private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[6 * 100];
  private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[6 * 100];

  private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[6 * 100];
  private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[6 * 100];

  private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[6 * 100];

  private float[] scaleZvezdicaPoenSidro = new float[6 * 100];

  private float[] timeOfAnimationPoeniSidro = new float[3];
  private float[] vremeAnimiranjaPoenaSidro = new float[3];

  private float[] timeOfAnimationZvezdicaPoenSidro = new float[6 * 100];
  private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
  private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
  private int[] indexRednogBrojaZvezdiceSidro = new int[6];

  private bool[] animacijaUTokuPoeniSidro = new bool[3];
  private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[6 * 100];

  private bool[] animacija0SidraUToku = new bool[3];
  private bool[] animacija1SidraUToku = new bool[3];
  private bool[] animacija2SidraUToku = new bool[3];

  private float[] timeOfAnimation0Sidra = new float[3];
  private float[] timeOfAnimation1Sidra = new float[3];
  private float[] timeOfAnimation2Sidra = new float[3];
  private float[] alphaAnimation0Sidra = new float[3];

  /// <summary>
  /// The 3 * 3 = 9 entries match the nine objects in zivotinje below, one flag or timer per animal
  /// slot and phase.
  /// </summary>
  private bool[] animacija1ZivotinjaUToku = new bool[3 * 3]; //max. 3 zivotinje za prevalivanje cele animacije + 2 zivotinje potrebne za hint + 1 za prikazivanje zivotinje koju su dobili oni koji igraju timed 9 + 3 zivotinje za album (njihove malo manje)
  private bool[] animacija2ZivotinjaUToku = new bool[3 * 3]; //max. 3 zivotinje za prevalivanje cele animacije + 2 zivotinje potrebne za hint + 1 za prikazivanje zivotinje koju su dobili oni koji igraju timed 9 + 3 zivotinje za album (njihove malo manje)
  private bool[] animacija3ZivotinjaUToku = new bool[3 * 3]; //max. 3 zivotinje za prevalivanje cele animacije + 2 zivotinje potrebne za hint + 1 za prikazivanje zivotinje koju su dobili oni koji igraju timed 9 + 3 zivotinje za album (njihove malo manje)

  private float[] timeOfAnimation1Zivotinja = new float[3 * 3]; //max. 3 zivotinje za prevalivanje cele animacije + 2 zivotinje potrebne za hint + 1 za prikazivanje zivotinje koju su dobili oni koji igraju timed 9 + 3 zivotinje za album (njihove malo manje)
  private float[] timeOfAnimation2Zivotinja = new float[3 * 3]; //max. 3 zivotinje za prevalivanje cele animacije + 2 zivotinje potrebne za hint + 1 za prikazivanje zivotinje koju su dobili oni koji igraju timed 9 + 3 zivotinje za album (njihove malo manje)
  private float[] timeOfAnimation3Zivotinja = new float[3 * 3]; //max. 3 zivotinje za prevalivanje cele animacije + 2 zivotinje potrebne za hint + 1 za prikazivanje zivotinje koju su dobili oni koji igraju timed 9 + 3 zivotinje za album (njihove malo manje)

  /// <summary>
  /// Per-item points display: a point value, base and UVECAN coordinates, a current position, a
  /// timer and a running flag, each indexed by item number.
  /// </summary>
  private int[] brojPoenaPredmeta = new int[UKUPAN_BROJ_PREDMETA];

  private float[] POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
  private float[] POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];

  private float[] POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
  private float[] POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];

  private float[] aktuelnaPozicijaXPoen = new float[UKUPAN_BROJ_PREDMETA];
  private float[] aktuelnaPozicijaYPoen = new float[UKUPAN_BROJ_PREDMETA];

  /// <summary>
  /// There are 100 star slots per item, 100 * UKUPAN_BROJ_PREDMETA in total. The same total sizes
  /// the alpha, scale, timer, flag and object arrays for these stars.
  /// </summary>
  private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[100 * UKUPAN_BROJ_PREDMETA];
  private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[100 * UKUPAN_BROJ_PREDMETA];

  private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[100 * UKUPAN_BROJ_PREDMETA];
  private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[100 * UKUPAN_BROJ_PREDMETA];

  private float[] aktuelnaPozicijaXZvezdicaPoen = new float[100 * UKUPAN_BROJ_PREDMETA];
  private float[] aktuelnaPozicijaYZvezdicaPoen = new float[100 * UKUPAN_BROJ_PREDMETA];

  private float[] ZVEZDICA_POEN_ALPHA = new float[100 * UKUPAN_BROJ_PREDMETA];

  private float[] scaleZvezdicaPoen = new float[100 * UKUPAN_BROJ_PREDMETA];

  private float[] timeOfAnimationPoeni = new float[UKUPAN_BROJ_PREDMETA];
  private float[] vremeAnimiranjaPoena = new float[UKUPAN_BROJ_PREDMETA];

  private float[] timeOfAnimationZvezdicaPoen = new float[100 * UKUPAN_BROJ_PREDMETA];
  /// <summary>
  /// One entry per item, unlike the per-star timers above. These hold the gap before the next star
  /// and the time since the previous one, and indexRednogBrojaZvezdice counts stars per item.
  /// </summary>
  private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[UKUPAN_BROJ_PREDMETA];
  private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[UKUPAN_BROJ_PREDMETA];
  private int[] indexRednogBrojaZvezdice = new int[UKUPAN_BROJ_PREDMETA];

  private bool[] animacijaUTokuPoeni = new bool[UKUPAN_BROJ_PREDMETA];
  private bool[] animacijaUTokuZvezdicaPoen = new bool[100 * UKUPAN_BROJ_PREDMETA];

  /// <summary>
  /// Eight hint stars. One index links the three phase flags, the three phase timers, position,
  /// alpha, size and the objects in zvezdicaZaHint and zvezdicaZaHintSkriveneLokacije.
  /// </summary>
  private bool[] animacija1HintUToku = new bool[8];
  private bool[] animacija2HintUToku = new bool[8];
  private bool[] animacija3HintUToku = new bool[8];

  /// <summary>
  /// Public, so it can be tuned in the Inspector. InicijalizujPromenljiveZaHint copies it into
  /// trenutnoVremePunjenjaHint, so the charge starts full each time.
  /// </summary>
  public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;

  private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
  private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];

  private float[] alphaZvezdiceZaHint = new float[8];
  private float[] sizeZvezdiceZaHint = new float[8];

  private float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;

  private float[] timeOfAnimationHint1 = new float[8];
  private float[] timeOfAnimationHint2 = new float[8];
  private float[] timeOfAnimationHint3 = new float[8];

  /// <summary>
  /// Per-item phase flags 0, 1 and 2 with matching timers and alphaAnimation0. The
  /// UKUPNO_VREME_ANIMIRANJA constants below carry the numbers 0, 1 and 2 of these phases.
  /// </summary>
  private bool[] animacija0UToku = new bool[UKUPAN_BROJ_PREDMETA];
  private bool[] animacija1UToku = new bool[UKUPAN_BROJ_PREDMETA];
  private bool[] animacija2UToku = new bool[UKUPAN_BROJ_PREDMETA];

  private float[] timeOfAnimation0 = new float[UKUPAN_BROJ_PREDMETA];
  private float[] timeOfAnimation1 = new float[UKUPAN_BROJ_PREDMETA];
  private float[] timeOfAnimation2 = new float[UKUPAN_BROJ_PREDMETA];
  private float[] alphaAnimation0 = new float[UKUPAN_BROJ_PREDMETA];

  private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
  private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
  private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;

  private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f; //koliko da se poveca predmet u animaciji

  /// <summary>
  /// vrednostZumiranjaSkrivenaLokacija is reset to 1 by UgasiSkrivenuKameru, which then applies it
  /// as the X and Y scale of skrivenaPozadina.
  /// </summary>
  public float vrednostZumiranja = 1.0f;
  public float vrednostZumiranjaSkrivenaLokacija = 1.0f;

  /// <summary>
  /// 6 * 50 = 300 score stars. The end position, current position, alpha, timer and flag arrays
  /// share this index with the objects in zvezdicaScore.
  /// </summary>
  private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[6 * 50];
  private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[6 * 50];

  private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[6 * 50];
  private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[6 * 50];

  private float[] alphaZvezdiceIzScore = new float[6 * 50];

  private float[] timeOfAnimationZvezdicaIzScore = new float[6 * 50];

  private bool[] animacijaUTokuScoreLevelCompleted = new bool[6 * 50];

  /// <summary>
  /// 200 * 5 = 1000 time stars, sharing their index with the objects in zvezdicaTime.
  /// </summary>
  private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[200 * 5];
  private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[200 * 5];

  private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[200 * 5];
  private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[200 * 5];

  private float[] alphaZvezdiceIzTime = new float[200 * 5];

  private float[] timeOfAnimationZvezdicaIzTime = new float[200 * 5];

  private bool[] animacijaUTokuTimeLevelCompleted = new bool[200 * 5];

  /// <summary>
  /// 200 * 100 = 20000 entries, and the two arrays after it have the same length and index.
  /// </summary>
  private int[] brojPoenaKojiPrebacujemoUFrame = new int[200 * 100];

  private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[200 * 100];
  private float[] vremeCekanjaZaPrikazPoena = new float[200 * 100];

  /// <summary>
  /// Two objects per item, one in predmeti and one in predmetiCeli, at the same item index.
  /// </summary>
  private GameObject[] predmeti = new GameObject[UKUPAN_BROJ_PREDMETA];
  private GameObject[] predmetiCeli = new GameObject[UKUPAN_BROJ_PREDMETA];

  private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];

  private GameObject[] zvezdicaZaHint = new GameObject[8];
  private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];

  /// <summary>
  /// One krugZaVaranje object per item, plus three each for the Srce and Sidro slots.
  /// </summary>
  private GameObject[] krugZaVaranje = new GameObject[UKUPAN_BROJ_PREDMETA];
  private GameObject[] krugZaVaranjeSrce = new GameObject[3];
  private GameObject[] krugZaVaranjeSidro = new GameObject[3];

  private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[10 * 3];

  private GameObject[] prikazPoena = new GameObject[UKUPAN_BROJ_PREDMETA];
  private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[UKUPAN_BROJ_PREDMETA];

  private GameObject[] prikazZvezdicaPoen = new GameObject[100 * UKUPAN_BROJ_PREDMETA];
  private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[100 * UKUPAN_BROJ_PREDMETA];

  private GameObject[] srce = new GameObject[3];
  private GameObject[] srceCelo = new GameObject[3];

  private GameObject[] sidro = new GameObject[3];
  private GameObject[] sidroCelo = new GameObject[3];

  private GameObject[] prikazSidraZaBrodove = new GameObject[3];

  private GameObject[] zivotinje = new GameObject[9]; //max. 3 zivotinje za prevalivanje cele animacije + 2 zivotinje potrebne za hint + 1 za prikazivanje zivotinje koju su dobili oni koji igraju timed 9 + 3 zivotinje za album (njihove malo manje)

  private GameObject[] brodovi = new GameObject[3];

  private GameObject[] prikazPoenaSrce = new GameObject[3];
  private GameObject[] prikazZvezdicaPoenSrce = new GameObject[6 * 100];

  private GameObject[] prikazPoenaSidro = new GameObject[3];
  private GameObject[] prikazZvezdicaPoenSidro = new GameObject[6 * 100];

  private GameObject[] zvezdicaScore = new GameObject[6 * 50];

  private GameObject[] zvezdicaTime = new GameObject[200 * 5];

  /// <summary>
  /// A ten-slot set with the same per-star fields as the 30-slot star-port set above. It adds
  /// ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine, a delay per star, and has its own ten
  /// objects in ppZvezdiceZaPortDoSkrivenePozadine.
  /// </summary>
  private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
  private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];

  private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
  private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];

  private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
  private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];

  private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
  private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];

  private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];

  private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
  private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
  private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];

  private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];

  private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

  /// <summary>
  /// Stores brLevela and, for the three level numbers handled here, sets the timed-mode length and
  /// tekucePojavljivanjeNivoa. For example, 73 gives 7 * 60 = 420 and 2. Any other number changes
  /// only brojLevela.
  /// </summary>
  public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
  {
    brojLevela = brLevela;

    // The three checks are separate ifs, not else-if, but they test different values, so at most
    // one of them runs.
    if (brojLevela == 27)
    {
      UKUPNO_VREME_IGRANJA_TIMED_MODE = 12 * 60;
      tekucePojavljivanjeNivoa = 1;
    }

    if (brojLevela == 73)
    {
      UKUPNO_VREME_IGRANJA_TIMED_MODE = 7 * 60;
      tekucePojavljivanjeNivoa = 2;
    }

    if (brojLevela == 107)
    {
      UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60;
      tekucePojavljivanjeNivoa = 3;
    }
  }

  /// <summary>
  /// Album data: 180 animal slots and 60 ship slots. Each has a found flag, integer X and Y
  /// positions, and a full object plus a silhouette object at the same index.
  /// </summary>
  private string[] imenaZivotinja = new string[180];

  private bool[] zivotinjaJeNadjena = new bool[180];
  private int[] pozicijaZivotinjeX = new int[180];
  private int[] pozicijaZivotinjeY = new int[180];

  private GameObject[] zivotinjeAlbum = new GameObject[180];
  private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];

  /// <summary>
  /// Only 12 name labels exist here for 180 animals, and likewise 12 for the ships.
  /// </summary>
  public Text[] ispisImenaZivotinja = new Text[12];

  private string[] imenaBrodova = new string[60];

  private bool[] brodJeNadjen = new bool[60];
  private int[] pozicijaBrodaX = new int[60];
  private int[] pozicijaBrodaY = new int[60];

  private GameObject[] brodoviAlbum = new GameObject[60];
  private GameObject[] brodoviAlbumSilueta = new GameObject[60];

  public Text[] ispisImenaBrodova = new Text[12];

  /// <summary>
  /// Resets the hint so it points at no item and starts fully charged. It clears the three phase
  /// flags and timers for all eight stars, stacks the stars at one start point with fading alpha,
  /// and shows slikaZaHint.
  /// </summary>
  public void InicijalizujPromenljiveZaHint()
  {
    // -100 is below any valid index into the item arrays.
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
      // Alpha drops by 0.08 per star along the trail: star 0 gets 1.0, star 3 gets 0.76 and star 7
      // gets 0.44.
      float pomN = i * 0.08f;

      trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
      trenutnaPozicijaYZvezdiceZaHint[i] = -485.0f;
      alphaZvezdiceZaHint[i] = 1.0f - pomN;
    }

    // Per-star sizes for the trail. The first three shrink from 0.9 to 0.5, indices 3 and 4 copy
    // two other fields, and the last three are 0.3.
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
      timeOfAnimationHint1[i] = 0;
      timeOfAnimationHint2[i] = 0;
      timeOfAnimationHint3[i] = 0;
    }

    // The overall hint timer is reset along with the per-star timers, so the next hint animation
    // starts from zero.
    timeOfAnimationHintTotal = 0.0f;

    // The hint object is switched on at reset.
    slikaZaHint.SetActive(true);
  }

  /// <summary>
  /// Clears every flag and timer for the per-item, Srce, Sidro, animal and ship animations, so none
  /// of them is running when the level starts. It does not touch positions or GameObjects.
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
      timeOfAnimation0Srce[i] = 0.0f;
      timeOfAnimation1Srce[i] = 0.0f;
      timeOfAnimation2Srce[i] = 0.0f;
      alphaAnimation0Srce[i] = 0.0f;
    }

    for (int i = 0; i < 3; i++)
    {
      animacija0SidraUToku[i] = false;
      animacija1SidraUToku[i] = false;
      animacija2SidraUToku[i] = false;
    }

    for (int i = 0; i < 3; i++)
    {
      timeOfAnimation0Sidra[i] = 0.0f;
      timeOfAnimation1Sidra[i] = 0.0f;
      timeOfAnimation2Sidra[i] = 0.0f;
      alphaAnimation0Sidra[i] = 0.0f;
    }

    for (int i = 0; i < 3 * 3; i++)
    {
      animacija1ZivotinjaUToku[i] = false;
      animacija2ZivotinjaUToku[i] = false;
      animacija3ZivotinjaUToku[i] = false;
    }

    for (int i = 0; i < 3 * 3; i++)
    {
      timeOfAnimation1Zivotinja[i] = 0.0f;
      timeOfAnimation2Zivotinja[i] = 0.0f;
      timeOfAnimation3Zivotinja[i] = 0.0f;
    }

    // Ships use single flags and timers, not per-slot arrays.
    animacija1BrodovaUToku = false;
    animacija2BrodovaUToku = false;
    animacija3BrodovaUToku = false;

    timeOfAnimation1Brodova = 0;
    timeOfAnimation2Brodova = 0;
    timeOfAnimation3Brodova = 0;
  }

  /// <summary>
  /// Stops the score, points and star-point animations and zeroes their timers for items, Srce and
  /// Sidro. The per-star flags in animacijaUTokuZvezdicaPoen and the indexRednogBrojaZvezdice
  /// counters are not changed here.
  /// </summary>
  public void InicijalizujPromenljiveZaPoene()
  {
    animiranjeScore = false;
    animiranjePoena = false;
    animiranjeZvezdicaPoen = false;

    timeOfAnimationScore = 0.0f;

    for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
    {
      animacijaUTokuPoeni[i] = false;
    }

    for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
    {
      timeOfAnimationPoeni[i] = 0;
    }

    // This covers the whole 100 * UKUPAN_BROJ_PREDMETA star pool, not just the first 100 stars.
    for (int i = 0; i < 100 * UKUPAN_BROJ_PREDMETA; i++)
    {
      timeOfAnimationZvezdicaPoen[i] = 0;
    }

    for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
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
      timeOfAnimationPoeniSrce[i] = 0.0f;
    }

    // 100 * 6 covers all 600 Srce star slots, while the loop below covers the six timing entries.
    for (int i = 0; i < 100 * 6; i++)
    {
      timeOfAnimationZvezdicaPoenSrce[i] = 0;
    }

    for (int i = 0; i < 6; i++)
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
      timeOfAnimationPoeniSidro[i] = 0.0f;
    }

    for (int i = 0; i < 100 * 6; i++)
    {
      timeOfAnimationZvezdicaPoenSidro[i] = 0;
    }

    for (int i = 0; i < 6; i++)
    {
      timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
      timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
    }

  }

  /// <summary>
  /// The resets run before GamePlayUcitaj, so any of these fields that it writes keeps its value.
  /// The camera for the hidden background is configured last.
  /// </summary>
  public void InitLevel()
  {
    InicijalizujPromenljiveZaHint();
    InicijalizujPromenljiveZaAnimaciju();
    InicijalizujPromenljiveZaPoene();
    InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
    InicijalizujPromenljiveZaTabluSaNatipsom();

    GamePlayUcitaj();

    // Keeps the tracked camera position equal to the transform position set below.
    trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
    trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

    // The orthographic size of 384 gives a view 768 units tall, and it is set before the
    // projection matrix is read, so that matrix uses it.
    kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

    // Turns coordinates into viewport fractions of the screen. pomY shifts a centre-origin Y by
    // half the screen height before dividing, so a Y of 0 maps to 0.5, the vertical middle.
    float pomX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
    float pomY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 0.5f * VISINA_EKRANA) / VISINA_EKRANA;

    // With zero width and height, this camera's viewport has no area until something enlarges the
    // rect.
    kameraZaSkrivenuPozadinu.rect = new Rect(pomX, pomY, 0.0f, 0.0f);

    // Only m00, the horizontal scale, is replaced. 2 / SIRINA_SKRIVENE_POZADINE makes the view
    // exactly SIRINA_SKRIVENE_POZADINE units wide, whatever aspect the zero-size rect would give,
    // and the other entries stay as computed. Unity keeps an assigned projection matrix until
    // ResetProjectionMatrix is called.
    Matrix4x4 kameraMat = kameraZaSkrivenuPozadinu.projectionMatrix;
    kameraMat.m00 = 2.0f / SIRINA_SKRIVENE_POZADINE;
    kameraZaSkrivenuPozadinu.projectionMatrix = kameraMat;
  }

  /// <summary>
  /// Repeats the size, position and zero-size rect set in InitLevel but leaves the projection
  /// matrix alone. It then marks the hidden background inactive and puts it back to centre 0,0 with
  /// zoom 1.
  /// </summary>
  public void UgasiSkrivenuKameru()
  {
    kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

    float pomX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
    float pomY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 0.5f * VISINA_EKRANA) / VISINA_EKRANA;

    kameraZaSkrivenuPozadinu.rect = new Rect(pomX, pomY, 0.0f, 0.0f);

    // The flag is cleared together with the reset of centre and zoom, so the next activation
    // starts from the unzoomed centre.
    skrivenaPozadinaAktivna = false;

    skrivenaPozadinaCentarXOsa = 0;
    skrivenaPozadinaCentarYOsa = 0;

    vrednostZumiranjaSkrivenaLokacija = 1.0f;

    // The background's X includes POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so a centre offset of 0
    // puts it at the same X as the camera placed above.
    skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
    skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
  }
}
