/*
 * Holds the shared state of the Level18 MonoBehaviour and nothing else: public GameObject, Image,
 * Text and Toggle references that Unity serializes from the scene, private GameObject fields that
 * stay null until code assigns them, counters, flags, timers, and a large set of compile-time
 * constants for positions, counts and durations. The class's methods share these fields, and many
 * effects keep an elapsed-time float (timeOfAnimation...) next to a bool such as hintUToku or
 * animacija1BrodovaUToku. Several constants are defined from other constants, so editing a base
 * count such as UKUPAN_BROJ_SRCA changes every value built on it when the code is recompiled.
 */
using UnityEngine;
using UnityEngine.UI;

//Kada se prikazuje skrivena pozadina treba izolovati i ostale objekte koji su ispod komponenata u skrivenoj pozadini, ovde
//se misli na dugme "back to main menu", objekat slika itd.

public partial class Level18 : MonoBehaviour
{
    #region VARIJABLE

    /// <summary>
    /// Being static, one value is shared by every Level18 instance instead of being stored per
    /// component, and Unity does not serialize static fields, so the inspector never sets it.
    /// </summary>
    public static string docpath;

    public Camera kameraZaSkrivenuPozadinu = new Camera();
    /// <summary>
    /// 2048 / 1152 is 16:9 (about 1.778). With the centre as origin, as the note above
    /// pozadinaCentarXOsa states, half of these values (1024 and 576) are the furthest offsets at
    /// which the coordinate constants below still fall inside the frame.
    /// </summary>
    public const float SIRINA_EKRANA = 2048.0f;
    public const float VISINA_EKRANA = 1152.0f;

    /// <summary>
    /// 1024 x 768 is 4:3, a different shape from the 2048 x 1152 screen constants, so positions
    /// meant for one area cannot be reused for the other without conversion.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768.0f;
    public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    /// <summary>
    /// X 10000 lies far outside the 1024 half-width of the main frame, so nothing placed around
    /// this point overlaps the main area.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;



    //Slikice za ispis imena aktiviranog objekta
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

    //Predmeti u levelu
    public Image[] images = new Image[37];   //**PROMENA_KOD_DODAVANJA_NOVOG_IMAGEOBJEKTA**
  
    /// <summary>
    /// Fixed buffer of 50 RaycastHit2D slots, allocated once when the component is created;
    /// whatever fills it can hold at most 50 hits per query.
    /// </summary>
    private RaycastHit2D[] hits = new RaycastHit2D[50];

    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// Same number as VISINA_EKRANA but a separate int literal, so changing one leaves the other as
    /// it was.
    /// </summary>
    const int VISINA_KAMERE = 1152; //Dovoljno je spec. ovu visinu jer nema razlike za druge rez.

    /// <summary>
    /// 120 is exactly twice UKUPAN_BROJ_LEVELA_U_MAPI (60) further down; the two are independent
    /// literals.
    /// </summary>
    const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// Equals the next two counts added together, 30 + 10 = 40, but is not computed from them, so
    /// editing one of the three means editing the others by hand.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA = 40;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// Likewise 15 = 12 + 3 from the two counts declared just after it; all three are separate
    /// literals.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    
    /// <summary>
    /// Public strings are serialized, so the scene supplies the wording of each one instead of the
    /// code.
    /// </summary>
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada; //LOKALIZACIJA
    public string stringTimeDveTacke; //LOKALIZACIJA
    public string stringRELAXED;      //LOKALIZACIJA
    public string stringITEMS;	   //LOKALIZACIJA
    
    //PREDMETI *********
    //KOORDINATE ZA MUSTRU I OSTALE OBJEKTE FIKSNE U ODNOSU NA VELICINU MUSTRA
    const int POZADINA_KOORDINATA_X = 0;
    const int POZADINA_KOORDINATA_Y = 0;

    const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

    const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    /// <summary>
    /// x 0 is the horizontal centre; y -483 sits 93 above the -576 lower edge of a 1152-high frame
    /// whose origin is the centre.
    /// </summary>
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    /// <summary>
    /// Same point as PODLOGA_ZA_HINT_KOORDINATA (-923, -485), so moving one pair without the other
    /// separates the two objects.
    /// </summary>
    const int HINT_KOORDINATA_X = -923;
    const int HINT_KOORDINATA_Y = -485;

    /// <summary>
    /// Shares x 928 with ZOOM_IN_KOORDINATA_X, 96 in from the 1024 right edge; the y values -531
    /// and -460 are 71 apart, one above the other.
    /// </summary>
    const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    const int ZOOM_IN_KOORDINATA_X = 928;
    const int ZOOM_IN_KOORDINATA_Y = -460;

    /// <summary>
    /// SCORE and TIME are mirror images around x 0 at the same y 544, 32 below the 576 top edge;
    /// POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE/TIME repeat these exact numbers as separate literals.
    /// </summary>
    const int SCORE_KOORDINATA_X = -697;
    const int SCORE_KOORDINATA_Y = 544;

    const int TIME_KOORDINATA_X = 697;
    const int TIME_KOORDINATA_Y = 544;

    //Koordinate pozadine na srednjem ekranu su centar
    float pozadinaCentarXOsa;
    float pozadinaCentarYOsa;
    float skrivenaPozadinaCentarXOsa;
    float skrivenaPozadinaCentarYOsa;

    /// <summary>
    /// Upper-case like constants but ordinary instance floats, so these four can be assigned at
    /// runtime instead of being fixed at compile time.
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
    /// Also an ordinary float despite the upper-case name, so code can assign it.
    /// </summary>
    float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    public bool skrivenaPozadinaAktivna;

    //Varijable za animiranje padanja zvezdica skrivene pozadine
    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
    /// <summary>
    /// BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_PORTA_DO_SKRIVENE_POZADINE is defined as this value, so
    /// changing 30 here changes that count as well.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    /// <summary>
    /// Compared with TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE, 1.0 leaves 0.5 of the 1.5 seconds after
    /// this moment.
    /// </summary>
    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;
    /// <summary>
    /// The wait range 0.05 to 0.1 seconds corresponds to between 20 and 10 stars per second.
    /// </summary>
    const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    /// <summary>
    /// Scale range 0.35 to 0.55, so the largest is about 1.57 times the smallest.
    /// </summary>
    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;
    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f;
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    float protekloVremeOdPrethodneIspusteneZvezdice;
    float vremeCekanjaDoNaredneZvezdice;

    //Player info
    int currentPlayerBrojPoena;
    /// <summary>
    /// Integer counterpart of currentPlayerFloatPreostaloVreme; public, so other components can
    /// read it.
    /// </summary>
    public int currentPlayerPreostaloVreme;
    float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;

    const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420.0f; //Sirina pod kojom se valja ispisati ime predmeta kada padaju po ekranu
    /// <summary>
    /// 420 / 22 is about 19.1, so roughly 19 of these widths fit across
    /// SIRINA_ZA_ISPIS_IMENA_PREDMETA.
    /// </summary>
    const float PROSECNA_SIRINA_SLOVA = 22.0f;
    const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;

    /// <summary>
    /// The three fade durations here are all 0.25 seconds but are separate constants, so each can
    /// be tuned alone.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;
    float timeOfAnimationFadeIn;
    float timeOfAnimationFadeInSkrivenaPozadina;

    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    /// <summary>
    /// These four counts are the bases of the alias constants below; the heart and anchor counts
    /// also feed the star totals at BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SRCE/SIDRO.
    /// </summary>
    const int UKUPAN_BROJ_SRCA = 3;
    const int UKUPAN_BROJ_SIDRA = 3;
    const int UKUPAN_BROJ_ZIVOTINJA = 9;
    const int UKUPAN_BROJ_BRODOVA = 3;

    /// <summary>
    /// The names under which Level18.Aktivacija.cs and Level18.Mis.cs read the counts above (the values their
    /// comments give): 40 items, 30 of them in the main picture, 6 name plates, 4 remaining-count
    /// texts, 30 port stars, 10 PP stars, 600 point stars per heart or anchor trail set.
    /// </summary>
    const int ukupanBrojPredmetaUIgri = UKUPAN_BROJ_PREDMETA;
    /// <summary>
    /// Takes the main-picture count (30), not the overall count UKUPAN_BROJ_PREDMETA (40).
    /// </summary>
    const int ukupanBrojPredmetaZaDatiLevel = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;
    const int ukupanBrojSrcaZaDatiLevel = UKUPAN_BROJ_SRCA;
    const int ukupanBrojSidraZaDatiLevel = UKUPAN_BROJ_SIDRA;
    /// <summary>
    /// Same value (3) as ukupanBrojSrcaZaDatiLevel two lines up; both names come from
    /// UKUPAN_BROJ_SRCA, so they cannot drift apart.
    /// </summary>
    const int BROJ_SRCA = UKUPAN_BROJ_SRCA;
    const int BROJ_SIDRA = UKUPAN_BROJ_SIDRA;
    const int SVE_ZIVOTINJE_U_IGRI = UKUPAN_BROJ_ZIVOTINJA;
    /// <summary>
    /// Both ship-related names resolve to UKUPAN_BROJ_BRODOVA (3).
    /// </summary>
    const int BROJ_BRODOVA_KOJE_MOZEMO_HINT_DA_PRIKAZUJEMO_SIDRA = UKUPAN_BROJ_BRODOVA;
    const int BROJ_ZF_BRODOVA_U_ZAVISNOSTI_OD_AKTUELNOG_NIVOA = UKUPAN_BROJ_BRODOVA;
    const int BROJ_PREDMETA_KOJE_IZ_PRICE_TRAZIMO = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
    /// <summary>
    /// A plain literal 4, not derived from any count above.
    /// </summary>
    const int BROJ_PODATAKA_ZA_ISPIS_PREOSTALOG_BROJA_PREDMETA = 4;
    const int BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_PORTA_DO_SKRIVENE_POZADINE = MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE;
    /// <summary>
    /// Refers to PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO, declared much further down; C# constants may
    /// reference constants declared later in the class, so this resolves to 10.
    /// </summary>
    const int PAUZIRAJ_TITRANJE_SKRIVENE_ZVEZDICE_ZA_BROJ_FRAMOVA = PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO;
    /// <summary>
    /// 2 x UKUPAN_BROJ_SRCA (3) x MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO (100) = 600; raising either
    /// factor raises this total, and the anchor line below follows the same formula.
    /// </summary>
    const int BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SRCE = 2 * UKUPAN_BROJ_SRCA * MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO;
    const int BROJ_ZVEZDICA_KOJE_TITRAJU_OKO_POENA_ZA_SIDRO = 2 * UKUPAN_BROJ_SIDRA * MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO;
    /// <summary>
    /// Alias of SIRINA_ZA_ISPIS_IMENA_PREDMETA, so it is 420.
    /// </summary>
    const float DUZINA_OKVIRA_U_PIXELIMA_ISPISA_PREDMETA = SIRINA_ZA_ISPIS_IMENA_PREDMETA;

    /// <summary>
    /// Plain int fields start at 0 when the component is created.
    /// </summary>
    int brojNadjenihPredmetaUOvomLevelu;
    int brojNadjenihSrcaUOvomLevelu;
    int brojAnimiranihZivotinjaUOvomLevelu;
    int brojNadjenihSidraUOvomLevelu;

    const float ZIVOTINJA_KOORDINATA_X = -735.0f;
    const float ZIVOTINJA_KOORDINATA_Y = -500.0f;

    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735.0f;
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493.0f;

    /// <summary>
    /// Mirrors ZIVOTINJA_KOORDINATA at x +735 with the same y -500; the ALBUM_BROD pair below
    /// differs from ALBUM_ZIVOTINJA by more than a sign (734 vs -735, -492 vs -493).
    /// </summary>
    const float BROD_KOORDINATA_X = 735.0f;
    const float BROD_KOORDINATA_Y = -500.0f;

    const float ALBUM_BROD_KOORDINATA_X = 734.0f;
    const float ALBUM_BROD_KOORDINATA_Y = -492.0f;


    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f; //Koordinate u sekundi koje predje zvezdica
    /// <summary>
    /// 100 per point; this is the factor in the 600 totals computed above.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// The three durations add up to 0.3 + 2.0 + 0.3 = 2.6 seconds.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
    
    /// <summary>
    /// The three ship flags and otpoceloAnimiranjeBroda start false.
    /// </summary>
    bool animacija1BrodovaUToku = false;
    bool animacija2BrodovaUToku = false;
    bool animacija3BrodovaUToku = false;
    bool otpoceloAnimiranjeBroda = false;

    float timeOfAnimation1Brodova;
    float timeOfAnimation2Brodova;
    float timeOfAnimation3Brodova;

    /// <summary>
    /// Same 0.3 / 2.0 / 0.3 values as the ZIVOTINJA durations, 2.6 seconds in total, but declared
    /// separately.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

    //Score i time vrednosti
    const int SCORE_VELICINA_FONTA = 40;
    const int TIME_VELICINA_FONTA = 40;
    /// <summary>
    /// Score and time share the y offset 53 but differ in x (190 vs 115).
    /// </summary>
    const int SCORE_TEXT_POMERAJ_X = 190;
    const int SCORE_TEXT_POMERAJ_Y = 53;
    const int TIME_TEXT_POMERAJ_X = 115;
    const int TIME_TEXT_POMERAJ_Y = 53;

    //Varijable za konstantno povecanje score i smanjenje time kada igrac bude zavrsio level
    const float BRZINA_POMERANJA_POENA = 1200.0f; //Koordinate u sekundi koje predje zvezdica
    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
    /// <summary>
    /// Also sets the default length of mustraPrikazPoena further down.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
    public bool animiranjePoena = false;
    public bool animiranjeScore = false; //krajnji ispis Scora, posto se nagomilalo na poene, prebacicemo taj score na kraju u poene igraca
    public bool animiranjeZvezdicaPoen = false;
    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f; //Vreme za animiranje svih zvezdica POEN (u sekundama)
    /// <summary>
    /// 0.003 is one tenth of DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN (0.03).
    /// </summary>
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f; //u koordinatama
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f; //u koordinatama
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;    //KORD/S
    float timeOfAnimationScore;

    //Hint
    public GameObject slikaZaHint; // glavna slika levela
    public Button buttonZaHint;
    public ColorBlock theColor;
    public GameObject[] mustraHint;
    /// <summary>
    /// Explicitly null; a private field is not serialized, so only code can give it an object.
    /// </summary>
    GameObject hintHint = null;
    /// <summary>
    /// Eight stars, with a 0.12 second delay constant and a radius of 50 coordinates declared
    /// alongside.
    /// </summary>
    const int BROJ_ZVEZDICA_ZA_HINT = 8;
    const float KASNJENJE_ZVEZDICE = 0.12f;
    const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;
    public int redniBrojPredmetaNaKojiPokazujeHint;
    public float trenutnoVremePunjenjaHint;

    float pocetnaPozicijaXHint;
    float pocetnaPozicijaYHint;
    float krajnjaPozicijaXHint;
    float krajnjaPozicijaYHint;

    float timeOfAnimationHintTotal;
    public bool hintUToku;
    /// <summary>
    /// Three hint durations of 2, 5 and 7 seconds, plus 0.38 seconds tied to HINT2.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;
    public bool animiranjeNadjenogPredmeta = false;

    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    const float MIN_ZUMIRANJE = 1.0f;
    /// <summary>
    /// MIN 1.0 and MAX 2.0 bound the zoom at between normal size and double.
    /// </summary>
    const float MAX_ZUMIRANJE = 2.0f;
    float timeOfAnimationZoomIn;
    public bool zumiranjeUkljuceno = false;
    public bool zumiranjeUkljucenoSkrivenaLokacija = false;
    public bool zumiranjeUkljucenoSkriveneLokacije = false;

    float pozadinaCentarXOsaUvecan;
    float pozadinaCentarYOsaUvecan;

    float skrivenaPozadinaCentarXOsaUvecan;
    float skrivenaPozadinaCentarYOsaUvecan;

    float mousePosX;
    float mousePosY;
    float oldMousePosX = 1.0f;  //Ovako se nacinjava da prolazi if provera kod prvog desenja hinta, drugi if nije potrebno popunjavati
    float oldMousePosY = 1.0f;  //Ovako se nacinjava da prolazi if provera kod prvog desenja hinta, drugi if nije potrebno popunjavati
    float deltaMousePosX;
    float deltaMousePosY;
    /// <summary>
    /// 150 on each axis, next to a 1000-coordinate limit in MAX_POMERAJ_JURENJA_HINTA.
    /// </summary>
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;
    const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0.0f;
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0.0f;
    /// <summary>
    /// Yes and No mirror each other at x -210 and +210 on the same y -160.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210.0f;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160.0f;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210.0f;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30.0f;
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    float timeOfAnimationLeaveCurrentLevel;
    
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0.0f;
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0.0f;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0.0f;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190.0f;
    
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0.0f;
    /// <summary>
    /// Title at 200, then rows at 120, 60, -20 and -80: gaps of 60, 80 and 60, so the third row
    /// sits a little further from the second than the others.
    /// </summary>
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200.0f;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120.0f;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60.0f;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0.0f;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20.0f;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0.0f;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80.0f;
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    float timeOfAnimationTimesUp;
    
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0.0f;
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0.0f;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0.0f;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200.0f;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0.0f;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210.0f;
    /// <summary>
    /// Row 1 at (-210, 125); rows 2 and 3 mirror at x -460 and +460 on y 65; rows 4 and 5 do the
    /// same on y 5, so each pair of rows is 60 apart.
    /// </summary>
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210.0f;
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125.0f;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460.0f;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65.0f;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460.0f;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65.0f;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460.0f;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5.0f;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460.0f;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5.0f;
    /// <summary>
    /// The three stars are spaced 100 apart (x -100, 0, 100) on the same y -75.
    /// </summary>
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100.0f;
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75.0f;
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    float timeOfAnimationLevelFinished;

    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50.0f;
    const float WATCH_OUT_OK_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140.0f;
    /// <summary>
    /// The other WATCH_OUT elements use x 687; the arrow uses 697, the same as TIME_KOORDINATA_X,
    /// and sits at y 420.
    /// </summary>
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697.0f;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420.0f;
    const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
    const float AMPLITUDA_STRELICE = 20.0f;
    float trenutnaPozicijaXWatchOutStrelica;
    float trenutnaPozicijaYWatchOutStrelica;
    float timeOfAnimationStrelica;

    const float WATCH_OUT_NASLOV_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240.0f;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160.0f;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100.0f;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40.0f;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20.0f;
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
    float timeOfAnimationWatchOut;
    public bool watchOutJeAktiviran = false;

    /// <summary>
    /// Most RELAXED_MODE elements share x 517; the toggle is 240 to the left (277) and the fifth
    /// row 50 to the right (567).
    /// </summary>
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517.0f;
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50.0f;
    const float RELAXED_MODE_OK_KOORDINATA_X = 517.0f;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210.0f;
    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277.0f;
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120.0f;
    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517.0f;
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290.0f;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517.0f;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200.0f;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517.0f;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140.0f;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517.0f;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60.0f;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517.0f;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0.0f;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567.0f;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80.0f;
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    float timeOfAnimationRelaxedMode;



    // Za animaciju Level_Completed
    const float LEVEL_COMPLETED_KOORDINATA_X = 130.0f;
    /// <summary>
    /// The y values 125, 65 and 5 used by this block repeat LEVEL_FINISHED_PRVI, DRUGI and
    /// CETVRTI_RED_KOORDINATA_Y as separate literals, so moving those rows means moving these too.
    /// </summary>
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125.0f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225.0f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125.0f;
    /// <summary>
    /// All three star positions are the same point (-200, 250).
    /// </summary>
    const float ZVEZDICA1_KOORDINATA_X = -200.0f;
    const float ZVEZDICA1_KOORDINATA_Y = 250.0f;
    const float ZVEZDICA2_KOORDINATA_X = -200.0f;
    const float ZVEZDICA2_KOORDINATA_Y = 250.0f;
    const float ZVEZDICA3_KOORDINATA_X = -200.0f;
    const float ZVEZDICA3_KOORDINATA_Y = 250.0f;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220.0f;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5.0f;

    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;
    /// <summary>
    /// 1.5 / 0.1 = 15 spacings of VREME_IZMEDJU_SUSEDNIH_ZVEZDICA fit within one star's duration.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000; //mora se podesiti u odnosu na to koliko je frejmova u sekundi! ovde se ide po frejm principu (framerate fix)
    /// <summary>
    /// 400 is one tenth of BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU (4000).
    /// </summary>
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    /// <summary>
    /// 1.1 means 10 percent larger than normal size.
    /// </summary>
    const float UVECANJE_ZVEZDICE123 = 1.1f;
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;

    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

    // Promenljive LEVEL COMPLETED u kojima se cuvaju krajni brojevi u svakoj kategoriji
    int brojPoenaIgracaLevelCompleted;
    /// <summary>
    /// The timed and relaxed totals are separate from brojPoenaIgracaLevelCompleted, and all start
    /// at 0.
    /// </summary>
    int brojPoenaIgracaLevelCompletedIzTimedMode;
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;

    /// <summary>
    /// The explicit 0 matches the default an int field would have anyway.
    /// </summary>
    int ukupanPrebaceniBrojPoena = 0;
    int brojPoenaKojiSePrikazujuUScore;
    int vremeKojeSePrikazujeUTime;

    int brojPoenaIgracaIzScore;
    int brojPoenaIgracaIzTime;

    /// <summary>
    /// A 0.01 second threshold for the accumulator declared next to it.
    /// </summary>
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;
    int indexPoslednjeIspusteneZvezdiceScore = 0;
    int indexPoslednjeIspusteneZvezdiceTime = 0;

    bool animiranjeUTokuIzScore = false;
    bool animiranjeUTokuIzTime = false;

    float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

    bool cekamoPrikazPoena = false;
    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697.0f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544.0f;
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697.0f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544.0f;

    /// <summary>
    /// A limit of 20000 frames for the indexZaCekanje counter that follows.
    /// </summary>
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    int indexZaCekanje;

    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    /// <summary>
    /// Both starting size and starting alpha are 0.0, next to a 0.4 second total duration.
    /// </summary>
    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;

    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;

    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;

    float timeOfAnimationKlikUPrazno;
    bool animacijaUTokuKlikUPrazno = false;

    //Objekti koji predstavljaju mustru
    public GameObject mustraPozadina; //**POSEBAN_SLUCAJ**
    public GameObject mustraPodlogaZaHint; //**POSEBAN_SLUCAJ**
    public GameObject mustraPodlogaZaImenaPredmeta; //**POSEBAN_SLUCAJ**
    /// <summary>
    /// Public arrays without an initializer get their contents and length from the scene's
    /// serialized data.
    /// </summary>
    public GameObject[] mustraPortDoSkrivenePozadine;
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
    public GameObject mustraSkrivenaPozadina; //**POSEBAN_SLUCAJ**
	public GameObject mustraOkvirSkrivenePozadine; //**POSEBAN_SLUCAJ**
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

    /// <summary>
    /// If the scene stores a value for this serialized field, Unity's deserialization replaces this
    /// 100-slot array with it, so the length given here applies only when nothing is stored.
    /// </summary>
    public GameObject[] mustraPrikazPoena = new GameObject[MAX_BROJ_ZVEZDICA_PO_POENU];
    public GameObject mustraZvezdicaPoen;

    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;
    public GameObject[] mustraPrikazSidraZaBrodove;

    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;

    public GameObject mustraLeaveCurrentLevelPozadina; //**POSEBAN_SLUCAJ**
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;

    public GameObject mustraTimesUpPozadina; //**POSEBAN_SLUCAJ**
    public GameObject[] mustraTimesUpTryAgain;

    public GameObject mustraLevelFinishedPozadina; //**POSEBAN_SLUCAJ**
    public GameObject[] mustraLevelFinishedContinue;
	public GameObject[] mustraLevelFinishedZvezdica;

    public GameObject mustraWatchOutPozadina; //**POSEBAN_SLUCAJ**
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;

    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK;
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    public GameObject mustraKlikUPrazno;

    //Objekti koji predstavljaju objekte za renderovanje
    GameObject pozadina; //**POSEBAN_SLUCAJ**
    /// <summary>
    /// Private GameObject fields are not serialized by Unity, so these all start null and stay null
    /// until code assigns them.
    /// </summary>
    GameObject podlogaZaHint; //**POSEBAN_SLUCAJ**
    GameObject podlogaZaImenaPredmeta; //**POSEBAN_SLUCAJ**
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
    GameObject leaveCurrentLevelPozadina; //**POSEBAN_SLUCAJ**
    GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
    GameObject leaveCurrentLevelYes;
    GameObject leaveCurrentLevelYesSkrivenaLokacija;
    GameObject leaveCurrentLevelNo;
    GameObject leaveCurrentLevelNoSkrivenaLokacija;

    GameObject timesUpPozadina; //**POSEBAN_SLUCAJ**
    GameObject timesUpPozadinaSkrivenaLokacija;
    GameObject timesUpTryAgain;
    GameObject timesUpTryAgainSkrivenaLokacija;

    GameObject levelFinishedPozadina; //**POSEBAN_SLUCAJ**
    /// <summary>
    /// Each Ghost field has a matching field without the suffix just below (Predmeti, Srce, Sidro).
    /// </summary>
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
    /// Public references assigned from the scene, unlike the private GameObjects above them.
    /// </summary>
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;    
    
    GameObject klikUPrazno;
    GameObject klikUPraznoSkriveneLokacije;

    //PROMENLJIVE ZA PRIKAZ SLIKE POSLE POTROSENOG VREMENA
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;
    /// <summary>
    /// The OK position (307, -178) and the text position (-332, -178) share the same y.
    /// </summary>
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307.0f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178.0f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332.0f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178.0f;
    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
    float timeOfAnimationLevelFinishedDobijenaSlika;
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
    GameObject levelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaOK;

    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    /// <summary>
    /// 20 seconds, next to a 0.02 second spacing and 10 stars; 10 x 0.02 gives 0.2 seconds for the
    /// whole set.
    /// </summary>
    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    /// <summary>
    /// Range from 0.0 to 1.0.
    /// </summary>
    const float MAX_OSVETLJENJE = 1.0f;
    const float MIN_OSVETLJENJE = 0.0f;

    /// <summary>
    /// 450 / 20 = 22.5 for these names, compared with about 19.1 for item names and 20 for ship
    /// names (400 / 20).
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450.0f;
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    /// <summary>
    /// Previous and next mirror each other at x -870 and +870; the BRODOVI constants further down
    /// repeat these same numbers.
    /// </summary>
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    //Radi se sa 15 strana od kojih je svaka namenjena za 12 iamgeObjecata zivotinja .
    //Posto je predmeta 180, sto cini 15 x 12 strana takve su navedene konstante.
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    /// <summary>
    /// 15 x 12 = 180 is not checked anywhere in the code, so changing one of the three literals
    /// keeps the others as they are.
    /// </summary>
    const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_ZIVOTINJA = 15;

    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    /// <summary>
    /// x 0 and y -140 place the name directly below its picture slot.
    /// </summary>
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
    const float UVECANJE_ZIVOTINJE = 1.0f;
    /// <summary>
    /// The twelve slots form two 2 x 3 blocks: indices 0 to 5 use x -640 and -260, indices 6 to 11
    /// use x 250 and 630, and rows are at y 340, 40 and -260, 300 apart. Within each block the
    /// index advances left-right, then down.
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
    /// Starts at 0, the first page.
    /// </summary>
    int aktivnaStranicaZivotinje;
    float timeOfAnimationPrikazZivotinja;



    public GameObject mustraPodlogaZaPrikazZivotinja; //**POSEBAN_SLUCAJ**
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum = new GameObject[BROJ_LISTOVA_ZIVOTINJA];   //Svaki objekat ide na svoj list za svaku zivotinju
    /// <summary>
    /// Both arrays default to 15 slots, one per page; as with other serialized arrays, scene data
    /// replaces this length if it is stored.
    /// </summary>
    public GameObject[] mustraZivotinjeAlbumSilueta = new GameObject[BROJ_LISTOVA_ZIVOTINJA];   //Svaki objekat ide na svoj list za svaku zivotinju siluetu

    GameObject podlogaZaPrikazZivotinja; //**POSEBAN_SLUCAJ**
    GameObject zivotinjeStrelicaPrevious;
    GameObject zivotinjeStrelicaNext;
    GameObject zivotinjeBack;

    public GameObject slikaZaIspisImenaZivotinja;


    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;
    /// <summary>
    /// 400 / 20 = 20 average widths across SIRINA_ZA_ISPIS_IMENA_BRODOVA.
    /// </summary>
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;

    //Radi se sa 5 strana od kojih je svaka namenjena za 12 iamgeObjecata brodova .
    //Posto je predmeta 60, sto cini 5 x 12 strana takve su navedene konstante.
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    /// <summary>
    /// 5 x 12 = 60, matching UKUPAN_BROJ_SVIH_BRODOVA; the three are separate literals.
    /// </summary>
    const int BROJ_BRODOVA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_BRODOVA = 5;

    const int POMERAJ_IMENA_BRODOVA_X = 0;
    const int POMERAJ_IMENA_BRODOVA_Y = -140;
    const float UVECANJE_BRODOVA = 1.0f;
    /// <summary>
    /// The same two-block 2 x 3 layout as the animal page, shifted: left block at x -650 and -250,
    /// right block at x 240 and 640, rows at y 330, 30 and -270.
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
    /// Starts at 0, the first page.
    /// </summary>
    int aktivnaStranicaBrodova;
    float timeOfAnimationPrikazBrodova;

    public GameObject mustraPodlogaZaPrikazBrodova; //**POSEBAN_SLUCAJ**
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;
    /// <summary>
    /// Default length 5, from BROJ_LISTOVA_BRODOVA; serialized scene data replaces it if present.
    /// </summary>
    public GameObject[] mustraBrodoviAlbum = new GameObject[BROJ_LISTOVA_BRODOVA];
    public GameObject[] mustraBrodoviAlbumSilueta = new GameObject[BROJ_LISTOVA_BRODOVA];

    GameObject podlogaZaPrikazBrodova; //**POSEBAN_SLUCAJ**
    GameObject brodoviStrelicaPrevious;
    GameObject brodoviStrelicaNext;
    GameObject brodoviBack;

    public GameObject slikaZaIspisImenaBrodova;

    #endregion VARIJABLE

}
