/*
 * Runs a mini-game scene as a per-frame state machine keyed on stanjeIgreGameManager. Awake
 * registers a single static instance, fetches the AdjustScreen and MiniGame24 components from the
 * same GameObject and leaves the state at 148000, so the first Update pulls player data and menu
 * strings from the static GameManager. Play then runs in 148010, which branches into popup chains
 * when time runs out, the warning threshold is crossed, the level completes, or the skip or leave
 * buttons are clicked. Each chain fades a popup in, waits for a matched press and release, fades
 * it out, and then either returns to 148010 or loads scene 1 after writing values back to
 * GameManager. Every animated step calls a MiniGame24 method each frame and advances only when
 * that call returns true, so a step lasts as many frames as MiniGame24 needs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MiniGame24ManagerScript : MonoBehaviour
{
	public static string datapath;
    public static string docpath;
	
	/// <summary>
	/// Length of every menu string array below and the number of entries UzmiPodatkeIzGameManager
	/// copies from each GameManager array, so each of those arrays must hold at least 10 entries or
	/// the copy throws IndexOutOfRangeException.
	/// </summary>
	private const int MAX_BROJ_REDOVA_MENIJA = 10;
	
	//PODMENI AddPlayer
	private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
	
	private const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = 60;
	
	//PODMENI Settings
	private const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;
	
	private const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;
	
	//PODMENI Players
	private const int FONT_SIZE_POD_MENI_PLAYERS = 90;

	//PODPODMENIJI AddPlayer i DeletePlayer
	private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;
	
	private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = 60;

	//PODPODMENIJI DeletePlayer
	private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;
	
	private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = 60;

	//PODMENI Credits
	private const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 48;
	
	private const int FONT_SIZE_POD_MENI_CREDITS_TEXT = 48;
	
	//PODMENI Exit
	private const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;
	
	private const int FONT_SIZE_POD_MENI_EXIT_TEXT = 60;

	//MAPA
	private const int FONT_SIZE_MAPA_NASLOV = 72;
	
	private const int FONT_SIZE_MAPA_TEXT = 48;
	
	//LEAVE CURRENT LEVEL
	private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
	
	private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;

	//TIMES UP
	private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
	
	private const int FONT_SIZE_TIMES_UP_TEXT = 48;
	
	//ROUND FINISHED
	private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
	
	private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;
	
	//WATCH OUT
	private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
	
	private const int FONT_SIZE_WATCH_OUT_TEXT = 48;
	
	//RELAXED MODE
	private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
	
	/// <summary>
	/// These two sizes go to both the relaxed mode popup in state 148811 and the skip popup in
	/// state 148200.
	/// </summary>
	private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;
	
	//PODMENI - POST AddPlayer
	public const float MENI_NASLOV_RED = 0.8f;
	public const float MENI_NASLOV_GREEN = 0.0f;
	public const float MENI_NASLOV_BLUE = 0.0f;
	public const float MENI_NASLOV_ALPHA = 1.0f;
	
	/// <summary>
	/// Title colour passed to every popup fade-in and fade-out call, with RGBA (0.8, 0, 0, 1) from
	/// the constants above. As a public serialized Unity field, a value saved in the Inspector
	/// replaces this initializer.
	/// </summary>
	public Color COLOR_MENI_NASLOV = new Color( MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA );

	public const float MENI_TEXT_RED = 1.0f;
	public const float MENI_TEXT_GREEN = 1.0f;
	public const float MENI_TEXT_BLUE = 1.0f;
	public const float MENI_TEXT_ALPHA = 1.0f;
		
	/// <summary>
	/// Body text colour, opaque white (1, 1, 1, 1), always passed together with COLOR_MENI_NASLOV.
	/// </summary>
	public Color COLOR_MENI_TEXT = new Color( MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA );
	
	/// <summary>
	/// Set by the first Awake to run; any later copy destroys its own GameObject.
	/// </summary>
	public static MiniGame24ManagerScript instance; // Singleton instanca ove klase

	/// <summary>
	/// Both fields are overwritten by GetComponent in Awake, so the components must sit on the same
	/// GameObject as this script, and any Inspector assignment is discarded.
	/// </summary>
	public AdjustScreen adjustScreenScript;
	public MiniGame24 miniGame24Script;
	

	/// <summary>
	/// Set to a blank string in InitGame and then to the current state number on every frame, with
	/// no null check, so it must be assigned before Awake runs.
	/// </summary>
	public Text dbgText;	
	
	public AudioClip backgroundMusicLevel;
	public AudioClip fxMenuPressedButton;
	public AudioClip fxNadjenPredmet;
	public AudioClip fxZoomInZoomOut;
	
	public AudioClip fxSubLevelCompleted;	

	/// <summary>
	/// Copied in from GameManager and written back on exit; cheatOnSwitch is set to 0 on both sides
	/// during each transfer.
	/// </summary>
	public bool cheatOn;
	public int cheatOnSwitch;
	/// <summary>
	/// Comes from GameManager in state 148000, is handed to MiniGame24 for every player-file write,
	/// and is copied back before scene 1 loads.
	/// </summary>
	public int indexAktivnogIgraca;

	/// <summary>
	/// Passed to PostaviBrojLevelaIOstaleParametre in state 148000 and returned unchanged to
	/// GameManager.
	/// </summary>
	public int currentPlayerNextLevelToPlayFromMap;
	/// <summary>
	/// This field and currentPlayerTalk are assigned only when the leave-level popup is confirmed
	/// with id 1, where they become 2 and 0.
	/// </summary>
	public int currentPlayerStanjeIgre;
	public int currentPlayerTalk;
	public int currentPlayerMaksimalniOdigraniLevel;
	/// <summary>
	/// Decides the argument to LevelAktiviraj in state 148000. It is set to false on the finish and
	/// skip exits before VratiPodatkeUGameManager copies it; the leave exit copies whatever value
	/// it holds.
	/// </summary>
	public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;					
	
	/// <summary>
	/// Refreshed every frame from Screen.fullScreen; resolution tracking below runs only while this
	/// is false.
	/// </summary>
	public bool fullscreen;
	
	private const int UKUPAN_BROJ_PREDMETA_NIVOA = 60;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 45; 
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 15;
	private const int UKUPAN_BROJ_NIVOA = 120;
	
	/// <summary>
	/// Current Update state. The initializer value 1 never reaches Update, because Awake sets 0 and
	/// InitGame then sets 148000. Any value with no matching case leaves Update doing only screen
	/// tracking and the debug text.
	/// </summary>
	public int stanjeIgreGameManager = 1;
	
	private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	private const float VISINA_SKRIVENE_POZADINE = 768.0f;
	private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
	private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;
	
	/// <summary>
	/// Each array holds only nulls until state 148000 fills it from GameManager, and each is passed
	/// to its popup's Aktiviraj call together with that popup's font sizes;
	/// stringoviZaRoundFinished is filled from GameManager.stringoviZaRoundFinishedMiniGames.
	/// </summary>
	public string[] stringoviZaLeaveCurrentLevel  = new string[MAX_BROJ_REDOVA_MENIJA];	
	public string[] stringoviZaTimesUpMiniGames   = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRoundFinished      = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaWatchOutMiniGames  = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRelaxedMode        = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaSkip               = new string[MAX_BROJ_REDOVA_MENIJA];								
                                                  		

	/// <summary>
	/// Updated only when AdjustScreen.UpdateData reports a change while the window is not
	/// fullscreen.
	/// </summary>
	public int lastScreenWidth;
	public int lastScreenHeight;			
	
	/// <summary>
	/// Counts frames since start or since the last windowed resolution change, whichever came
	/// later.
	/// </summary>
	public int count;
	public int countGamePlay;

	public bool h1;

	/// <summary>
	/// Remaining-time threshold checked in state 148010: time below it starts the warning popup,
	/// and time strictly above it re-arms the warning. 41 is only the default, since state 148000
	/// overwrites it from GameManager.
	/// </summary>
	public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41; 
	public int levelPressedButtonDown = -10;
	public int levelPressedButtonUp = -10;	
	
	public int levelPressedButtonDownVanPredmeta = -10;
	public int levelPressedButtonUpVanPredmeta = -10;
	
	/// <summary>
	/// Hold the PritisnutoDugme ids from the press and the release in the play state, with -10
	/// meaning none. They are fields, not locals, so a press stored in one frame can pair with a
	/// release many frames later; a click counts only when both ids match.
	/// </summary>
	public int miniGamePressedButtonDown;
	public int miniGamePressedButtonUp;												
	
	public int podMeniGPBackToMainMenuPressedButtonDown;
	public int podMeniGPBackToMainMenuPressedButtonUp;
		
	public int podMeniGPLevelCompletePressedButtonDown;
	public int podMeniGPLevelCompletePressedButtonUp;
		
	public int podMeniGPLevelFailedPressedButtonDown;
	public int podMeniGPLevelFailedPressedButtonUp;
		
	/// <summary>
	/// Each popup's pair works like the play-state pair but uses 0 as none. A pair is cleared after
	/// a matched click, or when the release lands on no button.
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
		
	public int skipPressedButtonDown;
	public int skipPressedButtonUp;		
	
	/// <summary>
	/// Start and end values for the level fade calls: popups open with a fade from 1 to 0.3, exits
	/// fade from 0.3 to 0, a level enters from 0 to 1, and a cancelled leave goes from 0.3 back to
	/// 1.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1.0f;
	private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;
	private const float TOTALNO_ZATAMNJENJE = 0.0f;	
	
	/// <summary>
	/// Shared result buffer for every RaycastAll in Update. It is reassigned before each loop, so
	/// its contents matter only inside the block that filled it.
	/// </summary>
	RaycastHit2D[] hits;	

/////////////////////////////////////////////////////////////////////	

	private void Awake()
	{
		// The first instance claims the static slot, and a different later instance destroys its
		// own GameObject.
		if( instance == null )												
			instance = this;
		else if( instance != this )
		{
			Destroy( gameObject );
		}	
		
		stanjeIgreGameManager = 0;
							
		adjustScreenScript = GetComponent< AdjustScreen >();
		miniGame24Script   = GetComponent< MiniGame24 >();
		
		// Must run after both GetComponent calls above, because InitGame calls into both
		// components.
		InitGame();
	}
	
	
	void InitGame()
	{
	
		
		dbgText.text = " ";
		
		// Queues the data-loading state for the first Update, since the level number and player
		// index are known only after UzmiPodatkeIzGameManager runs there.
		stanjeIgreGameManager = 148000;
		// Requires SoundManager.instance to be set already when this Awake runs.
		SoundManager.instance.PlayBackground( backgroundMusicLevel );

		// Screen data is set up first, then the level is initialised, and then it is deactivated;
		// it stays that way until state 148000 calls LevelAktiviraj.
		adjustScreenScript.InicijalizujPodatke();					
		
		miniGame24Script.InitLevel();		
		
		miniGame24Script.LevelDeaktiviraj();											
	}

/////////////////////////////////////////////////////////////////////

	// Update is called once per frame
	void Update ()
	{
	
		count++;
		
		// While fullscreen, UpdateData is not called at all, and lastScreenWidth and
		// lastScreenHeight keep their last windowed values.
		fullscreen = Screen.fullScreen;
		if( !fullscreen )
		{						
			bool screenResolutionChanged = adjustScreenScript.UpdateData();
			if( screenResolutionChanged == true )
			{				
				lastScreenWidth  = adjustScreenScript.VratiSirinuEkrana();
				lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
				
				count = 0;						
			}		
		}
												
		
		
		// Shows the state number, for example 148010 during normal play.
		dbgText.text = Convert.ToString( stanjeIgreGameManager );

		switch( stanjeIgreGameManager )
		{
			// Time-up chain, entered from 148010 once remaining time is 0 or less. The level fades
			// from 1 to 0.3, and only when that fade reports done are the popup's timer and
			// shading reset and the popup activated with its strings and font sizes.
			case 148700:
			
				bool timesUpJeIscezao =  miniGame24Script.LevelFadeOut( MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO );
				if( timesUpJeIscezao == true )
				{
					miniGame24Script.SetTimeOfAnimationTimesUpToZero();																				
					
					miniGame24Script.ZatamniTimesUp();						
					miniGame24Script.AktivirajTimesUp( stringoviZaTimesUpMiniGames, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT );			    						
					
					stanjeIgreGameManager = 148701;																					
				}																								
				break;
	
			// The popup fades in with the two menu colours, and input is read only after this
			// returns true.
			case 148701:
				bool timesUpSeAnimiraDoSenke = miniGame24Script.LevelFadeInTimesUp( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( timesUpSeAnimiraDoSenke == true )
				{												
					stanjeIgreGameManager = 148702;
				}																															
				break;

			// Hover pass: the first hit whose collider MouseOverTimesUp accepts sets the flag and
			// the remaining hits are skipped. When nothing matches, MouseNotOverTimesUp runs, so
			// the hover state is refreshed on every frame.
			case 148702:
			{
				hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
	
				bool mouseOverTimesUpDugme = false;
				for( int i = 0; i < hits.Length; i++ )
				{					
					RaycastHit2D hit = hits[ i ];	
					
					if( !mouseOverTimesUpDugme && hit.collider != null )
					{
						mouseOverTimesUpDugme = miniGame24Script.MouseOverTimesUp( hit.collider.gameObject );
					}												
				}

				if( !mouseOverTimesUpDugme )
				{
					miniGame24Script.MouseNotOverTimesUp();
				}			
						
						
				// p1 and p2 are per-frame locals holding the first non-zero id from the press and
				// release raycasts. unPressedButton stays 0 unless a release id equals the press
				// id stored in the field, possibly from an earlier frame.
				int p1 = 0;			
				int p2 = 0; 
				int unPressedButton = 0;
				if( Input.GetMouseButtonDown( 0 ) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
					
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						// Only the first hit that returns a non-zero id is kept. If every hit
						// returns 0, the stored press id is written as 0.
						if( p1 == 0 )
						{												
							p1 = miniGame24Script.PritisnutoDugmeTimesUp( hit.collider.gameObject );
							timesUpPressedButtonDown = p1;				
						}											
					}
				}

					 
				if( Input.GetMouseButtonUp( 0) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );										
					
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( p2 == 0 )
						{
							p2 = miniGame24Script.PritisnutoDugmeTimesUp( hit.collider.gameObject );
							timesUpPressedButtonUp = p2;
							
							// Example: a press over button 1 stores 1 in timesUpPressedButtonDown,
							// and a release over it in a later frame also returns 1, so
							// unPressedButton becomes 1. A release over a different non-zero
							// button leaves it 0 but keeps the stored press.
							if(  timesUpPressedButtonDown == timesUpPressedButtonUp )
							{
								unPressedButton = timesUpPressedButtonUp;																							
							}
							
						}					
					}
					
					// A release over no button clears both stored ids, so a later release cannot
					// pair with this old press.
					if( p2 == 0 )
					{
						timesUpPressedButtonUp    = 0;					
						timesUpPressedButtonDown  = 0;
					}
				}					
			
				// Only id 1 is acted on; any other id leaves the popup waiting in this state.
				switch( unPressedButton )
				{										
					case 1:
						SoundManager.instance.PlaySingle( fxMenuPressedButton );
					
						timesUpPressedButtonDown = 0;
						timesUpPressedButtonUp   = 0;
					
						stanjeIgreGameManager = 148706;										
						break;	
				}							
			}
			break;			
			
			// The popup fades out, then the fade timer is reset and the popup deactivated before
			// the level fades from 0.3 to 0 in 148707.
			case 148706:
				bool timesUpSeAnimiraDoVidljivo = miniGame24Script.LevelFadeOutTimesUp( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( timesUpSeAnimiraDoVidljivo == true )
				{
					miniGame24Script.SetTimeOfAnimationFadeInToZero();
					miniGame24Script.DeaktivirajTimesUp();											
					stanjeIgreGameManager = 148707;
				}	
				break;

			// When the level reaches 0, hover is cleared and the level deactivated, so 148708 can
			// activate it again.
			case 148707:
				bool smanjujTeBrojkuDoZero = miniGame24Script.LevelFadeOut( VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE );
				if( smanjujTeBrojkuDoZero == true )
				{					
					miniGame24Script.MouseNotOver();
					miniGame24Script.LevelDeaktiviraj();															
					
					stanjeIgreGameManager = 148708;					
				}
				break;

			// Restarts the level with LevelAktiviraj(false) and LevelZatamni, then 148001 fades it
			// in from 0 to 1 and play resumes. Unlike 148000, neither UzmiPodatkeIzGameManager nor
			// PostaviBrojLevelaIOstaleParametre is called, so the level number and strings already
			// held are reused.
			case 148708:
															
				miniGame24Script.ProslediIndexAktivnogIgraca( indexAktivnogIgraca );
				
				miniGame24Script.SetTimeOfAnimationFadeInToZero();				
																		
				miniGame24Script.LevelAktiviraj( false );															
				miniGame24Script.LevelZatamni();
				
				stanjeIgreGameManager = 148001;
				  
				break;




			// Level-complete chain, entered from 148010. The sound plays and the popup is
			// activated in a single frame, with no level fade before it.
			case 148600:
						
				SoundManager.instance.PlaySingle( fxSubLevelCompleted );															
			
				miniGame24Script.SetTimeOfAnimationLevelFinishedToZero();				
			
				miniGame24Script.ZatamniLevelFinished();						
				miniGame24Script.AktivirajLevelFinished( stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT );
					       						
				stanjeIgreGameManager = 148601;																					
				break;

			// Once the popup has faded in, starting values are set for
			// LevelFinishedAnimirajPrebacivanjePoena, which 148602 then calls each frame until it
			// returns true.
			case 148601:
				bool levelFinishedSeAnimiraDoSenke = miniGame24Script.LevelFadeInLevelFinished( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( levelFinishedSeAnimiraDoSenke == true )
				{
					miniGame24Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();																																																			
					stanjeIgreGameManager = 148602;
				}																															
				break;
			
			case 148602:
				bool levelFinishedSeuskorava = miniGame24Script.LevelFinishedAnimirajPrebacivanjePoena();				
				if( levelFinishedSeuskorava == true )
				{
					miniGame24Script.SetTimeOfAnimationLevelFinishedToZero();										
				
					stanjeIgreGameManager = 148603;											
				}															
				break;						
			
			// The continue button fades in last, and input is read only from 148610 onwards, so
			// clicks during 148600 to 148603 are ignored.
			case 148603:			
				bool restaLevelFinishedSeAnimiraDoSenke = miniGame24Script.LevelFadeInLevelFinishedContinueButton();
				if( restaLevelFinishedSeAnimiraDoSenke == true )
				{																										
					stanjeIgreGameManager = 148610;
				}																															
				break;						



			
			// Uses the same hover and press/release pairing as the time-up popup, but with the
			// levelFinished fields; id 1 moves on to 148611.
			case 148610:
			
				hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
	
				bool mouseOverLevelFinishedDugme = false;
				for( int i = 0; i < hits.Length; i++ )
				{					
					RaycastHit2D hit = hits[ i ];	
					
					if( !mouseOverLevelFinishedDugme && hit.collider != null )
					{
						mouseOverLevelFinishedDugme = miniGame24Script.MouseOverLevelFinished( hit.collider.gameObject );
					}												
				}

				if( !mouseOverLevelFinishedDugme )
				{
					miniGame24Script.MouseNotOverLevelFinished();
				}								
			
			
				int levelFinishedPrviPritisak = 0;			
				int levelFinishedDrugiPritisak = 0; 
				int levelFinishedUnPressedButton = 0;
				if( Input.GetMouseButtonDown( 0 ) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
					
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( levelFinishedPrviPritisak == 0 )
						{												
							levelFinishedPrviPritisak = miniGame24Script.PritisnutoDugmeLevelFinished( hit.collider.gameObject );
							levelFinishedPressedButtonDown = levelFinishedPrviPritisak;				
						}											
					}
				}

					 
				if( Input.GetMouseButtonUp( 0) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );										
					
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( levelFinishedDrugiPritisak == 0 )
						{
							levelFinishedDrugiPritisak = miniGame24Script.PritisnutoDugmeLevelFinished( hit.collider.gameObject );
							levelFinishedPressedButtonUp = levelFinishedDrugiPritisak;
							
							if(  levelFinishedPressedButtonDown == levelFinishedPressedButtonUp )
							{
								levelFinishedUnPressedButton = levelFinishedPressedButtonUp;																							
							}
							
						}					
					}
					
					if( levelFinishedDrugiPritisak == 0 )
					{
						levelFinishedPressedButtonUp    = 0;					
						levelFinishedPressedButtonDown  = 0;
					}
				}					
							
			
				switch( levelFinishedUnPressedButton )
				{																							
					case 1:
						SoundManager.instance.PlaySingle( fxMenuPressedButton );
					
						levelFinishedPressedButtonDown = 0;
						levelFinishedPressedButtonUp   = 0;
					
						stanjeIgreGameManager = 148611;										
						break;	
				}	
			
				break;
				
			// The popup fades out, then the fade timer is reset and the popup deactivated.
			case 148611:
			
				bool levelFinishedSeAnimiraDoVidljivo = miniGame24Script.LevelFadeOutLevelFinished( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( levelFinishedSeAnimiraDoVidljivo == true )
				{
					miniGame24Script.SetTimeOfAnimationFadeInToZero();
					miniGame24Script.DeaktivirajLevelFinished();											
					stanjeIgreGameManager = 148612;
				}		
				break;

						
			// After the level fades from 0.3 to 0, the big-star parameters are reset and the
			// player file for indexAktivnogIgraca is updated with 1 as the second argument.
			case 148612:
				bool levelFinishedSeIsteze = miniGame24Script.LevelFadeOut( VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE );
				if( levelFinishedSeIsteze == true )
				{					
					miniGame24Script.MouseNotOver();
					miniGame24Script.LevelDeaktiviraj();															
					
					miniGame24Script.SetNaInicijalnoParametreVelikihZvezdica();				
					
					miniGame24Script.UpdateFileOAktivnomIgracu( indexAktivnogIgraca, 1 );			    				    										   
				    
					// LoadScene in single mode completes in a later frame, so the assignments and
					// VratiPodatkeUGameManager below still run in this frame.
					SceneManager.LoadScene( 1 );
					// GameManager is used through static members, so this state value and the
					// copied data survive the scene change.
					GameManager.stanjeIgreGameManager = 95005;		
					// Cleared before VratiPodatkeUGameManager copies it, so GameManager receives
					// false on this exit.
					currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
																							
					VratiPodatkeUGameManager();																  
				}
				break;

///////////////////////////////////////////////////////WatchOut
			case 148800:
				miniGame24Script.SetTimeOfAnimationWatchOutToZero();
				miniGame24Script.SetTimeOfAnimationStrelicaToZero();
				
				miniGame24Script.ZatamniWatchOut();
				miniGame24Script.AktivirajWatchOut( stringoviZaWatchOutMiniGames, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT );
				
				miniGame24Script.watchOutJeAktiviran = true;
				
				stanjeIgreGameManager = 148801;
				break;

			// Input for the warning popup starts only once this fade-in returns true.
			case 148801:
				bool watchOutSeAnimiraDoSenke = miniGame24Script.LevelFadeInWatchOut( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( watchOutSeAnimiraDoSenke == true )
				{
					stanjeIgreGameManager = 148810;
				}
				break;

///////////////////////////////////////////////////////klik na WatchOut	
			case 148810:
					// The arrow animation is advanced on every frame while the popup waits,
					// whether or not the mouse is over it.
					miniGame24Script.AnimirajStrelicuWatchOut();			

					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
		
					bool mouseOverWatchOutDugme = false;
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
					
						if( !mouseOverWatchOutDugme && hit.collider != null )
						{
							mouseOverWatchOutDugme = miniGame24Script.MouseOverWatchOut( hit.collider.gameObject );
						}												
					}

					if( !mouseOverWatchOutDugme )
					{
						miniGame24Script.MouseNotOverWatchOut();
					}									
									
				
					int prviPritisakOsmi = 0;			//osmi predstavlja WATCH OUT
					int drugiPritisakOsmi = 0; 
					int unPressedButtonOsmi = 0;
					if( Input.GetMouseButtonDown( 0 ) )
					{										
						hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
					
						for( int i = 0; i < hits.Length; i++ )
						{					
							RaycastHit2D hit = hits[ i ];	
							if( prviPritisakOsmi == 0 )
							{												
								prviPritisakOsmi = miniGame24Script.PritisnutoDugmeWatchOut( hit.collider.gameObject );
								watchOutPressedButtonDown = prviPritisakOsmi;				
							}											
						}
					}

					 
					if( Input.GetMouseButtonUp( 0) )
					{										
						hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );										
					
						for( int i = 0; i < hits.Length; i++ )
						{					
							RaycastHit2D hit = hits[ i ];	
							if( drugiPritisakOsmi == 0 )
							{
								drugiPritisakOsmi = miniGame24Script.PritisnutoDugmeWatchOut( hit.collider.gameObject );
								watchOutPressedButtonUp = drugiPritisakOsmi;
							
								if(  watchOutPressedButtonDown == watchOutPressedButtonUp )
								{
									unPressedButtonOsmi = watchOutPressedButtonUp;																							
								}
							
							}					
						}
					
						if( drugiPritisakOsmi == 0 )
						{
							watchOutPressedButtonUp    = 0;					
							watchOutPressedButtonDown  = 0;
						}
					}					
				
				
					// Only id 1 is acted on; the animation timer is reset before 148811 calls
					// LevelFadeOutWatchOut.
					switch( unPressedButtonOsmi )
					{					
						case 1:
							SoundManager.instance.PlaySingle( fxMenuPressedButton );
					
							watchOutPressedButtonUp   = 0;
							watchOutPressedButtonDown = 0;
						
							miniGame24Script.SetTimeOfAnimationWatchOutToZero();
							stanjeIgreGameManager = 148811;										
							break;	
					}			
						
				break;



			// Once the warning has faded out it is deactivated, and the relaxed mode popup is
			// activated in the same frame, so one popup follows the other with no return to play
			// in between.
			case 148811:
				bool watchOutViseNijeVidljivo = miniGame24Script.LevelFadeOutWatchOut( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( watchOutViseNijeVidljivo == true )
				{
					miniGame24Script.DeaktivirajWatchOut();
					
					miniGame24Script.SetTimeOfAnimationRelaxedModeToZero();																					
					
					miniGame24Script.ZatamniRelaxedMode();											
					miniGame24Script.AktivirajRelaxedMode( stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT );	
					
					stanjeIgreGameManager = 148812;																							
				}	
				break;

			case 148812:
				bool relaxedModeSeAnimiraDoSenke = miniGame24Script.LevelFadeInRelaxedMode( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( relaxedModeSeAnimiraDoSenke == true )
				{												
					stanjeIgreGameManager = 148820;
				}																															
				break;
		
			// Same hover and press/release pairing as the other popups, using the relaxedMode
			// fields.
			case 148820:
				hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
		
				bool mouseOverRelaxedModeDugme = false;
				for( int i = 0; i < hits.Length; i++ )
				{					
					RaycastHit2D hit = hits[ i ];	
				
					if( !mouseOverRelaxedModeDugme && hit.collider != null )
					{
						mouseOverRelaxedModeDugme = miniGame24Script.MouseOverRelaxedMode( hit.collider.gameObject );
					}												
				}

				if( !mouseOverRelaxedModeDugme )
				{
					miniGame24Script.MouseNotOverRelaxedMode();
				}									
								
			
				int prviPritisakTrinaest = 0;			//trinaest predstavlja RELAXED MODE
				int drugiPritisakTrinaest = 0; 
				int unPressedButtonTrinaest = 0;
				if( Input.GetMouseButtonDown( 0 ) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
				
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( prviPritisakTrinaest == 0 )
						{												
							prviPritisakTrinaest = miniGame24Script.PritisnutoDugmeRelaxedMode( hit.collider.gameObject );
							relaxedModePressedButtonDown = prviPritisakTrinaest;				
						}											
					}
				}

			 
				if( Input.GetMouseButtonUp( 0) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );										
				
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( drugiPritisakTrinaest == 0 )
						{
							drugiPritisakTrinaest = miniGame24Script.PritisnutoDugmeRelaxedMode( hit.collider.gameObject );
							relaxedModePressedButtonUp = drugiPritisakTrinaest;
						
							if(  relaxedModePressedButtonDown == relaxedModePressedButtonUp )
							{
								unPressedButtonTrinaest = relaxedModePressedButtonUp;																							
							}
						
						}					
					}
				
					if( drugiPritisakTrinaest == 0 )
					{
						relaxedModePressedButtonUp    = 0;					
						relaxedModePressedButtonDown  = 0;
					}
				}

				// Called on every frame while this popup is shown, clicked or not, and before the
				// click result is handled.
				miniGame24Script.CurrentPlayerTimedRelaxedModeUpdate();					
			
				switch( unPressedButtonTrinaest )
				{																				
					case 1:
						SoundManager.instance.PlaySingle( fxMenuPressedButton );
						
						// The mode change is written to the player file for indexAktivnogIgraca
						// only on a matched click on id 1.
						miniGame24Script.UpisiUFilePromenuModaTimedRelaxedMode( indexAktivnogIgraca );
					
						relaxedModePressedButtonUp   = 0;
						relaxedModePressedButtonDown = 0;
					
						miniGame24Script.SetTimeOfAnimationRelaxedModeToZero();
						stanjeIgreGameManager = 148821;										
						break;	
				}						
				break;



			// Returns straight to play once the popup has faded out. No level fade-in is needed,
			// since the warning path never dimmed the level.
			case 148821:
				bool relaxedModeViseNijeVidljivo = miniGame24Script.LevelFadeOutRelaxedMode( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( relaxedModeViseNijeVidljivo == true )
				{
					miniGame24Script.DeaktivirajRelaxedMode();
						
					stanjeIgreGameManager = 148010;
				}	
				break;
///////////////////////////////////////////////////////klik na WatchOut








///////////////////////////////////////////////////////SNIMI I IZADJI

			//LEAVE CURRENT LEVEL
			case 148900:
			
				bool uradiZatamnjenjeDaLeaveCurrentLevelBudeVidljiv = miniGame24Script.LevelFadeOut( 1.0f, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO );
				if( uradiZatamnjenjeDaLeaveCurrentLevelBudeVidljiv == true )
				{		
					miniGame24Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
			
					miniGame24Script.ZatamniLeaveCurrentLevel();						
					miniGame24Script.AktivirajLeaveCurrentLevel( stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT );			    						
					
					stanjeIgreGameManager = 148901;																					
				}																
				break;
										
			
			case 148901:
				bool leaveCurrentLevelSeAnimiraDoSenke = miniGame24Script.LevelFadeInLeaveCurrentLevel( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( leaveCurrentLevelSeAnimiraDoSenke == true )
				{												
					stanjeIgreGameManager = 148902;
				}																
				break;

			// Id 1 writes the player file and leads to scene 1 through 148950 and 148951. Id 2
			// closes the popup and returns to play through 148955 and 148956.
			case 148902:
				
				hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
	
				bool mouseOverLeaveCurrentLevelDugme = false;
				for( int i = 0; i < hits.Length; i++ )
				{					
					RaycastHit2D hit = hits[ i ];	
					
					if( !mouseOverLeaveCurrentLevelDugme && hit.collider != null )
					{
						mouseOverLeaveCurrentLevelDugme = miniGame24Script.MouseOverLeaveCurrentLevel( hit.collider.gameObject );
					}												
				}

				if( !mouseOverLeaveCurrentLevelDugme )
				{
					miniGame24Script.MouseNotOverLeaveCurrentLevel();
				}				
					
				int leaveCurrentLevelPrviPritisak = 0;			
				int leaveCurrentLevelDrugiPritisak = 0; 
				int leaveCurrentLevelUnPressedButton = 0;
				if( Input.GetMouseButtonDown( 0 ) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
					
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( leaveCurrentLevelPrviPritisak == 0 )
						{												
							leaveCurrentLevelPrviPritisak = miniGame24Script.PritisnutoDugmeLeaveCurrentLevel( hit.collider.gameObject );
							leaveCurrentLevelPressedButtonDown = leaveCurrentLevelPrviPritisak;				
						}											
					}
				}

					 
				if( Input.GetMouseButtonUp( 0) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );										
					
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( leaveCurrentLevelDrugiPritisak == 0 )
						{
							leaveCurrentLevelDrugiPritisak = miniGame24Script.PritisnutoDugmeLeaveCurrentLevel( hit.collider.gameObject );
							leaveCurrentLevelPressedButtonUp = leaveCurrentLevelDrugiPritisak;
							
							if(  leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp )
							{
								leaveCurrentLevelUnPressedButton = leaveCurrentLevelPressedButtonUp;																							
							}
							
						}					
					}
					
					if( leaveCurrentLevelDrugiPritisak == 0 )
					{
						leaveCurrentLevelPressedButtonUp    = 0;					
						leaveCurrentLevelPressedButtonDown  = 0;
					}
				}					
							
			
				switch( leaveCurrentLevelUnPressedButton )
				{									
								
					case 1:
						SoundManager.instance.PlaySingle( fxMenuPressedButton );
						
						currentPlayerStanjeIgre = 2;	
						currentPlayerTalk = 0;
										
						// Passed as the second argument where the finish path passes 1.
						int lastLevelThatWasOpened = 0;
					
						miniGame24Script.UpdateFileOAktivnomIgracu( indexAktivnogIgraca, lastLevelThatWasOpened );
			    					
						miniGame24Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					
						leaveCurrentLevelPressedButtonDown = 0;
						leaveCurrentLevelPressedButtonUp   = 0;
					
						stanjeIgreGameManager = 148950;										
						break;	
					
					
					case 2:
						SoundManager.instance.PlaySingle( fxMenuPressedButton );
						miniGame24Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					
						leaveCurrentLevelPressedButtonDown = 0;
						leaveCurrentLevelPressedButtonUp   = 0;
					
						stanjeIgreGameManager = 148955;										
						break;	
				}	
				break;

			// Fades the confirmed popup out, then resets the fade timer and deactivates the popup.
			case 148950:
				bool leaveCurrentLevelViseNijeVidljivo = miniGame24Script.LevelFadeOutLeaveCurrentLevel( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( leaveCurrentLevelViseNijeVidljivo == true )
				{
					miniGame24Script.SetTimeOfAnimationFadeInToZero();
					miniGame24Script.DeaktivirajLeaveCurrentLevel();
					stanjeIgreGameManager = 148951;
				}
				break;

			// Loads scene 1 with GameManager's state set to 1, not the 95005 used on the finish
			// and skip exits. currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame is not
			// cleared here, so its value is written back unchanged.
			case 148951:
				bool levelSeIstezeNakonLeaveCurrentLevel = miniGame24Script.LevelFadeOut( VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE );
				if( levelSeIstezeNakonLeaveCurrentLevel == true )
				{
					miniGame24Script.MouseNotOver();
					miniGame24Script.LevelDeaktiviraj();
					
					SceneManager.LoadScene( 1 );
					GameManager.stanjeIgreGameManager = 1;
					
					VratiPodatkeUGameManager();
				}
				break;

			// The cancel path fades the popup out and resets the fade timer, as the confirm path
			// does, but keeps the level active.
			case 148955:
				bool leaveCurrentLevelOdustaoViseNijeVidljivo = miniGame24Script.LevelFadeOutLeaveCurrentLevel( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( leaveCurrentLevelOdustaoViseNijeVidljivo == true )
				{
					miniGame24Script.SetTimeOfAnimationFadeInToZero();
					miniGame24Script.DeaktivirajLeaveCurrentLevel();
					stanjeIgreGameManager = 148956;
				}
				break;

			// Undoes the opening fade by going from 0.3 back to 1, after which play resumes in
			// 148010.
			case 148956:
				bool levelSeVracaNakonLeaveCurrentLevel = miniGame24Script.LevelFadeIn( VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE );
				if( levelSeVracaNakonLeaveCurrentLevel == true )
				{
					stanjeIgreGameManager = 148010;
				}
				break;












			
			// Entry state set by InitGame. Data must be pulled from GameManager first, because the
			// level number, player index and continue flag used below come from it.
			case 148000:
				
				UzmiPodatkeIzGameManager();
				
				
				miniGame24Script.PostaviBrojLevelaIOstaleParametre( currentPlayerNextLevelToPlayFromMap ); 
				miniGame24Script.ProslediIndexAktivnogIgraca( indexAktivnogIgraca );	
			
				
				miniGame24Script.SetTimeOfAnimationFadeInToZero();
				
				// The continue flag from GameManager decides this argument here, while 148708
				// always passes false.
				miniGame24Script.LevelAktiviraj( currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame );															
				miniGame24Script.LevelZatamni();
				
				stanjeIgreGameManager = 148001;
								
				break;
			
			
			// Fades the level from 0 to 1, then resets the fade timer so the next fade starts from
			// zero.
			case 148001:		
				bool levelSeUsveltlava = miniGame24Script.LevelFadeIn( TOTALNO_ZATAMNJENJE, MAX_OSVETLJENJE );								
				if( levelSeUsveltlava == true )	
				{									
					miniGame24Script.SetTimeOfAnimationFadeInToZero();					
					stanjeIgreGameManager = 148010;																			
				}								
				break;
			
			// Skip chain, entered from 148010 through button 102. No level fade comes before it,
			// and it uses the relaxed mode font sizes.
			case 148200:
				
				miniGame24Script.SetTimeOfAnimationSkipToZero(); 
				
				miniGame24Script.ZatamniSkip();						
				miniGame24Script.AktivirajSkip( stringoviZaSkip, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT );
				
				stanjeIgreGameManager = 148201;																							
				break;
			
			case 148201:
			
				bool skipSeAnimiraDoSenke = miniGame24Script.LevelFadeInSkip( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( skipSeAnimiraDoSenke == true )
				{												
					stanjeIgreGameManager = 148210;
				}																															
				break;
						

			// Same hover and press/release pairing, using the skip fields. Id 1 confirms the skip
			// and goes to 148211, id 2 cancels and goes to 148221.
			case 148210:
						
				hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
	
				bool mouseOverSkipDugme = false;
				for( int i = 0; i < hits.Length; i++ )
				{					
					RaycastHit2D hit = hits[ i ];	
					
					if( !mouseOverSkipDugme && hit.collider != null )
					{
						mouseOverSkipDugme = miniGame24Script.MouseOverSkip( hit.collider.gameObject );
					}												
				}

				if( !mouseOverSkipDugme )
				{
					miniGame24Script.MouseNotOverSkip();
				}									
			
			
				int skipPrviPritisak = 0;			
				int skipDrugiPritisak = 0; 
				int skipUnPressedButton = 0;
				if( Input.GetMouseButtonDown( 0 ) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
					
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( skipPrviPritisak == 0 )
						{												
							skipPrviPritisak = miniGame24Script.PritisnutoDugmeSkip( hit.collider.gameObject );
							skipPressedButtonDown = skipPrviPritisak;				
						}											
					}
				}

					 
				if( Input.GetMouseButtonUp( 0) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );										
					
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( skipDrugiPritisak == 0 )
						{
							skipDrugiPritisak = miniGame24Script.PritisnutoDugmeSkip( hit.collider.gameObject );
							skipPressedButtonUp = skipDrugiPritisak;
							
							if(  skipPressedButtonDown == skipPressedButtonUp )
							{
								skipUnPressedButton = skipPressedButtonUp;																							
							}
							
						}					
					}
					
					if( skipDrugiPritisak == 0 )
					{
						skipPressedButtonUp    = 0;					
						skipPressedButtonDown  = 0;
					}
				}					
							
			
				switch( skipUnPressedButton )
				{																							
					case 1:
						SoundManager.instance.PlaySingle( fxMenuPressedButton );
					
						skipPressedButtonUp   = 0;
						skipPressedButtonDown = 0;
					
						miniGame24Script.SetTimeOfAnimationSkipToZero();
						stanjeIgreGameManager = 148211;										
						break;	
				
				
					case 2:
						SoundManager.instance.PlaySingle( fxMenuPressedButton );
					
						skipPressedButtonUp   = 0;
						skipPressedButtonDown = 0;
					
						miniGame24Script.SetTimeOfAnimationSkipToZero();
						stanjeIgreGameManager = 148221;										
						break;	
				
				}									
				break;
					
			// Unlike the finish path, there is no LevelFadeOut step here. Once the popup fades
			// out, the level is deactivated, the big stars are reset,
			// UpdateFileOAktivnomIgracuSkip writes the file, and scene 1 loads with GameManager's
			// state set to 95005.
			case 148211:
				bool skipViseNijeVidljivo = miniGame24Script.LevelFadeOutSkip( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( skipViseNijeVidljivo == true )
				{												
					miniGame24Script.MouseNotOver();
					miniGame24Script.LevelDeaktiviraj();					
					                 
                     miniGame24Script.SetNaInicijalnoParametreVelikihZvezdica();

					miniGame24Script.UpdateFileOAktivnomIgracuSkip( indexAktivnogIgraca );						
				
					SceneManager.LoadScene( 1 );
					GameManager.stanjeIgreGameManager = 95005;
					currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
																								
					VratiPodatkeUGameManager();
				}																															
				break;
			
		
			// On cancel the popup is deactivated and play resumes directly, since the level was
			// not dimmed on this path.
			case 148221:
				bool relaxedModeViseNijeVidljivo2 = miniGame24Script.LevelFadeOutSkip( COLOR_MENI_NASLOV, COLOR_MENI_TEXT );
				if( relaxedModeViseNijeVidljivo2 == true )
				{
					miniGame24Script.DeaktivirajSkip();
						
					stanjeIgreGameManager = 148010;		
				}	
				break;
			
			// Main play state. Completion is checked first but the rest of the frame still runs,
			// so the last state assignment made during the frame decides the next state.
			// Completion also waits until both animiranjePoena and animiranjeScore are false.
			case 148010:
			{
				if( miniGame24Script.LevelCompleted() && !miniGame24Script.animiranjePoena && !miniGame24Script.animiranjeScore )
				{
					stanjeIgreGameManager = 148600;
				}
	
				// Time, points, score and the circling animation are advanced on every play frame,
				// including the frame in which completion is detected.
				miniGame24Script.SmanjujVreme();
								
				miniGame24Script.AnimirajPoene();
				miniGame24Script.AnimirajScore();			
				miniGame24Script.NacrtajZaokruzivanje();
				
				
				// The timer checks are skipped once the level is completed. When time is 0 or less
				// and the warning conditions also hold in the same frame, the later assignment,
				// 148800, is the one that stays.
				if( miniGame24Script.LevelCompleted() != true )
				{
					if( miniGame24Script.currentPlayerPreostaloVreme <= 0 )
					{
						stanjeIgreGameManager = 148700; 		
					}
				
										
					// Example: with threshold 41, time 40, watchOutJeAktiviran false and
					// currentPlayerTimedRelaxedMode 0, the state becomes 148800. With relaxed mode
					// non-zero, the warning never starts.
					if( miniGame24Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT 
						&& miniGame24Script.watchOutJeAktiviran == false
						&& miniGame24Script.currentPlayerTimedRelaxedMode == 0 ) //nema ZZZ					
					{						
						stanjeIgreGameManager = 148800; 		
					}
				
					
					// The flag is re-armed only when time is strictly above the threshold; at
					// exactly 41 it keeps its current value.
					if( miniGame24Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT )
					{
						miniGame24Script.watchOutJeAktiviran = false;
					}				
				}
			
			
				hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
			
				bool mouseOverDugme = false;
				for( int i = 0; i < hits.Length; i++ )
				{						
					RaycastHit2D hit = hits[ i ];	
			    
					if( !mouseOverDugme && hit.collider != null )
					{
						mouseOverDugme = miniGame24Script.MouseOver( hit.collider.gameObject );
					}										
				}

				if( !mouseOverDugme )
				{
					miniGame24Script.MouseNotOver();
				}				
			
			
				// The play state uses -10 for no button and -100 for an unmatched click. Neither
				// value equals 102 or 109, the only ids handled below.
				int prviPritisak = -10;			
				int drugiPritisak = -10; 
				int unPressedButton = -100;
				if( Input.GetMouseButtonDown( 0 ) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );
				
					bool pressedItems = false;
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						// The loop stops taking hits once PritisnutoDugme returns anything other
						// than -10, or once AzurirajIznadKogElementaJePritisnutoDugme returns
						// true. The hit index i is passed along with the object.
						if( !pressedItems && prviPritisak == -10 )
						{												
							prviPritisak = miniGame24Script.PritisnutoDugme( hit.collider.gameObject );
							miniGamePressedButtonDown = prviPritisak;
						
							pressedItems = miniGame24Script.AzurirajIznadKogElementaJePritisnutoDugme( i, hit.collider.gameObject );				
						}
									
					}
				}

				 
				if( Input.GetMouseButtonUp( 0) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );										
				
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];	
						if( drugiPritisak == -10 )
						{
							drugiPritisak = miniGame24Script.PritisnutoDugme( hit.collider.gameObject );
							miniGamePressedButtonUp = drugiPritisak;							
							if(  miniGamePressedButtonDown == miniGamePressedButtonUp )
							{
								unPressedButton = miniGamePressedButtonUp;	
							}							
						}					
					}
				
					// Called on every release after the id comparison, whether the click matched
					// or not.
					miniGame24Script.AzurirajDaJeOtpustenoDugme();
				
					// A release with no hits, or with every hit returning -10, clears the stored
					// press.
					if( drugiPritisak == -10 )
					{
						miniGamePressedButtonUp    = -10;					
						miniGamePressedButtonDown  = -10;
					}
				}	
		
				// While the button is held, including the press frame, every hit is passed with
				// its index to PronadjiDrugiAktivniElement, with no early stop.
				if( Input.GetMouseButton( 0 ) )
				{										
					hits = Physics2D.RaycastAll( Camera.main.ScreenToWorldPoint( Input.mousePosition ), Vector2.zero );										
				
					for( int i = 0; i < hits.Length; i++ )
					{					
						RaycastHit2D hit = hits[ i ];
						miniGame24Script.PronadjiDrugiAktivniElement( i, hit.collider.gameObject );																									
					}
				}
			/////////////////////////////////////////////////////	
			
				if( unPressedButton == 102 )
				{						
					// Id 102 opens the skip popup after clearing hover and the stored ids.
					SoundManager.instance.PlaySingle( fxMenuPressedButton );
					
					miniGame24Script.MouseNotOver();
									
					miniGamePressedButtonUp   = -10;
					miniGamePressedButtonDown = -10;
					
					stanjeIgreGameManager = 148200;
				}
		
				if( unPressedButton == 109 )
				{	
					// Id 109 opens the leave-level popup, and the fade timer is reset before
					// 148900 starts its LevelFadeOut.
					SoundManager.instance.PlaySingle( fxMenuPressedButton );
					
					miniGamePressedButtonUp   = -10;
					miniGamePressedButtonDown = -10;						
					stanjeIgreGameManager = 148900;				
				
					miniGame24Script.SetTimeOfAnimationFadeInToZero();				
				}																
			}
			break;
			
		}//end of STANJE_IGRE
	}


	/// <summary>
	/// Copies the next level, continue flag, cheat flag, player index, warning threshold and all
	/// six menu string arrays from GameManager's statics, and sets four string fields on MiniGame24
	/// directly. The arrays are copied element by element, so these arrays stay separate objects
	/// from GameManager's. Called once each time state 148000 runs.
	/// </summary>
	public void UzmiPodatkeIzGameManager()
	{
		//LEVEL i ostali parametri		
		currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
		currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;							
		
		cheatOn = GameManager.cheatOn;		
		GameManager.cheatOnSwitch = 0;
		cheatOnSwitch = 0;
						
		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
	
		CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;		
	
		for( int i = 0; i < MAX_BROJ_REDOVA_MENIJA; i++ )
		{
			stringoviZaLeaveCurrentLevel[ i ] 	 = GameManager.stringoviZaLeaveCurrentLevel[ i ];
			stringoviZaTimesUpMiniGames[ i ] 	 = GameManager.stringoviZaTimesUpMiniGames[ i ];
			stringoviZaRoundFinished[ i ] 		 = GameManager.stringoviZaRoundFinishedMiniGames[ i ];	
			stringoviZaWatchOutMiniGames[ i ]    = GameManager.stringoviZaWatchOutMiniGames[ i ];	
			stringoviZaRelaxedMode[ i ]          = GameManager.stringoviZaRelaxedMode[ i ];	
			stringoviZaSkip[ i ]     			 = GameManager.stringoviZaSkip[ i ];		
		}
		
	
		miniGame24Script.stringZaObjasnjenjeRedosledaCitanja = GameManager.stringZaObjasnjenjeRedosledaCitanja;
		miniGame24Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
		miniGame24Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
		miniGame24Script.stringRELAXED = GameManager.stringRELAXED;
	}


	/// <summary>
	/// Write-back half of the transfer. Only the level number, continue flag, cheat flag and player
	/// index return to GameManager, with cheatOnSwitch set to 0. Each exit to scene 1 calls it
	/// after setting GameManager's state.
	/// </summary>
	public void VratiPodatkeUGameManager()
	{	
		//LEVEL i ostali parametri		
		GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;	
		GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
			
		GameManager.cheatOn = cheatOn;		
		GameManager.cheatOnSwitch = 0;									
		
		GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
	}

/////////////////////////////////////////////////////////////////////	

}//class MiniGames24ManagerScript
