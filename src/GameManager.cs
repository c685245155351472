/*
 * Runs the game's front end (main menu, player list, settings, help, exit dialog, world map,
 * albums and level-story panel) as one integer state machine held in stanjeIgreGameManager, which
 * Update advances one frame at a time. Awake claims the static instance and fetches the
 * AdjustScreen, MenuScript and Mapa components on the same object. Start then calls InitGame,
 * which builds the menus, starts the menu music and fills the Russian text tables. Most screens
 * use a fade-in state, an input state and a fade-out state that returns to a parent screen.
 * Starting a level sets state 100000 + 1000 × level number, and that state loads one scene.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Awake keeps a single live GameManager through the static instance field. The state number, the
/// player fields and most text tables are static, so they keep their values across scene loads,
/// while the component itself belongs to whichever scene contains it.
/// </summary>
public class GameManager : MonoBehaviour
{
	/// <summary>
	/// Static ten-row text tables, filled by InicijalizujStringove. Because they are static, they
	/// are reached as GameManager.stringoviZa... without an instance, and they keep their contents
	/// after a scene change. Row 0 is usually a heading, and every unused row is string.Empty
	/// rather than null.
	/// </summary>
	public static string[] stringoviZaLeaveCurrentLevel = new string[10];
	public static string[] stringoviZaTimesUp = new string[10];
	public static string[] stringoviZaTimesUpMiniGames = new string[10];
	public static string[] stringoviZaRoundFinished = new string[10];
	public static string[] stringoviZaRoundFinishedMiniGames = new string[10];
	public static string[] stringoviZaWatchOut = new string[10];
	public static string[] stringoviZaWatchOutMiniGames = new string[10];
	public static string[] stringoviZaRelaxedMode = new string[10];
	/// <summary>
	/// Ten-row help texts for the first level and for each mini-game. Each has a heading in row 0
	/// and its own number of body rows before the blank ones begin.
	/// </summary>
	public static string[] stringoviZaObjasnjenjePrviNivo = new string[10];
	public static string[] stringoviZaObjasnjenjeMiniGame01PrviNivo = new string[10];
	public static string[] stringoviZaObjasnjenjeMiniGame02PrviNivo = new string[10];
	public static string[] stringoviZaObjasnjenjeMiniGame03PrviNivo = new string[10];
	public static string[] stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi = new string[10];
	public static string[] stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick = new string[10];
	public static string[] stringoviZaObjasnjenjeMiniGame04PrviNivo = new string[10];

	public static string[] stringoviZaObjasnjenjeMiniGame05PrviNivo = new string[10];

	public static string[] stringoviZaObjasnjenjeMiniGame06PrviNivo = new string[10];

	public static string[] stringoviZaSkip = new string[10];

	/// <summary>
	/// This table is never filled directly. VratiStringoveOdgovajajucegLevela points this field at
	/// one of the twenty arrays below, which replaces the ten-slot array created here. From then on
	/// it shares storage with the chosen array, so any write through it changes that story's text.
	/// </summary>
	public static string[] stringoviZaObjasnjenLevel = new string[10];
	/// <summary>
	/// One array per story panel: index 0 holds the heading and rows 1 to 9 the already wrapped
	/// body, with blank rows set to string.Empty. Arrays 01 to 20 belong to story indices 0 to 19
	/// in VratiStringoveOdgovajajucegLevela, and story index is the map selection divided by 2.
	/// </summary>
	public static string[] stringoviZaObjasnjenLevel01 = new string[10];
	public static string[] stringoviZaObjasnjenLevel02 = new string[10];
	public static string[] stringoviZaObjasnjenLevel03 = new string[10];
	public static string[] stringoviZaObjasnjenLevel04 = new string[10];
	public static string[] stringoviZaObjasnjenLevel05 = new string[10];
	public static string[] stringoviZaObjasnjenLevel06 = new string[10];
	public static string[] stringoviZaObjasnjenLevel07 = new string[10];
	public static string[] stringoviZaObjasnjenLevel08 = new string[10];
	public static string[] stringoviZaObjasnjenLevel09 = new string[10];
	public static string[] stringoviZaObjasnjenLevel10 = new string[10];
	public static string[] stringoviZaObjasnjenLevel11 = new string[10];
	public static string[] stringoviZaObjasnjenLevel12 = new string[10];
	public static string[] stringoviZaObjasnjenLevel13 = new string[10];
	public static string[] stringoviZaObjasnjenLevel14 = new string[10];
	public static string[] stringoviZaObjasnjenLevel15 = new string[10];
	public static string[] stringoviZaObjasnjenLevel16 = new string[10];
	public static string[] stringoviZaObjasnjenLevel17 = new string[10];
	public static string[] stringoviZaObjasnjenLevel18 = new string[10];
	public static string[] stringoviZaObjasnjenLevel19 = new string[10];
	public static string[] stringoviZaObjasnjenLevel20 = new string[10];

	private AsyncOperation async;
	/// <summary>
	/// One-shot guard for the scene-loading states. A value of 0 means the scene for the current
	/// level state has not been requested yet, and 1 means it has. Update keeps running on the
	/// frames before the new scene replaces this one, so without the guard LoadScene would be
	/// called again on each of them. The progress dialog sets it back to 0 just before it enters a
	/// level state.
	/// </summary>
	private int ucitanaNovaScena = 0;

	public static bool cheatOn = false; 
	/// <summary>
	/// Cleared to 0 whenever a level is started from the progress dialog, whether the player chose
	/// button 201 or 202 there.
	/// </summary>
	public static int cheatOnSwitch = 0;

	/// <summary>
	/// One-based number of the level to launch, equal to the map's selected index plus one. Update
	/// turns it into the loading state 100000 + 1000 × this value. For example, selected index 0
	/// gives 1, state 101000 and build scene 2, while index 119 gives 120 and state 220000.
	/// </summary>
	public static int currentPlayerNextLevelToPlayFromMap = 0;
	/// <summary>
	/// Copied from MenuScript when Play is pressed in the main menu. Whatever its value, the same
	/// map hand-over in state 95000 follows.
	/// </summary>
	public static int currentPlayerStanjeIgre = 0;
	public static int currentPlayerMaksimalniOdigraniLevel = 0;
	/// <summary>
	/// Set to true by button 201 of the progress dialog. It is set to false by button 202, and also
	/// when the level starts without a saved game. Being static, it still holds that value after
	/// the level scene has been loaded.
	/// </summary>
	public static bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
	/// <summary>
	/// Current state of the front-end machine. It is static, so a value stored before a scene
	/// change is still there when this scene loads again, and InitGame asks MenuScript for a start
	/// state only while it is 0. The ranges are: 1 main menu, 10 to 12 first-run name entry, 100 to
	/// 190 player list, 300 to 390 settings, 400 to 490 help, 900 to 990 exit, 95000 to 95990 map
	/// and its panels, and 101000 to 220000 scene loads.
	/// </summary>
	public static int stanjeIgreGameManager = 0;
	/// <summary>
	/// Mirrors Screen.fullScreen every frame. Window-size tracking in Update runs only while this
	/// is false.
	/// </summary>
	public static bool fullscreen = false;
	public static int UKUPNO_VREME_PUNJENJA_HINT = 30;
	public static int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

	/// <summary>
	/// Index of the active player. It is refreshed from MenuScript before map data is loaded,
	/// before an album is opened and before a level is started.
	/// </summary>
	public static int indexAktivnogIgraca;
	public static int currentPlayerTalk;

	public enum StanjeIgre { ZagubljenUMeniju = 2 }    // currentPlayerStanjeIgre: back in the menus
	public enum StanjeLevela { MapScene = 1 }          // the scene of the menu and map

	private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
	private const int UKUPAN_BROJ_PREDMETA_NIVOA_OD_TRECEG_NIVOA = 40;
	/// <summary>
	/// Map button ids from 0 up to this value minus one (0 to 119) are treated as level picks in
	/// state 95020. Larger ids, such as 201, 209 and 211 to 213, are the map's control buttons and
	/// have their own checks.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;

	public static string datapath;
	public static string docpath;
    /// <summary>
    /// All three are filled in Awake with GetComponent, so AdjustScreen, MenuScript and Mapa must
    /// sit on the same GameObject as this component. Any reference set in the Inspector is
    /// overwritten there.
    /// </summary>
    public AdjustScreen adjustScreenScript;
    public MenuScript menuScript;
	public Mapa mapaScript;

	/// <summary>
	/// Debug label that Update overwrites every frame with the current state number. InitGame and
	/// Update dereference it without a check, so it must be assigned in the Inspector.
	/// </summary>
	public Text dbgText;

	/// <summary>
	/// The clips are set in the Inspector. This class itself plays only backgroundMusicMenu, at
	/// start, and fxMenuPressedButton, on every accepted click, and both go through
	/// SoundManager.instance.
	/// </summary>
	public AudioClip backgroundMusicMenu;
	public AudioClip backgroundMusicTalk;
	public AudioClip backgroundMusicLevel;
	public AudioClip backgroundMusicMiniGame;
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxLetPapagaja;
	public AudioClip fxZoomInZoomOut;
	public AudioClip fxSubLevelCompleted;
	public AudioClip fxZamenaMestaUSlagalici;
	public AudioClip fxNijeMogucaZamenaMestaUSlagalici;
	public AudioClip fxResenaSlagalica;

	/// <summary>
	/// Window size last reported by AdjustScreen after a change in windowed mode. These values are
	/// not updated while the game is in full screen.
	/// </summary>
	public int lastScreenWidth;
    public int lastScreenHeight;

    public static GameManager instance = null;      //Static instance of GameManager which allows it to be accessed by any other script.

    /// <summary>
    /// Frame counter. It is incremented on every Update and reset to 0 when the window size
    /// changes, so it counts frames since the last resize.
    /// </summary>
    public int count = 0;
    public int countGamePlay = 0;

	/// <summary>
	/// Each Down/Up pair records the id of the button under the cursor when the left mouse button
	/// went down and when it came up. Press and release arrive on different frames, so the ids live
	/// in fields rather than locals. A click is accepted only when both ids are equal, and 0 means
	/// no button.
	/// </summary>
	public int mainMenuPressedButtonDown = 0;
	public int mainMenuPressedButtonUp = 0;

	public int podMeniIfThisIsNotYouPressedButtonDown = 0;
	public int podMeniIfThisIsNotYouPressedButtonUp = 0;

	public int podPodMeniDeletePlayerPressedButtonDown = 0;
	public int podPodMeniDeletePlayerPressedButtonUp = 0;

	public int podPodMeniAddPlayerPressedButtonDown = 0;
	public int podPodMeniAddPlayerPressedButtonUp = 0;

	public int podMeniPlayPressedButtonDown = 0;
	public int podMeniPlayPressedButtonUp = 0;

	public int podMeniSettingsPressedButtonDown = 0;
	public int podMeniSettingsPressedButtonUp = 0;

	public int podMeniHowToPlayPressedButtonDown = 0;
	public int podMeniHowToPlayPressedButtonUp = 0;

	public int podMeniExitPressedButtonDown = 0;
	public int podMeniExitPressedButtonUp = 0;

	public int podMeniGPBackToMainMenuPressedButtonDown = 0;
	public int podMeniGPBackToMainMenuPressedButtonUp = 0;

	public int podMeniGPLevelCompletePressedButtonDown = 0;
	public int podMeniGPLevelCompletePressedButtonUp = 0;

	public int podMeniGPLevelFailedPressedButtonDown = 0;
	public int podMeniGPLevelFailedPressedButtonUp = 0;

	public int stripPressedButtonDown = 0;
	public int stripPressedButtonUp = 0;

	/// <summary>
	/// The map uses -10 as its no-button value because 0 is a real id there, namely level index 0.
	/// </summary>
	public int mapaPressedButtonDown = -10;
	public int mapaPressedButtonUp = -10;

	public int levelPressedButtonDown = -10;
	public int levelPressedButtonUp = -10;

	public int levelPressedButtonDownVanPredmeta = -10;
	public int levelPressedButtonUpVanPredmeta = -10;

	/// <summary>
	/// Pair for the progress dialog over the map. Its ids 201 and 202 are its own and are separate
	/// from the map's 201 button.
	/// </summary>
	public int mapaProgresIgracaPressedButtonDown = 0;
	public int mapaProgresIgracaPressedButtonUp = 0;

	/// <summary>
	/// Pair for the exit dialog opened from the map, kept apart from the main menu's podMeniExit
	/// pair.
	/// </summary>
	public int podMeniExitIzMapePressedButtonDown = 0;
	public int podMeniExitIzMapePressedButtonUp = 0;

	/// <summary>
	/// Pairs for the three album panels, opened from the map by buttons 211, 212 and 213.
	/// </summary>
	public int prikazZivotinjaPressedButtonUp = 0;
	public int prikazZivotinjaPressedButtonDown = 0;

	public int prikazBrodovaPressedButtonUp = 0;
	public int prikazBrodovaPressedButtonDown = 0;

	public int prikazSlikaPressedButtonUp = 0;
	public int prikazSlikaPressedButtonDown = 0;

	/// <summary>
	/// Pair for the level-story panel, where id 1 is the only button that is handled.
	/// </summary>
	public int objasnjenLevelPressedButtonDown = 0;
	public int objasnjenLevelPressedButtonUp = 0;

	public int talkPressedButtonDown = 0;
	public int talkPressedButtonUp = 0;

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

	public int objasnjenjePrviNivoPressedButtonDown = 0;
	public int objasnjenjePrviNivoPressedButtonUp = 0;

	public int skipPressedButtonDown = 0;
	public int skipPressedButtonUp = 0;

	public int miniGamePressedButtonDown = 0;
	public int miniGamePressedButtonUp = 0;

	/// <summary>
	/// Row counts for the menu text arrays. The help panel needs eleven rows (0 to 10) because its
	/// last sentence is split across two rows.
	/// </summary>
	private const int MAX_BROJ_REDOVA_MENIJA = 10;
	private const int MAX_BROJ_REDOVA_MENIJA_HOW_TO_PLAY = 11;

	/// <summary>
	/// Font sizes for heading and body. They are handed to the MenuScript and Mapa Aktiviraj calls
	/// together with the matching text array.
	/// </summary>
	private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
	private const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = 60;

	private const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;
	private const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;

	/// <summary>
	/// Single size for the player-list heading, passed along with stringZaPodMeniPlayers.
	/// </summary>
	private const int FONT_SIZE_POD_MENI_PLAYERS = 90;

	private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;
	private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = 60;

	private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;
	private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = 60;

	private const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 60;
	private const int FONT_SIZE_POD_MENI_CREDITS_TEXT = 48;

	private const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;
	private const int FONT_SIZE_POD_MENI_EXIT_TEXT = 60;

	/// <summary>
	/// Sizes used for the progress dialog shown on the map.
	/// </summary>
	private const int FONT_SIZE_MAPA_NASLOV = 72;
	private const int FONT_SIZE_MAPA_TEXT =  48;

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

	/// <summary>
	/// Story panel sizes. VratiVelicinuFontaNaslova and VratiVelicinuFontaTeksta return these two
	/// values for every level.
	/// </summary>
	private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
	private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;

	/// <summary>
	/// Per-instance menu text, unlike the static tables above. They are only reachable through a
	/// GameManager reference such as instance, and they start as arrays of nulls until
	/// InicijalizujStringove runs.
	/// </summary>
	public string[] stringoviZaPodMeniAddPlayer = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaPodMeniSettings = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaPodPodMeniAddPlayers = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaPodPodMeniDeletePlayers = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaPodMeniCredits = new string[MAX_BROJ_REDOVA_MENIJA_HOW_TO_PLAY];
	public string[] stringoviZaPodMeniExit = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaMapa = new string[MAX_BROJ_REDOVA_MENIJA];
	public string stringZaPodMeniPlayers;

	/// <summary>
	/// Single-line labels, static like the tables above and set in InicijalizujStringove.
	/// </summary>
	public static string stringZaObjasnjenjeRedosledaCitanja;
	public static string stringZaIspisYouGotAPicture;

	public static string stringZaLokalizacijuOff;
	public static string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

	public static string stringZaLokalizacijuHiljada;
	public static string stringTimeDveTacke;
	public static string stringRELAXED;
	public static string stringITEMS;
	public static string stringPairsFound;

	private const float MAX_OSVETLJENJE = 1f;

	private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;

	/// <summary>
	/// Brightness 0. It is passed to the Zatamni calls so that panels start fully dark before their
	/// fade-in.
	/// </summary>
	private const float TOTALNO_ZATAMNJENJE = 0f;

	private Vector3 pocetnaPozicijaMisa;
	private Vector3 krajnjaPozicijaMisa;
	private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 25f;
	private bool misSePomerao;
	/// <summary>
	/// Shared buffer for Physics2D.RaycastAll results. Every use fetches a fresh array, so nothing
	/// relies on contents left from an earlier step.
	/// </summary>
	private RaycastHit2D[] hits;

	/// <summary>
	/// Menu heading colour components: red 0.8 with no green or blue, fully opaque.
	/// </summary>
	public const float MENI_NASLOV_RED = 0.8f;
	public const float MENI_NASLOV_GREEN = 0f;
	public const float MENI_NASLOV_BLUE = 0f;
	public const float MENI_NASLOV_ALPHA = 1f;

	/// <summary>
	/// Menu body text is opaque white.
	/// </summary>
	public const float MENI_TEXT_RED = 1f;
	public const float MENI_TEXT_GREEN = 1f;
	public const float MENI_TEXT_BLUE = 1f;
	public const float MENI_TEXT_ALPHA = 1f;

	/// <summary>
	/// Story panel heading colour, about 80, 40 and 10 on a 0 to 255 scale. The body text constants
	/// below use the same values.
	/// </summary>
	public const float NASLOV_OBJASNJEN_LEVEL_RED = 0.3125f;
	public const float NASLOV_OBJASNJEN_LEVEL_GREEN = 0.15625f;
	public const float NASLOV_OBJASNJEN_LEVEL_BLUE = 0.0391f;
	public const float NASLOV_OBJASNJEN_LEVEL_ALPHA = 1f;

	public const float TEXT_OBJASNJEN_LEVEL_RED = 0.3125f;
	public const float TEXT_OBJASNJEN_LEVEL_GREEN = 0.15625f;
	public const float TEXT_OBJASNJEN_LEVEL_BLUE = 0.0391f;
	public const float TEXT_OBJASNJEN_LEVEL_ALPHA = 1f;

	/// <summary>
	/// These colours are built from the constants when the component is constructed. As public
	/// serialized fields, any values stored in a scene or prefab replace these initial ones when
	/// the object loads.
	/// </summary>
	public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
	public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);

	public Color COLOR_MENI_NASLOV_OBJASNJEN_LEVEL = new Color(NASLOV_OBJASNJEN_LEVEL_RED, NASLOV_OBJASNJEN_LEVEL_GREEN, NASLOV_OBJASNJEN_LEVEL_BLUE, NASLOV_OBJASNJEN_LEVEL_ALPHA);
	public Color COLOR_MENI_TEXT_OBJASNJEN_LEVEL = new Color(TEXT_OBJASNJEN_LEVEL_RED, TEXT_OBJASNJEN_LEVEL_GREEN, TEXT_OBJASNJEN_LEVEL_BLUE, TEXT_OBJASNJEN_LEVEL_ALPHA);

	/// <summary>
	/// Fills every text table with Russian strings, setting unused rows to string.Empty so that a
	/// panel drawing all rows gets empty lines rather than nulls. InitGame calls it after
	/// MenuScript.InitMenu and Mapa.MapaInit, so the instance arrays are still all null while those
	/// two run. The first-run name panel is activated after this call and does receive its text.
	/// Calling it again rewrites the same values.
	/// </summary>
	public void InicijalizujStringove()
    {
		// Set to an empty string rather than left null.
		stringZaObjasnjenjeRedosledaCitanja = string.Empty;
		stringZaIspisYouGotAPicture = "Новая открытка!";
		
		stringZaLokalizacijuOff = " из ";
		stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = " / ";

		stringZaLokalizacijuHiljada = ".";

		stringTimeDveTacke = "Время:       ";

		stringRELAXED = "Расслабленный";
		stringITEMS = "ПРЕДМЕТЫ";

		stringPairsFound = "Пар найдено";
		//======================Pod Meni Add Player Na Pocetku=========================

		stringoviZaPodMeniAddPlayer[0] = "Введите свое имя, пожалуйста";
		// Only row 0 is used. Rows 1 to 9 are blank, so the ten-row panel shows nothing below the
		// prompt.
		stringoviZaPodMeniAddPlayer[1] = string.Empty;
		stringoviZaPodMeniAddPlayer[2] = string.Empty;
		stringoviZaPodMeniAddPlayer[3] = string.Empty;
		stringoviZaPodMeniAddPlayer[4] = string.Empty;
		stringoviZaPodMeniAddPlayer[5] = string.Empty;
		stringoviZaPodMeniAddPlayer[6] = string.Empty;
		stringoviZaPodMeniAddPlayer[7] = string.Empty;
		stringoviZaPodMeniAddPlayer[8] = string.Empty;
		stringoviZaPodMeniAddPlayer[9] = string.Empty;

		//======================Pod Meni Settings Na Pocetku=========================

		stringoviZaPodMeniSettings[0] = "Настройки";
		// Row 0 is the heading, rows 1 to 6 label the settings controls, and rows 7 to 9 are
		// blank.
		stringoviZaPodMeniSettings[1] = "Музыка";
		stringoviZaPodMeniSettings[2] = "Звуки";
		stringoviZaPodMeniSettings[3] = "Без звука";
		stringoviZaPodMeniSettings[4] = "Полный экран";
		stringoviZaPodMeniSettings[5] = "На время";
		stringoviZaPodMeniSettings[6] = "Без времени";
		stringoviZaPodMeniSettings[7] = string.Empty;
		stringoviZaPodMeniSettings[8] = string.Empty;
		stringoviZaPodMeniSettings[9] = string.Empty;

		//======================Pod Meni Players=================================

		stringZaPodMeniPlayers = "Игроки";
		//======================Pod Pod Meni Add Players=================================

		stringoviZaPodPodMeniAddPlayers[0] = "Введите свое имя, пожалуйста";
		// Shown by the add-player sub-panel opened from the player list with button 11. It uses
		// the same one-row prompt as the first-run panel.
		stringoviZaPodPodMeniAddPlayers[1] = string.Empty;
		stringoviZaPodPodMeniAddPlayers[2] = string.Empty;
		stringoviZaPodPodMeniAddPlayers[3] = string.Empty;
		stringoviZaPodPodMeniAddPlayers[4] = string.Empty;
		stringoviZaPodPodMeniAddPlayers[5] = string.Empty;
		stringoviZaPodPodMeniAddPlayers[6] = string.Empty;
		stringoviZaPodPodMeniAddPlayers[7] = string.Empty;
		stringoviZaPodPodMeniAddPlayers[8] = string.Empty;
		stringoviZaPodPodMeniAddPlayers[9] = string.Empty;

		//======================Pod Pod Meni Delete Players==============================

		stringoviZaPodPodMeniDeletePlayers[0] = "Уверены, что хотите";
		// Two-row confirmation for deleting a player. On that panel, button 1 deletes and button 2
		// cancels.
		stringoviZaPodPodMeniDeletePlayers[1] = "удалить игрока?";
		stringoviZaPodPodMeniDeletePlayers[2] = string.Empty;
		stringoviZaPodPodMeniDeletePlayers[3] = string.Empty;
		stringoviZaPodPodMeniDeletePlayers[4] = string.Empty;
		stringoviZaPodPodMeniDeletePlayers[5] = string.Empty;
		stringoviZaPodPodMeniDeletePlayers[6] = string.Empty;
		stringoviZaPodPodMeniDeletePlayers[7] = string.Empty;
		stringoviZaPodPodMeniDeletePlayers[8] = string.Empty;
		stringoviZaPodPodMeniDeletePlayers[9] = string.Empty;

		//======================Pod Meni How to play=================================

		stringoviZaPodMeniCredits[0] = "Как играть";
		// Rows 1 to 10 are the help lines. Rows 9 and 10 carry one sentence split across two rows,
		// which is why this array has eleven slots.
		stringoviZaPodMeniCredits[1] = "Найдите все объекты из списка";
		stringoviZaPodMeniCredits[2] = "Найдите все сердца, чтобы исследовать животных";
		stringoviZaPodMeniCredits[3] = "Найдите все значки локации, чтобы исследовать острова";
		stringoviZaPodMeniCredits[4] = "Откройте вторую локацию";
		stringoviZaPodMeniCredits[5] = "Откройте альбом с животными";
		stringoviZaPodMeniCredits[6] = "Откройте альбом с картами островов";
		stringoviZaPodMeniCredits[7] = "Откройте альбом с собранными фотографиями";
		stringoviZaPodMeniCredits[8] = "Показывает один ненайденный предмет";
		stringoviZaPodMeniCredits[9] = "Приблизить. Нажмите левую кнопку в сцене и двигайте";
		stringoviZaPodMeniCredits[10] = "мышку для перемещения по локации";
		
		//======================Pod Meni Exit=================================

		stringoviZaPodMeniExit[0] = "Уверены, что хотите выйти из игры?";
		// Used by both exit dialogs: the main menu's in state 900 and the map's in state 95900.
		stringoviZaPodMeniExit[1] = string.Empty;
		stringoviZaPodMeniExit[2] = string.Empty;
		stringoviZaPodMeniExit[3] = string.Empty;
		stringoviZaPodMeniExit[4] = string.Empty;
		stringoviZaPodMeniExit[5] = string.Empty;
		stringoviZaPodMeniExit[6] = string.Empty;
		stringoviZaPodMeniExit[7] = string.Empty;
		stringoviZaPodMeniExit[8] = string.Empty;
		stringoviZaPodMeniExit[9] = string.Empty;

		//======================Mapa na pocetku =================================
		stringoviZaMapa[0] = "Пауза";
		// Shown by the progress dialog on the map, which state 95020 or 95503 opens when a saved
		// game exists. Rows 1 to 4 describe the dialog's two choices, which the code handles as
		// ids 201 and 202.
		stringoviZaMapa[1] = "Нажмите Продолжить, чтобы";
		stringoviZaMapa[2] = "продолжить сохраненную игру";
		stringoviZaMapa[3] = "Нажмите Рестарт, чтобы";
		stringoviZaMapa[4] = "начать уровень заново";
		stringoviZaMapa[5] = string.Empty;
		stringoviZaMapa[6] = string.Empty;
		stringoviZaMapa[7] = string.Empty;
		stringoviZaMapa[8] = string.Empty;
		stringoviZaMapa[9] = string.Empty;

		#region StringoviZaLevele

		//======================Leave current game=================================

		stringoviZaLeaveCurrentLevel[0] = "Покинуть текущую игру?";
		// Three rows used, followed by blanks. Like the other in-level tables in this region it is
		// static, so it can be read by class name without a GameManager reference.
		stringoviZaLeaveCurrentLevel[1] = "Прогресс игры будет";
		stringoviZaLeaveCurrentLevel[2] = "сохранен.";
		stringoviZaLeaveCurrentLevel[3] = string.Empty;
		stringoviZaLeaveCurrentLevel[4] = string.Empty;
		stringoviZaLeaveCurrentLevel[5] = string.Empty;
		stringoviZaLeaveCurrentLevel[6] = string.Empty;
		stringoviZaLeaveCurrentLevel[7] = string.Empty;
		stringoviZaLeaveCurrentLevel[8] = string.Empty;
		stringoviZaLeaveCurrentLevel[9] = string.Empty;

		//======================Times up=================================

		stringoviZaTimesUp[0] = "Время вышло!";
		// Heading plus four body rows for the hidden-object levels.
		stringoviZaTimesUp[1] = "Время на поиск";
		stringoviZaTimesUp[2] = "предметов вышло.";
		stringoviZaTimesUp[3] = "Попробуйте заново";
		stringoviZaTimesUp[4] = "с другими предметами.";
		stringoviZaTimesUp[5] = string.Empty;
		stringoviZaTimesUp[6] = string.Empty;
		stringoviZaTimesUp[7] = string.Empty;
		stringoviZaTimesUp[8] = string.Empty;
		stringoviZaTimesUp[9] = string.Empty;

		// Mini-game variant of the time-up text, two body rows shorter than the level version.
		stringoviZaTimesUpMiniGames[0] = "Время вышло!";
		stringoviZaTimesUpMiniGames[1] = "Время закончилось.";
		stringoviZaTimesUpMiniGames[2] = "Попробовать снова.";
		stringoviZaTimesUpMiniGames[3] = string.Empty;
		stringoviZaTimesUpMiniGames[4] = string.Empty;
		stringoviZaTimesUpMiniGames[5] = string.Empty;
		stringoviZaTimesUpMiniGames[6] = string.Empty;
		stringoviZaTimesUpMiniGames[7] = string.Empty;
		stringoviZaTimesUpMiniGames[8] = string.Empty;
		stringoviZaTimesUpMiniGames[9] = string.Empty;

		//======================Round finished =================================

		stringoviZaRoundFinished[0] = "Поздравляем!";
		// Rows 2 and 4 keep trailing spaces inside the strings, with blank row 3 between them, and
		// no row after 4 is used.
		stringoviZaRoundFinished[1] = "Очки:";
		stringoviZaRoundFinished[2] = "Сердец найдено:   ";
		stringoviZaRoundFinished[3] = string.Empty;
		stringoviZaRoundFinished[4] = "Геолокаций найдено:   ";
		stringoviZaRoundFinished[5] = string.Empty;
		stringoviZaRoundFinished[6] = string.Empty;
		stringoviZaRoundFinished[7] = string.Empty;
		stringoviZaRoundFinished[8] = string.Empty;
		stringoviZaRoundFinished[9] = string.Empty;

		// The mini-game version keeps only the heading and the score label.
		stringoviZaRoundFinishedMiniGames[0] = "Поздравляем!";
		stringoviZaRoundFinishedMiniGames[1] = "Очки:";
		stringoviZaRoundFinishedMiniGames[2] = string.Empty;
		stringoviZaRoundFinishedMiniGames[3] = string.Empty;
		stringoviZaRoundFinishedMiniGames[4] = string.Empty;
		stringoviZaRoundFinishedMiniGames[5] = string.Empty;
		stringoviZaRoundFinishedMiniGames[6] = string.Empty;
		stringoviZaRoundFinishedMiniGames[7] = string.Empty;
		stringoviZaRoundFinishedMiniGames[8] = string.Empty;
		stringoviZaRoundFinishedMiniGames[9] = string.Empty;

		//======================Watch Out=================================

		stringoviZaWatchOut[0] = "Внимание!";
		// Heading plus four body rows, matching the level variant of the time-up table.
		stringoviZaWatchOut[1] = "Время почти истекло.";
		stringoviZaWatchOut[2] = "Найдите оставшиеся";
		stringoviZaWatchOut[3] = "предметы как";
		stringoviZaWatchOut[4] = "можно скорее.";
		stringoviZaWatchOut[5] = string.Empty;
		stringoviZaWatchOut[6] = string.Empty;
		stringoviZaWatchOut[7] = string.Empty;
		stringoviZaWatchOut[8] = string.Empty;
		stringoviZaWatchOut[9] = string.Empty;

		stringoviZaWatchOutMiniGames[0] = "Внимание!";
		// Mini-game variant: heading plus three body rows.
		stringoviZaWatchOutMiniGames[1] = "Время почти истекло.";
		stringoviZaWatchOutMiniGames[2] = "Закончите мини-игру";
		stringoviZaWatchOutMiniGames[3] = "как можно скорее.";
		stringoviZaWatchOutMiniGames[4] = string.Empty;
		stringoviZaWatchOutMiniGames[5] = string.Empty;
		stringoviZaWatchOutMiniGames[6] = string.Empty;
		stringoviZaWatchOutMiniGames[7] = string.Empty;
		stringoviZaWatchOutMiniGames[8] = string.Empty;
		stringoviZaWatchOutMiniGames[9] = string.Empty;

		//======================Relaxed Mode=================================

		stringoviZaRelaxedMode[0] = "Расслабленный режим";
		// Unlike most tables, row 5 holds a separate short line after the four body rows, so the
		// first blank row is row 6.
		stringoviZaRelaxedMode[1] = "Вы можете играть без ограничения";
		stringoviZaRelaxedMode[2] = "времени, выбрав Расслабленный режим.";
		stringoviZaRelaxedMode[3] = "Режим игры можно сменить в любой";
		stringoviZaRelaxedMode[4] = "момент в меню Настройки.";
		stringoviZaRelaxedMode[5] = "включить Расслабленный режим";
		stringoviZaRelaxedMode[6] = string.Empty;
		stringoviZaRelaxedMode[7] = string.Empty;
		stringoviZaRelaxedMode[8] = string.Empty;
		stringoviZaRelaxedMode[9] = string.Empty;

		stringoviZaObjasnjenjePrviNivo[0] = "Как играть";
		// Row 0 repeats the help heading, and rows 1 to 4 explain the first level.
		stringoviZaObjasnjenjePrviNivo[1] = "Чтобы пройти уровень, найдите все";
		stringoviZaObjasnjenjePrviNivo[2] = "предметы. Чтобы посмотреть животных";
		stringoviZaObjasnjenjePrviNivo[3] = "и карту островов, найдите все";
		stringoviZaObjasnjenjePrviNivo[4] = "сердца и иконки геолокации.";
		stringoviZaObjasnjenjePrviNivo[5] = string.Empty;
		stringoviZaObjasnjenjePrviNivo[6] = string.Empty;
		stringoviZaObjasnjenjePrviNivo[7] = string.Empty;
		stringoviZaObjasnjenjePrviNivo[8] = string.Empty;
		stringoviZaObjasnjenjePrviNivo[9] = string.Empty;

		stringoviZaObjasnjenjeMiniGame01PrviNivo[0] = "Как играть";
		// Each mini-game help table has its own row count: 01 and 02 use rows 1 to 5, 03 and 05
		// use rows 1 to 4 and 1 to 3, 04 uses rows 1 to 6, and 06 uses rows 1 and 2.
		stringoviZaObjasnjenjeMiniGame01PrviNivo[1] = "Постройте дорогу.";
		stringoviZaObjasnjenjeMiniGame01PrviNivo[2] = "Кликайте по отдельным";
		stringoviZaObjasnjenjeMiniGame01PrviNivo[3] = "отрезкам, чтобы вращать их.";
		stringoviZaObjasnjenjeMiniGame01PrviNivo[4] = "Соединенные участки";
		stringoviZaObjasnjenjeMiniGame01PrviNivo[5] = "становятся зелеными.";
		stringoviZaObjasnjenjeMiniGame01PrviNivo[6] = string.Empty;
		stringoviZaObjasnjenjeMiniGame01PrviNivo[7] = string.Empty;
		stringoviZaObjasnjenjeMiniGame01PrviNivo[8] = string.Empty;
		stringoviZaObjasnjenjeMiniGame01PrviNivo[9] = string.Empty;

		stringoviZaObjasnjenjeMiniGame02PrviNivo[0] = "Как играть";
		stringoviZaObjasnjenjeMiniGame02PrviNivo[1] = "Кликните на кусочек паззла,";
		stringoviZaObjasnjenjeMiniGame02PrviNivo[2] = "чтобы взять его. ТЯНИТЕ его";
		stringoviZaObjasnjenjeMiniGame02PrviNivo[3] = "на подходящее место.";
		stringoviZaObjasnjenjeMiniGame02PrviNivo[4] = "Затем просто ОТПУСТИТЕ";
		stringoviZaObjasnjenjeMiniGame02PrviNivo[5] = "кнопку мыши.";
		stringoviZaObjasnjenjeMiniGame02PrviNivo[6] = string.Empty;
		stringoviZaObjasnjenjeMiniGame02PrviNivo[7] = string.Empty;
		stringoviZaObjasnjenjeMiniGame02PrviNivo[8] = string.Empty;
		stringoviZaObjasnjenjeMiniGame02PrviNivo[9] = string.Empty;

		stringoviZaObjasnjenjeMiniGame03PrviNivo[0] = "Как играть";
		stringoviZaObjasnjenjeMiniGame03PrviNivo[1] = "Кликайте по группам из двух";
		stringoviZaObjasnjenjeMiniGame03PrviNivo[2] = "и более одинаковых фишек.";
		stringoviZaObjasnjenjeMiniGame03PrviNivo[3] = "ЦЕЛЬ: взорвать все";
		stringoviZaObjasnjenjeMiniGame03PrviNivo[4] = "деревянные плитки.";
		stringoviZaObjasnjenjeMiniGame03PrviNivo[5] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivo[6] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivo[7] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivo[8] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivo[9] = string.Empty;

		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[0] = "Бонусные фишки";
		// Mini-game 03 has two extra tables beyond its main help: this one, and the hint table
		// that follows it.
		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[1] = "Кликайте по бонусными фишкам, чтобы";
		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[2] = "убрать еще больше деревянных плиток.";
		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[3] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[4] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[5] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[6] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[7] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[8] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[9] = string.Empty;

		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[0] = "Подсказка";
		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[1] = "Помните, кликайте на группы из двух";
		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[2] = "и более фишек, которые сбоку,";
		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[3] = "над или под друг другом.";
		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[4] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[5] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[6] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[7] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[8] = string.Empty;
		stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[9] = string.Empty;

		stringoviZaObjasnjenjeMiniGame04PrviNivo[0] = "Как играть";
		stringoviZaObjasnjenjeMiniGame04PrviNivo[1] = "Кликните и тяните, чтобы собрать";
		stringoviZaObjasnjenjeMiniGame04PrviNivo[2] = "последовательно животных,";
		stringoviZaObjasnjenjeMiniGame04PrviNivo[3] = "которые вы видите слева.";
		stringoviZaObjasnjenjeMiniGame04PrviNivo[4] = "Цепочки могут располагаться";
		stringoviZaObjasnjenjeMiniGame04PrviNivo[5] = "справа-налево, слева-направо,";
		stringoviZaObjasnjenjeMiniGame04PrviNivo[6] = "сверху-вниз, снизу-вверх и по диагонали.";
		stringoviZaObjasnjenjeMiniGame04PrviNivo[7] = string.Empty;
		stringoviZaObjasnjenjeMiniGame04PrviNivo[8] = string.Empty;
		stringoviZaObjasnjenjeMiniGame04PrviNivo[9] = string.Empty;

		stringoviZaObjasnjenjeMiniGame05PrviNivo[0] = "Как играть";
		stringoviZaObjasnjenjeMiniGame05PrviNivo[1] = "Кликайте по одинаковым";
		stringoviZaObjasnjenjeMiniGame05PrviNivo[2] = "предметам, чтобы удалить";
		stringoviZaObjasnjenjeMiniGame05PrviNivo[3] = "их с игрового поля.";
		stringoviZaObjasnjenjeMiniGame05PrviNivo[4] = string.Empty;
		stringoviZaObjasnjenjeMiniGame05PrviNivo[5] = string.Empty;
		stringoviZaObjasnjenjeMiniGame05PrviNivo[6] = string.Empty;
		stringoviZaObjasnjenjeMiniGame05PrviNivo[7] = string.Empty;
		stringoviZaObjasnjenjeMiniGame05PrviNivo[8] = string.Empty;
		stringoviZaObjasnjenjeMiniGame05PrviNivo[9] = string.Empty;

		stringoviZaObjasnjenjeMiniGame06PrviNivo[0] = "Как играть";
		stringoviZaObjasnjenjeMiniGame06PrviNivo[1] = "Кликайте по фрагментам,";
		stringoviZaObjasnjenjeMiniGame06PrviNivo[2] = "чтобы вращать их, и соберите картинку.";
		stringoviZaObjasnjenjeMiniGame06PrviNivo[3] = string.Empty;
		stringoviZaObjasnjenjeMiniGame06PrviNivo[4] = string.Empty;
		stringoviZaObjasnjenjeMiniGame06PrviNivo[5] = string.Empty;
		stringoviZaObjasnjenjeMiniGame06PrviNivo[6] = string.Empty;
		stringoviZaObjasnjenjeMiniGame06PrviNivo[7] = string.Empty;
		stringoviZaObjasnjenjeMiniGame06PrviNivo[8] = string.Empty;
		stringoviZaObjasnjenjeMiniGame06PrviNivo[9] = string.Empty;

		//======================Skip=================================

		stringoviZaSkip[0] = "Пропустить игру";
		// Heading plus a three-row question.
		stringoviZaSkip[1] = "Хотите пропустить";
		stringoviZaSkip[2] = "этот уровень и";
		stringoviZaSkip[3] = "перейти к следующему?";
		stringoviZaSkip[4] = string.Empty;
		stringoviZaSkip[5] = string.Empty;
		stringoviZaSkip[6] = string.Empty;
		stringoviZaSkip[7] = string.Empty;
		stringoviZaSkip[8] = string.Empty;
		stringoviZaSkip[9] = string.Empty;

		// First story table, chosen for map selection 0 or 1, because Update divides the map index
		// by 2 before looking up a story. The heading is in capitals in row 0, the body uses rows
		// 1 to 8, and row 9 is blank.
		stringoviZaObjasnjenLevel01[0] = "ВЕНЕЦИЯ";
		stringoviZaObjasnjenLevel01[1] = "Наше средиземноморское приключение начинается в";
		stringoviZaObjasnjenLevel01[2] = "Венеции, городе визуального восторга. Просто позвольте";
		stringoviZaObjasnjenLevel01[3] = "себе быть пораженным его богатой историей, красками,";
		stringoviZaObjasnjenLevel01[4] = "каналами, мостами, соборами. Первым делом мы";
		stringoviZaObjasnjenLevel01[5] = "отправляемся на прогулку по каналам Венеции, которая";
		stringoviZaObjasnjenLevel01[6] = "запомнится на всю жизнь. Мы увидим мост Риалто и";
		stringoviZaObjasnjenLevel01[7] = "попадем на площадь Сан-Марко, чтобы насладиться";
		stringoviZaObjasnjenLevel01[8] = "отдыхом за чашечкой самого свежего эспрессо.";
		stringoviZaObjasnjenLevel01[9] = string.Empty;

		stringoviZaObjasnjenLevel02[0] = "БАРСЕЛОНА";
		// All nine body rows are used here. The panel receives the same font sizes whether a table
		// fills eight rows or nine.
		stringoviZaObjasnjenLevel02[1] = "Наша следующая цель - волшебный город Барселона. Самая";
		stringoviZaObjasnjenLevel02[2] = "известная достопримечательность - Национальный музей";
		stringoviZaObjasnjenLevel02[3] = "искусства и традиций был основан в 19-ом веке. Коллекция";
		stringoviZaObjasnjenLevel02[4] = "музея на сегодняшний день является одной из крупнейших";
		stringoviZaObjasnjenLevel02[5] = "в мире. Вторая достопримечательность, расположенная на";
		stringoviZaObjasnjenLevel02[6] = "холме Кармель, представляет собой один из шедевров";
		stringoviZaObjasnjenLevel02[7] = "знаменитой архитектуры Гауди. Это общественный парк";
		stringoviZaObjasnjenLevel02[8] = "Гуэля, который представляет собой уникальный симбиоз";
		stringoviZaObjasnjenLevel02[9] = "архитектуры и садов.";

		stringoviZaObjasnjenLevel03[0] = "САНТОРИНИ";
		stringoviZaObjasnjenLevel03[1] = "Добро пожаловать на сказочный вулканический Кикландский";
		stringoviZaObjasnjenLevel03[2] = "остров Санторини, известный своими белыми домиками с";
		stringoviZaObjasnjenLevel03[3] = "синими крышами. Считается, что извержение вулкана здесь";
		stringoviZaObjasnjenLevel03[4] = "привело к упадку прославленной Минойской цивилизации.";
		stringoviZaObjasnjenLevel03[5] = "Поднявшись по древним ступеням, ведущим в живописную";
		stringoviZaObjasnjenLevel03[6] = "деревню, вы увидите ошеломляющий вид сверху. Санторини";
		stringoviZaObjasnjenLevel03[7] = "также славится своими маленькими церквями, и вы можете";
		stringoviZaObjasnjenLevel03[8] = "посетить одну из них в южной части Тиры.";
		stringoviZaObjasnjenLevel03[9] = string.Empty;

		stringoviZaObjasnjenLevel04[0] = "СЕН-ТРОПЕ";
		stringoviZaObjasnjenLevel04[1] = "Далее следует самое популярное место на Лазурном берегу -";
		stringoviZaObjasnjenLevel04[2] = "очаровательный городок Сен-Тропе. Насладитесь одним из";
		stringoviZaObjasnjenLevel04[3] = "самых известных курортов мира, прогуливаясь по набережной";
		stringoviZaObjasnjenLevel04[4] = "Старого порта, окунитесь в атмосферу 60-х и 70-х годов. Вы";
		stringoviZaObjasnjenLevel04[5] = "окажетесь как будто в одном из фильмов про Джеймса Бонда.";
		stringoviZaObjasnjenLevel04[6] = "Совершите экскурсию на лодке по спокойной Французской";
		stringoviZaObjasnjenLevel04[7] = "Ривьере и полюбуйтесь закатом.";
		stringoviZaObjasnjenLevel04[8] = string.Empty;
		stringoviZaObjasnjenLevel04[9] = string.Empty;

		stringoviZaObjasnjenLevel05[0] = "РИМ";
		// Another table that uses every body row, so row 9 here is text rather than a blank.
		stringoviZaObjasnjenLevel05[1] = "Нет лучше места, чтобы найти идеальный баланс между древней";
		stringoviZaObjasnjenLevel05[2] = "историей и современной жизнью, чем Рим. Просто возьмите";
		stringoviZaObjasnjenLevel05[3] = "напрокат скутер и исследуйте город. Начните осмотр";
		stringoviZaObjasnjenLevel05[4] = "достопримечательностей с древнего Колизея, Римского Форума,";
		stringoviZaObjasnjenLevel05[5] = "Испанской лестницы, Пантеона, площади Пьяцца Навона и";
		stringoviZaObjasnjenLevel05[6] = "завершите его, бросив монету в знаменитый фонтан Треви, один";
		stringoviZaObjasnjenLevel05[7] = "из 11 акведуков древнего Рима. Проведите некоторое время в";
		stringoviZaObjasnjenLevel05[8] = "Ватикане и полюбуйтесь его самой знаменитой";
		stringoviZaObjasnjenLevel05[9] = "достопримечательностью - базиликой Святого Петра.";

		stringoviZaObjasnjenLevel06[0] = "БРАЧ";
		stringoviZaObjasnjenLevel06[1] = "Отправьтесь в круиз на катамаране из Сплита и откройте для";
		stringoviZaObjasnjenLevel06[2] = "себя самые сокровенные секреты зеленого хорватского острова";
		stringoviZaObjasnjenLevel06[3] = "Брач в Адриатическом море. Сделайте перерыв на кофе в";
		stringoviZaObjasnjenLevel06[4] = "местной деревне и возьмите напрокат велосипед. Ваша первая";
		stringoviZaObjasnjenLevel06[5] = "остановка - залив Нечуям, самый большой залив на острове.";
		stringoviZaObjasnjenLevel06[6] = "Затем посетите восстановленный древний замок, который был";
		stringoviZaObjasnjenLevel06[7] = "превращен в отель. Завершите день в Голубой лагуне.";
		stringoviZaObjasnjenLevel06[8] = string.Empty;
		stringoviZaObjasnjenLevel06[9] = string.Empty;

		stringoviZaObjasnjenLevel07[0] = "АФИНЫ";
		stringoviZaObjasnjenLevel07[1] = "Вдохновитесь греческой мифологией, посетив бывший храм";
		stringoviZaObjasnjenLevel07[2] = "Парфенон на Акрополе, посвященный богине Афине. Он";
		stringoviZaObjasnjenLevel07[3] = "представляет собой наиболее важное сохранившееся здание";
		stringoviZaObjasnjenLevel07[4] = "Эллинистического периода. Затем посетите Афинскую";
		stringoviZaObjasnjenLevel07[5] = "Академию - одну из главных достопримечательностей Афин.";
		stringoviZaObjasnjenLevel07[6] = "Здание было построено в 1926 году в неоклассическом стиле.";
		stringoviZaObjasnjenLevel07[7] = "Насладитесь закатом в ярких средиземноморских красках в";
		stringoviZaObjasnjenLevel07[8] = "порту Пирей.";
		stringoviZaObjasnjenLevel07[9] = string.Empty;

		stringoviZaObjasnjenLevel08[0] = "МАЛЬТА";
		stringoviZaObjasnjenLevel08[1] = "Совершите путешествие по острову Мальта, исследуя его";
		stringoviZaObjasnjenLevel08[2] = "богатую историю римлян и мавров, многочисленные крепости,";
		stringoviZaObjasnjenLevel08[3] = "храмы, церкви. Без сомнений стоит посетить столицу, город";
		stringoviZaObjasnjenLevel08[4] = "Валлетта, и увидеть уникальную достопримечательность в";
		stringoviZaObjasnjenLevel08[5] = "соборе Святого Иоанна - картину «Обезглавливание Иоанна";
		stringoviZaObjasnjenLevel08[6] = "Крестителя», которая считается одним из шедевров Караваджо.";
		stringoviZaObjasnjenLevel08[7] = "Прогуляйтесь по великолепным садам Барракки и полюбуйтесь";
		stringoviZaObjasnjenLevel08[8] = "потрясающим видом на Марсашлокк Гранд Харбор.";
		stringoviZaObjasnjenLevel08[9] = string.Empty;

		stringoviZaObjasnjenLevel09[0] = "ФЛОРЕНЦИЯ";
		// Rows in this table are longer than in most others. How they fit depends on
		// Mapa.SkalirajPodlogu and on the fixed text size of 48, since the size getters ignore the
		// level.
		stringoviZaObjasnjenLevel09[1] = "Уделите время тосканскому городу Флоренция, богатому историей семьи";
		stringoviZaObjasnjenLevel09[2] = "Медичи и произведениями искусства Микеланджело. Начните с";
		stringoviZaObjasnjenLevel09[3] = "Санта-Мария-дель-Фьоре, средневекового собора, известного своим";
		stringoviZaObjasnjenLevel09[4] = "красным куполом, который представляет собой шедевр знаменитого";
		stringoviZaObjasnjenLevel09[5] = "готического архитектора Джотто ди Бондоне. Пройдите по Понте Веккьо,";
		stringoviZaObjasnjenLevel09[6] = "живописному римскому каменному арочному мосту, окруженному";
		stringoviZaObjasnjenLevel09[7] = "ювелирными и сувенирными магазинами и побалуйте себя вкусной";
		stringoviZaObjasnjenLevel09[8] = "традиционной едой на Пьяцца Синьория, в историческом центре города.";
		stringoviZaObjasnjenLevel09[9] = string.Empty;

		stringoviZaObjasnjenLevel10[0] = "СИМИ";
		stringoviZaObjasnjenLevel10[1] = "Исследуйте остров Сими, один из греческих островов";
		stringoviZaObjasnjenLevel10[2] = "архипелага Додеканес. Загляните в живописную деревню";
		stringoviZaObjasnjenLevel10[3] = "Гиалос с разноцветными домиками на склоне холма.";
		stringoviZaObjasnjenLevel10[4] = "Наслаждайтесь плаванием, дайвингом и расслабляющим";
		stringoviZaObjasnjenLevel10[5] = "отдыхом в одном из знаменитых заливов. Не забудьте";
		stringoviZaObjasnjenLevel10[6] = "посетить одну из таверн с видом на гавань и попробовать";
		stringoviZaObjasnjenLevel10[7] = "местные деликатесы, такие как саганаки, томатные";
		stringoviZaObjasnjenLevel10[8] = "котлеты, рыба на гриле и спагетти с морепродуктами.";
		stringoviZaObjasnjenLevel10[9] = string.Empty;

		stringoviZaObjasnjenLevel11[0] = "МАРСЕЛЬ";
		stringoviZaObjasnjenLevel11[1] = "Расположенный между Монпелье и Тулоном во Франции, на";
		stringoviZaObjasnjenLevel11[2] = "западном побережье Средиземного моря, Марсель был основан";
		stringoviZaObjasnjenLevel11[3] = "в 6 веке. Начните исследование с впечатляющего Старого порта,";
		stringoviZaObjasnjenLevel11[4] = "естественной гавани города, ранее известной как Lacydon.";
		stringoviZaObjasnjenLevel11[5] = "Проследуйте к великолепному дворцу Лоншан, изначально";
		stringoviZaObjasnjenLevel11[6] = "созданному для празднования строительства Марсельского";
		stringoviZaObjasnjenLevel11[7] = "канала. Разработанный архитектором Анри-Жаком Эсперандье,";
		stringoviZaObjasnjenLevel11[8] = "он в основном знаменит своим потрясающим фонтаном,";
		stringoviZaObjasnjenLevel11[9] = "известным как «водный замок».";

		stringoviZaObjasnjenLevel12[0] = "КОРФУ";
		// Also long rows, and only seven body rows, with rows 8 and 9 blank.
		stringoviZaObjasnjenLevel12[1] = "Следующим в списке стоит популярный греческий остров, находящийся под";
		stringoviZaObjasnjenLevel12[2] = "влиянием венецианской, французской и английской культур и окруженный";
		stringoviZaObjasnjenLevel12[3] = "Ионическим морем. Корфу, известный своими зелеными пейзажами и одним";
		stringoviZaObjasnjenLevel12[4] = "из лучших песчаных пляжей, предлагает различные достопримечательности";
		stringoviZaObjasnjenLevel12[5] = "для посещения, начиная с приморской деревни Лаконес, ее традиционных";
		stringoviZaObjasnjenLevel12[6] = "домов, местной кухни и знаменитых специй. Проведите там время,";
		stringoviZaObjasnjenLevel12[7] = "наслаждаясь прекрасным видом на море и прогуливаясь по пляжу.";
		stringoviZaObjasnjenLevel12[8] = string.Empty;
		stringoviZaObjasnjenLevel12[9] = string.Empty;

		stringoviZaObjasnjenLevel13[0] = "ДУБРОВНИК";
		stringoviZaObjasnjenLevel13[1] = "Посетите удивительный хорватский город Дубровник.";
		stringoviZaObjasnjenLevel13[2] = "Прогуляйтесь по Старому городу Страдун до его знаменитой";
		stringoviZaObjasnjenLevel13[3] = "площади и организуйте встречу у фонтана Онорфио,";
		stringoviZaObjasnjenLevel13[4] = "построенного в 1438 году. Как местные жители, пройдитесь по";
		stringoviZaObjasnjenLevel13[5] = "одному из этих знаменитых узких переулков, поднимитесь по";
		stringoviZaObjasnjenLevel13[6] = "длинной лестнице и насладитесь одним из вдохновляющих";
		stringoviZaObjasnjenLevel13[7] = "видов на западе гавани в заливе Blackwater Bay. Завершите";
		stringoviZaObjasnjenLevel13[8] = "день в одном из ресторанов на главной площади за дегустацией";
		stringoviZaObjasnjenLevel13[9] = "местных морепродуктов.";

		stringoviZaObjasnjenLevel14[0] = "ПАРОС";
		stringoviZaObjasnjenLevel14[1] = "Вы отправляетесь на пароме на один из самых популярных греческих";
		stringoviZaObjasnjenLevel14[2] = "островов Парос. Начните с очаровательной деревни Науса, чтобы";
		stringoviZaObjasnjenLevel14[3] = "окунуться в атмосферу истории. Прогуляйтесь по старому порту до";
		stringoviZaObjasnjenLevel14[4] = "небольшого венецианского замка, который был построен в 15 веке в";
		stringoviZaObjasnjenLevel14[5] = "качестве сторожевой башни. Отдохните в одной из многочисленных";
		stringoviZaObjasnjenLevel14[6] = "местных таверн и отведайте местную еду. Совершите автобусную";
		stringoviZaObjasnjenLevel14[7] = "экскурсию в небольшую деревню Лефкес в горах и посетите главную";
		stringoviZaObjasnjenLevel14[8] = "площадь и местную церковь Агия-Триада, построенную в 1830 году.";
		stringoviZaObjasnjenLevel14[9] = string.Empty;

		stringoviZaObjasnjenLevel15[0] = "СЕВИЛЬЯ";
		stringoviZaObjasnjenLevel15[1] = "Влюбитесь в традиционный андалузский город Севилья и исследуйте";
		stringoviZaObjasnjenLevel15[2] = "его традиционным способом на конной повозке, начиная с Алькасара -";
		stringoviZaObjasnjenLevel15[3] = "великолепного дворца и сада, а затем отправляйтесь в Музей народного";
		stringoviZaObjasnjenLevel15[4] = "искусства и традиций, первоначально построенный для";
		stringoviZaObjasnjenLevel15[5] = "Иберо-американской выставки в 1929 году. Не пропустите живое";
		stringoviZaObjasnjenLevel15[6] = "выступление танцоров фламенко на Площади Испании. Вечером вы";
		stringoviZaObjasnjenLevel15[7] = "можете посидеть на одной из террас на крыше с видом на главную";
		stringoviZaObjasnjenLevel15[8] = "площадь и попробовать блюда местной кухни, например, сырное";
		stringoviZaObjasnjenLevel15[9] = "ризотто и тапас.";

		stringoviZaObjasnjenLevel16[0] = "КРИТ";
		stringoviZaObjasnjenLevel16[1] = "Приготовьтесь оказаться на самом милом греческом острове Крит.";
		stringoviZaObjasnjenLevel16[2] = "Наслаждайтесь своим утренним фраппе в одном из кафе на побережье";
		stringoviZaObjasnjenLevel16[3] = "старого порта Ханья. Затем прогуляйтесь до очаровательного маяка,";
		stringoviZaObjasnjenLevel16[4] = "построенного в 19 веке. Купите несколько сувениров на Муниципальном";
		stringoviZaObjasnjenLevel16[5] = "рынке и прокатитесь в  конной повозке. Насладитесь поездкой и";
		stringoviZaObjasnjenLevel16[6] = "фотографируйте типичные венецианские дома в старом городе Ханья.";
		stringoviZaObjasnjenLevel16[7] = "Искупайтесь на пляже Калогерос и исследуйте знаменитые пещеры";
		stringoviZaObjasnjenLevel16[8] = "в Мраморе. После этого не грех насладиться критской кухней.";
		stringoviZaObjasnjenLevel16[9] = string.Empty;

		stringoviZaObjasnjenLevel17[0] = "ЛИССАБОН";
		stringoviZaObjasnjenLevel17[1] = "Познайте новые чувства и эмоции, открыв одну из самых";
		stringoviZaObjasnjenLevel17[2] = "интересных столиц - Лиссабон. Садитесь на трамвай и";
		stringoviZaObjasnjenLevel17[3] = "начните изучение города с самой очаровательной главной";
		stringoviZaObjasnjenLevel17[4] = "площади Россио, а затем осмотрите Мэрию, монументальное";
		stringoviZaObjasnjenLevel17[5] = "неоклассическое здание. Подъем к замку Святого Георгия";
		stringoviZaObjasnjenLevel17[6] = "откроет панорамный вид на весь город. И что может быть";
		stringoviZaObjasnjenLevel17[7] = "лучше на исходе дня, чем попробовать местные пироги с";
		stringoviZaObjasnjenLevel17[8] = "заварным кремом под названием Паштел-де-ната и";
		stringoviZaObjasnjenLevel17[9] = "познакомиться с искусством музыки фадо.";

		stringoviZaObjasnjenLevel18[0] = "СИЦИЛИЯ";
		stringoviZaObjasnjenLevel18[1] = "Приезжайте на Сицилию и исследуйте остатки Римской империи,";
		stringoviZaObjasnjenLevel18[2] = "классическую архитектуру и местную природу. Получите";
		stringoviZaObjasnjenLevel18[3] = "незабываемые впечатления от знакомства с Древним храмом";
		stringoviZaObjasnjenLevel18[4] = "Конкордия в Агридженто. Посетите место рождения Архимеда";
		stringoviZaObjasnjenLevel18[5] = "- город Сиракузы и осмотрите римский амфитеатр, храм Аполлона,";
		stringoviZaObjasnjenLevel18[6] = "собор Сиракуз и парк Неаполис. Наслаждайтесь остатком дня,";
		stringoviZaObjasnjenLevel18[7] = "дегустируя местные блюда в одном из ресторанов в порту Палермо.";
		stringoviZaObjasnjenLevel18[8] = string.Empty;
		stringoviZaObjasnjenLevel18[9] = string.Empty;

		stringoviZaObjasnjenLevel19[0] = "КЕФАЛОНИЯ";
		stringoviZaObjasnjenLevel19[1] = "Следующее приключение начинается с приземления в Кефалонии, на";
		stringoviZaObjasnjenLevel19[2] = "греческом Ионическом острове. Исследуйте деревню Асос на западном";
		stringoviZaObjasnjenLevel19[3] = "побережье острова и посетите одноименный замок, построенный как";
		stringoviZaObjasnjenLevel19[4] = "военная крепость для защиты острова от пиратов. Вы можете отведать";
		stringoviZaObjasnjenLevel19[5] = "свежайшую рыбу, пойманную местными рыбаками в заливе Фискардо.";
		stringoviZaObjasnjenLevel19[6] = "Все, что вам нужно сделать, это просто посидеть и расслабиться в одном";
		stringoviZaObjasnjenLevel19[7] = "из ресторанов с видом на гавань и побаловать себя. В деревне Сами";
		stringoviZaObjasnjenLevel19[8] = "ощутите себя в сцене фильма \"Мандолина капитана Корелли\" и";
		stringoviZaObjasnjenLevel19[9] = "наслаждайтесь природой.";

		stringoviZaObjasnjenLevel20[0] = "МОНАКО";
		// Last story table, at index 19, reached from map selections 38 and 39, which are the
		// highest below the limit of 40 checked in state 95020.
		stringoviZaObjasnjenLevel20[1] = "Монако - один из самых очаровательных европейских городов,";
		stringoviZaObjasnjenLevel20[2] = "известный своей королевской семьей, гламуром и стилем.";
		stringoviZaObjasnjenLevel20[3] = "Своими глазами увидьте Княжеский дворец, если над крышей";
		stringoviZaObjasnjenLevel20[4] = "поднят флаг - значит, князь находится дома. Внутри исследуйте";
		stringoviZaObjasnjenLevel20[5] = "Галерею, Голубую комнату, Тронный зал и часовню. Посмотрите";
		stringoviZaObjasnjenLevel20[6] = "гонку на Гран-при Формулы-1. Посетите главную гавань и";
		stringoviZaObjasnjenLevel20[7] = "перекусите, любуясь великолепным видом на Французскую";
		stringoviZaObjasnjenLevel20[8] = "Ривьеру.";
		stringoviZaObjasnjenLevel20[9] = string.Empty;

		#endregion
	}

	/// <summary>
	/// Keeps the first GameManager as instance, destroys any later duplicate's GameObject, and
	/// caches the three sibling components used throughout Update.
	/// </summary>
	void Awake()
    {
        // Unity's overloaded == makes a destroyed object compare equal to null. So when this scene
        // is loaded again and the old object is already gone, the new component becomes the
        // instance. Nothing here calls DontDestroyOnLoad.
        if (instance == null)
        {
            instance = this;
        }
        else if(instance != this)
        {
            // Destroy takes effect only at the end of the frame, so a duplicate still runs the
            // component lookups below.
            Destroy(gameObject);
        }

		// GetComponent only searches this GameObject, so all three components must be attached to
		// it.
		adjustScreenScript = GetComponent<AdjustScreen>();
		menuScript = GetComponent<MenuScript>();
		mapaScript = GetComponent<Mapa>();
    }

    // Start is called before the first frame update
    void Start()
    {
        // Deferred to Start so that, for objects loaded with the scene, every Awake has already
        // run before InitGame uses the other components.
        InitGame();
    }

    //Initializes the game for each level.
    void InitGame()
    {
        // Placeholder until the first Update writes the state number.
        dbgText.text = " ";
		// Only a fresh start (state 0) takes the state that MenuScript.InitMenu returns, for
		// example 10 to ask for a player name.
		if(stanjeIgreGameManager == 0)
        {
			stanjeIgreGameManager = menuScript.InitMenu();
		}
        else
        {
			// InitMenu still runs here for its set-up, but its result goes into a local that
			// nothing else reads, so the state already held in stanjeIgreGameManager is kept.
			int a = 1 + menuScript.InitMenu();
			a = a - 1;
		}

        // Menu music starts on every InitGame, whichever state is kept.
        SoundManager.instance.PlayBackground(backgroundMusicMenu);

        adjustScreenScript.InicijalizujPodatke();

		// The map is built now but left hidden. The 95000 path activates it when Play is chosen.
		mapaScript.MapaInit();
		mapaScript.MapaDeaktiviraj();

		InicijalizujStringove();

		// State 10 is the first-run name entry. The panel is reset to animation time zero, given
		// its text and sizes, and set dark, so that case 10 in Update can fade it in from nothing.
		if (stanjeIgreGameManager == 10)
        {
            menuScript.AddPlayerSetTimeOfAnimationToZero();
            menuScript.AddPlayerAktiviraj(stringoviZaPodMeniAddPlayer, FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT);
            menuScript.AddPlayerZatamni();
        }

    }

    //Update is called every frame.
    void Update()
    {
		// Frames since start or since the last resize, as described at the field.
		count++;
		// Read every frame, so tracking resumes on the first frame after the player leaves full
		// screen.
		fullscreen = Screen.fullScreen;
		if (fullscreen == false)
		{
            // UpdateData returns true only on frames where the window width or height changed. The
            // new size is then copied and the frame counter restarted.
            bool promenjeneSirinaInVisinaEkrana = adjustScreenScript.UpdateData();
            if (promenjeneSirinaInVisinaEkrana == true)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }
		
		// Shows the state as it was when this frame began. Any change made by the switch below
		// appears on the next frame.
		dbgText.text = Convert.ToString(stanjeIgreGameManager);

		// Each case is one step of a screen. Fade cases call an animation method every frame and
		// move on once it returns true. Input cases poll hover and clicks every frame. Before
		// leaving a state, the code usually resets the next animation's timer to zero so that the
		// following fade starts at its beginning.
		switch (stanjeIgreGameManager)
		{
			case 1:
				{
					// A ray with zero direction from the cursor's world point returns every
					// collider under the cursor, not only the top one.
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						// The first collider that GlavniMeniMouseOver accepts ends the search, so
						// overlapping colliders give a single highlight.
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = menuScript.GlavniMeniMouseOver(hits[i].collider.gameObject);
						}
					}
					// No collider under the cursor was a menu button, so any highlight left from
					// the previous frame is cleared.
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						menuScript.GlavniMeniMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					// 0 is the no-button value for the main menu and for every other screen except
					// the map, which uses -10.
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					// On press, the id of the first collider that maps to a nonzero button is
					// kept, and later hits are ignored.
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit == 0)
							{
								pressedButtonDownHit = menuScript.GlavniMeniPritisnutoDugme(hits[i].collider.gameObject);
								mainMenuPressedButtonDown = pressedButtonDownHit;
							}
						}
					}
					// On release, the button is looked up again and accepted only if it equals the
					// id stored at press time. Pressing one button and releasing over another does
					// nothing.
					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit == 0)
							{
								pressedButtonUpHit = menuScript.GlavniMeniPritisnutoDugme(hits[i].collider.gameObject);
								mainMenuPressedButtonUp = pressedButtonUpHit;
								if (mainMenuPressedButtonUp == mainMenuPressedButtonDown)
								{
									pressedButtonDownAndUpSameHit = mainMenuPressedButtonUp;
								}
							}
						}
						// Releasing over no button clears both ids, so an old press cannot pair
						// with a later release.
						if (pressedButtonUpHit == 0)
						{
							mainMenuPressedButtonUp = 0;
							mainMenuPressedButtonDown = 0;
						}
					}

					// Main menu button ids are 1 player list, 2 play, 3 settings, 4 help and 5
					// exit. Any other value, including 0 when nothing was clicked this frame,
					// leaves the state unchanged.
					switch (pressedButtonDownAndUpSameHit)
					{
						// Opens the player list. Its animation is reset, its rows are rebuilt by
						// PodMeniIfThisIsNotYouUpdate, it is shown with heading size 90, and it is
						// set fully dark. State 100 then fades it in.
						case 1:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.GlavniMeniMouseNotOver();
							menuScript.PodMeniIfThisIsNotYouSetTimeOfAnimationToZero();
							menuScript.PodMeniIfThisIsNotYouUpdate();
							menuScript.PodMeniIfThisIsNotYouAktiviraj(stringZaPodMeniPlayers, FONT_SIZE_POD_MENI_PLAYERS);
							menuScript.PodMeniIfThisIsNotYouZatamni(TOTALNO_ZATAMNJENJE, TOTALNO_ZATAMNJENJE, COLOR_MENI_TEXT);

							stanjeIgreGameManager = 100;
							break;

						// Play: the active player and their saved state are read from MenuScript,
						// and that player's map data is loaded from file before the menu starts
						// fading out.
						case 2:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.GlavniMeniMouseNotOver();
							indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();
							currentPlayerStanjeIgre = menuScript.VratiActivePlayerCurrentStanjeIgre();
							mapaScript.UcitajIzFilePotrebnePodatke(indexAktivnogIgraca);

							// Both branches reset the main menu animation and go to 95000,
							// whatever value currentPlayerStanjeIgre has.
							if (currentPlayerStanjeIgre == 1)
							{
								menuScript.GlavniMeniSetTimeOfAnimationToZero();
								stanjeIgreGameManager = 95000;
							}
							else
							{
								menuScript.GlavniMeniSetTimeOfAnimationToZero();
								stanjeIgreGameManager = 95000;
							}
							break;

						// Settings: the panel is reset, filled and darkened, then faded in at
						// state 300.
						case 3:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.GlavniMeniMouseNotOver();
							menuScript.PodMeniSettingsPostaviTimeOfAnimationToZero();
							menuScript.PodMeniSettingsAktiviraj(stringoviZaPodMeniSettings, FONT_SIZE_POD_MENI_SETTINGS_NASLOV, FONT_SIZE_POD_MENI_SETTINGS_TEXT);
							menuScript.PodMeniSettingsZatamni();

							stanjeIgreGameManager = 300;
							break;

						// The help panel is given the eleven-row table and faded in at state 400.
						case 4:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.GlavniMeniMouseNotOver();

							menuScript.PodMeniHowToPlayPostaviTimeOfAnimationToZero();
							menuScript.PodMeniHowToPlayAktiviraj(stringoviZaPodMeniCredits, FONT_SIZE_POD_MENI_CREDITS_NASLOV, FONT_SIZE_POD_MENI_CREDITS_TEXT);
							menuScript.PodMeniHowToPlayZatamni();

							stanjeIgreGameManager = 400;
							break;

						// The exit confirmation is faded in at state 900.
						case 5:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.GlavniMeniMouseNotOver();
							menuScript.PodMeniExitPostaviTimeOfAnimationToZero();
							menuScript.PodMeniExitAktiviraj(stringoviZaPodMeniExit, FONT_SIZE_POD_MENI_EXIT_NASLOV, FONT_SIZE_POD_MENI_EXIT_TEXT);
							menuScript.PodMeniExitZatamni();

							stanjeIgreGameManager = 900;
							break;
					}

					break;
				}

			case 10:
				{
					bool fadeInElements;
					// The same colour is passed for heading and text, and the state moves to 11
					// once the fade reports it has finished.
					fadeInElements = menuScript.AddPlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeInElements == true)
					{
						stanjeIgreGameManager = 11;
					}
					break;
				}

			case 11:
				{
					bool jesteStisnutoDugmeOk;
					bool jesteStisnutoDugmeDaNastaviDalje;

					jesteStisnutoDugmeOk = false;
					jesteStisnutoDugmeDaNastaviDalje = false;
					// The OK button is enabled as soon as any character has been typed, and this
					// check runs every frame.
					menuScript.AddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK();
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = menuScript.AddPlayerMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						menuScript.AddPlayerMouseNotOver();
					}

					// The panel closes once AddPlayerUnesiImeIgracaPomocuSubmit reports true.
					jesteStisnutoDugmeDaNastaviDalje = menuScript.AddPlayerUnesiImeIgracaPomocuSubmit();

					if ((jesteStisnutoDugmeOk == true) || (jesteStisnutoDugmeDaNastaviDalje == true))
					{
						// Closing order: hover is cleared, the animation timer is reset so the
						// fade-out in state 12 starts from zero, the click sound plays, and the
						// state moves on.
						menuScript.AddPlayerMouseNotOver();
						menuScript.AddPlayerSetTimeOfAnimationToZero();
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						stanjeIgreGameManager = 12;
					}

					break;
				}

			case 12:
				{
					bool fadeOutElements;
					// After the name panel has faded out, control returns to the main menu in
					// state 1.
					fadeOutElements = menuScript.AddPlayerAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeOutElements == true)
					{
						menuScript.AddPlayerBackToMainMenu();
						stanjeIgreGameManager = 1;
					}

					break;
				}

			case 100:
				{
					bool fadeInElements;
					// The player list fades in and then accepts input at state 110.
					fadeInElements = menuScript.PodMeniIfThisIsNotYouAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeInElements == true)
					{
						stanjeIgreGameManager = 110;
					}
					break;
				}
			case 110:
				{
					// Player-list input, using the same hover and click pairing as the main menu.
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = menuScript.PodMeniIfThisIsNotYouMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						menuScript.PodMeniIfThisIsNotYouMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit == 0)
							{
								pressedButtonDownHit = menuScript.PodMeniIfThisIsNotYouPritisnutoDugme(hits[i].collider.gameObject);
								podMeniIfThisIsNotYouPressedButtonDown = pressedButtonDownHit;
							}
						}
					}
					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit == 0)
							{
								pressedButtonUpHit = menuScript.PodMeniIfThisIsNotYouPritisnutoDugme(hits[i].collider.gameObject);
								podMeniIfThisIsNotYouPressedButtonUp = pressedButtonUpHit;
								if (podMeniIfThisIsNotYouPressedButtonUp == podMeniIfThisIsNotYouPressedButtonDown)
								{
									pressedButtonDownAndUpSameHit = podMeniIfThisIsNotYouPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							podMeniIfThisIsNotYouPressedButtonUp = 0;
							podMeniIfThisIsNotYouPressedButtonDown = 0;
						}
					}


					// Ids 1 to 6 pick player slots 0 to 5 and keep the list open. Id 11 opens
					// add-player, id 12 opens delete-player, and id 13 closes the list.
					switch (pressedButtonDownAndUpSameHit)
					{
						case 1:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							// The slot index is the button id minus one. For example, id 4 selects
							// player 3.
							menuScript.PostaviNovogAktivnogIgraca(0);
							break;

						case 2:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PostaviNovogAktivnogIgraca(1);
							break;

						case 3:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PostaviNovogAktivnogIgraca(2);
							break;

						case 4:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PostaviNovogAktivnogIgraca(3);
							break;

						case 5:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PostaviNovogAktivnogIgraca(4);
							break;

						case 6:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PostaviNovogAktivnogIgraca(5);
							break;

						// The add-player sub-panel uses the add-player font constants (60 and 60)
						// and gets one fade-in step right away. State 120 continues the fade on
						// later frames.
						case 11:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PodMeniIfThisIsNotYouMouseNotOver();
							menuScript.PodPodMeniAddPlayerPostaviTimeOfAnimationToZero();
							menuScript.PodMeniIfThisIsNotYouPredjiUPodPodMeniAddPlayer(stringoviZaPodPodMeniAddPlayers, FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT);
							menuScript.PodPodMeniAddPlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

							stanjeIgreGameManager = 120;
							break;

						// Delete confirmation, following the same pattern, continued in state 130.
						case 12:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PodMeniIfThisIsNotYouMouseNotOver();
							menuScript.PodPodMeniDeletePlayerPostaviTimeOfAnimationToZero();

							menuScript.PodMeniIfThisIsNotYouPredjiUPodPodMeniDeletePlayer(stringoviZaPodPodMeniDeletePlayers, FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV, FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT);
							menuScript.PodPodMeniDeletePlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

							stanjeIgreGameManager = 130;
							break;

						// Close: the list fades out in state 190, then the main menu returns.
						case 13:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PodMeniIfThisIsNotYouMouseNotOver();
							menuScript.PodMeniIfThisIsNotYouSetTimeOfAnimationToZero();
							stanjeIgreGameManager = 190;
							break;
					}

					break;
				}
			case 190:
				{
					bool fadeOutElements;
					fadeOutElements = menuScript.PodMeniIfThisIsNotYouAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeOutElements == true)
					{
						// The main menu is restored only after the list has fully faded out.
						menuScript.PodMeniIfThisIsNotYouBackToMainMenu();
						stanjeIgreGameManager = 1;
					}

					break;
				}

			case 120:
				{
					bool fadeInElements;
					// The add-player sub-panel keeps fading in and then accepts input at state
					// 121.
					fadeInElements = menuScript.PodPodMeniAddPlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeInElements == true)
					{
						stanjeIgreGameManager = 121;
					}
					break;
				}

			case 121:
				{
					bool jesteStisnutoDugmeOk;
					bool jesteStisnutoDugmeDaNastaviDalje;

					jesteStisnutoDugmeOk = false;
					jesteStisnutoDugmeDaNastaviDalje = false;
					// Same name entry as state 11, but on completion it returns to the player list
					// through state 122 rather than to the main menu.
					menuScript.PodPodMeniAddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK();
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = menuScript.PodPodMeniAddPlayerMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						menuScript.PodPodMeniAddPlayerMouseNotOver();
					}

					jesteStisnutoDugmeDaNastaviDalje = menuScript.PodPodMeniAddPlayerUnesiImeIgracaPomocuSubmit();

					if ((jesteStisnutoDugmeOk == true) || (jesteStisnutoDugmeDaNastaviDalje == true))
					{
						menuScript.PodPodMeniAddPlayerMouseNotOver();
						menuScript.PodPodMeniAddPlayerPostaviTimeOfAnimationToZero();
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						stanjeIgreGameManager = 122;
					}

					// This call runs on every frame of this state, clicked or not, so the fade-out
					// timer is at zero on whichever frame the name is accepted.
					menuScript.PodPodMeniAddPlayerPostaviTimeOfAnimationToZero();

					break;
				}

			case 122:
				{
					bool fadeOutElements;
					fadeOutElements = menuScript.PodPodMeniAddPlayerAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeOutElements == true)
					{
						// Back to the player list at state 110, with the list redrawn in the body
						// text colour.
						menuScript.PodPodMeniAddPlayerBackToPodMeniIfThisIsNotYou(COLOR_MENI_TEXT);
						stanjeIgreGameManager = 110;
					}

					break;
				}

			case 130:
				{
					bool fadeInElements;
					// The delete confirmation fades in and then accepts input at state 131.
					fadeInElements = menuScript.PodPodMeniDeletePlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeInElements == true)
					{
						stanjeIgreGameManager = 131;
					}
					break;
				}

			case 131:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = menuScript.PodPodMeniDeletePlayerMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						menuScript.PodPodMeniDeletePlayerMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit == 0)
							{
								pressedButtonDownHit = menuScript.PodPodMeniDeletePlayerPritisnutoDugme(hits[i].collider.gameObject);
								podPodMeniDeletePlayerPressedButtonDown = pressedButtonDownHit;
							}
						}
					}
					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit == 0)
							{
								pressedButtonUpHit = menuScript.PodPodMeniDeletePlayerPritisnutoDugme(hits[i].collider.gameObject);
								podPodMeniDeletePlayerPressedButtonUp = pressedButtonUpHit;
								if (podPodMeniDeletePlayerPressedButtonDown == podPodMeniDeletePlayerPressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = podPodMeniDeletePlayerPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							podPodMeniDeletePlayerPressedButtonUp = 0;
							podPodMeniDeletePlayerPressedButtonDown = 0;
						}
					}

					// Id 1 deletes the selected player and id 2 cancels. Both fade out in state
					// 132 and return to the player list.
					switch (pressedButtonDownAndUpSameHit)
					{
						case 1:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PodPodMeniDeletePlayerMouseNotOver();
							// The deletion happens before the fade-out starts, so the player is
							// already removed when the list reappears.
							menuScript.PodPodMeniDeletePlayerOKObrisiPlayera();
							menuScript.PodPodMeniDeletePlayerPostaviTimeOfAnimationToZero();
							stanjeIgreGameManager = 132;
							break;

						case 2:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PodPodMeniDeletePlayerMouseNotOver();
							menuScript.PodPodMeniDeletePlayerCancelSamoSeVratiUPodMeniIfThisIsNotYou();
							menuScript.PodPodMeniDeletePlayerPostaviTimeOfAnimationToZero();
							stanjeIgreGameManager = 132;
							break;
					}

					break;
				}

			case 132:
				{
					bool fadeOutElements;
					fadeOutElements = menuScript.PodPodMeniDeletePlayerAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeOutElements == true)
					{
						// After the fade-out, the player list is restored and takes input again at
						// state 110.
						menuScript.PodPodMeniDeletePlayerBackToPodMeniIfThisIsNotYou(COLOR_MENI_TEXT);
						stanjeIgreGameManager = 110;
					}

					break;
				}

			case 300:
				{
					bool fadeInElements;
					// The settings panel fades in and then accepts input at state 310.
					fadeInElements = menuScript.PodMeniSettingsAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeInElements == true)
					{
						stanjeIgreGameManager = 310;
					}
					break;
				}
			case 310:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = menuScript.PodMeniSettingsMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						menuScript.PodMeniSettingsMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit == 0)
							{
								pressedButtonDownHit = menuScript.PodMeniSettingsPritisnutoDugme(hits[i].collider.gameObject);
								podMeniSettingsPressedButtonDown = pressedButtonDownHit;
							}
						}
					}
					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit == 0)
							{
								pressedButtonUpHit = menuScript.PodMeniSettingsPritisnutoDugme(hits[i].collider.gameObject);
								podMeniSettingsPressedButtonUp = pressedButtonUpHit;
								if (podMeniSettingsPressedButtonUp == podMeniSettingsPressedButtonDown)
								{
									pressedButtonDownAndUpSameHit = podMeniSettingsPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							podMeniSettingsPressedButtonUp = 0;
							podMeniSettingsPressedButtonDown = 0;
						}
					}

					// These four calls run on every frame the settings panel is open, independent
					// of the click check above.
					menuScript.PodMeniSettingsMusicVolumeChanged();
					menuScript.PodMeniSettingsSFXVolumeChanged();
					menuScript.PodMeniSettingsMuteChanged();
					menuScript.PodMeniSettingsFullscreenChanged();
					// Ids 1 and 2 both call ActivePlayerTimedRelaxedModeChanged, and id 5 closes
					// the panel. The other ids have no case here.
					switch (pressedButtonDownAndUpSameHit)
					{
						case 1:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.ActivePlayerTimedRelaxedModeChanged();
							break;

						case 2:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.ActivePlayerTimedRelaxedModeChanged();
							break;

						case 5:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PodMeniSettingsMouseNotOver();
							menuScript.PodMeniSettingsPostaviTimeOfAnimationToZero();
							// On close, the mode change is written to file first, then
							// DaBiRadiloNaMAC and PodMeniSettingsOK run, and the panel fades out
							// in state 390.
							menuScript.UpisiUFilePromenuModaTimedRelaxedMode();
							menuScript.DaBiRadiloNaMAC();

							menuScript.PodMeniSettingsOK();

							stanjeIgreGameManager = 390;
							break;
					}

					break;
				}

			case 390:
				{
					bool fadeOutElements;
					// After fading out, the settings panel hands back to the main menu.
					fadeOutElements = menuScript.PodMeniSettingsAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeOutElements == true)
					{
						menuScript.PodMeniSettingsBackToMainMenu();
						stanjeIgreGameManager = 1;
					}

					break;
				}

			case 400:
				{
					bool fadeInElements;
					// The help panel fades in and then accepts input at state 410.
					fadeInElements = menuScript.PodMeniHowToPlayAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeInElements == true)
					{
						stanjeIgreGameManager = 410;
					}
					break;
				}

			case 410:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = menuScript.PodMeniHowToPlayMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						menuScript.PodMeniHowToPlayMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit == 0)
							{
								pressedButtonDownHit = menuScript.PodMeniHowToPlayPritisnutoDugme(hits[i].collider.gameObject);
								podMeniHowToPlayPressedButtonDown = pressedButtonDownHit;
							}
						}
					}
					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit == 0)
							{
								pressedButtonUpHit = menuScript.PodMeniHowToPlayPritisnutoDugme(hits[i].collider.gameObject);
								podMeniHowToPlayPressedButtonUp = pressedButtonUpHit;
								if (podMeniHowToPlayPressedButtonDown == podMeniHowToPlayPressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = podMeniHowToPlayPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							podMeniHowToPlayPressedButtonUp = 0;
							podMeniHowToPlayPressedButtonDown = 0;
						}
					}

					// Id 3 is the only button handled on the help panel, and it starts the
					// fade-out in state 490.
					switch (pressedButtonDownAndUpSameHit)
					{
						case 3:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PodMeniSettingsMouseNotOver();
							menuScript.PodMeniHowToPlayPostaviTimeOfAnimationToZero();
							stanjeIgreGameManager = 490;
							break;
					}

					break;
				}

			case 490:
				{
					bool fadeOutElements;
					// After fading out, the help panel hands back to the main menu.
					fadeOutElements = menuScript.PodMeniHowToPlayAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeOutElements == true)
					{
						menuScript.PodMeniHowToPlayBackToMainMenu();
						stanjeIgreGameManager = 1;
					}

					break;
				}

			case 900:
				{
					bool fadeInElements;
					// The exit confirmation fades in and then accepts input at state 910.
					fadeInElements = menuScript.PodMeniExitAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeInElements == true)
					{
						stanjeIgreGameManager = 910;
					}
					break;
				}
			case 910:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = menuScript.PodMeniExitMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						menuScript.PodMeniExitMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit == 0)
							{
								pressedButtonDownHit = menuScript.PodMeniExitPritisnutoDugme(hits[i].collider.gameObject);
								podMeniExitPressedButtonDown = pressedButtonDownHit;
							}
						}
					}
					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit == 0)
							{
								pressedButtonUpHit = menuScript.PodMeniExitPritisnutoDugme(hits[i].collider.gameObject);
								podMeniExitPressedButtonUp = pressedButtonUpHit;
								if (podMeniExitPressedButtonDown == podMeniExitPressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = podMeniExitPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							podMeniExitPressedButtonUp = 0;
							podMeniExitPressedButtonDown = 0;
						}
					}

					switch (pressedButtonDownAndUpSameHit)
					{
						// Yes: the music and effect sources are stopped, MenuScript closes the
						// dialog, and then Application.Quit is called. Application.Quit does
						// nothing inside the Unity Editor, so the state stays at 910 there.
						case 1:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							SoundManager.instance.musicSource.Stop();
							SoundManager.instance.efxSource.Stop();
							menuScript.PodMeniExitYes();
							Application.Quit();
							break;

						// No: the dialog fades out in state 990, then the main menu returns.
						case 2:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							menuScript.PodMeniExitMouseNotOver();
							menuScript.PodMeniExitPostaviTimeOfAnimationToZero();
							stanjeIgreGameManager = 990;
							break;
					}

					break;
				}

			case 990:
				{
					bool fadeOutElements;
					// Once faded out, PodMeniExitNo hides the dialog and the main menu takes input
					// again.
					fadeOutElements = menuScript.PodMeniExitAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeOutElements == true)
					{
						menuScript.PodMeniExitNo();
						stanjeIgreGameManager = 1;
					}

					break;
				}

			case 95000:
				{
					bool istekloVreme;
					// Hand-over from the main menu to the map. GlavniMeniFadeOutToZero returns
					// true once the menu is dark, and only then does the switch happen.
					istekloVreme = menuScript.GlavniMeniFadeOutToZero();

					if (istekloVreme == true)
					{
						// The player's map data is loaded again here, after the load done on the
						// Play click. Then every menu canvas is switched off, the map is
						// activated, its score is computed for the active player, and it is
						// darkened for the fade-in at state 95010.
						mapaScript.UcitajIzFilePotrebnePodatke(indexAktivnogIgraca);
						menuScript.GlavniMeniSetTimeOfAnimationToZero();
						menuScript.GlavniMeniDeaktiviraj();
						menuScript.DeaktivirajSveKanvase();
						mapaScript.MapaSetTimeOfAnimationToZero();
						mapaScript.MapaAktiviraj();
						mapaScript.IzracunajIPostaviBrojBodova(indexAktivnogIgraca);
						mapaScript.MapaZatamni();
						stanjeIgreGameManager = 95010;
					}
					break;
				}

			case 95005:
				{
					// Same hand-over as state 95000, but done in a single frame: the main menu is
					// forced fully dark instead of fading out.
					mapaScript.UcitajIzFilePotrebnePodatke(indexAktivnogIgraca);
					menuScript.GlavniMeniZatamni(TOTALNO_ZATAMNJENJE, TOTALNO_ZATAMNJENJE, TOTALNO_ZATAMNJENJE);
					menuScript.GlavniMeniSetTimeOfAnimationToZero();
					menuScript.GlavniMeniDeaktiviraj();
					menuScript.DeaktivirajSveKanvase();
					mapaScript.MapaSetTimeOfAnimationToZero();
					mapaScript.MapaAktiviraj();
					mapaScript.IzracunajIPostaviBrojBodova(indexAktivnogIgraca);
					mapaScript.MapaZatamni();
					stanjeIgreGameManager = 95010;
					break;
				}

			case 95006:
				{
					// Shows the main menu again at zero brightness, so that state 95007 can fade
					// it in and return to state 1.
					menuScript.GlavniMeniAktiviraj();
					menuScript.GlavniMeniZatamni(TOTALNO_ZATAMNJENJE, TOTALNO_ZATAMNJENJE, TOTALNO_ZATAMNJENJE);
					stanjeIgreGameManager = 95007;
					break;
				}

			case 95010:
				{
					bool istekloVreme;
					// The map fades in and then accepts input at state 95020.
					istekloVreme = mapaScript.MapaFadeInSveElemente();

					if (istekloVreme == true)
					{
						stanjeIgreGameManager = 95020;
					}
					break;
				}

			case 95007:
				{
					bool istekloVreme;
					// The main menu fades back in and takes input at state 1.
					istekloVreme = menuScript.GlavniMeniFadeIn();

					if (istekloVreme == true)
					{
						stanjeIgreGameManager = 1;
					}
					break;
				}

			//========================MAPA=======================================================
			case 95020:
				{
					// Map input. Hover and clicks work as in the menus, except that the no-button
					// value is -10, because ids 0 to 119 are levels.
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = mapaScript.MouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						mapaScript.MouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = -10;
					pressedButtonUpHit = -10;
					pressedButtonDownAndUpSameHit = -10;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit == -10)
							{
								pressedButtonDownHit = mapaScript.PritisnutoDugme(hits[i].collider.gameObject);
								mapaPressedButtonDown = pressedButtonDownHit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit == -10)
							{
								pressedButtonUpHit = mapaScript.PritisnutoDugme(hits[i].collider.gameObject);
								mapaPressedButtonUp = pressedButtonUpHit;
								if (mapaPressedButtonDown == mapaPressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = mapaPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == -10)
						{
							mapaPressedButtonUp = -10;
							mapaPressedButtonDown = -10;
						}
					}

					// Only the wheel's direction matters. Any upward movement shifts the map by 50
					// units that frame and any downward movement by 50 the other way, whatever the
					// size of the delta.
					float pomerajTockicaMisa = Input.mouseScrollDelta.y;
					if (pomerajTockicaMisa > 0f)
					{
						mapaScript.PomeriNaGoreEkran(50f);
					}
					else if (pomerajTockicaMisa < 0f)
					{
						mapaScript.PomeriNaDoleEkran(50f);
					}

					// Button 201 starts the selected level. Both press ids are cleared to -10 so
					// the click cannot repeat.
					if (pressedButtonDownAndUpSameHit == 201)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						mapaPressedButtonUp = -10;
						mapaPressedButtonDown = -10;
						mapaScript.MapaSetTimeOfAnimationToZero();
						indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();
						bool presaoNaObjasnjenLevel = false;
						// Only indices below 40 have a story panel, with two map indices per
						// story. For example, index 7 gives story 3 and table
						// stringoviZaObjasnjenLevel04. If that story has not yet been marked as
						// seen, the story panel opens first in state 95500, and state 95503 later
						// finishes the start.
						if (mapaScript.currentPlayerIzabraniLevel < 40)
						{
							int currentLevel = mapaScript.currentPlayerIzabraniLevel / 2;
							bool jesteObjasnjenLevel = mapaScript.DaLiJeObjasnjenLevel(currentLevel);
							if (jesteObjasnjenLevel == false)
							{
								stanjeIgreGameManager = 95500;
								presaoNaObjasnjenLevel = true;
							}
						}
						// If the story was already seen, or the index is 40 or above, the start
						// goes ahead now. With a saved game, the progress dialog asks how to
						// continue at state 95100. Without one, the level starts fresh through the
						// map fade-out in state 95030.
						if (presaoNaObjasnjenLevel == false)
						{
							if (mapaScript.PostojeSnimljeniPodaciOIgriUFileu() == true)
							{
								mapaScript.MapaSetTimeOfAnimationProgresIgracaToZero();
								mapaScript.MapaAktivirajProgresIgraca(stringoviZaMapa, FONT_SIZE_MAPA_NASLOV, FONT_SIZE_MAPA_TEXT);
								mapaScript.MapaZatamniProgresIgraca();

								stanjeIgreGameManager = 95100;
							}
							else
							{
								currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
								stanjeIgreGameManager = 95030;
							}
							// Stored as a one-based number for the loading state. For example,
							// selected index 12 becomes 13 and later state 113000.
							currentPlayerNextLevelToPlayFromMap = mapaScript.currentPlayerIzabraniLevel + 1;
						}
					}

					// Button 209 opens the map's own exit dialog, handled in states 95900 to
					// 95990.
					if (pressedButtonDownAndUpSameHit == 209)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						mapaPressedButtonUp = -10;
						mapaPressedButtonDown = -10;
						mapaScript.MapaSetTimeOfAnimationToZero();
						mapaScript.MouseNotOver();
						mapaScript.PodMeniExitPostaviTimeOfAnimationToZero();
						mapaScript.PodMeniExitAktiviraj(stringoviZaPodMeniExit, FONT_SIZE_POD_MENI_EXIT_NASLOV, FONT_SIZE_POD_MENI_EXIT_TEXT);
						mapaScript.PodMeniExitZatamni();
						stanjeIgreGameManager = 95900;
					}

					// Ids 0 to 119 only move the selection, and the level starts only when 201 is
					// clicked.
					if ((pressedButtonDownAndUpSameHit >= 0) && (pressedButtonDownAndUpSameHit < UKUPAN_BROJ_NIVOA))
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						mapaPressedButtonUp = -10;
						mapaPressedButtonDown = -10;
						mapaScript.PostaviNoviIzabraniLevel(pressedButtonDownAndUpSameHit);
					}

					// Buttons 211, 212 and 213 open the three album panels in states 95200, 95300
					// and 95400. Each album is built for the active player.
					if (pressedButtonDownAndUpSameHit == 211)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						mapaPressedButtonUp = -10;
						mapaPressedButtonDown = -10;
						mapaScript.MapaSetTimeOfAnimationToZero();
						mapaScript.MouseNotOver();
						indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();
						mapaScript.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
						mapaScript.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
						mapaScript.MapaZatamniPrikazZivotinja();
						stanjeIgreGameManager = 95200;
					}

					if (pressedButtonDownAndUpSameHit == 212)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						mapaPressedButtonUp = -10;
						mapaPressedButtonDown = -10;
						mapaScript.MapaSetTimeOfAnimationToZero();
						mapaScript.MouseNotOver();
						indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();
						mapaScript.MapaSetTimeOfAnimationPrikazBrodovaToZero();
						mapaScript.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
						mapaScript.MapaZatamniPrikazBrodova();
						stanjeIgreGameManager = 95300;
					}

					if (pressedButtonDownAndUpSameHit == 213)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						mapaPressedButtonUp = -10;
						mapaPressedButtonDown = -10;
						mapaScript.MapaSetTimeOfAnimationToZero();
						mapaScript.MouseNotOver();
						indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();
						mapaScript.MapaSetTimeOfAnimationPrikazSlikaToZero();
						mapaScript.MapaAktivirajPrikazSlika(indexAktivnogIgraca);
						mapaScript.MapaZatamniPrikazSlika();
						stanjeIgreGameManager = 95400;
					}

					// These two calls animate the map on every frame it takes input: the pulse on
					// the current level and the movement of map elements.
					mapaScript.PulseAktivniNivo();
					mapaScript.PomeriElementeMape();
					break;
				}

			case 95030:
				{
					bool istekloVreme;
					// The map fades out and is hidden, then the state jumps to the loading state
					// for currentPlayerNextLevelToPlayFromMap. For example, 5 gives state 105000
					// and build scene 6.
					istekloVreme = mapaScript.MapaFadeOutSveElemente();

					if (istekloVreme == true)
					{
						mapaScript.MapaSetTimeOfAnimationToZero();
						mapaScript.MapaDeaktiviraj();
						mapaScript.MouseNotOver();
						stanjeIgreGameManager = 100000 + 1000 * currentPlayerNextLevelToPlayFromMap;
					}
					break;
				}

			//========================OBJASNJEN LEVEL=======================================================
			case 95500:
				{
					// Story panel set-up, done in a single frame. The timer is reset and the panel
					// darkened, the table is chosen by selected index divided by 2, and the sizes
					// are set (always 60 and 48). The background is then scaled and the avatar and
					// text placed for that story before activation. State 95501 fades it in.
					mapaScript.SetTimeOfAnimationObjasnjenLevelToZero();
					mapaScript.ZatamniObjasnjenLevel();
					int currentLevel = mapaScript.currentPlayerIzabraniLevel / 2;
					VratiStringoveOdgovajajucegLevela(currentLevel);
					int fontSizeObjasnjenLevelNaslov = VratiVelicinuFontaNaslova(currentLevel);
					int fontSizeObjasnjenLevelTekst = VratiVelicinuFontaTeksta(currentLevel);
					mapaScript.SkalirajPodlogu(currentLevel);
					mapaScript.PostaviAvatarITextNaOdgovarajuceMesto(currentLevel);
					mapaScript.AktivirajObjasnjenLevel(stringoviZaObjasnjenLevel, fontSizeObjasnjenLevelNaslov, fontSizeObjasnjenLevelTekst);
					stanjeIgreGameManager = 95501;
					break;
				}
			case 95501:
				{
					bool istekloVreme;
					// The fade uses the brown story colours for both heading and text.
					istekloVreme = mapaScript.LevelFadeInObjasnjenLevel(COLOR_MENI_NASLOV_OBJASNJEN_LEVEL, COLOR_MENI_TEXT_OBJASNJEN_LEVEL);

					if (istekloVreme == true)
					{
						stanjeIgreGameManager = 95502;
					}
					break;
				}
			case 95502:
				{
					// Story panel input, using 0 as its no-button value.
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = mapaScript.MouseOverObjasnjenLevel(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						mapaScript.MouseNotOverObjasnjenLevel();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit == 0)
							{
								pressedButtonDownHit = mapaScript.PritisnutoDugmeObjasnjenLevel(hits[i].collider.gameObject);
								objasnjenLevelPressedButtonDown = pressedButtonDownHit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit == 0)
							{
								pressedButtonUpHit = mapaScript.PritisnutoDugmeObjasnjenLevel(hits[i].collider.gameObject);
								objasnjenLevelPressedButtonUp = pressedButtonUpHit;
								if (objasnjenLevelPressedButtonDown == objasnjenLevelPressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = objasnjenLevelPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							objasnjenLevelPressedButtonUp = 0;
							objasnjenLevelPressedButtonDown = 0;
						}
					}

					// Id 1 closes the story and records it as seen in the player's file, so
					// choosing either of its two map levels again skips the panel.
					if (pressedButtonDownAndUpSameHit == 1)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						objasnjenLevelPressedButtonUp = 0;
						objasnjenLevelPressedButtonDown = 0;
						mapaScript.SetTimeOfAnimationObjasnjenLevelToZero();
						mapaScript.MouseNotOverObjasnjenLevel();
						int currentLevel = mapaScript.currentPlayerIzabraniLevel / 2;
						mapaScript.PostaviUFajluDaJeObjasnjenLevel(currentLevel);
						stanjeIgreGameManager = 95503;
					}

					break;
				}

			case 95503:
				{
					bool istekloVreme;
					// After the fade-out, the start continues as with map button 201: the progress
					// dialog if a saved game exists, otherwise straight to state 95030. The next
					// level number is set here because the path that opened the story did not set
					// it.
					istekloVreme = mapaScript.LevelFadeOutObjasnjenLevel(COLOR_MENI_NASLOV_OBJASNJEN_LEVEL, COLOR_MENI_TEXT_OBJASNJEN_LEVEL);

					if (istekloVreme == true)
					{
						mapaScript.DeaktivirajObjasnjenLevel();
						if (mapaScript.PostojeSnimljeniPodaciOIgriUFileu() == true)
						{
							mapaScript.MapaSetTimeOfAnimationProgresIgracaToZero();
							mapaScript.MapaAktivirajProgresIgraca(stringoviZaMapa, FONT_SIZE_MAPA_NASLOV, FONT_SIZE_MAPA_TEXT);
							mapaScript.MapaZatamniProgresIgraca();

							stanjeIgreGameManager = 95100;
						}
						else
						{
							currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
							stanjeIgreGameManager = 95030;
						}
						currentPlayerNextLevelToPlayFromMap = mapaScript.currentPlayerIzabraniLevel + 1;
					}
					break;
				}
			case 95100:
				{
					bool istekloVreme;
					// Progress dialog fade-in. Map hover is cleared once it finishes, so no map
					// highlight stays lit under the dialog.
					istekloVreme = mapaScript.MapaFadeInProgresIgraca(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

					if (istekloVreme == true)
					{
						mapaScript.MouseNotOver();
						stanjeIgreGameManager = 95110;
					}
					break;
				}
			case 95110:
				{
					// Progress dialog input.
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = mapaScript.MouseOverProgresIgraca(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						mapaScript.MouseNotOverProgresIgraca();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							// The guard here is <= 0, so a hit that maps to 0 or a negative id
							// lets the next collider be tried.
							if (pressedButtonDownHit <= 0)
							{
								pressedButtonDownHit = mapaScript.PritisnutoDugmeProgresIgraca(hits[i].collider.gameObject);
								mapaProgresIgracaPressedButtonDown = pressedButtonDownHit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit <= 0)
							{
								pressedButtonUpHit = mapaScript.PritisnutoDugmeProgresIgraca(hits[i].collider.gameObject);
								mapaProgresIgracaPressedButtonUp = pressedButtonUpHit;
								if (mapaProgresIgracaPressedButtonDown == mapaProgresIgracaPressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = mapaProgresIgracaPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							mapaProgresIgracaPressedButtonUp = 0;
							mapaProgresIgracaPressedButtonDown = 0;
						}
					}

					switch (pressedButtonDownAndUpSameHit)
					{
						// Both choices clear cheatOnSwitch and reset the map's press ids to -10,
						// so a stale press is not seen on return. They then hide the map and jump
						// straight to the loading state without the 95030 fade-out, with the scene
						// guard set to 0. They differ only in
						// currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, which this
						// button sets to true.
						case 201://Nastavi Prethodnu Igru
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							cheatOnSwitch = 0;

							mapaPressedButtonUp = -10;
							mapaPressedButtonDown = -10;
							currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = true;
							mapaScript.MapaSetTimeOfAnimationProgresIgracaToZero();
							mapaScript.MapaDeaktiviraj();
							stanjeIgreGameManager = 100000 + 1000 * currentPlayerNextLevelToPlayFromMap;
							ucitanaNovaScena = 0;
							break;
						// Same as button 201 except that the flag is set to false.
						case 202://Pocni Ponovo
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							cheatOnSwitch = 0;

							mapaPressedButtonUp = -10;
							mapaPressedButtonDown = -10;
							currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
							mapaScript.MapaSetTimeOfAnimationProgresIgracaToZero();
							mapaScript.MapaDeaktiviraj();
							stanjeIgreGameManager = 100000 + 1000 * currentPlayerNextLevelToPlayFromMap;
							ucitanaNovaScena = 0;
							break;
					}

					// The level pulse keeps running behind the dialog.
					mapaScript.PulseAktivniNivo();
					break;
				}
			case 95120:
				{
					bool istekloVreme;
					// Fade-in variant that returns to state 95110 without clearing map hover.
					istekloVreme = mapaScript.MapaFadeInProgresIgraca(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

					if (istekloVreme == true)
					{
						stanjeIgreGameManager = 95110;
					}
					break;
				}
			case 95200:
				{
					bool istekloVreme;
					// The first album fades in and then accepts input at state 95210.
					istekloVreme = mapaScript.PrikazZivotinjaAnimirajFadeInElemenata();

					if (istekloVreme == true)
					{
						stanjeIgreGameManager = 95210;
					}
					break;
				}
			case 95210:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = mapaScript.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						mapaScript.PrikazZivotinjaMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit <= 0)
							{
								pressedButtonDownHit = mapaScript.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
								prikazZivotinjaPressedButtonDown = pressedButtonDownHit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit <= 0)
							{
								pressedButtonUpHit = mapaScript.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
								prikazZivotinjaPressedButtonUp = pressedButtonUpHit;
								if (prikazZivotinjaPressedButtonDown == prikazZivotinjaPressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = prikazZivotinjaPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							prikazZivotinjaPressedButtonUp = 0;
							prikazZivotinjaPressedButtonDown = 0;
						}
					}

					// Ids 1 and 2 step back and forward through the album, and id 3 closes it.
					// Closing fades out in state 95290 and returns to the map at state 95020.
					switch (pressedButtonDownAndUpSameHit)
					{
						case 1:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PrikazZivotinjaPrevious();
							break;

						case 2:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PrikazZivotinjaNext();
							break;

						case 3:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PrikazZivotinjaMouseNotOver();
							mapaScript.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
							stanjeIgreGameManager = 95290;
							break;
					}

					break;
				}
			case 95290:
				{
					bool istekloVreme;
					istekloVreme = mapaScript.PrikazZivotinjaAnimirajFadeOutElemenata();

					if (istekloVreme == true)
					{
						// The album is deactivated before map input resumes.
						mapaScript.MapaDeaktivirajPrikazZivotinja();
						stanjeIgreGameManager = 95020;
					}
					break;
				}
			#region case 95000-100000
			case 95300:
				{
					bool istekloVreme;
					// Second album, with the same ids and flow as the first.
					istekloVreme = mapaScript.PrikazBrodovaAnimirajFadeInElemenata();

					if (istekloVreme == true)
					{
						stanjeIgreGameManager = 95310;
					}
					break;
				}
			case 95310:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = mapaScript.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						mapaScript.PrikazBrodovaMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit <= 0)
							{
								pressedButtonDownHit = mapaScript.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
								prikazBrodovaPressedButtonDown = pressedButtonDownHit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit <= 0)
							{
								pressedButtonUpHit = mapaScript.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
								prikazBrodovaPressedButtonUp = pressedButtonUpHit;
								if (prikazBrodovaPressedButtonDown == prikazBrodovaPressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = prikazBrodovaPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							prikazBrodovaPressedButtonUp = 0;
							prikazBrodovaPressedButtonDown = 0;
						}
					}

					// Id 1 goes back, id 2 goes forward, and id 3 fades out in state 95390.
					switch (pressedButtonDownAndUpSameHit)
					{
						case 1:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PrikazBrodovaPrevious();
							break;

						case 2:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PrikazBrodovaNext();
							break;

						case 3:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PrikazBrodovaMouseNotOver();
							mapaScript.MapaSetTimeOfAnimationPrikazBrodovaToZero();
							stanjeIgreGameManager = 95390;
							break;
					}

					break;
				}
			case 95390:
				{
					bool istekloVreme;
					istekloVreme = mapaScript.PrikazBrodovaAnimirajFadeOutElemenata();

					if (istekloVreme == true)
					{
						mapaScript.MapaDeaktivirajPrikazBrodova();
						stanjeIgreGameManager = 95020;
					}
					break;
				}
			case 95400:
				{
					bool istekloVreme;
					// Third album, with the same flow.
					istekloVreme = mapaScript.PrikazSlikaAnimirajFadeInElemenata();

					if (istekloVreme == true)
					{
						stanjeIgreGameManager = 95410;
					}
					break;
				}
			case 95410:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = mapaScript.PrikazSlikaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						mapaScript.PrikazSlikaMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit <= 0)
							{
								pressedButtonDownHit = mapaScript.PrikazSlikaPritisnutoDugme(hits[i].collider.gameObject);
								prikazSlikaPressedButtonDown = pressedButtonDownHit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit <= 0)
							{
								pressedButtonUpHit = mapaScript.PrikazSlikaPritisnutoDugme(hits[i].collider.gameObject);
								prikazSlikaPressedButtonUp = pressedButtonUpHit;
								if (prikazSlikaPressedButtonDown == prikazSlikaPressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = prikazSlikaPressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							prikazSlikaPressedButtonUp = 0;
							prikazSlikaPressedButtonDown = 0;
						}
					}

					// Id 1 goes back, id 2 goes forward, and id 3 fades out in state 95490.
					switch (pressedButtonDownAndUpSameHit)
					{
						case 1:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PrikazSlikaPrevious();
							break;

						case 2:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PrikazSlikaNext();
							break;

						case 3:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PrikazSlikaMouseNotOver();
							mapaScript.MapaSetTimeOfAnimationPrikazSlikaToZero();
							stanjeIgreGameManager = 95490;
							break;
					}

					break;
				}
			case 95490:
				{
					bool istekloVreme;
					istekloVreme = mapaScript.PrikazSlikaAnimirajFadeOutElemenata();

					if (istekloVreme == true)
					{
						mapaScript.MapaDeaktivirajPrikazSlika();
						stanjeIgreGameManager = 95020;
					}
					break;
				}
			case 95900:
				{
					bool fadeInElements;
					// The map's exit dialog offers the same choices as the main menu's, but it is
					// handled through Mapa, and No returns to the map.
					fadeInElements = mapaScript.PodMeniExitAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeInElements == true)
					{
						stanjeIgreGameManager = 95910;
					}
					break;
				}
			case 95910:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool imaLiMiseNaBilo_Sta_Sto_Je8te = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if ((imaLiMiseNaBilo_Sta_Sto_Je8te == false) && (hits[i].collider != null))
						{
							imaLiMiseNaBilo_Sta_Sto_Je8te = mapaScript.PodMeniExitMouseOver(hits[i].collider.gameObject);
						}
					}
					if (imaLiMiseNaBilo_Sta_Sto_Je8te == false)
					{
						mapaScript.PodMeniExitMouseNotOver();
					}

					int pressedButtonDownHit;
					int pressedButtonUpHit;
					int pressedButtonDownAndUpSameHit;
					pressedButtonDownHit = 0;
					pressedButtonUpHit = 0;
					pressedButtonDownAndUpSameHit = 0;
					if (Input.GetMouseButtonDown(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonDownHit == 0)
							{
								pressedButtonDownHit = mapaScript.PodMeniExitPritisnutoDugme(hits[i].collider.gameObject);
								podMeniExitIzMapePressedButtonDown = pressedButtonDownHit;
							}
						}
					}
					if (Input.GetMouseButtonUp(0))//pritisnuto levo dugme misa
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedButtonUpHit == 0)
							{
								pressedButtonUpHit = mapaScript.PodMeniExitPritisnutoDugme(hits[i].collider.gameObject);
								podMeniExitIzMapePressedButtonUp = pressedButtonUpHit;
								if (podMeniExitIzMapePressedButtonDown == podMeniExitIzMapePressedButtonUp)
								{
									pressedButtonDownAndUpSameHit = podMeniExitIzMapePressedButtonUp;
								}
							}
						}
						if (pressedButtonUpHit == 0)
						{
							podMeniExitIzMapePressedButtonUp = 0;
							podMeniExitIzMapePressedButtonDown = 0;
						}
					}

					// Id 1 stops both audio sources and quits. Id 2 fades the dialog out in state
					// 95990.
					switch (pressedButtonDownAndUpSameHit)
					{
						case 1:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							SoundManager.instance.musicSource.Stop();
							SoundManager.instance.efxSource.Stop();
							mapaScript.PodMeniExitYes();
							Application.Quit();
							break;

						case 2:
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							mapaScript.PodMeniExitMouseNotOver();
							mapaScript.PodMeniExitPostaviTimeOfAnimationToZero();
							stanjeIgreGameManager = 95990;
							break;
					}

					break;
				}
			case 95990:
				{
					bool fadeOutElements;
					fadeOutElements = mapaScript.PodMeniExitAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

					if (fadeOutElements == true)
					{
						// The dialog is deactivated and map input resumes at state 95020.
						mapaScript.PodMeniExitDeaktiviraj();
						stanjeIgreGameManager = 95020;
					}

					break;
				}

			// Loading states. Each one loads a single build-index scene once, guarded by
			// ucitanaNovaScena. Every state from 101000 to 220000 in steps of 1000 has a case,
			// matching selection indices 0 to 119. Level numbers 1 to 13 load build scenes 2 to 14
			// in order, so state 101000 (level 1) loads scene 2.
			case 101000:
				{
					// The guard is checked and set before LoadScene, so the request is made on the
					// first frame of this state and skipped on every later frame until the scene
					// changes.
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(2);
					}
					break;
				}
			case 102000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 103000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(4);
					}
					break;
				}
			case 104000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 105000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(6);
					}
					break;
				}
			case 106000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 107000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(8);
					}
					break;
				}
			case 108000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(9);
					}
					break;
				}
			case 109000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(10);
					}
					break;
				}
			case 110000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 111000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(12);
					}
					break;
				}
			case 112000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
			case 113000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(14);
					}
					break;
				}
			// From level 115 on, odd level numbers load build scenes 15 to 21 and then 23 to 28,
			// in order, up to level 139.
			case 115000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(15);
					}
					break;
				}
			case 117000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(16);
					}
					break;
				}
			case 119000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(17);
					}
					break;
				}
			case 121000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(18);
					}
					break;
				}
			case 123000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(19);
					}
					break;
				}
			case 125000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(20);
					}
					break;
				}
			case 127000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(21);
					}
					break;
				}
			case 129000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(23);
					}
					break;
				}
			case 131000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(24);
					}
					break;
				}
			case 133000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(25);
					}
					break;
				}
			case 135000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(26);
					}
					break;
				}
			case 137000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(27);
					}
					break;
				}
			case 139000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(28);
					}
					break;
				}
			// Odd level numbers from 141 reuse scenes from both ranges in a fixed order. For
			// example, 141 loads scene 4, 149 loads scene 2 and 219 loads scene 19.
			case 141000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(4);
					}
					break;
				}
			case 143000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(10);
					}
					break;
				}
			case 145000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(12);
					}
					break;
				}
			case 147000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(8);
					}
					break;
				}
			case 149000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(2);
					}
					break;
				}
			case 151000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(6);
					}
					break;
				}
			case 153000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(16);
					}
					break;
				}
			case 155000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(14);
					}
					break;
				}
			case 157000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(17);
					}
					break;
				}
			case 159000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(15);
					}
					break;
				}
			case 161000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(19);
					}
					break;
				}
			case 163000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(24);
					}
					break;
				}
			case 165000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(26);
					}
					break;
				}
			case 167000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(18);
					}
					break;
				}
			case 169000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(28);
					}
					break;
				}
			case 171000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(25);
					}
					break;
				}
			case 173000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(21);
					}
					break;
				}
			case 175000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(20);
					}
					break;
				}
			case 177000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(27);
					}
					break;
				}
			case 179000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(23);
					}
					break;
				}
			case 181000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(15);
					}
					break;
				}
			case 183000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(10);
					}
					break;
				}
			case 185000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(4);
					}
					break;
				}
			case 187000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(2);
					}
					break;
				}
			case 189000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(8);
					}
					break;
				}
			case 191000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(6);
					}
					break;
				}
			case 193000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(17);
					}
					break;
				}
			case 195000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(16);
					}
					break;
				}
			case 197000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(12);
					}
					break;
				}
			case 199000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(14);
					}
					break;
				}
			case 201000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(20);
					}
					break;
				}
			case 203000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(28);
					}
					break;
				}
			case 205000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(18);
					}
					break;
				}
			case 207000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(21);
					}
					break;
				}
			case 209000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(25);
					}
					break;
				}
			case 211000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(27);
					}
					break;
				}
			case 213000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(24);
					}
					break;
				}
			case 215000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(26);
					}
					break;
				}
			case 217000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(23);
					}
					break;
				}
			case 219000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(19);
					}
					break;
				}
			// Even level numbers from 114 to 220 cycle every 12. 114 loads scene 3, 116 loads 5,
			// 118 loads 7, 120 loads 9, 122 loads 11 and 124 loads 13, then 126 loads 3 again, and
			// so on. The cases below are grouped by scene, not by number.
			case 114000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 126000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 138000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 150000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 162000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 174000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 186000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 198000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 210000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(3);
					}
					break;
				}
			case 116000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 128000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 140000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 152000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 164000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 176000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 188000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 200000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 212000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(5);
					}
					break;
				}
			case 118000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 130000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 142000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 154000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 166000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 178000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 190000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 202000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 214000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(7);
					}
					break;
				}
			case 120000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(9);
					}
					break;
				}
			// In later cycles the fourth slot loads scene 22 instead of 9 at levels 132 and 144,
			// and scene 29 from level 156 onward.
			case 132000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(22);
					}
					break;
				}
			case 144000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(22);
					}
					break;
				}
			case 156000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(29);
					}
					break;
				}
			case 168000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(29);
					}
					break;
				}
			case 180000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(29);
					}
					break;
				}
			case 192000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(29);
					}
					break;
				}
			case 204000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(29);
					}
					break;
				}
			case 216000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(29);
					}
					break;
				}
			case 122000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 134000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 146000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 158000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 170000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 182000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 194000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 206000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 218000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(11);
					}
					break;
				}
			case 124000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
			case 136000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
			case 148000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
			case 160000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
			case 172000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
			case 184000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
			case 196000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
			case 208000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
			case 220000:
				{
					if (ucitanaNovaScena == 0)
					{
						ucitanaNovaScena = 1;
						SceneManager.LoadScene(13);
					}
					break;
				}
				#endregion
		}
	}

	/// <summary>
	/// Points stringoviZaObjasnjenLevel at the story table for index 0 to 19 (tables 01 to 20),
	/// sharing the array rather than copying it. Any other index leaves the previous choice in
	/// place. Update calls this only with the map index divided by 2 for indices below 40, which
	/// stays within 0 to 19.
	/// </summary>
	public void VratiStringoveOdgovajajucegLevela(int level)
	{
		if (level == 0)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel01;
		}

		if (level == 1)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel02;
		}

		if (level == 2)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel03;
		}

		if (level == 3)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel04;
		}

		if (level == 4)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel05;
		}

		if (level == 5)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel06;
		}

		if (level == 6)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel07;
		}

		if (level == 7)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel08;
		}

		if (level == 8)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel09;
		}

		if (level == 9)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel10;
		}

		if (level == 10)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel11;
		}

		if (level == 11)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel12;
		}

		if (level == 12)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel13;
		}

		if (level == 13)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel14;
		}

		if (level == 14)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel15;
		}

		if (level == 15)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel16;
		}

		if (level == 16)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel17;
		}

		if (level == 17)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel18;
		}

		if (level == 18)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel19;
		}

		if (level == 19)
		{
			stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel20;
		}
	}

	/// <summary>
	/// Returns FONT_SIZE_OBJASNJEN_LEVEL_NASLOV (60) for every level, and the parameter is not
	/// read.
	/// </summary>
	public int VratiVelicinuFontaNaslova(int level)
    {
		int fontSizeObjasnjenLevelNaslov = FONT_SIZE_OBJASNJEN_LEVEL_NASLOV;

		return fontSizeObjasnjenLevelNaslov;
	}

	/// <summary>
	/// Returns FONT_SIZE_OBJASNJEN_LEVEL_TEXT (48) for every level, and the parameter is not read.
	/// </summary>
	public int VratiVelicinuFontaTeksta(int level)
	{
		int fontSizeObjasnjenLevelTekst = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;

		return fontSizeObjasnjenLevelTekst;
	}
}
