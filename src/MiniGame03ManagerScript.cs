/*
 * Runs one mini-game scene as a per-frame state machine. Update switches on the integer
 * stanjeIgreGameManager and calls into the MiniGame03 component on the same GameObject, which
 * holds the level, its panels and their animations. Awake fetches the components, and InitGame
 * sets the first state. The first Update then copies player data and localized strings from the
 * static GameManager, activates the level and fades it in before play state 106010. From 106010,
 * clicks, the remaining time and MiniGame03's answers lead to move animations, overlay panels or
 * explanation panels, each of which returns to 106010 or leaves the scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;


/// <summary>
/// A MonoBehaviour that has to sit on the same GameObject as AdjustScreen and MiniGame03, because
/// Awake fetches both with GetComponent and nearly every state calls into miniGame03Script. The
/// class itself keeps only three kinds of data: the state code, a copy of the player data taken
/// from GameManager, and the ids remembered between press and release for each panel. Everything
/// drawn on screen, and every fade, is done by calls to MiniGame03.
/// </summary>
public class MiniGame03ManagerScript : MonoBehaviour
{
    //**********************MGM STANJE IGRE **************************************
        public int stanjeIgreGameManager = 1;//stanje igre
        /*
      *
      trenutaStanjaIgreMiniGame03ManagerScript
      106000
      
      106000-106001  uvedi prvo segment fade in za level
      106010         uobicajen mod

      106200-106221  skip

      
      106300-106302  deleteMove
      106400-106401  normalMove
      106450-106452  middleMove
      106480         klik u prazno
      
      
      In Game Menu
      
      106700-106708  times up
      
      106800          watch out
      106801-106812   watch out animiranje fade in
      
      106820-106821   relaxed mode

      106900   leave current level
      106901-106956 leave current level animiranje fade in fade out
      
      106600  level completed
      106601-106612  level completed animiranje
      
      obasnjenja
      
      106970-106973   objasnjenje prvi nivo wrong click
      106980-106983   objasnjenje prvi nivo power element
      106990-106993   objasnjenje prvi nivo
    
      */
    //*********************MGM STANJE IGRE (*END*) **********************************
    
    
    //**************************** DATAPATH I DOCPATH ********************************
        public static string datapath;
        public static string docpath;
    //**************************** DATAPATH I DOCPATH (*END*) ********************************
        
        
    //******************************** CHEAT ON THINGIE ************************************       
        public bool cheatOn=false;
        
        /// <summary>
        /// Zeroed together with GameManager.cheatOnSwitch when the data is copied in state 106000.
        /// When the scene is left, VratiPodatkeUGameManager zeroes the GameManager copy again.
        /// </summary>
        public int cheatOnSwitch;
    //******************************** CHEAT ON THINGIE (*END*)  ************************************ 
    
    //**************************** PARAMETRI PODATAKA U FAJLU *************************
        public int indexAktivnogIgraca;
        /// <summary>
        /// Copied from GameManager in state 106000. It is passed to
        /// PostaviBrojLevelaIOstaleParametre before the level is activated, and
        /// VratiPodatkeUGameManager writes it back unchanged.
        /// </summary>
        public int currentPlayerNextLevelToPlayFromMap;
    
        public int currentPlayerStanjeIgre;//index igrice
        public int currentPlayerTalk;//index
        public int currentPlayerMaksimalniOdigraniLevel;
        /// <summary>
        /// Taken from GameManager in state 106000 and passed to LevelAktiviraj on the first
        /// activation. The restart after time runs out passes false instead. The skip exit and the
        /// level-completed exit set this field to false before VratiPodatkeUGameManager copies it
        /// back.
        /// </summary>
        public bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
                
    //*************************** PARAMETRI PODATAKA U FAJLU (*END*) **********     
    
    const int UKUPAN_BROJ_PREDMETA_NIVOA = 60;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 45;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 15;
    const int UKUPAN_BROJ_NIVOA = 120;
    
    #region MENI SKRIVENA POZADINA PRI SIRENJU I SUZAVANJU POZADINE
        const float SIRINA_SKRIVENE_POZADINE = (float)1024f;
        const float VISINA_SKRIVENE_POZADINE = (float)768f;
        const float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE = (float)0f;
        const float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = (float)64f;
    #endregion
    
    #region PRIVREMENI TEXT ZA GPU
        /// <summary>
        /// Last window width and height reported by adjustScreenScript. Both are refreshed only on
        /// frames where UpdateData returns true while the game is not fullscreen.
        /// </summary>
        public int lastScreenWidth = 0;
        public int lastScreenHeight = 0;
        /// <summary>
        /// Frames since UpdateData last returned true. It is incremented at the top of every Update
        /// and reset to 0 when a new size is read.
        /// </summary>
        public int count = 0;
        /// <summary>
        /// Copy of Screen.fullScreen, refreshed each frame. While it is true,
        /// AdjustScreen.UpdateData is not called at all.
        /// </summary>
        public bool fullscreen;
        public int countGamePlay = 0;
    #endregion
    
    /// <summary>
    /// Has to be assigned in the Inspector. InitGame writes to it from Awake, and Update writes the
    /// current state code into it every frame, so a missing reference throws on the first of these
    /// writes.
    /// </summary>
    public Text dbgText;
    
    #region DETEKCIJA VISINE I SIRINE EKRANA (ADD ON)
        public bool h1 = false;
        /// <summary>
        /// Static reference set by the first instance whose Awake runs.
        /// </summary>
        public static MiniGame03ManagerScript instance=null;
        /// <summary>
        /// Both references are replaced in Awake by GetComponent on this GameObject, so a value set
        /// in the Inspector is overwritten.
        /// </summary>
        public AdjustScreen adjustScreenScript;
        public MiniGame03 miniGame03Script;
        
        /// <summary>
        /// Ids that MiniGame03.PritisnutoDugme last returned on press and on release in play state
        /// 106010, where -10 means nothing was recognized. The press id is kept in a field rather
        /// than a local because the press and the release arrive on different frames. The release
        /// compares against the value stored here.
        /// </summary>
        public int miniGamePressedButtonDown;
        public int miniGamePressedButtonUp;
        
        public int podMeniGPBackToMainMenuPressedButtonDown;
        public int podMeniGPBackToMainMenuPressedButtonUp;
        
        public int podMeniGPLevelCompletePressedButtonDown;
        public int podMeniGPLevelCompletePressedButtonUp;

        public int podMeniGPLevelFailedPressedButtonDown;
        public int podMeniGPLevelFailedPressedButtonUp;
        
        #region LEVEL PRESSED BUTTON DOWN I UP
            public int levelPressedButtonDown = -10;
            public int levelPressedButtonUp = -10;
    
            public int levelPressedButtonDownVanPredmeta = -10;
            public int levelPressedButtonUpVanPredmeta = -10;
        #endregion LEVEL PRESSED BUTTON DOWN I UP
        
        #region LEAVE CURRENT LEVEL OD MAP SCENE
            public int leaveCurrentLevelPressedButtonDown;
            public int leaveCurrentLevelPressedButtonUp;
        #endregion LEAVE CURRENT LEVEL OD MAP SCENE
        /// <summary>
        /// Press and release ids for the panel in states 106800-106812. This pair and the pairs
        /// below use 0 as the "nothing pressed" value, not -10.
        /// </summary>
        public int watchOutPressedButtonDown;
        public int watchOutPressedButtonUp;
        
        /// <summary>
        /// Press and release ids for the panel in states 106820-106821. They are reset to 0 after a
        /// click or after a release over nothing.
        /// </summary>
        public int relaxedModePressedButtonDown;
        public int relaxedModePressedButtonUp;

        /// <summary>
        /// Press and release ids for the panel in states 106700-106708. The panel accepts id 1
        /// only.
        /// </summary>
        public int timesUpPressedButtonDown;
        public int timesUpPressedButtonUp;

        /// <summary>
        /// Press and release ids for the panel in state 106610, which accepts id 1 only.
        /// </summary>
        public int levelFinishedPressedButtonDown;
        public int levelFinishedPressedButtonUp;
        
        /// <summary>
        /// Shared by all three explanation panels (106970, 106980 and 106990). Only one of these
        /// panels is in its click state at a time, and each one clears the pair on its own click.
        /// </summary>
        public int objasnjenjePrviNivoPressedButtonDown;
        public int objasnjenjePrviNivoPressedButtonUp;

        /// <summary>
        /// Press and release ids for the panel in state 106210, which accepts ids 1 and 2.
        /// </summary>
        public int skipPressedButtonDown;
        public int skipPressedButtonUp;
    #endregion DETEKCIJA VISINE I SIRINE EKRANA (ADD ON)
    
    #region COLORI  
        
        /// <summary>
        /// Title colour passed to every panel fade-in and fade-out: red 0.8, no green or blue, full
        /// alpha. Its components match the MENI_NASLOV_* constants below, but those are separate
        /// values, so changing one does not change the other.
        /// </summary>
        public Color COLOR_MENI_NASLOV = new Color((float)0.8f,(float)0f,(float)0f,(float)1f);
        
        
        /// <summary>
        /// Body-text colour for the same panel fades, opaque white. The MENI_TEXT_* constants below
        /// repeat its components as separate values.
        /// </summary>
        public Color COLOR_MENI_TEXT = new Color((float)1f,(float)1f,(float)1f,(float)1f);
        
        
        //meni NASLOV parameteri
        public const float MENI_NASLOV_RED = (float)0.8f;
        public const float MENI_NASLOV_GREEN = (float)0f;
        public const float MENI_NASLOV_BLUE = (float)0f;
        public const float MENI_NASLOV_ALPHA = (float)1f;
        
        //meni TEXT parameteri
        public const float MENI_TEXT_RED = (float)1f;
        public const float MENI_TEXT_GREEN = (float)1f;
        public const float MENI_TEXT_BLUE = (float)1f;  
        public const float MENI_TEXT_ALPHA = (float)1f;
        
        /// <summary>
        /// 60. Used here as the title size of the panel opened in state 106200.
        /// </summary>
        const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV = (int)60;
        const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT = (int)60;
        
        const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV = (int)90;
        const int FONT_SIZE_POD_MENI_SETTINGS_TEXT = (int)72;
        
        const int FONT_SIZE_POD_MENI_PLAYERS = (int)90;
        
        const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV = (int)60;
        const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT = (int)60;
        
        const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV = (int)60;
        const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT =  (int)60;

        /// <summary>
        /// (60*80)/100 is evaluated as integers at compile time: 4800/100 = 48. The TEXT value is
        /// used as the body size of the panel opened in state 106200.
        /// </summary>
        const int FONT_SIZE_POD_MENI_CREDITS_NASLOV = (60*80)/100;
        const int FONT_SIZE_POD_MENI_CREDITS_TEXT = (60*80)/100;
        
        const int FONT_SIZE_POD_MENI_EXIT_NASLOV = (int)60;
        const int FONT_SIZE_POD_MENI_EXIT_TEXT =  (int)60;
        
        const int FONT_SIZE_MAPA_NASLOV = (int)72;
        const int FONT_SIZE_MAPA_TEXT =  (int)48;

        /// <summary>
        /// Title 60 and body 48 for the panel activated in state 106900.
        /// </summary>
        const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV = (int)60;
        const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT = (int)48;
       
        /// <summary>
        /// Title 60 and body 48 for the panel activated in state 106700.
        /// </summary>
        const int FONT_SIZE_TIMES_UP_NASLOV = (int)60;
        const int FONT_SIZE_TIMES_UP_TEXT = (int)48;
        
        /// <summary>
        /// Title 60 and body 48 for the panel in state 106600. The same sizes are also used for all
        /// three explanation panels set up in states 106970, 106980 and 106990.
        /// </summary>
        const int FONT_SIZE_ROUND_FINISHED_NASLOV = (int)60;
        const int FONT_SIZE_ROUND_FINISHED_TEXT = (int)48;
        
        /// <summary>
        /// Title 60 and body 48 for the panel activated in state 106800.
        /// </summary>
        const int FONT_SIZE_WATCH_OUT_NASLOV = (int)60;
        const int FONT_SIZE_WATCH_OUT_TEXT = (int)48;

        /// <summary>
        /// Title 60 and body 48 for the panel activated in state 106811.
        /// </summary>
        const int FONT_SIZE_RELAXED_MODE_NASLOV = (int)60;
        const int FONT_SIZE_RELAXED_MODE_TEXT = (int)48;
        
    #endregion
    
    #region ZVUCI
        /// <summary>
        /// Played through SoundManager.instance.PlayBackground in InitGame, so
        /// SoundManager.instance has to exist before this object's Awake runs.
        /// </summary>
        public AudioClip backgroundMusicLevel;
        /// <summary>
        /// Played on every accepted click in any state, on the board or in a panel.
        /// </summary>
        public AudioClip fxMenuPressedButton;
        public AudioClip fxNadjenPredmet;
        public AudioClip fxZoomInZoomOut;
        /// <summary>
        /// Played once, when state 106600 is entered.
        /// </summary>
        public AudioClip fxSubLevelCompleted;
    #endregion
    
    #region STRINGOVI
        /// <summary>
        /// Each array holds MAX_BROJ_REDOVA_MENIJA (10) entries. That constant is declared further
        /// down in the class, which C# allows for const fields. The entries start as null and are
        /// filled from GameManager in state 106000, before any panel can be activated with them.
        /// </summary>
        public string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
        public string[] stringoviZaTimesUpMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
        public string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
        public string[] stringoviZaWatchOutMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
        public string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
        public string[] stringoviZaSkip = new string[MAX_BROJ_REDOVA_MENIJA];
        
        /// <summary>
        /// The three explanation arrays are also filled in state 106000. Each one is handed to its
        /// panel's Aktiviraj call in 106990, 106980 or 106970.
        /// </summary>
        public string[] stringoviZaObjasnjenjeMiniGame03PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
        public string[] stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi = new string[MAX_BROJ_REDOVA_MENIJA];
        public string[] stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick = new string[MAX_BROJ_REDOVA_MENIJA];
    #endregion STRINGOVI
    
    #region WATCH OUT MINI GAME
    
        /// <summary>
        /// Threshold compared with miniGame03Script.currentPlayerPreostaloVreme in play state
        /// 106010. The 41 only holds until state 106000 overwrites it from GameManager, and that
        /// always happens before 106010 first runs.
        /// </summary>
        public int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;//uzimaj iz game managera ovde je stavljam samo za pocetak
        
        /// <summary>
        /// Row count of every string array here and the bound of the copy loop in
        /// UzmiPodatkeIzGameManager. The GameManager arrays need at least this many entries, or
        /// that loop throws IndexOutOfRangeException.
        /// </summary>
        const int MAX_BROJ_REDOVA_MENIJA = 10; 
    #endregion WATCH OUT
    //**************************** SKRIVENE POZADINE *************
        private const float MAX_OSVETLJENJE = 1f;
        /// <summary>
        /// The three brightness values serve as the start and end points of LevelFadeIn and
        /// LevelFadeOut. The level goes from 0 to 1 when it first appears, and from 1 to 0.3 before
        /// a panel opens over it, so it stays faintly visible. It goes from 0.3 to 0 before it is
        /// deactivated, and from 0.3 back to 1 when a panel closes and play resumes.
        /// </summary>
        private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;
        private const float TOTALNO_ZATAMNJENJE = 0f;
    //*************************** SKRIVENE POZADINE (*END*) ************* 
    
    //******************** RAYCAST *********************
        RaycastHit2D[] hits;
    //******************** RAYCAST (*END*) *********************

    //************************************ FUNKCIJE ZA INICIJALIZACIJU ******************************************
        //*******************************MAP SCENE***************************************
            void Awake () 
            {
                // The first instance stores itself in the static field. A different instance that
                // wakes later destroys its own GameObject.
                if(instance==null)
                {
                    instance =this;
                }
                else if(instance !=this)
                {
                    Destroy(gameObject);
                }
                
                
                // Only an intermediate value. InitGame, called below, sets the real starting code
                // 106000.
                stanjeIgreGameManager =0;
                
                // The components have to be fetched before InitGame runs, because it uses
                // adjustScreenScript and miniGame03Script straight away.
                adjustScreenScript = GetComponent<AdjustScreen>();
                miniGame03Script = GetComponent<MiniGame03>();
                
                // Runs once, from Awake, so the level exists before the first Update.
                InitGame();
            }
                
            /// <summary>
            /// Prepares the scene once. It clears the debug text and sets state 106000 so the first
            /// Update loads the player data. It starts the background music, lets AdjustScreen
            /// initialize its data, then builds the level and deactivates it at once. The level
            /// stays inactive until state 106000 activates it with the level number taken from
            /// GameManager.
            /// </summary>
            void InitGame()
            {
                dbgText.text = " ";
                
                //stavljam ovde inicijalno ovu scenu sa inicijalnim stanje igre da znam koja je slika levelSet u pitanju
                stanjeIgreGameManager =106000;
                
                // Needs SoundManager.instance to be set already, since this runs during Awake.
                SoundManager.instance.PlayBackground(backgroundMusicLevel);
                
                // Called before any UpdateData poll in Update.
                adjustScreenScript.InicijalizujPodatke();
                
                //********************************** CPU LEVEL *********************************
                    miniGame03Script.InitLevel();
                    // The level is built and then deactivated right away. Case 106000 activates it
                    // on the first frame with the player-specific parameters.
                    miniGame03Script.LevelDeaktiviraj();
                //********************************** CPU LEVEL (END) *********************************
            } 
       //*********************************** FUNKCIJE ZA INICIJALIZACIJU (END) ***********************************
     
    void Update ()
    {
        #region PRIVREMENO ZA GPU I NAKON ZA ADAPTACIJU SIRINE I VISINE
        
        // The counter counts frames since the last size change reported by AdjustScreen.
        count++;
        fullscreen = Screen.fullScreen;
        bool bUpdateData;
        // AdjustScreen.UpdateData is polled only in windowed mode. When it returns true, the
        // stored width and height are refreshed from its getters and the frame counter restarts at
        // 0.
        if(!fullscreen)
        {
            bUpdateData =adjustScreenScript.UpdateData();
            
            if(bUpdateData)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }
        #endregion
        
        // Shows the code of the state about to run, before the switch below may change it.
        dbgText.text =Convert.ToString(stanjeIgreGameManager);
      
        // Each case is one step of the machine and runs at most once per frame. Setup cases run
        // once and set the next code straight away. Waiting cases call a fade or animation every
        // frame and advance only when it returns true. SetTimeOfAnimation...ToZero calls sit
        // directly before or after the fades they pair with, and these pairs have to be kept when
        // states are reordered.
        switch (stanjeIgreGameManager)
        {
        
            // Entered once per scene load. The player data has to be copied from GameManager
            // first, because the level number, player index and continue flag passed on the next
            // lines come from that copy. The level is activated and darkened here, then 106001
            // fades it in.
            case 106000:
                UzmiPodatkeIzGameManager();
           
                // Level number from the GameManager copy, set before LevelAktiviraj below.
                miniGame03Script.PostaviBrojLevelaIOstaleParametre(currentPlayerNextLevelToPlayFromMap);
                miniGame03Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                miniGame03Script.SetTimeOfAnimationFadeInToZero();
                // The flag taken from GameManager decides the argument only here; the restart in
                // 106708 always passes false.
                miniGame03Script.LevelAktiviraj(currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame);
                miniGame03Script.LevelZatamni();
                stanjeIgreGameManager =106001;
            break;
            
            // Called every frame with 0 and 1 until it returns true. The fade timer is then reset,
            // so the next fade that uses it starts from zero.
            case 106001:
                bool bLevelFadeInPodMeniGamePlayBackToMainMenu = miniGame03Script.LevelFadeIn((float)TOTALNO_ZATAMNJENJE,(float)MAX_OSVETLJENJE);
                if(bLevelFadeInPodMeniGamePlayBackToMainMenu)
                {
                    miniGame03Script.SetTimeOfAnimationFadeInToZero();
                    stanjeIgreGameManager =106010;//sacekaj da se zavrsi level pa 
                }
            break;
             
            // Main play state. Several checks below can each assign a new state in the same frame,
            // and the last assignment made wins, so their order sets priority. For example, if
            // LevelCompleted returns true while ObjasnjenoUputstvoZaPrviNivo returns false, the
            // frame ends in 106990, not 106600. A click handled further down overrides all of
            // them.
            case 106010:
                
                //******************************** ZAVRSEN LEVEL OPEN LEVEL FINISHED CONTINUE BUTTON ********************************
                    if(miniGame03Script.LevelCompleted())
                    {
                        // Level completion leads to the panel states 106600-106612. It can still
                        // be overridden by the checks that follow in this frame.
                        stanjeIgreGameManager = 106600;
                    }
                //******************************** ZAVRSEN LEVEL OPEN LEVEL FINISHED CONTINUE BUTTON (*END*) ********************************
                
                
                #region OBJASNJEMI GAMEPLAY PRVI NIVO
                    
                    #region OBJASNJENO UPUTSTVO ZA 1. MINI GAME NIVO
                        if(!miniGame03Script.ObjasnjenoUputstvoZaPrviNivo(indexAktivnogIgraca))
                        {
                            // Entered while ObjasnjenoUputstvoZaPrviNivo returns false for the
                            // active player. The panel's button calls
                            // PostaviUFajluDaJeObjasnjenPrviNivo before play resumes.
                            stanjeIgreGameManager = 106990;
                        }
                    #endregion OBJASNJENO UPUTSTVO ZA 1. MINI GAME NIVO
                    
                    #region OBJASNJENO UPUTSTVO ZA 1. MINI GAME NIVO POWER ELEMENT
                        // Taken only when a power element exists and its explanation is not yet
                        // marked for this player. UZavisnostiOdPozicijePowerElementaPomeriMeni is
                        // called here, one frame before 106980 sets up that panel.
                        if(miniGame03Script.PostojiPowerElement() && !miniGame03Script.ObjasnjenoUputstvoZaPrviNivoPowerElement(indexAktivnogIgraca))
                        {
                            miniGame03Script.UZavisnostiOdPozicijePowerElementaPomeriMeni();
                            stanjeIgreGameManager = 106980;
                        }
                    #endregion OBJASNJENO UPUTSTVO ZA 1. MINI GAME NIVO POWER ELEMENT
                    
                #endregion 
                
                
                //**************************** ANIMIRAJ CPU *************************************
                    miniGame03Script.SmanjujVreme();
                    // These animations run every frame of state 106010, after SmanjujVreme has
                    // lowered the remaining time. SmanjujVreme is also called in the move states
                    // 106400-106452. It is not called in 106300-106302, in 106480 or in any panel
                    // state, so the timer stands still while a panel is open.
                    miniGame03Script.AnimirajPulsiranjePowerElemenata();
                    miniGame03Script.AnimirajPoene();
                    miniGame03Script.AnimirajScore();
                    miniGame03Script.AnimirajKlikUPrazno();
                    miniGame03Script.AnimirajMoguciPotez();
                    
                    miniGame03Script.AnimirajParticles();
                    
                    
                //*******************************  ANIMIRAJ CPU (END)****************************
                
                //********************* OKONCAJ KLIK U PRAZNO I MOGUCI POTEZ U SLUCAJU DOBITAKA ***************
                    if(miniGame03Script.NePostojiPotez())
                    {
                        // When NePostojiPotez returns true, the current possible-move animation is
                        // ended and the board goes through states 106300-106302, then back here.
                        miniGame03Script.NasilnoOkoncajMoguciPotez();
                        stanjeIgreGameManager =106300;
                    }
                //********************* OKONCAJ KLIK U PRAZNO I MOGUCI POTEZ U SLUCAJU DOBITAKA (END) ***************
                
                //**** VREMENSKE NAREDBE *******
                if(!miniGame03Script.LevelCompleted())
                {
                    #region TIMES UP NISTA SE NE DESAVA NEGO SE IDE OPCIONI MENI
                        // The time checks are skipped once the level is completed. A time of 0 or
                        // below selects 106700, but the check that follows can override it in the
                        // same frame. With time 0, threshold 41, watchOutJeAktiviran false and
                        // currentPlayerTimedRelaxedMode 0, the frame ends in 106800.
                        if(miniGame03Script.currentPlayerPreostaloVreme <= 0)
                        {
                            stanjeIgreGameManager = 106700;
                        }
                    #endregion
                    
                    //**************** UKLJUCI WATCH OUT START STOP *******************
                        if(miniGame03Script.currentPlayerPreostaloVreme < CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT && 
                            miniGame03Script.watchOutJeAktiviran==false &&
                            miniGame03Script.currentPlayerTimedRelaxedMode==0
                            )
                        {
                            // Fires once per drop below the threshold. 106800 sets
                            // watchOutJeAktiviran to true, which blocks this check, and the flag
                            // is cleared only when the time is above the threshold. With threshold
                            // 41: at 40 the panel opens; at exactly 41 neither branch runs and the
                            // flag keeps its value; at 42 it is cleared. It never fires while
                            // currentPlayerTimedRelaxedMode is not 0.
                            stanjeIgreGameManager = 106800;
                        }
                        if(miniGame03Script.currentPlayerPreostaloVreme >CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT)
                        {
                            // The flag is cleared only when the time is strictly greater than the
                            // threshold, so a time equal to it changes nothing.
                            miniGame03Script.watchOutJeAktiviran=false;
                        }
                    //**************** UKLJUCI WATCH OUT START STOP (*END*)*******************
                }
                //****VREMENSKE NAREDBE (*END**) *******


                
                #region MOUSE OVER I RASPOZNAVANJE MINI GAME X NIVO
                
                    hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                    #region PODMENI GAMEPLAY ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                        // Hover: each hit collider is offered to MouseOver until one returns true,
                        // and the hits after that are not offered. Null colliders are skipped. If
                        // no collider is claimed, MouseNotOver is called, so exactly one of the
                        // two runs each frame.
                        bool bMouseOver =false;
                        for(int i=0;i<hits.Length;i++)
                        {
                           if(bMouseOver==false && hits[i].collider!=null)
                           {
                               bMouseOver= miniGame03Script.MouseOver(hits[i].collider.gameObject);
                           }
                        }
                        if(bMouseOver==false)
                        {
                            miniGame03Script.MouseNotOver();
                        }
                    #endregion PODMENI GAMEPLAY ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                    
                    #region MINI GAME X NIVO PRITISNUO DUGME PARAMETRI
                        // Click detection uses locals with sentinel values: -10 means no id on
                        // press or release, and -100 means no click. A click is accepted only when
                        // the id returned on release equals the id stored on press. The pressed id
                        // stays in miniGamePressedButtonDown while the button is held. Example:
                        // pressing on id 5 and releasing over id 5 gives buttonClicked 5;
                        // releasing over id 7 gives no click.
                        int pressedButtonDown = -10;                        
                        int pressedButtonUp = -10;                        
                        int buttonClicked = -100;
                        // GetMouseButtonDown is true only in the frame the button goes down. The
                        // loop keeps asking PritisnutoDugme about each hit until one of them
                        // returns something other than -10.
                        if(Input.GetMouseButtonDown(0))
                        {
                            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                            for(int i=0;i<hits.Length;i++)
                            {
                                if(pressedButtonDown==-10)
                                {
                                    pressedButtonDown = miniGame03Script.PritisnutoDugme(hits[i].collider.gameObject);
                                    miniGamePressedButtonDown=pressedButtonDown;                                    
                                }
                            }
                        }
                        // GetMouseButtonUp is true only in the release frame. The first recognized
                        // id is compared with the stored press id.
                        if(Input.GetMouseButtonUp(0))
                        {
                            hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                            for(int i=0;i<hits.Length;i++)
                            {
                                if(pressedButtonUp==-10)
                                {
                                    pressedButtonUp = miniGame03Script.PritisnutoDugme(hits[i].collider.gameObject);
                                    miniGamePressedButtonUp=pressedButtonUp;
                                    if(miniGamePressedButtonDown==miniGamePressedButtonUp)
                                    {
                                        buttonClicked = miniGamePressedButtonUp; 
                                    }                                    
                                }
                            }    
                            // If the release landed on nothing that PritisnutoDugme recognizes,
                            // both stored ids are cleared, so the next click needs a new press.
                            if(pressedButtonUp==-10)
                            {
                                miniGamePressedButtonUp=-10;
                                miniGamePressedButtonDown=-10;
                            }
                        }
                    #endregion MMINI GAME X NIVO PRITISNUO DUGME PARAMETRI
                    
                    
                    //************************ OPCIONI MENI ****************************
                    if(buttonClicked==102)
                    {                                 
                        //****************** GPU SKIP PLAYER ***************
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        // Id 102 opens the panel in state 106200. The hover is cleared and the
                        // stored ids are reset, so the panel starts with no pending press.
                        miniGame03Script.MouseNotOver();                        
                        miniGamePressedButtonUp=-10;
                        miniGamePressedButtonDown=-10;
                        stanjeIgreGameManager = 106200;
                        //****************** GPU SKIP PLAYER (*END*)***************
                    }
                    // Id 109 leads to 106900. The fade timer is reset here because 106900 starts
                    // with a LevelFadeOut.
                    if(buttonClicked==109)
                    {
                         SoundManager.instance.PlaySingle(fxMenuPressedButton);
                         miniGamePressedButtonUp=-10;
                        miniGamePressedButtonDown=-10;
                        stanjeIgreGameManager = 106900;
                        miniGame03Script.SetTimeOfAnimationFadeInToZero();
                    }
                    //************************ OPCIONI MENI (*END*) ****************************
                    
                    #region PRITISNUTO NEKO OD MINI GAME
                        if(buttonClicked>=0 && buttonClicked<=83)
                        {
                            // Ids 0 through 83 go to the board. The power-element check comes
                            // before DaLiImaPoteza, so an id that passes both goes to 106450. An
                            // id in this range that passes neither goes to 106480. The two
                            // NasilnoOkoncaj calls end the running hint animations before a move
                            // animation starts.
                            SoundManager.instance.PlaySingle(fxMenuPressedButton);
                            miniGamePressedButtonUp=-10;
                            miniGamePressedButtonDown=-10;
                            
                            if(miniGame03Script.DaLiJePritisnutPowerElement(buttonClicked))
                            {
                                miniGame03Script.NasilnoOkoncajKlikUPrazno();
                                miniGame03Script.NasilnoOkoncajMoguciPotez();
                                stanjeIgreGameManager =106450;
                            }
                            else if(miniGame03Script.DaLiImaPoteza(buttonClicked))
                            {
                                miniGame03Script.NasilnoOkoncajKlikUPrazno();
                                miniGame03Script.NasilnoOkoncajMoguciPotez();
                                stanjeIgreGameManager =106400;
                            }
                            else
                            {
                                stanjeIgreGameManager =106480;
                            }
                        }
                    #endregion
                    
                #endregion MOUSE OVER I RASPOZNAVANJE MINI GAME X NIVO   

                
            break;

            // Runs once. It resets the panel timer, darkens the panel and activates it with the
            // skip strings, title size 60 and body size 48, then 106201 waits for the fade-in.
            // Unlike 106700 and 106900, the level is not dimmed first.
            case 106200:
                miniGame03Script.SetTimeOfAnimationSkipToZero();
                miniGame03Script.ZatamniSkip();
                miniGame03Script.AktivirajSkip(
                                                    stringoviZaSkip,FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV,FONT_SIZE_POD_MENI_CREDITS_TEXT
                                                    );

                
                stanjeIgreGameManager =106201;
            break;
            
            case 106201:
                // Repeated every frame with the two panel colours until the fade-in reports true.
                bool bLevelFadeInSkip = miniGame03Script.LevelFadeInSkip(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);                
                if(bLevelFadeInSkip)
                {
                    stanjeIgreGameManager =106210;
                }
            break;
            
            case 106210:
                #region MOUSE OVER I RASPOZNAVANJE DUGMICA ZA SKIP
                // Hover for this panel: the first collider claimed by MouseOverSkip wins. If none
                // is claimed, MouseNotOverSkip is called instead.
                hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                #region PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                    bool bMouseOverSkip =false;
                    for(int i=0;i<hits.Length;i++)
                    {
                       if(bMouseOverSkip==false && hits[i].collider!=null)
                       {
                           bMouseOverSkip= miniGame03Script.MouseOverSkip(hits[i].collider.gameObject);
                       }
                    }
                    if(bMouseOverSkip==false)
                    {
                        miniGame03Script.MouseNotOverSkip();
                    }
                #endregion PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                
                #region PODMENI ADD PLAYER PRITISNUO SAM DUGME PARAMETRI BUTTON DOWN I BUTTON UP
                    // Same press and release matching as in 106010, but with 0 as the "nothing"
                    // value and with skipPressedButtonDown/Up as the stored ids.
                    int pressedButtonDownSkip = 0;
                    int pressedButtonUpSkip =0;
                    int buttonClickedSkip = 0;
                    if(Input.GetMouseButtonDown(0))
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                        for(int i=0;i<hits.Length;i++)
                        {
                            if(pressedButtonDownSkip==0)
                            {
                                pressedButtonDownSkip = miniGame03Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);
                                skipPressedButtonDown=pressedButtonDownSkip;
                            }
                        }
                    }
                    if(Input.GetMouseButtonUp(0))
                    {
                        hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                        for(int i=0;i<hits.Length;i++)
                        {
                            if(pressedButtonUpSkip==0)
                            {
                                pressedButtonUpSkip = miniGame03Script.PritisnutoDugmeSkip(hits[i].collider.gameObject);
                                skipPressedButtonUp=pressedButtonUpSkip;
                                if(skipPressedButtonDown==skipPressedButtonUp)
                                {
                                    buttonClickedSkip=skipPressedButtonUp; 
                                }
                            }
                        }
                        if(pressedButtonUpSkip==0)
                        {
                            skipPressedButtonUp=0;
                            skipPressedButtonDown=0;
                        }
                    }
                    #endregion PODMENI ADD PLAYER  PRITISNUO SAM DUGME PARAMETRI BUTTON DOWN I BUTTON UP
                    
                    // Id 1 leaves the scene through 106211. Id 2 closes the panel through 106221
                    // and resumes play. Both reset the panel timer so that the fade-out starts
                    // from zero.
                    if(buttonClickedSkip==1)
                    {
                        //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        skipPressedButtonUp=0;
                        skipPressedButtonDown=0;
                        miniGame03Script.SetTimeOfAnimationSkipToZero();
                        stanjeIgreGameManager = 106211;
                        //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                    }
                    if(buttonClickedSkip==2)
                    {
                        //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        skipPressedButtonUp=0;
                        skipPressedButtonDown=0;
                        miniGame03Script.SetTimeOfAnimationSkipToZero();
                        stanjeIgreGameManager = 106221;
                        //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                    }
                #endregion MOUSE OVER I RASPOZNAVANJE DUGMICA ZA SKIP
            break;
            
            case 106211:
                // When the panel fade-out completes, the level is deactivated, its large-star
                // parameters are reset and UpdateFileOAktivnomIgracuSkip is called for the active
                // player before scene 1 loads. LoadScene completes on a later frame, so the
                // GameManager state 95005, the cleared continue flag and VratiPodatkeUGameManager
                // below still run in this Update.
                bool bSkipFadeOut = miniGame03Script.LevelFadeOutSkip(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                if(bSkipFadeOut)
                {
                    miniGame03Script.MouseNotOver();
                    miniGame03Script.LevelDeaktiviraj();
                                    
                    miniGame03Script.SetNaInicijalnoParametreVelikihZvezdica();
                    
                    //******************* SETUJ FAJL ******************
                    miniGame03Script.UpdateFileOAktivnomIgracuSkip(indexAktivnogIgraca);
                    //******************* SETUJ FAJL (*END*)******************
     
                    SceneManager.LoadScene(1);
                    GameManager.stanjeIgreGameManager = 95005;
                    
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    
                    VratiPodatkeUGameManager();
                }
            break;

            case 106221:

                // Once the panel has faded out it is deactivated and play continues in 106010 with
                // the level unchanged.
                bool bLevelFadeOutPodMeniGPLevelCompleteMenu = miniGame03Script.LevelFadeOutSkip(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                if(bLevelFadeOutPodMeniGPLevelCompleteMenu)
                {
                    miniGame03Script.DeaktivirajSkip();
                    stanjeIgreGameManager = 106010;
                }
            break;
            

            //************************ NORMAL MOVE ACTION **************************
            case 106400:
                #region CPU
                    // Ordinary move, one frame of setup. The particles and the new element
                    // positions are prepared and power-element pulsing is stopped, then 106401
                    // animates them.
                    miniGame03Script.SmanjujVreme();
                    miniGame03Script.AnimirajPoene();                    
                    miniGame03Script.AnimirajScore();
                    
                    miniGame03Script.PostaviPocetneVrednostiZaParticles();
                
                miniGame03Script.PostaviNoveVrednostiZaPozicijeElemenata();
                miniGame03Script.UgasiPulsiranjePowerElemenata();
                stanjeIgreGameManager = 106401;
                
                #endregion CPU
            break;
            
            case 106401:
                #region CPU
                miniGame03Script.AnimirajParticles();
                    // Repeats until AnimirajPomeranjeElemenata returns true, while particles, time
                    // and score keep updating. State 106452 also ends here, so both kinds of move
                    // finish through this state.
                    bool bImaElemenataKojiSePomeraju = miniGame03Script.AnimirajPomeranjeElemenata(); 
                    miniGame03Script.SmanjujVreme();
                    miniGame03Script.AnimirajPoene();                    
                    miniGame03Script.AnimirajScore();
                
                #endregion CPU
                if(bImaElemenataKojiSePomeraju)
                {
                    stanjeIgreGameManager = 106010;
                }
            break;
            //************************ NORMAL MOVE ACTION (*END*) **************************
            
           

            #region MIDDLE MOVE
                case 106450:
                #region CPU 
                    // Power-element move, one frame of setup. PostaviPocetnePozicijePowerElementa
                    // prepares the movement that 106451 animates.
                    miniGame03Script.SmanjujVreme();
                    miniGame03Script.AnimirajPoene();
                    miniGame03Script.AnimirajScore();
                miniGame03Script.PostaviPocetnePozicijePowerElementa();
                
                
                stanjeIgreGameManager = 106451;
                #endregion 
            break;

            case 106451:
                #region CPU 
                // Both animations are called every frame, and their results are stored before the
                // check. 106452 is entered only in a frame where both returned true.
                bool bPowerElementNijeDoselDoKraja = miniGame03Script.AnimirajKretanjePowerElementa();
                    bool bPowerParticlesSuSeRasuli = miniGame03Script.AnimirajParticlesIzPowerParticles();
                    miniGame03Script.SmanjujVreme();
                    miniGame03Script.AnimirajPoene();
                    miniGame03Script.AnimirajScore();
                #endregion
                #region GAMEPLAY
                if(bPowerElementNijeDoselDoKraja)
                {
                    if(bPowerParticlesSuSeRasuli)
                    {
                        stanjeIgreGameManager = 106452;
                    }
                }
                #endregion
            break;
            
            case 106452:
            
                #region CPU
                miniGame03Script.SmanjujVreme();
                    miniGame03Script.AnimirajPoene();                    
                    miniGame03Script.AnimirajScore();
                    // Like the setup in 106400, but it also calls AktivirajUgaseneElemente and
                    // prepares no particles. It then goes straight to 106401 to animate the
                    // element movement.
                    miniGame03Script.PostaviNoveVrednostiZaPozicijeElemenata();
                    miniGame03Script.UgasiPulsiranjePowerElemenata();
                    miniGame03Script.AktivirajUgaseneElemente();
                stanjeIgreGameManager = 106401;
                #endregion 
                
            break;
            #endregion MIDDLE MOVE
            
            #region KLIK U PRAZNO
                case 106480:
                    miniGame03Script.AnimirajPoene();
                    miniGame03Script.AnimirajScore();
                    // A board click that is neither a power element nor a move. If
                    // ObjasnjenoUputstvoZaPrviNivoWrongClick returns true, the animation values
                    // for such a click are set and play resumes. Otherwise explanation panel
                    // 106970 is shown first.
                    if(miniGame03Script.ObjasnjenoUputstvoZaPrviNivoWrongClick(indexAktivnogIgraca))
                    {
                        stanjeIgreGameManager =106010;
                        miniGame03Script.PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno();
                    }
                    else
                    {
                        stanjeIgreGameManager =106970;
                    }
                break;
            #endregion KLIK U PRAZNO
            
            
            #region IN GAME MENI


                    #region DELETE MOVE
            
                        case 106300:
                            #region CPU 
                            // Reached from 106010 when NePostojiPotez returns true. The
                            // disappearance values are prepared for one frame, then 106301
                            // animates them.
                            miniGame03Script.PostaviPocetneVrednostiZaIscezavanjeElemenata();
                            #endregion 
                            

                            stanjeIgreGameManager =106301;
                        break;
                        
                        case 106301:
                            #region CPU 
                            bool bAnimacijaIscezavanja = miniGame03Script.AnimirajIscezavanjeElemenata();
                            #endregion 
                            #region GAMEPLAY
                            if(bAnimacijaIscezavanja)
                            {
                                // After the disappearance finishes, its values are reset again and
                                // new elements are placed. 106302 then waits for the appearance
                                // animation before play resumes.
                                miniGame03Script.PostaviPocetneVrednostiZaIscezavanjeElemenata();
                                miniGame03Script.PostaviNoveElemente();
                                stanjeIgreGameManager =106302;
                            }
                            #endregion 
                        
                        break;
                        
                        
                        case 106302:
                            #region CPU 
                                bool bAnimacijaPojavljivanja = miniGame03Script.AnimirajPojavljivanjeElemenata();
                            #endregion 
                            
                            // The board returns to the play state only when
                            // AnimirajPojavljivanjeElemenata returns true.
                            if(bAnimacijaPojavljivanja)
                            {
                                //******* ULAZIM OPET U DEFAULT STANJE ************
                                stanjeIgreGameManager =106010;
                                //******* ULAZIM OPET U DEFAULT STANJE (*END*) ************
                            }
                        break;
                        
                    #endregion


                    #region TIMES UP MINI GAME 

                        case 106700:
                            // Dims the level from 1 to 0.3. Only after that fade completes is the
                            // panel timer reset and the panel darkened and activated with its
                            // strings and font sizes.
                            bool bLevelFadeOutTimesUp = miniGame03Script.LevelFadeOut((float)MAX_OSVETLJENJE,(float)VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                            if(bLevelFadeOutTimesUp)
                            {

                                miniGame03Script.SetTimeOfAnimationTimesUpToZero();
                                miniGame03Script.ZatamniTimesUp();

                                miniGame03Script.AktivirajTimesUp(
                                                                    stringoviZaTimesUpMiniGames,FONT_SIZE_TIMES_UP_NASLOV,FONT_SIZE_TIMES_UP_TEXT
                                                                    );


                                stanjeIgreGameManager = 106701;
                                
                            }
                        break;
                        
                        case 106701:
                            // Repeated every frame until the panel's fade-in with the title and
                            // text colours reports true.
                            bool bLevelFadeInTimesUp = miniGame03Script.LevelFadeInTimesUp(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);                            
                            if(bLevelFadeInTimesUp)
                            {
                                stanjeIgreGameManager =106702;
                            }
                        break;
                        
                        case 106702:
                            #region MOUSE OVER RASPOZNAVANJE DUGMICA U TIME UP
                            
                            // Hover for this panel: the first collider claimed by MouseOverTimesUp
                            // wins. Otherwise MouseNotOverTimesUp runs.
                            hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                            #region PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                                bool bMouseOverTimesUp =false;
                                for(int i=0;i<hits.Length;i++)
                                {
                                   if(bMouseOverTimesUp==false && hits[i].collider!=null)
                                   {
                                       bMouseOverTimesUp= miniGame03Script.MouseOverTimesUp(hits[i].collider.gameObject);
                                   }
                                }
                                if(bMouseOverTimesUp==false)
                                {
                                    miniGame03Script.MouseNotOverTimesUp();
                                }
                            #endregion PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                            
                            #region GPU LEVEL FINISHED
                                // Press and release matching with 0 as the "nothing" value, stored
                                // in timesUpPressedButtonDown/Up between frames.
                                int pressedButtonDownTimesUp = 0;
                                int pressedButtonUpTimesUp = 0;
                                int buttonClickedTimesUp = 0;
                                if(Input.GetMouseButtonDown(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonDownTimesUp==0)
                                        {
                                            pressedButtonDownTimesUp = miniGame03Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                                            timesUpPressedButtonDown=pressedButtonDownTimesUp;
                                        }
                                    }
                                }
                                if(Input.GetMouseButtonUp(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonUpTimesUp==0)
                                        {
                                            pressedButtonUpTimesUp = miniGame03Script.PritisnutoDugmeTimesUp(hits[i].collider.gameObject);
                                            timesUpPressedButtonUp=pressedButtonUpTimesUp;
                                            if(timesUpPressedButtonDown==timesUpPressedButtonUp)
                                            {
                                                buttonClickedTimesUp=timesUpPressedButtonUp; 
                                            }
                                        }
                                    }
                                    if(pressedButtonUpTimesUp==0)
                                    {
                                        timesUpPressedButtonUp=0;
                                        timesUpPressedButtonDown=0;
                                    }
                                }
                                // The panel accepts only id 1. It leads to 106706; no file is
                                // written and the scene does not change on this path.
                                if(buttonClickedTimesUp==1)
                                {
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                    timesUpPressedButtonDown=0;
                                    timesUpPressedButtonUp=0;

                                    stanjeIgreGameManager = 106706;
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                                }
                            #endregion GPU LEVEL FINISHED
                            #endregion MOUSE OVER RASPOZNAVANJE DUGMICA U TIME UP
                        break;
                        
                        case 106706:
                            // After the panel fades out, the fade timer is reset for the level
                            // fade in 106707 and the panel is deactivated.
                            bool bLevelFadeOutLevelFinishedCompleted = miniGame03Script.LevelFadeOutTimesUp(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFadeOutLevelFinishedCompleted)
                            {
                                miniGame03Script.SetTimeOfAnimationFadeInToZero();
                                miniGame03Script.DeaktivirajTimesUp();
                                stanjeIgreGameManager = 106707;
                            }
                        break;
                        
                        case 106707:
                            // Takes the level from 0.3 to 0 and deactivates it only when it is
                            // fully dark. The pending click animation is ended too.
                            bool bLevelFadeOut = miniGame03Script.LevelFadeOut((float)VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO,(float)TOTALNO_ZATAMNJENJE);
                            if(bLevelFadeOut)
                            {
                                miniGame03Script.MouseNotOver();
                                                                
                                miniGame03Script.LevelDeaktiviraj();                                
                            
                                miniGame03Script.NasilnoOkoncajKlikUPrazno();
                        
                                stanjeIgreGameManager = 106708;
                                
                            }
                        break;
                        
                        case 106708:
                            
                            // Activates the level again for the same player, passing false rather
                            // than the stored continue flag. It darkens the level and returns to
                            // 106001 for the usual 0-to-1 fade-in. 106000 is not run again, so no
                            // data is copied from GameManager this time.
                            miniGame03Script.ProslediIndexAktivnogIgraca(indexAktivnogIgraca);
                            miniGame03Script.SetTimeOfAnimationFadeInToZero();
                            miniGame03Script.LevelAktiviraj(false);                            
                            miniGame03Script.LevelZatamni();

                            stanjeIgreGameManager =106001;

                            
                        break;


                		
                    #endregion

                    #region IN GAME MENU MINI GAME WATCH OUT

                        case 106800:
                            // Runs once. It resets the panel and arrow timers, darkens the panel
                            // and activates it with its strings and sizes.
                            miniGame03Script.SetTimeOfAnimationWatchOutToZero(); 
                            miniGame03Script.SetTimeOfAnimationStrelicaToZero();    

                            miniGame03Script.ZatamniWatchOut();
                            
                                
                            miniGame03Script.AktivirajWatchOut(
                                                                stringoviZaWatchOutMiniGames,FONT_SIZE_WATCH_OUT_NASLOV,FONT_SIZE_WATCH_OUT_TEXT
                                                                );


                            // Set here, before the panel is shown, so that the check in 106010
                            // cannot re-enter 106800 when play resumes while the time is still
                            // under the threshold.
                            miniGame03Script.watchOutJeAktiviran = true;                                                                
                            stanjeIgreGameManager = 106801;
                        break;
                        
                        case 106801:
                            // Repeated every frame until the fade-in reports true.
                            bool paLevelFadeInWatchOut = miniGame03Script.LevelFadeInWatchOut(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);                            
                            if(paLevelFadeInWatchOut)
                            {
                                stanjeIgreGameManager =106810;
                            }
                        break;
                    
                        case 106810:
                            // The arrow animation runs every frame while this panel waits for its
                            // button.
                            miniGame03Script.AnimirajStrelicuWatchOut();
                            #region MOUSE OVER I RASPOZNAVANJE DUGMICA WATCH OUT
                            
                            hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                            #region PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                                // Hover: the first collider claimed by MouseOverWatchOut wins.
                                // Otherwise MouseNotOverWatchOut runs.
                                bool bMouseOverWatchOut =false;
                                for(int i=0;i<hits.Length;i++)
                                {
                                   if(bMouseOverWatchOut==false && hits[i].collider!=null)
                                   {
                                       bMouseOverWatchOut= miniGame03Script.MouseOverWatchOut(hits[i].collider.gameObject);
                                   }
                                }
                                if(bMouseOverWatchOut==false)
                                {
                                    miniGame03Script.MouseNotOverWatchOut();
                                }
                            #endregion PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                            
                            #region GPU LEVEL FINISHED
                                // Press and release matching with 0 as the "nothing" value, stored
                                // in watchOutPressedButtonDown/Up.
                                int pressedButtonDownWatchOut = 0;
                                int pressedButtonUpWatchOut = 0;
                                int buttonClickedWatchOut = 0;
                                if(Input.GetMouseButtonDown(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonDownWatchOut==0)
                                        {
                                            pressedButtonDownWatchOut = miniGame03Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                                            watchOutPressedButtonDown=pressedButtonDownWatchOut;
                                        }
                                    }
                                }
                                if(Input.GetMouseButtonUp(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonUpWatchOut==0)
                                        {
                                            pressedButtonUpWatchOut = miniGame03Script.PritisnutoDugmeWatchOut(hits[i].collider.gameObject);
                                            watchOutPressedButtonUp=pressedButtonUpWatchOut;
                                            if(watchOutPressedButtonDown==watchOutPressedButtonUp)
                                            {
                                                buttonClickedWatchOut=watchOutPressedButtonUp; 
                                            }
                                        }
                                    }
                                    if(pressedButtonUpWatchOut==0)
                                    {
                                        watchOutPressedButtonUp=0;
                                        watchOutPressedButtonDown=0;
                                    }
                                }
                                // The panel accepts only id 1. The timer is reset so that 106811
                                // fades the panel out from the start.
                                if(buttonClickedWatchOut==1)
                                {
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                    watchOutPressedButtonUp=0;
                                    watchOutPressedButtonDown=0;
                                    miniGame03Script.SetTimeOfAnimationWatchOutToZero();

                                    stanjeIgreGameManager = 106811;
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                                }
                            #endregion GPU LEVEL FINISHED
                            #endregion MOUSE OVER RASPOZNAVANJE DUGMICA WATCH OUT
                            
                            
                        break;
                        
                        case 106811:
                            bool bLevelFadeOutWatchOut = miniGame03Script.LevelFadeOutWatchOut(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFadeOutWatchOut)
                            {
                                // Closing this panel always opens the next panel in the same
                                // frame: its timer is reset, it is darkened and activated, then
                                // faded in by 106812. Play does not resume between the two panels.
                                miniGame03Script.DeaktivirajWatchOut();
                                
                                
                                
                                miniGame03Script.SetTimeOfAnimationRelaxedModeToZero(); 
                                
                                miniGame03Script.ZatamniRelaxedMode();
                                
                                
                                miniGame03Script.AktivirajRelaxedMode(
                                                                        stringoviZaRelaxedMode,FONT_SIZE_RELAXED_MODE_NASLOV,FONT_SIZE_RELAXED_MODE_TEXT
                                                                        );
                                
                                stanjeIgreGameManager = 106812;
                            }
                        break;
                    
                        case 106812:
                            // Repeated every frame until the fade-in reports true, then 106820
                            // waits for input.
                            bool paLevelFadeInRelaxedMode = miniGame03Script.LevelFadeInRelaxedMode(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);                            
                            if(paLevelFadeInRelaxedMode)
                            {
                                stanjeIgreGameManager =106820;
                            }
                        break;

                        
                    #endregion IN GAME MENU MINI GAME WATCH OUT
                    
                    #region IN GAME MENU MINI GAME RELAXED MODE
                        case 106820:
                            #region MOUSE OVER I RASPOZNAVANJE DUGMICA WATCH OUT
                            
                            hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                            #region ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                                // Hover: the first collider claimed by MouseOverRelaxedMode wins.
                                // Otherwise MouseNotOverRelaxedMode runs.
                                bool bMouseOverRelaxedMode =false;
                                for(int i=0;i<hits.Length;i++)
                                {
                                   if(bMouseOverRelaxedMode==false && hits[i].collider!=null)
                                   {
                                       bMouseOverRelaxedMode= miniGame03Script.MouseOverRelaxedMode(hits[i].collider.gameObject);
                                   }
                                }
                                if(bMouseOverRelaxedMode==false)
                                {
                                    miniGame03Script.MouseNotOverRelaxedMode();
                                }
                            #endregion ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                            
                            #region PRITISNUTO TIMED RELAXED MODE
                                // Press and release matching with 0 as the "nothing" value, stored
                                // in relaxedModePressedButtonDown/Up.
                                int pressedButtonDownRelaxedMode = 0;
                                int pressedButtonUpRelaxedMode= 0;
                                int buttonClickedRelaxedMode = 0;
                                if(Input.GetMouseButtonDown(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonDownRelaxedMode==0)
                                        {
                                            pressedButtonDownRelaxedMode = miniGame03Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                                            relaxedModePressedButtonDown=pressedButtonDownRelaxedMode;
                                        }
                                    }
                                }
                                if(Input.GetMouseButtonUp(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonUpRelaxedMode==0)
                                        {
                                            pressedButtonUpRelaxedMode = miniGame03Script.PritisnutoDugmeRelaxedMode(hits[i].collider.gameObject);
                                            relaxedModePressedButtonUp=pressedButtonUpRelaxedMode;
                                            if(relaxedModePressedButtonDown==relaxedModePressedButtonUp)
                                            {
                                                buttonClickedRelaxedMode=relaxedModePressedButtonUp; 

                                            }
                                        }
                                    }
                                    if(pressedButtonUpRelaxedMode==0)
                                    {
                                        relaxedModePressedButtonUp=0;
                                        relaxedModePressedButtonDown=0;
                                    }
                                }
                                // Called every frame of this state, whether or not a button was
                                // clicked, and before the click is handled.
                                miniGame03Script.CurrentPlayerTimedRelaxedModeUpdate();
                                // Id 1 calls UpisiUFilePromenuModaTimedRelaxedMode for the active
                                // player, resets the ids and the panel timer, and then 106821
                                // fades the panel out and resumes play.
                                if(buttonClickedRelaxedMode==1)
                                {
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                    
                                    
                                    //******************* UPDATE FILE PARAMETAR VREME AKTIVACIJE WATCH OUT MOD ***************
                                        miniGame03Script.UpisiUFilePromenuModaTimedRelaxedMode(indexAktivnogIgraca);
                                    //******************* UPDATE FILE PARAMETAR VREME AKTIVACIJE WATCH OUT MOD (*END*) ***************
                                    
                                    relaxedModePressedButtonUp=0;
                                    relaxedModePressedButtonDown=0;
                                    miniGame03Script.SetTimeOfAnimationRelaxedModeToZero();
                                    
                                    stanjeIgreGameManager = 106821;
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                                }
                            #endregion PRITISNUTO TIMED RELAXED MODE
                            #endregion MOUSE OVER I RASPOZNAVANJE DUGMICA WATCH OUT
                            
                            
                        break;
                        
                        case 106821:
                            // Once faded out, the panel is deactivated and play continues in
                            // 106010.
                            bool bLevelFadeOutRelaxedMode = miniGame03Script.LevelFadeOutRelaxedMode(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFadeOutRelaxedMode)
                            {
                                miniGame03Script.DeaktivirajRelaxedMode();
                                
                                stanjeIgreGameManager = 106010;
                            }
                        break;
                        
                        
                    #endregion IN GAME MENU MINI GAME RELAXED MODE
                    
                    #region LEAVE CURRENT LEVEL BUTTON OD MAP SCENE
                        case 106900:
                            // The 1f here equals MAX_OSVETLJENJE. As in 106700, the level dims to
                            // 0.3 before the panel is set up.
                            bool bLevelFadeOutCPULeaveCurrentLevel = miniGame03Script.LevelFadeOut((float)1f,(float)VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO);
                            if(bLevelFadeOutCPULeaveCurrentLevel)
                            {
                                miniGame03Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                                miniGame03Script.ZatamniLeaveCurrentLevel();
    
                                miniGame03Script.AktivirajLeaveCurrentLevel(
                                   stringoviZaLeaveCurrentLevel,FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV,FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT
                                   );
                        
                                stanjeIgreGameManager = 106901;
                            }
                        break;
                        
                        case 106901:

                            // Repeated every frame until the fade-in reports true.
                            bool bLevelFadeInCPULeaveCurrentLevel = miniGame03Script.LevelFadeInLeaveCurrentLevel(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFadeInCPULeaveCurrentLevel)
                            {
                                stanjeIgreGameManager = 106902;
                            }
                        break;
                        
                        case 106902:
                            #region MOUSE OVER I RASPOZNAVANJE DUGMICA ZA LEAVE CURRENT LEVEL
                            hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                            #region PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                                // Hover: the first collider claimed by MouseOverLeaveCurrentLevel
                                // wins. Otherwise MouseNotOverLeaveCurrentLevel runs.
                                bool bMouseOverLeaveCurrentLevel =false;
                                for(int i=0;i<hits.Length;i++)
                                {
                                   if(bMouseOverLeaveCurrentLevel==false && hits[i].collider!=null)
                                   {
                                       bMouseOverLeaveCurrentLevel= miniGame03Script.MouseOverLeaveCurrentLevel(hits[i].collider.gameObject);
                                   }
                                }
                                if(bMouseOverLeaveCurrentLevel==false)
                                {
                                    miniGame03Script.MouseNotOverLeaveCurrentLevel();
                                }
                            #endregion PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                            
                            #region PODMENI ADD PLAYER PRITISNUO SAM DUGME PARAMETRI BUTTON DOWN I BUTTON UP
                                // Press and release matching with 0 as the "nothing" value, stored
                                // in leaveCurrentLevelPressedButtonDown/Up.
                                int pressedButtonDownLeaveCurrentLevel = 0;
                                int pressedButtonUpLeaveCurrentLevel =0;
                                int buttonClickedLeaveCurrentLevel = 0;
                                if(Input.GetMouseButtonDown(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonDownLeaveCurrentLevel==0)
                                        {
                                            pressedButtonDownLeaveCurrentLevel = miniGame03Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                                            leaveCurrentLevelPressedButtonDown=pressedButtonDownLeaveCurrentLevel;
                                        }
                                    }
                                }
                                if(Input.GetMouseButtonUp(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonUpLeaveCurrentLevel==0)
                                        {
                                            pressedButtonUpLeaveCurrentLevel = miniGame03Script.PritisnutoDugmeLeaveCurrentLevel(hits[i].collider.gameObject);
                                            leaveCurrentLevelPressedButtonUp=pressedButtonUpLeaveCurrentLevel;
                                            if(leaveCurrentLevelPressedButtonDown==leaveCurrentLevelPressedButtonUp)
                                            {
                                                buttonClickedLeaveCurrentLevel = leaveCurrentLevelPressedButtonUp; 
                                            }
                                        }
                                    }
                                    if(pressedButtonUpLeaveCurrentLevel==0)
                                    {
                                        leaveCurrentLevelPressedButtonUp=0;
                                        leaveCurrentLevelPressedButtonDown=0;
                                    }
                                }
                                // Id 1 calls UpdateFileOAktivnomIgracu with 0 as the second
                                // argument (the level-completed exit in 106612 passes 1). The
                                // panel then fades out in 106950, and 106951 leaves the scene.
                                if(buttonClickedLeaveCurrentLevel==1)
                                {
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                    
                                    currentPlayerStanjeIgre=2;
                                    currentPlayerTalk=0;
                                    
                                    int indexGlave = 0;
                                    miniGame03Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca,indexGlave);
                                    miniGame03Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                                    
                                    leaveCurrentLevelPressedButtonDown=0;
                                    leaveCurrentLevelPressedButtonUp=0;
                                    stanjeIgreGameManager = 106950;
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                                }
                                // Id 2 writes nothing. Through 106955 and 106956 it fades the
                                // panel out and brings the level back from 0.3 to full brightness
                                // before play resumes.
                                if(buttonClickedLeaveCurrentLevel==2)
                                {
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                    miniGame03Script.SetTimeOfAnimationLeaveCurrentLevelToZero();
                                    leaveCurrentLevelPressedButtonDown=0;
                                    leaveCurrentLevelPressedButtonUp=0;
                                    stanjeIgreGameManager = 106955;
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                                }
                            #endregion PODMENI ADD PLAYER  PRITISNUO SAM DUGME PARAMETRI BUTTON DOWN I BUTTON UP
                            #endregion MOUSE OVER I RASPOZNAVANJE DUGMICA ZA LEAVE CURRENT LEVEL
                            
                        break;
                        
                        case 106950:
                            // After the panel fades out, the fade timer is reset for the level
                            // fade in 106951.
                            bool bLevelFadeOutLevelCPULeaveCurrentLevel1 = miniGame03Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFadeOutLevelCPULeaveCurrentLevel1)
                            {
                                miniGame03Script.SetTimeOfAnimationFadeInToZero();
                                miniGame03Script.DeaktivirajLeaveCurrentLevel();
                                stanjeIgreGameManager = 106951;
                            }
                        break;

                        case 106951:

                            // Same darkening and deactivation as in 106707, then scene 1 is loaded
                            // with GameManager.stanjeIgreGameManager set to 1, not the 95005 used
                            // by the other two exits. The continue flag is not cleared on this
                            // path.
                            bool bLevelFadeOut12 = miniGame03Script.LevelFadeOut((float)VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO,(float)TOTALNO_ZATAMNJENJE);
                            if(bLevelFadeOut12)
                            {
                                miniGame03Script.MouseNotOver();
                                                                
                                miniGame03Script.LevelDeaktiviraj();
                                miniGame03Script.NasilnoOkoncajKlikUPrazno();
                        
                                SceneManager.LoadScene(1);
                                GameManager.stanjeIgreGameManager = 1;
                                VratiPodatkeUGameManager();
                            }
                        break;
                        
                        case 106955:
                            // Same panel fade-out as in 106950, but it leads to 106956, so the
                            // level comes back instead of leaving.
                            bool bLevelFadeOutLevelCPULeaveCurrentLevel = miniGame03Script.LevelFadeOutLeaveCurrentLevel(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFadeOutLevelCPULeaveCurrentLevel)
                            {
                                miniGame03Script.SetTimeOfAnimationFadeInToZero();
                                miniGame03Script.DeaktivirajLeaveCurrentLevel();
                                stanjeIgreGameManager = 106956;
                            }
                        break;

                        case 106956:

                            // Brings the level from 0.3 back to 1, then play resumes.
                            bool bLevelFadeIn12 = miniGame03Script.LevelFadeIn((float)VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO,(float)MAX_OSVETLJENJE);
                            if(bLevelFadeIn12)
                            {
                                stanjeIgreGameManager = 106010;
                            }
                        break;
                        
                        
                    #endregion 
                    
                #region LEVEL COMPLETED
                    
                    case 106600:

                        // Entered from 106010 when LevelCompleted returns true. It runs once,
                        // playing the sound and setting up the panel; the level is not dimmed
                        // here.
                        SoundManager.instance.PlaySingle(fxSubLevelCompleted);
                        miniGame03Script.SetTimeOfAnimationLevelFinishedToZero();
                        
                        miniGame03Script.ZatamniLevelFinished();
                        
                        
                        
                        miniGame03Script.AktivirajLevelFinished(
                                                                stringoviZaRoundFinished,FONT_SIZE_ROUND_FINISHED_NASLOV,FONT_SIZE_ROUND_FINISHED_TEXT
                                                                );
                        
                        stanjeIgreGameManager =106601;
                    
                    break;
                    
                    case 106601:

                        
                        // Once the panel has faded in, the values for the points animation are
                        // initialized. They have to be set before 106602 starts animating.
                        bool bLevelFinishedFadeInLevelCompleted = miniGame03Script.LevelFadeInLevelFinished(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                        
                        if(bLevelFinishedFadeInLevelCompleted)
                        {
                            //*** Ovde pocinjem animaciju prebacivanja poena ********
                            miniGame03Script.PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished();
                            stanjeIgreGameManager=106602;
                        }                  
                    
                    break;
                    
                    case 106602:
                        
                            // Repeats until LevelFinishedAnimirajPrebacivanjePoena returns true.
                            // The panel timer is then reset for the button fade-in in 106603.
                            bool bLevelFinishedPrebaciPoene = miniGame03Script.LevelFinishedAnimirajPrebacivanjePoena();
                            
                            if(bLevelFinishedPrebaciPoene)
                            {
                                miniGame03Script.SetTimeOfAnimationLevelFinishedToZero();
                                stanjeIgreGameManager=106603;
                            }
                    break;
                    
                    
                    case 106603:
                        
                                // No colours are passed here, unlike the other panel fades. The
                                // state moves to 106610 when the fade reports true.
                                bool bLevelFadeInLevelFinishedContinueButton = miniGame03Script.LevelFadeInLevelFinishedContinueButton();
                                if(bLevelFadeInLevelFinishedContinueButton)
                                {
                                    stanjeIgreGameManager=106610;
                                }
                        break;
                        
                        case 106610:
                           
                           

                            #region MOUSE OVER I RASPOZNAVANJE DUGMICA U LEVEL FINISHED  SLUCAJ 106610
                            
                            hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                            #region PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                                // Hover: the first collider claimed by MouseOverLevelFinished
                                // wins. Otherwise MouseNotOverLevelFinished runs.
                                bool bMouseOverSkipButtonLevelMenu =false;
                                for(int i=0;i<hits.Length;i++)
                                {
                                   if(bMouseOverSkipButtonLevelMenu==false && hits[i].collider!=null)
                                   {
                                       bMouseOverSkipButtonLevelMenu= miniGame03Script.MouseOverLevelFinished(hits[i].collider.gameObject);
                                   }
                                }
                                if(bMouseOverSkipButtonLevelMenu==false)
                                {
                                    miniGame03Script.MouseNotOverLevelFinished();
                                }
                            #endregion PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                            
                            #region PODMENI ADD PLAYER PRITISNUO SAM DUGME PARAMETRI BUTTON DOWN I BUTTON UP
                                // Press and release matching with 0 as the "nothing" value, stored
                                // in levelFinishedPressedButtonDown/Up.
                                int pressedButtonDownSkipButtonLevelMenu = 0;
                                int pressedButtonUpSkipButtonLevelMenu=0;
                                int buttonClickedSkipButtonLevelMenu= 0;
                                if(Input.GetMouseButtonDown(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonDownSkipButtonLevelMenu==0)
                                        {
                                            pressedButtonDownSkipButtonLevelMenu = miniGame03Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                                            levelFinishedPressedButtonDown=pressedButtonDownSkipButtonLevelMenu;
                                        }
                                    }
                                }
                                if(Input.GetMouseButtonUp(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonUpSkipButtonLevelMenu==0)
                                        {
                                            pressedButtonUpSkipButtonLevelMenu = miniGame03Script.PritisnutoDugmeLevelFinished(hits[i].collider.gameObject);
                                            levelFinishedPressedButtonUp=pressedButtonUpSkipButtonLevelMenu;
                                            if(levelFinishedPressedButtonDown==levelFinishedPressedButtonUp)
                                            {
                                                buttonClickedSkipButtonLevelMenu=levelFinishedPressedButtonUp; 
                                            }
                                        }
                                    }
                                    if(pressedButtonUpSkipButtonLevelMenu==0)
                                    {
                                        levelFinishedPressedButtonUp=0;
                                        levelFinishedPressedButtonDown=0;
                                    }
                                }
                                // The panel accepts only id 1, which starts the exit sequence
                                // 106611-106612.
                                if(buttonClickedSkipButtonLevelMenu==1)
                                {
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                    levelFinishedPressedButtonDown=0;
                                    levelFinishedPressedButtonUp=0;
                                    
                                    stanjeIgreGameManager =106611;
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                                }
                            #endregion PODMENI ADD PLAYER  PRITISNUO SAM DUGME PARAMETRI BUTTON DOWN I BUTTON UP
                            #endregion MOUSE OVER I RASPOZNAVANJE DUGMICA U LEVEL FINISHED
                        break;
                        
                        case 106611:

                            // After the panel fades out, the fade timer is reset and the panel is
                            // deactivated before the level's own fade to 0.
                            bool bLevelFadeOutLevelFinishedCompleted1 = miniGame03Script.LevelFadeOutLevelFinished(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFadeOutLevelFinishedCompleted1)
                            {
                                miniGame03Script.SetTimeOfAnimationFadeInToZero();
                                miniGame03Script.DeaktivirajLevelFinished();
                                stanjeIgreGameManager = 106612;
                            }
                        break;
                        
                        case 106612:
                            bool bLevelFadeOut1 = miniGame03Script.LevelFadeOut((float)VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO,(float)TOTALNO_ZATAMNJENJE);
                            if(bLevelFadeOut1)
                            {
                                miniGame03Script.MouseNotOver();
                                                                
                                miniGame03Script.LevelDeaktiviraj();                                
                            
                                miniGame03Script.NasilnoOkoncajKlikUPrazno();
                                
                                miniGame03Script.SetNaInicijalnoParametreVelikihZvezdica();
                                
                                
                                // Called with 1 as the second argument, after the level has been
                                // deactivated and its large-star parameters reset. As in 106211,
                                // the statements after LoadScene still run in this frame.
                                miniGame03Script.UpdateFileOAktivnomIgracu(indexAktivnogIgraca,1);
                                SceneManager.LoadScene(1);
                                GameManager.stanjeIgreGameManager = 95005;
                                
                                currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                                
                                VratiPodatkeUGameManager();
                            }
                        break;
                #endregion LEVEL COMPLETED

                	#region OBJASNJEMI GAMEPLAY 

                		case 106980:
                            
                            // Runs once. It resets this panel's timer, darkens it and activates it
                            // with its strings, using the same 60 and 48 font sizes as the
                            // level-completed panel.
                            miniGame03Script.SetTimeOfAnimationObjasnjenjePrviNivoPowerElementToZero();
                            miniGame03Script.ZatamniObjasnjenjePrviNivoPowerElement();
                
                            miniGame03Script.AktivirajObjasnjenjePrviNivoPowerElement(
                                                            stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi,FONT_SIZE_ROUND_FINISHED_NASLOV,FONT_SIZE_ROUND_FINISHED_TEXT
                                                            );
                                                            
                            stanjeIgreGameManager= 106981;

                        break;
                        
                        case 106981:
                            // Pulsing is called in every state of this panel (106981-106983),
                            // because 106010, which normally calls it, is not running.
                            miniGame03Script.AnimirajPulsiranjePowerElemenata();
                            bool bLevelFinishedFadeInObjasnjenjePrviNivoPowerElement = miniGame03Script.LevelFadeInObjasnjenjePrviNivoPowerElement(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFinishedFadeInObjasnjenjePrviNivoPowerElement)
                            {
                                stanjeIgreGameManager= 106982;

                            }
                        break;
                        
                        case 106982:
                            #region MOUSE OVER I RASPOZNAVANJE DUGMICA U OBJASNJENJE PRVOG NIVOA PowerElement
                            
                            hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                            #region PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                                // Hover: the first collider claimed by
                                // MouseOverObjasnjenjePrviNivoPowerElement wins. Pulsing runs
                                // between the hover test and the "not over" call.
                                bool bMouseOverObjasnjenjePrviNivoPowerElement =false;
                                for(int i=0;i<hits.Length;i++)
                                {
                                   if(bMouseOverObjasnjenjePrviNivoPowerElement==false && hits[i].collider!=null)
                                   {
                                       bMouseOverObjasnjenjePrviNivoPowerElement= miniGame03Script.MouseOverObjasnjenjePrviNivoPowerElement(hits[i].collider.gameObject);
                                   }
                                }
                                miniGame03Script.AnimirajPulsiranjePowerElemenata();
                                if(bMouseOverObjasnjenjePrviNivoPowerElement==false)
                                {
                                    miniGame03Script.MouseNotOverObjasnjenjePrviNivoPowerElement();
                                }
                            #endregion PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                            
                            #region GPU
                                // Press and release matching with 0 as the "nothing" value. The
                                // ids go into objasnjenjePrviNivoPressedButtonDown/Up, which all
                                // three explanation panels share.
                                int pressedButtonDownObjasnjenjePrviNivoPowerElement = 0;
                                int pressedButtonUpObjasnjenjePrviNivoPowerElement = 0;
                                int buttonClickedObjasnjenjePrviNivoPowerElement = 0;
                                if(Input.GetMouseButtonDown(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonDownObjasnjenjePrviNivoPowerElement==0)
                                        {
                                            pressedButtonDownObjasnjenjePrviNivoPowerElement= miniGame03Script.PritisnutoDugmeObjasnjenjePrviNivoPowerElement(hits[i].collider.gameObject);
                                            objasnjenjePrviNivoPressedButtonDown=pressedButtonDownObjasnjenjePrviNivoPowerElement;
                                        }
                                    }
                                }
                                if(Input.GetMouseButtonUp(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonUpObjasnjenjePrviNivoPowerElement==0)
                                        {
                                            pressedButtonUpObjasnjenjePrviNivoPowerElement= miniGame03Script.PritisnutoDugmeObjasnjenjePrviNivoPowerElement(hits[i].collider.gameObject);
                                            objasnjenjePrviNivoPressedButtonUp=pressedButtonUpObjasnjenjePrviNivoPowerElement;
                                            if(objasnjenjePrviNivoPressedButtonDown==objasnjenjePrviNivoPressedButtonUp)
                                            {
                                                buttonClickedObjasnjenjePrviNivoPowerElement=objasnjenjePrviNivoPressedButtonUp; 
                                            }
                                        }
                                    }
                                    if(pressedButtonUpObjasnjenjePrviNivoPowerElement==0)
                                    {
                                        objasnjenjePrviNivoPressedButtonUp=0;
                                        objasnjenjePrviNivoPressedButtonDown=0;
                                    }
                                }
                                if(buttonClickedObjasnjenjePrviNivoPowerElement==1)
                                {
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                    objasnjenjePrviNivoPressedButtonUp=0;
                                    objasnjenjePrviNivoPressedButtonDown=0;
                                    
                                    miniGame03Script.SetTimeOfAnimationObjasnjenjePrviNivoPowerElementToZero();
                                    miniGame03Script.MouseNotOverObjasnjenjePrviNivoPowerElement();
                                    
                                    // Called before the fade-out, with the active player's index.
                                    // 106010 enters this panel whenever
                                    // ObjasnjenoUputstvoZaPrviNivoPowerElement returns false for
                                    // that player.
                                    miniGame03Script.PostaviUFajluDaJeObjasnjenPrviNivoPowerElement(indexAktivnogIgraca);
                                    
                                    
                                    stanjeIgreGameManager =106983;
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                                }
                            #endregion
                            
                            #endregion MOUSE OVER I RASPOZNAVANJE DUGMICA U OBJASNJENJE PRVOG NIVOA
                        break;
                        
                        case 106983:
                            miniGame03Script.AnimirajPulsiranjePowerElemenata();
                            // Once faded out, the panel is deactivated and play continues.
                            bool bLevelFadeOutObjasnjenjePrviNivoPowerElement = miniGame03Script.LevelFadeOutObjasnjenjePrviNivoPowerElement(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFadeOutObjasnjenjePrviNivoPowerElement)
                            {
                                miniGame03Script.DeaktivirajObjasnjenjePrviNivoPowerElement();
                                stanjeIgreGameManager =106010;

                            }
                        break;
                        
                        
                        
                		case 106990:
                            
                            // Runs once, as in 106980, but for the first-level explanation
                            // strings. The board is not animated while this panel is up.
                            miniGame03Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
                            miniGame03Script.ZatamniObjasnjenjePrviNivo();
                
                            miniGame03Script.AktivirajObjasnjenjePrviNivo(
                                                            stringoviZaObjasnjenjeMiniGame03PrviNivo,FONT_SIZE_ROUND_FINISHED_NASLOV,FONT_SIZE_ROUND_FINISHED_TEXT
                                                            );
                                                            
                            stanjeIgreGameManager= 106991;

                        break;
                        
                        case 106991:
                            // Repeated every frame until the fade-in reports true.
                            bool bLevelFinishedFadeInObjasnjenjePrviNivo = miniGame03Script.LevelFadeInObjasnjenjePrviNivo(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFinishedFadeInObjasnjenjePrviNivo)
                            {
                                stanjeIgreGameManager= 106992;

                            }
                        break;
                        
                        case 106992:
                            #region MOUSE OVER I RASPOZNAVANJE DUGMICA U OBJASNJENJE PRVOG NIVOA
                            
                            hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                            #region PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                                // Hover: the first collider claimed by
                                // MouseOverObjasnjenjePrviNivo wins. Otherwise
                                // MouseNotOverObjasnjenjePrviNivo runs.
                                bool bMouseOverObjasnjenjePrviNivo =false;
                                for(int i=0;i<hits.Length;i++)
                                {
                                   if(bMouseOverObjasnjenjePrviNivo==false && hits[i].collider!=null)
                                   {
                                       bMouseOverObjasnjenjePrviNivo= miniGame03Script.MouseOverObjasnjenjePrviNivo(hits[i].collider.gameObject);
                                   }
                                }
                                if(bMouseOverObjasnjenjePrviNivo==false)
                                {
                                    miniGame03Script.MouseNotOverObjasnjenjePrviNivo();
                                }
                            #endregion PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                            
                            #region GPU
                                // Same shared id pair and 0 "nothing" value as the other
                                // explanation panels.
                                int pressedButtonDownObjasnjenjePrviNivo = 0;
                                int pressedButtonUpObjasnjenjePrviNivo = 0;
                                int buttonClickedObjasnjenjePrviNivo = 0;
                                if(Input.GetMouseButtonDown(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonDownObjasnjenjePrviNivo==0)
                                        {
                                            pressedButtonDownObjasnjenjePrviNivo= miniGame03Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);
                                            objasnjenjePrviNivoPressedButtonDown=pressedButtonDownObjasnjenjePrviNivo;
                                        }
                                    }
                                }
                                if(Input.GetMouseButtonUp(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonUpObjasnjenjePrviNivo==0)
                                        {
                                            pressedButtonUpObjasnjenjePrviNivo= miniGame03Script.PritisnutoDugmeObjasnjenjePrviNivo(hits[i].collider.gameObject);
                                            objasnjenjePrviNivoPressedButtonUp=pressedButtonUpObjasnjenjePrviNivo;
                                            if(objasnjenjePrviNivoPressedButtonDown==objasnjenjePrviNivoPressedButtonUp)
                                            {
                                                buttonClickedObjasnjenjePrviNivo=objasnjenjePrviNivoPressedButtonUp; 
                                            }
                                        }
                                    }
                                    if(pressedButtonUpObjasnjenjePrviNivo==0)
                                    {
                                        objasnjenjePrviNivoPressedButtonUp=0;
                                        objasnjenjePrviNivoPressedButtonDown=0;
                                    }
                                }
                                if(buttonClickedObjasnjenjePrviNivo==1)
                                {
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                    objasnjenjePrviNivoPressedButtonUp=0;
                                    objasnjenjePrviNivoPressedButtonDown=0;
                                    
                                    miniGame03Script.SetTimeOfAnimationObjasnjenjePrviNivoToZero();
                                    miniGame03Script.MouseNotOverObjasnjenjePrviNivo();
                                    
                                    // Called for the active player before the fade-out. 106010
                                    // sends play here whenever ObjasnjenoUputstvoZaPrviNivo
                                    // returns false.
                                    miniGame03Script.PostaviUFajluDaJeObjasnjenPrviNivo(indexAktivnogIgraca);
                                    
                                    
                                    stanjeIgreGameManager =106993;
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                                }
                            #endregion
                            
                            #endregion MOUSE OVER I RASPOZNAVANJE DUGMICA U OBJASNJENJE PRVOG NIVOA
                        break;
                        
                        case 106993:

                            // Once faded out, the panel is deactivated and play continues.
                            bool bLevelFadeOutObjasnjenjePrviNivo = miniGame03Script.LevelFadeOutObjasnjenjePrviNivo(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFadeOutObjasnjenjePrviNivo)
                            {
                                miniGame03Script.DeaktivirajObjasnjenjePrviNivo();
                                stanjeIgreGameManager =106010;

                            }
                        break;
                        
                        case 106970:
                            // Runs once. It is reached from 106480 when
                            // ObjasnjenoUputstvoZaPrviNivoWrongClick returns false, and sets up
                            // the panel with its strings and sizes.
                            miniGame03Script.SetTimeOfAnimationObjasnjenjePrviNivoWrongClickToZero();
                            miniGame03Script.ZatamniObjasnjenjePrviNivoWrongClick();
                            miniGame03Script.AktivirajObjasnjenjePrviNivoWrongClick(
                                                            stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick,FONT_SIZE_ROUND_FINISHED_NASLOV,FONT_SIZE_ROUND_FINISHED_TEXT
                                                            );

                            stanjeIgreGameManager= 106971;

                        break;
                        
                        case 106971:
                            // Repeated every frame until the fade-in reports true.
                            bool bLevelFinishedFadeInObjasnjenjePrviNivoWrongClick = miniGame03Script.LevelFadeInObjasnjenjePrviNivoWrongClick(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
                            if(bLevelFinishedFadeInObjasnjenjePrviNivoWrongClick)
                            {
                                stanjeIgreGameManager= 106972;
                            }
                        break;
                        
                        case 106972:
                            #region MOUSE OVER I RASPOZNAVANJE DUGMICA U OBJASNJENJE PRVOG NIVOA   
                            
                            hits =Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition),Vector2.zero);
                            #region PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                                // Hover: the first collider claimed by
                                // MouseOverObjasnjenjePrviNivoWrongClick wins. Otherwise
                                // MouseNotOverObjasnjenjePrviNivoWrongClick runs.
                                bool bMouseOverObjasnjenjePrviNivoWrongClick =false;
                                for(int i=0;i<hits.Length;i++)
                                {
                                   if(bMouseOverObjasnjenjePrviNivoWrongClick==false && hits[i].collider!=null)
                                   {
                                       bMouseOverObjasnjenjePrviNivoWrongClick= miniGame03Script.MouseOverObjasnjenjePrviNivoWrongClick(hits[i].collider.gameObject);
                                   }
                                }
                                if(bMouseOverObjasnjenjePrviNivoWrongClick==false)
                                {
                                    miniGame03Script.MouseNotOverObjasnjenjePrviNivoWrongClick();
                                }
                            #endregion PODMENI ADD PLAYER ZALIJETANJE MISA IZNAD RAZLICITIH OBJEKATA
                            
                            #region GPU
                                // Same shared id pair and 0 "nothing" value as the other
                                // explanation panels.
                                int pressedButtonDownObjasnjenjePrviNivoWrongClick = 0;
                                int pressedButtonUpObjasnjenjePrviNivoWrongClick = 0;
                                int buttonClickedObjasnjenjePrviNivoWrongClick = 0;
                                if(Input.GetMouseButtonDown(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonDownObjasnjenjePrviNivoWrongClick==0)
                                        {
                                            pressedButtonDownObjasnjenjePrviNivoWrongClick= miniGame03Script.PritisnutoDugmeObjasnjenjePrviNivoWrongClick(hits[i].collider.gameObject);
                                            objasnjenjePrviNivoPressedButtonDown=pressedButtonDownObjasnjenjePrviNivoWrongClick;
                                        }
                                    }
                                }
                                if(Input.GetMouseButtonUp(0))
                                {
                                    hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint (Input.mousePosition),Vector2.zero);
                                    for(int i=0;i<hits.Length;i++)
                                    {
                                        if(pressedButtonUpObjasnjenjePrviNivoWrongClick==0)
                                        {
                                            pressedButtonUpObjasnjenjePrviNivoWrongClick= miniGame03Script.PritisnutoDugmeObjasnjenjePrviNivoWrongClick(hits[i].collider.gameObject);
                                            objasnjenjePrviNivoPressedButtonUp=pressedButtonUpObjasnjenjePrviNivoWrongClick;
                                            if(objasnjenjePrviNivoPressedButtonDown==objasnjenjePrviNivoPressedButtonUp)
                                            {
                                                buttonClickedObjasnjenjePrviNivoWrongClick=objasnjenjePrviNivoPressedButtonUp; 
                                            }
                                        }
                                    }
                                    if(pressedButtonUpObjasnjenjePrviNivoWrongClick==0)
                                    {
                                        objasnjenjePrviNivoPressedButtonUp=0;
                                        objasnjenjePrviNivoPressedButtonDown=0;
                                    }
                                }
                                if(buttonClickedObjasnjenjePrviNivoWrongClick==1)
                                {
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK***************** 
                                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                                    objasnjenjePrviNivoPressedButtonUp=0;
                                    objasnjenjePrviNivoPressedButtonDown=0;
                                    
                                    miniGame03Script.SetTimeOfAnimationObjasnjenjePrviNivoWrongClickToZero();
                                    miniGame03Script.MouseNotOverObjasnjenjePrviNivoWrongClick();
                                    // Called for the active player before the fade-out. Until the
                                    // method returns true in 106480, clicks of that kind route
                                    // back here.
                                    miniGame03Script.PostaviUFajluDaJeObjasnjenPrviNivoWrongClick(indexAktivnogIgraca);
                                    
                                    
                                    stanjeIgreGameManager =106973;
                                    //******************** RADI NAREDBE KOJE TREBAJU KAD JE PRITISNUO DUGME ZA BACK (*END*)***************** 
                                }
                            #endregion
                            
                            #endregion MOUSE OVER I RASPOZNAVANJE DUGMICA U OBJASNJENJE PRVOG NIVOA
                        break;
                        
                        case 106973:

                        
                        #region OBJASNJEMI GAMEPLAY PRVI NIVO

	                        // Once faded out, the panel is deactivated and play continues in
	                        // 106010. The setup call that 106480 makes on its other branch is not
	                        // made here.
	                        bool bLevelFadeOutObjasnjenjePrviNivoWrongClick = miniGame03Script.LevelFadeOutObjasnjenjePrviNivoWrongClick(COLOR_MENI_NASLOV,COLOR_MENI_TEXT);
	                        if(bLevelFadeOutObjasnjenjePrviNivoWrongClick)
	                        {
		                        miniGame03Script.DeaktivirajObjasnjenjePrviNivoWrongClick();
		                        stanjeIgreGameManager =106010;
	                        }

	                        #endregion 

                		break;
            #endregion OBJASNJEMI GAMEPLAY
            
            #endregion IN GAME MENI STANJA IGRE
        }
    }
    
    #region REGION UZIMA PODATKE IZ NJE PUTUJUCE KUTIJE OBJEKTU I VRACA IH U KUTIJU POD NAZIVOM GAME MANAGER
        /// <summary>
        /// Copies what this scene needs from the static GameManager into local fields and into
        /// miniGame03Script. Called only from state 106000, so every value used by later states
        /// comes from that single copy. It reads MAX_BROJ_REDOVA_MENIJA entries from each
        /// GameManager string array. The local stringoviZaRoundFinished array is filled from
        /// GameManager.stringoviZaRoundFinishedMiniGames, which has a different name.
        /// </summary>
        public void UzmiPodatkeIzGameManager()
        {
            //************** PARAMETRI IZ GAME MENIJEREA NJIHOVE VREDNOSTI SETUJUEM NA osnovne vrednosti manager skripte
            currentPlayerNextLevelToPlayFromMap=GameManager.currentPlayerNextLevelToPlayFromMap;
            currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame=GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
            
            //**           cheatON podaci ************************************
            cheatOn=GameManager.cheatOn;
            // Both copies of the switch are zeroed when the scene starts.
            GameManager.cheatOnSwitch =0;//ovo se na kraju playa vraca na nulu
            cheatOnSwitch =0;
            //*****************************************************************
            
            indexAktivnogIgraca=GameManager.indexAktivnogIgraca;
            //***************** STRINGOVI IZ GAME MENIJER **********

            CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = GameManager.CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT;
          
          
            // Copies entry by entry into the arrays created at field initialization, so those
            // arrays have to keep their length of 10.
            for(int i=0;i<MAX_BROJ_REDOVA_MENIJA;i++)
            {
                stringoviZaLeaveCurrentLevel[i]=GameManager.stringoviZaLeaveCurrentLevel[i];
                stringoviZaTimesUpMiniGames[i]=GameManager.stringoviZaTimesUpMiniGames[i];
                stringoviZaRoundFinished[i]=GameManager.stringoviZaRoundFinishedMiniGames[i];
                
                stringoviZaWatchOutMiniGames[i]=GameManager.stringoviZaWatchOutMiniGames[i];
                stringoviZaRelaxedMode[i]=GameManager.stringoviZaRelaxedMode[i];
                
                stringoviZaSkip[i]=GameManager.stringoviZaSkip[i];
                
                stringoviZaObjasnjenjeMiniGame03PrviNivo[i]=GameManager.stringoviZaObjasnjenjeMiniGame03PrviNivo[i];
                stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[i]=GameManager.stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[i];
                stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[i]=GameManager.stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[i];
            }
            
            
            
            //*********************** STRINGOVI ZA LOKALIZACIJU ********************
            miniGame03Script.stringZaLokalizacijuHiljada =GameManager.stringZaLokalizacijuHiljada;
            // The three strings go straight to miniGame03Script fields rather than to fields of
            // this class.
            miniGame03Script.stringTimeDveTacke =GameManager.stringTimeDveTacke;
            miniGame03Script.stringRELAXED =GameManager.stringRELAXED;
            //*********************** STRINGOVI ZA LOKALIZACIJU(END) ********************
        }
    #endregion
    
    #region REGION UPISUJE PODATKE U NJU PUTUJUCE KUTIJE I VRACA IH U KUTIJU POD NAZIVOM GAME MANAGER
        /// <summary>
        /// Writes back to GameManager the next level number, the continue flag, cheatOn and the
        /// player index, and zeroes GameManager.cheatOnSwitch. The strings and the threshold are
        /// not written back. Each of the three exit paths calls it right after
        /// SceneManager.LoadScene, in the same frame.
        /// </summary>
        public void VratiPodatkeUGameManager()
        {
            GameManager.currentPlayerNextLevelToPlayFromMap=currentPlayerNextLevelToPlayFromMap;
            GameManager.currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame=currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame;
            
            //**           cheatON podaci ************************************
            GameManager.cheatOn=cheatOn;
            GameManager.cheatOnSwitch =0;//ovo se na kraju playa vraca na nulu
            //*****************************************************************
            
            GameManager.indexAktivnogIgraca=indexAktivnogIgraca;
        }
    #endregion
}
