/*
 * Drives two paged album screens on the level map, one for animals and one for ships. Each reads
 * the player's progress from a text file in persistent storage and marks each entry found or not.
 * It shows twelve entries per page, as a picture or a silhouette, with names only for found
 * entries. The album fades in or out over 0.25 seconds while the main-screen controls fade the
 * opposite way. Opening an album loads the found flags first, then writes the names, then toggles
 * objects; paging changes the page field and repeats the names and visibility pass. Fade methods
 * run once per frame, add Time.deltaTime to a timer field and report true once it passes 0.25 s,
 * while the ship hover and click helpers swap button sprites and turn the clicked object into a
 * code.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level14:MonoBehaviour   //MonoBehaviour je klasa od Unity-a
{
	/// <summary>
	/// Called once per frame to fade the animal album out, driving two opposite ramps over 0.25 s.
	/// Example: after 0.1 s, album elements get colour and alpha 0.6 while the main-screen controls
	/// get 0.4. Returns true on the first frame the timer passes 0.25; on that frame album values
	/// are clamped to 0 and main-screen values to 1. The timer only grows here, so it has to be
	/// zeroed before each new fade, or the method reports done at once.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		bool AnimacijaJeZavrsena = false;
		this.timeOfAnimationPrikazZivotinja += Time.deltaTime;
		// Falls from 1 to 0 across 0.25 s; it is clamped below so a long frame cannot give a
		// negative colour.
		float alpha_color = 1.0f - 1.0f*(this.timeOfAnimationPrikazZivotinja/0.25f);
		if (alpha_color < 0.0f)
		{
			alpha_color = 0.0f;
		}
		float alpha;
		// The same falling value is used for RGB and for alpha, so elements darken and become
		// transparent together.
		float color = alpha_color;
		// Mirror ramp, rising from 0 to 1, used for the main-screen controls.
		alpha = 1.0f*(this.timeOfAnimationPrikazZivotinja/0.25f);
		if (alpha > 1.0f)
		{
			alpha = 1.0f;
		}
		// The test is strictly greater, so a frame landing exactly on 0.25 still returns false and
		// one more call is needed.
		if (this.timeOfAnimationPrikazZivotinja > 0.25f)
		{
			AnimacijaJeZavrsena = true;
		}
		// U gridu
		this.podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		this.zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		this.zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		this.zivotinjeBack.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);

		//Rounded Albums
		for (int p = 0; p < UKUPAN_BROJ_SVIH_ZIVOTINJA; p++)
		{
			// Every slot is faded whether or not it is active, covering all pages and not only the
			// one shown.
			this.zivotinjeAlbum[p].GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
			this.zivotinjeAlbumSilueta[p].GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		}

		// Looked up again every frame and stored in the shared images field, which the ship fades
		// also overwrite; GetComponentsInChildren includes the object itself and, by default, only
		// active children.
		this.images = this.slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (var XYZ in this.images)
		{
			XYZ.color = new Color(alpha_color, alpha_color, alpha_color, color);
		}
		// Name labels keep a fixed dark grey of 0.3 and only their alpha follows the fade; the
		// twelve labels match the twelve slots of one page.
		for (int r = 0; r < 12; r++)
		{
			float SatniParametarr = 0.3f;
			float SatniParametarg = 0.3f;
			float SatniParametarb = 0.3f;
			float SatniParametara = color;
			this.ispisImenaZivotinja[r].color = new Color(SatniParametarr, SatniParametarg, SatniParametarb, SatniParametara);
		}
		// Colour and alpha both take the rising ramp, so the main-screen controls go from black
		// and invisible back to white and opaque.
		this.ZatamniStaTrebaUGlavnomEkranu(alpha, alpha);
		return AnimacijaJeZavrsena;
	}

	/// <summary>
	/// Opens the animal album on page 0 for the given player. Found flags must be loaded before
	/// names are written, because PostaviImenaZivotinja blanks the names of animals not found.
	/// Since the page was just set to 0, the Previous arrow always ends hidden and Next shown;
	/// pages run from 0 to 14.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		this.aktivnaStranicaZivotinje = 0;
		this.PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		this.PostaviImenaZivotinja();
		this.podlogaZaPrikazZivotinja.SetActive(true);
		if (this.aktivnaStranicaZivotinje > 0)
		{
			this.zivotinjeStrelicaPrevious.SetActive(true);
		}
		else
		{
			this.zivotinjeStrelicaPrevious.SetActive(false);
		}
		if (this.aktivnaStranicaZivotinje < 14)
		{
			this.zivotinjeStrelicaNext.SetActive(true);
		}
		else
		{
			this.zivotinjeStrelicaNext.SetActive(false);
		}
		this.zivotinjeBack.SetActive(true);
		this.slikaZaIspisImenaZivotinja.SetActive(true);

		// Only indexes page*12 to page*12+11 are shown; for example, page 2 covers 24 to 35. In
		// that range a found animal shows its picture and an unfound one its silhouette, and every
		// other slot has both hidden.
		for (int q = 0; q < UKUPAN_BROJ_SVIH_ZIVOTINJA; q++)
		{
			if (q >= this.aktivnaStranicaZivotinje * 12 && q < (this.aktivnaStranicaZivotinje + 1) * 12)
			{
				if (zivotinjaJeNadjena[q])
				{
					this.zivotinjeAlbum[q].SetActive(true);
					this.zivotinjeAlbumSilueta[q].SetActive(false);
				}
				else
				{
					this.zivotinjeAlbum[q].SetActive(false);
					this.zivotinjeAlbumSilueta[q].SetActive(true);
				}
			}
			else
			{
				this.zivotinjeAlbum[q].SetActive(false);
				this.zivotinjeAlbumSilueta[q].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Hides the album background, arrows, back button, name panel and every slot's picture and
	/// silhouette; colours, timers and the page index are left as they are.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja()
	{
		this.podlogaZaPrikazZivotinja.SetActive(false);
		this.zivotinjeStrelicaPrevious.SetActive(false);
		this.zivotinjeStrelicaNext.SetActive(false);
		this.zivotinjeBack.SetActive(false);
		this.slikaZaIspisImenaZivotinja.SetActive(false);

		for (int q = 0; q < UKUPAN_BROJ_SVIH_ZIVOTINJA; q++)
		{
			this.zivotinjeAlbum[q].SetActive(false);
			this.zivotinjeAlbumSilueta[q].SetActive(false);
		}
	}

	/// <summary>
	/// Reads the save file Player&lt;n&gt;.text, where n is the zero-based player index plus one,
	/// and sets three animal flags for each even level index q. The digit at 202+3q, counting from
	/// zero, is a count of found animals filled in order: 0 clears all three, 1 sets the first, 2
	/// the first two, 3 all three. Example: q = 4 reads character 214 and writes flags 6, 7 and 8.
	/// The file has to exist and be long enough, or File.ReadAllText or the indexer throws.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;
		string dataString = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		for (int q = 0; q < UKUPAN_BROJ_NIVOA; q += 2)
		{
			// Two levels per group: q = 0, 2, 4 give groups 0, 1, 2, and each group owns three
			// consecutive animal slots.
			int indexUbrojano = q / 2;
			// Subtracting 48, the code of '0', turns an ASCII digit into its value; any other
			// value matches no branch below, so those three flags keep whatever they held before.
			int StoJ = dataString[202 + 3 * q] - 48;
			if (StoJ == 0)
			{
				zivotinjaJeNadjena[3 * indexUbrojano + 0] = false;
				zivotinjaJeNadjena[3 * indexUbrojano + 1] = false;
				zivotinjaJeNadjena[3 * indexUbrojano + 2] = false;
			}
			if (StoJ == 1)
			{
				zivotinjaJeNadjena[3 * indexUbrojano + 0] = true;
				zivotinjaJeNadjena[3 * indexUbrojano + 1] = false;
				zivotinjaJeNadjena[3 * indexUbrojano + 2] = false;
			}
			if (StoJ == 2)
			{
				zivotinjaJeNadjena[3 * indexUbrojano + 0] = true;
				zivotinjaJeNadjena[3 * indexUbrojano + 1] = true;
				zivotinjaJeNadjena[3 * indexUbrojano + 2] = false;
			}
			if (StoJ == 3)
			{
				zivotinjaJeNadjena[3 * indexUbrojano + 0] = true;
				zivotinjaJeNadjena[3 * indexUbrojano + 1] = true;
				zivotinjaJeNadjena[3 * indexUbrojano + 2] = true;
			}
		}
	}

	/// <summary>
	/// Fills the twelve name labels of the current page, where slot q maps to animal page*12+q, so
	/// page 14 reaches index 179. Found animals get their name and unfound ones an empty string,
	/// but the width scale is computed from the real name and applied in both cases.
	/// </summary>
	public void PostaviImenaZivotinja()
	{
		for (int q = 0; q < 12; q++)
		{
			float brojGovedoBudze = VratiSirinuSlovaZivotinja(this.imenaZivotinja[this.aktivnaStranicaZivotinje * 12 + q]);
			if (zivotinjaJeNadjena[this.aktivnaStranicaZivotinje * 12 + q])
			{
				this.ispisImenaZivotinja[q].text = this.imenaZivotinja[this.aktivnaStranicaZivotinje * 12 + q];
				this.ispisImenaZivotinja[q].gameObject.transform.localScale = new Vector3(brojGovedoBudze, 1, 1);
			}
			else
			{
				this.ispisImenaZivotinja[q].text = string.Empty;
				this.ispisImenaZivotinja[q].gameObject.transform.localScale = new Vector3(brojGovedoBudze, 1, 1);
			}
		}
	}

	/// <summary>
	/// Estimates a name's width as its UTF-16 character count times PROSECNA_SIRINA_SLOVA. If that
	/// exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the horizontal scale shrinks the name to fit
	/// exactly; for example, an estimate twice the space gives 0.5. Otherwise the scale is a fixed
	/// 0.9. An empty name gives 0.9, and a null one throws in the foreach.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		float skala;
		float sirinaSlova = 0;
		foreach (char slovo in ime)
		{
			sirinaSlova += PROSECNA_SIRINA_SLOVA;
		}
		if (sirinaSlova > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
		{
			skala = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirinaSlova;
		}
		else
		{
			skala = 0.9f;
		}
		return skala;
	}

	/// <summary>
	/// Steps back one page, never below 0, then sets both arrows from the new page: Previous is
	/// hidden only on page 0 and Next only on page 14. Names and slot visibility are then redrawn
	/// with the same page rule as activation, using the found flags loaded at activation.
	/// </summary>
	public void PrikazZivotinjaPrevious()
	{
		if (this.aktivnaStranicaZivotinje > 0)
		{
			this.aktivnaStranicaZivotinje -= 1;
		}
		if (this.aktivnaStranicaZivotinje == 0)
		{
			this.zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			this.zivotinjeStrelicaPrevious.SetActive(true);
		}
		if (this.aktivnaStranicaZivotinje == 14)
		{
			this.zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			this.zivotinjeStrelicaNext.SetActive(true);
		}
		this.PostaviImenaZivotinja();
		for (int q = 0; q < UKUPAN_BROJ_SVIH_ZIVOTINJA; q++)
		{
			if (q >= this.aktivnaStranicaZivotinje * 12 && q < (this.aktivnaStranicaZivotinje + 1) * 12)
			{
				if (zivotinjaJeNadjena[q])
				{
					this.zivotinjeAlbum[q].SetActive(true);
					this.zivotinjeAlbumSilueta[q].SetActive(false);
				}
				else
				{
					this.zivotinjeAlbum[q].SetActive(false);
					this.zivotinjeAlbumSilueta[q].SetActive(true);
				}
			}
			else
			{
				this.zivotinjeAlbum[q].SetActive(false);
				this.zivotinjeAlbumSilueta[q].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Mirror of PrikazZivotinjaPrevious that steps forward, never past page 14; the found flags
	/// are not reloaded, so it uses those from the last activation.
	/// </summary>
	public void PrikazZivotinjaNext()
	{
		if (this.aktivnaStranicaZivotinje < 14)
		{
			this.aktivnaStranicaZivotinje += 1;
		}
		if (this.aktivnaStranicaZivotinje == 14)
		{
			this.zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			this.zivotinjeStrelicaNext.SetActive(true);
		}
		if (this.aktivnaStranicaZivotinje == 0)
		{
			this.zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			this.zivotinjeStrelicaPrevious.SetActive(true);
		}
		this.PostaviImenaZivotinja();
		for (int q = 0; q < UKUPAN_BROJ_SVIH_ZIVOTINJA; q++)
		{
			if (q >= this.aktivnaStranicaZivotinje * 12 && q < (this.aktivnaStranicaZivotinje + 1) * 12)
			{
				if (zivotinjaJeNadjena[q])
				{
					this.zivotinjeAlbum[q].SetActive(true);
					this.zivotinjeAlbumSilueta[q].SetActive(false);
				}
				else
				{
					this.zivotinjeAlbum[q].SetActive(false);
					this.zivotinjeAlbumSilueta[q].SetActive(true);
				}
			}
			else
			{
				this.zivotinjeAlbum[q].SetActive(false);
				this.zivotinjeAlbumSilueta[q].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Sets one grey level and one alpha on the zoom-in button, its hidden-location counterpart and
	/// the back-to-menu button; the fade methods pass the same value twice, so these fade to black
	/// and to transparent together.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		float boja = color;
		float providnost = alpha;
		this.zoomIn.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, providnost);
		this.zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, providnost);

		this.backToMainMenu.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, providnost);
	}

	/// <summary>
	/// Fills ship slot positions 0 to 59 as five pages of twelve with the same layout, storing slot
	/// k of page q at q*12+k. Slots 0 to 5 form a two-column, three-row grid on the left (x -650
	/// and -250), and slots 6 to 11 form the same grid on the right (x 240 and 640), with rows at y
	/// 330, 30 and -270. Example: index 19 is page 1, slot 7, giving (640, 330).
	/// </summary>
	public void UzmiPozicijeBrodova()
	{
		int brodaKojiSuVecButigu = 5;
		for (int q = 0; q < brodaKojiSuVecButigu; q++)
		{
			this.pozicijaBrodaX[0 + q * 12] = -650; //DESNO(X) -650
			this.pozicijaBrodaY[0 + q * 12] = 330; //NAVIŠE (DOLJE=MINUS) 330
			this.pozicijaBrodaX[1 + q * 12] = -250; //DESNO(X)
			this.pozicijaBrodaY[1 + q * 12] = 330; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[2 + q * 12] = -650; //DESNO(X)
			this.pozicijaBrodaY[2 + q * 12] = 30; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[3 + q * 12] = -250; //DESNO(X)
			this.pozicijaBrodaY[3 + q * 12] = 30; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[4 + q * 12] = -650; //DESNO(X)
			this.pozicijaBrodaY[4 + q * 12] = -270; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[5 + q * 12] = -250; //DESNO(X)
			this.pozicijaBrodaY[5 + q * 12] = -270; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[6 + q * 12] = 240; //DESNO(X)
			this.pozicijaBrodaY[6 + q * 12] = 330; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[7 + q * 12] = 640; //DESNO(X)
			this.pozicijaBrodaY[7 + q * 12] = 330; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[8 + q * 12] = 240; //DESNO(X)
			this.pozicijaBrodaY[8 + q * 12] = 30; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[9 + q * 12] = 640; //DESNO(X)
			this.pozicijaBrodaY[9 + q * 12] = 30; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[10 + q * 12] = 240; //DESNO(X)
			this.pozicijaBrodaY[10 + q * 12] = -270; //NAVIŠE (DOLJE=MINUS)
			this.pozicijaBrodaX[11 + q * 12] = 640; //DESNO(X)
			this.pozicijaBrodaY[11 + q * 12] = -270; //NAVIŠE (DOLJE=MINUS)
		}
	}

	/// <summary>
	/// Fills name entries 0 to 59 for the ship album. Every index is assigned twice, and the value
	/// left after the call comes from the second block.
	/// </summary>
	public void UzmiImenaBrodova()
	{
		this.imenaBrodova[0] = "Santorini (Greece)";
		this.imenaBrodova[1] = "Ibiza (Spain)";
		this.imenaBrodova[2] = "Mallorca (Spain)";
		this.imenaBrodova[3] = "Mykonos (Greece)";
		this.imenaBrodova[4] = "Corfu (Greece)";
		this.imenaBrodova[5] = "Gran Canaria (Spain)";
		this.imenaBrodova[6] = "Menorca (Spain)";
		this.imenaBrodova[7] = "Capri (Italy)";
		this.imenaBrodova[8] = "Formentera (Spain)";
		this.imenaBrodova[9] = "Gozo (Malta)";
		this.imenaBrodova[10] = "Zakynthos (Greece)";
		this.imenaBrodova[11] = "Elba (Italy)";
		this.imenaBrodova[12] = "Hvar (Croatia)";
		this.imenaBrodova[13] = "Naxos (Greece)";
		this.imenaBrodova[14] = "Paros (Greece)";
		this.imenaBrodova[15] = "Rhodes (Greece)";
		this.imenaBrodova[16] = "Milos (Greece)";
		this.imenaBrodova[17] = "Lipari (Italy)";
		this.imenaBrodova[18] = "Lefkada (Greece)";
		this.imenaBrodova[19] = "Kos (Greece)";
		this.imenaBrodova[20] = "Vis (Croatia)";
		this.imenaBrodova[21] = "Malta (Malta)";
		this.imenaBrodova[22] = "Ischia (Italy)";
		this.imenaBrodova[23] = "Brac (Croatia)";
		this.imenaBrodova[24] = "Samos (Greece)";
		this.imenaBrodova[25] = "Skiathos (Greece)";
		this.imenaBrodova[26] = "Crete (Greece)";
		this.imenaBrodova[27] = "Ithaca (Greece)";
		this.imenaBrodova[28] = "Korcula (Croatia)";
		this.imenaBrodova[29] = "Chios (Greece)";
		this.imenaBrodova[30] = "Amorgos (Greece)";
		this.imenaBrodova[31] = "La Palma (Spain)";
		this.imenaBrodova[32] = "Andros (Greece)";
		this.imenaBrodova[33] = "Thassos (Greece)";
		this.imenaBrodova[34] = "Corsica (France)";
		this.imenaBrodova[35] = "Alonissos (Greece)";
		this.imenaBrodova[36] = "Hierro (Spain)";
		this.imenaBrodova[37] = "Losinj (Croatia)";
		this.imenaBrodova[38] = "Santa Cruz de Tenerife (Spain)";
		this.imenaBrodova[39] = "Skopelos (Greece)";
		this.imenaBrodova[40] = "Sicily (Italy)";
		this.imenaBrodova[41] = "Gomera (Spain)";
		this.imenaBrodova[42] = "Cephalonia (Greece)";
		this.imenaBrodova[43] = "Pag (Croatia)";
		this.imenaBrodova[44] = "Lesvos (Greece)";
		this.imenaBrodova[45] = "Kea (Greece)";
		this.imenaBrodova[46] = "Sardinia (Italy)";
		this.imenaBrodova[47] = "Lanzarote (Spain)";
		this.imenaBrodova[48] = "Limnos (Greece)";
		this.imenaBrodova[49] = "Krk (Croatia)";
		this.imenaBrodova[50] = "Iraklia (Greece)";
		this.imenaBrodova[51] = "Leros (Greece)";
		this.imenaBrodova[52] = "Fuerteventura (Spain)";
		this.imenaBrodova[53] = "Ios (Greece)";
		this.imenaBrodova[54] = "Rab (Croatia)";
		this.imenaBrodova[55] = "Skyros (Greece)";
		this.imenaBrodova[56] = "Cres (Croatia)";
		this.imenaBrodova[57] = "Serifos (Greece)";
		this.imenaBrodova[58] = "Kythira (Greece)";
		this.imenaBrodova[59] = "Tinos (Greece)";
		
		// These assignments replace each entry set above, so PostaviImenaBrodova and
		// VratiSirinuSlovaBrodova work with these strings.
		this.imenaBrodova[0] = "Санторини (Греция)";
		this.imenaBrodova[1] = "Ибица (Испания)";
		this.imenaBrodova[2] = "Майорка (Испания)";
		this.imenaBrodova[3] = "Миконос (Греция)";
		this.imenaBrodova[4] = "Корфу (Греция)";
		this.imenaBrodova[5] = "Гран-Канария (Испания)";
		this.imenaBrodova[6] = "Менорка (Испания)";
		this.imenaBrodova[7] = "Капри (Италия)";
		this.imenaBrodova[8] = "Форментера (Испания)";
		this.imenaBrodova[9] = "Гоцо (Мальта)";
		this.imenaBrodova[10] = "Закинф (Греция)";
		this.imenaBrodova[11] = "Эльба (Италия)";
		this.imenaBrodova[12] = "Хвар (Хорватия)";
		this.imenaBrodova[13] = "Наксос (Греция)";
		this.imenaBrodova[14] = "Парос (Греция)";
		this.imenaBrodova[15] = "Родос (Греция)";
		this.imenaBrodova[16] = "Милос (Греция)";
		this.imenaBrodova[17] = "Липари (Италия)";
		this.imenaBrodova[18] = "Лефкас (Греция)";
		this.imenaBrodova[19] = "Кос (Греция)";
		this.imenaBrodova[20] = "Вис (Хорватия)";
		this.imenaBrodova[21] = "Мальта (Мальта)";
		this.imenaBrodova[22] = "Искья (Италия)";
		this.imenaBrodova[23] = "Брач (Хорватия)";
		this.imenaBrodova[24] = "Самос (Греция)";
		this.imenaBrodova[25] = "Скиатос (Греция)";
		this.imenaBrodova[26] = "Крит (Греция)";
		this.imenaBrodova[27] = "Итака (Греция)";
		this.imenaBrodova[28] = "Корчула (Хорватия)";
		this.imenaBrodova[29] = "Хиос (Греция)";
		this.imenaBrodova[30] = "Аморгос (Греция)";
		this.imenaBrodova[31] = "Ла-Пальма (Испания)";
		this.imenaBrodova[32] = "Андрос (Греция)";
		this.imenaBrodova[33] = "Тасос (Греция)";
		this.imenaBrodova[34] = "Корсика (Франция)";
		this.imenaBrodova[35] = "Алонисос (Греция)";
		this.imenaBrodova[36] = "Иерро (Испания)";
		this.imenaBrodova[37] = "Лошинь (Хорватия)";
		this.imenaBrodova[38] = "Санта-Крус-де-Тенерифе (Испания)";
		this.imenaBrodova[39] = "Скопелос (Греция)";
		this.imenaBrodova[40] = "Сицилия (Италия)";
		this.imenaBrodova[41] = "Гомера (Испания)";
		this.imenaBrodova[42] = "Кефалония (Греция)";
		this.imenaBrodova[43] = "Паг (Хорватия)";
		this.imenaBrodova[44] = "Лесбос (Греция)";
		this.imenaBrodova[45] = "Кеа (Греция)";
		this.imenaBrodova[46] = "Сардиния (Италия)";
		this.imenaBrodova[47] = "Лансароте (Испания)";
		this.imenaBrodova[48] = "Лемнос (Греция)";
		this.imenaBrodova[49] = "Крк (Хорватия)";
		this.imenaBrodova[50] = "Ираклия (Греция)";
		this.imenaBrodova[51] = "Лерос (Греция)";
		this.imenaBrodova[52] = "Фуэртевентура (Испания)";
		this.imenaBrodova[53] = "Иос (Греция)";
		this.imenaBrodova[54] = "Раб (Хорватия)";
		this.imenaBrodova[55] = "Скирос (Греция)";
		this.imenaBrodova[56] = "Црес (Хорватия)";
		this.imenaBrodova[57] = "Серифос (Греция)";
		this.imenaBrodova[58] = "Китира (Греция)";
		this.imenaBrodova[59] = "Тинос (Греция)";
	}

	/// <summary>
	/// Handles hover over the ship album buttons: the hovered button gets sprite 1 of its mustra
	/// array and the other two get sprite 0. Returns true only when xxx is one of the three.
	/// Otherwise nothing changes and it returns false, leaving any earlier hover look in place
	/// until PrikazBrodovaMouseNotOver runs.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		bool overByna = false;
		if (this.brodoviStrelicaPrevious == xxx)
		{
			this.brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			this.brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			this.brodoviBack.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			overByna = true;
		}
		if (this.brodoviStrelicaNext == xxx)
		{
			this.brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			this.brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			this.brodoviBack.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			overByna = true;
		}
		if (this.brodoviBack == xxx)
		{
			this.brodoviBack.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			this.brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			this.brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			overByna = true;
		}
		return overByna;
	}
	/// <summary>
	/// Puts all three ship buttons back to their index-0 sprites.
	/// </summary>
	public void PrikazBrodovaMouseNotOver()
	{
		this.brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		this.brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		this.brodoviBack.GetComponent<SpriteRenderer>().sprite = this.mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Turns a clicked object into a code: 1 for Previous, 2 for Next, 3 for Back, and -10 when it
	/// is none of them; the caller decides what each code does.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		int zavrseno = -10;
		if (this.brodoviStrelicaPrevious == xxx)
		{
			zavrseno = 1;
		}
		if (this.brodoviStrelicaNext == xxx)
		{
			zavrseno = 2;
		}
		if (this.brodoviBack == xxx)
		{
			zavrseno = 3;
		}
		return zavrseno;
	}

	/// <summary>
	/// Must run before a ship fade starts, since both ship fade methods only add to this timer.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		this.timeOfAnimationPrikazBrodova = 0.0f;
	}

	/// <summary>
	/// Sets every ship album element to fully transparent black, covering all 60 slots whatever the
	/// page. It sets the name labels to alpha 0 while keeping their grey, matching the first frame
	/// of PrikazBrodovaAnimirajFadeInElemenata.
	/// </summary>
	public void MapaZatamniPrikazBrodova()
	{
		this.podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		this.brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		this.brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		this.brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		//Rounded Albums
		for (int p = 0; p < 60; p++)
		{
			this.brodoviAlbum[p].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			this.brodoviAlbumSilueta[p].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		this.images = this.slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (var XYZ in this.images)
		{
			XYZ.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		for (int r = 0; r < 12; r++)
		{	
			float SatniParametarr = 0.3f;
			float SatniParametarg = 0.3f;
			float SatniParametarb = 0.3f;
			float SatniParametara = 0.0f;
			this.ispisImenaBrodova[r].color = new Color(SatniParametarr, SatniParametarg, SatniParametarb, SatniParametara);
		}
	}

	/// <summary>
	/// Per-frame fade-in of the ship album, the reverse of the fade-out: album values rise from 0
	/// to 1 over 0.25 s while the main-screen controls fall from 1 to 0. Example: after 0.2 s,
	/// album elements are at 0.8 and main-screen controls at 0.2. Returns true once the timer
	/// passes 0.25, with values clamped to 1 and 0.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		bool AnimacijaJeZavrsena = false;
		this.timeOfAnimationPrikazBrodova += Time.deltaTime;
		float alpha_color = 1.0f*(this.timeOfAnimationPrikazBrodova/0.25f);
		if (alpha_color > 1.0f)
		{
			alpha_color = 1.0f;
		}
		float alpha;
		float color = alpha_color;
		alpha = 1.0f - 1.0f*(this.timeOfAnimationPrikazBrodova/0.25f);
		if (alpha < 0.0f)
		{
			alpha = 0.0f;
		}
		if (this.timeOfAnimationPrikazBrodova > 0.25f)
		{
			AnimacijaJeZavrsena = true;
		}
		// U gridu
		this.podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		this.brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		this.brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		this.brodoviBack.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);

		//Rounded Albums
		for (int p = 0; p < 60; p++)
		{
			this.brodoviAlbum[p].GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
			this.brodoviAlbumSilueta[p].GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		}

		this.images = this.slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (var XYZ in this.images)
		{
			XYZ.color = new Color(alpha_color, alpha_color, alpha_color, color);
		}
		for (int r = 0; r < 12; r++)
		{	
			float SatniParametarr = 0.3f;
			float SatniParametarg = 0.3f;
			float SatniParametarb = 0.3f;
			float SatniParametara = color;
			this.ispisImenaBrodova[r].color = new Color(SatniParametarr, SatniParametarg, SatniParametarb, SatniParametara);
		}
		this.ZatamniStaTrebaUGlavnomEkranu(alpha, alpha);
		return AnimacijaJeZavrsena;
	}

	/// <summary>
	/// Same ramps as the animal fade-out applied to ship elements; it shares
	/// timeOfAnimationPrikazBrodova with the fade-in, so the timer must be reset between the two.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{
		bool AnimacijaJeZavrsena = false;
		this.timeOfAnimationPrikazBrodova += Time.deltaTime;
		float alpha_color = 1.0f - 1.0f*(this.timeOfAnimationPrikazBrodova/0.25f);
		if (alpha_color < 0.0f)
		{
			alpha_color = 0.0f;
		}
		float alpha;
		float color = alpha_color;
		alpha = 1.0f*(this.timeOfAnimationPrikazBrodova/0.25f);
		if (alpha > 1.0f)
		{
			alpha = 1.0f;
		}
		if (this.timeOfAnimationPrikazBrodova > 0.25f)
		{
			AnimacijaJeZavrsena = true;
		}
		// U gridu
		this.podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		this.brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		this.brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		this.brodoviBack.GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);

		//Rounded Albums
		for (int p = 0; p < 60; p++)
		{
			this.brodoviAlbum[p].GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
			this.brodoviAlbumSilueta[p].GetComponent<Renderer>().material.color = new Color(alpha_color, alpha_color, alpha_color, color);
		}

		this.images = this.slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (var XYZ in this.images)
		{
			XYZ.color = new Color(alpha_color, alpha_color, alpha_color, color);
		}
		for (int r = 0; r < 12; r++)
		{	
			float SatniParametarr = 0.3f;
			float SatniParametarg = 0.3f;
			float SatniParametarb = 0.3f;
			float SatniParametara = color;
			this.ispisImenaBrodova[r].color = new Color(SatniParametarr, SatniParametarg, SatniParametarb, SatniParametara);
		}
		this.ZatamniStaTrebaUGlavnomEkranu(alpha, alpha);
		return AnimacijaJeZavrsena;
	}

	#region mapa
	/// <summary>
	/// Opens the ship album on page 0 for a player: it loads the found flags, writes the names,
	/// then shows the frame and the first page's 12 slots. Next is shown while the page is below 4,
	/// giving five pages of 12 over the 60 ships.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
	{
		this.aktivnaStranicaBrodova = 0;
		this.PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		this.PostaviImenaBrodova();
		this.podlogaZaPrikazBrodova.SetActive(true);
		if (this.aktivnaStranicaBrodova > 0)
		{
			this.brodoviStrelicaPrevious.SetActive(true);
		}
		else
		{
			this.brodoviStrelicaPrevious.SetActive(false);
		}
		if (this.aktivnaStranicaBrodova < 4)
		{
			this.brodoviStrelicaNext.SetActive(true);
		}
		else
		{
			this.brodoviStrelicaNext.SetActive(false);
		}
		this.brodoviBack.SetActive(true);
		this.slikaZaIspisImenaBrodova.SetActive(true);

		for (int q = 0; q < 60; q++)
		{
			// Same page window as the animal album: found ships show their picture, unfound ones a
			// silhouette, and slots outside the page are hidden.
			if (q >= this.aktivnaStranicaBrodova * 12 && q < (this.aktivnaStranicaBrodova + 1) * 12)
			{
				if (brodJeNadjen[q])
				{
					this.brodoviAlbum[q].SetActive(true);
					this.brodoviAlbumSilueta[q].SetActive(false);
				}
				else
				{
					this.brodoviAlbum[q].SetActive(false);
					this.brodoviAlbumSilueta[q].SetActive(true);
				}
			}
			else
			{
				this.brodoviAlbum[q].SetActive(false);
				this.brodoviAlbumSilueta[q].SetActive(false);
			}
		}
	}
	

	/// <summary>
	/// Hides every ship album object without changing colours, flags or the page.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova()
	{
		this.podlogaZaPrikazBrodova.SetActive(false);
		this.brodoviStrelicaPrevious.SetActive(false);
		this.brodoviStrelicaNext.SetActive(false);
		this.brodoviBack.SetActive(false);
		this.slikaZaIspisImenaBrodova.SetActive(false);

		for (int q = 0; q < 60; q++)
		{
			this.brodoviAlbum[q].SetActive(false);
			this.brodoviAlbumSilueta[q].SetActive(false);
		}
	}

	/// <summary>
	/// Reads the same Player&lt;n&gt;.text save as the animal loader, but the character one before
	/// it, at 201+3q, for each even q. Index q/2 is marked found for any value other than '0',
	/// including non-digits. Example: q = 6 reads character 219 and sets ship 3.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;
		string dataString = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		for (int q = 0; q < UKUPAN_BROJ_NIVOA; q += 2)
		{
			int StoJ = dataString[201 + 3 * q] - 48;
			int indexUbrojano = q / 2;
			if (StoJ == 0)
			{
				brodJeNadjen[indexUbrojano] = false;
			}
			else
			{
				brodJeNadjen[indexUbrojano] = true;
			}
		}
	}

	/// <summary>
	/// Ship version of PostaviImenaZivotinja: label q shows ship page*12+q when found, or an empty
	/// string otherwise, and the width scale from VratiSirinuSlovaBrodova is applied in both cases.
	/// </summary>
	public void PostaviImenaBrodova()
	{
		for (int q = 0; q < 12; q++)
		{
			float brojGovedoBudze = VratiSirinuSlovaBrodova(this.imenaBrodova[this.aktivnaStranicaBrodova * 12 + q]);
			if (brodJeNadjen[this.aktivnaStranicaBrodova * 12 + q])
			{
				this.ispisImenaBrodova[q].text = this.imenaBrodova[this.aktivnaStranicaBrodova * 12 + q];
				this.ispisImenaBrodova[q].gameObject.transform.localScale = new Vector3(brojGovedoBudze, 1, 1);
			}
			else
			{
				this.ispisImenaBrodova[q].text = string.Empty;
				this.ispisImenaBrodova[q].gameObject.transform.localScale = new Vector3(brojGovedoBudze, 1, 1);
			}
		}
	}

	#endregion //mapa
}
