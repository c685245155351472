/*
 * Declares the state of the Level04 MonoBehaviour, and no method is declared here. The constants
 * set a layout on a 2048×1152 canvas whose centre is 0,0. They also set counts for predmeti, srca,
 * sidra, zivotinje and brodovi, and durations for fades and zvezdica effects. Public fields and
 * arrays, including the mustra prefab references, can be assigned in the Unity Inspector. Private
 * GameObject slots hold their run-time copies. Several positions are taken from the Level_04
 * constants of KoordinateSkrivenePozadine, and most animation timers start at -1.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
	/// <summary>
	/// Static, so one value is shared by every Level04 instance and survives switching between
	/// instances of the class.
	/// </summary>
	public static string docpath;

	public Camera kameraZaSkrivenuPozadinu;
	/// <summary>
	/// A 2048×1152 canvas is 16:9. Because the background centre starts at 0,0, x runs from -1024
	/// to 1024 and y from -576 to 576 in this layout.
	/// </summary>
	public const float SIRINA_EKRANA = 2048f;
	public const float VISINA_EKRANA = 1152f;
	/// <summary>
	/// The second background is 1024×768, a 4:3 area exactly half the canvas width and two thirds
	/// of its height.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024f;
	/// <summary>
	/// At x 10000 this camera sits far outside the ±1024 span of the main background, so what it
	/// shows does not overlap the main scene.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;
	/// <summary>
	/// These are public instance fields with no initializer, so they start at 0 rather than at the
	/// 10000/0 constants above.
	/// </summary>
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

	/// <summary>
	/// Unlike the values below, these two arrays have no initializer and stay null until something
	/// assigns them.
	/// </summary>
	public Image[] images;
	RaycastHit2D[] hits;

	/// <summary>
	/// A fixed byte count; any buffer sized from it holds exactly 8000 bytes.
	/// </summary>
	const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	/// <summary>
	/// Equals VISINA_EKRANA (1152) but is an int, for use where integer arithmetic is wanted.
	/// </summary>
	const int VISINA_KAMERE = 1152;

	/// <summary>
	/// 120 is exactly twice UKUPAN_BROJ_LEVELA_U_MAPI (60).
	/// </summary>
	const int UKUPAN_BROJ_NIVOA = 120;

	/// <summary>
	/// The two split counts add up to the total: 30 + 10 = 40.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA = 40;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

	/// <summary>
	/// Likewise 12 + 3 = 15 for the counts split between the two pictures.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	/// <summary>
	/// Six is smaller than the 15 above, a separate limit that is kept apart from it.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

	const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;

	public string stringTimeDveTacke;

	public string stringRELAXED;
	public string stringITEMS;

	/// <summary>
	/// Zero on both axes puts the background centre at the canvas origin, which is where
	/// pozadinaCentarXOsa and pozadinaCentarYOsa start.
	/// </summary>
	const int POZADINA_KOORDINATA_X = 0;
	const int POZADINA_KOORDINATA_Y = 0;

	/// <summary>
	/// The pad and the hint button share the same point (-923, -485), about 101 units in from the
	/// left edge and 91 up from the bottom.
	/// </summary>
	const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

	/// <summary>
	/// Centred on x 0 and 483 below the centre, close to the bottom edge at -576.
	/// </summary>
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

	const int HINT_KOORDINATA_X = -923;
	const int HINT_KOORDINATA_Y = -485;

	/// <summary>
	/// At x 928 both buttons sit 96 in from the right edge; back-to-menu is 71 lower than zoom-in
	/// (-531 vs -460).
	/// </summary>
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

	const int ZOOM_IN_KOORDINATA_X = 928;
	const int ZOOM_IN_KOORDINATA_Y = -460;

	/// <summary>
	/// Score and time mirror each other at x ±697 on the same row, 32 below the top edge at 576.
	/// </summary>
	const int SCORE_KOORDINATA_X = -697;
	const int SCORE_KOORDINATA_Y = 544;

	const int TIME_KOORDINATA_X = 697;
	const int TIME_KOORDINATA_Y = 544;

	/// <summary>
	/// X centre of the 2048-wide background, where it is drawn; it starts at 0, as zoom-out sets it.
	/// The zoomed variants are kept separately.
	/// </summary>
	private float pozadinaCentarXOsa = POZADINA_KOORDINATA_X;
	/// <summary>
	/// Y centre of the 1152-high background; it starts at 0, as zoom-out sets it.
	/// </summary>
	private float pozadinaCentarYOsa = POZADINA_KOORDINATA_Y;

	/// <summary>
	/// Stored as the Level_04 constant minus half the second background's width (1024/2 = 512). A
	/// constant of 3000 would give 2488.
	/// </summary>
	private float skrivenaPozadinaCentarXOsa = KoordinateSkrivenePozadine.SKRIVENA_POZADINA_CENTAR_X_Level_04 - SIRINA_SKRIVENE_POZADINE / 2f;
	/// <summary>
	/// Same shift on y with half of 768, so a constant of 1000 gives 616.
	/// </summary>
	private float skrivenaPozadinaCentarYOsa = KoordinateSkrivenePozadine.SKRIVENA_POZADINA_CENTAR_Y_Level_04 - VISINA_SKRIVENE_POZADINE / 2f;

	/// <summary>
	/// These look like constants but are private instance fields copied from
	/// KoordinateSkrivenePozadine, so they can be reassigned at run time.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = KoordinateSkrivenePozadine.PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X_Level_04;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = KoordinateSkrivenePozadine.PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y_Level_04;
	/// <summary>
	/// The uvecan (zoomed) variants have no initializer and stay 0 until assigned.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	/// <summary>
	/// Current and starting positions all start at 0, because C# zero-initialises float fields.
	/// </summary>
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;
	private float pocetnaPozicijaXSkrivenePozadine;
	private float pocetnaPozicijaYSkrivenePozadine;

	/// <summary>
	/// Another per-level value copied into an instance field, read from the Level_04 entry.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = KoordinateSkrivenePozadine.KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE_Level_04;

	/// <summary>
	/// Public, so it is serialised and its Inspector value can replace this false default.
	/// </summary>
	public bool skrivenaPozadinaAktivna = false;

	/// <summary>
	/// Spawn settings for the second-background zvezdice: at most 30 at once, each spawn between
	/// 0.05 and 0.1 s apart.
	/// </summary>
	const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
	const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	/// <summary>
	/// With a 1.5 s lifetime and fading from 1 s, the fade takes the last 0.5 s of each zvezdica.
	/// </summary>
	const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
	const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	/// <summary>
	/// Scale range 0.35 to 0.55.
	/// </summary>
	const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
	/// <summary>
	/// Initial spread of up to 5 units from the mouse point.
	/// </summary>
	const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

	/// <summary>
	/// Both timers start at 0, so the first comparison of elapsed against waiting time is 0 against
	/// 0.
	/// </summary>
	private float protekloVremeOdPrethodneIspusteneZvezdice = 0f;
	private float vremeCekanjaDoNaredneZvezdice = 0f;

	/// <summary>
	/// The float version of remaining time sits beside the public int one. Fractions of a second
	/// can build up in the float while the int shows whole seconds.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;
	public int currentPlayerTimedRelaxedMode;

	/// <summary>
	/// 420 / 22 gives room for about 19 average-width letters in a name.
	/// </summary>
	const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
	const float PROSECNA_SIRINA_SLOVA = 22f;
	const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;
	/// <summary>
	/// Both fade-in lengths are 0.25 s, the same as TOTAL_TIME_OF_ANIMATION.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;

	const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	/// <summary>
	/// Starts at -1, a value below any real non-negative elapsed time.
	/// </summary>
	private float timeOfAnimationFadeIn = -1f;
	private float timeOfAnimationFadeInSkrivenaPozadina = -1f;

	/// <summary>
	/// 0.3 s, a little longer than the 0.25 s fades.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

	/// <summary>
	/// Level totals: 3 srca, 3 sidra, 9 zivotinje, 3 brodovi.
	/// </summary>
	const int UKUPAN_BROJ_SRCA = 3;
	const int UKUPAN_BROJ_SIDRA = 3;
	const int UKUPAN_BROJ_ZIVOTINJA = 9;
	const int UKUPAN_BROJ_BRODOVA = 3;

	/// <summary>
	/// Per-level counters, all starting at 0; the matching totals above cap them at 3, 3 and 9.
	/// </summary>
	int brojNadjenihPredmetaUOvomLevelu = 0;
	int brojNadjenihSrcaUOvomLevelu = 0;
	int brojAnimiranihZivotinjaUOvomLevelu = 0;
	int brojNadjenihSidraUOvomLevelu = 0;

	/// <summary>
	/// The zivotinja and brod icons mirror each other at x ±735 on y -500. Their album versions are
	/// nudged by up to 8 units (y -493 and -492, x 734).
	/// </summary>
	const float ZIVOTINJA_KOORDINATA_X = -735;
	const float ZIVOTINJA_KOORDINATA_Y = -500;
	const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
	const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;
	const float BROD_KOORDINATA_X = 735;
	const float BROD_KOORDINATA_Y = -500;
	const float ALBUM_BROD_KOORDINATA_X = 734;
	const float ALBUM_BROD_KOORDINATA_Y = -492;

	/// <summary>
	/// Same speed and zvezdica settings as BRZINA_POMERANJA_POENA and MAX_BROJ_ZVEZDICA_PO_POENU
	/// below: 1200, 100, 0.3 to 0.6.
	/// </summary>
	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

	/// <summary>
	/// Three phase lengths. Run one after another they take 0.3 + 2 + 0.3 = 2.6 s, the same split
	/// the brod phases use.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

	/// <summary>
	/// One flag per brod phase, plus otpoceloAnimiranjeBroda, all false at start.
	/// </summary>
	bool animacija1BrodovaUToku = false;
	bool animacija2BrodovaUToku = false;
	bool animacija3BrodovaUToku = false;
	bool otpoceloAnimiranjeBroda = false;

	/// <summary>
	/// One timer per brod phase, each starting at -1.
	/// </summary>
	float timeOfAnimation1Brodova = -1f;
	float timeOfAnimation2Brodova = -1f;
	float timeOfAnimation3Brodova = -1f;

	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

	/// <summary>
	/// Both labels use size 40 and share the 53 vertical offset. Only the horizontal offset
	/// differs: 190 for score, 115 for time.
	/// </summary>
	const int SCORE_VELICINA_FONTA = 40;
	const int TIME_VELICINA_FONTA = 40;

	const int SCORE_TEXT_POMERAJ_X = 190;
	const int SCORE_TEXT_POMERAJ_Y = 53;

	const int TIME_TEXT_POMERAJ_X = 115;
	const int TIME_TEXT_POMERAJ_Y = 53;

	/// <summary>
	/// At 1200 units per second, crossing the full 2048-wide canvas takes about 1.7 s.
	/// </summary>
	const float BRZINA_POMERANJA_POENA = 1200f;
	const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

	public bool animiranjePoena = false;

	public bool animiranjeScore = false;

	public bool animiranjeZvezdicaPoen = false;
	/// <summary>
	/// A 2 s run. The minimum gap of 0.003 s is ten times smaller than the usual 0.03 s step
	/// between neighbouring zvezdice.
	/// </summary>
	const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	/// <summary>
	/// Neighbouring zvezdice are offset by 20 on each axis.
	/// </summary>
	const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

	/// <summary>
	/// Starts at -1, like the other animation timers.
	/// </summary>
	private float timeOfAnimationScore = -1f;

	public GameObject slikaZaHint;
	public Button buttonZaHint;
	/// <summary>
	/// Public, so the Inspector can set this ColorBlock.
	/// </summary>
	public ColorBlock theColor;

	public GameObject[] mustraHint;

	private GameObject hintHint;

	/// <summary>
	/// With 8 zvezdice started 0.12 s apart, the last one starts 7 × 0.12 = 0.84 s after the first,
	/// on a circle of radius 50.
	/// </summary>
	const int BROJ_ZVEZDICA_ZA_HINT = 8;
	const float KASNJENJE_ZVEZDICE = 0.12f;
	const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;

	/// <summary>
	/// Index into the searched predmeti, starting at 0.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint = 0;

	/// <summary>
	/// Public and starting at 0.
	/// </summary>
	public float trenutnoVremePunjenjaHint = 0;

	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;

	/// <summary>
	/// An int literal -1 converted to float, the same starting value as the other timers.
	/// </summary>
	private float timeOfAnimationHintTotal = -1;
	public bool hintUToku = false;
	/// <summary>
	/// Three increasing durations, 2, 5 and 7 s. The 0.38 s turn time fits into the 5 s phase about
	/// 13 times.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
	const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
	const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

	public bool animiranjeNadjenogPredmeta = false;

	const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	/// <summary>
	/// Zoom runs from 1× to 2×. At 2× the visible share of the 2048×1152 canvas is 1024×576.
	/// </summary>
	const float MIN_ZUMIRANJE = 1f;
	const float MAX_ZUMIRANJE = 2f;
	/// <summary>
	/// A 150-unit margin on both axes and a shift capped at 1000.
	/// </summary>
	const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
	const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
	const float MAX_POMERAJ_JURENJA_HINTA = 1000;

	/// <summary>
	/// Unlike most timers this one has no initializer and starts at 0, not -1.
	/// </summary>
	private float timeOfAnimationZoomIn;
	/// <summary>
	/// Three public flags with similar names are declared separately; each one is stored and can be
	/// set on its own.
	/// </summary>
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;

	/// <summary>
	/// Uvecan centres for both backgrounds, stored apart from the unzoomed ones and starting at 0.
	/// </summary>
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;

	/// <summary>
	/// Current and previous mouse positions with their difference, all 0 until assigned.
	/// </summary>
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;

	/// <summary>
	/// Maximum x and y distances, starting at 0.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

	/// <summary>
	/// The leave dialog is centred on the canvas with yes and no mirrored at ±210 on y -160. Title
	/// and rows stack at 150, 30 and -30.
	/// </summary>
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210f;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;

	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210f;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

	/// <summary>
	/// 0.25 s, matching the other dialog animations.
	/// </summary>
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private float timeOfAnimationLeaveCurrentLevel = -1f;

	/// <summary>
	/// The times-up panel stacks its title and rows at y 200, 120, 60, -20 and -80, with try-again
	/// lowest at -190.
	/// </summary>
	const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
	const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;

	const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;

	const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;

	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;

	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;

	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;

	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;

	/// <summary>
	/// Starts at -1 like the other dialog timers.
	/// </summary>
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	private float timeOfAnimationTimesUp = -1f;

	/// <summary>
	/// The level-finished rows pair up left and right at x ±460 on y 65 and 5. The first row sits
	/// alone at x -210, y 125.
	/// </summary>
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;

	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;

	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;

	/// <summary>
	/// Three zvezdica slots 100 apart (x -100, 0, 100) on y -75, below the rows and above continue
	/// at -200.
	/// </summary>
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	/// <summary>
	/// Same -1 start as the other dialog timers.
	/// </summary>
	private float timeOfAnimationLevelFinished = -1f;

	/// <summary>
	/// The watch-out panel, its rows and OK share x 687. The strelica is at 697, the x of the time
	/// display, and is raised to y 420.
	/// </summary>
	const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
	const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;

	const float WATCH_OUT_OK_KOORDINATA_X = 687f;
	const float WATCH_OUT_OK_KOORDINATA_Y = -140f;

	const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

	/// <summary>
	/// Speed 10 and amplitude 20.
	/// </summary>
	const float WATCH_OUT_BRZINA_STRELICE = 10f;
	const float AMPLITUDA_STRELICE = 20f;
	/// <summary>
	/// Current strelica position, 0 until assigned.
	/// </summary>
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;

	private float timeOfAnimationStrelica = -1f;

	const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
	const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;

	const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;

	const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;

	const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;

	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	private float timeOfAnimationWatchOut = -1f;

	/// <summary>
	/// Public flag, false by default.
	/// </summary>
	public bool watchOutJeAktiviran = false;

	/// <summary>
	/// The relaxed-mode panel centres on x 517. Its toggle sits 240 to the left (277) and its last
	/// row 50 to the right (567).
	/// </summary>
	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517f;
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;

	const float RELAXED_MODE_OK_KOORDINATA_X = 517f;
	const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;

	const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277f;
	const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

	const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517f;
	const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;

	const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517f;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;

	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517f;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;

	const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517f;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;

	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517f;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;

	const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567f;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;

	/// <summary>
	/// 0.25 s with a -1 start, like the other panels.
	/// </summary>
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	private float timeOfAnimationRelaxedMode = -1f;

	/// <summary>
	/// Points text at x -220 and x 225, level-completed at x 130, all on y 125, the same row as
	/// LEVEL_FINISHED_PRVI_RED.
	/// </summary>
	const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
	const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;

	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225f;
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;

	/// <summary>
	/// All three zvezdica positions are the same point, (-200, 250).
	/// </summary>
	const float ZVEZDICA1_KOORDINATA_X = -200f;
	const float ZVEZDICA1_KOORDINATA_Y = 250f;

	const float ZVEZDICA2_KOORDINATA_X = -200f;
	const float ZVEZDICA2_KOORDINATA_Y = 250f;

	const float ZVEZDICA3_KOORDINATA_X = -200f;
	const float ZVEZDICA3_KOORDINATA_Y = 250f;

	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220f;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125f;

	/// <summary>
	/// The srca text and number share y 65 and the sidra pair y 5, matching LEVEL_FINISHED rows two
	/// to five. Text sits at x -218 and numbers at 270.
	/// </summary>
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;

	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;

	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;

	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;

	/// <summary>
	/// Alpha goes no lower than 0.5 and the path amplitude is 500. At 1.5 s each and 0.1 s apart,
	/// up to 15 zvezdice overlap.
	/// </summary>
	const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

	/// <summary>
	/// Three integer rates: 1, 4000 and 400. The second is ten times the third.
	/// </summary>
	const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	/// <summary>
	/// Scale 1.1 with alpha down to 0.5, over 0.5 s.
	/// </summary>
	const float UVECANJE_ZVEZDICE123 = 1.1f;
	const float MIN_ALPHA_ZVEZDICE123 = 0.5f;

	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

	/// <summary>
	/// The text phase lasts 1 s, twice the 0.5 s number phase and the 0.5 s phase for won zvezdice.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

	/// <summary>
	/// Level-completed totals, split into timed and relaxed parts. Only ukupanPrebaceniBrojPoena
	/// has an explicit 0, though all ints default to 0.
	/// </summary>
	int brojPoenaIgracaLevelCompleted;
	int brojPoenaIgracaLevelCompletedIzTimedMode;
	int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	int ukupanPrebaceniBrojPoena = 0;

	/// <summary>
	/// Values currently shown in score and time, kept apart from the amounts taken from each.
	/// </summary>
	int brojPoenaKojiSePrikazujuUScore;
	int vremeKojeSePrikazujeUTime;

	int brojPoenaIgracaIzScore;
	int brojPoenaIgracaIzTime;

	/// <summary>
	/// A 0.01 s threshold, a hundredth of a second. Its accumulator starts at 0.
	/// </summary>
	const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0f;

	/// <summary>
	/// Indices of the last zvezdica released from score and from time, both starting at 0.
	/// </summary>
	int indexPoslednjeIspusteneZvezdiceScore = 0;
	int indexPoslednjeIspusteneZvezdiceTime = 0;

	/// <summary>
	/// Two independent flags, both false at start.
	/// </summary>
	bool animiranjeUTokuIzScore = false;
	bool animiranjeUTokuIzTime = false;

	/// <summary>
	/// Five timers for the srca, sidra and zvezdice displays, each starting at -1.
	/// </summary>
	float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = -1f;
	float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = -1f;

	float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = -1f;
	float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = -1f;

	float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = -1f;

	/// <summary>
	/// False at start.
	/// </summary>
	bool cekamoPrikazPoena = false;

	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0;

	/// <summary>
	/// The score side allows up to 300 zvezdice and the time side 1000. Their start points equal
	/// SCORE_KOORDINATA (-697, 544) and TIME_KOORDINATA (697, 544).
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;

	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

	/// <summary>
	/// A frame count of 20000; indexZaCekanje starts at 0 below it.
	/// </summary>
	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;

	int indexZaCekanje = 0;





	/// <summary>
	/// Starts at size 0 and alpha 0 and runs 0.4 s.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
	const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

	/// <summary>
	/// Separate coordinates for the main scene and the second background.
	/// </summary>
	float klikUPraznoKoordinataX;
	float klikUPraznoKoordinataY;

	float klikUPraznoSkriveneLokacijeKoordinataX;
	float klikUPraznoSkriveneLokacijeKoordinataY;

	float timeOfAnimationKlikUPrazno = -1f;

	/// <summary>
	/// False at start.
	/// </summary>
	bool animacijaUTokuKlikUPrazno = false;

	/// <summary>
	/// Public prefab references for the Inspector. Most buttons are arrays, the single objects are
	/// not.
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
	/// Private slots for run-time objects. Many come in pairs, one plain and one for
	/// SkrivenaLokacija, each stored separately.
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
	/// Ghost and plain versions of each level-finished zvezdica are kept in separate fields.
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
	private GameObject relaxedModeToggleSkrivenaLokacija;

	/// <summary>
	/// Public UI references for the timed/relaxed choice: an image, a Toggle and a
	/// LevelTimedRelaxedModeScript.
	/// </summary>
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;

	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;

	/// <summary>
	/// OK at x 307 and text at x -332, both on y -178.
	/// </summary>
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;

	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;

	/// <summary>
	/// 0.3 s with a -1 start.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	private float timeOfAnimationLevelFinishedDobijenaSlika = -1f;

	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;

	/// <summary>
	/// After 20 s, 10 zvezdice released 0.02 s apart cover 9 × 0.02 = 0.18 s from first to last.
	/// </summary>
	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
	const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
	const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

	/// <summary>
	/// Elapsed-time accumulator starting at 0, compared with the 20 s above.
	/// </summary>
	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;






	/// <summary>
	/// Light range from 0 to 1.
	/// </summary>
	const float MAX_OSVETLJENJE = 1f;
	const float MIN_OSVETLJENJE = 0f;

	/// <summary>
	/// 450 / 20 leaves room for about 22 average-width letters.
	/// </summary>
	const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;
	const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

	/// <summary>
	/// 60 levels per map.
	/// </summary>
	const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	/// <summary>
	/// The previous and next arrows are mirrored at x ±870 on y 0, and back sits at (-5, -500).
	/// </summary>
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

	const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 15 listovi × 12 per stranica = 180, the total given here.
	/// </summary>
	const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;

	const int BROJ_ZIVOTINJA_PO_STRANICI = 12;

	const int BROJ_LISTOVA_ZIVOTINJA = 15;

	/// <summary>
	/// Names sit 140 below each picture with no horizontal offset.
	/// </summary>
	const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

	const float UVECANJE_ZIVOTINJE = 1f;

	/// <summary>
	/// The first six slots form a 2×3 block at x -640 and -260 on rows y 340, 40 and -260, 300
	/// apart.
	/// </summary>
	const int POZ_X_Z0 = -640;
	const int POZ_Y_Z0 = 340;

	const int POZ_X_Z1 = -260;
	const int POZ_Y_Z1 = 340;

	const int POZ_X_Z2 = -640;
	const int POZ_Y_Z2 = 40;

	const int POZ_X_Z3 = -260;
	const int POZ_Y_Z3 = 40;

	const int POZ_X_Z4 = -640;
	const int POZ_Y_Z4 = -260;

	const int POZ_X_Z5 = -260;
	const int POZ_Y_Z5 = -260;

	/// <summary>
	/// Slots six to eleven repeat that block on the right at x 250 and 630.
	/// </summary>
	const int POZ_X_Z6 = 250;
	const int POZ_Y_Z6 = 340;

	const int POZ_X_Z7 = 630;
	const int POZ_Y_Z7 = 340;

	const int POZ_X_Z8 = 250;
	const int POZ_Y_Z8 = 40;

	const int POZ_X_Z9 = 630;
	const int POZ_Y_Z9 = 40;

	const int POZ_X_Z10 = 250;
	const int POZ_Y_Z10 = -260;

	const int POZ_X_Z11 = 630;
	const int POZ_Y_Z11 = -260;

	/// <summary>
	/// Both start at -1, an index and a time below any valid page or elapsed time.
	/// </summary>
	int aktivnaStranicaZivotinje = -1;
	float timeOfAnimationPrikazZivotinja = -1;

	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;

	/// <summary>
	/// Private run-time copies of the zivotinje album's base, arrows and back button.
	/// </summary>
	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;

	public GameObject slikaZaIspisImenaZivotinja;







	/// <summary>
	/// 400 / 20 leaves room for about 20 letters.
	/// </summary>
	const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
	const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

	/// <summary>
	/// Same arrow and back positions as the zivotinje album: x ±870 and (-5, -500).
	/// </summary>
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

	const int BRODOVI_BACK_POZICIJA_X = -5;
	const int BRODOVI_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 5 listovi × 12 per stranica = 60, the total given here.
	/// </summary>
	const int UKUPAN_BROJ_SVIH_BRODOVA = 60;

	const int BROJ_BRODOVA_PO_STRANICI = 12;

	const int BROJ_LISTOVA_BRODOVA = 5;

	const int POMERAJ_IMENA_BRODOVA_X = 0;
	const int POMERAJ_IMENA_BRODOVA_Y = -140;

	const float UVECANJE_BRODOVA = 1f;

	/// <summary>
	/// The left 2×3 block sits at x -650 and -250 on rows y 330, 30 and -270, 300 apart. These are
	/// 10 further out and 10 lower than the zivotinje grid.
	/// </summary>
	const int POZ_X_B0 = -650;
	const int POZ_Y_B0 = 330;

	const int POZ_X_B1 = -250;
	const int POZ_Y_B1 = 330;

	const int POZ_X_B2 = -650;
	const int POZ_Y_B2 = 30;

	const int POZ_X_B3 = -250;
	const int POZ_Y_B3 = 30;

	const int POZ_X_B4 = -650;
	const int POZ_Y_B4 = -270;

	const int POZ_X_B5 = -250;
	const int POZ_Y_B5 = -270;

	/// <summary>
	/// The right block sits at x 240 and 640 on the same three rows.
	/// </summary>
	const int POZ_X_B6 = 240;
	const int POZ_Y_B6 = 330;

	const int POZ_X_B7 = 640;
	const int POZ_Y_B7 = 330;

	const int POZ_X_B8 = 240;
	const int POZ_Y_B8 = 30;

	const int POZ_X_B9 = 640;
	const int POZ_Y_B9 = 30;

	const int POZ_X_B10 = 240;
	const int POZ_Y_B10 = -270;

	const int POZ_X_B11 = 640;
	const int POZ_Y_B11 = -270;

	/// <summary>
	/// Page index and timer both start at -1, as for the zivotinje album.
	/// </summary>
	int aktivnaStranicaBrodova = -1;
	float timeOfAnimationPrikazBrodova = -1;

	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;

	/// <summary>
	/// Private run-time copies of the brodovi album's base, arrows and back button.
	/// </summary>
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;

	public GameObject slikaZaIspisImenaBrodova;
}
