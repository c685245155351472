using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
{
	// ZA CEO PROJEKAT

	// Za slobodno pretrazivanje ovog projekta te poziv Scene-e, omogucimo path ka root folderu
	public static string docpath;

	//==============================================================================================
	// ZA LEVEL SELECT MAPU GLAVNI LEVEL
	//==============================================================================================

	// *** NOTE ***: Za skrivenu lokaciju
	/// <summary>
	/// This camera renders the hidden background into a small viewport over the port. InitLevel and
	/// UgasiSkrivenuKameru both leave that viewport at zero size.
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;

	// Dimenzije ekrana
	public const float SIRINA_EKRANA = 2048f;
	/// <summary>
	/// 2048 x 1152 is a 16:9 reference screen. Half-extents are 1024 and 576, and the edge
	/// distances used by the hint-chasing limits are measured from those.
	/// </summary>
	public const float VISINA_EKRANA = 1152f;
	/// <summary>
	/// The hidden background is 1024 x 768, a 4:3 picture exactly half the screen width. At its
	/// centre it leaves 512 px of main screen on each side.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024f;

	// Pozicije za kameru za skrivenu pozadinu
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
	/// <summary>
	/// Only X moves the hidden-background camera away from the main scene. Y stays 0, so both
	/// scenes share the same vertical coordinates.
	/// </summary>
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;

	// Trenutna pozicija x/y za kameru za skrivenu pozadinu
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	// Gameobject-i
	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	public GameObject slikaZaOstaleTextoveULevelu;

	// Score
	public Text textScore;

	// Time
	public Text textTime;

	// Level completed tekstovi
	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;

	// Meniji ostali (Leave current level, Times up, Level finished, Watch out, Relaxed Mode, Level Completed Sve)
	public GameObject slikaZaMenijeULevelu;
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
	public Image[] images;

	/// <summary>
	/// Reused hit buffer for 2D raycasts.
	/// </summary>
	private RaycastHit2D[] hits;

	// ------------------------------------
	// KONSTANTE
	// ------------------------------------

	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	/// <summary>
	/// Same value as VISINA_EKRANA but an int. The centre formula in the comment below mixes it
	/// with SIRINA_EKRANA, so keep the two heights equal.
	/// </summary>
	private const int VISINA_KAMERE = 1152;

	/// <summary>
	/// 120 levels in total, twice UKUPAN_BROJ_LEVELA_U_MAPI (60).
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;
	private const int UKUPAN_BROJ_PREDMETA = 40;
	/// <summary>
	/// The main picture and the second picture together hold 30 + 10 = 40 items, which must equal
	/// UKUPAN_BROJ_PREDMETA.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	/// <summary>
	/// Part of the 30 + 10 split that must add up to UKUPAN_BROJ_PREDMETA.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	/// <summary>
	/// 12 searched items in the main picture plus 3 in the second make the 15 in
	/// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE. Keep the sum in step.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	/// <summary>
	/// Second half of the 12 + 3 = 15 split of searched items.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	// -----

	// Za string za ispis "YOU GOT A PICTURE"
	public string stringZaIspisYouGotAPicture;

	// Za stringove za ispis OFF i prikaz kose crte za broj predmeta
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;

	public string stringTimeDveTacke;

	// Za RELAXED MODE
	public string stringRELAXED;

	// Za ITEMS u levelu
	public string stringITEMS;

	//**************************************************************************
	// KOORDINATE
	//**************************************************************************

	// Koordinate za pozadinu levela
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;

	// Koordinate za podlogu za hint
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	/// <summary>
	/// Same point as the hint button, so the backing plate stays centred under it. Move both pairs
	/// together.
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

	// Koordinate za podlogu za prikaz predmeta
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	/// <summary>
	/// Item strip centre, 93 px above the bottom edge at -576.
	/// </summary>
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

	// Koordinate za hint button
	private const int HINT_KOORDINATA_X = -923;
	/// <summary>
	/// Must equal the hint backing coordinates above.
	/// </summary>
	private const int HINT_KOORDINATA_Y = -485;

	// Koordinate za Back to Main Menu
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	/// <summary>
	/// Back and zoom share x 928, 96 px inside the right edge at 1024, and are stacked 71 px apart
	/// vertically.
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

	// Koordinate za Zoom In
	private const int ZOOM_IN_KOORDINATA_X = 928;
	/// <summary>
	/// Stacked above the back button in the same column.
	/// </summary>
	private const int ZOOM_IN_KOORDINATA_Y = -460;

	// Koordinate za Score
	private const int SCORE_KOORDINATA_X = -697;
	/// <summary>
	/// Score and time sit mirror-symmetric at x = ±697. Y 544 is 32 px below the top edge at 576.
	/// </summary>
	private const int SCORE_KOORDINATA_Y = 544;

	// Koordinate za Time
	private const int TIME_KOORDINATA_X = 697;
	/// <summary>
	/// Mirror of the score position. The time star origin and the watch-out arrow reuse x 697.
	/// </summary>
	private const int TIME_KOORDINATA_Y = 544;

	//**************************************************************************
	//**************************************************************************
	//**************************************************************************

	// Pozicionu za koje se pobrinula pozadina, odnosno dobili smo ih na sledeci nacin: 
	//					pozadinaCentarXOsa + SIRINA_EKRANA / 2
	//					pozadinaCentarYOsa + VISINA_KAMERE / 2
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;

	// Pozicija za koju se pobrinula skrivena pozadina
	private float skrivenaPozadinaCentarXOsa;
	/// <summary>
	/// The X centre starts at 0, as zoom-out sets it.
	/// </summary>
	private float skrivenaPozadinaCentarYOsa;

	// Port do skrivene pozadine konstanta
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	// Port do skrivene pozadine uvecan konstanta
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	// Port do skrivene pozadine aktuelna (trenutna) pozicija
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	// Skrivena pozadina stvarno aktuelna (trenutna) pozicija
	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;
	// Skrivena pozadina pocetna pozicija
	private float pocetnaPozicijaXSkrivenePozadine; // PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X
	private float pocetnaPozicijaYSkrivenePozadine; // PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y
	// Skrivena pozadina krajnja pozicija
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE; // skrivenaPozadinaCentarXOsa - 300

	// Kada se pokrene skriveni level sve pozicije se pomeraju za SIRINA_EKRANA 
	//		tako da ako sam I-ti objekat stavio na poziciju x=3 i y=5, tada u opstem slucaju novu poziciju ovog
	//		objekta racunam na sledeci nacin: 
	//							xNOVA = SIRINA_EKRANA + (xSTARA + rastojanjeOdCentra) = 2048 + 3 + pozadinaCentarXOsa
	//							yNOVO = yStaro + rastojanjeOdCentra = 5 + 0

	// Ovo cu zvati prvi skriveni level (tj. bice konstantna u tri skrivena okviva)

	// DA LI JE AKTIVIRAN I AKTIVAN SAM SKRIVEN PORT ?
	public bool skrivenaPozadinaAktivna;

	//________________________________________________________________________________


	// ZA ANIMACIJU: UDALJAVAJU PORT DO SKRIVENE POZADINE

	// Parametri
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
	/// <summary>
	/// Sized to match TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE divided by the minimum wait (1.5 / 0.05 =
	/// 30). Change these three values together.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f; // Koliko sekundi traje jedna zvezdica da se pojavi i udari u skrivenu pozadinu.

	// NAPOMENA: ovo VREME_KADA_POCINJE_GASENJE_ZVEZDICA_SKRIVENE_POZADINE je povezano sa MAX i MIN CEKANJE_NA_SLEDECU_ZVEZDICU 
	//				jer pre nego sto se jedna zvezdica ugasi mogu imati jos ispustanja od neke druge zvezdice koje je ispalo nakon
	//				vremena iz kog se ugasila.
	//				I obrnuto: VREME_KADA_POCINJE_GASENJE_ZVEZDICE se ubrzava u odnosu na MAX i MIN CEKANJE_NA_SLEDECU_ZVEZDICU.
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f; // Ovo se nece koristiti !

	/// <summary>
	/// With a gap of 0.05 to 0.1 s between new stars and each star living 1.5 s, about 15 to 30
	/// stars overlap on screen. The cap of 30 equals 1.5 / 0.05, so lowering the minimum wait or
	/// raising the lifetime without raising the cap will starve the animation.
	/// </summary>
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	/// <summary>
	/// Upper bound of the random wait between two hidden-background stars. Keep it at or above the
	/// minimum above.
	/// </summary>
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	/// <summary>
	/// This is the smallest scale a hidden-background star is given.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
																	 // Pocetna max udaljenost zvezdice skrivene pozadine od misa je i parametar
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false; // Ovo proveravam pri pustanju apllikacije
    private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;

	//________________________________________________________________________________

	// CLASSIC/TIMED MODE

	// Skor igraca
	private int currentPlayerBrojPoena = new int(); // == 0

	// Preostalo vreme igraca
	public int currentPlayerPreostaloVreme = new int();
	/// <summary>
	/// Float twin of currentPlayerPreostaloVreme that can hold fractions of a second the int
	/// cannot.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme;

	// Timed/relaxed mod igraca
	public int currentPlayerTimedRelaxedMode;

	//________________________________________________________________________________

	// Parametar za ispis imena predmeta (u pixelima)
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;

	/// <summary>
	/// 420 px / 22 px per letter gives about 19 letters before an item name overflows its slot.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA = 22f;

	// Standardna razmera koja uvecava sliku predmeta za koliko tipa je bas skalirana (u odnosu na poziv ispisivanja imena predmeta)
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

	// ------------------------------------

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	/// <summary>
	/// Both fade-ins and TOTAL_TIME_OF_ANIMATION are 0.25 s, so main and hidden screens appear in
	/// step.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	/// <summary>
	/// Same 0.25 s as the fade-ins above.
	/// </summary>
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;

	//------------------------------------

	// Level completed tekst - ostale poruke
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

	// Za prikaz brojaca od 0 do 3 za sva srca
	private const int UKUPAN_BROJ_SRCA = 3;
	// Za prikaz brojaca od 0 do 3 za sva sidra
	private const int UKUPAN_BROJ_SIDRA = 3;
	// Za prikaz brojaca od 0 do 9 za sve zivotinje
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	// Za prikaz brojaca od 0 do 3 za sve brodove
	private const int UKUPAN_BROJ_BRODOVA = 3;

	// Broj pronadjenih predmeta (od 0 do 40) u ovom levelu
	private int brojNadjenihPredmetaUOvomLevelu;
	// Broj nadjenih srca (od 0 do 3) u ovom levelu
	private int brojNadjenihSrcaUOvomLevelu;
	// Broj animiranih zivotinja (od 0 do 9) u ovom levelu
	private int brojAnimiranihZivotinjaUOvomLevelu;
	// Broj nadjenih sidra (od 0 do 3) u ovom levelu
	private int brojNadjenihSidraUOvomLevelu;

	//-------------------------------------

	// Koordinate za zivotinja animaciju
	private const float ZIVOTINJA_KOORDINATA_X = -735f;
	/// <summary>
	/// The animal in the level and in the album differ by only 7 px in Y. The animation lands
	/// almost exactly on the album icon.
	/// </summary>
	private const float ZIVOTINJA_KOORDINATA_Y = -500f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	/// <summary>
	/// Album animal target. Keep it near the in-level animal point above.
	/// </summary>
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;

	// Koordinate za brodova animaciju
	private const float BROD_KOORDINATA_X = 735f;
	/// <summary>
	/// Boats mirror the animal positions at +735 on the opposite side.
	/// </summary>
	private const float BROD_KOORDINATA_Y = -500f;
	private const float ALBUM_BROD_KOORDINATA_X = 734f;
	/// <summary>
	/// Album boat target, offset by 1 px in X and 8 px in Y from the in-level boat.
	/// </summary>
	private const float ALBUM_BROD_KOORDINATA_Y = -492f;

	// Brzina pomeranja poena (srce ikonice i sidro ikonice)
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
	// Broj zvezdica koje izlaze iz level_completed_poen srce i sidro animacije
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	// Scale od zvezdica koje izlaze iz level_completed_poen srce i sidro animacije (veliki i mali broj)
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

	// Animacije za animaciju zivotinja
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f; // 1 zivotinja ide levo desno
	/// <summary>
	/// The middle animation lasts 2 s, about seven times the 0.3 s of phases 1 and 3.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f; // 2 zivotinja ide na gore skace 3 puta a zatim tone
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f; //3 animacija ide desno levo desno

	// Za animaciju brodova - brodovi
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	private bool otpoceloAnimiranjeBroda;

	// Za animaciju brodova
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;

	// Animacije za animaciju brodova
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f; // 1 brod ide levo desno
	/// <summary>
	/// Same 0.3 / 2 / 0.3 s pattern as the animal phases.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f; // 2 brod ide na gore skace 3 puta a zatim tone
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f; //3 animacija ide desno levo desno

	//--------------------------------------

	// Velicina fonta za score i time
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;

	// Pozicija za ispis poena u score-u
	private const int SCORE_TEXT_POMERAJ_X = 190;
	/// <summary>
	/// The score and time digits share a 53 px drop. X differs (190 vs 115) because the boxes'
	/// labels differ.
	/// </summary>
	private const int SCORE_TEXT_POMERAJ_Y = 53;

	// Pozicija za ispis broja preostalog vremena u time-u
	private const int TIME_TEXT_POMERAJ_X = 115;
	/// <summary>
	/// Same 53 px drop as the score digits.
	/// </summary>
	private const int TIME_TEXT_POMERAJ_Y = 53;

	// Parametri za animaciju poena
	private const float BRZINA_POMERANJA_POENA = 1200f;
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	// Broj zvezdica koje izlaze iz score animacije
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

	// Za animaciju poena - score ili time (u toku su)
	public bool animiranjePoena = false;
	public bool animiranjeScore = false;
	public bool animiranjeZvezdicaPoen = false;
	private float timeOfAnimationScore = 0.0f;


	//______________________________________________________------_________________________________________________________

	// Hint parametri
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f; // Po dogovoru 2-3s, tj. od 0.03 to 070
																// Ovde je situacija drugacija jer imamo i ispustanje score i time, pa cemo da

	// eliminisemo ovu pauzu izmedju zvezdica da ni ne postoji
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	/// <summary>
	/// Ten times the minimum pause above. With a 2 s fall window this gives about 66 stars at the
	/// nominal spacing.
	/// </summary>
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

	// Za animaciju zvezdica score/time

	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

	// Brzina padanja zvezdica poena score/time
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

	// Slika za hint
	public GameObject slikaZaHint;

	// Button za hint
	public Button buttonZaHint;
	public ColorBlock theColor;

	// Mustre za hint
	public GameObject[] mustraHint;

	private GameObject hintHint;

	// Broj zvezdica za hint
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;

	/// <summary>
	/// Stagger between successive hint stars. Multiplied by BROJ_ZVEZDICA_ZA_HINT, it must stay
	/// well under the hint phase durations below.
	/// </summary>
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	/// <summary>
	/// Eight hint stars on a 50 px circle sit 45 degrees apart. With a 0.12 s delay each, the last
	/// one starts 7 x 0.12 = 0.84 s after the first.
	/// </summary>
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f; // radijusKruga

	// Redni broj predmeta na koji pokazuje hint
	public int redniBrojPredmetaNaKojiPokazujeHint;

	// Trenutno vreme punjenja hint-a
	public float trenutnoVremePunjenjaHint;

    //___------------------------------------

    private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;

	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;
	private float timeOfAnimationHintTotal;

	// Parametri
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
	/// <summary>
	/// The hint phases last 2, 5 and 7 s. Each later phase is longer, so a phase constant shorter
	/// than the star stagger would cut stars off.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
	/// <summary>
	/// One star spin takes 0.38 s, about 13 turns in the 5 s second phase.
	/// </summary>
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	/// <summary>
	/// Longest hint phase, 7 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

	// Za hint
	public bool hintUToku = false;

	//______________________________________________________------_________________________________________________________

	// Parametri za animaciju nadjenog predmeta
	public bool animiranjeNadjenogPredmeta;

	//______________________________________________________------_________________________________________________________

	// Efektat ZOOM IN-A
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	/// <summary>
	/// Zoom runs from 1x to 2x. At 2x only 1024 x 576 of the 2048 x 1152 picture is visible, so
	/// panning must stay within ±512 / ±288 of the centre.
	/// </summary>
	private const float MIN_ZUMIRANJE = 1f;
	/// <summary>
	/// Upper zoom limit. The visible region at this zoom is half the screen on each axis.
	/// </summary>
	private const float MAX_ZUMIRANJE = 2f;
	// ---------------------------------

	// Parametri
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f; // Mislim sve one koji su udaljeni preko 150 piksela od duzi sto je otsecak od [-1024,1024], tako na primer predmeti sa udaljenoscu x = 1024+150=1174
	/// <summary>
	/// Both limits add 150 px to the half-screen extents: 1024 + 150 = 1174 on X and 576 + 150 =
	/// 726 on Y.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f; // Mislim sve one koji su udaljeni preko 150 piksela od duzi sto je otsecak od [-576,576], tako na primer predmeti sa udaljenoscu y = 576+150=726

	/// <summary>
	/// Upper bound on how far the view may move in one hint chase, in the same pixel units as the
	/// limits above.
	/// </summary>
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

	// NAPOMENA: UJEDNACEN KOD SA REFERENTNIM !!!

	// ---------------------------------

	private float timeOfAnimationZoomIn = new float();

	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;

	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;

    //*********************************************** zoom out

    private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;

	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    //______________________________________________________------_________________________________________________________

    // Za leave current level animaciju
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210f;
    /// <summary>
    /// Yes and No mirror each other at x = ±210 on the same row.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;

    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210f;
    /// <summary>
    /// Mirror of Yes. Keep both Y values equal.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

    // Koordinate na ekranu
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

    // Animacija opadanja
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    private float timeOfAnimationLeaveCurrentLevel;

    //______________________________________________________------_________________________________________________________

    // TIMES'S UP !!! ----------------------------------------------

    // Za timesUp animaciju
    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;

    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;

    // Koordinate na ekranu
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;

    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;

    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;

    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;

    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;

    // Animacija
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    private float timeOfAnimationTimesUp;

    //______________________________________________________------_________________________________________________________

    // Level finished meni koordinate
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;

    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;

    // Zvezdice
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;

    // Animacija
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    private float timeOfAnimationLevelFinished;

    //______________________________________________________------_________________________________________________________

    // Za watch out animaciju
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f; // ------->                          |
    /// <summary>
    /// The watch-out panel centre is 10 px left of the arrow's x (697), which matches the time
    /// display above it.
    /// </summary>
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;

    private const float WATCH_OUT_OK_KOORDINATA_X = 687f;       // ------->
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;

    // Koordinate na ekranu za strelicu
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
    /// <summary>
    /// Arrow resting point, 124 px under the time text at y 544. It bobs by AMPLITUDA_STRELICE
    /// around this value.
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

    // Animacija
    private const float WATCH_OUT_BRZINA_STRELICE = 10f;
    /// <summary>
    /// Arrow travel of ±20 px, so its Y spans 400 to 440. Larger values push it into the time box
    /// at 544.
    /// </summary>
    private const float AMPLITUDA_STRELICE = 20f;
    /// <summary>
    /// Running arrow position, recomputed from the rest point plus the oscillation.
    /// </summary>
    private float trenutnaPozicijaXWatchOutStrelica;
    private float trenutnaPozicijaYWatchOutStrelica;
    private float timeOfAnimationStrelica;

    // Koordinate na ekranu za rekreativni mod
    private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
    private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;

    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;

    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;

    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;

    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;

    // Animacija
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
    private float timeOfAnimationWatchOut;

    public bool watchOutJeAktiviran;

    //______________________________________________________------_________________________________________________________

    // Za relaxed mode animaciju

    // Koordinate na ekranu
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;

    private const float RELAXED_MODE_OK_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;

    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277f;
    /// <summary>
    /// The toggle sits 240 px left of the panel centre (517 - 277), beside the fifth text row.
    /// </summary>
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;

    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;

    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;

    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;

    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;

    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567f;
    /// <summary>
    /// Fifth row is shifted 50 px right of the others to leave room for the toggle.
    /// </summary>
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;

    // Animacija
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    private float timeOfAnimationRelaxedMode;

    //______________________________________________________------_________________________________________________________

    // Za Level Completed (oznaka 
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
    /// <summary>
    /// The Level Completed label and the points number share y 125. The label text sits 445 px left
    /// of the number.
    /// </summary>
    private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;

    // Za text levelu score, time (pozicije su same po sebi odredjene, samo se translira tekst prema ovom poen_text iza)
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225f;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;

    // Za ispale zvezdice iz score i time (ove pozicije se menjaju)
    // * ZVEZDICA1 %*
    private const float ZVEZDICA1_KOORDINATA_X = -200f;
    /// <summary>
    /// All three star origins are equal. Moving one alone splits the animation's start point.
    /// </summary>
    private const float ZVEZDICA1_KOORDINATA_Y = 250f;
    // * ZVEZDICA2 %*
    private const float ZVEZDICA2_KOORDINATA_X = -200f;
    /// <summary>
    /// Same start point as star 1.
    /// </summary>
    private const float ZVEZDICA2_KOORDINATA_Y = 250f;
    // * ZVEZDICA3 %*
    private const float ZVEZDICA3_KOORDINATA_X = -200f;
    /// <summary>
    /// Same start point as stars 1 and 2.
    /// </summary>
    private const float ZVEZDICA3_KOORDINATA_Y = 250f;

    //-------
    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220f;
    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125f;

    // Za sledece tekstove
    // * TEXT LEVEL COMPLETED - BROJ NADJENIH SRCA - TEXT *
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;

    // * TEXT LEVEL COMPLETED - BROJ NADJENIH SRCA - BROJ *
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270f;
    /// <summary>
    /// Heart and anchor labels and counts use the same columns (-218 / 270) on rows 60 px apart.
    /// </summary>
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;

    // * TEXT LEVEL COMPLETED - BROJ NADJENIH SIDRA - TEXT *
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;

    // * TEXT LEVEL COMPLETED - BROJ NADJENIH SIDRA - BROJ *
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270f;
    /// <summary>
    /// Anchor row, 60 px below the heart row.
    /// </summary>
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;

    //------------------------------------------------------------------------
    //------------------------------------------------------------------------
    // Parametri za animaciju score i time
    // Parametri koji se uvode za upravljanje zvezdicama score i time

    // NAPOMENA: mozda bi vrednosti MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f i AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f 
    // trebalo da se promene, kao i da vreme APPEARING i vreme animacije da se promene, i da se vreme skaliranja do maksimuma izmeni
    // za slucaj timed_relaxed moda
    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
																					 // Nakon koliko se sledeca zvezdica ispusta
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

	// Broj poena koliko se kolicina sabira u score za jednu sekundu kada se prenose
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	/// <summary>
	/// Subtracted per second of transfer, 10 times VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU (4000 vs
	/// 400). Changing one alters the relative speed of score and time emptying.
	/// </summary>
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;

	/// <summary>
	/// Pairs with the 4000 above as a 10:1 ratio.
	/// </summary>
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	// Uvecanje zvezdica 1, 2, 3
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	// Minimalna vrednost alpha za zvezdice 1, 2, 3
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	// Ukupno vreme animacije za zvezdice 1, 2, 3
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    // Ukupno vreme animacije u kom se prikazuju brojevi nadjenih srca i sidra (text i broj)
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

	// Ukupno vreme animacije u kom se prikazuju brojevi osvojenih zvezdica (tim redom present i earned)
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

	// Broj poena dobijen iz score-a
	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    // Ukupan prebaceni broj poena (u score+time)
    private int ukupanPrebaceniBrojPoena;

	// Broj poena koji se prikazuju u score
	private int brojPoenaKojiSePrikazujuUScore;
	// Vreme koji se prikazuju u time
	private int vremeKojeSePrikazujeUTime;

	// Broj poena dobijen iz score i iz time
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;

	// Vreme medju frejmovima za koje se obradja jedna vrsta skorovan (bilo iz score ili iz time)
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	// Ukupno protekko vreme od prethodne obrade prebacivanja score
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

	// Indeks poslednje istpustene zvezdice (iz score ili iz time)
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;

	// ----------

	// Oznaka za uslov da se izbegne multiple updejtovanje score i time
	private bool animiranjeUTokuIzScore = false;
	private bool animiranjeUTokuIzTime = false;

	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

	// Za cekanje prikaza poena (broj nadjenih predmeta se prikazuje prvo u Time ili u Score, ovo je za broj nadjenih srca i sidra
	// - i ostalih uslova, tako da dok traje jedna animacija za prikazivanje timead ne mozemo da pocnemo
	//   animaciju za prikazivanje score-a i obrnuto)
	private bool cekamoPrikazPoena = false;
    //---------------------------------

    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	// 1 izlazi vremena koristi se za container BrojOsvojenihZvezdicaUSkoru(U vremenu)
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	/// <summary>
	/// Cap of 300 pooled score stars. A transfer that needs more has no free slot.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
	/// <summary>
	/// Star origin equals the score display position (-697, 544), so the stars leave from the score
	/// box. Keep it equal to SCORE_KOORDINATA.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;

	// 1 izlazi poena koristi se za container BrojOsvojenihZvezdicaUScore
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
	/// <summary>
	/// Star origin equals the time display position (697, 544). Keep it equal to TIME_KOORDINATA.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

	// Broj frejmova za cekanje (poen pojavljivanja - prikaza zvezdica) nakon animacije host
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;

    //______________________________________________________------_________________________________________________________

    // Klik u prazno
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    /// <summary>
    /// The empty-click mark grows from size 0 and alpha 0 over 0.4 s.
    /// </summary>
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
    // Koordinate klika u prazno u odnosu na globalne random x,y koordinate, koje se vuku iz najblizih izdvojenih predmeta od misa u trenutku klika
    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;
    // Koordinate klika u prazno u odnosu na skriveni level
    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;
    // Za animacju klik u prazno
    private float timeOfAnimationKlikUPrazno;
    private bool animacijaUTokuKlikUPrazno;

    //______________________________________________________------_________________________________________________________

    // * Mustre *

    // Veliki folder koji sadrzi sve potrebne podfoldere
    public GameObject mustraPozadina;
    public GameObject mustraPodlogaZaHint;
    public GameObject mustraPodlogaZaImenaPredmeta;

    // Port do skrivene pozadine
    public GameObject[] mustraPortDoSkrivenePozadine;
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;

    // Skrivena pozadina
    public GameObject mustraSkrivenaPozadina;
    public GameObject mustraOkvirSkrivenePozadine;

    // ZoomIn, BackToMainMenu i albumi
    public GameObject[] mustraZoomIn;
    public GameObject[] mustraBackToMainMenu;
    public GameObject[] mustraAlbumZivotinja;
    public GameObject[] mustraAlbumBrodova;

    // Predmeti
    public GameObject[] mustraPredmeti; // Odnosi se na predmete koji se pronalaze u glavnoj pozadini
    public GameObject[] mustraPredmetiCeli; // Odnosi se na predmete koji se pronalaze u skrivenoj pozadini

    public GameObject mustraPodlogaZaPrikazPredmeta; // Za crni okvir predmeta
    public GameObject mustraZvezdicaZaHint; // Za zvezdicu za hint

    // Score
    public GameObject mustraScore;

    // Time
    public GameObject mustraTime;

    // Krug za varanje
    public GameObject mustraKrugZaVaranje;
    public GameObject mustraKrugZaVaranjeSrce;
    public GameObject mustraKrugZaVaranjeSidro;

    // Prikaz poena
    public GameObject[] mustraPrikazPoena;

    // Zvezdica poen
    public GameObject mustraZvezdicaPoen;

    // Srca na mapi u praznim frame-ovima
    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo; // Odnosi se na siva srca ovde u mapi, tj. u levelu

    // Sidra na mapi u praznim frameovima
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo; // Odnosi se na siva sidra ovde u mapi, tj. u levelu

    public GameObject[] mustraPrikazSidraZaBrodove;

    // Zivotinje i brodovi na mapi u praznim frameovima
    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;

    // Leave current level meni
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;

    // Time's up
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;

    // Level finished meni
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject[] mustraLevelFinishedZvezdica;

    // ------ WATCH OUT

    // Watch out
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;

    // Relaxed mode
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK;
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

    // Zvezdica score i time
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    // Klik u prazno
    public GameObject mustraKlikUPrazno;

    // ---------------------------------

    // * GameObjects *
    // -------------------------------------------------------
    // Pozadina
    private GameObject pozadina;

    // Podloga za hint
    private GameObject podlogaZaHint;

    // Podloga za imenaPredmeta
    private GameObject podlogaZaImenaPredmeta;

    // Zoom In
    private GameObject zoomIn;
    private GameObject zoomInSkrivenaLokacija;

    // BackToMainMenu
    private GameObject backToMainMenu;
    private GameObject albumZivotinja;
    private GameObject albumBrodova;

    // Score
    private GameObject score;

    // Time
    private GameObject time;

    // Port do skrivene pozadine
    private GameObject portDoSkrivenePozadine;
    private GameObject krugZaVaranjePortaSkrivenePozadine;

    // Skrivena pozadina
    private GameObject skrivenaPozadina;
    private GameObject okvirSkrivenePozadine;

    // Leave current level meni
    private GameObject leaveCurrentLevelPozadina;
    private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
    private GameObject leaveCurrentLevelYes;
    private GameObject leaveCurrentLevelYesSkrivenaLokacija;
    private GameObject leaveCurrentLevelNo;
    private GameObject leaveCurrentLevelNoSkrivenaLokacija;

    // Time's up
    private GameObject timesUpPozadina;
    private GameObject timesUpPozadinaSkrivenaLokacija;
    private GameObject timesUpTryAgain;
    private GameObject timesUpTryAgainSkrivenaLokacija;

    // Level finished meni
    private GameObject levelFinishedPozadina;
    private GameObject levelFinishedZvezdicaPredmetiGhost;
    private GameObject levelFinishedZvezdicaSrceGhost;
    private GameObject levelFinishedZvezdicaSidroGhost;
    private GameObject levelFinishedZvezdicaPredmeti;
    private GameObject levelFinishedZvezdicaSrce;
    private GameObject levelFinishedZvezdicaSidro;
    private GameObject levelFinishedContinue;

    // Watch out
    private GameObject watchOutPozadina;
    private GameObject watchOutPozadinaSkrivenaLokacija;
    private GameObject watchOutOK;
    private GameObject watchOutOKSkrivenaLokacija;
    private GameObject watchOutStrelica;
    private GameObject watchOutStrelicaSkrivenaLokacija;

    // Relaxed mode
    private GameObject relaxedModePozadina;
    private GameObject relaxedModePozadinaSkrivenaLokacija;
    private GameObject relaxedModeOK;
    private GameObject relaxedModeOKSkrivenaLokacija;
    private GameObject relaxedModeToggleSkrivenaLokacija;

    // Time and score
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    // Klik u prazno
    private GameObject klikUPrazno;
    private GameObject klikUPraznoSkriveneLokacije;

    //______________________________________________________------_________________________________________________________

    // Sliku za prikaz
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;

    // Koordinate OK koji se nalazi u ovom meniju na kraju, koji se pojavljuje nakon sto igrac osvoji tri
    // zvezdice i dobije sliku
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
    /// <summary>
    /// OK and the caption share y -178, at x 307 and -332 on either side of the picture.
    /// </summary>
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;

    // Text koji se pojavljuje uz slicicu, koordinate
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
    /// <summary>
    /// Caption row, level with the OK button.
    /// </summary>
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;

    // Ukupno vreme animacije "zoom in out" paskocnog zumiranja / dezumiranja
    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
    private float timeOfAnimationLevelFinishedDobijenaSlika;

    // Mustre
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    // GameObject

    // Slika za prikaz slike
    private GameObject levelFinishedDobijenaSlikaPozadina;

    // OK button
    private GameObject levelFinishedDobijenaSlikaOK;

    //______________________________________________________------_________________________________________________________

    // POP UP

    // Oznaka za uslov da se izbegne multiple updejtovanje score i time
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

    // Vreme nakon sto pokazujemo skrivenu lokaciju i u trajanju jednog prikaza (nakon odredjenog vremena se gasi samo
    // pojavljivanje zvezdica skrivene lokacije, a ne i sam prikaz skrivene lokacije)
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;

    // Vreme cekanja izmedju prikaza nove zvezdice
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;

    // Broj zvezdica koje ispustamo
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    // Za tajmer
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    //______________________________________________________------_________________________________________________________


    //______________________________________________________------_________________________________________________________

    // *************************
    // MAKSIMALNO OSVETLJENJE :) 
    private const float MAX_OSVETLJENJE = 1f;
    /// <summary>
    /// Brightness is clamped between 0 and 1.
    /// </summary>
    private const float MIN_OSVETLJENJE = 0f;

    // Parametar za ispis imena predmeta (u pixelima)
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;

    // Parametar koji govori koliko u proseku piksela zauzima jedno slovo u pixelima
    // (ove vrednosti su usvojene za font_velicina za ispisivanje naslova
    // - VELICINA_FONTA_NASLOVA = 120, vrednosti cu promeniti tako da odgovaraju velicini fonta 100,
    //		buduci da cu ovako mozda postici preciznije vrednosti).
    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;

    // -------

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    //----------

    // Levels
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    // Za animaciju strelica za zivotinje
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    /// <summary>
    /// Previous and next arrows mirror at x = ±870, outside the outermost columns at ±640.
    /// </summary>
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    // za animaciju back 
    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    /// <summary>
    /// Back button 76 px above the bottom edge at -576.
    /// </summary>
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    // Informacije vezane za sve zivotinje i brodove
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    /// <summary>
    /// Must match the 12 POZ_X_Z/POZ_Y_Z slots below.
    /// </summary>
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
    /// <summary>
    /// 180 animals / 12 per page = 15 pages. Change together with the two constants above.
    /// </summary>
    private const int BROJ_LISTOVA_ZIVOTINJA = 15; // BROJ_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI
                                                   // Koordinate pomeranja naziva na ekranu
    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0; // pomeranja naziva u odnosu na zivotinjupodlogu
    /// <summary>
    /// Name sits 140 px below each animal tile, so rows 300 px apart leave 160 px for the name
    /// band.
    /// </summary>
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    // Uvelicanje zivotinje
    private const float UVECANJE_ZIVOTINJE = 1f;

    // Sve pozicije za ispis zivotinja
    // * ISPIS ZIVOTONJA - cetvrtina 0 *
    private const int POZ_X_Z0 = -640;
    /// <summary>
    /// Slots 0 to 5 fill the left block: columns -640 / -260, rows 340, 40, -260, 300 px apart.
    /// Slots 6 to 11 repeat this in the right block.
    /// </summary>
    private const int POZ_Y_Z0 = 340;
    // * POZ_X_Z1 %*
    private const int POZ_X_Z1 = -260;
    private const int POZ_Y_Z1 = 340;
    // * POZ_X_Z2 %*
    private const int POZ_X_Z2 = -640;
    private const int POZ_Y_Z2 = 40;
    // * POZ_X_Z3 %*
    private const int POZ_X_Z3 = -260;
    private const int POZ_Y_Z3 = 40;
    // * POZ_X_Z4 %*
    private const int POZ_X_Z4 = -640;
    private const int POZ_Y_Z4 = -260;
    // * POZ_X_Z5 %*
    private const int POZ_X_Z5 = -260;
    private const int POZ_Y_Z5 = -260;
    // * POZ_X_Z6 %*
    private const int POZ_X_Z6 = 250;
    /// <summary>
    /// Right block starts here with columns 250 / 630 on the same three rows.
    /// </summary>
    private const int POZ_Y_Z6 = 340;
    // * POZ_X_Z7 %*
    private const int POZ_X_Z7 = 630;
    private const int POZ_Y_Z7 = 340;
    // * POZ_X_Z8 %*
    private const int POZ_X_Z8 = 250;
    private const int POZ_Y_Z8 = 40;
    // * POZ_X_Z9 %*
    private const int POZ_X_Z9 = 630;
    private const int POZ_Y_Z9 = 40;
    // * POZ_X_Z10 %*
    private const int POZ_X_Z10 = 250;
    private const int POZ_Y_Z10 = -260;
    // * POZ_X_Z11 %*
    private const int POZ_X_Z11 = 630;
    private const int POZ_Y_Z11 = -260;

    // Koja se stranica zivotinja nalazi na aktivnoj probnoj instanci
    private int aktivnaStranicaZivotinje = 0;

    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;

    // za animaciju pojavljivanja ovih GameObjekata
    private float timeOfAnimationPrikazZivotinja = 0;

    // GameObjekti
    private GameObject podlogaZaPrikazZivotinja;
    private GameObject zivotinjeStrelicaPrevious;
    private GameObject zivotinjeStrelicaNext;
    private GameObject zivotinjeBack;

    // Slika za ispis imena predmeta
    public GameObject slikaZaIspisImenaZivotinja;

    //***********************************************************************
    //***********************************************************************
    //***********************************************************************
    //***********************************************************************

    // !!!!!!!!!!!!!!!!!!!!!!!!!!!! BRODOVI !!!!!!!!!!!!!!!!!!!!!!!!!!!!

    //***********************************************************************
    //***********************************************************************
    //***********************************************************************
    //***********************************************************************

    // Parametar za ispis imena predmeta (u pixelima)
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;

    // Parametar koji govori koliko u proseku piksela zauzima jedno slovo u pixelima
    // (ove vrednosti su usvojene za font_velicina za ispisivanje naslova
    // - VELICINA_FONTA_NASLOVA = 120, vrednosti cu promeniti tako da odgovaraju velicini fonta 100,
    //		buduci da cu ovako mozda postici preciznije vrednosti).
    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;

    // -------

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    //----------

    // Za animaciju strelica za brodove
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    /// <summary>
    /// Same ±870 mirror for the boat pages.
    /// </summary>
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    // za animaciju back 
    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;

    // Informacije vezane za sve brodovi i brodove
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    /// <summary>
    /// Must match the 12 POZ_X_B/POZ_Y_B slots below.
    /// </summary>
    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    /// <summary>
    /// 60 boats / 12 per page = 5 pages. Must follow UKUPAN_BROJ_SVIH_BRODOVA.
    /// </summary>
    private const int BROJ_LISTOVA_BRODOVA = 5; // BROJ_BRODOVA / BROJ_BRODOVA_PO_STRANICI
                                                // Koordinate pomeranja naziva na ekranu
    private const int POMERAJ_IMENA_BRODOVA_X = 0; // pomeranja naziva u odnosu na brodove podlogu
    /// <summary>
    /// Same 140 px name drop as the animals.
    /// </summary>
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    // Uvelicanje brodove
    private const float UVECANJE_BRODOVA = 1f;

    // -------

    // Sve pozicije za ispis brodova

    // * ISPIS BRODOVA - cetvrtina 0 *
    private const int POZ_X_B0 = -650;
    /// <summary>
    /// Same 2 x 3 layout as the animals but with columns -650 / -250 and 240 / 640 and rows 330 /
    /// 30 / -270.
    /// </summary>
    private const int POZ_Y_B0 = 330;
    // * POZ_X_B1 %*
    private const int POZ_X_B1 = -250;
    private const int POZ_Y_B1 = 330;
    // * POZ_X_B2 %*
    private const int POZ_X_B2 = -650;
    private const int POZ_Y_B2 = 30;
    // * POZ_X_B3 %*
    private const int POZ_X_B3 = -250;
    private const int POZ_Y_B3 = 30;
    // * POZ_X_B4 %*
    private const int POZ_X_B4 = -650;
    private const int POZ_Y_B4 = -270;
    // * POZ_X_B5 %*
    private const int POZ_X_B5 = -250;
    private const int POZ_Y_B5 = -270;
    // * POZ_X_B6 %*
    private const int POZ_X_B6 = 240;
    /// <summary>
    /// Right block of the boat grid, slots 6 to 11.
    /// </summary>
    private const int POZ_Y_B6 = 330;
    // * POZ_X_B7 %*
    private const int POZ_X_B7 = 640;
    private const int POZ_Y_B7 = 330;
    // * POZ_X_B8 %*
    private const int POZ_X_B8 = 240;
    private const int POZ_Y_B8 = 30;
    // * POZ_X_B9 %*
    private const int POZ_X_B9 = 640;
    private const int POZ_Y_B9 = 30;
    // * POZ_X_B10 %*
    private const int POZ_X_B10 = 240;
    private const int POZ_Y_B10 = -270;
    // * POZ_X_B11 %*
    private const int POZ_X_B11 = 640;
    private const int POZ_Y_B11 = -270;

    // Koja se stranica brodova nalazi na aktivnoj probnoj instanci
    private int aktivnaStranicaBrodova = 0;


    public GameObject mustraPodlogaZaPrikazBrodova;
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;
    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;

    // za animaciju pojavljivanja ovih GameObjekata
    private float timeOfAnimationPrikazBrodova = 0;

    // GameObjekti
    private GameObject podlogaZaPrikazBrodova;
    private GameObject brodoviStrelicaPrevious;
    private GameObject brodoviStrelicaNext;
    private GameObject brodoviBack;

    // Slika za ispis imena predmeta
    public GameObject slikaZaIspisImenaBrodova;

}
