/*
 * Runs the in-level album screens for found animals and found ships, which are two parallel sets
 * of page-based grids. When a screen opens, the player's save file is read to build found flags,
 * the name labels for page 0 are filled, and the album objects for only the current 12-entry page
 * are switched on. Each album entry is either its picture or its silhouette, depending on whether
 * it has been found. Timer-driven fade methods cross-fade the album against a few main-screen
 * controls over 0.25 seconds. They must be called every frame until they return true. Hover and
 * click helpers map the ship screen's three buttons to sprite swaps and numeric codes.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level16 : MonoBehaviour
{
	/// <summary>
	/// Fades the animal album out over 0.25 s while the main-screen controls fade back in. The
	/// timer accumulates across calls, so it must be zeroed before the first call. Example: at
	/// t=0.1, color and alpha are 1-0.1/0.25=0.6, and the main screen gets 0.4.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		bool animationIsFinished = false;
		
		timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;
		
		float color = 1.0f - (1.0f)*(timeOfAnimationPrikazZivotinja/0.25f);
		if (color < 0.0f)	color = 0.0f;
		
		float tempA = color;
		float alpha = tempA;
		float alpha2 = 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
		if (alpha2 > 1.0f)	alpha2 = 1.0f;
		float tempB = alpha2;
		
		// The check is strictly greater than 0.25, so the frame that reports completion has
		// already drawn color clamped to 0.
		if (timeOfAnimationPrikazZivotinja > 0.25f)
			animationIsFinished = true;
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		for (int j=0; j<UKUPAN_BROJ_SVIH_ZIVOTINJA; j++)
		{
			zivotinjeAlbum[j].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
			zivotinjeAlbumSilueta[j].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		}
		// Every Image under the name panel is faded with the same value, so child images added to
		// the panel are included automatically.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach( Image child in images ){
			child.color = new Color(color,color,color,alpha);
		}
		// The name labels keep their dark grey tint and only their alpha follows the fade.
		for (int j=0; j<12; j++)
			ispisImenaZivotinja[j].color = new Color(0.3f,0.3f,0.3f,alpha);
		
		// The complementary value goes to the main-screen buttons, so the two layers cross-fade
		// and their sum stays 1.
		ZatamniStaTrebaUGlavnomEkranu(alpha2,tempB);
		
		return animationIsFinished;
	}
	
	/// <summary>
	/// Opens the animal album on page 0 for the given player. The found flags are loaded before the
	/// names because PostaviImenaZivotinja reads zivotinjaJeNadjena to decide which labels to show.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		aktivnaStranicaZivotinje = 0;
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();
		
		podlogaZaPrikazZivotinja.SetActive(true);
		// The page was just set to 0, so the previous arrow always starts hidden and the next
		// arrow always starts visible.
		if (aktivnaStranicaZivotinje > 0)
			zivotinjeStrelicaPrevious.SetActive(true);
		else
			zivotinjeStrelicaPrevious.SetActive(false);
		if (aktivnaStranicaZivotinje < 14)
			zivotinjeStrelicaNext.SetActive(true);
		else
			zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);
		
		// Page p owns indices 12p to 12p+11; for example, page 2 shows 24 to 35. A found entry
		// shows its picture, a missing one shows its silhouette, and entries on other pages have
		// both objects hidden.
		for (int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i>=aktivnaStranicaZivotinje*12 && i<(aktivnaStranicaZivotinje+1)*12)
			{
				if (zivotinjaJeNadjena[i] == true)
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
	/// Hides every animal-album object, including all entries on every page, regardless of which
	/// page was open.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		
		for (int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
	}
	
	/// <summary>
	/// Reads the player's save file, named Player plus the 1-based index, and converts one ASCII
	/// digit per level pair into three found flags. The file is read on every call and must be long
	/// enough for the highest offset.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;
		string textFile = File.ReadAllText(docpath+"/Player"+Convert.ToString(activePlayerIndex+1)+".text");
		// The loop steps by 2 over levels, so level i maps to group i/2. The group owns flags
		// 3*(i/2) to 3*(i/2)+2.
		for (int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)
		{
			int brojPronadjenihZivotinjaPoNivou = i/2;
			
			// The character at 202 + 3i minus 48 ('0') is a count from 0 to 3. Example: i=4 reads
			// character 214, and a '2' there sets flags 6 and 7 true and flag 8 false. Any other
			// digit leaves the three flags as they were.
			int temp1 = textFile[202 + i*3] - 48;
			if (temp1 == 0)
			{
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou] = false;
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou + 1] = false;
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou + 2] = false;
			}
			else if (temp1 == 1)
			{
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou] = true;
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou + 1] = false;
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou + 2] = false;
			}
			else if (temp1 == 2)
			{
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou] = true;
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou + 1] = true;
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou + 2] = false;
			}
			else if (temp1 == 3)
			{
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou] = true;
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou + 1] = true;
				zivotinjaJeNadjena[3*brojPronadjenihZivotinjaPoNivou + 2] = true;
			}
		}
	}
	
	/// <summary>
	/// Fills the 12 visible name labels for the current page. A found animal shows its name, while
	/// a missing one gets an empty string but the same scale, so each slot's scale always matches
	/// its name.
	/// </summary>
	public void PostaviImenaZivotinja()
	{
		for (int i=0; i<12; i++)
		{
			float sirinaSlovaBrodova = VratiSirinuSlovaZivotinja (imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);
			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i] == true)
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 12 + i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlovaBrodova,1.0f,1.0f);
			}
			else
			{
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlovaBrodova,1.0f,1.0f);
			}
		}
	}
	
	/// <summary>
	/// Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA and returns a
	/// horizontal scale factor. If the estimate exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the scale
	/// shrinks the name to that width. Example: 20 characters of width 1 against a limit of 10
	/// gives 0.5. An empty or short name gets a fixed 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		float rv = 1.0f;
		float ukupnaSirina = 0.0f;
		foreach(char c in ime)
		{
			ukupnaSirina = ukupnaSirina + PROSECNA_SIRINA_SLOVA;
		}
		
		if (ukupnaSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
			rv = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / ukupnaSirina;
		else
			rv = 0.9f;
		
		return rv;	//0.9 or something around, so the letters look the same size on the first page of brodovi
	}
	
	/// <summary>
	/// Steps back one page, never below 0. It then refreshes both arrows and redraws names and
	/// album entries for the new page.
	/// </summary>
	public void PrikazZivotinjaPrevious()
	{
		if (aktivnaStranicaZivotinje > 0)
			aktivnaStranicaZivotinje--;
		if (aktivnaStranicaZivotinje == 0)
			zivotinjeStrelicaPrevious.SetActive(false);
		else
			zivotinjeStrelicaPrevious.SetActive(true);
		// The next arrow is hidden only on page 14, the last page, which covers indices 168 to
		// 179.
		if (aktivnaStranicaZivotinje == 14)
			zivotinjeStrelicaNext.SetActive(false);
		else
			zivotinjeStrelicaNext.SetActive(true);
		PostaviImenaZivotinja();
		
		for (int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i>=aktivnaStranicaZivotinje*12 && i<(aktivnaStranicaZivotinje+1)*12)
			{
				if (zivotinjaJeNadjena[i] == true)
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
	/// Steps forward one page, never past 14. The arrow visibility rules and the page redraw are
	/// the same as in PrikazZivotinjaPrevious.
	/// </summary>
	public void PrikazZivotinjaNext()
	{
		if (aktivnaStranicaZivotinje < 14)
			aktivnaStranicaZivotinje++;
		if (aktivnaStranicaZivotinje == 14)
			zivotinjeStrelicaNext.SetActive(false);
		else
			zivotinjeStrelicaNext.SetActive(true);
		if (aktivnaStranicaZivotinje == 0)
			zivotinjeStrelicaPrevious.SetActive(false);
		else
			zivotinjeStrelicaPrevious.SetActive(true);
		PostaviImenaZivotinja();
		for (int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i>=aktivnaStranicaZivotinje*12 && i<(aktivnaStranicaZivotinje+1)*12)
			{
				if (zivotinjaJeNadjena[i] == true)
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
	/// Applies one grey level and one alpha to the three main-screen controls. Both fade directions
	/// call it with the complement of the album's fade value.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		float tempA = color;
		float alpha2 = alpha;
		zoomIn.GetComponent<Renderer>().material.color = new Color(tempA,tempA,tempA,alpha2);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempA,tempA,tempA,alpha2);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(tempA,tempA,tempA,alpha2);
	}
	
	/// <summary>
	/// Fills fixed screen coordinates for 5 pages of 12 ship slots. Each page uses the same layout:
	/// two 2-column by 3-row grids, left at X -650/-250 and right at X 240/640, with rows at Y 330,
	/// 30 and -270. Slot k therefore has the same position on every page.
	/// </summary>
	public void UzmiPozicijeBrodova()
	{
		for (int stranica=0; stranica<5; stranica++)
		{
			int prvi = stranica*12;
			
			pozicijaBrodaX[prvi] = -650;
			pozicijaBrodaY[prvi] = 330;
			pozicijaBrodaX[prvi + 1] = -250;
			pozicijaBrodaY[prvi + 1] = 330;
			pozicijaBrodaX[prvi + 2] = -650;
			pozicijaBrodaY[prvi + 2] = 30;
			pozicijaBrodaX[prvi + 3] = -250;
			pozicijaBrodaY[prvi + 3] = 30;
			pozicijaBrodaX[prvi + 4] = -650;
			pozicijaBrodaY[prvi + 4] = -270;
			pozicijaBrodaX[prvi + 5] = -250;
			pozicijaBrodaY[prvi + 5] = -270;
			
			pozicijaBrodaX[prvi + 6] = 240;
			pozicijaBrodaY[prvi + 6] = 330;
			pozicijaBrodaX[prvi + 7] = 640;
			pozicijaBrodaY[prvi + 7] = 330;
			pozicijaBrodaX[prvi + 8] = 240;
			pozicijaBrodaY[prvi + 8] = 30;
			pozicijaBrodaX[prvi + 9] = 640;
			pozicijaBrodaY[prvi + 9] = 30;
			pozicijaBrodaX[prvi + 10] = 240;
			pozicijaBrodaY[prvi + 10] = -270;
			pozicijaBrodaX[prvi + 11] = 640;
			pozicijaBrodaY[prvi + 11] = -270;
		}
	}
	
	/// <summary>
	/// Assigns the 60 ship names by index. The second block writes the same 60 indices again, so
	/// the Cyrillic names are the ones left in imenaBrodova.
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
		// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI is used here as the index between 24
		// and 26.
		imenaBrodova[UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = "Skiathos (Greece)";
		imenaBrodova[26] = "Crete (Greece)";
		imenaBrodova[27] = "Ithaca (Greece)";
		imenaBrodova[28] = "Korcula (Croatia)";
		imenaBrodova[29] = "Chios (Greece)";
		imenaBrodova[30] = "Amorgos (Greece)";
		imenaBrodova[31] = "La Palma (Spain)";
		imenaBrodova[32] = "Andros (Greece)";
		imenaBrodova[33] = "Thassos (Greece)";
		imenaBrodova[34] = "Corsica (France)";
		// UKUPAN_BROJ_PREDMETA is used here as the index between 34 and 36.
		imenaBrodova[UKUPAN_BROJ_PREDMETA] = "Alonissos (Greece)";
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
		imenaBrodova[UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = "Скиатос (Греция)";
		imenaBrodova[26] = "Крит (Греция)";
		imenaBrodova[27] = "Итака (Греция)";
		imenaBrodova[28] = "Корчула (Хорватия)";
		imenaBrodova[29] = "Хиос (Греция)";
		imenaBrodova[30] = "Аморгос (Греция)";
		imenaBrodova[31] = "Ла-Пальма (Испания)";
		imenaBrodova[32] = "Андрос (Греция)";
		imenaBrodova[33] = "Тасос (Греция)";
		imenaBrodova[34] = "Корсика (Франция)";
		imenaBrodova[UKUPAN_BROJ_PREDMETA] = "Алонисос (Греция)";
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
	/// Highlights the hovered ship-screen button by giving it sprite 1 of its pattern array, and
	/// resets the other two to sprite 0, so at most one button looks highlighted. Returns true if
	/// the object is any of the three buttons.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		bool misJeIznad = false;
		
		if (brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			misJeIznad = true;
		}
		if (brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			misJeIznad = true;
		}
		if (brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			misJeIznad = true;
		}
		
		return misJeIznad;
	}
	
	/// <summary>
	/// Puts all three ship buttons back to their normal sprite 0. It is meant for frames where the
	/// pointer is over none of them.
	/// </summary>
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Maps a clicked object to a code: 1 for previous, 2 for next, 3 for back, and -10 when it
	/// matches none of the buttons.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		int pritisnutoDugme = -10;
		
		if (brodoviStrelicaPrevious == xxx)
			pritisnutoDugme = 1;
		if (brodoviStrelicaNext == xxx)
			pritisnutoDugme = 2;
		if (brodoviBack == xxx)
			pritisnutoDugme = 3;
		
		return pritisnutoDugme;
	}
	
	/// <summary>
	/// Must be called before starting either ship fade, because both fades add Time.deltaTime to
	/// timeOfAnimationPrikazBrodova.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		timeOfAnimationPrikazBrodova = 0.0f;
	}
	
	/// <summary>
	/// Sets every ship-album element to transparent black and the labels to transparent grey. This
	/// matches the t=0 state of the fade-in, so the first fade-in frame starts from fully
	/// invisible.
	/// </summary>
	public void MapaZatamniPrikazBrodova()
	{
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		for (int j=0; j<60; j++)
		{
			brodoviAlbum[j].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
			brodoviAlbumSilueta[j].GetComponent<Renderer>().material.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach( Image child in images ){
			child.color = new Color(0.0f,0.0f,0.0f,0.0f);
		}
		for (int j=0; j<12; j++)
			ispisImenaBrodova[j].color = new Color(0.3f,0.3f,0.3f,0.0f);
	}
	
	/// <summary>
	/// Fades the ship album in over 0.25 s while the main-screen controls fade out. Example: at
	/// t=0.05, the album uses 0.2 and the main screen uses 0.8. It returns true once the timer
	/// passes 0.25.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		bool animationIsFinished = false;
		
		timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;
		
		float color = 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if (color > 1.0f)	color = 1.0f;
		
		float alpha = color;
		float color2 = 1.0f - 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if (color2 < 0.0f)	color2 = 0.0f;
		float alpha2 = color2;
		
		if (timeOfAnimationPrikazBrodova > 0.25f)
			animationIsFinished = true;
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		// All 60 entries are faded, including pages not shown, so elements that are inactive still
		// end up with the same material color as the rest.
		for (int j=0; j<60; j++)
		{
			brodoviAlbum[j].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
			brodoviAlbumSilueta[j].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach( Image child in images ){
			child.color = new Color(color,color,color,alpha);
		}
		for (int j=0; j<12; j++)
			ispisImenaBrodova[j].color = new Color(0.3f,0.3f,0.3f,alpha);
		
		ZatamniStaTrebaUGlavnomEkranu(color2,alpha2);
		
		return animationIsFinished;
	}
	
	/// <summary>
	/// Mirror of the fade-in: album color falls from 1 to 0 while the main-screen value rises to 1.
	/// It uses the same shared timer, so the timer must be zeroed again between fade-in and
	/// fade-out.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{
		bool animationIsFinished = false;
		
		timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;
		
		float color = 1.0f - 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if (color < 0.0f)	color = 0.0f;
		
		float alpha = color;
		float color2 = 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if (color2 > 1.0f)	color2 = 1.0f;
		float alpha2 = color2;
		
		if (timeOfAnimationPrikazBrodova > 0.25f)
			animationIsFinished = true;
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		for (int j=0; j<60; j++)
		{
			brodoviAlbum[j].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
			brodoviAlbumSilueta[j].GetComponent<Renderer>().material.color = new Color(color,color,color,alpha);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach( Image child in images ){
			child.color = new Color(color,color,color,alpha);
		}
		for (int j=0; j<12; j++)
			ispisImenaBrodova[j].color = new Color(0.3f,0.3f,0.3f,alpha);
		
		ZatamniStaTrebaUGlavnomEkranu(color2,alpha2);
		
		return animationIsFinished;
	}
	
	/// <summary>
	/// Opens the ship album on page 0 for the given player. Found flags are loaded before names,
	/// and the next arrow is shown because page 0 is below the last page, 4.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
	{
		aktivnaStranicaBrodova = 0;
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive(true);
		if (aktivnaStranicaBrodova > 0)
			brodoviStrelicaPrevious.SetActive(true);
		else
			brodoviStrelicaPrevious.SetActive(false);
		if (aktivnaStranicaBrodova < 4)
			brodoviStrelicaNext.SetActive(true);
		else
			brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(true);
		slikaZaIspisImenaBrodova.SetActive(true);
		
		// Shows only indices 12p to 12p+11 for the current page p, as a picture if found or a
		// silhouette if not. All other ships have both objects hidden.
		for (int i=0; i<60; i++)
		{
			if (i>=aktivnaStranicaBrodova*12 && i<(aktivnaStranicaBrodova+1)*12)
			{
				if (brodJeNadjen[i] == true)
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
	/// Hides every ship-album object on all 5 pages along with the background, arrows, back button
	/// and name panel.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova()
	{
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		
		for (int i=0; i<60; i++)
		{
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
	}
	
	/// <summary>
	/// Reads the same save file as the animal loader, but at character 201 + 3i for each even level
	/// i. Any digit other than '0' marks ship i/2 as found. Example: i=4 reads character 213 and
	/// sets brodJeNadjen[2].
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;
		string textFile = File.ReadAllText(docpath+"/Player"+Convert.ToString(activePlayerIndex+1)+".text");
		for (int i=0; i<UKUPAN_BROJ_NIVOA; i=i+2)
		{
			int temp1 = textFile[201 + i*3] - 48;
			int indeksBroda = i/2;
			
			if (temp1 == 0)
				brodJeNadjen[indeksBroda] = false;
			else
				brodJeNadjen[indeksBroda] = true;
		}
	}
	
	/// <summary>
	/// Fills the 12 name labels for the current ship page. Hidden names get an empty string but
	/// keep the computed scale, the same as the animal labels.
	/// </summary>
	public void PostaviImenaBrodova()
	{
		for (int i=0; i<12; i++)
		{
			float sirinaSlovaBrodova = VratiSirinuSlovaBrodova (imenaBrodova[aktivnaStranicaBrodova * 12 + i]);
			if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i] == true)
			{
				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlovaBrodova,1.0f,1.0f);
			}
			else
			{
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaSlovaBrodova,1.0f,1.0f);
			}
		}
	}
}
