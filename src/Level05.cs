using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{

    public static string docpath;

    public Camera kameraZaSkrivenuPozadinu;
    /// <summary>
    /// Reference layout size. All the coordinate constants below are in this 2048 x 1152 space,
    /// centred on 0, so x runs about -1024..1024 and y about -576..576.
    /// </summary>
    public const float SIRINA_EKRANA = 2048;
    public const float VISINA_EKRANA = 1152;
    /// <summary>
    /// The hidden background is 1024 x 768, exactly half of SIRINA_EKRANA (2048) in width and two
    /// thirds of VISINA_EKRANA (1152) in height.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768;
    public const float SIRINA_SKRIVENE_POZADINE = 1024;
    /// <summary>
    /// Places the hidden-background camera 10000 units along x, so it frames the hidden scene well
    /// apart from the main picture, which is centred at the origin (POZADINA_KOORDINATA_X and _Y
    /// are 0).
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 1f * 10000;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 1f * 0;


    // Trenutne pozicije kamere za skrivenu pozadinu

    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;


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


    /// <summary>
    /// Fixed size in bytes of one player's progress block. Any reader and writer of that block must
    /// agree on this value.
    /// </summary>
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;


    //-------------------------------------------------- SPECIFIKACIJA LEVELA ------------------

    private const int VISINA_KAMERE = 1152;

    // Ukupan broj nivoa koji postoji u igrici

    private const int UKUPAN_BROJ_NIVOA = 120;


    // Ukupan broj predmeta u jednom nivou je 40
    // 30 predmeta se nalazi u glavnoj slici

    private const int UKUPAN_BROJ_PREDMETA = 40;
    /// <summary>
    /// The main and second picture counts must add up to UKUPAN_BROJ_PREDMETA: 30 + 10 = 40.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    /// <summary>
    /// Objects in the second picture, the hidden scene: 40 - 30 = 10.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;


    // Koliko njih se traži u kakvom obliku 

 

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    /// <summary>
    /// Smaller than UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE (6 against 15). Changing it does not change
    /// how many objects a level asks for.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
    /// <summary>
    /// The searched counts must add up to UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE: 12 + 3 = 15. Each
    /// must stay at or below its picture's total (12 &lt;= 30, 3 &lt;= 10).
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    /// <summary>
    /// 3 of the 10 objects in the second picture are searched for.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

    // Ukupan broj redova u meniju

    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;


    // Stringovi za lokalizaciju

    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;


    // Pozicije svih stvari u ovom levelu
    // Da bismo imali mogucnost postavljanja scene i za drugu rezoluciju, potrebno je pozicije svih objekata napisati kao konstante

    private const int POZADINA_KOORDINATA_X = 0;
    private const int POZADINA_KOORDINATA_Y = 0;

    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    /// <summary>
    /// Same point as HINT_KOORDINATA, so the hint icon sits centred on its shaded backing.
    /// </summary>
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    private const int HINT_KOORDINATA_X = -923;
    /// <summary>
    /// Must stay equal to PODLOGA_ZA_HINT_KOORDINATA so the icon and its backing stay aligned.
    /// </summary>
    private const int HINT_KOORDINATA_Y = -485;

    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    /// <summary>
    /// The back button and zoom button share x = 928 and are 71 units apart in y (-531 against
    /// -460).
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    private const int ZOOM_IN_KOORDINATA_X = 928;
    private const int ZOOM_IN_KOORDINATA_Y = -460;

    private const int SCORE_KOORDINATA_X = -697;
    /// <summary>
    /// Score and time mirror each other about the vertical centre line (-697 / 697) at the same
    /// height of 544.
    /// </summary>
    private const int SCORE_KOORDINATA_Y = 544;

    private const int TIME_KOORDINATA_X = 697;
    private const int TIME_KOORDINATA_Y = 544;



    // X i Y osa centra pozadine

    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;


    // ------------------------------- SKRIVENA POZADINA I PORT DO NJE ------------- //

    // X i Y osa centra skrivene pozadine

    private float skrivenaPozadinaCentarXOsa;
    private float skrivenaPozadinaCentarYOsa;

    // Koordinate za port do skrivene pozadine

    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

    // Koordinate za port do skrivene pozadine kada mu je uvecana koordinata pozadine

    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    // Trentna pozicija porta do skrivene pozadine

    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;



    // Trentna pozicija skrivene pozadine

    private float aktuelnaPozicijaXSkrivenePozadine;
    private float aktuelnaPozicijaYSkrivenePozadine;



    // Pocetni i krajnji polozaj skrivene pozadine

    private float pocetnaPozicijaXSkrivenePozadine;
    private float pocetnaPozicijaYSkrivenePozadine;


    // Finalno mozemo da posmatramo samo x ordinatu

    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    // Da li je skrivena pozadina aktivna, pod pretpostavkom da je skrivena slika bilo koja zanimljvia slika

    public bool skrivenaPozadinaAktivna;

    // Koliko se maksimalno udaljava jedna zvezdica koja nosi porukur prelvenosti (skrivenu sliku) sa pozicije svoje nasumicne pozicije na nebu od pocetne pozicije skrivene pozadine
    // Krajnje pozicije su na mestu skrivene pozadine

    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 1.0f + 29.0f;
    /// <summary>
    /// Upper limit on stars drawn for the hidden background at one time.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    /// <summary>
    /// A star lives 1.5 s, and its fade starts at VREME_KADA_POCINJE_GASENJE_ZVEZDICE (1 s). That
    /// leaves 0.5 s of fading, so the fade start must stay below this value.
    /// </summary>
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1f * 1.5f;
    /// <summary>
    /// Must stay below TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE, or the fade never starts.
    /// </summary>
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f * 1f;

    // Da bismo obezbedili okvirno proporcionalnost sa izgledom od one koja izgleda veca ka onoj koja izgleda manja - uzmi u obzir udaljenost na nebu (procinjenog)

    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 1f * 0.05f;
    /// <summary>
    /// The pause before the next star is drawn from 0.05..0.1 s, which gives roughly 10 to 20 stars
    /// per second.
    /// </summary>
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 1f * 0.1f;

    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    /// <summary>
    /// Star scale range, 0.35..0.55 of the prefab size.
    /// </summary>
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f * 1;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f * 1;


    // Jer jednu zvezdica, nema razloga da stalno oduzimamo joj ove vrednosti, jer se ide

    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f * 1;
    //------------------------------------------------- kraj zvezdice skrivene pozadine --------------- //

    // Indikator da li je jedna zvezdica SKRIVENE POZADINE trenutno aktivna

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

    // proteklo vreme od prethodne ispustene zvezdice
    // i ono do koga trebamo cekati da se ispusti sledeca

    private float protekloVremeOdPrethodneIspusteneZvezdice;
    /// <summary>
    /// Compared against protekloVremeOdPrethodneIspusteneZvezdice. It is picked again from the
    /// MIN/MAX pause range after each star.
    /// </summary>
    private float vremeCekanjaDoNaredneZvezdice;


    //---- kraj zvezdica skrivene pozadine ----- //



    private int currentPlayerBrojPoena;                        // Izabrani progress od izabranog player-a

    /// <summary>
    /// Whole seconds, for display. The countdown itself runs on currentPlayerFloatPreostaloVreme,
    /// so frame-sized deltas below one second are not lost.
    /// </summary>
    public int currentPlayerPreostaloVreme;                        // Izabrani progress od izabranog player-a

    /// <summary>
    /// Float countdown. Subtracting Time.deltaTime from an int would drop every fraction of a
    /// second.
    /// </summary>
    private float currentPlayerFloatPreostaloVreme;                // float format za trenutno preostalo vreme (da bismo omogucili preciznije odbrojavanje)

    /// <summary>
    /// Level mode flag, relaxed or timed. Its encoding is set wherever this field is written.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;


    // ------------------------------------------------- DEO ZA PRIKAZ IMENA PREDMETA --------------

    // Sirina ekrana za ispis imena predmeta gde se vodi racuna da u redu moze maksimalno da se ispise 21 slovo. Ako je vise, onda aktiviramo dva reda

    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;

    // Prosecna sirina slova za sva slova i za svaki font

    private const float PROSECNA_SIRINA_SLOVA = 22f;

    // Standardna sirina scale za ispis predmeta

    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1;

    // Totalno vreme animiranja fonta je 0.25 sekundi

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 1f * 0.25f;

    // Totalno vreme animiranja skrivene pozadine je 0.25 sekundi

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 1f * 0.25f;

    // Animiranje za prikaz Level Completed stvari

    private const float TOTAL_TIME_OF_ANIMATION = 1f * 0.25f;

    // Da li je doslo do animiranje table Level Completed tipa FADE-IN 

    private float timeOfAnimationFadeIn;

    /// <summary>
    /// Start time of the hidden-background fade-in, which runs for
    /// UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA (0.25 s).
    /// </summary>
    private float timeOfAnimationFadeInSkrivenaPozadina;

    // Totalno vreme animiranja prikaza ukupnog broja srca, sidra food-a u levelu na level completed tabli (tipa Fade In na text Caption sloja)

    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 1f * 0.3f;

    // Ukupan broj srca, sidra, zivotinja i brodova u levelu

    private const int UKUPAN_BROJ_SRCA = 3;
    /// <summary>
    /// Per-level collectibles: 3 hearts, 3 anchors, 9 animals and 3 ships.
    /// </summary>
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;

    // postavi na nulu : ukupan broj pronadjenog srca u ovom levelu,  ukupan broj nadjenog sidra u ovom levlu  

    private int brojNadjenihPredmetaUOvomLevelu;
    private int brojNadjenihSrcaUOvomLevelu;

    // Animirali smo predmete samo od zivotinja

    private int brojAnimiranihZivotinjaUOvomLevelu;

    private int brojNadjenihSidraUOvomLevelu;

    //---------------- KRAJ BROJAC NADJENIH POD PREDMETA (Srce, Sidro, Food) -------------------------

    //------------- ANIMACIJA ZIVOTINJA I BRODOVA ON LEVEL COMPLETED

    private const float ZIVOTINJA_KOORDINATA_X = +1f * -735f;
    /// <summary>
    /// Animal and ship markers mirror each other about the centre line (-735 / 735) at y = -500.
    /// </summary>
    private const float ZIVOTINJA_KOORDINATA_Y = -500f;

    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = 1f * -735f;
    /// <summary>
    /// Sits 7 units higher than the animal's own position: -500 + 7 = -493.
    /// </summary>
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = 1f * (-500 + 1f * 7f);





    private const float BROD_KOORDINATA_X = +1f * 735f;
    private const float BROD_KOORDINATA_Y = -500f;

    private const float ALBUM_BROD_KOORDINATA_X = 1f * 734f;
    /// <summary>
    /// Ship album position is 8 units above BROD_KOORDINATA_Y (-492 against -500) and 1 unit left
    /// in x (734 against 735).
    /// </summary>
    private const float ALBUM_BROD_KOORDINATA_Y = 1f * (-492);

    // Max brzina pomeranja poena srca / sidra

    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1.0f * 1200;

    // Parametri za animiranje prelaska zvezdice poena do poena koji se nalazi na dnu, pošto je presao neku svoju udaljenost od centra poena koji je pao

    // maksimalan broj ispustenih zvezdica po jednom poenu
    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    /// <summary>
    /// Scale range for the stars spawned from a heart or anchor point, 0.3..0.6.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;



    //-------------------------- KRAJ BROJAC NADJENIH ZIVOTINJA LEVEL COMPLETED ----------------------

    //
    // IMENA ZIVOTINJA A I B
    //

    // Totalno vreme animiranja fonta je 0.25 sekundi

    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 1f * 0.3f;


    // Totalno vreme animiranja fonta je 0.25 sekundi

    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;

    /// <summary>
    /// Three animal phases: 0.3 s in, 2 s held, 0.3 s out, which makes 2.6 s in total.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 1f * 0.3f;


    //
    // KRAJ IMENA ZIVOTINJA A I B
    //


    // Sada ce se u odnosu na uredjeni poen po nivou i po vremenu raditi i raditi animiranje prelaza skorova
    // animiranje zvezdica

    private bool animacija1BrodovaUToku;
    private bool animacija2BrodovaUToku;
    private bool animacija3BrodovaUToku;

    /// <summary>
    /// Set once phase 1 has started, so phase 1 setup is not rerun every frame after its start
    /// values have been overwritten.
    /// </summary>
    private bool otpoceloAnimiranjeBroda;            // True ako je otpoceta prva faza, jer posle  se inicijalizacija pomenutih varijabli koje omogucavaj faze izgube i trebalo bi da stalno se cali 1. faza...



    // Totalno vreme animiranja fonta je 0.25 sekundi

    private float timeOfAnimation1Brodova;
    private float timeOfAnimation2Brodova;
    private float timeOfAnimation3Brodova;


    // 1.5 sekund je skracivanje
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 1f * 0.3f;


    /// <summary>
    /// Ship phases match the animal phases: 0.3 s + 2 s + 0.3 s = 2.6 s.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 1f * 0.3f;



    //---------------- KRAJ BROJAC NADJENIH BRODOVI-------------------------


    //------------------- ANIMACIJA SCORE I TIME ON LEVEL COMPLETED

    // Velicine fonta

    private const int SCORE_VELICINA_FONTA = 40;
    private const int TIME_VELICINA_FONTA = 40;

    // Pomeraj SCORE text-a u odnosu na centar kruga score

    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;

    // Pomeraj TIME text-a u odnosu na centar kruga time

    private const int TIME_TEXT_POMERAJ_X = 115;
    private const int TIME_TEXT_POMERAJ_Y = 53;

    // Max brzina pomeranja poena

    private const float BRZINA_POMERANJA_POENA = 1.0f * 1200;

    // Animiranje za prikaz Level Completed stvari

    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 1f * 0.5f;

    // Parametri za animiranje prelaska zvezdice poena do poena koji se nalazi na dnu, pošto je presao neku svoju udaljenost od centra poena koji je pao

    // maksimalan broj ispustenih zvezdica po jednom poenu
    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

    /// <summary>
    /// Scale range of the stars from a fallen point marker, 0.3..0.6. Keep MIN &lt;= MAX.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    // Indikatori do kad se animacija izvestava

    // Indikator da li je postavljen neki 50 ili 500 poen i da li je otpoceo animiranje padanja tog nekog 50 ili nekog 500 poena
    // koji je prethodno nazvan animiranjePoena = true
    // Nakon toga animiranje je aktivirano SAMO za zvezdice koje padaju pri kraju animacije padanja tog predmeta

    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;

    // Ukupno vreme me do prikaza i do padanja kao i kraj
    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 1f * 2;

    // Minimalna vrednost u pauza u redu jedne zvezdice animacija poena ispustanja porukom za poen se nalazi u Update funkciji ovde

    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 1f * 0.003f;


    // Delta time koja se gleda za ove zvezdice poena

    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 1f * 0.03f;

    // Pomeraj prilikom animacije zvezdica u odnosu na prikljaz poena

    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 1f * 20f;
    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 1f * 20f;

    // Brzina padanja vezdica
    private const float BRZINA_PADANA_ZVEZDICA_POEN = 1f * 10f;


    // Animiranje za prikaz Level Completed stvari

    private float timeOfAnimationScore;


    //
    //-------------- HINT - ANIMIRANJE POJAVLJIVANJA (šalje na predmet) ------------------ //
    //


    // Ikonica za hint - buduce dugme

    public GameObject slikaZaHint;

    // mozda lock-ovanje

    public Button buttonZaHint;
    public ColorBlock theColor;




    // Mustra za hint

    public GameObject[] mustraHint;

    // Ovo je simetrija jer u hint sustini dizemo gore a sada se pojavljuje

    private GameObject hintHint;

    //
    //------------------ PUTANJA HINT ANIMACIJE StvaraLAC -------------------------------- //
    //

    // broj frame-ova za HINT je 8

    private const int BROJ_ZVEZDICA_ZA_HINT = 8;

    // Koeficijent u vremenu : Koliko je putanja prelaska jedne zvezdice od pocetne do krajnje tacke

    private const float KASNJENJE_ZVEZDICE = 0.12f;

    // Kod kruga rotacije poluprecnik rotiranja oko centra

    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;


    // redni broj predmeta koji se ispituje za hint !
    // redni broj opcije koji se trenutno animira

    public int redniBrojPredmetaNaKojiPokazujeHint;

    // Pocetna brojna vrednost hint-a je 8 : Akko ove sume pozovemo REQUEST HINT

    public float trenutnoVremePunjenjaHint;


    //  Pocetna i krajnja pozicija HINT-a

    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;

    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;

    // Totalno vreme animiranja fonta je 0.5 sekundi

    private float timeOfAnimationHintTotal;

    // Da li je hint u toku

    public bool hintUToku;

    // Totalno vreme animiranja fonta 1 je 2 sekunde. Spust nagore

    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;

    // Krug rotacije za hint

    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;          // Sada se sve ovo posmatra gde je progress u promeni, bez animacija sada

    /// <summary>
    /// Time for one full turn of a hint star in phase 2. Over the 3 s of phase 2 (5 - 2) that is
    /// about 7.9 turns.
    /// </summary>
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 1f * 0.38f;

    // Totalno vreme animiranja fonta 3 je 7 sekunde. Spust nadole (a treba da se gubi)

    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

    // Sada se pali u središte, narand se i nestane

    //
    //-------------- KRAJ HINT - ANIMIRANJE POJAVLJIVANJA (šalje na predmet) ------------------ //
    //





    //
    //-------------- NADJEN PREDMET - OZNAKA NADJENOG STVORENA U POZXADINI i animiranje prelaska u donji levi ugao -------- 
    //

    // Da li je sprovedena animacija

    public bool animiranjeNadjenogPredmeta;

    // Deo za animiranje prlikom levenja misa da li je
    // 1.) trenutno zvuma pozadina
    // 2.) da li je levi taster ili nije miska
    // Ovo je za tekuce lokacije

    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 1f * 0.5f;
    /// <summary>
    /// Zoom runs between 1x and 2x. At 2x, a click moves the view about a background centre that
    /// has been doubled (the ...Uvecan fields).
    /// </summary>
    private const float MIN_ZUMIRANJE = 1f;     // nema zuma
    /// <summary>
    /// Doubling the zoom halves the visible part of the picture. That is why the ...Uvecan centres
    /// are kept apart from the normal ones.
    /// </summary>
    private const float MAX_ZUMIRANJE = 2f;     // 2 puta

    // Da li je zumiran ekran kada pritisnete na mene Zoom In

    public bool zumiranjeUkljuceno;

    // Da li je zumiran ekran kada pritisnete na mene Zoom In u skrivenoj lokaciji

    public bool zumiranjeUkljucenoSkrivenaLokacija;

    // Da li je zumiran ekran kada pritisnete na mene Zoom In u skrivenoj lokaciji sa ili bez skrivenog Hint Modea

    public bool zumiranjeUkljucenoSkriveneLokacije;



    // Sada kada zumiramo ajmo da izracunamo nove centrove pozadine da bismo regulisali glatko udaljavanje od centra


    private float pozadinaCentarXOsaUvecan;
    private float pozadinaCentarYOsaUvecan;

    private float skrivenaPozadinaCentarXOsaUvecan;
    private float skrivenaPozadinaCentarYOsaUvecan;


    // pozicija miska po x-osi i po y-osi

    private float mousePosX;
    private float mousePosY;

    // stara pozicija miska po x-osi i po y-osi
    private float oldMousePosX;
    private float oldMousePosY;

    // delta pratinja pozicije miska u mestu po x-osi i po y-osi

    private float deltaMousePosX;
    private float deltaMousePosY;

    // maksimalna udaljenost vrha levela (gornja ivica ekrana!) od centra ekrana karakteristicna za mene :)

    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    // maksimalna udaljenost vrha levela (gornja ivica ekrana!) od centra ekrana MAKSIMALNA 

    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 1f * 150;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 1f * 150;


    // Maksimalni pomeraj jurenja hinta je 1000 piksela
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

    // Kada animacija zumiranja pocinje

    private float timeOfAnimationZoomIn;



    //
    //-------------- KRAJ HINT - BIC-BLINK ON ZVEZDICE PREKO MREZE ------------------ //
    //



    //-----------------------------------------------------------------------------------------------------------
    //
    //                                    TRENUTCNO LEVEL SE NAPUSTA
    //    MENI U SREDINI SA 4 OPCIJE + PARALELNO SA DIODAMA + PARALELNO SA MUZIKOM
    //
    //-------------------------------------------------------------------------------------------------------------
    // Pojava : Leave Current Level pozadina (pre toga zovi pausu IGRE). Relatova pravougaonika oko trenutnog prikaza igre
    // Paralelci + prethodne opcije
    // YES - leave the any option
    // NO - go back to the current level (continue)
    // LEVEL TITLE
    // LEVEL TYPE (Relaxed/Timed)
    // LEVEL NUMBER
    // LEVEL NAME


    // X i Y koordinate sa kojih se polazi i na koje se ide

    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;

    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;
    /// <summary>
    /// YES and NO mirror each other about the centre (-210 / 210) at y = -160.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;

    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;

    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = +1f * 30;

    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = 1f * (-30f);



    // Totalno vreme animiranja za skakanje menija


    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 1f * 0.25f;



    // Kada animacije pocinje 

    private float timeOfAnimationLeaveCurrentLevel;

    //-------------------------------------------------------------------------------------------------------------
    //
    //    KRAJ ANIMACIJE LEAVE CURRENT LEVEL
    //
    //-------------------------------------------------------------------------------------------------------------



    //-----------------------------------------------------------------------------------------------------------
    //
    //                      NAKON ZAVRSETKA TREBA DA POKAZE, TIMES UP, sa 4 OPCIJE
    //
    //-------------------------------------------------------------------------------------------------------------




    // X i Y koordinate sa kojih se polazi i na koje se ide

    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;

    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;

    // LEVEL TITLE
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
    /// <summary>
    /// Times-up rows run downward from the title: 200, 120, 60, -20, -80.
    /// </summary>
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f; // 3* ubacene koordinate za prvi red..

    // LEVEL TYPE
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;

    //LEVEL NUMBER
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 1 * 60f;

    //LEVEL NAME
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;

    //LEVEL DIMENSIONS
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;

    // Totalno vreme animiranja za skakanje menija

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 1f * 0.25f;

    // Kada animacije pocinje 

    private float timeOfAnimationTimesUp;



    //-----------------------------------------------------------------------------------------------------------
    //
    //                      NAKON ZAVRSETKA TREBA DA POKAZE, LEVEL FINISHED, sa zvezdama 4 OPCIJE
    //
    //-------------------------------------------------------------------------------------------------------------




    // X i Y koordinate sa kojih se polazi i na koje se ide

    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;

    // LEVEL TITLE
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

    // LEVEL ITEMS TYPE
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
    /// <summary>
    /// Level-finished rows form two columns at x = -460 and 460. Their y steps down by 60 (65, then
    /// 5).
    /// </summary>
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

    //LEVEL SCORE
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = +1f * 65f;

    //LEVEL HP
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 1f * 65f;

    //LEVEL TIME
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
    
    //LEVEL FOOD
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;

    // LEVEL ZVEZDE - Predmeti
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    /// <summary>
    /// The three result stars are spaced 100 apart on one row (-100, 0, 100) at y = -75.
    /// </summary>
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

    // LEVEL ZVEZDE - Srca
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

    // LEVEL ZVEZDE - Sidra
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;


    // Totalno vreme animiranja za skakanje menija
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 1f * 0.25f;

    // Kada animacije pocinje 
    private float timeOfAnimationLevelFinished;

    //-------------------------------------------------------------------------------------------------------------
    //
    //    KRAJ ANIMACIJE LEVEL FINISHED
    //
    //-------------------------------------------------------------------------------------------------------------

    //-------------------------------------------------------------------------------------------------------------
    //
    //    POCETAK ANIMACIJE WATCH OUT
    //
    //-------------------------------------------------------------------------------------------------------------


    // X i Y koordinate sa kojih se polazi i na koje se ide

    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
    /// <summary>
    /// The watch-out panel and its rows share x = 687. The arrow is 10 units right of them at 697,
    /// which matches TIME_KOORDINATA_X.
    /// </summary>
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;

    private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
    private const float WATCH_OUT_OK_KOORDINATA_Y = 1f * -140f;

    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
    /// <summary>
    /// The arrow's rest point is near the time display (697, 544). It swings by AMPLITUDA_STRELICE
    /// (20) at the speed WATCH_OUT_BRZINA_STRELICE.
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

    // Brzina strelice 
    private const float WATCH_OUT_BRZINA_STRELICE = 10f;

    // Amplituda strelice 
    private const float AMPLITUDA_STRELICE = 20f;

    // Trenutne pozicije
    private float trenutnaPozicijaXWatchOutStrelica;
    private float trenutnaPozicijaYWatchOutStrelica;

    // SIN/COS Animacija strelice
    private float timeOfAnimationStrelica;
    

    // LEVEL TITLE
    private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
    private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 1f * 240;


    // LEVEL TYPE
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;

    //LEVEL NUMBER
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;

    //LEVEL NAME
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = +40f;

    //LEVEL DIMENSIONS
    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = 1f * (-20);


    // Totalno vreme animiranja za skakanje menija

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 1f * 0.25f;




    // Kada animacije pocinje 

    private float timeOfAnimationWatchOut;


    // Watch Out je kljucen

    public bool watchOutJeAktiviran;






    //-------------------------------------------------------------------------------------------------------------
    //
    //    KRAJ ANIMACIJE WATCH OUT
    //
    //-------------------------------------------------------------------------------------------------------------





    //-------------------------------------------------------------------------------------------------------------
    //
    //    POCETAK ANIMACIJE RELAXED MODE
    //
    //-------------------------------------------------------------------------------------------------------------


    // X i Y koordinate sa kojih se polazi i na koje se ide

    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517;
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;

    private const float RELAXED_MODE_OK_KOORDINATA_X = 517;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;

    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277;
    /// <summary>
    /// The toggle is 240 units left of the relaxed-mode column (277 against 517).
    /// </summary>
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

    // LEVEL TITLE
    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 1f * 290;


    // LEVEL TYPE
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;

    //LEVEL NUMBER
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;

    //LEVEL NAME
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = +60;

    //LEVEL DIMENSIONS
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517f;
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 1f * 0.0f;

    //LEVEL DIMENSIONS + 10A IZ PROGRESS
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567f;
    /// <summary>
    /// The fifth row is 50 units right of the other rows (567 against 517).
    /// </summary>
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = 1f * (-80);


    // Totalno vreme animiranja za skakanje menija

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 1f * 0.25f;




    // Kada animacije pocinje 

    private float timeOfAnimationRelaxedMode;





    //-------------------------------------------------------------------------------------------------------------
    //
    //    KRAJ ANIMACIJE RELAXED MODE
    //
    //-------------------------------------------------------------------------------------------------------------



    //
    //-------------- POKAZ ANIMIRANJE LEVEL COMPLETED ------------------ //
    //

    // Ikonica za pojavljivanje Level Completed teksta - osnovna tabela koja vodi animiranje svih ovih stvari

    private const float LEVEL_COMPLETED_KOORDINATA_X = +1f * 130;
    private const float LEVEL_COMPLETED_KOORDINATA_Y = +1f * 125;


    // Koordinate CAPTION teksta

    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = +1f * 225;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = +1f * 125;

    // KOORDINATE ZVEZDICA - 3 STARS

    private const float ZVEZDICA1_KOORDINATA_X = 1f * (-200);
    /// <summary>
    /// All three level-completed stars start from the same point (-200, 250). Only their animation
    /// tells them apart.
    /// </summary>
    private const float ZVEZDICA1_KOORDINATA_Y = 1f * (+250);

    private const float ZVEZDICA2_KOORDINATA_X = 1f * (-200);
    private const float ZVEZDICA2_KOORDINATA_Y = 1f * (+250);

    private const float ZVEZDICA3_KOORDINATA_X = 1f * (-200);
    private const float ZVEZDICA3_KOORDINATA_Y = 1f * (+250);

    // Koordinate prikaza numericke vrednosti broja poena iza

    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = +1f * (-220);
    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = +1f * (+125);

    // Prikaz koliko se nadjenih predmeta na prednjoj pozadini desilo


    // TEXT AROUND NADJENO SRCE

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = +1f * (-218);
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = +1f * (+65);



    // TEXT AROUND BROJ NADJENIH SRCA

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = +1f * (+270);
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = +1f * (+65);


    // TEXT AROUND NADJENO SIDRO
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = +1f * (-218);
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = +1f * (+5);

   

    // TEXT AROUND BROJ NADJENIH SIDRA
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = +1f * (+270);
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = +1f * (+5);



    // MINIMALNA VREDNOST ALPHA posle koje ce da se gase (flash-a) zvezdice

    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = +1f * 0.5f;

    // AMPLITUDA PUTANJA ZVEZDICA

    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 1f * 500;

    // UKUPNO VREME ANIMIRANJA JEDNE ZVEZDICE OD BROJACA SCORE i TIME

    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = +1f * 1.5f;

    // Vreme izmeđju dve susedne zvezdice

    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = +1f * 0.1f;

    // Broj poena koji se skida sa score-a

    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;

    /// <summary>
    /// Both amounts are taken per second of the transfer, in a ratio of 10:1. At these rates, 1
    /// second moves 4000 points and 400 time units.
    /// </summary>
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;

    /// <summary>
    /// Time units moved per second during the level-completed transfer. See
    /// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU for the points rate.
    /// </summary>
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;


    // UVECANJE ZVEZDICE JEDNE NAKON IGRE (crtanja 3 zvezdice)

    private const float UVECANJE_ZVEZDICE123 = +1f * 1.1f;

    // MINIMALNA GESTOST ZVEZDICA (ostaje pri crtanju 3 zvezdice)

    private const float MIN_ALPHA_ZVEZDICE123 = +1f * 0.5f;

    // Ukupno vreme animiranja prikaza zvezdica

    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = +1f * 0.5f;


    // Ukupno vreme animiranja prikaza broja nadjenih predmeta iz Level Completed TAbele

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = +1f * 1f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = +1f * 0.5f;


    // Ukupno vreme animiranja prikaza broja osvojelih zvezdica u levelu

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = +1f * 0.5f;





    // Brojac poena

    private int brojPoenaIgracaLevelCompleted;                                  // Ukupan broj poena koji animirani igrac rezultuje

    /// <summary>
    /// Points from timed and relaxed play are kept apart so that the level-completed total can be
    /// built from either mode.
    /// </summary>
    private int brojPoenaIgracaLevelCompletedIzTimedMode;

    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;

    // Od poena koje je osvojio igrac ovde ubacujemo za Score i za Time odvojeno


    private int ukupanPrebaceniBrojPoena;   // Postavlja se u nulu u svakom frame-u

    /// <summary>
    /// Value currently shown in the score display during the transfer. It moves toward
    /// brojPoenaIgracaIzScore.
    /// </summary>
    private int brojPoenaKojiSePrikazujuUScore;

    private int vremeKojeSePrikazujeUTime;


    private int brojPoenaIgracaIzScore;

    private int brojPoenaIgracaIzTime;


    // MIN DELTA TIME ispod koje nema obrade i ubacivanja poena

    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = +1f * 0.01f;

    // Ukupno proteklo vreme od prethodne obrade svakog frame-a u
    // metodi UpdateLevelCompletedAnimationToScoreTime netreba mi kao float jer levelFinished se ne vidi 
    // brojPoenaZaLevelFinished je u integeru a ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena u floatu 

    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

    // Indexi poslednje postavljene zvezdice. Nakon svake poslednje obrade programa mezi se azurira ovaj indeks i to tako da
    // uvek pokazuje ka indexu poslednje prikazane zvezdice u nizu zvezdica

    private int indexPoslednjeIspusteneZvezdiceScore;
    /// <summary>
    /// Index of the last star used in the time star pool. It must stay below
    /// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED (1000). The score pool is limited to 300.
    /// </summary>
    private int indexPoslednjeIspusteneZvezdiceTime;


    // postavljamo na true ako je progres kreiran
    // on je sracunat npr za levelFinished )

    private bool animiranjeUTokuIzScore;
    private bool animiranjeUTokuIzTime;


    // Animiranje za trozvezdice score-a (broj predmeta)

    // 2.) Text srca/sidra sa leve strane (text koji pise CAPTION)
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;


    // 4.) BROJ NADJENIH PREDMETA ispisa srca u levelu
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;


    // 6.) Text sidra sa leve strane (text koji pise FOOD)
    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;


    // 8.) BROJ NADJENIH PREDMETA ispisa sidra u levelu
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;



    // 10.) animiranje osvojenog broja zvezdica u ovom levelu (za ovaj level) level Completed Mode

    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;


    // Flag -> Cekamo prikaz poena 

    private bool cekamoPrikazPoena;

    // Preostalo vreme do padanja sledece zvezdice TIME brojaca

    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    // Broj pao zvezdica do ukega vsme prikazujemo

    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

    // Pocetna koordinata iz koje se ispustaju zvezdice

    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    /// <summary>
    /// Equal to SCORE_KOORDINATA, so score stars start from the score display.
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;


    // Broj pao zvezdica do ukega vsme prikazujemo

    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    // Pocetna koordinata iz koje se ispustaju zvezdice

    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    /// <summary>
    /// Equal to TIME_KOORDINATA, so time stars start from the time display.
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;


    // Maksimalan broj frejmova za cekanje da prodje neko vreme za hint slajd
    // Ovde je vreme oko 5 sekundi koje stvori +5000 frame-ova 
    // 20 s x 1 000 f/s => 20 000 frejmova

    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;

    // Index za cekanje da ne bude sva kljucna ostala u nekom sadrzaju

    private int indexZaCekanje;

    // Animacija KLIK U PRAZNO

    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    /// <summary>
    /// A click on empty space starts at size 0 and alpha 0 and grows over 0.4 s.
    /// </summary>
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;

    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;

    private float timeOfAnimationKlikUPrazno;

    private bool animacijaUTokuKlikUPrazno;


    //----------------------  Mustre 

    public GameObject mustraPozadina;                   // Da bismo se igrali ispred
    public GameObject mustraPodlogaZaHint;              // Osenceni pravougaonik za HINT ispod imena predmeta
    public GameObject mustraPodlogaZaImenaPredmeta;     // Osenceni pravougaonik za ime i dimenzije prvergnutog predmeta

    public GameObject[] mustraPortDoSkrivenePozadine;           // Osenceni kvadrat koji se pojavljuje na mrezi i sacrava neke predmete i neku lokaciju (pocetna i zavrsetna)

    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;              // Osenceni kvadrat koji se pojavljuje na mrezi i sacrava neke predmete i neku lokaciju (pocetna i zavrsetna)

    public GameObject mustraSkrivenaPozadina;                   // Da bismo prikazali skrivenu pozadinu 
    public GameObject mustraOkvirSkrivenePozadine;              // Da bismo prikazali ivicu skrivene pozadine 

    public GameObject[] mustraZoomIn;
    public GameObject[] mustraBackToMainMenu;
    public GameObject[] mustraAlbumZivotinja;               // Mustra za animalsku zivotinju
    public GameObject[] mustraAlbumBrodova;                 // Mustra za animalske brodove (male i velike)

    public GameObject[] mustraPredmeti;                         // Mustra preko koga preklapamo pozadinu (FG)

    public GameObject[] mustraPredmetiCeli;                     // Mustra preko koga se preklapaju pravi outline ovih predmeta - Signalizira da je predmet nadjen


    public GameObject mustraPodlogaZaPrikazPredmeta;    // Osenceni pravougaonik za prikaz sadrzaja ucitanog predmeta - kada se potraga zavrsava ide u donji levi ugao ka tome

    public GameObject mustraZvezdicaZaHint;             // Zvezdica za hint u sunder trenutku
    public GameObject mustraScore;                      // Prikaz SCORE memorije kao zvezde + trenutna count-a units
    public GameObject mustraTime;                       // Prikaz TIME memorije kao zvezde + trenutna count-a seconds


    public GameObject mustraKrugZaVaranje;               // Da bismo prikazali bele kruzice na bele pokazatelje u zivotinji koje mozemo da animiramo
    public GameObject mustraKrugZaVaranjeSrce;               // Da bismo prikazali crvene kruzice na bele pokazatelje u brodu koje mozemo da animiramo
    public GameObject mustraKrugZaVaranjeSidro;               // Da bismo prikazali crvene kruzice na bele pokazatelje u brodu koje mozemo da animiramo

    public GameObject[] mustraPrikazPoena;              // Trenutna mustra booster-a
    public GameObject mustraZvezdicaPoen;               // Zvezdica u odnosu

    public GameObject[] mustraSrce;                     // Prikaz srca/života - crveno
    public GameObject[] mustraSrceCelo;                 // Prikaz celog srca crvenog - nadjeno

    public GameObject[] mustraSidro;                    // Prikaz sidra broda - crno
    public GameObject[] mustraSidroCelo;                // Prikaz sidra broda - nadjeno

    /// <summary>
    /// The number of anchors shown per ship varies from 1 to 12, because an object can repeat
    /// within a level.
    /// </summary>
    public GameObject[] mustraPrikazSidraZaBrodove;     // Prikaz sidra za trenutni brod (za od 1 do 12 sidra - jer to nije konstantna vrednost zbog predmeta koji mogu da se ponavljaju u levelu vise puta!)

    
    public GameObject[] mustraZivotinje;                // Mustra za prikaz zivotinja
    public GameObject[] mustraBrodovi;                  // Mustra za prikaz brodova


    public GameObject mustraLeaveCurrentLevelPozadina;         // Osenceni pravougaonik za LEAVE level varnings
    public GameObject[] mustraLeaveCurrentLevelYes;            // Yes za  LEAVE level varnigs
    public GameObject[] mustraLeaveCurrentLevelNo;             // No za  LEAVE level varnings
 
    public GameObject mustraTimesUpPozadina;         // Osenceni pravougaonik za  TIMES UP varnings
    public GameObject[] mustraTimesUpTryAgain;            // Try Againza  TIMES UP varnings

    
    public GameObject mustraLevelFinishedPozadina;         // Osenceni pravougaonik za   Level Finished varnings
    public GameObject[] mustraLevelFinishedContinue;            // Continu za   Level Finished varnings

    public GameObject[] mustraLevelFinishedZvezdica;           // Zvezdica za Level Finished varnings

    public GameObject mustraWatchOutPozadina;         // Osenceni pravougaonik za   WATCH OUT     
    public GameObject[] mustraWatchOutOK;            // Continu za   WATCH OUT     

    public GameObject mustraWatchOutStrelica;           // Strelica za WATCH OUTwarnings

    public GameObject mustraRelaxedModePozadina;         // Osenceni pravougaonik za   RELAXED MODE       
    public GameObject[] mustraRelaxedModeOK;            // Continu za   RELAXED MODE     
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;           // Strelica za RELAXED MODE

    public GameObject mustraZvezdicaScore;             // Zvezdica za broj osvojenih poena za score
    public GameObject mustraZvezdicaTime;              // Zvezdica za broj osvojenih poena za time

    public GameObject mustraKlikUPrazno;             // Zvezdica za izdvajanje u animaciji


    //--------------- Instance ---------------- //

    private GameObject pozadina;
    private GameObject podlogaZaHint;
    private GameObject podlogaZaImenaPredmeta;
    public GameObject slikaZaLevelTimedRelaxedMode;

    public Toggle levelTimedRelaxedModeToggle;

    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    private GameObject zoomIn;
    private GameObject zoomInSkrivenaLokacija;

    private GameObject backToMainMenu;
    private GameObject albumZivotinja;                  // Da li je uopste ima raspoznatljivih  (ako nije mozda njen indeks da ukazuje SKIP a u bazama da se ignorise)
    private GameObject albumBrodova;                    // Da li je uopste ima raspoznatljivih  (ako nije mozda njen indeks da ukazuje SKIP a u bazama da se ignorise)

    private GameObject score;
    private GameObject time;

    // Port do skrivene pozadine
    private GameObject portDoSkrivenePozadine;
    private GameObject krugZaVaranjePortaSkrivenePozadine;

    // Skrivena pozadina
    private GameObject skrivenaPozadina;
    private GameObject okvirSkrivenePozadine;


    // Ovde su stavljeni svi meni elementi za LEAVE CURRENT LEVEL (5)

    private GameObject leaveCurrentLevelPozadina;          // Glavna pozadina
    private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;  // Da li je prosta pozadina ili pozadina skrivene lokacije
    private GameObject leaveCurrentLevelYes;         // YES
    private GameObject leaveCurrentLevelYesSkrivenaLokacija;   // Da li je skrivena Lokacije ili nije
    private GameObject leaveCurrentLevelNo;               // NO
    private GameObject leaveCurrentLevelNoSkrivenaLokacija;     // Da li je skrivena Lokacije ili nije


    // Ovde su stavljeni svi meni elementi za TIMES UP (3)

    private GameObject timesUpPozadina;          // Glavna pozadina
    private GameObject timesUpPozadinaSkrivenaLokacija;  // Da li je prosta pozadina ili pozadina skrivene lokacije
    private GameObject timesUpTryAgain;              // TRY AGAIN

    private GameObject timesUpTryAgainSkrivenaLokacija;       // Da li je skrivena Lokacije ili nije


    // Ovde su stavljeni svi meni elementi za Level finished


    // POzadina za LEVEL FINISHED tabelu
    private GameObject levelFinishedPozadina;

    // Zvezde predmeta
    private GameObject levelFinishedZvezdicaPredmetiGhost;

    // Zvezda srca
    private GameObject levelFinishedZvezdicaSrceGhost;

    // Zvezda sidra
    private GameObject levelFinishedZvezdicaSidroGhost;

    // Zvezde predmeta (as silueta) do nuzical
    private GameObject levelFinishedZvezdicaPredmeti;

    // Zvezda srca (as silueta) do nuzical
    private GameObject levelFinishedZvezdicaSrce;

    // Zvezda sidra (as silueta) do nuzical
    private GameObject levelFinishedZvezdicaSidro;

    // Gde god da se klikne da se nastavi
    private GameObject levelFinishedContinue;


    // Ovde su stavljeni svi meni elementi za WATCH OUT (TTTTTTTTTT)

    private GameObject watchOutPozadina;          // Glavna pozadina
    private GameObject watchOutPozadinaSkrivenaLokacija;  // Da li je prosta pozadina ili pozadina skrivene lokacije
    private GameObject watchOutOK;                       // TRY AGAIN
    private GameObject watchOutOKSkrivenaLokacija;       // Da li je skrivena Lokacije ili nije
    private GameObject watchOutStrelica;       // Strelica
    private GameObject watchOutStrelicaSkrivenaLokacija;  // Da li je skrivena Lokacije ili nije

    private GameObject relaxedModePozadina;          // Glavna pozadina
    private GameObject relaxedModePozadinaSkrivenaLokacija;  // Da li je prosta pozadina ili pozadina skrivene lokacije

    private GameObject relaxedModeOK;                       // TRY AGAIN
    private GameObject relaxedModeOKSkrivenaLokacija;       // Da li je skrivena Lokacije ili nije

    private GameObject relaxedModeToggleSkrivenaLokacija;       // Toggle sa skrivenom lokacijom 
    
    

    private GameObject klikUPrazno;

    private GameObject klikUPraznoSkriveneLokacije;

    //------- DOBIJENA SLIKA NA LEVEL FINISHED -----//


    // SLIKA ZA PRIKAZ TEXTA + DOBIJENA SLIKA 

    public GameObject levelFinishedSlikaZaPrikazSlike;

    // ISPIS TEXTA DOBIJENA SLIKA

    public Text levelFinishedIspisTextaYouGotAPicture;

    // Tekst YOU GOT A PICTURE bice animiran preko Y:Scale

    //--------------------------------------
    //
    // KOORDINATE ZA DOBIJENU SLIKU
    //
    //--------------------------------------

    // Koordinate OK

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

    // Koordinate Text

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;


    // Totalno vreme animacije za ZOOM IN i ZOOM OUT

    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = +1f * 0.3f;


    // Kada animacije pocinje 

    private float timeOfAnimationLevelFinishedDobijenaSlika;

    //--------------------------------
    //
    // MUSTRE ZA DOBIJENU SLIKU 
    //
    //---------------------------------

    // Mustra pozadina za LEVEL FINISHED DOBIJENA SLIKA

    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;

    // Mustra dugme OK za LEVEL FINISHED DOBIJENA SLIKA

    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    // Instanca pozadine za LEVEL FINISHED DOBIJENA SLIKA

    private GameObject levelFinishedDobijenaSlikaPozadina;

    // Instanca dugmeta OK za LEVEL FINISHED DOBIJENA SLIKA

    private GameObject levelFinishedDobijenaSlikaOK;



    // POCETAK DEFINICIJA PROMENLJIVIH ZA POJAVU ZVEZDICA SKRIVENE POZADINE NEDUGO NAKON PRONALASKA SKRIVENE LOKACIJE

    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;


    // Vreme nakon kog pokazujemo skrivenu pozadinu

    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 1f * 20;


    // Vreme cekanja do naredne zvezdice

    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;



    // Broj zvezdica koje ispustamo

    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;



    // Proteklo vreme od poslednje ispustene zvezdice

    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    //---- kraj zvezdica METEORA ispred PORTala u skrivenu pozadinu -----//




    // OSVETLJENJE OKVIRNO 0 do 1

    private const float MAX_OSVETLJENJE = 1f;
    /// <summary>
    /// Lighting stays within 0..1, which matches a colour or alpha channel range.
    /// </summary>
    private const float MIN_OSVETLJENJE = 0f;


    // Sirina ekrana za ispis imena zivotinja gde se vodi racuna da u redu moze maksimalno da se ispise 21 slovo. Ako je vise, onda aktiviramo dva reda

    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450f;

    // Prosecna sirina slova za sva slova i za svaki font za zivotinje

    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;

    // Totalno vreme animiranja fonta je 0.25 sekundi

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;



    //--------------------------------MUSTRE I PREDMETI------------------------------ //

    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;


    // Pozicije svih stvari za zivotinje - STRELICA PREVIOUS
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    // Pozicije svih stvari za zivotinje - STRELICA NEXT
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    // Pozicije svih stvari za zivotinje - BACK
    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    // -------------------------------------------------------------------------------------------- //
    // -- specifikacija prikaza liste sa informacijom o zivotnjama u jednoj strani prikaza --
    // -------------------------------------------------------------------------------------------- //

    // UKUPAN BROJ SVIH ZIVOTNJA (GLOBALNO POSTAVLJENI)

    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;

    // broj zivotinja po jednoj strani albuma

    private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;

    // broj listova za zivotinje

    private const int BROJ_LISTOVA_ZIVOTINJA = 15;

    // xy pomeraj imena zivotinje u odnosu na x y koordinatu

    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;


    // uvecanje svake zivotinje

    private const float UVECANJE_ZIVOTINJE = 1.0f;


    // pozicije zivotinja na stranici albuma

    private const int POZ_X_Z0 = -640;
    /// <summary>
    /// Animal slots form two 2 x 3 blocks. The left block has columns -640 and -260 (slots 0..5),
    /// the right block has 250 and 630 (slots 6..11), and the rows are 340, 40 and -260, which are
    /// 300 apart.
    /// </summary>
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




    //  aktivna stranica trenutnog SHOWING ANIMAL PAGE-a
    private int aktivnaStranicaZivotinje;

    private float timeOfAnimationPrikazZivotinja;





    // AMBIJENTALNE MUSTRE ZA ZIVOTINJE 
    public GameObject mustraPodlogaZaPrikazZivotinja;                   // Pozadina - osenceni pravougaonik na koji se prelepljuju slike zivotinja

    // Za zivotinje - STRELICA PREVIOUS
    public GameObject[] mustraZivotinjeStrelicaPrevious;            // Mustra na albumu za prelazak na prethodni LEVEL

    // Za zivotinje - STRELICA NEXT
    public GameObject[] mustraZivotinjeStrelicaNext;                // Mustra na albumu za prelazak na sleedeci LEVEL

    // Za zivotinje - BACK
    public GameObject[] mustraZivotinjeBack;                       // Mustra na albumu za prelazak na glavni meni


    //Mustre za prikaz zivotinja
    public GameObject[] mustraZivotinjeAlbum;              // Mustra za animalsku zivotinju
    public GameObject[] mustraZivotinjeAlbumSilueta;               // Mustra za animalsku siluetu zivotinju

    //------------- INSTANCE ZA ZIVOTINJE ------------------- //
    private GameObject podlogaZaPrikazZivotinja;

    // STRELICA PREVIOUS
    private GameObject zivotinjeStrelicaPrevious;

    // STRELICA NEXT
    private GameObject zivotinjeStrelicaNext;

    // BACK
    private GameObject zivotinjeBack;



    //ZIVOTINJE - PRIKAZ
    public GameObject slikaZaIspisImenaZivotinja;


    //---------------------------------------------------------------


    // Ovde pocinju promenljive za brodove


    // Sirina ekrana za ispis imena brodova gde se vodi racuna da u redu moze maksimalno da se ispise 21 slovo. Ako je vise, onda aktiviramo dva reda

    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;

    // Prosecna sirina slova za sva slova i za svaki font za brodove

    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;


    // Totalno vreme animiranja fonta je 0.25 sekundi

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;


    // Pozicije svih stvari za brodova - STRELICA PREVIOUS
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    // Pozicije svih stvari za brodova - STRELICA NEXT
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    // Pozicije svih stvari za brodove - BACK
    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;

    // -------------------------------------------------------------------------------------------- //
    // -- specifikacija prikaza liste sa informacijom o brodovima u jednoj strani prikaza --
    // -------------------------------------------------------------------------------------------- //

    // UKUPAN BROJ SVIH BRODOVA (GLOBALNO POSTAVLJENI)

    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;

    // broj brodova po jednoj strani albuma

    private const int BROJ_BRODOVA_PO_STRANICI = 12;


    // broj listova za brodove

    private const int BROJ_LISTOVA_BRODOVA = 5;


    // xy pomeraj imena brodova u odnosu na x y koordinatu

    private const int POMERAJ_IMENA_BRODOVA_X = 0;
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    // uvecanje svakog broda

    private const float UVECANJE_BRODOVA = 1f;


    // pozicije brodova na stranici albuma

    private const int POZ_X_B0 = -650;
    /// <summary>
    /// Ship slots form two 2 x 3 blocks. The columns are -650, -250, 240 and 640, and the rows are
    /// 330, 30 and -270, which are 300 apart.
    /// </summary>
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



    //  aktivna stranica trenutnog prikaza brodova
    private int aktivnaStranicaBrodova;

    private float timeOfAnimationPrikazBrodova;





    // AMBIJENTALNE MUSTRE ZA brodove 
    public GameObject mustraPodlogaZaPrikazBrodova;                   // Pozadina - osenceni pravougaonik na koji se prelepljuju brodovi

    // Za brodove - STRELICA PREVIOUS
    public GameObject[] mustraBrodoviStrelicaPrevious;            // Mustra na albumu za prelazak na prethodni LEVELbrodova

    // Za brodove - STRELICA NEXT
    public GameObject[] mustraBrodoviStrelicaNext;                // Mustra na albumu za prelazak na sleedeci LEVELbrodova

    // Za brodove - BACK
    public GameObject[] mustraBrodoviBack;                       // Mustra na albumu za prelazak na glavni meni


    //Mustre za prikaz brodove
    public GameObject[] mustraBrodoviAlbum;              // Mustra za animalsku brodove
    public GameObject[] mustraBrodoviAlbumSilueta;               // Mustra za animalsku siluetu brodove

    //------------- INSTANCE ZA brodove ------------------- //
    private GameObject podlogaZaPrikazBrodova;

    // STRELICA PREVIOUS
    private GameObject brodoviStrelicaPrevious;

    // STRELICA NEXT
    private GameObject brodoviStrelicaNext;

    // BACK
    private GameObject brodoviBack;



    //BRODOVI - PRIKAZ
    public GameObject slikaZaIspisImenaBrodova;


    //---------------------------------------------------------------


}
