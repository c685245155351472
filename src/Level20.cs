/*
 * Holds the shared state of the Level20 MonoBehaviour and declares no methods. It contains
 * reference screen sizes, centre-origin layout coordinates, animation durations and counts, and
 * prefab references that Unity serializes from the scene. Most groups pair a public prefab field
 * or array, whose name begins with "mustra", with private GameObject fields declared beside it.
 * Those private fields, counters, flags and timers start at null, 0 or false, since the language
 * gives them those defaults. Every layout coordinate lies within ±1024 by ±576, half of the 2048
 * by 1152 reference screen, so they fit a layout whose origin is the screen centre.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class Level20 : MonoBehaviour
{
    /// <summary>
    /// Because docpath is static, it belongs to the class rather than to an instance. One value is
    /// shared by every Level20 object and stays set while the program runs, including across scene
    /// loads, until code assigns it again.
    /// </summary>
    public static string docpath;

    // KAMERE


    public Camera kameraZaSkrivenuPozadinu;


    // KONSTANTE
    
    public const float SIRINA_EKRANA = 2048;
    /// <summary>
    /// The reference screen of 2048 by 1152 has a 16:9 ratio. Its half sizes, 1024 and 576, bound
    /// the x and y coordinates below; for example, SCORE_KOORDINATA_Y = 544 is 32 units under the
    /// top edge.
    /// </summary>
    public const float VISINA_EKRANA = 1152;
    /// <summary>
    /// The hidden background is 1024 by 768, a 4:3 area that is exactly half the screen width and
    /// two thirds of its height.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768;
    public const float SIRINA_SKRIVENE_POZADINE = 1024;
    /// <summary>
    /// The hidden-background camera sits at x = 10000, y = 0. That is far outside the ±1024
    /// horizontal range of the screen layout constants, so the area it frames does not coincide
    /// with those coordinates.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;


    // Pozicije kamere za skrivenu pozadinu

    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    /// <summary>
    /// These fields are public, so Unity serializes them and the Inspector can set them. Otherwise
    /// they start at 0, not at the two position constants above.
    /// </summary>
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;


    // POMERANJE MOUSE POINTERA - prvi slucaj

    public GameObject slikaZaIspisPredmeta;

    
    // POMERANJE MOUSE POINTERA - drugi slucaj

    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;
    public GameObject slikaZaOstaleTextoveULevelu;

    // Score prikazivanje
    public Text textScore;
    /// <summary>
    /// These are UI Text references for the score and time displays. They stay null until the
    /// Inspector or code assigns them.
    /// </summary>
    public Text textTime;


    // TEXT KOJI SE POKAZUJE KADA ZAVRSIMO LEVEL

    public GameObject slikaZaTextLevelCompleted;
    
    /// <summary>
    /// On the level-completed table the points label sits at x = -220 and the points value at x =
    /// 225, both on row y = 125, per the TEXT_LEVEL_COMPLETED constants further down.
    /// </summary>
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;

    /// <summary>
    /// Heart and anchor results each use a label Text and a number Text. Labels sit at x = -218 and
    /// numbers at x = 270, with hearts on row y = 65 and anchors on row y = 5.
    /// </summary>
    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;

    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;


    // Slika kojoj u sloju pripadaju meniji

    public GameObject slikaZaMenijeULevelu;
    
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    // LEVEL LAYOUT
    public Image[] images;
    
    /// <summary>
    /// The array of 2D raycast hits is not created here, so it is null until something assigns it.
    /// </summary>
    RaycastHit2D[] hits;

    // Broj bajtova podataka o progresu igraca
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// The camera height is the same 1152 as VISINA_EKRANA, but it is held as an int rather than a
    /// float.
    /// </summary>
    const int VISINA_KAMERE = 1152;

    // Za sve levele:
    const int UKUPAN_BROJ_NIVOA = 120;
    // Ukupan broj predmeta:
    const int UKUPAN_BROJ_PREDMETA = 40;    
    // The names under which Level20.Aktivacija.cs reads these values: the item count, the found/sought
    // flags of the player file (1 yes, 0 no), the base background centre and the timers' start.
    const int UKUPAN_BROJ_PREDMETA_U_LEVELU = UKUPAN_BROJ_PREDMETA;
    const int DA = 1;
    const int NE = 0;
    const float KOORDINATA_CENTRA_POZADINE_NULTA = 0f;
    const float TIME_OF_ANIMATION_ZOOM_IN_FROM_ZERO = 0f;
    const float TIME_OF_ANIMATION_FADE_IN_FROM_ZERO = 0f;
    /// <summary>
    /// The 30 items in the main picture plus the 10 in the second picture make 40, the value of
    /// UKUPAN_BROJ_PREDMETA.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    /// <summary>
    /// The number of items that can be sought works out to 15 - 9 = 6.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE - 9;
    /// <summary>
    /// The 12 sought items in the main picture plus the 3 in the second picture equal
    /// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE, which is 15.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
    
    /// <summary>
    /// Public strings like this one and the localisation identifiers below are serialized. Their
    /// text comes from the scene or Inspector, not from code in this class body.
    /// </summary>
    public string stringZaIspisYouGotAPicture;

    // Identifikatori stringova za lokalizacije
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;

    // BROJ REDOVA U MENIJU
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    
    // MENI

    // POZADINA
    const int POZADINA_KOORDINATA_X = 0;
    const int POZADINA_KOORDINATA_Y = 0;

    // PODLOGA ZA HINT
    const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    /// <summary>
    /// The hint base and the hint share the point (-923, -485), so the hint is drawn centred on its
    /// base.
    /// </summary>
    const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

    // PODLOGA ZA PREDMETE
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    /// <summary>
    /// The item-name bar is centred horizontally at x = 0, and its y of -483 differs from the hint
    /// row by only 2 units.
    /// </summary>
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    // HINT
    const int HINT_KOORDINATA_X = -923;
    const int HINT_KOORDINATA_Y = -485;


    // BACK TO MAIN MENU
    const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    /// <summary>
    /// The back button and the magnifier share x = 928 and are stacked 71 units apart, at y = -531
    /// and y = -460.
    /// </summary>
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    // MAGNIFIER
    const int ZOOM_IN_KOORDINATA_X = 928;
    const int ZOOM_IN_KOORDINATA_Y = -460;

    // SCORE
    const int SCORE_KOORDINATA_X = -697;
    /// <summary>
    /// Score and time mirror each other across the vertical centre line, at x = -697 and x = +697
    /// on the same row y = 544.
    /// </summary>
    const int SCORE_KOORDINATA_Y = 544;
    
    // TIME
    const int TIME_KOORDINATA_X = 697;
    const int TIME_KOORDINATA_Y = 544;


    // CENTRIRANJE OSA SVIH SLIKA

    float pozadinaCentarXOsa;
    /// <summary>
    /// These hold the background centre for the normal view. The "Uvecan" fields declared further
    /// down hold the centres used while zoomed.
    /// </summary>
    float pozadinaCentarYOsa;

    float skrivenaPozadinaCentarXOsa;
    float skrivenaPozadinaCentarYOsa;

    /// <summary>
    /// The uppercase port coordinates, like KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE, are ordinary
    /// instance fields rather than const. They start at 0 and can change at run time.
    /// </summary>
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    //POZICIJE SKRIVENE POZADINE
    float aktuelnaPozicijaXSkrivenePozadine;
    float aktuelnaPozicijaYSkrivenePozadine;

    float pocetnaPozicijaXSkrivenePozadine;
    float pocetnaPozicijaYSkrivenePozadine;

    float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    /// <summary>
    /// This is public and false by default. Unity serializes it, so the scene can give it a
    /// different starting value.
    /// </summary>
    public bool skrivenaPozadinaAktivna;
	
	// pokretne zvezdice skrivene pozadine
	const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
	
	/// <summary>
	/// At most 30 hidden-background stars are used. Each lasts 1.5 s and starts fading at 1 s,
	/// which leaves 0.5 s of fade.
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    
	const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
		
    /// <summary>
    /// The wait before the next star is between 0.05 and 0.1 s. If one star is released after each
    /// wait, that is 10 to 20 stars per second. With a 1.5 s life, that means 15 to 30 stars at
    /// once, reaching the cap of 30 at the shortest wait.
    /// </summary>
    const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    
    /// <summary>
    /// Star scales range from 0.35 to 0.55 of the prefab size.
    /// </summary>
    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;  // pocetna udaljenost zvezdice od misa

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    /// <summary>
    /// The elapsed-time field and the waiting field both start at 0. The explicit 0f on the waiting
    /// field matches the float default.
    /// </summary>
    float protekloVremeOdPrethodneIspusteneZvezdice;
    float vremeCekanjaDoNaredneZvezdice = 0f;



    // CURRENT PLAYER ...
    int currentPlayerBrojPoena;
    /// <summary>
    /// Remaining time is kept as a public int and as a private float. The float can carry fractions
    /// of a second that the int cannot.
    /// </summary>
    public int currentPlayerPreostaloVreme;
    float currentPlayerFloatPreostaloVreme;
    /// <summary>
    /// The timed or relaxed mode is stored as an int rather than a bool. It is 0 until assigned.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;
    


    // ISPIS TEXT-a

    const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
    
    /// <summary>
    /// At an average letter width of 22, the 420-unit name area fits about 420 / 22 ≈ 19 letters.
    /// </summary>
    const float PROSECNA_SIRINA_SLOVA = 22f;
    
    /// <summary>
    /// The standard print width factor is 1, meaning no scaling.
    /// </summary>
    const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;
    
    
    // ANIMIRANJE SVIH FADE IN-OVA JE 0.25 sekundi
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    float timeOfAnimationFadeIn;
    float timeOfAnimationFadeInSkrivenaPozadina;
    /// <summary>
    /// The panel-with-caption fade-in takes 0.3 s, slightly longer than the 0.25 s fades above it.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
    



    // ANIMACIJE

    // Broj nadjenih predmeta
    int brojNadjenihPredmetaUOvomLevelu;

    // Nadjeni predmeti sa srcem i sidrom
    int brojNadjenihSrcaUOvomLevelu;

    /// <summary>
    /// The found and animated counters for this level start at 0 for each new instance.
    /// </summary>
    int brojAnimiranihZivotinjaUOvomLevelu;


    // NADJENI PREDMETI ZIVOTINJE/BRODOVI
    const int UKUPAN_BROJ_SRCA = 3;
    /// <summary>
    /// Each level counts 3 hearts, 3 anchors, 9 animals and 3 ships.
    /// </summary>
    const int UKUPAN_BROJ_SIDRA = 3;
    const int UKUPAN_BROJ_ZIVOTINJA = 9;
    const int UKUPAN_BROJ_BRODOVA = 3;

    int brojNadjenihSidraUOvomLevelu;


    // POMERANJE ZIVOTINJE
    const float ZIVOTINJA_KOORDINATA_X = -735;
    /// <summary>
    /// Animal and ship sit mirrored at x = -735 and x = +735 on row y = -500. Their albums sit a
    /// few units away, at (-735, -493) and (734, -492).
    /// </summary>
    const float ZIVOTINJA_KOORDINATA_Y = -500;

    // ALBUM ZIVOTINJA
    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;

    
    // POMERANJE BRODA
    const float BROD_KOORDINATA_X = 735;
    const float BROD_KOORDINATA_Y = -500;

    // ALBUM BROD
    const float ALBUM_BROD_KOORDINATA_X = 734;
    const float ALBUM_BROD_KOORDINATA_Y = -492f;


    // POMERANJE POENA
    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
    /// <summary>
    /// Each heart or anchor point uses at most 100 stars, scaled between 0.3 and 0.6.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// The animal animation has three phases of 0.3 s, 2 s and 0.3 s. Run one after another, they
    /// take 2.6 s; the ship phases below have the same lengths.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;


    /// <summary>
    /// One flag and one timer per ship phase let each of the three phases track its own progress.
    /// All start false and 0.
    /// </summary>
    bool animacija1BrodovaUToku;
    bool animacija2BrodovaUToku;
    bool animacija3BrodovaUToku;
    
    bool otpoceloAnimiranjeBroda;
    
    float timeOfAnimation1Brodova;
    float timeOfAnimation2Brodova;
    float timeOfAnimation3Brodova;
    
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;


    /// <summary>
    /// Score and time both use font size 40. Their text offsets differ only in x: 190 for score and
    /// 115 for time, with 53 in y for both.
    /// </summary>
    const int SCORE_VELICINA_FONTA = 40;
    const int TIME_VELICINA_FONTA = 40;

    const int SCORE_TEXT_POMERAJ_X = 190;
    const int SCORE_TEXT_POMERAJ_Y = 53;

    const int TIME_TEXT_POMERAJ_X = 115;
    const int TIME_TEXT_POMERAJ_Y = 53;

    
    // Score info
    const float BRZINA_POMERANJA_POENA = 1200f;

    /// <summary>
    /// The score animation takes 0.5 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    /// <summary>
    /// These public animation flags are serialized and false by default, so the scene can preset
    /// them.
    /// </summary>
    public bool animiranjePoena;

    public bool animiranjeScore;

    // ZVEZDICE POEN


    public bool animiranjeZvezdicaPoen;

    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;

    /// <summary>
    /// The minimum pause between neighbouring point stars, 0.003 s, is one tenth of the regular
    /// spacing of 0.03 s.
    /// </summary>
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    /// <summary>
    /// Point stars are placed up to 20 units from the point in x and in y.
    /// </summary>
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    float timeOfAnimationScore;
	
	
    //===========================================================================
    //  ANIMACIJA HINT-a

    public GameObject slikaZaHint;

    // PUSH BUTTON
    public Button buttonZaHint;
    /// <summary>
    /// A ColorBlock is Unity's set of button colours for the normal, highlighted, pressed and
    /// disabled states.
    /// </summary>
    public ColorBlock theColor;

    /// <summary>
    /// mustraHint is an array of prefabs, while hintHint holds a single GameObject and starts null.
    /// </summary>
    public GameObject[] mustraHint;
    GameObject hintHint;
    /// <summary>
    /// The hint uses 8 stars on a circle of radius 50. If each star starts 0.12 s after the
    /// previous one, the first and last are 7 × 0.12 = 0.84 s apart.
    /// </summary>
    const int BROJ_ZVEZDICA_ZA_HINT = 8;

    const float KASNJENJE_ZVEZDICE = 0.12f;
    
    const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;

    /// <summary>
    /// This index is public and starts at 0 unless the scene sets it.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;

    public float trenutnoVremePunjenjaHint;    

    /// <summary>
    /// The hint's start point is stored here. The focus point comes next, and the total time field
    /// is measured against the phase lengths below.
    /// </summary>
    float pocetnaPozicijaXHint;
    float pocetnaPozicijaYHint;
        
    // FOKUSNA TACKA HINTA
    float krajnjaPozicijaXHint;
    float krajnjaPozicijaYHint;

    float timeOfAnimationHintTotal;

    public bool hintUToku;


    /// <summary>
    /// The three hint phases last 2 s, 5 s and 7 s. A star turn inside phase two takes 0.38 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;

    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
    
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;

    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

    public bool animiranjeNadjenogPredmeta;


    //  ANIMACIJA ZOOM-IN

    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

    /// <summary>
    /// Zoom runs from scale 1 to scale 2 in 0.5 s, which doubles the view.
    /// </summary>
    const float MIN_ZUMIRANJE = 1f;
    const float MAX_ZUMIRANJE = 2f;

    /// <summary>
    /// The chasing hint keeps up to 150 units from each screen edge and moves at most 1000 units.
    /// </summary>
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;

    const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

    float timeOfAnimationZoomIn;

    /// <summary>
    /// zumiranjeUkljuceno covers the main picture. The two hidden-location flags are separate
    /// public fields, each false until set.
    /// </summary>
    public bool zumiranjeUkljuceno;
    
    public bool zumiranjeUkljucenoSkrivenaLokacija;

    public bool zumiranjeUkljucenoSkriveneLokacije;

    /// <summary>
    /// These hold the background centres used while zoomed, the counterparts of the normal centres
    /// above.
    /// </summary>
    float pozadinaCentarXOsaUvecan;
    float pozadinaCentarYOsaUvecan;

    float skrivenaPozadinaCentarXOsaUvecan;
    float skrivenaPozadinaCentarYOsaUvecan;
	

    /// <summary>
    /// Current and previous mouse positions start at 0f. A difference taken before the first real
    /// reading is therefore measured from the origin.
    /// </summary>
    float mousePosX = 0f;
    float mousePosY = 0f;

    float oldMousePosX = 0f;
    float oldMousePosY = 0f;

    float deltaMousePosX;
    float deltaMousePosY;

    /// <summary>
    /// These hold the largest allowed distance, per axis, from the screen centre to the object the
    /// hint points at.
    /// </summary>
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;


    
    //===========================================================================
    //  MENIJI "LEAVE CURRENT LEVEL" ...
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    /// <summary>
    /// The leave-level menu is centred at (0, 0). Yes and No sit at x = -210 and x = +210 on y =
    /// -160, the title is at y = 150, and the two text rows are 60 units apart at y = 30 and y =
    /// -30.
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


    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    float timeOfAnimationLeaveCurrentLevel;



    //===========================================================================
    //  MENIJI "TIMES UP" ...
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
    /// <summary>
    /// The times-up rows sit at y = 120, 60, -20 and -80. That gives 60-unit steps within each pair
    /// and 80 units between the pairs, with Try Again below them at y = -190.
    /// </summary>
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;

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
    
    float timeOfAnimationTimesUp;
    


    //===========================================================================
    //  MENIJI "LEVEL FINISHED" ...
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
    /// <summary>
    /// In the level-finished menu the title is at y = 210. The paired rows sit at x = ±460 on y =
    /// 65 and y = 5, and Continue is at y = -200.
    /// </summary>
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;

    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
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


    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    /// <summary>
    /// The three result stars sit 100 units apart, at x = -100, 0 and 100, on row y = -75.
    /// </summary>
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;


    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    
    float timeOfAnimationLevelFinished;
    


    //===========================================================================
    //  MENIJI "WATCH OUT" ...
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
    /// <summary>
    /// The watch-out panel and its OK button share x = 687. The arrow is at x = 697, the same as
    /// TIME_KOORDINATA_X, and 124 units below the time row.
    /// </summary>
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;

    const float WATCH_OUT_OK_KOORDINATA_X = 687;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140;
    
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
    
    const float WATCH_OUT_BRZINA_STRELICE = 10f;
    /// <summary>
    /// The arrow moves with speed 10 and amplitude 20. Its current position is held in the fields
    /// below, and its timer is timeOfAnimationStrelica.
    /// </summary>
    const float AMPLITUDA_STRELICE = 20f;
    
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


    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    float timeOfAnimationWatchOut;

    public bool watchOutJeAktiviran;



    //===========================================================================
    //  MENIJI "RELAXED MODE" ...
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517;
    /// <summary>
    /// The relaxed-mode panel is centred at x = 517. The toggle sits 240 units to its left at x =
    /// 277, and the fifth row is shifted 50 units right to x = 567.
    /// </summary>
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;

    const float RELAXED_MODE_OK_KOORDINATA_X = 517;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210;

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

    float timeOfAnimationRelaxedMode;
	
	
    #region Level Completed Animation
    //======================================================================================
    const float LEVEL_COMPLETED_KOORDINATA_X = 130;
    /// <summary>
    /// The level-completed points figures sit on row y = 125, the same row as
    /// LEVEL_FINISHED_PRVI_RED.
    /// </summary>
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125;

    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

    /// <summary>
    /// All three stars share the start point (-200, 250).
    /// </summary>
    const float ZVEZDICA1_KOORDINATA_X = -200;
    const float ZVEZDICA1_KOORDINATA_Y = 250;
    
    const float ZVEZDICA2_KOORDINATA_X = -200;
    const float ZVEZDICA2_KOORDINATA_Y = 250;

    const float ZVEZDICA3_KOORDINATA_X = -200;
    const float ZVEZDICA3_KOORDINATA_Y = 250;

    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;
    
    
    
    // ANIMACIJA - SCORE I TIME ZVEZDICE
    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    /// <summary>
    /// Score and time stars fade no lower than 0.5 alpha, follow a path of amplitude 500, and last
    /// 1.5 s each. Released every 0.1 s, about 1.5 / 0.1 = 15 stars would be in flight at once.
    /// </summary>
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;


    // ANIMACIJA - ZVEZDICE 1 2 3
    const float UVECANJE_ZVEZDICE123 = 1.1f;
    /// <summary>
    /// Stars 1, 2 and 3 grow to 1.1 times their size, a 10% increase, and dip to 0.5 alpha over 0.5
    /// s.
    /// </summary>
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;




    // ANIMACIJA - PRIKAZ BROJEVA NADJENIH PREDMETA
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
    /// <summary>
    /// The heart and anchor label takes 1 s to show, while the number and the earned stars take 0.5
    /// s each.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;




    // BROJANJE POENA KOJI SE PREBACUJU U SAMOJ ANIMACIJI LEVEL COMPLETED
    int brojPoenaIgracaLevelCompleted;
    /// <summary>
    /// The level-completed points are kept apart for timed and relaxed mode, next to the overall
    /// total and the values currently shown in score and time.
    /// </summary>
    int brojPoenaIgracaLevelCompletedIzTimedMode;
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;

    int ukupanPrebaceniBrojPoena;
    int brojPoenaKojiSePrikazujuUScore;
    int vremeKojeSePrikazujeUTime;

    int brojPoenaIgracaIzScore;
    int brojPoenaIgracaIzTime;
    
    /// <summary>
    /// Points move only after at least 0.01 s has built up in
    /// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena. One step per interval allows at most 100
    /// steps per second.
    /// </summary>
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

    
    
    /// <summary>
    /// The indices of the last released score and time stars start at 0, with the matching
    /// in-progress flags false.
    /// </summary>
    int indexPoslednjeIspusteneZvezdiceScore;
    int indexPoslednjeIspusteneZvezdiceTime;

    bool animiranjeUTokuIzScore;
    bool animiranjeUTokuIzTime;

    // TO ZERO - ANIMIRANJE TEXT-a I BROJ-a NADJENIH SRCA I SIDRA
    float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

    float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;


    float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;


    
    bool cekamoPrikazPoena;



    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
    
    

    /// <summary>
    /// Up to 300 stars come from the score display and up to 1000 from the time display. Their
    /// start points equal SCORE_KOORDINATA and TIME_KOORDINATA.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
    
    
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
    

    
    /// <summary>
    /// indexZaCekanje starts at 0 and is paired with a limit of 20000 frames.
    /// </summary>
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    int indexZaCekanje;
    

    //===========================================================================
    //  KLIK U PRAZNO PRIKAZIVANJE
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    /// <summary>
    /// The empty-click marker starts at size 0 and alpha 0, and its animation lasts 0.4 s.
    /// </summary>
    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    /// <summary>
    /// Separate coordinates are held for an empty click in the main view and in the hidden
    /// location.
    /// </summary>
    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;

    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;

    float timeOfAnimationKlikUPrazno;
    bool animacijaUTokuKlikUPrazno;




//  PROMENLJIVE U KOJE UCITAVAMO SVE JEDNOSTAVNE LEVEL LAYOUTS
    
    // POZADINA MENIJA
    public GameObject mustraPozadina;
    /// <summary>
    /// Each runtime menu object beside its prefab starts null.
    /// </summary>
    GameObject pozadina;

    // PODLOGA ISPOD HINTA
    public GameObject mustraPodlogaZaHint;
    GameObject podlogaZaHint;

    // PODLOGA ISPOD PREDMETA
    public GameObject mustraPodlogaZaImenaPredmeta;
    GameObject podlogaZaImenaPredmeta;

    // SAMA SLIKA PORTA DO SKRIVENE POZADINE
    public GameObject[] mustraPortDoSkrivenePozadine;
    /// <summary>
    /// The port and the zoom, back, album and menu-button prefabs are arrays, while each matching
    /// runtime field holds a single GameObject.
    /// </summary>
    GameObject portDoSkrivenePozadine;

    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
    GameObject krugZaVaranjePortaSkrivenePozadine;

    // SKRIVENA POZADINA
    public GameObject mustraSkrivenaPozadina;
    GameObject skrivenaPozadina;

    // OKVIR SKRIVENE POZADINE
    public GameObject mustraOkvirSkrivenePozadine;
    GameObject okvirSkrivenePozadine;


    // ZOOM IN
    public GameObject[] mustraZoomIn;
    GameObject zoomIn;
    /// <summary>
    /// Most menu parts have a main copy and a SkrivenaLokacija copy, each a separate field starting
    /// null.
    /// </summary>
    GameObject zoomInSkrivenaLokacija;

    // BACK TO MAIN MENU
    public GameObject[] mustraBackToMainMenu;
    GameObject backToMainMenu;

    // ALBUM ZIVOTINJA
    public GameObject[] mustraAlbumZivotinja;
    GameObject albumZivotinja;

    // ALBUM BRODOVA
    public GameObject[] mustraAlbumBrodova;
    GameObject albumBrodova;

    // PREDMETI
    public GameObject[] mustraPredmeti;

    // CELI PREDMETI
    public GameObject[] mustraPredmetiCeli;

    // PODLOGA ZA PRIKAZ PREDMETA
    public GameObject mustraPodlogaZaPrikazPredmeta;
    // SCORE
    public GameObject mustraScore;
    GameObject score;

    // TIME
    public GameObject mustraTime;
    GameObject time;

    public GameObject mustraZvezdicaZaHint;

    // POENI
    public GameObject mustraKrugZaVaranje;
    public GameObject mustraKrugZaVaranjeSrce;
    public GameObject mustraKrugZaVaranjeSidro;
    public GameObject[] mustraPrikazPoena;
    public GameObject mustraZvezdicaPoen;



    // SRCA I SIDRA

    public GameObject[] mustraSrce;
    /// <summary>
    /// The "Celo" arrays sit beside the heart and anchor arrays as a second set of prefabs for the
    /// same objects.
    /// </summary>
    public GameObject[] mustraSrceCelo;
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;

    public GameObject[] mustraPrikazSidraZaBrodove;

    // ZIVOTINJE
    public GameObject[] mustraZivotinje;

    // BRODOVI
    public GameObject[] mustraBrodovi;

    // MENIJI "LEAVE CURRENT LEVEL" ...
    public GameObject mustraLeaveCurrentLevelPozadina;
    GameObject leaveCurrentLevelPozadina;
    GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
	
    public GameObject[] mustraLeaveCurrentLevelYes;
    GameObject leaveCurrentLevelYes;
    GameObject leaveCurrentLevelYesSkrivenaLokacija;

    public GameObject[] mustraLeaveCurrentLevelNo;
    GameObject leaveCurrentLevelNo;
    GameObject leaveCurrentLevelNoSkrivenaLokacija;

	
	// MENIJI "TIMES UP" ...
    public GameObject mustraTimesUpPozadina;
    GameObject timesUpPozadina;
    GameObject timesUpPozadinaSkrivenaLokacija;


    public GameObject[] mustraTimesUpTryAgain;
    GameObject timesUpTryAgain;
    GameObject timesUpTryAgainSkrivenaLokacija;


	// MENIJI "LEVEL FINISHED" ...
    public GameObject mustraLevelFinishedPozadina;
    GameObject levelFinishedPozadina;
	
    public GameObject[] mustraLevelFinishedContinue;
    GameObject levelFinishedContinue;  // akcija vezana za ovaj CONTINUE

    // ZVEZDICE U LEVEL FINISHED LEVELU
    public GameObject[] mustraLevelFinishedZvezdica;
    /// <summary>
    /// The level-finished screen keeps three ghost stars and three regular stars: one each for
    /// items, hearts and anchors.
    /// </summary>
    GameObject levelFinishedZvezdicaPredmetiGhost;
    GameObject levelFinishedZvezdicaSrceGhost;
    GameObject levelFinishedZvezdicaSidroGhost;
    GameObject levelFinishedZvezdicaPredmeti;
    GameObject levelFinishedZvezdicaSrce;
    GameObject levelFinishedZvezdicaSidro;

	
	// MENIJI "WATCH OUT" ...
    public GameObject mustraWatchOutPozadina;
    GameObject watchOutPozadina;
    GameObject watchOutPozadinaSkrivenaLokacija;


    public GameObject[] mustraWatchOutOK;
    GameObject watchOutOK;
    GameObject watchOutOKSkrivenaLokacija;

    public GameObject mustraWatchOutStrelica;
    GameObject watchOutStrelica;  
    GameObject watchOutStrelicaSkrivenaLokacija;

	
	
	// MENIJI "RELAXED MODE" ...
    public GameObject mustraRelaxedModePozadina;
    GameObject relaxedModePozadina;
    GameObject relaxedModePozadinaSkrivenaLokacija;
	
    public GameObject[] mustraRelaxedModeOK;
    GameObject relaxedModeOK;
    GameObject relaxedModeOKSkrivenaLokacija;

    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
    GameObject relaxedModeToggleSkrivenaLokacija;
	
    /// <summary>
    /// These references come from the Inspector and are null until assigned.
    /// </summary>
    public GameObject slikaZaLevelTimedRelaxedMode;



    /// <summary>
    /// levelTimedRelaxedModeToggle is a Unity UI Toggle. levelTimedRelaxedModeScript is typed as
    /// LevelTimedRelaxedModeScript, and both stay null until set in the scene.
    /// </summary>
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;


    // ZVEZDICE SCORE I TIME
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    //  KLIK U PRAZNO PRIKAZIVANJE
    public GameObject mustraKlikUPrazno;
    GameObject klikUPrazno;
    GameObject klikUPraznoSkriveneLokacije;




    //=======================================================================================
    //  GET YOU A PICTURE IN THE END OF A LEVEL ...

    public GameObject levelFinishedSlikaZaPrikazSlike;

    public Text levelFinishedIspisTextaYouGotAPicture;
    
    /// <summary>
    /// In the picture reward, the OK button at x = 307 and the text at x = -332 share row y = -178.
    /// The zoom in and out takes 0.3 s.
    /// </summary>
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
    float timeOfAnimationLevelFinishedDobijenaSlika;

    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaPozadina;

    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
    GameObject levelFinishedDobijenaSlikaOK;
    #endregion



    //=======================================================================================
    //  PRIKAZ SKRIVENE POZADINE

    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    /// <summary>
    /// After 20 s the hidden background is shown with 10 stars released 0.02 s apart. That puts the
    /// first and last 9 × 0.02 = 0.18 s apart.
    /// </summary>
    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
    
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;

    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    // VREME PROTEKLO OD POCETKA IZVODJENJA PRETHODNOG PRIKAZIVANJA SKRIVENE POZADINE

    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;




    /// <summary>
    /// Brightness runs from 0 to 1.
    /// </summary>
    const float MAX_OSVETLJENJE = 1f;
    
    const float MIN_OSVETLJENJE = 0f;



    #region ZIVOTINJA INFO

    /// <summary>
    /// At an average width of 20, the 450-unit animal name area fits 450 / 20 = 22.5 letters.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;

    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;


    /// <summary>
    /// At 60 levels per map, the 120 levels of UKUPAN_BROJ_NIVOA fill two maps' worth.
    /// </summary>
    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;


    // 0 1 2 3
    // 4 5 6 7
    // 8 9 10 11
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    /// <summary>
    /// The previous and next arrows mirror each other at x = ±870 on y = 0. The back button is at
    /// (-5, -500).
    /// </summary>
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 15 pages of 12 animals give exactly the 180 animals of UKUPAN_BROJ_SVIH_ZIVOTINJA.
    /// </summary>
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_ZIVOTINJA = 15;

    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    const float UVECANJE_ZIVOTINJE = 1f;

    // 1. red
    const int POZ_X_Z0 = -640;
    /// <summary>
    /// Indices 0 to 5 fill a left block with columns at x = -640 and -260 and rows at y = 340, 40
    /// and -260. Indices 6 to 11 fill a right block the same way, with columns at x = 250 and 630.
    /// Within a block the column is the index mod 2 and the row is the index div 2. For example,
    /// index 3 gives (-260, 40) and index 9 gives (630, 40).
    /// </summary>
    const int POZ_Y_Z0 = 340;

    const int POZ_X_Z1 = -260;
    const int POZ_Y_Z1 = 340;

    const int POZ_X_Z2 = -640;
    const int POZ_Y_Z2 = 40;

    const int POZ_X_Z3 = -260;
    const int POZ_Y_Z3 = 40;

    // 2. red
    const int POZ_X_Z4 = -640;
    const int POZ_Y_Z4 = -260;

    const int POZ_X_Z5 = -260;
    const int POZ_Y_Z5 = -260;

    const int POZ_X_Z6 = 250;
    const int POZ_Y_Z6 = 340;

    const int POZ_X_Z7 = 630;
    const int POZ_Y_Z7 = 340;


    // 3. red
    const int POZ_X_Z8 = 250;
    const int POZ_Y_Z8 = 40;

    const int POZ_X_Z9 = 630;
    const int POZ_Y_Z9 = 40;

    const int POZ_X_Z10 = 250;
    const int POZ_Y_Z10 = -260;

    const int POZ_X_Z11 = 630;
    const int POZ_Y_Z11 = -260;

    /// <summary>
    /// The animal page index starts at 0, the first page, and the display timer starts at 0.
    /// </summary>
    int aktivnaStranicaZivotinje;

    float timeOfAnimationPrikazZivotinja;



    // PODLOGA ZA ZIVOTINJE
    public GameObject mustraPodlogaZaPrikazZivotinja;
    GameObject podlogaZaPrikazZivotinja;

    // Previous animal page
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    GameObject zivotinjeStrelicaPrevious;

    // Next animal page
    public GameObject[] mustraZivotinjeStrelicaNext;
    GameObject zivotinjeStrelicaNext;

    // Back from animals page
    public GameObject[] mustraZivotinjeBack;
    GameObject zivotinjeBack;

    // INFO ZIVOTINJE
    public GameObject[] mustraZivotinjeAlbum;
    /// <summary>
    /// Each animal has a normal album prefab array and a silhouette prefab array.
    /// </summary>
    public GameObject[] mustraZivotinjeAlbumSilueta;

    // Slika za prikaz imena zivotinja
    public GameObject slikaZaIspisImenaZivotinja;
    #endregion
    
    #region BRODOVI INFO
    //  SIRINA KOJOM KONTROLISEMO ISPIS
    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;

    /// <summary>
    /// At an average width of 20, the 400-unit ship name area fits 400 / 20 = 20 letters.
    /// </summary>
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
    
    // Animiranje fade-in-a za brodove
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    // BRODOVI STRELICA PREVIOUS
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    // BRODOVI STRELICA NEXT
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    // BRODOVI BACK
    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;


	//UKUPAN BROJ BRODOVA JE 60
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    /// <summary>
    /// 5 pages of 12 ships give the 60 ships of UKUPAN_BROJ_SVIH_BRODOVA.
    /// </summary>
    const int BROJ_BRODOVA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_BRODOVA = 5;

    const int POMERAJ_IMENA_BRODOVA_X = 0;
    const int POMERAJ_IMENA_BRODOVA_Y = -140;

    const float UVECANJE_BRODOVA = 1f;

    // 1. red
    const int POZ_X_B0 = -650;
    /// <summary>
    /// Ships use the animal grid order, but the columns are at x = -650, -250, 240 and 640 and the
    /// rows are 10 units lower, at y = 330, 30 and -270.
    /// </summary>
    const int POZ_Y_B0 = 330;

    const int POZ_X_B1 = -250;
    const int POZ_Y_B1 = 330;

    const int POZ_X_B2 = -650;
    const int POZ_Y_B2 = 30;

    const int POZ_X_B3 = -250;
    const int POZ_Y_B3 = 30;

    // 2. red
    const int POZ_X_B4 = -650;
    const int POZ_Y_B4 = -270;

    const int POZ_X_B5 = -250;
    const int POZ_Y_B5 = -270;

    const int POZ_X_B6 = 240;
    const int POZ_Y_B6 = 330;

    const int POZ_X_B7 = 640;
    const int POZ_Y_B7 = 330;


    // 3. red
    const int POZ_X_B8 = 240;
    const int POZ_Y_B8 = 30;

    const int POZ_X_B9 = 640;
    const int POZ_Y_B9 = 30;

    const int POZ_X_B10 = 240;
    const int POZ_Y_B10 = -270;

    const int POZ_X_B11 = 640;
    const int POZ_Y_B11 = -270;

    /// <summary>
    /// The ship page index starts at 0, the first page.
    /// </summary>
    int aktivnaStranicaBrodova;

    float timeOfAnimationPrikazBrodova;



    // PODLOGA ZA BRODOVI
    public GameObject mustraPodlogaZaPrikazBrodova;
    GameObject podlogaZaPrikazBrodova;

    // Previous ship page
    public GameObject[] mustraBrodoviStrelicaPrevious;
    GameObject brodoviStrelicaPrevious;

    // Next ship page
    public GameObject[] mustraBrodoviStrelicaNext;
    GameObject brodoviStrelicaNext;

    // Back from ships page
    public GameObject[] mustraBrodoviBack;
    GameObject brodoviBack;

    // INFO BRODOVI
    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;

    // Slika za prikaz imena brodova
    public GameObject slikaZaIspisImenaBrodova;
    #endregion
}
