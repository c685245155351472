/*
 * Runs one hidden-object level as a state machine driven once per frame from Update:
 * stanjeIgreGameManager holds a numeric state code, and each case either does one setup step and
 * moves on, or calls a level12Script method every frame until it returns true. Entry reads player
 * data from the static GameManager fields, normal play sits in 101010, and the hidden background
 * view sits in 101110. Side screens for zoom, galleries, watch-out, relaxed mode, times-up,
 * leave-level and level-finished each run as short chains of states that end back in one of those
 * two play states, or in loading scene 1. Clicks are resolved by raycasting the cursor point on
 * press and again on release, and acting only when both return the same id. Before the scene is
 * left, the data is written back to GameManager.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Needs AdjustScreen and Level12 components on the same GameObject, because Awake fetches both
/// with GetComponent and the rest of the class calls them with no null checks. The class draws and
/// animates nothing itself: it keeps the state code, the press and release bookkeeping and the
/// copied player data, and passes everything else to level12Script.
/// </summary>
public class Level12ManagerScript : MonoBehaviour
{
	public static string datapath;
	public static string docpath;

	/// <summary>
	/// Static singleton reference. The first instance to run Awake stores itself here, and any
	/// later copy destroys its own GameObject.
	/// </summary>
	public static Level12ManagerScript instance;

	/// <summary>
	/// Overwritten in Awake by GetComponent, so a value assigned in the inspector does not survive.
	/// </summary>
	public AdjustScreen adjustScreenScript;

	/// <summary>
	/// Also filled by GetComponent in Awake. Nearly every state of the switch in Update calls into
	/// this component, so it must exist before the first frame.
	/// </summary>
	public Level12 level12Script;

	/// <summary>
	/// Must be assigned in the inspector: InitGame clears it and Update writes the current state
	/// code into it every frame, so a null here throws NullReferenceException.
	/// </summary>
	public Text dbgText;

	/// <summary>
	/// Played through SoundManager.instance. The background clip starts in InitGame,
	/// fxMenuPressedButton plays on every accepted button click, fxNadjenPredmet on every found
	/// item, fxZoomInZoomOut on each zoom toggle, and fxSubLevelCompleted when the round-finished
	/// panel is set up.
	/// </summary>
	public AudioClip backgroundMusicLevel;
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
	public AudioClip fxSubLevelCompleted;

	/// <summary>
	/// Sets the length of every string array below and the number of entries
	/// UzmiPodatkeIzGameManager copies. Each matching GameManager array therefore needs at least 10
	/// entries, or the copy throws IndexOutOfRangeException.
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
	/// Each title and body pair is passed to the matching Aktiviraj method when a panel opens: the
	/// leave-level, times-up, round-finished, watch-out and relaxed-mode panels each receive their
	/// own pair.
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
	/// Title colour components. 204f / 255f is about 0.8, so titles are a strong opaque red and
	/// body text, set below, is opaque white.
	/// </summary>
	public const float MENI_NASLOV_RED = 204f / 255f;
	public const float MENI_NASLOV_GREEN = 0;
	public const float MENI_NASLOV_BLUE = 0;
	public const float MENI_NASLOV_ALPHA = 1f;

	public const float MENI_TEXT_RED = 1f;
	public const float MENI_TEXT_GREEN = 1f;
	public const float MENI_TEXT_BLUE = 1f;
	public const float MENI_TEXT_ALPHA = 1f;


	/// <summary>
	/// Built from the constants above and passed to every panel fade-in and fade-out. These are
	/// public instance fields rather than constants, so Unity serializes them, and a value saved in
	/// the inspector replaces the initializer.
	/// </summary>
	public Color COLOR_MENI_NASLOV = new Color (MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
	public Color COLOR_MENI_TEXT = new Color (MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);


	/// <summary>
	/// Copied from GameManager at level start and handed back on exit. While true, a right click
	/// cycles cheatOnSwitch through 0, 1 and 2, and both values are passed to the item-selection
	/// and fade methods.
	/// </summary>
	public bool cheatOn = false;
	public int cheatOnSwitch = 0;

	/// <summary>
	/// Current state code. Awake writes 0 and InitGame then writes 101000 in the same call, so the
	/// first Update always enters the level-entry state.
	/// </summary>
	public int stanjeIgreGameManager = 1;

	/// <summary>
	/// Index of the active player. Copied from GameManager and passed to every save and gallery
	/// call, so it must be valid before 101000 runs.
	/// </summary>
	public int indexAktivnogIgraca = 0;


	/// <summary>
	/// Filled from GameManager in UzmiPodatkeIzGameManager. In this file currentPlayerStanjeIgre
	/// and currentPlayerTalk are written only on the quit branch of the leave-level prompt, to 2
	/// and 0.
	/// </summary>
	public int currentPlayerNextLevelToPlayFromMap = 0;
	public int currentPlayerStanjeIgre = 0;
	public int currentPlayerTalk = 0;
	public int currentPlayerMaksimalniOdigraniLevel = 0;

	/// <summary>
	/// Remaining-time threshold for the watch-out prompt. It starts at 41 and is replaced from
	/// GameManager at level start. Example: with 41 and 40 time left, the prompt fires once; it can
	/// fire again only after time rises above 41.
	/// </summary>
	public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

	/// <summary>
	/// Read from GameManager at level start and passed to the hint-charge and item-selection calls.
	/// The level-finish exit clears it before handing it back.
	/// </summary>
	public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false; //to je pri uzimanju snimljenih podataka iz igraca

	/// <summary>
	/// Item ids are split by these counts: 0 to 29 are clicked through the main camera, and 30 to
	/// 39 through the hidden-background camera. The hidden-item check tests for 30 up to but not
	/// including 40.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;

	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;

	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

	/// <summary>
	/// Sets the width of the two extra clickable id bands: 70 to 72 go to the heart-style handler
	/// and 80 to 82 to the anchor-style handler, since each band is 70 or 80 plus this count of 3.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;

	private const int UKUPAN_BROJ_SIDRA = 3;

	/// <summary>
	/// In this file the value is used only as a click id: a click that resolves to 120 tries to
	/// open the hidden background.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;

	/// <summary>
	/// The hidden background is 1024 by 768. Half of these sizes, 512 and 384, appear as literals
	/// in the bounds test on a release inside the hidden view.
	/// </summary>
	private const float SIRINA_SKRIVENE_POZADINE = 1024f;
	private const float VISINA_SKRIVENE_POZADINE = 768f;
	private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0f;
	private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;


	/// <summary>
	/// Localized panel lines, filled from GameManager in UzmiPodatkeIzGameManager and passed to the
	/// panel activation and animation calls.
	/// </summary>
	public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];

	public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];

	public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];

	public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];

	public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];

	public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];

	public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

	/// <summary>
	/// Updated only in windowed mode, and only on frames when adjustScreenScript.UpdateData reports
	/// a change.
	/// </summary>
	public int lastScreenWidth;
	public int lastScreenHeight;
	/// <summary>
	/// Counts frames. It resets to 0 whenever AdjustScreen reports a screen update, so it holds the
	/// number of frames since the last reported change, or since start.
	/// </summary>
	public int count = 0;
	public int countGamePlay = 0;
	public bool h1;


	public int mainMenuPressedButtonDown;
	public int mainMenuPressedButtonUp;

	/// <summary>
	/// -10 means no id on the level screens. The gallery and dialog screens reset these pairs to 0
	/// instead, which is their own "nothing hit" value.
	/// </summary>
	public int zivotinjePressedButtonUp = -10;
	public int zivotinjePressedButtonDown = -10;


	public int ostrvaPressedButtonUp = -10;
	public int ostrvaPressedButtonDown = -10;


	/// <summary>
	/// The id under the cursor at the last press and at the last release in normal play. A click
	/// counts only when both hold the same value, and handled clicks put both back to -10.
	/// </summary>
	public int levelPressedButtonDown = -10;
	public int levelPressedButtonUp = -10;

	/// <summary>
	/// Set to 1 when a press, or a release, landed on no clickable item. When both are 1, the
	/// empty-click animation starts and both return to 0. A drag past the threshold clears both.
	/// </summary>
	public int levelPressedButtonDownVanPredmeta = -10;
	public int levelPressedButtonUpVanPredmeta = -10;

	/// <summary>
	/// Same bookkeeping as above, but for raycasts through kameraZaSkrivenuPozadinu while the
	/// hidden background is open.
	/// </summary>
	public int levelPressedButtonDownSkrivenaLokacija = -10;
	public int levelPressedButtonUpSkrivenaLokacija = -10;

	public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
	public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;


	public int podMeniGPBackToMainMenuPressedButtonDown;
	public int podMeniGPBackToMainMenuPressedButtonUp;



	public int podMeniGPLevelCompletePressedButtonDown;
	public int podMeniGPLevelCompletePressedButtonUp;


	public int podMeniGPLevelFailedPressedButtonDown;
	public int podMeniGPLevelFailedPressedButtonUp;

		
	/// <summary>
	/// Press and release ids for the panel screens. 0 means nothing was hit, and each panel acts
	/// only on id 1, or on ids 1 and 2 in the leave-level prompt.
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

	public bool fullscreen;


	/// <summary>
	/// Brightness levels passed to the level fades. Panels dim the scene from 1.0 to 0.2 so it
	/// stays faintly visible. Resuming raises it from 0.2 back to 1.0, and exits take it from 0.2
	/// down to 0.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1.0f;
	private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
	private const float TOTALNO_ZATAMNJENJE = 0.0f;

	/// <summary>
	/// Main-camera world positions of the last left press and release, used only for the drag test.
	/// </summary>
	private Vector3 pocetnaPozicijaMisa;
	private Vector3 krajnjaPozicijaMisa;

	private Vector3 pozicijaMisaSkrivenaPozadina;

	private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
	private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;


	/// <summary>
	/// Squared drag limit, 144 = 12 × 12, compared against a squared distance so no square root is
	/// needed. Example: press at (0,0) and release at (10,8) gives 100 + 64 = 164, which is over
	/// 144, so the gesture counts as a drag.
	/// </summary>
	private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 12f * 12f;

	/// <summary>
	/// Holds the squared distance between press and release from the most recent release. The
	/// normal and hidden play states share this field.
	/// </summary>
	private float rastojanjeIzmeduPressedDownIPressedUP;

	/// <summary>
	/// Set only on a left-button release frame. The hidden-view checks later in the same frame read
	/// it to reject drags.
	/// </summary>
	private bool misSePomerao;

	/// <summary>
	/// Shared raycast result buffer. Each Physics2D.RaycastAll call replaces it, so it always holds
	/// only the most recent query.
	/// </summary>
	RaycastHit2D[] hits;


	/// <summary>
	/// Runs before any Update, sets up the singleton and components, and puts the scene into its
	/// waiting-to-enter state.
	/// </summary>
	void Awake ()
	{
		// The first instance claims the static slot. A second copy destroys its GameObject, but
		// Destroy takes effect at the end of the frame, so the rest of this Awake still runs for
		// that copy.
		if (instance == null)
		{
			instance = this;
		}
		else if (instance != this)
		{
			Destroy (gameObject);    
		}


		stanjeIgreGameManager = 0;

		// Both components must be fetched before InitGame, because InitGame calls methods on both.
		adjustScreenScript = GetComponent<AdjustScreen> ();

		level12Script = GetComponent<Level12> ();

		InitGame ();
	}


	/// <summary>
	/// Prepares the scene but leaves the level hidden, so the 101000 state can activate it, darken
	/// it and fade it in. SoundManager.instance must already be set when this runs, or the
	/// background call throws.
	/// </summary>
	void InitGame ()
	{
		dbgText.text = "";

		stanjeIgreGameManager = 101000;

		SoundManager.instance.PlayBackground (backgroundMusicLevel);

		// Order matters here: screen data and the helper camera are set up before InitLevel, and
		// LevelDeaktiviraj runs last so everything InitLevel built starts switched off.
		adjustScreenScript.InicijalizujPodatke ();

		level12Script.InicijalizujPodatkePomocneKamere ();

		level12Script.InitLevel ();

		level12Script.LevelDeaktiviraj ();
	}


	/// <summary>
	/// Called once per frame. It first keeps screen size data current, then runs exactly one case
	/// of the state switch. Many cases change the state code, and that change takes effect on the
	/// next frame.
	/// </summary>
	void Update ()
	{
		count++;
		fullscreen = Screen.fullScreen;

		// In fullscreen mode AdjustScreen is not polled, so lastScreenWidth, lastScreenHeight and
		// count keep their last windowed values.
		if (fullscreen == false)
		{
			bool adjustScreenScriptJeosveziooo = adjustScreenScript.UpdateData ();
			if (adjustScreenScriptJeosveziooo == true)
			{
				lastScreenWidth = adjustScreenScript.VratiSirinuEkrana ();
				lastScreenHeight = adjustScreenScript.VratiVisinuEkrana ();

				count = 0;
			}
		}

		// The on-screen debug text always shows the state code as it was before this frame's
		// switch runs.
		dbgText.text = Convert.ToString(stanjeIgreGameManager);


		// Scratch results shared by all cases. Each case assigns them before reading them, so no
		// value carries over between frames.
		bool ok;

		bool jednoSlovoOk;

		bool at_least_one;

		switch(stanjeIgreGameManager)
		{
		// Level entry, which runs for one frame only. It loads GameManager data, configures the
		// level, activates it darkened, and hands over to the two-stage fade-in.
		case 101000:

			// Must come first: the calls below pass currentPlayerNextLevelToPlayFromMap,
			// indexAktivnogIgraca, cheatOn and the continue flag, and all of them are filled here.
			UzmiPodatkeIzGameManager ();

			level12Script.PostaviBrojLevelaIPreostaloVreme (currentPlayerNextLevelToPlayFromMap);

			level12Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);

			level12Script.PostaviTrenutnoVremePunjenjaHint (currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);

			level12Script.LevelOdaberiKojiPredmetiSeTraze (currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);


			// Zeroes the shared fade timer before activation, so the fade-in in 101001 starts from
			// its beginning.
			level12Script.SetTimeOfAnimationFadeInToZero ();


			level12Script.LevelAktiviraj (cheatOn, cheatOnSwitch);

			level12Script.LevelZatamni ();


			stanjeIgreGameManager = 101001;
			break;

		// Fade-in, stage one. Once the fade of everything except the item names reports done, the
		// timer is zeroed again so the name fade in 101002 starts fresh.
		case 101001:

			ok = level12Script.LevelFadeInSveElementeOsimImenaPredmeta (cheatOn);
			if (ok == true)
			{
				level12Script.SetTimeOfAnimationFadeInToZero ();

				stanjeIgreGameManager = 101002;
			}

			break;

		case 101002:

			ok = level12Script.LevelFadeInImenaPredmeta (cheatOn);
			if (ok == true)
			{
				level12Script.SetTimeOfAnimationFadeInToZero ();

				stanjeIgreGameManager = 101010;
			}

			break;

		// Normal play. Each frame this state checks for completion, runs every running animation,
		// counts time down, handles timeouts and the watch-out prompt, updates hover, and then
		// resolves left and right clicks.
		case 101010:


			// Completion waits until the found-item, points, star and score animations have all
			// finished, so the last find plays out before the reward screen appears.
			if ((level12Script.LevelCompleted () == true) && (level12Script.animiranjeNadjenogPredmeta == false) && (level12Script.animiranjePoena == false) && (level12Script.animiranjeZvezdicaPoen == false) && (level12Script.animiranjeScore == false))
			{
				stanjeIgreGameManager = 101600;
			}


			if (level12Script.zumiranjeUkljuceno == true)
			{
				level12Script.PomeriElementeZbogZumiranja ();
			}

			// This batch of animation calls is repeated in each play, hidden-view and zoom state.
			// Animations therefore keep advancing whichever of those states is active.
			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();


			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();
			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.SmanjujVreme ();


			level12Script.AnimirajHint ();

			level12Script.PuniHint ();

			level12Script.AnimirajKlikUPrazno ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			level12Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj (cheatOn);



			// Time is checked only while the level is unfinished. Both checks can match on the
			// same frame, and the state code assigned later is the one that stays.
			if (level12Script.LevelCompleted () == false)
			{

				if (level12Script.currentPlayerPreostaloVreme <= 0)
				{
					stanjeIgreGameManager = 101700;
				}


				// The prompt fires only when time is below the threshold, the prompt has not
				// already been shown, and currentPlayerTimedRelaxedMode is 0.
				if ((level12Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) && (level12Script.watchOutJeAktiviran == false) && (level12Script.currentPlayerTimedRelaxedMode == 0))
				{
					stanjeIgreGameManager = 101800;
				}


				// Re-arms the prompt once time climbs strictly above the threshold. At exactly the
				// threshold, neither branch changes the flag.
				if (level12Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
				{
					level12Script.watchOutJeAktiviran = false;
				}
			}


			//ovo je za hover i against 
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			// Hover pass: a zero-direction RaycastAll returns every collider at the cursor point.
			// Colliders are offered to MouseOver until one returns true, and if none does,
			// MouseNotOver clears the hover state.
			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOver (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOver ();
			}


			// -10 means "no id yet" for the press and release lookups. M3 starts at -100 so that
			// it matches no handler below unless press and release resolved to the same id on this
			// frame.
			int M1 = -10;
			int M2 = -10;
			int M3 = -100;

			// On press, the cursor position is stored for the drag test. Then colliders under the
			// cursor are offered to PritisnutoDugme until one returns an id other than -10, and
			// that id is kept as the press id.
			if (Input.GetMouseButtonDown (0)) 
			{
				pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == -10)
					{
						M1 = level12Script.PritisnutoDugme (hits [i].collider.gameObject);

						levelPressedButtonDown = M1;
					}
				}


				// A press on nothing arms the empty-click pair and clears any stale release flag,
				// so only a release on this gesture can complete it.
				if (M1 == -10)
				{
					levelPressedButtonDownVanPredmeta = 1;
					levelPressedButtonUpVanPredmeta = 0;
				}
			}

			if (Input.GetMouseButtonUp (0)) 
			{
				krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);


				float pozicijaXPocetak = pocetnaPozicijaMisa.x;
				float pozicijaYPocetak = pocetnaPozicijaMisa.y; 

				float pozicijaXKraj = krajnjaPozicijaMisa.x;
				float pozicijaYKraj = krajnjaPozicijaMisa.y;

				// Squared main-camera distance between press and release. Example: press at (5,5)
				// and release at (8,9) gives 9 + 16 = 25, well under 144, so the gesture is a
				// click.
				rastojanjeIzmeduPressedDownIPressedUP = ((pozicijaXPocetak - pozicijaXKraj) * (pozicijaXPocetak - pozicijaXKraj) + (pozicijaYPocetak - pozicijaYKraj) * (pozicijaYPocetak - pozicijaYKraj));


				if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
				{
					misSePomerao = true;
				}
				else
				{
					misSePomerao = false;
				}

				// A drag wipes the stored press id before the release lookup below. Press and
				// release can then no longer match, so dragging cancels the click and the
				// empty-click pair.
				if (misSePomerao == true)
				{
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					levelPressedButtonDownVanPredmeta = 0;
					levelPressedButtonUpVanPredmeta = 0;
				}

				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				// The release lookup repeats the press lookup. M3 receives the id only if it
				// equals the press id. Example: press on item 7 and release on item 7 gives M3 =
				// 7, while a release on item 8 leaves M3 at -100.
				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == -10)
					{
						M2 = level12Script.PritisnutoDugme (hits [i].collider.gameObject);

						levelPressedButtonUp = M2;
						if (levelPressedButtonDown == levelPressedButtonUp)
						{
							M3 = levelPressedButtonUp;
						}
					}
				}


				// A release on nothing completes the empty-click pair and clears both ids, so a
				// press on an item followed by a release off it does nothing.
				if (M2 == -10)
				{
					levelPressedButtonUpVanPredmeta = 1;
				}


				if (M2 == -10)
				{
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
				}

			}


			if ((levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1))
			{
				levelPressedButtonDownVanPredmeta = 0;
				levelPressedButtonUpVanPredmeta = 0;


				level12Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno ();

			}


			// With cheats on, each right click advances cheatOnSwitch 0 → 1 → 2 → 0. Running
			// animations are cut short and the searched items are re-chosen for the new value. The
			// true argument marks this call as coming from normal play; the hidden view passes
			// false.
			if (Input.GetMouseButtonDown (1) && cheatOn == true)
			{
				cheatOnSwitch++;
				if (cheatOnSwitch > 2)
				{
					cheatOnSwitch = 0;
				}


				level12Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (cheatOn);


				level12Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);

				level12Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton (cheatOnSwitch, true);
			}


			// The hint starts only once the hint charge has reached its full duration. A click
			// before then just plays the button sound and clears the click ids.
			if (M3 == 101)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;


				if (level12Script.trenutnoVremePunjenjaHint >= level12Script.UKUPNO_VREME_PUNJENJA_HINT)
				{
					level12Script.hintUToku = true;

					level12Script.PostaviPocenteVrednostiZaHint (0);
				}
			}


			// Toggles the main zoom. Turning it off sets end positions and plays the zoom-out
			// animation in 101450; turning it on sets start positions and plays the zoom-in
			// animation in 101400.
			if (M3 == 102)
			{
				SoundManager.instance.PlaySingle (fxZoomInZoomOut);

				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;

				if  (level12Script.zumiranjeUkljuceno == true)
				{
					level12Script.zumiranjeUkljuceno = false;

					level12Script.PostaviKrajnjuPozicjiuElemenataZumiranja ();

					stanjeIgreGameManager = 101450;
				}
				else
				{
					level12Script.zumiranjeUkljuceno = true;

					level12Script.PostaviPocetnuPozicjiuElemenataZumiranja ();

					stanjeIgreGameManager = 101400;
				}
			}


			// Opens the first gallery screen. Progress is saved with 0 first, hover is cleared,
			// and the screen is activated darkened, so 101750 can fade it in.
			if (M3 == 103)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);

				zivotinjePressedButtonUp = -10;
				zivotinjePressedButtonDown = -10;

				level12Script.UpdateFileOAktivnomIgracu (indexAktivnogIgraca, 0);

				level12Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero ();

				level12Script.MouseNotOver ();
				level12Script.MapaAktivirajPrikazZivotinja (indexAktivnogIgraca);
				level12Script.MapaZatamniPrikazZivotinja ();

				stanjeIgreGameManager = 101750;
			}

	
			// Same flow as the button above, for the second gallery screen, which fades in through
			// 101770.
			if (M3 == 104)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);

				ostrvaPressedButtonUp = -10;
				ostrvaPressedButtonDown = -10;


				level12Script.UpdateFileOAktivnomIgracu (indexAktivnogIgraca, 0);

				level12Script.MapaSetTimeOfAnimationPrikazBrodovaToZero ();

				level12Script.MouseNotOver ();
				level12Script.MapaAktivirajPrikazBrodova (indexAktivnogIgraca);
				level12Script.MapaZatamniPrikazBrodova ();

				stanjeIgreGameManager = 101770;
			}


			// Opens the leave-level prompt. The fade timer is zeroed so that 101900 can dim the
			// level from full brightness.
			if (M3 == 109)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);

				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;


				stanjeIgreGameManager = 101900;

				level12Script.SetTimeOfAnimationFadeInToZero ();
			}


			// A click on a main-picture item, ids 0 to 29, starts its found animation. If that
			// item was the hint target, the hint and empty-click animations are ended at once.
			if ((M3 >= 0) && (M3 < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI))
			{
				SoundManager.instance.PlaySingle (fxNadjenPredmet);

				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;

				level12Script.PostaviParametreZaPocetakAnimacije (M3, cheatOn);


				if (M3 == level12Script.redniBrojPredmetaNaKojiPokazujeHint)
				{
					level12Script.NasilnoOkoncajHint ();

					level12Script.NasilnoOkoncajKlikUPrazno ();
				}
			}

			if ((M3 >= 70) && (M3 < (70 + UKUPAN_BROJ_SRCA)))
			{
				SoundManager.instance.PlaySingle (fxNadjenPredmet);

				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;


				level12Script.PostaviParametreZaPocetakAnimacijeSrca (M3, cheatOn);
			}

			if ((M3 >= 80) && (M3 < (80 + UKUPAN_BROJ_SIDRA)))
			{
				SoundManager.instance.PlaySingle (fxNadjenPredmet);

				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;


				level12Script.PostaviParametreZaPocetakAnimacijeSidra (M3, cheatOn);
			}


			// A click resolving to 120 opens the hidden background, but only if it still holds an
			// unfound item. Otherwise it behaves like a click on empty space.
			if (M3 == UKUPAN_BROJ_NIVOA)
			{
				if(level12Script.PostojiSkriveniPredmetUSkrivenojPozadini () == true)
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton);


					// Opening sequence: flag the view active, enable its zoom, end any hint, zero
					// the fade timer and scale, activate the view, and clear main hover. 101100
					// then grows it in.
					level12Script.skrivenaPozadinaAktivna = true;


					level12Script.UkljuciZoomInSkrivenaLokacija ();


					level12Script.NasilnoOkoncajHint ();

					level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

					level12Script.SkrivenaPozadinaScaleToZero ();

					level12Script.SkrivenaPozadinaAktiviraj (cheatOn);


					level12Script.MouseNotOver ();

					stanjeIgreGameManager = 101100;
				}
				else
				{
					level12Script.skrivenaPozadinaAktivna = false;


					level12Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno ();
				}
			}


			break;

		// Hidden background opening. Play keeps running, including the timer, while
		// SkrivenaPozadinaUvecavaj grows the view. Once it reports done, the fade timer is zeroed
		// and play continues in 101110.
		case 101100:

			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();

			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.SmanjujVreme ();


			level12Script.AnimirajHint ();

			level12Script.PuniHint ();

			level12Script.AnimirajKlikUPrazno ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			ok = level12Script.SkrivenaPozadinaUvecavaj ();

			if (ok == true)
			{
				level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

				stanjeIgreGameManager = 101110;
			}


			break;

		// Play while the hidden background is open. Clicks are resolved twice per frame: first
		// through kameraZaSkrivenuPozadinu for hidden items, then through the main camera for
		// buttons and for the close zone.
		case 101110:

			//proveravati uvek i kad je skrivenaPozadina aktivna
			if ((level12Script.LevelCompleted () == true) && (level12Script.animiranjeNadjenogPredmeta == false) && (level12Script.animiranjePoena == false) && (level12Script.animiranjeZvezdicaPoen == false) && (level12Script.animiranjeScore == false))
			{
				stanjeIgreGameManager = 101600;
			}


			if (level12Script.zumiranjeUkljucenoSkrivenaLokacija == true)
			{
				level12Script.PomeriElementeZbogZumiranjaSkrivenaLokacija ();
			}


			// Auto-close: once no unfound item remains in the hidden view and every scoring
			// animation has ended, the view is switched off and shrunk away by 101120.
			if ((level12Script.PostojiSkriveniPredmetUSkrivenojPozadini () == false) && (level12Script.animiranjeNadjenogPredmeta == false) && (level12Script.animiranjePoena == false) && (level12Script.animiranjeZvezdicaPoen == false) && (level12Script.animiranjeScore == false))
			{
				level12Script.skrivenaPozadinaAktivna = false;


				level12Script.IskljuciZoomInSkrivenaLokacija ();


				level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

				stanjeIgreGameManager = 101120;
			}


			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();


			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();
			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.SmanjujVreme ();


			level12Script.AnimirajHint ();

			level12Script.PuniHint ();

			level12Script.AnimirajKlikUPrazno ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			level12Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj (cheatOn);


			// The same timeout and watch-out checks as normal play, but the watch-out branch goes
			// to 101850 so the prompt returns to the hidden view.
			if (level12Script.LevelCompleted () == false)
			{

				if (level12Script.currentPlayerPreostaloVreme <= 0)
				{
					stanjeIgreGameManager = 101700;
				}


				if ((level12Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) && (level12Script.watchOutJeAktiviran == false) && (level12Script.currentPlayerTimedRelaxedMode == 0))
				{
					stanjeIgreGameManager = 101850;
				}


				if (level12Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
				{
					level12Script.watchOutJeAktiviran = false;
				}
			}


			//izadji bez snimanja
			bool izasaoBezSnimanja = false;


			//proveri levelPressedButtonDown i levelPressedButtonUp

			int M1SkrivenaLokacija = -10;
			// Hidden-view lookup ids. M3SkrivenaLokacija starts at -100, so it matches the
			// hidden-item range only after a press and a release on the same hidden item.
			int M2SkrivenaLokacija = -10;
			int M3SkrivenaLokacija = -100;

			if (Input.GetMouseButtonDown (0)) 
			{
				pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint (Input.mousePosition);


				// The press is looked up through the hidden-background camera, while the press
				// position for the drag test was taken in main-camera coordinates just above.
				hits = Physics2D.RaycastAll (level12Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);


				for (int i = 0; i < hits.Length; i++)
				{
					if (M1SkrivenaLokacija == -10)
					{
						M1SkrivenaLokacija = level12Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta (hits [i].collider.gameObject);

						levelPressedButtonDownSkrivenaLokacija = M1SkrivenaLokacija;
					}
				}

				if (M1SkrivenaLokacija == -10)
				{
					levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
					levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
				}

			}


			// This release block only computes misSePomerao. The next block reads it, so the two
			// must stay in this order.
			if (Input.GetMouseButtonUp (0)) 
			{
				krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint (Input.mousePosition);


				float pozicijaXPocetak = pocetnaPozicijaMisaSkrivenaLokacija.x;
				float pozicijaYPocetak = pocetnaPozicijaMisaSkrivenaLokacija.y; 

				float pozicijaXKraj = krajnjaPozicijaMisaSkrivenaLokacija.x;
				float pozicijaYKraj = krajnjaPozicijaMisaSkrivenaLokacija.y;

				rastojanjeIzmeduPressedDownIPressedUP = ((pozicijaXPocetak - pozicijaXKraj) * (pozicijaXPocetak - pozicijaXKraj) + (pozicijaYPocetak - pozicijaYKraj) * (pozicijaYPocetak - pozicijaYKraj));


				if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
				{
					misSePomerao = true;
				}
				else
				{
					misSePomerao = false;
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (level12Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2SkrivenaLokacija == -10)
					{
						M2SkrivenaLokacija = level12Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta (hits [i].collider.gameObject);


						levelPressedButtonUpSkrivenaLokacija = M2SkrivenaLokacija;
						// The hidden-item id is kept only when the release hits the same id the
						// press did, the same press-and-release match used in normal play.
						if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
						{
							M3SkrivenaLokacija = levelPressedButtonUpSkrivenaLokacija;
						}
					}
				}


				if (M2SkrivenaLokacija == -10)
				{
					levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
				}


				if (M2SkrivenaLokacija == -10)
				{
					levelPressedButtonUpSkrivenaLokacija = -10;
					levelPressedButtonDownSkrivenaLokacija = -10;
				}


				pozicijaMisaSkrivenaPozadina = level12Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint (Input.mousePosition);

				float pozx = pozicijaMisaSkrivenaPozadina.x;
				float pozy = pozicijaMisaSkrivenaPozadina.y;

				// Only a release inside the 1024 by 768 window centred on the hidden camera's
				// current position can start the empty-click animation. Example: with the camera
				// at (0,0), a release at (600,0) fails the x test and is ignored.
				if ((pozx > level12Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + 512f) || (pozx < level12Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - 512f) || (pozy > level12Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + 384f) || (pozy < level12Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - 384f))
				{

				}
				else
				{
					if ((levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1) && (levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1))
					{
						levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
						levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;


						// Even inside the window, a drag started from empty space does not count
						// as an empty click.
						if (misSePomerao == false)
						{
							level12Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno ();
						}
					}
				}
			}


			// Any right click here sets izasaoBezSnimanja. The cheat handler further down is
			// skipped when it is set, so one right click advances cheatOnSwitch once rather than
			// twice.
			if (Input.GetMouseButtonDown (1))
			{

				if (cheatOn == true)
				{
					cheatOnSwitch++;
					if (cheatOnSwitch > 2)
					{
						cheatOnSwitch = 0;
					}


					level12Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (cheatOn);

					level12Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);

					level12Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton (cheatOnSwitch, false);
				}


				izasaoBezSnimanja = true;
			}


			//ovo je za hover i against 
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			// Hover in the hidden state goes through MouseOverSkrivenaPozadina against main-camera
			// colliders. When nothing reports a hit, MouseNotOverSkrivenaPozadina clears the hover
			// state.
			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverSkrivenaPozadina (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverSkrivenaPozadina ();
			}


			// The lookup variables are reused for main-camera buttons.
			// PritisnutoDugmeSkrivenaPozadina supplies the ids while the hidden view is open.
			M1 = -10;
			M2 = -10;
			M3 = -100;

			if (Input.GetMouseButtonDown (0)) 
			{
				pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == -10)
					{
						M1 = level12Script.PritisnutoDugmeSkrivenaPozadina (hits [i].collider.gameObject);

						levelPressedButtonDown = M1;
					}
				}


				if (M1 == -10)
				{
					levelPressedButtonDownVanPredmeta = 1;
					levelPressedButtonUpVanPredmeta = 0;
				}
			}

			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == -10)
					{
						M2 = level12Script.PritisnutoDugmeSkrivenaPozadina (hits [i].collider.gameObject);

						levelPressedButtonUp = M2;
						if (levelPressedButtonDown == levelPressedButtonUp)
						{
							M3 = levelPressedButtonUp;
						}
					}
				}


				pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint (Input.mousePosition);

				float pozx = pozicijaMisaSkrivenaPozadina.x;
				float pozy = pozicijaMisaSkrivenaPozadina.y;


				// A release in main-camera space with |x| > 512, y > 448 or y < -320 is treated as
				// a click outside the hidden view. Example: a release at (0, 500) with no drag and
				// no button id makes M3 200, which closes the view.
				if ((Mathf.Abs (pozx) > 512f) || (pozy > 448f) || (pozy < -320f))
				{
					// The button ids are excluded so that a button lying in the outer band keeps
					// its own action, and misSePomerao, set earlier this frame, keeps drags from
					// closing the view.
					if ((M3 != 101) && (M3 != 102) && (M3 != 103) && (M3 != 104) && (M3 != 109) && (misSePomerao == false))
					{
						M3 = 200;
					}
				}


				if (M2 == -10)
				{
					levelPressedButtonUpVanPredmeta = 1;
				}


				if (M2 == -10)
				{
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
				}
			}


			// Here the main-camera empty-click pair is only reset. The empty-click animation in
			// this state starts only from the hidden-camera path above.
			if ((levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1))
			{
				levelPressedButtonDownVanPredmeta = 0;
				levelPressedButtonUpVanPredmeta = 0;
			}


			if (izasaoBezSnimanja == false)
			{
				if (Input.GetMouseButtonDown (1) && cheatOn == true)
				{
					cheatOnSwitch++;
					if (cheatOnSwitch > 2)
					{
						cheatOnSwitch = 0;
					}


					level12Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (cheatOn);

					level12Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);

					level12Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton (cheatOnSwitch, false);
				}
			}


			// A hidden-item click, ids 30 to 39, must also not be a drag. Example: press and
			// release on item 35 within 12 units starts its found animation and clears the
			// hidden-view ids.
			if ((misSePomerao == false) && (M3SkrivenaLokacija >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) && (M3SkrivenaLokacija < UKUPAN_BROJ_PREDMETA_NIVOA))
			{
				SoundManager.instance.PlaySingle (fxNadjenPredmet);

				levelPressedButtonUpSkrivenaLokacija = -10;
				levelPressedButtonDownSkrivenaLokacija = -10;

				level12Script.PostaviParametreZaPocetakAnimacije (M3SkrivenaLokacija, cheatOn);


				if (M3SkrivenaLokacija == level12Script.redniBrojPredmetaNaKojiPokazujeHint)
				{
					level12Script.NasilnoOkoncajHint ();

					level12Script.NasilnoOkoncajKlikUPrazno ();
				}
			}


			// While the hidden view is open, the hint needs both a full charge and an unfound
			// hidden item, and it is started in mode 1 rather than the 0 used in normal play.
			if (M3 == 101)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;


				if ((level12Script.trenutnoVremePunjenjaHint >= level12Script.UKUPNO_VREME_PUNJENJA_HINT) && (level12Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini () == true))
				{
					level12Script.hintUToku = true;

					level12Script.PostaviPocenteVrednostiZaHint (1);
				}
			}


			// Toggles the hidden view's zoom, with animations in 101500 for on and 101550 for off.
			// Both return to 101110.
			if (M3 == 102)
			{
				SoundManager.instance.PlaySingle (fxZoomInZoomOut);

				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;

				if  (level12Script.zumiranjeUkljucenoSkrivenaLokacija == true)
				{
					level12Script.zumiranjeUkljucenoSkrivenaLokacija = false;

					level12Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija ();

					stanjeIgreGameManager = 101550;
				}
				else
				{
					level12Script.zumiranjeUkljucenoSkrivenaLokacija = true;

					level12Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija ();

					stanjeIgreGameManager = 101500;
				}
			}


			// Gallery buttons from the hidden view go to 101760 and 101780. Those first close the
			// hidden background, show the gallery, then reopen the hidden view.
			if (M3 == 103)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				zivotinjePressedButtonUp = -10;
				zivotinjePressedButtonDown = -10;


				level12Script.UpdateFileOAktivnomIgracu (indexAktivnogIgraca, 0);

				level12Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero ();

				level12Script.MouseNotOver ();
				level12Script.MapaAktivirajPrikazZivotinja (indexAktivnogIgraca);
				level12Script.MapaZatamniPrikazZivotinja ();

				stanjeIgreGameManager = 101760;
			}


			if (M3 == 104)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				ostrvaPressedButtonUp = -10;
				ostrvaPressedButtonDown = -10;


				level12Script.UpdateFileOAktivnomIgracu (indexAktivnogIgraca, 0);

				level12Script.MapaSetTimeOfAnimationPrikazBrodovaToZero ();

				level12Script.MouseNotOver ();
				level12Script.MapaAktivirajPrikazBrodova (indexAktivnogIgraca);
				level12Script.MapaZatamniPrikazBrodova ();

				stanjeIgreGameManager = 101780;
			}


			if (M3 == 109)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);

				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;


				stanjeIgreGameManager = 101950;

				level12Script.SetTimeOfAnimationFadeInToZero ();
			}


			// Closing the hidden view by clicking outside it: the active flag is cleared, the hint
			// is ended, the fade timer is zeroed, zoom is turned off, and 101120 shrinks the view.
			if (M3 == 200)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);

				level12Script.skrivenaPozadinaAktivna = false;


				levelPressedButtonUp = -10;
				levelPressedButtonDown = -10;


				level12Script.NasilnoOkoncajHint ();


				level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();


				level12Script.IskljuciZoomInSkrivenaLokacija ();


				stanjeIgreGameManager = 101120;
			}


			break;

		// Hidden background closing. Play keeps running while SkrivenaPozadinaUmanjuj shrinks the
		// view. When that reports done, the view is reset and deactivated, and normal play
		// resumes.
		case 101120:

			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();

			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.SmanjujVreme ();


			level12Script.AnimirajHint ();

			level12Script.PuniHint ();

			level12Script.AnimirajKlikUPrazno ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			ok = level12Script.SkrivenaPozadinaUmanjuj ();

			if (ok == true)
			{
				level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

				level12Script.SkrivenaPozadinaScaleToZero ();

				level12Script.SkrivenaPozadinaDeaktiviraj (cheatOn);


				//obradi misa

				pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

				// Both stored positions are set to the current cursor, so the next release in
				// 101010 measures its drag from here and not from a press made in the hidden view.
				krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);


				stanjeIgreGameManager = 101010;
			}


			break;

		// Zoom-in animation. Hover and hint keep updating and the standard animations run, but
		// SmanjujVreme is not called and clicks are not read. When AnimirajUvecavanjeElemenata
		// returns true, play resumes in 101010.
		case 101400:

			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverZoomIn (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverZoomIn ();
			}

			level12Script.AnimirajHint ();

			level12Script.PuniHint ();


			ok = level12Script.AnimirajUvecavanjeElemenata ();

			if (ok == true)
			{
				stanjeIgreGameManager = 101010;
			}


			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();


			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			break;

		// Zoom-out animation, with the same rules as zoom-in, driven by
		// AnimirajUmanjenjeDoNormaleElemenata.
		case 101450:
			
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverZoomIn (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverZoomIn ();
			}

			level12Script.AnimirajHint ();

			level12Script.PuniHint ();


			ok = level12Script.AnimirajUmanjenjeDoNormaleElemenata ();

			if (ok == true)
			{
				stanjeIgreGameManager = 101010;
			}


			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();


			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			break;

		// Zoom-in for the hidden view, using the hidden-location hover calls. It returns to
		// 101110.
		case 101500:
			
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverZoomInSkrivenaLokacija (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverZoomInSkrivenaLokacija ();
			}

			level12Script.AnimirajHint ();

			level12Script.PuniHint ();


			ok = level12Script.AnimirajUvecavanjeElemenataSkrivenaLokacija ();

			if (ok == true)
			{
				stanjeIgreGameManager = 101110;
			}


			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();


			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			break;

		// Zoom-out for the hidden view, mirroring 101500, and also back to 101110.
		case 101550:
			
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverZoomInSkrivenaLokacija (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverZoomInSkrivenaLokacija ();
			}

			level12Script.AnimirajHint ();

			level12Script.PuniHint ();


			ok = level12Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija ();

			if (ok == true)
			{
				stanjeIgreGameManager = 101110;
			}


			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();


			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			break;

		// First step of the completion sequence, which runs for one frame: it zeroes the picture
		// screen timer, activates the screen, and darkens it for the fade-in in 101602.
		case 101600:

			level12Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero ();

			level12Script.AktivirajLevelFinishedDobijenaSlika ();

			level12Script.ZatamniLevelFinishedDobijenaSlika ();

			stanjeIgreGameManager = 101602;

			break;

		case 101602:

			ok = level12Script.FadeInLevelFinishedDobijenaSlika ();
			if (ok == true)
			{
				stanjeIgreGameManager = 101604;
			}

			break;

		// Waits on the picture screen. Dialog screens use 0 as "nothing hit", and only a press and
		// release both on id 1 moves on.
		case 101604:

			//ovo je za hover i against 
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverLevelFinishedDobijenaSlika (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverLevelFinishedDobijenaSlika ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == 0)
					{
						M1 = level12Script.PritisnutoDugmeLevelFinishedDobijenaSlika (hits [i].collider.gameObject);

						levelFinishedPressedButtonDownDobijenaSlika = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == 0)
					{
						M2 = level12Script.PritisnutoDugmeLevelFinishedDobijenaSlika (hits [i].collider.gameObject);

						levelFinishedPressedButtonUpDobijenaSlika = M2;
						if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
						{
							M3 = levelFinishedPressedButtonUpDobijenaSlika;
						}
					}
				}


				// A release on nothing clears both ids, so a later release on id 1 needs a new
				// press on it.
				if (M2 == 0)
				{
					levelFinishedPressedButtonUpDobijenaSlika = 0;
					levelFinishedPressedButtonDownDobijenaSlika = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				levelFinishedPressedButtonDownDobijenaSlika = 0;

				levelFinishedPressedButtonUpDobijenaSlika = 0;


				level12Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero ();


				stanjeIgreGameManager = 101606;
			}


			break;

		// The picture screen fades out, is deactivated, and the round-finished panel is set up in
		// 101650.
		case 101606:

			jednoSlovoOk = level12Script.FadeOutLevelFinishedDobijenaSlika ();

			if (jednoSlovoOk == true)
			{
				level12Script.DeaktivirajLevelFinishedDobijenaSlika ();


				stanjeIgreGameManager = 101650;
			}


			break;


		// Round-finished panel setup, which runs for one frame: it plays the completion sound,
		// zeroes the panel timer, darkens the panel, and activates it with its strings and font
		// sizes.
		case 101650:


			SoundManager.instance.PlaySingle (fxSubLevelCompleted);

			level12Script.SetTimeOfAnimationLevelFinishedToZero ();

			level12Script.ZatamniLevelFinished ();

			level12Script.AktivirajLevelFinished (stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);


			stanjeIgreGameManager = 101652;


			break;


		case 101652:

			// Once the panel has faded in, the point-transfer variables are initialized. They must
			// be set before 101654 starts calling LevelFinishedAnimirajPrebacivanjePoena.
			ok = level12Script.LevelFadeInLevelFinished (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished ();

				stanjeIgreGameManager = 101654;
			}


			break;


		// The reveal chain: point transfer, the heart-style count label and then its number, the
		// anchor-style label and number, stars, and the continue button. Each step zeroes the next
		// step's timer when it reports done.
		case 101654:

			jednoSlovoOk = level12Script.LevelFinishedAnimirajPrebacivanjePoena ();

			if (jednoSlovoOk == true)
			{
				level12Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero ();

				stanjeIgreGameManager = 101656;
			}


			break;

		case 101656:

			jednoSlovoOk = level12Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText (stringoviZaRoundFinished);

			if (jednoSlovoOk == true)
			{
				level12Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero ();

				stanjeIgreGameManager = 101658;
			}


			break;

		case 101658:

			jednoSlovoOk = level12Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj ();

			if (jednoSlovoOk == true)
			{
				level12Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero ();

				stanjeIgreGameManager = 101660;
			}


			break;

		case 101660:

			jednoSlovoOk = level12Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText (stringoviZaRoundFinished);

			if (jednoSlovoOk == true)
			{
				level12Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero ();

				stanjeIgreGameManager = 101662;
			}


			break;

		case 101662:

			jednoSlovoOk = level12Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj ();

			if (jednoSlovoOk == true)
			{
				level12Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero ();

				// The stars to show are activated before their animation timer runs in 101664.
				level12Script.LevelFinishedAktivirajZvezdiceKojeSeVide ();

				stanjeIgreGameManager = 101664;
			}


			break;

		case 101664:

			ok = level12Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica ();

			if (ok == true)
			{
				level12Script.SetTimeOfAnimationLevelFinishedToZero ();

				stanjeIgreGameManager = 101668;
			}

			break;

		case 101668:

			ok = level12Script.LevelFadeInLevelFinishedContinueButton ();

			if (ok == true)
			{
				stanjeIgreGameManager = 101670;
			}


			break;

		// Waits for a click on the continue button, id 1, with the same press-and-release matching
		// as the other dialogs.
		case 101670:

			//ovo je za hover i against 
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverLevelFinished (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverLevelFinished ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == 0)
					{
						M1 = level12Script.PritisnutoDugmeLevelFinished (hits [i].collider.gameObject);

						levelFinishedPressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == 0)
					{
						M2 = level12Script.PritisnutoDugmeLevelFinished (hits [i].collider.gameObject);

						levelFinishedPressedButtonUp = M2;
						if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
						{
							M3 = levelFinishedPressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					levelFinishedPressedButtonUp = 0;
					levelFinishedPressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				levelFinishedPressedButtonDown = 0;

				levelFinishedPressedButtonUp = 0;


				stanjeIgreGameManager = 101672;
			}


			break;

		// The panel fades out. The fade timer is zeroed for the level fade in 101674, and the
		// panel is deactivated.
		case 101672:

			ok = level12Script.LevelFadeOutLevelFinished (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.SetTimeOfAnimationFadeInToZero ();

				level12Script.DeaktivirajLevelFinished ();


				stanjeIgreGameManager = 101674;
			}


			break;


		// Exit after a finished level. The whole level fades from 1.0 to 0, running animations,
		// hover, zoom, hint and empty-click state are all shut down, and progress is saved.
		case 101674:

			//promeni stanje igre

			ok = level12Script.LevelFadeOut (cheatOn, 1.0f, 0.0f);

			if (ok == true)
			{
				level12Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (cheatOn);


				level12Script.MouseNotOverLevelFinished ();
				level12Script.LevelDeaktiviraj ();
				level12Script.IskljuciZumiranje ();
				level12Script.NasilnoOkoncajHint ();
				level12Script.NasilnoOkoncajKlikUPrazno ();


				// Level completion is the only path in this file that passes 1 as the second save
				// argument. Every other save passes 0.
				level12Script.UpdateFileOAktivnomIgracu (indexAktivnogIgraca, 1);


				// SceneManager.LoadScene swaps scenes only after the current frame, so the
				// GameManager writes below still run. This exit hands scene 1 state code 95005,
				// while the quit exits hand it 1.
				SceneManager.LoadScene (1);
				GameManager.stanjeIgreGameManager = 95005;


				// Cleared before the data is handed back, so the next stage entered from the map starts fresh.
				currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
				VratiPodatkeUGameManager ();
			}


			break;


		// Time ran out: the level dims from 1.0 to 0.2 and stays faintly visible, and the times-up
		// panel is then activated darkened, ready for its fade-in.
		case 101700:

			//uradi animaciju

			ok = level12Script.LevelFadeOut (cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);


			if (ok == true)
			{
				level12Script.SetTimeOfAnimationTimesUpToZero ();

				level12Script.ZatamniTimesUp ();

				level12Script.AktivirajTimesUp (stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);


				stanjeIgreGameManager = 101701;
			}


			break;


		case 101701:

			ok = level12Script.LevelFadeInTimesUp (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				stanjeIgreGameManager = 101702;
			}

			break;


		// Waits for a click on id 1 of the times-up panel.
		case 101702:

			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverTimesUp (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverTimesUp ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == 0)
					{
						M1 = level12Script.PritisnutoDugmeTimesUp (hits [i].collider.gameObject);

						timesUpPressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == 0)
					{
						M2 = level12Script.PritisnutoDugmeTimesUp (hits [i].collider.gameObject);

						timesUpPressedButtonUp = M2;
						if (timesUpPressedButtonDown == timesUpPressedButtonUp)
						{
							M3 = timesUpPressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					timesUpPressedButtonUp = 0;
					timesUpPressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				timesUpPressedButtonDown = 0;
				timesUpPressedButtonUp = 0;


				///ovde promeniti stanje

				stanjeIgreGameManager = 101706;
			}


			break;

		case 101706:

			ok = level12Script.LevelFadeOutTimesUp (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.SetTimeOfAnimationFadeInToZero ();

				level12Script.DeaktivirajTimesUp ();


				stanjeIgreGameManager = 101707;
			}


			break;


		// After the times-up panel has faded out, the level fades from 0.2 to 0 and is torn down
		// as on exit, but nothing is saved and the scene stays loaded.
		case 101707:

			//promeni stanje igre

			ok = level12Script.LevelFadeOut (cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0.0f);

			if (ok == true)
			{
				level12Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (cheatOn);


				level12Script.MouseNotOverTimesUp ();
				level12Script.LevelDeaktiviraj ();
				level12Script.IskljuciZumiranje ();
				level12Script.NasilnoOkoncajHint ();
				level12Script.NasilnoOkoncajKlikUPrazno ();


				stanjeIgreGameManager = 101708;
			}
				

			break;

		// Restarts the level. Items are re-chosen with the continue flag forced to false, and the
		// code jumps to 101001 rather than 101000, so GameManager data, the level number,
		// remaining time and hint charge set at entry are not set up again here.
		case 101708:

			level12Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);

			level12Script.LevelOdaberiKojiPredmetiSeTraze (false, cheatOn, cheatOnSwitch);


			level12Script.SetTimeOfAnimationFadeInToZero ();


			level12Script.LevelAktiviraj (cheatOn, cheatOnSwitch);

			level12Script.LevelZatamni ();


			stanjeIgreGameManager = 101001;

			break;

		// First gallery screen fades in, then waits in 101751.
		case 101750:

			ok = level12Script.PrikazZivotinjaAnimirajFadeInElemenata ();

			if (ok == true)
			{
				stanjeIgreGameManager = 101751;
			}


			break;

		// Gallery buttons: 1 shows the previous entry, 2 the next, and 3 closes the screen. Its
		// lookups use M1 <= 0 and M2 <= 0, so a zero or negative result from one collider does not
		// stop the next collider being tried.
		case 101751:

			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.PrikazZivotinjaMouseOver (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.PrikazZivotinjaMouseNotOver ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 <= 0)
					{
						M1 = level12Script.PrikazZivotinjaPritisnutoDugme (hits [i].collider.gameObject);

						zivotinjePressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 <= 0)
					{
						M2 = level12Script.PrikazZivotinjaPritisnutoDugme (hits [i].collider.gameObject);

						zivotinjePressedButtonUp = M2;
						if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
						{
							M3 = zivotinjePressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					zivotinjePressedButtonUp = 0;
					zivotinjePressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				level12Script.PrikazZivotinjaPrevious ();
			}
			else
			{
				if (M3 == 2)
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton);


					level12Script.PrikazZivotinjaNext ();
				}
				else 
				{
					if (M3 == 3)
					{
						SoundManager.instance.PlaySingle (fxMenuPressedButton);


						level12Script.PrikazZivotinjaMouseNotOver ();


						level12Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero ();


						stanjeIgreGameManager = 101752;


						//vrati se u prethodni ekran
					}
				}
			}


			break;

		// The gallery fades out, is deactivated, and play resumes in 101010.
		case 101752:

			ok = level12Script.PrikazZivotinjaAnimirajFadeOutElemenata ();

			if (ok == true)
			{
				level12Script.MapaDeaktivirajPrikazZivotinja ();


				stanjeIgreGameManager = 101010;
			}


			break;

		// Gallery opened from the hidden view. This frame closes the hidden background first: the
		// active flag is cleared, the hint is ended, the fade timer is zeroed, and the hidden zoom
		// is turned off.
		case 101760:
		
			level12Script.skrivenaPozadinaAktivna = false;


			level12Script.NasilnoOkoncajHint ();


			level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();


			level12Script.IskljuciZoomInSkrivenaLokacija ();


			stanjeIgreGameManager = 101761;

			break;


		// Same shrink as 101120, but when it finishes the gallery fades in through 101762 rather
		// than play resuming.
		case 101761:

			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();


			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.SmanjujVreme ();


			level12Script.AnimirajHint ();

			level12Script.PuniHint ();

			level12Script.AnimirajKlikUPrazno ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			ok = level12Script.SkrivenaPozadinaUmanjuj ();

			if (ok == true)
			{
				level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

				level12Script.SkrivenaPozadinaScaleToZero ();

				level12Script.SkrivenaPozadinaDeaktiviraj (cheatOn);


				//obradi misa

				pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

				krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);


				stanjeIgreGameManager = 101762;
			}

			break;


		// Fade-in, button handling and fade-out in 101762 to 101764 match 101750 to 101752. Only
		// the exit differs: it reopens the hidden view.
		case 101762:

			ok = level12Script.PrikazZivotinjaAnimirajFadeInElemenata ();

			if (ok == true)
			{
				stanjeIgreGameManager = 101763;
			}


			break;

		case 101763:

			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.PrikazZivotinjaMouseOver (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.PrikazZivotinjaMouseNotOver ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 <= 0)
					{
						M1 = level12Script.PrikazZivotinjaPritisnutoDugme (hits [i].collider.gameObject);

						zivotinjePressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 <= 0)
					{
						M2 = level12Script.PrikazZivotinjaPritisnutoDugme (hits [i].collider.gameObject);

						zivotinjePressedButtonUp = M2;
						if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
						{
							M3 = zivotinjePressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					zivotinjePressedButtonUp = 0;
					zivotinjePressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				level12Script.PrikazZivotinjaPrevious ();
			}
			else
			{
				if (M3 == 2)
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton);


					level12Script.PrikazZivotinjaNext ();
				}
				else 
				{
					if (M3 == 3)
					{
						SoundManager.instance.PlaySingle (fxMenuPressedButton);


						level12Script.PrikazZivotinjaMouseNotOver ();


						level12Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero ();


						stanjeIgreGameManager = 101764;
					}
				}
			}


			break;

		case 101764:

			ok = level12Script.PrikazZivotinjaAnimirajFadeOutElemenata ();

			if (ok == true)
			{
				level12Script.MapaDeaktivirajPrikazZivotinja ();


				stanjeIgreGameManager = 101765;
			}


			break;

		// Reopens the hidden view with the same steps as the 120 click in 101010. Then 101766
		// grows it back and returns to 101110.
		case 101765:

			level12Script.skrivenaPozadinaAktivna = true;


			level12Script.UkljuciZoomInSkrivenaLokacija ();


			level12Script.NasilnoOkoncajHint ();

			level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

			level12Script.SkrivenaPozadinaScaleToZero ();

			level12Script.SkrivenaPozadinaAktiviraj (cheatOn);


			level12Script.MouseNotOver ();

			stanjeIgreGameManager = 101766;

			break;

		case 101766:

			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();

			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.SmanjujVreme ();


			level12Script.AnimirajHint ();

			level12Script.PuniHint ();

			level12Script.AnimirajKlikUPrazno ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			ok = level12Script.SkrivenaPozadinaUvecavaj ();

			if (ok == true)
			{
				level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

				stanjeIgreGameManager = 101110;
			}


			break;


		// Second gallery screen, opened from normal play: fade-in, waiting in 101771, and fade-out
		// in 101772 back to 101010. Its button handling matches the first gallery.
		case 101770:

			ok = level12Script.PrikazBrodovaAnimirajFadeInElemenata ();

			if (ok == true)
			{
				stanjeIgreGameManager = 101771;
			}


			break;

		case 101771:

			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.PrikazBrodovaMouseOver (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.PrikazBrodovaMouseNotOver ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 <= 0)
					{
						M1 = level12Script.PrikazBrodovaPritisnutoDugme (hits [i].collider.gameObject);

						ostrvaPressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 <= 0)
					{
						M2 = level12Script.PrikazBrodovaPritisnutoDugme (hits [i].collider.gameObject);

						ostrvaPressedButtonUp = M2;
						if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
						{
							M3 = ostrvaPressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					ostrvaPressedButtonUp = 0;
					ostrvaPressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				level12Script.PrikazBrodovaPrevious ();
			}
			else
			{
				if (M3 == 2)
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton);


					level12Script.PrikazBrodovaNext ();
				}
				else 
				{
					if (M3 == 3)
					{
						SoundManager.instance.PlaySingle (fxMenuPressedButton);


						level12Script.PrikazBrodovaMouseNotOver ();


						level12Script.MapaSetTimeOfAnimationPrikazBrodovaToZero ();


						stanjeIgreGameManager = 101772;


						//vrati se u prethodni ekran
					}
				}
			}


			break;

		case 101772:

			ok = level12Script.PrikazBrodovaAnimirajFadeOutElemenata ();

			if (ok == true)
			{
				level12Script.MapaDeaktivirajPrikazBrodova ();


				stanjeIgreGameManager = 101010;
			}


			break;


		// Second gallery opened from the hidden view. It first closes the hidden background, as
		// 101760 does, then 101781 shrinks it.
		case 101780:

			level12Script.skrivenaPozadinaAktivna = false;


			level12Script.NasilnoOkoncajHint ();


			level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();


			level12Script.IskljuciZoomInSkrivenaLokacija ();


			stanjeIgreGameManager = 101781;

			break;


		case 101781:

			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();


			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.SmanjujVreme ();


			level12Script.AnimirajHint ();

			level12Script.PuniHint ();

			level12Script.AnimirajKlikUPrazno ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			ok = level12Script.SkrivenaPozadinaUmanjuj ();

			if (ok == true)
			{
				level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

				level12Script.SkrivenaPozadinaScaleToZero ();

				level12Script.SkrivenaPozadinaDeaktiviraj (cheatOn);


				//obradi misa

				pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);

				krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint (Input.mousePosition);


				stanjeIgreGameManager = 101782;
			}

			break;


		// 101782 to 101784 are the second gallery's fade-in, buttons and fade-out. 101785 and
		// 101786 then reopen and regrow the hidden view.
		case 101782:

			ok = level12Script.PrikazBrodovaAnimirajFadeInElemenata ();

			if (ok == true)
			{
				stanjeIgreGameManager = 101783;
			}


			break;

		case 101783:

			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.PrikazBrodovaMouseOver (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.PrikazBrodovaMouseNotOver ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 <= 0)
					{
						M1 = level12Script.PrikazBrodovaPritisnutoDugme (hits [i].collider.gameObject);

						ostrvaPressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 <= 0)
					{
						M2 = level12Script.PrikazBrodovaPritisnutoDugme (hits [i].collider.gameObject);

						ostrvaPressedButtonUp = M2;
						if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
						{
							M3 = ostrvaPressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					ostrvaPressedButtonUp = 0;
					ostrvaPressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				level12Script.PrikazBrodovaPrevious ();
			}
			else
			{
				if (M3 == 2)
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton);


					level12Script.PrikazBrodovaNext ();
				}
				else 
				{
					if (M3 == 3)
					{
						SoundManager.instance.PlaySingle (fxMenuPressedButton);


						level12Script.PrikazBrodovaMouseNotOver ();


						level12Script.MapaSetTimeOfAnimationPrikazBrodovaToZero ();


						stanjeIgreGameManager = 101784;
					}
				}
			}


			break;

		case 101784:

			ok = level12Script.PrikazBrodovaAnimirajFadeOutElemenata ();

			if (ok == true)
			{
				level12Script.MapaDeaktivirajPrikazBrodova ();


				stanjeIgreGameManager = 101785;
			}


			break;

		case 101785:

			level12Script.skrivenaPozadinaAktivna = true;


			level12Script.UkljuciZoomInSkrivenaLokacija ();


			level12Script.NasilnoOkoncajHint ();

			level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

			level12Script.SkrivenaPozadinaScaleToZero ();

			level12Script.SkrivenaPozadinaAktiviraj (cheatOn);


			level12Script.MouseNotOver ();

			stanjeIgreGameManager = 101786;

			break;

		case 101786:

			level12Script.AnimirajPadTableSaNatpisom (cheatOn);

			level12Script.AnimirajUbacivanjeTableSaNatpisom ();

			level12Script.AnimirajNadjenePredmete ();

			level12Script.AnimirajNadjenePredmeteSrce ();

			level12Script.AnimirajNadjenePredmeteSidro ();

			level12Script.AnimirajNadjenePredmeteZivotinja ();

			level12Script.AnimirajNadjenePredmeteBrodova ();

			level12Script.AnimirajPoene ();

			level12Script.AnimirajPoeneSrce ();
			level12Script.AnimirajPoeneSidro ();

			level12Script.AnimirajZvezdicePoena ();

			level12Script.AnimirajZvezdicePoenaSrce ();

			level12Script.AnimirajZvezdicePoenaSidro ();

			level12Script.AnimirajScore ();

			level12Script.SmanjujVreme ();


			level12Script.AnimirajHint ();

			level12Script.PuniHint ();

			level12Script.AnimirajKlikUPrazno ();

			level12Script.AnimirajZvezdiceSkrivenePozadine ();
			level12Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();


			ok = level12Script.SkrivenaPozadinaUvecavaj ();

			if (ok == true)
			{
				level12Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero ();

				stanjeIgreGameManager = 101110;
			}


			break;


		// Watch-out prompt setup, which runs for one frame. watchOutJeAktiviran is set here, so
		// 101010 will not re-enter this state until time rises above the threshold.
		case 101800:

			level12Script.SetTimeOfAnimationWatchOutToZero ();

			level12Script.SetTimeOfAnimationStrelicaToZero ();


			level12Script.ZatamniWatchOut ();

			level12Script.AktivirajWatchOut (stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);


			level12Script.watchOutJeAktiviran = true;


			stanjeIgreGameManager = 101801;


			break;


		case 101801:

			ok = level12Script.LevelFadeInWatchOut (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				stanjeIgreGameManager = 101810;
			}


			break;

		// Animates the prompt arrow every frame while waiting for a click on id 1. That click
		// zeroes the timer and clears hover before the fade-out.
		case 101810:

			level12Script.AnimirajStrelicuWatchOut ();


			//ovo je za hover i against 
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverWatchOut (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverWatchOut ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == 0)
					{
						M1 = level12Script.PritisnutoDugmeWatchOut (hits [i].collider.gameObject);

						watchOutPressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == 0)
					{
						M2 = level12Script.PritisnutoDugmeWatchOut (hits [i].collider.gameObject);

						watchOutPressedButtonUp = M2;
						if (watchOutPressedButtonDown == watchOutPressedButtonUp)
						{
							M3 = watchOutPressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					watchOutPressedButtonUp = 0;
					watchOutPressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				watchOutPressedButtonUp = 0;
				watchOutPressedButtonDown = 0;


				level12Script.SetTimeOfAnimationWatchOutToZero ();

				level12Script.MouseNotOverWatchOut ();


				stanjeIgreGameManager = 101811;
			}


			break;


		// As soon as the watch-out panel has faded out and been deactivated, the relaxed-mode
		// panel is set up, so the two prompts always appear back to back.
		case 101811:

			ok = level12Script.LevelFadeOutWatchOut (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.DeaktivirajWatchOut ();


				level12Script.SetTimeOfAnimationRelaxedModeToZero ();

				level12Script.ZatamniRelaxedMode ();

				level12Script.AktivirajRelaxedMode (stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

				stanjeIgreGameManager = 101812;
			}


			break;


		case 101812:

			ok = level12Script.LevelFadeInRelaxedMode (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				stanjeIgreGameManager = 101820;
			}

			break;


		// The relaxed-mode panel calls CurrentPlayerTimedRelaxedModeUpdate every frame before
		// checking for a click. Clicking id 1 writes the mode change to the player's file, then
		// the panel fades out.
		case 101820:

			//ovo je za hover i against 
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverRelaxedMode (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverRelaxedMode ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == 0)
					{
						M1 = level12Script.PritisnutoDugmeRelaxedMode (hits [i].collider.gameObject);

						relaxedModePressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == 0)
					{
						M2 = level12Script.PritisnutoDugmeRelaxedMode (hits [i].collider.gameObject);

						relaxedModePressedButtonUp = M2;
						if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
						{
							M3 = relaxedModePressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					relaxedModePressedButtonUp = 0;
					relaxedModePressedButtonDown = 0;
				}
			}


			level12Script.CurrentPlayerTimedRelaxedModeUpdate ();


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);

				level12Script.UpisiUFilePromenuModaTimedRelaxedMode (indexAktivnogIgraca);

				relaxedModePressedButtonUp = 0;
				relaxedModePressedButtonDown = 0;


				level12Script.SetTimeOfAnimationRelaxedModeToZero ();

				level12Script.MouseNotOverRelaxedMode ();


				stanjeIgreGameManager = 101821;
			}


			break;


		// After the relaxed-mode panel has faded out and been deactivated, play resumes in 101010.
		case 101821:

			ok = level12Script.LevelFadeOutRelaxedMode (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.DeaktivirajRelaxedMode ();

				stanjeIgreGameManager = 101010;
			}


			break;

			
		// The watch-out and relaxed-mode chain again, from 101850 to 101871, triggered from the
		// hidden view. The only difference is that it ends in 101110.
		case 101850:

			level12Script.SetTimeOfAnimationWatchOutToZero ();

			level12Script.SetTimeOfAnimationStrelicaToZero ();


			level12Script.ZatamniWatchOut ();

			level12Script.AktivirajWatchOut (stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);


			level12Script.watchOutJeAktiviran = true;


			stanjeIgreGameManager = 101851;


			break;


		case 101851:

			ok = level12Script.LevelFadeInWatchOut (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				stanjeIgreGameManager = 101860;
			}


			break;

		case 101860:

			level12Script.AnimirajStrelicuWatchOut ();


			//ovo je za hover i against 
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverWatchOut (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverWatchOut ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == 0)
					{
						M1 = level12Script.PritisnutoDugmeWatchOut (hits [i].collider.gameObject);

						watchOutPressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == 0)
					{
						M2 = level12Script.PritisnutoDugmeWatchOut (hits [i].collider.gameObject);

						watchOutPressedButtonUp = M2;
						if (watchOutPressedButtonDown == watchOutPressedButtonUp)
						{
							M3 = watchOutPressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					watchOutPressedButtonUp = 0;
					watchOutPressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				watchOutPressedButtonUp = 0;
				watchOutPressedButtonDown = 0;


				level12Script.SetTimeOfAnimationWatchOutToZero ();

				level12Script.MouseNotOverWatchOut ();


				stanjeIgreGameManager = 101861;
			}


			break;


		case 101861:

			ok = level12Script.LevelFadeOutWatchOut (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.DeaktivirajWatchOut ();


				level12Script.SetTimeOfAnimationRelaxedModeToZero ();

				level12Script.ZatamniRelaxedMode ();

				level12Script.AktivirajRelaxedMode (stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

				stanjeIgreGameManager = 101862;
			}


			break;


		case 101862:

			ok = level12Script.LevelFadeInRelaxedMode (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				stanjeIgreGameManager = 101870;
			}

			break;


		case 101870:

			//ovo je za hover i against 
			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverRelaxedMode (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverRelaxedMode ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == 0)
					{
						M1 = level12Script.PritisnutoDugmeRelaxedMode (hits [i].collider.gameObject);

						relaxedModePressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == 0)
					{
						M2 = level12Script.PritisnutoDugmeRelaxedMode (hits [i].collider.gameObject);

						relaxedModePressedButtonUp = M2;
						if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
						{
							M3 = relaxedModePressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					relaxedModePressedButtonUp = 0;
					relaxedModePressedButtonDown = 0;
				}
			}


			level12Script.CurrentPlayerTimedRelaxedModeUpdate ();


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				level12Script.UpisiUFilePromenuModaTimedRelaxedMode (indexAktivnogIgraca);

				relaxedModePressedButtonUp = 0;
				relaxedModePressedButtonDown = 0;


				level12Script.SetTimeOfAnimationRelaxedModeToZero ();

				level12Script.MouseNotOverRelaxedMode ();


				stanjeIgreGameManager = 101871;
			}


			break;


		case 101871:

			ok = level12Script.LevelFadeOutRelaxedMode (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.DeaktivirajRelaxedMode ();

				stanjeIgreGameManager = 101110;
			}


			break;

		// Leave-level prompt: the level dims from 1.0 to 0.2, then the prompt is activated
		// darkened.
		case 101900:

			//uradi animaciju

			ok = level12Script.LevelFadeOut (cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);


			if (ok == true)
			{
				level12Script.SetTimeOfAnimationLeaveCurrentLevelToZero ();

				level12Script.ZatamniLeaveCurrentLevel ();


				level12Script.AktivirajLeaveCurrentLevel (stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);


				stanjeIgreGameManager = 101901;
			}


			break;


		case 101901:

			ok = level12Script.LevelFadeInLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				stanjeIgreGameManager = 101902;
			}

			break;


		// Prompt buttons: id 1 quits the level and id 2 resumes play.
		case 101902:

			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverLeaveCurrentLevel (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverLeaveCurrentLevel ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == 0)
					{
						M1 = level12Script.PritisnutoDugmeLeaveCurrentLevel (hits [i].collider.gameObject);

						leaveCurrentLevelPressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == 0)
					{
						M2 = level12Script.PritisnutoDugmeLeaveCurrentLevel (hits [i].collider.gameObject);

						leaveCurrentLevelPressedButtonUp = M2;
						if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
						{
							M3 = leaveCurrentLevelPressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					leaveCurrentLevelPressedButtonUp = 0;
					leaveCurrentLevelPressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				currentPlayerStanjeIgre = 2;

				currentPlayerTalk = 0;

				int povecajBrojDodeljenih = 0;


				// Unassigned points are awarded before the save call, so the saved data includes
				// them.
				level12Script.DodeliNedodeljenePoene ();


				level12Script.UpdateFileOAktivnomIgracu (indexAktivnogIgraca, povecajBrojDodeljenih);


				level12Script.SetTimeOfAnimationLeaveCurrentLevelToZero ();


				level12Script.MouseNotOverLeaveCurrentLevel ();


				leaveCurrentLevelPressedButtonDown = 0;

				leaveCurrentLevelPressedButtonUp = 0;


				///ovde promeniti stanje

				stanjeIgreGameManager = 101910;
			}
			else
			{
				if (M3 == 2)
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton);


					level12Script.SetTimeOfAnimationLeaveCurrentLevelToZero ();


					level12Script.MouseNotOverLeaveCurrentLevel ();


					leaveCurrentLevelPressedButtonDown = 0;

					leaveCurrentLevelPressedButtonUp = 0;


					///ovde promeniti stanje

					stanjeIgreGameManager = 101915;
				}
			}


			break;


		// Quit path: the prompt fades out, is deactivated, and the fade timer is zeroed for the
		// level fade.
		case 101910:

			ok = level12Script.LevelFadeOutLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.SetTimeOfAnimationFadeInToZero ();

				level12Script.DeaktivirajLeaveCurrentLevel ();


				stanjeIgreGameManager = 101911;
			}


			break;


		// The level fades from 0.2 to 0 and is torn down. Scene 1 is then loaded with GameManager
		// state 1 and the player data handed back.
		case 101911:

			//promeni stanje igre

			ok = level12Script.LevelFadeOut (cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0.0f);

			if (ok == true)
			{
				level12Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (cheatOn);


				level12Script.MouseNotOver ();
				level12Script.LevelDeaktiviraj ();
				level12Script.IskljuciZumiranje ();
				level12Script.NasilnoOkoncajHint ();
				level12Script.NasilnoOkoncajKlikUPrazno ();


				SceneManager.LoadScene (1);
				GameManager.stanjeIgreGameManager = 1;


				VratiPodatkeUGameManager ();
			}


			break;

		// Resume path: the prompt fades out and is deactivated.
		case 101915:

			ok = level12Script.LevelFadeOutLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.SetTimeOfAnimationFadeInToZero ();

				level12Script.DeaktivirajLeaveCurrentLevel ();


				stanjeIgreGameManager = 101916;
			}


			break;


		// The level brightens from 0.2 to full and play continues in 101010.
		case 101916:

			ok = level12Script.LevelFadeInAll (cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

			if (ok == true)
			{
				stanjeIgreGameManager = 101010;
			}

			break;


		// The leave-level prompt again, opened from the hidden view. Its states 101950 to 101966
		// match 101900 to 101916, except that resuming returns to 101110.
		case 101950:

			//uradi animaciju

			ok = level12Script.LevelFadeOut (cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);


			if (ok == true)
			{
				level12Script.SetTimeOfAnimationLeaveCurrentLevelToZero ();

				level12Script.ZatamniLeaveCurrentLevel ();


				level12Script.AktivirajLeaveCurrentLevel (stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);


				stanjeIgreGameManager = 101951;
			}


			break;


		case 101951:

			ok = level12Script.LevelFadeInLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				stanjeIgreGameManager = 101952;
			}

			break;


		case 101952:

			hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

			at_least_one = false;
			for (int i = 0; i < hits.Length; i++)
			{
				if ((at_least_one == false) && (hits[i].collider != null))
				{
					at_least_one = level12Script.MouseOverLeaveCurrentLevel (hits [i].collider.gameObject);
				}
			}

			if (at_least_one == false)
			{
				level12Script.MouseNotOverLeaveCurrentLevel ();
			}


			M1 = 0;
			M2 = 0;
			M3 = 0;

			if (Input.GetMouseButtonDown (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M1 == 0)
					{
						M1 = level12Script.PritisnutoDugmeLeaveCurrentLevel (hits [i].collider.gameObject);

						leaveCurrentLevelPressedButtonDown = M1;
					}
				}
			}


			if (Input.GetMouseButtonUp (0)) 
			{
				hits = Physics2D.RaycastAll (Camera.main.ScreenToWorldPoint (Input.mousePosition), Vector2.zero);

				for (int i = 0; i < hits.Length; i++)
				{
					if (M2 == 0)
					{
						M2 = level12Script.PritisnutoDugmeLeaveCurrentLevel (hits [i].collider.gameObject);

						leaveCurrentLevelPressedButtonUp = M2;
						if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
						{
							M3 = leaveCurrentLevelPressedButtonUp;
						}
					}
				}


				if (M2 == 0)
				{
					leaveCurrentLevelPressedButtonUp = 0;
					leaveCurrentLevelPressedButtonDown = 0;
				}
			}


			if (M3 == 1)
			{
				SoundManager.instance.PlaySingle (fxMenuPressedButton);


				currentPlayerStanjeIgre = 2;

				currentPlayerTalk = 0;

				int povecajBrojDodeljenih = 0;


				level12Script.DodeliNedodeljenePoene ();


				level12Script.UpdateFileOAktivnomIgracu (indexAktivnogIgraca, povecajBrojDodeljenih);


				level12Script.SetTimeOfAnimationLeaveCurrentLevelToZero ();


				level12Script.MouseNotOverLeaveCurrentLevel ();


				leaveCurrentLevelPressedButtonDown = 0;

				leaveCurrentLevelPressedButtonUp = 0;


				stanjeIgreGameManager = 101960;
			}
			else
			{
				if (M3 == 2)
				{
					SoundManager.instance.PlaySingle (fxMenuPressedButton);


					level12Script.SetTimeOfAnimationLeaveCurrentLevelToZero ();


					level12Script.MouseNotOverLeaveCurrentLevel ();


					leaveCurrentLevelPressedButtonDown = 0;

					leaveCurrentLevelPressedButtonUp = 0;


					stanjeIgreGameManager = 101965;
				}
			}


			break;


		case 101960:

			ok = level12Script.LevelFadeOutLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.SetTimeOfAnimationFadeInToZero ();

				level12Script.DeaktivirajLeaveCurrentLevel ();


				stanjeIgreGameManager = 101961;
			}

			break;


		case 101961:

			ok = level12Script.LevelFadeOut (cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0.0f);

			if (ok == true)
			{
				level12Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti (cheatOn);


				level12Script.MouseNotOver ();
				level12Script.LevelDeaktiviraj ();
				level12Script.IskljuciZumiranje ();
				level12Script.NasilnoOkoncajHint ();
				level12Script.NasilnoOkoncajKlikUPrazno ();


				SceneManager.LoadScene (1);
				GameManager.stanjeIgreGameManager = 1;


				VratiPodatkeUGameManager ();
			}

			break;


		case 101965:

			ok = level12Script.LevelFadeOutLeaveCurrentLevel (COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

			if (ok == true)
			{
				level12Script.SetTimeOfAnimationFadeInToZero ();

				level12Script.DeaktivirajLeaveCurrentLevel ();


				stanjeIgreGameManager = 101966;
			}


			break;


		case 101966:

			ok = level12Script.LevelFadeInAll (cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

			if (ok == true)
			{
				stanjeIgreGameManager = 101110;
			}

			break;

		}
	}

	/// <summary>
	/// Copies per-player and localized data from GameManager's static fields into this manager and
	/// into level12Script. It must run before any level12Script call that depends on them.
	/// </summary>
	public void UzmiPodatkeIzGameManager ()
	{
		currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;

		currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

		cheatOn = GameManager.cheatOn;
		// The chained assignment resets GameManager.cheatOnSwitch to 0 as well, so every level
		// starts with cheat mode 0 whatever value was stored before.
		cheatOnSwitch = GameManager.cheatOnSwitch = 0;
		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;


		// The hint duration and watch-out threshold come from GameManager, replacing the defaults
		// set in this class and in Level12.
		level12Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
		CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;


		// Copies element by element, which fills the arrays already allocated here rather than
		// pointing at GameManager's arrays.
		for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
		{
			stringoviZaLeaveCurrentLevel [i] = GameManager.stringoviZaLeaveCurrentLevel [i];
			stringoviZaTimesUp [i] = GameManager.stringoviZaTimesUp [i];
			stringoviZaRoundFinished [i] = GameManager.stringoviZaRoundFinished [i];

			stringoviZaWatchOut [i] = GameManager.stringoviZaWatchOut [i];

			stringoviZaRelaxedMode [i] = GameManager.stringoviZaRelaxedMode [i];

			// This level's explanation lines are taken from
			// GameManager.stringoviZaObjasnjenLevel01.
			stringoviZaObjasnjenLevel [i] = GameManager.stringoviZaObjasnjenLevel01 [i];
			stringoviZaObjasnjenjePrviNivo [i] = GameManager.stringoviZaObjasnjenjePrviNivo [i];
		}

		level12Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
		level12Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
		level12Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
		level12Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
		level12Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
		level12Script.stringRELAXED = GameManager.stringRELAXED;
		level12Script.stringITEMS = GameManager.stringITEMS;
	}


	/// <summary>
	/// Hands the level number, continue flag, cheat flag and player index back to GameManager. It
	/// is called only on the exit paths, right after scene 1 is requested.
	/// </summary>
	public void VratiPodatkeUGameManager ()
	{
		GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;

		GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;


		GameManager.cheatOn = cheatOn;
		// Cheat mode is always written back as 0, so a switch value set by right clicks never
		// leaves this level.
		GameManager.cheatOnSwitch = 0;
		GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
	}
}
