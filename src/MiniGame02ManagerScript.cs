/*
 * Drives one mini-game scene as a frame-by-frame state machine: Update reads
 * stanjeIgreGameManager, calls the MiniGame02 component on the same GameObject to fade the level
 * and its dialogs in and out, and turns mouse hover and clicks into state changes. Awake keeps the
 * first instance and InitGame moves the machine to INIT_3, where the level number, player index
 * and localized menu text are copied from GameManager's static fields. From PLAY_1 the level
 * branches into skip, leave, times-up, watch-out with relaxed mode, first-level explanation and
 * level-finished dialogs. Each dialog goes through the same steps: set up, fade in, wait for a
 * click, fade out. Leaving for the map calls LoadScene and then VratiPodatkeUGameManager, which
 * writes part of the state back.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;



/// <summary>
/// Needs AdjustScreen and MiniGame02 components on the same GameObject and an assigned dbgText,
/// because Awake fetches both components with GetComponent and InitGame writes to the text straight
/// away.
/// </summary>
public class MiniGame02ManagerScript : MonoBehaviour {
	/// <summary>
	/// Set in Awake by the first instance that wakes; any later instance finds it non-null and
	/// destroys its own GameObject.
	/// </summary>
	public static MiniGame02ManagerScript instance = null;
	public static string datapath;
	public static string docpath;
	public AdjustScreen adjustScreenScript;
	public MiniGame02 miniGame02Script;



	/// <summary>
	/// Update overwrites this every frame with the current state number, so a stuck screen can be
	/// matched to one of the STANJE_IGRE constants below.
	/// </summary>
	public Text dbgText;


	/// <summary>
	/// The level total of 60 equals the 45 in the main picture plus the 15 in the second one.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_NIVOA                       = 60;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 45;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI  = 15;
	const int UKUPAN_BROJ_NIVOA                = 120;


		
	/// <summary>
	/// Row count of every localized menu string array. UzmiPodatkeIzGameManager copies exactly this
	/// many rows from each GameManager array, so those arrays need at least 10 entries or the copy
	/// throws an index error.
	/// </summary>
	const int  MAX_BROJ_REDOVA_MENIJA = 10;






	/// <summary>
	/// Title and body font sizes passed to the MiniGame02 Aktiviraj calls. Update passes only the
	/// leave, times-up, round-finished, watch-out and relaxed-mode pairs; the skip and first-level
	/// explanation dialogs get literal 60 and 48 instead.
	/// </summary>
	const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV                   = 60;
	const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT                     = 60;
	const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV                     = 90;
	const int FONT_SIZE_POD_MENI_SETTINGS_TEXT                       = 72;
	const int FONT_SIZE_POD_MENI_PLAYERS                               = 90;
	const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV       = 60;
	const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT         = 60;
	const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV           = 60;
	const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT             = 60;
	const int FONT_SIZE_POD_MENI_CREDITS_NASLOV                      = 48;
	const int FONT_SIZE_POD_MENI_CREDITS_TEXT                        = 48;
	const int FONT_SIZE_POD_MENI_EXIT_NASLOV                         = 60;
	const int FONT_SIZE_POD_MENI_EXIT_TEXT                           = 60;
	const int FONT_SIZE_MAPA_NASLOV                                  = 72;
	const int FONT_SIZE_MAPA_TEXT                                    = 48;
	const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV                   = 60;
	const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT                     = 48;
	const int FONT_SIZE_TIMES_UP_NASLOV                              = 60;
	const int FONT_SIZE_TIMES_UP_TEXT                                = 48;
	const int FONT_SIZE_ROUND_FINISHED_NASLOV                        = 60;
	const int FONT_SIZE_ROUND_FINISHED_TEXT                          = 48;
	const int FONT_SIZE_WATCH_OUT_NASLOV                             = 60;
	const int FONT_SIZE_WATCH_OUT_TEXT                               = 48;
	const int FONT_SIZE_RELAXED_MODE_NASLOV                          = 60;
	const int FONT_SIZE_RELAXED_MODE_TEXT                            = 48;
	/// <summary>
	/// Channel values for the two menu colors: titles are 0.8 red with no green or blue, and body
	/// text is opaque white.
	/// </summary>
	public const float MENI_NASLOV_RED   = 0.8f;
	public const float MENI_NASLOV_GREEN = 0.0f;
	public const float MENI_NASLOV_BLUE  = 0.0f;
	public const float MENI_NASLOV_ALPHA = 1.0f;
	public const float MENI_TEXT_RED     = 1.0f;
	public const float MENI_TEXT_GREEN   = 1.0f;
	public const float MENI_TEXT_BLUE    = 1.0f;
	public const float MENI_TEXT_ALPHA   = 1.0f;





	/// <summary>
	/// Built from the constants when the object is created; both colors go to every dialog fade-in
	/// and fade-out call. Because they are public serialized fields, values set in the Inspector
	/// replace these defaults.
	/// </summary>
	public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
	public Color COLOR_MENI_TEXT   = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);



	/// <summary>
	/// Copied from GameManager in UzmiPodatkeIzGameManager and written back unchanged in
	/// VratiPodatkeUGameManager; the switch is zeroed on both sides each time.
	/// </summary>
	public bool cheatOn = false;
	public int cheatOnSwitch = 0;

	/// <summary>
	/// Active player index taken from GameManager; passed to MiniGame02 for every per-player file
	/// write and for the first-level explanation check.
	/// </summary>
	public int indexAktivnogIgraca;
	/// <summary>
	/// Level picked on the map. It must be loaded from GameManager before INIT_3 passes it to
	/// PostaviBrojLevelaIOstaleParametre.
	/// </summary>
	public int currentPlayerNextLevelToPlayFromMap = 0;
	/// <summary>
	/// Set only by the leave-level YES branch, to ZagubljenUMeniju; VratiPodatkeUGameManager does
	/// not copy it back.
	/// </summary>
	public int currentPlayerStanjeIgre;
	public int currentPlayerTalk = 0;
	public int currentPlayerMaksimalniOdigraniLevel = 0;
	/// <summary>
	/// INIT_3 passes this to LevelAktiviraj to choose whether a saved level state is resumed. The
	/// times-up restart passes false directly, and the skip and finish exits clear it before
	/// handing it back to GameManager.
	/// </summary>
	public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;



	/// <summary>
	/// Refreshed each frame from Screen.fullScreen. Only in windowed mode does Update ask
	/// AdjustScreen whether the window size changed.
	/// </summary>
	public bool fullscreen;
	public int lastScreenWidth;
	public int lastScreenHeight;
	/// <summary>
	/// Frames since start or since the last windowed resize. Update increments it before the resize
	/// check, so on a resize frame it ends at 0.
	/// </summary>
	public int count = 0;
	public int countGamePlay = 0;



	public bool h1 = false;

	/// <summary>
	/// Localized rows for each dialog. They are filled from GameManager in INIT_3, before any
	/// dialog can be activated.
	/// </summary>
	public string[] stringoviZaLeaveCurrentLevel    = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaTimesUpMiniGames     = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRoundFinished        = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaWatchOutMiniGames    = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRelaxedMode          = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaSkip                 = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaObjasnjenjeMiniGame02PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

	/// <summary>
	/// Button ids found under the cursor at press and at release. Press and release arrive on
	/// different frames, so the press id must stay in a field until the release frame compares
	/// against it. Dialogs use 0 for no button; the level itself uses -10.
	/// </summary>
	public int miniGamePressedButtonDown;
	public int miniGamePressedButtonUp;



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
	public int levelPressedButtonDown = -10;
	public int levelPressedButtonUp = -10;
	public int levelPressedButtonDownVanPredmeta = -10;
	public int levelPressedButtonUpVanPredmeta = -10;


	public int objasnjenjePrviNivoPressedButtonDown;
	public int objasnjenjePrviNivoPressedButtonUp;
	public int skipPressedButtonDown;
	public int skipPressedButtonUp;
	
	/// <summary>
	/// Remaining-time threshold for the watch-out dialog, replaced by GameManager's value in
	/// UzmiPodatkeIzGameManager. PLAY_1 opens the dialog when time drops below it and re-arms it
	/// only when time rises above it. With 41: time 40 opens the dialog, 41 does neither, 42
	/// re-arms it.
	/// </summary>
	public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

	/// <summary>
	/// The music starts in InitGame. fxMenuPressedButton plays on each accepted dialog or level
	/// button, and fxSubLevelCompleted plays when the level-finished dialog opens.
	/// </summary>
	public AudioClip backgroundMusicLevel;
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
	public AudioClip fxSubLevelCompleted;

	/// <summary>
	/// State ids for Update's switch. EXIT (0) and INIT (1) have no case and fall to default, which
	/// does nothing. The 104xxx values are grouped by hundreds: 104200 skip, 104600 finished,
	/// 104700 times up, 104800 watch out and relaxed mode, 104900 leave and explanation.
	/// </summary>
	private const int STANJE_IGRE_GAME_MANAGER_EXIT = 0;
	private const int STANJE_IGRE_GAME_MANAGER_INIT = 1;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_3 = 104000;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_1 = 104001;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1 = 104010;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_2 = 104200;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_2_1 = 104201;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_1 = 104210;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_1_PRITISNUTO_DUGME_SKIP = 104211;
	private const int STANJE_IGRE_GAME_MANAGER_DEINIT_2_1 = 104221;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_4 = 104800;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_4_1 = 104801;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_2 = 104810;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_2_PRITISNUTO_DUGME_WATCH_OUT = 104811;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_5 = 104812;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_3 = 104820;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_3_PRITISNUTO_DUGME_RELAXED_MODE = 104821;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_6 = 104900;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_6_1 = 104901;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4 = 104902;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL = 104950;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL_1 = 104951;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL_2 = 104955;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL_2_2 = 104956;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_7 = 104600;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_8 = 104610;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_8_PRITISNUTO_DUGME_CONTINUE = 104611;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_8_PRITISNUTO_DUGME_CONTINUE_DA = 104612;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_8 = 104700;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_8_1 = 104701;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_9 = 104702;
	private const int STANJE_IGRE_GAME_MANAGER_DEINIT_8_1 = 104706;
	private const int STANJE_IGRE_GAME_MANAGER_DEINIT_8_2 = 104707;
	private const int STANJE_IGRE_GAME_MANAGER_DEINIT_8_3 = 104708;
	private const int STANJE_IGRE_GAME_MANAGER_INIT_9 = 104990;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_11 = 104991;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_12 = 104992;
	private const int STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_13 = 104993;
	/// <summary>
	/// Awake sets this to EXIT and InitGame then sets INIT_3, both before the first Update, so the
	/// first frame runs the INIT_3 case and not INIT.
	/// </summary>
	public int stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT;
	/// <summary>
	/// Level brightness targets for LevelFadeOut and LevelFadeIn. A dialog over the level dims it
	/// from 1 to 0.3, leaving the level fades it from 0.3 to 0, and starting the level fades it
	/// from 0 to 1.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1.0f;
	private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;
	private const float TOTALNO_ZATAMNJENJE = 0.0f;
	
	private const float SIRINA_SKRIVENE_POZADINE                = 1024.0f;
	private const float VISINA_SKRIVENE_POZADINE                = 768.0f;
	
	private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE    = 0;
	private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE    = 64;
	
	/// <summary>
	/// Shared by every hover and click test. Each RaycastAll call replaces it with a new array, so
	/// a loop reads only the result of the raycast just before it.
	/// </summary>
	RaycastHit2D[] hits;

	

	
	
	/// <summary>
	/// Runs before any Update. GetComponent must find both components, or InitGame fails on its
	/// first call into them.
	/// </summary>
	void Awake () {
		if (instance == null) {
			instance = this;
		} else if (instance != this) {
			Destroy (gameObject);
		}
		
		// Parks the machine in a state with no case; InitGame moves it to INIT_3 a few lines
		// later.
		stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_EXIT;
		adjustScreenScript = GetComponent<AdjustScreen> ();
		miniGame02Script = GetComponent<MiniGame02> ();
		InitGame();
	}

	/// <summary>
	/// The order matters: screen data is set up before the level, and InitLevel is followed by
	/// LevelDeaktiviraj so the level stays hidden until INIT_3 activates it dark and INIT_1 fades
	/// it in. Requires SoundManager.instance to exist already.
	/// </summary>
	void InitGame() {
		dbgText.text = " ";
		
		
		stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_3;
		
		SoundManager.instance.PlayBackground(backgroundMusicLevel); 
				
		adjustScreenScript.InicijalizujPodatke ();

		miniGame02Script.InitLevel ();
		miniGame02Script.LevelDeaktiviraj ();
	}

	/// <summary>
	/// Each frame does the resize bookkeeping and then runs exactly one state case. A case either
	/// finishes in one frame, or polls a fade or animation method that returns true when done and
	/// only then changes state, so one fade spans many frames.
	/// </summary>
	void Update() {
		

		
		
		count++;
		
		fullscreen = Screen.fullScreen;
		// UpdateData returning true means the window size changed; the new size is then cached and
		// count restarts.
		if (fullscreen == false) {
			bool promenjenaVelicinaEkrana;
			promenjenaVelicinaEkrana = adjustScreenScript.UpdateData ();
			if (promenjenaVelicinaEkrana) {
				lastScreenWidth = adjustScreenScript.VratiSirinuEkrana ();
				lastScreenHeight = adjustScreenScript.VratiVisinuEkrana ();
				count = 0;
			}
		}

		

		// Written before the switch, so it shows the state this frame runs, not the one it may
		// move to.
		dbgText.text = Convert.ToString (stanjeIgreGameManager);
		
		switch (stanjeIgreGameManager) {
		// Times-up path: the level dims from 1 to 0.3 first. Once that finishes, the dialog is
		// reset, darkened and filled in the same frame so it starts invisible for the fade-in in
		// INIT_8_1.
		case STANJE_IGRE_GAME_MANAGER_INIT_8:
			if (miniGame02Script.LevelFadeOut (MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO) == true) {
				miniGame02Script.SetTimeOfAnimationTimesUpToZero ();
				miniGame02Script.ZatamniTimesUp ();
				miniGame02Script.AktivirajTimesUp (stringoviZaTimesUpMiniGames, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT); 
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_8_1;
			} 
			break;
		case STANJE_IGRE_GAME_MANAGER_INIT_8_1:
			// Polled until the dialog reaches full menu colors; only then are clicks accepted in
			// PLAY_1_MENI_9.
			if (miniGame02Script.LevelFadeInTimesUp (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_9;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_9:
			
			// confines to 2d collision
			hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			// Hover pass. The zero-direction ray above acts as a point test at the cursor's world
			// position and returns every collider under it. The first element MouseOverTimesUp
			// accepts stops the checks; if no element is accepted, MouseNotOverTimesUp clears the
			// highlight.
			bool mouseOver = false;
			for(int i = 0; i < hits.Length ; i++){
				if (mouseOver == false && hits[i].collider != null) {
					mouseOver = miniGame02Script.MouseOverTimesUp (hits [i].collider.gameObject);
				}
			}
			if (mouseOver == false) {
				miniGame02Script.MouseNotOverTimesUp ();
			}
			
			
			// Click pass with 0 as no button. On both press and release, the first hit that
			// PritisnutoDugmeTimesUp maps to a non-zero id wins. Example: press on CONTINUE, drag
			// off and release over empty space; the release finds nothing, both stored ids reset
			// to 0 and nothing fires.
			int pressedButtonDown = 0;       
			int pressedButtonUp = 0;        
			int pressedButtonDownAndUpTheSame = 0; 
			if (Input.GetMouseButtonDown (0)) {
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if ( pressedButtonDown == 0) {
						pressedButtonDown = miniGame02Script.PritisnutoDugmeTimesUp (hits [i].collider.gameObject);
						timesUpPressedButtonDown = pressedButtonDown;
					}
				}
			}
			if (Input.GetMouseButtonUp (0)) {
				
				
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if (pressedButtonUp == 0) {
						pressedButtonUp = miniGame02Script.PritisnutoDugmeTimesUp (hits [i].collider.gameObject);
						timesUpPressedButtonUp = pressedButtonUp;
						// A press on one button and a release on another leave the match at 0, so
						// only a press and release on the same button count.
						if (timesUpPressedButtonDown == timesUpPressedButtonUp) {
							pressedButtonDownAndUpTheSame = timesUpPressedButtonUp;
						}
					}
				}
				if (pressedButtonUp == 0) {
					timesUpPressedButtonUp = 0;
					timesUpPressedButtonDown = 0;
				}
			}
			
			
			// Only CONTINUE is handled; the stored ids are cleared so no pending press carries
			// into the next dialog.
			switch (pressedButtonDownAndUpTheSame) {
			case (int)MiniGame02.PODELEMENTI_TIMES_UPa.CONTINUE_BUTTON:
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				timesUpPressedButtonDown = 0;
				timesUpPressedButtonUp = 0;
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_DEINIT_8_1;
				break;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_DEINIT_8_1:
			// The dialog fades out first; only then does the level fade further in DEINIT_8_2.
			if (miniGame02Script.LevelFadeOutTimesUp (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.SetTimeOfAnimationFadeInToZero ();
				miniGame02Script.DeaktivirajTimesUp ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_DEINIT_8_2;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_DEINIT_8_2:
			// The level fades from 0.3 to fully dark, then hover is cleared and the level is
			// deactivated ahead of the reactivation in DEINIT_8_3.
			if (miniGame02Script.LevelFadeOut (VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE) == true) {
				miniGame02Script.MouseNotOver ();
				miniGame02Script.LevelDeaktiviraj ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_DEINIT_8_3;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_DEINIT_8_3:
			// Restarts the same level. LevelAktiviraj gets false, so no saved state is resumed,
			// and PostaviBrojLevelaIOstaleParametre is not called again. INIT_1 then fades it in
			// from dark.
			miniGame02Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);
			miniGame02Script.SetTimeOfAnimationFadeInToZero ();
			miniGame02Script.LevelAktiviraj (false);
			miniGame02Script.LevelZatamni ();
			stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_1;
			break;




		// First-level explanation, entered from PLAY_1. Unlike the times-up, leave and finished
		// paths, no level fade runs before the dialog is set up.
		case STANJE_IGRE_GAME_MANAGER_INIT_9:
			miniGame02Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero ();
			miniGame02Script.ZatamniObjasnjenjePrviNivo ();
			miniGame02Script.AktivirajObjasnjenjePrviNivo (stringoviZaObjasnjenjeMiniGame02PrviNivo, 60, 48); 
			stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_11;
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_11:
			// Polled until the explanation text reaches full menu colors.
			if (miniGame02Script.LevelFadeInObjasnjenjePrviNivo (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_12;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_12:
			
			// confines to 2d collision
			hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			// Same hover pattern as the other dialogs: the first accepted element wins, and if
			// none is accepted the highlight is cleared.
			bool mouseOverObjasnjenjePrviNivo = false;
			for(int i = 0; i < hits.Length ; i++){
				if (mouseOverObjasnjenjePrviNivo == false && hits[i].collider != null) {
					mouseOverObjasnjenjePrviNivo = miniGame02Script.MouseOverObjasnjenjePrviNivo (hits [i].collider.gameObject);
				}
			}
			if (mouseOverObjasnjenjePrviNivo == false) {
				miniGame02Script.MouseNotOverObjasnjenjePrviNivo ();
			}
			
			
			// Same press-and-release matching as the other dialogs, with 0 as no button.
			int pressedButtonObjasnjenjePrviNivoDown = 0;       
			int pressedButtonObjasnjenjePrviNivoUp = 0;        
			int pressedButtonObjasnjenjePrviNivoDownAndUpTheSame = 0; 
			if (Input.GetMouseButtonDown (0)) {
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if ( pressedButtonObjasnjenjePrviNivoDown == 0) {
						pressedButtonObjasnjenjePrviNivoDown = miniGame02Script.PritisnutoDugmeObjasnjenjePrviNivo (hits [i].collider.gameObject);
						objasnjenjePrviNivoPressedButtonDown = pressedButtonObjasnjenjePrviNivoDown;
					}
				}
			}
			if (Input.GetMouseButtonUp (0)) {
				
				
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if (pressedButtonObjasnjenjePrviNivoUp == 0) {
						pressedButtonObjasnjenjePrviNivoUp = miniGame02Script.PritisnutoDugmeObjasnjenjePrviNivo (hits [i].collider.gameObject);
						objasnjenjePrviNivoPressedButtonUp = pressedButtonObjasnjenjePrviNivoUp;
						if (objasnjenjePrviNivoPressedButtonDown == objasnjenjePrviNivoPressedButtonUp) {
							pressedButtonObjasnjenjePrviNivoDownAndUpTheSame = objasnjenjePrviNivoPressedButtonUp;
						}
					}
				}
				if (pressedButtonObjasnjenjePrviNivoUp == 0) {
					objasnjenjePrviNivoPressedButtonUp = 0;
					objasnjenjePrviNivoPressedButtonDown = 0;
				}
			}
			
			
			switch (pressedButtonObjasnjenjePrviNivoDownAndUpTheSame) {

			// OK stores in the player's file that the explanation was shown. PLAY_1 enters INIT_9
			// on any frame where ObjasnjenoUputstvoZaPrviNivo is false, so play continues only
			// once that method reports true.
			case (int)MiniGame02.PODELEMENTI_OBJASNJENJE_PRVI_NIVOa.OK_BUTTON:
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				objasnjenjePrviNivoPressedButtonUp = 0;
				objasnjenjePrviNivoPressedButtonDown = 0;
				miniGame02Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero ();
				miniGame02Script.MouseNotOverObjasnjenjePrviNivo ();
				miniGame02Script.PostaviUFajluDaJeObjasnjenPrviNivo (indexAktivnogIgraca);
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_13;
				break;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_13:
			// The dialog is deactivated only after its fade-out completes, then play resumes
			// without any level brightness change.
			if (miniGame02Script.LevelFadeOutObjasnjenjePrviNivo (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.DeaktivirajObjasnjenjePrviNivo ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1;
			}
			break;



		// Leave path: the level dims from 1 to 0.3, then the confirmation dialog is reset,
		// darkened and filled in one frame.
		case STANJE_IGRE_GAME_MANAGER_INIT_6:
			if (miniGame02Script.LevelFadeOut (MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO) == true) {
				miniGame02Script.SetTimeOfAnimationLeaveCurrentLevelToZero ();
				miniGame02Script.ZatamniLeaveCurrentLevel ();
				miniGame02Script.AktivirajLeaveCurrentLevel (stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT); 
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_6_1;
			} 
			break;
		case STANJE_IGRE_GAME_MANAGER_INIT_6_1:
			// Polled until the confirmation is fully visible.
			if (miniGame02Script.LevelFadeInLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4:
			
			// confines to 2d collision
			hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			// Hover pass for the leave confirmation.
			bool mouseOverLeaveCurrentLevel = false;
			for(int i = 0; i < hits.Length ; i++){
				if (mouseOverLeaveCurrentLevel == false && hits[i].collider != null) {
					mouseOverLeaveCurrentLevel = miniGame02Script.MouseOverLeaveCurrentLevel (hits [i].collider.gameObject);
				}
			}
			if (mouseOverLeaveCurrentLevel == false) {
				miniGame02Script.MouseNotOverLeaveCurrentLevel ();
			}
			
			
			// Click pass for the leave confirmation, with 0 as no button.
			int pressedButtonleaveCurrentLevelDown = 0;       
			int pressedButtonleaveCurrentLevelUp = 0;        
			int pressedButtonleaveCurrentLevelDownAndUpTheSame = 0; 
			if (Input.GetMouseButtonDown (0)) {
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if ( pressedButtonleaveCurrentLevelDown == 0) {
						pressedButtonleaveCurrentLevelDown = miniGame02Script.PritisnutoDugmeLeaveCurrentLevel (hits [i].collider.gameObject);
						leaveCurrentLevelPressedButtonDown = pressedButtonleaveCurrentLevelDown;
					}
				}
			}
			if (Input.GetMouseButtonUp (0)) {
				
				
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if (pressedButtonleaveCurrentLevelUp == 0) {
						pressedButtonleaveCurrentLevelUp = miniGame02Script.PritisnutoDugmeLeaveCurrentLevel (hits [i].collider.gameObject);
						leaveCurrentLevelPressedButtonUp = pressedButtonleaveCurrentLevelUp;
						if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp) {
							pressedButtonleaveCurrentLevelDownAndUpTheSame = leaveCurrentLevelPressedButtonUp;
						}
					}
				}
				if (pressedButtonleaveCurrentLevelUp == 0) {
					leaveCurrentLevelPressedButtonUp = 0;
					leaveCurrentLevelPressedButtonDown = 0;
				}
			}
			
			
			switch (pressedButtonleaveCurrentLevelDownAndUpTheSame) {

				// ------------ LEAVE CURRENT LEVEL -------------
			case (int)MiniGame02.PODELEMENTI_LEAVE_CURRENT_LEVELa.YES_BUTTON:
				// YES sets the player state to ZagubljenUMeniju, turns talk off and writes a talk
				// value of 0 to the player's file before the dialog fades out.
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				currentPlayerStanjeIgre = (int)GameManager.StanjeIgre.ZagubljenUMeniju;
				currentPlayerTalk = 0;
				
				// disable talking to current player
				int playerTalk = 0;
				miniGame02Script.UpdateFileOAktivnomIgracu (indexAktivnogIgraca, playerTalk);
			
				miniGame02Script.SetTimeOfAnimationLeaveCurrentLevelToZero ();
				leaveCurrentLevelPressedButtonDown = 0;
				leaveCurrentLevelPressedButtonUp = 0;
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL;
				break;
				// ------------ ENDING - LEAVE CURRENT LEVEL -------------
				
			case (int)MiniGame02.PODELEMENTI_LEAVE_CURRENT_LEVELa.NO_BUTTON:
				// NO takes the return branch, which fades the dialog out and restores the level's
				// brightness.
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				miniGame02Script.SetTimeOfAnimationLeaveCurrentLevelToZero ();
				leaveCurrentLevelPressedButtonDown = 0;
				leaveCurrentLevelPressedButtonUp = 0;
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL_2;
				break;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL:
			// After the dialog fades, the fade timer is reset for the level fade in
			// LEAVE_CURRENT_LEVEL_1.
			if (miniGame02Script.LevelFadeOutLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.SetTimeOfAnimationFadeInToZero ();
				miniGame02Script.DeaktivirajLeaveCurrentLevel ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL_1;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL_1:
			// The level fades from 0.3 to 0, then the map scene is loaded. Unity finishes the
			// scene switch after this frame, so the writes below still run; state 1 goes into
			// GameManager's static field.
			if (miniGame02Script.LevelFadeOut (VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE) == true) {
				miniGame02Script.MouseNotOver ();
				miniGame02Script.LevelDeaktiviraj ();
				UnityEngine.SceneManagement.SceneManager.LoadScene((int)GameManager.StanjeLevela.MapScene);
				GameManager.stanjeIgreGameManager = 1;
				VratiPodatkeUGameManager ();
			} 
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL_2:
			// NO branch: the dialog fades out and is deactivated first.
			if (miniGame02Script.LevelFadeOutLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.SetTimeOfAnimationFadeInToZero ();
				miniGame02Script.DeaktivirajLeaveCurrentLevel ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL_2_2;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_4_PRITISNUTO_DUGME_LEAVE_CURRENT_LEVEL_2_2:
			// The level goes from 0.3 back to full brightness before play resumes.
			if (miniGame02Script.LevelFadeIn (VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE) == true) {
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1;
			} 
			break;





		// Level-finished path: plays the sub-level sound and sets up the dialog in one frame.
		// INIT_7 + 1 through + 3 are 104601 to 104603, and no named state uses those values.
		case STANJE_IGRE_GAME_MANAGER_INIT_7:
			SoundManager.instance.PlaySingle(fxSubLevelCompleted);
			miniGame02Script.SetTimeOfAnimationLevelFinishedToZero ();
			miniGame02Script.ZatamniLevelFinished ();
			miniGame02Script.AktivirajLevelFinished (stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT); 
			stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_7 + 1;
			break;
		case STANJE_IGRE_GAME_MANAGER_INIT_7 + 1:
			// After the fade-in, the variables for the point-transfer animation are set to their
			// start values.
			if (miniGame02Script.LevelFadeInLevelFinished (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_7 + 2;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_INIT_7 + 2:
			// Polled until the point transfer ends; the timer is then reset for the continue
			// button's own fade-in.
			if (miniGame02Script.LevelFinishedAnimirajPrebacivanjePoena () == true) {
				miniGame02Script.SetTimeOfAnimationLevelFinishedToZero ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_7 + 3;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_INIT_7 + 3:
			// Clicks are accepted only after the continue button has faded in.
			if (miniGame02Script.LevelFadeInLevelFinishedContinueButton () == true) {
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_8;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_8:
			
			// confines to 2d collision
			hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			// Hover pass for the level-finished dialog.
			bool mouseOverLevelFinished = false;
			for(int i = 0; i < hits.Length ; i++){
				if (mouseOverLevelFinished == false && hits[i].collider != null) {
					mouseOverLevelFinished = miniGame02Script.MouseOverLevelFinished (hits [i].collider.gameObject);
				}
			}
			if (mouseOverLevelFinished == false) {
				miniGame02Script.MouseNotOverLevelFinished ();
			}
			
			
			// Click pass for the level-finished dialog, with 0 as no button.
			int pressedButtonLevelFinishedDown = 0;       
			int pressedButtonLevelFinishedUp = 0;        
			int pressedButtonLevelFinishedDownAndUpTheSame = 0; 
			if (Input.GetMouseButtonDown (0)) {
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if ( pressedButtonLevelFinishedDown == 0) {
						pressedButtonLevelFinishedDown = miniGame02Script.PritisnutoDugmeLevelFinished (hits [i].collider.gameObject);
						levelFinishedPressedButtonDown = pressedButtonLevelFinishedDown;
					}
				}
			}
			if (Input.GetMouseButtonUp (0)) {
				
				
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if (pressedButtonLevelFinishedUp == 0) {
						pressedButtonLevelFinishedUp = miniGame02Script.PritisnutoDugmeLevelFinished (hits [i].collider.gameObject);
						levelFinishedPressedButtonUp = pressedButtonLevelFinishedUp;
						if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp) {
							pressedButtonLevelFinishedDownAndUpTheSame = levelFinishedPressedButtonUp;
						}
					}
				}
				if (pressedButtonLevelFinishedUp == 0) {
					levelFinishedPressedButtonUp = 0;
					levelFinishedPressedButtonDown = 0;
				}
			}
			
			
			switch (pressedButtonLevelFinishedDownAndUpTheSame) {

			// CONTINUE clears the stored ids and starts the fade-out.
			case (int)MiniGame02.PODELEMENTI_LEVEL_FINISHEDa.CONTINUE_BUTTON:
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				levelFinishedPressedButtonDown = 0;
				levelFinishedPressedButtonUp = 0;
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_8_PRITISNUTO_DUGME_CONTINUE;
				break;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_8_PRITISNUTO_DUGME_CONTINUE:
			// The dialog fades out before the level itself fades in CONTINUE_DA.
			if (miniGame02Script.LevelFadeOutLevelFinished (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.SetTimeOfAnimationFadeInToZero ();
				miniGame02Script.DeaktivirajLevelFinished ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_8_PRITISNUTO_DUGME_CONTINUE_DA;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_8_PRITISNUTO_DUGME_CONTINUE_DA:
			// The level fades from 0.3 to 0. The big-star parameters are then reset, value 1 is
			// written to the active player's file, and the map scene is loaded with GameManager
			// state 95005. The resume flag is cleared before it is handed back.
			if (miniGame02Script.LevelFadeOut (VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE) == true) {
				miniGame02Script.MouseNotOver ();
				miniGame02Script.LevelDeaktiviraj ();
				miniGame02Script.SetNaInicijalnoParametreVelikihZvezdica ();
				
				miniGame02Script.UpdateFileOAktivnomIgracu (indexAktivnogIgraca, 1);

				UnityEngine.SceneManagement.SceneManager.LoadScene((int)GameManager.StanjeLevela.MapScene);
				GameManager.stanjeIgreGameManager = 95005;
				currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
				VratiPodatkeUGameManager ();

			}
			break;



		// Watch-out path: the dialog and arrow timers are both reset. watchOutJeAktiviran is set
		// here, so PLAY_1 does not reopen the dialog until remaining time goes above the
		// threshold.
		case STANJE_IGRE_GAME_MANAGER_INIT_4:
			miniGame02Script.SetTimeOfAnimationWatchOutToZero ();
			miniGame02Script.SetTimeOfAnimationStrelicaToZero ();
			miniGame02Script.ZatamniWatchOut ();
			miniGame02Script.AktivirajWatchOut (stringoviZaWatchOutMiniGames, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT); 
			miniGame02Script.watchOutJeAktiviran = true;
			stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_4_1;
			break;
		case STANJE_IGRE_GAME_MANAGER_INIT_4_1:
			// No level fade runs on this path; only the dialog fades in.
			if (miniGame02Script.LevelFadeInWatchOut (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_2;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_2:
			// The arrow animates every frame while the dialog waits for a click.
			miniGame02Script.AnimirajStrelicuWatchOut ();
			
			
			// confines to 2d collision
			hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			// Hover pass for the watch-out dialog.
			bool mouseOverWatchOut = false;
			for(int i = 0; i < hits.Length ; i++){
				if (mouseOverWatchOut == false && hits[i].collider != null) {
					mouseOverWatchOut = miniGame02Script.MouseOverWatchOut (hits [i].collider.gameObject);
				}
			}
			if (mouseOverWatchOut == false) {
				miniGame02Script.MouseNotOverWatchOut ();
			}
			
			
			// Click pass for the watch-out dialog, with 0 as no button.
			int pressedButtonDown1 = 0;       
			int pressedButtonUp1 = 0;        
			int pressedButtonDownAndUpTheSame1 = 0; 
			if (Input.GetMouseButtonDown (0)) {
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if ( pressedButtonDown1 == 0) {
						pressedButtonDown1 = miniGame02Script.PritisnutoDugmeWatchOut (hits [i].collider.gameObject);
						watchOutPressedButtonDown = pressedButtonDown1;
					}
				}
			}
			if (Input.GetMouseButtonUp (0)) {
				
				
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if (pressedButtonUp1 == 0) {
						pressedButtonUp1 = miniGame02Script.PritisnutoDugmeWatchOut (hits [i].collider.gameObject);
						watchOutPressedButtonUp = pressedButtonUp1;
						if (watchOutPressedButtonDown == watchOutPressedButtonUp) {
							pressedButtonDownAndUpTheSame1 = watchOutPressedButtonUp;
						}
					}
				}
				if (pressedButtonUp1 == 0) {
					watchOutPressedButtonUp = 0;
					watchOutPressedButtonDown = 0;
				}
			}
			
			
			switch (pressedButtonDownAndUpTheSame1) {
			// Accepting the warning only starts the dialog's fade-out; the relaxed-mode offer
			// follows in the next state.
			case (int)MiniGame02.PODELEMENTI_WATCH_OUTa.WATCH_OUT_BUTTON:
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				watchOutPressedButtonUp = 0;
				watchOutPressedButtonDown = 0;
				
				miniGame02Script.SetTimeOfAnimationWatchOutToZero ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_2_PRITISNUTO_DUGME_WATCH_OUT;
				break;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_2_PRITISNUTO_DUGME_WATCH_OUT:
			// Closing watch-out chains straight into the relaxed-mode dialog, with no return to
			// PLAY_1 in between.
			if (miniGame02Script.LevelFadeOutWatchOut (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.DeaktivirajWatchOut ();
				miniGame02Script.SetTimeOfAnimationRelaxedModeToZero ();
				miniGame02Script.ZatamniRelaxedMode ();
				miniGame02Script.AktivirajRelaxedMode (stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT); 
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_5;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_INIT_5:
			// Polled until the relaxed-mode dialog is fully visible.
			if (miniGame02Script.LevelFadeInRelaxedMode (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_3;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_3:
			
			// confines to 2d collision
			hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			// Hover pass for the relaxed-mode dialog.
			bool mouseOverRelaxedMode = false;
			for(int i = 0; i < hits.Length ; i++){
				if (mouseOverRelaxedMode == false && hits[i].collider != null) {
					mouseOverRelaxedMode = miniGame02Script.MouseOverRelaxedMode (hits [i].collider.gameObject);
				}
			}
			if (mouseOverRelaxedMode == false) {
				miniGame02Script.MouseNotOverRelaxedMode ();
			}
			
			
			// Click pass for the relaxed-mode dialog, with 0 as no button.
			int pressedButtonDown2 = 0;       
			int pressedButtonUp2 = 0;        
			int pressedButtonDownAndUpTheSame2 = 0; 
			if (Input.GetMouseButtonDown (0)) {
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if ( pressedButtonDown2 == 0) {
						pressedButtonDown2 = miniGame02Script.PritisnutoDugmeRelaxedMode (hits [i].collider.gameObject);
						relaxedModePressedButtonDown = pressedButtonDown2;
					}
				}
			}
			if (Input.GetMouseButtonUp (0)) {
				
				
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if (pressedButtonUp2 == 0) {
						pressedButtonUp2 = miniGame02Script.PritisnutoDugmeRelaxedMode (hits [i].collider.gameObject);
						relaxedModePressedButtonUp = pressedButtonUp2;
						if (relaxedModePressedButtonDown == relaxedModePressedButtonUp) {
							pressedButtonDownAndUpTheSame2 = relaxedModePressedButtonUp;
						}
					}
				}
				if (pressedButtonUp2 == 0) {
					relaxedModePressedButtonUp = 0;
					relaxedModePressedButtonDown = 0;
				}
			}
			
			// Runs every frame this dialog is open, whether or not a button was clicked.
			miniGame02Script.CurrentPlayerTimedRelaxedModeUpdate ();
			
			
			switch (pressedButtonDownAndUpTheSame2) {
			// Writes the timed/relaxed mode change to the player's file.
			// currentPlayerTimedRelaxedMode is what PLAY_1 tests before opening watch-out.
			case (int)MiniGame02.PODELEMENTI_RELAXED_MODEa.RELAXED_MODE_BUTTON:
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				miniGame02Script.UpisiUFilePromenuModaTimedRelaxedMode (indexAktivnogIgraca);
				
				relaxedModePressedButtonUp = 0;
				relaxedModePressedButtonDown = 0;
				
				miniGame02Script.SetTimeOfAnimationRelaxedModeToZero ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_3_PRITISNUTO_DUGME_RELAXED_MODE;
				break;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_3_PRITISNUTO_DUGME_RELAXED_MODE:
			// Relaxed mode also returns to PLAY_1 with no level brightness change.
			if (miniGame02Script.LevelFadeOutRelaxedMode (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.DeaktivirajRelaxedMode ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1;
			}
			break;
		
			
			// ------------------------------ PLAY  --------------------------------
		case STANJE_IGRE_GAME_MANAGER_PLAY_1:
			
			// Later assignments in this case overwrite earlier ones in the same frame, so the
			// explanation check overrides completion, and watch-out overrides times-up. Example:
			// time 0, watchOutJeAktiviran false, relaxed mode 0: INIT_8 is set, then INIT_4
			// replaces it. Completion also waits until the point and score animations stop.
			if (miniGame02Script.LevelCompleted () && miniGame02Script.animiranjePoena==false && miniGame02Script.animiranjeScore == false) {
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_7;
			}
			if (miniGame02Script.ObjasnjenoUputstvoZaPrviNivo (indexAktivnogIgraca)==false) {
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_9;
			}
			// These per-frame updates run even on a frame where a new state was chosen; the new
			// state takes effect on the next frame.
			miniGame02Script.SmanjujVreme ();
			miniGame02Script.PomerajAktivniElement ();
			miniGame02Script.AnimirajPoene ();
			miniGame02Script.AnimirajScore ();
			// Time checks are skipped once the level is completed, so a finished level never opens
			// the times-up or watch-out dialogs.
			if (!miniGame02Script.LevelCompleted ()) {
				if (miniGame02Script.currentPlayerPreostaloVreme <=0) {
					stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_8;
				}
				if (miniGame02Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT 
					&& miniGame02Script.watchOutJeAktiviran == false
					&& miniGame02Script.currentPlayerTimedRelaxedMode == 0) {
					stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_4;
				}
				// Re-arms watch-out only when time is strictly above the threshold.
				if (miniGame02Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) {
					miniGame02Script.watchOutJeAktiviran = false;
				}
			}
			
			
			// confines to 2d collision
			hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			
			
			
			// Hover pass over level elements; MouseNotOver clears the hover state when nothing
			// under the cursor is accepted.
			bool mouseOver2 = false;
			for(int i = 0; i < hits.Length ; i++){
				if (mouseOver2 == false && hits[i].collider != null) {
					mouseOver2 = miniGame02Script.MouseOver (hits [i].collider.gameObject);
				}
			}
			if (mouseOver2 == false) {
				miniGame02Script.MouseNotOver ();
			}
			
			
			// -10 means no element for the level. The -100 start of the match value means no
			// release happened this frame, which keeps it apart from a release where both stored
			// ids hold the same value.
			int pressedButtonDown3 = -10;
			int pressedButtonUp3 = -10;
			int pressedButtonDownAndUpTheSame11 = -100;
			if (Input.GetMouseButtonDown (0)) {
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool pronadjenElement2 = false;
				for(int i = 0; i < hits.Length ; i++){
					// On press, the id lookup and AzurirajIznadKojihElemenataJePritisnutoDugme
					// both get hit index i. The loop stops taking hits once an element is found or
					// an id other than -10 comes back. If no hit is taken as an element,
					// NadjiAktivniElement runs instead.
					if ( pronadjenElement2 == false && pressedButtonDown3 == -10) {
						pressedButtonDown3 = miniGame02Script.PritisnutoDugme (hits [i].collider.gameObject);
						miniGamePressedButtonDown = pressedButtonDown3;
						pronadjenElement2 = miniGame02Script.AzurirajIznadKojihElemenataJePritisnutoDugme (i, hits [i].collider.gameObject);
					}
				}
				if(pronadjenElement2==false){
					miniGame02Script.NadjiAktivniElement ();
				}
			}
			if (Input.GetMouseButtonUp (0)) {
				
				
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if (pressedButtonUp3 == -10) {
						pressedButtonUp3 = miniGame02Script.PritisnutoDugme (hits [i].collider.gameObject);
						miniGamePressedButtonUp = pressedButtonUp3;
						if (miniGamePressedButtonDown == miniGamePressedButtonUp) {
							pressedButtonDownAndUpTheSame11 = miniGamePressedButtonUp;
						}
					}
				}
				// Every release is reported to MiniGame02, whatever was hit, before the stored ids
				// are reset on an empty release.
				miniGame02Script.AzurirajDaJeOtpustenoDugme ();
				if (pressedButtonUp3 == -10) {
					miniGamePressedButtonUp = -10;
					miniGamePressedButtonDown = -10;
				}
			}
			
			
			switch (pressedButtonDownAndUpTheSame11) {
			
				// ------------ SKIP LEVEL -------------
			case (int)MiniGame02.PODELEMENTI_LEVELa.SKIP_BUTTON:
				// Skip first clears the hover state, then opens the skip confirmation through
				// INIT_2.
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				miniGame02Script.MouseNotOver ();
				miniGamePressedButtonUp = -10;
				miniGamePressedButtonDown = -10;
				
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_2;
				break;
				// ------------ ENDING - SKIP LEVEL -------------

				// ------------ LEAVE CURRENT LEVEL -------------
			case (int)MiniGame02.PODELEMENTI_LEVELa.LEAVE_CURRENT_LEVEL_BUTTON:

				// Leave resets the fade timer because INIT_6 starts by dimming the level with
				// LevelFadeOut.
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				miniGamePressedButtonUp = -10;
				miniGamePressedButtonDown = -10;
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_6;
				miniGame02Script.SetTimeOfAnimationFadeInToZero ();
				break;
				// ------------ ENDING - LEAVE CURRENT LEVEL -------------
				
				

			}
			break;
			
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_1_PRITISNUTO_DUGME_SKIP:
			// YES on skip: same map hand-off as the finished path, except that
			// UpdateFileOAktivnomIgracuSkip records the skip in the player's file. There is no
			// level brightness fade on this path, only the dialog fade.
			if (miniGame02Script.LevelFadeOutSkip (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.MouseNotOver ();
				miniGame02Script.LevelDeaktiviraj ();
				miniGame02Script.SetNaInicijalnoParametreVelikihZvezdica ();
				miniGame02Script.UpdateFileOAktivnomIgracuSkip (indexAktivnogIgraca);
				UnityEngine.SceneManagement.SceneManager.LoadScene((int)GameManager.StanjeLevela.MapScene);
				GameManager.stanjeIgreGameManager = 95005;
				currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
				VratiPodatkeUGameManager ();
			}
			break;
			
		// Skip confirmation set-up, with literal font sizes 60 and 48; the level is not dimmed
		// first.
		case STANJE_IGRE_GAME_MANAGER_INIT_2:
			miniGame02Script.SetTimeOfAnimationSkipToZero ();
			miniGame02Script.ZatamniSkip ();
			miniGame02Script.AktivirajSkip (stringoviZaSkip, 60, 48); 
			stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_2_1;
			break;
		case STANJE_IGRE_GAME_MANAGER_INIT_2_1:
			// Polled until the skip confirmation is fully visible.
			if (miniGame02Script.LevelFadeInSkip (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_1;
			}
			break;
		case STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_1:
			// confines to 2d collision
			hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			// Hover pass for the skip confirmation.
			bool mouseOverSkip = false;
			for(int i = 0; i < hits.Length ; i++){
				if (mouseOverSkip == false && hits[i].collider != null) {
					mouseOverSkip = miniGame02Script.MouseOverSkip (hits [i].collider.gameObject);
				}
			}
			if (mouseOverSkip == false) {
				miniGame02Script.MouseNotOverSkip ();
			}
			
			
			// Click pass for the skip confirmation, with 0 as no button.
			int pressedButtonSkipDown = 0;       
			int pressedButtonSkipUp = 0;        
			int pressedButtonSkipDownAndUpTheSame = 0; 
			if (Input.GetMouseButtonDown (0)) {
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if ( pressedButtonSkipDown == 0) {
						pressedButtonSkipDown = miniGame02Script.PritisnutoDugmeSkip (hits [i].collider.gameObject);
						skipPressedButtonDown = pressedButtonSkipDown;
					}
				}
			}
			if (Input.GetMouseButtonUp (0)) {
				
				
				hits =  Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				for(int i = 0; i < hits.Length ; i++){
					if (pressedButtonSkipUp == 0) {
						pressedButtonSkipUp = miniGame02Script.PritisnutoDugmeSkip (hits [i].collider.gameObject);
						skipPressedButtonUp = pressedButtonSkipUp;
						if (skipPressedButtonDown == skipPressedButtonUp) {
							pressedButtonSkipDownAndUpTheSame = skipPressedButtonUp;
						}
					}
				}
				if (pressedButtonSkipUp == 0) {
					skipPressedButtonUp = 0;
					skipPressedButtonDown = 0;
				}
			}
			
			
			switch (pressedButtonSkipDownAndUpTheSame) {
			// YES resets the skip timer, which the dialog fade-out in the next state uses.
			case (int)MiniGame02.PODELEMENTI_SKIPa.YES_BUTTON:
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				skipPressedButtonUp = 0;
				skipPressedButtonDown = 0;
				miniGame02Script.SetTimeOfAnimationSkipToZero ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1_MENI_1_PRITISNUTO_DUGME_SKIP;
				break;
				
			// NO fades the dialog out in DEINIT_2_1 and resumes play.
			case (int)MiniGame02.PODELEMENTI_SKIPa.NO_BUTTON:
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				skipPressedButtonUp = 0;
				skipPressedButtonDown = 0;
				miniGame02Script.SetTimeOfAnimationSkipToZero ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_DEINIT_2_1;
			break;
			}
			break;

			
			
			
			// ------------------------------  INIT  LEVEL --------------------------------
		case STANJE_IGRE_GAME_MANAGER_INIT_3:
			// Must come first, because it loads the level number, resume flag, player index,
			// watch-out threshold and menu strings that the following calls and every later dialog
			// use.
			UzmiPodatkeIzGameManager ();
			miniGame02Script.PostaviBrojLevelaIOstaleParametre(currentPlayerNextLevelToPlayFromMap);
			miniGame02Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);
			miniGame02Script.SetTimeOfAnimationFadeInToZero ();
			// The level is activated and darkened in the same frame, so it starts black and fades
			// in during INIT_1.
			miniGame02Script.LevelAktiviraj (currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
			miniGame02Script.LevelZatamni ();


			stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_INIT_1;
			break;
		case STANJE_IGRE_GAME_MANAGER_INIT_1:
			
			// Fades from 0 to 1, then enters PLAY_1. Both the initial level start and the times-up
			// restart go through this state.
			if (miniGame02Script.LevelFadeIn (TOTALNO_ZATAMNJENJE, MAX_OSVETLJENJE) == true) {
				miniGame02Script.SetTimeOfAnimationFadeInToZero ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1;
			} 
			break;
	// ------------------------------ ENDING------------------  INIT  LEVEL --------------------------------
		
	
	// ------------------------------  STANJE_IGRE_DEINIT_2 → STANJE_IGRE_GAME_MANAGER_PLAY_1 --------------------------------
		case STANJE_IGRE_GAME_MANAGER_DEINIT_2_1:
			// NO on skip: once the dialog has faded, play resumes at the brightness it already
			// had.
			if (miniGame02Script.LevelFadeOutSkip (COLOR_MENI_NASLOV, COLOR_MENI_TEXT) == true) {
				miniGame02Script.DeaktivirajSkip ();
				stanjeIgreGameManager = STANJE_IGRE_GAME_MANAGER_PLAY_1;
			}
			break;
			// ------------------------------  STANJE_IGRE_DEINIT_2 → STANJE_IGRE_GAME_MANAGER_PLAY_1 --------------------------------
				
		
	// ------------------------------ STANJE_IGRE_GAME_MANAGER_EXIT ---
		default:
			// EXIT, INIT and any other value without a case leave the machine idle on every frame.
			break;
		// ------------------------------ ENDING STANJE_IGRE_GAME_MANAGER_EXIT ---


	}
	}

	
	
	/// <summary>
	/// Copies the map's selection and the localized text from GameManager's static fields into this
	/// instance and into MiniGame02. Each GameManager string array must hold at least
	/// MAX_BROJ_REDOVA_MENIJA entries; rows beyond 10 are not copied.
	/// </summary>
	public void UzmiPodatkeIzGameManager() {

		currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
		currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
		cheatOn = GameManager.cheatOn;
		// The cheat switch is zeroed on both sides, whatever its earlier value.
		GameManager.cheatOnSwitch = 0;
		cheatOnSwitch = 0;
		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
			
		// Overrides the field's default of 41 with GameManager's threshold.
		CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

		// Seven arrays are copied row by row into this instance's own arrays, which are used later
		// when each dialog is activated.
		for (int brojac = 0; brojac < MAX_BROJ_REDOVA_MENIJA; brojac++) {
			stringoviZaLeaveCurrentLevel[brojac] = GameManager.stringoviZaLeaveCurrentLevel[brojac];
			stringoviZaTimesUpMiniGames[brojac] = GameManager.stringoviZaTimesUpMiniGames[brojac];
			stringoviZaRoundFinished[brojac] = GameManager.stringoviZaRoundFinishedMiniGames[brojac];
			stringoviZaWatchOutMiniGames[brojac] = GameManager.stringoviZaWatchOutMiniGames[brojac];
			stringoviZaRelaxedMode[brojac] = GameManager.stringoviZaRelaxedMode[brojac];
			stringoviZaSkip[brojac] = GameManager.stringoviZaSkip[brojac];
			stringoviZaObjasnjenjeMiniGame02PrviNivo[brojac] = GameManager.stringoviZaObjasnjenjeMiniGame02PrviNivo[brojac];
		}
		
		// These three localized strings go straight into MiniGame02 fields.
		miniGame02Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
		miniGame02Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
		miniGame02Script.stringRELAXED = GameManager.stringRELAXED;
		
	}
	
	/// <summary>
	/// Writes back only the level number, resume flag, cheatOn, player index and a zeroed cheat
	/// switch. Each exit to the map calls this right after LoadScene, and the values persist
	/// because the GameManager fields are static.
	/// </summary>
	public void VratiPodatkeUGameManager() {
				
		GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
		GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
		GameManager.cheatOn = cheatOn;
		GameManager.cheatOnSwitch = 0; 		// game manager cheat on switch
		GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
		
	}
	
	
	

	
}
