/*
  Ova skripta je iskljucivo za level din_08_0.unity.
*/

using UnityEngine;

using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{
	/// <summary>
	/// Static, so a single value is shared by every Level08 instance, and the Unity Inspector does
	/// not serialize or show it, unlike the public instance fields around it.
	/// </summary>
	public static string docpath;

	/// <summary>
	/// This camera renders the hidden background, which is built around the far-off coordinates
	/// below rather than on the main screen.
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;

	/// <summary>
	/// These two values give a 16:9 screen (2048 / 1152). Every position constant in this class
	/// stays within half of them, with X in ±1024 and Y in ±576. For example, the score sits at Y =
	/// 544 and the back button at Y = -531.
	/// </summary>
	public const float SIRINA_EKRANA = 2048;
	public const float VISINA_EKRANA = 1152;

	/// <summary>
	/// The hidden background is 1024 × 768, which is 4:3. It is exactly half the screen width but
	/// only two thirds of its height, so it does not simply scale to fill the 16:9 screen.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768;
	public const float SIRINA_SKRIVENE_POZADINE = 1024;

	/// <summary>
	/// X = 10000 is far outside the ±1024 range that every main-screen constant uses. Whatever this
	/// camera frames there therefore never overlaps the main picture.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;

	/// <summary>
	/// These are public and non-const, so Unity saves their values with the scene. A value set in
	/// the Inspector is what the script starts with.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	/*
	  Slike koje preuzimamo u Unity Editor-u.
	*/
	public GameObject slikaZaIspisPredmeta;
	/// <summary>
	/// This holds the same kind of reference as slikaZaIspisPredmeta, but it is a separate
	/// Inspector slot, so each can point at its own canvas object.
	/// </summary>
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;

	public GameObject slikaZaOstaleTextoveULevelu;
	/// <summary>
	/// These Text references come from the Inspector. If one is left empty, any code that writes to
	/// it meets a null reference.
	/// </summary>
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
	/// <summary>
	/// Pairs of fields ending in SkrivenaLokacija recur throughout this class, one object or slot
	/// for the main view and one for the hidden location. A change to one member of a pair usually
	/// needs the same change to its twin.
	/// </summary>
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
	public Image[] images;

	private RaycastHit2D[] hits;

	/// <summary>
	/// This byte count is a fixed size for the player progress data.
	/// </summary>
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	const int VISINA_KAMERE = 1152;
	const int UKUPAN_BROJ_NIVOA = 120;
	const int UKUPAN_BROJ_PREDMETA = 35;
	/// <summary>
	/// 25 items in the main picture plus 10 in the second picture give the 35 in
	/// UKUPAN_BROJ_PREDMETA. If any of these three changes, the sum must still hold.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 25;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// 12 searched in the main picture plus 3 in the second give the 15 searched in total. This
	/// split mirrors the 25 + 10 split of all items above.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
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

	//
	// Sirina ekrana je 2048px i visina ekrana je 1152px.
	//

	const int POZADINA_KOORDINATA_X = 0;
	const int POZADINA_KOORDINATA_Y = 0;

	/// <summary>
	/// The hint backing is placed at the lower-left of the screen. HINT_KOORDINATA_Y is defined
	/// from this Y, so moving the backing vertically moves the hint with it.
	/// </summary>
	const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

	const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

	/// <summary>
	/// The hint X is written out separately (-923) rather than taken from the backing's X. Only the
	/// Y follows the backing automatically.
	/// </summary>
	const int HINT_KOORDINATA_X = -923;
	const int HINT_KOORDINATA_Y = PODLOGA_ZA_HINT_KOORDINATA_Y;

	/// <summary>
	/// The back-to-menu button and the zoom button share X = 928 and are stacked 71 px apart (-531
	/// and -460) near the lower-right corner.
	/// </summary>
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

	const int ZOOM_IN_KOORDINATA_X = 928;
	const int ZOOM_IN_KOORDINATA_Y = -460;

	/// <summary>
	/// Score and time are mirrored across X = 0 (-697 and 697). TIME_KOORDINATA_Y reuses this Y, so
	/// both displays move up or down together.
	/// </summary>
	const int SCORE_KOORDINATA_X = -697;
	const int SCORE_KOORDINATA_Y = 544;

	const int TIME_KOORDINATA_X = 697;
	const int TIME_KOORDINATA_Y = SCORE_KOORDINATA_Y;

	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;

	/// <summary>
	/// These are upper-case like constants but declared as mutable private floats, so their values
	/// come from assignments elsewhere in the class rather than from initializers.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

	/// <summary>
	/// The second field on this line has no modifier, and class members default to private in C#,
	/// so it is just as private as the first.
	/// </summary>
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine; float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;

	/// <summary>
	/// Only an X end position is declared, with no Y counterpart next to it.
	/// </summary>
	private float pocetnaPozicijaXSkrivenePozadine;
	private float pocetnaPozicijaYSkrivenePozadine;
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

	public bool skrivenaPozadinaAktivna;

	/// <summary>
	/// The spawn settings limit hidden-background stars to 30. At the fastest spawn gap of 0.05 s
	/// and a 1.5 s lifetime, exactly 1.5 / 0.05 = 30 stars can be alive at once.
	/// </summary>
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f; //koliko zvezdice zive?
	/// <summary>
	/// Fading starts 1.0 s into a star's 1.5 s life, leaving the last 0.5 s for the fade.
	/// </summary>
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;

	/// <summary>
	/// The gap to the next star is bounded by 0.05 s and 0.1 s, which is 10 to 20 stars per second.
	/// </summary>
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	/// <summary>
	/// Star scale stays between 35% and 55% of the star pattern's size.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2;

	/// <summary>
	/// A new star starts within 5 px of the mouse position.
	/// </summary>
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f; //5px

	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;

	/// <summary>
	/// By these values about 420 / 22 ≈ 19 letters of average width fit in the item-name area.
	/// Animal names get 450 / 20 = 22.5 and ship names 400 / 20 = 20.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;

	private const float PROSECNA_SIRINA_SLOVA = 22;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1;

	/// <summary>
	/// Several fades and overlays below share the same 0.25 s duration. Each has its own constant,
	/// so one can be retuned without affecting the others.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;

	/// <summary>
	/// The score is private, while remaining time is public in both int and float form. Code that
	/// changes one form of the time must keep the other in step.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;

	/// <summary>
	/// The timed/relaxed mode is kept as an int rather than a bool or enum.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;

	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

	/// <summary>
	/// Each level has 3 hearts, 3 anchors and 3 ships to find. The per-level counters below are
	/// compared against these totals.
	/// </summary>
	const int UKUPAN_BROJ_SRCA = 3;
	const int UKUPAN_BROJ_SIDRA = 3;
	const int UKUPAN_BROJ_ZIVOTINJA = 9;
	const int UKUPAN_BROJ_BRODOVA = 3;

	/// <summary>
	/// Per-level counters. They count within this level only and sit next to the fixed totals
	/// above.
	/// </summary>
	private int brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;

	/// <summary>
	/// The animal icon and the ship icon are mirrored across X = 0 (-735 and 735) at the same Y of
	/// -500.
	/// </summary>
	const float ZIVOTINJA_KOORDINATA_X = -735;
	const float ZIVOTINJA_KOORDINATA_Y = -500;

	/// <summary>
	/// The album button sits 7 px above the animal icon (-493 against -500) at the same X.
	/// </summary>
	const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
	const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

	/// <summary>
	/// The ship album button is offset from the ship icon by 1 px in X and 8 px in Y (734, -492
	/// against 735, -500).
	/// </summary>
	const float BROD_KOORDINATA_X = 735;
	const float BROD_KOORDINATA_Y = -500;

	const float ALBUM_BROD_KOORDINATA_X = 734;
	const float ALBUM_BROD_KOORDINATA_Y = -492;

	/// <summary>
	/// This has the same value, 1200, as BRZINA_POMERANJA_POENA, but it is a separate constant, so
	/// the heart/anchor point flight can be tuned on its own.
	/// </summary>
	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200; //brzina kojom idu svi poeni

	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f; //od 30% do 60% velicine

	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

	/// <summary>
	/// The ship animation runs in three phases, each with its own flag, timer and duration (0.3 s,
	/// 2 s, 0.3 s). These match the three animal durations above.
	/// </summary>
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;

	private bool otpoceloAnimiranjeBroda;

	/// <summary>
	/// Per-phase elapsed timers. Each is compared with the matching UKUPNO_VREME_ANIMIRANJA_BRODOVA
	/// constant below.
	/// </summary>
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;

	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

	const int SCORE_VELICINA_FONTA = 40;
	const int TIME_VELICINA_FONTA = 40;

	/// <summary>
	/// These offsets place the score text relative to the score object. The time text reuses the
	/// same Y offset (53) but a smaller X offset (115 against 190).
	/// </summary>
	const int SCORE_TEXT_POMERAJ_X = 190;
	const int SCORE_TEXT_POMERAJ_Y = 53;

	const int TIME_TEXT_POMERAJ_X = 115;
	const int TIME_TEXT_POMERAJ_Y = SCORE_TEXT_POMERAJ_Y;

	/// <summary>
	/// This speed and the matching limits for star count and scale repeat the heart/anchor values
	/// (1200, 100, 0.3–0.6) under separate names.
	/// </summary>
	const float BRZINA_POMERANJA_POENA = 1200.0f; //brzina kojom idu svi poeni

	/// <summary>
	/// These hold the score and time objects created at run time, as opposed to the mustraScore and
	/// mustraTime pattern references.
	/// </summary>
	private GameObject score;
	private GameObject time;

	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	// Animiranje zvezdica:
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f; //od 30% do 60% velicine

	/// <summary>
	/// Three public flags are declared together. Being public, each is saved with the scene and can
	/// be toggled from the Inspector.
	/// </summary>
	public bool animiranjePoena, animiranjeScore, animiranjeZvezdicaPoen;

	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f; //u sekundama
	/// <summary>
	/// The pause between neighbouring point stars has a floor of 0.003 s, against a nominal spacing
	/// of 0.03 s. Each new star is offset by up to 20 px on each axis from the point.
	/// </summary>
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;

	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;
	/// <summary>
	/// This is the elapsed-time counter for the score animation, whose length is
	/// UKUPNO_VREME_ANIMIRANJA_SCORE (0.5 s).
	/// </summary>
	private float timeOfAnimationScore;
	//HINT DEO:

	public GameObject slikaZaHint;

	public Button buttonZaHint;

	/// <summary>
	/// This is a public ColorBlock, the UnityEngine.UI struct for a Selectable's normal,
	/// highlighted, pressed and disabled colours.
	/// </summary>
	public ColorBlock theColor;
	//Mustre zvezdica koje ce se vrteti oko predmeta za koji smo pritisnuli hint.
	public GameObject[] mustraHint;
	/// <summary>
	/// This holds the hint object created at run time, while mustraHint holds the Inspector
	/// patterns.
	/// </summary>
	private GameObject hintHint;

	/// <summary>
	/// 8 hint stars, each 0.12 s behind the previous one, circle at a radius of 50 px. The last
	/// star starts 7 × 0.12 = 0.84 s after the first.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;

	/// <summary>
	/// This is the index of the item the hint points at. trenutnoVremePunjenjaHint holds a fill
	/// timer next to it.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint;

	/// <summary>
	/// Start and end positions of the hint, declared in pairs on single lines.
	/// </summary>
	private float pocetnaPozicijaXHint, pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint, krajnjaPozicijaYHint;

	private float timeOfAnimationHintTotal;
	public bool hintUToku;

	/// <summary>
	/// The hint phases last 2 s, 5 s and 7 s. During phase 2, 0.38 s is the time set for one star's
	/// turn.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;
	public bool animiranjeNadjenogPredmeta;

	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	/// <summary>
	/// Zoom runs between 1× and 2× over 0.5 s.
	/// </summary>
	private const float MAX_ZUMIRANJE = 2.0f;
	private const float MIN_ZUMIRANJE = 1.0f;

	/// <summary>
	/// These limits are 150 px from the screen edge on each axis, with a maximum hint chase offset
	/// of 1000 px.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;

	private float timeOfAnimationZoomIn;
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;
	/// <summary>
	/// These are the zoomed (Uvecan) centres of the main and hidden backgrounds, kept next to the
	/// unzoomed centres declared earlier.
	/// </summary>
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;

	/// <summary>
	/// Current and previous mouse positions, with their differences stored in deltaMousePosX/Y
	/// below.
	/// </summary>
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;

	private float deltaMousePosX;
	private float deltaMousePosY;

	/// <summary>
	/// The largest allowed distance on each axis from the screen centre to the object the hint
	/// points at.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;

	/// <summary>
	/// The Yes and No buttons are mirrored at ±210 on the same Y, because the No Y is defined from
	/// the Yes Y. The menu rows sit at 150, 30 and -30 above them.
	/// </summary>
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;

	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y;

	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;

	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;

	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

	/// <summary>
	/// This is the elapsed time of the leave-level dialog animation, measured against its 0.25 s
	/// duration.
	/// </summary>
	private float timeOfAnimationLeaveCurrentLevel;

	const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;

	/// <summary>
	/// The Try Again button sits at -190, below four text rows at Y = 120, 60, -20 and -80 and a
	/// title at 200, all centred on X = 0.
	/// </summary>
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;

	const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;

	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;

	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;

	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;

	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

	/// <summary>
	/// This is the elapsed time of the Time's Up dialog animation, 0.25 s long.
	/// </summary>
	private float timeOfAnimationTimesUp;

	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;

	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;

	/// <summary>
	/// The second and third rows share Y = 65 and the fourth and fifth share Y = 5, placed at X =
	/// ∓460 as two columns. The first row is at -210.
	/// </summary>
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
	/// The three level-finished stars are spaced 100 px apart (-100, 0, 100). The heart and anchor
	/// Y values are defined from the items star's Y, so all three stay on one line.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y;

	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

	private float timeOfAnimationLevelFinished;

	/// <summary>
	/// The Watch Out dialog is centred at X = 687, with its title and rows stepping down from Y =
	/// 240 in 60–80 px steps.
	/// </summary>
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;

	private const float WATCH_OUT_OK_KOORDINATA_X = 687;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140;

	/// <summary>
	/// The arrow X (697) equals TIME_KOORDINATA_X, so the arrow lines up horizontally with the time
	/// display.
	/// </summary>
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;

	/// <summary>
	/// These are a speed of 10 and an amplitude of 20 px for the moving arrow. The current arrow
	/// position and its own timer are kept in the fields below.
	/// </summary>
	private const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
	private const float AMPLITUDA_STRELICE = 20.0f;

	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;

	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;

	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;

	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;

	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;

	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

	private float timeOfAnimationWatchOut;

	public bool watchOutJeAktiviran;

	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517;
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;

	const float RELAXED_MODE_OK_KOORDINATA_X = 517;
	const float RELAXED_MODE_OK_KOORDINATA_Y = -210;

	/// <summary>
	/// The relaxed-mode toggle sits 240 px left of the dialog's centre column (277 against 517).
	/// The fifth row is shifted 50 px right (567).
	/// </summary>
	const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277;
	const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

	const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517;
	const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;

	const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;

	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;

	const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;

	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;

	const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

	private float timeOfAnimationRelaxedMode;

	/// <summary>
	/// The points row uses Y = 125, which matches LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y.
	/// </summary>
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;

	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

	private const float ZVEZDICA1_KOORDINATA_X = -200;
	private const float ZVEZDICA1_KOORDINATA_Y = 250;
	private const float ZVEZDICA2_KOORDINATA_X = -200;
	private const float ZVEZDICA2_KOORDINATA_Y = 250;
	private const float ZVEZDICA3_KOORDINATA_X = -200;
	private const float ZVEZDICA3_KOORDINATA_Y = 250;

	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;

	/// <summary>
	/// The heart and anchor rows use Y = 65 and 5, the same Y values as the second to fifth
	/// level-finished rows. The label sits at -218 and the number at 270.
	/// </summary>
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;


	/// <summary>
	/// Stars flying from score or time keep at least half their opacity and swing with a 500 px
	/// amplitude. Each lasts 1.5 s, and a new one is released every 0.1 s.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	/// <summary>
	/// 1.1 means the scale varies by about 10% around normal. The alpha does not drop below 0.5,
	/// and one cycle takes 0.5 s.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f; //Procentualno povecanje odnosno smanjenje zvezdice.
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

	/// <summary>
	/// The heart/anchor count label animates over 1.0 s and the number over 0.5 s. The star count
	/// also uses 0.5 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

	/// <summary>
	/// The completed-level total is kept next to its two parts, points from timed mode and points
	/// from relaxed mode.
	/// </summary>
	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;

	/// <summary>
	/// This is the running total of points already transferred. The display copies below follow the
	/// score and time values.
	/// </summary>
	private int ukupanPrebaceniBrojPoena;

	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;

	/// <summary>
	/// A transfer step is processed only once at least 0.01 s have accumulated in
	/// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;

	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

	/// <summary>
	/// These track the index of the last star released from score and from time, with a flag for
	/// whether each stream is still running.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;

	//PRIKAZ BROJA NADJENIH PREDMETA u LEVEL COMPLETED:
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	/// <summary>
	/// Elapsed-time counters for the heart and anchor label and number animations on the
	/// level-completed panel.
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;

	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

	/// <summary>
	/// This is a bool flag about waiting for the points display.
	/// </summary>
	private bool cekamoPrikazPoena;

	/// <summary>
	/// This counts down to the next star released from the time display.
	/// </summary>
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	// Maksimalni broj zvezdica za prebacivanje iz score.
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

	/// <summary>
	/// Stars from score start exactly at the score display (-697, 544). Because these are defined
	/// from SCORE_KOORDINATA, moving the score moves the start point too.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = SCORE_KOORDINATA_X;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = SCORE_KOORDINATA_Y;

	// Maksimalni broj zvezdica za prebacivanje iz time.
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

	/// <summary>
	/// Stars from time start at (697, 544). The Y comes through the score start Y, so it follows
	/// SCORE_KOORDINATA_Y, not TIME_KOORDINATA_Y directly.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = TIME_KOORDINATA_X;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y;

	/// <summary>
	/// This is a frame limit of 20000 paired with indexZaCekanje as its counter.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;

	/// <summary>
	/// The empty-click marker grows and fades in from size 0 and alpha 0 over 0.4 s. It has
	/// separate coordinates for the main view and the hidden location.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;

	/// <summary>
	/// One position pair for the main view and one for the hidden location, so a click marker can
	/// be placed in either.
	/// </summary>
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	private float timeOfAnimationKlikUPrazno;
	private bool animacijaUTokuKlikUPrazno;

	//Komponente za objekte:
	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;

	/// <summary>
	/// These are arrays of port patterns, while the star and hidden-background patterns are single
	/// objects.
	/// </summary>
	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	public GameObject mustraSkrivenaPozadina;

	public GameObject mustraOkvirSkrivenePozadine;

	//Na pritisak, zumiranje skrivene pozadine.
	public GameObject[] mustraZoomIn;

	//Na pritisak, povratak na Main Page.
	public GameObject[] mustraBackToMainMenu;

	//Na pritisak, otvara se album zivotinja za tekuci level.
	public GameObject[] mustraAlbumZivotinja;
	//Na pritisak, otvara se album brodova za tekuci level.
	public GameObject[] mustraAlbumBrodova;

	/// <summary>
	/// These are two parallel item arrays, the item pieces and the whole items.
	/// </summary>
	public GameObject[] mustraPredmeti;
	public GameObject[] mustraPredmetiCeli;

	public GameObject mustraPodlogaZaPrikazPredmeta;
	public GameObject mustraZvezdicaZaHint;
	public GameObject mustraScore;
	public GameObject mustraTime;

	/// <summary>
	/// Three circle patterns for the port, the hearts and the anchors, each a separate Inspector
	/// slot.
	/// </summary>
	public GameObject mustraKrugZaVaranje;
	public GameObject mustraKrugZaVaranjeSrce;
	public GameObject mustraKrugZaVaranjeSidro;

	//na kraju levela, dati prikaz poena i zvezdica
	public GameObject[] mustraPrikazPoena;
	public GameObject mustraZvezdicaPoen;

	//Srca.
	public GameObject[] mustraSrce;
	/// <summary>
	/// The heart, anchor, animal and ship patterns come as arrays. The level holds 3 hearts, 3
	/// anchors, 9 animals and 3 ships.
	/// </summary>
	public GameObject[] mustraSrceCelo;
	public GameObject[] mustraSidro;
	public GameObject[] mustraSidroCelo;
	public GameObject[] mustraPrikazSidraZaBrodove; //Sidro iz animacije koje nam treba za brodove.
	public GameObject[] mustraZivotinje; //Zivotinje.
	public GameObject[] mustraBrodovi; //Brodovi.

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

	//PRIVATE INSTANTIATE OBJECTS:

	private GameObject pozadina;
	/// <summary>
	/// These fields hold objects created at run time from the mustra patterns above. They are empty
	/// until that creation runs.
	/// </summary>
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta;

	private GameObject zoomIn;
	private GameObject zoomInSkrivenaLokacija;

	private GameObject backToMainMenu;

	private GameObject albumZivotinja;
	private GameObject albumBrodova;

	private GameObject portDoSkrivenePozadine;
	private GameObject krugZaVaranjePortaSkrivenePozadine;

	private GameObject skrivenaPozadina;
	private GameObject okvirSkrivenePozadine;

	/// <summary>
	/// Each leave-level, Time's Up, Watch Out and relaxed-mode object has a SkrivenaLokacija twin,
	/// so the same dialog exists both on the main screen and at the hidden location.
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
	/// The level-finished stars come in two sets of three, Ghost and plain, for items, heart and
	/// anchor.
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
	/// These are scene references to a panel, a UI Toggle and a LevelTimedRelaxedModeScript
	/// component, all assigned in the Inspector.
	/// </summary>
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;

	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;

	/// <summary>
	/// The OK button and the "you got a picture" text share one Y (-178), since the text Y is
	/// defined from the OK Y. They sit at X = 307 and -332.
	/// </summary>
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y;

	/// <summary>
	/// The picture dialog zooms in and out over 0.3 s, with its elapsed time stored in
	/// timeOfAnimationLevelFinishedDobijenaSlika.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

	//Prikaz OK i YouGotAPicture.
	private float timeOfAnimationLevelFinishedDobijenaSlika;

	//Mustre u pozadini scene:
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	//Komponente za instancirane flat objekte:

	//Prikaz OK i YouGotAPicture.
	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;

	/// <summary>
	/// This flag and the constants below form their own star-dropping setup, separate from the
	/// hidden-background stars declared earlier.
	/// </summary>
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// The hidden background is shown after 20 s. Here 10 stars are dropped 0.02 s apart, so all 10
	/// are out within 10 × 0.02 = 0.2 s.
	/// </summary>
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

	/// <summary>
	/// Lighting runs from 0 to 1.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1.0f;
	private const float MIN_OSVETLJENJE = 0.0f;

	/// <summary>
	/// 180 animals at 12 per page give exactly 15 pages (15 × 12 = 180). Changing any of these
	/// three constants means keeping that product true.
	/// </summary>
	const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	const int BROJ_ZIVOTINJA_PO_STRANICI = 12;

	const int BROJ_LISTOVA_ZIVOTINJA = 15;

	const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

	int aktivnaStranicaZivotinje;

	const float UVECANJE_ZIVOTINJE = 1.0f;

	float timeOfAnimationPrikazZivotinja;
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450;
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	/// <summary>
	/// The 12 animal slots form two 2×3 blocks. Z0–Z5 use X = -640 and -260, Z6–Z11 use X = 250 and
	/// 630, and the rows in each block sit at Y = 340, 40 and -260, 300 px apart.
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
	/// This is the start of the right-hand block.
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
	/// The previous and next arrows are mirrored at ±870 on the same Y. The back button sits near
	/// the bottom centre at (-5, -500).
	/// </summary>
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;

	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y;
	const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

	//Mustre u pozadini scene:
	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;

	public GameObject[] mustraZivotinjeAlbum;

	//Siluete iz albuma za indeksirane zivotinje za ovaj level.
	public GameObject[] mustraZivotinjeAlbumSilueta;

	//Komponente za instancirane flat objekte:
	private GameObject podlogaZaPrikazZivotinja;
	/// <summary>
	/// These fields hold animal album objects created at run time from the mustraZivotinje
	/// patterns.
	/// </summary>
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;

	public GameObject slikaZaIspisImenaZivotinja;
	/// <summary>
	/// The ship album mirrors the animal album layout: arrows at ±870 and back at (-5, -500).
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;

	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y;
	const int BRODOVI_BACK_POZICIJA_X = -5;
	const int BRODOVI_BACK_POZICIJA_Y = -500;
	/// <summary>
	/// 60 ships at 12 per page give exactly 5 pages (5 × 12 = 60).
	/// </summary>
	const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	const int BROJ_BRODOVA_PO_STRANICI = 12;

	const int BROJ_LISTOVA_BRODOVA = 5;

	const int POMERAJ_IMENA_BRODOVA_X = 0;
	const int POMERAJ_IMENA_BRODOVA_Y = -140;

	int aktivnaStranicaBrodova;

	const float UVECANJE_BRODOVA = 1.0f;

	float timeOfAnimationPrikazBrodova;

	/// <summary>
	/// The 12 ship slots follow the animal grid shifted by about 10 px. X values are -650, -250,
	/// 240 and 640, and rows sit at Y = 330, 30 and -270. Each odd slot's Y is defined from the
	/// slot before it.
	/// </summary>
	const int POZ_X_B0 = -650;
	const int POZ_Y_B0 = 330;

	const int POZ_X_B1 = -250;
	const int POZ_Y_B1 = POZ_Y_B0;

	const int POZ_X_B2 = -650;
	const int POZ_Y_B2 = 30;

	const int POZ_X_B3 = -250;
	const int POZ_Y_B3 = POZ_Y_B2;

	const int POZ_X_B4 = -650;
	const int POZ_Y_B4 = -270;

	const int POZ_X_B5 = -250;
	const int POZ_Y_B5 = POZ_Y_B4;

	/// <summary>
	/// This is the right-hand block of ship slots.
	/// </summary>
	const int POZ_X_B6 = 240;
	const int POZ_Y_B6 = 330;

	const int POZ_X_B7 = 640;
	const int POZ_Y_B7 = POZ_Y_B6;

	const int POZ_X_B8 = 240;
	const int POZ_Y_B8 = 30;

	const int POZ_X_B9 = 640;
	const int POZ_Y_B9 = POZ_Y_B8;

	const int POZ_X_B10 = 240;
	const int POZ_Y_B10 = -270;

	const int POZ_X_B11 = 640;
	const int POZ_Y_B11 = POZ_Y_B10;

	//Mustre u pozadini scene:
	public GameObject mustraPodlogaZaPrikazBrodova;
	/// <summary>
	/// These are Inspector patterns for the ship album arrows and back button.
	/// </summary>
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;

	public GameObject[] mustraBrodoviAlbum;

	//Siluete iz albuma za indeksirane brodove za ovaj level.
	public GameObject[] mustraBrodoviAlbumSilueta;

	//Komponente za instancirane flat objekte:
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;

	/// <summary>
	/// This is the panel used to print ship names, paired with SIRINA_ZA_ISPIS_IMENA_BRODOVA (400)
	/// and PROSECNA_SIRINA_SLOVA_BRODOVA (20).
	/// </summary>
	public GameObject slikaZaIspisImenaBrodova;
}
