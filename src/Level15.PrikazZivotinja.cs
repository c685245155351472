/*
 * Drives two paged collection screens of the map view, one for animals and one for ships, each
 * showing 12 entries per page as either a found picture or a silhouette with a name label.
 * Activation reads the active player's save text from Application.persistentDataPath to set the
 * found flags, then fills the 12 labels for the current page, then shows that page's objects.
 * Previous and Next change the page index and repeat the label and visibility pass. Fade methods
 * are called once per frame with a timer field they advance by Time.deltaTime, crossfading a
 * screen against three main-screen objects over 0.25 seconds and returning true when done. Hover
 * and click helpers map the ship screen's three buttons to sprite swaps and to codes 1, 2 and 3.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour {
	/// <summary>
	/// Called once per frame to fade the animal album out while the main-screen objects fade back
	/// in. It advances timeOfAnimationPrikazZivotinja and returns true once more than 0.25 seconds
	/// have accumulated. The timer is only increased here, so it has to be zeroed before a new fade
	/// starts, or the fade completes on its first frame.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata() {
		bool animationFinished = false;
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		// Linear ramp from 1 down to 0 over 0.25 s: at t = 0.1 this is 1 - 0.4 = 0.6, and past
		// 0.25 s it goes negative, hence the clamp below.
		float colorIn1 = 1.0f - (1.0f * (timeOfAnimationPrikazZivotinja / 0.25f));
		
		if (colorIn1 < 0) {
			colorIn1 = 0;
		}
		
		float alphaIn1 = colorIn1;
		// Complementary ramp for the main screen: at t = 0.1 it is 0.4, so the two ramps sum to 1
		// until they clamp.
		float colorIn2 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		
		if (colorIn2 > 1) {
			colorIn2 = 1;
		}
		
		float alphaIn2 = colorIn2;
		
		// The frame that crosses 0.25 s still writes the clamped end values below, so the elements
		// end fully transparent and the main screen fully opaque on the frame that returns true.
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			animationFinished = true;
		}
		
		// Grey level and alpha move together, so elements darken as they become transparent.
		// Reading .material on a Renderer gives that renderer its own material instance, so these
		// writes do not change other objects that share the asset.
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);

		// Both the picture and the silhouette of every animal are recoloured, active or not, so
		// whichever one is showing on the current page follows the ramp.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		}
		
		// The Image list is collected again every frame; GetComponentsInChildren without
		// includeInactive skips inactive objects.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

		foreach (Image ii in images) {
			ii.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		}

		// Name labels keep a fixed dark grey of 0.3 and only their alpha follows the ramp, so text
		// fades without changing tone.
		for (int i = 0; i < 12; i++) {
			float red = 0.3f;
			float green = 0.3f;
			float blue = 0.3f;
			float a = alphaIn1;
			ispisImenaZivotinja[i].color = new Color(red, green, blue, a); 
		}
		
		// Passing the opposite ramp to the main-screen objects is what makes this a crossfade.
		ZatamniStaTrebaUGlavnomEkranu(colorIn2, alphaIn2);
		return animationFinished;
	}
	/// <summary>
	/// Opens the animal album on the first page for the given player index. Found flags must be
	/// loaded before the names, because PostaviImenaZivotinja blanks the label of any animal not
	/// yet found.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja (int indexAktivnogIgraca) {
		aktivnaStranicaZivotinje = 0;
		
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();

		podlogaZaPrikazZivotinja.SetActive(true);	
		
		// With the page just set to 0, this hides the Previous arrow and the check below shows
		// Next; 14 is the last page index that Next moves to.
		if (aktivnaStranicaZivotinje > 0) {
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else  {
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		
		if (aktivnaStranicaZivotinje < 14) {
			zivotinjeStrelicaNext.SetActive(true);
		}
		else {
			zivotinjeStrelicaNext.SetActive(false);
		}
		
		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);
		
		// An animal belongs to the current page when its index lies in [page*12, page*12+12); for
		// page 1 that is 12 to 23. Those show the picture if found and the silhouette if not;
		// every other animal has both hidden.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if ((i >= (aktivnaStranicaZivotinje * 12)) && (i < ((aktivnaStranicaZivotinje + 1) * 12))) {
				if (zivotinjaJeNadjena[i] == true) {
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else {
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
	/// Hides every object of the animal album, including the pictures and silhouettes of every
	/// page, without touching colours or the page index.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja () {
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
	/// Loads the animal found flags from the player's save text, where player index 0 reads
	/// Player1.text. File.ReadAllText throws if the file is missing, and the text must be long
	/// enough for every position read below.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex) {
		docpath = Application.persistentDataPath;		
		string tekst = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

		// Steps through levels two at a time; each step j = i/2 covers three consecutive animals,
		// 3j to 3j+2.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2) {
			int j = i/2;

			// Subtracting 48, the code of '0', turns one digit character into a count. For i = 4,
			// j = 2 and the character at 202 + 12 = 214 is read; a '2' there marks animals 6 and 7
			// found and 8 not.
			int conversion = tekst[202 + (3 * i)] - 48;

			// Counts fill in order, so a count of n marks the first n animals of the trio. A value
			// outside 0 to 3 matches no branch and leaves the trio's earlier flags as they were.
			if (conversion == 0) {
				zivotinjaJeNadjena[3*j] = false;
				zivotinjaJeNadjena[3*j + 1] = false;
				zivotinjaJeNadjena[3*j + 2] = false;
			}
			if (conversion == 1) {
				zivotinjaJeNadjena[3*j] = true;
				zivotinjaJeNadjena[3*j + 1] = false;
				zivotinjaJeNadjena[3*j + 2] = false;
			}
			if (conversion == 2) {
				zivotinjaJeNadjena[3*j] = true;
				zivotinjaJeNadjena[3*j + 1] = true;
				zivotinjaJeNadjena[3*j + 2] = false;
			}
			if (conversion == 3) {
				zivotinjaJeNadjena[3*j] = true;
				zivotinjaJeNadjena[3*j + 1] = true;
				zivotinjaJeNadjena[3*j + 2] = true;
			}
		}
	}
	/// <summary>
	/// Fills the 12 on-screen name labels for the current animal page, label i showing entry
	/// page*12+i. Unfound animals get an empty string, and the width scale for the slot's name is
	/// applied in both cases.
	/// </summary>
	public void PostaviImenaZivotinja() {
		for (int i = 0; i < 12; i++) {
			float scalingX = VratiSirinuSlovaZivotinja(imenaZivotinja[(aktivnaStranicaZivotinje * 12) + i]);
			if (zivotinjaJeNadjena[(aktivnaStranicaZivotinje * 12) + i] == true) {
				ispisImenaZivotinja[i].text = imenaZivotinja[(aktivnaStranicaZivotinje * 12) + i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(scalingX, 1f, 1f);
			}
			else {
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(scalingX, 1f, 1f);
			}
		}
		return;
	}
	/// <summary>
	/// Estimates a name's rendered width as its character count times PROSECNA_SIRINA_SLOVA and
	/// returns a horizontal scale. Names wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE are squeezed to
	/// exactly that width by limit/width; the rest get a fixed 0.9. An empty name has width 0 and
	/// takes the 0.9 branch.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime) {	
		float retval = 1.0f;
		float imeSirina = 0.0f;
		
		foreach (char slovo in ime){
			imeSirina += PROSECNA_SIRINA_SLOVA;
		}
		if (imeSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			retval = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/imeSirina;
		}
		else {
			retval = 0.9f;
		}

		return retval;
	}
	/// <summary>
	/// Moves the animal album one page back, leaving the index unchanged on page 0, then sets both
	/// arrows from the new page: Previous hidden on page 0, Next hidden on page 14. Labels are
	/// refreshed before the picture loop, and both read the same page index.
	/// </summary>
	public void PrikazZivotinjaPrevious() {
		if (aktivnaStranicaZivotinje > 0) {
			aktivnaStranicaZivotinje--;
		}
		
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else {
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		
		if (aktivnaStranicaZivotinje == 14) {
			zivotinjeStrelicaNext.SetActive(false);
		}
		else {
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		PostaviImenaZivotinja();

		// Same page-window visibility pass as in MapaAktivirajPrikazZivotinja, using the flags
		// already loaded there.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if ((i >= (aktivnaStranicaZivotinje * 12)) && (i < ((aktivnaStranicaZivotinje + 1) * 12))) {
				if (zivotinjaJeNadjena[i] == true) {
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else {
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
	/// Mirror of PrikazZivotinjaPrevious: advances the page, stopping at 14, then recomputes
	/// arrows, labels and visible pictures.
	/// </summary>
	public void PrikazZivotinjaNext() {
		if (aktivnaStranicaZivotinje < 14) {
			aktivnaStranicaZivotinje++;
		}
		
		if (aktivnaStranicaZivotinje == 14) {
			zivotinjeStrelicaNext.SetActive(false);
		}
		else {
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else {
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		
		PostaviImenaZivotinja();
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if ((i >= (aktivnaStranicaZivotinje * 12)) && (i < ((aktivnaStranicaZivotinje + 1) * 12))) {
				if (zivotinjaJeNadjena[i] == true) {
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else {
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
	/// Applies one grey level and alpha to the three main-screen objects; both fade directions of
	/// both albums pass their complementary ramp here.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha) {
		float colorIn = color;
		float alphaIn = alpha;

		zoomIn.GetComponent<Renderer>().material.color = new Color(colorIn, colorIn, colorIn, alphaIn);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorIn, colorIn, colorIn, alphaIn);	
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorIn, colorIn, colorIn, alphaIn);	
	}

	/// <summary>
	/// Fills 60 ship positions as five copies of one 12-slot layout, so indices k and k+12 get the
	/// same coordinates. Slots 0 to 5 form a two-column, three-row grid at x -650 and -250, slots 6
	/// to 11 a second grid at x 240 and 640, with rows at y 330, 30 and -270.
	/// </summary>
	public void UzmiPozicijeBrodova() {
		for (int i = 0; i < 5; i++) {
			//1st set
			pozicijaBrodaX[0 + (i * 12)] = -650;
			pozicijaBrodaY[0 + (i * 12)] = 330;
			//2nd set
			pozicijaBrodaX[1 + (i * 12)] = -250;
			pozicijaBrodaY[1 + (i * 12)] = 330;
			//3rd set
			pozicijaBrodaX[2 + (i * 12)] = -650;
			pozicijaBrodaY[2 + (i * 12)] = 30;
			//4th set
			pozicijaBrodaX[3 + (i * 12)] = -250;
			pozicijaBrodaY[3 + (i * 12)] = 30;
			//5th set
			pozicijaBrodaX[4 + (i * 12)] = -650;
			pozicijaBrodaY[4 + (i * 12)] = -270;
			//6th set
			pozicijaBrodaX[5 + (i * 12)] = -250;
			pozicijaBrodaY[5 + (i * 12)] = -270;
			//7th set
			pozicijaBrodaX[6 + (i * 12)] = 240;
			pozicijaBrodaY[6 + (i * 12)] = 330;
			//8th set
			pozicijaBrodaX[7 + (i * 12)] = 640;
			pozicijaBrodaY[7 + (i * 12)] = 330;
			//9th set
			pozicijaBrodaX[8 + (i * 12)] = 240;
			pozicijaBrodaY[8 + (i * 12)] = 30;
			//10th set
			pozicijaBrodaX[9 + (i * 12)] = 640;
			pozicijaBrodaY[9 + (i * 12)] = 30;
			//11th set
			pozicijaBrodaX[10 + (i * 12)] = 240;
			pozicijaBrodaY[10 + (i * 12)] = -270;
			//12th set
			pozicijaBrodaX[11 + (i * 12)] = 640;
			pozicijaBrodaY[11 + (i * 12)] = -270;
		}

		return;
	}		
	/// <summary>
	/// Fills imenaBrodova slots 0 to 59, the indices PostaviImenaBrodova reads as page*12+i for
	/// pages 0 to 4.
	/// </summary>
	public void UzmiImenaBrodova() {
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

		return;
	}
	/// <summary>
	/// Highlights the hovered ship-screen button by giving it sprite 1 of its pattern array and
	/// setting the other two to sprite 0. Returns true when xxx is one of the three buttons; for
	/// any other object nothing changes and false is returned, leaving the reset to
	/// PrikazBrodovaMouseNotOver.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx) {
		bool isTriggered = false;
		
		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			isTriggered = true;
		}
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			isTriggered = true;
		}
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			isTriggered = true;
		}

		return isTriggered;
	}
	/// <summary>
	/// Puts all three ship-screen buttons back to their sprite 0 look.
	/// </summary>
	public void PrikazBrodovaMouseNotOver() {
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	/// <summary>
	/// Maps a clicked object to a code: 1 for Previous, 2 for Next, 3 for Back, and -10 when it is
	/// none of them.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx) {
		int retval = -10;

		if (brodoviStrelicaPrevious == xxx) {
			retval = 1;
		}
		if (brodoviStrelicaNext == xxx) {
			retval = 2;
		}
		if (brodoviBack == xxx) {
			retval = 3;
		}

		return retval;
	}
	/// <summary>
	/// Needed before each ship fade, because both ship fade methods only add to this timer and
	/// report completion once it passes 0.25.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero() {
		timeOfAnimationPrikazBrodova = 0.0f;
		
		return;
	}
	/// <summary>
	/// Makes every ship-screen element fully transparent black, name labels included, so a
	/// following PrikazBrodovaAnimirajFadeInElemenata starts from invisible.
	/// </summary>
	public void MapaZatamniPrikazBrodova() {
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		// 60 covers all five pages of 12 ships.
		for (int i = 0; i < 60; i++) {
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

		foreach (Image ii in images) {
			ii.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (int i = 0; i < 12; i++) {
			float red = 0.3f;
			float green = 0.3f;
			float blue = 0.3f;
			float a = 0.0f;
			ispisImenaBrodova[i].color = new Color(red, green, blue, a); 
		}
	}
	/// <summary>
	/// Per-frame fade-in of the ship album against the main screen: elements ramp from 0 to 1 over
	/// 0.25 s while the main screen ramps from 1 to 0, so t = 0.05 gives 0.2 and 0.8. Returns true
	/// once the timer passes 0.25; reset it with MapaSetTimeOfAnimationPrikazBrodovaToZero first.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata() {
		bool animationFinished = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float colorIn1 = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		
		if (colorIn1 > 1) {
			colorIn1 = 1;
		}
		
		float alphaIn1 = colorIn1;
		float colorIn2 = 1.0f - (1.0f * (timeOfAnimationPrikazBrodova / 0.25f));

		if (colorIn2 < 0) {
			colorIn2 = 0;
		}

		float alphaIn2 = colorIn2;
		
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			animationFinished = true;
		}
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		
		// All 60 pictures and silhouettes are recoloured so that whichever one is active on the
		// current page follows the ramp.
		for (int i = 0; i < 60; i++) {
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		
		foreach (Image ii in images) {
			ii.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		}
		
		for (int i = 0; i < 12; i++) {
			float red = 0.3f;
			float green = 0.3f;
			float blue = 0.3f;
			float a = alphaIn1;
			ispisImenaBrodova[i].color = new Color(red, green, blue, a); 
		}
		
		ZatamniStaTrebaUGlavnomEkranu(colorIn2, alphaIn2);
		return animationFinished;
	}
	/// <summary>
	/// Reverse of the fade-in: ship elements go from 1 to 0 and the main screen from 0 to 1. It
	/// shares timeOfAnimationPrikazBrodova with the fade-in, so the timer needs another reset
	/// between the two.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata() {
		bool animationFinished = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float colorIn1 = 1.0f - (1.0f * (timeOfAnimationPrikazBrodova / 0.25f));
		
		if (colorIn1 < 0) {
			colorIn1 = 0;
		}
		
		float alphaIn1 = colorIn1;
		float colorIn2 = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		
		if (colorIn2 > 1) {
			colorIn2 = 1;
		}
		
		float alphaIn2 = colorIn2;
		
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			animationFinished = true;
		}
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		
		for (int i = 0; i < 60; i++) {
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		
		foreach (Image ii in images) {
			ii.color = new Color(colorIn1, colorIn1, colorIn1, alphaIn1);
		}
		
		for (int i = 0; i < 12; i++) {
			float red = 0.3f;
			float green = 0.3f;
			float blue = 0.3f;
			float a = alphaIn1;
			ispisImenaBrodova[i].color = new Color(red, green, blue, a); 
		}
		
		ZatamniStaTrebaUGlavnomEkranu(colorIn2, alphaIn2);
		return animationFinished;
	}
	/// <summary>
	/// Opens the ship album on page 0 for the given player. Flags load before names because unfound
	/// ships get blank labels.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca) {
		aktivnaStranicaBrodova = 0;
		
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive(true);	
		
		if (aktivnaStranicaBrodova > 0) {
			brodoviStrelicaPrevious.SetActive(true);
		}
		else  {
			brodoviStrelicaPrevious.SetActive(false);
		}
		
		// Page 4 is the last of five pages of 12, matching the 60 ships; on page 0 Previous is
		// hidden and Next shown.
		if (aktivnaStranicaBrodova < 4) {
			brodoviStrelicaNext.SetActive(true);
		}
		else {
			brodoviStrelicaNext.SetActive(false);
		}
		
		brodoviBack.SetActive(true);
		slikaZaIspisImenaBrodova.SetActive(true);
		
		// Ships with an index in [page*12, page*12+12) show picture or silhouette according to
		// their flag; all others are hidden.
		for (int i = 0; i < 60; i++) {
			if ((i >= (aktivnaStranicaBrodova * 12)) && (i < ((aktivnaStranicaBrodova + 1) * 12))) {
				if (brodJeNadjen[i] == true) {
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else {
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
	/// Hides every ship-screen object on all pages; colours and the page index are left as they
	/// are.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova() {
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
	/// Loads ship found flags from the same Player save text as the animal flags. Each step covers
	/// one ship j = i/2 and reads the character just before the animal digit, at 201 + 3i, so i = 4
	/// reads index 213 for ship 2. Only a '0' means not found; any other character marks the ship
	/// found.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex) {
		docpath = Application.persistentDataPath;		
		string tekst = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2) {
			int conversion = tekst[201 + (3 * i)] - 48;
			int j = i/2;
			if (conversion == 0) {
				brodJeNadjen[j] = false; 
			}
			else {
				brodJeNadjen[j] = true;
			}
		}
	}
	/// <summary>
	/// Same label filling as for animals, over imenaBrodova and brodJeNadjen with the ship page
	/// index.
	/// </summary>
	public void PostaviImenaBrodova() {
		for (int i = 0; i < 12; i++) {
			float scalingX = VratiSirinuSlovaBrodova(imenaBrodova[(aktivnaStranicaBrodova * 12) + i]);
			if (brodJeNadjen[(aktivnaStranicaBrodova * 12) + i] == true) {
				ispisImenaBrodova[i].text = imenaBrodova[(aktivnaStranicaBrodova * 12) + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(scalingX, 1f, 1f);
			}
			else {
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(scalingX, 1f, 1f);
			}
		}
		return;
	}
	/// <summary>
	/// Like VratiSirinuSlovaZivotinja but with a fixed 20 units per character. A 30-character name
	/// measures 600; against a limit of 300 it would get a scale of 0.5, while a name at or under
	/// the limit gets 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime) {	
		float retval = 1.0f;
		float imeSirina = 0.0f;
		
		foreach (char slovo in ime){
			imeSirina += 20f;
		}
		if (imeSirina > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
			retval = SIRINA_ZA_ISPIS_IMENA_BRODOVA/imeSirina;
		}
		else {
			retval = 0.9f;
		}
		
		return retval;
	}
}
