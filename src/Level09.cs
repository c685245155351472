using UnityEngine;
using System.IO; // da bi mogao da koristi funckiju File za citanje iz file
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour {

	/// <summary>
	/// Size of the player progress record in bytes. Anything that reads or writes that record has
	/// to agree on this length.
	/// </summary>
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	public static string docpath;

	// Referenca na kameru za skrivenu pozadinu
	public Camera kameraZaSkrivenuPozadinu;
	
	//SVI NIVOI (LEVELS) BITINO SEU 1024 x 768 PRAVOUGAOONIKU A TO JE CENTRALNI PRAVOUGAONIK KOJI VIDIMO KADA KAMERA SA PUKNIM ZUMOM
	//ZA SAD PRIKAZUJE EKRAN (GROVO DA JE ISPOD CENTRALNOG PRIKAZA AKTIVNA CEOSKRIVENA POZADINA, 
	//I TO JE REGION IZMEDJU 1024 x 1152 PRAVOUGAONIKA I 2048 x 2304 PRAVOUGAONIKA; DAKLE TO JE PRAVOUGAONIK ILI ISPRAVNIJE ZBIR DOVNJIH CETIRI
	//PRAVOUGAONIKA KOJI SU TAKODJE DIMENZIJA 1024 x 768, MADA TO 0000 NECE PRIKAZATI U ZUMIRANOM NIVOU VEC CE SKRIVENU POZADINU PRIKAZATI
	
	public const float SIRINA_EKRANA = 2048.0f;
	/// <summary>
	/// The screen area is 2048 x 1152, which is exactly twice the hidden backdrop's 1024 x 768 in
	/// width and 1.5 times it in height.
	/// </summary>
	public const float VISINA_EKRANA = 1152.0f;
	public const float VISINA_SKRIVENE_POZADINE = 768.0f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	/// <summary>
	/// The hidden-backdrop camera sits at x = 10000, far outside the 2048-wide main scene, so the
	/// two views cannot overlap.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
	//OVE DVE SU POTREBNE KOD PRIMANJA PORUKE DA PRIKAZEMO SKRIVENU POZADINU ILI VRATIMO POZADINU
	//TO JE DAKLE POZICIJA KAMERE KOJA PRIKAZUJE SKRIVENU POZADINU
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	/// <summary>
	/// These hold where the hidden-backdrop camera is now, as opposed to the fixed starting
	/// position in the constants above.
	/// </summary>
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	// references to GameObjects
	//ZA ISPIS IMENA PREDMETA KOJI SU POTREBNI KORISNIKU DA RESI LEVEL
	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	public GameObject slikaZaOstaleTextoveULevelu;

	// referenca za textove u levelu score, time i text LEVEL COMPLETED
	public Text textScore;
	public Text textTime;
	//ovaj element mora da se uveze jer to je jedan komad slike koji menja sliku a alphu uzima 0-1 koji se setuje i u ovoj klasi
	//i u odgovarajucoj klasi imageCompare
	public GameObject slikaZaTextLevelCompleted;


	//ovi elementi su za ispis texta kada dodjes do kraja nekog levela da se pojavi tabla u sredini ekrana sa rezultatom dosadasnjih poena
	public Text textLevelCompletedPoints;
	
	//za ispis i poruke "You scored: ", kada se zavrsi level
	public Text textLevelCompletedTextPoints;


	//ovo je za ispis broja nadjenih predmeta u levelu, za ispis i poruke
	//		"Number of hearts found: broj_nadjenih_srca_u_nivoou_od_ukupnog_broja_pronadjenih_srca i poruke
	//		"Number of anchors found: broj_nadjenih_sidra_u_nivoou_od_ukupnog_broja_pronadjenih_sidra
	//PRETPOSTAVLJAM DA BI BLOLJE BILO A DA SE PORUKE ISPISUJU SAMO TOKOM TRENUTNO ZAVRSENOG NIVOA
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;
	



	// ovo je referenca ka selidbi ka meniju, to jest ka main_menu-ju		
	public GameObject slikaZaMenijeULevelu;
	//PREDLOZEN NACIN PRELAZENJA SA NIVOA NA NIVO JESTE DA SE PREUZME FEJD KLASA PREUZMI MENI SCENU
	//ALI ZA SAD NEKO RESENJE MOZDA MNOGO UPROSCENOG
	//MNOGO SAM SE UNEO U GORNJI NIVO SA NOVIM KOMPLET UVEZIVANJEM RUKUPRISKIH PREUZETIH OBJEKATA
	//NIJE DAKLE MOGUANRO DA UBACIM ANIMACIJE U MENI JER OVAJ CITASV MA DA JE DRUGI PRAVOUGAONIK OD PREDLAGANOG
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

	//ovo je container koji sadrzi komponentu image i menja alphu kada se pojave novi poeni 
	//u svakom redu containera je po uniqem predmetu, 
	//pocetno svi imaju alphu nuel, onda im u dogledno vreme menjam
	public Image[] images;

	//da bih mogao raycast kad sam hvatao u start metodi, pravim referencu na raycast hit
	RaycastHit2D[] hits;

	//IVICE EKRANA NE MOGU DA IDU PREKO CONSTANATI ZBOG KORISCENJA U DRUGIM METODAMA

	//U TOM SLUCAJU CU KORISITI OVO
	//CAMERA DISPLAY HEIGHT ZA UBOCENJE KRUGA IZ KOJE CE SE CITATI PODACI IZ SKRIVENE POZADINE
	//PORT DO SKRIVENE POZADINE KORISTIM DA ZOOM GLASS UVEZEM U SAM CENTAR EKRANA I OSTVARIM UMANJENJE
	//ILI UVECANJE ZAVISNO OD aktuelnaPozicijaXKamereSkrivenePozadine I aktuelnaPozicijaYKameraSkrivenePozadine
	private const int VISINA_KAMERE = 1152; //NE U PRIKAZU PACE VISINA JER JA PRIKAZUJEM ORTOGONALNU KAMERU
	private const int UKUPAN_BROJ_NIVOA = 120;
	//ANIMIRANI SU SAMO PREDMETI
	//ALI RESAVANJE LARGA I SMALL LEVELA SROCE SPATI KAO DA SU TDRRA ANIMIRANI
	//PRIMETI: TO JE KAD SE KLIKNE NA PREDMET DA SE PRIKAZUJU BONUSI LEVELA I DODJE DO HEART I ANCHOR
	//I: NA PRIMER PONASA SE MIJENJA U PIL 
	private const int UKUPAN_BROJ_PREDMETA = 40;
	//ovde nije uracunato sidro od harga koje kada se nadje pojavi se u meniju u sekciji boats
	//i to ce se iskomentarisati sa jasnom porukom u kodu zato sto sam primetio da se oni preklapaju
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30; //+1 ako uracunas heart koji se menja u pill u arial city-ju
	/// <summary>
	/// The main picture and the second picture together give the total item count: 30 + 10 = 40.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10; //+2 sidra koji se zamenjuju heart i pill npr u jule vernes 
	/// <summary>
	/// The sought items split across the two pictures: 12 in the main one plus 3 in the second one
	/// makes 15.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15; //PREDMETI KOJI SU POTREBNI ZA RESAVANJE ZAGONETKE
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	//ovo su za album animiranih gradova to jest razglednica brojevi strana above da ih ne bih hardkodovao
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10; //jer je toliko stranica animiranija ali to da je broj redova u meniju
	
	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;

	// pozicija POZADINE
	const int POZADINA_KOORDINATA_X = 0;
	const int POZADINA_KOORDINATA_Y = 0;
	
	// pozicija PODLOGE ZA HINT
	const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	/// <summary>
	/// Same position as the hint icon, so the hint icon is drawn over its backing.
	/// </summary>
	const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
	
	// pozicija PODLOGE ZA PREDMET KOJE TREBA NACI
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	
	// pozicija HINT
	const int HINT_KOORDINATA_X = -923;
	const int HINT_KOORDINATA_Y = -485;
	
	// pozicija BackToMainMenu
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	/// <summary>
	/// BackToMainMenu and ZoomIn share x = 928 and are stacked vertically at y = -531 and y = -460.
	/// </summary>
	const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	
	// pozicija ZOOM IN
	const int ZOOM_IN_KOORDINATA_X = 928;
	const int ZOOM_IN_KOORDINATA_Y = -460;
	
	// pozicija za SCORE
	const int SCORE_KOORDINATA_X = -697;
	/// <summary>
	/// Score and time sit mirrored about the vertical centre line, at x = -697 and x = +697 with
	/// the same y = 544.
	/// </summary>
	const int SCORE_KOORDINATA_Y = 544;
	
	// pozicija za TIME
	const int TIME_KOORDINATA_X = 697;
	const int TIME_KOORDINATA_Y = 544;
	
	/// <summary>
	/// Centre of the main backdrop, used as the reference point when zooming.
	/// </summary>
	float pozadinaCentarXOsa;
	float pozadinaCentarYOsa;
	
	/// <summary>
	/// Centre of the hidden backdrop, kept apart from the main backdrop centre because that view
	/// has its own camera.
	/// </summary>
	float skrivenaPozadinaCentarXOsa;
	float skrivenaPozadinaCentarYOsa;
	
	// za koje pozicije pokrece port do skrivene pozadine
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	
	float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	
	// aktuelnaPozicijaXSkrivenePozadine u odnosu na pozicije [0, VISINA_EKRANA - 1) i [0, SIRINA_EKRANA - 1) JE
	// >0 kad je skrivena pozadina veca od centralnog prikaza
	// <0 kad je skrivena pozadina manja od centralnog prikaza
	// =0 kad je skrivena pozadina jednaka centralnom prikazu
	float aktuelnaPozicijaXSkrivenePozadine;
	float aktuelnaPozicijaYSkrivenePozadine;
	
	float pocetnaPozicijaXSkrivenePozadine;
	float pocetnaPozicijaYSkrivenePozadine;
	
	float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE; // AKO JE ==0, UPOREDJUJE SE SIRINA I VISINA, KOJA JE DUZA: I ZAVISNO OD TOGA UPOREDJUJE
	//SE SKLALRNO PROIZVEDE SA SIRINOM ILI SA VISINOM
	
	// INDIKATOR DA LI SE PRIKAZUJE SKRIVENA POZADINA
	public bool skrivenaPozadinaAktivna;
	
	// PROMENLJIVE KOJE SE KORISTE U EFEKTU ZVEZDICA SKRIVENE POZADINE
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f; //x scale >= 1.0f i y scale <= 1.0f ako je potrebno proporonalno smanjivati ili povecavati
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f; //x scale <= 1.0f i y scale >= 1.0f ako je potrebno proporonalno smanjivati ili povecavati
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5; //po x i y osi
	
	// bool flegh u regulisanju da se izbaci samo jedna zvezdica u odnosu na pocetnu ispustenu zvezdicu
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	
	// POTREBNO VREME OD POCETNE ISPUSTENE ZVEZDICE TO JEST ZA INICIJALNO IZBACIVANJE ZVEZDE
	// PRIRODA ZBOG KOJE SE INICIJALIZUJE
	float protekloVremeOdPrethodneIspusteneZvezdice;
	
	// OVA VREDNOST SE MENJA U ODNOSA NA PROTEKLO VREME OD PRETHODNE ISPUSTENE ZVEZDICE SKRIVENE POZADINE
	//VELIKA IDEOLOSKI UVEZEM CELO SKRIVENA POZADINA I OPET KOD CELA SKRIVENA POZADINA, NECE DA SE IVICE PRIKAZUJU TOKOM ANIMACIJE
	//A KOD KOD BUKVALNO SKRIVENE POZADINE RADI SE UREDNO, KOD CELA MORAM DOK TLK DA PODESIM
	private float vremeCekanjaDoNaredneZvezdice;
	
	// promenljive za broj poena i za prikaz preostalog vremena u levelu
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	/// <summary>
	/// Whole-second countdown value; the int field above is this value truncated.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme; // currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme
	public int currentPlayerTimedRelaxedMode;
	
	// da se promeni ako se promeni mustraZvezdiceZaPortDoSkrivenePozadine
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
	/// <summary>
	/// 420 / 22 gives room for about 19 average letters before the item name needs scaling.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA = 22f; // npr. za 40 velicinu slova
	
	// default za skaliranje
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;
	
	// ovo se odnosi na vreme trajanja fade in-a 
	// samo povecavanje ima fade in, dok smanjivanje ima efekat skoranog zatvaranja
	// da se ispisuju imena predmeta dok je animacija u toku
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	/// <summary>
	/// Elapsed time of the item-name fade-in, counted against UKUPNO_VREME_ANIMIRANJA_FADE_IN.
	/// </summary>
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	
	//OVDE CU IDU BROJEVI ZA SVAKU VRSTU SLICICE KOJU MOGU DA DOBIJU U SLUCAJU USPESNO ZAVRSENOG LEVEA, JEDAN ISPOD DRUGOG
	//3 ZA HEART
	//3 ZA ANCHOR
	//9 ZA ANIMALS
	//3 ZA BOATS
	//KOD LEVEL FINISHED NA KRAJU TRENUTNOG NIVOA IMAM PO NEKE SLICICE OD SVAKOG GORE NAVEDENOG
	//ZAVISNO OD TOGA IMAM BROJ NAJDENIH SRCA, SIDARA, ZIVOTINJA, BRODOVA
	private const int UKUPAN_BROJ_SRCA = 3;
	/// <summary>
	/// Per-level reward totals: 3 hearts, 3 anchors, 9 animals and 3 ships.
	/// </summary>
	private const int UKUPAN_BROJ_SIDRA = 3;
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	private const int UKUPAN_BROJ_BRODOVA = 3;
	private int brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;
	
	// za K LEVEL FINISHED DOBIJENJE SLIKE NA KRAJU IGRE KAO BONUS
	// dimenzije (128×128)
	private const float ZIVOTINJA_KOORDINATA_X = -735f;
	/// <summary>
	/// The animal reward and the animal album button sit at the same x (-735), a few pixels apart
	/// in y, mirrored by the ship pair near x = +735.
	/// </summary>
	private const float ZIVOTINJA_KOORDINATA_Y = -500f;
	
	// dimenzije (152x152)
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;
	
	// dimenzije (128×128)
	private const float BROD_KOORDINATA_X = 735f;
	private const float BROD_KOORDINATA_Y = -500f;
	
	// dimenzije (200*200)
	private const float ALBUM_BROD_KOORDINATA_X = 734f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492f;
	
	// LEVEL FINISHED DOBIJENJE SLIKE NA KRAJU IGRE KAO BONUS
	// AKO JE ==0, UPOREDJUJU SE IMAM LI ZIVETINJE ILI BRODOVE, ZAVISNO OD TOGA RADIM JEDNO ILI DRUGO
	//KORISTICU STANDARDNA ZUMIRANJA ZA LEVEL FINISHED DOBIJENJE PREDMETA
	
	// BRZINE POMERANJA POENA ZA HEART I ANCHOR U LEVEL FINISHED
	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f; 	// deluje lepo
	// ECHO ZVEZDICE ZA HEART I ANCHOR U LEVLE FINISHED
	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	
	// PRVA ANIMACIJA NAKON POJAVLJIVANJA POZADINE U LEVEL FINISHED, KAD SE POJAVLJUJU ZIVOTINJE
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	
	// DRUGA ANIMACIJA NAKON POJAVLJIVANJA POZADINE U LEVEL FINISHED, KAD SE POJAVLJUJU ZIVOTINJE
	// ovo vreme moze da se promeni u zavinsononsti od toga koliko je objekata animirano
	// ako je vise zivotinja, to je je veci faktor mnozenja
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f; 				// ovo ostaje istoto
	
	// TRECA ANIMACIJA NAKON POJAVLJIVANJA POZADINE U LEVEL FINISHED, KAD SE POJAVLJUJU ZIVOTINJE
	// mora duze da se objekti pomeraju jer ne mogu svi odjenputa da idu u isti objekat
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;  				// ovo ostaje isto
	
	/// <summary>
	/// One flag per ship-reward animation phase. The phases use the
	/// UKUPNO_VREME_ANIMIRANJA_BRODOVA_1..3 durations below.
	/// </summary>
	bool animacija1BrodovaUToku;
	bool animacija2BrodovaUToku;
	bool animacija3BrodovaUToku;
	bool otpoceloAnimiranjeBroda;
	
	float timeOfAnimation1Brodova;
	float timeOfAnimation2Brodova;
	float timeOfAnimation3Brodova;
	
	// PRVA ANIMACIJA NAKON POJAVLJIVANJA POZADINE U LEVEL FINISHED, KAD SE POJAVLJUJU BRODOVI
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	// DRUGA ANIMACIIJA NAKON POJAVLJIVANJA POZADINE U LEVEL FINISHED, KAD SE POJAVLJUJU BRODOVI
	// UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 se MOZE PROMENITI U ZAVISNOSTI OD BROJA SLIDEOVA ZA IJEDNO IZ ZAVRSENOG LEVELA
	// AKO JE BROJ BRODOVA NULA, KORISTI SE OVA KONSTANTA, ZBOG LEPOG IZGLEDA ANIMACIJE
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
	// TRECA ANIMACIJA NAKON POJAVLJIVANJA POZADINE U LEVEL FINISHED, KAD SE POJAVLJUJU BRODOVI
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
	
	// for Score and Time ispisivanje brojeva u levelu
	private const int SCORE_VELICINA_FONTA = 40; 		
	/// <summary>
	/// Score and time share one font size, so the two counters look alike.
	/// </summary>
	private const int TIME_VELICINA_FONTA = 40; 			
	private const int SCORE_TEXT_POMERAJ_X = 190;	
	private const int SCORE_TEXT_POMERAJ_Y = 53;		
	private const int TIME_TEXT_POMERAJ_X = 115;		
	private const int TIME_TEXT_POMERAJ_Y = 53;
	
	// BRZINA POMERANJA POENA ZA SCORE I TIME IZ LEVELA
	const float BRZINA_POMERANJA_POENA = 1200f;
	// ukupno vreme animiranja za score i time
	const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	// PROMENLJIVE ZA ANIMACIJU ZVEZDICA IZ LEVELA 
	const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	/// <summary>
	/// Random scale range for each point star: from 0.3 up to 0.6.
	/// </summary>
	const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	
	// PUBLIC FLEGOVI ZA ANIMACIJE
	public bool animiranjePoena; 	// za iscrtavanje u levelu score, time za hint i LEVEL COMPLETED text		
	public bool animiranjeScore; 	// da se animira score kad se dodje do kraja ovog nivoa	
	public bool animiranjeZvezdicaPoen;	// vremenski okvir dok se jos uvek animira score		
	
	// VREME ANIMIRANJA ZVEZDICA (koliko ce mozda ih biti i kad se animira POEN)
	const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;
	// To jest pauza izmedju suseidinih zvezdica 
	// malo je ovo mala vrednost ali se preklapaju prakticno, i ima uvlacenja trudnke, 
	// videli mu zato cu promeniti da ide na svakom frejmu po zvezdica
	const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f; 	// vrednosti 0.03 - 0.06 laufamo (mala frekvenciju) 0.003 laufamo - (velika frekvencija)
	// da delta time raspolaze sa vrednostima 1/30 = 0.03 		(mnozimo sa 10 i saljemo na  MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)// vrednosti 0.001 do  0.002 (mala frekvenciju) 0.0002 (velika frekvencija)
	// i ovo za 10 je laufanje (mala frekvencija) i vrsta laufanja je (velika frekvencija)
	//ali za ovih 20 i 20 izgleda bas lepo, kad Total time ide iz score-a u time
	const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;	// frame se menja 30 puta u sekundi  (normal, fps=30)
	
	// POMERAJ ZVEZDICA KOJE SE ISPUSTAJU NAPRAM POENU.. 20 px u odnosu na pocetnu vrednost
	const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	
	// BRZINA PADANJA ZVEZDICA KOJE SE ISPUSTAJU NAPRAM POENU.. 10px/sec
	const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;
	
	// OVO SE KORISTI ZA POENE ZA HINT I POENE ZA LEVEL COMPLETED
	float timeOfAnimationScore;
	
	
	
	// ikona za hint
	public GameObject slikaZaHint;
	//button za disejblovati ceu hint ikonu kada se klikne na nju, i ponovno setovati vidljivost kad se prikaze ime nekog predmeta u ostalim levlima
	public Button buttonZaHint;
	//za cuvanje trenutnih boja buttona
	public ColorBlock theColor; 
	
	// mustre za hint 1, 2 ili 3, zavisi od strane levela u kojoj ce se nalaziti
	public GameObject[] mustraHint;
	
	// za hint koji se trenutno prikazuje
	GameObject hintHint;
	
	// za animaciju hinta u rotaciji
	const int BROJ_ZVEZDICA_ZA_HINT = 8;
	/// <summary>
	/// The 8 hint stars start 0.12 s apart, so the last one starts 7 * 0.12 = 0.84 s after the
	/// first.
	/// </summary>
	const float KASNJENJE_ZVEZDICE = 0.12f;
	/// <summary>
	/// Radius of the circle the hint stars rotate along, in pixels.
	/// </summary>
	const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;
	
	// indeks predmeta, odnosno komponente image.sprite na koji je hint pokazao za trenutnu situaciju
	// da bi znao za koji predmet da prikaze oblak ili zvezdicu hint da pokaze pomocu zumiranje/dezumiranja
	public int redniBrojPredmetaNaKojiPokazujeHint;
	
	// aktuelno vreme punjenje hint je uvek jednako 1 sekundu, tako da se nece deklarisati u konstantama
	public float trenutnoVremePunjenjaHint;
	
	// pocetna tacka animacije hintova
	float pocetnaPozicijaXHint;
	float pocetnaPozicijaYHint;
	
	// krajnja tacka ili tacka dosezanja animacije hintova
	float krajnjaPozicijaXHint;
	float krajnjaPozicijaYHint;
	
	// djamer, brzina, za ukupno vreme za svaki objekat animacije za hint, to jest za oblak ili zvezdice
	float timeOfAnimationHintTotal;
	
	// za proveru na pocetku, pri izboru da li podlogaZaHint treba da se ukljuci u slucaju da hint dugme nije aktivno
	public bool hintUToku;
	
	// za inicijalnu brzinu u animaciji u hint
	const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
	// ovde brojimo koliko puta moze da se obrne zvezdica za hint i ova vrednost je inicijalna,
	// ona kad se sto puta obrne onda je gotovo i iskljucuje se hint, jer je ukljucen samo hint1
	const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;	
	// TRAJANJE OKRETANJA ZA SVAKU ZVEZDICU U HINT2	
	const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f; 	// ovo je za animaciju gde se ocrece- naseel nultu lokaciju 0.30f  		
	// U HINT3 KOJI SE KORISTI NA KRAJU LEVELA, NA POLAZAK U NOVI LEVEL A SVE UPARENO BRUJ.. SA OVIM BROJEM, KAD SE KLIKNE ADD COINS PA DO KRAJA
	const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;
	
	//SAMO PRIKAZIVANJE NADJENOG PREDMETA KADA SE NADJE
	public bool animiranjeNadjenogPredmeta;
	
	//za ZoomIN glass, inicijalna brzina u animaciji za zoom in
	//AKO SE OVDE MENJA TREBA DA SE MENJA I POZIV Invoke("ZumiranjeJePotpunoUkljuceno", UKUPNO_VREME_ANIMACIJE_ZOOM_IN); U METODAMA
	// ClickEventOnJednaSlikaBrodovi(), ClickEventOnJednaSlikaZivotinje()
	const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	// opseg zoom factora za ZoomIN i ZoomOut
	// to nije ukupni opseg nego brzina u opsegu zumiranja
	const float MIN_ZUMIRANJE = 1.0f;
	/// <summary>
	/// Zoom factor stays between 1x and 2x.
	/// </summary>
	const float MAX_ZUMIRANJE = 2.0f;
	// OVO MORA DA SE DODA AKOD JE TRENUTNO MISTENO U POSITION OSI
	const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
	/// <summary>
	/// Margin from the screen edge, in pixels, used when the view is moved toward a hinted object.
	/// </summary>
	const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;
	
	// maksimalno pomeranje trenutnog prikaza do Hint, u px
	const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
	
	//za ZoomIN glass, inicijalna pozicija
	float timeOfAnimationZoomIn;
	
	// za uvecanje ekrana u levlu, ovde cu odrediti parametar veciSlicaTrenutnog is U LEVELU THE CALSS odnosno njenSaveObjekat u menagementk klasi treba da je uvek true kad kliknes, wall for the, jednom kad se pojavi moze da se pritisce onda false
	// kada se nivo ucita onda da je postavi na false
	public bool zumiranjeUkljuceno;
	/// <summary>
	/// Separate zoom flags for the main scene and the hidden location, because each has its own
	/// view.
	/// </summary>
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;
	
	
	// ove promenljive se koriste za povecavanje i smanjivanje (ZOOM IN ili ZOOM OUT) sa odgovarajucim kontrolama
	float pozadinaCentarXOsaUvecan;
	
	//smisla nema koriscne se samro za setovanja na 0
	float pozadinaCentarYOsaUvecan;
	
	float skrivenaPozadinaCentarXOsaUvecan;
	float skrivenaPozadinaCentarYOsaUvecan; // stara je skrivenaPozadinaCentarYOsa a kod uvecanja preracunava se i nije isti parametar
	
	float mousePosX;
	float mousePosY;
	float oldMousePosX;
	float oldMousePosY;
	float deltaMousePosX;
	/// <summary>
	/// The per-frame mouse movement is the difference between the current and the previous mouse
	/// position on each axis.
	/// </summary>
	float deltaMousePosY; // mousePosY - oldMousePosY
	
	//DO OBJEKTA NA KOJI POKAZUJE HINT, AKO JE UVECAN ILI SMANJEN, POTREBNO JE PREDVIDETI MOGUCNOST DEJSTVA NA XOSU I NA YOSU
	//TO CE BITI RESENO KAO MINIMALNA UDALJENOST OD CENTRA EKRANA KOJU MORA HINT DA PROSLUPA, ONO STO PREDJE MORA DA SE OTKLJONI
	//OVO JE ZA X OSU
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa; 							
	//I OVO JE ZA Y OSU
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	
	// input koordinate za LeaveCurrentLevel level, koordinate se podudaraju sa koordinatama MENI dugmeta u donjem levom delu ekrana
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0.0f;
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0.0f;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -210f;
	/// <summary>
	/// Yes and No sit symmetric about the dialog centre, at x = -210 and x = +210.
	/// </summary>
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 210f;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0.0f;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;
	// vreme za animaciju za leave current level
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	/// <summary>
	/// Elapsed time of the leave-level dialog animation, counted against its 0.25 s total.
	/// </summary>
	float timeOfAnimationLeaveCurrentLevel;
	
	// input koordinate za timesUp level, koordinate se podudaraju sa koordinatama MENI dugmeta u donjem levom delu ekrana
	const float TIMES_UP_POZADINA_KOORDINATA_X = 0.0f;
	const float TIMES_UP_POZADINA_KOORDINATA_Y = 0.0f;
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
	/// <summary>
	/// Coordinates in this group are relative to the dialog centre at (0, 0).
	/// </summary>
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0.0f;
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;
	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0.0f;
	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0.0f;
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;
	// vreme za animaciju za leave current level
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	/// <summary>
	/// Elapsed time of the times-up dialog animation, counted against its 0.25 s total.
	/// </summary>
	float timeOfAnimationTimesUp;
	
	// input koordinate za levelFinished level, koordinate se podudaraju sa koordinatama MENI dugmeta u donjem levom delu ekrana
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0.0f;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0.0f;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
	/// <summary>
	/// Result rows come in left and right pairs at x = -460 and x = +460, each pair sharing its y.
	/// </summary>
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0.0f;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210.0f;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460.0f;
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460.0f;
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460.0f;
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460.0f;
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;
	
	// ZVEZDICA ZA PREDMETI, KOJI CE SE USLOVNO PRIKAZATI NA KRAJU LEVELA
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
	/// <summary>
	/// The three result stars line up on one row at y = -75 with 100 px spacing: items, heart,
	/// anchor.
	/// </summary>
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;
	
	// ZVEZDICA ZA SRCE, KOJI CE SE USLOVNO PRIKAZATI NA KRAJU LEVELA
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;
	
	// ZVEZDICA ZA SIDRO, KOJI CE SE USLOVNO PRIKAZATI NA KRAJU LEVELA
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;
	
	// vreme za animaciju za leave current level
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	/// <summary>
	/// Elapsed time of the level-finished dialog animation.
	/// </summary>
	float timeOfAnimationLevelFinished;
	
	// WATCH OUT KOORDINATE
	// za watch out i relaxed mode
	// input koordinate za watchOut level, koordinate se podudaraju sa koordinatama MENI dugmeta u donjem levom delu ekrana
	// koordinate pozadine za watch out, inicijalne koordinate, u vezi su sa strelica, nju pomerih kako bih mogao
	// da zumiram svi zajedno u jednu okolinu
	// da se ponasa isto kao i svi ostali ali u desnom donjem cosku
	const float WATCH_OUT_POZADINA_KOORDINATA_X = 687.0f;			// ovde se nalazi strelica okrenuta 90 stepeni u desno, zato toliko u pozitivan nagib
	/// <summary>
	/// Watch-out and relaxed-mode panels are placed to the right of centre, at x = 687 and x = 517.
	/// </summary>
	const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50.0f;
	// koordinate dugmeta za watch out, u vezi sa strelica, nju pomerih kako bih mogao
	// da zumiram svi zajedno u jednu okolinu
	// da se ponasa isto kao i svi ostali ali u desnom donjem cosku
	const float WATCH_OUT_OK_KOORDINATA_X = 687.0f;			// ovde se nalazi strelica okrenuta 90 stepeni u desno, zato toliko u pozitivan nagib
	const float WATCH_OUT_OK_KOORDINATA_Y = -140.0f;
	//KOORDINATE STRELICA ZA VARANJE ZA LEFT i RIGHT POZICIJU (varaca strelica)
	const float WATCH_OUT_STRELICA_KOORDINATA_X = 697.0f;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420.0f;
	//KOORDINATE STRELICA ZA VARANJE ZA BRZINE PROMENE POZICIJE STRELICE (varaca strelica)
	const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
	/// <summary>
	/// The arrow swings up to 20 px either way from its base position.
	/// </summary>
	const float AMPLITUDA_STRELICE= 20.0f;
	float trenutnaPozicijaXWatchOutStrelica;
	float trenutnaPozicijaYWatchOutStrelica;
	/// <summary>
	/// Drives the arrow's back-and-forth motion while the watch-out panel is active.
	/// </summary>
	float timeOfAnimationStrelica;
	//koordinate natpisa i poruke za watch out
	const float WATCH_OUT_NASLOV_KOORDINATA_X = 687.0f;
	const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240.0f;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687.0f;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160.0f;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687.0f;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100.0f;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687.0f;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40.0f;
	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687.0f;
	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20.0f;
	
	
	
	
	// vreme za animaciju u prikaz obavestenja u levlu za watch out
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	/// <summary>
	/// Elapsed time of the watch-out panel animation, counted against its 0.25 s total.
	/// </summary>
	float timeOfAnimationWatchOut;
	
	// FLAG DA SE OZNACI U UPDATE METODI DA SE RADJAJU ANIMACIJE STRELICE VARACA
	public bool watchOutJeAktiviran;
	
	// RELAXED MODE KOORDINATE
	// input koordinate za relaxedMode level, pozadina, koordinate se podudaraju sa koordinatama MENI dugmeta u donjem levom delu ekrana
	// koordinate pozadine za watch out, inicijalne koordinate, u vezi su sa strelica, nju pomerih kako bih mogao
	// da zumiram svi zajedno u jednu okolinu
	// da se ponasa isto kao i svi ostali ali u desnom donjem cosku
	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 517f;			// ovde se nalazi strelica okrenuta 90 stepeni u desno, zato toliko u pozitivan nagib
	/// <summary>
	/// Relaxed-mode rows step down from the title at y = 290 to y = -80.
	/// </summary>
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50.0f;
	// koordinate dugmeta za relaxed mode, u vezi sa pozadinom, nju pomerih kako bih mogao
	// da zumiram svi zajedno u jednu okolinu
	// da se ponasa isto kao i svi ostali ali u desnom donjem cosku
	const float RELAXED_MODE_OK_KOORDINATA_X = 517f;			// ovde se nalazi strelica okrenuta 90 stepeni u desno, zato toliko u pozitivan nagib
	const float RELAXED_MODE_OK_KOORDINATA_Y = -210.0f;
	// coordinate toggle za relaxed mode
	const float RELAXED_MODE_TOGLE_KOORDINATA_X = 277f;
	/// <summary>
	/// The toggle is offset 240 px left of the panel centre: 517 - 277.
	/// </summary>
	const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;
	//koordinate natpisa i poruke za relaxed mode
	const float RELAXED_MODE_NASLOV_KOORDINATA_X = 517.0f;
	const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290.0f;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 517.0f;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200.0f;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 517.0f;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140.0f;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 517.0f;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60.0f;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 517.0f;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0.0f;
	// ONA DUGA PORUKA RELAXED MODE, TO MORAM DA RAZBIJEM DA SE CE PREKLOPI ON OKVIR POZADINE
	const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 567.0f;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80.0f;
	// vreme za animaciju za leave current level
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	/// <summary>
	/// Elapsed time of the relaxed-mode panel animation, counted against its 0.25 s total.
	/// </summary>
	float timeOfAnimationRelaxedMode;
	
	// INPUT KOORDINATE ZA LEVEL COMPLETED LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float LEVEL_COMPLETED_KOORDINATA_X = 130.0f;
	/// <summary>
	/// Coordinates from here on are relative to the screen centre.
	/// </summary>
	const float LEVEL_COMPLETED_KOORDINATA_Y = 125.0f;
	
	// INPUT KOORDINATE ZA TEXT LEVEL COMPLETED POINTS LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 225.0f;
	/// <summary>
	/// The points value and its label sit on one row (y = 125), the label on the left at x = -220
	/// and the value on the right at x = 225.
	/// </summary>
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125.0f;
	
	// INPUT KOORDINATE ZA TEXT LEVEL COMPLETED POINTS LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float ZVEZDICA1_KOORDINATA_X = -200.0f;
	/// <summary>
	/// All three star positions are given the same coordinates here.
	/// </summary>
	const float ZVEZDICA1_KOORDINATA_Y = 250.0f;
	
	// INPUT KOORDINATE ZA TEXT LEVEL COMPLETED POINTS LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float ZVEZDICA2_KOORDINATA_X = -200.0f;
	const float ZVEZDICA2_KOORDINATA_Y = 250.0f;
	
	// INPUT KOORDINATE ZA TEXT LEVEL COMPLETED POINTS LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float ZVEZDICA3_KOORDINATA_X = -200.0f;
	const float ZVEZDICA3_KOORDINATA_Y = 250.0f;
	
	// INPUT KOORDINATE ZA TEXT LEVEL COMPLETED POINTS LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// OVAJ TEXT SE ISPISUJE NA DESNO VISE OD EKRANA NA TABLI U SREDINI -- Text LEVEL COMPLETED.png -- 
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -220.0f;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125.0f;
	
	// INPUT KOORDINATE ZA TEXT LEVEL COMPLETED POINTS LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// OVAJ TEXT SE ISPISUJE NA DESNO VISE OD EKRANA NA TABLI U SREDINI -- Text LEVEL COMPLETED.png -- 
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -218.0f;
	/// <summary>
	/// The heart row and the anchor row each pair a label at x = -218 with a number at x = 270, on
	/// rows 60 px apart (y = 65 and y = 5).
	/// </summary>
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65.0f;
	
	// INPUT KOORDINATE ZA TEXT LEVEL COMPLETED POINTS LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// OVAJ TEXT SE ISPISUJE NA DESNO VISE OD EKRANA NA TABLI U SREDINI -- Text LEVEL COMPLETED.png -- 
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 270.0f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65.0f;
	
	// INPUT KOORDINATE ZA TEXT LEVEL COMPLETED POINTS LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// OVAJ TEXT SE ISPISUJE NA DESNO VISE OD EKRANA NA TABLI U SREDINI -- Text LEVEL COMPLETED.png -- 
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -218.0f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5.0f;
	
	// INPUT KOORDINATE ZA TEXT LEVEL COMPLETED POINTS LEVEL, KOORDINATE SE PODUDARAJU SA KOORDINATAMA MENI DUGMETA U DONJEM LEVOM DELU EKRANA
	// OVAJ TEXT SE ISPISUJE NA DESNO VISE OD EKRANA NA TABLI U SREDINI -- Text LEVEL COMPLETED.png -- 
	// KOORDINATE SE UPOREDJUJU U ODNOSU NA CENTAR EKRANA; X OSA ODNOSNO Y OSA
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 270.0f;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5.0f;
	
	// Ove se odnose na animaciju za prikazivanje poena u score-u ili u time-u (zajednicki paremetri, tako da mogu da se prave duge zvezdice u oba slucaja
	
	const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	/// <summary>
	/// Shared by the score and the time star animations, so both trails look the same.
	/// </summary>
	const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;
	const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	/// <summary>
	/// With 0.1 s between stars, ten stars leave per second.
	/// </summary>
	const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f; // vreme izmedju susenih zvezdica, mora da je razgovetna, ne sme da se razaznaje da kubilo kontinualni prelaz, brz je ili silno spor (opseg 5-15)
	
	//pettle iz sore-a i time (moze: 1. da ispisuje samo razlike, 2. da ukljuci i te razlike i osnovne dobijene poene)
	
	// REPREZENTUJE INICIJALNU DISTRIBUCIJU COINS KAO POÉENA ZA LEVELcompleted ZA LAKSU ANIMACIJU
	// INICIJALNO JE OVO DELJENJE TAKVO DA SE ALGORITAM PREBACIVANJA COINS/SEC ITERACIJSKI FORMIRA OD DISCRETE
	// (NULA I DUGINJA, ILI TAKO NESTO) I KAD POGODI 50, CITAV PROCES PREBACIVANJA SCORE-a POCINJE
	// PREBACIVANJE BROJA COINS-a U POENE KOINCIDIRA SA time-m JER JE TO ZA COINS (== 1 PERIOD) A U SCORE-U 1 COINS = 40 POENA
	const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	// REPREZENTUJE COINS PREDSTAVLJENE KAO BROJ SEKUNDI U PERIODU == 1 sekunda
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	// REPREZENTUJE TIME PREDSTAVLJEN KAO BROJ SEKUNDI U PERIODU == 100 sekunda
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	
	// OVO KAZE KOLIKO CE PUTA ZVEZDICA BITI VECA NAPRAM CRNE TABLE
	const float UVECANJE_ZVEZDICE123 = 1.1f;
	// OVO KAZE KOLIKO CE PUTA BITI VECA ZVEZDICA SA SLIKAMA AMB OVACAPOPUTANJA U ODNOSU NA ZVEZDICU123
	const float MIN_ALPHA_ZVEZDICE123 = 0.50f;
	// OVO KAZE DA JE UKUPNO VREME ANIMACIJE 0.5 SEKUNDI, TAKO DA SE CELO VREME (NECE TO IPAK BITI TOLIKO)
	// NECE PRIKAZIVATI ZVEZDICA SA SLIKAMA... ZVEZDICA123 JE STALNO TU I VRTI SE I UVECAVA SE
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	
	
	
	
	
	// TEXT ZIVOTINJA I BROJEVA ISPOD NJIH KOJE DOMORE DA SKUPI KORISNIK, PRIKAZUJE NJEGOVO REMITOVANJE OD UKUPNOG BROJA ZIVOTINJA
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
	// BROJ HEART I ANCHOR KOJE DOMORE DA SKUPI KORISNIK, PRIKAZUJE NJEGOVO REMITOVANJE OD UKUPNOG BROJA ZIVOTINJA
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	
	// BROJ ZVEZDICA KOJE DOMORE DA SKUPI KORISNIK
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	
	
	// Za broj poena dobijenog pri kraju igranja levela, ovde idu dve komponente, prethodni score i trenutni score
	// zatim ide dodatak koji se dobija kao prebacivanje converzna poena u poene , prema korisnicim podacima, zatim ide razlika ova dva score-a
	// kako bi se saznalo koliki score mora da se animira
	// timed mode
	private int brojPoenaIgracaLevelCompleted; // bez ikakavih koeficijenata
	/// <summary>
	/// Points computed for timed mode, kept apart from the relaxed-mode amount below.
	/// </summary>
	private int brojPoenaIgracaLevelCompletedIzTimedMode;	//skidanje 40 poena, a uvecavanje time-a za 1 sekundu
	
	//relaxed mode
	// prebacivanje u relaxed mode na kraju svakog nivoa, za brzo prebacivanje
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	
	/// <summary>
	/// Running total of points already moved during the level-completed tally.
	/// </summary>
	private int ukupanPrebaceniBrojPoena; // svi prebaceni Coins iz Timed plus (sve prebaceno Coins - brojPoenaIgracaLvel..) prebaceni u relaxed mode
	
	/// <summary>
	/// Values currently drawn on the score and time counters while the tally runs.
	/// </summary>
	private int brojPoenaKojiSePrikazujuUScore;
	
	private int vremeKojeSePrikazujeUTime;
	
	/// <summary>
	/// Source amounts the tally counts down from.
	/// </summary>
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;
	
	// OVO VREME PRVO IZMEDJU SUSEDNIH ZVEZDICA, ZA SCORE I A ZATIM I ZA TIME
	//NOVO VREME IZMEDJU SUSEDNIH ZVEZDICA
	// OVO VREME JE MINIMALNO POTREBNO DA PRONODJE IZMEDU SUSENIH FREJMOVA
	// ZATO STO UKUPNO VREME PREBACIVANJA SCORE-a PREVAZILAZI STOTINU SEKUDNI ZA VECE PREDELE POVECTANJA (A TO OCIGLEDNO NECE BITI
	// ZATO NECU PROVJERAVATI U POZIVIMANJU PROTEKLIH 0.01 KOLIKO PUTA SAM PRESAO TI PRAG, NEGO CU SVAKI DRAMA PO JEDNU ZVEZDICU IZBACIVATI
	const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	
	
	
	// OVO VREME JE UKUPNA KOLICINA SEKUNDI KOJU IMAM OD PRETHODNOG PREBACIVANJA POENA
	// TO JE CRUCIJALNO VREME -- MANJE SE CITA OD ZADANOG VREMENA -- KADA IMAMO INTENZIVNO SKIDANJE POENA ---- OVO SE LEPO MOZE ODREDITI 0.0001 sekundi ili cak i manje
	// I PONOVNO OVDE MOGU DA PRAVIM DELENJA SA RAZLICITIM FAKTORIMA ZA RAZLICITA PREBACIVANJA
	// 1. NA KRAJU NIVOE MOGU DA DOBIJAM FAKTOR PREBACUACIVANJA POENA, 20, 30, 40 ILI VIE PUTA UBRZANA PROMENA
	// 2. KADA SPORIM QWCOMPLETED NA KRAJU NIVOA SA TIMECOUNTOM JA GA USPORAVAM MISLIM ANO DVA PUTA
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	
	//MOZDA NEMA POTREBE U ZADNJIM ZVEZDICAMA
	private int indexPoslednjeIspusteneZvezdiceScore;
	/// <summary>
	/// Index of the last released star, one for the score trail and one for the time trail.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceTime;
	
	// 2 ID-ja-ova koji mi iskljucuju fleg animiranjeUTokuIzScore
	private bool animiranjeUTokuIzScore;
	/// <summary>
	/// Each source has its own in-progress flag, so the score tally and the time tally can finish
	/// at different moments.
	/// </summary>
	private bool animiranjeUTokuIzTime; // da znam kad sam s
	
	/// <summary>
	/// Elapsed times for the blinking of the heart and anchor counts.
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero; // koliko puta ce treperiti
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero; // koliko puta ce treperiti
	
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero; // koliko puta ce treperiti
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero; // koliko puta ce treperiti
	
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero; // koliko puta ce treperiti
	
	/// <summary>
	/// Set while the tally waits for the points display to start.
	/// </summary>
	private bool cekamoPrikazPoena;
	
	// preostalo vreme do izpustanja sledece zvezdice (koje je samo jedno)
	// to je vreme odabrano inicijalno slucajnim brojem gornjim/donjim define-om
	//i td. da ce se animirati samo jedna zvezdica po isoftnutoj zvezdici (svaki frejm delta time)
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	
	//PETLJE FOR-OVI ZA PREBACIVANJE POENA SCORE
	// datum koji bude najmanji od maksimalno 300 zvezdica ili od brojPoenaIgraca / (40 * 10) hilj poena pri prebacivanju
	// ovaj izraz u imeniocu je za jednu zvezdicu u slucaju da se u ispustenjenom referentnom rastojanju od 10cm 
	// nalaze tacno 2 njih, i one omogucavaju da ispustimoo brojPozenaIgraca u ovom rastojanju
	// mozda moze da ostane jednako 300
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300; 			//OSTAJE, ovde animiram zvezdice koje se pomeraju score-A
	
	// ovde se animiraju zvezdice za score i za time u levlu, iste kao i score i time u crnim tablicama,
	// ovde se animiraju zvezdice za score i time u zavrsenom levlu!!!
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
	/// <summary>
	/// Score stars start from the score counter position (-697, 544), and time stars from the time
	/// counter at (697, 544).
	/// </summary>
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
	
	
	// datum koji bude najmanji od maksimalno 1000 zvezdica ili od brojPoenaIgraca / (40 * 10) hilj poena pri prebacivanju
	// ovaj izraz u imeniocu je za jednu zvezdicu u slucaju da se u ispustenjenom referentnom rastojanju od 10cm 
	// nalaze tacno 2 njih, i one omogucavaju da ispustimoo brojPozenaIgraca u ovom rastojanju
	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	
	// ovde se animiraju zvezdice za time
	// pocetna pozicija za zvezdicu iz time
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
	/// <summary>
	/// Same position as TIME_KOORDINATA, so time stars leave from the time counter.
	/// </summary>
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
	
	// to su fleg-ovi indikatori koji znaci da se nesto pomera, nove zvezdice, u onda levelcompleted sve na mene ispasuta
	
	// maksimalni broj frejmova na koji se poziva OnDestroy metoda za snimanje podelektika LEVEL FINISHED
	// dok se ne ispuste sve zvezdice iz LevelCompleted
	// to je sustinska poruka, GameObject se unistava tek onda kad se sve zavrsi
	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	// da nonda on pozove OnDestroy kada poruta indexZaCekanje < MAX_BROJ_FREJMOVA_ZA_CEKANJE, 
	// a to je izmedju prvog i drugog uslova postavljenu u useru (ng. processor-i)
	int indexZaCekanje;	// podsetnik
	
	
	// TRAJANJE ANIMACIJE U SEKUNDAMA I INICIJALNE POZICIJE
	// ZA IZ KLIKUPRAZNO i KLIKUPRAZNOSKRIVENELOKACIJE
	const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
	/// <summary>
	/// The empty-click marker starts at zero size and zero alpha and grows over 0.4 s.
	/// </summary>
	const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;
	/// <summary>
	/// The empty-click marker keeps separate positions for the main scene and the hidden location.
	/// </summary>
	float klikUPraznoKoordinataX;
	float klikUPraznoKoordinataY;
	float klikUPraznoSkriveneLokacijeKoordinataX;
	float klikUPraznoSkriveneLokacijeKoordinataY;
	// POCETNO VREME ANIMACIJE KLIK U PRAZNO
	float timeOfAnimationKlikUPrazno;
	// AKTIVNA ANIMACIJA KLIK U PRAZNO
	bool animacijaUTokuKlikUPrazno;
	
	//mustre za mapu, koja ce se ucitavati u Start meotdu, mustrePred.. da se obnovi i varijanta za sortiranje animujucih i ostalih predmeta
	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;
	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;
	public GameObject[] mustraZoomIn;
	public GameObject[] mustraBackToMainMenu;
	public GameObject[] mustraAlbumZivotinja;
	public GameObject[] mustraAlbumBrodova;
	public GameObject[] mustraPredmeti;
	public GameObject[] mustraPredmetiCeli;
	public GameObject mustraPodlogaZaPrikazPredmeta;
	public GameObject mustraZvezdicaZaHint;
	public GameObject mustraScore;
	public GameObject mustraTime;
	public GameObject mustraKrugZaVaranje;
	public GameObject mustraKrugZaVaranjeSrce;
	public GameObject mustraKrugZaVaranjeSidro;
	public GameObject[] mustraPrikazPoena;
	public GameObject mustraZvezdicaPoen;
	public GameObject[] mustraSrce;
	public GameObject[] mustraSrceCelo;
	public GameObject[] mustraSidro;
	public GameObject[] mustraSidroCelo;
	public GameObject[] mustraPrikazSidraZaBrodove;
	public GameObject[] mustraZivotinje;
	public GameObject[] mustraBrodovi;
	//za paketnu igru, tako da nemam potrebe za posebnim latform levelima
	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;
	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;
	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue;
	public GameObject[] mustraLevelFinishedZvezdica;
	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;
	// za noselove stranice relaxed iliti po zelji mode
	public GameObject mustraRelaxedModePozadina;
	// blue
	public GameObject[] mustraRelaxedModeOK;
	// muster za toggle dugme za relaxed, woging in relaxed mode
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
	
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;
	public GameObject mustraKlikUPrazno;
	
	// ove 4 instance su ispunjene, predmeti koji ce se pojaviti kada se pokrene Instantiate nakon generisanja
	GameObject pozadina;
	/// <summary>
	/// Live instances made from the mustra* templates above.
	/// </summary>
	GameObject podlogaZaHint;
	GameObject podlogaZaImenaPredmeta;
	GameObject zoomIn;
	GameObject zoomInSkrivenaLokacija;
	GameObject backToMainMenu;
	GameObject albumZivotinja;
	GameObject albumBrodova;
	GameObject score;
	GameObject time;
	GameObject portDoSkrivenePozadine;
	GameObject krugZaVaranjePortaSkrivenePozadine;
	GameObject skrivenaPozadina;
	GameObject okvirSkrivenePozadine;
	//za paketnu igru, tako da nemam potrebe za posebnim latform levelima
	GameObject leaveCurrentLevelPozadina;
	/// <summary>
	/// Most dialogs have a second instance for the hidden location, because that location is seen
	/// through its own camera.
	/// </summary>
	GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
	GameObject leaveCurrentLevelYes;
	GameObject leaveCurrentLevelYesSkrivenaLokacija;
	GameObject leaveCurrentLevelNo;
	GameObject leaveCurrentLevelNoSkrivenaLokacija;
	GameObject timesUpPozadina;
	GameObject timesUpPozadinaSkrivenaLokacija;
	GameObject timesUpTryAgain;
	GameObject timesUpTryAgainSkrivenaLokacija;
	GameObject levelFinishedPozadina;
	/// <summary>
	/// The Ghost stars are separate instances from the plain stars that share their role.
	/// </summary>
	GameObject levelFinishedZvezdicaPredmetiGhost;
	GameObject levelFinishedZvezdicaSrceGhost;
	GameObject levelFinishedZvezdicaSidroGhost;
	GameObject levelFinishedZvezdicaPredmeti;
	GameObject levelFinishedZvezdicaSrce;
	GameObject levelFinishedZvezdicaSidro;
	GameObject levelFinishedContinue;
	GameObject watchOutPozadina;
	GameObject watchOutPozadinaSkrivenaLokacija;
	GameObject watchOutOK;
	GameObject watchOutOKSkrivenaLokacija;
	GameObject watchOutStrelica;
	GameObject watchOutStrelicaSkrivenaLokacija;
	GameObject relaxedModePozadina;
	GameObject relaxedModePozadinaSkrivenaLokacija;
	GameObject relaxedModeOK;
	GameObject relaxedModeOKSkrivenaLokacija;
	GameObject relaxedModeToggleSkrivenaLokacija;
	GameObject klikUPrazno;
	GameObject klikUPraznoSkriveneLokacije;
	
	// ZA CUSTOM BANANA L2 LEVEL ACTIVATION
	// CANVAS SE ZOVE SLIKAZZALEVELTIMEDRELAXEDMODE
	public GameObject slikaZaLevelTimedRelaxedMode;
	/// <summary>
	/// Toggle and script used to switch between timed and relaxed mode.
	/// </summary>
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	
	// ZA LEVEL FINISHED LEVEL ODREDJENI LEVEL DOBIJA SLIKU A POTREBNI SU MU I IMENA DA BI SAZNAO GDE DA SMESTI SLIKU,
	// TO CE BITI PREKO HEART-A, JER KADA DODJE DO PRVOG HEART-A OBNAVLJAM MU TABELU U KOJU SMESTAM SLIKU HEART KOJU DOBIJA,
	// ZATIM MU OBNAVLJAM STABELU U KOJU SMESTAM SLIKU PRESREDJENIH ZIVOTINJA
	// IKONICA IZ LEVEL FINISHED DUGMETA OK
	// POSTAVIU MOZDA JOS DRUGIH PARAMETARA, KAO STOJE FOCUS NA CANVAS SA OK DUGMETOM SPOSTAVLJAL
	// ZATIM STO JE  SA TIM I CANVAS SA TABELAMA LEVELA PORAZNICIH NA NJA, ZIVOTINJA I GRADOVA
	// TREBALO BI DA SE INTUITIVNO CILJANA TABLA ZADOVOLING PROMENI
	public GameObject levelFinishedSlikaZaPrikazSlike;
	//PLATFORM TEXT
	public Text levelFinishedIspisTextaYouGotAPicture;
	//koordinate OK dugmeta, ne i zone rezujcih situacija
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
	/// <summary>
	/// The OK button and the text share y = -178, with the OK at x = 307 and the text at x = -332.
	/// </summary>
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;
	//koordinate ispisa teksta
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;
	//PLATFORM ANIMACIJA ZOOM IN
	const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	/// <summary>
	/// Elapsed time of the zoom in and out of the received picture, counted against its 0.3 s
	/// total.
	/// </summary>
	float timeOfAnimationLevelFinishedDobijenaSlika;
	//COIN OR BANANA L2 IMAGE MUSTER
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	// DUGME ZA DOBIJENE SLIKE
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
	// ZA GHOSTING GAME OBJEKTA ZA DOBIJENU SLIKU, IMAGE ALI MOZDA I TEXT
	GameObject levelFinishedDobijenaSlikaPozadina;
	/// <summary>
	/// Instances of the received-picture background and its OK button.
	/// </summary>
	GameObject levelFinishedDobijenaSlikaOK;
	
	/// <summary>
	/// Separate from animacijaUTokuBarJedneZvezdiceSkrivenePozadine, the public flag used by the
	/// other star effect.
	/// </summary>
	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	// VREME NAKON KOG POKAZUJEMO SKRIVENU POZADINU
	const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f; 	// SEKUNDI 20 od trenutka lokacije
	// vreme cekanja do naredne ispustene zvezdice s obzirom da imam svega 10 zvezdica a svega frejmova oko 8 u sekundi
	const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	// ispustam 10 zvezdica kada se otkrije skrivena pozadina, na tflow tu pobol jnulu komponentu u scale x i scale y
	const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	
	//DUGO VREME SE NAKON get widget a tek za sad koristi, ovaj promenljiv oznacava koje je proteklo vreme od trenutka kada se prikazala SKRIVENA POZADINA
	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	
	//ZA SILUETE OSVETALJENJA POSEBNA SVETLA U SVAKOM NIVOU 
	//ALI BITI SIGURAN ISTI POSETLJAJ U NIVOIMA CONT BROJ NIVOA I U SOBI CONT_BROJ_NIVOA, NE CONT_BROJ_NIVOA + 60
	// BIRAM KOJI JE BALJI ZA ALPHA MUSTER ZBOG MENE
	const float MAX_OSVETLJENJE = 1.0f;
	/// <summary>
	/// Lighting runs from 0 (dark) to 1 (fully lit).
	/// </summary>
	const float MIN_OSVETLJENJE = 0.0f;
	
	
	//ZA ISPIS PODATAKA O ZIVOTINJAMA:
	//WIDTH ZA PODLOGU NAZIVA ZIVOTINJE
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 450;
	//PRTOSECNA VELICINA SLOVA ZA
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
	/// <summary>
	/// 450 / 20 gives room for about 22 average letters in an animal name.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	//ZIVOTINJA LISTOVABROJ_PETLJE_ZA_ISPISIVANJE_ZIVOTINJA
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;		//private ne sme
	//PREVIOUS NEXT ENEBAKE POZIVANJE ZIVOTINJA
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	/// <summary>
	/// The previous and next arrows mirror each other at x = -870 and x = +870.
	/// </summary>
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	//BACK TO PRETHODNI MENI, POZIVANJE ZIVOTINJA
	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	/// <summary>
	/// 180 animals fill 15 pages of 12: 15 * 12 = 180.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	//BROJ ZIVOTINJA UZ REDAK I SA KOLONE
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 12;
	/// <summary>
	/// The number of pages times the page size must equal UKUPAN_BROJ_SVIH_ZIVOTINJA.
	/// </summary>
	private const int BROJ_LISTOVA_ZIVOTINJA = 15;
	//KOORDINATE IMENA ZIVOTINJE
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	//SPORIJE PRIKAZIVANJE ZIVOTINJU MORA DA IMA DELIMO SA 6??
	private const float UVECANJE_ZIVOTINJE = 1.0f;
	//VALIDNE ZIVOTIJE KOORDINATE
	//PRVI RED
	private const int POZ_X_Z0 = -640; //mislim da je randzomizovano vec
	/// <summary>
	/// Twelve slot positions Z0..Z11, one for each animal on a page (BROJ_ZIVOTINJA_PO_STRANICI).
	/// </summary>
	private const int POZ_Y_Z0 = 340;
	private const int POZ_X_Z1 = -260;
	private const int POZ_Y_Z1 = 340;
	private const int POZ_X_Z2 = -640;
	private const int POZ_Y_Z2 = 40;
	private const int POZ_X_Z3 = -260;
	private const int POZ_Y_Z3 = 40;
	//DRUGI RED
	private const int POZ_X_Z4 = -640;
	private const int POZ_Y_Z4 = -260;
	private const int POZ_X_Z5 = -260;
	private const int POZ_Y_Z5 = -260;
	private const int POZ_X_Z6 = 250;
	private const int POZ_Y_Z6 = 340;
	private const int POZ_X_Z7 = 630;
	private const int POZ_Y_Z7 = 340;
	//TRECI RED
	private const int POZ_X_Z8 = 250;
	private const int POZ_Y_Z8 = 40;
	private const int POZ_X_Z9 = 630;
	private const int POZ_Y_Z9 = 40;
	private const int POZ_X_Z10 = 250;
	private const int POZ_Y_Z10 = -260;
	private const int POZ_X_Z11 = 630;
	private const int POZ_Y_Z11 = -260;
	
	int aktivnaStranicaZivotinje;		//STRANICE PRIKAZA ZIVOTINJA, moze biti unapred (ka kraju) ili unazad (ka pocetnoj stranici -10), {lista[0], lista[10]}
	/// <summary>
	/// Elapsed time of the animal page animation.
	/// </summary>
	float timeOfAnimationPrikazZivotinja;
	//surverjanly je tabela iscretljena 2d, unistava se surverjanja, mora se naponola stvarati
	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;
	GameObject podlogaZaPrikazZivotinja;
	GameObject zivotinjeStrelicaPrevious;
	GameObject zivotinjeStrelicaNext;
	GameObject zivotinjeBack;
	//SAVEZANJE ZIVOTINJA PRIMER SAVEZANJA OBJEKATA
	//PRAZNI OBJEKAT U HIJERARHIJI, BEZ SPRIJT KOMPONENTE
	//kad se ugare sve slicice iz jednog levela je silueta, neupoznatost, nakon upoznatosti mozda uvari flag, a onda izgas, a 
	//da bi se animirica obavestene o uspesnosti predmeta, neophodno mi je konstanta uvari, i zatim izugaral
	public GameObject slikaZaIspisImenaZivotinja;	//ne smem da flagujem  elemene koji su usignati iz unity-a sa nuldom
	
	//CONSTS FOR BRODOVI
	//WIDTH ZA PODLOGU NAZIVA ZIVOTINJE
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;
	//PRTOSECNA VELICINA SLOVA ZA
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	/// <summary>
	/// 400 / 20 gives room for about 20 average letters in a ship name.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
	//PREVIOUS NEXT ENEBAKE POZIVANJE BRODOVI
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	//BACK TO PRETHODNI MENI, POZIVANJE BRODOVI
	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;
	/// <summary>
	/// 60 ships fill 5 pages of 12: 5 * 12 = 60.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	//BROJ ZIVOTINJA UZ REDAK I SA KOLONE
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	/// <summary>
	/// The number of pages times the page size must equal UKUPAN_BROJ_SVIH_BRODOVA.
	/// </summary>
	private const int BROJ_LISTOVA_BRODOVA = 5;
	//KOORDINATE IMENA ZIVOTINJE
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	//SPORIJE PRIKAZIVANJE BRODOVA MORA DA IMA DELIMO SA 6??
	private const float UVECANJE_BRODOVA = 1.0f;
	//VALIDNE BRODOVI KOORDINATE
	//PRVI RED
	private const int POZ_X_B0 = -650; //mislim da je randzomizovano vec
	/// <summary>
	/// Twelve slot positions B0..B11, one for each ship on a page (BROJ_BRODOVA_PO_STRANICI), laid
	/// out like the animal slots but shifted by about 10 px.
	/// </summary>
	private const int POZ_Y_B0 = 330;
	private const int POZ_X_B1 = -250;
	private const int POZ_Y_B1 = 330;
	private const int POZ_X_B2 = -650;
	private const int POZ_Y_B2 = 30;
	private const int POZ_X_B3 = -250;
	private const int POZ_Y_B3 = 30;
	//DRUGI RED
	private const int POZ_X_B4 = -650;
	private const int POZ_Y_B4 = -270;
	private const int POZ_X_B5 = -250;
	private const int POZ_Y_B5 = -270;
	private const int POZ_X_B6 = 240;
	private const int POZ_Y_B6 = 330;
	private const int POZ_X_B7 = 640;
	private const int POZ_Y_B7 = 330;
	//TRECI RED
	private const int POZ_X_B8 = 240;
	private const int POZ_Y_B8 = 30;
	private const int POZ_X_B9 = 640;
	private const int POZ_Y_B9 = 30;
	private const int POZ_X_B10 = 240;
	private const int POZ_Y_B10 = -270;
	private const int POZ_X_B11 = 640;
	private const int POZ_Y_B11 = -270;
	
	int aktivnaStranicaBrodova;		//STRANICE PRIKAZA BRODOVA, moze biti unapred (ka kraju) ili unazad (ka pocetnoj stranici -10), {lista[0], lista[10]}
	/// <summary>
	/// Elapsed time of the ship page animation.
	/// </summary>
	float timeOfAnimationPrikazBrodova;
	//surverjanly je tabela iscretljena 2d, unistava se surverjanja, mora se naponola stvarati
	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;
	GameObject podlogaZaPrikazBrodova;
	GameObject brodoviStrelicaPrevious;
	GameObject brodoviStrelicaNext;
	GameObject brodoviBack;
	//SAVEZANJE BRODOVA PRIMER SAVEZANJA OBJEKATA
	//PRAZNI OBJEKAT U HIJERARHIJI, BEZ SPRIJT KOMPONENTE
	//kad se ugare sve slicice iz jednog levela je silueta, neupoznatost, nakon upoznatosti mozda uvari flag, a onda izgas, a 
	//da bi se animirica obavestene o uspesnosti predmeta, neophodno mi je konstanta uvari, i zatim izugaral
	public GameObject slikaZaIspisImenaBrodova;	//ne smem da flagujem  elemene koji su usignati iz unity-a sa nuldom
	
}
