/*
 * Runs one hidden-object stage as a state machine that advances once per frame. Update switches on
 * the integer stanjeIgreGameManager, runs that case and stores the next state, while the Level19
 * component on the same object does all drawing, animation and file writing. Awake fetches the
 * AdjustScreen and Level19 components and calls InitGame, which leaves the machine at 101000,
 * where player and localisation data are copied out of GameManager's statics. Play moves between
 * the main picture (101010) and a second, hidden background (101110), and each has side branches
 * for zoom, the two overlay views, the warning dialog and the leave dialog that return to the
 * state they left. The stage ends by loading scene 1 after VratiPodatkeUGameManager writes player
 * data back, either when every item is found or when the player confirms leaving.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// A press and its release arrive in different Update calls, so the code found under the cursor at
/// press time is kept in the public fields below. The locals inside each case only hold what the
/// current frame's raycast found and are reset every frame.
/// </summary>
public class Level19ManagerScript : MonoBehaviour {

	/// <summary>
	/// Number of text lines in each dialog string array. UzmiPodatkeIzGameManager copies exactly
	/// this many entries, indices 0 to 9, from each GameManager array, so both sides must hold at
	/// least ten.
	/// </summary>
	private const int MAX_BROJ_REDOVA_MENIJA = 10;

	// FONTOVI ZA MENIJE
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
	/// Passed with stringoviZaLeaveCurrentLevel to AktivirajLeaveCurrentLevel in states 101900 and
	/// 101950.
	/// </summary>
	private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
	private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;	
	
	/// <summary>
	/// Passed with stringoviZaTimesUp to AktivirajTimesUp when state 101700 finishes dimming the
	/// level.
	/// </summary>
	private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
	private const int FONT_SIZE_TIMES_UP_TEXT = 48;
	
	/// <summary>
	/// Passed with stringoviZaRoundFinished to AktivirajLevelFinished in state 101650.
	/// </summary>
	private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
	private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;	
	
	/// <summary>
	/// Used by both warning entry states, 101800 for the main picture and 101850 for the hidden
	/// background.
	/// </summary>
	private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
	private const int FONT_SIZE_WATCH_OUT_TEXT = 48;	
	
	/// <summary>
	/// Used when a confirmed warning dialog chains straight into the relaxed-mode dialog in 101811
	/// and 101861.
	/// </summary>
	private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
	private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;		

	private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
	private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;	
	
	/// <summary>
	/// Each array is sized to MAX_BROJ_REDOVA_MENIJA and overwritten element by element in
	/// UzmiPodatkeIzGameManager. It is handed whole to the matching Level19 Aktiviraj method when
	/// that dialog opens.
	/// </summary>
	public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
	
	/// <summary>
	/// These initializers can use constants declared further down because C# consts are
	/// compile-time values, so the order of declaration does not matter. 204/255 is 0.8, which
	/// gives a red title colour with zero green and blue and full alpha. It is passed to every
	/// dialog fade-in and fade-out in Level19.
	/// </summary>
	public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
	/// <summary>
	/// All four components are 1.0, so dialog body text is opaque white. 1.0f / 1.0f is simply 1.
	/// </summary>
	public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);

	public const float MENI_NASLOV_RED = 204f  / 255f;
	public const float MENI_NASLOV_GREEN = 0 / 255f;
	public const float MENI_NASLOV_BLUE = 0 / 255f;
	public const float MENI_NASLOV_ALPHA = 1.0f / 1.0f;
	
	public const float MENI_TEXT_RED = 1.0f;
	public const float MENI_TEXT_GREEN = 1.0f;
	public const float MENI_TEXT_BLUE = 1.0f;
	public const float MENI_TEXT_ALPHA = 1.0f / 1.0f;

	/// <summary>
	/// Current state of the Update switch. Awake writes 0 and InitGame immediately writes 101000,
	/// so the first Update always starts in 101000. A value with no case falls to default and does
	/// nothing.
	/// </summary>
	public int stanjeIgreGameManager = 1;
	
	public static string datapath;
	public static string docpath;
	public static Level19ManagerScript instance;
	
	public AdjustScreen adjustScreenScript;
	public Level19 level19Script;

	/////////////////////////////////////////////////////
	public Text dbgText;
	
	public AudioClip backgroundMusicLevel;
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
	public AudioClip fxSubLevelCompleted;

	public bool cheatOn;
	public int cheatOnSwitch;
	/// <summary>
	/// Remaining-time threshold that opens the warning dialog. The default 41 is replaced with
	/// GameManager's value in UzmiPodatkeIzGameManager before 101010 first reads it.
	/// </summary>
	public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

	/// <summary>
	/// Press codes for the animal view. -10 is written when the view opens from 101010 or 101110,
	/// and 0 after a release that hit no button. Each press is recorded here and compared with the
	/// release code in 101751 or 101763.
	/// </summary>
	public int zivotinjePressedButtonUp = -10;
	public int zivotinjePressedButtonDown = -10;
	/// <summary>
	/// Same role as the two fields above, for the ship view in states 101771 and 101783.
	/// </summary>
	public int ostrvaPressedButtonUp = -10;
	public int ostrvaPressedButtonDown = -10;

	/// <summary>
	/// Code from PritisnutoDugme at the last press and release on the main picture, with -10
	/// meaning nothing. A drag, an unmatched release or any handled code sets both back to -10, so
	/// stale values cannot match a later click.
	/// </summary>
	public int levelPressedButtonDown = -10;
	public int levelPressedButtonUp = -10;
	/// <summary>
	/// Set to 1 when a press, and then a release, hit no button in the main picture. When both are
	/// 1, 101010 starts the empty-click animation and clears them. A drag clears them earlier.
	/// </summary>
	public int levelPressedButtonDownVanPredmeta = -10;
	public int levelPressedButtonUpVanPredmeta = -10;
	/// <summary>
	/// Counterparts of the fields above for the hidden background. They are filled from raycasts
	/// through the Level19 camera kameraZaSkrivenuPozadinu, not Camera.main.
	/// </summary>
	public int levelPressedButtonDownSkrivenaLokacija = -10;
	public int levelPressedButtonUpSkrivenaLokacija = -10;
	public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
	public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;
	
	/// <summary>
	/// Copied from GameManager in 101000. It is passed to every Level19 call that writes the active
	/// player's file or rebuilds the item list.
	/// </summary>
	public int indexAktivnogIgraca;
	
	/// <summary>
	/// Level number read from GameManager. Level19.PostaviBrojLevelaIPreostaloVreme receives it in
	/// 101000 and it is written back unchanged on exit.
	/// </summary>
	public int currentPlayerNextLevelToPlayFromMap;
	public int currentPlayerStanjeIgre;
	public int currentPlayerTalk;
	public int currentPlayerMaksimalniOdigraniLevel;
	
	/// <summary>
	/// Read from GameManager and passed to PostaviTrenutnoVremePunjenjaHint and
	/// LevelOdaberiKojiPredmetiSeTraze in 101000. It is cleared in 101674, after the stage
	/// completes, before being written back.
	/// </summary>
	public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

	// za fullscreen detection:
	public bool fullscreen;
	
	/// <summary>
	/// Refreshed from AdjustScreen only when its UpdateData reports true in windowed mode.
	/// </summary>
	public int lastScreenWidth;
	public int lastScreenHeight;
	/// <summary>
	/// Counts frames since the last time AdjustScreen.UpdateData reported true.
	/// </summary>
	public int count;
	public int countGamePlay;
	
	/// <summary>
	/// 40 = 30 + 10. Press codes 0 to 29 are items in the main picture, handled in 101010. Codes 30
	/// to 39 are items in the hidden background, handled through WnumberPressed in 101110.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	
	/// <summary>
	/// Three codes each are reserved for the Srca and Sidra items. 101010 accepts 70 to 72 and 80
	/// to 82, which are ranges of exactly these counts.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	
	/// <summary>
	/// Compared directly with the press code in 101010. A click returning 120 opens the hidden
	/// background when PostojiSkriveniPredmetUSkrivenojPozadini is true.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;
	
	/// <summary>
	/// Half of these sizes, 512 and 384, are the half-extents used in 101110 to test whether a
	/// release landed inside the hidden background around its camera position.
	/// </summary>
	private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	private const float VISINA_SKRIVENE_POZADINE = 768.0f;
	
	private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
	private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;
	
	public bool h1 = false;
	
	/// <summary>
	/// Dialog press fields use 0 as "nothing pressed", unlike the -10 sentinel of the level's own
	/// buttons. Each holds the press code until the release in a later frame is compared with it.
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
	/// Used only by the picture panel in 101604, which is the first screen after completion.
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
	/// Brightness levels for LevelFadeOut and LevelFadeInAll. A dialog dims the level from 1 to
	/// 0.2. Leaving goes on from 0.2 to 0, staying comes back from 0.2 to 1, and finishing or
	/// restarting fades from 1 to 0.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1.0f;
	private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
	private const float TOTALNO_ZATAMNJENJE = 0.0f;
	
	/// <summary>
	/// World positions from Camera.main at the last left press and release on the main picture.
	/// Together they decide whether the click was a drag.
	/// </summary>
	private Vector3 pocetnaPozicijaMisa;
	private Vector3 krajnjaPozicijaMisa;
	
	private Vector3 pozicijaMisaSkrivenaPozadina;
	/// <summary>
	/// Despite the name, both positions are taken from Camera.main, so the drag test in 101110 is
	/// measured in the same space as the main picture's.
	/// </summary>
	private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
	private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;

	/// <summary>
	/// A squared distance, so the comparison needs no square root. Press at (0,0) and release at
	/// (10,8) gives 100 + 64 = 164 &gt; 144, which counts as a drag. Release at (8,8) gives 128 ≤
	/// 144, which counts as a click.
	/// </summary>
	private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 12.0f * 12.0f;
	/// <summary>
	/// Squared world distance between the last press and release. The main-picture and
	/// hidden-background release code both overwrite it.
	/// </summary>
	private float rastojanjeIzmeduPressedDownIPressedUP;

	/// <summary>
	/// Recomputed on every left release in 101010 and 101110. In the hidden background it gates
	/// empty clicks, the outside-close code 200 and hidden-item pickups.
	/// </summary>
	bool misSePomerao;

	/// <summary>
	/// Scratch array reused by every raycast. Each loop reads it straight after the RaycastAll that
	/// filled it.
	/// </summary>
	RaycastHit2D[] hits;

	// Use this for initialization
	void Awake()
	{
		//check if instance already exists
		if (instance == null)
		{
			//if not, set instance to this
			instance = this;
		}

		//If instance already exists and it's not this:
		else if (instance != this)
		{
			// Unity carries out Destroy after the current update loop, so this Awake still
			// continues through the lines below.
			Destroy(gameObject);
		}

		// Overwritten by InitGame a few lines later, so the first Update sees 101000.
		stanjeIgreGameManager = 0;
	
		// Get a component reference to this object's ScreenAdjustScript.
		adjustScreenScript = GetComponent<AdjustScreen>();
		// Both components must sit on the same GameObject. InitGame calls into them at once, and
		// every state uses level19Script.
		level19Script = GetComponent<Level19>();
		// Runs from Awake, so the level is prepared and hidden before the first Update and 101000
		// can activate it on that frame.
		InitGame();
	}

	/// <summary>
	/// Prepares this stage before play. It needs dbgText assigned, SoundManager.instance present
	/// and both components fetched by Awake. The order is screen data first, then the Level19
	/// helper camera, then InitLevel, then LevelDeaktiviraj, so nothing shows until 101000 calls
	/// LevelAktiviraj.
	/// </summary>
	void InitGame()
	{
		dbgText.text = string.Empty;
		
		// The first Update therefore runs the one-shot setup case.
		stanjeIgreGameManager = 101000;

		SoundManager.instance.PlayBackground(backgroundMusicLevel);		
		
		adjustScreenScript.InicijalizujPodatke();
		level19Script.InicijalizujPodatkePomocneKamere();
		level19Script.InitLevel();
		level19Script.LevelDeaktiviraj();
	}

	/// <summary>
	/// Called once per frame. It first tracks window size in windowed mode and shows the state
	/// number in dbgText, then runs exactly one case of the state switch. A case that changes the
	/// state still finishes its own body, so the new state only takes effect on the next frame.
	/// </summary>
	void Update()
	{
		count++;

		fullscreen = Screen.fullScreen;
	
		// Resize handling only runs in a window. AdjustScreen.UpdateData returns true when it has
		// new dimensions, and then the cached size is refreshed and the frame counter restarts.
		if (fullscreen == false)
		{
			bool ret = adjustScreenScript.UpdateData();

			if (ret)
			{
				lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
				lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();

				count = 0;
			}
		}		

		// Shows the raw state number every frame, overwriting the empty text set in InitGame.
		dbgText.text = System.Convert.ToString(stanjeIgreGameManager);

		switch(stanjeIgreGameManager)
		{
			// One-shot setup. UzmiPodatkeIzGameManager must run first because every call below
			// reads the fields it fills. The fade timer is zeroed and LevelZatamni darkens the
			// level right after LevelAktiviraj, so 101001 fades in from dark.
			case 101000:
			{
				UzmiPodatkeIzGameManager();

				level19Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
				level19Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
				level19Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
				// Item selection depends on the continue flag and on both cheat values.
				// UzmiPodatkeIzGameManager has just reset cheatOnSwitch to 0.
				level19Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);

				level19Script.SetTimeOfAnimationFadeInToZero();
				level19Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
				level19Script.LevelZatamni();

				stanjeIgreGameManager = 101001;
				break;
			}

			// First half of a two-step fade-in that shows everything except the item names. The
			// fade timer is zeroed again before the names fade in during 101002.
			case 101001:
			{
				bool fadeInSveElemente = level19Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);

				if (fadeInSveElemente == true)
				{
					level19Script.SetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101002;
				}
				break;
			}

			// Second fade step. Once it reports done, the timer is zeroed and play starts in
			// 101010.
			case 101002:
			{
				bool fadeInImenaPredmeta = level19Script.LevelFadeInImenaPredmeta(cheatOn);

				if (fadeInImenaPredmeta == true)
				{
					level19Script.SetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101010;
				}
				break;
			}

			// Main play state. Each frame it checks for completion, advances every animation, the
			// timer and the hint, handles hover, clicks and the cheat key, then dispatches the
			// accepted click code. Assignments later in the case overwrite earlier ones in the
			// same frame, so the last matching branch sets the next state.
			case 101010:
			{
				// Completion also waits for the found-item, points, star and score animations to
				// be idle. This lets the last item's effects play out before 101600 opens the
				// picture panel.
				if (level19Script.LevelCompleted() && 
				    (level19Script.animiranjeNadjenogPredmeta == false) && 
				    (level19Script.animiranjePoena == false) &&
				    (level19Script.animiranjeZvezdicaPoen == false) &&
				    (level19Script.animiranjeScore == false)
				    )
				{
					stanjeIgreGameManager = 101600;
				}

				// While zoom is on, elements are repositioned every frame to follow the zoomed
				// view.
				if (level19Script.zumiranjeUkljuceno == true)
				{
					level19Script.PomeriElementeZbogZumiranja();
				}

				// These animation calls run every frame whether or not anything is animating.
				// Level19 decides internally what advances, so the same list is repeated in every
				// state where play continues under a transition.
				level19Script.AnimirajPadTableSaNatpisom(cheatOn);

				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();

				// SmanjujVreme runs here and in the hidden-background play and transition states,
				// but not in the zoom or dialog states. The clock therefore pauses while zooming
				// or while a dialog is up.
				level19Script.SmanjujVreme();

				level19Script.AnimirajHint();
				// PuniHint refills the hint meter. The 101 press branch below starts a hint only
				// once trenutnoVremePunjenjaHint reaches UKUPNO_VREME_PUNJENJA_HINT.
				level19Script.PuniHint();

				level19Script.AnimirajKlikUPrazno();
								
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				
				level19Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

				// Time checks only apply while items remain. With the threshold at 41, time 40
				// opens the warning (101800) if it is not already shown and
				// currentPlayerTimedRelaxedMode is 0. Time 42 re-arms the warning. At exactly 41
				// neither branch fires. Time 0 or below sets 101700.
				if (level19Script.LevelCompleted() == false)
				{
					if (level19Script.currentPlayerPreostaloVreme <= 0)
					{
						stanjeIgreGameManager = 101700;
					}

					if (level19Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level19Script.watchOutJeAktiviran == false && level19Script.currentPlayerTimedRelaxedMode == 0)
					{
						stanjeIgreGameManager = 101800;
					}
					
					if (level19Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
					{
						level19Script.watchOutJeAktiviran = false;
					}
				}

				// Hover pass: the first collider for which MouseOver returns true stops further
				// calls. If none returns true, MouseNotOver clears the highlight.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOver(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.MouseNotOver();	
				}

				// pomocne promenljive:
				int numberPressedButtonDown = -10;
				int numberPressedButtonUp = -10;
				
				int numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja = -100;
				
				// Left press: record where it happened and the first collider under the cursor
				// that PritisnutoDugme maps to a code other than -10. That code is stored in
				// levelPressedButtonDown for the release frame.
				if (Input.GetMouseButtonDown(0))
				{
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (numberPressedButtonDown == -10) 
						{
							numberPressedButtonDown = level19Script.PritisnutoDugme(hits[j].collider.gameObject);	
							levelPressedButtonDown = numberPressedButtonDown;
						}
					}
					
					// A press that hit no button marks a possible empty click and clears any
					// earlier release mark, so only a fresh press-then-release pair counts.
					if (numberPressedButtonDown == -10)
					{
						levelPressedButtonDownVanPredmeta = 1;
						levelPressedButtonUpVanPredmeta = 0;
					}
				}
				
				// Left release: measure the drag, then look for a button under the cursor. The
				// click is accepted only if the release code equals the code stored at press time.
				if (Input.GetMouseButtonUp(0))
				{
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

					float xPocetnaPozicijaMisa = pocetnaPozicijaMisa.x;
					float yPocetnaPozicijaMisa = pocetnaPozicijaMisa.y;

					float xKrajnjaPozicijaMisa = krajnjaPozicijaMisa.x;
					float yKrajnjaPozicijaMisa = krajnjaPozicijaMisa.y;

					// Squared Euclidean distance between the press and release world points. It is
					// compared with MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO, which is also squared.
					rastojanjeIzmeduPressedDownIPressedUP = (xPocetnaPozicijaMisa - xKrajnjaPozicijaMisa) * (xPocetnaPozicijaMisa - xKrajnjaPozicijaMisa) + (yPocetnaPozicijaMisa - yKrajnjaPozicijaMisa) * (yPocetnaPozicijaMisa - yKrajnjaPozicijaMisa);

					if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
					{
						misSePomerao = true;
					}
					else
					{
						misSePomerao = false;
					}

					// A drag forgets the press code before the release raycast. The release can
					// then never equal it, because levelPressedButtonDown is -10 and a button hit
					// yields a different code. The drag also cancels a pending empty click.
					if (misSePomerao == true)
					{
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						levelPressedButtonDownVanPredmeta = 0;
						levelPressedButtonUpVanPredmeta = 0;
					}

					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (numberPressedButtonUp == -10) 
						{
							numberPressedButtonUp = level19Script.PritisnutoDugme(hits[j].collider.gameObject);
							levelPressedButtonUp = numberPressedButtonUp;
							// Compares against the field set in an earlier frame. Example: press
							// on code 101 and release on code 101, so 101 is accepted; press on
							// 101 and release on 5, so nothing is dispatched.
							if (levelPressedButtonDown == levelPressedButtonUp) 
							{
								numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja = levelPressedButtonUp;
							}
						}
					}
					
					// A release on no button completes the empty-click pair and forgets the stored
					// press code.
					if (numberPressedButtonUp == -10)
					{
						levelPressedButtonUpVanPredmeta = 1;
					}
					
					if (numberPressedButtonUp == -10)
					{
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
					}
				}
				
				// Both halves of an empty click happened without a drag in between, so the
				// empty-click animation starts once and the pair is cleared.
				if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1) 
				{
					levelPressedButtonDownVanPredmeta = 0;
					levelPressedButtonUpVanPredmeta = 0;
					level19Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
				}
				
				// Right click while cheatOn is set cycles cheatOnSwitch through 0, 1, 2 and back
				// to 0 (2 becomes 3, which wraps to 0). Running animations are cut short before
				// the item list is rebuilt with the new switch value.
				if (Input.GetMouseButtonDown(1) == true && cheatOn == true) 
				{
					cheatOnSwitch++;
					if (cheatOnSwitch > 2)
					{
						cheatOnSwitch = 0;
					}

					level19Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					level19Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
					level19Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
				}
				
				// Code 101: the sound and press reset always happen, but the hint only starts when
				// the meter is full. Mode 0 is used here, while the hidden background passes 1.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 101)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					if (level19Script.trenutnoVremePunjenjaHint >= level19Script.UKUPNO_VREME_PUNJENJA_HINT)
					{
						level19Script.hintUToku = true;
						level19Script.PostaviPocenteVrednostiZaHint(0);
					}
				}
				
				// Code 102 toggles zoom. Turning it off sets the end positions and animates back
				// in 101450, and turning it on sets start positions and animates in 101400. Both
				// zoom states return to 101010.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 102)
				{
					SoundManager.instance.PlaySingle(fxZoomInZoomOut);
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					// zumiranje:
					if (level19Script.zumiranjeUkljuceno == true)
					{
						level19Script.zumiranjeUkljuceno = false;
						level19Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
						
						stanjeIgreGameManager = 101450;
					}
					else
					{
						level19Script.zumiranjeUkljuceno = true;
						level19Script.PostaviPocetnuPozicjiuElemenataZumiranja();
						
						stanjeIgreGameManager = 101400;
					}
				}
				
				// Code 103 writes the player file with 0, hides hover state and opens the animal
				// view darkened, so 101750 can fade it in. The view's press fields are set to -10
				// first.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 103)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					zivotinjePressedButtonUp = -10;
					zivotinjePressedButtonDown = -10;

					level19Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
					
					level19Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					level19Script.MouseNotOver();
					
					level19Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
					
					level19Script.MapaZatamniPrikazZivotinja();
					
					stanjeIgreGameManager = 101750;
				}
				
				// Code 104 does the same for the ship view, with states 101770 to 101772.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 104)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					ostrvaPressedButtonUp = -10;
					ostrvaPressedButtonDown = -10;

					level19Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
					
					level19Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					level19Script.MouseNotOver();
					
					level19Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
					
					level19Script.MapaZatamniPrikazBrodova();
					
					stanjeIgreGameManager = 101770;
				}
				
				// Code 109 starts the leave dialog. The level first dims to 0.2 in 101900 from a
				// freshly zeroed fade timer.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 109)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					stanjeIgreGameManager = 101900;

					level19Script.SetTimeOfAnimationFadeInToZero();
				}					
				
				// Codes 0 to 29 are main-picture items. The found animation starts, and if the
				// hint is pointing at this item, both the hint and any empty-click animation are
				// ended so they do not outlive their target.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja >= 0 && numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) 
				{
					SoundManager.instance.PlaySingle(fxNadjenPredmet);
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					level19Script.PostaviParametreZaPocetakAnimacije(numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja, cheatOn);

					if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == level19Script.redniBrojPredmetaNaKojiPokazujeHint)
					{
						level19Script.NasilnoOkoncajHint();
						
						level19Script.NasilnoOkoncajKlikUPrazno();
					}					
				}	
				
				// Codes 70, 71 and 72 start the PostaviParametreZaPocetakAnimacijeSrca animation.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja >= 70 && numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja < 73) 
				{
					SoundManager.instance.PlaySingle(fxNadjenPredmet);
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					level19Script.PostaviParametreZaPocetakAnimacijeSrca(numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja, cheatOn);
				}	
				
				// Codes 80, 81 and 82 start the PostaviParametreZaPocetakAnimacijeSidra animation.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja >= 80 && numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja < 83) 
				{
					SoundManager.instance.PlaySingle(fxNadjenPredmet);
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					level19Script.PostaviParametreZaPocetakAnimacijeSidra(numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja, cheatOn);
				}	
				
				// Code 120 only opens the hidden background while it still holds an unfound item.
				// Otherwise the click is treated like a click on empty space.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == UKUPAN_BROJ_NIVOA) 
				{
					// da li postoji sakriven predmet u sakrivenoj pozadini?
					if (level19Script.PostojiSkriveniPredmetUSkrivenojPozadini() == true)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						
						// Flag, zoom, hint stop, scale reset to zero and activation all happen in
						// one frame. 101100 then grows the background from zero scale.
						level19Script.skrivenaPozadinaAktivna = true;

						level19Script.UkljuciZoomInSkrivenaLokacija();
						
						level19Script.NasilnoOkoncajHint();
						
						level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						level19Script.SkrivenaPozadinaScaleToZero();
						
						level19Script.SkrivenaPozadinaAktiviraj(cheatOn);
						
						level19Script.MouseNotOver();
						
						stanjeIgreGameManager = 101100;
					}
					else
					{
						level19Script.skrivenaPozadinaAktivna = false;
						// POSTAVI POLJE NA POCETNO
						level19Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
					}
				}								
				
				break;
			}

			// Opening transition. Play continues and the clock keeps running while
			// SkrivenaPozadinaUvecavaj grows the hidden background. When it reports done, the fade
			// timer is zeroed and 101110 takes over.
			case 101100:
			{
				level19Script.AnimirajPadTableSaNatpisom(cheatOn);
				
				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();
				
				level19Script.SmanjujVreme();
				
				level19Script.AnimirajHint();
				level19Script.PuniHint();
				
				level19Script.AnimirajKlikUPrazno();
				
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool skrivenaPozadinaDiglaTrenutna = level19Script.SkrivenaPozadinaUvecavaj();	
			
				if (skrivenaPozadinaDiglaTrenutna == true)
				{
					level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();					
					stanjeIgreGameManager = 101110;
				}
				break;
			}
				
			// Hidden-background play state. It tracks two kinds of click: items inside the hidden
			// picture through the kameraZaSkrivenuPozadinu camera, and the usual buttons and an
			// outside-close through Camera.main. As in 101010, later assignments in the same frame
			// win.
			case 101110:
			{
				if (level19Script.LevelCompleted() && 
				    (level19Script.animiranjeNadjenogPredmeta == false) && 
				    (level19Script.animiranjePoena == false) &&
				    (level19Script.animiranjeZvezdicaPoen == false) &&
				    (level19Script.animiranjeScore == false)
				    )
				{
					stanjeIgreGameManager = 101600;
				}


				// Uses the hidden-location zoom flag, which is separate from the main picture's
				// zumiranjeUkljuceno.
				if (level19Script.zumiranjeUkljucenoSkrivenaLokacija == true)
				{
					level19Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
				}					


				// Auto-close: once no hidden item remains and the effects of the last one have
				// finished, the background closes through 101120 without a click.
				if (level19Script.PostojiSkriveniPredmetUSkrivenojPozadini() == false &&
				    (level19Script.animiranjeNadjenogPredmeta == false) && 
				    (level19Script.animiranjePoena == false) &&
				    (level19Script.animiranjeZvezdicaPoen == false) &&
				    (level19Script.animiranjeScore == false)
				    )
				{
					level19Script.skrivenaPozadinaAktivna = false;
					
					level19Script.IskljuciZoomInSkrivenaLokacija();

					level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					
					stanjeIgreGameManager = 101120;
				}


				level19Script.AnimirajPadTableSaNatpisom(cheatOn);

				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();

				level19Script.SmanjujVreme();

				level19Script.AnimirajHint();
				level19Script.PuniHint();

				level19Script.AnimirajKlikUPrazno();
								
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				
				level19Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

				if (level19Script.LevelCompleted() == false)
				{
					if (level19Script.currentPlayerPreostaloVreme <= 0)
					{
						stanjeIgreGameManager = 101700;
					}

					// Same thresholds as in 101010, but the warning goes to 101850, whose dialog
					// chain returns to 101110 rather than 101010.
					if (level19Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level19Script.watchOutJeAktiviran == false && level19Script.currentPlayerTimedRelaxedMode == 0)
					{
						stanjeIgreGameManager = 101850;
					}
					
					if (level19Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
					{
						level19Script.watchOutJeAktiviran = false;
					}
				}

				// pomocne promenljive:
				int skrivenaLokacijaPressedButtonDown = -10;
				int skrivenaLokacijaPressedButtonUp = -10;
				
				int WnumberPressed = -100;
				
				if (Input.GetMouseButtonDown(0))
				{
					pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					// The raycast goes through the hidden background's own camera, so world
					// positions match that picture rather than the main view.
					hits = Physics2D.RaycastAll(level19Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (skrivenaLokacijaPressedButtonDown == -10) 
						{
							skrivenaLokacijaPressedButtonDown = level19Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[j].collider.gameObject);
							levelPressedButtonDownSkrivenaLokacija = skrivenaLokacijaPressedButtonDown;
						}
					}
					
					// A press that hit nothing in the hidden picture arms the hidden-location
					// empty-click pair.
					if (skrivenaLokacijaPressedButtonDown == -10)
					{
						levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
						levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
					}
				}
				
				// This first release block only computes misSePomerao. The next block, running on
				// the same release, reads it, so the two must stay in this order.
				if (Input.GetMouseButtonUp(0))
				{
					krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					
					float xPocetnaPozicijaMisaSkrivenaLokacija = pocetnaPozicijaMisaSkrivenaLokacija.x;
					float yPocetnaPozicijaMisaSkrivenaLokacija = pocetnaPozicijaMisaSkrivenaLokacija.y;
					
					float xKrajnjaPozicijaMisaSkrivenaLokacija = krajnjaPozicijaMisaSkrivenaLokacija.x;
					float yKrajnjaPozicijaMisaSkrivenaLokacija = krajnjaPozicijaMisaSkrivenaLokacija.y;
					
					rastojanjeIzmeduPressedDownIPressedUP = (xPocetnaPozicijaMisaSkrivenaLokacija - xKrajnjaPozicijaMisaSkrivenaLokacija) * (xPocetnaPozicijaMisaSkrivenaLokacija - xKrajnjaPozicijaMisaSkrivenaLokacija) + (yPocetnaPozicijaMisaSkrivenaLokacija - yKrajnjaPozicijaMisaSkrivenaLokacija) * (yPocetnaPozicijaMisaSkrivenaLokacija - yKrajnjaPozicijaMisaSkrivenaLokacija);
					
					if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
					{
						misSePomerao = true;
					}
					else
					{
						misSePomerao = false;
					}		
				}	
				
				// Second pass on the same release: match the press code from the hidden camera,
				// then decide whether an empty click happened inside the hidden picture.
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(level19Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (skrivenaLokacijaPressedButtonUp == -10) 
						{
							skrivenaLokacijaPressedButtonUp = level19Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[j].collider.gameObject);
							levelPressedButtonUpSkrivenaLokacija = skrivenaLokacijaPressedButtonUp;
							if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija) 
							{
								WnumberPressed = levelPressedButtonUpSkrivenaLokacija;
							}
						}
					}

					if (skrivenaLokacijaPressedButtonUp == -10)
					{
						levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
					}
					
					if (skrivenaLokacijaPressedButtonUp == -10)
					{
						levelPressedButtonUpSkrivenaLokacija = -10;
						levelPressedButtonDownSkrivenaLokacija = -10;
					}
					
					pozicijaMisaSkrivenaPozadina = level19Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
					float xPozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.x;
					float yPozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.y;
					
					// The hidden picture is treated as a 1024 by 768 rectangle centred on its
					// camera's current position. Example: with the camera at (0,0), a release at
					// (600,0) is outside because 600 > 512, so no empty-click animation starts.
					if (xPozicijaMisaSkrivenaPozadina <= level19Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + 512.0f && xPozicijaMisaSkrivenaPozadina >= level19Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - 512.0f &&
					    yPozicijaMisaSkrivenaPozadina <= level19Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + 384.0f && yPozicijaMisaSkrivenaPozadina >= level19Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - 384.0f
					    )
					{
						// The empty-click animation starts only for an unmoved press-and-release
						// on nothing inside that rectangle. The flags are cleared whether or not
						// it starts.
						if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1) 
						{
							levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
							levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

							if (misSePomerao == false)
							{
								level19Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
							}
						}
					}
				}
				
				// Cheat cycling works as in 101010, but the rebuild passes false as the second
				// argument.
				if (Input.GetMouseButtonDown(1) == true) 
				{
					if (cheatOn == true)
					{
						cheatOnSwitch++;
						if (cheatOnSwitch > 2)
						{
							cheatOnSwitch = 0;
						}

						level19Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
						level19Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
						level19Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
					}
				}
				
				// Hover uses the Skrivena variants, so the main picture's items are not
				// highlighted while the hidden background is open.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverSkrivenaPozadina(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverSkrivenaPozadina();	
				}				

				// Second set of locals, for Camera.main buttons (hint, zoom, overlay views, leave)
				// and for the outside-close code 200.
				int numberPressedButtonDown = -10;
				int numberPressedButtonUp = -10;
				
				int numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja = -100;
				
				if (Input.GetMouseButtonDown(0))
				{
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (numberPressedButtonDown == -10) 
						{
							numberPressedButtonDown = level19Script.PritisnutoDugmeSkrivenaPozadina(hits[j].collider.gameObject);	
							levelPressedButtonDown = numberPressedButtonDown;
						}
					}
					
					if (numberPressedButtonDown == -10)
					{
						levelPressedButtonDownVanPredmeta = 1;
						levelPressedButtonUpVanPredmeta = 0;
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (numberPressedButtonUp == -10) 
						{
							numberPressedButtonUp = level19Script.PritisnutoDugmeSkrivenaPozadina(hits[j].collider.gameObject);
							levelPressedButtonUp = numberPressedButtonUp;
							if (levelPressedButtonDown == levelPressedButtonUp) 
							{
								numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja = levelPressedButtonUp;
							}
						}
					}
					
					pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					float xPozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.x;
					float yPozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.y;
					
					// Outside test in Camera.main space: |x| > 512, or y > 448, or y < -320.
					// Example: a release at (0, 500) is outside because 500 > 448. A release at
					// (0, 0) is inside, so it cannot close the background.
					if (Mathf.Abs(xPozicijaMisaSkrivenaPozadina) > 512.0f || yPozicijaMisaSkrivenaPozadina > 512.0f - 64.0f || yPozicijaMisaSkrivenaPozadina < -384.0f + 64.0f)
					{
						// Outside the area, an unmoved release becomes code 200 unless it already
						// matched one of the button codes, so those buttons keep working while
						// close is on offer.
						if (
							numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja != 101
							&& numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja != 102
								&& numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja != 103
						    		&& numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja != 104
						   			&& numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja != 109
						   			 && misSePomerao == false
						      
                        ) 
						{
							numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja = 200;
						}
					}
					
					if (numberPressedButtonUp == -10)
					{
						levelPressedButtonUpVanPredmeta = 1;
					}
					
					if (numberPressedButtonUp == -10)
					{
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
					}
				}
				
				// Clears the main-picture empty-click pair without animating. In this state the
				// empty-click animation is only started by the hidden-rectangle test above.
				if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1) 
				{
					levelPressedButtonDownVanPredmeta = 0;
					levelPressedButtonUpVanPredmeta = 0;
				}
				
				// Hidden items are codes 30 to 39 and must come from an unmoved click. The
				// found-item animation and the hint check work as in 101010.
				if (misSePomerao == false && WnumberPressed >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && WnumberPressed < UKUPAN_BROJ_PREDMETA_NIVOA) 
				{
					SoundManager.instance.PlaySingle(fxNadjenPredmet);
					
					levelPressedButtonUpSkrivenaLokacija = -10;
					levelPressedButtonDownSkrivenaLokacija = -10;
					
					level19Script.PostaviParametreZaPocetakAnimacije(WnumberPressed, cheatOn);
					
					if (WnumberPressed == level19Script.redniBrojPredmetaNaKojiPokazujeHint)
					{
						level19Script.NasilnoOkoncajHint();

						level19Script.NasilnoOkoncajKlikUPrazno();
					}					
				}	
				
				// The hint needs a full meter and, here, a remaining hidden item. Mode 1 is passed
				// instead of 0.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 101)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					if (level19Script.trenutnoVremePunjenjaHint >= level19Script.UKUPNO_VREME_PUNJENJA_HINT)
					{
						// da li postoji sakriven predmet u sakrivenoj pozadini?
						if (level19Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
						{
							level19Script.hintUToku = true;
							level19Script.PostaviPocenteVrednostiZaHint(1);
						}
					}
				}
				
				// Zoom toggle for the hidden location. Both 101500 and 101550 return to 101110.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 102)
				{
					SoundManager.instance.PlaySingle(fxZoomInZoomOut);
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					// zumiranje:
					if (level19Script.zumiranjeUkljucenoSkrivenaLokacija == true)
					{
						level19Script.zumiranjeUkljucenoSkrivenaLokacija = false;
						level19Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();

						stanjeIgreGameManager = 101550;
					}
					else
					{
						level19Script.zumiranjeUkljucenoSkrivenaLokacija = true;	
						level19Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
						stanjeIgreGameManager = 101500;
					}
				}
				
				// Opening the animal view from here first closes the hidden background (101760 and
				// 101761). After the view closes, the background is reopened (101765 and 101766).
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 103)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					zivotinjePressedButtonUp = -10;
					zivotinjePressedButtonDown = -10;

					level19Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
					
					level19Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					level19Script.MouseNotOver();
					
					level19Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
					
					level19Script.MapaZatamniPrikazZivotinja();
					
					stanjeIgreGameManager = 101760;
				}
				
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 104)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					ostrvaPressedButtonUp = -10;
					ostrvaPressedButtonDown = -10;

					level19Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
					
					level19Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					level19Script.MouseNotOver();
					
					level19Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
					
					level19Script.MapaZatamniPrikazBrodova();
					
					stanjeIgreGameManager = 101780;
				}
				
				// Leave dialog from the hidden background. Its states 101950 to 101966 mirror
				// 101900 to 101916 but return to 101110.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 109)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					stanjeIgreGameManager = 101950;
					
					level19Script.SetTimeOfAnimationFadeInToZero();
				}					

				// Closes the hidden background through 101120. Hint and zoom are stopped before
				// the shrink animation starts.
				if (numberPressedNotOverPredmetiAktiviranjeSrcaOsavezivanja == 200)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					level19Script.skrivenaPozadinaAktivna = false;

					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					level19Script.NasilnoOkoncajHint();

					level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level19Script.IskljuciZoomInSkrivenaLokacija();

					stanjeIgreGameManager = 101120;
				}

				break;
			}

			// Closing transition. Play continues while SkrivenaPozadinaUmanjuj shrinks the
			// background, then it is scaled to zero, deactivated and play resumes in 101010.
			case 101120:
			{
				level19Script.AnimirajPadTableSaNatpisom(cheatOn);

				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();				
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();				

				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();

				level19Script.AnimirajScore();

				level19Script.SmanjujVreme();

				level19Script.AnimirajHint();
				level19Script.PuniHint();

				level19Script.AnimirajKlikUPrazno();
			
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool skrivenaPozadinaDiglaSakrijSeUmanjuj = level19Script.SkrivenaPozadinaUmanjuj();

				if (skrivenaPozadinaDiglaSakrijSeUmanjuj == true)
				{
					level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level19Script.SkrivenaPozadinaScaleToZero();
					
					level19Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

					// Both positions are set to the current cursor. A release that reaches 101010
					// without a press there then measures a zero drag.
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

					stanjeIgreGameManager = 101010;
				}
			
			
				break;
			}
				
			// Zoom-in animation for the main picture. Hover uses the ZoomIn variants, the hint
			// keeps filling and effects keep playing, but the clock and clicks are not processed.
			// It returns to 101010 when AnimirajUvecavanjeElemenata reports done.
			case 101400:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverZoomIn(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverZoomIn();	
				}

				level19Script.AnimirajHint();
				level19Script.PuniHint();

				bool zumiranjeUvecavanjeElemenata = level19Script.AnimirajUvecavanjeElemenata();
				
				if (zumiranjeUvecavanjeElemenata == true)
				{
					stanjeIgreGameManager = 101010;
				}

				level19Script.AnimirajPadTableSaNatpisom(cheatOn);

				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();								
								
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();


				break;
			}	

			// Zoom-out counterpart of 101400. It ends when AnimirajUmanjenjeDoNormaleElemenata
			// reports done.
			case 101450:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverZoomIn(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverZoomIn();	
				}
				
				level19Script.AnimirajHint();
				level19Script.PuniHint();
				
				bool zumiranjeUmajnjenjeDoNormaleElemenata = level19Script.AnimirajUmanjenjeDoNormaleElemenata();
				
				if (zumiranjeUmajnjenjeDoNormaleElemenata == true)
				{
					stanjeIgreGameManager = 101010;
				}
				
				level19Script.AnimirajPadTableSaNatpisom(cheatOn);
				
				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();								
								
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();


				break;
			}										
			
			// Zoom-in animation for the hidden background. It uses the SkrivenaLokacija hover
			// variants and returns to 101110.
			case 101500:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverZoomInSkrivenaLokacija(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverZoomInSkrivenaLokacija();	
				}

				level19Script.AnimirajHint();
				level19Script.PuniHint();

				bool uvecavanjeElemenataSkrivenaLokacija = level19Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();		
			
				if (uvecavanjeElemenataSkrivenaLokacija == true)
				{
					stanjeIgreGameManager = 101110;
				}

				level19Script.AnimirajPadTableSaNatpisom(cheatOn);
				
				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();								
								
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();


				break;
			}

			// Zoom-out animation for the hidden background. It returns to 101110.
			case 101550:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverZoomInSkrivenaLokacija(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverZoomInSkrivenaLokacija();	
				}
				
				level19Script.AnimirajHint();
				level19Script.PuniHint();
				
				bool zumiranjeUmajnjenjeDoNormaleElemenata = level19Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
				
				if (zumiranjeUmajnjenjeDoNormaleElemenata == true)
				{
					stanjeIgreGameManager = 101110;
				}
				
				level19Script.AnimirajPadTableSaNatpisom(cheatOn);
				
				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();								
								
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				break;
			}			

			// Completion starts here. The picture panel is activated already darkened, so 101602
			// fades it in from a zeroed timer. From here on the steps run strictly one after
			// another, each waiting for its Level19 call to report done.
			case 101600:
			{
				level19Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
				level19Script.AktivirajLevelFinishedDobijenaSlika();
				level19Script.ZatamniLevelFinishedDobijenaSlika();

				stanjeIgreGameManager = 101602;
				break;
			}

			case 101602:
			{
				bool fadeInDobijenaSlika = level19Script.FadeInLevelFinishedDobijenaSlika();

				if (fadeInDobijenaSlika == true)
				{
					stanjeIgreGameManager = 101604;
				}
				break;
			}

			case 101604:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false)
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverLevelFinishedDobijenaSlika(hits[j].collider.gameObject);
						}
					}
				}

				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverLevelFinishedDobijenaSlika();
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown == 0)
						{
							dugmeDown = level19Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[j].collider.gameObject);
							levelFinishedPressedButtonDownDobijenaSlika = dugmeDown;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp == 0)
						{
							dugmeUp = level19Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[j].collider.gameObject);
							levelFinishedPressedButtonUpDobijenaSlika = dugmeUp;
							if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
							{
								pressed = levelFinishedPressedButtonUpDobijenaSlika;
							}
						}
					}

					// A release on nothing forgets the stored press, so the next release needs a
					// new press.
					if (dugmeUp == 0)
					{
						levelFinishedPressedButtonUpDobijenaSlika = 0;
						levelFinishedPressedButtonDownDobijenaSlika = 0;
					}
				}

				if (pressed == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					levelFinishedPressedButtonDownDobijenaSlika = 0;
					levelFinishedPressedButtonUpDobijenaSlika = 0;

					level19Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();

					stanjeIgreGameManager = 101606;
				}
				break;
			}

			case 101606:
			{
				bool fadeOutDobijenaSlika = level19Script.FadeOutLevelFinishedDobijenaSlika();

				if (fadeOutDobijenaSlika == true)
				{
					level19Script.DeaktivirajLevelFinishedDobijenaSlika();

					stanjeIgreGameManager = 101650;
				}
				break;
			}

			case 101650:
			{
				// Runs once because the state moves on in the same frame, so the sound does not
				// repeat.
				SoundManager.instance.PlaySingle(fxSubLevelCompleted);

				level19Script.SetTimeOfAnimationLevelFinishedToZero();
				level19Script.ZatamniLevelFinished();
				// The level-finished panel uses the same title and text colours passed to its fade
				// in 101652.
				level19Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

				stanjeIgreGameManager = 101652;
				break;
			}

			case 101652:
			{
				bool fadeInLevelFinished = level19Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeInLevelFinished == true)
				{
					level19Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();

					stanjeIgreGameManager = 101654;
				}
				break;
			}

			case 101654:
			{
				// The step chain is: points transfer, Srca text, Srca number, Sidra text, Sidra
				// number, stars, continue button. Each timer is zeroed just before its step
				// starts.
				bool prebacivanjePoena = level19Script.LevelFinishedAnimirajPrebacivanjePoena();

				if (prebacivanjePoena == true)
				{
					level19Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();

					stanjeIgreGameManager = 101656;
				}
				break;
			}

			case 101656:
			{
				bool prikazSrcaText = level19Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);

				if (prikazSrcaText == true)
				{
					level19Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();

					stanjeIgreGameManager = 101658;
				}
				break;
			}

			case 101658:
			{
				bool prikazSrcaBroj = level19Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();

				if (prikazSrcaBroj == true)
				{
					level19Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();

					stanjeIgreGameManager = 101660;
				}
				break;
			}

			case 101660:
			{
				bool prikazSidraText = level19Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);

				if (prikazSidraText == true)
				{
					level19Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();

					stanjeIgreGameManager = 101662;
				}
				break;
			}

			case 101662:
			{
				bool prikazSidraBroj = level19Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();

				if (prikazSidraBroj == true)
				{
					level19Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
					// Stars are enabled before their animation starts in 101664.
					level19Script.LevelFinishedAktivirajZvezdiceKojeSeVide();

					stanjeIgreGameManager = 101664;
				}
				break;
			}

			case 101664:
			{
				bool prikazZvezdica = level19Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();

				if (prikazZvezdica == true)
				{
					level19Script.SetTimeOfAnimationLevelFinishedToZero();

					stanjeIgreGameManager = 101668;
				}
				break;
			}

			case 101668:
			{
				bool fadeInContinueButton = level19Script.LevelFadeInLevelFinishedContinueButton();

				if (fadeInContinueButton == true)
				{
					stanjeIgreGameManager = 101670;
				}
				break;
			}

			case 101670:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false)
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverLevelFinished(hits[j].collider.gameObject);
						}
					}
				}

				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverLevelFinished();
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown == 0)
						{
							dugmeDown = level19Script.PritisnutoDugmeLevelFinished(hits[j].collider.gameObject);
							levelFinishedPressedButtonDown = dugmeDown;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					// Same press-and-release matching as the picture panel. Code 1 on the continue
					// button starts the fade-out in 101672.
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp == 0)
						{
							dugmeUp = level19Script.PritisnutoDugmeLevelFinished(hits[j].collider.gameObject);
							levelFinishedPressedButtonUp = dugmeUp;
							if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
							{
								pressed = levelFinishedPressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						levelFinishedPressedButtonUp = 0;
						levelFinishedPressedButtonDown = 0;
					}
				}

				if (pressed == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					levelFinishedPressedButtonDown = 0;
					levelFinishedPressedButtonUp = 0;

					stanjeIgreGameManager = 101672;
				}
				break;
			}

			case 101672:
			{
				bool fadeOutLevelFinished = level19Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutLevelFinished == true)
				{
					level19Script.SetTimeOfAnimationFadeInToZero();
					level19Script.DeaktivirajLevelFinished();

					stanjeIgreGameManager = 101674;
				}
				break;
			}

			case 101674:
			{
				// Fades the whole level from full brightness to black before leaving the scene.
				bool fadeOutLevel = level19Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);

				if (fadeOutLevel == true)
				{
					// Stops every running effect and turns off zoom, hint and empty-click
					// animation. This leaves Level19 idle before the scene changes.
					level19Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					level19Script.MouseNotOverLevelFinished();
					level19Script.LevelDeaktiviraj();
					level19Script.IskljuciZumiranje();
					level19Script.NasilnoOkoncajHint();
					level19Script.NasilnoOkoncajKlikUPrazno();

					// Passes 1 as the finished-level argument. Every other path in this file
					// passes 0.
					level19Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

					// SceneManager.LoadScene takes effect on a later frame, so the statements
					// after it still run here and GameManager's statics are set before the next
					// scene starts.
					SceneManager.LoadScene(1);
					// Only the completion path writes 95005. Both leave paths write 1.
					GameManager.stanjeIgreGameManager = 95005;

					// Cleared before the hand-back, so the next stage entered from the map starts fresh.
					currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
					VratiPodatkeUGameManager();
				}
				break;
			}

			case 101700:
			{
				// Time ran out: the level dims to 0.2 rather than black so it stays faintly
				// visible behind the times-up panel.
				bool fadeOutLevel = level19Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

				if (fadeOutLevel == true)
				{
					level19Script.SetTimeOfAnimationTimesUpToZero();
					level19Script.ZatamniTimesUp();
					level19Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);

					stanjeIgreGameManager = 101701;
				}
				break;
			}

			case 101701:
			{
				// The panel fades in over the dimmed level. Input is only read once this reports
				// done and 101702 starts.
				bool fadeInTimesUp = level19Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeInTimesUp == true)
				{
					stanjeIgreGameManager = 101702;
				}
				break;
			}

			case 101702:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false)
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverTimesUp(hits[j].collider.gameObject);
						}
					}
				}

				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverTimesUp();
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown == 0)
						{
							dugmeDown = level19Script.PritisnutoDugmeTimesUp(hits[j].collider.gameObject);
							timesUpPressedButtonDown = dugmeDown;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp == 0)
						{
							dugmeUp = level19Script.PritisnutoDugmeTimesUp(hits[j].collider.gameObject);
							timesUpPressedButtonUp = dugmeUp;
							if (timesUpPressedButtonDown == timesUpPressedButtonUp)
							{
								pressed = timesUpPressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						timesUpPressedButtonUp = 0;
						timesUpPressedButtonDown = 0;
					}
				}

				// Only code 1 dismisses the panel. Its fade-out runs in 101706, and then the level
				// fades from 0.2 to black in 101707.
				if (pressed == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					timesUpPressedButtonDown = 0;
					timesUpPressedButtonUp = 0;

					stanjeIgreGameManager = 101706;
				}
				break;
			}

			case 101706:
			{
				bool fadeOutTimesUp = level19Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutTimesUp == true)
				{
					level19Script.SetTimeOfAnimationFadeInToZero();
					level19Script.DeaktivirajTimesUp();

					stanjeIgreGameManager = 101707;
				}
				break;
			}

			case 101707:
			{
				bool fadeOutLevel = level19Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

				if (fadeOutLevel == true)
				{
					// Same cleanup as the completion path, but the scene stays loaded and the
					// level restarts in 101708.
					level19Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					level19Script.MouseNotOverTimesUp();
					level19Script.LevelDeaktiviraj();
					level19Script.IskljuciZumiranje();
					level19Script.NasilnoOkoncajHint();
					level19Script.NasilnoOkoncajKlikUPrazno();

					stanjeIgreGameManager = 101708;
				}
				break;
			}

			// Restart inside the scene. The item list is rebuilt with false as the continue flag
			// and the level is reactivated darkened, then the normal fade-in resumes at 101001.
			// Unlike 101000, this state does not reread GameManager data or call
			// PostaviBrojLevelaIPreostaloVreme and PostaviTrenutnoVremePunjenjaHint.
			case 101708:
			{
				level19Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
				level19Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);

				level19Script.SetTimeOfAnimationFadeInToZero();
				level19Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
				level19Script.LevelZatamni();

				stanjeIgreGameManager = 101001;
				break;
			}
				
			// Animal view opened from the main picture: fade it in, then read its buttons in
			// 101751.
			case 101750:
			{
				bool prikazZivotinjaAnimiranjeFadeInElemenata = level19Script.PrikazZivotinjaAnimirajFadeInElemenata();
				
				if (prikazZivotinjaAnimiranjeFadeInElemenata == true)
				{
					stanjeIgreGameManager = 101751;
				}
				break;
			}
				
			case 101751:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.PrikazZivotinjaMouseOver(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.PrikazZivotinjaMouseNotOver();	
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;
				
				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						// Here the loop keeps trying colliders while the code is 0 or negative, so
						// a later collider can supply a positive code. The reset after a release
						// only checks for exactly 0.
						if (dugmeDown <= 0) 
						{
							dugmeDown = level19Script.PrikazZivotinjaPritisnutoDugme(hits[j].collider.gameObject);
							zivotinjePressedButtonDown = dugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp <= 0) 
						{
							dugmeUp = level19Script.PrikazZivotinjaPritisnutoDugme(hits[j].collider.gameObject);
							zivotinjePressedButtonUp = dugmeUp;
							if (zivotinjePressedButtonDown == zivotinjePressedButtonUp) 
							{
								pressed = zivotinjePressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						zivotinjePressedButtonUp = 0;
						zivotinjePressedButtonDown = 0;
					}
				}
				
				// Codes 1 and 2 page the view and leave the state unchanged. Code 3 clears hover,
				// zeroes the view's timer and starts the fade-out in 101752.
				switch(pressed)
				{
				case 1:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazZivotinjaPrevious();
					
					break;
				}
					
				case 2:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazZivotinjaNext();
					
					break;
				}

				case 3:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazZivotinjaMouseNotOver();
					
					level19Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					
					stanjeIgreGameManager = 101752;
					
					break;
				}						
				}
			
				break;
			}
				
			// After the fade-out the view is deactivated and play resumes in 101010.
			case 101752:
			{
				bool prikazZivotinjaAnimiranjeFadeOutElemenata = level19Script.PrikazZivotinjaAnimirajFadeOutElemenata();
				
				if (prikazZivotinjaAnimiranjeFadeOutElemenata == true)
				{	
					level19Script.MapaDeaktivirajPrikazZivotinja();
					
					stanjeIgreGameManager = 101010;
				}
				break;
			}

			// Animal view requested from the hidden background. The background is closed first,
			// with the same steps as the code 200 branch, then shrunk in 101761.
			case 101760:
			{
				level19Script.skrivenaPozadinaAktivna = false;

				level19Script.NasilnoOkoncajHint();

				level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
				level19Script.IskljuciZoomInSkrivenaLokacija();

				stanjeIgreGameManager = 101761;
				break;
			}

			// Same closing animation as 101120, but on completion it goes to 101762 to fade in the
			// animal view instead of returning to 101010.
			case 101761:
			{
				level19Script.AnimirajPadTableSaNatpisom(cheatOn);

				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();				
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();				

				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();

				level19Script.AnimirajScore();

				level19Script.SmanjujVreme();

				level19Script.AnimirajHint();
				level19Script.PuniHint();

				level19Script.AnimirajKlikUPrazno();
			
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool skrivenaPozadinaDiglaSakrijSeUmanjuj = level19Script.SkrivenaPozadinaUmanjuj();

				if (skrivenaPozadinaDiglaSakrijSeUmanjuj == true)
				{
					level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level19Script.SkrivenaPozadinaScaleToZero();
					
					level19Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

					stanjeIgreGameManager = 101762;
				}
			
				break;
			}

			// From here to 101764 the animal view behaves as in 101750 to 101752, except that
			// closing goes on to 101765.
			case 101762:
			{
				bool prikazZivotinjaAnimiranjeFadeInElemenata = level19Script.PrikazZivotinjaAnimirajFadeInElemenata();
				
				if (prikazZivotinjaAnimiranjeFadeInElemenata == true)
				{
					stanjeIgreGameManager = 101763;
				}
				break;
			}

			case 101763:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.PrikazZivotinjaMouseOver(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.PrikazZivotinjaMouseNotOver();	
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;
				
				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown <= 0) 
						{
							dugmeDown = level19Script.PrikazZivotinjaPritisnutoDugme(hits[j].collider.gameObject);
							zivotinjePressedButtonDown = dugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp <= 0) 
						{
							dugmeUp = level19Script.PrikazZivotinjaPritisnutoDugme(hits[j].collider.gameObject);
							zivotinjePressedButtonUp = dugmeUp;
							if (zivotinjePressedButtonDown == zivotinjePressedButtonUp) 
							{
								pressed = zivotinjePressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						zivotinjePressedButtonUp = 0;
						zivotinjePressedButtonDown = 0;
					}
				}
				
				switch(pressed)
				{
				case 1:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazZivotinjaPrevious();
					
					break;
				}
					
				case 2:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazZivotinjaNext();
					
					break;
				}

				case 3:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazZivotinjaMouseNotOver();
					
					level19Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					
					stanjeIgreGameManager = 101764;
					
					break;
				}						
				}
			
				break;
			}

			case 101764:
			{
				bool prikazZivotinjaAnimiranjeFadeOutElemenata = level19Script.PrikazZivotinjaAnimirajFadeOutElemenata();
				
				if (prikazZivotinjaAnimiranjeFadeOutElemenata == true)
				{	
					level19Script.MapaDeaktivirajPrikazZivotinja();
					
					stanjeIgreGameManager = 101765;
				}
				break;
			}

			// Reopens the hidden background with the same steps as the code 120 branch in 101010,
			// then grows it in 101766 and returns to 101110.
			case 101765:
			{
				level19Script.skrivenaPozadinaAktivna = true;

				level19Script.UkljuciZoomInSkrivenaLokacija();
				
				level19Script.NasilnoOkoncajHint();
				
				level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
				level19Script.SkrivenaPozadinaScaleToZero();
				
				level19Script.SkrivenaPozadinaAktiviraj(cheatOn);
				
				level19Script.MouseNotOver();
				
				stanjeIgreGameManager = 101766;
				break;
			}

			case 101766:
			{
				level19Script.AnimirajPadTableSaNatpisom(cheatOn);
				
				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();
				
				level19Script.SmanjujVreme();
				
				level19Script.AnimirajHint();
				level19Script.PuniHint();
				
				level19Script.AnimirajKlikUPrazno();
				
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool skrivenaPozadinaDiglaTrenutna = level19Script.SkrivenaPozadinaUvecavaj();	
			
				if (skrivenaPozadinaDiglaTrenutna == true)
				{
					level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();					
					stanjeIgreGameManager = 101110;
				}
				break;
			}
				
			// Ship view from the main picture. It uses the PrikazBrodova calls and the ostrva
			// press fields, and otherwise has the same structure as 101750 to 101752.
			case 101770:
			{
				bool prikazBrodovaAnimiranjeFadeInElemenata = level19Script.PrikazBrodovaAnimirajFadeInElemenata();
				
				if (prikazBrodovaAnimiranjeFadeInElemenata == true)
				{
					stanjeIgreGameManager = 101771;
				}
				break;
			}
				
			case 101771:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.PrikazBrodovaMouseOver(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.PrikazBrodovaMouseNotOver();	
				}
				
				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;
				
				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown <= 0) 
						{
							dugmeDown = level19Script.PrikazBrodovaPritisnutoDugme(hits[j].collider.gameObject);
							ostrvaPressedButtonDown = dugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp <= 0) 
						{
							dugmeUp = level19Script.PrikazBrodovaPritisnutoDugme(hits[j].collider.gameObject);
							ostrvaPressedButtonUp = dugmeUp;
							if (ostrvaPressedButtonDown == ostrvaPressedButtonUp) 
							{
								pressed = ostrvaPressedButtonUp;
							}
						}
					}
					
					if (dugmeUp == 0)
					{
						ostrvaPressedButtonUp = 0;
						ostrvaPressedButtonDown = 0;
					}
				}
				
				switch(pressed)
				{
				case 1:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazBrodovaPrevious();
					
					break;
				}
					
				case 2:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazBrodovaNext();
					
					break;
				}
					
				case 3:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazBrodovaMouseNotOver();
					
					level19Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					
					stanjeIgreGameManager = 101772;
					
					break;
				}						
				}
				
				break;
			}
				
			case 101772:
			{
				bool prikazBrodovaAnimiranjeFadeOutElemenata = level19Script.PrikazBrodovaAnimirajFadeOutElemenata();
				
				if (prikazBrodovaAnimiranjeFadeOutElemenata == true)
				{
					level19Script.MapaDeaktivirajPrikazBrodova();
					
					stanjeIgreGameManager = 101010;
				}
				break;
			}

			// Ship view from the hidden background: close the background (101780 and 101781), run
			// the view (101782 to 101784), reopen the background (101785 and 101786).
			case 101780:
			{
				level19Script.skrivenaPozadinaAktivna = false;
				
				level19Script.NasilnoOkoncajHint();
				
				level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
				
				level19Script.IskljuciZoomInSkrivenaLokacija();
				
				stanjeIgreGameManager = 101781;
				
				break;
			}
				
			case 101781:
			{
				level19Script.AnimirajPadTableSaNatpisom(cheatOn);
				
				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();
				
				level19Script.SmanjujVreme();
				
				level19Script.AnimirajHint();
				level19Script.PuniHint();
				
				level19Script.AnimirajKlikUPrazno();
				
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				
				bool skrivenaPozadinaDiglaSakrijSeUmanjuj = level19Script.SkrivenaPozadinaUmanjuj();
				
				if (skrivenaPozadinaDiglaSakrijSeUmanjuj == true)
				{
					level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level19Script.SkrivenaPozadinaScaleToZero();
					
					level19Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					
					stanjeIgreGameManager = 101782;
				}
				
				break;
			}			

			case 101782:
			{
				bool prikazBrodovaAnimiranjeFadeInElemenata = level19Script.PrikazBrodovaAnimirajFadeInElemenata();
				
				if (prikazBrodovaAnimiranjeFadeInElemenata == true)
				{
					stanjeIgreGameManager = 101783;
				}
				break;
			}

			case 101783:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				
				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false) 
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.PrikazBrodovaMouseOver(hits[j].collider.gameObject);	
						}
					}
				}
				
				if (mouseOverFound == false)
				{
					level19Script.PrikazBrodovaMouseNotOver();	
				}
				
				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;
				
				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown <= 0) 
						{
							dugmeDown = level19Script.PrikazBrodovaPritisnutoDugme(hits[j].collider.gameObject);
							ostrvaPressedButtonDown = dugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp <= 0) 
						{
							dugmeUp = level19Script.PrikazBrodovaPritisnutoDugme(hits[j].collider.gameObject);
							ostrvaPressedButtonUp = dugmeUp;
							if (ostrvaPressedButtonDown == ostrvaPressedButtonUp) 
							{
								pressed = ostrvaPressedButtonUp;
							}
						}
					}
					
					if (dugmeUp == 0)
					{
						ostrvaPressedButtonUp = 0;
						ostrvaPressedButtonDown = 0;
					}
				}
				
				switch(pressed)
				{
				case 1:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazBrodovaPrevious();
					
					break;
				}
					
				case 2:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazBrodovaNext();
					
					break;
				}
					
				case 3:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					level19Script.PrikazBrodovaMouseNotOver();
					
					level19Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					
					stanjeIgreGameManager = 101784;
					
					break;
				}						
				}
				
				break;
			}

			case 101784:
			{
				bool prikazBrodovaAnimiranjeFadeOutElemenata = level19Script.PrikazBrodovaAnimirajFadeOutElemenata();
				
				if (prikazBrodovaAnimiranjeFadeOutElemenata == true)
				{
					level19Script.MapaDeaktivirajPrikazBrodova();
					
					stanjeIgreGameManager = 101785;
				}
				break;
			}

			case 101785:
			{
				level19Script.skrivenaPozadinaAktivna = true;

				level19Script.UkljuciZoomInSkrivenaLokacija();
				
				level19Script.NasilnoOkoncajHint();
				
				level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
				level19Script.SkrivenaPozadinaScaleToZero();
				
				level19Script.SkrivenaPozadinaAktiviraj(cheatOn);
				
				level19Script.MouseNotOver();
				
				stanjeIgreGameManager = 101786;
				break;
			}

			case 101786:
			{
				level19Script.AnimirajPadTableSaNatpisom(cheatOn);
				
				level19Script.AnimirajUbacivanjeTableSaNatpisom();
				
				level19Script.AnimirajNadjenePredmete();
				level19Script.AnimirajNadjenePredmeteSrce();
				level19Script.AnimirajNadjenePredmeteSidro();
				level19Script.AnimirajNadjenePredmeteZivotinja();
				level19Script.AnimirajNadjenePredmeteBrodova();
				
				level19Script.AnimirajPoene();
				level19Script.AnimirajPoeneSrce();
				level19Script.AnimirajPoeneSidro();
				
				level19Script.AnimirajZvezdicePoena();
				level19Script.AnimirajZvezdicePoenaSrce();
				level19Script.AnimirajZvezdicePoenaSidro();
				
				level19Script.AnimirajScore();
				
				level19Script.SmanjujVreme();
				
				level19Script.AnimirajHint();
				level19Script.PuniHint();
				
				level19Script.AnimirajKlikUPrazno();
				
				level19Script.AnimirajZvezdiceSkrivenePozadine();
				level19Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool skrivenaPozadinaDiglaTrenutna = level19Script.SkrivenaPozadinaUvecavaj();	
			
				if (skrivenaPozadinaDiglaTrenutna == true)
				{
					level19Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();					
					stanjeIgreGameManager = 101110;
				}
				break;
			}

			// Warning dialog from the main picture. watchOutJeAktiviran is set here so the
			// threshold check in 101010 does not reopen it until time climbs back above the
			// threshold.
			case 101800:
			{
				level19Script.SetTimeOfAnimationWatchOutToZero();
				level19Script.SetTimeOfAnimationStrelicaToZero();
				level19Script.ZatamniWatchOut();
				level19Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);

				level19Script.watchOutJeAktiviran = true;

				stanjeIgreGameManager = 101801;
				break;
			}

			case 101801:
			{
				bool fadeInWatchOut = level19Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeInWatchOut == true)
				{
					stanjeIgreGameManager = 101810;
				}
				break;
			}

			case 101810:
			{
				// The arrow animates every frame while the dialog waits for input.
				level19Script.AnimirajStrelicuWatchOut();

				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false)
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverWatchOut(hits[j].collider.gameObject);
						}
					}
				}

				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverWatchOut();
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown == 0)
						{
							dugmeDown = level19Script.PritisnutoDugmeWatchOut(hits[j].collider.gameObject);
							watchOutPressedButtonDown = dugmeDown;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp == 0)
						{
							dugmeUp = level19Script.PritisnutoDugmeWatchOut(hits[j].collider.gameObject);
							watchOutPressedButtonUp = dugmeUp;
							if (watchOutPressedButtonDown == watchOutPressedButtonUp)
							{
								pressed = watchOutPressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						watchOutPressedButtonUp = 0;
						watchOutPressedButtonDown = 0;
					}
				}

				// Only code 1 closes the warning. Its fade-out runs in 101811.
				if (pressed == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					watchOutPressedButtonUp = 0;
					watchOutPressedButtonDown = 0;

					level19Script.SetTimeOfAnimationWatchOutToZero();
					level19Script.MouseNotOverWatchOut();

					stanjeIgreGameManager = 101811;
				}
				break;
			}

			case 101811:
			{
				bool fadeOutWatchOut = level19Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutWatchOut == true)
				{
					// The warning chains straight into the relaxed-mode dialog. It is activated
					// darkened, with its timer zeroed, in the same frame the warning is
					// deactivated.
					level19Script.DeaktivirajWatchOut();

					level19Script.SetTimeOfAnimationRelaxedModeToZero();
					level19Script.ZatamniRelaxedMode();
					level19Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

					stanjeIgreGameManager = 101812;
				}
				break;
			}

			case 101812:
			{
				bool fadeInRelaxedMode = level19Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeInRelaxedMode == true)
				{
					stanjeIgreGameManager = 101820;
				}
				break;
			}

			case 101820:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false)
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverRelaxedMode(hits[j].collider.gameObject);
						}
					}
				}

				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverRelaxedMode();
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown == 0)
						{
							dugmeDown = level19Script.PritisnutoDugmeRelaxedMode(hits[j].collider.gameObject);
							relaxedModePressedButtonDown = dugmeDown;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp == 0)
						{
							dugmeUp = level19Script.PritisnutoDugmeRelaxedMode(hits[j].collider.gameObject);
							relaxedModePressedButtonUp = dugmeUp;
							if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
							{
								pressed = relaxedModePressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						relaxedModePressedButtonUp = 0;
						relaxedModePressedButtonDown = 0;
					}
				}

				// Runs every frame while the relaxed-mode dialog is open, before the press check.
				level19Script.CurrentPlayerTimedRelaxedModeUpdate();

				// Code 1 is the only way out. The chosen mode is written to the player's file
				// before the dialog fades out in 101821 and play resumes in 101010.
				if (pressed == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					level19Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

					relaxedModePressedButtonUp = 0;
					relaxedModePressedButtonDown = 0;

					level19Script.SetTimeOfAnimationRelaxedModeToZero();
					level19Script.MouseNotOverRelaxedMode();

					stanjeIgreGameManager = 101821;
				}
				break;
			}

			case 101821:
			{
				bool fadeOutRelaxedMode = level19Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutRelaxedMode == true)
				{
					level19Script.DeaktivirajRelaxedMode();

					stanjeIgreGameManager = 101010;
				}
				break;
			}

			// Warning dialog from the hidden background. The chain 101850 to 101871 mirrors 101800
			// to 101821 and ends in 101110.
			case 101850:
			{
				level19Script.SetTimeOfAnimationWatchOutToZero();
				level19Script.SetTimeOfAnimationStrelicaToZero();
				level19Script.ZatamniWatchOut();
				level19Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);

				level19Script.watchOutJeAktiviran = true;

				stanjeIgreGameManager = 101851;
				break;
			}

			case 101851:
			{
				bool fadeInWatchOut = level19Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeInWatchOut == true)
				{
					stanjeIgreGameManager = 101860;
				}
				break;
			}

			case 101860:
			{
				level19Script.AnimirajStrelicuWatchOut();

				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false)
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverWatchOut(hits[j].collider.gameObject);
						}
					}
				}

				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverWatchOut();
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown == 0)
						{
							dugmeDown = level19Script.PritisnutoDugmeWatchOut(hits[j].collider.gameObject);
							watchOutPressedButtonDown = dugmeDown;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp == 0)
						{
							dugmeUp = level19Script.PritisnutoDugmeWatchOut(hits[j].collider.gameObject);
							watchOutPressedButtonUp = dugmeUp;
							if (watchOutPressedButtonDown == watchOutPressedButtonUp)
							{
								pressed = watchOutPressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						watchOutPressedButtonUp = 0;
						watchOutPressedButtonDown = 0;
					}
				}

				if (pressed == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					watchOutPressedButtonUp = 0;
					watchOutPressedButtonDown = 0;

					level19Script.SetTimeOfAnimationWatchOutToZero();
					level19Script.MouseNotOverWatchOut();

					stanjeIgreGameManager = 101861;
				}
				break;
			}

			case 101861:
			{
				bool fadeOutWatchOut = level19Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutWatchOut == true)
				{
					level19Script.DeaktivirajWatchOut();

					level19Script.SetTimeOfAnimationRelaxedModeToZero();
					level19Script.ZatamniRelaxedMode();
					level19Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

					stanjeIgreGameManager = 101862;
				}
				break;
			}

			case 101862:
			{
				bool fadeInRelaxedMode = level19Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeInRelaxedMode == true)
				{
					stanjeIgreGameManager = 101870;
				}
				break;
			}

			case 101870:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false)
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverRelaxedMode(hits[j].collider.gameObject);
						}
					}
				}

				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverRelaxedMode();
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown == 0)
						{
							dugmeDown = level19Script.PritisnutoDugmeRelaxedMode(hits[j].collider.gameObject);
							relaxedModePressedButtonDown = dugmeDown;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp == 0)
						{
							dugmeUp = level19Script.PritisnutoDugmeRelaxedMode(hits[j].collider.gameObject);
							relaxedModePressedButtonUp = dugmeUp;
							if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
							{
								pressed = relaxedModePressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						relaxedModePressedButtonUp = 0;
						relaxedModePressedButtonDown = 0;
					}
				}

				level19Script.CurrentPlayerTimedRelaxedModeUpdate();

				if (pressed == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					level19Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

					relaxedModePressedButtonUp = 0;
					relaxedModePressedButtonDown = 0;

					level19Script.SetTimeOfAnimationRelaxedModeToZero();
					level19Script.MouseNotOverRelaxedMode();

					stanjeIgreGameManager = 101871;
				}
				break;
			}

			case 101871:
			{
				bool fadeOutRelaxedMode = level19Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutRelaxedMode == true)
				{
					level19Script.DeaktivirajRelaxedMode();

					stanjeIgreGameManager = 101110;
				}
				break;
			}

			// Leave dialog from the main picture: dim to 0.2, show the dialog in 101901 and read
			// it in 101902.
			case 101900:
			{
				bool fadeOutLevel = level19Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

				if (fadeOutLevel == true)
				{
					level19Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level19Script.ZatamniLeaveCurrentLevel();
					level19Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

					stanjeIgreGameManager = 101901;
				}
				break;
			}

			case 101901:
			{
				bool fadeInLeaveCurrentLevel = level19Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeInLeaveCurrentLevel == true)
				{
					stanjeIgreGameManager = 101902;
				}
				break;
			}

			case 101902:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false)
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverLeaveCurrentLevel(hits[j].collider.gameObject);
						}
					}
				}

				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverLeaveCurrentLevel();
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown == 0)
						{
							dugmeDown = level19Script.PritisnutoDugmeLeaveCurrentLevel(hits[j].collider.gameObject);
							leaveCurrentLevelPressedButtonDown = dugmeDown;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp == 0)
						{
							dugmeUp = level19Script.PritisnutoDugmeLeaveCurrentLevel(hits[j].collider.gameObject);
							leaveCurrentLevelPressedButtonUp = dugmeUp;
							if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
							{
								pressed = leaveCurrentLevelPressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						leaveCurrentLevelPressedButtonUp = 0;
						leaveCurrentLevelPressedButtonDown = 0;
					}
				}

				// Code 1 leaves the stage and code 2 stays. Any other value, including 0 for no
				// completed click, keeps the dialog open.
				switch(pressed)
				{
				case 1:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					currentPlayerStanjeIgre = 2;
					currentPlayerTalk = 0;

					int zavrsenLevel = 0;

					// DodeliNedodeljenePoene runs before the file update. The file update passes 0
					// as the finished-level argument, as the overlay views do, unlike the 1 used
					// on completion.
					level19Script.DodeliNedodeljenePoene();
					level19Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, zavrsenLevel);

					level19Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level19Script.MouseNotOverLeaveCurrentLevel();

					leaveCurrentLevelPressedButtonDown = 0;
					leaveCurrentLevelPressedButtonUp = 0;

					// The dialog fades out in 101910, then the level fades from 0.2 to black in
					// 101911 before the scene changes.
					stanjeIgreGameManager = 101910;

					break;
				}

				case 2:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					level19Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level19Script.MouseNotOverLeaveCurrentLevel();

					leaveCurrentLevelPressedButtonDown = 0;
					leaveCurrentLevelPressedButtonUp = 0;

					// Staying fades the dialog out in 101915, then LevelFadeInAll brings the level
					// from 0.2 back to full brightness in 101916.
					stanjeIgreGameManager = 101915;

					break;
				}
				}

				break;
			}

			case 101910:
			{
				bool fadeOutLeaveCurrentLevel = level19Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutLeaveCurrentLevel == true)
				{
					level19Script.SetTimeOfAnimationFadeInToZero();
					level19Script.DeaktivirajLeaveCurrentLevel();

					stanjeIgreGameManager = 101911;
				}
				break;
			}

			case 101911:
			{
				bool fadeOutLevel = level19Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

				if (fadeOutLevel == true)
				{
					// Same cleanup as the completion path, using the main MouseNotOver because the
					// level-finished panel was never open on this path.
					level19Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					level19Script.MouseNotOver();
					level19Script.LevelDeaktiviraj();
					level19Script.IskljuciZumiranje();
					level19Script.NasilnoOkoncajHint();
					level19Script.NasilnoOkoncajKlikUPrazno();

					SceneManager.LoadScene(1);
					// Unlike the completion path, this path writes 1 into GameManager's state and
					// leaves the continue flag as it was read.
					GameManager.stanjeIgreGameManager = 1;
					VratiPodatkeUGameManager();
				}
				break;
			}

			case 101915:
			{
				bool fadeOutLeaveCurrentLevel = level19Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutLeaveCurrentLevel == true)
				{
					level19Script.SetTimeOfAnimationFadeInToZero();
					level19Script.DeaktivirajLeaveCurrentLevel();

					stanjeIgreGameManager = 101916;
				}
				break;
			}

			case 101916:
			{
				// Play resumes in 101010 only after the level is fully bright again.
				bool fadeInAll = level19Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

				if (fadeInAll == true)
				{
					stanjeIgreGameManager = 101010;
				}
				break;
			}

			// Hidden-background leave dialog. The chain 101950 to 101966 repeats 101900 to 101916,
			// but its stay path returns to 101110.
			case 101950:
			{
				bool fadeOutLevel = level19Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

				if (fadeOutLevel == true)
				{
					level19Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level19Script.ZatamniLeaveCurrentLevel();
					level19Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);

					stanjeIgreGameManager = 101951;
				}
				break;
			}

			case 101951:
			{
				bool fadeInLeaveCurrentLevel = level19Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeInLeaveCurrentLevel == true)
				{
					stanjeIgreGameManager = 101952;
				}
				break;
			}

			case 101952:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

				bool mouseOverFound = false;
				for (var j = 0; j < hits.Length; j++)
				{
					if (mouseOverFound == false)
					{
						if (hits[j].collider != null)
						{
							mouseOverFound = level19Script.MouseOverLeaveCurrentLevel(hits[j].collider.gameObject);
						}
					}
				}

				if (mouseOverFound == false)
				{
					level19Script.MouseNotOverLeaveCurrentLevel();
				}

				// pomocne promenljive:
				int dugmeDown = 0;
				int dugmeUp = 0;
				int pressed = 0;

				if (Input.GetMouseButtonDown(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeDown == 0)
						{
							dugmeDown = level19Script.PritisnutoDugmeLeaveCurrentLevel(hits[j].collider.gameObject);
							leaveCurrentLevelPressedButtonDown = dugmeDown;
						}
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for (var j = 0; j < hits.Length; j++)
					{
						if (dugmeUp == 0)
						{
							dugmeUp = level19Script.PritisnutoDugmeLeaveCurrentLevel(hits[j].collider.gameObject);
							leaveCurrentLevelPressedButtonUp = dugmeUp;
							if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
							{
								pressed = leaveCurrentLevelPressedButtonUp;
							}
						}
					}

					if (dugmeUp == 0)
					{
						leaveCurrentLevelPressedButtonUp = 0;
						leaveCurrentLevelPressedButtonDown = 0;
					}
				}

				switch(pressed)
				{
				case 1:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					currentPlayerStanjeIgre = 2;
					currentPlayerTalk = 0;

					int zavrsenLevel = 0;

					level19Script.DodeliNedodeljenePoene();
					level19Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, zavrsenLevel);

					level19Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level19Script.MouseNotOverLeaveCurrentLevel();

					leaveCurrentLevelPressedButtonDown = 0;
					leaveCurrentLevelPressedButtonUp = 0;

					stanjeIgreGameManager = 101960;

					break;
				}

				case 2:
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

					level19Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level19Script.MouseNotOverLeaveCurrentLevel();

					leaveCurrentLevelPressedButtonDown = 0;
					leaveCurrentLevelPressedButtonUp = 0;

					stanjeIgreGameManager = 101965;

					break;
				}
				}

				break;
			}

			case 101960:
			{
				bool fadeOutLeaveCurrentLevel = level19Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutLeaveCurrentLevel == true)
				{
					level19Script.SetTimeOfAnimationFadeInToZero();
					level19Script.DeaktivirajLeaveCurrentLevel();

					stanjeIgreGameManager = 101961;
				}
				break;
			}

			case 101961:
			{
				bool fadeOutLevel = level19Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

				if (fadeOutLevel == true)
				{
					level19Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					level19Script.MouseNotOver();
					level19Script.LevelDeaktiviraj();
					level19Script.IskljuciZumiranje();
					level19Script.NasilnoOkoncajHint();
					level19Script.NasilnoOkoncajKlikUPrazno();

					SceneManager.LoadScene(1);
					GameManager.stanjeIgreGameManager = 1;
					VratiPodatkeUGameManager();
				}
				break;
			}

			case 101965:
			{
				bool fadeOutLeaveCurrentLevel = level19Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

				if (fadeOutLeaveCurrentLevel == true)
				{
					level19Script.SetTimeOfAnimationFadeInToZero();
					level19Script.DeaktivirajLeaveCurrentLevel();

					stanjeIgreGameManager = 101966;
				}
				break;
			}

			case 101966:
			{
				bool fadeInAll = level19Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

				if (fadeInAll == true)
				{
					// Staying returns to the hidden-background play state, which was left open
					// behind the dialog.
					stanjeIgreGameManager = 101110;
				}
				break;
			}
					
			default:
			{
				break;
			}
		}
	}

	/// <summary>
	/// Copies everything this stage needs from GameManager's static fields into this object and
	/// into Level19. Called once, from state 101000. level19Script must already be set by Awake,
	/// and each GameManager string array must have at least MAX_BROJ_REDOVA_MENIJA entries.
	/// </summary>
	public void UzmiPodatkeIzGameManager()
	{
		currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
		
		currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
		
		cheatOn = GameManager.cheatOn;
		// Both cheat switches start at 0 for every stage, whatever value GameManager held.
		GameManager.cheatOnSwitch = 0;
		cheatOnSwitch = 0;
		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
		
		// The hint fill target goes directly into Level19, where PuniHint and the 101 branches
		// compare against it.
		level19Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
		
		// Replaces the default of 41 before any play state reads the threshold.
		CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;
		
		// Copies indices 0 to 9 element by element into the arrays declared above. A shorter array
		// on either side would throw here.
		for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; ++i)
		{
			stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
			stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
			stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
			stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
			stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
			
			// The level-explanation lines come from GameManager's stringoviZaObjasnjenLevel01
			// array.
			stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
			stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
		}
		
		// Localised strings that Level19 displays itself are assigned straight to its fields
		// instead of being kept here.
		level19Script.stringZaIspisYouGotAPicture= GameManager.stringZaIspisYouGotAPicture;
		
		level19Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
		
		level19Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
		
		level19Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
		
		level19Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
		
		level19Script.stringRELAXED = GameManager.stringRELAXED;
		
		level19Script.stringITEMS = GameManager.stringITEMS;    	
	}
	
	/// <summary>
	/// Writes the player fields back into GameManager before scene 1 runs. It is called after
	/// SceneManager.LoadScene on every exit path in this file. The current cheatOn value is written
	/// back, but the switch is always written as 0.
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
