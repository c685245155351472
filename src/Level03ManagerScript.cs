/*
 * Runs one level scene as a state machine driven once per frame. The integer stanjeIgreGameManager
 * picks a single case in Update. Each case calls into the Level03 component on the same
 * GameObject, waits until one of its methods returns true, and then sets the next state number.
 * Awake and InitGame build the level and hide it. State 101000 then copies player, cheat and
 * localized-text data from GameManager's static fields, and states 101010 and 101110 run play on
 * the main camera and in the SkrivenaPozadina view. Every side panel follows the same shape of
 * set-up, fade-in, click wait and fade-out before play resumes, and a click counts only when press
 * and release hit the same button id. Every exit loads scene 1 and writes the shared fields back
 * through VratiPodatkeUGameManager.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;

/// <summary>
/// Must sit on the same GameObject as an AdjustScreen and a Level03 component, because Awake
/// fetches both with GetComponent. It also needs SoundManager.instance to exist and dbgText to be
/// assigned before Awake runs InitGame. All gameplay state lives in stanjeIgreGameManager plus the
/// press/release fields below. The Level03 methods do the actual drawing and animation, so this
/// class mostly sequences their calls and routes mouse input to them.
/// </summary>
public class Level03ManagerScript : MonoBehaviour
{
    public static string datapath;
    public static string docpath;

    /// <summary>
    /// Static reference to the first instance whose Awake ran. Any later instance that finds a
    /// different object here destroys its own GameObject in Awake.
    /// </summary>
    public static Level03ManagerScript instance;

    /// <summary>
    /// Replaced in Awake by the AdjustScreen on this same GameObject, so an Inspector assignment
    /// here does not survive. Update asks it every windowed frame whether the window changed.
    /// </summary>
    public AdjustScreen adjustScreenScript;
    /// <summary>
    /// Receives almost every call in Update. Each state either starts, advances or polls one piece
    /// of this component. Like adjustScreenScript, it is replaced in Awake by the sibling
    /// component.
    /// </summary>
    public Level03 level03Script;
    
    /// <summary>
    /// Cleared in InitGame, then set at the start of every Update to the current state number. It
    /// therefore shows which case ran in the latest frame.
    /// </summary>
    public Text dbgText;


    /// <summary>
    /// Passed once to SoundManager.PlayBackground in InitGame.
    /// </summary>
    public AudioClip backgroundMusicLevel;
    /// <summary>
    /// Played for every accepted panel or menu button click in the states below. That covers
    /// buttons 1 to 3 on the panels and ids 101, 103, 104 and 109 during play.
    /// </summary>
    public AudioClip fxMenuPressedButton;
    /// <summary>
    /// Played when a completed click returns an id in 0..29, 30..39 (in the SkrivenaPozadina view),
    /// 70..72 or 80..82.
    /// </summary>
    public AudioClip fxNadjenPredmet;
    /// <summary>
    /// Played for id 102 both when zumiranjeUkljuceno turns on and when it turns off, and likewise
    /// for the SkrivenaPozadina flag.
    /// </summary>
    public AudioClip fxZoomInZoomOut;
    /// <summary>
    /// Played once, on the single frame of state 101650 that starts the level-finished sequence.
    /// </summary>
    public AudioClip fxSubLevelCompleted;


    /// <summary>
    /// Length of every stringoviZa array below, and the count of entries UzmiPodatkeIzGameManager
    /// copies from GameManager. Each GameManager source array needs at least 10 entries, or that
    /// copy throws IndexOutOfRangeException.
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

    /// <summary>
    /// Title and body sizes come in pairs, passed title first to each panel's Aktiviraj call. Leave
    /// current level, times up, round finished, watch out and relaxed mode each get their own pair
    /// there.
    /// </summary>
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

    private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;

    /// <summary>
    /// Panel title color in Unity's 0..1 channel range. 204/255 is about 0.8 red, with 0 green, 0
    /// blue and full alpha, giving an opaque dark red. COLOR_MENI_NASLOV is built from these at
    /// field initialization and passed to every panel fade-in and fade-out.
    /// </summary>
    public const float MENI_NASLOV_RED = 204.0f / 255.0f;
    public const float MENI_NASLOV_GREEN = 0.0f / 255.0f;
    public const float MENI_NASLOV_BLUE = 0.0f / 255.0f;
    public const float MENI_NASLOV_ALPHA = 255.0f / 255.0f;
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);

    /// <summary>
    /// Every channel is 255/255 = 1.0, so COLOR_MENI_TEXT is opaque white. It travels alongside
    /// COLOR_MENI_NASLOV in each panel fade call.
    /// </summary>
    public const float MENI_TEXT_RED = 255.0f / 255.0f;
    public const float MENI_TEXT_GREEN = 255.0f / 255.0f;
    public const float MENI_TEXT_BLUE = 255.0f / 255.0f;
    public const float MENI_TEXT_ALPHA = 255.0f / 255.0f;
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);

    /// <summary>
    /// Copied from GameManager.cheatOn on entry and written back on exit. It is forwarded to most
    /// Level03 calls, and it gates the right-click handling that cycles cheatOnSwitch.
    /// </summary>
    public bool cheatOn;
    /// <summary>
    /// Advances 0, 1, 2 and wraps to 0 on each accepted right click while cheatOn is true. It is
    /// forced to 0 on entry, and GameManager also receives 0 both on entry and on exit, so no
    /// non-zero value leaves this scene.
    /// </summary>
    public int cheatOnSwitch;

    /// <summary>
    /// Player slot index taken from GameManager. It goes to Level03 for the player-file writes, for
    /// item selection and for the PrikazZivotinja and PrikazBrodova panels.
    /// </summary>
    public int indexAktivnogIgraca;

    /// <summary>
    /// Filled from GameManager on entry. State 101000 passes it to PostaviBrojLevelaIPreostaloVreme
    /// before any items are chosen, and VratiPodatkeUGameManager returns it unchanged.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap;
    /// <summary>
    /// Set to 2 together with currentPlayerTalk = 0 when button 1 is chosen on either leave panel.
    /// </summary>
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// When true on entry, it is passed to both PostaviTrenutnoVremePunjenjaHint and
    /// LevelOdaberiKojiPredmetiSeTraze in 101000. The finished path clears it before writing data
    /// back, while the leave paths return it as read.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    /// <summary>
    /// The state number read by the switch in Update. Awake sets it to 0 and InitGame then to
    /// 101000, so the first frame starts in the entry state regardless of this initializer.
    /// </summary>
    public int stanjeIgreGameManager = 1;

    /// <summary>
    /// Refreshed from Screen.fullScreen every frame. The AdjustScreen change check in Update runs
    /// only while this is false.
    /// </summary>
    public bool fullscreen;

    /// <summary>
    /// 40 ids per level. The first 30 (0..29) are handled from the main camera in state 101010.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    /// <summary>
    /// 40 - 30 = 10, matching the ten ids 30..39 that state 101110 accepts from the
    /// SkrivenaPozadina camera.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = UKUPAN_BROJ_PREDMETA_NIVOA - UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;
    /// <summary>
    /// Three ids per range: 70..72 for the Srce calls and 80..82 for the Sidro calls. An id of 73
    /// or 83 falls outside both checks and does nothing.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    /// <summary>
    /// Also used as a click id. When PritisnutoDugme returns 120 during play, the SkrivenaPozadina
    /// view opens if PostojiSkriveniPredmetUSkrivenojPozadini returns true.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// World-space size of the SkrivenaPozadina area, 1024 by 768. The half extents used in the
    /// rectangle tests are therefore 512 and 384.
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    private const float VISINA_SKRIVENE_POZADINE = 768.0f;
    /// <summary>
    /// Resting center of that area in main-camera world space. Only the Y value enters a test,
    /// giving a vertical span from 64 - 384 = -320 up to 64 + 384 = 448, while X is checked as |x|
    /// &lt;= 512.
    /// </summary>
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

    /// <summary>
    /// Updated only when AdjustScreen.UpdateData reports a change while the window is not
    /// fullscreen.
    /// </summary>
    public int lastScreenWidth;
    public int lastScreenHeight;

    /// <summary>
    /// Incremented at the top of every Update and reset to 0 when a window change is detected. It
    /// therefore counts frames since the last resize.
    /// </summary>
    public int count;
    public int countGamePlay;

    public bool h1;
    
    /// <summary>
    /// -10 is the no-button value for the PrikazZivotinja, PrikazBrodova and level press fields.
    /// The panel pairs further down start at 0 and use 0 for no button instead.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;

    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    public int mainMenuPressedButtonDown;
    public int mainMenuPressedButtonUp;

    public int podMeniGPBackToMainMenuPressedButtonDown;
    public int podMeniGPBackToMainMenuPressedButtonUp;

    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;

    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;

    /// <summary>
    /// Button ids seen on the mouse-press frame and on the release frame in the play states. A
    /// click is accepted only when the two match. Every accepted branch resets both to -10 so the
    /// next click starts clean.
    /// </summary>
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;
    /// <summary>
    /// Set to 1 when the press, and later the release, hit no level button. When both are 1, an
    /// empty click has happened and both return to 0.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    /// <summary>
    /// Same press/release pair, but for hits found through level03Script.kameraZaSkrivenuPozadinu
    /// in state 101110.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;

    /// <summary>
    /// Empty-click flags for the SkrivenaPozadina view. Besides an empty press and release, they
    /// also need the release to fall inside the view's rectangle and the mouse not to have moved.
    /// </summary>
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

    public int leaveCurrentLevelPressedButtonDown;
    public int leaveCurrentLevelPressedButtonUp;
    /// <summary>
    /// Localized panel lines, copied from GameManager in UzmiPodatkeIzGameManager. They are handed
    /// whole to the matching Level03 Aktiviraj call when that panel is set up.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];

    public int watchOutPressedButtonDown;
    public int watchOutPressedButtonUp;

    public int relaxedModePressedButtonDown;
    public int relaxedModePressedButtonUp;

    public int timesUpPressedButtonDown;
    public int timesUpPressedButtonUp;
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];

    /// <summary>
    /// Press/release ids for the level-finished panel's continue button, where 0 means nothing was
    /// hit.
    /// </summary>
    public int levelFinishedPressedButtonDown;
    public int levelFinishedPressedButtonUp;
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];

    /// <summary>
    /// Press/release ids for the DobijenaSlika panel shown in states 101600..101606.
    /// </summary>
    public int levelFinishedPressedButtonDownDobijenaSlika;
    public int levelFinishedPressedButtonUpDobijenaSlika;

    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];

    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];

    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public int objasnjenLevelPressedButtonDown;
    public int objasnjenLevelPressedButtonUp;

    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    public int objasnjenjePrviNivoPressedButtonDown;
    public int objasnjenjePrviNivoPressedButtonUp;

    public int skipPressedButtonDown;
    public int skipPressedButtonUp;

    
    /// <summary>
    /// Values passed to LevelFadeOut and LevelFadeInAll. Panels are opened with
    /// LevelFadeOut(cheatOn, 1.0, 0.2). Leaving after a panel uses (0.2, 0.0), and leaving after
    /// the finished panel uses (1.0, 0.0). Choosing to stay uses LevelFadeInAll(cheatOn, 0.2, 1.0).
    /// </summary>
    private const float MAX_OSVETLJENJE = 1.0f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0.0f;
    



    /// <summary>
    /// Main-camera world positions at mouse press and release, compared on release to tell a click
    /// from a drag. When the SkrivenaPozadina view closes, both are set to the current mouse
    /// position.
    /// </summary>
    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;
    /// <summary>
    /// Release point, reused for both rectangle tests in state 101110. It is first taken through
    /// the SkrivenaPozadina camera, then overwritten with the Camera.main point.
    /// </summary>
    private Vector3 pozicijaMisaSkrivenaPozadina;


    /// <summary>
    /// Press and release positions for the drag test in state 101110. Both are taken through
    /// Camera.main even though the items there are raycast through the SkrivenaPozadina camera.
    /// </summary>
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;

    /// <summary>
    /// Threshold compared against level03Script.currentPlayerPreostaloVreme for the WatchOut panel.
    /// The 41 here is replaced by GameManager's value on entry.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

    /// <summary>
    /// A squared distance, 12 * 12 = 144, compared against a squared distance so no square root is
    /// needed. A press at (0, 0) and release at (9, 9) gives 81 + 81 = 162 &gt; 144, which counts
    /// as moved. A release at (8, 8) gives 128 and still counts as a click.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 12.0f * 12.0f;
    private float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// Result of the latest drag test. In state 101110 it is computed in the SkrivenaPozadina block
    /// and then read again by the main-camera block and the 30..39 check later in the same frame.
    /// </summary>
    private bool misSePomerao;

    /// <summary>
    /// Shared buffer for Physics2D.RaycastAll results. Every query replaces it, so it only ever
    /// holds the latest point test.
    /// </summary>
    private RaycastHit2D[] hits;

    /// <summary>
    /// Runs before any Update. It sets up the static instance, takes the sibling components and
    /// calls InitGame, so the first Update already sees state 101000.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        // Overwritten by InitGame a few lines later. No case in Update handles 0.
        stanjeIgreGameManager = 0;

        // Both components must already be on this GameObject, because every later call goes
        // through these references.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level03Script = GetComponent<Level03>();

        InitGame();
    }

    /// <summary>
    /// Order matters here. AdjustScreen and the helper camera are initialized before InitLevel
    /// builds the level, and LevelDeaktiviraj then hides it at once. Nothing is shown until state
    /// 101000 activates the level and starts the fade-in.
    /// </summary>
    void InitGame()
    {
        // Requires dbgText to be assigned; from the next frame on Update writes the state number
        // here.
        dbgText.text = string.Empty;
        stanjeIgreGameManager = 101000;

        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        adjustScreenScript.InicijalizujPodatke();
        level03Script.InicijalizujPodatkePomocneKamere();

        level03Script.InitLevel();
        level03Script.LevelDeaktiviraj();
    }


	// Update is called once per frame
	void Update ()
    {
        // Each frame counts itself, checks for a window change while not fullscreen, shows the
        // state number, then runs exactly one case of the switch. A new state chosen inside a case
        // runs from the next frame. When one case assigns the state several times, the last
        // assignment in code order wins.
        count++;        

        fullscreen = Screen.fullScreen;

        if (fullscreen == false)
        {
            // Only when UpdateData returns true are the stored screen size and the frame counter
            // refreshed. In fullscreen this check is skipped entirely.
            bool kretanjeSePrimetilo = adjustScreenScript.UpdateData();
            if (kretanjeSePrimetilo == true)
            {
                

                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();

                count = 0;
            }
        }

        // Written before the switch, so the text shows the state this frame starts in, not any
        // state chosen during it.
        dbgText.text = Convert.ToString(stanjeIgreGameManager);
        switch (stanjeIgreGameManager)
        {
            // Entry into the level-finished panel, reached from 101606. It plays the sound, zeroes
            // the panel timer, calls ZatamniLevelFinished and fills the panel with
            // stringoviZaRoundFinished, all on a single frame.
            case 101650:
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                level03Script.SetTimeOfAnimationLevelFinishedToZero();
                level03Script.ZatamniLevelFinished();
                level03Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
                
                stanjeIgreGameManager = 101652;
                break;
            // Each of the following states polls one Level03 animation. When it returns true, the
            // state zeroes the timer for the next animation so that each step starts from time 0.
            case 101652:
                bool levelFadeInLevelFinished = level03Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelFadeInLevelFinished == true)
                {
                    level03Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = 101654;
                }
                break;
            // A fixed chain follows: LevelFinishedAnimirajPrebacivanjePoena, the Srce text and
            // number, then the Sidro text and number. Each waits for the previous one to finish.
            case 101654:
                bool animirajPrebacivanjePoena = level03Script.LevelFinishedAnimirajPrebacivanjePoena();
                if (animirajPrebacivanjePoena == true)
                {
                    level03Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                    stanjeIgreGameManager = 101656;
                }
                break;
            case 101656:
                bool animirajPrikazBrojaNadjenihSrcaText = level03Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
                if (animirajPrikazBrojaNadjenihSrcaText == true)
                {
                    level03Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                    stanjeIgreGameManager = 101658;
                }
                break;
            case 101658:
                bool animirajPrikazBrojaNadjenihSrcaBroj = level03Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
                if (animirajPrikazBrojaNadjenihSrcaBroj == true)
                {
                    level03Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                    stanjeIgreGameManager = 101660;
                }
                break;
            case 101660:
                bool animirajPrikazBrojaNadjenihSidraText = level03Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
                if (animirajPrikazBrojaNadjenihSidraText == true)
                {
                    level03Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                    stanjeIgreGameManager = 101662;
                }
                break;
            // LevelFinishedAktivirajZvezdiceKojeSeVide is called once, at this transition, before
            // the Zvezdice animation in 101664 starts.
            case 101662:
                bool animirajPrikazBrojaNadjenihSidraBroj = level03Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
                if (animirajPrikazBrojaNadjenihSidraBroj == true)
                {
                    level03Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level03Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                    stanjeIgreGameManager = 101664;
                }
                break;
            case 101664:
                bool animirajPrikazOsvojenihZvezdica = level03Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
                if (animirajPrikazOsvojenihZvezdica == true)
                {
                    // The level-finished timer is reset again and reused for the continue-button
                    // fade in 101668.
                    level03Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = 101668;
                }
                break;
            case 101668:
                bool levelFadeInLevelFinishedContinueButton = level03Script.LevelFadeInLevelFinishedContinueButton();
                if (levelFadeInLevelFinishedContinueButton == true)
                {
                    stanjeIgreGameManager = 101670;
                }
                break;
            // Hover check. Only the first collider that MouseOverLevelFinished accepts is used.
            // When none is accepted, MouseNotOverLevelFinished runs, so hover state is refreshed
            // every frame.
            case 101670:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool levelFinishedMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (levelFinishedMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            levelFinishedMouseOver = level03Script.MouseOverLevelFinished(hit.collider.gameObject);
                        }
                    }

                }
                if (levelFinishedMouseOver == false)
                {
                    level03Script.MouseNotOverLevelFinished();
                }


                // Per-frame results, where 0 means no button. Only the release frame compares with
                // the stored press id, so pressing one button and releasing on another does
                // nothing.
                int levelFinishedPressedDownContinueButton = 0;
                int levelFinishedPressedUpContinueButton = 0;
                int levelFinishedConintueButtonPressed = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    // Press and release arrive on different frames. The press id is therefore kept
                    // in the field levelFinishedPressedButtonDown, while the locals reset every
                    // frame.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelFinishedPressedDownContinueButton == 0)
                        {
                            levelFinishedPressedDownContinueButton = level03Script.PritisnutoDugmeLevelFinished(hit.collider.gameObject);
                            levelFinishedPressedButtonDown = levelFinishedPressedDownContinueButton;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelFinishedPressedUpContinueButton == 0)
                        {
                            levelFinishedPressedUpContinueButton = level03Script.PritisnutoDugmeLevelFinished(hit.collider.gameObject);
                            levelFinishedPressedButtonUp = levelFinishedPressedUpContinueButton;
                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                levelFinishedConintueButtonPressed = levelFinishedPressedButtonUp;
                            }
                        }
                    }
                    // A release that hits no button clears both stored ids, so a stale press can
                    // never pair with a later release.
                    if (levelFinishedPressedUpContinueButton == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }

                // Button 1 is the only id acted on in this panel. The stored ids are cleared
                // before leaving.
                if (levelFinishedConintueButtonPressed == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;

                    stanjeIgreGameManager = 101672;
                }

                break;
            // The panel fades out, is deactivated, and the fade timer is zeroed for the full-level
            // fade in 101674.
            case 101672:
                bool levelFadeOutLevelFinished = level03Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelFadeOutLevelFinished == true)
                {
                    level03Script.SetTimeOfAnimationFadeInToZero();
                    level03Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 101674;
                }
                break;
            case 101674:
                // Takes the level from 1.0 to 0.0 (TOTALNO_ZATAMNJENJE), because no dimmed panel
                // stage came before this exit.
                bool levelAlphaZeroFadeOutLevelFinished = level03Script.LevelFadeOut(cheatOn, 1.0f, TOTALNO_ZATAMNJENJE);
                if (levelAlphaZeroFadeOutLevelFinished == true)
                {
                    // Once the fade finishes, every running level effect is stopped and the level
                    // is hidden before the scene changes. UpdateFileOAktivnomIgracu receives 1
                    // here, where the PrikazZivotinja, PrikazBrodova and leave paths pass 0.
                    level03Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level03Script.MouseNotOverLevelFinished();
                    level03Script.LevelDeaktiviraj();

                    level03Script.IskljuciZumiranje();

                    level03Script.NasilnoOkoncajHint();
                    level03Script.NasilnoOkoncajKlikUPrazno();

                    level03Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

                    // LoadScene returns normally, so the GameManager state assignment and the data
                    // hand-back below still run in this frame. This exit leaves GameManager at
                    // state 95005; the leave paths set 1 instead.
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 95005;
                    // Cleared before the data is handed back, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }
                break;
            // Start of the DobijenaSlika panel, entered from 101010 or 101110 once LevelCompleted
            // is true and no animation flag is set. It fades in at 101602, waits for button 1 at
            // 101604, fades out at 101606 and then hands over to 101650.
            case 101600:
                level03Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level03Script.AktivirajLevelFinishedDobijenaSlika();
                level03Script.ZatamniLevelFinishedDobijenaSlika();
                stanjeIgreGameManager = 101602;
                break;
            case 101602:
                bool levelFinishedFadeInDobijenaSlika = level03Script.FadeInLevelFinishedDobijenaSlika();
                if (levelFinishedFadeInDobijenaSlika == true)
                {
                    stanjeIgreGameManager = 101604;
                }
                break;
            // Same hover and matched press/release pattern as the other panels, with 0 meaning no
            // button.
            case 101604:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool levelFinishedMouseOverDobiSliku = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (levelFinishedMouseOverDobiSliku == false)
                    {
                        if (hit.collider != null)
                        {
                            levelFinishedMouseOverDobiSliku = level03Script.MouseOverLevelFinishedDobijenaSlika(hit.collider.gameObject);
                        }
                    }

                }
                if (levelFinishedMouseOverDobiSliku == false)
                {
                    level03Script.MouseNotOverLevelFinishedDobijenaSlika();
                }


                int levelFinishedPressedDownDobiSliku = 0;
                int levelFinishedPressedUpDobiSliku = 0;
                int levelFinishedConintueButtonPressedDobiSliku = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelFinishedPressedDownDobiSliku == 0)
                        {
                            levelFinishedPressedDownDobiSliku = level03Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hit.collider.gameObject);
                            levelFinishedPressedButtonDownDobijenaSlika = levelFinishedPressedDownDobiSliku;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelFinishedPressedUpDobiSliku == 0)
                        {
                            levelFinishedPressedUpDobiSliku = level03Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hit.collider.gameObject);
                            levelFinishedPressedButtonUpDobijenaSlika = levelFinishedPressedUpDobiSliku;
                            if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                levelFinishedConintueButtonPressedDobiSliku = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }
                    if (levelFinishedPressedUpDobiSliku == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }
                }

                // The panel timer is zeroed so that FadeOutLevelFinishedDobijenaSlika in 101606
                // starts from 0.
                if (levelFinishedConintueButtonPressedDobiSliku == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                    levelFinishedPressedButtonUpDobijenaSlika = 0;

                    level03Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();

                    stanjeIgreGameManager = 101606;
                }

                break;
            case 101606:
                bool levelFinishedFadeOutDobiSliku = level03Script.FadeOutLevelFinishedDobijenaSlika();
                if (levelFinishedFadeOutDobiSliku == true)
                {
                    // The DobijenaSlika panel is removed before the level-finished sequence begins
                    // at 101650.
                    level03Script.DeaktivirajLevelFinishedDobijenaSlika();

                    stanjeIgreGameManager = 101650;
                }
                break;
            // Times up, entered from 101010 or 101110. The level goes through LevelFadeOut(1.0,
            // 0.2) rather than to 0, so it stays faintly visible behind the panel set up when this
            // returns true.
            case 101700:
                bool levelAlphaOneFadeOutLeaveCurrentLevel = level03Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if (levelAlphaOneFadeOutLeaveCurrentLevel == true)
                {

                    level03Script.SetTimeOfAnimationTimesUpToZero();

                    level03Script.ZatamniTimesUp();
                    level03Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                    stanjeIgreGameManager = 101701;
                }
                break;
            case 101701:
                bool levelAlphaOneFadeInTimesUp = level03Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (levelAlphaOneFadeInTimesUp == true)
                {
                    stanjeIgreGameManager = 101702;
                }
                break;
            // Waits for a click on the times-up panel. Button 1 is the only id handled, and it
            // starts the panel fade-out in 101706.
            case 101702:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool timesUpMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (timesUpMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            timesUpMouseOver = level03Script.MouseOverTimesUp(hit.collider.gameObject);
                        }
                    }

                }
                if (timesUpMouseOver == false)
                {
                    level03Script.MouseNotOverTimesUp();
                }


                int timesUpPressedDown = 0;
                int timesUpPressedUp = 0;

                int timesUpChoosePressed = 0;

                // The press id is stored in timesUpPressedButtonDown so it survives until the
                // release frame.
                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (timesUpPressedDown == 0)
                        {
                            timesUpPressedDown = level03Script.PritisnutoDugmeTimesUp(hit.collider.gameObject);
                            timesUpPressedButtonDown = timesUpPressedDown;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (timesUpPressedUp == 0)
                        {
                            timesUpPressedUp = level03Script.PritisnutoDugmeTimesUp(hit.collider.gameObject);
                            timesUpPressedButtonUp = timesUpPressedUp;
                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                timesUpChoosePressed = timesUpPressedButtonUp;
                            }
                        }
                    }
                    if (timesUpPressedUp == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }

                if (timesUpChoosePressed == 1)
                {

                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;

                    stanjeIgreGameManager = 101706;
                }
                break;
            // The panel fades out and is deactivated, and the fade timer is zeroed for the
            // 0.2-to-0.0 fade in 101707.
            case 101706:

                bool leaveCurrentLevelFadeInLeaveCurrentLevel = level03Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (leaveCurrentLevelFadeInLeaveCurrentLevel == true)
                {
                    level03Script.SetTimeOfAnimationFadeInToZero();
                    level03Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }

                break;
            // After the fade to 0.0, all level effects are stopped and the level is hidden, so
            // 101708 can set up a new round.
            case 101707:
                bool levelAlphaZeroFadeOutLeaveCurrentLevel = level03Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

                if (levelAlphaZeroFadeOutLeaveCurrentLevel == true)
                {
                    level03Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level03Script.MouseNotOverTimesUp();
                    level03Script.LevelDeaktiviraj();

                    level03Script.IskljuciZumiranje();

                    level03Script.NasilnoOkoncajHint();
                    level03Script.NasilnoOkoncajKlikUPrazno();

                    stanjeIgreGameManager = 101708;
                }
                break;
            // Picks a new set with false as the first argument, then activates the level and
            // rejoins the normal entry chain at 101001. It does not go back through
            // UzmiPodatkeIzGameManager.
            case 101708:
                level03Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);

                level03Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);


                level03Script.SetTimeOfAnimationFadeInToZero();
                level03Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level03Script.LevelZatamni();
                stanjeIgreGameManager = 101001;

                break;
            // Entry state. Shared data is pulled first because the level number, player index,
            // continue flag and cheat settings it loads feed every call below. Items are chosen
            // before LevelAktiviraj shows the level, and LevelZatamni prepares it for the fade-in
            // in 101001.
            case 101000:
                UzmiPodatkeIzGameManager();

                level03Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                level03Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);

                level03Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);

                level03Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
             
                level03Script.SetTimeOfAnimationFadeInToZero();
                level03Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level03Script.LevelZatamni();
                stanjeIgreGameManager = 101001;

                break;
            // Two fade-ins run in sequence: first LevelFadeInSveElementeOsimImenaPredmeta, then
            // LevelFadeInImenaPredmeta in 101002. The fade timer is zeroed between them so each
            // starts from 0.
            case 101001:
                bool levelAlphaOneFadeIn = level03Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
                if (levelAlphaOneFadeIn == true)
                {
                    level03Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }
                break;
            case 101002:
                bool imenaPredmetaAlphaOneFadeIn = level03Script.LevelFadeInImenaPredmeta(cheatOn);
                if (imenaPredmetaAlphaOneFadeIn == true)
                {
                    level03Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Main-camera play. Completion leads to 101600 only when none of the four animiranje
            // flags on Level03 is set, so the last find finishes its animations before the panel
            // opens. Input handling later in this same case can still overwrite this state choice
            // within the frame.
            case 101010:
                if (level03Script.LevelCompleted() == true
                    && level03Script.animiranjeNadjenogPredmeta == false
                    && level03Script.animiranjePoena == false
                    && level03Script.animiranjeZvezdicaPoen == false
                    && level03Script.animiranjeScore == false)
                {
                    stanjeIgreGameManager = 101600;
                }

                // While zumiranjeUkljuceno is true, element positions are updated every frame.
                if (level03Script.zumiranjeUkljuceno == true)
                {
                    level03Script.PomeriElementeZbogZumiranja();
                }

                // All of these run on every frame of play, whatever the mouse does. Because they
                // also run in 101100, 101120 and the other SkrivenaPozadina transition states,
                // play keeps going while those animate.
                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.SmanjujVreme();
                level03Script.AnimirajHint();
                level03Script.PuniHint();
                level03Script.AnimirajKlikUPrazno();

                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                level03Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // The time checks are skipped once LevelCompleted is true. With the threshold at
                // 41, a value of 40 opens the WatchOut panel once and watchOutJeAktiviran then
                // stays true. Only a value above 41 clears it, and exactly 41 neither opens nor
                // clears. If time is 0 or less while the panel condition also holds, the later
                // check wins and 101800 is the state that sticks.
                if (level03Script.LevelCompleted() == false)
                {
                    //State for Times Up. When time becomes zero, Leave Current Level State Activate
                    if (level03Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }
                    // currentPlayerTimedRelaxedMode must be 0 for the panel to open.
                    if (level03Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT
                        && level03Script.watchOutJeAktiviran == false
                        && level03Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 101800;
                    }

                    if (level03Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level03Script.watchOutJeAktiviran = false;
                    }
                }

                // Hover stops at the first hit that MouseOver accepts; this loop breaks early,
                // unlike the panel hover loops.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool objasnjenLevelMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (objasnjenLevelMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            objasnjenLevelMouseOver = level03Script.MouseOver(hit.collider.gameObject);
                        }
                    }

                    if (objasnjenLevelMouseOver == true)
                    {
                        break;
                    }
                }
                if (objasnjenLevelMouseOver == false)
                {
                    level03Script.MouseNotOver();
                }

                // Per-frame click results, where -10 means no button. levelPressed starts at -100,
                // and a mismatched release can leave it at -10; neither value matches any of the
                // id checks below.
                int levelPressed = -100;
                int levelPressedUp = -10;
                int levelPressedDown = -10;

                if (Input.GetMouseButtonDown(0))
                {
                    // The press point is saved for the drag test on release.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);


                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelPressedDown == -10)
                        {
                            // Only the first hit that returns an id other than -10 is kept; later
                            // colliders under the mouse are skipped.
                            levelPressedDown = level03Script.PritisnutoDugme(hit.collider.gameObject);
                            levelPressedButtonDown = levelPressedDown;
                        }
                    }

                    // The press hit no level button, so it is marked as an empty press and any
                    // stale empty release is cleared.
                    if(levelPressedDown == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {

                    // Squared distance between press and release. x1 and x2 hold the press point;
                    // y1 and y2 hold the release point.
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float x1 = pocetnaPozicijaMisa.x;
                    float x2 = pocetnaPozicijaMisa.y;
                    float y1 = krajnjaPozicijaMisa.x;
                    float y2 = krajnjaPozicijaMisa.y;

                    rastojanjeIzmeduPressedDownIPressedUP = ((x1 - y1) * (x1 - y1)) + ((x2 - y2) * (x2 - y2));
                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }

                    // A drag clears the stored press ids and the empty-click flags. The release
                    // loop below then cannot complete either a button click or an empty click.
                    if (misSePomerao == true)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                    }

                    // Ids are compared here, on the release frame. levelPressed gets a value only
                    // when the release id equals the stored press id.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelPressedUp == -10)
                        {
                            levelPressedUp = level03Script.PritisnutoDugme(hit.collider.gameObject);
                            levelPressedButtonUp = levelPressedUp;
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                levelPressed = levelPressedButtonUp;
                            }
                        }
                    }
                    // A release on nothing marks an empty release and drops the stored press ids.
                    if (levelPressedUp == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }
                    if (levelPressedUp == -10)
                    {

                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                    }
                }
                // An empty press followed by an empty release, with no drag in between, calls
                // PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno. Both flags then return to 0.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                    level03Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }

                // A right press while cheatOn is true advances cheatOnSwitch (0, then 1, then 2,
                // then back to 0). It also stops running animations and re-picks items for the new
                // value. This state passes true as the second argument; the SkrivenaPozadina state
                // passes false.
                if (Input.GetMouseButtonDown(1) && cheatOn == true)
                {
                    cheatOnSwitch++;

                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }

                    level03Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level03Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level03Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                }

                // Id 101 starts the hint only when trenutnoVremePunjenjaHint has reached
                // UKUPNO_VREME_PUNJENJA_HINT; otherwise just the sound plays. Argument 0 is used
                // here and 1 from the SkrivenaPozadina view.
                if (levelPressed == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if (level03Script.trenutnoVremePunjenjaHint >= level03Script.UKUPNO_VREME_PUNJENJA_HINT)
                    {
                        level03Script.hintUToku = true;

                        level03Script.PostaviPocenteVrednostiZaHint(0);
                    }
                }
                // Id 102 toggles zoom. The flag flips first, the end or start positions are set,
                // and play moves to 101450 or 101400 until that animation reports done.
                if (levelPressed == 102)
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if (level03Script.zumiranjeUkljuceno == true)
                    {
                        level03Script.zumiranjeUkljuceno = false;
                        level03Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101450;
                    }
                    else
                    {
                        level03Script.zumiranjeUkljuceno = true;
                        level03Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101400;
                    }
                }
                //KLIK NA ZIVOTINJU
                if (levelPressed == 103)
                {
                    // Id 103 writes the player file with 0 first, then prepares the
                    // PrikazZivotinja panel for its fade-in in 101750.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    level03Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                    level03Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level03Script.MouseNotOver();
                    level03Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level03Script.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 101750;
                }
                //KLIK NA OSTROVE
                if (levelPressed == 104)
                {
                    // Id 104 does the same for the PrikazBrodova panel, which fades in at 101770.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level03Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                    level03Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level03Script.MouseNotOver();
                    level03Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level03Script.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 101770;
                }
                //KLIK NA DUGME YOU GIVE UP
                if (levelPressed == 109)
                {
                    // Id 109 opens the leave panel through 101900. The fade timer is zeroed for
                    // that dimming fade.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    stanjeIgreGameManager = 101900;
                    level03Script.SetTimeOfAnimationFadeInToZero();
                }

                // Ids 0..29 start the found animation. If the id equals
                // redniBrojPredmetaNaKojiPokazujeHint, the hint and the empty-click animation are
                // both ended at once.
                if (levelPressed >= 0 && levelPressed < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level03Script.PostaviParametreZaPocetakAnimacije(levelPressed, cheatOn);

                    if (levelPressed == level03Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level03Script.NasilnoOkoncajHint();
                        level03Script.NasilnoOkoncajKlikUPrazno();
                    }
                }
                // Ids 70..72 and 80..82 each have their own animation set-up call; neither range
                // touches the hint.
                if (levelPressed >= 70 && levelPressed < 70 + UKUPAN_BROJ_SRCA)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level03Script.PostaviParametreZaPocetakAnimacijeSrca(levelPressed, cheatOn);
                }
                if (levelPressed >= 80 && levelPressed < 80 + UKUPAN_BROJ_SIDRA)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level03Script.PostaviParametreZaPocetakAnimacijeSidra(levelPressed, cheatOn);
                }

                // Id 120 opens the SkrivenaPozadina view only while it still holds a hidden id;
                // otherwise the click is handled like an empty click. To open the view, the hint
                // is ended, the view is scaled to zero and activated, and 101100 grows it.
                if (levelPressed == UKUPAN_BROJ_NIVOA)
                {
                    if (level03Script.PostojiSkriveniPredmetUSkrivenojPozadini() == true)
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.skrivenaPozadinaAktivna = true;

                        level03Script.UkljuciZoomInSkrivenaLokacija();

                        level03Script.NasilnoOkoncajHint();
                        level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level03Script.SkrivenaPozadinaScaleToZero();
                        level03Script.SkrivenaPozadinaAktiviraj(cheatOn);
                        level03Script.MouseNotOver();
                        stanjeIgreGameManager = 101100;
                    }
                    else
                    {
                        level03Script.skrivenaPozadinaAktivna = false;
                        level03Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }
                }

                break;
            // Zoom-in animation state. Only hover is read, and clicks are ignored until
            // AnimirajUvecavanjeElemenata returns true and play returns to 101010. SmanjujVreme
            // and AnimirajKlikUPrazno are not in this list.
            case 101400:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zoomInMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (zoomInMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            zoomInMouseOver = level03Script.MouseOverZoomIn(hit.collider.gameObject);
                        }
                    }

                }
                if (zoomInMouseOver == false)
                {
                    level03Script.MouseNotOverZoomIn();
                }

                level03Script.AnimirajHint();
                level03Script.PuniHint();


                bool animirajUvecavanjeElemenata = level03Script.AnimirajUvecavanjeElemenata();

                if (animirajUvecavanjeElemenata == true)
                {
                    stanjeIgreGameManager = 101010;
                }

                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Zoom-out counterpart of 101400. It reuses MouseOverZoomIn and MouseNotOverZoomIn and
            // waits on AnimirajUmanjenjeDoNormaleElemenata.
            case 101450:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zoomOutMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (zoomOutMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            zoomOutMouseOver = level03Script.MouseOverZoomIn(hit.collider.gameObject);
                        }
                    }

                }
                if (zoomOutMouseOver == false)
                {
                    level03Script.MouseNotOverZoomIn();
                }

                level03Script.AnimirajHint();
                level03Script.PuniHint();


                bool animirajUmanjenjeDoNormaleElemenata = level03Script.AnimirajUmanjenjeDoNormaleElemenata();

                if (animirajUmanjenjeDoNormaleElemenata == true)
                {
                    stanjeIgreGameManager = 101010;
                }

                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Zoom-in for the SkrivenaPozadina view, using the SkrivenaLokacija hover and
            // animation methods. It returns to 101110 instead of 101010.
            case 101500:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zoomInSkrivenaLokacijaMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (zoomInSkrivenaLokacijaMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            zoomInSkrivenaLokacijaMouseOver = level03Script.MouseOverZoomInSkrivenaLokacija(hit.collider.gameObject);
                        }
                    }

                }
                if (zoomInSkrivenaLokacijaMouseOver == false)
                {
                    level03Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level03Script.AnimirajHint();
                level03Script.PuniHint();


                bool animirajUvecavanjeElemenataSkrivenaLokacija = level03Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();

                if (animirajUvecavanjeElemenataSkrivenaLokacija == true)
                {
                    stanjeIgreGameManager = 101110;
                }

                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Zoom-out for the SkrivenaPozadina view. It reuses the zoom-in hover methods and
            // returns to 101110.
            case 101550:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zoomOutSkrivenaLokacijaMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (zoomOutSkrivenaLokacijaMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            zoomOutSkrivenaLokacijaMouseOver = level03Script.MouseOverZoomInSkrivenaLokacija(hit.collider.gameObject);
                        }
                    }

                }
                if (zoomOutSkrivenaLokacijaMouseOver == false)
                {
                    level03Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level03Script.AnimirajHint();
                level03Script.PuniHint();


                bool animirajUmanjenjeDoNormaleElemenataSkrivenaLokacija = level03Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();

                if (animirajUmanjenjeDoNormaleElemenataSkrivenaLokacija == true)
                {
                    stanjeIgreGameManager = 101110;
                }

                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Opening the SkrivenaPozadina view. Every play animation and SmanjujVreme keep
            // running while SkrivenaPozadinaUvecavaj grows it. No mouse input is read until
            // 101110.
            case 101100:

                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.SmanjujVreme();
                level03Script.AnimirajHint();
                level03Script.PuniHint();
                level03Script.AnimirajKlikUPrazno();

                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUvecavaj = level03Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecavaj == true)
                {
                    level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Play inside the SkrivenaPozadina view. Clicks are tested twice each frame: first
            // through kameraZaSkrivenuPozadinu for ids in the view, then through Camera.main for
            // the buttons and for closing the view. Completion is checked the same way as in
            // 101010.
            case 101110:
                if (level03Script.LevelCompleted() == true
                    && level03Script.animiranjeNadjenogPredmeta == false
                    && level03Script.animiranjePoena == false
                    && level03Script.animiranjeZvezdicaPoen == false
                    && level03Script.animiranjeScore == false)
                {
                    stanjeIgreGameManager = 101600;
                }

                // Positions follow zumiranjeUkljucenoSkrivenaLokacija here, not the main-camera
                // zoom flag.
                if (level03Script.zumiranjeUkljucenoSkrivenaLokacija == true)
                {
                    level03Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }

                // When the view holds no hidden id and no animation flag is set, it closes by
                // itself through 101120.
                if (level03Script.PostojiSkriveniPredmetUSkrivenojPozadini() == false
                    && level03Script.animiranjeNadjenogPredmeta == false
                    && level03Script.animiranjePoena == false
                    && level03Script.animiranjeZvezdicaPoen == false
                    && level03Script.animiranjeScore == false)
                {
                    level03Script.skrivenaPozadinaAktivna = false;

                    level03Script.IskljuciZoomInSkrivenaLokacija();

                    level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101120;
                }

                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.SmanjujVreme();
                level03Script.AnimirajHint();
                level03Script.PuniHint();
                level03Script.AnimirajKlikUPrazno();

                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                level03Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Same time checks as 101010, except that the WatchOut path goes to 101850 so the
                // panel chain returns to 101110 afterwards.
                if (level03Script.LevelCompleted() == false)
                {
                    //State for Times Up. When time becomes zero, Leave Current Level State Activate
                    if (level03Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }
                    if (level03Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT
                        && level03Script.watchOutJeAktiviran == false
                        && level03Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 101850;
                    }

                    if (level03Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level03Script.watchOutJeAktiviran = false;
                    }
                }

                // Set on a right press this frame. It keeps the later cheat block in this state
                // from advancing cheatOnSwitch a second time.
                bool levelPressedButtonStack = false;
                int levelPressed2 = -10;
                int levelPressedUp2 = -10;

                int objasnjenLevelPressed2 = -100;

                if (Input.GetMouseButtonDown(0))
                {
                    // The press point for the drag test is taken through Camera.main, while the id
                    // raycast below uses the SkrivenaPozadina camera.
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(level03Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelPressed2 == -10)
                        {
                            levelPressed2 = level03Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hit.collider.gameObject);
                            levelPressedButtonDownSkrivenaLokacija = levelPressed2;
                        }
                    }
                    // No id under the SkrivenaPozadina camera means an empty press for this view.
                    if (levelPressed2 == -10)
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    float x2 = pocetnaPozicijaMisaSkrivenaLokacija.y;
                    float y1 = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    float y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;

                    // Same squared-distance test as 101010, with the limit 144. The result is also
                    // used by the main-camera block further down.
                    rastojanjeIzmeduPressedDownIPressedUP = ((x1 - y1) * (x1 - y1)) + ((x2 - y2) * (x2 - y2));
                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }

                    hits = Physics2D.RaycastAll(level03Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelPressedUp2 == -10)
                        {
                            levelPressedUp2 = level03Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hit.collider.gameObject);
                            levelPressedButtonUpSkrivenaLokacija = levelPressedUp2;
                            if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                objasnjenLevelPressed2 = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    }
                    if (levelPressedUp2 == -10)
                    {
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                    }
                    if (levelPressedUp2 == -10)
                    {
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                    }

                    // The release point is converted through the SkrivenaPozadina camera and
                    // tested against a 1024 by 768 rectangle around that camera's current
                    // position. With the camera at (0, 0), x must lie in -512..512 and y in
                    // -384..384.
                    pozicijaMisaSkrivenaPozadina = level03Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);

                    float xSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.x;
                    float ySkrivenaPozadina = pozicijaMisaSkrivenaPozadina.y;

                    if (xSkrivenaPozadina <= level03Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE / 2.0f
                        && xSkrivenaPozadina >= level03Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2.0f
                        && ySkrivenaPozadina <= level03Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2.0f
                        && ySkrivenaPozadina >= level03Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2.0f)
                    {
                        // An empty press and release inside the rectangle clear both flags, and
                        // they start the empty-click animation only if the mouse did not move. A
                        // release outside the rectangle leaves the flags as they are.
                        if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

                            if (misSePomerao == false)
                            {
                                level03Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }

                    }
                }
                // Right-press handling for this state. When cheatOn is true it advances
                // cheatOnSwitch and re-picks items with false as the second argument.
                if (Input.GetMouseButtonDown(1))
                {
                    if (cheatOn == true)
                    {
                        cheatOnSwitch++;

                        if (cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }

                        level03Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level03Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level03Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }

                    levelPressedButtonStack = true;
                }

                // Hover on the main camera uses MouseOverSkrivenaPozadina and stops at the first
                // accepted hit.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool objasnjenLevelMouseOverSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (objasnjenLevelMouseOverSkrivenaPozadina == false)
                    {
                        if (hit.collider != null)
                        {
                            objasnjenLevelMouseOverSkrivenaPozadina = level03Script.MouseOverSkrivenaPozadina(hit.collider.gameObject);
                        }
                    }

                    if (objasnjenLevelMouseOverSkrivenaPozadina == true)
                    {
                        break;
                    }
                }
                if (objasnjenLevelMouseOverSkrivenaPozadina == false)
                {
                    level03Script.MouseNotOverSkrivenaPozadina();
                }

                // Second click pass, through Camera.main, for the buttons shown over the view. It
                // shares levelPressedButtonDown and levelPressedButtonUp with state 101010.
                int levelPressedUpGlavnaKamera = -10;
                int levelPressedDownGlavnaKamera = -10;

                int objasnjenLevelPressed = -100;

                if (Input.GetMouseButtonDown(0))
                {
                    // pocetnaPozicijaMisa is updated here, but no drag distance is computed in
                    // this state from it.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);


                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelPressedDownGlavnaKamera == -10)
                        {
                            levelPressedDownGlavnaKamera = level03Script.PritisnutoDugmeSkrivenaPozadina(hit.collider.gameObject);

                            levelPressedButtonDown = levelPressedDownGlavnaKamera;
                        }
                    }
                    if (levelPressedDownGlavnaKamera == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (levelPressedUpGlavnaKamera == -10)
                        {
                            levelPressedUpGlavnaKamera = level03Script.PritisnutoDugmeSkrivenaPozadina(hit.collider.gameObject);

                            levelPressedButtonUp = levelPressedUpGlavnaKamera;
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                objasnjenLevelPressed = levelPressedButtonUp;
                            }
                        }
                    }
                    // A release outside the view's main-camera rectangle becomes code 200 (close),
                    // unless the release completed a click on 101, 102, 103, 104 or 109, or the
                    // mouse moved. For example, a plain click at y = 500 lies above 64 + 384 = 448
                    // and closes the view.
                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float x = pozicijaMisaSkrivenaPozadina.x;
                    float y = pozicijaMisaSkrivenaPozadina.y;
                    if (Mathf.Abs(x) > SIRINA_SKRIVENE_POZADINE / 2.0f
                        || y > KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + VISINA_SKRIVENE_POZADINE / 2.0f
                        || y < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - VISINA_SKRIVENE_POZADINE / 2.0f)
                    {
                        if (objasnjenLevelPressed != 101
                            && objasnjenLevelPressed != 102
                            && objasnjenLevelPressed != 103
                            && objasnjenLevelPressed != 104
                            && objasnjenLevelPressed != 109
                            && misSePomerao == false)
                        {
                            objasnjenLevelPressed = 200;
                        }
                    }
                    if (levelPressedUpGlavnaKamera == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }
                    if (levelPressedUpGlavnaKamera == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                    }
                }
                // The main-camera empty flags are only cleared here. No empty-click animation
                // starts from this pass.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }

                // Skipped when the right-press block above already ran this frame.
                if (levelPressedButtonStack == false)
                {
                    if (Input.GetMouseButtonDown(1) && cheatOn == true)
                    {
                        cheatOnSwitch++;

                        if (cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }

                        level03Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level03Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level03Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }

                }

                // Ids 30..39 from the SkrivenaPozadina camera are acted on only when the mouse did
                // not move between press and release. A matching hint is ended as in 101010.
                if (misSePomerao == false)
                {
                    if (objasnjenLevelPressed2 >= 30 && objasnjenLevelPressed2 < 40)
                    {
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);

                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;

                        level03Script.PostaviParametreZaPocetakAnimacije(objasnjenLevelPressed2, cheatOn);

                        if (objasnjenLevelPressed2 == level03Script.redniBrojPredmetaNaKojiPokazujeHint)
                        {
                            level03Script.NasilnoOkoncajHint();
                            level03Script.NasilnoOkoncajKlikUPrazno();
                        }
                    }
                }

                // Here the hint also needs DaLiPostojiSkriveniPredmetUSkrivenojPozadini to return
                // true, on top of the charge check.
                if (objasnjenLevelPressed == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if (level03Script.trenutnoVremePunjenjaHint >= level03Script.UKUPNO_VREME_PUNJENJA_HINT && level03Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
                    {
                        level03Script.hintUToku = true;

                        level03Script.PostaviPocenteVrednostiZaHint(1);
                    }
                }
                if (objasnjenLevelPressed == 102)
                {

                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    // Zoom toggle for the view. It uses zumiranjeUkljucenoSkrivenaLokacija and
                    // states 101550 and 101500.
                    if (level03Script.zumiranjeUkljucenoSkrivenaLokacija == true)
                    {
                        level03Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                        level03Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101550;
                    }
                    else
                    {
                        level03Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                        level03Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101500;
                    }
                }

                //KLIK NA ZIVOTINJU
                if (objasnjenLevelPressed == 103)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    level03Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                    level03Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level03Script.MouseNotOver();
                    level03Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level03Script.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 101760;
                }
                //KLIK NA OSTROVE
                if (objasnjenLevelPressed == 104)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level03Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                    level03Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level03Script.MouseNotOver();
                    level03Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level03Script.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 101780;
                }
                //KLIK NA DUGME YOU GIVE UP
                if (objasnjenLevelPressed == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    stanjeIgreGameManager = 101950;
                    level03Script.SetTimeOfAnimationFadeInToZero();
                }
                // Code 200 closes the view: the flag is cleared, the hint ended, SkrivenaLokacija
                // zoom turned off, and 101120 shrinks it.
                if (objasnjenLevelPressed == 200)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level03Script.skrivenaPozadinaAktivna = false;

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level03Script.NasilnoOkoncajHint();

                    level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();

                    level03Script.IskljuciZoomInSkrivenaLokacija();

                    stanjeIgreGameManager = 101120;
                }
                break;
            // Closing the view. SkrivenaPozadinaUmanjuj shrinks it while play animations and
            // SmanjujVreme continue. When it finishes, the view is reset and deactivated, and both
            // main-camera press positions are set to the current mouse point so the next drag test
            // starts from zero distance.
            case 101120:

                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.SmanjujVreme();
                level03Script.AnimirajHint();
                level03Script.PuniHint();
                level03Script.AnimirajKlikUPrazno();

                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUmanjuj = level03Script.SkrivenaPozadinaUmanjuj();
                if (skrivenaPozadinaUmanjuj == true)
                {
                    level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level03Script.SkrivenaPozadinaScaleToZero();
                    level03Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101010;
                }
                break;
            // PrikazZivotinja panel from the main camera. 101750 fades it in, 101751 handles
            // buttons 1 (PrikazZivotinjaPrevious), 2 (PrikazZivotinjaNext) and 3 (close), and
            // 101752 fades it out back to 101010. No Animiraj call or SmanjujVreme runs in these
            // three states.
            case 101750:
                bool prikazSvihZivotinjaFadeInElemenata = level03Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (prikazSvihZivotinjaFadeInElemenata == true)
                {
                    stanjeIgreGameManager = 101751;
                }
                break;
            case 101751:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool prikazZivotinjaMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (prikazZivotinjaMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            prikazZivotinjaMouseOver = level03Script.PrikazZivotinjaMouseOver(hit.collider.gameObject);
                        }
                    }

                }
                if (prikazZivotinjaMouseOver == false)
                {
                    level03Script.PrikazZivotinjaMouseNotOver();
                }

                int zivotinjePressedUp = 0;
                int zivotinjePressedDown = 0;

                int objasnjenZivotinjaChoosePressed = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        // Uses <= 0 as the no-hit test, so a returned id of 0 or less lets later
                        // hits be tried.
                        if (zivotinjePressedDown <= 0)
                        {
                            zivotinjePressedDown = level03Script.PrikazZivotinjaPritisnutoDugme(hit.collider.gameObject);
                            zivotinjePressedButtonDown = zivotinjePressedDown;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (zivotinjePressedUp <= 0)
                        {
                            zivotinjePressedUp = level03Script.PrikazZivotinjaPritisnutoDugme(hit.collider.gameObject);
                            zivotinjePressedButtonUp = zivotinjePressedUp;
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                objasnjenZivotinjaChoosePressed = zivotinjePressedButtonUp;
                            }
                        }
                    }
                    if (zivotinjePressedUp == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                // Buttons 1 and 2 keep the panel open and can be clicked repeatedly. Only button 3
                // moves on.
                switch (objasnjenZivotinjaChoosePressed)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazZivotinjaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazZivotinjaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazZivotinjaMouseNotOver();
                        level03Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

                        stanjeIgreGameManager = 101752;
                        break;
                }
                break;
            case 101752:
                bool prikazSvihZivotinjaFadeOutElemenata = level03Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (prikazSvihZivotinjaFadeOutElemenata == true)
                {
                    level03Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // One-frame set-up before the PrikazZivotinja panel opens from the view. It marks the
            // view inactive, ends the hint and SkrivenaLokacija zoom, and zeroes the view timer
            // for the shrink in 101761.
            case 101760:
                level03Script.skrivenaPozadinaAktivna = false;
                level03Script.NasilnoOkoncajHint();
                level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level03Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101761;
                break;
            // Same shrink as 101120. When it finishes, the panel fade-in starts in 101762 instead
            // of returning to play.
            case 101761:
                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.SmanjujVreme();
                level03Script.AnimirajHint();
                level03Script.PuniHint();
                level03Script.AnimirajKlikUPrazno();

                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUmanjujZivotinje = level03Script.SkrivenaPozadinaUmanjuj();
                if (skrivenaPozadinaUmanjujZivotinje == true)
                {
                    level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level03Script.SkrivenaPozadinaScaleToZero();
                    level03Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101762;
                }
                break;
            // Same panel flow as 101750..101752. Closing in 101764 leads to 101765, which reopens
            // the view and grows it in 101766 before play resumes in 101110.
            case 101762:
                bool prikazZivotinjaSkrivenaPozadinaFadeIn = level03Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (prikazZivotinjaSkrivenaPozadinaFadeIn == true)
                {
                    stanjeIgreGameManager = 101763;
                }
                break;
            case 101763:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool prikazZivotinjaMouseOverSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (prikazZivotinjaMouseOverSkrivenaPozadina == false)
                    {
                        if (hit.collider != null)
                        {
                            prikazZivotinjaMouseOverSkrivenaPozadina = level03Script.PrikazZivotinjaMouseOver(hit.collider.gameObject);
                        }
                    }

                }
                if (prikazZivotinjaMouseOverSkrivenaPozadina == false)
                {
                    level03Script.PrikazZivotinjaMouseNotOver();
                }

                int zivotinjePressedUpSkrivenaPozadina = 0;
                int zivotinjePressedDownSkrivenaPozadina = 0;

                int zivotinjaChoosePressedSkrivenaPozadina = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (zivotinjePressedDownSkrivenaPozadina <= 0)
                        {
                            zivotinjePressedDownSkrivenaPozadina = level03Script.PrikazZivotinjaPritisnutoDugme(hit.collider.gameObject);
                            zivotinjePressedButtonDown = zivotinjePressedDownSkrivenaPozadina;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (zivotinjePressedUpSkrivenaPozadina <= 0)
                        {
                            zivotinjePressedUpSkrivenaPozadina = level03Script.PrikazZivotinjaPritisnutoDugme(hit.collider.gameObject);
                            zivotinjePressedButtonUp = zivotinjePressedUpSkrivenaPozadina;
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                zivotinjaChoosePressedSkrivenaPozadina = zivotinjePressedButtonUp;
                            }
                        }
                    }
                    if (zivotinjePressedUpSkrivenaPozadina == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                switch (zivotinjaChoosePressedSkrivenaPozadina)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazZivotinjaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazZivotinjaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazZivotinjaMouseNotOver();
                        level03Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

                        stanjeIgreGameManager = 101764;
                        break;
                }
                break;
            case 101764:
                bool prikazZivotinjaSkrivenaPozadinaFadeOut = level03Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (prikazZivotinjaSkrivenaPozadinaFadeOut == true)
                {
                    level03Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101765;
                }
                break;
            // Same reopening steps as the id 120 branch in 101010, minus the check for a remaining
            // hidden id.
            case 101765:
                level03Script.skrivenaPozadinaAktivna = true;

                level03Script.UkljuciZoomInSkrivenaLokacija();

                level03Script.NasilnoOkoncajHint();
                level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level03Script.SkrivenaPozadinaScaleToZero();
                level03Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level03Script.MouseNotOver();
                stanjeIgreGameManager = 101766;
                break;
            case 101766:
                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.SmanjujVreme();
                level03Script.AnimirajHint();
                level03Script.PuniHint();
                level03Script.AnimirajKlikUPrazno();

                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUvecavajZivotinje = level03Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecavajZivotinje == true)
                {
                    level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // PrikazBrodova panel from the main camera, with the same three-state shape as the
            // PrikazZivotinja panel: buttons 1 and 2 page, and 3 closes back to 101010.
            case 101770:
                bool prikazSvihBrodovaFadeInElemenata = level03Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (prikazSvihBrodovaFadeInElemenata == true)
                {
                    stanjeIgreGameManager = 101771;
                }
                break;
            case 101771:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool prikazBrodovaMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (prikazBrodovaMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            prikazBrodovaMouseOver = level03Script.PrikazBrodovaMouseOver(hit.collider.gameObject);
                        }
                    }

                }
                if (prikazBrodovaMouseOver == false)
                {
                    level03Script.PrikazBrodovaMouseNotOver();
                }

                int ostrvaPressedUp = 0;
                int ostrvaPressedDown = 0;

                int brodoviChoosePressed = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (ostrvaPressedDown <= 0)
                        {
                            ostrvaPressedDown = level03Script.PrikazBrodovaPritisnutoDugme(hit.collider.gameObject);
                            ostrvaPressedButtonDown = ostrvaPressedDown;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (ostrvaPressedUp <= 0)
                        {
                            ostrvaPressedUp = level03Script.PrikazBrodovaPritisnutoDugme(hit.collider.gameObject);
                            ostrvaPressedButtonUp = ostrvaPressedUp;
                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                brodoviChoosePressed = ostrvaPressedButtonUp;
                            }
                        }
                    }
                    if (ostrvaPressedUp == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                switch (brodoviChoosePressed)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazBrodovaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazBrodovaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazBrodovaMouseNotOver();
                        level03Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                        stanjeIgreGameManager = 101772;
                        break;
                }
                break;
            case 101772:
                bool prikazSvihBrodovaFadeOutElemenata = level03Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (prikazSvihBrodovaFadeOutElemenata == true)
                {
                    level03Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // PrikazBrodova from the view. It shrinks the view (101781), shows the panel
            // (101782..101784), then reopens and grows the view (101785, 101786) before returning
            // to 101110.
            case 101780:
                level03Script.skrivenaPozadinaAktivna = false;
                level03Script.NasilnoOkoncajHint();
                level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level03Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101781;
                break;
            case 101781:
                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.SmanjujVreme();
                level03Script.AnimirajHint();
                level03Script.PuniHint();
                level03Script.AnimirajKlikUPrazno();

                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUmanjujBrodovi = level03Script.SkrivenaPozadinaUmanjuj();
                if (skrivenaPozadinaUmanjujBrodovi == true)
                {
                    level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level03Script.SkrivenaPozadinaScaleToZero();
                    level03Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101782;
                }
                break;
            case 101782:
                bool prikazBrodovaSkrivenaPozadinaFadeIn = level03Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (prikazBrodovaSkrivenaPozadinaFadeIn == true)
                {
                    stanjeIgreGameManager = 101783;
                }
                break;
            case 101783:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool prikazBrodovaMouseOverSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (prikazBrodovaMouseOverSkrivenaPozadina == false)
                    {
                        if (hit.collider != null)
                        {
                            prikazBrodovaMouseOverSkrivenaPozadina = level03Script.PrikazBrodovaMouseOver(hit.collider.gameObject);
                        }
                    }

                }
                if (prikazBrodovaMouseOverSkrivenaPozadina == false)
                {
                    level03Script.PrikazBrodovaMouseNotOver();
                }

                int ostrvaPressedUpSkrivenaPozadina = 0;
                int ostrvaPressedDownSkrivenaPozadina = 0;

                int brodoviChoosePressedSkrivenaPozadina = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (ostrvaPressedDownSkrivenaPozadina <= 0)
                        {
                            ostrvaPressedDownSkrivenaPozadina = level03Script.PrikazBrodovaPritisnutoDugme(hit.collider.gameObject);
                            ostrvaPressedButtonDown = ostrvaPressedDownSkrivenaPozadina;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (ostrvaPressedUpSkrivenaPozadina <= 0)
                        {
                            ostrvaPressedUpSkrivenaPozadina = level03Script.PrikazBrodovaPritisnutoDugme(hit.collider.gameObject);
                            ostrvaPressedButtonUp = ostrvaPressedUpSkrivenaPozadina;
                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                brodoviChoosePressedSkrivenaPozadina = ostrvaPressedButtonUp;
                            }
                        }
                    }
                    if (ostrvaPressedUpSkrivenaPozadina == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                switch (brodoviChoosePressedSkrivenaPozadina)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazBrodovaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazBrodovaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.PrikazBrodovaMouseNotOver();
                        level03Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                        stanjeIgreGameManager = 101784;
                        break;
                }
                break;
            case 101784:
                bool prikazBrodovaSkrivenaPozadinaFadeOut = level03Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (prikazBrodovaSkrivenaPozadinaFadeOut == true)
                {
                    level03Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101785;
                }
                break;
            case 101785:
                level03Script.skrivenaPozadinaAktivna = true;

                level03Script.UkljuciZoomInSkrivenaLokacija();

                level03Script.NasilnoOkoncajHint();
                level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level03Script.SkrivenaPozadinaScaleToZero();
                level03Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level03Script.MouseNotOver();
                stanjeIgreGameManager = 101786;
                break;
            case 101786:
                level03Script.AnimirajPadTableSaNatpisom(cheatOn);
                level03Script.AnimirajUbacivanjeTableSaNatpisom();
                level03Script.AnimirajNadjenePredmete();
                level03Script.AnimirajNadjenePredmeteSrce();
                level03Script.AnimirajNadjenePredmeteSidro();
                level03Script.AnimirajNadjenePredmeteZivotinja();
                level03Script.AnimirajNadjenePredmeteBrodova();
                level03Script.AnimirajPoene();
                level03Script.AnimirajPoeneSrce();
                level03Script.AnimirajPoeneSidro();
                level03Script.AnimirajZvezdicePoena();
                level03Script.AnimirajZvezdicePoenaSrce();
                level03Script.AnimirajZvezdicePoenaSidro();
                level03Script.AnimirajScore();
                level03Script.SmanjujVreme();
                level03Script.AnimirajHint();
                level03Script.PuniHint();
                level03Script.AnimirajKlikUPrazno();

                level03Script.AnimirajZvezdiceSkrivenePozadine();
                level03Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUvecavajBrodovi = level03Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecavajBrodovi == true)
                {
                    level03Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // WatchOut panel from the main camera. watchOutJeAktiviran is set here so that 101010
            // does not re-enter this state while time stays under the threshold.
            case 101800:
                level03Script.SetTimeOfAnimationWatchOutToZero();
                level03Script.SetTimeOfAnimationStrelicaToZero();
                level03Script.ZatamniWatchOut();
                level03Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level03Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = 101801;
                break;
            case 101801:
                bool watchOutFadeIn = level03Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (watchOutFadeIn == true)
                {
                    stanjeIgreGameManager = 101810;
                }
                break;
            // AnimirajStrelicuWatchOut runs on every frame the panel waits. Button 1 is the only
            // id that dismisses it.
            case 101810:
                level03Script.AnimirajStrelicuWatchOut();

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool watchOutMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (watchOutMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            watchOutMouseOver = level03Script.MouseOverWatchOut(hit.collider.gameObject);
                        }
                    }

                }
                if (watchOutMouseOver == false)
                {
                    level03Script.MouseNotOverWatchOut();
                }

                int watchOutPressed = 0;
                int watchOutPressedUp = 0;

                int watchOutChosePressed = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (watchOutPressed == 0)
                        {
                            watchOutPressed = level03Script.PritisnutoDugmeWatchOut(hit.collider.gameObject);
                            watchOutPressedButtonDown = watchOutPressed;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (watchOutPressedUp == 0)
                        {
                            watchOutPressedUp = level03Script.PritisnutoDugmeWatchOut(hit.collider.gameObject);
                            watchOutPressedButtonUp = watchOutPressedUp;
                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                watchOutChosePressed = watchOutPressedButtonUp;
                            }
                        }
                    }
                    if (watchOutPressedUp == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                if (watchOutChosePressed == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level03Script.SetTimeOfAnimationWatchOutToZero();
                    level03Script.MouseNotOverWatchOut();

                    stanjeIgreGameManager = 101811;
                }

                break;
            // After the WatchOut panel fades out, the RelaxedMode panel is set up straight away,
            // so dismissing one always leads to the other.
            case 101811:

                bool watchOutFadeOutRelaxed = level03Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (watchOutFadeOutRelaxed == true)
                {
                    level03Script.DeaktivirajWatchOut();
                    level03Script.SetTimeOfAnimationRelaxedModeToZero();
                    level03Script.ZatamniRelaxedMode();
                    level03Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101812;
                }
                break;
            case 101812:
                bool watchOutFadeInRelaxed = level03Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (watchOutFadeInRelaxed == true)
                {
                    stanjeIgreGameManager = 101820;
                }
                break;
            
            // RelaxedMode panel wait, using the same matched press/release check with 0 as no
            // button.
            case 101820:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool relaxedModeMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (relaxedModeMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            relaxedModeMouseOver = level03Script.MouseOverRelaxedMode(hit.collider.gameObject);
                        }
                    }

                }
                if (relaxedModeMouseOver == false)
                {
                    level03Script.MouseNotOverRelaxedMode();
                }

                int relaxedModePressed = 0;
                int relaxedModePressedUp = 0;

                int relaxedModeChosePressed = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (relaxedModePressed == 0)
                        {
                            relaxedModePressed = level03Script.PritisnutoDugmeRelaxedMode(hit.collider.gameObject);
                            relaxedModePressedButtonDown = relaxedModePressed;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (relaxedModePressedUp == 0)
                        {
                            relaxedModePressedUp = level03Script.PritisnutoDugmeRelaxedMode(hit.collider.gameObject);
                            relaxedModePressedButtonUp = relaxedModePressedUp;
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                relaxedModeChosePressed = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if (relaxedModePressedUp == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                // Runs every frame while the panel waits, before the click result is used.
                // UpisiUFilePromenuModaTimedRelaxedMode runs only when button 1 is clicked.
                level03Script.CurrentPlayerTimedRelaxedModeUpdate();

                if (relaxedModeChosePressed == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level03Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level03Script.SetTimeOfAnimationRelaxedModeToZero();
                    level03Script.MouseNotOverRelaxedMode();

                    stanjeIgreGameManager = 101821;
                }

                break;
            // When the fade-out finishes, the panel is deactivated and play resumes at 101010.
            case 101821:

                bool relaxedModeFadeOutWatchOut = level03Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (relaxedModeFadeOutWatchOut == true)
                {
                    level03Script.DeaktivirajRelaxedMode();

                    stanjeIgreGameManager = 101010;
                }

                break;
            // Same WatchOut and RelaxedMode chain as 101800..101821, entered from the view
            // (101110). It ends back in 101110.
            case 101850:
                level03Script.SetTimeOfAnimationWatchOutToZero();
                level03Script.SetTimeOfAnimationStrelicaToZero();
                level03Script.ZatamniWatchOut();
                level03Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level03Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = 101851;
                break;
            case 101851:
                bool watchOutFadeIn2 = level03Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (watchOutFadeIn2 == true)
                {
                    stanjeIgreGameManager = 101860;
                }
                break;
            case 101860:
                level03Script.AnimirajStrelicuWatchOut();

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool watchOutMouseOver2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (watchOutMouseOver2 == false)
                    {
                        if (hit.collider != null)
                        {
                            watchOutMouseOver2 = level03Script.MouseOverWatchOut(hit.collider.gameObject);
                        }
                    }

                }
                if (watchOutMouseOver2 == false)
                {
                    level03Script.MouseNotOverWatchOut();
                }

                int watchOutPressed2 = 0;
                int watchOutPressedUp2 = 0;

                int watchOutChosePressed2 = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (watchOutPressed2 == 0)
                        {
                            watchOutPressed2 = level03Script.PritisnutoDugmeWatchOut(hit.collider.gameObject);
                            watchOutPressedButtonDown = watchOutPressed2;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (watchOutPressedUp2 == 0)
                        {
                            watchOutPressedUp2 = level03Script.PritisnutoDugmeWatchOut(hit.collider.gameObject);
                            watchOutPressedButtonUp = watchOutPressedUp2;
                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                watchOutChosePressed2 = watchOutPressedButtonUp;
                            }
                        }
                    }
                    if (watchOutPressedUp2 == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                if (watchOutChosePressed2 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level03Script.SetTimeOfAnimationWatchOutToZero();
                    level03Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101861;
                }

                break;
            case 101861:

                bool watchOutFadeOutRelaxed2 = level03Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (watchOutFadeOutRelaxed2 == true)
                {
                    level03Script.DeaktivirajWatchOut();
                    level03Script.SetTimeOfAnimationRelaxedModeToZero();
                    level03Script.ZatamniRelaxedMode();
                    level03Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101862;
                }
                break;
            case 101862:
                bool watchOutFadeInRelaxed2 = level03Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (watchOutFadeInRelaxed2 == true)
                {
                    stanjeIgreGameManager = 101870;
                }
                break;
            case 101870:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool relaxedModeMouseOver2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (relaxedModeMouseOver2 == false)
                    {
                        if (hit.collider != null)
                        {
                            relaxedModeMouseOver2 = level03Script.MouseOverRelaxedMode(hit.collider.gameObject);
                        }
                    }

                }
                if (relaxedModeMouseOver2 == false)
                {
                    level03Script.MouseNotOverRelaxedMode();
                }

                int relaxedModePressed2 = 0;
                int relaxedModePressedUp2 = 0;

                int relaxedModeChosePressed2 = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (relaxedModePressed2 == 0)
                        {
                            relaxedModePressed2 = level03Script.PritisnutoDugmeRelaxedMode(hit.collider.gameObject);
                            relaxedModePressedButtonDown = relaxedModePressed2;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (relaxedModePressedUp2 == 0)
                        {
                            relaxedModePressedUp2 = level03Script.PritisnutoDugmeRelaxedMode(hit.collider.gameObject);
                            relaxedModePressedButtonUp = relaxedModePressedUp2;
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                relaxedModeChosePressed2 = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if (relaxedModePressedUp2 == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }
                level03Script.CurrentPlayerTimedRelaxedModeUpdate();
                if (relaxedModeChosePressed2 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level03Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level03Script.SetTimeOfAnimationRelaxedModeToZero();
                    level03Script.MouseNotOverRelaxedMode();

                    stanjeIgreGameManager = 101871;
                }

                break;
            case 101871:

                bool relaxedModeFadeOutWatchOut2 = level03Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (relaxedModeFadeOutWatchOut2 == true)
                {
                    level03Script.DeaktivirajRelaxedMode();
                    
                    stanjeIgreGameManager = 101110;
                }

                break;
            // Leave panel from the main camera. The level is dimmed with LevelFadeOut(1.0, 0.2),
            // then the panel fades in at 101901 and waits at 101902.
            case 101900:
                bool levelAlphaOneFadeOut = level03Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if (levelAlphaOneFadeOut == true)
                {

                    level03Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    level03Script.ZatamniLeaveCurrentLevel();
                    level03Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101901;
                }
                break;
            case 101901:
                bool levelAlphaOneFadeInLeaveCurrentLevel = level03Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (levelAlphaOneFadeInLeaveCurrentLevel == true)
                {
                    stanjeIgreGameManager = 101902;
                }
                break;
            // Waits for button 1 (leave) or button 2 (stay); any other id is ignored.
            case 101902:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool leaveCurrentLevelMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (leaveCurrentLevelMouseOver == false)
                    {
                        if (hit.collider != null)
                        {
                            leaveCurrentLevelMouseOver = level03Script.MouseOverLeaveCurrentLevel(hit.collider.gameObject);
                        }
                    }

                }
                if (leaveCurrentLevelMouseOver == false)
                {
                    level03Script.MouseNotOverLeaveCurrentLevel();
                }

                int leaveCurrentLevelPressedDown = 0;
                int leaveCurrentLevelPressedUp = 0;

                int leaveCurrentLevelChoosePressed = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (leaveCurrentLevelPressedDown == 0)
                        {
                            leaveCurrentLevelPressedDown = level03Script.PritisnutoDugmeLeaveCurrentLevel(hit.collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = leaveCurrentLevelPressedDown;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (leaveCurrentLevelPressedUp == 0)
                        {
                            leaveCurrentLevelPressedUp = level03Script.PritisnutoDugmeLeaveCurrentLevel(hit.collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = leaveCurrentLevelPressedUp;
                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                leaveCurrentLevelChoosePressed = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if (leaveCurrentLevelPressedUp == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                switch (leaveCurrentLevelChoosePressed)
                {
                    //IZUZETAK IZ NIVOA (Izašli ste)
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        // Leaving: DodeliNedodeljenePoene runs before UpdateFileOAktivnomIgracu,
                        // which receives 0. The panel then fades out at 101910.
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int gasenjaPoena = 0;
                        level03Script.DodeliNedodeljenePoene();

                        level03Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, gasenjaPoena);
                        level03Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level03Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101910;
                        break;
                    //NASTAVAK NA NIVOU (Nastavljate) 
                    case 2:
                        // Staying: the panel fades out at 101915, and LevelFadeInAll(0.2, 1.0) in
                        // 101916 brings the level back before play resumes at 101010.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level03Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101915;
                        break;
                }
                break;
            case 101910:

                bool leaveCurrentLevelFadeOutLeaveCurrentLevel = level03Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (leaveCurrentLevelFadeOutLeaveCurrentLevel == true)
                {
                    level03Script.SetTimeOfAnimationFadeInToZero();
                    level03Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101911;
                }

                break;
            // Fades from 0.2 to 0.0, stops level effects and hides the level, then loads scene 1
            // with GameManager state 1 and returns the shared data.
            case 101911:
                bool levelAlphaZeroFadeOut = level03Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

                if (levelAlphaZeroFadeOut == true)
                {
                    level03Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level03Script.MouseNotOver();
                    level03Script.LevelDeaktiviraj();

                    level03Script.IskljuciZumiranje();

                    level03Script.NasilnoOkoncajHint();
                    level03Script.NasilnoOkoncajKlikUPrazno();

                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
                break;
            case 101915:

                bool leaveCurrentLevelFadeOutLeaveCurrentLevel22 = level03Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (leaveCurrentLevelFadeOutLeaveCurrentLevel22 == true)
                {
                    level03Script.SetTimeOfAnimationFadeInToZero();
                    level03Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101916;
                }

                break;
            // Once LevelFadeInAll returns true, play resumes in 101010 with the level still set up
            // as before the panel.
            case 101916:
                bool levelAlphaOneFadeIn22 = level03Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

                if (levelAlphaOneFadeIn22 == true)
                {
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Leave panel from the view. It follows the same steps as 101900..101916, but staying
            // returns to 101110 and the view remains open.
            case 101950:
                bool levelAlphaOneFadeOut22 = level03Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if (levelAlphaOneFadeOut22 == true)
                {

                    level03Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    level03Script.ZatamniLeaveCurrentLevel();
                    level03Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101951;
                }
                break;
            case 101951:
                bool levelAlphaOneFadeInLeaveCurrentLevel22 = level03Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (levelAlphaOneFadeInLeaveCurrentLevel22 == true)
                {
                    stanjeIgreGameManager = 101952;
                }
                break;
            case 101952:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool leaveCurrentLevelMouseOver22 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];

                    if (leaveCurrentLevelMouseOver22 == false)
                    {
                        if (hit.collider != null)
                        {
                            leaveCurrentLevelMouseOver22 = level03Script.MouseOverLeaveCurrentLevel(hit.collider.gameObject);
                        }
                    }

                }
                if (leaveCurrentLevelMouseOver22 == false)
                {
                    level03Script.MouseNotOverLeaveCurrentLevel();
                }

                int leaveCurrentLevelPressedDown22 = 0;
                int leaveCurrentLevelPressedUp22 = 0;

                int leaveCurrentLevelChoosePressed22 = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (leaveCurrentLevelPressedDown22 == 0)
                        {
                            leaveCurrentLevelPressedDown22 = level03Script.PritisnutoDugmeLeaveCurrentLevel(hit.collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = leaveCurrentLevelPressedDown22;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        RaycastHit2D hit = hits[i];
                        if (leaveCurrentLevelPressedUp22 == 0)
                        {
                            leaveCurrentLevelPressedUp22 = level03Script.PritisnutoDugmeLeaveCurrentLevel(hit.collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = leaveCurrentLevelPressedUp22;
                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                leaveCurrentLevelChoosePressed22 = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if (leaveCurrentLevelPressedUp22 == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                switch (leaveCurrentLevelChoosePressed22)
                {
                    //IZUZETAK IZ NIVOA (Izašli ste)
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int gasenjaPoena = 0;
                        level03Script.DodeliNedodeljenePoene();

                        level03Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, gasenjaPoena);
                        level03Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level03Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101960;
                        break;
                    //NASTAVAK NA NIVOU (Nastavljate) 
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level03Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level03Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101965;
                        break;
                }
                break;
            case 101960:

                bool leaveCurrentLevelFadeOutLeaveCurrentLevel222 = level03Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (leaveCurrentLevelFadeOutLeaveCurrentLevel222 == true)
                {
                    level03Script.SetTimeOfAnimationFadeInToZero();
                    level03Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101961;
                }

                break;
            // Same exit sequence as 101911, starting from the view.
            case 101961:
                bool levelAlphaZeroFadeOut22 = level03Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

                if (levelAlphaZeroFadeOut22 == true)
                {
                    level03Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level03Script.MouseNotOver();
                    level03Script.LevelDeaktiviraj();

                    level03Script.IskljuciZumiranje();

                    level03Script.NasilnoOkoncajHint();
                    level03Script.NasilnoOkoncajKlikUPrazno();


                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
                break;
            case 101965:

                bool leaveCurrentLevelFadeOutLeaveCurrentLevel2222 = level03Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (leaveCurrentLevelFadeOutLeaveCurrentLevel2222 == true)
                {
                    level03Script.SetTimeOfAnimationFadeInToZero();
                    level03Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101966;
                }

                break;
            // Staying in the view: when the brightening finishes, play resumes in 101110.
            case 101966:
                bool levelAlphaOneFadeIn222 = level03Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

                if (levelAlphaOneFadeIn222 == true)
                {
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Any state number without a case, such as the 0 set in Awake, leaves the scene idle.
            // Only the window check and the state display run then.
            default:
                break;
        }
	}

    /// <summary>
    /// Copies shared values from GameManager's static fields into this object and into Level03. It
    /// must run before the level is set up in 101000, since the level number, player index, cheat
    /// flag and UKUPNO_VREME_PUNJENJA_HINT feed the calls that follow. cheatOnSwitch is reset to 0
    /// on both sides, so every entry starts with switch 0.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        cheatOn = GameManager.cheatOn;
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // Written directly into Level03, replacing whatever value it held.
        level03Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;


        // Replaces the default of 41 before any time check in 101010 or 101110 reads it.
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;
        // Element-by-element copy of the first 10 entries of each text array. This object keeps
        // its own array instances and only takes the string references.
        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];


            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }
        // Single localized strings go straight into Level03 fields, not into this class.
        level03Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level03Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level03Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level03Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level03Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level03Script.stringRELAXED = GameManager.stringRELAXED;
        level03Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Writes back the level number, continue flag, cheat flag and player index. cheatOnSwitch is
    /// returned as 0 rather than its current value. Every exit state calls this right after
    /// LoadScene and the GameManager state assignment.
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
