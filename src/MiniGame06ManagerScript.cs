/*
 * Runs one mini game as a per-frame state machine held in stanjeIgreGameManager, handing almost
 * all drawing, fading, hit testing and file writing to the MiniGame06 component on the same
 * object. Awake prepares the level and leaves it hidden. The first Update copies the active
 * player's data and menu strings from GameManager's static fields, activates the level and fades
 * it in. During play, each frame raycasts at the mouse for hover and clicks, rotates clicked
 * elements and watches the remaining time. Each dialog (watch-out, relaxed mode, times up, round
 * finished, skip, first-level explanation, leave level) is set up, faded in, waits for a matching
 * press and release, then fades out. Exits fade the level to black, load the map scene and copy
 * player data back into GameManager, while times up restarts the level in the same scene.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Singleton MonoBehaviour that must share its GameObject with an AdjustScreen and a MiniGame06
/// component, because Awake fetches both with GetComponent and InitGame uses them at once. dbgText,
/// the audio clips and SoundManager.instance must also be available before InitGame runs.
/// </summary>
public class MiniGame06ManagerScript : MonoBehaviour
{

    public static string datapath;
    public static string docpath;

    //*****************************************************************************************************
    //definisem singleton scripte - GameManager
    //*****************************************************************************************************
    public static MiniGame06ManagerScript instance ;

    //*****************************************************************************************************
    //definisem reference ka svim ostalim scriptama na GameManageru, koji se koriste u programu
    //*****************************************************************************************************

    //za adjustovanje ekrana
    public AdjustScreen adjustScreenScript;
    /// <summary>
    /// Assigned in Awake from this GameObject. Every state below calls into it, so a missing
    /// MiniGame06 component fails on the first InitGame call.
    /// </summary>
    public MiniGame06 miniGame06Script;

    //*****************************************************************************************************
    //definisem sve objekte koji se nalaze u Assetima, koji se u programu koriste
    //*****************************************************************************************************
    public Text dbgText;

    //Zvukovi u menijima i level screenu 
    public AudioClip backgroundMusicLevel;

    //zvuk pritiska nekog dugmeta
    public AudioClip fxMenuPressedButton;
    public AudioClip fxNadjenPredmet;
    public AudioClip fxZoomInZoomOut;
    /// <summary>
    /// Played once when the round-finished state is entered; that state lasts a single frame, so
    /// the clip is not repeated.
    /// </summary>
    public AudioClip fxSubLevelCompleted;

    /// <summary>
    /// Each dialog string array has MAX_BROJ_REDOVA_MENIJA slots (a const declared below, which C#
    /// allows in an initializer). UzmiPodatkeIzGameManager overwrites every slot when the layout
    /// activates, and the whole array is then handed to the matching Aktiviraj* call of MiniGame06.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUpMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOutMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaSkip = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjeMiniGame06PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    //broj stringova menija koji se prosledjuje za prikaz
    private const int MAX_BROJ_REDOVA_MENIJA = 10;

    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;            //font size za POD_MENI_ADD_PLAYER
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = 60;              //font size za POD_MENI_ADD_PLAYER
    private const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;              //font size za POD_MENI_SETTINGS
    private const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;                //font size za POD_MENI_SETTINGS
    private const int FONT_SIZE_POD_MENI_PLAYERS = 90;                      //font size za POD_MENI_PLAYERS
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;//font size za MENI_SETTINGS_ADD_DELETE_PLAYERS
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = 60;  //font size za MENI_SETTINGS_ADD_DELETE_PLAYERS
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;    //font size za MENI_SETTINGS_DELETE_PLAYERS
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = 60;      //font size za MENI_SETTINGS_DELETE_PLAYERS
    private const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 48;               //font size za POD_MENI_CREDITS
    private const int FONT_SIZE_POD_MENI_CREDITS_TEXT = 48;                 //font size za POD_MENI_CREDITS
    private const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;                  //font size za POD_MENI_EXIT
    private const int FONT_SIZE_POD_MENI_EXIT_TEXT = 60;                    //font size za POD_MENI_EXIT
    private const int FONT_SIZE_MAPA_NASLOV = 72;                           //font size za MAPA
    private const int FONT_SIZE_MAPA_TEXT = 48;                             //font size za MAPA
    /// <summary>
    /// Title and body sizes are passed as a pair together with a dialog's strings. The skip and
    /// first-level explanation dialogs also receive the ROUND_FINISHED pair.
    /// </summary>
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;            //font size za LEAVE_CURRENT_LEVEL
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;              //font size za LEAVE_CURRENT_LEVEL
    private const int FONT_SIZE_TIMES_UP_NASLOV = 60;                       //font size za TIMES_UP
    private const int FONT_SIZE_TIMES_UP_TEXT = 48;                         //font size za TIMES_UP
    private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;                 //font size za ROUND_FINISHED
    private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;                   //font size za ROUND_FINISHED
    private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;                      //font size za WATCH_OUT_
    private const int FONT_SIZE_WATCH_OUT_TEXT = 48;                        //font size za WATCH_OUT_
    private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;                      //font size za RELAXED_MODE_
    private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;                        //font size za RELAXED_MODE_

    //stanja mini game-a
    private const int STANJE_GAMEMANAGER_AKTIVIRAJ_LAYOUT = 112000;
    /// <summary>
    /// Every state code must be distinct, because they are all case labels of the single switch in
    /// Update and C# rejects duplicate case values at compile time. The current code is written to
    /// dbgText every frame, so the number on screen identifies the state being run.
    /// </summary>
    private const int STANJE_LEVELMANAGER_FADE_IN = 112001;
    private const int STANJE_LEVELMANAGER_GAMEPLAY = 112010;
    private const int STANJE_LEVELMANAGER_CLICKED_ON_BUTTON_ROTATE_ELEMENTS = 112100;
    private const int STANJE_LEVELMANAGER_HINT_OPCIJE_FADE_IN = 112200;
    private const int STANJE_LEVELMANAGER_HINT_OPCIJE_FADE_IN_FADE_IN = 112201;
    private const int STANJE_LEVELMANAGER_HINT_OPCIJE = 112210;
    /// <summary>
    /// Skip dialog answered Yes: fade the dialog out, then leave for the map as when the round is
    /// finished.
    /// </summary>
    private const int STANJE_LEVELMANAGER_HINT_OPCIJE_YES_LEVEL_FADE_OUT = 112211;
    /// <summary>
    /// Skip dialog answered No: fade the dialog out and resume gameplay without touching the
    /// level's brightness.
    /// </summary>
    private const int STANJE_LEVELMANAGER_HINT_OPCIJE_NO_LEVEL_FADE_OUT = 112221;
    private const int STANJE_LEVELMANAGER_ROUND_FINISHED = 112600;
    private const int STANJE_LEVELMANAGER_ROUND_FINISHED_FADE_IN = 112601;
    private const int STANJE_LEVELMANAGER_ROUND_FINISHED_ANIMATION = 112602;
    private const int STANJE_LEVELMANAGER_ROUND_FINISHED_GAMEPLAY = 112603;
    private const int STANJE_LEVELMANAGER_ROUND_FINISHED_ANIMATION_END = 112610;
    private const int STANJE_LEVELMANAGER_LEVEL_SUCCESSFULLY_FINISHED_FADE_OUT_MENI = 112611;
    private const int STANJE_LEVELMANAGER_LEVEL_SUCCESSFULLY_FINISHED_FADE_OUT_MENI_FADE_OUT_LEVEL = 112612;
    private const int STANJE_LEVELMANAGER_TIMES_UP = 112700;
    private const int STANJE_LEVELMANAGER_TIMES_UP_FADE_IN = 112701;
    private const int STANJE_LEVELMANAGER_TIMES_UP_GAMEPLAY = 112702;
    private const int STANJE_LEVELMANAGER_TIMES_UP_FADE_OUT = 112706;
    private const int STANJE_LEVELMANAGER_TIMES_UP_FADE_OUT_FADE_OUT = 112707;
    private const int STANJE_LEVELMANAGER_TIMES_UP_RESTART_LEVEL = 112708;
    private const int STANJE_LEVELMANAGER_WATCH_OUT_FADE_IN = 112800;
    private const int STANJE_LEVELMANAGER_WATCH_OUT_FADE_IN_FADE_IN = 112801;
    private const int STANJE_LEVELMANAGER_WATCH_OUT_GAMEPLAY = 112810;
    private const int STANJE_LEVELMANAGER_WATCH_OUT_GAMEPLAYU_FADE_OUT = 112811;
    private const int STANJE_LEVELMANAGER_RELAXED_MODE_FADE_IN = 112812;
    private const int STANJE_LEVELMANAGER_RELAXED_MODE_GAMEPLAY = 112820;
    private const int STANJE_LEVELMANAGER_RELAXED_MODE_GAMEPLAYU_FADE_OUT = 112821;
    /// <summary>
    /// The leave-level flow runs through these states in order: dim the level, fade the dialog in,
    /// wait for Yes or No. Yes leads to a dialog fade-out, then a level fade to black and the map.
    /// No leads to a dialog fade-out, then a level fade back to full brightness.
    /// </summary>
    private const int STANJE_LEVELMANAGER_FADE_OUT_LEAVE_CURRENT_LEVEL = 112900;
    private const int STANJE_LEVELMANAGER_LEAVE_CURRENT_LEVEL_FADE_IN = 112901;
    private const int STANJE_LEVELMANAGER_LEAVE_CURRENT_LEVEL = 112902;
    private const int STANJE_LEVELMANAGER_FADE_OUT_LEAVE_CURRENT_LEVEL_FADE_IN = 112950;
    private const int STANJE_LEVELMANAGER_FADE_OUT = 112951;
    private const int STANJE_LEVELMANAGER_FADE_OUT_PLAY_ON = 112955;
    private const int STANJE_LEVELMANAGER_FADE_IN_LEVEL_PLAY_ON = 112956;
    /// <summary>
    /// First-level explanation flow: set up, fade in, wait for OK, fade out, back to gameplay.
    /// </summary>
    private const int STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_FADE_IN = 112990;
    private const int STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_FADE_IN_FADE_IN = 112991;
    private const int STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_GAMEPLAY = 112992;
    private const int STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_GAMEPLAY_FADE_OUT = 112993;

    //stanja GameManager-a u koja se vraca posle mini game-a
    private const int STANJE_GAMEMANAGER_INIT_PROGRAM = 1;
    /// <summary>
    /// Written into GameManager's static state, not into this class's field, after the round is
    /// finished or skipped. The back-button exit writes STANJE_GAMEMANAGER_INIT_PROGRAM instead.
    /// </summary>
    private const int STANJE_GAMEMANAGER_MAPA_ENTRANCE = 95005;

    /// <summary>
    /// Build index handed to SceneManager.LoadScene on every path that leaves the mini game.
    /// </summary>
    private const int SCENE_INDEX_MAP = 1;
    /// <summary>
    /// Assigned to currentPlayerStanjeIgre when the player confirms leaving the level.
    /// </summary>
    private const int IGRA_ODABIR_PLAYERA_STANJE_POCETNO = 2;
    /// <summary>
    /// Compared with MiniGame06's currentPlayerTimedRelaxedMode. The watch-out dialog can open only
    /// while that value equals this one.
    /// </summary>
    private const int NESAKTIVIRAN_RELAXED_MODE = 0;
    /// <summary>
    /// Passed to UpdateFileOAktivnomIgracu after a completed round. The leave-level Yes path passes
    /// 0 to the same method.
    /// </summary>
    private const int VALUE_DA_LI_JE_ROUND_FINISHED_LEVEL_ZAVRSEN = 1;

    //indeksi predmeta na koje se klikce
    private const int UKUPAN_BROJ_ELEMENATA_KOJE_TREBA_ROTIRATI = 28;
    /// <summary>
    /// Must stay outside 0..27. Otherwise a click on it would first start a rotation and then also
    /// open the skip dialog in the same frame, and the later assignment would win.
    /// </summary>
    private const int INDEX_PREDMETA_HINT_SKIP_KRUG = 102;
    private const int INDEX_PREDMETA_BACK_TO_MAIN_MENU_KRUG = 109;
    /// <summary>
    /// Dialog button codes start at 1 because the dialog states use 0 as nothing pressed. The same
    /// code, 1 or 2, means a different button depending on which PritisnutoDugme* method returned
    /// it.
    /// </summary>
    private const int INDEX_PREDMETA_LEAVE_CURRENT_LEVEL_YES_KRUG = 1;
    private const int INDEX_PREDMETA_LEAVE_CURRENT_LEVEL_NO_KRUG = 2;
    private const int INDEX_PREDMETA_WATCH_OUT_OK_KRUG = 1;
    private const int INDEX_PREDMETA_RELAXED_MODE_OK_KRUG = 1;
    private const int INDEX_PREDMETA_TIMES_UP_OK_KRUG = 1;
    private const int INDEX_PREDMETA_ROUND_FINISHED_CONTINUE_BUTTON = 1;
    private const int INDEX_PREDMETA_SKIP_YES_KRUG = 1;
    private const int INDEX_PREDMETA_SKIP_NO_KRUG = 2;
    private const int INDEX_PREDMETA_OBJASNJENJE_LEVELA_PRVI_NIVO_OK_KRUG = 1;


    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0f;
    public const float MENI_NASLOV_BLUE = 0f;
    public const float MENI_NASLOV_ALPHA = 1f;
    public const float MENI_TEXT_RED = 1f;
    public const float MENI_TEXT_GREEN = 1f;
    public const float MENI_TEXT_BLUE = 1f;
    public const float MENI_TEXT_ALPHA = 1f;
    /// <summary>
    /// Titles are drawn red at 0.8 with no green or blue, fully opaque; body text is opaque white.
    /// Both colors are passed to every dialog fade-in and fade-out call.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);//boja naslova u menijima
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);          //boja teksta u meniju


    //*****************************************************************************************************
    //definisem sve trenutne promenljive igre i podesavanja koji se nalaze na GameManageru
    //*****************************************************************************************************
    public int stanjeIgreGameManager = 1;       //defaultno je u menijima


    /// <summary>
    /// Copied from GameManager when the layout activates and written back by
    /// VratiPodatkeUGameManager.
    /// </summary>
    public bool cheatOn;                        //cheat promenljiva koja se aktivira klikom na misa u gornjim delovima ekrana, kada je ekran 800x600 - bile su prve desne strelice 4 u glavnoj slici, za sad je prednja strelica levo izmedju prve i druge zvezdice
    /// <summary>
    /// Set to 0 both here and in GameManager by each copy method, whatever its previous value.
    /// </summary>
    public int cheatOnSwitch;

    /// <summary>
    /// Taken from GameManager and passed to MiniGame06 for every per-player file update and for the
    /// first-level explanation check.
    /// </summary>
    public int indexAktivnogIgraca;

    /// <summary>
    /// Read from GameManager before the first activation and handed to
    /// PostaviBrojLevelaIOstaleParametre to configure the level.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap;                 //current player sa kojim se radi u svakom trenutku dok se igra
    /// <summary>
    /// Set to IGRA_ODABIR_PLAYERA_STANJE_POCETNO, with currentPlayerTalk set to 0, when the player
    /// confirms leaving the level.
    /// </summary>
    public int currentPlayerStanjeIgre;                             //current player sa kojim se radi u svakom trenutku dok se igra
    public int currentPlayerTalk;                                   //current player sa kojim se radi u svakom trenutku dok se igra

    public int currentPlayerMaksimalniOdigraniLevel;                //current player sa kojim se radi u svakom trenutku dok se igra

    //read texts options
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;               //promenljiva kojom se odredjuje da li igrac zeli da predje prethodno snimljene minigame ili da predje na prethodno snimljeni level

    /// <summary>
    /// Refreshed from Screen.fullScreen every frame. The window-size check in Update runs only
    /// while this is false.
    /// </summary>
    public bool fullscreen;

    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 60;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 45;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 15;
    private const int UKUPAN_BROJ_NIVOA = 120;

    // svi nivoi, bez play levela, u toku igre, imaju visinu 1024 piksela.
    // PLav level i svi menji, imaju visinu 768 piksela.
    // To znaci da je potrebno skloniti, da se ne vidi, za ekrane svakog od razlicitih ekrana ,1024 - visinu ekrana, za ekrane kod kojih je u Assetima sirina 1024.
    // Takodje, takav je slucaj i za ekrane kod kojih je visina iz Assetsa 768.
    private const float SIRINA_SKRIVENE_POZADINE = 1024f;
    private const float VISINA_SKRIVENE_POZADINE = 768f;
    //krajnje pozicije koje je peotrebno da se postignu da se ne vidi skrivena pozadina
    //sirine se ne rade, jer se na ostatku game-a, to i ne vidi se pomeranje ulevo i udesno
    //pomera se samo po y osi
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

    //*****************************************************************************************************
    //definisem promenljive koje bih koristio
    //*****************************************************************************************************
    public int lastScreenWidth;
    /// <summary>
    /// Updated only when AdjustScreen reports a change while windowed. In fullscreen, both keep
    /// their last values.
    /// </summary>
    public int lastScreenHeight;

    /// <summary>
    /// Incremented every frame and reset to 0 when the window size changes, so it counts frames
    /// since the last windowed resize or since start.
    /// </summary>
    public int count;
    public int countGamePlay;

    public bool h1;
    /// <summary>
    /// Code of the gameplay object under the last press. It is kept across frames so a release in a
    /// later frame can be matched against it, and it is reset to -10 when a release lands on
    /// nothing recognized.
    /// </summary>
    public int miniGamePressedButtonDown;                               //title menu

    public int miniGamePressedButtonUp;                                 //title menu

    public int podMeniGPBackToMainMenuPressedButtonDown;                    //podmeni gameribbon
    public int podMeniGPBackToMainMenuPressedButtonUp;                      //podmeni gameribbon

    public int podMeniGPLevelCompletePressedButtonDown;                    //podmeni level complete
    public int podMeniGPLevelCompletePressedButtonUp;                      //podmeni level complete

    public int podMeniGPLevelFailedPressedButtonDown;                    //podmeni level faield
    public int podMeniGPLevelFailedPressedButtonUp;                    //podmeni level faield

    /// <summary>
    /// The dialog states keep their press codes in these field pairs, with 0 meaning nothing. The
    /// pairs persist between frames and are cleared when a button acts or a release hits nothing.
    /// </summary>
    public int leaveCurrentLevelPressedButtonDown;                            //leave current level down
    public int leaveCurrentLevelPressedButtonUp;                            //leave current level up

    public int watchOutPressedButtonDown;                            //watch out down
    public int watchOutPressedButtonUp;                            //watch out up

    public int relaxedModePressedButtonDown;                            //relaxed mode down
    public int relaxedModePressedButtonUp;                            //relaxed mode up

    public int timesUpPressedButtonDown;                            //times up down
    public int timesUpPressedButtonUp;                            //times up up

    public int levelFinishedPressedButtonDown;                            //level finished down
    public int levelFinishedPressedButtonUp;                            //level finished up

    public int objasnjenjePrviNivoPressedButtonDown;                            //Objasnjenje prvi nivo down
    public int objasnjenjePrviNivoPressedButtonUp;                              //Objasnjenje prvi nivo up

    public int skipPressedButtonDown;                            //skip down
    public int skipPressedButtonUp;                            //skip up


    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;
    //pomocne promenljive za rad sa plus minus 10 procenata
    private const float MAX_OSVETLJENJE = 1f;                               //maksimalno osvetljenje
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;      //vrednost zatamnjenja na maksimalnu da se i dalje vidi nesto

    /// <summary>
    /// End point of every exit fade before LevelDeaktiviraj and the scene change.
    /// </summary>
    private const float TOTALNO_ZATAMNJENJE = 0f;

    /// <summary>
    /// Shared buffer for every raycast in Update, replaced on each query. RaycastAll with a zero
    /// direction returns every 2D collider that contains the mouse's world point.
    /// </summary>
    RaycastHit2D[] hits;

    /// <summary>
    /// Remaining-time threshold for the watch-out dialog. The 41 set here is replaced with
    /// GameManager's value in UzmiPodatkeIzGameManager before gameplay reads it.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

    /// <summary>
    /// Runs before any Update. It registers the singleton, takes the sibling components and
    /// prepares the level, so the first Update only needs to activate and fade it in.
    /// </summary>
    private void Awake()
    {

        //varijabla instance je globalna varijabla za scripts - GameManager, i pokazuje na instancu 
        //napravljenog gameManagera (drugim recima, na instancu ovog samog scripta)
        if (instance == null)
        {
            //ukoliko je instance null, onda je ova instanca prva i jedina instanca GameManagera u celoj igri.
            instance = this;

        }
        else if (instance != this)
        {
            //ukoliko vec postoji druga instanca, ovaj objekat se brise
            Destroy(gameObject);
        }



        // The field initializer's 1 and this 0 are both replaced by InitGame before the first
        // Update, so neither value ever reaches the switch.
        stanjeIgreGameManager = 0;

        //pri Awake se uzima script AdjustScreen na GameManageru
        adjustScreenScript = GetComponent<AdjustScreen>();
        // Both components must be fetched before InitGame, which calls into each of them.
        miniGame06Script = GetComponent<MiniGame06>();

        //ovo stavljam u awake
        InitGame();
    }

   
    /// <summary>
    /// Puts the manager into the layout-activation state, starts the level music and initializes
    /// screen data. It then initializes the level and deactivates it at once. The level stays
    /// hidden until the first Update activates and darkens it for the fade-in.
    /// SoundManager.instance must already exist when this runs from Awake.
    /// </summary>
    void InitGame()
    {
        // Must be assigned in the inspector. Every Update replaces this text with the current
        // state code.
        dbgText.text = " ";
        stanjeIgreGameManager = STANJE_GAMEMANAGER_AKTIVIRAJ_LAYOUT;
        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        adjustScreenScript.InicijalizujPodatke();

        miniGame06Script.InitLevel();

        miniGame06Script.LevelDeaktiviraj();

    }

    //Update is called once per frame
    void Update()
    {

        // Counts frames; reset to 0 below when the window size changes.
        count++;

        fullscreen = Screen.fullScreen;

        bool gejm = false;
        if (!fullscreen)
        {
            // AdjustScreen adjusts only in windowed mode. A true result means the size changed, so
            // the new size is cached and the frame counter restarts.
            gejm = adjustScreenScript.UpdateData();
            if (gejm == true)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }
        dbgText.text = Convert.ToString(stanjeIgreGameManager);


        // Exactly one state runs per frame. States that wait on a fade or animation call it every
        // frame and advance only when it returns true. Locals declared in different cases share
        // the switch block's scope in C#, which is why every case uses its own variable names.
        switch (stanjeIgreGameManager)
        {

            // Order matters here. GameManager's data must be copied before the level number and
            // player index are passed on, and the level must be activated and darkened before the
            // fade-in starts from brightness 0. Resetting the fade timer first makes that fade
            // begin at its start.
            case STANJE_GAMEMANAGER_AKTIVIRAJ_LAYOUT:
                UzmiPodatkeIzGameManager();
                miniGame06Script.PostaviBrojLevelaIOstaleParametre(currentPlayerNextLevelToPlayFromMap);
                miniGame06Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                miniGame06Script.SetTimeOfAnimationFadeInToZero();

                miniGame06Script.LevelAktiviraj(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);

                miniGame06Script.LevelZatamni();

                stanjeIgreGameManager = STANJE_LEVELMANAGER_FADE_IN;
                break;
            // Fades the level from 0 to 1 over as many frames as LevelFadeIn needs. On completion
            // the fade timer is reset again before gameplay begins.
            case STANJE_LEVELMANAGER_FADE_IN:
                bool lfi = miniGame06Script.LevelFadeIn(0f, 1f);
                if (lfi == true)
                {
                    miniGame06Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_GAMEPLAY;
                }
                break;

            // Several checks below assign the state in sequence, so the last one that fires in a
            // frame wins. For example, with the round complete but the first-level explanation not
            // yet recorded, the explanation dialog replaces ROUND_FINISHED. A click handled
            // further down replaces either of them.
            case STANJE_LEVELMANAGER_GAMEPLAY:
                // Starts the points and score display once; poeniSuPrikazani keeps it from being
                // started again on later frames.
                if (miniGame06Script.LevelJeZavrsen() && miniGame06Script.poeniSuPrikazani == false)
                {
                    miniGame06Script.InicirajPrikazPoenaIScore();
                }

                // The round-finished dialog waits until both the points and the score animations
                // have stopped.
                if (miniGame06Script.LevelCompleted() && miniGame06Script.animiranjePoena == false && miniGame06Script.animiranjeScore == false)
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_ROUND_FINISHED;
                }
                // Sends control to the explanation dialog on any gameplay frame where this check
                // returns false for the active player.
                if (!miniGame06Script.ObjasnjenoUputstvoZaPrviNivo(indexAktivnogIgraca))
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_FADE_IN;
                }

                // The timer and both animations advance on every gameplay frame, including a frame
                // that is switching to another state.
                miniGame06Script.SmanjujVreme();
                miniGame06Script.AnimirajPoene();
                miniGame06Script.AnimirajScore();

                // Time checks are skipped once the level is complete. With threshold 41, a
                // remaining time of 40, no earlier warning and relaxed mode inactive opens the
                // watch-out. At 0 both the times-up and the watch-out conditions can hold, and the
                // watch-out, assigned later, is the one that runs next.
                if(!miniGame06Script.LevelCompleted())
                {//da nije level completed, kada se prvi put otvori mini game, nece da pritiska uvek na Relaxed mode
                    if (miniGame06Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = STANJE_LEVELMANAGER_TIMES_UP;
                    }
                    if (miniGame06Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && miniGame06Script.watchOutJeAktiviran == false && miniGame06Script.currentPlayerTimedRelaxedMode == NESAKTIVIRAN_RELAXED_MODE)
                    {
                        stanjeIgreGameManager = STANJE_LEVELMANAGER_WATCH_OUT_FADE_IN;
                    }

                    // Clears the warning flag once the time rises above the threshold, so the
                    // warning can fire on the next drop. At exactly the threshold, neither this
                    // branch nor the watch-out branch changes anything.
                    if (miniGame06Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {//vraca se WATCH_OUT_jeAktiviran false posle Relaxed mode-a
                        miniGame06Script.watchOutJeAktiviran = false;
                    }
                }


                // Hover pass: the first collider for which MouseOver returns true ends the search.
                // If none does, MouseNotOver clears the hover state.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (mouseOver == false && hits[i].collider != null)
                    {
                        mouseOver = miniGame06Script.MouseOver(hits[i].collider.gameObject);

                    }

                }
                if (mouseOver == false)
                {
                    miniGame06Script.MouseNotOver();
                }
                // -10 means nothing pressed because 0 is a valid element code.
                // tackaNastavljanjaPoRedosledu starts at -100 and stays there unless a press and
                // release match, so no branch below fires.
                int buttonDownPressed = -10;
                int buttonUpPressed = -10;
                int tackaNastavljanjaPoRedosledu = -100;

                // Press: the first hit that yields a code other than -10 is stored in
                // miniGamePressedButtonDown. The field persists, so the release may come in a
                // later frame.
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);


                    bool pressedDown = false;
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDown == false && buttonDownPressed == -10)
                        {
                            buttonDownPressed = miniGame06Script.PritisnutoDugme(hits[i].collider.gameObject);
                            miniGamePressedButtonDown = buttonDownPressed;
                        }

                    }


                }
                // Release: an action is taken only when the release code equals the stored press
                // code. Pressing element 3 and releasing on element 3 sets the continuation to 3,
                // while releasing on element 5 does nothing. A release over nothing recognized
                // resets both stored codes to -10.
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonUpPressed == -10)
                        {
                            buttonUpPressed = miniGame06Script.PritisnutoDugme(hits[i].collider.gameObject);
                            miniGamePressedButtonUp = buttonUpPressed;

                            if (miniGamePressedButtonDown == miniGamePressedButtonUp)
                            {
                                tackaNastavljanjaPoRedosledu = miniGamePressedButtonUp;

                            }

                        }
                    }

                    if (buttonUpPressed == -10)
                    {
                        miniGamePressedButtonUp = -10;
                        miniGamePressedButtonDown = -10;
                    }


                }

                // Codes 0..27 start a rotation. The rotation timer and element index are set on
                // MiniGame06 here because the rotation state reads them on the next frame.
                for (int i = 0; i < UKUPAN_BROJ_ELEMENATA_KOJE_TREBA_ROTIRATI; i++)
                {
                    if (tackaNastavljanjaPoRedosledu == i)
                    {//rotiraj element
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        stanjeIgreGameManager = STANJE_LEVELMANAGER_CLICKED_ON_BUTTON_ROTATE_ELEMENTS;
                        miniGame06Script.timeOfRotationElementa = 0;
                        miniGame06Script.redniBrojElementaKojiSeRotira = i;
                    }
                }


                // Opening the skip dialog clears the hover highlight and the stored gameplay
                // presses, so an old press cannot match a release after the dialog closes.
                if (tackaNastavljanjaPoRedosledu == INDEX_PREDMETA_HINT_SKIP_KRUG)
                {//udji u InGameOpcije
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    miniGame06Script.MouseNotOver();
                    miniGamePressedButtonUp = -10;
                    miniGamePressedButtonDown = -10;
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_HINT_OPCIJE_FADE_IN;

                }

                // Starts the leave-level flow. The fade timer is reset because the next state
                // fades the level from 1 down to 0.3.
                if (tackaNastavljanjaPoRedosledu == INDEX_PREDMETA_BACK_TO_MAIN_MENU_KRUG)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);



                    miniGamePressedButtonUp = -10;
                    miniGamePressedButtonDown = -10;
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_FADE_OUT_LEAVE_CURRENT_LEVEL;

                    miniGame06Script.SetTimeOfAnimationFadeInToZero();


                }


                break;
            // Called every frame until the rotation reports it is done. Only then is it recorded
            // through UpisiDaJeRotacijaIzvrsena and play resumes, so clicks are not read during a
            // rotation.
            case STANJE_LEVELMANAGER_CLICKED_ON_BUTTON_ROTATE_ELEMENTS:
                //rotiranje zeljenog elementa za 90 stepeni
                bool rotacijaIzvrsena = miniGame06Script.ZarotirajElementZa90Stepeni(miniGame06Script.redniBrojElementaKojiSeRotira);

                if (rotacijaIzvrsena)
                {//posto je rotacija izvrsena, ovde je upisuje u datoteku
                    miniGame06Script.UpisiDaJeRotacijaIzvrsena(miniGame06Script.redniBrojElementaKojiSeRotira);

                    stanjeIgreGameManager = STANJE_LEVELMANAGER_GAMEPLAY;

                }
                break;
            // The level is dimmed to 0.3 first. Then the dialog timer is reset and the dialog is
            // darkened and filled with its strings, so its fade-in starts from the beginning.
            case STANJE_LEVELMANAGER_FADE_OUT_LEAVE_CURRENT_LEVEL:
                bool lfho = miniGame06Script.LevelFadeOut(MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if (lfho)
                {
                    miniGame06Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    miniGame06Script.ZatamniLeaveCurrentLevel();
                    miniGame06Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

                    stanjeIgreGameManager = STANJE_LEVELMANAGER_LEAVE_CURRENT_LEVEL_FADE_IN;
                }

                break;
            // Fades the dialog's title and text in with the menu colors; input is read only after
            // this returns true.
            case STANJE_LEVELMANAGER_LEAVE_CURRENT_LEVEL_FADE_IN:
                bool lclfin = miniGame06Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (lclfin)
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_LEAVE_CURRENT_LEVEL;

                }
                break;
            // Dialog input follows the gameplay pattern, but with 0 as nothing pressed. The
            // continuation value is a local, so a matched click acts in exactly one frame.
            case STANJE_LEVELMANAGER_LEAVE_CURRENT_LEVEL:
                //prikaz se leave current level menija
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOverLeaveCurrentLevel = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (mouseOverLeaveCurrentLevel == false && hits[i].collider != null)
                    {
                        mouseOverLeaveCurrentLevel = miniGame06Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);

                    }

                }
                if (mouseOverLeaveCurrentLevel == false)
                {
                    miniGame06Script.MouseNotOverLeaveCurrentLevel();
                }
                int buttonDownLeaveCurrentLevel = 0;
                int buttonUpLeaveCurrentLevel = 0;
                int tackaNastavljanjaPoRedosleduLeaveCurrentLevel = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonDownLeaveCurrentLevel == 0)
                        {
                            buttonDownLeaveCurrentLevel = miniGame06Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = buttonDownLeaveCurrentLevel;
                        }

                    }


                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonUpLeaveCurrentLevel == 0)
                        {
                            buttonUpLeaveCurrentLevel = miniGame06Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = buttonUpLeaveCurrentLevel;
                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                tackaNastavljanjaPoRedosleduLeaveCurrentLevel = leaveCurrentLevelPressedButtonUp;

                            }

                        }
                    }

                    if (buttonUpLeaveCurrentLevel == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }


                }

                // Yes writes 0 to the active player's file entry, where a finished round writes
                // VALUE_DA_LI_JE_ROUND_FINISHED_LEVEL_ZAVRSEN. It then resets the dialog timer and
                // stored presses before the dialog fades out.
                switch (tackaNastavljanjaPoRedosleduLeaveCurrentLevel)
                {
                    case INDEX_PREDMETA_LEAVE_CURRENT_LEVEL_YES_KRUG:
                        //Yes button pressed - Leave Current_level
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        currentPlayerStanjeIgre = IGRA_ODABIR_PLAYERA_STANJE_POCETNO;
                        currentPlayerTalk = 0;
                        int valuePera = 0;


                        miniGame06Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, valuePera);
                        miniGame06Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = STANJE_LEVELMANAGER_FADE_OUT_LEAVE_CURRENT_LEVEL_FADE_IN;
                        break;
                    // No only fades the dialog out and then brings the level back from 0.3 to full
                    // brightness; nothing is written to file.
                    case INDEX_PREDMETA_LEAVE_CURRENT_LEVEL_NO_KRUG:
                        //no button pressed - nastavi dalje sa igranjem mini game

                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        miniGame06Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = STANJE_LEVELMANAGER_FADE_OUT_PLAY_ON;

                        break;
                    default:
                        break;
                }

                break;
            // Once the dialog is gone, the level fade timer is reset and the dialog removed, ready
            // for the 0.3 to 0 fade.
            case STANJE_LEVELMANAGER_FADE_OUT_LEAVE_CURRENT_LEVEL_FADE_IN:
                bool flclfin = miniGame06Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (flclfin)
                {
                    miniGame06Script.SetTimeOfAnimationFadeInToZero();
                    miniGame06Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = STANJE_LEVELMANAGER_FADE_OUT;
                }

                break;
            // Dims from 0.3 to fully dark. Then the level is deactivated, the map scene requested,
            // GameManager told to start at STANJE_GAMEMANAGER_INIT_PROGRAM and the player data
            // copied back.
            case STANJE_LEVELMANAGER_FADE_OUT:
                bool lfo = miniGame06Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

                if (lfo)
                {
                    miniGame06Script.MouseNotOver();
                    miniGame06Script.LevelDeaktiviraj();
                    // SceneManager.LoadScene finishes loading in a later frame, so the statements
                    // after it still run in this frame.
                    SceneManager.LoadScene(SCENE_INDEX_MAP);

                    // This assigns GameManager's static state, not this class's
                    // stanjeIgreGameManager.
                    GameManager.stanjeIgreGameManager = STANJE_GAMEMANAGER_INIT_PROGRAM;

                    VratiPodatkeUGameManager();
                }

                break;
            // Reverse path for No: the dialog fades out, then the level fades from 0.3 back up to
            // 1.
            case STANJE_LEVELMANAGER_FADE_OUT_PLAY_ON:
                bool lfopo = miniGame06Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (lfopo)
                {
                    miniGame06Script.SetTimeOfAnimationFadeInToZero();
                    miniGame06Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = STANJE_LEVELMANAGER_FADE_IN_LEVEL_PLAY_ON;

                }

                break;
            case STANJE_LEVELMANAGER_FADE_IN_LEVEL_PLAY_ON:
                bool lflpoi = miniGame06Script.LevelFadeIn(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

                if (lflpoi)
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_GAMEPLAY;
                }



                break;
            // Resets both the dialog and arrow timers and sets watchOutJeAktiviran before the
            // dialog fades in, so gameplay's check cannot reopen it while the flag stays true. The
            // level itself is not dimmed for this dialog.
            case STANJE_LEVELMANAGER_WATCH_OUT_FADE_IN:
                miniGame06Script.SetTimeOfAnimationWatchOutToZero();
                miniGame06Script.SetTimeOfAnimationStrelicaToZero();
                miniGame06Script.ZatamniWatchOut();
                miniGame06Script.AktivirajWatchOut(stringoviZaWatchOutMiniGames, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                miniGame06Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = STANJE_LEVELMANAGER_WATCH_OUT_FADE_IN_FADE_IN;
                break;
            case STANJE_LEVELMANAGER_WATCH_OUT_FADE_IN_FADE_IN:
                bool wfi = miniGame06Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (wfi)
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_WATCH_OUT_GAMEPLAY;

                }


                break;
            // The arrow animation advances every frame while the dialog waits for OK.
            case STANJE_LEVELMANAGER_WATCH_OUT_GAMEPLAY:
                //prikaz se WatchOut menija

                miniGame06Script.AnimirajStrelicuWatchOut();

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOverWatchOut = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (mouseOverWatchOut == false && hits[i].collider != null)
                    {
                        mouseOverWatchOut = miniGame06Script.MouseOverWatchOut(hits[i].collider.gameObject);

                    }

                }
                if (mouseOverWatchOut == false)
                {
                    miniGame06Script.MouseNotOverWatchOut();
                }
                int buttonDownWatchOut = 0;
                int buttonUpWatchOut = 0;
                int tackaNastavljanjaPoRedosleduWatchOut = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonDownWatchOut == 0)
                        {
                            buttonDownWatchOut = miniGame06Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = buttonDownWatchOut;
                        }

                    }


                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonUpWatchOut == 0)
                        {
                            buttonUpWatchOut = miniGame06Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = buttonUpWatchOut;
                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                tackaNastavljanjaPoRedosleduWatchOut = watchOutPressedButtonUp;

                            }

                        }
                    }

                    if (buttonUpWatchOut == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }


                }

                switch (tackaNastavljanjaPoRedosleduWatchOut)
                {
                    // OK resets the stored presses and the dialog timer before the fade-out that
                    // follows.
                    case INDEX_PREDMETA_WATCH_OUT_OK_KRUG:
                        //ok button pressed
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                        miniGame06Script.SetTimeOfAnimationWatchOutToZero();

                        stanjeIgreGameManager = STANJE_LEVELMANAGER_WATCH_OUT_GAMEPLAYU_FADE_OUT;

                        break;
                    default:
                        break;
                }
                break;
            // After fading out, the watch-out leads straight into the relaxed-mode dialog without
            // returning to gameplay.
            case STANJE_LEVELMANAGER_WATCH_OUT_GAMEPLAYU_FADE_OUT:

                bool wfo = miniGame06Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (wfo)
                {
                    miniGame06Script.DeaktivirajWatchOut();
                    miniGame06Script.SetTimeOfAnimationRelaxedModeToZero();
                    miniGame06Script.ZatamniRelaxedMode();
                    miniGame06Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = STANJE_LEVELMANAGER_RELAXED_MODE_FADE_IN;

                }

                break;
            case STANJE_LEVELMANAGER_RELAXED_MODE_FADE_IN:
                bool rmfi = miniGame06Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (rmfi)
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_RELAXED_MODE_GAMEPLAY;

                }


                break;
            // Same hover and click pattern as the other dialogs, with relaxed-mode hit tests.
            case STANJE_LEVELMANAGER_RELAXED_MODE_GAMEPLAY:
                //prikaz se RelaxedMode menija

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOverRelaxedMode = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (mouseOverRelaxedMode == false && hits[i].collider != null)
                    {
                        mouseOverRelaxedMode = miniGame06Script.MouseOverRelaxedMode(hits[i].collider.gameObject);

                    }

                }
                if (mouseOverRelaxedMode == false)
                {
                    miniGame06Script.MouseNotOverRelaxedMode();
                }
                int buttonDownRelaxedMode = 0;
                int buttonUpRelaxedMode = 0;
                int tackaNastavljanjaPoRedosleduRelaxedMode = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonDownRelaxedMode == 0)
                        {
                            buttonDownRelaxedMode = miniGame06Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = buttonDownRelaxedMode;
                        }

                    }


                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonUpRelaxedMode == 0)
                        {
                            buttonUpRelaxedMode = miniGame06Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = buttonUpRelaxedMode;
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                tackaNastavljanjaPoRedosleduRelaxedMode = relaxedModePressedButtonUp;

                            }

                        }
                    }

                    if (buttonUpRelaxedMode == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }


                }

                //ovde se stavlja u prikaz brojka sa novi broj sekundi preostalih u tom stanju minigamea
                miniGame06Script.CurrentPlayerTimedRelaxedModeUpdate();

                // CurrentPlayerTimedRelaxedModeUpdate runs on every frame of this dialog before
                // the click is handled. OK writes the mode change for the active player through
                // UpisiUFilePromenuModaTimedRelaxedMode before fading out.
                switch (tackaNastavljanjaPoRedosleduRelaxedMode)
                {
                    case INDEX_PREDMETA_RELAXED_MODE_OK_KRUG:
                        //ok button pressed
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        miniGame06Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                        miniGame06Script.SetTimeOfAnimationRelaxedModeToZero();

                        stanjeIgreGameManager = STANJE_LEVELMANAGER_RELAXED_MODE_GAMEPLAYU_FADE_OUT;

                        break;
                    default:
                        break;
                }
                break;
            // Returns to gameplay without a level fade, since neither the watch-out nor the
            // relaxed-mode path dimmed the level.
            case STANJE_LEVELMANAGER_RELAXED_MODE_GAMEPLAYU_FADE_OUT:

                bool rmfo = miniGame06Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (rmfo)
                {
                    miniGame06Script.DeaktivirajRelaxedMode();

                    stanjeIgreGameManager = STANJE_LEVELMANAGER_GAMEPLAY;
                }

                break;
            // Dims the level from 1 to 0.3, then resets, darkens and fills the times-up dialog for
            // its fade-in.
            case STANJE_LEVELMANAGER_TIMES_UP:
                //mini game 06 times up
                bool tu = miniGame06Script.LevelFadeOut(MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if (tu)
                {
                    miniGame06Script.SetTimeOfAnimationTimesUpToZero();

                    miniGame06Script.ZatamniTimesUp();
                    miniGame06Script.AktivirajTimesUp(stringoviZaTimesUpMiniGames, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);

                    stanjeIgreGameManager = STANJE_LEVELMANAGER_TIMES_UP_FADE_IN;

                }

                break;
            case STANJE_LEVELMANAGER_TIMES_UP_FADE_IN:
                bool tufi = miniGame06Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (tufi)
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_TIMES_UP_GAMEPLAY;

                }


                break;
            // Only one button code is acted on here; any other matched code falls to the default
            // branch and the dialog keeps waiting.
            case STANJE_LEVELMANAGER_TIMES_UP_GAMEPLAY:
                //prikaz se times up meni
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOverTimesUp = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (mouseOverTimesUp == false && hits[i].collider != null)
                    {
                        mouseOverTimesUp = miniGame06Script.MouseOverTimesUp(hits[i].collider.gameObject);

                    }

                }
                if (mouseOverTimesUp == false)
                {
                    miniGame06Script.MouseNotOverTimesUp();
                }
                int buttonDownTimesUp = 0;
                int buttonUpTimesUp = 0;
                int tackaNastavljanjaPoRedosleduTimesUp = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonDownTimesUp == 0)
                        {
                            buttonDownTimesUp = miniGame06Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonDown = buttonDownTimesUp;
                        }

                    }


                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonUpTimesUp == 0)
                        {
                            buttonUpTimesUp = miniGame06Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonUp = buttonUpTimesUp;
                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                tackaNastavljanjaPoRedosleduTimesUp = timesUpPressedButtonUp;

                            }

                        }
                    }

                    if (buttonUpTimesUp == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }


                }

                switch (tackaNastavljanjaPoRedosleduTimesUp)
                {
                    case INDEX_PREDMETA_TIMES_UP_OK_KRUG:
                        //ok button pressed
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        timesUpPressedButtonDown = 0;
                        timesUpPressedButtonUp = 0;
                        stanjeIgreGameManager = STANJE_LEVELMANAGER_TIMES_UP_FADE_OUT;
                        break;
                    default:
                        break;
                }

                break;
            // After the dialog fades out, the fade timer is reset and the level goes from 0.3 to 0
            // in the next state.
            case STANJE_LEVELMANAGER_TIMES_UP_FADE_OUT:
                bool tfo = miniGame06Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (tfo)
                {
                    miniGame06Script.SetTimeOfAnimationFadeInToZero();
                    miniGame06Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_TIMES_UP_FADE_OUT_FADE_OUT;

                }

                break;
            // Once fully dark, hover is cleared and the level deactivated before the restart state
            // reactivates it.
            case STANJE_LEVELMANAGER_TIMES_UP_FADE_OUT_FADE_OUT:
                bool tfofo = miniGame06Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (tfofo)
                {
                    miniGame06Script.MouseNotOver();
                    miniGame06Script.LevelDeaktiviraj();
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_TIMES_UP_RESTART_LEVEL;

                }

                break;
            // Restarts in the same scene. The player index is passed again, and the level is
            // activated with false where the first activation passed the stored continue flag,
            // then darkened and faded in through STANJE_LEVELMANAGER_FADE_IN.
            // UzmiPodatkeIzGameManager and PostaviBrojLevelaIOstaleParametre are not called again,
            // so values from the first activation remain.
            case STANJE_LEVELMANAGER_TIMES_UP_RESTART_LEVEL:
                //level se pokrece iz pocetka
                miniGame06Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                miniGame06Script.SetTimeOfAnimationFadeInToZero();
                miniGame06Script.LevelAktiviraj(false);
                miniGame06Script.LevelZatamni();

                stanjeIgreGameManager = STANJE_LEVELMANAGER_FADE_IN;
                break;
            // Lasts a single frame: plays the completion sound and prepares the dialog, then hands
            // off to its fade-in.
            case STANJE_LEVELMANAGER_ROUND_FINISHED:
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                miniGame06Script.SetTimeOfAnimationLevelFinishedToZero();

                miniGame06Script.ZatamniLevelFinished();
                miniGame06Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = STANJE_LEVELMANAGER_ROUND_FINISHED_FADE_IN;


                break;
            // When the fade-in completes, the animation variables are set to their starting values
            // before the points-transfer animation begins.
            case STANJE_LEVELMANAGER_ROUND_FINISHED_FADE_IN:

                bool lfin = miniGame06Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (lfin)
                {
                    miniGame06Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();

                    stanjeIgreGameManager = STANJE_LEVELMANAGER_ROUND_FINISHED_ANIMATION;
                }

                break;
            // Runs the points-transfer animation every frame until it reports done, then resets
            // the dialog timer for the continue button's fade-in.
            case STANJE_LEVELMANAGER_ROUND_FINISHED_ANIMATION:
                bool lfa = miniGame06Script.LevelFinishedAnimirajPrebacivanjePoena();

                if (lfa)
                {
                    miniGame06Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_ROUND_FINISHED_GAMEPLAY;
                }


                break;
            // The continue button fades in separately; input is read only after it has finished.
            case STANJE_LEVELMANAGER_ROUND_FINISHED_GAMEPLAY:

                bool lfcb = miniGame06Script.LevelFadeInLevelFinishedContinueButton();

                if (lfcb)
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_ROUND_FINISHED_ANIMATION_END;
                }


                break;
            // Same hover and click pattern as the other dialogs; only the continue button code
            // leads anywhere.
            case STANJE_LEVELMANAGER_ROUND_FINISHED_ANIMATION_END:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOverLevelFinished = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (mouseOverLevelFinished == false && hits[i].collider != null)
                    {
                        mouseOverLevelFinished = miniGame06Script.MouseOverLevelFinished(hits[i].collider.gameObject);

                    }

                }
                if (mouseOverLevelFinished == false)
                {
                    miniGame06Script.MouseNotOverLevelFinished();
                }
                int buttonDownLevelFinished = 0;
                int buttonUpLevelFinished = 0;
                int tackaNastavljanjaPoRedosleduLevelFinished = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonDownLevelFinished == 0)
                        {
                            buttonDownLevelFinished = miniGame06Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDown = buttonDownLevelFinished;
                        }

                    }


                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonUpLevelFinished == 0)
                        {
                            buttonUpLevelFinished = miniGame06Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUp = buttonUpLevelFinished;
                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                tackaNastavljanjaPoRedosleduLevelFinished = levelFinishedPressedButtonUp;

                            }

                        }
                    }

                    if (buttonUpLevelFinished == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }


                }

                switch (tackaNastavljanjaPoRedosleduLevelFinished)
                {
                    case INDEX_PREDMETA_ROUND_FINISHED_CONTINUE_BUTTON:
                        //continue button pressed
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelFinishedPressedButtonDown = 0;
                        levelFinishedPressedButtonUp = 0;
                        stanjeIgreGameManager = STANJE_LEVELMANAGER_LEVEL_SUCCESSFULLY_FINISHED_FADE_OUT_MENI;
                        break;
                    default:
                        break;
                }

                break;
            // Fades the dialog out, then resets the level fade timer and removes the dialog before
            // the final fade.
            case STANJE_LEVELMANAGER_LEVEL_SUCCESSFULLY_FINISHED_FADE_OUT_MENI:
                bool lsffom = miniGame06Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (lsffom)
                {
                    miniGame06Script.SetTimeOfAnimationFadeInToZero();
                    miniGame06Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_LEVEL_SUCCESSFULLY_FINISHED_FADE_OUT_MENI_FADE_OUT_LEVEL;

                }

                break;

            // Order on completion: deactivate the level, reset the large stars, write the finished
            // value for the player, request the map scene and set GameManager's state to
            // STANJE_GAMEMANAGER_MAPA_ENTRANCE. The continue flag is cleared before
            // VratiPodatkeUGameManager, so GameManager receives false.
            case STANJE_LEVELMANAGER_LEVEL_SUCCESSFULLY_FINISHED_FADE_OUT_MENI_FADE_OUT_LEVEL:
                bool lsffomffol = miniGame06Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (lsffomffol)
                {
                    miniGame06Script.MouseNotOver();
                    miniGame06Script.LevelDeaktiviraj();
                    miniGame06Script.SetNaInicijalnoParametreVelikihZvezdica();
                    miniGame06Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, VALUE_DA_LI_JE_ROUND_FINISHED_LEVEL_ZAVRSEN);// trenutni player dao game over, udji posle pritiska na continue u map screen
                    SceneManager.LoadScene(SCENE_INDEX_MAP);

                    //da bi se izasao iz prethosnog stanja level exita
                    //onda, kad se posle game overa posalje igru u stanje level entra GMGame u ovom scriptu, ovde u Update-u case STANJE_LEVELMANAGER_ENTRANCE ce se izvrsiti i umesto lose prikazanog ekrana ce se prikazati lepo ekran mape, sa igracem koji se spusta dole i udari u balon.
                    GameManager.stanjeIgreGameManager = STANJE_GAMEMANAGER_MAPA_ENTRANCE;
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;

                    VratiPodatkeUGameManager();

                }
                break;

            // Sets up the skip dialog with the ROUND_FINISHED font pair. As with the watch-out,
            // the level stays at full brightness behind it.
            case STANJE_LEVELMANAGER_HINT_OPCIJE_FADE_IN:
                miniGame06Script.SetTimeOfAnimationSkipToZero();
                miniGame06Script.ZatamniSkip();
                miniGame06Script.AktivirajSkip(stringoviZaSkip, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = STANJE_LEVELMANAGER_HINT_OPCIJE_FADE_IN_FADE_IN;
                break;
            case STANJE_LEVELMANAGER_HINT_OPCIJE_FADE_IN_FADE_IN:
                bool opcijefadein = miniGame06Script.LevelFadeInSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (opcijefadein)
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_HINT_OPCIJE;

                }
                break;
            // Two buttons share this dialog: codes 1 and 2 are Yes and No, and each resets the
            // stored presses and the dialog timer before its own fade-out state.
            case STANJE_LEVELMANAGER_HINT_OPCIJE:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOverSkipPrviNivo = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (mouseOverSkipPrviNivo == false && hits[i].collider != null)
                    {
                        mouseOverSkipPrviNivo = miniGame06Script.MouseOverSkip(hits[i].collider.gameObject);

                    }

                }
                if (mouseOverSkipPrviNivo == false)
                {
                    miniGame06Script.MouseNotOverSkip();
                }
                int buttonDownSkipPrviNivo = 0;
                int buttonUpSkipPrviNivo = 0;
                int tackaNastavljanjaPoRedosleduSkipPrviNivo = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonDownSkipPrviNivo == 0)
                        {
                            buttonDownSkipPrviNivo = miniGame06Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);
                            skipPressedButtonDown = buttonDownSkipPrviNivo;
                        }

                    }

                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonUpSkipPrviNivo == 0)
                        {
                            buttonUpSkipPrviNivo = miniGame06Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);
                            skipPressedButtonUp = buttonUpSkipPrviNivo;

                            if (skipPressedButtonDown == skipPressedButtonUp)
                            {
                                tackaNastavljanjaPoRedosleduSkipPrviNivo = skipPressedButtonUp;

                            }

                        }
                    }

                    if (buttonUpSkipPrviNivo == 0)
                    {
                        skipPressedButtonUp = 0;
                        skipPressedButtonDown = 0;
                    }


                }

                switch (tackaNastavljanjaPoRedosleduSkipPrviNivo)
                {
                    case INDEX_PREDMETA_SKIP_YES_KRUG:
                        //yes button pressed - preskace se mini game
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        skipPressedButtonUp = 0;
                        skipPressedButtonDown = 0;
                        miniGame06Script.SetTimeOfAnimationSkipToZero();
                        stanjeIgreGameManager = STANJE_LEVELMANAGER_HINT_OPCIJE_YES_LEVEL_FADE_OUT;
                        break;
                    case INDEX_PREDMETA_SKIP_NO_KRUG:
                        //no button pressed - nastavlja se igranje mini game
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        skipPressedButtonUp = 0;
                        skipPressedButtonDown = 0;
                        miniGame06Script.SetTimeOfAnimationSkipToZero();
                        stanjeIgreGameManager = STANJE_LEVELMANAGER_HINT_OPCIJE_NO_LEVEL_FADE_OUT;
                        break;
                    default:
                        break;
                }

                break;


            // Yes leaves the same way as a finished round, except that
            // UpdateFileOAktivnomIgracuSkip records the skip instead of passing a finished value.
            case STANJE_LEVELMANAGER_HINT_OPCIJE_YES_LEVEL_FADE_OUT:

                bool hpyes = miniGame06Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (hpyes)
                {
                    miniGame06Script.MouseNotOver();
                    miniGame06Script.LevelDeaktiviraj();
                    miniGame06Script.SetNaInicijalnoParametreVelikihZvezdica();
                    miniGame06Script.UpdateFileOAktivnomIgracuSkip(indexAktivnogIgraca);// trenutni player dao game over, udji posle pritiska na continue u map screen
                    SceneManager.LoadScene(SCENE_INDEX_MAP);

                    //da bi se izasao iz prethosnog stanja level exita
                    //onda, kad se posle game overa posalje igru u stanje level entra GMGame u ovom scriptu, ovde u Update-u case STANJE_LEVELMANAGER_ENTRANCE ce se izvrsiti i umesto lose prikazanog ekrana ce se prikazati lepo ekran mape, sa igracem koji se spusta dole i udari u balon.
                    GameManager.stanjeIgreGameManager = STANJE_GAMEMANAGER_MAPA_ENTRANCE;
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }

                break;
            // No removes the dialog and resumes gameplay. No level fade is needed because the
            // level was never dimmed.
            case STANJE_LEVELMANAGER_HINT_OPCIJE_NO_LEVEL_FADE_OUT:
                bool hpno = miniGame06Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (hpno)
                {
                    miniGame06Script.DeaktivirajSkip();
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_GAMEPLAY;

                }

                break;

            // Sets up the first-level explanation dialog with its own strings and the
            // ROUND_FINISHED font pair.
            case STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_FADE_IN:
                miniGame06Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
                miniGame06Script.ZatamniObjasnjenjePrviNivo();
                miniGame06Script.AktivirajObjasnjenjePrviNivo(stringoviZaObjasnjenjeMiniGame06PrviNivo, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_FADE_IN_FADE_IN;
                break;
            case STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_FADE_IN_FADE_IN:
                bool objasnjenjefadein = miniGame06Script.LevelFadeInObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (objasnjenjefadein)
                {
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_GAMEPLAY;

                }
                break;
            case STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_GAMEPLAY:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOverObjasnjenjePrviNivo = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (mouseOverObjasnjenjePrviNivo == false && hits[i].collider != null)
                    {
                        mouseOverObjasnjenjePrviNivo = miniGame06Script.MouseOverObjasnjenjePrviNivo(hits[i].collider.gameObject);

                    }

                }
                if (mouseOverObjasnjenjePrviNivo == false)
                {
                    miniGame06Script.MouseNotOverObjasnjenjePrviNivo();
                }
                int buttonDownObjasnjenjePrviNivo = 0;
                int buttonUpObjasnjenjePrviNivo = 0;
                int tackaNastavljanjaPoRedosleduObjasnjenjePrviNivo = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonDownObjasnjenjePrviNivo == 0)
                        {
                            buttonDownObjasnjenjePrviNivo = miniGame06Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);
                            objasnjenjePrviNivoPressedButtonDown = buttonDownObjasnjenjePrviNivo;
                        }

                    }


                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (buttonUpObjasnjenjePrviNivo == 0)
                        {
                            buttonUpObjasnjenjePrviNivo = miniGame06Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);
                            objasnjenjePrviNivoPressedButtonUp = buttonUpObjasnjenjePrviNivo;
                            if (objasnjenjePrviNivoPressedButtonDown == objasnjenjePrviNivoPressedButtonUp)
                            {
                                tackaNastavljanjaPoRedosleduObjasnjenjePrviNivo = objasnjenjePrviNivoPressedButtonUp;

                            }

                        }
                    }

                    if (buttonUpObjasnjenjePrviNivo == 0)
                    {
                        objasnjenjePrviNivoPressedButtonUp = 0;
                        objasnjenjePrviNivoPressedButtonDown = 0;
                    }


                }

                // OK clears hover and the stored presses, then records through
                // PostaviUFajluDaJeObjasnjenPrviNivo that the active player has seen the
                // explanation. Gameplay reopens this dialog on any frame where
                // ObjasnjenoUputstvoZaPrviNivo still returns false.
                switch (tackaNastavljanjaPoRedosleduObjasnjenjePrviNivo)
                {
                    case INDEX_PREDMETA_OBJASNJENJE_LEVELA_PRVI_NIVO_OK_KRUG:
                        //ok button pressed
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        objasnjenjePrviNivoPressedButtonUp = 0;
                        objasnjenjePrviNivoPressedButtonDown = 0;
                        miniGame06Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
                        miniGame06Script.MouseNotOverObjasnjenjePrviNivo();
                        miniGame06Script.PostaviUFajluDaJeObjasnjenPrviNivo(indexAktivnogIgraca);

                        stanjeIgreGameManager = STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_GAMEPLAY_FADE_OUT;
                        break;
                    default:
                        break;
                }


                break;
            // Once faded out, the dialog is removed and gameplay resumes; the level was not dimmed
            // for it.
            case STANJE_LEVELMANAGER_HINT_OBJASNJENJE_LEVELA_GAMEPLAY_FADE_OUT:
                bool objasnjenjefadeout = miniGame06Script.LevelFadeOutObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (objasnjenjefadeout)
                {
                    miniGame06Script.DeaktivirajObjasnjenjePrviNivo();
                    stanjeIgreGameManager = STANJE_LEVELMANAGER_GAMEPLAY;

                }
                break;



            default:
                break;
        }

    }

    /// <summary>
    /// Copies what this mini game needs from GameManager's static fields and resets cheatOnSwitch
    /// on both sides. Each GameManager string array must hold at least MAX_BROJ_REDOVA_MENIJA (10)
    /// entries, or the loop throws IndexOutOfRangeException. The round-finished strings come from
    /// GameManager's stringoviZaRoundFinishedMiniGames. The three localization strings go straight
    /// into MiniGame06.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        cheatOn = GameManager.cheatOn;
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // Replaces the default watch-out threshold before gameplay first compares the remaining
        // time with it.
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];

            stringoviZaTimesUpMiniGames[i] = GameManager.stringoviZaTimesUpMiniGames[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinishedMiniGames[i];
            stringoviZaWatchOutMiniGames[i] = GameManager.stringoviZaWatchOutMiniGames[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaSkip[i] = GameManager.stringoviZaSkip[i];
            stringoviZaObjasnjenjeMiniGame06PrviNivo[i] = GameManager.stringoviZaObjasnjenjeMiniGame06PrviNivo[i];

        }
        miniGame06Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        miniGame06Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        miniGame06Script.stringRELAXED = GameManager.stringRELAXED;
    }

    /// <summary>
    /// Reverse of UzmiPodatkeIzGameManager for the fields the map uses. It is called on every exit
    /// to the map, after the LoadScene call and after GameManager's state has been set. The menu
    /// strings and the watch-out threshold are not copied back.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        GameManager.cheatOn = cheatOn;
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;


    }
}
