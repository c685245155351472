/*
 * Holds the state of the Level07 MonoBehaviour as fields only, with no methods. The public fields
 * are serialized by Unity and filled from the Inspector: the camera, UI Text and Image references,
 * localisation strings and the GameObject templates whose names start with "mustra". The private
 * GameObject fields hold scene objects, most in pairs with a "SkrivenaLokacija" twin. The
 * constants fix the layout, durations, scales and counts, and every position sits inside a 2048 by
 * 1152 frame centred on (0,0). The remaining private floats, ints and bools carry timers, counters
 * and flags that start at the C# defaults of 0 and false.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level07 : MonoBehaviour
{
    /// <summary>
    /// Each method that reads or writes the player's file sets this from Application.persistentDataPath
    /// first, as the other levels do; Unity refuses that call in a static initializer.
    /// </summary>
    public static string docpath;  /* Ovo je putanja na koju fajlovi koje igrac napravi mogu da se stave */

    /// <summary>
    /// Public and serialized, so Unity assigns it from the Inspector at scene load; it stays null
    /// if the scene leaves the slot empty.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;

    /// <summary>
    /// 2048 by 1152 is a 16:9 frame, so with the origin at its centre the visible extents are ±1024
    /// on x and ±576 on y; for example SCORE_KOORDINATA_Y = 544 lies 32 units below the top edge.
    /// </summary>
    public const float SIRINA_EKRANA = 2048;
    public const float VISINA_EKRANA = 1152;
    /// <summary>
    /// 1024 by 768 is 4:3: exactly half the screen width and two thirds of the screen height
    /// defined above.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768;
    public const float SIRINA_SKRIVENE_POZADINE = 1024;
    /// <summary>
    /// x = 10000 lies far outside the ±1024 span of a 2048-wide area centred on x = 0, so an area
    /// around this point cannot overlap the main one.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;
    /// <summary>
    /// Public, so Unity serializes them and a value saved in the scene replaces the default of 0
    /// when the scene loads.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    /// <summary>
    /// The GameObject, Text and string fields in this block are public, so their values come from
    /// the Inspector and they are null if left unassigned.
    /// </summary>
    public GameObject slikaZaIspisPredmeta;
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;
    public GameObject slikaZaOstaleTextoveULevelu;
    /// <summary>
    /// Text here is the UnityEngine.UI component, so these fields show strings through a Canvas.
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
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    /// <summary>
    /// Public array, so its length and elements come from the Inspector.
    /// </summary>
    public Image[] images;

    /// <summary>
    /// Private and not serialized, so it is null until some code assigns an array; it holds
    /// RaycastHit2D results from Physics2D queries.
    /// </summary>
    private RaycastHit2D[] hits;

    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// Same value as VISINA_EKRANA, but private and int, so it cannot be read from other classes
    /// and takes part in integer arithmetic.
    /// </summary>
    private const int VISINA_KAMERE = 1152;

    /// <summary>
    /// 120 is twice UKUPAN_BROJ_LEVELA_U_MAPI (60).
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// 40 is the sum of the two counts that follow, 30 in the main picture and 10 in the second.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA =  40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// 15 is the sum of 12 from the main picture and 3 from the second.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    /// <summary>
    /// Localisation strings set in the Inspector; one instance of the component can hold only one
    /// language at a time.
    /// </summary>
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;

    /* Lokacije svih objekata u igri cija pozicija je fiksirana */
    private const int POZADINA_KOORDINATA_X = 0;
    /// <summary>
    /// The background sits at the origin, and the fixed HUD coordinates below are measured from
    /// that same centre.
    /// </summary>
    private const int POZADINA_KOORDINATA_Y = 0;
    /// <summary>
    /// The hint pad and the hint share (-923, -485), so one is drawn exactly over the other, 101
    /// units in from the left edge at -1024.
    /// </summary>
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
    /// <summary>
    /// x = 0 centres this pad horizontally; y = -483 places it 93 units above the bottom edge at
    /// -576.
    /// </summary>
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
    private const int HINT_KOORDINATA_X = -923;
    private const int HINT_KOORDINATA_Y = -485;
    /// <summary>
    /// Back and zoom share x = 928, 96 units from the right edge; their y values, -531 and -460,
    /// are 71 apart, so the two buttons stack vertically.
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
    private const int ZOOM_IN_KOORDINATA_X = 928;
    private const int ZOOM_IN_KOORDINATA_Y = -460;
    /// <summary>
    /// Score and time mirror each other at x = ∓697 on the same row y = 544.
    /// </summary>
    private const int SCORE_KOORDINATA_X = -697;
    private const int SCORE_KOORDINATA_Y = 544;
    private const int TIME_KOORDINATA_X = 697;
    private const int TIME_KOORDINATA_Y = 544;

    /* Globalne promenjive */
    private float pozadinaCentarXOsa;
    /// <summary>
    /// Plain floats that start at 0, one set for the main background and one for the hidden one.
    /// </summary>
    private float pozadinaCentarYOsa;
    private float skrivenaPozadinaCentarXOsa;
    private float skrivenaPozadinaCentarYOsa;

    /// <summary>
    /// Upper-case like the constants, but these are ordinary mutable fields, neither const nor
    /// readonly, so any method of the class can reassign them.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaXSkrivenePozadine;
    private float aktuelnaPozicijaYSkrivenePozadine;
    private float pocetnaPozicijaXSkrivenePozadine;
    private float pocetnaPozicijaYSkrivenePozadine;
    /// <summary>
    /// Also an upper-case name on a mutable field; it is not a compile-time constant.
    /// </summary>
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    /// <summary>
    /// Public and serialized, so a value saved in the scene overrides the false default at load.
    /// </summary>
    public bool skrivenaPozadinaAktivna;

    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30;

    /// <summary>
    /// With a lifetime of 1.5 s and the shortest gap of 0.05 s, 1.5 / 0.05 = 30 stars can be alive
    /// at once, which equals this maximum; at the longest gap of 0.1 s the figure is 15.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    /// <summary>
    /// Fading starts at 1 s of a 1.5 s lifetime, which leaves the final 0.5 s for the fade.
    /// </summary>
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1;
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    /// <summary>
    /// Scales range from 0.35 to 0.55 of the template size.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2;
    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5; /* Na kolicnik umanjujemo dosegVidljivostiKameraHeight */
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// Both start at 0, so before any assignment the elapsed time already equals the wait.
    /// </summary>
    private float protekloVremeOdPrethodneIspusteneZvezdice;
    private float vremeCekanjaDoNaredneZvezdice;


    /// <summary>
    /// currentPlayerTimedRelaxedMode is an int rather than a bool, so it can carry more than two
    /// values.
    /// </summary>
    private int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    /// <summary>
    /// The remaining time is kept as both an int (the public field above) and this float; both
    /// start at 0.
    /// </summary>
    private float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;


    /// <summary>
    /// 420 / 22 ≈ 19.1, the number of average-width letters that fit the name width.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
    private const float PROSECNA_SIRINA_SLOVA = 22f;
    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

    /// <summary>
    /// All three fade timings are 0.25 s, so changing one does not change the others even though
    /// they match now.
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


    /// <summary>
    /// Per-level totals: 3 hearts, 3 anchors, 9 animals and 3 ships.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;

    /// <summary>
    /// Counters for this level; as fields they start at 0 each time a new component instance is
    /// created.
    /// </summary>
    private int brojNadjenihPredmetaUOvomLevelu;

    private int brojNadjenihSrcaUOvomLevelu;
    private int brojAnimiranihZivotinjaUOvomLevelu;
    private int brojNadjenihSidraUOvomLevelu;

    /// <summary>
    /// The animal icon and its album button differ only by 7 units on y (-500 vs -493), so the two
    /// nearly coincide.
    /// </summary>
    private const float ZIVOTINJA_KOORDINATA_X = -735;
    private const float ZIVOTINJA_KOORDINATA_Y = -500;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

    /// <summary>
    /// Ships mirror the animals on x (735 vs -735); their album position is offset by 1 and 8 units
    /// instead.
    /// </summary>
    private const float BROD_KOORDINATA_X = 735;
    private const float BROD_KOORDINATA_Y = -500;
    private const float ALBUM_BROD_KOORDINATA_X = 734;
    private const float ALBUM_BROD_KOORDINATA_Y = -492;

    /// <summary>
    /// Same speed, 1200, as BRZINA_POMERANJA_POENA further down.
    /// </summary>
    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;

    /// <summary>
    /// Same count (100) and scale range (0.3 to 0.6) as the score-star constants further down.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;


    /// <summary>
    /// The three animal phases add up to 0.3 + 2 + 0.3 = 2.6 s.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    /// <summary>
    /// Three phase flags plus a start flag; all begin false.
    /// </summary>
    private bool animacija1BrodovaUToku;
    private bool animacija2BrodovaUToku;
    private bool animacija3BrodovaUToku;
    private bool otpoceloAnimiranjeBroda;

    /// <summary>
    /// An explicit 0.0f gives the same starting value as the default any other float field gets.
    /// </summary>
    private float timeOfAnimation1Brodova = 0.0f;
    private float timeOfAnimation2Brodova = 0.0f;
    private float timeOfAnimation3Brodova = 0.0f;

    /// <summary>
    /// The ship phases also total 0.3 + 2 + 0.3 = 2.6 s, the same as the animal phases.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

    /* Score */
    private const int SCORE_VELICINA_FONTA = 40;
    /// <summary>
    /// Score and time text use the same font size, 40.
    /// </summary>
    private const int TIME_VELICINA_FONTA = 40;
    /// <summary>
    /// The x offsets differ (190 vs 115) while both y offsets are 53.
    /// </summary>
    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;
    private const int TIME_TEXT_POMERAJ_X = 115;
    private const int TIME_TEXT_POMERAJ_Y = 53;
    private const float BRZINA_POMERANJA_POENA = 1200;
    /// <summary>
    /// Half a second, twice the 0.25 s fades.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
    /// <summary>
    /// Public, so these flags can be read or set from other components and from the Inspector.
    /// </summary>
    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;
    /// <summary>
    /// The per-star delta of 0.03 s is ten times the 0.003 s floor.
    /// </summary>
    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2;
    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
    /// <summary>
    /// Equal x and y spreads of 20 units around the point.
    /// </summary>
    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10;
    private float timeOfAnimationScore;

    /* Hint */
    public GameObject slikaZaHint;
    /// <summary>
    /// ColorBlock is a struct, so assigning theColor copies all its colours, multiplier and fade
    /// duration; changing the copy leaves the source unchanged.
    /// </summary>
    public Button buttonZaHint;
    public ColorBlock theColor;
    public GameObject[] mustraHint; /* Zelimo da imamo 8 zvezdica */
    /// <summary>
    /// No access modifier, so the field is private by C# rules and Unity does not serialize it.
    /// </summary>
    GameObject hintHint;

    /// <summary>
    /// With 8 stars each delayed 0.12 s, the last one starts 7 × 0.12 = 0.84 s after the first; a
    /// radius of 50 gives a circle about 314 units round.
    /// </summary>
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;
    private const float KASNJENJE_ZVEZDICE = 0.12f;
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50;
    /// <summary>
    /// Public and serialized, so these start from whatever the scene stores.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;
    public float trenutnoVremePunjenjaHint;
    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;
    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;
    private float timeOfAnimationHintTotal;

    public bool hintUToku;
    /// <summary>
    /// The three hint stages last 2, 5 and 7 seconds, and stage two has its own 0.38 s turn time.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
    public bool animiranjeNadjenogPredmeta;

    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    /// <summary>
    /// The zoom runs from 1 to 2, which at most doubles the size, over 0.5 s.
    /// </summary>
    private const float MIN_ZUMIRANJE = 1f;
    private const float MAX_ZUMIRANJE = 2f;

    /// <summary>
    /// A 150-unit margin on each side leaves 2048 − 300 = 1748 by 1152 − 300 = 852 in the middle of
    /// the screen.
    /// </summary>
    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;

    private const float MAX_POMERAJ_JURENJA_HINTA = 1000;

    private float timeOfAnimationZoomIn;

    /// <summary>
    /// Three flags with close names; the last two differ only in their final word, so check which
    /// one you mean before changing either.
    /// </summary>
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    /// <summary>
    /// Enlarged centres, a counterpart to the plain centres declared earlier.
    /// </summary>
    private float pozadinaCentarXOsaUvecan;
    private float pozadinaCentarYOsaUvecan;
    private float skrivenaPozadinaCentarXOsaUvecan;
    private float skrivenaPozadinaCentarYOsaUvecan;
    /// <summary>
    /// Current, previous and delta mouse values are stored as separate x and y floats.
    /// </summary>
    private float mousePosX;
    private float mousePosY;
    private float oldMousePosX;
    private float oldMousePosY;
    private float deltaMousePosX;
    private float deltaMousePosY;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    /// <summary>
    /// Yes and No mirror each other at x = ∓210; the title and the two rows sit at y = 150, 30 and
    /// -30, so the rows are 60 apart.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    /// <summary>
    /// The dialog timers in this section start at 0 and are separate fields, so each dialog keeps
    /// its own elapsed time.
    /// </summary>
    private float timeOfAnimationLeaveCurrentLevel;

    /// <summary>
    /// Rows run at y = 120, 60, -20 and -80, and the try-again button sits below them at -190.
    /// </summary>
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
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    private float timeOfAnimationTimesUp;

    /// <summary>
    /// The continue button sits at y = -200, below the title at 210.
    /// </summary>
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
    /// <summary>
    /// The second to fifth rows form a two-column grid at x = ∓460 with rows at y = 65 and 5.
    /// </summary>
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;
    /// <summary>
    /// The three result stars sit 100 apart at x = -100, 0 and 100 on the same row y = -75.
    /// </summary>
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    private float timeOfAnimationLevelFinished;

    /// <summary>
    /// The panel and OK button share x = 687; the arrow uses 697, the same as TIME_KOORDINATA_X, at
    /// y = 420, which is 124 below the time row at 544.
    /// </summary>
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
    private const float WATCH_OUT_OK_KOORDINATA_X = 687;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140;
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
    /// <summary>
    /// Speed 10 and amplitude 20 for the arrow, with timeOfAnimationStrelica and the current x/y
    /// fields below tracking it.
    /// </summary>
    private const float WATCH_OUT_BRZINA_STRELICE = 10;
    private const float AMPLITUDA_STRELICE = 20;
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
    /// <summary>
    /// Public and serialized, so a saved true value would survive into play mode.
    /// </summary>
    public bool watchOutJeAktiviran;

    /// <summary>
    /// The panel is centred at x = 517; the toggle sits 240 to its left at 277 and the fifth row 50
    /// to its right at 567.
    /// </summary>
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517;
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
    private const float RELAXED_MODE_OK_KOORDINATA_X = 517;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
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
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    private float timeOfAnimationRelaxedMode;

    /// <summary>
    /// The completed-level block uses rows at y = 125, 65 and 5, the same rows as
    /// LEVEL_FINISHED_PRVI/DRUGI/CETVRTI_RED.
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
    /// In each pair the text sits at x = -218 and its number at 270 on the same row.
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
    /// Alpha floor 0.5 and path amplitude 500 for the stars flying from score and time.
    /// </summary>
    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;

    /// <summary>
    /// Each star takes 1.5 s and a new one follows every 0.1 s, so at most 1.5 / 0.1 = 15 are in
    /// flight together.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    /// <summary>
    /// 4000 points against 400 time units gives a ratio of 10.
    /// </summary>
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    /// <summary>
    /// Scale 1.1, alpha floor 0.5, over 0.5 s.
    /// </summary>
    private const float UVECANJE_ZVEZDICE123 = 1.1f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    /// <summary>
    /// The text takes 1 s and the number 0.5 s.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

    /// <summary>
    /// Points for the completed level are held as a total plus separate timed and relaxed figures,
    /// all ints starting at 0.
    /// </summary>
    private int brojPoenaIgracaLevelCompleted;
    private int brojPoenaIgracaLevelCompletedIzTimedMode;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    private int ukupanPrebaceniBrojPoena;

    /// <summary>
    /// Displayed values are kept apart from the player's source values for score and time.
    /// </summary>
    private int brojPoenaKojiSePrikazujuUScore;
    private int vremeKojeSePrikazujeUTime;
    private int brojPoenaIgracaIzScore;
    private int brojPoenaIgracaIzTime;

    /// <summary>
    /// A 0.01 s minimum limits point transfer to at most 100 steps per second.
    /// </summary>
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    /// <summary>
    /// Indexes of the last released star from score and from time, starting at 0.
    /// </summary>
    private int indexPoslednjeIspusteneZvezdiceScore;
    private int indexPoslednjeIspusteneZvezdiceTime;
    private bool animiranjeUTokuIzScore;
    private bool animiranjeUTokuIzTime;

    /// <summary>
    /// Five separate timers for the counting animations, all starting at 0.
    /// </summary>
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

    private bool cekamoPrikazPoena;
    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    /// <summary>
    /// Up to 300 stars come from score and 1000 from time; their start points equal
    /// SCORE_KOORDINATA and TIME_KOORDINATA.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// 20000 frames is about 333 s at 60 frames per second.
    /// </summary>
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    private int indexZaCekanje;



    /// <summary>
    /// The empty-click effect starts at size 0 and alpha 0 and lasts 0.4 s.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0;
    /// <summary>
    /// Separate coordinate pairs for the main picture and the hidden location.
    /// </summary>
    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;
    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;
    private float timeOfAnimationKlikUPrazno;
    private bool animacijaUTokuKlikUPrazno;

    /* Mustre */
    public GameObject mustraPozadina;
    /// <summary>
    /// Public templates filled in the Inspector; each array holds several variants of one element.
    /// </summary>
    public GameObject mustraPodlogaZaHint;
    public GameObject mustraPodlogaZaImenaPredmeta;
    public GameObject[] mustraPortDoSkrivenePozadine; /* Zelimo da imamo 3 zvezdice, Krajnje 2, Srednje 1 i Najmanje 0, ali to ne radimo direkno u foto-editoru */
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

    /* Instancirani objekti */
    GameObject pozadina;
    /// <summary>
    /// No access modifier, so these are private and not serialized; they stay null until assigned.
    /// </summary>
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
    /// Many dialog objects come in pairs with a SkrivenaLokacija twin, so a change to one usually
    /// needs the same change to the other.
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
    /// Public and serialized, unlike the private objects around it.
    /// </summary>
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    /// <summary>
    /// Typed reference to a LevelTimedRelaxedModeScript component, assigned in the Inspector.
    /// </summary>
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
    GameObject klikUPrazno;
    GameObject klikUPraznoSkriveneLokacije;

    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;
    /// <summary>
    /// The OK button and the text share y = -178, with the OK at x = 307 and the text at -332.
    /// </summary>
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;
    /// <summary>
    /// 0.3 s for zooming the picture in and out.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
    private float timeOfAnimationLevelFinishedDobijenaSlika;
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
    GameObject levelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaOK;


    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// After 20 s, 10 stars at 0.02 s apart span 9 × 0.02 = 0.18 s.
    /// </summary>
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20;
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    /// <summary>
    /// Upper and lower bounds, 1 and 0.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1f;
    private const float MIN_OSVETLJENJE = 0f;

    /// <summary>
    /// 450 / 20 = 22.5 average letters fit the animal-name width.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;
    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// 60 levels per map; with UKUPAN_BROJ_NIVOA at 120 that gives 2 maps.
    /// </summary>
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    /// <summary>
    /// The previous and next arrows mirror each other at x = ∓870; back sits at (-5, -500).
    /// </summary>
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_ZIVOTINJA = 15; /* UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI */
    /// <summary>
    /// Names sit 140 units below each picture.
    /// </summary>
    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
    /// <summary>
    /// 1 means no enlargement.
    /// </summary>
    private const float UVECANJE_ZIVOTINJE = 1;
    /// <summary>
    /// Slots 0 to 5 form the left block and 6 to 11 the right block, each 2 columns by 3 rows; rows
    /// are 300 apart (340, 40, -260), and columns sit 380 apart inside each block.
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
    /// <summary>
    /// The right block begins at x = 250, 510 units from the left block's second column at -260.
    /// </summary>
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
    /// Current page and timer for the animal album, both starting at 0.
    /// </summary>
    private int aktivnaStranicaZivotinje;
    private float timeOfAnimationPrikazZivotinja;

    /// <summary>
    /// Templates for the album page, arrows, back button, and both full and silhouette animal
    /// pictures.
    /// </summary>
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
    /// <summary>
    /// Public and serialized, assigned in the Inspector.
    /// </summary>
    public GameObject slikaZaIspisImenaZivotinja;


    /// <summary>
    /// 400 / 20 = 20 average letters fit the ship-name width.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    /// <summary>
    /// The arrow and back positions match the animal album exactly.
    /// </summary>
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;
    /// <summary>
    /// 60 ships at 12 per page.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_BRODOVA = 5; /* UKUPAN_BROJ_SVIH_BRODOVA / BROJ_BRODOVA_PO_STRANICI */
    private const int POMERAJ_IMENA_BRODOVA_X = 0;
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;
    private const float UVECANJE_BRODOVA = 1;
    /// <summary>
    /// The same 2×3 blocks as the animals, but with columns 400 apart (-650/-250 and 240/640) and
    /// rows 10 lower at 330, 30 and -270.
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
    /// Current page and timer for the ship album, both starting at 0.
    /// </summary>
    private int aktivnaStranicaBrodova;
    private float timeOfAnimationPrikazBrodova;

    /// <summary>
    /// Ship album templates, mirroring the animal set.
    /// </summary>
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
    /// <summary>
    /// Public and serialized, like slikaZaIspisImenaZivotinja.
    /// </summary>
    public GameObject slikaZaIspisImenaBrodova;
}
