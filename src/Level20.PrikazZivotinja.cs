/*
 * Drives two paged albums on the map screen, one for animals and one for ships, and both follow
 * the same pattern. A player's save text is read to mark which entries were found. A page of 12
 * slots then shows each entry's picture if found or its silhouette if not, and the labels under
 * the slots are filled in and squeezed to fit. Activation methods load the flags, reset to page 0
 * and switch the objects on; the Previous/Next methods move the animal page within bounds and
 * redraw it; the deactivation methods hide everything. Per-frame fade methods add Time.deltaTime
 * to a shared timer and ramp the album over 0.25 seconds, while ZatamniStaTrebaUGlavnomEkranu
 * ramps the main-screen buttons the opposite way.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.IO;

public partial class Level20 : MonoBehaviour {
	#region Methods implementation
	/// <summary>
	/// Called once per frame while the animal album fades out, and returns true when the fade is
	/// done. timeOfAnimationPrikazZivotinja is only ever increased here, so it must be zero when
	/// the fade begins, or the ramp starts part-way through.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata () {
		bool animacijaJeZavrsena = false;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		// FADE-OUT (color, alpha)
		
		float zatamniStaTrebaUGlavnomEkranuColor = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		
		// This is a linear ramp from 1 down to 0 over 0.25 s. At t = 0.1 the level is 1 - 0.4 =
		// 0.6. Past 0.25 the formula would go negative, so the level is held at 0.
		if (zatamniStaTrebaUGlavnomEkranuColor < 0f) {
			zatamniStaTrebaUGlavnomEkranuColor = 0f;
		}
		
		//-----------
		
		//Zatamni Glavan Ekran 
		float zatamniStaTrebaUGlavnomEkranuAlpha;
		
		// Alpha takes the same value as the grey level, so the album darkens toward black and
		// becomes transparent at the same time.
		zatamniStaTrebaUGlavnomEkranuAlpha = zatamniStaTrebaUGlavnomEkranuColor;
		
		//-----------
		
		
		//Prozor Oko Zivotinja (Dodaj Preozracnost Sve Vise)
		float podlogaZaPrikazZivotinjaAlpha;
		
		// The main-screen buttons get the opposite ramp, rising from 0 to 1. At t = 0.1 this value
		// is 0.4, and the two values always sum to 1, including after both clamps apply.
		podlogaZaPrikazZivotinjaAlpha = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		
		if (podlogaZaPrikazZivotinjaAlpha > 1f) {
			podlogaZaPrikazZivotinjaAlpha = 1f;
		}
		
		//-----------
		
		
		
		
		//Da Bi se izvrsilo sledece sve do kraja fade-out-a (tj., da bi se i podlogaZaPrikazZivotinja potamnela do kraja)
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			// The test is strictly greater than 0.25. A frame that lands exactly on 0.25 still
			// returns false, and the following frame reports completion with both values already
			// clamped.
			animacijaJeZavrsena = true;
		}
		
		
		// FIRST PLANE
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color 
			(zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		// The arrows and the back button take the same level as the backdrop, so the whole album
		// frame fades as one piece.
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color 
			(zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color 
			(zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color 
			(zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		
		// Every slot's picture and silhouette is faded, including hidden slots on other pages, not
		// only the twelve slots currently shown.
		for (int k = 0; k < UKUPAN_BROJ_SVIH_ZIVOTINJA; k++) {
			zivotinjeAlbum [k].GetComponent<Renderer> ().material.color = new Color 
				(zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
			
			zivotinjeAlbumSilueta [k].GetComponent<Renderer> ().material.color = new Color 
				(zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		}
		
		// The images field is refilled from the name panel on every call. It holds the Image
		// components found on the panel and its active children at that moment.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
		foreach(Image image in images) {
			image.color = new Color(zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		}
		
		// The twelve name labels keep a fixed dark grey of 0.3, and only their alpha follows the
		// fade, so the names fade without changing shade.
		for (int i = 0; i < 12; i++) { 
			float rColor = 0.3f;
			float gColor = 0.3f;
			float bColor = 0.3f;
			float alpha = zatamniStaTrebaUGlavnomEkranuAlpha;
			
			ispisImenaZivotinja [i].color = new Color (rColor, gColor, bColor, alpha);
		}
		
		
		
		
		// SECOND PLANE
		ZatamniStaTrebaUGlavnomEkranu (podlogaZaPrikazZivotinjaAlpha, podlogaZaPrikazZivotinjaAlpha);
		
		
		
		// By this point the main-screen buttons have received the rising value as both grey level
		// and alpha, so they come back while the album disappears.
		return animacijaJeZavrsena;
	}
	
	/// <summary>
	/// Opens the animal album on the first page for a 0-based player index; player 0 reads
	/// Player1.text. Found flags must be loaded before PostaviImenaZivotinja runs, because that
	/// method reads them to decide which names to print.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja (int indexAktivnogIgraca) {
		aktivnaStranicaZivotinje = 0;
		PostaviKojeSuZivotinjeNadjene (indexAktivnogIgraca);
		PostaviImenaZivotinja ();
		
		podlogaZaPrikazZivotinja.SetActive (true);
		
		// The page was just set to 0, so this branch always hides Previous and the next test
		// always shows Next. The tests use the same bounds as PrikazZivotinjaPrevious and
		// PrikazZivotinjaNext.
		if (aktivnaStranicaZivotinje > 0) {
			zivotinjeStrelicaPrevious.SetActive (true);
		} else {
			zivotinjeStrelicaPrevious.SetActive (false);
		}
		
		// Page 14 is the last page allowed. Since page p covers indices 12p to 12p+11, page 14
		// covers 168 to 179.
		if (aktivnaStranicaZivotinje < 14) {
			zivotinjeStrelicaNext.SetActive (true);
		} else {
			zivotinjeStrelicaNext.SetActive (false);
		}
		
		zivotinjeBack.SetActive (true);
		
		slikaZaIspisImenaZivotinja.SetActive (true);
		
		// Only slots with index in [page*12, page*12+12) are shown; on page 0 that is 0 to 11.
		// Each shown slot has exactly one of its two objects active: the picture if found,
		// otherwise the silhouette. All other slots are switched off.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12) {
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}
	
	/// <summary>
	/// Hides the frame, the buttons, the name panel and every slot on every page, so no picture or
	/// silhouette stays active after the album closes.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja () {
		podlogaZaPrikazZivotinja.SetActive (false);
		
		zivotinjeStrelicaPrevious.SetActive (false);
		zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive (false);
		
		slikaZaIspisImenaZivotinja.SetActive (false);
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].SetActive (false);
			
			zivotinjeAlbumSilueta [i].SetActive (false);
		}	
	}
	
	public void PostaviKojeSuZivotinjeNadjene (int activePlayerIndex) {
		docpath = Application.persistentDataPath;
		// With activePlayerIndex 0 the path is persistentDataPath + "/Player1.text".
		// File.ReadAllText throws if the file is missing, and indexing past the end of the text
		// throws IndexOutOfRangeException.
		string path = docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text";
		
		string fileContent = File.ReadAllText(path);
		
		// i steps by 2, and j = i / 2 numbers the records read, so records come from i = 0, 2, 4
		// and so on, and each record fills three flags.
		for (int i = 0 ; i < UKUPAN_BROJ_NIVOA ; i = i + 2) {
			int j = i / 2;
			
			// Subtracting 48, the code of '0', turns a digit character into its number. The
			// position is 202 + 3*i: for i = 4 it reads position 214, and that record fills flags
			// 6, 7 and 8.
			int ugnezdenaJe = fileContent [202 + 3 * i] - 48;
			
			// The digit 0 to 3 is how many of the record's three animals are found, filled in
			// order; for example, 2 sets 3j and 3j+1 to true and 3j+2 to false. Any other
			// character matches none of the four branches and leaves the three flags unchanged.
			if (ugnezdenaJe == 0) {
				zivotinjaJeNadjena [3 * j] = false;			//x1 je false
				zivotinjaJeNadjena [3 * j + 1] = false;		//x2 je false
				zivotinjaJeNadjena [3 * j + 2] = false;		//x3 je false
			}
			
			if (ugnezdenaJe == 1) {
				zivotinjaJeNadjena [3 * j] = true;			//x1 je true
				zivotinjaJeNadjena [3 * j + 1] = false;		//x2 je false
				zivotinjaJeNadjena [3 * j + 2] = false;		//x3 je false
			}
			
			if (ugnezdenaJe == 2) {
				zivotinjaJeNadjena [3 * j] = true;			//x1 je true
				zivotinjaJeNadjena [3 * j + 1] = true;		//x2 je true
				zivotinjaJeNadjena [3 * j + 2] = false;		//x3 je false
			}
			
			if (ugnezdenaJe == 3) {
				zivotinjaJeNadjena [3 * j] = true;			//x1 je true
				zivotinjaJeNadjena [3 * j + 1] = true;		//x2 je true
				zivotinjaJeNadjena [3 * j + 2] = true;		//x3 je true
			}
		}
	}
	
	/// <summary>
	/// Writes the twelve labels of the current page. A found animal shows its name and an unfound
	/// one gets an empty string.
	/// </summary>
	public void PostaviImenaZivotinja () {
		for (int i = 0; i < 12; i++) {
			// The scale is computed from the real name even when the label stays empty, so a
			// slot's scale does not depend on whether its name is revealed.
			float ispisUMetarskojJedinici = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);
			
			if (zivotinjaJeNadjena [aktivnaStranicaZivotinje * 12 + i]) {
				ispisImenaZivotinja [i].text = imenaZivotinja [aktivnaStranicaZivotinje * 12 + i];
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (ispisUMetarskojJedinici, 1f, 1f);
			} else {
				ispisImenaZivotinja [i].text = string.Empty;
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (ispisUMetarskojJedinici, 1f, 1f);
			}
		}
	}
	
	/// <summary>
	/// Estimates text width as character count times PROSECNA_SIRINA_SLOVA. A name wider than
	/// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE is shrunk by the ratio width/total; with 10 letters of width
	/// w and a limit S, the scale is S/(10w). Otherwise a fixed 0.9 is returned. An empty name
	/// totals 0 and gets 0.9; a null name throws in the foreach.
	/// </summary>
	public float VratiSirinuSlovaZivotinja (string ime) {
		float rezultat = 1f;
		float ukupnaSirinaTeksta = 0;
		string test = ime;
		
		foreach (var slovo in test) {
			ukupnaSirinaTeksta = ukupnaSirinaTeksta + PROSECNA_SIRINA_SLOVA;
		}
		
		if (ukupnaSirinaTeksta > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			rezultat = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / ukupnaSirinaTeksta;
		} else {
			rezultat = 0.9f;
		}
		
		return rezultat;
	}
	
	/// <summary>
	/// Steps back one page, never below 0, then recomputes both arrows: Previous hides on page 0
	/// and Next hides on page 14. On page 0 the page stays the same, but the labels and slots are
	/// still redrawn.
	/// </summary>
	public void PrikazZivotinjaPrevious () {
		if (aktivnaStranicaZivotinje > 0) {
			aktivnaStranicaZivotinje = aktivnaStranicaZivotinje - 1;
		}
		
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive (false);
		} else {
			zivotinjeStrelicaPrevious.SetActive (true);
		}
		
		if (aktivnaStranicaZivotinje == 14) {
			zivotinjeStrelicaNext.SetActive (false);
		} else {
			zivotinjeStrelicaNext.SetActive (true);
		}
		
		PostaviImenaZivotinja ();
		
		// Uses the same page filter as MapaAktivirajPrikazZivotinja. Going from page 1 to page 0
		// switches slots 12 to 23 off and shows 0 to 11.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12) {
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}
	
	/// <summary>
	/// Steps forward one page, never past 14, then updates the arrows and redraws in the same way
	/// as PrikazZivotinjaPrevious. Moving from page 13 to page 14 hides Next.
	/// </summary>
	public void PrikazZivotinjaNext () {
		if (aktivnaStranicaZivotinje < 14) {
			aktivnaStranicaZivotinje = aktivnaStranicaZivotinje + 1;
		}
		
		if (aktivnaStranicaZivotinje == 14) {
			zivotinjeStrelicaNext.SetActive (false);
		} else {
			zivotinjeStrelicaNext.SetActive (true);
		}
		
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive (false);
		} else {
			zivotinjeStrelicaPrevious.SetActive (true);
		}
		
		PostaviImenaZivotinja ();
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12) {
				if (zivotinjaJeNadjena [i] == true) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}
	
	/// <summary>
	/// Tints zoomIn, zoomInSkrivenaLokacija and backToMainMenu. The fades pass the same value for
	/// both colour and alpha, so these buttons go between invisible black at 0 and untinted, opaque
	/// at 1, always opposite to the album.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu (float color, float alpha) {
		float colour = color;
		float a = alpha;
		
		zoomIn.GetComponent<Renderer> ().material.color = new Color (colour, colour, colour, a);
		
		zoomInSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (colour, colour, colour, a);
		
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (colour, colour, colour, a);
	}
	
	/// <summary>
	/// Fills positions for 60 ship slots as five pages of 12 sharing one layout, so slot s on page
	/// p is stored at index s + 12p. Slots 0 to 5 form a left block at x -650 and -250, and slots 6
	/// to 11 a right block at x 240 and 640, each in rows y 330, 30 and -270. Example: index 19 is
	/// slot 7 of page 1, at (640, 330).
	/// </summary>
	public void UzmiPozicijeBrodova () {
		for(int i=0; i<5; i++) 
		{
			pozicijaBrodaX[0+i*12] = -650;
			pozicijaBrodaY[0+i*12] = 330;
			
			pozicijaBrodaX[1+i*12] = -250;
			pozicijaBrodaY[1+i*12] = 330;
			
			pozicijaBrodaX[2+i*12] = -650;
			pozicijaBrodaY[2+i*12] = 30;
			
			pozicijaBrodaX[3+i*12] = -250;
			pozicijaBrodaY[3+i*12] = 30;
			
			pozicijaBrodaX[4+i*12] = -650;
			pozicijaBrodaY[4+i*12] = -270;
			
			pozicijaBrodaX[5+i*12] = -250;
			pozicijaBrodaY[5+i*12] = -270;


			pozicijaBrodaX[6+i*12] = 240;
			pozicijaBrodaY[6+i*12] = 330;
			
			pozicijaBrodaX[7+i*12] = 640;
			pozicijaBrodaY[7+i*12] = 330;
			
			pozicijaBrodaX[8+i*12] = 240;
			pozicijaBrodaY[8+i*12] = 30;
			
			pozicijaBrodaX[9+i*12] = 640;
			pozicijaBrodaY[9+i*12] = 30;
			
			pozicijaBrodaX[10+i*12] = 240;
			pozicijaBrodaY[10+i*12] = -270;
			
			pozicijaBrodaX[11+i*12] = 640;
			pozicijaBrodaY[11+i*12] = -270;
		}
	} 
	
	/// <summary>
	/// Stores the 60 ship labels by index, so index k matches album slot k and its flag
	/// brodJeNadjen[k].
	/// </summary>
	public void UzmiImenaBrodova () {
		imenaBrodova [0] = "Santorini (Greece)";
		imenaBrodova [1] = "Ibiza (Spain)";
		imenaBrodova [2] = "Mallorca (Spain)";
		imenaBrodova [3] = "Mykonos (Greece)";
		imenaBrodova [4] = "Corfu (Greece)";
		imenaBrodova [5] = "Gran Canaria (Spain)";
		imenaBrodova [6] = "Menorca (Spain)";
		imenaBrodova [7] = "Capri (Italy)";
		imenaBrodova [8] = "Formentera (Spain)";
		imenaBrodova [9] = "Gozo (Malta)";
		imenaBrodova [10] = "Zakynthos (Greece)";
		imenaBrodova [11] = "Elba (Italy)";
		imenaBrodova [12] = "Hvar (Croatia)";
		imenaBrodova [13] = "Naxos (Greece)";
		imenaBrodova [14] = "Paros (Greece)";
		imenaBrodova [15] = "Rhodes (Greece)";
		imenaBrodova [16] = "Milos (Greece)";
		imenaBrodova [17] = "Lipari (Italy)";
		imenaBrodova [18] = "Lefkada (Greece)";
		imenaBrodova [19] = "Kos (Greece)";
		imenaBrodova [20] = "Vis (Croatia)";
		imenaBrodova [21] = "Malta (Malta)";
		imenaBrodova [22] = "Ischia (Italy)";
		imenaBrodova [23] = "Brac (Croatia)";
		imenaBrodova [24] = "Samos (Greece)";
		imenaBrodova [25] = "Skiathos (Greece)";
		imenaBrodova [26] = "Crete (Greece)";
		imenaBrodova [27] = "Ithaca (Greece)";
		imenaBrodova [28] = "Korcula (Croatia)";
		imenaBrodova [29] = "Chios (Greece)";
		imenaBrodova [30] = "Amorgos (Greece)";
		imenaBrodova [31] = "La Palma (Spain)";
		imenaBrodova [32] = "Andros (Greece)";
		imenaBrodova [33] = "Thassos (Greece)";
		imenaBrodova [34] = "Corsica (France)";
		imenaBrodova [35] = "Alonissos (Greece)";
		imenaBrodova [36] = "Hierro (Spain)";
		imenaBrodova [37] = "Losinj (Croatia)";
		imenaBrodova [38] = "Santa Cruz de Tenerife (Spain)";
		imenaBrodova [39] = "Skopelos (Greece)";
		imenaBrodova [40] = "Sicily (Italy)";
		imenaBrodova [41] = "Gomera (Spain)";
		imenaBrodova [42] = "Cephalonia (Greece)";
		imenaBrodova [43] = "Pag (Croatia)";
		imenaBrodova [44] = "Lesvos (Greece)";
		imenaBrodova [45] = "Kea (Greece)";
		imenaBrodova [46] = "Sardinia (Italy)";
		imenaBrodova [47] = "Lanzarote (Spain)";
		imenaBrodova [48] = "Limnos (Greece)";
		imenaBrodova [49] = "Krk (Croatia)";
		imenaBrodova [50] = "Iraklia (Greece)";
		imenaBrodova [51] = "Leros (Greece)";
		imenaBrodova [52] = "Fuerteventura (Spain)";
		imenaBrodova [53] = "Ios (Greece)";
		imenaBrodova [54] = "Rab (Croatia)";
		imenaBrodova [55] = "Skyros (Greece)";
		imenaBrodova [56] = "Cres (Croatia)";
		imenaBrodova [57] = "Serifos (Greece)";
		imenaBrodova [58] = "Kythira (Greece)";
		imenaBrodova [59] = "Tinos (Greece)";
		
		//********************** RUSSIAN *******************
		
		imenaBrodova [0] = "Санторини (Греция)";
		// These assignments run after the English ones above and overwrite indices 0 to 59,
		// including index 0 on the line before. The Russian strings are therefore what
		// PostaviImenaBrodova prints.
		imenaBrodova [1] = "Ибица (Испания)";
		imenaBrodova [2] = "Майорка (Испания)";
		imenaBrodova [3] = "Миконос (Греция)";
		imenaBrodova [4] = "Корфу (Греция)";
		imenaBrodova [5] = "Гран-Канария (Испания)";
		imenaBrodova [6] = "Менорка (Испания)";
		imenaBrodova [7] = "Капри (Италия)";
		imenaBrodova [8] = "Форментера (Испания)";
		imenaBrodova [9] = "Гоцо (Мальта)";
		imenaBrodova [10] = "Закинф (Греция)";
		imenaBrodova [11] = "Эльба (Италия)";
		imenaBrodova [12] = "Хвар (Хорватия)";
		imenaBrodova [13] = "Наксос (Греция)";
		imenaBrodova [14] = "Парос (Греция)";
		imenaBrodova [15] = "Родос (Греция)";
		imenaBrodova [16] = "Милос (Греция)";
		imenaBrodova [17] = "Липари (Италия)";
		imenaBrodova [18] = "Лефкас (Греция)";
		imenaBrodova [19] = "Кос (Греция)";
		imenaBrodova [20] = "Вис (Хорватия)";
		imenaBrodova [21] = "Мальта (Мальта)";
		imenaBrodova [22] = "Искья (Италия)";
		imenaBrodova [23] = "Брач (Хорватия)";
		imenaBrodova [24] = "Самос (Греция)";
		imenaBrodova [25] = "Скиатос (Греция)";
		imenaBrodova [26] = "Крит (Греция)";
		imenaBrodova [27] = "Итака (Греция)";
		imenaBrodova [28] = "Корчула (Хорватия)";
		imenaBrodova [29] = "Хиос (Греция)";
		imenaBrodova [30] = "Аморгос (Греция)";
		imenaBrodova [31] = "Ла-Пальма (Испания)";
		imenaBrodova [32] = "Андрос (Греция)";
		imenaBrodova [33] = "Тасос (Греция)";
		imenaBrodova [34] = "Корсика (Франция)";
		imenaBrodova [35] = "Алонисос (Греция)";
		imenaBrodova [36] = "Иерро (Испания)";
		imenaBrodova [37] = "Лошинь (Хорватия)";
		imenaBrodova [38] = "Санта-Крус-де-Тенерифе (Испания)";
		imenaBrodova [39] = "Скопелос (Греция)";
		imenaBrodova [40] = "Сицилия (Италия)";
		imenaBrodova [41] = "Гомера (Испания)";
		imenaBrodova [42] = "Кефалония (Греция)";
		imenaBrodova [43] = "Паг (Хорватия)";
		imenaBrodova [44] = "Лесбос (Греция)";
		imenaBrodova [45] = "Кеа (Греция)";
		imenaBrodova [46] = "Сардиния (Италия)";
		imenaBrodova [47] = "Лансароте (Испания)";
		imenaBrodova [48] = "Лемнос (Греция)";
		imenaBrodova [49] = "Крк (Хорватия)";
		imenaBrodova [50] = "Ираклия (Греция)";
		imenaBrodova [51] = "Лерос (Греция)";
		imenaBrodova [52] = "Фуэртевентура (Испания)";
		imenaBrodova [53] = "Иос (Греция)";
		imenaBrodova [54] = "Раб (Хорватия)";
		imenaBrodova [55] = "Скирос (Греция)";
		imenaBrodova [56] = "Црес (Хорватия)";
		imenaBrodova [57] = "Серифос (Греция)";
		imenaBrodova [58] = "Китира (Греция)";
		imenaBrodova [59] = "Тинос (Греция)";
	}
	
	/// <summary>
	/// Hover handler for the ship album buttons. If xxx is Previous, Next or Back, that button gets
	/// sprite 1 of its mustra array and the other two get sprite 0, so only one button looks
	/// highlighted. For any other object it changes nothing and returns false.
	/// </summary>
	public bool PrikazBrodovaMouseOver (GameObject xxx){
		bool rezultat = false;
		
		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;	
			
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			
			rezultat = true;
		}
		
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;	
			
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			
			rezultat = true;
		}
		
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;	
			
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;	
			
			rezultat = true;
		}
		
		return rezultat;
	}
	
	/// <summary>
	/// Returns all three ship buttons to sprite 0, the look used when none of them is hovered.
	/// </summary>
	public void PrikazBrodovaMouseNotOver () {
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;	
		
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Maps a clicked object to a code: 1 for Previous, 2 for Next, 3 for Back, and -10 for
	/// anything else. The tests are separate ifs, so if one object sat in several fields, the last
	/// match would win.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme (GameObject xxx) {
		int rezultat = -10;
		
		if (brodoviStrelicaPrevious == xxx) {
			rezultat = 1;
		}
		
		if (brodoviStrelicaNext == xxx) {
			rezultat = 2;
		}
		
		if (brodoviBack == xxx) {
			rezultat = 3;
		}
		
		return rezultat;
	}
		
	/// <summary>
	/// Both ship fades only add to this timer and compare it with 0.25, so it has to be zeroed
	/// before each fade.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero () {
		timeOfAnimationPrikazBrodova = 0.0f;
	}
	
	/// <summary>
	/// Sets every ship-album element to fully transparent black, which matches what the fade-in
	/// computes at t = 0. The labels keep their 0.3 grey with alpha 0.
	/// </summary>
	public void MapaZatamniPrikazBrodova () {
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		
		brodoviBack.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);

		
		for (int t = 0; t < 60; t++) {
			brodoviAlbum[t].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
			brodoviAlbumSilueta[t].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach(Image image in images) {
			image.color = new Color(0f, 0f, 0f, 0f);
		}
		
		for (int m = 0; m < 12; m++) { 
			float rColor = 0.3f;
			float gColor = 0.3f;
			float bColor = 0.3f;
			float alpha = 0f;
			
			ispisImenaBrodova [m].color = new Color (rColor, gColor, bColor, alpha);
		}
	}
		
	/// <summary>
	/// Per-frame fade-in, the mirror of the fade-out. The album level rises from 0 to 1 over 0.25 s
	/// while the main-screen buttons fall from 1 to 0; at t = 0.05 these are 0.2 and 0.8. It
	/// returns true once the timer passes 0.25.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata () {
		bool animacijaJeZavrsena = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		
		// FADE-IN (color, alpha)
		
		float zatamniStaTrebaUGlavnomEkranuColor = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		
		if (zatamniStaTrebaUGlavnomEkranuColor > 1f) {
			zatamniStaTrebaUGlavnomEkranuColor = 1f;
		}
		
		//-----------
		
		
		//Zatamni Glavan Ekran 
		float zatamniStaTrebaUGlavnomEkranuAlpha;
		
		zatamniStaTrebaUGlavnomEkranuAlpha = zatamniStaTrebaUGlavnomEkranuColor;
		
		//-----------
		
		
		float podlogaZaPrikazZivotinjaAlpha;
		
		podlogaZaPrikazZivotinjaAlpha = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		
		if (podlogaZaPrikazZivotinjaAlpha < 0f) {
			podlogaZaPrikazZivotinjaAlpha = 0f;
		}
		
		//-----------
		
		
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			animacijaJeZavrsena = true;
		}
		
		
		// FIRST PLANE
		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		
		// All 60 ship slots are faded regardless of page, both picture and silhouette.
		for (int k = 0; k < 60; k++) {
			brodoviAlbum [k].GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
			
			brodoviAlbumSilueta [k].GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach(Image image in images) {
			image.color = new Color(zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		}
		
		for (int i = 0; i < 12; i++) { 
			float rColor = 0.3f;
			float gColor = 0.3f;
			float bColor = 0.3f;
			float alpha = zatamniStaTrebaUGlavnomEkranuAlpha;
			
			ispisImenaBrodova [i].color = new Color (rColor, gColor, bColor, alpha);
		}
		

		
		// SECOND PLANE
		ZatamniStaTrebaUGlavnomEkranu (podlogaZaPrikazZivotinjaAlpha, podlogaZaPrikazZivotinjaAlpha);
		
		
		
		return animacijaJeZavrsena;
	}
	
	/// <summary>
	/// Same timing and return rule as PrikazZivotinjaAnimirajFadeOutElemenata, applied to the ship
	/// objects. After a completed fade-in the timer is already above 0.25, so without
	/// MapaSetTimeOfAnimationPrikazBrodovaToZero this method would return true on its first call.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata () {
		bool animacijaJeZavrsena = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		// FADE-OUT (color, alpha)
		
		float zatamniStaTrebaUGlavnomEkranuColor = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		
		if (zatamniStaTrebaUGlavnomEkranuColor < 0f) {
			zatamniStaTrebaUGlavnomEkranuColor = 0f;
		}
		
		//-----------
		
		
		//Zatamni Glavan Ekran 
		float zatamniStaTrebaUGlavnomEkranuAlpha;
		
		zatamniStaTrebaUGlavnomEkranuAlpha = zatamniStaTrebaUGlavnomEkranuColor;
		
		//-----------
		
		
		float podlogaZaPrikazZivotinjaAlpha;
		
		podlogaZaPrikazZivotinjaAlpha = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		
		if (podlogaZaPrikazZivotinjaAlpha > 1f) {
			podlogaZaPrikazZivotinjaAlpha = 1f;
		}
		
		//-----------
		
		
		//Da Bi se izvrsilo sledece sve do kraja fade-out-a
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			animacijaJeZavrsena = true;
		}
		
		
		// FIRST PLANE
		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		
		
		for (int k = 0; k < 60; k++) {
			brodoviAlbum [k].GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
			
			brodoviAlbumSilueta [k].GetComponent<Renderer> ().material.color = new Color (zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach(Image image in images) {
			image.color = new Color(zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuColor, zatamniStaTrebaUGlavnomEkranuAlpha);
		}
		
		for (int i = 0; i < 12; i++) { 
			float rColor = 0.3f;
			float gColor = 0.3f;
			float bColor = 0.3f;
			float alpha = zatamniStaTrebaUGlavnomEkranuAlpha;
			
			ispisImenaBrodova [i].color = new Color (rColor, gColor, bColor, alpha);
		}
		
		
		
		// SECOND PLANE
		ZatamniStaTrebaUGlavnomEkranu (podlogaZaPrikazZivotinjaAlpha, podlogaZaPrikazZivotinjaAlpha);
		
		
		
		return animacijaJeZavrsena;
	}
	
	/// <summary>
	/// Opens the ship album on page 0 for the given player, loading flags before writing names.
	/// Next stays visible while the page is below 4, the last of five pages.
	/// </summary>
	public void MapaAktivirajPrikazBrodova (int indexAktivnogIgraca) {
		aktivnaStranicaBrodova = 0;
		PostaviKojiSuBrodoviNadjeni (indexAktivnogIgraca);
		PostaviImenaBrodova();
		
		podlogaZaPrikazBrodova.SetActive (true);
		
		if (aktivnaStranicaBrodova > 0) {
			brodoviStrelicaPrevious.SetActive (true);
		} else {
			brodoviStrelicaPrevious.SetActive (false);
		}
		
		if (aktivnaStranicaBrodova < 4) {
			brodoviStrelicaNext.SetActive (true);
		} else {
			brodoviStrelicaNext.SetActive (false);
		}
		
		brodoviBack.SetActive (true);
		
		slikaZaIspisImenaBrodova.SetActive (true);
		
		// Page filter over the 60 ship slots: page 0 shows 0 to 11 and page 4 shows 48 to 59.
		for (int i = 0; i < 60; i++) {
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				if (brodJeNadjen [i] == true) {
					brodoviAlbum [i].SetActive (true);
					
					brodoviAlbumSilueta [i].SetActive (false);
				} else {
					brodoviAlbum [i].SetActive (false);
					
					brodoviAlbumSilueta [i].SetActive (true);
				}
			} else {
				brodoviAlbum [i].SetActive (false);
				
				brodoviAlbumSilueta [i].SetActive (false);
			}
		}
	}
	
	/// <summary>
	/// Closes the ship album by hiding its frame, buttons, name panel and all 60 pictures and
	/// silhouettes.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova () {
		podlogaZaPrikazBrodova.SetActive (false);
		
		brodoviStrelicaPrevious.SetActive (false);
		brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive (false);

		
		slikaZaIspisImenaBrodova.SetActive (false);

		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].SetActive (false);
			
			brodoviAlbumSilueta [i].SetActive (false);
		}
	}
	
	/// <summary>
	/// Reads one flag per ship from the same save text the animal album uses.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni (int activePlayerIndex) {
		docpath = Application.persistentDataPath;
		string path = docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text";
		
		string fileContent = File.ReadAllText(path);

		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2) {
			// Position 201 + 3*i is the character just before the one the animal reader takes. For
			// i = 4 it reads position 213 into brodJeNadjen[2]. Any character other than '0'
			// counts as found.
			int ugnezdenaJe = fileContent [201 + 3 * i] - 48;
			int j = i / 2;
			
			if (ugnezdenaJe == 0) {
				brodJeNadjen [j] = false;
			} else {
				brodJeNadjen [j] = true;
			}
		}
	}
	
	/// <summary>
	/// Follows the same rules as PostaviImenaZivotinja, using brodJeNadjen and imenaBrodova: an
	/// unfound ship gets an empty label, and the scale comes from the stored name either way.
	/// </summary>
	public void PostaviImenaBrodova () {
		for (int i = 0; i < 12; i++) {
			float ispisUMetarskojJedinici = VratiSirinuSlovaBrodova (imenaBrodova [aktivnaStranicaBrodova * 12 + i]);
			
			if (brodJeNadjen [aktivnaStranicaBrodova * 12 + i]) {
				ispisImenaBrodova [i].text = imenaBrodova [aktivnaStranicaBrodova * 12 + i];
				ispisImenaBrodova [i].transform.localScale = new Vector3 (ispisUMetarskojJedinici, 1f, 1f);
			} else {
				ispisImenaBrodova [i].text = string.Empty;
				ispisImenaBrodova [i].transform.localScale = new Vector3 (ispisUMetarskojJedinici, 1f, 1f);
			}
		}
	}
	
	/// <summary>
	/// Uses a fixed 20 units per character. A 30-character name totals 600, so against any limit
	/// below 600 its scale is limit/600; names within the limit get 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova (string ime) {
		float rezultat = 1f;
		float ukupnaSirinaTeksta = 0;
		string test = ime;
		
		foreach (var slovo in test) {
			ukupnaSirinaTeksta = ukupnaSirinaTeksta + 20f;
		}
		
		if (ukupnaSirinaTeksta > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
			rezultat = SIRINA_ZA_ISPIS_IMENA_BRODOVA / ukupnaSirinaTeksta;
		} else {
			rezultat = 0.9f;
		}
		
		return rezultat;
	}
	#endregion
}
