/*
 * Holds the fields of a Unity MonoBehaviour for a grid mini-game of 12 columns by 7 rows: layout
 * and timing constants, score and remaining-time counters, and the flags and timers for many short
 * animations and overlay panels. Public fields are serialized by Unity, so the Text, Image,
 * Toggle, script and GameObject references are set in the inspector, while private GameObject
 * fields with matching names stay null until code assigns them. Each pair of ..._X and ..._Y
 * constants gives one position in units of the 2048 by 1152 reference size. The score and time
 * displays mirror each other at x = -889 and x = 889 on y = 544. Each
 * UKUPNO_VREME_TRAJANJA_ANIMACIJE_* constant is 0.25 s.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame03 : MonoBehaviour
{
    //globalne promenljive iz singl skripte :
    public static string docpath;
    //globalne promenljive iz singl skripte :

    public GameObject slikaZaOstaleTextoveULevelu;

    /// <summary>
    /// Score and time labels are inspector-assigned UI Text references and are null if left unset
    /// in the scene.
    /// </summary>
    public Text textScore;
    public Text textTime;

    /// <summary>
    /// Panel object for the level-completed texts; the two Text fields below sit at y = 115
    /// together with the level-finished first row.
    /// </summary>
    public GameObject slikaZaTextLevelCompleted;

    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;

    public GameObject slikaZaMenijeULevelu;

    /// <summary>
    /// Inspector-assigned Image array; its length comes from the scene setup, not from any constant
    /// here.
    /// </summary>
    public Image[] images;

    /// <summary>
    /// Buffer of 2D raycast results, null until code assigns it.
    /// </summary>
    RaycastHit2D[] hits;

    /// <summary>
    /// Ordinal of this mini-game, set in the inspector and zero by default.
    /// </summary>
    public int redniBrojMiniGame;

    //const parametri
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// Half of this height is 576 and half of the width is 1024, which bound the coordinate
    /// constants below; for example, y = 544 lies 32 units inside the top edge.
    /// </summary>
    const int VISINA_KAMERE = 1152;
    const int SIRINA_KAMERE = 2048;     //ovo VISINA KAMERE i SIRINA_KAMERE moraju da zadovolje ovaj odnos : SIRINA_KAMERE/VISINA_KAMERE = 2048 / 1152 = 1.777 (ovo se inace reguliše u postavkama -> Canvas Scaler -> Reference Resolution)
    /// <summary>
    /// 120 levels divide evenly over the 10 menu rows below, 12 per row.
    /// </summary>
    const int UKUPAN_BROJ_NIVOA = 120;
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    //neke stringove cu da lokalizujem :
    public string stringZaLokalizacijuHiljada; //"0"
    public string stringTimeDveTacke; //0:17
    public string stringRELAXED; //"%"
    //neke stringove cu da lokalizujem :
    //const parametri

    const int POZADINA_KOORDINATA_X = 0;
    /// <summary>
    /// The background sits at the origin of the reference space.
    /// </summary>
    const int POZADINA_KOORDINATA_Y = 0;

    /// <summary>
    /// Placed 96 units in from the right edge (1024 - 928) and 32 units up from the bottom edge
    /// (576 - 544).
    /// </summary>
    const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -544;

    /// <summary>
    /// The score display mirrors the time display across x = 0; its x is 135 units in from the left
    /// edge (1024 - 889).
    /// </summary>
    const int SCORE_KOORDINATA_X = -889;
    const int SCORE_KOORDINATA_Y = 544;

    const int TIME_KOORDINATA_X = 889;
    const int TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// The skip control sits centred at x = 0, on the same row as score and time.
    /// </summary>
    const int SKIP_KOORDINATA_X = 0;
    const int SKIP_KOORDINATA_Y = 544;

    /// <summary>
    /// Same x as the score display and 20 units below it (544 - 524).
    /// </summary>
    const int KRAJNJA_KOORDINATA_X_PRIKAZ_POENA = -889;
    const int KRAJNJA_KOORDINATA_Y_PRIKAZ_POENA = 524;

    /// <summary>
    /// Player score, a private int that starts at zero.
    /// </summary>
    int currentPlayerBrojPoena;
    /// <summary>
    /// Remaining time, public so other components can read it; an integer companion to the float
    /// field below.
    /// </summary>
    public int currentPlayerPreostaloVreme;
    float currentPlayerFloatPreostaloVreme;

    public int currentPlayerTimedRelaxedMode; //0 - nema nista, 1 - timed mode, 2 - relaxed mode

    const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

    /// <summary>
    /// Elapsed fade-in time, compared against the 0.25 s duration above.
    /// </summary>
    float timeOfAnimationFadeIn;

    //const parametri
    const int BROJ_KOLONA = 12; const int BROJ_REDOVA = 7;
    /// <summary>
    /// Must equal BROJ_KOLONA * BROJ_REDOVA, 12 * 7 = 84; changing either grid constant without
    /// this one breaks that equality.
    /// </summary>
    const int BROJ_ELEMENATA = 84; //kad sve to ostane fiksiran broj
    /// <summary>
    /// Five particles, matched one-to-one by the five offset pairs OFFSET_X/Y_PARTICLE_1 to _5
    /// below.
    /// </summary>
    const int BROJ_PARTICLE = 5;
    const int SIRINA_PODLOGE = 128; const int VISINA_PODLOGE = 128;
    /// <summary>
    /// A 6-unit frame width beside the 128 by 128 base tiles.
    /// </summary>
    const int SIRINA_OKVIRA = 6;

    /// <summary>
    /// Particle offsets from a tile's centre: 1 and 2 mirror each other at y = 26, 3 and 4 mirror
    /// at y = -28, and 5 sits slightly left and below.
    /// </summary>
    const float OFFSET_X_PARTICLE_1 = -18f; const float OFFSET_Y_PARTICLE_1 = 26f;
    const float OFFSET_X_PARTICLE_2 = 18f; const float OFFSET_Y_PARTICLE_2 = 26f;
    const float OFFSET_X_PARTICLE_3 = -24f; const float OFFSET_Y_PARTICLE_3 = -28f;
    const float OFFSET_X_PARTICLE_4 = 24f; const float OFFSET_Y_PARTICLE_4 = -28f;
    const float OFFSET_X_PARTICLE_5 = -10f; const float OFFSET_Y_PARTICLE_5 = -5f;
    /// <summary>
    /// -800 lies 224 units below the bottom edge of the 1152-high space (-576).
    /// </summary>
    const float PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y = -800f;
    /// <summary>
    /// Speed and gravity are in units per second and units per second squared of the reference
    /// space.
    /// </summary>
    const float BRZINA_PARTICLES = 600f;
    const float GRAVITACIJA_PARTICLES = 1000f;

    const float UBRZANJE_VREMENA = 2;

    /// <summary>
    /// Two probabilities; the second (0.01) is half the first (0.02).
    /// </summary>
    const float VEROVATNOCA_POWER_2 = 0.02f;
    const float VEROVATNOCA_POWER_4 = 0.01f;

    const float BRZINA_SPUSTANJA_ELEMENATA = 800f;
    //const parametri

    //animiranje pronalazenja mogucih poteza :
    bool animiranjeMogucegPotezaUToku;

    //const parametri
    const float UKUPNO_VREME_ANIMIRANJA_MOGUCEG_POTEZA = 2f;

    /// <summary>
    /// Angle in degrees, with the acceleration below as a separate integer factor.
    /// </summary>
    const int UGAO_POMERAJA_MOGUCEG_POTEZA = 10;
    const int UBRZANJE_ANIMIRANJA_MOGUCEG_POTEZA = 70;
    //const parametri

    int ukupanBrojMogucihPoteza;
    /// <summary>
    /// Index and count of elements currently animated, kept apart from indexAktivnogElementa and
    /// ukupanBrojVezanihElemenata further down.
    /// </summary>
    int indexElementaKojeAnimiramo;
    int ukupanBrojVezanihElemenataKojeAnimiramo;

    /// <summary>
    /// Two separate accumulators, one for the 2 s total and one for the angle oscillation.
    /// </summary>
    float ukupnoVremeAnimiranjaMogucegPoteza;
    float ukupnoVremeAnimiranjaMogucegPotezaZaUgao;
    float ugao;
    /// <summary>
    /// Integer direction of the angle change, stored apart from the angle itself.
    /// </summary>
    int pravacUgla;
    //animiranje pronalazenja mogucih poteza :

    //animirano iscezavanje elemenata :

    //const parametri
    const float UKUPNO_VREME_ISCEZAVANJA_ELEMENATA = 0.75f;
    //const parametri
    float timeOfAnimationIscezavanjaElemenata;
    //animirano iscezavanje elemenata :

    //animacija pomeranja elemenata :

    //const parametri
    const float MIN_SIZE_POWER_ELEMENATA = 0.9f;
    /// <summary>
    /// Min and max equal 1 minus and plus the 0.1 amplitude below, so a pulse of 1 + 0.1 * sin
    /// stays inside [0.9, 1.1].
    /// </summary>
    const float MAX_SIZE_POWER_ELEMENATA = 1.1f;
    const float AMPLITUDA_POWER_ELEMENATA = 0.1f;
    const float BRZINA_PULSIRANJA_POWER_ELEMENATA = 10f;

    /// <summary>
    /// Speed in units per second, faster than the 800 used for lowering elements.
    /// </summary>
    const float BRZINA_KRETANJA_POWER_ELEMENATA = 1000f;

    /// <summary>
    /// The four power-particle offsets point left, up, right and down at distance 20; particles 1
    /// and 3 move along x, 2 and 4 along y, which matches the column and row fields below.
    /// </summary>
    const float OFFSET_X_POWER_PARTICLE1 = -20f;
    const float OFFSET_Y_POWER_PARTICLE1 = 0f;

    const float OFFSET_X_POWER_PARTICLE2 = 0f;
    const float OFFSET_Y_POWER_PARTICLE2 = 20f;

    const float OFFSET_X_POWER_PARTICLE3 = 20f;
    const float OFFSET_Y_POWER_PARTICLE3 = 0f;

    const float OFFSET_X_POWER_PARTICLE4 = 0f;
    const float OFFSET_Y_POWER_PARTICLE4 = -20f;
    //const parametri

    //promenljive za animaciju power elementa :

    int powerParticlePocetnaKolona;
    /// <summary>
    /// Starting column and row of the power-particle effect.
    /// </summary>
    int powerParticlePocetniRed;

    /// <summary>
    /// The column reached by particles 1 and 3 and the row reached by particles 2 and 4, matching
    /// their horizontal and vertical offsets.
    /// </summary>
    int powerParticle1StigaoDoKolone;
    int powerParticle2StigaoDoReda;
    int powerParticle3StigaoDoKolone;
    int powerParticle4StigaoDoReda;

    //tipa rotirajuce tackice power_elementa :
    public GameObject mustraPowerElementiParticle;
    //promenljive za animaciju power elementa :
    //animacija pomeranja elemenata :

    int indexAktivnogElementa;
    /// <summary>
    /// Count of elements linked to the active element at indexAktivnogElementa.
    /// </summary>
    int ukupanBrojVezanihElemenata;

    float timeOfAnimationPomeranjaElemenata;

    //animacija klik u prazno :

    //const parametri
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

    /// <summary>
    /// Both the start size and the start alpha of the empty-click effect are zero.
    /// </summary>
    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
    //const parametri

    float klikUPraznoKoordinataX;
    /// <summary>
    /// Position of the empty-click effect, kept with its timer and its in-progress flag.
    /// </summary>
    float klikUPraznoKoordinataY;

    float timeOfAnimationKlikUPrazno;

    bool animacijaUTokuKlikUPrazno;
    //animacija klik u prazno :

    //animacija skora :

    //const parametri
    const int SCORE_VELICINA_FONTA = 40;
    const int TIME_VELICINA_FONTA = 40;

    /// <summary>
    /// Horizontal offset of the score text, larger than the 115 used for time; both have a vertical
    /// offset of 53.
    /// </summary>
    const int SCORE_TEXT_POMERAJ_X = 190;

    const int SCORE_TEXT_POMERAJ_Y = 53;

    //const parametri

    //animacija skora :

    //animacija prikazivanja poena :

    //const parametri
    const int TIME_TEXT_POMERAJ_X = 115;
    const int TIME_TEXT_POMERAJ_Y = 53;

    //score const parametri
    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f; //ovo za onu animaciju u okviru prikaza poena

    /// <summary>
    /// The point display lasts 1 s and moves 120 units in total.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_POEN = 1f; //1 sekunda

    const float UKUPAN_POMERAJ_POENA = 120f;

    //const parametri

    bool animiranjePoena;
    /// <summary>
    /// Separate from animiranjePoena: this flag covers the 0.5 s score animation inside the point
    /// display.
    /// </summary>
    bool animiranjeScore; //ovo za onu animaciju u okviru prikaza poena

    float timeOfAnimationScore;

    /// <summary>
    /// Inspector-assigned object for the floating point display.
    /// </summary>
    public GameObject mustraPrikazPoena;

    //animacija prikazivanja poena :

    //animacija textLeaveCurrentLevel :

    //const parametri
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The leave-level dialog is centred; Yes and No mirror each other at x = -210 and 210 on y =
    /// -160.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210f;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;

    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210f;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

    /// <summary>
    /// Title and two text rows stack at y = 150, 30 and -30.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    //const parametri

    float timeOfAnimationLeaveCurrentLevel;

    //animacija textLeaveCurrentLevel :

    //animacija textTimesUp :

    //const parametri
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The times-up panel is centred, with title, rows and button going down at y = 180, 60, -20
    /// and -170.
    /// </summary>
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;

    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -170f;

    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 180f;

    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 60f;

    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = -20f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    //const parametri

    float timeOfAnimationTimesUp;

    //animacija textTimesUp :

    //animacija textLevelFinished :

    //const parametri
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
    /// <summary>
    /// Continue sits 190 below centre and the title 200 above it.
    /// </summary>
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190f;

    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 200f;

    /// <summary>
    /// The only row here offset left, at -160, while the level-completed labels sit at x = -200 and
    /// 200 on the same y = 115.
    /// </summary>
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -160f;
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 115f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    //const parametri

    float timeOfAnimationLevelFinished;

    //animacija textLevelFinished :

    //animacija watchOut :
    //const parametri
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 657f;
    /// <summary>
    /// The watch-out panel and all its texts share x = 657, offset right of centre.
    /// </summary>
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;

    const float WATCH_OUT_OK_KOORDINATA_X = 657f;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140f;

    /// <summary>
    /// The arrow shares x = 889 with the time display and sits 124 units below it (544 - 420).
    /// </summary>
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 889f;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
    /// <summary>
    /// Arrow oscillation speed and its 20-unit amplitude.
    /// </summary>
    const float WATCH_OUT_BRZINA_STRELICE = 10f;
    const float AMPLITUDA_STRELICE = 20f;

    const float WATCH_OUT_NASLOV_KOORDINATA_X = 657f;
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;

    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 657f;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 140f;

    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 657f;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 60f;

    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 657f;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 0f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
    //const parametri
    float trenutnaPozicijaXWatchOutStrelica;
    /// <summary>
    /// Current arrow position and its own timer, separate from the panel animation timer.
    /// </summary>
    float trenutnaPozicijaYWatchOutStrelica;
    float timeOfAnimationStrelica;
    float timeOfAnimationWatchOut;
    //animacija watchOut :

    //watch out implement :
    public bool watchOutJeAktiviran;
    //watch out implement :

    //animacija relaxedMode :
    //const parametri
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 507f;
    /// <summary>
    /// The relaxed-mode panel's column is at x = 507; the toggle sits 240 to its left (267) and the
    /// fifth row 50 to its right (557).
    /// </summary>
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;

    const float RELAXED_MODE_OK_KOORDINATA_X = 507f;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -200f;

    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 267f;
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 507f;
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;

    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 507f;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;

    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 507f;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;

    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 507f;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;

    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 507f;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;

    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 557f;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    //const parametri

    float timeOfAnimationRelaxedMode;
    //animacija relaxedMode :

    //animacija skip :
    //const parametri
    const float SKIP_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The skip panel is centred; Skip and Resume sit at y = -100 and -220.
    /// </summary>
    const float SKIP_POZADINA_KOORDINATA_Y = 0f;

    const float SKIP_SKIP_KOORDINATA_X = 0f;
    const float SKIP_SKIP_KOORDINATA_Y = -100f;

    const float SKIP_RESUME_KOORDINATA_X = 0f;
    const float SKIP_RESUME_KOORDINATA_Y = -220f;

    const float SKIP_MENI_NASLOV_KOORDINATA_X = 0f;
    const float SKIP_MENI_NASLOV_KOORDINATA_Y = 220f;

    const float SKIP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float SKIP_MENI_PRVI_RED_KOORDINATA_Y = 130f;

    const float SKIP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float SKIP_MENI_DRUGI_RED_KOORDINATA_Y = 70f;

    const float SKIP_MENI_TRECI_RED_KOORDINATA_X = 0f;
    const float SKIP_MENI_TRECI_RED_KOORDINATA_Y = 10f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = 0.25f;
    //const parametri
    float timeOfAnimationSkip;
    //animacija skip :

    //animacija prelaza sa zvezdice 1, pa to prati animiranje poena :
    //const parametri
    const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = 0f;
    /// <summary>
    /// Star 1 is centred, 20 units below the middle.
    /// </summary>
    const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = -20f;

    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 200f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 115f;

    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200f;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 115f;

    //promenljive za animiranje zvezdice :
    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;

    /// <summary>
    /// 1.5 s / 0.1 s = 15, so fifteen release spacings fit inside one star's animation time.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    //promenljive za animiranje zvezdice :

    //promenljive za animiranje prikaza poena :
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    /// <summary>
    /// 4000 is ten times the 400 of the time counterpart below; BROJ_POENA_ZA_JEDNU_SEKUNDU is only
    /// 1.
    /// </summary>
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
    //promenljive za animiranje prikaza poena :
    //const parametri

    const float UVECANJE_ZVEZDICE123 = 1.1f;
    /// <summary>
    /// Scale 1.1, alpha floor 0.5 and 0.5 s duration for the large stars.
    /// </summary>
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    /// <summary>
    /// Set-state flag and in-progress flag for star 1, paired with its timer below.
    /// </summary>
    bool postavljenaZvezdica1;


    bool animiranjeZvezdice1UToku;

    float timeOfAnimationZvezdica1;

    //promenljive za animiranje prikaza poena :
    int brojPoenaIgracaLevelCompleted;
    /// <summary>
    /// Level-completed points split by source, timed mode and relaxed mode, plus a total
    /// transferred so far.
    /// </summary>
    int brojPoenaIgracaLevelCompletedIzTimedMode;
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    int ukupanPrebaceniBrojPoena;

    /// <summary>
    /// Values shown in the score and time displays while points are transferred, separate from the
    /// player values.
    /// </summary>
    int brojPoenaKojiSePrikazujuUScore;
    int vremeKojeSePrikazujeUTime;

    int brojPoenaIgracaIzScore;
    int brojPoenaIgracaIzTime;

    /// <summary>
    /// Minimum elapsed time of 0.01 s between transfer steps; the accumulator below sums the time
    /// since the last one.
    /// </summary>
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;


    float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;


    /// <summary>
    /// Index of the last star released from score and from time.
    /// </summary>
    int indexPoslednjeIspusteneZvezdiceScore;
    int indexPoslednjeIspusteneZvezdiceTime;

    bool animiranjeUTokuIzScore;
    bool animiranjeUTokuIzTime;
    /// <summary>
    /// Flags for animation running from score, from time, and for waiting on the point display.
    /// </summary>
    bool cekamoPrikazPoena;

    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
    //promenljive za animiranje prikaza poena :
    //animacija prelaza sa zvezdice 1, pa to prati animiranje poena :

    //promenljive za animiranje prikaza poena :
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

    /// <summary>
    /// The score-star start equals the score display position (-889, 544).
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -889f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;


    /// <summary>
    /// Caps of 300 stars from score and 1000 from time.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    /// <summary>
    /// The time-star start equals the time display position (889, 544).
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 889f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

    /// <summary>
    /// Upper bound of 20000 for the wait counter below.
    /// </summary>
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    int indexZaCekanje;
    //promenljive za animiranje prikaza poena :


    //od ranije :

    public GameObject mustraPozadina;
    /// <summary>
    /// Inspector-assigned references; arrays marked 0-normal, 1-press hold two states of one
    /// button.
    /// </summary>
    public GameObject[] mustraDestinacija;
    public GameObject mustraDrvenaPodloga;
    public GameObject[] mustraMiniGameElementi;
    public GameObject[] mustraMiniGameParticlesDrvenePodloge;
    public GameObject mustraMiniGameOkvirLevoDesno;
    public GameObject mustraMiniGameOkvirGoreDole;
    public GameObject[] mustraBackToMainMenu; //0-normal, 1-press
    public GameObject mustraScore;
    public GameObject mustraTime;
    public GameObject[] mustraSkip; //0-normal, 1-press
    public GameObject mustraKlikUPrazno;
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes; //0-normal, 1-press
    public GameObject[] mustraLeaveCurrentLevelNo; //0-normal, 1-press
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain; //0-normal, 1-press
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue; //0-normal, 1-press
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK; //0-normal, 1-press
    public GameObject mustraWatchOutStrelica;
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK; //0-normal, 1-press
    public GameObject mustraSkipPozadina;
    public GameObject[] mustraSkipSkip; //0-normal, 1-press
    public GameObject[] mustraSkipResume; //0-normal, 1-press

    public GameObject mustraZvezdicaVelika;
    public GameObject mustraZvezdicaVelikaGhost;
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    /// <summary>
    /// Private references with names matching the public fields above, null until code assigns
    /// them.
    /// </summary>
    GameObject pozadina;
    GameObject destinacija;
    //rest of the game strings
    GameObject backToMainMenu;
    GameObject score;
    GameObject time;
    GameObject skip;
    GameObject klikUPrazno;
    GameObject leaveCurrentLevelPozadina;
    GameObject leaveCurrentLevelYes;
    GameObject leaveCurrentLevelNo;
    GameObject timesUpPozadina;
    GameObject timesUpTryAgain;
    GameObject levelFinishedPozadina;
    GameObject levelFinishedContinue;
    GameObject watchOutPozadina;
    GameObject watchOutOK;
    GameObject watchOutStrelica;
    GameObject relaxedModePozadina;
    GameObject relaxedModeOK;
    GameObject skipPozadina;
    GameObject skipSkip;
    GameObject skipResume;
    //rest of the game strings

    //level timed/relaxed mode :
    public GameObject slikaZaLevelTimedRelaxedMode;
    /// <summary>
    /// Toggle and script reference for the timed or relaxed mode choice, set in the inspector.
    /// </summary>
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
    //level timed/relaxed mode :

    GameObject zvezdica1Velika;
    /// <summary>
    /// Private references for star 1 and its ghost, matching mustraZvezdicaVelika and
    /// mustraZvezdicaVelikaGhost.
    /// </summary>
    GameObject zvezdica1VelikaGhost;

    //u game playu :
    //level objasnjenje prvi nivo :
    //const parametri
    const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The first-level explanation panel is centred; picture, title, rows and OK run from y = 290
    /// down to -270.
    /// </summary>
    const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = 0f;

    const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y = 170f;

    const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -270f;

    const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = 290f;

    const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = 50f;

    const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = -10f;

    const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y = -90f;

    const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y = -150f;

    /// <summary>
    /// These are plain fields, not constants, so they start at 0 and can change at run time despite
    /// the constant-style names.
    /// </summary>
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_X;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_Y;

    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_X;

    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_NASLOV_KOORDINATA_X;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_PRVI_RED_KOORDINATA_X;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_DRUGI_RED_KOORDINATA_X;

    //-----------------
    //wrong click log :

    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The wrong-click panel is centred, with rows at y = 160, 80, 20 and -40 and OK at -140.
    /// </summary>
    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_POZADINA_KOORDINATA_Y = 0f;

    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_OK_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_OK_KOORDINATA_Y = -140f;

    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_NASLOV_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_NASLOV_KOORDINATA_Y = 160f;

    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_PRVI_RED_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_PRVI_RED_KOORDINATA_Y = 80f;

    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_DRUGI_RED_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_DRUGI_RED_KOORDINATA_Y = 20f;

    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_TRECI_RED_KOORDINATA_X = 0f;
    const float OBJASNJENJE_PRVI_NIVO_WRONG_CLICK_TRECI_RED_KOORDINATA_Y = -40f;
    //wrong click log :
    //-----------------

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;
    //const parametri
    float timeOfAnimationObjasnjenjePrviNivo;
    //level objasnjenje prvi nivo :

    //level objasnjenje prvi nivo :
    public GameObject mustraObjasnjenjePrviNivoPozadina;
    /// <summary>
    /// Three panel variants (base, power element, wrong click), each with its own OK array and
    /// private reference.
    /// </summary>
    public GameObject mustraObjasnjenjePrviNivoPozadinaPowerElement;
    public GameObject mustraObjasnjenjePrviNivoPozadinaWrongClick;

    public GameObject mustraObjasnjenjePrviNivoSlicica;
    public GameObject mustraObjasnjenjePrviNivoPowerElementSlicica1;
    public GameObject mustraObjasnjenjePrviNivoPowerElementSlicica2;


    public GameObject[] mustraObjasnjenjePrviNivoOK; //0-normal, 1-press
    public GameObject[] mustraObjasnjenjePrviNivoOKPowerElement;
    public GameObject[] mustraObjasnjenjePrviNivoOKWrongClick;

    /// <summary>
    /// Private references matching the public explanation fields above, null until assigned.
    /// </summary>
    GameObject objasnjenjePrviNivoPozadina;
    GameObject objasnjenjePrviNivoPozadinaPowerElement;
    GameObject objasnjenjePrviNivoPozadinaWrongClick;

    GameObject objasnjenjePrviNivoSlicica;
    GameObject objasnjenjePrviNivoPowerElementSlicica1;
    GameObject objasnjenjePrviNivoPowerElementSlicica2;

    GameObject objasnjenjePrviNivoOK;
    GameObject objasnjenjePrviNivoOKPowerElement;
    GameObject objasnjenjePrviNivoOKWrongClick;
    //level objasnjenje prvi nivo :
    //u game playu :
}
