using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Expects AdjustScreen and Level06 on the same GameObject, because Awake fetches both with
/// GetComponent. dbgText and the audio clips must be assigned before Awake runs, since InitGame
/// writes to dbgText and starts backgroundMusicLevel during Awake.
/// </summary>
public class Level06ManagerScript : MonoBehaviour
{
    public static string datapath;
    public static string docpath;
    /// <summary>
    /// Holds the first manager that runs Awake; a later one destroys its own GameObject. Unity's ==
    /// treats a destroyed object as null, so a manager created after the previous scene has
    /// unloaded finds instance == null and claims it again.
    /// </summary>
    public static Level06ManagerScript instance;

    /// <summary>
    /// Fetched in Awake and used in InitGame. In Update it is used only while the game is windowed,
    /// to detect window size changes.
    /// </summary>
    public AdjustScreen adjustScreenScript;
    /// <summary>
    /// Fetched in Awake and called by almost every state. It turns hit GameObjects into click
    /// codes, holds the animation flags, timers and remaining time read here, and runs the fades
    /// whose true result lets a state advance.
    /// </summary>
    public Level06 level06Script;

    /// <summary>
    /// Cleared in InitGame, then overwritten every frame with the current state number, so it shows
    /// which case of the Update switch runs on that frame.
    /// </summary>
    public Text dbgText;

    /// <summary>
    /// Copied from GameManager in state 101000 and written back on exit. When true, a right click
    /// in the search states cycles cheatOnSwitch. It is also passed to many Level06 activation,
    /// fade and animation calls.
    /// </summary>
    public bool cheatOn;
    /// <summary>
    /// Kept in the range 0 to 2. Each cheat right click adds one, and a value above 2 wraps to 0,
    /// so the sequence is 0, 1, 2, 0. It is reset to 0 on entry and always returned to GameManager
    /// as 0.
    /// </summary>
    public int cheatOnSwitch;
    public AudioClip backgroundMusicLevel;
    public AudioClip fxMenuPressedButton;
    public AudioClip fxNadjenPredmet;
    public AudioClip fxZoomInZoomOut;
    public AudioClip fxSubLevelCompleted;

    // Ovde cu da cuvam index aktivnog igraca - ko se igrao u ovom levelu.
    public int indexAktivnogIgraca;
    /// <summary>
    /// Level number read from GameManager in state 101000 and passed to
    /// PostaviBrojLevelaIPreostaloVreme. No state here changes it, so the value written back on
    /// exit is the one that was read.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap;
    /// <summary>
    /// These two are set to 2 and 0 when the player picks save and leave (code 1) in the leave
    /// dialog, in both the main and the hidden-view versions of that dialog.
    /// </summary>
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Read from GameManager and passed to the hint charge and to the item selection in state
    /// 101000. After a completed level it is set to false before the write-back, so GameManager
    /// receives false. The time-out replay passes a literal false instead of this field.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
    /// <summary>
    /// Mirrors Screen.fullScreen on every frame. The window size check in Update runs only when
    /// this is false.
    /// </summary>
    public bool fullscreen;

    /// <summary>
    /// Length of each string array below and the bound of the copy loop in
    /// UzmiPodatkeIzGameManager. The GameManager arrays therefore need at least 10 entries.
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
    /// Title and body font sizes used by Update. Each pair goes with its matching string array into
    /// the Level06 Aktiviraj call for that panel: leave, times up, round finished, watch out and
    /// relaxed mode.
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

    // Boja natpisa i teksta u meniju
    public Color COLOR_MENI_NASLOV = new Color(0.8f, 0.00f, 0.00f, 1.00f);
    /// <summary>
    /// The dark red title color (0.8 red, full alpha) above and this white text color are passed to
    /// every panel fade-in and fade-out call in Update.
    /// </summary>
    public Color COLOR_MENI_TEXT = new Color(1.00f, 1.00f, 1.00f, 1.00f);
    /// <summary>
    /// These float constants repeat the components of the two Color fields above: 0.8, 0, 0, 1 for
    /// titles and 1, 1, 1, 1 for text.
    /// </summary>
    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0.0f;
    public const float MENI_NASLOV_BLUE = 0.0f;
    public const float MENI_NASLOV_ALPHA = 1.0f;

    public const float MENI_TEXT_RED = 1.0f;
    public const float MENI_TEXT_GREEN = 1.0f;
    public const float MENI_TEXT_BLUE = 1.0f;
    public const float MENI_TEXT_ALPHA = 1.0f;

    /// <summary>
    /// Each array has MAX_BROJ_REDOVA_MENIJA slots and is filled element by element from
    /// GameManager in state 101000. The arrays used in Update are handed to Level06 when their
    /// panel is activated, and the round-finished array is also read during the summary animations.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    // Stanje igre u ovom levelu
    public int stanjeIgreGameManager = 1;

    /// <summary>
    /// Last window size reported by AdjustScreen. It is updated only on frames where UpdateData
    /// returns true while the game is windowed.
    /// </summary>
    public int lastScreenWidth;
    public int lastScreenHeight;

    /// <summary>
    /// Incremented at the start of every Update and reset to 0 when a window size change is
    /// detected, so it counts the frames since the last detected resize or since start.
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
    /// The Down/Up pairs that Update uses for its dialogs (leave, watch out, relaxed mode, times
    /// up, level finished and its picture screen) keep the code pressed on one frame until the
    /// release on a later frame. In these dialogs 0 means no button, and a release that hits no
    /// button clears both values to 0.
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
    /// Watch-out threshold in units of remaining time. It is 41 until state 101000 replaces it with
    /// the GameManager value. The warning fires when remaining time drops below it and re-arms only
    /// after time rises above it again.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

    /// <summary>
    /// Click codes 0 to 29 are items in the main picture and 30 to 39 are items inside the hidden
    /// background. This 40 is the exclusive upper bound of the hidden range.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// The heart and anchor click ranges in Update are written as the literals 70 to 72 and 80 to
    /// 82, three codes each, which matches these counts.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    /// <summary>
    /// Used in Update as the click code of the button that opens the hidden background, where it is
    /// compared with buttonPressedDownUp.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// Size of the hidden background in world units. Half of each side lies on either side of its
    /// centre, so the bounds tests in state 101110 use a half-width of 512 and a half-height of
    /// 384.
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    private const float VISINA_SKRIVENE_POZADINE = 768.0f;
    // SIRINA_SKRIVENE_POZADINE pola se nalazi desno od x=0, a druga polovina se nalazi levo od x=0
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
    /// <summary>
    /// Shifts the main-camera bounds test upward. With a half-height of 384 the accepted y range
    /// becomes -320 to 448, while x stays within -512 to 512.
    /// </summary>
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

    /// <summary>
    /// These start at -10 and are reset to -10 each time the animal or island panel is opened. A
    /// release inside the panel therefore cannot pair with a code pressed during an earlier visit.
    /// Inside the panel, 0 means no button.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;

    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    public int levelPressedButtonDown = -10; // Da li je korisnik pritisnuo nesto na levelu pri dole
    public int levelPressedButtonUp = -10; // Da li je korisnik pritisnuo nesto na levelu pri gore

    /// <summary>
    /// Set to 1 by a press, and by a release, that hit no object. When both are 1, an empty-click
    /// animation starts and both return to 0. An empty press resets the up flag to 0, and a drag
    /// clears both.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10; // Ovaj podatak cemo da koristim za klik u prazno - da li je korisnik uopste uradio pressed down van predmeta
    public int levelPressedButtonUpVanPredmeta = -10; // Da li je korisnik pritisnuo nesto na levelu pri gore

    /// <summary>
    /// The same press/release pairing as above, but filled from raycasts through
    /// kameraZaSkrivenuPozadinu while state 101110 is active.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = -10; // Da li je korisnik pritisnuo nesto na levelu pri dole
    public int levelPressedButtonUpSkrivenaLokacija = -10; // Da li je korisnik pritisnuo nesto na levelu pri gore

    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10; // Ovaj podatak cemo da koristim za klik u prazno - da li je korisnik uopste uradio pressed down van predmeta
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10; // Da li je korisnik pritisnuo nesto na levelu pri gore

    /// <summary>
    /// Brightness levels passed to the level fades: 1 is full light, 0.2 is the dimmed backdrop
    /// behind dialogs, and 0 is black. A dialog exit, for example, fades from 1 to 0.2 to show the
    /// dialog, then from 0.2 to 0 before leaving.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1.0f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0.0f;

    /// <summary>
    /// World positions of the last press and release through Camera.main, used for the drag test.
    /// After the hidden background closes, both are set to the current cursor position.
    /// </summary>
    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;
    private Vector3 pozicijaMisaSkrivenaPozadina;

    /// <summary>
    /// Press and release positions for the drag test in state 101110. They are converted through
    /// Camera.main, not through the hidden-background camera.
    /// </summary>
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;

    /// <summary>
    /// Squared distance threshold: 12 world units squared is 144, and it is compared against a
    /// squared distance, so no square root is needed. A move of (10, 8) gives 100 + 64 = 164 and
    /// counts as a drag. A move of (8, 8) gives 128 and still counts as a click.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 12.0f * 12.0f;
    private float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// Computed only on a release frame and kept between frames. State 101110 computes it in its
    /// first release block and reads it later in the same frame.
    /// </summary>
    private bool misSePomerao;
    /// <summary>
    /// Shared by every raycast in Update. Each RaycastAll call replaces it, so its contents belong
    /// only to the most recent query.
    /// </summary>
    private RaycastHit2D[] hits;

    /// <summary>
    /// Order matters: the singleton check comes first, then the component lookups, then InitGame,
    /// which calls into both components.
    /// </summary>
    private void Awake()
    {
        //Provera da li je instanca neka druga scena.
        if (instance == null)
        {
            //ako je instanca nulta sacuvaj je u instanca promenljivu
            instance = this;
        }
        else if (instance != this)
        {
            //ako je instanca razlicita od this znaci da postoji vise od jedne instance i ova trenutna se mora unistiti
            Destroy(gameObject);
        }

        // Overwritten by InitGame with 101000, so the first Update frame runs the data-loading
        // case.
        stanjeIgreGameManager = 0;

        // GetComponent returns null when the component is missing. InitGame would then throw on
        // its first call to it.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level06Script = GetComponent<Level06>();
        //Metoda koju cemo pozvati kad se igra pokrene.
        InitGame();
    }

    //Metoda za inicijalizaciju igre
    void InitGame()
    {
        // Prepares everything that does not depend on GameManager data: music, screen data, the
        // helper camera and the level. The level is then deactivated, so nothing shows until state
        // 101000 selects the items and activates it.
        dbgText.text = string.Empty;
        stanjeIgreGameManager = 101000;
        // SoundManager.instance must already exist here, because it is dereferenced during this
        // Awake.
        SoundManager.instance.PlayBackground(backgroundMusicLevel);
        adjustScreenScript.InicijalizujPodatke();
        level06Script.InicijalizujPodatkePomocneKamere();
        level06Script.InitLevel();
        level06Script.LevelDeaktiviraj();
    }

    private void Update()
    {
        count++;

        fullscreen = Screen.fullScreen;
        if (fullscreen == false)
        {
            // AdjustScreen decides what counts as a change. When it returns true, the new size is
            // cached and the frame counter restarts.
            if (adjustScreenScript.UpdateData() == true)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }

        // Written before the switch, so it shows the state the switch is about to run, not the
        // state it moves to.
        dbgText.text = System.Convert.ToString(stanjeIgreGameManager);
        // Each case runs one step per frame. Most cases either repeat a Level06 animation call
        // until it returns true and then assign the next state, or poll the mouse. A state
        // assigned during a frame is handled on the next frame, and a value that matches no case
        // leaves the frame idle.
        switch (stanjeIgreGameManager)
        {
            // Entry step, run once. It copies GameManager data, then configures Level06 with the
            // level, the player, the hint charge and the chosen items before activating and
            // darkening the level. States 101001 and 101002 then fade the level in.
            case 101000:
                {
                    // Must come first, because the following calls read
                    // currentPlayerNextLevelToPlayFromMap, indexAktivnogIgraca, the continue flag
                    // and the cheat values that this call fills.
                    UzmiPodatkeIzGameManager();
                    level06Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                    level06Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level06Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                    level06Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
                    level06Script.SetTimeOfAnimationFadeInToZero();
                    level06Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                    level06Script.LevelZatamni();
                    stanjeIgreGameManager = 101001;
                }
                break;


            // First half of the fade-in: everything except the item names. The shared fade timer
            // is reset before moving on, so the name fade in 101002 starts from zero.
            case 101001:
                {
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationFadeInToZero();
                        stanjeIgreGameManager = 101002;
                    }
                }
                break;

            // Second half of the fade-in: the item names. When it finishes, the timer is reset
            // again and play begins in 101010.
            case 101002:
                {
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInImenaPredmeta(cheatOn);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationFadeInToZero();
                        stanjeIgreGameManager = 101010;
                    }
                }
                break;

            // Main search state. Each frame it checks for completion and the time limits, runs the
            // gameplay animations, updates hover, pairs a press with a later release into one
            // click code, and dispatches that code. Several checks can assign
            // stanjeIgreGameManager in the same frame; the last assignment stands because the case
            // does not stop early.
            case 101010: // Glavno stanje igre - trazenje predmeta
                {
                    // Completion waits until the found-item, points, star and score animations are
                    // idle, so the last find finishes animating before the result screen in
                    // 101600.
                    if ((level06Script.LevelCompleted() == true) && (level06Script.animiranjeNadjenogPredmeta == false)
                        && (level06Script.animiranjePoena == false) && (level06Script.animiranjeZvezdicaPoen == false)
                            && (level06Script.animiranjeScore == false))
                    {
                        stanjeIgreGameManager = 101600;
                    }

                    // While zoomed in, the elements are repositioned every frame to follow the
                    // zoom.
                    if(level06Script.zumiranjeUkljuceno == true)
                    {
                        level06Script.PomeriElementeZbogZumiranja();
                    }

                    // The gameplay animation list. The same calls, in the same order, are repeated
                    // in the hidden-background and transition states, so the found-item, points
                    // and hint animations keep running there. SmanjujVreme and PuniHint are part
                    // of this list.
                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.SmanjujVreme();
                    level06Script.AnimirajHint();
                    level06Script.PuniHint();
                    level06Script.AnimirajKlikUPrazno();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                    level06Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                    // The time limits apply only to an unfinished level. Remaining time at or
                    // below 0 starts the time-out in 101700.
                    if (level06Script.LevelCompleted() == false)
                    {
                        if (level06Script.currentPlayerPreostaloVreme <= 0)
                        {
                            stanjeIgreGameManager = 101700;
                        }

                        // With the default threshold of 41: a remaining time of 40 triggers the
                        // warning if it has not fired yet and the timed relaxed-mode value is 0. A
                        // value of 41 neither triggers nor re-arms. A value of 42 clears
                        // watchOutJeAktiviran so the warning can fire again.
                        if ((level06Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) && (level06Script.watchOutJeAktiviran == false)
                             && (level06Script.currentPlayerTimedRelaxedMode == 0))
                        {
                            stanjeIgreGameManager = 101800;
                        }

                        if (level06Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                        {
                            level06Script.watchOutJeAktiviran = false;
                        }
                    }

                    // Hover: the first collider under the cursor for which MouseOver returns true
                    // stops the search. If none does, MouseNotOver clears the hover state.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOver(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOver();

                    }

                    // Per-frame sentinels: -10 means no code from PritisnutoDugme, and -100 means
                    // no complete click. A press and a release that both give -10 pair to -10,
                    // which no handler below matches.
                    int buttonDown = -10;
                    int buttonUp = -10;
                    int buttonPressedDownUp = -100;

                    // On a press, the first hit whose PritisnutoDugme result is not -10 is stored
                    // in levelPressedButtonDown. That value survives until the release frame.
                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == -10)
                            {
                                buttonDown = level06Script.PritisnutoDugme(hits[i].collider.gameObject);
                                levelPressedButtonDown = buttonDown;
                            }
                        }

                        // The press hit nothing that returned a code, so an empty press is marked
                        // and any earlier empty release is cleared.
                        if (buttonDown == -10)
                        {
                            levelPressedButtonDownVanPredmeta = 1;
                            levelPressedButtonUpVanPredmeta = 0;
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        float x1 = pocetnaPozicijaMisa.x;
                        float y1 = pocetnaPozicijaMisa.y;

                        float x2 = krajnjaPozicijaMisa.x;
                        float y2 = krajnjaPozicijaMisa.y;

                        // Squared distance between the press and release world points. For
                        // example, a press at (0, 0) and a release at (10, 8) give 164, which is
                        // above 144, so the gesture counts as a drag.
                        rastojanjeIzmeduPressedDownIPressedUP = ((x1 - x2) * (x1 - x2)) + ((y1 - y2) * (y1 - y2));
                        if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                        {
                            misSePomerao = true;
                        }
                        else
                        {
                            misSePomerao = false;
                        }

                        // A drag cancels the click. Clearing the stored codes stops the release
                        // from pairing with the press, and clearing both empty flags stops the
                        // empty-click animation.
                        if (misSePomerao == true)
                        {
                            levelPressedButtonUp = -10;
                            levelPressedButtonDown = -10;

                            levelPressedButtonDownVanPredmeta = 0;
                            levelPressedButtonUpVanPredmeta = 0;
                        } 

                        // A click is reported only when the release code equals the stored press
                        // code, so pressing one item and releasing on another reports nothing.
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == -10)
                            {
                                buttonUp = level06Script.PritisnutoDugme(hits[i].collider.gameObject);
                                levelPressedButtonUp = buttonUp;
                                if (levelPressedButtonDown == levelPressedButtonUp)
                                {
                                    buttonPressedDownUp = levelPressedButtonUp;
                                }
                            }
                        }

                        // The release hit nothing: an empty release is marked, and the stored
                        // codes are dropped so the next press and release start clean.
                        if (buttonUp == -10)
                        {
                            levelPressedButtonUpVanPredmeta = 1;
                        }

                        if (buttonUp == -10)
                        {
                            levelPressedButtonUp = -10;
                            levelPressedButtonDown = -10;
                        }
                    }

                    // Both empty flags set means a press and a release in empty space without a
                    // drag. The flags are cleared so the animation starts once.
                    if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                    {
                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                        level06Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }

                    // Right click with cheats on: cheatOnSwitch advances (2 wraps to 0), running
                    // find animations are cut, the player index is resent and the searched items
                    // are chosen again for the new switch value. The last argument is true here
                    // and false in the hidden-background state.
                    if(Input.GetMouseButtonDown(1) == true)
                    {
                        if(cheatOn == true)
                        {
                            cheatOnSwitch++;
                            if (cheatOnSwitch > 2)
                            {
                                cheatOnSwitch = 0;
                            }
                            level06Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                            level06Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                            level06Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                        }                   
                    }

                    // The hint starts only when the charge has reached UKUPNO_VREME_PUNJENJA_HINT,
                    // which is copied from GameManager on entry; otherwise the press only plays
                    // the sound. The argument 0 differs from the 1 used in the hidden background.
                    if (buttonPressedDownUp == 101) // Pritisnuto je dugme za hint
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        if(level06Script.trenutnoVremePunjenjaHint >= level06Script.UKUPNO_VREME_PUNJENJA_HINT)
                        {
                            level06Script.hintUToku = true;
                            level06Script.PostaviPocenteVrednostiZaHint(0);
                        }                             
                    }

                    // Zoom toggle: the flag is flipped first, then the start or end positions are
                    // set, and state 101400 (zoom in) or 101450 (zoom out) runs the animation
                    // before returning here.
                    if (buttonPressedDownUp == 102) // Pritisnuto je dugme za zoom in
                    {
                        SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        if (level06Script.zumiranjeUkljuceno == true)      //Trenutno je ukljuceno zumiranje
                        {
                            level06Script.zumiranjeUkljuceno = false;
                            level06Script.PostaviKrajnjuPozicjiuElemenataZumiranja();

                            stanjeIgreGameManager = 101450;
                        }
                        else   //Trenutno nije ukljuceno zumiranje
                        {
                            level06Script.zumiranjeUkljuceno = true;
                            level06Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                            stanjeIgreGameManager = 101400;
                        }
                    }

                    // Animal panel: the player file is updated with index 0 first, the panel's
                    // pairing codes are reset to -10, hover is cleared, and the panel is activated
                    // darkened for the fade-in in 101750.
                    if (buttonPressedDownUp == 103) // Pritisnuto je dugme za najnovije otkrivene zivotinje
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        zivotinjePressedButtonUp = -10;
                        zivotinjePressedButtonDown = -10;
                        level06Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                        level06Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        level06Script.MouseNotOver();
                        level06Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                        level06Script.MapaZatamniPrikazZivotinja();
                        stanjeIgreGameManager = 101750;
                    }

                    // Island panel: the same sequence as the animal panel using the Brodova
                    // methods, continuing in 101770.
                    if (buttonPressedDownUp == 104) // Pritisnuto je dugme za najnovije otkrivene ostrva
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        ostrvaPressedButtonUp = -10;
                        ostrvaPressedButtonDown = -10;
                        level06Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                        level06Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        level06Script.MouseNotOver();
                        level06Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                        level06Script.MapaZatamniPrikazBrodova();
                        stanjeIgreGameManager = 101770;
                    }

                    // Leave request: the fade timer is reset because 101900 starts by fading the
                    // level down to the dimmed backdrop.
                    if (buttonPressedDownUp == 109) // Odustao si od levela
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        stanjeIgreGameManager = 101900;
                        level06Script.SetTimeOfAnimationFadeInToZero();
                    }

                    // Ako si pritisnuo na predmet na glavnoj slici koji se nalazi na levelu
                    if ((buttonPressedDownUp >= 0) && (buttonPressedDownUp < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)) // Ako si pritisnuo na predmet na glavnoj slici koji se nalazi na levelu
                    {
                        // Codes 0 to 29 are main-picture items: 29 is accepted and 30 is not, and
                        // codes 30 to 39 have no handler in this state. If the found item is the
                        // one the hint arrow points at, the hint and the empty-click animation end
                        // at once.
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        level06Script.PostaviParametreZaPocetakAnimacije(buttonPressedDownUp, cheatOn);
                        if (buttonPressedDownUp == level06Script.redniBrojPredmetaNaKojiPokazujeHint)  // Pritisnuo si predmet na koji pokazuje strelica za hint
                        {
                            level06Script.NasilnoOkoncajHint();
                            level06Script.NasilnoOkoncajKlikUPrazno();
                        }
                    }

                    // Ako si pritisnuo na srce
                    if ((buttonPressedDownUp >= 70) && (buttonPressedDownUp < 73)) // Ako si pritisnuo na srce
                    {
                        // Codes 70 to 72 are hearts, and they start their own find animation.
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        level06Script.PostaviParametreZaPocetakAnimacijeSrca(buttonPressedDownUp, cheatOn);
                    }

                    // Ako si pritisnuo na sidro
                    if ((buttonPressedDownUp >= 80) && (buttonPressedDownUp < 83)) // Ako si pritisnuo na sidro
                    {
                        // Codes 80 to 82 are anchors, handled like the hearts but with the anchor
                        // animation.
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        level06Script.PostaviParametreZaPocetakAnimacijeSidra(buttonPressedDownUp, cheatOn);
                    }

                    if (buttonPressedDownUp == UKUPAN_BROJ_NIVOA) // Pritisnuo si dugme za skrivenu pozadinu
                    {
                        // The hidden view opens only while a hidden item remains. The hidden zoom
                        // is enabled, the hint ends, and the fade timer and scale are reset to
                        // zero so the growth in 101100 starts from nothing; then hover is cleared.
                        if(level06Script.PostojiSkriveniPredmetUSkrivenojPozadini() == true)
                        {
                            SoundManager.instance.PlaySingle(fxMenuPressedButton);
                            level06Script.skrivenaPozadinaAktivna = true;
                            level06Script.UkljuciZoomInSkrivenaLokacija();
                            level06Script.NasilnoOkoncajHint();
                            level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                            level06Script.SkrivenaPozadinaScaleToZero();
                            level06Script.SkrivenaPozadinaAktiviraj(cheatOn);
                            level06Script.MouseNotOver();
                            stanjeIgreGameManager = 101100;
                        }
                        else
                        {
                            // With no hidden items left, the click is treated as an empty click.
                            level06Script.skrivenaPozadinaAktivna = false;
                            level06Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                        }
                    }
                }
                break;

            // The hidden background is growing while the gameplay animations continue. When
            // SkrivenaPozadinaUvecavaj reports the end, the fade timer is reset and play moves to
            // 101110.
            case 101100: // Uvecavanje skrivene pozadine
                {
                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.SmanjujVreme();
                    level06Script.AnimirajHint();
                    level06Script.PuniHint();
                    level06Script.AnimirajKlikUPrazno();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                    if (level06Script.SkrivenaPozadinaUvecavaj() == true) // Znaci da se animacija zavrsila
                    {
                        level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        stanjeIgreGameManager = 101110;
                    }
                }
                break;

            // Hidden-background search state. It mirrors 101010 but tests two layers: items inside
            // the hidden picture through kameraZaSkrivenuPozadinu, and the UI buttons through
            // Camera.main. A release outside the hidden picture's area closes the view.
            case 101110:
                {
                    // The same completion test as in 101010, so a finished level goes to the
                    // result screen directly from here.
                    if ((level06Script.LevelCompleted() == true) && (level06Script.animiranjeNadjenogPredmeta == false)
                        && (level06Script.animiranjePoena == false) && (level06Script.animiranjeZvezdicaPoen == false)
                            && (level06Script.animiranjeScore == false))
                    {
                        stanjeIgreGameManager = 101600;
                    }

                    // While the hidden view is zoomed in, its elements follow the zoom every
                    // frame.
                    if (level06Script.zumiranjeUkljucenoSkrivenaLokacija == true)
                    {
                        level06Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                    }

                    // Ako je skrivena pozadina aktivna, ali nema vise predmeta, iskljuciti skrivenu pozadinu(npr. ako korisnik pronadje predmet, a da se nije pomerao)
                    if(level06Script.PostojiSkriveniPredmetUSkrivenojPozadini() == false
                        && level06Script.animiranjeNadjenogPredmeta == false && level06Script.animiranjePoena == false
                            && level06Script.animiranjeZvezdicaPoen == false && level06Script.animiranjeScore == false)
                    {
                        // Closing runs the same shrink state, 101120, that is used after a click
                        // outside the hidden picture.
                        level06Script.skrivenaPozadinaAktivna = false;
                        level06Script.IskljuciZoomInSkrivenaLokacija();
                        level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        stanjeIgreGameManager = 101120;
                    }

                    // Gameplay animation list, including switching off the cheat circle once all
                    // hidden items are found.
                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.SmanjujVreme();
                    level06Script.AnimirajHint();
                    level06Script.PuniHint();
                    level06Script.AnimirajKlikUPrazno();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                    level06Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                    // The same time checks as in 101010, except that the warning goes to 101850,
                    // whose return path lands back in 101110.
                    if (level06Script.LevelCompleted() == false)
                    {
                        if (level06Script.currentPlayerPreostaloVreme <= 0)
                        {
                            stanjeIgreGameManager = 101700;
                        }

                        if ((level06Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) && (level06Script.watchOutJeAktiviran == false)
                             && (level06Script.currentPlayerTimedRelaxedMode == 0))
                        {
                            stanjeIgreGameManager = 101850;
                        }

                        if (level06Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                        {
                            level06Script.watchOutJeAktiviran = false;
                        }
                    }

                    // Set when the right button goes down this frame, so the cheat cycle further
                    // down runs at most once per click.
                    bool promeniOsnovnoStanje = false;

                    // Pairing variables for items inside the hidden picture. They are kept apart
                    // from the UI pairing below so both layers are checked on the same frame.
                    int buttonDownSkrivenaPozadina = -10;
                    int buttonUpSkrivenaPozadina = -10;
                    int buttonPressedDownUpSkrivenaPozadina = -100;

                    // The start position comes from Camera.main, but the item raycast goes through
                    // the hidden-background camera and uses
                    // PritisnutoDugmeSkrivenaPozadinaIznadPredmeta.
                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        hits = Physics2D.RaycastAll(level06Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDownSkrivenaPozadina == -10)
                            {
                                buttonDownSkrivenaPozadina = level06Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                                levelPressedButtonDownSkrivenaLokacija = buttonDownSkrivenaPozadina;
                            }
                        }

                        // No hidden item under the press, so an empty press is marked inside the
                        // hidden layer.
                        if(buttonDownSkrivenaPozadina == -10)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                        }
                    }

                    // The first release pass computes only the drag flag. Later checks in this
                    // frame depend on it, so it has to run before them.
                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        float x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
                        float y1 = pocetnaPozicijaMisaSkrivenaLokacija.y;

                        float x2 = krajnjaPozicijaMisaSkrivenaLokacija.x;
                        float y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;

                        rastojanjeIzmeduPressedDownIPressedUP = ((x1 - x2) * (x1 - x2)) + ((y1 - y2) * (y1 - y2));
                        if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                        {
                            misSePomerao = true;
                        }
                        else
                        {
                            misSePomerao = false;
                        }

                    }

                    // The second release pass pairs the hidden-item codes, then tests whether the
                    // cursor is still inside the hidden picture.
                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(level06Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUpSkrivenaPozadina == -10)
                            {
                                buttonUpSkrivenaPozadina = level06Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                                levelPressedButtonUpSkrivenaLokacija = buttonUpSkrivenaPozadina;
                                if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                                {
                                    buttonPressedDownUpSkrivenaPozadina = levelPressedButtonUpSkrivenaLokacija;
                                }
                            }
                        }

                        if(buttonUpSkrivenaPozadina == -10)
                        {
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                        }

                        if (buttonUpSkrivenaPozadina == -10)
                        {
                            levelPressedButtonUpSkrivenaLokacija = -10;
                            levelPressedButtonDownSkrivenaLokacija = -10;
                        }

                        // These bounds are in the hidden camera's world space, centred on its
                        // current position. With the camera at (100, 50), the inside region is x
                        // from -412 to 612 and y from -334 to 434.
                        pozicijaMisaSkrivenaPozadina = level06Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
                        float xPozicijaPreacunataUSkrivenojPolju = pozicijaMisaSkrivenaPozadina.x;
                        float yPozicijaPreacunataUSkrivenojPolju = pozicijaMisaSkrivenaPozadina.y;

                        bool misVanSkrivenePozadine = false;

                        if ((xPozicijaPreacunataUSkrivenojPolju > level06Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE / 2)
                            || (xPozicijaPreacunataUSkrivenojPolju < level06Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2)
                                || (yPozicijaPreacunataUSkrivenojPolju > level06Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2)
                                    || (yPozicijaPreacunataUSkrivenojPolju < level06Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2))
                        {
                            misVanSkrivenePozadine = true;
                        }

                        // An empty click inside the hidden picture animates only if the press and
                        // the release were both empty, the cursor stayed inside and there was no
                        // drag. The flags are cleared even after a drag.
                        if ((misVanSkrivenePozadine == false) && levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                            if(misSePomerao == false)
                            {
                                level06Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }

                    }

                    // Cheat right click in the hidden state; the last argument is false here.
                    if (Input.GetMouseButtonDown(1) == true)
                    {
                        if (cheatOn == true)
                        {
                            cheatOnSwitch++;
                            if (cheatOnSwitch > 2)
                            {
                                cheatOnSwitch = 0;
                            }
                            level06Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                            level06Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                            level06Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);

                        }
                        promeniOsnovnoStanje = true;
                    }


                    // Hover for the UI layer uses Camera.main and the hidden-state hover methods.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverSkrivenaPozadina();
                    }

                    // UI-layer pairing, with the same sentinels as in 101010.
                    int buttonDown = -10;
                    int buttonUp = -10;
                    int buttonPressedDownUp = -100;


                    // In this state, the empty flags set here are only cleared on release. Empty
                    // clicks are animated through the hidden-layer flags above instead.
                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == -10)
                            {
                                buttonDown = level06Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                                levelPressedButtonDown = buttonDown;
                            }
                        }

                        if(buttonDown == -10)
                        {
                            levelPressedButtonDownVanPredmeta = 1;
                            levelPressedButtonUpVanPredmeta = 0;
                        }
                    }

                    // A release on a UI button pairs with the stored press, as in 101010.
                    if (Input.GetMouseButtonUp(0) == true)
                    {

                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == -10)
                            {
                                buttonUp = level06Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                                levelPressedButtonUp = buttonUp;
                                if (levelPressedButtonDown == levelPressedButtonUp)
                                {
                                    buttonPressedDownUp = levelPressedButtonUp;
                                }
                            }
                        }

                        // Main-camera bounds of the hidden picture. A release at (520, 0) is
                        // outside since 520 > 512; (0, 400) is inside since 400 < 448; (0, -330)
                        // is outside since -330 < -320.
                        pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        float xPozicijaPreacunataUSkrivenojPolju = pozicijaMisaSkrivenaPozadina.x;
                        float yPozicijaPreacunataUSkrivenojPolju = pozicijaMisaSkrivenaPozadina.y;

                        // VISINA_SKRIVENE_POZADINE/2 + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE je 448.0f
                        // -(VISINA_SKRIVENE_POZADINE/2 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) je -320.0f
                        if (xPozicijaPreacunataUSkrivenojPolju > SIRINA_SKRIVENE_POZADINE / 2
                            || xPozicijaPreacunataUSkrivenojPolju < -(SIRINA_SKRIVENE_POZADINE / 2)
                            || yPozicijaPreacunataUSkrivenojPolju > (VISINA_SKRIVENE_POZADINE / 2 + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)
                           || yPozicijaPreacunataUSkrivenojPolju < -(VISINA_SKRIVENE_POZADINE / 2 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE))
                        {
                            // A release outside becomes the code 200, unless it paired to one of
                            // the UI buttons 101, 102, 103, 104 or 109 or the gesture was a drag.
                            if ((buttonPressedDownUp != 101) && (buttonPressedDownUp != 102) && (buttonPressedDownUp != 103)
                                && (buttonPressedDownUp != 104) && (buttonPressedDownUp != 109) && misSePomerao == false)
                            {
                                buttonPressedDownUp = 200;
                            }

                        }

                        if (buttonUp == -10)
                        {
                            levelPressedButtonUpVanPredmeta = 1;
                        }

                        if (buttonUp == -10)
                        {
                            levelPressedButtonUp = -10;
                            levelPressedButtonDown = -10;
                        }

                        if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                        {
                            levelPressedButtonDownVanPredmeta = 0;
                            levelPressedButtonUpVanPredmeta = 0;
                        }

                    }


                    if ((promeniOsnovnoStanje == false) && (Input.GetMouseButtonDown(1) == true))
                    {
                        if (cheatOn == true)
                        {
                            cheatOnSwitch++;
                            if (cheatOnSwitch > 2)
                            {
                                cheatOnSwitch = 0;
                            }
                            level06Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                            level06Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                            level06Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);

                        }
                    }

                    // Hidden items are codes 30 to 39: 35 is accepted and 40 is not. A drag blocks
                    // the find, and finding the hint target ends the hint, as in the main picture.
                    if ((misSePomerao == false) && (buttonPressedDownUpSkrivenaPozadina >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) && (buttonPressedDownUpSkrivenaPozadina < UKUPAN_BROJ_PREDMETA_NIVOA))
                    {
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                        level06Script.PostaviParametreZaPocetakAnimacije(buttonPressedDownUpSkrivenaPozadina, cheatOn);
                        if (buttonPressedDownUpSkrivenaPozadina == level06Script.redniBrojPredmetaNaKojiPokazujeHint)  // Pritisnuo si predmet na koji pokazuje strelica za hint
                        {
                            level06Script.NasilnoOkoncajHint();
                            level06Script.NasilnoOkoncajKlikUPrazno();
                        }
                    }

                    // In the hidden state the hint also needs a remaining hidden item, and it is
                    // started with argument 1.
                    if (buttonPressedDownUp == 101) // Pritisnuto je dugme za hint
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        if ((level06Script.trenutnoVremePunjenjaHint >= level06Script.UKUPNO_VREME_PUNJENJA_HINT) && (level06Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true))
                        {
                            level06Script.hintUToku = true;
                            level06Script.PostaviPocenteVrednostiZaHint(1);
                        }
                    }

                    // Zoom for the hidden view: 101500 zooms in and 101550 zooms out, and both
                    // return to 101110.
                    if (buttonPressedDownUp == 102) // Pritisnuto je dugme za zoom in
                    {
                        SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        if (level06Script.zumiranjeUkljucenoSkrivenaLokacija == true)      //Trenutno je ukljuceno zumiranje
                        {
                            level06Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                            level06Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();

                            stanjeIgreGameManager = 101550;
                        }
                        else   //Trenutno nije ukljuceno zumiranje
                        {
                            level06Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                            level06Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                            stanjeIgreGameManager = 101500;
                        }
                    }

                    // Animals requested from the hidden view first close it through 101760 and
                    // 101761 before the panel fades in.
                    if (buttonPressedDownUp == 103) // Pritisnuto je dugme za najnovije otkrivene zivotinje
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        zivotinjePressedButtonUp = -10;
                        zivotinjePressedButtonDown = -10;
                        level06Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                        level06Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        level06Script.MouseNotOver();
                        level06Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                        level06Script.MapaZatamniPrikazZivotinja();
                        stanjeIgreGameManager = 101760;
                    }

                    // Islands requested from the hidden view close it through 101780 and 101781
                    // first.
                    if (buttonPressedDownUp == 104) // Pritisnuto je dugme za najnovije otkrivene ostrva
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        ostrvaPressedButtonUp = -10;
                        ostrvaPressedButtonDown = -10;
                        level06Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                        level06Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        level06Script.MouseNotOver();
                        level06Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                        level06Script.MapaZatamniPrikazBrodova();
                        stanjeIgreGameManager = 101780;
                    }

                    // A leave request from the hidden view uses the 101950 chain, whose cancel
                    // path returns to 101110.
                    if (buttonPressedDownUp == 109) // Odustao si od levela
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        stanjeIgreGameManager = 101950;
                        level06Script.SetTimeOfAnimationFadeInToZero();
                    }

                    // Closing the hidden view: the hint ends, the hidden zoom is turned off and
                    // the shrink runs in 101120.
                    if (buttonPressedDownUp == 200) // Dakle, samo ako je otpusteno dugme van skrivene pozadine, iskljuciti skrivenu pozadinu
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level06Script.skrivenaPozadinaAktivna = false;
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        level06Script.NasilnoOkoncajHint();
                        level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level06Script.IskljuciZoomInSkrivenaLokacija();
                        stanjeIgreGameManager = 101120;
                    }
                }
                break;

            // The hidden background shrinks while the gameplay animations continue. When it is
            // done, it is reset to zero scale and deactivated, and play returns to 101010.
            case 101120:
                {
                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.SmanjujVreme();
                    level06Script.AnimirajHint();
                    level06Script.PuniHint();
                    level06Script.AnimirajKlikUPrazno();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.SkrivenaPozadinaUmanjuj();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level06Script.SkrivenaPozadinaScaleToZero();
                        level06Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                        // Both main positions are set to the cursor. A release in 101010 with no
                        // press recorded since then therefore measures zero distance and is not
                        // taken as a drag.
                        pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                        stanjeIgreGameManager = 101010;
                    }
                }
                break;

            // Main-picture zoom-in animation. Hover, hint animation and hint charging continue;
            // SmanjujVreme, which 101010 calls every frame, is not called in this state.
            case 101400:
                {
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverZoomIn(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverZoomIn();
                    }

                    level06Script.AnimirajHint();
                    level06Script.PuniHint();

                    // When the zoom finishes, play returns to 101010, but the animation calls
                    // below still run on this frame.
                    if (level06Script.AnimirajUvecavanjeElemenata() == true) // Animacija zumiranja je zavrsena
                    {
                        stanjeIgreGameManager = 101010;
                    }

                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                }
                break;

            // Main-picture zoom-out. It has the same structure as 101400 but finishes with
            // AnimirajUmanjenjeDoNormaleElemenata.
            case 101450:
                {
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverZoomIn(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverZoomIn();
                    }

                    level06Script.AnimirajHint();
                    level06Script.PuniHint();

                    if (level06Script.AnimirajUmanjenjeDoNormaleElemenata() == true) // Animacija zumiranja je zavrsena
                    {
                        stanjeIgreGameManager = 101010;
                    }

                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                }
                break;

            // Hidden-view zoom-in, which returns to 101110 when done.
            case 101500:
                {
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverZoomInSkrivenaLokacija();
                    }

                    level06Script.AnimirajHint();
                    level06Script.PuniHint();

                    if (level06Script.AnimirajUvecavanjeElemenataSkrivenaLokacija() == true) // Animacija zumiranja je zavrsena
                    {
                        stanjeIgreGameManager = 101110;
                    }

                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                }
                break;

            // Hidden-view zoom-out, which returns to 101110 when done.
            case 101550:
                {
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverZoomInSkrivenaLokacija();
                    }

                    level06Script.AnimirajHint();
                    level06Script.PuniHint();

                    if (level06Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija() == true) // Animacija zumiranja je zavrsena
                    {
                        stanjeIgreGameManager = 101110;
                    }

                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                }
                break;

            // Izlaz iz levela jer su pronadjeni svi predmeti
            case 101600:
                {
                    // Level complete: the reward picture screen is reset, activated and darkened,
                    // then faded in by 101602.
                    level06Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                    level06Script.AktivirajLevelFinishedDobijenaSlika();
                    level06Script.ZatamniLevelFinishedDobijenaSlika();
                    stanjeIgreGameManager = 101602;
                }
                break;

            case 101602:
                {
                    // Waits for the reward picture fade-in to finish.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.FadeInLevelFinishedDobijenaSlika();
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101604;
                    }
                }
                break;

            // Ceka se pressed down/up i pressed down/up, ili mouse over i mouse not over na dugmicima koji se nalaze u traci View Level Information - LevelFinished
            case 101604:
                {
                    // Reward picture screen: waits for a paired click whose code is 1, and any
                    // other code keeps the state.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverLevelFinishedDobijenaSlika();
                    }

                    // Here 0 means no button, unlike the -10 used in the search states.
                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == 0)
                            {
                                buttonDown = level06Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                                levelFinishedPressedButtonDownDobijenaSlika = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == 0)
                            {
                                buttonUp = level06Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                                levelFinishedPressedButtonUpDobijenaSlika = buttonUp;
                                if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                                {
                                    buttonPressedDownUp = levelFinishedPressedButtonUpDobijenaSlika;
                                }
                            }
                        }
                        // A release that is not on a button clears the stored pair.
                        if (buttonUp == 0)
                        {
                            levelFinishedPressedButtonUpDobijenaSlika = 0;
                            levelFinishedPressedButtonDownDobijenaSlika = 0;
                        }
                    }

                    // This break leaves the switch, so the lines below run only on the frame when
                    // code 1 is clicked.
                    if (buttonPressedDownUp != 1)
                    {
                        break;
                    }

                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                    levelFinishedPressedButtonUpDobijenaSlika = 0;
                    level06Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                    stanjeIgreGameManager = 101606;
                }
                break;

            case 101606:
                {
                    // Fades out the reward picture, then deactivates it and goes on to the round
                    // summary.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.FadeOutLevelFinishedDobijenaSlika();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.DeaktivirajLevelFinishedDobijenaSlika();
                        stanjeIgreGameManager = 101650;
                    }
                }
                break;

            case 101650:
            {
                    // Runs for one frame: it plays the completion sound once, then prepares and
                    // activates the round summary panel with its strings and the 60/48 font sizes.
                    SoundManager.instance.PlaySingle(fxSubLevelCompleted);
                    level06Script.SetTimeOfAnimationLevelFinishedToZero();
                    level06Script.ZatamniLevelFinished();
                    level06Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
                    stanjeIgreGameManager = 101652;
            }

            break;

            case 101652:
                {
                    // Fades in the summary panel in the menu colors, then prepares the points
                    // transfer animation.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                        stanjeIgreGameManager = 101654;
                    }
                }
                break;

            case 101654:
                {
                    // Points transfer; when it finishes, the timer for the heart-count text is
                    // reset.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFinishedAnimirajPrebacivanjePoena();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                        stanjeIgreGameManager = 101656;
                    }
                }
                break;

            case 101656:
                {
                    // The heart-count label, followed by the heart number in 101658.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                        stanjeIgreGameManager = 101658;
                    }
                }
                break;

            case 101658:
                {
                    // The heart number; then the anchor label timer is reset.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                        stanjeIgreGameManager = 101660;
                    }
                }
                break;

            case 101660:
                {
                    // The anchor-count label.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                        stanjeIgreGameManager = 101662;
                    }
                }
                break;

            case 101662:
                {
                    // The anchor number; then the star timer is reset and only the stars that
                    // should be visible are activated.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                        level06Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                        stanjeIgreGameManager = 101664;
                    }
                }
                break;

            case 101664:
                {
                    // Star display; then the shared finish timer is reset for the continue button.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationLevelFinishedToZero();
                        stanjeIgreGameManager = 101668;
                    }
                }
                break;

            case 101668:
                {
                    // Continue button fade-in; when it finishes, input is accepted in 101670.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInLevelFinishedContinueButton();
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101670;
                    }
                }
                break;

            // Ceka se pressed down/up i pressed down/up, ili mouse over i mouse not over na dugmicima koji se nalaze u traci View Level Information - LevelFinished
            case 101670:
                {
                    // Summary panel: waits for a paired click with code 1, the continue button.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverLevelFinished();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == 0)
                            {
                                buttonDown = level06Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                                levelFinishedPressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == 0)
                            {
                                buttonUp = level06Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                                levelFinishedPressedButtonUp = buttonUp;
                                if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                                {
                                    buttonPressedDownUp = levelFinishedPressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            levelFinishedPressedButtonUp = 0;
                            levelFinishedPressedButtonDown = 0;
                        }
                    }

                    if (buttonPressedDownUp != 1)
                    {
                        break;
                    }

                    // Continue was pressed: the stored codes are cleared and the panel fades out
                    // in 101672.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;
                    stanjeIgreGameManager = 101672;
                }
                break;

            case 101672:
                {
                    // Panel fade-out, after which the fade timer is reset for the level fade in
                    // 101674.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationFadeInToZero();
                        level06Script.DeaktivirajLevelFinished();
                        stanjeIgreGameManager = 101674;
                    }
                }
                break;

            case 101674:
                {
                    // Fades the level from full light to black, then clears all running
                    // animations, hover, zoom, hint and empty-click state before leaving.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level06Script.MouseNotOverLevelFinished();
                        level06Script.LevelDeaktiviraj();
                        level06Script.IskljuciZumiranje();
                        level06Script.NasilnoOkoncajHint();
                        level06Script.NasilnoOkoncajKlikUPrazno();


                        // The completion save uses index 1, while the panel and leave paths pass
                        // 0.
                        int indexManageFajla;
                        // Update-ujem fajl o aktivnom igracu
                        indexManageFajla = 1;
                     
                        level06Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, indexManageFajla);

                        // LoadScene does not switch scenes in the middle of this call, so the
                        // lines after it still run: GameManager gets state 95005, the continue
                        // flag is cleared, and the values are written back.
                        SceneManager.LoadScene(1);
                        GameManager.stanjeIgreGameManager = 95005;
                        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                        VratiPodatkeUGameManager();
                    }
                }
                break;

            // Izlaz iz levela zbog isteka vremena
            case 101700:
                {
                    // Time up: the level fades from full light to the dimmed 0.2 backdrop, then
                    // the times-up panel is reset, darkened and activated.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationTimesUpToZero();
                        level06Script.ZatamniTimesUp();
                        level06Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                        stanjeIgreGameManager = 101701;
                    }
                }
                break;

            case 101701:
                {
                    // Times-up panel fade-in.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101702;
                    }
                }
                break;

            // Ceka se pressed down/up i pressed down/up, ili mouse over i mouse not over na dugmicima koji se nalaze u traci Times up
            case 101702:
                {
                    // Times-up panel: waits for a paired click with code 1.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverTimesUp(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverTimesUp();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == 0)
                            {
                                buttonDown = level06Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                                timesUpPressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == 0)
                            {
                                buttonUp = level06Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                                timesUpPressedButtonUp = buttonUp;
                                if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                                {
                                    buttonPressedDownUp = timesUpPressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            timesUpPressedButtonUp = 0;
                            timesUpPressedButtonDown = 0;
                        }
                    }

                    if (buttonPressedDownUp != 1)
                    {
                        break;
                    }

                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;
                    stanjeIgreGameManager = 101706;
                }
                break;

            case 101706:
                {
                    // Panel fade-out, after which the fade timer is reset for the level fade.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationFadeInToZero();
                        level06Script.DeaktivirajTimesUp();
                        stanjeIgreGameManager = 101707;
                    }
                }
                break;

            case 101707:
                {
                    // The level fades from 0.2 to black, and all running animation, hover, zoom
                    // and hint state is cleared.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level06Script.MouseNotOverTimesUp();
                        level06Script.LevelDeaktiviraj();
                        level06Script.IskljuciZumiranje();
                        level06Script.NasilnoOkoncajHint();
                        level06Script.NasilnoOkoncajKlikUPrazno();

                        stanjeIgreGameManager = 101708;
                    }
                }
                break;

            case 101708:
                {
                    // Sets the level up again in this scene: the items are chosen again with the
                    // continue flag forced to false, the level is activated darkened, and the two
                    // fade-in states run again. The data copy of 101000 is not repeated.
                    level06Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level06Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                    level06Script.SetTimeOfAnimationFadeInToZero();
                    level06Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                    level06Script.LevelZatamni();
                    stanjeIgreGameManager = 101001;
                }
                break;


            // Prikaz najnovije otkrivenih zivotinja
            case 101750:
                {
                    // Animal panel fade-in. No gameplay animation runs while the panel is open.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.PrikazZivotinjaAnimirajFadeInElemenata();
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101751;
                    }
                }
                break;

            case 101751:
                {
                    // Animal panel: codes 1 and 2 page backward and forward, and code 3 closes it.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.PrikazZivotinjaMouseNotOver();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    // In these panels the loops keep searching while the code is 0 or negative,
                    // unlike the dialogs, which stop at any nonzero code.
                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown <= 0)
                            {
                                buttonDown = level06Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                                zivotinjePressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp <= 0)
                            {
                                buttonUp = level06Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                                zivotinjePressedButtonUp = buttonUp;
                                if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                                {
                                    buttonPressedDownUp = zivotinjePressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            zivotinjePressedButtonUp = 0;
                            zivotinjePressedButtonDown = 0;
                        }
                    }

                    // Dispatches the paired code; other values, including 0, do nothing.
                    switch (buttonPressedDownUp)
                    {
                        case 1:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazZivotinjaPrevious();
                            }
                            break;

                        case 2:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazZivotinjaNext();
                            }
                            break;

                        case 3:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazZivotinjaMouseNotOver();
                                level06Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                                stanjeIgreGameManager = 101752;
                            }
                            break;
                    }
                }
                break;

            case 101752:
                {
                    // Panel fade-out, then deactivation and a return to 101010.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.MapaDeaktivirajPrikazZivotinja();
                        stanjeIgreGameManager = 101010;
                    }
                }
                break;

            // Izlaz iz skrivene pozadine radi prikaza zivotinja
            case 101760:
                {
                    // Leaves the hidden view so the animal panel can open: the hidden flag goes
                    // off, the hint ends, the fade timer is reset and the hidden zoom is turned
                    // off.
                    level06Script.skrivenaPozadinaAktivna = false;
                    level06Script.NasilnoOkoncajHint();
                    level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level06Script.IskljuciZoomInSkrivenaLokacija();
                    stanjeIgreGameManager = 101761;
                }
                break;

            case 101761:
                {
                    // The hidden view shrinks while the gameplay animations keep running.
                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.SmanjujVreme();
                    level06Script.AnimirajHint();
                    level06Script.PuniHint();
                    level06Script.AnimirajKlikUPrazno();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.SkrivenaPozadinaUmanjuj();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level06Script.SkrivenaPozadinaScaleToZero();
                        level06Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                        // The cursor positions are reset here too, so the next release in 101010
                        // does not count as a drag from an older press.
                        pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                        stanjeIgreGameManager = 101762;
                    }
                }
                break;

            // Prikaz najnovije otkrivenih zivotinja
            case 101762:
                {
                    // Animal panel fade-in, after the hidden view has closed.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.PrikazZivotinjaAnimirajFadeInElemenata();
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101763;
                    }
                }
                break;

            case 101763:
                {
                    // The same animal panel handling as 101751, but closing leads to 101764, so
                    // the hidden view reopens afterwards.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.PrikazZivotinjaMouseNotOver();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown <= 0)
                            {
                                buttonDown = level06Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                                zivotinjePressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp <= 0)
                            {
                                buttonUp = level06Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                                zivotinjePressedButtonUp = buttonUp;
                                if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                                {
                                    buttonPressedDownUp = zivotinjePressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            zivotinjePressedButtonUp = 0;
                            zivotinjePressedButtonDown = 0;
                        }
                    }

                    switch (buttonPressedDownUp)
                    {
                        case 1:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazZivotinjaPrevious();
                            }
                            break;

                        case 2:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazZivotinjaNext();
                            }
                            break;

                        case 3:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazZivotinjaMouseNotOver();
                                level06Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                                stanjeIgreGameManager = 101764;
                            }
                            break;
                    }
                }
                break;

            case 101764:
                {
                    // Fade-out and deactivation, after which the hidden view is reopened in
                    // 101765.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.MapaDeaktivirajPrikazZivotinja();
                        stanjeIgreGameManager = 101765;
                    }
                }
                break;

            // Povratak u skrivenu pozadinu
            case 101765:
                {
                    // Reopens the hidden view with the same steps as the hidden background button,
                    // without its sound and without checking whether hidden items remain.
                    level06Script.skrivenaPozadinaAktivna = true;
                    level06Script.UkljuciZoomInSkrivenaLokacija();
                    level06Script.NasilnoOkoncajHint();
                    level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level06Script.SkrivenaPozadinaScaleToZero();
                    level06Script.SkrivenaPozadinaAktiviraj(cheatOn);
                    level06Script.MouseNotOver();
                    stanjeIgreGameManager = 101766;

                }
                break;

            case 101766:
                {
                    // The hidden view grows back; when it is done, play resumes in 101110.
                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.SmanjujVreme();
                    level06Script.AnimirajHint();
                    level06Script.PuniHint();
                    level06Script.AnimirajKlikUPrazno();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();


                    if (level06Script.SkrivenaPozadinaUvecavaj() == true) // Znaci da se animacija zavrsila
                    {
                        level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        stanjeIgreGameManager = 101110;

                    }

                }
                break;

            // Prikaz najnovije otkrivenih ostrva
            case 101770:
                {
                    // Island panel fade-in, the Brodova counterpart of 101750.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.PrikazBrodovaAnimirajFadeInElemenata();
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101771;
                    }
                }
                break;

            case 101771:
                {
                    // Island panel: codes 1 and 2 page, and code 3 closes it.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.PrikazBrodovaMouseNotOver();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown <= 0)
                            {
                                buttonDown = level06Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                                ostrvaPressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp <= 0)
                            {
                                buttonUp = level06Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                                ostrvaPressedButtonUp = buttonUp;
                                if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                                {
                                    buttonPressedDownUp = ostrvaPressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            ostrvaPressedButtonUp = 0;
                            ostrvaPressedButtonDown = 0;
                        }
                    }

                    // Other codes are ignored.
                    switch (buttonPressedDownUp)
                    {
                        case 1:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazBrodovaPrevious();
                            }
                            break;

                        case 2:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazBrodovaNext();
                            }
                            break;

                        case 3:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazBrodovaMouseNotOver();
                                level06Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                                stanjeIgreGameManager = 101772;
                            }
                            break;
                    }
                }
                break;

            case 101772:
                {
                    // Fade-out and deactivation, then back to 101010.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.PrikazBrodovaAnimirajFadeOutElemenata();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.MapaDeaktivirajPrikazBrodova();
                        stanjeIgreGameManager = 101010;
                    }
                }
                break;


            // Izlaz iz skrivene pozadine radi prikaza ostrva
            case 101780:
                {
                    // Leaves the hidden view before the island panel opens.
                    level06Script.skrivenaPozadinaAktivna = false;
                    level06Script.NasilnoOkoncajHint();
                    level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level06Script.IskljuciZoomInSkrivenaLokacija();
                    stanjeIgreGameManager = 101781;
                }
                break;

            case 101781:
                {
                    // The hidden view shrinks while the gameplay animations continue.
                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.SmanjujVreme();
                    level06Script.AnimirajHint();
                    level06Script.PuniHint();
                    level06Script.AnimirajKlikUPrazno();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.SkrivenaPozadinaUmanjuj();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level06Script.SkrivenaPozadinaScaleToZero();
                        level06Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                        // The cursor positions are reset as in 101120.
                        pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                        krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                        stanjeIgreGameManager = 101782;
                    }
                }
                break;

            // Prikaz najnovije otkrivenih ostrva
            case 101782:
                {
                    // Island panel fade-in after the hidden view has closed.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.PrikazBrodovaAnimirajFadeInElemenata();
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101783;
                    }
                }
                break;

            case 101783:
                {
                    // Island panel handling as in 101771, but closing leads to 101784.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.PrikazBrodovaMouseNotOver();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown <= 0)
                            {
                                buttonDown = level06Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                                ostrvaPressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp <= 0)
                            {
                                buttonUp = level06Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                                ostrvaPressedButtonUp = buttonUp;
                                if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                                {
                                    buttonPressedDownUp = ostrvaPressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            ostrvaPressedButtonUp = 0;
                            ostrvaPressedButtonDown = 0;
                        }
                    }

                    switch (buttonPressedDownUp)
                    {
                        case 1:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazBrodovaPrevious();
                            }
                            break;

                        case 2:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazBrodovaNext();
                            }
                            break;

                        case 3:
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.PrikazBrodovaMouseNotOver();
                                level06Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                                stanjeIgreGameManager = 101784;
                            }
                            break;
                    }
                }
                break;

            case 101784:
                {
                    // Fade-out, then the hidden view reopens in 101785.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.PrikazBrodovaAnimirajFadeOutElemenata();
                    if (nadjenTrenutak == true)
                    {
                        level06Script.MapaDeaktivirajPrikazBrodova();
                        stanjeIgreGameManager = 101785;
                    }
                }
                break;

            // Povratak u skrivenu pozadinu
            case 101785:
                {
                    // Reopens the hidden view as in 101765.
                    level06Script.skrivenaPozadinaAktivna = true;
                    level06Script.UkljuciZoomInSkrivenaLokacija();
                    level06Script.NasilnoOkoncajHint();
                    level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level06Script.SkrivenaPozadinaScaleToZero();
                    level06Script.SkrivenaPozadinaAktiviraj(cheatOn);
                    level06Script.MouseNotOver();
                    stanjeIgreGameManager = 101786;
                }
                break;

            case 101786:
                {
                    // The hidden view grows back, then play continues in 101110.
                    level06Script.AnimirajPadTableSaNatpisom(cheatOn);
                    level06Script.AnimirajUbacivanjeTableSaNatpisom();
                    level06Script.AnimirajNadjenePredmete();
                    level06Script.AnimirajNadjenePredmeteSrce();
                    level06Script.AnimirajNadjenePredmeteSidro();
                    level06Script.AnimirajNadjenePredmeteZivotinja();
                    level06Script.AnimirajNadjenePredmeteBrodova();
                    level06Script.AnimirajPoene();
                    level06Script.AnimirajPoeneSrce();
                    level06Script.AnimirajPoeneSidro();
                    level06Script.AnimirajZvezdicePoena();
                    level06Script.AnimirajZvezdicePoenaSrce();
                    level06Script.AnimirajZvezdicePoenaSidro();
                    level06Script.AnimirajScore();
                    level06Script.SmanjujVreme();
                    level06Script.AnimirajHint();
                    level06Script.PuniHint();
                    level06Script.AnimirajKlikUPrazno();
                    level06Script.AnimirajZvezdiceSkrivenePozadine();
                    level06Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                    if (level06Script.SkrivenaPozadinaUvecavaj() == true) // Znaci da se animacija zavrsila
                    {
                        level06Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        stanjeIgreGameManager = 101110;
                    }
                }
                break;

            // Upozorenje da istice vreme
            case 101800:
                {
                    // Time warning: the warning and arrow timers are reset, the panel is darkened
                    // and activated, and watchOutJeAktiviran is set so that 101010 does not
                    // trigger the warning again on the next frame.
                    level06Script.SetTimeOfAnimationWatchOutToZero();
                    level06Script.SetTimeOfAnimationStrelicaToZero();
                    level06Script.ZatamniWatchOut();
                    level06Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                    level06Script.watchOutJeAktiviran = true;
                    stanjeIgreGameManager = 101801;
                }
                break;

            case 101801:
                {
                    // Warning fade-in.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101810;
                    }
                }
                break;

            case 101810:
                {
                    // The arrow animates every frame while the state waits for a paired click with
                    // code 1.
                    level06Script.AnimirajStrelicuWatchOut();

                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverWatchOut(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverWatchOut();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == 0)
                            {
                                buttonDown = level06Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                                watchOutPressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == 0)
                            {
                                buttonUp = level06Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                                watchOutPressedButtonUp = buttonUp;
                                if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                                {
                                    buttonPressedDownUp = watchOutPressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            watchOutPressedButtonUp = 0;
                            watchOutPressedButtonDown = 0;
                        }
                    }

                    if (buttonPressedDownUp != 1)
                    {
                        break;
                    }

                    // Code 1: the stored codes and hover are cleared, and the warning timer is
                    // reset for its fade-out.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level06Script.SetTimeOfAnimationWatchOutToZero();
                    level06Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101811;
                }
                break;

            case 101811:
                {
                    // After the warning fades out, it is deactivated and the relaxed-mode panel is
                    // prepared and activated at once.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.DeaktivirajWatchOut();
                        level06Script.SetTimeOfAnimationRelaxedModeToZero();
                        level06Script.ZatamniRelaxedMode();
                        level06Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                        stanjeIgreGameManager = 101812;

                    }
                }
                break;

            case 101812:
                {
                    // Relaxed-mode panel fade-in.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101820;
                    }
                }
                break;


            case 101820:
                {
                    // Relaxed-mode panel: waits for code 1.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverRelaxedMode();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == 0)
                            {
                                buttonDown = level06Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                                relaxedModePressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == 0)
                            {
                                buttonUp = level06Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                                relaxedModePressedButtonUp = buttonUp;
                                if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                                {
                                    buttonPressedDownUp = relaxedModePressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            relaxedModePressedButtonUp = 0;
                            relaxedModePressedButtonDown = 0;
                        }
                    }

                    // Called every frame in this state, before the code check, whether or not a
                    // button was clicked.
                    level06Script.CurrentPlayerTimedRelaxedModeUpdate();

                    if (buttonPressedDownUp != 1)
                    {
                        break;
                    }

                    // Code 1 writes the mode change to the player's file before the panel fades
                    // out.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level06Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level06Script.SetTimeOfAnimationRelaxedModeToZero();
                    level06Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101821;

                }
                break;

            case 101821:
                {
                    // Panel fade-out and deactivation, then back to 101010.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.DeaktivirajRelaxedMode();
                        stanjeIgreGameManager = 101010;
                    }
                }
                break;

            // Upozorenje da istice vreme dok je skrivena pozadina aktivna
            case 101850:
                {
                    // Warning raised from the hidden view. The setup is the same as 101800, but
                    // the chain returns to 101110.
                    level06Script.SetTimeOfAnimationWatchOutToZero();
                    level06Script.SetTimeOfAnimationStrelicaToZero();
                    level06Script.ZatamniWatchOut();
                    level06Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                    level06Script.watchOutJeAktiviran = true;
                    stanjeIgreGameManager = 101851;
                }
                break;

            case 101851:
                {
                    // Warning fade-in.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101860;
                    }
                }
                break;

            case 101860:
                {
                    // The same warning handling as 101810.
                    level06Script.AnimirajStrelicuWatchOut();

                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverWatchOut(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverWatchOut();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;


                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == 0)
                            {
                                buttonDown = level06Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                                watchOutPressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == 0)
                            {
                                buttonUp = level06Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                                watchOutPressedButtonUp = buttonUp;
                                if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                                {
                                    buttonPressedDownUp = watchOutPressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            watchOutPressedButtonUp = 0;
                            watchOutPressedButtonDown = 0;
                        }
                    }

                    if (buttonPressedDownUp != 1)
                    {
                        break;
                    }

                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level06Script.SetTimeOfAnimationWatchOutToZero();
                    level06Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101861;

                }
                break;

            case 101861:
                {
                    // The warning goes out and the relaxed-mode panel comes in, as in 101811.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.DeaktivirajWatchOut();
                        level06Script.SetTimeOfAnimationRelaxedModeToZero();
                        level06Script.ZatamniRelaxedMode();
                        level06Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                        stanjeIgreGameManager = 101862;

                    }
                }
                break;

            case 101862:
                {
                    // Relaxed-mode fade-in.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101870;
                    }
                }
                break;


            case 101870:
                {
                    // The same relaxed-mode handling as 101820.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverRelaxedMode();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == 0)
                            {
                                buttonDown = level06Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                                relaxedModePressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == 0)
                            {
                                buttonUp = level06Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                                relaxedModePressedButtonUp = buttonUp;
                                if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                                {
                                    buttonPressedDownUp = relaxedModePressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            relaxedModePressedButtonUp = 0;
                            relaxedModePressedButtonDown = 0;
                        }
                    }

                    // Called every frame here as well, before the code check.
                    level06Script.CurrentPlayerTimedRelaxedModeUpdate();

                    if (buttonPressedDownUp != 1)
                    {
                        break;
                    }

                    // Code 1 saves the mode change.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level06Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level06Script.SetTimeOfAnimationRelaxedModeToZero();
                    level06Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101871;

                }
                break;

            case 101871:
                {
                    // Returns to the hidden view at 101110.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.DeaktivirajRelaxedMode();
                        stanjeIgreGameManager = 101110;
                    }
                }
                break;

            // Leave dialog: the level dims from full light to 0.2, then the dialog is reset,
            // darkened and activated.
            case 101900: // Prozor za napustanje levela
                {
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level06Script.ZatamniLeaveCurrentLevel();
                        level06Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                        stanjeIgreGameManager = 101901;
                    }
                }
                break;

            case 101901:
                {
                    // Dialog fade-in.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101902;
                    }
                }
                break;

            // Ceka se pressed down/up i pressed down/up, ili mouse over i mouse not over na dugmicima koji se nalaze u traci View Level Information - Leave current level
            case 101902:
                {
                    // Leave dialog: code 1 saves and leaves, and code 2 closes the dialog.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverLeaveCurrentLevel();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == 0)
                            {
                                buttonDown = level06Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                                leaveCurrentLevelPressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == 0)
                            {
                                buttonUp = level06Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                                leaveCurrentLevelPressedButtonUp = buttonUp;
                                if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                                {
                                    buttonPressedDownUp = leaveCurrentLevelPressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            leaveCurrentLevelPressedButtonUp = 0;
                            leaveCurrentLevelPressedButtonDown = 0;
                        }
                    }

                    switch (buttonPressedDownUp)
                    {
                        case 1: // Snimi stanje i napusti level
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                // Save and leave: DodeliNedodeljenePoene is called before the file
                                // update, so whatever it assigns is in place when the player file
                                // is written with index 0.
                                currentPlayerStanjeIgre = 2;
                                currentPlayerTalk = 0;
                                level06Script.DodeliNedodeljenePoene();
                                int indexManageFajla = 0;
                                level06Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, indexManageFajla);
                                level06Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                                level06Script.MouseNotOverLeaveCurrentLevel();
                                leaveCurrentLevelPressedButtonDown = 0;
                                leaveCurrentLevelPressedButtonUp = 0;
                                stanjeIgreGameManager = 101910;
                            }
                            break;

                        case 2: // Zatvori prozor i vrati se u trenutni level
                            {
                                // Cancel: the dialog closes and the level fades back up.
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                                level06Script.MouseNotOverLeaveCurrentLevel();
                                leaveCurrentLevelPressedButtonDown = 0;
                                leaveCurrentLevelPressedButtonUp = 0;
                                stanjeIgreGameManager = 101915;
                            }
                            break;
                    }
                }
                break;

            // Dialog fade-out, then deactivation.
            case 101910: // Odustao si od levela
                {
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationFadeInToZero();
                        level06Script.DeaktivirajLeaveCurrentLevel();
                        stanjeIgreGameManager = 101911;
                    }
                }
                break;

            case 101911:
                {
                    // The level fades from 0.2 to black and all running state is cleared. Then
                    // scene 1 is loaded with GameManager state 1 and the values are written back;
                    // unlike the completion exit, the continue flag is left as it was.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level06Script.MouseNotOver();
                        level06Script.LevelDeaktiviraj();
                        level06Script.IskljuciZumiranje();
                        level06Script.NasilnoOkoncajHint();
                        level06Script.NasilnoOkoncajKlikUPrazno();

                        SceneManager.LoadScene(1);
                        GameManager.stanjeIgreGameManager = 1;
                        VratiPodatkeUGameManager();
                    }
                }
                break;

            // Dialog fade-out before returning to play.
            case 101915: // Zatvaranje prozora i povratak u level
                {
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationFadeInToZero();
                        level06Script.DeaktivirajLeaveCurrentLevel();
                        stanjeIgreGameManager = 101916;
                    }
                }
                break;

            case 101916:
                {
                    // The level fades back from 0.2 to full light, then play resumes in 101010.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101010;
                    }
                }
                break;

            // Leave dialog opened from the hidden view. The setup is identical, but the cancel
            // path returns to 101110.
            case 101950: // Prozor za napustanje levela dok je skrivena pozadina aktivna
                {
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level06Script.ZatamniLeaveCurrentLevel();
                        level06Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                        stanjeIgreGameManager = 101951;
                    }
                }
                break;

            case 101951:
                {
                    // Dialog fade-in.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101952;
                    }
                }
                break;

            case 101952: // Ceka se pressed down/up i pressed down/up, ili mouse over i mouse not over na dugmicima koji se nalaze u traci LeaveCurrentLevel
                {
                    // The same dialog handling as 101902, but with the hidden-view states as
                    // targets.
                    bool mouseOver;
                    mouseOver = false;
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if ((mouseOver == false) && (hits[i].collider != null))
                        {
                            mouseOver = level06Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                        }
                    }

                    if (mouseOver == false)
                    {
                        level06Script.MouseNotOverLeaveCurrentLevel();
                    }

                    int buttonDown = 0;
                    int buttonUp = 0;
                    int buttonPressedDownUp = 0;

                    if (Input.GetMouseButtonDown(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonDown == 0)
                            {
                                buttonDown = level06Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                                leaveCurrentLevelPressedButtonDown = buttonDown;
                            }
                        }
                    }

                    if (Input.GetMouseButtonUp(0) == true)
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        for (int i = 0; i < hits.Length; i++)
                        {
                            if (buttonUp == 0)
                            {
                                buttonUp = level06Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                                leaveCurrentLevelPressedButtonUp = buttonUp;
                                if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                                {
                                    buttonPressedDownUp = leaveCurrentLevelPressedButtonUp;
                                }
                            }
                        }
                        if (buttonUp == 0)
                        {
                            leaveCurrentLevelPressedButtonUp = 0;
                            leaveCurrentLevelPressedButtonDown = 0;
                        }
                    }

                    switch (buttonPressedDownUp)
                    {
                        case 1: // Snimi stanje i napusti level
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                // Save and leave from the hidden view, with the same order of
                                // calls as in 101902.
                                currentPlayerStanjeIgre = 2;
                                currentPlayerTalk = 0;
                                level06Script.DodeliNedodeljenePoene();
                                int indexManageFajla = 0;
                                level06Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, indexManageFajla);
                                level06Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                                level06Script.MouseNotOverLeaveCurrentLevel();
                                leaveCurrentLevelPressedButtonDown = 0;
                                leaveCurrentLevelPressedButtonUp = 0;
                                stanjeIgreGameManager = 101960;
                            }
                            break;

                        case 2: // Zatvori prozor i vrati se u skrivenu pozadinu
                            {
                                // Cancel returns to the hidden view through 101965 and 101966.
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                level06Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                                level06Script.MouseNotOverLeaveCurrentLevel();
                                leaveCurrentLevelPressedButtonDown = 0;
                                leaveCurrentLevelPressedButtonUp = 0;
                                stanjeIgreGameManager = 101965;
                            }
                            break;
                    }
                }
                break;

            case 101960: // Odustao si od levela
                {
                    // Dialog fade-out.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationFadeInToZero();
                        level06Script.DeaktivirajLeaveCurrentLevel();
                        stanjeIgreGameManager = 101961;
                    }
                }
                break;

            case 101961:
                {
                    // The level fades to black and scene 1 is loaded, as in 101911.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level06Script.MouseNotOver();
                        level06Script.LevelDeaktiviraj();
                        level06Script.IskljuciZumiranje();
                        level06Script.NasilnoOkoncajHint();
                        level06Script.NasilnoOkoncajKlikUPrazno();

                        SceneManager.LoadScene(1);
                        GameManager.stanjeIgreGameManager = 1;
                        VratiPodatkeUGameManager();
                    }
                }
                break;

            case 101965: // Zatvaranje prozora i povratak u skrivenu pozadinu
                {
                    // Dialog fade-out before returning to the hidden view.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                    if (nadjenTrenutak == true)
                    {
                        level06Script.SetTimeOfAnimationFadeInToZero();
                        level06Script.DeaktivirajLeaveCurrentLevel();
                        stanjeIgreGameManager = 101966;
                    }
                }
                break;

            case 101966:
                {
                    // The level fades back to full light, then play continues in 101110.
                    bool nadjenTrenutak;
                    nadjenTrenutak = level06Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                    if (nadjenTrenutak == true)
                    {
                        stanjeIgreGameManager = 101110;
                    }
                }
                break;
        }
    }


    /// <summary>
    /// Copies the entry data from the static GameManager into this class and into Level06. It is
    /// called once, from state 101000, before any Level06 setup that reads these values.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        // The cheat flag is taken over, but the switch starts from 0 in both places.
        cheatOn = GameManager.cheatOn;
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;

        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
        // These replace the defaults: the hint charge total in Level06 and the watch-out threshold
        // here.
        level06Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Copies 10 lines per dialog; a GameManager array shorter than that throws.
        // stringoviZaObjasnjenLevel takes the GameManager array stringoviZaObjasnjenLevel01.
        for(int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }

        // Localized strings handed straight to Level06 for its own text.
        level06Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level06Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level06Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level06Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level06Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level06Script.stringRELAXED = GameManager.stringRELAXED;
        level06Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Writes the values back to GameManager before scene 1 takes over. The exit states call it
    /// right after LoadScene.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        GameManager.cheatOn = cheatOn;
        // The switch is always returned as 0, matching the reset on entry.
        GameManager.cheatOnSwitch = 0;

        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }
}
