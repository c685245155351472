/*
 * Runs two paged albums on the Level06 map: one of animals and one of ships, each showing 12
 * entries per page. Opening an album reads the active player's save text from persistentDataPath
 * to set the found flags. It then fills the 12 name labels for page 0 and shows the full picture
 * for found entries and the silhouette for the rest. Previous and Next change the page and repeat
 * the label and visibility steps. The fade methods are meant to be called every frame: each adds
 * Time.deltaTime to its album's timer and returns true once past 0.25 s, while the main-screen
 * controls get the opposite fade through ZatamniStaTrebaUGlavnomEkranu.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour 
{
	/// <summary>
	/// Fades the animal album out over 0.25 s while the main-screen controls fade back in; call it
	/// each frame until it returns true. timeOfAnimationPrikazZivotinja is only ever added to here,
	/// so it has to be reset before a new fade. Example at t = 0.1: colorValue1 = 1 - 0.4 = 0.6
	/// (album) and colorValue2 = 0.4 (main screen).
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		bool finished = false;
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float colorValue1 = 1 - 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
		// Clamping keeps the colour in 0..1 once the timer runs past 0.25 s, which happens on the
		// frame that also reports finished.
		if (colorValue1 < 0) colorValue1 = 0;
		float alphaValue1 = colorValue1;
		float colorValue2 = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (colorValue2 > 1) colorValue2 = 1;
		float alphaValue2 = colorValue2;
		// Finished is only set strictly after 0.25 s, so the frame that sets it has already drawn
		// both groups at their clamped end values of 0 and 1.
		if (timeOfAnimationPrikazZivotinja > 0.25f) finished = true;
		podlogaZaPrikazZivotinja.GetComponent <Renderer>().material.color = new Color(colorValue1,colorValue1,colorValue1,alphaValue1);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		}
		// The Image children are looked up again on every frame and stored in the shared images
		// field, which the ship fades also overwrite.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
		foreach(Image image in images)image.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		// The name labels stay a fixed grey of 0.3 and only their alpha follows the fade.
		for (int i = 0; i < 12; i++) {
			float rbColor = 0.3f;
			float rbColor1 = 0.3f;
			float rbColor2 = 0.3f;
			float rbColor3 = alphaValue1;
			ispisImenaZivotinja [i].color = new Color (rbColor, rbColor1, rbColor2, rbColor3);
		}
		// The complementary value fades the main-screen controls in while the album fades out.
		ZatamniStaTrebaUGlavnomEkranu (colorValue2, alphaValue2);
		return(finished);
	}
	/// <summary>
	/// Opens the animal album on page 0 for the given zero-based player index. Found flags must be
	/// loaded before PostaviImenaZivotinja, because the labels read them.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		aktivnaStranicaZivotinje = 0;
		PostaviKojeSuZivotinjeNadjene (indexAktivnogIgraca);
		PostaviImenaZivotinja ();
		podlogaZaPrikazZivotinja.SetActive (true);
		// The page was just set to 0, so this always hides Previous. The Next test that follows
		// always shows Next, since pages run from 0 to 14.
		if (aktivnaStranicaZivotinje > 0) {
			zivotinjeStrelicaPrevious.SetActive (true);
		} else
			zivotinjeStrelicaPrevious.SetActive (false);
		if (aktivnaStranicaZivotinje < 14) {
			zivotinjeStrelicaNext.SetActive (true);
		} else
			zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive (true);
		slikaZaIspisImenaZivotinja.SetActive (true);
		// Only indices page*12 to page*12+11 are shown. Inside that range each entry shows either
		// the picture or the silhouette, never both; every other entry has both hidden.
		// PrikazZivotinjaPrevious and PrikazZivotinjaNext repeat this same loop.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
			if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12) {
				if (zivotinjaJeNadjena[i])
				{
					zivotinjeAlbum[i].SetActive (true);
					zivotinjeAlbumSilueta[i].SetActive (false);					
				}
				else
				{
					zivotinjeAlbum[i].SetActive (false);
					zivotinjeAlbumSilueta[i].SetActive (true);					
				}

			} else {
				zivotinjeAlbum[i].SetActive (false);
				zivotinjeAlbumSilueta[i].SetActive (false);
			}
	}


	/// <summary>
	/// Hides every part of the animal album, including all picture and silhouette objects on every
	/// page.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.SetActive (false);
		zivotinjeStrelicaPrevious.SetActive (false);
		zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive (false);
		slikaZaIspisImenaZivotinja.SetActive (false);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum [i].SetActive (false);
			zivotinjeAlbumSilueta [i].SetActive (false);
		}
	}

	/// <summary>
	/// Reads Player(n+1).text and turns one digit per pair of levels into found flags for three
	/// animals. Example: j = 4 reads the character at 202 + 12 = 214, and i = 2 covers animals 6, 7
	/// and 8. A missing file throws from File.ReadAllText, and a file shorter than the highest
	/// index read throws IndexOutOfRangeException.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;
		string chars = System.IO.File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		for (int j = 0; j < UKUPAN_BROJ_NIVOA; j = j + 2)
		{
			// Subtracting 48 (the code of '0') turns the digit character into its number. The
			// digit gives how many of the level's three animals are found, filled from the first
			// animal onward.
			int izvrseno = chars [202 + 3 * j] - 48;
			int i = j / 2;
			// A value outside 0..3 matches none of the branches and leaves the three flags as they
			// were.
			if (izvrseno == 0)
			{
				zivotinjaJeNadjena [3 * i] = false;
				zivotinjaJeNadjena [3 * i + 1] = false;
				zivotinjaJeNadjena [3 * i + 2] = false;
			}
			if (izvrseno == 1)
			{
				zivotinjaJeNadjena [3 * i] = true;
				zivotinjaJeNadjena [3 * i + 1] = false;
				zivotinjaJeNadjena [3 * i + 2] = false;
			}
			if (izvrseno == 2)
			{
				zivotinjaJeNadjena [3 * i] = true;
				zivotinjaJeNadjena [3 * i + 1] = true;
				zivotinjaJeNadjena [3 * i + 2] = false;
			}
			if (izvrseno == 3)
			{
				zivotinjaJeNadjena [3 * i] = true;
				zivotinjaJeNadjena [3 * i + 1] = true;
				zivotinjaJeNadjena [3 * i + 2] = true;
			}

		}

	}

	/// <summary>
	/// Fills the 12 on-screen name labels from the names of the current page. A found animal gets
	/// its name; an unfound one gets an empty string but still receives the width scale computed
	/// for its name.
	/// </summary>
	public void PostaviImenaZivotinja()
	{
		for (int i = 0; i < 12; i++)
		{
			float scaleValue = VratiSirinuSlovaZivotinja (imenaZivotinja [aktivnaStranicaZivotinje * 12 + i]);
			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i])
			{
				ispisImenaZivotinja [i].text = imenaZivotinja [aktivnaStranicaZivotinje * 12 + i];
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scaleValue, 1, 1); 
			}
			else 
			{
				ispisImenaZivotinja [i].text = string.Empty;
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scaleValue, 1, 1);

			}
		}
	}

	/// <summary>
	/// Estimates the name's width as its character count times PROSECNA_SIRINA_SLOVA. If that is
	/// wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, it returns the ratio that squeezes the name to
	/// fit. Otherwise it returns 0.9, so short names are also drawn slightly narrower. An empty
	/// name gives width 0 and therefore 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		float scaleValue = 1;
		float naucenaSirina = 0;
		string rec = ime;
		foreach (var slovo in rec)
		{
			naucenaSirina = naucenaSirina + PROSECNA_SIRINA_SLOVA;
		}
		if (naucenaSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			scaleValue = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / naucenaSirina;
		} else
			scaleValue = 0.9f;
		return scaleValue;
	}

	/// <summary>
	/// Moves back one page without going below 0, then sets the arrows: Previous is hidden on page
	/// 0 and Next on page 14. After that it refreshes the labels and the visible pictures for the
	/// new page.
	/// </summary>
	public void PrikazZivotinjaPrevious()
	{
		if (aktivnaStranicaZivotinje > 0) 
		{
			aktivnaStranicaZivotinje--;
		}
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive (false);
		} else
			zivotinjeStrelicaPrevious.SetActive (true);
		if (aktivnaStranicaZivotinje == 14) {
			zivotinjeStrelicaNext.SetActive (false);
		} else
			zivotinjeStrelicaNext.SetActive (true);
		PostaviImenaZivotinja ();
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
			if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12) 
			{
				if (zivotinjaJeNadjena[i])
				{
					zivotinjeAlbum[i].SetActive (true);
					zivotinjeAlbumSilueta[i].SetActive (false);					
				}
				else
				{
					zivotinjeAlbum[i].SetActive (false);
					zivotinjeAlbumSilueta[i].SetActive (true);					
				}

			} else {
				zivotinjeAlbum[i].SetActive (false);
				zivotinjeAlbumSilueta[i].SetActive (false);
			}

	}

	/// <summary>
	/// Moves forward one page without going past 14, sets the arrows the same way as
	/// PrikazZivotinjaPrevious, then refreshes the labels and visibility.
	/// </summary>
	public void PrikazZivotinjaNext()
	{
		if (aktivnaStranicaZivotinje < 14) 
		{
			aktivnaStranicaZivotinje++;
		}
		if (aktivnaStranicaZivotinje == 14) {
			zivotinjeStrelicaNext.SetActive (false);
		} else
			zivotinjeStrelicaNext.SetActive (true);
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive (false);
		} else
			zivotinjeStrelicaPrevious.SetActive (true);
		PostaviImenaZivotinja ();

		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
			if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12) 
			{
				if (zivotinjaJeNadjena[i])
				{
					zivotinjeAlbum[i].SetActive (true);
					zivotinjeAlbumSilueta[i].SetActive (false);					
				}
				else
				{
					zivotinjeAlbum[i].SetActive (false);
					zivotinjeAlbumSilueta[i].SetActive (true);					
				}

			} else {
				zivotinjeAlbum[i].SetActive (false);
				zivotinjeAlbumSilueta[i].SetActive (false);
			}


	}

	/// <summary>
	/// Gives the zoom-in button, the hidden-location zoom button and the back-to-menu button one
	/// shared grey level and alpha, which the album fades use to run the main screen opposite to
	/// the album.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		float colorValue = color;
		float alphaValue = alpha;
		zoomIn.GetComponent<Renderer>().material.color = new Color (colorValue, colorValue, colorValue, alphaValue);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color (colorValue, colorValue, colorValue, alphaValue);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color (colorValue, colorValue, colorValue, alphaValue);
	}

	/// <summary>
	/// Fills the same 12 slot positions on each of 5 pages (60 entries), so entry p*12+k sits where
	/// slot k sits on any page. Slots 0-5 form a block of two columns (x -650 and -250) by three
	/// rows (y 330, 30, -270). Slots 6-11 repeat that block shifted right by 890; for example, slot
	/// 7 is at x = -650 + 400 + 890 = 640, y = 330.
	/// </summary>
	public void UzmiPozicijeBrodova()
	{
		for (int i = 0; i < 5; i++) {
			pozicijaBrodaX [i * 12 + 0] = -650;
			pozicijaBrodaY [i * 12 + 0] = 330;
			pozicijaBrodaX [i * 12 + 1] = -650 + 400;
			pozicijaBrodaY [i * 12 + 1] = 330;
			pozicijaBrodaX [i * 12 + 2] = -650;
			pozicijaBrodaY [i * 12 + 2] = 330 - 300;
			pozicijaBrodaX [i * 12 + 3] = -650 + 400;
			pozicijaBrodaY [i * 12 + 3] = 330 - 300;
			pozicijaBrodaX [i * 12 + 4] = -650;
			pozicijaBrodaY [i * 12 + 4] = 330 - 2 * 300;
			pozicijaBrodaX [i * 12 + 5] = -650 + 400;
			pozicijaBrodaY [i * 12 + 5] = 330 - 2 * 300;
			pozicijaBrodaX [i * 12 + 6] = -650 + 890;
			pozicijaBrodaY [i * 12 + 6] = 330;
			pozicijaBrodaX [i * 12 + 7] = -650 + 400 + 890;
			pozicijaBrodaY [i * 12 + 7] = 330;
			pozicijaBrodaX [i * 12 + 8] = -650 + 890;
			pozicijaBrodaY [i * 12 + 8] = 330 - 300;
			pozicijaBrodaX [i * 12 + 9] = -650 + 400 + 890;
			pozicijaBrodaY [i * 12 + 9] = 330 - 300;
			pozicijaBrodaX [i * 12 + 10] = -650 + 890;
			pozicijaBrodaY [i * 12 + 10] = 330 - 2 * 300;
			pozicijaBrodaX [i * 12 + 11] = -650 + 400 + 890;
			pozicijaBrodaY [i * 12 + 11] = 330 - 2 * 300;
		}
	}

	/// <summary>
	/// Fills all 60 ship names, indexed like pozicijaBroda and read a page of 12 at a time by
	/// PostaviImenaBrodova.
	/// </summary>
	public void UzmiImenaBrodova()
	{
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

		imenaBrodova [0] = "Санторини (Греция)";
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
	/// Sets hover sprites for the three ship-album buttons: the one matching xxx gets sprite [1]
	/// from its pattern array and the other two get sprite [0]. It returns true only if xxx is one
	/// of the buttons; for any other object, including null, it changes no sprite and returns
	/// false.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{

		bool dugmePrevtaceno = false;
		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer>().sprite;
			dugmePrevtaceno = true;
		}
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer>().sprite;
			dugmePrevtaceno = true;
		}
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer>().sprite;
			dugmePrevtaceno = true;
		}
		return(dugmePrevtaceno);
	}
	/// <summary>
	/// Sets all three ship buttons back to their sprite [0], the state used when nothing is
	/// hovered.
	/// </summary>
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Maps the clicked object to a button code: 1 for Previous, 2 for Next, 3 for Back, and -10
	/// when it is none of them.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		int index = -10;
		if (brodoviStrelicaPrevious == xxx) 
		{
			index = 1;
		}
		if (brodoviStrelicaNext == xxx) 
		{
			index = 2;
		}
		if (brodoviBack == xxx) 
		{
			index = 3;
		}
		return(index);
	}

	/// <summary>
	/// Resets the shared ship fade timer; this must be called before each fade-in or fade-out,
	/// because both add to the same field.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		timeOfAnimationPrikazBrodova = 0;
	}

	/// <summary>
	/// Sets every ship-album element to fully transparent black, and the labels to zero alpha, so a
	/// following fade-in starts from invisible.
	/// </summary>
	public void MapaZatamniPrikazBrodova()
	{
		podlogaZaPrikazBrodova.GetComponent <Renderer>().material.color = new Color(0,0,0,0);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0, 0, 0, 0);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach(Image image in images)image.color = new Color (0, 0, 0, 0);
		for (int i = 0; i < 12; i++) {
			float rbColor=0.3f;
			float rbColor1=0.3f;
			float rbColor2=0.3f;
			float rbColor3=0;
			ispisImenaBrodova [i].color = new Color (rbColor, rbColor1, rbColor2, rbColor3);
		}
	}

	/// <summary>
	/// Fades the ship album in over 0.25 s while the main-screen controls fade out; call it each
	/// frame until it returns true. Example at t = 0.2: album 0.8 and main screen 0.2. At t = 0.3
	/// both are clamped, to 1 and 0, and finished is true.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		bool finished = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float colorValue2  = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorValue2 > 1) colorValue2 = 1;
		float alphaValue2 = colorValue2;
		float colorValue1 = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorValue1 < 0) colorValue1 = 0;
		float alphaValue1 = colorValue1;
		if (timeOfAnimationPrikazBrodova > 0.25f) finished = true;
		podlogaZaPrikazBrodova.GetComponent <Renderer>().material.color = new Color(colorValue2,colorValue2,colorValue2,alphaValue2);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (colorValue2, colorValue2, colorValue2, alphaValue2);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (colorValue2, colorValue2, colorValue2, alphaValue2);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (colorValue2, colorValue2, colorValue2, alphaValue2);
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (colorValue2, colorValue2, colorValue2, alphaValue2);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (colorValue2, colorValue2, colorValue2, alphaValue2);
		}
		// The labels keep a grey of 0.3 and only their alpha rises with the album.
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach(Image image in images)image.color = new Color (colorValue2, colorValue2, colorValue2, alphaValue2);
		for (int i = 0; i < 12; i++) {
			float rbColor = 0.3f;
			float rbColor1 = 0.3f;
			float rbColor2 = 0.3f;
			float rbColor3 = alphaValue2;
			ispisImenaBrodova [i].color = new Color (rbColor, rbColor1, rbColor2, rbColor3);
		}
		ZatamniStaTrebaUGlavnomEkranu (colorValue1, alphaValue1);
		return(finished);
	}
	/// <summary>
	/// Mirror of PrikazBrodovaAnimirajFadeInElemenata: the album goes from 1 to 0 over 0.25 s while
	/// the main-screen controls return from 0 to 1.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{
		bool finished = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float colorValue1 = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorValue1 < 0) colorValue1 = 0;
		float alphaValue1 = colorValue1;
		float colorValue2 = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
		if (colorValue2 > 1) colorValue2 = 1;
		float alphaValue2 = colorValue2;
		if (timeOfAnimationPrikazBrodova > 0.25f) finished = true;
		podlogaZaPrikazBrodova.GetComponent <Renderer>().material.color = new Color(colorValue1,colorValue1,colorValue1,alphaValue1);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
		foreach(Image image in images)image.color = new Color (colorValue1, colorValue1, colorValue1, alphaValue1);
		for (int i = 0; i < 12; i++) {
			float rbColor = 0.3f;
			float rbColor1 = 0.3f;
			float rbColor2 = 0.3f;
			float rbColor3 = alphaValue1;
			ispisImenaBrodova [i].color = new Color (rbColor, rbColor1, rbColor2, rbColor3);
		}
		ZatamniStaTrebaUGlavnomEkranu (colorValue2, alphaValue2);
		return(finished);
	}

	/// <summary>
	/// Opens the ship album on page 0 in the same order as the animal album. The pages run from 0
	/// to 4, 5 pages of 12 for the 60 ships, so on opening Previous is hidden and Next is shown.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
	{
		aktivnaStranicaBrodova = 0;
		PostaviKojiSuBrodoviNadjeni (indexAktivnogIgraca);
		PostaviImenaBrodova ();
		podlogaZaPrikazBrodova.SetActive (true);
		if (aktivnaStranicaBrodova > 0) 
		{
			brodoviStrelicaPrevious.SetActive (true);
		} 
		else
			brodoviStrelicaPrevious.SetActive (false);
		if (aktivnaStranicaBrodova < 4)
		{
			brodoviStrelicaNext.SetActive (true);
		}
		else
			brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive (true);
		slikaZaIspisImenaBrodova.SetActive (true);
		// The range here is fixed at 60 entries. Entries on the current page show the picture or
		// the silhouette; all others are hidden.
		for (int i = 0; i < 60; i++)
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) 
			{
				if (brodJeNadjen[i])
				{
					brodoviAlbum[i].SetActive (true);
					brodoviAlbumSilueta[i].SetActive (false);					
				}
				else
				{
					brodoviAlbum[i].SetActive (false);
					brodoviAlbumSilueta[i].SetActive (true);					
				}

			} else {
				brodoviAlbum[i].SetActive (false);
				brodoviAlbumSilueta[i].SetActive (false);
			}
	}


	/// <summary>
	/// Hides every part of the ship album, including all 60 picture and silhouette objects.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova()
	{
		podlogaZaPrikazBrodova.SetActive (false);
		brodoviStrelicaPrevious.SetActive (false);
		brodoviStrelicaNext.SetActive (false);
		brodoviBack.SetActive (false);
		slikaZaIspisImenaBrodova.SetActive (false);
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum [i].SetActive (false);
			brodoviAlbumSilueta [i].SetActive (false);
		}
	}

	/// <summary>
	/// Reads the same save file as the animal flags, one character before each animal digit (201 +
	/// 3*j), giving one ship per pair of levels. Example: j = 4 reads index 213 and sets
	/// brodJeNadjen[2]. Only the character '0' marks a ship as not found; any other character,
	/// digit or not, marks it found.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;
		string chars = System.IO.File.ReadAllText (docpath + "/Player" + Convert.ToString (activePlayerIndex + 1) + ".text");
		for (int j = 0; j < UKUPAN_BROJ_NIVOA; j = j + 2)
		{
			int izvrseno = chars [201 + 3 * j] - 48;
			int i = j / 2;
			if (izvrseno == 0)
			{
				brodJeNadjen[i] = false;
			}
			else 
			{
				brodJeNadjen[i] = true;
			}

		}

	}

	/// <summary>
	/// Same as PostaviImenaZivotinja but for ship names. The page index must stay within 0..4 so
	/// that page*12+11 stays below 60.
	/// </summary>
	public void PostaviImenaBrodova()
	{
		for (int i = 0; i < 12; i++)
		{
			float scaleValue = VratiSirinuSlovaBrodova (imenaBrodova [aktivnaStranicaBrodova * 12 + i]);
			if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
			{
				ispisImenaBrodova [i].text = imenaBrodova [aktivnaStranicaBrodova * 12 + i];
				ispisImenaBrodova [i].transform.localScale = new Vector3 (scaleValue, 1, 1); 
			}
			else 
			{
				ispisImenaBrodova [i].text = string.Empty;
				ispisImenaBrodova [i].transform.localScale = new Vector3 (scaleValue, 1, 1);

			}
		}
	}

	/// <summary>
	/// Same fitting rule as VratiSirinuSlovaZivotinja, with a fixed 20 per character. Example: a
	/// 30-character name gives 600; if that exceeds SIRINA_ZA_ISPIS_IMENA_BRODOVA, the scale is
	/// that width divided by 600, otherwise it is 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime)
	{
		float scaleValue = 1;
		float naucenaSirina = 0;
		string rec = ime;
		foreach (var slovo in rec)
		{
			naucenaSirina = naucenaSirina + 20;
		}
		if (naucenaSirina > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
			scaleValue = SIRINA_ZA_ISPIS_IMENA_BRODOVA / naucenaSirina;
		} else
			scaleValue = 0.9f;
		return scaleValue;
	}
}
