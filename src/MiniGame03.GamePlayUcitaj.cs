/*
 * Sets up and starts one level of a board-based mini-game. PostaviBrojLevelaIOstaleParametre turns
 * a level number into a mini-game index, an element-kind range and a timed-mode duration, then
 * recomputes element positions. InitLevel recomputes positions and calls GamePlayUcitaj, which
 * instantiates every board, overlay and effect object from the prefab fields and places it by the
 * position arrays. LevelAktiviraj then loads saved progress or starts fresh, shows or hides each
 * cell's objects by the existence flags, and writes the score and time texts. GamePlayUcitaj must
 * run before LevelAktiviraj, because the latter only reads the object arrays that the former
 * fills.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame03 : MonoBehaviour
{        
    public Text[] textUMeniju = new Text[10];

    /// <summary>
    /// Defaults to 6, the first level number that PostaviBrojLevelaIOstaleParametre recognises,
    /// until that method runs.
    /// </summary>
    public int brojLevela = 6;

    /// <summary>
    /// Bounds on element kinds. PostaviBrojLevelaIOstaleParametre overwrites both for every
    /// recognised level, so these defaults hold only before it runs.
    /// </summary>
    public int VRSTA_ELEMENTA_MIN = 1;
    public int VRSTA_ELEMENTA_MAX = 5;

    /// <summary>
    /// Stays -1 until set elsewhere. LevelAktiviraj passes it as the player index when reading mode
    /// and progress data.
    /// </summary>
    int activePlayerIndex = -1;

    /// <summary>
    /// Timed-mode length in seconds. LevelAktiviraj copies it into the remaining time for a new
    /// game, so 600 is shown as 10:00.
    /// </summary>
    int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
    /// <summary>
    /// Per-cell arrays of 84 slots are indexed 0..BROJ_ELEMENATA-1 by the loops below, so
    /// BROJ_ELEMENATA must not exceed 84.
    /// </summary>
    int[] indexiMogucihPoteza = new int[84];
    int[] indexiVezanihElemenataKojeAnimiramo = new int[84];
    /// <summary>
    /// LevelAktiviraj resets every cell's entry to time 0 and size 1 before play starts.
    /// </summary>
    float[] timeOfAnimationPowerElemenata = new float[84];
    float[] sizePowerElemenata = new float[84];
    bool kretanjePowerElemenataZavrseno = true;
    /// <summary>
    /// Four slots each, one for each of the four power particles created in GamePlayUcitaj.
    /// </summary>
    float[] trenutnaPozicijaXPowerElementaParticle = new float[4];
    float[] trenutnaPozicijaYPowerElementaParticle = new float[4];
    float[] timeOfAnimationParticlesIzPowerParticles = new float[84];
    bool[] animacijaUTokuParticlesDrvenePodlogeIzPowerParticles = new bool[84];
    GameObject[] powerElementiParticle = new GameObject[4];

    /// <summary>
    /// Start, current and end positions per cell. GamePlayUcitaj creates elements at the current
    /// positions, but LevelAktiviraj moves them to the end positions.
    /// </summary>
    float[] pocetnaPozicijaXElementa = new float[84];
    float[] pocetnaPozicijaYElementa = new float[84];
    float[] trenutnaPozicijaXElementa = new float[84];
    float[] trenutnaPozicijaYElementa = new float[84];
    float[] krajnjaPozicijaXElementa = new float[84];
    float[] krajnjaPozicijaYElementa = new float[84];
    /// <summary>
    /// Backing tiles have their own end positions, separate from the element end positions.
    /// LevelAktiviraj places tiles by these.
    /// </summary>
    float[] krajnjaPozicijaXPodlogeElementa = new float[84];
    float[] krajnjaPozicijaYPodlogeElementa = new float[84];

    /// <summary>
    /// One frame piece per side of each cell. The matching Postoji flags decide in LevelAktiviraj
    /// whether each piece is shown.
    /// </summary>
    float[] pozicijaXOkviraLevo = new float[84];
    float[] pozicijaYOkviraLevo = new float[84];
    float[] pozicijaXOkviraDesno = new float[84];
    float[] pozicijaYOkviraDesno = new float[84];
    float[] pozicijaXOkviraGore = new float[84];
    float[] pozicijaYOkviraGore = new float[84];
    float[] pozicijaXOkviraDole = new float[84];
    float[] pozicijaYOkviraDole = new float[84];
    bool[] okvirLevoPostoji = new bool[84];
    bool[] okvirDesnoPostoji = new bool[84];
    bool[] okvirGorePostoji = new bool[84];
    bool[] okvirDolePostoji = new bool[84];

    /// <summary>
    /// 420 slots, five times the 84 cell slots. GamePlayUcitaj cycles through five particle prefabs
    /// with i % 5 when filling them.
    /// </summary>
    float[] pocetnaPozicijaXParticleDrvenePodloge = new float[420];
    float[] pocetnaPozicijaYParticleDrvenePodloge = new float[420];

    float[] trenutnaPozicijaXParticleDrvenePodloge = new float[420];
    float[] trenutnaPozicijaYParticleDrvenePodloge = new float[420];
    float[] alphaParticleDrvenePodloge = new float[420];


    /// <summary>
    /// LevelAktiviraj turns these flags straight into SetActive calls for each cell's tile and
    /// element.
    /// </summary>
    bool[] podlogaPostoji = new bool[84];
    bool[] elementPostoji = new bool[84];
    /// <summary>
    /// Each entry indexes mustraMiniGameElementi in LevelAktiviraj, including hidden cells, so
    /// every entry must be a valid prefab index.
    /// </summary>
    int[] vrstaElementa = new int[84];
    int[] indexiVezanihElemenata = new int[84];
    /// <summary>
    /// -1 means no power element is active. LevelAktiviraj resets it to -1.
    /// </summary>
    int aktivanPowerElement = -1;
   
    /// <summary>
    /// LevelAktiviraj clears both arrays for every cell so no particle animation carries over into
    /// the new level.
    /// </summary>
    float[] timeOfAnimationParticles = new float[84];
    bool[] animacijaUTokuParticles = new bool[84];

    /// <summary>
    /// Per-cell score popup motion. The objects are the prikazPoena entries created once per cell
    /// in GamePlayUcitaj.
    /// </summary>
    float[] pocetnaPozicijaXPoen = new float[84];
    float[] pocetnaPozicijaYPoen = new float[84];
    float[] krajnjaPozicijaYPoen = new float[84];
    float[] trenutnaPozicijaYPoen = new float[84];
    float[] timeOfAnimationPoeni = new float[84];
    bool[] animacijaUTokuPoeni = new bool[84];

    GameObject[] prikazPoena = new GameObject[84];


    float sizeZvezdice1 = 1f;
    float alphaZvezdice1 = 1f;

    /// <summary>
    /// 300 slots for stars flying from the score display. GamePlayUcitaj fills
    /// MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED of them, so that constant must stay at or below
    /// 300.
    /// </summary>
    float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

    float[] alphaZvezdiceIzScore = new float[300];
    float[] timeOfAnimationZvezdicaIzScore = new float[300];
    bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    /// <summary>
    /// 1000 slots for stars from the time display. MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED must
    /// stay at or below 1000.
    /// </summary>
    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

    float[] alphaZvezdiceIzTime = new float[1000];
    float[] timeOfAnimationZvezdicaIzTime = new float[1000];
    bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

    int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
    bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    float[] vremeCekanjaZaPrikazPoena = new float[20000];


    GameObject[] miniGameDrvenaPodloga = new GameObject[84];
    GameObject[] miniGameElementi = new GameObject[84];
    GameObject[] miniGameParticlesDrvenePodloge = new GameObject[420];

    GameObject[] miniGameOkvirLevo = new GameObject[84];
    GameObject[] miniGameOkvirDesno = new GameObject[84];
    GameObject[] miniGameOkvirGore = new GameObject[84];
    GameObject[] miniGameOkvirDole = new GameObject[84];


    GameObject[] zvezdicaScore = new GameObject[300];
    GameObject[] zvezdicaTime = new GameObject[1000];

    
    /// <summary>
    /// The two explanation pictures sit mirrored at x = -330 and x = 330, both on the title row at
    /// y = 140. The two text rows sit symmetrically at y = 30 and y = -30.
    /// </summary>
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_X = -330f; 
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_Y = 140f;

    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_X = 330f;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_Y = 140f;
    
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_Y = -135f;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_NASLOV_KOORDINATA_Y = 140f;

    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_PRVI_RED_KOORDINATA_Y = 30f;
    float OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_DRUGI_RED_KOORDINATA_Y = -30f;

    /// <summary>
    /// Maps a level number to settings. Recognised numbers run from 6 to 114 in steps of 12 and
    /// give mini-game indexes 0..9. For example, 54 gives index 4, kinds 1..6 and 480 s (08:00).
    /// Any other number only overwrites brojLevela and keeps the earlier index, range and duration.
    /// Positions are recomputed at the end either way.
    /// </summary>
    public void PostaviBrojLevelaIOstaleParametre(int brLevela)
    {   
        brojLevela = brLevela;
        if (brLevela == 6) {
            brojLevela = 6;
            // redniBrojMiniGame later selects the destinacija sprite through
            // mustraDestinacija[redniBrojMiniGame] in LevelAktiviraj.
            redniBrojMiniGame = 0;
            VRSTA_ELEMENTA_MIN = 0;
            VRSTA_ELEMENTA_MAX = 5;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
        }

        if (brLevela == 18) {        
            brojLevela = 18;
            redniBrojMiniGame = 1;
            VRSTA_ELEMENTA_MIN = 1;
            VRSTA_ELEMENTA_MAX = 6;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
        }
        if (brLevela == 30) {        
            brojLevela = 30;
            redniBrojMiniGame = 2;
            VRSTA_ELEMENTA_MIN = 0;
            VRSTA_ELEMENTA_MAX = 5;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
        }

        if (brLevela == 42) {        
            brojLevela = 42;
            redniBrojMiniGame = 3;
            VRSTA_ELEMENTA_MIN = 1;
            VRSTA_ELEMENTA_MAX = 6;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 540;
        }
        if (brLevela == 54) {        
            brojLevela = 54;
            redniBrojMiniGame = 4;            
            VRSTA_ELEMENTA_MIN = 1;
            VRSTA_ELEMENTA_MAX = 6;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
        }
        if (brLevela == 66) {        
            brojLevela = 66;
            redniBrojMiniGame = 5;
            VRSTA_ELEMENTA_MIN = 0;
            VRSTA_ELEMENTA_MAX = 6;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
        }

        if (brLevela == 78) {        
            brojLevela = 78;
            redniBrojMiniGame = 6;
            VRSTA_ELEMENTA_MIN = 1;
            VRSTA_ELEMENTA_MAX = 6;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
        }
        if (brLevela == 90) {        
            brojLevela = 90;
            redniBrojMiniGame = 7;
            VRSTA_ELEMENTA_MIN = 0;
            VRSTA_ELEMENTA_MAX = 5;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
        }
        if (brLevela == 102) {        
            brojLevela = 102;
            redniBrojMiniGame = 8;
            VRSTA_ELEMENTA_MIN = 1;
            VRSTA_ELEMENTA_MAX = 6;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
        }
        if (brLevela == 114) {        
            brojLevela = 114;
            redniBrojMiniGame = 9;
            VRSTA_ELEMENTA_MIN = 0;
            VRSTA_ELEMENTA_MAX = 5;                  

            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
        }        

        // Runs after the branches, so positions are computed with the settings just chosen.
        PreracunajPozicijeElemenata();
    

    }

    /// <summary>
    /// Positions are computed before instantiation because GamePlayUcitaj places new objects from
    /// those arrays. Each call creates a fresh set of objects, so this should run once per set.
    /// </summary>
    public void InitLevel()
    {   
        PreracunajPozicijeElemenata();
        GamePlayUcitaj();
    }

    /// <summary>
    /// Instantiates every object the level uses and leaves them at initial positions. Sprites,
    /// visibility and final positions are applied later by LevelAktiviraj. The object arrays filled
    /// here are what LevelAktiviraj indexes.
    /// </summary>
    public void GamePlayUcitaj()
    {
        //*************************************************************
        //ucitavanje spritova i podesavanje koordinata:
        pozadina = Instantiate(mustraPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        // Uses the first destination prefab only as a carrier. LevelAktiviraj swaps its sprite for
        // the one matching redniBrojMiniGame.
        destinacija = Instantiate(mustraDestinacija[0], new Vector3(0.0f,0.0f,0.0f), Quaternion.identity) as GameObject;
        backToMainMenu = Instantiate(mustraBackToMainMenu[0], new Vector3(928.0f, -544.0f, 0.0f), Quaternion.identity) as GameObject;
        score = Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;
        textScore.transform.localPosition = new Vector3(-1079f, 491f, 0f);        
        time = Instantiate(mustraTime, new Vector3(889.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
        textTime.transform.localPosition = new Vector3(774f, 491f, 0f);
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);
        skip = Instantiate(mustraSkip[0], new Vector3(0.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;
        klikUPrazno = Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0.0f), Quaternion.identity) as GameObject;

        textScore.text = string.Empty;
        // The time text starts as the prefix alone. LevelAktiviraj appends the mm:ss value or
        // replaces it with the relaxed-mode text.
        textTime.text = stringTimeDveTacke;

        for (int i = 0; i < BROJ_ELEMENATA; i++) {    
            
            // Tiles are created at the element end positions. LevelAktiviraj then moves them to
            // the tile end positions with z = 1.
            miniGameDrvenaPodloga[i] = Instantiate(mustraDrvenaPodloga, new Vector3(krajnjaPozicijaXElementa[i], krajnjaPozicijaYElementa[i], 0.0f), Quaternion.identity) as GameObject;
            // Every element starts with prefab 0's look. LevelAktiviraj replaces the sprite
            // according to vrstaElementa.
            miniGameElementi[i] = Instantiate(mustraMiniGameElementi[0], new Vector3(trenutnaPozicijaXElementa[i], trenutnaPozicijaYElementa[i], 0.0f), Quaternion.identity) as GameObject;

            // Left and right pieces share one prefab, and top and bottom share another. Only the
            // position arrays distinguish the four sides.
            miniGameOkvirLevo[i] = Instantiate(mustraMiniGameOkvirLevoDesno, new Vector3(pozicijaXOkviraLevo[i], pozicijaYOkviraLevo[i], 0.0f), Quaternion.identity) as GameObject;

            miniGameOkvirDesno[i] = Instantiate(mustraMiniGameOkvirLevoDesno, new Vector3(pozicijaXOkviraDesno[i], pozicijaYOkviraDesno[i], 0.0f), Quaternion.identity) as GameObject;

            miniGameOkvirGore[i] = Instantiate(mustraMiniGameOkvirGoreDole, new Vector3(pozicijaXOkviraGore[i], pozicijaYOkviraGore[i], 0.0f), Quaternion.identity) as GameObject;

            miniGameOkvirDole[i] = Instantiate(mustraMiniGameOkvirGoreDole, new Vector3(pozicijaXOkviraDole[i], pozicijaYOkviraDole[i], 0.0f), Quaternion.identity) as GameObject;

        }

        

        // Fills all 420 particle slots regardless of BROJ_ELEMENATA. i % 5 picks the prefab, e.g.
        // i = 7 uses prefab 2 and i = 10 uses prefab 0.
        for (int i = 0; i < 420; i++) {            

            int vrstaPoda = i % 5;
            miniGameParticlesDrvenePodloge[i] = Instantiate(mustraMiniGameParticlesDrvenePodloge[vrstaPoda], new Vector3(pocetnaPozicijaXParticleDrvenePodloge[i], pocetnaPozicijaYParticleDrvenePodloge[i], 0.0f), Quaternion.identity) as GameObject;

        }

        // Four power particles rotated 0, 90, 180 and 270 degrees, one per quarter turn. All start
        // at the origin.
        for (int i = 0; i < 4; i++) {            

            powerElementiParticle[i] = Instantiate(mustraPowerElementiParticle, new Vector3(0f, 0f, 0.0f), Quaternion.identity) as GameObject;
            powerElementiParticle[i].transform.localEulerAngles = new Vector3(0, 0, i * 90);

        }


        leaveCurrentLevelPozadina = Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0.0f), Quaternion.identity) as GameObject;
        leaveCurrentLevelYes = Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160, 0.0f), Quaternion.identity) as GameObject;
        leaveCurrentLevelNo = Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160, 0.0f), Quaternion.identity) as GameObject;

        timesUpPozadina = Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0.0f), Quaternion.identity) as GameObject;
        timesUpTryAgain = Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;


        levelFinishedPozadina = Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0.0f), Quaternion.identity) as GameObject;
        levelFinishedContinue = Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

        watchOutPozadina = Instantiate(mustraWatchOutPozadina, new Vector3(657, 50f, 0.0f), Quaternion.identity) as GameObject;
        watchOutOK = Instantiate(mustraWatchOutOK[0], new Vector3(657, -140.0f, 0.0f), Quaternion.identity) as GameObject;
        watchOutStrelica = Instantiate(mustraWatchOutStrelica, new Vector3(889f, WATCH_OUT_STRELICA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        watchOutStrelica.transform.localEulerAngles = new Vector3(0, 0, TIMES_UP_MENI_NASLOV_KOORDINATA_Y);

        relaxedModePozadina = Instantiate(mustraRelaxedModePozadina, new Vector3(507, 50f, 0.0f), Quaternion.identity) as GameObject;
        relaxedModeOK = Instantiate(mustraRelaxedModeOK[0], new Vector3(507, -200f, 0.0f), Quaternion.identity) as GameObject;

        skipPozadina = Instantiate(mustraSkipPozadina, new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity) as GameObject;
        skipSkip = Instantiate(mustraSkipSkip[0], new Vector3(0, SKIP_SKIP_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        skipResume = Instantiate(mustraSkipResume[0], new Vector3(0, SKIP_RESUME_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;

        objasnjenjePrviNivoPozadina = Instantiate(mustraObjasnjenjePrviNivoPozadina, new Vector3(0f, 0f, 0.0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoPozadinaPowerElement = Instantiate(mustraObjasnjenjePrviNivoPozadinaPowerElement, new Vector3(OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_POZADINA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoPozadinaWrongClick = Instantiate(mustraObjasnjenjePrviNivoPozadinaWrongClick, new Vector3(0f, 0f, 0.0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoSlicica = Instantiate(mustraObjasnjenjePrviNivoSlicica, new Vector3(0.0f, OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoPowerElementSlicica1 = Instantiate(mustraObjasnjenjePrviNivoPowerElementSlicica1, new Vector3(OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA1_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoPowerElementSlicica2 = Instantiate(mustraObjasnjenjePrviNivoPowerElementSlicica2, new Vector3(OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_SLICICA2_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoOK = Instantiate(mustraObjasnjenjePrviNivoOK[0], new Vector3(0, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoOKPowerElement = Instantiate(mustraObjasnjenjePrviNivoOKPowerElement[0], new Vector3(OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_X, OBJASNJENJE_PRVI_NIVO_POWER_ELEMENT_OK_KOORDINATA_Y, 0.0f), Quaternion.identity) as GameObject;
        objasnjenjePrviNivoOKWrongClick = Instantiate(mustraObjasnjenjePrviNivoOKWrongClick[0], new Vector3(0, -140f, 0.0f), Quaternion.identity) as GameObject;

        // Toggle state mirrors the stored mode: 0 leaves it off, and any other value turns it on.
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0);
        if (currentPlayerTimedRelaxedMode == 0) {
            levelTimedRelaxedModeToggle.isOn = false;	
        } else {
            levelTimedRelaxedModeToggle.isOn = true;	
        }

        // One score popup per board cell, all at the origin until used.
        for (int i = 0; i < BROJ_ELEMENATA; i++) {
            prikazPoena[i] = Instantiate(mustraPrikazPoena, new Vector3(0f, 0f, 0.0f), Quaternion.identity) as GameObject;
        }

     
        // The big star and its ghost copy share one position so they overlap.
        zvezdica1Velika = Instantiate(mustraZvezdicaVelika, new Vector3(0, -20f, 0.0f), Quaternion.identity) as GameObject;
        zvezdica1VelikaGhost = Instantiate(mustraZvezdicaVelikaGhost, new Vector3(0, -20f, 0.0f), Quaternion.identity) as GameObject;

        // Every score star starts at the score display's x and at y = 544, the same spot where the
        // score object was placed above.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {                     
            zvezdicaScore[i] = Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544.0f, 0.0f), Quaternion.identity) as GameObject;            
        }

        // Time stars start at (889, 544), the position used for the time object.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) {                     
            zvezdicaTime[i] = Instantiate(mustraZvezdicaTime, new Vector3(889.0f, 544.0f, 0.0f), Quaternion.identity) as GameObject;            
        }


        textLevelCompletedPoints.transform.localPosition = new Vector3(200f, 115f, 0);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200f, 115f, 0);
    }//GamePlayUcitaj

    /// <summary>
    /// Prepares an already-built level for play. When nastavljamPostojecuIgru is true, state comes
    /// from the player's saved progress. Otherwise time, score and positions are reset. In both
    /// cases all objects are then synced to the per-cell arrays.
    /// </summary>
    public void LevelAktiviraj(bool nastavljamPostojecuIgru)
    {
        // Text positions are restored on every activation, matching the values set in
        // GamePlayUcitaj.
        textScore.transform.localPosition = new Vector3(-1079f, 491f, 0f);
        textTime.transform.localPosition = new Vector3(774f, 491f, 0f);

        bool nastavljamIgru = nastavljamPostojecuIgru;

        // Mode data is read first because the time text below depends on
        // currentPlayerTimedRelaxedMode.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        if (nastavljamIgru) {
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
        }   
        else {
            
            
            // A new game gets the full timed-mode duration set by
            // PostaviBrojLevelaIOstaleParametre. The integer and float copies are set equal so
            // both start from the same value.
            currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

            currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

            currentPlayerBrojPoena = 0;    
            
            // A new game recomputes positions. A continued game relies on whatever
            // UzmiPodatkeOProgresuIgracaIzFajla loaded.
            PreracunajPozicijeElemenata();
            

        }

        // -1 marks no selected element at level start.
        indexAktivnogElementa = -1;
      

        for (int i = 0; i < BROJ_ELEMENATA; i++) {
            timeOfAnimationParticles[i] = 0;
            animacijaUTokuParticles[i] = false;
        }  


        //*************************************************************
        pozadina.SetActive(true);
        destinacija.SetActive(true);
        // Shows the destination picture belonging to this mini-game index.
        destinacija.GetComponent<SpriteRenderer>().sprite = mustraDestinacija[redniBrojMiniGame].GetComponent<SpriteRenderer>().sprite;

        for (int i = 0; i < BROJ_ELEMENATA; i++) {  
            // z = 1.0 is used for both tiles and elements in this step.
            miniGameDrvenaPodloga[i].transform.localPosition = new Vector3(krajnjaPozicijaXPodlogeElementa[i], krajnjaPozicijaYPodlogeElementa[i], 1.0f);                
            if (podlogaPostoji[i]) {miniGameDrvenaPodloga[i].SetActive(true);} else {miniGameDrvenaPodloga[i].SetActive(false);}
        }

        for (int i = 0; i < BROJ_ELEMENATA; i++) {
            // Each side's piece is shown or hidden independently, so a cell can have any
            // combination of its four sides.
            if (okvirLevoPostoji[i]) {miniGameOkvirLevo[i].SetActive(true);} else {miniGameOkvirLevo[i].SetActive(false);}
            if (okvirDesnoPostoji[i]) {miniGameOkvirDesno[i].SetActive(true);} else {miniGameOkvirDesno[i].SetActive(false);}
            if (okvirGorePostoji[i]) {miniGameOkvirGore[i].SetActive(true);} else {miniGameOkvirGore[i].SetActive(false);}
            if (okvirDolePostoji[i]) {miniGameOkvirDole[i].SetActive(true);} else {miniGameOkvirDole[i].SetActive(false);}
        }

        for (int i = 0; i < BROJ_ELEMENATA; i++) {            
            // The sprite is assigned for every cell, including hidden ones. An out-of-range
            // vrstaElementa entry therefore fails here even for an empty cell.
            miniGameElementi[i].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[vrstaElementa[i]].GetComponent<SpriteRenderer>().sprite;     
            miniGameElementi[i].transform.localPosition = new Vector3(krajnjaPozicijaXElementa[i], krajnjaPozicijaYElementa[i], 1.0f);  
            if (elementPostoji[i]) {miniGameElementi[i].SetActive(true);} else {miniGameElementi[i].SetActive(false);}
        }
      
        // All 420 particles and the four power particles start hidden. They are shown elsewhere
        // only when an effect plays.
        for (int i = 0; i < 420; i++) { 
            this.miniGameParticlesDrvenePodloge[i].SetActive(false);
        }

        for (int i = 0; i < 4; i++) {
            this.powerElementiParticle[i].SetActive(false);           
        }
        aktivanPowerElement = -1;

        for (int i = 0; i < BROJ_ELEMENATA; i++) {
            timeOfAnimationPowerElemenata[i] = 0;
            sizePowerElemenata[i] = 1;           
        }

        backToMainMenu.SetActive(true);
        score.SetActive(true);
        time.SetActive(true);
        slikaZaOstaleTextoveULevelu.SetActive(true);
        skip.SetActive(true);

        // Cleared on each activation so the warning state does not carry over.
        watchOutJeAktiviran = false;

        
        

        if (currentPlayerTimedRelaxedMode == 0) {
            // Splits seconds into mm:ss digits. For example, 540 gives 9 min 0 s and "09:00", and
            // 75 gives 1 min 15 s and "01:15". Values are appended after stringTimeDveTacke.
            int brojMinuta = currentPlayerPreostaloVreme / 60;
            int brojSekundi = currentPlayerPreostaloVreme % 60;
            int sekundeJedinice = brojSekundi % 10;
            int sekundeDesetice = brojSekundi / 10;
            int minuteJedinice = brojMinuta % 10;
            int minuteDesetice = brojMinuta / 10;
            textTime.text = stringTimeDveTacke + System.Convert.ToString(minuteDesetice) + System.Convert.ToString(minuteJedinice) + ":" + System.Convert.ToString(sekundeDesetice) + System.Convert.ToString(sekundeJedinice);
        } else {
            // Relaxed mode shows a fixed label instead of a countdown.
            textTime.text = stringRELAXED;
        }      
        
        
        // Plain number first. LokalizujPrikazTextScore then applies its own formatting of the same
        // score.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }
}
