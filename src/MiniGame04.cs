/*
 * Holds the state of a Unity MonoBehaviour for a grid mini game. The per-cell arrays are sized
 * from BROJ_KOLONA × BROJ_REDOVA, which is 64 cells. The per-slot arrays are sized from
 * BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE × MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE, which is 30 slots. Most
 * members are layout constants in canvas units, public GameObject and UI references assigned on
 * the component, and parallel arrays that share an index. PostaviBrojLevelaIOstaleParametre stores
 * brojLevela and may change the timed-mode length. InitLevel runs its two set-up calls in a fixed
 * order.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class MiniGame04:MonoBehaviour {

  /////  INICIJALIZACIJA PROMENLJIVIH I PARAMETARA ZA SAVE LOAD /////////////////
  public static string docpath;

  /////     PROMENLJIVE ZA LOKALIZACIJU     /////

  public string stringZaLokalizacijuHiljada;
  public string stringTimeDveTacke;
  public string stringRELAXED;

  /////////////////////     PROMENLJIVE VEZANE STANDARD GAME PLAY    /////////////////////  

  const int POZADINA_KOORDINATA_X = 0;
  const int POZADINA_KOORDINATA_Y = 0;

  /// <summary>
  /// Positions here use the same units as the 2048 × 1152 camera size declared below. Every
  /// coordinate in this file stays within ±1024 horizontally and ±576 vertically. An x of 928 and a
  /// y of -544 put this button in the lower right, since Unity's y grows upward.
  /// </summary>
  const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
  const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -544;

  /// <summary>
  /// Score and time mirror each other at x -889 and x 889 on the same y of 544.
  /// </summary>
  const int SCORE_KOORDINATA_X = -889; // sve score komponente refer  iram na standardnu ze rezoluciju 1152 x 2048
  const int SCORE_KOORDINATA_Y = 544;
  const int TIME_KOORDINATA_X = 889;
  const int TIME_KOORDINATA_Y = 544;

  /// <summary>
  /// Skip shares the top y of 544 with score and time and sits at x 0, midway between them.
  /// </summary>
  const int SKIP_KOORDINATA_X = 0;
  const int SKIP_KOORDINATA_Y = 544;

  // fotografija za tekst na ekranu u levelu

  public GameObject slikaZaOstaleTextoveULevelu;

  // text u redosledu citanja

  public Text textScore;
  public Text textTime;
  public Text textZaObjasnjenjeRedosledCitanja;
  public string stringZaObjasnjenjeRedosledaCitanja;

  // text za ekran level complete

  public GameObject slikaZaTextLevelCompleted;
  const int REDOSLED_CITANJA_KOORDINATA_X = -680;
  const int REDOSLED_CITANJA_KOORDINATA_Y = 400;
  const int REDOSLED_CITANJA_TEXT_POMERAJ_X = 110;
  const int REDOSLED_CITANJA_TEXT_POMERAJ_Y = 53;

  /// <summary>
  /// The points display ends at the score anchor's x of -889, but 20 units lower, at y 524 against
  /// 544.
  /// </summary>
  const int KRAJNJA_KOORDINATA_X_PRIKAZ_POENA = -889;
  const int KRAJNJA_KOORDINATA_Y_PRIKAZ_POENA = 524;

  public Text textLevelCompletedPoints;
  public Text textLevelCompletedTextPoints;

  // za menije

  public GameObject slikaZaMenijeULevelu;

  public Image[] images;
  RaycastHit2D[] hits;

  /// <summary>
  /// Because this field is public, once the component is saved in a scene Unity's serialized array
  /// replaces this new Text[10]. Code that expects UKUPAN_BROJ_REDOVA_U_MENIJU entries should
  /// therefore check Length.
  /// </summary>
  public Text[] textUMeniju = new Text[10];       // 10 elemenata sadrzi svaki meni, broj redova u okviru jednog menija 


  //     VAZNO -- OVA PROMENLJIVA ONDA IMA GLOBALNU PRIMENU 
  public int brojLevela = 8;      // za sada dozvoljene opcije su za brojLevela 8 i brojLevela 20


  /// <summary>
  /// Starts at -1, which is outside any array's index range, so it must be assigned before it is
  /// used as an index.
  /// </summary>
  private int activePlayerIndex = -1;
 
  const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

  /// <summary>
  /// Height 1152 and width 2048 give a 16:9 landscape frame, matching the reference resolution
  /// named beside the score constants.
  /// </summary>
  const int VISINA_KAMERE = 1152;
  const int SIRINA_KAMERE = 2048;
  const int UKUPAN_BROJ_NIVOA = 120;

  const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
  /// <summary>
  /// Not const despite its constant-style name, because PostaviBrojLevelaIOstaleParametre
  /// overwrites it with 420.
  /// </summary>
  int UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;      // 10 minuta/600 sekundi  

  const float TOTAL_TIME_OF_ANIMATION = 0.25f;



  /////////////////////     PROMENLJIVE VEZANE ZA LOGIKU MINI GAME-A  /////////////////////////  

  const int BROJ_RAZLICITIH_ELEMENATA = 15;

  /// <summary>
  /// BROJ_ELEMENATA is a literal 64, not computed from these two values. Changing either dimension
  /// means updating it by hand, along with every array sized by it.
  /// </summary>
  const int BROJ_KOLONA = 8;
  const int BROJ_REDOVA = 8;

  /// <summary>
  /// Storage below is sized for the maximum of 6, so a sequence of 4, 5 or 6 fits without resizing.
  /// </summary>
  const int MIN_BROJ_ELEMENATA_KOJI_SE_TRAZE = 4;
  const int MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE = 6; 

  /// <summary>
  /// Five sequences times a maximum length of six gives the 30 entries of each per-slot array.
  /// </summary>
  const int BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE = 5;
  const int SIRINA_POLJA = 100;                       // U pikselima
  const int VISINA_POLJA = 100;                       // U pikselima

  /// <summary>
  /// Sizes every per-cell array, including the points-popup arrays, so a cell index runs from 0 to
  /// 63.
  /// </summary>
  const int BROJ_ELEMENATA = 64;                      // Ovo je sirina * visina

  const float COLOR_ZATAMNJEN = 0.5f;
  const float COLOR_OSVETLJEN = 1.0f;

  /// <summary>
  /// The board's zero element is at x 90, right of centre, near the top at y 352. With cells 100
  /// units wide, eight columns span 800 units.
  /// </summary>
  const float KOORDINATA_X_NULTOG_ELEMENTA_MATRICE = 90.0f;
  const float KOORDINATA_Y_NULTOG_ELEMENTA_MATRICE = 352.0f;

  /// <summary>
  /// The sought sequences start on the left at x -740, so the list and the board occupy opposite
  /// sides of the screen.
  /// </summary>
  const float KOORDINATA_X_NULTOG_NIZA_TRAZENIH_ELEMENATA = -740.0f;
  const float KOORDINATA_Y_NULTOG_NIZA_TRAZENIH_ELEMENATA = 300.0f;

  /// <summary>
  /// Neighbours inside a listed sequence are 75 units apart, closer than the 100-unit board cells.
  /// Successive sequences are 100 units apart, so the first and fifth are 400 units apart.
  /// </summary>
  const float RASTOJANJE_SUSEDNIH_ELEMENATA_NIZA_TRAZENIH_ELEMENATA = 75.0f;
  const float RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA = 100.0f;

  


  // Sada definisemo promenljive koje se koriste u logici izracunavanja

  float[] krajnjaPozicijaXMatricaElemenata = new float[BROJ_ELEMENATA];
  /// <summary>
  /// Runs parallel to the X array above and to vrstaElementaMatricaElemenata: one entry per board
  /// cell at the same index.
  /// </summary>
  float[] krajnjaPozicijaYMatricaElemenata = new float[BROJ_ELEMENATA];
  int[] vrstaElementaMatricaElemenata = new int[BROJ_ELEMENATA];
  
  /// <summary>
  /// These three 30-entry arrays are sized alike with the sequence GameObject arrays and
  /// postojiElementUNizuTrazeniNizElemenata below.
  /// </summary>
  float[] krajnjaPozicijaXTrazeniNizElemenata = new float[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE * MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
  float[] krajnjaPozicijaYTrazeniNizElemenata = new float[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE * MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
  int[] vrstaElementaUTrazeniNizElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE * MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];

  bool[] nadjenNizElemenataKojiSeTraze = new bool[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
  /// <summary>
  /// Sized by the literal 15 rather than from the constants. Changing
  /// BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE resizes neither these arrays nor
  /// miniGameZaokruzenNizElemenata.
  /// </summary>
  float[] krajnjaPozicijaXNadjenNizElemenata = new float[15];
  float[] krajnjaPozicijaYNadjenNizElemenata = new float[15];
  float[] ugaoZaokruzivanjaNadjenNizElemenata = new float[15];
  int[] pravacZaokruzivanjaNadjenNizElemenata = new int[15];
  
  /// <summary>
  /// Start column, start row, direction and length of one sought sequence share an index from 0 to
  /// 4.
  /// </summary>
  int[] pocetnaKolonaNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
  int[] pocetniRedNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
  int[] pravacNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];
  int[] duzinaNizaElemenata = new int[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE];           // dozvoljeno je da bude od 4 do 6  elemenata, tj iz minimum do maximum range

  bool[] postojiElementUNizuTrazeniNizElemenata = new bool[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE*MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
  
  /// <summary>
  /// Most of these public references have a private field of the same name without the mustra
  /// prefix. Several of them are arrays, while their private counterpart holds a single GameObject.
  /// </summary>
  public GameObject mustraPozadina;
  public GameObject[] mustraMiniGameElementi;
  public GameObject mustraMiniGamePrecrtan;
  public GameObject[] mustraMiniGameZaokruzivanjeElemenata;
  public GameObject[] mustraBackToMainMenu;
  public GameObject mustraScore;
  public GameObject mustraTime;
  
  GameObject pozadina;
  GameObject[] miniGameMatricaElemenata = new GameObject[BROJ_ELEMENATA];
  GameObject[] miniGameTrazeniNizElemenata = new GameObject[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE*MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
  GameObject[] miniGamePrecrtanNizElemenata = new GameObject[BROJ_NIZOVA_ELEMENATA_KOJI_SE_TRAZE*MAX_BROJ_ELEMENATA_KOJI_SE_TRAZE];
  /// <summary>
  /// Like the found-sequence position arrays, sized by the literal 15, not by the sequence
  /// constants.
  /// </summary>
  GameObject[] miniGameZaokruzenNizElemenata = new GameObject[15];
  /// <summary>
  /// The active circled objects and their angles are kept in three separate fields each rather than
  /// in an array.
  /// </summary>
  GameObject miniGameAktivniZaokruzeni1;
  GameObject miniGameAktivniZaokruzeni2;
  GameObject miniGameAktivniZaokruzeni3;
  GameObject backToMainMenu;
  GameObject score;
  GameObject time;

  int indexPrvogAktivnogElementa;
  int indexDrugogAktivnogElementa;
  int pravacZaokruzivanja;
  float ugaoAktivniZaokruzeni1;
  float ugaoAktivniZaokruzeni2;
  float ugaoAktivniZaokruzeni3;

  // Koordinate i vrsta prvog elementa, aktivnosti prvog elementa i drugog elementa
  int kolonaPAE;
  int redPAE;
  // Koordinate indexa trenutne kolone i reda
  int kolonaIndexa;
  int redIndexa;
  int razlikaKolona;
  int razlikaRedova;

  int novaKolona;
  int noviRed;

  // Promenljive koje cemo koristiti u animaciji
  float koorXPrvogZaokruzenogElementa;
  float koorYPrvogZaokruzenogElementa;
  float koorXDrugogZaokruzenogElementa;
  float koorYDrugogZaokruzenogElementa;
  float koorXTrecegZaokruzenogElementa;
  float koorYTrecegZaokruzenogElementa;
  float scaleDrugogAktivnogElementa;

  /// <summary>
  /// Leave-level dialog: the background is centred. Yes and No sit 210 units either side of centre
  /// at the same y of -160, and the title and two text rows are stacked above them.
  /// </summary>
  const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0.0f;
  const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0.0f;

  const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210.0f;
  const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160.0f;

  const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210.0f;
  const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160.0f;

  const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0.0f;
  const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150.0f;  

  const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
  const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30.0f;

  const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
  const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30.0f;
  
  public GameObject mustraLeaveCurrentLevelPozadina;
  public GameObject[] mustraLeaveCurrentLevelYes;
  public GameObject[] mustraLeaveCurrentLevelNo;
  GameObject leaveCurrentLevelPozadina;
  GameObject leaveCurrentLevelYes;
  GameObject leaveCurrentLevelNo;

  /// <summary>
  /// Every dialog animation here lasts 0.25 s, like TOTAL_TIME_OF_ANIMATION. Each still has its own
  /// constant and elapsed-time field, so changing one leaves the others alone.
  /// </summary>
  float timeOfAnimationLeaveCurrentLevel;
  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

  /// <summary>
  /// Times-up dialog is centred, with a single Try Again button at y -170 below the title and two
  /// text rows.
  /// </summary>
  const float TIMES_UP_POZADINA_KOORDINATA_X = 0.0f;
  const float TIMES_UP_POZADINA_KOORDINATA_Y = 0.0f;

  const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0.0f;
  const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -170.0f;

  const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0.0f;
  const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 180.0f;  

  const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
  const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 60.0f;

  const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
  const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = -20.0f;
  
  public GameObject mustraTimesUpPozadina;
  public GameObject[] mustraTimesUpTryAgain;
  GameObject timesUpPozadina;
  GameObject timesUpTryAgain;

  float timeOfAnimationTimesUp;
  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

  const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0.0f;
  const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0.0f;

  /// <summary>
  /// The first row of the level-finished dialog sits at x -160. The two points texts sit at x 200
  /// and x -200 on the same y of 115.
  /// </summary>
  const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0.0f;
  const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -190.0f;

  const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0.0f;
  const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 200.0f;  

  const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -160.0f;
  const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 115.0f;

  public GameObject mustraLevelFinishedPozadina;
  public GameObject[] mustraLevelFinishedContinue;

  GameObject levelFinishedPozadina;
  GameObject levelFinishedContinue;

  float timeOfAnimationLevelFinished;
  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

  /// <summary>
  /// Watch-out panel sits right of centre at x 657. Its title, three rows and OK button are stacked
  /// at that x, from y 240 down to -140.
  /// </summary>
  const float WATCH_OUT_POZADINA_KOORDINATA_X = 657.0f;
  const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50.0f;

  const float WATCH_OUT_OK_KOORDINATA_X = 657.0f;
  const float WATCH_OUT_OK_KOORDINATA_Y = -140.0f;

  /// <summary>
  /// The arrow sits at x 889, the time display's x, and at y 420, which is 124 units below the time
  /// display's 544.
  /// </summary>
  const float WATCH_OUT_STRELICA_KOORDINATA_X = 889.0f;
  const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420.0f;
  /// <summary>
  /// A rate of 10 and a swing of 20 units. The trenutnaPozicija fields below carry the arrow's
  /// current position from frame to frame.
  /// </summary>
  const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
	const float AMPLITUDA_STRELICE = 20.0f;

  float trenutnaPozicijaXWatchOutStrelica;
  float trenutnaPozicijaYWatchOutStrelica;

  float timeOfAnimationStrelica;

  const float WATCH_OUT_NASLOV_KOORDINATA_X = 657.0f;
  const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240.0f;  

  const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 657.0f;
  const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 140.0f;

  const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 657.0f;
  const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 60.0f;

  const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 657.0f;
  const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 0.0f;

  public GameObject mustraWatchOutPozadina;
  public GameObject[] mustraWatchOutOK;
  public GameObject mustraWatchOutStrelica;
  GameObject watchOutPozadina;
  GameObject watchOutOK;
  GameObject watchOutStrelica;

  float timeOfAnimationWatchOut;
  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

  /// <summary>
  /// Public, so other components can read whether the watch-out panel is up.
  /// </summary>
  public bool watchOutJeAktiviran;
 
  /// <summary>
  /// Relaxed-mode panel sits at x 507. Its toggle is 240 units to the left at x 267, and its fifth
  /// row is shifted 50 units right to x 557.
  /// </summary>
  const float RELAXED_MODE_POZADINA_KOORDINATA_X = 507.0f;
  const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50.0f;

  const float RELAXED_MODE_OK_KOORDINATA_X = 507.0f;
  const float RELAXED_MODE_OK_KOORDINATA_Y = -200.0f;

  const float RELAXED_MODE_TOGLE_KOORDINATA_X = 267.0f;
  const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120.0f;

  const float RELAXED_MODE_NASLOV_KOORDINATA_X = 507.0f;
  const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290.0f;  

  const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 507.0f;
  const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200.0f;

  const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 507.0f;
  const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140.0f;

  const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 507.0f;
  const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60.0f;

  const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 507.0f;
  const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0.0f;

	const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 557.0f;
  const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80.0f;

  public GameObject mustraRelaxedModePozadina;
  public GameObject[] mustraRelaxedModeOK;
  GameObject relaxedModePozadina;
  GameObject relaxedModeOK;
  public GameObject slikaZaLevelTimedRelaxedMode;
  public Toggle levelTimedRelaxedModeToggle;
  public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

  float timeOfAnimationRelaxedMode;
  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

  /// <summary>
  /// Skip dialog is centred. Skip is at y -100 and Resume at -220, beneath three text rows at y
  /// 130, 70 and 10.
  /// </summary>
  const float SKIP_POZADINA_KOORDINATA_X = 0.0f;
  const float SKIP_POZADINA_KOORDINATA_Y = 0.0f;

  const float SKIP_SKIP_KOORDINATA_X = 0.0f;
  const float SKIP_SKIP_KOORDINATA_Y = -100.0f;

  const float SKIP_RESUME_KOORDINATA_X = 0.0f;
  const float SKIP_RESUME_KOORDINATA_Y = -220.0f;

  const float SKIP_MENI_NASLOV_KOORDINATA_X = 0.0f;
  const float SKIP_MENI_NASLOV_KOORDINATA_Y = 220.0f;  

  const float SKIP_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
  const float SKIP_MENI_PRVI_RED_KOORDINATA_Y = 130.0f;

  const float SKIP_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
  const float SKIP_MENI_DRUGI_RED_KOORDINATA_Y = 70.0f;

  const float SKIP_MENI_TRECI_RED_KOORDINATA_X = 0.0f;
  const float SKIP_MENI_TRECI_RED_KOORDINATA_Y = 10.0f;

  public GameObject[] mustraSkip;
  public GameObject mustraSkipPozadina;
  public GameObject[] mustraSkipSkip;
  public GameObject[] mustraSkipResume;
  GameObject skip;
  GameObject skipPozadina;
  GameObject skipSkip;
  GameObject skipResume;

  float timeOfAnimationSkip;
  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_SKIP = 0.25f;

  /// <summary>
  /// The large star and its ghost start at full size and alpha: sizeZvezdice1 and alphaZvezdice1
  /// are both 1.
  /// </summary>
  public GameObject mustraZvezdicaVelika;
  public GameObject mustraZvezdicaVelikaGhost;
  GameObject zvezdica1Velika;
  GameObject zvezdica1VelikaGhost;

  const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_X = 0.0f;
  const float ZVEZDICA1_LEVEL_COMPLETED_KOORDINATA_Y = -20.0f;

  const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 200.0f;
  const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 115.0f;

  const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200.0f;
  const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 115.0f;

  float sizeZvezdice1 = 1.0f;
  float alphaZvezdice1 = 1.0f;

  float timeOfAnimationZvezdica1;
  /// <summary>
  /// Separate flags for placed and animating, both false on a new instance.
  /// </summary>
  bool postavljenaZvezdica1;  
  bool animiranjeZvezdice1UToku;

  const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
  float timeOfAnimationFadeIn;

  // POENI

  const int SCORE_VELICINA_FONTA = 40;
  const int TIME_VELICINA_FONTA = 40;

  /// <summary>
  /// Score text is offset 190 units horizontally and time text 115. Both are 53 units up, the same
  /// vertical offset as the reading-order text.
  /// </summary>
  const int SCORE_TEXT_POMERAJ_X = 190;
  const int SCORE_TEXT_POMERAJ_Y = 53;

  const int TIME_TEXT_POMERAJ_X = 115;
  const int TIME_TEXT_POMERAJ_Y = 53;

  /// <summary>
  /// Public, so other components can read and set the running score and remaining time.
  /// </summary>
  public int currentPlayerBrojPoena;           
  public int currentPlayerPreostaloVreme;               // TIMED 
  float currentPlayerFloatPreostaloVreme;

  /// <summary>
  /// This holds the mode the level was started in, kept separately from the toggle, which can
  /// change while the level runs.
  /// Holds 1 for the toggle being on and 0 for off. This is the digit written at offset 37 of the
  /// player file.
  /// </summary>
  public int currentPlayerTimedRelaxedMode;    // ovde pamtimo da li je level pokrenut timed ili relaxed mode

  /// <summary>
  /// One entry per board cell for each popup property: start x and y, target y, current y, elapsed
  /// time and a running flag. This lets popups from several cells animate at the same time.
  /// </summary>
  float[] pocetnaPozicijaXPoen = new float[BROJ_ELEMENATA];
  float[] pocetnaPozicijaYPoen = new float[BROJ_ELEMENATA];
  float[] krajnjaPozicijaYPoen = new float[BROJ_ELEMENATA];
  float[] trenutnaPozicijaYPoen = new float[BROJ_ELEMENATA];
  float[] timeOfAnimationPoeni = new float[BROJ_ELEMENATA];
  bool[] animacijaUTokuPoeni = new bool[BROJ_ELEMENATA];

  public GameObject mustraPrikazPoena;
  GameObject[] prikazPoena = new GameObject[BROJ_ELEMENATA];

  // SCORE PART

  const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
  /// <summary>
  /// UKUPAN_POMERAJ_POENA is 20 units over 1 s, which averages 20 units per second. The score
  /// update takes 0.5 s.
  /// </summary>
  const float UKUPNO_VREME_ANIMIRANJA_POEN = 1.0f;
  const float UKUPAN_POMERAJ_POENA = 20.0f;

  public bool animiranjePoena;
  public bool animiranjeScore;

  float timeOfAnimationScore;

  /// <summary>
  /// 300 slots for score stars. Each star lasts 1.5 s; if one is released every 0.1 s, at most 1.5
  /// / 0.1 = 15 are in flight at once.
  /// </summary>
  const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
  const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
  const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;
  const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
  const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;


  /// <summary>
  /// Score stars start at the score anchor (-889, 544). Time stars start at the time anchor (889,
  /// 544).
  /// </summary>
  const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -889.0f;
  const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544.0f;
  
  float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
  float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
  float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
  float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
  float[] alphaZvezdiceIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
  float[] timeOfAnimationZvezdicaIzScore = new float[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
  bool[] animacijaUTokuScoreLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
  const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;

  public GameObject mustraZvezdicaScore;
  GameObject[] zvezdicaScore = new GameObject[MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED];
  
  const float UVECANJE_ZVEZDICE123 = 1.1f;
  const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
  const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

  /// <summary>
  /// Time stars get 1000 slots, against 300 for score stars. Their arrays mirror the score-star
  /// arrays one for one.
  /// </summary>
  const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
  const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 889.0f;
  const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544.0f;
  const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
  const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
  float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
  float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
  float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
  float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
  float[] alphaZvezdiceIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
  float[] timeOfAnimationZvezdicaIzTime = new float[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];
  bool[] animacijaUTokuTimeLevelCompleted = new bool[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

  public GameObject mustraZvezdicaTime;
  GameObject[] zvezdicaTime = new GameObject[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED];

  bool cekamoPrikazPoena;
  float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
  /// <summary>
  /// The level-completed total is kept alongside separate timed and relaxed totals.
  /// </summary>
  int brojPoenaIgracaLevelCompleted;
  int brojPoenaIgracaLevelCompletedIzTimedMode;
  int brojPoenaIgracaLevelCompletedIzRelaxedMode;

  int ukupanPrebaceniBrojPoena;
  int brojPoenaKojiSePrikazujuUScore;
  int vremeKojeSePrikazujeUTime;

  int brojPoenaIgracaIzScore;
  int brojPoenaIgracaIzTime;

  /// <summary>
  /// Each of the three wait arrays holds 20000 entries and is allocated when the component is
  /// created, whether or not a level is completed.
  /// MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA is a 0.01 s threshold, set beside
  /// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena.
  /// </summary>
  const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
  const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
  int[] brojPoenaKojiPrebacujemoUFrame = new int[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
  bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
  float[] vremeCekanjaZaPrikazPoena = new float[MAX_BROJ_FREJMOVA_ZA_CEKANJE];
  float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
  /// <summary>
  /// Each line declares a pair, one for the score stream and one for the time stream.
  /// </summary>
  int indexPoslednjeIspusteneZvezdiceScore, indexPoslednjeIspusteneZvezdiceTime;
  int indexZaCekanje;
  bool animiranjeUTokuIzScore, animiranjeUTokuIzTime;

  // OBJASNJENJE ZA PRVI NIVO
  const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = 0.0f;

  /// <summary>
  /// First-level explanation panel sits at x 230. It has a picture at y 230, six text rows from y
  /// 90 down to -230, and OK at y -340.
  /// </summary>
  const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_SLICICA_KOORDINATA_Y = 230.0f;

  const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -340.0f;

  const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = 370.0f;

  const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = 90.0f;

  const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = 30.0f;

  const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y = -30.0f;

  const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y = -110.0f;

  const float OBJASNJENJE_PRVI_NIVO_PETI_RED_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_PETI_RED_KOORDINATA_Y = -170.0f;

  const float OBJASNJENJE_PRVI_NIVO_SESTI_RED_KOORDINATA_X = 230.0f;
  const float OBJASNJENJE_PRVI_NIVO_SESTI_RED_KOORDINATA_Y = -230.0f;

  public GameObject mustraObjasnjenjePrviNivoPozadina;
  public GameObject mustraObjasnjenjePrviNivoSlicica;
  public GameObject[] mustraObjasnjenjePrviNivoOK;
  GameObject objasnjenjePrviNivoPozadina;
  GameObject objasnjenjePrviNivoSlicica;
  GameObject objasnjenjePrviNivoOK;

  float timeOfAnimationObjasnjenjePrviNivo;
  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;

  /// <summary>
  /// Public, so other components can read whether the explanation panel is showing.
  /// </summary>
  public bool objasnjenjePrviNivoJeAktiviran;




  /// <summary>
  /// Calls PreracunajPozicijeElemenata and then GamePlayUcitaj, always in that order, and does
  /// nothing else.
  /// </summary>
  public void InitLevel() {

    PreracunajPozicijeElemenata();
    GamePlayUcitaj();

  }

  /// <summary>
  /// Example: brLevela 20 sets brojLevela to 20 and the timed length to 420. brLevela 12 sets
  /// brojLevela to 12 and leaves UKUPNO_VREME_IGRANJA_TIMED_MODE unchanged, which is 600 on a fresh
  /// instance. No input is rejected.
  /// </summary>
  public void PostaviBrojLevelaIOstaleParametre(int brLevela) {
    // Assigned before the checks, so every input is stored. The two branches only add the timed
    // length.
    brojLevela = brLevela;

    // Both branches set the same 420, so an input of 8 or 20 differs only in the brojLevela value
    // it stores.
    if (brLevela == 8) {
      brojLevela = 8;
      UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
    }

    if (brLevela == 20) {
      brojLevela = 20;
      UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
    }
  }
}
