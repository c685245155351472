/*
 * Runs one mini-game scene as a per-frame state machine keyed on the integer
 * stanjeIgreGameManager. The MiniGame04 component on the same object does the drawing, fading,
 * scoring and saving, while this script decides which step runs next. Awake wires the components,
 * and InitGame parks the machine at 108000, where player data and localized strings are pulled
 * from the static GameManager before the level is shown. From the play state 108010 the machine
 * branches into overlay dialogs, each built from the same fade in, wait for a matched click, fade
 * out sequence. Exits request scene 1 after setting GameManager's state and copying player data
 * back through VratiPodatkeUGameManager.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps itself in the static field instance so other scripts can reach it; dbgText, the audio
/// clips and the dialog string arrays must be assigned or filled before InitGame and state 108000
/// use them.
/// </summary>
public class MiniGame04ManagerScript : MonoBehaviour {

	public static string datapath;

	public static string docpath;

	public static MiniGame04ManagerScript instance;

	/// <summary>
	/// Both are looked up on this same GameObject in Awake, and InitGame calls into both right
	/// away.
	/// </summary>
	public AdjustScreen adjustScreenScript;

	public MiniGame04 miniGame04Script;

	public Text dbgText;


	/// <summary>
	/// Played through SoundManager.instance: the background music starts in InitGame, the button
	/// clip sounds on every accepted dialog or play-screen button, and the sub-level clip sounds
	/// when a round finishes.
	/// </summary>
	public AudioClip backgroundMusicLevel;


	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
	public AudioClip fxSubLevelCompleted;



	/// <summary>
	/// One array per dialog, each sized MAX_BROJ_REDOVA_MENIJA; the initializers may use the
	/// constant declared below because C# constants are resolved at compile time. Entries are
	/// overwritten one by one from GameManager in UzmiPodatkeIzGameManager.
	/// </summary>
	public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaTimesUpMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaWatchOutMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaSkip = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaObjasnjenjeMiniGame04PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
	/// <summary>
	/// Row count for every dialog string array; UzmiPodatkeIzGameManager copies exactly this many
	/// entries, so the matching GameManager arrays need at least 10 elements or the copy throws
	/// IndexOutOfRangeException.
	/// </summary>
	private const int MAX_BROJ_REDOVA_MENIJA = 10;

	// font sizes u pod meniju add player
	private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
	private const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;


	// font sizes u pod meniju settings
	private const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;
	private const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;


	// font sizes u pod meniju players
	private const int FONT_SIZE_POD_MENI_PLAYERS = 90;


	// font sizes u pod meniju add / delete players
	private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;
	private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV;


	// font sizes u pod meniju delete players
	private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;
	private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV;


	// font sizes u pod meniju credits
	private const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 48;
	private const int FONT_SIZE_POD_MENI_CREDITS_TEXT = FONT_SIZE_POD_MENI_CREDITS_NASLOV;


	// font sizes u pod meniju exit
	private const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;
	private const int FONT_SIZE_POD_MENI_EXIT_TEXT = FONT_SIZE_POD_MENI_EXIT_NASLOV;


	// font sizes map
	private const int FONT_SIZE_MAPA_NASLOV = 72;
	private const int FONT_SIZE_MAPA_TEXT = 48;



	// font sizes u level leave current level
	private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
	/// <summary>
	/// Title and body sizes are passed in pairs to the matching Aktiviraj call along with the
	/// dialog's strings; for example, the time's-up dialog gets 60 for the title and 48 for the
	/// body.
	/// </summary>
	private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;


	// font sizes u level times up
	private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
	private const int FONT_SIZE_TIMES_UP_TEXT = 48;


	// font sizes u level round finished
	private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
	private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;


	// font sizes u level watch Out
	private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
	private const int FONT_SIZE_WATCH_OUT_TEXT = 48;


	// font sizes u level relaxed mode
	private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
	private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;


	// boja prvog reda slova u meniju
	public const float MENI_NASLOV_RED = 0.8f;
	public const float MENI_NASLOV_GREEN = 0.0f;
	public const float MENI_NASLOV_BLUE = 0.0f;
	public const float MENI_NASLOV_ALPHA = 1.0f;
	

	
	// boja drugog reda slova u meniju
	public const float MENI_TEXT_RED = 1.0f;
	public const float MENI_TEXT_GREEN = 1.0f;
	public const float MENI_TEXT_BLUE = 1.0f;
	public const float MENI_TEXT_ALPHA = 1.0f;

	/// <summary>
	/// Title color is (0.8, 0, 0, 1), a dark red, and body text is opaque white; every dialog
	/// LevelFadeIn… and LevelFadeOut… call receives this pair.
	/// </summary>
	public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
	public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);





	public bool cheatOn;
	public int cheatOnSwitch;
	/// <summary>
	/// Copied from GameManager in state 108000. It is passed to every MiniGame04 call that reads or
	/// updates the active player's saved data.
	/// </summary>
	public int indexAktivnogIgraca;
	public int currentPlayerNextLevelToPlayFromMap;
	public int currentPlayerStanjeIgre;
	public int currentPlayerTalk;
	public int currentPlayerMaksimalniOdigraniLevel;
	/// <summary>
	/// Passed to LevelAktiviraj in state 108000. It is forced to false before the write-back on the
	/// finished-round and skip exits, but keeps its value on the leave-level exit.
	/// </summary>
	public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame; 
	public bool fullscreen; 
	
	private const int UKUPAN_BROJ_PREDMETA_NIVOA = 60;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 45;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 15;
	private const int UKUPAN_BROJ_NIVOA = 120;

	// sirina i visina sklonjene pozadine
	private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	private const float VISINA_SKRIVENE_POZADINE = 768.0f;

	// pozicija x i y sklonjene pozadine, kada se spusti na ekran
	private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
	private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

	// sirina i visina poslednjeg ekrana
	public int lastScreenWidth;
	public int lastScreenHeight;
	
	/// <summary>
	/// Incremented on every Update and reset to 0 whenever AdjustScreen reports a change.
	/// </summary>
	public int count;
	public int countGamePlay;
	public bool h1;

	/// <summary>
	/// Current step of the state machine. The initializer 1 becomes 0 in Awake and 108000 in
	/// InitGame, so the first Update runs setup. Groups: 1080xx play, 1082xx skip, 1086xx round
	/// finished, 1087xx time's up, 1088xx watch out and relaxed mode, 1089xx leave level, 10899x
	/// first-level explanation.
	/// </summary>
	public int stanjeIgreGameManager = 1;
	private const float MAX_OSVETLJENJE = 1.0f;
	/// <summary>
	/// Brightness targets for LevelFadeOut and LevelFadeIn. Dialogs dim the level from 1.0 to 0.3
	/// so it stays faintly visible behind them, and exits take it from 0.3 to 0.0.
	/// </summary>
	private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;
	private const float TOTALNO_ZATAMNJENJE = 0.0f;

	/// <summary>
	/// Shared buffer for every 2D raycast under the mouse. It is refilled several times in one
	/// frame (hover, press, release, held), so its contents belong only to the step that just
	/// filled it.
	/// </summary>
	private RaycastHit2D[] hits;

	/// <summary>
	/// Button ids under the pointer at press and at release, one pair per screen; a click counts
	/// only when both ids match. Dialog pairs use 0 for no button, while the play-screen pair uses
	/// -10.
	/// </summary>
	public int miniGamePressedButtonDown;
	public int miniGamePressedButtonUp;
	public int levelPressedButtonDown = -10;
	public int levelPressedButtonUp = -10;
	public int levelPressedButtonDownVanPredmeta = -10;
	public int levelPressedButtonUpVanPredmeta = -10;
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
	public int objasnjenjePrviNivoPressedButtonDown;
	public int objasnjenjePrviNivoPressedButtonUp;
	public int skipPressedButtonDown;
	public int skipPressedButtonUp;

	/// <summary>
	/// Remaining-time threshold for the watch-out dialog; the default 41 is replaced by
	/// GameManager's value in UzmiPodatkeIzGameManager.
	/// </summary>
	public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;


	/// <summary>
	/// The first instance claims the static instance field, and a later duplicate destroys its
	/// GameObject. GetComponent returns null when a component is absent, and InitGame dereferences
	/// both results at once.
	/// </summary>
	void Awake() {
		
		if (instance == null) {
			instance = this;
		}
		else if (instance != this) {
			
			Destroy (gameObject);    
		}    
		
		stanjeIgreGameManager = 0;
		
		adjustScreenScript = GetComponent<AdjustScreen>();
		miniGame04Script = GetComponent<MiniGame04>();

		InitGame();
	}


	/// <summary>
	/// Clears the debug text, starts the level music and prepares AdjustScreen. It then builds the
	/// level and deactivates it at once; the level is shown again only by LevelAktiviraj in state
	/// 108000, after player data has been copied in. SoundManager.instance must already exist.
	/// </summary>
	void InitGame() {
		dbgText.text = (" ");
		stanjeIgreGameManager = 108000;
		SoundManager.instance.PlayBackground(backgroundMusicLevel);

		adjustScreenScript.InicijalizujPodatke();

		miniGame04Script.InitLevel();
		miniGame04Script.LevelDeaktiviraj();
	}


	// Update is called once per frame
	void Update () {
		
		// Each frame lets AdjustScreen react to size changes in windowed mode, shows the state
		// number, then runs exactly one case of the state machine. A new state takes effect the
		// next frame, so each fade or wait spans as many frames as its MiniGame04 call needs to
		// return true.
		count++;
		
		fullscreen = Screen.fullScreen;
		
		// Screen adjustment is polled only while windowed; in fullscreen, UpdateData is not called
		// at all.
		if (!fullscreen) {

			{
				
				bool h1;
				
				// Only when UpdateData returns true are the stored size and the frame counter
				// refreshed.
				h1 = adjustScreenScript.UpdateData();
				
				if (h1) {
					
					lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
					lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
					
					
					count = 0;
				}
				
			}

		}



		// Shows the raw state number every frame, for example 108010 during play.
		dbgText.text = System.Convert.ToString (stanjeIgreGameManager);




		switch (stanjeIgreGameManager) {
		// Time's up, step 1, entered from 108010 when remaining time reaches 0. It dims the level
		// from 1.0 to 0.3. Only when that fade returns true does it reset the dialog timer,
		// prepare the dialog dark and fill it with its strings and sizes.
		case 108700:
			
			bool h40;
			
			h40 = miniGame04Script.LevelFadeOut(1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
			
			if (h40) {

				miniGame04Script.SetTimeOfAnimationTimesUpToZero();
				miniGame04Script.ZatamniTimesUp();
				miniGame04Script.AktivirajTimesUp(stringoviZaTimesUpMiniGames,FONT_SIZE_TIMES_UP_NASLOV,FONT_SIZE_TIMES_UP_TEXT);
				
				stanjeIgreGameManager = 108701;
			}
			
			break;
		// Fades the time's-up text in with the title and body colors; clicks are not read until
		// this returns true.
		case 108701:
			
			bool h41;
			
			h41 = miniGame04Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h41) {
				
				stanjeIgreGameManager = 108702;
				
			}
			
			break;
		// Hover goes to the first hit that MouseOverTimesUp accepts; otherwise MouseNotOverTimesUp
		// clears it. A press records the first nonzero id from PritisnutoDugmeTimesUp. A release
		// counts only if it yields the same id, so pressing on the button and releasing off it
		// does nothing.
		case 108702:
			
			hits = Physics2D.RaycastAll((Vector2) Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			bool v14 = false;
			
			for (int i = 0; i < hits.Length; i++) {
				if ((!v14) && (hits[i].collider != null)) {
					
					v14 = miniGame04Script.MouseOverTimesUp(hits[i].collider.gameObject);
				}
			}
			
			if (!v14) {
				
				
				miniGame04Script.MouseNotOverTimesUp();
				
			}
			
			int pressed15 = 0;
			int up15 = 0;
			int result15 = 0;
			
			if (Input.GetMouseButtonDown(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (pressed15 == 0) {
						pressed15 = miniGame04Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
						timesUpPressedButtonDown = pressed15;
					}
					
				}
				
			}
			
			if (Input.GetMouseButtonUp(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (up15 == 0) {
						up15 = miniGame04Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
						timesUpPressedButtonUp = up15;
						
						// Example: down 1 then up 1 gives result15 = 1, while down 0 then up 1
						// leaves result15 at 0.
						if (timesUpPressedButtonDown == timesUpPressedButtonUp) {
							result15 = timesUpPressedButtonUp;
						}
					}
					
				}
				
				// Releasing over no button clears both ids, so a later release cannot pair with a
				// stale press.
				if (up15 == 0) {
					timesUpPressedButtonUp = 0;
					timesUpPressedButtonDown = 0;
				}
				
			}
			
			// Only id 1 is handled; any other result leaves the dialog waiting.
			switch (result15) {
				
				
				
			case 1:
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				
				
				timesUpPressedButtonDown = 0;
				timesUpPressedButtonUp = 0;
				
				stanjeIgreGameManager = 108706;
				
				break;
				
			}
			
			break;
		// Fades the dialog text out, then resets the shared fade timer and hides the dialog.
		case 108706:
			
			bool h42;
			
			h42 = miniGame04Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h42) {

				miniGame04Script.SetTimeOfAnimationFadeInToZero();
				miniGame04Script.DeaktivirajTimesUp();
				
				stanjeIgreGameManager = 108707;
				
			}
			
			break;
		// Finishes darkening from 0.3 to 0.0, clears any hover and deactivates the level.
		case 108707:
			
			bool h43;
			
			h43 = miniGame04Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0.0f);
			
			if (h43) {
				
				
				miniGame04Script.MouseNotOver();
				miniGame04Script.LevelDeaktiviraj();

				stanjeIgreGameManager = 108708;
				
			}
			
			break;
		// Reactivates the level with LevelAktiviraj(false), darkens it, and jumps to 108001 to
		// fade it in as at start. Setup in 108000 is skipped, so GameManager data is not copied
		// again.
		case 108708:

			miniGame04Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);

			miniGame04Script.SetTimeOfAnimationFadeInToZero();
			

			miniGame04Script.LevelAktiviraj(false);

			miniGame04Script.LevelZatamni();
			
			stanjeIgreGameManager = 108001;

			break;
		// Round finished, step 1, entered from 108010 once LevelCompleted is true and neither
		// points nor score are still animating. It plays the completion clip and shows the dialog
		// without dimming the level first.
		case 108600:
			

			SoundManager.instance.PlaySingle(fxSubLevelCompleted);

			miniGame04Script.SetTimeOfAnimationLevelFinishedToZero();
			miniGame04Script.ZatamniLevelFinished();
			miniGame04Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
			
			stanjeIgreGameManager = 108601;
			
			break;
		// After the text fades in, PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished is
		// called once. Then 108602 drives LevelFinishedAnimirajPrebacivanjePoena each frame until
		// it returns true.
		case 108601:
			
			bool h44;
			
			h44 = miniGame04Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h44) {

				miniGame04Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();

				stanjeIgreGameManager = 108602;
				
			}
			
			break;
		case 108602:

			bool h45;
			
			h45 = miniGame04Script.LevelFinishedAnimirajPrebacivanjePoena();
			
			if (h45) {

				miniGame04Script.SetTimeOfAnimationLevelFinishedToZero();
	
				stanjeIgreGameManager = 108603;
				
			}
			
			break;
		// The continue button fades in last; clicks are read only from 108610 on.
		case 108603:
			
			bool v46;
			
			v46 = miniGame04Script.LevelFadeInLevelFinishedContinueButton();
			
			if (v46) {

				stanjeIgreGameManager = 108610;
				
			}
			
			break;
		// Same press-and-release matching as the time's-up dialog, against the round-finished
		// buttons; id 1 starts the exit.
		case 108610:
			
			hits = Physics2D.RaycastAll((Vector2) Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			bool v17 = false;
			
			for (int i = 0; i < hits.Length; i++) {
				if ((!v17) && (hits[i].collider != null)) {
					
					v17 = miniGame04Script.MouseOverLevelFinished(hits[i].collider.gameObject);
				}
			}
			
			if (!v17) {
				
				
				miniGame04Script.MouseNotOverLevelFinished();
				
			}
			
			int pressed18 = 0;
			int up18 = 0;
			int result18 = 0;
			
			if (Input.GetMouseButtonDown(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					if (pressed18 == 0)
					{
						pressed18 = miniGame04Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
						levelFinishedPressedButtonDown = pressed18;
					}
				}
				
			}
			
			if (Input.GetMouseButtonUp(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					if (up18 == 0)
					{
						up18 = miniGame04Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
						levelFinishedPressedButtonUp = up18;
						
						if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp) {
							result18 = levelFinishedPressedButtonUp;
						}
					}
				}
				
				if (up18 == 0) {
					levelFinishedPressedButtonUp = 0;
					levelFinishedPressedButtonDown = 0;
				}
				
			}
			
			switch (result18) {
				
				
				
			case 1: 
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);

				levelFinishedPressedButtonDown = 0;
				levelFinishedPressedButtonUp = 0;
				
				stanjeIgreGameManager = 108611;

				break;
				
			}
			
			break;
		case 108611:
			
			bool h47;
			
			h47 = miniGame04Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h47) {

				miniGame04Script.SetTimeOfAnimationFadeInToZero();
				miniGame04Script.DeaktivirajLevelFinished();
				
				stanjeIgreGameManager = 108612;
				
			}
			
			break;
		// Exit after a finished round. Once the level is dark, it is deactivated, star parameters
		// are reset, and saved data is updated with 1 as the second argument. LoadScene switches
		// scenes only after the current frame, so the lines after it still run: GameManager gets
		// state 95005, the resume flag is cleared and player data is copied back.
		case 108612:
			
			bool h48;
			
			h48 = miniGame04Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0.0f);
			
			if (h48) {
				

				miniGame04Script.MouseNotOver();
				miniGame04Script.LevelDeaktiviraj();

				miniGame04Script.SetNaInicijalnoParametreVelikihZvezdica();
				
				miniGame04Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);
				UnityEngine.SceneManagement.SceneManager.LoadScene(1);

				GameManager.stanjeIgreGameManager = 95005;

				currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;

				VratiPodatkeUGameManager();

			}
			
			break;

		// Watch out, step 1: resets the dialog and arrow timers and shows the dialog. It also sets
		// watchOutJeAktiviran, so 108010 does not come back here until time rises above the
		// threshold again.
		case 108800:
			
			miniGame04Script.SetTimeOfAnimationWatchOutToZero();
			miniGame04Script.SetTimeOfAnimationStrelicaToZero();
			miniGame04Script.ZatamniWatchOut();
			miniGame04Script.AktivirajWatchOut(stringoviZaWatchOutMiniGames, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
			miniGame04Script.watchOutJeAktiviran = true;

			stanjeIgreGameManager = 108801;
			
			break;
			
		// Once the dialog has faded in, 108810 animates the arrow and waits for a click.
		case 108801:
			
			bool v70;
			
			v70 = miniGame04Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (v70) {
				
				stanjeIgreGameManager = 108810;
				
			}
			
			break;
			
		// Leave-level dialog, entered when play-screen button 109 is clicked. It dims the level to
		// 0.3, then shows the dialog once that fade returns true.
		case 108900:
			
			bool v76;
			
			v76 = miniGame04Script.LevelFadeOut(1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
			
			if (v76) {
				
				miniGame04Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
				miniGame04Script.ZatamniLeaveCurrentLevel();
				miniGame04Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
				
				stanjeIgreGameManager = 108901;
				
			}
			
			break;
			
		case 108901:
			
			bool v77;
			
			v77 = miniGame04Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (v77) {
				
				stanjeIgreGameManager = 108902;
				
			}
			
			break;
			
		// Two buttons: 1 leaves the level and 2 returns to play. Matching works as in the other
		// dialogs.
		case 108902:
			
			hits = Physics2D.RaycastAll((Vector2) Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			bool v130 = false;
			
			for (int i = 0; i < hits.Length; i++) {
				if ((!v130) && (hits[i].collider != null)) {
					
					v130 = miniGame04Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
				}
			}
			
			if (!v130) {


				miniGame04Script.MouseNotOverLeaveCurrentLevel();
				
			}
			
			int pressed131 = 0;
			int up131 = 0;
			int result131 = 0;
			
			if (Input.GetMouseButtonDown(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (pressed131 == 0) {
						pressed131 = miniGame04Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
						leaveCurrentLevelPressedButtonDown = pressed131;
					}
					
				}
				
			}
			
			if (Input.GetMouseButtonUp(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (up131 == 0) {

						up131 = miniGame04Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
						leaveCurrentLevelPressedButtonUp = up131;
						
						if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp) {
							result131 = leaveCurrentLevelPressedButtonUp;
						}
					}
					
				}
				
				if(up131 == 0)
				{
					leaveCurrentLevelPressedButtonUp = 0;
					leaveCurrentLevelPressedButtonDown = 0;
				}
				
			}
			
			switch (result131) {
				
				
			case 1: 
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);

				// Before leaving, the player's state field becomes 2 and talk becomes 0.
				// UpdateFileOAktivnomIgracu is called with 0, where a finished round passes 1.
				currentPlayerStanjeIgre = 2;

				currentPlayerTalk = 0;

				int A_jeLevelObjasnjen = 0;

				miniGame04Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, A_jeLevelObjasnjen);




				miniGame04Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

				leaveCurrentLevelPressedButtonDown = 0;
				leaveCurrentLevelPressedButtonUp = 0;
				
				stanjeIgreGameManager = 108950;
				
				break;
				
			case 2: 
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				
				miniGame04Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

				leaveCurrentLevelPressedButtonDown = 0;
				leaveCurrentLevelPressedButtonUp = 0;

				stanjeIgreGameManager = 108955;
				
				break;
				
			}
			
			break;


		// Leave path: fades the dialog out, then hides it.
		case 108950:
			
			bool h49;

			h49 = miniGame04Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h49) {
				
				miniGame04Script.SetTimeOfAnimationFadeInToZero();
				miniGame04Script.DeaktivirajLeaveCurrentLevel();
				
				stanjeIgreGameManager = 108951;
				
			}
			
			break;
		// The level is darkened to 0.0 and deactivated, scene 1 is requested, GameManager's state
		// is set to 1 and player data is copied back. LoadScene takes effect after this frame, so
		// these lines still run.
		case 108951:
			
			bool h50;
			
			h50 = miniGame04Script.LevelFadeOut(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0.0f);
			
			if (h50) {
				
				miniGame04Script.MouseNotOver();
				miniGame04Script.LevelDeaktiviraj();
				
				UnityEngine.SceneManagement.SceneManager.LoadScene(1);
				
				GameManager.stanjeIgreGameManager = 1;
				
				VratiPodatkeUGameManager();
				
			}
			
			break;
		// Cancel path: after the dialog fades out, 108956 brings the level back from 0.3 to full
		// brightness, and play resumes at 108010.
		case 108955:
			
			bool v62;
			
			v62 = miniGame04Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (v62) {
				
				miniGame04Script.SetTimeOfAnimationFadeInToZero();
				miniGame04Script.DeaktivirajLeaveCurrentLevel();
				
				stanjeIgreGameManager = 108956;
				
			}
			
			break;
		case 108956:
			
			bool v63;
			
			v63 = miniGame04Script.LevelFadeIn(VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 1.0f);
			
			if (v63) {



				stanjeIgreGameManager = 108010;
				
			}
			
			break;







		// First-level explanation, entered from 108010 whenever ObjasnjenoUputstvoZaPrviNivo
		// returns false for the player. Font sizes 60 and 48 are given as literals here.
		case 108990:

			miniGame04Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
			miniGame04Script.ZatamniObjasnjenjePrviNivo();
			miniGame04Script.AktivirajObjasnjenjePrviNivo(stringoviZaObjasnjenjeMiniGame04PrviNivo, 60, 48);
			
			stanjeIgreGameManager = 108991;
			
			break;
		case 108991:
			
			bool h111;
			
			h111 = miniGame04Script.LevelFadeInObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h111) {

				stanjeIgreGameManager = 108992;
				
			}
			
			break;
		// One button, id 1. It calls PostaviUFajluDaJeObjasnjenPrviNivo for the player before the
		// text fades out, then hover is cleared.
		case 108992:
			
			hits = Physics2D.RaycastAll((Vector2) Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			bool v144 = false;
			
			for (int i = 0; i < hits.Length; i++) {
				if ((!v144) && (hits[i].collider != null)) {
					
					v144 = miniGame04Script.MouseOverObjasnjenjePrviNivo(hits[i].collider.gameObject);
				}
			}
			
			if (!v144) {

				miniGame04Script.MouseNotOverObjasnjenjePrviNivo();
				
			}
			
			int pressed145 = 0;
			int up145 = 0;
			int result145 = 0;
			
			if (Input.GetMouseButtonDown(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (pressed145 == 0) {
						
						pressed145 = miniGame04Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);
						objasnjenjePrviNivoPressedButtonDown = pressed145;
					}
				}
			}
			
			if (Input.GetMouseButtonUp(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (up145 == 0) {
						up145 = miniGame04Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);
						objasnjenjePrviNivoPressedButtonUp = up145;
						
						if (objasnjenjePrviNivoPressedButtonDown == objasnjenjePrviNivoPressedButtonUp) {
							result145 = objasnjenjePrviNivoPressedButtonUp;
						}
					}
				}
				
				if (up145 == 0) {
					objasnjenjePrviNivoPressedButtonUp = 0;
					objasnjenjePrviNivoPressedButtonDown = 0;
				}
				
			}
			
			switch (result145) {
				
				
			case 1: 
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);

				objasnjenjePrviNivoPressedButtonUp = 0;
				objasnjenjePrviNivoPressedButtonDown = 0;

				miniGame04Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
				miniGame04Script.MouseNotOverObjasnjenjePrviNivo();
				miniGame04Script.PostaviUFajluDaJeObjasnjenPrviNivo(indexAktivnogIgraca);
				
				stanjeIgreGameManager = 108993;
				
				break;
				
			}
			
			break;
		// Returns straight to 108010 without a level fade, because 108990 did not dim the level.
		case 108993:
			
			bool h54;
			
			h54 = miniGame04Script.LevelFadeOutObjasnjenjePrviNivo(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h54) {
				
				miniGame04Script.DeaktivirajObjasnjenjePrviNivo();
				
				stanjeIgreGameManager = 108010;
				
			}
			
			break;

		
		// Setup, run on the first Update. It copies player data and strings from GameManager and
		// hands the level number and player index to MiniGame04 before LevelAktiviraj receives the
		// resume flag. It then darkens the level so 108001 can fade it in.
		case 108000:

			UzmiPodatkeIzGameManager();

			miniGame04Script.PostaviBrojLevelaIOstaleParametre(currentPlayerNextLevelToPlayFromMap);

			miniGame04Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);

			miniGame04Script.SetTimeOfAnimationFadeInToZero();

			miniGame04Script.LevelAktiviraj(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);

			miniGame04Script.LevelZatamni();
			
			stanjeIgreGameManager = 108001;
			
			break;
		// Fades the level in from 0.0 to 1.0, then resets the fade timer for the next fade.
		case 108001:
			
			bool h = miniGame04Script.LevelFadeIn(0.0f, 1.0f);
			
			if (h) {

				miniGame04Script.SetTimeOfAnimationFadeInToZero();
				
				stanjeIgreGameManager = 108010;
				
			}
			
			break;
			
		// Play state. The checks run in order, and a later assignment overrides an earlier one in
		// the same frame. A completed level requests 108600, but an unexplained first level turns
		// that into 108990. Example with threshold 41: at time 0 with watch out not yet shown and
		// timed mode 0, 108700 is set first and then replaced by 108800.
		case 108010:

			if (miniGame04Script.LevelCompleted() && !miniGame04Script.animiranjePoena && !miniGame04Script.animiranjeScore)
			{

				stanjeIgreGameManager = 108600;
			}

			if (!miniGame04Script.ObjasnjenoUputstvoZaPrviNivo(indexAktivnogIgraca)) {

				stanjeIgreGameManager = 108990;
			}


			
			// Time, point and score animation and circling are advanced only in this state, so
			// they all pause while any dialog is open.
			miniGame04Script.SmanjujVreme();

			miniGame04Script.AnimirajPoene();

			miniGame04Script.AnimirajScore();
			
			miniGame04Script.NacrtajZaokruzivanje();

			if (!miniGame04Script.LevelCompleted()) {
				
				if (miniGame04Script.currentPlayerPreostaloVreme <= 0) {


					stanjeIgreGameManager = 108700;
				}
				
				if (miniGame04Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && miniGame04Script.watchOutJeAktiviran == false && miniGame04Script.currentPlayerTimedRelaxedMode == 0) {
					stanjeIgreGameManager = 108800;
				}
				
				
				
				// Re-arms the watch-out dialog once time is above the threshold. At exactly the
				// threshold, such as 41, it neither fires nor re-arms.
				if (miniGame04Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) {
					miniGame04Script.watchOutJeAktiviran = false;
				}
				
				
				
			}
			

			// Hover goes to the first hit that MouseOver accepts; otherwise MouseNotOver clears
			// the highlight.
			hits = Physics2D.RaycastAll((Vector2) Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			bool h2 = false;
			
			for (int i = 0; i < hits.Length; i++) {
				if ((!h2) && (hits[i].collider != null)) {
					
					h2 = miniGame04Script.MouseOver(hits[i].collider.gameObject);
				}
			}


			if (!h2) {
				
				
				miniGame04Script.MouseNotOver();
				
			}



			// Here -10 means no button yet. result0 starts at -100, so it cannot equal any id
			// until a matched release sets it.
			int pressed0 = -10;
			int up0 = -10;
			int result0 = -100;
			
			if (Input.GetMouseButtonDown(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool izvucenElement = false;
				
				for (int i = 0; i < hits.Length; i++) {
					
					// The press loop takes hits until a button id other than -10 is found, or
					// until AzurirajIznadKogElementaJePritisnutoDugme returns true for a hit. The
					// hit index is passed along with the object.
					if (!izvucenElement && pressed0 == -10) {
						
						pressed0 = miniGame04Script.PritisnutoDugme(hits[i].collider.gameObject);
						miniGamePressedButtonDown = pressed0;
						izvucenElement = miniGame04Script.AzurirajIznadKogElementaJePritisnutoDugme(i, hits[i].collider.gameObject);
						
					}
					
				}
				
			}
			
			if (Input.GetMouseButtonUp(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (up0 == -10) {
						
						up0 = miniGame04Script.PritisnutoDugme(hits[i].collider.gameObject);
						miniGamePressedButtonUp = up0;
						
						// Example: if the press returns 102 and the release over the same object
						// also returns 102, then result0 = 102. Releasing where a different id
						// comes back leaves result0 at -100.
						if (miniGamePressedButtonDown == miniGamePressedButtonUp) {
							result0 = miniGamePressedButtonUp;
						}
						
					}
					
				}

				// Called on every release, whether or not anything is under the pointer.
				miniGame04Script.AzurirajDaJeOtpustenoDugme();
				
				if (up0 == -10) {
					miniGamePressedButtonUp = -10;
					miniGamePressedButtonDown = -10;
				}


				
			}




			// For every frame the button is down, each hit under the pointer is passed with its
			// index to PronadjiDrugiAktivniElement.
			if (Input.GetMouseButton(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				for (int i01 = 0; i01 < hits.Length; i01++) {
					
					miniGame04Script.PronadjiDrugiAktivniElement(i01, hits[i01].collider.gameObject);


					
				}
				
			}
			
			// Id 102 opens the skip dialog and 109 opens the leave-level dialog. Both play the
			// click clip and reset the ids to -10 first.
			if (result0 == 102) {
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
								
				miniGame04Script.MouseNotOver();
				
				miniGamePressedButtonUp = -10;
				miniGamePressedButtonDown = -10;
				
				stanjeIgreGameManager = 108200;
			}
			if (result0 == 109) {
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				
				miniGamePressedButtonUp = -10;
				miniGamePressedButtonDown = -10;
				stanjeIgreGameManager = 108900;
				miniGame04Script.SetTimeOfAnimationFadeInToZero();
				
			}
			
			
			break;
		// Skip dialog, shown over the undimmed level with its strings and title and body sizes.
		case 108200:
				
			miniGame04Script.SetTimeOfAnimationSkipToZero();

			miniGame04Script.ZatamniSkip();

			miniGame04Script.AktivirajSkip(stringoviZaSkip, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
			
			stanjeIgreGameManager = 108201;
			
			break;
			
		case 108201:
			
			bool h4;
			
			h4 = miniGame04Script.LevelFadeInSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h4) {
				
				
				
				
				
					stanjeIgreGameManager = 108210;
				
				
				
				
			}
			
			break;

		// Button 1 confirms the skip and button 2 cancels it; matching works as in the other
		// dialogs.
		case 108210:
			
			hits = Physics2D.RaycastAll((Vector2) Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			bool v83 = false;
			
			for (int i = 0; i < hits.Length; i++) {
				if ((!v83) && (hits[i].collider != null)) {
					
					v83 = miniGame04Script.MouseOverSkip(hits[i].collider.gameObject);
				}
			}
			
			if (!v83) {


				miniGame04Script.MouseNotOverSkip();
				
			}
			
			int pressed84 = 0;
			int up84 = 0;
			int result84 = 0;
			
			if (Input.GetMouseButtonDown(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (pressed84 == 0) {
						
						pressed84 = miniGame04Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);
						skipPressedButtonDown = pressed84;
						
					}
					
				}
				
			}
			
			if (Input.GetMouseButtonUp(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (up84 == 0) {
						
						up84 = miniGame04Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);
						skipPressedButtonUp = up84;
						
						if (skipPressedButtonDown == skipPressedButtonUp) {
							result84 = skipPressedButtonUp;
						}
						
					}
					
				}
				
				if (up84 == 0) {
					skipPressedButtonUp = 0;
					skipPressedButtonDown = 0;
				}
				
			}
			
			switch (result84) {
				
				
				
			case 1: 
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				
				skipPressedButtonUp = 0;
				skipPressedButtonDown = 0;
				
				
				miniGame04Script.SetTimeOfAnimationSkipToZero();

				stanjeIgreGameManager = 108211;

				break;
				
			case 2: 
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);
				
				skipPressedButtonUp = 0;
				skipPressedButtonDown = 0;
				
				
				miniGame04Script.SetTimeOfAnimationSkipToZero();

				stanjeIgreGameManager = 108221;

				break;
				
			}
			
			break;
			
		// Skip exit, the same as the finished-round exit except that saved data is updated through
		// UpdateFileOAktivnomIgracuSkip.
		case 108211:
			
			bool h87;
			
			h87 = miniGame04Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h87) {
				
				

				miniGame04Script.MouseNotOver();
				miniGame04Script.LevelDeaktiviraj();
				
				
				
				miniGame04Script.SetNaInicijalnoParametreVelikihZvezdica();
				
				miniGame04Script.UpdateFileOAktivnomIgracuSkip(indexAktivnogIgraca);
				
				
				UnityEngine.SceneManagement.SceneManager.LoadScene(1);
				
				GameManager.stanjeIgreGameManager = 95005;
				
				
				
				currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
				
				VratiPodatkeUGameManager();

				
			}
			
			break;
		// Cancel: hides the dialog and resumes play without a level fade.
		case 108221:
			
			bool v88;
			
			v88 = miniGame04Script.LevelFadeOutSkip(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (v88) {
				
				miniGame04Script.DeaktivirajSkip();

				stanjeIgreGameManager = 108010;
			}
			
			break;
			
			
		// Watch-out wait: the arrow animates every frame, and button 1 goes on to the relaxed-mode
		// offer.
		case 108810:

			miniGame04Script.AnimirajStrelicuWatchOut();


			hits = Physics2D.RaycastAll((Vector2) Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			bool v131 = false;
			
			for (int i = 0; i < hits.Length; i++) {
				if ((!v131) && (hits[i].collider != null)) {
					
					v131 = miniGame04Script.MouseOverWatchOut(hits[i].collider.gameObject);
				}
			}
			
			if (!v131) {


				miniGame04Script.MouseNotOverWatchOut();
				
			}
			
			int pressed132 = 0;
			int up132 = 0;
			int result132 = 0;
			
			if (Input.GetMouseButtonDown(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (pressed132 == 0) {
						
						pressed132 = miniGame04Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
						watchOutPressedButtonDown = pressed132;
						
					}
				}
			}
			
			if (Input.GetMouseButtonUp(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (up132 == 0) {
						
						up132 = miniGame04Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
						watchOutPressedButtonUp = up132;
						
						if (watchOutPressedButtonDown == watchOutPressedButtonUp) {
							result132 = watchOutPressedButtonUp;
						}
					}
				}
				
				if (up132 == 0) {
					watchOutPressedButtonUp = 0;
					watchOutPressedButtonDown = 0;
				}
				
			}
			
			switch (result132) {
				
				



			case 1: 
				
				SoundManager.instance.PlaySingle(fxMenuPressedButton);

				watchOutPressedButtonUp = 0;
				watchOutPressedButtonDown = 0;

				miniGame04Script.SetTimeOfAnimationWatchOutToZero();
				
				stanjeIgreGameManager = 108811;

				break;
				
			}
			
			break;
		// Once the warning has faded out, the relaxed-mode dialog is prepared in the same step,
		// with literal sizes 60 and 48.
		case 108811:
			
			bool h73;
			
			h73 = miniGame04Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h73) {
				
				miniGame04Script.DeaktivirajWatchOut();

				miniGame04Script.SetTimeOfAnimationRelaxedModeToZero();
				miniGame04Script.ZatamniRelaxedMode();
				miniGame04Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, 60, 48);
				
				stanjeIgreGameManager = 108812;
			}
			
			break;
		case 108812:
			
			bool v74;
			
			v74 = miniGame04Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (v74) {
				
				
				stanjeIgreGameManager = 108820;
				
			}
			
			break;

		// Relaxed-mode offer. CurrentPlayerTimedRelaxedModeUpdate runs every frame after input is
		// read and before the click is acted on. Button 1 writes the mode change to the player's
		// data and closes the offer. 108010 raises watch out only while
		// currentPlayerTimedRelaxedMode is 0.
		case 108820:

			
			hits = Physics2D.RaycastAll((Vector2) Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			bool v98 = false;
			
			for (int i = 0; i < hits.Length; i++) {
				if ((!v98) && (hits[i].collider != null)) {
					
					v98 = miniGame04Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
				}
			}
			
			if (!v98) {

				miniGame04Script.MouseNotOverRelaxedMode();
				
			}
			
			int pressed99 = 0;
			int up99 = 0;
			int result99 = 0;
			
			if (Input.GetMouseButtonDown(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (pressed99 == 0) {
						
						pressed99 = miniGame04Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
						relaxedModePressedButtonDown = pressed99;
						
					}
				}
			}
			
			if (Input.GetMouseButtonUp(0)) {
				
				hits = Physics2D.RaycastAll((Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				
				for (int i = 0; i < hits.Length; i++) {
					
					if (up99 == 0) {
						
						up99 = miniGame04Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
						relaxedModePressedButtonUp = up99;
						
						if (relaxedModePressedButtonDown == relaxedModePressedButtonUp) {
							result99 = relaxedModePressedButtonUp;
						}
						
					}
					
				}
				
				if (up99 == 0) {
					relaxedModePressedButtonUp = 0;
					relaxedModePressedButtonDown = 0;
				}
				
			}

			
			miniGame04Script.CurrentPlayerTimedRelaxedModeUpdate();
			
			switch (result99) {
				
				
			case 1: 
				SoundManager.instance.PlaySingle(fxMenuPressedButton);

				miniGame04Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

				relaxedModePressedButtonUp = 0;
				relaxedModePressedButtonDown = 0;

				miniGame04Script.SetTimeOfAnimationRelaxedModeToZero();
				
				stanjeIgreGameManager = 108821;

				break;
				
			}
			
			break;
		// Closes the offer and resumes play; the level was not dimmed for watch out, so no fade
		// back is needed.
		case 108821:
			
			bool h110;
			
			h110 = miniGame04Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
			
			if (h110) {
				
				miniGame04Script.DeaktivirajRelaxedMode();
				
				
				stanjeIgreGameManager = 108010;
				
			}
			
			break;
		}




		
		
	}



	/// <summary>
	/// Pulls shared state from GameManager's static fields: level to play, resume flag, cheat flag,
	/// player index, watch-out threshold, and 10 rows for each dialog. cheatOnSwitch is zeroed on
	/// both sides. Called once in 108000, before any dialog uses the strings.
	/// </summary>
	public void UzmiPodatkeIzGameManager()
	{

		currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
		currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
		
		cheatOn = GameManager.cheatOn;
		GameManager.cheatOnSwitch = 0;
		cheatOnSwitch = 0;
		
		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

		CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

		for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++) {

			stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
			stringoviZaTimesUpMiniGames[i] = GameManager.stringoviZaTimesUpMiniGames[i];
			// Round-finished rows come from GameManager's mini-game array,
			// stringoviZaRoundFinishedMiniGames.
			stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinishedMiniGames[i];

			stringoviZaWatchOutMiniGames[i] = GameManager.stringoviZaWatchOutMiniGames[i];
			stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
			
			stringoviZaSkip[i] = GameManager.stringoviZaSkip[i];

			stringoviZaObjasnjenjeMiniGame04PrviNivo[i] = GameManager.stringoviZaObjasnjenjeMiniGame04PrviNivo[i];
		}
		
		
		
		// These strings go straight into MiniGame04 rather than through fields of this class.
		miniGame04Script.stringZaObjasnjenjeRedosledaCitanja = GameManager.stringZaObjasnjenjeRedosledaCitanja;
		miniGame04Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
		miniGame04Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
		miniGame04Script.stringRELAXED = GameManager.stringRELAXED;
	}

	/// <summary>
	/// Writes back only the level to play, the resume flag, the cheat flag and the player index,
	/// and resets GameManager.cheatOnSwitch to 0. Dialog strings and the watch-out threshold are
	/// not returned. Each exit calls it after setting GameManager's state.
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
