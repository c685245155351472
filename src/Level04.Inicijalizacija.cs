/*
 * Holds the level's per-object state as fixed-size arrays (40 items, 3 hearts, 3 anchors, up to
 * 4000 point stars, 180 animals, 60 ships) and puts it back to a starting state between plays.
 * PostaviBrojLevelaIPreostaloVreme chooses the timed-mode budget and appearance number from the
 * level number. InitLevel calls the hint, animation, point, port-star and sign-board reset
 * methods, then GamePlayUcitaj, and then places the hidden-background camera on a zero-size
 * viewport with a hand-set projection. UgasiSkrivenuKameru puts that camera back in the same place
 * and returns the hidden background to inactive, centred and unzoomed.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour {
	//PREDMETI
	private GameObject[] predmeti = new GameObject[40];
	/// <summary>
	/// The 40-slot arrays that follow share one capacity: an item index runs 0–39, and anything
	/// past 39 throws IndexOutOfRangeException.
	/// </summary>
	private GameObject[] predmetiCeli = new GameObject[40];
	//KOORDINATE MINI PREDMETA ZA GUBLJENJE
	private float[] PREDMET_KOORDINATA_X = new float[40];
	private float[] PREDMET_KOORDINATA_Y = new float[40];
	//NA MOUSE DOWN KOORDINATE PREDMETA
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];
	//PROSLE POZICIJE PREDMETA
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	private float[] aktuelnaPozicijaYPredmeta = new float[40];
	//KOJA PODLOGA ZA PRIKAZ PREDMETA UZIMAM
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];
	/// <summary>
	/// A single Y value of 64. No method below resets it, so a change made at runtime survives
	/// later InitLevel calls.
	/// </summary>
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64; //TO JE TO GDE SE PORT ZAWRSAVA
	//******************************************
	//KRUGOVI OKO PREDMETA KOJI JOS NISU NADJENI PRI VARANJU
	private GameObject[] krugZaVaranje = new GameObject[40];
	/// <summary>
	/// Three slots each, matching the three srce and three sidro objects declared further down.
	/// </summary>
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];
	//ZVEZDICA ZA HINT
	private GameObject[] zvezdicaZaHint = new GameObject[8], zvezdicaZaHintSkriveneLokacije = new GameObject[8];
	/// <summary>
	/// InitLevel does not reset this speed, so it keeps whatever value it was last given.
	/// </summary>
	private float BRZINA_OKRETANJA_ZVEZDICE = 500;
	//**********ZVEZDICE ZA PORT DO SKRIVENE POZADINE
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];
	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	private float[] scaleZvezdiceSkrivenePozadine = new float[30];
	private float[] alphaZvezdiceSkrivenePozadine = new float[30];
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];
	//**************************************
	//ANIMACIJA ZA POENE U KLASIFIKACIJU
	//U ZAVRISNOJ KLASIFIKACIJI PRIKAZUJEMO OSVOJENE PREDMETE
	//POENI OD PREDMETA
	//POENI OD SRCA
	//POENE OD SIDRA
	//I BONUS POEN
	//**********POENI OD PREDMETA LEVI NIVO O-N
	private int[] brojPoenaPredmeta = new int[40];
	private float[] POEN_KOORDINATA_X = new float[40];
	private float[] POEN_KOORDINATA_Y = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];
	private float[] aktuelnaPozicijaXPoen = new float[40];
	private float[] aktuelnaPozicijaYPoen = new float[40];
	private float[] timeOfAnimationPoeni = new float[40];
	//**Zvezdice koje se spustaju iz poena predmeta LEVI NIVO O-N
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];  //40 predmeta * 100 zvezdica = 4000 zvezdica poena ukupno u nivou
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];  
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];
	private float[] ZVEZDICA_POEN_ALPHA = new float[4000];
	private float[] scaleZvezdicaPoen = new float[4000];
	//KONCEPT JE SLEDECI: U EVERY UPDATE KOD JEDNE PROVERAVAMO DA LI MOZEMO DA IZBACIMO JOS JEDNU ZVEZDICU NA ONU FRAME, 
	//TO MOZEMO DA PROVERIMO TAKO STO IMAMO PROTEKLO VREME SA PRETHODNOG PUSTANJA ZVEZDICE KOJE OVDE DEKLARISEMO, I OVDE JOS BROJ ZVEZDICA KOJE JE ISPALO, 
	//TAKODJE DA BI ZNALI KOLIKO VREMENA CEKAMO OD PRETHODNE DO TRENUTNE ZVEZDICE KOJU IMAMO, OVDE DEKLARISEMO I PROMENLJIVU KOJOJ CE PISATI DA LI MOZDA TREBA PRVA IZBACIMO JOS JEDNU ZVEZDICU
	//U SLUCAU DA SE UOCI DA MOZEMO TO DA URADIMO, PUTEM GORE POMENUTIH KOD BROJINICA
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];
	private int[] indexRednogBrojaZvezdice = new int[40];
	//******Nastavak animacije
	private bool[] animacijaUTokuPoeni = new bool[40];
	/// <summary>
	/// One running flag per point star, sized like the 4000-slot star arrays above.
	/// </summary>
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];
	//*****************************
	//**********POENI OD SRCA LEVI NIVO O-N
	private bool[] animacijaUTokuPoeniSrce = new bool[3];
	private float[] timeOfAnimationPoeniSrce = new float[3];
	private int[] brojPoenaPredmetaSrce = new int[3];
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];
	//*******************************************
	//ZVEZDICE POEN SRCE LEVI NIVO O-N
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];  //3 srca * 200 zvezdica = 600 zvezdica poena ukupno u nivou
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];  
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];
	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];
	private float[] scaleZvezdicaPoenSrce = new float[600];
	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];
	/// <summary>
	/// The heart-star timing and index arrays have six slots even though there are three hearts;
	/// the reset loop clears all six timer slots.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];
	//******Nastavak animacije
	private bool[] animacija0SrceUToku = new bool[3];
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];
	private float[] timeOfAnimation0Srce = new float[3];
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];
	private float[] alphaAnimation0Srce = new float[3];
	//*******************************************
	//POENI OD SIDRA LEVI NIVO O-N
	private bool[] animacijaUTokuPoeniSidro = new bool[3];
	private float[] timeOfAnimationPoeniSidro = new float[3];
	private int[] brojPoenaPredmetaSidro = new int[3];
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];
	//*******************************************
	//ZVEZDICE POEN SIDRO LEVI NIVO O-N
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];  //3 sidra * 200 zvezdica = 600 zvezdica poena ukupno u nivou
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];  
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];
	private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];
	private float[] scaleZvezdicaPoenSidro = new float[600];
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];
	//******Nastavak animacije
	private bool[] animacija0SidraUToku = new bool[3];
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];
	private float[] alphaAnimation0Sidra = new float[3];
	//***********************
	//****ANIMACIJA ZA ZIVOTINJE
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];
	private float[] timeOfAnimation1Zivotinja = new float[9];
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];
	/// <summary>
	/// A multiplier of 2 that no reset method here touches.
	/// </summary>
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2;
	//*****************************
	//INDIKATOR NA KOJI TIP PREDMETA IGRAC TREBA DA KLIKNE
	private GameObject[] srce = new GameObject[3];
	private GameObject[] srceCelo = new GameObject[3];
	private GameObject[] sidro = new GameObject[3];
	private GameObject[] sidroCelo = new GameObject[3];
	//PREDMETI KOJI PREDSTAVLJAJU SE U ZADNJEM PLANU
	//SIDRO ZA BRODOVE
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];
	/// <summary>
	/// Three fixed phase durations. Only UKUPNO_VREME_PUNJENJA_HINT next to them is public, so it
	/// alone can be tuned in the Inspector.
	/// </summary>
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
	/// <summary>
	/// InicijalizujPromenljiveZaHint copies this into trenutnoVremePunjenjaHint, so every InitLevel
	/// starts the hint at the full value (30 unless the Inspector sets another).
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30;
	/// <summary>
	/// The eight hint-star slots below hold alpha, size, position, three phase timers and three
	/// phase flags, all set by InicijalizujPromenljiveZaHint.
	/// </summary>
	private float[] alphaZvezdiceZaHint = new float[8];
	private float[] sizeZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];
	private float[] timeOfAnimationHint1 = new float[8];
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];
	private bool[] animacija1HintUToku = new bool[8];
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];
	/// <summary>
	/// Per-item animation phases 0–2. InicijalizujPromenljiveZaAnimaciju clears all 40 flags,
	/// timers and alphaAnimation0 entries.
	/// </summary>
	private bool[] animacija0UToku = new bool[40];
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];
	private float[] alphaAnimation0 = new float[40];
	/// <summary>
	/// Both zoom factors default to 1.0. UgasiSkrivenuKameru puts only the hidden-location one back
	/// to 1.0 and applies it as the hidden background's scale; vrednostZumiranja is not reset
	/// there.
	/// </summary>
	public float vrednostZumiranja = 1.0f;
	public float vrednostZumiranjaSkrivenaLokacija = 1.0f;
	//TABLA SA NATPISOM
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40]; 
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40]; 
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3]; 
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3]; 
	/// <summary>
	/// Six board slots, matching the six ispisPredmeta texts and the six fall and fade-in animation
	/// arrays below.
	/// </summary>
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6]; 
	/// <summary>
	/// Two 15-slot index arrays, smaller than the 40 item slots they refer to.
	/// </summary>
	private int[] nizKojiPamtiIndexe = new int[15];
	private string[] imenaSvihPredmeta = new string[40]; 
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];
	private float[] scaleIspisaPredmeta = new float[40];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];
	private int[] gdeSeNalaziPredmet = new int[40];
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];
	private float[] sizeTablaSaNatpisom = new float[6];
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];
	private float[] trenutnaVelicinaSlova = new float[6];
	/// <summary>
	/// Starts at 1 and becomes 1, 2 or 3 only through PostaviBrojLevelaIPreostaloVreme, for levels
	/// 7, 47 and 89 respectively.
	/// </summary>
	private int tekucePojavljivanjeNivoa = 1;
    //SRCE
	private float[] SRCE_KOORDINATA_X = new float[3];
	private float[] SRCE_KOORDINATA_Y = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];
	//DECIMALNE KOORDINATE
	private float[] aktuelnaPozicijaXSrca = new float[3];
	private float[] aktuelnaPozicijaYSrca = new float[3];
	//SIDRO
	private float[] SIDRO_KOORDINATA_X = new float[3];
	private float[] SIDRO_KOORDINATA_Y = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];
	//DECIMALNE KOORDINATE
	private float[] aktuelnaPozicijaXSidra = new float[3];
	private float[] aktuelnaPozicijaYSidra = new float[3];
	//SIDRA ZA BRODOVE
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];
	//************
	private GameObject[] prikazPoena = new GameObject[40]; //POENI U TEKSTU
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40]; //POENI U TEKSTU
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000]; //SLICICE ZVEZDICA U TEKSTU
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000]; //SLICICE ZVEZDICA U TEKSTU
	private GameObject[] prikazPoenaSrce = new GameObject[3]; //POENI U TEKSTU
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600]; //SLICICE ZVEZDICA U TEKSTU
	private GameObject[] prikazPoenaSidro = new GameObject[3]; //POENI U TEKSTU
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600]; //SLICICE ZVEZDICA U TEKSTU
	/// <summary>
	/// Three 20000-slot arrays, larger than any other capacity here; none of the methods below
	/// touches them.
	/// </summary>
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];
	private float[] vremeAnimiranjaPoena = new float[40];
	private float[] vremeAnimiranjaPoenaSrce = new float[3];
	private float[] vremeAnimiranjaPoenaSidro = new float[3];
	/// <summary>
	/// Unity serializes public fields, so arrays assigned in the Inspector replace these
	/// initializers, and the lengths written here are only defaults.
	/// </summary>
	public Text[] ispisPredmeta = new Text[6]; //TEXTOVI KOJI CE BITI IZ INSPEKTORA POPUNJENI
	public Text[] ispisPredmetaKadaPadaju = new Text[6]; //TEXTOVI KOJI CE BITI IZ INSPEKTORA POPUNJENI
	public Text[] ispisPreostalogBrojaPredmeta = new Text[4];
	public Text[] textUMeniju = new Text[10]; //TEXT U MENIJU KOJI CE BITI IZ INSPEKTORA POPUNJEN
	public Text[] textUMenijuSkrivenaLokacija = new Text[10]; //TEXT U MENIJU KOJI CE BITI IZ INSPEKTORA POPUNJEN
	/// <summary>
	/// The default of 7 can be overridden by the serialized Inspector value, and
	/// PostaviBrojLevelaIPreostaloVreme overwrites it on every call.
	/// </summary>
	public int brojLevela = 7;
	/// <summary>
	/// Starts at -1, which lies outside every valid array index.
	/// </summary>
	private int activePlayerIndex = -1;
	//SKRIVENA LOKACIJA
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];
	private float[] alphaZvezdiceIzScore = new float[300];
    private float[] timeOfAnimationZvezdicaIzScore = new float[300];
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];
	private GameObject[] zvezdicaScore = new GameObject[300];
	/// <summary>
	/// The 900 default is replaced by 840, 600 or 360 only for levels 7, 47 and 89.
	/// </summary>
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];
	private float[] alphaZvezdiceIzTime = new float[1000];
    private float[] timeOfAnimationZvezdicaIzTime = new float[1000];
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];
	private GameObject[] zvezdicaTime = new GameObject[1000];
	/// <summary>
	/// The ten "pp" port stars repeat the 30-star fields and add
	/// ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine, a per-star start delay.
	/// </summary>
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];
	private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
	private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];
	private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
	private float[] ppScaleZvezdiceSkrivenePozadine = new float[10];
	private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];
	//ZIVOTINJE ZLATNA GROZNICA
	private string[] imenaZivotinja = new string[180]; //ISPISI U ZIVOTINJE 
	public Text[] ispisImenaZivotinja = new Text[12]; //PIKTOGRAM ISPISI U ZIVOTINJE

	private bool[] zivotinjaJeNadjena = new bool[180]; 
	private int[] pozicijaZivotinjeX = new int[180]; 
	private int[] pozicijaZivotinjeY = new int[180];
	private GameObject[] zivotinje = new GameObject[9];
	private GameObject[] zivotinjeAlbum = new GameObject[180];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];
	//*****************
	//BRODOVI ARKADIJA
	private string[] imenaBrodova = new string[60]; //ISPISI 
	public Text[] ispisImenaBrodova = new Text[12];  //PIKTOGRAM ISPISI
	private bool[] brodJeNadjen = new bool[60]; 
	private int[] pozicijaBrodaX = new int[60]; 
	private int[] pozicijaBrodaY = new int[60];
	private GameObject[] brodovi = new GameObject[3];
	private GameObject[] brodoviAlbum = new GameObject[60];
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];
#region InitLevel
	/// <summary>
	/// Sets brojLevela unconditionally. The three separate tests can match at most once, and a
	/// level number other than 7, 47 or 89 leaves the time budget and appearance number as they
	/// were.
	/// </summary>
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela){
		brojLevela = brLevela;
		// Example: a call with 47 fails this test, sets 600 and appearance 2 in the next, and
		// fails the third. A call with 12 stores only 12.
		if(brojLevela == 7){
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 840;
			tekucePojavljivanjeNivoa = 1;
		}
		if(brojLevela == 47){
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 600;
			tekucePojavljivanjeNivoa = 2;
		}
		if(brojLevela == 89){
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
			tekucePojavljivanjeNivoa = 3;
		}
	}

	/// <summary>
	/// Calls the five reset methods, then GamePlayUcitaj, then configures the hidden-background
	/// camera. The ordering matters: anything GamePlayUcitaj sets is not cleared afterwards by the
	/// resets.
	/// </summary>
	public void InitLevel(){
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();
		GamePlayUcitaj();
		//SKRIVENA POZADINA
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0;
		//SRAZMERE TREBA DA BUDU 1:2 ZA 1024X512 PIKSELA KAT. KO SLIKE
		kameraZaSkrivenuPozadinu.orthographicSize = 384; //A TO DA PREDSTAVLJA 384 NAIME VISINA SU 2 * 192 = 384
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		// Rect takes normalized viewport coordinates. For example, with
		// PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X plus SIRINA_SKRIVENE_POZADINE equal to 960 and
		// SIRINA_EKRANA 1920, postaviX is 0.5. The Y value adds a fixed 576 before dividing by
		// VISINA_EKRANA.
		float postaviX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float postaviY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
		// Width and height are 0, so the camera's viewport is anchored at that point but covers no
		// screen area.
		kameraZaSkrivenuPozadinu.rect = new Rect(postaviX, postaviY, 0, 0);
		// For an orthographic projection m00 is 2/(right−left). Setting it to 0.001953125 (1/512)
		// therefore gives a horizontal span of 1024 units, independent of the aspect ratio. After
		// projectionMatrix is assigned, Unity stops recomputing it from orthographicSize until
		// ResetProjectionMatrix is called.
		Matrix4x4 mat = kameraZaSkrivenuPozadinu.projectionMatrix;
		mat.m00 = 0.001953125f;
		kameraZaSkrivenuPozadinu.projectionMatrix = mat;
	}

	/// <summary>
	/// Repeats InitLevel's camera placement and zero-size viewport without touching the projection
	/// matrix. It then clears the hidden background's active flag, centre and zoom, and writes them
	/// to its transform.
	/// </summary>
	public void UgasiSkrivenuKameru(){
		//SRAZMERE TREBA DA BUDU 1:2 ZA 1024X512 PIKSELA KAT. KO SLIKE
		kameraZaSkrivenuPozadinu.orthographicSize = 384; //A TO DA PREDSTAVLJA 384 NAIME VISINA SU 2 * 192 = 384
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		float postaviX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float postaviY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(postaviX, postaviY, 0, 0);
		//ZA SVAKI SLUCAJ JA CU OVO DA RESETUJEM
		skrivenaPozadinaAktivna = false;
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;
		vrednostZumiranjaSkrivenaLokacija = 1.0f; //ANDROID
		// X adds POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so with a zero centre the background sits
		// at the camera's X; scale becomes 1 on X and Y.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
	}

	/// <summary>
	/// Puts the hint back to its starting state: no target item, full refill time, all eight stars
	/// idle at one shared start point with fading alpha and set sizes, the total timer at zero, and
	/// slikaZaHint shown.
	/// </summary>
	public void InicijalizujPromenljiveZaHint(){
		// -100 lies outside the 0–39 item index range.
		redniBrojPredmetaNaKojiPokazujeHint = -100;
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
		for(int i = 0; i < 8; i++){
			animacija1HintUToku[i] = animacija2HintUToku[i] = animacija3HintUToku[i] = false;
		}
		for(int i = 0; i < 8; i++){
			// Alpha steps down by 0.08 per star: star 0 gets 1.0, star 3 gets 0.76 and star 7 gets
			// 0.44.
			float vreme = i * 0.08f;
			trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
			trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
			alphaZvezdiceZaHint[i] = 1.0f - vreme;//POCETNA ALPHA VREDNOST
		}
		// Slots 0–2 step down from 0.9 to 0.5, and slots 5–7 sit at 0.3.
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
		sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;
		for(int i = 0; i < 8; i++){
			timeOfAnimationHint1[i] = 0.0f;
			timeOfAnimationHint2[i] = 0.0f;
			timeOfAnimationHint3[i] = 0.0f;
		}
		timeOfAnimationHintTotal = 0f;
		slikaZaHint.SetActive(true);
	}

	/// <summary>
	/// Clears only running flags, timers and alpha for items, hearts, anchors, animals and ships;
	/// positions and scales are left as they are.
	/// </summary>
	public void InicijalizujPromenljiveZaAnimaciju(){
		for(int i = 0; i < 40; i++){
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}
		for(int i = 0; i < 40; i++){
			timeOfAnimation0[i] = 0.0f;
			timeOfAnimation1[i] = 0.0f;
			timeOfAnimation2[i] = 0.0f;
			alphaAnimation0[i] = 0.0f;
		}
		//SRCE
		for(int i = 0; i < 3; i++){
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}
		for(int i = 0; i < 3; i++){
			timeOfAnimation0Srce[i] = 0.0f;
			timeOfAnimation1Srce[i] = 0.0f;
			timeOfAnimation2Srce[i] = 0.0f;
			alphaAnimation0Srce[i] = 0.0f;
		}
		//SIDRO
		for(int i = 0; i < 3; i++){
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}
		for(int i = 0; i < 3; i++){
			timeOfAnimation0Sidra[i] = 0.0f;
			timeOfAnimation1Sidra[i] = 0.0f;
			timeOfAnimation2Sidra[i] = 0.0f;
			alphaAnimation0Sidra[i] = 0.0f;
		}
		//ZIVOTINJE
		for(int i = 0; i < 9; i++){
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}
		for(int i = 0; i < 9; i++){
			timeOfAnimation1Zivotinja[i] = 0.0f;
			timeOfAnimation2Zivotinja[i] = 0.0f;
			timeOfAnimation3Zivotinja[i] = 0.0f;
		}
		//BRODOVI
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;
		timeOfAnimation1Brodova = 0.0f;
		timeOfAnimation2Brodova = 0.0f;
		timeOfAnimation3Brodova = 0.0f;
	}

	/// <summary>
	/// Stops the score, point and point-star animations and zeroes their timers for items, hearts
	/// and anchors.
	/// </summary>
	public void InicijalizujPromenljiveZaPoene(){
        animiranjeScore = false;
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;
		timeOfAnimationScore = 0f;
		for(int i = 0; i < 40; i++){
			animacijaUTokuPoeni[i] = false;
		}
		for(int i = 0; i < 40; i++){
			timeOfAnimationPoeni[i] = 0f;
		}
		// The bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, not 4000. That constant must not
		// exceed 4000 or this loop throws, and entries past it keep their old timers.
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){
			timeOfAnimationZvezdicaPoen[i] = 0f;
		}
		for(int i = 0; i < 40; i++){
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}


		// The heart and anchor sections clear 3 point slots, all 600 star timers and all six
		// spawn-timing slots each.
		for(int i = 0; i < 3; i++){
			animacijaUTokuPoeniSrce[i] = false;
		}
		for(int i = 0; i < 3; i++){
			timeOfAnimationPoeniSrce[i] = 0f;
		}
		for(int i = 0; i < 600; i++){
			timeOfAnimationZvezdicaPoenSrce[i] = 0f;
		}
		for(int i = 0; i < 6; i++){
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}


		for(int i = 0; i < 3; i++){
			animacijaUTokuPoeniSidro[i] = false;
		}
		for(int i = 0; i < 3; i++){
			timeOfAnimationPoeniSidro[i] = 0f;
		}
		for(int i = 0; i < 600; i++){
			timeOfAnimationZvezdicaPoenSidro[i] = 0f;
		}
		for(int i = 0; i < 6; i++){
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
		}
	}
#endregion
}
