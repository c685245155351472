/*
 * Holds Level17's shared state: prefabs assigned in the Inspector ("mustra" fields), UI Text,
 * Image and Toggle references, private slots for the instances built from them, animation timers
 * and flags, and the layout constants for menus and the hidden location. The class is partial, so
 * Level17's other files read and write these members across frames. Unity serializes the public
 * fields, so a value saved in the scene replaces an initializer such as "= false". Private fields
 * and constants are not serialized, and private references stay null until code assigns them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Level17's main declarations, as the other levels keep them in their LevelNN.cs: the fields,
/// constants, prefab slots and Text fields that Level17's other files and its manager use.
/// </summary>
public partial class Level17 : MonoBehaviour {

	/// <summary>
	/// Static: one path shared by every Level17 instance rather than one per component.
	/// </summary>
	public static string docpath;

	public Camera kameraZaSkrivenuPozadinu;

	/// <summary>
	/// The main area is 2048 x 1152, a 16:9 ratio. The hidden background is 1024 x 768, a 4:3
	/// picture whose centre, as Level04 derives it, is half of each size: (512, 384).
	/// </summary>
	public const float SIRINA_EKRANA = 2048.0f;
	public const float VISINA_EKRANA = 1152.0f;
	public const float VISINA_SKRIVENE_POZADINE = 768.0f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;

	/// <summary>
	/// 10000 lies far outside the 2048-wide main area. KOORDINATA_X_SKRIVENE_LOKACIJE takes this
	/// same constant, so changing it moves both.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;

	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;

	public GameObject slikaZaIspisPreostalogBrojaPredmeta;

	public GameObject slikaZaOstaleTextoveULevelu;
	public Text textScore;
	public Text textTime;

	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;

	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;

	public GameObject slikaZaMenijeULevelu;
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
	public Image[] images;

	/// <summary>
	/// In Level11's save code, the same name counts the 120 three-character entries at 200–559 and
	/// the 120 ten-character records from 1000 to 2199.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;

	/// <summary>
	/// Localized strings; being public, they take their text from the scene.
	/// </summary>
	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;

	/// <summary>
	/// Private and starting at 0, so only Level17's own code sets them.
	/// </summary>
	private float pozadinaCentarXOsa = 0.0f;
	private float pozadinaCentarYOsa = 0.0f;

	private float skrivenaPozadinaCentarXOsa = 0.0f;
	private float skrivenaPozadinaCentarYOsa = 0.0f;

	/// <summary>
	/// Not constants despite the upper-case names: these are private instance fields that start at
	/// 0 and are filled per level. For Level04, KoordinateSkrivenePozadine holds the corresponding
	/// values 96, -43 and 0.
	/// </summary>
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

	float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	float aktuelnaPozicijaXSkrivenePozadine;
	float aktuelnaPozicijaYSkrivenePozadine;

	float pocetnaPozicijaXSkrivenePozadine;
	float pocetnaPozicijaYSkrivenePozadine;

	float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

	public bool skrivenaPozadinaAktivna = false;

	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;

	/// <summary>
	/// The scale range spans 0.35 to 0.55, a width of 0.2.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;

	/// <summary>
	/// The same-named Level11 fields hold the score as seven digits, the remaining seconds (below
	/// 6000 to fit four digits) and the mode digit, stored at offsets 26–37 of the save file.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	/// <summary>
	/// Kept alongside the integer seconds; Level11's reader starts its float copy from them.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme;
	public int currentPlayerTimedRelaxedMode;

	private const float PROSECNA_SIRINA_SLOVA = 22.0f;

	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;

	private int brojNadjenihPredmetaUOvomLevelu;

	private int brojNadjenihSrcaUOvomLevelu;

	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;

	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493.0f;

	private const float BROD_KOORDINATA_X = 735.0f;

	private const float ALBUM_BROD_KOORDINATA_X = 734.0f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492.0f;

	/// <summary>
	/// Each of the three ship animations has its own flag and timer, all starting false or 0.
	/// </summary>
	private bool animacija1BrodovaUToku = false;
	private bool animacija2BrodovaUToku = false;
	private bool animacija3BrodovaUToku = false;
	private bool otpoceloAnimiranjeBroda = false;

	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;

	private const int TIME_TEXT_POMERAJ_X = 115;

	private float timeOfAnimationScore;
	public bool animiranjePoena = false;
	public bool animiranjeScore = false;

	public bool animiranjeZvezdicaPoen = false;

	/// <summary>
	/// The 0.003 s floor is a tenth of the 0.03 s step.
	/// </summary>
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

	public GameObject slikaZaHint;
	public Button buttonZaHint;

	public GameObject[] mustraHint;
	private GameObject hintHint;

	private const float KASNJENJE_ZVEZDICE = 0.12f;

	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint;

	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;

	private float timeOfAnimationHintTotal;
	public bool hintUToku = false;

	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;

	public bool animiranjeNadjenogPredmeta = false;

	private const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;

	private float timeOfAnimationZoomIn;

	public bool zumiranjeUkljuceno = false;

	public bool zumiranjeUkljucenoSkrivenaLokacija = false;

	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

	/// <summary>
	/// The Leave Current Level menu's second row sits at Y -30.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

	private float timeOfAnimationLeaveCurrentLevel;

	/// <summary>
	/// Times Up rows run downward: title 200, then 120, 60, -20 and -80, with Try Again at -190. A
	/// new row needs a Y between its neighbours.
	/// </summary>
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;

	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;

	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;

	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;

	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;

	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;

	private float timeOfAnimationTimesUp;

	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;

	private float timeOfAnimationLevelFinished;

	/// <summary>
	/// Watch Out layout runs downward: title 240, first row 160, third row 40, OK at -140.
	/// </summary>
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140;

	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;

	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;

	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;

	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;

	private float timeOfAnimationWatchOut;
	public bool watchOutJeAktiviran = false;

	/// <summary>
	/// Relaxed Mode layout: title at Y 290, second row at 140, toggle at (277, -120), fifth row at
	/// X 567.
	/// </summary>
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;

	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;

	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567;

	private float timeOfAnimationRelaxedMode;

	/// <summary>
	/// Points value at X 225 and its label at X -220, nearly mirrored about the centre.
	/// </summary>
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225;

	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220;

	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;

	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;

	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	private int ukupanPrebaceniBrojPoena;

	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;

	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	private bool cekamoPrikazPoena = false;
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	/// <summary>
	/// Two star counts, 300 for score and 1000 for time. In Level11's save code, the 1000 name also
	/// serves as the record block's offset and as a thousands divisor.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

	/// <summary>
	/// Score stars start at (-697, 544) and time stars at (697, 544), mirror images about X = 0;
	/// their end points are (230, 125) and (280, 125).
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;

	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

	/// <summary>
	/// An int counter, indexZaCekanje, runs against this 20000 limit.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;

	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

	/// <summary>
	/// Separate click coordinates for the main area and the hidden location, which sits near X
	/// 10000.
	/// </summary>
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;

	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;

	private float timeOfAnimationKlikUPrazno;
	private bool animacijaUTokuKlikUPrazno = false;

	/// <summary>
	/// Arrays of patterns hold variants. For example, Level11's reader takes the relaxed-mode
	/// toggle sprite from element 0 for off and element 1 for on.
	/// </summary>
	public GameObject mustraPozadina;

	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;

	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;

	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;

	public GameObject[] mustraZoomIn;
	public GameObject[] mustraBackToMainMenu;

	public GameObject[] mustraAlbumZivotinja;
	public GameObject[] mustraAlbumBrodova;

	public GameObject[] mustraPredmeti;

	public GameObject[] mustraPredmetiCeli;
	public GameObject mustraPodlogaZaPrikazPredmeta;
	public GameObject mustraZvezdicaZaHint;

	public GameObject mustraScore;
	public GameObject mustraTime;

	public GameObject mustraKrugZaVaranje;
	public GameObject mustraKrugZaVaranjeSrce;
	public GameObject mustraKrugZaVaranjeSidro;

	public GameObject[] mustraPrikazPoena;
	public GameObject mustraZvezdicaPoen;

	public GameObject[] mustraSrce;

	public GameObject[] mustraSrceCelo;

	public GameObject[] mustraSidro;

	public GameObject[] mustraSidroCelo;

	public GameObject[] mustraPrikazSidraZaBrodove;

	public GameObject[] mustraZivotinje;
	public GameObject[] mustraBrodovi;

	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;

	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;

	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue;
	public GameObject[] mustraLevelFinishedZvezdica;

	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;

	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;

	public GameObject mustraKlikUPrazno;

	/// <summary>
	/// Private instance slots, filled by Level17's code from the patterns above.
	/// </summary>
	private GameObject pozadina;
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta;

	private GameObject zoomIn;
	private GameObject zoomInSkrivenaLokacija;
	private GameObject backToMainMenu;
	private GameObject albumZivotinja;
	private GameObject albumBrodova;
	private GameObject score;
	private GameObject time;
	private GameObject portDoSkrivenePozadine;
	private GameObject krugZaVaranjePortaSkrivenePozadine;
	private GameObject skrivenaPozadina;
	private GameObject okvirSkrivenePozadine;

	/// <summary>
	/// Most menus come in pairs: one plain object and one with SkrivenaLokacija in its name.
	/// </summary>
	private GameObject leaveCurrentLevelPozadina;
	private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelYesSkrivenaLokacija;
	private GameObject leaveCurrentLevelNo;
	private GameObject leaveCurrentLevelNoSkrivenaLokacija;

	private GameObject timesUpPozadina;
	private GameObject timesUpPozadinaSkrivenaLokacija;
	private GameObject timesUpTryAgain;
	private GameObject timesUpTryAgainSkrivenaLokacija;

	private GameObject levelFinishedPozadina;

	/// <summary>
	/// Each of the three results (items, heart, anchor) has a ghost star and a plain star.
	/// </summary>
	private GameObject levelFinishedZvezdicaPredmetiGhost;
	private GameObject levelFinishedZvezdicaSrceGhost;
	private GameObject levelFinishedZvezdicaSidroGhost;
	private GameObject levelFinishedZvezdicaPredmeti;
	private GameObject levelFinishedZvezdicaSrce;
	private GameObject levelFinishedZvezdicaSidro;
	private GameObject levelFinishedContinue;

	private GameObject watchOutPozadina;
	private GameObject watchOutPozadinaSkrivenaLokacija;
	private GameObject watchOutOK;
	private GameObject watchOutOKSkrivenaLokacija;
	private GameObject watchOutStrelica;
	private GameObject watchOutStrelicaSkrivenaLokacija;

	private GameObject relaxedModePozadina;
	private GameObject relaxedModePozadinaSkrivenaLokacija;
	private GameObject relaxedModeOK;
	private GameObject relaxedModeOKSkrivenaLokacija;

	/// <summary>
	/// The sprite on this object and the Toggle below are switched together by Level11's readers
	/// from the mode digit at offset 37.
	/// </summary>
	private GameObject relaxedModeToggleSkrivenaLokacija;
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;

	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;

	private float timeOfAnimationLevelFinishedDobijenaSlika;

	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;

	/// <summary>
	/// The pp star wait of 0.02 s is shorter than the 0.05 s minimum used by the plain version.
	/// </summary>
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;

	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

	/// <summary>
	/// Name widths are 450 for animals and 400 for ships.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450.0f;

	/// <summary>
	/// In Level11's save code, this name marks where copying resumes after the forty flag pairs at
	/// 100–179, since 100 + 2*40 = 180.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;

	private int aktivnaStranicaZivotinje;
	private float timeOfAnimationPrikazZivotinja;

	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;

	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;

	public GameObject slikaZaIspisImenaZivotinja;

	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;

	private int aktivnaStranicaBrodova;
	private float timeOfAnimationPrikazBrodova;

	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;

	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;

	public GameObject slikaZaIspisImenaBrodova;

	// Level17.TimesUpLevelFinished.cs (times up, level finished) names its numbers; the values are those the other
	// levels write there.
	const float ANIMATION_DURATION_POPUPS = 0.25f;
	/// <summary>
	/// NORMAL_MODE is 0, the mode digit that Level11's readers treat as toggle off.
	/// </summary>
	const int TIMES_UP_MAX_BROJ_TEXT_U_MENIJU = 10;
	const int LEVEL_FINISHED_MENI_MAX_BROJ_TEXT_U_MENIJU = 10;
	const int LEVEL_FINISHED_CONTINUE_DUGME = 1;
	const int NORMAL_MODE = 0;
	/// <summary>
	/// One constant defined from another is fixed at compile time, so both always equal 10000.
	/// </summary>
	const float KOORDINATA_X_SKRIVENE_LOKACIJE = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
	/// <summary>
	/// Level Finished layout: title at Y 210, score-star column at (-210, 125), and text columns at
	/// X ±460. Both row spacings are 60.
	/// </summary>
	const float LEVEL_FINISHED_MENI_NASLOV_KOORDINATA_Y = 210.0f;
	const float LEVEL_FINISHED_MENI_PRVA_KOLONA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -210.0f;
	const float LEVEL_FINISHED_MENI_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 125.0f;
	const float LEVEL_FINISHED_MENI_PRVA_KOLONA_TEXT_TIME_KOORDIANTA_X = -460.0f;
	const float LEVEL_FINISHED_MENI_DRUGA_KOLONA_TEXT_TIME_KOORDIANTA_X = 460.0f;
	const float LEVEL_FINISHED_MENI_RAZMAK_MED_PRVIM_I_DRUGIM_REDOM = 60.0f;
	const float LEVEL_FINISHED_MENI_RAZMAK_IZMEDJU_REDOVA_TEXT_TIME = 60.0f;
	/// <summary>
	/// A new star is released every 0.1 s.
	/// </summary>
	const float TIME_TO_RELEASE_NEXT_STAR = 0.1f;
	const float KRAJNJA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = 230.0f;
	const float KRAJNJA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 125.0f;
	const float KRAJNJA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDIANTA_X = 280.0f;
	const float KRAJNJA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 125.0f;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDIANTA_X = 697.0f;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDIANTA_Y = 544.0f;
}
