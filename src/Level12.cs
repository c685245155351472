using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour
{
	
	// OVDE SU POZICIJE SKRIVENE POZADINE
	public static string docpath;
	public Camera kameraZaSkrivenuPozadinu;
	/// <summary>
	/// The internal UI layout is 2048 x 1152, which is 16:9. Every *_KOORDINATA constant below is
	/// in this space, centred on (0, 0), so x runs -1024..1024 and y runs -576..576.
	/// </summary>
	public const float SIRINA_EKRANA = 2048f;
	public const float VISINA_EKRANA = 1152f;
	public const float VISINA_SKRIVENE_POZADINE = 768f;
	/// <summary>
	/// 1024 is the 768 height at 4:3 (768 * 4 / 3 = 1024), so changing the height alone breaks the
	/// aspect. Keep the two in step.
	/// </summary>
	public const float SIRINA_SKRIVENE_POZADINE = 1024f;		// IZRACUNAO NA OSNOVI VISINE
	/// <summary>
	/// The hidden scene's camera sits 10000 units along X, well away from the main picture at (0,
	/// 0), so the two never overlap in world space.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;
	
	/// <summary>
	/// This moves as the player pans the hidden scene. Reset it to
	/// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU when the scene opens again.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;		// pocetna vrednost je jednaka POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;		// pocetna vrednost je jednaka POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU
	
	
	
	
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

	private RaycastHit2D[] hits;

	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	
	/// <summary>
	/// This matches VISINA_EKRANA (1152). Change the two together or UI coordinates will no longer
	/// map one to one.
	/// </summary>
	private const int VISINA_KAMERE = 1152;
	
	private const int UKUPAN_BROJ_NIVOA = 120;					// BILO JE 20, PROMENJENO JE NA 120 U VERZIJI 4.0 OD 14.12.2017.
	/// <summary>
	/// The level holds 40 items: 30 in the main picture plus 10 in the second picture. The two
	/// constants below must add up to this.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 40;						// BILO JE 15, PROMENJENO JE NA 40 U VERZIJI 2.0 OD 18.11.2017.
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;			// BILO JE 12 
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	
	/// <summary>
	/// The player looks for 15 items: 12 in the main picture plus 3 in the second picture. These
	/// two constants must add up to this.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;							// BILO JE 10, PROMENJENO JE NA 15 U VERZIJI 2.0 OD 18.11.2017.
	/// <summary>
	/// These three counts must not exceed their per-picture totals. With 12 of 30 and 3 of 10 the
	/// limits hold.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;		// BILO JE 11, PROMENJENO JE NA 6 U VERZIJI 2.0 OD 18.11.2017.
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;	// BILO JE 9
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	
	public string stringZaIspisYouGotAPicture;
	
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;

	// definisanje pozicija u Unity svetu
	private const int POZADINA_KOORDINATA_X = 0;	
	private const int POZADINA_KOORDINATA_Y = 0;	// True Size A8 41 * 590, Duzina Nano: 36, UI Size 360 * 480		BILO JE ( 294, 340 )
	/// <summary>
	/// The hint pad and the hint button share (-923, -485), so the button is drawn centred on its
	/// pad.
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;	
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;	// True Size A8 22 * 22, Duzina Nano: 9, UI Size 50 * 50
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;	
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;	// True Size A8 122 * 196, Duzina Nano: 14, UI Size 180 * 192
	/// <summary>
	/// These coordinates must stay equal to PODLOGA_ZA_HINT_KOORDINATA_* so the button stays on its
	/// pad.
	/// </summary>
	private const int HINT_KOORDINATA_X = -923;	
	private const int HINT_KOORDINATA_Y = -485;	// True Size A8 22 * 22, Duzina Nano: 9, UI Size 50 * 50		BILO JE ( 294, 340 )
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;	
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;	// True Size A8 22 * 22, Duzina Nano: 9, UI Size 50 * 50	BILO JE ( 356, 252.5 )
	private const int ZOOM_IN_KOORDINATA_X = 928;	
	private const int ZOOM_IN_KOORDINATA_Y = -460;	// True Size A8 22 * 22, Duzina Nano: 9, UI Size 50 * 50		BILO JE ( 356, 252.5 )
	/// <summary>
	/// The score and time counters mirror each other about the vertical centre line (x = -697 and x
	/// = 697, both at y = 544).
	/// </summary>
	private const int SCORE_KOORDINATA_X = -697;	
	private const int SCORE_KOORDINATA_Y = 544;	// True Size A8 122 * 70, Duzina Nano: 14, UI Size 180 * 68
	private const int TIME_KOORDINATA_X = 697;	
	private const int TIME_KOORDINATA_Y = 544;	// True Size A8 122 * 70, Duzina Nano: 14, UI Size 180 * 68
	
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;
	
	// definisemo poziciju od koje pocinje port do skrivene pozadine i poziciju gde je kraj koja se racuna na osnovu ugla zuma
	// koji igrac preuzima ("zoomPodaci")
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;	// True Size A8 54 * 414, Duzina Nano: 22, UI Size 80 * 200		BILO JE ( 356, 136px )
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;	// True Size A8 54 * 414, Duzina Nano: 22, UI Size 80 * 200		BILO JE ( 356, 136px )
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;		// pocetna vrednost je jednaka PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;		// pocetna vrednost je jednaka PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y
	private float aktuelnaPozicijaXSkrivenePozadine;			// pocetna vrednost je jednaka PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X
	private float aktuelnaPozicijaYSkrivenePozadine;			// pocetna vrednost je jednaka PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y
	private float pocetnaPozicijaXSkrivenePozadine;				// pocetna vrednost je jednaka PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X
	private float pocetnaPozicijaYSkrivenePozadine;				// pocetna vrednost je jednaka PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y
	
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;			// racuna se u skladu sa PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X/PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X, 
																// te u skladu sa ugaom zuma u igri i u skladu sa indeksom aktivne slike u aktivnom nizu slika.
	public bool skrivenaPozadinaAktivna;
	
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;			// ovo je dosta, sa ovom vrednosti smo dobre rezultate imali (verzija 1.8).
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	/// <summary>
	/// The fade starts at VREME_KADA_POCINJE_GASENJE_ZVEZDICE (1 s), so with 1.5 s the fade lasts
	/// 0.5 s. A value below 1 would end the star before its fade begins.
	/// </summary>
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;									// izraceno u sekundama, mora biti >= 1
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;					// izrazeno u sekundama
	/// <summary>
	/// The wait before the next star is picked between 0.05 and 0.1 s. At most
	/// MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE (30) stars are alive at once.
	/// </summary>
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
	
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;
	
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;
	
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;
	public int currentPlayerTimedRelaxedMode;
	
	// stampanje imena predmeta ispod hinta
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;		// sirina nametaja na ovom rezimu rezolucije: 580px (bilo je 712px pre nego sto smo doterali papremeta)
	/// <summary>
	/// Roughly, the number of letters that fit is the width divided by the letter width: 420 / 22 ≈
	/// 19 letters for an item name.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA = 22f;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;			// ovo je standarodna sirina predmeta, po kojoj se krece pozivanje mojih funkcija za ispis + po njoj dodajem extra
	
	// animiranje
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	/// <summary>
	/// This matches the other 0.25 s fade times. Each screen below has its own duration constant,
	/// so change them one by one.
	/// </summary>
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;
	
	
	// animiranje screen-a sa natpisom STAGE 1 - 1, pri ulasku u level
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	
	
	
	// jedna kupica koja visi oko neke kofrtice ima 4 zvezdice, pietnaest kupica ima 60 zvezdica
	// i, prvih 15 kupica je oko lokota, a ostalih 15 kupica je oko srca -> 120 mozebitnih zvezdica za celu igru
	// groficki je lepo ako ispustam po 6 kupica koje se redjaju jedna za drugim
	
	private const int UKUPAN_BROJ_SRCA = 3;
	/// <summary>
	/// Each level has 3 hearts and 3 anchors. The results screen shows how many of each were found.
	/// </summary>
	private const int UKUPAN_BROJ_SIDRA = 3;
	
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	private const int UKUPAN_BROJ_BRODOVA = 3;
	
	private int brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;
	
	/// <summary>
	/// The animal sits lower left and the ship lower right, as mirror positions (-735 and 735).
	/// Each album is a few units off from its item.
	/// </summary>
	private const float ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ZIVOTINJA_KOORDINATA_Y = -500f;
	
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;
	
	private const float BROD_KOORDINATA_X = 735f;
	private const float BROD_KOORDINATA_Y = -500f;
	
	private const float ALBUM_BROD_KOORDINATA_X = 734f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492f;
	
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;		// 1000f nije bilo dosta dobro, 1200f je super ovde
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;		// smanjeno je, jer se duplo u odnosu na prethodni tip poena
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
	
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	
	private bool otpoceloAnimiranjeBroda;
	
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;
	
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
	// END -> jedna kupica koja visi oko neke kofrtice ima 4 zvezdice, pietnaest kupica ima 60 zvezdica
	// i, prvih 15 kupica je oko lokota, a ostalih 15 kupica je oko srca -> 120 mozebitnih zvezdica za celu igru
	// groficki je lepo ako ispustam po 6 kupica koje se redjaju jedna za drugim
	
	// SCORE I TIME -> prikaz i animiranje za njih
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	
	private const int TIME_TEXT_POMERAJ_X = 115;
	private const int TIME_TEXT_POMERAJ_Y = 53;
	
	private const float BRZINA_POMERANJA_POENA = 1200f;		// 1000f nije bilo dosta dobro, 1200f je super ovde
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;		// smanjeno je, jer se duplo u odnosu na prethodni tip poena
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	
	

	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;

	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	/// <summary>
	/// Stars fall 0.03 s apart. MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN (0.003 s)
	/// is the floor for that gap.
	/// </summary>
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;			// izrazeno u sekundama, ulazi u oblik x.y, gde je x broj sekundi a y broj milisekundi a = 3

	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;		// izrazeno u Unity world koordinatama
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;		// izrazeno u Unity world koordinatama
	
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;
	
	private float timeOfAnimationScore;
	// END -> SCORE I TIME -> prikaz i animiranje za njih
	
	// hint, hint nano se cica i animira do obelezenog predmeta
	// ovo je HINT_COMPLETED verzija - sa cicanjem i rotiranjem zvezdica oko obelezenog predmeta
	
	
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	public ColorBlock theColor;
	/// <summary>
	/// The star count must match the star objects set up in the Unity scene. Changing only this
	/// constant leaves them out of step.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;				// nece da promenim na 9, 11, 13 i slicno kako je bilo prethodno -> mora da se doda u Unity, rucno, takva je specifikacija Unity srage
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	/// <summary>
	/// The stars circle the marked item at a radius of 50 units.
	/// </summary>
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
	
	public GameObject[] mustraHint;
	private GameObject hintHint;
	
	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint;
	
	
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;
	private float timeOfAnimationHintTotal;
	public bool hintUToku;
	
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;		// OVO JE VREME ZA HINT 2 + VREME ZA HINT 3
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;		// SVE STO JE MANJE OD OVOG VREMENA, TAJ ZVEZDICA GUBI , GLOBALNO VREME PROMENIVANJA SLIKE U ANIMACIJI, BILO 2f
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
	public bool animiranjeNadjenogPredmeta;
	// kraj HINT COMPLETED verzije
	
	
	
	// ZOOM IN
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	
	/// <summary>
	/// Zoom scales between 1x (no zoom) and 2x.
	/// </summary>
	private const float MIN_ZUMIRANJE = 1f;
	private const float MAX_ZUMIRANJE = 2f;
	
	/// <summary>
	/// While zoomed, the view follows the hint once the target comes within 150 units of a screen
	/// edge. One follow move is capped at 1000 units.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
	
	private float timeOfAnimationZoomIn;
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;			// ovo samo trebam koristiti za odblokiranje kickovanja misa na predmete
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
	
	// LEAVE CURRENT LEVEL Animation
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;
	/// <summary>
	/// The Yes and No buttons mirror each other about the centre (x = -210 and x = 210).
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210f;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private float timeOfAnimationLeaveCurrentLevel;
	
	// TIMES UP Animation
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;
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
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	private float timeOfAnimationTimesUp;
	
	// LEVEL FINISHED Animation
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;
	/// <summary>
	/// The second and third rows, and the fourth and fifth rows, mirror each other about the centre
	/// (x = -460 and x = 460). The first row sits off centre at -210.
	/// </summary>
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;
	/// <summary>
	/// The three result stars for items, heart and anchor sit 100 units apart in one row at y =
	/// -75.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	private float timeOfAnimationLevelFinished;
	
	// WATCH OUT Animation
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
	private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
	/// <summary>
	/// The arrow bobs 20 units either way about WATCH_OUT_STRELICA_KOORDINATA_Y.
	/// </summary>
	private const float WATCH_OUT_BRZINA_STRELICE = 10f;
	private const float AMPLITUDA_STRELICE = 20f; 
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;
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
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	private float timeOfAnimationWatchOut;
	public bool watchOutJeAktiviran;
	
	// RELAXED MODE Animation
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517f;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;
	private const float RELAXED_MODE_OK_KOORDINATA_X = 517f;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277f;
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
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	private float timeOfAnimationRelaxedMode;
	
	
	// LEVEL COMPLETED Animation
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;
	
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225f;		// podesavano zbog LEVEL COMPLETED UI item-a
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;		// podesavano zbog LEVEL COMPLETED UI item-a
	
	/// <summary>
	/// All three stars start at (-200, 250).
	/// </summary>
	private const float ZVEZDICA1_KOORDINATA_X = -200f;				// podaci za prikaz zvezdice 1 kada se u SCORE-u sakupi > 3000 pts
	private const float ZVEZDICA1_KOORDINATA_Y = 250f;
	private const float ZVEZDICA2_KOORDINATA_X = -200f;				// podaci za prikaz zvezdice 2 kada se u TIME-u sakupi > 2000 pts
	private const float ZVEZDICA2_KOORDINATA_Y = 250f;
	private const float ZVEZDICA3_KOORDINATA_X = -200f;				// podaci za prikaz zvezdice 3
	private const float ZVEZDICA3_KOORDINATA_Y = 250f;
	
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220f;		// podesavano zbog LEVEL COMPLETED UI item-a
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125f;		// podesavano zbog LEVEL COMPLETED UI item-a
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218f;		// podesavano zbog LEVEL COMPLETED UI item-a
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;		// podesavano zbog LEVEL COMPLETED UI item-a
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270f;		// podesavano zbog LEVEL COMPLETED UI item-a
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;		// podesavano zbog LEVEL COMPLETED UI item-a
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218f;		// podesavano zbog LEVEL COMPLETED UI item-a
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;		// podesavano zbog LEVEL COMPLETED UI item-a
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270f;		// podesavano zbog LEVEL COMPLETED UI item-a
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;		// podesavano zbog LEVEL COMPLETED UI item-a
	
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;				// ovo je najspecificniji koeficijent, jer od njega variraju svi ostali u igri -> mora se izracunati srazmerno koeficijentu razlike izmedju unutrasnje-UI rezolucije i rezolucije ekrana
																			// za unutrasnju UI rezoluciju od 2048 x 1152 uzimam koeficijent od 500f
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	/// <summary>
	/// Each second of remaining time moves 4000 points. The time display drops by 400 per second of
	/// animation, so the two must stay in step.
	/// </summary>
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	
	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	
	private int ukupanPrebaceniBrojPoena;
	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;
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
	private bool cekamoPrikazPoena;
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	
	/// <summary>
	/// These caps bound how many stars can fly from the score (300) and the time (1000) during the
	/// results.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	/// <summary>
	/// The stars start on the SCORE and TIME counters (±697, 544). Move these together with
	/// SCORE_KOORDINATA_* and TIME_KOORDINATA_*.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;	
	
	// LEVEL COMPLETED Animation - END
	
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;			// cekaj dok ne pritisnem dugme za prelazak u Level Complete + Cekaj dok mi se ne prikazu 3 zvezdice
	private int indexZaCekanje;

	
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	/// <summary>
	/// Both the size and the alpha of the click marker start at 0 and grow over 0.4 s.
	/// </summary>
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	
	private float timeOfAnimationKlikUPrazno;
	private bool animacijaUTokuKlikUPrazno;
	

	// definisanje listi GameObjects-a u Unity-ju 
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
	public GameObject[] mustraPredmeti;				// PROMENJENO je sa IDLE-RELAXED-HINT-UVECANO - HINT-UVECANO moze da se uradi i preko UNITY kao animacija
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
		
	// definisanje GameObjects-a za Leave, Time's Up i sl. animacije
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
	
	private GameObject levelFinishedZvezdicaPredmetiGhost;	// tipa IDLE - zvezdice oko lokota koje se leskaju (get normal size ("SIZE_0" = MANJA od hinta) , vidljivost je 20%, meni je ovo prvi parametar od tri)
	private GameObject levelFinishedZvezdicaSrceGhost;		// tipa IDLE - zvezdice oko srca koje se leskaju (get normal size ("SIZE_0" = MANJA od hinta) , vidljivost je 20%, meni je ovo prvi parametar od tri)
	private GameObject levelFinishedZvezdicaSidroGhost;		// tipa IDLE - zvezdice oko sidra koje se leskaju (get normal size ("SIZE_0" = MANJA od hinta) , vidljivost je 20%, meni je ovo prvi parametar od tri)
	private GameObject levelFinishedZvezdicaPredmeti;		// tipa scale up - zvezdice oko lokota odmah padnu na titulu (size 2) i isti sjaji, pa metnu se u sivo (size 1) i za to se pustaju zvezdice
	private GameObject levelFinishedZvezdicaSrce;			// tipa scale up - zvezdice oko srca odmah padnu na titulu (size 2) i isti sjaji, pa metnu se u sivo (size 1) i za to se pustaju zvezdice
	private GameObject levelFinishedZvezdicaSidro;			// tipa scale up - zvezdice oko sidra odmah padnu na titulu (size 2) i isti sjaji, pa metnu se u sivo (size 1) i za to se pustaju zvezdice
	
	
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
	
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	
	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;
	
	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;
	// POZICIJE ZA LevelFinishedSlikaZaPrikazSlike
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;
	
	// PRIKAZ I ZOOM IN OUT SLIKE NAKON RESAVANJA LEVELA -----------------------------------------------------------------------------------------
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	
	private float timeOfAnimationLevelFinishedDobijenaSlika;
	
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
	
	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;
	
	// ISPRASCKANA SKRIVENA POZADINA -----------------------------------------------------------------------------------------
	
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// The hidden scene is shown again after 20 s. Each showing drops 10 stars, 0.02 s apart, so
	/// the stars fill 10 * 0.02 = 0.2 s.
	/// </summary>
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	
	// globalna promenljiva koja pamti da li je registrovan PRIKAZ npr. skrivene pozadine, srca pri dobijanju novog srca, sidra pri dobijanju novog sidra, sustepen, tacka, zvezda i slicno...
	// onog trenutka kada se to registruje u glavnoj update() funkciji, taj status se registruje na false (mora da bude po prioritetima:
	// 1. prvo se prikazuje registrovana novo dobijena skrivena pozadina, zatim 2. novo dobijeno srce, 3. novo dobijeno sidro, 4. nova tacka, 5. nova zvezda, 6. nov sustepen...
	// -------------------------------------------------------------------------------------------------------------------------------------------------------------
	
	// animiranje nove dobijenog PRIKAZA + animiranje za novodobijene zivotinje i brodove
	// 2. animiranje otvaranje albuma sa zivotinjama, 
	// 3. animiranje otvaranje albuma sa brodovima
	// 4. animiranje prikaza svih dosadasnjih zivotinja na ekranu (na spoljnom objektu) + ukljucuje i dotadasnje brodove
	// 7. animiranje otvaranja komplet sve -> 1. sve dotadasnje brodove, 2. zatim ostali mali ekran i 3. prikaz svih keflesa

	private const float MAX_OSVETLJENJE = 1f;
	private const float MIN_OSVETLJENJE = 0f;
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;		// sirina nametaja na ovom rezimu rezolucije: 580px
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
	
	// animiranje
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
	
	/// <summary>
	/// The previous and next arrows mirror each other at x = ±870. The back button sits near the
	/// bottom centre at y = -500.
	/// </summary>
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	
	/// <summary>
	/// There are 180 animals in total: 15 pages of 12 (15 * 12 = 180). Keep all three constants
	/// consistent.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_ZIVOTINJA = 15;
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	private const float UVECANJE_ZIVOTINJE = 1f;
	
	/// <summary>
	/// The 12 slots on a page form two blocks of 2 columns by 3 rows: slots 0-5 on the left (x
	/// -640, -260) and slots 6-11 on the right (x 250, 630). The rows are 300 apart (340, 40,
	/// -260).
	/// </summary>
	private const int POZ_X_Z0 = -640;			// x
	private const int POZ_Y_Z0 = 340;			// y levo gore
	private const int POZ_X_Z1 = -260;			// x
	private const int POZ_Y_Z1 = 340;			// y desno gore
	private const int POZ_X_Z2 = -640;			// x
	private const int POZ_Y_Z2 = 40;			// y levo drugi red u drugom delu i ostalim
	private const int POZ_X_Z3 = -260;			// x
	private const int POZ_Y_Z3 = 40;			// y desno drugi red u drugom delu i ostalim
	private const int POZ_X_Z4 = -640;			// x
	private const int POZ_Y_Z4 = -260;			// y levo donji red u drugom delu i ostalim
	private const int POZ_X_Z5 = -260;			// x
	private const int POZ_Y_Z5 = -260;			// y desno donji red u drugom delu i ostalim
	private const int POZ_X_Z6 = 250;			// x
	private const int POZ_Y_Z6 = 340;			// y levo gore
	private const int POZ_X_Z7 = 630;			// x
	private const int POZ_Y_Z7 = 340;			// y desno gore
	private const int POZ_X_Z8 = 250;			// x
	private const int POZ_Y_Z8 = 40;			// y levo drugi red u drugom delu i ostalim
	private const int POZ_X_Z9 = 630;			// x
	private const int POZ_Y_Z9 = 40;			// y desno drugi red u drugom delu i ostalim
	private const int POZ_X_Z10 = 250;			// x
	private const int POZ_Y_Z10 = -260;			// y levo donji red u drugom delu i ostalim
	private const int POZ_X_Z11 = 630;			// x
	private const int POZ_Y_Z11 = -260;			// y desno donji red u drugom delu i ostalim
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
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;			// sirina nametaja na ovom rezimu rezolucije: 580px (bilo je 712px pre nego sto smo doterali papremeta)
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	
	// animiranje
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
	
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;
	
	
	/// <summary>
	/// There are 60 ships in total: 5 pages of 12 (5 * 12 = 60).
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_BRODOVA = 5;
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	private const float UVECANJE_BRODOVA = 1f;
	
	/// <summary>
	/// The ship slots use the same 2 x 3 block layout as the animal slots, shifted by about 10
	/// units. Rows are at 330, 30 and -270, with left x at -650 and -250 and right x at 240 and
	/// 640.
	/// </summary>
	private const int POZ_X_B0 = -650;			// x
	private const int POZ_Y_B0 = 330;			// y levo gore
	private const int POZ_X_B1 = -250;			// x
	private const int POZ_Y_B1 = 330;			// y desno gore
	private const int POZ_X_B2 = -650;			// x
	private const int POZ_Y_B2 = 30;			// y levo drugi red u drugom delu i ostalim
	private const int POZ_X_B3 = -250;			// x
	private const int POZ_Y_B3 = 30;			// y desno drugi red u drugom delu i ostalim
	private const int POZ_X_B4 = -650;			// x
	private const int POZ_Y_B4 = -270;			// y levo donji red u drugom delu i ostalim
	private const int POZ_X_B5 = -250;			// x
	private const int POZ_Y_B5 = -270;			// y desno donji red u drugom delu i ostalim
	private const int POZ_X_B6 = 240;			// x
	private const int POZ_Y_B6 = 330;			// y levo gore
	private const int POZ_X_B7 = 640;			// x
	private const int POZ_Y_B7 = 330;			// y desno gore
	private const int POZ_X_B8 = 240;			// x
	private const int POZ_Y_B8 = 30;			// y levo drugi red u drugom delu i ostalim
	private const int POZ_X_B9 = 640;			// x
	private const int POZ_Y_B9 = 30;			// y desno drugi red u drugom delu i ostalim
	private const int POZ_X_B10 = 240;			// x
	private const int POZ_Y_B10 = -270;			// y levo donji red u drugom delu i ostalim
	private const int POZ_X_B11 = 640;			// x
	private const int POZ_Y_B11 = -270;			// y desno donji red u drugom delu i ostalim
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
}
