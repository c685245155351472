using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level02 : MonoBehaviour
{
	/// <summary>
	/// Returns true when the pointer is over any object that reacts to hover: a sought, unfound
	/// item, an unfound anchor or heart, or one of the buttons. Hovering a button swaps it to its
	/// highlighted sprite and resets every other button, so only one button ever shows as
	/// highlighted.
	/// </summary>
	public bool MouseOver(GameObject xxx)
	{
		// mustraZoomIn holds two sprite pairs: indexes 0/1 are used while zoom is off, and 2/3
		// while zoom is on. Within a pair, +0 is the normal sprite and +1 the hovered one. With
		// zoom on, a hovered zoom button uses index 3.
		int hModif = 0;
		if (zumiranjeUkljuceno == true) hModif = 2;

		bool stiglaJeDoDugmeta = false;
		// Iteracija kroz sve predmete:
		for (int i = 0; i < 30; i++)
		{
			// An item counts only while it is both sought (1) and not yet found (0). Found or
			// unsought items do not report a hover.
			if ((predmeti[i] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)) // 1 je True value, predstavlja da se trazi dati predmet
			{
				stiglaJeDoDugmeta = true;
			}
		}

		// Iteracija kroz sve sidra (za ovo nema prethodnog provjeravanja da li se traze objekti, zato sto se u svakom leveu svako srce i svako sidro traze):
		for (int i = 0; i < 3; i++)
		{
			// Anchors and hearts are always sought, so only the found flag is checked.
			if ((sidro[i] == xxx) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)) // 0 predstavlja ulogu False, tj. objekat nije nađen
			{
				stiglaJeDoDugmeta = true;
			}
		}

		// Iteracija kroz sva srca (za ovo nema prethodnog provjeravanja da li se traze objekti, zato sto se u svakom leveu svako srce i svako sidro traze):
		for (int i = 0; i < 3; i++)
		{
			if ((srce[i] == xxx) && (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)) // 0 predstavlja ulogu False, tj. objekat nije nađen
			{
				stiglaJeDoDugmeta = true;
			}
		}

		// Ovde gledam da li postoji skriveni predmet u skrivenoj pozadini:
		if (PostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{
			// Ako se stiglo do porta, port se prikazuje kao otvoren:
			if (portDoSkrivenePozadine == xxx)
			{
				// The port reacts only while the hidden background still holds something to find.
				// Otherwise hovering it returns false and leaves the sprites unchanged.
				AktivirajAnimiranjeZvezdicaSkrivenePozadine();
				portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
				backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
				zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif].GetComponent<SpriteRenderer>().sprite;
				for (int i = 0; i < 3; i++)
				{
					// The anchor display goes back to its base coordinates in case the ship album
					// hover had raised it.
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
						  								    PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
															0);
				}
				stiglaJeDoDugmeta = true;
			}
		}

		// Ovde gledam da li se je stiglo do dugmeta BACK TO MAIN MENU:
		if (backToMainMenu == xxx)
		{
			// Menjam spritove dugmica:
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif].GetComponent<SpriteRenderer>().sprite;

			// Vracam prikaz sidara za brodove na normalnu poziciju:
			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																			  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
																			  0);
			}
			stiglaJeDoDugmeta = true;
		}

		// Ovde gledam da li se je stiglo do dugmeta ZOOMIN:
		if (zoomIn == xxx)
		{
			// Menjam spritove dugmica:
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif + 1].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			// Vracam prikaz sidara za brodove na normalnu poziciju:
			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																			  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
																			  0);
			}
			stiglaJeDoDugmeta = true;
		}

		// Ovde gledam da li se je stiglo do dugmeta HINT HINT:
		if (hintHint == xxx)
		{
			// With no hint in the room, hovering the hint button changes nothing and returns
			// false.
			if (DaLiPostojiHintUProstoriji() == true)
			{
				// Hint se prikazuje kao otvoren samo kada je napunjen:
				if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
				{
					// Only a fully charged hint shows as highlighted and counts as a hover. The
					// other buttons are reset either way.
					hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
					stiglaJeDoDugmeta = true;
				}
				// Menjam spritove ostalih dugmica:
				portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
				backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif].GetComponent<SpriteRenderer>().sprite;

				// Vracam prikaz sidara za brodove na normalnu poziciju:
				for (int i = 0; i < 3; i++)
				{
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																				  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
																				  0);
				}

			} // KRAJ if-a provere postojanja hint hint objekta uopste
		} // KRAJ if-a da je stigao do dugmeta HINT HINT

		// Ovde gledam da li se je stiglo do dugmeta ALBUM ZIVOTINJA:
		if (albumZivotinja == xxx)
		{
			// Menjam sprite dugmeta album zivotinja:
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif].GetComponent<SpriteRenderer>().sprite;

			// Menjam spritove ostalih dugmeta
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			// Vracam prikaz sidara za brodove na normalnu poziciju:
			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																			  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
																			  0);
			}

			stiglaJeDoDugmeta = true;
		} // KRAJ if-a da je stigao do dugmeta ALBUM ZIVOTINJA

		// Ovde gledam da li se je stiglo do dugmeta ALBUM BRODOVA:
		if (albumBrodova == xxx)
		{
			// Menjam sprite dugmeta album brodova:
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif].GetComponent<SpriteRenderer>().sprite;

			// Menjam spritove ostalih dugmeta
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			// Podizem prikaz sidara za brodove:
			for (int i = 0; i < 3; i++)
			{
				// Hovering the ship album lifts the anchor display 6 units above its base Y. Every
				// other hover branch and MouseNotOver put it back, so any new branch has to
				// restore it too.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																			  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f,
																			  0);
			}
			stiglaJeDoDugmeta = true;
		} // KRAJ if-a da je stigao do dugmeta ALBUM BRODOVA
		// If several checks match, the later branches win for sprites; the result is still just
		// true.
		return stiglaJeDoDugmeta;
	}


	// Ova funkcija sluzi da menja dugmice nazad u nominalno stanje:
	public void MouseNotOver()
	{
		// This uses the same zoom sprite pair selection as MouseOver, so the zoom button keeps its
		// on/off look when un-hovered.
		int hModif = 0;
		if (zumiranjeUkljuceno == true) hModif = 2;

		// Menjam spritove dugmica u nominalno stanje:
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;

		// Vracam prikaz sidara za brodove na normalnu poziciju:
		for (int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																		  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
																		  0);
		}
	}

    /// <summary>
    /// This is a reduced hover check that reacts only to the zoom button. It leaves the port sprite
    /// untouched, unlike MouseOver.
    /// </summary>
    public bool MouseOverZoomIn(GameObject xxx)
    {
       int hModif = 0;
		if (zumiranjeUkljuceno == true) hModif = 2;

		bool stiglaJeDoDugmeta = false;
		
		// Ovde gledam da li se je stiglo do dugmeta ZOOMIN:
		if (zoomIn == xxx)
		{
			// Menjam spritove dugmica:
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			// Vracam prikaz sidara za brodove na normalnu poziciju:
			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																			  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
																			  0);
			}

            stiglaJeDoDugmeta = true;

		} // KRAJ if-a da je stigao do dugmeta ZOOM IN
        return stiglaJeDoDugmeta;
    }

    /// <summary>
    /// This restores all buttons except the port to their normal sprites.
    /// </summary>
    public void MouseNotOverZoomIn()
    {
		int hModif = 0;
		if (zumiranjeUkljuceno == true) hModif = 2;

		// Menjam spritove dugmica u nominalno stanje:
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

		// Vracam prikaz sidara za brodove na normalnu poziciju:
		for (int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																		  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
																		  0);
		}
    }


    /// <summary>
    /// This is the hidden-location variant. Its pair choice follows the hidden location's own zoom
    /// flag, not the main one.
    /// </summary>
    public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx)
    {
		int hModif = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija == true) hModif = 2;

		bool stiglaJeDoDugmeta = false;

		// Ovde gledam da li se je stiglo do dugmeta ZOOMIN u skrivenoj lokaciji:
		if (zoomInSkrivenaLokacija == xxx)
		{
			// Menjam spritove dugmica:
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			// Vracam prikaz sidara za brodove na normalnu poziciju:
			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																			  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
																			  0);
			}
			stiglaJeDoDugmeta = true;

		} // KRAJ if-a da je stigao do dugmeta ZOOM IN
        return stiglaJeDoDugmeta;
    }


    /// <summary>
    /// This resets the buttons while in the hidden location, using the hidden location's zoom
    /// state.
    /// </summary>
    public void MouseNotOverZoomInSkrivenaLokacija()
    {
		int hModif = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija == true) hModif = 2;

		// Menjam spritove dugmica u nominalno stanje:
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[hModif].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

		// Vracam prikaz sidara za brodove na normalnu poziciju:
		for (int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],
																		  PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],
																		  0);
		}
	}


	// Ova funkcija sluzi da utvrdi nad kojim je objektom kliknuto
	public int PritisnutoDugme(GameObject xxx)
	{
		// -10 means nothing clickable was hit. The checks run in order and each match overwrites
		// the result, so the last matching check decides.
		int idPostaviZaGasenjeMetode = -10;

		// Ovde gledam da li se je kliknulo na HINT HINT dugme:
		if ((hintHint == xxx) && (DaLiPostojiHintUProstoriji() == true))
		{
			// Button ids are 101 hint, 102 zoom, 103 animal album, 104 ship album and 109 back to
			// menu. The hint click counts only when the room has a hint.
			idPostaviZaGasenjeMetode = 101;
		}

		if (backToMainMenu == xxx)
		{
			idPostaviZaGasenjeMetode = 109;
		}

		if (albumZivotinja == xxx)
		{
			idPostaviZaGasenjeMetode = 103;
		}

		if (albumBrodova == xxx)
		{
			idPostaviZaGasenjeMetode = 104;
		}

		if (zoomIn == xxx)
		{
			idPostaviZaGasenjeMetode = 102;
		}

		// Item ids are the item's own index, 0 to 29.
		for ( int m = 0; m < 30; m++)
		{
			if ((predmeti[m] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[m] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[m] == 0))
			{
				// Predmet se prihvata samo ako je trenutno prikazan u listi trazenih predmeta:
				for (int n = 0; n < 6; n++)
				{
					// A sought item is accepted only while its index sits in one of the 6 visible
					// list slots. Clicking a sought item not yet on the list returns -10.
					if (nizIndexaDaLiSeTraziDatiPredmet[n] == m)
					{
						idPostaviZaGasenjeMetode = m;
					}
				}
			}
		} // Kraj for petlje za sve predmete
		
		// Iteracija kroz sva srca (za ovo nema prethodnog provjeravanja da li se traze objekti, zato sto se u svakom leveu svako srce i svako sidro traze):
		for (int i = 0; i < 3; i++)
		{
			if ((srce[i] == xxx) && (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0))
			{
				// Heart ids are 70 + index, giving 70 to 72. The heart animation setup subtracts
				// 70 again.
				idPostaviZaGasenjeMetode = 70 + i;
			}
		}

		// Iteracija kroz sva sidra (za ovo nema prethodnog provjeravanja da li se traze objekti, zato sto se u svakom leveu svako srce i svako sidro traze):
		for (int i = 0; i < 3; i++)
		{
			if ((sidro[i] == xxx) && (currentPlayerDaLiJeNadjenoDatoSidro[i] == 0))
			{
				// Anchor ids are 80 + index, giving 80 to 82.
				idPostaviZaGasenjeMetode = 80 + i;
			}
		}

		if (portDoSkrivenePozadine == xxx)
		{
			// U ovom specijalnom slucaju, id je jednak UKUPAN_BROJ_NIVOA, za prebacivanje u skrivenu pozadinu:
			idPostaviZaGasenjeMetode = UKUPAN_BROJ_NIVOA;
		}	

		return idPostaviZaGasenjeMetode;
	}


	// Ove funkcije ispod sluze za postavljanje parametara za pocetak animacija:
	public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn)
	{
		// i is an item index, and values from 30 up are items of the hidden location. The item is
		// marked found whether or not cheat mode is on.
		bool proveraCheatOn = cheatOn;
		int brojac = -1;

		// Ovde kada se nadje predmet, setuju se svi parametri, bez obzira da li je cheat on ili off:
		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
		for (int f = 0; f < 6; f++)
		{
			if (nizIndexaDaLiSeTraziDatiPredmet[f] == i)
			{
				// brojac stays -1 when the item is not in a visible slot. In that case no name
				// plate is dropped.
				brojac = f; // Ovde sacuvam na kojem se polju nalazi id nadjenog predmeta
			}
		}

		// if-om proveravam stanje indeksa, da bi znao sta da apdejtujem:
		if (brojac >= 0)
		{
			animiranjePadaTableSaNatpisom[brojac] = true;
			timeOfAnimationPadaTableSaNatpisom[brojac] = 0f;

			ugaoAnimiranjaPadaTableSaNatpisom[brojac] = 0f;
			// The name is copied to the falling text before the plate animation clears the visible
			// text.
			ispisPredmetaKadaPadaju[brojac].text = ispisPredmeta[brojac].text;
		}

		int brojac2 = 0;
		// This scans 40 entries, so it also counts hidden-location items (index 30 and up) toward
		// the level total.
		for (int t = 0; t < 40; t++)
		{
			if (currentPlayerDaLiJeNadjenDatiPredmet[t] == 1)
			{
				brojac2++;
			}
		}

		brojNadjenihPredmetaUOvomLevelu = brojac2;

		// This shows "found + separator + 15". With 4 found it reads 4, the separator, then 15.
		ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

		// Stavim da se ponistava cheat za dati predmet kada se nadje dati predmet:
		if (proveraCheatOn == true)
		{
			// Deaktiviranje prikaza malog kruga - sakrivanje:
			krugZaVaranje[i].SetActive(false);
		}

		// Okidam animiranje zvezdica nadjenog predmeta:
		animiranjeNadjenogPredmeta = true;
		animacija0UToku[i] = true; // Postavio bool flag za animaciju prvog tipa za odabrani predmet

		timeOfAnimation0[i] = 0f; // Ovaj parametar za duzinu animacije je tipa counter
		alphaAnimation0[i] = 0f; // Postavljam na nula posle svakog klika, i odavde pocinje animacija ispocetka
		predmetiCeli[i].SetActive(true);
		// The full-item overlay starts fully transparent (alpha 0) so the animation can fade it in
		// from zero.
		predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);

		// Items below 30 take the main scene zoom, and the rest take the hidden location zoom, so
		// the found item matches the scale of the view it sits in.
		if (i < 30)
		{
			// Postavljam novu scale:
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		else
		{
			// Postavljam novu scale za predmete iz skrivene lokacije:
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
	}

	/// <summary>
	/// i is the click id, 70 to 72, so every array access subtracts 70.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn)
	{
		bool proveraCheatOn = cheatOn; // Radi preglednosti

		// Ovde kada se nadje srce, setuju se svi parametri, bez obzira da li je cheat on ili off:
		currentPlayerDaLiJeNadjenoDatoSrce[i - 70] = 1;
		
		{
			// Prebrojavam nadjena srca:
			int brojac = 0;

			// The found hearts are recounted from the flags rather than incremented, so a repeat
			// call cannot push the count past 3.
			for (int e = 0; e < 3; e++)
			{
				if (currentPlayerDaLiJeNadjenoDatoSrce[e] == 1)
				{
					brojac++;
				}
			}
			brojNadjenihSrcaUOvomLevelu = brojac;
		}

		// Stavim da se ponistava cheat za dato srce kada se nadje:
		if (proveraCheatOn == true)
		{
			// Deaktiviranje prikaza malog kruga - sakrivanje:
			krugZaVaranjeSrce[i-70].SetActive(false);
		}
		
		// This writes the heart counter as "found + separator + 3".
		ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

		// Zvezdice na nalazenje objekta se uvek apdejtuju, cak i kad je cheat on:
		animiranjeNadjenogPredmeta = true;
		animacija0SrceUToku[i-70] = true; // Postavio bool flag za animaciju prvog tipa za odabrano srce

		timeOfAnimation0Srce[i-70] = 0f; // Ovaj parametar za duzinu animacije je tipa counter
		alphaAnimation0Srce[i-70] = 0f; // Postavljam na nula posle svakog klika, i odavde pocinje animacija ispocetka
		srceCelo[i-70].SetActive(true);
		srceCelo[i-70].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i - 70]);

		// Postavljam novu scale:
		srce[i-70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		srceCelo[i-70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
	}


	/// <summary>
	/// i is the click id, 80 to 82, so every array access subtracts 80.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn)
	{
		bool proveraCheatOn = cheatOn; // Radi preglednosti

		// Ovde kada se nadje sidro, setuju se svi parametri, bez obzira da li je cheat on ili off:
		currentPlayerDaLiJeNadjenoDatoSidro[i-80] = 1;
		
		{
			// Prebrojavam nadjena sidra:
			int brojac = 0;

			// The found anchors are recounted from the flags, so the count always matches them.
			for (int f = 0; f < 3; f++)
			{
				if (currentPlayerDaLiJeNadjenoDatoSidro[f] == 1)
				{
					brojac++;
				}
			}
			brojNadjenihSidraUOvomLevelu = brojac;
		}

		// Stavim da se ponistava cheat za dato sidro kada se nadje:
		if (proveraCheatOn == true)
		{
			// Deaktiviranje prikaza malog kruga - sakrivanje:
			krugZaVaranjeSidro[i-80].SetActive(false);
		}
		
		// This writes the anchor counter as "found + separator + 3".
		ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

		// Zvezdice na nalazenje objekta se uvek apdejtuju, cak i kad je cheat on:
		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku[i-80] = true; // Postavio bool flag za animaciju prvog tipa za odabrano sidro

		timeOfAnimation0Sidra[i-80] = 0f; // Ovaj parametar za duzinu animacije je tipa counter
		alphaAnimation0Sidra[i-80] = 0f; // Postavljam na nula posle svakog klika, i odavde pocinje animacija ispocetka
		sidroCelo[i-80].SetActive(true);
		sidroCelo[i-80].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i - 80]);

		// Postavljam novu scale:
		sidro[i-80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		sidroCelo[i-80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
	}

	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i)
	{
		// Okidam animiranje zvezdica nadjenog predmeta:
		animiranjeNadjenogPredmeta = true;
		
		animacija1ZivotinjaUToku[i] = true; // Postavio bool flag za animaciju za odabranu zivotinju

		timeOfAnimation1Zivotinja[i] = 0f; // Ovaj parametar za duzinu animacije je tipa counter
		// The animal starts at scale 0, so its animation grows it from nothing.
		zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1);
		zivotinje[i].SetActive(true);
	}


	public void PostaviParametreZaPocetakAnimacijeBrodova(int i)
	{
		// Okidam animiranje zvezdica nadjenog predmeta:
		animiranjeNadjenogPredmeta = true;
		
		// All ships share one flag and one timer, so finding another ship restarts the shared
		// animation.
		animacija1BrodovaUToku = true; // Postavio bool flag za animaciju brodova

		timeOfAnimation1Brodova = 0f; // Ovaj parametar za duzinu animacije je tipa counter
		// The ship starts at scale 0, so its animation grows it from nothing.
		brodovi[i].transform.localScale = new Vector3(0f, 0f, 1);
		brodovi[i].SetActive(true);
	}


    /// <summary>
    /// This runs once per frame. It advances each falling name plate, and when a plate has dropped
    /// past Y -800 it hands the slot to the next item waiting in slots 6 to 14.
    /// </summary>
    public void AnimirajPadTableSaNatpisom(bool cheat)
    {

		// Za svaku tablu sa natpisom predmeta:
		for (int i = 0; i < 6; i++)
		{
			if (animiranjePadaTableSaNatpisom[i] == true)
			{
				// The static name is cleared so that only the falling copy is visible.
				ispisPredmeta[i].text = string.Empty;
							
				// Postavljam da se vidi tekst koji pada:
				ispisPredmetaKadaPadaju[i].color = new Color(1f, 1f, 1f, 1f);

					// Time accumulates per slot, so several plates can fall at the same time at
					// different stages.
					timeOfAnimationPadaTableSaNatpisom[i] = timeOfAnimationPadaTableSaNatpisom[i] + Time.deltaTime;

					// Логику промене Y кординате текста
					float deltaY = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];

					// While it falls, the plate moves to a higher sorting layer and order so it
					// draws over the scene. The else branch moves it back.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
					podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
																							  deltaY + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,
																							  0f);

					// Ове линије кода апдејтују податке о позицији текста предмета.
					ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
																					deltaY,
																					0f);

					// Scale teksta iz niza koji je hardkodovan za tekstove:
					ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]],1,1);


					// Menjam ugao rotacije podloge i teksta:
					float zAngle = 150 *  timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA *  timeOfAnimationPadaTableSaNatpisom[i] *  timeOfAnimationPadaTableSaNatpisom[i];
					
					// Rotiranje sprite (table) oko Z ose:
					podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, zAngle);

					// Rotiranje teksta oko Z ose:
					ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, zAngle);

					ispisPredmeta[i].text = string.Empty;

					// Kada tabla padne dovoljno nisko, zamenjuje se sledecim predmetom:
					if (ispisPredmetaKadaPadaju[i].transform.localPosition.y < -800)
					{
						// 999 marks an empty slot. If slots 6 to 14 all hold 999, the slot stays
						// empty and no new item is shown.
						nizIndexaDaLiSeTraziDatiPredmet[i] = 999; // Stavljam 999 kad se gasi, a onda ga zamenjujem sa prvim sledecim indeksom

						int j;

						// Slots 6 to 14 are the queue of items still waiting. The first real index
						// found is swapped into the visible slot, and 999 moves into the queue.
						for (j = 6; j < 15; j++) 
						{
							// Swapovanje se vrsi sa prvim ispravnim brojem, tj onim koji nije 999:
							if (nizIndexaDaLiSeTraziDatiPredmet[j] != 999)
							{
								int indexMediaVar = nizIndexaDaLiSeTraziDatiPredmet[j];
								nizIndexaDaLiSeTraziDatiPredmet[j] = nizIndexaDaLiSeTraziDatiPredmet[i];
								nizIndexaDaLiSeTraziDatiPredmet[i] = indexMediaVar;
								break; // izlazim iz petlje
							}
						}

						// Pamtim novi niz indeksa:
						for (int k=0; k<15; k++)
						{
							// This saves a copy of the whole 15-slot order after each swap.
							nizKojiPamtiIndexe[k] = nizIndexaDaLiSeTraziDatiPredmet[k];
						}
						
						// The flag is cleared before the next item is loaded, so the next frame
						// takes the else branch and resets the falling text.
						animiranjePadaTableSaNatpisom[i] = false;
					
						// Pokrecem ubacivanje sledeceg predmeta:	
						NadjiSledeciObjekatZaUbacivanje(i, cheat);
					} // KRAJ if-a da je tabla pala dovoljno nisko

			} // KRAJ if-a za animiranje pada

			else
			{
				// This restores the plate's normal layer and order.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;

				// Resetovanje boje i ugla teksta koji pada, za buduca animiranja:
				ispisPredmetaKadaPadaju[i].color = new Color(0f, 0f, 0f, 0f);
				float zeroAngle = 0;
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, zeroAngle);
			}
						
		}  // KRAJ for i-for petlje
	}

	/// <summary>
	/// This loads the item now in slot i into the visible list. It does nothing when the slot holds
	/// 999.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat)
	{
		// U slucaju da nije postavljen na 999 index obradjuje se dalje:
		if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
		{
			if (cheat == true)
			{
				// In cheat mode the new item gets its marker circle at once.
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
			}

			// Fade In animacija novog teksta predmeta:
			animiranjeFadeInTableSaNatpisom[i] = true;

			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
			// The text and plate start at scale 0 and zero angle, so the fade-in grows them from
			// nothing.
			trenutnaVelicinaTableSaNatpisom[i] = 0f;

			ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
			ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1f);

			ispisPredmeta[i].transform.localScale = new Vector3( 0f, 0f, 1f);

			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
																		    TEXT_PREDMETA_KOORDINATA_Y[i],
																		    1);

			// Postavljam koordinate za podlogu:
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],
																					  TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,
																					  1);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0f, 0f, 1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);

			// Sorting order 0 keeps the new plate below the texts drawn over it.
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
		}
	} // KRAJ "NadjiSledeciObjekatZaUbacivanje" metode

}
