/*
 * Runs a level as a per-frame state machine. Update switches on the integer stanjeIgreGameManager,
 * and most cases call into the Level10 component on the same GameObject, moving to the next state
 * once a call returns true to report that its animation is done. State 101000 copies the player
 * index, cheat flags, thresholds and localized strings from GameManager statics, and the exit
 * paths copy a few of them back before loading scene 1. A click counts only when the element code
 * found by a 2D raycast on button-down equals the one found on button-up. The states form chains
 * for the main view, a skrivenaPozadina overlay, zoom, side panels and dialogs.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Awake keeps the first instance in the static instance field and destroys any later GameObject
/// that carries another copy. AdjustScreen and Level10 must sit on the same GameObject: Awake
/// fetches them with GetComponent, and every state calls level10Script without a null check.
/// </summary>
public class Level10ManagerScript : MonoBehaviour
{
	public Color COLOR_MENI_NASLOV = new Color(0.8f, 0.0f, 0.0f, 1.0f);
	/// <summary>
	/// Body text color for the same dialog fades. It defaults to opaque white, matching the
	/// MENI_TEXT_* constants.
	/// </summary>
	public Color COLOR_MENI_TEXT = new Color(1.0f, 1.0f, 1.0f, 1.0f);

	public static string datapath;
	public static string docpath;

	/// <summary>
	/// Number of slots copied from each GameManager string array in UzmiPodatkeIzGameManager. The
	/// local arrays below are created with 10 elements, so raising this value without enlarging
	/// them would throw IndexOutOfRangeException inside the copy loop.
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
	/// Title and text font sizes are passed as a pair to the Aktiviraj* call of the matching
	/// dialog. For example, AktivirajTimesUp receives 60 for the title and 48 for the text, and the
	/// watch-out, relaxed-mode, round-finished and leave dialogs receive their own pairs the same
	/// way.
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
	/// Float components equal to the COLOR_MENI_* defaults. The dialog calls in this class take the
	/// Color fields, so changing only these constants does not change what those calls draw.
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
	/// Singleton slot assigned in Awake. Unity's overloaded == reports a destroyed object as null,
	/// so once the object holding the old manager is gone, the next Awake sees null and takes over
	/// the slot.
	/// </summary>
	public static Level10ManagerScript instance = null;

	/// <summary>
	/// Replaced in Awake by GetComponent, so whatever the inspector holds is overwritten by the
	/// components on this same GameObject.
	/// </summary>
	public AdjustScreen adjustScreenScript;
	public Level10 level10Script;

	/// <summary>
	/// Cleared in InitGame, then overwritten in every Update with the numeric state. It shows the
	/// state that was current when each frame began.
	/// </summary>
	public Text dbgText;

	/// <summary>
	/// Both values are copied from GameManager on entry. cheatOnSwitch starts at 0, and each right
	/// click made while cheatOn is set cycles it through 0, 1, 2 and back to 0. Both are handed to
	/// Level10 whenever items are chosen or the level is activated.
	/// </summary>
	public bool cheatOn;
	public int cheatOnSwitch;
	/// <summary>
	/// Filled from GameManager in state 101000. indexAktivnogIgraca is passed to every
	/// UpdateFileOAktivnomIgracu save and to both side-panel activations.
	/// currentPlayerNextLevelToPlayFromMap goes to PostaviBrojLevelaIPreostaloVreme.
	/// </summary>
	public int indexAktivnogIgraca;
	public int currentPlayerNextLevelToPlayFromMap;
	/// <summary>
	/// Set to 2 and 0 only when the player confirms leaving with button 1 of the leave dialog, in
	/// states 101902 or 101952.
	/// </summary>
	public int currentPlayerStanjeIgre;
	public int currentPlayerTalk;
	public int currentPlayerMaksimalniOdigraniLevel;
	/// <summary>
	/// Passed to Level10 in state 101000, both when choosing items and when setting the hint timer.
	/// The restart after a time-out passes a literal false instead, and the finish path clears this
	/// field before handing it back to GameManager.
	/// </summary>
	public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

	/// <summary>
	/// Mirrors Screen.fullScreen every frame. Only in windowed mode does Update ask AdjustScreen
	/// whether the window size changed.
	/// </summary>
	public bool fullscreen;

	/// <summary>
	/// Ten dialog strings per dialog, copied element by element from GameManager on entry and
	/// passed to the matching Aktiviraj* call. The round-finished set is also passed to the srce
	/// and sidro count animations of the finish chain.
	/// </summary>
	public string[] stringoviZaLeaveCurrentLevel = new string[10];
	public string[] stringoviZaTimesUp = new string[10];
	public string[] stringoviZaRoundFinished = new string[10];
	public string[] stringoviZaWatchOut = new string[10];
	public string[] stringoviZaRelaxedMode = new string[10];
	public string[] stringoviZaObjasnjenLevel = new string[10];
	public string[] stringoviZaObjasnjenjePrviNivo = new string[10];

	/// <summary>
	/// Item codes 0–29 belong to the main picture and codes 30–39 to the overlay picture, since 30
	/// + 10 = 40. State 101010 accepts codes from 0 up to 29, and the overlay dispatch in 101110
	/// accepts codes from 30 up to but not including 40.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// Three each, matching the literal code ranges 70–72 and 80–82 that state 101010 tests for the
	/// srce and sidro pickups.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	/// <summary>
	/// Doubles as an element code: in state 101010 a click whose matched code equals 120 triggers
	/// the check that may open the overlay.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;
	/// <summary>
	/// Size of the overlay rectangle in world units. In state 101110 a release counts as inside the
	/// overlay when it lies within half these sizes of a centre, that is ±512 horizontally and ±384
	/// vertically.
	/// </summary>
	private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	private const float VISINA_SKRIVENE_POZADINE = 768.0f;
	private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
	/// <summary>
	/// Vertical centre of the overlay rectangle as seen by the main camera. The main-camera test
	/// therefore treats y from 64 − 384 = −320 to 64 + 384 = 448, and x from −512 to 512, as inside
	/// the overlay.
	/// </summary>
	private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

	/// <summary>
	/// Refreshed whenever AdjustScreen reports a windowed resize. At that moment count is reset to
	/// 0; otherwise it grows by one every frame.
	/// </summary>
	public int lastScreenWidth;
	public int lastScreenHeight;
	public int count;
	public int countGamePlay;
	public bool h1;
	/// <summary>
	/// Current state of the Update switch. The field initializer gives 1, Awake sets 0, and
	/// InitGame then sets 101000, so the first Update enters state 101000.
	/// </summary>
	public int stanjeIgreGameManager = 1;
	/// <summary>
	/// Remaining-time threshold for the watch-out dialog. The default of 41 is replaced from
	/// GameManager in UzmiPodatkeIzGameManager. Below the threshold the dialog opens once; above
	/// it, the blocking flag is cleared again.
	/// </summary>
	public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

	public AudioClip backgroundMusicLevel;
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
	public AudioClip fxSubLevelCompleted;


	/// <summary>
	/// Last press-down and press-up codes for each screen. A click is accepted only when the two
	/// codes of a pair are equal. The dialog screens use 0 to mean that nothing was pressed.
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
	public int levelFinishedPressedButtonDownDobijenaSlika;
	public int levelFinishedPressedButtonUpDobijenaSlika;
	public int objasnjenLevelPressedButtonDown;
	public int objasnjenLevelPressedButtonUp;
	public int objasnjenjePrviNivoPressedButtonDown;
	public int objasnjenjePrviNivoPressedButtonUp;

	/// <summary>
	/// −10 means nothing is pressed, matching the −10 locals in Update. The side-panel loops reset
	/// these to 0 instead after a release over nothing.
	/// </summary>
	public int zivotinjePressedButtonUp = -10;
	public int zivotinjePressedButtonDown = -10;
	public int ostrvaPressedButtonUp = -10;
	public int ostrvaPressedButtonDown = -10;

	public int levelPressedButtonDown = -10;
	public int levelPressedButtonUp = -10;
	/// <summary>
	/// The VanPredmeta flags are set to 1 by a press or release that hit no element. Both flags at
	/// 1 together mean a click in empty space.
	/// </summary>
	public int levelPressedButtonDownVanPredmeta = -10;
	public int levelPressedButtonUpVanPredmeta = -10;

	/// <summary>
	/// Same scheme as the fields above, for clicks tested through the overlay camera in state
	/// 101110.
	/// </summary>
	public int levelPressedButtonDownSkrivenaLokacija = -10;
	public int levelPressedButtonUpSkrivenaLokacija = -10;
	public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
	public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

	public int skipPressedButtonDown;
	public int skipPressedButtonUp;

	/// <summary>
	/// Brightness levels for the level fades. Dialogs dim the level from 1.0 to
	/// VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO (0.2) so it stays faintly visible. The level then
	/// fades from 0.2 to black on exit, or from 0.2 back to 1.0 on cancel. The fade calls pass 1.0f
	/// and 0.0f as literals.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1.0f;
	private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
	private const float TOTALNO_ZATAMNJENJE = 0.0f;

	/// <summary>
	/// World-space pointer positions at press and at release. The main view and the overlay keep
	/// separate pairs, so a drag is always judged against the press made in the same view.
	/// </summary>
	private Vector3 pocetnaPozicijaMisa;
	private Vector3 krajnjaPozicijaMisa;
	private Vector3 pozicijaMisaSkrivenaPozadina;
	private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
	private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;
	/// <summary>
	/// Upper bound on the squared distance between press and release, so any release more than 12
	/// world units away (12 × 12 = 144) counts as a drag. Example: press at (0, 0) and release at
	/// (10, 8) give 100 + 64 = 164 &gt; 144, a drag. Release at (6, 9) gives 36 + 81 = 117, a
	/// click.
	/// </summary>
	private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144.0f;
	private float rastojanjeIzmeduPressedDownIPressedUP;
	private bool misSePomerao;

	/// <summary>
	/// Shared by every raycast in Update. Each RaycastAll call replaces the array, so it only ever
	/// holds the latest query's hits.
	/// </summary>
	private RaycastHit2D[] hits;

	/// <summary>
	/// Unity creates MonoBehaviours itself, so all setup is done in Awake and InitGame rather than
	/// here.
	/// </summary>
	public Level10ManagerScript() {
	}

	/// <summary>
	/// Runs the singleton check, then the component wiring, then InitGame. InitGame uses both
	/// component fields, so the GetComponent calls must stay before it.
	/// </summary>
	void Awake()
	{
		//Check if instance already exists
		if (instance == null)
			//if not, set instance to this
			instance = this;
		//If instance already exists and it's not this:
		else if (instance != this)
			//Then destroy this. This enforces our sigleton pattern, meaning there can only ever be one instance of a GameManager.
			Destroy(gameObject);

		// Temporary value; InitGame overwrites it with 101000 before the first frame.
		stanjeIgreGameManager = 0;
		adjustScreenScript = GetComponent<AdjustScreen>();
		level10Script = GetComponent<Level10>();

		InitGame();
	}

	/// <summary>
	/// Clears the debug text, starts the background music and prepares the screen data and helper
	/// camera. It then builds the level and deactivates it at once, so nothing shows until state
	/// 101000 chooses items and activates it.
	/// </summary>
	private void InitGame()
	{
		dbgText.text = string.Empty;

		stanjeIgreGameManager = 101000;
		SoundManager.instance.PlayBackground(backgroundMusicLevel);
		adjustScreenScript.InicijalizujPodatke();
		level10Script.InicijalizujPodatkePomocneKamere();

		// InitLevel must run before LevelDeaktiviraj. State 101000 later reactivates the level
		// with LevelAktiviraj, after the items are chosen.
		level10Script.InitLevel();
		level10Script.LevelDeaktiviraj();
	}

	/// <summary>
	/// Checks for a window resize, writes the state to dbgText, then runs exactly one case of the
	/// switch. The switch is entered once per frame, so a case that changes stanjeIgreGameManager
	/// takes effect on the next frame.
	/// </summary>
	void Update()
	{
		count++;

		fullscreen = Screen.fullScreen;
		// Ako nije fullscreen onda sledece:
		// Ako se ne podudara trenutna dimenzija ekrana (tj da li je skrolovao user) sa prethodno snimljenim dax podesavam novu dimenziju jer se
		// user-ovao promenio
		if (!fullscreen) {
			// UpdateData returns true when it applied a new window size. Only then are the stored
			// screen size and the frame counter refreshed.
			bool result = adjustScreenScript.UpdateData();
			if (result) {
				// Reset ovih mi sluzi za debug info u Update()-u
				lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
				lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
				count = 0;
			}
		}

		// Written before the switch, so the text shows the state at the start of this frame, not
		// one that a case may switch to during it.
		dbgText.text = Convert.ToString(stanjeIgreGameManager);
		switch (stanjeIgreGameManager) {
		case 101000:
			{
				// Must run first: the calls below read currentPlayerNextLevelToPlayFromMap,
				// indexAktivnogIgraca, the continue flag and the cheat values that this copy fills
				// in.
				UzmiPodatkeIzGameManager();

				level10Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
				level10Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
				level10Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);

				// Items are chosen before LevelAktiviraj, so activation sees the selection. The
				// fade timer is zeroed in between so that the fade-in in state 101001 starts from
				// its beginning.
				level10Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
				level10Script.SetTimeOfAnimationFadeInToZero();
				level10Script.LevelAktiviraj(cheatOn, cheatOnSwitch);

				// LevelZatamni sets the dark starting look that state 101001 fades up from.
				level10Script.LevelZatamni();

				stanjeIgreGameManager = 101001;
				break;
			}
		case 101001:
			{
				// The fade-in has two steps: every element except the item names here, then the
				// names in state 101002. Both steps read the same fade timer, so it is zeroed
				// after each one finishes.
				bool result = level10Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
				if (result) {
					level10Script.SetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101002;
				}
				break;
			}
		case 101002:
			{
				bool result = level10Script.LevelFadeInImenaPredmeta(cheatOn);
				if (result) {
					level10Script.SetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101010;
				}
				break;
			}
		// Main play state. Each frame runs the completion and timer checks, every animation, and
		// the hover and click tests, then dispatches the matched element code. Several checks can
		// assign stanjeIgreGameManager in one frame; the last assignment executed decides the next
		// state.
		case 101010:
			{
					// The level counts as finished only once the found-item, points, star and
					// score animations are all idle. This lets the last find play out before the
					// picture screen of state 101600 appears.
					if (level10Script.LevelCompleted() && !level10Script.animiranjeNadjenogPredmeta && !level10Script.animiranjePoena && !level10Script.animiranjeZvezdicaPoen && !level10Script.animiranjeScore) {
						stanjeIgreGameManager = 101600;
					}

					// While zoom is on, element positions are updated every frame so they follow
					// the zoomed view.
					if (level10Script.zumiranjeUkljuceno) {
						level10Script.PomeriElementeZbogZumiranja();
					}

					// These animation calls also run in the overlay, panel-transition and zoom
					// states. Animations started here therefore keep moving while those states are
					// active.
					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					// The timer only decreases where SmanjujVreme is called. The zoom animations,
					// side panels and dialogs do not call it, so they leave the remaining time
					// untouched.
					level10Script.SmanjujVreme();

					level10Script.AnimirajHint();
					level10Script.PuniHint();
					level10Script.AnimirajKlikUPrazno();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
					level10Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

					// The time checks are skipped once the level is complete. With a threshold of
					// 41: at 40 the watch-out dialog opens once, and watchOutJeAktiviran keeps it
					// from reopening. Once the time is above 41 again, the flag clears. At exactly
					// 41 neither branch fires. A nonzero currentPlayerTimedRelaxedMode suppresses
					// the dialog.
					if (!level10Script.LevelCompleted()) {
						if (level10Script.currentPlayerPreostaloVreme <= 0) {
							stanjeIgreGameManager = 101700;
						}
						if (level10Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !level10Script.watchOutJeAktiviran && level10Script.currentPlayerTimedRelaxedMode == 0) {
							stanjeIgreGameManager = 101800;
						}
						if (level10Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) {
							level10Script.watchOutJeAktiviran = false;
						}
					}

						// Hover pass: each hit is offered to MouseOver until one returns true, and
						// if none does, MouseNotOver clears the hover state. With a zero
						// direction, RaycastAll returns only the colliders under the pointer.
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						bool dataWasOverAcitveElement = false;
						for (int i = 0; i < hits.Length; i++) {
							if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
								dataWasOverAcitveElement = level10Script.MouseOver(hits[i].collider.gameObject);
							}
						}
						if (!(dataWasOverAcitveElement)) {
							level10Script.MouseNotOver();
						}

					// Buttons report codes of 100 + n: 101 hint, 102 zoom, 103 and 104 the two
					// side panels, 109 the leave dialog. Items report 0–29, 70–72 or 80–82, and
					// 120 opens the overlay.
					const int OVERFLOW_VREDNOST_ZA_REDUCOVANJE = 100;
					// −10 means no hit. The matched code starts at −100, so it equals no handler
					// value unless a press and a release agree.
					int pritisnutoDugmeDown = -10;
					int pritisnutoDugmeUp = -10;
					int redniBrojPritisnutogElementa = -100;

					// On press, the pointer position and the first element code found among the
					// hits are stored. A press on nothing sets the down flag for empty space,
					// which the release then completes.
					if (Input.GetMouseButtonDown(0)) {
						// Sponasam poziciju pritiska misa, kasnije odredjujem da li je miks jako deformisan pomerajem, ako jeste blokiram izbacivanje popup-a sa indexPrediceta, inace ga izbacujem
						pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

						// The loop stops asking once PritisnutoDugme returns a value other than
						// −10. With overlapping colliders, the first one in hit order that reports
						// a code wins.
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == -10) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugme(hits[i].collider.gameObject);
								levelPressedButtonDown = pritisnutoDugmeDown;
							}
						}

						if (pritisnutoDugmeDown == -10) {
							levelPressedButtonDownVanPredmeta = 1;
							levelPressedButtonUpVanPredmeta = 0;
						}
					}
						
					// On release, the drag test runs before the hit test, so a drag can cancel the
					// stored press first.
					if (Input.GetMouseButtonUp(0)) {
						// Sponasam poziciju pritiska misa, kasnije odredjujem da li je miks jako deformisan pomerajem, ako jeste blokiram izbacivanje popup-a sa indexPrediceta, inace ga izbacujem
						krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

						float x1 = pocetnaPozicijaMisa.x;
						float y1 = pocetnaPozicijaMisa.y;
						float x2 = krajnjaPozicijaMisa.x;
						float y2 = krajnjaPozicijaMisa.y;

						// Bez Sqr jer samo gledam intenzitet pomeranja
						rastojanjeIzmeduPressedDownIPressedUP = ((x1 - x2) * (x1 - x2)) + ((y1 - y2) * (y1 - y2));

						if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO) {
							misSePomerao = true;
						} else {
							misSePomerao = false;
						}

						// A drag discards the stored press code and both empty-space flags. The
						// release below then cannot match the press, and no empty-space animation
						// starts, because the down flag is already 0.
						if (misSePomerao) {
							levelPressedButtonUp = -10;
							levelPressedButtonDown = -10;
							levelPressedButtonDownVanPredmeta = 0;
							levelPressedButtonUpVanPredmeta = 0;
						}

						// An element counts as clicked only when the release code equals the
						// stored press code. Pressing on one item and releasing on another selects
						// nothing.
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == -10) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugme(hits[i].collider.gameObject);
								levelPressedButtonUp = pritisnutoDugmeUp;

								if (levelPressedButtonDown == levelPressedButtonUp) {
									redniBrojPritisnutogElementa = levelPressedButtonUp;
								}
							}
						}
						// A release over nothing completes the empty-space pair and clears both
						// stored codes.
						if (pritisnutoDugmeUp == -10) {
							levelPressedButtonUpVanPredmeta = 1;
						}
						if (pritisnutoDugmeUp == -10) {
							levelPressedButtonUp = -10;
							levelPressedButtonDown = -10;
						}
					}

					// Both flags are cleared before the click-in-empty animation starts, so it
					// fires once per click.
					if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1) {
						levelPressedButtonDownVanPredmeta = 0;
						levelPressedButtonUpVanPredmeta = 0;

						level10Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
					}

					// A right click with cheatOn set cycles cheatOnSwitch 0 → 1 → 2 → 0. It then
					// cancels running find animations and reselects the items for the new value.
					if (Input.GetMouseButtonDown(1)) {
						if (cheatOn) {
							cheatOnSwitch++;
							if (cheatOnSwitch > 2) {
								cheatOnSwitch = 0;
							}
							level10Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
							level10Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
							level10Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 1) {
						// Hint button, code 101. The click sound always plays, but a hint starts
						// only once trenutnoVremePunjenjaHint has reached
						// UKUPNO_VREME_PUNJENJA_HINT. The argument is 0 here and 1 in the overlay.
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;

						if (level10Script.trenutnoVremePunjenjaHint >= level10Script.UKUPNO_VREME_PUNJENJA_HINT) {
							level10Script.hintUToku = true;
							level10Script.PostaviPocenteVrednostiZaHint(0);
						}
					}
					// Zoom button, code 102. It toggles zumiranjeUkljuceno and sets the start or
					// end positions, then switches to the zoom-in state 101400 or the zoom-out
					// state 101450.
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 2) {
						SoundManager.instance.PlaySingle(fxZoomInZoomOut);

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						if (level10Script.zumiranjeUkljuceno) {
							level10Script.zumiranjeUkljuceno = false;
							level10Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
							stanjeIgreGameManager = 101450;
						} else {
							level10Script.zumiranjeUkljuceno = true;
							level10Script.PostaviPocetnuPozicjiuElemenataZumiranja();
							stanjeIgreGameManager = 101400;
						}
					}
					// First side panel, code 103. Progress is saved with 0, the hover state is
					// cleared, and the panel is activated already darkened so that state 101750
					// can fade it in.
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 3) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						zivotinjePressedButtonUp = -10;
						zivotinjePressedButtonDown = -10;
						// Bez obzira na to da li je osvojen neki novi NEW ADDED GAME ovde sejvujem progress currentplayer-a
						level10Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
						level10Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero(); // Ovo mi treba da bi se ubrzala animacija kod brzih klikova ovocke
						level10Script.MouseNotOver();
						level10Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
						level10Script.MapaZatamniPrikazZivotinja();
						stanjeIgreGameManager = 101750;
					}
					// Second side panel, code 104. The steps are in the same order as the first
					// panel, leading to state 101770.
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 4) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						ostrvaPressedButtonUp = -10;
						ostrvaPressedButtonDown = -10;
						// Bez obzira na to da li je osvojen neki novi NEW ADDED GAME ovde sejvujem progress currentplayer-a
						level10Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
						level10Script.MapaSetTimeOfAnimationPrikazBrodovaToZero(); // Ovo mi treba da bi se ubrzala animacija kod brzih klikova ovocke
						level10Script.MouseNotOver();
						level10Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
						level10Script.MapaZatamniPrikazBrodova();
						stanjeIgreGameManager = 101770;
					}
					// Leave button, code 109. It zeroes the fade timer and moves to state 101900,
					// which dims the level before showing the leave dialog.
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 9) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						stanjeIgreGameManager = 101900;
						level10Script.SetTimeOfAnimationFadeInToZero();
					}

					// NIVO 1
					if (redniBrojPritisnutogElementa >= 0 && redniBrojPritisnutogElementa < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
						// Main-picture item, code 0–29: its find animation starts. If it is the
						// item the hint points at, the hint and any empty-click animation are
						// stopped as well.
						SoundManager.instance.PlaySingle(fxNadjenPredmet);

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						
						level10Script.PostaviParametreZaPocetakAnimacije(redniBrojPritisnutogElementa, cheatOn);
						if (redniBrojPritisnutogElementa == level10Script.redniBrojPredmetaNaKojiPokazujeHint) {
							level10Script.NasilnoOkoncajHint();
							level10Script.NasilnoOkoncajKlikUPrazno();
						}
					}

					// SRCE
					if (redniBrojPritisnutogElementa >= 70 && redniBrojPritisnutogElementa < 73) {
						// Codes 70–72 are srce pickups, started by their own animation call. Codes
						// 80–82 below are sidro pickups, handled the same way.
						SoundManager.instance.PlaySingle(fxNadjenPredmet);

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;

						level10Script.PostaviParametreZaPocetakAnimacijeSrca(redniBrojPritisnutogElementa, cheatOn);
					}

					// SIDRO
					if (redniBrojPritisnutogElementa >= 80 && redniBrojPritisnutogElementa < 83) {
						SoundManager.instance.PlaySingle(fxNadjenPredmet);

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;

						level10Script.PostaviParametreZaPocetakAnimacijeSidra(redniBrojPritisnutogElementa, cheatOn);
					}

					// SKRIVENA LOKACIJA
					if (redniBrojPritisnutogElementa == UKUPAN_BROJ_NIVOA) {
						// Code 120 opens the overlay only while it still holds an item to find.
						// Otherwise the click is treated like a click on empty space.
						if (level10Script.PostojiSkriveniPredmetUSkrivenojPozadini()) {
							SoundManager.instance.PlaySingle(fxMenuPressedButton);

							// Opening sequence: turn on the overlay zoom, stop the hint, zero the
							// overlay timer, scale the overlay to zero, then activate it. Scaling
							// to zero before SkrivenaPozadinaAktiviraj lets state 101100 grow it
							// from nothing.
							level10Script.skrivenaPozadinaAktivna = true;
							level10Script.UkljuciZoomInSkrivenaLokacija();
							level10Script.NasilnoOkoncajHint();
							level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
							level10Script.SkrivenaPozadinaScaleToZero();
							level10Script.SkrivenaPozadinaAktiviraj(cheatOn);
							level10Script.MouseNotOver();
							stanjeIgreGameManager = 101100;
						} else {
							level10Script.skrivenaPozadinaAktivna = false;
							level10Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
						}
					}

					break;
			}
		// Overlay opening: the level keeps animating and the timer keeps running while
		// SkrivenaPozadinaUvecavaj grows the overlay. When growth completes, the overlay timer is
		// zeroed for the next step.
		case 101100:
			{
					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.SmanjujVreme();

					level10Script.AnimirajHint();
					level10Script.PuniHint();
					level10Script.AnimirajKlikUPrazno();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool result = level10Script.SkrivenaPozadinaUvecavaj();
				if (result) {
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101110;
				}
				break;
			}
		// Overlay play state. Input is tested twice per frame: first through
		// kameraZaSkrivenuPozadinu for overlay items, then through Camera.main for the level's
		// buttons and for releases outside the overlay rectangle.
		case 101110:
			{
					// Completing the level from inside the overlay goes straight to state 101600,
					// as in the main view.
					if (level10Script.LevelCompleted() && !level10Script.animiranjeNadjenogPredmeta && !level10Script.animiranjePoena && !level10Script.animiranjeZvezdicaPoen && !level10Script.animiranjeScore) {
						stanjeIgreGameManager = 101600;
					}
					if (level10Script.zumiranjeUkljucenoSkrivenaLokacija) {
						level10Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
					}
						// Once the overlay has no items left and no find animation is running, it
						// closes itself through state 101120.
						if (!level10Script.PostojiSkriveniPredmetUSkrivenojPozadini() && !level10Script.animiranjeNadjenogPredmeta && !level10Script.animiranjePoena && !level10Script.animiranjeZvezdicaPoen && !level10Script.animiranjeScore) {
							level10Script.skrivenaPozadinaAktivna = false;
							level10Script.IskljuciZoomInSkrivenaLokacija();
							level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();

							stanjeIgreGameManager = 101120;
						}

					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.SmanjujVreme();

					level10Script.AnimirajHint();
					level10Script.PuniHint();
					level10Script.AnimirajKlikUPrazno();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
					level10Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

					if (!level10Script.LevelCompleted()) {
						if (level10Script.currentPlayerPreostaloVreme <= 0) {
							stanjeIgreGameManager = 101700;
						}
						// Watch-out from the overlay enters state 101850. That chain repeats the
						// main one but returns to 101110 instead of 101010.
						if (level10Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !level10Script.watchOutJeAktiviran && level10Script.currentPlayerTimedRelaxedMode == 0) {
							stanjeIgreGameManager = 101850;
						}
						if (level10Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT) {
							level10Script.watchOutJeAktiviran = false;
						}
					}

						// Set when the first right-click check below runs. It stops the second
						// check near the end of this case from advancing cheatOnSwitch a second
						// time in the same frame.
						bool rightMouseButtonPostojao = false;

						int pritisnutoDugmeDownSkrivenaLokacija = -10;
						int pritisnutoDugmeUpSkrivenaLokacija = -10;
						int redniBrojPritisnutogElementaSkrivenaLokacija = -100;
						
						// The start point is taken in main-camera space even though the hit test
						// uses the overlay camera. The drag test compares it with an end point
						// taken in the same space.
						if (Input.GetMouseButtonDown(0)) {
							// Sponasam poziciju pritiska misa, kasnije odredjujem da li je miks jako deformisan pomerajem, ako jeste blokiram izbacivanje popup-a sa indexPrediceta, inace ga izbacujem
							pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

							// PritisnutoDugmeSkrivenaPozadinaIznadPredmeta returns the overlay
							// item code; −10 again means no element.
							hits = Physics2D.RaycastAll(level10Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
							for (int i = 0; i < hits.Length; i++) {
								if (pritisnutoDugmeDownSkrivenaLokacija == -10) {
									pritisnutoDugmeDownSkrivenaLokacija = level10Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
									levelPressedButtonDownSkrivenaLokacija = pritisnutoDugmeDownSkrivenaLokacija;

								}
							}
							if (pritisnutoDugmeDownSkrivenaLokacija == -10) {
								levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
								levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
							}
						}
					
						// Drag test for the overlay. Its misSePomerao result is read later in this
						// same frame by the main-camera pass and by the item dispatch.
						if (Input.GetMouseButtonUp(0)) {
							// Sponasam poziciju pritiska misa, kasnije odredjujem da li je miks jako deformisan pomerajem, ako jeste blokiram izbacivanje popup-a sa indexPrediceta, inace ga izbacujem
							krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

							float x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
							float y1 = pocetnaPozicijaMisaSkrivenaLokacija.y;
							float x2 = krajnjaPozicijaMisaSkrivenaLokacija.x;
							float y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;

							// Bez Sqr jer samo gledam intenzitet pomeranja
							rastojanjeIzmeduPressedDownIPressedUP = ((x1 - x2) * (x1 - x2)) + ((y1 - y2) * (y1 - y2));

							if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO) {
								misSePomerao = true;
							} else {
								misSePomerao = false;
							}
						}
						// Second release block: the hit test through the overlay camera, followed
						// by the empty-space check inside the overlay rectangle.
						if (Input.GetMouseButtonUp(0)) {
							hits = Physics2D.RaycastAll(level10Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
							for (int i = 0; i < hits.Length; i++) {
								if (pritisnutoDugmeUpSkrivenaLokacija == -10) {
									pritisnutoDugmeUpSkrivenaLokacija = level10Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
									levelPressedButtonUpSkrivenaLokacija = pritisnutoDugmeUpSkrivenaLokacija;

									if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija) {
										redniBrojPritisnutogElementaSkrivenaLokacija = levelPressedButtonUpSkrivenaLokacija;
									}
								}
							}
							if (pritisnutoDugmeUpSkrivenaLokacija == -10) {
								levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
							}
							if (pritisnutoDugmeUpSkrivenaLokacija == -10) {
								levelPressedButtonUpSkrivenaLokacija = -10;
								levelPressedButtonDownSkrivenaLokacija = -10;
							}

							// The release point is converted with the overlay camera and tested
							// against a 1024 × 768 rectangle centred on that camera's current
							// position. Example: camera at (0, 0) and release at (600, 0) give 600
							// > 512, which is outside, so no empty-click animation starts.
							pozicijaMisaSkrivenaPozadina = level10Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
							float skrivenaPozadinaPozicijaX = pozicijaMisaSkrivenaPozadina.x;
							float skrivenaPozadinaPozicijaY = pozicijaMisaSkrivenaPozadina.y;
							if (skrivenaPozadinaPozicijaX <= level10Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + (SIRINA_SKRIVENE_POZADINE / 2.0f) &&
								skrivenaPozadinaPozicijaX >= level10Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - (SIRINA_SKRIVENE_POZADINE / 2.0f) &&
								skrivenaPozadinaPozicijaY <= level10Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + (VISINA_SKRIVENE_POZADINE / 2.0f) &&
								skrivenaPozadinaPozicijaY >= level10Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - (VISINA_SKRIVENE_POZADINE / 2.0f)) {

								if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1) {
									levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
									levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

									// The empty-space animation inside the overlay starts only for
									// a click, never for a drag.
									if (!misSePomerao) {
										level10Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
									}

								}
							}
						}

						// Same cheat cycling as in the main view, but with false as the last
						// argument where state 101010 passes true.
						if (Input.GetMouseButtonDown(1)) {
							if (cheatOn) {
								cheatOnSwitch++;
								if (cheatOnSwitch > 2) {
									cheatOnSwitch = 0;
								}
								level10Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
								level10Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
								level10Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
							}
							rightMouseButtonPostojao = true;
						}

					// Hover uses MouseOverSkrivenaPozadina with the main camera, so buttons
					// outside the overlay still react to the pointer.
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverSkrivenaPozadina();
					}

					// Second input pass, through Camera.main. It uses its own −10/−100 locals, so
					// its codes never mix with those of the overlay pass.
					const int OVERFLOW_VREDNOST_ZA_REDUCOVANJE = 100;
					int pritisnutoDugmeDown = -10;
					int pritisnutoDugmeUp = -10;
					int redniBrojPritisnutogElementa = -100;

					// This press also overwrites pocetnaPozicijaMisa, the main view's start point,
					// with the same main-camera point.
					if (Input.GetMouseButtonDown(0)) {
						// Sponasam poziciju pritiska misa, kasnije odredjujem da li je miks jako deformisan pomerajem, ako jeste blokiram izbacivanje popup-a sa indexPrediceta, inace ga izbacujem
						pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == -10) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
								levelPressedButtonDown = pritisnutoDugmeDown;

							}
						}
						if (pritisnutoDugmeDown == -10) {
							levelPressedButtonDownVanPredmeta = 1;
							levelPressedButtonUpVanPredmeta = 0;
						}
					}
						
					// This release does not recompute misSePomerao. It reuses the value set by the
					// overlay release block earlier in the same frame.
					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == -10) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
								levelPressedButtonUp = pritisnutoDugmeUp;

								if (levelPressedButtonDown == levelPressedButtonUp) {
									redniBrojPritisnutogElementa = levelPressedButtonUp;
								}
							}
						}

						// A release outside the overlay rectangle in main-camera space (|x| > 512,
						// or y outside −320..448) becomes code 200, which closes the overlay. This
						// is skipped if the release landed on button 101–104 or 109, or was a
						// drag. Example: a release at (0, 500) over nothing becomes 200.
						pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						float skrivenaPozadinaPozicijaX = pozicijaMisaSkrivenaPozadina.x;
						float skrivenaPozadinaPozicijaY = pozicijaMisaSkrivenaPozadina.y;
						if ((Mathf.Abs(skrivenaPozadinaPozicijaX) > (SIRINA_SKRIVENE_POZADINE / 2.0f)) || skrivenaPozadinaPozicijaY > KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (VISINA_SKRIVENE_POZADINE / 2.0f) || skrivenaPozadinaPozicijaY < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - (VISINA_SKRIVENE_POZADINE / 2.0f)) {
							if (redniBrojPritisnutogElementa != 101 && redniBrojPritisnutogElementa != 102 && redniBrojPritisnutogElementa != 103 && redniBrojPritisnutogElementa != 104 && redniBrojPritisnutogElementa != 109 && !misSePomerao) {
								redniBrojPritisnutogElementa = 200;
							}
						}

						if (pritisnutoDugmeUp == -10) {
							levelPressedButtonUpVanPredmeta = 1;
						}
						if (pritisnutoDugmeUp == -10) {
							levelPressedButtonUp = -10;
							levelPressedButtonDown = -10;
						}
					}

					// The empty-space flags of this pass are only cleared here. The overlay pass
					// above handles the overlay's empty-space animation.
					if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1) {
						levelPressedButtonDownVanPredmeta = 0;
						levelPressedButtonUpVanPredmeta = 0;
					}

					// Runs only if the first right-click check in this case did not already run
					// this frame.
					if (!rightMouseButtonPostojao && Input.GetMouseButtonDown(1) && cheatOn) {
						cheatOnSwitch++;
						if (cheatOnSwitch > 2) {
							cheatOnSwitch = 0;
						}
						level10Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
						level10Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
						level10Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
					}
					
					// Ovde se obradjuju pritisnuta dugmad
					if (!misSePomerao && redniBrojPritisnutogElementaSkrivenaLokacija >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
						// Overlay items report codes 30–39, and drags are ignored. Finding the
						// item the hint points at ends the hint and the empty-click animation, as
						// in the main view.
						if (redniBrojPritisnutogElementaSkrivenaLokacija < UKUPAN_BROJ_PREDMETA_NIVOA) {
							SoundManager.instance.PlaySingle(fxNadjenPredmet);

							levelPressedButtonUpSkrivenaLokacija = -10;
							levelPressedButtonDownSkrivenaLokacija = -10;

							level10Script.PostaviParametreZaPocetakAnimacije(redniBrojPritisnutogElementaSkrivenaLokacija, cheatOn);
						if (redniBrojPritisnutogElementaSkrivenaLokacija == level10Script.redniBrojPredmetaNaKojiPokazujeHint) {
							level10Script.NasilnoOkoncajHint();
							level10Script.NasilnoOkoncajKlikUPrazno();
						}
						}
					}
					// The overlay hint needs the same charge check plus
					// DaLiPostojiSkriveniPredmetUSkrivenojPozadini, and it passes 1 instead of 0.
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;

						// HINT MAKE
						if (level10Script.trenutnoVremePunjenjaHint >= level10Script.UKUPNO_VREME_PUNJENJA_HINT && level10Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini()) {
							level10Script.hintUToku = true;
							level10Script.PostaviPocenteVrednostiZaHint(1);
						}
					}
					// Overlay zoom toggles zumiranjeUkljucenoSkrivenaLokacija and uses states
					// 101500 and 101550, both of which return to 101110.
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 2) {
						SoundManager.instance.PlaySingle(fxZoomInZoomOut);

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						if (level10Script.zumiranjeUkljucenoSkrivenaLokacija) {
							level10Script.zumiranjeUkljucenoSkrivenaLokacija = false;
							level10Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
							stanjeIgreGameManager = 101550;
						} else {
							level10Script.zumiranjeUkljucenoSkrivenaLokacija = true;
							level10Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
							stanjeIgreGameManager = 101500;
						}
					}
					// Opening a side panel from the overlay goes to 101760 or 101780. Those chains
					// close the overlay, show the panel, then reopen the overlay.
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 3) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						zivotinjePressedButtonUp = -10;
						zivotinjePressedButtonDown = -10;
						// Bez obzira na to da li je osvojen neki novi NEW ADDED GAME ovde sejvujem progress currentplayer-a
						level10Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
						level10Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero(); // Ovo mi treba da bi se ubrzala animacija kod brzih klikova ovocke
						level10Script.MouseNotOver();
						level10Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
						level10Script.MapaZatamniPrikazZivotinja();
						stanjeIgreGameManager = 101760;
					}
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 4) {
					SoundManager.instance.PlaySingle(fxMenuPressedButton);

						ostrvaPressedButtonUp = -10;
						ostrvaPressedButtonDown = -10;
						// Bez obzira na to da li je osvojen neki novi NEW ADDED GAME ovde sejvujem progress currentplayer-a
						level10Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
						level10Script.MapaSetTimeOfAnimationPrikazBrodovaToZero(); // Ovo mi treba da bi se ubrzala animacija kod brzih klikova ovocke
						level10Script.MouseNotOver();
						level10Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
						level10Script.MapaZatamniPrikazBrodova();
						stanjeIgreGameManager = 101780;
					}
					// Leaving from the overlay uses the 101950 chain, whose cancel path returns to
					// state 101110.
					if (redniBrojPritisnutogElementa == OVERFLOW_VREDNOST_ZA_REDUCOVANJE + 9) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						stanjeIgreGameManager = 101950;
						level10Script.SetTimeOfAnimationFadeInToZero();
					}

				// Code 200 closes the overlay: the hint stops, the overlay zoom turns off and the
				// overlay timer is zeroed, then state 101120 shrinks it.
				if (redniBrojPritisnutogElementa == 200) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.skrivenaPozadinaAktivna = false;

						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;

						level10Script.NasilnoOkoncajHint();
						level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						level10Script.IskljuciZoomInSkrivenaLokacija();

						stanjeIgreGameManager = 101120;
				}

					break;
			}
		// Closing: animations and the timer keep running while SkrivenaPozadinaUmanjuj shrinks the
		// overlay. The overlay is then deactivated and play returns to state 101010.
		case 101120:
			{
					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.SmanjujVreme();

					level10Script.AnimirajHint();
					level10Script.PuniHint();
					level10Script.AnimirajKlikUPrazno();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool result = level10Script.SkrivenaPozadinaUmanjuj();
				if (result) {
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level10Script.SkrivenaPozadinaScaleToZero();
					level10Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
					stanjeIgreGameManager = 101010;

					// Both main-view pointer positions are set to the current pointer, so the main
					// view resumes with a zero-length drag stored.
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				}
				break;
			}
		// Zoom-in animation. Hover and hint keep updating, but no clicks are read and the timer
		// does not decrease until AnimirajUvecavanjeElemenata reports done. The animation calls
		// after the check still run in the frame it finishes.
		case 101400:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverZoomIn(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverZoomIn();
					}

					level10Script.AnimirajHint();
					level10Script.PuniHint();

				bool result = level10Script.AnimirajUvecavanjeElemenata();
				if (result) {
					stanjeIgreGameManager = 101010;
				}

					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

					break;
			}
		// Zoom-out counterpart, handled the same way. It ends when
		// AnimirajUmanjenjeDoNormaleElemenata returns true.
		case 101450:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverZoomIn(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverZoomIn();
					}

					level10Script.AnimirajHint();
					level10Script.PuniHint();

				bool result = level10Script.AnimirajUmanjenjeDoNormaleElemenata();
				if (result) {
					stanjeIgreGameManager = 101010;
				}

					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

					break;
			}
		// Overlay zoom-in, using the overlay-specific hover and scaling calls; it returns to state
		// 101110.
		case 101500:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverZoomInSkrivenaLokacija();
					}

					level10Script.AnimirajHint();
					level10Script.PuniHint();

				bool result = level10Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
				if (result) {
					stanjeIgreGameManager = 101110;
				}

					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

					break;
			}
		// Overlay zoom-out counterpart, also returning to state 101110.
		case 101550:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverZoomInSkrivenaLokacija();
					}

					level10Script.AnimirajHint();
					level10Script.PuniHint();

				bool result = level10Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
				if (result) {
					stanjeIgreGameManager = 101110;
				}

					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

					break;
			}
		// One-frame setup for the finish chain: zero the picture screen's timer, activate the
		// screen and darken it. State 101602 then fades it in.
		case 101600:
			{
					level10Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
					level10Script.AktivirajLevelFinishedDobijenaSlika();
					level10Script.ZatamniLevelFinishedDobijenaSlika();

					stanjeIgreGameManager = 101602;
					break;
			}
		case 101602:
			{
				bool result = level10Script.FadeInLevelFinishedDobijenaSlika();
				if (result) {
					stanjeIgreGameManager = 101604;
				}
				break;
			}
		// Waits for button 1 on the picture screen. Here 0 means no code, so the search stops at
		// the first hit that returns a nonzero code, and a release over nothing resets both stored
		// codes.
		case 101604:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverLevelFinishedDobijenaSlika();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == 0) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
								levelFinishedPressedButtonDownDobijenaSlika = pritisnutoDugmeDown;
							}
						}
					}
					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == 0) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
								levelFinishedPressedButtonUpDobijenaSlika = pritisnutoDugmeUp;

								if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika) {
									redniBrojPritisnutogElementa = levelFinishedPressedButtonUpDobijenaSlika;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							levelFinishedPressedButtonUpDobijenaSlika = 0;
							levelFinishedPressedButtonDownDobijenaSlika = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						levelFinishedPressedButtonDownDobijenaSlika = 0;
						levelFinishedPressedButtonUpDobijenaSlika = 0;

						level10Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
						stanjeIgreGameManager = 101606;
					}
					break;
			}
		// Fades out and deactivates the picture screen, then moves on to the round-finished
		// dialog.
		case 101606:
			{
				bool result = level10Script.FadeOutLevelFinishedDobijenaSlika();
				if (result) {
					level10Script.DeaktivirajLevelFinishedDobijenaSlika();

					stanjeIgreGameManager = 101650;
				}
				break;
			}
		// One-frame setup: play the sound, zero the timer, darken the dialog and activate it with
		// the round-finished strings and fonts 60/48.
		case 101650:
			{
					SoundManager.instance.PlaySingle(fxSubLevelCompleted);

					level10Script.SetTimeOfAnimationLevelFinishedToZero();
					level10Script.ZatamniLevelFinished();
					level10Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

					stanjeIgreGameManager = 101652;
					break;
			}
		// Each following state runs one animation until it returns true, zeroes the timer the next
		// step reads, and advances. The order is: points transfer, srce text and count, sidro text
		// and count, stars, then the continue button.
		case 101652:
			{
				bool result = level10Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
					stanjeIgreGameManager = 101654;
				}
				break;
			}
		case 101654:
			{
				bool result = level10Script.LevelFinishedAnimirajPrebacivanjePoena();
				if (result) {
					level10Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
					stanjeIgreGameManager = 101656;
				}
				break;
			}
		case 101656:
			{
				bool result = level10Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
				if (result) {
					level10Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
					stanjeIgreGameManager = 101658;
				}
				break;
			}
		case 101658:
			{
				bool result = level10Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
				if (result) {
					level10Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
					stanjeIgreGameManager = 101660;
				}
				break;
			}
		case 101660:
			{
				bool result = level10Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
				if (result) {
					level10Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
					stanjeIgreGameManager = 101662;
				}
				break;
			}
		case 101662:
			{
				bool result = level10Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
				if (result) {
					level10Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
					// The stars to be shown are activated before state 101664 animates them.
					level10Script.LevelFinishedAktivirajZvezdiceKojeSeVide();

					stanjeIgreGameManager = 101664;
				}
				break;
			}
		case 101664:
			{
				bool result = level10Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
				if (result) {
					level10Script.SetTimeOfAnimationLevelFinishedToZero();
					stanjeIgreGameManager = 101668;
				}
				break;
			}
		case 101668:
			{
				bool result = level10Script.LevelFadeInLevelFinishedContinueButton();
				if (result) {
					stanjeIgreGameManager = 101670;
				}
				break;
			}
		// Waits for the continue button, code 1, matching press and release as the other dialogs
		// do.
		case 101670:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverLevelFinished(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverLevelFinished();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == 0) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
								levelFinishedPressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}
					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == 0) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
								levelFinishedPressedButtonUp = pritisnutoDugmeUp;

								if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp) {
									redniBrojPritisnutogElementa = levelFinishedPressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							levelFinishedPressedButtonUp = 0;
							levelFinishedPressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						levelFinishedPressedButtonDown = 0;
						levelFinishedPressedButtonUp = 0;

						stanjeIgreGameManager = 101672;
					}
					break;
			}
		case 101672:
			{
				bool result = level10Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.SetTimeOfAnimationFadeInToZero();
					level10Script.DeaktivirajLevelFinished();

					stanjeIgreGameManager = 101674;
				}
				break;
			}
		// Exit on completion: fade from full brightness to black, reset the level state, and save
		// with 1 as the second argument, where the other saves in this class pass 0. Then load
		// scene 1 and set GameManager's state to 95005.
		case 101674:
			{
				bool result = level10Script.LevelFadeOut(cheatOn, 1.0f, 0.0f);
				if (result) {
					level10Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					level10Script.MouseNotOverLevelFinished();
					level10Script.LevelDeaktiviraj();
					level10Script.IskljuciZumiranje();
					level10Script.NasilnoOkoncajHint();
					level10Script.NasilnoOkoncajKlikUPrazno();

					level10Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

					// LoadScene does not switch scenes mid-frame. The remaining lines of this case
					// still run, so the data copied below is already in GameManager when the new
					// scene starts.
					SceneManager.LoadScene(1);
					GameManager.stanjeIgreGameManager = 95005;

					// The flag is cleared before it is copied into GameManager, so the next stage entered from the
					// map starts fresh.
					currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
					VratiPodatkeUGameManager();
				}
				break;
			}

		// Time is up: the level dims to 0.2, then the times-up dialog is darkened and activated.
		case 101700:
			{
				bool result = level10Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
				if (result) {
					level10Script.SetTimeOfAnimationTimesUpToZero();
					level10Script.ZatamniTimesUp();
					level10Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
					stanjeIgreGameManager = 101701;
				}
				break;
			}
		case 101701:
			{
				bool result = level10Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					stanjeIgreGameManager = 101702;
				}
				break;
			}
		// Waits for button 1 of the times-up dialog, then fades the dialog out in state 101706.
		case 101702:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverTimesUp(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverTimesUp();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == 0) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
								timesUpPressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}
					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == 0) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
								timesUpPressedButtonUp = pritisnutoDugmeUp;

								if (timesUpPressedButtonDown == timesUpPressedButtonUp) {
									redniBrojPritisnutogElementa = timesUpPressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							timesUpPressedButtonUp = 0;
							timesUpPressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						timesUpPressedButtonDown = 0;
						timesUpPressedButtonUp = 0;

						stanjeIgreGameManager = 101706;
					}
					break;
			}
		case 101706:
			{
				bool result = level10Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.SetTimeOfAnimationFadeInToZero();
					level10Script.DeaktivirajTimesUp();
					stanjeIgreGameManager = 101707;
				}
				break;
			}
		// Fades the level from 0.2 to black and resets hint, zoom, hover and the running
		// animations.
		case 101707:
			{
				bool result = level10Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0.0f);
				if (result) {
					level10Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					level10Script.MouseNotOverTimesUp();
					level10Script.LevelDeaktiviraj();
					level10Script.IskljuciZumiranje();
					level10Script.NasilnoOkoncajHint();
					level10Script.NasilnoOkoncajKlikUPrazno();

					stanjeIgreGameManager = 101708;
				}
				break;
			}
		// Restart: items are chosen anew with false for the continue flag and the level is
		// reactivated darkened. Play then resumes through the fade-in at state 101001.
		case 101708:
			{
				level10Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
				level10Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
				level10Script.SetTimeOfAnimationFadeInToZero();
				level10Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
				level10Script.LevelZatamni();

				stanjeIgreGameManager = 101001;
				break;
			}
		// Fades the first panel in, then state 101751 waits for clicks.
		case 101750:
			{
				bool result = level10Script.PrikazZivotinjaAnimirajFadeInElemenata();
				if (result) {
					stanjeIgreGameManager = 101751;
				}
				break;
			}
		// Panel codes are 1 for previous, 2 for next and 3 for close. The search continues while
		// the code is zero or negative, but only a release that yields code 0 resets the stored
		// codes.
		case 101751:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.PrikazZivotinjaMouseNotOver();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown <= 0) {
								pritisnutoDugmeDown = level10Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
								zivotinjePressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}
					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp <= 0) {
								pritisnutoDugmeUp = level10Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
								zivotinjePressedButtonUp = pritisnutoDugmeUp;

								if (zivotinjePressedButtonDown == zivotinjePressedButtonUp) {
									redniBrojPritisnutogElementa = zivotinjePressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							zivotinjePressedButtonUp = 0;
							zivotinjePressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazZivotinjaPrevious();
					} else if (redniBrojPritisnutogElementa == 2) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazZivotinjaNext();
					} else if (redniBrojPritisnutogElementa == 3) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazZivotinjaMouseNotOver();
						level10Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

						stanjeIgreGameManager = 101752;
					}

					break;
			}
		// After the fade-out the panel is deactivated and play returns to state 101010.
		case 101752:
			{
				bool result = level10Script.PrikazZivotinjaAnimirajFadeOutElemenata();
				if (result) {
					level10Script.MapaDeaktivirajPrikazZivotinja();

					stanjeIgreGameManager = 101010;
				}
				break;
			}
		// From the overlay, the overlay is closed first (101761), then the panel is shown
		// (101762–101764), then the overlay is rebuilt and grown again (101765–101766), ending at
		// 101110. The timer keeps running while the overlay shrinks and grows.
		case 101760:
			{
					level10Script.skrivenaPozadinaAktivna = false;
					level10Script.NasilnoOkoncajHint();
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level10Script.IskljuciZoomInSkrivenaLokacija();

					stanjeIgreGameManager = 101761;
					break;
			}
		case 101761:
			{
					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.SmanjujVreme();

					level10Script.AnimirajHint();
					level10Script.PuniHint();
					level10Script.AnimirajKlikUPrazno();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool result = level10Script.SkrivenaPozadinaUmanjuj();
				if (result) {
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level10Script.SkrivenaPozadinaScaleToZero();
					level10Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					stanjeIgreGameManager = 101762;
				}
				break;
			}
		case 101762:
			{
				bool result = level10Script.PrikazZivotinjaAnimirajFadeInElemenata();
				if (result) {
					stanjeIgreGameManager = 101763;
				}
				break;
			}
		case 101763:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.PrikazZivotinjaMouseNotOver();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown <= 0) {
								pritisnutoDugmeDown = level10Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
								zivotinjePressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}
					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp <= 0) {
								pritisnutoDugmeUp = level10Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
								zivotinjePressedButtonUp = pritisnutoDugmeUp;

								if (zivotinjePressedButtonDown == zivotinjePressedButtonUp) {
									redniBrojPritisnutogElementa = zivotinjePressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							zivotinjePressedButtonUp = 0;
							zivotinjePressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazZivotinjaPrevious();
					} else if (redniBrojPritisnutogElementa == 2) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazZivotinjaNext();
					} else if (redniBrojPritisnutogElementa == 3) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						
						level10Script.PrikazZivotinjaMouseNotOver();
						level10Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

						stanjeIgreGameManager = 101764;
					}

					break;
			}
		case 101764:
			{
				bool result = level10Script.PrikazZivotinjaAnimirajFadeOutElemenata();
				if (result) {
					level10Script.MapaDeaktivirajPrikazZivotinja();

					stanjeIgreGameManager = 101765;
				}
				break;
			}
		// The same opening steps as a click on code 120 in state 101010.
		case 101765:
			{
					level10Script.skrivenaPozadinaAktivna = true;
					level10Script.UkljuciZoomInSkrivenaLokacija();
					level10Script.NasilnoOkoncajHint();
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level10Script.SkrivenaPozadinaScaleToZero();
					level10Script.SkrivenaPozadinaAktiviraj(cheatOn);
					level10Script.MouseNotOver();
					stanjeIgreGameManager = 101766;

					break;
			}
		case 101766:
			{
					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.SmanjujVreme();

					level10Script.AnimirajHint();
					level10Script.PuniHint();
					level10Script.AnimirajKlikUPrazno();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool result = level10Script.SkrivenaPozadinaUvecavaj();
				if (result) {
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101110;
				}
				break;
			}
		// Second panel, following the first panel's pattern with the PrikazBrodova calls, and
		// returning to 101010.
		case 101770:
			{
				bool result = level10Script.PrikazBrodovaAnimirajFadeInElemenata();
				if (result) {
					stanjeIgreGameManager = 101771;
				}
				break;
			}
		case 101771:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.PrikazBrodovaMouseNotOver();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown <= 0) {
								pritisnutoDugmeDown = level10Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
								ostrvaPressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}
					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp <= 0) {
								pritisnutoDugmeUp = level10Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
								ostrvaPressedButtonUp = pritisnutoDugmeUp;

								if (ostrvaPressedButtonDown == ostrvaPressedButtonUp) {
									redniBrojPritisnutogElementa = ostrvaPressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							ostrvaPressedButtonUp = 0;
							ostrvaPressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazBrodovaPrevious();
					} else if (redniBrojPritisnutogElementa == 2) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazBrodovaNext();
					} else if (redniBrojPritisnutogElementa == 3) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazBrodovaMouseNotOver();
						level10Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

						stanjeIgreGameManager = 101772;
					}

					break;
			}
		case 101772:
			{
				bool result = level10Script.PrikazBrodovaAnimirajFadeOutElemenata();
				if (result) {
					level10Script.MapaDeaktivirajPrikazBrodova();

					stanjeIgreGameManager = 101010;
				}
				break;
			}
		// Overlay version of the second panel, closing, showing and reopening in the same order as
		// state 101760.
		case 101780:
			{
					level10Script.skrivenaPozadinaAktivna = false;
					level10Script.NasilnoOkoncajHint();
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level10Script.IskljuciZoomInSkrivenaLokacija();

					stanjeIgreGameManager = 101781;
					break;
			}
		case 101781:
			{
					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.SmanjujVreme();

					level10Script.AnimirajHint();
					level10Script.PuniHint();
					level10Script.AnimirajKlikUPrazno();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool result = level10Script.SkrivenaPozadinaUmanjuj();
				if (result) {
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level10Script.SkrivenaPozadinaScaleToZero();
					level10Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					stanjeIgreGameManager = 101782;
				}
				break;
			}
		case 101782:
			{
				bool result = level10Script.PrikazBrodovaAnimirajFadeInElemenata();
				if (result) {
					stanjeIgreGameManager = 101783;
				}
				break;
			}
		case 101783:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.PrikazBrodovaMouseNotOver();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown <= 0) {
								pritisnutoDugmeDown = level10Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
								ostrvaPressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}
					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp <= 0) {
								pritisnutoDugmeUp = level10Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
								ostrvaPressedButtonUp = pritisnutoDugmeUp;

								if (ostrvaPressedButtonDown == ostrvaPressedButtonUp) {
									redniBrojPritisnutogElementa = ostrvaPressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							ostrvaPressedButtonUp = 0;
							ostrvaPressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazBrodovaPrevious();
					} else if (redniBrojPritisnutogElementa == 2) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazBrodovaNext();
					} else if (redniBrojPritisnutogElementa == 3) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.PrikazBrodovaMouseNotOver();
						level10Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

						stanjeIgreGameManager = 101784;
					}

					break;
			}
		case 101784:
			{
				bool result = level10Script.PrikazBrodovaAnimirajFadeOutElemenata();
				if (result) {
					level10Script.MapaDeaktivirajPrikazBrodova();

					stanjeIgreGameManager = 101785;
				}
				break;
			}
		case 101785:
			{
					level10Script.skrivenaPozadinaAktivna = true;
					level10Script.UkljuciZoomInSkrivenaLokacija();
					level10Script.NasilnoOkoncajHint();
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level10Script.SkrivenaPozadinaScaleToZero();
					level10Script.SkrivenaPozadinaAktiviraj(cheatOn);
					level10Script.MouseNotOver();
					stanjeIgreGameManager = 101786;

					break;
			}
		case 101786:
			{
					level10Script.AnimirajPadTableSaNatpisom(cheatOn);
					level10Script.AnimirajUbacivanjeTableSaNatpisom();
					level10Script.AnimirajNadjenePredmete();
					level10Script.AnimirajNadjenePredmeteSrce();
					level10Script.AnimirajNadjenePredmeteSidro();
					level10Script.AnimirajNadjenePredmeteZivotinja();
					level10Script.AnimirajNadjenePredmeteBrodova();
					level10Script.AnimirajPoene();
					level10Script.AnimirajPoeneSrce();
					level10Script.AnimirajPoeneSidro();
					level10Script.AnimirajZvezdicePoena();
					level10Script.AnimirajZvezdicePoenaSrce();
					level10Script.AnimirajZvezdicePoenaSidro();
					level10Script.AnimirajScore();

					level10Script.SmanjujVreme();

					level10Script.AnimirajHint();
					level10Script.PuniHint();
					level10Script.AnimirajKlikUPrazno();

					level10Script.AnimirajZvezdiceSkrivenePozadine();
					level10Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool result = level10Script.SkrivenaPozadinaUvecavaj();
				if (result) {
					level10Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101110;
				}
				break;
			}
		// One-frame watch-out setup: both timers zeroed, the dialog darkened and activated.
		// watchOutJeAktiviran is set so that state 101010 will not reopen it until the time rises
		// above the threshold.
		case 101800:
			{
					level10Script.SetTimeOfAnimationWatchOutToZero();
					level10Script.SetTimeOfAnimationStrelicaToZero();
					level10Script.ZatamniWatchOut();
					level10Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
					level10Script.watchOutJeAktiviran = true;
					stanjeIgreGameManager = 101801;
					break;
			}
		case 101801:
			{
				bool result = level10Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					stanjeIgreGameManager = 101810;
				}
				break;
			}
		// The arrow animates while the dialog waits for button 1; the timer does not decrease
		// meanwhile.
		case 101810:
			{
					level10Script.AnimirajStrelicuWatchOut();

					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverWatchOut(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverWatchOut();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == 0) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
								watchOutPressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}

					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == 0) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
								watchOutPressedButtonUp = pritisnutoDugmeUp;

								if (watchOutPressedButtonDown == watchOutPressedButtonUp) {
									redniBrojPritisnutogElementa = watchOutPressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							watchOutPressedButtonUp = 0;
							watchOutPressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						watchOutPressedButtonUp = 0;
						watchOutPressedButtonDown = 0;
						
						level10Script.SetTimeOfAnimationWatchOutToZero();
						level10Script.MouseNotOverWatchOut();

						stanjeIgreGameManager = 101811;
					}
					break;
			}
		// Once the watch-out dialog has faded out, the relaxed-mode dialog is prepared in the same
		// frame.
		case 101811:
			{
				bool result = level10Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.DeaktivirajWatchOut();

					level10Script.SetTimeOfAnimationRelaxedModeToZero();
					level10Script.ZatamniRelaxedMode();
					level10Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
					stanjeIgreGameManager = 101812;
				}
				break;
			}
		case 101812:
			{
				bool result = level10Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					stanjeIgreGameManager = 101820;
				}
				break;
			}
		case 101820:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverRelaxedMode();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == 0) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
								relaxedModePressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}

					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == 0) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
								relaxedModePressedButtonUp = pritisnutoDugmeUp;

								if (relaxedModePressedButtonDown == relaxedModePressedButtonUp) {
									redniBrojPritisnutogElementa = relaxedModePressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							relaxedModePressedButtonUp = 0;
							relaxedModePressedButtonDown = 0;
						}
					}

					// CurrentPlayerTimedRelaxedModeUpdate runs in every frame the dialog waits.
					// Button 1 saves the mode through UpisiUFilePromenuModaTimedRelaxedMode before
					// the dialog closes.
					level10Script.CurrentPlayerTimedRelaxedModeUpdate();

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

						relaxedModePressedButtonUp = 0;
						relaxedModePressedButtonDown = 0;

						level10Script.SetTimeOfAnimationRelaxedModeToZero();
						level10Script.MouseNotOverRelaxedMode();

						stanjeIgreGameManager = 101821;
					}
					break;
			}
		// After the relaxed-mode dialog fades out, play returns to the main view.
		case 101821:
			{
				bool result = level10Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.DeaktivirajRelaxedMode();

					stanjeIgreGameManager = 101010;
				}
				break;
			}
		// Overlay copy of the watch-out and relaxed-mode chain, with the same calls, ending at
		// 101110 in state 101871.
		case 101850:
			{
					level10Script.SetTimeOfAnimationWatchOutToZero();
					level10Script.SetTimeOfAnimationStrelicaToZero();
					level10Script.ZatamniWatchOut();
					level10Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
					level10Script.watchOutJeAktiviran = true;
					stanjeIgreGameManager = 101851;
					break;
			}
		case 101851:
			{
				bool result = level10Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					stanjeIgreGameManager = 101860;
				}
				break;
			}
		case 101860:
			{
					level10Script.AnimirajStrelicuWatchOut();

					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverWatchOut(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverWatchOut();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == 0) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
								watchOutPressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}

					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == 0) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
								watchOutPressedButtonUp = pritisnutoDugmeUp;

								if (watchOutPressedButtonDown == watchOutPressedButtonUp) {
									redniBrojPritisnutogElementa = watchOutPressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							watchOutPressedButtonUp = 0;
							watchOutPressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						watchOutPressedButtonUp = 0;
						watchOutPressedButtonDown = 0;

						level10Script.SetTimeOfAnimationWatchOutToZero();
						level10Script.MouseNotOverWatchOut();

						stanjeIgreGameManager = 101861;
					}
					break;
			}
		case 101861:
			{
				bool result = level10Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.DeaktivirajWatchOut();

					level10Script.SetTimeOfAnimationRelaxedModeToZero();
					level10Script.ZatamniRelaxedMode();
					level10Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
					stanjeIgreGameManager = 101862;
				}
				break;
			}
		case 101862:
			{
				bool result = level10Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					stanjeIgreGameManager = 101870;
				}
				break;
			}
		case 101870:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverRelaxedMode();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == 0) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
								relaxedModePressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}

					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == 0) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
								relaxedModePressedButtonUp = pritisnutoDugmeUp;

								if (relaxedModePressedButtonDown == relaxedModePressedButtonUp) {
									redniBrojPritisnutogElementa = relaxedModePressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							relaxedModePressedButtonUp = 0;
							relaxedModePressedButtonDown = 0;
						}
					}

					level10Script.CurrentPlayerTimedRelaxedModeUpdate();

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

						relaxedModePressedButtonUp = 0;
						relaxedModePressedButtonDown = 0;

						level10Script.SetTimeOfAnimationRelaxedModeToZero();
						level10Script.MouseNotOverRelaxedMode();

						stanjeIgreGameManager = 101871;
					}
					break;
			}
		case 101871:
			{
				bool result = level10Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.DeaktivirajRelaxedMode();

					stanjeIgreGameManager = 101110;
				}
				break;
			}

		// Leave dialog from the main view: dim the level to 0.2, then darken and activate the
		// dialog.
		case 101900:
			{
				bool result = level10Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
				if (result) {
					level10Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level10Script.ZatamniLeaveCurrentLevel();
					level10Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
					stanjeIgreGameManager = 101901;
				}
				break;
			}
		case 101901:
			{
				bool result = level10Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					stanjeIgreGameManager = 101902;
				}
				break;
			}
		case 101902:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverLeaveCurrentLevel();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == 0) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
								leaveCurrentLevelPressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}

					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == 0) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
								leaveCurrentLevelPressedButtonUp = pritisnutoDugmeUp;

								if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp) {
									redniBrojPritisnutogElementa = leaveCurrentLevelPressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							leaveCurrentLevelPressedButtonUp = 0;
							leaveCurrentLevelPressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						// Button 1 confirms leaving. DodeliNedodeljenePoene runs before the save,
						// so whatever it assigns is in place when UpdateFileOAktivnomIgracu is
						// called with 0. Button 2 cancels.
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						currentPlayerStanjeIgre = 2;
						currentPlayerTalk = 0;

						int _currentPoint = 0;

						level10Script.DodeliNedodeljenePoene();
						level10Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, _currentPoint);

						level10Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level10Script.MouseNotOverLeaveCurrentLevel();

						leaveCurrentLevelPressedButtonDown = 0;
						leaveCurrentLevelPressedButtonUp = 0;

						stanjeIgreGameManager = 101910;
					}
					else if (redniBrojPritisnutogElementa == 2) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level10Script.MouseNotOverLeaveCurrentLevel();

						leaveCurrentLevelPressedButtonDown = 0;
						leaveCurrentLevelPressedButtonUp = 0;

						stanjeIgreGameManager = 101915;
					}
					break;
			}
		// Confirm path: fade out the dialog, fade the level from 0.2 to black, reset it, then load
		// scene 1 with GameManager's state set to 1.
		case 101910:
			{
				bool result = level10Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.SetTimeOfAnimationFadeInToZero();
					level10Script.DeaktivirajLeaveCurrentLevel();

					stanjeIgreGameManager = 101911;
				}
				break;
			}
		case 101911:
			{
				bool result = level10Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0.0f);
				if (result) {
					level10Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					level10Script.MouseNotOver();
					level10Script.LevelDeaktiviraj();
					level10Script.IskljuciZumiranje();
					level10Script.NasilnoOkoncajHint();
					level10Script.NasilnoOkoncajKlikUPrazno();

					SceneManager.LoadScene(1);
					GameManager.stanjeIgreGameManager = 1;
					VratiPodatkeUGameManager();
				}
				break;
			}
		// Cancel path: fade out the dialog, brighten the level with LevelFadeInAll from 0.2 to
		// 1.0, and return to state 101010.
		case 101915:
			{
				bool result = level10Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.SetTimeOfAnimationFadeInToZero();
					level10Script.DeaktivirajLeaveCurrentLevel();

					stanjeIgreGameManager = 101916;
				}
				break;
			}
		case 101916:
			{
				bool result = level10Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 1.0f);
				if (result) {
					stanjeIgreGameManager = 101010;
				}
				break;
			}
		// Overlay copy of the leave chain. Its cancel path returns to state 101110 in state
		// 101966.
		case 101950:
			{
				bool result = level10Script.LevelFadeOut(cheatOn, 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
				if (result) {
					level10Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level10Script.ZatamniLeaveCurrentLevel();
					level10Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
					stanjeIgreGameManager = 101951;
				}
				break;
			}
		case 101951:
			{
				bool result = level10Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					stanjeIgreGameManager = 101952;
				}
				break;
			}
		case 101952:
			{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					bool dataWasOverAcitveElement = false;
					for (int i = 0; i < hits.Length; i++) {
						if (!(dataWasOverAcitveElement) && hits[i].collider != null) {
							dataWasOverAcitveElement = level10Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
						}
					}
					if (!(dataWasOverAcitveElement)) {
						level10Script.MouseNotOverLeaveCurrentLevel();
					}

					int pritisnutoDugmeDown = 0;
					int pritisnutoDugmeUp = 0;
					int redniBrojPritisnutogElementa = 0;
					if (Input.GetMouseButtonDown(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeDown == 0) {
								pritisnutoDugmeDown = level10Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
								leaveCurrentLevelPressedButtonDown = pritisnutoDugmeDown;
							}
						}
					}

					if (Input.GetMouseButtonUp(0)) {
						hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
						for (int i = 0; i < hits.Length; i++) {
							if (pritisnutoDugmeUp == 0) {
								pritisnutoDugmeUp = level10Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
								leaveCurrentLevelPressedButtonUp = pritisnutoDugmeUp;

								if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp) {
									redniBrojPritisnutogElementa = leaveCurrentLevelPressedButtonUp;
								}
							}
						}
						if (pritisnutoDugmeUp == 0) {
							leaveCurrentLevelPressedButtonUp = 0;
							leaveCurrentLevelPressedButtonDown = 0;
						}
					}

					// Ovde se obradjuju pritisnuta dugmad
					if (redniBrojPritisnutogElementa == 1) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						currentPlayerStanjeIgre = 2;
						currentPlayerTalk = 0;

						int _currentPoeni = 0;

						level10Script.DodeliNedodeljenePoene();
						level10Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, _currentPoeni);

						level10Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level10Script.MouseNotOverLeaveCurrentLevel();

						leaveCurrentLevelPressedButtonDown = 0;
						leaveCurrentLevelPressedButtonUp = 0;

						stanjeIgreGameManager = 101960;
					}
					else if (redniBrojPritisnutogElementa == 2) {
						SoundManager.instance.PlaySingle(fxMenuPressedButton);

						level10Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level10Script.MouseNotOverLeaveCurrentLevel();

						leaveCurrentLevelPressedButtonDown = 0;
						leaveCurrentLevelPressedButtonUp = 0;

						stanjeIgreGameManager = 101965;
					}
					break;
			}
		case 101960:
			{
				bool result = level10Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.SetTimeOfAnimationFadeInToZero();
					level10Script.DeaktivirajLeaveCurrentLevel();

					stanjeIgreGameManager = 101961;
				}
				break;
			}
		case 101961:
			{
				bool result = level10Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0.0f);
				if (result) {
					level10Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					level10Script.MouseNotOver();
					level10Script.LevelDeaktiviraj();
					level10Script.IskljuciZumiranje();
					level10Script.NasilnoOkoncajHint();
					level10Script.NasilnoOkoncajKlikUPrazno();

					SceneManager.LoadScene(1);

					GameManager.stanjeIgreGameManager = 1;
					VratiPodatkeUGameManager();
				}
				break;
			}
		case 101965:
			{
				bool result = level10Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				if (result) {
					level10Script.SetTimeOfAnimationFadeInToZero();
					level10Script.DeaktivirajLeaveCurrentLevel();

					stanjeIgreGameManager = 101966;
				}
				break;
			}
		case 101966:
			{
				bool result = level10Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 1.0f);
				if (result) {
					stanjeIgreGameManager = 101110;
				}
				break;
			}
		// An unknown state does nothing, so the manager idles until something else sets
		// stanjeIgreGameManager.
		default:
			{
				break;
			}
		}
	}

	/// <summary>
	/// Reads the entry data from GameManager statics. cheatOnSwitch is reset on both sides, so each
	/// entry starts with the first cheat selection. The hint charge total and the localized strings
	/// are written straight into Level10's fields.
	/// </summary>
	public void UzmiPodatkeIzGameManager()
	{
		currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
		currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

		cheatOn = GameManager.cheatOn;
		GameManager.cheatOnSwitch = 0;
		cheatOnSwitch = 0;
		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

		level10Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;

		CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

		// Copies ten entries per dialog. Each GameManager array must hold at least
		// MAX_BROJ_REDOVA_MENIJA elements, or the loop throws IndexOutOfRangeException.
		for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++) {
			stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
			stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
			stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
			stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
			stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
			// The explanation strings are taken from GameManager.stringoviZaObjasnjenLevel01.
			stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
			stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
		}

		level10Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;

		level10Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
		level10Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
		level10Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
		level10Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;

		level10Script.stringRELAXED = GameManager.stringRELAXED;
		level10Script.stringITEMS = GameManager.stringITEMS;
	}

	/// <summary>
	/// Writes back the next level number, the continue flag, cheatOn and the player index.
	/// cheatOnSwitch is set to 0 rather than copied, matching the reset done on entry.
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
