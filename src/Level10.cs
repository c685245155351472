using UnityEngine;
using System;
using UnityEngine.UI;

/**************************************/
/*  Skripta zaduzena za Level Scena   */
/*     Ubacena OCEANIA MEMORY         */
/*     Dodat Timed/Relaxed mode       */
/*  Skripta zaduzena za Level Scena   */
/**************************************/

public partial class Level10 : MonoBehaviour 
{
	// Putanja koju nam vraca Plugin
	public static string docpath;				// dokumenti

	public Camera kameraZaSkrivenuPozadinu;

	// Dimenzije ekrana
	public const float SIRINA_EKRANA = 2048;
	/// <summary>
	/// The screen is 2048 x 1152, a 16:9 layout. VISINA_KAMERE also holds 1152, so the two must
	/// change together.
	/// </summary>
	public const float VISINA_EKRANA = 1152;

	// Dimenzije skrivene pozadine 		
	public const float VISINA_SKRIVENE_POZADINE = 768;				// .2 inc. -- height/SIRINA_EKRANA*
	/// <summary>
	/// The hidden scene is 1024 x 768, a 4:3 area exactly half the screen width.
	/// </summary>
	public const float SIRINA_SKRIVENE_POZADINE = 1024;				// .2 inc.

	// Pozicija kamere za skrivenu pozadinu
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
	/// <summary>
	/// The hidden-scene camera sits at x = 10000 in world units, away from the main canvas origin
	/// at (0, 0).
	/// </summary>
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;

	/// <summary>
	/// These hold where the hidden-scene camera is right now. The constants above give only its
	/// starting point.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;


	// Prefab GameObject za privremeni ispis predmeta na mestu klika misa
	public GameObject slikaZaIspisPredmeta; 

	// Prefab GameObject za privremeni ispis predmeta na mestu klika misa
	public GameObject slikaZaIspisPredmetaKadaPadaju;

	// Prefab GameObject za privremeni ispis preostalog broja predmeta
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;

	// Prefab GameObject za privremeni ispis ostalih textova u levelu
	public GameObject slikaZaOstaleTextoveULevelu;
	public Text textScore;
	public Text textTime;

	// Prefab GameObject za privremeni ispis Text-a Level Completed
	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;

	// Prefab GameObject za privremeni ispis menija u levelu
	public GameObject slikaZaMenijeULevelu;
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

	// Ispis teksta koji zelimo da zakrugimo, predstavljen krivom od manjih kockica
	public UnityEngine.UI.Image[] images;

// PROMENLJIVE VEZANE ZA "Hit" KOJI NAM DAJE U KOM JE "COLOR BOX-U" DOSAO KORISNIK
	RaycastHit2D[] hits;

// PROMENLJIVE VEZANE ZA PROGRESS PLAYERA	
	// Izgled svih DPP-ova
	const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;			// .1, .2 inc. je 3000, izmenjen za .3 inc.

	// Izgled svih kapija LEVEL SCENE
	// DIMENZIJE KAMERE - zbog funkcija ResetColliderToDefalutSize() i ResetSizeAndPositionToDefalutPosition() u klasi CameraZoomDynamicalyScript
	const int VISINA_KAMERE = 1152;					// Visina kamere u unity world jedinicama - .2 inc.

	// Informacije o dokumentima (Levels) koje klasicno frejmuju seriju
	const int UKUPAN_BROJ_NIVOA = 120;		    	// Sadrzi i Start i Progress i Results - 10 CHAINS * 12 levels  +  10 Progress + 1 Start + 1 Results = 122 -- .2 inc. 14 CHAINS * 10 levels + ... -- .3 inc. 20 CHAINS * 6 levels + 20 * 1 progress  =  120 -- .4 inc. 20 CHAINS * 6 levels + 20 * 1 progress  =  120

	/// <summary>
	/// The 40 items split into 30 in the main picture and 10 in the second picture. Keep the three
	/// counts adding up if any one changes.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA = 40;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

 	// PRVA SLICA -  Predmeti koji moraju biti u svakom levelu, zato se pojavljuju u svakom levelu
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;  		// -- .3 inc., na 15	

	// PRVA SLICA -  Predmeti koji mogu da se pojave u levelu
	const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;   /// OVO VISE NE POSTOJI U VECI .3

	// PRVA SLICA - Pravi se random konfiguracija ovih predmeta, od kojih se uvek daje jedan i dalje se svi nude da se klikeu, ali taj jedan koji je dat pogoditi je dovoljan
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	
	// SLIKA SA KAMEROM - Pravi se random konfiguracija ovih predmeta, od kojih se uvek daje jedan i dalje se svi nude da se klikeu, ali taj jedan koji je dat pogoditi je dovoljan
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;		   // -- .3 inc., na 3
	
	// Izgled zeljenog menija kao u Laytout-u
	const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;


	// Pomocni string za ispis YouGotAPicture u svim jezicima
	public string stringZaIspisYouGotAPicture;


/// LISTA SVIH VARIJABLI BITNOG STRINGA U LEVELU

	// Pomocni string za ispis OFF u svim jezicima
	public string stringZaLokalizacijuOff;

	// Pomocni string za ispis $$ cifara iza brojeva na tabelama u svim jezicima, kada smo u PROGRESS_SCENE
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

    
    // Pomocni string za ispis string-a HILJADA u svim jezicima
	public string stringZaLokalizacijuHiljada;

	// Pomocni string za ispis string-a : za prikaz Time vremena u svim jezicima
	public string stringTimeDveTacke;

	// Pomocni string za ispis string-a : RELAXED u svim jezicima
	public string stringRELAXED;

	// Pomocni string za ispis string-a : Items u svim jezicima
	public string stringITEMS;



	// Koordinate PREFAB-ova	
	// POZADINA
	const int POZADINA_KOORDINATA_X = 0;
	const int POZADINA_KOORDINATA_Y = 0;

	// PODLOGA_ZA_HINT
	const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	/// <summary>
	/// The hint base and the hint button share the same position (-923, -485).
	/// </summary>
	const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

	// PODLOGA_ZA_PREDMETE
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

	// HINT
	const int HINT_KOORDINATA_X = -923;
    const int HINT_KOORDINATA_Y = -485;

	// BACK_TO_MAIN_MENU
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    /// <summary>
    /// Back-to-menu and zoom-in share x = 928 and are stacked 71 units apart on y.
    /// </summary>
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

	// ZOOM_IN
	const int ZOOM_IN_KOORDINATA_X = 928;
    const int ZOOM_IN_KOORDINATA_Y = -460;

	// SCORE
	const int SCORE_KOORDINATA_X = -697;
	/// <summary>
	/// Score and time sit mirrored at x = -697 and 697, at y = 544 near the top edge of the
	/// 1152-high screen.
	/// </summary>
	const int SCORE_KOORDINATA_Y = 544;

	// TIME
	const int TIME_KOORDINATA_X = 697;
	const int TIME_KOORDINATA_Y = 544;
	


	// KONSTANTA ZA ODSTUPANJE CENTRA POZADINE OD KOORDINATE (0, 0) - ORIGIN-A PLATNA u X I Y OSI
	float pozadinaCentarXOsa;
	float pozadinaCentarYOsa;

	// KONSTANTA ZA ODSTUPANJE CENTRA SKRIVENE POZADINE OD KOORDINATE (0, 0) - ORIGIN-A PLATNA u X I Y OSI
	float skrivenaPozadinaCentarXOsa;
	float skrivenaPozadinaCentarYOsa;

	// Trenutne koordinate PORT-a DO SKRIVENE POZADINE
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X; // 1550
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y; // 0

	// Trenutne koordinate PORT-a DO SKRIVENE POZADINE UVECAN - UVECAN
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X; // 1550
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y; // 0


	// Aktuelna pozicija PORT-a DO SKRIVENE POZADINE		- Ne diraj
	float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	/// <summary>
	/// This is where the hidden-scene port actually is now, as opposed to the target coordinates
	/// above.
	/// </summary>
	float aktuelnaPozicijaYPortaDoSkrivenePozadine;


	// Aktuelna pozicija SKRIVENE POZADINE		- Ne diraj
	float aktuelnaPozicijaXSkrivenePozadine;
	float aktuelnaPozicijaYSkrivenePozadine;


	// Pocetna pozicija SKRIVENE POZADINE		- Ne diraj
	float pocetnaPozicijaXSkrivenePozadine;
	/// <summary>
	/// The start and end positions bound the hidden-scene slide.
	/// </summary>
	float pocetnaPozicijaYSkrivenePozadine;

	// Krajnja pozicija SKRIVENE POZADINE		- Ne diraj
	float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	
	// Promenljiva za detektovanje da li je SKRIVENA POZADINA aktivna ili ne  -- .3 inc. - uvek je TRUE
	public bool skrivenaPozadinaAktivna;

	// Konstanta maksimalne brzine udaljavanja zvezdice do SKRIVENE POZADINE
	const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30;

	// Konstanta maksimalnog broja zvezdica kod SKRIVENE POZADINE
	const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;

	// Konstanta perioda u sekundama koliko se zvezdica SKRIVENE POZADINE stvara ili unisti
	const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f; // -- .2 inc., --- .3 2

	// Konstanta vremena kada POCINJE gasenje zvezdice SKRIVENE POZADINE u sekundama
	const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1; // -- .2 inc., --- .3 1.5

	// Konstante vremena cekanja da se pojavi sledeca zvezdica SKRIVENE POZADINE ... dok se ne pojave sve u exctly jednoj PERIODI - tj. u TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE
	const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE / MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE;				// to je zapravo 1 / 20
    /// <summary>
    /// The minimum wait is 1.5 / 30 = 0.05 s and this maximum is 2 * 1.5 / 30 = 0.1 s. Both scale
    /// with TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE and MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE, so
    /// changing either one moves the whole star rhythm.
    /// </summary>
    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 2 * TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE / MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE;   // to je zapravo 2 / 20

	// Konstanta maksimalne/minimalne SCALE vrednosti INSTANT ZVEZDICE kod SKRIVENE POZADINE -- .2 inc.  --- .3 inc. na 1/3 i 1/2
	const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = .35f;	// --- .3. inc 1/3
	/// <summary>
	/// Each hidden-scene star gets a scale between 0.35 and 0.55 of its prefab size.
	/// </summary>
	const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = .55f;	// --- .3. inc 1/2


	// Konstanta pocetne vrednosti "pomeranja" u X-osi zvezdice SKRIVENE POZADINE
	const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3; // -- .2 inc., --- .3 -3
	const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2; // -- .2 inc., --- .3 -2

	// Konstanta maksimalne POCETNE razdaljine jedne zvezdice generisane na SKRIVENOJ POZADINI od KURSORA MISA
	const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5;

	// Promenljiva za detektovanje da je animacija bar jedne zvezdice SKRIVENE POZADINE u toku
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	
	// Protekli Time Delta startova frejma od triggerovanja generisanje poslednje zvezdice  -- .2 inc.  --- .3 0 i iznad konstante
	float protekloVremeOdPrethodneIspusteneZvezdice;
	
	// Vreme cekanja do narednog pojavljivanja zvezdice  -- .2 inc.  --- .3 0 i ispod konstante
	float vremeCekanjaDoNaredneZvezdice;
	


	// ODELJAK ZA LEVEL TIMED/RELAXED MODE
	// Promenljiva koja vuce podatak koliko je trenutni Player osvojio poena
	int currentPlayerBrojPoena;

	// Promenljiva koja vuce podatak koliko je TRENUTNIM Playeru preostalo vreme da resava TRENUTNI LEVEL
    public int currentPlayerPreostaloVreme;  
	/// <summary>
	/// This is the float counterpart of currentPlayerPreostaloVreme.
	/// </summary>
	float currentPlayerFloatPreostaloVreme;  

	// Promenljiva koja vuce podatak u kom je INDEX-u jedan od 6! "Timed" Modova (OFF, 1000 ... 6000)
	public int currentPlayerTimedRelaxedMode;  


	

	// Fiksirana sirina za ispis imena predmeta, zbog SUISA
	const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
	/// <summary>
	/// The item name box is 420 wide with letters about 22 wide, which fits about 19 characters.
	/// </summary>
	const float PROSECNA_SIRINA_SLOVA = 22;

	const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1;


	// Konstanta ukupne animacije FADE-IN u sekundi -- .2 inc.  
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = .25f; // -- .2 inc.

	// Konstanta ukupne animacije FADE-IN u sekundi  SKRIVENE POZADINE-- .3 inc.  
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = .25f; 

	// Konstanta ukupne animacije u sekundi -- .2 inc.
	const float TOTAL_TIME_OF_ANIMATION = .25f; // -- .2 inc.

	// Promenljive koje prate trajanje FADE-IN animacija
	float timeOfAnimationFadeIn;
	float timeOfAnimationFadeInSkrivenaPozadina;

	// Konstanta ukupne animacije FADE-IN table sa natpisom
	const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

	// Konstante BROJA zivotinja, brodova i srca i sidra u current level-u
	const int UKUPAN_BROJ_SRCA = 3;
	/// <summary>
	/// Each level holds 3 hearts, 3 anchors, 9 animals and 3 ships.
	/// </summary>
	const int UKUPAN_BROJ_SIDRA = 3;
	const int UKUPAN_BROJ_ZIVOTINJA = 9;
	const int UKUPAN_BROJ_BRODOVA = 3;

	// Brojaci nadjenih predmeta, srca, zivotinja i sidra u ovom levelu
	int brojNadjenihPredmetaUOvomLevelu;
	int brojNadjenihSrcaUOvomLevelu;
	int brojAnimiranihZivotinjaUOvomLevelu;
	int brojNadjenihSidraUOvomLevelu;

	// Koordinate ZIVOTINJE i ALBUMA ZIVOTINJA
	const float ZIVOTINJA_KOORDINATA_X = -735;
	const float ZIVOTINJA_KOORDINATA_Y = -500;

	const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
	const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

	// Koordinate BRODA i ALBUMA BRODOVA
	const float BROD_KOORDINATA_X = 735;
	const float BROD_KOORDINATA_Y = -500;

	const float ALBUM_BROD_KOORDINATA_X = 734;
	const float ALBUM_BROD_KOORDINATA_Y = -492;

	// Konstante za poene kod srca i sidra
	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;
	/// <summary>
	/// This caps the stars spawned per heart or anchor point at 100. Their scale is between 0.3 and
	/// 0.6.
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = .3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = .6f;

	// Konstante trajanja animacija zivotinja u sekundi
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = .3f;
	/// <summary>
	/// The animal animation has three phases: 0.3 s in, 2 s held, 0.3 s out, 2.6 s in total.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = .3f;

	// Promenljive za pracenje animacija brodova
	bool animacija1BrodovaUToku;
	/// <summary>
	/// There is one flag and one timer per ship animation phase, matching the three duration
	/// constants.
	/// </summary>
	bool animacija2BrodovaUToku;
	bool animacija3BrodovaUToku;
	bool otpoceloAnimiranjeBroda;

	float timeOfAnimation1Brodova;
	float timeOfAnimation2Brodova;
	float timeOfAnimation3Brodova;

	// Konstante trajanja animacija brodova u sekundi
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = .3f;
	/// <summary>
	/// The ship animation has the same three phases: 0.3 s, 2 s, 0.3 s.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2;
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = .3f;

	// Velicina fonta i pomeraj teksta za SCORE i TIME
	const int SCORE_VELICINA_FONTA = 40;
	const int TIME_VELICINA_FONTA = 40;

	/// <summary>
	/// Score text is offset 190 units on x and time text 115 units, both 53 units up from their
	/// panels.
	/// </summary>
	const int SCORE_TEXT_POMERAJ_X = 190;
	const int SCORE_TEXT_POMERAJ_Y = 53;

	const int TIME_TEXT_POMERAJ_X = 115;
	const int TIME_TEXT_POMERAJ_Y = 53;

	// Konstante za animaciju poena
	const float BRZINA_POMERANJA_POENA = 1200;
	/// <summary>
	/// The score counter animates over 0.5 s.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_SCORE = .5f;
	/// <summary>
	/// This caps the point stars at 100 per point. Their scale is between 0.3 and 0.6.
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	const float MIN_SCALE_ZVEZDICA_POEN = .3f;
	const float MAX_SCALE_ZVEZDICA_POEN = .6f;

	// Promenljive za detektovanje animacije poena, score-a i zvezdica poena
	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;

	// Konstante za zvezdice poena
	const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2;
	const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	/// <summary>
	/// Consecutive point stars are 0.03 s apart. The minimum pause between them is 0.003 s.
	/// </summary>
	const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	const float BRZINA_PADANA_ZVEZDICA_POEN = 10;

	// Promenljiva koja prati trajanje animacije Score-a
	float timeOfAnimationScore;

	// HINT
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	public ColorBlock theColor;
	public GameObject[] mustraHint;
	GameObject hintHint;

	// Broj zvezdica koje se okrecu oko Hint-a
	const int BROJ_ZVEZDICA_ZA_HINT = 8;

	// Pomocna konstanta kod zvezdice da se ne podese do kraja
	const float KASNJENJE_ZVEZDICE = 0.12f;

	// Poluprecnik kruga rotacije zvezdica za Hint
	const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50;

	// Redni broj predmeta na koji pokazuje Hint
	public int redniBrojPredmetaNaKojiPokazujeHint;

	// Trenutno vreme punjenja Hint-a
	public float trenutnoVremePunjenjaHint;

	// Pocetna pozicija X kod Hint-a
	float pocetnaPozicijaXHint;

	// Pocetna pozicija Y kod Hint-a
	float pocetnaPozicijaYHint;

	// Krajnja pozicija  X kod Hint-a
	float krajnjaPozicijaXHint;

	// Krajnja pozicija  Y kod Hint-a
	float krajnjaPozicijaYHint;

	// Konstanta ukupne animacije u sekundi
	float timeOfAnimationHintTotal; // Koriste se sve tri

	// Promenljiva za detektovanje da je Hint u toku
	public bool hintUToku;

	// Konstanta ukupne animacije u sekundi za HINT1
	const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2;

	// Konstanta ukupne animacije u sekundi za HINT2
	const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5;

	// Konstanta za okretanje zvezdice u HINT2
	const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;

	// Konstanta ukupne animacije u sekundi za HINT3
	const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7; // -- .2 inc., predhodno na 8f

	// Promenljiva za detektovanje da je animacija bilo kog HINT-a u toku
	public bool animiranjeNadjenogPredmeta; // --  .2 inc




	// Konstanta maksimalnog/minimalnog zoom-a za Pozadinu i Predmete
	const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	const float MIN_ZUMIRANJE = 1f; // Tu dimenziju raditi u PROGRESS_SCENE.cs klasi
	/// <summary>
	/// The zoom range is 1x to 2x. A zoom-in animation takes 0.5 s.
	/// </summary>
	const float MAX_ZUMIRANJE = 2f; // Ovo se koristi samo u CameraZoomDynamicalyScript-u i nije bitno da bude tacan!!! - ispravljeno .2 inc sa 2.20 na 2

	// Konstanta max udaljenosti od ivice osa x nakon koje ne zelimo dodatno pomeranje Hint-a
	const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150;		// -- .2 inc /predhodno 30

	// Konstanta max udaljenosti od ivice osa y nakon koje ne zelimo dodatno pomeranje Hint-a
	const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;		// -- .2 inc /predhodno sinus * 30

	// Kostanta maksimlane udaljenosti centra Hint-a od centra ekrana -- .2 inc / Predhodno 1000
	const float MAX_POMERAJ_JURENJA_HINTA = 1000;
	
	// Promenljiva za praćenje traženog vremena za animaciju zoom-a -- .2inc/ predhodno sekunde
	float timeOfAnimationZoomIn;

	// Promenljive koje govore da li je zumiranje ukljuceno
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	/// <summary>
	/// Separate flags track zoom on the main scene and on the hidden location.
	/// </summary>
	public bool zumiranjeUkljucenoSkriveneLokacije;

	// Centri pozadine i skrivene pozadine kada su uvecane
	float pozadinaCentarXOsaUvecan;
	/// <summary>
	/// These are the scene centres while zoomed, kept apart from the unzoomed centres above.
	/// </summary>
	float pozadinaCentarYOsaUvecan;
	float skrivenaPozadinaCentarXOsaUvecan;
	float skrivenaPozadinaCentarYOsaUvecan;

	// Pozicija misa
	float mousePosX;
	float mousePosY;
	float oldMousePosX;
	float oldMousePosY;
	float deltaMousePosX;
	float deltaMousePosY;

	// Maksimalno rastojanje od centra ekrana do objekta na koji pokazuje Hint
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

	// Promenljiva za stampanje da su nadjeni poeni i da mozemo da prelazimo na naredni level -- // .2 inc/predhodno 0.7f sekunde -- .3. dodato Sa Br/Pesak/Zvezde/indikatori na NE
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	/// <summary>
	/// The leave-level dialog is centred. Yes and No sit mirrored at x = -210 and 210.
	/// </summary>
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;

	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;	// .2 inc.
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;	// .2 inc.

	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;		// .2 inc.
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;		// .2 inc.

	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;		// Najnoviji pogled .3 inc. + sve sledece do komentaraa "TIMES UP"
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;

	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;

	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

	// Promenljiva koja prati trajanje animacije PLEASANT MOMENT
	float timeOfAnimationLeaveCurrentLevel;

	// Konstanta ukupne animacije u sekundi
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f; // .2 inc/predhodno .6 sekundi
	

	// Promenljiva za stampanje da je isteklo vreme - .3. dodato Sa Brodovi/Pesak/Zvezde/indikatori na DA
	const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;	// .2 inc.  je pomereno 190 Y na dole od centra
	/// <summary>
	/// The try-again button sits 190 units below centre. The title and rows sit above it.
	/// </summary>
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;   

	const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;	// .2 inc. sve do LEVEL_FINISHED_
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;

	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;

	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;

	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;
	
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;

	// Promenljiva koja prati trajanje animacije
	float timeOfAnimationTimesUp;

	// Konstanta ukupne animacije u sekundi
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;


// ZA .3 inc        -----             LEVEL_FINISHED_*
	// Potvrda da smo savrseno resili nivo - .3. dodato Sa Brodovi/Pesak/Centralni na ok/Zvezde/indikatore ka DA
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
	
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;	// .2 inc.  je pomereno 190 Y na dole od centra
	/// <summary>
	/// The continue button is 200 units below centre. The row pairs at x = -460 and 460 form two
	/// columns.
	/// </summary>
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;

	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;

	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;

	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;

	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;		// Najnoviji izgled od .3 inc.
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;

	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;		// Najnoviji izgled od .3 inc.

	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;		// Najnoviji izgled od .3 inc.
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;

	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

	/// <summary>
	/// The three end-of-level stars for items, hearts and anchors sit in one row at y = -75, 100
	/// units apart (-100, 0, 100).
	/// </summary>
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

	// Promenljiva koja prati trajanje animacije
	float timeOfAnimationLevelFinished;

	// Konstanta ukupne animacije u sekundi
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;		// Od .3 inc. sve do komentara WATCH OUT!   // .2 inc/predhodno 2 sekunde


	// Ispis Watch_Out strelice
	const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
	const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	
	const float WATCH_OUT_OK_KOORDINATA_X = 687;	// .2 inc.  je pomereno 190 Y na dole od centra
	const float WATCH_OUT_OK_KOORDINATA_Y = -140;

	const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	/// <summary>
	/// The warning arrow bobs with amplitude 20 at speed 10 around (697, 420), above the time panel
	/// at x = 697.
	/// </summary>
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;

	// Brzina pomeranja strelice
	const float WATCH_OUT_BRZINA_STRELICE = 10;
	const float AMPLITUDA_STRELICE = 20;

	// Trenutna pozicija X za WATCH_OUT
	float trenutnaPozicijaXWatchOutStrelica;

	// Trenutna pozicija Y za WATCH_OUT
	float trenutnaPozicijaYWatchOutStrelica;

	// Promenljiva koja prati trajanje WatchOut animacije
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

	// Konstanta ukupne animacije u sekundi
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;		// .2 inc/predhodno .6 sekundi

	// Promenljiva koja prati trajanje WatchOut animacije
	float timeOfAnimationWatchOut;

	// Bool vrednost koja govori da je aktivan watchOut prikaz ili nije
	public bool watchOutJeAktiviran;




	// Promenljiva za stampanje za RELAXED_MODE - Nova u kodu -- .2 inc.
	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517;		// .4 inc
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;		// .4 inc

	const float RELAXED_MODE_OK_KOORDINATA_X = 517;				// .4 inc
	const float RELAXED_MODE_OK_KOORDINATA_Y = -210;

	const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277;			// .4 inc
	/// <summary>
	/// The relaxed-mode toggle is offset 240 units left of the panel column at x = 517.
	/// </summary>
	const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

	const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517;			// .4 inc
	const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;

	const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517;		// .4 inc
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;

	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517;		// .4 inc
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;

	const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517;		// .4 inc
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;

	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517;	// .4 inc
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;

	const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567;		// .4 inc
	const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;

	// Konstanta ukupne animacije u sekundi
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;		// .2 inc/predhodno .6 sekundi

	// Promenljiva koja prati trajanje RELAXED_MODE animacije
	float timeOfAnimationRelaxedMode;






	// Promenljiva za stampanje LEVEL COMPLETED
	// U skladu sa ovim koordinatama su i ZVEZDE123,   TEXT_LEVEL_COMPLETED_POINTS,    TEXT_LEVEL_COMPLETED_TEXT_POINTS,    TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT,    TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ,    TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT,    TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ
	const float LEVEL_COMPLETED_KOORDINATA_X = 130;		// Brodovi/Pesak/A sve u skladu sa centralnom slikom, radi u all.cs, obavezno iskopiraj u allcs. 
	/// <summary>
	/// The level-completed text and score rows line up with this reference point.
	/// </summary>
	const float LEVEL_COMPLETED_KOORDINATA_Y = 125;

	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225;
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;		// Za .4 inc. nova izmena, zvan liste da se pomeri na 125

	const float ZVEZDICA1_KOORDINATA_X = -200;		// Za .3 inc. novo pracenje + datum fajlova
    /// <summary>
    /// All three level-completed stars start from the same point (-200, 250).
    /// </summary>
    const float ZVEZDICA1_KOORDINATA_Y = 250;

	const float ZVEZDICA2_KOORDINATA_X = -200;
	const float ZVEZDICA2_KOORDINATA_Y = 250;

	const float ZVEZDICA3_KOORDINATA_X = -200;
    const float ZVEZDICA3_KOORDINATA_Y = 250;

	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;

	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218;		// Novo pracenje od .3 inc. ka progress_slika koja je izmenjena
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;   

	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;

	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218;		// Novo pracenje od .3 inc. ka progress_slika koja je izmenjena
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;  

	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;


	// Konstanta ppVezanihZvezdicaZaScoreTime - .2 inc. 
	const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	/// <summary>
	/// Score and time stars fly on a path with a 500-unit amplitude. Alpha stays at 0.5 or higher,
	/// and each star takes 1.5 s.
	/// </summary>
	const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;

	// Konstanta ukupnog vremena trajanja animacije za jednu zvezdicu
	const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

	// Konstanta razmaka sukcesivnih zvezdica u sekundama
	const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;


	// Broj poena koje dobijamo za jednu sekundu
	const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;

	// Broj poena koje skidamo za jednu sekundu
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;

	// Vreme koje skidamo za jednu sekundu
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;


	// Konstanta uvecanja i minimalne vidljivosti zvezdice .2 inc. predhodno u all.cs (vazi i za skrivenu pozadinu) sve do komentara MIN_ALPHA_ZVEZDICE123
	const float UVECANJE_ZVEZDICE123 = 1.1f;
	const float MIN_ALPHA_ZVEZDICE123 = .5f;

	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = .5f; // sekundi






	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1;  // sekunda

	// konstanta koliko traje animacija i transfer broja poena od current.playesBrojPOena na brElSrce ili Sidro do 0
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = .5f; // sekunda

	// konstanta koliko traje animacija i transfer broja zvezdica od 0 na 3 u poenima 5100, 10100 15100
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = .5f;



	// Broj PODELJENIH POENA igracu na kraju nivo - // .2 inc. je za prikaz poena

    // Broj poena igraca na lokalu
	int brojPoenaIgracaLevelCompleted;   // Ovde mi je sve isto ali ne radi kad zakomentarisem ovo, da vidim sta je greska .3 inc. :(  :)

    // Broj ostvarenih ukupnih poena u TIMED MODE
    int brojPoenaIgracaLevelCompletedIzTimedMode;
	// Broj ostvarenih ukupnih poena u RELAXED MODE
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;



	// Promenljiva koja govori koliko poena se dodaje na ostvaren ukupan broj poena
	int ukupanPrebaceniBrojPoena;
	
	// Promenljiva koja govori koliko poena igraca se prikazuje u Score
	int brojPoenaKojiSePrikazujuUScore;      // .2 inc.

	// Promenljiva koja govori koliko sekundi se prikazuje u Time
	int vremeKojeSePrikazujeUTime;           // .4 inc.

	// Promenljiva koji govori koliko ukupno poena ima igrac - OVU NE BI IZBACIVAO JER IGRA MORE NA HINT2, ISPUSTAMO JOS SLUCAJ DA JE KORISTIO HINT 2 - .2 inc.
	int brojPoenaIgracaIzScore;

	// Promenljiva koji govori koliko ukupno poena ima igrac - OVU NE BI USKLAPAO JER IGRA MORE NA HINT2, ISPUSTAMO JOS SLUCAJ DA JE KORISTIO HINT2 - .2 inc.
	int brojPoenaIgracaIzTime;   // .2 inc.




	// Tajmer za manje procesorsko vreme za novu frame od Map-e -- .2 inc. Predhodno 0.01f
	const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;

	// Promenljiva za tajmer za manje procesorsko vreme za novu frame od Map-e -- .2 inc.
	float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

	// Indeks poslednje ispustene zvezdice -- .2 inc.
	int indexPoslednjeIspusteneZvezdiceScore;
	int indexPoslednjeIspusteneZvezdiceTime;

	// Promenljiva koja govori dali Score (true) ili Time (false) se animuraju are u ovom momentu
	bool animiranjeUTokuIzScore;
	/// <summary>
	/// Only one of the score or time transfers is animated at a time.
	/// </summary>
	bool animiranjeUTokuIzTime;

	// Promenljiva koja prati trajanje animacije
	float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

	// Bool varijabla koja ispravlja mogucnost viska klikova tokom cekanja na Score!
	bool cekamoPrikazPoena;
	
	// Promenljiva koja NAM govori koliko je vremena preostalo do ispustanja sledece zvezde!!!
	float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;  // .2 inc. 






	// Maksimalan broj zvezdica koje ispadaju na kraju levela iz Score
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

	// Pocetna pozicija X zvezdice iz Score
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;

	// Pocetna pozicija Y zvezdice iz Score
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;





	// Maksimalan broj zvezdica koje ispadaju na kraju levela iz Time -- .2 inc.
	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

	// Pocetna pozicija X zvezdice iz Time
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;

	// Pocetna pozicija Y zvezdice iz Time
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
    // Konstanta koriscena u "Start" metodi + u Update() sve do komentara frejmova cekanja
	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;     // .2 inc.
	/// <summary>
	/// This is a frame counter checked against MAX_BROJ_FREJMOVA_ZA_CEKANJE (20000).
	/// </summary>
	int indexZaCekanje;
		



	// KLIK U PRAZNO -- .3 inc.
	const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	/// <summary>
	/// The click-in-empty effect grows from size 0 and alpha 0 over 0.4 s.
	/// </summary>
	const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;   // Ostavi da je uvek 0
	const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;		// Ostavi da je uvek 0

	// Oba provere da li je u **POZADINA i **SKRIVENOJ POZADNINI, te da i njega znamo da podesimo na istu poziciju -- .3 inc.
	float klikUPraznoKoordinataX;
	/// <summary>
	/// The click position is stored for both the main scene and the hidden location, so the effect
	/// can be placed in each.
	/// </summary>
	float klikUPraznoKoordinataY; 

	float klikUPraznoSkriveneLokacijeKoordinataX;
	float klikUPraznoSkriveneLokacijeKoordinataY;

	// Promenljiva za tajmer trajanja animacije (0 -> POCETNA_VELICINA)
    float timeOfAnimationKlikUPrazno;

	// Prati da li je animacija u toku
	bool animacijaUTokuKlikUPrazno; 






	// Mustre koje cuvaju PREFAB-o za ISPIS na ekran -- // .2 inc/predhodno PLATNO
	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;
	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;  // // .2 inc/predhodno TACKA
	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;
	public GameObject[] mustraZoomIn;
	public GameObject[] mustraBackToMainMenu;
	public GameObject[] mustraAlbumZivotinja;
	public GameObject[] mustraAlbumBrodova;

    // Mustra nasih predmeta -- // .2 inc/predhodno niz PREDMETI
    public GameObject[] mustraPredmeti;
    // Mustra Celih predmeta - .3 inc.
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

	// Mustre za RELAXED_MODE - Novo u kodu
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

	// Mustre SCORE i TIME zvezdica
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;

    // Mustra za klik u prazno
	public GameObject mustraKlikUPrazno;

	// DINAMICKI NAPRAVLJENI GameObject

	// Deklarisemo GameObject-e koji ce da se pojave od prefab!
	GameObject pozadina; // -- .2 inc.
	GameObject podlogaZaHint;	// -- .2 inc.
	GameObject podlogaZaImenaPredmeta; // -- .2 inc.
	GameObject zoomIn; // -- .2 inc.
	GameObject zoomInSkrivenaLokacija; // .3 inc.
	GameObject backToMainMenu; // -- .2 inc.
	/// <summary>
	/// There is one live instance per prefab. The SkrivenaLokacija copies duplicate the panels for
	/// the hidden-scene camera.
	/// </summary>
	GameObject albumZivotinja; // -- .2 inc.
	GameObject albumBrodova; // -- .2 inc.
	GameObject score; // -- .2 inc.
	GameObject time; // -- .2 inc.

	GameObject portDoSkrivenePozadine; // -- .3 inc.
    GameObject krugZaVaranjePortaSkrivenePozadine; // -- .3 inc.
	GameObject skrivenaPozadina; // -- .3 inc.
	GameObject okvirSkrivenePozadine;	// -- .3 inc.
	GameObject leaveCurrentLevelPozadina;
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

	// Deklarisemo 3 zvezdice GameObject u oba modela
	GameObject levelFinishedZvezdicaPredmetiGhost; // -- .2 inc. 
	GameObject levelFinishedZvezdicaSrceGhost; // -- .2 inc. 
	GameObject levelFinishedZvezdicaSidroGhost; // -- .2 inc. 

	GameObject levelFinishedZvezdicaPredmeti;	// -- .2 inc:  "zvezdica1" je u ovom sistemu od 0 do 10000
	GameObject levelFinishedZvezdicaSrce;		// -- .2 inc:  "zvezdica2" je u ovom sistemu od 10001 do 20000
	GameObject levelFinishedZvezdicaSidro;		// -- .2 inc:  "zvezdica3" je u ovom sistemu od 20001 do 30000

	GameObject levelFinishedContinue;
	
	GameObject watchOutPozadina;
	GameObject watchOutPozadinaSkrivenaLokacija;
	GameObject watchOutOK;
	GameObject watchOutOKSkrivenaLokacija;
	GameObject watchOutStrelica;
	GameObject watchOutStrelicaSkrivenaLokacija;

	// Deklarisemo Relaxed mode i ostale dve variable na pocetku skripte
	GameObject relaxedModePozadina;
	GameObject relaxedModePozadinaSkrivenaLokacija;
	GameObject relaxedModeOK;
	GameObject relaxedModeOKSkrivenaLokacija;
	GameObject relaxedModeToggleSkrivenaLokacija;

	// Slika koja prikazuje koji je mode podesen (TIMED, RELAXED MODE, OFF) -- .4 inc
	public GameObject slikaZaLevelTimedRelaxedMode;
	// Liste Nova u kodu LEVEL_TIMED_RELAXED_MODE
	public Toggle levelTimedRelaxedModeToggle;
	/// <summary>
	/// The relaxed-mode toggle and its script are linked here, for the mode picker on the level
	/// screen.
	/// </summary>
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;



	// Deklarisemo PREFAB-ove KLIK u PRAZNO
	GameObject klikUPrazno;
	GameObject klikUPraznoSkriveneLokacije;

	// Dodao sam za levelFinishedSlikaZaPrikazSlike. Svaki put kad unesem novi text
	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;       // Dodao sam za levelFinishedIspisTextaYouGotAPicture !!!

	// Koordinate PREFAB-ova	 -- .3 inc. - sve 
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
	/// <summary>
	/// The received-picture OK button and its caption share y = -178, at x = 307 and -332.
	/// </summary>
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

	// Promenljiva koja prati trajanje PREFAB-a ZumIN
	float timeOfAnimationLevelFinishedDobijenaSlika;

	// Konstanta ukupne animacije u sekundi
	const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    // Mustra !nasih prefabova u MALOJ VELICINI
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;

	// Mustra nasih prefabova u VELIKOJ VELICINI
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;


    // Deklarisemo **ana GamObject-e
    GameObject levelFinishedDobijenaSlikaPozadina;
	GameObject levelFinishedDobijenaSlikaOK;





// Promenljiva za detektovanje da je animacija SkrivenePozadine bar jedne zvezdice u toku - .2 inc. 
	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	
	// Nakon koliko sekundi da se pojavljuje skrivena pozadina - .2 inc. 
	const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20;

	// Vreme cekanja do narednog pojavljivanja zvezdice - .2 inc. 
	const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;

	// Broj zvezdica koje zelimo da ispustimo - .2 inc. 
	const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;  // sad je mnogo vise

	// Protekli Time Delta startova frejma od triggerovanja generisanje poslednje zvezdice - .2 inc. 
	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;




	// Konstante minimalnog i maksimalnog osvetljenja za SKRIVENU POZADINu - // .4 inc. 
	const float MAX_OSVETLJENJE = 1; // inicijalno zivotinja je normalna, bez filtera
	/// <summary>
	/// Brightness of the hidden scene runs from 0 (fully black) to 1 (no filter).
	/// </summary>
	const float MIN_OSVETLJENJE = 0; // maksimalno zatamnjenje je crno


/// LISTA SVIH LEVEL SCRIPTA VEZANIH ZA ZIVOTINJE I PORT1 DO SKRIVENE LOKACIJE 

	// Fiksirana sirina za ispis imena Zivotinja
	const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450;
	/// <summary>
	/// The animal name box is 450 wide with letters about 20 wide, which fits about 22 characters.
	/// </summary>
	const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;

	// Konstanta ukupne animacije FADE-IN u sekundi
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = .25f; // .2 inc. nadam se


	// Konstanta broja levela u jednoj mapi
	const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;


	// Konstante za pozicije STRELICA I BACK u Animalia Game - NB
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	/// <summary>
	/// The previous and next arrows mirror each other at x = -870 and 870 on the centre line.
	/// </summary>
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

	const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	/// <summary>
	/// The back button sits near the bottom edge, 500 units below centre and 5 units left.
	/// </summary>
	const int ZIVOTINJE_BACK_POZICIJA_Y = -500;


	// Konstanta ukupnog broja svih ZIVOTINJA
	const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;

	// Konstanta broja ZIVOTINJA u 1 strani
	const int BROJ_ZIVOTINJA_PO_STRANICI = 12;

	// Konstanta broja listova za ZIVOTINJE - NB - jedan je zasticen, dodaj 2 za slicice, pedanteria ovde da bi se dobile veces levele
	const int BROJ_LISTOVA_ZIVOTINJA = 15;

	// Konstante koordinata za pomeraj imena zivotinje u odnosu na centar slike
	const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	/// <summary>
	/// The name is drawn 140 units below the centre of each animal picture.
	/// </summary>
	const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

	/// <summary>
	/// Album pictures for animals and ships are shown at 1x scale.
	/// </summary>
	const float UVECANJE_ZIVOTINJE = 1f;

	// Konstante koordinata za pozicije zivotinja u 1 strani, dodaj ovde. Dimenzionisi i predvidi apsolutne vrednosti za svaki slucaj
	// Ovako aktivne strane:
	// 0 - 1
	// 2 - 3
	// 4 - 5
	const int POZ_X_Z0 = -640;
	/// <summary>
	/// The twelve animal slots form two pages side by side. Each page has 2 columns and 3 rows. The
	/// left page uses x -640 and -260, the right uses x 250 and 630, and the rows sit at y 340, 40
	/// and -260, spaced 300 apart. The index order runs down the left page (0-5), then the right
	/// (6-11).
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


    // Promenljiva koja broji od 0 do 4, za aktivnu stranicu zivotinja. Koristi se samo u animalia mode-u i da se povecamo ili smajimo
	int aktivnaStranicaZivotinje;


	// Promenljiva koja prati trajanje animacije
	float timeOfAnimationPrikazZivotinja;



	// Mustre prefabova
	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;

    // Dinamicki GameObject-i
	GameObject podlogaZaPrikazZivotinja;
	GameObject zivotinjeStrelicaPrevious;
	GameObject zivotinjeStrelicaNext;
	GameObject zivotinjeBack;





	// Fiksirana sirina za ispis imena brodova
	const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
	/// <summary>
	/// The ship name box is 400 wide with letters about 20 wide, which fits about 20 characters.
	/// </summary>
	const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;

	// Konstanta ukupne animacije FADE-IN u sekundi
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = .25f; // .2 inc. nadam se



	// Konstante za pozicije STRELICA I BACK u Floatzone Game -- .2 inc.
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

	const int BRODOVI_BACK_POZICIJA_X = -5;
	const int BRODOVI_BACK_POZICIJA_Y = -500;



	// Konstanta ukupnog broja svih BRODOVA
	const int UKUPAN_BROJ_SVIH_BRODOVA = 60;

	// Konstanta broja BRODOVA u 1 strani
	const int BROJ_BRODOVA_PO_STRANICI = 12;

	// Konstanta broja listova za BRODOVE
	const int BROJ_LISTOVA_BRODOVA = 5;

	// Konstante koordinata za pomeraj imena zivotinje u odnosu na centar slike
	const int POMERAJ_IMENA_BRODOVA_X = 0;
	const int POMERAJ_IMENA_BRODOVA_Y = -140;

	const float UVECANJE_BRODOVA = 1f;

	// Konstante koordinata za pozicije brodova u 1 strani, dodaj ovde. Dimenzionisi i predvidi apsolutne vrednosti za svaki slucaj
	// Svi aktivni listovi :
	// 0 - 1
	// 2 - 3
	// 4 
	const int POZ_X_B0 = -650;
	/// <summary>
	/// Ship slots use the same 2 x 3 per-page grid as the animals, shifted 10 units outward and
	/// down. 60 ships at 12 per page gives the 5 ship pages, just as 180 animals at 12 per page
	/// gives 15.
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






	// Promenljiva koja broji od 0 do 4, za aktivnu stranicu brodova. Koristi se samo u animalia mode-u i da se povecamo ili smajimo
	int aktivnaStranicaBrodova;



	// Promenljiva koja prati trajanje animacije
	float timeOfAnimationPrikazBrodova;



	// Prefabovi cuvani u mustri
	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;



	// Dinamicki GameObject-i
	GameObject podlogaZaPrikazBrodova;
	GameObject brodoviStrelicaPrevious;
	GameObject brodoviStrelicaNext;
	GameObject brodoviBack;

	// Bakcgroud slike floatzone Game NB - NE
	public GameObject slikaZaIspisImenaZivotinja;
	public GameObject slikaZaIspisImenaBrodova;
};
