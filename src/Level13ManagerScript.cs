/*
 * Drives one level as a per-frame state machine keyed by the integer stanjeIgreGameManager. Awake
 * keeps the first instance, fetches AdjustScreen and Level13 from the same GameObject and calls
 * InitGame, which prepares and hides the level and sets the entry state 101000. Each Update checks
 * for a window resize, then runs the current state; most states call a Level13 method that returns
 * true when its animation ends, then switch state. A click counts only when press and release map
 * to the same code. UzmiPodatkeIzGameManager copies GameManager statics in on entry, and
 * VratiPodatkeUGameManager copies player data back on every exit.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Level13ManagerScript : MonoBehaviour
{
    public static string datapath;
    public static string docpath;
    /// <summary>
    /// Set by the first Awake to run; a later instance that finds it pointing at another object
    /// destroys its own GameObject. Being static, it outlives this object, and once this object is
    /// destroyed Unity's overloaded == makes the reference compare equal to null, so the instance
    /// in the next loaded scene can register itself.
    /// </summary>
    public static Level13ManagerScript instance = null;
    /// <summary>
    /// Replaced in Awake by GetComponent on this GameObject, so a value assigned in the inspector
    /// is overwritten. InitGame and Update dereference it without a null check, so AdjustScreen has
    /// to sit on the same object as this component.
    /// </summary>
    public AdjustScreen adjustScreenScript;
    /// <summary>
    /// Fetched from this GameObject in Awake, like adjustScreenScript. Nearly every state delegates
    /// drawing, animation, hit mapping and saving to this object, and the shared fields read by
    /// Update (the animiranje* flags, currentPlayerPreostaloVreme, watchOutJeAktiviran,
    /// skrivenaPozadinaAktivna and both zoom flags) belong to it.
    /// </summary>
    public Level13 level13Script;

    /// <summary>
    /// Must be assigned in the inspector: InitGame clears it and Update writes the current state
    /// number into it every frame, so it shows which case of the state machine is running.
    /// </summary>
    public Text dbgText; // za test

    // musical part
    public AudioClip backgroundMusicLevel;
    // end of music part

    // FX part
    public AudioClip fxMenuPressedButton;
    /// <summary>
    /// Played when a completed click lands on codes 0–29, 70–72 or 80–82 in the main view, and on
    /// codes 30–39 inside the skrivena pozadina view; fxMenuPressedButton covers the overlay and
    /// button codes instead.
    /// </summary>
    public AudioClip fxNadjenPredmet;
    /// <summary>
    /// Played for code 102 in both the main view and the skrivena pozadina view, before the zoom
    /// direction is toggled.
    /// </summary>
    public AudioClip fxZoomInZoomOut;
    /// <summary>
    /// Played once, on entering state 101650, just before the round-finished panel is built.
    /// </summary>
    public AudioClip fxSubLevelCompleted;
    // end of FX part

    // maksimalni broj redova teksta ukljucujuci naslov, zajednicki svim menijima
    private const int MAX_BROJ_REDOVA_MENIJA = 10;

    // POD_MENI_ADD_PLAYER
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = 60;

    // POD_MENI_SETTINGS
    private const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;
    private const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;

    // POD_MENI_PLAYERS
    private const int FONT_SIZE_POD_MENI_PLAYERS = 90;

    // POD_POD_MENI_ADD_DELETE_PLAYERS
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = 60;

    // POD_POD_POD_MENI_DELETE_PLAYERS
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = 60;

    // POD_MENI_CREDITS
    private const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 48;
    private const int FONT_SIZE_POD_MENI_CREDITS_TEXT = 48;

    // POD_MENI_EXIT
    private const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;
    private const int FONT_SIZE_POD_MENI_EXIT_TEXT = 60;

    // MAPA parts
    // MAPA
    private const int FONT_SIZE_MAPA_NASLOV = 72;
    private const int FONT_SIZE_MAPA_TEXT = 48;
    // end of MAPA parts

    // Leave Current Level
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;
    // end of Leave Current Level

    // Time's up
    private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    private const int FONT_SIZE_TIMES_UP_TEXT = 48;
    // end of Time's up

    // Round Finished
    private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;
    // end of Round Finished

    // Watch Out
    private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    private const int FONT_SIZE_WATCH_OUT_TEXT = 48;
    // end of Watch Out

    // Relaxed Mode
    private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;
    // end of Relaxed Mode

    // Objasnjen Level
    private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;
    // end of Objasnjen Level

    // boje
    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0f;
    public const float MENI_NASLOV_BLUE = 0f;
    public const float MENI_NASLOV_ALPHA = 1f;

    public const float MENI_TEXT_RED = 1f;
    public const float MENI_TEXT_GREEN = 1f;
    public const float MENI_TEXT_BLUE = 1f;
    public const float MENI_TEXT_ALPHA = 1f;

    /// <summary>
    /// These are public instance fields, so Unity serializes them; a value saved on the component
    /// in the scene replaces this initializer at load time, and then the constants above no longer
    /// decide the color.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, 
                                               MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, 
                                             MENI_TEXT_BLUE, MENI_TEXT_ALPHA);


    // class variables
    public bool cheatOn;
    /// <summary>
    /// Cycles 0, 1, 2, 0 on each right click while cheatOn is set. UzmiPodatkeIzGameManager zeroes
    /// both this and GameManager's copy on entry, and VratiPodatkeUGameManager zeroes GameManager's
    /// copy again on exit, so the chosen value never leaves the level.
    /// </summary>
    public int cheatOnSwitch;
    /// <summary>
    /// Current state of the machine in Update. The initializer 1 and the 0 set in Awake are both
    /// replaced by InitGame's 101000 before the first Update; a value with no case leaves Update
    /// doing only the resize check and the debug text. States group roughly by hundreds: 1010xx
    /// play, 1011xx skrivena pozadina, 1014xx–1015xx zoom, 1016xx finish, 1017xx time-up and the
    /// zivotinje/brodovi panels, 1018xx watch-out, 1019xx leave.
    /// </summary>
    public int stanjeIgreGameManager = 1;
    /// <summary>
    /// Active player index read from GameManager; it is passed to Level13 before every item
    /// selection, to every UpdateFileOAktivnomIgracu and UpisiUFilePromenuModaTimedRelaxedMode
    /// call, and copied back on exit.
    /// </summary>
    public int indexAktivnogIgraca;
    // currentPlayerNextLevelToPlayFromMap: nivo koji je na mapi odabran za igru
    public int currentPlayerNextLevelToPlayFromMap;
    /// <summary>
    /// Set to 2, together with currentPlayerTalk set to 0, only in the two leave-level
    /// confirmations.
    /// </summary>
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Default 41, replaced at entry by GameManager's value. Remaining time strictly below it
    /// raises the watch-out panel once; strictly above it re-arms the panel. With 41: time 40
    /// triggers, time 42 re-arms, and exactly 41 does neither.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;
    /// <summary>
    /// Read from GameManager at entry and passed to hint charging and item selection in state
    /// 101000. Only the level-completed exit clears it before handing it back; the time-up restart
    /// passes false explicitly instead of reading it.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    /// <summary>
    /// Refreshed every frame from Screen.fullScreen; the resize check in Update runs only while
    /// this is false.
    /// </summary>
    public bool fullscreen;
    /// <summary>
    /// Codes 0–29 (the 30 below) are found in the main view and codes 30–39 (this total of 40 minus
    /// 30, matching the 10 below) only inside the skrivena pozadina view; the range checks in
    /// states 101010 and 101110 use these constants as their bounds.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

    /// <summary>
    /// Three each; the code ranges 70–72 and 80–82 checked in state 101010 also span three values,
    /// but those checks use literals, so changing these counts does not change them.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    /// <summary>
    /// Apart from its name, its value 120 is the click code that state 101010 compares against to
    /// open the skrivena pozadina view, so changing this constant changes which code opens it.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// The literals in state 101110 follow from these sizes: the empty-click test allows ±512 (half
    /// of 1024) and ±384 (half of 768) around the view camera, and the close test uses |x| &gt;
    /// 512, y &gt; 448 (64 + 384) and y &lt; -320 (64 − 384), matching the 64 y position below.
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024f;
    private const float VISINA_SKRIVENE_POZADINE = 768f;

    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

    /// <summary>
    /// Each array holds MAX_BROJ_REDOVA_MENIJA lines filled in UzmiPodatkeIzGameManager by copying
    /// GameManager entries one at a time, so these are separate arrays that hold the same strings.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    /// <summary>
    /// Updated only on a frame where AdjustScreen.UpdateData reports a size change while windowed.
    /// </summary>
    public int lastScreenWidth;
    public int lastScreenHeight;
    /// <summary>
    /// Frame counter incremented at the top of every Update and reset to zero when a windowed
    /// resize is detected, so it counts frames since the last resize or since start.
    /// </summary>
    public int count;
    public int countGamePlay;

    public bool h1;

    // promenljive za cekiranje izmedju pritisnutog i otpustenog dugmeta na glavnom meniju
    public int mainMenuPressedButtonDown;
    public int mainMenuPressedButtonUp;

    // promenljive za pod meni Back to Main menu
    public int podMeniGPBackToMainMenuPressedButtonDown;
    public int podMeniGPBackToMainMenuPressedButtonUp;

    // promenljive za pod meni Level Complete
    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;

    // promenljive za pod meni Level failed
    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;

    // vrednost dugmeta na prikazu zivotinja
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;

    // isto ko za zivotinje
    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    // vrednost leave current level
    public int leaveCurrentLevelPressedButtonDown;
    public int leaveCurrentLevelPressedButtonUp;

    // vrednost watch out
    public int watchOutPressedButtonDown;
    public int watchOutPressedButtonUp;

    // vrednost relaxed mode
    public int relaxedModePressedButtonDown;
    public int relaxedModePressedButtonUp;

    // vrednost time's up
    public int timesUpPressedButtonDown;
    public int timesUpPressedButtonUp;

    // vrednost level finished
    public int levelFinishedPressedButtonDown;
    public int levelFinishedPressedButtonUp;

    // vrednost level finished dobijena slika
    public int levelFinishedPressedButtonDownDobijenaSlika;
    public int levelFinishedPressedButtonUpDobijenaSlika;

    // vrednost objasnjen level
    public int objasnjenLevelPressedButtonDown;
    public int objasnjenLevelPressedButtonUp;

    // vrednost objasnjenje prvi nivo
    public int objasnjenjePrviNivoPressedButtonDown;
    public int objasnjenjePrviNivoPressedButtonUp;

    // level
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    /// <summary>
    /// Empty-area flags: a press that maps to no code sets Down to 1 and Up to 0, a release that
    /// maps to no code sets Up to 1, and only both being 1 starts the empty-click animation. A drag
    /// beyond the move limit clears both.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    // skrivena pozadina
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;

    // skrivena pozadina
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

    // skip level
    public int skipPressedButtonDown;
    public int skipPressedButtonUp;

    private const float MAX_OSVETLJENJE = 1f;
    /// <summary>
    /// Passed to LevelFadeOut and LevelFadeInAll as one end of a pair: 1 → 0.2 when an overlay
    /// panel opens, 0.2 → 0 when leaving after a panel, 0.2 → 1 when play resumes; the completion
    /// exit uses 1 → 0.
    /// </summary>
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0f;

    /// <summary>
    /// World positions under Camera.main of the last press and release, used only to measure how
    /// far the pointer travelled between them.
    /// </summary>
    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;
    private Vector3 pozicijaMisaSkrivenaPozadina;

    // skrivena pozadina
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;
    // konstanta MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO: na telefonima se prst lako pomeri dok se klikce,
    // pa je ovo najvece dozvoljeno rastojanje (na kvadrat) izmedju pritiska i otpustanja
    // za koje se klik jos smatra validnim
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144f;

    /// <summary>
    /// Holds the last computed squared distance; shared by both views and overwritten on every
    /// release that measures it.
    /// </summary>
    private float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// Set only on frames with a left-button release and otherwise keeps its last value. In state
    /// 101110 the main-camera pass and the 30–39 check read the value computed by the view-camera
    /// pass earlier in the same frame.
    /// </summary>
    private bool misSePomerao;

    /// <summary>
    /// Reused buffer for every RaycastAll result; each use overwrites it, so no state reads it
    /// across frames.
    /// </summary>
    private RaycastHit2D[] hits;


    // funkcija Awake()
    void Awake()
    {
        // First instance wins: it registers itself in the static field, and any later instance
        // destroys its GameObject.
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        // Overwritten by InitGame below, so the first Update sees 101000.
        stanjeIgreGameManager = 0;

        // Both components must be on this GameObject; GetComponent returns null otherwise, and
        // InitGame uses both at once.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level13Script = GetComponent<Level13>();

        InitGame();
    }

    // funkcija InitGame()
    void InitGame()
    {
        // Runs once from Awake. dbgText is dereferenced here, so it must already be assigned when
        // the object wakes.
        dbgText.text = string.Empty;

        // Entry state: the first Update runs case 101000, which reads GameManager data and starts
        // the level.
        stanjeIgreGameManager = 101000;

        // Called during Awake, so SoundManager.instance must already be set by then.
        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        // Order matters: screen data first, then the helper camera, then InitLevel, and finally
        // LevelDeaktiviraj, so the level stays hidden until state 101000 reactivates it once the
        // GameManager data has been read.
        adjustScreenScript.InicijalizujPodatke();
        level13Script.InicijalizujPodatkePomocneKamere();
        level13Script.InitLevel();
        level13Script.LevelDeaktiviraj(); // da bude deaktivirano polje i na pocetku
    }


    // funkcija Update()
    void Update()
    {
        count++;

        // provera da li je resolution promenjen
        fullscreen = Screen.fullScreen;

        // Resize tracking is skipped in fullscreen. While windowed, UpdateData returns true only
        // on a frame when the size changed, and only then are the cached size and counter touched.
        if (!fullscreen)
        {
            bool changeHappend = adjustScreenScript.UpdateData();

            if (changeHappend)
            {
                // The new size is cached from AdjustScreen rather than Screen, so these fields
                // hold whatever AdjustScreen reports.
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();

                // test
                count = 0;
            }
        }

        // Runs before the switch, so the text shows the state this frame starts in, not any state
        // a case switches to during the frame.
        dbgText.text = System.Convert.ToString(stanjeIgreGameManager);

        // Each case handles one frame of one state. Assigning stanjeIgreGameManager inside a case
        // does not stop it: the rest of the case still runs, and the last assignment written in
        // the frame decides the state for the next frame.
        switch (stanjeIgreGameManager)
        {
            // Entry, run once per level start. UzmiPodatkeIzGameManager comes first because the
            // calls after it read currentPlayerNextLevelToPlayFromMap, indexAktivnogIgraca,
            // cheatOn and the hint total it copies in. Items are chosen before LevelAktiviraj
            // shows them, and LevelZatamni sets the dark start that 101001 fades up from.
            case 101000:

                UzmiPodatkeIzGameManager();
                // Receives the level number taken from GameManager on the line above; the
                // remaining time that 101010 checks is held on level13Script.
                level13Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                
                level13Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);

                // Receives the continue flag before item selection, so hint charge and chosen
                // items agree on whether a saved level is being continued.
                level13Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);

                level13Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);

                // The shared fade timer is zeroed before every fade so the next fade starts from
                // its beginning; the same pattern repeats before each fade in this class.
                level13Script.SetTimeOfAnimationFadeInToZero();
                level13Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level13Script.LevelZatamni();

                stanjeIgreGameManager = 101001;

                break;

            // Two-stage reveal: everything except the item names fades in here, then the names in
            // 101002. The timer is zeroed between the stages because both stages share it. The
            // time-up restart in 101708 also comes back here.
            case 101001:

                if (level13Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn))
                {
                    level13Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }

                break;

            case 101002:

                // The last reveal step; play starts in 101010 with the timer zeroed again so a
                // later fade begins cleanly.
                if (level13Script.LevelFadeInImenaPredmeta(cheatOn))
                {
                    level13Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }

                break;

            // Main play state. Per frame it checks completion, advances all animations, checks the
            // timer, updates hover, then pairs press and release and acts on the completed click's
            // code.
            case 101010:

                // provera da li je nivo zavrsen
                if (level13Script.LevelCompleted() && (!level13Script.animiranjeNadjenogPredmeta
                                                       && !level13Script.animiranjePoena
                                                       && !level13Script.animiranjeZvezdicaPoen
                                                       && !level13Script.animiranjeScore))
                {
                    stanjeIgreGameManager = 101600;
                }

                // Applied every frame while zoomed so the elements follow the zoomed view.
                if (level13Script.zumiranjeUkljuceno)
                {
                    level13Script.PomeriElementeZbogZumiranja();
                }

                // All running animations plus hint, empty-click and timer updates advance here
                // each frame. The same block repeats in 101110 and in the skrivena pozadina open
                // and close states, so time and animations keep going while that view grows or
                // shrinks.
                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                // SmanjujVreme runs before the checks of currentPlayerPreostaloVreme below, so
                // those checks see this frame's value.
                level13Script.SmanjujVreme();
                level13Script.AnimirajHint();
                level13Script.PuniHint();
                level13Script.AnimirajKlikUPrazno();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                level13Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Timer checks are skipped once the level is complete, so finding the last item as
                // the time runs out leads to the finish sequence, not the time-up panel.
                if (!level13Script.LevelCompleted())
                {
                    // Zero or less ends the round through the time-up panel in 101700.
                    if (level13Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    // Raises the watch-out panel once when the time drops below the threshold,
                    // only if it is not already marked shown and currentPlayerTimedRelaxedMode is
                    // 0.
                    if ((level13Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                        && !level13Script.watchOutJeAktiviran 
                        && (level13Script.currentPlayerTimedRelaxedMode == 0))
                    {
                        stanjeIgreGameManager = 101800;
                    }

                    // Re-arms the panel whenever the time is above the threshold, so a later drop
                    // below it shows the panel again.
                    if (level13Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level13Script.watchOutJeAktiviran = false;
                    }
                }

                // Hover pass: RaycastAll with a zero direction returns every collider at the
                // cursor's world point. Colliders go to MouseOver in order until one returns true,
                // and later ones are skipped.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOver = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOver)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOver = level13Script.MouseOver(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOver)
                {
                    // With no collider accepted, the hover state is cleared so no element stays
                    // highlighted after the cursor leaves it.
                    level13Script.MouseNotOver();
                }

                // Per-frame locals: -10 means no code mapped, -100 means no completed click.
                // Negative sentinels are needed because 0 is a valid item code.
                int pressedButtonDown = -10;
                int pressedButtonUp = -10;

                int odDownDoUpIstoDugme = -100;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == -10)
                        {
                            // The field copy survives to the release frame; the local only stops
                            // the loop once a code is found.
                            pressedButtonDown = level13Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonDown = pressedButtonDown;
                        }
                    } // for

                    // A press that maps to no code arms the empty-area flags, waiting for a
                    // release that also maps to none.
                    if (pressedButtonDown == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    // Release: the squared distance from the press decides whether this was a
                    // drag. Example: press at (0, 0), release at (13, 0) gives 169 > 144, so it is
                    // a drag and the stored codes and flags are cleared.
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    float x1 = pocetnaPozicijaMisa.x;
                    float y1 = pocetnaPozicijaMisa.y;

                    float x2 = krajnjaPozicijaMisa.x;
                    float y2 = krajnjaPozicijaMisa.y;

                    rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);

                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }

                    // Clearing the stored press code means the release below cannot match it, so
                    // dragging off a button and back onto it does not click it.
                    if (misSePomerao)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                    }

                    // The release code is taken the same way as the press code, against the
                    // cursor's position at release.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == -10)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonUp = pressedButtonUp;

                            // A click needs equal codes. Example: press on item 5 and release on
                            // item 5 gives 5; release on item 6 gives no click, and the stored
                            // codes stay until a later release replaces them.
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                odDownDoUpIstoDugme = levelPressedButtonUp;
                            }
                        }
                    } // for

                    // A release that maps to no code sets the up flag and clears both stored
                    // codes, so a half-finished press cannot pair with a later release.
                    if (pressedButtonUp == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }
                    
                    if (pressedButtonUp == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // Both flags at 1 means press and release both landed on no code without a drag. A
                // drag cleared the down flag first, so a release after it only sets the up flag
                // and does not reach here.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;

                    level13Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }

                // desni klik misa u cheat modu menja izbor predmeta
                if (Input.GetMouseButtonDown(1) && cheatOn)
                {
                    cheatOnSwitch++;

                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }

                    // Running find animations are cut off first so none of them finishes against
                    // the newly chosen set.
                    level13Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level13Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level13Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                }

                // hint
                if (odDownDoUpIstoDugme == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    // A click before the charge is full only plays the sound. Argument 0 is used
                    // here and 1 in the skrivena pozadina view.
                    if (level13Script.trenutnoVremePunjenjaHint >= level13Script.UKUPNO_VREME_PUNJENJA_HINT)
                    {
                        level13Script.hintUToku = true;
                        level13Script.PostaviPocenteVrednostiZaHint(0);
                    }
                }

                // zoom in / zoom out
                if (odDownDoUpIstoDugme == 102)
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    // The flag flips before the target positions are set, so
                    // PomeriElementeZbogZumiranja in this state only runs once zoom-in has been
                    // entered.
                    if (level13Script.zumiranjeUkljuceno)
                    {
                        level13Script.zumiranjeUkljuceno = false;
                        level13Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101450;
                    }
                    else
                    {
                        level13Script.zumiranjeUkljuceno = true;
                        level13Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101400;
                    }
                }

                // prikaz zivotinja
                if (odDownDoUpIstoDugme == 103)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    // Saved before the panel opens, so the panel is built from the player file as
                    // it stands after this save.
                    level13Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                    level13Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level13Script.MouseNotOver();
                    level13Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level13Script.MapaZatamniPrikazZivotinja();

                    stanjeIgreGameManager = 101750;
                }

                // prikaz brodova
                if (odDownDoUpIstoDugme == 104)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level13Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                    level13Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level13Script.MouseNotOver();
                    level13Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level13Script.MapaZatamniPrikazBrodova();

                    stanjeIgreGameManager = 101770;
                }

                // leave level
                if (odDownDoUpIstoDugme == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    stanjeIgreGameManager = 101900;
                    level13Script.SetTimeOfAnimationFadeInToZero();
                }

                // Codes 0–29 belong to the main view and start a find animation; codes 30–39
                // cannot complete here because they are handled only by the view pass in 101110.
                if ((odDownDoUpIstoDugme >= 0) && (odDownDoUpIstoDugme < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI))
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level13Script.PostaviParametreZaPocetakAnimacije(odDownDoUpIstoDugme, cheatOn);

                    // If the found item is the one the hint points at, the hint and the
                    // empty-click animation end at once instead of running on.
                    if (odDownDoUpIstoDugme == level13Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level13Script.NasilnoOkoncajHint();
                        level13Script.NasilnoOkoncajKlikUPrazno();
                    }
                }

                // srca
                if ((odDownDoUpIstoDugme >= 70) && (odDownDoUpIstoDugme < 73))
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level13Script.PostaviParametreZaPocetakAnimacijeSrca(odDownDoUpIstoDugme, cheatOn);
                }

                // sidra
                if ((odDownDoUpIstoDugme >= 80) && (odDownDoUpIstoDugme < 83))
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level13Script.PostaviParametreZaPocetakAnimacijeSidra(odDownDoUpIstoDugme, cheatOn);
                }

                // Code 120 opens the skrivena pozadina view only while it still holds an unfound
                // item; otherwise the click is treated as a click on empty space.
                if (odDownDoUpIstoDugme == UKUPAN_BROJ_NIVOA)
                {
                    if (level13Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        // Opening sequence: mark the view active, enable its zoom, end any hint,
                        // zero its fade timer and scale, activate it and clear main-view hover;
                        // 101100 then grows it. 101765 and 101785 reopen the view with the same
                        // sequence.
                        level13Script.skrivenaPozadinaAktivna = true;
                        level13Script.UkljuciZoomInSkrivenaLokacija();
                        level13Script.NasilnoOkoncajHint();
                        level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level13Script.SkrivenaPozadinaScaleToZero();
                        level13Script.SkrivenaPozadinaAktiviraj(cheatOn);
                        level13Script.MouseNotOver();
                        stanjeIgreGameManager = 101100;
                    }
                    else
                    {
                        // With nothing left to find inside, the flag is cleared and the
                        // empty-click animation plays in its place.
                        level13Script.skrivenaPozadinaAktivna = false;
                        level13Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }
                }

                break;

            // The view grows while the play animations and the timer keep running; no input is
            // read until SkrivenaPozadinaUvecavaj returns true.
            case 101100:

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.SmanjujVreme();
                level13Script.AnimirajHint();
                level13Script.PuniHint();
                level13Script.AnimirajKlikUPrazno();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // The fade timer is zeroed again so the view's next animation, including a later
                // close, starts from the beginning.
                if (level13Script.SkrivenaPozadinaUvecavaj())
                {
                    level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }

                break;

            // Play inside the skrivena pozadina view. Two passes read the same mouse events each
            // frame: one through kameraZaSkrivenuPozadinu for codes 30–39, then one through
            // Camera.main for codes 101–104, 109 and the close test.
            case 101110:

                if (level13Script.LevelCompleted() && (!level13Script.animiranjeNadjenogPredmeta
                                                   && !level13Script.animiranjePoena
                                                   && !level13Script.animiranjeZvezdicaPoen
                                                   && !level13Script.animiranjeScore))
                {
                    stanjeIgreGameManager = 101600;
                }

                // Uses the view's own zoom flag, separate from zumiranjeUkljuceno in the main
                // view.
                if (level13Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    level13Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }

                // Closes the view automatically once it holds no unfound item and no find
                // animation runs. If the level also completes that frame, 101120 is written after
                // 101600 and wins; 101120 returns to 101010, which then detects completion.
                if ((!level13Script.PostojiSkriveniPredmetUSkrivenojPozadini()) && (!level13Script.animiranjeNadjenogPredmeta
                && !level13Script.animiranjePoena
                && !level13Script.animiranjeZvezdicaPoen
                && !level13Script.animiranjeScore))
                {
                    level13Script.skrivenaPozadinaAktivna = false;
                    level13Script.IskljuciZoomInSkrivenaLokacija();

                    level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101120;
                }

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.SmanjujVreme();
                level13Script.AnimirajHint();
                level13Script.PuniHint();
                level13Script.AnimirajKlikUPrazno();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                level13Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                if (!level13Script.LevelCompleted())
                {
                    if (level13Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    // Watch-out raised from this view uses 101850, whose chain ends back in 101110
                    // instead of 101010.
                    if ((level13Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) 
                        && !level13Script.watchOutJeAktiviran
                        && (level13Script.currentPlayerTimedRelaxedMode == 0))
                    {
                        stanjeIgreGameManager = 101850;
                    }

                    if (level13Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level13Script.watchOutJeAktiviran = false;
                    }
                }

                // Locals for the view-camera pass, with the same -10 and -100 sentinels as in the
                // main view.
                int pressedButtonDownSkrivenaLokacija = -10;
                int pressedButtonUpSkrivenaLokacija = -10;

                int odDownDoUpIstoDugmeSkrivenaLokacija = -100;

                // The start position comes from Camera.main while the hit test uses the view
                // camera's world point, so colliders inside the view are mapped by
                // PritisnutoDugmeSkrivenaPozadinaIznadPredmeta.
                if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    // da bi hit bio u prostoru kamere za skrivenu lokaciju
                    hits = Physics2D.RaycastAll(level13Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDownSkrivenaLokacija == -10)
                        {
                            pressedButtonDownSkrivenaLokacija = level13Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonDownSkrivenaLokacija = pressedButtonDownSkrivenaLokacija;
                        }
                    } // for

                    // A press that maps to no code arms this view's own empty-area flags.
                    if (pressedButtonDownSkrivenaLokacija == -10)
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }
                }

                // Computes misSePomerao for this frame. Unlike the main view, a drag here does not
                // clear the stored codes, so the 30–39 check further down tests misSePomerao
                // instead.
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    float x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    float y1 = pocetnaPozicijaMisaSkrivenaLokacija.y;

                    float x2 = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    float y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;

                    rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);

                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }
                }

                // Release pairing for the view: a click needs equal press and release codes from
                // this camera.
                if (Input.GetMouseButtonUp(0))
                {
                    // da bi hit bio u prostoru kamere za skrivenu lokaciju
                    hits = Physics2D.RaycastAll(level13Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUpSkrivenaLokacija == -10)
                        {
                            pressedButtonUpSkrivenaLokacija = level13Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonUpSkrivenaLokacija = pressedButtonUpSkrivenaLokacija;

                            // Example: press and release both on code 33 give 33; pressing 33 and
                            // releasing on 34 gives no click.
                            if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                odDownDoUpIstoDugmeSkrivenaLokacija = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    } // for

                    // A release that maps to no code sets the up flag and clears both stored
                    // codes.
                    if (pressedButtonUpSkrivenaLokacija == -10)
                    {
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                    }

                    if (pressedButtonUpSkrivenaLokacija == -10)
                    {
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                    }

                    // Empty clicks animate only inside the view: the release point, in view-camera
                    // coordinates, must lie within ±512 in x and ±384 in y of the camera position.
                    // Example: camera x 100 and release x 700 gives 700 > 612, so no animation.
                    pozicijaMisaSkrivenaPozadina = level13Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
                    float pozX = pozicijaMisaSkrivenaPozadina.x;
                    float pozY = pozicijaMisaSkrivenaPozadina.y;

                    // klik u prazno se animira samo unutar skrivene pozadine
                    if (!((pozX > level13Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + 512f) 
                        || (pozX < level13Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - 512f) 
                        || (pozY > level13Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + 384f) 
                        || (pozY < level13Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - 384f)))
                    {
                        // Both flags are consumed even on a drag, but the animation starts only
                        // when the pointer did not move.
                        if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

                            if (!misSePomerao)
                            {
                                level13Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                }

                // Same cheat cycle as in 101010, with false as the second argument to
                // LevelOdaberiKojiPredmetiSeTrazeRightMouseButton.
                if (Input.GetMouseButtonDown(1))
                {
                    if (cheatOn)
                    {
                        cheatOnSwitch++;

                        if (cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }

                        level13Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level13Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level13Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }
                }

                // dugmici glavnog polja dok je skrivena pozadina prikazana
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                // Hover for main-camera buttons while the view is shown goes through
                // MouseOverSkrivenaPozadina and MouseNotOverSkrivenaPozadina instead of the
                // main-view pair.
                bool mouseOverSkrivenaPozadina = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverSkrivenaPozadina)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverSkrivenaPozadina = level13Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverSkrivenaPozadina)
                {
                    level13Script.MouseNotOverSkrivenaPozadina();
                }

                // These locals were declared in case 101010; C# gives all switch sections one
                // scope, so they are visible here but must be assigned before use, which these
                // lines do. Later cases reuse them the same way.
                pressedButtonDown = -10;
                pressedButtonUp = -10;
                odDownDoUpIstoDugme = -100;

                // The main-camera press overwrites pocetnaPozicijaMisa and levelPressedButtonDown;
                // PritisnutoDugmeSkrivenaPozadina maps the hit, so only codes valid while this
                // view is shown come back.
                if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == -10)
                        {
                            pressedButtonDown = level13Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonDown = pressedButtonDown;
                        }
                    } // for

                    if (pressedButtonDown == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }

                // No distance is measured in this pass; the decisions below reuse misSePomerao
                // computed by the view pass in this same frame.
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == -10)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonUp = pressedButtonUp;

                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                odDownDoUpIstoDugme = levelPressedButtonUp;
                            }
                        }
                    } // for

                    // Close test in Camera.main coordinates: a release with |x| > 512, y > 448 or
                    // y < -320 closes the view as code 200, unless it completed a click on 101–104
                    // or 109, or was a drag. Example: release at (0, 500) closes; (0, 0) does not.
                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float pozX = pozicijaMisaSkrivenaPozadina.x;
                    float pozY = pozicijaMisaSkrivenaPozadina.y;

                    // klik van skrivene pozadine je zatvara
                    if ((Mathf.Abs(pozX) > 512f) || (pozY > 448f) || (pozY < -320f))
                    {
                        if ((odDownDoUpIstoDugme != 101) && (odDownDoUpIstoDugme != 102)
                            && (odDownDoUpIstoDugme != 103) && (odDownDoUpIstoDugme != 104)
                            && (odDownDoUpIstoDugme != 109) && !misSePomerao)
                        {
                            odDownDoUpIstoDugme = 200;
                        }
                    }

                    // A release that maps to no code marks the up flag and clears the stored
                    // codes.
                    if (pressedButtonUp == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (pressedButtonUp == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // Main-view empty-area flags are only reset here; in this state the empty-click
                // animation comes from the view pass above.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }

                // Codes 30–39 from the view pass. Example: code 35 satisfies 30 ≤ 35 < 40 and
                // starts its find animation; code 12 from this pass is ignored. A drag cancels the
                // find here because the view pass did not clear its codes on drag.
                if ((!misSePomerao) && (odDownDoUpIstoDugmeSkrivenaLokacija >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) 
                    && (odDownDoUpIstoDugmeSkrivenaLokacija < UKUPAN_BROJ_PREDMETA_NIVOA))
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    // reset
                    levelPressedButtonUpSkrivenaLokacija = -10;
                    levelPressedButtonDownSkrivenaLokacija = -10;

                    level13Script.PostaviParametreZaPocetakAnimacije(odDownDoUpIstoDugmeSkrivenaLokacija, cheatOn);

                    // As in the main view, finding the hinted item ends the hint and the
                    // empty-click animation at once.
                    if (odDownDoUpIstoDugmeSkrivenaLokacija == level13Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level13Script.NasilnoOkoncajHint();
                        level13Script.NasilnoOkoncajKlikUPrazno();
                    }
                }

                // hint
                if (odDownDoUpIstoDugme == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    // reset
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if (level13Script.trenutnoVremePunjenjaHint >= level13Script.UKUPNO_VREME_PUNJENJA_HINT 
                        && level13Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        level13Script.hintUToku = true;
                        level13Script.PostaviPocenteVrednostiZaHint(1);
                    }
                }

                // zoom in / zoom out
                if (odDownDoUpIstoDugme == 102)
                { 
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if (level13Script.zumiranjeUkljucenoSkrivenaLokacija)
                    {
                        level13Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                        level13Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101550;
                    }
                    else
                    {
                        level13Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                        level13Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101500;
                    }
                }

                // prikaz zivotinja
                if (odDownDoUpIstoDugme == 103)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    level13Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                    level13Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level13Script.MouseNotOver();
                    level13Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level13Script.MapaZatamniPrikazZivotinja();

                    stanjeIgreGameManager = 101760;
                }

                // prikaz brodova
                if (odDownDoUpIstoDugme == 104)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level13Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                    level13Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level13Script.MouseNotOver();
                    level13Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level13Script.MapaZatamniPrikazBrodova();

                    stanjeIgreGameManager = 101780;
                }

                // leave level
                if (odDownDoUpIstoDugme == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    stanjeIgreGameManager = 101950;
                    level13Script.SetTimeOfAnimationFadeInToZero();
                }

                // zatvaranje skrivene pozadine
                if (odDownDoUpIstoDugme == 200)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level13Script.skrivenaPozadinaAktivna = false;

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level13Script.NasilnoOkoncajHint();
                    level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level13Script.IskljuciZoomInSkrivenaLokacija();
                    stanjeIgreGameManager = 101120;
                }

                break;

            // Shrinks the view while play continues; no input is read in this state.
            case 101120:

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.SmanjujVreme();
                level13Script.AnimirajHint();
                level13Script.PuniHint();
                level13Script.AnimirajKlikUPrazno();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // When the shrink ends, both main-view positions are set to the current cursor, so
                // a release in 101010 without a new press measures zero distance instead of using
                // a press from before the view opened.
                if (level13Script.SkrivenaPozadinaUmanjuj())
                {
                    level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level13Script.SkrivenaPozadinaScaleToZero();
                    level13Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // reset
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    stanjeIgreGameManager = 101010;
                }

                break;

            // Zoom-in animation. Hover uses MouseOverZoomIn; the hint keeps animating and charging
            // and the find animations continue, but SmanjujVreme and AnimirajKlikUPrazno are not
            // called, and no clicks are read.
            case 101400:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouser = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouser)
                    {
                        if (hits[i].collider != null)
                        {
                            mouser = level13Script.MouseOverZoomIn(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouser)
                {
                    level13Script.MouseNotOverZoomIn();
                }

                level13Script.AnimirajHint();
                level13Script.PuniHint();

                // Returns to play as soon as AnimirajUvecavanjeElemenata reports the zoom
                // finished; the animation calls after it still run in this frame.
                if (level13Script.AnimirajUvecavanjeElemenata())
                {
                    stanjeIgreGameManager = 101010;
                }

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                break;

            // Zoom back to normal size, with the same per-frame work as 101400 and the same return
            // to 101010.
            case 101450:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouserBack = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouserBack)
                    {
                        if (hits[i].collider != null)
                        {
                            mouserBack = level13Script.MouseOverZoomIn(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouserBack)
                {
                    level13Script.MouseNotOverZoomIn();
                }

                level13Script.AnimirajHint();
                level13Script.PuniHint();

                if (level13Script.AnimirajUmanjenjeDoNormaleElemenata())
                {
                    stanjeIgreGameManager = 101010;
                }

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                break;

            // View-camera zoom-in for the skrivena pozadina; MouseOverZoomInSkrivenaLokacija
            // handles hover and the state returns to 101110.
            case 101500:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouserSkrivenaLokacija = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouserSkrivenaLokacija)
                    {
                        if (hits[i].collider != null)
                        {
                            mouserSkrivenaLokacija = level13Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouserSkrivenaLokacija)
                {
                    level13Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level13Script.AnimirajHint();
                level13Script.PuniHint();

                if (level13Script.AnimirajUvecavanjeElemenataSkrivenaLokacija())
                {
                    stanjeIgreGameManager = 101110;
                }

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                break;

            // View-camera zoom back to normal, returning to 101110 like 101500.
            case 101550:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouserBackSkrivenaLokacija = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouserBackSkrivenaLokacija)
                    {
                        if (hits[i].collider != null)
                        {
                            mouserBackSkrivenaLokacija = level13Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouserBackSkrivenaLokacija)
                {
                    level13Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level13Script.AnimirajHint();
                level13Script.PuniHint();

                if (level13Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija())
                {
                    stanjeIgreGameManager = 101110;
                }

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                break;

            // Finish sequence, part one: the picture panel is reset, activated and darkened in one
            // frame, then 101602 fades it in.
            case 101600:

                level13Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level13Script.AktivirajLevelFinishedDobijenaSlika();
                level13Script.ZatamniLevelFinishedDobijenaSlika();

                stanjeIgreGameManager = 101602;

                break;

            case 101602:

                // No input is read during the fade-in, so the panel cannot be closed before it is
                // fully shown.
                if (level13Script.FadeInLevelFinishedDobijenaSlika())
                {
                    stanjeIgreGameManager = 101604;
                }

                break;

            // Waits for code 1 on the picture panel, with hover through
            // MouseOverLevelFinishedDobijenaSlika.
            case 101604:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouse15 = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouse15)
                    {
                        if (hits[i].collider != null)
                        {
                            mouse15 = level13Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouse15)
                {
                    level13Script.MouseNotOverLevelFinishedDobijenaSlika();
                }

                // Panel codes start at 1, so 0 is the no-code sentinel here instead of -10; the
                // same holds for the other overlay panels below.
                pressedButtonDown = 0;
                pressedButtonUp = 0;

                odDownDoUpIstoDugme = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == 0)
                        {
                            pressedButtonDown = level13Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDownDobijenaSlika = pressedButtonDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == 0)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUpDobijenaSlika = pressedButtonUp;

                            if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                odDownDoUpIstoDugme = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    } // for

                    if (pressedButtonUp == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }
                } //if PritisnutoDugme

                // Code 1 is the only button handled; it zeroes the timer for the fade-out in
                // 101606.
                if (odDownDoUpIstoDugme == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                    levelFinishedPressedButtonUpDobijenaSlika = 0;

                    level13Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                    stanjeIgreGameManager = 101606;
                }

                break;

            case 101606:

                if (level13Script.FadeOutLevelFinishedDobijenaSlika())
                {
                    level13Script.DeaktivirajLevelFinishedDobijenaSlika();
                    stanjeIgreGameManager = 101650;
                }

                break;

            // Finish sequence, part two, entered once after the picture panel is gone: sound,
            // round-finished panel built with its strings and font sizes, then its fade-in.
            case 101650:

                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                level13Script.SetTimeOfAnimationLevelFinishedToZero();
                level13Script.ZatamniLevelFinished();
                level13Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
                stanjeIgreGameManager = 101652;

                break;

            // Steps 101652 to 101668 run one animation each: panel fade-in, points transfer, srca
            // text and number, sidra text and number, stars, then the continue button. Each
            // returns true when done, and the next step's timer is zeroed before switching.
            case 101652:

                if (level13Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = 101654;
                }

                break;

            case 101654:

                if (level13Script.LevelFinishedAnimirajPrebacivanjePoena())
                {
                    level13Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                    stanjeIgreGameManager = 101656;
                }

                break;

            case 101656:

                if (level13Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished))
                {
                    level13Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                    stanjeIgreGameManager = 101658;
                }

                break;

            case 101658:

                if (level13Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj())
                {
                    level13Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                    stanjeIgreGameManager = 101660;
                }

                break;

            case 101660:

                if (level13Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished))
                {
                    level13Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                    stanjeIgreGameManager = 101662;
                }

                break;

            case 101662:

                if (level13Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj())
                {
                    // The visible stars are activated before their animation starts in 101664.
                    level13Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level13Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                    stanjeIgreGameManager = 101664;
                }

                break;

            case 101664:

                if (level13Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica())
                {
                    level13Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = 101668;
                }

                break;

            case 101668:

                if (level13Script.LevelFadeInLevelFinishedContinueButton())
                {
                    stanjeIgreGameManager = 101670;
                }

                break;

            // Waits for code 1 on the continue button, with hover through MouseOverLevelFinished.
            case 101670:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverLevelFinished = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverLevelFinished)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverLevelFinished = level13Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverLevelFinished)
                {
                    level13Script.MouseNotOverLevelFinished();
                }

                pressedButtonDown = 0;
                pressedButtonUp = 0;
                // Stays 0 unless press and release map to the same code in this frame's release.
                int pressedButtonLevelFinished = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == 0)
                        {
                            pressedButtonDown = level13Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDown = pressedButtonDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == 0)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUp = pressedButtonUp;

                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                pressedButtonLevelFinished = levelFinishedPressedButtonUp;
                            }
                        }
                    } // for

                    if (pressedButtonUp == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                // Only code 1 moves on; the stored codes are cleared so no old press pairs with a
                // later release.
                if (pressedButtonLevelFinished == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;
                    stanjeIgreGameManager = 101672;
                }

                break;

            // Fades the panel out, then 101674 fades the level from 1 to 0.
            case 101672:

                if (level13Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.SetTimeOfAnimationFadeInToZero();
                    level13Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 101674;
                }

                break;

            // Teardown after the full fade: cancel find animations, clear hover, deactivate the
            // level, turn zoom and hint off and end the empty-click animation.
            case 101674:

                if (level13Script.LevelFadeOut(cheatOn, 1f, TOTALNO_ZATAMNJENJE))
                {
                    level13Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level13Script.MouseNotOverLevelFinished();
                    level13Script.LevelDeaktiviraj();
                    level13Script.IskljuciZumiranje();
                    level13Script.NasilnoOkoncajHint();
                    level13Script.NasilnoOkoncajKlikUPrazno();

                    // The completion exit saves with 1; the other saves in this class pass 0.
                    level13Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

                    // LoadScene does not replace the scene immediately, so the lines after it
                    // still run in this frame. GameManager resumes from 95005 here, while both
                    // leave exits set 1.
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 95005;

                    // Cleared before the data is handed back, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }

                break;

            // Time up: dims the level from 1 to 0.2, then builds the time-up panel with its
            // strings and font sizes.
            case 101700:

                if (level13Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO))
                {
                    level13Script.SetTimeOfAnimationTimesUpToZero();
                    level13Script.ZatamniTimesUp();
                    level13Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                    stanjeIgreGameManager = 101701;
                }
                break;

            case 101701:

                if (level13Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = 101702;
                }
                break;

            case 101702:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverTimesUp = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverTimesUp)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverTimesUp = level13Script.MouseOverTimesUp(hits[i].collider.gameObject);
                        }
                    }
                } // for

                // Waits for code 1 on the time-up panel, then fades it in 101706.
                if (!mouseOverTimesUp)
                {
                    level13Script.MouseNotOverTimesUp();
                }

                // Declared here, not reused, because the earlier pressedButton locals keep their
                // own meaning for other cases.
                int pressedButtonTimesUpDown = 0;
                int pressedButtonTimesUpUp = 0;
                int timesUpPressed = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonTimesUpDown == 0)
                        {
                            pressedButtonTimesUpDown = level13Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonDown = pressedButtonTimesUpDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonTimesUpUp == 0)
                        {
                            pressedButtonTimesUpUp = level13Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonUp = pressedButtonTimesUpUp;

                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                timesUpPressed = timesUpPressedButtonUp;
                            }
                        }
                    } // for

                    if (pressedButtonTimesUpUp == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                if (timesUpPressed == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;
                    stanjeIgreGameManager = 101706;
                }

                break;

            case 101706:

                if (level13Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.SetTimeOfAnimationFadeInToZero();
                    level13Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }
                break;

            // Fades from 0.2 to 0 and tears the level down without saving or leaving the scene.
            case 101707:

                if (level13Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE))
                {
                    level13Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level13Script.MouseNotOverTimesUp();
                    level13Script.LevelDeaktiviraj();
                    level13Script.IskljuciZumiranje();
                    level13Script.NasilnoOkoncajHint(); // da se ne bi sa pokazivanjem hinta nastavilo kasnije.
                    level13Script.NasilnoOkoncajKlikUPrazno();

                    stanjeIgreGameManager = 101708;
                }
                break;

            // Restart of the same level: items are chosen again with false for the continue flag
            // and the level is reactivated dark. It skips 101000, so GameManager data is not read
            // again, and re-enters the fade-in at 101001.
            case 101708:

                // ponovo isti nivo
                level13Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level13Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                level13Script.SetTimeOfAnimationFadeInToZero();
                level13Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level13Script.LevelZatamni();

                stanjeIgreGameManager = 101001;

                break;

            // Zivotinje panel fade-in; hover and clicks are read in 101751 once it reports done.
            case 101750:

                if (level13Script.PrikazZivotinjaAnimirajFadeInElemenata())
                {
                    stanjeIgreGameManager = 101751;
                }

                break;

            case 101751:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouse23 = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouse23)
                    {
                        if (hits[i].collider != null)
                        {
                            mouse23 = level13Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouse23)
                {
                    level13Script.PrikazZivotinjaMouseNotOver();
                }

                // Panel codes: 1 previous, 2 next, 3 close. The search loops keep looking while
                // the mapped code is 0 or less.
                int zivotinjaDown = 0;
                int zivotinjaUp = 0;
                int zivotinjaIstoDugme = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjaDown <= 0)
                        {
                            zivotinjaDown = level13Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = zivotinjaDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjaUp <= 0)
                        {
                            zivotinjaUp = level13Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = zivotinjaUp;

                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                zivotinjaIstoDugme = zivotinjePressedButtonUp;
                            }
                        }
                    } // for

                    // A release that leaves zivotinjaUp at 0, including one with no hits, clears
                    // the stored codes.
                    if (zivotinjaUp == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                // Previous and next stay in this state; only close leaves it, zeroing the panel
                // timer for the fade-out.
                switch (zivotinjaIstoDugme)
                {
                    case 1: // previous
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazZivotinjaPrevious();
                        break;

                    case 2: // next
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazZivotinjaNext();
                        break;

                    case 3: // zatvaranje
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazZivotinjaMouseNotOver();
                        level13Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101752;
                        break;
                }
                break;

            // Fades the panel out, deactivates it and returns to play in the main view.
            case 101752:

                if (level13Script.PrikazZivotinjaAnimirajFadeOutElemenata())
                {
                    level13Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101010;
                }

                break;

            // Panel opened from the skrivena pozadina view: mark the view inactive, end the hint,
            // zero its timer and turn its zoom off in one frame, then shrink it in 101761.
            case 101760:

                level13Script.skrivenaPozadinaAktivna = false;
                level13Script.NasilnoOkoncajHint();
                level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level13Script.IskljuciZoomInSkrivenaLokacija();

                stanjeIgreGameManager = 101761;

                break;

            // Same shrink as 101120, but when it ends the machine continues to the panel fade-in
            // instead of play.
            case 101761:

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.SmanjujVreme();
                level13Script.AnimirajHint();
                level13Script.PuniHint();
                level13Script.AnimirajKlikUPrazno();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                if (level13Script.SkrivenaPozadinaUmanjuj())
                {
                    level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level13Script.SkrivenaPozadinaScaleToZero();
                    level13Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // reset
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    stanjeIgreGameManager = 101762;
                }

                break;

            case 101762:

                if (level13Script.PrikazZivotinjaAnimirajFadeInElemenata())
                {
                    stanjeIgreGameManager = 101763;
                }

                break;

            // Same panel handling as 101751; closing leads to 101764 and then reopens the view.
            case 101763:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverZivotinjeSkriveno = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverZivotinjeSkriveno)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverZivotinjeSkriveno = level13Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverZivotinjeSkriveno)
                {
                    level13Script.PrikazZivotinjaMouseNotOver();
                }

                zivotinjaDown = 0;
                zivotinjaUp = 0;
                zivotinjaIstoDugme = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjaDown <= 0)
                        {
                            zivotinjaDown = level13Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = zivotinjaDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjaUp <= 0)
                        {
                            zivotinjaUp = level13Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = zivotinjaUp;

                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                zivotinjaIstoDugme = zivotinjePressedButtonUp;
                            }
                        }
                    } // for

                    if (zivotinjaUp == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                switch (zivotinjaIstoDugme)
                {
                    case 1: // previous
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazZivotinjaPrevious();
                        break;

                    case 2: // next
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazZivotinjaNext();
                        break;

                    case 3: // zatvaranje
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazZivotinjaMouseNotOver();
                        level13Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101764;
                        break;
                }
                break;

            case 101764:

                if (level13Script.PrikazZivotinjaAnimirajFadeOutElemenata())
                {
                    level13Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101765;
                }

                break;

            // Reopens the view with the same sequence used when code 120 is clicked; 101766 then
            // grows it.
            case 101765:

                level13Script.skrivenaPozadinaAktivna = true;
                level13Script.UkljuciZoomInSkrivenaLokacija();
                level13Script.NasilnoOkoncajHint();
                level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level13Script.SkrivenaPozadinaScaleToZero();
                level13Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level13Script.MouseNotOver();

                stanjeIgreGameManager = 101766;

                break;

            case 101766:

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.SmanjujVreme();
                level13Script.AnimirajHint();
                level13Script.PuniHint();
                level13Script.AnimirajKlikUPrazno();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // Once grown, play resumes inside the view in 101110.
                if (level13Script.SkrivenaPozadinaUvecavaj())
                {
                    level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }

                break;

            // Brodovi panel, mirroring 101750–101752 with the PrikazBrodova* methods and the
            // ostrva* fields.
            case 101770:

                if (level13Script.PrikazBrodovaAnimirajFadeInElemenata())
                {
                    stanjeIgreGameManager = 101771;
                }

                break;

            case 101771:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverBrodovi = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverBrodovi)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverBrodovi = level13Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverBrodovi)
                {
                    level13Script.PrikazBrodovaMouseNotOver();
                }

                // Panel codes: 1 previous, 2 next, 3 close, as in the zivotinje panel.
                int brodDown = 0;
                int brodUp = 0;
                int brodIstoDugme = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (brodDown <= 0)
                        {
                            brodDown = level13Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = brodDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (brodUp <= 0)
                        {
                            brodUp = level13Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = brodUp;

                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                brodIstoDugme = ostrvaPressedButtonUp;
                            }
                        }
                    } // for

                    // A release that leaves brodUp at 0, including one with no hits, clears the
                    // stored codes.
                    if (brodUp == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                switch (brodIstoDugme)
                {
                    case 1: // previous
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazBrodovaPrevious();
                        break;

                    case 2: // next
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazBrodovaNext();
                        break;

                    case 3: // zatvaranje
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazBrodovaMouseNotOver();
                        level13Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101772;
                        break;
                }
                break;

            case 101772:

                if (level13Script.PrikazBrodovaAnimirajFadeOutElemenata())
                {
                    level13Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101010;
                }

                break;

            // Brodovi panel from the skrivena pozadina view: same close, panel and reopen detour
            // as 101760–101766.
            case 101780:

                level13Script.skrivenaPozadinaAktivna = false;
                level13Script.NasilnoOkoncajHint();
                level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level13Script.IskljuciZoomInSkrivenaLokacija();

                stanjeIgreGameManager = 101781;

                break;

            case 101781:

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.SmanjujVreme();
                level13Script.AnimirajHint();
                level13Script.PuniHint();
                level13Script.AnimirajKlikUPrazno();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                if (level13Script.SkrivenaPozadinaUmanjuj())
                {
                    level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level13Script.SkrivenaPozadinaScaleToZero();
                    level13Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // reset
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    stanjeIgreGameManager = 101782;
                }

                break;

            case 101782:

                if (level13Script.PrikazBrodovaAnimirajFadeInElemenata())
                {
                    stanjeIgreGameManager = 101783;
                }

                break;

            case 101783:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverBrodoviSkriveno = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverBrodoviSkriveno)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverBrodoviSkriveno = level13Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverBrodoviSkriveno)
                {
                    level13Script.PrikazBrodovaMouseNotOver();
                }

                brodDown = 0;
                brodUp = 0;
                brodIstoDugme = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (brodDown <= 0)
                        {
                            brodDown = level13Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = brodDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (brodUp <= 0)
                        {
                            brodUp = level13Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = brodUp;

                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                brodIstoDugme = ostrvaPressedButtonUp;
                            }
                        }
                    } // for

                    if (brodUp == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                switch (brodIstoDugme)
                {
                    case 1: // previous
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazBrodovaPrevious();
                        break;

                    case 2: // next
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazBrodovaNext();
                        break;

                    case 3: // zatvaranje
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level13Script.PrikazBrodovaMouseNotOver();
                        level13Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101784;
                        break;
                }
                break;

            case 101784:

                if (level13Script.PrikazBrodovaAnimirajFadeOutElemenata())
                {
                    level13Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101785;
                }

                break;

            case 101785:

                level13Script.skrivenaPozadinaAktivna = true;
                level13Script.UkljuciZoomInSkrivenaLokacija();
                level13Script.NasilnoOkoncajHint();
                level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level13Script.SkrivenaPozadinaScaleToZero();
                level13Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level13Script.MouseNotOver();

                stanjeIgreGameManager = 101786;

                break;

            case 101786:

                level13Script.AnimirajPadTableSaNatpisom(cheatOn);
                level13Script.AnimirajUbacivanjeTableSaNatpisom();
                level13Script.AnimirajNadjenePredmete();
                level13Script.AnimirajNadjenePredmeteSrce();
                level13Script.AnimirajNadjenePredmeteSidro();
                level13Script.AnimirajNadjenePredmeteZivotinja();
                level13Script.AnimirajNadjenePredmeteBrodova();
                level13Script.AnimirajPoene();
                level13Script.AnimirajPoeneSrce();
                level13Script.AnimirajPoeneSidro();
                level13Script.AnimirajZvezdicePoena();
                level13Script.AnimirajZvezdicePoenaSrce();
                level13Script.AnimirajZvezdicePoenaSidro();
                level13Script.AnimirajScore();
                level13Script.SmanjujVreme();
                level13Script.AnimirajHint();
                level13Script.PuniHint();
                level13Script.AnimirajKlikUPrazno();
                level13Script.AnimirajZvezdiceSkrivenePozadine();
                level13Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                if (level13Script.SkrivenaPozadinaUvecavaj())
                {
                    level13Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }

                break;

            // Watch-out from the main view: both timers are zeroed, the panel is built and
            // watchOutJeAktiviran is set, so 101010 does not raise it again until the time rises
            // above the threshold.
            case 101800:

                level13Script.SetTimeOfAnimationWatchOutToZero();
                level13Script.SetTimeOfAnimationStrelicaToZero();
                level13Script.ZatamniWatchOut();
                level13Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level13Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101801;

                break;

            case 101801:

                if (level13Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = 101810;
                }

                break;

            // Animates the arrow each frame and waits for code 1. SmanjujVreme is not called in
            // any watch-out or relaxed-mode state.
            case 101810:

                level13Script.AnimirajStrelicuWatchOut();

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverWatchOut = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverWatchOut)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverWatchOut = level13Script.MouseOverWatchOut(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverWatchOut)
                {
                    level13Script.MouseNotOverWatchOut();
                }

                pressedButtonDown = 0;
                pressedButtonUp = 0;
                int pressedButtonWatchOut = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == 0)
                        {
                            pressedButtonDown = level13Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = pressedButtonDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == 0)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = pressedButtonUp;

                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                pressedButtonWatchOut = watchOutPressedButtonUp;
                            }
                        }
                    } // for

                    if (pressedButtonUp == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                // Code 1 is the only way out of the watch-out panel.
                if (pressedButtonWatchOut == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;

                    level13Script.SetTimeOfAnimationWatchOutToZero();
                    level13Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101811;
                }

                break;

            // After the watch-out panel fades, the relaxed-mode panel is built at once, without
            // returning to play in between.
            case 101811:

                if (level13Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.DeaktivirajWatchOut();

                    level13Script.SetTimeOfAnimationRelaxedModeToZero();
                    level13Script.ZatamniRelaxedMode();
                    level13Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = 101812;
                }

                break;

            case 101812:

                if (level13Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = 101820;
                }

                break;

            // Relaxed-mode panel: CurrentPlayerTimedRelaxedModeUpdate runs every frame whether or
            // not a button is clicked.
            case 101820:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverRelaxedMode = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverRelaxedMode)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverRelaxedMode = level13Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverRelaxedMode)
                {
                    level13Script.MouseNotOverRelaxedMode();
                }

                pressedButtonDown = 0;
                pressedButtonUp = 0;
                int pressedButtonRelaxedMode = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == 0)
                        {
                            pressedButtonDown = level13Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = pressedButtonDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == 0)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = pressedButtonUp;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                pressedButtonRelaxedMode = relaxedModePressedButtonUp;
                            }
                        }
                    } // for

                    if (pressedButtonUp == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                level13Script.CurrentPlayerTimedRelaxedModeUpdate();

                if (pressedButtonRelaxedMode == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    // Code 1 writes the mode change to the active player's file before the panel
                    // fades out.
                    level13Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;

                    level13Script.SetTimeOfAnimationRelaxedModeToZero();
                    level13Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101821;
                }

                break;

            // Returns to play in the main view.
            case 101821:

                if (level13Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101010;
                }

                break;

            // Watch-out raised from the skrivena pozadina view; same steps as 101800–101821 but
            // ending in 101110.
            case 101850:

                level13Script.SetTimeOfAnimationWatchOutToZero();
                level13Script.SetTimeOfAnimationStrelicaToZero();
                level13Script.ZatamniWatchOut();
                level13Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level13Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101851;
                    
                break;

            case 101851:

                if (level13Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = 101860;
                }

                break;

            case 101860:

                level13Script.AnimirajStrelicuWatchOut();

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverWatchOutSkriveno = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverWatchOutSkriveno)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverWatchOutSkriveno = level13Script.MouseOverWatchOut(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverWatchOutSkriveno)
                {
                    level13Script.MouseNotOverWatchOut();
                }

                pressedButtonDown = 0;
                pressedButtonUp = 0;
                int pressedButtonWatchOutSkriveno = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == 0)
                        {
                            pressedButtonDown = level13Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = pressedButtonDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == 0)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = pressedButtonUp;

                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                pressedButtonWatchOutSkriveno = watchOutPressedButtonUp;
                            }
                        }
                    } // for

                    if (pressedButtonUp == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                if (pressedButtonWatchOutSkriveno == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;

                    level13Script.SetTimeOfAnimationWatchOutToZero();
                    level13Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101861;
                }
                    
                break;

            case 101861:

                if (level13Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.DeaktivirajWatchOut();

                    level13Script.SetTimeOfAnimationRelaxedModeToZero();
                    level13Script.ZatamniRelaxedMode();
                    level13Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = 101862;
                }

                break;

            case 101862:

                if (level13Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = 101870;
                }

                break;

            case 101870:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverRelaxedMode2 = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverRelaxedMode2)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverRelaxedMode2 = level13Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverRelaxedMode2)
                {
                    level13Script.MouseNotOverRelaxedMode();
                }

                pressedButtonDown = 0;
                pressedButtonUp = 0;
                int pressedButtonRelaxedMode2 = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == 0)
                        {
                            pressedButtonDown = level13Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = pressedButtonDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == 0)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = pressedButtonUp;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                pressedButtonRelaxedMode2 = relaxedModePressedButtonUp;
                            }
                        }
                    } // for

                    if (pressedButtonUp == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                } //if PritisnutoDugme

                level13Script.CurrentPlayerTimedRelaxedModeUpdate();

                if (pressedButtonRelaxedMode2 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level13Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;

                    level13Script.SetTimeOfAnimationRelaxedModeToZero();
                    level13Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101871;
                }

                break;

            case 101871:

                if (level13Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101110;
                }

                break;

            // Leave-level confirmation: dims the level from 1 to 0.2 and builds the panel.
            case 101900:

                if (level13Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO))
                {
                    level13Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level13Script.ZatamniLeaveCurrentLevel();
                    level13Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101901;
                }

                break;

            case 101901:

                if (level13Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = 101902;
                }

                break;

            case 101902:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverLeaveCurrentLevel = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverLeaveCurrentLevel)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverLeaveCurrentLevel = level13Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverLeaveCurrentLevel)
                {
                    level13Script.MouseNotOverLeaveCurrentLevel();
                }

                pressedButtonDown = 0;
                pressedButtonUp = 0;
                // Holds the completed panel code: 1 leaves, 2 continues, anything else keeps the
                // panel open.
                int odDownDoUpIstoDugmeLeaveCurrentLevel = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == 0)
                        {
                            pressedButtonDown = level13Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = pressedButtonDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == 0)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = pressedButtonUp;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                odDownDoUpIstoDugmeLeaveCurrentLevel = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    } // for

                    if (pressedButtonUp == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                // Code 1 leaves: pending points are awarded, the player file is saved with 0 and
                // the panel fades out through 101910. Code 2 returns to play through 101915.
                switch (odDownDoUpIstoDugmeLeaveCurrentLevel)
                {
                    case 1: // napusti nivo
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;

                        int preostaloVremeBack = 0;
                        // Points are awarded before the save so the file includes them.
                        level13Script.DodeliNedodeljenePoene();
                        level13Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, preostaloVremeBack);

                        level13Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level13Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101910;

                        break;

                    case 2: // nastavi nivo
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level13Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level13Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101915;

                        break;
                }

                break;

            // Fades the panel, then 101911 fades the level from 0.2 to 0.
            case 101910:

                if (level13Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.SetTimeOfAnimationFadeInToZero();
                    level13Script.DeaktivirajLeaveCurrentLevel();
                        
                    stanjeIgreGameManager = 101911;
                }

                break;

            // Tears the level down, requests scene 1 with GameManager state 1 and hands data back.
            // Unlike the completion exit,
            // currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame goes back as it was
            // read.
            case 101911:

                if (level13Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE))
                {
                    level13Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level13Script.MouseNotOver();
                    level13Script.LevelDeaktiviraj();
                    level13Script.IskljuciZumiranje();
                    level13Script.NasilnoOkoncajHint(); // da se ne bi sa pokazivanjem hinta nastavilo kasnije.
                    level13Script.NasilnoOkoncajKlikUPrazno();

                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;

                    VratiPodatkeUGameManager();
                }

                break;

            // Continue: the panel fades out, then 101916 restores the level.
            case 101915:

                if (level13Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.SetTimeOfAnimationFadeInToZero();
                    level13Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101916;
                }

                break;

            // Brightens the level from 0.2 back to 1 before play resumes in 101010.
            case 101916:

                if (level13Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 1f))
                {
                    stanjeIgreGameManager = 101010;
                }

                break;

            // Leave-level confirmation opened from the skrivena pozadina view; identical to
            // 101900–101916 except that continuing returns to 101110.
            case 101950:

                if (level13Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO))
                {
                    level13Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level13Script.ZatamniLeaveCurrentLevel();
                    level13Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101951;
                }

                break;

            case 101951:

                if (level13Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = 101952;
                }

                break;

            case 101952:

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverLeaveCurrentLevelSkriveno = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverLeaveCurrentLevelSkriveno)
                    {
                        if (hits[i].collider != null)
                        {
                            mouseOverLeaveCurrentLevelSkriveno = level13Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                        }
                    }
                } // for

                if (!mouseOverLeaveCurrentLevelSkriveno)
                {
                    level13Script.MouseNotOverLeaveCurrentLevel();
                }

                pressedButtonDown = 0;
                pressedButtonUp = 0;
                int odDownDoUpIstoDugmeLeaveCurrentLevelSkriveno = 0;

                // PritisnutoDugme
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonDown == 0)
                        {
                            pressedButtonDown = level13Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = pressedButtonDown;
                        }
                    } // for
                }

                // PritisnutoDugme
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pressedButtonUp == 0)
                        {
                            pressedButtonUp = level13Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = pressedButtonUp;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                odDownDoUpIstoDugmeLeaveCurrentLevelSkriveno = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    } // for

                    if (pressedButtonUp == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                // Same two codes as in 101902, with leave going to 101960 and continue to 101965.
                switch (odDownDoUpIstoDugmeLeaveCurrentLevelSkriveno)
                {
                    case 1: // napusti nivo
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;

                        int preostaloVremeBackSkriveno = 0;
                        level13Script.DodeliNedodeljenePoene();
                        level13Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, preostaloVremeBackSkriveno);

                        level13Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level13Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101960;

                        break;

                    case 2: // nastavi nivo
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level13Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level13Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101965;

                        break;
                }

                break;

            // Fades the panel, then 101961 fades to 0 and exits exactly like 101911.
            case 101960:

                if (level13Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.SetTimeOfAnimationFadeInToZero();
                    level13Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101961;
                }

                break;

            case 101961:

                if (level13Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE))
                {
                    level13Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level13Script.MouseNotOver();
                    level13Script.LevelDeaktiviraj();
                    level13Script.IskljuciZumiranje();
                    level13Script.NasilnoOkoncajHint(); // da se ne bi sa pokazivanjem hinta nastavilo kasnije.
                    level13Script.NasilnoOkoncajKlikUPrazno();

                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;

                    VratiPodatkeUGameManager();
                }

                break;

            case 101965:

                if (level13Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level13Script.SetTimeOfAnimationFadeInToZero();
                    level13Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101966;
                }

                break;

            case 101966:

                // Brightens from 0.2 to 1 and resumes play inside the view.
                if (level13Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 1f))
                {
                    stanjeIgreGameManager = 101110;
                }

                break;
        }
    }

    /// <summary>
    /// Called once, in state 101000. Reads the level choice, the continue flag, cheat state, player
    /// index and hint and watch-out settings, then copies the menu strings and pushes localized
    /// strings straight into Level13.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        // The cheat cycle starts at 0 on every entry, both here and in GameManager.
        cheatOn = GameManager.cheatOn;

        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;

        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // Written into Level13 before PostaviTrenutnoVremePunjenjaHint runs in 101000, and
        // compared against on each click of code 101.
        level13Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;

        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Copies MAX_BROJ_REDOVA_MENIJA entries per array; stringoviZaObjasnjenLevel takes its
        // lines from GameManager.stringoviZaObjasnjenLevel01.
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

        // These go to level13Script directly rather than into fields of this class.
        level13Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level13Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level13Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level13Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level13Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level13Script.stringRELAXED = GameManager.stringRELAXED;
        level13Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Called only on the exit paths, right after LoadScene(1).
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        GameManager.cheatOn = cheatOn;

        GameManager.cheatOnSwitch = 0;

        // Writes back the level choice, the continue flag, cheatOn and the player index;
        // GameManager.cheatOnSwitch is zeroed rather than copied.
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }
}
