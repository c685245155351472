/*
 * Declares the state of the Level15 MonoBehaviour and nothing else: compile-time constants that
 * fix layout coordinates, animation durations and item counts; public fields that Unity
 * serializes, so their values and the prefab and UI references they hold come from the Inspector;
 * and private fields for positions, timers, counters and flags that start at zero, false or null.
 * Constants are inlined wherever they are used, so changing one needs a recompile but no scene
 * edit. Changing a public field's initializer does not alter values already saved in a scene or
 * prefab. Banner comments group the values by feature: hidden background, hint, zoom, the in-level
 * menus, the level-finished tally and the two albums.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
	/// <summary>
	/// Static, so one value is shared by every Level15 instance and keeps its value across scene
	/// loads within the same run; Unity does not serialize static fields, so it never appears in
	/// the Inspector and is null until code assigns it.
	/// </summary>
	public static string docpath;
	
	/// <summary>
	/// Public reference, so it is filled in the Inspector and stays null in any scene where nothing
	/// was dragged onto it.
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;
	
	/// <summary>
	/// Layout size 2048 by 1152, a 16:9 ratio (2048 / 1152 = 1.777...). These are declared float
	/// although the literals are whole numbers, so a division such as SIRINA_EKRANA / 3 gives
	/// 682.67 rather than an integer 682.
	/// </summary>
	public const float SIRINA_EKRANA = 2048;
	public const float VISINA_EKRANA = 1152;
	/// <summary>
	/// The hidden background is 1024 by 768, a 4:3 ratio, exactly half the layout width and two
	/// thirds of its height (768 / 1152 = 0.667); height is declared before width here, the reverse
	/// of the pair above.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024f;
	
	/// <summary>
	/// Every x coordinate constant in this file lies within ±1024, half of SIRINA_EKRANA, so x =
	/// 10000 is far outside the range used by the in-layout positions.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU =  0f;
	
	/// <summary>
	/// Public with no initializer, so Unity serializes them and their starting values are whatever
	/// the scene or prefab saved, 0 if nothing was set.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
	
	/// <summary>
	/// Each of these public references is null until assigned in the Inspector, and every scene
	/// using this component needs its own assignment.
	/// </summary>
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
	
	public UnityEngine.UI.Image[] images;
	/// <summary>
	/// Private and not serialized, so it is null until code assigns an array to it.
	/// </summary>
	RaycastHit2D[] hits;
	
	/// <summary>
	/// Fixed size of 8000 bytes; any progress layout stored under this count must fit within that
	/// many bytes.
	/// </summary>
	const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	/// <summary>
	/// Integer twin of VISINA_EKRANA (both 1152). Because it is int, dividing it by another int
	/// truncates: VISINA_KAMERE / 5 is 230, while VISINA_EKRANA / 5 is 230.4.
	/// </summary>
	const int VISINA_KAMERE = 1152;
	
	const int UKUPAN_BROJ_NIVOA = 120; //ovo su nivoi koji se nalaze u glavnom meniju, a ukupan broj nivoa je 120 + 60 = 180, koliko aplikacija ima u sebi

	const int UKUPAN_BROJ_PREDMETA = 40; // ovo je ukupan broj predmeta u jednom levelu
	/// <summary>
	/// The two image counts sum to UKUPAN_BROJ_PREDMETA (30 + 10 = 40); changing one of the three
	/// without the others breaks that sum.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15; // ovo je ukupan broj predmeta koji ostvaruju aktivni game play (sav ostali sadrzaj je informativni, a ovaj je u game play-u). 
	const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6; // ovo je ukupan broj predmeta koji ostvaruju aktivni game play koji mogu da se traze.
	/// <summary>
	/// 12 + 3 = 15, equal to UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE, split between the two images in
	/// the same way as the 30 and 10 above; 6 of those 15 is the smaller count above.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12; 
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3; 
	
	const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	
	
	
	/////////////////////////////////////Localizations//////////////////////////////////////////////////////
	public string stringZaIspisYouGotAPicture;
	/// <summary>
	/// Public strings with no initializer, so each one's text is what the scene or prefab saved for
	/// this component, not anything set in this declaration.
	/// </summary>
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;
	/////////////////////////////////////Localizations//////////////////////////////////////////////////////
	
	
	///////////////Koordinate objekata koji se kod svih levela pojavljuju na isti nacin i sa istom pozicijom//////////////
	const int POZADINA_KOORDINATA_X = 0; 
	/// <summary>
	/// The background sits at (0, 0), and the fixed controls below are placed relative to that
	/// point; for example, score and time mirror each other at x -697 and 697 on the same y 544.
	/// </summary>
	const int POZADINA_KOORDINATA_Y = 0;
	
	/// <summary>
	/// Same point as HINT_KOORDINATA (-923, -485), so the hint control and its base share one
	/// position; moving one without the other separates them.
	/// </summary>
	const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

	const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	
	const int HINT_KOORDINATA_X = -923;
	const int HINT_KOORDINATA_Y = -485;
	
	/// <summary>
	/// Back-to-menu and zoom share x 928 and sit 71 units apart vertically (-531 versus -460), a
	/// stacked pair on the right side, mirroring the hint at x -923 on the left.
	/// </summary>
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	
	const int ZOOM_IN_KOORDINATA_X = 928;
	const int ZOOM_IN_KOORDINATA_Y = -460;

	/// <summary>
	/// Mirror pair: score and time differ only in the sign of x. POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE
	/// and _IZ_TIME repeat exactly these two points, so moving score or time without updating those
	/// leaves the two pairs out of step.
	/// </summary>
	const int SCORE_KOORDINATA_X = -697;
	const int SCORE_KOORDINATA_Y = 544;
	
	const int TIME_KOORDINATA_X = 697;
	const int TIME_KOORDINATA_Y = 544;
	///////////////Koordinate objekata koji se kod svih levela pojavljuju na isti nacin i sa istom pozicijom//////////////
	
	
	////////////////Pozadina///////////////
	float pozadinaCentarXOsa;
	/// <summary>
	/// Private, not serialized, so 0 until assigned at run time.
	/// </summary>
	float pozadinaCentarYOsa;
	
	float skrivenaPozadinaCentarXOsa;
	float skrivenaPozadinaCentarYOsa;
	///////////////Pozadina////////////////
	
	
	//////////////ISPUSTANJE SKRIVENE POZADINE KAO KOMPENZACIJA USPEHA NA NIVOU////////////////
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	/// <summary>
	/// Capitalized like constants but declared as ordinary private floats, so they can be assigned
	/// at run time and start at 0 until then.
	/// </summary>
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
	/// A single end position on x only; there is no matching y field.
	/// </summary>
	float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	
	/// <summary>
	/// Public bool, so its starting value comes from the Inspector, false unless ticked there.
	/// </summary>
	public bool skrivenaPozadinaAktivna;
	
	/// <summary>
	/// Upper bound of 30 on speed, with 30 also the cap on star count below; the two are
	/// independent values that happen to be equal.
	/// </summary>
	const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
	const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	/// <summary>
	/// With a total life of 1.5 s and the fade starting at 1 s, 0.5 s remains between the two
	/// values; keeping VREME_KADA_POCINJE_GASENJE_ZVEZDICE below
	/// TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE keeps that span positive.
	/// </summary>
	const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
	
	/// <summary>
	/// Waits between 0.05 and 0.1 s correspond to 10 to 20 stars per second; at those rates the cap
	/// of 30 stars spans 1.5 to 3 seconds.
	/// </summary>
	const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	
	/// <summary>
	/// Scale range 0.35 to 0.55, from about a third of full size to just over half.
	/// </summary>
	const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	
	const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
	
	/// <summary>
	/// A distance of 5 units, tiny against the 2048 by 1152 layout.
	/// </summary>
	const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;
	
	/// <summary>
	/// Public, so the Inspector value is its starting value rather than false.
	/// </summary>
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	float protekloVremeOdPrethodneIspusteneZvezdice; // Za potrebe bacanja zvezdica iz porta za skrivenu pozadinu
	/// <summary>
	/// Private timer pair, both 0 at start.
	/// </summary>
	float vremeCekanjaDoNaredneZvezdice;
	//////////////ISPUSTANJE SKRIVENE POZADINE KAO KOMPENZACIJA USPEHA NA NIVOU////////////////
	
	
	/////////////TIMED I RELAXED MODE U IGRI//////////////
	int currentPlayerBrojPoena;
	/// <summary>
	/// Public int paired with the private float below: an int cannot hold fractions, so a float
	/// value of 12.7 becomes 12 under a truncating cast or 13 when rounded.
	/// </summary>
	public int currentPlayerPreostaloVreme;
	float currentPlayerFloatPreostaloVreme;
	/// <summary>
	/// Public int, so its starting value comes from the Inspector and is 0 unless set there.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;
	/////////////TIMED I RELAXED MODE U IGRI//////////////

	
	
	/////Efekat fejdovanja ispisa imena predmeta////////
	const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
	/// <summary>
	/// 420 / 22 is about 19.1, so at the average letter width the name area holds about 19
	/// characters.
	/// </summary>
	const float PROSECNA_SIRINA_SLOVA = 22f;
	/// <summary>
	/// Set to 1, which leaves any width it multiplies or divides unchanged.
	/// </summary>
	const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;
	
	/// <summary>
	/// Both fade-in durations are 0.25 s, as is TOTAL_TIME_OF_ANIMATION below; they are separate
	/// constants, so changing one does not change the others.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	
	const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	/// <summary>
	/// Private timers starting at 0.
	/// </summary>
	float timeOfAnimationFadeIn;
	float timeOfAnimationFadeInSkrivenaPozadina;
	/////Efekat fejdovanja ispisa imena predmeta///////
	
	
	//////////////////////////////////////////////POCETAK CLASS A ZA LEVEL FINISHED////////////////////////////////////////////////////////////////	
	const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	
	//Promenljive namenjene za prikaz informacija o ispisima za potrebe TimesUp prozora
	int brojNadjenihPredmetaUOvomLevelu;
	/// <summary>
	/// Private counters, all 0 when the component is created.
	/// </summary>
	int brojNadjenihSrcaUOvomLevelu;
	int brojAnimiranihZivotinjaUOvomLevelu;
	int brojNadjenihSidraUOvomLevelu;

	///Srca animacija////
	const int UKUPAN_BROJ_SRCA = 3;
	
	///Sidra animacija///
	const int UKUPAN_BROJ_SIDRA = 3;
	
	///Zivotinje animacija///
	const float ZIVOTINJA_KOORDINATA_X = -735f;
	/// <summary>
	/// Animal position (-735, -500) against the album button (-735, -493): same x, 7 units higher
	/// for the album.
	/// </summary>
	const float ZIVOTINJA_KOORDINATA_Y = -500f;
	
	const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;
	
	/// <summary>
	/// 9 here, against UKUPAN_BROJ_SVIH_ZIVOTINJA 180 in the album section; these are separate
	/// counts.
	/// </summary>
	const int UKUPAN_BROJ_ZIVOTINJA = 9;
	
	///Brodovi animacija///
	const float BROD_KOORDINATA_X = 735f;
	/// <summary>
	/// Ships mirror the animals across x: 735 versus -735 at the same y -500, while the album
	/// version moves to (734, -492), 1 unit left and 8 up.
	/// </summary>
	const float BROD_KOORDINATA_Y = -500f;
	
	const float ALBUM_BROD_KOORDINATA_X = 734f;
	const float ALBUM_BROD_KOORDINATA_Y = -492f;
	
	const int UKUPAN_BROJ_BRODOVA = 3;
	
	///Srca i sidra animacija///
	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
	/// <summary>
	/// Up to 100 stars per point, with scales from 0.3 to 0.6, so the largest star is twice the
	/// smallest; the same values are repeated in MAX_BROJ_ZVEZDICA_PO_POENU and the scale pair
	/// below.
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	
	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	
	
	//Parametri Zivotinja animiranja
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	/// <summary>
	/// The three animal phases are 0.3, 2.0 and 0.3 s, 2.6 s if played one after another; the ship
	/// phases use the same three numbers.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
	
	//Parametri Brodova animiranja
	bool animacija1BrodovaUToku;
	/// <summary>
	/// One flag and one timer per ship phase, all false or 0 at start.
	/// </summary>
	bool animacija2BrodovaUToku;
	bool animacija3BrodovaUToku;
	bool otpoceloAnimiranjeBroda;
	
	float timeOfAnimation1Brodova;
	float timeOfAnimation2Brodova;
	float timeOfAnimation3Brodova;  
	
	/// <summary>
	/// 0.3 + 2 + 0.3 = 2.6 s in total, matching the three animal phase durations.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

	
	//Parametri Score animacije
	const int SCORE_VELICINA_FONTA = 40;
	/// <summary>
	/// Score and time share font size 40.
	/// </summary>
	const int TIME_VELICINA_FONTA = 40;
	/// <summary>
	/// Score text is offset 190 on x and time text 115, both 53 on y.
	/// </summary>
	const int SCORE_TEXT_POMERAJ_X = 190;
	const int SCORE_TEXT_POMERAJ_Y = 53;

	const int TIME_TEXT_POMERAJ_X = 115;
	const int TIME_TEXT_POMERAJ_Y = 53;

	/// <summary>
	/// 1200 for the score point speed, equal to BRZINA_POMERANJA_POENA_SRCE_SIDRO; they are
	/// separate constants and can drift apart if only one is edited.
	/// </summary>
	const float BRZINA_POMERANJA_POENA = 1200f;
	const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	
	const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	
	float timeOfAnimationScore; 
	
	/// <summary>
	/// Public with an initializer of false, but Unity serializes them, so a value saved in the
	/// scene overrides the false written here.
	/// </summary>
	public bool animiranjePoena = false;
	public bool animiranjeScore = false;
	public bool animiranjeZvezdicaPoen = false;
	
	//Za dodatne zvezdice poen
	const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	
	/// <summary>
	/// 0.003 is a tenth of the 0.03 spacing below.
	/// </summary>
	const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	/// <summary>
	/// Offsets of 20 on each axis around a point.
	/// </summary>
	const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;
	/////////////////////////////////////////////KRAJ CLASS A ZA LEVEL FINISHED/////////////////////////////////////////////////////////////////	
	
	
	
	//////////////////////////////////////////////POCETAK CLASS A ZA HINT///////////////////////////////////////////////////////////////////////
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	/// <summary>
	/// ColorBlock is a serializable struct, so its colours come from the Inspector; with no
	/// initializer it starts as default(ColorBlock), all colours zero.
	/// </summary>
	public ColorBlock theColor;
	public GameObject[] mustraHint;
	GameObject hintHint;
	
	/// <summary>
	/// 8 stars spaced 0.12 s apart start over 7 × 0.12 = 0.84 s, or 0.96 s counting a delay before
	/// the first.
	/// </summary>
	const int BROJ_ZVEZDICA_ZA_HINT = 8;
	const float KASNJENJE_ZVEZDICE = 0.12f;
	/// <summary>
	/// A radius of 50 gives a circle about 314 units around (2π × 50).
	/// </summary>
	const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
	
	/// <summary>
	/// Public, so the Inspector sets the starting value; it is 0 unless set there, and 0 is also a
	/// valid array index.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint;
	
	/// <summary>
	/// Start and end points of the hint motion, private and 0 until assigned.
	/// </summary>
	float pocetnaPozicijaXHint;
    float pocetnaPozicijaYHint;
	float krajnjaPozicijaXHint;
	float krajnjaPozicijaYHint;
	
    float timeOfAnimationHintTotal;
	
	/// <summary>
	/// Three durations of 2, 5 and 7 s, with a 0.38 s turn time for the second.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2;
	const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5;
	const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7;
	
	/// <summary>
	/// Public bools; the Inspector value is their starting value.
	/// </summary>
	public bool hintUToku;
	public bool animiranjeNadjenogPredmeta;
	//////////////////////////////////////////////KRAJ CLASS A ZA HINT/////////////////////////////////////////////////////////////////////////
	
	
	//////////////////////////////////////////////POCETAK CLASS A ZA ZOOMIN////////////////////////////////////////////////////////////////////
	const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	/// <summary>
	/// Zoom range 1 to 2, so the maximum is double the minimum; the change is timed at 0.5 s.
	/// </summary>
	const float MIN_ZUMIRANJE = 1f;
	const float MAX_ZUMIRANJE = 2f;
	/// <summary>
	/// A margin of 150 on each side leaves 2048 - 300 = 1748 units across and 1152 - 300 = 852
	/// units down inside the layout.
	/// </summary>
	const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
	const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
	/// <summary>
	/// A cap of 1000 units, just under half the layout width of 2048.
	/// </summary>
	const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
	float timeOfAnimationZoomIn;
	/// <summary>
	/// Three separate public flags; zumiranjeUkljucenoSkrivenaLokacija and
	/// zumiranjeUkljucenoSkriveneLokacije differ by one letter but are distinct fields, so setting
	/// one never changes the other.
	/// </summary>
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;
	/// <summary>
	/// Counterparts of pozadinaCentarXOsa and skrivenaPozadinaCentarXOsa kept for the zoomed state;
	/// private, 0 until assigned.
	/// </summary>
	float pozadinaCentarXOsaUvecan;
	float pozadinaCentarYOsaUvecan;
	float skrivenaPozadinaCentarXOsaUvecan;
	float skrivenaPozadinaCentarYOsaUvecan;

	/// <summary>
	/// Current, previous and difference positions on each axis; with no initializers all six start
	/// at 0.
	/// </summary>
	float mousePosX;
	float mousePosY;
	
	float oldMousePosX;
	float oldMousePosY;
	
	float deltaMousePosX;
	float deltaMousePosY;
	
	/// <summary>
	/// Private, 0 until assigned.
	/// </summary>
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	//////////////////////////////////////////////KRAJ CLASS A ZA ZOOMIN/////////////////////////////////////////////////////////////////////	
	
	
	///////////KLASA ZA OTVARANJE MENIJA KOD LEAVE CURRENT LEVEL/////////////////
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	/// <summary>
	/// The leave-level menu is symmetric about x = 0: yes at -210 and no at 210 on y -160, with the
	/// title at 150 and rows at 30 and -30.
	/// </summary>
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
	
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
	
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
	
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

	/// <summary>
	/// Private timer, 0 at start; the menu animation lasts 0.25 s.
	/// </summary>
	float timeOfAnimationLeaveCurrentLevel;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	///////////KLASA ZA OTVARANJE MENIJA KOD LEAVE CURRENT LEVEL/////////////////
	
		
	///////////KLASA ZA OTVARANJE MENIJA KOD TIMES UP/////////////////
	const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	
	/// <summary>
	/// Times-up layout runs down the centre line x = 0: title 200, rows 120, 60, -20 and -80,
	/// button -190.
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

	/// <summary>
	/// Private timer, 0 at start; 0.25 s animation.
	/// </summary>
	float timeOfAnimationTimesUp;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	///////////KLASA ZA OTVARANJE MENIJA KOD TIMES UP/////////////////
	
	
	///////////KLASA ZA OTVARANJE MENIJA KOD LEVEL FINISHED/////////////////
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
	
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	/// <summary>
	/// Level-finished rows pair left and right columns at x -460 and 460; the first row sits alone
	/// at x -210.
	/// </summary>
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;
	
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
	
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
	
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;
	
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
	
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
	
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;

	/// <summary>
	/// The three stars sit 100 apart on y -75: -100, 0 and 100.
	/// </summary>
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
	
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
	
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

	/// <summary>
	/// Private timer, 0 at start; 0.25 s animation.
	/// </summary>
	float timeOfAnimationLevelFinished;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	///////////KLASA ZA OTVARANJE MENIJA KOD LEVEL FINISHED/////////////////
	
	
	
	///////////KLASA ZA OTVARANJE MENIJA KOD WATCH OUT/////////////////
	const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
	/// <summary>
	/// The watch-out panel and rows use x 687 while the arrow uses 697, the same x as
	/// TIME_KOORDINATA_X; the arrow's y 420 is 124 below time's 544.
	/// </summary>
	const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	
	const float WATCH_OUT_OK_KOORDINATA_X = 687;
	const float WATCH_OUT_OK_KOORDINATA_Y = -140;
	
	const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	const float WATCH_OUT_BRZINA_STRELICE = 10f;
	/// <summary>
	/// Amplitude 20 and speed 10 are plain values; the arrow's current position pair below starts
	/// at 0.
	/// </summary>
	const float AMPLITUDA_STRELICE = 20;	
	float trenutnaPozicijaXWatchOutStrelica;
    float trenutnaPozicijaYWatchOutStrelica;
	float timeOfAnimationStrelica;
	
	
	const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;
	const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
	
	const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;
	
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;

	const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
	
	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;
	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;

	float timeOfAnimationWatchOut;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	/// <summary>
	/// Public, so its starting value comes from the Inspector.
	/// </summary>
	public bool watchOutJeAktiviran;
	///////////KLASA ZA OTVARANJE MENIJA KOD WATCH OUT/////////////////
	
	
	///////////KLASA ZA OTVARANJE MENIJA KOD RELAXED MODE/////////////////
	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517;
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	
	const float RELAXED_MODE_OK_KOORDINATA_X = 517;
	const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
	
	/// <summary>
	/// 517 - 240 = 277, so the toggle sits 240 left of the panel centre at x 517.
	/// </summary>
	const float RELAXED_MODE_TOGLE_KOORDINATA_X = 517-240;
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
	
	/// <summary>
	/// 517 + 50 = 567, 50 right of the panel centre.
	/// </summary>
	const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 517+50;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;
	float timeOfAnimationRelaxedMode;
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	///////////KLASA ZA OTVARANJE MENIJA KOD RELAXED MODE/////////////////
	

	//////////POCETNI PRIKAZ INFORMACIJA O LEVEL COMPLETED/////////////////////////////
	const float LEVEL_COMPLETED_KOORDINATA_X = 130;
	/// <summary>
	/// Level-completed label at (130, 125) and its points text at (225, 125), on the same row 95
	/// apart.
	/// </summary>
	const float LEVEL_COMPLETED_KOORDINATA_Y = 125;
	
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225;
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;
	
	const float ZVEZDICA1_KOORDINATA_X = -200;
	const float ZVEZDICA1_KOORDINATA_Y = 250;

	const float ZVEZDICA2_KOORDINATA_X = -200;
	const float ZVEZDICA2_KOORDINATA_Y = 250;
	
	const float ZVEZDICA3_KOORDINATA_X = -200;
	const float ZVEZDICA3_KOORDINATA_Y = 250;
	
	/// <summary>
	/// The points label at x -220 lines up with the heart and anchor labels at -218 on rows 65 and
	/// 5; their numbers sit at x 270.
	/// </summary>
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X 	= -218;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

	
	const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	/// <summary>
	/// Minimum alpha 0.5 and an amplitude of 500 units.
	/// </summary>
	const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	
	const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	/// <summary>
	/// Stars 0.1 s apart, each lasting 1.5 s, so about 15 are in flight at once once the stream is
	/// running.
	/// </summary>
	const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	
	const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	/// <summary>
	/// 4000 against 400 is a ratio of 10 to 1, and BROJ_POENA_ZA_JEDNU_SEKUNDU is 1.
	/// </summary>
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	/// <summary>
	/// 1.1 is a 10% enlargement, with alpha going no lower than 0.5.
	/// </summary>
	const float UVECANJE_ZVEZDICE123 = 1.1f;
	const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	
	/// <summary>
	/// Star, text and number durations are 0.5, 1.0 and 0.5 s.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	
	//sve se vodi na jednom centralizovanom parametru brojPoenaIgracaLevelCompleted i broji se u broj poena iz score-a
	//u broj poena iz time-a, a ostali brojevi se sve vise umanjuju do nule sa principom kopce
	int brojPoenaIgracaLevelCompleted;
	
	//sve se vodi na jednom centralizovanom parametru brojPoenaIgracaIzTime i broji se kada je timed level aktivan
	int brojPoenaIgracaLevelCompletedIzTimedMode;
	
	//sve se vodi na jednom centralizovanom parametru brojPoenaIgracaIzRelaxed i broji se kada je relaxed level aktivan
	//u broj poena iz time-a, a ostali brojevi se sve vise umanjuju do nule sa principom kopce
	int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	
	//ova promenljiva pretstavlja broj poena koji je prebacen u broj poena from score do sada, da bi se time-u prikazalo kad 
	//je isteklo predvidjeno? vreme od 1.5 sekundi. I kad se dostigne ukupanPrebaceniBrojPoena, onda krece stampanje zvezdica
	//koje idu ka time-u. To je stampanje pocetna pozicija za izbacivanje iz time-a
	int ukupanPrebaceniBrojPoena;
	
	//ovo je broj poena igraca iz memorije mogucih 360(uskoro ce biti 1000) poena iz score-a a to su zvezdice koje idu ka time-u(ne prikazuju se)
	int brojPoenaKojiSePrikazujuUScore;
	
	//ovo je broj poena igraca iz memorije mogucih 1000 poena iz time-a a to su jedinice od kojih se sastoji vreme datog parametra
	int vremeKojeSePrikazujeUTime;
	
	/// <summary>
	/// Private counters, 0 at start.
	/// </summary>
	int brojPoenaIgracaIzScore;
	int brojPoenaIgracaIzTime;
	
	
	/// <summary>
	/// A minimum step of 0.01 s allows at most 100 steps per second.
	/// </summary>
	const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	
	float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	
	/// <summary>
	/// Private indices starting at 0.
	/// </summary>
	int indexPoslednjeIspusteneZvezdiceScore;
	int indexPoslednjeIspusteneZvezdiceTime;
	
	bool animiranjeUTokuIzScore; //drzi informaciju da li je animacija za prenos poena po frejmu iz score-a u time i dalje u toku(koristi se da se imitira zavrsavanje animacije u kojoj se isceluju zvezdice)
	bool animiranjeUTokuIzTime;
		
	float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;	
	float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;	
	float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	
	///promenljiva koja kaze da se ceka da se dogodi animacija za prikaz zvezdica od kojih se sastoji score
	bool cekamoPrikazPoena;
	
	/// <summary>
	/// Private, 0 at start.
	/// </summary>
	float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	
	/// <summary>
	/// Caps of 300 stars from score and 1000 from time; the starting points repeat SCORE_KOORDINATA
	/// and TIME_KOORDINATA.
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
	
	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
	
	/// <summary>
	/// An int cap of 20000, well within the int range.
	/// </summary>
	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	
	/// <summary>
	/// Private counter, 0 at start.
	/// </summary>
	int indexZaCekanje;
	
	
	/// <summary>
	/// Starting size 0 and alpha 0 make the effect invisible at its first frame; it lasts 0.4 s.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
	const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
	
	/// <summary>
	/// Private, 0 until assigned; one pair per background.
	/// </summary>
	float klikUPraznoKoordinataX;
	float klikUPraznoKoordinataY;
	
	float klikUPraznoSkriveneLokacijeKoordinataX;
	float klikUPraznoSkriveneLokacijeKoordinataY;
	
	float timeOfAnimationKlikUPrazno;
	/// <summary>
	/// Private flag, false at start.
	/// </summary>
	bool animacijaUTokuKlikUPrazno;
	
	//////////POCETNI PRIKAZ INFORMACIJA O LEVEL COMPLETED/////////////////////////////
	
	
	
	
	
	public GameObject mustraPozadina;
	/// <summary>
	/// Public prefab and object references filled in the Inspector; array lengths are whatever the
	/// Inspector holds, so any index used with them must stay below that length.
	/// </summary>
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
	
	///Level finished parametri servisiranja animacije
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
	/// Private and not serialized, so each is null until code assigns an object.
	/// </summary>
	GameObject pozadina;
	GameObject podlogaZaHint;
	GameObject podlogaZaImenaPredmeta;
	GameObject zoomIn;
	GameObject zoomInSkrivenaLokacija;
	GameObject backToMainMenu;
	GameObject albumZivotinja;
	GameObject albumBrodova;
	GameObject score;
	GameObject time;
	
	GameObject portDoSkrivenePozadine;
	GameObject krugZaVaranjePortaSkrivenePozadine;
    GameObject skrivenaPozadina;
	GameObject okvirSkrivenePozadine;
	
	GameObject leaveCurrentLevelPozadina;
	/// <summary>
	/// Each control has a second field with the SkrivenaLokacija suffix; the two are separate
	/// references, so assigning one leaves the other null.
	/// </summary>
	GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
	GameObject leaveCurrentLevelYes;
	GameObject leaveCurrentLevelYesSkrivenaLokacija;
	GameObject leaveCurrentLevelNo;
	GameObject leaveCurrentLevelNoSkrivenaLokacija;
	
	GameObject timesUpPozadina;
	GameObject timesUpPozadinaSkrivenaLokacija;
	GameObject timesUpTryAgain;
	GameObject timesUpTryAgainSkrivenaLokacija;
	
	GameObject levelFinishedPozadina;
	GameObject levelFinishedZvezdicaPredmetiGhost;
	GameObject levelFinishedZvezdicaSrceGhost;
	GameObject levelFinishedZvezdicaSidroGhost;
	GameObject levelFinishedZvezdicaPredmeti;
	GameObject levelFinishedZvezdicaSrce;
	GameObject levelFinishedZvezdicaSidro;
	GameObject levelFinishedContinue;
	
	GameObject watchOutPozadina;
	GameObject watchOutPozadinaSkrivenaLokacija;
	GameObject watchOutOK;
	GameObject watchOutOKSkrivenaLokacija;
	GameObject watchOutStrelica;
	GameObject watchOutStrelicaSkrivenaLokacija;
	
	GameObject relaxedModePozadina;
	GameObject relaxedModePozadinaSkrivenaLokacija;
	GameObject relaxedModeOK;
	GameObject relaxedModeOKSkrivenaLokacija;
	GameObject relaxedModeToggleSkrivenaLokacija;
	/// <summary>
	/// Public references set in the Inspector; null until assigned there.
	/// </summary>
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	
	GameObject klikUPrazno;
	GameObject klikUPraznoSkriveneLokacije;
	
	
	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;
	
	/// <summary>
	/// The OK button and the text share y -178, at x 307 and -332.
	/// </summary>
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f; 
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f; 
	
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f; 
	
	/// <summary>
	/// Zoom in and out each last 0.3 s.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	
	/// <summary>
	/// Private timer, 0 at start.
	/// </summary>
	float timeOfAnimationLevelFinishedDobijenaSlika;
	
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
	
	GameObject levelFinishedDobijenaSlikaPozadina;
	GameObject levelFinishedDobijenaSlikaOK;
	///////////////////////////////////////////////KRAJ CLASS A ZA LEVEL FINISHED//////////////////////////////////////////////////////////////
	
	
	
	
	////////////////////////////////////////////POCETAK CLASS A ZA PORT ZA SKRIVENU POZADINU//////////////////////////////////////////////////
	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// 10 stars spaced 0.02 s apart take 10 × 0.02 = 0.2 s, against a 20 s interval.
	/// </summary>
	const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
	const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine; // Za potrebe bacanja zvezdica iz porta za skrivenu pozadinu
	/// <summary>
	/// Brightness bounds 0 and 1.
	/// </summary>
	const float MAX_OSVETLJENJE = 1.0f;
	const float MIN_OSVETLJENJE = 0.0f;
	////////////////////////////////////////////KRAJ CLASS A ZA SKRIVENU POZADINU////////////////////////////////////////////////////////
	
	
	
	
	////////////////////////////////////////////POCETAK CLASS A ZA PRIKAZ ZIVOTINJA ALBUMA//////////////////////////////////////////////////
	const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;
	const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
	
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	
	/// <summary>
	/// 60, equal to UKUPAN_BROJ_SVIH_BRODOVA, and the 60 that UKUPAN_BROJ_NIVOA's comment adds to
	/// 120.
	/// </summary>
	const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	
	const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	
	/// <summary>
	/// 12 per page × 15 pages = 180, equal to UKUPAN_BROJ_NIVOA + UKUPAN_BROJ_LEVELA_U_MAPI (120 +
	/// 60); changing the per-page count alone breaks that product.
	/// </summary>
	const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
	const int BROJ_LISTOVA_ZIVOTINJA = 15;

	const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	/// <summary>
	/// Names sit 140 below their slot; with rows 300 apart that leaves 160 to the next row.
	/// </summary>
	const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	
	/// <summary>
	/// A factor of 1.0 leaves the size unchanged.
	/// </summary>
	const float UVECANJE_ZIVOTINJE = 1.0f;
	
	//pozicije pojedinacnih zivotinja na listovima
	const int POZ_X_Z0 = -640;
	/// <summary>
	/// The twelve slots form two 2-by-3 grids: the left at x -640 and -260, the right at 250 and
	/// 630, with rows at y 340, 40 and -260, 300 apart.
	/// </summary>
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
	/// Private, so it starts at 0; with 15 pages a zero-based index runs 0 to 14.
	/// </summary>
	int aktivnaStranicaZivotinje;
	float timeOfAnimationPrikazZivotinja;
	
	
	public GameObject mustraPodlogaZaPrikazZivotinja;
	
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;
	
	GameObject podlogaZaPrikazZivotinja;

	GameObject zivotinjeStrelicaPrevious;
	GameObject zivotinjeStrelicaNext;
	GameObject zivotinjeBack;

	public GameObject slikaZaIspisImenaZivotinja;
	/////////////////////////////////////KRAJ CLASS A ZA PRIKAZ ZIVOTINJA ALBUMA////////////////////////////////////////////////////////
	
	
	/////////////////////////////////////POCETAK CLASS A ZA PRIKAZ BRODOVA ALBUMA/////////////////////////////////////////////////////////
	const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
	const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
	
	
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	
	const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	
	const int BRODOVI_BACK_POZICIJA_X = -5;
	const int BRODOVI_BACK_POZICIJA_Y = -500;
	
	/// <summary>
	/// 12 per page × 5 pages = 60 ships, equal to UKUPAN_BROJ_LEVELA_U_MAPI.
	/// </summary>
	const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	const int BROJ_BRODOVA_PO_STRANICI = 12;
	const int BROJ_LISTOVA_BRODOVA = 5;

	const int POMERAJ_IMENA_BRODOVA_X = 0;
	const int POMERAJ_IMENA_BRODOVA_Y = -140;

	const float UVECANJE_BRODOVA = 1.0f;
	
	//pozicije pojedinacnih brodova na listovima
	const int POZ_X_B0 = -650;
	/// <summary>
	/// Same two 2-by-3 grids as the animals, shifted: x -650 and -250 on the left, 240 and 640 on
	/// the right, rows at y 330, 30 and -270.
	/// </summary>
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
	/// Private, so it starts at 0; with 5 pages a zero-based index runs 0 to 4.
	/// </summary>
	int aktivnaStranicaBrodova;
	float timeOfAnimationPrikazBrodova;
	
	
	public GameObject mustraPodlogaZaPrikazBrodova;
	
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;
	
	
	GameObject podlogaZaPrikazBrodova;
	
	GameObject brodoviStrelicaPrevious;
	GameObject brodoviStrelicaNext;
	GameObject brodoviBack;
	
	public GameObject slikaZaIspisImenaBrodova;
	//////////////////////////////////////KRAJ CLASS A ZA PRIKAZ BRODOVA ALBUMA////////////////////////////////////////////////////////////
}
