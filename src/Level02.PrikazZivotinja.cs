/*
 * Runs two paged album screens on the map, one for animals and one for ships, that show twelve
 * entries per page as a picture if found or a silhouette if not, each with a name label. Opening a
 * screen reads the active player's save file from persistent storage and decodes per-level digits
 * into found flags. It then fills the name labels and shows only the current page's objects; the
 * previous and next handlers change the page and repeat those two passes. The fade methods advance
 * a shared timer by Time.deltaTime on each call and cross-fade the album against three main-screen
 * controls over 0.25 seconds, returning true once the time is past. Helpers map the ship screen's
 * three buttons to highlight sprites and click codes.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;
using System.Xml.Serialization;


public partial class Level02 : MonoBehaviour
{



	/// <summary>
	/// Adds the frame time to timeOfAnimationPrikazZivotinja and derives alpha = 1 - t/0.25,
	/// clamped at 0; for example t = 0.1 gives 0.6. Every album element gets (a,a,a,a), so it
	/// darkens and turns transparent at the same rate. The timer is only ever increased here, so it
	/// has to be zeroed elsewhere before a new fade starts, or the fade finishes at once.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata(){

		bool fadeOutImagesEnded = false;
		timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja+Time.deltaTime;
		float alphaDividedBy =  1f - 1f*(timeOfAnimationPrikazZivotinja/0.25f);
		if (alphaDividedBy < 0) {
			alphaDividedBy = 0;
		}


		// The complementary value t/0.25, clamped to 1, brings the main-screen controls back up
		// while the album fades out; at t = 0.1 it is 0.4.
		float colorDividedBy =  1f*(timeOfAnimationPrikazZivotinja/0.25f);
		
		if (colorDividedBy > 1) {
			colorDividedBy = 1;
		}
		// The same value is passed as both the colour and the alpha of the main-screen controls.
		float colorDividedBy01 = colorDividedBy;

		// Because the test is strict, a timer of exactly 0.25 still returns false and one more
		// call is needed to report the end.
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			fadeOutImagesEnded = true;
			
		}

		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);

		// Covers every animal, including those on pages not shown, because all of them share one
		// material fade.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {

			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		}

		// Replaces the shared images field on each call with every Image under the name panel,
		// including the panel's own Image if it has one.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images) {

			image.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy); 
			
		}
		
		// The twelve labels keep a fixed grey RGB of 0.3 and fade only through their alpha.
		for(int i = 0 ; i < 12 ; i++)
		{

			float x = 0.3f;
			float y = 0.3f;
			float z = 0.3f;
			float w = alphaDividedBy;
			ispisImenaZivotinja[i].color = new Color(x,y,z,w);
			
		}
		// Main-screen controls fade in the opposite direction to the album.
		ZatamniStaTrebaUGlavnomEkranu(colorDividedBy, colorDividedBy01);

		return fadeOutImagesEnded;
	}


	//ZIVOTINJE
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca){ 


		// The album always opens on the first page.
		aktivnaStranicaZivotinje = 0;


		// Order matters: the found flags must be decoded from the save file before
		// PostaviImenaZivotinja and the visibility loop below read them.
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();


		podlogaZaPrikazZivotinja.SetActive(true);
		
		// The page was just set to 0, so this branch always hides the previous arrow and the next
		// one is always shown.
		if (aktivnaStranicaZivotinje > 0) {
			zivotinjeStrelicaPrevious.SetActive(true);
		}else{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		// 14 is the last page index, giving 15 pages of twelve animals.
		if (aktivnaStranicaZivotinje < 14) {
			zivotinjeStrelicaNext.SetActive(true);
		}else{
			zivotinjeStrelicaNext.SetActive(false);
		}
		zivotinjeBack.SetActive(true);

		slikaZaIspisImenaZivotinja.SetActive(true);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {

			// Page p covers indices p*12 to p*12+11; page 2, for example, covers 24 to 35. Entries
			// on that page show the picture when found and the silhouette otherwise, and every
			// entry off the page is hidden.
			if (i >= aktivnaStranicaZivotinje*12 && i < (aktivnaStranicaZivotinje+1)*12) {


				if (zivotinjaJeNadjena [i]) {
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}else{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}else{

				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);

			}

		}
	}

	/// <summary>
	/// Hides everything that activation turns on. The page index and the found flags are left as
	/// they are.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja(){
		
		podlogaZaPrikazZivotinja.SetActive(false);
		
		zivotinjeStrelicaPrevious.SetActive(false);
		
		zivotinjeStrelicaNext.SetActive(false);
		
		zivotinjeBack.SetActive(false);

		slikaZaIspisImenaZivotinja.SetActive(false);

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}

	}

	/// <summary>
	/// Reads the file named Player followed by index+1 with the .text extension, so index 0 reads
	/// Player1.text. File.ReadAllText throws if the file does not exist.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex){


		docpath = Application.persistentDataPath;		
		
		string dataAsJson = File.ReadAllText(docpath + "/Player"+Convert.ToString(activePlayerIndex+1)+".text");		

		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i +2) {
		
			
			// Steps over every second level i, reads the character at offset 202+3i and subtracts
			// 48, the code of '0', to get a digit; i = 4 reads offset 214. A digit from 0 to 3
			// marks that many of the three animals for that level pair as found. Any other value
			// leaves those three flags as they were. A file shorter than the last offset throws.
			int level01 = (int) dataAsJson [202+(3*i)] -48;

			// step1 numbers the level pairs, and each pair owns animal slots 3*step1 to 3*step1+2.
			// For example, digit 2 at step 1 sets slots 3 and 4 true and slot 5 false.
			int step1 = i/2;

			if (level01 == 0) {zivotinjaJeNadjena [3*step1] = false;zivotinjaJeNadjena [3*step1+1] = false;zivotinjaJeNadjena [3*step1+2] = false;}
			if (level01 == 1) {zivotinjaJeNadjena [3*step1] = true; zivotinjaJeNadjena [3*step1+1] = false;zivotinjaJeNadjena [3*step1+2] = false;}
			if (level01 == 2) {zivotinjaJeNadjena [3*step1] = true; zivotinjaJeNadjena [3*step1+1] = true; zivotinjaJeNadjena [3*step1+2] = false;}
			if (level01 == 3) {zivotinjaJeNadjena [3*step1] = true; zivotinjaJeNadjena [3*step1+1] = true;zivotinjaJeNadjena [3*step1+2] = true;}
			
			
		}



	}


	/// <summary>
	/// For each of the twelve slots on the current page it writes the name when the animal is found
	/// and an empty string otherwise. The width scale is always computed from the real name, so a
	/// hidden label keeps the scale it will have once shown. The name and flag arrays must hold at
	/// least (page+1)*12 entries.
	/// </summary>
	public void PostaviImenaZivotinja(){
		for(int i = 0 ; i < 12 ; i++)
		{
			
			float lol1 = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje*12+i]);

			if (zivotinjaJeNadjena [aktivnaStranicaZivotinje*12+i]) {			
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje*12+i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(lol1,1,1);
			}else{
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(lol1,1,1);
			}
			
			

			
		}
	}

	/// <summary>
	/// Estimates the printed width as the name's character count times PROSECNA_SIRINA_SLOVA. If
	/// that is more than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, it returns the ratio that shrinks the
	/// text to fit; an estimate twice the limit, for example, gives 0.5. Otherwise it returns 0.9.
	/// An empty name gives width 0 and takes the 0.9 branch, so no division happens.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime){
		float skaliranaSirina=1;
		float sirinaIspisaImenaZivotinje = 0;
		string name = ime;
		
		foreach (char c in name)
		{
			
			sirinaIspisaImenaZivotinje = sirinaIspisaImenaZivotinje+PROSECNA_SIRINA_SLOVA;
		}
		
		if (sirinaIspisaImenaZivotinje > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			skaliranaSirina = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/sirinaIspisaImenaZivotinje;	
		}else{
			skaliranaSirina = 0.9f;
		}
		return skaliranaSirina;
	}

	/// <summary>
	/// Steps back one page but never below 0, then sets both arrows for the new page.
	/// </summary>
	public void PrikazZivotinjaPrevious(){
		if (aktivnaStranicaZivotinje >0) {
			aktivnaStranicaZivotinje--;
		}
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive(false);
		}else{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		// The next arrow is hidden only on the last page, 14.
		if (aktivnaStranicaZivotinje == 14) {
			zivotinjeStrelicaNext.SetActive(false);
		}else{
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		// Labels are rebuilt before the objects are toggled, using the same page window as
		// activation.
		PostaviImenaZivotinja();

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			
			if (i >= aktivnaStranicaZivotinje*12 && i < (aktivnaStranicaZivotinje+1)*12) {
				
				
				if (zivotinjaJeNadjena [i]) {
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}else{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}else{
				
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
				
			}
			
		}
		
	}
	
	/// <summary>
	/// Steps forward one page but never past 14. The arrow, label and visibility passes then mirror
	/// PrikazZivotinjaPrevious.
	/// </summary>
	public void PrikazZivotinjaNext(){
		if (aktivnaStranicaZivotinje <14) {
			aktivnaStranicaZivotinje++;
		}
		if (aktivnaStranicaZivotinje == 14) {
			zivotinjeStrelicaNext.SetActive(false);
		}else{
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive(false);
		}else{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		PostaviImenaZivotinja();



		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			
			if (i >= aktivnaStranicaZivotinje*12 && i < (aktivnaStranicaZivotinje+1)*12) {
				
				
				if (zivotinjaJeNadjena [i]) {
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}else{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}else{
				
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
				
			}
			
		}



	}

	/// <summary>
	/// Tints the three main-screen controls. color sets R, G and B and alpha sets transparency, so
	/// passing the same value for both, as every caller here does, darkens and hides them together.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha){
		
		
		zoomIn.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		
		
	}
	//PLOVI


	


	public void UzmiPozicijeBrodova(){
		
		// Fills positions for 60 ship slots as five pages of twelve, each with the same layout.
		// Each page has two blocks of two columns by three rows: the left block at x -650 and
		// -250, the right at 240 and 640, and rows at y 330, 30 and -270. Slot 13, the second slot
		// of page 1, gets (-250, 330).
		for(int j=0; j < 5; j++)
		{
			
			pozicijaBrodaX[0+(j*12)] = -650;
			
			pozicijaBrodaY[0+(j*12)] = 330;
			
			pozicijaBrodaX[1+(j*12)] = -250;
			
			pozicijaBrodaY[1+(j*12)] = 330;
			
			pozicijaBrodaX[2+(j*12)] = -650;
			
			pozicijaBrodaY[2+(j*12)] = 30;
			
			pozicijaBrodaX[3+(j*12)] = -250;
			
			pozicijaBrodaY[3+(j*12)] = 30;
			
			pozicijaBrodaX[4+(j*12)] = -650;
			
			pozicijaBrodaY[4+(j*12)] = -270;
			
			pozicijaBrodaX[5+(j*12)] = -250;
			
			pozicijaBrodaY[5+(j*12)] = -270;
			
			
			pozicijaBrodaX[6+(j*12)] = 240;
			
			pozicijaBrodaY[6+(j*12)] = 330;
			
			pozicijaBrodaX[7+(j*12)] = 640;
			
			pozicijaBrodaY[7+(j*12)] = 330;
			
			pozicijaBrodaX[8+(j*12)] = 240;
			
			pozicijaBrodaY[8+(j*12)] = 30;
			
			pozicijaBrodaX[9+(j*12)] = 640;
			
			pozicijaBrodaY[9+(j*12)] = 30;
			
			pozicijaBrodaX[10+(j*12)] = 240;
			
			pozicijaBrodaY[10+(j*12)] = -270;
			
			pozicijaBrodaX[11+(j*12)] = 640;
			
			pozicijaBrodaY[11+(j*12)] = -270;
			

			
			
			
			
			
			
		}
		
		
		
		
		
		
	}

	/// <summary>
	/// Fills the names for ship slots 0 to 59; each index matches brodJeNadjen and the album
	/// objects with the same index. The second block writes the same 60 indices again, so its
	/// Russian-language strings are the values left in the array.
	/// </summary>
	public void UzmiImenaBrodova(){

		//1
		imenaBrodova[0] = "Santorini (Greece)";	
		imenaBrodova[1] = "Ibiza (Spain)";
		imenaBrodova[2] = "Mallorca (Spain)";
		imenaBrodova[3] = "Mykonos (Greece)";
		imenaBrodova[4] = "Corfu (Greece)";
		imenaBrodova[5] = "Gran Canaria (Spain)";
		imenaBrodova[6] = "Menorca (Spain)";
		imenaBrodova[7] = "Capri (Italy)";
		imenaBrodova[8] = "Formentera (Spain)";
		imenaBrodova[9] = "Gozo (Malta)";
		imenaBrodova[10] = "Zakynthos (Greece)";	
		imenaBrodova[11] = "Elba (Italy)";
		imenaBrodova[12] = "Hvar (Croatia)";
		imenaBrodova[13] = "Naxos (Greece)";
		imenaBrodova[14] = "Paros (Greece)";
		imenaBrodova[15] = "Rhodes (Greece)";
		imenaBrodova[16] = "Milos (Greece)";
		imenaBrodova[17] = "Lipari (Italy)";
		imenaBrodova[18] = "Lefkada (Greece)";
		imenaBrodova[19] = "Kos (Greece)";
		imenaBrodova[20] = "Vis (Croatia)";
		imenaBrodova[21] = "Malta (Malta)";
		imenaBrodova[22] = "Ischia (Italy)";
		imenaBrodova[23] = "Brac (Croatia)";
		imenaBrodova[24] = "Samos (Greece)";
		imenaBrodova[25] = "Skiathos (Greece)";
		imenaBrodova[26] = "Crete (Greece)";
		imenaBrodova[27] = "Ithaca (Greece)";
		imenaBrodova[28] = "Korcula (Croatia)";
		imenaBrodova[29] = "Chios (Greece)";
		imenaBrodova[30] = "Amorgos (Greece)";
		imenaBrodova[31] = "La Palma (Spain)";
		imenaBrodova[32] = "Andros (Greece)";
		imenaBrodova[33] = "Thassos (Greece)";
		imenaBrodova[34] = "Corsica (France)";
		imenaBrodova[35] = "Alonissos (Greece)";
		imenaBrodova[36] = "Hierro (Spain)";
		imenaBrodova[37] = "Losinj (Croatia)";
		imenaBrodova[38] = "Santa Cruz de Tenerife (Spain)";
		imenaBrodova[39] = "Skopelos (Greece)";
		imenaBrodova[40] = "Sicily (Italy)";
		imenaBrodova[41] = "Gomera (Spain)";
		imenaBrodova[42] = "Cephalonia (Greece)";
		imenaBrodova[43] = "Pag (Croatia)";
		imenaBrodova[44] = "Lesvos (Greece)";
		imenaBrodova[45] = "Kea (Greece)";
		imenaBrodova[46] = "Sardinia (Italy)";
		imenaBrodova[47] = "Lanzarote (Spain)";
		imenaBrodova[48] = "Limnos (Greece)";
		imenaBrodova[49] = "Krk (Croatia)";
		imenaBrodova[50] = "Iraklia (Greece)";
		imenaBrodova[51] = "Leros (Greece)";
		imenaBrodova[52] = "Fuerteventura (Spain)";
		imenaBrodova[53] = "Ios (Greece)";
		imenaBrodova[54] = "Rab (Croatia)";
		imenaBrodova[55] = "Skyros (Greece)";
		imenaBrodova[56] = "Cres (Croatia)";
		imenaBrodova[57] = "Serifos (Greece)";
		imenaBrodova[58] = "Kythira (Greece)";
		imenaBrodova[59] = "Tinos (Greece)";

		//2
		imenaBrodova[0] = "Санторини (Греция)";	
		imenaBrodova[1] = "Ибица (Испания)";
		imenaBrodova[2] = "Майорка (Испания)";
		imenaBrodova[3] = "Миконос (Греция)";
		imenaBrodova[4] = "Корфу (Греция)";
		imenaBrodova[5] = "Гран-Канария (Испания)";
		imenaBrodova[6] = "Менорка (Испания)";
		imenaBrodova[7] = "Капри (Италия)";
		imenaBrodova[8] = "Форментера (Испания)";
		imenaBrodova[9] = "Гоцо (Мальта)";
		imenaBrodova[10] = "Закинф (Греция)";	
		imenaBrodova[11] = "Эльба (Италия)";
		imenaBrodova[12] = "Хвар (Хорватия)";
		imenaBrodova[13] = "Наксос (Греция)";
		imenaBrodova[14] = "Парос (Греция)";
		imenaBrodova[15] = "Родос (Греция)";
		imenaBrodova[16] = "Милос (Греция)";
		imenaBrodova[17] = "Липари (Италия)";
		imenaBrodova[18] = "Лефкас (Греция)";
		imenaBrodova[19] = "Кос (Греция)";
		imenaBrodova[20] = "Вис (Хорватия)";
		imenaBrodova[21] = "Мальта (Мальта)";
		imenaBrodova[22] = "Искья (Италия)";
		imenaBrodova[23] = "Брач (Хорватия)";
		imenaBrodova[24] = "Самос (Греция)";
		imenaBrodova[25] = "Скиатос (Греция)";
		imenaBrodova[26] = "Крит (Греция)";
		imenaBrodova[27] = "Итака (Греция)";
		imenaBrodova[28] = "Корчула (Хорватия)";
		imenaBrodova[29] = "Хиос (Греция)";
		imenaBrodova[30] = "Аморгос (Греция)";
		imenaBrodova[31] = "Ла-Пальма (Испания)";
		imenaBrodova[32] = "Андрос (Греция)";
		imenaBrodova[33] = "Тасос (Греция)";
		imenaBrodova[34] = "Корсика (Франция)";
		imenaBrodova[35] = "Алонисос (Греция)";
		imenaBrodova[36] = "Иерро (Испания)";
		imenaBrodova[37] = "Лошинь (Хорватия)";
		imenaBrodova[38] = "Санта-Крус-де-Тенерифе (Испания)";
		imenaBrodova[39] = "Скопелос (Греция)";
		imenaBrodova[40] = "Сицилия (Италия)";
		imenaBrodova[41] = "Гомера (Испания)";
		imenaBrodova[42] = "Кефалония (Греция)";
		imenaBrodova[43] = "Паг (Хорватия)";
		imenaBrodova[44] = "Лесбос (Греция)";
		imenaBrodova[45] = "Кеа (Греция)";
		imenaBrodova[46] = "Сардиния (Италия)";
		imenaBrodova[47] = "Лансароте (Испания)";
		imenaBrodova[48] = "Лемнос (Греция)";
		imenaBrodova[49] = "Крк (Хорватия)";
		imenaBrodova[50] = "Ираклия (Греция)";
		imenaBrodova[51] = "Лерос (Греция)";
		imenaBrodova[52] = "Фуэртевентура (Испания)";
		imenaBrodova[53] = "Иос (Греция)";
		imenaBrodova[54] = "Раб (Хорватия)";
		imenaBrodova[55] = "Скирос (Греция)";
		imenaBrodova[56] = "Црес (Хорватия)";
		imenaBrodova[57] = "Серифос (Греция)";
		imenaBrodova[58] = "Китира (Греция)";
		imenaBrodova[59] = "Тинос (Греция)";			
		
	}

	/// <summary>
	/// Compares the given object by reference with the three ship buttons. A match gets the sprite
	/// at index 1 of its pattern array, and the other two are reset to index 0. Any other object,
	/// including null, changes nothing and returns false.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx){
		
		bool doesItHappend = false;

		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite= mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;		
			doesItHappend = true;
		}
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite= mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;	
			doesItHappend = true;
		}
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer>().sprite= mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;	
			doesItHappend = true;
		}
		return doesItHappend;
	}

	/// <summary>
	/// Puts all three buttons back to their index-0 sprites.
	/// </summary>
	public void PrikazBrodovaMouseNotOver(){
		
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite= mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;        		
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;				
	}

	/// <summary>
	/// Maps a clicked button to a code: previous is 1, next is 2 and back is 3. Any other object
	/// gives -10, which callers can test for.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx){
		
		int result = -10;
		
		if (brodoviStrelicaPrevious == xxx) {
			
			result = 1;					
		}
		if (brodoviStrelicaNext == xxx) {

			result = 2;
		}
		if (brodoviBack == xxx) {
			
			result = 3;
		}	
		return result;
	}


	/// <summary>
	/// Both ship fade methods read and advance this one timer, so it must be zeroed before each
	/// fade starts.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero(){
		timeOfAnimationPrikazBrodova = 0;
	} 





	/// <summary>
	/// Sets every ship-screen element to fully transparent black so a fade-in starts from nothing.
	/// The labels keep their grey RGB and only their alpha drops to 0.
	/// </summary>
	public void MapaZatamniPrikazBrodova(){
		//images

		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0,0,0,0);

		for (int i = 0; i < 60; i++) {
			
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0,0,0,0);
		}
		

		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			
			image.color = new Color(0,0,0,0); 
			
		}
		
		for(int i = 0 ; i < 12 ; i++)
		{

			float x = 0.3f;
			float y = 0.3f;
			float z = 0.3f;
			float w = 0;
			ispisImenaBrodova[i].color = new Color(x,y,z,w);
			
		}
	}


	/// <summary>
	/// Mirror of the fade-out: the album alpha is t/0.25, clamped to 1, and the main screen gets 1
	/// - t/0.25, clamped to 0. At t = 0.05 the album is at 0.2 and the main-screen controls at 0.8.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata(){
		
		bool fadeOutImagesEnded = false;
		timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova+Time.deltaTime;
		float alphaDividedBy =  1f*(timeOfAnimationPrikazBrodova/0.25f);
		if (alphaDividedBy > 1) {
			alphaDividedBy = 1;
		}
		
		
		float colorDividedBy =  1 - 1f*(timeOfAnimationPrikazBrodova/0.25f);
		
		if (colorDividedBy < 0) {
			colorDividedBy = 0;
		}
		float colorDividedBy01 = colorDividedBy;
		
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			fadeOutImagesEnded = true;
			
		}
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		brodoviBack.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		for (int i = 0; i < 60; i++) {
			
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			
			image.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy); 
			
		}
		
		for(int i = 0 ; i < 12 ; i++)
		{
			
			float x = 0.3f;
			float y = 0.3f;
			float z = 0.3f;
			float w = alphaDividedBy;
			ispisImenaBrodova[i].color = new Color(x,y,z,w);
			
		}
		ZatamniStaTrebaUGlavnomEkranu(colorDividedBy, colorDividedBy01);
		
		return fadeOutImagesEnded;
	}
	
	/// <summary>
	/// Same arithmetic as the animal fade-out, applied to the ship elements and
	/// timeOfAnimationPrikazBrodova.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata(){
		
		bool fadeOutImagesEnded = false;
		timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova+Time.deltaTime;
		float alphaDividedBy =  1f - 1f*(timeOfAnimationPrikazBrodova/0.25f);
		if (alphaDividedBy < 0) {
			alphaDividedBy = 0;
		}
		
		
		float colorDividedBy =  1f*(timeOfAnimationPrikazBrodova/0.25f);
		
		if (colorDividedBy > 1) {
			colorDividedBy = 1;
		}
		float colorDividedBy01 = colorDividedBy;
		
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			fadeOutImagesEnded = true;
			
		}
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		brodoviBack.GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		
		for (int i = 0; i < 60; i++) {
			
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images) {
			
			image.color = new Color(alphaDividedBy,alphaDividedBy,alphaDividedBy,alphaDividedBy); 
			
		}
		
		for(int i = 0 ; i < 12 ; i++)
		{
			
			float x = 0.3f;
			float y = 0.3f;
			float z = 0.3f;
			float w = alphaDividedBy;
			ispisImenaBrodova[i].color = new Color(x,y,z,w);
			
		}
		ZatamniStaTrebaUGlavnomEkranu(colorDividedBy, colorDividedBy01);
		
		return fadeOutImagesEnded;
	}


	/// <summary>
	/// Ship version of the album activation: it opens on page 0, and page 4 is the last, so there
	/// are five pages of twelve.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca){ 
		
		
		aktivnaStranicaBrodova = 0;
		
		
		// The flags have to be loaded before the label and visibility passes read them.
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();
		
		
		podlogaZaPrikazBrodova.SetActive(true);
		
		if (aktivnaStranicaBrodova > 0) {
			brodoviStrelicaPrevious.SetActive(true);
		}else{
			brodoviStrelicaPrevious.SetActive(false);
		}
		// Since the page is always 0 here, the next arrow is shown and the previous arrow hidden.
		if (aktivnaStranicaBrodova < 4) {
			brodoviStrelicaNext.SetActive(true);
		}else{
			brodoviStrelicaNext.SetActive(false);
		}
		brodoviBack.SetActive(true);
		
		slikaZaIspisImenaBrodova.SetActive(true);
		
		// Same page window as the animal album, limited to the 60 ship slots.
		for (int i = 0; i < 60; i++) {
			
			if (i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova+1)*12) {
				
				
				if (brodJeNadjen [i]) {
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}else{
				
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
				
			}
			
		}
	}
	
	/// <summary>
	/// Hides every ship-screen object and leaves the page index and flags unchanged.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova(){
		
		podlogaZaPrikazBrodova.SetActive(false);
		
		brodoviStrelicaPrevious.SetActive(false);
		
		brodoviStrelicaNext.SetActive(false);
		
		brodoviBack.SetActive(false);
		
		slikaZaIspisImenaBrodova.SetActive(false);
		
		for (int i = 0; i < 60; i++) {
			
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
		
	}
	
	/// <summary>
	/// Reads the same player file as the animal method.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex){
		
		
		docpath = Application.persistentDataPath;		
		
		string dataAsJson = File.ReadAllText(docpath + "/Player"+Convert.ToString(activePlayerIndex+1)+".text");		
		
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i +2) {
			
			
			// Reads the character at offset 201+3i, just before the animal digit for the same
			// level pair; i = 2 reads offset 207 and fills slot 1.
			int level01 = (int) dataAsJson [201+(3*i)] -48;
			
			int step1 = i/2;
			
			// Only the digit 0 means not found. Any other character, digit or not, marks that
			// pair's single ship as found.
			if (level01 == 0) {brodJeNadjen [step1] = false;}
			else {brodJeNadjen [step1] = true; }
			
			
			
		}
		
		
		
	}
	
	
	/// <summary>
	/// Same label pass as the animal album, over the ship names and flags. It needs at least
	/// (page+1)*12 entries in both arrays.
	/// </summary>
	public void PostaviImenaBrodova(){
		for(int i = 0 ; i < 12 ; i++)
		{
			
			float lol1 = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova*12+i]);
			
			if (brodJeNadjen [aktivnaStranicaBrodova*12+i]) {			
				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova*12+i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(lol1,1,1);
			}else{
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(lol1,1,1);
			}
			
			
			
			
		}
	}
	
	/// <summary>
	/// Uses a fixed 20 per character rather than a named constant; 18 characters, for example, give
	/// 360, which is compared with SIRINA_ZA_ISPIS_IMENA_BRODOVA. The return rules are the same as
	/// in the animal version, including 0.9 for an empty name.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime){
		float skaliranaSirina=1;
		float sirinaIspisaImenaZivotinje = 0;
		string name = ime;
		
		foreach (char c in name)
		{
			
			sirinaIspisaImenaZivotinje = sirinaIspisaImenaZivotinje+(20);
		}
		
		if (sirinaIspisaImenaZivotinje > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
			skaliranaSirina = SIRINA_ZA_ISPIS_IMENA_BRODOVA/sirinaIspisaImenaZivotinje;	
		}else{
			skaliranaSirina = 0.9f;
		}
		return skaliranaSirina;
	}




}
