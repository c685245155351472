/*
 * Drives two paged gallery screens on the map, one for 60 ships (five pages of 12) and one for 60
 * images (fifteen pages of 4), plus map dragging and a per-level flag check. Each gallery's
 * activate method reads the active player's save file to fill a found-flag array, fills name
 * labels for the current page and shows either the item or its silhouette for each slot on that
 * page. Previous/Next move the page index and repeat the same label and visibility pass. The image
 * screen also has hover and click handling for its three buttons and a 0.25 second fade driven by
 * a shared timer that has to be zeroed before each fade.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour {
	/// <summary>
	/// Opens the ship gallery on page 0 for the given player; the found flags must be loaded before
	/// PostaviImenaBrodova runs, since that method decides per slot whether to print a name.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca){
		aktivnaStranicaBrodova = 0;
		
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive(true);
		// The page was just reset to 0, so this always hides the Previous arrow and shows Next;
		// the checks follow the same 0..4 page bounds as the paging methods.
		if (aktivnaStranicaBrodova > 0){
			brodoviStrelicaPrevious.SetActive(true);
		}else {//0
			brodoviStrelicaPrevious.SetActive(false);
		}
		if (aktivnaStranicaBrodova < 4){
			brodoviStrelicaNext.SetActive(true);
		}else {//4
			brodoviStrelicaNext.SetActive(false);
		}
		brodoviBack.SetActive(true);
		
		slikaZaIspisImenaBrodova.SetActive(true);
		
		for (int i = 0; i < 60; i++){
			// Page p owns indices 12p to 12p+11, e.g. page 2 shows ships 24..35; found ships show
			// their object, unfound ones their silhouette, and every ship off the page is hidden.
			if (i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova+1)*12){
				if (brodJeNadjen[i]){
					brodovi[i].SetActive(true);
					brodoviSilueta[i].SetActive(false);
				}else {
					brodovi[i].SetActive(false);
					brodoviSilueta[i].SetActive(true);
				}
			}else {
				brodovi[i].SetActive(false);
				brodoviSilueta[i].SetActive(false);
			}
		}
	}//end of MapaAktivirajPrikazBrodova
	
	/// <summary>
	/// Hides the whole ship gallery, including all 60 ship objects and silhouettes, without
	/// touching the page index or found flags.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova(){
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		
		slikaZaIspisImenaBrodova.SetActive(false);
		
		for (int i = 0; i < 60; i++){
			brodovi[i].SetActive(false);
			brodoviSilueta[i].SetActive(false);
		}
	}//end of MapaDeaktivirajPrikazBrodova
	
	/// <summary>
	/// Fills brodJeNadjen from the save file named by the zero-based player index plus one, e.g.
	/// index 0 reads Player1.text; a missing file or one shorter than 556 characters throws.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex){
		docpath = Application.persistentDataPath;
		string putanja = docpath + "/Player"+Convert.ToString(activePlayerIndex + 1)+".text";
		
		string results = File.ReadAllText(putanja);
		
		// i runs over even values 0..118, so the character read is at 201+6k for ship k = i/2,
		// e.g. ship 0 at 201, ship 1 at 207, ship 59 at 555.
		for (int i = 0; i < 120; i+=2){
			int broj = results[201 + 3*i] - '0';
			
			
			int indexNadjenogBroda = i/2;
			
			// Only the character '0' marks a ship as not found; any other character yields a
			// nonzero value and counts as found.
			if (broj == 0){
				brodJeNadjen[indexNadjenogBroda] = false;
			}else {
				brodJeNadjen[indexNadjenogBroda] = true;
			}
			
		}
	}//end of PostaviKojiSuBrodoviNadjeni function
	
	/// <summary>
	/// Writes the 12 name labels for the current page; relies on aktivnaStranicaBrodova being 0..4
	/// so the index stays inside the 60 names and flags.
	/// </summary>
	public void PostaviImenaBrodova(){
		for (int i = 0; i < 12; i++){
			
			// The scale comes from the real name even when the slot will be blank, so an unfound
			// slot keeps the same horizontal scale it would have if found.
			float scalex = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);
			
			if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i]){
				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
				
				ispisImenaBrodova[i].transform.localScale = new Vector3(scalex, 1.0f, 1.0f);
			}else {
				
				ispisImenaBrodova[i].text = String.Empty;
				
				ispisImenaBrodova[i].transform.localScale = new Vector3(scalex, 1.0f, 1.0f);
			}
		}
		
	}//end of PostaviImenaBrodova function
	
	/// <summary>
	/// Estimates a name's width as 20 units per character and returns a horizontal scale: names
	/// wider than SIRINA_ZA_ISPIS_IMENA_BRODOVA are squeezed to fit, all others get a fixed 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime){
		float scx = 1.0f;
		
		float sum_of_spaces = 0;
		foreach (char c in ime){
			
			sum_of_spaces += 20;
		}
		
		// For a 30-character name the sum is 600, so a limit of 300 gives 300/600 = 0.5; an empty
		// name sums to 0 and gets 0.9.
		if (sum_of_spaces > SIRINA_ZA_ISPIS_IMENA_BRODOVA){
			float prosirivanje = SIRINA_ZA_ISPIS_IMENA_BRODOVA/sum_of_spaces;
			
			scx = prosirivanje;
		}else {
			scx = 0.9f;
		}
		
		return scx;
	}//vratiSirinuSlovaBrodova
	
	/// <summary>
	/// Steps one ship page back, staying at 0 if already there, then sets both arrows for the new
	/// page and redraws labels and slots.
	/// </summary>
	public void PrikazBrodovaPrevious(){
		if (aktivnaStranicaBrodova > 0){
			aktivnaStranicaBrodova--;
		}
		// Page 0 hides Previous and page 4 hides Next, so the arrows always match the 0..4 range
		// the counters are clamped to.
		if (aktivnaStranicaBrodova == 0){
			brodoviStrelicaPrevious.SetActive(false);
		}else {
			brodoviStrelicaPrevious.SetActive(true);
		}
		if (aktivnaStranicaBrodova == 4){
			brodoviStrelicaNext.SetActive(false);
		}else {
			brodoviStrelicaNext.SetActive(true);
		}
		
		PostaviImenaBrodova();
		
		for (int i = 0; i < 60; i++){
			if (i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova+1)*12){
				if (brodJeNadjen[i]){
					brodovi[i].SetActive(true);
					brodoviSilueta[i].SetActive(false);
				}else {
					brodovi[i].SetActive(false);
					brodoviSilueta[i].SetActive(true);
				}
			}else {
				brodovi[i].SetActive(false);
				brodoviSilueta[i].SetActive(false);
			}
		}
		
	}//end of PrikazBrodovaPrevious
	
		/// <summary>
		/// Steps one ship page forward, stopping at 4, then applies the same arrow, label and slot
		/// pass as PrikazBrodovaPrevious.
		/// </summary>
		public void PrikazBrodovaNext(){
		if (aktivnaStranicaBrodova < 4){
			aktivnaStranicaBrodova++;
		}
		if (aktivnaStranicaBrodova == 4){
			brodoviStrelicaNext.SetActive(false);
		}else {
			brodoviStrelicaNext.SetActive(true);
		}
		if (aktivnaStranicaBrodova == 0){
			brodoviStrelicaPrevious.SetActive(false);
		}else {
			brodoviStrelicaPrevious.SetActive(true);
		}
		
		PostaviImenaBrodova();
		
		for (int i = 0; i < 60; i++){
			if (i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova+1)*12){
				if (brodJeNadjen[i]){
					brodovi[i].SetActive(true);
					brodoviSilueta[i].SetActive(false);
				}else {
					brodovi[i].SetActive(false);
					brodoviSilueta[i].SetActive(true);
				}
			}else {
				brodovi[i].SetActive(false);
				brodoviSilueta[i].SetActive(false);
			}
		}
	}//end of PrikazBrodovaNext
	
	/// <summary>
	/// Fills 60 image positions in groups of four per page: slot 0 and 2 of each group sit at y
	/// 240, slots 1 and 3 at y -240, with x taken from the four POZ_X constants, e.g. image 6 is
	/// slot 2 of page 1 and gets POZ_X_S2, 240.
	/// </summary>
	public void UzmiPozicijeSlika(){
		for (int i = 0; i < 15; i++){
			
			pozicijaSlikeX[0 + i*4] = POZ_X_S0;
			pozicijaSlikeY[0 + i*4] = 240;
			
			pozicijaSlikeX[1 + i*4] = POZ_X_S1;
			pozicijaSlikeY[1 + i*4] = -240;
			
			pozicijaSlikeX[2 + i*4] = POZ_X_S2;
			pozicijaSlikeY[2 + i*4] = 240;
			
			pozicijaSlikeX[3 + i*4] = POZ_X_S3;
			pozicijaSlikeY[3 + i*4] = -240;
			
		}
		
	}//end of UzmiPozicijeSlika()
	
	/// <summary>
	/// Loads the 60 image titles into imenaSlika through a 120-entry buffer of which only indices
	/// 0..59 are filled and copied.
	/// </summary>
	public void UzmiImenaSlika(){
		
		string[] temporary = new string[120];
		
		temporary[0] = "Street in Venice";
		temporary[1] = "National museum, Barcelona";
		temporary[2] = "Greek church in Thira, Santorini";
		temporary[3] = "Marina in Saint Tropez";
		temporary[4] = "Trevi Fountain, Rome";
		temporary[5] = "Port in Bol, Brac";
		temporary[6] = "Parthenon Temple in Acropolis, Athens";
		temporary[7] = "Marsaxlokk village harbor, Malta";
		temporary[8] = "Ponte Vecchio, Florence";
		temporary[9] = "Colorful houses in Symi";
		temporary[10] = "Old port, Marseille";
		temporary[11] = "Lakones village, Corfu";
		temporary[12] = "Onorfio's Fountain, Dubrovnik";
		temporary[13] = "Lefkas village, Paros";
		temporary[14] = "Plaza De Espana, Seville";
		temporary[15] = "Marina in Chania, Crete";
		temporary[16] = "Rossio Square, Lisbon";
		temporary[17] = "Restaurant in Marzamemi village, Sicily";
		temporary[18] = "Assos, Cephalonia";
		temporary[19] = "Princes Palace, Monaco";
		temporary[20] = "Guell Park, Barcelona";
		temporary[21] = "Roman Forum, Rome";
		temporary[22] = "Port in Milna, Brac";
		temporary[23] = "Narrow alley, Saint Tropez";
		temporary[24] = "Piazza San Marko, Venice";
		temporary[25] = "Street in Oia, Santorini";
		temporary[26] = "Santa Maria Del Fiore Cathedral, Florence";
		temporary[27] = "Academy of Athens, Athens";
		temporary[28] = "A view on the bay, Symi";
		temporary[29] = "Lower Barracca Gardens, Malta";
		temporary[30] = "Old Royal Palace, Corfu";
		temporary[31] = "Old Chania town, Crete";
		temporary[32] = "Temple of Concordia in Agrigento, Sicily";
		temporary[33] = "The Palais Longchamp, Marseille";
		temporary[34] = "Street view, Monaco";
		temporary[35] = "City Hall, Lisbon";
		temporary[36] = "Restaurant in Naousa, Paros";
		temporary[37] = "Old town Stradun, Dubrovnik";
		temporary[38] = "Fiskardo, Cephalonia";
		temporary[39] = "Museum of popular art, Seville";
		temporary[40] = "Panoramic view of Valletta, Malta";
		temporary[41] = "St. Peter's Cathedral, Rome";
		temporary[42] = "Guell Park, Barcelona";
		temporary[43] = "Grand Canal, Venice";
		temporary[44] = "Harbour in Saint Tropez";
		temporary[45] = "Caldera view on Santorini";
		temporary[46] = "Panoramic view of Symi";
		temporary[47] = "Panoramic view of Florence";
		temporary[48] = "Port in Bol, Brac";
		temporary[49] = "Microlimano Marina in Pireaus, Athens";
		temporary[50] = "Clock tower in Stradun, Dubrovnik";
		temporary[51] = "Panoramic view of Monaco";
		temporary[52] = "Panoramic view of Marseille";
		temporary[53] = "Naousa village, Paros";
		temporary[54] = "Panoramic view of Lisbon";
		temporary[55] = "Symi village, Cephalonia";
		temporary[56] = "Lighthouse, Crete";
		temporary[57] = "The port of Palermo";
		temporary[58] = "Santa Maria De La Sede Cathedral, Seville";
		temporary[59] = "Kerkyra town and fortres, Corfu";
		
		// These assignments replace the entries at the same indices 0..59, so these later titles
		// are the ones copied into imenaSlika.
		temporary[0] = "Улица Венеции";
		temporary[1] = "Национальный музей, Барселона";
		temporary[2] = "Православный кафедральный собор, Санторини";
		temporary[3] = "Гавань в Сен-Тропе";
		temporary[4] = "Фонтан Треви, Рим";
		temporary[5] = "Порт в г. Бол, Брач";
		temporary[6] = "Храм Парфенон, Акрополь в Афинах";
		temporary[7] = "Бухта Марсашлокк, Мальта";
		temporary[8] = "Понте-Веккьо, Флоренция";
		temporary[9] = "Красочные дома, остров Сими";
		temporary[10] = "Старый порт, Марсель";
		temporary[11] = "Деревня Лаконес, Корфу";
		temporary[12] = "Большой фонтан (фонтан Онофрио), Дубровник";
		temporary[13] = "Деревня Лефкас, Парос";
		temporary[14] = "Площадь Испании, Севилья";
		temporary[15] = "Набережная г. Ханья, Крит";
		temporary[16] = "Площадь Росиу, Лиссабон";
		temporary[17] = "Ресторан в деревне Марцамеми, Сицилия";
		temporary[18] = "Асос, Кефалония";
		temporary[19] = "Княжеский дворец Монако";
		temporary[20] = "Парк Гуэля, Барселона";
		temporary[21] = "Римский форум, Рим";
		temporary[22] = "Порт в Милна, Брач";
		temporary[23] = "Узкая аллея, Сен-Тропе";
		temporary[24] = "Площадь Сан-Марко, Венеция";
		temporary[25] = "Улица в г. Ия, Санторини";
		temporary[26] = "Санта - Мария - Дель - Фьоре, Флоренция";
		temporary[27] = "Греческая академия наук, Афины";
		temporary[28] = "Вид на бухту, Сими";
		temporary[29] = "Нижние сады Барракка, Мальта";
		temporary[30] = "Дворец Святых Михаила и Георгия, Корфу";
		temporary[31] = "Старый китайский город, Крит";
		temporary[32] = "Храм Конкордии, Сицилия";
		temporary[33] = "Дворец Лоншан, Марсель";
		temporary[34] = "Улицы Монако";
		temporary[35] = "Муниципальная палата Лиссабона";
		temporary[36] = "Ресторан в Науса, Парос";
		temporary[37] = "Старый город, улица Страдун, Дубровник";
		temporary[38] = "Фискардо, Кефалония";
		temporary[39] = "Музей народного искусства и традиций, Севилья";
		temporary[40] = "Вид на г. Валлетта, Мальта";
		temporary[41] = "Собор Святого Петра, Рим";
		temporary[42] = "Парк Гуэля, Барселона";
		temporary[43] = "Гранд-канал, Венеция";
		temporary[44] = "Порт в Сен-Тропе";
		temporary[45] = "Кальдера, Санторини";
		temporary[46] = "Сими";
		temporary[47] = "Флоренция";
		temporary[48] = "Порт в Бол, Брач";
		temporary[49] = "Набережная г. Пирей, Афины";
		temporary[50] = "Часовая башня, Дубровник";
		temporary[51] = "Вид на Монако";
		temporary[52] = "Вид на Марсель";
		temporary[53] = "Деревня Науса, Парос";
		temporary[54] = "Вид на Лиссабон";
		temporary[55] = "Деревня Сими, Кефалония";
		temporary[56] = "Маяк, Крит";
		temporary[57] = "Порт Палермо";
		temporary[58] = "Севильский кафедральный собор";
		temporary[59] = "Старая крепость, Корфу";
		
		for (int i = 0; i < 60; i++){
			imenaSlika[i] = temporary[i];
		}
	}//end of UzmiImenaSlika
	
	/// <summary>
	/// Highlights the hovered button of the image screen by giving it the index 1 sprite of its
	/// pattern and the other two buttons their index 0 sprite; returns true when the object is one
	/// of the three buttons, false otherwise with no sprite change.
	/// </summary>
	public bool PrikazSlikaMouseOver(GameObject xxx){
		
		bool MouseOverElementOfPrikazSlikaMap = false;
		
		if (slikeStrelicaPrevious == xxx){
			slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			slikeBack.GetComponent<SpriteRenderer>().sprite = mustraSlikeBack[0].GetComponent<SpriteRenderer>().sprite;
			MouseOverElementOfPrikazSlikaMap = true;
		}
		if (slikeStrelicaNext == xxx){
			slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			slikeBack.GetComponent<SpriteRenderer>().sprite = mustraSlikeBack[0].GetComponent<SpriteRenderer>().sprite;
			MouseOverElementOfPrikazSlikaMap = true;
		}
		if (slikeBack == xxx){
			slikeBack.GetComponent<SpriteRenderer>().sprite = mustraSlikeBack[1].GetComponent<SpriteRenderer>().sprite;
			slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			MouseOverElementOfPrikazSlikaMap = true;
		}
		
		return MouseOverElementOfPrikazSlikaMap;
		
	}//PrikazSlikaMouseOver
	
	/// <summary>
	/// Puts all three image-screen buttons back to their index 0 sprites, the state used when
	/// nothing is hovered.
	/// </summary>
	public void PrikazSlikaMouseNotOver(){
		slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			slikeBack.GetComponent<SpriteRenderer>().sprite = mustraSlikeBack[0].GetComponent<SpriteRenderer>().sprite;
	}//end of PrikazSlikaMouseNotOver
	
	/// <summary>
	/// Maps a clicked object to a button code: 1 Previous, 2 Next, 3 Back, and -10 when it is none
	/// of them.
	/// </summary>
	public int PrikazSlikaPritisnutoDugme(GameObject xxx){
		int pritisnutoDugme = -10;
		
		if (slikeStrelicaPrevious == xxx){
			pritisnutoDugme = 1;
		}
		if (slikeStrelicaNext == xxx){
			pritisnutoDugme = 2;
		}
		if (slikeBack == xxx){
			pritisnutoDugme = 3;
		}
		return pritisnutoDugme;
	}//end of PrikazSlikaPritisnutoDugme
	
	/// <summary>
	/// Both fade methods add frame time to this shared timer, so it must be zeroed before starting
	/// either fade or the fade would resume mid-way.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazSlikaToZero(){
		timeOfAnimationPrikazSlika = 0.0f;
	}//end of function setTimeOfAnimationPrikazSlikaToZero
	
	/// <summary>
	/// Sets the starting state for the fade in: every image-screen renderer and name background
	/// becomes transparent black and the four title texts transparent grey, matching the fade at
	/// time 0.
	/// </summary>
	public void MapaZatamniPrikazSlika(){
		podlogaZaPrikazSlika.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		slikeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		slikeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		slikeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		for (int i = 0; i < 60; i++){
			slike[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			slikeSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		
		// Stores the Image components found under the name holder in images; the fade methods
		// fetch them again each frame.
		images = slikaZaIspisImenaSlika.GetComponentsInChildren<Image>();
			
		foreach (Image img in images){
			img.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		
		for (int i = 0; i < 4; i++){
			float newR = 0.3f;
			float newG = 0.3f;
			float newB = 0.3f;
			float newAlpha = 0.0f;
			
			ispisImenaSlika[i].color = new Color(newR, newG, newB, newAlpha);
		}
		
	}//end of MapaZatamniPrikazSlika
	
	/// <summary>
	/// Advances the fade in by one frame and returns true once more than 0.25 seconds have passed;
	/// callers keep calling it each frame until then.
	/// </summary>
	public bool PrikazSlikaAnimirajFadeInElemenata(){
		bool izasloIzFor = false;
		
		timeOfAnimationPrikazSlika += Time.deltaTime;
		
		//map
		
		float ZatamniMapuLocal = 1.0f - 0.5f*(timeOfAnimationPrikazSlika/0.25f);
		if (ZatamniMapuLocal < 0.5f){
			ZatamniMapuLocal = 0.5f;
		}
		
		float lokalnoScale = 1.0f - (timeOfAnimationPrikazSlika/0.25f);
		if (lokalnoScale < 0.0f){
			lokalnoScale = 0.0f;
		}
		
		// At t = 0.1 s this gives lokalnoApha 0.6, lokalnoRGB 0.4 and ZatamniMapuLocal 0.8; each
		// is clamped so after 0.25 s they rest at 0, 1 and 0.5.
		float lokalnoApha = 1.0f - (timeOfAnimationPrikazSlika/0.25f);
		if (lokalnoApha < 0.0f){
			lokalnoApha = 0.0f;
		}
		
		float lokalnoRGB = 1.0f*(timeOfAnimationPrikazSlika/0.25f);
		if (lokalnoRGB > 1.0f){
			lokalnoRGB = 1.0f;
		}
		
		float lokalnoAlpha = lokalnoRGB;
		if (lokalnoAlpha < 0.0f){
			lokalnoAlpha = 0.0f;
		}
		
		// The finishing frame still applies the clamped end values below before returning true, so
		// the last drawn state is fully opaque gallery over a half-dimmed map.
		if (timeOfAnimationPrikazSlika > 0.25f){
			izasloIzFor = true;
		}
		
		// Gallery elements fade from transparent black to opaque white tint, with alpha tracking
		// brightness.
		podlogaZaPrikazSlika.GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		slikeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		slikeStrelicaNext.GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		slikeBack.GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		
		for (int i = 0; i < 60; i++){
			slike[i].GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
			slikeSilueta[i].GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		}
		
		images = slikaZaIspisImenaSlika.GetComponentsInChildren<Image>();
			
		foreach (Image img in images){
			img.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		}
		
		// Title text keeps a fixed 0.3 grey and only its alpha follows the fade.
		for (int i = 0; i < 4; i++){
			float newR = 0.3f;
			float newG = 0.3f;
			float newB = 0.3f;
			float newAlpha = lokalnoAlpha;
			
			ispisImenaSlika[i].color = new Color(newR, newG, newB, newAlpha);
		}
			
		// Passes the map dim factor and the falling alpha to ZatamniMapu; the fade out passes the
		// same pair rising.
		ZatamniMapu(ZatamniMapuLocal, lokalnoApha);
	
		return izasloIzFor;
	}//PrikazSlikaAnimirajFadeInElemenata
	
	/// <summary>
	/// Reverse of the fade in over the same 0.25 seconds: gallery elements go from opaque to
	/// transparent black while the map factor climbs back from 0.5 to 1.
	/// </summary>
	public bool PrikazSlikaAnimirajFadeOutElemenata(){
		bool izasloIzFor = false;
		
		timeOfAnimationPrikazSlika += Time.deltaTime;
		
		//map
		
		float ZatamniMapuLocal = 0.5f + 0.5f*(timeOfAnimationPrikazSlika/0.25f);
		if (ZatamniMapuLocal > 1){
			ZatamniMapuLocal = 1.0f;
		}
		
		float lokalnoScale = 0.5f + 0.5f*(timeOfAnimationPrikazSlika/0.25f);
		if (lokalnoScale > 1.0f){
			lokalnoScale = 1.0f;
		}
		
		// At t = 0.1 s this gives lokalnoApha 0.4, lokalnoRGB 0.6 and ZatamniMapuLocal 0.7; clamps
		// hold them at 1, 0 and 1 once time passes 0.25 s.
		float lokalnoApha = (timeOfAnimationPrikazSlika/0.25f);
		if (lokalnoApha > 1.0f){
			lokalnoApha = 1.0f;
		}
		
		float lokalnoRGB = 1.0f - 1.0f*(timeOfAnimationPrikazSlika/0.25f);
		if (lokalnoRGB < 0.0f){
			lokalnoRGB = 0.0f;
		}
		
		float lokalnoAlpha = lokalnoRGB;
		if (lokalnoAlpha < 0.0f){
			lokalnoAlpha = 0.0f;
		}
		
		if (timeOfAnimationPrikazSlika > 0.25f){
			izasloIzFor = true;
		}
		
		podlogaZaPrikazSlika.GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		slikeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		slikeStrelicaNext.GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		slikeBack.GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		
		for (int i = 0; i < 60; i++){
			slike[i].GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
			slikeSilueta[i].GetComponent<Renderer>().material.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		}
		
		images = slikaZaIspisImenaSlika.GetComponentsInChildren<Image>();
			
		foreach (Image img in images){
			img.color = new Color(lokalnoRGB, lokalnoRGB, lokalnoRGB, lokalnoAlpha);
		}
		
		for (int i = 0; i < 4; i++){
			float newR = 0.3f;
			float newG = 0.3f;
			float newB = 0.3f;
			float newAlpha = lokalnoAlpha;
			
			ispisImenaSlika[i].color = new Color(newR, newG, newB, newAlpha);
		}
			
		
		ZatamniMapu(ZatamniMapuLocal, lokalnoApha);
		
		return izasloIzFor;
	}//PrikazSlikaAnimirajFadeOutElemenata
	
	/// <summary>
	/// Opens the image gallery on page 0 for the given player, loading found flags before names for
	/// the same reason as the ship gallery.
	/// </summary>
	public void MapaAktivirajPrikazSlika(int indAktivnogigraca){
		aktivnaStranicaSlika = 0;
		
		PostaviKojeSuSlikeNadjene(indAktivnogigraca);
		PostaviImenaSlika();
		
		podlogaZaPrikazSlika.SetActive(true);
		if (aktivnaStranicaSlika > 0){
			slikeStrelicaPrevious.SetActive(true);
		}else {//0
			slikeStrelicaPrevious.SetActive(false);
		}
		// With the page reset to 0, Previous is hidden and Next shown; the last page is 14.
		if (aktivnaStranicaSlika < 14){
			slikeStrelicaNext.SetActive(true);
		}else {//14
			slikeStrelicaNext.SetActive(false);
		}
		slikeBack.SetActive(true);
		
		slikaZaIspisImenaSlika.SetActive(true);
		
		for (int i = 0; i < 60; i++){
			// Page p owns images 4p to 4p+3, e.g. page 3 shows images 12..15; everything outside
			// that range is hidden.
			if (i >= aktivnaStranicaSlika*4 && i < (aktivnaStranicaSlika+1)*4){
				if (slikaJeNadjena[i]){
					slike[i].SetActive(true);
					slikeSilueta[i].SetActive(false);
				}else {
					slike[i].SetActive(false);
					slikeSilueta[i].SetActive(true);
				}
			}else {
				slike[i].SetActive(false);
				slikeSilueta[i].SetActive(false);
			}
		}
	}//end of MapaAktivirajPrikazSlika
	
	/// <summary>
	/// Hides the image gallery and all 60 images and silhouettes, leaving the page index and flags
	/// as they are.
	/// </summary>
	public void MapaDeaktivirajPrikazSlika(){
		podlogaZaPrikazSlika.SetActive(false);
		slikeStrelicaPrevious.SetActive(false);
		slikeStrelicaNext.SetActive(false);
		slikeBack.SetActive(false);
		
		slikaZaIspisImenaSlika.SetActive(false);
		
		for (int i = 0; i < 60; i++){
			slike[i].SetActive(false);
			slikeSilueta[i].SetActive(false);
		}
	}//end of MapaDeaktivirajPrikazSlika
	
	/// <summary>
	/// Marks images as found by count rather than one flag each: a three-digit number in the save
	/// file gives how many images are unlocked from index 0 upward.
	/// </summary>
	public void PostaviKojeSuSlikeNadjene(int indAktivnogIgraca){
		
		int brojNadjenih;
		
		char aaa, bbb, ccc;
		
		docpath = Application.persistentDataPath;
		string putanja = docpath + "/Player"+Convert.ToString(indAktivnogIgraca + 1)+".text";
		
		string results = File.ReadAllText(putanja);
		
		// Characters 20, 21 and 22 hold the hundreds, tens and ones digits; a non-digit there
		// makes Convert.ToInt32 throw a FormatException.
		aaa = results[20];
		bbb = results[21];
		ccc = results[22];
		
		string str1 = "" + aaa;
		string str2 = "" + bbb;
		string str3 = "" + ccc;
		
		brojNadjenih = ((Convert.ToInt32(str1))*100 + (Convert.ToInt32(str2))*10 + (Convert.ToInt32(str3)));
		
		
		int ones_of_image;
		
		// Integer division rounds up half the stored number, e.g. 7 gives 4 found images and 0
		// gives none; values of 119 or more mark all 60.
		ones_of_image = (brojNadjenih + 1)/2;
		
		for (int i = 0; i < 60; i++){
			
			if (i < ones_of_image){
				slikaJeNadjena[i] = true;
			}else {
				slikaJeNadjena[i] = false;
			}
			
		}
		
	}//end of PostaviKojeSuSlikeNadjene function
	
	/// <summary>
	/// Fills the four title labels of the current image page, blank for unfound images, with the
	/// scale still taken from the full title.
	/// </summary>
	public void PostaviImenaSlika(){
		for (int i = 0; i < 4; i++){
			
			float scalex = VratiSirinuSlovaSlika(imenaSlika[aktivnaStranicaSlika * 4 + i]);
			
			if (slikaJeNadjena[aktivnaStranicaSlika * 4 + i]){
				ispisImenaSlika[i].text = imenaSlika[aktivnaStranicaSlika * 4 + i];
				
				ispisImenaSlika[i].transform.localScale = new Vector3(scalex, 1.0f, 1.0f);
			}else {
				
				ispisImenaSlika[i].text = String.Empty;
				
				ispisImenaSlika[i].transform.localScale = new Vector3(scalex, 1.0f, 1.0f);
			}
		}
		
	}//end of PostaviImenaSlika function
	
	/// <summary>
	/// Same width estimate as VratiSirinuSlovaBrodova but against SIRINA_ZA_ISPIS_IMENA_SLIKA: 20
	/// units per character, squeeze to limit/sum when over, otherwise 0.9.
	/// </summary>
	public float VratiSirinuSlovaSlika(string ime){
		float scx = 1.0f;
		
		float sum_of_spaces = 0;
		foreach (char c in ime){
			
			sum_of_spaces += 20;
		}
		
		if (sum_of_spaces > SIRINA_ZA_ISPIS_IMENA_SLIKA){
			float prosirivanje = SIRINA_ZA_ISPIS_IMENA_SLIKA/sum_of_spaces;
			
			scx = prosirivanje;
		}else {
			scx = 0.9f;
		}
		
		return scx;
	}//vratiSirinuSlovaSlika
	
	/// <summary>
	/// Steps one image page back, not below 0, then updates arrows, labels and slot visibility for
	/// the new page.
	/// </summary>
	public void PrikazSlikaPrevious(){
		
		if (aktivnaStranicaSlika > 0){
			aktivnaStranicaSlika--;
		}
		if (aktivnaStranicaSlika == 0){
			slikeStrelicaPrevious.SetActive(false);
		}else {
			slikeStrelicaPrevious.SetActive(true);
		}
		// Page 14 is the last image page, 60 images divided into pages of 4.
		if (aktivnaStranicaSlika == 14){
			slikeStrelicaNext.SetActive(false);
		}else {
			slikeStrelicaNext.SetActive(true);
		}
		
		PostaviImenaSlika();
		
		for (int i = 0; i < 60; i++){
			if (i >= aktivnaStranicaSlika*4 && i < (aktivnaStranicaSlika+1)*4){
				if (slikaJeNadjena[i]){
					slike[i].SetActive(true);
					slikeSilueta[i].SetActive(false);
				}else {
					slike[i].SetActive(false);
					slikeSilueta[i].SetActive(true);
				}
			}else {
				slike[i].SetActive(false);
				slikeSilueta[i].SetActive(false);
			}
		}
		
	}//end of PrikazSlikaPrevious
	
		/// <summary>
		/// Steps one image page forward, not past 14, followed by the same arrow, label and slot
		/// pass as PrikazSlikaPrevious.
		/// </summary>
		public void PrikazSlikaNext(){
		if (aktivnaStranicaSlika < 14){
			aktivnaStranicaSlika++;
		}
		if (aktivnaStranicaSlika == 14){
			slikeStrelicaNext.SetActive(false);
		}else {
			slikeStrelicaNext.SetActive(true);
		}
		if (aktivnaStranicaSlika == 0){
			slikeStrelicaPrevious.SetActive(false);
		}else {
			slikeStrelicaPrevious.SetActive(true);
		}
		
		PostaviImenaSlika();
		
		for (int i = 0; i < 60; i++){
			if (i >= aktivnaStranicaSlika*4 && i < (aktivnaStranicaSlika+1)*4){
				if (slikaJeNadjena[i]){
					slike[i].SetActive(true);
					slikeSilueta[i].SetActive(false);
				}else {
					slike[i].SetActive(false);
					slikeSilueta[i].SetActive(true);
				}
			}else {
				slike[i].SetActive(false);
				slikeSilueta[i].SetActive(false);
			}
		}
	}//end of PrikazSlikaNext
	
	/// <summary>
	/// Turns a vertical mouse drag in world space into map scrolling by the per-frame change in y.
	/// </summary>
	public void PomeriElementeMape(){
		
		// On the press frame old and current y are set equal, so the held-button step below
		// produces a delta of 0 and the map does not jump on the first touch.
		if (Input.GetMouseButtonDown(0)){
			Vector3 mousePos2D = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosY = mousePos2D.y;
			oldMousePosY = mousePosY;
		}
		
		if (Input.GetMouseButtonUp(0)){
			Vector3 mousePos2D = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosY = mousePos2D.y;
			oldMousePosY = mousePosY;
		}
		
		// While held, the previous frame's y becomes old and the current y is read, e.g. 100 then
		// 112 gives a delta of 12.
		if (Input.GetMouseButton(0)){
			oldMousePosY = mousePosY;
			Vector3 mousePos2D = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosY = mousePos2D.y;
		}else {
			Vector3 mousePos2D = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			mousePosY = mousePos2D.y;
			oldMousePosY = mousePosY;
		}
		
		// At or below y -324 the delta is forced to 0, so drags in that band never move the map.
		if (mousePosY > -324f){
			deltaMousePosY = mousePosY - oldMousePosY;
		}else {
			oldMousePosY = mousePosY;
			deltaMousePosY = mousePosY - oldMousePosY;
		}
		
		// A positive delta calls PomeriNaDoleEkran with it; zero or negative calls
		// PomeriNaGoreEkran with the negated value, so that call also runs with 0 on idle frames.
		if (deltaMousePosY > 0.0f){
			PomeriNaDoleEkran(deltaMousePosY);
		}else {
			PomeriNaGoreEkran(-deltaMousePosY);
		}
	}//end of PomeriElementeMape
	
	/// <summary>
	/// Returns whether the given level is marked as explained in the save file of the player in
	/// currentPlayerIndexAktivnogIgraca.
	/// </summary>
	public bool DaLiJeObjasnjenLevel(int brojLevela){
		bool bul_daLiJeObjasnjen = false;
		
		string results;
		
		int bl = brojLevela;
		
		docpath = Application.persistentDataPath;
		string putanja = docpath + "/Player"+Convert.ToString(currentPlayerIndexAktivnogIgraca + 1)+".text";
		
		results = File.ReadAllText(putanja);
		
		// The flag for level n is the character at 50+n; only '0' means not explained, any other
		// character means explained.
		if (results[50 + bl] == '0'){
			bul_daLiJeObjasnjen = false;
		}else {
			bul_daLiJeObjasnjen = true;
		}
		
		return bul_daLiJeObjasnjen;
	}//end of DaLiJeObjasnjenLevel
}//end of Mapa class
