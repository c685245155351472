/*
 * Runs one level scene as a frame-by-frame state machine: Awake keeps a single manager and builds
 * the level through AdjustScreen and Level07, and Update then switches on stanjeIgreGameManager,
 * calling Level07 to fade, animate and hit-test the scene. A state moves on only when the Level07
 * call it waits on returns true or when a button press is confirmed, so each transition takes
 * effect on the next frame. Player, cheat and localized-text data come from the static GameManager
 * in the first state and go back to it just before scene 1 is loaded. A press counts when the
 * button code hit on mouse down, kept in a field across frames, equals the code hit on mouse up.
 * Play runs in 101010 for the main picture and in 101110 for the hidden background, and every
 * popup, zoom and viewer sequence returns to one of those two.
 */
using UnityEngine;
using System.Xml.Serialization;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Must share its GameObject with AdjustScreen and Level07, because Awake fetches both with
/// GetComponent; the static instance field holds the first manager to wake in the scene.
/// </summary>
public class Level07ManagerScript : MonoBehaviour {

    public static string datapath;
    public static string docpath;
	//variable for SINGLETON
	public static Level07ManagerScript instance;
	
	//unity scripts that we connect with this script
	public AdjustScreen adjustScreenScript;

    /// <summary>
    /// Every state in Update drives the level through this reference, and Awake overwrites any
    /// Inspector value with the Level07 component on this GameObject.
    /// </summary>
    public Level07 level07Script;



	//text components used for showing some debug data at unity screen
	public Text dbgText;

	/// <summary>
	/// Clips handed to SoundManager: the music starts in InitGame, fxMenuPressedButton plays on
	/// every confirmed popup, viewer or toolbar press, fxNadjenPredmet on a found item, heart or
	/// anchor, fxZoomInZoomOut on the zoom button in either picture, and fxSubLevelCompleted when
	/// the round-finished popup opens in 101650.
	/// </summary>
	public AudioClip backgroundMusicLevel;
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
	public AudioClip fxSubLevelCompleted;

    private const int MAX_BROJ_REDOVA_MENIJA = 10;

    /// <summary>
    /// Font sizes come in title and text pairs (NASLOV, then TEXT) and are passed together as the
    /// last two arguments of a Level07 Aktiviraj call, as at the round-finished, times-up,
    /// watch-out, relaxed-mode and leave-level popups.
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
    /// Components of the title and body colours. COLOR_MENI_NASLOV and COLOR_MENI_TEXT below repeat
    /// the same numbers as literals rather than reading these constants, so changing a value here
    /// does not change the colours passed to the popups.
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
	/// Refreshed in Update only in windowed mode and only on frames where AdjustScreen.UpdateData
	/// returns true; in fullscreen both keep whatever values they last had.
	/// </summary>
	public int lastScreenWidth;
	public int lastScreenHeight;

	/// <summary>
	/// Frame counter incremented at the top of every Update and reset to 0 whenever AdjustScreen
	/// reports true in windowed mode, so it holds the number of frames since the last such report.
	/// </summary>
	public int count;
	public int countGamePlay;

	//GameManager
	public bool cheatOn;
	/// <summary>
	/// Cycles 0, 1, 2 and back to 0 on each right click while cheatOn is true; it is reset to 0
	/// both when data is taken from GameManager and when it is returned, so every level starts the
	/// cycle at 0.
	/// </summary>
	public int cheatOnSwitch;

	//za shrink menija
	public bool h1;


	//npc trackovanje
	public int indexAktivnogIgraca;

    /// <summary>
    /// Copied from GameManager in UzmiPodatkeIzGameManager; currentPlayerNextLevelToPlayFromMap is
    /// then passed to PostaviBrojLevelaIPreostaloVreme in 101000 and is written back unchanged in
    /// VratiPodatkeUGameManager.
    /// </summary>
    public int currentPlayerNextLevelToPlayFromMap;
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    /// <summary>
    /// Passed to PostaviTrenutnoVremePunjenjaHint and LevelOdaberiKojiPredmetiSeTraze in 101000.
    /// The time-up restart in 101708 passes false instead of this field, and the exit in 101674
    /// clears it to false before it is returned to GameManager.
    /// </summary>
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

    /// <summary>
    /// Mirrors Screen.fullScreen each frame; the screen size is polled through AdjustScreen only
    /// while it is false.
    /// </summary>
    public bool fullscreen;

	/// <summary>
	/// Item code ranges used by the press switches: codes 0 to 29 are items in the main picture and
	/// codes 30 to 39 are items in the hidden background, which are hit through its own camera, for
	/// 40 codes in all (30 + 10).
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_NIVOA = 40;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// Hearts answer with codes 70 to 72 and anchors with codes 80 to 82, that is 70 or 80 plus an
	/// index below these counts of 3.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;

    /// <summary>
    /// Used here as a button code: a confirmed 120 in 101010 opens the hidden background, and 120 +
    /// 80 = 200 is the code 101110 assigns and switches on to close it again.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;

    //sikava i skrivena lokacija
    private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	/// <summary>
	/// Size of the hidden background: on a release in 101110 an empty click counts only if the
	/// hidden camera's world point lies within half of each measure of that camera's current
	/// position, that is within 512 horizontally and 384 vertically.
	/// </summary>
	private const float VISINA_SKRIVENE_POZADINE = 768.0f;
	private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
	/// <summary>
	/// The literal bounds 512, 448 and -320 in 101110 equal half of SIRINA_SKRIVENE_POZADINE and
	/// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE plus and minus half of VISINA_SKRIVENE_POZADINE (64 +
	/// 384 and 64 - 384), around KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE of 0. These constants are not
	/// read there, so changing them alone does not move those bounds.
	/// </summary>
	private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;


	//property menu, level07
    public int mainMenuPressedButtonDown;
    /// <summary>
    /// Each Down/Up pair holds the button code hit on mouse down and on mouse up. They are fields,
    /// not locals, because the two events arrive in different frames and the down code must survive
    /// until the release frame. A press counts only when both codes are equal, and the pair is
    /// cleared once the press is acted on or the release lands on no button.
    /// </summary>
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
    /// <summary>
    /// These pairs start at -10, the value that 101010 and 101110 treat as no button hit, so a
    /// release before any press in this scene cannot match a real button code.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;
    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;
    /// <summary>
    /// These are flags rather than codes: the Down flag is set to 1 when a mouse press hits no item
    /// and the Up flag when the release does, and a click into empty space is recognised only when
    /// both are 1 at once.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;
    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;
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

    
    
    /// <summary>
    /// Passed to every popup fade-in and fade-out call as the title and body colours.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(0.8f, 0.0f, 0.0f, 1.0f);
    public Color COLOR_MENI_TEXT = new Color(1.0f, 1.0f, 1.0f, 1.0f);

    
    /// <summary>
    /// Ten slots each, filled index by index from GameManager in UzmiPodatkeIzGameManager and
    /// handed whole to the Aktiviraj and animation calls of the matching popup.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[10]; // za svaki jezik na po jednu poruku
    public string[] stringoviZaTimesUp = new string[10]; // za svaki jezik na po jednu poruku
    public string[] stringoviZaRoundFinished = new string[10]; // za svaki jezik na po jednu poruku
    public string[] stringoviZaWatchOut = new string[10]; // za svaki jezik na po jednu poruku
    public string[] stringoviZaRelaxedMode = new string[10]; // za svaki jezik na po jednu poruku
    public string[] stringoviZaObjasnjenLevel = new string[10]; // za svaki jezik na po jednu poruku
    public string[] stringoviZaObjasnjenjePrviNivo = new string[10]; // za svaki jezik na po jednu poruku
    /// <summary>
    /// World positions of the mouse at press and release in the main picture; the squared distance
    /// between them decides whether a click was a drag.
    /// </summary>
    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;
    /// <summary>
    /// Reused for two different spaces in 101110: first the release point through the hidden
    /// background camera, then the release point through Camera.main.
    /// </summary>
    private Vector3 pozicijaMisaSkrivenaPozadina;
    /// <summary>
    /// Press and release points for the drag test over the hidden background; both are taken
    /// through Camera.main, so that test works in main-camera world units even though the hidden
    /// items are hit through another camera.
    /// </summary>
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;
    /// <summary>
    /// Compared with a squared distance, so the drag limit is 12 world units. A release 10 across
    /// and 5 up from the press gives 100 + 25 = 125, not a drag; 12 across and 1 up gives 144 + 1 =
    /// 145, a drag.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144.0f;
    private float rastojanjeIzmeduPressedDownIPressedUP; 
    /// <summary>
    /// Set on each mouse release and read later in the same frame; in 101110 the empty-click,
    /// click-outside and hidden-item checks all read the value set by that frame's release.
    /// </summary>
    private bool misSePomerao;

    /// <summary>
    /// Shared result buffer that every raycast below replaces, so each loop reads the hits of the
    /// raycast just before it. A RaycastAll with a zero direction returns the colliders lying under
    /// the point.
    /// </summary>
    private RaycastHit2D[] hits;

    /// <summary>
    /// Brightness levels passed to LevelFadeOut and LevelFadeInAll: 1 is full, 0.2 dims the level
    /// but keeps it visible behind a popup, 0 is black. Popups that can end the level first fade it
    /// from 1 to 0.2, then either from 0.2 to 0 on leaving or from 0.2 back to 1 on staying.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1.0f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0.0f;
    //GameManager
    public int stanjeIgreGameManager = 1;

    /// <summary>
    /// Remaining time below which the watch-out popup opens; the initial 41 is replaced from
    /// GameManager in UzmiPodatkeIzGameManager on the first frame.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

    // Use this for initialization
    void Awake()
    {
        // The first manager to wake becomes the singleton; any later copy destroys its own
        // GameObject.
        if (instance == null)
            instance = this;
        else if (instance != this)
            Destroy(gameObject);

        stanjeIgreGameManager = 0;

        // Both components are fetched from this GameObject, replacing any Inspector references,
        // and both must exist because InitGame uses them straight away.
        adjustScreenScript = GetComponent<AdjustScreen>();
        level07Script = GetComponent<Level07>();

        InitGame();

    }
  

    /// <summary>
    /// Runs once from Awake: clears the debug text, starts the music, prepares screen data and the
    /// helper camera, builds the level and leaves it deactivated. The level becomes visible only in
    /// state 101000 on the first Update, after GameManager data has been read.
    /// </summary>
    void InitGame()
    {
        dbgText.text = string.Empty;
        stanjeIgreGameManager = 101000;
        //muzika
        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        //ucitaj asetove slike
        adjustScreenScript.InicijalizujPodatke(); //mora pre level07Script.InitLevel

        level07Script.InicijalizujPodatkePomocneKamere();

        //ucitaj level
        level07Script.InitLevel();
        


        //iskljuci sliku, ona se samo pokazuje kada se zavrsi level
        level07Script.LevelDeaktiviraj();
    }


	/// <summary>
	/// Called every frame: polls the screen size in windowed mode, shows the state number in
	/// dbgText, then runs at most one case of the state switch. Most states call a single Level07
	/// step that returns true when it has finished and only then assign the next state, so a
	/// sequence advances one stage per completion.
	/// </summary>
	void Update() {
		count++;

        fullscreen = Screen.fullScreen;

        if (fullscreen == false)
		{
			//u njoj se overava veličina ekrana
			bool connected = adjustScreenScript.UpdateData();
            

            // A true result is the only time the cached width and height and the frame counter are
            // refreshed.
            if (connected == true)
			{	
				//pozivamo update data da bi resizovala ekran global i gameobjektima
				lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
				lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
				
				count = 0;
			}
        }
        // Shows the state as it stands at the start of this frame's switch, before any transition
        // made below.
        dbgText.text = System.Convert.ToString(stanjeIgreGameManager);

        switch (stanjeIgreGameManager)
        {
            // Entry state. GameManager data is pulled first because every setup call after it
            // needs the level number, indexAktivnogIgraca, the continue flag or the cheat values.
            // The level is then activated darkened with its fade timer at zero, and 101001 fades
            // it in.
            case 101000:

                UzmiPodatkeIzGameManager();
                level07Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
                level07Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level07Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                level07Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
                level07Script.SetTimeOfAnimationFadeInToZero();
                level07Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level07Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
                break;

            // First of two fade-in stages: everything except the item names, then the names in
            // 101002. The timer is zeroed between stages so each starts from the beginning; the
            // time-up restart in 101708 also re-enters here.
            case 101001:

                bool imaFadeInSveOsimImenaPredmeta = level07Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);

                if (imaFadeInSveOsimImenaPredmeta == true)
                {
                    level07Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }

                break;

            // When the names have faded in, play starts in 101010.
            case 101002:

                bool imaFadeInImenaPredmeta = level07Script.LevelFadeInImenaPredmeta(cheatOn);

                if (imaFadeInImenaPredmeta == true)
                {
                    level07Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }

                break;

            // Round-finished popup, reached from 101606 after the picture popup closes. Its timer
            // is zeroed and it is darkened before activation so the fade in 101652 starts from
            // dark.
            case 101650:

                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                level07Script.SetTimeOfAnimationLevelFinishedToZero();
                level07Script.ZatamniLevelFinished();
                level07Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);

                stanjeIgreGameManager = 101652;


                break;

            // Fades the popup in with the menu colours, then primes the points-transfer animation
            // for 101654.
            case 101652:
            bool imaFadeInLF = level07Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeInLF == true)
                {
                    level07Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = 101654;
                }

                break;

            // Start of the chain 101654, 101656, 101658, 101660, 101662, 101664: each state runs
            // one animation every frame until it returns true, then zeroes the next animation's
            // timer and advances, so the parts of the summary appear one after another.
            case 101654:

                bool animacijaPrebacivanjaPoenaZavrsena = level07Script.LevelFinishedAnimirajPrebacivanjePoena();

                if (animacijaPrebacivanjaPoenaZavrsena == true)
                {
                    level07Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                    stanjeIgreGameManager = 101656;
                }




                break;

            case 101656:

                // The round-finished strings are passed again so this text can be taken from the
                // same localized array the popup was opened with.
                bool animacijaPrikazBrojaNadjenihSrcaTextZavrsena = level07Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);

                if (animacijaPrikazBrojaNadjenihSrcaTextZavrsena == true)
                {
                    level07Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                    stanjeIgreGameManager = 101658;
                }




                break;

            case 101658:

                bool animacijaPrikazBrojaNadjenihSrcaBrojZavrsena = level07Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();

                if (animacijaPrikazBrojaNadjenihSrcaBrojZavrsena == true)
                {
                    level07Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                    stanjeIgreGameManager = 101660;
                }




                break;

            case 101660:

                bool animacijaPrikazBrojaNadjenihSidraTextZavrsena = level07Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);

                if (animacijaPrikazBrojaNadjenihSidraTextZavrsena == true)
                {
                    level07Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                    stanjeIgreGameManager = 101662;
                }




                break;

            case 101662:

                // After the anchor count, the visible stars are activated before the star
                // animation of 101664 begins.
                bool animacijaPrikazBrojaNadjenihSidraBrojZavrsena = level07Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();

                if (animacijaPrikazBrojaNadjenihSidraBrojZavrsena == true)
                {
                    level07Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level07Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                    stanjeIgreGameManager = 101664;
                }




                break;
            case 101664:

                // The level-finished timer is zeroed again here and reused for the continue button
                // fade in 101668.
                bool animacijaPrikazOsvojenihZvezdicaZavrsena = level07Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();

                if (animacijaPrikazOsvojenihZvezdicaZavrsena == true)
                {
                    level07Script.SetTimeOfAnimationLevelFinishedToZero();

                    stanjeIgreGameManager = 101668;
                }




                break;


            case 101668:

                // Once the continue button has faded in, the popup waits for input in 101670.
                bool imaFadeInLFContinueButton = level07Script.LevelFadeInLevelFinishedContinueButton();

                if (imaFadeInLFContinueButton == true)
                {


                    stanjeIgreGameManager = 101670;
                }

                break;

            // Input for the round-finished popup. The hover scan stops at the first hit
            // MouseOverLevelFinished accepts, skipping null colliders; with none,
            // MouseNotOverLevelFinished clears the highlight on every frame the mouse is
            // elsewhere.
            case 101670:
                
                //input
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool nadjenMisUPresO1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (nadjenMisUPresO1 == false)
                    {
                        if (hits[i].collider != null)
                        {
                            nadjenMisUPresO1 = level07Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                        }
                    }
                }

                //ovde samo obojimo dugme
                if (nadjenMisUPresO1 == false)
                {
                    level07Script.MouseNotOverLevelFinished();
                }



                
                //pravim kao variablu da pratim sta je pritisnuto

                int buttonDown001 = 0;
                int buttonUp001 = 0;
                int ukupnoPressedDownPressedUp001 = 0;

                // 0 is the no-button value here: the press scan stops at the first hit whose code
                // is not 0, and that code is kept in levelFinishedPressedButtonDown until the
                // release.
                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonDown001 == 0)
                        {
                            buttonDown001 = level07Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                        levelFinishedPressedButtonDown = buttonDown001;
                        }
                    }
                }

                // The comparison runs inside the loop, so only the first non-zero code under the
                // release point is checked against the stored press code.
                if (Input.GetMouseButtonUp(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonUp001 == 0)
                        {
                            buttonUp001 = level07Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUp = buttonUp001;

                            //0 because ukupan must be null if not some values!!!
                            if (levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                ukupnoPressedDownPressedUp001 = levelFinishedPressedButtonUp;
                            }
                        }
                    }

                    //ako collider.gameobject nije nadjen button je null
                    if (buttonUp001 == 0)
                    {
                        // A release over no button clears both stored codes, so a later release
                        // over the button cannot complete an earlier press.
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }



                    



                }

                //1 is mouse over

                switch (ukupnoPressedDownPressedUp001)
                {

                    // Code 1 is the only action: the sound plays, the stored codes are cleared so
                    // the press cannot be reused, and 101672 fades the popup out.
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelFinishedPressedButtonDown = 0;
                        levelFinishedPressedButtonUp = 0;
                        stanjeIgreGameManager = 101672;
                        break;
                }

                

                break;

            // Start of the completion sequence, entered from 101010 or 101110. The picture popup's
            // timer is zeroed and the popup is activated and darkened, then faded in by 101602.
            case 101600:

                //for animals
                level07Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level07Script.AktivirajLevelFinishedDobijenaSlika();
                level07Script.ZatamniLevelFinishedDobijenaSlika();
                stanjeIgreGameManager = 101602;
                break;

            case 101602:

                bool imaFadeInLevelFinishedDobijenaSlika = level07Script.FadeInLevelFinishedDobijenaSlika();

                if (imaFadeInLevelFinishedDobijenaSlika == true)
                {


                    stanjeIgreGameManager = 101604;
                }

                break;

            // Input for the picture popup, using the same press-and-release matching as 101670
            // with the DobijenaSlika fields.
            case 101604:

                //input
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool nadjenMisUPresOLevelFinishedDobijenaSlika = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (nadjenMisUPresOLevelFinishedDobijenaSlika == false)
                    {
                        if (hits[i].collider != null)
                        {
                            nadjenMisUPresOLevelFinishedDobijenaSlika = level07Script.MouseOverLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                        }
                    }
                }

                //ovde samo obojimo dugme
                if (nadjenMisUPresOLevelFinishedDobijenaSlika == false)
                {
                    level07Script.MouseNotOverLevelFinishedDobijenaSlika();
                }




                //pravim kao variablu da pratim sta je pritisnuto

                int buttonLevelFinishedDobijenaSlikaDown = 0;
                int buttonLevelFinishedDobijenaSlikaUp = 0;
                int ukupnoPressedDownPressedLevelFinishedDobijenaSlika = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonLevelFinishedDobijenaSlikaDown == 0)
                        {
                            buttonLevelFinishedDobijenaSlikaDown = level07Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonDownDobijenaSlika = buttonLevelFinishedDobijenaSlikaDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonLevelFinishedDobijenaSlikaUp == 0)
                        {
                            buttonLevelFinishedDobijenaSlikaUp = level07Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
                            levelFinishedPressedButtonUpDobijenaSlika = buttonLevelFinishedDobijenaSlikaUp;

                            //0 because ukupan must be null if not some values!!!
                            if (levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                ukupnoPressedDownPressedLevelFinishedDobijenaSlika = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }

                    //ako collider.gameobject nije nadjen button je null
                    if (buttonLevelFinishedDobijenaSlikaUp == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }






                }

                //1 is mouse over

                switch (ukupnoPressedDownPressedLevelFinishedDobijenaSlika)
                {

                    // A confirmed code 1 also zeroes the popup timer, so the fade-out in 101606
                    // starts at the beginning.
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        level07Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();


                        stanjeIgreGameManager = 101606;
                        break;
                }



                break;
			
        // After the picture popup has faded out it is deactivated and the round-finished popup
        // starts in 101650.
        case 101606:

            bool animacijaLevelFinishedDobijenaSlikaZavrsena = level07Script.FadeOutLevelFinishedDobijenaSlika();

            if (animacijaLevelFinishedDobijenaSlikaZavrsena == true)
            {
                level07Script.DeaktivirajLevelFinishedDobijenaSlika();

                stanjeIgreGameManager = 101650;
            }




            break;



            // Fades the round-finished popup out, then zeroes the fade timer that 101674 uses to
            // fade the level itself.
            case 101672:

                bool imaFadeOutLF = level07Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeOutLF == true)
                {
                    level07Script.SetTimeOfAnimationFadeInToZero();
                    level07Script.DeaktivirajLevelFinished();

                    stanjeIgreGameManager = 101674;
                }

                break;

            // Fades the level straight from 1 to 0, since this path never dimmed it to 0.2 first.
            // When dark, the interrupt and reset calls run, the level is deactivated, its zoom is
            // turned off and the hint and empty-click effects are ended before the scene changes.
            case 101674:

                bool imaFadeOutLFStanjePrethodnogLevela = level07Script.LevelFadeOut(cheatOn, 1.0f, 0.0f);

                if (imaFadeOutLFStanjePrethodnogLevela == true)
                {

                    level07Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level07Script.MouseNotOverLevelFinished();
                    level07Script.LevelDeaktiviraj();
                    level07Script.IskljuciZumiranje();
                    level07Script.NasilnoOkoncajHint();
                    level07Script.NasilnoOkoncajKlikUPrazno();

                    // The player file is updated with 1 as the second argument, while the
                    // leave-level exits and the viewer buttons pass 0.
                    level07Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1); //za update talk

                    //katim se na main scenu
                    SceneManager.LoadScene(1);
                    // SceneManager.LoadScene finishes on a later frame, so the statements after it
                    // still run in this one. GameManager gets state 95005 here where the
                    // leave-level exits set 1, and the continue flag is cleared before
                    // VratiPodatkeUGameManager so GameManager receives false.
                    GameManager.stanjeIgreGameManager = 95005;




                    //for mini games
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;

                    //vratimo promenljive u gameManager
                    VratiPodatkeUGameManager();
                }

                break;

            // Time is up: the level is dimmed to 0.2 so the popup reads over it, then the times-up
            // popup is darkened, activated with its strings and fonts and timed from zero.
            case 101700:

                bool imaFadeOutLevelTimesUp = level07Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if (imaFadeOutLevelTimesUp == true)
                {
                    level07Script.SetTimeOfAnimationTimesUpToZero();
                    level07Script.ZatamniTimesUp();
                    level07Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                    stanjeIgreGameManager = 101701;
                }

                break;

            case 101701:

                // Once the popup has faded in with the menu colours, input is read in 101702.
                bool imaFadeInTimesUp = level07Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeInTimesUp == true)
                {
                    stanjeIgreGameManager = 101702;
                }

                break;

            // Times-up input, with the same press-and-release matching on the TimesUp fields; the
            // hover scan and highlight reset work as in 101670.
            case 101702:
                //input
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool nadjenMisUPresOTimesUp = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (nadjenMisUPresOTimesUp == false)
                    {
                        if (hits[i].collider != null)
                        {
                            nadjenMisUPresOTimesUp = level07Script.MouseOverTimesUp(hits[i].collider.gameObject);
                        }
                    }
                }

                //ovde samo obojimo dugme
                if (nadjenMisUPresOTimesUp == false)
                {
                    level07Script.MouseNotOverTimesUp();
                }


                //pravim kao variablu da pratim sta je pritisnuto

                int buttonTimesUpDown = 0;
                int buttonTimesUpUp = 0;
                int ukupnoPressedDownPressedUpTimesUp = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonTimesUpDown == 0)
                        {
                            buttonTimesUpDown = level07Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonDown = buttonTimesUpDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonTimesUpUp == 0)
                        {
                            buttonTimesUpUp = level07Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                            timesUpPressedButtonUp = buttonTimesUpUp;
                            //0 because ukupan must be null if not some values!!!
                            if (timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                ukupnoPressedDownPressedUpTimesUp = timesUpPressedButtonUp;
                            }
                        }
                    }

                    //ako collider.gameobject nije nadjen button je null
                    if (buttonTimesUpUp == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }

                //1 is mouse over

                switch (ukupnoPressedDownPressedUpTimesUp)
                {

                    // Code 1 clears the stored codes and starts the popup fade-out; the same level
                    // restarts from 101708 afterwards.
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        timesUpPressedButtonDown = 0;
                        timesUpPressedButtonUp = 0;


                        stanjeIgreGameManager = 101706;
                        break;
                }


                break;


            // The fade timer is zeroed before 101707 so the level's final darkening starts fresh.
            case 101706:

                bool imaFadeOutTimesUpPopup = level07Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeOutTimesUpPopup == true)
                {
                    level07Script.SetTimeOfAnimationFadeInToZero();
                    level07Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }

                break;

            // Finishes the darkening from 0.2 to 0, then runs the same interrupt, reset and
            // deactivate calls as the other exits.
            case 101707:

                bool imaFadeOutTimesUpStanjePrethodnogLevela = level07Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

                if (imaFadeOutTimesUpStanjePrethodnogLevela == true)
                {

                    level07Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level07Script.MouseNotOverTimesUp();
                    level07Script.LevelDeaktiviraj();
                    level07Script.IskljuciZumiranje();
                    level07Script.NasilnoOkoncajHint();
                    level07Script.NasilnoOkoncajKlikUPrazno();

                    stanjeIgreGameManager = 101708;
                }

                break;

            // Restarts the same level without reloading the scene: the searched items are chosen
            // again with false for the continue flag, the level is activated darkened, and control
            // rejoins the normal fade-in at 101001. 101000 is skipped, so GameManager data is not
            // read again.
            case 101708:

                //isti level ispocetka
                level07Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                level07Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                level07Script.SetTimeOfAnimationFadeInToZero();
                level07Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level07Script.LevelZatamni();
                stanjeIgreGameManager = 101001;
                break;

            // Leave-level confirmed from the main picture by code 1 in 101902: the popup fades out
            // and 101911 finishes darkening the level.
            case 101910:

                bool imaFadeOutLeaveCurrentLevelStanjePrethodnogLevela = level07Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeOutLeaveCurrentLevelStanjePrethodnogLevela == true)
                {
                    level07Script.SetTimeOfAnimationFadeInToZero();
                    level07Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101911;
                }

                break;

            case 101911:

                // From 0.2 to 0; when dark the level is torn down, scene 1 is loaded, GameManager
                // gets state 1 and the player data is returned.
                bool imaFadeOutLCLStanjePrethodnogLevela = level07Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

                if (imaFadeOutLCLStanjePrethodnogLevela == true)
                {

                    level07Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level07Script.MouseNotOver();
                    level07Script.LevelDeaktiviraj();
                    level07Script.IskljuciZumiranje();
                    level07Script.NasilnoOkoncajHint();
                    level07Script.NasilnoOkoncajKlikUPrazno();

                    
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;


                    //vratimo promenljive u gameManager
                    VratiPodatkeUGameManager();
                }

                break;

            // Leave-level declined by code 2 in 101902: the popup fades out and 101916 brings the
            // level back from 0.2 to full before play resumes in 101010.
            case 101915:

                bool imaFadeOutLeaveCurrentLevelStanjePrethodnogLevela1 = level07Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeOutLeaveCurrentLevelStanjePrethodnogLevela1 == true)
                {
                    level07Script.SetTimeOfAnimationFadeInToZero();
                    level07Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101916; //back to level
                }

                break;

            case 101916:

                bool imaFadeInLeaveCurrentLevelVracamSeUNivo1 = 
                    level07Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (imaFadeInLeaveCurrentLevelVracamSeUNivo1 == true)
                {
                    stanjeIgreGameManager = 101010;
                }

                break;
            case 101960:

                // Same pair of exits as 101910 and 101915 but for the popup opened from the hidden
                // background in 101950; the decline path through 101965 and 101966 returns to
                // 101110 instead of 101010.
                bool imaFadeOutLeaveCurrentLevelStanjePrethodnogLevela3 = level07Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeOutLeaveCurrentLevelStanjePrethodnogLevela3 == true)
                {
                    level07Script.SetTimeOfAnimationFadeInToZero();
                    level07Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101961;
                }

                break;

            case 101961:

                

                bool imaFadeOutLCLStanjePrethodnogLevela3 = level07Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
              
                if (imaFadeOutLCLStanjePrethodnogLevela3 == true)
                {

                    level07Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level07Script.MouseNotOver();
                    level07Script.LevelDeaktiviraj();
                    level07Script.IskljuciZumiranje();
                    level07Script.NasilnoOkoncajHint();
                    level07Script.NasilnoOkoncajKlikUPrazno();

                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;


                    //vratimo promenljive u gameManager
                    VratiPodatkeUGameManager();
                }

                break;

            case 101965:

                bool imaFadeOutLeaveCurrentLevelStanjePrethodnogLevela10 = level07Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeOutLeaveCurrentLevelStanjePrethodnogLevela10 == true)
                {
                    level07Script.SetTimeOfAnimationFadeInToZero();
                    level07Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101966; //back to level
                }

                break;

            case 101966:

                bool imaFadeInLeaveCurrentLevelVracamSeUNivo10 =
                    level07Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);
                if (imaFadeInLeaveCurrentLevelVracamSeUNivo10 == true)
                {
                    stanjeIgreGameManager = 101110;
                }

                break;


            // Animal viewer opened by code 103 in 101010: its elements fade in, then 101751 waits
            // for input.
            case 101750:

                bool imaFadeInPrikazZivotinja1 = level07Script.PrikazZivotinjaAnimirajFadeInElemenata();

                if (imaFadeInPrikazZivotinja1 == true)
                {
                    stanjeIgreGameManager = 101751;
                }

                break;

            // Viewer input. Unlike the popups, the press and release scans go on while the code is
            // 0 or negative, so the first positive code under the mouse wins. Code 1 calls
            // PrikazZivotinjaPrevious, 2 calls PrikazZivotinjaNext and 3 closes; only 3 changes
            // state.
            case 101751:



                //input
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool nadjenMisUPresOPrikazZivotinja1 = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (nadjenMisUPresOPrikazZivotinja1 == false)
                    {
                        if (hits[i].collider != null)
                        {
                            nadjenMisUPresOPrikazZivotinja1 = level07Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                }

                //ovde samo obojimo dugme
                if (nadjenMisUPresOPrikazZivotinja1 == false)
                {
                    level07Script.PrikazZivotinjaMouseNotOver();
                }



                //pravim kao variablu da pratim sta je pritisnuto

                int buttonZivotinjeDown = 0;
                int buttonZivotinjeUp = 0;
                int ukupnoPressedDownPressedUpZivotinje = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonZivotinjeDown <= 0)
                        {
                            buttonZivotinjeDown = level07Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonDown = buttonZivotinjeDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonZivotinjeUp <= 0)
                        {
                            buttonZivotinjeUp = level07Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            zivotinjePressedButtonUp = buttonZivotinjeUp;

                            //0 because ukupan must be null if not some values!!!
                            if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                ukupnoPressedDownPressedUpZivotinje = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    //ako collider.gameobject nije nadjen button je null
                    if (buttonZivotinjeUp == 0)
                    {
                        // Only a release result of exactly 0 clears the stored codes; a negative
                        // result stays in the fields.
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                switch (ukupnoPressedDownPressedUpZivotinje)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level07Script.PrikazZivotinjaPrevious();

                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level07Script.PrikazZivotinjaNext();

                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level07Script.PrikazZivotinjaMouseNotOver();
                        // The viewer timer is zeroed before the fade-out in 101752 so it starts at
                        // the beginning.
                        level07Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                         

                        stanjeIgreGameManager = 101752;
                        break;
                }
                

                break;

        case 101752:

            // After the viewer fades out it is deactivated and play resumes in 101010.
            bool imaFadeOutPrikazZivotinja1 = level07Script.PrikazZivotinjaAnimirajFadeOutElemenata();

            if (imaFadeOutPrikazZivotinja1 == true)
            {
                level07Script.MapaDeaktivirajPrikazZivotinja();
                stanjeIgreGameManager = 101010;
            }




            break;

        // Animal viewer opened from the hidden background by code 103 in 101110: the hidden
        // background is marked inactive, the hint is ended, the zoom for the hidden picture is
        // turned off, and 101761 shrinks the background before the viewer shows.
        case 101760:

            //prikaz zivotinja iz skrivene pozadine, prvo se skrivena pozadina zatvara
            level07Script.skrivenaPozadinaAktivna = false;
            level07Script.NasilnoOkoncajHint();
            level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level07Script.IskljuciZoomInSkrivenaLokacija();
            stanjeIgreGameManager = 101761;
            break;

        case 101761:

            // Every frame runs the full set of level animations, including SmanjujVreme and
            // PuniHint, so the countdown and hint charging continue while the hidden background
            // shrinks.
            level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete();
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene(); 
            level07Script.AnimirajPoeneSrce(); 
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();
            level07Script.SmanjujVreme();
            level07Script.AnimirajHint();
            level07Script.PuniHint();
            level07Script.AnimirajKlikUPrazno();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // When SkrivenaPozadinaUmanjuj returns true the background is scaled to zero and
            // deactivated before the viewer fades in.
            bool umanjilSkrivenaPozadinaZaZivotinje = level07Script.SkrivenaPozadinaUmanjuj();
            
            if (umanjilSkrivenaPozadinaZaZivotinje == true)
            {
                level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level07Script.SkrivenaPozadinaScaleToZero();
                level07Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                // Both stored mouse points are set to the current point, so a later release is not
                // measured from a press point recorded before the viewer opened.
                pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                stanjeIgreGameManager = 101762;
            }

            break;

        case 101762:

            bool imaFadeInPrikazZivotinja2 = level07Script.PrikazZivotinjaAnimirajFadeInElemenata();

            if (imaFadeInPrikazZivotinja2 == true)
            {
                stanjeIgreGameManager = 101763;
            }

            break;

        // Same viewer input as 101751; close (code 3) leads through 101764 to 101765, which
        // reopens the hidden background instead of returning to the main picture.
        case 101763:

            //input
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool nadjenMisUPresOPrikazZivotinja2 = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (nadjenMisUPresOPrikazZivotinja2 == false)
                {
                    if (hits[i].collider != null)
                    {
                        nadjenMisUPresOPrikazZivotinja2 = level07Script.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                    }
                }
            }

            //ovde samo obojimo dugme
            if (nadjenMisUPresOPrikazZivotinja2 == false)
            {
                level07Script.PrikazZivotinjaMouseNotOver();
            }

            int buttonZivotinjeDown2 = 0;
            int buttonZivotinjeUp2 = 0;
            int ukupnoPressedDownPressedUpZivotinje2 = 0;

            if (Input.GetMouseButtonDown(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonZivotinjeDown2 <= 0)
                    {
                        buttonZivotinjeDown2 = level07Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                        zivotinjePressedButtonDown = buttonZivotinjeDown2;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonZivotinjeUp2 <= 0)
                    {
                        buttonZivotinjeUp2 = level07Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                        zivotinjePressedButtonUp = buttonZivotinjeUp2;

                        if (zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                        {
                            ukupnoPressedDownPressedUpZivotinje2 = zivotinjePressedButtonUp;
                        }
                    }
                }

                //ako collider.gameobject nije nadjen button je null
                if (buttonZivotinjeUp2 == 0)
                {
                    zivotinjePressedButtonUp = 0;
                    zivotinjePressedButtonDown = 0;
                }
            }

            switch (ukupnoPressedDownPressedUpZivotinje2)
            {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.PrikazZivotinjaPrevious();

                    break;
                case 2:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.PrikazZivotinjaNext();

                    break;
                case 3:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.PrikazZivotinjaMouseNotOver();
                    level07Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

                    stanjeIgreGameManager = 101764;
                    break;
            }

            break;

        case 101764:

            bool imaFadeOutPrikazZivotinja2 = level07Script.PrikazZivotinjaAnimirajFadeOutElemenata();

            if (imaFadeOutPrikazZivotinja2 == true)
            {
                level07Script.MapaDeaktivirajPrikazZivotinja();
                stanjeIgreGameManager = 101765;
            }

            break;

        case 101765:

            //vracamo se u skrivenu pozadinu
            level07Script.skrivenaPozadinaAktivna = true;
            // Reopens the hidden background the same way the open press in 101010 does, from scale
            // zero with zoom on and hint ended; 101766 then enlarges it.
            level07Script.UkljuciZoomInSkrivenaLokacija();
            level07Script.NasilnoOkoncajHint();
            level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level07Script.SkrivenaPozadinaScaleToZero();
            level07Script.SkrivenaPozadinaAktiviraj(cheatOn);
            level07Script.MouseNotOver();
            stanjeIgreGameManager = 101766;
            break;

        case 101766:

            level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete();
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene();
            level07Script.AnimirajPoeneSrce();
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();
            level07Script.SmanjujVreme();
            level07Script.AnimirajHint();
            level07Script.PuniHint();
            level07Script.AnimirajKlikUPrazno();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            // When the background has grown back its timer is zeroed and play continues in 101110.
            bool uvecalSkrivenaPozadinaPosleZivotinja = level07Script.SkrivenaPozadinaUvecavaj();

            if (uvecalSkrivenaPozadinaPosleZivotinja == true)
            {
                level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = 101110;
            }

            break;

        // Ship viewer opened by code 104 in 101010; the flow mirrors the animal viewer with the
        // Brodova calls and the ostrva fields.
        case 101770:

            bool imaFadeInPrikazBrodova1 = level07Script.PrikazBrodovaAnimirajFadeInElemenata();

            if (imaFadeInPrikazBrodova1 == true)
            {
                stanjeIgreGameManager = 101771;
            }

            break;

        // Ship viewer input: code 1 previous, 2 next, 3 close, matched on ostrvaPressedButtonDown
        // and ostrvaPressedButtonUp; the scans go on while the code is 0 or negative.
        case 101771:

            //input
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool nadjenMisUPresOPrikazBrodova1 = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (nadjenMisUPresOPrikazBrodova1 == false)
                {
                    if (hits[i].collider != null)
                    {
                        nadjenMisUPresOPrikazBrodova1 = level07Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }
                }
            }

            //ovde samo obojimo dugme
            if (nadjenMisUPresOPrikazBrodova1 == false)
            {
                level07Script.PrikazBrodovaMouseNotOver();
            }

            int buttonBrodoviDown = 0;
            int buttonBrodoviUp = 0;
            int ukupnoPressedDownPressedUpBrodovi = 0;

            if (Input.GetMouseButtonDown(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonBrodoviDown <= 0)
                    {
                        buttonBrodoviDown = level07Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonDown = buttonBrodoviDown;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonBrodoviUp <= 0)
                    {
                        buttonBrodoviUp = level07Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonUp = buttonBrodoviUp;

                        if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                        {
                            ukupnoPressedDownPressedUpBrodovi = ostrvaPressedButtonUp;
                        }
                    }
                }

                //ako collider.gameobject nije nadjen button je null
                if (buttonBrodoviUp == 0)
                {
                    ostrvaPressedButtonUp = 0;
                    ostrvaPressedButtonDown = 0;
                }
            }

            switch (ukupnoPressedDownPressedUpBrodovi)
            {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.PrikazBrodovaPrevious();

                    break;
                case 2:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.PrikazBrodovaNext();

                    break;
                case 3:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.PrikazBrodovaMouseNotOver();
                    level07Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                    stanjeIgreGameManager = 101772;
                    break;
            }

            break;

        case 101772:

            bool imaFadeOutPrikazBrodova1 = level07Script.PrikazBrodovaAnimirajFadeOutElemenata();

            // After the ship viewer fades out it is deactivated and play resumes in 101010.
            if (imaFadeOutPrikazBrodova1 == true)
            {
                level07Script.MapaDeaktivirajPrikazBrodova();
                stanjeIgreGameManager = 101010;
            }

            break;

        // Ship viewer opened from the hidden background by code 104 in 101110: the same close,
        // view and reopen sequence as 101760 to 101766, ending in 101110.
        case 101780:

            //prikaz brodova iz skrivene pozadine, prvo se skrivena pozadina zatvara
            level07Script.skrivenaPozadinaAktivna = false;
            level07Script.NasilnoOkoncajHint();
            level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level07Script.IskljuciZoomInSkrivenaLokacija();
            stanjeIgreGameManager = 101781;
            break;

        case 101781:

            level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete();
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene();
            level07Script.AnimirajPoeneSrce();
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();
            level07Script.SmanjujVreme();
            level07Script.AnimirajHint();
            level07Script.PuniHint();
            level07Script.AnimirajKlikUPrazno();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            bool umanjilSkrivenaPozadinaZaBrodove = level07Script.SkrivenaPozadinaUmanjuj();

            if (umanjilSkrivenaPozadinaZaBrodove == true)
            {
                level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level07Script.SkrivenaPozadinaScaleToZero();
                level07Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                stanjeIgreGameManager = 101782;
            }

            break;

        case 101782:

            bool imaFadeInPrikazBrodova2 = level07Script.PrikazBrodovaAnimirajFadeInElemenata();

            if (imaFadeInPrikazBrodova2 == true)
            {
                stanjeIgreGameManager = 101783;
            }

            break;

        case 101783:

            //input
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool nadjenMisUPresOPrikazBrodova2 = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (nadjenMisUPresOPrikazBrodova2 == false)
                {
                    if (hits[i].collider != null)
                    {
                        nadjenMisUPresOPrikazBrodova2 = level07Script.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                    }
                }
            }

            //ovde samo obojimo dugme
            if (nadjenMisUPresOPrikazBrodova2 == false)
            {
                level07Script.PrikazBrodovaMouseNotOver();
            }

            int buttonBrodoviDown2 = 0;
            int buttonBrodoviUp2 = 0;
            int ukupnoPressedDownPressedUpBrodovi2 = 0;

            if (Input.GetMouseButtonDown(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonBrodoviDown2 <= 0)
                    {
                        buttonBrodoviDown2 = level07Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonDown = buttonBrodoviDown2;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonBrodoviUp2 <= 0)
                    {
                        buttonBrodoviUp2 = level07Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                        ostrvaPressedButtonUp = buttonBrodoviUp2;

                        if (ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                        {
                            ukupnoPressedDownPressedUpBrodovi2 = ostrvaPressedButtonUp;
                        }
                    }
                }

                //ako collider.gameobject nije nadjen button je null
                if (buttonBrodoviUp2 == 0)
                {
                    ostrvaPressedButtonUp = 0;
                    ostrvaPressedButtonDown = 0;
                }
            }

            switch (ukupnoPressedDownPressedUpBrodovi2)
            {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.PrikazBrodovaPrevious();

                    break;
                case 2:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.PrikazBrodovaNext();

                    break;
                case 3:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.PrikazBrodovaMouseNotOver();
                    level07Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                    stanjeIgreGameManager = 101784;
                    break;
            }

            break;

        case 101784:

            bool imaFadeOutPrikazBrodova2 = level07Script.PrikazBrodovaAnimirajFadeOutElemenata();

            if (imaFadeOutPrikazBrodova2 == true)
            {
                level07Script.MapaDeaktivirajPrikazBrodova();
                stanjeIgreGameManager = 101785;
            }

            break;

        case 101785:

            //vracamo se u skrivenu pozadinu
            level07Script.skrivenaPozadinaAktivna = true;
            level07Script.UkljuciZoomInSkrivenaLokacija();
            level07Script.NasilnoOkoncajHint();
            level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
            level07Script.SkrivenaPozadinaScaleToZero();
            level07Script.SkrivenaPozadinaAktiviraj(cheatOn);
            level07Script.MouseNotOver();
            stanjeIgreGameManager = 101786;
            break;

        case 101786:

            level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete();
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene();
            level07Script.AnimirajPoeneSrce();
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();
            level07Script.SmanjujVreme();
            level07Script.AnimirajHint();
            level07Script.PuniHint();
            level07Script.AnimirajKlikUPrazno();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            bool uvecalSkrivenaPozadinaPosleBrodova = level07Script.SkrivenaPozadinaUvecavaj();

            if (uvecalSkrivenaPozadinaPosleBrodova == true)
            {
                level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = 101110;
            }

            break;

        // Watch-out popup from 101010 when time drops below the threshold: popup and arrow timers
        // are zeroed, the popup is darkened and activated, and watchOutJeAktiviran is set so
        // 101010 does not open it again until time rises above the threshold.
        case 101800:

                level07Script.SetTimeOfAnimationWatchOutToZero();
                level07Script.SetTimeOfAnimationStrelicaToZero();
                level07Script.ZatamniWatchOut();
                level07Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);

                level07Script.watchOutJeAktiviran = true;
                stanjeIgreGameManager = 101801;
                break;

            case 101801:

                bool imaFadeInWatchOut = level07Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeInWatchOut == true)
                {
                    
                    stanjeIgreGameManager = 101810;
                }

                break;

            // The arrow animates every frame while the popup waits for input; a confirmed code 1
            // zeroes the popup timer and clears the highlight before the fade-out in 101811.
            case 101810:
                //ovde animiram strelicu u update ciklusu
                level07Script.AnimirajStrelicuWatchOut();

                //input
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                
                bool nadjenMisUPresOWatchOut = false;
		        for (int i = 0; i<hits.Length; i++)
		        {
			        if (nadjenMisUPresOWatchOut == false)
			        {
				        if (hits [i].collider != null)
				        {
					        nadjenMisUPresOWatchOut = level07Script.MouseOverWatchOut(hits[i].collider.gameObject);
				        }
			        }
		        }

                //ovde samo obojimo dugme
		        if (nadjenMisUPresOWatchOut == false)
		        {
			        level07Script.MouseNotOverWatchOut();
		        }


                //pravim kao variablu da pratim sta je pritisnuto

                int buttonWatchOutDown = 0;
                int buttonWatchOutUp = 0;
                int ukupnoPressedDownPressedUpWatchOut = 0;
		
		        if (Input.GetMouseButtonDown(0))
		        {
			
			        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
				
				        if (buttonWatchOutDown == 0)
				        {
                            buttonWatchOutDown = level07Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
					        watchOutPressedButtonDown = buttonWatchOutDown;
				        }
                    }
		        }
		
		        if (Input.GetMouseButtonUp(0))
		        {

			        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

				        if (buttonWatchOutUp == 0)
				        {
                            buttonWatchOutUp = level07Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
					        watchOutPressedButtonUp = buttonWatchOutUp;
					        //0 because ukupan must be null if not some values!!!
					        if (watchOutPressedButtonDown == watchOutPressedButtonUp)
					        {
						        ukupnoPressedDownPressedUpWatchOut = watchOutPressedButtonUp;
					        }
				        }
			        }

                    //ako collider.gameobject nije nadjen button je null
                    if (buttonWatchOutUp == 0)
			        {
				        watchOutPressedButtonUp = 0;
				        watchOutPressedButtonDown = 0;
			        }
                }



                switch (ukupnoPressedDownPressedUpWatchOut)
                {

                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                        level07Script.SetTimeOfAnimationWatchOutToZero();
                        level07Script.MouseNotOverWatchOut();
                        stanjeIgreGameManager = 101811;
                        break;
                }

                break;

            // After watch-out fades out and is deactivated, the relaxed-mode popup is opened
            // darkened with its timer at zero in the same frame.
            case 101811:
                bool imaFadeOutWatchOut = level07Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeOutWatchOut == true)
                {
                    level07Script.DeaktivirajWatchOut();
                    level07Script.SetTimeOfAnimationRelaxedModeToZero();
                    level07Script.ZatamniRelaxedMode();
                    level07Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101812;
                }

                break;

            case 101812:

                bool imaFadeInRelaxedMode = level07Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeInRelaxedMode == true)
                {

                    stanjeIgreGameManager = 101820;
                }

                break;

            // Relaxed-mode input, with the same press-and-release matching as the other popups.
            case 101820:


                //input
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool nadjenMisUPresORelaxedMode = false;
                for (int i = 0; i < hits.Length; i++)
                {
                    if (nadjenMisUPresORelaxedMode == false)
                    {
                        if (hits[i].collider != null)
                        {
                            nadjenMisUPresORelaxedMode = level07Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                        }
                    }
                }

                //ovde samo obojimo dugme
                if (nadjenMisUPresORelaxedMode == false)
                {
                    level07Script.MouseNotOverRelaxedMode();
                }






                //pravim kao variablu da pratim sta je pritisnuto

                int buttonRelaxedModeDown = 0;
                int buttonRelaxedModeUp = 0;
                int ukupnoPressedDownPressedUpRelaxedMode = 0;

                if (Input.GetMouseButtonDown(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonRelaxedModeDown == 0)
                        {
                            buttonRelaxedModeDown = level07Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonDown = buttonRelaxedModeDown;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {

                        if (buttonRelaxedModeUp == 0)
                        {
                            buttonRelaxedModeUp = level07Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                            relaxedModePressedButtonUp = buttonRelaxedModeUp;
                            //0 because ukupan must be null if not some values!!!
                            if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                ukupnoPressedDownPressedUpRelaxedMode = relaxedModePressedButtonUp;
                            }
                        }
                    }

                    //ako collider.gameobject nije nadjen button je null
                    if (buttonRelaxedModeUp == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }

                // CurrentPlayerTimedRelaxedModeUpdate runs every frame while this popup waits,
                // before the confirmed press is handled.
                level07Script.CurrentPlayerTimedRelaxedModeUpdate();

                switch (ukupnoPressedDownPressedUpRelaxedMode)
                {

                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        // The mode change is written for indexAktivnogIgraca before the popup
                        // closes; 101821 then fades it out and returns to 101010.
                        level07Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                        level07Script.SetTimeOfAnimationRelaxedModeToZero();
                        level07Script.MouseNotOverRelaxedMode();
                        stanjeIgreGameManager = 101821;
                        break;
                }

                break;

            case 101821:
                bool imaFadeOutRelaxedMode = level07Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeOutRelaxedMode == true)
                {
                    level07Script.DeaktivirajRelaxedMode();

                    stanjeIgreGameManager = 101010;
                }

                break;



        // Watch-out opened from the hidden background through 101850; identical to 101800 to
        // 101821 except the last state returns to 101110.
        case 101850:
            level07Script.SetTimeOfAnimationWatchOutToZero();
            level07Script.SetTimeOfAnimationStrelicaToZero();
            level07Script.ZatamniWatchOut();
            level07Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);

            level07Script.watchOutJeAktiviran = true;
            stanjeIgreGameManager = 101851;
            break;

        case 101851:
            bool imaFadeInWatchOut1 = level07Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (imaFadeInWatchOut1 == true)
            {

                stanjeIgreGameManager = 101860;
            }

            break;

        case 101860:
            //ovde animiram strelicu u update ciklusu
            level07Script.AnimirajStrelicuWatchOut();

            //input
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool nadjenMisUPresOWatchOut1 = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (nadjenMisUPresOWatchOut1 == false)
                {
                    if (hits[i].collider != null)
                    {
                        nadjenMisUPresOWatchOut1 = level07Script.MouseOverWatchOut(hits[i].collider.gameObject);
                    }
                }
            }

            //ovde samo obojimo dugme
            if (nadjenMisUPresOWatchOut1 == false)
            {
                level07Script.MouseNotOverWatchOut();
            }


            //pravim kao variablu da pratim sta je pritisnuto

            int buttonWatchOutDown1 = 0;
            int buttonWatchOutUp1 = 0;
            int ukupnoPressedDownPressedUpWatchOut1 = 0;

            if (Input.GetMouseButtonDown(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonWatchOutDown1 == 0)
                    {
                        buttonWatchOutDown1 = level07Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonDown = buttonWatchOutDown1;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonWatchOutUp1 == 0)
                    {
                        buttonWatchOutUp1 = level07Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                        watchOutPressedButtonUp = buttonWatchOutUp1;
                        //0 because ukupan must be null if not some values!!!
                        if (watchOutPressedButtonDown == watchOutPressedButtonUp)
                        {
                            ukupnoPressedDownPressedUpWatchOut1 = watchOutPressedButtonUp;
                        }
                    }
                }

                //ako collider.gameobject nije nadjen button je null
                if (buttonWatchOutUp1 == 0)
                {
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                }
            }



            switch (ukupnoPressedDownPressedUpWatchOut1)
            {
                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;
                    level07Script.SetTimeOfAnimationWatchOutToZero();
                    level07Script.MouseNotOverWatchOut();

                    stanjeIgreGameManager = 101861;
                    break;

            }

            break;

        case 101861:
            bool imaFadeOutWatchOut1 = level07Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (imaFadeOutWatchOut1 == true)
            {
                level07Script.DeaktivirajWatchOut();
                level07Script.SetTimeOfAnimationRelaxedModeToZero();
                level07Script.ZatamniRelaxedMode();
                level07Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                stanjeIgreGameManager = 101862;
            }

            break;

        case 101862:

            bool imaFadeInRelaxedMode1 = level07Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (imaFadeInRelaxedMode1 == true)
            {

                stanjeIgreGameManager = 101870;
            }

            break;

        case 101870:


            //input
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool nadjenMisUPresORelaxedMode1 = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (nadjenMisUPresORelaxedMode1 == false)
                {
                    if (hits[i].collider != null)
                    {
                        nadjenMisUPresORelaxedMode1 = level07Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                    }
                }
            }

            //ovde samo obojimo dugme
            if (nadjenMisUPresORelaxedMode1 == false)
            {
                level07Script.MouseNotOverRelaxedMode();
            }






            //pravim kao variablu da pratim sta je pritisnuto

            int buttonRelaxedModeDown1 = 0;
            int buttonRelaxedModeUp1 = 0;
            int ukupnoPressedDownPressedUpRelaxedMode1 = 0;

            if (Input.GetMouseButtonDown(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonRelaxedModeDown1 == 0)
                    {
                        buttonRelaxedModeDown1 = level07Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonDown = buttonRelaxedModeDown1;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonRelaxedModeUp1 == 0)
                    {
                        buttonRelaxedModeUp1 = level07Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                        relaxedModePressedButtonUp = buttonRelaxedModeUp1;
                        //0 because ukupan must be null if not some values!!!
                        if (relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                        {
                            ukupnoPressedDownPressedUpRelaxedMode1 = relaxedModePressedButtonUp;
                        }
                    }
                }

                //ako collider.gameobject nije nadjen button je null
                if (buttonRelaxedModeUp1 == 0)
                {
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                }
            }

            level07Script.CurrentPlayerTimedRelaxedModeUpdate();

            switch (ukupnoPressedDownPressedUpRelaxedMode1)
            {

                case 1:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    // As in 101820, the mode change is written for the active player before the
                    // popup closes and play returns to the hidden background.
                    level07Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;
                    level07Script.SetTimeOfAnimationRelaxedModeToZero();
                    level07Script.MouseNotOverRelaxedMode();
                    stanjeIgreGameManager = 101871;
                    break;
            }

            break;

        case 101871:
            bool imaFadeOutRelaxedMode1 = level07Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (imaFadeOutRelaxedMode1 == true)
            {
                level07Script.DeaktivirajRelaxedMode();

                stanjeIgreGameManager = 101110;
            }

            break;



        // Leave-level popup from the main picture, opened by code 109 in 101010: the level is
        // dimmed to 0.2, then the popup is activated darkened and faded in by 101901.
        case 101900:
            bool imaFadeOutLevelyouRThere = level07Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if (imaFadeOutLevelyouRThere == true)
                {
                    level07Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level07Script.ZatamniLeaveCurrentLevel();

                level07Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                    stanjeIgreGameManager = 101901;
                }

                break;

            case 101901:

                bool imaFadeInLeaveCurrentLevel = level07Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (imaFadeInLeaveCurrentLevel == true)
                {

                    stanjeIgreGameManager = 101902;
                }

                break;

            // Leave-level input: code 1 leaves and code 2 stays, each matched on
            // leaveCurrentLevelPressedButtonDown and Up with 0 as the no-button value.
            case 101902:
                //input
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool nadjenMisUPresOLeaveCurrentLevel = false;
		        for (int i = 0; i<hits.Length; i++)
		        {
			        if (nadjenMisUPresOLeaveCurrentLevel == false)
			        {
				        if (hits [i].collider != null)
				        {
					        nadjenMisUPresOLeaveCurrentLevel = level07Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
				        }
			        }
		        }

                //ovde samo obojimo dugme
                if (nadjenMisUPresOLeaveCurrentLevel == false)
                {
                    level07Script.MouseNotOverLeaveCurrentLevel();
                }


                //pravim kao variablu da pratim sta je pritisnuto

                int buttonLeaveCurrentLevelDown = 0;
                int buttonLeaveCurrentLevelUp = 0;
                int ukupnoPressedDownPressedLeaveCurrentLevel = 0;
		
		        if (Input.GetMouseButtonDown(0))
		        {
			
			        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
				
				        if (buttonLeaveCurrentLevelDown == 0)
				        {
                            buttonLeaveCurrentLevelDown = level07Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
					        leaveCurrentLevelPressedButtonDown = buttonLeaveCurrentLevelDown;
				        }
                    }
		        }
		
		        if (Input.GetMouseButtonUp(0))
		        {
			
			        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    for (int i = 0; i < hits.Length; i++)
                    {
				
				        if (buttonLeaveCurrentLevelUp == 0)
				        {
                            buttonLeaveCurrentLevelUp = level07Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
					        leaveCurrentLevelPressedButtonUp = buttonLeaveCurrentLevelUp;
					        //0 because ukupan must be null if not some values!!!
					        if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
					        {
						        ukupnoPressedDownPressedLeaveCurrentLevel = leaveCurrentLevelPressedButtonUp;
					        }
				        }
			        }

			        //ako collider.gameobject nije nadjen button je null
			        if (buttonLeaveCurrentLevelUp == 0)
			        {
				        leaveCurrentLevelPressedButtonUp = 0;
				        leaveCurrentLevelPressedButtonDown = 0;
			        }
		        }



                switch (ukupnoPressedDownPressedLeaveCurrentLevel)
                {

                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        // Leaving sets currentPlayerStanjeIgre to 2 and currentPlayerTalk to 0.
                        // DodeliNedodeljenePoene runs before UpdateFileOAktivnomIgracu, so
                        // whatever it changes is in place when the player file is written;
                        // nikadNisiOtvorioApp is just the 0 passed as that call's second argument.
                        currentPlayerStanjeIgre = 2;
                        currentPlayerTalk = 0;
                        int nikadNisiOtvorioApp = 0;
                        level07Script.DodeliNedodeljenePoene(); //svima vraćamo neizgubljene poene
                        level07Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, nikadNisiOtvorioApp);
                        level07Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level07Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = (101910);
                        break;

                    case 2:
                        // Staying only clears the highlight and stored codes; 101915 fades the
                        // popup out and brings the level back.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        level07Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                        level07Script.MouseNotOverLeaveCurrentLevel();
                        leaveCurrentLevelPressedButtonDown = 0;
                        leaveCurrentLevelPressedButtonUp = 0;
                        stanjeIgreGameManager = 101915;
                        break;
                    

                }


                break;

            // Leave-level popup opened from the hidden background by code 109 in 101110; same flow
            // as 101900, but its exits are 101960 and 101965.
            case 101950:

            bool imaFadeOuGreLevelyouRThere10 = level07Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

            if (imaFadeOuGreLevelyouRThere10 == true)
            {
                level07Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                level07Script.ZatamniLeaveCurrentLevel();

                level07Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                stanjeIgreGameManager = 101951;
            }

            break;

        case 101951:

            bool imaFadeInLeaveCurrentLevel10 = level07Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

            if (imaFadeInLeaveCurrentLevel10 == true)
            {

                stanjeIgreGameManager = 101952;
            }

            break;

        case 101952:
               
            //input
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

            bool nadjenMisUPresOLeaveCurrentLevel10 = false;
            for (int i = 0; i < hits.Length; i++)
            {
                if (nadjenMisUPresOLeaveCurrentLevel10 == false)
                {
                    if (hits[i].collider != null)
                    {
                        nadjenMisUPresOLeaveCurrentLevel10 = level07Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                    }
                }
            }

            //ovde samo obojimo dugme
            if (nadjenMisUPresOLeaveCurrentLevel10 == false)
            {
                level07Script.MouseNotOverLeaveCurrentLevel();
            }


            //pravim kao variablu da pratim sta je pritisnuto

            int buttonLeaveCurrentLevelDown10 = 0;
            int buttonLeaveCurrentLevelUp10 = 0;
            int ukupnoPressedDownPressedLeaveCurrentLevel10 = 0;

            if (Input.GetMouseButtonDown(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonLeaveCurrentLevelDown10 == 0)
                    {
                        buttonLeaveCurrentLevelDown10 = level07Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonDown = buttonLeaveCurrentLevelDown10;
                    }
                }
            }

            if (Input.GetMouseButtonUp(0))
            {

                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

                    if (buttonLeaveCurrentLevelUp10 == 0)
                    {
                        buttonLeaveCurrentLevelUp10 = level07Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                        leaveCurrentLevelPressedButtonUp = buttonLeaveCurrentLevelUp10;
                        //0 because ukupan must be null if not some values!!!
                        if (leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                        {
                            ukupnoPressedDownPressedLeaveCurrentLevel10 = leaveCurrentLevelPressedButtonUp;
                        }
                    }
                }

                //ako collider.gameobject nije nadjen button je null
                if (buttonLeaveCurrentLevelUp10 == 0)
                {
                    leaveCurrentLevelPressedButtonUp = 0;
                    leaveCurrentLevelPressedButtonDown = 0;
                }
            }



            switch (ukupnoPressedDownPressedLeaveCurrentLevel10)
            {

                case 1:
                    // Same leave action as in 101902, continuing to 101960 so the exit runs from
                    // the hidden-background branch.
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    currentPlayerStanjeIgre = 2;
                    currentPlayerTalk = 0;
                    int nikadNisiOtvorioApp1 = 0;
                    level07Script.DodeliNedodeljenePoene(); //svima vraćamo neizgubljene poene
                    level07Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, nikadNisiOtvorioApp1);
                    level07Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level07Script.MouseNotOverLeaveCurrentLevel();
                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;
                    stanjeIgreGameManager = (101960);
                    break;

                case 2:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level07Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level07Script.MouseNotOverLeaveCurrentLevel();
                    leaveCurrentLevelPressedButtonDown = 0;
                    leaveCurrentLevelPressedButtonUp = 0;
                    stanjeIgreGameManager = 101965;
                    break;


            }


            break;


        // Zooming in on the main picture: each frame checks hover on the zoom button and runs the
        // hint until AnimirajUvecavanjeElemenata returns true, then returns to 101010. Unlike
        // 101010, SmanjujVreme and AnimirajKlikUPrazno are not called here and clicks are not
        // read.
        case 101400:
			
			//input zumiranja texture
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool nadjenMisUPreszumiranje = false;
			for (int i = 0; i<hits.Length; i++)
			{
				if (nadjenMisUPreszumiranje == false)
				{
					if (hits [i].collider != null)
					{
						nadjenMisUPreszumiranje = level07Script.MouseOverZoomIn(hits[i].collider.gameObject);
					}
				}
			}

			//ovde samo obojimo dugme
			if (nadjenMisUPreszumiranje == false)
			{
				level07Script.MouseNotOverZoomIn();

			}

            level07Script.AnimirajHint();
            level07Script.PuniHint();

            // The return to 101010 is assigned before the remaining animations run, so this frame
            // still animates everything below.
            bool uvecal = level07Script.AnimirajUvecavanjeElemenata();
		
			if (uvecal == true)
			{
				
				stanjeIgreGameManager = 101010;
			}

            level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete(); 
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene(); 
            level07Script.AnimirajPoeneSrce(); 
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            break;

		// Zooming back out, entered when the zoom button is pressed while zumiranjeUkljuceno was
		// true; same frame layout as 101400, returning to 101010 when
		// AnimirajUmanjenjeDoNormaleElemenata returns true.
		case 101450:
			
			//input zumiranja texture
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool nadjenMisUPreVracanjePremalo = false;
			for (int i = 0; i<hits.Length; i++)
			{
				if (nadjenMisUPreVracanjePremalo == false)
				{
					if (hits [i].collider != null)
					{
						nadjenMisUPreVracanjePremalo = level07Script.MouseOverZoomIn(hits[i].collider.gameObject);
					}
				}
			}

			//ovde samo obojimo dugme
			if (nadjenMisUPreVracanjePremalo == false)
			{
				level07Script.MouseNotOverZoomIn();

			}

            level07Script.AnimirajHint();
            level07Script.PuniHint();

            bool vratioNormalu = level07Script.AnimirajUmanjenjeDoNormaleElemenata();
		
			if (vratioNormalu == true)
			{
				
				stanjeIgreGameManager = 101010;
			}

            level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete();
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene(); 
            level07Script.AnimirajPoeneSrce(); 
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            break;

        // Zooming in within the hidden background: hover is tested with the SkrivenaLokacija zoom
        // calls and the state returns to 101110 when AnimirajUvecavanjeElemenataSkrivenaLokacija
        // returns true.
        case 101500:
			
			//input zumiranja texture
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool nadjenMisUPreveliko = false;
			for (int i = 0; i<hits.Length; i++)
			{
				if (nadjenMisUPreveliko == false)
				{
					if (hits [i].collider != null)
					{
                        nadjenMisUPreveliko = level07Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
					}
				}
			}

			//ovde samo obojimo dugme
			if (nadjenMisUPreveliko == false)
			{
				level07Script.MouseNotOverZoomInSkrivenaLokacija();
			}

            level07Script.AnimirajHint();
            level07Script.PuniHint();

            bool uvecalSkrivenaPozadina1 = level07Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
		
			if (uvecalSkrivenaPozadina1 == true)
			{
				
				stanjeIgreGameManager = 101110;
			}

            level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete();
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene(); 
            level07Script.AnimirajPoeneSrce(); 
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            break;


        // Zooming back out within the hidden background, returning to 101110 when the
        // SkrivenaLokacija shrink call returns true.
        case 101550:
			
			//input zumiranja texture
			hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool nadjenMisUPretanko = false;
			for (int i = 0; i<hits.Length; i++)
			{
				if (nadjenMisUPretanko == false)
				{
					if (hits [i].collider != null)
					{
                        nadjenMisUPretanko = level07Script.MouseOverZoomInSkrivenaLokacija(hits[i].collider.gameObject);
					}
				}
			}

			//ovde samo obojimo dugme
			if (nadjenMisUPretanko == false)
			{
				level07Script.MouseNotOverZoomInSkrivenaLokacija();
			}

            level07Script.AnimirajHint();
            level07Script.PuniHint();

            bool vratioNormaluSkrivenaPozadina1 = level07Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
		
			if (vratioNormaluSkrivenaPozadina1 == true)
			{
				
				stanjeIgreGameManager = 101110;
			}

            level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete();
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene(); 
            level07Script.AnimirajPoeneSrce(); 
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            break;

            // Main play state. Per frame: completion check, zoom panning, every level animation
            // and the countdown, the time checks, hover, then the press. Several branches can
            // assign stanjeIgreGameManager in one frame and the last assignment wins, so a
            // confirmed press overrides a completion or time transition set earlier in the same
            // frame.
            case 101010:

            // Completion waits until no find, points, stars or score animation is running, so the
            // last found item finishes animating before the picture popup opens.
            if (level07Script.LevelCompleted() == true && level07Script.animiranjeNadjenogPredmeta == false && level07Script.animiranjePoena == false && level07Script.animiranjeZvezdicaPoen == false && level07Script.animiranjeScore == false)
            {
                stanjeIgreGameManager = 101600;
            }

            if (level07Script.zumiranjeUkljuceno == true)
            {
                // While zoomed in, PomeriElementeZbogZumiranja runs on every frame of this state.
                level07Script.PomeriElementeZbogZumiranja();
            }

            level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete(); 
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene(); 
            level07Script.AnimirajPoeneSrce(); 
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();
            level07Script.SmanjujVreme();
            level07Script.AnimirajHint();
            level07Script.PuniHint();
            level07Script.AnimirajKlikUPrazno();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

            level07Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

            // Time checks run only while the level is not complete. With a threshold of 41, a
            // remaining time of 40 opens watch-out once if currentPlayerTimedRelaxedMode is 0, 41
            // neither opens it nor resets it, and 42 clears watchOutJeAktiviran so it can open
            // again. When time is at or below 0 and the watch-out check also holds, that later
            // assignment is the one kept.
            if (level07Script.LevelCompleted() == false)
            {
                if (level07Script.currentPlayerPreostaloVreme <= 0)
                {
                    stanjeIgreGameManager = 101700;
                }

                if (level07Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level07Script.watchOutJeAktiviran == false && level07Script.currentPlayerTimedRelaxedMode == 0)
                {
                    stanjeIgreGameManager = 101800;
                }

                if (level07Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                {
                    level07Script.watchOutJeAktiviran = false;
                }
            }

            //input
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			// Hover scan: stops at the first hit MouseOver accepts, skipping null colliders; with
			// none, MouseNotOver clears the highlight.
			bool nadjenMisUPres = false;
			for (int i = 0; i<hits.Length; i++)
			{
				if (nadjenMisUPres == false)
				{
					if (hits [i].collider != null)
					{
                        nadjenMisUPres = level07Script.MouseOver(hits[i].collider.gameObject);

					}
				}
			}

			//ovde samo obojimo dugme
			if (nadjenMisUPres == false)
			{
				level07Script.MouseNotOver();
			}

            //pravim kao variablu da pratim sta je pritisnuto

            int er = -10;
			// -10 is the no-button result of PritisnutoDugme, and the total starts at -100 so that
			// without a matching press the default branch matches none of its ranges; a total of
			// -10 from two empty hits fails them too.
			int buttonDown = -10;
			int buttonUp = -10;
			int ukupnoPressedDownPressedUp = -100;
		
			if (Input.GetMouseButtonDown(0))
			{
				// The press point is stored for the drag test, and the first hit whose code is not
				// -10 is kept in levelPressedButtonDown; a press on nothing marks the empty-click
				// flags as down 1, up 0.
				pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {
				
					if (buttonDown == er)
					{
						buttonDown = level07Script.PritisnutoDugme(hits[i].collider.gameObject);
						levelPressedButtonDown = buttonDown;
					}
                }

				if (buttonDown == er)
				{
					levelPressedButtonDownVanPredmeta = 1;
					levelPressedButtonUpVanPredmeta = 0;
				}
			}
		
			if (Input.GetMouseButtonUp(0))
			{

				// On release the drag test runs before the release raycast; a drag clears the
				// stored press code and both empty-click flags, so neither a button press nor an
				// empty click can complete from it.
				krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
						
				float x1 = pocetnaPozicijaMisa.x;
				float y1 = pocetnaPozicijaMisa.y;
				float x2 = krajnjaPozicijaMisa.x;
				float y2 = krajnjaPozicijaMisa.y;
				// Squared distance, compared with 144 without taking a square root.
				rastojanjeIzmeduPressedDownIPressedUP = ((x1-x2)*(x1-x2))+((y1-y2)*(y1-y2));

				if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
				{
					misSePomerao = true;
				}
				else
				{
					misSePomerao = false;
				}

				if (misSePomerao == true)
				{
					levelPressedButtonUp = er;
					levelPressedButtonDown = er;
					levelPressedButtonDownVanPredmeta = 0;
					levelPressedButtonUpVanPredmeta = 0;
				}

				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

					if (buttonUp == er)
					{
						buttonUp = level07Script.PritisnutoDugme(hits[i].collider.gameObject);
						levelPressedButtonUp = buttonUp;
						//0 because ukupan must be null if not some values!!!
						if (levelPressedButtonDown == levelPressedButtonUp)
						{
							ukupnoPressedDownPressedUp = levelPressedButtonUp;
						}
					}
                }

                // A release on nothing sets the up flag of the empty click and clears both stored
                // codes.
                if (buttonUp == er)
				{
					levelPressedButtonUpVanPredmeta = 1;
                }

                if (buttonUp == er)
				{
					levelPressedButtonUp = er;
					levelPressedButtonDown = er;
				}
            }

            //ovo hendluje klik u praznom
            if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
			{
				// Both flags at 1 mean press and release both landed on nothing without a drag;
				// they are cleared at once so the click counts only once.
				levelPressedButtonDownVanPredmeta = 0;
				levelPressedButtonUpVanPredmeta = 0;
				level07Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
			}

            // Cheat right click: advances cheatOnSwitch through 0, 1, 2 and back to 0, runs the
            // interrupt call, and chooses the searched items again with true as the second
            // argument, where the hidden background passes false.
            if (Input.GetMouseButtonDown(1))
            {
                if (cheatOn)
                {
                    cheatOnSwitch++;

                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }

                    level07Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level07Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level07Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
                }
            }

            // Confirmed press codes: 101 hint, 102 zoom toggle, 103 animal viewer, 104 ship
            // viewer, 109 leave level; every other code falls to the default branch, which checks
            // the item, heart, anchor and hidden-background codes.
            switch (ukupnoPressedDownPressedUp)
			{
                //hint
                case 101:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    levelPressedButtonUp = er;
                    levelPressedButtonDown = er;

                    // The hint starts only once trenutnoVremePunjenjaHint has reached
                    // UKUPNO_VREME_PUNJENJA_HINT; a press before that only plays the sound. 0 is
                    // passed for the main picture, where the hidden background passes 1.
                    if (level07Script.trenutnoVremePunjenjaHint >= level07Script.UKUPNO_VREME_PUNJENJA_HINT)
                    {
                        level07Script.hintUToku = true;

                        level07Script.PostaviPocenteVrednostiZaHint(0);
                    }
					break;



                //zumiranje
                case 102:
					SoundManager.instance.PlaySingle(fxZoomInZoomOut);
					levelPressedButtonUp = er;
                levelPressedButtonDown = er;
                // The zoom flag is flipped before the target positions are set, and the state
                // moves to 101450 to zoom out or 101400 to zoom in.
                if (level07Script.zumiranjeUkljuceno == true)
                {

                    //umanjivanje
                    level07Script.zumiranjeUkljuceno = false;
                        level07Script.PostaviKrajnjuPozicjiuElemenataZumiranja();

                    stanjeIgreGameManager = 101450;
                }
                else
                {

                    //uvecavanje
                    level07Script.zumiranjeUkljuceno = true;

                    level07Script.PostaviPocetnuPozicjiuElemenataZumiranja();
                    stanjeIgreGameManager = 101400;
                }
                break;

                



            case 103:

                SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    //for animals image button

                    zivotinjePressedButtonUp = er;
                    zivotinjePressedButtonDown = er;

                    // The player file is updated with 0 as the second argument before the viewer
                    // is activated and darkened for its fade-in in 101750.
                    level07Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0); //za update talk

                    level07Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                level07Script.MouseNotOver();
                level07Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                level07Script.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 101750;

                break;

                case 104:

                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    //for ships image button

                    ostrvaPressedButtonUp = er;
                    ostrvaPressedButtonDown = er;

                    // Same as code 103 but for the ship viewer, which fades in from 101770.
                    level07Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0); //za update talk

                    level07Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    level07Script.MouseNotOver();
                    level07Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level07Script.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 101770;
                    
                    break;


                //leave current level
                case 109:
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
				    levelPressedButtonUp = er;
				    levelPressedButtonDown = er;
                    // Leaving starts with the dimming in 101900; the fade timer it uses is zeroed
                    // in the same frame.
                    stanjeIgreGameManager = 101900;
                    level07Script.SetTimeOfAnimationFadeInToZero();
                    break;

               

                default:

                    //nadjen predmet u glavnoj slici
                    if (ukupnoPressedDownPressedUp >= 0 && ukupnoPressedDownPressedUp < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
				    {
                        // Codes 0 to 29 are main-picture items: the find animation starts, and if
                        // the item is the one the hint points at, the hint and the empty-click
                        // animation are ended.
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);

                        levelPressedButtonUp = er;
					    levelPressedButtonDown = er;
                        level07Script.PostaviParametreZaPocetakAnimacije(ukupnoPressedDownPressedUp, cheatOn);


                        if (ukupnoPressedDownPressedUp == level07Script.redniBrojPredmetaNaKojiPokazujeHint)
                        {
                            level07Script.NasilnoOkoncajHint();
                            level07Script.NasilnoOkoncajKlikUPrazno();
                        }
                    }

                    //heart
                    if (ukupnoPressedDownPressedUp >= 70 && ukupnoPressedDownPressedUp < 70 + UKUPAN_BROJ_SRCA)
				    {
                        // Codes 70 to 72 start the heart animation; the hint is not touched here.
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);

                        levelPressedButtonUp = er;
					    levelPressedButtonDown = er;

                        level07Script.PostaviParametreZaPocetakAnimacijeSrca(ukupnoPressedDownPressedUp, cheatOn);
                    }

                    //sidro
                    if (ukupnoPressedDownPressedUp >= 80 && ukupnoPressedDownPressedUp < 80 + UKUPAN_BROJ_SIDRA)
                    {
                        // Codes 80 to 82 start the anchor animation in the same way as hearts.
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);

                        levelPressedButtonUp = er;
                        levelPressedButtonDown = er;

                        level07Script.PostaviParametreZaPocetakAnimacijeSidra(ukupnoPressedDownPressedUp, cheatOn);
                    }

                    //otvaranje skrivene pozadine
                    if (ukupnoPressedDownPressedUp == UKUPAN_BROJ_NIVOA)
                    {
                        // Code 120 opens the hidden background only while
                        // PostojiSkriveniPredmetUSkrivenojPozadini is true, starting from scale
                        // zero with its zoom on and the hint ended, and 101100 enlarges it;
                        // otherwise the press plays the empty-click animation.
                        if (level07Script.PostojiSkriveniPredmetUSkrivenojPozadini() == true)
                        {
                            SoundManager.instance.PlaySingle(fxMenuPressedButton);

                            level07Script.skrivenaPozadinaAktivna = true;
                            level07Script.UkljuciZoomInSkrivenaLokacija();
                            level07Script.NasilnoOkoncajHint();
                            level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                            level07Script.SkrivenaPozadinaScaleToZero();
                            level07Script.SkrivenaPozadinaAktiviraj(cheatOn);

                            level07Script.MouseNotOver();

                            stanjeIgreGameManager = 101100;
                        }
                        else
                        {

                            level07Script.skrivenaPozadinaAktivna = false;
                            level07Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                        }
                    }






                    break;


            }




				
			break;


        // Enlarges the hidden background while every level animation, the countdown and hint
        // charging keep running; when SkrivenaPozadinaUvecavaj returns true, play continues in
        // 101110.
        case 101100:
                //animacija skrivene pozadine - dok se ne uveca animira se i sve ostalo
                level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete(); 
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene(); 
            level07Script.AnimirajPoeneSrce(); 
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();
            level07Script.SmanjujVreme();
            level07Script.AnimirajHint();
            level07Script.PuniHint();
            level07Script.AnimirajKlikUPrazno();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();


            bool uvecalSkrivenaPozadinaPoslePressedUpaPozadine = level07Script.SkrivenaPozadinaUvecavaj();
		
			if (uvecalSkrivenaPozadinaPoslePressedUpaPozadine == true)
			{
                level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                stanjeIgreGameManager = 101110;
			}
		
		break;



        // Hidden-background play state, the counterpart of 101010. Presses are read twice: through
        // kameraZaSkrivenuPozadinu for the hidden items, then through Camera.main for the toolbar
        // and for closing by a click outside. As in 101010, later assignments in the frame win.
        case 101110:

                if (level07Script.LevelCompleted() == true && level07Script.animiranjeNadjenogPredmeta == false && level07Script.animiranjePoena == false && level07Script.animiranjeZvezdicaPoen == false && level07Script.animiranjeScore == false)
                {

                    stanjeIgreGameManager = 101600;

                }

                if (level07Script.zumiranjeUkljucenoSkrivenaLokacija == true)
                {
                    // While zoomed in within the hidden picture, its own panning call runs every
                    // frame.
                    level07Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }

                // The background closes itself through 101120 once it holds no hidden item and no
                // find, points, stars or score animation is running, so the last hidden item
                // finishes animating first.
                if (level07Script.PostojiSkriveniPredmetUSkrivenojPozadini() == false && level07Script.animiranjeNadjenogPredmeta == false && level07Script.animiranjePoena == false && level07Script.animiranjeZvezdicaPoen == false && level07Script.animiranjeScore == false)
                {
                    level07Script.skrivenaPozadinaAktivna = false;
                    level07Script.IskljuciZoomInSkrivenaLokacija();
                    level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();

                    stanjeIgreGameManager = 101120;
                }


                level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete(); 
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene(); 
            level07Script.AnimirajPoeneSrce(); 
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();
            level07Script.SmanjujVreme();
            level07Script.AnimirajHint();
            level07Script.PuniHint();
            level07Script.AnimirajKlikUPrazno();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                level07Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);


            if (level07Script.LevelCompleted() == false)
            {
                if (level07Script.currentPlayerPreostaloVreme <= 0)
                {
                    stanjeIgreGameManager = 101700;
                }

                // Same time thresholds as in 101010, but watch-out opens through 101850 so it
                // returns here afterwards.
                if (level07Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level07Script.watchOutJeAktiviran == false && level07Script.currentPlayerTimedRelaxedMode == 0)
                {
                    stanjeIgreGameManager = 101850;
                }

                if (level07Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                {
                    level07Script.watchOutJeAktiviran = false;
                }
            }

            // Set on any right click in the first cheat block, so the second cheat block below
            // cannot advance cheatOnSwitch a second time in the same frame.
            bool okiniPressedONIVinDaNadjenPorednogZbogLP = false;

		int erIznadPredmeta = -10;
		int buttonSkrivenaPozadinaIznadPredmetaDown = -10;
		int buttonSkrivenaPozadinaIznadPredmetaUp = -10;
		int ukupnoPressedDownPressedUpSkrivenaPozadinaIznadPredmeta = -100;
		
		if (Input.GetMouseButtonDown(0))
		{
            pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            // Hidden items are hit through kameraZaSkrivenuPozadinu, while the press point for the
            // drag test is taken with Camera.main; -10 again means no item.
            hits = Physics2D.RaycastAll(level07Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            for (int i = 0; i < hits.Length; i++)
            {
				
				if (buttonSkrivenaPozadinaIznadPredmetaDown == erIznadPredmeta)
				{
						buttonSkrivenaPozadinaIznadPredmetaDown = level07Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
						levelPressedButtonDownSkrivenaLokacija = buttonSkrivenaPozadinaIznadPredmetaDown;
				}
            }


			// No hidden item under the press: the hidden picture's empty-click flags start as down
			// 1, up 0.
			if (buttonSkrivenaPozadinaIznadPredmetaDown == erIznadPredmeta)
			{
                levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
				levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;

			}
		}

		// Drag test for the hidden picture with the same 144 limit; it runs in its own block so
		// misSePomerao is already set when the release raycasts and the outside-click check below
		// read it.
		if (Input.GetMouseButtonUp(0))
		{


            krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            float x1 = pocetnaPozicijaMisaSkrivenaLokacija.x;
            float y1 = pocetnaPozicijaMisaSkrivenaLokacija.y;
            float x2 = krajnjaPozicijaMisaSkrivenaLokacija.x;
            float y2 = krajnjaPozicijaMisaSkrivenaLokacija.y;
            rastojanjeIzmeduPressedDownIPressedUP = ((x1 - x2) * (x1 - x2)) + ((y1 - y2) * (y1 - y2));

            if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
            {
                misSePomerao = true;
            }
            else
            {
                misSePomerao = false;
            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            hits = Physics2D.RaycastAll(level07Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            for (int i = 0; i < hits.Length; i++)
            {

                if (buttonSkrivenaPozadinaIznadPredmetaUp == erIznadPredmeta)
                {
                    buttonSkrivenaPozadinaIznadPredmetaUp = level07Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
                    levelPressedButtonUpSkrivenaLokacija = buttonSkrivenaPozadinaIznadPredmetaUp;
                    //0 because ukupan must be null if not some values!!!
                    if (levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                    {
                        ukupnoPressedDownPressedUpSkrivenaPozadinaIznadPredmeta = levelPressedButtonUpSkrivenaLokacija;
                    }
                }
            }

            // A release on no hidden item marks the empty-click up flag and clears both stored
            // codes.
            if (buttonSkrivenaPozadinaIznadPredmetaUp == erIznadPredmeta)
            {
                levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
            }

            if (buttonSkrivenaPozadinaIznadPredmetaUp == erIznadPredmeta)
            {
                levelPressedButtonUpSkrivenaLokacija = erIznadPredmeta;
                levelPressedButtonDownSkrivenaLokacija = erIznadPredmeta;
            }

            // The release point is taken through the hidden camera and compared with that camera's
            // current position; x within 512 and y within 384 of it, with no drag, let a press and
            // release both on nothing start the empty-click animation.
            pozicijaMisaSkrivenaPozadina = level07Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);
            float x07 = pozicijaMisaSkrivenaPozadina.x;
            float y07 = pozicijaMisaSkrivenaPozadina.y;

            //klik u prazno se racuna samo ako je mis bio u okviru skrivene pozadine
            if (x07 <= level07Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE / 2.0f
            && x07 >= level07Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE / 2.0f
            && y07 <= level07Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE / 2.0f
            && y07 >= level07Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE / 2.0f)
            {
                if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
                {
                    levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                    levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    if (misSePomerao == false)
                    {
                        level07Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }


                }
            }
        }

            // Same cheat cycle as in 101010, with false as the second argument of the item choice.
            if (Input.GetMouseButtonDown(1))
            {
                if (cheatOn)
                {
                    cheatOnSwitch++;

                    if (cheatOnSwitch > 2)
                    {
                        cheatOnSwitch = 0;
                    }

                    level07Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                    level07Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                    level07Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                }

                okiniPressedONIVinDaNadjenPorednogZbogLP = true;
            }

            // Second pass through Camera.main for hover and toolbar presses over the hidden
            // picture; its codes use the shared levelPressedButtonDown and Up fields and -10 as
            // the no-button value.
            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

			bool nadjenMisUPresSkrivenaPozadina = false;
			for (int i = 0; i<hits.Length; i++)
			{
				if (nadjenMisUPresSkrivenaPozadina == false)
				{
					if (hits [i].collider != null)
					{
                        nadjenMisUPresSkrivenaPozadina = level07Script.MouseOverSkrivenaPozadina(hits[i].collider.gameObject);

					}
				}
			}

			//ovde samo obojimo dugme
			if (nadjenMisUPresSkrivenaPozadina == false)
			{
				level07Script.MouseNotOverSkrivenaPozadina();
			}

            //pravim kao variablu da pratim sta je pritisnuto

            int erSkrivenaPozadina = -10;
			int buttonDownSkrivenaPozadina = -10;
			int buttonUpSkrivenaPozadina = -10;
			int ukupnoPressedDownPressedUpSkrivenaPozadina = -100;
		
			if (Input.GetMouseButtonDown(0))
			{
				pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                for (int i = 0; i < hits.Length; i++)
                {

					if (buttonDownSkrivenaPozadina == erSkrivenaPozadina)
					{
						buttonDownSkrivenaPozadina = level07Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
						levelPressedButtonDown = buttonDownSkrivenaPozadina;
					}
                }

				if (buttonDownSkrivenaPozadina == erSkrivenaPozadina)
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

					if (buttonUpSkrivenaPozadina == erSkrivenaPozadina)
					{
						buttonUpSkrivenaPozadina = level07Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
						levelPressedButtonUp = buttonUpSkrivenaPozadina;
						//0 because ukupan must be null if not some values!!!
						if (levelPressedButtonDown == levelPressedButtonUp)
						{
							ukupnoPressedDownPressedUpSkrivenaPozadina = levelPressedButtonUp;
						}
					}
                }

                // Release point in main-camera world space: outside x of ±512 or y from -320 to
                // 448, with no toolbar code and no drag, the total becomes 200 so the switch below
                // closes the hidden background.
                pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                float x1K = pozicijaMisaSkrivenaPozadina.x;
                float y1K = pozicijaMisaSkrivenaPozadina.y;
                //klik van skrivene pozadine je zatvara
                if (Mathf.Abs(x1K) > 512.0f 
                    || y1K > 448.0f
                    || y1K < -320.0f)
                {
                    // The toolbar codes are excluded so a toolbar press released outside that area
                    // keeps its own code instead of closing the background.
                    if (ukupnoPressedDownPressedUpSkrivenaPozadina != 101 
                        && ukupnoPressedDownPressedUpSkrivenaPozadina != 102 
                        && ukupnoPressedDownPressedUpSkrivenaPozadina != 103 
                        && ukupnoPressedDownPressedUpSkrivenaPozadina != 104 
                        && ukupnoPressedDownPressedUpSkrivenaPozadina != 109
                        && misSePomerao == false)
                    {
                        ukupnoPressedDownPressedUpSkrivenaPozadina = UKUPAN_BROJ_NIVOA + 80;
                    }
                    

                    
                }
                if (buttonUpSkrivenaPozadina == erSkrivenaPozadina)
				{
					levelPressedButtonUpVanPredmeta = 1;
				}

                if (buttonUpSkrivenaPozadina == erSkrivenaPozadina)
				{
					levelPressedButtonUp = erSkrivenaPozadina;
					levelPressedButtonDown = erSkrivenaPozadina;
				}
            }

            // Both flags at 1 are cleared here without starting an empty-click animation; over the
            // hidden picture that animation is started only by the bounded check above.
            if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
			{
				levelPressedButtonDownVanPredmeta = 0;
				levelPressedButtonUpVanPredmeta = 0;
			}

            // Skipped whenever the first cheat block saw this right click, since that block
            // already advanced the cycle.
            if (okiniPressedONIVinDaNadjenPorednogZbogLP == false)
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

                        level07Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level07Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level07Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }
                }
            }

                //nadjen predmet u skrivenoj pozadini
                if (misSePomerao == false && ukupnoPressedDownPressedUpSkrivenaPozadinaIznadPredmeta >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && ukupnoPressedDownPressedUpSkrivenaPozadinaIznadPredmeta < UKUPAN_BROJ_PREDMETA_NIVOA)
                {
                    // Codes 30 to 39 from the hidden-camera pass are the hidden items, and a drag
                    // suppresses them. The item's find animation starts, and the hint and
                    // empty-click animation end if the hint pointed at this item.
                    SoundManager.instance.PlaySingle(fxNadjenPredmet);

                    levelPressedButtonUpSkrivenaLokacija = erSkrivenaPozadina;
                    levelPressedButtonDownSkrivenaLokacija = erSkrivenaPozadina;

                    level07Script.PostaviParametreZaPocetakAnimacije(ukupnoPressedDownPressedUpSkrivenaPozadinaIznadPredmeta, cheatOn);

                    if (ukupnoPressedDownPressedUpSkrivenaPozadinaIznadPredmeta == level07Script.redniBrojPredmetaNaKojiPokazujeHint)
                    {
                        level07Script.NasilnoOkoncajHint();
                        level07Script.NasilnoOkoncajKlikUPrazno();
                    }


                }

                // Toolbar codes as in 101010 plus 200 to close: 103 and 104 open the viewers
                // through 101760 and 101780, which close the hidden background first, and 109
                // opens leave-level through 101950.
                switch (ukupnoPressedDownPressedUpSkrivenaPozadina)
                {
                    //hint
                    case 101:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = erSkrivenaPozadina;
                        levelPressedButtonDown = erSkrivenaPozadina;



                        // The hint here additionally requires
                        // DaLiPostojiSkriveniPredmetUSkrivenojPozadini to be true, and passes 1.
                        if (level07Script.trenutnoVremePunjenjaHint >= level07Script.UKUPNO_VREME_PUNJENJA_HINT && level07Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
                        {
                            level07Script.hintUToku = true;

                            level07Script.PostaviPocenteVrednostiZaHint(1);
                        }
                        break;



                    //zumiranje
                    case 102:
                        SoundManager.instance.PlaySingle(fxZoomInZoomOut);
                        levelPressedButtonUp = erSkrivenaPozadina;
                        levelPressedButtonDown = erSkrivenaPozadina;
                        if (level07Script.zumiranjeUkljucenoSkrivenaLokacija == true)
                        {

                            //umanjivanje
                            level07Script.zumiranjeUkljucenoSkrivenaLokacija = false;
                            // The zoom flag for the hidden picture is flipped before its target
                            // positions are set; 101550 zooms out and 101500 zooms in.
                            level07Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();

                            stanjeIgreGameManager = 101550;
                        }
                        else
                        {

                            //uvecavanje
                            level07Script.zumiranjeUkljucenoSkrivenaLokacija = true;

                            level07Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                            stanjeIgreGameManager = 101500;
                        }
                        break;

                    case 103:

                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        //for animals image button
                        
                        zivotinjePressedButtonUp = erSkrivenaPozadina;
                        zivotinjePressedButtonDown = erSkrivenaPozadina;

                        level07Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0); //za update talk


                        level07Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        level07Script.MouseNotOver();
                        level07Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                        level07Script.MapaZatamniPrikazZivotinja();
                        stanjeIgreGameManager = 101760;

                        break;

                    case 104:

                        SoundManager.instance.PlaySingle(fxMenuPressedButton);

                        //for ships image button
                        ostrvaPressedButtonUp = erSkrivenaPozadina;
                        ostrvaPressedButtonDown = erSkrivenaPozadina;

                        level07Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0); //za update talk


                        level07Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        level07Script.MouseNotOver();
                        level07Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                        level07Script.MapaZatamniPrikazBrodova();
                        stanjeIgreGameManager = 101780;

                        break;


                    //leave current level
                    case 109:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        levelPressedButtonUp = erSkrivenaPozadina;
                        levelPressedButtonDown = erSkrivenaPozadina;
                       
                        stanjeIgreGameManager = 101950;
                        level07Script.SetTimeOfAnimationFadeInToZero();

                        break;


                    //zatvaranje skrivene pozadine
                    case (UKUPAN_BROJ_NIVOA + 80):
                        // Close: the background is marked inactive, the hint is ended, the fade
                        // timer zeroed and the hidden picture's zoom turned off, and 101120
                        // shrinks it.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        level07Script.skrivenaPozadinaAktivna = false;
                        levelPressedButtonUp = erSkrivenaPozadina;
                        levelPressedButtonDown = erSkrivenaPozadina;
                        level07Script.NasilnoOkoncajHint();
                        level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                        level07Script.IskljuciZoomInSkrivenaLokacija();
                        stanjeIgreGameManager = 101120;
                       
                        break;
                        
                }

            break;

            case 101120:
                
                // Shrinks the hidden background while the level keeps animating and counting down.
                level07Script.AnimirajPadTableSaNatpisom(cheatOn);

            level07Script.AnimirajUbacivanjeTableSaNatpisom();

            level07Script.AnimirajNadjenePredmete();
            level07Script.AnimirajNadjenePredmeteSrce();
            level07Script.AnimirajNadjenePredmeteSidro();
            level07Script.AnimirajNadjenePredmeteZivotinja();
            level07Script.AnimirajNadjenePredmeteBrodova();
            level07Script.AnimirajPoene();
            level07Script.AnimirajPoeneSrce(); 
            level07Script.AnimirajPoeneSidro();
            level07Script.AnimirajZvezdicePoena();
            level07Script.AnimirajZvezdicePoenaSrce();
            level07Script.AnimirajZvezdicePoenaSidro();
            level07Script.AnimirajScore();
            level07Script.SmanjujVreme();
            level07Script.AnimirajHint();
            level07Script.PuniHint();
            level07Script.AnimirajKlikUPrazno();

            level07Script.AnimirajZvezdiceSkrivenePozadine();
            level07Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();




            bool umanjilSkrivenaPozadinaPosleUpaUSkrivenojPozadini = level07Script.SkrivenaPozadinaUmanjuj();

            // When done, the background is scaled to zero and deactivated, both mouse points are
            // reset to the current point so the next release is not taken as a drag from an old
            // press, and play returns to 101010.
            if (umanjilSkrivenaPozadinaPosleUpaUSkrivenojPozadini == true)
            {
                level07Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level07Script.SkrivenaPozadinaScaleToZero();
                level07Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                stanjeIgreGameManager = 101010;
                
            }

            break;

	}



	
}







/// <summary>
/// Copies the cross-scene values from GameManager and hands the localized strings to Level07; it
/// runs first in 101000 so every setup call after it sees them. Both copies of cheatOnSwitch are
/// reset to 0, so the cheat cycle restarts with each level.
/// </summary>
public void UzmiPodatkeIzGameManager()
    {
		currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;


		cheatOn = GameManager.cheatOn;
        GameManager.cheatOnSwitch = 0;
		cheatOnSwitch = 0;


		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // The hint charge time and the watch-out threshold replace the defaults before the first
        // time and hint checks run.
        level07Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        // Copies 10 entries per array to match the 10-slot arrays here, so GameManager's arrays
        // need at least 10 entries or the loop throws IndexOutOfRangeException;
        // stringoviZaObjasnjenLevel is filled from stringoviZaObjasnjenLevel01.
        for (int i = 0; i < 10; ++i)
        {
            stringoviZaLeaveCurrentLevel [i]= GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }

        // These single strings go straight into Level07 fields rather than through this class.
        level07Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level07Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level07Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level07Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level07Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level07Script.stringRELAXED = GameManager.stringRELAXED;
        level07Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Returns the level to play, the continue flag, cheatOn and the active player index to
    /// GameManager, and sends cheatOnSwitch back as 0. It is called only from the scene-changing
    /// exits in 101674, 101911 and 101961, after the scene load has been requested.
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
