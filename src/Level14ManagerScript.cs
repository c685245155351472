/*
 * Runs one hidden-object level as a state machine that advances once per frame. Update reads
 * stanjeIgreGameManager, runs the branch for that value and moves to the next value when a Level14
 * call reports that its animation has finished, or when a click is released on the same control it
 * was pressed on. Level14 holds the level's objects and animations, and AdjustScreen tracks the
 * window size. The static GameManager carries player data in through UzmiPodatkeIzGameManager in
 * state 101000 and takes it back through VratiPodatkeUGameManager when the map scene is requested.
 * InitGame must run in Awake before the first Update, because it sets the starting state and
 * prepares the level.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

/// <summary>
/// This class only sequences the work, and Level14 does nearly all of it. The class keeps the
/// current state, the press and release codes that have to survive from one frame to the next, the
/// pointer positions for telling a click from a drag, and local copies of the GameManager values
/// the level needs. Several Update branches repeat the same hover and click pattern against
/// different Level14 methods, so a change to that pattern usually has to be repeated in every copy.
/// </summary>
public class Level14ManagerScript : MonoBehaviour {

    public static string datapath;
    public static string docpath;

    /// <summary>
    /// Set by the first instance to run Awake. A later copy that finds a different instance already
    /// stored destroys its own game object. The static field is never cleared in the code shown.
    /// </summary>
    public static Level14ManagerScript instance = null;
	/// <summary>
	/// Replaced in Awake by GetComponent, so any Inspector value is overwritten. AdjustScreen and
	/// Level14 must therefore sit on the same game object as this script, or these fields become
	/// null and InitGame fails on the first call through them.
	/// </summary>
	public AdjustScreen adjustScreenScript;
    public Level14 level14Script;
    /// <summary>
    /// Cleared in InitGame and then set to the current state number on every frame. It must be
    /// assigned before Awake runs, because both places write to it without a null check.
    /// </summary>
    public Text dbgText;
    /// <summary>
    /// Clips handed to SoundManager. The music starts in InitGame. fxMenuPressedButton plays on
    /// confirmed button releases, on entering the SkrivenaPozadina view and on closing it with code
    /// 200. fxNadjenPredmet plays for each found item, including the 70–72 and 80–82 codes.
    /// fxZoomInZoomOut plays on either zoom toggle. fxSubLevelCompleted plays once when the
    /// round-finished panel opens in 101650.
    /// </summary>
    public AudioClip backgroundMusicLevel;
    public AudioClip fxMenuPressedButton;
    public AudioClip fxNadjenPredmet;
    public AudioClip fxZoomInZoomOut;
    public AudioClip fxSubLevelCompleted;


    /// <summary>
    /// Row count for every text array below. UzmiPodatkeIzGameManager copies exactly this many
    /// entries from each matching GameManager array, so every one of those arrays needs at least 10
    /// entries.
    /// </summary>
    private const int MAX_BROJ_REDOVA_MENIJA = 10;

    /// <summary>
    /// Title and body font sizes for panels, listed in pairs. Only the leave-current-level,
    /// times-up, round-finished, watch-out and relaxed-mode pairs are passed to Level14 in this
    /// class, always with the title size first and the body size second.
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
    /// Channel values for the two panel colours below. Titles are opaque dark red (0.8, 0, 0, 1)
    /// and body text is opaque white (1, 1, 1, 1).
    /// </summary>
    public const float MENI_NASLOV_RED    = 0.8f;
	public const float MENI_NASLOV_GREEN  = 0.0f;
	public const float MENI_NASLOV_BLUE   = 0.0f;
	public const float MENI_NASLOV_ALPHA  = 1.0f;

	public const float MENI_TEXT_RED      = 1.0f;
	public const float MENI_TEXT_GREEN    = 1.0f;
	public const float MENI_TEXT_BLUE     = 1.0f;
	public const float MENI_TEXT_ALPHA    = 1.0f;

    /// <summary>
    /// Every panel fade-in and fade-out call in Update receives these two colours, title colour
    /// first. That covers the level-finished, times-up, leave, watch-out and relaxed-mode panels.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);
	public Color COLOR_MENI_TEXT   = new Color(MENI_TEXT_RED,   MENI_TEXT_GREEN,   MENI_TEXT_BLUE,   MENI_TEXT_ALPHA);

    /// <summary>
    /// Panel text rows. They hold null entries until state 101000 calls UzmiPodatkeIzGameManager,
    /// so no panel may be activated before that state has run. The finish sequence also passes
    /// stringoviZaRoundFinished to the Srce and Sidro text steps in 101656 and 101660.
    /// </summary>
    public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];

    /// <summary>
    /// Current state. Awake sets it to 0 and InitGame then sets it to 101000 in the same call, so
    /// Update never sees the initial value 1. States 1010xx play the main picture and 1011xx the
    /// SkrivenaPozadina view. States 1014xx and 1015xx animate zoom, 1016xx run the finish sequence
    /// and 10170x handle times-up. States 10175x to 10178x show the PrikazZivotinja and
    /// PrikazBrodova views, 1018xx watch-out and relaxed mode, and 1019xx the leave panel.
    /// </summary>
    public int stanjeIgreGameManager = 1;

    /// <summary>
    /// Copied from GameManager in state 101000, where cheatOnSwitch is reset to 0. While cheatOn is
    /// true, each right-button press in 101010 or 101110 steps cheatOnSwitch through 0, 1, 2 and
    /// back to 0, then asks Level14 to choose the sought items again.
    /// </summary>
    public bool cheatOn;
    public int cheatOnSwitch;

    /// <summary>
    /// Player index taken from GameManager. It is passed to every Level14 call that reads or writes
    /// that player's saved data, and it is written back unchanged by VratiPodatkeUGameManager.
    /// </summary>
    public int indexAktivnogIgraca;
    public int currentPlayerNextLevelToPlayFromMap;
    public int currentPlayerStanjeIgre;
    public int currentPlayerTalk;
    public int currentPlayerMaksimalniOdigraniLevel;
    public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
    /// <summary>
    /// Default 41, replaced by GameManager's value in state 101000. While the level is unfinished,
    /// remaining time strictly below this value opens watch-out once. Only time strictly above it
    /// re-arms the panel. With 41, a remaining time of 40 opens the panel and a remaining time of
    /// exactly 41 neither opens nor re-arms it.
    /// </summary>
    public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

    /// <summary>
    /// Mirrored from Screen.fullScreen at the start of each frame. Window-size polling through
    /// AdjustScreen runs only when this is false.
    /// </summary>
    public bool fullscreen;

    /// <summary>
    /// Item code ranges. Codes 0–24 are the 25 items of the main picture, and codes 25–34 are the
    /// remaining items up to the total of 35, found in the SkrivenaPozadina view. The literal
    /// ranges 70–72 and 80–82 in Update are each three wide, matching the two counts of 3.
    /// UKUPAN_BROJ_NIVOA is only ever compared with a released code.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_NIVOA = 35;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 25;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// Size of the SkrivenaPozadina image in world units and its resting centre, x 0 and y 64.
    /// Release positions are tested against a 1024 × 768 box, which gives half-extents of 512 and
    /// 384. Around y 64 the box spans y from −320 to 448.
    /// </summary>
    private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    private const float VISINA_SKRIVENE_POZADINE = 768.0f;
    private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0f;
    private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

    /// <summary>
    /// Updated only when AdjustScreen reports a change while the game is windowed. count is reset
    /// to 0 at the same moment and otherwise grows by one every frame.
    /// </summary>
    public int lastScreenWidth;
	public int lastScreenHeight;
	
	public int count;
    public int countGamePlay;

    public bool h1;

    /// <summary>
    /// Press and release codes kept between frames, so that a click fires only when press and
    /// release land on the same control. The gameplay and gallery fields start at -10, meaning
    /// nothing. The panel fields use 0 for nothing and are reset to 0 after each release that hits
    /// no coded object.
    /// </summary>
    public int zivotinjePressedButtonUp = -10;
    public int zivotinjePressedButtonDown = -10;

    public int ostrvaPressedButtonUp = -10;
    public int ostrvaPressedButtonDown = -10;

    public int mainMenuPressedButtonDown;
    public int mainMenuPressedButtonUp;

    public int podMeniGPBackToMainMenuPressedButtonDown;
    public int podMeniGPBackToMainMenuPressedButtonUp;
    public int podMeniGPLevelCompletePressedButtonDown;
    public int podMeniGPLevelCompletePressedButtonUp;
    public int podMeniGPLevelFailedPressedButtonDown;
    public int podMeniGPLevelFailedPressedButtonUp;
    
    /// <summary>
    /// Codes pressed and released in the main-picture play state. State 101110 reuses this same
    /// pair for the buttons seen through the main camera, so a press stored in one state can still
    /// be present when the other state runs.
    /// </summary>
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;

    /// <summary>
    /// Each flag is set to 1 when a press, or later a release, hits no coded object. When both are
    /// 1, the pair is cleared. In 101010 that clearing also starts the empty-click animation, while
    /// in 101110 it only clears the flags.
    /// </summary>
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;

    /// <summary>
    /// Press and release codes for items hit through kameraZaSkrivenuPozadinu in state 101110. They
    /// are kept apart from the main-camera pair so that both click matchers can run in the same
    /// frame.
    /// </summary>
    public int levelPressedButtonDownSkrivenaLokacija = -10;
    public int levelPressedButtonUpSkrivenaLokacija = -10;

    public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
    public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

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

    /// <summary>
    /// Brightness levels passed to Level14's fades. 1.0 is full brightness, 0.2 keeps the level
    /// visible behind a panel, and 0 is fully dark. Panels are entered by fading from 1.0 to 0.2,
    /// leaving continues from 0.2 to 0, and closing a panel goes from 0.2 back to 1.0.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1.0f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;
    private const float TOTALNO_ZATAMNJENJE = 0f;

    /// <summary>
    /// World positions of the last press and release through the main camera. At release they
    /// decide whether the gesture was a click or a drag.
    /// </summary>
    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;
    /// <summary>
    /// Scratch position for the release-area tests in state 101110. One test fills it through the
    /// SkrivenaPozadina camera and the other through the main camera, so it has no meaning between
    /// frames.
    /// </summary>
    private Vector3 pozicijaMisaSkrivenaPozadina;

    /// <summary>
    /// Press and release positions for item clicks in the SkrivenaPozadina view. Both are taken
    /// through the main camera even though the item raycast uses kameraZaSkrivenuPozadinu, so the
    /// drag distance is measured in main-camera units.
    /// </summary>
    private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;
    private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;

    /// <summary>
    /// Squared drag limit, equal to 12 units. Comparing squared distances avoids a square root. A
    /// release 9 units right and 9 up gives 81 + 81 = 162, which is above 144 and counts as a drag.
    /// A release 8 right and 8 up gives 128 and still counts as a click.
    /// </summary>
    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 12f * 12f;

    /// <summary>
    /// misSePomerao keeps the result of the last release until the next release. Code that reads it
    /// on a frame without a release therefore sees the previous gesture's result.
    /// </summary>
    private float rastojanjeIzmeduPressedDownIPressedUP;
    private bool misSePomerao;

    // Use this for initialization
    void Awake () {
        // Keeps the first instance in the static field. A duplicate destroys its own game object
        // instead of replacing the stored one.
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(this.gameObject);
        }
        stanjeIgreGameManager = 0;
        // The component lookups must come before InitGame, because InitGame calls through both
        // references.
        adjustScreenScript = GetComponent<AdjustScreen>(); 
        level14Script = GetComponent<Level14>();
        InitGame();
    }

    /// <summary>
    /// Prepares the screen data and the level, then leaves the level deactivated. The first Update,
    /// running in state 101000, loads the player data and activates the level.
    /// SoundManager.instance must already exist when this runs, since the background music starts
    /// here.
    /// </summary>
    private void InitGame()
    {
        dbgText.text = string.Empty;

        stanjeIgreGameManager = 101000;

        SoundManager.instance.PlayBackground(backgroundMusicLevel);

        adjustScreenScript.InicijalizujPodatke();
        // The helper camera is set up before InitLevel. LevelDeaktiviraj runs last, so nothing is
        // shown until state 101000 activates the level while it is still dark.
        level14Script.InicijalizujPodatkePomocneKamere();
        level14Script.InitLevel();
        level14Script.LevelDeaktiviraj();
    }
	
	/// <summary>
	/// Shared scratch buffer for every raycast in Update. Each query overwrites it. RaycastAll with
	/// a zero direction returns the colliders that overlap the pointer's world point.
	/// </summary>
	RaycastHit2D[] hits;

    // Update is called once per frame
    void Update ()
	{
        // Runs once per frame: window tracking first, then the debug text, then exactly one state
        // branch. Inside a branch several checks may each assign the state, and the last
        // assignment made in the frame is the one the next frame runs.
        count++;

        fullscreen = Screen.fullScreen;

        // Only in windowed mode. The size getters are read only when UpdateData reports that the
        // window changed.
        if (!fullscreen)
		{
			bool promenjeno;
			promenjeno = adjustScreenScript.UpdateData();
			
			if (promenjeno)
			{
				lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
				lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
				
				count = 0;
			}
		}

        

        dbgText.text = Convert.ToString(stanjeIgreGameManager);


        switch(stanjeIgreGameManager)
        {
            // Start of the finish sequence. It is reached from 101010 or 101110 once
            // LevelCompleted is true and no found-item, points, star or score animation is still
            // running. In a single frame the picture's timer is zeroed and the picture is
            // activated and darkened, ready for the fade-in in 101602.
            case 101600: // pojavljivanje novog dobijenog predmeta
            {
                level14Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
                level14Script.AktivirajLevelFinishedDobijenaSlika();
                level14Script.ZatamniLevelFinishedDobijenaSlika();

                stanjeIgreGameManager = 101602;
            }
            break;

            // Polls the fade-in every frame and moves on only when it returns true. Clicks are not
            // read until then.
            case 101602:
            {
                bool animacijaKompletnaZaPrikazDobijeneSlike;

                animacijaKompletnaZaPrikazDobijeneSlike = level14Script.FadeInLevelFinishedDobijenaSlika();

                if(animacijaKompletnaZaPrikazDobijeneSlike)
                {
                    stanjeIgreGameManager = 101604;
                }
            }
            break;

            case 101604: //obrada mouseClick-a za dugme levelFinishedDobijenaSlika
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                // Hover: each collider under the pointer is offered to the panel's MouseOver
                // method until one accepts it. If none accepts, the hover highlight is cleared.
                // The colliders are queried again below on press and on release, because the
                // pointer may have moved since the hover check.
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverLevelFinishedDobijenaSlika(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverLevelFinishedDobijenaSlika(); //cisti MouseOver
                }
        		
                // Panel click matching, with 0 meaning nothing. The press stores the first
                // non-zero code under the pointer. The release reads the code again and fires only
                // if it equals the stored press code. Pressing code 1 and releasing over a
                // different code leaves releasedBtn at 0. Releasing over nothing clears both
                // stored codes, so the press cannot fire later.
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;
                
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == 0)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[j].collider.gameObject);
        				    
                            levelFinishedPressedButtonDownDobijenaSlika = pressedBtn;
                        }
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == 0)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[j].collider.gameObject);
                            
                            levelFinishedPressedButtonUpDobijenaSlika = pressedBtnUPomocni;
                            
                            if(levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika)
                            {
                                releasedBtn = levelFinishedPressedButtonUpDobijenaSlika;
                            }
                        }
                    }
                    
                    if(pressedBtnUPomocni == 0)
                    {
                        levelFinishedPressedButtonUpDobijenaSlika = 0;
                        levelFinishedPressedButtonDownDobijenaSlika = 0;
                    }
                }
                
                // Only code 1 is handled here. The stored codes are cleared so an old press cannot
                // match a later release, and the picture's timer is zeroed for the fade-out in
                // 101606.
                switch(releasedBtn)
                {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDownDobijenaSlika = 0;
				    levelFinishedPressedButtonUpDobijenaSlika = 0;

                    level14Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();

                    stanjeIgreGameManager = 101606;
                  }
                  break;
                  
                  default:
                  break;
                }
            }
            break;

            // The picture is deactivated only after its fade-out reports completion. The
            // round-finished panel then opens in 101650.
            case 101606: // nestajanje novog dobijenog predmeta
            {
                bool stanjeKompletanLevelJeZatamljeno;

                stanjeKompletanLevelJeZatamljeno = level14Script.FadeOutLevelFinishedDobijenaSlika();

                if(stanjeKompletanLevelJeZatamljeno)
                {
                    level14Script.DeaktivirajLevelFinishedDobijenaSlika();

                    stanjeIgreGameManager = 101650;
                }
            }
            break;

            // Runs for a single frame. It plays the finish sound, zeroes the panel timer, darkens
            // the panel and activates it with the round-finished rows and font sizes, then hands
            // over to the fade-in in 101652.
            case 101650:
            {
                SoundManager.instance.PlaySingle(fxSubLevelCompleted);

                level14Script.SetTimeOfAnimationLevelFinishedToZero();
                level14Script.ZatamniLevelFinished();
                level14Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
                 
                stanjeIgreGameManager = 101652;
            }
            break;

            // Once the panel is visible,
            // PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished prepares the points
            // transfer that 101654 animates.
            case 101652:
            {
                bool animacijaKompletnaZaPrikazKompletanLevel;

                animacijaKompletnaZaPrikazKompletanLevel = level14Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaPrikazKompletanLevel)
                {
                    level14Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                    stanjeIgreGameManager = 101654;
                }
            }
            break;

            // From here the finish sequence is a chain: points transfer, Srce text, Srce count,
            // Sidro text, Sidro count, stars and then the continue button. Each link zeroes the
            // next animation's timer before switching state, so every animation starts from zero
            // elapsed time.
            case 101654:
            {
                bool animacijaKompletnaZaPrikazKompletanLevel;

                animacijaKompletnaZaPrikazKompletanLevel = level14Script.LevelFinishedAnimirajPrebacivanjePoena();

                if(animacijaKompletnaZaPrikazKompletanLevel)
                {
                    level14Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
                    stanjeIgreGameManager = 101656;
                }
            }
            break;

            // The two text steps receive stringoviZaRoundFinished, which state 101000 must already
            // have filled.
            case 101656:
            {
                bool animacijaKompletnaZaPrikazKompletanLevel;

                animacijaKompletnaZaPrikazKompletanLevel = level14Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished);

                if(animacijaKompletnaZaPrikazKompletanLevel)
                {
                    level14Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
                    stanjeIgreGameManager = 101658;
                }
            }
            break;

            case 101658:
            {
                bool animacijaKompletnaZaPrikazKompletanLevel;

                animacijaKompletnaZaPrikazKompletanLevel = level14Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();

                if(animacijaKompletnaZaPrikazKompletanLevel)
                {
                    level14Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
                    stanjeIgreGameManager = 101660;
                }
            }
            break;

            case 101660:
            {
                bool animacijaKompletnaZaPrikazKompletanLevel;

                animacijaKompletnaZaPrikazKompletanLevel = level14Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished);

                if(animacijaKompletnaZaPrikazKompletanLevel)
                {
                    level14Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
                    stanjeIgreGameManager = 101662;
                }
            }
            break;

            case 101662:
            {
                bool animacijaKompletnaZaPrikazKompletanLevel;

                animacijaKompletnaZaPrikazKompletanLevel = level14Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();

                if(animacijaKompletnaZaPrikazKompletanLevel)
                {
                    // The visible stars are activated in the same frame as their timer is zeroed,
                    // before 101664 animates them.
                    level14Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
                    level14Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
                    stanjeIgreGameManager = 101664;
                }
            }
            break;

            case 101664:
            {
                bool animacijaKompletnaZaPrikazKompletanLevel;

                animacijaKompletnaZaPrikazKompletanLevel = level14Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();

                if(animacijaKompletnaZaPrikazKompletanLevel)
                {
                    level14Script.SetTimeOfAnimationLevelFinishedToZero();
                    stanjeIgreGameManager = 101668; 

                }
            }
            break;

            // Fades in the continue button. Its clicks are read only after this fade reports
            // completion.
            case 101668:
            {
                bool stanjeKompletanLevelJeZatamljeno;

                stanjeKompletanLevelJeZatamljeno = level14Script.LevelFadeInLevelFinishedContinueButton();

                if(stanjeKompletanLevelJeZatamljeno)
                {

                     stanjeIgreGameManager = 101670;
                }
            }
            break;

            case 101670: //obrada mouseClick-a za dugme levelFinished
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverLevelFinished(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverLevelFinished(); //cisti MouseOver
                }
        		
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;
                
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == 0)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeLevelFinished(hits[j].collider.gameObject);
        				    
                            levelFinishedPressedButtonDown = pressedBtn;
                        }
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == 0)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeLevelFinished(hits[j].collider.gameObject);
                            
                            levelFinishedPressedButtonUp = pressedBtnUPomocni;
                            
                            if(levelFinishedPressedButtonDown == levelFinishedPressedButtonUp)
                            {
                                releasedBtn = levelFinishedPressedButtonUp;
                            }
                        }
                    }
                    
                    if(pressedBtnUPomocni == 0)
                    {
                        levelFinishedPressedButtonUp = 0;
                        levelFinishedPressedButtonDown = 0;
                    }
                }
                
                // Code 1 plays the click sound, clears the stored codes and starts the panel
                // fade-out. Any other release keeps the panel waiting.
                switch(releasedBtn)
                {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelFinishedPressedButtonDown = 0;
				    levelFinishedPressedButtonUp = 0;

                    stanjeIgreGameManager = 101672;
                  }
                  break;
                  
                  default:
                  break;
                }
            }
            break;

            // The panel is deactivated only after its fade-out reports completion. The level fade
            // timer is zeroed here for the fade to black in 101674.
            case 101672: // nestajanje levelFinished
            {
                bool stanjeKompletanLevelJeZatamljeno;

                stanjeKompletanLevelJeZatamljeno = level14Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(stanjeKompletanLevelJeZatamljeno)
                {
                    level14Script.SetTimeOfAnimationFadeInToZero();
                    
                    level14Script.DeaktivirajLevelFinished();
                    stanjeIgreGameManager = 101674;
                }
            }
            break;

            case 101674: // nestajanje levela i idi u nesto jos
            {
                bool stanjeLevelFadeOut;
                
                // The level fades from 1.0 straight to 0, because no panel is left to keep
                // visible. Once it is dark, every running Level14 animation, the zoom, the hint
                // and the empty-click effect are stopped and the level is deactivated. Only then
                // is progress saved with the value 1 and scene 1 requested.
                stanjeLevelFadeOut = level14Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);

                if(stanjeLevelFadeOut)
                {
                    level14Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level14Script.MouseNotOverLevelFinished();
                    level14Script.LevelDeaktiviraj();
                    level14Script.IskljuciZumiranje();
                    level14Script.NasilnoOkoncajHint();
                    level14Script.NasilnoOkoncajKlikUPrazno();

                    level14Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);

                    // LoadScene finishes in a later frame, so the GameManager values written after
                    // it in this frame are already in place when the map scene starts. After a
                    // finished level GameManager is set to state 95005, while the two leave-panel
                    // exits set it to 1.
                    SceneManager.LoadScene(1);

                    GameManager.stanjeIgreGameManager = 95005;

                    // Cleared before the data is handed back, so the next stage entered from the map starts fresh.
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    VratiPodatkeUGameManager();
                }
            }
            break;

            case 101700:
            {
                bool stanjeLevelFadeOut;

                // Entered when remaining time reaches 0 or less in 101010 or 101110. The level
                // dims from 1.0 to 0.2 so it stays visible behind the panel. When the dimming
                // completes, the times-up panel is activated dark with its own rows and sizes.
                stanjeLevelFadeOut = level14Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if(stanjeLevelFadeOut)
                {
                    level14Script.SetTimeOfAnimationTimesUpToZero();
                    level14Script.ZatamniTimesUp();
                    level14Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
                     
                    stanjeIgreGameManager = 101701;
                }
            }
            break;

            case 101701:
            {
                bool animacijaKompletnaZaPrikazTimesUp;

                // Clicks on the times-up panel are read only after this fade-in returns true.
                animacijaKompletnaZaPrikazTimesUp = level14Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaPrikazTimesUp)
                {
                    stanjeIgreGameManager = 101702;
                }
            }
            break;

            case 101702: //obrada mouseClick-a za dugme timesUp
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverTimesUp(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverTimesUp(); //cisti MouseOver
                }
        		
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;
                
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == 0)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeTimesUp(hits[j].collider.gameObject);
        				    
                            timesUpPressedButtonDown = pressedBtn;
                        }
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == 0)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeTimesUp(hits[j].collider.gameObject);
                            
                            timesUpPressedButtonUp = pressedBtnUPomocni;
                            
                            if(timesUpPressedButtonDown == timesUpPressedButtonUp)
                            {
                                releasedBtn = timesUpPressedButtonUp;
                            }
                        }
                    }
                    
                    if(pressedBtnUPomocni == 0)
                    {
                        timesUpPressedButtonUp = 0;
                        timesUpPressedButtonDown = 0;
                    }
                }
                
                // Code 1 is the only handled release, so leaving the times-up panel always leads
                // through 101706 and 101707 to a restart of the same level in 101708.
                switch(releasedBtn)
                {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    timesUpPressedButtonDown = 0;
				    timesUpPressedButtonUp = 0;

                    stanjeIgreGameManager = 101706;
                  }
                  break;
                  
                  default:
                  break;
                }
            }
            break;

            case 101706: // nestajanje timesUp
            {
                bool stanjeKompletanLevelJeZatamljeno;

                // The panel is deactivated only after its fade-out completes, and the level fade
                // timer is zeroed for 101707.
                stanjeKompletanLevelJeZatamljeno = level14Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(stanjeKompletanLevelJeZatamljeno)
                {
                    level14Script.SetTimeOfAnimationFadeInToZero();
                    
                    level14Script.DeaktivirajTimesUp();
                    stanjeIgreGameManager = 101707;
                }
            }
            break;

            case 101707: // nestajanje levela
            {
                bool stanjeLevelFadeOut;
                
                // Finishes the fade from 0.2 to 0 and then stops every running animation, the
                // zoom, the hint and the empty-click effect. The restart in 101708 therefore
                // begins with no leftover effect on screen.
                stanjeLevelFadeOut = level14Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

                if(stanjeLevelFadeOut)
                {
                    level14Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level14Script.MouseNotOverTimesUp();
                    level14Script.LevelDeaktiviraj();
                    level14Script.IskljuciZumiranje();
                    level14Script.NasilnoOkoncajHint();
                    level14Script.NasilnoOkoncajKlikUPrazno();

                    stanjeIgreGameManager = 101708;
                }
            }
            break;

            case 101708: // ponovno pokretanje levela
            {
                // Restarts the same level. The continue argument is false here, so the sought
                // items are chosen again instead of being resumed. The level is activated dark and
                // joins the normal two-stage fade-in at 101001.
                level14Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
	            level14Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
                
                level14Script.SetTimeOfAnimationFadeInToZero();
                level14Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
                level14Script.LevelZatamni();
            
                stanjeIgreGameManager = 101001;
            }
            break;

            case 101000:
            {
                // Entry state after InitGame. Player data must be copied in first, because every
                // following call reads fields that UzmiPodatkeIzGameManager fills. The calls then
                // run in a fixed order: level and remaining time, player index, hint charge, item
                // choice, and finally activation while the level is still dark.
                UzmiPodatkeIzGameManager();

                //iskljucujemo iz odigranih levela to vreme jer inace cim se udje idemo na timeUp
                level14Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);

                level14Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);

                level14Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                
                // The continue flag is passed both to the hint charge above and to the item
                // choice, so a resumed level restores both from the player's saved state.
                level14Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
                
                level14Script.SetTimeOfAnimationFadeInToZero();
                level14Script.LevelAktiviraj(cheatOn, cheatOnSwitch);

                level14Script.LevelZatamni();
            
                stanjeIgreGameManager = 101001;
            }
            break;

            case 101001:
            {
                bool stanjeLevelFadeIn;
                
                // First stage of the fade-in, covering everything except the item names. 101002
                // then fades in the names, and the shared fade timer is zeroed between the two
                // stages.
                stanjeLevelFadeIn = level14Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);

                if(stanjeLevelFadeIn)
                {
                    level14Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101002;
                }
            }
            break;

            case 101002:
            {
                bool stanjeLevelFadeIn;
                
                stanjeLevelFadeIn = level14Script.LevelFadeInImenaPredmeta(cheatOn);

                if(stanjeLevelFadeIn)
                {
                    level14Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101010;
                }
            }
            break;

            case 101010: // nezavrseni level
            {
                // Main play state, run every frame while the main picture is being played.
                // Completion waits for the found-item, points, star and score animations, so the
                // last item finishes animating before the finish sequence starts. Later
                // assignments in the same frame, such as a released zoom or gallery button, can
                // still replace 101600.
                if(level14Script.LevelCompleted() && 
                    !level14Script.animiranjeNadjenogPredmeta && 
                    !level14Script.animiranjePoena && 
                    !level14Script.animiranjeZvezdicaPoen && 
                    !level14Script.animiranjeScore)
                {
                    stanjeIgreGameManager = 101600;
                }

                // While zoom is on, the zoomed elements are repositioned every frame.
                if(level14Script.zumiranjeUkljuceno)
                {
                    level14Script.PomeriElementeZbogZumiranja();
                }

                // pad NoLoudNoise
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // odbrojavanje vremena
                level14Script.SmanjujVreme();

                // animiranje hint
                level14Script.AnimirajHint();

                // punjenje hint
                level14Script.PuniHint();

                // animiranje klik u prazno
                level14Script.AnimirajKlikUPrazno();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                // Runs after the per-frame animations, the countdown and the hint charging, so it
                // sees this frame's state of the items.
                level14Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);


                // idi u timesUp
                if(!level14Script.LevelCompleted())
                {
                    // The times-up assignment comes before the watch-out check. When time is at or
                    // below 0 and the watch-out conditions also hold, this frame therefore ends in
                    // 101800. Times-up follows after watch-out closes, because watchOutJeAktiviran
                    // is then true.
                    if(level14Script.currentPlayerPreostaloVreme <= 0)
                    {
                        stanjeIgreGameManager = 101700;
                    }

                    // Watch-out opens only in timed mode, where currentPlayerTimedRelaxedMode is
                    // 0. It opens only once per dip below the threshold, because 101800 sets
                    // watchOutJeAktiviran.
                    if(level14Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT &&
                        !level14Script.watchOutJeAktiviran && 
                        level14Script.currentPlayerTimedRelaxedMode == 0
                        )
                    {
                        stanjeIgreGameManager = 101800;
                    }

                    if(level14Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level14Script.watchOutJeAktiviran = false;
                    }
                }

                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
           
                // The hover check runs every frame, independently of any click, using MouseOver
                // and MouseNotOver for the main picture.
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOver(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOver(); //cisti MouseOver
                }
        		
                // Gameplay sentinels: -10 means no code was under the pointer. releasedBtn starts
                // at -100, so on a frame with no matched release it fits no case or range in the
                // switch below.
                int pressedBtn = -10;
                int pressedBtnUPomocni = -10;
                int releasedBtn = -100;

                if (Input.GetMouseButtonDown(0))
                {
                    // Press position, kept for the drag test when the button is released.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == -10)
                        {
                            pressedBtn = level14Script.PritisnutoDugme(hits[j].collider.gameObject);
        				    
                            levelPressedButtonDown = pressedBtn;
                        }
                    }

                    // A press that hits no coded object marks the first half of a possible empty
                    // click and clears any earlier release mark.
                    if(pressedBtn == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
					    levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                				
                if (Input.GetMouseButtonUp(0))
                {
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    float x0 = pocetnaPozicijaMisa.x;
                    float y0 = pocetnaPozicijaMisa.y;

                    float x1 = krajnjaPozicijaMisa.x;
                    float y1 = krajnjaPozicijaMisa.y;

                    // Squared distance between the press and release positions, compared with the
                    // squared limit of 144.
                    rastojanjeIzmeduPressedDownIPressedUP = (x0 - x1) * (x0 - x1) + (y0 - y1) * (y0 - y1);

                    if(rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }

                    // A drag clears the stored press code before the release raycast, so the
                    // release cannot match a button or an item. It also clears the empty-click
                    // marks. A drag that ends on empty space then sets only the release mark, so
                    // no empty-click animation plays.
                    if(misSePomerao)
                    {
                        levelPressedButtonUp = -10; //-10 = nista
                        levelPressedButtonDown = -10;
                        levelPressedButtonDownVanPredmeta = 0;
					    levelPressedButtonUpVanPredmeta = 0;
                    }

                    // The first collider that returns a code other than -10 decides the release
                    // code. If that code equals the stored press code, it becomes releasedBtn.
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                	for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == -10)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugme(hits[j].collider.gameObject);
                            
                            levelPressedButtonUp = pressedBtnUPomocni;
                            
                            if(levelPressedButtonDown == levelPressedButtonUp)
                            {
                                releasedBtn = levelPressedButtonUp;
                            }
                        }
                    }

                    // A release over nothing marks the second half of an empty click and clears
                    // both stored codes.
                    if(pressedBtnUPomocni == -10)
                    {
                        levelPressedButtonUpVanPredmeta = 1;
                    }
				    
				    if(pressedBtnUPomocni == -10)
				    {
					    levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
				    }
                }

                // An empty click needs both the press and the release to hit nothing. For example,
                // a press on empty space sets the press mark to 1, and a release there without
                // dragging sets the release mark to 1. Both marks are then reset and the
                // empty-click animation starts.
                if ((levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1))
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;

                    level14Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                }
				
                // Right button, active only while cheatOn is true. It steps cheatOnSwitch from 2
                // to 3, which resets it to 0. It then stops all running animations and chooses the
                // sought items again, passing true here and false in 101110.
                if(Input.GetMouseButtonDown(1))
                {
                    if(cheatOn)
                    {
                        cheatOnSwitch++;

                        if(cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }
                        
                        level14Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                        level14Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level14Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);    
                    }
                }

                // Released codes handled here: 101 can start the hint and 102 toggles zoom. 103
                // and 104 save progress with 0 and open the PrikazZivotinja or PrikazBrodova view.
                // 109 opens the leave panel. Any other code is tested by range in the default
                // branch.
                switch(releasedBtn)
                {
                  case 101:
                  {
                    // dugme -> menjaj stanje hint-a
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    // The hint starts only when its charge time has reached the full charge time
                    // taken from GameManager. Before that, the click only plays the sound.
                    if(level14Script.trenutnoVremePunjenjaHint >=  level14Script.UKUPNO_VREME_PUNJENJA_HINT)
                    {
                        level14Script.hintUToku = true;
                        level14Script.PostaviPocenteVrednostiZaHint(0);
                    }
                  }
                  break;

                  case 102:
                  {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    // Zoom toggle. Turning zoom off sets the end positions and animates back in
                    // 101450. Turning it on sets the start positions and animates in 101400. Both
                    // animations return to 101010.
                    if(level14Script.zumiranjeUkljuceno)
                    {
                        level14Script.zumiranjeUkljuceno = false;

                        level14Script.PostaviKrajnjuPozicjiuElemenataZumiranja();

                        stanjeIgreGameManager = 101450;
                    }
                    else
                    {
                        level14Script.zumiranjeUkljuceno = true;

                        level14Script.PostaviPocetnuPozicjiuElemenataZumiranja();

                        stanjeIgreGameManager = 101400;
                    }
                  }
                  break;

                  case 103:
                  {
                    // zivotinje
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    level14Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0); //cuvanje progresa u odnosu gde igrac stajao (u tekstualnom fajlu)

                    // The view's timer is zeroed and the hover highlight cleared before the view
                    // is activated and darkened for the fade-in in 101750.
                    level14Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

                    level14Script.MouseNotOver();

                    level14Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level14Script.MapaZatamniPrikazZivotinja();

                    stanjeIgreGameManager = 101750;
                  }
                  break;

                  case 104:
                  {
                    // ostrva
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level14Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0); //cuvanje progresa u odnosu gde igrac stajao (u tekstualnom fajlu)

                    // Same steps as code 103, for the PrikazBrodova view, which fades in at
                    // 101770.
                    level14Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                    level14Script.MouseNotOver();

                    level14Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level14Script.MapaZatamniPrikazBrodova();

                    stanjeIgreGameManager = 101770;
                  }
                  break;

                  case 109:
                  {
                    // dugme za izlaz iz trenutnog levela

                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    // Opens the leave panel through 101900. The fade timer zeroed below drives the
                    // dimming in that state.
                    stanjeIgreGameManager = 101900;

                    level14Script.SetTimeOfAnimationFadeInToZero();
                  }
                  break;

                  default:
                  {
                    // Codes 0–24 are items in the main picture. Each one starts its found
                    // animation. If it is the item the hint currently points at, the hint and
                    // empty-click effects are ended at once so they do not keep pointing at a
                    // found item.
                    if(releasedBtn >= 0 && releasedBtn < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                    {
                        //nadjen predmet
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);

                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        level14Script.PostaviParametreZaPocetakAnimacije(releasedBtn, cheatOn);
                    
                        if(releasedBtn == level14Script.redniBrojPredmetaNaKojiPokazujeHint)
                        {
                            level14Script.NasilnoOkoncajHint();
                            level14Script.NasilnoOkoncajKlikUPrazno();
                        }
                    }

                    // Codes 70–72 start the Srce found animation and codes 80–82 the Sidro one.
                    // The hint is left running for these codes.
                    if(releasedBtn >= 70 && releasedBtn < 73)
                    {
                        //nadjen predmet
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);

                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        //pronadjen objekat heart

                        level14Script.PostaviParametreZaPocetakAnimacijeSrca(releasedBtn, cheatOn);
                    }

                    if(releasedBtn >= 80 && releasedBtn < 83)
                    {
                        //nadjen predmet
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);

                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;

                        //pronadjen objekat sidro

                        level14Script.PostaviParametreZaPocetakAnimacijeSidra(releasedBtn, cheatOn);
                    }

                    // A released code equal to UKUPAN_BROJ_NIVOA (120) enters the SkrivenaPozadina
                    // view only when PostojiSkriveniPredmetUSkrivenojPozadini returns true.
                    // Otherwise the flag is cleared and the click is shown as an empty click.
                    if(releasedBtn == UKUPAN_BROJ_NIVOA)
                    {
                        // idi u skrivenu pozadinu

                        // ako trenutni level ima skrivenu pozadinu
                        if(level14Script.PostojiSkriveniPredmetUSkrivenojPozadini())
                        {
                            SoundManager.instance.PlaySingle(fxMenuPressedButton);

                            // Entering the view sets its flag, turns its zoom on, ends the hint,
                            // zeroes its timer and scale, and activates it. 101100 can then grow
                            // the view from zero size.
                            level14Script.skrivenaPozadinaAktivna = true;
                            level14Script.UkljuciZoomInSkrivenaLokacija();
                            level14Script.NasilnoOkoncajHint();


                            level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                            level14Script.SkrivenaPozadinaScaleToZero();

                            level14Script.SkrivenaPozadinaAktiviraj(cheatOn);

                            level14Script.MouseNotOver();

                            stanjeIgreGameManager = 101100;
                        }
                        else
                        {
                            level14Script.skrivenaPozadinaAktivna = false;

                            level14Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                        }
                    }
                  }
                  break;
                }

            }
            break;


            case 101100: // pre skrivene pozadine
            {
                //ovde treba da stoji animiranje uvecavanja slike. Mora se animirati jer ne moze skale da se radi u LateUpdate() funkciji !!!
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // odbrojavanje vremena
                level14Script.SmanjujVreme();


                // animiranje hint
                level14Script.AnimirajHint();

                // punjenje hint
                level14Script.PuniHint();

                // animiranje klik u prazno
                level14Script.AnimirajKlikUPrazno();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();



                bool stanjeSkrivenaPozadinaUvecava;

                stanjeSkrivenaPozadinaUvecava = level14Script.SkrivenaPozadinaUvecavaj();

                // When growing completes, the view's timer is zeroed again for later use and play
                // moves into the view at 101110.
                if(stanjeSkrivenaPozadinaUvecava)
                {
                    level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
            }
            break;

            

            case 101110: // igra u skrivenoj pozadini
            {
                // Play state inside the SkrivenaPozadina view. Items are hit through
                // kameraZaSkrivenuPozadinu, while the buttons and the hover use the main camera,
                // so two separate click matchers run every frame. Completion is checked exactly as
                // in 101010.
                if(level14Script.LevelCompleted() && 
                    !level14Script.animiranjeNadjenogPredmeta && 
                    !level14Script.animiranjePoena && 
                    !level14Script.animiranjeZvezdicaPoen && 
                    !level14Script.animiranjeScore)
                {
                    stanjeIgreGameManager = 101600;
                }

                if(level14Script.zumiranjeUkljucenoSkrivenaLokacija)
                {
                    level14Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
                }

                // Once PostojiSkriveniPredmetUSkrivenojPozadini returns false and every animation
                // has finished, the view closes by itself and shrinks in 101120.
                if(!level14Script.PostojiSkriveniPredmetUSkrivenojPozadini() && 
                   !level14Script.animiranjeNadjenogPredmeta && 
                   !level14Script.animiranjePoena && 
                   !level14Script.animiranjeZvezdicaPoen && 
                   !level14Script.animiranjeScore)
                {
                    level14Script.skrivenaPozadinaAktivna = false;
                    level14Script.IskljuciZoomInSkrivenaLokacija();
                    level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101120;
                }

                // pad NoLoudNoise
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // odbrojavanje vremena
                level14Script.SmanjujVreme();

                // animiranje hint
                level14Script.AnimirajHint();

                // punjenje hint
                level14Script.PuniHint();

                // animiranje klik u prazno
                level14Script.AnimirajKlikUPrazno();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                level14Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

                if(!level14Script.LevelCompleted())
                {
                    // idi u timesUp
                    if(level14Script.currentPlayerPreostaloVreme <= 0)
                    {
                        // Same timing checks as in 101010, but watch-out goes to 101850, so its
                        // panels return to this state instead of the main picture.
                        stanjeIgreGameManager = 101700;
                    }

                    if(level14Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT &&
                        !level14Script.watchOutJeAktiviran && 
                        level14Script.currentPlayerTimedRelaxedMode == 0
                        )
                    {
                        stanjeIgreGameManager = 101850;
                    }

                    if(level14Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                    {
                        level14Script.watchOutJeAktiviran = false;
                    }
                }

                // Set by the first right-button block so the second block further down does not
                // run the cheat cycle again in the same frame.
                bool jeDesniMousePritisnut = false;

                int pressedBtn = -10;
                int pressedBtnUPomocni = -10;
                int releasedBtn = -100;

                if (Input.GetMouseButtonDown(0))
                {
                    // Press position taken through the main camera for the drag test, while the
                    // raycast below uses the SkrivenaPozadina camera.
                    pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(level14Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        	     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == -10)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[j].collider.gameObject);
        				    
                            levelPressedButtonDownSkrivenaLokacija = pressedBtn;
                        }
                    }

                    // A press that hits no item in the view marks the first half of an empty click
                    // there.
                    if(pressedBtn == -10)
                    {
                        levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
					    levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
                    }
                }
				
                if (Input.GetMouseButtonUp(0))
			    {
                    krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    float x0 = pocetnaPozicijaMisaSkrivenaLokacija.x;
                    float y0 = pocetnaPozicijaMisaSkrivenaLokacija.y;

                    float x1 = krajnjaPozicijaMisaSkrivenaLokacija.x;
                    float y1 = krajnjaPozicijaMisaSkrivenaLokacija.y;

                    rastojanjeIzmeduPressedDownIPressedUP = (x0 - x1) * (x0 - x1) + (y0 - y1) * (y0 - y1);

                    if(rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
                    {
                        misSePomerao = true;
                    }
                    else
                    {
                        misSePomerao = false;
                    }




                    hits = Physics2D.RaycastAll(level14Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                	for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == -10)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[j].collider.gameObject);
                            
                            levelPressedButtonUpSkrivenaLokacija = pressedBtnUPomocni;
                            
                            // An item code fires only when the release lands on the same code that
                            // was pressed, read through the same camera.
                            if(levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija)
                            {
                                releasedBtn = levelPressedButtonUpSkrivenaLokacija;
                            }
                        }
                    }
                    

                    if(pressedBtnUPomocni == -10)
				    {
				        levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
				    }

                    if(pressedBtnUPomocni == -10)
				    {
					    levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
				    }
				
                    // Empty-click test for the view. The release must lie inside the 1024 × 768
                    // image around the SkrivenaPozadina camera position, must follow a press and
                    // release on nothing, and must not be a drag. With the camera at (0, 64), that
                    // means x from −512 to 512 and y from −320 to 448.
                    pozicijaMisaSkrivenaPozadina = level14Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);

                    float xx = pozicijaMisaSkrivenaPozadina.x;
                    float yy = pozicijaMisaSkrivenaPozadina.y;

                    if(xx <= level14Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + 0.5f * SIRINA_SKRIVENE_POZADINE &&
                        xx >= level14Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - 0.5f * SIRINA_SKRIVENE_POZADINE &&
                        yy <= level14Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + 0.5f * VISINA_SKRIVENE_POZADINE &&
                        yy >= level14Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - 0.5f * VISINA_SKRIVENE_POZADINE)
                    {
                        

                        if ( (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1) && (levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1) )
                        {
                            levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
                            levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;


                            if(!misSePomerao)
                            {
                                level14Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                            }
                        }
                    }
                        
                }

                // Same cheat cycle as in 101010, with false as the second argument.
                if(Input.GetMouseButtonDown(1))
                {
                    if(cheatOn)
                    { 
                        cheatOnSwitch++;

                        if(cheatOnSwitch > 2)
                        {
                            cheatOnSwitch = 0;
                        }
                        
                        level14Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                        level14Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                        level14Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                    }

                    jeDesniMousePritisnut = true;
                }

                // mouse over
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool staviNaVelikoPismo = false;

                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverSkrivenaPozadina(hits[j].collider.gameObject);
                    }
                }

                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverSkrivenaPozadina(); //cisti MouseOver
                }

                // Second matcher, for the buttons seen through the main camera. It shares
                // levelPressedButtonDown and levelPressedButtonUp with 101010, and
                // PritisnutoDugmeSkrivenaPozadina maps each collider to its code.
                int pressedBtnPomocniSkrivena = -10;
                int pressedBtnUPomocniPomocniSkrivena = -10;
                int releasedBtnPomocniSkrivena = -100;

                if (Input.GetMouseButtonDown(0))
                {
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnPomocniSkrivena == -10)
                        {
                            pressedBtnPomocniSkrivena = level14Script.PritisnutoDugmeSkrivenaPozadina(hits[j].collider.gameObject);
                            
                            levelPressedButtonDown = pressedBtnPomocniSkrivena;
                        }

                    }

                    if(pressedBtnPomocniSkrivena == -10)
                    {
                        levelPressedButtonDownVanPredmeta = 1;
                        levelPressedButtonUpVanPredmeta = 0;
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                        
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocniPomocniSkrivena == -10)
                        {
                            pressedBtnUPomocniPomocniSkrivena = level14Script.PritisnutoDugmeSkrivenaPozadina(hits[j].collider.gameObject);
                            
                            levelPressedButtonUp = pressedBtnUPomocniPomocniSkrivena;
                            
                            if(levelPressedButtonDown == levelPressedButtonUp)
                            {
                                releasedBtnPomocniSkrivena = levelPressedButtonUp;
                            }
                        }
                    } 

                    pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    float xx = pozicijaMisaSkrivenaPozadina.x;
                    float yy = pozicijaMisaSkrivenaPozadina.y;

                    // A release outside the image area, measured in main-camera coordinates around
                    // (0, 64), becomes code 200 unless it released a button or was a drag. For
                    // example, a release at (600, 0) that was not dragged and hit no button gives
                    // |600| > 512, so code 200 closes the view.
                    if(Mathf.Abs(xx) > 0.5f * SIRINA_SKRIVENE_POZADINE ||
                                   yy > KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 0.5f * VISINA_SKRIVENE_POZADINE || 
                                   yy < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - 0.5f * VISINA_SKRIVENE_POZADINE)
                    {
                        if(releasedBtnPomocniSkrivena != 101 && 
                            releasedBtnPomocniSkrivena != 102 && 
                            releasedBtnPomocniSkrivena != 103 && 
                            releasedBtnPomocniSkrivena != 104 && 
                            releasedBtnPomocniSkrivena != 109 &&
                            !misSePomerao //ako je pomerio misa da nema cifri
                            )
                        {
                            releasedBtnPomocniSkrivena = 200;
                        }
                    }
                        

                    if(pressedBtnUPomocniPomocniSkrivena == -10)
				    {
				        levelPressedButtonUpVanPredmeta = 1;
				    }
                    
                    if(pressedBtnUPomocniPomocniSkrivena == -10)
                    {
                        levelPressedButtonUp = -10;
                        levelPressedButtonDown = -10;
                    }
                }


                // In this matcher the empty-click marks are only cleared; no empty-click animation
                // starts from here.
                if ( (levelPressedButtonDownVanPredmeta == 1) && (levelPressedButtonUpVanPredmeta == 1) )
                {
                    levelPressedButtonDownVanPredmeta = 0;
                    levelPressedButtonUpVanPredmeta = 0;
                }

                if(!jeDesniMousePritisnut)
                {
                    if(Input.GetMouseButtonDown(1))
                    {
                        if(cheatOn)
                        { 
                            cheatOnSwitch++;

                            if(cheatOnSwitch > 2)
                            {
                                cheatOnSwitch = 0;
                            }
                            
                            level14Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
                            level14Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                            level14Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
                        }
                    }
                }

				//pronadjen skriveni predmet
				if(!misSePomerao)
				{
                    // Codes 25–34 are items in the view. They fire only when the last release was
                    // not a drag, and they end the hint when it pointed at them.
                    if(releasedBtn >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && releasedBtn < UKUPAN_BROJ_PREDMETA_NIVOA)
				    {
				        //nadjen predmet
                        SoundManager.instance.PlaySingle(fxNadjenPredmet);

				        levelPressedButtonUpSkrivenaLokacija = -10;
                        levelPressedButtonDownSkrivenaLokacija = -10;
                        
				        level14Script.PostaviParametreZaPocetakAnimacije(releasedBtn, cheatOn);
                    
                        if(releasedBtn == level14Script.redniBrojPredmetaNaKojiPokazujeHint)
                        {
                            level14Script.NasilnoOkoncajHint();
                            level14Script.NasilnoOkoncajKlikUPrazno();
                        }
				    }
                }

                // Main-camera buttons: 101 starts the hint with argument 1, but only while an item
                // remains in the view. 102 toggles the view's zoom through 101500 and 101550. 103
                // and 104 first close the view in 101760 and 101780. 109 opens the leave panel at
                // 101950, and 200 shrinks the view back to the main picture.
                switch(releasedBtnPomocniSkrivena)
				{
                case 101:
                {
                    // dugme -> menjaj stanje hint-a
                    
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if(level14Script.trenutnoVremePunjenjaHint >=  level14Script.UKUPNO_VREME_PUNJENJA_HINT)
                    {
                        if(level14Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
                        {
                            level14Script.hintUToku = true;
                            level14Script.PostaviPocenteVrednostiZaHint(1);
                        }
                    }
                }
                break;
                
                case 102:
                {
                    SoundManager.instance.PlaySingle(fxZoomInZoomOut);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    if(level14Script.zumiranjeUkljucenoSkrivenaLokacija)
                    {
                        level14Script.zumiranjeUkljucenoSkrivenaLokacija = false;

                        level14Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();

                        stanjeIgreGameManager = 101550;
                    }
                    else
                    {
                        level14Script.zumiranjeUkljucenoSkrivenaLokacija = true;

                        level14Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
                        
                        stanjeIgreGameManager = 101500;
                    }
                }
                break;

                case 103:
                {
                    // zivotinje
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    zivotinjePressedButtonUp = -10;
                    zivotinjePressedButtonDown = -10;

                    level14Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0); //cuvanje progresa u odnosu gde igrac stajao (u tekstualnom fajlu)

                    level14Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

                    level14Script.MouseNotOver();

                    level14Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    level14Script.MapaZatamniPrikazZivotinja();

                    //idi u scenu u kojoj se prikazuju zivotinje
                    stanjeIgreGameManager = 101760;
                }
                break;

                case 104:
                {
                    // ostrva
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    ostrvaPressedButtonUp = -10;
                    ostrvaPressedButtonDown = -10;

                    level14Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0); //cuvanje progresa u odnosu gde igrac stajao (u tekstualnom fajlu)

                    level14Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                    level14Script.MouseNotOver();

                    level14Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    level14Script.MapaZatamniPrikazBrodova();

                    //idi u scenu u kojoj se prikazuju brodovi
                    stanjeIgreGameManager = 101780;
                }
                break;

                case 109:
                {
                    // dugme za izlaz iz trenutnog levela

                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    levelPressedButtonUp = -10;
                    levelPressedButtonDown = -10;

                    stanjeIgreGameManager = 101950;

                    level14Script.SetTimeOfAnimationFadeInToZero();
                }
                break;

                case 200:
                {
                    //klik u prazno van skrivene pozadine, gasimo skrivenu pozadinu
                    
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.skrivenaPozadinaAktivna = false;

                    levelPressedButtonUp = -10; 
                    levelPressedButtonDown = -10;

                    // Closing the view also ends the hint and turns its zoom off before the shrink
                    // animation in 101120.
                    level14Script.NasilnoOkoncajHint();

                    level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();

                    level14Script.IskljuciZoomInSkrivenaLokacija();

                    stanjeIgreGameManager = 101120;
                }
                break;

                default:
                break;

				}
            }
            break;

            case 101120: // smanjivanje skrivene pozadine
            {
                //ovde treba da stoji animiranje smanjivanja slike. Mora se animirati jer ne moze skale da se radi u LateUpdate() funkciji !!!
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // odbrojavanje vremena
                level14Script.SmanjujVreme();


                // animiranje hint
                level14Script.AnimirajHint();

                // punjenje hint
                level14Script.PuniHint();

                // animiranje klik u prazno
                level14Script.AnimirajKlikUPrazno();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();



                bool stanjeSkrivenaPozadinaSmanjuje;

                // Shrinks the view while the animations keep running. When shrinking completes,
                // the view is deactivated.
                stanjeSkrivenaPozadinaSmanjuje = level14Script.SkrivenaPozadinaUmanjuj();

                if(stanjeSkrivenaPozadinaSmanjuje)
                {
                    level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
				    level14Script.SkrivenaPozadinaScaleToZero();

				    level14Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

				    // Both positions are set to the pointer's current position, so a release that
				    // arrives without a new press measures zero drag. Play then resumes in 101010.
				    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101010;
                }
            }
            break;

            case 101400: //zoom in
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverZoomIn(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverZoomIn(); //cisti MouseOver
                }

                // Zoom-in animation for the main picture. The hint keeps animating and charging,
                // but SmanjujVreme and AnimirajKlikUPrazno are not called, so the countdown does
                // not advance in these frames.
                level14Script.AnimirajHint();
                level14Script.PuniHint();

                bool animiranjeUvecavanjaElemenataJeKompletno;

                animiranjeUvecavanjaElemenataJeKompletno = level14Script.AnimirajUvecavanjeElemenata();

                // The state returns to 101010 when the zoom completes, and the remaining
                // animations below still run in this frame.
                if(animiranjeUvecavanjaElemenataJeKompletno)
                {
                    stanjeIgreGameManager = 101010;
                }



                // pad NoLoudNoise
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            }
            break;

            case 101450: //zoom out
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverZoomIn(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverZoomIn(); //cisti MouseOver
                }

                // Mirror of 101400 for zooming back to normal size. Hover still uses the zoom-in
                // hover methods.
                level14Script.AnimirajHint();
                level14Script.PuniHint();

                bool animiranjeUmamjenjaElemenataDoNormaleJeKompletno;

                animiranjeUmamjenjaElemenataDoNormaleJeKompletno = level14Script.AnimirajUmanjenjeDoNormaleElemenata();

                if(animiranjeUmamjenjaElemenataDoNormaleJeKompletno)
                {
                    stanjeIgreGameManager = 101010;
                }



                // pad NoLoudNoise
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            }
            break;

            case 101500: //skrivena pozadina zoom in
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
                
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverZoomInSkrivenaLokacija(hits[j].collider.gameObject);
                    }
                }
                
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverZoomInSkrivenaLokacija(); //cisti MouseOver
                }

                // Zoom-in for the SkrivenaPozadina view, again without the countdown. It returns
                // to 101110 when done.
                level14Script.AnimirajHint();
                level14Script.PuniHint();

                bool animiranjeUvecavanjaElemenataJeKompletno;

                animiranjeUvecavanjaElemenataJeKompletno = level14Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();

                if(animiranjeUvecavanjaElemenataJeKompletno)
                {
                    stanjeIgreGameManager = 101110;
                }



                // pad NoLoudNoise
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            }
            break;

            case 101550: //skrivena pozadina zoom out
            {
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
                
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverZoomInSkrivenaLokacija(hits[j].collider.gameObject);
                    }
                }
                
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverZoomInSkrivenaLokacija(); //cisti MouseOver
                }

                level14Script.AnimirajHint();
                level14Script.PuniHint();

                bool animiranjeUmamjenjaElemenataDoNormaleJeKompletno;

                // Zoom back to normal size for the SkrivenaPozadina view, returning to 101110 when
                // done.
                animiranjeUmamjenjaElemenataDoNormaleJeKompletno = level14Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();

                if(animiranjeUmamjenjaElemenataDoNormaleJeKompletno)
                {
                    stanjeIgreGameManager = 101110;
                }



                // pad NoLoudNoise
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
            }
            break;

            case 101750: // pojavljivanje prikaza zivotinja
            {
                bool animacijaKompletnaZaPrikazZivotinja;

                // PrikazZivotinja view opened from the main picture. It fades in here, and 101751
                // then reads its buttons.
                animacijaKompletnaZaPrikazZivotinja = level14Script.PrikazZivotinjaAnimirajFadeInElemenata();

                if(animacijaKompletnaZaPrikazZivotinja)
                {
                    stanjeIgreGameManager = 101751;
                }
            }
            break;

            case 101751: // obrada mouseClick-a za dugmad prikaza zivotinja
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool staviNaVelikoPismo = false;

                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.PrikazZivotinjaMouseOver(hits[j].collider.gameObject);
                    }
                }

                if(!staviNaVelikoPismo)
                {
                    level14Script.PrikazZivotinjaMouseNotOver(); //cisti MouseOver
                }

                // Here a press keeps searching while the codes returned are 0 or below, and the
                // first positive code wins. Codes 1 and 2 page through the view without changing
                // state. Code 3 fades the view out in 101752 and returns to 101010.
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn <= 0)
                        {
                            pressedBtn = level14Script.PrikazZivotinjaPritisnutoDugme(hits[j].collider.gameObject);

                            zivotinjePressedButtonDown = pressedBtn;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni <= 0)
                        {
                            pressedBtnUPomocni = level14Script.PrikazZivotinjaPritisnutoDugme(hits[j].collider.gameObject);

                            zivotinjePressedButtonUp = pressedBtnUPomocni;

                            if(zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                releasedBtn = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    if(pressedBtnUPomocni == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                switch(releasedBtn)
                {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazZivotinjaPrevious();
                  }
                  break;

                  case 2:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazZivotinjaNext();
                  }
                  break;

                  case 3:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazZivotinjaMouseNotOver();
                    level14Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

                    stanjeIgreGameManager = 101752;
                  }
                  break;

                  default:
                  break;
                }
            }
            break;

            case 101752: // nestajanje prikaza zivotinja
            {
                bool animacijaKompletnaZaNestajanjeZivotinja;

                animacijaKompletnaZaNestajanjeZivotinja = level14Script.PrikazZivotinjaAnimirajFadeOutElemenata();

                if(animacijaKompletnaZaNestajanjeZivotinja)
                {
                    // The view is deactivated only after its fade-out finishes.
                    level14Script.MapaDeaktivirajPrikazZivotinja();

                    stanjeIgreGameManager = 101010;
                }
            }
            break;

            case 101760: // gasi skrivenu pozadinu pre prikaza zivotinja
            {
                // When opened from the SkrivenaPozadina view, the view is first closed in this
                // single frame and shrunk in 101761. PrikazZivotinja then runs as in 101750 to
                // 101752, but ends in 101765, which reopens and regrows the SkrivenaPozadina view
                // before play returns to 101110.
                level14Script.skrivenaPozadinaAktivna = false;
                level14Script.NasilnoOkoncajHint();
                level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level14Script.IskljuciZoomInSkrivenaLokacija();

                stanjeIgreGameManager = 101761;
            }
            break;

            case 101761: // smanjivanje skrivene pozadine pre prikaza zivotinja
            {
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // odbrojavanje vremena
                level14Script.SmanjujVreme();

                // animiranje hint
                level14Script.AnimirajHint();

                // punjenje hint
                level14Script.PuniHint();

                // animiranje klik u prazno
                level14Script.AnimirajKlikUPrazno();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool stanjeSkrivenaPozadinaSmanjuje;

                stanjeSkrivenaPozadinaSmanjuje = level14Script.SkrivenaPozadinaUmanjuj();

                if(stanjeSkrivenaPozadinaSmanjuje)
                {
                    level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level14Script.SkrivenaPozadinaScaleToZero();

                    level14Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // Pointer positions are reset just as in 101120, so the first release after
                    // the view closes measures no drag.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101762;
                }
            }
            break;

            case 101762: // pojavljivanje prikaza zivotinja
            {
                bool animacijaKompletnaZaPrikazZivotinja;

                animacijaKompletnaZaPrikazZivotinja = level14Script.PrikazZivotinjaAnimirajFadeInElemenata();

                if(animacijaKompletnaZaPrikazZivotinja)
                {
                    stanjeIgreGameManager = 101763;
                }
            }
            break;

            case 101763: // obrada mouseClick-a za dugmad prikaza zivotinja
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool staviNaVelikoPismo = false;

                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.PrikazZivotinjaMouseOver(hits[j].collider.gameObject);
                    }
                }

                if(!staviNaVelikoPismo)
                {
                    level14Script.PrikazZivotinjaMouseNotOver(); //cisti MouseOver
                }

                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn <= 0)
                        {
                            pressedBtn = level14Script.PrikazZivotinjaPritisnutoDugme(hits[j].collider.gameObject);

                            zivotinjePressedButtonDown = pressedBtn;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni <= 0)
                        {
                            pressedBtnUPomocni = level14Script.PrikazZivotinjaPritisnutoDugme(hits[j].collider.gameObject);

                            zivotinjePressedButtonUp = pressedBtnUPomocni;

                            if(zivotinjePressedButtonDown == zivotinjePressedButtonUp)
                            {
                                releasedBtn = zivotinjePressedButtonUp;
                            }
                        }
                    }

                    if(pressedBtnUPomocni == 0)
                    {
                        zivotinjePressedButtonUp = 0;
                        zivotinjePressedButtonDown = 0;
                    }
                }

                // Same buttons as in 101751, but code 3 leads to 101764 and then reopens the
                // SkrivenaPozadina view.
                switch(releasedBtn)
                {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazZivotinjaPrevious();
                  }
                  break;

                  case 2:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazZivotinjaNext();
                  }
                  break;

                  case 3:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazZivotinjaMouseNotOver();
                    level14Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();

                    stanjeIgreGameManager = 101764;
                  }
                  break;

                  default:
                  break;
                }
            }
            break;

            case 101764: // nestajanje prikaza zivotinja
            {
                bool animacijaKompletnaZaNestajanjeZivotinja;

                animacijaKompletnaZaNestajanjeZivotinja = level14Script.PrikazZivotinjaAnimirajFadeOutElemenata();

                if(animacijaKompletnaZaNestajanjeZivotinja)
                {
                    level14Script.MapaDeaktivirajPrikazZivotinja();

                    stanjeIgreGameManager = 101765;
                }
            }
            break;

            case 101765: // ponovno aktiviranje skrivene pozadine
            {
                // Reopens the view exactly as the first entry from 101010 does: flag set, zoom on,
                // hint ended, timer and scale zeroed, view activated and hover cleared.
                level14Script.skrivenaPozadinaAktivna = true;
                level14Script.UkljuciZoomInSkrivenaLokacija();
                level14Script.NasilnoOkoncajHint();

                level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level14Script.SkrivenaPozadinaScaleToZero();

                level14Script.SkrivenaPozadinaAktiviraj(cheatOn);

                level14Script.MouseNotOver();

                stanjeIgreGameManager = 101766;
            }
            break;

            case 101766: // uvecavanje skrivene pozadine posle prikaza zivotinja
            {
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // odbrojavanje vremena
                level14Script.SmanjujVreme();

                // animiranje hint
                level14Script.AnimirajHint();

                // punjenje hint
                level14Script.PuniHint();

                // animiranje klik u prazno
                level14Script.AnimirajKlikUPrazno();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool stanjeSkrivenaPozadinaUvecava;

                // Regrows the view while the usual animations and the countdown run, then play
                // returns to 101110.
                stanjeSkrivenaPozadinaUvecava = level14Script.SkrivenaPozadinaUvecavaj();

                if(stanjeSkrivenaPozadinaUvecava)
                {
                    level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
            }
            break;

            case 101770: // pojavljivanje prikaza brodova
            {
                bool animacijaKompletnaZaPrikazBrodova;

                // PrikazBrodova view opened from the main picture. It uses the same three-button
                // scheme as PrikazZivotinja but stores its codes in the ostrva fields.
                animacijaKompletnaZaPrikazBrodova = level14Script.PrikazBrodovaAnimirajFadeInElemenata();

                if(animacijaKompletnaZaPrikazBrodova)
                {
                    stanjeIgreGameManager = 101771;
                }
            }
            break;

            case 101771: // obrada mouseClick-a za dugmad prikaza brodova
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool staviNaVelikoPismo = false;

                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.PrikazBrodovaMouseOver(hits[j].collider.gameObject);
                    }
                }

                if(!staviNaVelikoPismo)
                {
                    level14Script.PrikazBrodovaMouseNotOver(); //cisti MouseOver
                }

                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn <= 0)
                        {
                            pressedBtn = level14Script.PrikazBrodovaPritisnutoDugme(hits[j].collider.gameObject);

                            ostrvaPressedButtonDown = pressedBtn;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni <= 0)
                        {
                            pressedBtnUPomocni = level14Script.PrikazBrodovaPritisnutoDugme(hits[j].collider.gameObject);

                            ostrvaPressedButtonUp = pressedBtnUPomocni;

                            if(ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                releasedBtn = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    if(pressedBtnUPomocni == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                // Codes 1 and 2 page through the view and code 3 fades it out in 101772, back to
                // 101010.
                switch(releasedBtn)
                {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazBrodovaPrevious();
                  }
                  break;

                  case 2:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazBrodovaNext();
                  }
                  break;

                  case 3:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazBrodovaMouseNotOver();
                    level14Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                    stanjeIgreGameManager = 101772;
                  }
                  break;

                  default:
                  break;
                }
            }
            break;

            case 101772: // nestajanje prikaza brodova
            {
                bool animacijaKompletnaZaNestajanjeBrodova;

                animacijaKompletnaZaNestajanjeBrodova = level14Script.PrikazBrodovaAnimirajFadeOutElemenata();

                if(animacijaKompletnaZaNestajanjeBrodova)
                {
                    level14Script.MapaDeaktivirajPrikazBrodova();

                    stanjeIgreGameManager = 101010;
                }
            }
            break;

            case 101780: // gasi skrivenu pozadinu pre prikaza brodova
            {
                // Closes the SkrivenaPozadina view before showing PrikazBrodova, mirroring 101760.
                level14Script.skrivenaPozadinaAktivna = false;
                level14Script.NasilnoOkoncajHint();
                level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level14Script.IskljuciZoomInSkrivenaLokacija();

                stanjeIgreGameManager = 101781;
            }
            break;

            case 101781: // smanjivanje skrivene pozadine pre prikaza brodova
            {
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // odbrojavanje vremena
                level14Script.SmanjujVreme();

                // animiranje hint
                level14Script.AnimirajHint();

                // punjenje hint
                level14Script.PuniHint();

                // animiranje klik u prazno
                level14Script.AnimirajKlikUPrazno();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool stanjeSkrivenaPozadinaSmanjuje;

                stanjeSkrivenaPozadinaSmanjuje = level14Script.SkrivenaPozadinaUmanjuj();

                if(stanjeSkrivenaPozadinaSmanjuje)
                {
                    level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    level14Script.SkrivenaPozadinaScaleToZero();

                    level14Script.SkrivenaPozadinaDeaktiviraj(cheatOn);

                    // Pointer positions reset so the next release measures no drag.
                    pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    stanjeIgreGameManager = 101782;
                }
            }
            break;

            case 101782: // pojavljivanje prikaza brodova
            {
                bool animacijaKompletnaZaPrikazBrodova;

                animacijaKompletnaZaPrikazBrodova = level14Script.PrikazBrodovaAnimirajFadeInElemenata();

                if(animacijaKompletnaZaPrikazBrodova)
                {
                    stanjeIgreGameManager = 101783;
                }
            }
            break;

            case 101783: // obrada mouseClick-a za dugmad prikaza brodova
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool staviNaVelikoPismo = false;

                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.PrikazBrodovaMouseOver(hits[j].collider.gameObject);
                    }
                }

                if(!staviNaVelikoPismo)
                {
                    level14Script.PrikazBrodovaMouseNotOver(); //cisti MouseOver
                }

                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn <= 0)
                        {
                            pressedBtn = level14Script.PrikazBrodovaPritisnutoDugme(hits[j].collider.gameObject);

                            ostrvaPressedButtonDown = pressedBtn;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni <= 0)
                        {
                            pressedBtnUPomocni = level14Script.PrikazBrodovaPritisnutoDugme(hits[j].collider.gameObject);

                            ostrvaPressedButtonUp = pressedBtnUPomocni;

                            if(ostrvaPressedButtonDown == ostrvaPressedButtonUp)
                            {
                                releasedBtn = ostrvaPressedButtonUp;
                            }
                        }
                    }

                    if(pressedBtnUPomocni == 0)
                    {
                        ostrvaPressedButtonUp = 0;
                        ostrvaPressedButtonDown = 0;
                    }
                }

                // Code 3 here leads to 101784 and then to reopening the SkrivenaPozadina view at
                // 101785.
                switch(releasedBtn)
                {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazBrodovaPrevious();
                  }
                  break;

                  case 2:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazBrodovaNext();
                  }
                  break;

                  case 3:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.PrikazBrodovaMouseNotOver();
                    level14Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();

                    stanjeIgreGameManager = 101784;
                  }
                  break;

                  default:
                  break;
                }
            }
            break;

            case 101784: // nestajanje prikaza brodova
            {
                bool animacijaKompletnaZaNestajanjeBrodova;

                animacijaKompletnaZaNestajanjeBrodova = level14Script.PrikazBrodovaAnimirajFadeOutElemenata();

                if(animacijaKompletnaZaNestajanjeBrodova)
                {
                    level14Script.MapaDeaktivirajPrikazBrodova();

                    stanjeIgreGameManager = 101785;
                }
            }
            break;

            case 101785: // ponovno aktiviranje skrivene pozadine
            {
                // Same reopening steps as 101765. 101786 then regrows the view and returns to
                // 101110.
                level14Script.skrivenaPozadinaAktivna = true;
                level14Script.UkljuciZoomInSkrivenaLokacija();
                level14Script.NasilnoOkoncajHint();

                level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                level14Script.SkrivenaPozadinaScaleToZero();

                level14Script.SkrivenaPozadinaAktiviraj(cheatOn);

                level14Script.MouseNotOver();

                stanjeIgreGameManager = 101786;
            }
            break;

            case 101786: // uvecavanje skrivene pozadine posle prikaza brodova
            {
                level14Script.AnimirajPadTableSaNatpisom(cheatOn);
                level14Script.AnimirajUbacivanjeTableSaNatpisom();

                // animiranje nadjenih predmeta
                level14Script.AnimirajNadjenePredmete();
                level14Script.AnimirajNadjenePredmeteSrce();
                level14Script.AnimirajNadjenePredmeteSidro();
                level14Script.AnimirajNadjenePredmeteZivotinja();
                level14Script.AnimirajNadjenePredmeteBrodova();

                // animiranje dodavanja poena
                level14Script.AnimirajPoene();
                level14Script.AnimirajPoeneSrce();
                level14Script.AnimirajPoeneSidro();

                // animiranje dodavanja zvezdica poenu
                level14Script.AnimirajZvezdicePoena();
                level14Script.AnimirajZvezdicePoenaSrce();
                level14Script.AnimirajZvezdicePoenaSidro();

                // animiranje dodavanja boda zvezdici
                level14Script.AnimirajScore();

                // odbrojavanje vremena
                level14Script.SmanjujVreme();

                // animiranje hint
                level14Script.AnimirajHint();

                // punjenje hint
                level14Script.PuniHint();

                // animiranje klik u prazno
                level14Script.AnimirajKlikUPrazno();

                // animiranje zvezdica skrivene pozadine
                level14Script.AnimirajZvezdiceSkrivenePozadine();

                // animiranje zvezdica skrivene pozadine (povremeno bez obzira gde je mis)
                level14Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

                bool stanjeSkrivenaPozadinaUvecava;

                stanjeSkrivenaPozadinaUvecava = level14Script.SkrivenaPozadinaUvecavaj();

                if(stanjeSkrivenaPozadinaUvecava)
                {
                    level14Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager = 101110;
                }
            }
            break;


            //109 ===============================================================
            case 101900: // nestajanje levela -> idi u leaveCurrentLevel
            {
                bool stanjeLevelFadeOut;
                
                // Leave panel opened from the main picture. The level dims from 1.0 to 0.2, then
                // the panel is activated dark with the leave rows and sizes.
                stanjeLevelFadeOut = level14Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if(stanjeLevelFadeOut)
                {
                    level14Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level14Script.ZatamniLeaveCurrentLevel();
                    level14Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                     
                    stanjeIgreGameManager = 101901;
                }
            }
            break;

            case 101901: // pojavljivanje leaveCurrentLevel
            {
                bool animacijaKompletnaZaPrikazLeaveCurrentLevel;

                // Clicks on the leave panel are read only after this fade-in returns true.
                animacijaKompletnaZaPrikazLeaveCurrentLevel = level14Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaPrikazLeaveCurrentLevel)
                {
                    stanjeIgreGameManager = 101902;
                }
            }
            break;

            case 101902: //obrada mouseClick-a za dugmad leaveCurrentLevel
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverLeaveCurrentLevel(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverLeaveCurrentLevel(); //cisti MouseOver
                }
        		
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;
                
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == 0)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeLeaveCurrentLevel(hits[j].collider.gameObject);
        				    
                            leaveCurrentLevelPressedButtonDown = pressedBtn;
                        }
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == 0)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeLeaveCurrentLevel(hits[j].collider.gameObject);
                            
                            leaveCurrentLevelPressedButtonUp = pressedBtnUPomocni;
                            
                            if(leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                releasedBtn = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    
                    if(pressedBtnUPomocni == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }
                
                // YES (code 1) awards any outstanding points through DodeliNedodeljenePoene, saves
                // with 0 and leaves through 101910 and 101911. NO (code 2) closes the panel
                // through 101915 and restores full brightness in 101916.
                switch(releasedBtn)
                  {
                  case 1:
                  {
                    // YES
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    currentPlayerStanjeIgre = 2; //Mapa
                    currentPlayerTalk = 0; //Sve na Off

                    int currentNextLevelToPlay = 0;

                    // Outstanding points are awarded before the save call, so the saved data
                    // includes them.
                    level14Script.DodeliNedodeljenePoene();

                    level14Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, currentNextLevelToPlay);

                    level14Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    level14Script.MouseNotOverLeaveCurrentLevel();

                    leaveCurrentLevelPressedButtonDown = 0;
				    leaveCurrentLevelPressedButtonUp = 0;

                    stanjeIgreGameManager = 101910;
                  }
                  break;

                  case 2:
                  {
                    // NO
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    level14Script.MouseNotOverLeaveCurrentLevel();

                    leaveCurrentLevelPressedButtonDown = 0;
				    leaveCurrentLevelPressedButtonUp = 0;

                    stanjeIgreGameManager = 101915;
                  }
                  break;
                  
                  default:
                  break;
                  }                
                
            }
            break;

            case 101910: // nestajanje leaveCurrentLevel
            {
                bool stanjeKompletanLevelJeZatamljeno;

                // After the panel fades out, the level fade timer is zeroed for the fade to black
                // in 101911.
                stanjeKompletanLevelJeZatamljeno = level14Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(stanjeKompletanLevelJeZatamljeno)
                {
                    level14Script.SetTimeOfAnimationFadeInToZero();
                    
                    level14Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101911;
                }
            }
            break;

            case 101911: // nestajanje levela i idi u mapa
            {
                bool stanjeLevelFadeOut;
                
                // Fades from 0.2 to 0 and stops every running effect before deactivating the
                // level. Scene 1 is then requested with GameManager state 1 and the player data
                // handed back.
                stanjeLevelFadeOut = level14Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

                if(stanjeLevelFadeOut)
                {
                    level14Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level14Script.MouseNotOver();
                    level14Script.LevelDeaktiviraj();
                    level14Script.IskljuciZumiranje();
                    level14Script.NasilnoOkoncajHint();
                    level14Script.NasilnoOkoncajKlikUPrazno();

                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
            }
            break;

            case 101915: // nestajanje leaveCurrentLevel
            {
                bool animacijaKompletnaZaNestajanjeLeaveCurrentLevel;

                // NO path: the panel fades out and is deactivated, and the fade timer is zeroed
                // for the brightening in 101916.
                animacijaKompletnaZaNestajanjeLeaveCurrentLevel = level14Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaNestajanjeLeaveCurrentLevel)
                {
                    level14Script.SetTimeOfAnimationFadeInToZero();
                    
                    level14Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101916;
                }
            }
            break;

            case 101916: // pojavljivanje levela
            {
                bool stanjePojavljivanjaLevela;
                
                // Brightens the level from 0.2 back to 1.0, then play resumes in 101010.
                stanjePojavljivanjaLevela = level14Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

                if(stanjePojavljivanjaLevela)
                {
                    stanjeIgreGameManager = 101010;
                }
            }
            break;
            //109 ===============================================================

            case 101950: // nestajanje levela -> idi u leaveCurrentLevel (iz skrivene pozadine)
            {
                bool stanjeLevelFadeOut;
                
                // Same leave panel, opened from the SkrivenaPozadina view. The only difference is
                // where NO returns: 101966 and then 101110.
                stanjeLevelFadeOut = level14Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);

                if(stanjeLevelFadeOut)
                {
                    level14Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                    level14Script.ZatamniLeaveCurrentLevel();
                    level14Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
                     
                    stanjeIgreGameManager = 101951;
                }
            }
            break;

            case 101951: // pojavljivanje leaveCurrentLevel
            {
                bool animacijaKompletnaZaPrikazLeaveCurrentLevel;

                animacijaKompletnaZaPrikazLeaveCurrentLevel = level14Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaPrikazLeaveCurrentLevel)
                {
                    stanjeIgreGameManager = 101952;
                }
            }
            break;

            case 101952: //obrada mouseClick-a za dugmad leaveCurrentLevel
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverLeaveCurrentLevel(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverLeaveCurrentLevel(); //cisti MouseOver
                }
        		
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;
                
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == 0)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeLeaveCurrentLevel(hits[j].collider.gameObject);
        				    
                            leaveCurrentLevelPressedButtonDown = pressedBtn;
                        }
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == 0)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeLeaveCurrentLevel(hits[j].collider.gameObject);
                            
                            leaveCurrentLevelPressedButtonUp = pressedBtnUPomocni;
                            
                            if(leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp)
                            {
                                releasedBtn = leaveCurrentLevelPressedButtonUp;
                            }
                        }
                    }
                    
                    if(pressedBtnUPomocni == 0)
                    {
                        leaveCurrentLevelPressedButtonUp = 0;
                        leaveCurrentLevelPressedButtonDown = 0;
                    }
                }
                
                // Same choices as in 101902. YES leads to 101960 and 101961 and leaves for the
                // map; NO leads to 101965 and 101966.
                switch(releasedBtn)
                  {
                  case 1:
                  {
                    // YES
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    currentPlayerStanjeIgre = 2; //Mapa
                    currentPlayerTalk = 0; //Sve na Off

                    int currentNextLevelToPlay = 0;

                    level14Script.DodeliNedodeljenePoene();

                    level14Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, currentNextLevelToPlay);

                    level14Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    level14Script.MouseNotOverLeaveCurrentLevel();

                    leaveCurrentLevelPressedButtonDown = 0;
				    leaveCurrentLevelPressedButtonUp = 0;

                    stanjeIgreGameManager = 101960;
                  }
                  break;

                  case 2:
                  {
                    // NO
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    level14Script.SetTimeOfAnimationLeaveCurrentLevelToZero();

                    level14Script.MouseNotOverLeaveCurrentLevel();

                    leaveCurrentLevelPressedButtonDown = 0;
				    leaveCurrentLevelPressedButtonUp = 0;

                    stanjeIgreGameManager = 101965;
                  }
                  break;
                  
                  default:
                  break;
                  }                
                
            }
            break;

            case 101960: // nestajanje leaveCurrentLevel
            {
                bool stanjeKompletanLevelJeZatamljeno;

                stanjeKompletanLevelJeZatamljeno = level14Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(stanjeKompletanLevelJeZatamljeno)
                {
                    level14Script.SetTimeOfAnimationFadeInToZero();
                    
                    level14Script.DeaktivirajLeaveCurrentLevel();
                    stanjeIgreGameManager = 101961;
                }
            }
            break;

            case 101961: // nestajanje levela i idi u mapa
            {
                bool stanjeLevelFadeOut;
                
                // Same exit as 101911: fade to black, stop every effect, deactivate, request scene
                // 1 and hand the data back.
                stanjeLevelFadeOut = level14Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);

                if(stanjeLevelFadeOut)
                {
                    level14Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);

                    level14Script.MouseNotOver();
                    level14Script.LevelDeaktiviraj();
                    level14Script.IskljuciZumiranje();
                    level14Script.NasilnoOkoncajHint();
                    level14Script.NasilnoOkoncajKlikUPrazno();

                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 1;
                    VratiPodatkeUGameManager();
                }
            }
            break;

            case 101965: // nestajanje leaveCurrentLevel
            {
                bool animacijaKompletnaZaNestajanjeLeaveCurrentLevel;

                animacijaKompletnaZaNestajanjeLeaveCurrentLevel = level14Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaNestajanjeLeaveCurrentLevel)
                {
                    level14Script.SetTimeOfAnimationFadeInToZero();
                    
                    level14Script.DeaktivirajLeaveCurrentLevel();

                    stanjeIgreGameManager = 101966;
                }
            }
            break;

            case 101966: // pojavljivanje levela i povratak u skrivenu pozadinu
            {
                bool stanjePojavljivanjaLevela;
                
                // The SkrivenaPozadina view was never closed on this path, so play resumes in it
                // directly after brightening.
                stanjePojavljivanjaLevela = level14Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

                if(stanjePojavljivanjaLevela)
                {
                    stanjeIgreGameManager = 101110;
                }
            }
            break;

            case 101800: // kratkotrajna scena pre ulaska u watchOut
            {
                // Runs for a single frame. The panel and arrow timers are zeroed and the panel is
                // activated dark. watchOutJeAktiviran is set here so 101010 does not reopen the
                // panel until the time rises above the threshold.
                level14Script.SetTimeOfAnimationWatchOutToZero();
                level14Script.SetTimeOfAnimationStrelicaToZero();
                level14Script.ZatamniWatchOut();
                level14Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level14Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = 101801;
            }
            break;

            case 101801: // povecavanje watchOut
            {
                bool animacijaKompletnaZaPovecavanjeWatchOut;

                // Clicks on the watch-out panel are read only after this fade-in completes.
                animacijaKompletnaZaPovecavanjeWatchOut = level14Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaPovecavanjeWatchOut)
                {
                    stanjeIgreGameManager = 101810;
                }
            }
            break;

            case 101810: // obrada mouseClick-a za dugmad watchOut
            {
                // The arrow animates every frame while the panel waits for code 1, its only
                // handled release.
                level14Script.AnimirajStrelicuWatchOut();

                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverWatchOut(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverWatchOut(); //cisti MouseOver
                }
        		
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;
                
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == 0)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeWatchOut(hits[j].collider.gameObject);
        				    
                            watchOutPressedButtonDown = pressedBtn;
                        }
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == 0)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeWatchOut(hits[j].collider.gameObject);
                            
                            watchOutPressedButtonUp = pressedBtnUPomocni;
                            
                            if(watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                releasedBtn = watchOutPressedButtonUp;
                            }
                        }
                    }
                    
                    if(pressedBtnUPomocni == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }
                
                switch(releasedBtn)
                  {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;

                    level14Script.SetTimeOfAnimationWatchOutToZero();

                    level14Script.MouseNotOverWatchOut();

                    stanjeIgreGameManager = 101811;
                  }
                  break;
                  
                  default:
                  break;
                  }                
                
            }
            break;

            case 101811: // nestajanje watchOut
            {
                bool stanjeKompletanLevelJeZatamljeno;

                // Closing watch-out opens the relaxed-mode panel straight away; watch-out has no
                // other exit, so the two panels always run as a pair.
                stanjeKompletanLevelJeZatamljeno = level14Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(stanjeKompletanLevelJeZatamljeno)
                {
                    level14Script.DeaktivirajWatchOut();
                    
                    level14Script.SetTimeOfAnimationRelaxedModeToZero();                    

                    level14Script.ZatamniRelaxedMode();
                    level14Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101812;
                }
            }
            break;

            case 101812: // pojavljivanje relaxedMode
            {
                bool animacijaKompletnaZaPrikazRelaxedMode;

                // Relaxed-mode clicks are read only after this fade-in completes.
                animacijaKompletnaZaPrikazRelaxedMode = level14Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaPrikazRelaxedMode)
                {
                    stanjeIgreGameManager = 101820;
                }
            }
            break;

            case 101820: // obrada mouseClick-a za dugmad relaxedMode
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverRelaxedMode(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverRelaxedMode(); //cisti MouseOver
                }
        		
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;
                
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == 0)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeRelaxedMode(hits[j].collider.gameObject);
        				    
                            relaxedModePressedButtonDown = pressedBtn;
                        }
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == 0)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeRelaxedMode(hits[j].collider.gameObject);
                            
                            relaxedModePressedButtonUp = pressedBtnUPomocni;
                            
                            if(relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                releasedBtn = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    
                    if(pressedBtnUPomocni == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }
                
                // Called every frame before the click is handled, whatever was pressed.
                level14Script.CurrentPlayerTimedRelaxedModeUpdate();

                switch(releasedBtn)
                  {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    // Code 1 writes the mode change for the active player, then closes the panel
                    // through 101821.
                    level14Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;

                    level14Script.SetTimeOfAnimationRelaxedModeToZero();

                    level14Script.MouseNotOverRelaxedMode();

                    stanjeIgreGameManager = 101821;
                  }
                  break;
                  
                  default:
                  break;
                  }                
                
            }
            break;

            case 101821: // nestajanje relaxedMode
            {
                bool stanjeKompletanLevelJeZatamljeno;

                // After the fade-out the panel is deactivated and play returns to 101010.
                stanjeKompletanLevelJeZatamljeno = level14Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(stanjeKompletanLevelJeZatamljeno)
                {
                    level14Script.DeaktivirajRelaxedMode();

                    stanjeIgreGameManager = 101010;
                }
            }
            break;

            case 101850: // kratkotrajna scena pre ulaska u watchOut
            {
                // Same watch-out and relaxed-mode chain for the SkrivenaPozadina view. Its last
                // state, 101871, returns to 101110.
                level14Script.SetTimeOfAnimationWatchOutToZero();
                level14Script.SetTimeOfAnimationStrelicaToZero();
                level14Script.ZatamniWatchOut();
                level14Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
                level14Script.watchOutJeAktiviran = true;

                stanjeIgreGameManager = 101851;
            }
            break;

            case 101851: // povecavanje watchOut
            {
                bool animacijaKompletnaZaPovecavanjeWatchOut;

                animacijaKompletnaZaPovecavanjeWatchOut = level14Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaPovecavanjeWatchOut)
                {
                    stanjeIgreGameManager = 101860;
                }
            }
            break;

            case 101860: // obrada mouseClick-a za dugmad watchOut
            {
                level14Script.AnimirajStrelicuWatchOut();

                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverWatchOut(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverWatchOut(); //cisti MouseOver
                }
        		
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;
                
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == 0)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeWatchOut(hits[j].collider.gameObject);
        				    
                            watchOutPressedButtonDown = pressedBtn;
                        }
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == 0)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeWatchOut(hits[j].collider.gameObject);
                            
                            watchOutPressedButtonUp = pressedBtnUPomocni;
                            
                            if(watchOutPressedButtonDown == watchOutPressedButtonUp)
                            {
                                releasedBtn = watchOutPressedButtonUp;
                            }
                        }
                    }
                    
                    if(pressedBtnUPomocni == 0)
                    {
                        watchOutPressedButtonUp = 0;
                        watchOutPressedButtonDown = 0;
                    }
                }
                
                switch(releasedBtn)
                  {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    watchOutPressedButtonUp = 0;
                    watchOutPressedButtonDown = 0;

                    level14Script.SetTimeOfAnimationWatchOutToZero();

                    level14Script.MouseNotOverWatchOut();

                    stanjeIgreGameManager = 101861;
                  }
                  break;
                  
                  default:
                  break;
                  }                
                
            }
            break;

            case 101861: // nestajanje watchOut
            {
                bool stanjeKompletanLevelJeZatamljeno;

                stanjeKompletanLevelJeZatamljeno = level14Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(stanjeKompletanLevelJeZatamljeno)
                {
                    level14Script.DeaktivirajWatchOut();
                    
                    level14Script.SetTimeOfAnimationRelaxedModeToZero();

                    level14Script.ZatamniRelaxedMode();
                    level14Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);

                    stanjeIgreGameManager = 101862;
                }
            }
            break;

            case 101862: // pojavljivanje relaxedMode
            {
                bool animacijaKompletnaZaPrikazRelaxedMode;

                animacijaKompletnaZaPrikazRelaxedMode = level14Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(animacijaKompletnaZaPrikazRelaxedMode)
                {
                    stanjeIgreGameManager = 101870;
                }
            }
            break;

            case 101870: // obrada mouseClick-a za dugmad relaxedMode
            {
                // mouse click
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   
                bool staviNaVelikoPismo = false;
        		
                for (int j = 0; j < hits.Length; j++)
                {
                    if( !staviNaVelikoPismo && hits[j].collider != null )
                    {
                        staviNaVelikoPismo = level14Script.MouseOverRelaxedMode(hits[j].collider.gameObject);
                    }
                }
        		
                if(!staviNaVelikoPismo)
                {
                    level14Script.MouseNotOverRelaxedMode(); //cisti MouseOver
                }
        		
                int pressedBtn = 0;
                int pressedBtnUPomocni = 0;
                int releasedBtn = 0;
                
                if (Input.GetMouseButtonDown(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtn == 0)
                        {
                            pressedBtn = level14Script.PritisnutoDugmeRelaxedMode(hits[j].collider.gameObject);
        				    
                            relaxedModePressedButtonDown = pressedBtn;
                        }
                    }
                }
                
                if (Input.GetMouseButtonUp(0))
                {
                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        			     
                    for (int j = 0; j < hits.Length; j++)
                    {
                        if(pressedBtnUPomocni == 0)
                        {
                            pressedBtnUPomocni = level14Script.PritisnutoDugmeRelaxedMode(hits[j].collider.gameObject);
                            
                            relaxedModePressedButtonUp = pressedBtnUPomocni;
                            
                            if(relaxedModePressedButtonDown == relaxedModePressedButtonUp)
                            {
                                releasedBtn = relaxedModePressedButtonUp;
                            }
                        }
                    }
                    
                    if(pressedBtnUPomocni == 0)
                    {
                        relaxedModePressedButtonUp = 0;
                        relaxedModePressedButtonDown = 0;
                    }
                }
                
                level14Script.CurrentPlayerTimedRelaxedModeUpdate();

                switch(releasedBtn)
                  {
                  case 1:
                  {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);

                    // Same handling as 101820: the mode change is written for the active player
                    // before the panel closes.
                    level14Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);

                    relaxedModePressedButtonUp = 0;
                    relaxedModePressedButtonDown = 0;

                    level14Script.SetTimeOfAnimationRelaxedModeToZero();

                    level14Script.MouseNotOverRelaxedMode();

                    stanjeIgreGameManager = 101871;
                  }
                  break;
                  
                  default:
                  break;
                  }                
                
            }
            break;

            case 101871: // nestajanje relaxedMode
            {
                bool stanjeKompletanLevelJeZatamljeno;

                // After the fade-out, play returns to the SkrivenaPozadina view at 101110.
                stanjeKompletanLevelJeZatamljeno = level14Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if(stanjeKompletanLevelJeZatamljeno)
                {
                    level14Script.DeaktivirajRelaxedMode();

                    stanjeIgreGameManager = 101110;
                }
            }
            break;

            default:
            break;
        }
    }

    /// <summary>
    /// Pulls player and text data from the static GameManager. Both copies of the cheat switch are
    /// reset to 0, so every level entry starts the cheat cycle at 0. Each text array copies exactly
    /// MAX_BROJ_REDOVA_MENIJA entries, and stringoviZaObjasnjenLevel is filled from GameManager's
    /// stringoviZaObjasnjenLevel01.
    /// </summary>
    public void UzmiPodatkeIzGameManager()
    {
        currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;

        cheatOn = GameManager.cheatOn;
        GameManager.cheatOnSwitch = 0;
        cheatOnSwitch = 0;

        indexAktivnogIgraca = GameManager.indexAktivnogIgraca;

        // The hint charge length and the watch-out threshold come from GameManager and replace the
        // local defaults before play starts.
        level14Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
        CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;

        for(int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++)
        {
            stringoviZaLeaveCurrentLevel[i] = GameManager.stringoviZaLeaveCurrentLevel[i];
            stringoviZaTimesUp[i] = GameManager.stringoviZaTimesUp[i];
            stringoviZaRoundFinished[i] = GameManager.stringoviZaRoundFinished[i];
            stringoviZaWatchOut[i] = GameManager.stringoviZaWatchOut[i];
            stringoviZaRelaxedMode[i] = GameManager.stringoviZaRelaxedMode[i];
            stringoviZaObjasnjenLevel[i] = GameManager.stringoviZaObjasnjenLevel01[i];
            stringoviZaObjasnjenjePrviNivo[i] = GameManager.stringoviZaObjasnjenjePrviNivo[i];
        }

        // The localized strings are written straight into Level14 fields rather than kept in this
        // class.
        level14Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
        level14Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
        level14Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
        level14Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
        level14Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
        level14Script.stringRELAXED = GameManager.stringRELAXED;
        level14Script.stringITEMS = GameManager.stringITEMS;
    }

    /// <summary>
    /// Writes back the values the map scene reads after this level. cheatOnSwitch goes back as 0
    /// regardless of its current value here.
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
