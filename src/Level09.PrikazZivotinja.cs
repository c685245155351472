/*
 * Drives two paged album screens shown from the map: one of animals and one of ships, with twelve
 * entries per page, a picture for found entries and a silhouette otherwise. Activation reads the
 * active player's save file to fill the found flags, resets to page 0, writes that page's names
 * and shows only that page's objects. Previous and Next move the page and repeat the same steps.
 * Fade methods run once per frame, advance a timer and return true after 0.25 seconds, while the
 * main-screen buttons fade the opposite way. Hover and press helpers map the ship screen's three
 * buttons to sprites and result codes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level09 : MonoBehaviour {

	/// <summary>
	/// Called once per frame. Each call adds Time.deltaTime to timeOfAnimationPrikazZivotinja,
	/// which is not reset here, so the fade continues from wherever that timer was left. Returns
	/// true on the first frame after more than 0.25 s have accumulated.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata() {
		bool animationDone=false;

		timeOfAnimationPrikazZivotinja+=Time.deltaTime;

		// Linear ramp from 1 down to 0 over 0.25 s, clamped at 0. After 0.1 s it is 1 - 0.4 = 0.6.
		float fadeOutAlpha=1.0f-(1.0f)*(timeOfAnimationPrikazZivotinja/0.25f);
		if (fadeOutAlpha<0.0f) fadeOutAlpha=0.0f;

		// Opposite ramp from 0 up to 1, clamped at 1, so after 0.1 s it is 0.4. It brings the
		// main-screen buttons back in while the album goes out.
		float fadeOutColor=1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
		if (fadeOutColor>1.0f) fadeOutColor=1.0f;
		float outColor=fadeOutAlpha;
		
		// The test is strictly greater. A frame that reaches exactly 0.25 s already draws alpha 0
		// but still returns false, so completion is reported one frame later.
		if (timeOfAnimationPrikazZivotinja>0.25f) animationDone=true;

		// RGB and alpha get the same value, so each element darkens toward black as it turns
		// transparent.
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		zivotinjeBack.GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		// Every animal object is tinted, not only the current page's, so hidden entries already
		// carry the faded color when they are shown later.
		for (int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++) {
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		}
		// images is a class-level field that several methods reuse. It is refilled here from the
		// current child Image components on each call.
		images=slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>(); 
		foreach(Image i in images) i.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		// Name labels keep a fixed grey of 0.3 and only their alpha fades. The loop covers the
		// twelve labels of one page.
		for(int i=0;i<12;i++) ispisImenaZivotinja[i].color=new Color(0.3f,0.3f,0.3f,outColor);

		ZatamniStaTrebaUGlavnomEkranu(fadeOutColor,fadeOutColor);

		return(animationDone);
	}
	
	/// <summary>
	/// Opens the animal album on page 0 for a 0-based player index; the save file number is index +
	/// 1. Found flags must be loaded before names are written, because PostaviImenaZivotinja blanks
	/// every name whose flag is false.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca) {
		aktivnaStranicaZivotinje=0;
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();
		
		podlogaZaPrikazZivotinja.SetActive(true);
		// On page 0 Previous is always hidden, and because 0 < 14, Next is shown. Page 14 is the
		// last of 15 pages.
		if (aktivnaStranicaZivotinje>0) zivotinjeStrelicaPrevious.SetActive(true);
		else zivotinjeStrelicaPrevious.SetActive(false);
		if (aktivnaStranicaZivotinje<14) zivotinjeStrelicaNext.SetActive(true);
		else zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);
		// Only indices in [page*12, page*12+12) are shown; on page 2 that is 24..35. Each of these
		// shows its picture if found and its silhouette otherwise. Every other index is hidden, so
		// nothing from another page stays visible.
		for (int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++){
			if (i>=(aktivnaStranicaZivotinje*12) && i<((aktivnaStranicaZivotinje+1)*12)){
				if (zivotinjaJeNadjena[i]){
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else {
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}

	}
	
	/// <summary>
	/// Hides every element of the animal album, including all pictures and silhouettes on every
	/// page.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja() {
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		for (int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++){
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
	}
	
	/// <summary>
	/// Reads the whole save file Player{index+1}.text from Application.persistentDataPath.
	/// File.ReadAllText throws if the file is absent, and a file shorter than the offsets read
	/// below throws IndexOutOfRangeException.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex) {
		docpath=Application.persistentDataPath;
		string myString=File.ReadAllText(docpath+"/Player"+System.Convert.ToString(activePlayerIndex+1)+".text");
		// Only even level indices are read. Each one supplies one digit at offset 202 + 3*i and
		// owns three consecutive animal slots starting at 3*(i/2). For i = 4, the digit at offset
		// 214 sets slots 6, 7 and 8.
		for (int i=0;i<UKUPAN_BROJ_NIVOA;i+=2){
			int xxx=i/2;
			// The digit counts how many animals of the group were found; with '2', the first two
			// slots are true and the third is false. A character outside '0'..'3' matches no
			// branch and leaves the three slots unchanged.
			int playerLevel09Zivotinje=myString[202+3*i]-'0';
			if (playerLevel09Zivotinje==0){
				zivotinjaJeNadjena[3*xxx]=false;
				zivotinjaJeNadjena[(3*xxx)+1]=false;
				zivotinjaJeNadjena[(3*xxx)+2]=false;
			}
			if (playerLevel09Zivotinje==1){
				zivotinjaJeNadjena[3*xxx]=true;
				zivotinjaJeNadjena[(3*xxx)+1]=false;
				zivotinjaJeNadjena[(3*xxx)+2]=false;
			}
			if (playerLevel09Zivotinje==2){
				zivotinjaJeNadjena[3*xxx]=true;
				zivotinjaJeNadjena[(3*xxx)+1]=true;
				zivotinjaJeNadjena[(3*xxx)+2]=false;
			}
			if (playerLevel09Zivotinje==3){
				zivotinjaJeNadjena[3*xxx]=true;
				zivotinjaJeNadjena[(3*xxx)+1]=true;
				zivotinjaJeNadjena[(3*xxx)+2]=true;
			}
		}
	}

	/// <summary>
	/// Fills the twelve labels of the current page from imenaZivotinja, starting at index page*12.
	/// On page 14 this reaches index 179, so both the name array and the found array must hold at
	/// least 180 entries.
	/// </summary>
	public void PostaviImenaZivotinja() {
		for (int i=0;i<12;i++){
			float width=VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje*12+i]);
				// Unfound animals get an empty label, but the scale is still set, so every label
				// carries a value computed for this page.
				if (zivotinjaJeNadjena[aktivnaStranicaZivotinje*12+i]){
					ispisImenaZivotinja[i].text=imenaZivotinja[aktivnaStranicaZivotinje*12+i];
					ispisImenaZivotinja[i].transform.localScale=new Vector3(width,1.0f,1.0f);
				}
				else {
					ispisImenaZivotinja[i].text=string.Empty;
					ispisImenaZivotinja[i].transform.localScale=new Vector3(width,1.0f,1.0f);
				}
		}
		
	}
	
	/// <summary>
	/// Estimates the name's width as character count times PROSECNA_SIRINA_SLOVA and returns a
	/// horizontal scale. If the estimate exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, it returns
	/// limit/estimate, which squeezes long names into the limit; otherwise it returns a fixed 0.9.
	/// An empty string gives an estimate of 0 and returns 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime) {
		float retval=1.0f;
		float sirinaSvegaSkupa=0.0f;
		foreach (char slovo in ime) {
			sirinaSvegaSkupa+=PROSECNA_SIRINA_SLOVA;
		}
		if (sirinaSvegaSkupa>SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) retval=SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/sirinaSvegaSkupa;
		else retval=0.9f;
		return(retval);
	}

	/// <summary>
	/// Steps back one page, never below 0. It then shows or hides the arrows for the new page and
	/// redraws names and entries the same way activation does.
	/// </summary>
	public void PrikazZivotinjaPrevious() {
		if (aktivnaStranicaZivotinje>0) aktivnaStranicaZivotinje--;
		if (aktivnaStranicaZivotinje==0) zivotinjeStrelicaPrevious.SetActive(false);
		else zivotinjeStrelicaPrevious.SetActive(true);
		if (aktivnaStranicaZivotinje==14) zivotinjeStrelicaNext.SetActive(false);
		else zivotinjeStrelicaNext.SetActive(true);
		PostaviImenaZivotinja();
		// Applies the same visibility rule as MapaAktivirajPrikazZivotinja to the new page.
		for (int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++){
			if (i>=(aktivnaStranicaZivotinje*12) && i<((aktivnaStranicaZivotinje+1)*12)){
				if (zivotinjaJeNadjena[i]){
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else {
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}		

	/// <summary>
	/// Steps forward one page, never past 14. Reaching 14 hides Next, and any page above 0 shows
	/// Previous.
	/// </summary>
	public void PrikazZivotinjaNext() {
		if (aktivnaStranicaZivotinje<14) aktivnaStranicaZivotinje++;
		if (aktivnaStranicaZivotinje==14) zivotinjeStrelicaNext.SetActive(false);
		else zivotinjeStrelicaNext.SetActive(true);
		if (aktivnaStranicaZivotinje==0) zivotinjeStrelicaPrevious.SetActive(false);
		else zivotinjeStrelicaPrevious.SetActive(true);
		PostaviImenaZivotinja();
		for (int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++){
			if (i>=(aktivnaStranicaZivotinje*12) && i<((aktivnaStranicaZivotinje+1)*12)){
				if (zivotinjaJeNadjena[i]){
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}

			}
			else {
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Sets the RGB of the three main-screen objects to color and their alpha to alpha. The fade
	/// methods pass the ramp opposite to the album's, so the main screen appears as the album
	/// disappears, and the reverse.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color,float alpha) {
		float xxx=color;
		float yyy=alpha;
		zoomIn.GetComponent<Renderer>().material.color=new Color(xxx,xxx,xxx,yyy);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(xxx,xxx,xxx,yyy);
		backToMainMenu.GetComponent<Renderer>().material.color=new Color(xxx,xxx,xxx,yyy);
	}

	/// <summary>
	/// Fills 60 slot positions, five pages of twelve, with the same layout on every page. Slots
	/// 0..5 form a two-column, three-row grid at x -650 and -250; slots 6..11 form the same grid at
	/// x 240 and 640. The rows are at y 330, 30 and -270, so slot 7 on any page, for example index
	/// 19, is at (640, 330).
	/// </summary>
	public void UzmiPozicijeBrodova() {
		for (int i=0;i<5;i++){
			pozicijaBrodaX[0+i*12]=-650;
			pozicijaBrodaY[0+i*12]=+330;
	
			pozicijaBrodaX[1+i*12]=-250;
			pozicijaBrodaY[1+i*12]=+330;
	
			pozicijaBrodaX[2+i*12]=-650;
			pozicijaBrodaY[2+i*12]=+30;
	
			pozicijaBrodaX[3+i*12]=-250;
			pozicijaBrodaY[3+i*12]=+30;
	
			pozicijaBrodaX[4+i*12]=-650;
			pozicijaBrodaY[4+i*12]=-270;
	
			pozicijaBrodaX[5+i*12]=-250;
			pozicijaBrodaY[5+i*12]=-270;
	
			pozicijaBrodaX[6+i*12]=+240;
			pozicijaBrodaY[6+i*12]=+330;
	
			pozicijaBrodaX[7+i*12]=+640;
			pozicijaBrodaY[7+i*12]=+330;
	
			pozicijaBrodaX[8+i*12]=+240;
			pozicijaBrodaY[8+i*12]=+30;
	
			pozicijaBrodaX[9+i*12]=+640;
			pozicijaBrodaY[9+i*12]=+30;
	
			pozicijaBrodaX[10+i*12]=+240;
			pozicijaBrodaY[10+i*12]=-270;
	
			pozicijaBrodaX[11+i*12]=+640;
			pozicijaBrodaY[11+i*12]=-270;

		}
	}

	/// <summary>
	/// Assigns a name to each of the 60 ship slots. Each index is written twice, and the Cyrillic
	/// block runs last, so those are the values imenaBrodova holds after the call.
	/// </summary>
	public void UzmiImenaBrodova() {
		imenaBrodova[0]="Santorini (Greece)";
		imenaBrodova[1]="Ibiza (Spain)";
		imenaBrodova[2]="Mallorca (Spain)";
		imenaBrodova[3]="Mykonos (Greece)";
		imenaBrodova[4]="Corfu (Greece)";
		imenaBrodova[5]="Gran Canaria (Spain)";
		imenaBrodova[6]="Menorca (Spain)";
		imenaBrodova[7]="Capri (Italy)";
		imenaBrodova[8]="Formentera (Spain)";
		imenaBrodova[9]="Gozo (Malta)";
		imenaBrodova[10]="Zakynthos (Greece)";
		imenaBrodova[11]="Elba (Italy)";
		imenaBrodova[12]="Hvar (Croatia)";
		imenaBrodova[13]="Naxos (Greece)";
		imenaBrodova[14]="Paros (Greece)";
		imenaBrodova[15]="Rhodes (Greece)";
		imenaBrodova[16]="Milos (Greece)";
		imenaBrodova[17]="Lipari (Italy)";
		imenaBrodova[18]="Lefkada (Greece)";
		imenaBrodova[19]="Kos (Greece)";
		imenaBrodova[20]="Vis (Croatia)";
		imenaBrodova[21]="Malta (Malta)";
		imenaBrodova[22]="Ischia (Italy)";
		imenaBrodova[23]="Brac (Croatia)";
		imenaBrodova[24]="Samos (Greece)";
		imenaBrodova[25]="Skiathos (Greece)";
		imenaBrodova[26]="Crete (Greece)";
		imenaBrodova[27]="Ithaca (Greece)";
		imenaBrodova[28]="Korcula (Croatia)";
		imenaBrodova[29]="Chios (Greece)";
		imenaBrodova[30]="Amorgos (Greece)";
		imenaBrodova[31]="La Palma (Spain)";
		imenaBrodova[32]="Andros (Greece)";
		imenaBrodova[33]="Thassos (Greece)";
		imenaBrodova[34]="Corsica (France)";
		imenaBrodova[35]="Alonissos (Greece)";
		imenaBrodova[36]="Hierro (Spain)";
		imenaBrodova[37]="Losinj (Croatia)";
		imenaBrodova[38]="Santa Cruz de Tenerife (Spain)";
		imenaBrodova[39]="Skopelos (Greece)";
		imenaBrodova[40]="Sicily (Italy)";
		imenaBrodova[41]="Gomera (Spain)";
		imenaBrodova[42]="Cephalonia (Greece)";
		imenaBrodova[43]="Pag (Croatia)";
		imenaBrodova[44]="Lesvos (Greece)";
		imenaBrodova[45]="Kea (Greece)";
		imenaBrodova[46]="Sardinia (Italy)";
		imenaBrodova[47]="Lanzarote (Spain)";
		imenaBrodova[48]="Limnos (Greece)";
		imenaBrodova[49]="Krk (Croatia)";
		imenaBrodova[50]="Iraklia (Greece)";
		imenaBrodova[51]="Leros (Greece)";
		imenaBrodova[52]="Fuerteventura (Spain)";
		imenaBrodova[53]="Ios (Greece)";
		imenaBrodova[54]="Rab (Croatia)";
		imenaBrodova[55]="Skyros (Greece)";
		imenaBrodova[56]="Cres (Croatia)";
		imenaBrodova[57]="Serifos (Greece)";
		imenaBrodova[58]="Kythira (Greece)";
		imenaBrodova[59]="Tinos (Greece)";

		imenaBrodova[0]="Санторини (Греция)";
		imenaBrodova[1]="Ибица (Испания)";
		imenaBrodova[2]="Майорка (Испания)";
		imenaBrodova[3]="Миконос (Греция)";
		imenaBrodova[4]="Корфу (Греция)";
		imenaBrodova[5]="Гран-Канария (Испания)";
		imenaBrodova[6]="Менорка (Испания)";
		imenaBrodova[7]="Капри (Италия)";
		imenaBrodova[8]="Форментера (Испания)";
		imenaBrodova[9]="Гоцо (Мальта)";
		imenaBrodova[10]="Закинф (Греция)";
		imenaBrodova[11]="Эльба (Италия)";
		imenaBrodova[12]="Хвар (Хорватия)";
		imenaBrodova[13]="Наксос (Греция)";
		imenaBrodova[14]="Парос (Греция)";
		imenaBrodova[15]="Родос (Греция)";
		imenaBrodova[16]="Милос (Греция)";
		imenaBrodova[17]="Липари (Италия)";
		imenaBrodova[18]="Лефкас (Греция)";
		imenaBrodova[19]="Кос (Греция)";
		imenaBrodova[20]="Вис (Хорватия)";
		imenaBrodova[21]="Мальта (Мальта)";
		imenaBrodova[22]="Искья (Италия)";
		imenaBrodova[23]="Брач (Хорватия)";
		imenaBrodova[24]="Самос (Греция)";
		imenaBrodova[25]="Скиатос (Греция)";
		imenaBrodova[26]="Крит (Греция)";
		imenaBrodova[27]="Итака (Греция)";
		imenaBrodova[28]="Корчула (Хорватия)";
		imenaBrodova[29]="Хиос (Греция)";
		imenaBrodova[30]="Аморгос (Греция)";
		imenaBrodova[31]="Ла-Пальма (Испания)";
		imenaBrodova[32]="Андрос (Греция)";
		imenaBrodova[33]="Тасос (Греция)";
		imenaBrodova[34]="Корсика (Франция)";
		imenaBrodova[35]="Алонисос (Греция)";
		imenaBrodova[36]="Иерро (Испания)";
		imenaBrodova[37]="Лошинь (Хорватия)";
		imenaBrodova[38]="Санта-Крус-де-Тенерифе (Испания)";
		imenaBrodova[39]="Скопелос (Греция)";
		imenaBrodova[40]="Сицилия (Италия)";
		imenaBrodova[41]="Гомера (Испания)";
		imenaBrodova[42]="Кефалония (Греция)";
		imenaBrodova[43]="Паг (Хорватия)";
		imenaBrodova[44]="Лесбос (Греция)";
		imenaBrodova[45]="Кеа (Греция)";
		imenaBrodova[46]="Сардиния (Италия)";
		imenaBrodova[47]="Лансароте (Испания)";
		imenaBrodova[48]="Лемнос (Греция)";
		imenaBrodova[49]="Крк (Хорватия)";
		imenaBrodova[50]="Ираклия (Греция)";
		imenaBrodova[51]="Лерос (Греция)";
		imenaBrodova[52]="Фуэртевентура (Испания)";
		imenaBrodova[53]="Иос (Греция)";
		imenaBrodova[54]="Раб (Хорватия)";
		imenaBrodova[55]="Скирос (Греция)";
		imenaBrodova[56]="Црес (Хорватия)";
		imenaBrodova[57]="Серифос (Греция)";
		imenaBrodova[58]="Китира (Греция)";
		imenaBrodova[59]="Тинос (Греция)";
	}

	/// <summary>
	/// Highlights the hovered ship-screen button by giving it sprite 1 of its pattern array and
	/// resetting the other two to sprite 0. Returns true only when xxx is one of the three buttons.
	/// For any other object nothing changes here, and PrikazBrodovaMouseNotOver is what resets all
	/// three.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx) {
		bool retVal=false;

		if (brodoviStrelicaPrevious==xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite=mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			retVal=true;
		}
		if (brodoviStrelicaNext==xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite=mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			retVal=true;
		}
		if (brodoviBack==xxx) {
			brodoviBack.GetComponent<SpriteRenderer>().sprite=mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			retVal=true;
		}
		return(retVal);
	}
		
	/// <summary>
	/// Returns all three ship-screen buttons to their normal sprite 0.
	/// </summary>
	public void PrikazBrodovaMouseNotOver() {
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite=mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Maps a pressed object to a code: 1 for Previous, 2 for Next, 3 for Back, and -10 for
	/// anything else.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx) {
		int retVal=-10;
	
		if (brodoviStrelicaPrevious==xxx) retVal=1;
		if (brodoviStrelicaNext==xxx) retVal=2;
		if (brodoviBack==xxx) retVal=3;
		return(retVal);
	}

	/// <summary>
	/// Both ship fade methods advance timeOfAnimationPrikazBrodova from its current value. This
	/// reset must therefore come before each fade for the fade to start at full or zero opacity.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero() {
		timeOfAnimationPrikazBrodova=0.0f;
	}

	/// <summary>
	/// Sets every ship-album element to fully transparent black, the starting point for
	/// PrikazBrodovaAnimirajFadeInElemenata. The labels keep grey 0.3 with alpha 0.
	/// </summary>
	public void MapaZatamniPrikazBrodova() {
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color=new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color=new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color=new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviBack.GetComponent<Renderer>().material.color=new Color(0.0f, 0.0f, 0.0f, 0.0f);
		for (int i=0;i<60;i++) {
			brodoviAlbum[i].GetComponent<Renderer>().material.color=new Color(0.0f, 0.0f, 0.0f, 0.0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color=new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		images=slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>(); 
		foreach(Image i in images) i.color=new Color(0.0f, 0.0f, 0.0f, 0.0f);
		for(int i=0;i<12;i++) ispisImenaBrodova[i].color=new Color(0.3f,0.3f,0.3f,0.0f);
	}

	/// <summary>
	/// Per-frame fade-in over 0.25 s: the ship album rises from 0 to 1 while the main-screen
	/// objects fall from 1 to 0. After 0.15 s the album is at 0.6 and the main screen at 0.4.
	/// Returns true once the timer exceeds 0.25 s.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata() {
		bool animationDone=false;

		timeOfAnimationPrikazBrodova+=Time.deltaTime;

		float fadeInAlpha=1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if (fadeInAlpha>1.0f) fadeInAlpha=1.0f;
		float inColor=fadeInAlpha;
		
		float fadeOutAlpha=1.0f-(1.0f)*(timeOfAnimationPrikazBrodova/0.25f);
		if (fadeOutAlpha<0.0f) fadeOutAlpha=0.0f;
		float outColor=fadeOutAlpha;
		
		if (timeOfAnimationPrikazBrodova>0.25f) animationDone=true;

		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color=new Color(fadeInAlpha,fadeInAlpha,fadeInAlpha,inColor);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color=new Color(fadeInAlpha,fadeInAlpha,fadeInAlpha,inColor);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color=new Color(fadeInAlpha,fadeInAlpha,fadeInAlpha,inColor);
		brodoviBack.GetComponent<Renderer>().material.color=new Color(fadeInAlpha,fadeInAlpha,fadeInAlpha,inColor);
		// All 60 pictures and silhouettes are tinted, including those hidden on other pages, so a
		// later page change shows them already at the faded-in color.
		for (int i=0;i<60;i++) {
			brodoviAlbum[i].GetComponent<Renderer>().material.color=new Color(fadeInAlpha,fadeInAlpha,fadeInAlpha,inColor);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color=new Color(fadeInAlpha,fadeInAlpha,fadeInAlpha,inColor);
		}
		images=slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>(); 
		foreach(Image i in images) i.color=new Color(fadeInAlpha,fadeInAlpha,fadeInAlpha,inColor);
		for(int i=0;i<12;i++) ispisImenaBrodova[i].color=new Color(0.3f,0.3f,0.3f,inColor);

		ZatamniStaTrebaUGlavnomEkranu(fadeOutAlpha,outColor);

		return(animationDone);
	}

	/// <summary>
	/// Mirror of the fade-in: the album falls from 1 to 0 while the main-screen objects rise from 0
	/// to 1. The 0.25 s duration and the completion rule are the same.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata() {
		bool animationDone=false;

		timeOfAnimationPrikazBrodova+=Time.deltaTime;

		float fadeOutAlpha=1.0f-(1.0f)*(timeOfAnimationPrikazBrodova/0.25f);
		if (fadeOutAlpha<0.0f) fadeOutAlpha=0.0f;

		float fadeOutColor=1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if (fadeOutColor>1.0f) fadeOutColor=1.0f;
		float outColor=fadeOutAlpha;
		
		if (timeOfAnimationPrikazBrodova>0.25f) animationDone=true;

		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		brodoviBack.GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		for (int i=0;i<60;i++) {
			brodoviAlbum[i].GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		}
		images=slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>(); 
		foreach(Image i in images) i.color=new Color(fadeOutAlpha,fadeOutAlpha,fadeOutAlpha,outColor);
		for(int i=0;i<12;i++) ispisImenaBrodova[i].color=new Color(0.3f,0.3f,0.3f,outColor);

		ZatamniStaTrebaUGlavnomEkranu(fadeOutColor,fadeOutColor);

		return(animationDone);
	}

	/// <summary>
	/// Opens the ship album on page 0 of five (0..4) for the given player. Found flags are loaded
	/// before names, so unfound names come out blank.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca) {
		aktivnaStranicaBrodova=0;
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive(true);
		if (aktivnaStranicaBrodova>0) brodoviStrelicaPrevious.SetActive(true);
		else brodoviStrelicaPrevious.SetActive(false);
		if (aktivnaStranicaBrodova<4) brodoviStrelicaNext.SetActive(true);
		else brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(true);
		slikaZaIspisImenaBrodova.SetActive(true);
		// Shows the twelve slots of the current page as picture or silhouette according to
		// brodJeNadjen, and hides the other 48.
		for (int i=0;i<60;i++){
			if (i>=(aktivnaStranicaBrodova*12) && i<((aktivnaStranicaBrodova+1)*12)){
				if (brodJeNadjen[i]){
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else {
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}

	}
	
	/// <summary>
	/// Hides the whole ship album, including all 60 pictures and silhouettes.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova() {
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		for (int i=0;i<60;i++){
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
	}
	
	/// <summary>
	/// Reads the same save file as the animal loader. For each even level index i, the character at
	/// 201 + 3*i, one position before the animal digit, marks ship slot i/2.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex) {
		docpath=Application.persistentDataPath;
		string myString=File.ReadAllText(docpath+"/Player"+System.Convert.ToString(activePlayerIndex+1)+".text");
		for (int i=0;i<UKUPAN_BROJ_NIVOA;i+=2){
			// Any character other than '0' counts as found, including non-digits. For i = 2, the
			// character at offset 207 sets slot 1.
			int playerLevel09Brodovi=myString[201+3*i]-'0';
			int xxx=i/2;
			if (playerLevel09Brodovi==0) brodJeNadjen[xxx]=false;
			else brodJeNadjen[xxx]=true;
		}
	}
	
	/// <summary>
	/// Fills the twelve ship labels starting at index page*12, reaching index 59 on the last page.
	/// Unfound ships get an empty label but still receive the computed scale.
	/// </summary>
	public void PostaviImenaBrodova() {
		for (int i=0;i<12;i++){
			float width=VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova*12+i]);
				if (brodJeNadjen[aktivnaStranicaBrodova*12+i]){
					ispisImenaBrodova[i].text=imenaBrodova[aktivnaStranicaBrodova*12+i];
					ispisImenaBrodova[i].transform.localScale=new Vector3(width,1.0f,1.0f);
				}
				else {
					ispisImenaBrodova[i].text=string.Empty;
					ispisImenaBrodova[i].transform.localScale=new Vector3(width,1.0f,1.0f);
				}
		}
	}
	
	/// <summary>
	/// Applies the same fitting rule as the animal version but with a fixed 20 units per character.
	/// A 30-character name gives an estimate of 600 and a scale of
	/// SIRINA_ZA_ISPIS_IMENA_BRODOVA/600 whenever 600 exceeds that limit; shorter estimates return
	/// 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime) {
		float retval=1.0f;
		float sirinaSvegaSkupa=0.0f;
		foreach (char slovo in ime) {
			sirinaSvegaSkupa+=20.0f;
		}
		if (sirinaSvegaSkupa>SIRINA_ZA_ISPIS_IMENA_BRODOVA) retval=SIRINA_ZA_ISPIS_IMENA_BRODOVA/sirinaSvegaSkupa;
		else retval=0.9f;
		return(retval);
	}
}
