/*
 * Runs the MiniGame01 scene as a frame-by-frame state machine. Update switches on
 * stanjeIgreGameManager, and each case does one of two things: it polls a fade or animation in the
 * MiniGame01 component until that reports done, or it reads mouse hover and clicks through 2D
 * raycasts and passes the hit object to that component, which returns a button id. On the first
 * Update it copies the player, level and localized text out of GameManager's static fields,
 * activates the level and fades it in from black. Play then branches into overlays for times up,
 * watch out and relaxed mode, skip, leave level, the first-level explanation and level finished.
 * Overlays that end the level write progress through MiniGame01, load scene index 1 and copy
 * values back into GameManager. Awake has to run InitGame before the first Update, because
 * InitGame sets the starting state.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using System;



/// <summary>
/// Ovo je Manager Class za scenu MiniGame01
/// </summary>
public class MiniGame01ManagerScript : MonoBehaviour {

    //STANJA IGRE MENIJA CONSTANTS
    private const int STANJE_MINI_GAME01_DISABLE_COLLIDER_ZATAMNI_MINI_GAME_PA_PUSTI_MAPU = 102000;
    /// <summary>
    /// These are the values of stanjeIgreGameManager, and each one is a separate case label in the
    /// Update switch, so a new state needs a number not already used here. The names show the
    /// grouping: entry and play, skip, completion and level finished, times up, watch out and
    /// relaxed mode, leave level and the first-level explanation.
    /// </summary>
    private const int STANJE_MINI_GAME01_WAIT_FADEIN_MINIGAME_THEN_US_LEVEL_ACTIVE_MINIGAMES = 102001;
    private const int STANJE_MINI_GAME_01_US_LEVEL_ACTIVE_MINI_GAMES = 102010;
    private const int STANJE_MINI_GAME01_ZATAMNI_SKIP = 102200;
    private const int STANJE_MINI_GAME01_SKIP_FADE_IN_REPORT = 102201;
    private const int STANJE_MINI_GAME01_SKIP_WAIT_PRESS_YES_BUTTON = 102210;
    private const int STANJE_MINI_GAME01_WAIT_FADE_OUT_SKOCI_LEVEL_YES_BUTTON_PRESSED = 102211;
    private const int STANJE_MINI_GAME01_WAIT_FADE_OUT_SKOCI_LEVEL_NO_BUTTON_PRESSED = 102221;
    private const int STANJE_MINI_GAME_01_LEVEL_COMPLETED_ACTIVATE_LEVEL_FINISHED = 102500;
    private const int STANJE_MINI_GAME_01_LEVEL_COMPLETE_ANIMIRAJ_INKREMENTIRANJE_ZVEZDICA = 102501;
    private const int STANJE_MINI_GAME01_LEVEL_COMPLETED = 102600;
    private const int STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_IN = 102601;
    private const int STANJE_MINI_GAME01_LEVEL_COMPLETED_ANIMIRAJ_POENE = 102602;
    private const int STANJE_MINI_GAME01_WAIT_FADE_IN = 102603;
    private const int STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_IN_YES_PRESSED = 102610;
    private const int STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_OUT = 102611;
    private const int STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_TO_BLACK = 102612;
    private const int STANJE_MINI_GAME01_ACTIVATE_TIMES_UP = 102700;
    private const int STANJE_MINI_GAME01_WAIT_FADE_IN_TIMES_UP_NEXT_LEVEL_SCREEN = 102701;
    private const int STANJE_MINI_GAME01_GO_FOR_TIMES_UP = 102702;
    private const int STANJE_MINI_GAME01_WAIT_FADE_OUT_TIMES_UP = 102706;
    private const int STANJE_MINI_GAME01_TIMES_UP_FADE_TO_BLACK = 102707;
    private const int STANJE_MINI_GAME01_TIMES_UP_PONOVI_LEVEL = 102708;
    private const int STANJE_MINI_GAME01_ACTIVATE_WATCH_OUT = 102800;
    private const int STANJE_MINI_GAME01_FADE_IN_WATCH_OUT_REPORT = 102801;
    private const int STANJE_MINI_GAME01_GO_FOR_WATCH_OUT = 102810;
    private const int STANJE_MINI_GAME01_FADE_OUT_WATCH_OUT_ACTIVATE_RELAXED_MODE = 102811;
    private const int STANJE_MINI_GAME01_FADE_IN_RELAXED_MODE_REPORT = 102812;
    private const int STANJE_MINI_GAME01_RELAXED_MODE_WAIT_PRESS_BUTTON = 102820;
    private const int STANJE_MINI_GAME01_FADE_OUT_RELAXED_MODE_DONE = 102821;
    private const int STANJE_MINI_GAME01_LEAVE_CURRENT_LEVEL = 102900;
    private const int STANJE_MINI_GAME_01_LEAVE_CURRENT_LEVEL_FADE_IN_WAIT_PRESS_YES_OR_NO = 102901;
    private const int STANJE_MINI_GAME_01_LEAVE_CURRENT_LEVEL_WAIT_PRESS_YES_OR_NO = 102902;
    private const int STANJE_MINI_GAME01_WAIT_FADE_OUT_LEAVE_CURRENT_LEVEL_YES_BUTTON_PRESSED = 102950;
    private const int STANJE_MINI_GAME01_WAIT_FADE_OUT_LEAVE_CURRENT_LEVEL_YES_BUTTON_PRESSED_GO_TO_DEO_2 = 102951;
    private const int STANJE_MINI_GAME01_WAIT_FADE_OUT_LEAVE_CURRENT_LEVEL_NO_BUTTON_PRESSED_GO_TO_DEO_2_RETURN_TO_CURRENT_LEVEL = 102955;
    private const int STANJE_MINI_GAME01_WAIT_FADE_IN_LEAVE_CURRENT_LEVEL_NO_BUTTON_PRESSED = 102956;
    private const int STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_ANIMACIJA_ZAVRSENA_NASTAVI = 102990;
    private const int STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_FADE_IN = 102991;
    private const int STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_YES_NO_BUTTONS = 102992;
    private const int STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_FADE_OUT = 102993;

    //stanja i vrednosti koje se prosledjuju Game Manager-u
    private const int DEO_VIEW_MAP = 1;
    /// <summary>
    /// These values go into GameManager.stanjeIgreGameManager just before the map scene loads.
    /// Leaving a level sends the plain init value; a skip or a completed level sends the
    /// level-finished value. DEO_VIEW_MAP above is the build index passed to
    /// SceneManager.LoadScene.
    /// </summary>
    private const int STANJE_PODMENI_DISPLAY_MAP_INIT = 1;
    private const int STANJE_PODMENI_DISPLAY_MAP_INIT_AND_LEVEL_FINISHED = 95005;
    private const int PLAYER_STANJE_HOME_SCREEN = 2;
    private const int PLAYER_TALK_LEVEL_IDLE = 0;
    /// <summary>
    /// This is the second argument of UpdateFileOAktivnomIgracu. It is 0 when the player confirms
    /// leaving the level and 1 when the player presses Continue after finishing it, so the same
    /// method records both outcomes.
    /// </summary>
    private const int LEAVE_CURRENT_LEVEL_YES_BUTTON_IS_PRESSED = 0;
    private const int LEVEL_FINISHED_CONTINUE_BUTTON_IS_PRESSED = 1;

    //dugmad i modovi mini game-a
    private const int DUGME_SKIP_LEVEL = 102;
    /// <summary>
    /// These are button ids returned by MiniGame01.PritisnutoDugme during play. 102 opens the Skip
    /// dialog and 109 opens Leave current level. Every id from 3 to 52 inclusive, 50 ids in all, is
    /// a pick-up item passed on to PreurediElementKojiJePritisnut. TIMED_RELAXED_MODE_OFF is the
    /// only currentPlayerTimedRelaxedMode value under which Watch out can fire.
    /// </summary>
    private const int DUGME_LEAVE_CURRENT_LEVEL = 109;
    private const int INDEX_PRVOG_PICK_UP_DUGMETA = 3;
    private const int INDEX_POSLEDNJEG_PICK_UP_DUGMETA = 52;
    private const int TIMED_RELAXED_MODE_OFF = 0;
    /// <summary>
    /// This is the starting Watch out threshold in the same units as currentPlayerPreostaloVreme.
    /// UzmiPodatkeIzGameManager overwrites the public copy below with GameManager's value when the
    /// level is entered.
    /// </summary>
    private const int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT_1 = 41;

    //datepath
    public static string datapath;
    public static string docpath;

    /// <summary>
    /// Holds the first manager that ran Awake. A later instance that finds this already set to
    /// another object destroys its own GameObject.
    /// </summary>
    public static MiniGame01ManagerScript instance = null;

    /// <summary>
    /// Awake assigns both components through GetComponent, replacing any value set in the
    /// Inspector, so AdjustScreen and MiniGame01 must be on the same GameObject as this script.
    /// </summary>
    public AdjustScreen adjustScreenScript;

    public MiniGame01 miniGame01Script;

    /// <summary>
    /// InitGame writes to this, and Update writes the current state number to it every frame, so it
    /// must be assigned in the Inspector.
    /// </summary>
    public Text dbgText;

    //zvuci i muzika
    public AudioClip backgroundMusicLevel;
    /// <summary>
    /// fxMenuPressedButton plays for every accepted button in every dialog and for accepted clicks
    /// during play. fxSubLevelCompleted plays twice in a completed level: once when completion is
    /// detected and once when the level-finished dialog opens.
    /// </summary>
    public AudioClip fxMenuPressedButton;
    public AudioClip fxNadjenPredmet;
    public AudioClip fxZoomInZoomOut;
    public AudioClip fxSubLevelCompleted;



    //********POCETAK MAKSIMALNIH VREDNOSTI ZA PODATKE KOJE POVLACIMO IZ FILE**********
    private const int MAX_BROJ_REDOVA_MENIJA = 10;
    //********KRAJ MAKSIMALNIH VREDNOSTI ZA PODATKE KOJE POVLACIMO IZ FILE**********

    //********POCETAK VARIJABLI KOJE SKLADISTE USER-OVE OPCIJE FONT SIZE-A******************
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
    /// <summary>
    /// These are title and body font sizes. Each Aktiviraj... call receives the pair that matches
    /// its dialog, together with that dialog's string array.
    /// </summary>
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
    private const int FONT_SIZE_SKIP_NASLOV = 60;
    private const int FONT_SIZE_SKIP_TEXT = 48;
    private const int FONT_SIZE_OBJASNJENJE_PRVI_NIVO_MINI_GAME01_NASLOV = 60;
    private const int FONT_SIZE_OBJASNJENJE_PRVI_NIVO_MINI_GAME01_TEKST = 48;
    //********KRAJ VARIJABLI KOJE SKLADISTE USER-OVE OPCIJE FONT SIZE-A******************


    //********POCETAK MENI KONSTANTI KOJE SE ODNOSE NA BOJE FONT-A******************
    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0f;
    public const float MENI_NASLOV_BLUE = 0.0f;
    public const float MENI_NASLOV_ALPHA = 1f;
    public const float MENI_TEXT_RED = 1f;
    public const float MENI_TEXT_GREEN = 1f;
    public const float MENI_TEXT_BLUE = 1f;
    public const float MENI_TEXT_ALPHA = 1f;
    /// <summary>
    /// The title colour is opaque, with red at 0.8 and no green or blue. The body colour is opaque
    /// white. Every dialog fade-in and fade-out call receives both colours.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);
    //********KRAJ MENI KONSTANTI KOJE SE ODNOSE NA BOJE FONT-A******************


    //******************DBG VAR**********************
    public bool cheatOn;
    /// <summary>
    /// UzmiPodatkeIzGameManager and VratiPodatkeUGameManager both reset this switch to 0, in this
    /// object and in GameManager, while cheatOn itself passes through unchanged.
    /// </summary>
    public int cheatOnSwitch;
    //******************DBG VAR**********************


    //******POCETAK PROMENLJIVIH IGRACA****************
    public int indexAktivnogIgraca;
    /// <summary>
    /// These are copied from GameManager on entry. Only the level number, the continue flag,
    /// cheatOn and the player index are written back by VratiPodatkeUGameManager.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap;
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// The entry state passes this flag to LevelAktiviraj. The skip and level-completed exits set
    /// it to false before writing it back to GameManager.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
    //******KRAJ PROMENLJIVIH IGRACA****************
    //Da li je ekran u modu Full Screen
    public bool fullscreen;
    
    /// <summary>
    /// 45 items in the main picture plus 15 in the second picture give the 60 items of a level.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 60;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 45;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 15;

    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// The hidden background is 1024 by 768, and its end position is (0, 64).
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024f;
    private const float VISINA_SKRIVENE_POZADINE = 768f;
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;
    //**********POCETAK ODREDJIWANJA VELICINE SRENE********************
    public int lastScreenWidth;
    public int lastScreenHeight;
    /// <summary>
    /// count goes up by one every Update and returns to 0 whenever AdjustScreen reports a size
    /// change in windowed mode, so it holds the number of frames since the last resize.
    /// </summary>
    public int count;
    public int countGamePlay;
    public bool h1;
    //**********KRAJ ODREDJIWANJA VELICINE SRENE**********************


    public int miniGamePressedButtonDown;
    /// <summary>
    /// These keep the button id found under the mouse at press time and at release time during
    /// play. They must be fields because the press and the release arrive in different frames. -10
    /// means no button.
    /// </summary>
    public int miniGamePressedButtonUp;

    /// <summary>
    /// This is the case selector for Update. Awake first sets it to 0, which matches no case, and
    /// InitGame then sets it to the entry state.
    /// </summary>
    public int stanjeIgreGameManager = 1;

    //POD MENI PRIKAZI LEVEL FINISHED
    public int podMeniGPBackToMainMenuPressedButtonDown;
    public int podMeniGPBackToMainMenuPressedButtonUp;
    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;
    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;
    /// <summary>
    /// Each dialog has its own press and release pair, kept across frames like the play pair above,
    /// with 0 meaning no button. A click counts only when the release id equals the stored press
    /// id.
    /// </summary>
    public int leaveCurrentLevelPressedButtonDown;
    public int leaveCurrentLevelPressedButtonUp;
    public int watchOutPressedButtonDown;
    public int watchOutPressedButtonUp;
    public int relaxedModePressedButtonDown;
    public int relaxedModePressedButtonUp;
    public int timesUpPressedButtonDown;
    public int timesUpPressedButtonUp;
    public int levelFinishedPressedButtonDown;
    public int levelFinishedPressedButtonUp;
    public int objasnjenjePrviNivoPressedButtonDown;
    public int objasnjenjePrviNivoPressedButtonUp;
    public int skipPressedButtonDown;
    public int skipPressedButtonUp;


    public int levelPressedButtonDown = -10;              //bice jednako broju dugmeta koji jese desio
    public int levelPressedButtonUp = -10;                //bice jednako broju dugmeta koji jese desio
    public int levelPressedButtonDownVanPredmeta = -10;    //bice jednako broju dugmeta koji jese desio
    public int levelPressedButtonUpVanPredmeta = -10;      //bice jednako broju dugmeta koji jese desio



    //*********POCETAK CONSTANTS ZA FADE IN FADE OUT************
    private const float MAX_OSVETLJENJE = 1f;
    /// <summary>
    /// These are the brightness levels passed to the level fades: 1 is fully lit, 0.3 is the dimmed
    /// backdrop behind a dialog, and 0 is black. A dialog that dims the level goes from 1 to 0.3,
    /// then either returns from 0.3 to 1 or continues from 0.3 to 0 before leaving the level.
    /// </summary>
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;
    private const float TOTALNO_ZATAMNJENJE = 0f;
    /// <summary>
    /// One shared buffer for all raycasts. Every hover or click check overwrites it, so it is only
    /// valid right after the raycast that filled it.
    /// </summary>
    private RaycastHit2D[] hits;
    //*********KRAJ CONSTANTS ZA FADE IN FADE OUT************
    //**************POCETAK STRINGOVA ZA DRUGE STRANE**********************
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    /// <summary>
    /// Each array holds MAX_BROJ_REDOVA_MENIJA entries, which is 10. UzmiPodatkeIzGameManager fills
    /// them and they go unchanged to the matching Aktiviraj... call.
    /// </summary>
    public string[] stringoviZaTimesUpMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOutMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];

    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];

    public string[] stringoviZaSkip = new string[MAX_BROJ_REDOVA_MENIJA];

    public string[] stringoviZaObjasnjenjeMiniGame01PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    //**************KRAJ STRINGOVA ZA DRUGE STRANE**********************


    //**************PREUZETO IZ GAME MANAGER-A**********IPC******
    //Timer koji se koristi za Watch Out
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT_1;
    //**************PREUZETO IZ GAME MANAGER-A**********IPC******

    //POCETAK AWAKE-a
    void Awake() {

        // The first manager to run Awake claims the static instance.
        if (instance == null) {
            instance = this;
        } else if (instance != this) {
            // A duplicate manager removes its GameObject, so only one manager drives the scene
            // through instance.
            UnityEngine.Object.Destroy(gameObject);
        }

        // 0 matches no case in Update. The real starting state is set by InitGame, called at the
        // end of Awake.
        stanjeIgreGameManager = 0;

        // Both components are fetched before InitGame, because InitGame calls into each of them.
        adjustScreenScript = GetComponent<AdjustScreen>();

        miniGame01Script = GetComponent<MiniGame01>();
        InitGame();
    } //end Awake()



    //*********POCETAK INIT-A**************
    void InitGame() {
        dbgText.text = " ";
        // This is the starting state. Its case reads GameManager's static fields on the first
        // Update, so GameManager must hold the player, level and strings before this scene runs.
        stanjeIgreGameManager = STANJE_MINI_GAME01_DISABLE_COLLIDER_ZATAMNI_MINI_GAME_PA_PUSTI_MAPU;

        //Play game background music
        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        // AdjustScreen is initialised here so that its first UpdateData call in Update has data to
        // compare against.
        adjustScreenScript.InicijalizujPodatke();


        // The level is initialised and then deactivated at once. It is activated only in the entry
        // state, after the level number and player index from GameManager have been passed in.
        miniGame01Script.InitLevel(); //prosledjuje pocetne podatke za level

        miniGame01Script.LevelDeaktiviraj();

    }
    //*********KRAJ INIT-A**************



    //***********POCETAK UPDATE-A                **************
    void Update() {
        // count rises every frame; the resize check below resets it.
        count++;
        fullscreen = (Screen.fullScreen) ? true : false;
        bool promenjenaVelicinaEkrana;
        // In fullscreen the resize check is skipped completely, so the cached width and height
        // keep their last windowed values.
        if (!fullscreen) {
            // UpdateData returns true when the window size changed. Only then are the new width
            // and height cached and count reset.
            promenjenaVelicinaEkrana = adjustScreenScript.UpdateData();

            if (promenjenaVelicinaEkrana) {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }

        } //end if (!fullscreen)


        // This runs before the switch, so the text shows the state chosen during the previous
        // frame.
        dbgText.text = Convert.ToString(stanjeIgreGameManager);

        // Exactly one case runs per frame, and a new state assigned inside a case takes effect on
        // the next frame. Fade and animation cases call their method every frame and move on only
        // on the frame it returns true.
        switch (stanjeIgreGameManager) {
            //*************POCETAK TIMES UP*****************
            //Ako je igracu isteklo vreme za ovaj mini game
            //zatamni level pa aktivira TimesUp
            case STANJE_MINI_GAME01_ACTIVATE_TIMES_UP:
            // Times up first dims the level from full brightness to 0.3. Only when that finishes
            // is the times-up timer reset, the dialog darkened and then activated with its strings
            // and fonts, so its fade-in starts from zero.
            bool timesUpLevelFadeOutDone = miniGame01Script.LevelFadeOut(MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
            if (timesUpLevelFadeOutDone) {
                miniGame01Script.SetTimeOfAnimationTimesUpToZero();
                miniGame01Script.ZatamniTimesUp();
                miniGame01Script.AktivirajTimesUp(stringoviZaTimesUpMiniGames, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADE_IN_TIMES_UP_NEXT_LEVEL_SCREEN;
            } //end if (timesUpLevelFadeOutDone)
            break;
            //Fade-uje poruku da je vreme isteklo
            case STANJE_MINI_GAME01_WAIT_FADE_IN_TIMES_UP_NEXT_LEVEL_SCREEN:
            // The dialog fades in with the shared title and body colours until MiniGame01 reports
            // it is complete.
            bool fp_Game01_TUP_FadeInDone = miniGame01Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (fp_Game01_TUP_FadeInDone) {
                stanjeIgreGameManager = STANJE_MINI_GAME01_GO_FOR_TIMES_UP;
            } //end if (fp_Game01_TUP_FadeInDone)
            break;
            case STANJE_MINI_GAME01_GO_FOR_TIMES_UP:
            //Ispitivanje da li je misom presao preko nekog dugmeta
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Hover stops at the first hit collider that MiniGame01 accepts as a times-up button.
            // If none is accepted, MouseNotOverTimesUp clears the hover look.
            bool timesUpMouseOver = false;
            for (int i = 0; i < hits.Length; i++) {
                if (timesUpMouseOver == false && hits[i].collider != null) {
                    timesUpMouseOver = miniGame01Script.MouseOverTimesUp(hits[i].collider.gameObject);
                } //end if
            } //end for

            //ako misom nisu presli preko dugmeta onda izvrsi nesto
            if (timesUpMouseOver == false) {
                miniGame01Script.MouseNotOverTimesUp();
            } //end if (timesUpMouseOver == false)


            //Ispitivanje da li je misom nesto pritisnuto
            int pressedButtonTimesUpAktivirajStartUpManu = 0;
            // These locals reset every frame. Only the timesUp fields carry the pressed id from
            // the press frame to the release frame.
            int pressedButtonTimesUpDown = 0;
            int pressedButtonTimesUpUp = 0;
            // On the press frame the loop keeps asking MiniGame01 until some hit returns a nonzero
            // id, and stores that id in the field.
            if (Input.GetMouseButtonDown(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonTimesUpDown == 0) {
                        pressedButtonTimesUpDown = miniGame01Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                        timesUpPressedButtonDown = pressedButtonTimesUpDown;
                    } //end if

                } //end for
            } //end if
            // On release the id under the cursor is compared with the stored press id. Press on
            // button 1 and release on button 1 sets the activate value to 1. Press on 1 and
            // release over nothing returns 0, and the reset below clears both fields, so the click
            // is dropped.
            if (Input.GetMouseButtonUp(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonTimesUpUp == 0) {
                        pressedButtonTimesUpUp = miniGame01Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                        timesUpPressedButtonUp = pressedButtonTimesUpUp;
                        if (timesUpPressedButtonDown == timesUpPressedButtonUp) {
                            pressedButtonTimesUpAktivirajStartUpManu = timesUpPressedButtonUp;
                        } //end if
                    } //end if

                } //end for
                if (pressedButtonTimesUpUp == 0) {
                    timesUpPressedButtonUp = 0;
                    timesUpPressedButtonDown = 0;
                } //end if
            } //end if

            // Only button 1 is handled. Both fields are cleared so that a stale press id cannot
            // match a release in a later dialog.
            switch (pressedButtonTimesUpAktivirajStartUpManu) {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;
                    stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADE_OUT_TIMES_UP;
                    break;
            } //end switch
            break;
            case STANJE_MINI_GAME01_WAIT_FADE_OUT_TIMES_UP:
            // The dialog fades out. The level fade timer is then reset, because the next state
            // runs another level fade.
            bool mini_Game01_TUP_FadeOutDone = miniGame01Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (mini_Game01_TUP_FadeOutDone) {
                miniGame01Script.SetTimeOfAnimationFadeInToZero();
                miniGame01Script.DeaktivirajTimesUp();
                stanjeIgreGameManager = STANJE_MINI_GAME01_TIMES_UP_FADE_TO_BLACK;
            } //end if (mini_Game01_TUP_FadeOutDone)
            break;
            case STANJE_MINI_GAME01_TIMES_UP_FADE_TO_BLACK:
            // The level goes from the dimmed 0.3 to black, and only then are hover cleared and the
            // level deactivated.
            bool timesUpFadeToBlackDone = miniGame01Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
            if (timesUpFadeToBlackDone) {
                miniGame01Script.MouseNotOver();
                miniGame01Script.LevelDeaktiviraj();
                stanjeIgreGameManager = STANJE_MINI_GAME01_TIMES_UP_PONOVI_LEVEL;
            } //end if (timesUpFadeToBlackDone)
            break;
            //ponovo pokrece isti level
            case STANJE_MINI_GAME01_TIMES_UP_PONOVI_LEVEL:
            // Restarts the same level. It passes the player index again, resets the fade timer,
            // activates with false where the entry state passes the continue flag, darkens, and
            // then reuses the shared fade-in-from-black state.
            miniGame01Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
            miniGame01Script.SetTimeOfAnimationFadeInToZero();
            miniGame01Script.LevelAktiviraj(false);
            miniGame01Script.LevelZatamni();
            stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADEIN_MINIGAME_THEN_US_LEVEL_ACTIVE_MINIGAMES;
            break;
            //*************KRAJ TIMES UP*****************


            //*************POCETAK LEAVE CURRENT LEVEL*****************
            case STANJE_MINI_GAME01_LEAVE_CURRENT_LEVEL:

            // Leave current level starts the same way as times up: the level dims from 1 to 0.3,
            // then the dialog timer is reset, the dialog darkened and then activated.
            bool leaveCurrentLevelFadeOutDone = miniGame01Script.LevelFadeOut(MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
            if (leaveCurrentLevelFadeOutDone) {
                miniGame01Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                miniGame01Script.ZatamniLeaveCurrentLevel();
                miniGame01Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                stanjeIgreGameManager = STANJE_MINI_GAME_01_LEAVE_CURRENT_LEVEL_FADE_IN_WAIT_PRESS_YES_OR_NO;
            } //end if (leaveCurrentLevelFadeOutDone)
            break;
            case STANJE_MINI_GAME_01_LEAVE_CURRENT_LEVEL_FADE_IN_WAIT_PRESS_YES_OR_NO:
            // The dialog fades in until it is complete, and only then are its Yes and No buttons
            // read.
            bool leaveCurrentLevelFadeInDone = miniGame01Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (leaveCurrentLevelFadeInDone) {
                stanjeIgreGameManager = STANJE_MINI_GAME_01_LEAVE_CURRENT_LEVEL_WAIT_PRESS_YES_OR_NO;
            } //end if (leaveCurrentLevelFadeInDone)
            break;
            case STANJE_MINI_GAME_01_LEAVE_CURRENT_LEVEL_WAIT_PRESS_YES_OR_NO:
            //Ispitivanje da li je misom presao preko nekog dugmeta
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Hover checks only colliders that MiniGame01 accepts as leave-level buttons, and
            // stops at the first accepted one.
            bool leaveCurrentLevelMouseOver = false;
            for (int i = 0; i < hits.Length; i++) {
                if (leaveCurrentLevelMouseOver == false && hits[i].collider != null) {
                    leaveCurrentLevelMouseOver = miniGame01Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    
                } //end if
            } //end for

            //ako misom nisu presli preko dugmeta onda izvrsi nesto
            if (leaveCurrentLevelMouseOver == false) {
                miniGame01Script.MouseNotOverLeaveCurrentLevel();
            } //end if (leaveCurrentLevelMouseOver == false)


            //Ispitivanje da li je misom nesto pritisnuto
            int pressedButtonLeaveCurrentLeveAktivirajStartUpManu = 0;
            // Same press and release matching as the other dialogs, with 0 meaning no button; the
            // leaveCurrentLevel fields keep the press id between frames.
            int pressedButtonLeaveCurrentLeveDown = 0;
            int pressedButtonLeaveCurrentLeveUp = 0;
            // Assigned only in the Yes branch, where it carries the value passed to the file
            // update.
            int leaveCurrentLevelButton;
            if (Input.GetMouseButtonDown(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonLeaveCurrentLeveDown == 0) {
                        pressedButtonLeaveCurrentLeveDown = miniGame01Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonDown = pressedButtonLeaveCurrentLeveDown;
                    } //end if

                } //end for
            } //end if
            if (Input.GetMouseButtonUp(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonLeaveCurrentLeveUp == 0) {
                        pressedButtonLeaveCurrentLeveUp = miniGame01Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonUp = pressedButtonLeaveCurrentLeveUp;
                        if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp) {
                            pressedButtonLeaveCurrentLeveAktivirajStartUpManu = leaveCurrentLevelPressedButtonUp;
                        } //end if
                    } //end if

                } //end for
                if (pressedButtonLeaveCurrentLeveUp == 0) {
                    leaveCurrentLevelPressedButtonUp = 0;
                    leaveCurrentLevelPressedButtonDown = 0;
                } //end if
            } //end if

            // 1 is Yes and 2 is No. Any other id, including 0 from a cancelled click, leaves the
            // dialog waiting.
            switch (pressedButtonLeaveCurrentLeveAktivirajStartUpManu) {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    // Yes records the exit in the player's file with value 0 at once, before any
                    // fade. It also sets the player state and talk fields to home screen and idle.
                    leaveCurrentLevelButton = LEAVE_CURRENT_LEVEL_YES_BUTTON_IS_PRESSED;
                    currentPlayerStanjeIgre = PLAYER_STANJE_HOME_SCREEN;
                    currentPlayerTalk = PLAYER_TALK_LEVEL_IDLE;
                    miniGame01Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, leaveCurrentLevelButton);
                    miniGame01Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;
                    stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADE_OUT_LEAVE_CURRENT_LEVEL_YES_BUTTON_PRESSED;
                    break;
                case 2:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    miniGame01Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;
                    // No resets the dialog timer and goes to a dialog fade-out that returns to
                    // play instead of leaving.
                    stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADE_OUT_LEAVE_CURRENT_LEVEL_NO_BUTTON_PRESSED_GO_TO_DEO_2_RETURN_TO_CURRENT_LEVEL;
                    break;

            } //end switch
            break;
            case STANJE_MINI_GAME01_WAIT_FADE_OUT_LEAVE_CURRENT_LEVEL_YES_BUTTON_PRESSED:
            // Yes path: the dialog fades out and is deactivated, then the level fade timer is
            // reset for the fade to black.
            bool leaveCurrentLevelYESMeniFadeOutDone = miniGame01Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (leaveCurrentLevelYESMeniFadeOutDone) {
                miniGame01Script.SetTimeOfAnimationFadeInToZero();
                miniGame01Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADE_OUT_LEAVE_CURRENT_LEVEL_YES_BUTTON_PRESSED_GO_TO_DEO_2;
            } //end if (leaveCurrentLevelYESMeniFadeOutDone)
            break;
            case STANJE_MINI_GAME01_WAIT_FADE_OUT_LEAVE_CURRENT_LEVEL_YES_BUTTON_PRESSED_GO_TO_DEO_2:
            // Yes path: once the level reaches black, hover is cleared, the level is deactivated
            // and the map scene is requested.
            bool leaveCurrentLevelYESBuTTONPressedFadeOutDone = miniGame01Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
            if (leaveCurrentLevelYESBuTTONPressedFadeOutDone) {
                miniGame01Script.MouseNotOver();
                miniGame01Script.LevelDeaktiviraj();
                // SceneManager.LoadScene finishes on the next frame, so GameManager's static
                // values set right after this call are already in place when the map scene starts.
                SceneManager.LoadScene(DEO_VIEW_MAP);
                GameManager.stanjeIgreGameManager = STANJE_PODMENI_DISPLAY_MAP_INIT;
                // Copies the level number, continue flag, cheat flag and player index back into
                // GameManager for the map scene.
                VratiPodatkeUGameManager();

            } //end if (leaveCurrentLevelYESBuTTONPressedFadeOutDone)
            break;
            case STANJE_MINI_GAME01_WAIT_FADE_OUT_LEAVE_CURRENT_LEVEL_NO_BUTTON_PRESSED_GO_TO_DEO_2_RETURN_TO_CURRENT_LEVEL:
            // No path: the dialog fades out and is deactivated, then the level fade timer is
            // reset.
            bool leaveCurrentLevelNOBuTTONPressedFadeOutDone = miniGame01Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (leaveCurrentLevelNOBuTTONPressedFadeOutDone) {
                miniGame01Script.SetTimeOfAnimationFadeInToZero();
                miniGame01Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADE_IN_LEAVE_CURRENT_LEVEL_NO_BUTTON_PRESSED;
            } //end if (leaveCurrentLevelNOBuTTONPressedFadeOutDone)
            break;
            case STANJE_MINI_GAME01_WAIT_FADE_IN_LEAVE_CURRENT_LEVEL_NO_BUTTON_PRESSED:
            // No path: the level brightens from 0.3 back to full, and play continues with the
            // remaining time it had.
            bool leaveCurrentLevelNOBuTTONPressedFadeInDone = miniGame01Script.LevelFadeIn(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
            if (leaveCurrentLevelNOBuTTONPressedFadeInDone) {

                stanjeIgreGameManager = STANJE_MINI_GAME_01_US_LEVEL_ACTIVE_MINI_GAMES;

            } //end if (leaveCurrentLevelNOBuTTONPressedFadeInDone)
            break;
            //*************KRAJ LEAVE CURRENT LEVEL*****************


            //*************POCETAK WATCH OUT*****************
            //WatchOut setter
            case STANJE_MINI_GAME01_ACTIVATE_WATCH_OUT:
            //***********POCETAK POSLE ODBROJAVANJA VREMENA WATCH OUT PORUKA - STRELICA************
            miniGame01Script.SetTimeOfAnimationWatchOutToZero();
            // Unlike times up and leave level, Watch out does not dim the level first. In one
            // frame it resets the message and arrow timers, darkens the overlay and activates it.
            miniGame01Script.SetTimeOfAnimationStrelicaToZero();
            miniGame01Script.ZatamniWatchOut();
            miniGame01Script.AktivirajWatchOut(stringoviZaWatchOutMiniGames, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
            // Setting this flag stops the play state from entering Watch out again until remaining
            // time rises above the threshold.
            miniGame01Script.watchOutJeAktiviran = true;
            //***********KRAJ POSLE ODBROJAVANJA VREMENA WATCH OUT PORUKA - STRELICA************

            stanjeIgreGameManager = STANJE_MINI_GAME01_FADE_IN_WATCH_OUT_REPORT;
            break;
            case STANJE_MINI_GAME01_FADE_IN_WATCH_OUT_REPORT:
            // The message fades in until it is complete, and only then is the arrow animated and
            // the button read.
            bool watch_Out_FadeInDone = miniGame01Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (watch_Out_FadeInDone) {
                stanjeIgreGameManager = STANJE_MINI_GAME01_GO_FOR_WATCH_OUT;
            } //end if (watch_Out_FadeInDone)
            break;
            case STANJE_MINI_GAME01_GO_FOR_WATCH_OUT:
            //Animiraj strelicu
            miniGame01Script.AnimirajStrelicuWatchOut();
            //Ispitivanje da li je misom presao preko nekog dugmeta
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // The arrow is animated every frame while waiting, before hover is checked against the
            // watch-out buttons.
            bool watchOutMouseOver = false;
            for (int i = 0; i < hits.Length; i++) {
                if (watchOutMouseOver == false && hits[i].collider != null) {
                    watchOutMouseOver = miniGame01Script.MouseOverWatchOut(hits[i].collider.gameObject);
                } //end if
            } //end for

            //ako misom nisu presli preko dugmeta onda izvrsi nesto
            if (watchOutMouseOver == false) {
                miniGame01Script.MouseNotOverWatchOut();
            } //end if (watchOutMouseOver == false)


            //Ispitivanje da li je misom nesto pritisnuto
            int pressedButtonAktivirajWatchOutStartUpManu = 0;
            // Same press and release matching as the other dialogs, with 0 meaning no button; the
            // watchOut fields keep the press id between frames.
            int pressedButtonWatchOutDown = 0;
            int pressedButtonWatchOutUp = 0;
            if (Input.GetMouseButtonDown(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonWatchOutDown == 0) {
                        pressedButtonWatchOutDown = miniGame01Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonDown = pressedButtonWatchOutDown;
                    } //end if

                } //end for
            } //end if
            if (Input.GetMouseButtonUp(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonWatchOutUp == 0) {
                        pressedButtonWatchOutUp = miniGame01Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonUp = pressedButtonWatchOutUp;
                        if (watchOutPressedButtonDown == watchOutPressedButtonUp) {
                            pressedButtonAktivirajWatchOutStartUpManu = watchOutPressedButtonUp;
                        } //end if
                    } //end if

                } //end for
                if (pressedButtonWatchOutUp == 0) {
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                } //end if
            } //end if

            // Only button 1 closes the message. Its timer is reset so that the following fade-out
            // starts from zero.
            switch (pressedButtonAktivirajWatchOutStartUpManu) {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    miniGame01Script.SetTimeOfAnimationWatchOutToZero();
                    stanjeIgreGameManager = STANJE_MINI_GAME01_FADE_OUT_WATCH_OUT_ACTIVATE_RELAXED_MODE;
                    break;
            } //end switch
            break;
            //posle Watch Out poruke nudi Relaxed Mode
            case STANJE_MINI_GAME01_FADE_OUT_WATCH_OUT_ACTIVATE_RELAXED_MODE:
            // When the Watch out fade-out ends, the Relaxed mode dialog is set up in the same
            // frame: the watch-out overlay is deactivated, then the relaxed timer is reset, the
            // dialog darkened and activated.
            bool watchOutFadeOutDone = miniGame01Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (watchOutFadeOutDone) {
                miniGame01Script.DeaktivirajWatchOut();
                miniGame01Script.SetTimeOfAnimationRelaxedModeToZero();
                miniGame01Script.ZatamniRelaxedMode();
                miniGame01Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                stanjeIgreGameManager = STANJE_MINI_GAME01_FADE_IN_RELAXED_MODE_REPORT;
            } //end if (watchOutFadeOutDone)
            break;
            //*************KRAJ WATCH OUT*****************

            //*************POCETAK RELAXED MODE*****************
            case STANJE_MINI_GAME01_FADE_IN_RELAXED_MODE_REPORT:
            // The Relaxed mode dialog fades in until it is complete, and only then are its buttons
            // read.
            bool relaxedMode_FadeInDone = miniGame01Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (relaxedMode_FadeInDone) {
                stanjeIgreGameManager = STANJE_MINI_GAME01_RELAXED_MODE_WAIT_PRESS_BUTTON;
                
            } //end if (relaxedMode_FadeInDone)
            break;
            case STANJE_MINI_GAME01_RELAXED_MODE_WAIT_PRESS_BUTTON:
            //Ispitivanje da li je misom presao preko nekog dugmeta
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Hover checks only relaxed-mode buttons, stopping at the first accepted collider;
            // otherwise MouseNotOverRelaxedMode clears the hover look.
            bool relaxedModeMouseOver = false;
            for (int i = 0; i < hits.Length; i++) {
                if (relaxedModeMouseOver == false && hits[i].collider != null) {
                    relaxedModeMouseOver = miniGame01Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    
                } //end if

            } //end for

            //ako misom nisu presli preko dugmeta onda izvrsi nesto
            if (relaxedModeMouseOver == false) {
                miniGame01Script.MouseNotOverRelaxedMode();
            } //end if (relaxedModeMouseOver == false)


            //Ispitivanje da li je misom nesto pritisnuto
            int pressedButtonAktivirajRelaxedModeStartUpManu = 0;
            // Same press and release matching as the other dialogs, with 0 meaning no button; the
            // relaxedMode fields keep the press id between frames.
            int pressedButtonRelaxedModeDown = 0;
            int pressedButtonRelaxedModeUp = 0;
            if (Input.GetMouseButtonDown(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonRelaxedModeDown == 0) {
                        pressedButtonRelaxedModeDown = miniGame01Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonDown = pressedButtonRelaxedModeDown;
                    } //end if

                } //end for
            } //end if
            if (Input.GetMouseButtonUp(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonRelaxedModeUp == 0) {
                        pressedButtonRelaxedModeUp = miniGame01Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonUp = pressedButtonRelaxedModeUp;
                        if (relaxedModePressedButtonDown == relaxedModePressedButtonUp) {
                            pressedButtonAktivirajRelaxedModeStartUpManu = relaxedModePressedButtonUp;
                        } //end if
                    } //end if

                } //end for
                if (pressedButtonRelaxedModeUp == 0) {
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                } //end if
            } //end if


            // This runs on every frame the dialog waits, whether or not a click was matched in
            // this frame.
            miniGame01Script.CurrentPlayerTimedRelaxedModeUpdate();



            // Only button 1 is handled. It records the mode change in the active player's file,
            // then resets the timer for the fade-out.
            switch (pressedButtonAktivirajRelaxedModeStartUpManu) {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    miniGame01Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    miniGame01Script.SetTimeOfAnimationRelaxedModeToZero();

                    
                    stanjeIgreGameManager = STANJE_MINI_GAME01_FADE_OUT_RELAXED_MODE_DONE;
                    break;

            } //end switch
            break;

            case STANJE_MINI_GAME01_FADE_OUT_RELAXED_MODE_DONE:
            // After the fade-out the dialog is deactivated and play resumes. The level was never
            // dimmed on this path, so no level fade-in is needed.
            bool relaxedModeFadeOutDone = miniGame01Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (relaxedModeFadeOutDone) {
                miniGame01Script.DeaktivirajRelaxedMode();
                stanjeIgreGameManager = STANJE_MINI_GAME_01_US_LEVEL_ACTIVE_MINI_GAMES;
            } //end if (relaxedModeFadeOutDone)
            break;
            //*************KRAJ RELAXED MODE*****************



            //Stanje aktivacije Skipa
            case STANJE_MINI_GAME01_ZATAMNI_SKIP:
            // Skip starts without dimming the level. Hover was already cleared when the Skip
            // button was clicked during play.
            miniGame01Script.SetTimeOfAnimationSkipToZero();
            miniGame01Script.ZatamniSkip();
            miniGame01Script.AktivirajSkip(stringoviZaSkip, FONT_SIZE_SKIP_NASLOV, FONT_SIZE_SKIP_TEXT);
            stanjeIgreGameManager = STANJE_MINI_GAME01_SKIP_FADE_IN_REPORT;
            break;
            case STANJE_MINI_GAME01_SKIP_FADE_IN_REPORT:
            // The Skip dialog fades in until it is complete, and only then are its buttons read.
            bool skipFadeInDone = miniGame01Script.LevelFadeInSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (skipFadeInDone) {
                stanjeIgreGameManager = STANJE_MINI_GAME01_SKIP_WAIT_PRESS_YES_BUTTON;
            } //end if (skipFadeInDone)
            break;
            case STANJE_MINI_GAME01_SKIP_WAIT_PRESS_YES_BUTTON:
            //Ispitivanje da li je misom presao preko nekog dugmeta
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Hover checks only skip-dialog buttons and stops at the first accepted collider.
            bool skipMouseOver = false;
            for (int i = 0; i < hits.Length; i++) {
                if (skipMouseOver == false && hits[i].collider != null) {
                    skipMouseOver = miniGame01Script.MouseOverSkip(hits[i].collider.gameObject);
                } //end if
            } //end for

            //ako misom nisu presli preko dugmeta onda izvrsi nesto
            if (skipMouseOver == false) {
                miniGame01Script.MouseNotOverSkip();
            } //end if (skipMouseOver == false)


            //Ispitivanje da li je misom nesto pritisnuto
            int pressedButtonAktivirajSkipStartUpManu = 0;
            // Same press and release matching as the other dialogs, with 0 meaning no button; the
            // skip fields keep the press id between frames.
            int pressedButtonSkipDown = 0;
            int pressedButtonSkipUp = 0;
            if (Input.GetMouseButtonDown(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonSkipDown == 0) {
                        pressedButtonSkipDown = miniGame01Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);
                        skipPressedButtonDown = pressedButtonSkipDown;
                    } //end if

                } //end for
            } //end if
            if (Input.GetMouseButtonUp(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonSkipUp == 0) {
                        pressedButtonSkipUp = miniGame01Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);
                        skipPressedButtonUp = pressedButtonSkipUp;
                        if (skipPressedButtonDown == skipPressedButtonUp) {
                            pressedButtonAktivirajSkipStartUpManu = skipPressedButtonUp;
                        } //end if
                    } //end if

                } //end for
                if (pressedButtonSkipUp == 0) {
                    skipPressedButtonUp = 0;
                    skipPressedButtonDown = 0;
                } //end if
            } //end if

            // 1 is Yes and skips the level; 2 is No and returns to play. Both reset the dialog
            // timer for the fade-out that follows.
            switch (pressedButtonAktivirajSkipStartUpManu) {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    skipPressedButtonUp = 0;
                    skipPressedButtonDown = 0;
                    miniGame01Script.SetTimeOfAnimationSkipToZero();

                    stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADE_OUT_SKOCI_LEVEL_YES_BUTTON_PRESSED;
                    break;
                case 2:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    skipPressedButtonUp = 0;
                    skipPressedButtonDown = 0;
                    miniGame01Script.SetTimeOfAnimationSkipToZero();
                    stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADE_OUT_SKOCI_LEVEL_NO_BUTTON_PRESSED;
                    break;
            } //end switch
            break;
            case STANJE_MINI_GAME01_WAIT_FADE_OUT_SKOCI_LEVEL_YES_BUTTON_PRESSED:
            // Yes path: once the dialog has faded out, the level is deactivated directly, without
            // a fade to black.
            bool skipYESBuTTONPressedFadeOutDone = miniGame01Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (skipYESBuTTONPressedFadeOutDone) {
                miniGame01Script.MouseNotOver();
                miniGame01Script.LevelDeaktiviraj();
                // The big stars are reset to their starting parameters before the skip is written
                // to the player's file.
                miniGame01Script.SetNaInicijalnoParametreVelikihZvezdica();
                miniGame01Script.UpdateFileOAktivnomIgracuSkip(indexAktivnogIgraca);
                SceneManager.LoadScene(DEO_VIEW_MAP);
                // A skip sends the same level-finished map value as a completed level.
                GameManager.stanjeIgreGameManager = STANJE_PODMENI_DISPLAY_MAP_INIT_AND_LEVEL_FINISHED;
                // The continue flag is cleared so that GameManager receives false together with
                // the other values.
                currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                VratiPodatkeUGameManager();
            } //end if (skipYESBuTTONPressedFadeOutDone)
            break;
            case STANJE_MINI_GAME01_WAIT_FADE_OUT_SKOCI_LEVEL_NO_BUTTON_PRESSED:
            // No path: the dialog fades out and is deactivated, and play resumes at once because
            // the level stayed fully lit.
            bool skipNOBuTTONPressedFadeOutDone = miniGame01Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (skipNOBuTTONPressedFadeOutDone) {
                miniGame01Script.DeaktivirajSkip();
                stanjeIgreGameManager = STANJE_MINI_GAME_01_US_LEVEL_ACTIVE_MINI_GAMES;
            } //end if (skipNOBuTTONPressedFadeOutDone)
            break;



            //**************POCETAK GamePlay-IN LAYOUT-A*****************
            case STANJE_MINI_GAME01_DISABLE_COLLIDER_ZATAMNI_MINI_GAME_PA_PUSTI_MAPU:
            // GameManager's data has to be read first, because the level number and player index
            // used by the next calls come from it.
            UzmiPodatkeIzGameManager();
            // The level number is set before the player index is passed in and before the level is
            // activated.
            miniGame01Script.PostaviBrojLevelaIOstaleParametre(currentPlayerNextLevelToPlayFromMap);
            //***********POCETAK PROSLEDJIVANJA PARAMETARA U MINI GAME SA GAME MANAGERA*************
            miniGame01Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
            miniGame01Script.SetTimeOfAnimationFadeInToZero();
            //***********KRAJ PROSLEDJIVANJA PARAMETARA U MINI GAME SA GAME MANAGERA*************
            miniGame01Script.LevelAktiviraj(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
            // The level is darkened so that the next state's fade runs from black (0) up to full
            // brightness (1).
            miniGame01Script.LevelZatamni();

            stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADEIN_MINIGAME_THEN_US_LEVEL_ACTIVE_MINIGAMES;
            break;
            //Fade-uje level iz black screen-a
            case STANJE_MINI_GAME01_WAIT_FADEIN_MINIGAME_THEN_US_LEVEL_ACTIVE_MINIGAMES:
            // The level fades in from black, and play starts only when the fade reports complete.
            bool fadeInDone = miniGame01Script.LevelFadeIn(TOTALNO_ZATAMNJENJE, MAX_OSVETLJENJE);
            if (fadeInDone) {
                // The fade timer is reset so that the next level fade starts from zero.
                miniGame01Script.SetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = STANJE_MINI_GAME_01_US_LEVEL_ACTIVE_MINI_GAMES;
            } //end if (fadeInDone)
            break;
            //**************KRAJ GamePlay-IN LAYOUT-A*****************


            //**************************POCETAK IGRANJA LEVELA**************************
            case STANJE_MINI_GAME_01_US_LEVEL_ACTIVE_MINI_GAMES:
            // Completion is checked before the explanation check. Both assign the state, so if
            // both hold in one frame the later assignment, the explanation, is the one used.
            if (miniGame01Script.LevelCompleted()) {
                stanjeIgreGameManager = STANJE_MINI_GAME_01_LEVEL_COMPLETED_ACTIVATE_LEVEL_FINISHED;
            } //end if (miniGame01Script.LevelCompleted())
            if (!miniGame01Script.ObjasnjenoUputstvoZaPrviNivo(indexAktivnogIgraca)) {
                stanjeIgreGameManager = STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_ANIMACIJA_ZAVRSENA_NASTAVI;
            } //end if (!ObjasnjenoUputstvoZaPrviNivo)
            // Elements are drawn and the timer decremented every frame in this state, including
            // the frame on which a new state is chosen.
            miniGame01Script.PrikaziElemente();
            miniGame01Script.SmanjujVreme();
            // Time-out and Watch out are only considered while the level is not completed. Within
            // this block, later assignments overwrite earlier ones in the same frame, so the order
            // of checks sets their priority.
            if (!miniGame01Script.LevelCompleted()) {
                if (miniGame01Script.currentPlayerPreostaloVreme <= 0) {
                    stanjeIgreGameManager = STANJE_MINI_GAME01_ACTIVATE_TIMES_UP;
                } //end if (currentPlayerPreostaloVreme <= 0)
                // Example with a threshold of 41: remaining time 40 fires Watch out if the flag is
                // false and relaxed mode is off. Time 42 clears the flag below. At exactly 41
                // neither branch runs and the flag stays as it was.
                if (miniGame01Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT
                    && miniGame01Script.watchOutJeAktiviran == false
                    && miniGame01Script.currentPlayerTimedRelaxedMode == TIMED_RELAXED_MODE_OFF) {
                    stanjeIgreGameManager = STANJE_MINI_GAME01_ACTIVATE_WATCH_OUT;
                } //end if (watchOutJeAktiviran == false)
                if (miniGame01Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) {
                    miniGame01Script.watchOutJeAktiviran = false;
                } //end if (watchOutJeAktiviran)

            } //end if (!LevelCompleted())


            //Ispitivanje da li je misom presao preko nekog dugmeta
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Hover checks the play elements, stopping at the first collider MiniGame01 accepts.
            // Otherwise MouseNotOver clears any hover.
            bool mouseOverAnyLayout = false;
            for (int i = 0; i < hits.Length; i++) {
                if (mouseOverAnyLayout == false && hits[i].collider != null) {
                    mouseOverAnyLayout = miniGame01Script.MouseOver(hits[i].collider.gameObject);
                } //end if

            } //end for
            //ako misom nisu presli preko dugmeta onda izvrsi nesto
            if (mouseOverAnyLayout == false) {
                miniGame01Script.MouseNotOver();
            } //end if (mouseOverAnyLayout == false)


            //Ispitivanje da li je misom nesto pritisnuto
            int miniGamePickedUpDugme = -10;
            // -10 means no button, while pressedButton starts at -100 so that a frame without a
            // matched click equals neither a button id nor the -10 sentinel.
            int pressedButtonUp = -10;
            int pressedButton = -100;
            // On the press frame the loop keeps asking until some hit returns an id other than
            // -10, and stores it in miniGamePressedButtonDown for the release frame.
            if (Input.GetMouseButtonDown(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (miniGamePickedUpDugme == -10) {
                        miniGamePickedUpDugme = miniGame01Script.PritisnutoDugme(hits[i].collider.gameObject);
                        miniGamePressedButtonDown = miniGamePickedUpDugme;
                    } //end if

                } //end for
            } //end if
            // On release the id is matched against the stored press id. Only an equal pair, for
            // example press 5 and release 5, sets pressedButton to 5. A release over nothing
            // resets both fields to -10.
            if (Input.GetMouseButtonUp(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonUp == -10) {
                        pressedButtonUp = miniGame01Script.PritisnutoDugme(hits[i].collider.gameObject);
                        miniGamePressedButtonUp = pressedButtonUp;
                        if (miniGamePressedButtonDown == miniGamePressedButtonUp) {
                            pressedButton = miniGamePressedButtonUp;
                        } //end if
                    } //end if

                } //end for
                if (pressedButtonUp == -10) {
                    miniGamePressedButtonUp = -10;
                    miniGamePressedButtonDown = -10;
                } //end if
            } //end if

            // Skip clears hover before the overlay opens, because the Skip dialog does not dim the
            // level.
            if (pressedButton == DUGME_SKIP_LEVEL) {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                miniGame01Script.MouseNotOver();
                miniGamePressedButtonUp = -10;
                miniGamePressedButtonDown = -10;
                stanjeIgreGameManager = STANJE_MINI_GAME01_ZATAMNI_SKIP;
            } //end if (pressedButton == DUGME_SKIP_LEVEL)
            // Leave current level resets the level fade timer, because its next state begins with
            // a level fade-out.
            if (pressedButton == DUGME_LEAVE_CURRENT_LEVEL) {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                miniGamePressedButtonUp = -10;
                miniGamePressedButtonDown = -10;
                stanjeIgreGameManager = STANJE_MINI_GAME01_LEAVE_CURRENT_LEVEL;
                miniGame01Script.SetTimeOfAnimationFadeInToZero();
            } //end if (pressedButton == DUGME_LEAVE_CURRENT_LEVEL)

            // Pick-up ids are an inclusive range: 3 and 52 qualify, while 2, 53, 102 and 109 do
            // not. The matched id is passed on unchanged to MiniGame01.
            if (pressedButton >= INDEX_PRVOG_PICK_UP_DUGMETA && pressedButton <= INDEX_POSLEDNJEG_PICK_UP_DUGMETA) {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                miniGamePressedButtonUp = -10;
                miniGamePressedButtonDown = -10;
                miniGame01Script.PreurediElementKojiJePritisnut(pressedButton);

            }
            break;
            //**************************KRAJ IGRANJA LEVELA**************************
            //***************POCETAK ZAVRSETKA MINI GAMEA - RESEN NIVO****************
            case STANJE_MINI_GAME_01_LEVEL_COMPLETED_ACTIVATE_LEVEL_FINISHED:
            // When completion is detected, the sound plays once. Start positions, star data and
            // point-animation parameters are then prepared in this order before any animation
            // frame runs.
            SoundManager.instance.PlaySingle(fxSubLevelCompleted);
            miniGame01Script.IzracunajPocetnePozicijePoenaResenNivo();
            miniGame01Script.SetDataForAnimationZvezdiceResenNivo();
            miniGame01Script.PostaviParametreZaPocetakAnimacijePoena();
            stanjeIgreGameManager = STANJE_MINI_GAME_01_LEVEL_COMPLETE_ANIMIRAJ_INKREMENTIRANJE_ZVEZDICA;
            break;
            case STANJE_MINI_GAME_01_LEVEL_COMPLETE_ANIMIRAJ_INKREMENTIRANJE_ZVEZDICA:
            // All three animations advance every frame. The state moves on only when the stars
            // report done and both MiniGame01 flags are false; stars done while the score is still
            // animating keeps this state.
            bool zvezdiceResenNivoModeAnimationDone = miniGame01Script.AnimirajZvezdiceResenNivo();
            miniGame01Script.AnimirajPoene();
            miniGame01Script.AnimirajScore();
            if (zvezdiceResenNivoModeAnimationDone == true && miniGame01Script.animiranjePoena == false && miniGame01Script.animiranjeScore == false) {
                stanjeIgreGameManager = STANJE_MINI_GAME01_LEVEL_COMPLETED;
            } //end if (zvezdiceResenNivoModeAnimationDone == true)
            break;
            //***************KRAJ ZAVRSETKA MINI GAMEA - RESEN NIVO****************
            //**************POCETAK POD MENI PRIKAZI LEVEL FINISHED*****************
            case STANJE_MINI_GAME01_LEVEL_COMPLETED:
            // The level-finished dialog is set up in a single frame: the sound plays again, the
            // timer is reset, the dialog darkened and then activated with the round-finished
            // strings.
            SoundManager.instance.PlaySingle(fxSubLevelCompleted);
            miniGame01Script.SetTimeOfAnimationLevelFinishedToZero();
            miniGame01Script.ZatamniLevelFinished();
            miniGame01Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
            stanjeIgreGameManager = STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_IN;
            break;
            case STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_IN:
            // Once the dialog has faded in, the variables for the point-transfer animation are set
            // to their starting values.
            bool levelFinishedFadeInDone = miniGame01Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (levelFinishedFadeInDone) {
                miniGame01Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                stanjeIgreGameManager = STANJE_MINI_GAME01_LEVEL_COMPLETED_ANIMIRAJ_POENE;
            } //end if (levelFinishedFadeInDone)
            break;
            case STANJE_MINI_GAME01_LEVEL_COMPLETED_ANIMIRAJ_POENE:
            // The point transfer runs until it reports done. The timer is then reset for the
            // Continue button fade.
            bool levelFinishedPrebacivanjePoenaDone = miniGame01Script.LevelFinishedAnimirajPrebacivanjePoena();
            if (levelFinishedPrebacivanjePoenaDone) {
                miniGame01Script.SetTimeOfAnimationLevelFinishedToZero();
                stanjeIgreGameManager = STANJE_MINI_GAME01_WAIT_FADE_IN;
            } //end if (levelFinishedPrebacivanjePoenaDone)
            break;
            //FadeIn dugmeta Continue na level finished
            case STANJE_MINI_GAME01_WAIT_FADE_IN:
            // Only the Continue button fades in here. Clicks are read in the next state, after
            // this returns true.
            bool mini_Game01_FadeInDone = miniGame01Script.LevelFadeInLevelFinishedContinueButton();

            if (mini_Game01_FadeInDone) {
                stanjeIgreGameManager = STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_IN_YES_PRESSED;
            } //end if (mini_Game01_FadeInDone)

            break;
            case STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_IN_YES_PRESSED:
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Hover checks only level-finished buttons and stops at the first accepted collider.
            bool mouseOverAnyLayoutLevelFinished = false;
            for (int i = 0; i < hits.Length; i++) {
                if (mouseOverAnyLayoutLevelFinished == false && hits[i].collider != null) {
                    mouseOverAnyLayoutLevelFinished = miniGame01Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                } //end if
            } //end for

            //ako misom nisu presli preko dugmeta onda izvrsi nesto
            if (mouseOverAnyLayoutLevelFinished == false) {
                miniGame01Script.MouseNotOverLevelFinished();
            } //end if (mouseOverAnyLayoutLevelFinished == false)


            //Ispitivanje da li je misom nesto pritisnuto
            int pressedLevelFinishedButtonAktivirajStartUpManu = 0;
            // Same press and release matching as the other dialogs, with 0 meaning no button; the
            // levelFinished fields keep the press id between frames.
            int pressedButtonLevelFinishedDown = 0;
            int pressedButtonLevelFinishedUp = 0;
            if (Input.GetMouseButtonDown(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonLevelFinishedDown == 0) {
                        pressedButtonLevelFinishedDown = miniGame01Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                        levelFinishedPressedButtonDown = pressedButtonLevelFinishedDown;
                    } //end if

                } //end for
            } //end if
            if (Input.GetMouseButtonUp(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonLevelFinishedUp == 0) {
                        pressedButtonLevelFinishedUp = miniGame01Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                        levelFinishedPressedButtonUp = pressedButtonLevelFinishedUp;
                        if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp) {
                            pressedLevelFinishedButtonAktivirajStartUpManu = levelFinishedPressedButtonUp;
                        } //end if
                    } //end if

                } //end for
                if (pressedButtonLevelFinishedUp == 0) {
                    levelFinishedPressedButtonUp = 0;
                    levelFinishedPressedButtonDown = 0;
                } //end if
            } //end if

            // Only button 1 continues. Both fields are cleared before the fade-out.
            switch (pressedLevelFinishedButtonAktivirajStartUpManu) {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;
                    stanjeIgreGameManager = STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_OUT;
                    break;

            } //end switch
            break;
            case STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_OUT:
            // The dialog fades out and is deactivated, then the level fade timer is reset for the
            // fade to black.
            bool mini_Game01_FadeOutDone = miniGame01Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (mini_Game01_FadeOutDone) {
                miniGame01Script.SetTimeOfAnimationFadeInToZero();
                miniGame01Script.DeaktivirajLevelFinished();
                stanjeIgreGameManager = STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_TO_BLACK;
            } //end if (mini_Game01_FadeOutDone)
            break;
            case STANJE_MINI_GAME01_LEVEL_COMPLETED_FADE_TO_BLACK:
            // The level fades to black. Only then are hover cleared, the level deactivated and the
            // result written.
            bool mini_Game01_move_to_next_menuDone = miniGame01Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
            if (mini_Game01_move_to_next_menuDone) {
                miniGame01Script.MouseNotOver();

                miniGame01Script.LevelDeaktiviraj();

                miniGame01Script.SetNaInicijalnoParametreVelikihZvezdica();
                // The big stars are reset, then the finish is recorded in the player's file with
                // value 1, the Continue result.
                miniGame01Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, LEVEL_FINISHED_CONTINUE_BUTTON_IS_PRESSED);

                //View Map u ovom slucaju
                SceneManager.LoadScene(DEO_VIEW_MAP);
                // The level-finished map value is set after the load request, which is still in
                // time because the scene switch happens on the next frame.
                GameManager.stanjeIgreGameManager = STANJE_PODMENI_DISPLAY_MAP_INIT_AND_LEVEL_FINISHED;
                // The continue flag is cleared so that GameManager receives false for the map
                // scene.
                currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                VratiPodatkeUGameManager();

            } //if (mini_Game01_move_to_next_menuDone)
            break;
            //**************POD MENI PRIKAZI LEVEL FINISHED ZAVRSETAK*****************


            //************************************POCETAK OBJASNJENJE PRVONIVOA*************************
            case STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_ANIMACIJA_ZAVRSENA_NASTAVI:
            // Entered from play whenever ObjasnjenoUputstvoZaPrviNivo returns false for the active
            // player. The overlay is set up without dimming the level.
            miniGame01Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
            miniGame01Script.ZatamniObjasnjenjePrviNivo();
            miniGame01Script.AktivirajObjasnjenjePrviNivo(stringoviZaObjasnjenjeMiniGame01PrviNivo, FONT_SIZE_OBJASNJENJE_PRVI_NIVO_MINI_GAME01_NASLOV, FONT_SIZE_OBJASNJENJE_PRVI_NIVO_MINI_GAME01_TEKST);
            stanjeIgreGameManager = STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_FADE_IN;
            break;
            case STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_FADE_IN:
            // The explanation fades in until it is complete, and only then is its button read.
            bool objasnjenjePrviNivoiMiniGame01FadeInDone = miniGame01Script.LevelFadeInObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (objasnjenjePrviNivoiMiniGame01FadeInDone) {
                stanjeIgreGameManager = STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_YES_NO_BUTTONS;
            } //end if (objasnjenjePrviNivoiMiniGame01FadeInDone)
            break;
            case STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_YES_NO_BUTTONS:
            //Ispitivanje da li je misom presao preko nekog dugmeta
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Hover checks only explanation buttons and stops at the first accepted collider.
            bool objasnjenjePrviNivoMiniGame01MouseOver = false;
            for (int i = 0; i < hits.Length; i++) {
                if (objasnjenjePrviNivoMiniGame01MouseOver == false && hits[i].collider != null) {
                    objasnjenjePrviNivoMiniGame01MouseOver = miniGame01Script.MouseOverObjasnjenjePrviNivo(hits[i].collider.gameObject);
                } //end if

            } //end for
            //ako misom nisu presli preko dugmeta onda izvrsi nesto
            if (objasnjenjePrviNivoMiniGame01MouseOver == false) {
                miniGame01Script.MouseNotOverObjasnjenjePrviNivo();
            } //end if (objasnjenjePrviNivoMiniGame01MouseOver == false)


            //Ispitivanje da li je misom nesto pritisnuto
            int pressedButtonObjasnjenjePrviNivoMiniGame01Down = 0;
            // Same press and release matching as the other dialogs, with 0 meaning no button; the
            // objasnjenjePrviNivo fields keep the press id between frames.
            int pressedButtonObjasnjenjePrviNivoMiniGame01Up = 0;
            int pressedButtonObjasnjenjePrviNivoMiniGame01AktivirajStartUpManu = 0;
            if (Input.GetMouseButtonDown(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonObjasnjenjePrviNivoMiniGame01Down == 0) {
                        pressedButtonObjasnjenjePrviNivoMiniGame01Down = miniGame01Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);
                        objasnjenjePrviNivoPressedButtonDown = pressedButtonObjasnjenjePrviNivoMiniGame01Down;
                    } //end if

                } //end for
            } //end if
            if (Input.GetMouseButtonUp(0)) {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++) {
                    if (pressedButtonObjasnjenjePrviNivoMiniGame01Up == 0) {
                        pressedButtonObjasnjenjePrviNivoMiniGame01Up = miniGame01Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);
                        objasnjenjePrviNivoPressedButtonUp = pressedButtonObjasnjenjePrviNivoMiniGame01Up;
                        if (objasnjenjePrviNivoPressedButtonDown == objasnjenjePrviNivoPressedButtonUp) {
                            pressedButtonObjasnjenjePrviNivoMiniGame01AktivirajStartUpManu = objasnjenjePrviNivoPressedButtonUp;
                        } //end if
                    } //end if

                } //end for
                if (pressedButtonObjasnjenjePrviNivoMiniGame01Up == 0) {
                    objasnjenjePrviNivoPressedButtonUp = 0;
                    objasnjenjePrviNivoPressedButtonDown = 0;
                } //end if
            } //end if

            // Only button 1 closes the explanation. It clears hover and records in the player's
            // file, through the player index, that the explanation was shown, before the fade-out
            // starts.
            switch (pressedButtonObjasnjenjePrviNivoMiniGame01AktivirajStartUpManu) {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    objasnjenjePrviNivoPressedButtonUp = 0;
                    objasnjenjePrviNivoPressedButtonDown = 0;
                    miniGame01Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
                    miniGame01Script.MouseNotOverObjasnjenjePrviNivo();
                    miniGame01Script.PostaviUFajluDaJeObjasnjenPrviNivo(indexAktivnogIgraca);
                    stanjeIgreGameManager = STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_FADE_OUT;
                    break;
            } //end switch
            break;
            case STANJE_MINI_GAME01_OBJASNJENJE_MINI_GAME_FADE_OUT:
            // After the fade-out the overlay is deactivated and play resumes with the level still
            // lit.
            bool mini_Game01_ObjasnjenjePrviNivoFadeOutDone = miniGame01Script.LevelFadeOutObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (mini_Game01_ObjasnjenjePrviNivoFadeOutDone) {
                miniGame01Script.DeaktivirajObjasnjenjePrviNivo();
                stanjeIgreGameManager = STANJE_MINI_GAME_01_US_LEVEL_ACTIVE_MINI_GAMES;
            } //end if (mini_Game01_ObjasnjenjePrviNivoFadeOutDone)
            break;
            //************************************KRAJ OBJASNJENJE PRVONIVOA*************************
        } //end switch (stanjeIgreGameManager)

    } //End of Update
    //********KRAJ UPDATE-A

    //*****************POCETAK UzmiPodatkeIzGameManager********************
    public void UzmiPodatkeIzGameManager() {
        // Called only from the entry state. It reads the level to play and whether the player
        // continues a saved level.
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        cheatOn = GameManager.cheatOn;
        // The cheat switch is cleared on the GameManager side as well as locally, while cheatOn is
        // copied as it is.
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
        // This replaces the default threshold with GameManager's value, so Watch out timing
        // follows GameManager for the rest of the level.
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;
        // Copies exactly 10 entries from each array, so every GameManager array read here must
        // hold at least 10 entries. The round-finished text comes from GameManager's
        // stringoviZaRoundFinishedMiniGames.
        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++) {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUpMiniGames[i] = GameManager.stringoviZaTimesUpMiniGames[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinishedMiniGames[i];
            stringoviZaWatchOutMiniGames[i] = GameManager.stringoviZaWatchOutMiniGames[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaSkip[i] = GameManager.stringoviZaSkip[i];
            stringoviZaObjasnjenjeMiniGame01PrviNivo[i] = GameManager.stringoviZaObjasnjenjeMiniGame01PrviNivo[i];
        } //end for(i)
        // These three strings are set directly on MiniGame01's fields rather than kept in this
        // manager.
        miniGame01Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        miniGame01Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        miniGame01Script.stringRELAXED = GameManager.stringRELAXED;
    } //end UzmiPodatkeIzGameManager
    //**********************KRAJ UzmiPodatkeIzGameManager***********************


    //********POCETAK VratiPodatkeUGameManager********************
    public void VratiPodatkeUGameManager() {
        // Called right after each LoadScene to the map, so GameManager holds these values when the
        // map scene starts.
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        GameManager.cheatOn = cheatOn;
        // The cheat switch is written back as 0, not the local value.
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    } //end VratiPodatkeUGameManager
    //********KRAJ VratiPodatkeUGameManager********************


} //end of MiniGame01ManagerScript.cs
