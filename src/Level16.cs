/*
 * Holds the shared state of a Unity MonoBehaviour for one level screen: Inspector-assigned
 * templates and UI references, private handles for the objects made from them, and per-animation
 * timers and flags. Most members are `const` layout positions in a 2048 by 1152 space centred on
 * (0,0), where mirrored pairs such as score at x -697 and time at x 697 sit inside the ±1024 by
 * ±576 bounds. Public fields are serialized by Unity and set in the Inspector, so their values
 * come from the scene, not from this declaration. Private non-const fields start at their C#
 * defaults (0, false or null) until assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour {

	/// <summary>
	/// Being static, this value is shared by every instance and outlives a single component. Unity
	/// does not serialize static fields, so it is never filled from the Inspector.
	/// </summary>
	public static string docpath;

	//KONSTANTNE VREDNOSTI KAMERE ZA SKRIVENU POZADINU

	public Camera kameraZaSkrivenuPozadinu;
	/// <summary>
	/// 2048 by 1152 is a 16:9 area; with the origin at its centre, x runs from -1024 to 1024 and y
	/// from -576 to 576, the bounds the coordinate constants below stay within.
	/// </summary>
	public const float SIRINA_EKRANA = 2048.0f;
	public const float VISINA_EKRANA = 1152.0f;
	/// <summary>
	/// The second background is 1024 by 768, a 4:3 area half the screen's width and two thirds of
	/// its height.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768.0f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	/// <summary>
	/// x 10000 is far beyond the main area's half-width of 1024, so a view centred there cannot
	/// overlap content placed around the origin.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
	/// <summary>
	/// These public floats are serialized, so their starting value comes from the scene rather than
	/// from the constant above.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	//DEFINISANJE SLIKE ZA ISPIS PREDMETA

	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;

	//DEFINISANJE SLIKE ZA ISPIS PREOSTALOG BROJA PREDMETA

	public GameObject slikaZaIspisPreostalogBrojaPredmeta;

	//DEFINISI SLIKU ZA OSTALE TEXTOVE U LEVELU

	public GameObject slikaZaOstaleTextoveULevelu;
	/// <summary>
	/// Text components assigned in the Inspector; they stay null if the scene leaves them unset.
	/// </summary>
	public Text textScore;
	public Text textTime;

	//DEFINISANJE SLIKE ZA TEXT LEVEL COMPLETED

	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;


	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;

	//DEFINISANJE SLIKE ZA NATPISE U MENIJU U LEVELU

	public GameObject slikaZaMenijeULevelu;
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
	/// <summary>
	/// The RaycastHit2D array is private and not serialized, so it stays null until code assigns
	/// it.
	/// </summary>
	public Image[] images;
	private RaycastHit2D[] hits;

	/// <summary>
	/// A fixed byte count of 8000; any buffer sized from it has exactly this length, whatever the
	/// level count.
	/// </summary>
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	/// <summary>
	/// Equal to VISINA_EKRANA (1152) but typed as int rather than float.
	/// </summary>
	private const int VISINA_KAMERE = 1152;

	/// <summary>
	/// With UKUPAN_BROJ_LEVELA_U_MAPI at 60 further down, 120 levels split into exactly 2 groups of
	/// 60.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;

	/// <summary>
	/// The two per-picture counts add up to the total: 25 + 10 = 35.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 35;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 25;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;


	/// <summary>
	/// 15 is the sum of the per-picture counts below, 12 + 3. The separate value 6 is smaller than
	/// 15.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;


	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

	/// <summary>
	/// A fixed count of 10 rows.
	/// </summary>
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	/// <summary>
	/// Public strings, so their text comes from the Inspector, not from code here.
	/// </summary>
	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;

	//KONSTANTNE VREDNOSTI

	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;

	/// <summary>
	/// The hint pad and the hint share the point (-923, -485), which is 101 units in from the left
	/// edge (-1024) and 91 up from the bottom (-576).
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

	/// <summary>
	/// Centred horizontally at x 0 and 483 below the middle, near the bottom edge at -576.
	/// </summary>
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -485;

	/// <summary>
	/// The back and zoom controls share x 928 and stack vertically, at y -531 and -460, 71 units
	/// apart.
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = -460;


	/// <summary>
	/// Score and time mirror each other at x ±697; y 544 is 32 units below the top edge at 576.
	/// </summary>
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;

	private const int TIME_KOORDINATA_X = 697;
	private const int TIME_KOORDINATA_Y = 544;


	//------------------------------------------------------------

	private float pozadinaCentarXOsa = 0.0f;
	private float pozadinaCentarYOsa = 0.0f;

	# region NJANSA ZA SKRIVENA LOKACIJA

	/// <summary>
	/// Start at 0 like the main centres. The hidden view's camera is placed around x 10000, so
	/// these are expected to change before they matter.
	/// </summary>
	private float skrivenaPozadinaCentarXOsa = 0.0f;
	private float skrivenaPozadinaCentarYOsa = 0.0f;

	/// <summary>
	/// Despite the constant-style names these are instance fields, not const, so they start at 0
	/// and can be assigned at runtime.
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

	/// <summary>
	/// A plain instance field despite its upper-case name, 0 until set.
	/// </summary>
	float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

	/// <summary>
	/// Public and serialized, so the scene can override the false default.
	/// </summary>
	public bool skrivenaPozadinaAktivna = false;

	/// <summary>
	/// The 30-star cap fits the timing. Each star lives 1.5 s, and with the shortest gap of 0.05 s
	/// between stars about 1.5 / 0.05 = 30 can be alive at once.
	/// </summary>
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

	/// <summary>
	/// Fading begins at 1.0 s into a 1.5 s life, leaving 0.5 s to fade out.
	/// </summary>
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;

	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	/// <summary>
	/// Star scale is kept between 0.35 and 0.55.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;
	/// <summary>
	/// Distance limit of 5.0 units, measured from the mouse position.
	/// </summary>
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f;

	//ANIMACIJA IZMEDJU SEKUNDI ---> DANSENJE OKVIRA SKRIVENE POZADINE

	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// An elapsed-time counter and a wait target, both private floats starting at 0.
	/// </summary>
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;


	# endregion

	# region INICIJALNA PROMENLJIVA

	# region VREME IGRICE

	/// <summary>
	/// Remaining time is kept as both int and float. The float can hold the fractions of a second
	/// that the int cannot.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;
	/// <summary>
	/// Stored as an int, not a bool, and public, so the scene can set its starting value.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;

	/// <summary>
	/// At an average of 22 units per letter, the 420-unit name area holds about 420 / 22 ≈ 19
	/// characters.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420.0f;
	private const float PROSECNA_SIRINA_SLOVA = 22.0f;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;
	/// <summary>
	/// Each of these fades is a quarter of a second. TOTAL_TIME_OF_ANIMATION has the same 0.25
	/// value under a different name.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;
	/// <summary>
	/// 0.3 s, slightly longer than the 0.25 s fades above.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	//------------------------------------------------------------

	//KONSTANTE

	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	private const int UKUPAN_BROJ_BRODOVA = 3;

	//BROJ NADJENIH PREDMETA KOJI JE KORISCEN ZA APDEJTOVANJE PROGRESA IGRACA NA KRAJU LEVELA

	private int brojNadjenihPredmetaUOvomLevelu;

	//BROJ NADJENIH SRCA, SIDRA, ZIVOTINJA I BRODOVA

	private int brojNadjenihSrcaUOvomLevelu;


	/// <summary>
	/// Counters for one level, all starting at 0.
	/// </summary>
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;


	# endregion

	//------------------------------------------------------------

	# region ANIMACIJA NADJENOG SRCA/SIDRA U TABLI ZA NADJENE PREDMETE


	private const float ZIVOTINJA_KOORDINATA_X = -735.0f;
	private const float ZIVOTINJA_KOORDINATA_Y = -500.0f;

	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735.0f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493.0f;

	/// <summary>
	/// The ship icon and its album mirror the animal ones across x: 735 and 734 against -735.
	/// </summary>
	private const float BROD_KOORDINATA_X = 735.0f;
	private const float BROD_KOORDINATA_Y = -500.0f;

	private const float ALBUM_BROD_KOORDINATA_X = 734.0f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492.0f;

	/// <summary>
	/// At 1200 units per second, crossing the full 2048 width would take about 1.7 s.
	/// </summary>
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f;

	/// <summary>
	/// Up to 100 stars, scaled between 0.3 and 0.6.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;




	//ZIVOTINJE

	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

	//BROJEVI

	private bool animacija1BrodovaUToku = false;
	private bool animacija2BrodovaUToku = false;
	private bool animacija3BrodovaUToku = false;
	private bool otpoceloAnimiranjeBroda = false;

	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;

	/// <summary>
	/// The same 0.3 / 2.0 / 0.3 split as the animal phases, 2.6 s in total.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

	# endregion

	# region TIME/SCORE

	/// <summary>
	/// Both labels use size 40 and the same vertical offset of 53. The horizontal offsets differ:
	/// 190 for score and 115 for time.
	/// </summary>
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_TEXT_POMERAJ_X = 115;
	private const int TIME_TEXT_POMERAJ_Y = 53;

	//ANIMACIJA SCORE

	private const float BRZINA_POMERANJA_POENA = 1200.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	/// <summary>
	/// Both animation flags are public and serialized, so the scene can change their false
	/// defaults.
	/// </summary>
	private float timeOfAnimationScore;
	public bool animiranjePoena = false;
	public bool animiranjeScore = false;

	/// <summary>
	/// Same 100-star cap and 0.3–0.6 scale range as the heart/anchor stars.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	public bool animiranjeZvezdicaPoen = false;



	/// <summary>
	/// With a 0.03 s gap between neighbouring stars, a 2.0 s run releases about 2.0 / 0.03 ≈ 66
	/// stars, under the cap of 100.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	/// <summary>
	/// Stars are offset up to 20 units on each axis from the point they come from.
	/// </summary>
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;


	# endregion

	# region HINT

	/// <summary>
	/// ColorBlock is the Unity UI struct of colours a Button uses for its normal, highlighted,
	/// pressed and disabled states.
	/// </summary>
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	public ColorBlock theColor;
	public GameObject[] mustraHint;
	/// <summary>
	/// A private handle, null until assigned.
	/// </summary>
	private GameObject hintHint;






	/// <summary>
	/// Eight stars with a 0.12 s delay between them take 8 × 0.12 = 0.96 s to appear in full.
	/// Spread evenly on the 50-unit circle, they would sit 45 degrees apart.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;

	/// <summary>
	/// Public and serialized: the index and fill time can start from scene values rather than 0.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint;

	/// <summary>
	/// Start and end points, all 0 until assigned.
	/// </summary>
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;

	private float timeOfAnimationHintTotal;
	public bool hintUToku = false;

	/// <summary>
	/// The three hint durations rise from 2 to 5 to 7 seconds. Each turn takes 0.38 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;

	/// <summary>
	/// Public, so the serialized scene value replaces the false default.
	/// </summary>
	public bool animiranjeNadjenogPredmeta = false;
	# endregion

	# region ZOOM IN

	/// <summary>
	/// The zoom goes between 1x and 2x over 0.5 s. At 2x, a uniform zoom shows 1024 by 576 of the
	/// 2048 by 1152 area.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	private const float MIN_ZUMIRANJE = 1.0f;
	private const float MAX_ZUMIRANJE = 2.0f;
	/// <summary>
	/// A 150-unit margin on each axis, well inside the 1024 and 576 half-extents.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;

	/// <summary>
	/// Movement is limited to 1000 units.
	/// </summary>
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;

	//ANIMACIONE PROMENLJIVE

	private float timeOfAnimationZoomIn;


	//OSTALO


	public bool zumiranjeUkljuceno = false;
	public bool zumiranjeUkljucenoSkrivenaLokacija = false;
	public bool zumiranjeUkljucenoSkriveneLokacije = false;
	/// <summary>
	/// Zoomed-view centres for both backgrounds, 0 until assigned.
	/// </summary>
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;
	/// <summary>
	/// Current and previous mouse coordinates, with a delta pair beside them; all start at 0.
	/// </summary>
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;
	/// <summary>
	/// Limits on each axis, 0 until computed.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;





	# endregion

	# region LEAVE CURRENT LEVEL

	//KONSTANTNE VREDNOSTI

	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;

	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;

	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;

	/// <summary>
	/// Title at y 150, rows at 30 and -30 (60 apart), so the text stacks above the buttons at -160.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;

	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;

	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;




	/// <summary>
	/// Opens over a quarter of a second.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

	//VARIJABLE

	private float timeOfAnimationLeaveCurrentLevel;

	# endregion

	# region TIMES UP

	//KONSTANTNE VREDNOSTI

	//------------------

	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;

	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;

	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;

	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;

	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;

	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;

	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;





	/// <summary>
	/// Same 0.25 s as the other dialogs.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

	//VARIJABLE

	private float timeOfAnimationTimesUp;
	# endregion

	# region LEVEL FINISHED

	//KONSTANTNE VREDNOSTI

	//------------------

	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;

	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;

	//---------------------------------------

	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;

	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;

	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;

	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;

	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;






	/// <summary>
	/// Three stars sit 100 apart on one row at y -75: x -100, 0 and 100.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

	/// <summary>
	/// Same 0.25 s opening time.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

	//VARIJABLE

	private float timeOfAnimationLevelFinished;


	# endregion

	# region WATCH OUT

	//KONSTANTNE VREDNOSTI

	//--------------------

	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;

	private const float WATCH_OUT_OK_KOORDINATA_X = 687;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140;

	/// <summary>
	/// The arrow's x of 697 matches TIME_KOORDINATA_X. Its y of 420 is 124 below the time display's
	/// 544.
	/// </summary>
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;

	/// <summary>
	/// Speed 10 and amplitude 20 for the arrow's motion. The arrow keeps a current position and its
	/// own timer.
	/// </summary>
	private const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
	private const float AMPLITUDA_STRELICE = 20.0f;

	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;

	/// <summary>
	/// Title at 240, rows at 160, 100, 40 and -20, 60 apart, all at x 687; OK is below them at
	/// -140.
	/// </summary>
	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;

	//------------

	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;

	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;

	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;

	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;









	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

	//VARIJABLE

	private float timeOfAnimationWatchOut;
	/// <summary>
	/// Public and serialized, so the scene decides the starting value.
	/// </summary>
	public bool watchOutJeAktiviran = false;


	# endregion

	# region RELAXED MODE

	//KONSTANTNE VREDNOSTI

	//--------------------

	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;

	private const float RELAXED_MODE_OK_KOORDINATA_X = 517;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;

	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;


	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;

	//-------------

	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;

	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;

	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;

	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;

	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;











	/// <summary>
	/// Same 0.25 s as the other dialogs.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

	//VARIJABLE

	private float timeOfAnimationRelaxedMode;


	# endregion



	# region LEVEL COMPLETED

	//KONSTANTNE VREDNOSTI

	//--------------------

	private const float LEVEL_COMPLETED_KOORDINATA_X = 130;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;

	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

	/// <summary>
	/// All three stars start from the same point (-200, 250).
	/// </summary>
	private const float ZVEZDICA1_KOORDINATA_X = -200;
	private const float ZVEZDICA1_KOORDINATA_Y = 250;

	private const float ZVEZDICA2_KOORDINATA_X = -200;
	private const float ZVEZDICA2_KOORDINATA_Y = 250;

	private const float ZVEZDICA3_KOORDINATA_X = -200;
	private const float ZVEZDICA3_KOORDINATA_Y = 250;

	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;


	/// <summary>
	/// The heart and anchor rows each pair a label at x -218 with a number at 270. They sit on y 65
	/// and 5, 60 apart.
	/// </summary>
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

	//ZVEZDICE

	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	/// <summary>
	/// The two step sizes have a ratio of 4000 / 400 = 10 points for each unit of time.
	/// </summary>
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;


	/// <summary>
	/// Stars grow to 1.1 times their size, fade down to 0.5 alpha, and take 0.5 s.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;


	# region NJANSA ZA LEVEL COMPLETED

	//PRIKAZ BROJA NADJENIH PREDMETA DOBIJENIH I OD PREKRSENOG VREMENA (TIMED MODE JE UKLJUCEN)

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;


	# endregion








	//BROJEVI

	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	private int ukupanPrebaceniBrojPoena;

	/// <summary>
	/// Shown and source values for score and time, separate ints so the display can differ from the
	/// source while it counts.
	/// </summary>
	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;
	/// <summary>
	/// A minimum of 0.01 s between steps allows at most 100 steps per second, whatever the frame
	/// rate.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	/// <summary>
	/// Indices of the last released star on each side, starting at 0.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;
	/// <summary>
	/// Per-label timers for the heart, anchor and star displays, all starting at 0.
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	private bool cekamoPrikazPoena = false;
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	/// <summary>
	/// Up to 300 stars come from score and 1000 from time. Their start points equal
	/// SCORE_KOORDINATA and TIME_KOORDINATA.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;

	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

	/// <summary>
	/// A cap of 20000 frames; at 60 frames per second that is about 333 s.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;

	# endregion

	# region KLIK U PRAZNO

	/// <summary>
	/// The effect grows from size 0 and alpha 0 over 0.4 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;

	/// <summary>
	/// Separate points for the main view and the hidden view, since the hidden view sits far from
	/// the origin.
	/// </summary>
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;

	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;

	private float timeOfAnimationKlikUPrazno;
	private bool animacijaUTokuKlikUPrazno = false;

	# endregion

	# endregion

	//OBJEKTI KOJI SE CLONE-UJU (PROTOTYPE)

	public GameObject mustraPozadina;

	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;

	/// <summary>
	/// An array for the port and a single object for its stars.
	/// </summary>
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

	/// <summary>
	/// Three circle templates: a general one and one each for heart and anchor.
	/// </summary>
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

	//OBJEKTI KOJI SE CUVAJU

	//SITNE GLUPOSTII
	private GameObject pozadina;
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta;

	//NJANSE ZA SKRIVENA LOKACIJA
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

	//LEAVE CURRENT LEVEL
	private GameObject leaveCurrentLevelPozadina;
	/// <summary>
	/// Each dialog has a second handle with the SkrivenaLokacija suffix, pairing a main-view copy
	/// with a hidden-view copy.
	/// </summary>
	private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelYesSkrivenaLokacija;
	private GameObject leaveCurrentLevelNo;
	private GameObject leaveCurrentLevelNoSkrivenaLokacija;

	//TIMES UP
	private GameObject timesUpPozadina;
	private GameObject timesUpPozadinaSkrivenaLokacija;
	private GameObject timesUpTryAgain;
	private GameObject timesUpTryAgainSkrivenaLokacija;

	//LEVEL FINISHED
	private GameObject levelFinishedPozadina;
	/// <summary>
	/// Each star has a Ghost handle next to the normal one, giving two objects per star.
	/// </summary>
	private GameObject levelFinishedZvezdicaPredmetiGhost;
	private GameObject levelFinishedZvezdicaSrceGhost;
	private GameObject levelFinishedZvezdicaSidroGhost;
	private GameObject levelFinishedZvezdicaPredmeti;
	private GameObject levelFinishedZvezdicaSrce;
	private GameObject levelFinishedZvezdicaSidro;
	private GameObject levelFinishedContinue;

	//WATCH OUT 
	private GameObject watchOutPozadina;
	private GameObject watchOutPozadinaSkrivenaLokacija;
	private GameObject watchOutOK;
	private GameObject watchOutOKSkrivenaLokacija;
	private GameObject watchOutStrelica;
	private GameObject watchOutStrelicaSkrivenaLokacija;

	//RELAXED MODE
	private GameObject relaxedModePozadina;
	private GameObject relaxedModePozadinaSkrivenaLokacija;
	private GameObject relaxedModeOK;
	private GameObject relaxedModeOKSkrivenaLokacija;
	
	/// <summary>
	/// Only the toggle has a hidden-view handle here. The Toggle and LevelTimedRelaxedModeScript
	/// come from the Inspector.
	/// </summary>
	private GameObject relaxedModeToggleSkrivenaLokacija;
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

	//KLIK U PRAZNO
	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;

	//------------------------------------------------------------

	# region STVARI ZA PRIKAZ DOBIJENE SLIKE NA KRAJU LEVELA

	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;

	/// <summary>
	/// OK (x 307) and the text (x -332) share one row at y -178.
	/// </summary>
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

	/// <summary>
	/// Zooms in or out over 0.3 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

	/// <summary>
	/// The template arrays are public, while the created panel and OK stay private and null until
	/// made.
	/// </summary>
	private float timeOfAnimationLevelFinishedDobijenaSlika;

	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;


	# endregion

	//------------------------------------------------------------

	# region PERIODICNO PRIKAZIVANJE SKRIVENE POZADINE

	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

	/// <summary>
	/// Brightness is bounded between 0.0 and 1.0.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1.0f;
	private const float MIN_OSVETLJENJE = 0.0f;

	# endregion

	//------------------------------------------------------------

	# region PRIKAZ ZIVOTINJA

	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450.0f;
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	/// <summary>
	/// Previous and next arrows mirror each other at x ±870 on the middle line. Back sits at (-5,
	/// -500), near the bottom.
	/// </summary>
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 180 animals at 12 per page give 180 / 12 = 15 pages, which matches BROJ_LISTOVA_ZIVOTINJA.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_ZIVOTINJA = 15;

	/// <summary>
	/// Names sit 140 below their picture, with no horizontal shift.
	/// </summary>
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

	private const float UVECANJE_ZIVOTINJE = 1.0f;

	/// <summary>
	/// The twelve slots form two blocks of two columns by three rows. Slots 0–5 use x -640 and
	/// -260, slots 6–11 use x 250 and 630, and rows are 300 apart at y 340, 40 and -260.
	/// </summary>
	private const int POZ_X_Z0 = -640;
	private const int POZ_Y_Z0 = 340;
	private const int POZ_X_Z1 = -260;
	private const int POZ_Y_Z1 = 340;
	private const int POZ_X_Z2 = -640;
	private const int POZ_Y_Z2 = 40;
	private const int POZ_X_Z3 = -260;
	private const int POZ_Y_Z3 = 40;
	private const int POZ_X_Z4 = -640;
	private const int POZ_Y_Z4 = -260;
	private const int POZ_X_Z5 = -260;
	private const int POZ_Y_Z5 = -260;
	private const int POZ_X_Z6 = 250;
	private const int POZ_Y_Z6 = 340;
	private const int POZ_X_Z7 = 630;
	private const int POZ_Y_Z7 = 340;
	private const int POZ_X_Z8 = 250;
	private const int POZ_Y_Z8 = 40;
	private const int POZ_X_Z9 = 630;
	private const int POZ_Y_Z9 = 40;
	private const int POZ_X_Z10 = 250;
	private const int POZ_Y_Z10 = -260;
	private const int POZ_X_Z11 = 630;
	private const int POZ_Y_Z11 = -260;

	/// <summary>
	/// Page index and timer, both 0 until set.
	/// </summary>
	private int aktivnaStranicaZivotinje;
	private float timeOfAnimationPrikazZivotinja;

	/// <summary>
	/// Templates for the animal page; the arrays give variants of arrows, back button, pictures and
	/// silhouettes.
	/// </summary>
	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;

	/// <summary>
	/// Private handles for the created page controls, null until made.
	/// </summary>
	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;

	public GameObject slikaZaIspisImenaZivotinja;

	# endregion

	//------------------------------------------------------------

	# region PRIKAZ BRODOVA

	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

	/// <summary>
	/// Arrows and back button use the same positions as the animal page: x ±870 and (-5, -500).
	/// </summary>
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;

	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_BRODOVA = 5;

	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;

	private const float UVECANJE_BRODOVA = 1.0f;

	/// <summary>
	/// Ship slots follow the animal grid shifted slightly. The x values are -650, -250, 240 and
	/// 640, and the rows sit at y 330, 30 and -270, 300 apart.
	/// </summary>
	private const int POZ_X_B0 = -650;
	private const int POZ_Y_B0 = 330;
	private const int POZ_X_B1 = -250;
	private const int POZ_Y_B1 = 330;
	private const int POZ_X_B2 = -650;
	private const int POZ_Y_B2 = 30;
	private const int POZ_X_B3 = -250;
	private const int POZ_Y_B3 = 30;
	private const int POZ_X_B4 = -650;
	private const int POZ_Y_B4 = -270;
	private const int POZ_X_B5 = -250;
	private const int POZ_Y_B5 = -270;
	private const int POZ_X_B6 = 240;
	private const int POZ_Y_B6 = 330;
	private const int POZ_X_B7 = 640;
	private const int POZ_Y_B7 = 330;
	private const int POZ_X_B8 = 240;
	private const int POZ_Y_B8 = 30;
	private const int POZ_X_B9 = 640;
	private const int POZ_Y_B9 = 30;
	private const int POZ_X_B10 = 240;
	private const int POZ_Y_B10 = -270;
	private const int POZ_X_B11 = 640;
	private const int POZ_Y_B11 = -270;

	/// <summary>
	/// Page index and timer for ships, both 0 until set.
	/// </summary>
	private int aktivnaStranicaBrodova;
	private float timeOfAnimationPrikazBrodova;

	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;

	/// <summary>
	/// Created handles for the ship page, null until made.
	/// </summary>
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;

	public GameObject slikaZaIspisImenaBrodova;

	# endregion
}
