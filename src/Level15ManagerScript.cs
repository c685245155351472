/*
 * Runs one hidden-object level as a state machine that advances once per frame. Awake keeps a
 * single static instance, takes the AdjustScreen and Level15 components from the same GameObject
 * and sets up the level. Each Update then runs one branch of a switch on stanjeIgreGameManager. A
 * branch calls Level15 to animate, fade or hit-test, and moves to another state when a call
 * returns true or a click resolves. The first gameplay frame copies settings and localized strings
 * from the static GameManager, and they are written back before scene 1 is requested. A click
 * counts only when its press and its release resolve to the same target code.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI; //This is necessary for the GUI system

/// <summary>
/// Holds the level's state number, the press and release bookkeeping for every panel, and local
/// copies of GameManager data. Drawing, scoring and file writes are done by calls into the Level15
/// component. This class decides which call runs in which state and which code a click produced.
/// Hit-testing always uses Physics2D.RaycastAll with a zero direction at the mouse's world point.
/// That returns the colliders under the point, and each loop below picks from them in the order
/// they come back.
/// </summary>
public class Level15ManagerScript : MonoBehaviour
{
    public static string datapath;
    public static string docpath;
    /// <summary>
    /// Set by the first Awake that finds it null. A later copy of this component destroys its own
    /// GameObject and does not replace the stored instance.
    /// </summary>
    public static Level15ManagerScript instance = null;
    /// <summary>
    /// Both component fields are overwritten in Awake by GetComponent. AdjustScreen and Level15
    /// must therefore sit on the same GameObject as this script, and anything assigned to these
    /// fields in the Inspector is replaced.
    /// </summary>
    public AdjustScreen adjustScreenScript;
    public Level15 level15Script;
    /// <summary>
    /// Row count for each localized string array below. UzmiPodatkeIzGameManager copies exactly
    /// this many rows from each GameManager array, so every source array must hold at least 10
    /// entries or the copy throws an index error.
    /// </summary>
    const int MAX_BROJ_REDOVA_MENIJA = 10;
    /// <summary>
    /// Title and body font sizes for the dialog panels. The pairs for leave-current-level,
    /// times-up, round-finished, watch-out and relaxed-mode are passed to the matching Level15
    /// Aktiviraj call, together with the string array for that panel.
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
    /// Each array is allocated once at 10 rows. UzmiPodatkeIzGameManager then fills it slot by
    /// slot, so these array objects stay in place and only their string references change when data
    /// is fetched.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    /// <summary>
    /// The channels are written as a byte value over 255. The title colour works out to (0.8, 0, 0,
    /// 1), an opaque red, and the text colour below to (1, 1, 1, 1), opaque white. Both colours are
    /// passed to the fade-in and fade-out calls of the round-finished, times-up, watch-out,
    /// relaxed-mode and leave panels.
    /// </summary>
    public const float MENI_NASLOV_RED = (204f/255f);
    public const float MENI_NASLOV_GREEN = (0f/255f);
    public const float MENI_NASLOV_BLUE = (0f/255f);
    public const float MENI_NASLOV_ALPHA = (255f/255f);
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
    public const float MENI_TEXT_RED = (255f/255f);
    public const float MENI_TEXT_GREEN = (255f/255f);
    public const float MENI_TEXT_BLUE = (255f/255f);
    public const float MENI_TEXT_ALPHA = (255f/255f);
    public Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);
	/// <summary>
	/// Debug label. InitGame clears it, and every Update overwrites it with the current state
	/// number. It must be assigned in the Inspector, because both places access its text before
	/// doing anything else.
	/// </summary>
	public Text dbgText;
	/// <summary>
	/// cheatOn is taken from GameManager on the first gameplay frame, and cheatOnSwitch is reset to
	/// 0 at that point. While cheatOn is set, each right-click steps cheatOnSwitch from 0 to 1 to 2
	/// and back to 0, and the item selection is rebuilt for the new value.
	/// </summary>
	public bool cheatOn = false;
	public int cheatOnSwitch = 0;
	/// <summary>
	/// Player values copied from GameManager when the level starts. indexAktivnogIgraca,
	/// currentPlayerNextLevelToPlayFromMap and the continue flag are written back by
	/// VratiPodatkeUGameManager. indexAktivnogIgraca is also passed to the Level15 calls that
	/// select items and write the player's file.
	/// </summary>
	public int indexAktivnogIgraca = 0;
    public int currentPlayerNextLevelToPlayFromMap = 0;
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
    /// <summary>
    /// Refreshed from Screen.fullScreen at the top of every Update. The window-size check runs only
    /// while this is false.
    /// </summary>
    public bool fullscreen = false;
    /// <summary>
    /// Click results 0 to 29 are items in the main picture and 30 to 39 are items inside the hidden
    /// location. Together they make up the 40 item codes the play states dispatch on.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_NIVOA = (40);
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = (30);
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = (10);
    const int UKUPAN_BROJ_SRCA = 3;
    const int UKUPAN_BROJ_SIDRA = 3;
    /// <summary>
    /// Besides its count, this value is the click code that asks to open the hidden location from
    /// the main play state. PritisnutoDugme must return exactly this number for that branch to run.
    /// </summary>
    const int UKUPAN_BROJ_NIVOA = (120);
    /// <summary>
    /// Size of the hidden location in world units of its own camera. In state 101110 an empty click
    /// counts only inside the 1024 by 768 rectangle centred on the hidden-location camera's current
    /// position.
    /// </summary>
    const float SIRINA_SKRIVENE_POZADINE = (1024f);
    const float VISINA_SKRIVENE_POZADINE = (768f);
    const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = (0f);
    /// <summary>
    /// The main-camera area used in state 101110 runs from x -512 to 512 and from y -320 to 448.
    /// That is the same 1024 by 768 size with its centre at x 0, y 64.
    /// </summary>
    const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = (64f);
    /// <summary>
    /// lastScreenWidth and lastScreenHeight are stored whenever AdjustScreen reports a size change
    /// in windowed mode. count rises by one every frame and drops back to 0 on such a change, so it
    /// holds the frames since start or since the last resize.
    /// </summary>
    public int lastScreenWidth = 0;
    public int lastScreenHeight = 0;
    public int count = 0;
    public int countGamePlay = 0;
    /// <summary>
    /// Press and release positions in main-camera world space. They are fields because a press and
    /// its release arrive in different Update calls. The SkrivenaLokacija pair does the same job
    /// while the hidden location is open.
    /// </summary>
    Vector3 pocetnaPozicijaMisa;
    Vector3 krajnjaPozicijaMisa;
    Vector3 pozicijaMisaSkrivenaPozadina;
    Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    Vector3 krajnjaPozicijaMisaSkrivenaLokacija;
    /// <summary>
    /// Limit on the squared distance, so a release counts as a drag when it lands more than 12
    /// world units from the press. With a press at (0, 0), a release at (10, 5) gives 100 + 25 =
    /// 125 and is a click. A release at (10, 8) gives 100 + 64 = 164 and is a drag.
    /// </summary>
    const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = (144f);
    /// <summary>
    /// Kept as fields because, in state 101110, the move flag set by the first release block is
    /// read by later blocks in the same frame: the empty-click test, the close code and the
    /// hidden-item branch.
    /// </summary>
    float rastojanjeIzmeduPressedDownIPressedUP;
    bool misSePomerao = false;
    public bool h1 = false;
    /// <summary>
    /// Last pressed and released button codes for the menu-style panels. Panel buttons are numbered
    /// from 1, so 0 means none here. The item fields further down use -10 instead, because 0 is a
    /// valid item code.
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
    /// <summary>
    /// These start at -10 and are set to -10 again when a panel is opened. A code left over from an
    /// earlier visit therefore cannot pair with the first release inside the panel.
    /// </summary>
    public int zivotinjePressedButtonUp = (-10);	
	public int zivotinjePressedButtonDown = (-10);
	public int ostrvaPressedButtonUp = (-10);	
	public int ostrvaPressedButtonDown = (-10);
    public int watchOutPressedButtonDown = 0;
    public int watchOutPressedButtonUp = 0;
    public int relaxedModePressedButtonDown = 0;
    public int relaxedModePressedButtonUp = 0;
    public int timesUpPressedButtonDown = 0;
    public int timesUpPressedButtonUp = 0;
    /// <summary>
    /// Press and release codes of the current gesture in the main play state. -10 means the ray
    /// found nothing that PritisnutoDugme resolved to another value. The press code must survive
    /// until the release frame so that the two can be compared.
    /// </summary>
    public int levelPressedButtonDown = (-10);	
	public int levelPressedButtonUp = (-10);
    /// <summary>
    /// Empty-click flags. A press that resolves to nothing sets the first flag to 1 and clears the
    /// second. A release that resolves to nothing sets the second flag to 1. When both are 1 they
    /// are cleared and the empty-click animation starts.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = (-10);
    public int levelPressedButtonUpVanPredmeta = (-10);
    /// <summary>
    /// Same press and release tracking for items inside the hidden location. These codes come from
    /// hit-tests through kameraZaSkrivenuPozadinu, not through the main camera.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = (-10);	
	public int levelPressedButtonUpSkrivenaLokacija = (-10);
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = (-10);
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = (-10);
    /// <summary>
    /// Shared by every raycast in Update. Each use overwrites it, so it only ever holds the result
    /// of the most recent cast.
    /// </summary>
    RaycastHit2D[] hits;
	/// <summary>
	/// Button codes for the round-finished and picture panels. 0 means none, and code 1 is the only
	/// value those states act on.
	/// </summary>
	public int levelFinishedPressedButtonDown = 0;
	public int levelFinishedPressedButtonUp = 0;
	public int levelFinishedPressedButtonDownDobijenaSlika = 0;
	public int levelFinishedPressedButtonUpDobijenaSlika = 0;
	public int objasnjenLevelPressedButtonDown=0;
	public int objasnjenLevelPressedButtonUp=0;
    public int objasnjenjePrviNivoPressedButtonDown = 0;
    public int objasnjenjePrviNivoPressedButtonUp = 0;
	public int skipPressedButtonDown = 0;
	public int skipPressedButtonUp = 0;
	/// <summary>
	/// Starts at 1. Awake sets it to 0 and InitGame then sets 101000, so the first Update runs the
	/// level-start branch.
	/// </summary>
	public int stanjeIgreGameManager = 1;
	/// <summary>
	/// Default warning threshold in the same units as currentPlayerPreostaloVreme.
	/// UzmiPodatkeIzGameManager overwrites it in state 101000, before any play state compares
	/// remaining time against it.
	/// </summary>
	public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;
    
	//AUDIO

	public AudioClip backgroundMusicLevel;

	/// <summary>
	/// Played through SoundManager.instance. The menu clip plays on panel buttons and when the
	/// hidden location opens or closes, the found clip on item, heart and anchor clicks, the zoom
	/// clip on the zoom button, and the completed clip when the round-finished panel is opened.
	/// </summary>
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
    public AudioClip fxZoomInZoomOut;
    public AudioClip fxSubLevelCompleted;

    const float MAX_OSVETLJENJE = 1f;
    /// <summary>
    /// Brightness the level is faded to behind a dialog. Times-up and leave fade from 1 down to
    /// 0.2. Closing the dialog then fades from 0.2 to 0 before leaving, or from 0.2 back up to 1 to
    /// resume.
    /// </summary>
    const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    const float TOTALNO_ZATAMNJENJE = (0f);
    
	/// <summary>
	/// The singleton check comes first, then the component lookups, then InitGame. The lookups must
	/// come before InitGame because InitGame calls into both components at once.
	/// </summary>
	void Awake () 
	{   
        /* singleton pattern */
	    if (instance == null)
	    {
	        instance = this;
	    }
	    else if (instance != this)
	    {
            Destroy(gameObject);
	    }
        // InitGame below sets it again, so the value in force after Awake is 101000.
        stanjeIgreGameManager = 0;
        adjustScreenScript = GetComponent<AdjustScreen>();
        level15Script = GetComponent<Level15>();
		InitGame ();
	}
	
	/// <summary>
	/// AdjustScreen data and the helper-camera data are prepared before InitLevel. LevelDeaktiviraj
	/// then leaves the level inactive until state 101000 activates it, which happens only after the
	/// GameManager data have been copied in.
	/// </summary>
	void InitGame()
	{
        /* Inicijalizacija svih promenljivih i proglasavanje pocetnog stanja */
        dbgText.text = string.Empty;
        stanjeIgreGameManager = 101000;
		// SoundManager.instance must already be set when this runs, since it is used without a
		// null check.
		SoundManager.instance.PlayBackground (backgroundMusicLevel);
        adjustScreenScript.InicijalizujPodatke();
        level15Script.InicijalizujPodatkePomocneKamere();
        level15Script.InitLevel();
        level15Script.LevelDeaktiviraj();
	}
	
	// Update is called once per frame
	void Update ()
	{                  
        /* Gde se proverava da li se menja dimenzija ekrana ili se klikce (touchuje) na ekran. Ono sto se desava u Update metodi je izvrsavanje stanja igre
        u GameManager tako sto se pozivaju metode nad drugim celu skriptama u ovoj igri */
        count++;
        // In fullscreen the size check is skipped, so lastScreenWidth, lastScreenHeight and the
        // reset of count only track windowed mode.
        fullscreen = Screen.fullScreen;
        if (!fullscreen)
	    {
            // UpdateData returns true when the window size changed. Only then are the new
            // dimensions read back and count reset.
            bool screenDimensionChanged = adjustScreenScript.UpdateData();
            if (screenDimensionChanged)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }
        dbgText.text = System.Convert.ToString(stanjeIgreGameManager);
        // Each case does one frame of work for its state. A value assigned to
        // stanjeIgreGameManager is acted on in the next Update. When one case assigns it more than
        // once in a frame, the last assignment is the one that stands.
        switch (stanjeIgreGameManager)
        {   
            // Level start. The GameManager data are read first, because each later call uses the
            // copied level number, player index, continue flag and cheat settings. The level is
            // then activated, LevelZatamni is applied, and the next state fades it in.
            case 101000:
                UzmiPodatkeIzGameManager();
                level15Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                level15Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level15Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                level15Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
                level15Script.SetTimeOfAnimationFadeInToZero();
                level15Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level15Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
            break;
            // First stage of the fade-in: everything except the item names. The fade timer is
            // reset when the call returns true, so the name fade in the next state starts from
            // zero.
            case 101001:
                bool ok1 = level15Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
                if (ok1)
                {
                    level15Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }
            break;
            // Second stage of the fade-in: the item names. The timer is reset again before play
            // starts in 101010.
            case 101002:
                bool ok2 = level15Script.LevelFadeInImenaPredmeta(cheatOn);
                if (ok2)
                {
                    level15Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }
            break;
            // Main play state. Each frame it tests for completion, runs the animations and the
            // timer, checks the time limits and updates hover. It then turns a finished press and
            // release into an action according to the code it resolved to.
            case 101010:
                // The level counts as finished only when no found-item, points, star or score
                // animation is still running, so the effects of the last item play out first. A
                // button code later in this same frame can still replace 101600.
                if (level15Script.LevelCompleted() && !level15Script.animiranjeNadjenogPredmeta && !level15Script.animiranjePoena && !level15Script.animiranjeZvezdicaPoen  && !level15Script.animiranjeScore)
                {
                    stanjeIgreGameManager = 101600;
                }
                // While zoom is on, elements are moved every frame to follow it.
                if (level15Script.zumiranjeUkljuceno)
                {
                    level15Script.PomeriElementeZbogZumiranja();
                }              
                // These calls run every frame in this state whether or not anything is currently
                // animating. The same list is repeated in the other states that keep the level
                // live behind a transition.
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();  
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.SmanjujVreme();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                level15Script.AnimirajKlikUPrazno();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // cheatOn is passed so Level15 can decide, from its own data, whether the cheat
                // circle for the hidden location should be switched off.
                level15Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Skipped once the level is complete. Running out of time in the same frame as
                // finding the last item therefore does not open the times-up panel.
                if (!level15Script.LevelCompleted())
                {
                    // Remaining time at or below 0 moves to the times-up sequence.
                    if (level15Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }
                    // The warning opens once per drop below the threshold, and only while
                    // currentPlayerTimedRelaxedMode is 0. With a threshold of 41, a remaining time
                    // of 40 opens it. If the time is already 0 in that same frame and the warning
                    // has not yet shown, this later assignment replaces 101700.
                    if (level15Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !level15Script.watchOutJeAktiviran && level15Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 101800;
                    }
                    // Rising back above the threshold re-arms the warning. At exactly the
                    // threshold neither this test nor the opening test applies, so the flag keeps
                    // its value.
                    if (level15Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level15Script.watchOutJeAktiviran = false;
                    }
                }

                /* onda se vrsi proverava koji je index predmeta u niz i za koji index je poziva animacija kada se dodirne */
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok3 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok3 && hits[i].collider != null)
                        ok3 = level15Script.MouseOver(hits[i].collider.gameObject);
                }
                if (ok3 == false)
                    level15Script.MouseNotOver();
                // Per-frame results. -10 means no target for the press or release, and -100 means
                // no completed click. Neither value matches any action code below.
                int levelPressedButtonDown1 = (-10);
                int levelPressedButtonUp1 = (-10);
                int levelPressedButtonType1 = (-100);
                /* kod PC */
                if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        // A collider whose code comes back as -10 is passed over and the next one
                        // is tried. The code that ends the search is also stored in the field, so
                        // the release, which may come in a later frame, can compare against it.
                        if (levelPressedButtonDown1 == (-10))
                        {
                            levelPressedButtonDown1 = level15Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonDown = levelPressedButtonDown1;
                        }                        
                    }
                    // A press on nothing arms the empty-click pair and clears any earlier release
                    // half.
                    if (levelPressedButtonDown1 == (-10))
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                // Release: a drag test first, then the release target, then the pairing with the
                // stored press.
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float pocetnaPozicijaMisaX = pocetnaPozicijaMisa.x;
                    float pocetnaPozicijaMisaY = pocetnaPozicijaMisa.y;
                    float krajnjaPozicijaMisaX = krajnjaPozicijaMisa.x;
                    float krajnjaPozicijaMisaY = krajnjaPozicijaMisa.y;
                    // Squared distance, which avoids a square root. It is compared with the
                    // squared limit of 144.
                    rastojanjeIzmeduPressedDownIPressedUP = (pocetnaPozicijaMisaX - krajnjaPozicijaMisaX) * (pocetnaPozicijaMisaX - krajnjaPozicijaMisaX) + 
                                                            (pocetnaPozicijaMisaY - krajnjaPozicijaMisaY) * (pocetnaPozicijaMisaY - krajnjaPozicijaMisaY);
                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    { misSePomerao = true; }
                    else
                    { misSePomerao = false; }
                    // A drag clears the pending press, so the release below cannot pair with it.
                    // It also clears the empty-click flags, so dragging across empty space does
                    // not animate an empty click.
                    if (misSePomerao)
                    {
                        levelPressedButtonUp = (-10);
                        levelPressedButtonDown = (-10);
                        levelPressedButtonDownVanPredmeta = 0;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                    // The release target is resolved the same way as the press, taking the first
                    // code other than -10.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUp1 == (-10))
                        {
                            levelPressedButtonUp1 = level15Script.PritisnutoDugme(hits[i].collider.gameObject);
                            levelPressedButtonUp = levelPressedButtonUp1;
                            // The click type is set only when the release code equals the stored
                            // press code. Pressing on item 5 and releasing on item 7 gives no
                            // action, and the type stays -100.
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                levelPressedButtonType1 = levelPressedButtonUp;
                            }                           
                        }
                    }
                    // A release on nothing completes the empty-click pair when the press was also
                    // on nothing, and drops the pending press so it cannot pair with a later
                    // release.
                    if (levelPressedButtonUp1 == (-10))
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }
                    if (levelPressedButtonUp1 == (-10))
                    {
                        levelPressedButtonUp = (-10);
                        levelPressedButtonDown = (-10);
                    }
                }
                // Both halves landed on nothing and the mouse did not move far enough to clear the
                // flags, so the empty-click animation is started.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    /* klik u prazno */
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                    level15Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }
                // Right-click cheat: interrupts the running found-item, points, star and score
                // animations, sends the player index again and re-selects the searched items for
                // the new cheatOnSwitch value. This state passes true as the second argument,
                // while the hidden-location state passes false.
                if (Input.GetMouseButtonDown(1))
                {
                    if (cheatOn)
                    {
                        cheatOnSwitch++;
                        if (cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }
                        level15Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level15Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level15Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                    }
                }
                // Code 101: each completed click plays the sound and clears the pending press.
                // Whether the hint starts depends on how far its charge has filled.
                if (levelPressedButtonType1 == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    if (level15Script.trenutnoVremePunjenjaHint >= level15Script.UKUPNO_VREME_PUNJENJA_HINT)  // ako je nova promeljiva trenutnoVremePunjenjaHint veca od Datog limita oznacavamo da je hint u toku
                    {
                        level15Script.hintUToku = true;
                        // The argument is 0 here and 1 in the hidden-location state.
                        level15Script.PostaviPocenteVrednostiZaHint(0);
                    }                      
                }
                // Code 102 toggles zoom. Turning it on goes to the zoom-in animation state 101400,
                // and turning it off goes to the zoom-out state 101450. Both states return to
                // 101010.
                if (levelPressedButtonType1 == 102)
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    if (level15Script.zumiranjeUkljuceno)
                    {
                        level15Script.zumiranjeUkljuceno = false;
                        level15Script.PostaviKrajnjuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101450;
                    }
                    else
                    {
                        level15Script.zumiranjeUkljuceno = true;
                        level15Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                        stanjeIgreGameManager = 101400;
                    }
                    
                }
                // Code 103: the player file is saved with 0 before the panel opens, main-scene
                // hover is cleared, and the panel is activated with Zatamni applied so state
                // 101750 can fade it in.
                if (levelPressedButtonType1 == 103)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    zivotinjePressedButtonUp = (-10);
                    zivotinjePressedButtonDown = (-10);
                    level15Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level15Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level15Script.MouseNotOver();
                    level15Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level15Script.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 101750;
                }
                // Code 104: the same steps as code 103 with the Brodova panel calls, ending in
                // state 101770.
                if (levelPressedButtonType1 == 104)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    ostrvaPressedButtonUp = (-10);
                    ostrvaPressedButtonDown = (-10);
                    level15Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level15Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level15Script.MouseNotOver();
                    level15Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level15Script.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 101770;
                }
                // Code 109 opens the leave-level dialog. The fade timer is reset so the level
                // fade-out in 101900 starts from zero.
                if (levelPressedButtonType1 == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    stanjeIgreGameManager = 101900;
                    level15Script.SetTimeOfAnimationFadeInToZero();
                }
                // Codes 0 to 29 are items in the main picture. Each completed click on one starts
                // its found animation with the found sound.
                if (levelPressedButtonType1 >= 0 && levelPressedButtonType1 < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    level15Script.PostaviParametreZaPocetakAnimacije(levelPressedButtonType1, cheatOn);
                    // When the clicked item is the one the hint points at, the hint and any
                    // empty-click animation are stopped at once.
                    if (levelPressedButtonType1 == level15Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level15Script.NasilnoOkoncajHint();
                        level15Script.NasilnoOkoncajKlikUPrazno();
                    }
                }
                // Codes 70 to 72 go to the Srca animation and codes 80 to 82 to the Sidra
                // animation. Each range holds three codes, which matches UKUPAN_BROJ_SRCA and
                // UKUPAN_BROJ_SIDRA.
                if (levelPressedButtonType1 >= 70 && levelPressedButtonType1 < 73)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    level15Script.PostaviParametreZaPocetakAnimacijeSrca(levelPressedButtonType1, cheatOn);
                }
                if (levelPressedButtonType1 >= 80 && levelPressedButtonType1 < 83)
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    level15Script.PostaviParametreZaPocetakAnimacijeSidra(levelPressedButtonType1, cheatOn);
                }
                // This code opens the hidden location, and only while
                // PostojiSkriveniPredmetUSkrivenojPozadini returns true. Otherwise the same click
                // plays the empty-click animation.
                if (levelPressedButtonType1 == UKUPAN_BROJ_NIVOA)
                {
                    /* klik u prazno - otvara se skrivena lokacija */
                    if (level15Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                    {
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.skrivenaPozadinaAktivna = true;
                        // The order matters here: the zoom flag is set and the hint is stopped
                        // before the location is scaled to zero and activated. MouseNotOver clears
                        // main-scene hover so nothing stays highlighted underneath.
                        level15Script.UkljuciZoomInSkrivenaLokacija();
                        level15Script.NasilnoOkoncajHint();
                        level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level15Script.SkrivenaPozadinaScaleToZero();
                        level15Script.SkrivenaPozadinaAktiviraj(cheatOn);
                        level15Script.MouseNotOver();
                        stanjeIgreGameManager = 101100;
                    }
                    else
                    {
                        /* klik u prazno - za animaciju klik u prazno */
                        level15Script.skrivenaPozadinaAktivna = false;
                        level15Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }
                    
                }
            break;
            // The hidden location grows over the level while the level itself keeps animating and
            // its timer keeps running. Input is not read in this state.
            case 101100:
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.SmanjujVreme();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                level15Script.AnimirajKlikUPrazno();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                
                // Moves to 101110 once SkrivenaPozadinaUvecavaj returns true, resetting the fade
                // timer for whatever uses it next.
                bool skrivenaPozadinaUvecana = level15Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecana)
                {
                    level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
            break;
            // Play state while the hidden location is open. The completion test matches 101010,
            // and a completed level leaves straight to 101600 without closing the hidden location
            // first.
            case 101110:
                if (level15Script.LevelCompleted() && !level15Script.animiranjeNadjenogPredmeta && !level15Script.animiranjePoena && !level15Script.animiranjeZvezdicaPoen && !level15Script.animiranjeScore)
                {
                    stanjeIgreGameManager = 101600;
                }

                if (level15Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    level15Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }

                // When no hidden item is left and no found-item, points, star or score animation
                // is running, the hidden location closes by itself through the shrink state
                // 101120.
                if (!level15Script.PostojiSkriveniPredmetUSkrivenojPozadini() && !level15Script.animiranjeNadjenogPredmeta && !level15Script.animiranjePoena && !level15Script.animiranjeZvezdicaPoen && !level15Script.animiranjeScore)
                {
                    level15Script.skrivenaPozadinaAktivna = false;
                    level15Script.IskljuciZoomInSkrivenaLokacija();
                    level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101120;
                }

                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.SmanjujVreme();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                level15Script.AnimirajKlikUPrazno();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                level15Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                // Same time checks as in 101010, but the warning branch goes to 101850 so the
                // watch-out sequence comes back to 101110.
                if (!level15Script.LevelCompleted())
                {
                    if (level15Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }
                    if (level15Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && !level15Script.watchOutJeAktiviran && level15Script.currentPlayerTimedRelaxedMode == 0)
                    {
                        stanjeIgreGameManager = 101850;
                    }
                    if (level15Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level15Script.watchOutJeAktiviran = false;
                    }
                }

                // Records whether the right mouse button was handled above, so that the second
                // right-click block later in this frame stays out.
                bool manualContactNaKruguScaleupRightMouseButton = false;
                /* onda se vrsi proverava koji je index predmeta u niz i za koji index je poziva animacija kada se dodirne */
                int levelPressedButtonDownZoomIn = -10;
                int levelPressedButtonUpZoomIn = -10;
                int levelPressedButtonTypeZoomIn = -100;
                if (Input.GetMouseButtonDown(0))
                {
                    // The press position is taken with the main camera, so the drag distance is
                    // measured in main-camera units. The hit-test that follows uses
                    // kameraZaSkrivenuPozadinu.
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    hits = Physics2D.RaycastAll(level15Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDownZoomIn == (-10))
                        {
                            levelPressedButtonDownZoomIn = level15Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonDownSkrivenaLokacija = levelPressedButtonDownZoomIn;
                        }
                    }
                    if (levelPressedButtonDownZoomIn == (-10))
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }
                }
                // This release block only runs the drag test. Its result, misSePomerao, is read
                // further down this frame, so it must stay ahead of the blocks that use it.
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    float pocetnaPozicijaMisaSkrivenaLokacijaX = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    float pocetnaPozicijaMisaSkrivenaLokacijaY = pocetnaPozicijaMisaSkrivenaLokacija.y;
                    float krajnjaPozicijaMisaSkrivenaLokacijaX = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    float krajnjaPozicijaMisaSkrivenaLokacijaY = krajnjaPozicijaMisaSkrivenaLokacija.y;
                    rastojanjeIzmeduPressedDownIPressedUP = (pocetnaPozicijaMisaSkrivenaLokacijaX - krajnjaPozicijaMisaSkrivenaLokacijaX) * (pocetnaPozicijaMisaSkrivenaLokacijaX - krajnjaPozicijaMisaSkrivenaLokacijaX) +
                                                            (pocetnaPozicijaMisaSkrivenaLokacijaY - krajnjaPozicijaMisaSkrivenaLokacijaY) * (pocetnaPozicijaMisaSkrivenaLokacijaY - krajnjaPozicijaMisaSkrivenaLokacijaY);
                    if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    { misSePomerao = true; }
                    else
                    { misSePomerao = false; }
                    
                }
                // Resolves the release inside the hidden location, then tests whether the release
                // point lies inside the location's rectangle.
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(level15Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonUpZoomIn == (-10))
                        {
                            levelPressedButtonUpZoomIn = level15Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                            levelPressedButtonUpSkrivenaLokacija = levelPressedButtonUpZoomIn;
                            if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                levelPressedButtonTypeZoomIn = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    }
                    if (levelPressedButtonUpZoomIn == (-10))
                    {
                        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
                    }
                    if (levelPressedButtonUpZoomIn == (-10))
                    {
                        levelPressedButtonUpSkrivenaLokacija = (-10);
                        levelPressedButtonDownSkrivenaLokacija = (-10);
                    }
                    // The empty-click animation plays only inside a rectangle around the hidden
                    // camera. With that camera at (2000, 0), the rectangle runs from x 1488 to
                    // 2512 and y -384 to 384. A release at (2600, 0) is outside it, so nothing
                    // plays and the flags stay set.
                    pozicijaMisaSkrivenaPozadina = level15Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
                    float pozicijaMisaSkrivenaPozadinaX = pozicijaMisaSkrivenaPozadina.x;
                    float pozicijaMisaSkrivenaPozadinaY = pozicijaMisaSkrivenaPozadina.y;
                    if (!(pozicijaMisaSkrivenaPozadinaX > level15Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE/2
                        || pozicijaMisaSkrivenaPozadinaX < level15Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2
                        || pozicijaMisaSkrivenaPozadinaY > level15Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2
                        || pozicijaMisaSkrivenaPozadinaY < level15Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2
                        ))
                    {
                        if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                        {
                            /* klik u prazno */
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                            if (!misSePomerao)
                            {
                                level15Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                }

                // Unlike the main state, the manual flag is set even when cheatOn is false, so any
                // right-click keeps the later duplicate block from running this frame.
                if (Input.GetMouseButtonDown(1))
                {
                    if (cheatOn)
                    {
                        cheatOnSwitch++;
                        if (cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }
                        level15Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level15Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level15Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }
                    manualContactNaKruguScaleupRightMouseButton = true;
                }
                /* onda se vrsi proverava koji je index predmeta u niz i za koji index je poziva animacija kada se dodirne */
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok4 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok4 && hits[i].collider != null)
                        ok4 = level15Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);
                }
                if (ok4 == false)
                    level15Script.MouseNotOverSkrivenaPozadina();

                // Second set of codes for the same gesture, resolved with the main camera through
                // PritisnutoDugmeSkrivenaPozadina. They share the levelPressedButtonDown and Up
                // fields with state 101010.
                int levelPressedButtonDown2 = (-10);
                int levelPressedButtonUp2 = (-10);
                int levelPressedButtonType2 = (-100);
                float pozicijaMisaSkrivenaPozadinaX1;
                float pozicijaMisaSkrivenaPozadinaY1;
                /* kod PC */
                if (Input.GetMouseButtonDown(0))
                {
                    // Overwrites pocetnaPozicijaMisa with this press. The states that close the
                    // hidden location reset it again before play returns to 101010.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelPressedButtonDown2 == (-10))
                        {
                            levelPressedButtonDown2 = level15Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonDown = levelPressedButtonDown2;
                        }                   
                    }
                    if (levelPressedButtonDown2 == (-10))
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
                        if (levelPressedButtonUp2 == (-10))
                        {
                            levelPressedButtonUp2 = level15Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
                            levelPressedButtonUp = levelPressedButtonUp2;
                            if (levelPressedButtonDown == levelPressedButtonUp)
                            {
                                levelPressedButtonType2 = levelPressedButtonUp;
                            }                            
                        }
                    }
                    // Release point in main-camera world space, used to decide whether the click
                    // fell outside the picture area.
                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    pozicijaMisaSkrivenaPozadinaX1 = pozicijaMisaSkrivenaPozadina.x;
                    pozicijaMisaSkrivenaPozadinaY1 = pozicijaMisaSkrivenaPozadina.y;
                    // A release outside the main picture area, where |x| is above 512 or y is
                    // above 448 or below -320, becomes code 200, which closes the hidden location.
                    // That happens unless the release resolved to a button code or the mouse
                    // moved. A release at (600, 0) gives 200, and a release at (0, 400) changes
                    // nothing.
                    if (Mathf.Abs(pozicijaMisaSkrivenaPozadinaX1) > 512f
                        || pozicijaMisaSkrivenaPozadinaY1 > 448f
                        || pozicijaMisaSkrivenaPozadinaY1 < -320f
                        )
                    {
                        if (levelPressedButtonType2 != 101 &&
                            levelPressedButtonType2 != 102 &&
                            levelPressedButtonType2 != 103 &&
                            levelPressedButtonType2 != 104 &&
                            levelPressedButtonType2 != 109 &&
                            misSePomerao == false
                        )
                        {
                            levelPressedButtonType2 = 200;
                        }                       
                    }
                    if (levelPressedButtonUp2 == (-10))
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }
                    if (levelPressedButtonUp2 == (-10))
                    {
                        levelPressedButtonUp = (-10);
                        levelPressedButtonDown = (-10);
                    }
                }
                // Empty clicks on the main camera are only cleared here. The empty-click animation
                // in this state comes from the rectangle test above.
                if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
                {
                    // klik u prazno - nema akcije
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }
                // This block only runs when the right button was not already handled this frame.
                // Because the earlier block sets the flag on every right-click, the cheat step can
                // happen at most once per frame.
                if (!manualContactNaKruguScaleupRightMouseButton)
                {
                    if (Input.GetMouseButtonDown(1))
                    {
                        if (cheatOn)
                        {
                            cheatOnSwitch++;
                            if (cheatOnSwitch > 2)
                            {
                                cheatOnSwitch = 0;
                            }
                            level15Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                            level15Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                            level15Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                        }
                    }
                }
                // Codes 30 to 39 are items inside the hidden location. They count only when the
                // mouse did not move between press and release.
                if (misSePomerao == false && (levelPressedButtonTypeZoomIn >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && levelPressedButtonTypeZoomIn < UKUPAN_BROJ_PREDMETA_NIVOA))
                {
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);
                    levelPressedButtonUpSkrivenaLokacija = (-10);
                    levelPressedButtonDownSkrivenaLokacija = (-10);
                    level15Script.PostaviParametreZaPocetakAnimacije(levelPressedButtonTypeZoomIn, cheatOn);
                    if (levelPressedButtonTypeZoomIn == level15Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level15Script.NasilnoOkoncajHint();
                        level15Script.NasilnoOkoncajKlikUPrazno();
                    }
                }
                // The hint here also requires DaLiPostojiSkriveniPredmetUSkrivenojPozadini to
                // return true, so it does not start when no item is left for it to point at.
                if (levelPressedButtonType2 == 101)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    if (level15Script.trenutnoVremePunjenjaHint >= level15Script.UKUPNO_VREME_PUNJENJA_HINT && level15Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini())  // ako je nova promeljiva trenutnoVremePunjenjaHint veca od Datog limita oznacavamo da je hint u toku i da postoji predmet koji se sigurno trazi
                    {
                        level15Script.hintUToku = true;
                        level15Script.PostaviPocenteVrednostiZaHint(1);
                    }   
                }
                // Zoom inside the hidden location uses its own flag and its own animation states,
                // 101500 and 101550, which both return to 101110.
                if (levelPressedButtonType2 == 102)
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    if (level15Script.zumiranjeUkljucenoSkrivenaLokacija)
                    {
                        level15Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                        level15Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101550;
                    }
                    else
                    {
                        level15Script.zumiranjeUkljucenoSkrivenaLokacija = true;
                        level15Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        stanjeIgreGameManager = 101500;
                    }
                }
                // Code 103 here activates the panel and then goes to 101760, which closes the
                // hidden location before the panel is faded in.
                if (levelPressedButtonType2 == 103)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    zivotinjePressedButtonUp = (-10);
                    zivotinjePressedButtonDown = (-10);
                    level15Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level15Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    level15Script.MouseNotOver();
                    level15Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level15Script.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 101760;
                }
                // Code 104 follows the same path as code 103 through the 10178x states.
                if (levelPressedButtonType2 == 104)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    ostrvaPressedButtonUp = (-10);
                    ostrvaPressedButtonDown = (-10);
                    level15Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);
                    level15Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level15Script.MouseNotOver();
                    level15Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level15Script.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 101780;
                }
                // Leave dialog from inside the hidden location. The 1019 5x and 1019 6x states
                // mirror 10190x and 10191x, but resuming returns to 101110.
                if (levelPressedButtonType2 == 109)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    stanjeIgreGameManager = 101950;
                    level15Script.SetTimeOfAnimationFadeInToZero();
                }
                // Code 200 closes the hidden location: the hint is stopped, the fade timer is
                // reset and zoom-in is switched off before the shrink state runs.
                if (levelPressedButtonType2 == 200)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    level15Script.skrivenaPozadinaAktivna = false;
                    levelPressedButtonUp = (-10);
                    levelPressedButtonDown = (-10);
                    level15Script.NasilnoOkoncajHint();
                    level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level15Script.IskljuciZoomInSkrivenaLokacija();
                    stanjeIgreGameManager = 101120;
                }
            break;
            // Shrinks the hidden location while the level keeps animating and counting down. Input
            // is not read in this state.
            case 101120:
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.SmanjujVreme();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                level15Script.AnimirajKlikUPrazno();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                
                // Once shrinking is done, the location is scaled to zero and deactivated. The
                // press and release positions are both set to the current mouse position, so the
                // next release in 101010 is not compared with a press made inside the hidden
                // location.
                bool skrivenaPozadinaUmanjena = level15Script.SkrivenaPozadinaUmanjuj();
                if (skrivenaPozadinaUmanjena)
                {
                    level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level15Script.SkrivenaPozadinaScaleToZero();
                    level15Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    stanjeIgreGameManager = 101010;
                }
            break;
            // Zoom-in animation. Hover and the hint keep running, but SmanjujVreme,
            // AnimirajKlikUPrazno and click handling are not called, so those stand still until
            // 101010 resumes.
            case 101400:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok5 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok5 && hits[i].collider != null)
                        ok5 = level15Script.MouseOverZoomIn(hits[i].collider.gameObject);
                }
                if (ok5 == false)
                    level15Script.MouseNotOverZoomIn();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                bool slikaOkoncalaUvocavanje = level15Script.AnimirajUvecavanjeElemenata();
                if (slikaOkoncalaUvocavanje)
                {
                    stanjeIgreGameManager = 101010;
                }
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            break;
            // Zoom-out animation, with the same calls as zoom-in except that the shrink step
            // decides when to return to 101010.
            case 101450:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok6 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok6 && hits[i].collider != null)
                        ok6 = level15Script.MouseOverZoomIn(hits[i].collider.gameObject);
                }
                if (ok6 == false)
                    level15Script.MouseNotOverZoomIn();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                bool slikaOkoncalaSaUmanjivanjemDoNormale = level15Script.AnimirajUmanjenjeDoNormaleElemenata();
                if (slikaOkoncalaSaUmanjivanjemDoNormale)
                {
                    stanjeIgreGameManager = 101010;
                }
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            break;
            // Hidden-location zoom-in. It uses the hidden hover calls and returns to 101110.
            case 101500:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok7 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok7 && hits[i].collider != null)
                        ok7 = level15Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                }
                if (ok7 == false)
                    level15Script.MouseNotOverZoomInSkrivenaLokacija();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                bool slikaOkoncalaUvocavanje1 = level15Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
                if (slikaOkoncalaUvocavanje1)
                {
                    stanjeIgreGameManager = 101110;
                }
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            break;
            // Hidden-location zoom-out, the mirror of 101500.
            case 101550:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok8 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok8 && hits[i].collider != null)
                        ok8 = level15Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
                }
                if (ok8 == false)
                    level15Script.MouseNotOverZoomInSkrivenaLokacija();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                bool slikaOkoncalaSaUmanjivanjemDoNormale1 = level15Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
                if (slikaOkoncalaSaUmanjivanjemDoNormale1)
                {
                    stanjeIgreGameManager = 101110;
                }
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            break;
            // Level finished: the picture panel is prepared with its timer reset, activated, and
            // Zatamni applied, all in a single frame.
            case 101600:
                level15Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level15Script.AktivirajLevelFinishedDobijenaSlika();
                level15Script.ZatamniLevelFinishedDobijenaSlika();
                stanjeIgreGameManager = 101602;
            break;
            // Waits for the picture panel's fade-in to return true.
            case 101602:
                bool ok9 = level15Script.FadeInLevelFinishedDobijenaSlika();
                if (ok9)
                {
                    stanjeIgreGameManager = 101604;
                }
            break;
            // Waits on the picture panel. The press and release pairing works as in the play
            // states, but 0 marks no button, and only code 1 moves on.
            case 101604:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok10 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok10 && hits[i].collider != null)
                        ok10 = level15Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                }
                if (ok10 == false)
                    level15Script.MouseNotOverLevelFinishedDobijenaSlika();

                int levelFinishedPressedButtonDownDobijenaSlika1 = 0;
                int levelFinishedPressedButtonUpDobijenaSlika1 = 0;
                int levelFinishedPressedButtonTypeDobijenaSlika1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedPressedButtonDownDobijenaSlika1 == 0)
                        {
                            levelFinishedPressedButtonDownDobijenaSlika1 = level15Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDownDobijenaSlika = levelFinishedPressedButtonDownDobijenaSlika1;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedPressedButtonUpDobijenaSlika1 == 0)
                        {
                            levelFinishedPressedButtonUpDobijenaSlika1 = level15Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUpDobijenaSlika = levelFinishedPressedButtonUpDobijenaSlika1;
                            if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                levelFinishedPressedButtonTypeDobijenaSlika1 = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }
                    // A release on nothing clears both stored codes, so an older press cannot pair
                    // with a later release.
                    if (levelFinishedPressedButtonUpDobijenaSlika1 == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }
                }

                switch (levelFinishedPressedButtonTypeDobijenaSlika1)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        level15Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                        stanjeIgreGameManager = 101606;
                    break;
                }
            break;
            // Fades the picture panel out, then deactivates it before the round-finished panel is
            // built.
            case 101606:
                bool ok11 = level15Script.FadeOutLevelFinishedDobijenaSlika();
                if (ok11)
                {
                    level15Script.DeaktivirajLevelFinishedDobijenaSlika();
                    stanjeIgreGameManager = 101650;
                }
            break;
            // The completed sound and the round-finished panel are set up in one frame. The panel
            // gets its string array and font sizes here.
            case 101650:
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);
                level15Script.SetTimeOfAnimationLevelFinishedToZero();
                level15Script.ZatamniLevelFinished();
                level15Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
                stanjeIgreGameManager = 101652;
            break;
            // After the fade-in, PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished
            // prepares the counting animations that follow.
            case 101652:
                bool ok12 = level15Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok12)
                {
                    level15Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = 101654;
                }
            break;
            // The chain of panel animations runs in order: points transfer, heart text and then
            // heart number, anchor text and then anchor number, stars, and finally the continue
            // button. Each stage resets the timer of the next stage before handing over.
            case 101654:
                bool ok13 = level15Script.LevelFinishedAnimirajPrebacivanjePoena();
                if (ok13)
                {
                    level15Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                    stanjeIgreGameManager = 101656;
                }
            break;
            case 101656:
                bool ok14 = level15Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);
                if (ok14)
                {
                    level15Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                    stanjeIgreGameManager = 101658;
                }
            break;
            case 101658:
                bool ok15 = level15Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
                if (ok15)
                {
                    level15Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                    stanjeIgreGameManager = 101660;
                }
            break;
            case 101660:
                bool ok16 = level15Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);
                if (ok16)
                {
                    level15Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                    stanjeIgreGameManager = 101662;
                }
            break;
            case 101662:
                bool ok17 = level15Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
                if (ok17)
                {
                    level15Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    // The stars that should be visible are activated before their animation
                    // starts.
                    level15Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                    stanjeIgreGameManager = 101664;
                }
            break;
            case 101664:
                bool ok18 = level15Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
                if (ok18)
                {
                    level15Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = 101668;
                }
            break;
            case 101668:
                bool ok19 = level15Script.LevelFadeInLevelFinishedContinueButton();
                if (ok19)
                {
                    stanjeIgreGameManager = 101670;
                }
            break;
            // Waits on the round-finished panel's continue button, which uses code 1.
            case 101670:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok20 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok20 && hits[i].collider != null)
                        ok20 = level15Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                }
                if (ok20 == false)
                    level15Script.MouseNotOverLevelFinished();

                int levelFinishedPressedButtonDown1 = 0;
                int levelFinishedPressedButtonUp1 = 0;
                int levelFinishedPressedButtonType1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedPressedButtonDown1 == 0)
                        {
                            levelFinishedPressedButtonDown1 = level15Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDown = levelFinishedPressedButtonDown1;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (levelFinishedPressedButtonUp1 == 0)
                        {
                            levelFinishedPressedButtonUp1 = level15Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUp = levelFinishedPressedButtonUp1;
                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                levelFinishedPressedButtonType1 = levelFinishedPressedButtonUp;
                            }
                        }
                    }
                    if (levelFinishedPressedButtonUp1 == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }

                switch (levelFinishedPressedButtonType1)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelFinishedPressedButtonDown = 0;
                        levelFinishedPressedButtonUp = 0;
                        stanjeIgreGameManager = 101672;
                    break;
                }
            break;
            // Fades the panel out with the menu colours. The level fade timer is then reset so the
            // full-level fade-out starts from zero.
            case 101672:
                bool ok21 = level15Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok21)
                {
                    level15Script.SetTimeOfAnimationFadeInToZero();
                    level15Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 101674;
                }
            break;
            // Fades the whole level from 1 to 0. It then stops every animation, hover, zoom, hint
            // and empty click, writes the player file with 1, requests scene 1 and sets
            // GameManager's static state to 95005.
            case 101674:
                bool ok22 = level15Script.LevelFadeOut(cheatOn, 1f, 0f);
                if (ok22)
                {
                    level15Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level15Script.MouseNotOverLevelFinished();
                    level15Script.LevelDeaktiviraj();
                    level15Script.IskljuciZumiranje();
                    level15Script.NasilnoOkoncajHint();
                    level15Script.NasilnoOkoncajKlikUPrazno();
                    level15Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);
                    // Unity performs the scene load at the end of this frame, so the assignments
                    // below still run before this scene is unloaded.
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 95005;
                    // Cleared before the data is handed back, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }
            break;
            // Times up: the level fades from 1 down to 0.2, then the times-up panel is reset,
            // Zatamni is applied, and the panel is activated with its strings.
            case 101700:
                bool ok23 = level15Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (ok23)
                {
                    level15Script.SetTimeOfAnimationTimesUpToZero();
                    level15Script.ZatamniTimesUp();
                    level15Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                    stanjeIgreGameManager = 101701;
                }
            break;
            // Waits for the times-up panel's fade-in.
            case 101701:
                bool ok24 = level15Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok24)
                {
                    stanjeIgreGameManager = 101702;
                }
            break;
            // Waits on the times-up panel. Code 1 is its only button.
            case 101702:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok25 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok25 && hits[i].collider != null)
                        ok25 = level15Script.MouseOverTimesUp(hits[i].collider.gameObject);
                }
                if (ok25 == false)
                    level15Script.MouseNotOverTimesUp();

                int timesUpPressedButtonDown1 = 0;
                int timesUpPressedButtonUp1 = 0;
                int timesUpPressedButtonType1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (timesUpPressedButtonDown1 == 0)
                        {
                            timesUpPressedButtonDown1 = level15Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonDown = timesUpPressedButtonDown1;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (timesUpPressedButtonUp1 == 0)
                        {
                            timesUpPressedButtonUp1 = level15Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonUp = timesUpPressedButtonUp1;
                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                timesUpPressedButtonType1 = timesUpPressedButtonUp;
                            }
                        }
                    }
                    if (timesUpPressedButtonUp1 == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }

                switch (timesUpPressedButtonType1)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        timesUpPressedButtonDown = 0;
                        timesUpPressedButtonUp = 0;
                        stanjeIgreGameManager = 101706;
                    break;
                }
            break;
            // Fades the times-up panel out and resets the level fade timer.
            case 101706:
                bool ok26 = level15Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok26)
                {
                    level15Script.SetTimeOfAnimationFadeInToZero();
                    level15Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }
            break;
            // Fades the level from 0.2 to 0 and stops everything that was running. The level is
            // then deactivated so it can be rebuilt.
            case 101707:
                bool ok27 = level15Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0f);
                if (ok27)
                {
                    level15Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level15Script.MouseNotOverTimesUp();
                    level15Script.LevelDeaktiviraj();
                    level15Script.IskljuciZumiranje();
                    level15Script.NasilnoOkoncajHint();
                    level15Script.NasilnoOkoncajKlikUPrazno();
                    stanjeIgreGameManager = 101708;
                }
            break;
            // Restart without leaving the scene. Items are selected again, passing false where
            // 101000 passed the player's continue flag, and the level is reactivated, with Zatamni
            // applied, and goes back to the two-stage fade-in at 101001.
            case 101708:
                level15Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level15Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                level15Script.SetTimeOfAnimationFadeInToZero();
                level15Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level15Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
            break;
            // Fades in the panel that was activated by code 103 in 101010.
            case 101750:
                bool ok28 = level15Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (ok28 == true)
                {
                    stanjeIgreGameManager = 101751;
                }
            break;
            case 101751:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok29 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok29 && hits[i].collider != null)
                        ok29 = level15Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                }
                if (ok29 == false)
                    level15Script.PrikazZivotinjaMouseNotOver();
                // The press loop uses a less-than-or-equal-to-zero guard, so a result of 0 or
                // below moves on to the next collider. The reset after release triggers only on
                // exactly 0.
                int zivotinjePressedButtonDown1 = 0;
                int zivotinjePressedButtonUp1 = 0;
                int zivotinjePressedButtonType1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjePressedButtonDown1 <= 0)
                        {
                            zivotinjePressedButtonDown1 = level15Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = zivotinjePressedButtonDown1;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjePressedButtonUp1 <= 0)
                        {
                            zivotinjePressedButtonUp1 = level15Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = zivotinjePressedButtonUp1;
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                zivotinjePressedButtonType1 = zivotinjePressedButtonUp;
                            }
                        }
                    }
                    if (zivotinjePressedButtonUp1 == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }
                // Code 1 calls PrikazZivotinjaPrevious and code 2 calls PrikazZivotinjaNext. Both
                // stay in this state. Code 3 closes the panel.
                switch (zivotinjePressedButtonType1)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazZivotinjaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazZivotinjaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazZivotinjaMouseNotOver();
                        level15Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101752;
                        break;
                }
            break;
            // When the fade-out returns true, the panel is deactivated and play resumes in 101010.
            case 101752:
                bool ok30 = level15Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (ok30 == true)
                {
                    level15Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101010;
                }
            break;
            // Reached from the hidden location after code 103 has already activated the panel.
            // This state closes the hidden location first, 101761 shrinks it, and the panel then
            // fades in over the main picture.
            case 101760:
                level15Script.skrivenaPozadinaAktivna = false;
                level15Script.NasilnoOkoncajHint();
                level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level15Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101761;
            break;
            // Same shrink as 101120, but it leads on to the panel fade-in instead of returning to
            // play.
            case 101761:
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.SmanjujVreme();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                level15Script.AnimirajKlikUPrazno();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
                
                // The press and release positions are reset here as in 101120, for the same
                // reason.
                bool ok31 = level15Script.SkrivenaPozadinaUmanjuj();
                if (ok31)
                {
                    level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level15Script.SkrivenaPozadinaScaleToZero();
                    level15Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    stanjeIgreGameManager = 101762;
                }
            break;
            // Fades in the panel that was activated by code 103 in 101110.
            case 101762:
                bool ok32 = level15Script.PrikazZivotinjaAnimirajFadeInElemenata();
                if (ok32 == true)
                {
                    stanjeIgreGameManager = 101763;
                }
            break;
            // The panel's buttons mean the same as in 101751. Closing goes to 101764, which leads
            // back into the hidden location.
            case 101763:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok33 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok33 && hits[i].collider != null)
                        ok33 = level15Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                }
                if (ok33 == false)
                    level15Script.PrikazZivotinjaMouseNotOver();
                int zivotinjePressedButtonDown2 = 0;
                int zivotinjePressedButtonUp2 = 0;
                int zivotinjePressedButtonType2 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjePressedButtonDown2 <= 0)
                        {
                            zivotinjePressedButtonDown2 = level15Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = zivotinjePressedButtonDown2;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (zivotinjePressedButtonUp2 <= 0)
                        {
                            zivotinjePressedButtonUp2 = level15Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = zivotinjePressedButtonUp2;
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                zivotinjePressedButtonType2 = zivotinjePressedButtonUp;
                            }
                        }
                    }
                    if (zivotinjePressedButtonUp2 == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }
                switch (zivotinjePressedButtonType2)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazZivotinjaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazZivotinjaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazZivotinjaMouseNotOver();
                        level15Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 101764;
                        break;
                }
            break;
            // After fade-out the panel is deactivated and the hidden location is reopened.
            case 101764:
                bool ok34 = level15Script.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (ok34 == true)
                {
                    level15Script.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 101765;
                }
            break;
            // Reopens the hidden location with the same steps as the code that first opened it
            // from 101010.
            case 101765:
                level15Script.skrivenaPozadinaAktivna = true;
                level15Script.UkljuciZoomInSkrivenaLokacija();
                level15Script.NasilnoOkoncajHint();
                level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level15Script.SkrivenaPozadinaScaleToZero();
                level15Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level15Script.MouseNotOver();
                stanjeIgreGameManager = 101766;
            break;
            // Grows the hidden location back and then resumes play in 101110.
            case 101766:
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.SmanjujVreme();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                level15Script.AnimirajKlikUPrazno();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUvecana1 = level15Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecana1)
                {
                    level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
            break;
            // The Brodova panel, opened by code 104 from 101010. Its states mirror 10175x, and it
            // returns to 101010.
            case 101770:
                bool ok35 = level15Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (ok35 == true)
                {
                    stanjeIgreGameManager = 101771;
                }
            break;
            case 101771:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok36 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok36 && hits[i].collider != null)
                        ok36 = level15Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                }
                if (ok36 == false)
                    level15Script.PrikazBrodovaMouseNotOver();
                // The press guard here is also less than or equal to zero, with the reset only on
                // exactly 0, as in the other panel.
                int ostrvaPressedButtonDown1 = 0;
                int ostrvaPressedButtonUp1 = 0;
                int ostrvaPressedButtonType1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (ostrvaPressedButtonDown1 <= 0)
                        {
                            ostrvaPressedButtonDown1 = level15Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = ostrvaPressedButtonDown1;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (ostrvaPressedButtonUp1 <= 0)
                        {
                            ostrvaPressedButtonUp1 = level15Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = ostrvaPressedButtonUp1;
                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                ostrvaPressedButtonType1 = ostrvaPressedButtonUp;
                            }
                        }
                    }
                    if (ostrvaPressedButtonUp1 == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }
                // Code 1 calls PrikazBrodovaPrevious, code 2 calls PrikazBrodovaNext and code 3
                // closes the panel.
                switch (ostrvaPressedButtonType1)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazBrodovaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazBrodovaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazBrodovaMouseNotOver();
                        level15Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101772;
                        break;
                }
            break;
            case 101772:
                bool ok37 = level15Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (ok37 == true)
                {
                    level15Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101010;
                }
            break;
            // Code 104 from the hidden location. The hidden location closes first, and these
            // states mirror 10176x.
            case 101780:
                level15Script.skrivenaPozadinaAktivna = false;
                level15Script.NasilnoOkoncajHint();
                level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level15Script.IskljuciZoomInSkrivenaLokacija();
                stanjeIgreGameManager = 101781;
            break;
            case 101781:
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.SmanjujVreme();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                level15Script.AnimirajKlikUPrazno();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // When the shrink is done, the positions are reset and the panel fade-in starts.
                bool ok38 = level15Script.SkrivenaPozadinaUmanjuj();
                if (ok38)
                {
                    level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level15Script.SkrivenaPozadinaScaleToZero();
                    level15Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    stanjeIgreGameManager = 101782;
                }
            break;
            // Fades in the panel after the hidden location has closed.
            case 101782:
                bool ok39 = level15Script.PrikazBrodovaAnimirajFadeInElemenata();
                if (ok39 == true)
                {
                    stanjeIgreGameManager = 101783;
                }
            break;
            // Same panel handling as 101771. Closing leads back into the hidden location.
            case 101783:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok40 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok40 && hits[i].collider != null)
                        ok40 = level15Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                }
                if (ok40 == false)
                    level15Script.PrikazBrodovaMouseNotOver();
                int ostrvaPressedButtonDown2 = 0;
                int ostrvaPressedButtonUp2 = 0;
                int ostrvaPressedButtonType2 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (ostrvaPressedButtonDown2 <= 0)
                        {
                            ostrvaPressedButtonDown2 = level15Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonDown = ostrvaPressedButtonDown2;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (ostrvaPressedButtonUp2 <= 0)
                        {
                            ostrvaPressedButtonUp2 = level15Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            ostrvaPressedButtonUp = ostrvaPressedButtonUp2;
                            if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                ostrvaPressedButtonType2 = ostrvaPressedButtonUp;
                            }
                        }
                    }
                    if (ostrvaPressedButtonUp2 == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }
                switch (ostrvaPressedButtonType2)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazBrodovaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazBrodovaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.PrikazBrodovaMouseNotOver();
                        level15Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 101784;
                        break;
                }
            break;
            // After fade-out the panel is deactivated and the reopening of the hidden location is
            // set up.
            case 101784:
                bool ok41 = level15Script.PrikazBrodovaAnimirajFadeOutElemenata();
                if (ok41 == true)
                {
                    level15Script.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 101785;
                }
            break;
            // Reopens the hidden location, as in 101765.
            case 101785:
                level15Script.skrivenaPozadinaAktivna = true;
                level15Script.UkljuciZoomInSkrivenaLokacija();
                level15Script.NasilnoOkoncajHint();
                level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level15Script.SkrivenaPozadinaScaleToZero();
                level15Script.SkrivenaPozadinaAktiviraj(cheatOn);
                level15Script.MouseNotOver();
                stanjeIgreGameManager = 101786;
            break;
            // Grows the hidden location back and resumes play in 101110.
            case 101786:
                level15Script.AnimirajPadTableSaNatpisom(cheatOn);
                level15Script.AnimirajUbacivanjeTableSaNatpisom();
                level15Script.AnimirajNadjenePredmete();
                level15Script.AnimirajNadjenePredmeteSrce();
                level15Script.AnimirajNadjenePredmeteSidro();
                level15Script.AnimirajNadjenePredmeteZivotinja();
                level15Script.AnimirajNadjenePredmeteBrodova();
                level15Script.AnimirajPoene();
                level15Script.AnimirajPoeneSrce();
                level15Script.AnimirajPoeneSidro();
                level15Script.AnimirajZvezdicePoena();
                level15Script.AnimirajZvezdicePoenaSrce();
                level15Script.AnimirajZvezdicePoenaSidro();
                level15Script.AnimirajScore();
                level15Script.SmanjujVreme();
                level15Script.AnimirajHint();
                level15Script.PuniHint();
                level15Script.AnimirajKlikUPrazno();
                level15Script.AnimirajZvezdiceSkrivenePozadine();
                level15Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool skrivenaPozadinaUvecana2 = level15Script.SkrivenaPozadinaUvecavaj();
                if (skrivenaPozadinaUvecana2)
                {
                    level15Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
            break;
            // Watch-out opened from 101010. The panel and arrow timers are reset, Zatamni is
            // applied, and the panel is activated with its strings.
            case 101800:
                level15Script.SetTimeOfAnimationWatchOutToZero();
                level15Script.SetTimeOfAnimationStrelicaToZero();
                level15Script.ZatamniWatchOut();
                level15Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                // Set as soon as the panel opens, so the time check in 101010 does not open it
                // again while the time stays below the threshold.
                level15Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101801;
            break;
            case 101801:
                bool ok42 = level15Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok42)
                {
                    stanjeIgreGameManager = 101810;
                }
            break;
            // The arrow animates every frame while the panel waits for its code 1 button.
            case 101810:
                level15Script.AnimirajStrelicuWatchOut();
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok43 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok43 && hits[i].collider != null)
                        ok43 = level15Script.MouseOverWatchOut(hits[i].collider.gameObject);
                }
                if (ok43 == false)
                    level15Script.MouseNotOverWatchOut();

                int watchOutPressedButtonDown1 = 0;
                int watchOutPressedButtonUp1 = 0;
                int watchOutPressedButtonType1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutPressedButtonDown1 == 0)
                        {
                            watchOutPressedButtonDown1 = level15Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = watchOutPressedButtonDown1;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutPressedButtonUp1 == 0)
                        {
                            watchOutPressedButtonUp1 = level15Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = watchOutPressedButtonUp1;
                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                watchOutPressedButtonType1 = watchOutPressedButtonUp;
                            }
                        }
                    }
                    if (watchOutPressedButtonUp1 == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                switch (watchOutPressedButtonType1)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                        level15Script.SetTimeOfAnimationWatchOutToZero();
                        level15Script.MouseNotOverWatchOut();
                        stanjeIgreGameManager = 101811;
                    break;
                }
            break;
            // Once the warning has faded out, the relaxed-mode panel is prepared and activated in
            // the same frame, so one dialog leads straight into the next.
            case 101811:
                bool ok44 = level15Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok44)
                {
                    level15Script.DeaktivirajWatchOut();
                    level15Script.SetTimeOfAnimationRelaxedModeToZero();
                    level15Script.ZatamniRelaxedMode();
                    level15Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = 101812;
                }
            break;
            case 101812:
                bool ok45 = level15Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok45)
                {
                    stanjeIgreGameManager = 101820;
                }
            break;
            // Waits on the relaxed-mode panel. CurrentPlayerTimedRelaxedModeUpdate runs every
            // frame before the click is dispatched.
            case 101820:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok46 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok46 && hits[i].collider != null)
                        ok46 = level15Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                }
                if (ok46 == false)
                    level15Script.MouseNotOverRelaxedMode();

                int relaxedModePressedButtonDown1 = 0;
                int relaxedModePressedButtonUp1 = 0;
                int relaxedModePressedButtonType1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModePressedButtonDown1 == 0)
                        {
                            relaxedModePressedButtonDown1 = level15Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = relaxedModePressedButtonDown1;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModePressedButtonUp1 == 0)
                        {
                            relaxedModePressedButtonUp1 = level15Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = relaxedModePressedButtonUp1;
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                relaxedModePressedButtonType1 = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if (relaxedModePressedButtonUp1 == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                level15Script.CurrentPlayerTimedRelaxedModeUpdate();

                switch (relaxedModePressedButtonType1)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        // Code 1 writes the mode change to the player file for the active player
                        // before the panel fades out.
                        level15Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                        level15Script.SetTimeOfAnimationRelaxedModeToZero();
                        level15Script.MouseNotOverRelaxedMode();
                        stanjeIgreGameManager = 101821;
                    break;
                }
            break;
            // After the fade-out, play resumes in 101010.
            case 101821:
                bool ok47 = level15Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok47)
                {
                    level15Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101010;
                }
            break;
            // Watch-out opened from the hidden location. These steps match 101800, and the
            // sequence ends in 101110.
            case 101850:
                level15Script.SetTimeOfAnimationWatchOutToZero();
                level15Script.SetTimeOfAnimationStrelicaToZero();
                level15Script.ZatamniWatchOut();
                level15Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level15Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101851;
            break;
            case 101851:
                bool ok48 = level15Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok48)
                {
                    stanjeIgreGameManager = 101860;
                }
            break;
            // Same arrow animation and code 1 handling as 101810.
            case 101860:
                level15Script.AnimirajStrelicuWatchOut();
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok49 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok49 && hits[i].collider != null)
                        ok49 = level15Script.MouseOverWatchOut(hits[i].collider.gameObject);
                }
                if (ok49 == false)
                    level15Script.MouseNotOverWatchOut();

                int watchOutPressedButtonDown2 = 0;
                int watchOutPressedButtonUp2 = 0;
                int watchOutPressedButtonType2 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutPressedButtonDown2 == 0)
                        {
                            watchOutPressedButtonDown2 = level15Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonDown = watchOutPressedButtonDown2;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (watchOutPressedButtonUp2 == 0)
                        {
                            watchOutPressedButtonUp2 = level15Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                            watchOutPressedButtonUp = watchOutPressedButtonUp2;
                            if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                watchOutPressedButtonType2 = watchOutPressedButtonUp;
                            }
                        }
                    }
                    if (watchOutPressedButtonUp2 == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }

                switch (watchOutPressedButtonType2)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                        level15Script.SetTimeOfAnimationWatchOutToZero();
                        level15Script.MouseNotOverWatchOut();
                        stanjeIgreGameManager = 101861;
                    break;
                }
            break;
            // As in 101811, the relaxed-mode panel follows immediately after the warning fades
            // out.
            case 101861:
                bool ok50 = level15Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok50)
                {
                    level15Script.DeaktivirajWatchOut();
                    level15Script.SetTimeOfAnimationRelaxedModeToZero();
                    level15Script.ZatamniRelaxedMode();
                    level15Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
                    stanjeIgreGameManager = 101862;
                }
            break;
            case 101862:
                bool ok51 = level15Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok51)
                {
                    stanjeIgreGameManager = 101870;
                }
            break;
            // Same relaxed-mode handling as 101820, including the per-frame update and the file
            // write on code 1.
            case 101870:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok52 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok52 && hits[i].collider != null)
                        ok52 = level15Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                }
                if (ok52 == false)
                    level15Script.MouseNotOverRelaxedMode();

                int relaxedModePressedButtonDown2 = 0;
                int relaxedModePressedButtonUp2 = 0;
                int relaxedModePressedButtonType2 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModePressedButtonDown2 == 0)
                        {
                            relaxedModePressedButtonDown2 = level15Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = relaxedModePressedButtonDown2;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (relaxedModePressedButtonUp2 == 0)
                        {
                            relaxedModePressedButtonUp2 = level15Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = relaxedModePressedButtonUp2;
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                relaxedModePressedButtonType2 = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    if (relaxedModePressedButtonUp2 == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                level15Script.CurrentPlayerTimedRelaxedModeUpdate();

                switch (relaxedModePressedButtonType2)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                        level15Script.SetTimeOfAnimationRelaxedModeToZero();
                        level15Script.MouseNotOverRelaxedMode();
                        stanjeIgreGameManager = 101871;
                    break;
                }
            break;
            // After the fade-out, play resumes inside the hidden location at 101110.
            case 101871:
                bool ok53 = level15Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok53)
                {
                    level15Script.DeaktivirajRelaxedMode();
                    stanjeIgreGameManager = 101110;
                }
            break;
            // Leave dialog opened by code 109 from 101010. The level fades to 0.2 and the dialog
            // is activated behind it.
            case 101900:
                bool ok54 = level15Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (ok54)
                {
                    level15Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level15Script.ZatamniLeaveCurrentLevel();
                    level15Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101901;
                }
            break;
            case 101901:
                bool ok55 = level15Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok55)
                {
                    stanjeIgreGameManager = 101902;
                }
            break;
            // Code 1 leaves the level and code 2 stays.
            case 101902:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok56 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok56 && hits[i].collider != null)
                        ok56 = level15Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                }
                if (ok56 == false)
                    level15Script.MouseNotOverLeaveCurrentLevel();

                int leaveCurrentLevelPressedButtonDown1 = 0;
                int leaveCurrentLevelPressedButtonUp1 = 0;
                int leaveCurrentLevelPressedButtonType1 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveCurrentLevelPressedButtonDown1 == 0)
                        {
                            leaveCurrentLevelPressedButtonDown1 = level15Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = leaveCurrentLevelPressedButtonDown1;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveCurrentLevelPressedButtonUp1 == 0)
                        {
                            leaveCurrentLevelPressedButtonUp1 = level15Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = leaveCurrentLevelPressedButtonUp1;
                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                leaveCurrentLevelPressedButtonType1 = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if (leaveCurrentLevelPressedButtonUp1 == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                switch (leaveCurrentLevelPressedButtonType1)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        // Before leaving, unassigned points are credited and the player file is
                        // written with 0. currentPlayerStanjeIgre and currentPlayerTalk are set on
                        // this object's own fields.
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int stanjeLevela = 0;
                        level15Script.DodeliNedodeljenePoene();
                        level15Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, stanjeLevela);
                        level15Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level15Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101910;
                    break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level15Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101915;
                    break;
                }
            break;
            // Fades the dialog out and resets the level fade timer for the final fade.
            case 101910:
                bool ok57 = level15Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok57)
                {
                    level15Script.SetTimeOfAnimationFadeInToZero();
                    level15Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101911;
                }
            break;
            // Fades the level from 0.2 to 0, stops everything that was running, requests scene 1
            // and sets GameManager's static state to 1. The data are then written back in this
            // same frame.
            case 101911:
                bool ok58 = level15Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0f);
                if (ok58)
                {
                    level15Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level15Script.MouseNotOver();
                    level15Script.LevelDeaktiviraj();
                    level15Script.IskljuciZumiranje();
                    level15Script.NasilnoOkoncajHint();
                    level15Script.NasilnoOkoncajKlikUPrazno();
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
            break;
            // Staying: the dialog fades out, then LevelFadeInAll brings the level from 0.2 back to
            // 1 in 101916 before play resumes.
            case 101915:
                bool ok59 = level15Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok59)
                {
                    level15Script.SetTimeOfAnimationFadeInToZero();
                    level15Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101916;
                }
            break;
            // When the fade-in returns true, play continues in 101010.
            case 101916:
                bool ok60 = level15Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 1f);
                if (ok60)
                {
                    stanjeIgreGameManager = 101010;
                }
            break;
            // Leave dialog opened by code 109 inside the hidden location. The steps match 101900,
            // but resuming returns to 101110.
            case 101950:
                bool ok61 = level15Script.LevelFadeOut(cheatOn, 1f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                if (ok61)
                {
                    level15Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level15Script.ZatamniLeaveCurrentLevel();
                    level15Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101951;
                }
            break;
            case 101951:
                bool ok62 = level15Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok62)
                {
                    stanjeIgreGameManager = 101952;
                }
            break;
            // Same two choices as 101902. Choosing to leave credits points and writes the file
            // before the exit fade.
            case 101952:
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                bool ok63 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!ok63 && hits[i].collider != null)
                        ok63 = level15Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                }
                if (ok63 == false)
                    level15Script.MouseNotOverLeaveCurrentLevel();

                int leaveCurrentLevelPressedButtonDown2 = 0;
                int leaveCurrentLevelPressedButtonUp2 = 0;
                int leaveCurrentLevelPressedButtonType2 = 0;
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveCurrentLevelPressedButtonDown2 == 0)
                        {
                            leaveCurrentLevelPressedButtonDown2 = level15Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonDown = leaveCurrentLevelPressedButtonDown2;
                        }
                    }
                }
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (leaveCurrentLevelPressedButtonUp2 == 0)
                        {
                            leaveCurrentLevelPressedButtonUp2 = level15Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                            leaveCurrentLevelPressedButtonUp = leaveCurrentLevelPressedButtonUp2;
                            if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                leaveCurrentLevelPressedButtonType2 = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    if (leaveCurrentLevelPressedButtonUp2 == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }

                switch (leaveCurrentLevelPressedButtonType2)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int stanjeLevela = 0;
                        level15Script.DodeliNedodeljenePoene();
                        level15Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, stanjeLevela);
                        level15Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level15Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101960;
                    break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level15Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level15Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101965;
                    break;
                }
            break;
            // Exit path for the hidden location, identical to 101910 and 101911.
            case 101960:
                bool ok64 = level15Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok64)
                {
                    level15Script.SetTimeOfAnimationFadeInToZero();
                    level15Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101961;
                }
            break;
            case 101961:
                bool ok65 = level15Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 0f);
                if (ok65)
                {
                    level15Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level15Script.MouseNotOver();
                    level15Script.LevelDeaktiviraj();
                    level15Script.IskljuciZumiranje();
                    level15Script.NasilnoOkoncajHint();
                    level15Script.NasilnoOkoncajKlikUPrazno();
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
            break;
            // Staying inside the hidden location brings the level back from 0.2 to 1 and resumes
            // play in 101110.
            case 101965:
                bool ok66 = level15Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (ok66)
                {
                    level15Script.SetTimeOfAnimationFadeInToZero();
                    level15Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101966;
                }
            break;
            case 101966:
                bool ok67 = level15Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, 1f);
                if (ok67)
                {
                    stanjeIgreGameManager = 101110;
                }
            break;

        }
	}

    /// <summary>
    /// Called once, from state 101000. It copies the level number, the continue flag, cheatOn, the
    /// player index and the two limits from the static GameManager into this object and into
    /// Level15. The localized strings are copied as well.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
        cheatOn = GameManager.cheatOn;
        // The cheat step counter is reset on both sides, so every level starts with cheatOnSwitch
        // at 0 whatever value was left before.
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;
        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
        // The hint limit goes straight into Level15, where the hint branches in the play states
        // compare it with trenutnoVremePunjenjaHint.
        level15Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;
        // Copies 10 rows into each local array. The source for stringoviZaObjasnjenLevel is
        // GameManager.stringoviZaObjasnjenLevel01.
        for (int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }
        /* string za prikazivanje slicicice kad se dobije od dobre poruke */
        level15Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;

        /* string za lokalizovanje Timer Off i Relaxed Mode Off */
        level15Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;

        level15Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

        level15Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;

        /* string za lokalizovanje : u okviru ispisa TIME: a u okviru WATCH OUT! TIME: */
        level15Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;

        /* string za lokalizovanje : u okviru ispisa RELAXED: */
        level15Script.stringRELAXED = GameManager.stringRELAXED;

        /* string za lokalizovanje : u okviru ispisa ITEMS: */
        level15Script.stringITEMS = GameManager.stringITEMS;

    }

    /// <summary>
    /// Called after SceneManager.LoadScene on each exit path. It writes the level number, the
    /// continue flag, cheatOn and the player index back to GameManager, and always sets
    /// GameManager.cheatOnSwitch to 0.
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
