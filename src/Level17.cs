using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour {

	/// <summary>
	/// -1 means no player has been picked yet, because it is outside every valid index.
	/// </summary>
	int activePlayerIndex = -1;
	
	/* ================ ZVEZDICE PORTA DO SKRIVENE POZADINE ============================== 
	   ============================== ZVEZDICE PORTA DO SKRIVENE POZADINE ==============================	
	   ============================== ZVEZDICE PORTA DO SKRIVENE POZADINE ============================== */

	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[30];
	/// <summary>
	/// There are 30 slots for the first set of portal stars. All the parallel arrays in this group
	/// share the same index.
	/// </summary>
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[30];

	/* Sledeca dva niza treba da sadrze vrednosti prethodnih dva niza, a da kada se mnozi koeficijentima UVECAJ_VELICINE_PORTA_SKRIVENE_POZADINE_KOORDINATA_X
	   UVECAJ_VELICINE_PORTA_SKRIVENE_POZADINE_KOORDINATA_Y da daje bolje vrednosti u smislu da bude ceo porteal u ekran */
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[30];
	/// <summary>
	/// These are the enlarged coordinates for the portal stars, used in place of the base
	/// coordinates above.
	/// </summary>
	private float[] ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[30];

	/* Kodrdinate na kojima se nalazi zvezdica prilikom startanja animacije */
	private float[] trenutnaPozicijaXZvezdiceSkrivenePozadine = new float[30];
	/// <summary>
	/// This is where each star is when its animation starts.
	/// </summary>
	private float[] trenutnaPozicijaYZvezdiceSkrivenePozadine = new float[30];
	
	/* Za koliko se pomeram po jedinici pri isparavanju niza ukoliko je igrac u skrivenoj pozadini */
	private float[] pomerajXZvezdiceSkrivenePozadine = new float[30];
	/// <summary>
	/// This is the step per unit of time that moves each star.
	/// </summary>
	private float[] pomerajYZvezdiceSkrivenePozadine = new float[30];

	/* Niz koji cuva vreme skrivene pozadine */
	private float[] vremeAnimiranjaZvezdiceSkrivenePozadine = new float[30];
	
	/* Niz koji cuva scale zvezdice */
	private float[] scaleZvezdiceSkrivenePozadine = new float[30];

	/* Niz za alphu zvezdice */
	private float[] alphaZvezdiceSkrivenePozadine = new float[30];
 
	/* Ovaj niz govori da li se animiramo trenutno ili ne */
	private bool[] animiranjeUTokuZvezdiceSkrivenePozadine = new bool[30];

	/* Drugi skup zvezdica porta do skrivene pozadine */
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
	/// <summary>
	/// The second set of portal stars has 10 slots. Every array in this group must use the same
	/// index range.
	/// </summary>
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
	/// <summary>
	/// This is how long each star in the second set waits before its animation starts.
	/// </summary>
	private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];

	/* ================ ZA TEXT PREDMETA ============================== 
	   ================ ZA TEXT PREDMETA ==============================	
	   ================ ZA TEXT PREDMETA ============================== */

	/* Text u meniju */
	public UnityEngine.UI.Text[] textUMeniju = new UnityEngine.UI.Text[10];

	/* Text u meniju za skrivene predmete */
	public UnityEngine.UI.Text[] textUMenijuSkrivenaLokacija = new UnityEngine.UI.Text[10];	

	/* Text koji ispisuje predmet koji je trenutno zadan, predmet za pretragu */
	public Text[] ispisPredmeta = new Text[6];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima ce se ispisivati imena predmeta.
		Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno da postoje 2 proizvoljna niza koja
		sadrze te koordinatne vrednosti. */
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[6];
	/// <summary>
	/// These are coordinates for the six sign boards, paired by index.
	/// </summary>
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[6];

	/// <summary>
	/// This is the vertical step used when laying out the sign boards that list items.
	/// </summary>
	private float POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA = 1f;

	/* Ovde se cuvaju indeksi tabli koje postoje za ispis predmeta. Da bi stvari bile optimizovane imamo 6 tabli za ispis predmeta. Potreban je neki indirektan indeks */
	private int[] currentPlayerTableKojePostojeZaIspisPredmeta = new int[6];

	/* ================ ZA TEXT "U PROSTORIJI IMA PREDMETA" ============================== 
	   ================ ZA TEXT "U PROSTORIJI IMA PREDMETA" ==============================	
	   ================ ZA TEXT "U PROSTORIJI IMA PREDMETA" ============================== */

	/* Text koji ispisuje da se u prostoriji nalazi broj traznih prdemeta */
	public UnityEngine.UI.Text[] ispisPredmetaKadaPadaju = new UnityEngine.UI.Text[6];

	/* ================ ZA BROJ PREOSTALIH PREDMETA ============================== 
	   ================ ZA BROJ PREOSTALIH PREDMETA ==============================	
	   ================ ZA BROJ PREOSTALIH PREDMETA ============================== */

	public UnityEngine.UI.Text[] ispisPreostalogBrojaPredmeta = new UnityEngine.UI.Text[4];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima ce se ispisivati prostali broj predmeta.
		Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno da postoje 2 proizvoljna niza koja
		sadrze te koordinatne vrednosti. */
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	/// <summary>
	/// These are the coordinates for the four remaining-count labels, paired by index.
	/// </summary>
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

	/* ================ INFO O PREDMETIMA ============================== 
	   ================ INFO O PREDMETIMA ==============================	
	   ================ INFO O PREDMETIMA ============================== */

	/* Za koga igraca se gleda da li treba pretraziti predmet */
	private int[] currentPlayerDaLiSeTraziDatiPredmet = new int[40];

	/* Za koga igraca se gleda da li je pronadjen dati predmet */
	private int[] currentPlayerDaLiJeNadjenDatiPredmet = new int[40];

	/* Za koga igraca se gleda da li je pronadjeno dato srce */
	private int[] currentPlayerDaLiJeNadjenoDatoSrce = new int[3];

	/* Za koga igraca se gleda da li je pronadjeno dato sidro */
	private int[] currentPlayerDaLiJeNadjenoDatoSidro = new int[3];

	/* Ovde se cuvaju indeksi koji se kasnije koriste kao random vrednosti za trazenje predmeta */
	private int[] nizKojiPamtiIndexe = new int[15];

	/* Ovde se cuvaju imena svih predmeta */
	private string[] imenaSvihPredmeta = new string[40];

	/* Sirina ispisa predmeta u pixelima za svaki predmet */
	private float[] sirinaIspisaPredmetaUPixelima = new float[40];

	/* Ovo je scale za ispis predmeta dole sa crtom kao i na tabli za ispis predmeta */
	private float[] scaleIspisaPredmeta = new float[40];

	/* Koji nam nizovi predmeta treba da se obrade */
	private int[] nizIndexaDaLiSeTraziDatiPredmet = new int[15];

	/* Kako bi se znalo koji predmet se nalazi u kojoj prostoriji. mozda ovo nece trebati na ovom levelu */
	private int[] gdeSeNalaziPredmet = new int[40];

	/* Animacija pada table sa natpisom */
	private bool[] animiranjePadaTableSaNatpisom = new bool[6];
	/// <summary>
	/// This is the timer for each of the six boards as they fall.
	/// </summary>
	private float[] timeOfAnimationPadaTableSaNatpisom = new float[6];
	/// <summary>
	/// This is the current swing angle for each board while it falls.
	/// </summary>
	private float[] ugaoAnimiranjaPadaTableSaNatpisom = new float[6];

	/* Animacija fade in table sa natpisom */
	private bool[] animiranjeFadeInTableSaNatpisom = new bool[6];
	/// <summary>
	/// This is the fade-in timer for each board.
	/// </summary>
	private float[] timeOfAnimationFadeInTableSaNatpisom = new float[6];

	/// <summary>
	/// This is the appearance counter for the board (1 to 3). It is set by
	/// PostaviBrojLevelaIPreostaloVreme together with the play time.
	/// </summary>
	private int tekucePojavljivanjeNivoa = 1;

	/* Za koliko je pera predmet bio uvecan pri padanju */
	private float[] sizeTablaSaNatpisom = new float[6];

	/* Trenutna velicina table sa natpisom */
	private float[] trenutnaVelicinaTableSaNatpisom = new float[6];

	/* Trenutna velicina slova u tabli */
	private float[] trenutnaVelicinaSlova = new float[6];

	/* Ukupno vreme igranja u Timed modu. Igra traje 15 minuta, tj 900 sekundi */
	private int UKUPNO_VREME_IGRANJA_TIMED_MODE = 900;

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima se predmeti crtaju na maksimalnoj velicini kada se nalazel u gornjem delu
	    slike a na kojima je pozadina hartija u boji i tu se nalaze predmeti. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
	    da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] PREDMET_KOORDINATA_X = new float[40];
	/// <summary>
	/// These are the base positions for the 40 items on the paper.
	/// </summary>
	private float[] PREDMET_KOORDINATA_Y = new float[40];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecani predmet
	   iz razloga sto se on nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[40];
	/// <summary>
	/// These are the enlarged positions for the items.
	/// </summary>
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[40];

	/* Ovi nizovi se koriste da bi se znalo gde se predmet trenutno nalazi. Ovi nizovi se koriste iz razloga, sto se u toku jednog frejma ne izvrsave sve
	   neophodne promene sa koordinatama za sve predmete, te nakon promene niza predmeta na predhodnom stanju se odredjuju nova stanja kod promene za ostale
	   predmete, sto naravno daje i pogresna stanja. Zato se uvek uzima novo stanje i u ostalim metodama se u odnosu na ta stanja trasiraju nove koordinate.
	   
	   Da je rec o tome, razlog za postojanje ovih nizova je sto je u ovom slucaju potrebno da neki drugi proizvoljni nizovi budu ti koji ce se editovati prilikom time-a. */
	private float[] aktuelnaPozicijaXPredmeta = new float[40];
	/// <summary>
	/// These hold the current item positions for this frame. Updates write here rather than
	/// changing the base arrays.
	/// </summary>
	private float[] aktuelnaPozicijaYPredmeta = new float[40];

	/* Kodrianta predmeta kada dodje do startovanja animacije */
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE = 64f;

	/* ================ GLAVNI NIZ OBJEKTA (za predmete) ============================== 
	   ================ GLAVNI NIZ OBJEKTA (za predmete) ==============================	
	   ================ GLAVNI NIZ OBJEKTA (za predmete) ============================== */

	/* Niz koji u sebi sadrzi predmete */
	private GameObject[] predmeti = new GameObject[40];
	/// <summary>
	/// This matches predmeti by index and holds the whole-page object.
	/// </summary>
	private GameObject[] predmetiCeli = new GameObject[40];

	/* Sve table koje postoje za ispis predmeta. Da bi performanse porasli, maksNeEonaJednakoBrPredmeta je 6 tabli za ispis predmeta. */
	private GameObject[] podlogaZaPrikazPredmeta = new GameObject[6];

	/* ================ GLAVNI NIZ OBJEKTA (za hint) ============================== 
	   ================ GLAVNI NIZ OBJEKTA (za hint) ==============================	
	   ================ GLAVNI NIZ OBJEKTA (za hint) ============================== */

	/* Zvezdica na mapi za hint */
	private GameObject[] zvezdicaZaHint = new GameObject[8];

	/* Zvezdica na mapi za hint u skrivenoj pozadini */
	private GameObject[] zvezdicaZaHintSkriveneLokacije = new GameObject[8];

	/// <summary>
	/// This is how long in seconds the hint takes to charge. It is public, so the inspector can
	/// override 30.
	/// </summary>
	public float UKUPNO_VREME_PUNJENJA_HINT = 30f;

	/*	Sledeca 2 niza sadrze vrednosti za hint. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
		da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] trenutnaPozicijaXZvezdiceZaHint = new float[8];
	/// <summary>
	/// This is the current position of each of the eight hint stars.
	/// </summary>
	private float[] trenutnaPozicijaYZvezdiceZaHint = new float[8];

	/* Za oku vrednosti alphe */
	private float[] alphaZvezdiceZaHint = new float[8];

	/* Za size zvezdice */
	private float[] sizeZvezdiceZaHint = new float[8];

	/* Ovi nizovi se koriste za rastavljanje svake animacije po pojedinacnim zvezdicama */
	private bool[] animacija1HintUToku = new bool[8];
	/// <summary>
	/// Each star moves through phases 1 to 3 with its own flag.
	/// </summary>
	private bool[] animacija2HintUToku = new bool[8];
	private bool[] animacija3HintUToku = new bool[8];

	/* Koliko svaki predmet mora da se ucita kako bi otkljucali hint */
	private float[] timeOfAnimationHint1 = new float[8];
	/// <summary>
	/// These are the timers for each phase, one per star.
	/// </summary>
	private float[] timeOfAnimationHint2 = new float[8];
	private float[] timeOfAnimationHint3 = new float[8];

	/* Ovde se cuva vremenski interval za koliko se uvek poveca prethodna vrednost prilikom pojavljivanja nove zvezdice */
	private float BRZINA_OKRETANJA_ZVEZDICE = 500f;

	/* Animacije predmeta */
	private bool[] animacija0UToku = new bool[40];
	/// <summary>
	/// These are flags for the three item animation phases, indexed like predmeti.
	/// </summary>
	private bool[] animacija1UToku = new bool[40];
	private bool[] animacija2UToku = new bool[40];

	/// <summary>
	/// These are the per-item timers for those phases.
	/// </summary>
	private float[] timeOfAnimation0 = new float[40];
	private float[] timeOfAnimation1 = new float[40];
	private float[] timeOfAnimation2 = new float[40];

	/// <summary>
	/// This is the alpha for phase 0 for each item.
	/// </summary>
	private float[] alphaAnimation0 = new float[40];

	/// <summary>
	/// Phase lengths in seconds: phase 0 lasts 0.05, phase 1 lasts 0.8 and phase 2 lasts 1.
	/// </summary>
	private float UKUPNO_VREME_ANIMIRANJA_0 = 0.05f;
	private float UKUPNO_VREME_ANIMIRANJA_1 = 0.8f;
	private float UKUPNO_VREME_ANIMIRANJA_2 = 1f;
	/// <summary>
	/// This is the scale multiplier used during phase 1.
	/// </summary>
	private float PROCENAT_UVECANJA_ANIMACIJA_1 = 2f;

	/* ================ ZA VARANJE/MOUSE CLICK ============================== 
	   ================ ZA VARANJE/MOUSE CLICK ==============================	
	   ================ ZA VARANJE/MOUSE CLICK ============================== */

	/* Krug koji se okidara kada se izvrsi klik na neki predmet u tokovi igranja. nece okinuti kada se na taj predmet klikne za vreme trajanja animacije te da se nije pronadjen */
	private GameObject[] krugZaVaranje = new GameObject[40];

	/* Krug za varanje za srce */
	private GameObject[] krugZaVaranjeSrce = new GameObject[3];

	/* Krug za varanje za sidro */
	private GameObject[] krugZaVaranjeSidro = new GameObject[3];

	/* ================ ZA SRCE/SIDRO ============================== 
	   ================ ZA SRCE/SIDRO ==============================	
	   ================ ZA SRCE/SIDRO ============================== */

	/* Niz koji u sebi sadrzi srce */
	private GameObject[] srce = new GameObject[3];

	/* Ovde se pamti cele stranice srca */
	private GameObject[] srceCelo = new GameObject[3];

	/* Niz koji u sebi sadrzi sidro */
	private GameObject[] sidro = new GameObject[3];

	/* Ovde se pamti cele stranice sidra */
	private GameObject[] sidroCelo = new GameObject[3];

	/* Ovde se cuva pozicija sidra na ekranu za ispis brodova */
	private GameObject[] prikazSidraZaBrodove = new GameObject[3];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima se srce crta na maksimalnoj velicini kada se nalazi u gornjem delu
	    slike a na kojima je pozadina hartija u boji i tu se nalaze predmeti. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
	    da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] SRCE_KOORDINATA_X = new float[3];
	/// <summary>
	/// These are the base heart positions, with 3 hearts.
	/// </summary>
	private float[] SRCE_KOORDINATA_Y = new float[3];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecano srce
	   iz razloga sto se ono nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[3];
	/// <summary>
	/// These are the enlarged heart positions.
	/// </summary>
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[3];

	/* Ovi nizovi se koriste da bi se znalo gde se srce trenutno nalazi. Ovi nizovi se koriste iz razloga, sto se u toku jednog frejma ne izvrsave sve
	   neophodne promene sa koordinatama srca, te nakon promene niza sa predhodnim stanjem se odredjuju nova stanja kod promene za ostale
	   predmete, sto naravno daje i pogresna stanja. Zato se uvek uzima novo stanje i u ostalim metodama se u odnosu na ta stanja trasiraju nove koordinate.
	   
	   Da je rec o tome, razlog za postojanje ovih nizova je sto je u ovom slucaju potrebno da neki drugi proizvoljni nizovi budu ti koji ce se editovati prilikom time-a. */
	private float[] aktuelnaPozicijaXSrca = new float[3];
	/// <summary>
	/// These are the current heart positions for this frame.
	/// </summary>
	private float[] aktuelnaPozicijaYSrca = new float[3];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima se sidro crta na maksimalnoj velicini kada se nalazi u gornjem delu
	    slike a na kojima je pozadina hartija u boji i tu se nalaze predmeti. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
	    da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] SIDRO_KOORDINATA_X = new float[3];
	/// <summary>
	/// These are the base anchor positions, with 3 anchors.
	/// </summary>
	private float[] SIDRO_KOORDINATA_Y = new float[3];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecano sidro
	   iz razloga sto se ono nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[3];
	/// <summary>
	/// These are the enlarged anchor positions.
	/// </summary>
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[3];

	/* Ovi nizovi se koriste da bi se znalo gde se sidro trenutno nalazi. Ovi nizovi se koriste iz razloga, sto se u toku jednog frejma ne izvrsave sve
	   neophodne promene sa koordinatama sidra, te nakon promene niza sa predhodnim stanjem se odredjuju nova stanja kod promene za ostale
	   predmete, sto naravno daje i pogresna stanja. Zato se uvek uzima novo stanje i u ostalim metodama se u odnosu na ta stanja trasiraju nove koordinate.
	   
	   Da je rec o tome, razlog za postojanje ovih nizova je sto je u ovom slucaju potrebno da neki drugi proizvoljni nizovi budu ti koji ce se editovati prilikom time-a. */
	private float[] aktuelnaPozicijaXSidra = new float[3];
	/// <summary>
	/// These are the current anchor positions for this frame.
	/// </summary>
	private float[] aktuelnaPozicijaYSidra = new float[3];

	/* Koordintane prikaza sidra za brodove */
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[3];
	/// <summary>
	/// These are where the anchor is drawn for the ship display.
	/// </summary>
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[3];

	/* ================ ZA PRIKAZ POENA ============================== 
	   ================ ZA PRIKAZ POENA ==============================	
	   ================ ZA PRIKAZ POENA ============================== */

	/* Za da ili null */
	private bool[] animacija1ZivotinjaUToku = new bool[9];
	/// <summary>
	/// These are the flags for the three animal phases, one for each of the nine icons.
	/// </summary>
	private bool[] animacija2ZivotinjaUToku = new bool[9];
	private bool[] animacija3ZivotinjaUToku = new bool[9];

	/* Koliko svaki predmet mora da se ucita kako bi otkljucali brodove */
	private float[] timeOfAnimation1Zivotinja = new float[9];
	/// <summary>
	/// These are the timers for the animal phases.
	/// </summary>
	private float[] timeOfAnimation2Zivotinja = new float[9];
	private float[] timeOfAnimation3Zivotinja = new float[9];

	/* Ovde se stampaju sve zivotinje koje su dostupne u svim ostrvima */
	private string[] imenaZivotinja = new string[180];

	/* Govori koja zivotinja je nadjena a koja nije */
	private bool[] zivotinjaJeNadjena = new bool[180];

	/* Pozicije zivotinja X */
	private int[] pozicijaZivotinjeX = new int[180];

	/* Pozicije zivotinja Y */
	private int[] pozicijaZivotinjeY = new int[180];

	/* Svi objekti koji cuvaju informaciju o zivotinjama */
	private GameObject[] zivotinjeAlbum = new GameObject[180];

	/* Svi objekti koji cuvaju informaciju o zivotinjama silueta */
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[180];

	/* Niz koji predstavlja sve iconske prikaze */
	private GameObject[] zivotinje = new GameObject[9];

	/* Text u meniju */
	public UnityEngine.UI.Text[] ispisImenaZivotinja = new UnityEngine.UI.Text[12];

	/* Ovde se stampaju svi brodovi koji su dostupni u svim ostrvima */
	private string[] imenaBrodova = new string[60];

	/* Govori koji brod je nadjen a koji nije */
	private bool[] brodJeNadjen = new bool[60];

	/* Pozicije brodova X */
	private int[] pozicijaBrodaX = new int[60];

	/* Pozicije brodova Y */
	private int[] pozicijaBrodaY = new int[60];

	/* Svi objekti koji cuvaju informaciju o brodovima */
	private GameObject[] brodoviAlbum = new GameObject[60];

	/* Svi objekti koji cuvaju informaciju o brodovima silueta */
	private GameObject[] brodoviAlbumSilueta = new GameObject[60];

	/* Niz koji predstavlja sve iconske prikaze */
	private GameObject[] brodovi = new GameObject[3];

	/* Text u meniju */
	public UnityEngine.UI.Text[] ispisImenaBrodova = new UnityEngine.UI.Text[12];

	/* Za da ili null */
	private bool[] animacija0SrceUToku = new bool[3];
	/// <summary>
	/// These are the flags for the heart phases, one per heart.
	/// </summary>
	private bool[] animacija1SrceUToku = new bool[3];
	private bool[] animacija2SrceUToku = new bool[3];

	/* Koliko svaki predmet srivog sidra mora da se ucita kako bi otkljucali brodove */
	private float[] timeOfAnimation0Srce = new float[3];
	/// <summary>
	/// These are the timers for the heart phases.
	/// </summary>
	private float[] timeOfAnimation1Srce = new float[3];
	private float[] timeOfAnimation2Srce = new float[3];

	/// <summary>
	/// This is the alpha for heart phase 0.
	/// </summary>
	private float[] alphaAnimation0Srce = new float[3];

	/* Za da ili null */
	private bool[] animacija0SidraUToku = new bool[3];
	/// <summary>
	/// These are the flags for the anchor phases.
	/// </summary>
	private bool[] animacija1SidraUToku = new bool[3];
	private bool[] animacija2SidraUToku = new bool[3];

	/// <summary>
	/// These are the timers for the anchor phases.
	/// </summary>
	private float[] timeOfAnimation0Sidra = new float[3];
	private float[] timeOfAnimation1Sidra = new float[3];
	private float[] timeOfAnimation2Sidra = new float[3];

	/// <summary>
	/// This is the alpha for anchor phase 0.
	/// </summary>
	private float[] alphaAnimation0Sidra = new float[3];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima se predmeti crtaju na maksimalnoj velicini kada se nalazel u gornjem delu
	    slike a na kojima je pozadina hartija u boji i tu se nalaze predmeti. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
	    da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] POEN_SRCE_KOORDINATA_X = new float[3];
	/// <summary>
	/// These are the points-display positions for hearts.
	/// </summary>
	private float[] POEN_SRCE_KOORDINATA_Y = new float[3];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima se predmeti crtaju na maksimalnoj velicini kada se nalazel u gornjem delu
	    slike a na kojima je pozadina hartija u boji i tu se nalaze predmeti. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
	    da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] POEN_SIDRO_KOORDINATA_X = new float[3];
	/// <summary>
	/// These are the points-display positions for anchors.
	/// </summary>
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[3];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecana poen za srce
	   iz razloga sto se on nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[3];
	/// <summary>
	/// These are the enlarged heart point positions.
	/// </summary>
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[3];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecana poen za sidro
	   iz razloga sto se on nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[3];
	/// <summary>
	/// These are the enlarged anchor point positions.
	/// </summary>
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[3];

	/* Ovi nizovi se koriste da bi se znalo gde se poen za srce trenutno nalazi. Ovi nizovi se koriste iz razloga, sto se u toku jednog frejma ne izvrsave sve
	   neophodne promene sa koordinatama za poene za srce, te nakon promene niza predmeta na predhodnom stanju se odredjuju nova stanja kod promene za ostale
	   predmete, sto naravno daje i pogresna stanja. Zato se uvek uzima novo stanje i u ostalim metodama se u odnosu na ta stanja trasiraju nove koordinate.
	   
	   Da je rec o tome, razlog za postojanje ovih nizova je sto je u ovom slucaju potrebno da neki drugi proizvoljni nizovi budu ti koji ce se editovati prilikom time-a. */
	private float[] aktuelnaPozicijaXPoenSrce = new float[3];
	/// <summary>
	/// These are the current heart point positions.
	/// </summary>
	private float[] aktuelnaPozicijaYPoenSrce = new float[3];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecana poen za sidro
	   iz razloga sto se on nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] aktuelnaPozicijaXPoenSidro = new float[3];
	/// <summary>
	/// These are the current anchor point positions.
	/// </summary>
	private float[] aktuelnaPozicijaYPoenSidro = new float[3];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima se zvezdice crtaju na maksimalnoj velicini kada se nalazel u gornjem delu
	    slike a na kojima je pozadina hartija u boji i tu se nalaze predmeti. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
	    da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[600];
	/// <summary>
	/// These are the heart point stars, with 600 slots that are shared by all three hearts.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[600];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima se zvezdice crtaju na maksimalnoj velicini kada se nalazel u gornjem delu
	    slike a na kojima je pozadina hartija u boji i tu se nalaze predmeti. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
	    da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[600];
	/// <summary>
	/// These are the anchor point stars, with 600 slots.
	/// </summary>
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[600];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecana zvezdica
	   iz razloga sto se ona nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[600];
	/// <summary>
	/// These are the enlarged heart star positions.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[600];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecana zvezdica
	   iz razloga sto se ona nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[600];
	/// <summary>
	/// These are the enlarged anchor star positions.
	/// </summary>
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[600];

	/* Trenutna pozicija zvezdice X i Y koordinata */
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[600];
	/// <summary>
	/// These are the current heart star positions.
	/// </summary>
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[600];

	/* Trenutna pozicija zvezdice X i Y koordinata */
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[600];
	/// <summary>
	/// These are the current anchor star positions.
	/// </summary>
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[600];

	/* Proverava za svaki poen da li je uvecan za neku novu vrednost koju smo mu upisali */
	private int[] indexRednogBrojaZvezdiceSrce = new int[6];

	/* Proverava za svaki poen da li je uvecan za neku novu vrednost koju smo mu upisali */
	private int[] indexRednogBrojaZvezdiceSidro = new int[6];

	/* Ovde se cuva alpha vrednost za svaku zvezdicu pojedinacno */
	private float[] ZVEZDICA_POEN_SRCE_ALPHA = new float[600];

	/* Ovde se cuva alpha vrednost za svaku zvezdicu pojedinacno */
	private float[] ZVEZDICA_POEN_SIDRO_ALPHA = new float[600];

	/* Scale koji se cuva za svaku zvezdicu pojedinacno */
	private float[] scaleZvezdicaPoenSrce = new float[600];

	/* Scale koji se cuva za svaku zvezdicu pojedinacno */
	private float[] scaleZvezdicaPoenSidro = new float[600];

	/* Za koliko treba da se pomrda poen dok se animira */
	private float[] timeOfAnimationPoeniSrce = new float[3];

	/* Za koliko treba da se pomrda poen dok se animira */
	private float[] timeOfAnimationPoeniSidro = new float[3];

	/* Iz razloga sto se ne izvrsava kompletna animacija zvezdica, svaka ozvezdica za poen mora da ima jedan vremenski stamp pomocu koga se otvara ta neka tacna zvezdica za poen */
	private float[] timeOfAnimationZvezdicaPoenSrce = new float[600];

	/* Iz razloga sto se ne izvrsava kompletna animacija zvezdica, svaka ozvezdica za poen mora da ima jedan vremenski stamp pomocu koga se otvara ta neka tacna zvezdica za poen */
	private float[] timeOfAnimationZvezdicaPoenSidro = new float[600];

	/* 
	 * Ova dva niza bi trebali sluziti za vremenski stamp iscrtavanja zvezdica za poen dok mi ne siknemo prekz metode da zelimo da se iscrtavaju svaka pojedinacne 
	*/
	private float[] timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice = new float[6];
	/// <summary>
	/// These pair with the array above, one entry per slot out of 6.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

	/// <summary>
	/// These are the anchor counterparts of the heart spacing arrays.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice = new float[6];
	private float[] timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice = new float[6];

	/* Ovde se cuva vreme animiranja celog time-a za cetiri sekunde */
	private float[] vremeAnimiranjaPoenaSrce = new float[3];

	/* Ovde se cuva vreme animiranja celog time-a za cetiri sekunde */
	private float[] vremeAnimiranjaPoenaSidro = new float[3];

	/* Niz koji govori koliko postoji poena u toku za zadati predmet */
	private bool[] animacijaUTokuPoeniSrce = new bool[3];

	/* Niz koji govori koliko postoji poena u toku za zadati predmet */
	private bool[] animacijaUTokuPoeniSidro = new bool[3];

	/* Niz koji govori koliko postoji zvezdica u toku za zadati poen */
	private bool[] animacijaUTokuZvezdicaPoenSrce = new bool[600];

	/* Niz koji govori koliko postoji zvezdica u toku za zadati poen */
	private bool[] animacijaUTokuZvezdicaPoenSidro = new bool[600];

	/* ================ ZA PRIKAZ POENA let it go ============================== 
	   ================ ZA PRIKAZ POENA let it go ==============================	
	   ================ ZA PRIKAZ POENA let it go ============================== */  

	public float vrednostZumiranja = 1f;
	/// <summary>
	/// This is the zoom for the secret background. UgasiSkrivenuKameru sets it back to 1.
	/// </summary>
	public float vrednostZumiranjaSkrivenaLokacija = 1f;

	/// <summary>
	/// These hold one start and end point per star in the level-completed effect for score, with up
	/// to 300 stars.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	/// <summary>
	/// This is paired with the X array above by index.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataX = new float[300];
	/// <summary>
	/// This is the current position of each score star.
	/// </summary>
	private float[] trenutnaPozicijaZvezdiceIzScoreKoordinataY = new float[300];

	/* Ovde se cuva alpha vrednost za svaku zvezdicu pojedinacno */
	private float[] alphaZvezdiceIzScore = new float[300];

	/* Iz razloga sto se ne izvrsava kompletna animacija zvezdica, svaka ozvezdica za poen mora da ima jedan vremenski stamp pomocu koga se otvara ta neka tacna zvezdica za poen */
	private float[] timeOfAnimationZvezdicaIzScore = new float[300];

	/* Sve zvezdice koje stvaraju predmete zbog poena */
	private GameObject[] zvezdicaScore = new GameObject[300];

	/// <summary>
	/// This marks which of the 300 score stars are animating.
	/// </summary>
	private bool[] animacijaUTokuScoreLevelCompleted = new bool[300];

	/// <summary>
	/// These do the same for the stars in the time part of the level-completed effect, with up to
	/// 1000 stars.
	/// </summary>
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	private float[] krajnjaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataX = new float[1000];
	/// <summary>
	/// This is the current position of each time star.
	/// </summary>
	private float[] trenutnaPozicijaZvezdiceIzTimeKoordinataY = new float[1000];

	/* Ovde se cuva alpha vrednost za svaku zvezdicu pojedinacno */
	private float[] alphaZvezdiceIzTime = new float[1000];

	/* Iz razloga sto se ne izvrsava kompletna animacija zvezdica, svaka ozvezdica za poen mora da ima jedan vremenski stamp pomocu koga se otvara ta neka tacna zvezdica za poen */
	private float[] timeOfAnimationZvezdicaIzTime = new float[1000];

	/* Sve zvezdice koje stvaraju predmete zbog poena */
	private GameObject[] zvezdicaTime = new GameObject[1000];

	/// <summary>
	/// This marks which of the 1000 time stars are animating.
	/// </summary>
	private bool[] animacijaUTokuTimeLevelCompleted = new bool[1000];

	/* Ovde se cuvaju poeni koje je potrebno prebaciti u poene na frejmu */
	private int[] brojPoenaKojiPrebacujemoUFrame = new int[20000];

	/// <summary>
	/// This defaults to 33, which matches the first branch in PostaviBrojLevelaIPreostaloVreme.
	/// </summary>
	public int brojLevela = 33;

	/* Sledeca 2 niza sadrze vrednosti koji predstavljaju vreme cekanja za prikaz poena */
	private bool[] uTokuVremeZaCekanjeZaPrikazPoena = new bool[20000];
	/// <summary>
	/// These are paired with uTokuVremeZaCekanjeZaPrikazPoena by index, and both hold up to 20000
	/// entries.
	/// </summary>
	private float[] vremeCekanjaZaPrikazPoena = new float[20000];

	/* Informacije za predmete */
	private int[] brojPoenaPredmetaSrce = new int[3];

	/* Informacije za predmete */
	private int[] brojPoenaPredmetaSidro = new int[3];

	/* Informacije za predmete */
	private int[] brojPoenaPredmeta = new int[40];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima se predmeti crtaju na maksimalnoj velicini kada se nalazel u gornjem delu
	    slike a na kojima je pozadina hartija u boji i tu se nalaze predmeti. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
	    da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] POEN_KOORDINATA_X = new float[40];
	/// <summary>
	/// These are the item point positions, with 40 slots.
	/// </summary>
	private float[] POEN_KOORDINATA_Y = new float[40];

	/*	Sledeca 2 niza sadrze vrednosti za pozicije koordinata na kojima se predmeti crtaju na maksimalnoj velicini kada se nalazel u gornjem delu
	    slike a na kojima je pozadina hartija u boji i tu se nalaze predmeti. Razlog za postojanje 2 niza je sto je u ovom slucaju potrebno
	    da postoje 2 proizvoljna niza koja sadrze te koordinatne vrednosti. */
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[4000];
	/// <summary>
	/// These are the item point stars, with 4000 slots shared by all items.
	/// </summary>
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[4000];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecano srce
	   iz razloga sto se ono nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] POEN_UVECAN_KOORDINATA_X = new float[40];
	/// <summary>
	/// These are the enlarged point positions.
	/// </summary>
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[40];

	/* Ove koordinate se koriste za odredjivanje mesta na hartiji gde treba da se nalazi uvecana zvezdica
	   iz razloga sto se ona nalazi na procentu datih koordinata na slici umesto na koordinatama dobijenih 
	   prethodnim nizovima predmeta. */
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[4000];
	/// <summary>
	/// These are the enlarged star positions.
	/// </summary>
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[4000];

	/* Ovi nizovi se koriste da bi se znalo gde se poen trenutno nalazi. Ovi nizovi se koriste iz razloga, sto se u toku jednog frejma ne izvrsave sve
	   neophodne promene sa koordinatama za poene, te nakon promene niza predmeta na predhodnom stanju se odredjuju nova stanja kod promene za ostale
	   predmete, sto naravno daje i pogresna stanja. Zato se uvek uzima novo stanje i u ostalim metodama se u odnosu na ta stanja trasiraju nove koordinate.
	   
	   Da je rec o tome, razlog za postojanje ovih nizova je sto je u ovom slucaju potrebno da neki drugi proizvoljni nizovi budu ti koji ce se editovati prilikom time-a. */
	private float[] aktuelnaPozicijaXPoen = new float[40];
	/// <summary>
	/// These are the current point positions.
	/// </summary>
	private float[] aktuelnaPozicijaYPoen = new float[40];

	/* Ovi nizovi se koriste da bi se znalo gde se zvezdica trenutno nalazi. Ovi nizovi se koriste iz razloga, sto se u toku jednog frejma ne izvrsave sve
	   neophodne promene sa koordinatama za poene, te nakon promene niza predmeta na predhodnom stanju se odredjuju nova stanja kod promene za ostale
	   predmete, sto naravno daje i pogresna stanja. Zato se uvek uzima novo stanje i u ostalim metodama se u odnosu na ta stanja trasiraju nove koordinate.
	   
	   Da je rec o tome, razlog za postojanje ovih nizova je sto je u ovom slucaju potrebno da neki drugi proizvoljni nizovi budu ti koji ce se editovati prilikom time-a. */
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[4000];
	/// <summary>
	/// These are the current star positions.
	/// </summary>
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[4000];

	/* Proverava za svaki poen da li je uvecan za neku novu vrednost koju smo mu upisali */
	private int[] indexRednogBrojaZvezdice = new int[40];

	/* Ovde se cuva alpha vrednost za svaku zvezdicu pojedinacno */
	private float[] ZVEZDICA_POEN_ALPHA = new float[4000];

	/* Scale koji se cuva za svaku zvezdicu pojedinacno */
	private float[] scaleZvezdicaPoen = new float[4000];

	/* Ovo je vreme za svaku zvezdicu pojedinacno i koliki time stamp treba animacija da ima u odnosu na prethodnu zvezdicu i novi stamp za svaki poen koji postoji za svaki zadani predmet */
	private float[] timeOfAnimationPoeni = new float[40];

	/* Ovde se cuva vreme animiranja celog time-a za cetiri sekunde */
	private float[] vremeAnimiranjaPoena = new float[40];

	/* Iz razloga sto se ne izvrsava kompletna animacija zvezdica, svaka ozvezdica za poen mora da ima jedan vremenski stamp pomocu koga se otvara ta neka tacna zvezdica za poen */
	private float[] timeOfAnimationZvezdicaPoen = new float[4000];

	/* Vremenski stamp iscrtavanja zvezdica za poen za svaki predmet */
	private float[] timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice = new float[40];
	/// <summary>
	/// This is paired with the spacing array above, one per item.
	/// </summary>
	private float[] timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice = new float[40];

	/* Niz koji govori koliko postoji poena u toku za zadati predmet */
	private bool[] animacijaUTokuPoeni = new bool[40];

	/* Niz koji govori koliko postoji zvezdica u toku za zadati poen */
	private bool[] animacijaUTokuZvezdicaPoen = new bool[4000];

	/* ================ GLAVNI NIZ OBJEKTA (za zvezdica poen) ============================== 
	   ================ GLAVNI NIZ OBJEKTA (za zvezdica poen) ==============================	
	   ================ GLAVNI NIZ OBJEKTA (za zvezdica poen) ============================== */

	/* Sve zvezdice koje stvaraju predmeti zbog poena */
	private GameObject[] prikazZvezdicaPoen = new GameObject[4000];

	/// <summary>
	/// This mirrors prikazZvezdicaPoen index for index, for the copy drawn in the secret
	/// background.
	/// </summary>
	private GameObject[] prikazZvezdicaPoenSkrivenaLokacija = new GameObject[4000];

	/* Niz koji predstavlja sve poene */
	private GameObject[] prikazPoena = new GameObject[40];
	/// <summary>
	/// This mirrors prikazPoena index for index, for the secret background.
	/// </summary>
	private GameObject[] prikazPoenaSkrivenaLokacija = new GameObject[40];

	/* ================ GLAVNI NIZ OBJEKTA (za poen srce i sidro) ============================== 
	   ================ GLAVNI NIZ OBJEKTA (za poen srce i sidro) ==============================	
	   ================ GLAVNI NIZ OBJEKTA (za poen srce i sidro) ============================== */

	/* Niz koji predstavlja sve poene */
	private GameObject[] prikazPoenaSrce = new GameObject[3];

	/* Sve zvezdice koje stvaraju predmeti zbog poena */
	private GameObject[] prikazZvezdicaPoenSrce = new GameObject[600];

	/* Niz koji predstavlja sve poene */
	private GameObject[] prikazPoenaSidro = new GameObject[3];

	/* Sve zvezdice koje stvaraju predmeti zbog poena */
	private GameObject[] prikazZvezdicaPoenSidro = new GameObject[600];

	/* Sve zvezdice koje stvaraju predmeti zbog poena */
	private GameObject[] zvezdiceZaPortDoSkrivenePozadine = new GameObject[30];

	/* Zvezdice drugog skupa porta do skrivene pozadine */
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

	/* Inicijalizacija promenljivih za hint */
	public void InicijalizujPromenljiveZaHint() {
		/* Default vrednost je -100, tj niko ne gleda nista */
		redniBrojPredmetaNaKojiPokazujeHint = -100;

		/* Ukupno vreme za koje na kraj igrice punimo ovu promenljivu */
		trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;

		// All three phase flags are cleared so that no hint star is treated as animating.
		for (int i = 0; i < 8; i++) {
			animacija1HintUToku[i] = false;
			animacija2HintUToku[i] = false;
			animacija3HintUToku[i] = false;
		}

		/* Namestanje zvezdica za hint na procente na celom hintu */
		for (int b = 0; b < 8; b++) {
			// Each later star in the trail is a bit more transparent. Alpha is 1 minus b times
			// 0.08, which gives 1.0, 0.92, 0.84 and so on down to 0.44 for the eighth star. Keep b
			// times the step below 1, or the alpha goes to 0 or below.
			float tmpBrojac = b * 0.08f;

			// All eight stars start stacked on the same point, -923, -485. They only spread out
			// once the hint animation moves them.
			trenutnaPozicijaXZvezdiceZaHint[b] = -923f;
			trenutnaPozicijaYZvezdiceZaHint[b] = -485f;

			alphaZvezdiceZaHint[b] = 1f - tmpBrojac;
		}

		/* SIZE ZVEZDICA */
		sizeZvezdiceZaHint[0] = 0.9f;
		sizeZvezdiceZaHint[1] = 0.7f;
		sizeZvezdiceZaHint[2] = 0.5f;
		sizeZvezdiceZaHint[3] = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO;
		sizeZvezdiceZaHint[4] = MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE;
		sizeZvezdiceZaHint[5] = 0.3f;
		sizeZvezdiceZaHint[6] = 0.3f;
		sizeZvezdiceZaHint[7] = 0.3f;

		// Each star has its own timers, so every phase starts again from 0.
		for (int i = 0; i < 8; i++) {
			timeOfAnimationHint1[i] = 0f;
			timeOfAnimationHint2[i] = 0f;
			timeOfAnimationHint3[i] = 0f;
		}

		// The shared hint timer is cleared together with the per-star timers, so the phases stay
		// in step.
		timeOfAnimationHintTotal = 0f;

		// The hint picture is turned on here for every level start.
		slikaZaHint.SetActive (true);
	}

	/* Inicijalizacija promenljivih za animaciju */

	public void InicijalizujPromenljiveZaAnimaciju() {
		/*	Ovi nizovi se koriste za rastavljanje svake animacije po pojedinacnim 
		zvezdicama */
		for (int i = 0; i < 40; i++) {
			// The item phase flags are cleared.
			animacija0UToku[i] = false;
			animacija1UToku[i] = false;
			animacija2UToku[i] = false;
		}

		/* Namestanje zvezdica za hint na procente na celom hintu */
		for (int b = 0; b < 40; b++) {
			timeOfAnimation0[b] = 0f;
			timeOfAnimation1[b] = 0f;
			timeOfAnimation2[b] = 0f;

			// The alpha for phase 0 starts at 0, so the phase fades in from invisible.
			alphaAnimation0[b] = 0f;
		}

		/*	Ovi nizovi se koriste za rastavljanje svake animacije po pojedinacnim 
		zvezdicama */
		for (int i = 0; i < 3; i++) {
			// The heart phase flags are cleared.
			animacija0SrceUToku[i] = false;
			animacija1SrceUToku[i] = false;
			animacija2SrceUToku[i] = false;
		}

		/* Namestanje zvezdica za hint na procente na celom hintu */
		for (int b = 0; b < 3; b++) {
			timeOfAnimation0Srce[b] = 0f;
			timeOfAnimation1Srce[b] = 0f;
			timeOfAnimation2Srce[b] = 0f;

			alphaAnimation0Srce[b] = 0f;
		}

		/*	Ovi nizovi se koriste za rastavljanje svake animacije po pojedinacnim 
		zvezdicama */
		for (int i = 0; i < 3; i++) {
			// The anchor phase flags are cleared.
			animacija0SidraUToku[i] = false;
			animacija1SidraUToku[i] = false;
			animacija2SidraUToku[i] = false;
		}

		/* Namestanje zvezdica za hint na procente na celom hintu */
		for (int b = 0; b < 3; b++) {
			timeOfAnimation0Sidra[b] = 0f;
			timeOfAnimation1Sidra[b] = 0f;
			timeOfAnimation2Sidra[b] = 0f;

			alphaAnimation0Sidra[b] = 0f;
		}

		// The phase flags for the nine animal icons are cleared.
		for (int i = 0; i < 9; i++) {
			animacija1ZivotinjaUToku[i] = false;
			animacija2ZivotinjaUToku[i] = false;
			animacija3ZivotinjaUToku[i] = false;
		}

		for (int i = 0; i < 9; i++) {
			timeOfAnimation1Zivotinja[i] = 0f;
			timeOfAnimation2Zivotinja[i] = 0f;
			timeOfAnimation3Zivotinja[i] = 0f;
		}

		// Ships use single flags and timers, not arrays, so there is one shared ship animation.
		animacija1BrodovaUToku = false;
		animacija2BrodovaUToku = false;
		animacija3BrodovaUToku = false;

		timeOfAnimation1Brodova = 0f;
		timeOfAnimation2Brodova = 0f;
		timeOfAnimation3Brodova = 0f;
	}

	/* Inicijalizacija promenljivih za poen */
	public void InicijalizujPromenljiveZaPoene() {
		/* Ove promenljive opisuju da se predmeti ne nalaze u zoom-u i da se brodovi nalaze u zoom-u */
		animiranjeScore = false;
		// The point and point-star animations are stopped together with the score animation.
		animiranjePoena = false;
		animiranjeZvezdicaPoen = false;

		// The score timer starts at 0.
		timeOfAnimationScore = 0f;

		// The point animation flags for all 40 items are cleared.
		for (int i = 0; i < 40; i++) {
			animacijaUTokuPoeni[i] = false;
		}

		for (int b = 0; b < 40; b++) {
			timeOfAnimationPoeni[b] = 0f;
		}

		// Only the first BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU star timers are cleared, not all
		// 4000. That value must not be above 4000, or the loop will run past the end of the array.
		for (int c = 0; c < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; c++) {
			timeOfAnimationZvezdicaPoen[c] = 0f;
		}

		// The spacing timers for the item stars are cleared.
		for (int f = 0; f < 40; f++) {
			timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[f] = 0f;
			timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[f] = 0f;
		}

		// The heart point flags are cleared.
		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSrce [i] = false;
		}

		for (int b = 0; b < 3; b++) {
			timeOfAnimationPoeniSrce [b] = 0f;
		}

		// All 600 heart-star timers are cleared.
		for (int c = 0; c < 600; c++) {
			timeOfAnimationZvezdicaPoenSrce[c] = 0f;
		}

		// The spacing arrays have 6 slots, while there are 3 hearts, so all 6 are cleared.
		for (int f = 0; f < 6; f++) {
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[f] = 0f;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[f] = 0f;
		}

		// The anchor point flags are cleared.
		for (int i = 0; i < 3; i++) {
			animacijaUTokuPoeniSidro [i] = false;
		}

		for (int b = 0; b < 3; b++) {
			timeOfAnimationPoeniSidro [b] = 0f;
		}

		for (int c = 0; c < 600; c++) {
			timeOfAnimationZvezdicaPoenSidro[c] = 0f;
		}

		// The anchor spacing arrays are cleared in the same way as the heart ones, all 6 slots.
		for (int f = 0; f < 6; f++) {
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[f] = 0f;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[f] = 0f;
		}
	}

	/* Funkcija koja postavlja broj levela i koliko vremena mu je preostalo za igranje prilikom ucitavanja */
	public void PostaviBrojLevelaIPreostaloVreme(int brLevela) {
		brojLevela = brLevela;

		if (brojLevela == 33) {
			// 660 seconds is 11 minutes on the first appearance of this board.
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 660;
			// tekucePojavljivanjeNivoa records which time this board is being played: 1, 2 or 3.
			tekucePojavljivanjeNivoa = 1;
		}

		if (brojLevela == 71) {
			// 420 seconds is 7 minutes on the second appearance (level 71, which is 38 after 33).
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 420;
			tekucePojavljivanjeNivoa = 2;
		}

		if (brojLevela == 109) {
			// 360 seconds is 6 minutes on the third appearance (level 109, which is another 38
			// later).
			UKUPNO_VREME_IGRANJA_TIMED_MODE = 360;
			tekucePojavljivanjeNivoa = 3;
		}
	}

	/// <summary>
	/// Sets up a level in a fixed order. The four reset methods and the sign-board setup run before
	/// GamePlayUcitaj, so whatever GamePlayUcitaj does starts from cleared animation, hint and
	/// score state. The camera for the secret background is placed last, after the level state is
	/// ready.
	/// </summary>
	public void InitLevel() {
		InicijalizujPromenljiveZaHint();
		InicijalizujPromenljiveZaAnimaciju();
		InicijalizujPromenljiveZaPoene();
		InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine();
		InicijalizujPromenljiveZaTabluSaNatipsom();
		GamePlayUcitaj();

		// The camera's tracked X starts at the fixed camera X, and Y starts at 0. This matches the
		// localPosition set below, so the stored position and the transform agree.
		trenutnaPozicijaXKamereZaSkrivenuPozadinu = POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
		trenutnaPozicijaYKamereZaSkrivenuPozadinu = 0f;

		// 384 is half of the 768-unit height. This size is applied again in UgasiSkrivenuKameru.
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		// Z is -10 so the camera sits in front of content placed at Z 0, such as the secret
		// background.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10f);

		// The portal position plus the secret background's width, divided by the screen width,
		// gives a fraction of the screen. It is right only if these constants use the same units
		// as SIRINA_EKRANA.
		float tempX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		// 576 is added to the portal Y in screen units before dividing by the screen height, which
		// gives the viewport fraction.
		float tempY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576f) / VISINA_EKRANA;

		// The rect has zero width and height, so the camera draws no pixels on screen. The portal
		// only shows the secret background once other code makes this rect larger. tempX and tempY
		// are the viewport fractions (0 to 1) for the portal's corner.
		kameraZaSkrivenuPozadinu.rect = new Rect (tempX, tempY, 0f, 0f);

		/* Ovako jedino moze da se promeni Width (Width je samo za citanje) */
		Matrix4x4 tempMatrix = kameraZaSkrivenuPozadinu.projectionMatrix;
		// For an orthographic projection, m00 is 2 divided by the view width. So 0.001953125
		// (1/512) gives a view 1024 units wide. orthographicSize 384 gives a height of 768, and
		// together they show a 1024 x 768 area. Width can't be set directly on the camera, which
		// is why the matrix is edited here.
		tempMatrix.m00 = 0.001953125f;
		// Once projectionMatrix is assigned, Unity keeps this matrix and no longer rebuilds it
		// from orthographicSize. Later changes to orthographicSize won't change the view until the
		// projection is reset.
		kameraZaSkrivenuPozadinu.projectionMatrix = tempMatrix;
	}

	/* Kada se izadje iz skrivene pozadine kamera se resetuje na normalne pozicije */
	public void UgasiSkrivenuKameru() {
		kameraZaSkrivenuPozadinu.orthographicSize = 384f;
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10f);
		
		// This is the same corner calculation as in InitLevel. Keep the two in step, or the portal
		// will reopen somewhere else after you leave the secret background.
		float tempX = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float tempY = (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y + 576f) / VISINA_EKRANA;

		// Shrinking the rect back to zero size hides the portal view. The position matches
		// InitLevel so the next time it opens, it starts from the same place.
		kameraZaSkrivenuPozadinu.rect = new Rect (tempX, tempY, 0f, 0f);

		// The secret background is marked inactive again.
		skrivenaPozadinaAktivna = false;

		/* Namestavanje pozicija za skrivenu pozadinu */
		skrivenaPozadinaCentarXOsa = 0;
		skrivenaPozadinaCentarYOsa = 0;

		vrednostZumiranjaSkrivenaLokacija = 1f;

		// The centre offsets were just set to 0, so the background sits exactly at the camera's X
		// and at Y 0, with scale 1.
		skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 0f);
		skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
	}
}
