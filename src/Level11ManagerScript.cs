/*
 * Runs one Unity scene as a frame-by-frame state machine. Update reads the integer
 * stanjeIgreGameManager and, in each case, calls into the Level11 component (level11Script) to run
 * one step of an animation or a mouse test; most cases move to the next state only when that step
 * reports true. Awake keeps a single static instance, fetches AdjustScreen and Level11 from the
 * same GameObject and calls InitGame, which picks 101000 as the first state. That state pulls
 * player, cheat and localized text from the static GameManager, and each exit loads scene 1 and
 * pushes data back with VratiPodatkeUGameManager. Most button presses count only when the index
 * seen on mouse-down equals the one seen on mouse-up, tracked across frames in the public Down/Up
 * fields.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

/// <summary>
/// Must sit on the same GameObject as AdjustScreen and Level11, because Awake fetches both with
/// GetComponent, and needs a scene with a main camera. The level work is delegated to
/// level11Script. This class decides which of its methods run in each frame and in which order. It
/// also holds the mouse-press bookkeeping that has to survive from the press frame to the release
/// frame.
/// </summary>
public class Level11ManagerScript : MonoBehaviour {

	public static string datapath;
    public static string docpath;

    /// <summary>
    /// Static handle claimed by the first instance whose Awake runs. A later instance that finds it
    /// already taken by another object destroys its own GameObject. Nothing in this class sets it
    /// back to null.
    /// </summary>
    public static Level11ManagerScript instance = null;

	/// <summary>
	/// Both references are overwritten in Awake by GetComponent on this GameObject, so anything
	/// assigned in the Inspector is replaced. If either component is absent, the field ends up
	/// null.
	/// </summary>
	public AdjustScreen adjustScreenScript;
	public Level11 level11Script;

	/// <summary>
	/// Debug label that Update rewrites every frame with the current state number. InitGame and
	/// Update use it with no null check, so it has to be assigned in the Inspector.
	/// </summary>
	public Text dbgText;

	/// <summary>
	/// Clips handed to SoundManager.instance. The background track starts in InitGame, and
	/// fxMenuPressedButton plays for dialog and toolbar buttons. fxNadjenPredmet plays for each
	/// predmet, Srca or Sidra press, and fxZoomInZoomOut for the zoom toggle. fxSubLevelCompleted
	/// plays once, when state 101650 starts the LevelFinished sequence.
	/// </summary>
	public AudioClip backgroundMusicLevel;
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
	public AudioClip fxSubLevelCompleted;

    /// <summary>
    /// Length of every stringoviZa* array below. UzmiPodatkeIzGameManager copies indices 0 to 9
    /// from the matching GameManager arrays. Each of those must therefore have at least ten
    /// entries, or indexing throws IndexOutOfRangeException during state 101000.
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
    /// Title and body font sizes for the LeaveCurrentLevel dialog. They are passed, together with
    /// stringoviZaLeaveCurrentLevel, to AktivirajLeaveCurrentLevel in state 101900 (main picture)
    /// and in state 101950 (SkrivenaPozadina).
    /// </summary>
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;

    /// <summary>
    /// Font sizes for the TimesUp dialog. They are passed to AktivirajTimesUp in state 101700,
    /// after the level has faded down to the 0.2 level.
    /// </summary>
    private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    private const int FONT_SIZE_TIMES_UP_TEXT = 48;

    /// <summary>
    /// Font sizes for the LevelFinished dialog. They are passed with stringoviZaRoundFinished to
    /// AktivirajLevelFinished when state 101650 opens the end-of-level sequence.
    /// </summary>
    private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;

    /// <summary>
    /// Font sizes for the WatchOut dialog. The same pair is used by the main-picture path starting
    /// at 101800 and by the SkrivenaPozadina path starting at 101850.
    /// </summary>
    private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    private const int FONT_SIZE_WATCH_OUT_TEXT = 48;

    /// <summary>
    /// Font sizes for the RelaxedMode dialog that follows WatchOut. They are used when states
    /// 101811 and 101861 activate it.
    /// </summary>
    private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;


    private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;

    /// <summary>
    /// Public fields, so values set in the Inspector take precedence over these defaults. Every
    /// dialog fade-in and fade-out call in Update receives this pair as its title colour and text
    /// colour.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(0.8f, 0f, 0f);    // Cervena
    public Color COLOR_MENI_TEXT = new Color(1f, 1f, 1f);        // Bela

    /// <summary>
    /// These hold the same components as the default COLOR_MENI_NASLOV, (0.8, 0, 0, 1), and
    /// COLOR_MENI_TEXT, (1, 1, 1, 1).
    /// </summary>
    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0f;
    public const float MENI_NASLOV_BLUE = 0f;
    public const float MENI_NASLOV_ALPHA = 1f;

    public const float MENI_TEXT_RED = 1f;
    public const float MENI_TEXT_GREEN = 1f;
    public const float MENI_TEXT_BLUE = 1f;
    public const float MENI_TEXT_ALPHA = 1f;

    /// <summary>
    /// cheatOn is loaded from GameManager.cheatOn at level start. While it is true, a right-click
    /// in state 101010 or 101110 advances cheatOnSwitch through 0, 1 and 2 and back to 0; for
    /// example, 2 becomes 3, which is wrapped to 0. The new value then goes to
    /// LevelOdaberiKojiPredmetiSeTrazeRightMouseButton.
    /// </summary>
    public bool cheatOn;
    public int cheatOnSwitch;

    /// <summary>
    /// Player data copied from GameManager in state 101000. indexAktivnogIgraca goes to
    /// level11Script, to every UpdateFileOAktivnomIgracu call and to
    /// UpisiUFilePromenuModaTimedRelaxedMode, so it selects whose data is written.
    /// currentPlayerNextLevelToPlayFromMap is passed to PostaviBrojLevelaIPreostaloVreme.
    /// </summary>
    public int indexAktivnogIgraca;
    public int currentPlayerNextLevelToPlayFromMap;
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Read at level start by PostaviTrenutnoVremePunjenjaHint and LevelOdaberiKojiPredmetiSeTraze.
    /// The finished-level exit sets it to false before VratiPodatkeUGameManager copies it back. The
    /// leave-level exits hand back the value that was loaded.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    /// <summary>
    /// Mirrors Screen.fullScreen each frame. AdjustScreen.UpdateData is consulted only while this
    /// is false.
    /// </summary>
    public bool fullscreen;

    /// <summary>
    /// These constants split predmet indices into two ranges. Results of PritisnutoDugme below
    /// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI (0–29) are main-picture predmeti in
    /// state 101010. Results of PritisnutoDugmeSkrivenaPozadinaIznadPredmeta from 30 up to
    /// UKUPAN_BROJ_PREDMETA_NIVOA (30–39) are predmeti found through kameraZaSkrivenuPozadinu in
    /// state 101110.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    /// <summary>
    /// Doubles as the index that PritisnutoDugme must return in state 101010 for the press that
    /// activates the SkrivenaPozadina.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// Size and vertical offset of the SkrivenaPozadina image, used by state 101110. Relative to
    /// the view camera, a release is inside when it lies within 512 horizontally and 384 vertically
    /// of the camera position. In Camera.main coordinates the image spans x from −512 to 512 and y
    /// from −320 to 448, because 384 + 64 = 448 and −(384 − 64) = −320.
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024f;
    private const float VISINA_SKRIVENE_POZADINE = 768f;
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

    /// <summary>
    /// Updated from AdjustScreen only on frames where UpdateData returns true while windowed. count
    /// is reset to 0 at the same moment and otherwise goes up by one per frame. It therefore counts
    /// frames since the last detected size change or since the scene started.
    /// </summary>
    public int lastScreenWidth;
	public int lastScreenHeight;
	public int count;
	public int countGamePlay;
	public bool h1;

	/// <summary>
	/// Each Down/Up pair stores the index returned by the matching PritisnutoDugme* call on the
	/// press frame and on the release frame. Because press and release arrive on different frames,
	/// these must be fields; the per-case locals are rebuilt every frame. A press counts only when
	/// both stored values are equal, so pressing one button and releasing over another triggers
	/// neither.
	/// </summary>
	public int mainMenuPressedButtonDown;
	public int mainMenuPressedButtonUp;

	public int podMeniGPBackToMainMenuPressedButtonDown;
	public int podMeniGPBackToMainMenuPressedButtonUp;

    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;

    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;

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
    /// A separate pair for the picture dialog in state 101604. It keeps its values apart from
    /// levelFinishedPressedButtonDown/Up, which state 101670 uses afterwards.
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
    /// Fade levels passed to LevelFadeOut and LevelFadeInAll. 1 is full, 0.2 leaves the level
    /// faintly visible behind a dialog, and 0 is used before the scene is left or the level is
    /// rebuilt. For example, TimesUp fades the level from 1 to 0.2, and after its button is
    /// pressed, from 0.2 to 0.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0f;

    /// <summary>
    /// For these pairs, -10 marks "no press". The toolbar handlers in the play states reset them to
    /// -10 before opening PrikazZivotinja or PrikazBrodova. A release over no button in 101751,
    /// 101763, 101771 or 101783 sets them to 0 instead.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;

    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    /// <summary>
    /// Localized dialog lines, copied element by element from GameManager in
    /// UzmiPodatkeIzGameManager during state 101000, before any dialog can open. Each array is
    /// handed whole to the level11Script call that builds or animates its dialog.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    // Definisanje pocetnih stanja igre
    public int stanjeIgreGameManager = 1;
    /// <summary>
    /// Threshold on currentPlayerPreostaloVreme for the WatchOut dialog, replaced from GameManager
    /// at level start. With 41, states 101010 and 101110 open WatchOut when the value falls below
    /// 41 and currentPlayerTimedRelaxedMode is 0. They re-arm it once the value is above 41. At
    /// exactly 41, neither test matches.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

    /// <summary>
    /// The VanPredmeta pairs are 0/1 flags. The Down flag is set when a press hits no button, and
    /// the Up flag when the release hits none either; both at 1 start the KlikUPrazno animation.
    /// The SkrivenaLokacija pair without VanPredmeta instead stores predmet indices hit through
    /// kameraZaSkrivenuPozadinu, with -10 for none.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

    /// <summary>
    /// World positions of the last press and release on Camera.main. State 101010 compares them to
    /// tell a click from a drag. The states that leave the SkrivenaPozadina set both to the current
    /// pointer, so their distance is 0.
    /// </summary>
    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;

    private Vector3 pozicijaMisaSkrivenaPozadina;

    /// <summary>
    /// Press and release positions for the drag test in state 101110. They are kept apart from
    /// pocetnaPozicijaMisa, which that state also overwrites on a press.
    /// </summary>
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;

    /// <summary>
    /// Compared with a squared distance, so the real limit is 12 world units. A press at (0, 0) and
    /// a release at (10, 5) give 125, which counts as a click. A release at (10, 10) gives 200,
    /// which counts as a drag.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144f;
    /// <summary>
    /// Shared by both play states. misSePomerao is recomputed on each release and keeps that value
    /// until the next release.
    /// </summary>
    private float rastojanjeIzmeduPressedDownIPressedUP;
    private bool misSePomerao;

    /// <summary>
    /// Shared buffer for every Physics2D.RaycastAll result. Each block reassigns it before looping,
    /// so no result carries over between blocks. A cast with Vector2.zero as its direction returns
    /// the colliders at the given point.
    /// </summary>
    RaycastHit2D[] hits;

    /// <summary>
    /// Runs once before the first Update. The state is set to 0 and then overwritten by InitGame
    /// with 101000, so the first Update starts the level set-up. SoundManager.instance must already
    /// exist here, because InitGame uses it.
    /// </summary>
    void Awake () {
		
		// The first instance claims the static handle, and any other instance removes its
		// GameObject.
		if (instance == null) {
            instance = this;
        } else if (instance != this) {
            Destroy (gameObject);
        }
        
        stanjeIgreGameManager = 0;

        // GetComponent searches only this GameObject. If either component is absent, the reference
        // is null and InitGame fails on its first call into it.
        adjustScreenScript = GetComponent<AdjustScreen>();
		level11Script = GetComponent<Level11>();
        
        InitGame ();
    }

    /// <summary>
    /// One-time scene set-up. It clears the debug label, picks 101000 as the first state, starts
    /// the background music, and lets AdjustScreen and Level11 initialise. The level is left
    /// deactivated here; state 101000 selects the predmeti and activates it only after the
    /// GameManager data has been copied in.
    /// </summary>
    void InitGame()
    {
        dbgText.text = string.Empty;

        stanjeIgreGameManager = 101000;

        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        adjustScreenScript.InicijalizujPodatke();
        level11Script.InicijalizujPodatkePomocneKamere();
        level11Script.InitLevel();
        level11Script.LevelDeaktiviraj();
    }

    // Update is called once per frame
    void Update () {

        // Counts frames since the last detected size change.
        count++;

        fullscreen = Screen.fullScreen;

        // In fullscreen, UpdateData is skipped and lastScreenWidth/Height keep their last windowed
        // values.
        if (!fullscreen)
        {
            bool uporedi = adjustScreenScript.UpdateData();

            // Proveri promenu velicine ekrana
            if (uporedi) {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }

        // Shows the state as it is at the start of the frame, before the switch below may change
        // it.
        dbgText.text = Convert.ToString(stanjeIgreGameManager);

        // Each case is one step of the machine. The switch reads the field once per frame, so a
        // new value takes effect on the next frame. A case keeps running its remaining lines after
        // it assigns a new state. A value with no matching case does nothing.
        switch (stanjeIgreGameManager)
        {
            //==========================================================================
            // STANJA ZA LEVEL FINISHED
            //==========================================================================
            case 101650:

                // Entered from 101606 once the picture dialog has closed. This state plays the
                // completion sound, zeroes the LevelFinished timer, and dims and activates the
                // dialog with the RoundFinished strings. It moves on in the same frame without
                // waiting for any animation.
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                level11Script.SetTimeOfAnimationLevelFinishedToZero ();
                level11Script.ZatamniLevelFinished ();
                level11Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = 101652;
                break;
            // Waits for the dialog fade-in. Once it reports true, the starting values for the
            // LevelFinished animations are set, so state 101654 starts from them.
            case 101652:

                bool levelFinished;
                levelFinished = level11Script.LevelFadeInLevelFinished (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelFinished) {

                    level11Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished ();

                    stanjeIgreGameManager = 101654;
                }
                break;
            // From here, each state runs one animation step per frame. When the step reports true,
            // it zeroes the timer of the next piece before switching, so each piece begins at time
            // zero. The order is the points transfer, the Srca text, the Srca number, the Sidra
            // text, the Sidra number and then the Zvezdice.
            case 101654:

                bool prebacivanjePoena;
                prebacivanjePoena = level11Script.LevelFinishedAnimirajPrebacivanjePoena ();
                if (prebacivanjePoena) {
                    
                    level11Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero ();
                    stanjeIgreGameManager = 101656;
                }
                break;
            case 101656:

                // The Srca text step receives stringoviZaRoundFinished. When it is done, the timer
                // for the Srca number shown in 101658 is zeroed.
                bool prikazBrojaNadjenihSrcaText;
                prikazBrojaNadjenihSrcaText = level11Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText (stringoviZaRoundFinished);
                if (prikazBrojaNadjenihSrcaText) {

                    level11Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero ();
                    stanjeIgreGameManager = 101658;
                }
                break;

            case 101658:
                
                // Srca number step. On completion it zeroes the timer for the Sidra text in
                // 101660.
                bool prikazBrojaNadjenihSrcaBroj;
                prikazBrojaNadjenihSrcaBroj = level11Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj ();
                if (prikazBrojaNadjenihSrcaBroj) {
                    
                    level11Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero ();
                    stanjeIgreGameManager = 101660;
                }
                break;

            case 101660:
                
                // Sidra text step, also given the RoundFinished strings. Then the timer for the
                // Sidra number in 101662 is zeroed.
                bool prikazBrojaNadjenihSidraText;
                prikazBrojaNadjenihSidraText = level11Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText (stringoviZaRoundFinished);
                if (prikazBrojaNadjenihSidraText) {

                    level11Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero ();
                    stanjeIgreGameManager = 101662;
                }
                break;

            case 101662:

                // After the Sidra number, the Zvezdice timer is zeroed and
                // LevelFinishedAktivirajZvezdiceKojeSeVide runs once. Both happen before state
                // 101664 starts calling LevelFinishedAnimirajPrikazOsvojenihZvezdica.
                bool prikazBrojaNadjenihSidraBroj;
                prikazBrojaNadjenihSidraBroj = level11Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj ();
                if (prikazBrojaNadjenihSidraBroj) {

                    level11Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level11Script.LevelFinishedAktivirajZvezdiceKojeSeVide ();
                    stanjeIgreGameManager = 101664;
                }
                break;

            case 101664:
                

                // When the Zvezdice finish, the LevelFinished timer is zeroed again, because state
                // 101668 reuses it for the continue-button fade.
                bool prikazOsvojenihZvezdica;
                prikazOsvojenihZvezdica = level11Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica ();
                if (prikazOsvojenihZvezdica) {

                    level11Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = 101668;
                }
                break;

            case 101668:
                
                // Fades in the continue button. No input is read in states 101650 to 101668, so
                // clicks during the sequence are ignored.
                bool levelFinishedContinueButton;
                levelFinishedContinueButton = level11Script.LevelFadeInLevelFinishedContinueButton ();
                if (levelFinishedContinueButton) {

                    stanjeIgreGameManager = 101670;
                }
                break;

            // Waits for the continue button. Hover is checked first, every frame; then the press
            // and the release are matched through levelFinishedPressedButtonDown/Up.
            case 101670:
                
                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                // The first hit collider for which MouseOverLevelFinished returns true ends the
                // search. If none does, MouseNotOverLevelFinished runs on every frame the pointer
                // is off the button.
                bool mouseOverLevelFinished = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mouseOverLevelFinished && hits[i].collider != null)
                    {
                        mouseOverLevelFinished = level11Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                    }
                }
                if (!mouseOverLevelFinished)
                {
                    level11Script.MouseNotOverLevelFinished();
                }

                // KLIK MISA
                int levelFinishedPressedButtonCounterDown = 0;
                // These locals start at 0 every frame, and 0 means no button. Only the public
                // Down/Up fields carry the press over to the release frame.
                int levelFinishedPressedButtonCounterUp = 0;
                int levelFinishedPressedButton = 0;
                
                // On the press frame, the loop stops calling PritisnutoDugmeLevelFinished after
                // the first non-zero result and keeps that result in
                // levelFinishedPressedButtonDown. If the ray hits nothing, the field keeps its
                // earlier value.
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedPressedButtonCounterDown == 0)
                        {
                            levelFinishedPressedButtonCounterDown = level11Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);

                            levelFinishedPressedButtonDown = levelFinishedPressedButtonCounterDown;
                        }
                    }
                }

                // On release, the result goes into levelFinishedPressedButtonUp and is accepted
                // only if it equals the stored press. Down 1 and up 1 give 1; down 0 and up 1 give
                // nothing. A release over no button resets both fields to 0.
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedPressedButtonCounterUp == 0)
                        {
                            levelFinishedPressedButtonCounterUp = level11Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);

                            levelFinishedPressedButtonUp = levelFinishedPressedButtonCounterUp;

                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp) {
                                levelFinishedPressedButton = levelFinishedPressedButtonUp;
                            }
                        }
                    }

                    if (levelFinishedPressedButtonCounterUp == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }
                
                // Index 1 is the only value acted on in this dialog. Both fields are zeroed before
                // leaving, so a stale value cannot be matched on a later visit.
                if (levelFinishedPressedButton == 1)
                {
                    // Sve u normalu za slucaj nekog bug-a
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;

                    stanjeIgreGameManager = 101672;
                }
                break;

            // Fades the dialog out. It then zeroes the fade timer and deactivates the dialog
            // before the level itself fades in 101674.
            case 101672:
                
                bool levelFinishedOut;
                levelFinishedOut = level11Script.LevelFadeOutLevelFinished (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelFinishedOut) {

                    level11Script.SetTimeOfAnimationFadeInToZero();
                    level11Script.DeaktivirajLevelFinished();

                    stanjeIgreGameManager = 101674;
                }
                break;

            // Fades the whole level from 1 to 0. When that is done, it clears running animations,
            // hover, zoom, hint and KlikUPrazno, updates the player file, loads scene 1, and hands
            // state 95005 and the player data to GameManager.
            case 101674:
                
                bool levelOff;
                levelOff = level11Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);
                if (levelOff)
                {
                    // Sve u normalu za slucaj nekog bug-a
                    level11Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level11Script.MouseNotOverLevelFinished();

                    level11Script.LevelDeaktiviraj();
                    level11Script.IskljuciZumiranje();
                    level11Script.NasilnoOkoncajHint();
                    level11Script.NasilnoOkoncajKlikUPrazno();

                    // Passes 1 as the second argument. The leave-level YES paths pass
                    // maksimalniOdigraniLevel = 0 instead, and the PrikazZivotinja/PrikazBrodova
                    // openings also pass 0.
                    level11Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

                    // Scene 1 is loaded by build index. LoadScene does not switch scenes inside
                    // this call, so the lines below still run in this frame and set the static
                    // GameManager fields, which remain for the next scene.
                    SceneManager.LoadScene(1);

                    // 95005 is the GameManager state handed over after a finished level; the
                    // leave-level exits hand over 1 instead.
                    GameManager.stanjeIgreGameManager = 95005;

                    // Cleared before the data is handed back, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    // Copies the map level, the continue flag (false at this point), cheatOn and
                    // the player index back into GameManager.
                    VratiPodatkeUGameManager();
                }
                break;

            //==========================================================================
            // STANJA ZA FADE IN LEAVE CURRENT LEVEL
            //==========================================================================
            case 101910:
                
                // YES path from 101902. The LeaveCurrentLevel dialog fades out, then its timer is
                // zeroed and it is deactivated before the level fades in 101911.
                bool leaveCurrentLevelBackOut;
                leaveCurrentLevelBackOut = level11Script.LevelFadeOutLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveCurrentLevelBackOut) {

                    level11Script.SetTimeOfAnimationFadeInToZero();
                    level11Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101911;
                }
                break;

            case 101911:

                // Takes the level from 0.2, where 101900 left it, down to 0. It runs the same
                // clean-up as the finished-level exit, but does not update the player file here,
                // because the YES handler already did. It then returns to scene 1 with GameManager
                // state 1.
                bool leaveCurrentLevelOut;
                leaveCurrentLevelOut = level11Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (leaveCurrentLevelOut)
                {
                    // Sve u normalu za slucaj nekog bug-a
                    level11Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level11Script.MouseNotOver();

                    level11Script.LevelDeaktiviraj();
                    level11Script.IskljuciZumiranje();
                    level11Script.NasilnoOkoncajHint();
                    level11Script.NasilnoOkoncajKlikUPrazno();

                    SceneManager.LoadScene(1);

                    GameManager.stanjeIgreGameManager = 1;

                    VratiPodatkeUGameManager();
                }
                break;

            case 101915:

                // NO path. The dialog is removed with the same fade-out call as on the YES path.
                // The difference lies in 101916, which brings the level back instead of leaving
                // it.
                bool leaveCurrentLevelBackIn;
                leaveCurrentLevelBackIn = level11Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveCurrentLevelBackIn)
                {
                    level11Script.SetTimeOfAnimationFadeInToZero();
                    level11Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101916;
                }
                break;

            case 101916:

                // LevelFadeInAll raises the level from 0.2 back to full, and play resumes in
                // 101010.
                bool leavveFadeIn;
                leavveFadeIn = level11Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (leavveFadeIn)
                {

                    stanjeIgreGameManager = 101010;
                }
                break;

            case 101960:

                // YES path for a LeaveCurrentLevel dialog opened while the SkrivenaPozadina is
                // active. It is identical to 101910 except for the state it leads to.
                bool leaveSkrivenaBackOut;
                leaveSkrivenaBackOut = level11Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveSkrivenaBackOut)
                {
                    level11Script.SetTimeOfAnimationFadeInToZero();
                    level11Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101961;
                }
                break;

            case 101961:

                // Same exit as 101911, reached from the SkrivenaPozadina path. Scene 1 is loaded
                // and GameManager receives state 1.
                bool leaveSkrivenaOut;
                leaveSkrivenaOut = level11Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (leaveSkrivenaOut)
                {
                    // Sve u normalu za slucaj nekog bug-a
                    level11Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level11Script.MouseNotOver();

                    level11Script.LevelDeaktiviraj();
                    level11Script.IskljuciZumiranje();
                    level11Script.NasilnoOkoncajHint();
                    level11Script.NasilnoOkoncajKlikUPrazno();

                    SceneManager.LoadScene(1);

                    GameManager.stanjeIgreGameManager = 1;

                    VratiPodatkeUGameManager();
                }
                break;

            case 101965:

                // NO path from the SkrivenaPozadina. It mirrors 101915.
                bool leaveSkrivenaBackIn;
                leaveSkrivenaBackIn = level11Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveSkrivenaBackIn)
                {
                    level11Script.SetTimeOfAnimationFadeInToZero();
                    level11Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101966;
                }
                break;

            case 101966:

                // Brightens the level back to 1 and returns to 101110, so the SkrivenaPozadina
                // stays active and input inside it resumes.
                bool leaveSkrivenaFadeIn;
                leaveSkrivenaFadeIn = level11Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (leaveSkrivenaFadeIn)
                {

                    stanjeIgreGameManager = 101110;
                }
                break;
            //==========================================================================


            // STANJA ZA FADE IN
            //==========================================================================
            case 101000:

                // First state after InitGame. UzmiPodatkeIzGameManager must run first, because the
                // calls below read currentPlayerNextLevelToPlayFromMap, indexAktivnogIgraca, the
                // continue flag, cheatOn and the cheatOnSwitch it has just reset to 0.
                UzmiPodatkeIzGameManager();

                level11Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                level11Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level11Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                level11Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);

                // The fade timer is zeroed before activation, so 101001 starts its fade from the
                // beginning. LevelZatamni follows LevelAktiviraj in the same frame, before the
                // first fade step runs.
                level11Script.SetTimeOfAnimationFadeInToZero();

                level11Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level11Script.LevelZatamni();

                stanjeIgreGameManager = 101001;
                break;

            case 101001:

                // Two fade phases run in turn: LevelFadeInSveElementeOsimImenaPredmeta here, then
                // LevelFadeInImenaPredmeta in 101002. The shared fade timer is zeroed in between,
                // so the second phase starts at zero. State 101708 also re-enters here after
                // TimesUp.
                bool levelFadeInBezImenaPredmeta;
                levelFadeInBezImenaPredmeta = level11Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
                if (levelFadeInBezImenaPredmeta)
                {
                    level11Script.SetTimeOfAnimationFadeInToZero();

                    stanjeIgreGameManager = 101002;
                }
                break;

            case 101002:

                // When the second phase completes, the timer is zeroed again and play begins in
                // 101010.
                bool levelFadeInImenaPredmeta;
                levelFadeInImenaPredmeta = level11Script.LevelFadeInImenaPredmeta(cheatOn);
                if (levelFadeInImenaPredmeta)
                {
                    level11Script.SetTimeOfAnimationFadeInToZero();

                    stanjeIgreGameManager = 101010;
                }
                break;

            case 101750:
                
                // Opened by button 103 in 101010. Waits for the PrikazZivotinja fade-in. No
                // Animiraj* call and no SmanjujVreme runs in states 101750 to 101752.
                bool prikazZivotinjaAnimirajFadeInElemenata;
                prikazZivotinjaAnimirajFadeInElemenata = level11Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (prikazZivotinjaAnimirajFadeInElemenata)
                {
                    stanjeIgreGameManager = 101751;
                }
                break;

            // PrikazZivotinja page. Previous and Next stay in this state; Back starts the
            // fade-out.
            case 101751:

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                // The first collider for which PrikazZivotinjaMouseOver returns true stops the
                // search. Without one, PrikazZivotinjaMouseNotOver runs.
                bool prikazZivotinjaOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!prikazZivotinjaOver && hits[i].collider != null)
                    {
                        prikazZivotinjaOver = level11Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                    }
                }
                if (!prikazZivotinjaOver)
                {
                    level11Script.PrikazZivotinjaMouseNotOver();
                }

                // KLIK MISA
                int prikazZivotinjaPressedButtonCounterDown = 0;
                // The locals start at 0 each frame, while zivotinjePressedButtonDown/Up keep the
                // press between frames.
                int prikazZivotinjaPressedButtonCounterUp = 0;
                int prikazZivotinjaPressedButtonCounter = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        // Unlike the dialogs, this loop keeps calling while the result is zero or
                        // negative. The first positive index found under the pointer is therefore
                        // the one stored.
                        if (prikazZivotinjaPressedButtonCounterDown <= 0)
                        {
                            prikazZivotinjaPressedButtonCounterDown = level11Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);

                            zivotinjePressedButtonDown = prikazZivotinjaPressedButtonCounterDown;
                        }
                    }
                }

                // A release matches when it returns the same index stored at the press. A release
                // over nothing zeroes both fields.
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (prikazZivotinjaPressedButtonCounterUp <= 0)
                        {
                            prikazZivotinjaPressedButtonCounterUp = level11Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);

                            zivotinjePressedButtonUp = prikazZivotinjaPressedButtonCounterUp;

                            // PRITISKA DUGME
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                prikazZivotinjaPressedButtonCounter = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    if (prikazZivotinjaPressedButtonCounterUp == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                // Index 1 calls PrikazZivotinjaPrevious and index 2 calls PrikazZivotinjaNext;
                // both stay in 101751. Index 3 clears hover, zeroes the PrikazZivotinja timer and
                // moves to 101752 for the fade-out. Any other value, including 0, does nothing.
                switch (prikazZivotinjaPressedButtonCounter)
                {
                    case 1:

                        // PREVIOUS BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazZivotinjaPrevious();
                        break;

                    case 2:

                        // NEXT BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazZivotinjaNext();
                        break;

                    case 3:

                        // BACK TO MAP BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazZivotinjaMouseNotOver();
                        level11Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101752;
                        break;
                }
                break;

            case 101752:
                
                bool prikazZivotinjaAnimirajFadeOutElemenata;
                // After the fade-out, the screen is deactivated and play resumes in 101010.
                prikazZivotinjaAnimirajFadeOutElemenata = level11Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (prikazZivotinjaAnimirajFadeOutElemenata)
                {
                    level11Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101010;
                }
                break;

            //==========================================================================
            // PRIKAZ ZIVOTINJA IZ SKRIVENE POZADINE
            //==========================================================================
            case 101760:

                // Opening PrikazZivotinja from the SkrivenaPozadina (button 103 in 101110) first
                // takes that view down. It is marked inactive, the hint is stopped, the view's
                // fade timer is zeroed and its zoom-in is turned off. State 101761 then runs
                // SkrivenaPozadinaUmanjuj.
                level11Script.skrivenaPozadinaAktivna = false;
                level11Script.NasilnoOkoncajHint();
                level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level11Script.IskljuciZoomInSkrivenaLokacija();

                stanjeIgreGameManager = 101761;
                break;

            case 101761:

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                // Play continues while SkrivenaPozadinaUmanjuj runs. SmanjujVreme is still called,
                // so currentPlayerPreostaloVreme keeps changing during this step, but not while
                // the PrikazZivotinja screen itself is up.
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();
                level11Script.SmanjujVreme();

                // Hint
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // Klik u prazno
                level11Script.AnimirajKlikUPrazno();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUmanjiZaZivotinje;
                skrivenaPozadinaUmanjiZaZivotinje = level11Script.SkrivenaPozadinaUmanjuj();
                // When SkrivenaPozadinaUmanjuj reports true, the view is scaled to zero and
                // deactivated before the PrikazZivotinja screen fades in.
                if (skrivenaPozadinaUmanjiZaZivotinje) {

                    level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level11Script.SkrivenaPozadinaScaleToZero();
                    level11Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // Sve u normalu za slucaj nekog bug-a
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);
                    // Both stored positions now equal the current pointer. A later release without
                    // a new press therefore measures a distance of 0 instead of measuring from an
                    // older press.
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

                    stanjeIgreGameManager = 101762;
                }
                break;

            case 101762:

                bool zivotinjeSkrivenaFadeIn;
                // Same PrikazZivotinja fade-in as 101750, started once the SkrivenaPozadina is
                // deactivated.
                zivotinjeSkrivenaFadeIn = level11Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (zivotinjeSkrivenaFadeIn)
                {
                    stanjeIgreGameManager = 101763;
                }
                break;

            case 101763:

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool zivotinjeSkrivenaOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!zivotinjeSkrivenaOver && hits[i].collider != null)
                    {
                        zivotinjeSkrivenaOver = level11Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                    }
                }
                if (!zivotinjeSkrivenaOver)
                {
                    level11Script.PrikazZivotinjaMouseNotOver();
                }

                // KLIK MISA
                int zivotinjeSkrivenaPressedButtonCounterDown = 0;
                int zivotinjeSkrivenaPressedButtonCounterUp = 0;
                int zivotinjeSkrivenaPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjeSkrivenaPressedButtonCounterDown <= 0)
                        {
                            zivotinjeSkrivenaPressedButtonCounterDown = level11Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);

                            zivotinjePressedButtonDown = zivotinjeSkrivenaPressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjeSkrivenaPressedButtonCounterUp <= 0)
                        {
                            zivotinjeSkrivenaPressedButtonCounterUp = level11Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);

                            zivotinjePressedButtonUp = zivotinjeSkrivenaPressedButtonCounterUp;

                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                zivotinjeSkrivenaPressedButton = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    if (zivotinjeSkrivenaPressedButtonCounterUp == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                switch (zivotinjeSkrivenaPressedButton)
                {
                    case 1:

                        // PREVIOUS BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazZivotinjaPrevious();
                        break;

                    case 2:

                        // NEXT BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazZivotinjaNext();
                        break;

                    case 3:

                        // BACK BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazZivotinjaMouseNotOver();
                        level11Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101764;
                        break;
                }
                break;

            case 101764:

                bool zivotinjeSkrivenaFadeOut;
                // After the fade-out, 101765 reactivates the SkrivenaPozadina instead of returning
                // to 101010.
                zivotinjeSkrivenaFadeOut = level11Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (zivotinjeSkrivenaFadeOut)
                {
                    level11Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101765;
                }
                break;

            case 101765:

                // Repeats the opening sequence used for index 120 in 101010. It marks the view
                // active, turns its zoom-in on, stops the hint, zeroes its timer and scale,
                // activates it, and clears hover on the main picture.
                level11Script.skrivenaPozadinaAktivna = true;

                // Skrivena pozadina
                level11Script.UkljuciZoomInSkrivenaLokacija();
                level11Script.NasilnoOkoncajHint();

                level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level11Script.SkrivenaPozadinaScaleToZero();
                level11Script.SkrivenaPozadinaAktiviraj(cheatOn);

                // Mis je shvacen kao da je van slike
                level11Script.MouseNotOver();

                stanjeIgreGameManager = 101766;
                break;

            case 101766:

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();
                level11Script.SmanjujVreme();

                // Hint
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // Klik u prazno
                level11Script.AnimirajKlikUPrazno();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUvecajPosleZivotinja;
                skrivenaPozadinaUvecajPosleZivotinja = level11Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecajPosleZivotinja) {

                    level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;

            //==========================================================================
            // PRIKAZ BRODOVA
            //==========================================================================
            case 101770:

                bool prikazBrodovaAnimirajFadeInElemenata;
                // PrikazBrodova counterpart of 101750, opened by button 104 in 101010. It uses the
                // ostrva Down/Up fields for its buttons.
                prikazBrodovaAnimirajFadeInElemenata = level11Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (prikazBrodovaAnimirajFadeInElemenata)
                {
                    stanjeIgreGameManager = 101771;
                }
                break;

            case 101771:

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool prikazBrodovaOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!prikazBrodovaOver && hits[i].collider != null)
                    {
                        prikazBrodovaOver = level11Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }
                }
                if (!prikazBrodovaOver)
                {
                    level11Script.PrikazBrodovaMouseNotOver();
                }

                // KLIK MISA
                int prikazBrodovaPressedButtonCounterDown = 0;
                int prikazBrodovaPressedButtonCounterUp = 0;
                int prikazBrodovaPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (prikazBrodovaPressedButtonCounterDown <= 0)
                        {
                            prikazBrodovaPressedButtonCounterDown = level11Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);

                            // ostrvaPressedButtonDown/Up were reset to -10 by the 104 handler
                            // before this screen opened. A release over nothing sets them to 0.
                            ostrvaPressedButtonDown = prikazBrodovaPressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (prikazBrodovaPressedButtonCounterUp <= 0)
                        {
                            prikazBrodovaPressedButtonCounterUp = level11Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);

                            ostrvaPressedButtonUp = prikazBrodovaPressedButtonCounterUp;

                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                prikazBrodovaPressedButton = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    if (prikazBrodovaPressedButtonCounterUp == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                switch (prikazBrodovaPressedButton)
                {
                    case 1:

                        // PREVIOUS BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazBrodovaPrevious();
                        break;

                    case 2:

                        // NEXT BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazBrodovaNext();
                        break;

                    case 3:

                        // BACK BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazBrodovaMouseNotOver();
                        level11Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101772;
                        break;
                }
                break;

            case 101772:

                bool prikazBrodovaAnimirajFadeOutElemenata;
                // Fades out, deactivates PrikazBrodova and returns to 101010.
                prikazBrodovaAnimirajFadeOutElemenata = level11Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (prikazBrodovaAnimirajFadeOutElemenata)
                {
                    level11Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101010;
                }
                break;

            //==========================================================================
            // PRIKAZ BRODOVA IZ SKRIVENE POZADINE
            //==========================================================================
            case 101780:

                // Opening PrikazBrodova from the SkrivenaPozadina. It uses the same steps as
                // 101760 to take the view down first.
                level11Script.skrivenaPozadinaAktivna = false;
                level11Script.NasilnoOkoncajHint();
                level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level11Script.IskljuciZoomInSkrivenaLokacija();

                stanjeIgreGameManager = 101781;
                break;

            case 101781:

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();
                level11Script.SmanjujVreme();

                // Hint
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // Klik u prazno
                level11Script.AnimirajKlikUPrazno();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUmanjiZaBrodove;
                skrivenaPozadinaUmanjiZaBrodove = level11Script.SkrivenaPozadinaUmanjuj();
                if (skrivenaPozadinaUmanjiZaBrodove) {

                    level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level11Script.SkrivenaPozadinaScaleToZero();
                    level11Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // Sve u normalu za slucaj nekog bug-a
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

                    stanjeIgreGameManager = 101782;
                }
                break;

            case 101782:

                bool brodoviSkrivenaFadeIn;
                // PrikazBrodova fade-in, once the SkrivenaPozadina is deactivated.
                brodoviSkrivenaFadeIn = level11Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (brodoviSkrivenaFadeIn)
                {
                    stanjeIgreGameManager = 101783;
                }
                break;

            case 101783:

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool brodoviSkrivenaOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!brodoviSkrivenaOver && hits[i].collider != null)
                    {
                        brodoviSkrivenaOver = level11Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }
                }
                if (!brodoviSkrivenaOver)
                {
                    level11Script.PrikazBrodovaMouseNotOver();
                }

                // KLIK MISA
                int brodoviSkrivenaPressedButtonCounterDown = 0;
                int brodoviSkrivenaPressedButtonCounterUp = 0;
                int brodoviSkrivenaPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (brodoviSkrivenaPressedButtonCounterDown <= 0)
                        {
                            brodoviSkrivenaPressedButtonCounterDown = level11Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);

                            ostrvaPressedButtonDown = brodoviSkrivenaPressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (brodoviSkrivenaPressedButtonCounterUp <= 0)
                        {
                            brodoviSkrivenaPressedButtonCounterUp = level11Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);

                            ostrvaPressedButtonUp = brodoviSkrivenaPressedButtonCounterUp;

                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                brodoviSkrivenaPressedButton = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    if (brodoviSkrivenaPressedButtonCounterUp == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                switch (brodoviSkrivenaPressedButton)
                {
                    case 1:

                        // PREVIOUS BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazBrodovaPrevious();
                        break;

                    case 2:

                        // NEXT BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazBrodovaNext();
                        break;

                    case 3:

                        // BACK BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.PrikazBrodovaMouseNotOver();
                        level11Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101784;
                        break;
                }
                break;

            case 101784:

                bool brodoviSkrivenaFadeOut;
                // Fade-out, after which 101785 reactivates the SkrivenaPozadina.
                brodoviSkrivenaFadeOut = level11Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (brodoviSkrivenaFadeOut)
                {
                    level11Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101785;
                }
                break;

            case 101785:

                // Reactivates the SkrivenaPozadina with the same steps as 101765.
                level11Script.skrivenaPozadinaAktivna = true;

                // Skrivena pozadina
                level11Script.UkljuciZoomInSkrivenaLokacija();
                level11Script.NasilnoOkoncajHint();

                level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level11Script.SkrivenaPozadinaScaleToZero();
                level11Script.SkrivenaPozadinaAktiviraj(cheatOn);

                // Mis je shvacen kao da je van slike
                level11Script.MouseNotOver();

                stanjeIgreGameManager = 101786;
                break;

            case 101786:

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();
                level11Script.SmanjujVreme();

                // Hint
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // Klik u prazno
                level11Script.AnimirajKlikUPrazno();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUvecajPosleBrodova;
                skrivenaPozadinaUvecajPosleBrodova = level11Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecajPosleBrodova) {

                    level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;

            //==========================================================================
            // WATCH OUT I RELAXED MODE
            //==========================================================================
            case 101800:

                // Entered from 101010 when currentPlayerPreostaloVreme drops below the threshold.
                // Zeroes the WatchOut and Strelica timers, then dims and activates the dialog.
                // watchOutJeAktiviran stops the play state from reopening it until the value rises
                // above the threshold.
                level11Script.SetTimeOfAnimationWatchOutToZero();
                level11Script.SetTimeOfAnimationStrelicaToZero();
                level11Script.ZatamniWatchOut();
                level11Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level11Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = 101801;
                break;

            case 101801:

                // Waits for the WatchOut fade-in before any input is read.
                bool watchOutFadeIn;
                watchOutFadeIn = level11Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (watchOutFadeIn)
                {
                    stanjeIgreGameManager = 101810;
                }
                break;

            case 101810:

                // AnimirajStrelicuWatchOut runs every frame while the dialog waits. SmanjujVreme
                // is not called in any WatchOut or RelaxedMode state.
                level11Script.AnimirajStrelicuWatchOut();

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool watchOutOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!watchOutOver && hits[i].collider != null)
                    {
                        watchOutOver = level11Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }
                }
                if (!watchOutOver)
                {
                    level11Script.MouseNotOverWatchOut();
                }

                // KLIK MISA
                int watchOutPressedButtonCounterDown = 0;
                // The locals start at 0. watchOutPressedButtonDown/Up carry the press between
                // frames, and index 1 is the only button acted on.
                int watchOutPressedButtonCounterUp = 0;
                int watchOutPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutPressedButtonCounterDown == 0)
                        {
                            watchOutPressedButtonCounterDown = level11Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);

                            watchOutPressedButtonDown = watchOutPressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutPressedButtonCounterUp == 0)
                        {
                            watchOutPressedButtonCounterUp = level11Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);

                            watchOutPressedButtonUp = watchOutPressedButtonCounterUp;

                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {

                                watchOutPressedButton = watchOutPressedButtonUp;
                            }
                        }
                    }

                    if (watchOutPressedButtonCounterUp == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                // Index 1 moves from WatchOut on to RelaxedMode. The fields, the WatchOut timer
                // and hover are reset before the fade-out.
                if (watchOutPressedButton == 1)
                {
                    // Sve u normalu za slucaj nekog bug-a
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level11Script.SetTimeOfAnimationWatchOutToZero();
                    level11Script.MouseNotOverWatchOut();

                    stanjeIgreGameManager = 101811;
                }
                break;

            case 101811:
                
                bool leaveWatchOutToRelaxedOut;
                // Once WatchOut has faded out, it is deactivated and RelaxedMode is prepared in
                // the same frame: its timer is zeroed, and it is dimmed and activated with its
                // strings.
                leaveWatchOutToRelaxedOut = level11Script.LevelFadeOutWatchOut (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveWatchOutToRelaxedOut) {

                    level11Script.DeaktivirajWatchOut();

                    level11Script.SetTimeOfAnimationRelaxedModeToZero();
                    level11Script.ZatamniRelaxedMode();
                    level11Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101812;
                }
                break;

            case 101812:
                
                // Waits for RelaxedMode to fade in.
                bool relaxedFadeInarano;
                relaxedFadeInarano = level11Script.LevelFadeInRelaxedMode (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (relaxedFadeInarano) {
                    
                    stanjeIgreGameManager = 101820;
                }
                break;

            case 101820:

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool relaxedModeOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!relaxedModeOver && hits[i].collider != null)
                    {
                        relaxedModeOver = level11Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }
                if (!relaxedModeOver)
                {
                    level11Script.MouseNotOverRelaxedMode();
                }

                // KLIK MISA
                int relaxedModePressedButtonCounterDown = 0;
                int relaxedModePressedButtonCounterUp = 0;
                int relaxedModePressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModePressedButtonCounterDown == 0)
                        {
                            relaxedModePressedButtonCounterDown = level11Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);

                            relaxedModePressedButtonDown = relaxedModePressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModePressedButtonCounterUp == 0)
                        {
                            relaxedModePressedButtonCounterUp = level11Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);

                            relaxedModePressedButtonUp = relaxedModePressedButtonCounterUp;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                relaxedModePressedButton = relaxedModePressedButtonUp;
                            }
                        }
                    }

                    if (relaxedModePressedButtonCounterUp == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                // Called on every frame while the dialog is open, before the press check and
                // whether or not a button was pressed.
                level11Script.CurrentPlayerTimedRelaxedModeUpdate();

                if (relaxedModePressedButton == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    // On index 1, the mode change is written for the active player before the
                    // dialog fades out.
                    level11Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    // Sve u normalu za slucaj nekog bug-a
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level11Script.SetTimeOfAnimationRelaxedModeToZero();
                    level11Script.MouseNotOverRelaxedMode();

                    stanjeIgreGameManager = 101821;
                }
                break;

            case 101821:

                bool relaxedModeFadeOut;
                // Deactivates RelaxedMode after its fade-out and resumes play in 101010.
                relaxedModeFadeOut = level11Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (relaxedModeFadeOut)
                {
                    level11Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101010;
                }
                break;

            case 101850:

                // Same as 101800, but entered from 101110, so this path returns to the
                // SkrivenaPozadina.
                level11Script.SetTimeOfAnimationWatchOutToZero();
                level11Script.SetTimeOfAnimationStrelicaToZero();
                level11Script.ZatamniWatchOut();
                level11Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level11Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = 101851;
                break;

            case 101851:

                bool watchOutSkrivenaFadeIn;
                watchOutSkrivenaFadeIn = level11Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (watchOutSkrivenaFadeIn)
                {
                    stanjeIgreGameManager = 101860;
                }
                break;

            case 101860:
                
                // Same as 101810, sharing watchOutPressedButtonDown/Up.
                level11Script.AnimirajStrelicuWatchOut();

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool watchOutPre = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!watchOutPre && hits[i].collider != null)
                    {
                        watchOutPre = level11Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }
                }
                if (!watchOutPre)
                {
                    level11Script.MouseNotOverWatchOut();
                }

                // KLIK MISA
                int watchOutPrePressedButtonCounterDown = 0;
                int watchOutPrePressedButtonCounterUp = 0;
                int watchOutPrePressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutPrePressedButtonCounterDown == 0)
                        {
                            watchOutPrePressedButtonCounterDown = level11Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);

                            watchOutPressedButtonDown = watchOutPrePressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutPrePressedButtonCounterUp == 0)
                        {
                            watchOutPrePressedButtonCounterUp = level11Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);

                            watchOutPressedButtonUp = watchOutPrePressedButtonCounterUp;

                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                watchOutPrePressedButton = watchOutPressedButtonUp;
                            }
                        }
                    }

                    if (watchOutPrePressedButtonCounterUp == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                if (watchOutPrePressedButton == 1)
                {
                    // Sve u normalu za slucaj nekog bug-a
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level11Script.SetTimeOfAnimationWatchOutToZero();
                    level11Script.MouseNotOverWatchOut();

                    stanjeIgreGameManager = 101861;
                }
                break;

            case 101861:
                
                bool relaxedFadeOutOtarano;
                // Same as 101811, leading to 101862.
                relaxedFadeOutOtarano = level11Script.LevelFadeOutWatchOut (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (relaxedFadeOutOtarano) {
                    
                    level11Script.DeaktivirajWatchOut();

                    level11Script.SetTimeOfAnimationRelaxedModeToZero();
                    level11Script.ZatamniRelaxedMode();
                    level11Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101862;
                }
                break;

            case 101862:
                
                bool relaxedFadeInnazad;
                relaxedFadeInnazad = level11Script.LevelFadeInRelaxedMode (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (relaxedFadeInnazad) {

                    stanjeIgreGameManager = 101870;
                }
                break;

            case 101870:

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool relaxedModeSkrivenaOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!relaxedModeSkrivenaOver && hits[i].collider != null)
                    {
                        relaxedModeSkrivenaOver = level11Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }
                if (!relaxedModeSkrivenaOver)
                {
                    level11Script.MouseNotOverRelaxedMode();
                }

                // KLIK MISA
                int relaxedModeSkrivenaPressedButtonCounterDown = 0;
                int relaxedModeSkrivenaPressedButtonCounterUp = 0;
                int relaxedModeSkrivenaPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModeSkrivenaPressedButtonCounterDown == 0)
                        {
                            relaxedModeSkrivenaPressedButtonCounterDown = level11Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);

                            relaxedModePressedButtonDown = relaxedModeSkrivenaPressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModeSkrivenaPressedButtonCounterUp == 0)
                        {
                            relaxedModeSkrivenaPressedButtonCounterUp = level11Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);

                            relaxedModePressedButtonUp = relaxedModeSkrivenaPressedButtonCounterUp;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                relaxedModeSkrivenaPressedButton = relaxedModePressedButtonUp;
                            }
                        }
                    }

                    if (relaxedModeSkrivenaPressedButtonCounterUp == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                level11Script.CurrentPlayerTimedRelaxedModeUpdate();

                if (relaxedModeSkrivenaPressedButton == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level11Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    // Sve u normalu za slucaj nekog bug-a
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level11Script.SetTimeOfAnimationRelaxedModeToZero();
                    level11Script.MouseNotOverRelaxedMode();

                    stanjeIgreGameManager = 101871;
                }
                break;

            case 101871:

                bool relaxedModeSkrivenaFadeOut;
                // Deactivates RelaxedMode and returns to 101110 instead of 101010.
                relaxedModeSkrivenaFadeOut = level11Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (relaxedModeSkrivenaFadeOut)
                {
                    level11Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101110;
                }
                break;


            // Started by button 109 in 101010, whose handler already zeroed the fade timer. Fades
            // the level from 1 to 0.2, then zeroes the dialog timer and dims and activates the
            // LeaveCurrentLevel dialog.
            case 101900:
                
                bool levelLeaveCurrentOut;
                levelLeaveCurrentOut = level11Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (levelLeaveCurrentOut)
                {
                    level11Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level11Script.ZatamniLeaveCurrentLevel();
                    level11Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101901;
                }
                break;

            case 101901:
                
                bool levelLeaveCurrenton;
                // Waits for the dialog fade-in.
                levelLeaveCurrenton = level11Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelLeaveCurrenton)
                {

                    stanjeIgreGameManager = 101902;
                }
                break;
            
            case 101902:
                
                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool leaveCurrentLevelOver = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!leaveCurrentLevelOver && hits[i].collider != null)
                    {
                        leaveCurrentLevelOver = level11Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }
                if (!leaveCurrentLevelOver)
                {
                    level11Script.MouseNotOverLeaveCurrentLevel();
                }

                // KLIK MISA
                int leaveCurrentLevelPressedButtonCounterDown = 0;
                int leaveCurrentLevelPressedButtonCounterUp = 0;
                int leaveCurrentLevelPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveCurrentLevelPressedButtonCounterDown == 0)
                        {
                            leaveCurrentLevelPressedButtonCounterDown = level11Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);

                            leaveCurrentLevelPressedButtonDown = leaveCurrentLevelPressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveCurrentLevelPressedButtonCounterUp == 0)
                        {
                            leaveCurrentLevelPressedButtonCounterUp = level11Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);

                            leaveCurrentLevelPressedButtonUp = leaveCurrentLevelPressedButtonCounterUp;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                leaveCurrentLevelPressedButton = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }

                    if (leaveCurrentLevelPressedButtonCounterUp == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                switch (leaveCurrentLevelPressedButton)
                {
                    case 1:

                        // YES BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        // YES sets currentPlayerStanjeIgre to 2 and currentPlayerTalk to 0 on this
                        // class. maksimalniOdigraniLevel = 0 becomes the second argument of
                        // UpdateFileOAktivnomIgracu.
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int maksimalniOdigraniLevel = 0;

                        // DodeliNedodeljenePoene runs before UpdateFileOAktivnomIgracu, so
                        // whatever it changes is in place when the file is updated.
                        level11Script.DodeliNedodeljenePoene ();
                        level11Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, maksimalniOdigraniLevel);

                        level11Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level11Script.MouseNotOverLeaveCurrentLevel();

                        // Sve u normalu za slucaj nekog bug-a
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        // 101910 then fades the dialog out and leaves the level.
                        stanjeIgreGameManager = 101910;
                        break;

                    case 2:

                        // NO BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level11Script.MouseNotOverLeaveCurrentLevel();

                        // Sve u normalu za slucaj nekog bug-a
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        
                        // NO goes to 101915, which fades the dialog out and brings the level back
                        // to full brightness.
                        stanjeIgreGameManager = 101915;
                        break;
                }
                break;

            //==========================================================================
            // LEAVE CURRENT LEVEL IZ SKRIVENE POZADINE
            //==========================================================================
            case 101950:

                // Leave dialog opened by button 109 in 101110. It uses the same steps as 101900
                // and 101901, with the SkrivenaPozadina still active behind it.
                bool levelLeaveSkrivenaOut;
                levelLeaveSkrivenaOut = level11Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (levelLeaveSkrivenaOut)
                {
                    level11Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level11Script.ZatamniLeaveCurrentLevel();
                    level11Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101951;
                }
                break;

            case 101951:

                bool levelLeaveSkrivenaOn;
                levelLeaveSkrivenaOn = level11Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelLeaveSkrivenaOn)
                {

                    stanjeIgreGameManager = 101952;
                }
                break;

            case 101952:

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool leaveSkrivenaOver = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!leaveSkrivenaOver && hits[i].collider != null)
                    {
                        leaveSkrivenaOver = level11Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }
                if (!leaveSkrivenaOver)
                {
                    level11Script.MouseNotOverLeaveCurrentLevel();
                }

                // KLIK MISA
                int leaveSkrivenaPressedButtonCounterDown = 0;
                int leaveSkrivenaPressedButtonCounterUp = 0;
                int leaveSkrivenaPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveSkrivenaPressedButtonCounterDown == 0)
                        {
                            leaveSkrivenaPressedButtonCounterDown = level11Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);

                            leaveCurrentLevelPressedButtonDown = leaveSkrivenaPressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveSkrivenaPressedButtonCounterUp == 0)
                        {
                            leaveSkrivenaPressedButtonCounterUp = level11Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);

                            leaveCurrentLevelPressedButtonUp = leaveSkrivenaPressedButtonCounterUp;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                leaveSkrivenaPressedButton = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }

                    if (leaveSkrivenaPressedButtonCounterUp == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                switch (leaveSkrivenaPressedButton)
                {
                    case 1:

                        // YES BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        // YES from the SkrivenaPozadina does the same field changes and file
                        // update as the main-picture YES.
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int maksimalniOdigraniLevelSkrivena = 0;

                        level11Script.DodeliNedodeljenePoene ();
                        level11Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, maksimalniOdigraniLevelSkrivena);

                        level11Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level11Script.MouseNotOverLeaveCurrentLevel();

                        // Sve u normalu za slucaj nekog bug-a
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101960;
                        break;

                    case 2:

                        // NO BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level11Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level11Script.MouseNotOverLeaveCurrentLevel();

                        // Sve u normalu za slucaj nekog bug-a
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;

                        stanjeIgreGameManager = 101965;
                        break;
                }
                break;

            //==========================================================================
            // STANJA ZA FADE TIMES UP
            //==========================================================================
            case 101700:
                
                // Entered from a play state when currentPlayerPreostaloVreme is 0 or less. Fades
                // the level from 1 to 0.2, then prepares and activates the TimesUp dialog.
                bool timesUpFadeOut;
                timesUpFadeOut = level11Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (timesUpFadeOut)
                {
                    level11Script.SetTimeOfAnimationTimesUpToZero();
                    level11Script.ZatamniTimesUp();
                    level11Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);

                    stanjeIgreGameManager = 101701;
                }
                break;

            case 101701:
                
                // Waits for the TimesUp fade-in.
                bool timesUpFadeIn;
                timesUpFadeIn = level11Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (timesUpFadeIn)
                {

                    stanjeIgreGameManager = 101702;
                }
                break;

            case 101702:
                
                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool timesUpOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!timesUpOver && hits[i].collider != null)
                    {
                        timesUpOver = level11Script.MouseOverTimesUp(hits[i].collider.gameObject);
                    }
                }
                if (!timesUpOver)
                {
                    level11Script.MouseNotOverTimesUp();
                }

                // KLIK MISA
                int timesUpPressedButtonCounterDown = 0;
                int timesUpPressedButtonCounterUp = 0;
                int timesUpPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (timesUpPressedButtonCounterDown == 0)
                        {
                            timesUpPressedButtonCounterDown = level11Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);

                            timesUpPressedButtonDown = timesUpPressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (timesUpPressedButtonCounterUp == 0)
                        {
                            timesUpPressedButtonCounterUp = level11Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);

                            timesUpPressedButtonUp = timesUpPressedButtonCounterUp;

                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                timesUpPressedButton = timesUpPressedButtonUp;
                            }
                        }
                    }

                    if (timesUpPressedButtonCounterUp == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }

                if (timesUpPressedButton == 1)
                {
                    // Sve u normalu za slucaj nekog bug-a
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;

                    stanjeIgreGameManager = 101706;
                }
                break;

            case 101706:
                
                bool timesUpFadeOff;
                // Fades TimesUp out, zeroes the fade timer and deactivates it.
                timesUpFadeOff = level11Script.LevelFadeOutTimesUp (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (timesUpFadeOff) {

                    level11Script.SetTimeOfAnimationFadeInToZero();
                    level11Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }
                break;

            case 101707:
                
                bool levelFadeOff;
                // Fades the level from 0.2 to 0 and runs the same clean-up as the exits, but the
                // scene is not left.
                levelFadeOff = level11Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (levelFadeOff)
                {
                    // Sve u normalu za slucaj nekog bug-a
                    level11Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level11Script.MouseNotOverTimesUp();

                    level11Script.LevelDeaktiviraj();
                    level11Script.IskljuciZumiranje();
                    level11Script.NasilnoOkoncajHint();
                    level11Script.NasilnoOkoncajKlikUPrazno();

                    stanjeIgreGameManager = 101708;
                }
                break;


            case 101708:

                // Restarts the level in this scene. Unlike 101000, it does not pull data from
                // GameManager, and it passes false as the continue flag to
                // LevelOdaberiKojiPredmetiSeTraze. It then rejoins the fade-in at 101001.
                level11Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level11Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);

                level11Script.SetTimeOfAnimationFadeInToZero();

                level11Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level11Script.LevelZatamni();

                stanjeIgreGameManager = 101001;
                break;
            //==========================================================================

            // STANJA ZA LEVEL FINISHED DOBIJEN SLIKA
            //==========================================================================
            case 101600:
                
                // Entered from a play state once the level is completed and the predmet animations
                // have settled. Zeroes the timer, then activates and dims the picture dialog.
                level11Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level11Script.AktivirajLevelFinishedDobijenaSlika();
                level11Script.ZatamniLevelFinishedDobijenaSlika();

                stanjeIgreGameManager = 101602;
                break;

            case 101602:
                
                bool levelFinishedDobijenaSlikaFadeIn;
                // Waits for FadeInLevelFinishedDobijenaSlika to report true.
                levelFinishedDobijenaSlikaFadeIn = level11Script.FadeInLevelFinishedDobijenaSlika();
                if (levelFinishedDobijenaSlikaFadeIn)
                {

                    stanjeIgreGameManager = 101604;
                }
                break;

            case 101604:
                
                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool levelFinishedPhotoOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!levelFinishedPhotoOver && hits[i].collider != null)
                    {
                        levelFinishedPhotoOver = level11Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                    }
                }
                if (!levelFinishedPhotoOver)
                {
                    level11Script.MouseNotOverLevelFinishedDobijenaSlika();
                }

                // KLIK MISA
                int levelFinishedPhotoPressedButtonCounterDown = 0;
                int levelFinishedPhotoPressedButtonCounterUp = 0;
                int levelFinishedPhotoPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedPhotoPressedButtonCounterDown == 0)
                        {
                            levelFinishedPhotoPressedButtonCounterDown = level11Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);

                            levelFinishedPressedButtonDownDobijenaSlika = levelFinishedPhotoPressedButtonCounterDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedPhotoPressedButtonCounterUp == 0)
                        {
                            levelFinishedPhotoPressedButtonCounterUp = level11Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);

                            levelFinishedPressedButtonUpDobijenaSlika = levelFinishedPhotoPressedButtonCounterUp;

                            if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                levelFinishedPhotoPressedButton = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }

                    if (levelFinishedPhotoPressedButtonCounterUp == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }
                }

                if (levelFinishedPhotoPressedButton == 1)
                {
                    // Sve u normalu za slucaj nekog bug-a
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                    levelFinishedPressedButtonUpDobijenaSlika = 0;

                    // The timer is zeroed so the fade-out in 101606 starts from zero.
                    level11Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                    stanjeIgreGameManager = 101606;
                }
                break;

            case 101606:

                bool levelFinishedDobijenaSlikaFadeOut;
                // After the fade-out, the dialog is deactivated and the LevelFinished sequence
                // starts at 101650.
                levelFinishedDobijenaSlikaFadeOut = level11Script.FadeOutLevelFinishedDobijenaSlika();
                if (levelFinishedDobijenaSlikaFadeOut)
                {
                    level11Script.DeaktivirajLevelFinishedDobijenaSlika();
                    stanjeIgreGameManager = 101650;
                }
                break;
            //==========================================================================

            // STANJA ZA OSTALE
            //==========================================================================
            case 101010:

                // Level je zavrsen
                if (level11Script.LevelCompleted() && 
                    !level11Script.animiranjeNadjenogPredmeta && 
                    !level11Script.animiranjePoena && 
                    !level11Script.animiranjeZvezdicaPoen && 
                    !level11Script.animiranjeScore)
                {
                    // Completion counts only when no predmet, points, Zvezdice or score animation
                    // is still running, so the last find plays out before the dialog opens. This
                    // case keeps running after the assignment, and a button handled below in the
                    // same frame can still set another state.
                    stanjeIgreGameManager = 101600;
                }

                // Ako je zumiranje ukljuceno, pomeri malo levo ili desno elemente zbog ZOOMa
                if (level11Script.zumiranjeUkljuceno)
                {
                    // PomeriElementeZbogZumiranja is called each frame while zumiranjeUkljuceno is
                    // true.
                    level11Script.PomeriElementeZbogZumiranja();
                }

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();
                level11Script.SmanjujVreme();

                // Hint
                level11Script.AnimirajHint();
                // AnimirajHint and PuniHint also run in the four zoom states, which skip
                // SmanjujVreme and AnimirajKlikUPrazno.
                level11Script.PuniHint();

                // Klik u prazno
                level11Script.AnimirajKlikUPrazno();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // Iskljucivanje prikaza crvenog plavog kruga oklo levog gornjeg coska za izlaz iz skrivene pozadine
                level11Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Skipped once LevelCompleted is true. If currentPlayerPreostaloVreme is 0 or
                // below, the warning has not been shown, and currentPlayerTimedRelaxedMode is 0,
                // both tests match. The later assignment, 101800, is then the state for the next
                // frame.
                if (!level11Script.LevelCompleted()) {
                    // Provera za WatchOut Menu
                    if (level11Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    // watchOutJeAktiviran prevents a reopen on every frame, and the test also
                    // requires currentPlayerTimedRelaxedMode to be 0.
                    if ((level11Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) &&
                        !level11Script.watchOutJeAktiviran &&
                        (level11Script.currentPlayerTimedRelaxedMode == 0))
                    {
                        stanjeIgreGameManager = 101800;
                    }

                    // Re-arms the warning once currentPlayerPreostaloVreme goes back above the
                    // threshold.
                    if (level11Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level11Script.watchOutJeAktiviran = false;
                    }
                }

                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                // The first collider accepted by MouseOver ends the search; otherwise MouseNotOver
                // runs.
                bool gamePlayMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!gamePlayMouseOver && hits[i].collider != null)
                    {
                        gamePlayMouseOver = level11Script.MouseOver(hits[i].collider.gameObject);
                    }
                }
                if (!gamePlayMouseOver)
                {
                    level11Script.MouseNotOver();
                }


                // KLIK MISA
                int gamePlayPressedButtonCounterDown = -10;
                // -10 means no button was hit and -100 means no press this frame. -100 matches
                // none of the cases or ranges tested below.
                int gamePlayPressedButtonCounterUp = -10;
                int gamePlayPressedButton = -100;
                
                // On a press, the start position is recorded, and the first hit whose
                // PritisnutoDugme result differs from -10 is stored in levelPressedButtonDown.
                if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (gamePlayPressedButtonCounterDown == -10)
                        {
                            gamePlayPressedButtonCounterDown = level11Script.PritisnutoDugme(hits[i].collider.gameObject);

                            levelPressedButtonDown = gamePlayPressedButtonCounterDown;
                        }
                    }
                    // No button under the press: this starts a KlikUPrazno candidate and clears
                    // any earlier release flag.
                    if (gamePlayPressedButtonCounterDown == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    // On release, the squared distance from the press decides between a click and
                    // a drag.
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

                    float x1, y1, x2, y2;
                    x1 = pocetnaPozicijaMisa.x;
                    y1 = pocetnaPozicijaMisa.y;
                    x2 = krajnjaPozicijaMisa.x;
                    y2 = krajnjaPozicijaMisa.y;

                    rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);
                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }

                    // A drag resets the press record and both VanPredmeta flags. The release below
                    // then cannot match a press, and no KlikUPrazno animation starts.
                    if (misSePomerao) {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                    }

                    // The release is matched against levelPressedButtonDown. For example, a press
                    // on index 7 and a release on index 7 give 7, while a release on index 8 gives
                    // nothing.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (gamePlayPressedButtonCounterUp == -10)
                        {
                            gamePlayPressedButtonCounterUp = level11Script.PritisnutoDugme(hits[i].collider.gameObject);

                            levelPressedButtonUp = gamePlayPressedButtonCounterUp;

                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                gamePlayPressedButton = levelPressedButtonUp;
                            }
                        }
                    }
                    // A release over no button completes a KlikUPrazno candidate and clears the
                    // press record.
                    if (gamePlayPressedButtonCounterUp == -10)
                    {
                        
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (gamePlayPressedButtonCounterUp == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // A KlikUPrazno animation needs a press and a release both on no button and no
                // drag. Both flags are cleared when it starts.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;

                    level11Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }

                // A right-click with cheatOn advances cheatOnSwitch (0 → 1 → 2 → 0), clears
                // running animations and rebuilds the sought predmeti for the main picture.
                if (Input.GetMouseButtonDown(1) && cheatOn)
                {
                    cheatOnSwitch += 1;
                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }

                    level11Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    
                    // Kostur nivoa
                    level11Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level11Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true); // Ovde treba drugi parametar da je true, jer ulazi 
                                                                                                        // u grane glavne slike, ne skrivene pozadine
                }

                // Neke od pritisnutih komandi
                switch (gamePlayPressedButton)
                {
                    // HINT
                    case 101:

                        SoundManager.instance.PlaySingle (fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        // The hint starts only when trenutnoVremePunjenjaHint has reached
                        // UKUPNO_VREME_PUNJENJA_HINT, which was copied from GameManager at level
                        // start. An earlier press still plays the sound and clears the press
                        // record.
                        if (level11Script.trenutnoVremePunjenjaHint >= level11Script.UKUPNO_VREME_PUNJENJA_HINT)
                        {
                            level11Script.hintUToku = true;
                            level11Script.PostaviPocenteVrednostiZaHint(0);
                        }
                        break;

		            // ZOOM IN ZOOM OUT
                    case 102:

                        SoundManager.instance.PlaySingle (fxZoomInZoomOut);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        // The zoom flag changes before the animation starts. Turning zoom off sets
                        // the end positions and animates in 101450; turning it on sets the start
                        // positions and animates in 101400. Both return to 101010.
                        if (level11Script.zumiranjeUkljuceno)
                        {
                            level11Script.zumiranjeUkljuceno = false;
                            level11Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                            stanjeIgreGameManager = 101450;
                        }

                        else
                        {
                            level11Script.zumiranjeUkljuceno = true;
                            level11Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                            stanjeIgreGameManager = 101400;
                        }
                        break;

                    // PRIKAZ ZIVOTINJA
                    case 103:

                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        zivotinjePressedButtonUp = -10;
                        zivotinjePressedButtonDown = -10;

                        // Updates the player file with 0 before PrikazZivotinja opens, then clears
                        // hover and activates and dims the screen for 101750.
                        level11Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                        level11Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        level11Script.MouseNotOver();
                        level11Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                        level11Script.MapaZatamniPrikazZivotinja();
                        stanjeIgreGameManager = 101750;
                        break;

                    // PRIKAZ OSTRVA
		            case 104:

                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        ostrvaPressedButtonUp = -10;
                        ostrvaPressedButtonDown = -10;
                        // Same sequence for PrikazBrodova, continuing in 101770.
                        level11Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                        level11Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        level11Script.MouseNotOver();
                        level11Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                        level11Script.MapaZatamniPrikazBrodova();
                        stanjeIgreGameManager = 101770;
                        break;

                    // LEAVE CURRENT LEVEL
		            case 109:
                        
                        SoundManager.instance.PlaySingle (fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        // The fade timer is zeroed for the LevelFadeOut that runs in 101900.
                        stanjeIgreGameManager = 101900;
                        level11Script.SetTimeOfAnimationFadeInToZero();
                        break;
                }

                // NADJENE MALE SLIKE
                if (gamePlayPressedButton >= 0 && gamePlayPressedButton < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    // Indices 0–29 are main-picture predmeti. For example, index 7 plays
                    // fxNadjenPredmet and passes 7 and cheatOn to
                    // PostaviParametreZaPocetakAnimacije.
                    SoundManager.instance.PlaySingle (fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level11Script.PostaviParametreZaPocetakAnimacije(gamePlayPressedButton, cheatOn);
                    
                    // Li je bio upravo pritisnut hint predmet, iskljuci ga jer je PRONADJEN! :)
                    if (gamePlayPressedButton == level11Script.redniBrojPredmetaNaKojiPokazujeHint) {
                        
                        // Finding the predmet the hint points to ends the hint and any KlikUPrazno
                        // animation straight away.
                        level11Script.NasilnoOkoncajHint();
                        level11Script.NasilnoOkoncajKlikUPrazno();
                    }
                }

                // NADJENA MALA SRCA
                if (gamePlayPressedButton >= 70 && gamePlayPressedButton < 73)
                {
                    // Indices 70–72 go to PostaviParametreZaPocetakAnimacijeSrca.
                    SoundManager.instance.PlaySingle (fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level11Script.PostaviParametreZaPocetakAnimacijeSrca(gamePlayPressedButton, cheatOn);
                }

                // NADJENA MALA BROD
                if (gamePlayPressedButton >= 80 && gamePlayPressedButton < 83)
                {
                    // Indices 80–82 go to PostaviParametreZaPocetakAnimacijeSidra.
                    SoundManager.instance.PlaySingle (fxNadjenPredmet);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    level11Script.PostaviParametreZaPocetakAnimacijeSidra(gamePlayPressedButton, cheatOn);
                }

                // SKRIVENA POZADINA
                if (gamePlayPressedButton == UKUPAN_BROJ_NIVOA)
                {
                    // Index 120 activates the SkrivenaPozadina only while
                    // PostojiSkriveniPredmetUSkrivenojPozadini is true. The view is activated at
                    // scale zero, and 101100 then runs SkrivenaPozadinaUvecavaj. Otherwise the
                    // press starts a KlikUPrazno animation.
                    if (level11Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        // MENI PRESSED BUTTON
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level11Script.skrivenaPozadinaAktivna = true;

                        // Skrivena pozadina
                        level11Script.UkljuciZoomInSkrivenaLokacija();
                        level11Script.NasilnoOkoncajHint();

                        level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level11Script.SkrivenaPozadinaScaleToZero();
                        level11Script.SkrivenaPozadinaAktiviraj(cheatOn);

                        // Mis je shvacen kao da je van slike
                        level11Script.MouseNotOver();

                        stanjeIgreGameManager = 101100;
                    }
                    else
                    {
                        level11Script.skrivenaPozadinaAktivna = false;
                        level11Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }
                }

                break;

            // Play continues while SkrivenaPozadinaUvecavaj runs. When it reports true, the fade
            // timer is zeroed and 101110 handles input inside the view.
            case 101100:

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();
                level11Script.SmanjujVreme();

                // Hint
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // Klik u prazno
                level11Script.AnimirajKlikUPrazno();

                // Predmeti. zvzdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUvecajMaloDalje;
                skrivenaPozadinaUvecajMaloDalje = level11Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecajMaloDalje) {

                    level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }

                break;

            case 101110:

                // Level je zavrsen
                if (level11Script.LevelCompleted()
                    &&
                    !level11Script.animiranjeNadjenogPredmeta &&
                    !level11Script.animiranjePoena &&
                    !level11Script.animiranjeZvezdicaPoen &&
                    !level11Script.animiranjeScore)
                {
                    // Main state while the SkrivenaPozadina is active. It uses the same completion
                    // rule as 101010.
                    stanjeIgreGameManager = 101600;
                }

                // Zbog ZOOMa
                if (level11Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    // PomeriElementeZbogZumiranjaSkrivenaLokacija runs each frame while the view's
                    // zoom is on.
                    level11Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }

                // Sklanja se skrivena pozadina kada se nadju svi predmeti
                if (!level11Script.PostojiSkriveniPredmetUSkrivenojPozadini() &&
                    !level11Script.animiranjeNadjenogPredmeta &&
                    !level11Script.animiranjePoena &&
                    !level11Script.animiranjeZvezdicaPoen &&
                    !level11Script.animiranjeScore)
                {
                    // When no predmet is left in the view and nothing is animating, the view is
                    // taken down by itself through 101120, with no button press.
                    level11Script.skrivenaPozadinaAktivna = false;
                    level11Script.IskljuciZoomInSkrivenaLokacija();

                    level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();

                    stanjeIgreGameManager = 101120;
                }

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();
                level11Script.SmanjujVreme();

                // Hint
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // Klik u prazno
                level11Script.AnimirajKlikUPrazno();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // Iskljucivanje prikaza crvenog plavog kruga oklo levog gornjeg coska za izlaz iz skrivene pozadine
                level11Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Same time checks as 101010, but the warning opens 101850, so that path returns
                // to this state.
                if (!level11Script.LevelCompleted()) {
                    // Provera za WatchOut Menu
                    if (level11Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    if ((level11Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) &&
                        !level11Script.watchOutJeAktiviran &&
                        (level11Script.currentPlayerTimedRelaxedMode == 0))
                    {
                        stanjeIgreGameManager = 101850;
                    }

                    if (level11Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level11Script.watchOutJeAktiviran = false;
                    }
                }
                    
                // Normalna provera klika misa					
                bool provera = false;
                // -10 means no predmet under the view camera and -100 means no match this frame.
                int pressedButtonCounterDown = -10;
                int pressedButtonCounterUp = -10;
                int gamePlayPressedButton2 = -100;

                // Da li je pritisnut prazan prostor da bi mogao da se animira klik u prazno
                if (Input.GetMouseButtonDown (0)) {

                    // The press start for the drag test is taken with Camera.main. Predmeti inside
                    // the view are hit-tested through kameraZaSkrivenuPozadinu and
                    // PritisnutoDugmeSkrivenaPozadinaIznadPredmeta.
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint (Input.mousePosition);
                    hits = Physics2D.RaycastAll (level11Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++) {
                        if (pressedButtonCounterDown == -10) {
							pressedButtonCounterDown = level11Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta (hits [i].collider.gameObject);

							levelPressedButtonDownSkrivenaLokacija = pressedButtonCounterDown;
						}
					}
					// No predmet under the press starts a KlikUPrazno candidate inside the view.
					if (pressedButtonCounterDown == -10) {
						levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
						levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
					}
				}

                // Da se ne bi desilo da se ODMAH primi klik na klik u prazno kada se otvori skrivena pozadina, 
                // jer se ODMAH proverava da li je startna pozicija na novoj skrivenoj pozadini, pozicije klika
                // jer se nova skrivena pozadina UVECAVA od centra svog kljuca kliana
                if (Input.GetMouseButtonUp (0)) {

                    // A distance above 12 units marks a drag, as in 101010.
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint (Input.mousePosition);

                    float x1, y1, x2, y2;
                    x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    y1 = pocetnaPozicijaMisaSkrivenaLokacija.y;
                    x2 = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;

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

                if (Input.GetMouseButtonUp (0)) {
                    // The release is matched against the index stored at the press. For example, a
                    // press and release on index 35 give 35.
                    hits = Physics2D.RaycastAll (level11Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++) {
                        if (pressedButtonCounterUp == -10) {
							pressedButtonCounterUp = level11Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta (hits [i].collider.gameObject);

							levelPressedButtonUpSkrivenaLokacija = pressedButtonCounterUp;

							if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija) {
								gamePlayPressedButton2 = levelPressedButtonUpSkrivenaLokacija;
							}
						}
					}
					// A release on no predmet completes a KlikUPrazno candidate and resets the
					// index pair to -10.
					if (pressedButtonCounterUp == -10) {
						levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
					}

                    if (pressedButtonCounterUp == -10)
                    {
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                    }

                    // Pozicija miša
                    pozicijaMisaSkrivenaPozadina = level11Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);

                    // The KlikUPrazno rectangle is centred on the view camera's current position.
                    // With the camera at (1000, 200), x must lie from 488 to 1512 and y from −184
                    // to 584.
                    float xx, yy;
                    xx = pozicijaMisaSkrivenaPozadina.x;
                    yy = pozicijaMisaSkrivenaPozadina.y;
                    
                    // Da se ne bi desilo da se ODMAH primi klik na klik u prazno kada se otvori skrivena pozadina, 
                    // jer se ODMAH proverava da li je startna pozicija na novoj skrivenoj pozadini, pozicije klika
                    // jer se nova skrivena pozadina UVECAVA od centra svog kljuca kliana
                    if (!(xx > (level11Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE / 2) ||
                        xx < (level11Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2) ||
                        yy > (level11Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2) ||
                        yy < (level11Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2)))
                    {
                        // Both flags must be set. They are cleared even when a drag then blocks
                        // the animation.
                        if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

                            if (!misSePomerao)
                            {
                                level11Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                }

                // provera records that a right-click was seen this frame, even with cheatOn false,
                // so the second cheat check below does not run for the same click.
                if (Input.GetMouseButtonDown (1)) {
					if (cheatOn) {
						cheatOnSwitch += 1;
						if (cheatOnSwitch > 2) {
							cheatOnSwitch = 0;
						}

						level11Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        
                        // Kostur nivoa
                        level11Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);
                        level11Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton (cheatOnSwitch, false); // Ovde treba drugi parametar da je false, jer ulazi 
                                                                                                              // u grane skrivene pozadine, ne glavne slike
					}
					provera = true;
				}

				// Hover for the buttons uses Camera.main and MouseOverSkrivenaPozadina, separately
				// from the predmet test above.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool skrivenaPozadinaOver = false;
				for (int i = 0; i < hits.Length; i++)
				{
					if (!skrivenaPozadinaOver && hits[i].collider != null)
					{
						skrivenaPozadinaOver = level11Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
					}
				}
				if (!skrivenaPozadinaOver)
				{
					level11Script.MouseNotOverSkrivenaPozadina();
				}

                // KLIK MISA
                int skrivenaPozadinaPressedButtonCounterDown = -10;
                // Second press/release pass, on Camera.main, for commands from
                // PritisnutoDugmeSkrivenaPozadina. It shares levelPressedButtonDown/Up with
                // 101010.
                int skrivenaPozadinaPressedButtonCounterUp = -10;
                int skrivenaPozadinaPressedButton = -100;

                if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (skrivenaPozadinaPressedButtonCounterDown == -10)
                        {
                            skrivenaPozadinaPressedButtonCounterDown = level11Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);

                            levelPressedButtonDown = skrivenaPozadinaPressedButtonCounterDown;
                        }
                    }
                    if (skrivenaPozadinaPressedButtonCounterDown == -10)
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
                        if (skrivenaPozadinaPressedButtonCounterUp == -10)
                        {
                            skrivenaPozadinaPressedButtonCounterUp = level11Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);

                            levelPressedButtonUp = skrivenaPozadinaPressedButtonCounterUp;

                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                skrivenaPozadinaPressedButton = levelPressedButtonUp;
                            }
                        }
                    }

                    // Provera koordinata klika misa - poseban slucaj za klik u prazno - da ne bude moguce kliknuti u prazno, van koordinata pozadine 1024x768
                    // Nece moci da se da klik IZVAN skrivene pozadine

                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    // A release outside the image becomes command 200, which takes the view down.
                    // For example, (600, 0) is outside because 600 > 512; (0, 400) is inside
                    // because 400 ≤ 448; (0, −330) is outside because it lies below −320.
                    float x, y;
                    x = pozicijaMisaSkrivenaPozadina.x;
                    y = pozicijaMisaSkrivenaPozadina.y;
                    if (Mathf.Abs(x) > (SIRINA_SKRIVENE_POZADINE / 2) ||
                        y > (VISINA_SKRIVENE_POZADINE / 2 + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) ||
                        y < -(VISINA_SKRIVENE_POZADINE / 2 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)
                        )
                    {
                        // Commands 101–104 and 109 keep their meaning outside the image, and a
                        // drag does not become command 200.
                        if (skrivenaPozadinaPressedButton != 101 &&
                            skrivenaPozadinaPressedButton != 102 &&
                            skrivenaPozadinaPressedButton != 103 &&
                            skrivenaPozadinaPressedButton != 104 &&
                            skrivenaPozadinaPressedButton != 109)
                        {
                            if (!misSePomerao) {
                                skrivenaPozadinaPressedButton = 200;
                            }
                        }
                    }

                    if (skrivenaPozadinaPressedButtonCounterUp == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (skrivenaPozadinaPressedButtonCounterUp == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // In this state these flags are only cleared. The KlikUPrazno animation here comes
                // from the SkrivenaLokacija pair.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }

                // Runs only if the first right-click check did not. It does the same cycling and
                // rebuild with false as the second argument.
                if (!provera && Input.GetMouseButtonDown(1) && cheatOn)
                {
                    cheatOnSwitch += 1;
                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }

                    level11Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    
                    // Kostur nivoa
                    level11Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level11Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false); // Ovde treba drugi parametar da je false, jer ulazi 
                                                                                        // u grane skrivene pozadine, ne glavne slike
                }

                // PROVERA KLIKA MISA NA PREDMETE U SKRIVENOM NIVOU
                if (!misSePomerao && gamePlayPressedButton2 >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && gamePlayPressedButton2 < UKUPAN_BROJ_PREDMETA_NIVOA)
                {
                    // Indices 30–39 are predmeti inside the view, and a drag blocks the find. The
                    // index pair is reset to -10 afterwards.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUpSkrivenaLokacija = -10;
                    levelPressedButtonDownSkrivenaLokacija = -10;

                    level11Script.PostaviParametreZaPocetakAnimacije(gamePlayPressedButton2, cheatOn);

                    // Li je bio upravo pritisnut hint predmet, iskljuci ga jer je PRONADJEN! :)
                    if (gamePlayPressedButton2 == level11Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level11Script.NasilnoOkoncajHint();
                        level11Script.NasilnoOkoncajKlikUPrazno();
                    }
                }

                // NEKE OD SPECIJALNIH PRITISNUTIH KOMANDA U SKRIVENOM NIVOU
                switch (skrivenaPozadinaPressedButton)
                {
                    // HINT
                    case 101:

                        SoundManager.instance.PlaySingle (fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        // The hint inside the view also needs
                        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini to be true, and it passes 1
                        // instead of 0.
                        if (level11Script.trenutnoVremePunjenjaHint >= level11Script.UKUPNO_VREME_PUNJENJA_HINT 
							&&
							level11Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
							level11Script.hintUToku = true;
							level11Script.PostaviPocenteVrednostiZaHint (1);
						}
                        break;

		            // ZOOM IN ZOOM OUT
                    case 102:

                        SoundManager.instance.PlaySingle (fxZoomInZoomOut);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        // View zoom toggle. Off leads to 101550 and on leads to 101500; both
                        // return to 101110.
                        if (level11Script.zumiranjeUkljucenoSkrivenaLokacija) {

                            level11Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                            level11Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija ();
                            stanjeIgreGameManager = 101550;
                        } else {

                            level11Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                            level11Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija ();
                            stanjeIgreGameManager = 101500;
                        }
                        break;

                    // PRIKAZ ZIVOTINJA
                    case 103:

                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        zivotinjePressedButtonUp = -10;
                        zivotinjePressedButtonDown = -10;

                        // PrikazZivotinja opened from here goes to 101760, which takes the view
                        // down first and reactivates it afterwards.
                        level11Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                        level11Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        level11Script.MouseNotOver();
                        level11Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                        level11Script.MapaZatamniPrikazZivotinja();
                        stanjeIgreGameManager = 101760;
                        break;

                    // PRIKAZ OSTRVA
		            case 104:

                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        ostrvaPressedButtonUp = -10;
                        ostrvaPressedButtonDown = -10;

                        // Same for PrikazBrodova, via 101780.
                        level11Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

                        level11Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        level11Script.MouseNotOver();
                        level11Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                        level11Script.MapaZatamniPrikazBrodova();
                        stanjeIgreGameManager = 101780;
                        break;

                    // LEAVE CURRENT LEVEL
		            case 109:
                        
                        SoundManager.instance.PlaySingle (fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        // Leave dialog from the view, via 101950.
                        stanjeIgreGameManager = 101950;
                        level11Script.SetTimeOfAnimationFadeInToZero();
                        break;

                    // SKRIVENA POZADINA
		            case 200:
                        
                        SoundManager.instance.PlaySingle (fxMenuPressedButton);

                        // Command 200 marks the view inactive, ends the hint, zeroes the view's
                        // timer and turns its zoom-in off. 101120 then runs
                        // SkrivenaPozadinaUmanjuj.
                        level11Script.skrivenaPozadinaAktivna = false;

                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        // Hint
                        level11Script.NasilnoOkoncajHint();

                        level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();

                        // Skrivena pozadina
                        level11Script.IskljuciZoomInSkrivenaLokacija();

                        stanjeIgreGameManager = 101120;
                        break;
                }

                break;

            // Runs SkrivenaPozadinaUmanjuj with play continuing. When it is done, the view is
            // scaled to zero and deactivated, the stored positions are set to the pointer, and
            // play returns to 101010.
            case 101120:

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();
                level11Script.SmanjujVreme();

                // Hint
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // Klik u prazno
                level11Script.AnimirajKlikUPrazno();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUmanjiMaloDalje;
                skrivenaPozadinaUmanjiMaloDalje = level11Script.SkrivenaPozadinaUmanjuj();
                if (skrivenaPozadinaUmanjiMaloDalje) {

                    level11Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level11Script.SkrivenaPozadinaScaleToZero();
                    level11Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // Sve u normalu za slucaj nekog bug-a
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

                    stanjeIgreGameManager = 101010;
                }
                break;

            // Zoom-in on the main picture. Hover uses MouseOverZoomIn and the hint keeps running,
            // but clicks, KlikUPrazno and SmanjujVreme are not handled until
            // AnimirajUvecavanjeElemenata reports true and 101010 resumes.
            case 101400:
                
                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool over101400 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!over101400 && hits[i].collider != null)
                    {
                        over101400 = level11Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }
                }
                if (!over101400)
                {
                    level11Script.MouseNotOverZoomIn();
                }

                // HINT
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // ZOOM IN
                bool levelZoomIn;
                levelZoomIn = level11Script.AnimirajUvecavanjeElemenata();
                if (levelZoomIn) {

                    stanjeIgreGameManager = 101010;
                }

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;

            // Zoom-out counterpart, which ends when AnimirajUmanjenjeDoNormaleElemenata reports
            // true.
            case 101450:
                
                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool over101450 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!over101450 && hits[i].collider != null)
                    {
                        over101450 = level11Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }
                }
                if (!over101450)
                {
                    level11Script.MouseNotOverZoomIn();
                }

                // HINT
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // ZOOM OUT
                bool levelZoomOut;
                levelZoomOut = level11Script.AnimirajUmanjenjeDoNormaleElemenata();
                if (levelZoomOut) {

                    stanjeIgreGameManager = 101010;
                }

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;

            // Zoom-in for the SkrivenaPozadina, returning to 101110.
            case 101500:
                
                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool over101500 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!over101500 && hits[i].collider != null)
                    {
                        over101500 = level11Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }
                }
                if (!over101500)
                {
                    level11Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                // HINT
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // ZOOM IN
                bool levelZoomIinSkrivenaLokacija;
                levelZoomIinSkrivenaLokacija = level11Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
                if (levelZoomIinSkrivenaLokacija) {

                    stanjeIgreGameManager = 101110;
                }

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;

            // Zoom-out for the SkrivenaPozadina, returning to 101110.
            case 101550:
                
                // Mis je preko ili nije
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool over101550 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!over101550 && hits[i].collider != null) 
                    {
                        over101550 = level11Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }
                }
                if (!over101550)
                {
                    level11Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                // HINT
                level11Script.AnimirajHint();
                level11Script.PuniHint();

                // ZOOM OUT
                bool levelZoomOutSkrivenaLokacija;
                levelZoomOutSkrivenaLokacija = level11Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
                if (levelZoomOutSkrivenaLokacija) {

                    stanjeIgreGameManager = 101110;
                }

                // Normalne funkcije IGRE
                level11Script.AnimirajPadTableSaNatpisom(cheatOn);
                level11Script.AnimirajUbacivanjeTableSaNatpisom();
                level11Script.AnimirajNadjenePredmete();
                level11Script.AnimirajNadjenePredmeteSrce();
                level11Script.AnimirajNadjenePredmeteSidro();
                level11Script.AnimirajNadjenePredmeteZivotinja();
                level11Script.AnimirajNadjenePredmeteBrodova();
                level11Script.AnimirajPoene();
                level11Script.AnimirajPoeneSrce();
                level11Script.AnimirajPoeneSidro();
                level11Script.AnimirajZvezdicePoena();
                level11Script.AnimirajZvezdicePoenaSrce();
                level11Script.AnimirajZvezdicePoenaSidro();
                level11Script.AnimirajScore();

                // Predmeti, zvezdice monkey zeca i zababa u skrivenoj pozadini
                level11Script.AnimirajZvezdiceSkrivenePozadine();
                level11Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            //==========================================================================
        }

    }

    /// <summary>
    /// Copies per-level inputs from the static GameManager: map level, continue flag, cheatOn,
    /// player index, hint fill time and warning threshold, then localized strings. cheatOnSwitch is
    /// reset to 0 on both sides, so every level starts at switch 0.
    /// </summary>
    public void UzmiPodatkeIzGameManager () {
		
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
		currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

		cheatOn = GameManager.cheatOn;
		GameManager.cheatOnSwitch = 0;
		cheatOnSwitch = 0;

		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
        level11Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Copies element by element into this class's own arrays, so replacing entries in the
        // GameManager arrays later does not change them. The objasnjen strings come from
        // stringoviZaObjasnjenLevel01.
        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel [i] = GameManager.stringoviZaLeaveCurrentLevel [i];
            stringoviZaTimesUp [i] = GameManager.stringoviZaTimesUp [i];
            stringoviZaRoundFinished [i] = GameManager.stringoviZaRoundFinished [i];
            stringoviZaWatchOut [i] = GameManager.stringoviZaWatchOut [i];
            stringoviZaRelaxedMode [i] = GameManager.stringoviZaRelaxedMode [i];
            stringoviZaObjasnjenLevel [i] = GameManager.stringoviZaObjasnjenLevel01 [i];
            stringoviZaObjasnjenjePrviNivo [i] = GameManager.stringoviZaObjasnjenjePrviNivo [i];
        }

        // These string values are assigned straight into level11Script fields.
        level11Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level11Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level11Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level11Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;

        level11Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level11Script.stringRELAXED = GameManager.stringRELAXED;
        level11Script.stringITEMS = GameManager.stringITEMS;
    }
    
    /// <summary>
    /// Called right after LoadScene(1) on each exit. It writes back only the map level, the
    /// continue flag, cheatOn and the player index, and forces GameManager.cheatOnSwitch to 0.
    /// </summary>
    public void VratiPodatkeUGameManager () {
		
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
		GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

		GameManager.cheatOn = cheatOn;
		GameManager.cheatOnSwitch = 0;

		GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }
}
