using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
    //Putanja do data foldera/dokumenata za Android aplikaciju
    public static string docpath;

    //_____________________________________________
    //
    //Kamera za skrivenu pozadinu:
    //_____________________________________________
    public Camera kameraZaSkrivenuPozadinu;

    //Mustre:
    public const float SIRINA_EKRANA = 2048;
    /// <summary>
    /// Together with SIRINA_EKRANA this gives a 16:9 reference screen. Keep it equal to
    /// VISINA_KAMERE, which describes the same 2048x1152 camera.
    /// </summary>
    public const float VISINA_EKRANA = 1152;

    /// <summary>
    /// The hidden background is 1024x768, a 4:3 picture. That is half the screen width and two
    /// thirds of its height.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768;
    public const float SIRINA_SKRIVENE_POZADINE = 1024;

    /// <summary>
    /// An X of 10000 is far beyond the ±1024 half width of the main screen. The hidden background
    /// camera's view therefore never overlaps the main scene around the origin.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    //Slika za ispis imena predmeta:
    public GameObject slikaZaIspisPredmeta;

    //Slika za ispis imena predmeta u kom predmeti padaju:
    public GameObject slikaZaIspisPredmetaKadaPadaju;


    //Slika za ispis preostalog broja predmeta:
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;


    //Slika za ostale textove u levelu:
    public GameObject slikaZaOstaleTextoveULevelu;

    //Score i Time
    //Sami tajmeri za ispis Score i Time-a:
    public Text textScore;
    public Text textTime;


    //_____________________________________________
    //
    //Text deo za prikaz Points, Hearts found and Anchors found u LevelCompleted:
    //_____________________________________________
    //Slika za textove u LevelCompleted:
    public GameObject slikaZaTextLevelCompleted;
    //Points
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;
    //Hearts found
    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;
    //Anchors found
    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;

    //_____________________________________________
    //
    //Slika za meni u levelu:
    //_____________________________________________
    public GameObject slikaZaMenijeULevelu;
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    //_____________________________________________
    //
    //Za listu gde se nalaze sve slike, predmeti i teg:
    //_____________________________________________
    public UnityEngine.UI.Image[] images;
    RaycastHit2D[] hits;

    //_____________________________________________
    //
    //Fajlovi svih nivoa za COREa igrice:
    //_____________________________________________
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;  //u svakom od 3 fajla otprilike 8000 bajtova je za progress igraca
    /// <summary>
    /// This must match VISINA_EKRANA. Both describe the 1152 high reference camera, so changing
    /// only one puts the two out of step.
    /// </summary>
    const int VISINA_KAMERE = 1152; //Velika kamera je 2048x1152
    const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// This is the sum of the two per-picture counts below: 30 in the main picture plus 10 in the
    /// second picture.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA = 40;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// This is the sum of the per-picture searched counts below: 12 in the main picture plus 3 in
    /// the second picture.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;    //Jedan predmet se osvetljava, a pet sjenci. Preostala 4 predmeta su vezana za slike svih predmeta.
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;   //Od ta 12 predmeta su nam 6 neki koji mogu da se osvetle, a 6 predstavljaju prave sjenke
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;    //Od ta tri predmeta nam je jedan osvetljen, a dva predstavljaju prazne sjenke i nisu predmeti za trazenje vec samo sjenke koje su predmeti u glavnoj slici
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    //Za lokalizaciju u levelu:
    //Slika YOU GOT A PICTURE
    public string stringZaIspisYouGotAPicture; //Slika YOU GOT A PICTURE
    //Za Hint
    public string stringZaLokalizacijuOff;   //kad je zamagljen tekst u Hintu, pise OFF (sa svim velikim)
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;  //Slika sa kosom crtom za prikaz x koji ide u hintu
    //Za Score i Time
    public string stringZaLokalizacijuHiljada;   //cifra 1000, zavisi od jezika
    public string stringTimeDveTacke;   //Stringovi Time
    //Za Levele RelaxedMode
    public string stringRELAXED;  //Pise se RELAXED
    public string stringITEMS;     //Za RelaxedMod ide tekst ITEMS.

    //
    //_____ Mustre __________________________________________________________________________
    //

    //Pozadina:
    const int POZADINA_KOORDINATA_X = 0;
    const int POZADINA_KOORDINATA_Y = 0;

    //Podloga za HINT:
    const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

    //Podloga za predmete:
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    //Pokaziti(Hint):
    const int HINT_KOORDINATA_X = -923;
    /// <summary>
    /// The hint position equals the hint background position, so the hint sits exactly on its base.
    /// </summary>
    const int HINT_KOORDINATA_Y = -485;

    //Back to main menu:
    const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    //Zoom In:
    const int ZOOM_IN_KOORDINATA_X = 928;
    /// <summary>
    /// Zoom In shares its X with the back button and sits 71 units above it (-460 against -531).
    /// </summary>
    const int ZOOM_IN_KOORDINATA_Y = -460;

    //Score:
    const int SCORE_KOORDINATA_X = -697;
    /// <summary>
    /// Score and Time sit mirrored at X = ∓697 on the same row. Y 544 is 32 units below the top
    /// edge of the 1152 high screen (half height 576).
    /// </summary>
    const int SCORE_KOORDINATA_Y = 544;   //Isto i za TIME score

    //Time:
    const int TIME_KOORDINATA_X = 697;
    const int TIME_KOORDINATA_Y = 544;

    float pozadinaCentarXOsa;
    float pozadinaCentarYOsa;

    //Skrivena pozadina:
    float skrivenaPozadinaCentarXOsa;
    float skrivenaPozadinaCentarYOsa;

    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    //Port do skrivene pozadine:
    float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    //Skrivena pozadina:
    public bool skrivenaPozadinaAktivna;

    float aktuelnaPozicijaXSkrivenePozadine;
    float aktuelnaPozicijaYSkrivenePozadine;
    float pocetnaPozicijaXSkrivenePozadine;
    float pocetnaPozicijaYSkrivenePozadine;
    float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30;
    /// <summary>
    /// A cap of 30 matches the worst case of 1.5 s lifetime divided by the 0.05 s minimum wait.
    /// Lowering the wait or raising the lifetime needs a larger cap.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    /// <summary>
    /// A star lives 1.5 s. Its fading starts at VREME_KADA_POCINJE_GASENJE_ZVEZDICE (1 s), which
    /// leaves 0.5 s for the fade-out.
    /// </summary>
    const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1;

    /// <summary>
    /// The wait before the next star is between 0.05 and 0.1 s, which is 10 to 20 stars per second.
    /// At a 1.5 s lifetime that is about 15 to 30 stars alive at once. The upper end equals
    /// MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE.
    /// </summary>
    const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3;
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2;

    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5;

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    float protekloVremeOdPrethodneIspusteneZvezdice;
    float vremeCekanjaDoNaredneZvezdice;

    //za Score, time i ostale fine prikaze.
    int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;

    //Za ispisivanje imena predmeta:
    const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
    const float PROSECNA_SIRINA_SLOVA = 22;

    const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    /// <summary>
    /// The fade-ins for items, the hidden background and the total animation all use 0.25 s. Tune
    /// them together to keep them in step.
    /// </summary>
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;
    float timeOfAnimationFadeIn;
    float timeOfAnimationFadeInSkrivenaPozadina;
    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;


    //
    //Za animarinanje ania od heart, anchors
    //
    const int UKUPAN_BROJ_SRCA = 3;
    const int UKUPAN_BROJ_SIDRA = 3;
    const int UKUPAN_BROJ_ZIVOTINJA = 9;
    /// <summary>
    /// Per level there are 3 hearts, 3 anchors, 9 animals and 3 ships.
    /// </summary>
    const int UKUPAN_BROJ_BRODOVA = 3;

    int brojNadjenihPredmetaUOvomLevelu;   //Broj nadjenih predmeta u trenutnom levelu iz liste u PlayerPrefsu

    int brojNadjenihSrcaUOvomLevelu;    //Broj nadjenih srca u ovom levelu, (i u svim prethodnim). Na osnovu ovoga prikazujemo deo table u Current levelu u kome se prikazuje Broj nadjenih srca

    int brojAnimiranihZivotinjaUOvomLevelu;    //Broj animiranih zivotinja koje smo videli, kada pritisnemo dugme Nazad na ovu vrednost ga postavimo nazad u 0.

    int brojNadjenihSidraUOvomLevelu;

    //
    //Za animiranje niza od sidra i srca
    //
    const float ZIVOTINJA_KOORDINATA_X = -735;
    const float ZIVOTINJA_KOORDINATA_Y = -500;

    /// <summary>
    /// The album icon is 7 units higher than the animal position at the same X. The target point is
    /// offset slightly from the start point.
    /// </summary>
    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

    const float BROD_KOORDINATA_X = 735;
    const float BROD_KOORDINATA_Y = -500;

    /// <summary>
    /// The ship album icon is 1 unit left and 8 units higher than the ship position.
    /// </summary>
    const float ALBUM_BROD_KOORDINATA_X = 734;
    const float ALBUM_BROD_KOORDINATA_Y = -492;

    /// <summary>
    /// This is in units per second, the same as BRZINA_POMERANJA_POENA. Crossing the full 2048 wide
    /// screen takes about 1.7 s.
    /// </summary>
    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;

    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    bool animacija1BrodovaUToku;
    bool animacija2BrodovaUToku;
    bool animacija3BrodovaUToku;

    bool otpoceloAnimiranjeBroda;

    float timeOfAnimation1Brodova;
    float timeOfAnimation2Brodova;
    float timeOfAnimation3Brodova;

    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;



    //
    // Za animiranje Score i Time
    //
    const int SCORE_VELICINA_FONTA = 40;
    const int TIME_VELICINA_FONTA = 40;

    const int SCORE_TEXT_POMERAJ_X = 190; //Posto je font vece velicine.
    const int SCORE_TEXT_POMERAJ_Y = 53; //Posto je font vece velicine.
    const int TIME_TEXT_POMERAJ_X = 115; //Posto je font vece velicine.
    const int TIME_TEXT_POMERAJ_Y = 53;  //Posto je font vece velicine.

    const float BRZINA_POMERANJA_POENA = 1200;

    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;   //Vreme animiranja Score-a od starta do pocetka zavrsetka + ostatak

    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;

    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;

    /// <summary>
    /// Points-star spacing starts at DELTA_TIME 0.03 s. The minimum pause of 0.003 s is ten times
    /// shorter.
    /// </summary>
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    //Koordinate pocetka dovodjenja zvezdica:
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;

    //Brzina padanja zvezdica nagore:
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    float timeOfAnimationScore;

    //Za dugme HINT:
    //_____________________________________________
    //
    public GameObject slikaZaHint;
    public UnityEngine.UI.Button buttonZaHint;
    public ColorBlock theColor;
    //_____________________________________________
    //
    public GameObject[] mustraHint;

    GameObject hintHint;

    /// <summary>
    /// Eight hint stars on a circle of radius 50 are 45 degrees apart. With a delay of 0.12 s
    /// between them, one round of releases takes about 0.96 s.
    /// </summary>
    const int BROJ_ZVEZDICA_ZA_HINT = 8;

    //za Hint:
    const float KASNJENJE_ZVEZDICE = 0.12f;
    const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50;

    public int redniBrojPredmetaNaKojiPokazujeHint;  //Od 0-11 gde se nalazi objekat
    public float trenutnoVremePunjenjaHint;
    float pocetnaPozicijaXHint;
    float pocetnaPozicijaYHint;

    float krajnjaPozicijaXHint;
    float krajnjaPozicijaYHint;

    float timeOfAnimationHintTotal;
    public bool hintUToku;

    /// <summary>
    /// The three hint phase times grow from 2 to 5 to 7 s. Keep this order when tuning them.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

    public bool animiranjeNadjenogPredmeta;

    //Za animiranje Zoom In-a:
    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

    /// <summary>
    /// Zoom goes from the original size (1) up to double size (2).
    /// </summary>
    const float MIN_ZUMIRANJE = 1;
    const float MAX_ZUMIRANJE = 2;

    /// <summary>
    /// The 150 unit margins are from the screen edges on each axis. In the 2048x1152 frame this
    /// leaves an inner area of 1748x852.
    /// </summary>
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150;
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;

    const float MAX_POMERAJ_JURENJA_HINTA = 1000;

    float timeOfAnimationZoomIn;
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    float pozadinaCentarXOsaUvecan;
    float pozadinaCentarYOsaUvecan;
    float skrivenaPozadinaCentarXOsaUvecan;
    float skrivenaPozadinaCentarYOsaUvecan;
    float mousePosX;
    float mousePosY;
    float oldMousePosX;
    float oldMousePosY;
    float deltaMousePosX;
    float deltaMousePosY;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    //_____________________________________________
    //
    //Za prelazak na Main_meni:
    //_____________________________________________

    //Mustre sa simbolima:
    //Za prelazak na Main_meni:
    public GameObject[] mustraBackToMainMenu;

    //Za album animali:
    public GameObject[] mustraAlbumZivotinja;

    public GameObject[] mustraAlbumBrodova;


    public GameObject[] mustraPredmeti;   //Mustra u kojoj se nalaze svi predmeti

    public GameObject[] mustraPredmetiCeli;   //Mustra u kojoj se nalaze svi 3 dela celog predmeta

    public GameObject mustraPodlogaZaImenaPredmeta;  //mustra glavne podloge

    public GameObject mustraPodlogaZaPrikazPredmeta;  //mustra podloge za ispis imena predmeta

    public GameObject mustraZvezdicaZaHint;   //Mustra za zvezdicu za Hint

    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    public GameObject mustraKrugZaVaranje;   //Mustra za objekat merenja detekcije preko Raytracera da li dodiruje neki predmet ili ne
    public GameObject mustraKrugZaVaranjeSrce;   //Mustra za objekat merenja detekcije preko Raytracera da li dodiruje neki predmet ili ne
    public GameObject mustraKrugZaVaranjeSidro;   //Mustra za objekat merenja detekcije preko Raytracera da li dodiruje neki predmet ili ne

    public GameObject[] mustraPrikazPoena;  //6 Textova sa mrljama, kad idu odozgo na dole
    public GameObject mustraZvezdicaPoen;   //Mustra zvezdicePoen

    //_____________________________________________
    //
    //Za album srce i anchor
    //_____________________________________________
    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;

    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;

    public GameObject[] mustraPrikazSidraZaBrodove;   //mustre sidra za sva 3 broda koja cine ceo brod.

    //Za album animali:
    public GameObject[] mustraZivotinje;    //Mustra animali(za 9 ide ovde jer su jedinstveni i neponavljajuci)

    public GameObject[] mustraBrodovi;

    //_____________________________________________
    //
    //Za Leave Current Level:
    //_____________________________________________
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;

    /// <summary>
    /// Yes and No are mirrored at ±210 on the same row, 320 units below the title.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;

    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;

    //Koordinate menija
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;

    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;

    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

    /// <summary>
    /// All the popup menus (leave, times up, level finished, watch out, relaxed) open in 0.25 s.
    /// </summary>
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    float timeOfAnimationLeaveCurrentLevel;

    //_____________________________________________
    //
    //Za Times Up:
    //_____________________________________________
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;

    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;

    //Koordinate menija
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

    //_____________________________________________
    //
    //Za Level Finished:
    //_____________________________________________
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;

    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;

    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;

    /// <summary>
    /// The second and third rows, and the fourth and fifth rows, are mirrored pairs at X ±460. The
    /// rows are 60 units apart.
    /// </summary>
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

    //Za zvezdice
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

    float timeOfAnimationLevelFinished;

    //_____________________________________________
    //
    //Za Watch Out:
    //_____________________________________________
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;

    const float WATCH_OUT_OK_KOORDINATA_X = 687;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140;


    //Strelica:
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
    /// <summary>
    /// The arrow swings by ±AMPLITUDA_STRELICE (20 units) around its base Y of 420.
    /// </summary>
    const float WATCH_OUT_BRZINA_STRELICE = 10;
    const float AMPLITUDA_STRELICE = 20;

    float trenutnaPozicijaXWatchOutStrelica;
    float trenutnaPozicijaYWatchOutStrelica;
    float timeOfAnimationStrelica;

    //Koordinate menija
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

    //_____________________________________________
    //
    //Za Relaxed Mode:
    //_____________________________________________
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517;
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;

    const float RELAXED_MODE_OK_KOORDINATA_X = 517;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210;

    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277;
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

    //Koordinate menija
    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517;
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;

    /// <summary>
    /// The menu rows step down by 60 to 80 units. The fifth row is shifted 50 units right of the
    /// column at X 517.
    /// </summary>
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

    //_____________________________________________
    //
    //Za Level Completed:
    //_____________________________________________

    //_____________________________________________
    const float LEVEL_COMPLETED_KOORDINATA_X = 130;
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125;

    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

    //Za zvezdice:
    const float ZVEZDICA1_KOORDINATA_X = -200;
    const float ZVEZDICA1_KOORDINATA_Y = 250;

    const float ZVEZDICA2_KOORDINATA_X = -200;
    const float ZVEZDICA2_KOORDINATA_Y = 250;

    const float ZVEZDICA3_KOORDINATA_X = -200;
    const float ZVEZDICA3_KOORDINATA_Y = 250;

    //_____________________________________________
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


    //_____________________________________________
    //
    //Za animiranje prikaza zvezdica na Score i Time prilikom preuzimanja broja poena
    //_____________________________________________
    //

    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;

    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;

    /// <summary>
    /// This rate is 10 times VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU (4000 against 400 per second).
    /// </summary>
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    //Za 4000 poena izvrsava se u 6 frejmova i 100 milisekundi prebacivanje (za dovoljno velik pomeraj)
    //Za 20 zvezdica, vreme izvrsavanja je >= 2000 milisekundi
    //Biramo tako da je 4000 poena iskorisceno u 2s, 
    //sto znaci da je za 20 zvezdica minimalno izvrsavanje kada imamo 4000 ili vise poena

    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400; //Za 300 poena izvrsava se u 6 frejmova i 100 milisekundi prebacivanje (za dovoljno velik pomeraj)
    //Za 20 zvezdica, vreme izvrsavanja je >= 2000 milisekundi
    //Biramo tako da je 300 vremena iskorisceno u 2s, 
    //sto znaci da je za 20 zvezdica minimalno izvrsavanje kada imamo 300 ili vise vremena

    const float UVECANJE_ZVEZDICE123 = 1.1f;
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

    int brojPoenaIgracaLevelCompleted;
    int brojPoenaIgracaLevelCompletedIzTimedMode;
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;

    int ukupanPrebaceniBrojPoena;

    int brojPoenaKojiSePrikazujuUScore;
    int vremeKojeSePrikazujeUTime;

    int brojPoenaIgracaIzScore;
    int brojPoenaIgracaIzTime;
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    int indexPoslednjeIspusteneZvezdiceScore;
    int indexPoslednjeIspusteneZvezdiceTime;
    bool animiranjeUTokuIzScore;
    bool animiranjeUTokuIzTime;

    float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
    bool cekamoPrikazPoena;

    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    /// <summary>
    /// The star caps are 300 for Score and 1000 for Time.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;


    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;

    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// 20000 frames is about 333 s at 60 frames per second.
    /// </summary>
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    int indexZaCekanje;


    //za Klik u prazno
    //_____________________________________________
    //
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;  //Vreme da se rascvetaju svi parametri

    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;

    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;               //Potpuno transparentno

    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;

    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;

    float timeOfAnimationKlikUPrazno;

    bool animacijaUTokuKlikUPrazno;

    public GameObject mustraPozadina;

    public GameObject mustraPodlogaZaHint;

    public GameObject[] mustraPortDoSkrivenePozadine;
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;

    public GameObject mustraSkrivenaPozadina;
    public GameObject mustraOkvirSkrivenePozadine;
    public GameObject[] mustraZoomIn;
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
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;  //samo za Skrivene Lokacije

    //Slike od new Textura:
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    public GameObject mustraScore;
    public GameObject mustraTime;

    public GameObject mustraKlikUPrazno;


    GameObject pozadina;

    GameObject podlogaZaHint;

    GameObject podlogaZaImenaPredmeta;

    GameObject zoomIn;
    GameObject zoomInSkrivenaLokacija;  //Za Skrivenu Pozadinu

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
    GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;  //Za Skrivenu Pozadinu

    GameObject leaveCurrentLevelYes;
    GameObject leaveCurrentLevelYesSkrivenaLokacija;  //Za Skrivenu Pozadinu

    GameObject leaveCurrentLevelNo;
    GameObject leaveCurrentLevelNoSkrivenaLokacija; //Za Skrivenu Pozadinu

    GameObject timesUpPozadina;
    GameObject timesUpPozadinaSkrivenaLokacija;  //Za Skrivenu Pozadinu

    GameObject timesUpTryAgain;
    GameObject timesUpTryAgainSkrivenaLokacija;  //Za Skrivenu Pozadinu

    GameObject levelFinishedPozadina;
    GameObject levelFinishedZvezdicaPredmetiGhost;
    GameObject levelFinishedZvezdicaSrceGhost;
    GameObject levelFinishedZvezdicaSidroGhost;
    GameObject levelFinishedZvezdicaPredmeti;
    GameObject levelFinishedZvezdicaSrce;
    GameObject levelFinishedZvezdicaSidro;
    GameObject levelFinishedContinue;

    GameObject watchOutPozadina;
    GameObject watchOutPozadinaSkrivenaLokacija;  //Za Skrivenu Pozadinu

    GameObject watchOutOK;
    GameObject watchOutOKSkrivenaLokacija;  //Za Skrivenu Pozadinu

    GameObject watchOutStrelica;
    GameObject watchOutStrelicaSkrivenaLokacija;  //Za Skrivenu Pozadinu

    GameObject relaxedModePozadina;
    GameObject relaxedModePozadinaSkrivenaLokacija;  //Za Skrivenu Pozadinu

    GameObject relaxedModeOK;
    GameObject relaxedModeOKSkrivenaLokacija;  //Za Skrivenu Pozadinu

    //Slika za Level Timed ili Relaxed mode:
    public GameObject slikaZaLevelTimedRelaxedMode;
    GameObject relaxedModeToggleSkrivenaLokacija;
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;


    GameObject klikUPrazno;
    GameObject klikUPraznoSkriveneLokacije;

    //Za prikaz slike rewarda u LevelFinished deluslikaZaPrikazSlike:
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public UnityEngine.UI.Text levelFinishedIspisTextaYouGotAPicture;

    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

    float timeOfAnimationLevelFinishedDobijenaSlika;

    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    GameObject levelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaOK;

    //
    // PARTICULE ZVEZDE KOJA PADA NA SKRIVENU POZADINU
    //
    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20;
    /// <summary>
    /// Ten stars at 0.02 s apart make a burst of about 0.2 s.
    /// </summary>
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
    //

    //
    // Za osvetljene objekata - MENJANJE EXPOSURE
    //
    const float MAX_OSVETLJENJE = 1.0f;
    const float MIN_OSVETLJENJE = 0f;
    //



    //Za text Naslov deo:
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450;
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// With 120 levels in total and 60 levels per map, the game has two maps.
    /// </summary>
    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    //Koordinate strelice previous proslog frame dugme u Album Zivotinje:
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    //Koordinate strelice sledeci frame dugme u Album Zivotinje:
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    //Koordinate dugmeta back dugme u Album Zivotinje:
    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 180 animals equals 12 per page times 15 pages. Change the three values together so the last
    /// page stays full.
    /// </summary>
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_ZIVOTINJA = 15;

    /// <summary>
    /// The name is placed 140 units below the animal picture. The ship album uses the same offset
    /// in POMERAJ_IMENA_BRODOVA_Y.
    /// </summary>
    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    const float UVECANJE_ZIVOTINJE = 1;

    /// <summary>
    /// The twelve slots form two blocks of 2 columns by 3 rows. Within a block the columns are 380
    /// apart, and the rows are 300 apart (340, 40, -260). The slot index goes down each pair of
    /// columns.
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
    /// The right block starts 510 units to the right of the left block's second column (-260 to
    /// 250).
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

    int aktivnaStranicaZivotinje;
    float timeOfAnimationPrikazZivotinja;


    //Mustra za podlogu za prikaz ZIVOTINJE album:
    public GameObject mustraPodlogaZaPrikazZivotinja;

    //Mustre strelice previous u Album Zivotinje:
    public GameObject[] mustraZivotinjeStrelicaPrevious;

    //Mustra strelice next u Album Zivotinje:
    public GameObject[] mustraZivotinjeStrelicaNext;

    //Mustra dugmeta back dugme u Album Zivotinje:
    public GameObject[] mustraZivotinjeBack;

    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;

    GameObject podlogaZaPrikazZivotinja;

    GameObject zivotinjeStrelicaPrevious;

    GameObject zivotinjeStrelicaNext;

    GameObject zivotinjeBack;

    public GameObject slikaZaIspisImenaZivotinja;

    //Za text:
    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    //Koordinate strelice previous proslog frame dugme u Album Brodovi:
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    //Koordinate strelice sledeci frame dugme u Album Brodovi:
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    //Koordinate dugmeta back dugme u Album Brodovi:
    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 60 ships equals 12 per page times 5 pages. Change the three values together.
    /// </summary>
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    const int BROJ_BRODOVA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_BRODOVA = 5;

    const int POMERAJ_IMENA_BRODOVA_X = 0;
    const int POMERAJ_IMENA_BRODOVA_Y = -140;

    const float UVECANJE_BRODOVA = 1;

    /// <summary>
    /// The ship slots use the same two 2x3 blocks as the animal slots, but the columns are 400
    /// apart and every row is 10 units lower.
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

    /// <summary>
    /// The right block of ship slots starts 490 units to the right of -250.
    /// </summary>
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

    int aktivnaStranicaBrodova;
    float timeOfAnimationPrikazBrodova;


    //Mustra za podlogu za prikaz BRODOVI album:
    public GameObject mustraPodlogaZaPrikazBrodova;

    //Mustre strelice previous u Album Brodovi:
    public GameObject[] mustraBrodoviStrelicaPrevious;

    //Mustra strelice next u Album Brodovi:
    public GameObject[] mustraBrodoviStrelicaNext;

    //Mustra dugmeta back dugme u Album Brodovi:
    public GameObject[] mustraBrodoviBack;

    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;


    GameObject podlogaZaPrikazBrodova;

    GameObject brodoviStrelicaPrevious;

    GameObject brodoviStrelicaNext;

    GameObject brodoviBack;

    public GameObject slikaZaIspisImenaBrodova;
}
