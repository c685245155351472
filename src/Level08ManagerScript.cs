using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;			// da bi se koristio IEnumerator v2.6.0 jos treba using System.Collections; 
using System.Collections.Generic;	// da bi se koristile Dictionary i List v2.6.0 jos using System.Collections.Generic;
using UnityEngine.SceneManagement;

// scena nivoa 08, na kojoj se traze skriveni predmeti u glavnoj slici i u skrivenoj pozadini
public class Level08ManagerScript : MonoBehaviour
{
	/// <summary>
	/// Set by the first Level08ManagerScript to wake. Any later instance calls Destroy on its own
	/// GameObject in Awake instead of replacing this reference.
	/// </summary>
	public static Level08ManagerScript instance;

	// Da li CheatOn ili off
	public bool cheatOn;
	/// <summary>
	/// Right clicks cycle this through 0, 1, 2 and back to 0, but only while cheatOn is true. It is
	/// passed to Level08 when items are chosen and activated. UzmiPodatkeIzGameManager sets it to 0
	/// at level start, and VratiPodatkeUGameManager sends 0 back, so the cycle always begins at 0.
	/// </summary>
	public int cheatOnSwitch;

	/// <summary>
	/// Copied from GameManager at state 101000. It is passed to Level08 for item selection,
	/// player-file updates, the map displays and the relaxed-mode file write, and it is written
	/// back unchanged on exit.
	/// </summary>
	public int indexAktivnogIgraca;
	public static string datapath;
	public static string docpath;
	/// <summary>
	/// Copied from GameManager at state 101000 and passed to PostaviBrojLevelaIPreostaloVreme. That
	/// call is made only in 101000, so the time-up restart at 101708 does not send the value again.
	/// </summary>
	public int currentPlayerNextLevelToPlayFromMap;
	/// <summary>
	/// This field and currentPlayerTalk are set to 2 and 0 only in the leave-level branches, when
	/// the player confirms leaving.
	/// </summary>
	public int currentPlayerStanjeIgre;
	public int currentPlayerTalk;
	public int currentPlayerMaksimalniOdigraniLevel;
	/// <summary>
	/// Copied from GameManager and passed as the first argument to PostaviTrenutnoVremePunjenjaHint
	/// and LevelOdaberiKojiPredmetiSeTraze in state 101000. The time-up restart at 101708 passes a
	/// literal false in its place, and the level-complete exit clears the field before handing it
	/// back.
	/// </summary>
	public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
	
	// da li je aktivna grafika za fullscreen
	public bool fullscreen;
	
	// ukupan broj predmeta nivoa (0, 1... 34)
	private const int UKUPAN_BROJ_PREDMETA_NIVOA = 35; 
	
	// broj predmeta koji se nalaze u glavnoj slici (0, 1... 24)
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 25; 
	
	// broj predmeta koji se nalaze u skrivenoj pozadini (25, 26... 34)
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10; 
	
	// maksimalni broj srca
	private const int UKUPAN_BROJ_SRCA = 3;
	
	// maksimalni broj sidra
	private const int UKUPAN_BROJ_SIDRA = 3;
	
	// maksimalni broj nivoa, ujedno i oznaka dugmeta za skrivenu lokaciju
	private const int UKUPAN_BROJ_NIVOA = 120; 

	// dimenzije i krajnja pozicija skrivene pozadine
	private const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	/// <summary>
	/// Half of the width and height, 512 and 384, define the hidden background's rectangle. State
	/// 101110 checks it in two ways: around the hidden-background camera's current position, and
	/// around the fixed final centre (0, 64). With that centre, a release counts as outside when x
	/// is beyond ±512 or y is above 448 or below -320 in main-camera world units.
	/// </summary>
	private const float VISINA_SKRIVENE_POZADINE = 768.0f;
	/// <summary>
	/// Centre of the hidden background at its final size, in main-camera world coordinates. Only
	/// the close-on-outside-click test in 101110 reads it.
	/// </summary>
	private const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = 0.0f;
	private const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

	// parametri za prikaz table sa natpisom posle svakog subLevela
	public int lastScreenWidth;
	/// <summary>
	/// Together with lastScreenWidth, this is refreshed from AdjustScreen only while windowed, and
	/// only on frames where UpdateData returns true.
	/// </summary>
	public int lastScreenHeight;
	/// <summary>
	/// Frame counter. Update adds 1 every frame and sets it back to 0 when a windowed screen update
	/// reports a change, so it counts frames since the last such change or since start.
	/// </summary>
	public int count;
	public int countGamePlay;
	public bool h1;

	// dugme glavni meni
	public int mainMenuPressedButtonDown;
	public int mainMenuPressedButtonUp;	

	// podMeniGPBackToMainMenu(back to main menu, continue)
	public int podMeniGPBackToMainMenuPressedButtonDown;
	public int podMeniGPBackToMainMenuPressedButtonUp;	

	// podMeniGPLevelComplete(back to main menu, play it one more time)
	public int podMeniGPLevelCompletePressedButtonDown;
	public int podMeniGPLevelCompletePressedButtonUp;	

	// podMeniGPLevelFailed(back to main menu, play it one more time)
	public int podMeniGPLevelFailedPressedButtonDown;
	public int podMeniGPLevelFailedPressedButtonUp;
	
	// LeaveCurrentLevel
	public int leaveCurrentLevelPressedButtonDown;
	public int leaveCurrentLevelPressedButtonUp;

	// watchOut
	public int watchOutPressedButtonDown;
	public int watchOutPressedButtonUp;

	// relaxedMode
	public int relaxedModePressedButtonDown;
	public int relaxedModePressedButtonUp;

	// times up
	public int timesUpPressedButtonDown;
	/// <summary>
	/// Each Down/Up pair is a field rather than a local because the press and the release arrive in
	/// different frames. The down id has to survive until the release frame, where equality of the
	/// two confirms the click. Both are set back to 0 after a confirmed click, or when a release
	/// hits no button.
	/// </summary>
	public int timesUpPressedButtonUp;
	
	// roundFinished
	public int levelFinishedPressedButtonDown;
	/// <summary>
	/// Down and up ids for the continue button of the level-finished panel in state 101670. Only id
	/// 1 leads on, to 101672.
	/// </summary>
	public int levelFinishedPressedButtonUp;
	// roundFinishedDobijenaSlika
	public int levelFinishedPressedButtonDownDobijenaSlika;
	/// <summary>
	/// Down and up ids for the picture board shown in states 101600 to 101606. Only id 1 closes it.
	/// </summary>
	public int levelFinishedPressedButtonUpDobijenaSlika;

	// objasnjenjeNivo
	public int objasnjenLevelPressedButtonDown;
	public int objasnjenLevelPressedButtonUp;

	// objasnjenjePrviNivo
	public int objasnjenjePrviNivoPressedButtonDown;
	public int objasnjenjePrviNivoPressedButtonUp;

	// skip
	public int skipPressedButtonDown;
	public int skipPressedButtonUp;
	
	// namestena svetlost da slike budu svetlije
	private const float MAX_OSVETLJENJE = 1.0f;		
	
	// vrednost zatamnjenja da svetlu pozadinu da se vidi nesto, ali ne previse svetlo
	private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.2f;		
	
	// totalno zatamnjenje
	private const float TOTALNO_ZATAMNJENJE = 0.0f;		

	// PressedDown i PressedUP pozicije misa
	private Vector3 pocetnaPozicijaMisa;			
	/// <summary>
	/// World positions, from Camera.main, of the last left press and release in main-picture play.
	/// Their squared distance sets misSePomerao. States that close the hidden background overwrite
	/// both with the current pointer position.
	/// </summary>
	private Vector3 krajnjaPozicijaMisa;	

	// PressedDown i PressedUP pozicije misa za skrivenu lokaciju
	private Vector3 pozicijaMisaSkrivenaPozadina;			
	/// <summary>
	/// Press and release positions for the movement test inside the hidden background. This field
	/// and krajnjaPozicijaMisaSkrivenaLokacija are taken from Camera.main, not from the
	/// hidden-background camera, so the 144 threshold is measured in main-camera units there as
	/// well.
	/// </summary>
	private Vector3 pocetnaPozicijaMisaSkrivenaLokacija;			
	private Vector3 krajnjaPozicijaMisaSkrivenaLokacija;	
	
	/// <summary>
	/// Title colour components: a dark red (0.8, 0, 0) at full opacity, combined into
	/// COLOR_MENI_NASLOV below.
	/// </summary>
	public const float MENI_NASLOV_RED = 0.8f;
	public const float MENI_NASLOV_GREEN = 0.0f;
	public const float MENI_NASLOV_BLUE = 0.0f;
	public const float MENI_NASLOV_ALPHA = 1.0f;	

	/// <summary>
	/// Body text colour components: opaque white, combined into COLOR_MENI_TEXT below.
	/// </summary>
	public const float MENI_TEXT_RED = 1.0f;
	public const float MENI_TEXT_GREEN = 1.0f;
	public const float MENI_TEXT_BLUE = 1.0f;
	public const float MENI_TEXT_ALPHA = 1.0f;	
	
	/// <summary>
	/// These two colours go as the title and body arguments to every fade-in and fade-out call of
	/// the level-finished, time-up, watch-out, relaxed-mode and leave panels.
	/// </summary>
	public  Color COLOR_MENI_NASLOV = new Color(MENI_NASLOV_RED, MENI_NASLOV_GREEN, MENI_NASLOV_BLUE, MENI_NASLOV_ALPHA);	
	public  Color COLOR_MENI_TEXT = new Color(MENI_TEXT_RED, MENI_TEXT_GREEN, MENI_TEXT_BLUE, MENI_TEXT_ALPHA);	
		
	/// <summary>
	/// Row count of every menu string array below, and the loop bound in UzmiPodatkeIzGameManager.
	/// Each GameManager source array must therefore hold at least 10 entries.
	/// </summary>
	private const int MAX_BROJ_REDOVA_MENIJA = 10;	
	
	private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = 60;
	private const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = 60;	

	// Settings
	private const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = 90;
	private const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = 72;	
	
	// Players	
	private const int FONT_SIZE_POD_MENI_PLAYERS = 90;	
	
	private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = 60;
	private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = 60;
	
	private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = 60;
	private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT = 60;		

	// creditPanel
	private const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = 48;
	private const int FONT_SIZE_POD_MENI_CREDITS_TEXT = 48;	

	private const int FONT_SIZE_POD_MENI_EXIT_NASLOV = 60;
	private const int FONT_SIZE_POD_MENI_EXIT_TEXT = 60;	

	// MapaLevelPanel
	private const int FONT_SIZE_MAPA_NASLOV = 72;
	private const int FONT_SIZE_MAPA_TEXT = 48;	
		
	// leaveCurrentLevel
	private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = 60;
	/// <summary>
	/// Title and body font sizes passed to AktivirajLeaveCurrentLevel, from both the main picture
	/// and the hidden background.
	/// </summary>
	private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = 48;	

	// timesUp
	private const int FONT_SIZE_TIMES_UP_NASLOV = 60;
	/// <summary>
	/// Font sizes passed to AktivirajTimesUp in state 101700.
	/// </summary>
	private const int FONT_SIZE_TIMES_UP_TEXT = 48;	

	// roundFinished
	private const int FONT_SIZE_ROUND_FINISHED_NASLOV = 60;
	/// <summary>
	/// Font sizes passed to AktivirajLevelFinished in state 101650.
	/// </summary>
	private const int FONT_SIZE_ROUND_FINISHED_TEXT = 48;		

	// watchOut
	private const int FONT_SIZE_WATCH_OUT_NASLOV = 60;
	/// <summary>
	/// Font sizes passed to AktivirajWatchOut from both watch-out entry states, 101800 and 101850.
	/// </summary>
	private const int FONT_SIZE_WATCH_OUT_TEXT = 48;	

	// relaxedMode
	private const int FONT_SIZE_RELAXED_MODE_NASLOV = 60;
	/// <summary>
	/// Font sizes passed to AktivirajRelaxedMode when the relaxed-mode panel follows the watch-out
	/// panel.
	/// </summary>
	private const int FONT_SIZE_RELAXED_MODE_TEXT = 48;	

	// objasnjen Level
	private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV = 60;
	private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT = 48;		

	// okidac za prelaz iz stanja u stanje
	public int stanjeIgreGameManager = 1;	
    	
	// vreme aktiviranja WatchOut
	public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

	// stringovi za menije
	public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
	public string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
	
	// MapaZivotinje
	public int zivotinjePressedButtonUp = -10;
	public int zivotinjePressedButtonDown = -10;
	
	// MapaOstrva
	public int ostrvaPressedButtonUp = -10;
	public int ostrvaPressedButtonDown = -10;	
	
	// Za druga dugmad na nivou
	public int	levelPressedButtonDown = -10;
	public int	levelPressedButtonUp = -10;
	
	// Za levelPressedButtonDown i Up u slucaju da nije pogodjeno nijedno dugme 
	public int levelPressedButtonDownVanPredmeta = -10;
	public int levelPressedButtonUpVanPredmeta = -10;
	
	// Za druga dugmad na nivou kada je aktivna Skrivena Pozadina
	public int	levelPressedButtonDownSkrivenaLokacija = -10;
	public int	levelPressedButtonUpSkrivenaLokacija = -10;
	
	// Za levelPressedButtonDown i Up u slucaju da nije pogodjeno nijedno dugme I Skrivena Pozadina je aktivna
	public int levelPressedButtonDownVanPredmetaSkrivenaLokacija = -10;
	public int levelPressedButtonUpVanPredmetaSkrivenaLokacija = -10;

	// Za podesavanje mis se uvek krece, ne zaustavlja se posle pritiska na dugme
	private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 144.0f;
	/// <summary>
	/// Holds the squared distance between press and release; no square root is taken.
	/// </summary>
	private float rastojanjeIzmeduPressedDownIPressedUP;
	/// <summary>
	/// Kept between frames. In 101110 it is set in the release frame by the first input pass, then
	/// read later in that same frame by the outside-click test and the found-item check, so that
	/// pass has to stay ahead of them.
	/// </summary>
	private bool misSePomerao;
	
	// skripte koje su prisutne u sceni
	public AdjustScreen				adjustScreenScript;
	
	// scripta za Level08
	public Level08					level08Script;			
	
	/// <summary>
	/// Must be assigned on the component. InitGame clears it and Update writes the state code into
	/// it every frame.
	/// </summary>
	public Text dbgText;
	
	// kontrola muzike i fx-ova
	public AudioClip 	backgroundMusicLevel;
	/// <summary>
	/// Short effects played through SoundManager.PlaySingle: button clicks, found items, zoom
	/// toggles and the cue that opens the level-finished panel.
	/// </summary>
	public AudioClip	fxMenuPressedButton;
	public AudioClip	fxNadjenPredmet;
	public AudioClip	fxZoomInZoomOut;
	public AudioClip	fxSubLevelCompleted;
	
	/// <summary>
	/// One shared buffer for every Physics2D.RaycastAll in Update. Each cast replaces it, so it
	/// only holds the results of the latest cast.
	/// </summary>
	RaycastHit2D[] hits;

    /// <summary>
    /// Runs before any Update. It keeps one instance, takes AdjustScreen and Level08 with
    /// GetComponent from this same GameObject, and builds the level through InitGame. Both
    /// components must exist there, because InitGame calls into them at once.
    /// </summary>
    void Awake()
    {
        if (instance == null)
            instance = this;
        else if (instance != this)
            Destroy(gameObject);

		// Short-lived value: InitGame overwrites it with 101000 before the first Update.
		stanjeIgreGameManager = 0;

		// Both scripts sit on the same GameObject as this manager; every later call goes through
		// these two references.
		adjustScreenScript = GetComponent<AdjustScreen>();
		level08Script = GetComponent<Level08>();

		// inicijalizacija igre
		InitGame();		
    }


	// Inicijalizacija igre
	void InitGame()
	{
		// Needs dbgText assigned. Update writes the state number into the same field every frame.
		dbgText.text = string.Empty;  //DBG
		
		// Makes the first Update frame run state 101000, which reads GameManager data before
		// anything is shown.
		stanjeIgreGameManager = 101000;
        
        // Play Background music
        SoundManager.instance.PlayBackground(backgroundMusicLevel);	
		
		// inicijalizacija raznih potrebnih podataka
		adjustScreenScript.InicijalizujPodatke();
		
		// Pokazna Kamera
		level08Script.InicijalizujPodatkePomocneKamere();
		
		// Order matters: the helper camera and the level are initialised, and then
		// LevelDeaktiviraj hides every item, so nothing appears until 101000 activates and darkens
		// the level.
		level08Script.InitLevel();

		// Load Level - treba da se prikazu sva dugmad, i da se NE POKAZE ni jedan predmet, on se pokazuje kad se odradi LevelAktiviraj(...) i LevelZatamni() dole u Update metodi
		level08Script.LevelDeaktiviraj();		
	}


	/// <summary>
	/// Each frame does screen-size bookkeeping, shows the state number, then runs exactly one case
	/// of the state switch. A transition is stored in stanjeIgreGameManager and takes effect on the
	/// next frame. Within one case, a later assignment overwrites an earlier one from the same
	/// frame. For example, in 101010 a confirmed button press handled further down replaces a
	/// completion or time-out transition chosen above it.
	/// </summary>
	void Update()
	{
		count += 1;
		
		// Screen size tracking runs only while windowed. When UpdateData returns true, the new
		// width and height are read and the frame count starts again from 0.
		fullscreen = Screen.fullScreen;
		if ( !fullscreen) {		
			bool a = adjustScreenScript.UpdateData();
			if (a == true) {
				lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
				lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
				
				count = 0;
			}
		}		
		
		// Convert.ToString gives the decimal state code, for example "101010" during main-picture
		// play.
		dbgText.text = Convert.ToString(stanjeIgreGameManager); 					
		
		// The switch reads this snapshot, so a case that changes stanjeIgreGameManager still
		// finishes its own body, and the new case runs on the next frame.
		int renderState = stanjeIgreGameManager;

		switch(renderState)	
	 	{
			// pocetak nivoa
			case 101000:
			
				// Must come first in this state: it loads the level number, the continue flag,
				// cheat settings, the player index, the watch-out threshold, the hint target and
				// the texts that the calls below and later states rely on.
				UzmiPodatkeIzGameManager();
				
				// The level number read from GameManager goes to Level08 here, before items are
				// chosen.
				level08Script.PostaviBrojLevelaIPreostaloVreme(currentPlayerNextLevelToPlayFromMap);
				
				level08Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);

				// The continue flag goes to the hint setup and to item selection, so both are
				// prepared from the same value read a line earlier.
				level08Script.PostaviTrenutnoVremePunjenjaHint(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
				
				// Chooses the searched items, with cheatOn and cheatOnSwitch (just set to 0) as
				// inputs. Activation below depends on this choice, so the order must stay.
				level08Script.LevelOdaberiKojiPredmetiSeTraze(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame, cheatOn, cheatOnSwitch);
				
                // Resets the shared fade timer so LevelFadeInSveElementeOsimImenaPredmeta in
                // 101001 starts from zero.
                level08Script.SetTimeOfAnimationFadeInToZero();
    
				// prikaz predmeta
				level08Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
				
				// Activated elements are then set dark; the two fade states brighten them. The
				// same activate-then-darken pair is used again by the time-up restart at 101708.
				level08Script.LevelZatamni();
				
                // The opening fade runs in two stages: everything except item names in 101001,
                // then item names in 101002.
                stanjeIgreGameManager = 101001;
			
				break;

			case 101001:
			{
				// Returns true once its fade has finished. Until then the state stays at 101001
				// and the call repeats every frame.
				bool fadeInSveElementeBool = level08Script.LevelFadeInSveElementeOsimImenaPredmeta(cheatOn);
				
				if (fadeInSveElementeBool == true)
				{
					// The timer is reset between the two stages so the item-name fade in 101002
					// begins its own timing from zero.
					level08Script.SetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101002;
				}			
				
				break;
			}
				
			case 101002:
			{
				// Fades in the item names. When it reports done, the timer is reset again and play
				// begins at 101010.
				bool fadeInImenaPredmetaBool = level08Script.LevelFadeInImenaPredmeta(cheatOn);
			
				if (fadeInImenaPredmetaBool == true)
				{
					level08Script.SetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101010;
				}	
				
				break;
			}

			// igra na glavnoj slici
			case 101010:
			{
				// Completion waits until the found-item, points, star and score animations have
				// all ended, so the last find finishes animating before the picture board in
				// 101600 appears.
				if (level08Script.LevelCompleted() == true && level08Script.animiranjeNadjenogPredmeta == false && level08Script.animiranjePoena == false && level08Script.animiranjeZvezdicaPoen == false && level08Script.animiranjeScore == false)
					stanjeIgreGameManager = 101600;
				
				// While zoomed in, element positions are adjusted to the zoom every frame. The
				// long series of calls that follows advances every running animation once per
				// frame, whatever the input. The same series is repeated in the hidden-background
				// and transition states so animations keep going while the view changes.
				if (level08Script.zumiranjeUkljuceno == true)
					level08Script.PomeriElementeZbogZumiranja();
				
				// briga o animiranju pada table sa natpisom
				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				
				// briga o animiranju ubacivanja nadjenih predmeta
				level08Script.AnimirajUbacivanjeTableSaNatpisom();				
				
				// Animiranje predmeta
				level08Script.AnimirajNadjenePredmete();
				
				// Animiranje predmeta srca i sidra
				level08Script.AnimirajNadjenePredmeteSrce();
				// Hearts and anchors have their own found-item animations, separate from ordinary
				// items.
				level08Script.AnimirajNadjenePredmeteSidro();			

				// Animiranje predmeta zivotinja
				level08Script.AnimirajNadjenePredmeteZivotinja();				

				// Animiranje predmeta brodova
				level08Script.AnimirajNadjenePredmeteBrodova();				
				
				// Animiranje Poena
				level08Script.AnimirajPoene();

				// Animiranje Poena srca i sidra
				level08Script.AnimirajPoeneSrce();
				// Points animations for hearts and anchors, running alongside the ordinary points
				// animation above.
				level08Script.AnimirajPoeneSidro();

				// Animiranje Zvezdica za poen
				level08Script.AnimirajZvezdicePoena();
				
				// Animiranje Zvezdica za poen za srca i sidra
				level08Script.AnimirajZvezdicePoenaSrce();
				// Star animations for heart and anchor points.
				level08Script.AnimirajZvezdicePoenaSidro();
				
				// Animiranje Score
				level08Script.AnimirajScore();
				
				// Animiranje Vremena
				level08Script.SmanjujVreme();								

				// Animiranje hintova
				level08Script.AnimirajHint();
				// Called together with AnimirajHint every play frame, and also in the zoom states.
				// The hint button starts a hint only once trenutnoVremePunjenjaHint has reached
				// UKUPNO_VREME_PUNJENJA_HINT.
				level08Script.PuniHint();
				
				// Animiranje Klika u Prazno
				level08Script.AnimirajKlikUPrazno();

				// Animiranje Zvezdica za skrivenu Pozadinu
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				// Both star animations for the hidden background run every frame, the second
				// whatever the pointer position.
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				
				// Kod skrivene pozadine, ukoliko su svi predmeti nadjeni u njoj, iskljuci krug za cheatOn
				level08Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);

				// Checked only while items remain. Remaining time at or below 0 selects time-up.
				// Time below the watch-out threshold, with watch-out not yet shown and
				// currentPlayerTimedRelaxedMode equal to 0, selects the watch-out panel. When both
				// hold in the same frame, the watch-out assignment comes later and wins.
				if ( level08Script.LevelCompleted() == false )
				{					
					// vreme je isteklo
					if (level08Script.currentPlayerPreostaloVreme <= 0)
						stanjeIgreGameManager = 101700;
					
					// W A T C H      O U T   !
					if (level08Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level08Script.watchOutJeAktiviran == false && level08Script.currentPlayerTimedRelaxedMode == 0)
						stanjeIgreGameManager = 101800;
				
					// Clearing the flag above the threshold lets the warning fire again if time
					// later drops back under it. At exactly the threshold, the flag is left as it
					// is.
					if (level08Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
						level08Script.watchOutJeAktiviran = false;	
				}
				
				// Hover pass: each hit collider is offered to MouseOver until one call returns
				// true. If none does, MouseNotOver removes any hover colouring.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverPotvrdaBool = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverPotvrdaBool == false && hits[l].collider != null)
						mouseOverPotvrdaBool = level08Script.MouseOver(hits[l].collider.gameObject);
				}			
				
				// da li treba da se skloni MouseOver color promena ?
				if (mouseOverPotvrdaBool == false)				
					level08Script.MouseNotOver();
				
				// -10 means no button hit this frame, and -100 means no confirmed click. Neither
				// value matches any id handled below (0-24, 70-72, 80-82, 101-104, 109, 120).
				int pritisnutoDugmeDown = -10;
				int pritisnutoDugmeUp = -10;
				int levelPressedButtonPotvrda = -100;

				// Za mis pointer
				if (Input.GetMouseButtonDown(0))
				{
					// belezi se pocetna pozicija misa, da bi se kasnije znalo da li se mis uopste i pomerio
			        pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);					
					
					// The first hit whose PritisnutoDugme result is not -10 sets the pressed id,
					// and later hits are skipped. With overlapping colliders, the order of the
					// hits array decides.
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == -10)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugme(hits[i].collider.gameObject);
							levelPressedButtonDown = pritisnutoDugmeDown;
						}
					}
					
					// ako nije pritisnuto nijedno dugme, klik je van predmeta
					if (pritisnutoDugmeDown == -10)
					{
						// A press on empty space marks the down half of an empty click and clears
						// any stale up half.
						levelPressedButtonDownVanPredmeta = 1;
						levelPressedButtonUpVanPredmeta = 0;
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);						
				
					// The x and y of the world positions (y is kept in variables named z) give the
					// squared drag length that is compared with the threshold.
					float x1Mis = pocetnaPozicijaMisa.x;
					float z1Mis = pocetnaPozicijaMisa.y;	
					
					float x2Mis = krajnjaPozicijaMisa.x;						
					float z2Mis = krajnjaPozicijaMisa.y;						
					
					rastojanjeIzmeduPressedDownIPressedUP = (x1Mis - x2Mis) * (x1Mis - x2Mis) + (z1Mis - z2Mis) * (z1Mis - z2Mis);
				
					if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
					{
						misSePomerao = true;
					}
					else
					{
						misSePomerao = false;
					}
					
					// A drag cancels the pending press. Because levelPressedButtonDown becomes
					// -10, a release over the same button after moving cannot confirm it, and the
					// empty-click flags are cleared as well.
					if (misSePomerao == true)					
					{
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
						levelPressedButtonDownVanPredmeta = 0;
						levelPressedButtonUpVanPredmeta = 0;
					}
					
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == -10)
						{					
							// Confirmation needs the release id to equal the stored press id. A
							// press and release on hint give 101. A press on hint and a release on
							// zoom give 101 then 102, so nothing is confirmed and
							// levelPressedButtonPotvrda stays -100.
							pritisnutoDugmeUp = level08Script.PritisnutoDugme(hits[i].collider.gameObject);
							levelPressedButtonUp = pritisnutoDugmeUp;
							if(levelPressedButtonDown == levelPressedButtonUp )
							{
								levelPressedButtonPotvrda = levelPressedButtonUp;
							}
						}
					}
					
					// ako nije pritisnuto nijedno dugme, klik je van predmeta
					if (pritisnutoDugmeUp == -10)
					{
						// A release on no button completes the up half of an empty click. It also
						// drops the pending press, so the next click starts fresh.
						levelPressedButtonUpVanPredmeta = 1;
					}	

					if (pritisnutoDugmeUp == -10)
					{
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
					}
				}

				// klik van predmeta
				if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
				{
					levelPressedButtonDownVanPredmeta = 0;
					levelPressedButtonUpVanPredmeta = 0;
					
                    level08Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
				}

				// R I G H T   M O U S E   B U T T O N      P R E S S E D
				if (Input.GetMouseButtonDown(1) && cheatOn == true)
				{
					// Cheat ON/OFF
					cheatOnSwitch += 1;
					
					if ( cheatOnSwitch > 2 )  {
						cheatOnSwitch = 0;
					}

					// nasilno prekidanje animacija, i ispisivanje trenutnog stanja
					level08Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
					
					level08Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);	
					
					// The second argument is true for the main picture; the hidden-background
					// branch passes false.
					level08Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, true);
				}

				// Hint
				if (levelPressedButtonPotvrda == 101)
				{
					// The click sound and the reset of the press ids happen even when the hint is
					// not ready. Only a full refill starts a hint, with argument 0 for the main
					// picture.
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					if ( level08Script.trenutnoVremePunjenjaHint >= level08Script.UKUPNO_VREME_PUNJENJA_HINT )
					{
						level08Script.hintUToku = true;
						level08Script.PostaviPocenteVrednostiZaHint(0);  // 0 za glavnu sliku
					}
				}					

				// Zoom
				if (levelPressedButtonPotvrda == 102)
				{
					SoundManager.instance.PlaySingle(fxZoomInZoomOut);
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					// Toggles zoom. The flag is flipped first, and then the start or end positions
					// for the zoom animation are set. 101450 shrinks back and 101400 zooms in, and
					// both return to 101010 when their animation reports done.
					if (level08Script.zumiranjeUkljuceno == true)
					{
						// vraca se sve u normalu
						level08Script.zumiranjeUkljuceno = false;
						
						level08Script.PostaviKrajnjuPozicjiuElemenataZumiranja();

						stanjeIgreGameManager = 101450;
					}
					else
					{
						// zumira se slika
						level08Script.zumiranjeUkljuceno = true;
						
						level08Script.PostaviPocetnuPozicjiuElemenataZumiranja();
						
						stanjeIgreGameManager = 101400;
					}
				}

				// Zivotinje
				if (levelPressedButtonPotvrda == 103)
				{
					// Before the animal display opens, the player file is updated with second
					// argument 0. Then the display's timer is reset, hover is cleared, the display
					// is activated for this player and darkened, and state 101750 fades it in.
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					zivotinjePressedButtonUp = -10;
					zivotinjePressedButtonDown = -10;
					
					// update u fajlu aktivnog igraca sa current level
					level08Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

					level08Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					level08Script.MouseNotOver();
					level08Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
					level08Script.MapaZatamniPrikazZivotinja();

					stanjeIgreGameManager = 101750;
				}

				// Ostrva
				if (levelPressedButtonPotvrda == 104)
				{
					// Same sequence as the animal button, using the island display and state
					// 101770.
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					ostrvaPressedButtonUp = -10;
					ostrvaPressedButtonDown = -10;
					
					// update u fajlu aktivnog igraca sa current level
					level08Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

					level08Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					level08Script.MouseNotOver();
					level08Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
					level08Script.MapaZatamniPrikazBrodova();

					stanjeIgreGameManager = 101770;
				}
				
				// Pritisnuto je dugme Leave Current Level
				if (levelPressedButtonPotvrda == 109)
				{
					// The fade timer is reset here because the leave flow in 101900 starts with
					// LevelFadeOut.
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					stanjeIgreGameManager = 101900;
					level08Script.SetTimeOfAnimationFadeInToZero();					
				}

				// nadjen predmet u glavnoj slici
				if (levelPressedButtonPotvrda >= 0 && levelPressedButtonPotvrda < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
				{
					// Ids 0 to 24 are main-picture items. If the found item is the one the hint
					// points at, the hint and any empty-click animation are stopped.
					SoundManager.instance.PlaySingle(fxNadjenPredmet);
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					level08Script.PostaviParametreZaPocetakAnimacije(levelPressedButtonPotvrda, cheatOn);
					
					// hint
					if(levelPressedButtonPotvrda == level08Script.redniBrojPredmetaNaKojiPokazujeHint)
					{
						level08Script.NasilnoOkoncajHint();
						level08Script.NasilnoOkoncajKlikUPrazno();
					}
				}

				// nadjeno srce
				if (levelPressedButtonPotvrda >= 70 && levelPressedButtonPotvrda < 73)
				{
					// Ids 70, 71 and 72 are the three hearts, matching UKUPAN_BROJ_SRCA of 3.
					SoundManager.instance.PlaySingle(fxNadjenPredmet);
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					level08Script.PostaviParametreZaPocetakAnimacijeSrca(levelPressedButtonPotvrda, cheatOn);
				}

				// nadjeno sidro
				if (levelPressedButtonPotvrda >= 80 && levelPressedButtonPotvrda < 83)
				{
					// Ids 80, 81 and 82 are the three anchors, matching UKUPAN_BROJ_SIDRA of 3.
					SoundManager.instance.PlaySingle(fxNadjenPredmet);
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					level08Script.PostaviParametreZaPocetakAnimacijeSidra(levelPressedButtonPotvrda, cheatOn);
				}

				// skrivena lokacija
				if (levelPressedButtonPotvrda == UKUPAN_BROJ_NIVOA)
				{
					// Id 120 opens the hidden background only while an item remains in it. The
					// flag is set, its zoom state is switched on, any hint is ended, its timer and
					// scale are set to zero and it is activated, and then 101100 grows it. With no
					// items left, the click only starts the empty-click animation.
					if (level08Script.PostojiSkriveniPredmetUSkrivenojPozadini() == true)
					{
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.skrivenaPozadinaAktivna = true;
						level08Script.UkljuciZoomInSkrivenaLokacija();
						level08Script.NasilnoOkoncajHint();
						level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
						level08Script.SkrivenaPozadinaScaleToZero();
						level08Script.SkrivenaPozadinaAktiviraj(cheatOn);
						level08Script.MouseNotOver();
						
						stanjeIgreGameManager = 101100;
					}
					else
					{
						level08Script.skrivenaPozadinaAktivna = false;
						level08Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
					}
				}
				
				break;
			}

			// uvecavanje skrivene pozadine
			case 101100:
			{
				// Grows the hidden background from the zero scale set on entry, while every play
				// animation and the timer keep running. Clicks are not read here until
				// SkrivenaPozadinaUvecavaj reports done.
				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.SmanjujVreme();
				level08Script.AnimirajHint();
				level08Script.PuniHint();
				level08Script.AnimirajKlikUPrazno();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool uvecanoBool = level08Script.SkrivenaPozadinaUvecavaj();
				if ( uvecanoBool == true )
				{
					// The timer is reset after growing, so later hidden-background animations
					// start from zero.
					level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					
					stanjeIgreGameManager = 101110;
				}
				
				break;
			}

			// igra na skrivenoj pozadini
			case 101110:
			{
				// Same completion rule as in the main picture. Finishing the last item while the
				// hidden background is open goes straight to the picture board.
				if (level08Script.LevelCompleted() == true && level08Script.animiranjeNadjenogPredmeta == false && level08Script.animiranjePoena == false && level08Script.animiranjeZvezdicaPoen == false && level08Script.animiranjeScore == false)
					stanjeIgreGameManager = 101600;
				
				// While the hidden background is zoomed, its elements are repositioned every
				// frame.
				if (level08Script.zumiranjeUkljucenoSkrivenaLokacija == true)
					level08Script.PomeriElementeZbogZumiranjaSkrivenaLokacija();
				
				// svi predmeti skrivene pozadine su nadjeni, vraca se na glavnu sliku
				if (level08Script.PostojiSkriveniPredmetUSkrivenojPozadini() == false && level08Script.animiranjeNadjenogPredmeta == false && level08Script.animiranjePoena == false && level08Script.animiranjeZvezdicaPoen == false && level08Script.animiranjeScore == false)
				{
					// With no items left in the hidden background and the found-item animations
					// finished, it closes by itself through 101120: the flag is cleared, its zoom
					// is switched off and its timer is reset before shrinking.
					level08Script.skrivenaPozadinaAktivna = false;
					level08Script.IskljuciZoomInSkrivenaLokacija();
					level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					
					stanjeIgreGameManager = 101120;
				}

				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.SmanjujVreme();
				level08Script.AnimirajHint();
				level08Script.PuniHint();
				level08Script.AnimirajKlikUPrazno();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				
				level08Script.IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(cheatOn);				
				
				// Same time rules as in the main picture, except that watch-out goes to 101850,
				// whose chain returns to 101110 instead of 101010. Time-up shares 101700 with the
				// main picture.
				if ( level08Script.LevelCompleted() == false )
				{					
					// vreme je isteklo
					if (level08Script.currentPlayerPreostaloVreme <= 0)
						stanjeIgreGameManager = 101700;
					
					// W A T C H      O U T   !
					if (level08Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && level08Script.watchOutJeAktiviran == false && level08Script.currentPlayerTimedRelaxedMode == 0)
						stanjeIgreGameManager = 101850;
				
					if (level08Script.currentPlayerPreostaloVreme > CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
						level08Script.watchOutJeAktiviran = false;	
				}

				#region mousePositionOmotacSkrivenaLokacija
				// Two input passes run in this state. This first one casts through
				// kameraZaSkrivenuPozadinu to find items drawn in the hidden background. The
				// second, further down, casts through Camera.main for the toolbar buttons and the
				// close-on-outside-click test.
				int pritisnutoDugmeDownSkrivenaLokacija = -10;
				int pritisnutoDugmeUpSkrivenaLokacija = -10;
				int skrivenaLokacijaPressedButtonPotvrda = -100;

				if (Input.GetMouseButtonDown(0))
				{
					// The start position is taken with Camera.main even though the hit test below
					// uses the hidden-background camera.
					pocetnaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					
					hits = Physics2D.RaycastAll(level08Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDownSkrivenaLokacija == -10)
						{
							// The first hit that maps to an id other than -10 sets the pressed
							// item. Only ids 25 to 34 are acted on further down.
							pritisnutoDugmeDownSkrivenaLokacija = level08Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
							levelPressedButtonDownSkrivenaLokacija = pritisnutoDugmeDownSkrivenaLokacija;
						}
					}
					
					// A press on no item inside the hidden background marks the down half of an
					// empty click there.
					if (pritisnutoDugmeDownSkrivenaLokacija == -10)
					{
						levelPressedButtonDownVanPredmetaSkrivenaLokacija = 1;
						levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
					}
				}

				if (Input.GetMouseButtonUp(0))
				{
					krajnjaPozicijaMisaSkrivenaLokacija = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					
					// Squared drag length, in main-camera units, measured the same way as in the
					// main picture.
					float x1Mis = pocetnaPozicijaMisaSkrivenaLokacija.x;
					float z1Mis = pocetnaPozicijaMisaSkrivenaLokacija.y;
					
					float x2Mis = krajnjaPozicijaMisaSkrivenaLokacija.x;
					float z2Mis = krajnjaPozicijaMisaSkrivenaLokacija.y;
					
					rastojanjeIzmeduPressedDownIPressedUP = (x1Mis - x2Mis) * (x1Mis - x2Mis) + (z1Mis - z2Mis) * (z1Mis - z2Mis);
					
					if (rastojanjeIzmeduPressedDownIPressedUP > MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO)
					{
						misSePomerao = true;
					}
					else
					{
						misSePomerao = false;
					}
				}

				// The release frame runs the movement block above before this one, so misSePomerao
				// is current when it is read here and below.
				if (Input.GetMouseButtonUp(0))
				{					
					hits = Physics2D.RaycastAll(level08Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUpSkrivenaLokacija == -10)
						{					
							pritisnutoDugmeUpSkrivenaLokacija = level08Script.PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(hits[i].collider.gameObject);
							levelPressedButtonUpSkrivenaLokacija = pritisnutoDugmeUpSkrivenaLokacija;
							// Press and release on the same item confirm it. This value is kept in
							// skrivenaLokacijaPressedButtonPotvrda until the found-item check
							// after the second pass.
							if(levelPressedButtonDownSkrivenaLokacija == levelPressedButtonUpSkrivenaLokacija )
							{
								skrivenaLokacijaPressedButtonPotvrda = levelPressedButtonUpSkrivenaLokacija;
							}
						}
					}
					
					if (pritisnutoDugmeUpSkrivenaLokacija == -10)
					{
						levelPressedButtonUpVanPredmetaSkrivenaLokacija = 1;
					}	
					
					if (pritisnutoDugmeUpSkrivenaLokacija == -10)
					{
						levelPressedButtonUpSkrivenaLokacija = -10;
						levelPressedButtonDownSkrivenaLokacija = -10;
					}

					// da li je mis pusten van skrivene pozadine
					pozicijaMisaSkrivenaPozadina = level08Script.kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition);				
					
					float x1PozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.x;
					float z1PozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.y;
					
					bool misVanSkrivenePozadine = x1PozicijaMisaSkrivenaPozadina > (level08Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu + SIRINA_SKRIVENE_POZADINE/2) || 
					    x1PozicijaMisaSkrivenaPozadina < (level08Script.trenutnaPozicijaXKamereZaSkrivenuPozadinu - SIRINA_SKRIVENE_POZADINE/2) ||
					    z1PozicijaMisaSkrivenaPozadina > (level08Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu + VISINA_SKRIVENE_POZADINE/2) || 
					    z1PozicijaMisaSkrivenaPozadina < (level08Script.trenutnaPozicijaYKamereZaSkrivenuPozadinu - VISINA_SKRIVENE_POZADINE/2);

					if (misVanSkrivenePozadine == false)
					{
						// klik van predmeta u skrivenoj pozadini
						if (levelPressedButtonDownVanPredmetaSkrivenaLokacija == 1 && levelPressedButtonUpVanPredmetaSkrivenaLokacija == 1)
						{
							levelPressedButtonDownVanPredmetaSkrivenaLokacija = 0;
							levelPressedButtonUpVanPredmetaSkrivenaLokacija = 0;
							
							if (misSePomerao == false)	
			                    level08Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
						}
					}
				}
				#endregion mousePositionOmotacSkrivenaLokacija

				// R I G H T   M O U S E   B U T T O N      P R E S S E D
				if (Input.GetMouseButtonDown(1))
				{
					// Same cheat cycling as in the main picture; passing false tells item
					// selection that the hidden background is active.
					if (cheatOn == true)
					{
						// Cheat ON/OFF
						cheatOnSwitch += 1;
						
						if ( cheatOnSwitch > 2 )  {
							cheatOnSwitch = 0;
						}

						level08Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);
						
						level08Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);	
						
						level08Script.LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(cheatOnSwitch, false);
					}
				}

				#region mousePositionOmotacSkrivenaPozadina
				// Second pass: hover and clicks on the toolbar buttons, tested through Camera.main
				// with the hidden-background variants of the Level08 methods.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverPotvrdaBoolSkrivenaPozadina = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverPotvrdaBoolSkrivenaPozadina == false && hits[l].collider != null)
						mouseOverPotvrdaBoolSkrivenaPozadina = level08Script.MouseOverSkrivenaPozadina(hits[l].collider.gameObject);
				}			
				
				if (mouseOverPotvrdaBoolSkrivenaPozadina == false)				
					level08Script.MouseNotOverSkrivenaPozadina();
				
				int pritisnutoDugmeDown = -10;
				int pritisnutoDugmeUp = -10;
				int levelPressedButtonPotvrda = -100;

				if (Input.GetMouseButtonDown(0))
				{
			        // The press position is stored again from Camera.main; this pass's release
			        // does not read it back.
			        pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);					
					
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == -10)
						{					
							// PritisnutoDugmeSkrivenaPozadina maps toolbar objects to the ids 101,
							// 102, 103, 104 and 109 handled below.
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
							levelPressedButtonDown = pritisnutoDugmeDown;
						}
					}
					
					if (pritisnutoDugmeDown == -10)
					{
						levelPressedButtonDownVanPredmeta = 1;
						levelPressedButtonUpVanPredmeta = 0;
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == -10)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeSkrivenaPozadina(hits[i].collider.gameObject);
							levelPressedButtonUp = pritisnutoDugmeUp;
							if(levelPressedButtonDown == levelPressedButtonUp )
							{
								levelPressedButtonPotvrda = levelPressedButtonUp;
							}
						}
					}
					
					// Unlike the first pass, this test uses Camera.main and the fixed final
					// rectangle of the hidden background: x in [-512, 512] and y in [-320, 448]. A
					// release at y 460, for example, counts as outside.
					pozicijaMisaSkrivenaPozadina = Camera.main.ScreenToWorldPoint(Input.mousePosition);				
					
					float x1PozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.x;
					float z1PozicijaMisaSkrivenaPozadina = pozicijaMisaSkrivenaPozadina.y;
					
					// klik van skrivene pozadine zatvara skrivenu pozadinu
					if (Mathf.Abs(x1PozicijaMisaSkrivenaPozadina - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) > SIRINA_SKRIVENE_POZADINE/2 ||
					    z1PozicijaMisaSkrivenaPozadina > KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + VISINA_SKRIVENE_POZADINE/2 ||
					    z1PozicijaMisaSkrivenaPozadina < KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - VISINA_SKRIVENE_POZADINE/2)
					{
						// An outside release closes the hidden background unless it confirmed
						// hint, zoom, animals, islands or leave, or the pointer moved.
						if (levelPressedButtonPotvrda != 101 &&
						    levelPressedButtonPotvrda != 102 &&
						    levelPressedButtonPotvrda != 103 && 
						    levelPressedButtonPotvrda != 104 && 
						    levelPressedButtonPotvrda != 109 && 
						    misSePomerao == false)
						{
							// 200 is not a button id. It only routes this frame to the close
							// branch at the end of the case.
							levelPressedButtonPotvrda = 200;
						}						
					}

					// A release on no button marks the empty-click flag and drops the pending
					// press, as in the main picture.
					if (pritisnutoDugmeUp == -10)
					{
						levelPressedButtonUpVanPredmeta = 1;
					}

					if (pritisnutoDugmeUp == -10)
					{
						levelPressedButtonUp = -10;
						levelPressedButtonDown = -10;
					}
				}	

				// Empty clicks on this pass only clear the flags. The empty-click animation inside
				// the hidden background is started by the first pass.
				if (levelPressedButtonDownVanPredmeta == 1 && levelPressedButtonUpVanPredmeta == 1)
				{
					levelPressedButtonDownVanPredmeta = 0;
					levelPressedButtonUpVanPredmeta = 0;
				}
				#endregion mousePositionOmotacSkrivenaPozadina

				// nadjen predmet u skrivenoj pozadini
				if (misSePomerao == false && skrivenaLokacijaPressedButtonPotvrda >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && skrivenaLokacijaPressedButtonPotvrda < UKUPAN_BROJ_PREDMETA_NIVOA)
				{
					// Only ids 25 to 34 (from 25 up to but not including 35), confirmed without
					// moving, count as found here. They go to the same
					// PostaviParametreZaPocetakAnimacije used for the main picture.
					SoundManager.instance.PlaySingle(fxNadjenPredmet);
					
					levelPressedButtonUpSkrivenaLokacija = -10;
					levelPressedButtonDownSkrivenaLokacija = -10;
					
					level08Script.PostaviParametreZaPocetakAnimacije(skrivenaLokacijaPressedButtonPotvrda, cheatOn);
					
					// hint
					if(skrivenaLokacijaPressedButtonPotvrda == level08Script.redniBrojPredmetaNaKojiPokazujeHint)
					{
						level08Script.NasilnoOkoncajHint();
						level08Script.NasilnoOkoncajKlikUPrazno();
					}							
				}

				// Hint
				if (levelPressedButtonPotvrda == 101)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					// In the hidden background a hint also needs an item left there, and argument
					// 1 selects it.
					if ( level08Script.trenutnoVremePunjenjaHint >= level08Script.UKUPNO_VREME_PUNJENJA_HINT && level08Script.DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true )
					{
						level08Script.hintUToku = true;
						level08Script.PostaviPocenteVrednostiZaHint(1);  // 1 za skrivenu pozadinu
					}
				}					

				// Zoom
				if (levelPressedButtonPotvrda == 102)
				{
					SoundManager.instance.PlaySingle(fxZoomInZoomOut);
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					// Zoom toggle for the hidden background. 101550 returns to normal size and
					// 101500 zooms in, and both come back to 101110.
					if (level08Script.zumiranjeUkljucenoSkrivenaLokacija == true)
					{
						// vraca se sve u normalu
						level08Script.zumiranjeUkljucenoSkrivenaLokacija = false;
						
						level08Script.PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija();
						
						stanjeIgreGameManager = 101550;
					}
					else
					{
						// zumira se slika
						level08Script.zumiranjeUkljucenoSkrivenaLokacija = true;
						
						level08Script.PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija();
						
						stanjeIgreGameManager = 101500;
					}
				}			
				
				// Zivotinje
				if (levelPressedButtonPotvrda == 103)
				{
					// The animal display is activated and darkened here, but 101760 first closes
					// the hidden background and reopens it after the display closes.
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					zivotinjePressedButtonUp = -10;
					zivotinjePressedButtonDown = -10;
					
					// update u fajlu aktivnog igraca sa current level
					level08Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

					level08Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					level08Script.MouseNotOver();
					level08Script.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
					level08Script.MapaZatamniPrikazZivotinja();

					stanjeIgreGameManager = 101760;
				}

				// Ostrva
				if (levelPressedButtonPotvrda == 104)
				{
					// Same as the animal button, through 101780, which also closes and later
					// reopens the hidden background.
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					ostrvaPressedButtonUp = -10;
					ostrvaPressedButtonDown = -10;
					
					// update u fajlu aktivnog igraca sa current level
					level08Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 0);

					level08Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					level08Script.MouseNotOver();
					level08Script.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
					level08Script.MapaZatamniPrikazBrodova();

					stanjeIgreGameManager = 101780;
				}
				
				// Leave Current Level
				if (levelPressedButtonPotvrda == 109)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;

					// The leave flow from here uses 101950 to 101966, which return to 101110 when
					// the player stays.
					stanjeIgreGameManager = 101950;
					level08Script.SetTimeOfAnimationFadeInToZero();					
				}

				// mis izvan granica skrivene pozadine
				if (levelPressedButtonPotvrda == 200)
				{
					// Closing on an outside click uses the same preparation as the automatic close
					// above: flag cleared, hint ended, timer reset, zoom off, then shrink in
					// 101120.
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					level08Script.skrivenaPozadinaAktivna = false;	
				
					levelPressedButtonUp = -10;
					levelPressedButtonDown = -10;
					
					level08Script.NasilnoOkoncajHint(); 
					
					level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level08Script.IskljuciZoomInSkrivenaLokacija();
					
					stanjeIgreGameManager = 101120;
				}
				
				break;
			}

			// umanjivanje skrivene pozadine i povratak na glavnu sliku
			case 101120:
			{
				// Shrinks the hidden background while play animations and the timer keep running.
				// Clicks are not read until SkrivenaPozadinaUmanjuj reports done.
				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.SmanjujVreme();
				level08Script.AnimirajHint();
				level08Script.PuniHint();
				level08Script.AnimirajKlikUPrazno();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool umanjenoBool = level08Script.SkrivenaPozadinaUmanjuj();
				if ( umanjenoBool == true )
				{
					// After shrinking, the hidden background is scaled to zero and deactivated.
					// Both main mouse positions are set to the current pointer, so a release
					// without a new press measures from here rather than from a press made before
					// the hidden background opened.
					level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level08Script.SkrivenaPozadinaScaleToZero();
					level08Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
					
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);						
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);								
					
					stanjeIgreGameManager = 101010;
				}
				
				break;
			}

			// zoom in glavne slike
			case 101400:
			{
				// During the zoom-in animation only hover is updated and clicks are not read.
				// SmanjujVreme and AnimirajKlikUPrazno are not called here, unlike the play
				// states.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverZoomInBool = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverZoomInBool == false && hits[l].collider != null)
						mouseOverZoomInBool = level08Script.MouseOverZoomIn(hits[l].collider.gameObject);
				}
				if (mouseOverZoomInBool == false)
					level08Script.MouseNotOverZoomIn();

				level08Script.AnimirajHint();
				level08Script.PuniHint();

				// The state is set before the remaining animation calls, and those calls still run
				// in this frame.
				bool uvecanoBool = level08Script.AnimirajUvecavanjeElemenata();
				if (uvecanoBool == true)
					stanjeIgreGameManager = 101010;

				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				
				break;
			}

			// zoom out glavne slike
			case 101450:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverZoomInBool = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverZoomInBool == false && hits[l].collider != null)
						mouseOverZoomInBool = level08Script.MouseOverZoomIn(hits[l].collider.gameObject);
				}
				if (mouseOverZoomInBool == false)
					level08Script.MouseNotOverZoomIn();

				level08Script.AnimirajHint();
				level08Script.PuniHint();

				// Zoom-out ends back in 101010 once AnimirajUmanjenjeDoNormaleElemenata reports
				// done.
				bool umanjenoBool = level08Script.AnimirajUmanjenjeDoNormaleElemenata();
				if (umanjenoBool == true)
					stanjeIgreGameManager = 101010;

				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				
				break;
			}

			// zoom in skrivene lokacije
			case 101500:
			{
				// Zoom-in for the hidden background uses its own hover methods and returns to
				// 101110 when done.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverZoomInBool = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverZoomInBool == false && hits[l].collider != null)
						mouseOverZoomInBool = level08Script.MouseOverZoomInSkrivenaLokacija(hits[l].collider.gameObject);
				}
				if (mouseOverZoomInBool == false)
					level08Script.MouseNotOverZoomInSkrivenaLokacija();

				level08Script.AnimirajHint();
				level08Script.PuniHint();

				bool uvecanoBool = level08Script.AnimirajUvecavanjeElemenataSkrivenaLokacija();
				if (uvecanoBool == true)
					stanjeIgreGameManager = 101110;

				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				
				break;
			}

			// zoom out skrivene lokacije
			case 101550:
			{
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverZoomInBool = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverZoomInBool == false && hits[l].collider != null)
						mouseOverZoomInBool = level08Script.MouseOverZoomInSkrivenaLokacija(hits[l].collider.gameObject);
				}
				if (mouseOverZoomInBool == false)
					level08Script.MouseNotOverZoomInSkrivenaLokacija();

				level08Script.AnimirajHint();
				level08Script.PuniHint();

				// Zoom-out for the hidden background returns to 101110.
				bool umanjenoBool = level08Script.AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija();
				if (umanjenoBool == true)
					stanjeIgreGameManager = 101110;

				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
				
				break;
			}

			// tabla dobijene slike
			case 101600:
			
				// Picture board: its timer is reset, it is activated and darkened, and 101602
				// fades it in.
				level08Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
				level08Script.AktivirajLevelFinishedDobijenaSlika();
				level08Script.ZatamniLevelFinishedDobijenaSlika();
				
				stanjeIgreGameManager = 101602;
				
				break;

			case 101602:
			{
				// Waits for the board's fade-in before clicks are accepted in 101604.
				bool fadeInDobijenaSlikaBool = level08Script.FadeInLevelFinishedDobijenaSlika();
				
				if (fadeInDobijenaSlikaBool == true)
					stanjeIgreGameManager = 101604;
				
				break;
			}

			case 101604:
			{
				// Hover pass over the board. MouseNotOverLevelFinishedDobijenaSlika clears the
				// hover state when nothing reports a hover.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverBool = false;
				for(int l = 0; l < hits.Length; l++)
				{					
					if (mouseOverBool == false && hits[l].collider != null)
						mouseOverBool = level08Script.MouseOverLevelFinishedDobijenaSlika(hits[l].collider.gameObject);
				}				
				
				if (mouseOverBool == false)
					level08Script.MouseNotOverLevelFinishedDobijenaSlika();
					
				// Panels use 0 as 'no button' rather than -10. Only id 1 is acted on here.
				int pritisnutoDugmeDown = 0;
				int pritisnutoDugmeUp = 0;
				int pritisnutoDugmePotvrda = 0;
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == 0)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
							levelFinishedPressedButtonDownDobijenaSlika = pritisnutoDugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == 0)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeLevelFinishedDobijenaSlika(hits[i].collider.gameObject);
							levelFinishedPressedButtonUpDobijenaSlika = pritisnutoDugmeUp;
							// Press and release on the same board button confirm it, and the ids
							// are reset after use.
							if(levelFinishedPressedButtonDownDobijenaSlika == levelFinishedPressedButtonUpDobijenaSlika )
							{
								pritisnutoDugmePotvrda = levelFinishedPressedButtonUpDobijenaSlika;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						levelFinishedPressedButtonUpDobijenaSlika = 0;
						levelFinishedPressedButtonDownDobijenaSlika = 0;
					}
				}
				
				if (pritisnutoDugmePotvrda == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					levelFinishedPressedButtonDownDobijenaSlika = 0;	
					levelFinishedPressedButtonUpDobijenaSlika = 0;
					
					level08Script.SetTimeOfAnimationLevelFinishedDobijenaSlikaToZero();
					
					stanjeIgreGameManager = 101606;
				}
				
				break;
			}

			case 101606:
			{
				// After the board fades out it is deactivated, and 101650 opens the level-finished
				// panel.
				bool fadeOutDobijenaSlikaBool = level08Script.FadeOutLevelFinishedDobijenaSlika();
			
				if (fadeOutDobijenaSlikaBool == true)
				{
					level08Script.DeaktivirajLevelFinishedDobijenaSlika();
					stanjeIgreGameManager = 101650;
				}
				
				break;
			}

			// nivo je zavrsen
			case 101650:
			
				// The completion sound plays once, because this state lasts a single frame. The
				// panel is darkened and activated with the round-finished texts and its font
				// sizes.
				SoundManager.instance.PlaySingle(fxSubLevelCompleted);
				level08Script.SetTimeOfAnimationLevelFinishedToZero();
				level08Script.ZatamniLevelFinished();
				level08Script.AktivirajLevelFinished(stringoviZaRoundFinished, FONT_SIZE_ROUND_FINISHED_NASLOV, FONT_SIZE_ROUND_FINISHED_TEXT);
				
				stanjeIgreGameManager = 101652;
				
				break;

			case 101652:
			{
				// Fades in the level-finished panel. When done, the variables for the point
				// transfer in 101654 are prepared.
				bool fadeInLevelFinishedBool = level08Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeInLevelFinishedBool == true)
				{
					level08Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
					stanjeIgreGameManager = 101654;
				}
				
				break;
			}

			case 101654:
			{
				// Step through the results one animation at a time: point transfer, heart text,
				// heart count, anchor text, anchor count, stars, continue button. Each step resets
				// the next step's timer when it reports done.
				bool prebacivanjePoenaBool = level08Script.LevelFinishedAnimirajPrebacivanjePoena();				

				if (prebacivanjePoenaBool == true)
				{
					level08Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaTextToZero();
					stanjeIgreGameManager = 101656;
				}				
				
				break;
			}

			case 101656:
			{
				// The heart text is taken from the same stringoviZaRoundFinished array used to
				// activate the panel.
				bool animiranjeIspisaNadjenihSrcaTextBool = level08Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaText(stringoviZaRoundFinished); 
				
				if (animiranjeIspisaNadjenihSrcaTextBool == true)
				{
					level08Script.SetTimeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero();
					stanjeIgreGameManager = 101658;
				}	
				
				break;
			}

			case 101658:
			{
				bool animiranjeIspisaBrojaNadjenihSrcaBool = level08Script.LevelFinishedAnimirajPrikazBrojaNadjenihSrcaBroj();
				
				if (animiranjeIspisaBrojaNadjenihSrcaBool == true)
				{
					level08Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraTextToZero();
					stanjeIgreGameManager = 101660;
				}	
				
				break;
			}

			case 101660:
			{
				// The anchor text also comes from stringoviZaRoundFinished.
				bool animiranjeIspisaNadjenihSidraTextBool = level08Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraText(stringoviZaRoundFinished); 
				
				if (animiranjeIspisaNadjenihSidraTextBool == true)
				{
					level08Script.SetTimeOfAnimationPrikazBrojaNadjenihSidraBrojToZero();
					stanjeIgreGameManager = 101662;
				}	
				
				break;
			}

			case 101662:
			{
				bool animiranjeIspisaBrojaNadjenihSidraBool = level08Script.LevelFinishedAnimirajPrikazBrojaNadjenihSidraBroj();
				
				if (animiranjeIspisaBrojaNadjenihSidraBool == true)
				{
					// da bi se osvojene zvezdice prvo pojavile
					level08Script.SetTimeOfAnimationPrikazOsvojenihZvezdicaToZero();
					// The earned stars are made visible here, before 101664 animates them.
					level08Script.LevelFinishedAktivirajZvezdiceKojeSeVide();
					
					stanjeIgreGameManager = 101664;
				}	
				
				break;
			}

			case 101664:
			{
				bool animiranjeOsvojenihZvezdicaBool = level08Script.LevelFinishedAnimirajPrikazOsvojenihZvezdica();
				
				if (animiranjeOsvojenihZvezdicaBool == true)
				{
					// The level-finished timer is reset again so the continue button fade in
					// 101668 starts from zero.
					level08Script.SetTimeOfAnimationLevelFinishedToZero();
					stanjeIgreGameManager = 101668;
				}					
						
				break;
			}

			case 101668:
			{
				// After the continue button fades in, 101670 starts reading clicks.
				bool fadeInContinueButtonBool = level08Script.LevelFadeInLevelFinishedContinueButton();
				
				if (fadeInContinueButtonBool == true)
					stanjeIgreGameManager = 101670;
				
				break;
			}

			// MouseOver Dugmici za LevelFinished		
			case 101670:
			{
				// Hover pass over the level-finished panel buttons.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverBool = false;
				for(int l = 0; l < hits.Length; l++)
				{					
					if (mouseOverBool == false && hits[l].collider != null)
						mouseOverBool = level08Script.MouseOverLevelFinished(hits[l].collider.gameObject);
				}				
				
				if (mouseOverBool == false)
					level08Script.MouseNotOverLevelFinished();
					
				int pritisnutoDugmeDown = 0;
				int pritisnutoDugmeUp = 0;
				int pritisnutoDugmePotvrda = 0;
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == 0)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
							levelFinishedPressedButtonDown = pritisnutoDugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == 0)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
							levelFinishedPressedButtonUp = pritisnutoDugmeUp;
							if(levelFinishedPressedButtonDown == levelFinishedPressedButtonUp )
							{
								pritisnutoDugmePotvrda = levelFinishedPressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						levelFinishedPressedButtonUp = 0;
						levelFinishedPressedButtonDown = 0;
					}
				}
				
				// Continue
				if (pritisnutoDugmePotvrda == 1)
				{
					// Continue (id 1) resets the ids, and 101672 fades the panel out.
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					levelFinishedPressedButtonDown = 0;	
					levelFinishedPressedButtonUp = 0;
					
					stanjeIgreGameManager = 101672;
				}
				
				break;
			}

			case 101672:
			{
				// Once the panel has faded out, the fade timer is reset for LevelFadeOut in 101674
				// and the panel is deactivated.
				bool fadeOutLevelFinishedBool = level08Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutLevelFinishedBool == true)
				{
					level08Script.SetTimeOfAnimationFadeInToZero();
					level08Script.DeaktivirajLevelFinished();
					stanjeIgreGameManager = 101674;
				}
				
				break;
			}

			case 101674:
			{
				// Fades the level from MAX_OSVETLJENJE (1.0) to TOTALNO_ZATAMNJENJE (0.0), full
				// brightness to black.
				bool fadeOutLevelBool = level08Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, TOTALNO_ZATAMNJENJE);
				
				if (fadeOutLevelBool == true)
				{
					// nasilno prekidanje animacija, i ispisivanje trenutnog stanja
					level08Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);					
					
					level08Script.MouseNotOverLevelFinished();
					
					level08Script.LevelDeaktiviraj();
					
					level08Script.IskljuciZumiranje();

					level08Script.NasilnoOkoncajHint(); 
					level08Script.NasilnoOkoncajKlikUPrazno();

					level08Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, 1);
					
					// SceneManager.LoadScene completes in a later frame, so the statements after
					// it still run in this one and can hand data back.
					UnityEngine.SceneManagement.SceneManager.LoadScene(1);
					// GameManager's own state is set to 95005 on this path, while the leave-level
					// exits set it to 1.
					GameManager.stanjeIgreGameManager = 95005;
					
					// Cleared before the data is handed back, so the next stage entered from the map starts fresh.
					currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
					
					// Passes the cleared continue flag, cheatOn, the level number and the player
					// index back to GameManager.
					VratiPodatkeUGameManager();
				}
				
				break;
			}

			// vreme je isteklo
			case 101700:
			{
				// Time-up first dims the level from 1.0 to VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO
				// (0.2), so the picture stays faintly visible behind the panel.
				bool fadeOutLevelBool = level08Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
				
				if (fadeOutLevelBool == true)
				{
					level08Script.SetTimeOfAnimationTimesUpToZero();
					level08Script.ZatamniTimesUp();
					// The time-up panel is darkened and activated with its strings and font sizes,
					// and 101701 fades it in.
					level08Script.AktivirajTimesUp(stringoviZaTimesUp, FONT_SIZE_TIMES_UP_NASLOV, FONT_SIZE_TIMES_UP_TEXT);
					
					stanjeIgreGameManager = 101701;
				}
				
				break;
			}

			case 101701:
			{
				// Fades in the time-up panel before clicks are read in 101702.
				bool fadeInTimesUpBool = level08Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeInTimesUpBool == true)
					stanjeIgreGameManager = 101702;
				
				break;
			}

			case 101702:
			{
				// Hover pass over the time-up panel buttons.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverBool = false;
				for(int l = 0; l < hits.Length; l++)
				{					
					if (mouseOverBool == false && hits[l].collider != null)
						mouseOverBool = level08Script.MouseOverTimesUp(hits[l].collider.gameObject);
				}				
				
				if (mouseOverBool == false)
					level08Script.MouseNotOverTimesUp();
					
				int pritisnutoDugmeDown = 0;
				int pritisnutoDugmeUp = 0;
				int pritisnutoDugmePotvrda = 0;
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == 0)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
							timesUpPressedButtonDown = pritisnutoDugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == 0)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
							timesUpPressedButtonUp = pritisnutoDugmeUp;
							if(timesUpPressedButtonDown == timesUpPressedButtonUp )
							{
								pritisnutoDugmePotvrda = timesUpPressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						timesUpPressedButtonUp = 0;
						timesUpPressedButtonDown = 0;
					}
				}
				
				// Id 1 on the time-up panel is the only one handled; it leads to the panel's
				// fade-out in 101706.
				if (pritisnutoDugmePotvrda == 1)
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
				// After the panel fades out, the fade timer is reset for the final level fade in
				// 101707.
				bool fadeOutTimesUpBool = level08Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutTimesUpBool == true)
				{
					level08Script.SetTimeOfAnimationFadeInToZero();
					level08Script.DeaktivirajTimesUp();
					stanjeIgreGameManager = 101707;
				}
				
				break;
			}

			case 101707:
			{
				// Continues the dimming from 0.2 down to 0.0, then runs the same cleanup as the
				// other exits but stays in this scene.
				bool fadeOutLevelBool = level08Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
				
				if (fadeOutLevelBool == true)
				{
					// nasilno prekidanje animacija, i ispisivanje trenutnog stanja
					level08Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);					
					
					level08Script.MouseNotOverTimesUp();
					
					level08Script.LevelDeaktiviraj();
					
					level08Script.IskljuciZumiranje();

					level08Script.NasilnoOkoncajHint(); 
					level08Script.NasilnoOkoncajKlikUPrazno();
					
					stanjeIgreGameManager = 101708;
				}
				
				break;
			}

			// nivo se igra ponovo od pocetka
			case 101708:
			
				// Restart: unlike 101000, no GameManager data is read again and
				// PostaviBrojLevelaIPreostaloVreme is not called. The player index is sent again,
				// items are chosen with a literal false, the level is activated and darkened, and
				// play rejoins the opening fade at 101001.
				level08Script.ProslediIndexAktivnogIgraca (indexAktivnogIgraca);
				
				level08Script.LevelOdaberiKojiPredmetiSeTraze(false, cheatOn, cheatOnSwitch);
				
                level08Script.SetTimeOfAnimationFadeInToZero();
    
				level08Script.LevelAktiviraj(cheatOn, cheatOnSwitch);
				
				level08Script.LevelZatamni();
				
                stanjeIgreGameManager = 101001;
			
				break;

			// MapaZivotinje sa glavne slike
			case 101750:
			{
				// Fades in the animal display opened from the main picture; browsing starts in
				// 101751.
				bool zivotinjeFadeInBool = level08Script.PrikazZivotinjaAnimirajFadeInElemenata();
				
				if(zivotinjeFadeInBool == true)
					stanjeIgreGameManager = 101751;
				
				break;
			}

			case 101751:
			{
				// Hover pass over the animal display buttons.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverBool = false;
				for(int l = 0; l < hits.Length; l++)
				{					
					if (mouseOverBool == false && hits[l].collider != null)
						mouseOverBool = level08Script.PrikazZivotinjaMouseOver(hits[l].collider.gameObject);
				}				
				
				if (mouseOverBool == false)
					level08Script.PrikazZivotinjaMouseNotOver();
				
				int pritisnutoDugmeDown = 0;	
				int pritisnutoDugmeUp = 0;				
				int pritisnutoDugmePotvrda = 0;					
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						// The test is <= 0 here, so the search continues past hits that return 0
						// or a negative id; the first positive id is kept.
						if (pritisnutoDugmeDown <= 0)
						{					
							pritisnutoDugmeDown = level08Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
							zivotinjePressedButtonDown = pritisnutoDugmeDown;							
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp <= 0)
						{					
							pritisnutoDugmeUp = level08Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);								
							zivotinjePressedButtonUp = pritisnutoDugmeUp;	
							if(zivotinjePressedButtonDown == zivotinjePressedButtonUp )
							{
								pritisnutoDugmePotvrda = zivotinjePressedButtonUp;
							}
						}
					}

					// A release on no button sets both ids back to 0.
					if (pritisnutoDugmeUp == 0)
					{
						zivotinjePressedButtonUp = 0;
						zivotinjePressedButtonDown = 0;
					}
				}
				
				// Confirmed ids: 1 shows the previous entry, 2 the next, and 3 closes the display.
				switch(pritisnutoDugmePotvrda)
 				{
					// klik na Previous
	 				case 1:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazZivotinjaPrevious();						
						break;
						
 					// klik na Next
	 				case 2:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazZivotinjaNext();						
						break;						
							
 					// klik na Back
	 				case 3:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazZivotinjaMouseNotOver();
						level08Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					
						// Back is animated out in 101752, which deactivates the display and
						// returns to 101010.
						stanjeIgreGameManager = 101752;	
						break;																
				}
				
				break;
			}

			case 101752:
			{
				// Play resumes only after the fade-out has finished and the display is
				// deactivated.
				bool zivotinjeFadeOutBool = level08Script.PrikazZivotinjaAnimirajFadeOutElemenata();
				
				if(zivotinjeFadeOutBool == true)
				{
					level08Script.MapaDeaktivirajPrikazZivotinja();

					// Nazad u game play
					stanjeIgreGameManager = 101010;
				}
				
				break;
			}

			// MapaZivotinje sa skrivene pozadine, prvo se zatvara skrivena pozadina
			case 101760:
			
				// Closes the hidden background before the animal display fades in: flag cleared,
				// hint ended, timer reset, zoom off.
				level08Script.skrivenaPozadinaAktivna = false;
				level08Script.NasilnoOkoncajHint();
				level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
				level08Script.IskljuciZoomInSkrivenaLokacija();

				stanjeIgreGameManager = 101761;
				
				break;

			case 101761:
			{
				// The animal display was already activated and darkened in 101110. Here the hidden
				// background shrinks while play animations and the timer continue.
				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.SmanjujVreme();
				level08Script.AnimirajHint();
				level08Script.PuniHint();
				level08Script.AnimirajKlikUPrazno();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool umanjenoBool = level08Script.SkrivenaPozadinaUmanjuj();
				if ( umanjenoBool == true )
				{
					// Same teardown and mouse-position reset as in 101120, then the animal display
					// fades in at 101762.
					level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level08Script.SkrivenaPozadinaScaleToZero();
					level08Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
					
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);						
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);								
					
					stanjeIgreGameManager = 101762;
				}
				
				break;
			}

			case 101762:
			{
				// Fades in the animal display after the hidden background has closed.
				bool zivotinjeFadeInBool = level08Script.PrikazZivotinjaAnimirajFadeInElemenata();
				
				if(zivotinjeFadeInBool == true)
					stanjeIgreGameManager = 101763;
				
				break;
			}

			case 101763:
			{
				// Browsing from the hidden background uses the same buttons and ids as from the
				// main picture.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverBool = false;
				for(int l = 0; l < hits.Length; l++)
				{					
					if (mouseOverBool == false && hits[l].collider != null)
						mouseOverBool = level08Script.PrikazZivotinjaMouseOver(hits[l].collider.gameObject);
				}				
				
				if (mouseOverBool == false)
					level08Script.PrikazZivotinjaMouseNotOver();
				
				int pritisnutoDugmeDown = 0;	
				int pritisnutoDugmeUp = 0;				
				int pritisnutoDugmePotvrda = 0;					
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown <= 0)
						{					
							pritisnutoDugmeDown = level08Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
							zivotinjePressedButtonDown = pritisnutoDugmeDown;							
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp <= 0)
						{					
							pritisnutoDugmeUp = level08Script.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);								
							zivotinjePressedButtonUp = pritisnutoDugmeUp;	
							if(zivotinjePressedButtonDown == zivotinjePressedButtonUp )
							{
								pritisnutoDugmePotvrda = zivotinjePressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						zivotinjePressedButtonUp = 0;
						zivotinjePressedButtonDown = 0;
					}
				}
				
				// Back (3) leads to 101764, which ends by reopening the hidden background rather
				// than returning to the main picture.
				switch(pritisnutoDugmePotvrda)
 				{
					// klik na Previous
	 				case 1:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazZivotinjaPrevious();						
						break;
						
 					// klik na Next
	 				case 2:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazZivotinjaNext();						
						break;						
							
 					// klik na Back
	 				case 3:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazZivotinjaMouseNotOver();
						level08Script.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
					
						stanjeIgreGameManager = 101764;	
						break;																
				}
				
				break;
			}

			case 101764:
			{
				bool zivotinjeFadeOutBool = level08Script.PrikazZivotinjaAnimirajFadeOutElemenata();
				
				// Once the display has faded out and been deactivated, 101765 reopens the hidden
				// background.
				if(zivotinjeFadeOutBool == true)
				{
					level08Script.MapaDeaktivirajPrikazZivotinja();
					stanjeIgreGameManager = 101765;
				}
				
				break;
			}

			// ponovo se otvara skrivena pozadina
			case 101765:
			
				// Reopening repeats the steps of the 120 button: flag set, zoom state on, hint
				// ended, timer and scale zeroed, activated, hover cleared.
				level08Script.skrivenaPozadinaAktivna = true;
				level08Script.UkljuciZoomInSkrivenaLokacija();
				level08Script.NasilnoOkoncajHint();
				level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
				level08Script.SkrivenaPozadinaScaleToZero();
				level08Script.SkrivenaPozadinaAktiviraj(cheatOn);
				level08Script.MouseNotOver();
				
				stanjeIgreGameManager = 101766;
				
				break;

			case 101766:
			{
				// The hidden background grows again with play animations and the timer running,
				// and play continues in 101110 when done.
				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.SmanjujVreme();
				level08Script.AnimirajHint();
				level08Script.PuniHint();
				level08Script.AnimirajKlikUPrazno();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool uvecanoBool = level08Script.SkrivenaPozadinaUvecavaj();
				if ( uvecanoBool == true )
				{
					level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101110;
				}
				
				break;
			}

			// MapaOstrva sa glavne slike
			case 101770:
			{
				// Island display opened from the main picture: fade in, browse in 101771, fade out
				// in 101772, back to 101010.
				bool brodoviFadeInBool = level08Script.PrikazBrodovaAnimirajFadeInElemenata();
				
				if(brodoviFadeInBool == true)
					stanjeIgreGameManager = 101771;
				
				break;
			}

			case 101771:
			{
				// Hover pass over the island display buttons.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverBool = false;
				for(int l = 0; l < hits.Length; l++)
				{					
					if (mouseOverBool == false && hits[l].collider != null)
						mouseOverBool = level08Script.PrikazBrodovaMouseOver(hits[l].collider.gameObject);
				}				
				
				if (mouseOverBool == false)
					level08Script.PrikazBrodovaMouseNotOver();
				
				int pritisnutoDugmeDown = 0;	
				int pritisnutoDugmeUp = 0;				
				int pritisnutoDugmePotvrda = 0;					
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						// As with the animal display, the search continues past hits that return 0
						// or a negative id.
						if (pritisnutoDugmeDown <= 0)
						{					
							pritisnutoDugmeDown = level08Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
							ostrvaPressedButtonDown = pritisnutoDugmeDown;							
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp <= 0)
						{					
							pritisnutoDugmeUp = level08Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);								
							ostrvaPressedButtonUp = pritisnutoDugmeUp;	
							if(ostrvaPressedButtonDown == ostrvaPressedButtonUp )
							{
								pritisnutoDugmePotvrda = ostrvaPressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						ostrvaPressedButtonUp = 0;
						ostrvaPressedButtonDown = 0;
					}
				}
				
				// Confirmed ids: 1 previous, 2 next, 3 back.
				switch(pritisnutoDugmePotvrda)
 				{
					// klik na Previous
	 				case 1:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazBrodovaPrevious();						
						break;
						
 					// klik na Next
	 				case 2:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazBrodovaNext();						
						break;						
							
 					// klik na Back
	 				case 3:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazBrodovaMouseNotOver();
						level08Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					
						stanjeIgreGameManager = 101772;	
						break;																
				}
				
				break;
			}

			case 101772:
			{
				// Once the island display fades out, it is deactivated and play resumes on the
				// main picture.
				bool brodoviFadeOutBool = level08Script.PrikazBrodovaAnimirajFadeOutElemenata();
				
				if(brodoviFadeOutBool == true)
				{
					level08Script.MapaDeaktivirajPrikazBrodova();

					// Nazad u game play
					stanjeIgreGameManager = 101010;
				}
				
				break;
			}

			// MapaOstrva sa skrivene pozadine, prvo se zatvara skrivena pozadina
			case 101780:
			
				// Closes the hidden background before the island display fades in, the same as
				// 101760 does for animals.
				level08Script.skrivenaPozadinaAktivna = false;
				level08Script.NasilnoOkoncajHint();
				level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
				level08Script.IskljuciZoomInSkrivenaLokacija();

				stanjeIgreGameManager = 101781;
				
				break;

			case 101781:
			{
				// Shrinks the hidden background while animations and the timer continue; the
				// island display was activated in 101110.
				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.SmanjujVreme();
				level08Script.AnimirajHint();
				level08Script.PuniHint();
				level08Script.AnimirajKlikUPrazno();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool umanjenoBool = level08Script.SkrivenaPozadinaUmanjuj();
				if ( umanjenoBool == true )
				{
					// Teardown and mouse-position reset as in 101120, then the island display
					// fades in at 101782.
					level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					level08Script.SkrivenaPozadinaScaleToZero();
					level08Script.SkrivenaPozadinaDeaktiviraj(cheatOn);
					
					pocetnaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);						
					krajnjaPozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);								
					
					stanjeIgreGameManager = 101782;
				}
				
				break;
			}

			case 101782:
			{
				// Fades in the island display after the hidden background has closed.
				bool brodoviFadeInBool = level08Script.PrikazBrodovaAnimirajFadeInElemenata();
				
				if(brodoviFadeInBool == true)
					stanjeIgreGameManager = 101783;
				
				break;
			}

			case 101783:
			{
				// Browsing reached from the hidden background; Back leads to 101784.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverBool = false;
				for(int l = 0; l < hits.Length; l++)
				{					
					if (mouseOverBool == false && hits[l].collider != null)
						mouseOverBool = level08Script.PrikazBrodovaMouseOver(hits[l].collider.gameObject);
				}				
				
				if (mouseOverBool == false)
					level08Script.PrikazBrodovaMouseNotOver();
				
				int pritisnutoDugmeDown = 0;	
				int pritisnutoDugmeUp = 0;				
				int pritisnutoDugmePotvrda = 0;					
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown <= 0)
						{					
							pritisnutoDugmeDown = level08Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
							ostrvaPressedButtonDown = pritisnutoDugmeDown;							
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp <= 0)
						{					
							pritisnutoDugmeUp = level08Script.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);								
							ostrvaPressedButtonUp = pritisnutoDugmeUp;	
							if(ostrvaPressedButtonDown == ostrvaPressedButtonUp )
							{
								pritisnutoDugmePotvrda = ostrvaPressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						ostrvaPressedButtonUp = 0;
						ostrvaPressedButtonDown = 0;
					}
				}
				
				switch(pritisnutoDugmePotvrda)
 				{
					// klik na Previous
	 				case 1:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazBrodovaPrevious();						
						break;
						
 					// klik na Next
	 				case 2:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazBrodovaNext();						
						break;						
							
 					// klik na Back
	 				case 3:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						level08Script.PrikazBrodovaMouseNotOver();
						level08Script.MapaSetTimeOfAnimationPrikazBrodovaToZero();
					
						stanjeIgreGameManager = 101784;	
						break;																
				}
				
				break;
			}

			case 101784:
			{
				// After fade-out and deactivation, 101785 reopens the hidden background.
				bool brodoviFadeOutBool = level08Script.PrikazBrodovaAnimirajFadeOutElemenata();
				
				if(brodoviFadeOutBool == true)
				{
					level08Script.MapaDeaktivirajPrikazBrodova();
					stanjeIgreGameManager = 101785;
				}
				
				break;
			}

			// ponovo se otvara skrivena pozadina
			case 101785:
			
				// Reopens the hidden background with the same steps as the 120 button.
				level08Script.skrivenaPozadinaAktivna = true;
				level08Script.UkljuciZoomInSkrivenaLokacija();
				level08Script.NasilnoOkoncajHint();
				level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
				level08Script.SkrivenaPozadinaScaleToZero();
				level08Script.SkrivenaPozadinaAktiviraj(cheatOn);
				level08Script.MouseNotOver();
				
				stanjeIgreGameManager = 101786;
				
				break;

			case 101786:
			{
				// Grows the hidden background again and returns to 101110 when done.
				level08Script.AnimirajPadTableSaNatpisom(cheatOn);
				level08Script.AnimirajUbacivanjeTableSaNatpisom();
				level08Script.AnimirajNadjenePredmete();
				level08Script.AnimirajNadjenePredmeteSrce();
				level08Script.AnimirajNadjenePredmeteSidro();
				level08Script.AnimirajNadjenePredmeteZivotinja();
				level08Script.AnimirajNadjenePredmeteBrodova();
				level08Script.AnimirajPoene();
				level08Script.AnimirajPoeneSrce();
				level08Script.AnimirajPoeneSidro();
				level08Script.AnimirajZvezdicePoena();
				level08Script.AnimirajZvezdicePoenaSrce();
				level08Script.AnimirajZvezdicePoenaSidro();
				level08Script.AnimirajScore();
				level08Script.SmanjujVreme();
				level08Script.AnimirajHint();
				level08Script.PuniHint();
				level08Script.AnimirajKlikUPrazno();
				level08Script.AnimirajZvezdiceSkrivenePozadine();
				level08Script.AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();

				bool uvecanoBool = level08Script.SkrivenaPozadinaUvecavaj();
				if ( uvecanoBool == true )
				{
					level08Script.SkrivenaPozadinaSetTimeOfAnimationFadeInToZero();
					stanjeIgreGameManager = 101110;
				}
				
				break;
			}

			// watch out sa glavne slike
			case 101800:
			
				// Watch-out from the main picture: the warning and arrow timers are reset, the
				// panel is darkened and activated with its strings.
				level08Script.SetTimeOfAnimationWatchOutToZero();
				level08Script.SetTimeOfAnimationStrelicaToZero();
				level08Script.ZatamniWatchOut();
				level08Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
				// Set at once so the play check does not enter this state again on following
				// frames. It is cleared only when remaining time rises back above the threshold.
				level08Script.watchOutJeAktiviran = true;
				
				stanjeIgreGameManager = 101801;
				
				break;

			case 101801:
			{
				// Fades in the warning; the arrow animation and clicks start in 101810.
				bool fadeInWatchOutBool = level08Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeInWatchOutBool == true)
					stanjeIgreGameManager = 101810;
				
				break;
			}

			case 101810:
			{
				// The arrow animates every frame while the warning waits for its button.
				level08Script.AnimirajStrelicuWatchOut();
				
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverWatchOutPotvrdaBool = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverWatchOutPotvrdaBool == false && hits[l].collider != null)
						mouseOverWatchOutPotvrdaBool = level08Script.MouseOverWatchOut(hits[l].collider.gameObject);
				}			
				
				if (mouseOverWatchOutPotvrdaBool == false)				
					level08Script.MouseNotOverWatchOut();
				
				// Panel sentinel 0; only id 1 dismisses the warning.
				int pritisnutoDugmeDown = 0;
				int pritisnutoDugmeUp = 0;
				int pritisnutoDugmePotvrda = 0;
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == 0)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
							watchOutPressedButtonDown = pritisnutoDugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == 0)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
							watchOutPressedButtonUp = pritisnutoDugmeUp;
							if(watchOutPressedButtonDown == watchOutPressedButtonUp )
							{
								pritisnutoDugmePotvrda = watchOutPressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						watchOutPressedButtonUp = 0;
						watchOutPressedButtonDown = 0;
					}
				}
				
				if (pritisnutoDugmePotvrda == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					watchOutPressedButtonUp = 0;
					watchOutPressedButtonDown = 0;
					
					// The warning timer is reset for the fade-out in 101811, and hover is cleared.
					level08Script.SetTimeOfAnimationWatchOutToZero();						
					level08Script.MouseNotOverWatchOut();
						
					stanjeIgreGameManager = 101811;
				} 				
				
				break;
			}

			case 101811:
			{
				// After the warning fades out, the relaxed-mode panel is prepared in the same
				// frame: timer zeroed, darkened, activated with its strings and font sizes.
				bool fadeOutWatchOutBool = level08Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutWatchOutBool == true)
				{
					level08Script.DeaktivirajWatchOut();
				
					// animacija Relaxed Mode
					level08Script.SetTimeOfAnimationRelaxedModeToZero();
					
					// zatamni RelaxedMode
					level08Script.ZatamniRelaxedMode();
					
					// aktivira RelaxedMode	
					level08Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
		
					stanjeIgreGameManager = 101812;					
				}
				
				break;
			}

			case 101812:
			{
				// Fades in the relaxed-mode panel before 101820 reads its buttons.
				bool fadeInRelaxedModeBool = level08Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeInRelaxedModeBool == true)
					stanjeIgreGameManager = 101820;
				
				break;
			}

			case 101820:
			{
				// Hover pass over the relaxed-mode panel.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverRelaxedModeBool = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverRelaxedModeBool == false && hits[l].collider != null)
						mouseOverRelaxedModeBool = level08Script.MouseOverRelaxedMode(hits[l].collider.gameObject);
				}			
				
				if (mouseOverRelaxedModeBool == false)				
					level08Script.MouseNotOverRelaxedMode();
				
				int pritisnutoDugmeDown = 0;
				int pritisnutoDugmeUp = 0;
				int pritisnutoDugmePotvrda = 0;
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == 0)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
							relaxedModePressedButtonDown = pritisnutoDugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == 0)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
							relaxedModePressedButtonUp = pritisnutoDugmeUp;
							if(relaxedModePressedButtonDown == relaxedModePressedButtonUp )
							{
								pritisnutoDugmePotvrda = relaxedModePressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						relaxedModePressedButtonUp = 0;
						relaxedModePressedButtonDown = 0;
					}
				}

				// Called every frame while the panel is open, before the button check, whether or
				// not a button was pressed.
				level08Script.CurrentPlayerTimedRelaxedModeUpdate();
				
				if (pritisnutoDugmePotvrda == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					// Button 1 writes the mode change for this player to the file before the panel
					// closes.
					level08Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
					
					relaxedModePressedButtonUp = 0;
					relaxedModePressedButtonDown = 0;
					
					level08Script.SetTimeOfAnimationRelaxedModeToZero();
					level08Script.MouseNotOverRelaxedMode();
					
					stanjeIgreGameManager = 101821;
				}
				
				break;
			}

			case 101821:
			{
				// After the fade-out, the panel is deactivated and play resumes on the main
				// picture.
				bool fadeOutRelaxedModeBool = level08Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutRelaxedModeBool == true)
				{
					level08Script.DeaktivirajRelaxedMode();
					stanjeIgreGameManager = 101010;
				}
				
				break;
			}

			// watch out sa skrivene pozadine
			case 101850:
			
				// Watch-out from the hidden background follows the same steps as 101800, through
				// states 101851 to 101871.
				level08Script.SetTimeOfAnimationWatchOutToZero();
				level08Script.SetTimeOfAnimationStrelicaToZero();
				level08Script.ZatamniWatchOut();
				level08Script.AktivirajWatchOut(stringoviZaWatchOut, FONT_SIZE_WATCH_OUT_NASLOV, FONT_SIZE_WATCH_OUT_TEXT);
				level08Script.watchOutJeAktiviran = true;
				
				stanjeIgreGameManager = 101851;
				
				break;

			case 101851:
			{
				// Fades in the warning while the hidden background stays open behind it.
				bool fadeInWatchOutBool = level08Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeInWatchOutBool == true)
					stanjeIgreGameManager = 101860;
				
				break;
			}

			case 101860:
			{
				// Same arrow animation and dismissal as 101810.
				level08Script.AnimirajStrelicuWatchOut();
				
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverWatchOutPotvrdaBool = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverWatchOutPotvrdaBool == false && hits[l].collider != null)
						mouseOverWatchOutPotvrdaBool = level08Script.MouseOverWatchOut(hits[l].collider.gameObject);
				}			
				
				if (mouseOverWatchOutPotvrdaBool == false)				
					level08Script.MouseNotOverWatchOut();
				
				int pritisnutoDugmeDown = 0;
				int pritisnutoDugmeUp = 0;
				int pritisnutoDugmePotvrda = 0;
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == 0)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
							watchOutPressedButtonDown = pritisnutoDugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == 0)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
							watchOutPressedButtonUp = pritisnutoDugmeUp;
							if(watchOutPressedButtonDown == watchOutPressedButtonUp )
							{
								pritisnutoDugmePotvrda = watchOutPressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						watchOutPressedButtonUp = 0;
						watchOutPressedButtonDown = 0;
					}
				}
				
				// Id 1 dismisses the warning and leads to the fade-out in 101861.
				if (pritisnutoDugmePotvrda == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					watchOutPressedButtonUp = 0;
					watchOutPressedButtonDown = 0;
					
					level08Script.SetTimeOfAnimationWatchOutToZero();						
					level08Script.MouseNotOverWatchOut();
						
					stanjeIgreGameManager = 101861;
				} 				
				
				break;
			}

			case 101861:
			{
				// After the warning fades out, the relaxed-mode panel is prepared the same way as
				// from the main picture.
				bool fadeOutWatchOutBool = level08Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutWatchOutBool == true)
				{
					level08Script.DeaktivirajWatchOut();
				
					// animacija Relaxed Mode
					level08Script.SetTimeOfAnimationRelaxedModeToZero();
					
					// zatamni RelaxedMode
					level08Script.ZatamniRelaxedMode();
					
					// aktivira RelaxedMode	
					level08Script.AktivirajRelaxedMode(stringoviZaRelaxedMode, FONT_SIZE_RELAXED_MODE_NASLOV, FONT_SIZE_RELAXED_MODE_TEXT);
		
					stanjeIgreGameManager = 101862;					
				}
				
				break;
			}

			case 101862:
			{
				// Fades in the relaxed-mode panel over the hidden background.
				bool fadeInRelaxedModeBool = level08Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeInRelaxedModeBool == true)
					stanjeIgreGameManager = 101870;
				
				break;
			}

			case 101870:
			{
				// Hover pass over the relaxed-mode panel.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverRelaxedModeBool = false;
				for(int l = 0; l < hits.Length; l++)
				{
					if (mouseOverRelaxedModeBool == false && hits[l].collider != null)
						mouseOverRelaxedModeBool = level08Script.MouseOverRelaxedMode(hits[l].collider.gameObject);
				}			
				
				if (mouseOverRelaxedModeBool == false)				
					level08Script.MouseNotOverRelaxedMode();
				
				int pritisnutoDugmeDown = 0;
				int pritisnutoDugmeUp = 0;
				int pritisnutoDugmePotvrda = 0;
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == 0)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
							relaxedModePressedButtonDown = pritisnutoDugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == 0)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
							relaxedModePressedButtonUp = pritisnutoDugmeUp;
							if(relaxedModePressedButtonDown == relaxedModePressedButtonUp )
							{
								pritisnutoDugmePotvrda = relaxedModePressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						relaxedModePressedButtonUp = 0;
						relaxedModePressedButtonDown = 0;
					}
				}

				// Runs every frame before the button check, as in 101820.
				level08Script.CurrentPlayerTimedRelaxedModeUpdate();
				
				if (pritisnutoDugmePotvrda == 1)
				{
					SoundManager.instance.PlaySingle(fxMenuPressedButton);
					
					// Button 1 writes the mode change to the player's file, then the panel fades
					// out.
					level08Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
					
					relaxedModePressedButtonUp = 0;
					relaxedModePressedButtonDown = 0;
					
					level08Script.SetTimeOfAnimationRelaxedModeToZero();
					level08Script.MouseNotOverRelaxedMode();
					
					stanjeIgreGameManager = 101871;
				}
				
				break;
			}

			case 101871:
			{
				// After the fade-out, play resumes inside the hidden background (101110).
				bool fadeOutRelaxedModeBool = level08Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutRelaxedModeBool == true)
				{
					level08Script.DeaktivirajRelaxedMode();
					stanjeIgreGameManager = 101110;
				}
				
				break;
			}

			// Leave Current Level sa glavne slike
			case 101900:
			{
				// Leave from the main picture: the level dims from 1.0 to 0.2, then the leave
				// panel is darkened, activated with its strings and faded in.
				bool fadeOutLevelBool = level08Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
				
				if (fadeOutLevelBool == true)
				{
					level08Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level08Script.ZatamniLeaveCurrentLevel();
					level08Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
					
					stanjeIgreGameManager = 101901;
				}
				
				break;
			}

			case 101901:
			{
				// Fades in the leave panel before 101902 reads its two buttons.
				bool fadeInLeaveCurrentLevelBool = level08Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeInLeaveCurrentLevelBool == true)
					stanjeIgreGameManager = 101902;
				
				break;
			}

			// MouseOver Dugmici za LeaveCurrentLevel		
			case 101902:
			{
				// Hover pass over the leave panel buttons.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverLeaveCurrentLevelBool = false;
				for(int l = 0; l < hits.Length; l++)
				{					
					if (mouseOverLeaveCurrentLevelBool == false && hits[l].collider != null)
						mouseOverLeaveCurrentLevelBool = level08Script.MouseOverLeaveCurrentLevel(hits[l].collider.gameObject);
				}				
				
				if (mouseOverLeaveCurrentLevelBool == false)
					level08Script.MouseNotOverLeaveCurrentLevel();
					
				int pritisnutoDugmeDown = 0;
				int pritisnutoDugmeUp = 0;
				int leaveCurrentLevelPressedDugmeLevel08Potvrda = 0;
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == 0)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
							leaveCurrentLevelPressedButtonDown = pritisnutoDugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == 0)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
							leaveCurrentLevelPressedButtonUp = pritisnutoDugmeUp;
							if(leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp )
							{
								leaveCurrentLevelPressedDugmeLevel08Potvrda = leaveCurrentLevelPressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						leaveCurrentLevelPressedButtonUp = 0;
						leaveCurrentLevelPressedButtonDown = 0;
					}
				}
				
				// Confirmed ids: 1 leaves the level and 2 stays.
				switch(leaveCurrentLevelPressedDugmeLevel08Potvrda)
 				{
					// izlazak iz nivoa
	 				case 1:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						// Values set on this component when the player chooses to leave.
						currentPlayerStanjeIgre = 2;
						currentPlayerTalk = 0;

						// Passed as the second argument of UpdateFileOAktivnomIgracu. It is the
						// same 0 used by the map buttons; only the level-complete path passes 1.
						int UninstallirajKolachikLevel08 = 0;

						// DodeliNedodeljenePoene runs before the player file is updated; keep that
						// order when changing this branch.
						level08Script.DodeliNedodeljenePoene();
						
						level08Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, UninstallirajKolachikLevel08);							
						
						level08Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level08Script.MouseNotOverLeaveCurrentLevel();
						leaveCurrentLevelPressedButtonDown = 0;	
						leaveCurrentLevelPressedButtonUp = 0;						
						
						// 101910 fades the panel out, and 101911 finishes the level fade and
						// leaves the scene.
						stanjeIgreGameManager = 101910;
						break;
						
					// ostaje se u nivou
	 				case 2:
						// Staying resets the panel timer and ids; 101915 fades the panel out and
						// 101916 brings the level back.
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						
						level08Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level08Script.MouseNotOverLeaveCurrentLevel();
						leaveCurrentLevelPressedButtonDown = 0;	
						leaveCurrentLevelPressedButtonUp = 0;							
						
						stanjeIgreGameManager = 101915;																	
						break;																
				}
				
				break;
			}

			// izlazak u LevelChooserScene
			case 101910:
			{
				// Once the leave panel has faded out, the fade timer is reset and the panel is
				// deactivated before the last level fade.
				bool fadeOutLeaveCurrentLevelBool = level08Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutLeaveCurrentLevelBool == true)
				{
					level08Script.SetTimeOfAnimationFadeInToZero();
					level08Script.DeaktivirajLeaveCurrentLevel();
					stanjeIgreGameManager = 101911;
				}
								
				break;
			}

			case 101911:
			{
				// Continues the dimming from 0.2 to 0.0, runs the same cleanup as the other exits,
				// then loads scene index 1.
				bool fadeOutLevelBool = level08Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
				
				if (fadeOutLevelBool == true)
				{
					// nasilno prekidanje animacija, i ispisivanje trenutnog stanja
					level08Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);					
		
					// skloni mouse over
					level08Script.MouseNotOver();
					
					level08Script.LevelDeaktiviraj();
					
					level08Script.IskljuciZumiranje();

					level08Script.NasilnoOkoncajHint(); 
					level08Script.NasilnoOkoncajKlikUPrazno();
					
					UnityEngine.SceneManagement.SceneManager.LoadScene(1);
					// On this path GameManager's state is set to 1, not the 95005 used after
					// completion.
					GameManager.stanjeIgreGameManager = 1;
					
					// Runs after LoadScene in the same frame and hands the current values back to
					// GameManager.
					VratiPodatkeUGameManager();
				}
				
				break;
			}

			// ostaje se u nivou na glavnoj slici
			case 101915:
			{
				// Once the panel has faded out, the fade timer is reset for LevelFadeInAll in
				// 101916.
				bool fadeOutLeaveCurrentLevelBool = level08Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutLeaveCurrentLevelBool == true)
				{
					level08Script.SetTimeOfAnimationFadeInToZero();
					level08Script.DeaktivirajLeaveCurrentLevel();
					stanjeIgreGameManager = 101916;
				}
								
				break;
			}

			case 101916:
			{
				// Brightens the level from 0.2 back to 1.0, undoing the dimming from 101900, and
				// then returns to main-picture play.
				bool fadeInAllBool = level08Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

				if (fadeInAllBool == true)
					stanjeIgreGameManager = 101010;
			
				break;
			}

			// Leave Current Level sa skrivene pozadine
			case 101950:
			{
				// Leave from the hidden background: the same dimming and panel steps as 101900,
				// with its own states so that staying returns to 101110.
				bool fadeOutLevelBool = level08Script.LevelFadeOut(cheatOn, MAX_OSVETLJENJE, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
				
				if (fadeOutLevelBool == true)
				{
					level08Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
					level08Script.ZatamniLeaveCurrentLevel();
					level08Script.AktivirajLeaveCurrentLevel(stringoviZaLeaveCurrentLevel, FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV, FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT);
					
					stanjeIgreGameManager = 101951;
				}
				
				break;
			}

			case 101951:
			{
				// Fades in the leave panel over the hidden background.
				bool fadeInLeaveCurrentLevelBool = level08Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeInLeaveCurrentLevelBool == true)
					stanjeIgreGameManager = 101952;
				
				break;
			}

			// MouseOver Dugmici za LeaveCurrentLevel		
			case 101952:
			{
				// Hover pass over the leave panel buttons.
				hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
				bool mouseOverLeaveCurrentLevelBool = false;
				for(int l = 0; l < hits.Length; l++)
				{					
					if (mouseOverLeaveCurrentLevelBool == false && hits[l].collider != null)
						mouseOverLeaveCurrentLevelBool = level08Script.MouseOverLeaveCurrentLevel(hits[l].collider.gameObject);
				}				
				
				if (mouseOverLeaveCurrentLevelBool == false)
					level08Script.MouseNotOverLeaveCurrentLevel();
					
				int pritisnutoDugmeDown = 0;
				int pritisnutoDugmeUp = 0;
				int leaveCurrentLevelPressedDugmeLevel08Potvrda = 0;
				
				if (Input.GetMouseButtonDown(0))
				{				
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeDown == 0)
						{					
							pritisnutoDugmeDown = level08Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
							leaveCurrentLevelPressedButtonDown = pritisnutoDugmeDown;
						}
					}
				}
				
				if (Input.GetMouseButtonUp(0))
				{
					hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
					
					for(int i = 0; i < hits.Length; i++)
					{
						if (pritisnutoDugmeUp == 0)
						{					
							pritisnutoDugmeUp = level08Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
							leaveCurrentLevelPressedButtonUp = pritisnutoDugmeUp;
							if(leaveCurrentLevelPressedButtonDown == leaveCurrentLevelPressedButtonUp )
							{
								leaveCurrentLevelPressedDugmeLevel08Potvrda = leaveCurrentLevelPressedButtonUp;
							}
						}
					}

					if (pritisnutoDugmeUp == 0)
					{
						leaveCurrentLevelPressedButtonUp = 0;
						leaveCurrentLevelPressedButtonDown = 0;
					}
				}
				
				// Same choices as from the main picture: 1 leaves and 2 stays.
				switch(leaveCurrentLevelPressedDugmeLevel08Potvrda)
 				{
					// izlazak iz nivoa
	 				case 1:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						currentPlayerStanjeIgre = 2;
						currentPlayerTalk = 0;

						int UninstallirajKolachikLevel08A = 0;

						// Unassigned points are credited before the player file is updated, as in
						// the main-picture leave branch.
						level08Script.DodeliNedodeljenePoene();
						
						level08Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca, UninstallirajKolachikLevel08A);							
						
						level08Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level08Script.MouseNotOverLeaveCurrentLevel();
						leaveCurrentLevelPressedButtonDown = 0;	
						leaveCurrentLevelPressedButtonUp = 0;						
						
						// Leaving from the hidden background ends with the same scene change as
						// from the main picture.
						stanjeIgreGameManager = 101960;
						break;
						
					// ostaje se u nivou
	 				case 2:
						SoundManager.instance.PlaySingle(fxMenuPressedButton);
						
						level08Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
						level08Script.MouseNotOverLeaveCurrentLevel();
						leaveCurrentLevelPressedButtonDown = 0;	
						leaveCurrentLevelPressedButtonUp = 0;							
						
						stanjeIgreGameManager = 101965;																	
						break;																
				}
				
				break;
			}

			// izlazak u LevelChooserScene
			case 101960:
			{
				// Once the panel has faded out, the fade timer is reset and the panel is
				// deactivated.
				bool fadeOutLeaveCurrentLevelBool = level08Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutLeaveCurrentLevelBool == true)
				{
					level08Script.SetTimeOfAnimationFadeInToZero();
					level08Script.DeaktivirajLeaveCurrentLevel();
					stanjeIgreGameManager = 101961;
				}
								
				break;
			}

			case 101961:
			{
				// Final dimming to 0.0, cleanup, scene index 1, GameManager state 1, and the data
				// handed back.
				bool fadeOutLevelBool = level08Script.LevelFadeOut(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, TOTALNO_ZATAMNJENJE);
				
				if (fadeOutLevelBool == true)
				{
					// nasilno prekidanje animacija, i ispisivanje trenutnog stanja
					level08Script.NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(cheatOn);					
		
					// skloni mouse over
					level08Script.MouseNotOver();
					
					level08Script.LevelDeaktiviraj();
					
					level08Script.IskljuciZumiranje();

					level08Script.NasilnoOkoncajHint(); 
					level08Script.NasilnoOkoncajKlikUPrazno();
					
					UnityEngine.SceneManagement.SceneManager.LoadScene(1);
					GameManager.stanjeIgreGameManager = 1;
					
					VratiPodatkeUGameManager();
				}
				
				break;
			}

			// ostaje se u nivou na skrivenoj pozadini
			case 101965:
			{
				// Staying in the hidden background: the panel fades out, then the level is
				// brightened again.
				bool fadeOutLeaveCurrentLevelBool = level08Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
				
				if (fadeOutLeaveCurrentLevelBool == true)
				{
					level08Script.SetTimeOfAnimationFadeInToZero();
					level08Script.DeaktivirajLeaveCurrentLevel();
					stanjeIgreGameManager = 101966;
				}
								
				break;
			}

			case 101966:
			{
				// Brightens from 0.2 to 1.0 and resumes play inside the hidden background.
				bool fadeInAllBool = level08Script.LevelFadeInAll(cheatOn, VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO, MAX_OSVETLJENJE);

				if (fadeInAllBool == true)
					stanjeIgreGameManager = 101110;
			
				break;
			}
		}
		
	} //////// Update kraj
	
	
	#region ostalo
	/// <summary>
	/// Copies per-level inputs from GameManager's static fields into this component and into
	/// Level08. cheatOnSwitch is set to 0 on both sides, so cheat cycling always starts at 0. The
	/// loop copies exactly MAX_BROJ_REDOVA_MENIJA (10) rows of each of the seven message arrays, so
	/// every source array must hold at least 10 entries.
	/// </summary>
	public void UzmiPodatkeIzGameManager()
	{
		currentPlayerNextLevelToPlayFromMap = GameManager.currentPlayerNextLevelToPlayFromMap;
		currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
		cheatOn = GameManager.cheatOn;
		GameManager.cheatOnSwitch = 0;
		cheatOnSwitch = 0;
		indexAktivnogIgraca = GameManager.indexAktivnogIgraca;
		
		// Sets the hint refill target on Level08, which the hint buttons compare
		// trenutnoVremePunjenjaHint against.
		level08Script.UKUPNO_VREME_PUNJENJA_HINT = GameManager.UKUPNO_VREME_PUNJENJA_HINT;
		
		// Replaces the default of 41, so the play states compare remaining time with GameManager's
		// value.
		CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;
		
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

		// Localised texts are handed straight to Level08 for its own display code.
		level08Script.stringZaIspisYouGotAPicture = GameManager.stringZaIspisYouGotAPicture;
		
		level08Script.stringZaLokalizacijuOff = GameManager.stringZaLokalizacijuOff;
		level08Script.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = GameManager.stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
		level08Script.stringZaLokalizacijuHiljada = GameManager.stringZaLokalizacijuHiljada;
		
		level08Script.stringTimeDveTacke = GameManager.stringTimeDveTacke;
		level08Script.stringRELAXED = GameManager.stringRELAXED;
		level08Script.stringITEMS = GameManager.stringITEMS;
	}
	
	/// <summary>
	/// Copies back only the level number, the continue flag, cheatOn and the player index, and
	/// stores 0 in GameManager.cheatOnSwitch. It is called right after LoadScene in all three exit
	/// paths, which works because the scene change completes after this frame.
	/// </summary>
	public void VratiPodatkeUGameManager()
	{
		GameManager.currentPlayerNextLevelToPlayFromMap = currentPlayerNextLevelToPlayFromMap;
		GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
		GameManager.cheatOn = cheatOn;
		GameManager.cheatOnSwitch = 0;
		GameManager.indexAktivnogIgraca = indexAktivnogIgraca;
	}
	#endregion ostalo	
}
