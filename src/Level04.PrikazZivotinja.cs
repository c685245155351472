/*
 * Drives two paged albums, the zivotinje album and the brodovi album, each showing 12 entries per
 * page as either a full picture or a silhouette, depending on flags read from a per-player file.
 * Opening an album resets it to page 0, reads the file to fill the found flags, writes that page's
 * name labels, and then shows only the 12 album objects belonging to the current page. The
 * Previous and Next handlers change the page and repeat the same name and visibility refresh. The
 * fade methods are called once per frame: each adds Time.deltaTime to its album's timer and
 * cross-fades the album against three main-screen objects over 0.25 seconds, returning true when
 * done. Separate helpers set brodovi positions and names and swap hover sprites on the brodovi
 * buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{

	//===================================================================================
	// PrikazZivotinja
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		// Called once per frame until it returns true. The timer only grows here, so it must be at
		// zero before the first frame for the fade to last the full 0.25 seconds. The album's grey
		// level and alpha fall from 1 to 0 while the main screen rises from 0 to 1. Example: at t
		// = 0.1 the album gets 1 - 0.1/0.25 = 0.6 and the main screen gets 0.4.
		var donePrikazZivotinja = false;
		timeOfAnimationPrikazZivotinja += Time.deltaTime;

		var colorPrikazZivotinja = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (colorPrikazZivotinja < 0.0f) { colorPrikazZivotinja = 0.0f; }
		var alphaPrikazZivotinja = colorPrikazZivotinja;

		var colorGlavniEkran = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (colorGlavniEkran > 1.0f) { colorGlavniEkran = 1.0f; }
		var alphaGlavniEkran = colorGlavniEkran;

		// The call that returns true has already clamped both values to their end points, so the
		// fully faded state is drawn on that same frame.
		if (timeOfAnimationPrikazZivotinja > 0.25f)
		{
			donePrikazZivotinja = true;
		}

		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color =
				new Color(colorPrikazZivotinja, colorPrikazZivotinja, colorPrikazZivotinja, alphaPrikazZivotinja);

		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color =
				new Color(colorPrikazZivotinja, colorPrikazZivotinja, colorPrikazZivotinja, alphaPrikazZivotinja);

		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color =
				new Color(colorPrikazZivotinja, colorPrikazZivotinja, colorPrikazZivotinja, alphaPrikazZivotinja);

		zivotinjeBack.GetComponent<Renderer>().material.color =
				new Color(colorPrikazZivotinja, colorPrikazZivotinja, colorPrikazZivotinja, alphaPrikazZivotinja);

		for (var i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color =
					new Color(colorPrikazZivotinja, colorPrikazZivotinja, colorPrikazZivotinja, alphaPrikazZivotinja);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color =
					new Color(colorPrikazZivotinja, colorPrikazZivotinja, colorPrikazZivotinja, alphaPrikazZivotinja);
		}

		// Every Image under the name panel is fetched again on each frame and given the album's
		// grey level and alpha; the shared images field is overwritten each time.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (var image in images)
		{
			image.color = new Color(colorPrikazZivotinja, colorPrikazZivotinja, colorPrikazZivotinja, alphaPrikazZivotinja);
		}

		// The 12 name labels keep a fixed grey of 0.3 and follow the fade only through alpha.
		for (var i=0; i<12; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			var a = alphaPrikazZivotinja;
			ispisImenaZivotinja[i].color = new Color(r, g, b, a);
		}


		// The main-screen objects get the inverse value, so one side fades in while the other
		// fades out.
		ZatamniStaTrebaUGlavnomEkranu(colorGlavniEkran, alphaGlavniEkran);

		return donePrikazZivotinja;
	}

	//===================================================================================
	// PrikazZivotinja
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		// Opening always starts on the first page. The found flags must be loaded before the names
		// are written, because PostaviImenaZivotinja blanks any label whose flag is false.
		aktivnaStranicaZivotinje = 0;

		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();

		podlogaZaPrikazZivotinja.SetActive(true);
		
		// With the page just set to 0, this always hides Previous and, since 0 is below the last
		// page 14, always shows Next.
		if (aktivnaStranicaZivotinje > 0) { zivotinjeStrelicaPrevious.SetActive(true); }
		else { zivotinjeStrelicaPrevious.SetActive(false); }

		if (aktivnaStranicaZivotinje < 14) { zivotinjeStrelicaNext.SetActive(true); }
		else { zivotinjeStrelicaNext.SetActive(false); }

		zivotinjeBack.SetActive(true);

		slikaZaIspisImenaZivotinja.SetActive(true);

		// Only indices page*12 to page*12+11 are shown. A found entry shows its picture and hides
		// its silhouette, a missing entry does the reverse, and every object on other pages is
		// hidden. Example: page 2 shows indices 24 to 35.
		for (var i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= aktivnaStranicaZivotinje * 12 &&
					i < (aktivnaStranicaZivotinje + 1) * 12)
			{
				if (zivotinjaJeNadjena[i])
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

	//===================================================================================
	// PrikazZivotinja
	public void MapaDeaktivirajPrikazZivotinja()
	{
		// Hides the panel, its three buttons, the name panel and every picture and silhouette;
		// material colours are left unchanged.
		podlogaZaPrikazZivotinja.SetActive(false);

		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);

		slikaZaIspisImenaZivotinja.SetActive(false);

		for (var i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
	}


	//===================================================================================
	// PrikazZivotinja PostaviKojeSuZivotinjeNadjene
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		// Reads the whole file Player<n>.text from the persistent data folder, where n is the
		// zero-based player index plus one, so index 0 reads Player1.text. A missing file, or one
		// shorter than the last position read, throws.
		docpath = Application.persistentDataPath;
		var fileAsString = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		// The loop steps through levels two at a time, so each pair of levels maps to one entry
		// i/2, whose digit sits at character 202 + 3*i. Each entry covers a group of three album
		// indices, 3*entry to 3*entry+2.
		for (var i = 0; i < UKUPAN_BROJ_NIVOA; i+=2)
		{
			var indexZivotinje = i / 2;
			// The character code minus 48 turns an ASCII digit into its value, for instance '0'
			// becomes 0. Example: i = 4 gives entry 2 and reads character 214; a '2' there marks
			// indices 6 and 7 found and index 8 not found.
			var broj = (int)fileAsString[202 + i*3] - 48;

			// The digit counts how many of the group's three entries are found, filled from the
			// first. Any value other than 0 to 3 matches no branch and leaves that group's flags
			// as they were.
			if (broj == 0)
			{
				zivotinjaJeNadjena[3*indexZivotinje + 0] = false;
				zivotinjaJeNadjena[3*indexZivotinje + 1] = false;
				zivotinjaJeNadjena[3*indexZivotinje + 2] = false;
			}
			if (broj == 1)
			{
				zivotinjaJeNadjena[3*indexZivotinje + 0] = true;
				zivotinjaJeNadjena[3*indexZivotinje + 1] = false;
				zivotinjaJeNadjena[3*indexZivotinje + 2] = false;
			}
			if (broj == 2)
			{
				zivotinjaJeNadjena[3 * indexZivotinje + 0] = true;
				zivotinjaJeNadjena[3 * indexZivotinje + 1] = true;
				zivotinjaJeNadjena[3 * indexZivotinje + 2] = false;
			}
			if (broj == 3)
			{
				zivotinjaJeNadjena[3 * indexZivotinje + 0] = true;
				zivotinjaJeNadjena[3 * indexZivotinje + 1] = true;
				zivotinjaJeNadjena[3 * indexZivotinje + 2] = true;
			}
		}
	}

	//===================================================================================
	// PrikazZivotinja PostaviImenaZivotinja
	public void PostaviImenaZivotinja()
	{
		// Fills the 12 labels for the current page from names page*12 to page*12+11. The width
		// scale is computed and applied even to a blank label, so each label's scale always
		// follows its name's length.
		for (var i=0; i<12; i++)
		{
			var scaleX = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);

			// A name whose flag is false is not shown; its label is set to an empty string.
			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje*12 + i])
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje*12 + i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(scaleX, 1.0f, 1.0f);
			}
			else
			{
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(scaleX, 1.0f, 1.0f);
			}
		}
	}

	//===================================================================================
	// PrikazZivotinja
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		// Estimates a name's width as its character count times a fixed average letter width, then
		// returns a horizontal scale for the label. A name wider than the space is squeezed to fit
		// exactly, with scale equal to available width divided by estimated width; a name that
		// fits is drawn at 0.9. An empty name estimates 0 and so gets 0.9.
		var sirinaSlova = 1.0f;

		var ukupnaSirina = 0.0f;
		var wordInArray = ime;
		foreach (var c in wordInArray)
		{
			ukupnaSirina += PROSECNA_SIRINA_SLOVA;
		}

		if (ukupnaSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
		{
			sirinaSlova = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/ukupnaSirina;
		}
		else
		{
			sirinaSlova = 0.9f;
		}

		return sirinaSlova;
	}


	//===================================================================================
	// PrikazZivotinja
	public void PrikazZivotinjaPrevious()
	{
		// The page never drops below 0, so a call on page 0 keeps the page and only refreshes. The
		// arrows are then shown or hidden for the new page, with 0 and 14 as the first and last
		// pages.
		if (aktivnaStranicaZivotinje > 0)
		{
			aktivnaStranicaZivotinje--;
		}

		if (aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		if (aktivnaStranicaZivotinje == 14)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}

		// Names must be refreshed after the page changes because PostaviImenaZivotinja reads the
		// page field. Found flags are not reloaded here; they stay as they were read on opening.
		PostaviImenaZivotinja();

		// The same page filter as on opening: only the 12 indices of the new page are shown, each
		// as a picture or a silhouette.
		for (var i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= aktivnaStranicaZivotinje * 12 &&
					i < (aktivnaStranicaZivotinje + 1) * 12)
			{
				if (zivotinjaJeNadjena[i])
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

	//===================================================================================
	// PrikazZivotinja
	public void PrikazZivotinjaNext()
	{
		// The page never goes past 14, so the last page covers indices 168 to 179, and the name
		// and found arrays must hold at least 180 entries.
		if (aktivnaStranicaZivotinje < 14)
		{
			aktivnaStranicaZivotinje++;
		}

		if (aktivnaStranicaZivotinje == 14)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		
		if (aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		PostaviImenaZivotinja();

		for (var i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= aktivnaStranicaZivotinje * 12 &&
					i < (aktivnaStranicaZivotinje + 1) * 12)
			{
				if (zivotinjaJeNadjena[i])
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


	//===================================================================================
	// PrikazZivotinja
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		// Gives the three main-screen objects one grey level and alpha. The fade methods pass
		// values between 0 and 1, so these objects move opposite to the album being faded.
		var colorZatamni = color;
		var alphaZatamni = alpha;
		zoomIn.GetComponent<Renderer>().material.color = 
				new Color(colorZatamni, colorZatamni, colorZatamni, alphaZatamni);

		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color =
				new Color(colorZatamni, colorZatamni, colorZatamni, alphaZatamni);

		backToMainMenu.GetComponent<Renderer>().material.color = 
				new Color(colorZatamni, colorZatamni, colorZatamni, alphaZatamni);
	}



	//----------------------------------
	// prikaz brodova
	public void UzmiPozicijeBrodova()
	{
		// Each of the five pages uses the same 12-slot layout: two blocks of two columns, at x
		// -650 and -250 on the left and 240 and 640 on the right, with rows at y 330, 30 and -270.
		// The index is slot + 12*page. Example: index 14 is page 1, slot 2, placed at (-650, 30).
		for(var i=0; i<5; i++)
		{
			pozicijaBrodaX[0 + 12 * i] = -650;
			pozicijaBrodaY[0 + 12 * i] = 330;

			pozicijaBrodaX[1 + 12 * i] = -250;
			pozicijaBrodaY[1 + 12 * i] = 330;

			pozicijaBrodaX[2 + 12 * i] = -650;
			pozicijaBrodaY[2 + 12 * i] = 30;

			pozicijaBrodaX[3 + 12 * i] = -250;
			pozicijaBrodaY[3 + 12 * i] = 30;

			pozicijaBrodaX[4 + 12 * i] = -650;
			pozicijaBrodaY[4 + 12 * i] = -270;

			pozicijaBrodaX[5 + 12 * i] = -250;
			pozicijaBrodaY[5 + 12 * i] = -270;


			pozicijaBrodaX[6 + 12 * i] = 240;
			pozicijaBrodaY[6 + 12 * i] = 330;

			pozicijaBrodaX[7 + 12 * i] = 640;
			pozicijaBrodaY[7 + 12 * i] = 330;

			pozicijaBrodaX[8 + 12 * i] = 240;
			pozicijaBrodaY[8 + 12 * i] = 30;

			pozicijaBrodaX[9 + 12 * i] = 640;
			pozicijaBrodaY[9 + 12 * i] = 30;

			pozicijaBrodaX[10 + 12 * i] = 240;
			pozicijaBrodaY[10 + 12 * i] = -270;

			pozicijaBrodaX[11 + 12 * i] = 640;
			pozicijaBrodaY[11 + 12 * i] = -270;
		}
	}

	//----------------------------------
	// prikaz brodova
	public void UzmiImenaBrodova()
	{
		// Fills all 60 name slots, in the same index order as the brodovi found flags and album
		// objects.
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

		// Every slot is assigned again here, so the values from this second block are the ones
		// left in the array.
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

	//----------------------------------
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		// Each of the three brodovi buttons has two sprites: index 0 is the normal one and index 1
		// the highlighted one. The hovered button gets its highlight and the other two are reset,
		// so at most one is highlighted. If the object matches none of them, no sprite changes and
		// false is returned; PrikazBrodovaMouseNotOver is what resets them.
		var returnIsMouseOver = false;

		if (brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			returnIsMouseOver = true;
		}

		if (brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			returnIsMouseOver = true;
		}

		if (brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			returnIsMouseOver = true;
		}

		return returnIsMouseOver;
	}

	//----------------------------------
	public void PrikazBrodovaMouseNotOver()
	{
		// Resets all three brodovi buttons to their sprite at index 0.
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	//-------------------------------------------------------------------------------
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		// Returns 1 for Previous, 2 for Next, 3 for Back, and -10 when the object is none of the
		// three.
		var buttonClicked = -10;

		if (brodoviStrelicaPrevious == xxx) { buttonClicked = 1; }
		if (brodoviStrelicaNext == xxx) { buttonClicked = 2; }
		if (brodoviBack == xxx) { buttonClicked = 3; }

		return buttonClicked;
	}

	//----------------------------------
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		// The brodovi fade timer only grows in the fade methods, so this must be called before
		// each fade-in or fade-out to get the full 0.25 seconds.
		timeOfAnimationPrikazBrodova = 0.0f;
	}

	//----------------------------------
	public void MapaZatamniPrikazBrodova()
	{
		// Sets every part of the brodovi album to transparent black and the labels to transparent
		// grey, so the album starts invisible before a fade-in raises it from 0.
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color =
				new Color(0.0f, 0.0f, 0.0f, 0.0f);

		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color =
				new Color(0.0f, 0.0f, 0.0f, 0.0f);

		brodoviStrelicaNext.GetComponent<Renderer>().material.color =
				new Color(0.0f, 0.0f, 0.0f, 0.0f);

		brodoviBack.GetComponent<Renderer>().material.color =
				new Color(0.0f, 0.0f, 0.0f, 0.0f);

		for (var i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color =
					new Color(0.0f, 0.0f, 0.0f, 0.0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color =
					new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (var image in images)
		{
			image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		for (var i = 0; i < 12; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			var a = 0.0f;
			ispisImenaBrodova[i].color = new Color(r, g, b, a);
		}
	}

	//===================================================================================
	// PrikazBrodova
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		// The inverse of the fade-out: the brodovi album rises from 0 to 1 over 0.25 seconds while
		// the main screen falls from 1 to 0. Example: at t = 0.05 the album gets 0.2 and the main
		// screen 0.8.
		var donePrikazBrodova = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;

		var colorPrikazBrodova = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorPrikazBrodova > 1.0f) { colorPrikazBrodova = 1.0f; }
		var alphaPrikazBrodova = colorPrikazBrodova;

		var colorGlavniEkran = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorGlavniEkran < 0.0f) { colorGlavniEkran = 0.0f; }
		var alphaGlavniEkran = colorGlavniEkran;

		if (timeOfAnimationPrikazBrodova > 0.25f)
		{
			donePrikazBrodova = true;
		}

		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color =
				new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);

		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color =
				new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);

		brodoviStrelicaNext.GetComponent<Renderer>().material.color =
				new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);

		brodoviBack.GetComponent<Renderer>().material.color =
				new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);

		// A fixed count of 60 objects, matching five pages of 12.
		for (var i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color =
					new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color =
					new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (var image in images)
		{
			image.color = new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);
		}

		for (var i = 0; i < 12; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			var a = alphaPrikazBrodova;
			ispisImenaBrodova[i].color = new Color(r, g, b, a);
		}

		ZatamniStaTrebaUGlavnomEkranu(colorGlavniEkran, alphaGlavniEkran);

		return donePrikazBrodova;
	}

	//===================================================================================
	// PrikazBrodova
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{
		// The brodovi album falls from 1 to 0 while the main screen rises. It shares its timer
		// with the fade-in, so the timer must be reset between the two.
		var donePrikazBrodova = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;

		var colorPrikazBrodova = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorPrikazBrodova < 0.0f) { colorPrikazBrodova = 0.0f; }
		var alphaPrikazBrodova = colorPrikazBrodova;

		var colorGlavniEkran = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorGlavniEkran > 1.0f) { colorGlavniEkran = 1.0f; }
		var alphaGlavniEkran = colorGlavniEkran;

		if (timeOfAnimationPrikazBrodova > 0.25f)
		{
			donePrikazBrodova = true;
		}

		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color =
				new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);

		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color =
				new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);

		brodoviStrelicaNext.GetComponent<Renderer>().material.color =
				new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);

		brodoviBack.GetComponent<Renderer>().material.color =
				new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);

		for (var i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color =
					new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color =
					new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (var image in images)
		{
			image.color = new Color(colorPrikazBrodova, colorPrikazBrodova, colorPrikazBrodova, alphaPrikazBrodova);
		}

		for (var i = 0; i < 12; i++)
		{
			var r = 0.3f;
			var g = 0.3f;
			var b = 0.3f;
			var a = alphaPrikazBrodova;
			ispisImenaBrodova[i].color = new Color(r, g, b, a);
		}

		ZatamniStaTrebaUGlavnomEkranu(colorGlavniEkran, alphaGlavniEkran);

		return donePrikazBrodova;
	}


	//===================================================================================
	// PrikazBrodova
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
	{
		// The same opening sequence as the zivotinje album: first page, found flags from the file,
		// then names, which depend on those flags. This album has five pages, 0 to 4.
		aktivnaStranicaBrodova = 0;

		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();

		podlogaZaPrikazBrodova.SetActive(true);

		if (aktivnaStranicaBrodova > 0) { brodoviStrelicaPrevious.SetActive(true); }
		else { brodoviStrelicaPrevious.SetActive(false); }

		if (aktivnaStranicaBrodova < 4) { brodoviStrelicaNext.SetActive(true); }
		else { brodoviStrelicaNext.SetActive(false); }

		brodoviBack.SetActive(true);

		slikaZaIspisImenaBrodova.SetActive(true);

		// Example: on page 0 only indices 0 to 11 are shown, each as a picture if found or a
		// silhouette if not; indices 12 to 59 are hidden.
		for (var i = 0; i < 60; i++)
		{
			if (i >= aktivnaStranicaBrodova * 12 &&
					i < (aktivnaStranicaBrodova + 1) * 12)
			{
				if (brodJeNadjen[i])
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

	//===================================================================================
	// PrikazBrodova
	public void MapaDeaktivirajPrikazBrodova()
	{
		// Hides the whole brodovi album, including every picture and silhouette; colours are left
		// unchanged.
		podlogaZaPrikazBrodova.SetActive(false);

		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);

		slikaZaIspisImenaBrodova.SetActive(false);

		for (var i = 0; i < 60; i++)
		{
			brodoviAlbum[i].SetActive(false);
			brodoviAlbumSilueta[i].SetActive(false);
		}
	}


	//===================================================================================
	// PrikazBrodova PostaviKojiSuBrodoviNadjeni
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
	{
		// Reads the same per-player file as the zivotinje album, at the character just before each
		// zivotinje digit: 201 + 3*i for every second level i. Example: i = 4 gives entry 2 from
		// character 213.
		docpath = Application.persistentDataPath;
		var fileAsString = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		for (var i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
		{
			var broj = (int)fileAsString[201 + i * 3] - 48;

			var indexBroda = i / 2;

			// Any value other than 0, including a character that is not a digit, marks the entry
			// found.
			if (broj == 0)
			{
				brodJeNadjen[indexBroda] = false;
			}
			else
			{
				brodJeNadjen[indexBroda] = true;
			}
		}
	}

	//===================================================================================
	// PrikazBrodova PostaviImenaBrodova
	public void PostaviImenaBrodova()
	{
		// Labels for the current brodovi page, indices page*12 to page*12+11. A missing entry gets
		// an empty label but still takes the scale of its hidden name.
		for (var i = 0; i < 12; i++)
		{
			var scaleX = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

			if (brodJeNadjen[aktivnaStranicaBrodova*12 + i])
			{
				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(scaleX, 1.0f, 1.0f);
			}
			else
			{
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(scaleX, 1.0f, 1.0f);
			}
		}
	}

	//===================================================================================
	// PrikazBrodova PostaviImenaBrodova
	public float VratiSirinuSlovaBrodova(string ime)
	{
		// The same width estimate as for zivotinje, but with a fixed 20 units per character.
		// Example: a 30-character name estimates 600 units; if that exceeds
		// SIRINA_ZA_ISPIS_IMENA_BRODOVA the scale becomes that width divided by 600, otherwise it
		// is 0.9.
		var sirinaSlova = 1.0f;

		var ukupnaSirina = 0.0f;
		var wordInArray = ime;
		foreach (var c in wordInArray)
		{
			ukupnaSirina += 20.0f;
		}

		if (ukupnaSirina > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
		{
			sirinaSlova = SIRINA_ZA_ISPIS_IMENA_BRODOVA / ukupnaSirina;
		}
		else
		{
			sirinaSlova = 0.9f;
		}

		return sirinaSlova;
	}
}
