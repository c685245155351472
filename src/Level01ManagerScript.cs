/*
 * Runs one level scene as a per-frame state machine whose current step is the integer
 * stanjeIgreGameManager. Update switches on that integer, calls the Level01 component for
 * activation, fades and animations, and moves to the next state only when a step reports that it
 * has finished. Player data and localized strings are copied in from the static GameManager on
 * entry and copied back before SceneManager loads scene 1. Mouse input uses 2D point raycasts
 * through the main camera and, while the hidden background is open, through its own camera; a
 * click counts only when press and release hit the same element. Each panel or transition has its
 * own range of state numbers, and most of them return to 101010 (main picture) or 101110 (hidden
 * background) when done.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Awake and InitGame use AdjustScreen and Level01 on this same GameObject, SoundManager.instance,
/// GameManager's static data and the assigned dbgText directly, so all of them must exist before
/// the scene starts.
/// </summary>
public class Level01ManagerScript : MonoBehaviour
{
    public static string datapath;
    public static string docpath;
    /// <summary>
    /// Static handle that the first Awake claims; any later instance destroys its own GameObject.
    /// </summary>
    public static Level01ManagerScript instance;

    /// <summary>
    /// Reassigned in Awake with GetComponent, so the component on this GameObject replaces any
    /// inspector value.
    /// </summary>
    public AdjustScreen adjustScreenScript;

    /// <summary>
    /// Also bound in Awake from this GameObject; every gameplay, fade and panel action in Update
    /// goes through it.
    /// </summary>
    public Level01 level01Script;

    /// <summary>
    /// Cleared in InitGame, then overwritten every frame with the current state number.
    /// </summary>
    public Text dbgText;

    // Sounds
    public AudioClip backgroundMusicLevel;
    /// <summary>
    /// Played through SoundManager whenever a panel or toolbar button completes a click.
    /// </summary>
    public AudioClip fxMenuPressedButton;
    /// <summary>
    /// Played when an item, or an element in the 70-based or 80-based index ranges, completes a
    /// click.
    /// </summary>
    public AudioClip fxNadjenPredmet;
    public AudioClip fxZoomInZoomOut;
    /// <summary>
    /// Played once on entering the level-finished panel, because state 101650 lasts only one frame.
    /// </summary>
    public AudioClip fxSubLevelCompleted;

    /// <summary>
    /// Length of every stringoviZa array, and the number of entries per array that
    /// UzmiPodatkeIzGameManager copies from GameManager.
    /// </summary>
    private const int MAX_BROJ_REDOVA_MENIJA = 10;

    // sve sto je veze za menije, dugmadi, itd..
    // SIZE of Element
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
    /// <summary>
    /// These title and text size pairs are handed to Level01's Aktiviraj methods when a panel is
    /// shown; for example, the TimesUp pair goes to AktivirajTimesUp.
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
    private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;
    // Color of Element, menijski_white sa Resources
    public const float MENI_NASLOV_RED = 0.8f;
    /// <summary>
    /// Channel values use Unity's 0-to-1 range, so titles are drawn as (0.8, 0, 0, 1) and body text
    /// as opaque white.
    /// </summary>
    public const float MENI_NASLOV_GREEN = 0f;
    public const float MENI_NASLOV_BLUE = 0f;
    public const float MENI_NASLOV_ALPHA = 1f;
    public const float MENI_TEXT_RED = 1f;
    public const float MENI_TEXT_GREEN = 1f;
    public const float MENI_TEXT_BLUE = 1f;
    public const float MENI_TEXT_ALPHA = 1f;

    /// <summary>
    /// Built once per instance from the constants above and passed to every panel fade-in and
    /// fade-out on Level01.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);

    /// <summary>
    /// Copied from GameManager on entry. When it is true, right clicks cycle cheatOnSwitch, and the
    /// flag is passed on to most Level01 calls.
    /// </summary>
    public bool cheatOn;
    /// <summary>
    /// Cycles 0, 1, 2, 0 on each right click in PromeniPredmeteZaVaranje; it is reset to 0 on entry
    /// and is written back to GameManager as 0.
    /// </summary>
    public int cheatOnSwitch;
    /// <summary>
    /// Player slot index passed to Level01 for item selection and player-file updates; copied from
    /// GameManager on entry and back on exit.
    /// </summary>
    public int indexAktivnogIgraca;
    /// <summary>
    /// Level number handed to PostaviBrojLevelaIPreostaloVreme in the entry state 101000.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap;
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Steers hint-time setup and item selection on entry. It is set to false after a finished
    /// level, before VratiPodatkeUGameManager copies it back.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    // FullScreen
    public bool fullscreen;
    /// <summary>
    /// Cached from AdjustScreen only in windowed mode, when its UpdateData returns true.
    /// </summary>
    public int lastScreenWidth;
    public int lastScreenHeight;
    /// <summary>
    /// Incremented every Update and zeroed whenever the windowed size is re-cached.
    /// </summary>
    public int count;
    public int countGamePlay;

    public bool h1;

    /// <summary>
    /// Item index layout used by the click handlers: 0 to 29 are main-picture items and 30 to 39
    /// hidden-background items, with 40 as the exclusive upper end.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// Sizes of the ranges starting at 70 and at 80 that the main-picture handler accepts, so
    /// indices 70 to 72 and 80 to 82.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    /// <summary>
    /// Its value, 120, is also matched as the button index that opens the hidden background in
    /// ObradiIgruNaGlavnojSlici.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// Size of the hidden background in world units; halving gives the click bounds of 512
    /// horizontally and 384 vertically around its centre.
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024f;
    private const float VISINA_SKRIVENE_POZADINE = 768f;
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0f;
    /// <summary>
    /// With the centre at (0, 64), the main-camera test in ObradiIgruUSkrivenojPozadini accepts x
    /// from -512 to 512 and y from -320 to 448. Because the centre x is 0, that test can use
    /// Mathf.Abs(x).
    /// </summary>
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

    /// <summary>
    /// Localized panel lines, filled from GameManager on each entry. Each array holds
    /// MAX_BROJ_REDOVA_MENIJA entries and is passed whole to Level01.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    // LeaveCurrentLevel = 101910, 101915
    // RelaxedMode = 101820, 101870
    public int stanjeIgreGameManager = 1;

    /// <summary>
    /// Overwritten from GameManager on entry. Remaining time strictly below this value fires
    /// watch-out once, and time strictly above it rearms the trigger; at exactly this value neither
    /// happens.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41; // kada ostane toliko vremena u nivou, aktivira se WatchOut

    /// <summary>
    /// Pressed values for the two map views; OtvoriPrikazZivotinja and OtvoriPrikazBrodova reset
    /// them to -10 before a view opens.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;
    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    /// <summary>
    /// Element index under the cursor at press and at release on the main gameplay layer; a click
    /// completes only when both match. -10 means no element.
    /// </summary>
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    /// <summary>
    /// Each is set to 1 when the press or the release lands on no element. Both at 1 within one
    /// press means an empty click, which triggers the click-in-void animation on the main picture.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    /// <summary>
    /// Same press and release pair for items inside the hidden background, resolved through that
    /// background's camera.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;

    /// <summary>
    /// Empty-click flags for the inside of the hidden background; the animation also requires the
    /// release to be inside its bounds and no drag.
    /// </summary>
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

    // MainMenu
    public int mainMenuPressedButtonDown;
    public int mainMenuPressedButtonUp;
    public int podMeniGPBackToMainMenuPressedButtonDown;
    public int podMeniGPBackToMainMenuPressedButtonUp;
    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;
    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;

    // ObjasnjenLevel
    public int objasnjenLevelPressedButtonDown;
    public int objasnjenLevelPressedButtonUp;

    // ObjasnjenjePrviNivo
    public int objasnjenjePrviNivoPressedButtonDown;
    /// <summary>
    /// Each down/up pair from here on belongs to one panel and is passed by ref to
    /// ObradiDugmadMenija, which keeps the press value across frames until the release. 0 means
    /// nothing is pressed.
    /// </summary>
    public int objasnjenjePrviNivoPressedButtonUp;

    // LeaveCurrentLevel
    public int leaveCurrentLevelPressedButtonDown;
    public int leaveCurrentLevelPressedButtonUp;

    // WatchOut
    public int watchOutPressedButtonDown;
    public int watchOutPressedButtonUp;

    // RelaxedMode
    public int relaxedModePressedButtonDown;
    public int relaxedModePressedButtonUp;

    // TimesUp
    public int timesUpPressedButtonDown;
    public int timesUpPressedButtonUp;

    // LevelFinished
    public int skipPressedButtonDown;
    public int skipPressedButtonUp;
    public int levelFinishedPressedButtonDown;
    public int levelFinishedPressedButtonUp;

    // LevelFinished Slika Nagrade
    public int levelFinishedPressedButtonDownDobijenaSlika;
    public int levelFinishedPressedButtonUpDobijenaSlika;

    /// <summary>
    /// Brightness levels handed to Level01's fade methods as from/to pairs: 1 is full, 0.2 keeps
    /// the picture faintly visible behind a panel, and 0 is black.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0f;

    // PressedDown, PressedUp
    private Vector3 pocetnaPozicijaMisa;
    /// <summary>
    /// World positions of the left-button press and release. IzracunajDaLiSeMisPomerao compares
    /// them to tell a click from a drag.
    /// </summary>
    private Vector3 krajnjaPozicijaMisa;
    /// <summary>
    /// Reused for the two bounds tests in ObradiIgruUSkrivenojPozadini: first through the
    /// hidden-background camera, then through the main camera.
    /// </summary>
    private Vector3 pozicijaMisaSkrivenaPozadina;
    /// <summary>
    /// Press and release positions for the hidden-background layer; both are taken through
    /// Camera.main, so the drag threshold is in main-camera units.
    /// </summary>
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;
    /// <summary>
    /// Squared distance (12 units), so no square root is needed. A move of (6, 8) gives 100 and
    /// still counts as a click; a move of (10, 8) gives 164 and counts as a drag.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 12f * 12f;
    private float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// Written on each release. ObradiIgruUSkrivenojPozadini reads it later in the same frame to
    /// cancel hidden-item picks, empty clicks and the outside-click close after a drag.
    /// </summary>
    private bool misSePomerao;
    /// <summary>
    /// Shared buffer that every raycast call reassigns; each reader uses it only right after its
    /// own cast.
    /// </summary>
    private RaycastHit2D[] hits;

    /// <summary>
    /// Registers the singleton, binds the sibling components and runs InitGame, so the level is
    /// prepared before the first Update.
    /// </summary>
    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        // InitGame replaces this at once with the entry state 101000.
        stanjeIgreGameManager = 0;
        // Both components must be bound before InitGame, which calls into each of them.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level01Script = GetComponent<Level01>();
        InitGame();
    }

    /// <summary>
    /// Prepares the level but leaves it deactivated. State 101000 activates it only after the
    /// player's data has chosen level number, time and items.
    /// </summary>
    private void InitGame()
    {
        dbgText.text = string.Empty;
        stanjeIgreGameManager = 101000;
        // Music starts here, once per scene load; restarting after times-up does not run InitGame
        // again.
        SoundManager.instance.PlayBackground(backgroundMusicLevel);
        adjustScreenScript.InicijalizujPodatke();
        level01Script.InicijalizujPodatkePomocneKamere();
        level01Script.InitLevel();
        // Hidden until the first Update runs state 101000.
        level01Script.LevelDeaktiviraj();
    }

    // Update is called once per frame
    void Update()
    {
        count++;

        // Readjustment happens only in windowed mode; the flag is re-read from Screen.fullScreen
        // every frame.
        fullscreen = Screen.fullScreen;

        // nema potrebe za ovim ako se Scene Size, Game Size stavi na slican odnos 
        // kao i monitor koji se koristi, npr. ako je monitor 1365 visina i 768 sirina
        // u Scene i Game postaviti na 16:9
        // a ostalo se izracunava skriptom i resava problem sa neadekvatnim sizovima
        // to adjustovanje ne treba vodi racuna za 4:2 i slicno odnose, to je ok da ostane
        if (!fullscreen)
        {
            // When UpdateData returns true, the current screen size is cached from AdjustScreen
            // and count restarts from 0.
            bool berbaFlaga = adjustScreenScript.UpdateData();
            if (berbaFlaga == true)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();

                count = 0;
            }
        }

        // Debug readout of the state on entry to this frame; a case below may change the state
        // before the next readout.
        dbgText.text = System.Convert.ToString(stanjeIgreGameManager);

        // Each case does one frame of work. A step that returns true has finished and only then is
        // the next state set, so an unfinished step runs again every frame.
        switch (stanjeIgreGameManager)
        {
            // Ulazak u nivo
            case 101000:
                // Must run first, because every following call uses the level number, player
                // index, continue flag and cheat values it copies in; cheatOnSwitch is 0
                // afterwards.
                UzmiPodatkeIzGameManager();
                level01Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                level01Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level01Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                level01Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
                level01Script.SetTimeOfAnimationFadeInToZero();
                level01Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                // Darkened right after activation so the level never shows at full brightness
                // before the fade-in of 101001.
                level01Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
                break;
            case 101001:
                // Two-phase fade-in: all elements except item names first, then the names in
                // 101002. The shared fade timer is reset between phases so each starts from zero.
                bool uspeoFadeInSveElementeOsimImenaPredmeta = level01Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
                if (uspeoFadeInSveElementeOsimImenaPredmeta == true)
                {
                    level01Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }
                break;
            case 101002:
                bool uspeoFadeInImenaPredmeta = level01Script.LevelFadeInImenaPredmeta(cheatOn);
                if (uspeoFadeInImenaPredmeta == true)
                {
                    level01Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }
                break;

            // Igra na glavnoj slici
            case 101010:
                ObradiIgruNaGlavnojSlici();
                break;

            // Skrivena pozadina
            case 101100:
                // Opening runs in 101100, play in 101110, and closing in 101120, which returns to
                // main-picture play. The opening and closing helpers keep the gameplay animations
                // and level time running.
                if (SkrivenaPozadinaOtvori())
                {
                    stanjeIgreGameManager = 101110;
                }
                break;
            case 101110:
                ObradiIgruUSkrivenojPozadini();
                break;
            case 101120:
                if (SkrivenaPozadinaZatvori())
                {
                    stanjeIgreGameManager = 101010;
                }
                break;

            // Zumiranje
            case 101400:
                // Zoom-in (101400, 101500) and zoom-back (101450, 101550) transitions for the main
                // picture and the hidden location. Each returns to the play state it serves once
                // its animation reports completion.
                AnimirajZumiranje(dugme => level01Script.MouseOverZoomIn(dugme), () => level01Script.MouseNotOverZoomIn(), () => level01Script.AnimirajUvecavanjeElemenata(), 101010);
                break;
            case 101450:
                AnimirajZumiranje(dugme => level01Script.MouseOverZoomIn(dugme), () => level01Script.MouseNotOverZoomIn(), () => level01Script.AnimirajUmanjenjeDoNormaleElemenata(), 101010);
                break;
            case 101500:
                AnimirajZumiranje(dugme => level01Script.MouseOverZoomInSkrivenaLokacija(dugme), () => level01Script.MouseNotOverZoomInSkrivenaLokacija(), () => level01Script.AnimirajUvecavanjeElemenataSkrivenaLokacija(), 101110);
                break;
            case 101550:
                AnimirajZumiranje(dugme => level01Script.MouseOverZoomInSkrivenaLokacija(dugme), () => level01Script.MouseNotOverZoomInSkrivenaLokacija(), () => level01Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija(), 101110);
                break;

            // LevelFinished Slika Nagrade
            case 101600:
                // Reward-picture sequence: activate it darkened, fade in, wait for its button,
                // fade out, then continue to the level-finished panel at 101650.
                level01Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level01Script.AktivirajLevelFinishedDobijenaSlika();
                level01Script.ZatamniLevelFinishedDobijenaSlika();
                stanjeIgreGameManager = 101602;
                break;
            case 101602:
                bool fadeInDobijenaSlikaZavrseno = level01Script.FadeInLevelFinishedDobijenaSlika();
                if (fadeInDobijenaSlikaZavrseno == true)
                {
                    stanjeIgreGameManager = 101604;
                }
                break;
            case 101604:
                int resultDobijenaSlika = ObradiDugmadMenija(
                    dugme => level01Script.MouseOverLevelFinishedDobijenaSlika(dugme),
                    () => level01Script.MouseNotOverLevelFinishedDobijenaSlika(),
                    dugme => level01Script.PritisnutoDugmeLevelFinishedDobijenaSlika(dugme),
                    ref levelFinishedPressedButtonDownDobijenaSlika,
                    ref levelFinishedPressedButtonUpDobijenaSlika,
                    false);
                // Only result 1 is acted on. The pressed fields and the picture timer are cleared
                // so the fade-out starts fresh and no press carries over.
                if (resultDobijenaSlika == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                    levelFinishedPressedButtonUpDobijenaSlika = 0;
                    level01Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                    stanjeIgreGameManager = 101606;
                }
                break;
            case 101606:
                bool fadeOutDobijenaSlikaZavrseno = level01Script.FadeOutLevelFinishedDobijenaSlika();
                if (fadeOutDobijenaSlikaZavrseno == true)
                {
                    level01Script.DeaktivirajLevelFinishedDobijenaSlika();
                    stanjeIgreGameManager = 101650;
                }
                break;

            // LevelFinished
            case 101650:
                // This state lasts one frame, so the sound plays once before the panel fades in.
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);
                level01Script.SetTimeOfAnimationLevelFinishedToZero();
                level01Script.ZatamniLevelFinished();
                level01Script.AktivirajLevelFinished(this.stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
                stanjeIgreGameManager = 101652;
                break;
            case 101652:
                bool fadeInLevelFinishedZavrseno = level01Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (fadeInLevelFinishedZavrseno == true)
                {
                    level01Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = 101654;
                }
                break;
            case 101654:
                // From here the panel chains its animations: score transfer, then a text and a
                // count for each of two tallies, then stars, then the button fade. Each step
                // resets the timer of the next before handing over.
                bool prebacivanjePoenaZavrseno = level01Script.LevelFinishedAnimirajPrebacivanjePoena();
                if (prebacivanjePoenaZavrseno == true)
                {
                    level01Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                    stanjeIgreGameManager = 101656;
                }
                break;
            case 101656:
                bool prikazSrcaTextZavrseno = level01Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(this.stringoviZaRoundFinished);
                if (prikazSrcaTextZavrseno == true)
                {
                    level01Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                    stanjeIgreGameManager = 101658;
                }
                break;
            case 101658:
                bool prikazSrcaBrojZavrseno = level01Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
                if (prikazSrcaBrojZavrseno == true)
                {
                    level01Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                    stanjeIgreGameManager = 101660;
                }
                break;
            case 101660:
                bool prikazSidraTextZavrseno = level01Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(this.stringoviZaRoundFinished);
                if (prikazSidraTextZavrseno == true)
                {
                    level01Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                    stanjeIgreGameManager = 101662;
                }
                break;
            case 101662:
                bool prikazSidraBrojZavrseno = level01Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
                if (prikazSidraBrojZavrseno == true)
                {
                    level01Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level01Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                    stanjeIgreGameManager = 101664;
                }
                break;
            case 101664:
                bool prikazZvezdicaZavrseno = level01Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
                if (prikazZvezdicaZavrseno == true)
                {
                    level01Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = 101668;
                }
                break;
            case 101668:
                bool fadeInContinueButtonZavrseno = level01Script.LevelFadeInLevelFinishedContinueButton();
                if (fadeInContinueButtonZavrseno == true)
                {
                    stanjeIgreGameManager = 101670;
                }
                break;
            case 101670:
                int resultLevelFinished = ObradiDugmadMenija(
                    dugme => level01Script.MouseOverLevelFinished(dugme),
                    () => level01Script.MouseNotOverLevelFinished(),
                    dugme => level01Script.PritisnutoDugmeLevelFinished(dugme),
                    ref levelFinishedPressedButtonDown,
                    ref levelFinishedPressedButtonUp,
                    false);
                if (resultLevelFinished == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;
                    stanjeIgreGameManager = 101672;
                }
                break;
            case 101672:
                bool fadeOutLevelFinishedZavrseno = level01Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (fadeOutLevelFinishedZavrseno == true)
                {
                    level01Script.SetTimeOfAnimationFadeInToZero();
                    level01Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 101674;
                }
                break;
            case 101674:
                // After the panel closes, the level fades from full brightness to black before
                // teardown.
                bool levelZatamnjenPosleLevelFinished = level01Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);
                if (levelZatamnjenPosleLevelFinished == true)
                {
                    // Teardown order: stop animations and hover, write the player file with 1,
                    // then request scene 1. SceneManager.LoadScene completes only after this
                    // frame, so the GameManager writes below still run first.
                    ZaustaviNivo(() => level01Script.MouseNotOverLevelFinished());
                    level01Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);
                    SceneManager.LoadScene(1);
                    // This path hands GameManager a different state value than NapustiNivo does.
                    GameManager.stanjeIgreGameManager = 95005;
                    // Cleared before VratiPodatkeUGameManager copies it into GameManager.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }
                break;

            // TimesUp
            case 101700:
                // Times-up: the level dims from 1 to 0.2 so it stays faintly visible. The panel is
                // then activated darkened and faded in by 101701.
                bool levelFadeOutFinished = level01Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (levelFadeOutFinished == true)
                {
                    level01Script.SetTimeOfAnimationTimesUpToZero();
                    level01Script.ZatamniTimesUp();
                    level01Script.AktivirajTimesUp(this.stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                    stanjeIgreGameManager = 101701;
                }
                break;
            case 101701:
                bool fadeInTimesUpZavrseno = level01Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (fadeInTimesUpZavrseno == true)
                {
                    stanjeIgreGameManager = 101702;
                }
                break;
            case 101702:
                int resultTimesUp = ObradiDugmadMenija(
                    dugme => level01Script.MouseOverTimesUp(dugme),
                    () => level01Script.MouseNotOverTimesUp(),
                    dugme => level01Script.PritisnutoDugmeTimesUp(dugme),
                    ref timesUpPressedButtonDown,
                    ref timesUpPressedButtonUp,
                    false);
                if (resultTimesUp == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;
                    stanjeIgreGameManager = 101706;
                }
                break;
            case 101706:
                bool levelFadeOutTimesUpZavrseno = level01Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelFadeOutTimesUpZavrseno == true)
                {
                    level01Script.SetTimeOfAnimationFadeInToZero();
                    level01Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }
                break;
            case 101707:
                // Once the panel has gone, the level fades from 0.2 to black and is stopped before
                // the restart.
                bool levelZatamnjenPosleTimesUp = level01Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (levelZatamnjenPosleTimesUp == true)
                {
                    ZaustaviNivo(() => level01Script.MouseNotOverTimesUp());
                    stanjeIgreGameManager = 101708;
                }
                break;
            // Restarts without leaving the scene. Unlike 101000 it skips UzmiPodatkeIzGameManager
            // and the level-number and hint-time setup, always selects items with the continue
            // flag false, and then reuses the fade-in from 101001.
            case 101708:
                // nivo se ponovo pokrece od pocetka
                level01Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level01Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                level01Script.SetTimeOfAnimationFadeInToZero();
                level01Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level01Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
                break;

            // Prikaz zivotinja sa glavne slike
            case 101750:
                // Entry preparation was done by OtvoriPrikazZivotinja. This view then fades in,
                // handles its buttons until closed, fades out and is deactivated before main play
                // resumes.
                bool prikazZivotinjaAnimiranjeFadeInElemenata = level01Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (prikazZivotinjaAnimiranjeFadeInElemenata == true)
                {
                    stanjeIgreGameManager = 101751;
                }
                break;
            case 101751:
                if (PrikazZivotinjaObradiDugmad())
                {
                    stanjeIgreGameManager = 101752;
                }
                break;
            case 101752:
                bool prikazZivotinjaAnimiranjeFadeOutElemenata = level01Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (prikazZivotinjaAnimiranjeFadeOutElemenata == true)
                {
                    level01Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101010;
                }
                break;

            // Prikaz zivotinja iz skrivene pozadine
            case 101760:
                // Opened from the hidden background, the view first closes the hidden background,
                // runs the same three view steps, then reopens it and returns to 101110. Each
                // setup step lasts one frame.
                PokreniZatvaranjeSkrivenePozadine();
                stanjeIgreGameManager = 101761;
                break;
            case 101761:
                if (SkrivenaPozadinaZatvori())
                {
                    stanjeIgreGameManager = 101762;
                }
                break;
            case 101762:
                bool prikazZivotinjaIzSkriveneFadeIn = level01Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (prikazZivotinjaIzSkriveneFadeIn == true)
                {
                    stanjeIgreGameManager = 101763;
                }
                break;
            case 101763:
                if (PrikazZivotinjaObradiDugmad())
                {
                    stanjeIgreGameManager = 101764;
                }
                break;
            case 101764:
                bool prikazZivotinjaIzSkriveneFadeOut = level01Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (prikazZivotinjaIzSkriveneFadeOut == true)
                {
                    level01Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101765;
                }
                break;
            case 101765:
                PokreniOtvaranjeSkrivenePozadine();
                stanjeIgreGameManager = 101766;
                break;
            case 101766:
                if (SkrivenaPozadinaOtvori())
                {
                    stanjeIgreGameManager = 101110;
                }
                break;

            // Prikaz brodova sa glavne slike
            case 101770:
                // Same flow as the view above, using the Brodova methods and the ostrva pressed
                // pair.
                bool prikazBrodovaAnimiranjeFadeInElemenata = level01Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (prikazBrodovaAnimiranjeFadeInElemenata == true)
                {
                    stanjeIgreGameManager = 101771;
                }
                break;
            case 101771:
                if (PrikazBrodovaObradiDugmad())
                {
                    stanjeIgreGameManager = 101772;
                }
                break;
            case 101772:
                bool prikazBrodovaAnimiranjeFadeOutElemenata = level01Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (prikazBrodovaAnimiranjeFadeOutElemenata == true)
                {
                    level01Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101010;
                }
                break;

            // Prikaz brodova iz skrivene pozadine
            case 101780:
                // Hidden-background variant: close, show the view, then reopen and return to
                // 101110.
                PokreniZatvaranjeSkrivenePozadine();
                stanjeIgreGameManager = 101781;
                break;
            case 101781:
                if (SkrivenaPozadinaZatvori())
                {
                    stanjeIgreGameManager = 101782;
                }
                break;
            case 101782:
                bool prikazBrodovaIzSkriveneFadeIn = level01Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (prikazBrodovaIzSkriveneFadeIn == true)
                {
                    stanjeIgreGameManager = 101783;
                }
                break;
            case 101783:
                if (PrikazBrodovaObradiDugmad())
                {
                    stanjeIgreGameManager = 101784;
                }
                break;
            case 101784:
                bool prikazBrodovaIzSkriveneFadeOut = level01Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (prikazBrodovaIzSkriveneFadeOut == true)
                {
                    level01Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101785;
                }
                break;
            case 101785:
                PokreniOtvaranjeSkrivenePozadine();
                stanjeIgreGameManager = 101786;
                break;
            case 101786:
                if (SkrivenaPozadinaOtvori())
                {
                    stanjeIgreGameManager = 101110;
                }
                break;

            // WatchOut i RelaxedMode sa glavne slike
            case 101800:
                // Watch-out sequence: show and fade in the panel, wait for its button, then swap
                // straight to the relaxed-mode panel, whose button returns to 101010. Unlike
                // times-up, the level is not dimmed here.
                AktivirajWatchOutProzor();
                stanjeIgreGameManager = 101801;
                break;
            case 101801:
                bool levelWatchOutFadeInZavrseno = level01Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelWatchOutFadeInZavrseno == true)
                {
                    stanjeIgreGameManager = 101810;
                }
                break;
            case 101810:
                if (WatchOutObradiDugmad())
                {
                    stanjeIgreGameManager = 101811;
                }
                break;
            case 101811:
                if (WatchOutFadeOutIAktivirajRelaxedMode())
                {
                    stanjeIgreGameManager = 101812;
                }
                break;
            case 101812:
                bool levelRelaxedModeFadeInZavrseno = level01Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelRelaxedModeFadeInZavrseno == true)
                {
                    stanjeIgreGameManager = 101820;
                }
                break;
            case 101820:
                if (RelaxedModeObradiDugmad())
                {
                    stanjeIgreGameManager = 101821;
                }
                break;
            case 101821:
                bool levelRelaxedModeFadeOutZavrseno = level01Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelRelaxedModeFadeOutZavrseno == true)
                {
                    level01Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101010;
                }
                break;

            // WatchOut i RelaxedMode iz skrivene pozadine
            case 101850:
                // Same watch-out and relaxed-mode sequence entered from the hidden background; it
                // ends in 101110.
                AktivirajWatchOutProzor();
                stanjeIgreGameManager = 101851;
                break;
            case 101851:
                bool levelWatchOutSkrivenaFadeInZavrseno = level01Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelWatchOutSkrivenaFadeInZavrseno == true)
                {
                    stanjeIgreGameManager = 101860;
                }
                break;
            case 101860:
                if (WatchOutObradiDugmad())
                {
                    stanjeIgreGameManager = 101861;
                }
                break;
            case 101861:
                if (WatchOutFadeOutIAktivirajRelaxedMode())
                {
                    stanjeIgreGameManager = 101862;
                }
                break;
            case 101862:
                bool levelRelaxedModeSkrivenaFadeInZavrseno = level01Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelRelaxedModeSkrivenaFadeInZavrseno == true)
                {
                    stanjeIgreGameManager = 101870;
                }
                break;
            case 101870:
                if (RelaxedModeObradiDugmad())
                {
                    stanjeIgreGameManager = 101871;
                }
                break;
            case 101871:
                bool levelRelaxedModeSkrivenaFadeOutZavrseno = level01Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelRelaxedModeSkrivenaFadeOutZavrseno == true)
                {
                    level01Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101110;
                }
                break;

            // LeaveCurrentLevel sa glavne slike
            case 101900:
                // Leave-level: dim to 0.2 and show the confirmation panel. Its handler jumps to
                // the yes state 101910 or the no state 101915.
                bool fadeOutZaLeaveCurrentLevelZavrseno = level01Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (fadeOutZaLeaveCurrentLevelZavrseno == true)
                {
                    AktivirajLeaveCurrentLevelProzor();
                    stanjeIgreGameManager = 101901;
                }
                break;
            case 101901:
                bool fadeInLeaveCurrentLevelZavrseno = level01Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (fadeInLeaveCurrentLevelZavrseno == true)
                {
                    stanjeIgreGameManager = 101902;
                }
                break;
            case 101902:
                LeaveCurrentLevelObradiDugmad(101910, 101915);
                break;
            case 101910:
                // Yes: the panel fades out, then NapustiNivo runs each frame until the level is
                // black.
                if (LeaveCurrentLevelFadeOut())
                {
                    stanjeIgreGameManager = 101911;
                }
                break;
            case 101911:
                // NapustiNivo is called every frame of this state and loads scene 1 only when its
                // fade to black finishes.
                NapustiNivo();
                break;
            case 101915:
                if (LeaveCurrentLevelFadeOut())
                {
                    stanjeIgreGameManager = 101916;
                }
                break;
            case 101916:
                // No: brightness returns from 0.2 to full before main play resumes.
                bool levelFadeInZavrseno = level01Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (levelFadeInZavrseno == true)
                {
                    stanjeIgreGameManager = 101010;
                }
                break;

            // LeaveCurrentLevel iz skrivene pozadine
            case 101950:
                // Hidden-background copy of the leave flow with its own state numbers, so
                // answering no returns to 101110.
                bool fadeOutZaLeaveCurrentLevelSkrivenaZavrseno = level01Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (fadeOutZaLeaveCurrentLevelSkrivenaZavrseno == true)
                {
                    AktivirajLeaveCurrentLevelProzor();
                    stanjeIgreGameManager = 101951;
                }
                break;
            case 101951:
                bool fadeInLeaveCurrentLevelSkrivenaZavrseno = level01Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (fadeInLeaveCurrentLevelSkrivenaZavrseno == true)
                {
                    stanjeIgreGameManager = 101952;
                }
                break;
            case 101952:
                // Target states for yes and no are passed in, so one handler serves both copies of
                // the flow.
                LeaveCurrentLevelObradiDugmad(101960, 101965);
                break;
            case 101960:
                if (LeaveCurrentLevelFadeOut())
                {
                    stanjeIgreGameManager = 101961;
                }
                break;
            case 101961:
                NapustiNivo();
                break;
            case 101965:
                if (LeaveCurrentLevelFadeOut())
                {
                    stanjeIgreGameManager = 101966;
                }
                break;
            case 101966:
                bool levelFadeInSkrivenaZavrseno = level01Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (levelFadeInSkrivenaZavrseno == true)
                {
                    stanjeIgreGameManager = 101110;
                }
                break;

            // ObjasnjenjePrviNivo
            case 101990:
                // Both the panel timer and the arrow timer start from zero before the panel is
                // activated darkened.
                level01Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
                level01Script.SetTimeOfAnimationStrelicaObjasnjenjePrviNivoToZero();
                level01Script.ZatamniObjasnjenjePrviNivo();
                level01Script.AktivirajObjasnjenjePrviNivo(this.stringoviZaObjasnjenjePrviNivo, FONT_SIZE_OBJASNJEN_LEVEL_NASLOV, FONT_SIZE_OBJASNJEN_LEVEL_TEXT);
                stanjeIgreGameManager = 101991;
                break;
            case 101991:
                bool objasnjenjePrviNivoFadeInZavrseno = level01Script.LevelFadeInObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (objasnjenjePrviNivoFadeInZavrseno == true)
                {
                    stanjeIgreGameManager = 101992;
                }
                break;
            case 101992:
                // The arrow animates every frame while the panel waits for its button.
                level01Script.AnimirajStrelicuObjasnjenjePrviNivo();
                int resultObjasnjenjePrviNivo = ObradiDugmadMenija(
                    dugme => level01Script.MouseOverObjasnjenjePrviNivo(dugme),
                    () => level01Script.MouseNotOverObjasnjenjePrviNivo(),
                    dugme => level01Script.PritisnutoDugmeObjasnjenjePrviNivo(dugme),
                    ref objasnjenjePrviNivoPressedButtonDown,
                    ref objasnjenjePrviNivoPressedButtonUp,
                    false);
                if (resultObjasnjenjePrviNivo == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    objasnjenjePrviNivoPressedButtonUp = 0;
                    objasnjenjePrviNivoPressedButtonDown = 0;
                    level01Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
                    level01Script.MouseNotOverObjasnjenjePrviNivo();
                    // Saved to the player file before the fade-out, since ObradiIgruNaGlavnojSlici
                    // reopens this panel whenever ObjasnjenoUputstvoZaPrviNivo returns false for
                    // the player.
                    level01Script.PostaviUFajluDaJeObjasnjenPrviNivo(indexAktivnogIgraca);
                    stanjeIgreGameManager = 101993;
                }
                break;
            case 101993:
                bool objasnjenjePrviNivoFadeOutZavrseno = level01Script.LevelFadeOutObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (objasnjenjePrviNivoFadeOutZavrseno == true)
                {
                    level01Script.DeaktivirajObjasnjenjePrviNivo();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Any unlisted value, including 0 set in Awake before InitGame replaces it, does
            // nothing.
            default:
                break;
        }
    }

    /// <summary>
    /// One frame of main-picture play: state checks, ongoing animations, hover, then click
    /// detection whose result selects an action in the final switch. Several steps write
    /// stanjeIgreGameManager in turn, so a later write overrides an earlier one in the same frame.
    /// </summary>
    private void ObradiIgruNaGlavnojSlici()
    {
        // Zavrsi Level, a da nije stiglo do kraja animiranja
        if (level01Script.LevelCompleted() && AnimacijeNadjenihPredmetaZavrsene())
        {
            // Besides completion, the move to the reward picture waits for all found-item, points,
            // stars and score animations to end.
            stanjeIgreGameManager = 101600;
        }
        if (!level01Script.ObjasnjenoUputstvoZaPrviNivo(indexAktivnogIgraca))
        {
            // Checked after completion, so while this returns false the tutorial state overrides
            // the reward picture.
            stanjeIgreGameManager = 101990;
        }
        if (level01Script.zumiranjeUkljuceno == true)
        {
            // While zoom is on, elements are repositioned every frame.
            level01Script.PomeriElementeZbogZumiranja();
        }
        AnimirajTokIgre();
        level01Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);
        // Passing 101800 routes a watch-out to the main-picture copy of the panel.
        ProveriPreostaloVreme(101800);

        PrikaziMisIznadDugmeta(dugme => level01Script.MouseOver(dugme), () => level01Script.MouseNotOver());

        // -10 means no element was hit and -100 means no completed click this frame; neither
        // reaches an action in the final switch.
        int indexClickedObjLevelDown = -10;
        int indexClickedObjLevelUp = -10;
        int resultLevel = -100;
        if (Input.GetMouseButtonDown(0))
        {
            pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            hits = RaycastGlavneKamere();
            // The first hit whose PritisnutoDugme result is not -10 is kept; later hits are
            // ignored.
            for (int iHits = 0; iHits < hits.Length; iHits++)
            {
                if (indexClickedObjLevelDown == -10)
                {
                    indexClickedObjLevelDown = level01Script.PritisnutoDugme(hits[iHits].collider.gameObject);
                    levelPressedButtonDown = indexClickedObjLevelDown;
                }
            }

            // A press on empty space arms empty-click detection and clears any earlier release
            // flag.
            if (indexClickedObjLevelDown == -10)
            {
                levelPressedButtonDownVanPredmeta = 1;
                levelPressedButtonUpVanPredmeta = 0;
            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // A drag cancels both kinds of click. With both pressed fields at -10, a release over
            // an element matches only when its result is also -10, which the default branch
            // ignores. The cleared down flag blocks the empty click.
            misSePomerao = IzracunajDaLiSeMisPomerao(pocetnaPozicijaMisa, krajnjaPozicijaMisa);
            if (misSePomerao)
            {
                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                levelPressedButtonDownVanPredmeta = 0;
                levelPressedButtonUpVanPredmeta = 0;
            }

            hits = RaycastGlavneKamere();
            for (int iHits = 0; iHits < hits.Length; iHits++)
            {
                if (indexClickedObjLevelUp == -10)
                {
                    indexClickedObjLevelUp = level01Script.PritisnutoDugme(hits[iHits].collider.gameObject);
                    levelPressedButtonUp = indexClickedObjLevelUp;
                    // Example: press on item 5, release on item 7, and resultLevel stays -100;
                    // release on 5 again and resultLevel becomes 5.
                    if (levelPressedButtonDown == levelPressedButtonUp)
                    {
                        resultLevel = levelPressedButtonUp;
                    }
                }
            }

            // A release on empty space sets the release flag and drops the stored press, so a
            // later release cannot pair with it.
            if (indexClickedObjLevelUp == -10)
            {
                levelPressedButtonUpVanPredmeta = 1;
            }

            if (indexClickedObjLevelUp == -10)
            {
                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
            }
        }

        // Deselektuj, za kada je kliknuto na prazno mesto
        if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
        {
            // Both flags are cleared first, so one empty click starts the animation only once.
            levelPressedButtonDownVanPredmeta = 0;
            levelPressedButtonUpVanPredmeta = 0;
            level01Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
        }

        // Za kada se pritisne desni klik misa da se pomeraju predmeti
        if (Input.GetMouseButtonDown(1))
        {
            // Right click only changes the item selection when cheats are on; it is checked on
            // every frame of play.
            if (cheatOn)
            {
                PromeniPredmeteZaVaranje(true);
            }
        }

        // Fixed element indices: 101 hint, 102 zoom toggle, 103 and 104 open the two views, 109
        // leave, and 120 the hidden background. Everything else goes to the range checks in
        // default.
        switch (resultLevel)
        {
            case 101:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                // The hint starts only once trenutnoVremePunjenjaHint has reached
                // UKUPNO_VREME_PUNJENJA_HINT; the hidden-background handler passes 1 instead of 0.
                if (level01Script.trenutnoVremePunjenjaHint >= level01Script.UKUPNO_VREME_PUNJENJA_HINT)
                {
                    level01Script.hintUToku = true;
                    level01Script.PostaviPocenteVrednostiZaHint(0);
                }
                break;
            case 102:
                SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                // The zoom flag flips, and the end or start positions are set before entering the
                // zoom-back or zoom-in transition.
                if (level01Script.zumiranjeUkljuceno == true)
                {
                    level01Script.zumiranjeUkljuceno = false;
                    level01Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                    stanjeIgreGameManager = 101450;
                }
                else
                {
                    level01Script.zumiranjeUkljuceno = true;
                    level01Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                    stanjeIgreGameManager = 101400;
                }
                break;
            case 103:
                OtvoriPrikazZivotinja(101750);
                break;
            case 104:
                OtvoriPrikazBrodova(101770);
                break;
            case 109:
                PokreniNapustanjeNivoa(101900);
                break;
            case UKUPAN_BROJ_NIVOA:
                // The hidden background opens only when PostojiSkriveniPredmetUSkrivenojPozadini
                // returns true; otherwise the click plays the empty-click animation.
                if (level01Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    PokreniOtvaranjeSkrivenePozadine();
                    stanjeIgreGameManager = 101100;
                }
                else
                {
                    level01Script.skrivenaPozadinaAktivna = false;
                    level01Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }
                break;
            default:
                // Indices 0 to 29 are main-picture items. Clicking the item the hint points at
                // also ends the hint and the empty-click animation.
                if (resultLevel >= 0 && resultLevel < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level01Script.PostaviParametreZaPocetakAnimacije(resultLevel, cheatOn);
                    if (resultLevel == level01Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level01Script.NasilnoOkoncajHint();
                        level01Script.NasilnoOkoncajKlikUPrazno();
                    }
                }
                else if (resultLevel >= 70 && resultLevel < 70 + UKUPAN_BROJ_SRCA)
                {
                    // Indices 70 to 72 start their own found animation.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level01Script.PostaviParametreZaPocetakAnimacijeSrca(resultLevel, cheatOn);
                }
                else if (resultLevel >= 80 && resultLevel < 80 + UKUPAN_BROJ_SIDRA)
                {
                    // Indices 80 to 82 start their own found animation.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level01Script.PostaviParametreZaPocetakAnimacijeSidra(resultLevel, cheatOn);
                }
                break;
        }
    }

    /// <summary>
    /// One frame of hidden-background play with two input layers. Items inside the background are
    /// hit through its own camera; toolbar buttons and the outside area are hit through the main
    /// camera. Both layers read the same mouse events, and their results are applied after both are
    /// read.
    /// </summary>
    private void ObradiIgruUSkrivenojPozadini()
    {
        // Zavrsi Level, a da nije stiglo do kraja animiranja
        if (level01Script.LevelCompleted() && AnimacijeNadjenihPredmetaZavrsene())
        {
            // As on the main picture, a later state write in this frame can override this one.
            stanjeIgreGameManager = 101600;
        }
        if (level01Script.zumiranjeUkljucenoSkrivenaLokacija == true)
        {
            level01Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
        }
        // When no hidden item remains and animations have ended, the background closes itself
        // through 101120.
        if (level01Script.PostojiSkriveniPredmetUSkrivenojPozadini() == false && AnimacijeNadjenihPredmetaZavrsene())
        {
            level01Script.skrivenaPozadinaAktivna = false;
            level01Script.IskljuciZoomInSkrivenaLokacija();
            level01Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            stanjeIgreGameManager = 101120;
        }
        AnimirajTokIgre();
        level01Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);
        // 101850 selects the hidden-background watch-out flow, which returns here.
        ProveriPreostaloVreme(101850);

        // Predmeti u skrivenoj pozadini, gledano kroz njenu kameru
        int indexClickedObjSkrivenaLokacijaDown = -10;
        int indexClickedObjSkrivenaLokacijaUp = -10;
        int resultSkrivenaLokacija = -100;
        if (Input.GetMouseButtonDown(0))
        {
            pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // The cursor is cast through kameraZaSkrivenuPozadinu so the hit test uses that
            // camera's view.
            hits = RaycastKamereSkrivenePozadine();
            for (int iHits = 0; iHits < hits.Length; iHits++)
            {
                if (indexClickedObjSkrivenaLokacijaDown == -10)
                {
                    indexClickedObjSkrivenaLokacijaDown = level01Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[iHits].collider.gameObject);
                    levelPressedButtonDownSkrivenaLokacija = indexClickedObjSkrivenaLokacijaDown;
                }
            }

            if (indexClickedObjSkrivenaLokacijaDown == -10)
            {
                levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            misSePomerao = IzracunajDaLiSeMisPomerao(pocetnaPozicijaMisaSkrivenaLokacija, krajnjaPozicijaMisaSkrivenaLokacija);

            // Unlike the main picture, a drag does not clear the pressed fields here; the pick
            // below tests misSePomerao instead.
            hits = RaycastKamereSkrivenePozadine();
            for (int iHits = 0; iHits < hits.Length; iHits++)
            {
                if (indexClickedObjSkrivenaLokacijaUp == -10)
                {
                    indexClickedObjSkrivenaLokacijaUp = level01Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[iHits].collider.gameObject);
                    levelPressedButtonUpSkrivenaLokacija = indexClickedObjSkrivenaLokacijaUp;
                    if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                    {
                        resultSkrivenaLokacija = levelPressedButtonUpSkrivenaLokacija;
                    }
                }
            }

            if (indexClickedObjSkrivenaLokacijaUp == -10)
            {
                levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
            }

            if (indexClickedObjSkrivenaLokacijaUp == -10)
            {
                levelPressedButtonUpSkrivenaLokacija = -10;
                levelPressedButtonDownSkrivenaLokacija = -10;
            }

            pozicijaMisaSkrivenaPozadina = level01Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
            float xMisaUSkrivenojPozadini = pozicijaMisaSkrivenaPozadina.x;
            float yMisaUSkrivenojPozadini = pozicijaMisaSkrivenaPozadina.y;
            // Bounds in the hidden camera's world space: camera position plus or minus 512
            // horizontally and 384 vertically. With the camera at (0, 0), a release at (520, 10)
            // is outside, so no empty click is counted.
            bool misVanSkrivenePozadine = xMisaUSkrivenojPozadini > level01Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE / 2f
                || xMisaUSkrivenojPozadini < level01Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2f
                || yMisaUSkrivenojPozadini > level01Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2f
                || yMisaUSkrivenojPozadini < level01Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2f;

            // Klik u prazno unutar skrivene pozadine
            if (!misVanSkrivenePozadine && levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
            {
                // Flags are cleared for every in-bounds empty click, but the animation plays only
                // when the mouse did not drag.
                levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                if (!misSePomerao)
                {
                    level01Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }
            }
        }

        // Za kada se pritisne desni klik misa da se pomeraju predmeti
        if (Input.GetMouseButtonDown(1))
        {
            if (cheatOn)
            {
                // false tells the item selection that the right click came from the hidden
                // background.
                PromeniPredmeteZaVaranje(false);
            }
        }

        // Dugmad preko skrivene pozadine, gledano kroz glavnu kameru
        PrikaziMisIznadDugmeta(dugme => level01Script.MouseOverSkrivenaPozadina(dugme), () => level01Script.MouseNotOverSkrivenaPozadina());

        // Second layer: buttons over the hidden background, tested through the main camera with
        // PritisnutoDugmeSkrivenaPozadina. The same -10 and -100 markers apply.
        int indexClickedObjLevelDown = -10;
        int indexClickedObjLevelUp = -10;
        int resultLevel = -100;
        if (Input.GetMouseButtonDown(0))
        {
            pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            hits = RaycastGlavneKamere();
            for (int iHits = 0; iHits < hits.Length; iHits++)
            {
                if (indexClickedObjLevelDown == -10)
                {
                    indexClickedObjLevelDown = level01Script.PritisnutoDugmeSkrivenaPozadina(hits[iHits].collider.gameObject);
                    levelPressedButtonDown = indexClickedObjLevelDown;
                }
            }

            if (indexClickedObjLevelDown == -10)
            {
                levelPressedButtonDownVanPredmeta = 1;
                levelPressedButtonUpVanPredmeta = 0;
            }
        }

        // No drag reset here; this layer relies on misSePomerao, which the first layer set on this
        // same release frame.
        if (Input.GetMouseButtonUp(0))
        {
            hits = RaycastGlavneKamere();
            for (int iHits = 0; iHits < hits.Length; iHits++)
            {
                if (indexClickedObjLevelUp == -10)
                {
                    indexClickedObjLevelUp = level01Script.PritisnutoDugmeSkrivenaPozadina(hits[iHits].collider.gameObject);
                    levelPressedButtonUp = indexClickedObjLevelUp;
                    if (levelPressedButtonDown == levelPressedButtonUp)
                    {
                        resultLevel = levelPressedButtonUp;
                    }
                }
            }

            // Main-camera bounds of the opened background, centred on (0, 64). A release at (0,
            // 500) lies outside, and unless it completed a toolbar button or was a drag, it
            // becomes result 200, which closes the background.
            pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            float xMisa = pozicijaMisaSkrivenaPozadina.x;
            float yMisa = pozicijaMisaSkrivenaPozadina.y;
            // klik van okvira skrivene pozadine je zatvara
            if (Mathf.Abs(xMisa) > SIRINA_SKRIVENE_POZADINE / 2f
                || yMisa > KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + VISINA_SKRIVENE_POZADINE / 2f
                || yMisa < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - VISINA_SKRIVENE_POZADINE / 2f)
            {
                if (resultLevel != 101 && resultLevel != 102 && resultLevel != 103 && resultLevel != 104 && resultLevel != 109 && !misSePomerao)
                {
                    resultLevel = 200;
                }
            }

            if (indexClickedObjLevelUp == -10)
            {
                levelPressedButtonUpVanPredmeta = 1;
            }

            if (indexClickedObjLevelUp == -10)
            {
                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
            }
        }

        // On this layer, empty clicks only clear their flags; the empty-click animation belongs to
        // the in-bounds test of the first layer.
        if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
        {
            levelPressedButtonDownVanPredmeta = 0;
            levelPressedButtonUpVanPredmeta = 0;
        }

        // Hidden items are indices 30 to 39, and a drag cancels the pick. The -100 default lies
        // outside this range.
        if (!misSePomerao && resultSkrivenaLokacija >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && resultSkrivenaLokacija < UKUPAN_BROJ_PREDMETA_NIVOA)
        {
            SoundManager.instance.PlaySingle(fxNadjenPredmet);
            levelPressedButtonUpSkrivenaLokacija = -10;
            levelPressedButtonDownSkrivenaLokacija = -10;
            level01Script.PostaviParametreZaPocetakAnimacije(resultSkrivenaLokacija, cheatOn);
            if (resultSkrivenaLokacija == level01Script.redniBrojPredmetaNaKojiPokazujeHint)
            {
                level01Script.NasilnoOkoncajHint();
                level01Script.NasilnoOkoncajKlikUPrazno();
            }
        }

        switch (resultLevel)
        {
            case 101:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                // The hint here also requires DaLiPostojiSkriveniPredmetUSkrivenojPozadini to
                // return true.
                if (level01Script.trenutnoVremePunjenjaHint >= level01Script.UKUPNO_VREME_PUNJENJA_HINT && level01Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
                {
                    level01Script.hintUToku = true;
                    level01Script.PostaviPocenteVrednostiZaHint(1);
                }
                break;
            case 102:
                SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                // Zoom for the hidden location uses its own flag and positions, and returns to
                // 101110 when done.
                if (level01Script.zumiranjeUkljucenoSkrivenaLokacija == true)
                {
                    level01Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                    level01Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                    stanjeIgreGameManager = 101550;
                }
                else
                {
                    level01Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                    level01Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                    stanjeIgreGameManager = 101500;
                }
                break;
            case 103:
                // The views get the hidden-background entry states, so they close the background
                // first and reopen it afterwards.
                OtvoriPrikazZivotinja(101760);
                break;
            case 104:
                OtvoriPrikazBrodova(101780);
                break;
            case 109:
                PokreniNapustanjeNivoa(101950);
                break;
            case 200:
                // Close by outside click; the shrink runs in 101120.
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                levelPressedButtonUp = -10;
                levelPressedButtonDown = -10;
                PokreniZatvaranjeSkrivenePozadine();
                stanjeIgreGameManager = 101120;
                break;
        }
    }

    /// <summary>
    /// True only when none of the four animation flags on Level01 is set. Completion waits for
    /// this, so the last find finishes animating first.
    /// </summary>
    private bool AnimacijeNadjenihPredmetaZavrsene()
    {
        return !level01Script.animiranjeNadjenogPredmeta && !level01Script.animiranjePoena && !level01Script.animiranjeZvezdicaPoen && !level01Script.animiranjeScore;
    }

    /// <summary>
    /// Acts only before the level is completed. Time at or below 0 selects times-up. Time under the
    /// threshold, with watch-out not yet shown and currentPlayerTimedRelaxedMode at 0, selects the
    /// given watch-out state, which wins if both apply in one frame. With threshold 41: 40 fires,
    /// 41 does nothing, and 42 rearms.
    /// </summary>
    private void ProveriPreostaloVreme(int stanjeZaWatchOut)
    {
        if (!level01Script.LevelCompleted())
        {
            if (level01Script.currentPlayerPreostaloVreme <= 0)
            {
                stanjeIgreGameManager = 101700;
            }
            if (level01Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && (!level01Script.watchOutJeAktiviran) && level01Script.currentPlayerTimedRelaxedMode == 0)
            {
                stanjeIgreGameManager = stanjeZaWatchOut;
            }
            // za kada prethodno nije zavrseno sublevel pa se odlazi u Level Menu i opet se ulazi u isti Level
            if (level01Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
            {
                level01Script.watchOutJeAktiviran = false;
            }
        }
    }

    /// <summary>
    /// Compares the squared planar distance with the squared limit and ignores z. The distance is
    /// also stored in rastojanjeIzmeduPressedDownIPressedUP.
    /// </summary>
    private bool IzracunajDaLiSeMisPomerao(Vector3 pocetnaPozicija, Vector3 krajnjaPozicija)
    {
        float x0 = pocetnaPozicija.x;
        float y0 = pocetnaPozicija.y;
        float x1 = krajnjaPozicija.x;
        float y1 = krajnjaPozicija.y;

        rastojanjeIzmeduPressedDownIPressedUP = (x0 - x1) * (x0 - x1) + (y0 - y1) * (y0 - y1);

        return rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO;
    }

    /// <summary>
    /// Advances cheatOnSwitch through 0, 1, 2, stops running found-item animations, then reselects
    /// the sought items for the new value. glavnaSlika says which picture the click came from.
    /// </summary>
    private void PromeniPredmeteZaVaranje(bool glavnaSlika)
    {
        cheatOnSwitch++;
        if (cheatOnSwitch > 2)
        {
            cheatOnSwitch = 0;
        }
        level01Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
        level01Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
        level01Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, glavnaSlika);
    }

    /// <summary>
    /// A RaycastAll with zero direction returns the 2D colliders overlapping the cursor's world
    /// point, so it works as a point test.
    /// </summary>
    private RaycastHit2D[] RaycastGlavneKamere()
    {
        return Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
    }

    /// <summary>
    /// Same point test, but through the hidden-background camera, which has its own world
    /// coordinates.
    /// </summary>
    private RaycastHit2D[] RaycastKamereSkrivenePozadine()
    {
        return Physics2D.RaycastAll((Vector2)level01Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
    }

    /// <summary>
    /// Offers each hit to misIznadDugmeta until one returns true, skipping null colliders. If none
    /// accepts, misNijeIznadDugmeta runs, so the highlight clears once the cursor is off every
    /// button.
    /// </summary>
    private void PrikaziMisIznadDugmeta(Func<GameObject, bool> misIznadDugmeta, Action misNijeIznadDugmeta)
    {
        hits = RaycastGlavneKamere();
        bool dirnuoDugme = false;
        for (int iHits = 0; iHits < hits.Length; iHits++)
        {
            if (!dirnuoDugme && hits[iHits].collider != null)
            {
                dirnuoDugme = misIznadDugmeta(hits[iHits].collider.gameObject);
            }
        }
        if (!dirnuoDugme)
        {
            misNijeIznadDugmeta();
        }
    }

    // vraca dugme koje je pritisnuto i pusteno iznad istog dugmeta, inace 0
    private int ObradiDugmadMenija(Func<GameObject, bool> misIznadDugmeta, Action misNijeIznadDugmeta, Func<GameObject, int> pritisnutoDugme, ref int pressedButtonDown, ref int pressedButtonUp, bool trazeSeSamoPozitivnaDugmad)
    {
        // Shared click logic for panels: hover first, then press and release each keep the first
        // accepted hit. The caller's fields are passed by ref because press and release happen in
        // different frames. In default mode the search stops at any nonzero result; in
        // positive-only mode negative results are skipped, so a later hit with a positive index
        // can still be taken.
        PrikaziMisIznadDugmeta(misIznadDugmeta, misNijeIznadDugmeta);

        int indexClickedObjDown = 0;
        int indexClickedObjUp = 0;
        int result = 0;
        if (Input.GetMouseButtonDown(0))
        {
            hits = RaycastGlavneKamere();
            for (int iHits = 0; iHits < hits.Length; iHits++)
            {
                bool condition1 = trazeSeSamoPozitivnaDugmad ? indexClickedObjDown <= 0 : indexClickedObjDown == 0;
                if (condition1)
                {
                    indexClickedObjDown = pritisnutoDugme(hits[iHits].collider.gameObject);
                    pressedButtonDown = indexClickedObjDown;
                }
            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            hits = RaycastGlavneKamere();
            for (int iHits = 0; iHits < hits.Length; iHits++)
            {
                bool condition1 = trazeSeSamoPozitivnaDugmad ? indexClickedObjUp <= 0 : indexClickedObjUp == 0;
                if (condition1)
                {
                    indexClickedObjUp = pritisnutoDugme(hits[iHits].collider.gameObject);
                    pressedButtonUp = indexClickedObjUp;
                    // Example: a press on button 2 stores 2. A later release on 2 returns 2; a
                    // release on 1 returns 0 and keeps the stored press of 2.
                    if (pressedButtonDown == pressedButtonUp)
                    {
                        result = pressedButtonUp;
                    }
                }
            }

            // A release over no button clears both stored values, so an old press cannot pair with
            // a later release.
            if (indexClickedObjUp == 0)
            {
                pressedButtonUp = 0;
                pressedButtonDown = 0;
            }
        }
        return result;
    }

    /// <summary>
    /// Advances every found-element, points, stars and score animation by one frame; the calls are
    /// made every frame whether or not an animation is running.
    /// </summary>
    private void AnimirajNadjenePredmeteIPoene()
    {
        level01Script.AnimirajPadTableSaNatpisom(cheatOn);
        level01Script.AnimirajUbacivanjeTableSaNatpisom();
        level01Script.AnimirajNadjenePredmete();
        level01Script.AnimirajNadjenePredmeteSrce();
        level01Script.AnimirajNadjenePredmeteSidro();
        level01Script.AnimirajNadjenePredmeteZivotinja();
        level01Script.AnimirajNadjenePredmeteBrodova();
        level01Script.AnimirajPoene();
        level01Script.AnimirajPoeneSrce();
        level01Script.AnimirajPoeneSidro();
        level01Script.AnimirajZvezdicePoena();
        level01Script.AnimirajZvezdicePoenaSrce();
        level01Script.AnimirajZvezdicePoenaSidro();
        level01Script.AnimirajScore();
    }

    /// <summary>
    /// Advances the hint and the second animation, together with their charging, by one frame.
    /// </summary>
    private void AnimirajHintILeptira()
    {
        level01Script.AnimirajHint();
        level01Script.PuniHint();
        level01Script.AnimirajZanimacijuLeptir();
        level01Script.PuniZanimacijuLeptir();
    }

    private void AnimirajSveZvezdiceSkrivenePozadine()
    {
        level01Script.AnimirajZvezdiceSkrivenePozadine();
        level01Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
    }

    /// <summary>
    /// The full per-frame gameplay tick. In this class it is the only caller of SmanjujVreme, so
    /// level time runs only in states that use it: play and the hidden-background opening and
    /// closing.
    /// </summary>
    private void AnimirajTokIgre()
    {
        AnimirajNadjenePredmeteIPoene();
        level01Script.SmanjujVreme();
        AnimirajHintILeptira();
        level01Script.AnimirajKlikUPrazno();
        AnimirajSveZvezdiceSkrivenePozadine();
    }

    /// <summary>
    /// One frame of a zoom transition. Hover, hint and found-item animations continue but
    /// SmanjujVreme is not called, and the state becomes sledeceStanje once animacijaZumiranja
    /// returns true.
    /// </summary>
    private void AnimirajZumiranje(Func<GameObject, bool> misIznadDugmeta, Action misNijeIznadDugmeta, Func<bool> animacijaZumiranja, int sledeceStanje)
    {
        PrikaziMisIznadDugmeta(misIznadDugmeta, misNijeIznadDugmeta);
        AnimirajHintILeptira();
        // vraca true kada animacija zavrsi
        bool animacijaZavrsena = animacijaZumiranja();
        if (animacijaZavrsena)
        {
            stanjeIgreGameManager = sledeceStanje;
        }
        AnimirajNadjenePredmeteIPoene();
        AnimirajSveZvezdiceSkrivenePozadine();
    }

    /// <summary>
    /// The scale is zeroed before activation, so the growth in SkrivenaPozadinaUvecavaj starts from
    /// nothing. Ending the hint and clearing main-picture hover keeps neither over the opening
    /// background.
    /// </summary>
    private void PokreniOtvaranjeSkrivenePozadine()
    {
        level01Script.skrivenaPozadinaAktivna = true;
        level01Script.UkljuciZoomInSkrivenaLokacija();
        level01Script.NasilnoOkoncajHint();
        level01Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
        level01Script.SkrivenaPozadinaScaleToZero();
        level01Script.SkrivenaPozadinaAktiviraj(cheatOn);
        level01Script.MouseNotOver();
    }

    /// <summary>
    /// Marks the background inactive and resets its timer so SkrivenaPozadinaUmanjuj starts the
    /// shrink from zero time.
    /// </summary>
    private void PokreniZatvaranjeSkrivenePozadine()
    {
        level01Script.skrivenaPozadinaAktivna = false;
        level01Script.NasilnoOkoncajHint();
        level01Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
        level01Script.IskljuciZoomInSkrivenaLokacija();
    }

    /// <summary>
    /// Returns true when growth finishes; the timer is reset then so the next animation using it
    /// starts from zero.
    /// </summary>
    private bool SkrivenaPozadinaOtvori()
    {
        AnimirajTokIgre();
        bool skrivenaPozadinaUvecavaj = level01Script.SkrivenaPozadinaUvecavaj();
        if (skrivenaPozadinaUvecavaj == true)
        {
            level01Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
        }
        return skrivenaPozadinaUvecavaj;
    }

    /// <summary>
    /// Returns true when the shrink finishes; the background is then reset to zero scale and
    /// deactivated.
    /// </summary>
    private bool SkrivenaPozadinaZatvori()
    {
        AnimirajTokIgre();
        bool skrivenaPozadinaUmanjuj = level01Script.SkrivenaPozadinaUmanjuj();
        if (skrivenaPozadinaUmanjuj == true)
        {
            level01Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level01Script.SkrivenaPozadinaScaleToZero();
            level01Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
            // Both press positions are set to the cursor, so the next drag measurement starts here
            // and not at the click that closed the background.
            pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        }
        return skrivenaPozadinaUmanjuj;
    }

    /// <summary>
    /// Writes the player file with 0, resets the view's pressed values and the level hover, then
    /// shows the view darkened for the fade-in state given in sledeceStanje.
    /// </summary>
    private void OtvoriPrikazZivotinja(int sledeceStanje)
    {
        SoundManager.instance.PlaySingle(fxMenuPressedButton);
        zivotinjePressedButtonUp = -10;
        zivotinjePressedButtonDown = -10;
        level01Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
        level01Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
        level01Script.MouseNotOver();
        level01Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
        level01Script.MapaZatamniPrikazZivotinja();
        stanjeIgreGameManager = sledeceStanje;
    }

    /// <summary>
    /// Same preparation for the second view, using the ostrva pressed pair.
    /// </summary>
    private void OtvoriPrikazBrodova(int sledeceStanje)
    {
        SoundManager.instance.PlaySingle(fxMenuPressedButton);
        ostrvaPressedButtonUp = -10;
        ostrvaPressedButtonDown = -10;
        level01Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
        level01Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
        level01Script.MouseNotOver();
        level01Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
        level01Script.MapaZatamniPrikazBrodova();
        stanjeIgreGameManager = sledeceStanje;
    }

    /// <summary>
    /// Resets the shared fade timer used by the first LevelFadeOut of the leave-level states.
    /// </summary>
    private void PokreniNapustanjeNivoa(int sledeceStanje)
    {
        SoundManager.instance.PlaySingle(fxMenuPressedButton);
        levelPressedButtonUp = -10;
        levelPressedButtonDown = -10;
        stanjeIgreGameManager = sledeceStanje;
        level01Script.SetTimeOfAnimationFadeInToZero();
    }

    // vraca true kada je pritisnuto dugme za povratak u nivo
    private bool PrikazZivotinjaObradiDugmad()
    {
        // Uses positive-only mode. Buttons 1 and 2 page back and forward and keep the view open.
        // Button 3 clears hover and resets the view timer so the fade-out starts from zero.
        int resultPrikazZivotinja = ObradiDugmadMenija(
            dugme => level01Script.PrikazZivotinjaMouseOver(dugme),
            () => level01Script.PrikazZivotinjaMouseNotOver(),
            dugme => level01Script.PrikazZivotinjaPritisnutoDugme(dugme),
            ref zivotinjePressedButtonDown,
            ref zivotinjePressedButtonUp,
            true);
        switch (resultPrikazZivotinja)
        {
            case 1:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                level01Script.PrikazZivotinjaPrevious();
                break;
            case 2:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                level01Script.PrikazZivotinjaNext();
                break;
            case 3:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                level01Script.PrikazZivotinjaMouseNotOver();
                level01Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                return true;
        }
        return false;
    }

    // vraca true kada je pritisnuto dugme za povratak u nivo
    private bool PrikazBrodovaObradiDugmad()
    {
        // Same button layout and return rule as the animals view.
        int resultPrikazBrodova = ObradiDugmadMenija(
            dugme => level01Script.PrikazBrodovaMouseOver(dugme),
            () => level01Script.PrikazBrodovaMouseNotOver(),
            dugme => level01Script.PrikazBrodovaPritisnutoDugme(dugme),
            ref ostrvaPressedButtonDown,
            ref ostrvaPressedButtonUp,
            true);
        switch (resultPrikazBrodova)
        {
            case 1:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                level01Script.PrikazBrodovaPrevious();
                break;
            case 2:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                level01Script.PrikazBrodovaNext();
                break;
            case 3:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                level01Script.PrikazBrodovaMouseNotOver();
                level01Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                return true;
        }
        return false;
    }

    /// <summary>
    /// Setting watchOutJeAktiviran stops ProveriPreostaloVreme from reopening the panel until time
    /// rises above the threshold again.
    /// </summary>
    private void AktivirajWatchOutProzor()
    {
        level01Script.SetTimeOfAnimationWatchOutToZero();
        level01Script.SetTimeOfAnimationStrelicaToZero();
        level01Script.ZatamniWatchOut();
        level01Script.AktivirajWatchOut(this.stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
        level01Script.watchOutJeAktiviran = true;
    }

    /// <summary>
    /// The arrow animates every frame. Button 1 closes the panel, and the timer reset lets the
    /// fade-out start from zero.
    /// </summary>
    private bool WatchOutObradiDugmad()
    {
        level01Script.AnimirajStrelicuWatchOut();
        int resultWatchOut = ObradiDugmadMenija(
            dugme => level01Script.MouseOverWatchOut(dugme),
            () => level01Script.MouseNotOverWatchOut(),
            dugme => level01Script.PritisnutoDugmeWatchOut(dugme),
            ref watchOutPressedButtonDown,
            ref watchOutPressedButtonUp,
            false);
        if (resultWatchOut == 1)
        {
            SoundManager.instance.PlaySingle(fxMenuPressedButton);
            watchOutPressedButtonUp = 0;
            watchOutPressedButtonDown = 0;
            level01Script.SetTimeOfAnimationWatchOutToZero();
            level01Script.MouseNotOverWatchOut();
            return true;
        }
        return false;
    }

    /// <summary>
    /// When the watch-out fade-out ends, the relaxed-mode panel is activated darkened in the same
    /// frame, so the caller's next state only fades it in.
    /// </summary>
    private bool WatchOutFadeOutIAktivirajRelaxedMode()
    {
        bool levelWatchOutFadeOutZavrseno = level01Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
        if (levelWatchOutFadeOutZavrseno == true)
        {
            level01Script.DeaktivirajWatchOut();
            level01Script.SetTimeOfAnimationRelaxedModeToZero();
            level01Script.ZatamniRelaxedMode();
            level01Script.AktivirajRelaxedMode(this.stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
        }
        return levelWatchOutFadeOutZavrseno;
    }

    private bool RelaxedModeObradiDugmad()
    {
        // CurrentPlayerTimedRelaxedModeUpdate runs every frame the panel waits, before the button
        // result is checked. Button 1 writes the mode to the player file and returns true.
        int resultRelaxedMode = ObradiDugmadMenija(
            dugme => level01Script.MouseOverRelaxedMode(dugme),
            () => level01Script.MouseNotOverRelaxedMode(),
            dugme => level01Script.PritisnutoDugmeRelaxedMode(dugme),
            ref relaxedModePressedButtonDown,
            ref relaxedModePressedButtonUp,
            false);
        // za ispis animacije i za podatke u savefile-u CurrentPlayerTimedRelaxedMode
        level01Script.CurrentPlayerTimedRelaxedModeUpdate();
        if (resultRelaxedMode == 1)
        {
            SoundManager.instance.PlaySingle(fxMenuPressedButton);
            level01Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
            relaxedModePressedButtonUp = 0;
            relaxedModePressedButtonDown = 0;
            level01Script.SetTimeOfAnimationRelaxedModeToZero();
            level01Script.MouseNotOverRelaxedMode();
            return true;
        }
        return false;
    }

    /// <summary>
    /// The panel timer is reset and the panel darkened before activation, so the following fade-in
    /// starts from zero.
    /// </summary>
    private void AktivirajLeaveCurrentLevelProzor()
    {
        level01Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
        level01Script.ZatamniLeaveCurrentLevel();
        level01Script.AktivirajLeaveCurrentLevel(this.stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
    }

    /// <summary>
    /// Button 1 (yes) sets the player state fields, awards pending points and writes the player
    /// file before the fade-out. Button 2 (no) only resets the panel. Both clear the stored press
    /// and jump to the state passed in.
    /// </summary>
    private void LeaveCurrentLevelObradiDugmad(int stanjeZaDa, int stanjeZaNe)
    {
        int resultLeaveCurrentLevel = ObradiDugmadMenija(
            dugme => level01Script.MouseOverLeaveCurrentLevel(dugme),
            () => level01Script.MouseNotOverLeaveCurrentLevel(),
            dugme => level01Script.PritisnutoDugmeLeaveCurrentLevel(dugme),
            ref leaveCurrentLevelPressedButtonDown,
            ref leaveCurrentLevelPressedButtonUp,
            false);
        switch (resultLeaveCurrentLevel)
        {
            case 1:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                currentPlayerStanjeIgre = 2;
                currentPlayerTalk = 0;
                int novoStanjeZaGlobalnaStanja = 0;
                // Points are awarded before the file update so that the written data includes
                // them.
                level01Script.DodeliNedodeljenePoene();
                level01Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, novoStanjeZaGlobalnaStanja);
                level01Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                level01Script.MouseNotOverLeaveCurrentLevel();
                leaveCurrentLevelPressedButtonDown = 0;
                leaveCurrentLevelPressedButtonUp = 0;
                stanjeIgreGameManager = stanjeZaDa;
                break;
            case 2:
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                level01Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                level01Script.MouseNotOverLeaveCurrentLevel();
                leaveCurrentLevelPressedButtonDown = 0;
                leaveCurrentLevelPressedButtonUp = 0;
                stanjeIgreGameManager = stanjeZaNe;
                break;
        }
    }

    /// <summary>
    /// When the fade ends, the level fade timer is reset and the panel hidden, so the next
    /// LevelFadeOut or LevelFadeInAll starts from zero.
    /// </summary>
    private bool LeaveCurrentLevelFadeOut()
    {
        bool levelFadeOutLeaveCurrentLevelZavrseno = level01Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
        if (levelFadeOutLeaveCurrentLevelZavrseno == true)
        {
            level01Script.SetTimeOfAnimationFadeInToZero();
            level01Script.DeaktivirajLeaveCurrentLevel();
        }
        return levelFadeOutLeaveCurrentLevelZavrseno;
    }

    /// <summary>
    /// Called every frame of its state. It fades from 0.2 to black, and only then stops the level,
    /// requests scene 1, sets GameManager's state to 1 and copies the data back.
    /// </summary>
    private void NapustiNivo()
    {
        bool levelZatamniZavrseno = level01Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
        if (levelZatamniZavrseno == true)
        {
            ZaustaviNivo(() => level01Script.MouseNotOver());
            SceneManager.LoadScene(1);
            GameManager.stanjeIgreGameManager = 1;
            VratiPodatkeUGameManager();
        }
    }

    /// <summary>
    /// Stops running animations, clears hover through the given panel callback, deactivates the
    /// level, and ends zoom, hint, empty-click and the second animation, so nothing keeps running.
    /// </summary>
    private void ZaustaviNivo(Action misNijeIznadDugmeta)
    {
        level01Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
        misNijeIznadDugmeta();
        level01Script.LevelDeaktiviraj();
        level01Script.IskljuciZumiranje();
        level01Script.NasilnoOkoncajHint();
        level01Script.NasilnoOkoncajKlikUPrazno();
        level01Script.NasilnoOkoncajZanimacijuLeptir();
    }

    /// <summary>
    /// Copies GameManager's static data into this instance and into Level01; it runs on every entry
    /// through state 101000.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        cheatOn = GameManager.cheatOn;
        // The cheat switch always starts a level at 0, in both places.
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        level01Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;

        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Copies MAX_BROJ_REDOVA_MENIJA entries per array by index, so every GameManager array
        // must have at least that many; one loop index serves all seven arrays.
        for (int iStringoviZaLeaveCurrentLevel = 0; iStringoviZaLeaveCurrentLevel < MAX_BROJ_REDOVA_MENIJA; iStringoviZaLeaveCurrentLevel++)
        {
            this.stringoviZaLeaveCurrentLevel[iStringoviZaLeaveCurrentLevel] = GameManager.stringoviZaLeaveCurrentLevel[iStringoviZaLeaveCurrentLevel];
            this.stringoviZaTimesUp[iStringoviZaLeaveCurrentLevel] = GameManager.stringoviZaTimesUp[iStringoviZaLeaveCurrentLevel];
            this.stringoviZaRoundFinished[iStringoviZaLeaveCurrentLevel] = GameManager.stringoviZaRoundFinished[iStringoviZaLeaveCurrentLevel];
            this.stringoviZaWatchOut[iStringoviZaLeaveCurrentLevel] = GameManager.stringoviZaWatchOut[iStringoviZaLeaveCurrentLevel];
            this.stringoviZaRelaxedMode[iStringoviZaLeaveCurrentLevel] = GameManager.stringoviZaRelaxedMode[iStringoviZaLeaveCurrentLevel];
            // The ObjasnjenLevel array is filled from GameManager's stringoviZaObjasnjenLevel01.
            this.stringoviZaObjasnjenLevel[iStringoviZaLeaveCurrentLevel] = GameManager.stringoviZaObjasnjenLevel01[iStringoviZaLeaveCurrentLevel];
            this.stringoviZaObjasnjenjePrviNivo[iStringoviZaLeaveCurrentLevel] = GameManager.stringoviZaObjasnjenjePrviNivo[iStringoviZaLeaveCurrentLevel];
        }

        // Localized fragments that Level01 uses for its own on-screen text.
        level01Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level01Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level01Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level01Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level01Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level01Script.stringRELAXED = GameManager.stringRELAXED;
        level01Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Reverse copy before scene 1 loads; cheatOnSwitch is handed back as 0, not its current value.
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
