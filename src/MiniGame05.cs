/*
 * Holds the fields of MiniGame05 and the two methods that start a level; the class is declared
 * partial, so the other parts of the class share all of this state. The fields are fixed layout
 * coordinates and animation times, plus inspector-assigned UI widgets and GameObject references,
 * plus fixed-length arrays that are allocated when the component is created.
 * PostaviBrojLevelaIOstaleParametre stores the chosen level and, for ten particular levels,
 * shortens the timed-mode duration. InitLevel only forwards to GamePlayUcitaj. Calling them in
 * that order means the level number and duration are already written when GamePlayUcitaj runs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame05 : MonoBehaviour {
	
	/// <summary>
	/// Static, so one value is shared by every MiniGame05 instance rather than each component
	/// holding its own.
	/// </summary>
	public static string docpath;
	/// <summary>
	/// Unity serializes public fields like these UI references and fills them from the inspector;
	/// this part of the class only declares them.
	/// </summary>
	public GameObject slikaZaOstaleTextoveULevelu;
	public Text textScore;
	public Text textTime;
	public Text textIspisPreostalogBrojaParova;
	public Text textPairsFound;
    public GameObject slikaZaTextLevelCompleted;
    public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;
	public GameObject slikaZaMenijeULevelu;
	public Image[] images;
	private RaycastHit2D[] hits;
	public int redniBrojMiniGame;	
	/// <summary>
	/// Private const, so it is fixed at compile time and can't be changed per scene.
	/// </summary>
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	/// <summary>
	/// Read as a frame centred on 0, the half-extents are 1024 and 576. Every layout constant in
	/// this file lies within ±1024 by ±576. For example, the score label at -889, 544 sits 135
	/// units in from the left and 32 down from the top.
	/// </summary>
	private const int VISINA_KAMERE = 1152;							// KONSTANTE ZA VELICINU SCENE
	private const int SIRINA_KAMERE = 2048;
	/// <summary>
	/// The special level numbers in PostaviBrojLevelaIOstaleParametre run from 10 to 118, so all of
	/// them fall inside this total.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;				// UKUPAN BROJ NIVOA IGRICE
	/// <summary>
	/// PostaviBrojLevelaIOstaleParametre compares against this constant for its first case.
	/// Changing it from 10 also changes which level gets the shorter timed-mode duration.
	/// </summary>
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;			// UKUPAN BROJ REDOVA U MENIJU ZA RELAXED I TIMED
	/// <summary>
	/// These public strings are not assigned anywhere here, so their text has to come from the
	/// inspector or from other code.
	/// </summary>
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringPairsFound;

	/// <summary>
	/// Positions of the in-level widgets, in the same units as the camera size. SCORE and TIME
	/// mirror each other across x = 0 at -889 and 889.
	/// </summary>
	private const int POZADINA_KOORDINATA_X = (0);
	private const int POZADINA_KOORDINATA_Y = (0);
	private const int PODLOGA_ZA_ISPIS_PREOSTALOG_BROJA_PAROVA_KOORDINATA_X = (0);
	private const int PODLOGA_ZA_ISPIS_PREOSTALOG_BROJA_PAROVA_KOORDINATA_Y = (-521);
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = (928);
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = (-544);
	private const int SCORE_KOORDINATA_X = (-889);
	private const int SCORE_KOORDINATA_Y = (544);
	private const int TIME_KOORDINATA_X = (889);
	private const int TIME_KOORDINATA_Y = (544);
	private const int PREOSTALI_BROJ_PAROVA_KOORDINATA_X = (-250);
	private const int PREOSTALI_BROJ_PAROVA_KOORDINATA_Y = (-576);
	/// <summary>
	/// Uses exactly the same point, -250, -576, as PREOSTALI_BROJ_PAROVA above.
	/// </summary>
	private const int PAIRS_FOUND_KOORDINATA_X = (-250);
	private const int PAIRS_FOUND_KOORDINATA_Y = (-576);
	private const int SKIP_KOORDINATA_X = (0);
	private const int SKIP_KOORDINATA_Y = (544);
	/// <summary>
	/// This end point is 20 units below the score position: y 524 against 544, with the same x of
	/// -889.
	/// </summary>
	private const int KRAJNJA_KOORDINATA_X_PRIKAZ_POENA = (-889);
	private const int KRAJNJA_KOORDINATA_Y_PRIKAZ_POENA = (524);

	// KONSTANTE ZA BROJ POENA IGRACA
	public int currentPlayerBrojPoena = 0;
	/// <summary>
	/// The private float at the next line sits beside this public int. Only the int is visible to
	/// other classes and serialized by Unity.
	/// </summary>
	public int currentPlayerPreostaloVreme = 0;
    private float currentPlayerFloatPreostaloVreme = 0F;
	public int currentPlayerTimedRelaxedMode; //mora da bude javna promenljiva zato sto se na nju poziva manager koji prakticno koristi ovu klasu
	// KONSTANTE ZA MINI GAME ANIMACIJE
	
	private const float TOTAL_TIME_OF_ANIMATION = (0.25f);
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = (0.25f);
	private float timeOfAnimationFadeIn = 0f;
	
	/// <summary>
	/// Sets the length of every per-element array below, so a level can hold at most 240 elements.
	/// Raising it grows each of those arrays, and the per-star arrays grow by 100 times as much.
	/// </summary>
	private const int UKUPAN_BROJ_ELEMENATA = (240);
	private const int MAX_BROJ_RAZLICITIH_ELEMENATA = (50);
		
	
	/// <summary>
	/// An 800 by 350 area, which fits well inside the 2048 by 1152 camera frame.
	/// </summary>
	private const int SIRINA_POLJA_ZA_PRIKAZ = (800);
	private const int VISINA_POLJA_ZA_PRIKAZ = (350); 
		
	/// <summary>
	/// Together with the next constant, this gives a scale range from 1 to 1.3, where 1 is
	/// unscaled.
	/// </summary>
	private const float MIN_UVECANJE_PREDMETA = (1f);
	
	private const float MAX_UVECANJE_PREDMETA = (1.3f);
	
	private int brojRazlicitihElemenataPoNivou;
	private int brojPojavljivanjaSvakogElementaPoNivou;
	
	/// <summary>
	/// A two-second period, with its own elapsed-time field and a flag that starts false.
	/// </summary>
	private const float PERIOD_PULSIRANJA = (2f);
	private float timeOfAnimationPulsiranja = 0f;
	private bool animacijaUTokuPulsiranja=false;
	
	public bool animiranjeNadjenogPredmeta=false;

	public bool prviAktivniElementPostoji=false;
	public bool drugiAktivniElementPostoji=false;
	
	public int ukupanBrojElemenataIznadKojihJePritisnutoDugme=0;
	
	/// <summary>
	/// Current, previous and difference values for x and y, all starting at 0 until input code
	/// writes them.
	/// </summary>
	private float mousePosX=0f;
	private float mousePosY=0f;
	
	private float oldMousePosX=0f;
	private float oldMousePosY=0f;
	
	private float deltaMousePosX=0f;
	private float deltaMousePosY=0f;
	
			

	// KONSTANTE ZA SC0RE / TIME ANIMACIJE
	private const int SCORE_VELICINA_FONTA=40;
	private const int TIME_VELICINA_FONTA=40;
	
	private const int SCORE_TEXT_POMERAJ_X=190;
	private const int SCORE_TEXT_POMERAJ_Y=53;
	private const int TIME_TEXT_POMERAJ_X=115;
	private const int TIME_TEXT_POMERAJ_Y=53;

	/// <summary>
	/// The score animation lasts half a second, and the point animation lasts a full second.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = (0.5f);
	private const float UKUPNO_VREME_ANIMIRANJA_POEN = (1.0f);
	
	private const float UKUPAN_POMERAJ_POENA = (20f);
	
	public bool animiranjePoena=false;
	public bool animiranjeZvezdicaPoen=false;
	public bool animiranjeScore=false;
	
	private float timeOfAnimationScore = 0f;
	
	/// <summary>
	/// A 2 second run, with a 0.030 second step between neighbouring stars and a floor of 0.003
	/// seconds. The stars use scales between 0.3 and 0.6.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = (2.0f);
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = (0.003f);
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = (0.030f);
	
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = (20f);
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = (20f);
	private const float BRZINA_PADANA_ZVEZDICA_POEN = (10f);
	private const float MIN_SCALE_ZVEZDICA_POEN = (0.3f);
	private const float MAX_SCALE_ZVEZDICA_POEN = (0.6f);
	
	/// <summary>
	/// Multiplied by UKUPAN_BROJ_ELEMENATA to size the per-star arrays: 100 × 240 gives 24000
	/// entries in each.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = (100);

	/// <summary>
	/// Public GameObject references like these are serialized and set in the inspector. Nothing in
	/// this part of the class assigns them.
	/// </summary>
	public GameObject mustraPrikazPoena;
	public GameObject mustraPrikazZvezdicaPoen;

	// POTREBNO ZA IZLAZAK IZ TEKUCEG LEVELA
	
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = (0f);
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = (0f);
			
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = (-210f);
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = (-160f);
		
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = (210f);
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = (-160f);
		
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = (0f);
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = (150f);
	
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = (0f);
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = (30f);
		
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = (0f);
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = (-30f);
			
	/// <summary>
	/// This panel and the times-up, level-finished, watch-out, relaxed-mode, skip and first-level
	/// explanation panels all use the same 0.25 second duration. Each panel has its own
	/// elapsed-time field starting at 0.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = (0.25f);
	private float timeOfAnimationLeaveCurrentLevel = 0f;


	// POTREBNO ZA TIMESUP

	private const float TIMES_UP_POZADINA_KOORDINATA_X = (0f);
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = (0f);
	
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = (0f);
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = (-170f);

	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = (0f);
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = (180f);
	
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = (0f);
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = (60f);

	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = (0f);
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = (-20f);

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = (0.25f);
	private float timeOfAnimationTimesUp = 0f;



    // POTREBNO ZA LEVEL FINISHED
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = (0f);
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = (0f);

    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = (0f);
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = (-190f);

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = (0f);
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = (200f);
	
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = (-160f);
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = (115f);

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = (0.25f);
	private float timeOfAnimationLevelFinished = 0f;


    
	// POTREBNO ZA WATCH OUT
	
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = (657f);
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = (50f);
	
	private const float WATCH_OUT_OK_KOORDINATA_X = (657f);
	private const float WATCH_OUT_OK_KOORDINATA_Y = (-140f);
	
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = (889f);
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = (420f);
	private const float WATCH_OUT_BRZINA_STRELICE = (10f);
	private const float AMPLITUDA_STRELICE = (20f);
	
	private float trenutnaPozicijaXWatchOutStrelica = 0f;
	private float trenutnaPozicijaYWatchOutStrelica = 0f;
	private float timeOfAnimationStrelica = 0f;

	private const float WATCH_OUT_NASLOV_KOORDINATA_X = (657f);
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = (240f);
	
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = (657f);
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = (140f);
		
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = (657f);
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = (60f);

	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = (657f);
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = (0f);

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = (0.25f);
	private float timeOfAnimationWatchOut = 0f;
	
	public bool watchOutJeAktiviran=false;

	
	// POTREBNO ZA RELAXED MODE
	
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = (507f);
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = (50f);
	
	private const float RELAXED_MODE_OK_KOORDINATA_X = (507f);
	private const float RELAXED_MODE_OK_KOORDINATA_Y = (-200f);

	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = (267f);
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = (-120f);

	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = (507f);
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = (290f);

	
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = (507f);
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = (200f);

	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = (507f);
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = (140f);

	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = (507f);
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = (60f);

	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = (507f);
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = (0f);

	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = (557f);
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = (-80f);

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = (0.25f);
	private float timeOfAnimationRelaxedMode = 0f;




	// POTREBNO ZA SKIP
	private const float SKIP_POZADINA_KOORDINATA_X = (0f);
	private const float SKIP_POZADINA_KOORDINATA_Y = (0f);
	
	private const float SKIP_SKIP_KOORDINATA_X = (0f);
	private const float SKIP_SKIP_KOORDINATA_Y = (-100f);

	private const float SKIP_RESUME_KOORDINATA_X = (0f);
	private const float SKIP_RESUME_KOORDINATA_Y = (-220f);

	private const float SKIP_MENI_NASLOV_KOORDINATA_X = (0f);
	private const float SKIP_MENI_NASLOV_KOORDINATA_Y = (220f);
	
	private const float SKIP_MENI_PRVI_RED_KOORDINATA_X = (0f);
	private const float SKIP_MENI_PRVI_RED_KOORDINATA_Y = (130f);

	private const float SKIP_MENI_DRUGI_RED_KOORDINATA_X = (0f);
	private const float SKIP_MENI_DRUGI_RED_KOORDINATA_Y = (70f);

	private const float SKIP_MENI_TRECI_RED_KOORDINATA_X = (0f);
	private const float SKIP_MENI_TRECI_RED_KOORDINATA_Y = (10f);

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = (0.25f);
	private float timeOfAnimationSkip = 0f;

	
	
	// POTREBNO ZA ZVEZDICA_1
	
	private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = (0f);
	private const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = (-20f);
	
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = (200f);
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = (115f);
	
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = (-200f);
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = (115f);
	
	/// <summary>
	/// Alpha doesn't go below 0.5, and each star animation lasts 1.5 seconds, with 0.1 seconds
	/// between neighbouring stars.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = (0.5f);
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = (500f);
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = (1.5f);
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = (0.1f);
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	private const float UVECANJE_ZVEZDICE123=(1.0f);
	private const float MIN_ALPHA_ZVEZDICE123=(0.5f);
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = (0.5f);							// JEDNA ZVEZDICA
	
	private bool postavljenaZvezdica1=false;
	private bool animiranjeZvezdice1UToku=false;
	/// <summary>
	/// Left without an initializer, so like any C# field it starts at 0, the same as the other
	/// elapsed-time fields.
	/// </summary>
	private float timeOfAnimationZvezdica1;
	
	// POTREBNO ZA TEXT-LEVEL COMPLETED POENI PRVI RED I DRUGI RED
	private int brojPoenaIgracaLevelCompleted = 0;
	private int brojPoenaIgracaLevelCompletedIzTimedMode = 0;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode = 0;
	private int ukupanPrebaceniBrojPoena = 0;
	private int brojPoenaKojiSePrikazujuUScore = 0;
	private int vremeKojeSePrikazujeUTime = 0;
	/// <summary>
	/// Left without an initializer, so this and the next field start at 0.
	/// </summary>
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = (0.01f);
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0F;
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;
	
	private bool animiranjeUTokuIzScore=false;
	private bool animiranjeUTokuIzTime=false;
	
	private bool cekamoPrikazPoena=false; // ovo treba za sinhronizaciju
	
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime=0.0f;

	/// <summary>
	/// Sizes the score-star arrays at 300 entries. The start point below equals SCORE_KOORDINATA_X
	/// and SCORE_KOORDINATA_Y, so moving the score label without changing these separates the two.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = (300);
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = (-889f);
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = (544f);
	
	/// <summary>
	/// Sizes the time-star arrays at 1000 entries. The start point below equals TIME_KOORDINATA_X
	/// and TIME_KOORDINATA_Y.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = (1000); //max broj zvezdica score
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = (889f);
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = (544f);

	/// <summary>
	/// Sets the length of the three waiting and transfer arrays near the end of the field list, at
	/// 20000 entries each.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = (20000);
	private int indexZaCekanje;

	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaIspisPreostalogBrojaParova;
	public GameObject[] mustraMiniGameElementi;
	public GameObject[] mustraBackToMainMenu;
	public GameObject mustraScore; 
	public GameObject mustraTime;
	public GameObject[] mustraSkip;
	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;
	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;
	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue;
	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject mustraSkipPozadina;
	public GameObject[] mustraSkipSkip;
	public GameObject[] mustraSkipResume;
	public GameObject mustraZvezdicaVelika;
	public GameObject mustraZvezdicaVelikaGhost;
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;
	private GameObject pozadina;
	private GameObject podlogaZaIspisPreostalogBrojaParova;
	private GameObject backToMainMenu;
	private GameObject score;
	private GameObject time;
	private GameObject skip;
	private GameObject leaveCurrentLevelPozadina;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelNo;
	private GameObject timesUpPozadina;
	private GameObject timesUpTryAgain;
	private GameObject levelFinishedPozadina;
	private GameObject levelFinishedContinue;
	private GameObject watchOutPozadina;
	private GameObject watchOutOK;
	private GameObject watchOutStrelica;
	private GameObject relaxedModePozadina;
	private GameObject relaxedModeOK;
	private GameObject skipPozadina;
	private GameObject skipSkip;
	private GameObject skipResume;
	/// <summary>
	/// Public, so these are serialized and filled from the inspector together with the
	/// LevelTimedRelaxedModeScript reference.
	/// </summary>
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	private GameObject zvezdica1Velika;
	private GameObject zvezdica1VelikaGhost;
	/// <summary>
	/// Ten slots, matching UKUPAN_BROJ_REDOVA_U_MENIJU. Because the field is public and serialized,
	/// an array stored in the scene replaces this initial one.
	/// </summary>
	public Text[] textUMeniju = new Text[10];
	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = (0f);
	private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = (0f);
		
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = (0f);
	private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = (-170f);
	
	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = (0f);
	private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = (180f);
	
	
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = (0f);
	private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = (80f);
	
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = (0f);
	private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = (20f);
	
	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X = (0f);
	private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y = (-40f);
	
	
	
	/// <summary>
	/// Uses the same 0.25 second duration as the other panels. The flag starts false.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = (0.25f);
	private float timeOfAnimationObjasnjenjePrviNivo = 0f;
	public bool objasnjenjePrviNivoJeAktiviran = false;

	public GameObject mustraObjasnjenjePrviNivoPozadina;
	public GameObject[] mustraObjasnjenjePrviNivoOK;
	
	private GameObject objasnjenjePrviNivoPozadina;
	private GameObject objasnjenjePrviNivoOK;
	/// <summary>
	/// Starts at 10, but as a public serialized field the inspector value takes precedence.
	/// PostaviBrojLevelaIOstaleParametre overwrites it with whatever level it is given.
	/// </summary>
	public int brojLevela = 10;
	/// <summary>
	/// Starts at -1, which is outside any array index.
	/// </summary>
	private int activePlayerIndex = -1;
	/// <summary>
	/// Named like a constant but is a writable instance field. Each new instance starts at 600, and
	/// PostaviBrojLevelaIOstaleParametre lowers it to 420 for its listed levels. It is private and
	/// not marked for serialization, so the inspector can't change it.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE= 600;
	/// <summary>
	/// These arrays and the ones through the next block all share the length 240, so one index
	/// range, 0 to 239, fits every one of them.
	/// </summary>
	private int[] indexElementa = new int[UKUPAN_BROJ_ELEMENATA]; // currentle level
	private int[] elementJeVidljiv = new int[UKUPAN_BROJ_ELEMENATA]; // currentle level
	private int[] sortingOrderElementa = new int[UKUPAN_BROJ_ELEMENATA]; // current level
	private int[] ugaoElementa = new int[UKUPAN_BROJ_ELEMENATA]; // currentle level

	private int[] trenutnaPozicijaXElementa = new int[UKUPAN_BROJ_ELEMENATA];
	private int[] trenutnaPozicijaYElementa = new int[UKUPAN_BROJ_ELEMENATA];
	
	/// <summary>
	/// Float positions kept alongside the int positions above, with the same length of 240.
	/// </summary>
	private float[] floatTrenutnaPozicijaXElementa = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] floatTrenutnaPozicijaYElementa = new float[UKUPAN_BROJ_ELEMENATA];
	
	private float[] uvecanjeElementa = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] pocetnoUvecanjeElementa = new float[UKUPAN_BROJ_ELEMENATA];
	
	private float[] timeOfAnimation1Predmeti = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] timeOfAnimation2Predmeti = new float[UKUPAN_BROJ_ELEMENATA];
	
	private bool[] animacija1UTokuPredmeti = new bool[UKUPAN_BROJ_ELEMENATA];
	private bool[] animacija2UTokuPredmeti = new bool[UKUPAN_BROJ_ELEMENATA];

	// za pulsiranje prvog i drugog aktivnog
	private int indexElementaKojiPulsira = -100;
	/// <summary>
	/// Instance floats rather than consts despite the capitalised names, so code elsewhere in the
	/// class could change them.
	/// </summary>
	float UKUPNO_VREME_ANIMIRANJA_1 = (0.8f);
	float UKUPNO_VREME_ANIMIRANJA_2 = (1.0f);
		
	/// <summary>
	/// Starts at -1, outside the element index range, with its release flag starting true. The
	/// second element below follows the same pattern.
	/// </summary>
	public int indexPrvogAktivnogElementa=-1;
	public bool oslobodjenPrviAktivniElement = true;
		
	public int indexDrugogAktivnogElementa=-1;
	public bool oslobodjenDrugiAktivniElement = true;
		
	public int[] indexiElemenataIznadKojihJePritisnutoDugme = new int[UKUPAN_BROJ_ELEMENATA];	// ovo zapravo znaci koje elemente je dugme dodirnulo

	// za offscreen pad
	private int OFFSET_X_ELEMENTA_VAN_EKRANA = -150;
	private int OFFSET_Y_ELEMENTA_VAN_EKRANA = -150;
	
	//za poen
	private float[] pocetnaPozicijaXPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] pocetnaPozicijaYPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] krajnjaPozicijaXPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] krajnjaPozicijaYPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] trenutnaPozicijaXPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] trenutnaPozicijaYPoen = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] timeOfAnimationPoeni = new float[UKUPAN_BROJ_ELEMENATA];
	private bool[] animacijaUTokuPoeni = new bool[UKUPAN_BROJ_ELEMENATA];
	/// <summary>
	/// These star arrays hold 24000 entries each. Along with prikazZvezdicaPoen, they are allocated
	/// when the component is constructed, before any level starts.
	/// </summary>
	private bool[] animacijaUTokuZvezdicaPoen = new bool[MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA];
	private float[] timeOfAnimationZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA];
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[UKUPAN_BROJ_ELEMENATA];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[UKUPAN_BROJ_ELEMENATA];
	private int[] indexRednogBrojaZvezdice = new int[UKUPAN_BROJ_ELEMENATA];
	private float[] scaleZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA];
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA];
	private float[] ZVEZDICA_POEN_ALPHA = new float[MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA];
	private GameObject[] prikazPoena = new GameObject[UKUPAN_BROJ_ELEMENATA];
	private GameObject[] prikazZvezdicaPoen = new GameObject[MAX_BROJ_ZVEZDICA_PO_POENU*UKUPAN_BROJ_ELEMENATA];
	
	// za zvezdica 1
	private float sizeZvezdice1 = UVECANJE_ZVEZDICE123;
	private float alphaZvezdice1 = 1f;
	
	/// <summary>
	/// 300 entries each, from MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED]; 
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED]; 
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED]; 
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED]; 
	private float[] alphaZvezdiceIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	private float[] timeOfAnimationZvezdicaIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	private GameObject[] zvezdicaScore = new GameObject[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
	
	// za time
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED]; 
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED]; 
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED]; 
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED]; 
	private float[] alphaZvezdiceIzTime  = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	private float[] timeOfAnimationZvezdicaIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	private GameObject[] zvezdicaTime = new GameObject[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
	
	// za text
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
	
	// za sinhronizaciju aka cekanje pocetka animacije poena
	
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[MAX_BROJ_FREJMOVA_ZA_CEKANJE];		//pravi se prazan niz bool za svaki frejm		
	private float[] vremeCekanjaZaPrikazPoena = new float[MAX_BROJ_FREJMOVA_ZA_CEKANJE];		//pravi se prazan niz za svaki frejm

    /// <summary>
    /// 240 slots, from UKUPAN_BROJ_ELEMENATA. All start null until filled.
    /// </summary>
    private GameObject[] miniGameElementi = new GameObject[UKUPAN_BROJ_ELEMENATA];
    
    /// <summary>
    /// Stores the level number. For levels 10, 22, 34, 46, 58, 70, 82, 94, 106 and 118 (10 plus
    /// multiples of 12), it also sets the timed-mode duration to 420 instead of 600. Any other
    /// level only changes brojLevela and leaves the duration at whatever it already holds. For
    /// example, 34 gives brojLevela 34 and a duration of 420, while 35 gives brojLevela 35 and no
    /// change to the duration.
    /// </summary>
    public void PostaviBrojLevelaIOstaleParametre(int brLevela)
    {

        brojLevela = brLevela;

        // The first case uses the menu-row constant, which is 10; the later cases are written as
        // literals. The brojLevela writes inside each branch repeat the value already stored by
        // the line above.
        if (brLevela == UKUPAN_BROJ_REDOVA_U_MENIJU)
         {
            brojLevela = UKUPAN_BROJ_REDOVA_U_MENIJU;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }

        if (brLevela == 22)
        {
            brojLevela = 22;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }
        if (brLevela == 34)
        {
            brojLevela = 34;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }
        if (brLevela == 46)
        {
            brojLevela = 46;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }

        if (brLevela == 58)
        {
            brojLevela = 58;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }

        if (brLevela == 70)
        {
            brojLevela = 70;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }

        if (brLevela == 82)
        {
            brojLevela = 82;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }
        if (brLevela == 94)
        {
            brojLevela = 94;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }
        if (brLevela == 106)
        {
            brojLevela = 106;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }
        // 118 is the last case. The next step, 130, would be past UKUPAN_BROJ_NIVOA, which is 120.
        if (brLevela == 118)
        {
            brojLevela = 118;
            UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;

        }

    }

    
   
    /// <summary>
    /// Does nothing but call GamePlayUcitaj. Call PostaviBrojLevelaIOstaleParametre before this if
    /// the level number and timed duration need to be in place when GamePlayUcitaj runs.
    /// </summary>
    public void InitLevel()
	{
        GamePlayUcitaj();

	} 
}
