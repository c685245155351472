using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level14 : MonoBehaviour {
	public static string docpath;											// reprezentuje lokaciju foldera na utisaljavanju aplikacije

	public Camera                      	kameraZaSkrivenuPozadinu;			// Kamera za prikaz Skrivene pozadine									

	/// <summary>
	/// The main scene is laid out on a fixed 2048 by 1152 canvas, a 16:9 ratio, and the position
	/// constants below are offsets from its centre, so changing this size moves every element
	/// placed with them.
	/// </summary>
	public const float 					SIRINA_EKRANA = 2048f;				// Konstantna širina ekrana
	public const float		   			VISINA_EKRANA = 1152f;				// Konstantna visina ekrana
	/// <summary>
	/// The hidden scene is 1024 by 768, a 4:3 picture exactly half the main canvas width; it is
	/// drawn by its own camera, not on the main canvas.
	/// </summary>
	public const float		   			VISINA_SKRIVENE_POZADINE = 768f;		// Konstantna visina skrivene pozadine na ekranu
	public const float		   			SIRINA_SKRIVENE_POZADINE = 1024f;		// Konstantna širina skrivene pozadine na ekranu

	/// <summary>
	/// The hidden scene camera is centred at x = 10000, far from the main canvas, which spans only
	/// -1024 to 1024 around the origin. This keeps the two scenes from overlapping in world space,
	/// so move it only to another spot well clear of the main scene.
	/// </summary>
	public const float                 	POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f; // Konstantna X koordinata na kojoj je centar kamere za skrivenu pozadinu

	public const float		  		   POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f; // Konstantna Y koordinata na kojoj je centar kamere za skrivenu pozadinu
	/// <summary>
	/// The current hidden camera position is kept apart from the constant above so the view can
	/// move, for example while zoomed, and still return to the fixed centre.
	/// </summary>
	public float	            	   trenutnaPozicijaXKamereZaSkrivenuPozadinu; // Promenljiva trenutne X pozicije kamere za skrivenu pozadinu
	public float	            	   trenutnaPozicijaYKamereZaSkrivenuPozadinu; // Promenljiva trenutne Y pozicije kamere za skrivenu pozadinu

	public GameObject          		slikaZaIspisPredmeta;				//	ispis imena predmeta koji se traži
	public GameObject	       		slikaZaIspisPredmetaKadaPadaju;		//	ispis imena predmeta nakon što nadjemo predmet
	public GameObject	       		slikaZaIspisPreostalogBrojaPredmeta;// ispis imena predmeta koji je preostao za naći (ako nema više padajućeg hinta nema ime predmeta kako se ne bi odat koji predmet se više traži)
	public GameObject          		slikaZaOstaleTextoveULevelu;		//	ispis score, time... itd.
	public Text	               		textScore;							//	Text za Score
	public Text	               		textTime;							//	Text za Time

	public GameObject          		slikaZaTextLevelCompleted;			//	ispis text Level Completed
	public Text	               		textLevelCompletedPoints;			//	Text za Level Completed
	public Text	               		textLevelCompletedTextPoints;		//	Text za Level Completed sa Points

	public Text	               		textLevelCompletedBrojNadjenihSrcaText;		//	Text za srce
	public Text	               		textLevelCompletedBrojNadjenihSrcaBroj;		//	Text za broj srca

	public Text	               		textLevelCompletedBrojNadjenihSidraText;	//	Text za sidro
	public Text	               		textLevelCompletedBrojNadjenihSidraBroj;	//	Text za broj sidra

	public GameObject          		slikaZaMenijeULevelu;				//	Ispis priče, text, menija za čuvari pejzaža, oblaka... itd.
	public GameObject          		slikaZaMenijeULeveluSkrivenaLokacija;// Ispis priče, text, menija za čuvari pejzaža, oblaka... itd. za skrivenu lokaciju

	/// <summary>
	/// The background must stay at index 0, and each later entry is the image revealed as its alpha
	/// rises. Reordering the array in the inspector changes which picture fades in.
	/// </summary>
	public Image[] 				   	images;              				// Array of images where the background image is at position 0, ... So the image displayed when we increase the alpha value will be images[1], ...

	/// <summary>
	/// Holds the result of the last 2D raycast. It is reused between calls, not kept as history.
	/// </summary>
	RaycastHit2D[] hits;

	/// <summary>
	/// Size in bytes of the player progress record kept since the start of the game. Code that
	/// reads or writes that record must agree on this length.
	/// </summary>
	private const int               BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;		// Broj bajtova za ispis informacija o trenutnom progresu igrača od početka igre

	/// <summary>
	/// Matches VISINA_EKRANA (1152), so the camera shows the full height of the canvas at normal
	/// zoom.
	/// </summary>
	private const int               VISINA_KAMERE = 1152;				// Visina kamere

	private const int				UKUPAN_BROJ_NIVOA = 120;			// Ukupan broj nivoa u VSE

	/// <summary>
	/// Must equal the main-scene count plus the second-scene count: 25 + 10 = 35.
	/// </summary>
	private const int				UKUPAN_BROJ_PREDMETA = 35;			// Ukupan broj predmeta
	private const int				UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 25;	// Ukupan broj predmeta koji se nalaze u glavoj slici
	private const int				UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;	// Ukupan broj predmeta koji se nalaze u drugoj slici

	/// <summary>
	/// Must equal the items searched in the main scene plus those in the second scene: 12 + 3 = 15.
	/// </summary>
	private const int				UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;	// Ukupan broj predmeta koji se traže
	/// <summary>
	/// Per its own note, one object in the level can appear but is never among those asked for.
	/// </summary>
	private const int				UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;	// Ukupan broj predmeta koji mogu da se traže (jedan predmet nikad nećeš tražiti, ali može da se pojavi)
	private const int				UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;	// Ukupan broj predmeta koji se traže u glavnoj slici
	private const int				UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;	// Ukupan broj predmeta koji se traže u drugoj slici

	/// <summary>
	/// A menu shows at most 10 rows at once, while the listed entries can be numbered from 1 to 25.
	/// </summary>
	private const int               UKUPAN_BROJ_REDOVA_U_MENIJU = 10;	// Ispis od 1 do 10, mogu da se ispisu za 1 do 25

	public String					stringZaIspisYouGotAPicture;			// String za state: YouGotAPicture
	public String					stringZaLokalizacijuOff;				// String za off
	public String					stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;	// Za ispis preostalog broja predmeta da je preostao potreban za pronalaženje 0 ili x #
	/// <summary>
	/// Localised thousands word, used when large scores are written out with words for thousands,
	/// millions and beyond.
	/// </summary>
	public String					stringZaLokalizacijuHiljada;			// Za ispis hiljada u ispisu hiljada, miliona, milijarde, bilijoni, milijarda, trilion
	/// <summary>
	/// Only used in Relaxed mode, where the clock shows a label instead of a countdown.
	/// </summary>
	public String					stringTimeDveTacke;						// Za stavljanje : iza reči Time kada je level u Relaxed modu
	public String					stringRELAXED;							// Sa velikim slovima RELAXED
	/// <summary>
	/// Plural form used when the "find" line names more than one item.
	/// </summary>
	public String					stringITEMS;							// ITEMS umesto ITEM kada imaš više od jednog predmeta u ispisu 'Find an Elephant' kao predmeta koji se traži

	private const int               POZADINA_KOORDINATA_X = 0;			// Pozadina Koordinata X
	private const int               POZADINA_KOORDINATA_Y = 0;			// Pozadina Koordinata Y

	/// <summary>
	/// The hint panel and the hint button share the same point (-923, -485), so the button sits on
	/// its panel. Move both together.
	/// </summary>
	private const int               PODLOGA_ZA_HINT_KOORDINATA_X = -923;			// Podloga za Hint Koordinata X
	private const int               PODLOGA_ZA_HINT_KOORDINATA_Y = -485;			// Podloga za Hint Koordinata Y

	private const int               PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;			// Podloga za Predmete Koordinata X
	/// <summary>
	/// The item-name panel lies along the bottom of the canvas at y = -483, centred on x = 0.
	/// </summary>
	private const int               PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;		// Podloga za Predmete Koordinata Y

    private const int               HINT_KOORDINATA_X = -923;						// Hint Koordinata X
    private const int               HINT_KOORDINATA_Y = -485;						// Hint Koordinata Y

	/// <summary>
	/// Back and Zoom share x = 928 at the right edge and are stacked 71 units apart (-531 and
	/// -460).
	/// </summary>
	private const int               BACK_TO_MAIN_MENU_KOORDINATA_X = 928;			// Back to Main Menu Koordinata X
	private const int               BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;			// Back to Main Menu Koordinata Y
    
	private const int               ZOOM_IN_KOORDINATA_X = 928;						// Zoom In Koordinata X
	private const int               ZOOM_IN_KOORDINATA_Y = -460;					// Zoom In Koordinata Y

	/// <summary>
	/// Score and Time sit mirrored at x = -697 and 697, y = 544, near the top of the 1152-high
	/// canvas (whose top edge is 576). The star-origin constants further down use the same points,
	/// so stars leave from these icons.
	/// </summary>
	private const int               SCORE_KOORDINATA_X = -697;						// Score Koordinata X
	private const int               SCORE_KOORDINATA_Y = 544;						// Score Koordinata Y

	private const int               TIME_KOORDINATA_X = 697;						// Time Koordinata X
	private const int               TIME_KOORDINATA_Y = 544;						// Time Koordinata Y

	/// <summary>
	/// Centre of the main background, kept so the zoomed and unzoomed positions can be told apart
	/// when deciding what to draw.
	/// </summary>
	private float pozadinaCentarXOsa;		// Omogućava nam i model za pozadinu da mislimo da li da prikažemo sliku ili ne

	private float pozadinaCentarYOsa;		// Omogućava nam i model za pozadinu da mislimo da li da prikažemo sliku ili ne


	/// <summary>
	/// Same role as the pair above, but for the hidden scene, which has its own centre near the far
	/// camera.
	/// </summary>
	private float skrivenaPozadinaCentarXOsa;		// Omogućava nam i model za pozadinu da mislimo da li da prikažemo sliku ili ne

	private float skrivenaPozadinaCentarYOsa;		// Omogućava nam i model za pozadinu da mislimo da li da prikažemo sliku ili ne

	/// <summary>
	/// The portal position is set at run time, not declared const, although it is named like a
	/// constant. The *_UVECAN pair below holds the position used while zoomed.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;	// X koordinata Portal do skrivane pozadine

	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;	// Y koordinata Portal do skrivane pozadine

	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;	// X koordinata Portal do skrivane pozadine kada se zumira na sliku

	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;	// Y koordinata Portal do skrivane pozadine kada se zumira na sliku

	/// <summary>
	/// These are the portal's live coordinates, switched between the normal and the zoomed
	/// position.
	/// </summary>
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;

	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	private float aktuelnaPozicijaXSkrivenePozadine;

	private float aktuelnaPozicijaYSkrivenePozadine;

	/// <summary>
	/// The start and current hidden-scene positions are kept apart, so a transition can move
	/// between them and the start can be restored.
	/// </summary>
	private float pocetnaPozicijaXSkrivenePozadine;

	private float pocetnaPozicijaYSkrivenePozadine;

	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

	/// <summary>
	/// Decides which scene receives input and which camera's menus and popups are used. Many
	/// objects below come in two copies, one suffixed SkrivenaLokacija, selected by this flag.
	/// </summary>
	public 	bool skrivenaPozadinaAktivna;		// Omogućava nam da čuvamo informaciju da li je aktivna skrivena pozadina ili ne

	/// <summary>
	/// Upper limit on how fast a portal star moves away from its start.
	/// </summary>
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;	// Maksimalna brzina udaljavanja zvezdice do skrivene pozadine

	/// <summary>
	/// At most 30 portal stars are alive at once.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;			// Maksimalni broj zvezdica skrivene pozadine

	/// <summary>
	/// Each portal star lives 1.5 s and starts shrinking at 1 s (the constant below), so the shrink
	/// takes the last 0.5 s. Keep the shrink start below the lifetime.
	/// </summary>
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;		// Trajanje svake od zvezdica skrivene pozadine

	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;		// Koliko je vremena prošlo kada počinjemo da smanjujemo veličinu zvezdice skrivene pozadine

	/// <summary>
	/// The gap before the next star is drawn at random between these bounds, 0.05 to 0.1 s. At 0.05
	/// s, about 30 stars come out in the 1.5 s lifetime, which matches the cap of 30.
	/// </summary>
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f; // Za koliko minimalno sekundi izpuštamo sledeću zvezdicu skrivene pozadine

	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;	// Za koliko maksimalno sekundi izpuštamo sledeću zvezdicu skrivene pozadine
																					// koristeći rand interval izmedju MIN i MAX
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;	// Minimalna scale zvezdice skrivene pozadine

	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;	// Maksimalna scale zvezdice skrivene pozadine

	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;	// Minimalna pomerana zvezdice skrivene pozadine

	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;	// Maksimalna pomerana zvezdice skrivene pozadine

	/// <summary>
	/// A new star appears at most 5 units from the pointer.
	/// </summary>
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;	// Početna maksimalna udaljenost zvezdice skrivene pozadine od miša

	/// <summary>
	/// Stays true while at least one portal star is still moving, so the effect is not treated as
	/// finished early.
	/// </summary>
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;			// Predstavlja bool koji indikuje da li postoji izpuštena zvezdica koja se prostire kroz ekran

	private float protekloVremeOdPrethodneIspusteneZvezdice;			// Indikuje proteklo vreme od prethodne izpuštene zvezdice

	/// <summary>
	/// Set again to a fresh random delay after each star is released.
	/// </summary>
	private float vremeCekanjaDoNaredneZvezdice;	// Indikuje vreme koliko čekamo do naredne izpuštene zvezdice

	/// <summary>
	/// The running score for this level. It is kept apart from the saved total so the stored score
	/// changes only when the level ends.
	/// </summary>
	private int currentPlayerBrojPoena;				// Ovo ću da apdejtujem kada završim sa igrom, a to znači da ne želim da apdejtujem predhodni poen sa dobijenim poenom

	public int currentPlayerPreostaloVreme;

	/// <summary>
	/// The float keeps fractions of a second between frames, and the int copy is what gets shown.
	/// Counting in the int alone would lose time every frame.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme;

	/// <summary>
	/// 1 means timed and 2 means relaxed, per its comment. Other values are not described.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;		// Informacija da li je current player u timed (1) ili relaxed (2) modu

	/// <summary>
	/// About 420 / 22 ≈ 19 letters of average width fit in the item-name line. A longer name needs
	/// its scale reduced.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;             // Širina teksta za ispis imena predmeta

	private const float PROSECNA_SIRINA_SLOVA = 22f;		// Prosečna širina slova

	/// <summary>
	/// A scale of 1 is the unreduced text width, used when the name fits.
	/// </summary>
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;			// Standardna širina za ispis predmeta koja je potrebna

	/// <summary>
	/// All three fade lengths are 0.25 s. They are kept as separate constants so each can be
	/// changed on its own.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;	// ukupno vreme animiranja

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;	// ukupno vreme animiranja

	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;	// ukupno vreme animiranja

	private float timeOfAnimationFadeIn;					// Vreme aimacije

	private float timeOfAnimationFadeInSkrivenaPozadina;	// Vreme aimacije

	/// <summary>
	/// The caption panel fades in over 0.3 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;	// Vreme u kome se izvršava animacija fade in table sa natpisom
	
	/// <summary>
	/// The level holds 3 hearts, 3 anchors, 9 animals and 3 ships. These counts cap the per-level
	/// counters below.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA 	= 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	private const int UKUPAN_BROJ_BRODOVA 	= 3;
	
	/// <summary>
	/// Counts only found items and is compared against the 15 searched items.
	/// </summary>
	private int brojNadjenihPredmetaUOvomLevelu = 0;	// Broj nadjenih predmeta u ovom levelu
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;

	/// <summary>
	/// The animal icon and the animal album sit almost on the same spot (y -500 and -493), mirrored
	/// on the left by the ship pair on the right (x ±735 and 734), so a caught animal or ship
	/// visibly flies into its album.
	/// </summary>
	private const float             ZIVOTINJA_KOORDINATA_X = -735f;					// Životinja koordinata X
	private const float             ZIVOTINJA_KOORDINATA_Y = -500f;					// Životinja koordinata Y

	private const float             ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;			// Životinja koordinata X
	private const float             ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;			// Životinja koordinata Y

	private const float             BROD_KOORDINATA_X = 735f;						// Brod koordinata X
	private const float             BROD_KOORDINATA_Y = -500f;						// Brod koordinata Y

	private const float             ALBUM_BROD_KOORDINATA_X = 734f;					// Životinja koordinata X
	private const float             ALBUM_BROD_KOORDINATA_Y = -492f;				// Životinja koordinata Y

	/// <summary>
	/// Speed used to pull heart and anchor points in, in units per second, the same as
	/// BRZINA_POMERANJA_POENA.
	/// </summary>
	private const float				BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;		// Brzina kojom se uvlači poena

	/// <summary>
	/// Up to 100 stars for a single heart or anchor point, each scaled at random between 0.3 and
	/// 0.6.
	/// </summary>
	private const int 				MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;	// Maksimalan broj zvezdica po poenu

	private const float 			MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;		// Najmanja scale zvezdice poen

	private const float				MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;		// Najveća scale zvezdice poen

	/// <summary>
	/// Catching an animal plays in three stages: 0.3 s, then 2 s, then 0.3 s, 2.6 s in all. Ships
	/// use the same timings below.
	/// </summary>
	private const float             UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;		// Ukupno vreme animiranja prvog dela animacije hvatanja životinje
	private const float             UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;		// Ukupno vreme animiranja drugog dela animacije hvatanja životinje
	private const float             UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;		// Ukupno vreme animiranja trećeg dela animacije hvatanja životinje

	/// <summary>
	/// The three flags mark the stages of the ship animation, one running at a time in order.
	/// </summary>
	private bool                    animacija1BrodovaUToku = false;					// x - x osa
	private bool                    animacija2BrodovaUToku = false;					// y - y osa
	private bool                    animacija3BrodovaUToku = false;					// z - z osa
	                                                                                
	/// <summary>
	/// Set once the ship animation starts, so it is not started a second time.
	/// </summary>
	private bool                    otpoceloAnimiranjeBroda = false;				// Indikuje da li je otpočelo animiranje broda

	private float                   timeOfAnimation1Brodova;						// x - x osa
	private float                   timeOfAnimation2Brodova;						// y - y osa
	private float                   timeOfAnimation3Brodova;						// z - z osa (broj 3)

	private const float             UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;		// Ukupno vreme animiranja prvog dela animacije hvatanja životinje
	private const float             UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;			// Ukupno vreme animiranja drugog dela animacije hvatanja životinje
	private const float             UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;		// Ukupno vreme animiranja trećeg dela animacije hvatanja životinje

	private const int               SCORE_VELICINA_FONTA = 40;						// Velečina hvonta za Score

	private const int               TIME_VELICINA_FONTA = 40;						// Velečina hvonta za Time

	/// <summary>
	/// Score text is placed at (+190, +53) from the Score icon and Time text at (+115, +53) from
	/// the Time icon. The two x offsets differ.
	/// </summary>
	private const int               SCORE_TEXT_POMERAJ_X = 190;						// Pomeraj ispisa texta Score u odnosu na ikonicu Score - x osa

	private const int               SCORE_TEXT_POMERAJ_Y = 53;						// Pomeraj ispisa texta Score u odnosu na ikonicu Score - y osa

	private const int				TIME_TEXT_POMERAJ_X = 115;						// Pomeraj ispisa texta Time u odnosu na ikonicu Time - x osa

	private const int               TIME_TEXT_POMERAJ_Y = 53;						// Pomeraj ispisa texta Time u odnosu na ikonicu Time - y osa

	private const float				BRZINA_POMERANJA_POENA = 1200f;					// Brzina kojom se uvlači poena

	/// <summary>
	/// Points roll up in the Score display over 0.5 s.
	/// </summary>
	private const float  			UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;			// Vreme koliko traje animiranje ispisa scrolovanja poena u poenu

	private const int 				MAX_BROJ_ZVEZDICA_PO_POENU = 100;				// Maksimalan broj zvezdica po poenu

	private const float 			MIN_SCALE_ZVEZDICA_POEN = 0.3f;					// Najmanja scale zvezdice poen

	private const float				MAX_SCALE_ZVEZDICA_POEN = 0.6f;					// Najveća scale zvezdice poen

	/// <summary>
	/// The three flags below each track a separate animation: a panel, the score roll, and the
	/// stars around a point.
	/// </summary>
	public	bool 					animiranjePoena;								// Indikuje da je trenutno upaljen neki od panela

	public	bool 					animiranjeScore;								// Indikuje da teče animacija od score

	public	bool 					animiranjeZvezdicaPoen;							// Odredjuje da li je u toku animacija zvezdica oko poena

	/// <summary>
	/// Point stars are laid down over 2 s, roughly 0.03 s apart. That is about 66 stars, within the
	/// cap of 100.
	/// </summary>
	private const float 		    VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;			// Vreme trajanja animacije polaganja zvezdica na ekran

	/// <summary>
	/// Random spacing between stars has a floor of 0.003 s, so two stars do not land at the same
	/// moment and merge into one.
	/// </summary>
	private const float             MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f; // Minimalna pauza izmedju dve susedne zvezdice koja može da se random napravi poen, jer nekad mogu da se zvezdice spoje u jednu pale zajedno (smetaju prikazu)

	private const float 			DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;	//	Vreme izmedju susednih zvezdica poen

	/// <summary>
	/// Each point star is offset up to 20 units on each axis from the point it surrounds.
	/// </summary>
	private const float 			DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;	//	Koliko X da udaljimo zvezdicu u odnosu na poen

	private const float 			DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;	//	Koliko Y da udaljimo zvezdicu u odnosu na poen

	private const float 			BRZINA_PADANA_ZVEZDICA_POEN = 10f;				//	Brzina padanja zvezdica

	private float					timeOfAnimationScore;							//	Vreme kada se dešava animacija scrolovanja poena

	public GameObject          		slikaZaHint;						//	Uleg gde smeštamo desno kada imamo minibtanu sliku sa predmetima... itd.

	public Button              		buttonZaHint;

	public ColorBlock               theColor;

	/// <summary>
	/// Templates for the hint stars. They are instantiated under hintHint, so removing that one
	/// parent clears the whole hint.
	/// </summary>
	public GameObject[]        		mustraHint;							//	Hint zvezde

	GameObject hintHint;												//	U ovom GameObjektu će nam se izgenerisati sve hint zvezde

	/// <summary>
	/// A hint uses 8 stars.
	/// </summary>
	const int BROJ_ZVEZDICA_ZA_HINT = 8;		// Broj zvezdica kada aktiviramo hint

	/// <summary>
	/// Each star starts 0.12 s after the one before it, which strings them out along the leading
	/// star's path. With 8 stars, the last starts 0.84 s after the first.
	/// </summary>
	private const float KASNJENJE_ZVEZDICE = 0.12f;								//	Za toliko zvezdica pre da krene svoju putanju u odnosu na herojsicu koja pokazuje na predmet

	/// <summary>
	/// The leading hint star circles on a radius of 50 units.
	/// </summary>
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;		// Poluprečnik kruga rotacije zvezdica za hint (glavne zvezdice hinta - omiljena zvezdica)

	/// <summary>
	/// Index of the item the hint points at. It must lie within the item count of whichever scene
	/// is active.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;

	/// <summary>
	/// The hint fills up over time, and this is how far it has filled.
	/// </summary>
	public float trenutnoVremePunjenjaHint;										// Predstavlja trenutno vreme u kome se puni hint

	private float pocetnaPozicijaXHint;                                         // Pocetna pozicija X koordinate hint

	private float pocetnaPozicijaYHint;                                         // Pocetna pozicija Y koordinate hint

	private float krajnjaPozicijaXHint;                                         // Krajnja pozicija X koordinate hint

	private float krajnjaPozicijaYHint;                                         // Krajnja pozicija Y koordinate hint

	/// <summary>
	/// Elapsed time of the whole hint sequence, measured against the HINT1/2/3 lengths below.
	/// </summary>
	private float timeOfAnimationHintTotal;                                     // Ovde čuvamo ukupno vreme animacije hinta

	public bool hintUToku;                                                      // Indikuje da li je hint u toku

	/// <summary>
	/// The hint phases last 2 s, 5 s and 7 s. In the second phase a star reverses its spin
	/// direction at 0.38 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;						// Ukupno vreme animacije hint1
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;						// Ukupno vreme animacije hint2
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;					// Vreme kada zvezdica hinta 2 dobije suprotan smer rotacije
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;						// Ukupno vreme animacije hint3

	public bool animiranjeNadjenogPredmeta;										// Indikacija da se animira nadjeni predmet

	/// <summary>
	/// Zooming goes between 1x and 2x over 0.5 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;					// Vreme za koje se povećava zoom in

	private const float MIN_ZUMIRANJE = 1f;										// Minimalni zum

	private const float MAX_ZUMIRANJE = 2f;										// Maksimalni zum

	/// <summary>
	/// While following a hint star off screen, the view stays within 150 units of each edge, and a
	/// single chase moves at most 1000 units.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;	// Maksimalna udaljenost od ivice x ose kada pratimo zvezdicu u strance ili od centra ako je zvezdica sa svih strana ugasla

	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;	// Maksimalna udaljenost od ivice y ose kada pratimo zvezdicu u strance ili od centra ako je zvezdica sa svih strana ugasla

	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;						// Maksimalan pomeraj jurenja hinta

	private float timeOfAnimationZoomIn;										// Predstavlja vreme kada počinje animacija

	/// <summary>
	/// Zoom state is kept separately for the main scene and the hidden scene, so zooming one does
	/// not zoom the other.
	/// </summary>
	public bool zumiranjeUkljuceno;												// Predstavlja informaciju da li je aktivirana opcija zumiranja ovog level-a

	public bool zumiranjeUkljucenoSkrivenaLokacija;								// Predstavlja informaciju da li je aktivirana opcija zumiranja ove skrivene lokacije u tom level-u

	public bool zumiranjeUkljucenoSkriveneLokacije;								// Predstavlja informaciju da je stisnut zoom in za skrivene lokacije

	/// <summary>
	/// Centre used for the main scene while zoomed. The hidden scene has its own pair below.
	/// </summary>
	private float pozadinaCentarXOsaUvecan;			// Omogućava nam i model za pozadinu da mislimo da li da prikažemo sliku ili ne

	private float pozadinaCentarYOsaUvecan;			// Omogućava nam i model za pozadinu da mislimo da li da prikažemo sliku ili ne


	private float skrivenaPozadinaCentarXOsaUvecan;		// Omogućava nam i model za pozadinu da mislimo da li da prikažemo sliku ili ne

	private float skrivenaPozadinaCentarYOsaUvecan;		// Omogućava nam i model za pozadinu da mislimo da li da prikažemo sliku ili ne

	/// <summary>
	/// The pointer position is kept from the previous frame, and the difference between frames
	/// drives dragging a zoomed view.
	/// </summary>
	float mousePosX;  // Pozicija miša X - promenljiva u kojoj će se ispisati pozicija miša na sceni u x osi

    float mousePosY;  // Pozicija miša Y - promenljiva u kojoj će se ispisati pozicija miša na sceni u y osi

	float oldMousePosX; // Stara pozicija miša X - predstavlja staru x poziciju miša

	float oldMousePosY; // Stara pozicija miša Y - predstavlja staru y poziciju miša

	float deltaMousePosX; // Razlika između pozicija miša X

	float deltaMousePosY; // Razlika između pozicija miša Y

	/// <summary>
	/// How far the hinted object lies from the screen centre on each axis, used to decide how far
	/// the view must travel.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa; // Predstavlja maksimalno rastojanje od centra ekrana do objekta na koji pokazuje hint - x osa

	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa; // Predstavlja maksimalno rastojanje od centra ekrana do objekta na koji pokazuje hint - y osa

	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;		// Leave current level pozadina Koordinata X

	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;		// Leave current level pozadina Koordinata Y

	/// <summary>
	/// The Yes and No buttons are placed symmetrically at x ±210, both at y -160.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210f;		// Leave current level Yes Koordinata X
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;		// Leave current level Yes Koordinata Y

	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210f;	    	// Leave current level No Koordinata X
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;	    	// Leave current level No Koordinata Y

	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;	// Leave current level meni naslov Koordinata X

	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;	// Leave current level meni naslov Koordinata Y

	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;	// Leave current level meni prvi red Koordinata X
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;	// Leave current level meni prvi red Koordinata Y

	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f; // Leave current level meni drugi red Koordinata X
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f; // Leave current level meni drugi red Koordinata Y

	/// <summary>
	/// Every popup (leave, times up, level finished, watch out, relaxed) fades over 0.25 s.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;	// Vreme za koje traje animacija Leave current level

	private float timeOfAnimationLeaveCurrentLevel;         // Predstavlja vreme kada počinje animacija


	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f; // Times up pozadina Koordinata X

	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f; // Times up pozadina Koordinata Y

	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f; // Times up Try again Koordinata X

	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f; // Times up Try again Koordinata Y

	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f; // Times up meni naslov Koordinata X

	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f; // Times up meni naslov Koordinata Y

	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f; // Times up meni prvi red Koordinata X
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f; // Times up meni prvi red Koordinata Y

	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f; // Times up meni drugi red Koordinata X
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f; // Times up meni drugi red Koordinata Y
	
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f; // Times up meni treci red Koordinata X
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f; // Times up meni treci red Koordinata Y

	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f; // Times up meni cetvrti red Koordinata X
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f; // Times up meni cetvrti red Koordinata Y

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;	// Vreme za koje traje animacija Times up		
	
	private float timeOfAnimationTimesUp;	// Predstavlja vreme kada počinje animacija

	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f; // Level finished pozadina Koordinata X

	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f; // Level finished pozadina Koordinata Y

	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f; // Level finished continue Koordinata X

	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f; // Level finished continue Koordinata Y

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f; // Level finished naslov Koordinata X

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f; // Level finished naslov Koordinata Y

	/// <summary>
	/// The level-finished rows form a title, one centred row, then two rows of paired columns at x
	/// ±460. Move the paired entries together.
	/// </summary>
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f; // Level finished prvi red Koordinata X
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f; // Level finished prvi red Koordinata Y

	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f; // Level finished drugi red Koordinata X
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f; // Level finished drugi red Koordinata Y

	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f; // Level finished treci red Koordinata X
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f; // Level finished treci red Koordinata Y

	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f; // Level finished cetvrti red Koordinata X
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f; // Level finished cetvrti red Koordinata Y
	
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f; // Level finished peti red Koordinata X
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f; // Level finished peti red Koordinata Y

	/// <summary>
	/// The three reward stars sit 100 apart (x -100, 0, 100) on the same line, y = -75.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f; // Level Finished Zvezdica koja se osvaja - Koordinata X
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;  // Level Finished Zvezdica koja se osvaja - Koordinata Y

	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f; // Level Finished Zvezdica koja se osvaja - Koordinata X
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;  // Level Finished Zvezdica koja se osvaja - Koordinata Y
	
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f; // Level Finished Zvezdica koja se osvaja - Koordinata X
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;  // Level Finished Zvezdica koja se osvaja - Koordinata Y

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;	// Vreme za koje traje animacija Level Finished		
	
	private float timeOfAnimationLevelFinished;		// Predstavlja vreme kada počinje animacija

	/// <summary>
	/// The watch-out popup sits on the right at x 687, under the Time icon at 697, and its arrow
	/// (697, 420) points up at the clock.
	/// </summary>
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f; // Watch out pozadina Koordinata X

	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f; // Watch out pozadina Koordinata Y

	private const float WATCH_OUT_OK_KOORDINATA_X = 687f; // Watch out OK Koordinata X

	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f; // Watch out OK Koordinata Y

	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f; // Watch out strelica Koordinata X
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f; // Watch out strelica Koordinata Y

	/// <summary>
	/// The arrow bobs with an amplitude of 20 units. The speed value sets how fast it moves back
	/// and forth.
	/// </summary>
	private const float WATCH_OUT_BRZINA_STRELICE = 10f;	// Brzina letenja strelice

	private const float AMPLITUDA_STRELICE = 20f;	// Amplituda letenja strelice

	private float trenutnaPozicijaXWatchOutStrelica;	// Trenutna pozicija X strelice za watch out

	private float trenutnaPozicijaYWatchOutStrelica;	// Trenutna pozicija Y strelice za watch out

	private float timeOfAnimationStrelica;	// Predstavlja vreme kada počinje animacija


	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f; // Watch out naslov Koordinata X

	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f; // Watch out naslov Koordinata Y

	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f; // Watch out prvi red Koordinata X
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f; // Watch out prvi red Koordinata Y

	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f; // Watch out drugi red Koordinata X
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f; // Watch out drugi red Koordinata Y
	
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f; // Watch out treci red Koordinata X
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f; // Watch out treci red Koordinata Y

	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f; // Watch out cetvrti red Koordinata X
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20; // Watch out cetvrti red Koordinata Y

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;		// Vreme za koje traje animacija Watch out
	
	private float timeOfAnimationWatchOut;	// Predstavlja vreme kada počinje animacija

	/// <summary>
	/// Set while the watch-out popup is up.
	/// </summary>
	public bool watchOutJeAktiviran;		// Indikuje da li je watch out aktiviran

	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517f; // Relaxed Mode pozadina Koordinata X

	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f; // Relaxed Mode pozadina Koordinata Y

	private const float RELAXED_MODE_OK_KOORDINATA_X = 517f; // Relaxed Mode OK Koordinata X

	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f; // Relaxed Mode OK Koordinata Y

	/// <summary>
	/// The toggle is the only item on the relaxed-mode popup not at x 517, and the fifth row is at
	/// x 567.
	/// </summary>
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277f; // Relaxed Mode TOGLE Koordinata X
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f; // Relaxed Mode TOGLE Koordinata Y

	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517f; // Relaxed Mode naslov Koordinata X

	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f; // Relaxed Mode naslov Koordinata Y

	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517f; // Relaxed Mode prvi red Koordinata X
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f; // Relaxed Mode prvi red Koordinata Y

	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517f; // Relaxed Mode drugi red Koordinata X
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f; // Relaxed Mode drugi red Koordinata Y

	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517f; // Relaxed Mode treci red Koordinata X
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f; // Relaxed Mode treci red Koordinata Y

	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517f; // Relaxed Mode cetvrti red Koordinata X
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0; // Relaxed Mode cetvrti red Koordinata Y

	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567f; // Relaxed Mode peti red Koordinata X
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f; // Relaxed Mode peti red Koordinata Y

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;		// Vreme za koje traje animacija Relaxed Mode		
	
	private float timeOfAnimationRelaxedMode;		// Predstavlja vreme kada počinje animacija


	private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;	// Level Completed Koordinata X
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;	// Level Completed Koordinata Y

	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225f;	// Text -  Level Completed Points Koordinata X
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;	// Text -  Level Completed Points Koordinata Y

	/// <summary>
	/// All three stars start from the same point (-200, 250), so they can separate from one spot.
	/// </summary>
	private const float ZVEZDICA1_KOORDINATA_X = -200f; // Zvezdica 1 Koordinata X
	private const float ZVEZDICA1_KOORDINATA_Y = 250f; // Zvezdica 1 Koordinata Y

	private const float ZVEZDICA2_KOORDINATA_X = -200f; // Zvezdica 2 Koordinata X
	private const float ZVEZDICA2_KOORDINATA_Y = 250f; // Zvezdica 2 Koordinata Y
	
	private const float ZVEZDICA3_KOORDINATA_X = -200f; // Zvezdica 3 Koordinata X
	private const float ZVEZDICA3_KOORDINATA_Y = 250f; // Zvezdica 3 Koordinata Y

	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220f;	// Text -  Level Completed Text Points Koordinata X
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125f;	// Text -  Level Completed Text Points Koordinata Y

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218f;	// Text -  Level Completed Text Points Koordinata X
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;	// Text -  Level Completed Text Points Koordinata Y

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270;	// Text -  Level Completed Text Points Koordinata X
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;	// Text -  Level Completed Text Points Koordinata Y

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218f;	// Text -  Level Completed Text Points Koordinata X
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;	// Text -  Level Completed Text Points Koordinata Y

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270;	// Text -  Level Completed Text Points Koordinata X
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;	// Text -  Level Completed Text Points Koordinata Y

	/// <summary>
	/// A score or time star fades down to alpha 0.5. It travels on an arc of amplitude 500 toward
	/// the screen centre over 1.5 s.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;	// Minimalna alpha moguća na kojoj zvezdica Score Time nestaje

	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;	// Amplituda zvezdice sa stranice na koju polazi do centra ekrana

	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;	// Ukupno vreme animiranja animacije jedne zvezdice

	/// <summary>
	/// After the first star of a batch, the rest follow 0.1 s apart.
	/// </summary>
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;						// Vreme izmedju susednih(ostalih) zvezdica (ali ovo nije razmak za prvu zvezdicu u bloku vremena)

	/// <summary>
	/// Each remaining second is worth 1 point. During the tally, 4000 points and 400 time units
	/// come off per step, so the display does not count down one unit at a time.
	/// </summary>
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;	// Broj poena za jednu sekundu u Time

	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;	// Broj poena za jednu sekundu u Time se skida prilikom scrollovanja poena

	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;	    // Vreme za jednu sekundu u Time se skida prilikom scrollovanja poena

	/// <summary>
	/// The reward stars grow to 1.1x and dim to alpha 0.5 over 0.5 s.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f;	// Za koliko povećavamo zvezdice

	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;	// Minimalna alpha zvezdica

	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;	// Ukupno vreme animiranja zvezdica

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;	// Ukupno vreme animiranja prikaza broja nadjenih predmeta u levelu text srce sidro

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;	// Ukupno vreme animiranja prikaza broja nadjenih predmeta u levelu broj srce sidro


	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;	// Ukupno vreme animiranja prikaza broja osvojenih zvezdica

	/// <summary>
	/// The final score is split into a timed part and a relaxed part. The two parts must always add
	/// up to this total.
	/// </summary>
	private int brojPoenaIgracaLevelCompleted;		// Broj poena koje igrač ima u ovom stateu - ovde čuvamo posle završetka igre 
																	// current player broj poena, ovde se čuva broj poena pre preskoka na level completed
	
	private int brojPoenaIgracaLevelCompletedIzTimedMode;			// U level completed razdvajamo poene, pa moramo razdvojiti poene u dve brojača koji
																	// ukupno čine brojPoenaIgracaLevelCompleted
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	
	/// <summary>
	/// The total already moved onto the screen during the tally.
	/// </summary>
	private int ukupanPrebaceniBrojPoena;			// Ukupan broj poena koji je na kraju na ekranu i prikazuje se

	/// <summary>
	/// An int is used so the shown score can go below zero.
	/// </summary>
	private int brojPoenaKojiSePrikazujuUScore;		// Ovde mogu da budu negativni poeni, jer kapaciteti to mogu da nose

	private int vremeKojeSePrikazujeUTime;

	private int brojPoenaIgracaIzScore;				// Ukupan broj poena dobijen od Score itema

	private int brojPoenaIgracaIzTime;				// Ukupan broj poena dobijen od Time itema

	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;	// Ukupno proteklo vreme od poslednjeg prebacivanja poena

	/// <summary>
	/// New tally work starts only after at least 0.01 s have built up, so fast frames do not speed
	/// up the roll.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;	// Minimalno vreme koje trebam da bi pravio novi prelazak (frame obrada)

	private int indexPoslednjeIspusteneZvezdiceScore;       // Ovo je index poslednje ispuštene zvezdice

	private int indexPoslednjeIspusteneZvezdiceTime;       // Ovo je index poslednje ispuštene zvezdice

	private bool animiranjeUTokuIzScore;                    // Indikuje da li je u toku animiranje zvezdica iz Score

	private bool animiranjeUTokuIzTime;						    // Indikuje da li je u toku animiranje zvezdica iz Time

	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;

	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;

	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;

	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	
	/// <summary>
	/// Signals the other counter, Score or Time, that this one has finished its points, so the
	/// other can start.
	/// </summary>
	private bool cekamoPrikazPoena;		// Ovo signalizira ekvivalent(Time ili Score) koji nije aktivan da ukoliko smo već svršio sa svojim poenima da može da počne da pali

	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;		// Preostalo vreme izpuštanja

	/// <summary>
	/// At most 300 stars leave from Score and 1000 from Time during the tally.
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;	// Maksimalan broj zvezdica iz Score Level completed-a

	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;	// Pozicija zvezdica iz Score X
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 	 544f;	// Pozicija zvezdica iz Score Y

	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;	// Maksimalan broj zvezdica iz Time Level completed-a

	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;	// Pozicija zvezdica iz Time X
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;	// Pozicija zvezdica iz Time Y

	/// <summary>
	/// Caps the wait counter at 20000 frames, so a wait loop cannot go on forever.
	/// </summary>
	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;	// Maksimalan broj frejmova za čekanje

	private int indexZaCekanje;	// Brojač za cekanje

	/// <summary>
	/// The wrong-click marker grows from size 0 and alpha 0 over 0.4 s. Separate coordinates are
	/// kept for each scene.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;	// Predstavlja vreme za koje se indijator pojavi

	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;	// Predstavlja pocetnu velicinu klik u prazno

	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;	// Predstavlja pocetnu alphu klik u prazno za animaciju

	private float klikUPraznoKoordinataX;

	private float klikUPraznoKoordinataY;

	private float klikUPraznoSkriveneLokacijeKoordinataX;

	private float klikUPraznoSkriveneLokacijeKoordinataY;

	private float timeOfAnimationKlikUPrazno;	// Predstavlja vreme kada počinje animacija

	/// <summary>
	/// Set while a wrong-click marker is alive. Checking it stops a second marker being created on
	/// top of the first.
	/// </summary>
	private bool animacijaUTokuKlikUPrazno;	// Indikuje da li je instanciran prefab klik u prazno

	public GameObject          		mustraPozadina;									// Model za kreiranje miniature pozadine

	public GameObject          		mustraPodlogaZaHint;							// Model za kreiranje miniature pedloge za hint

	public GameObject          		mustraPodlogaZaImenaPredmeta;					// Model za kreiranje miniature pedloge za imena predmeta

	/// <summary>
	/// The prefab arrays below mostly come in pairs or sets per state, for example normal and
	/// pressed. Their order in the inspector must match the indices used when they are
	/// instantiated.
	/// </summary>
	public GameObject[]				mustraPortDoSkrivenePozadine;										// Model za kreiranje miniature porta do skrivene pozadine

	public GameObject				mustraZvezdiceZaPortDoSkrivenePozadine;					// Model za kreiranje zvezdice za port do skrivene pozadine

	public GameObject				mustraSkrivenaPozadina;											// Model za kreiranje miniature skrivene pozadine

	public GameObject				mustraOkvirSkrivenePozadine;									// Model za kreiranje miniature okvira skrivene pozadine

	public GameObject[]				mustraZoomIn;									// Model za kreiranje miniature zoom in

	public GameObject[] 			mustraBackToMainMenu;							// Model za kreiranje miniature back to main menu

	public GameObject[]             mustraAlbumZivotinja;							// Model za kreiranje miniature životinja

	public GameObject[]             mustraAlbumBrodova;								// Model za kreiranje miniature brodova

	public GameObject[] 			mustraPredmeti;									// Model za kreiranje miniature predmeta

	public GameObject[] 			mustraPredmetiCeli;								// Model za kreiranje miniature predmeta (celih)

	public GameObject				mustraPodlogaZaPrikazPredmeta;					// Model za kreiranje miniature podloge za prikaz predmeta koji je preostao za naći

	public GameObject				mustraZvezdicaZaHint;							// Model za kreiranje miniature zvezdice za hint

	public GameObject 				mustraScore;									// Model za kreiranje miniature score text

	public GameObject				mustraTime;										// Model za kreiranje miniature tijm text

	public GameObject          		mustraKrugZaVaranje;							// Model za kreiranje kruga koji pokazuje koliko još triba dok se ne razgasi zvezdica koja predstavlja poen

	public GameObject 				mustraKrugZaVaranjeSrce;				// Model za kreiranje kruga koji pokazuje koliko još triba dok se ne razgasi zvezdica koja predstavlja poen

	public GameObject 				mustraKrugZaVaranjeSidro;				// Model za kreiranje kruga koji pokazuje koliko još triba dok se ne razgasi zvezdica koja predstavlja poen

	public GameObject[]				mustraPrikazPoena;								// Model za kreiranje prikaza poena

	public GameObject				mustraZvezdicaPoen;								// Model za kreiranje prikaza poena

	public GameObject[] 			mustraSrce;							// Model za kreiranje miniature srca

	public GameObject[] 			mustraSrceCelo;							// Model za kreiranje miniature srca (celih)

	public GameObject[] 			mustraSidro;							// Model za kreiranje slike sidra

	public GameObject[] 			mustraSidroCelo;						// Model za kreiranje slike sidra (celih)

	public GameObject[]            	mustraPrikazSidraZaBrodove;				// Model za kreiranje prikaza sidra

	public GameObject[]				mustraZivotinje;										// Model za kreiranje miniature životinje

	public GameObject[]				mustraBrodovi;											// Model za kreiranje miniature broda

	public GameObject				mustraLeaveCurrentLevelPozadina;				// Model za kreiranje pozadine za leave current level

	public GameObject[]				mustraLeaveCurrentLevelYes;						// Model za kreiranje dugmeta za yes za leave current level

	public GameObject[]				mustraLeaveCurrentLevelNo;						// Model za kreiranje dugmeta za no za leave current level

	public GameObject				mustraTimesUpPozadina;							// Model za kreiranje pozadine za Times up

	public GameObject[]				mustraTimesUpTryAgain;							// Model za kreiranje dugmeta za Try again za Times up

	public GameObject				mustraLevelFinishedPozadina;					// Model za kreiranje pozadine za Level Finished

	public GameObject[]				mustraLevelFinishedContinue;					// Model za kreiranje dugmeta za Continue za Level Finished

	public GameObject[] 			mustraLevelFinishedZvezdica;					// Model za kreiranje zvezdice za Level Finished

	public GameObject				mustraWatchOutPozadina;							// Model za kreiranje pozadine za Watch out

	public GameObject[]				mustraWatchOutOK;						    	// Model za kreiranje dugmeta za OK za Watch out

	public GameObject				mustraWatchOutStrelica;							// Model za kreiranje strelice za Watch out

	public GameObject				mustraRelaxedModePozadina;						// Model za kreiranje pozadine za Relaxed Mode

	public GameObject[]				mustraRelaxedModeOK;							// Model za kreiranje dugmeta za OK za Relaxed Mode

	public GameObject[]				mustraRelaxedModeToggleSkrivenaLokacija;		// Model za kreiranje toggla za Relaxed Mode skrivena lokacija

	public GameObject 				mustraZvezdicaScore;						// Model za kreiranje prikaza zvezdica od score

	public GameObject 				mustraZvezdicaTime;							// Model za kreiranje prikaza zvezdica od time

	public GameObject 				mustraKlikUPrazno;							// Model za kreiranje klik u prazno kada pogrešno kliknemo

	GameObject pozadina; 												// Reprezentuje pozadinu

	GameObject podlogaZaHint; 											// Reprezentuje pedlogu za hint

	GameObject podlogaZaImenaPredmeta; 									// Reprezentuje pedlogu za ispis imena predmera

	GameObject zoomIn; 													// Zoom in

	GameObject zoomInSkrivenaLokacija; 													// Zoom in za skrivenu lokaciju

	GameObject backToMainMenu; 											// Back to main menu

	GameObject albumZivotinja; 											// Album životinja

	GameObject albumBrodova; 											// Album brodova

	GameObject score; 													// Score Image

	GameObject time; 													// Time Image

	GameObject portDoSkrivenePozadine; 									// Port do skrivene pozadine

	GameObject krugZaVaranjePortaSkrivenePozadine; 						// Krug za varanje porta skrivene pozadine

	GameObject skrivenaPozadina; 										// Skrivena pozadina

	GameObject okvirSkrivenePozadine; 									// Okvir skrivene pozadine

	GameObject leaveCurrentLevelPozadina; 								// Leave current level pozadina

	GameObject leaveCurrentLevelPozadinaSkrivenaLokacija; 								// Leave current level pozadina

	GameObject leaveCurrentLevelYes; 									// Leave current level yes dugme

	GameObject leaveCurrentLevelYesSkrivenaLokacija; 									// Leave current level yes dugme

	GameObject leaveCurrentLevelNo; 									// Leave current level no dugme

	GameObject leaveCurrentLevelNoSkrivenaLokacija; 									// Leave current level no dugme

	GameObject timesUpPozadina; 									// Times up pozadina

	GameObject timesUpPozadinaSkrivenaLokacija; 									// Times up pozadina

	GameObject timesUpTryAgain; 									// Times up try again dugme

	GameObject timesUpTryAgainSkrivenaLokacija; 									// Times up try again dugme

	GameObject levelFinishedPozadina; 									// Level Finished pozadina

	/// <summary>
	/// The ghost stars are created ahead of time and then removed, so the first real instantiation
	/// does not stutter. Keep them out of sight.
	/// </summary>
	GameObject levelFinishedZvezdicaPredmetiGhost;                                  // Zvezdica koja se osvaja u Level Finished - sklonice se prilikom Instantiacije - zadatak da ublažimo prvu Instancijaciju lagovitu

	GameObject levelFinishedZvezdicaSrceGhost;                                  // Zvezdica koja se osvaja u Level Finished - sklonice se prilikom Instantiacije - zadatak da ublažimo prvu Instancijaciju lagovitu

	GameObject levelFinishedZvezdicaSidroGhost;                                  // Zvezdica koja se osvaja u Level Finished - sklonice se prilikom Instantiacije - zadatak da ublažimo prvu Instancijaciju lagovitu

	GameObject levelFinishedZvezdicaPredmeti;                                       // Zvezdica koja se osvaja u Level Finished

	GameObject levelFinishedZvezdicaSrce;                                       // Zvezdica koja se osvaja u Level Finished

	GameObject levelFinishedZvezdicaSidro;                                       // Zvezdica koja se osvaja u Level Finished
	
	GameObject levelFinishedContinue;									                 // Continue za Level Finished

	GameObject watchOutPozadina;                                        // Watch out pozadina

	GameObject watchOutPozadinaSkrivenaLokacija;                                        // Watch out pozadina

	GameObject watchOutOK;                                              // OK dugme za watch out

	GameObject watchOutOKSkrivenaLokacija;                                              // OK dugme za watch out

	GameObject watchOutStrelica;                                        // Strelica za watch out

	GameObject watchOutStrelicaSkrivenaLokacija;                                        // Strelica za watch out

	GameObject relaxedModePozadina;                                     // Relaxed Mode pozadina

	GameObject relaxedModePozadinaSkrivenaLokacija;                                     // Relaxed Mode pozadina

	GameObject relaxedModeOK;                                           // Relaxed Mode OK

	GameObject relaxedModeOKSkrivenaLokacija;                                           // Relaxed Mode OK

	GameObject relaxedModeToggleSkrivenaLokacija;                                           // Relaxed Mode TOGGLE

	public GameObject       		slikaZaLevelTimedRelaxedMode;                       // Slika za aktivni level - timed or relaxed mode

	public Toggle           		levelTimedRelaxedModeToggle;                        // Toggle za Level timed or relaxed mode

	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;                 // Referenca na skriptu za timed or relaxed mode

	GameObject klikUPrazno; 												// Reprezentuje klik u prazno

	GameObject klikUPraznoSkriveneLokacije; 												// Reprezentuje klik u prazno za skrivene lokacije

	public GameObject				levelFinishedSlikaZaPrikazSlike;				// Slika za prikaz dobijene slike u Level finished-u

	public Text               		levelFinishedIspisTextaYouGotAPicture;			// Text za Ispis kada dobiješ novu sliku u LEvel finished-u

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f; // Level finished dobijena slika OK Koordinata X

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178.0f; // Level finished dobijena slika OK Koordinata Y

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f; // Level finished dobijena slika TEXT Koordinata X

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178.0f; // Level finished dobijena slika TEXT Koordinata Y

	/// <summary>
	/// The picture zooms in and out over 0.3 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;	// Ukupno vreme animacije zumirjanja i ispadanja slike

	private float timeOfAnimationLevelFinishedDobijenaSlika;    // Vreme animacije slike

    public GameObject[]             mustraLevelFinishedDobijenaSlikaPozadina;    // Model za kreiranje prefaba u Level finished

    public GameObject[]             mustraLevelFinishedDobijenaSlikaOK;    // Model za kreiranje prefaba u Level finished

    GameObject                      levelFinishedDobijenaSlikaPozadina;     // Generator za levelFinishedDobijenaSlikaPozadina za level finished

    GameObject                      levelFinishedDobijenaSlikaOK;     // Generator za levelFinishedDobijenaSlikaOK za level finished	
	
	// Od PlayerPrefsa

	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;      // Predstavlja bool koji indikuje da li je aktivirana animacija

	/// <summary>
	/// In the main scene, the portal hint replays every 20 s, releasing 10 stars 0.02 s apart, 0.2
	/// s in all.
	/// </summary>
	private const float             PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;	// Posle ovoliko vremena pokazujemo skrivenu pozadinu

	private const float 			PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;	// Vreme cekanja do naredne zvezdice

	const int						PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;			// Broj zvezdica koje ispuštamo

	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;       // Proteklo vreme od pocetka prethodnog prikazivanja skrivene pozadine

	/// <summary>
	/// Lighting ranges from 0 to 1.
	/// </summary>
	private const float 			MAX_OSVETLJENJE = 1f;							// Maksimalno osvetljenje

	private const float				MIN_OSVETLJENJE = 0f;							// Minimalno osvetljenje

	/// <summary>
	/// About 450 / 20 = 22 letters fit for an animal name, and 400 / 20 = 20 for a ship name.
	/// </summary>
	private const float             SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;			// Širina teksta za ispis imena životinje

	private const float             PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;			// Prosečna širina slova životinje

	private const float             UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;	// ukupno vreme animiranja

	/// <summary>
	/// This counts 60 levels in the map, against 120 levels in UKUPAN_BROJ_NIVOA. The two are
	/// separate counts.
	/// </summary>
	private const int               UKUPAN_BROJ_LEVELA_U_MAPI = 60;					// Ukupan broj level-a koji imamo u mapi (SVE JE ISTO I SELECT LEVEL I ALBUM)

	private const int               ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;	// Kooordinata X za strelicu na kojoj pokazuje da se vrate unazad

	private const int               ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;		// Kooordinata Y za strelicu na kojoj pokazuje da se vrate unazad

	private const int               ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;		// Kooordinata X za strelicu na kojoj pokazuje da se ide na sledeću stranicu

	private const int               ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;			// Kooordinata Y za strelicu na kojoj pokazuje da se ide na sledeću stranicu

	private const int               ZIVOTINJE_BACK_POZICIJA_X = -5;					// Kooordinata X za back from albums

	private const int               ZIVOTINJE_BACK_POZICIJA_Y = -500;				// Kooordinata Y za back from albums

	/// <summary>
	/// There are 180 animals at 12 per page, which gives 180 / 12 = 15 pages. That must equal
	/// BROJ_LISTOVA_ZIVOTINJA.
	/// </summary>
	private const int				UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;				// Ukupan broj svih slika životinja u igrici

	private const int				BROJ_ZIVOTINJA_PO_STRANICI = 12;				// Broj životinja po stranici

	private const int				BROJ_LISTOVA_ZIVOTINJA = 15;					// Broj listova životinja

	private const int               POMERAJ_IMENA_ZIVOTINJE_X = 0;					// Pomeraj imena životinje u odnosu na sličicu životinje - na ekranu - x koordinata

	private const int               POMERAJ_IMENA_ZIVOTINJE_Y = -140;				// Pomeraj imena životinje u odnosu na sličicu životinje - na ekranu - y koordinata

	private const float             UVECANJE_ZIVOTINJE = 1f;						// Za toliko uvećavamo životinje

	/// <summary>
	/// The 12 slots form two 2x3 blocks: columns at x -640 and -260 on the left and 250 and 630 on
	/// the right, with rows at y 340, 40 and -260. Slots 0 to 5 fill the left block and 6 to 11 the
	/// right.
	/// </summary>
	private const int 				POZ_X_Z0 = -640;							// X koordinata životinje 0 na stranici

	private const int 				POZ_Y_Z0 = 340;

	private const int 				POZ_X_Z1 = -260;							// X koordinata životinje 1 na stranici

	private const int 				POZ_Y_Z1 = 340;

	private const int 				POZ_X_Z2 = -640;							// X koordinata životinje 2 na stranici

	private const int 				POZ_Y_Z2 = 40;

	private const int 				POZ_X_Z3 = -260;							// X koordinata životinje 3 na stranici

	private const int 				POZ_Y_Z3 = 40;

	private const int 				POZ_X_Z4 = -640;						// X koordinata životinje 4 na stranici

	private const int 				POZ_Y_Z4 = -260;

	private const int 				POZ_X_Z5 = -260;						// X koordinata životinje 5 na stranici

	private const int 				POZ_Y_Z5 = -260;

	private const int 				POZ_X_Z6 = 250;							// X koordinata životinje 6 na stranici

	private const int 				POZ_Y_Z6 = 340;

	private const int 				POZ_X_Z7 = 630;							// X koordinata životinje 7 na stranici

	private const int 				POZ_Y_Z7 = 340;

	private const int 				POZ_X_Z8 = 250;							// X koordinata životinje 8 na stranici

	private const int 				POZ_Y_Z8 = 40;

	private const int 				POZ_X_Z9 = 630;							// X koordinata životinje 9 na stranici

	private const int 				POZ_Y_Z9 = 40;

	private const int 				POZ_X_Z10 = 250;							// X koordinata životinje 10 na stranici

	private const int 				POZ_Y_Z10 = -260;

	private const int 				POZ_X_Z11 = 630;						// X koordinata životinje 11 na stranici

	private const int 				POZ_Y_Z11 = -260;

	/// <summary>
	/// The current animal page, from 0 to BROJ_LISTOVA_ZIVOTINJA minus 1.
	/// </summary>
	int					aktivnaStranicaZivotinje;						// Promenljiva u kojoj čuvamo tekuću stranicu - tekuću pločicu životinja

	float               timeOfAnimationPrikazZivotinja;                   // Vreme aimacije

	public GameObject        		mustraPodlogaZaPrikazZivotinja;						// Model za kreiranje miniature podloga životinja

	public GameObject[]       		mustraZivotinjeStrelicaPrevious;					// Model za kreiranje miniature strelica za set životinja

	public GameObject[]       		mustraZivotinjeStrelicaNext;						// Model za kreiranje miniature strelica za set životinja

	public GameObject[]        		mustraZivotinjeBack;								// Model za kreiranje miniature tastera za set životinja

	public GameObject[]             mustraZivotinjeAlbum;								// Model za kreiranje miniature tastera za set životinja

	public GameObject[]             mustraZivotinjeAlbumSilueta;						// Model za kreiranje miniature tastera za set životinja

	GameObject podlogaZaPrikazZivotinja; 								// Podloga za prikaz životinja

	GameObject zivotinjeStrelicaPrevious;								// Zivotinje strelica previous

	GameObject zivotinjeStrelicaNext;									// Zivotinje strelica next

	GameObject zivotinjeBack;											// Zivotinje back

	public GameObject               slikaZaIspisImenaZivotinja;                        // ispis imena životinje u prikazu životinja

	private const float             SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;			// Širina teksta za ispis imena broda

	private const float             PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;			// Prosečna širina slova broda

	private const float             UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;	// ukupno vreme animiranja

	private const int               BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;	// Kooordinata X za strelicu na kojoj pokazuje da se vrate unazad

	private const int               BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;		// Kooordinata Y za strelicu na kojoj pokazuje da se vrate unazad

	private const int               BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;			// Kooordinata X za strelicu na kojoj pokazuje da se ide na sledeću stranicu

	private const int               BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;			// Kooordinata Y za strelicu na kojoj pokazuje da se ide na sledeću stranicu

	private const int               BRODOVI_BACK_POZICIJA_X = -5;					// Kooordinata X za back from albums

	private const int               BRODOVI_BACK_POZICIJA_Y = -500;					// Kooordinata Y za back from albums

	/// <summary>
	/// There are 60 ships at 12 per page, which gives 60 / 12 = 5 pages. That must equal
	/// BROJ_LISTOVA_BRODOVA.
	/// </summary>
	private const int				UKUPAN_BROJ_SVIH_BRODOVA = 60;					// Ukupan broj svih slika brodova u igrici

	private const int				BROJ_BRODOVA_PO_STRANICI = 12;					// Broj brodova po stranici

	private const int				BROJ_LISTOVA_BRODOVA = 5;						// Broj listova brodova u albumu

	private const int               POMERAJ_IMENA_BRODOVA_X = 0;					// Pomeraj imena broda u odnosu na sličicu broda - na ekranu - x koordinata

	private const int               POMERAJ_IMENA_BRODOVA_Y = -140;					// Pomeraj imena broda u odnosu na sličicu broda - na ekranu - y koordinata

	private const float             UVECANJE_BRODOVA = 1f;							// Za toliko uvećavamo brodove

	/// <summary>
	/// The ship slots use the same two 2x3 blocks as the animals, shifted slightly: columns at
	/// -650, -250, 240 and 640, rows at 330, 30 and -270.
	/// </summary>
	private const int 				POZ_X_B0 = -650;						// X koordinata broda 0 na stranici

	private const int 				POZ_Y_B0 = 330;

	private const int 				POZ_X_B1 = -250;						// X koordinata broda 1 na stranici

	private const int 				POZ_Y_B1 = 330;

	private const int 				POZ_X_B2 = -650;						// X koordinata broda 2 na stranici

	private const int 				POZ_Y_B2 = 30;

	private const int 				POZ_X_B3 = -250;						// X koordinata broda 3 na stranici

	private const int 				POZ_Y_B3 = 30;

	private const int 				POZ_X_B4 = -650;						// X koordinata broda 4 na stranici

	private const int 				POZ_Y_B4 = -270;

	private const int 				POZ_X_B5 = -250;						// X koordinata broda 5 na stranici

	private const int 				POZ_Y_B5 = -270;

	private const int 				POZ_X_B6 = 240;						// X koordinata broda 6 na stranici

	private const int 				POZ_Y_B6 = 330;

	private const int 				POZ_X_B7 = 640;						// X koordinata broda 7 na stranici

	private const int 				POZ_Y_B7 = 330;

	private const int 				POZ_X_B8 = 240;						// X koordinata broda 8 na stranici

	private const int 				POZ_Y_B8 = 30;

	private const int 				POZ_X_B9 = 640;						// X koordinata broda 9 na stranici

	private const int 				POZ_Y_B9 = 30;

	private const int 				POZ_X_B10 = 240;						// X koordinata broda 10 na stranici

	private const int 				POZ_Y_B10 = -270;

	private const int 				POZ_X_B11 = 640;						// X koordinata broda 11 na stranici

	private const int 				POZ_Y_B11 = -270;

	int					aktivnaStranicaBrodova;							// Promenljiva u kojoj čuvamo tekuću stranicu - tekuću pločicu brodova

	float               timeOfAnimationPrikazBrodova;                     // Vreme aimacije

	public GameObject        		mustraPodlogaZaPrikazBrodova;						// Model za kreiranje miniature podloga brodova

	public GameObject[]				mustraBrodoviStrelicaPrevious;						// Model za kreiranje miniature strelica za set brodova

	public GameObject[]				mustraBrodoviStrelicaNext;							// Model za kreiranje miniature strelica za set brodova

	public GameObject[]				mustraBrodoviBack;									// Model za kreiranje miniature tastera za set brodova

	public GameObject[]             mustraBrodoviAlbum;									// Model za kreiranje miniature tastera za set brodova

	public GameObject[]             mustraBrodoviAlbumSilueta;							// Model za kreiranje miniature tastera za set brodova

	GameObject podlogaZaPrikazBrodova; 									// Podloga za prikaz brodova

	GameObject brodoviStrelicaPrevious;									// Brodovi strelica previous

	GameObject brodoviStrelicaNext;										// Brodovi strelica next

	GameObject brodoviBack;												// Brodovi back

	public GameObject               slikaZaIspisImenaBrodova;                        // ispis imena broda u prikazu brodova
}
