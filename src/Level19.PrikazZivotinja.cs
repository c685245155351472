/*
 * Runs two paged album screens on the level map, one for animals and one for ships listed by
 * island name. Opening an album reads the active player's save text, turns digit characters at
 * fixed offsets into found flags, and sets the page to 0. It then writes the 12 name labels for
 * that page and shows, for each slot on the page, either the found picture or its silhouette. The
 * page arrows move the shared page index and rebuild the same view. The fade methods are called
 * once per frame with an accumulated timer and return true once a quarter second has passed, while
 * the main-screen buttons fade the opposite way.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;


public partial class Level19 : MonoBehaviour
{
    /// <summary>
    /// Steps the animal album toward invisible by one frame and returns true once the accumulated
    /// time passes 0.25 seconds. Brightness and alpha are 1 - t/0.25, clamped at 0. The reverse
    /// factor t/0.25, clamped at 1, goes to the main-screen buttons. For example, at t = 0.1 the
    /// album is at 0.6 and the buttons at 0.4. The timer is only added to here, so it must be zero
    /// when a fade starts.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata() 
	{	
		bool uradjenoJe=false;
		timeOfAnimationPrikazZivotinja+=Time.deltaTime;
		float lokalneBoje=1.0f-1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
		if(lokalneBoje<0f)lokalneBoje=0f;
		float lokalnaProvidnost=lokalneBoje;
		float lokalnaProvidnostObrnuto=1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
		if(lokalnaProvidnostObrnuto>1f)lokalnaProvidnostObrnuto=1f;
		// Colours are still written on the frame that reports completion, so the caller sees the
		// last clamped values (0 for the album, 1 for the buttons) before it stops calling.
		if(timeOfAnimationPrikazZivotinja>0.25f)
			uradjenoJe=true;
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		zivotinjeBack.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		
		for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		
		for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		
		// The shared images field is refilled every frame. GetComponentsInChildren without
		// arguments returns only active Image children, and that includes one on the root object
		// itself.
		images=slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image image in images)
			image.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);

		float r,g,b,a;
		// The name labels keep a fixed dark grey of 0.3, and only their alpha follows the fade.
		// The loop always covers exactly 12 labels, one per slot on a page.
		for(int i=0;i<12;i++)
		{
			r=0.3f;
			g=0.3f;
			b=0.3f;
			a=lokalnaProvidnost;
			(ispisImenaZivotinja[i]).color=new Color(r,g,b,a);
		}
		
		// Passing the reverse factor makes the main screen brighten while the album fades out.
		ZatamniStaTrebaUGlavnomEkranu(lokalnaProvidnostObrnuto,lokalnaProvidnostObrnuto);
		
		return uradjenoJe;
    }
	
	
	/// <summary>
	/// Opens the animal album on page 0. The found flags must be loaded before
	/// PostaviImenaZivotinja runs, because the names are written only for found animals.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		aktivnaStranicaZivotinje=0;
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();
		
		podlogaZaPrikazZivotinja.SetActive(true);
		// The page was just set to 0, so Previous is always hidden here and Next is always shown,
		// because the last page is 14.
		if(aktivnaStranicaZivotinje>0)zivotinjeStrelicaPrevious.SetActive(true);
		else zivotinjeStrelicaPrevious.SetActive(false);
		if(aktivnaStranicaZivotinje<(14))zivotinjeStrelicaNext.SetActive(true);
		else zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(true);
		
		slikaZaIspisImenaZivotinja.SetActive(true);
		
		for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
		{
			// Only indices in [page*12, page*12+12) are shown. On page 1 that is indices 12 to 23,
			// and every other album and silhouette object is switched off.
			if( (i>=(aktivnaStranicaZivotinje*12)) && (i<((aktivnaStranicaZivotinje+1)*12)) )
			{
				//potrebno je aktivirati sadrzaj i ispuniti ga informacijama
				if(zivotinjaJeNadjena[i])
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
	/// Hides every album element, including all picture and silhouette objects. It does not reset
	/// the page index or the found flags.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		
		for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
		{
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
	}
	
	/// <summary>
	/// Fills zivotinjaJeNadjena from the save file of the given player. A player index of 0 reads
	/// Player1.text in persistentDataPath. File.ReadAllText throws if that file is missing, and
	/// indexing past the end of the string throws too.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		docpath=Application.persistentDataPath;
		string lokalniString=File.ReadAllText(docpath+"/Player"+System.Convert.ToString(activePlayerIndex+1)+".text");

		int lokalniUgao=0;
		// Steps through even level numbers only, and each step owns three consecutive animal
		// slots: i = 0 uses slots 0 to 2 and i = 2 uses slots 3 to 5.
		for(int i=0;i<UKUPAN_BROJ_NIVOA;i+=2)
		{
			lokalniUgao=i/2;
			// Subtracting 48 turns an ASCII digit into its value, so '2' becomes 2. The character
			// is read at 202 + 3*i, so i = 0 reads position 202 and i = 2 reads 208.
			int zanimljivostZavrsena=lokalniString[202+(3*i)]-48;
			// The digit 0 to 3 is how many of the three animals count as found, filled from the
			// first slot up. Any other value matches no branch and leaves those three flags as
			// they were.
			if(zanimljivostZavrsena==0)
			{
				zivotinjaJeNadjena[3*lokalniUgao]=false;
				zivotinjaJeNadjena[(3*lokalniUgao)+1]=false;
				zivotinjaJeNadjena[(3*lokalniUgao)+2]=false;
			}
			if(zanimljivostZavrsena==1)
			{
				zivotinjaJeNadjena[3*lokalniUgao]=true;
				zivotinjaJeNadjena[(3*lokalniUgao)+1]=false;
				zivotinjaJeNadjena[(3*lokalniUgao)+2]=false;
			}
			if(zanimljivostZavrsena==2)
			{
				zivotinjaJeNadjena[3*lokalniUgao]=true;
				zivotinjaJeNadjena[(3*lokalniUgao)+1]=true;
				zivotinjaJeNadjena[(3*lokalniUgao)+2]=false;
			}
			if(zanimljivostZavrsena==3)
			{
				zivotinjaJeNadjena[3*lokalniUgao]=true;
				zivotinjaJeNadjena[(3*lokalniUgao)+1]=true;
				zivotinjaJeNadjena[(3*lokalniUgao)+2]=true;
			}
		}
	}
	
	/// <summary>
	/// Writes the 12 labels for the current page. Found animals get their name, and the rest get an
	/// empty string.
	/// </summary>
	public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < 12; i++)
        {
			// The width factor comes from the name even when the label stays empty, so both
			// branches apply the same scale.
			float lokalnaFaktorSirine=VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 12 + i];
				ispisImenaZivotinja[i].transform.localScale=new Vector3(lokalnaFaktorSirine,1.0f,1.0f);
            }
            else
            {
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale=new Vector3(lokalnaFaktorSirine,1.0f,1.0f);
            }
        }
    }
	
	/// <summary>
	/// Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA. If that exceeds
	/// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the result is limit/width, so a name twice the limit gets
	/// 0.5. Otherwise the result is a fixed 0.9. An empty name gives width 0 and therefore 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		float rezultat=1f;
		float sirinaCeleRecenice=0f;

		foreach(var slovo in ime)
			sirinaCeleRecenice+=PROSECNA_SIRINA_SLOVA;

		if(sirinaCeleRecenice>SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
			rezultat=SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/sirinaCeleRecenice;
		else
			rezultat=9f/10f;

		return rezultat;
	}
	
	/// <summary>
	/// Moves one animal page back, stopping at 0, then sets the arrows. Previous is hidden on page
	/// 0 and Next only on page 14.
	/// </summary>
	public void PrikazZivotinjaPrevious()
	{
		if(aktivnaStranicaZivotinje>0)aktivnaStranicaZivotinje--;
		if(aktivnaStranicaZivotinje==0)zivotinjeStrelicaPrevious.SetActive(false);
		else zivotinjeStrelicaPrevious.SetActive(true);
		if(aktivnaStranicaZivotinje==(14))zivotinjeStrelicaNext.SetActive(false);
		else zivotinjeStrelicaNext.SetActive(true);
			
		// The names are rewritten before the slot objects are switched, and both use the page
		// index that was just updated.
		PostaviImenaZivotinja();
		
		for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
		{
			if( (i>=(aktivnaStranicaZivotinje*12)) && (i<((aktivnaStranicaZivotinje+1)*12)) )
			{
				//potrebno je aktivirati sadrzaj i ispuniti ga informacijama
				if(zivotinjaJeNadjena[i])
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
	/// Mirror of PrikazZivotinjaPrevious. It moves forward and stops at page 14, so there are at
	/// most 15 pages of 12 slots.
	/// </summary>
	public void PrikazZivotinjaNext()
	{
		if(aktivnaStranicaZivotinje<(14))aktivnaStranicaZivotinje++;
		if(aktivnaStranicaZivotinje==(14))zivotinjeStrelicaNext.SetActive(false);
		else zivotinjeStrelicaNext.SetActive(true);
		if(aktivnaStranicaZivotinje==0)zivotinjeStrelicaPrevious.SetActive(false);
		else zivotinjeStrelicaPrevious.SetActive(true);
			
		PostaviImenaZivotinja();
		
		for(int i=0;i<UKUPAN_BROJ_SVIH_ZIVOTINJA;i++)
		{
			if( (i>=(aktivnaStranicaZivotinje*12)) && (i<((aktivnaStranicaZivotinje+1)*12)) )
			{
				//potrebno je aktivirati sadrzaj i ispuniti ga informacijama
				if(zivotinjaJeNadjena[i])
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
	/// Sets the same grey level and alpha on the materials of the three main-screen objects. Both
	/// album fades pass one value for both arguments, so these objects go from black and
	/// transparent to white and opaque.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color,float alpha)
	{
		float lokalneBoje=color;
		float lokalnaProvidnost=alpha;
			
		zoomIn.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		backToMainMenu.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
	}
	
	
	/// <summary>
	/// Fills screen positions for all 60 ship slots. It repeats the same 12-slot layout for each of
	/// the 5 pages, so slot k on any page shares a position with slot k on page 0.
	/// </summary>
	public void UzmiPozicijeBrodova()
    {
		for(int i=0;i<5;i++)
		{
			// Slots 0 to 5 form a 2-column block on the left, at x = -650 and -250. Slots 6 to 11
			// form a second block on the right, at x = 240 and 640. Each block has three rows at y
			// = 330, 30 and -270, filled left to right and then downward.
			pozicijaBrodaX[(0+12*i)]=-650;
			pozicijaBrodaY[(0+12*i)]=330;
			pozicijaBrodaX[(1+12*i)]=-250;
			pozicijaBrodaY[(1+12*i)]=330;
			pozicijaBrodaX[(2+12*i)]=-650;
			pozicijaBrodaY[(2+12*i)]=30;
			pozicijaBrodaX[(3+12*i)]=-250;
			pozicijaBrodaY[(3+12*i)]=30;
			pozicijaBrodaX[(4+12*i)]=-650;
			pozicijaBrodaY[(4+12*i)]=-270;
			pozicijaBrodaX[(5+12*i)]=-250;
			pozicijaBrodaY[(5+12*i)]=-270;

			pozicijaBrodaX[(6+12*i)]=240;
			pozicijaBrodaY[(6+12*i)]=330;
			pozicijaBrodaX[(7+12*i)]=640;
			pozicijaBrodaY[(7+12*i)]=330;
			pozicijaBrodaX[(8+12*i)]=240;
			pozicijaBrodaY[(8+12*i)]=30;
			pozicijaBrodaX[(9+12*i)]=640;
			pozicijaBrodaY[(9+12*i)]=30;
			pozicijaBrodaX[(10+12*i)]=240;
			pozicijaBrodaY[(10+12*i)]=-270;
			pozicijaBrodaX[(11+12*i)]=640;
			pozicijaBrodaY[(11+12*i)]=-270;
		}
    }
	
	/// <summary>
	/// Fills the 60 ship names in slot order. Slot i belongs to page i/12, so index 38 is on page
	/// 3.
	/// </summary>
	public void UzmiImenaBrodova()
    {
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

		// Every index is assigned a second time here, so the Cyrillic names below are the values
		// left in imenaBrodova when the method returns.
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
	/// Gives the hovered ship-album button its highlight sprite (template index 1) and resets the
	/// other two to normal (index 0). It returns true only if xxx is one of the three buttons, and
	/// leaves the sprites alone otherwise.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		bool rezultat=false;
		if(brodoviStrelicaPrevious==xxx)
		{
			// The sprites are copied from the SpriteRenderer of template objects, so each mustra
			// array needs at least two entries that have that component.
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite=mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			rezultat=true;
		}
		if(brodoviStrelicaNext==xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite=mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			rezultat=true;
		}
		if(brodoviBack==xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite=mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			rezultat=true;
		}
		
		return rezultat;
	}
	
	/// <summary>
	/// Resets all three ship-album buttons to their normal template sprite.
	/// </summary>
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite=mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite=mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Maps a clicked object to a button code: 1 for Previous, 2 for Next, 3 for Back, and -10 for
	/// anything else.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		int xxxx=-10;
		if(brodoviStrelicaPrevious==xxx) xxxx=1;
		if(brodoviStrelicaNext==xxx) xxxx=2;
		if(brodoviBack==xxx) xxxx=3;
		return xxxx;
	}
	
	//setovati timeOfAnimation na nulu
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		timeOfAnimationPrikazBrodova=0;
	}
	
	//zatamniti VSE CO TREBA TOKOM PRIKAZA SVIH BRODOVA
	public void MapaZatamniPrikazBrodova()
	{
		// Sets every ship-album element and label to fully transparent black, which gives the
		// fade-in a starting state with nothing visible.
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		brodoviBack.GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		
		for(int i=0;i<60;i++)
			brodoviAlbum[i].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		
		for(int i=0;i<60;i++)
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color=new Color(0f,0f,0f,0f);
		
		images=slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image image in images)
			image.color=new Color(0f,0f,0f,0f);
		
		float r,g,b,a;
		for(int i=0;i<12;i++)
		{
			r=0.3f;
			g=0.3f;
			b=0.3f;
			a=0f;
			(ispisImenaBrodova[i]).color=new Color(r,g,b,a);
		}
	}
	
	/// <summary>
	/// Reverse of the fade-out. The album's brightness and alpha are t/0.25, clamped at 1, and the
	/// main screen gets 1 - t/0.25, clamped at 0. It returns true once t passes 0.25, and the timer
	/// must first be cleared with MapaSetTimeOfAnimationPrikazBrodovaToZero.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata() //podrazumeva se da je krenulo da se pokazuje ovo
	{
		bool uradjenoJe=false;
		timeOfAnimationPrikazBrodova+=Time.deltaTime;
		float lokalneBoje=1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if(lokalneBoje>1f)lokalneBoje=1f;
		float lokalnaProvidnost=lokalneBoje;
		float lokalnaProvidnostObrnuto=1.0f-1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if(lokalnaProvidnostObrnuto<0f)lokalnaProvidnostObrnuto=0f;
		if(timeOfAnimationPrikazBrodova>0.25f)
			uradjenoJe=true;
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		brodoviBack.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		
		// The ship arrays are walked with a fixed count of 60, which matches the 5 pages of 12
		// used by the positions and names.
		for(int i=0;i<60;i++)
			brodoviAlbum[i].GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		
		for(int i=0;i<60;i++)
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		
		images=slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image image in images)
			image.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);

		float r,g,b,a;
		for(int i=0;i<12;i++)
		{
			r=0.3f;
			g=0.3f;
			b=0.3f;
			a=lokalnaProvidnost;
			(ispisImenaBrodova[i]).color=new Color(r,g,b,a);
		}
		// The main screen darkens as the album appears, so at t = 0.1 the album is at 0.4 and the
		// buttons at 0.6.
		ZatamniStaTrebaUGlavnomEkranu(lokalnaProvidnostObrnuto,lokalnaProvidnostObrnuto);
		
		return uradjenoJe;
    }
	
	/// <summary>
	/// Same schedule as the animal fade-out, applied to the ship album. It reads and advances
	/// timeOfAnimationPrikazBrodova, so that timer must be reset between a fade-in and a fade-out.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata() 
	{	
		bool uradjenoJe=false;
		timeOfAnimationPrikazBrodova+=Time.deltaTime;
		float lokalneBoje=1.0f-1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if(lokalneBoje<0f)lokalneBoje=0f;
		float lokalnaProvidnost=lokalneBoje;
		float lokalnaProvidnostObrnuto=1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if(lokalnaProvidnostObrnuto>1f)lokalnaProvidnostObrnuto=1f;
		if(timeOfAnimationPrikazBrodova>0.25f)
			uradjenoJe=true;
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		brodoviBack.GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		
		for(int i=0;i<60;i++)
			brodoviAlbum[i].GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		
		for(int i=0;i<60;i++)
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);

		images=slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image image in images)
			image.color=new Color(lokalneBoje,lokalneBoje,lokalneBoje,lokalnaProvidnost);
		
		float r,g,b,a;
		for(int i=0;i<12;i++)
		{
			r=0.3f;
			g=0.3f;
			b=0.3f;
			a=lokalnaProvidnost;
			(ispisImenaBrodova[i]).color=new Color(r,g,b,a);
		}
		ZatamniStaTrebaUGlavnomEkranu(lokalnaProvidnostObrnuto,lokalnaProvidnostObrnuto);
		
		return uradjenoJe;
    }
	
	/// <summary>
	/// Opens the ship album on page 0. It loads brodJeNadjen before the names, because
	/// PostaviImenaBrodova leaves unfound ships blank.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
	{
		aktivnaStranicaBrodova=0;
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive(true);
		if(aktivnaStranicaBrodova>0)brodoviStrelicaPrevious.SetActive(true);
		else brodoviStrelicaPrevious.SetActive(false);
		// The last ship page is 4, so on opening, Next is shown and Previous is hidden.
		if(aktivnaStranicaBrodova<(4))brodoviStrelicaNext.SetActive(true);
		else brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(true);

		slikaZaIspisImenaBrodova.SetActive(true);
		
		for(int i=0;i<60;i++)
		{
			// A slot on the page shows its picture if found and its silhouette otherwise. Off-page
			// slots hide both, so at most 12 of the 60 are visible at once.
			if( (i>=(aktivnaStranicaBrodova*12)) && (i<((aktivnaStranicaBrodova+1)*12)) )
			{
				//potrebno je aktivirati sadrzaj i ispuniti ga informacijama
				if(brodJeNadjen[i])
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
	/// Hides every ship-album element. The page index and found flags are kept.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova()
	{
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		
		for(int i=0;i<60;i++)
		{
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
	}
	
	/// <summary>
	/// Reads the same save file as the animal loader but uses the character one position earlier,
	/// at 201 + 3*i. Each even level i marks one ship slot, i/2.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
	{
		
		docpath=Application.persistentDataPath;
		string lokalniString=File.ReadAllText(docpath+"/Player"+System.Convert.ToString(activePlayerIndex+1)+".text");

		int zanimljivostZavrsena=0;
		int lokalniUgao=0;
		for(int i=0;i<UKUPAN_BROJ_NIVOA;i+=2)
		{
			// Any character other than '0' counts as found, because only the value 0 clears the
			// flag. For example, i = 4 reads position 213 and sets ship slot 2.
			zanimljivostZavrsena=lokalniString[201+(3*i)]-48;
			lokalniUgao=i/2;
			if(zanimljivostZavrsena==0)
				brodJeNadjen[lokalniUgao]=false;
			else brodJeNadjen[lokalniUgao]=true;
		}
	}

	/// <summary>
	/// Writes the 12 ship labels for the current page in the same way as the animal version. The
	/// index is page*12 + i, so page 4 uses names 48 to 59.
	/// </summary>
	public void PostaviImenaBrodova()
    {
        for (int i = 0; i < 12; i++)
        {
			// The scale is computed from the stored name even when the label stays blank, so the
			// label's width does not depend on whether the ship was found.
			float lokalnaFaktorSirine=VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);
            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
				ispisImenaBrodova[i].transform.localScale=new Vector3(lokalnaFaktorSirine,1.0f,1.0f);
            }
            else
            {
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale=new Vector3(lokalnaFaktorSirine,1.0f,1.0f);
            }
        }
    }
	
	/// <summary>
	/// Estimates ship-name width at a fixed 20 units per character. For example, a 30-character
	/// name measures 600 and is scaled by SIRINA_ZA_ISPIS_IMENA_BRODOVA/600 if it exceeds that
	/// limit. Names that fit get 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime)
	{
		float rezultat=1f;
		float sirinaCeleRecenice=0f;

		foreach(var slovo in ime)
			sirinaCeleRecenice+=20f;

		if(sirinaCeleRecenice>SIRINA_ZA_ISPIS_IMENA_BRODOVA)
			rezultat=SIRINA_ZA_ISPIS_IMENA_BRODOVA/sirinaCeleRecenice;
		else
			rezultat=9f/10f;

		return rezultat;
	}
}
