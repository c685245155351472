using UnityEngine;
using UnityEngine.UI;


public partial class Level11 : MonoBehaviour 
{
    // DA_LI_SE_TRAZI_PREDMET  -> default vrednost je NE_TRAZI_GA (0)
	// DA_LI_JE_NADJEN_PREDMET -> default vrednost je FALSE
    private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];

	private int[] currentPlayerDaLiJeNadjenoDatoSrce   = new int[3];

	private int[] currentPlayerDaLiJeNadjenoDatoSidro  = new int[3];

	//****************** OVO MORA ZA ONAJ INPUT POLJE *********************

	// Kostur za grupu predmeta------------------
	    
	    // Varijable pomocu kojih se pravi input Polje---------
   			private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];	
   		// ---------	

   		private int[] nizKojiPamtiIndexe = new int[15];							// Promenljive za kostur skrivene grupe predmeta - Skriveno pravilo	

   		private string[] imenaSvihPredmeta = new string[40]; 					// Pomocne promenljive pomocu kojih se izvrsava predstava promenljive:  "predmeti" koja je private i ne izvrsava se u Inspectoru. 
		private float[] sirinaIspisaPredmetaUPixelima = new float[40];			// Na primer - naziv predmeta na sredini. ali pri tom mi ne znamo kolika ti se slova ispisuju na ekranu. Znaci, u principu ne znamo da li ti se ispisuje Novcanica, sa velikim N prvim slovom. Znaci, slovi N dosta prostora zauzima, sa desne strane je svetlo slova. A malo l je malo manje sirine u pixelima.
		private float[] scaleIspisaPredmeta = new float[40];

		private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

		//********************** KRAJ ZA INPUT POLJE MORA ********************

		private int[] gdeSeNalaziPredmet = new int[40];			// Mesto prikaza tabli na startu, u zavisnoti od vrste predmeta - mala, srednja, velika

  
		//------------------ KOsTUR ZA PADAJUCI EFEKAT TABLE------------------
		private bool [] animiranjePadaTableSaNatpisom = new bool[6];
		private float [] timeOfAnimationPadaTableSaNatpisom = new float[6];
		private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
		// ------ KOsTUR ZA FADE IN EFEKAT TABLE------------------
		private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
		private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
		private float[] sizeTablaSaNatpisom = new float[6];

		private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
        private float[] trenutnaVelicinaSlova = new float[6];
		private int tekucePojavljivanjeNivoa=1;

	//------------------------******--------------------------------


    //--------------------------- KOSTUR ZA SRCE ---------------------------
		private float [] SRCE_KOORDINATA_X = new float[3];
	    private float [] SRCE_KOORDINATA_Y = new float[3];
	    private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	    private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	    private float[] aktuelnaPozicijaXSrca = new float[3];
	    private float[] aktuelnaPozicijaYSrca = new float[3];

  		private float [] SIDRO_KOORDINATA_X = new float[3];	
	    private float [] SIDRO_KOORDINATA_Y = new float[3];	 
	    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	    private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	    private float[] aktuelnaPozicijaXSidra = new float[3];
	    private float[] aktuelnaPozicijaYSidra = new float[3];
	    
	    private float [] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	    private float [] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

	    //--- POENI SRCE
		private int[] brojPoenaPredmetaSrce = new int[3];

		private float [] POEN_SRCE_KOORDINATA_X = new float[3];
	    private float [] POEN_SRCE_KOORDINATA_Y = new float[3];
	    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	    private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	    private float[] aktuelnaPozicijaYPoenSrce = new float[3];

	    private float [] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	    private float [] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];
	    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
	    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
	    private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
	    private float[] scaleZvezdicaPoenSrce = new float[600];

	    private float[] timeOfAnimationPoeniSrce = new float[3];
	    private float[] vremeAnimiranjaPoenaSrce = new float[3];
	    private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];

	    //Promenljive koje se koriste da bi se nacrtale zvezdice za brzo prebacivanje score poena u poene koji su vezani za svaki predmet
	    private float[]  timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];						// Vreme koje u sekundama treba da protekne pre nego sto krenemo da se iscrtava sledeca zvezdica
        private float[]  timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];	//NAjbitnije - vreme koje treba da protekne pre nego sto se iscrta sledeca zvezdica
        private int[] indexRednogBrojaZvezdiceSrce = new int[6];													// Brojac pomocu kog znamo da je na primer trazen predmet baterija, od koje niza da prebacimo zvezdicu na odredjenu koordinatu

        private bool[] animacijaUTokuPoeniSrce = new bool[3];
        private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

        private bool[] animacija0SrceUToku = new bool[3];		// Ovde ce pisati true kada se ustanovi da je pocela animacija 0, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
		private bool[] animacija1SrceUToku = new bool[3];		// Isto i ovde
		private bool[] animacija2SrceUToku = new bool[3];		// Isto i ovde
		
		private float[] timeOfAnimation0Srce = new float[3];
		private float[] timeOfAnimation1Srce = new float[3];
		private float[] timeOfAnimation2Srce = new float[3];
		private float[] alphaAnimation0Srce = new float[3];

		//--------------------------- KOSTUR ZA SIDRO ---------------------------

		//--- POENI SIDRO
		private int[] brojPoenaPredmetaSidro = new int[3];

		private float [] POEN_SIDRO_KOORDINATA_X = new float[3];
	    private float [] POEN_SIDRO_KOORDINATA_Y = new float[3];
	    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	    private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	    private float[] aktuelnaPozicijaYPoenSidro = new float[3];

	    private float [] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	    private float [] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];
	    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
	    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
	    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	    private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
	    private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
	    private float[] scaleZvezdicaPoenSidro = new float[600];

	    private float[] timeOfAnimationPoeniSidro = new float[3];
	    private float[] vremeAnimiranjaPoenaSidro = new float[3];
	    private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];

	    //Promenljive koje se koriste da bi se nacrtale zvezdice za brzo prebacivanje score poena u poene koji su vezani za svaki predmet
	    private float[]  timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];						// Vreme koje u sekundama treba da protekne pre nego sto krenemo da se iscrtava sledeca zvezdica
        private float[]  timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];	//NAjbitnije - vreme koje treba da protekne pre nego sto se iscrta sledeca zvezdica
        private int[] indexRednogBrojaZvezdiceSidro = new int[6];													// Brojac pomocu kog znamo da je na primer trazen predmet baterija, od koje niza da prebacimo zvezdicu na odredjenu koordinatu

        private bool[] animacijaUTokuPoeniSidro = new bool[3];
        private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

        private bool[] animacija0SidraUToku = new bool[3];		// Ovde ce pisati true kada se ustanovi da je pocela animacija 0, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
		private bool[] animacija1SidraUToku = new bool[3];		// Isto i ovde
		private bool[] animacija2SidraUToku = new bool[3];		// Isto i ovde
		
		private float[] timeOfAnimation0Sidra = new float[3];
		private float[] timeOfAnimation1Sidra = new float[3];
		private float[] timeOfAnimation2Sidra = new float[3];
		private float[] alphaAnimation0Sidra = new float[3];


    //--------------------------- KOSTUR ZA ZIVOTINJE  ---------------------------
	    private bool[] animacija1ZivotinjaUToku = new bool[9];		// Ovde ce pisati true kada se ustanovi da je pocela animacija 1, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
		private bool[] animacija2ZivotinjaUToku = new bool[9];		// Isto i ovde
		private bool[] animacija3ZivotinjaUToku = new bool[9];		// Isto i ovde
		
		private float[] timeOfAnimation1Zivotinja = new float[9];
		private float[] timeOfAnimation2Zivotinja = new float[9];
		private float[] timeOfAnimation3Zivotinja = new float[9];
    //------------------------------------------------------------



    //--------------------------- KOSTUR ZA SVE PREDMETE IGRE ---------------------------
		// Dole je kostur za povecan predmet kad se klikne na njega - poenti za predmete koji se traze ------------------------------------------------
		
		private int[] brojPoenaPredmeta = new int[40];

  	  	private float[] POEN_KOORDINATA_X = new float[40];
  	  	private float[] POEN_KOORDINATA_Y = new float[40];
  	  	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
  	  	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
  	  	private float[] aktuelnaPozicijaXPoen = new float[40];
  	  	private float[] aktuelnaPozicijaYPoen = new float[40];

  	  	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
  	  	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];
  	  	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
  	  	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
  	  	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
  	  	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
  	  	private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
  	  	private float[] scaleZvezdicaPoen = new float[4000];

  	  	private float[] timeOfAnimationPoeni = new float[40];
  	  	private float[] vremeAnimiranjaPoena = new float[40];
  	  	private float[] timeOfAnimationZvezdicaPoen = new float[4000];

  	  	//Promenljive koje se koriste da bi se nacrtale zvezdice za brzo prebacivanje score poena u poene koji su vezani za svaki predmet
	    private float[]  timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];						// Vreme koje u sekundama treba da protekne pre nego sto krenemo da se iscrtava sledeca zvezdica
        private float[]  timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];	//NAjbitnije - vreme koje treba da protekne pre nego sto se iscrta sledeca zvezdica
        private int[] indexRednogBrojaZvezdice = new int[40];													// Brojac pomocu kog znamo da je na primer trazen predmet baterija, od koje niza da prebacimo zvezdicu na odredjenu koordinatu

        private bool[] animacijaUTokuPoeni = new bool[40];
        private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];


        // Dole je kostur za povecan predmet kad se klikne na njega  - Kostur za animaciju ------------------------------------------------
		private bool[] animacija0UToku = new bool[40];		// Ovde ce pisati true kada se ustanovi da je pocela animacija 0, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
		private bool[] animacija1UToku = new bool[40];		// Isto i ovde
		private bool[] animacija2UToku = new bool[40];		// Isto i ovde
		
		private float[] timeOfAnimation0 = new float[40];
		private float[] timeOfAnimation1 = new float[40];
		private float[] timeOfAnimation2 = new float[40];
		private float[] alphaAnimation0 = new float[40];
		
		private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
		private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
		private float UKUPNO_VREME_ANIMIRANJA_2 = 1.0f;
		private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2.0f;

		public float vrednostZumiranja = 1f;
		public float vrednostZumiranjaSkrivenaLokacija = 1f;

		private bool[] animacija1HintUToku = new bool[8];
		private bool[] animacija2HintUToku = new bool[8];
		private bool[] animacija3HintUToku = new bool[8];
		public float UKUPNO_VREME_PUNJENJA_HINT = 30.0f;
  
  		private float [] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	    private float [] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	    private float [] alphaZvezdiceZaHint = new float[8];
	    private float [] sizeZvezdiceZaHint = new float[8];

	    


  		private float [] timeOfAnimationHint1 = new float[8];
	    private float [] timeOfAnimationHint2 = new float[8];
	    private float [] timeOfAnimationHint3 = new float[8];

	    private float BRZINA_OKRETANJA_ZVEZDICE = 500.0f;

//*******************************************

	    //--------------- KOSTUR  ZA PORT 1 DEO - Zvezdice porta skrivene pozadine --------------
	    private float [] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	    private float [] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
	    private float [] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	    private float [] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

	    private float [] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	    private float [] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
	    private float [] pomerajXZvezdiceSkrivenePozadine = new float[30];
	    private float [] pomerajYZvezdiceSkrivenePozadine = new float[30];
	    private float [] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	    private float [] scaleZvezdiceSkrivenePozadine = new float[30];
		private float [] alphaZvezdiceSkrivenePozadine = new float[30];

		private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

		private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

		//++++++++++++++++\\\  OD OVDE PREKO PP CE SE VODITI PORT ZA ULAZ U PERMANENTNO PREBIVALISTE
	    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
	    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
	    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];

	    private float []     ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
	    private float []     ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
	    private float [] 	ppPomerajXZvezdiceSkrivenePozadine = new float[10];
	    private float [] 	ppPomerajYZvezdiceSkrivenePozadine = new float[10];
	    private float [] 	ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
		private float [] 	ppAlphaZvezdiceSkrivenePozadine = new float[10];
	    private float [] 	ppScaleZvezdiceSkrivenePozadine = new float[10];

		private bool[] 		ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
		private float[]      ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
		private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine   = new GameObject[10];

	//--------------Brodovi i zivotinje------------------
	
		private string[] imenaZivotinja= new string[180];
		private bool[]   zivotinjaJeNadjena= new bool[180];
		private int []   pozicijaZivotinjeX = new int[180];
		private int []   pozicijaZivotinjeY = new int[180];
		private GameObject[] zivotinjeAlbum= new GameObject[180];
		private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];

		public Text[] ispisImenaZivotinja = new Text[12];
	
		private string[] imenaBrodova= new string[60];
		private bool[]   brodJeNadjen= new bool[60];
		private int []   pozicijaBrodaX = new int[60];
		private int []   pozicijaBrodaY = new int[60];
		private GameObject[] brodoviAlbum= new GameObject[60];
		private GameObject[] brodoviAlbumSilueta = new GameObject[60];

		public Text[] ispisImenaBrodova = new Text[12];


	//------------------------ Kostur za poene i score i to sve preko frame-a ---------------------------

		//******************************************-- KOSTUR ZA SVE POENE KOJI SE UVECAVAJU PREKO FRAME-a --*******************

		private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
		private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
		private float[] vremeCekanjaZaPrikazPoena = new float[20000];






    //============= OBJEKTI U EDITORU KOJI POKAZUJU NA PREDMETE -------------------------
	    private GameObject[] predmeti = new GameObject[40];
	    private GameObject[] predmetiCeli = new GameObject[40];

	    private GameObject[] zvezdicaZaHint = new GameObject[8];
	    private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];

	    private GameObject[] krugZaVaranje = new GameObject[40];

	    private GameObject[] zvezdiceZaPortDoSkrivenePozadine   = new GameObject[30];

	    private GameObject[] prikazPoena = new GameObject[40];
	    private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];


	    
	    private GameObject[] prikazZvezdicaPoen = new GameObject[4000];
	    private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];


	    
	    public UnityEngine.UI.Text[] ispisPredmeta = new UnityEngine.UI.Text [6];
	    public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text [6];

	    
	    public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text [4];
	    private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];

	    public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text [10];
	    public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text [10];


	    //----------- Objekti i text u editoru za opis koordinata objekata i sekvence svega toga ---------------
	    	
	    	//---Objekti za srece---
		    private GameObject[] srce = new GameObject[3];
		    private GameObject[] krugZaVaranjeSrce = new GameObject[3];
		    private GameObject[] srceCelo = new GameObject[3];
		    private GameObject[] prikazPoenaSrce = new GameObject[3];
		    private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];

		    
		    //---Objekti za sidra---
		    private GameObject[] sidro = new GameObject[3];
		    private GameObject[] krugZaVaranjeSidro = new GameObject[3];
		    private GameObject[] sidroCelo = new GameObject[3];
		    private GameObject[] prikazPoenaSidro = new GameObject[3];
		    private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];
		    private GameObject[] prikazSidraZaBrodove = new GameObject[3];


		    //---Objekti za brodove i zivotinje---
			private GameObject[] zivotinje = new GameObject[9];
			private GameObject[] brodovi = new GameObject[3];    


			// -------------------------- Objekti za prikaze score zvezdica ------------------- 
			private GameObject[] zvezdicaScore = new GameObject[300];
			private GameObject[] zvezdicaTime = new GameObject[1000];

			public int brojLevela = 21;
			private int activePlayerIndex = -1; // NE DIRAJ
		//-------------------------------------------------------------------------------


	    private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

	    //-----------------------Promenljive za animaciju zvezdice za Score--------------------
		private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
		private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

		private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
		private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
		private float[] alphaZvezdiceIzScore = new float[300];
		private float[] timeOfAnimationZvezdicaIzScore = new float[300];

		private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];


		//-----------------------Promenljive za animaciju zvezdice za Time-ova bodovanja -----------------

		private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
		private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

		private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
		private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
		private float[] alphaZvezdiceIzTime = new float[1000];
		private float[] timeOfAnimationZvezdicaIzTime = new float[1000];

		private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
	    // --------------------------

    //------------------------------------------
	
	  //*************** NADDETE KOORDINATE  ********+

	    private float[] PREDMET_KOORDINATA_X = new float [40];
	    private float[] PREDMET_KOORDINATA_Y = new float [40];
	    private float[] PREDMET_UVECAN_KOORDINATA_X = new float [40];
	    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float [40];
	    private float[] aktuelnaPozicijaXPredmeta = new float [40];
	    private float[] aktuelnaPozicijaYPredmeta = new float [40];


		private float[] TEXT_PREDMETA_KOORDINATA_X = new float [6];
	    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float [6];

	 	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;

		private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	//-----------------------******-------------------


	//*****************************************Init levela****************************************
    
    public void PostaviBrojLevelaIPreostaloVreme(int brLevela)
    {
    	// Only level numbers 21, 67 and 105 change the time limit and appearance counter; any
    	// other number keeps whatever values the fields already hold, which start as 900 and 1.
    	brojLevela = brLevela;
    	if (brojLevela == 21)
    	{
    		// The time limit is counted in seconds: 720 is 12 minutes and 480 is 8 minutes, so
    		// each later appearance of this level gets less time.
    		UKUPNO_VREME_IGRANJA_TIMED_MODE = 720;
    		tekucePojavljivanjeNivoa=1;
    	}

    	if (brojLevela == 67)
    	{
    		UKUPNO_VREME_IGRANJA_TIMED_MODE = 480;
    		tekucePojavljivanjeNivoa=2;
    	}

    	if (brojLevela == 105)
    	{
    		UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;	// 360 = 6 minuta
    		tekucePojavljivanjeNivoa=3;

    	}
    }
    
	//*****************************************Init levela****************************************
    
    public void InitLevel()
	{
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();
		

		GamePlayUcitaj();

		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;

		// The orthographic size is half the visible height in world units, so this shows half the
		// hidden background width minus 128 units above and below the camera centre.
		kameraZaSkrivenuPozadinu.orthographicSize = (float)SIRINA_SKRIVENE_POZADINE/2 - 128;

	    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,-10);
	    // The viewport rect is given in normalised screen units, so the pixel sum is divided by
	    // the screen width; for example, a sum of 960 on a 1920-wide screen gives 0.5.
	    float xKameraZaSkrivenuPozadinu = (float)(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
    	// The value 576 is added to the port's Y pixel coordinate before it is turned into a 0..1
    	// fraction of the screen height.
    	float yKameraZaSkrivenuPozadinu = (float)(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y+576)/VISINA_EKRANA;
	    // With zero width and height the rect starts at the port's corner but covers no screen
	    // area, so the hidden-background camera shows nothing until the rect is widened.
	    kameraZaSkrivenuPozadinu.rect = new Rect(xKameraZaSkrivenuPozadinu,yKameraZaSkrivenuPozadinu, 0, 0);
		
		// projectionMatrix returns a copy, so the edited matrix has to be assigned back for the
		// change to take effect.
		Matrix4x4 mKameraZaSkrivenuPozadinu = kameraZaSkrivenuPozadinu.projectionMatrix;
	    
	    // m00 is the horizontal scale of the orthographic projection; 1/(half width) maps the full
	    // hidden background width onto the viewport. The division is integer division when the
	    // width is an int, so an odd width loses its half unit, and a width below 2 divides by
	    // zero.
	    mKameraZaSkrivenuPozadinu.m00 = (float)((float)1/(SIRINA_SKRIVENE_POZADINE/2));
	    

	    // Once projectionMatrix is set, Unity stops recomputing it from orthographicSize until
	    // ResetProjectionMatrix is called, so a later change to the size alone does not alter the
	    // horizontal scale.
	    kameraZaSkrivenuPozadinu.projectionMatrix = mKameraZaSkrivenuPozadinu;
	}


	/// <summary>
	/// This puts the camera back into the collapsed state that InitLevel sets and also resets the
	/// hidden background's pan and zoom, so the next opening starts centred at scale 1. The
	/// projection matrix is left as it is.
	/// </summary>
	public void UgasiSkrivenuKameru()
	{
		kameraZaSkrivenuPozadinu.orthographicSize = (float)SIRINA_SKRIVENE_POZADINE/2 - 128;

	    kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,0,-10);
	    float xKameraZaSkrivenuPozadinu = (float)(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
    	float yKameraZaSkrivenuPozadinu = (float)(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y+576)/VISINA_EKRANA;
	    kameraZaSkrivenuPozadinu.rect = new Rect(xKameraZaSkrivenuPozadinu,yKameraZaSkrivenuPozadinu, 0, 0);
	    // The active flag is cleared only after the rect has been collapsed, so no frame sees the
	    // flag off while the view is still showing.
	    skrivenaPozadinaAktivna = false;

    	skrivenaPozadinaCentarXOsa = 0;
    	skrivenaPozadinaCentarYOsa = 0;
				vrednostZumiranjaSkrivenaLokacija = 1f;
				// The background is placed relative to the camera X, so with a zero centre it sits
				// directly in front of the hidden camera.
				skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,skrivenaPozadinaCentarYOsa,0);
				skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
	}

	/// <summary>
	/// The hint timer starts full, so the first hint can only be used after the whole 30-second
	/// charge, or after UKUPNO_VREME_PUNJENJA_HINT if it is changed in the Inspector.
	/// </summary>
	public void InicijalizujPromenljiveZaHint()
	{
		// The value -100 is not a valid item index, so it acts as the marker that the hint points
		// at no item.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		for (int i = 0; i<8; i++)
	    {
			animacija1HintUToku[i] = false;		// Ovde ce pisati true kada se ustanovi da je pocela animacija 1, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
			animacija2HintUToku[i] = false;		// Isto i ovde
			animacija3HintUToku[i] = false;		// Isto i ovde
		}

		for (int i = 0; i<8; i++)
	    {
	      // Each of the eight trail stars is 0.08 more transparent than the one before: star 0 has
	      // alpha 1.0 and star 7 has alpha 0.44.
	      float pomlu = 0.08f*i;
	      // All trail stars start stacked on the same screen point.
	      trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
	      trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
	      alphaZvezdiceZaHint[i] = 1-pomlu;
	    }


	    sizeZvezdiceZaHint[0] = 0.9f;
	    sizeZvezdiceZaHint[1] = 0.7f;
	    sizeZvezdiceZaHint[2] = 0.5f;
	    // Slots 3 and 4 take their starting sizes from two other constants, not from literal
	    // values, so changing either of those constants also changes these stars' sizes.
	    sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
	    sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
	    sizeZvezdiceZaHint[5] = 0.3f;
	    sizeZvezdiceZaHint[6] = 0.3f;
	    sizeZvezdiceZaHint[7] = 0.3f;

	    for (int i = 0; i<8; i++)
	    {
			timeOfAnimationHint1[i] = 0;
			timeOfAnimationHint2[i] = 0;
			timeOfAnimationHint3[i] = 0;
		}
		timeOfAnimationHintTotal = 0;

		// The hint picture is shown again every time the level starts.
		slikaZaHint.SetActive(true);
	}

	

	/// <summary>
	/// This resets every busy flag and timer for the item, heart, anchor, animal and ship
	/// animations, so no animation from a previous run of the level carries over; animations are
	/// started only while their flag is false.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju()
	{
	    for (int i = 0; i < 40; i++)
	    {
			animacija0UToku[i] = false;		// Ovde ce pisati true kada se ustanovi da je pocela animacija 0, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
			animacija1UToku[i] = false;		// Isto i ovde
			animacija2UToku[i] = false;		// Isto i ovde
		}

		for (int i = 0; i < 40; i++)
	    {
			timeOfAnimation0[i] = 0;
			timeOfAnimation1[i] = 0;
			timeOfAnimation2[i] = 0;
			alphaAnimation0[i] = 0;
		}

		for (int i = 0; i<3; i++)
	    {
			animacija0SrceUToku[i] = false;		// Ovde ce pisati true kada se ustanovi da je pocela animacija 0, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
			animacija1SrceUToku[i] = false;		// Isto i ovde
			animacija2SrceUToku[i] = false;		// Isto i ovde
		}
		for (int i = 0; i<3; i++)
	    {
			timeOfAnimation0Srce[i] = 0;
			timeOfAnimation1Srce[i] = 0;
			timeOfAnimation2Srce[i] = 0;
			alphaAnimation0Srce[i] = 0;
		}

		for (int i = 0; i<3; i++)
	    {
			animacija0SidraUToku[i] = false;		// Ovde ce pisati true kada se ustanovi da je pocela animacija 0, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
			animacija1SidraUToku[i] = false;		// Isto i ovde
			animacija2SidraUToku[i] = false;		// Isto i ovde
		}
		for (int i = 0; i<3; i++)
	    {
			timeOfAnimation0Sidra[i] = 0;
			timeOfAnimation1Sidra[i] = 0;
			timeOfAnimation2Sidra[i] = 0;
			alphaAnimation0Sidra[i] = 0;
		}

		for (int i = 0; i<9; i++)
	    {
			animacija1ZivotinjaUToku[i] = false;		// Ovde ce pisati true kada se ustanovi da je pocela animacija 1, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
			animacija2ZivotinjaUToku[i] = false;		// Isto i ovde
			animacija3ZivotinjaUToku[i] = false;		// Isto i ovde
		}
	    
	    for (int i = 0; i<9; i++)
	    {
			timeOfAnimation1Zivotinja[i] = 0;
			timeOfAnimation2Zivotinja[i] = 0;
			timeOfAnimation3Zivotinja[i] = 0;
		}

		animacija1BrodovaUToku = false;		// Ovde ce pisati true kada se ustanovi da je pocela animacija 1, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
		animacija2BrodovaUToku = false;		// Isto i ovde
		animacija3BrodovaUToku = false;		// Isto i ovde
		
		timeOfAnimation1Brodova = 0;
		timeOfAnimation2Brodova = 0;
		timeOfAnimation3Brodova = 0;
	}

	
	/// <summary>
	/// This puts the score and point animations back to idle, so the point transfer from the
	/// previous run does not continue into this one.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene()
	{
		animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		timeOfAnimationScore = 0;
	
		for (int i = 0; i < 40; i++)
	    {
			animacijaUTokuPoeni[i] = false;			// Ovde ce pisati true kada se ustanovi da je pocela animacija poena, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
		}

		for (int i = 0; i < 40; i++)
	    {
			timeOfAnimationPoeni[i] = 0;		//Animacija za prikazivanje poena za predmet koji smo dobili
		}

		// Only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU star timers are cleared; the
		// value must not exceed 4000, the size of timeOfAnimationZvezdicaPoen, or this loop goes
		// out of range.
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
	    {
			timeOfAnimationZvezdicaPoen[i] = 0;		//Animacija za prikazivanje zvezdica koje leprsaju od score ka frami predmeta
		}

		for (int i = 0; i < 40; i++)
	    {
			// The per-item star emit timers are reset, so the first star for an item is released
			// without waiting for a leftover delay.
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;						// Vreme koje u sekundama treba da protekne pre nego sto krenemo da se iscrtava sledeca zvezdica
        	timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;	// Vreme koje u sekundama treba da protekne pre nego sto krenemo da se iscrtava sledeca zvezdica
		}

		for (int i = 0; i < 3; i++)
	    {
			animacijaUTokuPoeniSrce[i] = false;			// Ovde ce pisati true kada se ustanovi da je pocela animacija poena, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
		}

		for (int i = 0; i < 3; i++)
	    {
			timeOfAnimationPoeniSrce[i] = 0;		//Animacija za prikazivanje poena za predmet koji smo dobili
		}

		for (int i = 0; i < 600; i++)
	    {
			timeOfAnimationZvezdicaPoenSrce[i] = 0;		//Animacija za prikazivanje zvezdica koje leprsaju od score ka frami predmeta
		}

		// The heart and anchor emit timers hold 6 entries while the hearts and anchors themselves
		// number only 3, so all 6 entries are cleared.
		for (int i = 0; i < 6; i++)
	    {
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;						// Vreme koje u sekundama treba da protekne pre nego sto krenemo da se iscrtava sledeca zvezdica
        	timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;	// Vreme koje u sekundama treba da protekne pre nego sto krenemo da se iscrtava sledeca zvezdica
		}

		for (int i = 0; i < 3; i++)
	    {
			animacijaUTokuPoeniSidro[i] = false;			// Ovde ce pisati true kada se ustanovi da je pocela animacija poena, i te kad se zavrsi to se opet postavlja na false - i na taj nacin se bezbedno pokusuje pokretanje nove animacije u odvojenom toku
		}

		for (int i = 0; i < 3; i++)
	    {
			timeOfAnimationPoeniSidro[i] = 0;		//Animacija za prikazivanje poena za predmet koji smo dobili
		}

		for (int i = 0; i < 600; i++)
	    {
			timeOfAnimationZvezdicaPoenSidro[i] = 0;		//Animacija za prikazivanje zvezdica koje leprsaju od score ka frami predmeta
		}

		for (int i = 0; i < 6; i++)
	    {
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;						// Vreme koje u sekundama treba da protekne pre nego sto krenemo da se iscrtava sledeca zvezdica
        	timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;	// Vreme koje u sekundama treba da protekne pre nego sto krenemo da se iscrtava sledeca zvezdica
		}
	}
}
