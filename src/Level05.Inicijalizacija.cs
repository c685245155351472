/*
 * Keeps a hidden-object level's state in fixed-size parallel arrays, where one index picks the
 * same item, heart, anchor, animal, ship or star in every array of its group. It also sets the
 * timed-mode limit from the level number. InitLevel clears hint, animation and point state, runs
 * further setup, then places the hidden-background camera with a zero-size viewport and a custom
 * horizontal projection. UgasiSkrivenuKameru collapses that viewport again and returns the hidden
 * background to a centred, unscaled pose. Only PostaviBrojLevelaIPreostaloVreme in this file
 * changes the time limit from its 900-second default.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{
    /// <summary>
    /// Item slots run 0 to 39, and the same slot number reaches the item's fixed coordinates,
    /// enlarged coordinates and current position here, as well as the animation, point and
    /// found-state arrays further down.
    /// </summary>
    float[] PREDMET_KOORDINATA_X = new float[40];
    float[] PREDMET_KOORDINATA_Y = new float[40];
    float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
    float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
    float[] aktuelnaPozicijaXPredmeta = new float[40];
    float[] aktuelnaPozicijaYPredmeta = new float[40];
	
    float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64.0f;

    /// <summary>
    /// Thirty portal stars share one index across the coordinate, offset, timer, scale, alpha and
    /// in-progress arrays, so these arrays must keep the same length of 30.
    /// </summary>
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
    float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

    float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
    float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
    float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
    float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
    float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
    float[] scaleZvezdiceSkrivenePozadine = new float[30];
    float[] alphaZvezdiceSkrivenePozadine = new float[30];
    
    bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
    
    //NATPIS TEXT OBJEKTI
    float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
    /// <summary>
    /// Six label positions, the same count as the six text entries, the six boards in
    /// podlogaZaPrikazPredmeta and the six board animation slots declared later.
    /// </summary>
    float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
    float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1.0f;

    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

	/// <summary>
	/// Unity serializes public fields on a MonoBehaviour, so array lengths and contents set in the
	/// Inspector replace these initializers when the scene loads.
	/// </summary>
	public Text[] ispisPredmeta = new Text[6];
	public Text[] ispisPredmetaKadaPadaju = new Text[6];
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
	public Text[] textUMeniju = new Text[10];
    public Text[] textUMenijuSkrivenaLokacija = new Text[10];

    /// <summary>
    /// The default of 9 matches the first branch of PostaviBrojLevelaIPreostaloVreme; as a public
    /// field its serialized Inspector value takes precedence over this initializer.
    /// </summary>
    public int brojLevela = 9;

	/// <summary>
	/// Maps level numbers to a timed-mode limit in seconds and to the level's occurrence count: 9
	/// gives 14 * 60 = 840 s and occurrence 1, 43 gives 600 s and 2, and 83 gives 360 s and 3. Any
	/// other number is still stored in brojLevela but leaves both the limit and the occurrence as
	/// they were, which on a fresh instance means 900 s and 1.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme (int brLevela) {
		brojLevela = brLevela;
        if (brojLevela == 9) {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 14 * 60; //Minuta * 60
            tekucePojavljivanjeNivoa = 1;
        } else if (brojLevela == 43) {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 10 * 60; //Minuta * 60
            tekucePojavljivanjeNivoa = 2;
        } else if (brojLevela == 83) {
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 6 * 60; //Minuta * 60
            tekucePojavljivanjeNivoa = 3;
        }
	}

	// Use this for initialization
	public void InitLevel () {
        // The state is cleared first and GamePlayUcitaj runs last, so anything GamePlayUcitaj sets
        // on these fields is not overwritten by the resets inside this method.
        InicijalizujPromenljiveZaHint();
        InicijalizujPromenljiveZaAnimaciju();
        InicijalizujPromenljiveZaPoene();
        InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();
		GamePlayUcitaj ();

        // The tracked camera position starts at the camera's resting x and y = 0, the same place
        // its transform is moved to below, so any later movement begins from where the camera
        // actually stands.
        trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
        trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;    

        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        // Viewport rect values are normalized to 0..1: the port's x plus the hidden background's
        // width is divided by the screen width, and the port's y plus 576 by the screen height.
        // For example, x 100, width 400 and screen width 1000 give 0.5. Zero width and height
        // collapse the viewport to that point, so the camera draws nothing until its rect is
        // enlarged.
        float KOORDINATA_X_ZA_PORT = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float KOORDINATA_Y_ZA_PORT = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect (KOORDINATA_X_ZA_PORT, KOORDINATA_Y_ZA_PORT, 0, 0);	

        // An orthographic projection has m00 = 2 / view width, so overwriting only m00 makes the
        // view exactly SIRINA_SKRIVENE_POZADINE units wide while the height stays 2 * 384 = 768
        // units. The matrix is read after orthographicSize is set so its other terms match that
        // size. Assigning projectionMatrix makes the camera keep this custom matrix instead of
        // rebuilding it from its fields until ResetProjectionMatrix is called.
        Matrix4x4 matrix = kameraZaSkrivenuPozadinu.projectionMatrix;
        matrix.m00 = 2f/SIRINA_SKRIVENE_POZADINE;
        kameraZaSkrivenuPozadinu.projectionMatrix = matrix;
	}

	/// <summary>
	/// Puts the hidden-background camera back into the pose InitLevel gives it: the same size, the
	/// same position and a zero-size rect. It then marks the hidden background inactive, clears its
	/// centre offsets and sets its zoom back to 1. The projection matrix is not touched here.
	/// </summary>
	public void UgasiSkrivenuKameru () {
        kameraZaSkrivenuPozadinu.orthographicSize = 384.0f;
        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
        float KOORDINATA_X_ZA_PORT = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float KOORDINATA_Y_ZA_PORT = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576.0f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect (KOORDINATA_X_ZA_PORT, KOORDINATA_Y_ZA_PORT, 0, 0);	

        skrivenaPozadinaAktivna = (false);
        skrivenaPozadinaCentarXOsa = 0;
        skrivenaPozadinaCentarYOsa = 0;

        vrednostZumiranjaSkrivenaLokacija = (1.0f);

        // The background sits at its centre offset added to the camera's resting x, so with both
        // offsets at 0 it lies directly in front of the camera; z = 0 keeps it 10 units ahead of
        // the camera at z = -10.
        skrivenaPozadina.transform.localPosition = new Vector3 (skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0); 
        skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
	}

	public float vrednostZumiranja = 1.0f;
	public float vrednostZumiranjaSkrivenaLokacija = 1.0f;

	//HINT
	bool[] animacija1HintUToku = new bool[8];
    /// <summary>
    /// Eight hint stars, each with three animation stages that have their own in-progress flag and
    /// timer. Higher indices get a lower starting alpha and mostly a smaller size.
    /// </summary>
    bool[] animacija2HintUToku = new bool[8];
    bool[] animacija3HintUToku = new bool[8];
	/// <summary>
	/// Full hint charge time in seconds; InicijalizujPromenljiveZaHint starts the charge timer at
	/// this value, so the timer begins full.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30f;
	float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
    float[] alphaZvezdiceZaHint = new float[8];
	float[] sizeZvezdiceZaHint = new float[8];
	float[] timeOfAnimationHint1 = new float[8];
    float[] timeOfAnimationHint2 = new float[8];
	float[] timeOfAnimationHint3 = new float[8];
    float BRZINA_OKRETANJA_ZVEZDICE = 500f;

    /// <summary>
    /// Stops all three hint stages for every star, moves each star to (-923, -485), zeroes the
    /// per-star and total timers and shows the hint image. The index of the item the hint points to
    /// is set to -100, which matches none of the 0-39 item slots.
    /// </summary>
    public void InicijalizujPromenljiveZaHint () {
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

        for (int i = 0; i < 8; i++) {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        for (int i = 0; i < 8; i++) {
            // Alpha drops by 0.08 per star index: star 0 gets 1.0, star 3 gets 0.76 and star 7
            // gets 0.44.
            float aktuelniPomeraj = i * 0.08f;
            trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485.0f;
            alphaZvezdiceZaHint[i] = 1 - aktuelniPomeraj;
        }

        // Starting sizes are 0.9, 0.7 and 0.5 for the first three stars and 0.3 for the last
        // three; slots 3 and 4 copy the current values of two other fields rather than literals.
        sizeZvezdiceZaHint[0] = 1 * 0.9f;
        sizeZvezdiceZaHint[1] = 1 * 0.7f;
        sizeZvezdiceZaHint[2] = 1 * 0.5f;
        sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
        sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
        sizeZvezdiceZaHint[5] = 0.3f;
        sizeZvezdiceZaHint[6] = 0.3f;
        sizeZvezdiceZaHint[7] = 0.3f;

        for (int i = 0; i < 8; i++) {
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }

        timeOfAnimationHintTotal = 0;

        slikaZaHint.SetActive(true);
    }

	//ANIMACIJE OBJEKATA
    bool[] animacija0UToku = new bool[40];
    /// <summary>
    /// Each of the 40 item slots has three animation stages, each with its own in-progress flag and
    /// elapsed time; stage 0 also keeps an alpha.
    /// </summary>
    bool[] animacija1UToku = new bool[40];
    bool[] animacija2UToku = new bool[40];
    float[] timeOfAnimation0 = new float[40];
    float[] timeOfAnimation1 = new float[40];
    float[] timeOfAnimation2 = new float[40];
    float[] alphaAnimation0 = new float[40];

    /// <summary>
    /// Stage lengths in seconds: stage 0 lasts 0.05, stage 1 lasts 0.8, and stage 2 lasts 0.05 * 20
    /// = 1.0.
    /// </summary>
    float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
    float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
    float UKUPNO_VREME_ANIMIRANJA_2 = 0.05f * 20;
    float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;

    //PROMENLJIVE ZA ANIMACIJU
    public void InicijalizujPromenljiveZaAnimaciju () {
        // Clears every in-progress flag and elapsed time for the 40 items, 3 hearts, 3 anchors, 9
        // animals and the ship stages, so nothing from an earlier run of the level resumes. Each
        // loop bound must match the length of the arrays it walks; a larger bound throws
        // IndexOutOfRangeException.
        for (int i = 0; i < 40; i++) {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
        }

        for (int i = 0; i < 40; i++) {
            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
            alphaAnimation0[i] = 0;
        }

        for (int i = 0; i < 3; i++) {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
        }

        for (int i = 0; i < 3; i++) {
            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;
            alphaAnimation0Srce[i] = 0;
        }

        for (int i = 0; i < 3; i++) {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
        }

        for (int i = 0; i < 3; i++) {
            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;
            alphaAnimation0Sidra[i] = 0;
        }

        // Animal stages are numbered 1 to 3 rather than 0 to 2, and the ship stages below are
        // single fields, not per-ship arrays.
        for (int i = 0; i < 9; i++) {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
        }
        
        for (int i = 0; i < 9; i++) {
            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;
        } 

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
    }

    //ANIMACIJA POENA
    int[] brojPoenaPredmeta = new int[40];
    /// <summary>
    /// Point display for each item slot: the point count, a fixed and an enlarged position, the
    /// current position, and the timers for the point pop-up.
    /// </summary>
    float[] POEN_KOORDINATA_X = new float[40];
    float[] POEN_KOORDINATA_Y = new float[40];
    float[] POEN_UVECAN_KOORDINATA_X = new float[40];
    float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
    float[] aktuelnaPozicijaXPoen = new float[40];
    float[] aktuelnaPozicijaYPoen = new float[40];

    /// <summary>
    /// Point stars come from one flat pool of 4000 entries that all 40 items draw on. Each item
    /// keeps one int in indexRednogBrojaZvezdice and two timers: the time until its next star and
    /// the time since its previous star was released.
    /// </summary>
    float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
    float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
    float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
    float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
    float[] ZVEZDICA_POEN_ALPHA = new float[4000];
    float[] scaleZvezdicaPoen = new float[4000];

    float[] timeOfAnimationPoeni = new float[40];
    float[] vremeAnimiranjaPoena = new float[40];

    float[] timeOfAnimationZvezdicaPoen = new float[4000];
    float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
    float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40]; 

    int[] indexRednogBrojaZvezdice = new int[40];

    bool[] animacijaUTokuPoeni = new bool[40];
    bool[] animacijaUTokuZvezdicaPoen = new bool[4000];   

    //PROMENLJIVE ZA ANIMACIJU POENA
    public void InicijalizujPromenljiveZaPoene () {
        // Turns off the score, point and point-star animations and zeroes the item, heart and
        // anchor point timers, including every entry of the 4000 and 600 star timer pools. The
        // per-star in-progress flags and the star index counters keep their values; only the
        // timers and per-item flags are reset.
        animiranjeScore = false;
        animiranjePoena = false;
        animiranjeZvezdicaPoen = false;
        timeOfAnimationScore = 0;

        for (int i = 0; i < 40; i++) {
            animacijaUTokuPoeni[i] = false;   
        }

        for (int i = 0; i < 40; i++) {
            timeOfAnimationPoeni[i] = 0;  
        }
        
        for (int i = 0; i < 4000; i++) {
            timeOfAnimationZvezdicaPoen[i] = 0;
        }
        

        for (int i = 0; i < 40; i++) {
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
        
        
        for (int i = 0; i < 3; i++) {
            animacijaUTokuPoeniSrce[i] = false;   
        }

        for (int i = 0; i < 3; i++) {
            timeOfAnimationPoeniSrce[i] = 0;  
        }
        
        for (int i = 0; i < 600; i++) {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
        }

        // Heart and anchor star timers have 3 * 2 = 6 entries, twice the number of hearts or
        // anchors, so this loop runs to 6 rather than 3.
        for (int i = 0; i < 3 * 2; i++) {
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
        
        
        for (int i = 0; i < 3; i++) {
            animacijaUTokuPoeniSidro[i] = false;   
        }

        for (int i = 0; i < 3; i++) {
            timeOfAnimationPoeniSidro[i] = 0;  
        }
        
        for (int i = 0; i < 600; i++) {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
        }
        
        for (int i = 0; i < 3 * 2; i++) {
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
        }
    }

    /// <summary>
    /// Current-player state is stored as ints and indexed by the same slots as the object arrays:
    /// 40 for items, 3 each for hearts and anchors, and 6 for the item boards.
    /// </summary>
    int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
    int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];
    int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];
    int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];
    int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];
    int[] nizKojiPamtiIndexe = new int[15];

    /// <summary>
    /// Starts at -1, which is not a valid index into any array in this class.
    /// </summary>
    int activePlayerIndex = -1;

	//OBJEKTI
    GameObject[] predmeti = new GameObject[40];    
    /// <summary>
    /// Object arrays have the same lengths as the state arrays they pair with, such as 40 for items
    /// and 3 for hearts and anchors, so one slot index reaches both the object and its state.
    /// </summary>
    GameObject[] predmetiCeli = new GameObject[40];
    GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
    GameObject[] zvezdicaZaHint = new GameObject[8];
    GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];
    GameObject[] krugZaVaranje = new GameObject[40];  
    GameObject[] krugZaVaranjeSrce = new GameObject[3];
    GameObject[] krugZaVaranjeSidro = new GameObject[3];
    GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

    /// <summary>
    /// A second set of ten portal stars with its own coordinates, offsets, alpha, scale and flags,
    /// plus a per-star delay that is counted before its animation starts.
    /// </summary>
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
    
    float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
    float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
    float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
    float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
    float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];    
    float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
    float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
    bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
    float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
    GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

    GameObject[] prikazPoena = new GameObject[40];
    GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];
    /// <summary>
    /// The point-star objects exist twice, once in the main view and once in the hidden-location
    /// view, and each pool has 4000 entries to match the point-star state arrays.
    /// </summary>
    GameObject[] prikazZvezdicaPoen = new GameObject[4000];
    GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];    

    GameObject[] srce = new GameObject[3];
    GameObject[] srceCelo = new GameObject[3];

    GameObject[] sidro = new GameObject[3];
    GameObject[] sidroCelo = new GameObject[3];

    GameObject[] prikazSidraZaBrodove = new GameObject[3];

    GameObject[] zivotinje = new GameObject[9];
    GameObject[] brodovi = new GameObject[3];

    GameObject[] prikazPoenaSrce = new GameObject[3];
    GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];

    GameObject[] prikazPoenaSidro = new GameObject[3];
    GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

    GameObject[] zvezdicaScore = new GameObject[300];
    GameObject[] zvezdicaTime = new GameObject[1000];

    /// <summary>
    /// Level-completed stars from the score and from the time each have an end position, a current
    /// position, an alpha and a timer; the score set uses 300 slots and the time set uses 1000.
    /// </summary>
    float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
    float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
    float[] alphaZvezdiceIzScore = new float[300];
    float[] timeOfAnimationZvezdicaIzScore = new float[300];

    bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
    float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
    float[] alphaZvezdiceIzTime = new float[1000];
    float[] timeOfAnimationZvezdicaIzTime = new float[1000];

    bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	//PROMENLJIVE ZA POENE SRCA
    int[] brojPoenaPredmetaSrce = new int[3];
    /// <summary>
    /// Heart points follow the item point layout with three slots and share a 600-entry star pool
    /// with 3 * 2 emission timers.
    /// </summary>
    float[] POEN_SRCE_KOORDINATA_X = new float[3];
    float[] POEN_SRCE_KOORDINATA_Y = new float[3];
    float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
    float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
    float[] aktuelnaPozicijaXPoenSrce = new float[3];
    float[] aktuelnaPozicijaYPoenSrce = new float[3];

    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
    float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
    float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
    float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
    float[] scaleZvezdicaPoenSrce = new float[600];

    float[] timeOfAnimationPoeniSrce = new float[3];
    float[] vremeAnimiranjaPoenaSrce = new float[3];

    float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
    float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[3 * 2];
    float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[3 * 2]; 

    int[] indexRednogBrojaZvezdiceSrce = new int[3 * 2];

    bool[] animacijaUTokuPoeniSrce = new bool[3];
    bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];   

    bool[] animacija0SrceUToku = new bool[3];
    bool[] animacija1SrceUToku = new bool[3];
    bool[] animacija2SrceUToku = new bool[3];
    float[] timeOfAnimation0Srce = new float[3];
    float[] timeOfAnimation1Srce = new float[3];
    float[] timeOfAnimation2Srce = new float[3];
    float[] alphaAnimation0Srce = new float[3];

    bool[] animacija0SidraUToku = new bool[3];
    bool[] animacija1SidraUToku = new bool[3];
    bool[] animacija2SidraUToku = new bool[3];
    float[] timeOfAnimation0Sidra = new float[3];
    float[] timeOfAnimation1Sidra = new float[3];
    float[] timeOfAnimation2Sidra = new float[3];
    float[] alphaAnimation0Sidra = new float[3];

	//PROMENLJIVE ZA POENE SIDRA
    int[] brojPoenaPredmetaSidro = new int[3];
    /// <summary>
    /// Anchor points use the same layout as heart points: three slots, a 600-entry star pool and 3
    /// * 2 emission timers.
    /// </summary>
    float[] POEN_SIDRO_KOORDINATA_X = new float[3];
    float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
    float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
    float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    float[] aktuelnaPozicijaXPoenSidro = new float[3];
    float[] aktuelnaPozicijaYPoenSidro = new float[3];

    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
    float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
    float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
    float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
    float[] scaleZvezdicaPoenSidro = new float[600];
    float[] timeOfAnimationPoeniSidro = new float[3];
    float[] vremeAnimiranjaPoenaSidro = new float[3];

    float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
    float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[3 * 2];
    float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[3 * 2]; 

    int[] indexRednogBrojaZvezdiceSidro = new int[3 * 2];

    bool[] animacijaUTokuPoeniSidro = new bool[3];
    bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];   

    /// <summary>
    /// Which appearance of this level is running, from 1 to 3; PostaviBrojLevelaIPreostaloVreme
    /// sets it together with the time limit.
    /// </summary>
    int tekucePojavljivanjeNivoa = 1;

	//OBJEKTI SRCA
    float[] SRCE_KOORDINATA_X = new float[3];
    float[] SRCE_KOORDINATA_Y = new float[3];
    float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
    float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
    float[] aktuelnaPozicijaXSrca = new float[3];
    float[] aktuelnaPozicijaYSrca = new float[3];

	//OBJEKTI SIDRA
    float[] SIDRO_KOORDINATA_X = new float[3];
    float[] SIDRO_KOORDINATA_Y = new float[3];
    float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
    float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
    float[] aktuelnaPozicijaXSidra = new float[3];
    float[] aktuelnaPozicijaYSidra = new float[3];

    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];



    //IMENA ZIVOTINJA
    bool[] animacija1ZivotinjaUToku = new bool[9];
    /// <summary>
    /// The nine animals placed in the level have three animation stages each, separate from the
    /// 180-entry album below.
    /// </summary>
    bool[] animacija2ZivotinjaUToku = new bool[9];
    bool[] animacija3ZivotinjaUToku = new bool[9];
    float[] timeOfAnimation1Zivotinja = new float[9];
    float[] timeOfAnimation2Zivotinja = new float[9];
    float[] timeOfAnimation3Zivotinja = new float[9];
    /// <summary>
    /// The album arrays share one index across the name, found flag, grid position, picture object
    /// and silhouette object, so all six arrays must stay 180 long.
    /// </summary>
    string[] imenaZivotinja = new string[180];
    bool[] zivotinjaJeNadjena = new bool[180];
    int[] pozicijaZivotinjeX = new int[180];
    int[] pozicijaZivotinjeY = new int[180];
    GameObject[] zivotinjeAlbum = new GameObject[180];
    GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
    public Text[] ispisImenaZivotinja = new Text[12];

    //IMENA BRODOVA
    string[] imenaBrodova = new string[60];
    /// <summary>
    /// The ship album follows the animal album layout with 60 shared-index entries.
    /// </summary>
    bool[] brodJeNadjen = new bool[60];
    int[] pozicijaBrodaX = new int[60];
    int[] pozicijaBrodaY = new int[60];
    GameObject[] brodoviAlbum = new GameObject[60];
    GameObject[] brodoviAlbumSilueta = new GameObject[60];
    public Text[] ispisImenaBrodova = new Text[12];

    /// <summary>
    /// One name per item slot, with its text width in pixels and a scale for its label, all indexed
    /// 0 to 39.
    /// </summary>
    string[] imenaSvihPredmeta = new string[40];

    float[] sirinaIspisaPredmetaUPixelima = new float[40];
    float[] scaleIspisaPredmeta = new float[40];
    int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

    //Padanje i fade ucenje tabli sa natpisom
    bool[] animiranjePadaTableSaNatpisom = new bool[6];
    bool[] animiranjeFadeInTableSaNatpisom = new bool[6];

    float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
    float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];

    float[] sizeTablaSaNatpisom = new float[6];
    float[] trenutnaVelicinaTableSaNatpisom = new float[6];
    float[] trenutnaVelicinaSlova = new float[6];
    float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

    int[] gdeSeNalaziPredmet = new int[40];

    /// <summary>
    /// Three 20000-entry arrays share one index: a queued point value, whether it is still waiting
    /// to be shown, and how long it has waited.
    /// </summary>
    int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];

    bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
    float[] vremeCekanjaZaPrikazPoena = new float[20000];

    /// <summary>
    /// Timed-mode limit in seconds, 15 * 60 = 900 by default; PostaviBrojLevelaIPreostaloVreme
    /// replaces it for levels 9, 43 and 83.
    /// </summary>
    int UKUPNO_VREME_IGRANJA_TIMED_MODE = 15 * 60; //Minuta * 60
}
