/*
 * Drives two paged collection albums on the map screen, one for animals and one for ships, each
 * showing twelve slots per page. Opening an album reads the active player's save file from
 * Application.persistentDataPath and turns per-level digits into found flags. It then fills the
 * twelve name labels for the current page and shows either a picture or a silhouette in each slot.
 * Previous and Next move a page index, redraw names and slots, and toggle the arrows at the first
 * and last page. Per-frame fade routines cross-fade an album against the main screen buttons over
 * 0.25 seconds, using a timer field that must start at zero and is polled until they return true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour
{
	/// <summary>
	/// Called once per frame. It adds the frame time to timeOfAnimationPrikazZivotinja, so that
	/// timer must be zero when the fade starts, and it returns true once more than 0.25 seconds
	/// have passed. The album dims from 1 to 0 while the main screen buttons rise from 0 to 1. For
	/// example, at 0.1 s the album is at 0.6 and the buttons at 0.4.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		bool end = false;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		// Linear ramp from 1 at t=0 down to 0 at t=0.25. The clamp holds it at 0 on frames that go
		// past the end, since deltaTime rarely lands exactly on the boundary.
		float colorOfAnimationInSec = 1.0f - 1.0f*(timeOfAnimationPrikazZivotinja / 0.25f);
		if(colorOfAnimationInSec<0.0f)
		{
			colorOfAnimationInSec = 0.0f;
		}
		
		float colorOfAlphaAnimationInSec = colorOfAnimationInSec;
		
		// Opposite ramp for the main screen buttons, clamped at 1 so a late frame cannot push them
		// past full.
		float pomocna = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
		
		if(pomocna>1.0f)
		{
			pomocna = 1.0f;
		}
		
		float colorMenu = pomocna;
		
		// The frame that crosses 0.25 s still applies its colors below, so the last call leaves
		// every element at its final value before reporting the end.
		if(timeOfAnimationPrikazZivotinja > 0.25f)
		{
			end = true;
		}
		
		// RGB and alpha take the same value, so each element darkens toward black and turns
		// transparent at the same time.
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		
		for	(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		}
		
		// The shared images field is refilled each frame from the name panel's children, so every
		// UI Image under that panel takes part in the fade.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (var img in images)
		{
			img.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		}
		
		// Name labels keep a fixed grey and only their alpha follows the fade. The loop covers the
		// twelve labels of one page.
		for(int i=0; i<12; i++ )
		{
			ispisImenaZivotinja[i].color = new Color(0.3f,0.3f,0.3f,colorOfAlphaAnimationInSec);
		}
		
		// Both arguments are the same ramp value, so the main screen buttons get equal brightness
		// and opacity.
		ZatamniStaTrebaUGlavnomEkranu(colorMenu,pomocna);
		return end;
	}
	
	/// <summary>
	/// Opens the animal album on the first page. The page is reset first because
	/// PostaviImenaZivotinja and the slot loop both read it. Found flags are loaded before names
	/// because unfound animals get blank labels.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja (int indexAktivnogIgraca)
	{
		aktivnaStranicaZivotinje = 0;
		
		PostaviKojeSuZivotinjeNadjene( indexAktivnogIgraca);
		
		PostaviImenaZivotinja();
		
		podlogaZaPrikazZivotinja.SetActive(true);
		
		// With the page just set to 0, this always hides the Previous arrow. The check mirrors the
		// one in the paging methods.
		if(aktivnaStranicaZivotinje > 0)
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		
		// 14 is the highest page index used here, so Next shows unless that page is active.
		if(aktivnaStranicaZivotinje < 14)
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		
		zivotinjeBack.SetActive(true);
		
		slikaZaIspisImenaZivotinja.SetActive(true);
		
		// Only slots whose index falls in [page*12, page*12+12) are shown, each as its picture
		// when found or its silhouette when not. Every other slot is hidden; on page 1 the shown
		// slots are 12 through 23.
		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if(i >= aktivnaStranicaZivotinje*12  &&  i < (aktivnaStranicaZivotinje+1)*12 )
			{
				if(zivotinjaJeNadjena[i] == true)
				{
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}

	}
	
	/// <summary>
	/// Hides every animal album element, the inverse of MapaAktivirajPrikazZivotinja. The page
	/// index and found flags are left unchanged.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		
		slikaZaIspisImenaZivotinja.SetActive(false);
		
		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
		
	}
	
	//===============Zivotinje==============//
	
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		// Re-reads the whole save file on every call, where player index 0 maps to Player1.text.
		// If the file is missing, ReadAllText throws and the method does not finish.
		docpath = Application.persistentDataPath;
		string contents = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");
		
		// The loop visits even level indices only, so each pair of levels supplies one digit and
		// one group j of three animals.
		for(int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)
		{
			int j = i / 2;
			// The digit for level i sits at character 202 + 3*i. For example, i=4 reads character
			// 214 and fills animals 6, 7 and 8. The string must reach the last offset read, or the
			// indexer throws.
			int flag = contents[202 + 3*i] - '0';
			
			// The digit counts how many of the group's three animals are found, filled from the
			// group's first slot. For example, 2 marks slots j*3 and j*3+1. A digit outside 0..3
			// matches no branch and leaves the group's earlier flags untouched.
			if( flag == 0)
			{
				zivotinjaJeNadjena[j*3 + 0] = false;
				zivotinjaJeNadjena[j*3 + 1] = false;
				zivotinjaJeNadjena[j*3 + 2] = false;
			}
			if( flag == 1)
			{
				zivotinjaJeNadjena[j*3 + 0] = true;
				zivotinjaJeNadjena[j*3 + 1] = false;
				zivotinjaJeNadjena[j*3 + 2] = false;
			}
			if( flag == 2)
			{
				zivotinjaJeNadjena[j*3 + 0] = true;
				zivotinjaJeNadjena[j*3 + 1] = true;
				zivotinjaJeNadjena[j*3 + 2] = false;
			}
			if( flag == 3)
			{
				zivotinjaJeNadjena[j*3 + 0] = true;
				zivotinjaJeNadjena[j*3 + 1] = true;
				zivotinjaJeNadjena[j*3 + 2] = true;
			}
		}
		
	}
	
	/// <summary>
	/// Fills the twelve labels for the active page, where label i shows name page*12+i. Unfound
	/// animals get an empty label, but their scale is still set from the hidden name's length.
	/// </summary>
	public void PostaviImenaZivotinja()
	{
		for(int i=0; i<12; i++)
		{
			float pom = VratiSirinuSlovaZivotinja( imenaZivotinja[ (aktivnaStranicaZivotinje*12 + i) ]    );
			if(zivotinjaJeNadjena[ (aktivnaStranicaZivotinje*12 + i) ] == true)
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[ (aktivnaStranicaZivotinje*12 + i) ];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(pom,1,1);
			}
			else
			{
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(pom,1,1);
			}
		}
	}
	
	/// <summary>
	/// Returns a horizontal scale factor for a name label. Width is estimated as character count
	/// times PROSECNA_SIRINA_SLOVA. Names wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE are shrunk by
	/// limit/width and all others get 0.9. A name just over the limit therefore gets a factor near
	/// 1, larger than the 0.9 given to shorter names, and an empty string gives 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		float retVal = 1.0f;
		float sirinaSlova = 0.0f;
		
		foreach(char c in ime)
		{
			sirinaSlova += PROSECNA_SIRINA_SLOVA;
		}
		
		if(sirinaSlova > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
		{
			retVal = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/sirinaSlova;
		}
		else
		{
			retVal = 0.9f;
		}
		return retVal;
	}
	
	/// <summary>
	/// Steps back one page, never below 0, then rebuilds arrows, names and slot visibility. On page
	/// 0 it only redraws page 0.
	/// </summary>
	public void PrikazZivotinjaPrevious()
	{
		if(aktivnaStranicaZivotinje > 0)
		{
			aktivnaStranicaZivotinje--;
		}
		
		if(aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		
		// Next is hidden only when the page index equals 14.
		if(aktivnaStranicaZivotinje == 14)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		PostaviImenaZivotinja();
		
		// Same visibility rule as when the album opens: the current page's slots show a picture or
		// silhouette and all other slots are hidden.
		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if(i >= aktivnaStranicaZivotinje*12  &&  i < (aktivnaStranicaZivotinje+1)*12 )
			{
				if(zivotinjaJeNadjena[i] == true)
				{
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Advances one page, capped at 14, then updates arrows, names and slots the same way Previous
	/// does. On page 14 it only redraws.
	/// </summary>
	public void PrikazZivotinjaNext()
	{
		if(aktivnaStranicaZivotinje < 14)
		{
			aktivnaStranicaZivotinje++;
		}
		
		if(aktivnaStranicaZivotinje == 14)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		if(aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		
		PostaviImenaZivotinja();
		
		for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if(i >= aktivnaStranicaZivotinje*12  &&  i < (aktivnaStranicaZivotinje+1)*12 )
			{
				if(zivotinjaJeNadjena[i] == true)
				{
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Sets the two zoom buttons and the back-to-main-menu button to one grey level and alpha. The
	/// fade routines pass the inverse of the album's ramp, so album and buttons cross-fade.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		float colorFinal = color;
		float alphaFinal = alpha;
		
		zoomIn.GetComponent<Renderer>().material.color = new Color(colorFinal,colorFinal,colorFinal,alphaFinal);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorFinal,colorFinal,colorFinal,alphaFinal);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorFinal,colorFinal,colorFinal,alphaFinal);
	}
	
	//=================Brodovi==============//
	
	public void UzmiPozicijeBrodova()
	{
		// Fills positions for 60 ship slots, five pages of 12, with the same layout on every page.
		// Slots 0-5 form a two-column, three-row grid on the left (x -650 and -250) and slots 6-11
		// the same grid on the right (x 240 and 640), with rows at y 330, 30 and -270. For
		// example, slot 17 is page 1, position 5, at (-250, -270).
		for(int i=0; i<5; i++)
		{
			pozicijaBrodaX[ i*12+ 0 ] = -650; pozicijaBrodaY[ i*12 + 0 ] =  330;
			pozicijaBrodaX[ i*12+ 1 ] = -250; pozicijaBrodaY[ i*12 + 1 ] =  330;
			pozicijaBrodaX[ i*12+ 2 ] = -650; pozicijaBrodaY[ i*12 + 2 ] =   30;
			pozicijaBrodaX[ i*12+ 3 ] = -250; pozicijaBrodaY[ i*12 + 3 ] =   30;
			pozicijaBrodaX[ i*12+ 4 ] = -650; pozicijaBrodaY[ i*12 + 4 ] = -270;
			pozicijaBrodaX[ i*12+ 5 ] = -250; pozicijaBrodaY[ i*12 + 5 ] = -270;
			
			pozicijaBrodaX[ i*12+ 6 ] =  240; pozicijaBrodaY[ i*12 + 6 ] =  330;
			pozicijaBrodaX[ i*12+ 7 ] =  640; pozicijaBrodaY[ i*12 + 7 ] =  330;
			pozicijaBrodaX[ i*12+ 8 ] =  240; pozicijaBrodaY[ i*12 + 8 ] =   30;
			pozicijaBrodaX[ i*12+ 9 ] =  640; pozicijaBrodaY[ i*12 + 9 ] =   30;
			pozicijaBrodaX[ i*12+10 ] =  240; pozicijaBrodaY[ i*12 + 10] = -270;
			pozicijaBrodaX[ i*12+11 ] =  640; pozicijaBrodaY[ i*12 + 11] = -270;
		}
	}
	
	/// <summary>
	/// Each line assigns its index twice, and the second assignment overwrites the first. After
	/// this method each of the 60 entries holds the second string of its pair.
	/// </summary>
	public void UzmiImenaBrodova()
	{
		imenaBrodova[0]  = "Santorini (Greece)";	imenaBrodova[0]  = "Санторини (Греция)";
		imenaBrodova[1]  = "Ibiza (Spain)";			imenaBrodova[1]  = "Ибица (Испания)";
		imenaBrodova[2]  = "Mallorca (Spain)";		imenaBrodova[2]  = "Майорка (Испания)";
		imenaBrodova[3]  = "Mykonos (Greece)";		imenaBrodova[3]  = "Миконос (Греция)";
		imenaBrodova[4]  = "Corfu (Greece)";		imenaBrodova[4]  = "Корфу (Греция)";
		imenaBrodova[5]  = "Gran Canaria (Spain)";	imenaBrodova[5]  = "Гран-Канария (Испания)";
		imenaBrodova[6]  = "Menorca (Spain)";		imenaBrodova[6]  = "Менорка (Испания)";
		imenaBrodova[7]  = "Capri (Italy)";			imenaBrodova[7]  = "Капри (Италия)";
		imenaBrodova[8]  = "Formentera (Spain)";	imenaBrodova[8]  = "Форментера (Испания)";
		imenaBrodova[9]  = "Gozo (Malta)";			imenaBrodova[9]  = "Гоцо (Мальта)";
		imenaBrodova[10] = "Zakynthos (Greece)";	imenaBrodova[10] = "Закинф (Греция)";
		imenaBrodova[11] = "Elba (Italy)";			imenaBrodova[11] = "Эльба (Италия)";
		imenaBrodova[12] = "Hvar (Croatia)";		imenaBrodova[12] = "Хвар (Хорватия)";
		imenaBrodova[13] = "Naxos (Greece)";		imenaBrodova[13] = "Наксос (Греция)";
		imenaBrodova[14] = "Paros (Greece)";		imenaBrodova[14] = "Парос (Греция)";
		imenaBrodova[15] = "Rhodes (Greece)";		imenaBrodova[15] = "Родос (Греция)";
		imenaBrodova[16] = "Milos (Greece)";		imenaBrodova[16] = "Милос (Греция)";
		imenaBrodova[17] = "Lipari (Italy)";		imenaBrodova[17] = "Липари (Италия)";
		imenaBrodova[18] = "Lefkada (Greece)";		imenaBrodova[18] = "Лефкас (Греция)";
		imenaBrodova[19] = "Kos (Greece)";			imenaBrodova[19] = "Кос (Греция)";
		imenaBrodova[20] = "Vis (Croatia)";			imenaBrodova[20] = "Вис (Хорватия)";
		imenaBrodova[21] = "Malta (Malta)";			imenaBrodova[21] = "Мальта (Мальта)";
		imenaBrodova[22] = "Ischia (Italy)";		imenaBrodova[22] = "Искья (Италия)";
		imenaBrodova[23] = "Brac (Croatia)";		imenaBrodova[23] = "Брач (Хорватия)";
		imenaBrodova[24] = "Samos (Greece)";		imenaBrodova[24] = "Самос (Греция)";
		imenaBrodova[25] = "Skiathos (Greece)";		imenaBrodova[25] = "Скиатос (Греция)";
		imenaBrodova[26] = "Crete (Greece)";		imenaBrodova[26] = "Крит (Греция)";
		imenaBrodova[27] = "Ithaca (Greece)";		imenaBrodova[27] = "Итака (Греция)";
		imenaBrodova[28] = "Korcula (Croatia)";		imenaBrodova[28] = "Корчула (Хорватия)";
		imenaBrodova[29] = "Chios (Greece)";		imenaBrodova[29] = "Хиос (Греция)";
		imenaBrodova[30] = "Amorgos (Greece)";		imenaBrodova[30] = "Аморгос (Греция)";
		imenaBrodova[31] = "La Palma (Spain)";		imenaBrodova[31] = "Ла-Пальма (Испания)";
		imenaBrodova[32] = "Andros (Greece)";		imenaBrodova[32] = "Андрос (Греция)";
		imenaBrodova[33] = "Thassos (Greece)";		imenaBrodova[33] = "Тасос (Греция)";
		imenaBrodova[34] = "Corsica (France)";		imenaBrodova[34] = "Корсика (Франция)";
		imenaBrodova[35] = "Alonissos (Greece)";	imenaBrodova[35] = "Алонисос (Греция)";
		imenaBrodova[36] = "Hierro (Spain)";		imenaBrodova[36] = "Иерро (Испания)";
		imenaBrodova[37] = "Losinj (Croatia)";		imenaBrodova[37] = "Лошинь (Хорватия)";
		imenaBrodova[38] = "Santa Cruz de Tenerife (Spain)";imenaBrodova[38] = "Санта-Крус-де-Тенерифе (Испания)";
		imenaBrodova[39] = "Skopelos (Greece)";		imenaBrodova[39] = "Скопелос (Греция)";
		imenaBrodova[40] = "Sicily (Italy)";		imenaBrodova[40] = "Сицилия (Италия)";
		imenaBrodova[41] = "Gomera (Spain)";		imenaBrodova[41] = "Гомера (Испания)";
		imenaBrodova[42] = "Cephalonia (Greece)";	imenaBrodova[42] = "Кефалония (Греция)";
		imenaBrodova[43] = "Pag (Croatia)";			imenaBrodova[43] = "Паг (Хорватия)";
		imenaBrodova[44] = "Lesvos (Greece)";		imenaBrodova[44] = "Лесбос (Греция)";
		imenaBrodova[45] = "Kea (Greece)";			imenaBrodova[45] = "Кеа (Греция)";
		imenaBrodova[46] = "Sardinia (Italy)";		imenaBrodova[46] = "Сардиния (Италия)";
		imenaBrodova[47] = "Lanzarote (Spain)";		imenaBrodova[47] = "Лансароте (Испания)";
		imenaBrodova[48] = "Limnos (Greece)";		imenaBrodova[48] = "Лемнос (Греция)";
		imenaBrodova[49] = "Krk (Croatia)";			imenaBrodova[49] = "Крк (Хорватия)";
		imenaBrodova[50] = "Iraklia (Greece)";		imenaBrodova[50] = "Ираклия (Греция)";
		imenaBrodova[51] = "Leros (Greece)";		imenaBrodova[51] = "Лерос (Греция)";
		imenaBrodova[52] = "Fuerteventura (Spain)";	imenaBrodova[52] = "Фуэртевентура (Испания)";
		imenaBrodova[53] = "Ios (Greece)";			imenaBrodova[53] = "Иос (Греция)";
		imenaBrodova[54] = "Rab (Croatia)";			imenaBrodova[54] = "Раб (Хорватия)";
		imenaBrodova[55] = "Skyros (Greece)";		imenaBrodova[55] = "Скирос (Греция)";
		imenaBrodova[56] = "Cres (Croatia)";		imenaBrodova[56] = "Црес (Хорватия)";
		imenaBrodova[57] = "Serifos (Greece)";		imenaBrodova[57] = "Серифос (Греция)";
		imenaBrodova[58] = "Kythira (Greece)";		imenaBrodova[58] = "Китира (Греция)";
		imenaBrodova[59] = "Tinos (Greece)";		imenaBrodova[59] = "Тинос (Греция)";
	}
	
	/// <summary>
	/// Hover highlight for the three ship album buttons. The hovered button takes the sprite at
	/// index 1 of its template array and the other two revert to index 0. Returns true only when
	/// the object is one of the three; otherwise no sprite changes.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		bool vratiIstina = false;
		if(brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiIstina = true;
		}
		if(brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiIstina = true;
		}
		if(brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			vratiIstina = true;
		}
		return vratiIstina;
	}
	
	/// <summary>
	/// Counterpart of PrikazBrodovaMouseOver for the case where no button is hovered: all three
	/// revert to their index 0 sprites.
	/// </summary>
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Maps the clicked object to a button code from the list below, or -10 when it is none of the
	/// three buttons.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		int vratiInt = -10;
		
		//1 = PrikazBrodovaStrelicaPrevious
		//2 = PrikazBrodovaStrelicaNext
		//3 = PrikazBrodovaBack
		
		if(brodoviStrelicaPrevious == xxx)
		{
			vratiInt = 1;
		}
		if(brodoviStrelicaNext == xxx)
		{
			vratiInt = 2;
		}
		if(brodoviBack == xxx)
		{
			vratiInt = 3;
		}
		
		return vratiInt;
	}
	
	
	
	/// <summary>
	/// Needed before the first frame of either ship fade, since both fade routines add to this
	/// timer and compare it with 0.25 s.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		timeOfAnimationPrikazBrodova = 0.0f;
	}
	
	/// <summary>
	/// Sets every ship album element to fully transparent black, the starting state that
	/// PrikazBrodovaAnimirajFadeInElemenata ramps up from. Label text keeps its grey with alpha 0.
	/// </summary>
	public void MapaZatamniPrikazBrodova()
	{
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		
		for	(int i=0; i<60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (var img in images)
		{
			img.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		
		for(int i=0; i<12; i++ )
		{
			ispisImenaBrodova[i].color = new Color(0.3f,0.3f,0.3f,0.0f);
		}
		
	}
	
	/// <summary>
	/// Per-frame fade-in of the ship album, mirroring the fade-out. Album brightness and alpha rise
	/// from 0 to 1 over 0.25 s while the main screen buttons fall from 1 to 0. At t=0.05 the album
	/// is at 0.2 and the buttons at 0.8; the method returns true once the timer passes 0.25.
	/// </summary>
	public bool  PrikazBrodovaAnimirajFadeInElemenata()
	{
		bool end = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		float colorOfAnimationInSec = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if(colorOfAnimationInSec>1.0f)
		{
			colorOfAnimationInSec = 1.0f;
		}
		
		float colorOfAlphaAnimationInSec = colorOfAnimationInSec;
		
		float pomocna = 1.0f - 1.0f*(timeOfAnimationPrikazBrodova / 0.25f);
		if(pomocna<0.0f)
		{
			pomocna = 0.0f;
		}
		
		float colorMenu = pomocna;
		
		if(timeOfAnimationPrikazBrodova > 0.25f)
		{
			end = true;
		}
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		
		// The fixed count of 60 matches the number of ship names and positions filled elsewhere in
		// this class.
		for	(int i=0; i<60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (var img in images)
		{
			img.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		}
		
		for(int i=0; i<12; i++ )
		{
			ispisImenaBrodova[i].color = new Color(0.3f,0.3f,0.3f,colorOfAlphaAnimationInSec);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(colorMenu,pomocna);
		return end;
	}
	
	/// <summary>
	/// Same ramp as the animal fade-out, applied to the ship elements and driven by
	/// timeOfAnimationPrikazBrodova. The album goes from 1 to 0 and the main screen buttons from 0
	/// to 1.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{
		bool end = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		float colorOfAnimationInSec = 1.0f - 1.0f*(timeOfAnimationPrikazBrodova / 0.25f);
		if(colorOfAnimationInSec<0.0f)
		{
			colorOfAnimationInSec = 0.0f;
		}
		
		float colorOfAlphaAnimationInSec = colorOfAnimationInSec;
		
		float pomocna = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		
		if(pomocna>1.0f)
		{
			pomocna = 1.0f;
		}
		
		float colorMenu = pomocna;
		
		if(timeOfAnimationPrikazBrodova > 0.25f)
		{
			end = true;
		}
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		
		for	(int i=0; i<60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (var img in images)
		{
			img.color = new Color(colorOfAnimationInSec,colorOfAnimationInSec,colorOfAnimationInSec,colorOfAlphaAnimationInSec);
		}
		
		for(int i=0; i<12; i++ )
		{
			ispisImenaBrodova[i].color = new Color(0.3f,0.3f,0.3f,colorOfAlphaAnimationInSec);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(colorMenu,pomocna);
		return end;
	}
	
	/// <summary>
	/// Opens the ship album on page 0, in the same order as the animal version: reset the page,
	/// load found flags from the save file, then set names, which depend on both.
	/// </summary>
	public void MapaAktivirajPrikazBrodova (int indexAktivnogIgraca)
	{
		aktivnaStranicaBrodova = 0;
		
		PostaviKojiSuBrodoviNadjeni( indexAktivnogIgraca );
		
		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive(true);
		
		if(aktivnaStranicaBrodova > 0)
		{
			brodoviStrelicaPrevious.SetActive(true);
		}
		else
		{
			brodoviStrelicaPrevious.SetActive(false);
		}
		
		// Pages run 0..4, five pages of 12 for 60 ships, so Next is shown unless page 4 is active.
		if(aktivnaStranicaBrodova < 4)
		{
			brodoviStrelicaNext.SetActive(true);
		}
		else
		{
			brodoviStrelicaNext.SetActive(false);
		}
		
		brodoviBack.SetActive(true);
		
		slikaZaIspisImenaBrodova.SetActive(true);
		
		// Shows the current page's twelve slots as a picture or silhouette according to
		// brodJeNadjen and hides the other 48.
		for(int i=0; i<60; i++)
		{
			if(i >= aktivnaStranicaBrodova*12  &&  i < (aktivnaStranicaBrodova+1)*12 )
			{
				if(brodJeNadjen[i] == true)
				{
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else
				{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}

	}
	
	/// <summary>
	/// Hides all ship album elements. The page index and found flags are kept.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova()
	{
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		
		slikaZaIspisImenaBrodova.SetActive(false);
		
		for(int i=0; i<60; i++)
		{
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
		
	}
	
	/// <summary>
	/// Reads the same PlayerN.text save file as the animal loader, but one character earlier per
	/// level, at offset 201 + 3*i.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;
		string contents = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");
		
		for(int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)
		{
			// Any digit other than 0 counts as found, so each pair of levels unlocks at most one
			// ship, at index i/2. For example, i=6 reads character 219 and sets ship 3.
			int flag = contents[201 + 3*i] - '0';
			int j = i / 2;
			if( flag == 0)
			{
				brodJeNadjen[j] = false;
			}
			else
			{
				brodJeNadjen[j] = true;
			}
		}
		
	}
	
	/// <summary>
	/// Ship counterpart of PostaviImenaZivotinja: label i gets name page*12+i if that ship is
	/// found, otherwise an empty string, and the label is scaled either way.
	/// </summary>
	public void PostaviImenaBrodova()
	{
		for(int i=0; i<12; i++)
		{
			float pom = VratiSirinuSlovaBrodova( imenaBrodova[ (aktivnaStranicaBrodova*12 + i) ]    );
			if(brodJeNadjen[ (aktivnaStranicaBrodova*12 + i) ] == true)
			{
				ispisImenaBrodova[i].text = imenaBrodova[ (aktivnaStranicaBrodova*12 + i) ];
				ispisImenaBrodova[i].transform.localScale = new Vector3(pom,1,1);
			}
			else
			{
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(pom,1,1);
			}
		}
	}
	
	/// <summary>
	/// Scale factor for a ship name label, using a fixed 20 units per character. For example, a
	/// 15-character name estimates to 300; if SIRINA_ZA_ISPIS_IMENA_BRODOVA is below 300 the factor
	/// is limit/300, otherwise it is 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime)
	{
		float retVal = 1.0f;
		float sirinaSlova = 0.0f;
		
		foreach(char c in ime)
		{
			sirinaSlova += 20.0f;
		}
		
		if(sirinaSlova > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
		{
			retVal = SIRINA_ZA_ISPIS_IMENA_BRODOVA/sirinaSlova;
		}
		else
		{
			retVal = 0.9f;
		}
		return retVal;
	}
}
