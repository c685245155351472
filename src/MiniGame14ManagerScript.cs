/*
 * Runs one mini-game scene as a per-frame state machine. Awake wires up the sibling AdjustScreen
 * and MiniGame14 components, and InitGame prepares the level. From then on, Update does one step
 * of the case selected by stanjeIgreGameManager, or waits until a MiniGame14 fade call returns
 * true. On the first Update the level number, player index, watch-out threshold and dialog strings
 * are read from GameManager's static fields; three exit paths write the player fields back after
 * requesting scene 1. The skip, watch-out, relaxed-mode, times-up, leave-level and level-finished
 * dialogs each go through activation, fade in, wait for a click, then fade out.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

/// <summary>
/// MiniGame14ManagerScript klasa za upravljanje MiniGame14 scenom i objektima MiniGame14 minigre.
/// </summary>
public class MiniGame14ManagerScript : MonoBehaviour
{
    /// <summary>
    /// Each of these six arrays holds MAX_BROJ_REDOVA_MENIJA (10) entries. Their entries stay null
    /// until the first Update runs UzmiPodatkeIzGameManager, which copies them from GameManager one
    /// element at a time. Each array is then handed whole to the matching Aktiviraj* call on
    /// MiniGame14 when its dialog opens.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUpMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOutMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaSkip = new string[MAX_BROJ_REDOVA_MENIJA];

    /// <summary>
    /// datapath - putanja do Data direktorijuma
    /// docpath - putanja do Documents direktorijuma
    /// Ove putanje nemoj postaviti u Awake() fji, jer dok se postavljaju na Android uredjajima, fja zna da blokira nit.
    /// </summary>
    public static string datapath;
    public static string docpath;

    /// <summary>
    /// Assigned in Awake to the first manager that wakes, and never cleared in this script.
    /// </summary>
    public static MiniGame14ManagerScript instance = null;

    /// <summary>
    /// instance klase AdjustScreen.
    /// </summary>
    public AdjustScreen adjustScreenScript;

    /// <summary>
    /// instance klase MiniGame14.
    /// </summary>
    public MiniGame14 miniGame14Script;

    /// <summary>
    /// Prikaz debug output unutar na ekranu.
    /// </summary>
    public Text dbgText;

    /// <summary>
    /// Ovo su klipovi za zvukove.
    /// </summary>
    public AudioClip backgroundMusicLevel, fxMenuPressedButton, fxNadjenPredmet, fxZoomInZoomOut, fxSubLevelCompleted;

    /// <summary>
    /// The arrays above can use this constant before its declaration because a const is resolved at
    /// compile time. Raising it also raises the number of strings copied from GameManager, so
    /// GameManager's arrays must have at least this many entries.
    /// </summary>
    private const int MAX_BROJ_REDOVA_MENIJA = 10;
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = 60;
    private const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;
    private const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;
    private const int FONT_SIZE_POD_MENI_PLAYERS = 90;
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = 60;
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = 60;
    private const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 48;
    private const int FONT_SIZE_POD_MENI_CREDITS_TEXT = 48;
    private const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;
    private const int FONT_SIZE_POD_MENI_EXIT_TEXT = 60;
    private const int FONT_SIZE_MAPA_NASLOV = 72;
    private const int FONT_SIZE_MAPA_TEXT = 48;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;
    private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    private const int FONT_SIZE_TIMES_UP_TEXT = 48;
    private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;
    private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    private const int FONT_SIZE_WATCH_OUT_TEXT = 48;
    private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;

    /// <summary>
    /// The float casts force float division: 204 / 255 in integer arithmetic would give 0, but here
    /// it gives 0.8. With green and blue at 0 and alpha at 1, the title colour is a dark red.
    /// </summary>
    public const float MENI_NASLOV_RED = (float)204 / (float)255;       //Crvena komponenta boje natpisa na nekom levelu miniigre.
    public const float MENI_NASLOV_GREEN = (float)0 / (float)255;       //Zelena komponenta boje natpisa na nekom levelu miniigre.
    public const float MENI_NASLOV_BLUE = (float)0 / (float)255;        //Plava komponenta boje natpisa na nekom levelu miniigre.
    public const float MENI_NASLOV_ALPHA = 1f;                          //alpha

    /// <summary>
    /// Each component is 255 / 255 = 1, so dialog body text is opaque white.
    /// </summary>
    public const float MENI_TEXT_RED = (float)255 / (float)255;         //Crvena komponenta boje teksta na nekom levelu miniigre.
    public const float MENI_TEXT_GREEN = (float)255 / (float)255;       //Zelena komponenta boje teksta na nekom levelu miniigre.
    public const float MENI_TEXT_BLUE = (float)255 / (float)255;        //Plava komponenta boje teksta na nekom levelu miniigre.
    public const float MENI_TEXT_ALPHA = 1f;                            //alpha

    /// <summary>
    /// Both colours are passed to every dialog fade-in and fade-out call below, so the dialogs
    /// share one title colour and one text colour.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);        //Natpis na nekom levelu miniigre.
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);                  //Tekst u meniju

    /// <summary>
    /// Copied in from GameManager.cheatOn and written back unchanged; this script only reads or
    /// forwards it.
    /// </summary>
    public bool cheatOn;
    public int cheatOnSwitch;

    /// <summary>
    /// Index aktivnog igraca (0 ili 1).
    /// </summary>
    public int indexAktivnogIgraca;

    //Podaci igraca koji trenutno igra.
    public int currentPlayerNextLevelToPlayFromMap;
    /// <summary>
    /// currentPlayerStanjeIgre and currentPlayerTalk are set only on the leave-level exit path.
    /// VratiPodatkeUGameManager copies neither of them back.
    /// </summary>
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// The value 41 holds only until the first Update, because UzmiPodatkeIzGameManager replaces it
    /// with GameManager's value. The POCETNA state compares the remaining time with it in both
    /// directions.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41; //Da bismo otkljucali mogucu greskicu da igrac u GameManageru menja vreme za aktiviranje WATCH OUT. To je neophodno da drugi level ne bi krenuo da se igra po pravilima igranja za prvi level. Ako bi se lagano okretao satom, mogao bi da otkljuca drugi level tako sporo da taj level dobije pravila igranja od prethodnog neotkljucanog levela.
    /// <summary>
    /// Read from GameManager on entry and passed to LevelAktiviraj. The finish and skip paths set
    /// it to false before writing it back.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    /// <summary>
    /// Da li smo presli u fullscreen mod!
    /// </summary>
    public bool fullscreen;

    /// <summary>
    /// The derived count is 60 - 45 = 15. Changing either of the first two constants changes it.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 60;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 45;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = UKUPAN_BROJ_PREDMETA_NIVOA - UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;
    private const int UKUPAN_BROJ_NIVOA = 120;

    private const float SIRINA_SKRIVENE_POZADINE = 1024;
    private const float VISINA_SKRIVENE_POZADINE = 768;
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

    //Stanja ovog menadzera.
    private const int STANJE_AKTIVACIJA_SKRIPTI = 0;
    /// <summary>
    /// These numbers serve only as case labels of the single switch in Update. Each one must stay
    /// distinct, since duplicate case labels do not compile.
    /// </summary>
    private const int STANJE_ADJUST_NOVOOTVORENI_LEVEL_MINI_GAME = 128000;
    private const int STANJE_POCETNA_LEVEL_FADE_IN = 128001;
    private const int STANJE_POCETNA = 128010;
    private const int STANJE_SKIP_LEVEL_FADE_IN = 128200;
    private const int STANJE_SKIP_LEVEL_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION = 128201;
    private const int STANJE_SKIP_LEVEL_WHILE = 128210;
    private const int STANJE_SKIP_LEVEL_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION = 128211;
    private const int STANJE_CANCEL_SKIP_LEVEL_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION = 128221;
    private const int STANJE_LEVEL_FINISHED_FADE_IN = 128600;
    private const int STANJE_LEVEL_FINISHED_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION = 128601;
    private const int STANJE_LEVEL_FINISHED_POENI = 128602;
    private const int STANJE_LEVEL_FINISHED_CONTINUE_BUTTON_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION = 128603;
    private const int STANJE_LEVEL_FINISHED_CONTINUE_BUTTON_WHILE = 128610;
    private const int STANJE_LEVEL_FINISHED_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION = 128611;
    private const int STANJE_LEVEL_FINISHED_FADE_OUT_LOOP_2_CHECK_TIME_OF_ANIMATION = 128612;
    private const int STANJE_TIMES_UP_FADE_OUT = 128700;
    private const int STANJE_TIMES_UP_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION = 128701;
    private const int STANJE_TIMES_UP_WHILE = 128702;
    private const int STANJE_TIMES_UP_FADE_OUT_LOOP_2_CHECK_TIME_OF_ANIMATION = 128706;
    private const int STANJE_TIMES_UP_FADE_OUT_LOOP_3_CHECK_TIME_OF_ANIMATION = 128707;
    private const int STANJE_VRATI_IGRACA_NA_LEVEL = 128708;
    private const int STANJE_WATCH_OUT_FADE_OUT = 128800;
    private const int STANJE_WATCH_OUT_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION = 128801;
    private const int STANJE_WATCH_OUT_WHILE = 128810;
    private const int STANJE_WATCH_OUT_FADE_OUT_2_LOOP_CHECK_TIME_OF_ANIMATION = 128811;
    private const int STANJE_RELAXED_MODE_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION = 128812;
    private const int STANJE_RELAXED_MODE_WHILE = 128820;
    private const int STANJE_RELAXED_MODE_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION = 128821;
    private const int STANJE_LEAVE_CURENT_LEVEL_FADE_IN = 128900;
    private const int STANJE_LEAVE_CURENT_LEVEL_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION = 128901;
    private const int STANJE_LEAVE_CURENT_LEVEL_WHILE = 128902;
    private const int STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_CHECK_TIME_OF_ANIMATION = 128950;
    private const int STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_CHECK_TIME_OF_ANIMATION_LOOP2 = 128951;
    private const int STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_AND_CANCEL_LEVEL_PLAYED_A_LOT_PROBLEM_CHECK_TIME_OF_ANIMATION = 128955;
    private const int STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_AND_CANCEL_LEVEL_PLAYED_A_LOT_PROBLEM_CHECK_TIME_OF_ANIMATION_LOOP2 = 128956;

    //Stanja koja se prosledjuju GameManageru i igracu.
    private const int STANJE_GAME_MANAGER_POSLE_LEVELA = 95005;
    /// <summary>
    /// The two GameManager values are written into the static GameManager.stanjeIgreGameManager as
    /// scene 1 is requested: 95005 after a finished or skipped level, 1 after leaving through the
    /// leave-level dialog. STANJE_IGRACA_MAPA is written only into this script's
    /// currentPlayerStanjeIgre.
    /// </summary>
    private const int STANJE_GAME_MANAGER_POSLE_IZLASKA = 1;
    private const int STANJE_IGRACA_MAPA = 2;

    /// <summary>
    /// This instance field drives Update's switch. It is separate from the static
    /// GameManager.stanjeIgreGameManager, which this script writes only when it leaves the scene.
    /// </summary>
    public int stanjeIgreGameManager = 1;

    /// <summary>
    /// Sirina ekrana proslog frejma.
    /// </summary>
    public int lastScreenWidth;

    /// <summary>
    /// Visina ekrana proslog frejma.
    /// </summary>
    public int lastScreenHeight;

    /// <summary>
    /// Counts frames since start or since the last detected window resize, because Update resets it
    /// to 0 on each resize.
    /// </summary>
    public int count = 0;                       //Broj frejmova.
    public int countGamePlay = 0;               //Ovu promenljivu koristi play dugme da bi krenulo igranje miniigara.

    /// <summary>
    /// To je debug promenljiva za svaki slucaj!
    /// </summary>
    public bool h1;

    /// <summary>
    /// levelPressedButtonDown - Dugme na kome je pritisnuto | levelPressedButtonDown.
    /// levelPressedButtonUp - Dugme na kome je otpusteno | levelPressedButtonUp.
    /// </summary>
    public int levelPressedButtonDown = -10;
    /// <summary>
    /// -10 stands for "no button". It matches the sentinel the POCETNA state uses for its local
    /// press and release ids.
    /// </summary>
    public int levelPressedButtonUp = -10;

    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    /// <summary>
    /// These two fields outlive a single frame because the press and the release arrive in
    /// different frames. The release frame compares the stored press id with the new release id.
    /// </summary>
    public int miniGamePressedButtonDown;
    public int miniGamePressedButtonUp;

    public int podMeniGPBackToMainMenuPressedButtonDown;
    public int podMeniGPBackToMainMenuPressedButtonUp;

    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;

    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;

    public int leaveCurrentLevelPressedButtonDown;
    public int leaveCurrentLevelPressedButtonUp;

    /// <summary>
    /// The dialog press/release pairs below use 0 as "no button", unlike the -10 used by the
    /// play-screen pair.
    /// </summary>
    public int watchOutPressedButtonDown;
    public int watchOutPressedButtonUp;

    public int relaxedModePressedButtonDown;
    public int relaxedModePressedButtonUp;

    public int timesUpPressedButtonDown;
    public int timesUpPressedButtonUp;

    public int levelFinishedPressedButtonDown;
    public int levelFinishedPressedButtonUp;

    public int skipPressedButtonDown;
    public int skipPressedButtonUp;

    /// <summary>
    /// These are the brightness levels passed to LevelFadeIn and LevelFadeOut. The level fades in
    /// from 0 to 1 on entry, dims from 1 to 0.3 behind the times-up and leave dialogs, and goes
    /// from 0.3 to 0 before scene 1 is loaded.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;
    private const float TOTALNO_ZATAMNJENJE = 0.0f;

    /// <summary>
    /// Pomocna promenljiva za pronalazenje objekata ispod miša!
    /// </summary>
    private RaycastHit2D[] hits;

    /// <summary>
    /// Ovu fju koristimo umesto Start() jer je Awake() uvek izvrsen pre Start() a ponekad je neophodno da se izvrsi inicijalizacija
    /// pre nego sto drugi objekti izvrse svoje |Start|.
    /// </summary>
    void Awake()
    {
        // A simple singleton: the first manager to wake becomes instance, and any later one
        // destroys its own GameObject.
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            // Unity carries out Destroy after the current frame's update, so the rest of Awake,
            // including InitGame, still runs for this object.
            Destroy(gameObject);
        }

        // InitGame, called below, immediately replaces this value with
        // STANJE_ADJUST_NOVOOTVORENI_LEVEL_MINI_GAME.
        stanjeIgreGameManager = STANJE_AKTIVACIJA_SKRIPTI;

        // Both components must sit on the same GameObject as this script. Otherwise GetComponent
        // returns null and the calls in InitGame fail.
        adjustScreenScript = GetComponent<AdjustScreen>();
        miniGame14Script = GetComponent<MiniGame14>();
        InitGame();
    }

    /// <summary>
    /// InitGame runs once from Awake. It prepares screen data and the level, then leaves the level
    /// deactivated, so nothing is shown until the first Update activates it with data read from
    /// GameManager.
    /// </summary>
    void InitGame()
    {
        // dbgText must be assigned in the inspector. From the first Update on, its text is
        // replaced every frame with the current state number.
        dbgText.text = " ";
        stanjeIgreGameManager = STANJE_ADJUST_NOVOOTVORENI_LEVEL_MINI_GAME;

        // SoundManager.instance must already exist when this Awake runs, because it is used here
        // without a check.
        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        adjustScreenScript.InicijalizujPodatke();
        // InitLevel comes before LevelDeaktiviraj. The level stays inactive until the ADJUST case
        // calls LevelAktiviraj.
        miniGame14Script.InitLevel();

        miniGame14Script.LevelDeaktiviraj();
    }

    /// <summary>
    /// Update() se svaki frejm si pokriva pa u zavisnosti od sirine i visine ekrana mozes da iscrtavas sta hoces!
    /// </summary>
    void Update()
    {
        // count grows every frame and goes back to 0 whenever AdjustScreen reports a new window
        // size.
        count++;
        fullscreen = Screen.fullScreen;

        // Size tracking is skipped in fullscreen. lastScreenWidth and lastScreenHeight therefore
        // keep the last windowed size.
        if (!fullscreen)
        {
            if (adjustScreenScript.UpdateData()) //Vraca true kada je promenjena sirina i visina ekrana.
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }
        // This shows the raw state number on screen each frame, for example 128010 while the level
        // is being played.
        dbgText.text = System.Convert.ToString(stanjeIgreGameManager);
        switch (stanjeIgreGameManager)
        {
            // This case runs for one frame each time the scene opens. It needs GameManager's
            // static fields already filled by the scene that loaded this one.
            case STANJE_ADJUST_NOVOOTVORENI_LEVEL_MINI_GAME:
                UzmiPodatkeIzGameManager();
                // The level number chosen on the map selects the level parameters. The continue
                // flag read just above then decides in LevelAktiviraj whether saved progress is
                // resumed.
                miniGame14Script.PostaviBrojLevelaIOstaleParametre(currentPlayerNextLevelToPlayFromMap);
                miniGame14Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);

                miniGame14Script.SetTimeOfAnimationFadeInToZero();                      //Mora se posle pozivanja fje InitLevel(), jer mini round menja postavlja na pocetne vrednosti za pocetak miniigre.
                miniGame14Script.LevelAktiviraj(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);     //Ova fja najpre deaktivira pojedine objekte na sceni, pa onda ponovo u zavisnosti od parametra (true ili false) inicijalizuje za rad pojedine objekte na sceni.
                // The level is darkened fully before the next state fades it from
                // TOTALNO_ZATAMNJENJE (0) up to MAX_OSVETLJENJE (1).
                miniGame14Script.LevelZatamni();
                stanjeIgreGameManager = STANJE_POCETNA_LEVEL_FADE_IN;
                break;
            // This state calls LevelFadeIn once per frame and stays here until the call returns
            // true.
            case STANJE_POCETNA_LEVEL_FADE_IN:
                /*
                 * Promena osvetljenja svaki frejm do konacne vrednosti MAX_OSVETLJENJE.
                 */
                if (miniGame14Script.LevelFadeIn(TOTALNO_ZATAMNJENJE, MAX_OSVETLJENJE))
                {
                    // The timer is reset once the fade ends, so the next fade that uses it starts
                    // from its beginning.
                    miniGame14Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = STANJE_POCETNA;
                }
                break;
            // This is the active play state. The timer runs, points and score animate, and the
            // skip and leave buttons are checked. Only this state calls SmanjujVreme, so the
            // countdown stops while any dialog is open.
            case STANJE_POCETNA:
                // The switch to the finished dialog waits until both the points and the score
                // animation flags are false, so the tally is not cut off. The rest of this case
                // still runs in the same frame.
                if (miniGame14Script.LevelCompleted() && miniGame14Script.animiranjePoena == false && miniGame14Script.animiranjeScore == false)
                {
                    //AZURIRANJE KOLIKO JE POENA POSTIGNUTO BOD PO BOD NA KRAJU LEVELA
                    stanjeIgreGameManager = STANJE_LEVEL_FINISHED_FADE_IN;
                }
                #region TIMER
                // SmanjujVreme is the only place that decreases the time. It is called once per
                // frame while in this state.
                miniGame14Script.SmanjujVreme();
                #endregion

                #region POENI
                miniGame14Script.AnimirajPoene();
                #endregion
                #region SCORE
                miniGame14Script.AnimirajScore();
                #endregion

                #region OKRUZIVANJE ONOGA STO TREBA DA SE PRONADJE
                miniGame14Script.NacrtajZaokruzivanje();
                #endregion

                #region TIMES UP - WATCH OUT - RELAXED
                // Time checks are skipped once the level is completed, so the times-up and
                // watch-out dialogs cannot open over a finished level.
                if (miniGame14Script.LevelCompleted() == false)
                {
                    // Times-up fires when currentPlayerPreostaloVreme reaches 0 or goes below it.
                    // If the watch-out condition below also holds in the same frame, its later
                    // assignment wins, and watch-out is shown first.
                    if (miniGame14Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = STANJE_TIMES_UP_FADE_OUT;
                    }
                    // With a threshold of 41, a remaining time of 40 opens watch-out once, because
                    // WATCH_OUT_FADE_OUT sets watchOutJeAktiviran to true. Watch-out never opens
                    // while currentPlayerTimedRelaxedMode is nonzero.
                    if (miniGame14Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && miniGame14Script.watchOutJeAktiviran == false && miniGame14Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = STANJE_WATCH_OUT_FADE_OUT;
                    }
                    // The strict > means that at exactly the threshold, 41, the flag is neither
                    // set nor cleared. Only a time above it, such as 42, allows watch-out to open
                    // again later.
                    if (miniGame14Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        miniGame14Script.watchOutJeAktiviran = false;
                    }
                }
                #endregion

                #region MINI_GAME_MENI_DUGMICI
                // A RaycastAll with a zero direction returns the colliders under the mouse point.
                // Hits are tried in order until MouseOver accepts one. If none is accepted,
                // MouseNotOver clears the hover state.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool misJeBioUKoridoru1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!misJeBioUKoridoru1 && hits[i].collider != null)
                    {
                        misJeBioUKoridoru1 = miniGame14Script.MouseOver(hits[i].collider.gameObject);
                    }
                }
                if (misJeBioUKoridoru1 == false)
                {
                    miniGame14Script.MouseNotOver();
                }
                // The locals start at -10, and podMeniFunkcija starts at -100. podMeniFunkcija can
                // therefore match 102 or 109 only when a release in this frame lands on the same
                // button as the stored press.
                int pressedLevel = -10;
                int releasedLevel = -10;
                int podMeniFunkcija = -100;

                // Pronadji na kom si dugmetu pritisnuo!
                if (Input.GetMouseButtonDown(0))
                {
                    // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    // Scanning stops once PritisnutoDugme returns an id other than -10 or
                    // AzurirajIznadKogElementaJePritisnutoDugme returns true.
                    // miniGamePressedButtonDown is overwritten on every hit tried, so it keeps the
                    // last id returned.
                    bool azuriraoJeDugmence1 = false;
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (azuriraoJeDugmence1 == false && pressedLevel == -10)
                        {
                            pressedLevel = miniGame14Script.PritisnutoDugme(hits[i].collider.gameObject);

                            // trebace nam radi kasnijeg azuriranja!
                            miniGamePressedButtonDown = pressedLevel;
                            azuriraoJeDugmence1 = miniGame14Script.AzurirajIznadKogElementaJePritisnutoDugme(i, hits[i].collider.gameObject);
                        }
                    }
                }

                // Trazim da je otpusteno dugme misa.
                if (Input.GetMouseButtonUp(0))
                {
                    // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    // The first hit with an id other than -10 decides the release. For example, a
                    // press on 102 and a release on 102 set podMeniFunkcija to 102. A press on 102
                    // and a release on 109 trigger nothing and leave the fields at 102 and 109
                    // until the next press.
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (releasedLevel == -10)
                        {
                            releasedLevel = miniGame14Script.PritisnutoDugme(hits[i].collider.gameObject);

                            // trebace nam radi kasnijeg azuriranja!
                            miniGamePressedButtonUp = releasedLevel;

                            if (miniGamePressedButtonDown == miniGamePressedButtonUp)
                            {
                                //Ovo je za pod meni.
                                podMeniFunkcija = miniGamePressedButtonUp;
                            }
                        }
                    }
                    // This call runs on every release, whether or not a button was hit.
                    miniGame14Script.AzurirajDaJeOtpustenoDugme();
                    // Ako nisi nista selectovao svindluj kao da nikada nisi nista ni pritisnuo!
                    if (releasedLevel == -10)
                    {
                        // A release over no button clears both stored ids, so a press that started
                        // on a button cannot be completed later.
                        miniGamePressedButtonUp = -10;
                        miniGamePressedButtonDown = -10;
                    }
                }

                // Trazim da je pritisnuto dugme misa (pri cemu pretpostavljam da se u ovom delu pritisnutost i dalje teze, da igrac iako pritisne na ekran taj pritisak se i dalje detektuje!
                if (Input.GetMouseButton(0))
                {
                    // While the button is held, every hit under the cursor is passed to
                    // PronadjiDrugiAktivniElement each frame, with its index in hits.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        miniGame14Script.PronadjiDrugiAktivniElement(i, hits[i].collider.gameObject);
                    }
                }

                //Prebaci u stanje za skip
                if (podMeniFunkcija == 102)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    miniGame14Script.MouseNotOver();

                    //Sledece dve linije su bitne da bi se u novom stanju obavila se jedna while petlja gde se ceka da se pusti dugme misa. Tada se proveravaju sledece dve promenljive za Pod meni Skip.
                    miniGamePressedButtonUp = -10;
                    // Button id 102 opens the skip dialog. Skip keeps the level at full brightness
                    // and uses its own animation timer, which is reset in the next state.
                    miniGamePressedButtonDown = -10;

                    stanjeIgreGameManager = STANJE_SKIP_LEVEL_FADE_IN;
                }
                //Prebaci u stanje za leave current level
                if (podMeniFunkcija == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    //Bitne promenljive da bi se pritisnulo dugme Leave current level.
                    miniGamePressedButtonUp = -10;
                    miniGamePressedButtonDown = -10;

                    stanjeIgreGameManager = STANJE_LEAVE_CURENT_LEVEL_FADE_IN;

                    // The level fade timer is reset before the next state calls LevelFadeOut from
                    // MAX_OSVETLJENJE down to 0.3.
                    miniGame14Script.SetTimeOfAnimationFadeInToZero();
                }
                #endregion
                break;
            
            #region SKIP
            // This setup runs for one frame: it resets the skip timer, darkens the panel and fills
            // it with stringoviZaSkip, then the next state polls the fade.
            case STANJE_SKIP_LEVEL_FADE_IN:
                miniGame14Script.SetTimeOfAnimationSkipToZero();
                miniGame14Script.ZatamniSkip();
                // Every dialog here gets FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV (60) for its title
                // and a text size taken from its own group of constants.
                miniGame14Script.AktivirajSkip(stringoviZaSkip, FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                stanjeIgreGameManager = STANJE_SKIP_LEVEL_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION;
                break;
            case STANJE_SKIP_LEVEL_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeInSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = STANJE_SKIP_LEVEL_WHILE;
                }
                break;
            // The skip dialog uses the same press-then-release matching as the play screen, with 0
            // meaning no button. Id 1 confirms the skip and id 2 cancels it.
            case STANJE_SKIP_LEVEL_WHILE:
                #region MINI_GAME_SKIP_POD_MENI_BUTTONS
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool misJeBioUKoridoru2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!misJeBioUKoridoru2 && hits[i].collider != null)
                    {
                        misJeBioUKoridoru2 = miniGame14Script.MouseOverSkip(hits[i].collider.gameObject);
                    }
                }
                if (misJeBioUKoridoru2 == false)
                {
                    miniGame14Script.MouseNotOverSkip();
                }
                int pressedLevel1 = 0;
                int releasedLevel1 = 0;
                int podMeniFunkcija1 = 0;

                // Pronadji na kom si dugmetu pritisnuo!
                if (Input.GetMouseButtonDown(0))
                {
                    // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    // Only the first hit that returns a nonzero id is kept. skipPressedButtonDown
                    // is updated on every hit tried until then.
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedLevel1 == 0)
                        {
                            pressedLevel1 = miniGame14Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);

                            // trebace nam radi kasnijeg azuriranja!
                            skipPressedButtonDown = pressedLevel1;
                        }
                    }
                }

                // Trazim da je otpusteno dugme misa.
                if (Input.GetMouseButtonUp(0))
                {
                    // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (releasedLevel1 == 0)
                        {
                            releasedLevel1 = miniGame14Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);

                            // trebace nam radi kasnijeg azuriranja!
                            skipPressedButtonUp = releasedLevel1;

                            // A press on 1 and a release on 2 match nothing, so neither branch
                            // below runs.
                            if (skipPressedButtonDown == skipPressedButtonUp)
                            {
                                //Ovo je za pod meni.
                                podMeniFunkcija1 = skipPressedButtonUp;
                            }
                        }
                    }
                    // Ako nisi nista selectovao svindluj kao da nikada nisi nista ni pritisnuo!
                    if (releasedLevel1 == 0)
                    {
                        // A release over no button clears the stored press.
                        skipPressedButtonUp = 0;
                        skipPressedButtonDown = 0;
                    }
                }

                //Release skip
                if (podMeniFunkcija1 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    skipPressedButtonUp = 0;
                    skipPressedButtonDown = 0;

                    // The skip timer is reset before the fade-out, so the fade-out starts from
                    // zero.
                    miniGame14Script.SetTimeOfAnimationSkipToZero();
                    stanjeIgreGameManager = STANJE_SKIP_LEVEL_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION;
                }
                //Cancel skip
                if (podMeniFunkcija1 == 2)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    skipPressedButtonUp = 0;
                    skipPressedButtonDown = 0;

                    miniGame14Script.SetTimeOfAnimationSkipToZero();
                    stanjeIgreGameManager = STANJE_CANCEL_SKIP_LEVEL_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION;
                }
                #endregion
                break;
            // When the panel has faded out, the level is torn down, the skip is recorded in the
            // active player's file, and scene 1 is requested. GameManager then receives state
            // 95005 and the player data.
            case STANJE_SKIP_LEVEL_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    miniGame14Script.MouseNotOver();
                    miniGame14Script.LevelDeaktiviraj();

                    miniGame14Script.SetNaInicijalnoParametreVelikihZvezdica();

                    miniGame14Script.UpdateFileOAktivnomIgracuSkip(indexAktivnogIgraca);
                    
                    // LoadScene does not switch scenes immediately. The assignments below still
                    // run in this frame, so GameManager holds the new values by the time scene 1
                    // starts.
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = STANJE_GAME_MANAGER_POSLE_LEVELA;
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;

                    VratiPodatkeUGameManager();
                }
                break;
            // Cancel goes straight back to POCETNA. The level was never dimmed on the skip path,
            // so no level fade-in is needed.
            case STANJE_CANCEL_SKIP_LEVEL_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    miniGame14Script.DeaktivirajSkip();
                    stanjeIgreGameManager = STANJE_POCETNA;
                }
                break;
            #endregion
            #region WATCH_OUT
            // This setup runs for one frame. Both the panel timer and the arrow timer are reset,
            // because the wait state animates the arrow every frame.
            case STANJE_WATCH_OUT_FADE_OUT:
                miniGame14Script.SetTimeOfAnimationWatchOutToZero();
                miniGame14Script.SetTimeOfAnimationStrelicaToZero();
                miniGame14Script.ZatamniWatchOut();
                miniGame14Script.AktivirajWatchOut(stringoviZaWatchOutMiniGames, FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                miniGame14Script.watchOutJeAktiviran = true;                                                                                                                    //Proverava se i postavlja u GameManageru da bismo sprecili vise paljena WATCH OUT - a u roku kada je on aktivan
                stanjeIgreGameManager = STANJE_WATCH_OUT_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION;
                break;
            case STANJE_WATCH_OUT_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = STANJE_WATCH_OUT_WHILE;
                }
                break;
            // Only id 1 is handled here. It closes watch-out, and the panel then fades out.
            case STANJE_WATCH_OUT_WHILE:
                {
                    miniGame14Script.AnimirajStrelicuWatchOut();
                    #region MINI_GAME_SKIP_POD_MENI_BUTTONS
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    // Hover uses the same first-accepting-hit rule as the play screen, through the
                    // watch-out versions of MouseOver and MouseNotOver.
                    bool misJeBioUKoridoru3 = false;
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (!misJeBioUKoridoru3 && hits[i].collider != null)
                        {
                            misJeBioUKoridoru3 = miniGame14Script.MouseOverWatchOut(hits[i].collider.gameObject);
                        }
                    }
                    if (misJeBioUKoridoru3 == false)
                    {
                        miniGame14Script.MouseNotOverWatchOut();
                    }
                    int pressedLevel2 = 0;
                    int releasedLevel2 = 0;
                    int podMeniFunkcija2 = 0;

                    // Pronadji na kom si dugmetu pritisnuo!
                    if (Input.GetMouseButtonDown(0))
                    {
                        // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (pressedLevel2 == 0)
                            {
                                pressedLevel2 = miniGame14Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);

                                // trebace nam radi kasnijeg azuriranja!
                                watchOutPressedButtonDown = pressedLevel2;
                            }
                        }
                    }

                    // Trazim da je otpusteno dugme misa.
                    if (Input.GetMouseButtonUp(0))
                    {
                        // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (releasedLevel2 == 0)
                            {
                                releasedLevel2 = miniGame14Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);

                                // trebace nam radi kasnijeg azuriranja!
                                watchOutPressedButtonUp = releasedLevel2;

                                if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                                {
                                    //Ovo je za pod meni.
                                    podMeniFunkcija2 = watchOutPressedButtonUp;
                                }
                            }
                        }
                        // Ako nisi nista selectovao svindluj kao da nikada nisi nista ni pritisnuo!
                        if (releasedLevel2 == 0)
                        {
                            watchOutPressedButtonUp = 0;
                            watchOutPressedButtonDown = 0;
                        }
                    }

                    //Release watch out
                    if (podMeniFunkcija2 == 1)
                    {
                        // The press and release fields are cleared and the watch-out timer is
                        // reset so the fade-out starts fresh.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;

                        miniGame14Script.SetTimeOfAnimationWatchOutToZero();

                        stanjeIgreGameManager = STANJE_WATCH_OUT_FADE_OUT_2_LOOP_CHECK_TIME_OF_ANIMATION;
                    }
                    #endregion
                    break;
                }
            // Once watch-out has faded, the relaxed-mode dialog is always set up in the same
            // frame. Every dismissed watch-out is therefore followed by the relaxed-mode prompt.
            case STANJE_WATCH_OUT_FADE_OUT_2_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    miniGame14Script.DeaktivirajWatchOut();

                    //RELAXED MODE - SKIP DEO
                    miniGame14Script.SetTimeOfAnimationRelaxedModeToZero();
                    miniGame14Script.ZatamniRelaxedMode();
                    miniGame14Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    // The relaxed-mode panel is filled with stringoviZaRelaxedMode before its
                    // fade-in is polled.
                    stanjeIgreGameManager = STANJE_RELAXED_MODE_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION;
                }
                break;
            #endregion
            #region RELAXED_MODE
            case STANJE_RELAXED_MODE_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = STANJE_RELAXED_MODE_WHILE;
                }
                break;
            // The relaxed-mode dialog follows the same click rules; only id 1 leaves it.
            case STANJE_RELAXED_MODE_WHILE:
                #region RELAXED_MODE_OBJECTS
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool misJeBioUKoridoru4 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!misJeBioUKoridoru4 && hits[i].collider != null)
                    {
                        misJeBioUKoridoru4 = miniGame14Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }
                if (misJeBioUKoridoru4 == false)
                {
                    miniGame14Script.MouseNotOverRelaxedMode();
                }
                int pressedLevel3 = 0;
                int releasedLevel3 = 0;
                int podMeniFunkcija3 = 0;

                // Pronadji na kom si dugmetu pritisnuo!
                if (Input.GetMouseButtonDown(0))
                {
                    // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedLevel3 == 0)
                        {
                            pressedLevel3 = miniGame14Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);

                            // trebace nam radi kasnijeg azuriranja!
                            relaxedModePressedButtonDown = pressedLevel3;
                        }
                    }
                }

                // Trazim da je otpusteno dugme misa.
                if (Input.GetMouseButtonUp(0))
                {
                    // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (releasedLevel3 == 0)
                        {
                            releasedLevel3 = miniGame14Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);

                            // trebace nam radi kasnijeg azuriranja!
                            relaxedModePressedButtonUp = releasedLevel3;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                //Ovo je za pod meni.
                                podMeniFunkcija3 = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    // Ako nisi nista selectovao svindluj kao da nikada nisi nista ni pritisnuo!
                    if (releasedLevel3 == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }
                #endregion
                // CurrentPlayerTimedRelaxedModeUpdate runs every frame the dialog is open, whether
                // or not a button was clicked.
                miniGame14Script.CurrentPlayerTimedRelaxedModeUpdate();
                //Exit RELAXED MODE
                if (podMeniFunkcija3 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    // Leaving through id 1 writes the mode change to the active player's file
                    // before the dialog fades out.
                    miniGame14Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;

                    miniGame14Script.SetTimeOfAnimationRelaxedModeToZero();
                    stanjeIgreGameManager = STANJE_RELAXED_MODE_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION;
                }
                break;
            // After the fade the game returns to POCETNA without a level fade-in, because this
            // path never dimmed the level.
            case STANJE_RELAXED_MODE_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    miniGame14Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = STANJE_POCETNA;
                }
                break;
            #endregion
            #region TIMES_UP
            // The level first dims from 1 to 0.3. In the frame that fade finishes, the times-up
            // panel is reset, darkened and filled.
            case STANJE_TIMES_UP_FADE_OUT:
                //Zatamni kraj minigame
                if (miniGame14Script.LevelFadeOut(MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO))
                {
                    miniGame14Script.SetTimeOfAnimationTimesUpToZero();
                    miniGame14Script.ZatamniTimesUp();
                    miniGame14Script.AktivirajTimesUp(stringoviZaTimesUpMiniGames, FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                    stanjeIgreGameManager = STANJE_TIMES_UP_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION;
                }
                break;
            // The remaining time is not decreased in any times-up state.
            case STANJE_TIMES_UP_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = STANJE_TIMES_UP_WHILE;
                }
                break;
            // Times-up has a single button, id 1, which starts closing the panel.
            case STANJE_TIMES_UP_WHILE:
                #region TIMES_UP_WHILE
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool misJeBioUKoridoru6 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!misJeBioUKoridoru6 && hits[i].collider != null)
                    {
                        misJeBioUKoridoru6 = miniGame14Script.MouseOverTimesUp(hits[i].collider.gameObject);
                    }
                }
                if (misJeBioUKoridoru6 == false)
                {
                    miniGame14Script.MouseNotOverTimesUp();
                }
                // Variable to determine which button is clicked.
                int pressedLevel5 = 0;
                int releasedLevel5 = 0;
                int podMeniFunkcija5 = 0;

                // Find which button is clicked.
                if (Input.GetMouseButtonDown(0))
                {
                    // Have to use multiple Physics2D.RaycastAll to check if the button is clicked.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedLevel5 == 0)
                        {
                            pressedLevel5 = miniGame14Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);

                            // We will need it for future updates!
                            timesUpPressedButtonDown = pressedLevel5;
                        }
                    }
                }

                // Find if the mouse button is released
                if (Input.GetMouseButtonUp(0))
                {
                    // Have to use multiple Physics2D.RaycastAll to check if the button is released.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (releasedLevel5 == 0)
                        {
                            releasedLevel5 = miniGame14Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);

                            //We will need it for future updates!
                            timesUpPressedButtonUp = releasedLevel5;

                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                //This is for the sub menu.
                                podMeniFunkcija5 = timesUpPressedButtonUp;
                            }
                        }
                    }

                    // If no button is selected, pretend as if no key was pressed!
                    if (releasedLevel5 == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }
                #endregion

                if (podMeniFunkcija5 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    // The stored ids are cleared before the fade-out, so the next dialog starts
                    // without a stale press.
                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;
                    stanjeIgreGameManager = STANJE_TIMES_UP_FADE_OUT_LOOP_2_CHECK_TIME_OF_ANIMATION;
                }
                break;
            // When the panel has faded out, the level fade timer is reset and the panel is
            // deactivated. The level is then darkened from 0.3 to 0 in the next state.
            case STANJE_TIMES_UP_FADE_OUT_LOOP_2_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    miniGame14Script.SetTimeOfAnimationFadeInToZero();
                    miniGame14Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = STANJE_TIMES_UP_FADE_OUT_LOOP_3_CHECK_TIME_OF_ANIMATION;
                }
                break;
            // Once the level is fully dark it is deactivated and the state moves to
            // VRATI_IGRACA_NA_LEVEL.
            case STANJE_TIMES_UP_FADE_OUT_LOOP_3_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE))
                {
                    miniGame14Script.MouseNotOver();
                    miniGame14Script.LevelDeaktiviraj();
                    //Zasto ne vracam u main_menu, a na koji level se odlazi iz main_menu?
                    //Zbog sledeceg: Posle timesUP opcije, uvek se vracam u level, samo koji to pitanje dolazi posle toga, u curent level.
                    stanjeIgreGameManager = STANJE_VRATI_IGRACA_NA_LEVEL;
                }
                break;
            #endregion
            // The same level is restarted without reading GameManager again, so the level number
            // set on entry still applies. LevelAktiviraj(false) starts fresh rather than from
            // saved progress, and the level then fades in from 0.
            case STANJE_VRATI_IGRACA_NA_LEVEL:
                miniGame14Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                miniGame14Script.SetTimeOfAnimationFadeInToZero();                      //Mora se posle pozivanja fje InitLevel(), jer mini round menja postavlja na pocetne vrednosti za pocetak miniigre.
                miniGame14Script.LevelAktiviraj(false);     //Ova fja najpre deaktivira pojedine objekte na sceni, pa onda ponovo u zavisnosti od parametra (true ili false) inicijalizuje za rad pojedine objekte na sceni.
                miniGame14Script.LevelZatamni();
                stanjeIgreGameManager = STANJE_POCETNA_LEVEL_FADE_IN;
                break;
            #region LEAVE_CURRENT_LEVEL
            // The level first dims from 1 to 0.3, and the leave panel is set up in the frame that
            // fade finishes.
            case STANJE_LEAVE_CURENT_LEVEL_FADE_IN:
                if (miniGame14Script.LevelFadeOut(MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO))
                {
                    miniGame14Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    miniGame14Script.ZatamniLeaveCurrentLevel();
                    miniGame14Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = STANJE_LEAVE_CURENT_LEVEL_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION;
                }
                break;
            case STANJE_LEAVE_CURENT_LEVEL_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = STANJE_LEAVE_CURENT_LEVEL_WHILE;
                }
                break;
            // Id 1 leaves to scene 1 and id 2 cancels. Both reset the panel timer and the stored
            // ids before fading out.
            case STANJE_LEAVE_CURENT_LEVEL_WHILE:
                #region MINI_GAME_SKIP_POD_MENI_BUTTONS
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool misJeBioUKoridoru5 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!misJeBioUKoridoru5 && hits[i].collider != null)
                    {
                        misJeBioUKoridoru5 = miniGame14Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }
                if (misJeBioUKoridoru5 == false)
                {
                    miniGame14Script.MouseNotOverLeaveCurrentLevel();
                }
                int pressedLevel4 = 0;
                int releasedLevel4 = 0;
                int podMeniFunkcija4 = 0;

                // Pronadji na kom si dugmetu pritisnuo!
                if (Input.GetMouseButtonDown(0))
                {
                    // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedLevel4 == 0)
                        {
                            pressedLevel4 = miniGame14Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);

                            // trebace nam radi kasnijeg azuriranja!
                            leaveCurrentLevelPressedButtonDown = pressedLevel4;
                        }
                    }
                }

                // Trazim da je otpusteno dugme misa.
                if (Input.GetMouseButtonUp(0))
                {
                    // za svaki slucaj napravi Physics2D.RaycastAll vise puta
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (releasedLevel4 == 0)
                        {
                            releasedLevel4 = miniGame14Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);

                            // trebace nam radi kasnijeg azuriranja!
                            leaveCurrentLevelPressedButtonUp = releasedLevel4;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                //Ovo je za pod meni.
                                podMeniFunkcija4 = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    // Ako nisi nista selectovao svindluj kao da nikada nisi nista ni pritisnuo!
                    if (releasedLevel4 == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                //Exit Current Level
                if (podMeniFunkcija4 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    // Sets the player state to 2 (STANJE_IGRACA_MAPA) and currentPlayerTalk to 0.
                    // Both values stay in this script.
                    currentPlayerStanjeIgre = STANJE_IGRACA_MAPA;
                    currentPlayerTalk = 0;
                    // The active player's file is updated with 0 here, while the level-finished
                    // path passes 1.
                    int privremenoCritenjeLevela = 0;

                    miniGame14Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, privremenoCritenjeLevela);

                    miniGame14Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    leaveCurrentLevelPressedButtonUp = 0;
                    leaveCurrentLevelPressedButtonDown = 0;

                    stanjeIgreGameManager = STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_CHECK_TIME_OF_ANIMATION;
                }
                //Cancel Current Level
                if (podMeniFunkcija4 == 2)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    miniGame14Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    leaveCurrentLevelPressedButtonUp = 0;
                    leaveCurrentLevelPressedButtonDown = 0;

                    stanjeIgreGameManager = STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_AND_CANCEL_LEVEL_PLAYED_A_LOT_PROBLEM_CHECK_TIME_OF_ANIMATION;
                }
                #endregion
                break;
            // This is the exit path: the panel fades out, the level goes from 0.3 to 0, and scene
            // 1 is requested with GameManager state 1.
            case STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    miniGame14Script.SetTimeOfAnimationFadeInToZero();
                    miniGame14Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_CHECK_TIME_OF_ANIMATION_LOOP2;
                }
                break;
            case STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_CHECK_TIME_OF_ANIMATION_LOOP2:
                if (miniGame14Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE))
                {
                    miniGame14Script.MouseNotOver();
                    miniGame14Script.LevelDeaktiviraj();

                    SceneManager.LoadScene(1);
                    // The leave path does not clear the continue flag, so it goes back to
                    // GameManager with the value it had on entry.
                    GameManager.stanjeIgreGameManager = STANJE_GAME_MANAGER_POSLE_IZLASKA;

                    VratiPodatkeUGameManager();
                }
                break;
            // This is the cancel path: the panel fades out, then LevelFadeIn restores the level
            // from 0.3 to 1 before play resumes in POCETNA.
            case STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_AND_CANCEL_LEVEL_PLAYED_A_LOT_PROBLEM_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    miniGame14Script.SetTimeOfAnimationFadeInToZero();
                    miniGame14Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_AND_CANCEL_LEVEL_PLAYED_A_LOT_PROBLEM_CHECK_TIME_OF_ANIMATION_LOOP2;
                }
                break;
            case STANJE_LEAVE_CURENT_LEVEL_FADE_OUT_LOOP_FOR_EXIT_MAIN_MENU_AND_CANCEL_LEVEL_PLAYED_A_LOT_PROBLEM_CHECK_TIME_OF_ANIMATION_LOOP2:
                if (miniGame14Script.LevelFadeIn(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE))
                {
                    stanjeIgreGameManager = STANJE_POCETNA;
                }
                break;
            #endregion
            #region LEVEL_FINISHED
            // The completion sound plays once, because the state changes in the same frame.
            case STANJE_LEVEL_FINISHED_FADE_IN:
                //Zvuk koji se pusta nakon zavrsetka svakog levela!
                //Informacije o levelu (ime levela, koji je level).
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                miniGame14Script.SetTimeOfAnimationLevelFinishedToZero();
                miniGame14Script.ZatamniLevelFinished();
                miniGame14Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
                stanjeIgreGameManager = STANJE_LEVEL_FINISHED_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION;
                break;
            case STANJE_LEVEL_FINISHED_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    // The tally variables are set just before the points-transfer state starts
                    // calling LevelFinishedAnimirajPrebacivanjePoena.
                    miniGame14Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = STANJE_LEVEL_FINISHED_POENI;
                }
                break;
            case STANJE_LEVEL_FINISHED_POENI:
                if (miniGame14Script.LevelFinishedAnimirajPrebacivanjePoena())
                {
                    //Potrebno je da se ponovo postavi na 0 miniGame14Script.animationTimer.
                    //Kada je miniGame14Script.animationTimer za MAIN MENU - LEAVE CURRENT LEVEL bio na vrednosti
                    //vece od 1, mogao je da se ostvaran Fade Out efekat i Fade In efekat je odmah krenuo sa radom pre
                    //nego sto je i Fade Out krenuo.
                    miniGame14Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = STANJE_LEVEL_FINISHED_CONTINUE_BUTTON_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION;
                }
                break;
            // The continue button fades in only after the points transfer has returned true.
            case STANJE_LEVEL_FINISHED_CONTINUE_BUTTON_FADE_IN_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeInLevelFinishedContinueButton())
                {
                    stanjeIgreGameManager = STANJE_LEVEL_FINISHED_CONTINUE_BUTTON_WHILE;
                }
                break;
            // Id 1, the continue button, is the only way out of the finished dialog.
            case STANJE_LEVEL_FINISHED_CONTINUE_BUTTON_WHILE:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool misJeBioUKoridoru7 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!misJeBioUKoridoru7 && hits[i].collider != null)
                    {
                        misJeBioUKoridoru7 = miniGame14Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                    }
                }
                if (misJeBioUKoridoru7 == false)
                {
                    miniGame14Script.MouseNotOverLevelFinished();
                }
                // Variable to determine which button is clicked.
                int pressedLevel6 = 0;
                int releasedLevel6 = 0;
                int podMeniFunkcija6 = 0;

                // Find which button is clicked.
                if (Input.GetMouseButtonDown(0))
                {
                    // Have to use multiple Physics2D.RaycastAll to check if the button is clicked.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedLevel6 == 0)
                        {
                            pressedLevel6 = miniGame14Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);

                            // We will need it for future updates!
                            levelFinishedPressedButtonDown = pressedLevel6;
                        }
                    }
                }

                // Find if the mouse button is released
                if (Input.GetMouseButtonUp(0))
                {
                    // Have to use multiple Physics2D.RaycastAll to check if the button is released.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (releasedLevel6 == 0)
                        {
                            releasedLevel6 = miniGame14Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);

                            //We will need it for future updates!
                            levelFinishedPressedButtonUp = releasedLevel6;

                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                //This is for the sub menu.
                                podMeniFunkcija6 = levelFinishedPressedButtonUp;
                            }
                        }
                    }

                    // If no button is selected, pretend as if no key was pressed!
                    if (releasedLevel6 == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }
                if (podMeniFunkcija6 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;
                    stanjeIgreGameManager = STANJE_LEVEL_FINISHED_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION;
                }
                break;
            // The panel fades out, then the next state darkens the level from 0.3 to 0 before
            // leaving.
            case STANJE_LEVEL_FINISHED_FADE_OUT_LOOP_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    miniGame14Script.SetTimeOfAnimationFadeInToZero();
                    miniGame14Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = STANJE_LEVEL_FINISHED_FADE_OUT_LOOP_2_CHECK_TIME_OF_ANIMATION;
                }
                break;
            case STANJE_LEVEL_FINISHED_FADE_OUT_LOOP_2_CHECK_TIME_OF_ANIMATION:
                if (miniGame14Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE))
                {
                    miniGame14Script.MouseNotOver();
                    miniGame14Script.LevelDeaktiviraj();

                    // The level is torn down, the active player's file is updated with 1, and
                    // scene 1 is requested with GameManager state 95005.
                    miniGame14Script.SetNaInicijalnoParametreVelikihZvezdica();

                    miniGame14Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);
                    
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = STANJE_GAME_MANAGER_POSLE_LEVELA;
                    // The continue flag is cleared so that GameManager does not resume this level
                    // as saved progress.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;

                    VratiPodatkeUGameManager();
                }
                break;
                #endregion
        }
    }

    /// <summary>
    /// Called from the ADJUST case on scene entry. It copies the level number, continue flag, cheat
    /// flag, player index and watch-out threshold from GameManager's statics, then the dialog
    /// strings and four MiniGame14 display strings.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        cheatOn = GameManager.cheatOn;
        // cheatOnSwitch is set to 0 both in GameManager and here, so the switch starts at 0 each
        // time this scene begins.
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // This replaces the default of 41 before POCETNA first compares the time against the
        // threshold.
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Iniciajuizacija stringova:
        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            // Ten entries are copied from each GameManager array. A GameManager array shorter than
            // MAX_BROJ_REDOVA_MENIJA would throw IndexOutOfRangeException here.
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUpMiniGames[i] = GameManager.stringoviZaTimesUpMiniGames[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinishedMiniGames[i];
            stringoviZaWatchOutMiniGames[i] = GameManager.stringoviZaWatchOutMiniGames[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaSkip[i] = GameManager.stringoviZaSkip[i];
        }
        // These four strings go straight into MiniGame14's fields and are not kept in this script.
        miniGame14Script.stringZaObjasnjenjeRedosledaCitanja = GameManager.stringZaObjasnjenjeRedosledaCitanja;
        miniGame14Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        miniGame14Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        miniGame14Script.stringRELAXED = GameManager.stringRELAXED;
    }
    /// <summary>
    /// Called after LoadScene(1) on the skip, finish and leave paths. It writes five player fields
    /// back to GameManager's statics and forces cheatOnSwitch to 0.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        //Nece im se tu ni menjati vrednost
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        GameManager.cheatOn = cheatOn;
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }
}
