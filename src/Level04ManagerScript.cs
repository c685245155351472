/*
 * Runs one level scene as a per-frame state machine. Awake keeps one instance, takes the
 * AdjustScreen and Level04 components from the same GameObject and builds the level hidden. Update
 * then switches on stanjeIgreGameManager and drives level04Script through fades, animations and
 * hit tests. State 101000 copies player, cheat and text values in from GameManager's static
 * fields. Play runs in 101010 or, inside the second view, in 101110, and a click counts only when
 * the id found on press equals the id found on release. Side flows for zoom, displays, prompts and
 * end screens return to a play state, or load scene 1 after VratiPodatkeUGameManager writes values
 * back.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Expects to share its GameObject with AdjustScreen and Level04, because Awake reads both with
/// GetComponent on this object and InitGame calls into them straight away. If either is absent, the
/// reference is null and the first call on it throws a NullReferenceException. Nearly every field
/// is public, so other scripts and the inspector can read and set the same values this class uses.
/// </summary>
public class Level04ManagerScript : MonoBehaviour
{
    //promenljive za lokalizaciju
    public string[] stringoviZaLeaveCurrentLevel = new string[10];
    /// <summary>
    /// These localized arrays hold ten entries each. UzmiPodatkeIzGameManager overwrites indices 0
    /// to 9 from the matching GameManager arrays when state 101000 runs, so values set in the
    /// inspector only last until then. The leave-level, times-up, round-finished, watch-out and
    /// relaxed-mode arrays are passed whole to level04Script whenever the matching dialog is
    /// activated or animated.
    /// </summary>
    public string[] stringoviZaTimesUp = new string[10];
    public string[] stringoviZaRoundFinished = new string[10];
    public string[] stringoviZaWatchOut = new string[10];
    public string[] stringoviZaRelaxedMode = new string[10];
    public string[] stringoviZaObjasnjenLevel = new string[10];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[10];

    // Konstante

    //stanja igre Game Manager
    public int stanjeIgreGameManager = 1;

    //font size za podmeni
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

    //font size za mapu
    private const int FONT_SIZE_MAPA_NASLOV = 72;
    private const int FONT_SIZE_MAPA_TEXT = 48;

    //font size za Leave Current Level
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    /// <summary>
    /// This size and the title size just above are passed with stringoviZaLeaveCurrentLevel to
    /// AktivirajLeaveCurrentLevel when the leave prompt opens. That happens in state 101900 from
    /// the main picture and in 101950 from the second view.
    /// </summary>
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;

    //font size za Times Up
    private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    /// <summary>
    /// The times-up title and body sizes go to AktivirajTimesUp in state 101700, together with
    /// stringoviZaTimesUp, once the level has dimmed to 0.2.
    /// </summary>
    private const int FONT_SIZE_TIMES_UP_TEXT = 48;

    //font size za RoundFinished
    private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    /// <summary>
    /// The round-finished pair is used once per level, when state 101650 activates the finish
    /// dialog with stringoviZaRoundFinished right after the picture screen has faded out.
    /// </summary>
    private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;

    //font size za Watch Out
    private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    /// <summary>
    /// The watch-out pair is passed to AktivirajWatchOut at both prompt entries: 101800 from the
    /// main picture and 101850 from the second view.
    /// </summary>
    private const int FONT_SIZE_WATCH_OUT_TEXT = 48;

    //font size za RelaxedMode
    private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    /// <summary>
    /// The relaxed-mode pair is used when the relaxed-mode dialog replaces the faded-out watch-out
    /// dialog in 101811 or 101861.
    /// </summary>
    private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;

    //font size za Objasnjen Level01
    private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;

    //boje
    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0.0f;
    public const float MENI_NASLOV_BLUE = 0.0f;
    public const float MENI_NASLOV_ALPHA = 1.0f;

    public const float MENI_TEXT_RED = 1.0f;
    public const float MENI_TEXT_GREEN = 1.0f;
    public const float MENI_TEXT_BLUE = 1.0f;
    public const float MENI_TEXT_ALPHA = 1.0f;

    //varanje / cheat
    public bool cheatOn = false;
    /// <summary>
    /// cheatOn is copied from GameManager in state 101000 and gates all right-click handling. Each
    /// right click while it is set moves cheatOnSwitch through 0, 1, 2 and back to 0; for example 2
    /// plus one gives 3, which is above 2 and becomes 0. Both UzmiPodatkeIzGameManager and
    /// VratiPodatkeUGameManager set GameManager's copy back to 0.
    /// </summary>
    public int cheatOnSwitch = 0;

    //osobine korisnika
    public int indexAktivnogIgraca = 0;
    /// <summary>
    /// Copies of GameManager values taken in state 101000. The level number, player index and
    /// continue flag are passed into level04Script at once. In this class currentPlayerStanjeIgre
    /// and currentPlayerTalk are assigned only in the leave-confirm branches, to 2 and 0, and
    /// VratiPodatkeUGameManager does not write those two back.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap = 0;
    public int currentPlayerStanjeIgre = 0;
    public int currentPlayerTalk = 0;
    public int currentPlayerMaksimalniOdigraniLevel = 0;
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;

    //fullscreen
    public bool fullscreen = false;

    //konstante

    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    /// <summary>
    /// Button ids from the level's hit tests are split by these counts. Ids 0 to 29 are items in
    /// the main picture, and 30 to 39 are items reached through the second view's camera. The value
    /// of UKUPAN_BROJ_NIVOA, 120, is compared as the id that opens that view in state 101010. The
    /// literal ranges 70 to 72 and 80 to 82 in Update are three wide, matching UKUPAN_BROJ_SRCA and
    /// UKUPAN_BROJ_SIDRA.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_NIVOA = 120;

    // konstante za skrivenu pozadinu
    private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    /// <summary>
    /// Width 1024 and height 768 are the second view's size in world units, and 64 is its resting
    /// vertical offset. Inside the view, a release counts as inside when it lies within half of
    /// each size from the hidden camera's current position; a camera at (0, 0) accepts x from -512
    /// to 512 and y from -384 to 384. On Camera.main, a release with |x| above 512, y above 448 or
    /// y below -320 closes the view.
    /// </summary>
    private const float VISINA_SKRIVENE_POZADINE = 768.0f;
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

    // promenljive
    public static string datapath;
    public static string docpath;
    /// <summary>
    /// Static handle set by the first Awake. A later instance requests destruction of its own
    /// GameObject instead of replacing this handle.
    /// </summary>
    public static Level04ManagerScript instance = null;

    /// <summary>
    /// Public so it shows in the inspector, but Awake replaces it with the AdjustScreen found on
    /// this GameObject, as it does for level04Script.
    /// </summary>
    public AdjustScreen adjustScreenScript;

    /// <summary>
    /// lastScreenWidth and lastScreenHeight keep the size AdjustScreen reports after a resize in
    /// windowed mode. count grows by one every frame and drops to 0 on such a resize. It therefore
    /// reads as frames since the last detected resize, or since the scene started if none was
    /// detected.
    /// </summary>
    public int lastScreenWidth=0;
    public int lastScreenHeight=0;
    public int count=0;
    public int countGamePlay = 0;
    public bool h1 = false;

    /// <summary>
    /// Each PressedButtonDown and PressedButtonUp pair keeps, for one screen, the id hit when the
    /// mouse was pressed and the id hit when it was released. They are fields because press and
    /// release arrive in different frames. The screen accepts a click only when the two match, then
    /// resets both to 0, which is also what a release over nothing does.
    /// </summary>
    public int mainMenuPressedButtonDown = 0;
    public int mainMenuPressedButtonUp = 0;

    public int podMeniGPBackToMainMenuPressedButtonDown = 0;
    public int podMeniGPBackToMainMenuPressedButtonUp = 0;

    public int podMeniGPLevelCompletePressedButtonDown = 0;
    public int podMeniGPLevelCompletePressedButtonUp = 0;

    public int podMeniGPLevelFailedPressedButtonDown = 0;
    public int podMeniGPLevelFailedPressedButtonUp = 0;

    public int leaveCurrentLevelPressedButtonDown = 0;
    public int leaveCurrentLevelPressedButtonUp = 0;

    public int watchOutPressedButtonDown = 0;
    public int watchOutPressedButtonUp = 0;

    public int relaxedModePressedButtonDown = 0;
    public int relaxedModePressedButtonUp = 0;

    public int timesUpPressedButtonDown = 0;
    public int timesUpPressedButtonUp = 0;

    public int levelFinishedPressedButtonDown = 0;
    public int levelFinishedPressedButtonUp = 0;

    public int levelFinishedPressedButtonDownDobijenaSlika = 0;
    public int levelFinishedPressedButtonUpDobijenaSlika = 0;

    public int objasnjenLevelPressedButtonDown = 0;
    public int objasnjenLevelPressedButtonUp = 0;

    public int objasnjenjePrviNivoPressedButtonDown = 0;
    public int objasnjenjePrviNivoPressedButtonUp = 0;

    public int skipPressedButtonDown = 0;
    public int skipPressedButtonUp = 0;

    /// <summary>
    /// Brightness levels handed to LevelFadeOut and LevelFadeInAll as start and end values. Dialogs
    /// over the level fade it from 1.0 to 0.2 so something stays visible, then from 0.2 to 0 before
    /// the level is left or restarted. Cancelling a leave prompt fades 0.2 back to 1.0, and the
    /// finish path goes straight from 1.0 to 0.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1.0f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0.0f;

    /// <summary>
    /// Remaining-time threshold for the watch-out prompt; state 101000 replaces the default 41 with
    /// GameManager's value. With 41, the prompt fires once the time is below 41, and its one-shot
    /// flag is cleared only when the time is above 41. At exactly 41 neither happens.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

    /// <summary>
    /// These display ids start at -10, which the main hit-test loops treat as no hit. The display
    /// states compare them between press and release and reset them to 0 after a release on
    /// nothing. Opening a display from 101010 or 101110 sets them back to -10 first.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;

    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    /// <summary>
    /// Ids found on press and on release in the main picture, or among the second view's shared
    /// buttons. They persist between frames and are reset to -10 after a drag, after a release over
    /// nothing, and after any handled button.
    /// </summary>
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    /// <summary>
    /// Empty-click flags. A press that finds no id sets the first to 1 and the second to 0, and a
    /// release that finds no id sets the second to 1. When both are 1, state 101010 clears them and
    /// starts the empty-click animation. A drag clears both on release first, so it does not count.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    /// <summary>
    /// Separate press and release ids for items found through kameraZaSkrivenuPozadinu in state
    /// 101110, with the VanPredmeta pair below as that pass's empty-click flags. They are kept
    /// apart from levelPressedButtonDown and levelPressedButtonUp because that state runs both
    /// hit-test passes in the same frame, and each pass compares its own pair.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;

    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

    //boje
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);

    //pozicije misa
    private Vector3 pocetnaPozicijaMisa;
    /// <summary>
    /// World positions from Camera.main. The press position is a field so the release, in a later
    /// frame, can measure how far the pointer moved. States that finish shrinking the second view
    /// set both positions to the current pointer, so the next distance test in 101010 starts from
    /// there.
    /// </summary>
    private Vector3 krajnjaPozicijaMisa;
    private Vector3 pozicijaMisaSkrivenaPozadina;
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;
    private float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// The threshold is compared with a squared distance, so it allows 12 world units of travel. A
    /// press at (0, 0) and a release at (10, 5) give 100 + 25 = 125, which is not above 144 and
    /// stays a click. A release at (12, 1) gives 144 + 1 = 145 and is a drag.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144.0f;
    /// <summary>
    /// Result of the last distance test, written on release in 101010 and 101110. In 101110 it is
    /// read later in the same frame by the item, empty-click and close checks.
    /// </summary>
    private bool misSePomerao = false;

    //niz struktura
    private RaycastHit2D[] hits;

    /// <summary>
    /// Clips played through SoundManager.instance. The background music starts from InitGame. The
    /// button sound plays for menu ids and the found sound for item ids and the 70 and 80 ranges.
    /// The zoom sound plays for id 102, and the sub-level sound plays once when state 101650 opens
    /// the finish dialog.
    /// </summary>
    public AudioClip backgroundMusicLevel;
    public AudioClip fxMenuPressedButton;
    public AudioClip fxNadjenPredmet;
    public AudioClip fxZoomInZoomOut;
    public AudioClip fxSubLevelCompleted;

    // skripta
    public Level04 level04Script;

    // UI
    public Text dbgText;

    /// <summary>
    /// Awake runs before the first Update, so play begins in state 101000 with the level already
    /// built and hidden. A second manager leaves the first as instance and only requests
    /// destruction of its own GameObject. Unity defers that destruction, so the remaining lines of
    /// this Awake still run for the second manager.
    /// </summary>
    private void Awake()
    {
        if (instance == null)
        {
            instance = this; // u Unity stvari, moze da se pristupi iz nekog drugog objekta sa pomocu ove linije koda Item.instance.function();
        }
        else if (instance != this)
        {
            Destroy(gameObject); // ovako sprecavam da mi u context view-u bude vise ove skripte GameManager
        }

        // Placeholder value: InitGame, called at the end of this method, sets 101000 before any
        // Update can see it.
        stanjeIgreGameManager = 0;

        // sve skripte koje trebaju da se vezu
        adjustScreenScript = this.GetComponent<AdjustScreen>();
        level04Script = this.GetComponent<Level04>();

        InitGame();
    }

    /// <summary>
    /// Clears the debug text, sets the first state and starts the level music. It then initialises
    /// AdjustScreen, the level's helper camera and the level itself, and finally deactivates the
    /// level so nothing shows until state 101000 activates and darkens it. dbgText and
    /// SoundManager.instance must both be set when this runs, as both are used without a check.
    /// </summary>
    void InitGame()
    {
        //debug text
        dbgText.text = string.Empty;

        stanjeIgreGameManager = 101000;

        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        adjustScreenScript.InicijalizujPodatke();

        level04Script.InicijalizujPodatkePomocneKamere();

        level04Script.InitLevel();

        level04Script.LevelDeaktiviraj();
    }

    /// <summary>
    /// Called once per frame. Screen tracking and the debug text run in every state, then one
    /// switch case runs. A new stanjeIgreGameManager value takes effect on the next frame. Later
    /// lines of the same case can still overwrite a value set earlier in it, as the id handlers do
    /// with the time checks in 101010.
    /// </summary>
    void Update()
    {
        count++;

        // Only windowed mode is tracked. In fullscreen, AdjustScreen.UpdateData is not called, so
        // lastScreenWidth, lastScreenHeight and the count reset stay untouched while count keeps
        // rising.
        fullscreen = Screen.fullScreen;

        if (!fullscreen)
        {
            bool windowHasChangedSize;

            // ovaj glavni ovde;
            windowHasChangedSize = adjustScreenScript.UpdateData();

            if (windowHasChangedSize)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana(); // ovaj je automatski upisan u game window
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana(); // ovaj je automatski upisan u game window
                count = 0;
            }
        }

        // debug razlog
        dbgText.text = System.Convert.ToString(stanjeIgreGameManager);

        switch (stanjeIgreGameManager)
        {
            // One-frame setup. UzmiPodatkeIzGameManager must come first because the calls after it
            // pass the level number, player index, continue flag and cheat values it fills in.
            // Items are chosen before LevelAktiviraj shows the level, and LevelZatamni darkens it
            // so that 101001 and 101002 can fade it in.
            case 101000:
                UzmiPodatkeIzGameManager();
                level04Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                level04Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level04Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                level04Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
                // The shared fade timer is reset here and after each finished fade step, so every
                // fade begins at time zero.
                level04Script.SetTimeOfAnimationFadeInToZero();
                level04Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level04Script.LevelZatamni();

                stanjeIgreGameManager = 101001;
                break;

            // First of two fade steps: everything except the item names fades in here, and the
            // names fade in at 101002. Each step waits until its fade call returns true, then
            // resets the shared fade timer; 101002 hands over to play in 101010.
            case 101001:
                bool isFinished01 = level04Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
                if (isFinished01)
                {
                    level04Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }
                break;

            case 101002:
                bool isFinished02 = level04Script.LevelFadeInImenaPredmeta(cheatOn);
                if (isFinished02)
                {
                    level04Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }
                break;

            // Main play state. Each frame it tests completion, moves every running animation and
            // the timer on by one frame, runs the time checks, updates hover, resolves left clicks
            // into an id and routes that id. The id handlers near the end run after the time
            // checks and can replace the state those checks chose in the same frame.
            case 101010:
                bool isFinished11 = level04Script.LevelCompleted(); // da li je level zavrsen
                // Completion alone does not end play. The finish sequence waits until the
                // found-item, points, star and score animations have all stopped, so the last find
                // plays out before state 101600.
                if (isFinished11 && !level04Script.animiranjeNadjenogPredmeta && !level04Script.animiranjePoena && !level04Script.animiranjeZvezdicaPoen && !level04Script.animiranjeScore)
                {
                    stanjeIgreGameManager = 101600;
                }

                if (level04Script.zumiranjeUkljuceno)
                {
                    level04Script.PomeriElementeZbogZumiranja();
                }

                // Per-frame animation steps, repeated unchanged in every state where play goes on
                // underneath, including the states that grow or shrink the second view. The zoom
                // states 101400 to 101550 call a shorter list that leaves out SmanjujVreme and
                // AnimirajKlikUPrazno.
                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.SmanjujVreme();
                level04Script.AnimirajHint();
                level04Script.PuniHint();
                level04Script.AnimirajKlikUPrazno();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                level04Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Time checks run only while the level is not complete. Remaining time at or below
                // 0 selects the time-up flow 101700. Time below the threshold, with
                // watchOutJeAktiviran clear and currentPlayerTimedRelaxedMode equal to 0, selects
                // 101800. That check runs later, so when both hold in one frame the watch-out
                // state is kept.
                if (!level04Script.LevelCompleted())
                {
                    if (level04Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    if (level04Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !level04Script.watchOutJeAktiviran && level04Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 101800;
                    }

                    // Rising above the threshold clears the flag, so a later drop can show the
                    // prompt again. With a threshold of 41, remaining time going 40, then 45, then
                    // 39 shows the prompt twice.
                    if (level04Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level04Script.watchOutJeAktiviran = false;
                    }
                }

                // Point query at the mouse: RaycastAll with Vector2.zero does not travel, so hits
                // holds the colliders under the pointer in Camera.main's world space. hits is a
                // field shared by every raycast in Update, and each call replaces it. MouseOver is
                // asked for each non-null collider until one returns true; if none does,
                // MouseNotOver clears hover.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverLevel = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverLevel && hits[i].collider != null)
                    {
                        isMouseOverLevel = level04Script.MouseOver(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverLevel)
                {
                    level04Script.MouseNotOver();
                }

                // -10 means no id found yet. vratioSamBroj1 starts at -100, so no handler below
                // matches unless a release in this frame found an id equal to the stored press id.
                int levelPressedButtonDown1 = -10, levelPressedButtonUp1 = -10, vratioSamBroj1 = -100;

                // The first collider for which PritisnutoDugme returns anything other than -10
                // wins, and later colliders are not asked. A press that finds nothing sets the
                // empty-click flag pair to 1 and 0.
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown1 == -10)
                        {
                            levelPressedButtonDown1 = level04Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonDown = levelPressedButtonDown1;
                        }
                    }

                    if (levelPressedButtonDown1 == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }

                // The press position compared here is the field set by the last press, which may
                // have happened several frames earlier.
                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    float xP1Vrednost = pocetnaPozicijaMisa.x, yP1Vrednost = pocetnaPozicijaMisa.y;
                    float xP2Vrednost = krajnjaPozicijaMisa.x, yP2Vrednost = krajnjaPozicijaMisa.y;

                    // Squared distance, so no square root is needed for the comparison with
                    // MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO.
                    rastojanjeIzmeduPressedDownIPressedUP = (xP1Vrednost - xP2Vrednost) * (xP1Vrednost - xP2Vrednost) + (yP1Vrednost - yP2Vrednost) * (yP1Vrednost - yP2Vrednost);

                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }

                    // A drag resets the stored press id to -10. A release on a button then cannot
                    // equal it, and a release on nothing yields -10, which no handler uses, so a
                    // drag triggers nothing.
                    if (misSePomerao)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                    }

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp1 == -10)
                        {
                            levelPressedButtonUp1 = level04Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonUp = levelPressedButtonUp1;

                            // The comparison uses the fields, so a press on id 5 in an earlier
                            // frame and a release on id 5 now set vratioSamBroj1 to 5.
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                vratioSamBroj1 = levelPressedButtonUp;
                            }
                        }
                    }

                    // A release that finds nothing arms the second empty-click flag. The next
                    // check then clears both stored ids, so the next press starts fresh.
                    if (levelPressedButtonUp1 == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (levelPressedButtonUp1 == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // Press and release both found no id, and the pointer stayed within the threshold.
                // The flags are cleared before the animation starts, so it starts once per click.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;

                    level04Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }

                // Right click acts only while cheatOn is set. It steps cheatOnSwitch, resets the
                // find animations through
                // NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti
                // and resends the player index. The level then chooses items again for the new
                // value, with true as the second argument; state 101110 passes false.
                if (Input.GetMouseButtonDown(1) && cheatOn) // da li je User odjednom pritisnuo desni mis
                {
                    cheatOnSwitch++;
                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }

                    level04Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level04Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level04Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                }

                // Id 101 starts a hint only when trenutnoVremePunjenjaHint has reached
                // UKUPNO_VREME_PUNJENJA_HINT, which state 101000 copies from GameManager;
                // otherwise only the sound plays. Argument 0 is used here, and 1 is used from the
                // second view.
                if (vratioSamBroj1 == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if (level04Script.trenutnoVremePunjenjaHint >= level04Script.UKUPNO_VREME_PUNJENJA_HINT)
                    {
                        level04Script.hintUToku = true;
                        level04Script.PostaviPocenteVrednostiZaHint(0);
                    }
                }

                // Id 102 flips zumiranjeUkljuceno and hands over to an animation state. Turning
                // zoom on prepares start positions and goes to 101400; turning it off prepares end
                // positions and goes to 101450. Both states return to 101010 when their animation
                // call returns true.
                if (vratioSamBroj1 == 102)
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if (level04Script.zumiranjeUkljuceno)
                    {
                        level04Script.zumiranjeUkljuceno = false;
                        level04Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101450;
                    }
                    else
                    {
                        level04Script.zumiranjeUkljuceno = true;
                        level04Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101400;
                    }
                }

                // Id 103 saves the player file with argument 0 and resets the PrikazZivotinja
                // display's timer. It clears hover in the level, activates the display for this
                // player and darkens it, and 101750 then fades it in. The display's press and
                // release ids are set to -10 first.
                if (vratioSamBroj1 == 103)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    level04Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level04Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level04Script.MouseNotOver();
                    level04Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level04Script.MapaZatamniPrikazZivotinja();

                    stanjeIgreGameManager = 101750;
                }

                // Same sequence as id 103, but for the PrikazBrodova display, using the ostrva ids
                // and continuing in 101770.
                if (vratioSamBroj1 == 104)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level04Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level04Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level04Script.MouseNotOver();
                    level04Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level04Script.MapaZatamniPrikazBrodova();

                    stanjeIgreGameManager = 101770;
                }

                // Id 109 opens the leave prompt. State 101900 first dims the level from 1.0 to
                // 0.2, and the fade timer is reset here so that the dimming starts from zero.
                if (vratioSamBroj1 == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    stanjeIgreGameManager = 101900;
                    level04Script.SetTimeOfAnimationFadeInToZero();
                }

                // Ids 0 to 29 are items in the main picture, and each starts the find animation.
                // If the id is the item the running hint points at, the hint and any empty-click
                // animation end at once. With the hint on item 7, a click on 7 ends it and a click
                // on 8 leaves it running.
                if (vratioSamBroj1 >= 0 && vratioSamBroj1 < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level04Script.PostaviParametreZaPocetakAnimacije(vratioSamBroj1, cheatOn);

                    if (vratioSamBroj1 == level04Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level04Script.NasilnoOkoncajHint();
                        level04Script.NasilnoOkoncajKlikUPrazno();
                    }
                }

                // Ids 70 to 72 start the Srca find animation and ids 80 to 82 start the Sidra one.
                // Unlike items, these do not touch the hint.
                if (vratioSamBroj1 >= 70 && vratioSamBroj1 < 73)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level04Script.PostaviParametreZaPocetakAnimacijeSrca(vratioSamBroj1, cheatOn);
                }

                if (vratioSamBroj1 >= 80 && vratioSamBroj1 < 83)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level04Script.PostaviParametreZaPocetakAnimacijeSidra(vratioSamBroj1, cheatOn);
                }

                // Id 120 opens the second view only while PostojiSkriveniPredmetUSkrivenojPozadini
                // returns true. The view is marked active, its zoom turned on, the hint ended, its
                // scale set to zero and the view activated before 101100 grows it. When no hidden
                // item is left, the click is treated as an empty click.
                if (vratioSamBroj1 == UKUPAN_BROJ_NIVOA)
                {
                    if (level04Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level04Script.skrivenaPozadinaAktivna = true;
                        level04Script.UkljuciZoomInSkrivenaLokacija();
                        level04Script.NasilnoOkoncajHint();
                        level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level04Script.SkrivenaPozadinaScaleToZero();
                        level04Script.SkrivenaPozadinaAktiviraj(cheatOn);
                        level04Script.MouseNotOver();

                        stanjeIgreGameManager = 101100;
                    }
                    else
                    {
                        level04Script.skrivenaPozadinaAktivna = false;
                        level04Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }
                }
                break;

            // Grows the second view while the animations and the timer keep running. Clicks and
            // time checks are not processed here. When SkrivenaPozadinaUvecavaj returns true, the
            // view's fade timer is reset and play continues in 101110.
            case 101100:
                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.SmanjujVreme();
                level04Script.AnimirajHint();
                level04Script.PuniHint();
                level04Script.AnimirajKlikUPrazno();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool isFinished13 = level04Script.SkrivenaPozadinaUvecavaj();

                if (isFinished13)
                {
                    level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();

                    stanjeIgreGameManager = 101110;
                }
                break;

            // Play inside the second view. It repeats the completion test of 101010, follows this
            // view's zoom, and closes the view by itself once no hidden item remains and the
            // animations have stopped. Clicks are read in two passes: first through
            // kameraZaSkrivenuPozadinu for the view's items, then through Camera.main for shared
            // buttons and for clicks outside the view.
            case 101110:
                bool isFinished12 = level04Script.LevelCompleted(); // da li je level zavrsen
                if (isFinished12 && !level04Script.animiranjeNadjenogPredmeta && !level04Script.animiranjePoena && !level04Script.animiranjeZvezdicaPoen && !level04Script.animiranjeScore)
                {
                    stanjeIgreGameManager = 101600;
                }

                // While zumiranjeUkljucenoSkrivenaLokacija is on, elements are repositioned every
                // frame for the second view's zoom.
                if (level04Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    level04Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }

                // With no hidden item left and no animation running, the view shrinks in 101120.
                // If the completion test above chose 101600 in the same frame, this later
                // assignment replaces it, and 101010 reaches 101600 after the view has closed.
                if (level04Script.PostojiSkriveniPredmetUSkrivenojPozadini() == false && !level04Script.animiranjeNadjenogPredmeta && !level04Script.animiranjePoena && !level04Script.animiranjeZvezdicaPoen && !level04Script.animiranjeScore)
                {
                    level04Script.skrivenaPozadinaAktivna = false;
                    level04Script.IskljuciZoomInSkrivenaLokacija();
                    level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();

                    stanjeIgreGameManager = 101120;
                }

                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.SmanjujVreme();
                level04Script.AnimirajHint();
                level04Script.PuniHint();
                level04Script.AnimirajKlikUPrazno();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                level04Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                if (!level04Script.LevelCompleted())
                {
                    if (level04Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    // Same time checks as 101010, but the watch-out prompt starts at 101850, whose
                    // path returns to 101110 instead of 101010.
                    if (level04Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !level04Script.watchOutJeAktiviran && level04Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 101850;
                    }

                    if (level04Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level04Script.watchOutJeAktiviran = false;
                    }
                }

                #region ispitivanje da li je pritisnut predmet u skrivenoj lokaciji
                // First pass, for items in the view. Raycasts go through kameraZaSkrivenuPozadinu,
                // so hits are looked up in that camera's world space.
                // PritisnutoDugmeSkrivenaPozadinaIznadPredmeta gives the ids, with -10 meaning no
                // hit. vratioSamBroj3 starts at -100 for the same reason as vratioSamBroj1.
                int levelPressedButtonDown3 = -10, levelPressedButtonUp3 = -10, vratioSamBroj3 = -100;

                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(level04Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown3 == -10)
                        {
                            levelPressedButtonDown3 = level04Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonDownSkrivenaLokacija = levelPressedButtonDown3;
                        }
                    }

                    if (levelPressedButtonDown3 == -10)
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }
                }

                // This release block only measures the drag and sets misSePomerao, which the item,
                // empty-click and close checks later in this frame all read.
                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition); // ovde ce se ocitati dobra vrednost

                    float xP1Vrednost = pocetnaPozicijaMisaSkrivenaLokacija.x, yP1Vrednost = pocetnaPozicijaMisaSkrivenaLokacija.y;
                    float xP2Vrednost = krajnjaPozicijaMisaSkrivenaLokacija.x, yP2Vrednost = krajnjaPozicijaMisaSkrivenaLokacija.y;

                    rastojanjeIzmeduPressedDownIPressedUP = (xP1Vrednost - xP2Vrednost) * (xP1Vrednost - xP2Vrednost) + (yP1Vrednost - yP2Vrednost) * (yP1Vrednost - yP2Vrednost);

                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }
                }

                // The same release is handled again, this time for ids. The first id other than
                // -10 is stored and accepted when it equals the stored press id. A release on
                // nothing clears both ids and arms the second empty-click flag.
                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(level04Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp3 == -10)
                        {
                            levelPressedButtonUp3 = level04Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonUpSkrivenaLokacija = levelPressedButtonUp3;

                            if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                vratioSamBroj3 = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    }

                    if (levelPressedButtonUp3 == -10)
                    {
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                    }

                    if (levelPressedButtonUp3 == -10)
                    {
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                    }

                    pozicijaMisaSkrivenaPozadina = level04Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);

                    float pozicijaMisaSkrivenaPozadinaXPozicija3, pozicijaMisaSkrivenaPozadinaYPozicija3;

                    pozicijaMisaSkrivenaPozadinaXPozicija3 = pozicijaMisaSkrivenaPozadina.x;
                    pozicijaMisaSkrivenaPozadinaYPozicija3 = pozicijaMisaSkrivenaPozadina.y;

                    // The empty-click animation starts only when three things hold: the release
                    // lies inside the view's rectangle around its camera, press and release both
                    // found no item, and the pointer did not move. With the camera at (100, 50), x
                    // must lie from -412 to 612 and y from -334 to 434.
                    if (pozicijaMisaSkrivenaPozadinaXPozicija3 <= level04Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE / 2.0f &&
                        pozicijaMisaSkrivenaPozadinaXPozicija3 >= level04Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2.0f &&
                        pozicijaMisaSkrivenaPozadinaYPozicija3 <= level04Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2.0f &&
                        pozicijaMisaSkrivenaPozadinaYPozicija3 >= level04Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2.0f)
                    {
                        if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

                            if (!misSePomerao)
                            {
                                level04Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                }

                // The only difference from the right-click handling in 101010 is false as the
                // second argument when items are chosen again.
                if (Input.GetMouseButtonDown(1))
                {
                    if (cheatOn)
                    {
                        cheatOnSwitch++;
                        if (cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }

                        level04Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                        level04Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level04Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }
                }
                #endregion

                // Hover for the view's controls is tested on Camera.main through
                // MouseOverSkrivenaPozadina.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverSkrivenaPozadina = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverSkrivenaPozadina && hits[i].collider != null)
                    {
                        isMouseOverSkrivenaPozadina = level04Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverSkrivenaPozadina)
                {
                    level04Script.MouseNotOverSkrivenaPozadina();
                }

                // Second pass, on Camera.main with PritisnutoDugmeSkrivenaPozadina. It reuses
                // levelPressedButtonDown, levelPressedButtonUp and the main empty-click flags,
                // which 101010 also uses; only one of the two states runs in a frame.
                int levelPressedButtonDown4 = -10, levelPressedButtonUp4 = -10, vratioSamBroj4 = -100;

                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown4 == -10)
                        {
                            levelPressedButtonDown4 = level04Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonDown = levelPressedButtonDown4;
                        }
                    }

                    if (levelPressedButtonDown4 == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp4 == -10)
                        {
                            levelPressedButtonUp4 = level04Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);

                            levelPressedButtonUp = levelPressedButtonUp4;

                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                vratioSamBroj4 = levelPressedButtonUp;
                            }
                        }
                    }

                    // The release position on Camera.main is checked against the view's resting
                    // rectangle: |x| up to 512, and y from 64 - 384 = -320 to 64 + 384 = 448.
                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    float pozicijaMisaSkrivenaPozadinaXPozicija4, pozicijaMisaSkrivenaPozadinaYPozicija4;

                    pozicijaMisaSkrivenaPozadinaXPozicija4 = pozicijaMisaSkrivenaPozadina.x;
                    pozicijaMisaSkrivenaPozadinaYPozicija4 = pozicijaMisaSkrivenaPozadina.y;

                    // klik van skrivene pozadine zatvara skrivenu pozadinu
                    if (Mathf.Abs(pozicijaMisaSkrivenaPozadinaXPozicija4) > SIRINA_SKRIVENE_POZADINE / 2.0f ||
                        pozicijaMisaSkrivenaPozadinaYPozicija4 > VISINA_SKRIVENE_POZADINE / 2.0f + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE ||
                        pozicijaMisaSkrivenaPozadinaYPozicija4 < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - VISINA_SKRIVENE_POZADINE / 2.0f)
                    {
                        // Close id 200 is produced only when the release missed ids 101, 102, 103,
                        // 104 and 109 and was not a drag, using misSePomerao from the first
                        // release block. A release at (0, 500) closes the view, since 500 > 448;
                        // so does one at (600, 100), since |600| > 512.
                        if (vratioSamBroj4 != 101 && vratioSamBroj4 != 102 && vratioSamBroj4 != 103 && vratioSamBroj4 != 104 && vratioSamBroj4 != 109 && !misSePomerao)
                        {
                            vratioSamBroj4 = 200;
                        }
                    }

                    if (levelPressedButtonUp4 == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (levelPressedButtonUp4 == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // In this state the main empty-click flags are only cleared; no empty-click
                // animation starts from this pass.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }

                // Ids 30 to 39 from the first pass start the same find animation as main items,
                // but only for a click without drag. The hint ends when it pointed at that item.
                if (!misSePomerao && vratioSamBroj3 >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && vratioSamBroj3 < UKUPAN_BROJ_PREDMETA_NIVOA)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUpSkrivenaLokacija = -10;
                    levelPressedButtonDownSkrivenaLokacija = -10;

                    level04Script.PostaviParametreZaPocetakAnimacije(vratioSamBroj3, cheatOn);

                    if (vratioSamBroj3 == level04Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level04Script.NasilnoOkoncajHint();
                        level04Script.NasilnoOkoncajKlikUPrazno();
                    }
                }

                // From the view, the hint also needs DaLiPostojiSkriveniPredmetUSkrivenojPozadini
                // to return true, and it starts with argument 1.
                if (vratioSamBroj4 == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if (level04Script.trenutnoVremePunjenjaHint >= level04Script.UKUPNO_VREME_PUNJENJA_HINT && level04Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        level04Script.hintUToku = true;
                        level04Script.PostaviPocenteVrednostiZaHint(1);
                    }
                }

                // Zoom for the view uses zumiranjeUkljucenoSkrivenaLokacija and the states 101500
                // (on) and 101550 (off), both of which return to 101110.
                if (vratioSamBroj4 == 102)
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if (level04Script.zumiranjeUkljucenoSkrivenaLokacija)
                    {
                        level04Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                        level04Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101550;
                    }
                    else
                    {
                        level04Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                        level04Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101500;
                    }
                }

                // Opening PrikazZivotinja from inside the view goes to 101760. That path shrinks
                // the view first and reopens it after the display closes, so play resumes in
                // 101110.
                if (vratioSamBroj4 == 103)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    level04Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level04Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level04Script.MouseNotOver();
                    level04Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level04Script.MapaZatamniPrikazZivotinja();

                    stanjeIgreGameManager = 101760;
                }

                // Same as id 103 here, but for PrikazBrodova through 101780.
                if (vratioSamBroj4 == 104)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level04Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level04Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level04Script.MouseNotOver();
                    level04Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level04Script.MapaZatamniPrikazBrodova();

                    stanjeIgreGameManager = 101780;
                }

                // The leave prompt from inside the view uses 101950 onward; cancelling it returns
                // to 101110.
                if (vratioSamBroj4 == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    stanjeIgreGameManager = 101950;
                    level04Script.SetTimeOfAnimationFadeInToZero();
                }

                // Click outside the view: it is marked inactive, the hint ended, its fade timer
                // reset and its zoom turned off, and 101120 shrinks it. The stored ids are cleared
                // so this release does not pair with a later one.
                if (vratioSamBroj4 == 200)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level04Script.skrivenaPozadinaAktivna = false;
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level04Script.NasilnoOkoncajHint();
                    level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level04Script.IskljuciZoomInSkrivenaLokacija();

                    stanjeIgreGameManager = 101120;
                }
                break;

            // Shrinks the view while play animations and the timer continue. When
            // SkrivenaPozadinaUmanjuj returns true, the view is scaled to zero and deactivated,
            // both mouse positions are set to the current pointer, and play returns to 101010.
            case 101120:
                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.SmanjujVreme();
                level04Script.AnimirajHint();
                level04Script.PuniHint();
                level04Script.AnimirajKlikUPrazno();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool isFinished14 = level04Script.SkrivenaPozadinaUmanjuj();

                if (isFinished14)
                {
                    level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level04Script.SkrivenaPozadinaScaleToZero();
                    level04Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101010;
                }
                break;

            // Zoom-in animation for the main picture. Hover uses MouseOverZoomIn, the hint keeps
            // animating and charging, and no clicks are read. The state returns to 101010 once
            // AnimirajUvecavanjeElemenata returns true.
            case 101400:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverZoomIn1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverZoomIn1 && hits[i].collider != null)
                    {
                        isMouseOverZoomIn1 = level04Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverZoomIn1)
                {
                    level04Script.MouseNotOverZoomIn();
                }

                level04Script.AnimirajHint();
                level04Script.PuniHint();

                bool isFinished15 = level04Script.AnimirajUvecavanjeElemenata();
                if (isFinished15)
                {
                    stanjeIgreGameManager = 101010;
                }

                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;

            // Zoom-out counterpart of 101400. It waits for AnimirajUmanjenjeDoNormaleElemenata and
            // also returns to 101010.
            case 101450:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverZoomIn2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverZoomIn2 && hits[i].collider != null)
                    {
                        isMouseOverZoomIn2 = level04Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverZoomIn2)
                {
                    level04Script.MouseNotOverZoomIn();
                }

                level04Script.AnimirajHint();
                level04Script.PuniHint();

                bool isFinished16 = level04Script.AnimirajUmanjenjeDoNormaleElemenata();
                if (isFinished16)
                {
                    stanjeIgreGameManager = 101010;
                }

                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;

            // Zoom-in for the second view, with its own hover calls.
            // AnimirajUvecavanjeElemenataSkrivenaLokacija ends it, and play resumes in 101110.
            case 101500:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverZoomInSkrivenaLokacija1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverZoomInSkrivenaLokacija1 && hits[i].collider != null)
                    {
                        isMouseOverZoomInSkrivenaLokacija1 = level04Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverZoomInSkrivenaLokacija1)
                {
                    level04Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level04Script.AnimirajHint();
                level04Script.PuniHint();

                bool isFinished17 = level04Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
                if (isFinished17)
                {
                    stanjeIgreGameManager = 101110;
                }

                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;

            // Zoom-out for the second view. It ends on
            // AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija and returns to 101110.
            case 101550:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverZoomInSkrivenaLokacija2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverZoomInSkrivenaLokacija2 && hits[i].collider != null)
                    {
                        isMouseOverZoomInSkrivenaLokacija2 = level04Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverZoomInSkrivenaLokacija2)
                {
                    level04Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level04Script.AnimirajHint();
                level04Script.PuniHint();

                bool isFinished18 = level04Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
                if (isFinished18)
                {
                    stanjeIgreGameManager = 101110;
                }

                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;

            // Start of the finish sequence. In one frame the picture screen's timer is reset and
            // the screen is activated and darkened. 101602 then fades it in until
            // FadeInLevelFinishedDobijenaSlika returns true.
            case 101600:
                level04Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level04Script.AktivirajLevelFinishedDobijenaSlika();
                level04Script.ZatamniLevelFinishedDobijenaSlika();

                stanjeIgreGameManager = 101602;
                break;

            case 101602:
                bool isFinished19 = level04Script.FadeInLevelFinishedDobijenaSlika();
                if (isFinished19)
                {
                    stanjeIgreGameManager = 101604;
                }
                break;

            // Waits for a click on the picture screen. Here 0 means no hit, so the locals start at
            // 0 and the loops stop at the first non-zero id. Id 1 with matching press and release
            // plays the button sound, resets the screen's timer and starts the fade-out in 101606.
            case 101604:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverLevelFinishedDobijenaSlika = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverLevelFinishedDobijenaSlika && hits[i].collider != null)
                    {
                        isMouseOverLevelFinishedDobijenaSlika = level04Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverLevelFinishedDobijenaSlika)
                {
                    level04Script.MouseNotOverLevelFinishedDobijenaSlika();
                }

                int levelPressedButtonDown11 = 0, levelPressedButtonUp11 = 0, vratioSamBroj11 = 0;
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown11 == 0)
                        {
                            levelPressedButtonDown11 = level04Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDownDobijenaSlika = levelPressedButtonDown11;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp11 == 0)
                        {
                            levelPressedButtonUp11 = level04Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUpDobijenaSlika = levelPressedButtonUp11;

                            if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                vratioSamBroj11 = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }

                    if (levelPressedButtonUp11 == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }
                }

                if (vratioSamBroj11 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                    levelFinishedPressedButtonUpDobijenaSlika = 0;
                    level04Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                    stanjeIgreGameManager = 101606;
                }
                break;

            // After the fade-out, the picture screen is deactivated and 101650 opens the finish
            // dialog.
            case 101606:
                bool isFinished20 = level04Script.FadeOutLevelFinishedDobijenaSlika();
                if (isFinished20)
                {
                    level04Script.DeaktivirajLevelFinishedDobijenaSlika();
                    stanjeIgreGameManager = 101650;
                }
                break;

            // Runs for a single frame, so the sub-level sound plays once. The finish dialog is
            // reset, darkened and activated with the round-finished strings and sizes, and 101652
            // fades it in.
            case 101650:
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                level04Script.SetTimeOfAnimationLevelFinishedToZero();
                level04Script.ZatamniLevelFinished();
                level04Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = 101652;
                break;

            // From here, each state waits for one animation to return true, resets the timer of
            // the next one and advances. The order is: dialog fade-in, points transfer, the Srca
            // count as text then as number, the Sidra count the same way, the stars, and finally
            // the continue button in 101668.
            case 101652:
                bool isFinished21 = level04Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished21)
                {
                    level04Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();

                    stanjeIgreGameManager = 101654;
                }
                break;

            // The points transfer runs before any count is shown. It starts from the values
            // PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished set when the dialog
            // fade-in finished.
            case 101654:
                bool isFinished22 = level04Script.LevelFinishedAnimirajPrebacivanjePoena();
                if (isFinished22)
                {
                    level04Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();

                    stanjeIgreGameManager = 101656;
                }
                break;

            case 101656:
                bool isFinished23 = level04Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
                if (isFinished23)
                {
                    level04Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();

                    stanjeIgreGameManager = 101658;
                }
                break;

            case 101658:
                bool isFinished24 = level04Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
                if (isFinished24)
                {
                    level04Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();

                    stanjeIgreGameManager = 101660;
                }
                break;

            case 101660:
                bool isFinished25 = level04Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
                if (isFinished25)
                {
                    level04Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();

                    stanjeIgreGameManager = 101662;
                }
                break;

            // The stars for this result are activated once, just before 101664 animates them.
            case 101662:
                bool isFinished26 = level04Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
                if (isFinished26)
                {
                    level04Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level04Script.LevelFinishedAktivirajZvezdiceKojeSeVide();

                    stanjeIgreGameManager = 101664;
                }
                break;

            case 101664:
                bool isFinished27 = level04Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
                if (isFinished27)
                {
                    level04Script.SetTimeOfAnimationLevelFinishedToZero();

                    stanjeIgreGameManager = 101668;
                }
                break;

            case 101668:
                bool isFinished28 = level04Script.LevelFadeInLevelFinishedContinueButton();
                if (isFinished28)
                {
                    stanjeIgreGameManager = 101670;
                }
                break;

            // Continue button. Hover goes through MouseOverLevelFinished, clicks use 0 as no hit,
            // and id 1 on a matching press and release starts the dialog fade-out in 101672.
            case 101670:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverLevelFinishedContinueButton = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverLevelFinishedContinueButton && hits[i].collider != null)
                    {
                        isMouseOverLevelFinishedContinueButton = level04Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverLevelFinishedContinueButton)
                {
                    level04Script.MouseNotOverLevelFinished();
                }

                int levelPressedButtonDown10 = 0, levelPressedButtonUp10 = 0, vratioSamBroj10 = 0;
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown10 == 0)
                        {
                            levelPressedButtonDown10 = level04Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDown = levelPressedButtonDown10;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp10 == 0)
                        {
                            levelPressedButtonUp10 = level04Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUp = levelPressedButtonUp10;

                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                vratioSamBroj10 = levelFinishedPressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp10 == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }

                if (vratioSamBroj10 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;
                    stanjeIgreGameManager = 101672;
                }
                break;

            // Fades the finish dialog out with the same colours it faded in with, then deactivates
            // it and resets the main fade timer for 101674.
            case 101672:
                bool isFinished29 = level04Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished29)
                {
                    level04Script.SetTimeOfAnimationFadeInToZero();
                    level04Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 101674;
                }
                break;

            // Fades the level from 1.0 to 0, then clears the running animations, hover, zoom, hint
            // and empty click, saves the player file and requests scene 1. A non-additive
            // LoadScene completes after this frame, so the GameManager state and the values
            // written back below are in place for the new scene.
            case 101674:
                bool isFinished30 = level04Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);
                if (isFinished30)
                {
                    level04Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level04Script.MouseNotOverLevelFinished();
                    level04Script.LevelDeaktiviraj();
                    level04Script.IskljuciZumiranje();
                    level04Script.NasilnoOkoncajHint();
                    level04Script.NasilnoOkoncajKlikUPrazno();

                    // Argument 1 is used here, whereas the saves made when opening a display or
                    // confirming a leave pass 0.
                    level04Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);
                    SceneManager.LoadScene(1);

                    GameManager.stanjeIgreGameManager = 95005;
                    // Cleared before the data is handed back, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }
                break;

            // Time-up flow. It dims the level from 1.0 to 0.2, then resets, darkens and activates
            // the time-up dialog with its strings and sizes, and 101701 fades it in.
            case 101700:
                bool isFinished31 = level04Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (isFinished31)
                {
                    level04Script.SetTimeOfAnimationTimesUpToZero();
                    level04Script.ZatamniTimesUp();
                    level04Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);

                    stanjeIgreGameManager = 101701;
                }
                break;

            case 101701:
                bool isFinished32 = level04Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished32)
                {
                    stanjeIgreGameManager = 101702;
                }
                break;

            // Same click scheme, with 0 as no hit; id 1 starts the time-up dialog's fade-out in
            // 101706.
            case 101702:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverTimesUp = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverTimesUp && hits[i].collider != null)
                    {
                        isMouseOverTimesUp = level04Script.MouseOverTimesUp(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverTimesUp)
                {
                    level04Script.MouseNotOverTimesUp();
                }

                int levelPressedButtonDown12 = 0, levelPressedButtonUp12 = 0, vratioSamBroj12 = 0;
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown12 == 0)
                        {
                            levelPressedButtonDown12 = level04Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonDown = levelPressedButtonDown12;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp12 == 0)
                        {
                            levelPressedButtonUp12 = level04Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonUp = levelPressedButtonUp12;

                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                vratioSamBroj12 = timesUpPressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp12 == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }

                if (vratioSamBroj12 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;
                    stanjeIgreGameManager = 101706;
                }
                break;

            // Once the dialog has faded out, it is deactivated and the main fade timer is reset
            // for the dim to zero in 101707.
            case 101706:
                bool isFinished33 = level04Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished33)
                {
                    level04Script.SetTimeOfAnimationFadeInToZero();
                    level04Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }
                break;

            // Fades the dimmed level from 0.2 to 0, then clears the running animations, hover,
            // zoom, hint and empty click before the round is rebuilt.
            case 101707:
                bool isFinished34 = level04Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (isFinished34)
                {
                    level04Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level04Script.MouseNotOverTimesUp();
                    level04Script.LevelDeaktiviraj();
                    level04Script.IskljuciZumiranje();
                    level04Script.NasilnoOkoncajHint();
                    level04Script.NasilnoOkoncajKlikUPrazno();

                    stanjeIgreGameManager = 101708;
                }
                break;

            // Rebuilds the round without leaving the scene. Items are chosen again with the
            // continue flag forced to false, the level is activated and darkened, and play returns
            // through the fade-in at 101001.
            case 101708:
                level04Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level04Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                level04Script.SetTimeOfAnimationFadeInToZero();
                level04Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level04Script.LevelZatamni();

                stanjeIgreGameManager = 101001;
                break;

            // Fades in the PrikazZivotinja display opened by id 103 from the main picture; 101751
            // then waits for clicks.
            case 101750:
                bool isFinished00 = level04Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (isFinished00)
                {
                    stanjeIgreGameManager = 101751;
                }
                break;

            // Display clicks: the loops keep searching while the result is 0 or below and stop on
            // the first positive id. Id 1 calls PrikazZivotinjaPrevious and id 2 calls
            // PrikazZivotinjaNext, both without leaving the state. Id 3 clears hover, resets the
            // timer and starts the fade-out in 101752. A release whose result stays 0 clears both
            // stored ids.
            case 101751:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zivotinjeMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!zivotinjeMouseOver && hits[i].collider != null)
                    {
                        zivotinjeMouseOver = level04Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                    }
                }

                if (!zivotinjeMouseOver)
                {
                    level04Script.PrikazZivotinjaMouseNotOver();
                }

                int levelPressedButtonDown5 = 0, levelPressedButtonUp5 = 0, vratioSamBroj5 = 0;

                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown5 <= 0)
                        {
                            levelPressedButtonDown5 = level04Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = levelPressedButtonDown5;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp5 <= 0)
                        {
                            levelPressedButtonUp5 = level04Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = levelPressedButtonUp5;

                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                vratioSamBroj5 = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp5 == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                switch (vratioSamBroj5)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazZivotinjaPrevious();
                        break;

                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazZivotinjaNext();
                        break;

                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazZivotinjaMouseNotOver();
                        level04Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101752;
                        break;
                }
                break;

            // After the fade-out, the display is deactivated and play resumes in 101010.
            case 101752:
                bool isFinished07 = level04Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (isFinished07)
                {
                    level04Script.MapaDeaktivirajPrikazZivotinja();

                    stanjeIgreGameManager = 101010;
                }
                break;

            // Entered from inside the second view. The view is marked inactive, the hint ended,
            // its timer reset and its zoom turned off, and 101761 then shrinks it while play
            // continues.
            case 101760:
                level04Script.skrivenaPozadinaAktivna = false;
                level04Script.NasilnoOkoncajHint();
                level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level04Script.IskljuciZoomInSkrivenaLokacija();

                stanjeIgreGameManager = 101761;
                break;

            case 101761:
                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.SmanjujVreme();
                level04Script.AnimirajHint();
                level04Script.PuniHint();
                level04Script.AnimirajKlikUPrazno();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // When the view has shrunk, it is scaled to zero and deactivated, both mouse
                // positions are reset to the pointer, and 101762 fades in the display.
                bool isFinished35 = level04Script.SkrivenaPozadinaUmanjuj();

                if (isFinished35)
                {
                    level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level04Script.SkrivenaPozadinaScaleToZero();
                    level04Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101762;
                }
                break;

            case 101762:
                bool isFinished36 = level04Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (isFinished36)
                {
                    stanjeIgreGameManager = 101763;
                }
                break;

            // Same display handling as 101751, except that id 3 leads to 101764, so the view is
            // restored after the display closes.
            case 101763:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zivotinjeMouseOver2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!zivotinjeMouseOver2 && hits[i].collider != null)
                    {
                        zivotinjeMouseOver2 = level04Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                    }
                }

                if (!zivotinjeMouseOver2)
                {
                    level04Script.PrikazZivotinjaMouseNotOver();
                }

                int levelPressedButtonDown7 = 0, levelPressedButtonUp7 = 0, vratioSamBroj7 = 0;

                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown7 <= 0)
                        {
                            levelPressedButtonDown7 = level04Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = levelPressedButtonDown7;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp7 <= 0)
                        {
                            levelPressedButtonUp7 = level04Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = levelPressedButtonUp7;

                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                vratioSamBroj7 = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp7 == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                switch (vratioSamBroj7)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazZivotinjaPrevious();
                        break;

                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazZivotinjaNext();
                        break;

                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazZivotinjaMouseNotOver();
                        level04Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101764;
                        break;
                }
                break;

            case 101764:
                bool isFinished37 = level04Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (isFinished37)
                {
                    level04Script.MapaDeaktivirajPrikazZivotinja();

                    stanjeIgreGameManager = 101765;
                }
                break;

            // Reopens the second view with the same calls id 120 uses in 101010, and 101766 grows
            // it before play continues in 101110.
            case 101765:
                level04Script.skrivenaPozadinaAktivna = true;
                level04Script.UkljuciZoomInSkrivenaLokacija();
                level04Script.NasilnoOkoncajHint();
                level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level04Script.SkrivenaPozadinaScaleToZero();
                level04Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level04Script.MouseNotOver();

                stanjeIgreGameManager = 101766;
                break;

            case 101766:
                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.SmanjujVreme();
                level04Script.AnimirajHint();
                level04Script.PuniHint();
                level04Script.AnimirajKlikUPrazno();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool isFinished38 = level04Script.SkrivenaPozadinaUvecavaj();

                if (isFinished38)
                {
                    level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;

            // Fades in the PrikazBrodova display opened by id 104 from the main picture; 101771
            // then waits for clicks.
            case 101770:
                bool isFinished08 = level04Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (isFinished08)
                {
                    stanjeIgreGameManager = 101771;
                }
                break;

            // Same click handling as the PrikazZivotinja display, but with the PrikazBrodova calls
            // and the ostrva ids. Ids 1 and 2 page, and id 3 closes the display through 101772
            // back to 101010.
            case 101771:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ostrvaMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ostrvaMouseOver && hits[i].collider != null)
                    {
                        ostrvaMouseOver = level04Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }
                }

                if (!ostrvaMouseOver)
                {
                    level04Script.PrikazBrodovaMouseNotOver();
                }

                int levelPressedButtonDown6 = 0, levelPressedButtonUp6 = 0, vratioSamBroj6 = 0;

                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown6 <= 0)
                        {
                            levelPressedButtonDown6 = level04Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = levelPressedButtonDown6;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp6 <= 0)
                        {
                            levelPressedButtonUp6 = level04Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = levelPressedButtonUp6;

                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                vratioSamBroj6 = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp6 == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                switch (vratioSamBroj6)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazBrodovaPrevious();
                        break;

                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazBrodovaNext();
                        break;

                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazBrodovaMouseNotOver();
                        level04Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101772;
                        break;
                }
                break;

            case 101772:
                bool isFinished10 = level04Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (isFinished10)
                {
                    level04Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101010;
                }
                break;

            // PrikazBrodova opened from inside the view. The view is closed first through 101781,
            // the display runs in 101782 to 101784, and 101785 and 101786 restore the view before
            // play continues in 101110.
            case 101780:
                level04Script.skrivenaPozadinaAktivna = false;
                level04Script.NasilnoOkoncajHint();
                level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level04Script.IskljuciZoomInSkrivenaLokacija();

                stanjeIgreGameManager = 101781;
                break;

            case 101781:
                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.SmanjujVreme();
                level04Script.AnimirajHint();
                level04Script.PuniHint();
                level04Script.AnimirajKlikUPrazno();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool isFinished39 = level04Script.SkrivenaPozadinaUmanjuj();

                if (isFinished39)
                {
                    level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level04Script.SkrivenaPozadinaScaleToZero();
                    level04Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101782;
                }
                break;

            case 101782:
                bool isFinished09 = level04Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (isFinished09)
                {
                    stanjeIgreGameManager = 101783;
                }
                break;

            case 101783:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool shipsMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!shipsMouseOver && hits[i].collider != null)
                    {
                        shipsMouseOver = level04Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }
                }

                if (!shipsMouseOver)
                {
                    level04Script.PrikazBrodovaMouseNotOver();
                }

                int levelPressedButtonDown8 = 0, levelPressedButtonUp8 = 0, vratioSamBroj8 = 0;

                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown8 <= 0)
                        {
                            levelPressedButtonDown8 = level04Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = levelPressedButtonDown8;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp8 <= 0)
                        {
                            levelPressedButtonUp8 = level04Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = levelPressedButtonUp8;

                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                vratioSamBroj8 = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp8 == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                switch (vratioSamBroj8)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazBrodovaPrevious();
                        break;

                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazBrodovaNext();
                        break;

                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.PrikazBrodovaMouseNotOver();
                        level04Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101784;
                        break;
                }
                break;

            // After the fade-out, the display is deactivated and 101785 reopens the second view.
            case 101784:
                bool isFinished40 = level04Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (isFinished40)
                {
                    level04Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101785;
                }
                break;

            case 101785:
                level04Script.skrivenaPozadinaAktivna = true;
                level04Script.UkljuciZoomInSkrivenaLokacija();
                level04Script.NasilnoOkoncajHint();
                level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level04Script.SkrivenaPozadinaScaleToZero();
                level04Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level04Script.MouseNotOver();

                stanjeIgreGameManager = 101786;
                break;

            case 101786:
                level04Script.AnimirajPadTableSaNatpisom(cheatOn);
                level04Script.AnimirajUbacivanjeTableSaNatpisom();
                level04Script.AnimirajNadjenePredmete();
                level04Script.AnimirajNadjenePredmeteSrce();
                level04Script.AnimirajNadjenePredmeteSidro();
                level04Script.AnimirajNadjenePredmeteZivotinja();
                level04Script.AnimirajNadjenePredmeteBrodova();
                level04Script.AnimirajPoene();
                level04Script.AnimirajPoeneSrce();
                level04Script.AnimirajPoeneSidro();
                level04Script.AnimirajZvezdicePoena();
                level04Script.AnimirajZvezdicePoenaSrce();
                level04Script.AnimirajZvezdicePoenaSidro();
                level04Script.AnimirajScore();
                level04Script.SmanjujVreme();
                level04Script.AnimirajHint();
                level04Script.PuniHint();
                level04Script.AnimirajKlikUPrazno();
                level04Script.AnimirajZvezdiceSkrivenePozadine();
                level04Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool isFinished41 = level04Script.SkrivenaPozadinaUvecavaj();

                if (isFinished41)
                {
                    level04Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;

            // Watch-out prompt. The dialog and arrow timers are reset, the dialog is shown
            // darkened, and watchOutJeAktiviran is set at once, so the check in 101010 does not
            // fire again until the time rises above the threshold. The level's animations and
            // timer are not called in the prompt states.
            case 101800:
                level04Script.SetTimeOfAnimationWatchOutToZero();
                level04Script.SetTimeOfAnimationStrelicaToZero();
                level04Script.ZatamniWatchOut();
                level04Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level04Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = 101801;
                break;

            case 101801:
                bool isFinished42 = level04Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished42)
                {
                    stanjeIgreGameManager = 101810;
                }
                break;

            // AnimirajStrelicuWatchOut runs every frame while the dialog waits. Clicks use 0 as no
            // hit, and id 1 on a matching press and release resets the timer, clears hover and
            // starts the fade-out in 101811.
            case 101810:
                level04Script.AnimirajStrelicuWatchOut();
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverWatchOut = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverWatchOut && hits[i].collider != null)
                    {
                        isMouseOverWatchOut = level04Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverWatchOut)
                {
                    level04Script.MouseNotOverWatchOut();
                }

                int levelPressedButtonDown9 = 0, levelPressedButtonUp9 = 0, vratioSamBroj9 = 0;
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown9 == 0)
                        {
                            levelPressedButtonDown9 = level04Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = levelPressedButtonDown9;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp9 == 0)
                        {
                            levelPressedButtonUp9 = level04Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = levelPressedButtonUp9;

                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                vratioSamBroj9 = watchOutPressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp9 == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                if (vratioSamBroj9 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level04Script.SetTimeOfAnimationWatchOutToZero();
                    level04Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101811;
                }
                break;

            // When the watch-out dialog has faded out, it is deactivated. In the same frame the
            // relaxed-mode dialog is reset, darkened and activated, and 101812 then fades it in.
            case 101811:
                bool isFinished43 = level04Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished43)
                {
                    level04Script.DeaktivirajWatchOut();

                    level04Script.SetTimeOfAnimationRelaxedModeToZero();
                    level04Script.ZatamniRelaxedMode();
                    level04Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101812;
                }
                break;

            case 101812:
                bool isFinished44 = level04Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished44)
                {
                    stanjeIgreGameManager = 101820;
                }
                break;

            // CurrentPlayerTimedRelaxedModeUpdate runs every frame of this state, before the click
            // result is checked. Id 1 records the mode change for this player with
            // UpisiUFilePromenuModaTimedRelaxedMode, clears its ids and hover, and starts the
            // fade-out in 101821.
            case 101820:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverRelaxedMode = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverRelaxedMode && hits[i].collider != null)
                    {
                        isMouseOverRelaxedMode = level04Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverRelaxedMode)
                {
                    level04Script.MouseNotOverRelaxedMode();
                }

                int levelPressedButtonDown42 = 0, levelPressedButtonUp42 = 0, vratioSamBroj42 = 0;
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown42 == 0)
                        {
                            levelPressedButtonDown42 = level04Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = levelPressedButtonDown42;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp42 == 0)
                        {
                            levelPressedButtonUp42 = level04Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = levelPressedButtonUp42;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                vratioSamBroj42 = relaxedModePressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp42 == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                level04Script.CurrentPlayerTimedRelaxedModeUpdate();

                if (vratioSamBroj42 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level04Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level04Script.SetTimeOfAnimationRelaxedModeToZero();
                    level04Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101821;
                }
                break;

            // Once the relaxed-mode dialog has faded out, it is deactivated and play resumes in
            // 101010, where the timer and animations run again.
            case 101821:
                bool isFinished45 = level04Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished45)
                {
                    level04Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101010;
                }
                break;

            // Same watch-out and relaxed-mode sequence as 101800 to 101821, but started from the
            // second view; its last state, 101871, returns to 101110.
            case 101850:
                level04Script.SetTimeOfAnimationWatchOutToZero();
                level04Script.SetTimeOfAnimationStrelicaToZero();
                level04Script.ZatamniWatchOut();
                level04Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level04Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = 101851;
                break;

            case 101851:
                bool isFinished46 = level04Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished46)
                {
                    stanjeIgreGameManager = 101860;
                }
                break;

            case 101860:
                level04Script.AnimirajStrelicuWatchOut();
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverWatchOut2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverWatchOut2 && hits[i].collider != null)
                    {
                        isMouseOverWatchOut2 = level04Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverWatchOut2)
                {
                    level04Script.MouseNotOverWatchOut();
                }

                int levelPressedButtonDown43 = 0, levelPressedButtonUp43 = 0, vratioSamBroj43 = 0;
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown43 == 0)
                        {
                            levelPressedButtonDown43 = level04Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = levelPressedButtonDown43;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp43 == 0)
                        {
                            levelPressedButtonUp43 = level04Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = levelPressedButtonUp43;

                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                vratioSamBroj43 = watchOutPressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp43 == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                if (vratioSamBroj43 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level04Script.SetTimeOfAnimationWatchOutToZero();
                    level04Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101861;
                }
                break;

            // Mirrors 101811 for the second-view path and hands over to 101862.
            case 101861:
                bool isFinished47 = level04Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished47)
                {
                    level04Script.DeaktivirajWatchOut();

                    level04Script.SetTimeOfAnimationRelaxedModeToZero();
                    level04Script.ZatamniRelaxedMode();
                    level04Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101862;
                }
                break;

            case 101862:
                bool isFinished48 = level04Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished48)
                {
                    stanjeIgreGameManager = 101870;
                }
                break;

            case 101870:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverRelaxedMode2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverRelaxedMode2 && hits[i].collider != null)
                    {
                        isMouseOverRelaxedMode2 = level04Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverRelaxedMode2)
                {
                    level04Script.MouseNotOverRelaxedMode();
                }

                int levelPressedButtonDown44 = 0, levelPressedButtonUp44 = 0, vratioSamBroj44 = 0;
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown44 == 0)
                        {
                            levelPressedButtonDown44 = level04Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = levelPressedButtonDown44;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp44 == 0)
                        {
                            levelPressedButtonUp44 = level04Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = levelPressedButtonUp44;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                vratioSamBroj44 = relaxedModePressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp44 == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                level04Script.CurrentPlayerTimedRelaxedModeUpdate();

                if (vratioSamBroj44 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level04Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level04Script.SetTimeOfAnimationRelaxedModeToZero();
                    level04Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101871;
                }
                break;

            case 101871:
                bool isFinished49 = level04Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished49)
                {
                    level04Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101110;
                }
                break;

            // Leave prompt from the main picture. The level dims from 1.0 to 0.2, then the dialog
            // is opened with its strings and sizes, and 101901 fades it in.
            case 101900:
                bool isFinished50 = level04Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (isFinished50)
                {
                    level04Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level04Script.ZatamniLeaveCurrentLevel();
                    level04Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

                    stanjeIgreGameManager = 101901;
                }
                break;

            case 101901:
                bool isFinished51 = level04Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished51)
                {
                    stanjeIgreGameManager = 101902;
                }
                break;

            // Leave dialog clicks use 0 as no hit. The result is routed by the switch below, and
            // any other id leaves the dialog waiting.
            case 101902:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverLeaveCurrentLevel = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverLeaveCurrentLevel && hits[i].collider != null)
                    {
                        isMouseOverLeaveCurrentLevel = level04Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverLeaveCurrentLevel)
                {
                    level04Script.MouseNotOverLeaveCurrentLevel();
                }

                int levelPressedButtonDown13 = 0, levelPressedButtonUp13 = 0, vratioSamBroj13 = 0;
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown13 == 0)
                        {
                            levelPressedButtonDown13 = level04Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = levelPressedButtonDown13;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp13 == 0)
                        {
                            levelPressedButtonUp13 = level04Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = levelPressedButtonUp13;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                vratioSamBroj13 = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp13 == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                // Id 1 confirms leaving: currentPlayerStanjeIgre becomes 2 and currentPlayerTalk
                // becomes 0, DodeliNedodeljenePoene runs before the player file is saved with
                // argument 0, and 101910 fades the dialog out. Id 2 cancels, and 101915 fades the
                // dialog out before the level fades back in.
                switch (vratioSamBroj13)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        level04Script.DodeliNedodeljenePoene();
                        level04Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                        level04Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level04Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101910;
                        break;

                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level04Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101915;
                        break;
                }
                break;

            case 101910:
                bool isFinished52 = level04Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished52)
                {
                    level04Script.SetTimeOfAnimationFadeInToZero();
                    level04Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101911;
                }
                break;

            // Dims from 0.2 to 0, clears animations, hover, zoom, hint and empty click, and
            // requests scene 1 with GameManager's state set to 1. Unlike the finish path, the
            // continue flag is handed back as it stands, and no save call is made in this state.
            case 101911:
                bool isFinished53 = level04Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (isFinished53)
                {
                    level04Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level04Script.MouseNotOver();
                    level04Script.LevelDeaktiviraj();
                    level04Script.IskljuciZumiranje();
                    level04Script.NasilnoOkoncajHint();
                    level04Script.NasilnoOkoncajKlikUPrazno();
                    SceneManager.LoadScene(1);

                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
                break;

            case 101915:
                bool isFinished54 = level04Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished54)
                {
                    level04Script.SetTimeOfAnimationFadeInToZero();
                    level04Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101916;
                }
                break;

            // Cancel: LevelFadeInAll raises the level from 0.2 back to 1.0, then play resumes in
            // 101010.
            case 101916:
                bool isFinished55 = level04Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (isFinished55)
                {
                    stanjeIgreGameManager = 101010;
                }
                break;

            // Leave prompt from the second view. It matches 101900 to 101916 step for step, except
            // that cancelling ends in 101966 and returns to 101110.
            case 101950:
                bool isFinished56 = level04Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (isFinished56)
                {
                    level04Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level04Script.ZatamniLeaveCurrentLevel();
                    level04Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

                    stanjeIgreGameManager = 101951;
                }
                break;

            case 101951:
                bool isFinished57 = level04Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished57)
                {
                    stanjeIgreGameManager = 101952;
                }
                break;

            case 101952:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool isMouseOverLeaveCurrentLevel2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!isMouseOverLeaveCurrentLevel2 && hits[i].collider != null)
                    {
                        isMouseOverLeaveCurrentLevel2 = level04Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }

                if (!isMouseOverLeaveCurrentLevel2)
                {
                    level04Script.MouseNotOverLeaveCurrentLevel();
                }

                int levelPressedButtonDown14 = 0, levelPressedButtonUp14 = 0, vratioSamBroj14 = 0;
                if (Input.GetMouseButtonDown(0)) // da li je User odjednom pritisnuo mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown14 == 0)
                        {
                            levelPressedButtonDown14 = level04Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = levelPressedButtonDown14;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0)) // da li je User odjednom pustio mis
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp14 == 0)
                        {
                            levelPressedButtonUp14 = level04Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = levelPressedButtonUp14;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                vratioSamBroj14 = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }

                    if (levelPressedButtonUp14 == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                switch (vratioSamBroj14)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        level04Script.DodeliNedodeljenePoene();
                        level04Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                        level04Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level04Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101960;
                        break;

                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level04Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level04Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101965;
                        break;
                }
                break;

            case 101960:
                bool isFinished58 = level04Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished58)
                {
                    level04Script.SetTimeOfAnimationFadeInToZero();
                    level04Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101961;
                }
                break;

            case 101961:
                bool isFinished59 = level04Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (isFinished59)
                {
                    level04Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level04Script.MouseNotOver();
                    level04Script.LevelDeaktiviraj();
                    level04Script.IskljuciZumiranje();
                    level04Script.NasilnoOkoncajHint();
                    level04Script.NasilnoOkoncajKlikUPrazno();
                    SceneManager.LoadScene(1);

                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
                break;

            case 101965:
                bool isFinished60 = level04Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (isFinished60)
                {
                    level04Script.SetTimeOfAnimationFadeInToZero();
                    level04Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101966;
                }
                break;

            case 101966:
                bool isFinished61 = level04Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (isFinished61)
                {
                    stanjeIgreGameManager = 101110;
                }
                break;

            // Any state value without a case does nothing more this frame beyond the screen
            // tracking and debug text above.
            default:
                break;
        }
    }

    /// <summary>
    /// Copies this scene's inputs out of GameManager's static fields and pushes the hint charge
    /// time and several localized strings straight into level04Script. cheatOnSwitch is forced to 0
    /// on both sides, so each start of this scene begins with the first cheat setting, whatever
    /// GameManager held.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        cheatOn = GameManager.cheatOn;
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // The hint charge time is written into level04Script, where states 101010 and 101110
        // compare trenutnoVremePunjenjaHint against it before starting a hint. The watch-out
        // threshold stays in this class for the time checks.
        level04Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Indices 0 to 9 are copied, so each GameManager array read here must hold at least 10
        // entries. A shorter one throws IndexOutOfRangeException partway through the copy.
        for (int i = 0; i < 10; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }

        // These strings are set on level04Script directly and are in place before the fade-in
        // states that follow 101000 call into it.
        level04Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level04Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level04Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level04Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level04Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level04Script.stringRELAXED = GameManager.stringRELAXED;
        level04Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Writes back the next level, continue flag, cheat flag and player index. It is called right
    /// after SceneManager.LoadScene(1), which takes effect after the frame, so the values are there
    /// when the next scene starts.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        GameManager.cheatOn = cheatOn;
        // GameManager receives 0 here rather than the local cheatOnSwitch, so a switch value
        // chosen with right clicks in this scene is not handed on.
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }
}
