/*
 * Runs one hidden-object level scene as a frame-by-frame state machine. Update switches on the
 * integer stanjeIgreGameManager and, in each state, calls the Level17 component on the same
 * GameObject for every visual step, moving on only when a fade or animation call returns true.
 * Awake caches components, and InitGame leaves the level built but inactive. State 101000 then
 * copies player data from the static GameManager, activates the level and fades it in. After that,
 * 101010 (main picture) and 101110 (the view drawn by kameraZaSkrivenuPozadinu) read clicks and
 * branch into zoom, map-overlay, times-up, watch-out, relaxed-mode, leave-level and level-finished
 * chains, each returning to one of those two states or ending in a load of scene 1 with the data
 * copied back to GameManager through VratiPodatkeUGameManager. A click counts only when the
 * raycast at press and the raycast at release give the same id, with the pressed id kept in fields
 * between frames.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Level17ManagerScript : MonoBehaviour
{
    public static string datapath;
    public static string docpath;

    /// <summary>
    /// Static handle to the live manager, set in Awake by the first instance. Unity's bool
    /// conversion of a UnityEngine.Object is false once that object has been destroyed, so a
    /// manager created after the scene is loaded again replaces the stale reference instead of
    /// destroying itself.
    /// </summary>
    public static Level17ManagerScript instance = null;

    /// <summary>
    /// Looked up with GetComponent in Awake, so any value assigned in the Inspector is replaced and
    /// an AdjustScreen component must be on the same GameObject. Update polls it on every windowed
    /// frame to learn whether the window size changed.
    /// </summary>
    public AdjustScreen adjustScreenScript = null;

    /// <summary>
    /// Fetched in Awake from this GameObject and used by almost every state in Update. No call
    /// through it is null-checked, so without a Level17 component the first failure comes from
    /// InitGame.
    /// </summary>
    public Level17 level17Script = null;

    /// <summary>
    /// Must be assigned in the Inspector. InitGame clears it, and Update overwrites it every frame
    /// with the state number, so the text always shows which state the current frame started in.
    /// </summary>
    public Text dbgText = null;

    /// <summary>
    /// backgroundMusicLevel goes to SoundManager once in InitGame. The fx clips are played with
    /// SoundManager.PlaySingle: fxNadjenPredmet for every accepted item, heart or anchor id,
    /// fxZoomInZoomOut for the zoom button, fxMenuPressedButton for buttons and dialogs, and
    /// fxSubLevelCompleted once on entering 101650.
    /// </summary>
    public AudioClip backgroundMusicLevel;
    public AudioClip fxMenuPressedButton;
    public AudioClip fxNadjenPredmet;
    public AudioClip fxZoomInZoomOut;
    public AudioClip fxSubLevelCompleted;

    /// <summary>
    /// Row count for every menu text array below. UzmiPodatkeIzGameManager copies exactly this many
    /// entries from each GameManager array, so each of those arrays must hold at least 10 elements,
    /// or the copy loop throws IndexOutOfRangeException.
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
    /// Passed with its _TEXT partner to AktivirajLeaveCurrentLevel as title and body font sizes, in
    /// both leave-level chains: 101900 from the main picture and 101950 from the secondary view.
    /// </summary>
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;

    /// <summary>
    /// Title and body font sizes handed to AktivirajTimesUp when 101700 finishes dimming the level.
    /// </summary>
    private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    private const int FONT_SIZE_TIMES_UP_TEXT = 48;

    /// <summary>
    /// Used by AktivirajLevelFinished in 101650, together with the stringoviZaRoundFinished rows
    /// that the later tally states also read.
    /// </summary>
    private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;

    /// <summary>
    /// Handed to AktivirajWatchOut in both watch-out entry states, 101800 and 101850.
    /// </summary>
    private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    private const int FONT_SIZE_WATCH_OUT_TEXT = 48;

    /// <summary>
    /// Handed to AktivirajRelaxedMode when the watch-out dialog has faded out in 101811 or 101861.
    /// </summary>
    private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;

    private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;

    /// <summary>
    /// Title and body colours passed to every dialog fade-in and fade-out call (times-up,
    /// watch-out, relaxed mode, level finished, leave level). As public instance fields they are
    /// serialized, so values set in the Inspector take precedence over these dark-red and
    /// opaque-white defaults.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(0.8f, 0.0f, 0.0f, 1.0f);
    public Color COLOR_MENI_TEXT = new Color(1.0f, 1.0f, 1.0f, 1.0f);

    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0.0f;
    public const float MENI_NASLOV_BLUE = 0.0f;
    public const float MENI_NASLOV_ALPHA = 1f;
    public const float MENI_TEXT_RED = 1.0f;
    public const float MENI_TEXT_GREEN = 1.0f;
    public const float MENI_TEXT_BLUE = 1.0f;
    public const float MENI_TEXT_ALPHA = 1f;

    /// <summary>
    /// cheatOn is read from GameManager and gates the right-button cycle. cheatOnSwitch is the
    /// position in that cycle. It stays within 0 to 2, is reset to 0 when data is read from
    /// GameManager, and is sent back to GameManager as 0.
    /// </summary>
    public bool cheatOn;
    public int cheatOnSwitch;
    /// <summary>
    /// Slot index of the active player, read from GameManager. It is passed to Level17 before items
    /// are chosen and to every UpdateFileOAktivnomIgracu call. Nothing here changes it, so it is
    /// written back as read.
    /// </summary>
    public int indexAktivnogIgraca;
    /// <summary>
    /// Read in 101000 and passed to PostaviBrojLevelaIPreostaloVreme. This class never changes it,
    /// so VratiPodatkeUGameManager returns the same value it received.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap;
    /// <summary>
    /// currentPlayerStanjeIgre and currentPlayerTalk are set to 2 and 0 when the player confirms
    /// leaving the level, in 101902 or 101952.
    /// </summary>
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Continue flag read from GameManager. State 101000 uses it for the hint charge and the item
    /// choice, and 101708 replaces it with false when restarting after time runs out. The
    /// level-finished exit clears it before copying it back; the leave-level exits copy it back
    /// unchanged.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    /// <summary>
    /// Refreshed from Screen.fullScreen at the start of each frame. Resize tracking runs only while
    /// this is false.
    /// </summary>
    public bool fullscreen;

    /// <summary>
    /// Item ids 0 to 29 belong to the main picture and 30 to 39 to the secondary view. State 101010
    /// accepts ids below UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI. State 101110 accepts
    /// ids from that value up to, but not including, UKUPAN_BROJ_PREDMETA_NIVOA, so 30 and 39 are
    /// accepted and 40 is not.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_NIVOA = 120;

    private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    private const float VISINA_SKRIVENE_POZADINE = 768.0f;
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

    /// <summary>
    /// Written only in windowed mode, on frames where AdjustScreen reports a size change, so in
    /// fullscreen they keep the last windowed size.
    /// </summary>
    public int lastScreenWidth;
    public int lastScreenHeight;

    /// <summary>
    /// Filled entry by entry in UzmiPodatkeIzGameManager and handed to the Aktiviraj dialog calls.
    /// Each array keeps the fixed length MAX_BROJ_REDOVA_MENIJA; the copy overwrites entries and
    /// never resizes.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    /// <summary>
    /// State of the Update machine. The initializer's 1 is replaced by 0 in Awake and then by
    /// 101000 in InitGame, so Awake finishes with 101000 and that is the branch the first Update
    /// runs.
    /// </summary>
    public int stanjeIgreGameManager = 1;

    /// <summary>
    /// Remaining-time threshold for the watch-out dialog. UzmiPodatkeIzGameManager replaces the
    /// default 41 with the GameManager value. Time below the threshold shows the dialog once; time
    /// above it re-arms it; time exactly equal does neither.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;
    /// <summary>
    /// Frames since start or since the last windowed resize: Update increments it first and zeroes
    /// it when AdjustScreen reports a change.
    /// </summary>
    public int count;
    public int countGamePlay;
    public bool h1;

    public int mainMenuPressedButtonDown;
    public int mainMenuPressedButtonUp;
    public int podMeniGPBackToMainMenuPressedButtonDown;
    public int podMeniGPBackToMainMenuPressedButtonUp;
    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;
    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;
    /// <summary>
    /// Press and release ids for the dialog buttons. Each dialog state keeps the pressed id in the
    /// field because the release comes in a later frame. A release that resolves to no button
    /// resets both to 0, and a click counts only when the release id equals the stored press id.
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
    /// <summary>
    /// A separate pair for the picture dialog of 101600 to 101606, so its click tracking stays
    /// apart from the round-finished dialog that follows, which uses the levelFinishedPressedButton
    /// pair.
    /// </summary>
    public int levelFinishedPressedButtonDownDobijenaSlika;
    public int levelFinishedPressedButtonUpDobijenaSlika;
    public int objasnjenLevelPressedButtonDown;
    public int objasnjenLevelPressedButtonUp;
    public int objasnjenjePrviNivoPressedButtonDown;
    public int objasnjenjePrviNivoPressedButtonUp;
    public int skipPressedButtonDown;
    public int skipPressedButtonUp;

    /// <summary>
    /// -10 marks nothing pressed. Opening a map overlay from 101010 or 101110 resets the zivotinje
    /// or ostrva pair to -10. Inside the overlay, a release with no hit sets both to 0, which also
    /// matches none of the overlay's handled ids 1, 2 and 3.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;

    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    /// <summary>
    /// Main-picture click tracking. The ids stay in these fields between the press frame and the
    /// release frame. The VanPredmeta pair holds 1 when the press or release landed on no object,
    /// and the empty-click animation starts only when both are 1.
    /// </summary>
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    /// <summary>
    /// The same scheme for items inside the secondary view in 101110, filled from raycasts through
    /// kameraZaSkrivenuPozadinu. They stay separate from the main pair, which 101110 still uses for
    /// its HUD buttons.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

    private const float MAX_OSVETLJENJE = 1f;
    /// <summary>
    /// Level brightness kept under a dialog. The times-up and leave-level chains fade the level
    /// from 1.0 down to 0.2. After that they fade from 0.2 to 0 on restart or exit, or from 0.2
    /// back to 1 when leaving is cancelled.
    /// </summary>
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0f;

    /// <summary>
    /// World-space press and release points. Both the main pair and the SkrivenaLokacija pair are
    /// converted with Camera.main, and the squared distance between them decides whether the mouse
    /// moved.
    /// </summary>
    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;
    private Vector3 pozicijaMisaSkrivenaPozadina;
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;

    /// <summary>
    /// A squared limit, so no square root is needed. A press at (0,0) released at (8,8) gives 64+64
    /// = 128, which is not above 144, so it still counts as a click. Released at (9,9) it gives
    /// 162, which marks the mouse as moved.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144.0f; // 12 * 12

    /// <summary>
    /// misSePomerao is a field. The value computed on a release frame is read by later checks in
    /// that frame and keeps its value until the next release recomputes it.
    /// </summary>
    private float rastojanjeIzmeduPressedDownIPressedUP;
    private bool misSePomerao = false;
    /// <summary>
    /// Shared raycast buffer reused by the click blocks. Several hover blocks declare a local with
    /// the same name, which hides this field inside their branch.
    /// </summary>
    RaycastHit2D[] hits;

    void Awake()
    {
        // if we don't have an [_instance] set yet
        if (!instance)
            instance = this;
        // otherwise, if we do, kill this thing
        else if (instance != this)
            Destroy(gameObject);

        stanjeIgreGameManager = 0;

        // Both components are looked up on this GameObject before InitGame, which calls into both
        // of them.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level17Script = GetComponent<Level17>();

        // Called from Awake, so the level is already set up and inactive before the first Update.
        InitGame();
    }

    /// <summary>
    /// Prepares the scene without showing the level. It clears the debug text, starts the music,
    /// initialises AdjustScreen and Level17, leaves the level deactivated, and sets state 101000 so
    /// that the first Update reads GameManager data and turns the level on.
    /// </summary>
    void InitGame()
    {
        // dbgText must be assigned, or this first statement throws before any other setup runs.
        dbgText.text = string.Empty;


        stanjeIgreGameManager = 101000;

        // SoundManager.instance must already exist when this runs. It is a static reference that
        // this class only reads and never creates.
        SoundManager.instance.PlayBackground(backgroundMusicLevel);
        adjustScreenScript.InicijalizujPodatke();

        // The auxiliary camera data and InitLevel come first, and LevelDeaktiviraj comes last.
        // LevelAktiviraj in 101000 is what turns the level back on after GameManager data has been
        // read.
        level17Script.InicijalizujPodatkePomocneKamere();
        level17Script.InitLevel();
        level17Script.LevelDeaktiviraj();
    } // void InitGame()

    /// <summary>
    /// Runs once per frame. The resize bookkeeping and debug text always run, then exactly one
    /// branch of the else-if chain. A state a branch assigns is acted on from the next frame, so
    /// each one-shot setup state runs for a single frame.
    /// </summary>
    void Update()
    {
        count++;

        // In fullscreen the resize tracking is skipped entirely, so AdjustScreen.UpdateData is
        // only polled while windowed.
        fullscreen = Screen.fullScreen;
        if (!fullscreen)
        {
            // True when the window size changed since AdjustScreen last checked. Only then are the
            // stored width and height refreshed and the frame counter restarted.
            bool PromenjenaVelicinaProzora = adjustScreenScript.UpdateData();

            if (PromenjenaVelicinaProzora)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();

                count = 0;
            }
        } // if (!fullscreen)

        // Written before the state branch, so it shows the state the frame started in, not one a
        // branch sets below.
        dbgText.text = Convert.ToString(stanjeIgreGameManager);

        // Entry state set by InitGame. It runs for one frame and hands over to the two-phase
        // fade-in.
        if (stanjeIgreGameManager == 101000)
        {
            // Must come first: the calls below read currentPlayerNextLevelToPlayFromMap,
            // indexAktivnogIgraca, the continue flag, cheatOn and cheatOnSwitch, all of which this
            // call sets.
            UzmiPodatkeIzGameManager();
            level17Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
            level17Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
            level17Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
            level17Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
            // The fade timer is zeroed before the level is activated and darkened, so the fade in
            // 101001 starts from the beginning.
            level17Script.SetTimeOfAnimationFadeInToZero();
            level17Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
            level17Script.LevelZatamni();
            // The fade-in is split in two: all elements except the item names first, then the
            // names in 101002.
            stanjeIgreGameManager = 101001;
        } // if (stanjeIgreGameManager == 101000)

        else if (stanjeIgreGameManager == 101001)
        {
            bool ZavrsenFadeIn = level17Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
            if (ZavrsenFadeIn)
            {
                // Each fade state zeroes the shared fade timer when it completes, so the next fade
                // call also starts from zero.
                level17Script.SetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = 101002;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101001)


        else if (stanjeIgreGameManager == 101002)
        {
            bool ZavrsenFadeIn = level17Script.LevelFadeInImenaPredmeta(cheatOn);

            if (ZavrsenFadeIn)
            {
                level17Script.SetTimeOfAnimationFadeInToZero();
                // With the names faded in, control passes to 101010, the main play state.
                stanjeIgreGameManager = 101010;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101002)


        else if (stanjeIgreGameManager == 101400)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);            
            // RaycastAll with Vector2.zero as its direction returns only colliders that contain
            // the mouse point. The loop stops asking Level17 after the first collider it accepts
            // as a zoom hover; if none is accepted, MouseNotOverZoomIn clears the hover look.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverZoomIn(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)           

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverZoomIn();
            } // if (!MouseOverRadioona)

            // punjenje hint-a
            level17Script.AnimirajHint();
            // The hint keeps animating and charging during the zoom-in transition.
            level17Script.PuniHint();

            // zumiranje
            bool ZavrsenoUvecavanje = level17Script.AnimirajUvecavanjeElemenata();
            // The zoom-in lasts as many frames as AnimirajUvecavanjeElemenata needs. Then 101010
            // takes over and keeps calling PomeriElementeZbogZumiranja while zumiranjeUkljuceno
            // stays true.
            if (ZavrsenoUvecavanje)
            {
                // No click is read in this state and SmanjujVreme is not called. Clicks made
                // during the transition have no effect, and the remaining time is not updated
                // until the return to 101010.
                stanjeIgreGameManager = 101010;
            } // if (ZavrsenoUvecavanje)

            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            // All found-item, point, star and score animations keep running here, so animations
            // started in 101010 before the zoom click carry on instead of freezing.
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            // The secondary-view star effects are advanced here too, so they keep moving while the
            // elements scale.
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        } // if (stanjeIgreGameManager == 101400)

        else if (stanjeIgreGameManager == 101450)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Same hover handling as the zoom-in state; both states share MouseOverZoomIn and
            // MouseNotOverZoomIn.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverZoomIn(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverZoomIn();
            } // if (!MouseOverRadioona)

            // punjenje hint-a
            level17Script.AnimirajHint();
            // The hint keeps charging during the zoom-out, as it does during the zoom-in.
            level17Script.PuniHint();

            // zumiranje
            bool ZavrsenoUmanjenjeDoNormale = level17Script.AnimirajUmanjenjeDoNormaleElemenata();
            // True once the elements are back at normal size. By then zumiranjeUkljuceno is
            // already false, because the zoom button cleared it before entering this state, so
            // 101010 stops shifting elements.
            if (ZavrsenoUmanjenjeDoNormale)
            {
                stanjeIgreGameManager = 101010;
            } // if (ZavrsenoUmanjenjeDoNormale)

            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            // The same animation set as the zoom-in state runs here, so nothing started before the
            // zoom-out click stops mid-way.
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        } // if (stanjeIgreGameManager == 101450)

        else if (stanjeIgreGameManager == 101500)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Zoom transitions of the secondary view use the SkrivenaLokacija hover variants
            // instead of the main-picture ones.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)           

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverZoomInSkrivenaLokacija();
            } // if (!MouseOverRadioona)

            // punjenje hint-a
            level17Script.AnimirajHint();
            // Hint animation and charging continue here as in the main-picture zoom states.
            level17Script.PuniHint();

            // zumiranje
            bool ZavrsenoUvecavanje = level17Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
            // The zoom-in of the secondary view lasts as many frames as
            // AnimirajUvecavanjeElemenataSkrivenaLokacija needs.
            if (ZavrsenoUvecavanje)
            {
                // Returns to 101110, not 101010, because this transition was started from the
                // secondary view, which is still open.
                stanjeIgreGameManager = 101110;
            } // if (ZavrsenoUvecavanje)

            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            // Found-item animations still run, so an item taken in the secondary view just before
            // the zoom click finishes its animation during the transition.
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        } // if (stanjeIgreGameManager == 101500)

        else if (stanjeIgreGameManager == 101550)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // The hover loop for the zoom-out of the secondary view, identical to the zoom-in one.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)           

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverZoomInSkrivenaLokacija();
            } // if (!MouseOverRadioona)

            // punjenje hint-a
            level17Script.AnimirajHint();
            level17Script.PuniHint();

            // zumiranje
            bool ZavrsenoUmanjenjeDoNormale = level17Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
            // When the secondary view's elements are back at normal size, control returns to
            // 101110, where zumiranjeUkljucenoSkrivenaLokacija is already false.
            if (ZavrsenoUmanjenjeDoNormale)
            {
                stanjeIgreGameManager = 101110;
            } // if (ZavrsenoUmanjenjeDoNormale)

            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            // No click or time check runs in this state, so input made while it lasts is ignored.
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        } // if (stanjeIgreGameManager == 101550)

        else if (stanjeIgreGameManager == 101010)
        {
            // provera da li je level zavrsen
            if (level17Script.LevelCompleted())
            {
                // Completion waits until all four animation flags are clear, so the last item's
                // found animation, points, stars and score play out before 101600 starts. Until
                // then the rest of this branch keeps running normally.
                if (!level17Script.animiranjeNadjenogPredmeta)
                {
                    if (!level17Script.animiranjePoena)
                    {
                        if (!level17Script.animiranjeZvezdicaPoen)
                        {
                            if (!level17Script.animiranjeScore)
                            {
                                stanjeIgreGameManager = 101600;
                            }
                        } // if (!level17Script.animiranjeZvezdicaPoen)
                    } // if (!level17Script.animiranjePoena)
                } // if (!level17Script.animiranjeNadjenogPredmeta)
            } // if (level17Script.LevelCompleted())

            // The flag is set to true just above, so the shift runs on every frame in which
            // zumiranjeUkljuceno is set.
            bool imaZumiranjaJosUvekSamoSePomeraju = true;
            if (imaZumiranjaJosUvekSamoSePomeraju)
            {
                if (level17Script.zumiranjeUkljuceno)
                {
                    level17Script.PomeriElementeZbogZumiranja();
                } // if (level17Script.zumiranjeUkljuceno)
            } // if (imaZumiranjaJosUvekSamoSePomeraju)

            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            // Each animation call runs every frame in this state; the Animiraj calls below are
            // made every frame here, whether or not anything is being animated.
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // update preostalog vremena
            level17Script.SmanjujVreme();

            // update hint-a
            level17Script.AnimirajHint();
            // The hint charges every frame in play; the help button in this state only starts a
            // hint once the charge has reached UKUPNO_VREME_PUNJENJA_HINT.
            level17Script.PuniHint();

            // animiranje klikanja u prazno
            level17Script.AnimirajKlikUPrazno();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            // Both secondary-view star effects are advanced from the main picture too, including
            // the periodic one.
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // iskljucenje zvezdica zanavljanja skrivene pozadine misem
            level17Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

            // The time and watch-out checks are skipped once LevelCompleted is true, so time
            // running out while the last find animations play does not replace the pending finish.
            if (!level17Script.LevelCompleted()) // ne proveravam nista u vreme timesup ili round finished
            {
                // provera da li je isteklo vreme
                if (level17Script.currentPlayerPreostaloVreme <= 0)
                {
                    stanjeIgreGameManager = 101700;
                } // if (preostaloVreme <= 0)

                // da li treba da se aktivira watch out
                if (level17Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                {
                    // Watch-out needs time under the threshold, the flag clear and
                    // currentPlayerTimedRelaxedMode equal to 0. This check runs after the time-out
                    // check in the same frame, and its assignment wins. With 0 time left,
                    // threshold 41, flag clear and mode 0, the frame ends in 101800, not 101700.
                    if (!level17Script.watchOutJeAktiviran)
                    {
                        if (level17Script.currentPlayerTimedRelaxedMode == 0)
                        {
                            stanjeIgreGameManager = 101800;
                        } // if (level17Script.currentPlayerTimedRelaxedMode == 0)
                    } // if (!level17Script.watchOutJeAktiviran)
                } // if (level17Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                if (level17Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                {
                    // Re-arming needs time strictly above the threshold. With threshold 41: 41
                    // left neither triggers nor re-arms, 42 re-arms, and 40 triggers if the flag
                    // is still clear.
                    level17Script.watchOutJeAktiviran = false;
                } // if (level17Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
            } // if (!level17Script.LevelCompleted())

            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Main-picture hover. MouseOver is asked for each collider under the mouse until one
            // is accepted; if none is, MouseNotOver resets the hover look.
            bool MouseOver = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOver && (hits[i].collider != null))
                {
                    MouseOver = level17Script.MouseOver(hits[i].collider.gameObject);
                } // if ((!MouseOver) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)
            if (!MouseOver)
            {
                level17Script.MouseNotOver();
            } // if (!MouseOver)

            // Per-frame locals. -10 means no id was resolved, and -100 means no click this frame.
            // No click handler below matches either value.
            int levelPressedButtonDownLocal = -10;
            int levelPressedButtonUpLocal = -10;
            int levelClickLocal = -100;
            // da li je kliknuto na mapu
            if (Input.GetMouseButtonDown(0))
            {
                // uzmi pocetnu poziciju misa
                pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                // Reuses the shared hits buffer. The first collider for which PritisnutoDugme
                // returns something other than -10 wins. Its id is also stored in
                // levelPressedButtonDown because the release is read in a later frame, when these
                // locals start over.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelPressedButtonDownLocal == -10)
                    {
                        levelPressedButtonDownLocal = level17Script.PritisnutoDugme(hits[i].collider.gameObject);
                        levelPressedButtonDown = levelPressedButtonDownLocal;                        
                    } // if (levelPressedButtonDownLocal == -10)
                } // for (int i = 0; i < hits.Length; i++)

                // A press on no object sets the empty-click pair to 1 and 0. Only the matching
                // release can complete it.
                if (levelPressedButtonDownLocal == -10)
                {
                    // pritisnuto van predmeta                    
                    levelPressedButtonDownVanPredmeta = 1;
                    levelPressedButtonUpVanPredmeta = 0;
                } // if (levelPressedButtonDownLocal = -10)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                float x1 = pocetnaPozicijaMisa.x;
                float y1 = pocetnaPozicijaMisa.y;
                float x2 = krajnjaPozicijaMisa.x;
                float y2 = krajnjaPozicijaMisa.y;

                // Squared distance between press and release, compared with
                // MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO. A press at (100,50) released at (110,50)
                // gives 100, which is not above 144, so the release still counts as a click.
                rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);
                if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                {
                    misSePomerao = true;
                } // if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                else
                {
                    misSePomerao = false;
                } // else

                // A drag clears the stored press id and the empty-click pair before the release
                // raycast. The release can then neither match the press nor complete an empty
                // click, because the press half is already 0.
                if (misSePomerao)
                {
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                } // if (misSePomerao)

                // The release uses the same first-match rule. levelClickLocal is set only when the
                // released id equals the id stored at press time: pressing and releasing on item 7
                // gives a click on 7, while releasing on item 8 gives none.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelPressedButtonUpLocal == -10)
                    {
                        levelPressedButtonUpLocal = level17Script.PritisnutoDugme(hits[i].collider.gameObject);
                        levelPressedButtonUp = levelPressedButtonUpLocal;
                        if (levelPressedButtonDown == levelPressedButtonUp)
                        {
                            levelClickLocal = levelPressedButtonUp;
                        } // if (levelPressedButtonDown == levelPressedButtonUp)
                    } // if (levelPressedButtonUpLocal == -10)
                } // for (int i = 0; i < hits.Length; i++)


                // Releasing over no object marks the release half of an empty click.
                if (levelPressedButtonUpLocal == -10)
                {
                    // pritisnuto van predmeta
                    levelPressedButtonUpVanPredmeta = 1;
                } // if (levelPressedButtonUpLocal == -10)

                // The stored ids are also cleared, so a later release cannot pair with a press
                // from an earlier gesture.
                if (levelPressedButtonUpLocal == -10)
                {
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                } // if (levelPressedButtonUpLocal == -10)
            } // if (Input.GetMouseButtonUp(0))

            // The guard is set to true just above, so this runs on every frame. Both halves can
            // only be 1 on a release frame, because each press sets the release half back to 0.
            bool ImaKlikUPraznoProvera = true;
            if (ImaKlikUPraznoProvera)
            {
                if ((levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1))
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;

                    level17Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                } // if ((levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1))
            } // if (ImaKlikUPraznoProvera)

            // The right button with cheats on cycles cheatOnSwitch 0, 1, 2 and back to 0 (from 2
            // it becomes 3 and is reset). Running find, point, star and score animations are cut
            // off, the player index is passed again, and the items are chosen anew for the new
            // position.
            if (Input.GetMouseButtonDown(1) && cheatOn)
            {
                cheatOnSwitch++;
                if (cheatOnSwitch > 2)
                {
                    cheatOnSwitch = 0;
                }

                level17Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level17Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level17Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
            } // if ((Input.GetMouseButtonDown(1) && (cheatOn == true)

              //------------------------------------------------------------------------------------------------------
            if (levelClickLocal == 101) // help ima dugme
            {
                // The id ranges handled below do not overlap, so at most one of these separate if
                // blocks runs for a click. The help click sound plays even when the hint cannot
                // start.
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                // A hint starts only once trenutnoVremePunjenjaHint has reached
                // UKUPNO_VREME_PUNJENJA_HINT, the value copied from GameManager; argument 0 is the
                // one used from the main picture.
                if (level17Script.trenutnoVremePunjenjaHint >= level17Script.UKUPNO_VREME_PUNJENJA_HINT)
                {
                    level17Script.hintUToku = true;
                    level17Script.PostaviPocenteVrednostiZaHint(0);
                } // if (level17Script.trenutnoVremePunjenjaHint >= level17Script.UKUPNO_VREME_PUNJENJA_HINT)
            } // if (levelClickLocal == 101)
              //------------------------------------------------------------------------------------------------------
            if (levelClickLocal == 102) // zoom
            {
                SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                // Zoom toggles. Turning it off sets the end positions and plays the zoom-out in
                // 101450; turning it on sets the start positions and plays the zoom-in in 101400.
                // The flag flips before the transition, so 101010 sees the new mode when it
                // regains control.
                if (level17Script.zumiranjeUkljuceno)
                {
                    level17Script.zumiranjeUkljuceno = false;
                    level17Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                    stanjeIgreGameManager = 101450;
                } // if (level17Script.zumiranjeUkljuceno)
                else
                {
                    level17Script.zumiranjeUkljuceno = true;
                    level17Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                    stanjeIgreGameManager = 101400;
                } // else
            } // if (levelClickLocal == 102)
              //-------------------------------------------------------------------------------------------
            if (levelClickLocal == 103) // map (animals)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                // Cleared so the overlay's own press tracking starts empty instead of from an id
                // left by an earlier visit.
                zivotinjePressedButtonUp = -10;
                zivotinjePressedButtonDown = -10;

                // Player data is saved with 0 before the overlay opens. While 101750 to 101752
                // run, SmanjujVreme and the find animations are not called, and the game resumes
                // in 101010 after the overlay fades out.
                level17Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                level17Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                level17Script.MouseNotOver();
                level17Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                level17Script.MapaZatamniPrikazZivotinja();
                stanjeIgreGameManager = 101750;
            } // if (levelClickLocal == 103) 
              //-------------------------------------------------------------------------------------------
            if (levelClickLocal == 104)  // map (ships)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                ostrvaPressedButtonUp = -10;
                ostrvaPressedButtonDown = -10;

                // Same sequence as the animal overlay, with the PrikazBrodova calls, ending in
                // 101770. The hover state is cleared before the overlay is activated and darkened.
                level17Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                level17Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                level17Script.MouseNotOver();
                level17Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                level17Script.MapaZatamniPrikazBrodova();
                stanjeIgreGameManager = 101770;
            } // if (levelClickLocal == 104)
              //------------------------------------------------------------------------------------------------------
            if (levelClickLocal == 109) // leave current level dugme
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;

                // The leave-level chain first dims the level to 0.2 in 101900. The fade timer is
                // zeroed here so that dimming starts from the beginning on the next frame.
                stanjeIgreGameManager = 101900;
                level17Script.SetTimeOfAnimationFadeInToZero();
            } // if (levelClickLocal == 109)
              //------------------------------------------------------------------------------------------------------
            if ((levelClickLocal >= 0) && (levelClickLocal < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)) // pritisnut je predmet iz glavne slice
            {
                SoundManager.instance.PlaySingle(fxNadjenPredmet);

                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                
                // Ids 0 to 29 are main-picture items, and PostaviParametreZaPocetakAnimacije
                // receives the id and cheatOn. If the id is the one the hint points at, the
                // running hint and the empty-click animation are ended as well.
                level17Script.PostaviParametreZaPocetakAnimacije(levelClickLocal, cheatOn);

                if (levelClickLocal == level17Script.redniBrojPredmetaNaKojiPokazujeHint)
                {
                    level17Script.NasilnoOkoncajHint();
                    level17Script.NasilnoOkoncajKlikUPrazno();
                } // if (levelClickLocal == level17Script.redniBrojPredmetaNaKojiPokazujeHint)
            } // if ((levelClickLocal >= 0) && (levelClickLocal < 30))
            //------------------------------------------------------------------------------------------------------
            if ((levelClickLocal >= 70) && (levelClickLocal < 73)) // pritisnuto je srce
            {
                // Three ids, 70 to 72, the same count as UKUPAN_BROJ_SRCA. The range is written as
                // literals, not derived from the constant, so the two must be kept in step by
                // hand.
                SoundManager.instance.PlaySingle(fxNadjenPredmet);

                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                
                level17Script.PostaviParametreZaPocetakAnimacijeSrca(levelClickLocal, cheatOn);
            } // if ((levelClickLocal >= 70) && (levelClickLocal < 73))
            //------------------------------------------------------------------------------------------------------
            if ((levelClickLocal >= 80) && (levelClickLocal < 83)) // pritisnuto je sidro
            {
                // Three ids, 80 to 82, the same count as UKUPAN_BROJ_SIDRA, again written as
                // literals. These clicks do not touch the hint, unlike item clicks.
                SoundManager.instance.PlaySingle(fxNadjenPredmet);

                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                
                level17Script.PostaviParametreZaPocetakAnimacijeSidra(levelClickLocal, cheatOn);
            } // if ((levelClickLocal >= 80) && (levelClickLocal < 83))
            //------------------------------------------------------------------------------------------------------
            if (levelClickLocal == 120)  // opened secret picture
            {
                // Id 120 opens the secondary view only while
                // PostojiSkriveniPredmetUSkrivenojPozadini is true. Otherwise the click is shown
                // as an empty click and the state stays 101010.
                if (level17Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    // Opening order: mark the view active, enable its zoom-in, stop the hint, zero
                    // its fade timer and scale, then activate it. 101100 then grows it with
                    // SkrivenaPozadinaUvecavaj.
                    level17Script.skrivenaPozadinaAktivna = true;
                    level17Script.UkljuciZoomInSkrivenaLokacija();
                    level17Script.NasilnoOkoncajHint();
                    level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level17Script.SkrivenaPozadinaScaleToZero();
                    level17Script.SkrivenaPozadinaAktiviraj(cheatOn);
                    level17Script.MouseNotOver();
                    stanjeIgreGameManager = 101100;
                } // if (level17Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                else
                {
                    level17Script.skrivenaPozadinaAktivna = false;
                    level17Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                } // else
            } // if (levelClickLocal == 120)
        } // else if (stanjeIgreGameManager == 101010)
        else if (stanjeIgreGameManager == 101100)
        {
            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            // While the secondary view opens, the main picture's animations, timer and hint keep
            // running, but no click is read until 101110.
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // update preostalog vremena
            level17Script.SmanjujVreme();

            // update hint-a
            level17Script.AnimirajHint();
            level17Script.PuniHint();

            // animiranje klikanja u prazno
            level17Script.AnimirajKlikUPrazno();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // True once the opening animation has finished. The fade timer is zeroed so the next
            // secondary-view fade starts from the beginning.
            bool zavrsenaAnimacija = level17Script.SkrivenaPozadinaUvecavaj();
            if (zavrsenaAnimacija)
            {
                level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = 101110;
            } // if (zavrsenaAnimacija)
        } // else if (stanjeIgreGameManager == 101100)
        else if (stanjeIgreGameManager == 101110)
        {
            // provera da li je level zavrsen
            if (level17Script.LevelCompleted())
            {
                // The same completion rule as 101010. A level can therefore finish from inside the
                // secondary view and go straight to 101600 without closing the view first.
                if (!level17Script.animiranjeNadjenogPredmeta)
                {
                    if (!level17Script.animiranjePoena)
                    {
                        if (!level17Script.animiranjeZvezdicaPoen)
                        {
                            if (!level17Script.animiranjeScore)
                            {
                                stanjeIgreGameManager = 101600;
                            }
                        } // if (!level17Script.animiranjeZvezdicaPoen)
                    } // if (!level17Script.animiranjePoena)
                } // if (!level17Script.animiranjeNadjenogPredmeta)
            } // if (level17Script.LevelCompleted())

            bool imaZumiranjaJosUvekSamoSePomeraju = true;
            if (imaZumiranjaJosUvekSamoSePomeraju)
            {
                // Zoom motion here follows the secondary view's own flag,
                // zumiranjeUkljucenoSkrivenaLokacija, independent of the main picture's
                // zumiranjeUkljuceno.
                if (level17Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    level17Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                } // if (level17Script.zumiranjeUkljucenoSkrivenaLokacija)
            } // if (imaZumiranjaJosUvekSamoSePomeraju)

            // uklanjaj sve skrivene predmete
            if ((!level17Script.PostojiSkriveniPredmetUSkrivenojPozadini()) && (!level17Script.animiranjeNadjenogPredmeta) && (!level17Script.animiranjePoena) && (!level17Script.animiranjeZvezdicaPoen) && (!level17Script.animiranjeScore))
            {
                // When no item is left in the view and every find animation has finished, the view
                // closes on its own through 101120. Waiting for the animations lets the last find
                // play out before the view shrinks.
                level17Script.skrivenaPozadinaAktivna = false;
                level17Script.IskljuciZoomInSkrivenaLokacija();
                level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = 101120;
            } // if ((!level17Script.PostojiSkriveniPredmetUSkrivenojPozadini()) && (!level17Script.animiranjeNadjenogPredmeta) && (!level17Script.animiranjePoena) && (!level17Script.animiranjeZvezdicaPoen) && (!level17Script.animiranjeScore))

            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            // The same per-frame animation, time, hint and star updates as 101010 also run while
            // the secondary view is open.
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // update preostalog vremena
            level17Script.SmanjujVreme();

            // update hint-a
            level17Script.AnimirajHint();
            level17Script.PuniHint();

            // animiranje klikanja u prazno
            level17Script.AnimirajKlikUPrazno();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // iskljucenje zvezdica zanavljanja skrivene pozadine misem
            level17Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

            // The time checks mirror 101010, including the rule that the watch-out assignment wins
            // over the time-out one in the same frame.
            if (!level17Script.LevelCompleted()) // ne proveravam nista u vreme timesup ili round finished
            {
                // provera da li je isteklo vreme
                if (level17Script.currentPlayerPreostaloVreme <= 0)
                {
                    stanjeIgreGameManager = 101700;
                } // if (preostaloVreme <= 0)

                // da li treba da se aktivira watch out
                if (level17Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                {
                    if (!level17Script.watchOutJeAktiviran)
                    {
                        if (level17Script.currentPlayerTimedRelaxedMode == 0)
                        {
                            // Uses the 101850 chain, which returns to 101110, instead of 101800,
                            // which returns to 101010.
                            stanjeIgreGameManager = 101850;
                        } // if (level17Script.currentPlayerTimedRelaxedMode == 0)
                    } // if (!level17Script.watchOutJeAktiviran)
                } // if (level17Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                if (level17Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                {
                    level17Script.watchOutJeAktiviran = false;
                } // if (level17Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
            } // if (!level17Script.LevelCompleted())

            // Set whenever the first right-button block sees a right press. The second
            // right-button block further down then cannot advance the cheat cycle a second time in
            // the same frame.
            bool cheatOnSwitchZaRightMouse = false;
            int levelPressedButtonDownLocal = -10;
            int levelPressedButtonUpLocal = -10;
            // Two click trackers run in this state. One handles items inside the view, raycast
            // through kameraZaSkrivenuPozadinu; the other handles HUD buttons and clicks outside
            // the view, raycast through Camera.main.
            int levelClickSkrivenaLokacijaLocal = -100;

            // da li je kliknuto na skrivenu pozadinu
            if (Input.GetMouseButtonDown(0))
            {
                // uzmi pocetnu poziciju misa
                pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                // Items in the view are hit-tested through the view's own camera, so the screen
                // point is converted with kameraZaSkrivenuPozadinu rather than Camera.main.
                hits = Physics2D.RaycastAll(level17Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelPressedButtonDownLocal == -10)
                    {
                        levelPressedButtonDownLocal = level17Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                        levelPressedButtonDownSkrivenaLokacija = levelPressedButtonDownLocal;
                    } // if (levelPressedButtonDownLocal == -10)
                } // for (int i = 0; i < hits.Length; i++)

                // A press on no item inside the view opens the view's empty-click pair as 1 and 0.
                if (levelPressedButtonDownLocal == -10)
                {
                    // pritisnuto van predmeta
                    levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                    levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                } // if (levelPressedButtonDownLocal = -10)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                float x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
                float y1 = pocetnaPozicijaMisaSkrivenaLokacija.y;
                float x2 = krajnjaPozicijaMisaSkrivenaLokacija.x;
                float y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;

                // This release block must run before the later ones in this frame, because they
                // read the misSePomerao computed here. A press at (0,0) released at (15,0) gives
                // 225, above 144, so neither the item click nor the outside click accepts it.
                rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);
                if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                {
                    misSePomerao = true;
                } // if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                else
                {
                    misSePomerao = false;
                } // else
            } // if (Input.GetMouseButtonUp(0))

            if (Input.GetMouseButtonUp(0))
            {
                // Item release inside the view. A click needs the same id at press and release,
                // for example 35 at both.
                hits = Physics2D.RaycastAll(level17Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelPressedButtonUpLocal == -10)
                    {
                        levelPressedButtonUpLocal = level17Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                        levelPressedButtonUpSkrivenaLokacija = levelPressedButtonUpLocal;
                        if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                        {
                            levelClickSkrivenaLokacijaLocal = levelPressedButtonUpSkrivenaLokacija;
                        } // if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                    } // if (levelPressedButtonUpLocal == -10)
                } // for (int i = 0; i < hits.Length; i++)

                if (levelPressedButtonUpLocal == -10)
                {
                    // pritisnuto van predmeta
                    levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                } // if (levelPressedButtonUpLocal == -10)

                // Releasing over no item clears both stored ids, so a later release cannot pair
                // with this press.
                if (levelPressedButtonUpLocal == -10)
                {
                    levelPressedButtonUpSkrivenaLokacija = -10;
                    levelPressedButtonDownSkrivenaLokacija = -10;
                } // if (levelPressedButtonUpLocal == -10)

                pozicijaMisaSkrivenaPozadina = level17Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);

                float pozicijaXMisa = pozicijaMisaSkrivenaPozadina.x;
                float pozicijaYMisa = pozicijaMisaSkrivenaPozadina.y;

                // The empty click only counts inside a 1024 by 768 area centred on the secondary
                // camera's current position. With the camera at x 300, a release at x 900 is 600
                // away, beyond 512, so no empty-click animation plays.
                if ((pozicijaXMisa > level17Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + 512.0f) || (pozicijaXMisa < level17Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - 512.0f)
                    || (pozicijaYMisa > level17Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + 384.0f) || (pozicijaYMisa < level17Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - 384.0f))
                {                    
                } // if ((Misa X i y van kadra
                else
                {
                    if ((levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1) && (levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1))
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

                        // A drag suppresses the animation, but the pair has already been cleared
                        // either way.
                        if (!misSePomerao)
                        {
                            level17Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                        } // if (!misSePomerao)
                    } // if ((levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1) && (levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1))
                } // else
            } // if (Input.GetMouseButtonUp(0))

            // With cheats on, the cycle advances as in 101010, but
            // LevelOdaberiKojiPredmetiSeTrazeRightMouseButton gets false instead of true. The
            // guard flag is set on any right press, with cheats on or off.
            if (Input.GetMouseButtonDown(1))
            {
                if (cheatOn)
                {
                    cheatOnSwitch++;
                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    } // if (cheatOnSwitch > 2)

                    level17Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level17Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level17Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                } // if (cheatOn)

                cheatOnSwitchZaRightMouse = true;
            } // if (Input.GetMouseButtonDown(1))
            
            // menjaj boje elemenata kad meni predje misem
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Hover in this state is tested with Camera.main through MouseOverSkrivenaPozadina,
            // not through the secondary camera.
            bool MouseOverSkrivenaPozadina = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverSkrivenaPozadina && (hits[i].collider != null))
                {
                    MouseOverSkrivenaPozadina = level17Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                } // if ((!MouseOverSkrivenaPozadina) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)
            if (!MouseOverSkrivenaPozadina)
            {
                level17Script.MouseNotOverSkrivenaPozadina();
            } // if (!MouseOverSkrivenaPozadina)

            // The locals are reset for the HUD tracker. It stores its ids in the main-picture
            // fields and resolves them with PritisnutoDugmeSkrivenaPozadina.
            levelPressedButtonDownLocal = -10;
            levelPressedButtonUpLocal = -10;
            int levelClickLocal = -100;
            // da li je kliknuto na mapu
            if (Input.GetMouseButtonDown(0))
            {
                // uzmi pocetnu poziciju misa
                pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                // The press is resolved from Camera.main; a press on nothing starts the main
                // empty-click pair.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelPressedButtonDownLocal == -10)
                    {
                        levelPressedButtonDownLocal = level17Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                        levelPressedButtonDown = levelPressedButtonDownLocal;                        
                    } // if (levelPressedButtonDownLocal == -10)
                } // for (int i = 0; i < hits.Length; i++)

                if (levelPressedButtonDownLocal == -10)
                {
                    // pritisnuto van predmeta                    
                    levelPressedButtonDownVanPredmeta = 1;
                    levelPressedButtonUpVanPredmeta = 0;
                } // if (levelPressedButtonDownLocal = -10)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelPressedButtonUpLocal == -10)
                    {
                        levelPressedButtonUpLocal = level17Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                        levelPressedButtonUp = levelPressedButtonUpLocal;
                        if (levelPressedButtonDown == levelPressedButtonUp)
                        {
                            levelClickLocal = levelPressedButtonUp;
                        } // if (levelPressedButtonDown == levelPressedButtonUp)
                    } // if (levelPressedButtonUpLocal == -10)
                } // for (int i = 0; i < hits.Length; i++)

                // Outside test in Camera.main world space. The accepted area runs from x -512 to
                // 512 and y -320 to 448, which is 1024 by 768 centred at y 64. A release at
                // (0,500) is above 448, so unless it resolved to button 101, 102, 103, 104 or 109,
                // or the mouse moved, the click becomes 200 even if the press and release ids did
                // not match.
                pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                float pozicijaXMisa = pozicijaMisaSkrivenaPozadina.x;
                float pozicijaYMisa = pozicijaMisaSkrivenaPozadina.y;

                if (Mathf.Abs(pozicijaXMisa) > 512.0f || (pozicijaYMisa > 448.0f) || pozicijaYMisa < -320.0f)
                {
                    if ((levelClickLocal != 101) && (levelClickLocal != 102) && (levelClickLocal != 103) && (levelClickLocal != 104) && (levelClickLocal != 109))
                    {
                        if (!misSePomerao)
                        {
                            levelClickLocal = 200; // van skrivene pozadine
                        } // if (!misSePomerao)
                    } // if ((levelClickLocal != 101) && (levelClickLocal != 102) && (levelClickLocal != 103) && (levelClickLocal != 104) && (levelClickLocal != 109))
                } // if (Mathf.Abs(pozicijaXMisa) > 512.0f || (pozicijaYMisa > 448.0f) || pozicijaYMisa < -320.0f)

                if (levelPressedButtonUpLocal == -10)
                {
                    levelPressedButtonUpVanPredmeta = 1;
                } // if (levelPressedButtonUpLocal == -10)

                // The stored ids are cleared when the release hit no button.
                if (levelPressedButtonUpLocal == -10)
                {
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                } // if (levelPressedButtonUpLocal == -10)
            } // if (Input.GetMouseButtonUp(0))

            // The main empty-click pair is only cleared here. The HUD tracker never starts an
            // empty-click animation; those come from the view's own pair.
            if ((levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1))
            {
                levelPressedButtonDownVanPredmeta = 0;
                levelPressedButtonUpVanPredmeta = 0;
            } // if ((levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1))

            // Does not run when the first right-button block already handled this press, so one
            // right press moves the cycle by exactly one.
            if (!cheatOnSwitchZaRightMouse && Input.GetMouseButtonDown(1) && (cheatOn == true))
            {
                cheatOnSwitch++;
                if (cheatOnSwitch > 2)
                {
                    cheatOnSwitch = 0;
                } // if (cheatOnSwitch > 2)

                level17Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level17Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level17Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
            } // if (!cheatOnSwitchZaRightMouse && (Input.GetMouseButtonDown(1) && (cheatOn == true))

            // pritisnut je predmet iz skrivene pozadine
            if (!misSePomerao && (levelClickSkrivenaLokacijaLocal >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) && (levelClickSkrivenaLokacijaLocal < UKUPAN_BROJ_PREDMETA_NIVOA))
            {
                // Ids from 30 up to 39 are items of the secondary view: 35 is accepted, while 29
                // and 40 are not. A drag on the release frame cancels the click.
                SoundManager.instance.PlaySingle(fxNadjenPredmet);

                levelPressedButtonUpSkrivenaLokacija = -10;
                levelPressedButtonDownSkrivenaLokacija = -10;

                level17Script.PostaviParametreZaPocetakAnimacije(levelClickSkrivenaLokacijaLocal, cheatOn);

                // As in the main picture, taking the item the hint points at also ends the hint
                // and the empty-click animation.
                if (levelClickSkrivenaLokacijaLocal == level17Script.redniBrojPredmetaNaKojiPokazujeHint)
                {
                    level17Script.NasilnoOkoncajHint();
                    level17Script.NasilnoOkoncajKlikUPrazno();
                } // if (levelClickSkrivenaLokacijaLocal == level17Script.redniBrojPredmetaNaKojiPokazujeHint)
            } // if (!misSePomerao && (levelClickSkrivenaLokacijaLocal >= 30) && (levelClickSkrivenaLokacijaLocal < 40))
              //-----------------------------------------------------------------
            if (levelClickLocal == 101) // help ima dugme
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;

                // In this view a hint starts only if DaLiPostojiSkriveniPredmetUSkrivenojPozadini
                // is also true, and it is started with argument 1 instead of 0. The buttons below
                // form an else-if chain, unlike the separate ifs in 101010.
                if (level17Script.trenutnoVremePunjenjaHint >= level17Script.UKUPNO_VREME_PUNJENJA_HINT)
                {
                    if (level17Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        level17Script.hintUToku = true;
                        level17Script.PostaviPocenteVrednostiZaHint(1);
                    }
                } // if (level17Script.trenutnoVremePunjenjaHint >= level17Script.UKUPNO_VREME_PUNJENJA_HINT)
            } // if (levelClickLocal == 101)
            //---------------------------------------------------------------------------------
            else if (levelClickLocal == 102) // zoom
            {
                SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;

                // The zoom toggle uses the view's own flag and positions and goes to 101550 or
                // 101500, both of which return to 101110.
                if (level17Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    level17Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                    level17Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                    stanjeIgreGameManager = 101550;
                }
                else
                {
                    level17Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                    level17Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                    stanjeIgreGameManager = 101500;
                } // else
            } // else if (levelClickLocal == 102)
              //--------------------------------------------------------------------------------------------------------
            else if (levelClickLocal == 103) // map (animals)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                zivotinjePressedButtonUp = -10;
                zivotinjePressedButtonDown = -10;

                // Goes to 101760, which closes the secondary view before the overlay is shown;
                // after the overlay, 101765 reopens it.
                level17Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                level17Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                level17Script.MouseNotOver();
                level17Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                level17Script.MapaZatamniPrikazZivotinja();
                stanjeIgreGameManager = 101760;
            } // if (levelClickLocal == 103) 
              //-------------------------------------------------------------------------------------------
            else if (levelClickLocal == 104) // map (ostrva)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                ostrvaPressedButtonUp = -10;
                ostrvaPressedButtonDown = -10;

                // Same detour for the ship overlay: 101780 closes the view, and 101785 reopens it
                // after the overlay has faded out.
                level17Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                level17Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                level17Script.MouseNotOver();
                level17Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                level17Script.MapaZatamniPrikazBrodova();
                stanjeIgreGameManager = 101780;
            } // else if ((levelClickLocal == 104) // map)
              //-----------------------------------
            else if (levelClickLocal == 109) // leave current level dugme
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;

                // The secondary-view leave chain starts in 101950; cancelling it returns to 101110
                // instead of 101010.
                stanjeIgreGameManager = 101950;
                level17Script.SetTimeOfAnimationFadeInToZero();

            } // else if (levelClickLocal == 109)
              //------------------------------------------------------------------------------------------------------
            else if (levelClickLocal == 200) // van skrivene pozadine
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                // Id 200 closes the view: it is marked inactive, the hint is stopped, the fade
                // timer is zeroed and the view's zoom-in is switched off before 101120 shrinks it.
                level17Script.skrivenaPozadinaAktivna = false;
                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                level17Script.NasilnoOkoncajHint();
                level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level17Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101120;
            } // if (levelClickLocal == 200) // van slike 
        } // else if (stanjeIgreGameManager == 101110)
        else if (stanjeIgreGameManager == 101120)
        {
            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            // While the view shrinks, the main picture's animations, timer and hint keep running,
            // and no click is read.
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // update preostalog vremena
            level17Script.SmanjujVreme();

            // update hint-a
            level17Script.AnimirajHint();
            level17Script.PuniHint();

            // animiranje klikanja u prazno
            level17Script.AnimirajKlikUPrazno();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // True once the shrink animation has finished. Only then is the view scaled to zero
            // and deactivated.
            bool zavrsenaAnimacija = level17Script.SkrivenaPozadinaUmanjuj();
            if (zavrsenaAnimacija)
            {
                level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level17Script.SkrivenaPozadinaScaleToZero();
                level17Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                // Both main-picture press and release points are set to the current mouse
                // position. A release in 101010 before any new press then measures its drag from
                // here and not from a point recorded earlier.
                pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                stanjeIgreGameManager = 101010;
            } // if (zavrsenaAnimacija)
        } // else if (stanjeIgreGameManager == 101120)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // zivotinje na mapi
        else if (stanjeIgreGameManager == 101750)
        {
            // The animal overlay fades in with no hover or click handling until the fade reports
            // completion.
            bool ZavrsenFadeIn = level17Script.PrikazZivotinjaAnimirajFadeInElemenata();
            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101751;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101750)

        else if (stanjeIgreGameManager == 101751)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Overlay hover. PrikazZivotinjaMouseOver is asked for each collider until one is
            // accepted; otherwise PrikazZivotinjaMouseNotOver resets the look.
            bool MouseOver = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOver && (hits[i].collider != null))
                {
                    MouseOver = level17Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                } // if ((!MouseOver) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOver)
            {
                level17Script.PrikazZivotinjaMouseNotOver();
            } // if (!MouseOver)             

            // Overlay ids start at 0, and the loops keep asking while the id is at most 0, so only
            // a positive id stops the search. Ids 1, 2 and 3 are the ones acted on below.
            int przikazZivotinjaPressedButtonDownLocal = 0;
            int przikazZivotinjaPressedButtonUpLocal = 0;
            int przikazZivotinjaKlik = 0;
            // da li je kliknuto na mapu
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (przikazZivotinjaPressedButtonDownLocal <= 0)
                    {
                        przikazZivotinjaPressedButtonDownLocal = level17Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                        zivotinjePressedButtonDown = przikazZivotinjaPressedButtonDownLocal;
                    } // if (przikazZivotinjaPressedButtonDownLocal <= 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (przikazZivotinjaPressedButtonUpLocal <= 0)
                    {
                        przikazZivotinjaPressedButtonUpLocal = level17Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                        zivotinjePressedButtonUp = przikazZivotinjaPressedButtonUpLocal;
                        if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                        {
                            przikazZivotinjaKlik = zivotinjePressedButtonUp;
                        } // if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                    } // if (przikazZivotinjaPressedButtonUpLocal <= 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release that resolves to 0 clears the stored press, so the next release needs
                // a new press.
                if (przikazZivotinjaPressedButtonUpLocal == 0)
                {
                    zivotinjePressedButtonUp = 0;
                    zivotinjePressedButtonDown = 0;
                } // if (przikazZivotinjaPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            // Previous and next keep the state at 101751, so the overlay can be paged any number
            // of times; only id 3 leaves it.
            if (przikazZivotinjaKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazZivotinjaPrevious();
            } // if (przikazZivotinjaKlik == 1) // previous
            if (przikazZivotinjaKlik == 2)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazZivotinjaNext();
            } // if (przikazZivotinjaKlik == 2) // next
            if (przikazZivotinjaKlik == 3)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazZivotinjaMouseNotOver();
                // The overlay's animation timer is zeroed so the fade-out in 101752 starts from
                // the beginning.
                level17Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                stanjeIgreGameManager = 101752;
            } // if (przikazZivotinjaKlik == 3) // exit
        } // else if (stanjeIgreGameManager == 101751)

        else if (stanjeIgreGameManager == 101752) // Animiranje fade out elemenata skroz do kraja
        {
            // After the fade-out the overlay is deactivated and play resumes in 101010, where the
            // timer and find animations run again.
            bool ZavrsenFadeOut = level17Script.PrikazZivotinjaAnimirajFadeOutElemenata();
            if (ZavrsenFadeOut)
            {
                level17Script.MapaDeaktivirajPrikazZivotinja();
                stanjeIgreGameManager = 101010;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101752)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // zivotinje na mapi iz skrivene pozadine
        else if (stanjeIgreGameManager == 101760)
        {
            // One-frame step that closes the secondary view before the animal overlay is shown. It
            // is the same close sequence as the id 200 click, followed by the shrink in 101761.
            level17Script.skrivenaPozadinaAktivna = false;
            level17Script.NasilnoOkoncajHint();
            level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level17Script.IskljuciZoomInSkrivenaLokacija();
            stanjeIgreGameManager = 101761;
        } // if (stanjeIgreGameManager == 101760)

        else if (stanjeIgreGameManager == 101761)
        {
            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // update preostalog vremena
            level17Script.SmanjujVreme();

            // update hint-a
            level17Script.AnimirajHint();
            level17Script.PuniHint();

            // animiranje klikanja u prazno
            level17Script.AnimirajKlikUPrazno();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // The view shrinks while the main picture's updates keep running; afterwards it is
            // deactivated and the overlay fades in.
            bool zavrsenaAnimacija = level17Script.SkrivenaPozadinaUmanjuj();
            if (zavrsenaAnimacija)
            {
                level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level17Script.SkrivenaPozadinaScaleToZero();
                level17Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                // Resetting both points makes any release before the next press count as
                // undragged.
                pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                stanjeIgreGameManager = 101762;
            } // if (zavrsenaAnimacija)
        } // else if (stanjeIgreGameManager == 101761)

        else if (stanjeIgreGameManager == 101762)
        {
            // The overlay fades in over the main picture once the secondary view is gone.
            bool ZavrsenFadeIn = level17Script.PrikazZivotinjaAnimirajFadeInElemenata();
            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101763;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101762)

        else if (stanjeIgreGameManager == 101763)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // The same hover handling as 101751; only the states after exit differ.
            bool MouseOver = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOver && (hits[i].collider != null))
                {
                    MouseOver = level17Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                } // if ((!MouseOver) && (hits[i].collider != null))
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOver)
            {
                level17Script.PrikazZivotinjaMouseNotOver();
            } // if (!MouseOver)

            // The same press and release matching as 101751, with the same positive-id rule.
            int przikazZivotinjaPressedButtonDownLocal = 0;
            int przikazZivotinjaPressedButtonUpLocal = 0;
            int przikazZivotinjaKlik = 0;
            // da li je kliknuto na mapu
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (przikazZivotinjaPressedButtonDownLocal <= 0)
                    {
                        przikazZivotinjaPressedButtonDownLocal = level17Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                        zivotinjePressedButtonDown = przikazZivotinjaPressedButtonDownLocal;
                    } // if (przikazZivotinjaPressedButtonDownLocal <= 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (przikazZivotinjaPressedButtonUpLocal <= 0)
                    {
                        przikazZivotinjaPressedButtonUpLocal = level17Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                        zivotinjePressedButtonUp = przikazZivotinjaPressedButtonUpLocal;
                        if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                        {
                            przikazZivotinjaKlik = zivotinjePressedButtonUp;
                        } // if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                    } // if (przikazZivotinjaPressedButtonUpLocal <= 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release with no button clears both stored ids.
                if (przikazZivotinjaPressedButtonUpLocal == 0)
                {
                    zivotinjePressedButtonUp = 0;
                    zivotinjePressedButtonDown = 0;
                } // if (przikazZivotinjaPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            if (przikazZivotinjaKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazZivotinjaPrevious();
            } // if (przikazZivotinjaKlik == 1) // previous
            if (przikazZivotinjaKlik == 2)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazZivotinjaNext();
            } // if (przikazZivotinjaKlik == 2) // next
            // Exit here leads to 101764 and then back into the secondary view rather than to
            // 101010.
            if (przikazZivotinjaKlik == 3)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazZivotinjaMouseNotOver();
                level17Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                stanjeIgreGameManager = 101764;
            } // if (przikazZivotinjaKlik == 3) // exit
        } // else if (stanjeIgreGameManager == 101763)

        else if (stanjeIgreGameManager == 101764) // Animiranje fade out elemenata skroz do kraja
        {
            // When the fade-out completes, the overlay is deactivated and 101765 reopens the
            // secondary view.
            bool ZavrsenFadeOut = level17Script.PrikazZivotinjaAnimirajFadeOutElemenata();
            if (ZavrsenFadeOut)
            {
                level17Script.MapaDeaktivirajPrikazZivotinja();
                stanjeIgreGameManager = 101765;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101764)

        else if (stanjeIgreGameManager == 101765)
        {
            // Reopens the secondary view in the same order as the id 120 click, but without
            // checking PostojiSkriveniPredmetUSkrivenojPozadini first.
            level17Script.skrivenaPozadinaAktivna = true;
            level17Script.UkljuciZoomInSkrivenaLokacija();
            level17Script.NasilnoOkoncajHint();
            level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level17Script.SkrivenaPozadinaScaleToZero();
            level17Script.SkrivenaPozadinaAktiviraj(cheatOn);
            level17Script.MouseNotOver();
            stanjeIgreGameManager = 101766;
        } // if (stanjeIgreGameManager == 101765)

        else if (stanjeIgreGameManager == 101766)
        {
            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            // While the view grows again, the main picture's animations, timer and hint run as in
            // 101100.
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // update preostalog vremena
            level17Script.SmanjujVreme();

            // update hint-a
            level17Script.AnimirajHint();
            level17Script.PuniHint();

            // animiranje klikanja u prazno
            level17Script.AnimirajKlikUPrazno();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // When the growth finishes, play continues in 101110 with the view fully open.
            bool zavrsenaAnimacija = level17Script.SkrivenaPozadinaUvecavaj();
            if (zavrsenaAnimacija)
            {
                level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = 101110;
            } // if (zavrsenaAnimacija)
        } // else if (stanjeIgreGameManager == 101766)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // brodovi na mapi
        else if (stanjeIgreGameManager == 101770)
        {
            // The ship overlay fades in with no hover or click handling until the fade completes.
            bool ZavrsenFadeIn = level17Script.PrikazBrodovaAnimirajFadeInElemenata();
            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101771;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101770)

        else if (stanjeIgreGameManager == 101771)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Overlay hover through PrikazBrodovaMouseOver, stopping at the first accepted
            // collider.
            bool MouseOver = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOver && (hits[i].collider != null))
                {
                    MouseOver = level17Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                } // if ((!MouseOver) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOver)
            {
                level17Script.PrikazBrodovaMouseNotOver();
            } // if (!MouseOver)             

            // Ids start at 0, and only a positive id from PrikazBrodovaPritisnutoDugme stops the
            // search. The ostrva fields keep the press between frames.
            int przikazBrodovaPressedButtonDownLocal = 0;
            int przikazBrodovaPressedButtonUpLocal = 0;
            int przikazBrodovaKlik = 0;
            // da li je kliknuto na mapu
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (przikazBrodovaPressedButtonDownLocal <= 0)
                    {
                        przikazBrodovaPressedButtonDownLocal = level17Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonDown = przikazBrodovaPressedButtonDownLocal;
                    } // if (przikazBrodovaPressedButtonDownLocal <= 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (przikazBrodovaPressedButtonUpLocal <= 0)
                    {
                        przikazBrodovaPressedButtonUpLocal = level17Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonUp = przikazBrodovaPressedButtonUpLocal;
                        if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                        {
                            przikazBrodovaKlik = ostrvaPressedButtonUp;
                        } // if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                    } // if (przikazBrodovaPressedButtonUpLocal <= 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release that resolves to 0 clears the stored press.
                if (przikazBrodovaPressedButtonUpLocal == 0)
                {
                    ostrvaPressedButtonUp = 0;
                    ostrvaPressedButtonDown = 0;
                } // if (przikazBrodovaPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            // Ids 1 and 2 page through the overlay and keep this state; id 3 starts the fade-out.
            if (przikazBrodovaKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazBrodovaPrevious();
            } // if (przikazBrodovaKlik == 1) // previous
            if (przikazBrodovaKlik == 2)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazBrodovaNext();
            } // if (przikazBrodovaKlik == 2) // next
            if (przikazBrodovaKlik == 3)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazBrodovaMouseNotOver();
                level17Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                stanjeIgreGameManager = 101772;
            } // if (przikazBrodovaKlik == 3) // exit
        } // else if (stanjeIgreGameManager == 101771)

        else if (stanjeIgreGameManager == 101772) // Animiranje fade out elemenata skroz do kraja
        {
            // After the fade-out the overlay is deactivated and play resumes in 101010.
            bool ZavrsenFadeOut = level17Script.PrikazBrodovaAnimirajFadeOutElemenata();
            if (ZavrsenFadeOut)
            {
                level17Script.MapaDeaktivirajPrikazBrodova();
                stanjeIgreGameManager = 101010;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101772)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        else if (stanjeIgreGameManager == 101780)
        {
            // One-frame step that closes the secondary view before the ship overlay, using the
            // same steps as 101760.
            level17Script.skrivenaPozadinaAktivna = false;
            level17Script.NasilnoOkoncajHint();
            level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level17Script.IskljuciZoomInSkrivenaLokacija();
            stanjeIgreGameManager = 101781;
        } // if (stanjeIgreGameManager == 101780)

        else if (stanjeIgreGameManager == 101781)
        {
            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            // The main picture's per-frame updates continue while the secondary view shrinks.
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // update preostalog vremena
            level17Script.SmanjujVreme();

            // update hint-a
            level17Script.AnimirajHint();
            level17Script.PuniHint();

            // animiranje klikanja u prazno
            level17Script.AnimirajKlikUPrazno();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // When the view has shrunk it is deactivated, and the ship overlay fades in next.
            bool zavrsenaAnimacija = level17Script.SkrivenaPozadinaUmanjuj();
            if (zavrsenaAnimacija)
            {
                level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level17Script.SkrivenaPozadinaScaleToZero();
                level17Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                // Both points are set to the current mouse position, as after every secondary-view
                // close.
                pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                stanjeIgreGameManager = 101782;
            } // if (zavrsenaAnimacija)
        } // else if (stanjeIgreGameManager == 101781)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // brodovi na mapi
        else if (stanjeIgreGameManager == 101782)
        {
            // The ship overlay fades in after the secondary view has closed.
            bool ZavrsenFadeIn = level17Script.PrikazBrodovaAnimirajFadeInElemenata();
            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101783;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101782)

        else if (stanjeIgreGameManager == 101783)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // The same hover handling as 101771.
            bool MouseOver = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOver && (hits[i].collider != null))
                {
                    MouseOver = level17Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                } // if ((!MouseOver) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOver)
            {
                level17Script.PrikazBrodovaMouseNotOver();
            } // if (!MouseOver)             

            // The same positive-id press and release matching as 101771.
            int przikazBrodovaPressedButtonDownLocal = 0;
            int przikazBrodovaPressedButtonUpLocal = 0;
            int przikazBrodovaKlik = 0;
            // da li je kliknuto na mapu
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (przikazBrodovaPressedButtonDownLocal <= 0)
                    {
                        przikazBrodovaPressedButtonDownLocal = level17Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonDown = przikazBrodovaPressedButtonDownLocal;
                    } // if (przikazBrodovaPressedButtonDownLocal <= 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (przikazBrodovaPressedButtonUpLocal <= 0)
                    {
                        przikazBrodovaPressedButtonUpLocal = level17Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonUp = przikazBrodovaPressedButtonUpLocal;
                        if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                        {
                            przikazBrodovaKlik = ostrvaPressedButtonUp;
                        } // if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                    } // if (przikazBrodovaPressedButtonUpLocal <= 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release with no button clears both stored ids.
                if (przikazBrodovaPressedButtonUpLocal == 0)
                {
                    ostrvaPressedButtonUp = 0;
                    ostrvaPressedButtonDown = 0;
                } // if (przikazBrodovaPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            if (przikazBrodovaKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazBrodovaPrevious();
            } // if (przikazBrodovaKlik == 1) // previous
            if (przikazBrodovaKlik == 2)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazBrodovaNext();
            } // if (przikazBrodovaKlik == 2) // next
            // Exit here goes to 101784, whose completion reopens the secondary view.
            if (przikazBrodovaKlik == 3)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.PrikazBrodovaMouseNotOver();
                level17Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                stanjeIgreGameManager = 101784;
            } // if (przikazBrodovaKlik == 3) // exit
        } // else if (stanjeIgreGameManager == 101783)

        else if (stanjeIgreGameManager == 101784) // Animiranje fade out elemenata skroz do kraja
        {
            // After the fade-out, 101785 reopens the secondary view.
            bool ZavrsenFadeOut = level17Script.PrikazBrodovaAnimirajFadeOutElemenata();
            if (ZavrsenFadeOut)
            {
                level17Script.MapaDeaktivirajPrikazBrodova();
                stanjeIgreGameManager = 101785;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101784)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        else if (stanjeIgreGameManager == 101785)
        {
            // Reopens the secondary view with the same sequence as 101765, without the
            // PostojiSkriveniPredmetUSkrivenojPozadini check.
            level17Script.skrivenaPozadinaAktivna = true;
            level17Script.UkljuciZoomInSkrivenaLokacija();
            level17Script.NasilnoOkoncajHint();
            level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level17Script.SkrivenaPozadinaScaleToZero();
            level17Script.SkrivenaPozadinaAktiviraj(cheatOn);
            level17Script.MouseNotOver();
            stanjeIgreGameManager = 101786;
        } // if (stanjeIgreGameManager == 101785)

        else if (stanjeIgreGameManager == 101786)
        {
            // naslov table
            level17Script.AnimirajPadTableSaNatpisom(cheatOn);
            // The main picture's per-frame updates run while the view grows back.
            level17Script.AnimirajUbacivanjeTableSaNatpisom();

            // animiranje pronadjenih predmeta
            level17Script.AnimirajNadjenePredmete();
            level17Script.AnimirajNadjenePredmeteSrce();
            level17Script.AnimirajNadjenePredmeteSidro();
            level17Script.AnimirajNadjenePredmeteZivotinja();
            level17Script.AnimirajNadjenePredmeteBrodova();

            // animiranje poena
            level17Script.AnimirajPoene();
            level17Script.AnimirajPoeneSrce();
            level17Script.AnimirajPoeneSidro();

            // animiranje zvezdica
            level17Script.AnimirajZvezdicePoena();
            level17Script.AnimirajZvezdicePoenaSrce();
            level17Script.AnimirajZvezdicePoenaSidro();

            // animiranje score
            level17Script.AnimirajScore();

            // update preostalog vremena
            level17Script.SmanjujVreme();

            // update hint-a
            level17Script.AnimirajHint();
            level17Script.PuniHint();

            // animiranje klikanja u prazno
            level17Script.AnimirajKlikUPrazno();

            // zvezdice skrivene pozadine
            level17Script.AnimirajZvezdiceSkrivenePozadine();
            level17Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // Once the growth finishes, play continues in 101110.
            bool zavrsenaAnimacija = level17Script.SkrivenaPozadinaUvecavaj();
            if (zavrsenaAnimacija)
            {
                level17Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = 101110;
            } // if (zavrsenaAnimacija)
        } // else if (stanjeIgreGameManager == 101786)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // Timesup
        else if (stanjeIgreGameManager == 101700)
        {
            // Dims the level from 1.0 to 0.2 so it stays faintly visible under the times-up
            // dialog. The dialog is darkened and activated only after the dim completes.
            bool zavrsenFadeOut = level17Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

            if (zavrsenFadeOut)
            {
                // The dialog's own timer is zeroed so its fade-in starts from the beginning.
                level17Script.SetTimeOfAnimationTimesUpToZero();

                level17Script.ZatamniTimesUp();
                level17Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);

                stanjeIgreGameManager = 101701;
            } // if (zavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101700)

        else if (stanjeIgreGameManager == 101701)
        {
            // The dialog fades in with the title and body colours; clicks are read only in 101702.
            bool ZavrsenFadeIn = level17Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101702;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101701)

        else if (stanjeIgreGameManager == 101702)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Dialog hover through MouseOverTimesUp, stopping at the first accepted collider.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverTimesUp(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)           

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverTimesUp();
            } // if (!MouseOverRadioona)

            // These locals start at 0, and the loops stop at the first nonzero id, so a negative
            // id from PritisnutoDugmeTimesUp also ends the search. Only id 1 is acted on.
            int timesUpPressedButtonDownLocal = 0;
            int timesUpPressedButtonUpLocal = 0;
            int timesUpKlik = 0;
            // da li je kliknuto na podmeni restart
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (timesUpPressedButtonDownLocal == 0)
                    {
                        timesUpPressedButtonDownLocal = level17Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                        timesUpPressedButtonDown = timesUpPressedButtonDownLocal;
                    } // if (timesUpPressedButtonDownLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (timesUpPressedButtonUpLocal == 0)
                    {
                        timesUpPressedButtonUpLocal = level17Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                        timesUpPressedButtonUp = timesUpPressedButtonUpLocal;
                        if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                        {
                            timesUpKlik = timesUpPressedButtonUp;
                        } // if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                    } // if (timesUpPressedButtonUpLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release with no button clears the stored press.
                if (timesUpPressedButtonUpLocal == 0)
                {
                    timesUpPressedButtonUp = 0;
                    timesUpPressedButtonDown = 0;
                } // if (timesUpPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            if (timesUpKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                // Both ids are cleared before the fade-out, so the next times-up dialog starts
                // without a stored press.
                timesUpPressedButtonDown = 0;
                timesUpPressedButtonUp = 0;
                stanjeIgreGameManager = 101706;
            } // if (timesUpKlik == 1)
        } // if (stanjeIgreGameManager == 101702)

        else if (stanjeIgreGameManager == 101706) // Animiranje fade out elemenata skroz do kraja
        {
            // Once the dialog has faded out it is deactivated, and the fade timer is zeroed for
            // the next level fade.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.SetTimeOfAnimationFadeInToZero();
                level17Script.DeaktivirajTimesUp();
                stanjeIgreGameManager = 101707;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101706)

        else if (stanjeIgreGameManager == 101707) // Animiranje fade out elemenata skroz do kraja
        {
            // Takes the level from the 0.2 dim to black. The level is then torn down: animations
            // are cut, hover is cleared, the level is deactivated, zoom is switched off, and the
            // hint and empty click are ended.
            bool zavrsenFadeOut = level17Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0f);

            if (zavrsenFadeOut)
            {
                level17Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level17Script.MouseNotOverTimesUp();
                level17Script.LevelDeaktiviraj();
                level17Script.IskljuciZumiranje();
                level17Script.NasilnoOkoncajHint();
                level17Script.NasilnoOkoncajKlikUPrazno();

                stanjeIgreGameManager = 101708;
            } // if (zavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101707)

        else if (stanjeIgreGameManager == 101708)
        {
            // Restarts within the same scene: items are chosen again with the continue flag passed
            // as false, and the chain re-enters at 101001. Unlike 101000, GameManager data is not
            // read again, and PostaviBrojLevelaIPreostaloVreme and
            // PostaviTrenutnoVremePunjenjaHint are not called.
            level17Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
            level17Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
            level17Script.SetTimeOfAnimationFadeInToZero();
            level17Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
            level17Script.LevelZatamni();
            stanjeIgreGameManager = 101001;
        } // else if (stanjeIgreGameManager == 101708)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // Watch out i relaxed mode iz glavne slike
        else if (stanjeIgreGameManager == 101800)
        {
            // Both dialog timers are zeroed before activation. watchOutJeAktiviran is set here, so
            // 101010 does not start watch-out again until the time rises above the threshold.
            level17Script.SetTimeOfAnimationWatchOutToZero();
            level17Script.SetTimeOfAnimationStrelicaToZero();
            level17Script.ZatamniWatchOut();
            level17Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
            level17Script.watchOutJeAktiviran = true;
            stanjeIgreGameManager = 101801;
        } // if (stanjeIgreGameManager == 101800)

        else if (stanjeIgreGameManager == 101801)
        {
            // The dialog fades in over the running level; only the dialog calls run during it.
            bool ZavrsenFadeIn = level17Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101810;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101801)

        else if (stanjeIgreGameManager == 101810)
        {
            // The arrow animates on every frame while the dialog waits for its button.
            level17Script.AnimirajStrelicuWatchOut();

            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverWatchOut(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverWatchOut();
            } // if (!MouseOverRadioona)

            // Only id 1 is acted on. The loop stops at the first nonzero id, and the press id is
            // kept in the field between frames.
            int watchOutPressedButtonDownLocal = 0;
            int watchOutPressedButtonUpLocal = 0;
            int watchOutKlik = 0;
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (watchOutPressedButtonDownLocal == 0)
                    {
                        watchOutPressedButtonDownLocal = level17Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonDown = watchOutPressedButtonDownLocal;
                    } // if (watchOutPressedButtonDownLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (watchOutPressedButtonUpLocal == 0)
                    {
                        watchOutPressedButtonUpLocal = level17Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonUp = watchOutPressedButtonUpLocal;
                        if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                        {
                            watchOutKlik = watchOutPressedButtonUp;
                        } // if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                    } // if (watchOutPressedButtonUpLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release with no button clears the stored press.
                if (watchOutPressedButtonUpLocal == 0)
                {
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                } // if (watchOutPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            if (watchOutKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                watchOutPressedButtonUp = 0;
                watchOutPressedButtonDown = 0;
                // The timer is zeroed so the fade-out in 101811 starts from the beginning.
                level17Script.SetTimeOfAnimationWatchOutToZero();
                level17Script.MouseNotOverWatchOut();
                stanjeIgreGameManager = 101811;
            } // if (watchOutKlik == 1)
        } // if (stanjeIgreGameManager == 101810)

        else if (stanjeIgreGameManager == 101811)
        {
            // When watch-out has faded out, the relaxed-mode dialog is set up in the same frame,
            // so the two dialogs follow each other with no play frame in between.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.DeaktivirajWatchOut();
                level17Script.SetTimeOfAnimationRelaxedModeToZero();
                level17Script.ZatamniRelaxedMode();
                level17Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                stanjeIgreGameManager = 101812;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101811)

        else if (stanjeIgreGameManager == 101812)
        {
            // The relaxed-mode dialog fades in before any click is read.
            bool ZavrsenFadeIn = level17Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101820;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101812)

        else if (stanjeIgreGameManager == 101820)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Dialog hover through MouseOverRelaxedMode.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverRelaxedMode();
            } // if (!MouseOverRadioona)

            // The same zero-initialised matching as the other dialogs; only id 1 closes the
            // dialog.
            int relaxedModePressedButtonDownLocal = 0;
            int relaxedModePressedButtonUpLocal = 0;
            int relaxedModeKlik = 0;
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (relaxedModePressedButtonDownLocal == 0)
                    {
                        relaxedModePressedButtonDownLocal = level17Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonDown = relaxedModePressedButtonDownLocal;
                    } // if (relaxedModePressedButtonDownLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (relaxedModePressedButtonUpLocal == 0)
                    {
                        relaxedModePressedButtonUpLocal = level17Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonUp = relaxedModePressedButtonUpLocal;
                        if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                        {
                            relaxedModeKlik = relaxedModePressedButtonUp;
                        } // if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                    } // if (relaxedModePressedButtonUpLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)

                if (relaxedModePressedButtonUpLocal == 0)
                {
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                } // if (relaxedModePressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            // Runs on every frame the dialog is shown, before the click result is handled.
            level17Script.CurrentPlayerTimedRelaxedModeUpdate();

            if (relaxedModeKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                // The mode change is written for the active player before the dialog closes.
                level17Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                relaxedModePressedButtonUp = 0;
                relaxedModePressedButtonDown = 0;
                level17Script.SetTimeOfAnimationRelaxedModeToZero();
                level17Script.MouseNotOverRelaxedMode();
                stanjeIgreGameManager = 101821;
            } // if (relaxedModeKlik == 1)
        } // if (stanjeIgreGameManager == 101820)

        else if (stanjeIgreGameManager == 101821)
        {
            // After the fade-out the dialog is deactivated and play resumes in 101010.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.DeaktivirajRelaxedMode();
                stanjeIgreGameManager = 101010;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101821)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // Watch out i relaxed mode iz skrivene pozadine
        else if (stanjeIgreGameManager == 101850)
        {
            // The watch-out chain started from the secondary view. It sets the same flag as 101800
            // and ends in 101110.
            level17Script.SetTimeOfAnimationWatchOutToZero();
            level17Script.SetTimeOfAnimationStrelicaToZero();
            level17Script.ZatamniWatchOut();
            level17Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
            level17Script.watchOutJeAktiviran = true;
            stanjeIgreGameManager = 101851;
        } // if (stanjeIgreGameManager == 101850)

        else if (stanjeIgreGameManager == 101851)
        {
            // The dialog fades in while the secondary view stays open underneath.
            bool ZavrsenFadeIn = level17Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101860;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101851)

        else if (stanjeIgreGameManager == 101860)
        {
            // The arrow animates on every frame while the dialog waits.
            level17Script.AnimirajStrelicuWatchOut();

            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverWatchOut(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverWatchOut();
            } // if (!MouseOverRadioona)

            // Only id 1 is acted on, as in 101810.
            int watchOutPressedButtonDownLocal = 0;
            int watchOutPressedButtonUpLocal = 0;
            int watchOutKlik = 0;
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (watchOutPressedButtonDownLocal == 0)
                    {
                        watchOutPressedButtonDownLocal = level17Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonDown = watchOutPressedButtonDownLocal;
                    } // if (watchOutPressedButtonDownLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (watchOutPressedButtonUpLocal == 0)
                    {
                        watchOutPressedButtonUpLocal = level17Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonUp = watchOutPressedButtonUpLocal;
                        if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                        {
                            watchOutKlik = watchOutPressedButtonUp;
                        } // if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                    } // if (watchOutPressedButtonUpLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release with no button clears the stored press.
                if (watchOutPressedButtonUpLocal == 0)
                {
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                } // if (watchOutPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            if (watchOutKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                watchOutPressedButtonUp = 0;
                watchOutPressedButtonDown = 0;
                // The timer is zeroed for the fade-out in 101861.
                level17Script.SetTimeOfAnimationWatchOutToZero();
                level17Script.MouseNotOverWatchOut();
                stanjeIgreGameManager = 101861;
            } // if (watchOutKlik == 1)
        } // if (stanjeIgreGameManager == 101860)

        else if (stanjeIgreGameManager == 101861)
        {
            // The relaxed-mode dialog is set up in the same frame the watch-out dialog finishes
            // fading out.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.DeaktivirajWatchOut();
                level17Script.SetTimeOfAnimationRelaxedModeToZero();
                level17Script.ZatamniRelaxedMode();
                level17Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                stanjeIgreGameManager = 101862;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101861)

        else if (stanjeIgreGameManager == 101862)
        {
            // The relaxed-mode dialog fades in over the secondary view.
            bool ZavrsenFadeIn = level17Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101870;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101862)

        else if (stanjeIgreGameManager == 101870)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Dialog hover through MouseOverRelaxedMode.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverRelaxedMode();
            } // if (!MouseOverRadioona)

            // The same click matching as 101820.
            int relaxedModePressedButtonDownLocal = 0;
            int relaxedModePressedButtonUpLocal = 0;
            int relaxedModeKlik = 0;
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (relaxedModePressedButtonDownLocal == 0)
                    {
                        relaxedModePressedButtonDownLocal = level17Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonDown = relaxedModePressedButtonDownLocal;
                    } // if (relaxedModePressedButtonDownLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (relaxedModePressedButtonUpLocal == 0)
                    {
                        relaxedModePressedButtonUpLocal = level17Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonUp = relaxedModePressedButtonUpLocal;
                        if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                        {
                            relaxedModeKlik = relaxedModePressedButtonUp;
                        } // if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                    } // if (relaxedModePressedButtonUpLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)

                if (relaxedModePressedButtonUpLocal == 0)
                {
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                } // if (relaxedModePressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            // Runs every frame while this dialog is shown, as in 101820.
            level17Script.CurrentPlayerTimedRelaxedModeUpdate();

            if (relaxedModeKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                // The mode change is saved for the active player before the dialog closes.
                level17Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                relaxedModePressedButtonUp = 0;
                relaxedModePressedButtonDown = 0;
                level17Script.SetTimeOfAnimationRelaxedModeToZero();
                level17Script.MouseNotOverRelaxedMode();
                stanjeIgreGameManager = 101871;
            } // if (relaxedModeKlik == 1)
        } // if (stanjeIgreGameManager == 101870)

        else if (stanjeIgreGameManager == 101871)
        {
            // After the fade-out, play resumes in 101110 with the secondary view still open.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.DeaktivirajRelaxedMode();
                stanjeIgreGameManager = 101110;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101871)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // level17 completed
        else if (stanjeIgreGameManager == 101650)
        {
            // Plays once, because this state moves to 101652 in the same frame. It is entered only
            // from 101606, after the picture dialog has closed.
            SoundManager.instance.PlaySingle(fxSubLevelCompleted);

            level17Script.SetTimeOfAnimationLevelFinishedToZero();

            level17Script.ZatamniLevelFinished();
            // The round-finished dialog gets the stringoviZaRoundFinished rows, which the tally
            // states 101656 and 101660 also read.
            level17Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

            stanjeIgreGameManager = 101652;
        } // if (stanjeIgreGameManager == 101650)

        else if (stanjeIgreGameManager == 101652)
        {
            bool ZavrsenFadeIn = level17Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (ZavrsenFadeIn)
            {
                // The tally values are prepared only after the fade-in, so the point transfer in
                // 101654 starts from them.
                level17Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                stanjeIgreGameManager = 101654;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101652)

        else if (stanjeIgreGameManager == 101654)
        {
            // animiranje prebacivanja poena
            bool ZavrsenoPrebacivanjePoena = level17Script.LevelFinishedAnimirajPrebacivanjePoena();
            // Each tally step runs until its call returns true, then zeroes the timer of the next
            // step: points first, then the heart text and number, the anchor text and number, and
            // then the stars.
            if (ZavrsenoPrebacivanjePoena)
            {
                level17Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                stanjeIgreGameManager = 101656;
            } // if (ZavrsenoPrebacivanjePoena)
        } // else if (stanjeIgreGameManager == 101654)

        else if (stanjeIgreGameManager == 101656)
        {
            // animiranje prebacivanja poena
            bool ZavrsenoPrikazBrojaNadjenihSrcaText = level17Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
            if (ZavrsenoPrikazBrojaNadjenihSrcaText)
            {
                // The number for hearts comes after its text; each has its own timer.
                level17Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                stanjeIgreGameManager = 101658;
            } // if (ZavrsenoPrikazBrojaNadjenihSrcaText)
        } // else if (stanjeIgreGameManager == 101656)

        else if (stanjeIgreGameManager == 101658)
        {
            // animiranje prebacivanja poena
            bool ZavrsenoPrikazBrojaNadjenihSrcaBroj = level17Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
            if (ZavrsenoPrikazBrojaNadjenihSrcaBroj)
            {
                // The anchor text follows the heart number.
                level17Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();

                stanjeIgreGameManager = 101660;
            } // if (ZavrsenoPrikazBrojaNadjenihSrcaBroj)
        } // else if (stanjeIgreGameManager == 101658)

        else if (stanjeIgreGameManager == 101660)
        {
            // animiranje prebacivanja poena
            bool ZavrsenoPrikazBrojaNadjenihSidraText = level17Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
            if (ZavrsenoPrikazBrojaNadjenihSidraText)
            {
                // The anchor number follows its text.
                level17Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                stanjeIgreGameManager = 101662;
            } // if (ZavrsenoPrikazBrojaNadjenihSidraText)
        } // else if (stanjeIgreGameManager == 101660)

        else if (stanjeIgreGameManager == 101662)
        {
            // animiranje prebacivanja poena
            bool ZavrsenoPrikazBrojaNadjenihSidraBroj = level17Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
            if (ZavrsenoPrikazBrojaNadjenihSidraBroj)
            {                
                // The star timer is zeroed and the stars that should show are activated before
                // their animation state begins.
                level17Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                level17Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                stanjeIgreGameManager = 101664;
            } // if (ZavrsenoPrikazBrojaNadjenihSidraBroj)
        } // else if (stanjeIgreGameManager == 101662)

        else if (stanjeIgreGameManager == 101664)
        {
            // animiranje prebacivanja poena
            bool ZavrsenoPrikazBrojaOsvojenihZvezda = level17Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
            if (ZavrsenoPrikazBrojaOsvojenihZvezda)
            {                
                // The dialog timer is reused to fade in the continue button.
                level17Script.SetTimeOfAnimationLevelFinishedToZero();
                stanjeIgreGameManager = 101668;
            } // if (ZavrsenoPrikazBrojaOsvojenihZvezda)
        } // else if (stanjeIgreGameManager == 101664)

        else if (stanjeIgreGameManager == 101668)
        {
            // Clicks are read only after the continue button has faded in.
            bool ZavrsenFadeIn = level17Script.LevelFadeInLevelFinishedContinueButton();

            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101670;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101668)

        else if (stanjeIgreGameManager == 101670)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Dialog hover through MouseOverLevelFinished.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)           

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverLevelFinished();
            } // if (!MouseOverRadioona)

            // Only id 1 from PritisnutoDugmeLevelFinished continues; the loops stop at the first
            // nonzero id.
            int levelFinishedPressedButtonDownLocal = 0;
            int levelFinishedPressedButtonUpLocal = 0;
            int levelFinishedKlik = 0;
            // da li je kliknuto na podmeni restart
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelFinishedPressedButtonDownLocal == 0)
                    {
                        levelFinishedPressedButtonDownLocal = level17Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                        levelFinishedPressedButtonDown = levelFinishedPressedButtonDownLocal;
                    } // if (levelFinishedPressedButtonDownLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelFinishedPressedButtonUpLocal == 0)
                    {
                        levelFinishedPressedButtonUpLocal = level17Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                        levelFinishedPressedButtonUp = levelFinishedPressedButtonUpLocal;
                        if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                        {
                            levelFinishedKlik = levelFinishedPressedButtonUp;
                        } // if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                    } // if (levelFinishedPressedButtonUpLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release with no button clears the stored press.
                if (levelFinishedPressedButtonUpLocal == 0)
                {
                    levelFinishedPressedButtonUp = 0;
                    levelFinishedPressedButtonDown = 0;
                } // if (levelFinishedPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            if (levelFinishedKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                levelFinishedPressedButtonDown = 0;
                levelFinishedPressedButtonUp = 0;

                stanjeIgreGameManager = 101672;
            } // if (levelFinishedKlik == 1)
        } // if (stanjeIgreGameManager == 101670)

        else if (stanjeIgreGameManager == 101672) // Animiranje fade out elemenata skroz do kraja
        {
            // After the dialog fades out it is deactivated, and the fade timer is zeroed for the
            // final level fade.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.SetTimeOfAnimationFadeInToZero();
                level17Script.DeaktivirajLevelFinished();
                stanjeIgreGameManager = 101674;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101672)

        else if (stanjeIgreGameManager == 101674) // Animiranje fade out elemenata skroz do kraja
        {
            // Fades from full brightness straight to 0, because this dialog was shown without the
            // 0.2 dim that the times-up and leave-level dialogs use.
            bool zavrsenFadeOut = level17Script.LevelFadeOut(cheatOn, 1.0f, 0f);

            if (zavrsenFadeOut)
            {
                // Teardown before leaving the scene: animations are cut, hover is cleared, the
                // level is deactivated, zoom is switched off, and the hint and empty click are
                // ended.
                level17Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level17Script.MouseNotOverLevelFinished();
                level17Script.LevelDeaktiviraj();
                level17Script.IskljuciZumiranje();
                level17Script.NasilnoOkoncajHint();
                level17Script.NasilnoOkoncajKlikUPrazno();

                // Saved with 1; the leave-level exits and the map overlays pass 0.
                level17Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

                // SceneManager.LoadScene completes on a later frame, so the statements after it
                // still run in this frame, and the static GameManager values are set before the
                // new scene starts.
                SceneManager.LoadScene(1);

                // This exit sets GameManager.stanjeIgreGameManager to 95005, while both
                // leave-level exits set it to 1.
                GameManager.stanjeIgreGameManager = 95005;

                // The continue flag is cleared before it is copied to GameManager, so the next stage entered from
                // the map starts fresh.
                currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                VratiPodatkeUGameManager();
            } // if (zavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101674) 
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // Leave Current Level
        else if (stanjeIgreGameManager == 101900)
        {
            // Dims the level from 1.0 to 0.2, then darkens and activates the leave-level dialog.
            bool zavrsenFadeOut = level17Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

            if (zavrsenFadeOut)
            {
                level17Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                level17Script.ZatamniLeaveCurrentLevel();
                level17Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

                stanjeIgreGameManager = 101901;
            } // if (zavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101900)

        else if (stanjeIgreGameManager == 101901)
        {
            // The dialog fades in before any click is read.
            bool ZavrsenFadeIn = level17Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101902;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101901)

        else if (stanjeIgreGameManager == 101902)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Dialog hover through MouseOverLeaveCurrentLevel.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)           

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverLeaveCurrentLevel();
            } // if (!MouseOverRadioona)

            // Two ids are handled: 1 confirms leaving and 2 cancels. The loops stop at the first
            // nonzero id.
            int leaveCurrentLevelPressedButtonDownLocal = 0;
            int leaveCurrentLevelPressedButtonUpLocal = 0;
            int leaveCurrentLevelKlik = 0;
            // da li je kliknuto na podmeni restart
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (leaveCurrentLevelPressedButtonDownLocal == 0)
                    {
                        leaveCurrentLevelPressedButtonDownLocal = level17Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonDown = leaveCurrentLevelPressedButtonDownLocal;
                    } // if (leaveCurrentLevelPressedButtonDownLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (leaveCurrentLevelPressedButtonUpLocal == 0)
                    {
                        leaveCurrentLevelPressedButtonUpLocal = level17Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonUp = leaveCurrentLevelPressedButtonUpLocal;
                        if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                        {
                            leaveCurrentLevelKlik = leaveCurrentLevelPressedButtonUp;
                        } // if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                    } // if (leaveCurrentLevelPressedButtonUpLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release with no button clears the stored press.
                if (leaveCurrentLevelPressedButtonUpLocal == 0)
                {
                    leaveCurrentLevelPressedButtonUp = 0;
                    leaveCurrentLevelPressedButtonDown = 0;
                } // if (leaveCurrentLevelPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            if (leaveCurrentLevelKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                currentPlayerStanjeIgre = 2;
                currentPlayerTalk = 0;

                // The local 0 is passed as the second argument of UpdateFileOAktivnomIgracu, the
                // same value used before the map overlays. DodeliNedodeljenePoene runs first, so
                // its changes are in place when the file is updated.
                int zaDodeliNedodeljeneNagrade = 0;
                level17Script.DodeliNedodeljenePoene();
                level17Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, zaDodeliNedodeljeneNagrade);
                level17Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                level17Script.MouseNotOverLeaveCurrentLevel();

                leaveCurrentLevelPressedButtonDown = 0;
                leaveCurrentLevelPressedButtonUp = 0;
                stanjeIgreGameManager = 101910;                
            } // if (leaveCurrentLevelKlik == 1)

            // Cancel zeroes the dialog timer and goes to 101915, which fades the dialog out and
            // restores the level without saving anything.
            if (leaveCurrentLevelKlik == 2)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                level17Script.MouseNotOverLeaveCurrentLevel();

                leaveCurrentLevelPressedButtonDown = 0;
                leaveCurrentLevelPressedButtonUp = 0;
                stanjeIgreGameManager = 101915;
            } // if (leaveCurrentLevelKlik == 2)
        } // if (stanjeIgreGameManager == 101902)

        else if (stanjeIgreGameManager == 101910) // Animiranje fade out elemenata skroz do kraja
        {
            // After the fade-out the dialog is deactivated and the fade timer is zeroed for the
            // final fade to black.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.SetTimeOfAnimationFadeInToZero();
                level17Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = 101911;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101910)

        else if (stanjeIgreGameManager == 101911) // Animiranje fade out elemenata skroz do kraja
        {
            // Takes the level from 0.2 to black, then tears it down in the same order as the
            // level-finished exit.
            bool zavrsenFadeOut = level17Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0f);

            if (zavrsenFadeOut)
            {
                level17Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level17Script.MouseNotOver();
                level17Script.LevelDeaktiviraj();
                level17Script.IskljuciZumiranje();
                level17Script.NasilnoOkoncajHint();
                level17Script.NasilnoOkoncajKlikUPrazno();

                // LoadScene completes on a later frame, so the GameManager state and the copied
                // data below are set before the next scene runs.
                SceneManager.LoadScene(1);

                GameManager.stanjeIgreGameManager = 1;

                // The continue flag is copied back as read, unlike the level-finished exit, which
                // clears it first.
                VratiPodatkeUGameManager();
            } // if (zavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101911)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        else if (stanjeIgreGameManager == 101915)
        {
            // Cancel path: the dialog fades out and is deactivated before the level is brought
            // back.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.SetTimeOfAnimationFadeInToZero();
                level17Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = 101916;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101915)
        else if (stanjeIgreGameManager == 101916)
        {
            // LevelFadeInAll takes the level from 0.2 back to full brightness, undoing the dim
            // from 101900. Play then resumes in 101010, where SmanjujVreme is called again.
            bool zavrsenFadeIn = level17Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 1f);

            if (zavrsenFadeIn)
            {
                stanjeIgreGameManager = 101010;
            } // if (zavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101916)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // Leave Current Level iz skrivene pozadine
        else if (stanjeIgreGameManager == 101950)
        {
            // The secondary-view leave chain dims the level the same way, from 1.0 to 0.2.
            bool zavrsenFadeOut = level17Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

            if (zavrsenFadeOut)
            {
                level17Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                level17Script.ZatamniLeaveCurrentLevel();
                level17Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

                stanjeIgreGameManager = 101951;
            } // if (zavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101950)

        else if (stanjeIgreGameManager == 101951)
        {
            // The dialog fades in over the dimmed secondary view.
            bool ZavrsenFadeIn = level17Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101952;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101951)

        else if (stanjeIgreGameManager == 101952)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Dialog hover through MouseOverLeaveCurrentLevel.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))
            } // for (int i = 0; i < hits.Length; i++)

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverLeaveCurrentLevel();
            } // if (!MouseOverRadioona)

            // The same two-button matching as 101902: 1 confirms and 2 cancels.
            int leaveCurrentLevelPressedButtonDownLocal = 0;
            int leaveCurrentLevelPressedButtonUpLocal = 0;
            int leaveCurrentLevelKlik = 0;
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (leaveCurrentLevelPressedButtonDownLocal == 0)
                    {
                        leaveCurrentLevelPressedButtonDownLocal = level17Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonDown = leaveCurrentLevelPressedButtonDownLocal;
                    } // if (leaveCurrentLevelPressedButtonDownLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (leaveCurrentLevelPressedButtonUpLocal == 0)
                    {
                        leaveCurrentLevelPressedButtonUpLocal = level17Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonUp = leaveCurrentLevelPressedButtonUpLocal;
                        if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                        {
                            leaveCurrentLevelKlik = leaveCurrentLevelPressedButtonUp;
                        } // if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                    } // if (leaveCurrentLevelPressedButtonUpLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release with no button clears the stored press.
                if (leaveCurrentLevelPressedButtonUpLocal == 0)
                {
                    leaveCurrentLevelPressedButtonUp = 0;
                    leaveCurrentLevelPressedButtonDown = 0;
                } // if (leaveCurrentLevelPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            if (leaveCurrentLevelKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                currentPlayerStanjeIgre = 2;
                currentPlayerTalk = 0;

                // As in 101902, points are awarded before the file is updated with 0.
                int zaDodeliNedodeljeneNagrade = 0;
                level17Script.DodeliNedodeljenePoene();
                level17Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, zaDodeliNedodeljeneNagrade);
                level17Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                level17Script.MouseNotOverLeaveCurrentLevel();

                leaveCurrentLevelPressedButtonDown = 0;
                leaveCurrentLevelPressedButtonUp = 0;
                stanjeIgreGameManager = 101960;
            } // if (leaveCurrentLevelKlik == 1)

            // Cancel goes to 101965, which brings the level back and returns to 101110.
            if (leaveCurrentLevelKlik == 2)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                level17Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                level17Script.MouseNotOverLeaveCurrentLevel();

                leaveCurrentLevelPressedButtonDown = 0;
                leaveCurrentLevelPressedButtonUp = 0;
                stanjeIgreGameManager = 101965;
            } // if (leaveCurrentLevelKlik == 2)
        } // if (stanjeIgreGameManager == 101952)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        else if (stanjeIgreGameManager == 101960)
        {
            // After the dialog fades out it is deactivated before the final fade to black.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.SetTimeOfAnimationFadeInToZero();
                level17Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = 101961;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101960)

        else if (stanjeIgreGameManager == 101961) // Animiranje fade out elemenata skroz do kraja
        {
            // The same teardown, scene load and GameManager hand-back as 101911.
            bool zavrsenFadeOut = level17Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0f);

            if (zavrsenFadeOut)
            {
                level17Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                level17Script.MouseNotOver();
                level17Script.LevelDeaktiviraj();
                level17Script.IskljuciZumiranje();
                level17Script.NasilnoOkoncajHint();
                level17Script.NasilnoOkoncajKlikUPrazno();

                // The next scene loads on a later frame; the lines below still run in this one.
                SceneManager.LoadScene(1);

                GameManager.stanjeIgreGameManager = 1;

                VratiPodatkeUGameManager();
            } // if (zavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101961)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        else if (stanjeIgreGameManager == 101965)
        {
            // Cancel path from the secondary view: the dialog fades out and is deactivated.
            bool ZavrsenFadeOut = level17Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
            if (ZavrsenFadeOut)
            {
                level17Script.SetTimeOfAnimationFadeInToZero();
                level17Script.DeaktivirajLeaveCurrentLevel();
                stanjeIgreGameManager = 101966;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101965)
        else if (stanjeIgreGameManager == 101966)
        {
            // Restores the level from 0.2 to full brightness, then resumes in 101110 with the
            // secondary view still open.
            bool zavrsenFadeIn = level17Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 1f);

            if (zavrsenFadeIn)
            {
                stanjeIgreGameManager = 101110;
            } // if (zavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101966)
        //-----------------------------------------------------------------------------------------------------
        //-----------------------------------------------------------------------------------------------------
        // level17 completed, dobijena slika
        else if (stanjeIgreGameManager == 101600)
        {
            // Entered from 101010 or 101110 once the level is complete and every find animation
            // has finished. Here the dialog is activated before it is darkened, the reverse of the
            // order in the other dialog set-ups.
            level17Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
            level17Script.AktivirajLevelFinishedDobijenaSlika();
            level17Script.ZatamniLevelFinishedDobijenaSlika();

            stanjeIgreGameManager = 101602;
        } // if (stanjeIgreGameManager == 101600)

        else if (stanjeIgreGameManager == 101602)
        {
            // The picture dialog fades in before its button is read.
            bool ZavrsenFadeIn = level17Script.FadeInLevelFinishedDobijenaSlika();

            if (ZavrsenFadeIn)
            {
                stanjeIgreGameManager = 101604;
            } // if (ZavrsenFadeIn)
        } // if (stanjeIgreGameManager == 101602)

        else if (stanjeIgreGameManager == 101604)
        {
            // menjaj boje elemenata kad meni predje misem
            RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Dialog hover through MouseOverLevelFinishedDobijenaSlika.
            bool MouseOverRadioona = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (!MouseOverRadioona && (hits[i].collider != null))
                {
                    MouseOverRadioona = level17Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                } // if ((!MouseOverRadioona) && (hits[i].collider != null))               
            } // for (int i = 0; i < hits.Length; i++)           

            if (!MouseOverRadioona)
            {
                level17Script.MouseNotOverLevelFinishedDobijenaSlika();
            } // if (!MouseOverRadioona)

            // Only id 1 is acted on. The DobijenaSlika fields keep the press between frames.
            int levelFinishedPressedButtonDownLocal = 0;
            int levelFinishedPressedButtonUpLocal = 0;
            int levelFinishedKlik = 0;
            // da li je kliknuto na podmeni restart
            if (Input.GetMouseButtonDown(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelFinishedPressedButtonDownLocal == 0)
                    {
                        levelFinishedPressedButtonDownLocal = level17Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                        levelFinishedPressedButtonDownDobijenaSlika = levelFinishedPressedButtonDownLocal;
                    } // if (levelFinishedPressedButtonDownLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)
            } // if (Input.GetMouseButtonDown(0))

            if (Input.GetMouseButtonUp(0))
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
                    if (levelFinishedPressedButtonUpLocal == 0)
                    {
                        levelFinishedPressedButtonUpLocal = level17Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                        levelFinishedPressedButtonUpDobijenaSlika = levelFinishedPressedButtonUpLocal;
                        if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                        {
                            levelFinishedKlik = levelFinishedPressedButtonUpDobijenaSlika;
                        } // if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                    } // if (levelFinishedPressedButtonUpLocal == 0)
                } // for (int i = 0; i < hits.Length; i++)

                // A release with no button clears the stored press.
                if (levelFinishedPressedButtonUpLocal == 0)
                {
                    levelFinishedPressedButtonUpDobijenaSlika = 0;
                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                } // if (levelFinishedPressedButtonUpLocal == 0)
            } // if (Input.GetMouseButtonUp(0))

            if (levelFinishedKlik == 1)
            {
                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                levelFinishedPressedButtonDownDobijenaSlika = 0;
                levelFinishedPressedButtonUpDobijenaSlika = 0;

                // The timer is zeroed so the fade-out in 101606 starts from the beginning.
                level17Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();

                stanjeIgreGameManager = 101606;
            } // if (levelFinishedKlik == 1)
        } // if (stanjeIgreGameManager == 101604)

        else if (stanjeIgreGameManager == 101606) // Animiranje fade out elemenata skroz do kraja
        {
            // When the picture dialog is gone, the round-finished chain starts in 101650.
            bool ZavrsenFadeOut = level17Script.FadeOutLevelFinishedDobijenaSlika();
            if (ZavrsenFadeOut)
            {
                level17Script.DeaktivirajLevelFinishedDobijenaSlika();
                stanjeIgreGameManager = 101650;
            } // if (ZavrsenFadeOut)
        } // if (stanjeIgreGameManager == 101606)
    } // void Update()

    /// <summary>
    /// Copies everything this level needs from the static GameManager: the level to play, the
    /// continue flag, cheat settings, the player index, the hint and watch-out thresholds, the menu
    /// rows and single strings for Level17. It is called once, in 101000, before any Level17 call
    /// that uses these values.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        cheatOn = GameManager.cheatOn;
        // The cheat position starts at 0 here and in GameManager, so each entry into the level
        // begins the cycle from its first position.
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // The hint threshold goes straight into Level17. The watch-out threshold replaces this
        // class's default of 41.
        level17Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;


        // Copies exactly MAX_BROJ_REDOVA_MENIJA entries into the fixed arrays. A shorter
        // GameManager array throws IndexOutOfRangeException.
        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            // Filled from GameManager.stringoviZaObjasnjenLevel01.
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }

        // These strings are written directly into public fields of Level17, not kept in this
        // class.
        level17Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level17Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level17Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

        level17Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;

        level17Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level17Script.stringRELAXED = GameManager.stringRELAXED;
        level17Script.stringITEMS = GameManager.stringITEMS;

    } // void UzmiPodatkeIzGameManager()

    /// <summary>
    /// Copies the level to play, the continue flag, cheatOn and the player index back to the static
    /// GameManager, and sets its cheat position to 0. It is called after SceneManager.LoadScene on
    /// each exit path, which is in time because the load completes on a later frame.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        GameManager.cheatOn = cheatOn;
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    } // public void VratiPodatkeUGameManager()


} // public class Level17ManagerScript : MonoBehaviour
