/*
 * Runs one hidden-object level as a per-frame state machine. Update reads the integer
 * stanjeIgreGameManager, runs the matching case once, and moves to another code when a Level02
 * animation call returns true or when a press and release resolve to the same button or item ID.
 * Awake and InitGame take the AdjustScreen and Level02 components from the same GameObject, start
 * the music and leave the level inactive in state 101000, whose first frame copies player, cheat,
 * timing and text data from the static GameManager fields. Nearly all drawing, hit testing and
 * saving is done by level02Script, while this class picks the order, watches the countdown and
 * pairs mouse presses with releases. Leaving or finishing writes shared values back to GameManager
 * and loads scene 1, while a time-out restarts the level in place.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using System;

/// <summary>
/// Component that must share its GameObject with AdjustScreen and Level02, since Awake fetches both
/// with GetComponent. It also relies on the static SoundManager.instance and the static GameManager
/// fields. The first instance to wake is kept in the static instance field.
/// </summary>
public class Level02ManagerScript : MonoBehaviour
{
    public static string datapath;
    public static string docpath;

    /// <summary>
    /// Holds the first instance whose Awake ran. A later instance that finds another object already
    /// stored here calls Destroy on its own GameObject.
    /// </summary>
    public static Level02ManagerScript instance = null;

    /// <summary>
    /// Fetched in Awake. Update asks it each frame, while the window is not fullscreen, whether the
    /// screen size changed, and then reads the new width and height from it.
    /// </summary>
    public AdjustScreen adjustScreenScript;

    /// <summary>
    /// Fetched in Awake. Every animation, fade, hit test, item choice and player-file update of the
    /// level is a call on this object. Update only decides which of these calls run in each state
    /// and in what order.
    /// </summary>
    public Level02 level02Script;

    /// <summary>
    /// Cleared in InitGame and then overwritten on every Update with the current state code. During
    /// main play it reads 101010, and inside the hidden location it reads 101110.
    /// </summary>
    public Text dbgText;

    /// <summary>
    /// Played once through SoundManager.instance.PlayBackground, from InitGame.
    /// </summary>
    public AudioClip backgroundMusicLevel;

    /// <summary>
    /// Played through SoundManager.instance.PlaySingle whenever a button click is accepted: hint,
    /// overview, leave, the overview paging buttons and every popup confirm or cancel button.
    /// </summary>
    public AudioClip fxMenuPressedButton;
    /// <summary>
    /// Played when a matched click resolves to an item, heart or anchor ID, in either view.
    /// </summary>
    public AudioClip fxNadjenPredmet;
    /// <summary>
    /// Played only for the zoom button, ID 102, in both the main picture and the hidden location.
    /// </summary>
    public AudioClip fxZoomInZoomOut;
    /// <summary>
    /// Played by state 101650. That state always moves on after one frame, so the clip starts once
    /// per finished round.
    /// </summary>
    public AudioClip fxSubLevelCompleted;

    /// <summary>
    /// Length of each popup string array below and the loop bound in UzmiPodatkeIzGameManager.
    /// Every GameManager array copied there must hold at least 10 entries, or the copy throws
    /// IndexOutOfRangeException.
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
    /// Title and body font sizes for the leave popup. They are passed as the last two arguments of
    /// AktivirajLeaveCurrentLevel in states 101900 and 101950. The other TIMES_UP, ROUND_FINISHED,
    /// WATCH_OUT and RELAXED_MODE pairs are passed the same way to their own Aktiviraj calls.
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
    /// Components of the popup title colour. COLOR_MENI_NASLOV combines them into an opaque colour
    /// with red 0.8 and no green or blue.
    /// </summary>
    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0f;
    public const float MENI_NASLOV_BLUE = 0f;
    public const float MENI_NASLOV_ALPHA = 1f;

    /// <summary>
    /// All four are 1, so COLOR_MENI_TEXT is opaque white.
    /// </summary>
    public const float MENI_TEXT_RED = 1f;
    public const float MENI_TEXT_GREEN = 1f;
    public const float MENI_TEXT_BLUE = 1f;
    public const float MENI_TEXT_ALPHA = 1f;

    /// <summary>
    /// Each array starts with MAX_BROJ_REDOVA_MENIJA null entries. UzmiPodatkeIzGameManager fills
    /// them in state 101000 from the GameManager arrays, and the Aktiviraj calls later receive the
    /// whole array.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    /// <summary>
    /// Passed as the title and body colours to the fade-in and fade-out calls of the watch-out,
    /// relaxed-mode, leave, times-up and round-finished popups. Changing these two values recolours
    /// all five popups.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);

    /// <summary>
    /// The code the Update switch runs on. Awake sets it to 0, and InitGame immediately sets it to
    /// 101000. Codes are grouped by feature: 1010xx covers start and main play, 10110x to 10112x
    /// the hidden location, 1014xx and 1015xx zoom, 1016xx the round summary, 1017xx time-out and
    /// the overviews, 1018xx the watch-out and relaxed-mode popups, and 1019xx leaving.
    /// </summary>
    public int stanjeIgreGameManager = 1;

    /// <summary>
    /// Copied from GameManager.cheatOn in UzmiPodatkeIzGameManager and returned unchanged. It is
    /// passed to most Level02 animation, fade and activation calls, and it enables item switching
    /// with the right mouse button.
    /// </summary>
    public bool cheatOn = false; //glavni prekidac
    /// <summary>
    /// Advances on each right press while cheatOn is true and wraps after 2, so the sequence is 0,
    /// 1, 2, 0. It is set to 0 here and in GameManager each time data is copied in, and
    /// GameManager's copy is set to 0 again on the way back.
    /// </summary>
    public int cheatOnSwitch = 0;

    /// <summary>
    /// Player slot copied from GameManager. It is given to Level02 before every item choice and
    /// passed with every player-file update.
    /// </summary>
    public int indexAktivnogIgraca;
    /// <summary>
    /// Copied in and handed back by this class without change. In state 101000 it sets the level
    /// number and starting time through PostaviBrojLevelaIPreostaloVreme.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap;
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Threshold for the watch-out popup. 41 is only the value until UzmiPodatkeIzGameManager
    /// replaces it with GameManager's. The popup opens once currentPlayerPreostaloVreme drops below
    /// it, and it can open again only after that value has risen above it.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;
    /// <summary>
    /// Read in state 101000 by PostaviTrenutnoVremePunjenjaHint and
    /// LevelOdaberiKojiPredmetiSeTraze. The in-place restart after a time-out, in 101708, passes
    /// false to the item choice instead.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    /// <summary>
    /// Refreshed from Screen.fullScreen every frame. Screen-size tracking through AdjustScreen runs
    /// only while this is false.
    /// </summary>
    public bool fullscreen = false;
    /// <summary>
    /// These counts split the item IDs that Level02 returns: 0 to 29 are items in the main picture
    /// and 30 to 39 are items in the hidden location. The two smaller counts therefore add up to
    /// the total, which is the upper bound of the hidden-location range.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    /// <summary>
    /// State 101010 compares a matched click ID with this value, 120. That ID stands for the hit
    /// target that opens the hidden location.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// Size of the hidden picture in world units. State 101110 counts a release as inside the
    /// picture when it lies within half this width and half this height of a centre. The first test
    /// uses the hidden camera's current position as the centre; the second uses the point (0, 64).
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024f;
    private const float VISINA_SKRIVENE_POZADINE = 768f;

    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0f;
    /// <summary>
    /// Vertical centre used by the main-camera bounds test in 101110. With a height of 768, the
    /// inside band runs from y = -320 to y = 448.
    /// </summary>
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

    /// <summary>
    /// Window size stored after AdjustScreen reports a change while windowed. count is reset to 0
    /// at the same moment, so from then on it counts frames since the last size change.
    /// </summary>
    public int lastScreenWidth = 0;
    public int lastScreenHeight = 0;
    public int count = 0;
    public int countGamePlay = 0;


    public bool h1;
    public int mainMenuPressedButtonDown = 0;
    public int mainMenuPressedButtonUp = 0;

    public int podMeniGPBackToMainMenuPressedButtonDown = 0;
    public int podMeniGPBackToMainMenuPressedButtonUp = 0;
    public int podMeniGPLevelCompletePressedButtonDown = 0;
    public int podMeniGPLevelCompletePressedButtonUp = 0;

    public int podMeniGPLevelFailedPressedButtonDown = 0;
    public int podMeniGPLevelFailedPressedButtonUp = 0;

    /// <summary>
    /// Press and release IDs for the leave popup. A click counts only if both IDs are the same in
    /// the release frame. A release whose local ID stays 0 clears both, and a handled click sets
    /// both to 0.
    /// </summary>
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
    /// The overview and main-view ID fields start at -10, the value the main-view hit loops treat
    /// as no target, rather than 0.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;

    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    /// <summary>
    /// Press and release IDs in the main view. -10 means no target. Both return to -10 after a
    /// handled button click, after a drag, or after a release over nothing.
    /// </summary>
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    /// <summary>
    /// Set to 1 when a main-view press, or release, hits no target. When both are 1, the main view
    /// starts the empty-click animation and clears them. Inside the hidden location they are only
    /// cleared.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    /// <summary>
    /// Hidden-location press and release IDs, taken from hits found through the hidden location's
    /// own camera rather than the main camera.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;

    /// <summary>
    /// Empty-space flags for the hidden location. The empty-click animation there also requires the
    /// release to land inside the hidden picture without a drag.
    /// </summary>
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;


    /// <summary>
    /// Brightness levels for level fades: full, dimmed so the level still shows behind a popup, and
    /// black. Popups open after a fade from 1 to 0.2, an exit then fades from 0.2 to 0, and a
    /// cancelled leave fades from 0.2 back to 1. After the round summary, the level fades from 1
    /// straight to 0.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0f;

    //za ove dve provere da li korisnik zeli da pomeri materjal, odnosno da mu se pojavi deo pozasdine ispod predmeta
    private Vector3 pocetnaPozicijaMisa;
    /// <summary>
    /// Set on each main-view press and compared with the release point to tell a click from a drag.
    /// States that collapse the hidden location set both points to the pointer's current position.
    /// </summary>
    private Vector3 krajnjaPozicijaMisa;

    //za ove dve provere da li sam pojavi deo pozadine, odnosno da li se ne desava greska da se pojavi kada korisnik zeli da zumira
    private Vector3 pozicijaMisaSkrivenaPozadina;
    /// <summary>
    /// Press and release points, in main-camera world space, for the drag test in state 101110.
    /// They are kept separate from the main-view pair above.
    /// </summary>
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;


    /// <summary>
    /// A squared distance, so the test needs no square root: the pointer may travel up to 12 world
    /// units between press and release and still count as a click. From (0, 0) to (8, 8) gives 64 +
    /// 64 = 128, which is a click. To (9, 9) gives 162, which is a drag.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 12f * 12f;
    private float rastojanjeIzmeduPressedDownIPressedUP;
    /// <summary>
    /// Result of the latest drag test. It is recomputed on each release in 101010 and 101110 and
    /// keeps its value between frames.
    /// </summary>
    private bool misSePomerao = false;

    /// <summary>
    /// Result buffer replaced by every RaycastAll call. A Vector2.zero direction makes each call a
    /// point query that returns the colliders under the pointer.
    /// </summary>
    RaycastHit2D[] hits;

	/// <summary>
	/// Registers the instance, sets the state to 0 and fetches both sibling components before
	/// InitGame runs. InitGame calls methods on both components.
	/// </summary>
	void Awake ()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
        stanjeIgreGameManager = 0;
        adjustScreenScript = GetComponent<AdjustScreen>();
        level02Script = GetComponent<Level02>();
        InitGame();
    }

    /// <summary>
    /// Prepares the scene without showing the level. It sets the entry state 101000, starts the
    /// music, initialises the screen data and the helper camera, builds the level with InitLevel
    /// and then deactivates it. The level becomes visible only after state 101000 has copied the
    /// player data and chosen the items.
    /// </summary>
    private void InitGame()
    {
        dbgText.text = string.Empty;

        // The first Update after this runs case 101000.
        stanjeIgreGameManager = 101000;
        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        adjustScreenScript.InicijalizujPodatke();
        level02Script.InicijalizujPodatkePomocneKamere();
        level02Script.InitLevel();

        // The level stays inactive until state 101000 calls LevelAktiviraj and then LevelZatamni,
        // which start the two-step fade-in.
        level02Script.LevelDeaktiviraj();
    }

    /// <summary>
    /// Called once per frame. It tracks window-size changes, shows the state code, then runs
    /// exactly one case of the state switch. A case may assign the state more than once in the same
    /// frame; the last assignment is the code used on the next frame.
    /// </summary>
    void Update ()
    {
        count++;
        fullscreen = Screen.fullScreen;

        // UpdateData is polled only while windowed. It returns true when the size changed, and
        // only then are the new width and height read and count reset.
        if (!fullscreen)
        {
            bool izvrsenaPromenaEkrana = adjustScreenScript.UpdateData();
            if (izvrsenaPromenaEkrana)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }

        dbgText.text = Convert.ToString(stanjeIgreGameManager);

        switch (stanjeIgreGameManager)
        {
            // Animal overview opened from the main picture. It fades in until Level02 reports
            // completion, then waits for input in 101751.
            case 101750:
                bool prikazZivotinjaAktiviran2 = level02Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (prikazZivotinjaAktiviran2)
                {
                    stanjeIgreGameManager = 101751;
                }
                break;
            // Hover and click handling for the animal overview. The ship overview and both
            // hidden-location copies follow the same pattern with their own calls and fields.
            case 101751:
                // Point query at the pointer. The first hit object that Level02 accepts as hovered
                // stops further hover checks. If no hit is accepted, PrikazZivotinjaMouseNotOver
                // is called instead.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool prikazZivotinjaMouseOver2 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!prikazZivotinjaMouseOver2) && (hits[i].collider != null))
                    {
                        prikazZivotinjaMouseOver2 = level02Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                    }

                }
                if (!prikazZivotinjaMouseOver2)
                {
                    level02Script.PrikazZivotinjaMouseNotOver();
                }

                // Per-frame locals: the press ID, the release ID, and the matched ID, which stays
                // 0 unless press and release agree.
                int iPrikazZivotinjaPressedButtonDown2 = 0;
                int iPrikazZivotinjaPressedButtonUp2 = 0;
                int prikazZivotinjaPressedButtonDownEqualPressedButtonUp2 = 0;
                // On a press, the loop keeps asking Level02 while the result is 0 or less. The
                // first positive ID ends the search and is stored in zivotinjePressedButtonDown
                // for the release frame.
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPrikazZivotinjaPressedButtonDown2 <= 0)
                        {
                            iPrikazZivotinjaPressedButtonDown2 = level02Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = iPrikazZivotinjaPressedButtonDown2;
                        }
                    }
                }


                // On a release, the release ID is found the same way. It counts as a click only if
                // it equals the stored press ID, so pressing on one paging button and releasing on
                // the other does nothing.
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPrikazZivotinjaPressedButtonUp2 <= 0)
                        {
                            iPrikazZivotinjaPressedButtonUp2 = level02Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = iPrikazZivotinjaPressedButtonUp2;

                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                prikazZivotinjaPressedButtonDownEqualPressedButtonUp2 = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    // If the local release ID is still 0, because nothing was hit or the last
                    // queried hit returned 0, both stored IDs are cleared so a later release
                    // cannot pair with this old press.
                    if (iPrikazZivotinjaPressedButtonUp2 == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                // IDs 1 and 2 page the overview back and forward and keep the state. ID 3 closes
                // it: hover is cleared and the overview's animation time is reset before the
                // fade-out state starts.
                switch (prikazZivotinjaPressedButtonDownEqualPressedButtonUp2)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.PrikazZivotinjaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.PrikazZivotinjaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.PrikazZivotinjaMouseNotOver();
                        level02Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

                        stanjeIgreGameManager = 101752;
                        break;
                }
                break;
            // Fades the overview out. When done, it deactivates the overview and returns to main
            // play in 101010.
            case 101752:
                bool prikazZivotinjaIskljucen2 = level02Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (prikazZivotinjaIskljucen2)
                {
                    level02Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Animal overview opened from inside the hidden location. The hidden view collapses
            // first (101760, 101761), then the overview runs (101762 to 101764), and the hidden
            // view is rebuilt and regrown (101765, 101766) before play resumes in 101110.
            case 101760:
                // Ends any running hint and the hidden-location zoom-in, and resets the fade time
                // that the shrink animation in 101761 uses.
                level02Script.skrivenaPozadinaAktivna = false;
                level02Script.NasilnoOkoncajHint();

                level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level02Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101761;

                break;
            // The found-item, points, score, hint and star animations and SmanjujVreme keep
            // running while the view shrinks. The time-out and watch-out checks are not made here.
            // The state changes only when SkrivenaPozadinaUmanjuj returns true.
            case 101761:
                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.SmanjujVreme();
                level02Script.AnimirajHint();
                level02Script.PuniHint();
                level02Script.AnimirajKlikUPrazno();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // Once the shrink is done, the hidden view is reset to zero fade time and zero
                // scale before SkrivenaPozadinaDeaktiviraj, which matches the state the activation
                // path expects when it is reopened.
                bool skrivenaPozadinaIskljucena = level02Script.SkrivenaPozadinaUmanjuj();
                if (skrivenaPozadinaIskljucena)
                {
                    level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level02Script.SkrivenaPozadinaScaleToZero();
                    level02Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // Both main-view points are moved to the pointer here, so any later drag test
                    // that reads them starts from this position rather than from a press made
                    // before the view closed.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101762;
                }
                break;
            case 101762:
                // Same fade-in and interaction as 101750 and 101751. The only difference is that
                // closing leads to 101764, which reopens the hidden view instead of returning to
                // main play.
                bool prikazZivotinjaAktiviran = level02Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (prikazZivotinjaAktiviran)
                {
                    stanjeIgreGameManager = 101763;
                }
                break;
            // Hover and click pairing as in 101751. Button 1 pages back, 2 pages forward, and 3
            // closes. Only 3 leaves this state.
            case 101763:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool prikazZivotinjaMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!prikazZivotinjaMouseOver) && (hits[i].collider != null))
                    {
                        prikazZivotinjaMouseOver = level02Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                    }

                }
                if (!prikazZivotinjaMouseOver)
                {
                    level02Script.PrikazZivotinjaMouseNotOver();
                }

                int iPrikazZivotinjaPressedButtonDown = 0;
                int iPrikazZivotinjaPressedButtonUp = 0;
                int prikazZivotinjaPressedButtonDownEqualPressedButtonUp = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPrikazZivotinjaPressedButtonDown <= 0)
                        {
                            iPrikazZivotinjaPressedButtonDown = level02Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = iPrikazZivotinjaPressedButtonDown;
                        }
                    }
                }


                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPrikazZivotinjaPressedButtonUp <= 0)
                        {
                            iPrikazZivotinjaPressedButtonUp = level02Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = iPrikazZivotinjaPressedButtonUp;

                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                prikazZivotinjaPressedButtonDownEqualPressedButtonUp = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    if (iPrikazZivotinjaPressedButtonUp == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                switch (prikazZivotinjaPressedButtonDownEqualPressedButtonUp)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.PrikazZivotinjaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.PrikazZivotinjaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level02Script.PrikazZivotinjaMouseNotOver();
                        level02Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

                        stanjeIgreGameManager = 101764;
                        break;
                }
                break;
            // Fades the overview out and deactivates it, then moves to 101765 to rebuild the
            // hidden view.
            case 101764:
                bool prikazZivotinjaIskljucen = level02Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (prikazZivotinjaIskljucen)
                {
                    level02Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101765;
                }
                break;
            // Reopens the hidden view with the same calls used when it is first entered from main
            // play: the active flag and zoom-in are turned on, the hint is ended, the fade time
            // and scale are reset to zero, the view is activated and main-view hover is cleared.
            case 101765:
                level02Script.skrivenaPozadinaAktivna = true;
                level02Script.UkljuciZoomInSkrivenaLokacija();
                level02Script.NasilnoOkoncajHint();

                level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level02Script.SkrivenaPozadinaScaleToZero();
                level02Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level02Script.MouseNotOver();

                stanjeIgreGameManager = 101766;
                break;
            // Regrows the hidden view while the per-frame animations and countdown continue. When
            // SkrivenaPozadinaUvecavaj returns true, the fade time is reset and hidden-location
            // play resumes.
            case 101766:
                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.SmanjujVreme();
                level02Script.AnimirajHint();
                level02Script.PuniHint();
                level02Script.AnimirajKlikUPrazno();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUkljucena = level02Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUkljucena)
                {
                    level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Ship overview from the main picture. It is built like the animal overview in 101750
            // to 101752, but with the ship calls and the ostrva ID fields.
            case 101770:
                bool prikazBrodovaAktiviran = level02Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (prikazBrodovaAktiviran)
                {
                    stanjeIgreGameManager = 101771;
                }
                break;
            // Hover over the ship overview buttons, then press and release pairing. The search
            // stops at the first positive ID from PrikazBrodovaPritisnutoDugme.
            case 101771:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool prikazBrodovaMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!prikazBrodovaMouseOver) && (hits[i].collider != null))
                    {
                        prikazBrodovaMouseOver = level02Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }

                }
                if (!prikazBrodovaMouseOver)
                {
                    level02Script.PrikazBrodovaMouseNotOver();
                }

                int iPrikazBrodovaPressedButtonDown = 0;
                int iPrikazBrodovaPressedButtonUp = 0;
                int prikazBrodovaPressedButtonDownEqualPressedButtonUp = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPrikazBrodovaPressedButtonDown <= 0)
                        {
                            iPrikazBrodovaPressedButtonDown = level02Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = iPrikazBrodovaPressedButtonDown;
                        }
                    }
                }

                // The release ID must equal ostrvaPressedButtonDown, which was stored on the
                // press, possibly in an earlier frame.
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPrikazBrodovaPressedButtonUp <= 0)
                        {
                            iPrikazBrodovaPressedButtonUp = level02Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = iPrikazBrodovaPressedButtonUp;

                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                prikazBrodovaPressedButtonDownEqualPressedButtonUp = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    // A local release ID of 0 clears both stored ship IDs.
                    if (iPrikazBrodovaPressedButtonUp == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                // 1 pages back and 2 pages forward. 3 clears hover, resets the overview animation
                // time and starts the fade-out in 101772.
                switch (prikazBrodovaPressedButtonDownEqualPressedButtonUp)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.PrikazBrodovaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.PrikazBrodovaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level02Script.PrikazBrodovaMouseNotOver();
                        level02Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                        stanjeIgreGameManager = 101772;
                        break;
                }
                break;
            // Fades the ship overview out, deactivates it and returns to main play.
            case 101772:
                bool  prikazBrodovaIskljucen = level02Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (prikazBrodovaIskljucen)
                {
                    level02Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Ship overview opened from the hidden location. It is the ship counterpart of 101760
            // to 101766: collapse the hidden view, run the overview, then regrow the view and
            // resume in 101110.
            case 101780:
                level02Script.skrivenaPozadinaAktivna = false;
                level02Script.NasilnoOkoncajHint();

                level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level02Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101781;

                break;
            // Shrink step with the usual per-frame animations. When SkrivenaPozadinaUmanjuj
            // finishes, the view is reset, deactivated, and both main-view points are moved to the
            // pointer.
            case 101781:
                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.SmanjujVreme();
                level02Script.AnimirajHint();
                level02Script.PuniHint();
                level02Script.AnimirajKlikUPrazno();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaIskljucena1 = level02Script.SkrivenaPozadinaUmanjuj();
                if (skrivenaPozadinaIskljucena1)
                {
                    level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level02Script.SkrivenaPozadinaScaleToZero();
                    level02Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101782;
                }
                break;
            case 101782:
                bool prikazBrodovaAktiviran1 = level02Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (prikazBrodovaAktiviran1)
                {
                    stanjeIgreGameManager = 101783;
                }
                break;
            // Ship overview input while the hidden view is collapsed. Closing with 3 leads to
            // 101784 rather than straight back to play.
            case 101783:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool prikazBrodovaMouseOver1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!prikazBrodovaMouseOver1) && (hits[i].collider != null))
                    {
                        prikazBrodovaMouseOver1 = level02Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }

                }
                if (!prikazBrodovaMouseOver1)
                {
                    level02Script.PrikazBrodovaMouseNotOver();
                }

                int iPrikazBrodovaPressedButtonDown1 = 0;
                int iPrikazBrodovaPressedButtonUp1 = 0;
                int prikazBrodovaPressedButtonDownEqualPressedButtonUp1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPrikazBrodovaPressedButtonDown1 <= 0)
                        {
                            iPrikazBrodovaPressedButtonDown1 = level02Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = iPrikazBrodovaPressedButtonDown1;
                        }
                    }
                }


                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPrikazBrodovaPressedButtonUp1 <= 0)
                        {
                            iPrikazBrodovaPressedButtonUp1 = level02Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = iPrikazBrodovaPressedButtonUp1;


                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                prikazBrodovaPressedButtonDownEqualPressedButtonUp1 = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    if (iPrikazBrodovaPressedButtonUp1 == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                switch (prikazBrodovaPressedButtonDownEqualPressedButtonUp1)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.PrikazBrodovaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.PrikazBrodovaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level02Script.PrikazBrodovaMouseNotOver();
                        level02Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                        stanjeIgreGameManager = 101784;
                        break;
                }
                break;
            // When the fade-out ends, the overview is deactivated and 101785 rebuilds the hidden
            // view.
            case 101784:
                bool prikazBrodovaIskljucen1 = level02Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (prikazBrodovaIskljucen1)
                {
                    level02Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101785;
                }
                break;
            // Rebuilds the hidden view with the same sequence as 101765, then grows it in 101786.
            case 101785:
                level02Script.skrivenaPozadinaAktivna = true;
                level02Script.UkljuciZoomInSkrivenaLokacija();
                level02Script.NasilnoOkoncajHint();

                level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level02Script.SkrivenaPozadinaScaleToZero();
                level02Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level02Script.MouseNotOver();

                stanjeIgreGameManager = 101786;
                break;
            // Grows the hidden view back. On completion, the fade time is reset and play continues
            // in 101110.
            case 101786:
                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.SmanjujVreme();
                level02Script.AnimirajHint();
                level02Script.PuniHint();
                level02Script.AnimirajKlikUPrazno();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUkljucena1 = level02Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUkljucena1)
                {
                    level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Watch-out warning over the main picture. Both popup animation times are reset and
            // the popup is darkened before it is activated with the watch-out strings and font
            // sizes.
            case 101800:
                level02Script.SetTimeOfAnimationWatchOutToZero();
                level02Script.SetTimeOfAnimationStrelicaToZero();
                level02Script.ZatamniWatchOut();
                level02Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                // Setting this flag stops the check in main play from opening the warning again.
                // Main play clears it only when the remaining time rises above the threshold.
                level02Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101801;
                break;
            // Fades the warning in with the shared title and text colours, then waits for input in
            // 101810.
            case 101801:
                bool pojavljivanjeWatchOut = level02Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (pojavljivanjeWatchOut)
                {
                    stanjeIgreGameManager = 101810;
                }
                break;
            // The arrow animation runs every frame while the warning waits. Only button 1, pressed
            // and released on the same target, dismisses it.
            case 101810:
                level02Script.AnimirajStrelicuWatchOut();

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool watchOutMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!watchOutMouseOver) && (hits[i].collider != null))
                    {
                        watchOutMouseOver = level02Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }

                }
                if (!watchOutMouseOver)
                {
                    level02Script.MouseNotOverWatchOut();
                }

                int iWatchOutPressedButtonDown = 0;
                int iWatchOutPressedButtonUp = 0;
                int watchOutPressedButtonDownEqualPressedButtonUp = 0;
                // Unlike the overview loops, the popup loops stop at the first non-zero ID,
                // negative results included.
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iWatchOutPressedButtonDown == 0)
                        {
                            iWatchOutPressedButtonDown = level02Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = iWatchOutPressedButtonDown;
                        }
                    }
                }


                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iWatchOutPressedButtonUp == 0)
                        {
                            iWatchOutPressedButtonUp = level02Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = iWatchOutPressedButtonUp;

                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                watchOutPressedButtonDownEqualPressedButtonUp = watchOutPressedButtonUp;
                            }
                        }
                    }

                    // A local release ID of 0 clears both stored watch-out IDs.
                    if (iWatchOutPressedButtonUp == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                // The stored IDs are zeroed as soon as the click is accepted. The popup's
                // animation time is reset so the fade-out in 101811 starts from zero.
                if(watchOutPressedButtonDownEqualPressedButtonUp == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;

                    level02Script.SetTimeOfAnimationWatchOutToZero();
                    level02Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101811;
                }
                break;
            // As soon as the warning has faded out, the relaxed-mode offer is reset, darkened and
            // activated in the same frame, so the two popups follow each other without a return to
            // play.
            case 101811:
                bool watchOutNestaje = level02Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (watchOutNestaje)
                {
                    level02Script.DeaktivirajWatchOut();

                    level02Script.SetTimeOfAnimationRelaxedModeToZero();
                    level02Script.ZatamniRelaxedMode();
                    level02Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101812;
                }
                break;
            // Fades the relaxed-mode offer in, then waits for input in 101820.
            case 101812:
                bool relaxedModePojavljivanje = level02Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (relaxedModePojavljivanje)
                {
                    stanjeIgreGameManager = 101820;
                }
                break;
            // Hover and click handling for the relaxed-mode offer, with the same pairing rules as
            // the warning.
            case 101820:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool relaxedModeMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!relaxedModeMouseOver) && (hits[i].collider != null))
                    {
                        relaxedModeMouseOver = level02Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }

                }
                if (!relaxedModeMouseOver)
                {
                    level02Script.MouseNotOverRelaxedMode();
                }

                int iRelaxedModePressedButtonDown = 0;
                int iRelaxedModePressedButtonUp = 0;
                int relaxedModePressedButtonDownEqualPressedButtonUp = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iRelaxedModePressedButtonDown == 0)
                        {
                            iRelaxedModePressedButtonDown = level02Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = iRelaxedModePressedButtonDown;
                        }
                    }
                }


                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iRelaxedModePressedButtonUp == 0)
                        {
                            iRelaxedModePressedButtonUp = level02Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = iRelaxedModePressedButtonUp;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                relaxedModePressedButtonDownEqualPressedButtonUp = relaxedModePressedButtonUp;
                            }
                        }
                    }

                    if (iRelaxedModePressedButtonUp == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                // Called on every frame this state runs, whether or not a click arrives, and
                // before the click is checked.
                level02Script.CurrentPlayerTimedRelaxedModeUpdate();


                // Button 1 writes the mode change to the player file for indexAktivnogIgraca,
                // clears the stored IDs and hover, and starts the fade-out.
                if (relaxedModePressedButtonDownEqualPressedButtonUp == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level02Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;

                    level02Script.SetTimeOfAnimationRelaxedModeToZero();
                    level02Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101821;
                }
                break;
            // When the offer has faded out, it is deactivated and main play resumes.
            // watchOutJeAktiviran is still true, so the warning does not reopen until the time
            // rises above the threshold.
            case 101821:
                bool relaxedModeNestaje = level02Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (relaxedModeNestaje)
                {
                    level02Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Hidden-location copy of the watch-out and relaxed-mode flow in 101800 to 101821,
            // with the same calls in the same order. The only difference is that the last step
            // returns to 101110.
            case 101850:
                level02Script.SetTimeOfAnimationWatchOutToZero();
                level02Script.SetTimeOfAnimationStrelicaToZero();
                level02Script.ZatamniWatchOut();
                level02Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level02Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101851;
                break;
            case 101851:
                bool pojavljivanjeWatchOut1 = level02Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (pojavljivanjeWatchOut1)
                {
                    stanjeIgreGameManager = 101860;
                }
                break;
            // Arrow animation, hover and click handling for the warning shown over the hidden
            // location.
            case 101860:
                level02Script.AnimirajStrelicuWatchOut();

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool watchOutMouseOver1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!watchOutMouseOver1) && (hits[i].collider != null))
                    {
                        watchOutMouseOver1 = level02Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }

                }
                if (!watchOutMouseOver1)
                {
                    level02Script.MouseNotOverWatchOut();
                }

                int iWatchOutPressedButtonDown1 = 0;
                int iWatchOutPressedButtonUp1 = 0;
                int watchOutPressedButtonDownEqualPressedButtonUp1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iWatchOutPressedButtonDown1 == 0)
                        {
                            iWatchOutPressedButtonDown1 = level02Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = iWatchOutPressedButtonDown1;
                        }
                    }
                }


                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iWatchOutPressedButtonUp1 == 0)
                        {
                            iWatchOutPressedButtonUp1 = level02Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = iWatchOutPressedButtonUp1;

                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                watchOutPressedButtonDownEqualPressedButtonUp1 = watchOutPressedButtonUp;
                            }
                        }
                    }

                    if (iWatchOutPressedButtonUp1 == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                // Accepting button 1 clears the stored IDs and hover, resets the animation time
                // and starts the fade-out in 101861.
                if (watchOutPressedButtonDownEqualPressedButtonUp1 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;

                    level02Script.SetTimeOfAnimationWatchOutToZero();
                    level02Script.MouseNotOverWatchOut();
                    stanjeIgreGameManager = 101861;
                }
                break;
            // The warning is deactivated and the relaxed-mode offer is prepared in the same frame,
            // as in 101811.
            case 101861:
                bool watchOutNestaje1 = level02Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (watchOutNestaje1)
                {
                    level02Script.DeaktivirajWatchOut();

                    level02Script.SetTimeOfAnimationRelaxedModeToZero();
                    level02Script.ZatamniRelaxedMode();
                    level02Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101862;
                }
                break;
            case 101862:
                bool relaxedModePojavljivanje1 = level02Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (relaxedModePojavljivanje1)
                {
                    stanjeIgreGameManager = 101870;
                }
                break;
            // Relaxed-mode offer over the hidden location. The per-frame update and the file write
            // on button 1 are the same as in 101820.
            case 101870:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool relaxedModeMouseOver1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!relaxedModeMouseOver1) && (hits[i].collider != null))
                    {
                        relaxedModeMouseOver1 = level02Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }

                }
                if (!relaxedModeMouseOver1)
                {
                    level02Script.MouseNotOverRelaxedMode();
                }

                int iRelaxedModePressedButtonDown1 = 0;
                int iRelaxedModePressedButtonUp1 = 0;
                int relaxedModePressedButtonDownEqualPressedButtonUp1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iRelaxedModePressedButtonDown1 == 0)
                        {
                            iRelaxedModePressedButtonDown1 = level02Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = iRelaxedModePressedButtonDown1;
                        }
                    }
                }


                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iRelaxedModePressedButtonUp1 == 0)
                        {
                            iRelaxedModePressedButtonUp1 = level02Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = iRelaxedModePressedButtonUp1;

                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                relaxedModePressedButtonDownEqualPressedButtonUp1 = relaxedModePressedButtonUp;
                            }
                        }
                    }

                    if (iRelaxedModePressedButtonUp1 == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                level02Script.CurrentPlayerTimedRelaxedModeUpdate();


                if (relaxedModePressedButtonDownEqualPressedButtonUp1 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level02Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;

                    level02Script.SetTimeOfAnimationRelaxedModeToZero();
                    level02Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101871;
                }
                break;
            // Fades the offer out, deactivates it and returns to hidden-location play.
            case 101871:
                bool relaxedModeNestaje1 = level02Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (relaxedModeNestaje1)
                {
                    level02Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Leave confirmation from the main picture. The level first dims from full brightness
            // to 0.2, and only when that fade reports completion is the popup reset, darkened and
            // activated.
            case 101900:
                bool dodjeDoInicijalnogStanja1 = level02Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (dodjeDoInicijalnogStanja1)
                {
                    level02Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level02Script.ZatamniLeaveCurrentLevel();
                    level02Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

                    stanjeIgreGameManager = 101901;
                }
                break;
            // Fades the leave popup in with the shared colours, then waits for input in 101902.
            case 101901:
                bool levelCompletedLeaveCurrentLevelPostaviSePreDrugegLeavaCurrent1 = level02Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelCompletedLeaveCurrentLevelPostaviSePreDrugegLeavaCurrent1)
                {
                    stanjeIgreGameManager = 101902;
                }
                break;
            // Hover over the leave popup, then press and release pairing. The search stops at the
            // first non-zero ID from PritisnutoDugmeLeaveCurrentLevel.
            case 101902:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool leaveCompletedMouseOver1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!leaveCompletedMouseOver1) && (hits[i].collider != null))
                    {
                        leaveCompletedMouseOver1 = level02Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }

                }
                if (!leaveCompletedMouseOver1)
                {
                    level02Script.MouseNotOverLeaveCurrentLevel();
                }

                int iPodMeniGPLevelCompletePressedButtonDown1 = 0;
                int iPodMeniGPLevelCompletePressedButtonUp1 = 0;
                int podMeniGPLevelCompletePressedButtonDownEqualPressedButtonUp1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPodMeniGPLevelCompletePressedButtonDown1 == 0)
                        {
                            iPodMeniGPLevelCompletePressedButtonDown1 = level02Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = iPodMeniGPLevelCompletePressedButtonDown1;
                        }
                    }
                }


                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPodMeniGPLevelCompletePressedButtonUp1 == 0)
                        {
                            iPodMeniGPLevelCompletePressedButtonUp1 = level02Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = iPodMeniGPLevelCompletePressedButtonUp1;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                podMeniGPLevelCompletePressedButtonDownEqualPressedButtonUp1 = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }

                    if (iPodMeniGPLevelCompletePressedButtonUp1 == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                // Button 1 confirms leaving and leads to 101910. Button 2 cancels and leads to
                // 101915. Both reset the popup's animation time, clear hover and zero the stored
                // IDs before the fade-out.
                switch (podMeniGPLevelCompletePressedButtonDownEqualPressedButtonUp1)
                {
                    // Confirming sets currentPlayerStanjeIgre to 2 and currentPlayerTalk to 0, and
                    // awards outstanding points with DodeliNedodeljenePoene before the player file
                    // is updated with 0 as the second argument.
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;

                        int odigranoMaxLeveseva1 = 0;
                        level02Script.DodeliNedodeljenePoene();

                        level02Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, odigranoMaxLeveseva1);

                        level02Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level02Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101910;
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level02Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101915;
                        break;
                }
                break;
            // Fades the popup out. Then the level fade time is reset and the popup deactivated,
            // ready for the final fade.
            case 101910:
                bool leaveCurrentLevelIskljucen1 = level02Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveCurrentLevelIskljucen1)
                {
                    level02Script.SetTimeOfAnimationFadeInToZero();
                    level02Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101911;
                }
                break;
            // Final fade from 0.2 to black. When done, the found-item, points, star and score
            // animations are reset, hover, the level, zoom, hint and empty-click effect are shut
            // down, and scene 1 is loaded.
            case 101911:
                bool timeOfAnimationFadeInIsTotalFade7 = level02Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (timeOfAnimationFadeInIsTotalFade7)
                {
                    level02Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level02Script.MouseNotOver();
                    level02Script.LevelDeaktiviraj();
                    level02Script.IskljuciZumiranje();
                    level02Script.NasilnoOkoncajHint();
					level02Script.NasilnoOkoncajKlikUPrazno();

					// The GameManager fields written after this call are static, so they carry
					// over into scene 1.
					UnityEngine.SceneManagement.SceneManager.LoadScene(1);
                    // GameManager starts in its state 1 after a leave, while a finished round
                    // hands it 95005.
                    GameManager.stanjeIgreGameManager = 1;

                    VratiPodatkeUGameManager();
                }
                break;
            // Cancelled leave: the popup fades out and is deactivated, and the level fade time is
            // reset.
            case 101915:
                bool leaveCurrentLevelIskljucen11 = level02Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveCurrentLevelIskljucen11)
                {
                    level02Script.SetTimeOfAnimationFadeInToZero();
                    level02Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101916;
                }
                break;
            // LevelFadeInAll brings the level back from 0.2 to full brightness, and main play
            // resumes.
            case 101916:
                bool timeOfAnimationFadeInIsTotalFade71 = level02Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (timeOfAnimationFadeInIsTotalFade71)
                {
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Leave flow started from the hidden location. It mirrors 101900 to 101916, but a
            // cancel returns to 101110 instead of 101010.
            case 101950:
                bool dodjeDoInicijalnogStanja11 = level02Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (dodjeDoInicijalnogStanja11)
                {
                    level02Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level02Script.ZatamniLeaveCurrentLevel();
                    level02Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

                    stanjeIgreGameManager = 101951;
                }
                break;
            case 101951:
                bool leaveCurrentLevelPojavljivanje11 = level02Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveCurrentLevelPojavljivanje11)
                {
                    stanjeIgreGameManager = 101952;
                }
                break;
            // Leave popup input over the hidden location. Button 1 confirms and goes to 101960,
            // and button 2 cancels and goes to 101965.
            case 101952:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool leaveCurrentLevelMouseOver11 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!leaveCurrentLevelMouseOver11) && (hits[i].collider != null))
                    {
                        leaveCurrentLevelMouseOver11 = level02Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }

                }
                if (!leaveCurrentLevelMouseOver11)
                {
                    level02Script.MouseNotOverLeaveCurrentLevel();
                }

                int iPodMeniGPLevelFailedPressedButtonDown11 = 0;
                int iPodMeniGPLevelFailedPressedButtonUp11 = 0;
                int podMeniGPLevelFailedPressedButtonDownEqualPressedButtonUp11 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPodMeniGPLevelFailedPressedButtonDown11 == 0)
                        {
                            iPodMeniGPLevelFailedPressedButtonDown11 = level02Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = iPodMeniGPLevelFailedPressedButtonDown11;
                        }
                    }
                }


                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPodMeniGPLevelFailedPressedButtonUp11 == 0)
                        {
                            iPodMeniGPLevelFailedPressedButtonUp11 = level02Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = iPodMeniGPLevelFailedPressedButtonUp11;

                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                podMeniGPLevelFailedPressedButtonDownEqualPressedButtonUp11 = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }

                    if (iPodMeniGPLevelFailedPressedButtonUp11 == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                switch (podMeniGPLevelFailedPressedButtonDownEqualPressedButtonUp11)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;

                        int odigranoMaxLeveseva11 = 0;
                        level02Script.DodeliNedodeljenePoene();

                        level02Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, odigranoMaxLeveseva11);

                        level02Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level02Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101960;
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level02Script.MouseNotOverLeaveCurrentLevel();

                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101965;
                        break;
                }
                break;
            // Popup fade-out after confirmation, followed by the same black-out and scene change
            // as in 101911.
            case 101960:
                bool leaveCurrentLevelIskljucen111 = level02Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveCurrentLevelIskljucen111)
                {
                    level02Script.SetTimeOfAnimationFadeInToZero();
                    level02Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101961;
                }
                break;
            // After the black-out, the level is torn down, scene 1 is loaded with GameManager in
            // state 1, and the shared values are written back.
            case 101961:
                bool timeOfAnimationFadeInIsTotalFade711 = level02Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (timeOfAnimationFadeInIsTotalFade711)
                {
                    level02Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level02Script.MouseNotOver();
                    level02Script.LevelDeaktiviraj();
                    level02Script.IskljuciZumiranje();
                    level02Script.NasilnoOkoncajHint();
					level02Script.NasilnoOkoncajKlikUPrazno();

					UnityEngine.SceneManagement.SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;

                    VratiPodatkeUGameManager();
                }
                break;
            case 101965:
                bool leaveCurrentLevelIskljucen1115 = level02Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveCurrentLevelIskljucen1115)
                {
                    level02Script.SetTimeOfAnimationFadeInToZero();
                    level02Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101966;
                }
                break;
            // Restores full brightness after a cancel and resumes hidden-location play.
            case 101966:
                bool timeOfAnimationFadeInIsTotalFade715 = level02Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (timeOfAnimationFadeInIsTotalFade715)
                {
                    stanjeIgreGameManager = 101110;
                }
                break;
            // End of round, first part: a popup for the won picture is reset, activated and
            // darkened. It fades in during 101602, waits for button 1 in 101604 and fades out in
            // 101606.
            case 101600:
                level02Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level02Script.AktivirajLevelFinishedDobijenaSlika();
                level02Script.ZatamniLevelFinishedDobijenaSlika();

                stanjeIgreGameManager = 101602;

                break;
            case 101602:
                bool prikaziLevelCompletePopUP = level02Script.FadeInLevelFinishedDobijenaSlika();
                if (prikaziLevelCompletePopUP)
                {
                    stanjeIgreGameManager = 101604;
                }
                
                break;
            // Hover and click pairing for the won-picture popup, using the DobijenaSlika ID
            // fields. Button 1 is the only accepted ID.
            case 101604:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool levelFinishedMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!levelFinishedMouseOver) && (hits[i].collider != null))
                    {
                        levelFinishedMouseOver = level02Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                    }

                }
                if (!levelFinishedMouseOver)
                {
                    level02Script.MouseNotOverLevelFinishedDobijenaSlika();
                }

                int iLevelFinishedPressedButtonDown = 0;
                int iLevelFinishedPressedButtonUp = 0;
                int levelFinishedPressedButtonDownEqualPressedButtonUp = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iLevelFinishedPressedButtonDown == 0)
                        {
                            iLevelFinishedPressedButtonDown = level02Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDownDobijenaSlika = iLevelFinishedPressedButtonDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iLevelFinishedPressedButtonUp == 0)
                        {
                            iLevelFinishedPressedButtonUp = level02Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUpDobijenaSlika = iLevelFinishedPressedButtonUp;

                            if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                levelFinishedPressedButtonDownEqualPressedButtonUp = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }

                    if (iLevelFinishedPressedButtonUp == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }
                }

                // On button 1 the stored IDs are zeroed and the popup's animation time is reset
                // before the fade-out.
                if (levelFinishedPressedButtonDownEqualPressedButtonUp == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDownDobijenaSlika = 0;
                    levelFinishedPressedButtonUpDobijenaSlika = 0;

                    level02Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();

                    stanjeIgreGameManager = 101606;
                }

                break;
            // When the fade-out finishes, the popup is deactivated and the round summary starts.
            case 101606:
                bool postaviSeNaveseve = level02Script.FadeOutLevelFinishedDobijenaSlika();
                if (postaviSeNaveseve)
                {
                    level02Script.DeaktivirajLevelFinishedDobijenaSlika();

                    stanjeIgreGameManager = 101650;
                }
                
                break;
            // Second part, the round summary. This state always moves on after one frame, so the
            // completion sound starts once. Then the summary is reset, darkened and activated with
            // the round-finished strings.
            case 101650:
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                level02Script.SetTimeOfAnimationLevelFinishedToZero();
                level02Script.ZatamniLevelFinished();
                level02Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = 101652;

                break;
            // After the summary fades in, the variables for its step animations are set. Each
            // following state plays one step and resets the timer of the next one before moving
            // on.
            case 101652:
                bool prikaziFirstPlaceFourPou = level02Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (prikaziFirstPlaceFourPou)
                {
                    level02Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = 101654;
                }
                
                break;
            // Points transfer first. Then, in order: heart text and count, anchor text and count,
            // the stars, and finally the continue button.
            case 101654:
                bool animirajPrebacivanjePoena = level02Script.LevelFinishedAnimirajPrebacivanjePoena();
                if (animirajPrebacivanjePoena)
                {
                    level02Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();

                    stanjeIgreGameManager = 101656;
                }
                
                break;
            // The text steps receive stringoviZaRoundFinished, while the count steps take no
            // arguments.
            case 101656:
                bool prikaziAnimacijuBrojaNadjenihSrcaText = level02Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
                if (prikaziAnimacijuBrojaNadjenihSrcaText)
                {
                    level02Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();

                    stanjeIgreGameManager = 101658;
                }
                
                break;
            case 101658:
                bool prikaziAnimacijuBrojaNadjenihSrcaBroj = level02Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
                if (prikaziAnimacijuBrojaNadjenihSrcaBroj)
                {
                    level02Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();

                    stanjeIgreGameManager = 101660;
                }

                break;
            case 101660:
                bool prikaziAnimacijuBrojaNadjenihSidraText = level02Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
                if (prikaziAnimacijuBrojaNadjenihSidraText)
                {
                    level02Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();

                    stanjeIgreGameManager = 101662;
                }
                
                break;
            // After the anchor count, the star timer is reset and
            // LevelFinishedAktivirajZvezdiceKojeSeVide is called before the star animation state
            // begins.
            case 101662:
                bool prikaziAnimacijuBrojaNadjenihSidraBroj = level02Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
                if (prikaziAnimacijuBrojaNadjenihSidraBroj)
                {
                    level02Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level02Script.LevelFinishedAktivirajZvezdiceKojeSeVide();

                    stanjeIgreGameManager = 101664;
                }
                
                break;
            // The shared summary timer is reset once more so the continue button's fade-in starts
            // from zero.
            case 101664:
                bool prikaziAnimacijuOsvojenihZvezdica = level02Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
                if (prikaziAnimacijuOsvojenihZvezdica)
                {
                    level02Script.SetTimeOfAnimationLevelFinishedToZero();

                    stanjeIgreGameManager = 101668;
                }
                
                break;
            case 101668:
                bool prikaziContinueButton = level02Script.LevelFadeInLevelFinishedContinueButton();
                if (prikaziContinueButton)
                {
                    stanjeIgreGameManager = 101670;
                }
                
                break;
            // Waits for the continue button. Press and release must resolve to ID 1 on the same
            // target, and the search stops at the first non-zero ID.
            case 101670:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool levelFinishedPressedButtonDownEqualPressedButtonUp111 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!levelFinishedPressedButtonDownEqualPressedButtonUp111) && (hits[i].collider != null))
                    {
                        levelFinishedPressedButtonDownEqualPressedButtonUp111 = level02Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                    }

                }
                if (!levelFinishedPressedButtonDownEqualPressedButtonUp111)
                {
                    level02Script.MouseNotOverLevelFinished();
                }

                int iPodMeniGPLevelCompletePressedButtonDown = 0;
                int iPodMeniGPLevelCompletePressedButtonUp = 0;
                int podMeniGPLevelCompletePressedButtonDownEqualPressedButtonUp = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPodMeniGPLevelCompletePressedButtonDown == 0)
                        {
                            iPodMeniGPLevelCompletePressedButtonDown = level02Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDown = iPodMeniGPLevelCompletePressedButtonDown;
                        }
                    }
                }


                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iPodMeniGPLevelCompletePressedButtonUp == 0)
                        {
                            iPodMeniGPLevelCompletePressedButtonUp = level02Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUp = iPodMeniGPLevelCompletePressedButtonUp;

                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                podMeniGPLevelCompletePressedButtonDownEqualPressedButtonUp = levelFinishedPressedButtonUp;
                            }
                        }
                    }

                    if (iPodMeniGPLevelCompletePressedButtonUp == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }

                // Accepting the click zeroes the stored IDs and starts the summary fade-out.
                if (podMeniGPLevelCompletePressedButtonDownEqualPressedButtonUp == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDown = 0;
                    levelFinishedPressedButtonUp = 0;
                    stanjeIgreGameManager = 101672;
                }
                
                break;
            // After the summary fades out, the level fade time is reset and the summary is
            // deactivated.
            case 101672:
                bool levelCompletedPostaviSePreDrugegLevfelFinished = level02Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (levelCompletedPostaviSePreDrugegLevfelFinished)
                {
                    level02Script.SetTimeOfAnimationFadeInToZero();
                    level02Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 101674;
                }
                break;
            // Unlike the other exits, this fade goes from full brightness straight to black (1 to
            // 0), because no level fade ran when the summary opened.
            case 101674:
                bool dodjeDoInicijalnogStanja = level02Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);
                if (dodjeDoInicijalnogStanja)
                {
                    level02Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level02Script.MouseNotOverLevelFinished();
                    level02Script.LevelDeaktiviraj();
                    level02Script.IskljuciZumiranje();
                    level02Script.NasilnoOkoncajHint();
					level02Script.NasilnoOkoncajKlikUPrazno();
					// The player file is updated with 1 as the second argument. The leave paths
					// and the overview openings pass 0.
					level02Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

					UnityEngine.SceneManagement.SceneManager.LoadScene(1);
                    // 95005 is the state GameManager is given after a finished round. The leave
                    // paths give it 1.
                    GameManager.stanjeIgreGameManager = 95005;

                    // Cleared before the data is handed back, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }
                break;
            // Time-out: the level dims from 1 to 0.2, and then the times-up popup is reset,
            // darkened and activated with its strings and font sizes.
            case 101700:

                bool dodjeDoInicijalnogStanja3 = level02Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (dodjeDoInicijalnogStanja3)
                {
                    level02Script.SetTimeOfAnimationTimesUpToZero();

                    level02Script.ZatamniTimesUp();
                    level02Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);

                    stanjeIgreGameManager = 101701;
                }
                break;
            case 101701:
                bool pojavPopUpa = level02Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (pojavPopUpa)
                {
                    stanjeIgreGameManager = 101702;
                }
                break;
            // Waits for button 1 on the times-up popup. pomocnaTimesUp holds the matched ID, and
            // it stays 0 unless press and release agree.
            case 101702:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool mouseOverTimesUp = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!mouseOverTimesUp) && (hits[i].collider != null))
                    {
                        mouseOverTimesUp = level02Script.MouseOverTimesUp(hits[i].collider.gameObject);
                    }

                }
                if (!mouseOverTimesUp)
                {
                    level02Script.MouseNotOverTimesUp();
                }

                int iTimesUpPressedButtonDown = 0;
                int iTimesUpPressedButtonUp = 0;
                int pomocnaTimesUp = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iTimesUpPressedButtonDown == 0)
                        {
                            iTimesUpPressedButtonDown = level02Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonDown = iTimesUpPressedButtonDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (iTimesUpPressedButtonUp == 0)
                        {
                            iTimesUpPressedButtonUp = level02Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonUp = iTimesUpPressedButtonUp;

                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                pomocnaTimesUp = timesUpPressedButtonUp;
                            }
                        }
                    }

                    if (iTimesUpPressedButtonUp == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }

                if(pomocnaTimesUp == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    timesUpPressedButtonDown = 0;
                    timesUpPressedButtonUp = 0;

                    stanjeIgreGameManager = 101706;
                }
                break;
            // The popup fades out. Then the level fade time is reset and the popup deactivated.
            case 101706:
                bool leaveCurrentLevelIskljucen4 = level02Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (leaveCurrentLevelIskljucen4)
                {
                    level02Script.SetTimeOfAnimationFadeInToZero();
                    level02Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }
                break;
            // The level fades from 0.2 to black, and all level animations, zoom, hint and
            // empty-click effects are shut down. The scene stays loaded, because 101708 restarts
            // the level in place.
            case 101707:
                bool timeOfAnimationFadeInIsTotalFade4 = level02Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
                if (timeOfAnimationFadeInIsTotalFade4)
                {
                    level02Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level02Script.MouseNotOverTimesUp();
                    level02Script.LevelDeaktiviraj();
                    level02Script.IskljuciZumiranje();
                    level02Script.NasilnoOkoncajHint();
					level02Script.NasilnoOkoncajKlikUPrazno();

					stanjeIgreGameManager = 101708;
                }
                break;
            // Restarts the same level. Items are chosen again with false as the first argument, so
            // no saved item set is restored, and the level fades in through 101001. Unlike 101000,
            // it does not reread GameManager or call PostaviBrojLevelaIPreostaloVreme.
            case 101708:
                level02Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level02Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                level02Script.SetTimeOfAnimationFadeInToZero();
                level02Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level02Script.LevelZatamni();

                stanjeIgreGameManager = 101001;
                break;
            // Entry state, reached on the first Update after InitGame. GameManager data is copied
            // first because the calls below read the fields it sets: the next level, the player
            // index, the continue flag and both cheat values.
            case 101000:
                UzmiPodatkeIzGameManager();
                level02Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                level02Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level02Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                level02Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
                // The fade time is reset before LevelAktiviraj and LevelZatamni, so the fade-in in
                // 101001 starts from zero.
                level02Script.SetTimeOfAnimationFadeInToZero();
                level02Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level02Script.LevelZatamni();

                stanjeIgreGameManager = 101001;
                break;
            // Two-step fade-in: first everything except the item names, then the names in 101002.
            // Each step resets the fade time when it finishes, so the next step starts from zero.
            case 101001:
                bool sviElementiOsimImenaPrikazani = level02Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
                if (sviElementiOsimImenaPrikazani)
                {
                    level02Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }
                break;
            case 101002:
                bool imenaPredmetaPrikazana = level02Script.LevelFadeInImenaPredmeta(cheatOn);
                if (imenaPredmetaPrikazana)
                {
                    level02Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }
                break;
            // Main play in the main picture. Several checks in this case can assign the state in
            // one frame, and each later assignment replaces the earlier one.
            case 101010:
                // The round summary starts only when the level is complete and the found-item,
                // points, star and score animations have all stopped, so the last find finishes
                // animating first.
                if (level02Script.LevelCompleted() && (!level02Script.animiranjeNadjenogPredmeta) && (!level02Script.animiranjePoena) && (!level02Script.animiranjeZvezdicaPoen) && (!level02Script.animiranjeScore))
                {
                    stanjeIgreGameManager = 101600;
                }

                // While zoom is on, PomeriElementeZbogZumiranja is called on every frame of main
                // play.
                if (level02Script.zumiranjeUkljuceno)
                {
                    level02Script.PomeriElementeZbogZumiranja();
                }

                // Per-frame animations, the countdown and the hint fill. The same block runs in
                // the hidden-location states and the transitions between views.
                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.SmanjujVreme();
                level02Script.AnimirajHint();
                level02Script.PuniHint();
                level02Script.AnimirajKlikUPrazno();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                // Called after the animations on each main-play frame, with the cheat flag.
                level02Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Timer checks, made only while the level is unfinished. With a threshold of 41:
                // at 40 remaining, with the warning not yet shown and timed relaxed mode 0, the
                // warning opens. At 42 the flag is cleared. At exactly 41, neither branch runs.
                if (!level02Script.LevelCompleted())
                {
                    if (level02Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    if ((level02Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) && (!level02Script.watchOutJeAktiviran) && (level02Script.currentPlayerTimedRelaxedMode == 0))
                    {
                        stanjeIgreGameManager = 101800;
                    }

                    if (level02Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level02Script.watchOutJeAktiviran = false;
                    }
                }

                // Hover over the main view: the first hit accepted by MouseOver stops the checks.
                // If no hit is accepted, MouseNotOver is called.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool levelMouseOver = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!levelMouseOver) && (hits[i].collider != null))
                    {
                        levelMouseOver = level02Script.MouseOver(hits[i].collider.gameObject);
                    }

                }
                if (!levelMouseOver)
                {
                    level02Script.MouseNotOver();
                }

                // -10 means no target for the press and release searches. -100 means no matched
                // click, a value that none of the ID tests below accept.
                int levelPomocna1 = -10;
                int levelPomocna2 = -10;
                int levelPomocna3 = -100;
                // On a press, the press point is stored for the drag test. The first hit that
                // PritisnutoDugme maps to anything other than -10 becomes the stored press ID.
                if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPomocna1 == -10)
                        {
                            levelPomocna1 = level02Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonDown = levelPomocna1;
                        }
                    }

                    // A press that hits no target sets the empty-space press flag and clears the
                    // release flag, so only a later release on empty space can complete the pair.
                    if (levelPomocna1 == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }

                // On a release, the squared distance from the press point is compared with
                // MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO to decide between a click and a drag.
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float pozicijaMisaPressedDownX = pocetnaPozicijaMisa.x;
                    float pozicijaMisaPressedDownY = pocetnaPozicijaMisa.y;
                    float pozicijaMisaPressedUpX = krajnjaPozicijaMisa.x;
                    float pozicijaMisaPressedUpY = krajnjaPozicijaMisa.y;

                    rastojanjeIzmeduPressedDownIPressedUP = (pozicijaMisaPressedDownX - pozicijaMisaPressedUpX) * (pozicijaMisaPressedDownX - pozicijaMisaPressedUpX) + (pozicijaMisaPressedDownY - pozicijaMisaPressedUpY) * (pozicijaMisaPressedDownY - pozicijaMisaPressedUpY);

                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }

                    // A drag clears the press ID and both empty-space flags, so the release below
                    // cannot complete an item click, a button click or an empty-space click.
                    if (misSePomerao)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                    }

                    // The first release hit with an ID other than -10 becomes the release ID. It
                    // becomes the matched ID, levelPomocna3, only if it equals the stored press
                    // ID.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPomocna2 == -10)
                        {
                            levelPomocna2 = level02Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonUp = levelPomocna2;

                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                levelPomocna3 = levelPressedButtonUp;
                            }
                        }
                    }

                    // A release on no target sets the empty-space release flag and clears both
                    // IDs.
                    if (levelPomocna2 == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (levelPomocna2 == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // A press and release both on empty space, with no drag between them, starts the
                // empty-click animation, and both flags are cleared.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                    level02Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }

                // Right-button cheat switching: cheatOnSwitch advances with wrap-around, running
                // found-item animations are reset, and Level02 chooses items for the new value.
                // The second argument is true here and false in the hidden location.
                if (Input.GetMouseButtonDown(1) && cheatOn)
                {
                    cheatOnSwitch = cheatOnSwitch + 1;
                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }

                    level02Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level02Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level02Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                }

                // ID 101 starts a hint only once trenutnoVremePunjenjaHint has reached
                // UKUPNO_VREME_PUNJENJA_HINT. An earlier press only plays the sound and clears the
                // IDs. The hint is started with 0 here and with 1 in the hidden location.
                if (levelPomocna3 == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    if (level02Script.trenutnoVremePunjenjaHint >= level02Script.UKUPNO_VREME_PUNJENJA_HINT)
                    {
                        level02Script.hintUToku = true;
                        level02Script.PostaviPocenteVrednostiZaHint(0);
                    }
                }

                // ID 102 toggles zoom. Zooming out sets the end positions and animates back in
                // 101450. Zooming in sets the start positions and animates in 101400.
                if (levelPomocna3 == 102)
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    if (level02Script.zumiranjeUkljuceno == true)
                    {
                        level02Script.zumiranjeUkljuceno = false;
                        level02Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101450;
                    }
                    else
                    {
                        level02Script.zumiranjeUkljuceno = true;
                        level02Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101400;
                    }
                }

                // ID 103 opens the animal overview. The player file is updated with 0, and the
                // overview's ID fields are reset to -10 so no earlier press can pair with a
                // release there.
                if (levelPomocna3 == 103)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    level02Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level02Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level02Script.MouseNotOver();
                    level02Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level02Script.MapaZatamniPrikazZivotinja();

                    stanjeIgreGameManager = 101750;
                }

                // ID 104 opens the ship overview the same way, with the ostrva fields reset to
                // -10.
                if (levelPomocna3 == 104)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level02Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level02Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level02Script.MouseNotOver();
                    level02Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level02Script.MapaZatamniPrikazBrodova();

                    stanjeIgreGameManager = 101770;
                }

                // ID 109 starts the leave flow. The fade time is reset so the dimming fade in
                // 101900 starts from zero.
                if (levelPomocna3 == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    stanjeIgreGameManager = 101900;

                    level02Script.SetTimeOfAnimationFadeInToZero();
                }

                // IDs 0 to 29 are items in the main picture. Each find plays the found sound,
                // clears the IDs and starts its found animation.
                if ((levelPomocna3 >= 0) && (levelPomocna3 < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI))
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level02Script.PostaviParametreZaPocetakAnimacije(levelPomocna3, cheatOn);
                    // Finding the item the hint points at also ends the hint and the empty-click
                    // effect.
                    if (levelPomocna3 == level02Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level02Script.NasilnoOkoncajHint();
                        level02Script.NasilnoOkoncajKlikUPrazno();
                    }
                }

                // IDs 70, 71 and 72 start the heart animation for that ID.
                if ((levelPomocna3 >= 70) && (levelPomocna3 < 73))
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level02Script.PostaviParametreZaPocetakAnimacijeSrca(levelPomocna3, cheatOn);
                }

                // IDs 80, 81 and 82 start the anchor animation for that ID.
                if ((levelPomocna3 >= 80) && (levelPomocna3 < 83))
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level02Script.PostaviParametreZaPocetakAnimacijeSidra(levelPomocna3, cheatOn);
                }

                // ID 120 opens the hidden location, but only while it still holds an unfound item.
                // Otherwise, the press is treated as a click on empty space.
                if (levelPomocna3 == UKUPAN_BROJ_NIVOA)
                {
                    if (level02Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level02Script.skrivenaPozadinaAktivna = true;
                        level02Script.UkljuciZoomInSkrivenaLokacija();
                        level02Script.NasilnoOkoncajHint();

                        level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level02Script.SkrivenaPozadinaScaleToZero();
                        level02Script.SkrivenaPozadinaAktiviraj(cheatOn);
                        level02Script.MouseNotOver();

                        stanjeIgreGameManager = 101100;
                    }
                    else
                    {
                        // With no hidden item left, the hidden view is marked inactive and the
                        // empty-click animation plays instead.
                        level02Script.skrivenaPozadinaAktivna = false;
                        level02Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }
                }
                break;
            // Grows the hidden location into view while the play animations and countdown
            // continue. Then it switches to hidden-location play.
            case 101100:
                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.SmanjujVreme();
                level02Script.AnimirajHint();
                level02Script.PuniHint();
                level02Script.AnimirajKlikUPrazno();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUvecana = level02Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecana)
                {
                    level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
                break;
            // Play inside the hidden location. Input runs in two passes: first the items inside
            // the hidden picture, hit-tested through kameraZaSkrivenuPozadinu, then the level's
            // own buttons and the closing click, hit-tested through the main camera.
            case 101110:
                // As in main play, the round summary needs a completed level with no found-item,
                // points, star or score animation still running.
                if (level02Script.LevelCompleted() && (!level02Script.animiranjeNadjenogPredmeta) && (!level02Script.animiranjePoena) && (!level02Script.animiranjeZvezdicaPoen) && (!level02Script.animiranjeScore))
                {
                    stanjeIgreGameManager = 101600;
                }

                
                // While the hidden-location zoom is on,
                // PomeriElementeZbogZumiranjaSkrivenaLokacija is called every frame.
                if (level02Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    level02Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();

                }

                // Once no hidden item remains and no find animation is running, the view closes on
                // its own through 101120.
                if (!(level02Script.PostojiSkriveniPredmetUSkrivenojPozadini()) && (!level02Script.animiranjeNadjenogPredmeta) && (!level02Script.animiranjePoena) && (!level02Script.animiranjeZvezdicaPoen) && (!level02Script.animiranjeScore))
                {
                    level02Script.skrivenaPozadinaAktivna = false;
                    level02Script.IskljuciZoomInSkrivenaLokacija();
                    level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101120;
                }

                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.SmanjujVreme();
                level02Script.AnimirajHint();
                level02Script.PuniHint();
                level02Script.AnimirajKlikUPrazno();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                level02Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // The same timer checks as main play, except that the warning opens through the
                // hidden-location copy, 101850.
                if (!level02Script.LevelCompleted())
                {
                    if (level02Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    

                    if ((level02Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) && (!level02Script.watchOutJeAktiviran) && (level02Script.currentPlayerTimedRelaxedMode == 0))
                    {
                        stanjeIgreGameManager = 101850;
                    }

                    if (level02Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level02Script.watchOutJeAktiviran = false;
                    }
                }

                // The same sentinels as the main view: -10 means no target and -100 means no
                // matched click, for the first pass.
                int pomocna1 = -10;
                int pomocna2 = -10;
                int pomocna3 = -100;
                if (Input.GetMouseButtonDown(0))
                {
                    // The press point for the drag test is taken in main-camera space, while the
                    // hit test uses the hidden camera.
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(level02Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pomocna1 == -10)
                        {
                            pomocna1 = level02Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonDownSkrivenaLokacija = pomocna1;
                        }
                    }

                    if (pomocna1 == -10)
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }

                }

                // Drag test for this state, with the same 12-unit limit. Its result is read by the
                // empty-space check, the closing test and the item test below.
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float pozicijaMisaPressedDownX = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    float pozicijaMisaPressedDownY = pocetnaPozicijaMisaSkrivenaLokacija.y;
                    float pozicijaMisaPressedUpX = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    float pozicijaMisaPressedUpY = krajnjaPozicijaMisaSkrivenaLokacija.y;

                    rastojanjeIzmeduPressedDownIPressedUP = (pozicijaMisaPressedDownX - pozicijaMisaPressedUpX) * (pozicijaMisaPressedDownX - pozicijaMisaPressedUpX) + (pozicijaMisaPressedDownY - pozicijaMisaPressedUpY) * (pozicijaMisaPressedDownY - pozicijaMisaPressedUpY);

                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }
                }

                // Second release block for the same frame: the item hit test through the hidden
                // camera. It matches the release ID against the stored hidden-location press ID.
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(level02Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pomocna2 == -10)
                        {
                            pomocna2 = level02Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonUpSkrivenaLokacija = pomocna2;

                            if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                pomocna3 = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    }

                    // A release on no hidden target sets the hidden-location empty-space release
                    // flag and clears both hidden IDs.
                    if (pomocna2 == -10)
                    {
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                    }

                    if (pomocna2 == -10)
                    {
                        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                    }

                    // The release point in hidden-camera space must lie inside the 1024 by 768
                    // picture centred on the hidden camera's current position. With the camera at
                    // (0, 0), x must be within -512 to 512 and y within -384 to 384. Only then can
                    // an empty-space click start the empty-click animation, and only without a
                    // drag.
                    pozicijaMisaSkrivenaPozadina = level02Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
                    float pozicijaMisaSkrivenaPozadinaX = pozicijaMisaSkrivenaPozadina.x;
                    float pozicijaMisaSkrivenaPozadinaY = pozicijaMisaSkrivenaPozadina.y;

                    if (!(pozicijaMisaSkrivenaPozadinaX > level02Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE / 2 || pozicijaMisaSkrivenaPozadinaX < level02Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2 || pozicijaMisaSkrivenaPozadinaY > level02Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2 || pozicijaMisaSkrivenaPozadinaY < level02Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2))
                    {
                        if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

                            if (!misSePomerao)
                            {
                                level02Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                }

                // Set on every right press, even when cheats are off. The later right-button check
                // in this state requires it to be false, so cheatOnSwitch advances at most once
                // per frame.
                bool postavljenoPrekidacZaVarenje2 = false;
                if (Input.GetMouseButtonDown(1))
                {

                    if (cheatOn)
                    {
                        cheatOnSwitch = cheatOnSwitch + 1;
                        if (cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }

                        level02Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                        level02Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level02Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }

                    postavljenoPrekidacZaVarenje2 = true;

                }


                // Hover over the level's buttons in main-camera space, through
                // MouseOverSkrivenaPozadina and MouseNotOverSkrivenaPozadina.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool levelPressedButtonDownEqualPressedButtonUp = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!levelPressedButtonDownEqualPressedButtonUp) && (hits[i].collider != null))
                    {
                        levelPressedButtonDownEqualPressedButtonUp = level02Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                    }

                }
                if (!levelPressedButtonDownEqualPressedButtonUp)
                {
                    level02Script.MouseNotOverSkrivenaPozadina();
                }


                // Second pass: the level's own buttons, hit-tested by
                // PritisnutoDugmeSkrivenaPozadina. pomocna6 receives the matched ID.
                int pomocna4 = -10;
                int pomocna5 = -10;
                int pomocna6 = -100;
                if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (pomocna4 == -10)
                        {
                            pomocna4 = level02Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonDown = pomocna4;
                        }
                    }

                    if (pomocna4 == -10)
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
                        if (pomocna5 == -10)
                        {
                            pomocna5 = level02Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonUp = pomocna5;

                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                pomocna6 = levelPressedButtonUp;
                            }
                        }
                    }

                    // A release outside the hidden picture in main-camera space sets pomocna6 to
                    // 200, which closes the view, unless the release matched a button or was a
                    // drag. Inside means |x| up to 512 and y from -320 to 448, so a release at (0,
                    // 460) or (600, 0) closes the view and one at (0, 0) does not.
                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float pozicijaMisaSkrivenaPozadinaX = pozicijaMisaSkrivenaPozadina.x;
                    float pozicijaMisaSkrivenaPozadinaY = pozicijaMisaSkrivenaPozadina.y;

                    if ((Mathf.Abs(pozicijaMisaSkrivenaPozadinaX) > SIRINA_SKRIVENE_POZADINE / 2) || (pozicijaMisaSkrivenaPozadinaY > VISINA_SKRIVENE_POZADINE / 2 + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) || (pozicijaMisaSkrivenaPozadinaY < -VISINA_SKRIVENE_POZADINE / 2 + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE))
                    {
                        if ((pomocna6 != 101) && (pomocna6 != 102) && (pomocna6 != 103) && (pomocna6 != 104) && (pomocna6 != 109) && (!misSePomerao))
                        {
                            pomocna6 = 200;
                        }
                    }

                    if (pomocna5 == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }

                    if (pomocna5 == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }

                // The main-view empty-space flags are only cleared here. Any empty-click effect
                // inside the hidden location comes from the first pass.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }

                if ((!postavljenoPrekidacZaVarenje2) && Input.GetMouseButtonDown(1) && cheatOn)
                {
                    cheatOnSwitch = cheatOnSwitch + 1;
                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }

                    level02Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level02Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level02Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                }

                // IDs 30 to 39 are items placed in the hidden location. A drag cancels the find,
                // and finding the item the hint points at ends the hint.
                if ((!misSePomerao) && (pomocna3 >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) && (pomocna3 < UKUPAN_BROJ_PREDMETA_NIVOA))
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUpSkrivenaLokacija = -10;
                    levelPressedButtonDownSkrivenaLokacija = -10;
                    level02Script.PostaviParametreZaPocetakAnimacije(pomocna3, cheatOn);
                    if (pomocna3 == level02Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level02Script.NasilnoOkoncajHint();
                        level02Script.NasilnoOkoncajKlikUPrazno();
                    }
                }

                // In the hidden location, a hint also requires that a hidden item remains, and it
                // is started with argument 1.
                if (pomocna6 == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    if ((level02Script.trenutnoVremePunjenjaHint >= level02Script.UKUPNO_VREME_PUNJENJA_HINT) && (level02Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini()))
                    {
                        level02Script.hintUToku = true;
                        level02Script.PostaviPocenteVrednostiZaHint(1);
                    }
                }

                // Zoom toggle for the hidden location: zooming out leads to 101550 and zooming in
                // to 101500, each after setting the matching element positions.
                if (pomocna6 == 102)
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    if (level02Script.zumiranjeUkljucenoSkrivenaLokacija == true)
                    {
                        level02Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                        level02Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101550;

                    }
                    else
                    {
                        level02Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                        level02Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101500;


                    }
                }

                // The overview buttons lead to 101760 and 101780, which collapse the hidden view
                // before the overview opens. The player file is updated with 0 first.
                if (pomocna6 == 103)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    level02Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level02Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level02Script.MouseNotOver();
                    level02Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level02Script.MapaZatamniPrikazZivotinja();

                    stanjeIgreGameManager = 101760;

                }

                if (pomocna6 == 104)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level02Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level02Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level02Script.MouseNotOver();
                    level02Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level02Script.MapaZatamniPrikazBrodova();

                    stanjeIgreGameManager = 101780;
                }



                // The leave button starts the hidden-location leave flow, 101950, with the fade
                // time reset for its dimming fade.
                if (pomocna6 == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    stanjeIgreGameManager = 101950;

                    level02Script.SetTimeOfAnimationFadeInToZero();
                }

                // Closing click: the hidden view is marked inactive, the hint and the hidden
                // zoom-in are ended, and the shrink runs in 101120.
                if (pomocna6 == 200)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level02Script.skrivenaPozadinaAktivna = false;

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;
                    level02Script.NasilnoOkoncajHint();

                    level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level02Script.IskljuciZoomInSkrivenaLokacija();
                    stanjeIgreGameManager = 101120;
                }


                break;
            // Shrinks the hidden view while play animations and the countdown continue. When done,
            // the view is reset to zero scale, deactivated, and both main-view points are moved to
            // the pointer before main play resumes.
            case 101120:
                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.SmanjujVreme();
                level02Script.AnimirajHint();
                level02Script.PuniHint();
                level02Script.AnimirajKlikUPrazno();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                if (level02Script.SkrivenaPozadinaUmanjuj())
                {
                    level02Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level02Script.SkrivenaPozadinaScaleToZero();
                    level02Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);


                    stanjeIgreGameManager = 101010;
                }
                break;
            // Zoom-in animation in the main view. The zoom button keeps its hover state and the
            // hint keeps animating and filling, but SmanjujVreme and the empty-click animation are
            // not called, and clicks are not read until AnimirajUvecavanjeElemenata returns true.
            case 101400:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zoomInButtonPressed = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!zoomInButtonPressed) && (hits[i].collider != null))
                    {
                        zoomInButtonPressed = level02Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }

                }
                if (!zoomInButtonPressed)
                {
                    level02Script.MouseNotOverZoomIn();
                }

                level02Script.AnimirajHint();
                level02Script.PuniHint();

                bool levelCompletedDodjeDoInicijalnogStanja = level02Script.AnimirajUvecavanjeElemenata();
                if (levelCompletedDodjeDoInicijalnogStanja)
                {
                    stanjeIgreGameManager = 101010;
                }

                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Zoom-out counterpart in the main view. It runs until
            // AnimirajUmanjenjeDoNormaleElemenata returns true, then returns to 101010.
            case 101450:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zoomInButtonPressed10 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!zoomInButtonPressed10) && (hits[i].collider != null))
                    {
                        zoomInButtonPressed10 = level02Script.MouseOverZoomIn(hits[i].collider.gameObject);
                    }

                }
                if (!zoomInButtonPressed10)
                {
                    level02Script.MouseNotOverZoomIn();
                }

                level02Script.AnimirajHint();
                level02Script.PuniHint();

                bool levelCompletedDodjeDoInicijalnogStanja10 = level02Script.AnimirajUmanjenjeDoNormaleElemenata();
                if (levelCompletedDodjeDoInicijalnogStanja10)
                {
                    stanjeIgreGameManager = 101010;
                }

                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Zoom-in for the hidden location, using the SkrivenaLokacija hover and animation
            // calls. It returns to 101110 when done.
            case 101500:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zoomInButtonPressed1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!zoomInButtonPressed1) && (hits[i].collider != null))
                    {
                        zoomInButtonPressed1 = level02Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }

                }
                if (!zoomInButtonPressed1)
                {
                    level02Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level02Script.AnimirajHint();
                level02Script.PuniHint();

                bool levelCompletedDodjeDoInicijalnogStanja1 = level02Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
                if (levelCompletedDodjeDoInicijalnogStanja1)
                {
                    stanjeIgreGameManager = 101110;
                }

                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
            // Zoom-out for the hidden location. When
            // AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija returns true, hidden-location
            // play resumes.
            case 101550:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool zoomInButtonPressed11 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if ((!zoomInButtonPressed11) && (hits[i].collider != null))
                    {
                        zoomInButtonPressed11 = level02Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                    }

                }
                if (!zoomInButtonPressed11)
                {
                    level02Script.MouseNotOverZoomInSkrivenaLokacija();
                }

                level02Script.AnimirajHint();
                level02Script.PuniHint();

                bool levelCompletedDodjeDoInicijalnogStanja11 = level02Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
                if (levelCompletedDodjeDoInicijalnogStanja11)
                {
                    stanjeIgreGameManager = 101110;
                }

                level02Script.AnimirajPadTableSaNatpisom(cheatOn);
                level02Script.AnimirajUbacivanjeTableSaNatpisom();
                level02Script.AnimirajNadjenePredmete();
                level02Script.AnimirajNadjenePredmeteSrce();
                level02Script.AnimirajNadjenePredmeteSidro();
                level02Script.AnimirajNadjenePredmeteZivotinja();
                level02Script.AnimirajNadjenePredmeteBrodova();
                level02Script.AnimirajPoene();
                level02Script.AnimirajPoeneSrce();
                level02Script.AnimirajPoeneSidro();
                level02Script.AnimirajZvezdicePoena();
                level02Script.AnimirajZvezdicePoenaSrce();
                level02Script.AnimirajZvezdicePoenaSidro();
                level02Script.AnimirajScore();
                level02Script.AnimirajZvezdiceSkrivenePozadine();
                level02Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                break;
        }


	}

	/// <summary>
	/// Copies the shared values from GameManager's static fields into this object and into
	/// level02Script: the next level, the continue flag, the cheat flag with the switch set to 0 on
	/// both sides, the player index, the hint fill limit, the watch-out threshold, seven popup
	/// string arrays and the localised labels. In this class it is called from state 101000, before
	/// any of these values is read.
	/// </summary>
	public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;

        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

		// cheatOnSwitch is zeroed on both sides, so item switching always starts from 0 when a
		// level begins.
		cheatOn = GameManager.cheatOn;
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // This value replaces the level script's hint fill limit, so hint availability follows the
        // GameManager setting.
        level02Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Copies MAX_BROJ_REDOVA_MENIJA entries per array, element by element, into the arrays
        // created with the fields.
        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            // The stringoviZaObjasnjenLevel array is filled from GameManager's
            // stringoviZaObjasnjenLevel01.
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }

        // The localised labels are written straight into level02Script rather than kept here.
        level02Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level02Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level02Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

        level02Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level02Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;

        level02Script.stringRELAXED = GameManager.stringRELAXED;
        level02Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Writes back what GameManager needs after this scene: the next level, the continue flag, the
    /// cheat flag and the player index. It is called after LoadScene(1) in the leave and
    /// round-finished paths.
    /// </summary>
    public void VratiPodatkeUGameManager()
    {
        GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;

        GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

		GameManager.cheatOn = cheatOn;
        // The switch is not returned. GameManager's copy is set to 0 instead.
        GameManager.cheatOnSwitch = 0;
        GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
    }
}
