/*
 * Runs one level scene as a per-frame state machine. Update reads the integer
 * stanjeIgreGameManager and runs the matching case, which calls into the Level16 component on the
 * same GameObject. A case moves to another code only when an animation call returns true or a
 * matched click arrives. Data comes in from the static GameManager through
 * UzmiPodatkeIzGameManager in the opening state, and goes back through VratiPodatkeUGameManager
 * right after scene 1 is requested. Clicks are read by point raycasts at the pointer, and a press
 * and release count only when both resolve to the same code. Awake must run before any Update,
 * because it fetches the AdjustScreen and Level16 components and sets the opening state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Needs AdjustScreen and Level16 on the same GameObject and an assigned dbgText, because Awake,
/// InitGame and Update use all three directly. The scene must also provide SoundManager.instance
/// and a camera reachable as Camera.main, since every input case converts the pointer position
/// through Camera.main before raycasting.
/// </summary>
public class Level16ManagerScript : MonoBehaviour {
 
    public static string datapath;
    public static string docpath;
    /// <summary>
    /// Keeps the first instance that runs Awake. A later copy that finds this field already
    /// pointing at another object destroys its own GameObject.
    /// </summary>
    public static Level16ManagerScript instance = null;
    /// <summary>
    /// Set in Awake with GetComponent on this GameObject, so any inspector assignment is replaced.
    /// Update calls UpdateData and reads the screen size through it while the game is windowed.
    /// </summary>
    public AdjustScreen adjustScreenScript;
    /// <summary>
    /// Set in Awake from this GameObject. Every case of Update talks to the level through this
    /// reference, so it must not be null by the time InitGame runs.
    /// </summary>
    public Level16 level16Script;
    /// <summary>
    /// Receives the current state code as text every frame, so it always shows which case of the
    /// switch ran last.
    /// </summary>
    public Text dbgText;
    /// <summary>
    /// Sound routing used below: fxMenuPressedButton plays on accepted panel and button clicks,
    /// fxNadjenPredmet on item codes, fxZoomInZoomOut on the zoom code, and fxSubLevelCompleted
    /// once when the round-finished panel opens. backgroundMusicLevel starts in InitGame.
    /// </summary>
    public AudioClip backgroundMusicLevel;
    public AudioClip fxMenuPressedButton;
    public AudioClip fxNadjenPredmet;
    public AudioClip fxZoomInZoomOut;
    public AudioClip fxSubLevelCompleted;
    /// <summary>
    /// Row count shared by every panel string array below and by the copy loop in
    /// UzmiPodatkeIzGameManager. The GameManager arrays must hold at least ten entries, or the copy
    /// throws IndexOutOfRangeException.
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
    /// Each NASLOV and TEXT pair is handed, together with its string array, to the matching
    /// Aktiviraj call on Level16. For example, the leave panel gets 60 and 48, and the watch-out
    /// panel also gets 60 and 48.
    /// </summary>
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;
    /// <summary>
    /// Filled from GameManager in UzmiPodatkeIzGameManager at every level start, then passed whole
    /// to AktivirajLeaveCurrentLevel on both the map path and the hidden-location path.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];

    private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    private const int FONT_SIZE_TIMES_UP_TEXT = 48;
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];

    private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;
    /// <summary>
    /// Passed to AktivirajLevelFinished and also to the two text steps of the round-finished chain,
    /// so those steps read from the same row array as the panel itself.
    /// </summary>
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];

    private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    private const int FONT_SIZE_WATCH_OUT_TEXT = 48;
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    /// <summary>
    /// These start at -10 and are reset to -10 whenever a PrikazZivotinja or PrikazBrodova panel
    /// opens. During the panel they hold the code of the last press and release, and are set to 0
    /// when a release hits nothing with code 0.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;
    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];

    private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];

    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0f;
    public const float MENI_NASLOV_BLUE = 0f;
    public const float MENI_NASLOV_ALPHA = 1f;

    public const float MENI_TEXT_RED = 1f;
    public const float MENI_TEXT_GREEN = 1f;
    public const float MENI_TEXT_BLUE = 1f;
    public const float MENI_TEXT_ALPHA = 1f;

    /// <summary>
    /// The title colour is (0.8, 0, 0, 1) and the text colour is opaque white (1, 1, 1, 1). Both
    /// are passed unchanged to every panel fade-in and fade-out call on Level16.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);

    /// <summary>
    /// Copied from GameManager at level start and written back on exit. When true, a right-click
    /// during map or hidden-location play steps cheatOnSwitch through 0, 1, 2 and back to 0, and
    /// reselects the sought items.
    /// </summary>
    public bool cheatOn;
    public int cheatOnSwitch;

    /// <summary>
    /// Copied from GameManager and passed to Level16 whenever the player file is written or a panel
    /// is opened for the player, so it must be set before state 101000 runs.
    /// </summary>
    public int indexAktivnogIgraca;
    public int currentPlayerNextLevelToPlayFromMap;
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Remaining-time threshold for the watch-out panel. The default of 41 is replaced by the
    /// GameManager value in UzmiPodatkeIzGameManager before any play state reads it.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    /// <summary>
    /// Mirrors Screen.fullScreen each frame. Only when it is false does Update ask AdjustScreen to
    /// refresh its data.
    /// </summary>
    public bool fullscreen;
    

    /// <summary>
    /// Item codes 0 to 24 come from the main picture and codes 25 to 34 from the hidden location.
    /// Both dispatch ranges are built from these constants (25 and 35), so changing a count moves
    /// the boundary between the two ranges.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 35;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 25;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// The hidden view is treated as a 1024 by 768 box, so its half extents are 512 and 384. On
    /// Camera.main its centre sits at (0, 64), giving a y range of -320 to 448. The hidden camera
    /// test centres the same box on the camera's current position instead.
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024;
    private const float VISINA_SKRIVENE_POZADINE = 768;
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = +64f;

    /// <summary>
    /// Recorded only in windowed mode, on a frame where AdjustScreen.UpdateData returns true.
    /// </summary>
    public int lastScreenWidth;
    public int lastScreenHeight;

    /// <summary>
    /// Counts frames since the last successful screen update in windowed mode. It keeps growing
    /// while the game stays fullscreen.
    /// </summary>
    public int count;
    public int countGamePlay;

    /// <summary>
    /// The single state code driving Update. The initialiser value 1 is replaced with 0 in Awake
    /// and then with 101000 in InitGame, so the first Update already runs the level-start case.
    /// </summary>
    public int stanjeIgreGameManager = 1;

    public bool h1;
    public int mainMenuPressedButtonDown;
    public int mainMenuPressedButtonUp;

    /// <summary>
    /// -10 means no code recorded. The map play state compares the press and release codes stored
    /// here, and the hidden-location play state reuses them for its on-screen buttons.
    /// </summary>
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    /// <summary>
    /// The VanPredmeta pairs are 0 or 1 flags marking a press or release that hit no code. Both
    /// must reach 1 before an empty-click effect is started. The SkrivenaLokacija pairs do the same
    /// for the hidden camera's item pass.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

    public int podMeniGPBackToMainMenuPressedButtonDown;
    public int podMeniGPBackToMainMenuPressedButtonUp;
    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;
    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;

    /// <summary>
    /// Each panel keeps its own pair of press fields, holding the code seen on press and on
    /// release. Both fields are cleared after an accepted click, and also after a release that hits
    /// no non-zero code.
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
    public int levelFinishedPressedButtonDownDobijenaSlika;
    public int levelFinishedPressedButtonUpDobijenaSlika;

    public int objasnjenLevelPressedButtonDown;
    public int objasnjenLevelPressedButtonUp;

    public int objasnjenjePrviNivoPressedButtonDown;
    public int objasnjenjePrviNivoPressedButtonUp;

    public int skipPressedButtonDown;
    public int skipPressedButtonUp;

    /// <summary>
    /// Used as the second and third arguments of LevelFadeOut and LevelFadeInAll. The calls chain
    /// them as 1 then 0.2, 0.2 then 0, or 0.2 then 1, so each stage starts at the value where the
    /// previous one stopped.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0f;

    /// <summary>
    /// World-space press and release points on Camera.main for the drag test in map play. They are
    /// also reset to the current pointer whenever the hidden view finishes closing.
    /// </summary>
    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;
    private Vector3 pozicijaMisaSkrivenaPozadina;

    /// <summary>
    /// Press and release points for the hidden-location drag test. They are measured with
    /// Camera.main, like the map pair, even though that state's item raycast goes through the
    /// hidden camera.
    /// </summary>
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;

    /// <summary>
    /// Compared with the squared distance between press and release, so the real limit is 12 world
    /// units. Example: press at (0, 0) and release at (10, 5) gives 100 + 25 = 125, which is not a
    /// drag. A release at (10, 8) gives 164, which is a drag.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144f;
    private float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// Recomputed on every release in the two play states and read later in the same frame by the
    /// empty-click, hidden-item and exit tests.
    /// </summary>
    private bool misSePomerao;

    /// <summary>
    /// A single buffer reused by every raycast. Each hover or click pass reassigns it before
    /// reading it, so no pass depends on the previous one's contents.
    /// </summary>
    private RaycastHit2D[] hits;



    /// <summary>
    /// Keeps the first instance in the static field, and a duplicate destroys its own GameObject.
    /// Destroy takes effect later in the frame, so the component lookups and InitGame below still
    /// run for the duplicate as well.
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
        // Cleared here, and InitGame then sets the real opening state, so Update never starts from
        // the initialiser value.
        stanjeIgreGameManager = 0;
        // Both components come from this same GameObject. A missing one leaves the field null, and
        // InitGame then throws on its first Level16 or AdjustScreen call.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level16Script = GetComponent<Level16>();
        InitGame();
    }


    /// <summary>
    /// Prepares the scene before the first Update. It clears the debug text, sets the opening state
    /// and starts the level music. It then initialises AdjustScreen and the Level16 helper camera,
    /// runs InitLevel and finally LevelDeaktiviraj, so nothing is active until state 101000
    /// reactivates the level with the player's data.
    /// </summary>
    private void InitGame()
    {
        dbgText.text = "";
        // State 101000 is the entry case, and it needs the GameManager data that only becomes
        // available through UzmiPodatkeIzGameManager inside that case.
        stanjeIgreGameManager = 101000;
        SoundManager.instance.PlayBackground(backgroundMusicLevel);
        adjustScreenScript.InicijalizujPodatke();
        level16Script.InicijalizujPodatkePomocneKamere();
        // InitLevel must run before LevelDeaktiviraj. State 101000 later calls LevelAktiviraj once
        // the level number, player index and cheat values are known.
        level16Script.InitLevel();
        level16Script.LevelDeaktiviraj();
    }

    /// <summary>
    /// Runs once per frame. It tracks the window in windowed mode, writes the state code to
    /// dbgText, then runs exactly one case of the switch. A case that assigns a new code takes
    /// effect from the next frame, and the statements after the assignment in that case still run
    /// in the current frame.
    /// </summary>
    private void Update()
    {      
        count++;
        fullscreen = Screen.fullScreen;
        // In fullscreen the screen data is not refreshed, so lastScreenWidth and lastScreenHeight
        // keep their last windowed values.
        if (!fullscreen)
        {
            bool ok = adjustScreenScript.UpdateData();
            if (ok)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }
        // Overwrites the empty text set in InitGame with the raw state code, every frame, before
        // the switch runs.
        dbgText.text = Convert.ToString(stanjeIgreGameManager);
        switch (stanjeIgreGameManager)
        {
            //Start nivoa
            case 101000:
                // Runs for a single frame per level start. UzmiPodatkeIzGameManager must come
                // first, because the calls that follow pass the level number, player index,
                // continue flag and cheat values it has just copied from GameManager.
                UzmiPodatkeIzGameManager();
                level16Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                level16Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level16Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                // Item selection uses the copied continue flag and the cheat pair. State 101708
                // calls the same method with false in place of the flag when it restarts the level
                // after the time runs out.
                level16Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
                // The fade timer is zeroed before activation, and the level is darkened right
                // after, so state 101001 begins its fade from the darkened level with a fresh
                // timer.
                level16Script.SetTimeOfAnimationFadeInToZero();
                level16Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level16Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
                break;
            case 101001:
                // Polled every frame until it returns true. The timer is then zeroed again so the
                // item-name fade in state 101002 also starts from zero. Until then, no input is
                // read and no play animation runs.
                bool animacijaFadeInZavrsena = level16Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
                if (animacijaFadeInZavrsena)
                {
                    level16Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }
                break;
            case 101002:
                // Item names fade in only after everything else has finished. On completion, the
                // state moves to 101010, the map play state.
                bool animacijaFadeInZavrsenaZaMenje = level16Script.LevelFadeInImenaPredmeta(cheatOn);
                if (animacijaFadeInZavrsenaZaMenje)
                {
                    level16Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }
                break;

            //Level Watch Out
            case 101800:
                // Entered from state 101010 when the remaining time drops below the threshold. The
                // panel timer and the arrow timer are both zeroed before the panel is darkened and
                // activated with the watch-out rows and fonts.
                level16Script.SetTimeOfAnimationWatchOutToZero();
                level16Script.SetTimeOfAnimationStrelicaToZero();
                //pokrece zatamnjivanje watch out
                level16Script.ZatamniWatchOut();
                //pokrece kretanje watch out
                level16Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                // Setting the flag here stops the play state from reopening this panel, until the
                // remaining time climbs above the threshold again and the play state clears it.
                level16Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101801;
                break;
            case 101801:
                // Waits for the panel fade-in, with the title and text colours passed along.
                // Clicks are only read from state 101810 onward.
                bool uspesnoZavrsenTimedWatchOut = level16Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenTimedWatchOut)
                {
                    stanjeIgreGameManager = 101810;
                }
                break;
            case 101810:
                // The arrow animates on every frame the panel waits, whether or not the pointer is
                // over it.
                level16Script.AnimirajStrelicuWatchOut(); 
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Hover pass. With a zero direction, RaycastAll returns the colliders under the
                // pointer. The first collider for which MouseOverWatchOut returns true stops
                // further hover calls, and if none does, MouseNotOverWatchOut runs.
                bool usloMouseOverWatchOut = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverWatchOut)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverWatchOut = level16Script.MouseOverWatchOut(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverWatchOut)
                {
                    level16Script.MouseNotOverWatchOut();
                }

                // Click matching, the same in every panel state. A press stores the first non-zero
                // code from PritisnutoDugmeWatchOut, and a release takes its own first non-zero
                // code. Only an equal pair reaches usloPressedUpWatchOut. Example: pressing and
                // releasing on the button that returns 1 gives 1, while pressing there and
                // releasing on nothing gives 0 and clears both fields.
                int pressedDownWatchOut = 0;
                int pressedUpWatchOut = 0;
                int usloPressedUpWatchOut = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownWatchOut == 0)
                        {
                            pressedDownWatchOut = level16Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = pressedDownWatchOut;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpWatchOut == 0)
                        {
                            pressedUpWatchOut = level16Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = pressedUpWatchOut;
                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                usloPressedUpWatchOut = watchOutPressedButtonUp;
                            }
                        }
                    }
                    // A release that finds no non-zero code clears both stored codes, so an
                    // earlier press cannot pair with a later release.
                    if (pressedUpWatchOut == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }
                // Only code 1 is acted on. The stored codes are cleared, the panel timer is zeroed
                // for the fade-out, and hover is cleared before moving on.
                if (usloPressedUpWatchOut == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level16Script.SetTimeOfAnimationWatchOutToZero();
                    level16Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101811;
                }
                break;
            case 101811:
                //izmerice se u skripti Level16 - da li je kraj animacije
                bool uspesnoZavrsenFadeOutWatchOutKodWatchOut = level16Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
        
                // Once the watch-out panel has faded out, it is deactivated and the relaxed-mode
                // panel is zeroed, darkened and activated in the same frame. The player therefore
                // goes from one panel to the next without returning to play.
                if (uspesnoZavrsenFadeOutWatchOutKodWatchOut)
                {
                    level16Script.DeaktivirajWatchOut();
                    level16Script.SetTimeOfAnimationRelaxedModeToZero();
                    level16Script.ZatamniRelaxedMode();
                    level16Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = 101812;
                }
                break;
            case 101812:
                //izmerice se u skripti Level16 - da li je kraj animacije
                bool uspesnoZavrsenFadeInRelaxedMode = level16Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                // When the relaxed-mode fade-in returns true, the panel becomes clickable in state
                // 101820.
                if (uspesnoZavrsenFadeInRelaxedMode)
                {
                    stanjeIgreGameManager = 101820;
                }
                break;

            //Level Relaxed Mode
            case 101820:
                // Hover pass for the relaxed-mode panel, using the same first-match rule as the
                // watch-out panel, with MouseOverRelaxedMode and MouseNotOverRelaxedMode.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool usloMouseOverRelaxedMode = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverRelaxedMode)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverRelaxedMode = level16Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverRelaxedMode)
                {
                    level16Script.MouseNotOverRelaxedMode();
                }

                // Same press and release matching as the watch-out panel, stored in
                // relaxedModePressedButtonDown and relaxedModePressedButtonUp. Only code 1 leads
                // anywhere.
                int pressedDownRelaxedMode = 0;
                int pressedUpRelaxedMode = 0;
                int usloPressedUpRelaxedMode = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownRelaxedMode == 0)
                        {
                            pressedDownRelaxedMode = level16Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = pressedDownRelaxedMode;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpRelaxedMode == 0)
                        {
                            pressedUpRelaxedMode = level16Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = pressedUpRelaxedMode;
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                usloPressedUpRelaxedMode = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpRelaxedMode == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }
                // Runs every frame the panel is open, whether or not anything was clicked. It runs
                // before the code 1 check, so in the frame of the click it has already run once
                // more when UpisiUFilePromenuModaTimedRelaxedMode is called.
                level16Script.CurrentPlayerTimedRelaxedModeUpdate();
                if (usloPressedUpRelaxedMode == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    // Code 1 saves through Level16 for the active player index, then clears the
                    // stored codes, zeroes the panel timer and clears hover before the fade-out.
                    level16Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level16Script.SetTimeOfAnimationRelaxedModeToZero();
                    level16Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101821;
                }
                break;
            case 101821:
                // After the relaxed-mode panel fades out and is deactivated, play resumes in state
                // 101010. watchOutJeAktiviran is not cleared on this path.
                bool uspesnoZavrsenIzlazIzRelaksacije = level16Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenIzlazIzRelaksacije)
                {
                    level16Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101010;
                }
                break;

            //Level Watch Out na skrivenoj lokaciji
            case 101850:
                // The same sequence as states 101800 to 101821, entered from the hidden-location
                // play state. It drives the same Level16 panels and press fields, but uses its own
                // codes so that the final state returns to 101110 instead of 101010.
                level16Script.SetTimeOfAnimationWatchOutToZero();
                level16Script.SetTimeOfAnimationStrelicaToZero();
                //pokrece zatamnjivanje watch out
                level16Script.ZatamniWatchOut();
                //pokrece kretanje watch out
                level16Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level16Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101851;
                break;
            case 101851:
                // The same fade-in poll as state 101801, leading to the hidden-location wait state
                // 101860.
                bool uspesnoZavrsenTimedWatchOutKodRelaksacije = level16Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenTimedWatchOutKodRelaksacije)
                {
                    stanjeIgreGameManager = 101860;
                }
                break;
            case 101860:
                // The same as the wait in state 101810 apart from the next state.
                // watchOutPressedButtonDown and watchOutPressedButtonUp are shared between the map
                // and hidden-location paths.
                level16Script.AnimirajStrelicuWatchOut(); 
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool usloMouseOverWatchOutKodRelaksacije = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverWatchOutKodRelaksacije)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverWatchOutKodRelaksacije = level16Script.MouseOverWatchOut(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverWatchOutKodRelaksacije)
                {
                    level16Script.MouseNotOverWatchOut();
                }

                // Press and release are matched exactly as in state 101810, and code 1 leads to
                // the fade-out in state 101861.
                int pressedDownWatchOutKodRelaksacije = 0;
                int pressedUpWatchOutKodRelaksacije = 0;
                int usloPressedUpWatchOutKodRelaksacije = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownWatchOutKodRelaksacije == 0)
                        {
                            pressedDownWatchOutKodRelaksacije = level16Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = pressedDownWatchOutKodRelaksacije;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpWatchOutKodRelaksacije == 0)
                        {
                            pressedUpWatchOutKodRelaksacije = level16Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = pressedUpWatchOutKodRelaksacije;
                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                usloPressedUpWatchOutKodRelaksacije = watchOutPressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpWatchOutKodRelaksacije == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }
                if (usloPressedUpWatchOutKodRelaksacije == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level16Script.SetTimeOfAnimationWatchOutToZero();
                    level16Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101861;
                }
                break;
            case 101861:
                //izmerice se u skripti Level16 - da li je kraj animacije
                bool uspesnoZavrsenFadeOutWatchOutKodWatchOutKodRelaksacije = level16Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
        
                // After the fade-out, the watch-out panel is swapped for the relaxed-mode panel,
                // as on the map path, then the state waits for the relaxed-mode fade-in.
                if (uspesnoZavrsenFadeOutWatchOutKodWatchOutKodRelaksacije)
                {
                    level16Script.DeaktivirajWatchOut();
                    level16Script.SetTimeOfAnimationRelaxedModeToZero();
                    level16Script.ZatamniRelaxedMode();
                    level16Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = 101862;
                }
                break;
            case 101862:
                // When the fade-in completes, the panel becomes clickable in state 101870.
                bool uspesnoZavrsenFadeInRelaxedModeKodRelaksacije = level16Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeInRelaxedModeKodRelaksacije)
                {
                    stanjeIgreGameManager = 101870;
                }
                break;
            case 101870:
                // Relaxed-mode wait for the hidden-location path, with the same hover pass, press
                // matching and per-frame CurrentPlayerTimedRelaxedModeUpdate call as state 101820.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool usloMouseOverRelaxedModeKodRelaksacije = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverRelaxedModeKodRelaksacije)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverRelaxedModeKodRelaksacije = level16Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverRelaxedModeKodRelaksacije)
                {
                    level16Script.MouseNotOverRelaxedMode();
                }

                int pressedDownRelaxedModeKodRelaksacije = 0;
                int pressedUpRelaxedModeKodRelaksacije = 0;
                int usloPressedUpRelaxedModeKodRelaksacije = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownRelaxedModeKodRelaksacije == 0)
                        {
                            pressedDownRelaxedModeKodRelaksacije = level16Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = pressedDownRelaxedModeKodRelaksacije;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpRelaxedModeKodRelaksacije == 0)
                        {
                            pressedUpRelaxedModeKodRelaksacije = level16Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = pressedUpRelaxedModeKodRelaksacije;
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                usloPressedUpRelaxedModeKodRelaksacije = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpRelaxedModeKodRelaksacije == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }
                // Called every frame here as well, before the code 1 check, so the save below
                // follows at least one update in the click frame.
                level16Script.CurrentPlayerTimedRelaxedModeUpdate();
                if (usloPressedUpRelaxedModeKodRelaksacije == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level16Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level16Script.SetTimeOfAnimationRelaxedModeToZero();
                    level16Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101871;
                }
                break;
            case 101871:
                // Returns to 101110 rather than 101010, so the player is back in the hidden
                // location once the panel is gone.
                bool uspesnoZavrsenIzlazIzRelaksacijeSkrivenaLokacija = level16Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenIzlazIzRelaksacijeSkrivenaLokacija)
                {
                    level16Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101110;
                }
                break;

            //Time's up
            case 101700:
                // Entered when the remaining time reaches zero or below. The level first fades
                // from 1 to 0.2, and only then is the times-up panel zeroed, darkened and
                // activated.
                bool uspesnoZavrsenFadeOut = level16Script.LevelFadeOut(cheatOn, 1, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (uspesnoZavrsenFadeOut)
                {
                    level16Script.SetTimeOfAnimationTimesUpToZero();
                    //pokrece zatamnjivanje times up
                    level16Script.ZatamniTimesUp();
                    //pokrece kretanje times up
                    level16Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                    stanjeIgreGameManager = 101701;
                }
                break;
            case 101701:
                //izmerice se u skripti Level16 - da li je kraj animacije
                bool uspesnoZavrsenFadeInTimesUp = level16Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                // Once the times-up fade-in returns true, the panel starts reading clicks in state
                // 101702.
                if (uspesnoZavrsenFadeInTimesUp)
                {
                    stanjeIgreGameManager = 101702;
                }
                break;

            case 101702:
                // Waits for code 1 from PritisnutoDugmeTimesUp, using the same hover pass and
                // press matching as the other panels. Any other code is ignored.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool usloMouseOverTimesUp = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverTimesUp)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverTimesUp = level16Script.MouseOverTimesUp(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverTimesUp)
                {
                    level16Script.MouseNotOverTimesUp();
                }

                int pressedDownTimesUp = 0;
                int pressedUpTimesUp = 0;
                int usloPressedUpTimesUp = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownTimesUp == 0)
                        {
                            pressedDownTimesUp = level16Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonDown = pressedDownTimesUp;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpTimesUp == 0)
                        {
                            pressedUpTimesUp = level16Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonUp = pressedUpTimesUp;
                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                usloPressedUpTimesUp = timesUpPressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpTimesUp == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }

                if (usloPressedUpTimesUp == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;
                    stanjeIgreGameManager = 101706;
                }
                break;
            case 101706:
                // After the panel fades out, the fade timer is zeroed for the level fade in state
                // 101707, and the panel is deactivated.
                bool uspesnoZavrsenFadeOutTimesUp = level16Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeOutTimesUp)
                {
                    level16Script.SetTimeOfAnimationFadeInToZero();
                    level16Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }
                break;
            case 101707:
                // Continues the level fade from 0.2 to 0. It then calls the teardown methods for
                // item animations, hover, the level itself, zoom, hint and the empty-click effect,
                // leaving state 101708 to rebuild.
                bool uspesnoZavrsenFadeOutTimesUpIzlaz = level16Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (uspesnoZavrsenFadeOutTimesUpIzlaz)
                {
                    level16Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level16Script.MouseNotOverTimesUp();
                    level16Script.LevelDeaktiviraj();
                    level16Script.IskljuciZumiranje();
                    level16Script.NasilnoOkoncajHint();
                    level16Script.NasilnoOkoncajKlikUPrazno();
                    stanjeIgreGameManager = 101708;
                }
                break;

            case 101708:
                // Restarts the level inside this scene. The player index is passed again, items
                // are reselected with false in place of the continue flag, and the level is
                // reactivated and darkened. Control then jumps back to the fade-in at state
                // 101001. Only the calls listed here are repeated from state 101000.
                level16Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level16Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                level16Script.SetTimeOfAnimationFadeInToZero();
                level16Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level16Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
                break;

            //Dobijena slika
            case 101600:
                // Entered from a play state once the level is complete and no found-item animation
                // is running. The picture panel's timer is zeroed, then the panel is activated
                // before it is darkened.
                level16Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level16Script.AktivirajLevelFinishedDobijenaSlika();
                level16Script.ZatamniLevelFinishedDobijenaSlika();
                stanjeIgreGameManager = 101602;
                break;

            case 101602:
                // Waits for FadeInLevelFinishedDobijenaSlika to return true before clicks are read
                // in state 101604.
                bool uspesanFadeInLevelFinishedDobijenaSlika = level16Script.FadeInLevelFinishedDobijenaSlika();
                if(uspesanFadeInLevelFinishedDobijenaSlika)
                {
                    stanjeIgreGameManager = 101604;
                }
                break;

            case 101604:
                // Waits for code 1 from PritisnutoDugmeLevelFinishedDobijenaSlika. This panel
                // keeps its codes in the DobijenaSlika fields, separate from the round-finished
                // panel that follows it.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool usloMouseOverLevelFinishedDobijenaSlika = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverLevelFinishedDobijenaSlika)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverLevelFinishedDobijenaSlika = level16Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverLevelFinishedDobijenaSlika)
                {
                    level16Script.MouseNotOverLevelFinishedDobijenaSlika();
                }

                int pressedDownLevelFinishedDobijenaSlika = 0;
                int pressedUpLevelFinishedDobijenaSlika = 0;
                int usloPressedUpLevelFinishedDobijenaSlika = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownLevelFinishedDobijenaSlika == 0)
                        {
                            pressedDownLevelFinishedDobijenaSlika = level16Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDownDobijenaSlika = pressedDownLevelFinishedDobijenaSlika;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpLevelFinishedDobijenaSlika == 0)
                        {
                            pressedUpLevelFinishedDobijenaSlika = level16Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUpDobijenaSlika = pressedUpLevelFinishedDobijenaSlika;
                            if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                usloPressedUpLevelFinishedDobijenaSlika = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }
                    if (pressedUpLevelFinishedDobijenaSlika == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }
                }
                if (usloPressedUpLevelFinishedDobijenaSlika == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                    levelFinishedPressedButtonUpDobijenaSlika = 0;
                    level16Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                    stanjeIgreGameManager = 101606;
                }
                break;

            case 101606:
                // After the fade-out, the picture panel is deactivated and the round-finished
                // sequence begins.
                bool uspesanFadeOutLevelFinishedDobijenaSlika = level16Script.FadeOutLevelFinishedDobijenaSlika();
                if (uspesanFadeOutLevelFinishedDobijenaSlika)
                {
                    level16Script.DeaktivirajLevelFinishedDobijenaSlika();
                    stanjeIgreGameManager = 101650;
                }
                break;

            //Round finished
            case 101650:
                // This case runs for a single frame, so the completion sound plays once. The
                // round-finished panel is zeroed, darkened and activated with its own rows and
                // fonts.
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);
                level16Script.SetTimeOfAnimationLevelFinishedToZero();
                level16Script.ZatamniLevelFinished();
                level16Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
                stanjeIgreGameManager = 101652;
                break;
            case 101652:
                // After the panel fade-in, the starting values for the chained animations are set
                // once before the chain begins.
                bool uspesnoZavrsenFadeInRoundComplete = level16Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeInRoundComplete)
                {
                    level16Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = 101654;
                }
                break;
            case 101654:
                // States 101654 to 101664 form a fixed chain. Each polls one Level16 animation
                // until it returns true, then zeroes the timer of the next step before switching,
                // so every step starts from zero. The order is: the points transfer, the two Srca
                // steps, the two Sidra steps, and then the stars.
                bool uspesnoZavrsenaAnimacijaPrebacivanjaScore = level16Script.LevelFinishedAnimirajPrebacivanjePoena();
                if (uspesnoZavrsenaAnimacijaPrebacivanjaScore)
                {
                    level16Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                    stanjeIgreGameManager = 101656;
                }
                break;
            case 101656:
                // The text steps receive stringoviZaRoundFinished, the same row array the panel
                // was activated with.
                bool uspesnoZavrsenaAnimacijaPrikazaNadjenaSrcaText = level16Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
                if (uspesnoZavrsenaAnimacijaPrikazaNadjenaSrcaText)
                {
                    level16Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                    stanjeIgreGameManager = 101658;
                }
                break;
            case 101658:
                bool uspesnoZavrsenaAnimacijaPrikazaNadjenaSrcaBroj = level16Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
                if (uspesnoZavrsenaAnimacijaPrikazaNadjenaSrcaBroj)
                {
                    level16Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                    stanjeIgreGameManager = 101660;
                }
                break;
            case 101660:
                bool uspesnoZavrsenaAnimacijaPrikazaNadjenaSidraText = level16Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
                if (uspesnoZavrsenaAnimacijaPrikazaNadjenaSidraText)
                {
                    level16Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                    stanjeIgreGameManager = 101662;
                }
                break;
            case 101662:
                bool uspesnoZavrsenaAnimacijaPrikazaNadjenaSidraBroj = level16Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
                if (uspesnoZavrsenaAnimacijaPrikazaNadjenaSidraBroj)
                {
                    level16Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    // The stars to be shown are activated before their animation state starts
                    // polling.
                    level16Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                    stanjeIgreGameManager = 101664;
                }
                break;
            case 101664:
                bool uspesnoZavrsenaAnimacijaPrikazaOsvojenihZvezdica = level16Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
                if (uspesnoZavrsenaAnimacijaPrikazaOsvojenihZvezdica)
                {
                    // The level-finished timer is zeroed again and reused for the continue-button
                    // fade in state 101668.
                    level16Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = 101668;
                }
                break;

            case 101668:
                // Once the continue button has faded in, the panel accepts clicks in state 101670.
                bool uspesnoZavrsenFadeInLevelFinishedContinue = level16Script.LevelFadeInLevelFinishedContinueButton();
                if (uspesnoZavrsenFadeInLevelFinishedContinue)
                {
                    stanjeIgreGameManager = 101670;
                }
                break;

            case 101670:
                // Waits for code 1 from PritisnutoDugmeLevelFinished. No other code leads
                // anywhere.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool usloMouseOverLevelFinished = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverLevelFinished)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverLevelFinished = level16Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverLevelFinished)
                {
                    level16Script.MouseNotOverLevelFinished();
                }

                int pressedDownLevelFinished = 0;
                int pressedUpLevelFinished = 0;
                int usloPressedUpLevelFinished = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownLevelFinished == 0)
                        {
                            pressedDownLevelFinished = level16Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDown = pressedDownLevelFinished;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpLevelFinished == 0)
                        {
                            pressedUpLevelFinished = level16Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUp = pressedUpLevelFinished;
                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                usloPressedUpLevelFinished = levelFinishedPressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpLevelFinished == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }
                if (usloPressedUpLevelFinished == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;
                    stanjeIgreGameManager = 101672;
                }
                break;

            case 101672:
                // The panel fades out, then the fade timer is zeroed for the level fade to 0 in
                // state 101674, and the panel is deactivated.
                bool uspesnoZavrsenFadeOutLevelFinished = level16Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeOutLevelFinished)
                {
                    level16Script.SetTimeOfAnimationFadeInToZero();
                    level16Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 101674;
                }
                break;
            case 101674:
                // Fades the level from 1 straight to 0, then tears down the running effects. The
                // player file is then written with 1 as the second argument, whereas the leave and
                // panel-opening paths pass 0.
                bool uspesnoZavrsenFadeOutLevelFinished2 = level16Script.LevelFadeOut(cheatOn, 1, 0);
                if (uspesnoZavrsenFadeOutLevelFinished2)
                {
                    level16Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level16Script.MouseNotOverLevelFinished();
                    level16Script.LevelDeaktiviraj();
                    level16Script.IskljuciZumiranje();
                    level16Script.NasilnoOkoncajHint();
                    level16Script.NasilnoOkoncajKlikUPrazno();
                    level16Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);
                    // LoadScene does not end this method. The scene switch completes after the
                    // current frame, so the GameManager state and the hand-back below still run.
                    // This path sets GameManager.stanjeIgreGameManager to 95005, while both leave
                    // paths set 1.
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 95005;
                    // Cleared before the hand-back, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }
                break;


            //Leave current level
            case 101900:
                // Entered from state 101010 when code 109 is released. The level fades to 0.2, and
                // the leave panel is zeroed, darkened and activated only after that fade returns
                // true.
                bool uspesnoZavrsenFadeOutPreLeaveCurrentLevel = level16Script.LevelFadeOut(cheatOn, 1, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (uspesnoZavrsenFadeOutPreLeaveCurrentLevel)
                {
                    level16Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level16Script.ZatamniLeaveCurrentLevel();
                    level16Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101901;
                }
                break;
            case 101901:
                // Waits for the leave panel to fade in before clicks are read in state 101902.
                bool uspesnoZavrsenFadeInLeaveCurrentLevel= level16Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeInLeaveCurrentLevel)
                {
                    stanjeIgreGameManager = 101902;
                }
                break;

            case 101902:
                // Two codes are handled: 1 confirms leaving and 2 returns to play. Any other code
                // leaves the panel waiting, with the same press matching as the other panels.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool usloMouseOverLeaveCurrentLevel = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverLeaveCurrentLevel)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverLeaveCurrentLevel = level16Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverLeaveCurrentLevel)
                {
                    level16Script.MouseNotOverLeaveCurrentLevel();
                }

                int pressedDownLeaveCurrentLevel = 0;
                int pressedUpLeaveCurrentLevel = 0;
                int usloPressedUpLeaveCurrentLevel = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownLeaveCurrentLevel == 0)
                        {
                            pressedDownLeaveCurrentLevel = level16Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = pressedDownLeaveCurrentLevel;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpLeaveCurrentLevel == 0)
                        {
                            pressedUpLeaveCurrentLevel = level16Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = pressedUpLeaveCurrentLevel;
                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                usloPressedUpLeaveCurrentLevel = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpLeaveCurrentLevel == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }
                switch (usloPressedUpLeaveCurrentLevel)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        // Confirm path. DodeliNedodeljenePoene runs before the player file is
                        // written with 0. currentPlayerStanjeIgre and currentPlayerTalk are set
                        // only on this manager, because VratiPodatkeUGameManager does not copy
                        // them back.
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int levelFiledValue = 0;
                        level16Script.DodeliNedodeljenePoene();
                        level16Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, levelFiledValue);
                        level16Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level16Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101910;
                        break;
                    case 2:
                        // Cancel path. It plays the click sound, zeroes the panel timer and clears
                        // hover and the stored codes, without writing anything to file.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level16Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101915;
                        break;
                }
                break;
            case 101910:
                // After the panel fades out, the fade timer is zeroed for the level fade in state
                // 101911, and the panel is deactivated.
                bool uspesnoZavrsenFadeOutLeaveCurrentLevel = level16Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeOutLeaveCurrentLevel)
                {
                    level16Script.SetTimeOfAnimationFadeInToZero();
                    level16Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101911;
                }
                break;
            case 101911:
                // Takes the level from 0.2 to 0, then tears down the effects. It loads scene 1
                // with GameManager.stanjeIgreGameManager set to 1 and hands the shared fields
                // back. This path clears hover with MouseNotOver, where the completion path uses
                // MouseNotOverLevelFinished.
                bool uspesnoZavrsenFadeOutLeaveCurrentLevel2 = level16Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (uspesnoZavrsenFadeOutLeaveCurrentLevel2)
                {
                    level16Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level16Script.MouseNotOver();
                    level16Script.LevelDeaktiviraj();
                    level16Script.IskljuciZumiranje();
                    level16Script.NasilnoOkoncajHint();
                    level16Script.NasilnoOkoncajKlikUPrazno();
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
                break;
            case 101915:
                // After the cancel, the panel fades out and is deactivated. State 101916 then
                // brings the level back from 0.2 to 1 with LevelFadeInAll.
                bool uspesnoZavrsenFadeOutLeaveCurrentLevelOstaviLevel = level16Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeOutLeaveCurrentLevelOstaviLevel)
                {
                    level16Script.SetTimeOfAnimationFadeInToZero();
                    level16Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101916;
                }
                break;
            case 101916:
                // Play resumes in 101010 only once LevelFadeInAll returns true, so no input is
                // read while the level brightens.
                bool uspesnoZavrsenFadeOutLeaveCurrentLevel2OstaviLevel = level16Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (uspesnoZavrsenFadeOutLeaveCurrentLevel2OstaviLevel)
                {
                    stanjeIgreGameManager = 101010;
                }
                break;

            //Leave current level sa skrivene lokacije
            case 101950:
                // The same leave sequence as states 101900 to 101916, entered with code 109 from
                // the hidden-location play state. Its cancel path ends in 101110, while its
                // confirm path leaves the scene the same way.
                bool uspesnoZavrsenFadeOutPreLeaveCurrentLevelSkrivenaLokacija = level16Script.LevelFadeOut(cheatOn, 1, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (uspesnoZavrsenFadeOutPreLeaveCurrentLevelSkrivenaLokacija)
                {
                    level16Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level16Script.ZatamniLeaveCurrentLevel();
                    level16Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101951;
                }
                break;
            case 101951:
                bool uspesnoZavrsenFadeInLeaveCurrentLevelSkrivenaLokacija = level16Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeInLeaveCurrentLevelSkrivenaLokacija)
                {
                    stanjeIgreGameManager = 101952;
                }
                break;
            case 101952:
                // Same hover and press matching as state 101902, using the shared leave fields.
                // Code 1 goes to 101960 and code 2 to 101965.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool usloMouseOverLeaveCurrentLevelSkrivenaLokacija = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverLeaveCurrentLevelSkrivenaLokacija)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverLeaveCurrentLevelSkrivenaLokacija = level16Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverLeaveCurrentLevelSkrivenaLokacija)
                {
                    level16Script.MouseNotOverLeaveCurrentLevel();
                }

                int pressedDownLeaveCurrentLevelSkrivenaLokacija = 0;
                int pressedUpLeaveCurrentLevelSkrivenaLokacija = 0;
                int usloPressedUpLeaveCurrentLevelSkrivenaLokacija = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownLeaveCurrentLevelSkrivenaLokacija == 0)
                        {
                            pressedDownLeaveCurrentLevelSkrivenaLokacija = level16Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = pressedDownLeaveCurrentLevelSkrivenaLokacija;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpLeaveCurrentLevelSkrivenaLokacija == 0)
                        {
                            pressedUpLeaveCurrentLevelSkrivenaLokacija = level16Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = pressedUpLeaveCurrentLevelSkrivenaLokacija;
                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                usloPressedUpLeaveCurrentLevelSkrivenaLokacija = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpLeaveCurrentLevelSkrivenaLokacija == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }
                switch (usloPressedUpLeaveCurrentLevelSkrivenaLokacija)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        // Same confirm steps as the map path: points are assigned, the player file
                        // is written with 0, and the stored codes are cleared.
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int levelFiledValueSkrivenaLokacija = 0;
                        level16Script.DodeliNedodeljenePoene();
                        level16Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, levelFiledValueSkrivenaLokacija);
                        level16Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level16Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101960;
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level16Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101965;
                        break;
                }
                break;
            case 101960:
                bool uspesnoZavrsenFadeOutLeaveCurrentLevelSkrivenaLokacija = level16Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeOutLeaveCurrentLevelSkrivenaLokacija)
                {
                    level16Script.SetTimeOfAnimationFadeInToZero();
                    level16Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101961;
                }
                break;
            case 101961:
                // Identical teardown to state 101911. It also requests scene 1, sets GameManager
                // state 1 and hands the fields back.
                bool uspesnoZavrsenFadeOutLeaveCurrentLevel2SkrivenaLokacija = level16Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (uspesnoZavrsenFadeOutLeaveCurrentLevel2SkrivenaLokacija)
                {
                    level16Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level16Script.MouseNotOver();
                    level16Script.LevelDeaktiviraj();
                    level16Script.IskljuciZumiranje();
                    level16Script.NasilnoOkoncajHint();
                    level16Script.NasilnoOkoncajKlikUPrazno();
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
                break;
            case 101965:
                bool uspesnoZavrsenFadeOutLeaveCurrentLevelOstaviLevelSkrivenaLokacija = level16Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (uspesnoZavrsenFadeOutLeaveCurrentLevelOstaviLevelSkrivenaLokacija)
                {
                    level16Script.SetTimeOfAnimationFadeInToZero();
                    level16Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101966;
                }
                break;
            case 101966:
                // After the cancel, the level returns from 0.2 to 1 and play continues inside the
                // hidden location.
                bool uspesnoZavrsenFadeInOstaviLevelSkrivenaLokacija = level16Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (uspesnoZavrsenFadeInOstaviLevelSkrivenaLokacija)
                {
                    stanjeIgreGameManager = 101110;
                }
                break;

            //Prikaz zivotinja
            case 101750:
                // Entered from state 101010 after code 103. The panel was already activated and
                // darkened there, so this state only polls the fade-in.
                bool uspesnoZavrsenFadeInPrikazZivotinja = level16Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (uspesnoZavrsenFadeInPrikazZivotinja)
                {
                    stanjeIgreGameManager = 101751;
                }
                break;

            case 101751:
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Hover pass for the PrikazZivotinja panel. The first collider for which
                // PrikazZivotinjaMouseOver returns true ends the calls, and otherwise
                // PrikazZivotinjaMouseNotOver runs.
                bool usloMouseOverPrikazZivotinja = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverPrikazZivotinja)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverPrikazZivotinja = level16Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverPrikazZivotinja)
                {
                    level16Script.PrikazZivotinjaMouseNotOver();
                }

                int pressedDownPrikazZivotinja = 0;
                int pressedUpPrikazZivotinja = 0;
                int usloPressedUpPrikazZivotinja = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        // Unlike the other panels, the loop keeps calling while the result is zero
                        // or below, so a negative return does not end the search. The first
                        // positive code is kept.
                        if (pressedDownPrikazZivotinja <= 0)
                        {
                            pressedDownPrikazZivotinja = level16Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = pressedDownPrikazZivotinja;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpPrikazZivotinja <= 0)
                        {
                            pressedUpPrikazZivotinja = level16Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = pressedUpPrikazZivotinja;
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                usloPressedUpPrikazZivotinja = zivotinjePressedButtonUp;
                            }
                        }
                    }
                    // Only an exact 0 clears the stored codes. A negative release result stays in
                    // zivotinjePressedButtonUp and cannot match a positive press.
                    if (pressedUpPrikazZivotinja == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }
                // Codes 1 and 2 call PrikazZivotinjaPrevious and PrikazZivotinjaNext and stay in
                // this state, so the panel can be paged repeatedly. Code 3 clears hover, zeroes
                // the panel timer and starts the fade-out.
                switch (usloPressedUpPrikazZivotinja)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazZivotinjaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazZivotinjaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazZivotinjaMouseNotOver();
                        level16Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101752;
                        break;
                }
                break;
            case 101752:
                // When the fade-out finishes, the panel is deactivated and map play resumes in
                // 101010.
                bool uspesnoZavrsenFadeOutPrikazZivotinja = level16Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (uspesnoZavrsenFadeOutPrikazZivotinja)
                {
                    level16Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101010;
                }
                break;

            //Prikaz zivotinja sa skrivene lokacije
            case 101760:
                // Leaves the hidden location in one frame before the panel is shown. It clears
                // skrivenaPozadinaAktivna, ends any hint, zeroes the hidden timer and turns off
                // the hidden-location zoom.
                level16Script.skrivenaPozadinaAktivna = false;
                level16Script.NasilnoOkoncajHint();
                level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level16Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101761;
                break;
            case 101761:
                // The full list of per-frame play animations keeps running, including SmanjujVreme
                // and the hint charge, while SkrivenaPozadinaUmanjuj shrinks the hidden view.
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.SmanjujVreme();
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                level16Script.AnimirajKlikUPrazno();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                bool uspesnoZavrsenaAnimacijaUmanjivanjaZaZivotinje = level16Script.SkrivenaPozadinaUmanjuj();
                if (uspesnoZavrsenaAnimacijaUmanjivanjaZaZivotinje)
                {
                    level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    //izvrsice se kod korektnog zavrsetka svake animacije posebno da se ne bi docnilo u animaciji 
                    level16Script.SkrivenaPozadinaScaleToZero();
                    level16Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
                    // Both map positions are set to the current pointer. A release in a later map
                    // state then measures its drag from here rather than from an older press.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    stanjeIgreGameManager = 101762;
                }
                break;
            case 101762:
                // Once the shrink has finished and the hidden view is deactivated, the panel that
                // was opened before leaving fades in.
                bool uspesnoZavrsenFadeInPrikazZivotinjaSkrivenaLokacija = level16Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (uspesnoZavrsenFadeInPrikazZivotinjaSkrivenaLokacija)
                {
                    stanjeIgreGameManager = 101763;
                }
                break;
            case 101763:
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Same hover, press matching and codes 1 to 3 as state 101751. Code 3 leads to
                // 101764 instead of back to the map.
                bool usloMouseOverPrikazZivotinjaSkrivenaLokacija = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverPrikazZivotinjaSkrivenaLokacija)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverPrikazZivotinjaSkrivenaLokacija = level16Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverPrikazZivotinjaSkrivenaLokacija)
                {
                    level16Script.PrikazZivotinjaMouseNotOver();
                }

                int pressedDownPrikazZivotinjaSkrivenaLokacija = 0;
                int pressedUpPrikazZivotinjaSkrivenaLokacija = 0;
                int usloPressedUpPrikazZivotinjaSkrivenaLokacija = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownPrikazZivotinjaSkrivenaLokacija <= 0)
                        {
                            pressedDownPrikazZivotinjaSkrivenaLokacija = level16Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = pressedDownPrikazZivotinjaSkrivenaLokacija;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpPrikazZivotinjaSkrivenaLokacija <= 0)
                        {
                            pressedUpPrikazZivotinjaSkrivenaLokacija = level16Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = pressedUpPrikazZivotinjaSkrivenaLokacija;
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                usloPressedUpPrikazZivotinjaSkrivenaLokacija = zivotinjePressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpPrikazZivotinjaSkrivenaLokacija == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }
                switch (usloPressedUpPrikazZivotinjaSkrivenaLokacija)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazZivotinjaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazZivotinjaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazZivotinjaMouseNotOver();
                        level16Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101764;
                        break;
                }
                break;
            case 101764:
                // After the fade-out, the panel is deactivated and the state goes to 101765 to
                // re-enter the hidden location.
                bool uspesnoZavrsenFadeOutPrikazZivotinjaSkrivenaLokacija = level16Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (uspesnoZavrsenFadeOutPrikazZivotinjaSkrivenaLokacija)
                {
                    level16Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101765;
                }
                break;
            case 101765:
                // Re-enters the hidden location with the same calls as the code 120 entry in state
                // 101010. State 101766 then grows the view back.
                level16Script.skrivenaPozadinaAktivna = true;
                level16Script.UkljuciZoomInSkrivenaLokacija();
                level16Script.NasilnoOkoncajHint();
                level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                //izvrsice se kod korektnog zavrsetka svake animacije posebno da se ne bi docnilo u animaciji 
                level16Script.SkrivenaPozadinaScaleToZero();
                level16Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level16Script.MouseNotOver();
                stanjeIgreGameManager = 101766;
                break;
            case 101766:
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.SmanjujVreme();
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                level16Script.AnimirajKlikUPrazno();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                // When SkrivenaPozadinaUvecavaj returns true, its timer is zeroed and
                // hidden-location play continues in 101110.
                bool uspesnoZavrsenaAnimacijaUvecavanjaPosleZivotinja = level16Script.SkrivenaPozadinaUvecavaj();
                if (uspesnoZavrsenaAnimacijaUvecavanjaPosleZivotinja)
                {
                    level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;

            //Prikaz brodova
            case 101770:
                // Entered from state 101010 after code 104. The PrikazBrodova panel was activated
                // and darkened there, so this state only polls its fade-in.
                bool uspesnoZavrsenFadeInPrikazBrodova = level16Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (uspesnoZavrsenFadeInPrikazBrodova)
                {
                    stanjeIgreGameManager = 101771;
                }
                break;
            case 101771:
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Hover pass with PrikazBrodovaMouseOver and PrikazBrodovaMouseNotOver, using the
                // first-match rule of the other panels.
                bool usloMouseOverPrikazBrodova = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverPrikazBrodova)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverPrikazBrodova = level16Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverPrikazBrodova)
                {
                    level16Script.PrikazBrodovaMouseNotOver();
                }

                int pressedDownPrikazBrodova = 0;
                int pressedUpPrikazBrodova = 0;
                int usloPressedUpPrikazBrodova = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownPrikazBrodova <= 0)
                        {
                            pressedDownPrikazBrodova = level16Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            // ostrvaPressedButtonDown and ostrvaPressedButtonUp are the only press
                            // fields used by the PrikazBrodova states, on both the map and the
                            // hidden-location paths. The zero-or-below rule of the PrikazZivotinja
                            // panel applies here too.
                            ostrvaPressedButtonDown = pressedDownPrikazBrodova;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpPrikazBrodova <= 0)
                        {
                            pressedUpPrikazBrodova = level16Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = pressedUpPrikazBrodova;
                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                usloPressedUpPrikazBrodova = ostrvaPressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpPrikazBrodova == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }
                // Codes 1 and 2 page backwards and forwards and keep the panel open. Code 3 clears
                // hover, zeroes the timer and moves to the fade-out.
                switch (usloPressedUpPrikazBrodova)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazBrodovaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazBrodovaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazBrodovaMouseNotOver();
                        level16Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101772;
                        break;
                }
                break;
            case 101772:
                // When the fade-out finishes, the panel is deactivated and play resumes in 101010.
                bool uspesnoZavrsenFadeOutPrikazBrodova = level16Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (uspesnoZavrsenFadeOutPrikazBrodova)
                {
                    level16Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101010;
                }
                break;

            //Prikaz brodova sa skrivene lokacije
            case 101780:
                // The hidden-location variant first leaves the hidden view, with the same four
                // calls as state 101760.
                level16Script.skrivenaPozadinaAktivna = false;
                level16Script.NasilnoOkoncajHint();
                level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level16Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101781;
                break;
            case 101781:
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.SmanjujVreme();
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                level16Script.AnimirajKlikUPrazno();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                // Play animations continue during the shrink. On completion, the view is scaled to
                // zero and deactivated, and the map positions are reset to the pointer.
                bool uspesnoZavrsenaAnimacijaUmanjivanjaZaBrodove = level16Script.SkrivenaPozadinaUmanjuj();
                if (uspesnoZavrsenaAnimacijaUmanjivanjaZaBrodove)
                {
                    level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    //izvrsice se kod korektnog zavrsetka svake animacije posebno da se ne bi docnilo u animaciji 
                    level16Script.SkrivenaPozadinaScaleToZero();
                    level16Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    stanjeIgreGameManager = 101782;
                }
                break;
            case 101782:
                bool uspesnoZavrsenFadeInPrikazBrodovaSkrivenaLokacija = level16Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (uspesnoZavrsenFadeInPrikazBrodovaSkrivenaLokacija)
                {
                    stanjeIgreGameManager = 101783;
                }
                break;
            case 101783:
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Same panel handling as state 101771. Code 3 leads to 101784, which returns to
                // the hidden location.
                bool usloMouseOverPrikazBrodovaSkrivenaLokacija = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverPrikazBrodovaSkrivenaLokacija)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverPrikazBrodovaSkrivenaLokacija = level16Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverPrikazBrodovaSkrivenaLokacija)
                {
                    level16Script.PrikazBrodovaMouseNotOver();
                }

                int pressedDownPrikazBrodovaSkrivenaLokacija = 0;
                int pressedUpPrikazBrodovaSkrivenaLokacija = 0;
                int usloPressedUpPrikazBrodovaSkrivenaLokacija = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownPrikazBrodovaSkrivenaLokacija <= 0)
                        {
                            pressedDownPrikazBrodovaSkrivenaLokacija = level16Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = pressedDownPrikazBrodovaSkrivenaLokacija;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpPrikazBrodovaSkrivenaLokacija <= 0)
                        {
                            pressedUpPrikazBrodovaSkrivenaLokacija = level16Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = pressedUpPrikazBrodovaSkrivenaLokacija;
                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                usloPressedUpPrikazBrodovaSkrivenaLokacija = ostrvaPressedButtonUp;
                            }
                        }
                    }
                    if (pressedUpPrikazBrodovaSkrivenaLokacija == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }
                switch (usloPressedUpPrikazBrodovaSkrivenaLokacija)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazBrodovaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazBrodovaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.PrikazBrodovaMouseNotOver();
                        level16Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101784;
                        break;
                }
                break;
            case 101784:
                bool uspesnoZavrsenFadeOutPrikazBrodovaSkrivenaLokacija = level16Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (uspesnoZavrsenFadeOutPrikazBrodovaSkrivenaLokacija)
                {
                    level16Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101785;
                }
                break;
            case 101785:
                // The hidden location is re-entered as in state 101765, and the grow animation
                // runs in 101786.
                level16Script.skrivenaPozadinaAktivna = true;
                level16Script.UkljuciZoomInSkrivenaLokacija();
                level16Script.NasilnoOkoncajHint();
                level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                //izvrsice se kod korektnog zavrsetka svake animacije posebno da se ne bi docnilo u animaciji 
                level16Script.SkrivenaPozadinaScaleToZero();
                level16Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level16Script.MouseNotOver();
                stanjeIgreGameManager = 101786;
                break;
            case 101786:
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.SmanjujVreme();
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                level16Script.AnimirajKlikUPrazno();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                // When the grow finishes, its timer is zeroed and hidden-location play resumes.
                bool uspesnoZavrsenaAnimacijaUvecavanjaPosleBrodova = level16Script.SkrivenaPozadinaUvecavaj();
                if (uspesnoZavrsenaAnimacijaUvecavanjaPosleBrodova)
                {
                    level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;

            //Level nacrtana mapa
            case 101010:
                //provera da li je kompletiran nivo
                if (level16Script.LevelCompleted() && !level16Script.animiranjeNadjenogPredmeta && !level16Script.animiranjePoena && !level16Script.animiranjeZvezdicaPoen && !level16Script.animiranjeScore)
                {
                    // The switch to 101600 happens only in a frame where LevelCompleted is true
                    // and none of animiranjeNadjenogPredmeta, animiranjePoena,
                    // animiranjeZvezdicaPoen or animiranjeScore is set. A later assignment in the
                    // same frame can still replace it.
                    stanjeIgreGameManager = 101600;
                }
                // Map play loop. Each frame it checks for completion, follows zoom, runs every
                // Level16 animation and the timer, checks the time limits, then reads hover and
                // clicks and dispatches on the released code. Several branches can assign the
                // state in one frame, and the last one executed decides the next state.
                if (level16Script.zumiranjeUkljuceno)
                {
                    level16Script.PomeriElementeZbogZumiranja();
                }
                // This list of animation calls is repeated in every state where play continues
                // behind a transition, so that effects started in play keep progressing there.
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.SmanjujVreme();
                //za Hint
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                //za Click In The Empty
                level16Script.AnimirajKlikUPrazno();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                level16Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);
                // Time limits are checked only while the level is not complete. At zero or below
                // the state becomes 101700, but the warning test runs afterwards and replaces it
                // when its own conditions hold. With a threshold of 41: 40 remaining, no active
                // warning and currentPlayerTimedRelaxedMode equal to 0 opens the warning; 42
                // clears watchOutJeAktiviran; exactly 41 does neither.
                if (!level16Script.LevelCompleted())
                {
                    if (level16Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }
                    if (level16Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !level16Script.watchOutJeAktiviran && level16Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 101800;
                    }
                    if (level16Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level16Script.watchOutJeAktiviran = false;
                    }
                }

                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Hover pass over the map. The first collider for which MouseOver returns true
                // stops further calls, and MouseNotOver runs only when none does.
                bool usloMouseOverLevel = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverLevel)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverLevel = level16Script.MouseOver(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverLevel)
                {
                    level16Script.MouseNotOver();
                }

                // Per-frame sentinels: -10 means no press or release code yet, and -100 means no
                // matched click. None of the dispatch branches below accepts either value.
                int pressedDownLevel = -10;
                int pressedUpLevel = -10;
                int usloPressedUpLevel = -100;
                if (Input.GetMouseButtonDown(0))
                {
                    // The press point is recorded in Camera.main world space for the drag test on
                    // release.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownLevel == -10)
                        {
                            pressedDownLevel = level16Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonDown = pressedDownLevel;
                        }
                    }
                    // If no hit yields a code other than -10, the press counts as being on empty
                    // space, so the down flag is set to 1 and the up flag to 0.
                    if (pressedDownLevel == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float xPocetna = pocetnaPozicijaMisa.x;
                    float yPocetna = pocetnaPozicijaMisa.y;
                    float xKrajnja = krajnjaPozicijaMisa.x;
                    float yKrajnja = krajnjaPozicijaMisa.y;
                    // Squared distance between press and release. Example: press at (2, 3) and
                    // release at (8, 11) gives 36 + 64 = 100, which is within 144, so the click
                    // stands. A release at (14, 3) gives 144 + 0 = 144, which also stands, because
                    // only a value above 144 counts as a drag.
                    rastojanjeIzmeduPressedDownIPressedUP = ((xPocetna - xKrajnja) * (xPocetna - xKrajnja)) + ((yPocetna - yKrajnja) * (yPocetna - yKrajnja));
                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }
                    // A drag cancels both kinds of click. The stored press code goes back to -10
                    // and both empty-space flags go to 0, so neither the code match nor the
                    // empty-click test can succeed on this release.
                    if (misSePomerao)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpLevel == -10)
                        {
                            pressedUpLevel = level16Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonUp = pressedUpLevel;
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                usloPressedUpLevel = levelPressedButtonUp;
                            }
                        }
                    }

                    // A release on nothing sets the up flag. The empty-click effect starts below
                    // only if the press was also on nothing and the pointer did not drag.
                    if (pressedUpLevel == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (pressedUpLevel == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                    
                }

                // Both flags at 1 means press and release both missed every code. The flags are
                // cleared first, so the effect starts only once per click.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                    //za klik u prazno
                    level16Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }

                //za cheat
                if (Input.GetMouseButtonDown(1) && cheatOn)
                {
                    // Each right-click with cheatOn advances the switch: 0 becomes 1, 1 becomes 2,
                    // and 2 wraps to 0. Running item animations are cut short and the items are
                    // reselected with true as the second argument, whereas the hidden-location
                    // state passes false.
                    cheatOnSwitch++;
                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }
                    level16Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level16Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level16Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                }

                //Hint
                if (usloPressedUpLevel == 101)
                {
                    // Code 101 plays the click sound and clears the stored codes whether or not
                    // the hint is ready. The hint starts only when trenutnoVremePunjenjaHint has
                    // reached UKUPNO_VREME_PUNJENJA_HINT, which is copied from GameManager at
                    // level start. The map passes 0, and the hidden location passes 1.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    if (level16Script.trenutnoVremePunjenjaHint >= level16Script.UKUPNO_VREME_PUNJENJA_HINT)
                    {
                        level16Script.hintUToku = true;
                        level16Script.PostaviPocenteVrednostiZaHint(0);
                    }
                }
                //Zoom In i Zoom Out
                if (usloPressedUpLevel == 102)
                {
                    // Code 102 toggles zumiranjeUkljuceno and hands over to an animation state.
                    // Turning zoom off sets the end positions and goes to 101450, and turning it
                    // on sets the start positions and goes to 101400. Both states come back to
                    // 101010 when their animation returns true.
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    if (level16Script.zumiranjeUkljuceno)
                    {
                        level16Script.zumiranjeUkljuceno = false;
                        level16Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101450;
                    }
                    else
                    {
                        level16Script.zumiranjeUkljuceno = true;
                        level16Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101400;
                    }
                }
                //Otvaranje zivotinja
                if (usloPressedUpLevel == 103)
                {
                    // Code 103 writes the player file with 0, then opens the PrikazZivotinja panel
                    // with its timer zeroed. The panel's press fields are reset to -10 so its
                    // first click cannot pair with an old code.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;
                    level16Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level16Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level16Script.MouseNotOver();
                    level16Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level16Script.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 101750;
                }
                //Otvaranje ostrva
                if (usloPressedUpLevel == 104)
                {
                    // Code 104 follows the same steps for the PrikazBrodova panel and its ostrva
                    // press fields, and the fade-in runs in 101770.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;
                    level16Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level16Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level16Script.MouseNotOver();
                    level16Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level16Script.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 101770;
                }
                //Leave Current Level
                if (usloPressedUpLevel == 109)
                {
                    // Code 109 moves to the leave sequence. The fade timer is zeroed for the level
                    // fade-out that state 101900 runs next frame.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    stanjeIgreGameManager = 101900;
                    level16Script.SetTimeOfAnimationFadeInToZero();
                }
                //za traganje predmeta glavne slike
                if (usloPressedUpLevel >= 0 && usloPressedUpLevel < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    // Codes 0 to 24, the main-picture range. The animation parameters are set for
                    // that code with the cheat flag. If the code equals
                    // redniBrojPredmetaNaKojiPokazujeHint, the running hint and the empty-click
                    // effect are ended.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level16Script.PostaviParametreZaPocetakAnimacije(usloPressedUpLevel, cheatOn);
                    if (usloPressedUpLevel == level16Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level16Script.NasilnoOkoncajHint();
                        level16Script.NasilnoOkoncajKlikUPrazno();
                    }
                }
                //za traganje srca
                if (usloPressedUpLevel >= 70 && usloPressedUpLevel < 73)
                {
                    // Codes 70 to 72, three values, go to PostaviParametreZaPocetakAnimacijeSrca
                    // with the cheat flag.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level16Script.PostaviParametreZaPocetakAnimacijeSrca(usloPressedUpLevel, cheatOn);
                }
                //za traganje sidra
                if (usloPressedUpLevel >= 80 && usloPressedUpLevel < 83)
                {
                    // Codes 80 to 82, three values, go to PostaviParametreZaPocetakAnimacijeSidra
                    // with the cheat flag.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level16Script.PostaviParametreZaPocetakAnimacijeSidra(usloPressedUpLevel, cheatOn);
                }

                //za to da na dugme skrivenu pozadinu krene animacija ulaska u skrivenu pozadinu
                if (usloPressedUpLevel == 120)
                {
                    //prvo proveri da li postoji skriveni predmet u skrivenoj pozadini, a ako postoji tek onda ulazi u level
                    if (level16Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        // Code 120 enters the hidden location only when
                        // PostojiSkriveniPredmetUSkrivenojPozadini returns true. The view is
                        // zoomed in, scaled to zero and activated, and grows in state 101100.
                        // Otherwise skrivenaPozadinaAktivna is cleared, the empty-click effect
                        // plays, and the state stays at 101010.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level16Script.skrivenaPozadinaAktivna = true;
                        level16Script.UkljuciZoomInSkrivenaLokacija();
                        level16Script.NasilnoOkoncajHint();
                        level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        //izvrsice se kod korektnog zavrsetka svake animacije posebno da se ne bi docnilo u animaciji 
                        level16Script.SkrivenaPozadinaScaleToZero();
                        level16Script.SkrivenaPozadinaAktiviraj(cheatOn);
                        level16Script.MouseNotOver();
                        stanjeIgreGameManager = 101100;
                    }
                    else
                    {
                        level16Script.skrivenaPozadinaAktivna = false;
                        level16Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }
                }

                break;

            //Skrivena pozadina
            case 101100:
                // Transition into the hidden location. The usual per-frame animations continue,
                // including SmanjujVreme, while SkrivenaPozadinaUvecavaj runs. When it returns
                // true, the timer is zeroed and play continues in 101110.
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.SmanjujVreme();
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                level16Script.AnimirajKlikUPrazno();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                bool uspesnoZavrsenaAnimacijaUvecavanjaMeni = level16Script.SkrivenaPozadinaUvecavaj();
                if (uspesnoZavrsenaAnimacijaUvecavanjaMeni)
                {
                    level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            case 101110:
                // Play inside the hidden location, with the same completion test as the map. Input
                // is read in two passes: first through kameraZaSkrivenuPozadinu for the hidden
                // items, then through Camera.main for the on-screen buttons and for releases
                // outside the hidden view.
                if (level16Script.LevelCompleted() && !level16Script.animiranjeNadjenogPredmeta && !level16Script.animiranjePoena && !level16Script.animiranjeZvezdicaPoen && !level16Script.animiranjeScore)
                {
                    stanjeIgreGameManager = 101600;
                }
                // Zoom following uses the hidden-location flag and method, which are separate from
                // the map's zumiranjeUkljuceno.
                if (level16Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    level16Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }
                // When no sought item remains in the hidden background and no found-item animation
                // flag is set, the location closes itself through 101120 without any click.
                if (!level16Script.PostojiSkriveniPredmetUSkrivenojPozadini() && !level16Script.animiranjeNadjenogPredmeta && !level16Script.animiranjePoena && !level16Script.animiranjeZvezdicaPoen && !level16Script.animiranjeScore)
                {
                    level16Script.skrivenaPozadinaAktivna = false;
                    level16Script.IskljuciZoomInSkrivenaLokacija();
                    level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101120;
                }

                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.SmanjujVreme();
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                level16Script.AnimirajKlikUPrazno();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                level16Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);
                // Same time tests as the map, but the warning goes to 101850, so the watch-out
                // path returns here afterwards.
                if (!level16Script.LevelCompleted())
                {
                    if (level16Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }
                    if (level16Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !level16Script.watchOutJeAktiviran && level16Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 101850;
                    }
                    if (level16Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level16Script.watchOutJeAktiviran = false;
                    }
                }

                // Sentinels for the item pass, which records its codes in the SkrivenaLokacija
                // fields and never shares them with the button pass below.
                int pressedDownSkrivenaLokacija = -10;
                int pressedUpSkrivenaLokacija = -10;
                int usloPressedUpSkrivenaLokacija = -100;
                if (Input.GetMouseButtonDown(0))
                {
                    // The press point for the drag test is taken with Camera.main, while the item
                    // raycast uses kameraZaSkrivenuPozadinu and
                    // PritisnutoDugmeSkrivenaPozadinaIznadPredmeta. The drag test therefore
                    // compares two Camera.main points.
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(level16Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownSkrivenaLokacija == -10)
                        {
                            pressedDownSkrivenaLokacija = level16Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonDownSkrivenaLokacija = pressedDownSkrivenaLokacija;
                        }
                    }
                    // A press through the hidden camera that yields no code marks the hidden
                    // empty-space flags: down 1, up 0.
                    if (pressedDownSkrivenaLokacija == -10)
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float xPocetna = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    float yPocetna = pocetnaPozicijaMisaSkrivenaLokacija.y;
                    float xKrajnja = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    float yKrajnja = krajnjaPozicijaMisaSkrivenaLokacija.y;
                    // Same 144 squared limit as the map. For example, a 9 by 9 move gives 162 and
                    // counts as a drag.
                    rastojanjeIzmeduPressedDownIPressedUP = ((xPocetna - xKrajnja) * (xPocetna - xKrajnja)) + ((yPocetna - yKrajnja) * (yPocetna - yKrajnja));
                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(level16Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpSkrivenaLokacija == -10)
                        {
                            pressedUpSkrivenaLokacija = level16Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonUpSkrivenaLokacija = pressedUpSkrivenaLokacija;
                            if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                usloPressedUpSkrivenaLokacija = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    }

                    // A release on no item sets the hidden up flag and clears both stored item
                    // codes.
                    if (pressedUpSkrivenaLokacija == -10)
                    {
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                    }

                    if (pressedUpSkrivenaLokacija == -10)
                    {
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                    }
                    
                    // The release point in the hidden camera's world space is tested against a
                    // 1024 by 768 box centred on the camera's current position, which is ±512 in x
                    // and ±384 in y. With the camera at (100, 0), a release at x = 650 falls
                    // outside, and the empty-click effect is skipped.
                    pozicijaMisaSkrivenaPozadina = level16Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
                    float xPozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.x;
                    float yPozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.y;
                    bool kameraZaVarKojaSkrivaPomeranjeOkida = false;
                    if (xPozicijaMisaSkrivenaPozadina > (level16Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE / 2)
                    || xPozicijaMisaSkrivenaPozadina < (level16Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2)
                    || yPozicijaMisaSkrivenaPozadina > (level16Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2)
                    || yPozicijaMisaSkrivenaPozadina < (level16Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2))
                    {
                        kameraZaVarKojaSkrivaPomeranjeOkida = true;
                    }

                    // Inside that box, an empty click fires only if both hidden flags are 1 and
                    // the pointer did not drag. The flags are cleared even when a drag suppresses
                    // the effect.
                    if (!kameraZaVarKojaSkrivaPomeranjeOkida)
                    {
                        if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                            if (!misSePomerao)
                            {
                                level16Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                }

                // The right-click cheat works as on the map, but passes false as the second
                // argument of LevelOdaberiKojiPredmetiSeTrazeRightMouseButton.
                if (Input.GetMouseButtonDown(1))
                {
                    if (cheatOn)
                    {
                        cheatOnSwitch++;
                        if (cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }
                        level16Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level16Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level16Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }
                }

                // Button pass through Camera.main. Hover uses MouseOverSkrivenaPozadina and
                // MouseNotOverSkrivenaPozadina.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool usloMouseOverSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverSkrivenaPozadina)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverSkrivenaPozadina = level16Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverSkrivenaPozadina)
                {
                    level16Script.MouseNotOverSkrivenaPozadina();
                }

                int pressedDownSkrivenaPozadina = -10;
                int pressedUpSkrivenaPozadina = -10;
                int usloPressedUpSkrivenaPozadina = -100;
                if (Input.GetMouseButtonDown(0))
                {
                    // This overwrites the map's press position and stores the button code in
                    // levelPressedButtonDown, the same fields state 101010 uses.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedDownSkrivenaPozadina == -10)
                        {
                            pressedDownSkrivenaPozadina = level16Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonDown = pressedDownSkrivenaPozadina;
                        }
                    }
                    if (pressedDownSkrivenaPozadina == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    //pitam da li je misom pritisnuo na nesto
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedUpSkrivenaPozadina == -10)
                        {
                            pressedUpSkrivenaPozadina = level16Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonUp = pressedUpSkrivenaPozadina;
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                usloPressedUpSkrivenaPozadina = levelPressedButtonUp;
                            }
                        }
                    }

                    //klik van skrivene pozadine znaci izlazak iz nje
                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    // On Camera.main, the hidden view spans |x| ≤ 512 and -320 ≤ y ≤ 448 (64 ±
                    // 384). A release outside it, for example at x = 600, becomes code 200 unless
                    // it matched 101, 102, 103, 104 or 109, or the pointer dragged. This happens
                    // wherever the press happened.
                    float xPozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.x;
                    float yPozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.y;
                    if (Mathf.Abs(xPozicijaMisaSkrivenaPozadina) > SIRINA_SKRIVENE_POZADINE / 2 
                    || yPozicijaMisaSkrivenaPozadina > KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + VISINA_SKRIVENE_POZADINE / 2 
                    || yPozicijaMisaSkrivenaPozadina < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - VISINA_SKRIVENE_POZADINE / 2) 
                    {
                        if (usloPressedUpSkrivenaPozadina != 101
                        && usloPressedUpSkrivenaPozadina != 102
                        && usloPressedUpSkrivenaPozadina != 103
                        && usloPressedUpSkrivenaPozadina != 104
                        && usloPressedUpSkrivenaPozadina != 109
                        && !misSePomerao)
                        {
                            usloPressedUpSkrivenaPozadina = 200;
                        }
                    }

                    // A release with no button code sets the map up flag and clears the stored
                    // button codes.
                    if (pressedUpSkrivenaPozadina == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (pressedUpSkrivenaPozadina == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // Here the empty-space flags are only cleared. In this state, the empty-click
                // effect comes from the hidden-camera pass above.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }

                //za traganje predmeta skrivene pozadine
                if (!misSePomerao && usloPressedUpSkrivenaLokacija >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && usloPressedUpSkrivenaLokacija < UKUPAN_BROJ_PREDMETA_NIVOA)
                {
                    // Codes 25 to 34 from the item pass count only when the pointer did not drag.
                    // Example: press and release on the item returning 27, moved by 3 and 4 units,
                    // gives 25, which is within 144, so the item is taken. The same hint check as
                    // on the map follows.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUpSkrivenaLokacija = -10;
                    levelPressedButtonDownSkrivenaLokacija = -10;
                    level16Script.PostaviParametreZaPocetakAnimacije(usloPressedUpSkrivenaLokacija, cheatOn);
                    if (usloPressedUpSkrivenaLokacija == level16Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                            level16Script.NasilnoOkoncajHint();
                            level16Script.NasilnoOkoncajKlikUPrazno();
                    }
                    
                }
                //Hint
                if (usloPressedUpSkrivenaPozadina == 101)
                {
                    // The hint here also requires DaLiPostojiSkriveniPredmetUSkrivenojPozadini to
                    // return true, and passes 1 to PostaviPocenteVrednostiZaHint.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    if (level16Script.trenutnoVremePunjenjaHint >= level16Script.UKUPNO_VREME_PUNJENJA_HINT && level16Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        level16Script.hintUToku = true;
                        level16Script.PostaviPocenteVrednostiZaHint(1);
                    }
                }
                //Zoom In i Zoom Out
                if (usloPressedUpSkrivenaPozadina == 102)
                {
                    // Zoom in the hidden location toggles zumiranjeUkljucenoSkrivenaLokacija. It
                    // goes to 101550 when switching off and to 101500 when switching on, and both
                    // come back to 101110.
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    if (level16Script.zumiranjeUkljucenoSkrivenaLokacija)
                    {
                        level16Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                        level16Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101550;
                    }
                    else
                    {
                        level16Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                        level16Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101500;
                    }
                }
                //Otvaranje zivotinja
                if (usloPressedUpSkrivenaPozadina == 103)
                {
                    // Code 103 here opens the panel while the hidden view is still shown. State
                    // 101760 then leaves the hidden location before the panel fades in.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;
                    level16Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level16Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level16Script.MouseNotOver();
                    level16Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level16Script.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 101760;
                }
                //Otvaranje ostrva
                if (usloPressedUpSkrivenaPozadina == 104)
                {
                    // Code 104 opens the PrikazBrodova panel and goes to 101780, which leaves the
                    // hidden view first.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;
                    level16Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level16Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level16Script.MouseNotOver();
                    level16Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level16Script.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 101780;
                }
                //Leave Current Level
                if (usloPressedUpSkrivenaPozadina == 109)
                {
                    // Code 109 goes to the hidden-location leave sequence, whose cancel path
                    // returns to 101110.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    stanjeIgreGameManager = 101950;
                    level16Script.SetTimeOfAnimationFadeInToZero();
                }
                //Event za izlazak iz skrivene pozadine
                if (usloPressedUpSkrivenaPozadina == 200)
                {
                    // Code 200, a release outside the hidden view, clears skrivenaPozadinaAktivna,
                    // ends the hint, zeroes the timer and turns off the hidden zoom before the
                    // closing animation in 101120.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level16Script.skrivenaPozadinaAktivna = false;
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level16Script.NasilnoOkoncajHint();
                    level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level16Script.IskljuciZoomInSkrivenaLokacija();
                    stanjeIgreGameManager = 101120;
                }
                break;
            case 101120:
                // Closes the hidden location. The per-frame animations continue while
                // SkrivenaPozadinaUmanjuj runs, and play returns to 101010 only after it returns
                // true.
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.SmanjujVreme();
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                level16Script.AnimirajKlikUPrazno();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                bool uspesnoZavrsenaAnimacijaUmanjivanjaMeniSkrivena = level16Script.SkrivenaPozadinaUmanjuj();
                if (uspesnoZavrsenaAnimacijaUmanjivanjaMeniSkrivena)
                {
                    level16Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    //izvrsice se kod korektnog zavrsetka svake animacije posebno da se ne bi docnilo u animaciji 
                    level16Script.SkrivenaPozadinaScaleToZero();
                    level16Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
                    // The map press and release points are reset to the pointer, so the first
                    // release back on the map measures its drag from here.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    stanjeIgreGameManager = 101010;
                }
                break;

            //Zoom In i Zoom Out
            case 101400:
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Zoom-in animation state. Hover uses MouseOverZoomIn, and the hint keeps
                // animating and charging. No clicks are read, and SmanjujVreme is not called here.
                bool usloMouseOverZoomIn = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverZoomIn)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverZoomIn = level16Script.MouseOverZoomIn(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverZoomIn)
                {
                    level16Script.MouseNotOverZoomIn();
                }
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                // The state returns to 101010 when AnimirajUvecavanjeElemenata returns true. The
                // animation calls below still run once more in that frame.
                bool usvecavanjeZavrseno = level16Script.AnimirajUvecavanjeElemenata();
                if (usvecavanjeZavrseno)
                {
                    stanjeIgreGameManager = 101010;
                }
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            case 101450:
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Zoom-out counterpart. It uses the same hover methods as zoom-in and returns to
                // 101010 once AnimirajUmanjenjeDoNormaleElemenata returns true.
                bool usloMouseOverZoomOut = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverZoomOut)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverZoomOut = level16Script.MouseOverZoomIn(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverZoomOut)
                {
                    level16Script.MouseNotOverZoomIn();
                }
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                bool umanjenjeDoNormaleZavrseno = level16Script.AnimirajUmanjenjeDoNormaleElemenata();
                if (umanjenjeDoNormaleZavrseno)
                {
                    stanjeIgreGameManager = 101010;
                }
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;

            //Zoom In i Zoom Out za skrivenu lokaciju
            case 101500:
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Hidden-location zoom-in, using the SkrivenaLokacija hover and animation methods
                // and returning to 101110. As with the map zoom, SmanjujVreme is not called and
                // clicks are not read.
                bool usloMouseOverZoomInSkrivenaLokacija = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverZoomInSkrivenaLokacija)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverZoomInSkrivenaLokacija = level16Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverZoomInSkrivenaLokacija)
                {
                    level16Script.MouseNotOverZoomInSkrivenaLokacija();
                }
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                bool usvecavanjeZavrsenoSkrivenaLokacija = level16Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
                if (usvecavanjeZavrsenoSkrivenaLokacija)
                {
                    stanjeIgreGameManager = 101110;
                }
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            case 101550:
                //ispitujem da li je pokazivacem na bilo sta
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Hidden-location zoom-out, returning to 101110 once
                // AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija returns true.
                bool usloMouseOverZoomOutSkrivenaLokacija = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!usloMouseOverZoomOutSkrivenaLokacija)
                    {
                        if (hits[i].collider != null)
                        {
                            usloMouseOverZoomOutSkrivenaLokacija = level16Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                        }
                    }
                }
                if (!usloMouseOverZoomOutSkrivenaLokacija)
                {
                    level16Script.MouseNotOverZoomInSkrivenaLokacija();
                }
                level16Script.AnimirajHint();
                level16Script.PuniHint();
                bool umanjenjeDoNormaleZavrsenoSkrivenaLokacija = level16Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
                if (umanjenjeDoNormaleZavrsenoSkrivenaLokacija)
                {
                    stanjeIgreGameManager = 101110;
                }
                level16Script.AnimirajPadTableSaNatpisom(cheatOn);
                level16Script.AnimirajUbacivanjeTableSaNatpisom();
                level16Script.AnimirajNadjenePredmete();
                level16Script.AnimirajNadjenePredmeteSrce();
                level16Script.AnimirajNadjenePredmeteSidro();
                level16Script.AnimirajNadjenePredmeteZivotinja();
                level16Script.AnimirajNadjenePredmeteBrodova();
                level16Script.AnimirajPoene();
                level16Script.AnimirajPoeneSrce();
                level16Script.AnimirajPoeneSidro();
                level16Script.AnimirajZvezdicePoena();
                level16Script.AnimirajZvezdicePoenaSrce();
                level16Script.AnimirajZvezdicePoenaSidro();
                level16Script.AnimirajScore();
                level16Script.AnimirajZvezdiceSkrivenePozadine();
                level16Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;

                        
            // A code with no case leaves stanjeIgreGameManager unchanged, so the same empty branch
            // runs every following frame.
            default:
                break;
        }
    }

    /// <summary>
    /// Copies the level inputs from GameManager's static fields into this manager and into Level16.
    /// It is called only from state 101000, before any other Level16 call in that case.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        cheatOn = GameManager.cheatOn;
        // cheatOnSwitch starts at 0 on both sides at every level start, so a cheat selection never
        // carries into a new scene.
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
        // The hint charge time and the watch-out threshold are set here, replacing the class
        // default of 41 before any play state compares against it.
        level16Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Copies ten rows into each panel array. stringoviZaObjasnjenLevel is filled from
        // GameManager.stringoviZaObjasnjenLevel01.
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
        // Single strings go straight into Level16 fields rather than through this manager.
        level16Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level16Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level16Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level16Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level16Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level16Script.stringRELAXED = GameManager.stringRELAXED;
        level16Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Writes back the fields GameManager needs after the scene ends. It is called right after
    /// SceneManager.LoadScene(1) in each exit state. Per-player fields such as
    /// currentPlayerStanjeIgre and currentPlayerTalk are not written here.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        GameManager.cheatOn = cheatOn;
        // cheatOnSwitch is written as 0 rather than the current value, matching the reset in
        // UzmiPodatkeIzGameManager.
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }

  

}
