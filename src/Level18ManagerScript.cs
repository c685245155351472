#pragma warning disable 0168 // Variable declared but never used.
#pragma warning disable 0219 // Variable assigned but never used.

using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Awake fetches AdjustScreen and Level18 with GetComponent, so both components must be on this
/// GameObject. dbgText, the audio clips and SoundManager.instance must also be ready, because Awake
/// calls InitGame, and InitGame uses all of them at once.
/// </summary>
public class Level18ManagerScript : MonoBehaviour
{
	public static string datapath;
	public static string docpath;
	/// <summary>
	/// The first Awake to run stores itself here. Any later copy whose Awake finds a different
	/// instance destroys its own GameObject.
	/// </summary>
	public static Level18ManagerScript instance = null;
	
	/// <summary>
	/// Both references are replaced in Awake by GetComponent on this GameObject. A value assigned
	/// in the inspector is therefore overwritten.
	/// </summary>
	public AdjustScreen adjustScreenScript;
	public Level18 level18Script;
	/// <summary>
	/// Each frame, Update overwrites this text with the numeric value of stanjeIgreGameManager, so
	/// it always shows the case that is about to run.
	/// </summary>
	public Text dbgText;
	public AudioClip backgroundMusicLevel;
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
	public AudioClip fxSubLevelCompleted;

	/// <summary>
	/// Each array holds MAX_BROJ_REDOVA_MENIJA (10) lines. UzmiPodatkeIzGameManager fills each
	/// array element by element from GameManager, and the dialog builders in Level18 receive them
	/// together with a title font size and a text font size.
	/// </summary>
	public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
	/// <summary>
	/// Filled from GameManager like the arrays above. These last two arrays are not read anywhere
	/// else in this class.
	/// </summary>
	public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

	/// <summary>
	/// cheatOn is copied from GameManager on entry and written back on exit. While cheatOn is true,
	/// a right click advances cheatOnSwitch through 0, 1, 2 and back to 0. UzmiPodatkeIzGameManager
	/// resets the switch to CHEAT_SWITCH_PRILIKOM_ULAZKA_U_SVEZEO_LEVEL (0).
	/// </summary>
	public bool cheatOn = false;
	public int cheatOnSwitch = 0;
	/// <summary>
	/// This index is passed to Level18 in every call that reads or saves the active player's data,
	/// such as ProslediIndexAktivnogIgraca, UpdateFileOAktivnomIgracu and
	/// UpisiUFilePromenuModaTimedRelaxedMode.
	/// </summary>
	public int indexAktivnogIgraca = 0;
	/// <summary>
	/// Copied from GameManager at initialization and passed to PostaviBrojLevelaIPreostaloVreme.
	/// Only the three exit paths write it back.
	/// </summary>
	public int currentPlayerNextLevelToPlayFromMap = 0;
	public int currentPlayerStanjeIgre = 0;
	public int currentPlayerTalk = 0;
	public int currentPlayerMaksimalniOdigraniLevel = 0;
	/// <summary>
	/// Tells Level18 whether to resume a saved state, through PostaviTrenutnoVremePunjenjaHint and
	/// LevelOdaberiKojiPredmetiSeTraze. The level-finished exit sets it to false before writing it
	/// back. The times-up restart always passes false instead of this value.
	/// </summary>
	public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
	public bool fullscreen = false;
	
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
	/// Updated only in windowed mode, and only when AdjustScreen.UpdateData reports new screen
	/// dimensions. At that moment count also returns to 0, so count measures the frames since the
	/// last resize (or since start).
	/// </summary>
	public int lastScreenWidth = 0;
	public int lastScreenHeight = 0;
	public int count = 0;
	public int countGamePlay = 0;
	public bool h1;
	
	/// <summary>
	/// Press/release pairs for the dialog buttons. In these pairs 0 means no button: the dialog
	/// button ids that Update handles are 1, 2 and 3. A click counts only when the id stored on
	/// press equals the id found on release.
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
	/// The value 0 matches no case in Update, so the machine does nothing while it holds this
	/// value. Awake sets it only briefly, just before InitGame replaces it.
	/// </summary>
	private const int STANJE_IGRE_GAMEMANAGER_NE_RADI_NISTA = 0;
	private const int STANJE_IGRE_MAIN_MENU_SCENE = 1;
	/// <summary>
	/// This value is written to GameManager.stanjeIgreGameManager, not to this machine. It is the
	/// state that the next scene receives after the level-finished exit.
	/// </summary>
	private const int STANJE_IGRE_GAMEPLAY_ZIVOTINJE_INICIJALIZUJ_SVE = 95005;
	private const int STANJE_IGRE_NIVO_INICIJALIZUJ_SVE = 101000;
	private const int STANJE_IGRE_GAMEPLAY_NIVO = 101001;
	private const int STANJE_IGRE_GAMEPLAY_NIVO_PRIKAZNA_IMENA_PREDMETA = 101002;
	private const int STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT = 101010;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_FADE_IN = 101100;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT = 101110;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_FADE_OUT = 101120;
	private const int STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT_UVECAVAJ_ELEMENTE_ZOOM_IN = 101400;
	private const int STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT_UMANJUJ_ELEMENTE_ZOOM_OUT = 101450;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT_UVECAVAJ_ELEMENTE_ZOOM_IN = 101500;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT_UMANJUJ_ELEMENTE_ZOOM_OUT = 101550;
	private const int STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_ACTIVATE = 101600;
	private const int STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_FADE_IN = 101602;
	private const int STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_WAIT_FOR_INPUT = 101604;
	private const int STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_FADE_OUT = 101606;
	private const int STANJE_IGRE_NIVO_FINISHED_UBACI_U_TABELU_NAIDJENE_PREDMETE = 101650;
	private const int STANJE_IGRE_NIVO_FINISHED_FADE_IN = 101652;
	private const int STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SVI_PREDMETI_NIVOA_NE_SVI = 101654;
	private const int STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SRCA_NADJENA_NE_SVA = 101656;
	private const int STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SRCA_NADJENA_NE_SVA_PRIKAZ_BROJA_NADJENIH_SRCA = 101658;
	private const int STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SIDRA_NADJENA_NE_SVA = 101660;
	private const int STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SIDRA_NADJENA_NE_SVA_PRIKAZ_BROJA_NADJENIH_SIDARA = 101662;
	private const int STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_ZVEZDICE_ANIMACIJA = 101664;
	private const int STANJE_IGRE_LEVEL_FINISHED_FADE_IN = 101668;
	private const int STANJE_IGRE_LEVEL_FINISHED_WAIT_FOR_INPUT_1 = 101670;
	private const int STANJE_IGRE_LEVEL_FINISHED_FADE_OUT_1 = 101672;
	private const int STANJE_IGRE_LEVEL_FINISHED_FADE_OUT_2 = 101674;
	private const int STANJE_IGRE_TIMES_UP_TABELA_FADE_IN = 101700;
	private const int STANJE_IGRE_TIMES_UP_TABELA_FADE_IN_1 = 101701;
	private const int STANJE_IGRE_TIMES_UP_WAIT_FOR_INPUT = 101702;
	private const int STANJE_IGRE_TIMES_UP_TABELA_PREKINUTI_LEVEL_FADE_OUT_1 = 101706;
	private const int STANJE_IGRE_TIMES_UP_TABELA_PREKINUTI_LEVEL_FADE_OUT_2 = 101707;
	private const int STANJE_IGRE_TIMES_UP_PONOVO_POKRENI_NIVO = 101708;
	private const int STANJE_IGRE_LURON_PRIKAZ_ZIVOTINJA_FADE_IN_ELEMENATA = 101750;
	private const int STANJE_IGRE_LURON_PRIKAZ_ZIVOTINJA_WAIT_FOR_INPUT = 101751;
	private const int STANJE_IGRE_LURON_PRIKAZ_ZIVOTINJA_FADE_OUT_ELEMENATA = 101752;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_ZATVORI_SKRIVENU_LOKACIJU = 101760;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_UMANJUJ_SKRIVENU_LOKACIJU = 101761;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_FADE_IN_ELEMENATA = 101762;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_WAIT_FOR_INPUT = 101763;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_FADE_OUT_ELEMENATA = 101764;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_OTVORI_SKRIVENU_LOKACIJU = 101765;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_UVECAVAJ_SKRIVENU_LOKACIJU = 101766;
	private const int STANJE_IGRE_FERRY_DENIS_PRIKAZ_BRODOVA_FADE_IN_ELEMENATA = 101770;
	private const int STANJE_IGRE_FERRY_DENIS_PRIKAZ_BRODOVA_WAIT_FOR_INPUT = 101771;
	private const int STANJE_IGRE_FERRY_DENIS_PRIKAZ_BRODOVA_FADE_OUT_ELEMENATA = 101772;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_ZATVORI_SKRIVENU_LOKACIJU = 101780;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_UMANJUJ_SKRIVENU_LOKACIJU = 101781;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_FADE_IN_ELEMENATA = 101782;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_WAIT_FOR_INPUT = 101783;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_FADE_OUT_ELEMENATA = 101784;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_OTVORI_SKRIVENU_LOKACIJU = 101785;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_UVECAVAJ_SKRIVENU_LOKACIJU = 101786;
	private const int STANJE_IGRE_WATCH_OUT_ACTIVATE = 101800;
	private const int STANJE_IGRE_WATCH_OUT_FADE_IN_1 = 101801;
	private const int STANJE_IGRE_WATCH_OUT_WAIT_FOR_INPUT = 101810;
	private const int STANJE_IGRE_WATCH_OUT_FADE_OUT_1 = 101811;
	private const int STANJE_IGRE_RELAXED_MODE_FADE_IN_1 = 101812;
	private const int STANJE_IGRE_RELAXED_MODE_WAIT_FOR_INPUT = 101820;
	private const int STANJE_IGRE_RELAXED_MODE_FADE_OUT_1 = 101821;
	private const int STANJE_IGRE_WATCH_OUT_ACTIVATE_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE = 101850;
	private const int STANJE_IGRE_WATCH_OUT_FADE_IN_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE = 101851;
	private const int STANJE_IGRE_WATCH_OUT_WAIT_FOR_INPUT_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE = 101860;
	private const int STANJE_IGRE_WATCH_OUT_FADE_OUT_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE = 101861;
	private const int STANJE_IGRE_RELAXED_MODE_FADE_IN_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE = 101862;
	private const int STANJE_IGRE_RELAXED_MODE_WAIT_FOR_INPUT_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE = 101870;
	private const int STANJE_IGRE_RELAXED_MODE_FADE_OUT_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE = 101871;
	private const int STANJE_IGRE_LEAVE_CURRENT_LEVEL_FADE_OUT_1 = 101900;
	private const int STANJE_IGRE_LEAVE_CURRENT_LEVEL_FADE_IN_1 = 101901;
	private const int STANJE_IGRE_LEAVE_CURRENT_LEVEL_WAIT_FOR_INPUT = 101902;
	private const int STANJE_IGRE_NIVO_PREKINI_MAIN_MENU_1 = 101910;
	private const int STANJE_IGRE_NIVO_PREKINI_MAIN_MENU_2 = 101911;
	private const int STANJE_IGRE_NIVO_ISTO_PREKINI_MAIN_MENU_1 = 101915;
	private const int STANJE_IGRE_NIVO_ISTO_PREKINI_MAIN_MENU_2 = 101916;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_LEAVE_CURRENT_LEVEL_FADE_OUT_1 = 101950;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_LEAVE_CURRENT_LEVEL_FADE_IN_1 = 101951;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_LEAVE_CURRENT_LEVEL_WAIT_FOR_INPUT = 101952;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PREKINI_MAIN_MENU_1 = 101960;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_PREKINI_MAIN_MENU_2 = 101961;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_ISTO_PREKINI_MAIN_MENU_1 = 101965;
	private const int STANJE_IGRE_SKRIVENA_LOKACIJA_ISTO_PREKINI_MAIN_MENU_2 = 101966;

	/// <summary>
	/// Ids that Level18.PritisnutoDugme and PritisnutoDugmeSkrivenaPozadina return for the hint and
	/// zoom buttons. Button id 101 is also compared as a literal in some places.
	/// </summary>
	private const int HINT_BUTTON = 101;
	private const int ZOOM_IN_BUTTON = 102;
	/// <summary>
	/// Button ids returned by the two panel-navigation lookups. Both pairs share the values 1, 2
	/// and 3, because each id is interpreted only by its own panel's wait state.
	/// </summary>
	private const int ZIVOTINJE_PREVIOUS_BUTTON = 1;
	private const int ZIVOTINJE_NEXT_BUTTON = 2;
	private const int ZIVOTINJE_BACK_TO_LEVEL_BUTTON = 3;
	private const int FERRY_DENIS_PREVIOUS_BUTTON = 1;
	private const int FERRY_DENIS_NEXT_BUTTON = 2;
	private const int FERRY_DENIS_BACK_TO_LEVEL_BUTTON = 3;
	/// <summary>
	/// Compared with Level18.currentPlayerTimedRelaxedMode. The watch-out dialog opens only while
	/// the player is in this mode.
	/// </summary>
	private const int RELAXED_MODE_NO = 0;
	/// <summary>
	/// Second argument to UpdateFileOAktivnomIgracu. The level-finished exit passes 1; leaving the
	/// level and opening the 103/104 panels pass 0.
	/// </summary>
	private const int POENI_U_SMALL_KOSTI = 0;
	private const int POENI_U_CAST_KOSTI = 1;
	/// <summary>
	/// Scene build index loaded by every exit path in Update.
	/// </summary>
	private const int POCETNA = 1;
	/// <summary>
	/// The value cheatOnSwitch receives on entry and the value written back to GameManager on exit.
	/// Any switch position chosen inside the level is therefore not carried out of it.
	/// </summary>
	private const int CHEAT_SWITCH_PRILIKOM_ULAZKA_U_SVEZEO_LEVEL = 0;
	
	/// <summary>
	/// Replaced in Awake and then again in InitGame, so Update first runs the
	/// STANJE_IGRE_NIVO_INICIJALIZUJ_SVE case, not this value.
	/// </summary>
	public int stanjeIgreGameManager = STANJE_IGRE_MAIN_MENU_SCENE;
	/// <summary>
	/// Threshold for remaining time, compared with Level18.currentPlayerPreostaloVreme.
	/// Initialization overwrites the default 41 with GameManager's value. When the remaining time
	/// falls below the threshold, the watch-out dialog opens. When it rises above the threshold,
	/// watchOutJeAktiviran is cleared so the dialog can open again.
	/// </summary>
	public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

	/// <summary>
	/// These pairs use -10 as "nothing pressed", because gameplay ids start at 0 (the first item).
	/// The VanPredmeta pairs are flags: they become 1 when a press or release hits no collider. A
	/// click on empty space counts only when both flags are 1.
	/// </summary>
	public int zivotinjePressedButtonUp = -10;
	public int zivotinjePressedButtonDown = -10;
	public int ostrvaPressedButtonUp = -10;
	public int ostrvaPressedButtonDown = -10;
	public int levelPressedButtonDown = -10;
	public int levelPressedButtonUp = -10;
	public int levelPressedButtonDownVanPredmeta = -10;
	public int levelPressedButtonUpVanPredmeta = -10;
	public int levelPressedButtonDownSkrivenaLokacija = -10;
	public int levelPressedButtonUpSkrivenaLokacija = -10;
	public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
	public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;
	
	
	/// <summary>
	/// Brightness levels passed as from/to pairs to the LevelFade calls. 1.0 to 0.2 dims the level
	/// behind a dialog. 0.2 to 0.0 (or 1.0 to 0.0) fades it to black before the scene is left or
	/// the level restarts. 0.2 to 1.0 restores the level when the player cancels leaving.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1.0f;
	private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
	private const float TOTALNO_ZATAMNJENJE = 0.0f;

	/// <summary>
	/// Title colour (0.8, 0, 0, 1) and text colour (white) for every dialog. They are passed to
	/// each dialog fade-in and fade-out.
	/// </summary>
	public const float MENI_NASLOV_RED = 0.8f;
	public const float MENI_NASLOV_GREEN = 0.0f;
	public const float MENI_NASLOV_BLUE = 0.0f;
	public const float MENI_NASLOV_ALPHA = 1.0f;
	public const float MENI_TEXT_RED = 1.0f;
	public const float MENI_TEXT_GREEN = 1.0f;
	public const float MENI_TEXT_BLUE = 1.0f;
	public const float MENI_TEXT_ALPHA = 1.0f;

	public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);	
	public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);	

	/// <summary>
	/// Length of every dialog string array. It is also the bound of the copy loop in
	/// UzmiPodatkeIzGameManager.
	/// </summary>
	private const int MAX_BROJ_REDOVA_MENIJA = 10;
	
	/// <summary>
	/// Title and body font sizes. Only the LEAVE_CURRENT_LEVEL, TIMES_UP, ROUND_FINISHED, WATCH_OUT
	/// and RELAXED_MODE pairs reach Level18 from this class.
	/// </summary>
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
	/// World positions at press and release, used to tell a click from a drag. The SkrivenaLokacija
	/// pair is read while the SKRIVENA_LOKACIJA view is open, and the plain pair in the main view.
	/// pozicijaMisaSkrivenaPozadina holds the release point in whichever camera's coordinates is
	/// being tested.
	/// </summary>
	private Vector3 pocetnaPozicijaMisa;
	private Vector3 krajnjaPozicijaMisa;
	private Vector3 pozicijaMisaSkrivenaPozadina;
	private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
	private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;
	
	/// <summary>
	/// Compared with a squared distance, so the drag limit is 12 world units. Press at (0,0),
	/// release at (10,5): 100 + 25 = 125, not more than 144, so it counts as a click. Release at
	/// (10,10): 200 &gt; 144, so misSePomerao becomes true.
	/// </summary>
	private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144.0f;
	private float rastojanjeIzmeduPressedDownIPressedUP;
	private bool misSePomerao;
	
	/// <summary>
	/// A single array is shared by every raycast in Update and reassigned before each loop. Each
	/// loop reads only the hits of its own cast.
	/// </summary>
	private RaycastHit2D[] hits;
    
    void Awake()
    {        
        //if instance doesn't already exist
        if (instance == null)
        {
			//set instance to reference this
			instance = this;
		}
        //if instance already exists but its not this, thi seems to be a duplicate
        else if (instance != this)
        {
			//destroy this to enforce singlton
			Destroy (gameObject);
		}

		// Parks the machine on a value that no Update case handles, until InitGame sets the real
		// starting state a few lines later.
		stanjeIgreGameManager = STANJE_IGRE_GAMEMANAGER_NE_RADI_NISTA;
        
		adjustScreenScript = GetComponent<AdjustScreen>();
        level18Script = GetComponent<Level18>();

        // Runs after both component references are set, because InitGame calls methods on each of
        // them.
        InitGame();
	}

	//Initializes the level
	void InitGame()
	{
		// Cleared once here; from the first frame on, Update fills it with the state number.
		dbgText.text = string.Empty;
		// The next Update runs the initialization case, which reads GameManager and activates the
		// level. InitGame only prepares objects and leaves the level deactivated.
		stanjeIgreGameManager = STANJE_IGRE_NIVO_INICIJALIZUJ_SVE;

        SoundManager.instance.PlayBackground(backgroundMusicLevel);
        // The order matters: screen data comes first, then the helper camera, then InitLevel.
        // LevelDeaktiviraj last keeps the level hidden until the initialization state in Update
        // activates it and fades it in.
        adjustScreenScript.InicijalizujPodatke();
        level18Script.InicijalizujPodatkePomocneKamere();
        level18Script.InitLevel();
        level18Script.LevelDeaktiviraj();
	}
	
	//Update is called once every frame
	void Update()
	{
		// count counts frames. The resize branch below sets it back to 0.
		count++;

		// Screen dimensions are only re-checked in windowed mode. In fullscreen, lastScreenWidth
		// and lastScreenHeight keep their last windowed values.
		fullscreen = Screen.fullScreen;

		if (!fullscreen)
		{
			bool newScreenDim = adjustScreenScript.UpdateData();
			if (newScreenDim)
			{
				lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
				lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
				count = 0;
			}
		}

		// Written before the switch, so the text shows the state handled in this frame, not the
		// state chosen by it.
		dbgText.text = Convert.ToString(stanjeIgreGameManager);

		switch (stanjeIgreGameManager)
		{

			// First step of the summary chain, reached once the received-picture panel has faded
			// out. It plays the completion sound, zeroes the shared timer and builds the summary
			// panel from stringoviZaRoundFinished, darkened so the fade-in that follows starts
			// from dark. It lasts a single frame.
			case STANJE_IGRE_NIVO_FINISHED_UBACI_U_TABELU_NAIDJENE_PREDMETE:
				{
					SoundManager.instance.PlaySingle(fxSubLevelCompleted);

					level18Script.SetTimeOfAnimationLevelFinishedToZero();
					level18Script.ZatamniLevelFinished();
					level18Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
					stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_FADE_IN;
				}
				break;

			case STANJE_IGRE_NIVO_FINISHED_FADE_IN:
				{
					// Returns true on the frame the fade ends. Until then the state repeats each
					// frame and the timer zeroed in the step before keeps advancing.
					bool animationFinished = level18Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						// Must run before the point-transfer state starts, because
						// LevelFinishedAnimirajPrebacivanjePoena animates from these starting
						// values.
						level18Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SVI_PREDMETI_NIVOA_NE_SVI;
					}
				}
				break;

			// The summary plays five animations in a fixed order: point transfer, heart text,
			// heart count, anchor text, anchor count and stars. Each one zeroes the timer of the
			// next on the frame it finishes, so the next always starts from time zero.
			case STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SVI_PREDMETI_NIVOA_NE_SVI:
				{
					bool animationFinished = level18Script.LevelFinishedAnimirajPrebacivanjePoena();
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SRCA_NADJENA_NE_SVA;
					}
				}
				break;

			case STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SRCA_NADJENA_NE_SVA:
				{
					// The text steps take stringoviZaRoundFinished, so their wording comes from
					// the same localized set as the panel. The number steps take no strings.
					bool animationFinished = level18Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SRCA_NADJENA_NE_SVA_PRIKAZ_BROJA_NADJENIH_SRCA;
					}
				}
				break;

			case STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SRCA_NADJENA_NE_SVA_PRIKAZ_BROJA_NADJENIH_SRCA:
				{
					bool animationFinished = level18Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SIDRA_NADJENA_NE_SVA;
					}
				}
				break;

			case STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SIDRA_NADJENA_NE_SVA:
				{
					bool animationFinished = level18Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SIDRA_NADJENA_NE_SVA_PRIKAZ_BROJA_NADJENIH_SIDARA;
					}
				}
				break;
			case STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_SIDRA_NADJENA_NE_SVA_PRIKAZ_BROJA_NADJENIH_SIDARA:
				{
					bool animationFinished = level18Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
						// Chooses which stars are visible before their animation starts. The stars
						// step then animates only those stars.
						level18Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_ZVEZDICE_ANIMACIJA;
					}
				}
				break;

			case STANJE_IGRE_NIVO_FINISHED_AKO_SU_NADJENI_VANREDNI_PREDMETI_ZVEZDICE_ANIMACIJA:
				{
					bool animationFinished = level18Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
					if (animationFinished)
					{
						// The timer zeroed here drives the fade-in of the continue button in
						// STANJE_IGRE_LEVEL_FINISHED_FADE_IN.
						level18Script.SetTimeOfAnimationLevelFinishedToZero();
						
						stanjeIgreGameManager = STANJE_IGRE_LEVEL_FINISHED_FADE_IN;
					}
				}
				break;




			// Times-up chain. First the level dims from 1.0 to 0.2. Only when the dim is complete
			// is the times-up panel built and darkened, so the panel fades in over an
			// already-dimmed scene.
			case STANJE_IGRE_TIMES_UP_TABELA_FADE_IN:
				{
					bool animationFinished = level18Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationTimesUpToZero();
						level18Script.ZatamniTimesUp();
						level18Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
						stanjeIgreGameManager = STANJE_IGRE_TIMES_UP_TABELA_FADE_IN_1;
					}
				}
				break;

			case STANJE_IGRE_TIMES_UP_TABELA_FADE_IN_1:
				{
					bool animationFinished = level18Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_TIMES_UP_WAIT_FOR_INPUT;
					}
				}
				break;

			// The dialog wait states share one input pattern. First a hover pass highlights the
			// first button under the cursor, or clears all highlights when no button is hit. Then
			// a left-button press stores the button id found under the cursor. A release yields a
			// result only if it finds the same id. A release over nothing clears both stored ids,
			// so the next click starts fresh.
			case STANJE_IGRE_TIMES_UP_WAIT_FOR_INPUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						// Stops asking Level18 about later hits once one collider reports a hover.
						// With overlapping colliders, the first one in the hit array wins.
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverTimesUp(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverTimesUp();
					}

					// The three locals start at 0 every frame, so rezultat is non-zero only in a
					// frame where a release matched the id stored at press.
					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;

					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							// Scans hits until the lookup returns a non-zero id. A press on
							// colliders that are not buttons leaves timesUpPressedButtonDown at 0.
							if (pressedExit == 0)
							{
								pressedExit = level18Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);  
								timesUpPressedButtonDown = pressedExit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit == 0)
							{
								upExit = level18Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);  
								timesUpPressedButtonUp = upExit;
								// Example: press on button 1 stores 1; release over button 1 finds
								// 1, the ids match, rezultat = 1. If the press started on empty
								// space, down is 0, release on button 1 finds 1, no match, and
								// nothing happens.
								if (timesUpPressedButtonDown == timesUpPressedButtonUp)
								{
									rezultat = timesUpPressedButtonUp;
								}
							}
						}
						// A release away from every button clears both stored ids, so a press that
						// ended on empty space cannot later pair with a release.
						if (upExit == 0)
						{
							timesUpPressedButtonUp = 0;
							timesUpPressedButtonDown = 0;
						}

					}

					// The times-up panel reacts only to id 1. The stored ids are cleared so the
					// same click cannot fire again after the panel closes.
					if (rezultat == 1)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						timesUpPressedButtonDown = 0;
						timesUpPressedButtonUp = 0;
						stanjeIgreGameManager = STANJE_IGRE_TIMES_UP_TABELA_PREKINUTI_LEVEL_FADE_OUT_1;
					}
				}
				break;

			// Fades the panel out with the same colours it faded in with. Then the timer is zeroed
			// for the next level fade and the panel is deactivated before the level fades from 0.2
			// to black.
			case STANJE_IGRE_TIMES_UP_TABELA_PREKINUTI_LEVEL_FADE_OUT_1:
				{
					bool animationFinished = level18Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationFadeInToZero();
						level18Script.DeaktivirajTimesUp();
						stanjeIgreGameManager = STANJE_IGRE_TIMES_UP_TABELA_PREKINUTI_LEVEL_FADE_OUT_2;
					}
				}
				break;

			case STANJE_IGRE_TIMES_UP_TABELA_PREKINUTI_LEVEL_FADE_OUT_2:
				{
					bool animationFinished = level18Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
					if (animationFinished)
					{

						// Once the screen is black, running animations and Level18 helpers are
						// stopped or reset before the level is deactivated. This way the restart
						// does not inherit a half-finished item, hint or click-in-empty animation.
						level18Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
						                                        
						level18Script.MouseNotOverTimesUp();
						level18Script.LevelDeaktiviraj();
						level18Script.IskljuciZumiranje();
						level18Script.NasilnoOkoncajHint();
						level18Script.NasilnoOkoncajKlikUPrazno();
						stanjeIgreGameManager = STANJE_IGRE_TIMES_UP_PONOVO_POKRENI_NIVO;
					}
				}
				break;

			// Restarts the same level in one frame. The first argument of
			// LevelOdaberiKojiPredmetiSeTraze is false here, so a restart never resumes saved
			// progress. The level is then activated and darkened, and STANJE_IGRE_GAMEPLAY_NIVO
			// fades it back in.
			case STANJE_IGRE_TIMES_UP_PONOVO_POKRENI_NIVO:
				{
					level18Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
					level18Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
					level18Script.SetTimeOfAnimationFadeInToZero();
					level18Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
					level18Script.LevelZatamni();
					stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO;
				}
				break;
			
			// First step after completion. The wait states enter it once every item is found and
			// no find, point, star or score animation is still running. It zeroes the timer,
			// activates the received-picture panel and darkens it for the fade-in.
			case STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_ACTIVATE:
				{
					level18Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
					level18Script.AktivirajLevelFinishedDobijenaSlika();
					level18Script.ZatamniLevelFinishedDobijenaSlika();
					stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_FADE_IN;
				}
				break;

			case STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_FADE_IN:
				{
					bool animationFinished = level18Script.FadeInLevelFinishedDobijenaSlika();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_WAIT_FOR_INPUT;
					}
				}
				break;

			// Same press/release pattern as the other dialogs, using the picture panel's own
			// lookups. Only id 1 closes the panel.
			case STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_WAIT_FOR_INPUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverLevelFinishedDobijenaSlika();
					}

					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;
					
					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == 0)
							{
								pressedExit = level18Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);  
								levelFinishedPressedButtonDownDobijenaSlika = pressedExit;
							}
						}
					}
					
					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit == 0)
							{
								upExit = level18Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);  
								levelFinishedPressedButtonUpDobijenaSlika = upExit;
								if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
								{
									rezultat = levelFinishedPressedButtonUpDobijenaSlika;
								}
							}
						}
						if (upExit == 0)
						{
							levelFinishedPressedButtonUpDobijenaSlika = 0;
							levelFinishedPressedButtonDownDobijenaSlika = 0;
						}
					}
					
					if (rezultat == 1)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						
						levelFinishedPressedButtonDownDobijenaSlika = 0;
						levelFinishedPressedButtonUpDobijenaSlika = 0;
						// The timer is zeroed before the fade-out state starts, because
						// FadeOutLevelFinishedDobijenaSlika measures from it.
						level18Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_FADE_OUT;
					}
				}
				break;
				
			case STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_FADE_OUT:
				{
					// When the fade ends the panel is deactivated and the summary chain begins at
					// STANJE_IGRE_NIVO_FINISHED_UBACI_U_TABELU_NAIDJENE_PREDMETE.
					bool animationFinished = level18Script.FadeOutLevelFinishedDobijenaSlika();
					if (animationFinished)
					{
						level18Script.DeaktivirajLevelFinishedDobijenaSlika();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_UBACI_U_TABELU_NAIDJENE_PREDMETE;
					}
				}
				break;



			// Last visible step of the summary: the continue button fades in, using the timer
			// zeroed when the stars finished.
			case STANJE_IGRE_LEVEL_FINISHED_FADE_IN:
				{
					bool animationFinished = level18Script.LevelFadeInLevelFinishedContinueButton();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_LEVEL_FINISHED_WAIT_FOR_INPUT_1;
					}
				}
				break;

			case STANJE_IGRE_LEVEL_FINISHED_WAIT_FOR_INPUT_1:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverLevelFinished(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverLevelFinished();
					}

					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;

					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == 0)
							{
								pressedExit = level18Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);  
								levelFinishedPressedButtonDown = pressedExit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit == 0)
							{
								upExit = level18Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);  
								levelFinishedPressedButtonUp = upExit;
								if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
								{
									rezultat = levelFinishedPressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							levelFinishedPressedButtonUp = 0;
							levelFinishedPressedButtonDown = 0;
						}

					}

					// Id 1 is the continue button. Its fade-out chain ends the level and leaves
					// the scene.
					if (rezultat == 1)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						levelFinishedPressedButtonDown = 0;
						levelFinishedPressedButtonUp = 0;
						stanjeIgreGameManager = STANJE_IGRE_LEVEL_FINISHED_FADE_OUT_1;
					}
				}
				break;

			// Fades out the summary panel, then zeroes the timer for the level fade and
			// deactivates the panel. Unlike the dialog exits, the next state fades the level from
			// full brightness (1.0) to black, because the summary is not shown over a dimmed
			// level.
			case STANJE_IGRE_LEVEL_FINISHED_FADE_OUT_1:
				{
					bool animationFinished = level18Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationFadeInToZero();
						level18Script.DeaktivirajLevelFinished();
						stanjeIgreGameManager = STANJE_IGRE_LEVEL_FINISHED_FADE_OUT_2;
					}
				}
				break;	

			case STANJE_IGRE_LEVEL_FINISHED_FADE_OUT_2:
				{
					bool animationFinished = level18Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);
					if (animationFinished)
					{
						// Cleanup runs in the same order as the other exits: stop running
						// animations, clear hover, deactivate the level, turn off zoom, end the
						// hint and the click-in-empty animation.
						level18Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

						level18Script.MouseNotOverLevelFinished();
						level18Script.LevelDeaktiviraj();
						level18Script.IskljuciZumiranje();
						level18Script.NasilnoOkoncajHint();
						level18Script.NasilnoOkoncajKlikUPrazno();
						// Saves the active player with POENI_U_CAST_KOSTI (1), the only exit in
						// this class that passes that value.
						level18Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, POENI_U_CAST_KOSTI);

						// LoadScene does not end this method, so the lines that follow still run
						// in this frame. They set the state the next scene starts in and write the
						// shared values back to GameManager.
						SceneManager.LoadScene(POCETNA);
						                  
						GameManager.stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_ZIVOTINJE_INICIJALIZUJ_SVE;
						// Cleared before VratiPodatkeUGameManager runs, so GameManager receives
						// false for the resume flag.
						currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame  = false;
						VratiPodatkeUGameManager();
					}
				}
				break;




			// Leave-current-level dialog opened by button 109 in the main view. It dims the level
			// from 1.0 to 0.2, then builds the dialog from stringoviZaLeaveCurrentLevel, darkened
			// for the fade-in.
			case STANJE_IGRE_LEAVE_CURRENT_LEVEL_FADE_OUT_1:
				{
					bool animationFinished = level18Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level18Script.ZatamniLeaveCurrentLevel();
						level18Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
						stanjeIgreGameManager = STANJE_IGRE_LEAVE_CURRENT_LEVEL_FADE_IN_1;
					}
				}
				break;

			case STANJE_IGRE_LEAVE_CURRENT_LEVEL_FADE_IN_1:
				{
					bool animationFinished = level18Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_LEAVE_CURRENT_LEVEL_WAIT_FOR_INPUT;
					}
				}
				break;

			// Same press/release pattern as the other dialogs. Here two ids are handled: 1 leaves
			// the level, 2 returns to play.
			case STANJE_IGRE_LEAVE_CURRENT_LEVEL_WAIT_FOR_INPUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverLeaveCurrentLevel();
					}

					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;

					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == 0)
							{
								pressedExit = level18Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
								leaveCurrentLevelPressedButtonDown = pressedExit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit == 0)
							{
								upExit = level18Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
								leaveCurrentLevelPressedButtonUp = upExit;
								if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
								{
									rezultat = leaveCurrentLevelPressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							leaveCurrentLevelPressedButtonUp = 0;
							leaveCurrentLevelPressedButtonDown = 0;
						}
					}

					switch (rezultat)
					{
						// Leaving: first the points not yet assigned are given out, then the
						// player is saved with POENI_U_SMALL_KOSTI (0). Both happen before any
						// fade, so the saved data is already written when the fade-to-black chain
						// starts.
						case 1:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							currentPlayerStanjeIgre = 2;
							currentPlayerTalk = 0;
							level18Script.DodeliNedodeljenePoene();
							level18Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, POENI_U_SMALL_KOSTI);
							level18Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
							level18Script.MouseNotOverLeaveCurrentLevel();
							leaveCurrentLevelPressedButtonDown = 0;
							leaveCurrentLevelPressedButtonUp = 0;
							stanjeIgreGameManager = STANJE_IGRE_NIVO_PREKINI_MAIN_MENU_1;
							break;
						}
						// Staying: only the timer, the hover and the stored ids are reset. The
						// ISTO_PREKINI chain then fades the dialog out and brings the level back
						// to full brightness.
						case 2:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							level18Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
							level18Script.MouseNotOverLeaveCurrentLevel();
							leaveCurrentLevelPressedButtonDown = 0;
							leaveCurrentLevelPressedButtonUp = 0;
							stanjeIgreGameManager = STANJE_IGRE_NIVO_ISTO_PREKINI_MAIN_MENU_1;
							break;
						}
					}
				}
				break;
				
			// Fades the dialog out and deactivates it, then zeroes the timer so the next state's
			// fade from 0.2 to black starts from time zero.
			case STANJE_IGRE_NIVO_PREKINI_MAIN_MENU_1:
				{
					bool animationFinished = level18Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationFadeInToZero();
						level18Script.DeaktivirajLeaveCurrentLevel();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_PREKINI_MAIN_MENU_2;
					}
				}
				break;
				
			case STANJE_IGRE_NIVO_PREKINI_MAIN_MENU_2:
				{
					bool animationFinished = level18Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
					if (animationFinished)
					{
						// Same cleanup sequence as the times-up and level-finished exits, but
						// MouseNotOver clears the main-view hover, because this dialog was opened
						// from the main view.
						level18Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
						
						level18Script.MouseNotOver();
						level18Script.LevelDeaktiviraj();
						level18Script.IskljuciZumiranje();
						level18Script.NasilnoOkoncajHint();
						level18Script.NasilnoOkoncajKlikUPrazno();

						SceneManager.LoadScene(POCETNA);
						                  
						// The next scene starts in its main-menu state,
						// STANJE_IGRE_MAIN_MENU_SCENE (1).
						// currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame is written
						// back unchanged.
						GameManager.stanjeIgreGameManager = STANJE_IGRE_MAIN_MENU_SCENE;
						VratiPodatkeUGameManager();
					}
				}
				break;

			case STANJE_IGRE_NIVO_ISTO_PREKINI_MAIN_MENU_1:
				{
					bool animationFinished = level18Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationFadeInToZero();
						level18Script.DeaktivirajLeaveCurrentLevel();
						stanjeIgreGameManager = STANJE_IGRE_NIVO_ISTO_PREKINI_MAIN_MENU_2;
					}
				}
				break;

			case STANJE_IGRE_NIVO_ISTO_PREKINI_MAIN_MENU_2:
				{
					// Brightens the level from the dimmed 0.2 back to 1.0. The machine then
					// returns to the main-view wait state, and play continues from where the
					// dialog opened.
					bool animationFinished = level18Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT;
					}
				}
				break;

			// The same leave dialog, opened with button 109 while the SKRIVENA_LOKACIJA view is
			// open. The states are separate so that the stay branch can return to
			// STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT, not to the main view.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_LEAVE_CURRENT_LEVEL_FADE_OUT_1:
				{
					bool animationFinished = level18Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level18Script.ZatamniLeaveCurrentLevel();
						level18Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_LEAVE_CURRENT_LEVEL_FADE_IN_1;
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_LEAVE_CURRENT_LEVEL_FADE_IN_1:
				{
					bool animationFinished = level18Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_LEAVE_CURRENT_LEVEL_WAIT_FOR_INPUT;
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_LEAVE_CURRENT_LEVEL_WAIT_FOR_INPUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverLeaveCurrentLevel();
					}

					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;

					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == 0)
							{
								pressedExit = level18Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
								leaveCurrentLevelPressedButtonDown = pressedExit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit == 0)
							{
								upExit = level18Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
								leaveCurrentLevelPressedButtonUp = upExit;
								if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
								{
									rezultat = leaveCurrentLevelPressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							leaveCurrentLevelPressedButtonUp = 0;
							leaveCurrentLevelPressedButtonDown = 0;
						}
					}

					switch (rezultat)
					{
						// Identical to the main-view leave branch: assign pending points, save
						// with POENI_U_SMALL_KOSTI, then fade to black and load POCETNA.
						case 1:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							currentPlayerStanjeIgre = 2;
							currentPlayerTalk = 0;
							level18Script.DodeliNedodeljenePoene();
							level18Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, POENI_U_SMALL_KOSTI);
							level18Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
							level18Script.MouseNotOverLeaveCurrentLevel();
							leaveCurrentLevelPressedButtonDown = 0;
							leaveCurrentLevelPressedButtonUp = 0;
							stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PREKINI_MAIN_MENU_1;
							break;
						}
						case 2:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							level18Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
							level18Script.MouseNotOverLeaveCurrentLevel();
							leaveCurrentLevelPressedButtonDown = 0;
							leaveCurrentLevelPressedButtonUp = 0;
							stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_ISTO_PREKINI_MAIN_MENU_1;
							break;
						}
					}
				}
				break;

			// Fade-out and deactivation of the dialog, as in STANJE_IGRE_NIVO_PREKINI_MAIN_MENU_1.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_PREKINI_MAIN_MENU_1:
				{
					bool animationFinished = level18Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationFadeInToZero();
						level18Script.DeaktivirajLeaveCurrentLevel();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PREKINI_MAIN_MENU_2;
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PREKINI_MAIN_MENU_2:
				{
					bool animationFinished = level18Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
					if (animationFinished)
					{
						level18Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

						level18Script.MouseNotOver();
						level18Script.LevelDeaktiviraj();
						level18Script.IskljuciZumiranje();
						level18Script.NasilnoOkoncajHint();
						level18Script.NasilnoOkoncajKlikUPrazno();

						SceneManager.LoadScene(POCETNA);

						GameManager.stanjeIgreGameManager = STANJE_IGRE_MAIN_MENU_SCENE;
						VratiPodatkeUGameManager();
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_ISTO_PREKINI_MAIN_MENU_1:
				{
					bool animationFinished = level18Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationFadeInToZero();
						level18Script.DeaktivirajLeaveCurrentLevel();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_ISTO_PREKINI_MAIN_MENU_2;
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_ISTO_PREKINI_MAIN_MENU_2:
				{
					// On the stay path the level brightens back to 1.0 and the SKRIVENA_LOKACIJA
					// wait state resumes.
					bool animationFinished = level18Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT;
					}
				}
				break;


			// Runs once after InitGame. Values are read from GameManager first, because the calls
			// that follow depend on them: the level number and time, the player index, the hint
			// charge and the resume flag. Items are chosen before LevelAktiviraj shows them.
			// LevelZatamni darkens everything so STANJE_IGRE_GAMEPLAY_NIVO can fade it in.
			case STANJE_IGRE_NIVO_INICIJALIZUJ_SVE:
				{
					UzmiPodatkeIzGameManager();
					level18Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
					level18Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
					level18Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
					level18Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
					level18Script.SetTimeOfAnimationFadeInToZero();
					level18Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
					level18Script.LevelZatamni();
					stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO;
				}
				break;
				
			// Two-stage entry fade. Everything except the item names fades in first, then the
			// names in the next state. The timer is zeroed between the stages so each starts from
			// zero.
			case STANJE_IGRE_GAMEPLAY_NIVO:
				{
					bool animationFinished = level18Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationFadeInToZero();
						stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_PRIKAZNA_IMENA_PREDMETA;
					}
				}
				break;

			case STANJE_IGRE_GAMEPLAY_NIVO_PRIKAZNA_IMENA_PREDMETA:
				{
					bool animationFinished = level18Script.LevelFadeInImenaPredmeta(cheatOn);
					if (animationFinished)
					{
						level18Script.SetTimeOfAnimationFadeInToZero();
						// After this the level is fully shown and input is read each frame.
						stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT;
					}
				}
				break;


			// Panel opened with button 103 from the main view. The panel was already activated and
			// darkened in the wait state, so this state only runs the fade-in.
			case STANJE_IGRE_LURON_PRIKAZ_ZIVOTINJA_FADE_IN_ELEMENATA:
				{
					bool animationFinished = level18Script.PrikazZivotinjaAnimirajFadeInElemenata();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_LURON_PRIKAZ_ZIVOTINJA_WAIT_FOR_INPUT;
					}
				}
				break;

			// Same press/release pattern, with ids 1, 2 and 3 from PrikazZivotinjaPritisnutoDugme.
			// Previous and next stay in this state; back fades the panel out.
			case STANJE_IGRE_LURON_PRIKAZ_ZIVOTINJA_WAIT_FOR_INPUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.PrikazZivotinjaMouseNotOver();
					}
					
					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;
					
					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							// The press and release scans continue while the id is 0 or negative.
							// So the first positive id among overlapping colliders is kept, and
							// zero or negative results from other colliders are skipped.
							if (pressedExit <= 0)
							{
								pressedExit = level18Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);  
								zivotinjePressedButtonDown = pressedExit;
							}
						}
					}
					
					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit <= 0)
							{
								upExit = level18Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);  
								zivotinjePressedButtonUp = upExit;
								if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
								{
									rezultat = zivotinjePressedButtonUp;
								}
							}
						}
						// Stored ids are cleared only when the whole release scan found 0. A
						// negative final id leaves them as they are.
						if (upExit == 0)
						{
							zivotinjePressedButtonUp = 0;
							zivotinjePressedButtonDown = 0;
						}
						
					}
					
					
					switch (rezultat)
					{
						case ZIVOTINJE_PREVIOUS_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);

							level18Script.PrikazZivotinjaPrevious();
							break;
						}
						case ZIVOTINJE_NEXT_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							
							level18Script.PrikazZivotinjaNext();
							break;
						}
						case ZIVOTINJE_BACK_TO_LEVEL_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							
							level18Script.PrikazZivotinjaMouseNotOver();
							level18Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
							// The timer zeroed here drives the fade-out. When it finishes, the
							// panel is deactivated and the main view resumes without any re-entry
							// animation.
							stanjeIgreGameManager = STANJE_IGRE_LURON_PRIKAZ_ZIVOTINJA_FADE_OUT_ELEMENATA;
							break;
						}
					}
				}
				break;

			case STANJE_IGRE_LURON_PRIKAZ_ZIVOTINJA_FADE_OUT_ELEMENATA:
			{
				bool animationFinished = level18Script.PrikazZivotinjaAnimirajFadeOutElemenata();
				if (animationFinished)
				{
					level18Script.MapaDeaktivirajPrikazZivotinja();
					stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT;
				}
			}
			break;


			// Button 103 while the SKRIVENA_LOKACIJA view is open. That view closes first:
			// skrivenaPozadinaAktivna goes false, the hint ends, the timer is zeroed and zoom in
			// that view is turned off. Then it shrinks away before the panel fades in over the
			// main view.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_ZATVORI_SKRIVENU_LOKACIJU:
				{
					level18Script.skrivenaPozadinaAktivna = false;
					level18Script.NasilnoOkoncajHint();
					level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level18Script.IskljuciZoomInSkrivenaLokacija();
					stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_UMANJUJ_SKRIVENU_LOKACIJU;
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_UMANJUJ_SKRIVENU_LOKACIJU:
				{
					// The same block of Level18 per-frame calls appears in every state where the
					// level stays live. While the view shrinks, the falling sign, found-item,
					// point, star and score animations, SmanjujVreme, the hint and the
					// click-in-empty effect all keep advancing.
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom();

					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja();
					level18Script.AnimirajNadjenePredmeteBrodova();

					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();

					level18Script.SmanjujVreme();
					level18Script.AnimirajHint();
					level18Script.PuniHint();

					level18Script.AnimirajKlikUPrazno();
					level18Script.AnimirajZvezdiceSkrivenePozadine();
					level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

					// When the shrink ends, the view is scaled to zero and deactivated. Both start
					// and end mouse positions are set to the current cursor, so the next drag
					// measurement in the main view starts from here and not from an older press.
					bool animationFinished = level18Script.SkrivenaPozadinaUmanjuj();
					if (animationFinished)
					{
						level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						level18Script.SkrivenaPozadinaScaleToZero();
						level18Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

						pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_FADE_IN_ELEMENATA;
					}
				}
				break;

			// The panel was activated and darkened in the wait state that handled button 103, so
			// only the fade-in remains.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_FADE_IN_ELEMENATA:
				{
					bool animationFinished = level18Script.PrikazZivotinjaAnimirajFadeInElemenata();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_WAIT_FOR_INPUT;
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_WAIT_FOR_INPUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.PrikazZivotinjaMouseNotOver();
					}

					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;

					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit <= 0)
							{
								pressedExit = level18Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
								zivotinjePressedButtonDown = pressedExit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit <= 0)
							{
								upExit = level18Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
								zivotinjePressedButtonUp = upExit;
								if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
								{
									rezultat = zivotinjePressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							zivotinjePressedButtonUp = 0;
							zivotinjePressedButtonDown = 0;
						}
					}

					// Same three ids as the main-view panel. Back leads into the reopen chain
					// instead of straight to a wait state.
					switch (rezultat)
					{
						case ZIVOTINJE_PREVIOUS_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);

							level18Script.PrikazZivotinjaPrevious();
							break;
						}
						case ZIVOTINJE_NEXT_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);

							level18Script.PrikazZivotinjaNext();
							break;
						}
						case ZIVOTINJE_BACK_TO_LEVEL_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);

							level18Script.PrikazZivotinjaMouseNotOver();
							level18Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
							stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_FADE_OUT_ELEMENATA;
							break;
						}
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_FADE_OUT_ELEMENATA:
				{
					bool animationFinished = level18Script.PrikazZivotinjaAnimirajFadeOutElemenata();
					if (animationFinished)
					{
						level18Script.MapaDeaktivirajPrikazZivotinja();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_OTVORI_SKRIVENU_LOKACIJU;
					}
				}
				break;

			// Reopens the view in the same order as button 120 in the main view: mark it active,
			// enable its zoom, end the hint, zero the timer and scale, activate it and clear the
			// main-view hover. The next state grows it back.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_OTVORI_SKRIVENU_LOKACIJU:
				{
					level18Script.skrivenaPozadinaAktivna = true;
					level18Script.UkljuciZoomInSkrivenaLokacija();
					level18Script.NasilnoOkoncajHint();
					level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level18Script.SkrivenaPozadinaScaleToZero();
					level18Script.SkrivenaPozadinaAktiviraj(cheatOn);
					level18Script.MouseNotOver();
					stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_UVECAVAJ_SKRIVENU_LOKACIJU;
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_UVECAVAJ_SKRIVENU_LOKACIJU:
				{
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom();

					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja();
					level18Script.AnimirajNadjenePredmeteBrodova();

					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();

					level18Script.SmanjujVreme();
					level18Script.AnimirajHint();
					level18Script.PuniHint();

					level18Script.AnimirajKlikUPrazno();
					level18Script.AnimirajZvezdiceSkrivenePozadine();
					level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

					// On the frame the growth ends, the timer is zeroed and the SKRIVENA_LOKACIJA
					// wait state resumes.
					bool animationFinished = level18Script.SkrivenaPozadinaUvecavaj();
					if (animationFinished)
					{
						level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT;
					}
				}
				break;


			// Entered from button 120 in the main view. The view grows from scale zero while the
			// level keeps animating, then input inside it begins.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_FADE_IN:
				{
					
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom(); 
					
					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja(); 
					level18Script.AnimirajNadjenePredmeteBrodova(); 
					
					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();
					
					level18Script.SmanjujVreme();
					level18Script.AnimirajHint();
					level18Script.PuniHint();
					
					level18Script.AnimirajKlikUPrazno();
					level18Script.AnimirajZvezdiceSkrivenePozadine();
					level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
					
					bool animationFinished = level18Script.SkrivenaPozadinaUvecavaj();
					if (animationFinished)
					{
						level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT;
					}
				}
				break;
				
			case STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT:
				{
					// Completion is checked first. If every item is found and no find, point, star
					// or score animation is running, the received-picture chain starts. Later code
					// in this frame can still write another state, and the last assignment wins.
					if (level18Script.LevelCompleted() && !level18Script.animiranjeNadjenogPredmeta && !level18Script.animiranjePoena && !level18Script.animiranjeZvezdicaPoen && !level18Script.animiranjeScore)
					{
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_ACTIVATE;
					}

					// While zoom in this view is on, elements are repositioned every frame to
					// follow it.
					if (level18Script.zumiranjeUkljucenoSkrivenaLokacija)
					{
						level18Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
					}
					
					// Once no item remains inside the view and no animation is running, the view
					// closes by itself through STANJE_IGRE_SKRIVENA_LOKACIJA_FADE_OUT.
					if (!level18Script.PostojiSkriveniPredmetUSkrivenojPozadini() && !level18Script.animiranjeNadjenogPredmeta && !level18Script.animiranjePoena && !level18Script.animiranjeZvezdicaPoen && !level18Script.animiranjeScore)
					{
						level18Script.skrivenaPozadinaAktivna = false;
						level18Script.IskljuciZoomInSkrivenaLokacija();
						level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_FADE_OUT;
					}

					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom(); 
					
					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja(); 
					level18Script.AnimirajNadjenePredmeteBrodova(); 
					
					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();

					level18Script.SmanjujVreme();
					level18Script.AnimirajHint();
					level18Script.PuniHint();
					
					level18Script.AnimirajKlikUPrazno();
					level18Script.AnimirajZvezdiceSkrivenePozadine();
					level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
					// Runs every frame here and in the main view, with cheatOn passed through.
					level18Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

					// Timer checks apply only while the level is incomplete. Example with the
					// threshold at 41: remaining 40 gives the watch-out. The flag
					// watchOutJeAktiviran then blocks a second opening until the remaining time
					// goes above 41 again; at exactly 41 the flag stays set. When the remaining
					// time is 0 and the watch-out would also open, the watch-out assignment comes
					// last and takes effect.
					if (level18Script.LevelCompleted() == false)
					{
						if (level18Script.currentPlayerPreostaloVreme <= 0)
						{
							stanjeIgreGameManager = STANJE_IGRE_TIMES_UP_TABELA_FADE_IN;
						}
						if (level18Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level18Script.watchOutJeAktiviran == false && level18Script.currentPlayerTimedRelaxedMode == RELAXED_MODE_NO)
						{
							// This watch-out chain is the variant that returns to the
							// SKRIVENA_LOKACIJA wait state, not to the main view.
							stanjeIgreGameManager = STANJE_IGRE_WATCH_OUT_ACTIVATE_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE;
						}
						if (level18Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
						{
							level18Script.watchOutJeAktiviran = false;
						}
					}


					// In this state a frame reads input in two passes. The first pass tests items
					// inside the view through kameraZaSkrivenuPozadinu and its own id pair. The
					// second tests buttons through Camera.main. clickedOnWall lets the second pass
					// skip the right-click handling that the first pass already did in the same
					// frame.
					bool clickedOnWall = false;
					int skrivenaPozadinaPressedExit = -10;
					int skrivenaPozadinaUpExit = -10;
					int skrivenaPozadinaRezultat = -100;
					
					if (Input.GetMouseButtonDown(0))
					{
						
						// The drag start is recorded in Camera.main coordinates, even though the
						// items below are hit-tested through the view's own camera.
						pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						
						// The raycast uses the view camera's ScreenToWorldPoint, because the items
						// of this view are placed in that camera's world, away from the main
						// picture.
						hits = Physics2D.RaycastAll(level18Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (skrivenaPozadinaPressedExit == -10)
							{
								skrivenaPozadinaPressedExit = level18Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
								levelPressedButtonDownSkrivenaLokacija = skrivenaPozadinaPressedExit;
							}
						}

						// A press that hits no item sets the press flag and clears the release
						// flag. The release then decides whether this was a click on empty space.
						if (skrivenaPozadinaPressedExit == -10)
						{
							levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
							levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
						}

					}
					if (Input.GetMouseButtonUp(0))
					{
						krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						
						float x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
						float y1 = pocetnaPozicijaMisaSkrivenaLokacija.y;
						float x2 = krajnjaPozicijaMisaSkrivenaLokacija.x;
						float y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;
						// Squared distance between press and release, compared with
						// MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO (144). misSePomerao set here is
						// also read later in this frame by the button pass and the item selection.
						rastojanjeIzmeduPressedDownIPressedUP = (x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2);
						
						if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
						{
							misSePomerao = true;
						}
						else
						{
							misSePomerao = false;
						}

						hits = Physics2D.RaycastAll(level18Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (skrivenaPozadinaUpExit == -10)
							{
								skrivenaPozadinaUpExit = level18Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
								levelPressedButtonUpSkrivenaLokacija = skrivenaPozadinaUpExit;
								// An item counts only if press and release found the same id, as
								// in the dialog buttons. -10 is the empty value here.
								if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
								{
									skrivenaPozadinaRezultat = levelPressedButtonUpSkrivenaLokacija;
								}
							}
						}

						// A release over no item sets the release flag for the empty-click test
						// and clears the stored item ids.
						if (skrivenaPozadinaUpExit == -10)
						{
							levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
						}
						
						if (skrivenaPozadinaUpExit == -10)
						{
							levelPressedButtonUpSkrivenaLokacija = -10;
							levelPressedButtonDownSkrivenaLokacija = -10;
						}

						pozicijaMisaSkrivenaPozadina = level18Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
						
						float posX = pozicijaMisaSkrivenaPozadina.x;
						float posY = pozicijaMisaSkrivenaPozadina.y;
						
						// The view spans 1024 by 768 world units around the current position of
						// its camera, so the test is ±512 in x and ±384 in y. Example: camera at x
						// = 2000, release at x = 2600: 2600 > 2512, so the release is outside the
						// view.
						bool klikVanSkrivenePozadine = posX > level18Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + 512 || posX < level18Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - 512 || posY > level18Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + 384 || posY < level18Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - 384;

						// The click-in-empty animation starts only when press and release both
						// missed every item, the release was inside the view and the mouse was not
						// dragged. Both flags are cleared first, so the same pair cannot fire
						// twice.
						if (!klikVanSkrivenePozadine && levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
						{
							levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
							levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

							if (!misSePomerao)
							{
								level18Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
							}
						}
						
					}
					
					// With cheats on, each right click advances cheatOnSwitch: 0 to 1, 1 to 2, and
					// 2 past the limit back to 0. Running animations are reset and the item
					// selection is remade, with false as the last argument here.
					if (Input.GetMouseButtonDown(1))
					{
						if (cheatOn)
						{
							cheatOnSwitch++;
							if (cheatOnSwitch > 2) cheatOnSwitch = 0;	


							level18Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);	
							level18Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);	
							level18Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);

						}
						
						//OVO je posebno narocito na windows-u i brauzrima posto na mac-u rigt mouse button ne daje isti efekat kao i na windosvim-u
						clickedOnWall = true;

					}
					
					// Second pass: hover, then buttons under Camera.main, using the shared
					// levelPressedButton pair and -10 as the empty value.
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverSkrivenaPozadina();
					}
					
					int pressedExit = -10;
					int upExit = -10;
					int rezultat = -100;
					if (Input.GetMouseButtonDown(0))
					{
						
						pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == -10)
							{
								pressedExit = level18Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);  
								levelPressedButtonDown = pressedExit;
							}
						}

						if (pressedExit == -10)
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
							if (upExit == -10)
							{
								upExit = level18Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);  
								levelPressedButtonUp = upExit;
								if (levelPressedButtonDown == levelPressedButtonUp)
								{
									rezultat = levelPressedButtonUp;
								}
							}
						}

						pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						
						float posX = pozicijaMisaSkrivenaPozadina.x;
						float posY = pozicijaMisaSkrivenaPozadina.y;
						
						// The main picture spans x from -512 to 512 and y from -320 to 448, so it
						// is centred on (0, 64). A release outside it, not matched to buttons 101,
						// 102, 103, 104 or 109 and not part of a drag, turns rezultat into 200.
						// Example: release at y = 500 with no button matched gives 200, and the
						// view closes.
						if (Mathf.Abs(posX) > KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + 512 || posY > KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 384 || posY < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - 384)
						{
							if (rezultat != 101 && rezultat != 102 && rezultat != 103 && rezultat != 104 && rezultat != 109 && !misSePomerao)
							{
								rezultat = 200;
							}
						}

						if (upExit == -10)
						{
							levelPressedButtonUpVanPredmeta = 1;
						}
						
						if (upExit == -10)
						{
							levelPressedButtonUp = -10;
							levelPressedButtonDown = -10;
						}
					}

					// In this state an empty press and release only clear the flags. The
					// click-in-empty animation was already decided by the view-bounds test above.
					if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
					{
						levelPressedButtonDownVanPredmeta = 0;
						levelPressedButtonUpVanPredmeta = 0;
					}
					
					// Skipped whenever the first pass saw a right press in this frame, which is
					// every right press here, since that pass sets clickedOnWall regardless of
					// cheatOn.
					if (!clickedOnWall && Input.GetMouseButtonDown(1) && cheatOn)
					{
						cheatOnSwitch++;
						if (cheatOnSwitch > 2) cheatOnSwitch = 0;	

						level18Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);	
						level18Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);	
						level18Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);

					}

					
					// Items of this view have ids 30 to 39
					// (UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI up to
					// UKUPAN_BROJ_PREDMETA_NIVOA). A dragged release never selects one. If the
					// item is the one the running hint points at, the hint and the click-in-empty
					// animation end with it.
					if (!misSePomerao && (skrivenaPozadinaRezultat >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && skrivenaPozadinaRezultat < UKUPAN_BROJ_PREDMETA_NIVOA))
					{
						SoundManager.instance.PlaySingle(fxNadjenPredmet); 
						levelPressedButtonUpSkrivenaLokacija = -10;
						levelPressedButtonDownSkrivenaLokacija = -10;
						level18Script.PostaviParametreZaPocetakAnimacije(skrivenaPozadinaRezultat, cheatOn);
						if (skrivenaPozadinaRezultat == level18Script.redniBrojPredmetaNaKojiPokazujeHint)
						{
							level18Script.NasilnoOkoncajHint();
							level18Script.NasilnoOkoncajKlikUPrazno();
						}
					}
					
					
					// The hint starts only when the charge is full and Level18 reports an item
					// still in this view. The argument 1 distinguishes it from the main-view hint,
					// which passes 0.
					if (rezultat == HINT_BUTTON)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						if (level18Script.trenutnoVremePunjenjaHint >= level18Script.UKUPNO_VREME_PUNJENJA_HINT && level18Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
						{
							
							level18Script.hintUToku = true;
							level18Script.PostaviPocenteVrednostiZaHint(1);

						}
					}
					
					
					// Toggles zoom for this view. The flag is flipped first and the start or end
					// positions are set, then a dedicated state runs the animation to its end
					// before input resumes here.
					if (rezultat == ZOOM_IN_BUTTON)
					{
						SoundManager.instance.PlaySingle(fxZoomInZoomOut);
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;


						if (level18Script.zumiranjeUkljucenoSkrivenaLokacija)
						{
							level18Script.zumiranjeUkljucenoSkrivenaLokacija = false;
							level18Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
							stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT_UMANJUJ_ELEMENTE_ZOOM_OUT;
						}
						else
						{
							level18Script.zumiranjeUkljucenoSkrivenaLokacija = true;
							level18Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
							stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT_UVECAVAJ_ELEMENTE_ZOOM_IN;
						}
					}
					
					// Button 103 saves the player with POENI_U_SMALL_KOSTI, then activates and
					// darkens the panel. The chain starts by closing this view, so the panel opens
					// over the main picture.
					if (rezultat == 103)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						zivotinjePressedButtonUp = -10;
						zivotinjePressedButtonDown = -10;

						level18Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, POENI_U_SMALL_KOSTI);

						level18Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
						level18Script.MouseNotOver();
						level18Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
						level18Script.MapaZatamniPrikazZivotinja();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_ZIVOTINJA_ZATVORI_SKRIVENU_LOKACIJU;
					}
					
					// Button 104 does the same with the other panel and its own close, show and
					// reopen chain. ostrvaPressedButtonDown and ostrvaPressedButtonUp are reset,
					// not the gameplay pair.
					if (rezultat == 104)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						ostrvaPressedButtonUp = -10;
						ostrvaPressedButtonDown = -10;

						level18Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, POENI_U_SMALL_KOSTI);

						level18Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
						level18Script.MouseNotOver();
						level18Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
						level18Script.MapaZatamniPrikazBrodova();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_ZATVORI_SKRIVENU_LOKACIJU;
					}
					
					
					// Button 109 opens the leave dialog in its SKRIVENA_LOKACIJA variant. The
					// timer is zeroed after the state change, but still before the next Update
					// reads it.
					if (rezultat == 109)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_LEAVE_CURRENT_LEVEL_FADE_OUT_1;
						level18Script.SetTimeOfAnimationFadeInToZero();
					}

					// 200 is set only by the outside-the-picture test above. It closes this view
					// in the same way as when its last item is found: the view becomes inactive,
					// the hint ends, the timer is zeroed and its zoom is turned off.
					if (rezultat == 200)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level18Script.skrivenaPozadinaAktivna = false;
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						level18Script.NasilnoOkoncajHint();
						level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						level18Script.IskljuciZoomInSkrivenaLokacija();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_FADE_OUT;
					}
					
				}
				break;
				
			case STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT:
			{
					// Same completion test as in the SKRIVENA_LOKACIJA wait state. It runs before
					// the per-frame calls, so the level-finished chain starts on the first frame
					// all the listed animations are idle.
					if (level18Script.LevelCompleted() && !level18Script.animiranjeNadjenogPredmeta && !level18Script.animiranjePoena && !level18Script.animiranjeZvezdicaPoen && !level18Script.animiranjeScore)
					{
						stanjeIgreGameManager = STANJE_IGRE_NIVO_FINISHED_DOBIJENA_SLIKA_ACTIVATE;
					}
					if (level18Script.zumiranjeUkljuceno)
					{
						level18Script.PomeriElementeZbogZumiranja();
					}
					
					// The per-frame block keeps the level live while input is read in this state.
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom(); 
					
					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja(); 
					level18Script.AnimirajNadjenePredmeteBrodova(); 
					
					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();
					
					level18Script.SmanjujVreme();
					level18Script.AnimirajHint();
					level18Script.PuniHint();
					
					level18Script.AnimirajKlikUPrazno();
					level18Script.AnimirajZvezdiceSkrivenePozadine();
                    level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                    level18Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

					if (level18Script.LevelCompleted() == false)
					{
						if (level18Script.currentPlayerPreostaloVreme <= 0)
						{
							stanjeIgreGameManager = STANJE_IGRE_TIMES_UP_TABELA_FADE_IN;
						}
						// The plain watch-out chain, which returns here when it finishes.
						if (level18Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level18Script.watchOutJeAktiviran == false && level18Script.currentPlayerTimedRelaxedMode == RELAXED_MODE_NO)
						{
							stanjeIgreGameManager = STANJE_IGRE_WATCH_OUT_ACTIVATE;
						}
						if (level18Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
						{
							level18Script.watchOutJeAktiviran = false;
						}
					}
					
					
					// -10 means no id on press or release. -100 means no result, so a release that
					// matches nothing never compares equal to a real id.
					int pressedExit = -10;
					int upExit = -10;
					int rezultat = -100;
					
					
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOver(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOver();
					}
					
					if (Input.GetMouseButtonDown(0))
					{
						
						// Drag start for the main view. In the SKRIVENA_LOKACIJA state the
						// FADE_OUT states reset it to the current cursor.
						pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == -10)
							{
								pressedExit = level18Script.PritisnutoDugme(hits[i].collider.gameObject);  
								levelPressedButtonDown = pressedExit;
							}
						}

						if (pressedExit == -10)
						{
							levelPressedButtonDownVanPredmeta = 1;
							levelPressedButtonUpVanPredmeta = 0;
						}


					}
					if (Input.GetMouseButtonUp(0))
					{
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

						// A drag discards both the stored ids and the empty-click flags. The
						// release scan below then cannot match an item, because the stored press
						// id is -10. A release over nothing cannot start the click-in-empty
						// animation, because the press flag is 0.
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
							if (upExit == -10)
							{
								upExit = level18Script.PritisnutoDugme(hits[i].collider.gameObject);  
								levelPressedButtonUp = upExit;
								if (levelPressedButtonDown == levelPressedButtonUp)
								{
									rezultat = levelPressedButtonUp;
								}
							}
						}

						if (upExit == -10)
						{
							levelPressedButtonUpVanPredmeta = 1;
						}

						if (upExit == -10)
						{
							levelPressedButtonUp = -10;
							levelPressedButtonDown = -10;
						}
					}

					// A press and a release that both hit no collider start the click-in-empty
					// animation in the main view. The flags are cleared first so it fires once per
					// click.
					if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
					{
						levelPressedButtonDownVanPredmeta = 0;
						levelPressedButtonUpVanPredmeta = 0;

						level18Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
					}
					
					// Cheat switch cycling as in the SKRIVENA_LOKACIJA state, but the item
					// selection receives true as its last argument here.
					if (Input.GetMouseButtonDown(1) && cheatOn)
					{
						cheatOnSwitch++;
						if (cheatOnSwitch > 2) cheatOnSwitch = 0;	

						level18Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);	
						level18Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);	
						level18Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
					}
					
					
					// The main-view hint needs only a full charge, and passes 0 to
					// PostaviPocenteVrednostiZaHint.
					if (rezultat == 101)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						if (level18Script.trenutnoVremePunjenjaHint >= level18Script.UKUPNO_VREME_PUNJENJA_HINT)
						{
							level18Script.hintUToku = true;
							level18Script.PostaviPocenteVrednostiZaHint(0);
						}
					}
					
					
					// Main-view zoom toggle. zumiranjeUkljuceno flips here, and the zoom-in or
					// zoom-out state animates the elements before this state resumes.
					if (rezultat == ZOOM_IN_BUTTON)
					{
						SoundManager.instance.PlaySingle(fxZoomInZoomOut);
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						
						if (level18Script.zumiranjeUkljuceno)
						{
							level18Script.zumiranjeUkljuceno = false;
							level18Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
							stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT_UMANJUJ_ELEMENTE_ZOOM_OUT; 
						}
						else
						{
							level18Script.zumiranjeUkljuceno = true;
							level18Script.PostaviPocetnuPozicjiuElemenataZumiranja();
							stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT_UVECAVAJ_ELEMENTE_ZOOM_IN;
						}
					}
					
					// Button 103 in the main view: save with POENI_U_SMALL_KOSTI, activate and
					// darken the panel, then fade it in directly, since no view has to close
					// first.
					if (rezultat == 103)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						zivotinjePressedButtonUp = -10;
						zivotinjePressedButtonDown = -10;

						level18Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, POENI_U_SMALL_KOSTI);

						level18Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
						level18Script.MouseNotOver();
						level18Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
						level18Script.MapaZatamniPrikazZivotinja();
						stanjeIgreGameManager = STANJE_IGRE_LURON_PRIKAZ_ZIVOTINJA_FADE_IN_ELEMENATA;
					}
					
					if (rezultat == 104)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						ostrvaPressedButtonUp = -10;
						ostrvaPressedButtonDown = -10;

						level18Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, POENI_U_SMALL_KOSTI);

						level18Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
						level18Script.MouseNotOver();
						level18Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
						level18Script.MapaZatamniPrikazBrodova();
						stanjeIgreGameManager = STANJE_IGRE_FERRY_DENIS_PRIKAZ_BRODOVA_FADE_IN_ELEMENATA;
					}
					
					if (rezultat == 109)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						stanjeIgreGameManager = STANJE_IGRE_LEAVE_CURRENT_LEVEL_FADE_OUT_1;
						level18Script.SetTimeOfAnimationFadeInToZero();
					}
					
					// Ids 0 to 29 are items of the main picture. A find plays the find sound and
					// starts that item's animation. If the hint was pointing at that item, the
					// hint and the click-in-empty animation end too.
					if (rezultat >= 0 && rezultat < 30)
					{
						SoundManager.instance.PlaySingle(fxNadjenPredmet); 
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						level18Script.PostaviParametreZaPocetakAnimacije(rezultat, cheatOn);
						if (rezultat == level18Script.redniBrojPredmetaNaKojiPokazujeHint)
						{
							level18Script.NasilnoOkoncajHint();
							level18Script.NasilnoOkoncajKlikUPrazno();
						}
					}
					
					// Ids 70 to 72 and 80 to 82 go to PostaviParametreZaPocetakAnimacijeSrca and
					// PostaviParametreZaPocetakAnimacijeSidra. Each range holds three ids,
					// matching UKUPAN_BROJ_SRCA and UKUPAN_BROJ_SIDRA.
					if (rezultat >= 70 && rezultat < 73)
					{
						SoundManager.instance.PlaySingle(fxNadjenPredmet); 
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						level18Script.PostaviParametreZaPocetakAnimacijeSrca(rezultat, cheatOn);
					}
					
					if (rezultat >= 80 && rezultat < 83)
					{
						SoundManager.instance.PlaySingle(fxNadjenPredmet); 
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						level18Script.PostaviParametreZaPocetakAnimacijeSidra(rezultat, cheatOn);
					}
					
					// Id 120 opens the SKRIVENA_LOKACIJA view only while an item is still inside
					// it. Otherwise the click plays the click-in-empty animation instead.
					if (rezultat == 120)
					{
						if (level18Script.PostojiSkriveniPredmetUSkrivenojPozadini())
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton); 
							level18Script.skrivenaPozadinaAktivna = true;
							level18Script.UkljuciZoomInSkrivenaLokacija();
							level18Script.NasilnoOkoncajHint();
							level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
							level18Script.SkrivenaPozadinaScaleToZero();
							level18Script.SkrivenaPozadinaAktiviraj(cheatOn);
							level18Script.MouseNotOver();
							stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_FADE_IN;
						}
						else
						{
							level18Script.skrivenaPozadinaAktivna = false;
							level18Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
						}
					}
				}
				break;

			// Shrinks the view while the level keeps animating. When the shrink ends, the view is
			// deactivated and both drag positions are set to the current cursor before the main
			// view resumes.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_FADE_OUT:
				{
					
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom(); 
					
					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja(); 
					level18Script.AnimirajNadjenePredmeteBrodova(); 
					
					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();
					
					level18Script.SmanjujVreme();
					level18Script.AnimirajHint();
					level18Script.PuniHint();
					
					level18Script.AnimirajKlikUPrazno();
					level18Script.AnimirajZvezdiceSkrivenePozadine();
                    level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
										
					bool animationFinished = level18Script.SkrivenaPozadinaUmanjuj();
					if (animationFinished)
					{
						level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						level18Script.SkrivenaPozadinaScaleToZero();
						level18Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

						pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT;
					}
				}
				break;
				
			// Zoom-in animation for the main view. Hover is tracked with the zoom-button lookups,
			// and the hint keeps animating and charging. On the frame AnimirajUvecavanjeElemenata
			// reports true, the main wait state resumes. The per-frame block below omits
			// SmanjujVreme and AnimirajKlikUPrazno.
			case STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT_UVECAVAJ_ELEMENTE_ZOOM_IN:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverZoomIn(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverZoomIn();
					}
					level18Script.AnimirajHint();
					level18Script.PuniHint();
					bool animationFinished = level18Script.AnimirajUvecavanjeElemenata();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT;
					}
					
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom(); 
					
					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja(); 
					level18Script.AnimirajNadjenePredmeteBrodova(); 
					
					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();
					
					level18Script.AnimirajZvezdiceSkrivenePozadine();
                    level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				}
				break;
				
			// Zoom-out counterpart, ending when AnimirajUmanjenjeDoNormaleElemenata reports true.
			// Its per-frame calls are the same as in the zoom-in state.
			case STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT_UMANJUJ_ELEMENTE_ZOOM_OUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverZoomIn(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverZoomIn();
					}
					level18Script.AnimirajHint();
					level18Script.PuniHint();
					bool animationFinished = level18Script.AnimirajUmanjenjeDoNormaleElemenata();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT;
					}
					
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom(); 
					
					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja(); 
					level18Script.AnimirajNadjenePredmeteBrodova(); 
					
					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();
					
					level18Script.AnimirajZvezdiceSkrivenePozadine();
                    level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				}
				break;
				
			// Zoom animations of the SKRIVENA_LOKACIJA view, with that view's own hover lookups
			// and animation calls. Both return to STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT_UVECAVAJ_ELEMENTE_ZOOM_IN:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverZoomInSkrivenaLokacija();
					}
					level18Script.AnimirajHint();
					level18Script.PuniHint();
					bool animationFinished = level18Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT;
					}
					
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom(); 
					
					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja(); 
					level18Script.AnimirajNadjenePredmeteBrodova(); 
					
					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();
					
					level18Script.AnimirajZvezdiceSkrivenePozadine();
                    level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				}
				break;
				
			case STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT_UMANJUJ_ELEMENTE_ZOOM_OUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverZoomInSkrivenaLokacija();
					}
					level18Script.AnimirajHint();
					level18Script.PuniHint();
					bool animationFinished = level18Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT;
					}
					
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom(); 
					
					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja(); 
					level18Script.AnimirajNadjenePredmeteBrodova(); 
					
					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();
					
					level18Script.AnimirajZvezdiceSkrivenePozadine();
                    level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				}
				break;
				
			// Panel opened with button 104 from the main view; it mirrors the button-103 panel.
			// Ids 1, 2 and 3 come from PrikazBrodovaPritisnutoDugme and are stored in the ostrva
			// pair.
			case STANJE_IGRE_FERRY_DENIS_PRIKAZ_BRODOVA_FADE_IN_ELEMENATA:
				{
					bool animationFinished = level18Script.PrikazBrodovaAnimirajFadeInElemenata();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_FERRY_DENIS_PRIKAZ_BRODOVA_WAIT_FOR_INPUT;
					}
				}
				break;
				
			case STANJE_IGRE_FERRY_DENIS_PRIKAZ_BRODOVA_WAIT_FOR_INPUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.PrikazBrodovaMouseNotOver();
					}
					
					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;
					
					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							// The scan continues past zero or negative ids, so the first positive
							// id found under the cursor is kept.
							if (pressedExit <= 0)
							{
								pressedExit = level18Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);  
								ostrvaPressedButtonDown = pressedExit;
							}
						}
					}
					
					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit <= 0)
							{
								upExit = level18Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);  
								ostrvaPressedButtonUp = upExit;
								if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
								{
									rezultat = ostrvaPressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							ostrvaPressedButtonUp = 0;
							ostrvaPressedButtonDown = 0;
						}
						
					}
					
					
					switch (rezultat)
					{
						case FERRY_DENIS_PREVIOUS_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							
							level18Script.PrikazBrodovaPrevious();
							break;
						}
						case FERRY_DENIS_NEXT_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							
							level18Script.PrikazBrodovaNext();
							break;
						}
						case FERRY_DENIS_BACK_TO_LEVEL_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);
							
							level18Script.PrikazBrodovaMouseNotOver();
							level18Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
							stanjeIgreGameManager = STANJE_IGRE_FERRY_DENIS_PRIKAZ_BRODOVA_FADE_OUT_ELEMENATA;
							break;
						}
					}
				}
				break;
				
			case STANJE_IGRE_FERRY_DENIS_PRIKAZ_BRODOVA_FADE_OUT_ELEMENATA:
			{
				// When the fade-out ends, the panel is deactivated and the main view resumes
				// directly.
				bool animationFinished = level18Script.PrikazBrodovaAnimirajFadeOutElemenata();
				if (animationFinished)
				{
					level18Script.MapaDeaktivirajPrikazBrodova();
					stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT;
				}
			}
			break;


			// Button 104 inside the SKRIVENA_LOKACIJA view. The view closes and shrinks away while
			// the level keeps animating, the panel runs its fade-in, wait and fade-out, then the
			// reopen states grow the view back.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_ZATVORI_SKRIVENU_LOKACIJU:
				{
					level18Script.skrivenaPozadinaAktivna = false;
					level18Script.NasilnoOkoncajHint();
					level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level18Script.IskljuciZoomInSkrivenaLokacija();
					stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_UMANJUJ_SKRIVENU_LOKACIJU;
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_UMANJUJ_SKRIVENU_LOKACIJU:
				{
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom();

					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja();
					level18Script.AnimirajNadjenePredmeteBrodova();

					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();

					level18Script.SmanjujVreme();
					level18Script.AnimirajHint();
					level18Script.PuniHint();

					level18Script.AnimirajKlikUPrazno();
					level18Script.AnimirajZvezdiceSkrivenePozadine();
					level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

					bool animationFinished = level18Script.SkrivenaPozadinaUmanjuj();
					if (animationFinished)
					{
						level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						level18Script.SkrivenaPozadinaScaleToZero();
						level18Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

						pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_FADE_IN_ELEMENATA;
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_FADE_IN_ELEMENATA:
				{
					bool animationFinished = level18Script.PrikazBrodovaAnimirajFadeInElemenata();
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_WAIT_FOR_INPUT;
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_WAIT_FOR_INPUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.PrikazBrodovaMouseNotOver();
					}

					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;

					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit <= 0)
							{
								pressedExit = level18Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
								ostrvaPressedButtonDown = pressedExit;
							}
						}
					}

					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit <= 0)
							{
								upExit = level18Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
								ostrvaPressedButtonUp = upExit;
								if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
								{
									rezultat = ostrvaPressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							ostrvaPressedButtonUp = 0;
							ostrvaPressedButtonDown = 0;
						}
					}

					switch (rezultat)
					{
						case FERRY_DENIS_PREVIOUS_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);

							level18Script.PrikazBrodovaPrevious();
							break;
						}
						case FERRY_DENIS_NEXT_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);

							level18Script.PrikazBrodovaNext();
							break;
						}
						case FERRY_DENIS_BACK_TO_LEVEL_BUTTON:
						{
							SoundManager.instance.PlaySingle(fxMenuPressedButton);

							level18Script.PrikazBrodovaMouseNotOver();
							level18Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
							stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_FADE_OUT_ELEMENATA;
							break;
						}
					}
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_FADE_OUT_ELEMENATA:
				{
					bool animationFinished = level18Script.PrikazBrodovaAnimirajFadeOutElemenata();
					if (animationFinished)
					{
						level18Script.MapaDeaktivirajPrikazBrodova();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_OTVORI_SKRIVENU_LOKACIJU;
					}
				}
				break;

			// Reopens the view with the same steps as button 120 in the main view, before the
			// growth animation.
			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_OTVORI_SKRIVENU_LOKACIJU:
				{
					level18Script.skrivenaPozadinaAktivna = true;
					level18Script.UkljuciZoomInSkrivenaLokacija();
					level18Script.NasilnoOkoncajHint();
					level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level18Script.SkrivenaPozadinaScaleToZero();
					level18Script.SkrivenaPozadinaAktiviraj(cheatOn);
					level18Script.MouseNotOver();
					stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_UVECAVAJ_SKRIVENU_LOKACIJU;
				}
				break;

			case STANJE_IGRE_SKRIVENA_LOKACIJA_PRIKAZ_BRODOVA_UVECAVAJ_SKRIVENU_LOKACIJU:
				{
					level18Script.AnimirajPadTableSaNatpisom(cheatOn);
					level18Script.AnimirajUbacivanjeTableSaNatpisom();

					level18Script.AnimirajNadjenePredmete();
					level18Script.AnimirajNadjenePredmeteSrce();
					level18Script.AnimirajNadjenePredmeteSidro();
					level18Script.AnimirajNadjenePredmeteZivotinja();
					level18Script.AnimirajNadjenePredmeteBrodova();

					level18Script.AnimirajPoene();
					level18Script.AnimirajPoeneSrce();
					level18Script.AnimirajPoeneSidro();
					level18Script.AnimirajZvezdicePoena();
					level18Script.AnimirajZvezdicePoenaSrce();
					level18Script.AnimirajZvezdicePoenaSidro();
					level18Script.AnimirajScore();

					level18Script.SmanjujVreme();
					level18Script.AnimirajHint();
					level18Script.PuniHint();

					level18Script.AnimirajKlikUPrazno();
					level18Script.AnimirajZvezdiceSkrivenePozadine();
					level18Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

					bool animationFinished = level18Script.SkrivenaPozadinaUvecavaj();
					if (animationFinished)
					{
						level18Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT;
					}
				}
				break;

			// Plain watch-out chain, entered from the main view. It zeroes the dialog and arrow
			// timers, darkens and activates the dialog with stringoviZaWatchOut, and sets
			// watchOutJeAktiviran. The flag keeps the wait state from opening the dialog again
			// while the time stays below the threshold.
			case STANJE_IGRE_WATCH_OUT_ACTIVATE:
				{
					level18Script.SetTimeOfAnimationWatchOutToZero();
					level18Script.SetTimeOfAnimationStrelicaToZero();
					level18Script.ZatamniWatchOut();
					level18Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
					level18Script.watchOutJeAktiviran = true;
					stanjeIgreGameManager = STANJE_IGRE_WATCH_OUT_FADE_IN_1;
				}
				break;
			
			case STANJE_IGRE_WATCH_OUT_FADE_IN_1:
				{
					bool animationFinished = level18Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_WATCH_OUT_WAIT_FOR_INPUT;
					}
				}
				break;
				
			// The arrow animation runs every frame while the dialog waits. Only id 1 is handled,
			// and it starts the fade-out.
			case STANJE_IGRE_WATCH_OUT_WAIT_FOR_INPUT:
				{
					level18Script.AnimirajStrelicuWatchOut();

					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverWatchOut(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverWatchOut();
					}
					
					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;
					
					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == 0)
							{
								pressedExit = level18Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);  
								watchOutPressedButtonDown = pressedExit;
							}
						}
					}
					
					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit == 0)
							{
								upExit = level18Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);  
								watchOutPressedButtonUp = upExit;
								if (watchOutPressedButtonDown == watchOutPressedButtonUp)
								{
									rezultat = watchOutPressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							watchOutPressedButtonUp = 0;
							watchOutPressedButtonDown = 0;
						}
					}
					
					if (rezultat == 1)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						watchOutPressedButtonUp = 0;
						watchOutPressedButtonDown = 0;
						level18Script.SetTimeOfAnimationWatchOutToZero();
						level18Script.MouseNotOverWatchOut();
						stanjeIgreGameManager = STANJE_IGRE_WATCH_OUT_FADE_OUT_1;
					}
				}
				break;
				
			// The watch-out dialog fades out and is replaced straight away by the relaxed-mode
			// dialog, so dismissing the warning always leads to the relaxed-mode choice.
			case STANJE_IGRE_WATCH_OUT_FADE_OUT_1:
				{
					bool animationFinished = level18Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.DeaktivirajWatchOut();
						level18Script.SetTimeOfAnimationRelaxedModeToZero();
						level18Script.ZatamniRelaxedMode();
						level18Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
						stanjeIgreGameManager = STANJE_IGRE_RELAXED_MODE_FADE_IN_1;
					}
				}
				break;
				
			case STANJE_IGRE_RELAXED_MODE_FADE_IN_1:
				{
					bool animationFinished = level18Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_RELAXED_MODE_WAIT_FOR_INPUT;
					}
				}
				break;

			// Same steps as STANJE_IGRE_WATCH_OUT_ACTIVATE, for the chain opened from the
			// SKRIVENA_LOKACIJA view. Its states differ only in where they lead, and the last one
			// returns to that view's wait state.
			case STANJE_IGRE_WATCH_OUT_ACTIVATE_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE:
				{
					level18Script.SetTimeOfAnimationWatchOutToZero();
					level18Script.SetTimeOfAnimationStrelicaToZero();
					level18Script.ZatamniWatchOut();
					level18Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
					level18Script.watchOutJeAktiviran = true;
					stanjeIgreGameManager = STANJE_IGRE_WATCH_OUT_FADE_IN_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE;
				}
				break;
				
			case STANJE_IGRE_WATCH_OUT_FADE_IN_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE:
				{
					bool animationFinished = level18Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_WATCH_OUT_WAIT_FOR_INPUT_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE;
					}
				}
				break;
				
			case STANJE_IGRE_WATCH_OUT_WAIT_FOR_INPUT_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE:
				{
					level18Script.AnimirajStrelicuWatchOut();

					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverWatchOut(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverWatchOut();
					}
					
					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;
					
					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == 0)
							{
								pressedExit = level18Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);  
								watchOutPressedButtonDown = pressedExit;
							}
						}
					}
					
					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit == 0)
							{
								upExit = level18Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);  
								watchOutPressedButtonUp = upExit;
								if (watchOutPressedButtonDown == watchOutPressedButtonUp)
								{
									rezultat = watchOutPressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							watchOutPressedButtonUp = 0;
							watchOutPressedButtonDown = 0;
						}
					}
					
					if (rezultat == 1)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						watchOutPressedButtonUp = 0;
						watchOutPressedButtonDown = 0;
						level18Script.SetTimeOfAnimationWatchOutToZero();
						level18Script.MouseNotOverWatchOut();
						stanjeIgreGameManager = STANJE_IGRE_WATCH_OUT_FADE_OUT_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE;
					}
				}
				break;
				
			// As in the plain chain, the warning is followed directly by the relaxed-mode dialog.
			case STANJE_IGRE_WATCH_OUT_FADE_OUT_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE:
				{
					bool animationFinished = level18Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.DeaktivirajWatchOut();
						level18Script.SetTimeOfAnimationRelaxedModeToZero();
						level18Script.ZatamniRelaxedMode();
						level18Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
						stanjeIgreGameManager = STANJE_IGRE_RELAXED_MODE_FADE_IN_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE;
					}
				}
				break;
				
			case STANJE_IGRE_RELAXED_MODE_FADE_IN_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE:
				{
					bool animationFinished = level18Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						stanjeIgreGameManager = STANJE_IGRE_RELAXED_MODE_WAIT_FOR_INPUT_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE;
					}
				}
				break;

			case STANJE_IGRE_RELAXED_MODE_WAIT_FOR_INPUT:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverRelaxedMode();
					}
					
					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;
					
					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == 0)
							{
								pressedExit = level18Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);  
								relaxedModePressedButtonDown = pressedExit;
							}
						}
					}
					
					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit == 0)
							{
								upExit = level18Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);  
								relaxedModePressedButtonUp = upExit;
								if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
								{
									rezultat = relaxedModePressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							relaxedModePressedButtonUp = 0;
							relaxedModePressedButtonDown = 0;
						}
					}

					// Called on every frame in this state, whether or not a button was clicked.
					level18Script.CurrentPlayerTimedRelaxedModeUpdate();
					
					// Id 1 saves the mode change for the active player through
					// UpisiUFilePromenuModaTimedRelaxedMode before the dialog fades out. No other
					// id is handled, so the dialog stays until id 1 is clicked.
					if (rezultat == 1)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						
						level18Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

						relaxedModePressedButtonUp = 0;
						relaxedModePressedButtonDown = 0;
						level18Script.SetTimeOfAnimationRelaxedModeToZero();
						level18Script.MouseNotOverRelaxedMode();
						stanjeIgreGameManager = STANJE_IGRE_RELAXED_MODE_FADE_OUT_1;
					}
				}
				break;
				
			// When the fade-out ends, the dialog is deactivated and the main view resumes. The
			// level was not dimmed for this chain, so no level fade-in follows.
			case STANJE_IGRE_RELAXED_MODE_FADE_OUT_1:
				{
					bool animationFinished = level18Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.DeaktivirajRelaxedMode();

						stanjeIgreGameManager = STANJE_IGRE_GAMEPLAY_NIVO_WAIT_FOR_INPUT;
					}
				}
				break;

			case STANJE_IGRE_RELAXED_MODE_WAIT_FOR_INPUT_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE:
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool isOverMenuButton = false;
					for (int i = 0; i < hits.Length; i++)
					{
						if (!isOverMenuButton && hits[i].collider != null)
						{
							isOverMenuButton = level18Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
						}
					}
					if (!isOverMenuButton)
					{
						level18Script.MouseNotOverRelaxedMode();
					}
					
					int pressedExit = 0;
					int upExit = 0;
					int rezultat = 0;
					
					if (Input.GetMouseButtonDown(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (pressedExit == 0)
							{
								pressedExit = level18Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);  
								relaxedModePressedButtonDown = pressedExit;
							}
						}
					}
					
					if (Input.GetMouseButtonUp(0))
					{
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++)
						{
							if (upExit == 0)
							{
								upExit = level18Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);  
								relaxedModePressedButtonUp = upExit;
								if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
								{
									rezultat = relaxedModePressedButtonUp;
								}
							}
						}
						if (upExit == 0)
						{
							relaxedModePressedButtonUp = 0;
							relaxedModePressedButtonDown = 0;
						}
					}
					
					// Same per-frame update and id-1 handling as
					// STANJE_IGRE_RELAXED_MODE_WAIT_FOR_INPUT. This copy leads back through its
					// own fade-out to the SKRIVENA_LOKACIJA view.
					level18Script.CurrentPlayerTimedRelaxedModeUpdate();
					
					if (rezultat == 1)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						
						level18Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
						
						relaxedModePressedButtonUp = 0;
						relaxedModePressedButtonDown = 0;
						level18Script.SetTimeOfAnimationRelaxedModeToZero();
						level18Script.MouseNotOverRelaxedMode();
						stanjeIgreGameManager = STANJE_IGRE_RELAXED_MODE_FADE_OUT_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE;
					}
				}
				break;
				
			case STANJE_IGRE_RELAXED_MODE_FADE_OUT_1_PRE_NEGO_STO_SE_KLIKNE_DA_SE_POKRENE_RELAXED_MODE:
				{
					bool animationFinished = level18Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
					if (animationFinished)
					{
						level18Script.DeaktivirajRelaxedMode();
						
						stanjeIgreGameManager = STANJE_IGRE_SKRIVENA_LOKACIJA_WAIT_FOR_INPUT;
					}
				}
				break;
		}

	}
	
	/// <summary>
	/// Reads the shared static fields of GameManager into this scene and into Level18. It runs
	/// once, from the initialization state, before the level is activated. Everything Level18 needs
	/// for hint timing, dialog text and localized labels must be set on GameManager before this
	/// scene loads.
	/// </summary>
	public void UzmiPodatkeIzGameManager()
	{
		//Sadaa se cita iz game menadzera.
		
		currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
		currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
		cheatOn = GameManager.cheatOn;
		// The switch is reset on both sides, so every entry into the level starts with
		// cheatOnSwitch = 0, whatever GameManager held before.
		GameManager.cheatOnSwitch = CHEAT_SWITCH_PRILIKOM_ULAZKA_U_SVEZEO_LEVEL;
		cheatOnSwitch = CHEAT_SWITCH_PRILIKOM_ULAZKA_U_SVEZEO_LEVEL;
		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
		// Written straight into the Level18 field. Both hint branches compare
		// trenutnoVremePunjenjaHint with this value before starting a hint.
		level18Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
		
		CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;
		
		// Copies indices 0 to 9 of each array, so every GameManager array read here must hold at
		// least MAX_BROJ_REDOVA_MENIJA elements. A shorter array throws IndexOutOfRangeException
		// during initialization. stringoviZaObjasnjenLevel is filled from
		// GameManager.stringoviZaObjasnjenLevel01.
		for (int i=0;i<=MAX_BROJ_REDOVA_MENIJA - 1;i++)
		{
			stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
			stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
			stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
			stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
			stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
			stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
		}

		// These labels are passed straight to Level18, which uses them for its own on-screen text.
		level18Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
		level18Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
		level18Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
		level18Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
		level18Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
		level18Script.stringRELAXED = GameManager.stringRELAXED;
        level18Script.stringITEMS = GameManager.stringITEMS;
	}
	
	/// <summary>
	/// Writes back the values the next scene reads. Every exit path in Update calls it after
	/// setting GameManager.stanjeIgreGameManager.
	/// </summary>
	public void VratiPodatkeUGameManager()
	{
		GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
		GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
		GameManager.cheatOn = cheatOn;
		// Writes the entry value (0) instead of this scene's cheatOnSwitch, so the next scene
		// never receives a switch position changed by right clicks here.
		GameManager.cheatOnSwitch = CHEAT_SWITCH_PRILIKOM_ULAZKA_U_SVEZEO_LEVEL;
		GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
         
	}
}
