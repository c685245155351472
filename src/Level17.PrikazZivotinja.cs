/*
 * Drives two paged albums on the map screen, one of animals and one of ships. Each album reads the
 * active player's save text from persistent storage into a found/not-found flag array, then shows
 * twelve entries per page: the full picture and name for found entries, and a silhouette with a
 * blank label for the rest. Fade methods are meant to be called once per frame. They advance a
 * shared timer and cross-fade the album against three main-screen controls, returning true once a
 * quarter second has passed. Activation has to run before paging or fading, because it loads the
 * flags and sets the page and labels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;
using System;
using UnityEngine.UI;


public partial class Level17 : MonoBehaviour {



/// <summary>
/// Per-frame fade-out of the animal album. Elapsed time over 0.25 s drives two ramps: the album's
/// grey level and alpha fall from 1 to 0, while the main-screen alpha rises from 0 to 1. At 0.1 s,
/// for example, the album is at 0.6 and the main screen at 0.4. The timer is only ever added to
/// here, so it has to be zero when the fade begins.
/// </summary>
public bool PrikazZivotinjaAnimirajFadeOutElemenata()
{    
	bool finished = false;
	timeOfAnimationPrikazZivotinja += Time.deltaTime;
	float color = 1.0f - 1.0f*(timeOfAnimationPrikazZivotinja)/(0.25f);
	if(color<0.0f)
		color = 0.0f;
	float alpha = color;
	float alphaGlavnogEkrana;
	alphaGlavnogEkrana = 1.0f*(timeOfAnimationPrikazZivotinja)/(0.25f);
	if(alphaGlavnogEkrana>1.0f)
		alphaGlavnogEkrana = 1.0f;
	
	// The result turns true only on the first frame past 0.25 s. By then both ramps are already
	// clamped, so the last frame is drawn at full end values.
	if(timeOfAnimationPrikazZivotinja>0.25f)
		finished = true;
	
	
	podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	zivotinjeBack.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	
	for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
	{
		zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
		zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	}
	// Reuses the class-wide images field. The label backgrounds are fetched again on every frame,
	// so children added or removed since the last frame are still included.
	images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
	foreach (Image image in images){
		image.color = new Color (color,color,color,alpha);
	}
	
	// The twelve name labels keep a fixed 0.3 grey and follow only the alpha, so their text never
	// brightens to white.
	for(int i=0; i<12; i++)
	{
		float colorTkoNijeIgrac = 0.3f;
		ispisImenaZivotinja[i].color = new Color(colorTkoNijeIgrac,colorTkoNijeIgrac,colorTkoNijeIgrac,alpha);
	}
	
	ZatamniStaTrebaUGlavnomEkranu(alphaGlavnogEkrana,alphaGlavnogEkrana);
	return finished;
}

/// <summary>
/// Opens the animal album on its first page. Found flags must be loaded before
/// PostaviImenaZivotinja runs, because that method reads them to decide which labels get text.
/// </summary>
public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca){
	aktivnaStranicaZivotinje = 0;
	PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
	PostaviImenaZivotinja();
	podlogaZaPrikazZivotinja.SetActive(true);
	
	if(aktivnaStranicaZivotinje>0) 
		zivotinjeStrelicaPrevious.SetActive(true); 
	else
		zivotinjeStrelicaPrevious.SetActive(false);
	
	// Page 14 is the last page this album can reach. Since activation always starts at page 0, the
	// Next arrow is always shown here and Previous is always hidden.
	if(aktivnaStranicaZivotinje<14) 
		zivotinjeStrelicaNext.SetActive(true); 
	else
		zivotinjeStrelicaNext.SetActive(false);
	
	zivotinjeBack.SetActive(true);
	slikaZaIspisImenaZivotinja.SetActive(true);
	
	// Page p covers indices 12p through 12p+11. On page 1, for example, that is entries 12 to 23.
	// Each of these shows either its picture or its silhouette depending on the found flag, and
	// every entry outside the page has both hidden.
	for(int j=0; j<UKUPAN_BROJ_SVIH_ZIVOTINJA; j++)
	{
		if(j>=aktivnaStranicaZivotinje*12 && j<((aktivnaStranicaZivotinje+1)*12))
		{
			if(zivotinjaJeNadjena[j])
			{
				zivotinjeAlbum[j].SetActive(true);
				zivotinjeAlbumSilueta[j].SetActive(false);
			}
			else
			{
				zivotinjeAlbum[j].SetActive(false);
				zivotinjeAlbumSilueta[j].SetActive(true);
			}
		}
		else
		{
			zivotinjeAlbum[j].SetActive(false);
			zivotinjeAlbumSilueta[j].SetActive(false);
		}
	}
}

/// <summary>
/// Hides every part of the animal album, including all pictures and silhouettes. It does not change
/// the page or flag state.
/// </summary>
public void MapaDeaktivirajPrikazZivotinja(){
	podlogaZaPrikazZivotinja.SetActive(false);
	zivotinjeStrelicaPrevious.SetActive(false);
	zivotinjeStrelicaNext.SetActive(false);
	zivotinjeBack.SetActive(false);
	slikaZaIspisImenaZivotinja.SetActive(false);
	for(int j=0; j<UKUPAN_BROJ_SVIH_ZIVOTINJA; j++)
	{
		zivotinjeAlbum[j].SetActive(false);
		zivotinjeAlbumSilueta[j].SetActive(false);
	}
}

/// <summary>
/// Builds zivotinjaJeNadjena from the save file for player activePlayerIndex+1; index 0 reads
/// Player1.text. ReadAllText throws if that file is missing, and indexing throws if the text is
/// shorter than the offsets read.
/// </summary>
public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex){
	
	docpath = Application.persistentDataPath;
	string enigmatskaGruppper = System.IO.File.ReadAllText(docpath+"/Player"+Convert.ToString(activePlayerIndex+1)+".text");
	
	
	
	
	// Only even values of i are visited. Each one reads the character at 202+3*i and fills three
	// consecutive flags at 3*(i/2).
	for(int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)
	{
		int indexOriginal = i/2;
		// Subtracting 48, the code of '0', turns a digit character into its value.
		int cifra = (int)enigmatskaGruppper[202+3*i] - 48;
		// A digit k from 0 to 3 marks the first k of the three flags as found and the rest as not
		// found. For i=4, the character at 214 controls flags 6, 7 and 8; a '2' there sets 6 and 7
		// true and 8 false. Any other character leaves those three flags as they were.
		if(cifra == 0){ zivotinjaJeNadjena[3*indexOriginal] = false; zivotinjaJeNadjena[3*indexOriginal+1] = false; zivotinjaJeNadjena[3*indexOriginal+2] = false;}
		if(cifra == 1){ zivotinjaJeNadjena[3*indexOriginal] = true; zivotinjaJeNadjena[3*indexOriginal+1] = false; zivotinjaJeNadjena[3*indexOriginal+2] = false;}
		if(cifra == 2){ zivotinjaJeNadjena[3*indexOriginal] = true; zivotinjaJeNadjena[3*indexOriginal+1] = true; zivotinjaJeNadjena[3*indexOriginal+2] = false;}
		if(cifra == 3){ zivotinjaJeNadjena[3*indexOriginal] = true; zivotinjaJeNadjena[3*indexOriginal+1] = true; zivotinjaJeNadjena[3*indexOriginal+2] = true;}
	}
	
}

/// <summary>
/// Fills the twelve labels for the current page. Found entries get their name and unfound ones get
/// an empty string. The width scale is applied either way, so each label's scale always matches the
/// name in its slot.
/// </summary>
public void PostaviImenaZivotinja(){
	
	
	for(int i=0; i<12; i++)
	{
		float xScale = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje*12+i]);
		if(zivotinjaJeNadjena[aktivnaStranicaZivotinje*12+i])
		{
			ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje*12+i];
			ispisImenaZivotinja[i].transform.localScale = new Vector3(xScale,1,1);
		}
		else
		{
			ispisImenaZivotinja[i].text = string.Empty;
			ispisImenaZivotinja[i].transform.localScale = new Vector3(xScale,1,1);
		}	
	}
}

/// <summary>
/// Estimates the name's width as its character count times PROSECNA_SIRINA_SLOVA. If that exceeds
/// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, it returns limit/width to squeeze the name into the limit;
/// otherwise it returns a fixed 0.9. As an example, with a limit of 300 and 20 units per character,
/// a 30-character name gives 600 and a scale of 0.5.
/// </summary>
public float VratiSirinuSlovaZivotinja(string ime)
{
	float ProductSirina = 1;
	float sirinaTekstualnogStringa = 0;
	string stringIme = ime;
	foreach(char znak in stringIme)
	{
		sirinaTekstualnogStringa = sirinaTekstualnogStringa + PROSECNA_SIRINA_SLOVA;
	}
	
	if(sirinaTekstualnogStringa>SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
	{
		ProductSirina = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirinaTekstualnogStringa;
	}
	else
	{
		ProductSirina = 0.9f;
	}
	
	return ProductSirina;
}

/// <summary>
/// Steps back one page, never going below page 0. It then updates both arrows for the new page and
/// redraws the labels and the picture/silhouette visibility, using the same page-range rule as
/// activation.
/// </summary>
public void PrikazZivotinjaPrevious(){
	
	
	if(aktivnaStranicaZivotinje>0) aktivnaStranicaZivotinje--;
	
	if(aktivnaStranicaZivotinje==0) 
		zivotinjeStrelicaPrevious.SetActive(false); 
	else
		zivotinjeStrelicaPrevious.SetActive(true);
	
	// This check can only be false after stepping back, so the Next arrow always ends up visible
	// here.
	if(aktivnaStranicaZivotinje==14) 
		zivotinjeStrelicaNext.SetActive(false); 
	else
		zivotinjeStrelicaNext.SetActive(true);
	
	PostaviImenaZivotinja();
	for(int j=0; j<UKUPAN_BROJ_SVIH_ZIVOTINJA; j++)
	{
		if(j>=aktivnaStranicaZivotinje*12 && j<((aktivnaStranicaZivotinje+1)*12))
		{
			if(zivotinjaJeNadjena[j])
			{
				zivotinjeAlbum[j].SetActive(true);
				zivotinjeAlbumSilueta[j].SetActive(false);
			}
			else
			{
				zivotinjeAlbum[j].SetActive(false);
				zivotinjeAlbumSilueta[j].SetActive(true);
			}
		}
		else
		{
			zivotinjeAlbum[j].SetActive(false);
			zivotinjeAlbumSilueta[j].SetActive(false);
		}
	}
	
}

/// <summary>
/// Steps forward one page, never going past page 14, then redraws the arrows, labels and entries
/// just as the Previous method does.
/// </summary>
public void PrikazZivotinjaNext(){
	
	if(aktivnaStranicaZivotinje<14) aktivnaStranicaZivotinje++;
	
	if(aktivnaStranicaZivotinje==14) 
		zivotinjeStrelicaNext.SetActive(false); 
	else
		zivotinjeStrelicaNext.SetActive(true);
	
	if(aktivnaStranicaZivotinje==0) 
		zivotinjeStrelicaPrevious.SetActive(false); 
	else
		zivotinjeStrelicaPrevious.SetActive(true);
	
	PostaviImenaZivotinja();
	for(int j=0; j<UKUPAN_BROJ_SVIH_ZIVOTINJA; j++)
	{
		if(j>=aktivnaStranicaZivotinje*12 && j<((aktivnaStranicaZivotinje+1)*12))
		{
			if(zivotinjaJeNadjena[j])
			{
				zivotinjeAlbum[j].SetActive(true);
				zivotinjeAlbumSilueta[j].SetActive(false);
			}
			else
			{
				zivotinjeAlbum[j].SetActive(false);
				zivotinjeAlbumSilueta[j].SetActive(true);
			}
		}
		else
		{
			zivotinjeAlbum[j].SetActive(false);
			zivotinjeAlbumSilueta[j].SetActive(false);
		}
	}
	
}




/// <summary>
/// Sets the zoom buttons and the back-to-menu button to a single grey level and alpha. The fades
/// pass the same value for both, so these controls darken and become transparent together as the
/// album appears.
/// </summary>
public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
{
	float colori = color;
	float alphai = alpha;
	
	zoomIn.GetComponent<Renderer>().material.color = new Color (colori,colori,colori,alphai);
	zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (colori,colori,colori,alphai);
	backToMainMenu.GetComponent<Renderer>().material.color = new Color (colori,colori,colori,alphai);
}



/// <summary>
/// Fills 60 ship slots as five identical groups of twelve, one group per album page. Within a
/// group, slots 0 to 5 use the left pair of x values (-650 and -250) and slots 6 to 11 use the
/// right pair (240 and 640). The rows run at y = 330, 30 and -270. Slot 20, for example, is group
/// 1, local slot 8, giving x 240 and y 30.
/// </summary>
public void UzmiPozicijeBrodova()
{
	float koordinataXprvi = -650;
	float koordinataXdrugi = -250;
	
	float koordinataXtreci = 240;
	float koordinataXcetvrti = 640;
	float koordinataY = 330;
	
	float koordinataY2 = -270;
	
	for(int i=0; i<5; i++)
	{
		//prva kolona !
		pozicijaBrodaX[0+i*12] = (int)koordinataXprvi;
		pozicijaBrodaY[0+i*12] = (int)koordinataY;
		pozicijaBrodaX[1+i*12] = (int)koordinataXdrugi;
		pozicijaBrodaY[1+i*12] = (int)koordinataY;
		pozicijaBrodaX[2+i*12] = (int)koordinataXprvi;
		pozicijaBrodaY[2+i*12] = 30;
		pozicijaBrodaX[3+i*12] = (int)koordinataXdrugi;
		pozicijaBrodaY[3+i*12] = 30;
		pozicijaBrodaX[4+i*12] = (int)koordinataXprvi;
		pozicijaBrodaY[4+i*12] = (int)koordinataY2;
		pozicijaBrodaX[5+i*12] = (int)koordinataXdrugi;
		pozicijaBrodaY[5+i*12] = (int)koordinataY2;
		
		//druga kolona !
		pozicijaBrodaX[6+i*12] = (int)koordinataXtreci;
		pozicijaBrodaY[6+i*12] = (int)koordinataY;
		pozicijaBrodaX[7+i*12] = (int)koordinataXcetvrti;
		pozicijaBrodaY[7+i*12] = (int)koordinataY;
		pozicijaBrodaX[8+i*12] = (int)koordinataXtreci;
		pozicijaBrodaY[8+i*12] = 30;
		pozicijaBrodaX[9+i*12] = (int)koordinataXcetvrti;
		pozicijaBrodaY[9+i*12] = 30;
		pozicijaBrodaX[10+i*12] = (int)koordinataXtreci;
		pozicijaBrodaY[10+i*12] = (int)koordinataY2;
		pozicijaBrodaX[11+i*12] = (int)koordinataXcetvrti;
		pozicijaBrodaY[11+i*12] = (int)koordinataY2;	
	}

	
}

/// <summary>
/// Each index gets an English string and then, later in the same method, a Cyrillic string. The
/// later assignment replaces the earlier one, so after the call every one of the 60 slots holds the
/// Cyrillic text.
/// </summary>
public void UzmiImenaBrodova()
{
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
	
	
	// From here on, each assignment overwrites the value set for the same index above.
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
/// Hover feedback for the ship album's three buttons. The hovered button gets sprite 1 from its
/// pattern array and the other two are reset to sprite 0. It returns true if xxx is one of the
/// three buttons; otherwise it returns false and changes no sprite.
/// </summary>
public bool PrikazBrodovaMouseOver(GameObject xxx){
	bool returnValue = false;
	if(brodoviStrelicaPrevious == xxx){
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
		returnValue = true;
	}
	if(brodoviStrelicaNext == xxx){
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
		returnValue = true;
	}
	if(brodoviBack == xxx){
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		
		returnValue = true;
	}
	return returnValue;
}


/// <summary>
/// Puts all three ship-album buttons back to their normal sprite 0.
/// </summary>
public void PrikazBrodovaMouseNotOver(){
	
	brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
	brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
	brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
}

/// <summary>
/// Maps a clicked object to a button code: 1 for Previous, 2 for Next, 3 for Back, and -10 for
/// anything else.
/// </summary>
public int PrikazBrodovaPritisnutoDugme (GameObject xxx){
	int returnValue = -10;
	if(brodoviStrelicaPrevious == xxx){ returnValue = 1; }
	if(brodoviStrelicaNext == xxx){ returnValue = 2; }
	if(brodoviBack == xxx){ returnValue = 3; }
	
	return returnValue;
}


/// <summary>
/// Must be called before a ship fade starts, since both ship fades only add to this timer.
/// </summary>
public void MapaSetTimeOfAnimationPrikazBrodovaToZero(){ timeOfAnimationPrikazBrodova = 0.0f; }


/// <summary>
/// Makes every ship-album element fully transparent black, so that a fade-in starting afterwards
/// ramps up from fully invisible. Labels keep their 0.3 grey at alpha 0.
/// </summary>
public void MapaZatamniPrikazBrodova(){
	
	podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color (0,0,0,0);
	brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (0,0,0,0);
	brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (0,0,0,0);
	brodoviBack.GetComponent<Renderer>().material.color = new Color (0,0,0,0);
	
	for(int i=0; i<60; i++)
	{
		brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color (0,0,0,0);
		brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color (0,0,0,0);
	}
	images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
	foreach (Image image in images){
		image.color = new Color (0,0,0,0);
	}
	
	for(int i=0; i<12; i++)
	{
		ispisImenaBrodova[i].color = new Color(0.3f,0.3f,0.3f,0.0f);
	}
}


/// <summary>
/// Mirror of the fade-out. Over 0.25 s the album's grey level and alpha rise from 0 to 1 while the
/// main-screen controls fall from 1 to 0. At 0.2 s, for example, the album is at 0.8 and the main
/// screen at 0.2.
/// </summary>
public bool PrikazBrodovaAnimirajFadeInElemenata()
{
	bool finished = false;
	timeOfAnimationPrikazBrodova += Time.deltaTime;
	float color = 1.0f*(timeOfAnimationPrikazBrodova)/(0.25f);
	if(color>1.0f)
		color = 1.0f;
	float alpha = color;
	float alphaGlavnogEkrana;
	alphaGlavnogEkrana = 1.0f - 1.0f*(timeOfAnimationPrikazBrodova)/(0.25f);
	if(alphaGlavnogEkrana<0.0f)
		alphaGlavnogEkrana = 0.0f;
	
	if(timeOfAnimationPrikazBrodova>0.25f)
		finished = true;
	
	
	podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	brodoviBack.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	
	for(int i=0; i<60; i++)
	{
		brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
		brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	}
	images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
	foreach (Image image in images){
		image.color = new Color (color,color,color,alpha);
	}
	
	for(int i=0; i<12; i++)
	{
		float colorTkoNijeIgrac = 0.3f;
		ispisImenaBrodova[i].color = new Color(colorTkoNijeIgrac,colorTkoNijeIgrac,colorTkoNijeIgrac,alpha);
	}
	ZatamniStaTrebaUGlavnomEkranu(alphaGlavnogEkrana, alphaGlavnogEkrana);
	return finished;
}


/// <summary>
/// Same timing and ramps as the animal fade-out, applied to the 60 ship entries and the ship
/// labels, and sharing the ship timer with the fade-in.
/// </summary>
public bool PrikazBrodovaAnimirajFadeOutElemenata()
{
	
	bool finished = false;
	timeOfAnimationPrikazBrodova += Time.deltaTime;
	float color = 1.0f - 1.0f*(timeOfAnimationPrikazBrodova)/(0.25f);
	if(color<0.0f)
		color = 0.0f;
	float alpha = color;
	float alphaGlavnogEkrana;
	alphaGlavnogEkrana = 1.0f*(timeOfAnimationPrikazBrodova)/(0.25f);
	if(alphaGlavnogEkrana>1.0f)
		alphaGlavnogEkrana = 1.0f;
	
	if(timeOfAnimationPrikazBrodova>0.25f)
		finished = true;
	
	
	podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	brodoviBack.GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	
	for(int i=0; i<60; i++)
	{
		brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
		brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color (color,color,color,alpha);
	}
	images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
	foreach (Image image in images){
		image.color = new Color (color,color,color,alpha);
	}
	
	for(int i=0; i<12; i++)
	{
		float colorTkoNijeIgrac = 0.3f;
		ispisImenaBrodova[i].color = new Color(colorTkoNijeIgrac,colorTkoNijeIgrac,colorTkoNijeIgrac,alpha);
	}
	ZatamniStaTrebaUGlavnomEkranu(alphaGlavnogEkrana,alphaGlavnogEkrana);
	return finished;
}

/// <summary>
/// Opens the ship album on page 0 after loading the found flags and labels. With the page fixed at
/// 0, Previous is hidden and Next is shown, since the page is below 4.
/// </summary>
public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
{
	aktivnaStranicaBrodova = 0;
	PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
	PostaviImenaBrodova();
	podlogaZaPrikazBrodova.SetActive(true);
	
	if(aktivnaStranicaBrodova>0) 
		brodoviStrelicaPrevious.SetActive(true); 
	else
		brodoviStrelicaPrevious.SetActive(false);
	
	if(aktivnaStranicaBrodova<4) 
		brodoviStrelicaNext.SetActive(true); 
	else
		brodoviStrelicaNext.SetActive(false);
	
	brodoviBack.SetActive(true);
	slikaZaIspisImenaBrodova.SetActive(true);
	
	// The ship album uses the same page-range rule as the animals, over 60 entries: page 2, for
	// example, shows entries 24 to 35.
	for(int j=0; j<60; j++)
	{
		if(j>=aktivnaStranicaBrodova*12 && j<((aktivnaStranicaBrodova+1)*12))
		{
			if(brodJeNadjen[j])
			{
				brodoviAlbum[j].SetActive(true);
				brodoviAlbumSilueta[j].SetActive(false);
			}
			else
			{
				brodoviAlbum[j].SetActive(false);
				brodoviAlbumSilueta[j].SetActive(true);
			}
		}
		else
		{
			brodoviAlbum[j].SetActive(false);
			brodoviAlbumSilueta[j].SetActive(false);
		}
	}
}

/// <summary>
/// Hides every ship-album object. It leaves the page, the flags and the names untouched.
/// </summary>
public void MapaDeaktivirajPrikazBrodova(){

	podlogaZaPrikazBrodova.SetActive(false);
	brodoviStrelicaPrevious.SetActive(false);
	brodoviStrelicaNext.SetActive(false);
	brodoviBack.SetActive(false);
	
	slikaZaIspisImenaBrodova.SetActive(false);
	for(int j=0; j<60; j++)
	{
		brodoviAlbum[j].SetActive(false);
		brodoviAlbumSilueta[j].SetActive(false);
	}

}

/// <summary>
/// Builds brodJeNadjen from the same player save file the animal album reads. For each even i it
/// reads the character at 201+3*i and sets entry i/2.
/// </summary>
public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex){
	
	docpath = Application.persistentDataPath;
	string enigmatskaGruppper = System.IO.File.ReadAllText(docpath+"/Player"+Convert.ToString(activePlayerIndex+1)+".text");
	
	
	
	for(int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)
	{
		int cifra = (int)enigmatskaGruppper[201+3*i] - 48;
		int indexOriginal = i/2;
		// Only the character '0' means not found; any other character, digit or not, marks the
		// ship as found. For i=4, for example, the character at 213 decides brodJeNadjen[2].
		if(cifra == 0){ brodJeNadjen[indexOriginal] = false;}
		else { brodJeNadjen[indexOriginal] = true;}
	}
	
}

/// <summary>
/// Sets the twelve ship labels for the current page, following the same found/blank rule as the
/// animal labels. It reads brodJeNadjen and imenaBrodova, so the flags and the names must be filled
/// in first.
/// </summary>
public void PostaviImenaBrodova(){
	
	
	for(int i=0; i<12; i++)
	{
		float xScale = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova*12+i]);
		if(brodJeNadjen[aktivnaStranicaBrodova*12+i])
		{
			ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova*12+i];
			ispisImenaBrodova[i].transform.localScale = new Vector3(xScale,1,1);
		}
		else
		{
			ispisImenaBrodova[i].text = string.Empty;
			ispisImenaBrodova[i].transform.localScale = new Vector3(xScale,1,1);
		}	
		
	}
}

/// <summary>
/// Uses the same scaling rule as the animal labels, with a fixed 20 units per character and
/// SIRINA_ZA_ISPIS_IMENA_BRODOVA as the limit. A 32-character name, for example, estimates to 640
/// units; a limit of 480 would give a scale of 0.75.
/// </summary>
public float VratiSirinuSlovaBrodova(string ime)
{
	float ProductSirina = 1;
	float sirinaTekstualnogStringa = 0;
	string stringIme = ime;
	foreach(char znak in stringIme)
	{
		sirinaTekstualnogStringa = sirinaTekstualnogStringa + 20f;
		
	}
	
	if(sirinaTekstualnogStringa>SIRINA_ZA_ISPIS_IMENA_BRODOVA)
	{
		ProductSirina = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirinaTekstualnogStringa;
	}
	else
	{
		ProductSirina = 0.9f;
	}
	
	return ProductSirina;
}


}
