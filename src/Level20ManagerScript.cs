/*
 * Runs one hidden-object level as a frame-by-frame state machine held in the integer
 * stanjeIgreGameManager. Awake registers the singleton, looks up the AdjustScreen and Level20
 * components on the same GameObject and calls InitGame, which starts the music, prepares the level
 * and hides it. From then on Update runs the single switch case that matches the current state.
 * Almost every case calls one step on level20Script that returns true when its animation or fade
 * has finished, and only then writes the next state, so play, zoom, the hidden location, the two
 * albums, the warning and mode dialogs, leaving, running out of time and finishing are all chains
 * of small states. Level settings and localised strings are copied in from the static GameManager
 * at INIT_LEVEL, and on each exit the player data is written back there right after scene INTRO is
 * requested.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


/// <summary>
/// Place it on the same GameObject as AdjustScreen and Level20, because Awake finds both with
/// GetComponent, and Update does everything on screen through level20Script. The fields fall into
/// three groups. Some values are copied in from GameManager. Some are press and release codes that
/// must outlive a frame, because a mouse button goes down and comes up on different frames. The
/// rest are constants that size arrays, set the item-code ranges and fix the fade levels.
/// </summary>
public class Level20ManagerScript:MonoBehaviour
{
    //Singleton - begin
    public static Level20ManagerScript instance = null;
    //Singleton - end
    
    
    public static string datapath;//ovde ide path za data
    public static string docpath;//ovde ide path za documents


    #region Reference on objects
    /// <summary>
    /// Awake overwrites this with GetComponent, so an Inspector assignment has no effect and the
    /// component must be on the same GameObject. InitGame uses it to set up the screen data, and
    /// Update asks it on each windowed frame whether the screen has changed.
    /// </summary>
    public AdjustScreen adjustScreenScript;
    /// <summary>
    /// Awake also overwrites this with GetComponent. Every hit test, animation, fade, timer and
    /// player-file write in Update goes through this reference. If Level20 is missing from the
    /// GameObject, InitGame throws on its first call.
    /// </summary>
    public Level20 level20Script;
    
    #endregion
    
    
    #region Reference on texts
    /// <summary>
    /// Must be assigned in the Inspector. InitGame clears it, and Update then overwrites it each
    /// frame with the numeric value of stanjeIgreGameManager. A stuck state can be read off the
    /// screen and looked up in ENUM_GAME_MANAGER_STANJE_IGRE.
    /// </summary>
    public UnityEngine.UI.Text dbgText;
    #endregion


    #region Audio Clips
    /// <summary>
    /// Passed once to SoundManager.PlayBackground, in InitGame.
    /// </summary>
    public AudioClip backgroundMusicLevel;
    /// <summary>
    /// Played through SoundManager.PlaySingle when a dialog OK, YES or NO, an album button, the
    /// hint bubble, an album opener, the leave button, the hidden-location trigger or a
    /// KLIK_U_PRAZNO release is accepted.
    /// </summary>
    public AudioClip fxMenuPressedButton;
    /// <summary>
    /// Played when a matched click lands on an item, heart or anchor in the main picture, or on an
    /// item in the hidden location's foreground.
    /// </summary>
    public AudioClip fxNadjenPredmet;
    /// <summary>
    /// Played on each accepted MAPA press, in the main picture and in the hidden location, for
    /// zooming in and for zooming out.
    /// </summary>
    public AudioClip fxZoomInZoomOut;
    /// <summary>
    /// Played on the single frame the COMPLETED state runs, before the results panel starts to fade
    /// in.
    /// </summary>
    public AudioClip fxSubLevelCompleted;
    #endregion


    #region LEVEL20 variables
    /// <summary>
    /// Row count of each dialog string array below, and the loop bound in UzmiPodatkeIzGameManager.
    /// Each GameManager array that is copied must hold at least this many rows, or the copy throws
    /// IndexOutOfRangeException on the first frame of the level.
    /// </summary>
    const int MAX_BROJ_REDOVA_MENIJA = 10; 

    /// <summary>
    /// Font sizes come in pairs, one NASLOV size and one TEXT size per dialog. Update passes only
    /// the ROUND_FINISHED, TIMES_UP, WATCH_OUT, RELAXED_MODE and LEAVE_CURRENT_LEVEL pairs. For
    /// example, AktivirajTimesUp receives 60 and 48.
    /// </summary>
    const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
    const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = 60;
    const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;
    const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;

    const int FONT_SIZE_POD_MENI_PLAYERS = 90;
    const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;
    const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = 60;
    const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;
    const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = 60;
    const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 48;
    const int FONT_SIZE_POD_MENI_CREDITS_TEXT = 48;
    const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;
    const int FONT_SIZE_POD_MENI_EXIT_TEXT = 60;

    const int FONT_SIZE_MAPA_NASLOV = 72;
    const int FONT_SIZE_MAPA_TEXT = 48;

    /// <summary>
    /// These five pairs are the arguments of the Aktiviraj... calls in Update. Changing one value
    /// changes the text size of that one dialog.
    /// </summary>
    const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
    const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;
    const int FONT_SIZE_TIMES_UP_NASLOV = 60;
    const int FONT_SIZE_TIMES_UP_TEXT = 48;
    const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
    const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;
    const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
    const int FONT_SIZE_WATCH_OUT_TEXT = 48;
    const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
    const int FONT_SIZE_RELAXED_MODE_TEXT = 48;
    const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
    const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;

    /// <summary>
    /// Components of COLOR_MENI_NASLOV: red 0.8 with no green or blue, fully opaque. They are const
    /// so the field initialiser below can read them.
    /// </summary>
    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0.0f;
    public const float MENI_NASLOV_BLUE = 0.0f;
    public const float MENI_NASLOV_ALPHA = 1.0f;

    /// <summary>
    /// Components of COLOR_MENI_TEXT: opaque white.
    /// </summary>
    public const float MENI_TEXT_RED = 1.0f;
    public const float MENI_TEXT_GREEN = 1.0f;
    public const float MENI_TEXT_BLUE = 1.0f;
    public const float MENI_TEXT_ALPHA = 1.0f;

    /// <summary>
    /// Built from the constants above when the component is created. It is passed together with
    /// COLOR_MENI_TEXT to the fade-in and fade-out calls of the level-finished, time-up, watch-out,
    /// relaxed-mode and leave dialogs. Both fields are public and serialised, so a value saved on
    /// the component in the Inspector replaces the one built here.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);


    /// <summary>
    /// Copied from GameManager in UzmiPodatkeIzGameManager and written back in
    /// VratiPodatkeUGameManager. It is passed to most level20Script calls. While it is true, a
    /// right click in the main picture or the hidden location advances cheatOnSwitch and reselects
    /// the items to find.
    /// </summary>
    public bool cheatOn = false;
    /// <summary>
    /// Cycles through 0, 1 and 2. Each right click while cheatOn adds one, and 3 wraps back to 0.
    /// It starts at 0, because UzmiPodatkeIzGameManager zeroes GameManager's copy before reading
    /// it, and GameManager is handed 0 again on exit.
    /// </summary>
    public int cheatOnSwitch = 0;
    /// <summary>
    /// The player whose data the level uses. It is passed to ProslediIndexAktivnogIgraca, to the
    /// album activation calls, and to each UpdateFileOAktivnomIgracu and
    /// UpisiUFilePromenuModaTimedRelaxedMode call.
    /// </summary>
    public int indexAktivnogIgraca = 0;
    /// <summary>
    /// Read from GameManager at INIT_LEVEL and passed to PostaviBrojLevelaIPreostaloVreme. Nothing
    /// here changes it, so it goes back to GameManager with the same value.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap = 0;
    /// <summary>
    /// Set to INIT_MAP, with currentPlayerTalk set to NONE, when the player confirms leaving with
    /// YES, in the main picture or in the hidden location.
    /// </summary>
    public int currentPlayerStanjeIgre = 0;
    public int currentPlayerTalk = 0;
    public int currentPlayerMaksimalniOdigraniLevel = 0;
    /// <summary>
    /// Read from GameManager. At INIT_LEVEL it chooses how PostaviTrenutnoVremePunjenjaHint and
    /// LevelOdaberiKojiPredmetiSeTraze start. The restart after time runs out passes false instead.
    /// The completed exit clears it before handing it back, while the leave exits hand it back as
    /// it is.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;

    /// <summary>
    /// Refreshed from Screen.fullScreen at the top of each Update. The screen size is checked
    /// through AdjustScreen only while this is false.
    /// </summary>
    public bool fullscreen = false;

    /// <summary>
    /// Item codes are split by place. Codes 0 to 29 are items in the main picture and codes 30 to
    /// 39 are items in the hidden location, so code n is a hidden-location item when 30 &lt;= n
    /// &lt; 40. Update uses exactly these bounds in its range tests.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// Hearts use codes 70, 71 and 72, and anchors use 80, 81 and 82. Each range starts at its
    /// ENUM_CURRENT_LEVEL value and spans this many codes.
    /// </summary>
    const int UKUPAN_BROJ_SRCA = 3;
    const int UKUPAN_BROJ_SIDRA = 3;

    /// <summary>
    /// Used in Update as a button code. When PritisnutoDugme gives 120 for a matched click in the
    /// main picture, the hidden location opens if it still has an item to find, and otherwise the
    /// click is shown as a click into empty space.
    /// </summary>
    const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// Size of the hidden location in world units, used in the inside/outside tests on release. The
    /// half sizes are 512 and 384. In the Camera.main test a point is outside when |x| &gt; 512, or
    /// y &gt; 384 + 64 = 448, or y &lt; -384 + 64 = -320.
    /// </summary>
    const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    const float VISINA_SKRIVENE_POZADINE = 768.0f;
    const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
    /// <summary>
    /// Vertical offset of the hidden location's centre in Camera.main world space. The release test
    /// in PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND adds it to both y limits.
    /// </summary>
    const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

    /// <summary>
    /// Dialog rows filled from GameManager by UzmiPodatkeIzGameManager and passed to the matching
    /// Aktiviraj... call, for example stringoviZaTimesUp to AktivirajTimesUp.
    /// stringoviZaRoundFinished also goes to the heart and anchor text animations of the results
    /// panel.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    #endregion
    
    #region Public variables
    
    /// <summary>
    /// Awake overwrites this initial value, first with NONE and then, through InitGame, with
    /// INIT_LEVEL. The first Update therefore runs INIT_LEVEL.
    /// </summary>
    public int stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LOGOA_NIVOA_SEE_PORT;

    /// <summary>
    /// lastScreenWidth and lastScreenHeight hold the size AdjustScreen last reported. count rises
    /// by one each frame and returns to 0 whenever UpdateData returns true, so while windowed it
    /// counts frames since the last reported size change.
    /// </summary>
    public int lastScreenWidth = 0, lastScreenHeight = 0, count = 0, countGamePlay = 0;
    public bool h1 = false;
    /// <summary>
    /// Starts at 41 and is replaced from GameManager at INIT_LEVEL. While the level is not complete
    /// and currentPlayerTimedRelaxedMode is 0, remaining time below this value opens the warning
    /// once. Remaining time above it clears watchOutJeAktiviran, so the warning can open again.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;
    public int mainMenuPressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT, mainMenuPressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;
    public int podMeniGPBackToMainMenuPressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT, podMeniGPBackToMainMenuPressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;
    public int podMeniGPLevelCompletePressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT, podMeniGPLevelCompletePressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;
    public int podMeniGPLevelFailedPressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT, podMeniGPLevelFailedPressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;
    

    /// <summary>
    /// Press and release codes for the animal album buttons. -10 is written when the album is
    /// opened. While the album is shown they hold ENUM_MAP_DUGMICI values between the press frame
    /// and the release frame.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;

    /// <summary>
    /// Same use as the animal fields, for the PrikazBrodova album.
    /// </summary>
    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    /// <summary>
    /// Code of the item or button under the cursor at the last press and release, in the main
    /// picture or behind the hidden location. -10 stands for no hit. It is written back after an
    /// accepted click, a drag, or a release over nothing.
    /// </summary>
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;
    /// <summary>
    /// Flags, 1 or 0, set when a press or a release hits no item or button. When both are 1 the
    /// gesture is a click into empty space.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;
    /// <summary>
    /// Same role as levelPressedButtonDown/Up, for items under kameraZaSkrivenuPozadinu in the
    /// hidden location's foreground.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;
    /// <summary>
    /// Empty-click flags for the hidden location's foreground. They are acted on only together with
    /// the bounds test and the drag test on release.
    /// </summary>
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

    /// <summary>
    /// Press and release codes of each dialog. They keep the press result until the release frame
    /// and go back to INIT (0) when a button is accepted or the release lands on nothing.
    /// </summary>
    public int leaveCurrentLevelPressedButtonDown, leaveCurrentLevelPressedButtonUp;
    public int watchOutPressedButtonDown, watchOutPressedButtonUp;
    public int relaxedModePressedButtonDown, relaxedModePressedButtonUp;
    public int timesUpPressedButtonDown, timesUpPressedButtonUp;
    public int levelFinishedPressedButtonDown, levelFinishedPressedButtonUp;
    public int levelFinishedPressedButtonDownDobijenaSlika, levelFinishedPressedButtonUpDobijenaSlika;
    public int objasnjenLevelPressedButtonDown, objasnjenLevelPressedButtonUp;
    public int objasnjenjePrviNivoPressedButtonDown, objasnjenjePrviNivoPressedButtonUp;

    public int skipPressedButtonDown, skipPressedButtonUp;
    #endregion
    

    #region Private variables
    /// <summary>
    /// Brightness end points for LevelFadeOut and LevelFadeInAll: 1 is full, 0.2 is dim and 0 is
    /// dark. When time runs out, the level goes from 1 to 0.2 so it stays visible behind the
    /// dialog, and then from 0.2 to 0 before the restart.
    /// </summary>
    const float MAX_OSVETLJENJE = 1.0f;
    const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    const float TOTALNO_ZATAMNJENJE = 0.0f;
      
    /// <summary>
    /// Camera.main world positions at the last press and release in the main picture. Their
    /// distance decides whether the gesture was a drag.
    /// </summary>
    Vector3 pocetnaPozicijaMisa, krajnjaPozicijaMisa;

    /// <summary>
    /// pozicijaMisaSkrivenaPozadina holds the cursor in whichever camera the current bounds test
    /// uses. The other two hold the foreground press and release positions, both taken through
    /// Camera.main.
    /// </summary>
    Vector3 pozicijaMisaSkrivenaPozadina, pocetnaPozicijaMisaSkrivenaLokacija, krajnjaPozicijaMisaSkrivenaLokacija;

    /// <summary>
    /// Stored squared so it can be compared with the squared press-to-release distance without a
    /// square root, which makes 144 a limit of 12 world units. A press at (0,0) and release at
    /// (10,5) gives 125, a click. A release at (10,8) gives 164, a drag.
    /// </summary>
    const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 12.0f * 12.0f;
    /// <summary>
    /// Squared distance of the latest press and release, recomputed on each release in the main
    /// picture and in the hidden location's foreground.
    /// </summary>
    float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// Kept between frames and recomputed on each release. In the main picture a drag makes the
    /// release drop the stored press codes. In the hidden location it gates the foreground empty
    /// click, KLIK_U_PRAZNO and hidden-item clicks.
    /// </summary>
    bool misSePomerao = false;

    /// <summary>
    /// Shared result buffer. Each RaycastAll replaces it, several times in one frame in the
    /// interactive states.
    /// </summary>
    RaycastHit2D[] hits;
    #endregion
    
    
    #region Awake,Start,Update
    /// <summary>
    /// Unity calls this before Start. It registers the singleton, fetches the sibling components,
    /// and starts the level through InitGame.
    /// </summary>
    void Awake()
    {
        
        //Singleton - begin
        if(instance==null)
        {
            instance=this;
        }
        else if(instance!=this)
        {
            Destroy(gameObject);
        }
        //Singleton - end    
        
        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.NONE;
        
        // Both components are looked up on this GameObject. If either is missing the reference is
        // null and InitGame throws when it first uses it.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level20Script = GetComponent<Level20>();

        // Runs the setup in Awake, so the level is built and hidden before the first Update.
        InitGame();
        
    }//Awake

    /// <summary>
    /// Order matters. The state becomes INIT_LEVEL, the music starts, the screen data is set up,
    /// and InicijalizujPodatkePomocneKamere runs before InitLevel. LevelDeaktiviraj then hides the
    /// level until the INIT_LEVEL state reactivates it with the player's data on the first Update.
    /// </summary>
    void InitGame()
    {
        // dbgText is used here for the first time, so an unassigned Inspector reference fails at
        // this point.
        dbgText.text = string.Empty;
        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.INIT_LEVEL;
        // Needs SoundManager.instance to be set when this Awake runs.
        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        // AdjustScreen's data is set up before any level element is built, so later UpdateData
        // calls have a starting size to compare with.
        adjustScreenScript.InicijalizujPodatke();
        level20Script.InicijalizujPodatkePomocneKamere();
        level20Script.InitLevel();

        // The level stays inactive until INIT_LEVEL calls LevelAktiviraj.
        level20Script.LevelDeaktiviraj();
    }//InitGame


    /// <summary>
    /// Unity calls this once per frame. It first tracks the window size, then writes the state into
    /// dbgText and runs the one switch case that matches stanjeIgreGameManager. A state written
    /// inside a case is acted on from the next frame, so each transition costs one frame.
    /// </summary>
    void Update()
    {
        // Frames since the last reported screen change. It is reset below when AdjustScreen
        // reports a new size.
        count++;
        fullscreen = Screen.fullScreen;
        // The screen is checked only in a window. In fullscreen the last stored width and height
        // stay as they are.
        if(!fullscreen)
        {
            // When UpdateData returns true, the new width and height are stored and the frame
            // counter restarts at 0.
            bool dat = adjustScreenScript.UpdateData();
            if(dat)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }

        // The state is shown as a plain number, for example 101025 while the main picture is being
        // played.
        dbgText.text = Convert.ToString(stanjeIgreGameManager);

        switch(stanjeIgreGameManager)
        {
            #region Nivo je uspesno zavrsen, prikazuje se dobijena slika
            // One-frame setup of the picture won by finishing. Its timer is reset, it is activated
            // and darkened, and from the next frame FADE_IN brings it up.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.LEVEL_FINISHED_DOBIJENA_SLIKA:

                level20Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level20Script.AktivirajLevelFinishedDobijenaSlika();
                level20Script.ZatamniLevelFinishedDobijenaSlika();

                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.LEVEL_FINISHED_DOBIJENA_SLIKA_FADE_IN;
            break;

            // Stays in this state, calling the fade each frame, until
            // FadeInLevelFinishedDobijenaSlika reports it is done. No input is read meanwhile.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.LEVEL_FINISHED_DOBIJENA_SLIKA_FADE_IN:

                if(level20Script.FadeInLevelFinishedDobijenaSlika())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.LEVEL_FINISHED_DOBIJENA_SLIKA_CONTINUE;
                }
            break;

            // Waits for OK on the won picture. Clicks follow the pattern all the dialogs here use.
            // A point raycast at the cursor sets the hover look. The button found at press is
            // stored in a field. On release, the button under the cursor is compared with the
            // stored one, so pressing OK and releasing elsewhere does nothing.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.LEVEL_FINISHED_DOBIJENA_SLIKA_CONTINUE:
            {
                // RaycastAll with direction Vector2.zero and the default distance returns the 2D
                // colliders under that single point. It works as a point pick in Camera.main world
                // space.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOverDobijenaSlika = false;
                // The flag stops further MouseOver calls once one hit has been recognised.
                // Overlapping colliders behind it are then ignored.
                for(int i=0;i<hits.Length;i++)
                {
                    if(!mouseOverDobijenaSlika && (hits[i].collider!=null))
                    {
                        mouseOverDobijenaSlika = level20Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                    }
                }
                // No hit claimed hover, so the hover look of the picture's button is cleared.
                if(!mouseOverDobijenaSlika)
                {
                    level20Script.MouseNotOverLevelFinishedDobijenaSlika();
                }

                // DEFAULT and INIT are both 0 in ENUM_LEVEL_FINISHED_DUGMICI, so 0 means no button
                // in every test below. pressedDobarUP becomes BUTTON_OK only on the release frame
                // of a matching press.
                int pressedDownButton = (int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT;

                // The first hit that yields a nonzero code is kept. The field holds it until the
                // release frame, which is normally a later frame.
                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton==(int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT)
                        {
                            pressedDownButton = level20Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hit.collider.gameObject);
                            levelFinishedPressedButtonDownDobijenaSlika = pressedDownButton;
                        }
                    }
                }
                // On the release frame, the first nonzero hit is compared with the stored press.
                // If OK is pressed and the cursor is dragged off, the release finds nothing and
                // pressedDobarUP stays 0.
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton==(int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT)
                        {
                            pressedUpButton = level20Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hit.collider.gameObject);
                            levelFinishedPressedButtonUpDobijenaSlika = pressedUpButton;
                            if(levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                pressedDobarUP = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }
                    // The release hit no button, so both stored codes return to 0. An old press
                    // cannot then pair with a later release.
                    if(pressedUpButton==(int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = (int)ENUM_LEVEL_FINISHED_DUGMICI.INIT;
                        levelFinishedPressedButtonDownDobijenaSlika = (int)ENUM_LEVEL_FINISHED_DUGMICI.INIT;
                    }
                }

                // OK accepted: both codes are cleared, the picture timer is reset for the
                // fade-out, and the state moves on.
                if(pressedDobarUP==(int)ENUM_LEVEL_FINISHED_DUGMICI.BUTTON_OK)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDownDobijenaSlika = (int)ENUM_LEVEL_FINISHED_DUGMICI.INIT;
                    levelFinishedPressedButtonUpDobijenaSlika = (int)ENUM_LEVEL_FINISHED_DUGMICI.INIT;
                    level20Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.LEVEL_FINISHED_DOBIJENA_SLIKA_FADE_OUT;
                }
            }
            break;

            // Once the picture has faded out it is deactivated, and the results panel sequence
            // starts at COMPLETED.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.LEVEL_FINISHED_DOBIJENA_SLIKA_FADE_OUT:

                if(level20Script.FadeOutLevelFinishedDobijenaSlika())
                {
                    level20Script.DeaktivirajLevelFinishedDobijenaSlika();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED;
                }
            break;
            #endregion

            #region Nivo je uspesno zavrsen, prikazuje se koliko je poena osvojeno
            // One-frame setup of the results panel. It plays the sound, resets the timer, starts
            // the panel dark, and activates it with the round-finished rows and font sizes.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED:

                SoundManager.instance.PlaySingle(fxSubLevelCompleted);
                level20Script.SetTimeOfAnimationLevelFinishedToZero();
                
                level20Script.ZatamniLevelFinished();
                level20Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_FADE_IN;
            break;

            // When the panel has faded in with the dialog colours, the point-transfer animation
            // gets its starting values before COMPLETED_TEXT_01 runs it.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_FADE_IN:

                if(level20Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_01;
                }
            break;

            // COMPLETED_TEXT_01 to COMPLETED_TEXT_06 play one after another in this order: points,
            // heart text, heart count, anchor text, anchor count, stars. Each waits for its
            // animation to return true and then resets the timer of the next one. Inserting a step
            // means resetting its timer in the state before it.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_01:

                if(level20Script.LevelFinishedAnimirajPrebacivanjePoena())
                {
                    level20Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_02;
                }
            break;


            // The heart text takes its wording from stringoviZaRoundFinished, as the anchor text
            // does two states later.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_02:

                if(level20Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished))
                {
                    level20Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_03;
                }
            break;

            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_03:

                if(level20Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj())
                {
                    level20Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_04;
                }
            break;

            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_04:

                if(level20Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished))
                {
                    level20Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_05;
                }
            break;

            // Before the star animation starts, LevelFinishedAktivirajZvezdiceKojeSeVide activates
            // the stars it is to show.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_05:

                if(level20Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj())
                {
                    level20Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level20Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_06;
                }
            break;

            // Last of the results animations. When the stars are done, the level-finished timer is
            // reset and the continue button begins its fade-in.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_TEXT_06:

                if(level20Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica())
                {
                    level20Script.SetTimeOfAnimationLevelFinishedToZero();
                
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.CONTINUE_BUTTON_FADE_IN;
                }
            break;

            // No input is read in this state, so the continue button can be pressed only once
            // CONTINUE_BUTTON is reached.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.CONTINUE_BUTTON_FADE_IN:

                if(level20Script.LevelFadeInLevelFinishedContinueButton())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.CONTINUE_BUTTON;
                }
            break;

            // Same press/release pairing as the won-picture dialog, using the results panel's
            // hover and button tests and the levelFinishedPressedButton fields.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.CONTINUE_BUTTON:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mouseOverLevelFinished = false;
                for(int i=0;i<hits.Length;i++)
                {
                    if(!mouseOverLevelFinished && (hits[i].collider!=null))
                    {
                        mouseOverLevelFinished = level20Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                    }
                }
                if(!mouseOverLevelFinished)
                {
                    level20Script.MouseNotOverLevelFinished();
                }

                int pressedDownButton = (int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton==(int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT)
                        {
                            pressedDownButton = level20Script.PritisnutoDugmeLevelFinished(hit.collider.gameObject);
                            levelFinishedPressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton==(int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT)
                        {
                            pressedUpButton = level20Script.PritisnutoDugmeLevelFinished(hit.collider.gameObject);
                            levelFinishedPressedButtonUp = pressedUpButton;
                            if(levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                pressedDobarUP = levelFinishedPressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_LEVEL_FINISHED_DUGMICI.DEFAULT)
                    {
                        levelFinishedPressedButtonUp = (int)ENUM_LEVEL_FINISHED_DUGMICI.INIT;
                        levelFinishedPressedButtonDown = (int)ENUM_LEVEL_FINISHED_DUGMICI.INIT;
                    }
                }

                // Continue accepted: the stored codes are cleared and the panel fades out with the
                // dialog colours.
                if(pressedDobarUP==(int)ENUM_LEVEL_FINISHED_DUGMICI.BUTTON_OK)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelFinishedPressedButtonDown = (int)ENUM_LEVEL_FINISHED_DUGMICI.INIT;
                    levelFinishedPressedButtonUp = (int)ENUM_LEVEL_FINISHED_DUGMICI.INIT;
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.CONTINUE_BUTTON_FADE_OUT;
                }
            }
            break;

            // After the panel has faded, the fade timer is reset for the level fade in
            // COMPLETED_LEVEL_EXIT and the panel is deactivated.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.CONTINUE_BUTTON_FADE_OUT:

                if(level20Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.SetTimeOfAnimationFadeInToZero();
                    level20Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_LEVEL_EXIT;
                }
            break;

            // Fades the level from full brightness to dark, then tears it down. Running animations
            // are cut short, and hover, zoom, hint and empty-click effects are stopped.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.COMPLETED_LEVEL_EXIT:

                if(level20Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE))
                {
                    level20Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level20Script.MouseNotOverLevelFinished();
                    level20Script.LevelDeaktiviraj();
                    level20Script.IskljuciZumiranje();

                    level20Script.NasilnoOkoncajHint();
                    level20Script.NasilnoOkoncajKlikUPrazno();

                    // The player file is written with 1 as the second argument here. The album
                    // openers and the leave path pass 0.
                    level20Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

                    // LoadScene switches scenes at the next frame, so the statements after it
                    // still run in this frame. GameManager is told to show the map after a
                    // finished level, and receives the player data.
                    UnityEngine.SceneManagement.SceneManager.LoadScene((int)ENUM_GP_SCENE.INTRO);
                    GameManager.stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_MAPE_POSLE_ZAVRSENOG_NIVOA;

                    // Cleared before VratiPodatkeUGameManager, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }
            break;
            #endregion
            
            
            #region Nivo nije uspesno zavrsen od strane korisnika, isteklo je vreme
            // The level dims from 1 to 0.2 instead of going dark, so it stays visible behind the
            // time-up dialog. The dialog is then reset, darkened, activated with its rows and font
            // sizes, and faded in by TIMES_UP_01.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP:

                if(level20Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO))
                {
                    level20Script.SetTimeOfAnimationTimesUpToZero();
                    
                    level20Script.ZatamniTimesUp();
                    level20Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);

                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_01;
                }
            break;

            
            // Waits for the time-up dialog's fade-in, with the dialog title and text colours.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_01:

                if(level20Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_02;
                }

            break;

            // Time-up OK dialog, with the same press/release pairing as the other dialogs and the
            // timesUp fields.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_02:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);            

                bool mouseOverTimesUpOk = false;
                for(int i=0;i<hits.Length;i++)
                {
                    if(!mouseOverTimesUpOk && (hits[i].collider!=null))
                    {
                        mouseOverTimesUpOk = level20Script.MouseOverTimesUp(hits[i].collider.gameObject);
                    }
                }
                if(!mouseOverTimesUpOk)
                {
                    level20Script.MouseNotOverTimesUp();
                }

                int pressedDownButton = (int)ENUM_TIMES_UP_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_TIMES_UP_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_TIMES_UP_DUGMICI.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton==(int)ENUM_TIMES_UP_DUGMICI.DEFAULT)
                        {
                            pressedDownButton = level20Script.PritisnutoDugmeTimesUp(hit.collider.gameObject);
                            timesUpPressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton==(int)ENUM_TIMES_UP_DUGMICI.DEFAULT)
                        {
                            pressedUpButton = level20Script.PritisnutoDugmeTimesUp(hit.collider.gameObject);
                            timesUpPressedButtonUp = pressedUpButton;
                            if(timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                pressedDobarUP = timesUpPressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_TIMES_UP_DUGMICI.DEFAULT)
                    {
                        timesUpPressedButtonUp = (int)ENUM_TIMES_UP_DUGMICI.INIT;
                        timesUpPressedButtonDown = (int)ENUM_TIMES_UP_DUGMICI.INIT;
                    }
                }

                // The switch has one case, so a matched OK is the only outcome that leaves this
                // state. Every other frame keeps the dialog up.
                switch(pressedDobarUP)
                {
                    case (int)ENUM_TIMES_UP_DUGMICI.BUTTON_OK:
                       if(pressedDobarUP==(int)ENUM_TIMES_UP_DUGMICI.BUTTON_OK)
                       {
                            SoundManager.instance.PlaySingle(fxMenuPressedButton);
                            timesUpPressedButtonDown = (int)ENUM_TIMES_UP_DUGMICI.INIT;
                            timesUpPressedButtonUp = (int)ENUM_TIMES_UP_DUGMICI.INIT;
                            stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_03;
                       }
                       break;
                }
            }
            break;

            // Once the dialog has faded out, the fade timer is reset for the level fade that
            // follows and the dialog is deactivated.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_03:

                if(level20Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.SetTimeOfAnimationFadeInToZero();
                    level20Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_LEVEL_EXIT;
                }
            break;

            // Finishes darkening the level from 0.2 to 0 and stops running animations, hover,
            // zoom, hint and empty-click effects. The scene is kept, and the next state rebuilds
            // the level in place.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_LEVEL_EXIT:
            
            if(level20Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE))
            {    
                level20Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
            
                level20Script.MouseNotOverTimesUp();
                level20Script.LevelDeaktiviraj();
                level20Script.IskljuciZumiranje();
            
                level20Script.NasilnoOkoncajHint();
                level20Script.NasilnoOkoncajKlikUPrazno();
            
                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_LEVEL_EXIT_01;
            }
            break;


            // Restarts the level in place without INIT_LEVEL. The player index is passed again,
            // the items are chosen again with false as the continue flag, and the level is
            // activated dark. Play then resumes through INIT_LEVEL_02.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP_LEVEL_EXIT_01:

                //PRIKAZ NOVIH VREDNOSTI ZA NOVI LEVEL
                level20Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level20Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);

                level20Script.SetTimeOfAnimationFadeInToZero();
                level20Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level20Script.LevelZatamni();

                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.INIT_LEVEL_02;
            break;
            #endregion
            
            

            #region Prikaz fadein nivoa i igranje nivoa
            // First frame of play. The GameManager data must be copied before anything below reads
            // it, because the level number, player index, continue flag and cheat values all come
            // from it.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.INIT_LEVEL:

                UzmiPodatkeIzGameManager();
            
                // Sets the level number and starting time from the level picked on the map.
                level20Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);

            
                level20Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);

                // The continue flag decides how the hint starts filling and which items are
                // searched for, so both calls must follow UzmiPodatkeIzGameManager.
                level20Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);

                level20Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);

                level20Script.SetTimeOfAnimationFadeInToZero();
                // The level is activated and then darkened, so that INIT_LEVEL_02 can fade it in.
                level20Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level20Script.LevelZatamni();

                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.INIT_LEVEL_02;
            break;

            // Two-step fade-in. First everything except the item names comes up. Then, with the
            // timer reset, INIT_LEVEL_03 brings up the item names alone.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.INIT_LEVEL_02:
                
                if(level20Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn))
                {
                    level20Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.INIT_LEVEL_03;
                }


            break;

            // When the item names are shown, the timer is reset and the main play state begins.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.INIT_LEVEL_03:
                
                if(level20Script.LevelFadeInImenaPredmeta(cheatOn))
                {
                    level20Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_FADEIN_NIVOA_FAZA_01;
                }
            break;

            // Main play state. Each frame it checks for completion, advances the item, point,
            // star, score, hint and hidden-location animations, counts time down, and tests for
            // time up and the warning. It then handles hover, left clicks, cheat right clicks and
            // the matched code. Several of these checks can write the state in one frame, and the
            // last write wins.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_FADEIN_NIVOA_FAZA_01:
            {
                // The level counts as finished only when no found-item, point, star or score
                // animation is still playing, so the last item's animation runs to the end first.
                if( level20Script.LevelCompleted() &&
                    !level20Script.animiranjeNadjenogPredmeta &&
                    !level20Script.animiranjePoena &&
                    !level20Script.animiranjeZvezdicaPoen &&
                    !level20Script.animiranjeScore)
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.LEVEL_FINISHED_DOBIJENA_SLIKA;
                }

                // While zoomed in, the elements are repositioned each frame.
                if(level20Script.zumiranjeUkljuceno)
                {
                    level20Script.PomeriElementeZbogZumiranja();
                }

                // These calls run each frame in this state. The same list is repeated in the
                // hidden-location, album-transition and zoom states, so an animation started here
                // keeps moving after the state changes.
                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();


                // Time, hint fill and the empty-click effect advance here. The zoom states advance
                // the hint but do not call SmanjujVreme.
                level20Script.SmanjujVreme();
                level20Script.AnimirajHint();
                level20Script.PuniHint();
                level20Script.AnimirajKlikUPrazno();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                level20Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);
                
                // The time tests are skipped once the level is complete, so a finished level
                // cannot also run out of time in the same frame.
                if(!level20Script.LevelCompleted())
                {
                    // No time left, so time-up handling starts on the next frame.
                    if(level20Script.currentPlayerPreostaloVreme<=0)
                    {
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP;
                    }
                    // Warns once per dip below the threshold. watchOutJeAktiviran is set when the
                    // dialog opens and is cleared only while remaining time is above the
                    // threshold. With the threshold at 41, time 40 opens the dialog, and it opens
                    // again only after time has risen above 41. It is skipped while
                    // currentPlayerTimedRelaxedMode is not 0.
                    if(level20Script.currentPlayerPreostaloVreme<CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !level20Script.watchOutJeAktiviran && level20Script.currentPlayerTimedRelaxedMode==0)
                    {
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_FADEIN;
                    }
                    if(level20Script.currentPlayerPreostaloVreme>CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level20Script.watchOutJeAktiviran = false;
                    }
                }
                
                // Hover in the main picture: the first hit MouseOver accepts wins, and
                // MouseNotOver runs when none does.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);    
                bool mouseOver = false;
                for(int i=0;i<hits.Length;i++)
                {
                    if(!mouseOver && (hits[i].collider!=null))
                    {
                        mouseOver = level20Script.MouseOver(hits[i].collider.gameObject);
                    }
                }
                if(!mouseOver)
                {
                    level20Script.MouseNotOver();
                }

                #region Mouse pressed down
                // -10 means no item or button. PritisnutoDugme is asked about each hit until one
                // gives a different code.
                int pressedButtonDown = -10;
                if(Input.GetMouseButtonDown(0))
                {
                    // The press position is kept for the drag test on release.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedButtonDown==-10)
                        {
                            pressedButtonDown = level20Script.PritisnutoDugme(hit.collider.gameObject);
                            levelPressedButtonDown = pressedButtonDown;
                        }
                    }
                    // The press hit nothing, so it is marked as a possible click into empty space
                    // and the release half of the flag pair is cleared.
                    if(pressedButtonDown==-10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                #endregion

                #region Mouse pressed up
                // pressedDobarUp starts at -100, which no branch of the switch below handles. It
                // takes a real code only when press and release match.
                int pressedButtonUp = -10;
                int pressedDobarUp = -100;
                if(Input.GetMouseButtonUp(0))
                {
                    // On the release frame the gesture is measured first, because a drag cancels
                    // whatever the press found.
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition); 
                    
                    float pocetnaXKoordinataMisa = pocetnaPozicijaMisa.x;
                    float pocetnaYKoordinataMisa = pocetnaPozicijaMisa.y;
                    float krajnjaXKoordinataMisa = krajnjaPozicijaMisa.x;
                    float krajnjaYKoordinataMisa = krajnjaPozicijaMisa.y;
                    // Squared distance between press and release, compared below with the squared
                    // limit.
                    rastojanjeIzmeduPressedDownIPressedUP = (pocetnaXKoordinataMisa-krajnjaXKoordinataMisa)*(pocetnaXKoordinataMisa-krajnjaXKoordinataMisa)
                                                            +
                                                            (pocetnaYKoordinataMisa-krajnjaYKoordinataMisa)*(pocetnaYKoordinataMisa-krajnjaYKoordinataMisa);
                    if(rastojanjeIzmeduPressedDownIPressedUP>MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao=true;
                    }
                    else
                    {
                        misSePomerao=false;
                    }
                    // A drag clears the stored press code and both empty-click flags. The release
                    // below then cannot match the press, and no empty click starts.
                    if(misSePomerao)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedButtonUp==-10)
                        {
                            pressedButtonUp = level20Script.PritisnutoDugme(hit.collider.gameObject);
                            levelPressedButtonUp = pressedButtonUp;
                            // A click is accepted only when the release gives the same code as the
                            // press. For example, pressing item 5 and releasing on item 6 does
                            // nothing.
                            if(levelPressedButtonDown == levelPressedButtonUp)
                            {
                                pressedDobarUp = levelPressedButtonUp;
                            }
                        }
                    }
                    // A release over nothing sets the release half of the empty-click pair. If the
                    // press half is also set, the empty-click animation starts below.
                    if(pressedButtonUp==-10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }
                    // After a release on nothing both stored codes are cleared, so a later release
                    // cannot pair with this press.
                    if(pressedButtonUp==-10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }                            
                }
                #endregion
                
                #region Pritisnuto je dugme van predmeta
                // Both halves of the gesture missed every item and button, so the flags are reset
                // and the empty-click animation starts. A drag has already cleared the press half,
                // so dragging across empty space does not trigger it.
                if(levelPressedButtonDownVanPredmeta==1 && levelPressedButtonUpVanPredmeta==1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                    level20Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }
                #endregion
                
                // Cheat only. A right click cycles cheatOnSwitch through 0, 1, 2, 0, cuts running
                // animations short, and reselects the items for the new value. true is passed
                // here, and false in the hidden location.
                if(Input.GetMouseButtonDown(1) && cheatOn)
                {
                    cheatOnSwitch++;
                    if(cheatOnSwitch>2)
                    {
                        cheatOnSwitch = 0;
                    }
                        
                    level20Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level20Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level20Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                }
                
                #region nadjeni predmet, hint, zoom, prikaz zivotinja i brodova, leave current level
                // Acts on the matched code. Named buttons have fixed codes from
                // ENUM_PREDMETI_I_DUGMICI. Every other code falls to default, which tests the
                // item, heart, anchor and hidden-location ranges.
                switch (pressedDobarUp)
                {
                    // The hint starts only when its fill has reached UKUPNO_VREME_PUNJENJA_HINT.
                    // An early press still plays the sound and clears the codes.
                    case (int)ENUM_PREDMETI_I_DUGMICI.MEHUR:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        if(level20Script.trenutnoVremePunjenjaHint >= level20Script.UKUPNO_VREME_PUNJENJA_HINT)
                        {
                            level20Script.hintUToku = true;
                            level20Script.PostaviPocenteVrednostiZaHint((int)ENUM_CURRENT_LEVEL.MAIN_SLIKA);
                        }

                    break;
                    // Toggles zoom. The flag is flipped first, then end or start positions are
                    // set, and ZOOM_OUT_01 or ZOOM_IN_01 runs until it returns to this state.
                    case (int)ENUM_PREDMETI_I_DUGMICI.MAPA:
                        SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        if(level20Script.zumiranjeUkljuceno)
                        {
                            level20Script.zumiranjeUkljuceno=false;
                            level20Script.PostaviKrajnjuPozicjiuElemenataZumiranja(); 
                            stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.ZOOM_OUT_01;
                        }
                        else
                        {
                            level20Script.zumiranjeUkljuceno = true;
                            level20Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                            stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.ZOOM_IN_01;
                        }                                   

                    break;
                    // Opens the animal album. The player file is written first with 0. Then the
                    // album timer, hover, activation and dark start are set up, and
                    // PRIKAZ_ZIVOTINJA_FADEIN brings it in.
                    case (int)ENUM_PREDMETI_I_DUGMICI.MAP_ZIVOTINJE:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        zivotinjePressedButtonUp = -10;
                        zivotinjePressedButtonDown = -10;
                        level20Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                        level20Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        level20Script.MouseNotOver();
                        level20Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                        level20Script.MapaZatamniPrikazZivotinja();
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_FADEIN;
                    break;
                    // Same sequence for the PrikazBrodova album, ending in PRIKAZ_BRODOVA_FADEIN.
                    case (int)ENUM_PREDMETI_I_DUGMICI.MAP_OSTRVA:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        ostrvaPressedButtonUp = -10;
                        ostrvaPressedButtonDown = -10;

                        level20Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                        level20Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        level20Script.MouseNotOver();
                        level20Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                        level20Script.MapaZatamniPrikazBrodova();
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_FADEIN;
                    break;
                    
                    // Starts the leave path. The fade timer is reset for the level fade-out that
                    // opens it.
                    case (int)ENUM_PREDMETI_I_DUGMICI.DUGME_LEAVE_CURRENT_LEVEL:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEOUT_01;
                        level20Script.SetTimeOfAnimationFadeInToZero();
                    break;

                    default: //PREDMETI

                        // Main-picture items 0 to 29 start their found animation. If the hint
                        // pointed at this item, the hint and the empty-click effect are also
                        // stopped.
                        if(pressedDobarUp>=0 && pressedDobarUp<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                        {      
                            SoundManager.instance.PlaySingle(fxNadjenPredmet);
                            levelPressedButtonUp = -10;
                            levelPressedButtonDown = -10;
                            level20Script.PostaviParametreZaPocetakAnimacije(pressedDobarUp, cheatOn);
                            if(pressedDobarUp == level20Script.redniBrojPredmetaNaKojiPokazujeHint)
                            {
                                level20Script.NasilnoOkoncajHint();
                                level20Script.NasilnoOkoncajKlikUPrazno();
                            }
                        }

                        // Hearts 70 to 72 here and anchors 80 to 82 below each have their own
                        // found animation.
                        if(pressedDobarUp>=(int)ENUM_CURRENT_LEVEL.DODATNI_PREDMET_SRCE && pressedDobarUp<(int)ENUM_CURRENT_LEVEL.DODATNI_PREDMET_SRCE+UKUPAN_BROJ_SRCA)
                        {      
                            SoundManager.instance.PlaySingle(fxNadjenPredmet);
                            levelPressedButtonUp = -10;
                            levelPressedButtonDown = -10;
                            level20Script.PostaviParametreZaPocetakAnimacijeSrca(pressedDobarUp, cheatOn);
                        }
                        if(pressedDobarUp>=(int)ENUM_CURRENT_LEVEL.DODATNI_PREDMET_SIDRO && pressedDobarUp<(int)ENUM_CURRENT_LEVEL.DODATNI_PREDMET_SIDRO+UKUPAN_BROJ_SIDRA)
                        {      
                            SoundManager.instance.PlaySingle(fxNadjenPredmet);
                            levelPressedButtonUp = -10;
                            levelPressedButtonDown = -10;
                            level20Script.PostaviParametreZaPocetakAnimacijeSidra(pressedDobarUp, cheatOn);
                        }


                        // Code 120 opens the hidden location only if it still holds an item to
                        // find. Otherwise the click is shown as a click into empty space.
                        if(pressedDobarUp==UKUPAN_BROJ_NIVOA)//Skriveni predmet
                        {

                            if(level20Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                            {
                                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                                // Opening order: mark the location active, turn on its zoom, stop
                                // any hint, reset its timer and scale, activate it, and clear
                                // main-picture hover. PRIKAZ_SKRIVENE_SLIKE_FADEIN then grows it.
                                level20Script.skrivenaPozadinaAktivna = true;

                                level20Script.UkljuciZoomInSkrivenaLokacija();
                                level20Script.NasilnoOkoncajHint();

                                level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                                level20Script.SkrivenaPozadinaScaleToZero();
                                
                                level20Script.SkrivenaPozadinaAktiviraj(cheatOn);
                                level20Script.MouseNotOver();
                                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_FADEIN;
                            }
                            else//nema nijedan predmet da se trazi
                            {
                                level20Script.skrivenaPozadinaAktivna = false;
                                level20Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    break;
                }
                #endregion
            }
            break;
            #endregion

            #region Prikaz skrivene slike
            // Grows the hidden location while the main picture's animations, timer and hint keep
            // running. No input is read until the location is fully shown.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_FADEIN:

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.SmanjujVreme();
                level20Script.AnimirajHint();
                level20Script.PuniHint();
                level20Script.AnimirajKlikUPrazno();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // When the growth finishes, the timer is reset and the location's play state takes
                // over.
                if(level20Script.SkrivenaPozadinaUvecavaj())
                {
                    level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND;
                }
            break;
            
            // Play state with the hidden location open. Each release is tested twice. The
            // foreground is tested through kameraZaSkrivenuPozadinu for the location's items. The
            // main picture is tested through Camera.main for the side buttons and for closing the
            // location.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND:
            {
                // Same completion rule as in the main picture: complete and no animation still
                // playing.
                if( level20Script.LevelCompleted() &&
                    !level20Script.animiranjeNadjenogPredmeta &&
                    !level20Script.animiranjePoena &&
                    !level20Script.animiranjeZvezdicaPoen &&
                    !level20Script.animiranjeScore)
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.LEVEL_FINISHED_DOBIJENA_SLIKA;
                }
                
                // While the location is zoomed, its elements are repositioned each frame.
                if(level20Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    level20Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }

                // When the location has no item left and no animation is running, it closes
                // itself. It is marked inactive, its zoom is turned off, the timer is reset, and
                // PRIKAZ_SKRIVENE_SLIKE_FADEOUT shrinks it.
                if(    
                      !level20Script.PostojiSkriveniPredmetUSkrivenojPozadini() && 
                      !level20Script.animiranjeNadjenogPredmeta && 
                      !level20Script.animiranjePoena && 
                      !level20Script.animiranjeZvezdicaPoen && 
                      !level20Script.animiranjeScore
                  )
                {
                    level20Script.skrivenaPozadinaAktivna = false;
                    level20Script.IskljuciZoomInSkrivenaLokacija();

                    level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_FADEOUT;
                }

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.SmanjujVreme();
                level20Script.AnimirajHint();
                level20Script.PuniHint();
                level20Script.AnimirajKlikUPrazno();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                level20Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);
                
                // Same time tests as in the main picture, skipped once the level is complete.
                if(!level20Script.LevelCompleted())
                {
                    if(level20Script.currentPlayerPreostaloVreme<=0)
                    {
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.TIMES_UP;
                    }
                    // The warning from here uses its own chain of states, which comes back to this
                    // state rather than to the main picture.
                    if(level20Script.currentPlayerPreostaloVreme<CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT  && !level20Script.watchOutJeAktiviran && level20Script.currentPlayerTimedRelaxedMode==0)
                    {
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_01;
                    }
                    if(level20Script.currentPlayerPreostaloVreme>CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level20Script.watchOutJeAktiviran = false;
                    }
                }

                #region On mouse down and on mouse up over FOREGROUND
                int pressedButtonDown = -10;
                int pressedButtonUp = -10;
                int pressedDobarUpSkrivenaLokacija = -100;
                // Foreground press. Hits come from the location's own camera, while the press
                // position for the drag test is taken in Camera.main space, like the release
                // position below.
                if(Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    hits = Physics2D.RaycastAll(level20Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedButtonDown==-10)
                        {
                            pressedButtonDown = level20Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hit.collider.gameObject);
                            levelPressedButtonDownSkrivenaLokacija = pressedButtonDown;
                        }
                    }
                    // Nothing in the foreground under the press, so it counts as a possible empty
                    // click inside the location.
                    if(pressedButtonDown==-10)
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }
                }

                #region Proveravanje da li se mis pomerao dok je bio pritisnut
                // Drag test for the foreground, with the same 12-unit limit as the main picture.
                // The resulting flag also guides the background handling later in this frame.
                if(Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    
                    float pocetnaXKoordinataMisa = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    float pocetnaYKoordinataMisa = pocetnaPozicijaMisaSkrivenaLokacija.y;
                    float krajnjaXKoordinataMisa = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    float krajnjaYKoordinataMisa = krajnjaPozicijaMisaSkrivenaLokacija.y;
                    rastojanjeIzmeduPressedDownIPressedUP = (pocetnaXKoordinataMisa-krajnjaXKoordinataMisa)*(pocetnaXKoordinataMisa-krajnjaXKoordinataMisa)
                                                            +
                                                            (pocetnaYKoordinataMisa-krajnjaYKoordinataMisa)*(pocetnaYKoordinataMisa-krajnjaYKoordinataMisa);
                    if(rastojanjeIzmeduPressedDownIPressedUP>MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao=true;
                    }
                    else
                    {
                        misSePomerao=false;
                    }

                }
                #endregion

                // Foreground release. A matching code becomes pressedDobarUpSkrivenaLokacija,
                // which is used further down only for hidden items and only when the mouse did not
                // move.
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(level20Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedButtonUp==-10)
                        {
                            pressedButtonUp = level20Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hit.collider.gameObject);
                            levelPressedButtonUpSkrivenaLokacija = pressedButtonUp;

                            if(levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                pressedDobarUpSkrivenaLokacija = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    }
                    // A release over nothing sets the release half of the foreground empty-click
                    // pair and clears both stored foreground codes.
                    if(pressedButtonUp==-10)
                    {
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                    }
                    if(pressedButtonUp==-10)
                    {
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                    }
                
                    #region Klik u prazno samo ako je mis unutar skrivene pozadine
                    // An empty click counts only when the release is inside the location's
                    // rectangle around the camera's current position. With the camera at (0, 64),
                    // a release at (300, 500) is inside horizontally, but 500 > 64 + 384 = 448, so
                    // it is ignored.
                    pozicijaMisaSkrivenaPozadina = level20Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
                    float xKoordinata = pozicijaMisaSkrivenaPozadina.x, yKoordinata = pozicijaMisaSkrivenaPozadina.y;
                    if(!(   xKoordinata>level20Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu+SIRINA_SKRIVENE_POZADINE/2 ||
                            xKoordinata<level20Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu-SIRINA_SKRIVENE_POZADINE/2 ||
                            yKoordinata>level20Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu+VISINA_SKRIVENE_POZADINE/2 ||
                            yKoordinata<level20Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu-VISINA_SKRIVENE_POZADINE/2))
                    {
                        if(levelPressedButtonDownVanPredmetaSkrivenaLokacija==1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija==1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                            // A drag does not start the empty-click animation here, even though
                            // both flags are reset.
                            if(!misSePomerao)
                            {
                                level20Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                    #endregion 
                }
                #endregion
                
                #region On mouse down and on mouse up over BACKGROUND
                // Cheat right click, as in the main picture, but the reselection gets false as its
                // second argument.
                if(Input.GetMouseButtonDown(1))
                {
                    if(cheatOn)
                    {
                        cheatOnSwitch++;
                        if(cheatOnSwitch>2)
                        {
                            cheatOnSwitch = 0;
                        }
                            
                        level20Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level20Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level20Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }
                }

                // Hover over the main picture around the location uses the location-specific test
                // and reset.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);    
                bool mouseOver = false;
                for(int i=0;i<hits.Length;i++)
                {
                    if(!mouseOver && (hits[i].collider!=null))
                    {
                        mouseOver = level20Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                    }
                }
                if(!mouseOver)
                {
                    level20Script.MouseNotOverSkrivenaPozadina();
                }                            

                // Background press and release reuse the main picture's levelPressedButton fields
                // and empty-click flags. The codes come from PritisnutoDugmeSkrivenaPozadina.
                int pressedButtonDownPozadina = -10;
                int pressedButtonUpPozadina = -10;
                int pressedDobarUp = -100;
                if(Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedButtonDownPozadina==-10)
                        {
                            pressedButtonDownPozadina = level20Script.PritisnutoDugmeSkrivenaPozadina(hit.collider.gameObject);
                            levelPressedButtonDown = pressedButtonDownPozadina;
                        }
                    }
                    if(pressedButtonDownPozadina==-10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }

                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedButtonUpPozadina==-10)
                        {
                            pressedButtonUpPozadina = level20Script.PritisnutoDugmeSkrivenaPozadina(hit.collider.gameObject);
                            levelPressedButtonUp = pressedButtonUpPozadina;
                            // As in the main picture, a code is kept only when the release matches
                            // the press.
                            if(levelPressedButtonDown == levelPressedButtonUp)
                            {
                                pressedDobarUp = levelPressedButtonUp;
                            }
                        }
                    }
                    #region Klik van skrivene pozadine zatvara skrivenu pozadinu
                    // Outside test in Camera.main space. A release outside the rectangle becomes
                    // KLIK_U_PRAZNO, which closes the location, unless it matched one of the five
                    // side-button codes or the gesture was a drag. A release at x = 600 is
                    // outside, since 600 > 512.
                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float xKoordinata = pozicijaMisaSkrivenaPozadina.x, yKoordinata = pozicijaMisaSkrivenaPozadina.y;
                    if(Mathf.Abs(xKoordinata)>SIRINA_SKRIVENE_POZADINE/2 ||
                       yKoordinata>VISINA_SKRIVENE_POZADINE/2+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE ||
                       yKoordinata<-1*VISINA_SKRIVENE_POZADINE/2+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)
                    {
                        if(pressedDobarUp!=(int)ENUM_PREDMETI_I_DUGMICI.MEHUR)
                        {
                            if(pressedDobarUp!=(int)ENUM_PREDMETI_I_DUGMICI.MAPA)
                            { 
                                if(pressedDobarUp!=(int)ENUM_PREDMETI_I_DUGMICI.MAP_ZIVOTINJE)
                                { 
                                    if(pressedDobarUp!=(int)ENUM_PREDMETI_I_DUGMICI.MAP_OSTRVA)
                                    { 
                                        if(pressedDobarUp!=(int)ENUM_PREDMETI_I_DUGMICI.DUGME_LEAVE_CURRENT_LEVEL)
                                        { 
                                            // The drag flag here is the one measured from the
                                            // foreground positions on this same release.
                                            if(!misSePomerao)
                                            {
                                                pressedDobarUp = (int)ENUM_CURRENT_LEVEL.KLIK_U_PRAZNO;
                                            }
                                        }
                                    }
                                }
                            }
                        }                                 
                    }
                
                    // A release over nothing marks the release half of the background empty-click
                    // pair and clears both stored codes.
                    if(pressedButtonUpPozadina==-10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }
                    if(pressedButtonUpPozadina==-10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                    #endregion 
                }
                #endregion

                #region Pritisnuto je dugme van predmeta
                // In this state an empty background click only resets the flags. No empty-click
                // animation starts for it.
                if(levelPressedButtonDownVanPredmeta==1 && levelPressedButtonUpVanPredmeta==1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }
                #endregion

                #region nadjeni predmet, hint, zoom, prikaz zivotinja i brodova, leave current level, klik u prazno
                // Hidden items 30 to 39 count only on a click without a drag. As in the main
                // picture, a hinted item also stops the hint and the empty-click effect.
                if(!misSePomerao && pressedDobarUpSkrivenaLokacija>=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && pressedDobarUpSkrivenaLokacija<UKUPAN_BROJ_PREDMETA_NIVOA)
                {      
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUpSkrivenaLokacija = -10;
                    levelPressedButtonDownSkrivenaLokacija = -10;
                    level20Script.PostaviParametreZaPocetakAnimacije(pressedDobarUpSkrivenaLokacija, cheatOn);
                    if(pressedDobarUpSkrivenaLokacija == level20Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level20Script.NasilnoOkoncajHint();
                        level20Script.NasilnoOkoncajKlikUPrazno();
                    }
                }
                // Acts on the background code. KLIK_U_PRAZNO, set by the outside test above,
                // closes the location.
                switch (pressedDobarUp)
                {
                    case (int)ENUM_PREDMETI_I_DUGMICI.MEHUR:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        // Here the hint needs a full fill and an item still hidden in the
                        // location, and it points at SKRIVENA_POZADINA.
                        if(level20Script.trenutnoVremePunjenjaHint >= level20Script.UKUPNO_VREME_PUNJENJA_HINT)
                        {
                            if(level20Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
                            {
                                level20Script.hintUToku = true;
                                level20Script.PostaviPocenteVrednostiZaHint((int)ENUM_CURRENT_LEVEL.SKRIVENA_POZADINA);
                            }
                        }
                    break;
                    // Zoom inside the location uses its own flag and the ZOOM_IN_02 and
                    // ZOOM_OUT_02 states, which return here.
                    case (int)ENUM_PREDMETI_I_DUGMICI.MAPA:
                        SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        if(level20Script.zumiranjeUkljucenoSkrivenaLokacija)
                        {
                            level20Script.zumiranjeUkljucenoSkrivenaLokacija=false;
                            level20Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija(); 
                            stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.ZOOM_OUT_02;
                        }
                        else
                        {
                            level20Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                            level20Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                            stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.ZOOM_IN_02;
                        }                                   

                    break;

                    // Albums opened from here go through states that shrink the location first,
                    // show the album, and then reopen the location.
                    case (int)ENUM_PREDMETI_I_DUGMICI.MAP_ZIVOTINJE:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        zivotinjePressedButtonUp = -10;
                        zivotinjePressedButtonDown = -10;

                        level20Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                        level20Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        level20Script.MouseNotOver();
                        level20Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                        level20Script.MapaZatamniPrikazZivotinja();
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_FADEIN_SKRIVENA_LOKACIJA;
                    break;
                    case (int)ENUM_PREDMETI_I_DUGMICI.MAP_OSTRVA:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        ostrvaPressedButtonUp = -10;
                        ostrvaPressedButtonDown = -10;

                        level20Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                        level20Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        level20Script.MouseNotOver();
                        level20Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                        level20Script.MapaZatamniPrikazBrodova();
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_FADEIN_SKRIVENA_LOKACIJA;

                    break;
                    
                    // Leaving from the location uses its own chain of states, so that NO brings
                    // the player back here.
                    case (int)ENUM_PREDMETI_I_DUGMICI.DUGME_LEAVE_CURRENT_LEVEL:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEOUT_01;
                        level20Script.SetTimeOfAnimationFadeInToZero();
                    break;

                    // Release outside the location: mark it inactive, stop the hint, reset its
                    // timer, turn its zoom off, and shrink it in PRIKAZ_SKRIVENE_SLIKE_FADEOUT.
                    case (int)ENUM_CURRENT_LEVEL.KLIK_U_PRAZNO:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.skrivenaPozadinaAktivna = false;
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        level20Script.NasilnoOkoncajHint();

                        level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();

                        level20Script.IskljuciZoomInSkrivenaLokacija();

                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_FADEOUT;
                    break;
                }
                #endregion
            }
            break;

            // Shrinks the location while the animations keep running. When it is done, its timer
            // and scale are reset and it is deactivated.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_FADEOUT:

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.SmanjujVreme();
                level20Script.AnimirajHint();
                level20Script.PuniHint();
                level20Script.AnimirajKlikUPrazno();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                if(level20Script.SkrivenaPozadinaUmanjuj())
                {
                    level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level20Script.SkrivenaPozadinaScaleToZero();
                    level20Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // Both stored positions are set to the current cursor, then play resumes in
                    // the main picture.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager=(int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_FADEIN_NIVOA_FAZA_01;
                }
            break;
            #endregion
            
            #region Prikaz zivotinja
            // Animal album fade-in. The album was activated by the button press that led here.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_FADEIN:

                if(level20Script.PrikazZivotinjaAnimirajFadeInElemenata())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA;
                }
            break;

            // Browsing the animal album, with hover handled first and then the usual press/release
            // pairing.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA:
            {
                bool mouseOverNaPrikazuZivotinja = false;
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverNaPrikazuZivotinja)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverNaPrikazuZivotinja = level20Script.PrikazZivotinjaMouseOver(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverNaPrikazuZivotinja)
                {
                    level20Script.PrikazZivotinjaMouseNotOver();
                }

                int pressedDownButton = (int)ENUM_MAP_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_MAP_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_MAP_DUGMICI.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        // Unlike the dialogs, this loop keeps asking while the code is 0 or below,
                        // so such a code from one hit is replaced by a later hit's code.
                        if(pressedDownButton<=0)
                        {
                            pressedDownButton = level20Script.PrikazZivotinjaPritisnutoDugme(hit.collider.gameObject);
                            zivotinjePressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton<=0)
                        {
                            pressedUpButton = level20Script.PrikazZivotinjaPritisnutoDugme(hit.collider.gameObject);
                            zivotinjePressedButtonUp = pressedUpButton;
                            if(zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                pressedDobarUP = zivotinjePressedButtonUp;
                            }
                        }
                    }
                    // A release over no button resets both album codes to INIT (0).
                    if(pressedUpButton==(int)ENUM_MAP_DUGMICI.DEFAULT)
                    {
                        zivotinjePressedButtonUp = (int)ENUM_MAP_DUGMICI.INIT;
                        zivotinjePressedButtonDown = (int)ENUM_MAP_DUGMICI.INIT;
                    }
                }
                // PREVIOUS and NEXT turn pages without leaving the state. BACK clears hover,
                // resets the album timer and fades out.
                switch(pressedDobarUP)
                {
                    case (int)ENUM_MAP_DUGMICI.PREVIOUS:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazZivotinjaPrevious();
                    break;

                    case (int)ENUM_MAP_DUGMICI.NEXT:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazZivotinjaNext();
                    break;

                    case (int)ENUM_MAP_DUGMICI.BACK:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazZivotinjaMouseNotOver();
                        level20Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_FADEOUT;
                    break;
                }
            }
            break;

            // After the fade-out the album is deactivated and play resumes in the main picture.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_FADEOUT:

                if(level20Script.PrikazZivotinjaAnimirajFadeOutElemenata())
                {
                    level20Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_FADEIN_NIVOA_FAZA_01;
                }
            break;
            #endregion

            #region Prikaz zivotinja iz skrivene pozadine
            // One-frame close of the hidden location before the album: it is marked inactive, the
            // hint is stopped, the timer is reset and its zoom is turned off.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_FADEIN_SKRIVENA_LOKACIJA:

                level20Script.skrivenaPozadinaAktivna = false;
                level20Script.NasilnoOkoncajHint();
                level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level20Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_01;
            break;

            // Shrinks the hidden location while the usual animations run. Once it is gone, the
            // album fades in.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_01:

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.SmanjujVreme();
                level20Script.AnimirajHint();
                level20Script.PuniHint();
                level20Script.AnimirajKlikUPrazno();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                if(level20Script.SkrivenaPozadinaUmanjuj())
                {
                    level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level20Script.SkrivenaPozadinaScaleToZero();
                    level20Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_02;
                }
            break;

            // Album fade-in, as in PRIKAZ_ZIVOTINJA_FADEIN.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_02:

                if(level20Script.PrikazZivotinjaAnimirajFadeInElemenata())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_03;
                }
            break;

            // Browsing as in PRIKAZ_ZIVOTINJA, but BACK leads to _04 instead of the main picture's
            // fade-out state.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_03:
            {
                bool mouseOverNaPrikazuZivotinja = false;
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverNaPrikazuZivotinja)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverNaPrikazuZivotinja = level20Script.PrikazZivotinjaMouseOver(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverNaPrikazuZivotinja)
                {
                    level20Script.PrikazZivotinjaMouseNotOver();
                }

                int pressedDownButton = (int)ENUM_MAP_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_MAP_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_MAP_DUGMICI.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton<=0)
                        {
                            pressedDownButton = level20Script.PrikazZivotinjaPritisnutoDugme(hit.collider.gameObject);
                            zivotinjePressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton<=0)
                        {
                            pressedUpButton = level20Script.PrikazZivotinjaPritisnutoDugme(hit.collider.gameObject);
                            zivotinjePressedButtonUp = pressedUpButton;
                            if(zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                pressedDobarUP = zivotinjePressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_MAP_DUGMICI.DEFAULT)
                    {
                        zivotinjePressedButtonUp = (int)ENUM_MAP_DUGMICI.INIT;
                        zivotinjePressedButtonDown = (int)ENUM_MAP_DUGMICI.INIT;
                    }
                }
                switch(pressedDobarUP)
                {
                    case (int)ENUM_MAP_DUGMICI.PREVIOUS:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazZivotinjaPrevious();
                    break;

                    case (int)ENUM_MAP_DUGMICI.NEXT:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazZivotinjaNext();
                    break;

                    case (int)ENUM_MAP_DUGMICI.BACK:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazZivotinjaMouseNotOver();
                        level20Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_04;
                    break;
                }
            }
            break;

            // After the album has faded out and been deactivated, _05 reopens the hidden location.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_04:

                if(level20Script.PrikazZivotinjaAnimirajFadeOutElemenata())
                {
                    level20Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_05;
                }
            break;

            // Same reopening steps as the hidden-location trigger in the main picture.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_05:

                level20Script.skrivenaPozadinaAktivna = true;
                level20Script.UkljuciZoomInSkrivenaLokacija();
                level20Script.NasilnoOkoncajHint();

                level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level20Script.SkrivenaPozadinaScaleToZero();
                
                level20Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level20Script.MouseNotOver();
                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_06;
            break;

            // Grows the location back while the animations run, then returns to its play state.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_06:

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.SmanjujVreme();
                level20Script.AnimirajHint();
                level20Script.PuniHint();
                level20Script.AnimirajKlikUPrazno();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                if(level20Script.SkrivenaPozadinaUvecavaj())
                {
                    level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND;
                }
            break;
            #endregion

            #region Prikaz brodova
            // Ships album fade-in. It has the same structure as the animal album, with
            // PrikazBrodova calls and the ostrva fields.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_FADEIN:

                if(level20Script.PrikazBrodovaAnimirajFadeInElemenata())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA;
                }
            break;

            // Browsing the ships album. PREVIOUS and NEXT turn pages, and BACK fades it out.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA:
            {
                bool mouseOverNaPrikazuBrodova = false;
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverNaPrikazuBrodova)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverNaPrikazuBrodova = level20Script.PrikazBrodovaMouseOver(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverNaPrikazuBrodova)
                {
                    level20Script.PrikazBrodovaMouseNotOver();
                }

                int pressedDownButton = (int)ENUM_MAP_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_MAP_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_MAP_DUGMICI.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton<=0)
                        {
                            pressedDownButton = level20Script.PrikazBrodovaPritisnutoDugme(hit.collider.gameObject);
                            ostrvaPressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton<=0)
                        {
                            pressedUpButton = level20Script.PrikazBrodovaPritisnutoDugme(hit.collider.gameObject);
                            ostrvaPressedButtonUp = pressedUpButton;
                            if(ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                pressedDobarUP = ostrvaPressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_MAP_DUGMICI.DEFAULT)
                    {
                        ostrvaPressedButtonUp = (int)ENUM_MAP_DUGMICI.INIT;
                        ostrvaPressedButtonDown = (int)ENUM_MAP_DUGMICI.INIT;
                    }
                }
                switch(pressedDobarUP)
                {
                    case (int)ENUM_MAP_DUGMICI.PREVIOUS:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazBrodovaPrevious();
                    break;

                    case (int)ENUM_MAP_DUGMICI.NEXT:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazBrodovaNext();
                    break;

                    case (int)ENUM_MAP_DUGMICI.BACK:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazBrodovaMouseNotOver();
                        level20Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_FADEOUT;
                    break;
                }
            }
            break;

            // After the fade-out the ships album is deactivated and play resumes in the main
            // picture.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_FADEOUT:

                if(level20Script.PrikazBrodovaAnimirajFadeOutElemenata())
                {
                    level20Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_FADEIN_NIVOA_FAZA_01;
                }
            break;
            #endregion

            #region Prikaz brodova iz skrivene pozadine
            // Ships album opened from the hidden location. The location is closed here, shrunk in
            // _01, the album runs from _02 to _04, the location reopens in _05 and grows back in
            // _06.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_FADEIN_SKRIVENA_LOKACIJA:

                level20Script.skrivenaPozadinaAktivna = false;
                level20Script.NasilnoOkoncajHint();
                level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level20Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_01;
            break;

            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_01:

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.SmanjujVreme();
                level20Script.AnimirajHint();
                level20Script.PuniHint();
                level20Script.AnimirajKlikUPrazno();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                if(level20Script.SkrivenaPozadinaUmanjuj())
                {
                    level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level20Script.SkrivenaPozadinaScaleToZero();
                    level20Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_02;
                }
            break;

            // Album fade-in, as in PRIKAZ_BRODOVA_FADEIN.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_02:

                if(level20Script.PrikazBrodovaAnimirajFadeInElemenata())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_03;
                }
            break;

            // Browsing as in PRIKAZ_BRODOVA, but BACK leads to _04.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_03:
            {
                bool mouseOverNaPrikazuBrodova = false;
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverNaPrikazuBrodova)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverNaPrikazuBrodova = level20Script.PrikazBrodovaMouseOver(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverNaPrikazuBrodova)
                {
                    level20Script.PrikazBrodovaMouseNotOver();
                }

                int pressedDownButton = (int)ENUM_MAP_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_MAP_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_MAP_DUGMICI.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton<=0)
                        {
                            pressedDownButton = level20Script.PrikazBrodovaPritisnutoDugme(hit.collider.gameObject);
                            ostrvaPressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton<=0)
                        {
                            pressedUpButton = level20Script.PrikazBrodovaPritisnutoDugme(hit.collider.gameObject);
                            ostrvaPressedButtonUp = pressedUpButton;
                            if(ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                pressedDobarUP = ostrvaPressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_MAP_DUGMICI.DEFAULT)
                    {
                        ostrvaPressedButtonUp = (int)ENUM_MAP_DUGMICI.INIT;
                        ostrvaPressedButtonDown = (int)ENUM_MAP_DUGMICI.INIT;
                    }
                }
                switch(pressedDobarUP)
                {
                    case (int)ENUM_MAP_DUGMICI.PREVIOUS:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazBrodovaPrevious();
                    break;

                    case (int)ENUM_MAP_DUGMICI.NEXT:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazBrodovaNext();
                    break;

                    case (int)ENUM_MAP_DUGMICI.BACK:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level20Script.PrikazBrodovaMouseNotOver();
                        level20Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_04;
                    break;
                }
            }
            break;

            // The album is deactivated after fading out, and the location reopens next.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_04:

                if(level20Script.PrikazBrodovaAnimirajFadeOutElemenata())
                {
                    level20Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_05;
                }
            break;

            // Reopening steps, as for the animal album.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_05:

                level20Script.skrivenaPozadinaAktivna = true;
                level20Script.UkljuciZoomInSkrivenaLokacija();
                level20Script.NasilnoOkoncajHint();

                level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level20Script.SkrivenaPozadinaScaleToZero();
                
                level20Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level20Script.MouseNotOver();
                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_06;
            break;

            // Grows the location back and returns to PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_06:

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.SmanjujVreme();
                level20Script.AnimirajHint();
                level20Script.PuniHint();
                level20Script.AnimirajKlikUPrazno();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                if(level20Script.SkrivenaPozadinaUvecavaj())
                {
                    level20Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND;
                }
            break;
            #endregion



            #region ZOOM IN i ZOOM OUT
            // Zoom-in animation for the main picture. Only hover is handled and no clicks are read
            // until AnimirajUvecavanjeElemenata returns true. The state is written before the
            // animation calls below, which still run in this frame.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.ZOOM_IN_01:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverZoomIn01 = false;
                for(int i=0;i<hits.Length;i++)
                {
                    if(!mouseOverZoomIn01 && (hits[i].collider!=null))
                    {
                        mouseOverZoomIn01 = level20Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }
                }
                if(!mouseOverZoomIn01)
                {
                    level20Script.MouseNotOverZoomIn();
                }

                // The hint keeps animating and filling during the zoom.
                level20Script.AnimirajHint();
                level20Script.PuniHint();

                if(level20Script.AnimirajUvecavanjeElemenata())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_FADEIN_NIVOA_FAZA_01;
                }

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            }
            break;

            // Zoom-out to normal size. Hover uses the same zoom test and reset as ZOOM_IN_01.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.ZOOM_OUT_01:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);    
                bool mouseOverZoomOut01 = false;
                for(int i=0;i<hits.Length;i++)
                {
                    if(!mouseOverZoomOut01 && (hits[i].collider!=null))
                    {
                        mouseOverZoomOut01 = level20Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }
                }
                if(!mouseOverZoomOut01)
                {
                    level20Script.MouseNotOverZoomIn();
                }

                level20Script.AnimirajHint();
                level20Script.PuniHint();

                if(level20Script.AnimirajUmanjenjeDoNormaleElemenata())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_FADEIN_NIVOA_FAZA_01;
                }

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            }
            break;

            // Zoom-in for the hidden location. It returns to the location's play state.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.ZOOM_IN_02:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverZoomIn02 = false;
                for(int i=0;i<hits.Length;i++)
                {
                    if(!mouseOverZoomIn02 && (hits[i].collider!=null))
                    {
                        mouseOverZoomIn02 = level20Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }
                }
                if(!mouseOverZoomIn02)
                {
                    level20Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level20Script.AnimirajHint();
                level20Script.PuniHint();

                if(level20Script.AnimirajUvecavanjeElemenataSkrivenaLokacija())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND;
                }

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            }
            break;

            // Zoom-out for the hidden location, also returning to its play state.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.ZOOM_OUT_02:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);    
                bool mouseOverZoomOut02 = false;
                for(int i=0;i<hits.Length;i++)
                {
                    if(!mouseOverZoomOut02 && (hits[i].collider!=null))
                    {
                        mouseOverZoomOut02 = level20Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }
                }
                if(!mouseOverZoomOut02)
                {
                    level20Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level20Script.AnimirajHint();
                level20Script.PuniHint();

                if(level20Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija())
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND;
                }

                level20Script.AnimirajPadTableSaNatpisom(cheatOn);
                level20Script.AnimirajUbacivanjeTableSaNatpisom();
                level20Script.AnimirajNadjenePredmete();
                level20Script.AnimirajNadjenePredmeteSrce();
                level20Script.AnimirajNadjenePredmeteSidro();
                level20Script.AnimirajNadjenePredmeteZivotinja();
                level20Script.AnimirajNadjenePredmeteBrodova();
                level20Script.AnimirajPoene();
                level20Script.AnimirajPoeneSrce();
                level20Script.AnimirajPoeneSidro();
                level20Script.AnimirajZvezdicePoena();
                level20Script.AnimirajZvezdicePoenaSrce();
                level20Script.AnimirajZvezdicePoenaSidro();
                level20Script.AnimirajScore();

                level20Script.AnimirajZvezdiceSkrivenePozadine();
                level20Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            }
            break;
            #endregion



            #region WATCH OUT i RELAXED MODE
            // One-frame setup of the warning. The dialog and arrow timers are reset, the dialog is
            // darkened and activated, and watchOutJeAktiviran is set so the play state does not
            // open it again while time stays low.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_FADEIN:

                level20Script.SetTimeOfAnimationWatchOutToZero();
                level20Script.SetTimeOfAnimationStrelicaToZero();
                level20Script.ZatamniWatchOut();
                level20Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level20Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_ANIMATION;
            break;

            // Waits for the warning to fade in with the dialog colours.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_ANIMATION:

                if(level20Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager=(int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT;
                }
            break;

            // Warning shown with its arrow animating. Input follows the dialog pattern. Anything
            // but a matched OK returns from Update, which here has the same effect as break
            // because nothing follows the switch.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT:
            {
                level20Script.AnimirajStrelicuWatchOut();
               
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverWatchOut = false;
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverWatchOut)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverWatchOut = level20Script.MouseOverWatchOut(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverWatchOut)
                {
                    level20Script.MouseNotOverWatchOut();
                }

                int pressedDownButton = (int)ENUM_WATCH_OUT_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_WATCH_OUT_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_WATCH_OUT_DUGMICI.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton==(int)ENUM_WATCH_OUT_DUGMICI.DEFAULT)
                        {
                            pressedDownButton = level20Script.PritisnutoDugmeWatchOut(hit.collider.gameObject);
                            watchOutPressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton==(int)ENUM_WATCH_OUT_DUGMICI.DEFAULT)
                        {
                            pressedUpButton = level20Script.PritisnutoDugmeWatchOut(hit.collider.gameObject);
                            watchOutPressedButtonUp = pressedUpButton;
                            if(watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                pressedDobarUP = watchOutPressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_WATCH_OUT_DUGMICI.DEFAULT)
                    {
                        watchOutPressedButtonUp = (int)ENUM_WATCH_OUT_DUGMICI.INIT;
                        watchOutPressedButtonDown = (int)ENUM_WATCH_OUT_DUGMICI.INIT;
                    }
                }

                if(pressedDobarUP!=(int)ENUM_WATCH_OUT_DUGMICI.BUTTON_OK)
                {
                    return;
                }

                // OK accepted: the codes are cleared, the timer is reset and hover is cleared
                // before the dialog fades out.
                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                watchOutPressedButtonUp = (int)ENUM_WATCH_OUT_DUGMICI.INIT;
                watchOutPressedButtonDown = (int)ENUM_WATCH_OUT_DUGMICI.INIT;
                level20Script.SetTimeOfAnimationWatchOutToZero();
                level20Script.MouseNotOverWatchOut();
                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_FADEOUT_02;
            }
            break;

            // Once the warning has faded out and been deactivated, the relaxed-mode dialog is set
            // up dark and faded in by the next state.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_FADEOUT_02:

                if(level20Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.DeaktivirajWatchOut();
                    level20Script.SetTimeOfAnimationRelaxedModeToZero();
                    level20Script.ZatamniRelaxedMode();
                    level20Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEIN;
                }
            break;

            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEIN:

                if(level20Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_RELAXED_MODE;
                }
            break;

            // Relaxed-mode dialog. CurrentPlayerTimedRelaxedModeUpdate runs each frame while the
            // dialog is shown, before the OK test.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_RELAXED_MODE:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverRelaxedMode = false;
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverRelaxedMode)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverRelaxedMode = level20Script.MouseOverRelaxedMode(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverRelaxedMode)
                {
                    level20Script.MouseNotOverRelaxedMode();
                }

                int pressedDownButton = (int)ENUM_RELAXED_MODE_BUTTON.DEFAULT;
                int pressedUpButton = (int)ENUM_RELAXED_MODE_BUTTON.DEFAULT, pressedDobarUP = (int)ENUM_RELAXED_MODE_BUTTON.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton==(int)ENUM_RELAXED_MODE_BUTTON.DEFAULT)
                        {
                            pressedDownButton = level20Script.PritisnutoDugmeRelaxedMode(hit.collider.gameObject);
                            relaxedModePressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton==(int)ENUM_RELAXED_MODE_BUTTON.DEFAULT)
                        {
                            pressedUpButton = level20Script.PritisnutoDugmeRelaxedMode(hit.collider.gameObject);
                            relaxedModePressedButtonUp = pressedUpButton;
                            if(relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                pressedDobarUP = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_RELAXED_MODE_BUTTON.DEFAULT)
                    {
                        relaxedModePressedButtonUp = (int)ENUM_RELAXED_MODE_BUTTON.INIT;
                        relaxedModePressedButtonDown = (int)ENUM_RELAXED_MODE_BUTTON.INIT;
                    }
                }

                level20Script.CurrentPlayerTimedRelaxedModeUpdate();

                if(pressedDobarUP!=(int)ENUM_RELAXED_MODE_BUTTON.BUTTON_OK)
                {
                    return;
                }

                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                // On OK the mode change is written to the player's file before the dialog closes.
                // The codes are reset to ENUM_GP_DUGMICI.DEFAULT, which is also 0.
                level20Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                relaxedModePressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;
                relaxedModePressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT;
                level20Script.SetTimeOfAnimationRelaxedModeToZero();
                level20Script.MouseNotOverRelaxedMode();
                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_RELAXED_MODE_FADEOUT_01;
            }
            break;

            // The dialog is faded out and deactivated, and play resumes in the main picture.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_RELAXED_MODE_FADEOUT_01:

                if(level20Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_FADEIN_NIVOA_FAZA_01;
                }
            break;


            #region WATCH OUT i RELAXED MODE u skrivenoj pozadini
            // Warning from the hidden location. Setup is the same, but the chain _02 to _07 ends
            // in the location's play state. The location is not closed first, so the dialog
            // appears over it.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_01:

                level20Script.SetTimeOfAnimationWatchOutToZero();
                level20Script.SetTimeOfAnimationStrelicaToZero();
                level20Script.ZatamniWatchOut();
                level20Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level20Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_02;
            break;

            // Waits for the warning to fade in.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_02:

                if(level20Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager=(int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_03;
                }
            break;

            // Same warning dialog handling as PRIKAZ_WATCH_OUT, moving to _04 on OK.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_03:
            {
                level20Script.AnimirajStrelicuWatchOut();
               
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverWatchOut = false;
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverWatchOut)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverWatchOut = level20Script.MouseOverWatchOut(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverWatchOut)
                {
                    level20Script.MouseNotOverWatchOut();
                }

                int pressedDownButton = (int)ENUM_WATCH_OUT_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_WATCH_OUT_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_WATCH_OUT_DUGMICI.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton==(int)ENUM_WATCH_OUT_DUGMICI.DEFAULT)
                        {
                            pressedDownButton = level20Script.PritisnutoDugmeWatchOut(hit.collider.gameObject);
                            watchOutPressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton==(int)ENUM_WATCH_OUT_DUGMICI.DEFAULT)
                        {
                            pressedUpButton = level20Script.PritisnutoDugmeWatchOut(hit.collider.gameObject);
                            watchOutPressedButtonUp = pressedUpButton;
                            if(watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                pressedDobarUP = watchOutPressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_WATCH_OUT_DUGMICI.DEFAULT)
                    {
                        watchOutPressedButtonUp = (int)ENUM_WATCH_OUT_DUGMICI.INIT;
                        watchOutPressedButtonDown = (int)ENUM_WATCH_OUT_DUGMICI.INIT;
                    }
                }

                if(pressedDobarUP!=(int)ENUM_WATCH_OUT_DUGMICI.BUTTON_OK)
                {
                    return;
                }

                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                watchOutPressedButtonUp = (int)ENUM_WATCH_OUT_DUGMICI.INIT;
                watchOutPressedButtonDown = (int)ENUM_WATCH_OUT_DUGMICI.INIT;
                level20Script.SetTimeOfAnimationWatchOutToZero();
                level20Script.MouseNotOverWatchOut();
                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_04;
            }
            break;

            // After the warning fades out, the relaxed-mode dialog is prepared and faded in by
            // _05.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_04:

                if(level20Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.DeaktivirajWatchOut();
                    level20Script.SetTimeOfAnimationRelaxedModeToZero();
                    level20Script.ZatamniRelaxedMode();
                    level20Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_05;
                }
            break;

            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_05:

                if(level20Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_06;
                }
            break;

            // Same relaxed-mode handling as PRIKAZ_RELAXED_MODE, including the file write on OK.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_06:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverRelaxedMode = false;
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverRelaxedMode)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverRelaxedMode = level20Script.MouseOverRelaxedMode(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverRelaxedMode)
                {
                    level20Script.MouseNotOverRelaxedMode();
                }

                int pressedDownButton = (int)ENUM_RELAXED_MODE_BUTTON.DEFAULT;
                int pressedUpButton = (int)ENUM_RELAXED_MODE_BUTTON.DEFAULT, pressedDobarUP = (int)ENUM_RELAXED_MODE_BUTTON.DEFAULT;

                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton==(int)ENUM_RELAXED_MODE_BUTTON.DEFAULT)
                        {
                            pressedDownButton = level20Script.PritisnutoDugmeRelaxedMode(hit.collider.gameObject);
                            relaxedModePressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton==(int)ENUM_RELAXED_MODE_BUTTON.DEFAULT)
                        {
                            pressedUpButton = level20Script.PritisnutoDugmeRelaxedMode(hit.collider.gameObject);
                            relaxedModePressedButtonUp = pressedUpButton;
                            if(relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                pressedDobarUP = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_RELAXED_MODE_BUTTON.DEFAULT)
                    {
                        relaxedModePressedButtonUp = (int)ENUM_RELAXED_MODE_BUTTON.INIT;
                        relaxedModePressedButtonDown = (int)ENUM_RELAXED_MODE_BUTTON.INIT;
                    }
                }

                level20Script.CurrentPlayerTimedRelaxedModeUpdate();

                if(pressedDobarUP!=(int)ENUM_RELAXED_MODE_BUTTON.BUTTON_OK)
                {
                    return;
                }

                SoundManager.instance.PlaySingle(fxMenuPressedButton);
                level20Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                relaxedModePressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;
                relaxedModePressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT;
                level20Script.SetTimeOfAnimationRelaxedModeToZero();
                level20Script.MouseNotOverRelaxedMode();
                stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_07;
            }
            break;

            // After the dialog fades out, play resumes in the hidden location.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_07:

                if(level20Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND;
                }
            break;
            #endregion
            #endregion

            #region LEAVE CURRENT LEVEL
            // Leave requested. The level dims from 1 to 0.2, and the leave dialog is reset,
            // darkened and activated, then faded in by the next state.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEOUT_01:
                if(level20Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO))
                {
                    level20Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level20Script.ZatamniLeaveCurrentLevel();
                    level20Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEIN_01;
                }
            break;

            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEIN_01:
                if(level20Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE;
                }
            break;

            // YES/NO dialog using the usual press/release pairing and the leaveCurrentLevel
            // fields.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverPodMeniGP = false;
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverPodMeniGP)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverPodMeniGP = level20Script.MouseOverLeaveCurrentLevel(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverPodMeniGP)
                {
                    level20Script.MouseNotOverLeaveCurrentLevel();
                }

                int pressedDownButton = (int)ENUM_GP_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_GP_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_GP_DUGMICI.DEFAULT;
                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton==(int)ENUM_GP_DUGMICI.DEFAULT)
                        {
                            pressedDownButton = level20Script.PritisnutoDugmeLeaveCurrentLevel(hit.collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton==(int)ENUM_GP_DUGMICI.DEFAULT)
                        {
                            pressedUpButton = level20Script.PritisnutoDugmeLeaveCurrentLevel(hit.collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = pressedUpButton;
                            if(leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                pressedDobarUP = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_GP_DUGMICI.DEFAULT)
                    {
                        leaveCurrentLevelPressedButtonUp = (int)ENUM_GP_DUGMICI.INIT;
                        leaveCurrentLevelPressedButtonDown = (int)ENUM_GP_DUGMICI.INIT;
                    }
                }

                switch(pressedDobarUP)
                {
                    //dugme YES
                    case (int)ENUM_GP_DUGMICI.YES:
                        // YES sets the player's state to INIT_MAP with talk NONE and grants
                        // unassigned points. The file is then written with 0 as the second
                        // argument before the dialog fades out.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        currentPlayerStanjeIgre = (int)ENUM_GAME_MANAGER_STANJE_IGRE.INIT_MAP;

                        currentPlayerTalk = (int)ENUM_LEVEL_TALK_STANJE.NONE;
                        int ovajIgracNijeOtkljucaoJosJedanLevelUmestoMene = 0;
                        level20Script.DodeliNedodeljenePoene();
                    
                        level20Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, ovajIgracNijeOtkljucaoJosJedanLevelUmestoMene);
                        level20Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level20Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT;
                        leaveCurrentLevelPressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;

                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEOUT_02;
                    break;

                    //dugme NO
                    case (int)ENUM_GP_DUGMICI.NO:
                        // NO clears the codes and fades the dialog out through _FADEIN_02.
                        // _FADEIN_03 then brings the level back to full brightness.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level20Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level20Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT;
                        leaveCurrentLevelPressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;

                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEIN_02;
                    break;
                }

            }
            break;

            // After the dialog has faded and been deactivated, the level goes dark in _FADEOUT_03.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEOUT_02:

                if(level20Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.SetTimeOfAnimationFadeInToZero();
                    level20Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEOUT_03;
                }
            break;

            // Takes the level from 0.2 to dark and runs the same teardown as the completed exit.
            // The file is not written here, because YES already wrote it. GameManager is told
            // PRIKAZ_LOGOA_NIVOA_SEE_PORT, and the continue flag is handed back as it is.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEOUT_03:
                if(level20Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE))
                {
                    level20Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        
                    level20Script.MouseNotOver();
                    level20Script.LevelDeaktiviraj();
                    level20Script.IskljuciZumiranje();

                    level20Script.NasilnoOkoncajHint();
                    level20Script.NasilnoOkoncajKlikUPrazno();

                    UnityEngine.SceneManagement.SceneManager.LoadScene((int)ENUM_GP_SCENE.INTRO);
                    GameManager.stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LOGOA_NIVOA_SEE_PORT;

                    VratiPodatkeUGameManager();
                }
            break;

            // Fades the dialog out with LevelFadeOutLeaveCurrentLevel, then deactivates it.
            // _FADEIN_03 brightens the level.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEIN_02:
                if(level20Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.SetTimeOfAnimationFadeInToZero();
                    level20Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEIN_03;
                }
            break;

            // Brings the level from 0.2 back to full and resumes play in the main picture.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_FADEIN_03:
                if(level20Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE))
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_FADEIN_NIVOA_FAZA_01;
                }
            break;
            #endregion

            #region LEAVE CURRENT LEVEL iz skrivene pozadine
            // Leave from the hidden location. It is the same chain as above, with its own states
            // so that NO returns to the location's play state.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEOUT_01:
                if(level20Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO))
                {
                    level20Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level20Script.ZatamniLeaveCurrentLevel();
                    level20Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_01;
                }
            break;

            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_01:
                if(level20Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA;
                }
            break;

            // Same YES/NO handling, moving to the hidden-location variants of the fade states.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA:
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverPodMeniGP = false;
                foreach(RaycastHit2D hit in hits)
                {
                    if(!mouseOverPodMeniGP)
                    {
                        if(hit.collider!=null)
                        {
                            mouseOverPodMeniGP = level20Script.MouseOverLeaveCurrentLevel(hit.collider.gameObject);
                        }
                    }
                }
                if(!mouseOverPodMeniGP)
                {
                    level20Script.MouseNotOverLeaveCurrentLevel();
                }

                int pressedDownButton = (int)ENUM_GP_DUGMICI.DEFAULT;
                int pressedUpButton = (int)ENUM_GP_DUGMICI.DEFAULT, pressedDobarUP = (int)ENUM_GP_DUGMICI.DEFAULT;
                if(Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedDownButton==(int)ENUM_GP_DUGMICI.DEFAULT)
                        {
                            pressedDownButton = level20Script.PritisnutoDugmeLeaveCurrentLevel(hit.collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = pressedDownButton;
                        }
                    }
                }
                if(Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    foreach(RaycastHit2D hit in hits)
                    {
                        if(pressedUpButton==(int)ENUM_GP_DUGMICI.DEFAULT)
                        {
                            pressedUpButton = level20Script.PritisnutoDugmeLeaveCurrentLevel(hit.collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = pressedUpButton;
                            if(leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                pressedDobarUP = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if(pressedUpButton==(int)ENUM_GP_DUGMICI.DEFAULT)
                    {
                        leaveCurrentLevelPressedButtonUp = (int)ENUM_GP_DUGMICI.INIT;
                        leaveCurrentLevelPressedButtonDown = (int)ENUM_GP_DUGMICI.INIT;
                    }
                }

                switch(pressedDobarUP)
                {
                    //dugme YES
                    case (int)ENUM_GP_DUGMICI.YES:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        currentPlayerStanjeIgre = (int)ENUM_GAME_MANAGER_STANJE_IGRE.INIT_MAP;

                        currentPlayerTalk = (int)ENUM_LEVEL_TALK_STANJE.NONE;
                        int ovajIgracNijeOtkljucaoJosJedanLevelUmestoMene = 0;
                        level20Script.DodeliNedodeljenePoene();
                    
                        level20Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, ovajIgracNijeOtkljucaoJosJedanLevelUmestoMene);
                        level20Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level20Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT;
                        leaveCurrentLevelPressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;

                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEOUT_02;
                    break;

                    //dugme NO
                    case (int)ENUM_GP_DUGMICI.NO:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level20Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level20Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = (int)ENUM_GP_DUGMICI.DEFAULT;
                        leaveCurrentLevelPressedButtonUp = (int)ENUM_GP_DUGMICI.DEFAULT;

                        stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_02;
                    break;
                }

            }
            break;

            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEOUT_02:

                if(level20Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.SetTimeOfAnimationFadeInToZero();
                    level20Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEOUT_03;
                }
            break;

            // Same teardown and scene change as the main picture's leave exit.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEOUT_03:
                if(level20Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE))
                {
                    level20Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        
                    level20Script.MouseNotOver();
                    level20Script.LevelDeaktiviraj();
                    level20Script.IskljuciZumiranje();

                    level20Script.NasilnoOkoncajHint();
                    level20Script.NasilnoOkoncajKlikUPrazno();

                    UnityEngine.SceneManagement.SceneManager.LoadScene((int)ENUM_GP_SCENE.INTRO);
                    GameManager.stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LOGOA_NIVOA_SEE_PORT;

                    VratiPodatkeUGameManager();
                }
            break;

            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_02:
                if(level20Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT))
                {
                    level20Script.SetTimeOfAnimationFadeInToZero();
                    level20Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_03;
                }
            break;

            // Brightens the level back to full and returns to
            // PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND.
            case (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_03:
                if(level20Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE))
                {
                    stanjeIgreGameManager = (int)ENUM_GAME_MANAGER_STANJE_IGRE.PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND;
                }
            break;
            #endregion
        }
    }//Update
    
    #endregion
    
    
    #region Metode UzmiPodatkeIzGameManager i VratiPodatkeUGameManager

    /// <summary>
    /// Copies the level's inputs from GameManager's statics: level number, continue flag, cheat
    /// values, player index, hint total, warning threshold, dialog rows, and the strings the level
    /// displays. It runs at INIT_LEVEL, so later changes in GameManager are not picked up.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        cheatOn = GameManager.cheatOn;
        // GameManager's switch is zeroed first, so the copy on the next line yields 0.
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = GameManager.cheatOnSwitch;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // The hint total goes straight to level20Script. Update compares trenutnoVremePunjenjaHint
        // with it when the hint bubble is pressed.
        level20Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Copies MAX_BROJ_REDOVA_MENIJA rows per dialog. The level-explanation rows come from
        // GameManager.stringoviZaObjasnjenLevel01.
        for(int i=0;i<MAX_BROJ_REDOVA_MENIJA;i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }


        // Localised text pieces handed straight to level20Script.
        level20Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level20Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level20Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level20Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level20Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level20Script.stringRELAXED = GameManager.stringRELAXED;
        level20Script.stringITEMS = GameManager.stringITEMS;

    }//UzmiPodatkeIzGameManager

    /// <summary>
    /// Hands back the level number, the continue flag, the cheat flag, a zero cheat switch and the
    /// player index. Each exit path calls it just after LoadScene.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        GameManager.cheatOn = cheatOn;
        // The switch is reset rather than copied, so the next level starts with cheatOnSwitch 0.
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;

    }//VratiPodatkeUGameManager

    #endregion
    #region Enumi
    /// <summary>
    /// The states of this manager. The values that leave it are those the other managers use:
    /// NONE 0 (Awake), PRIKAZ_LOGOA_NIVOA_SEE_PORT 1 (GameManager's menu), INIT_MAP 2 (the player's
    /// state written on leaving: the map next), PRIKAZ_MAPE_POSLE_ZAVRSENOG_NIVOA 95005 (GameManager:
    /// back to the map after a finished level). The level's own states start at 101000 (INIT_LEVEL).
    /// </summary>
    enum ENUM_GAME_MANAGER_STANJE_IGRE
    {
        /// <summary>
        /// Update switches on these values as ints, so a new state needs a value not already used
        /// in this enum. INIT_LEVEL through PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_03
        /// run from 101000 to 101080 with no gaps.
        /// </summary>
        NONE = 0, PRIKAZ_LOGOA_NIVOA_SEE_PORT = 1, INIT_MAP = 2, PRIKAZ_MAPE_POSLE_ZAVRSENOG_NIVOA = 95005,
        INIT_LEVEL = 101000, LEVEL_FINISHED_DOBIJENA_SLIKA = 101001,
        LEVEL_FINISHED_DOBIJENA_SLIKA_FADE_IN = 101002, LEVEL_FINISHED_DOBIJENA_SLIKA_CONTINUE = 101003,
        LEVEL_FINISHED_DOBIJENA_SLIKA_FADE_OUT = 101004, COMPLETED = 101005, COMPLETED_FADE_IN = 101006,
        COMPLETED_TEXT_01 = 101007, COMPLETED_TEXT_02 = 101008, COMPLETED_TEXT_03 = 101009,
        COMPLETED_TEXT_04 = 101010, COMPLETED_TEXT_05 = 101011, COMPLETED_TEXT_06 = 101012,
        CONTINUE_BUTTON_FADE_IN = 101013, CONTINUE_BUTTON = 101014, CONTINUE_BUTTON_FADE_OUT = 101015,
        COMPLETED_LEVEL_EXIT = 101016, TIMES_UP = 101017, TIMES_UP_01 = 101018, TIMES_UP_02 = 101019,
        TIMES_UP_03 = 101020, TIMES_UP_LEVEL_EXIT = 101021, TIMES_UP_LEVEL_EXIT_01 = 101022,
        INIT_LEVEL_02 = 101023, INIT_LEVEL_03 = 101024, PRIKAZ_FADEIN_NIVOA_FAZA_01 = 101025,
        PRIKAZ_WATCH_OUT_FADEIN = 101026, ZOOM_OUT_01 = 101027, ZOOM_IN_01 = 101028,
        PRIKAZ_ZIVOTINJA_FADEIN = 101029, PRIKAZ_BRODOVA_FADEIN = 101030,
        PRIKAZ_LEAVE_CURRENT_MODE_FADEOUT_01 = 101031, PRIKAZ_SKRIVENE_SLIKE_FADEIN = 101032,
        PRIKAZ_SKRIVENE_SLIKE_TOP_FOREGROUND = 101033, PRIKAZ_SKRIVENE_SLIKE_FADEOUT = 101034,
        PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_01 = 101035, ZOOM_OUT_02 = 101036, ZOOM_IN_02 = 101037,
        PRIKAZ_ZIVOTINJA_FADEIN_SKRIVENA_LOKACIJA = 101038, PRIKAZ_BRODOVA_FADEIN_SKRIVENA_LOKACIJA = 101039,
        PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEOUT_01 = 101040, PRIKAZ_ZIVOTINJA = 101041,
        PRIKAZ_ZIVOTINJA_FADEOUT = 101042, PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_01 = 101043,
        PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_02 = 101044, PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_03 = 101045,
        PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_04 = 101046, PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_05 = 101047,
        PRIKAZ_ZIVOTINJA_SKRIVENA_LOKACIJA_06 = 101048, PRIKAZ_BRODOVA = 101049,
        PRIKAZ_BRODOVA_FADEOUT = 101050, PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_01 = 101051,
        PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_02 = 101052, PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_03 = 101053,
        PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_04 = 101054, PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_05 = 101055,
        PRIKAZ_BRODOVA_SKRIVENA_LOKACIJA_06 = 101056, PRIKAZ_WATCH_OUT_ANIMATION = 101057,
        PRIKAZ_WATCH_OUT = 101058, PRIKAZ_WATCH_OUT_FADEOUT_02 = 101059,
        PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEIN = 101060, PRIKAZ_RELAXED_MODE = 101061,
        PRIKAZ_RELAXED_MODE_FADEOUT_01 = 101062, PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_02 = 101063,
        PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_03 = 101064, PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_04 = 101065,
        PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_05 = 101066, PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_06 = 101067,
        PRIKAZ_WATCH_OUT_RELAXED_MODE_FADEOUT_07 = 101068, PRIKAZ_LEAVE_CURRENT_MODE_FADEIN_01 = 101069,
        PRIKAZ_LEAVE_CURRENT_MODE = 101070, PRIKAZ_LEAVE_CURRENT_MODE_FADEOUT_02 = 101071,
        PRIKAZ_LEAVE_CURRENT_MODE_FADEIN_02 = 101072, PRIKAZ_LEAVE_CURRENT_MODE_FADEOUT_03 = 101073,
        PRIKAZ_LEAVE_CURRENT_MODE_FADEIN_03 = 101074,
        PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_01 = 101075,
        PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA = 101076,
        PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEOUT_02 = 101077,
        PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_02 = 101078,
        PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEOUT_03 = 101079,
        PRIKAZ_LEAVE_CURRENT_MODE_SKRIVENA_LOKACIJA_FADEIN_03 = 101080
    }

    /// <summary>Scene indices: the menu and map is scene 1.</summary>
    enum ENUM_GP_SCENE { INTRO = 1 }

    /// <summary>The player's talk state written on leaving (0, as the other managers write).</summary>
    enum ENUM_LEVEL_TALK_STANJE { NONE = 0 }

    /// <summary>Leave-current-level buttons, as PritisnutoDugmeLeaveCurrentLevel returns them (0 none).</summary>
    enum ENUM_GP_DUGMICI { DEFAULT = 0, INIT = 0, YES = 1, NO = 2 }

    /// <summary>Album buttons, as PrikazZivotinjaPritisnutoDugme / PrikazBrodovaPritisnutoDugme return them.</summary>
    enum ENUM_MAP_DUGMICI { DEFAULT = 0, INIT = 0, PREVIOUS = 1, NEXT = 2, BACK = 3 }

    /// <summary>The one OK button of each dialog, as its PritisnutoDugme... method returns it (0 none).</summary>
    enum ENUM_LEVEL_FINISHED_DUGMICI { DEFAULT = 0, INIT = 0, BUTTON_OK = 1 }
    /// <summary>
    /// DEFAULT and INIT share 0 here, as in ENUM_LEVEL_FINISHED_DUGMICI, so resetting to INIT and
    /// finding no button produce the same value.
    /// </summary>
    enum ENUM_WATCH_OUT_DUGMICI { DEFAULT = 0, INIT = 0, BUTTON_OK = 1 }
    enum ENUM_TIMES_UP_DUGMICI { DEFAULT = 0, INIT = 0, BUTTON_OK = 1 }
    enum ENUM_RELAXED_MODE_BUTTON { DEFAULT = 0, INIT = 0, BUTTON_OK = 1 }

    /// <summary>The level's buttons, as PritisnutoDugme and PritisnutoDugmeSkrivenaPozadina return them.</summary>
    enum ENUM_PREDMETI_I_DUGMICI { MEHUR = 101, MAPA = 102, MAP_ZIVOTINJE = 103, MAP_OSTRVA = 104, DUGME_LEAVE_CURRENT_LEVEL = 109 }

    /// <summary>
    /// Where the hint points (0 main picture, 1 hidden location), the first heart and anchor codes
    /// (70, 80) and the code of a release outside the hidden location (200).
    /// </summary>
    enum ENUM_CURRENT_LEVEL { MAIN_SLIKA = 0, SKRIVENA_POZADINA = 1, DODATNI_PREDMET_SRCE = 70, DODATNI_PREDMET_SIDRO = 80, KLIK_U_PRAZNO = 200 }
    #endregion
}//class Level20ManagerScript
