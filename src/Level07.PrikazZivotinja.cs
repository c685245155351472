/*
 * Runs two paged collection screens on the map, one for animals and one for ships, each showing
 * twelve slots per page. Activation reads the active player's save text from persistent storage
 * and turns per-level digit characters into found flags. It then writes names into the twelve text
 * fields and shows the album picture for a found slot or the silhouette for a missing one. The
 * fade methods are called once per frame: each adds Time.deltaTime to its own timer, colours every
 * element from that timer and returns true after 0.25 seconds, while ZatamniStaTrebaUGlavnomEkranu
 * moves three main-screen objects the opposite way. Page changes reuse the flags already loaded.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;
public partial class Level07 : MonoBehaviour 
{
	/// <summary>
	/// Called once per frame until it returns true. It relies on timeOfAnimationPrikazZivotinja
	/// being zero before the first call, because nothing here resets it. Example: at 0.1 s
	/// accumulated, visibility is 1 - 0.4 = 0.6 and the main-screen mix is 0.4. Past 0.25 s they
	/// clamp to 0 and 1, and the method returns true.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		bool animacijaGotova = false;
		
		// The timer only grows, so the fade speed depends on real elapsed time, not on the frame
		// count.
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		// prvo izracunavamo novu alpha komponentu elemenata
		float alfaVidljivosti = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		// The last frame usually overshoots 0.25 s. This clamp keeps the colour channels at 0
		// instead of going negative.
		if( alfaVidljivosti < 0.0f ) alfaVidljivosti = 0.0f;
		
		// a zatim izracunavamo novu bojnu promenu
		float miksDaLiJeBeloIliCrno; // break down -> sta je: uz mod BELE? A koja je nova vrednost belog/crnog?
		miksDaLiJeBeloIliCrno = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if( miksDaLiJeBeloIliCrno > 1.0f ) miksDaLiJeBeloIliCrno = 1.0f;
		
		// nakon toga racunamo da li je prosleteno trajanje animacije isteklo
		if( timeOfAnimationPrikazZivotinja > 0.25f ) animacijaGotova = true;
		
		// i naposletku pravimo animacionu promenu uz pomoc izracunatih parametara
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		
		for (int a = 0; a < UKUPAN_BROJ_SVIH_ZIVOTINJA; a++)
		{
			// Slots on other pages and inactive objects are recoloured too, so their colour
			// matches whatever page is shown next.
			zivotinjeAlbum[ a ].GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
			zivotinjeAlbumSilueta[ a ].GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		}
		
		// The Image components under the name panel are looked up again on every frame. They are
		// stored in the shared images field, which the ship fades also overwrite.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image yyy in images)
		{
			yyy.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );	
		}
		
		// pri svakom obradom frejma, vrsimo odredjivanje nove FONT BOJE za Text elemente
		for ( int h = 0; h < 12; h++)
		{
			float r, g, b, a;
			
			// Name text keeps its dark grey RGB of 0.3 and only its alpha follows the fade, unlike
			// the sprites, whose RGB fades together with alpha.
			r = 0.3f; g = 0.3f; b = 0.3f; a = alfaVidljivosti;
			
			ispisImenaZivotinja[ h ].color = new Color( r, g, b, a );
		}
		
		// The rising mix goes in as both grey level and alpha. The three main-screen objects move
		// from (0,0,0,0) at the start to (1,1,1,1) at the end, the reverse of the collection
		// fading out.
		ZatamniStaTrebaUGlavnomEkranu( miksDaLiJeBeloIliCrno , miksDaLiJeBeloIliCrno );
		
		return animacijaGotova;
	}
	
	/// <summary>
	/// The order matters. The page is set to 0 before the flags and names load, because
	/// PostaviImenaZivotinja picks its twelve entries from aktivnaStranicaZivotinje and reads
	/// zivotinjaJeNadjena.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja( int indexAktivnogIgraca )
	{
		// prvo postavljamo trenutnu stranicu parade zivotinja na 0, a zatim imena svih zivotinja
		aktivnaStranicaZivotinje = 0;
		// If the save file is missing, File.ReadAllText throws and none of the graphics below are
		// activated.
		PostaviKojeSuZivotinjeNadjene( indexAktivnogIgraca );
		PostaviImenaZivotinja();
		
		// aktiviramo grafiku kolekcije zivotinja
		podlogaZaPrikazZivotinja.SetActive( true );
		// The page was just set to 0, so this always hides the previous arrow and shows the next
		// one. Page 14 is the last index the navigation methods allow.
		if( aktivnaStranicaZivotinje > 0 ) zivotinjeStrelicaPrevious.SetActive( true ); else zivotinjeStrelicaPrevious.SetActive( false );
		if( aktivnaStranicaZivotinje < 14 ) zivotinjeStrelicaNext.SetActive( true ); else zivotinjeStrelicaNext.SetActive( false );
		zivotinjeBack.SetActive( true );
		slikaZaIspisImenaZivotinja.SetActive( true );
		// This visits every animal, not just the current page, so objects left active from another
		// page are switched off.
		for (int a = 0; a < UKUPAN_BROJ_SVIH_ZIVOTINJA; a++)
		{
			// Slot a is on the current page when it lies between page*12 and page*12+11. For
			// example, page 2 covers 24 to 35. Slots on any other page have both the album and the
			// silhouette hidden.
			if( a >= aktivnaStranicaZivotinje * 12 && a < (aktivnaStranicaZivotinje + 1) * 12 )
			{
				if( zivotinjaJeNadjena[ a ] ) // Ako je svaka information text slika nadjena, tj sve je ok, tih slika simbolizuje nalepljenu staklenu plocicu sa imenom zivotinje
				{
					zivotinjeAlbum[ a ].SetActive( true );
					zivotinjeAlbumSilueta[ a ].SetActive( false );
				}
				else
				{
					zivotinjeAlbum[ a ].SetActive( false );
					zivotinjeAlbumSilueta[ a ].SetActive( true );
				}
			}
			else
			{
				zivotinjeAlbum[ a ].SetActive( false );
				zivotinjeAlbumSilueta[ a ].SetActive( false );
			}
		}
	}
	
	/// <summary>
	/// This hides every animal collection object but leaves their material colours as the last fade
	/// set them.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja()
	{
		// deaktiviramo grafiku kolekcije zivotinja
		podlogaZaPrikazZivotinja.SetActive( false );
		zivotinjeStrelicaPrevious.SetActive( false );
		zivotinjeStrelicaNext.SetActive( false );
		zivotinjeBack.SetActive( false );
		
		slikaZaIspisImenaZivotinja.SetActive( false );
		
		for (int a = 0; a < UKUPAN_BROJ_SVIH_ZIVOTINJA; a++)
		{
			zivotinjeAlbum[ a ].SetActive( false );
			zivotinjeAlbumSilueta[ a ].SetActive( false );
		}
	}
	
	/// <summary>
	/// Reads one digit for each pair of levels, at character 202 + 3*a with a stepping by 2, and
	/// fills three flags for block b = a/2. Example: a = 4 reads character 214 and sets flags 6, 7
	/// and 8; a digit of 2 gives true, true, false. A character outside '0' to '3' matches no
	/// branch and leaves the three flags unchanged. A text shorter than the highest index read
	/// throws IndexOutOfRangeException.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene( int activePlayerIndex )
	{
		docpath = Application.persistentDataPath;
		// Player index 0 maps to Player1.text under Application.persistentDataPath.
		string dokumentOtvoren = System.IO.File.ReadAllText ( docpath + "/Player" + System.Convert.ToString( activePlayerIndex + 1 ) + ".text" );
		for( int a = 0; a < UKUPAN_BROJ_NIVOA; a = a + 2 )
		{
			int b = a / 2;
			
			// Subtracting '0' turns a digit character into its value, for example '3' becomes 3.
			// Any other character gives a value that no branch below matches.
			int broj_nadjenih_zivotinja_po_nivoima = dokumentOtvoren[ 202 + 3 * a ] - '0';
			
			if( broj_nadjenih_zivotinja_po_nivoima == 0 )
			{
				zivotinjaJeNadjena[ (3 * b) ]  = false;
				zivotinjaJeNadjena[ (3 * b) + 1 ] = false;
				zivotinjaJeNadjena[ (3 * b) + 2 ] = false;
			}
			
			if( broj_nadjenih_zivotinja_po_nivoima == 1 )
			{
				zivotinjaJeNadjena[ (3 * b) ]  = true;
				zivotinjaJeNadjena[ (3 * b) + 1 ] = false;
				zivotinjaJeNadjena[ (3 * b) + 2 ] = false;
			}
			
			if( broj_nadjenih_zivotinja_po_nivoima == 2 )
			{
				zivotinjaJeNadjena[ (3 * b) ]  = true;
				zivotinjaJeNadjena[ (3 * b) + 1 ] = true;
				zivotinjaJeNadjena[ (3 * b) + 2 ] = false;
			}
			
			if( broj_nadjenih_zivotinja_po_nivoima == 3 )
			{
				zivotinjaJeNadjena[ (3 * b) ]  = true;
				zivotinjaJeNadjena[ (3 * b) + 1 ] = true;
				zivotinjaJeNadjena[ (3 * b) + 2 ] = true;
			}
		}
	}
	
	/// <summary>
	/// Fills the twelve on-screen name fields from the flat name array at index page*12 + slot; for
	/// example, page 1 slot 3 reads entry 15. An animal that is not found gets an empty string, but
	/// its field still gets the scale computed from its name, since both branches set localScale.
	/// </summary>
	public void PostaviImenaZivotinja()
	{
		for (int a = 0; a < 12; a++)
		{
			// This indexes imenaZivotinja at aktivnaStranicaZivotinje*12 + a, so the array needs
			// an entry for every slot of every reachable page, found or not.
			float sirinaOvogSlova = VratiSirinuSlovaZivotinja( imenaZivotinja[ aktivnaStranicaZivotinje * 12 + a ] ); //bice unutar 0 do 1
			if( zivotinjaJeNadjena[ aktivnaStranicaZivotinje * 12 + a ] ) // Ako je svaka information text slika nadjena, tj sve je ok, tih slika simbolizuje nalepljenu staklenu plocicu sa imenom zivotinje
			{
				ispisImenaZivotinja[ a ].text = imenaZivotinja[ aktivnaStranicaZivotinje * 12 + a ]; // Ovde samo menja imena na te slike
				ispisImenaZivotinja[ a ].transform.localScale = new Vector3( sirinaOvogSlova, 1.0f, 1.0f ); // Ispred u ovoj liniji je c#, a u osnovi menja se velicina
			}
			else
			{
				ispisImenaZivotinja[ a ].text = string.Empty; // Ovde samo menja imena na te slike
				ispisImenaZivotinja[ a ].transform.localScale = new Vector3( sirinaOvogSlova, 1.0f, 1.0f ); // Ispred u ovoj liniji je c#, a u osnovi menja se velicina
			}
		}
	}
	
	/// <summary>
	/// Estimates text width as PROSECNA_SIRINA_SLOVA per character, counting spaces and punctuation
	/// the same as letters. If the estimate exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the horizontal
	/// scale is the ratio of the two; otherwise it is 0.9. An empty name gives 0.9, and a null name
	/// makes foreach throw NullReferenceException.
	/// </summary>
	public float VratiSirinuSlovaZivotinja( string ime )
	{
		float sirinaUnityJedinice = 1.0f;
		float sirinaUkupnogSlovaIUnity = 0.0f;
		
		foreach (char x in ime)
		{
			sirinaUkupnogSlovaIUnity += PROSECNA_SIRINA_SLOVA;    
		}
		
		// Example with an average of 20 and a limit of 300: a 20-character name totals 400 and
		// scales to 300/400 = 0.75, while a 10-character name totals 200 and gets 0.9.
		if( sirinaUkupnogSlovaIUnity > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE )
			sirinaUnityJedinice = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirinaUkupnogSlovaIUnity;
		else 
			sirinaUnityJedinice = 0.9f;
		
		return sirinaUnityJedinice;
	}
	
	
	/// <summary>
	/// Moves back one page without going below 0, then sets both arrows again: previous is hidden
	/// on page 0 and next is hidden on page 14. Names and album visibility are refreshed from flags
	/// already in memory; the save file is not read again.
	/// </summary>
	public void PrikazZivotinjaPrevious()
	{
		if( aktivnaStranicaZivotinje > 0 ) 
			aktivnaStranicaZivotinje--;
		if( aktivnaStranicaZivotinje == 0 )
			zivotinjeStrelicaPrevious.SetActive( false );
		else zivotinjeStrelicaPrevious.SetActive( true );
		
		if( aktivnaStranicaZivotinje == 14 )
			zivotinjeStrelicaNext.SetActive( false );
		else zivotinjeStrelicaNext.SetActive( true );
		
		// Names must be refreshed after the page change, because PostaviImenaZivotinja reads
		// aktivnaStranicaZivotinje.
		PostaviImenaZivotinja();
		for (int a = 0; a < UKUPAN_BROJ_SVIH_ZIVOTINJA; a++)
		{
			if( a >= aktivnaStranicaZivotinje * 12 && a < (aktivnaStranicaZivotinje + 1) * 12 )
			{
				if( zivotinjaJeNadjena[ a ] ) // Ako je svaka information text slika nadjena, tj sve je ok, tih slika simbolizuje nalepljenu staklenu plocicu sa imenom zivotinje
				{
					zivotinjeAlbum[ a ].SetActive( true );
					zivotinjeAlbumSilueta[ a ].SetActive( false );
				}
				else
				{
					zivotinjeAlbum[ a ].SetActive( false );
					zivotinjeAlbumSilueta[ a ].SetActive( true );
				}
			}
			else
			{
				zivotinjeAlbum[ a ].SetActive( false );
				zivotinjeAlbumSilueta[ a ].SetActive( false );
			}
		}
	}
	
	/// <summary>
	/// Mirror of PrikazZivotinjaPrevious with the page capped at 14. At twelve slots per page, that
	/// reaches entries up to 14*12 + 11 = 179 in imenaZivotinja and zivotinjaJeNadjena.
	/// </summary>
	public void PrikazZivotinjaNext()
	{
		if( aktivnaStranicaZivotinje < 14 ) 
			aktivnaStranicaZivotinje++;
		if( aktivnaStranicaZivotinje == 14 )
			zivotinjeStrelicaNext.SetActive( false );
		else zivotinjeStrelicaNext.SetActive( true );
		
		if( aktivnaStranicaZivotinje == 0 )
			zivotinjeStrelicaPrevious.SetActive( false );
		else zivotinjeStrelicaPrevious.SetActive( true );
		
		PostaviImenaZivotinja();
		for (int a = 0; a < UKUPAN_BROJ_SVIH_ZIVOTINJA; a++)
		{
			if( a >= aktivnaStranicaZivotinje * 12 && a < (aktivnaStranicaZivotinje + 1) * 12 )
			{
				if( zivotinjaJeNadjena[ a ] ) // Ako je svaka information text slika nadjena, tj sve je ok, tih slika simbolizuje nalepljenu staklenu plocicu sa imenom zivotinje
				{
					zivotinjeAlbum[ a ].SetActive( true );
					zivotinjeAlbumSilueta[ a ].SetActive( false );
				}
				else
				{
					zivotinjeAlbum[ a ].SetActive( false );
					zivotinjeAlbumSilueta[ a ].SetActive( true );
				}
			}
			else
			{
				zivotinjeAlbum[ a ].SetActive( false );
				zivotinjeAlbumSilueta[ a ].SetActive( false );
			}
		}
	}
	
	/// <summary>
	/// Applies one grey level to RGB and a separate alpha to three main-screen objects. Every
	/// caller in this file passes the same value for both, giving transparent black at 0 and opaque
	/// white at 1.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu( float color , float alpha )
	{
		float tamna_alpha_boja = color;
		float promenljiva_alpha_vrednost = alpha;
		
		zoomIn.GetComponent<Renderer>().material.color = new Color ( tamna_alpha_boja , tamna_alpha_boja , tamna_alpha_boja , promenljiva_alpha_vrednost );
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color ( tamna_alpha_boja , tamna_alpha_boja , tamna_alpha_boja , promenljiva_alpha_vrednost );
		backToMainMenu.GetComponent<Renderer>().material.color = new Color ( tamna_alpha_boja , tamna_alpha_boja , tamna_alpha_boja , promenljiva_alpha_vrednost );
	}
	
	/// <summary>
	/// Fills 60 positions as five identical pages of twelve. On each page, slots 0 to 5 form a left
	/// block at x -650 and -250, and slots 6 to 11 a right block at x 240 and 640. Each block has
	/// rows at y 330, 30 and -270; for example, slot 9 of any page sits at (640, 30). Page a writes
	/// indices a*12 to a*12+11, so page 4 ends at 59.
	/// </summary>
	public void UzmiPozicijeBrodova()
	{
		for (int a = 0; a < 5; ++a)
		{
			pozicijaBrodaX[ 0 + a * (12) ] = -650;  pozicijaBrodaY[ 0 + a * (12) ] = 330;
			pozicijaBrodaX[ 1 + a * (12) ] = -250;  pozicijaBrodaY[ 1 + a * (12) ] = 330;
			
			pozicijaBrodaX[ 2 + a * (12) ] = -650;  pozicijaBrodaY[ 2 + a * (12) ] = 30;
			pozicijaBrodaX[ 3 + a * (12) ] = -250;  pozicijaBrodaY[ 3 + a * (12) ] = 30;
			
			pozicijaBrodaX[ 4 + a * (12) ] = -650;  pozicijaBrodaY[ 4 + a * (12) ] = -270;
			pozicijaBrodaX[ 5 + a * (12) ] = -250;  pozicijaBrodaY[ 5 + a * (12) ] = -270;
			
			pozicijaBrodaX[ 6 + a * (12) ] = 240;  pozicijaBrodaY[ 6 + a * (12) ] = 330;
			pozicijaBrodaX[ 7 + a * (12) ] = 640;  pozicijaBrodaY[ 7 + a * (12) ] = 330;
			
			pozicijaBrodaX[ 8 + a * (12) ] = 240;  pozicijaBrodaY[ 8 + a * (12) ] = 30;
			pozicijaBrodaX[ 9 + a * (12) ] = 640;  pozicijaBrodaY[ 9 + a * (12) ] = 30;
			
			pozicijaBrodaX[ 10 + a * (12) ] = 240;  pozicijaBrodaY[ 10 + a * (12) ] = -270;
			pozicijaBrodaX[ 11 + a * (12) ] = 640;  pozicijaBrodaY[ 11 + a * (12) ] = -270;
		}
	}
	
	public void UzmiImenaBrodova()
	{
		// Entry i is ship i, the same index used by brodJeNadjen, brodoviAlbum and
		// brodoviAlbumSilueta. PostaviImenaBrodova reads page*12 + slot from this array, so all 60
		// entries must be filled.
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
	}
	
	/// <summary>
	/// Highlights the hovered button with sprite 1 from its pattern array, resets the other two
	/// buttons to sprite 0 and returns true. For any other object nothing changes and false is
	/// returned, so an earlier highlight stays until PrikazBrodovaMouseNotOver resets all three.
	/// </summary>
	public bool PrikazBrodovaMouseOver( GameObject xxx )
	{
		bool itDid = false;
		
		if( brodoviStrelicaPrevious == xxx )
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[ 1 ].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[ 0 ].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[ 0 ].GetComponent<SpriteRenderer>().sprite;
			itDid = true;
		}
		if( brodoviStrelicaNext == xxx )
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[ 1 ].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[ 0 ].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[ 0 ].GetComponent<SpriteRenderer>().sprite;
			itDid = true;
		}
		if( brodoviBack == xxx )
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[ 1 ].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[ 0 ].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[ 0 ].GetComponent<SpriteRenderer>().sprite;
			itDid = true;
		}
		
		return itDid;
	}
	
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[ 0 ].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[ 0 ].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[ 0 ].GetComponent<SpriteRenderer>().sprite;
	}
	
	/// <summary>
	/// Maps the pressed object to a code: 1 for previous, 2 for next, 3 for back, or -10 when it
	/// matches none of them. The checks are separate ifs, so if two fields referred to the same
	/// object, the last match would decide the code.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme( GameObject xxx )
	{
		int whatHappened = -10;
		
		if( brodoviStrelicaPrevious == xxx )
		{
			whatHappened = 1;
		}
		if( brodoviStrelicaNext == xxx )
		{
			whatHappened = 2;
		}
		if( brodoviBack == xxx )
		{
			whatHappened = 3;
		}
		
		return whatHappened;
	}
	
	/// <summary>
	/// Must run before either ship fade starts. Both fades only add to
	/// timeOfAnimationPrikazBrodova, and a leftover value above 0.25 would end them on their first
	/// frame.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		timeOfAnimationPrikazBrodova = 0.0f;
	}
	
	/// <summary>
	/// Sets every ship collection element to fully transparent black, so they start invisible
	/// before PrikazBrodovaAnimirajFadeInElemenata raises them. Name text keeps its 0.3 grey with
	/// zero alpha, matching the fade's text colour.
	/// </summary>
	public void MapaZatamniPrikazBrodova()
	{
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		brodoviBack.GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		
		for (int a = 0; a < 60; a++)
		{
			brodoviAlbum[ a ].GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
			brodoviAlbumSilueta[ a ].GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image yyy in images)
		{
			yyy.color = new Color( 0.0f, 0.0f, 0.0f, 0.0f );
		}
		
		// pri svakom obradom frejma, vrsimo odredjivanje nove FONT BOJE za Text elemente
		for ( int h = 0; h < 12; h++)
		{
			float r, g, b, a;
			
			r = 0.3f; g = 0.3f; b = 0.3f; a = 0.0f;
			
			ispisImenaBrodova[ h ].color = new Color( r, g, b, a );
		}
	}
	
	/// <summary>
	/// The reverse of the fade-out: visibility rises from 0 to 1 over 0.25 s while the main-screen
	/// mix falls from 1 to 0. Example: at 0.2 s, visibility is 0.8 and the mix is 0.2. Returns true
	/// on the first frame after 0.25 s.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		bool animacijaGotova = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		// prvo izracunavamo novu alpha komponentu elemenata
		float alfaVidljivosti = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if( alfaVidljivosti > 1.0f ) alfaVidljivosti = 1.0f;
		
		// a zatim izracunavamo novu bojnu promenu
		float miksDaLiJeBeloIliCrno; // break down -> sta je: uz mod BELE? A koja je nova vrednost belog/crnog?
		miksDaLiJeBeloIliCrno = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if( miksDaLiJeBeloIliCrno < 0.0f ) miksDaLiJeBeloIliCrno = 0.0f;
		
		// nakon toga racunamo da li je prosleteno trajanje animacije isteklo
		if( timeOfAnimationPrikazBrodova > 0.25f ) animacijaGotova = true;
		
		// i naposletku pravimo animacionu promenu uz pomoc izracunatih parametara
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		brodoviBack.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		
		// The ship code uses a fixed count of 60 here, where the animal code uses
		// UKUPAN_BROJ_SVIH_ZIVOTINJA, so brodoviAlbum and brodoviAlbumSilueta need at least 60
		// entries.
		for (int a = 0; a < 60; a++)
		{
			brodoviAlbum[ a ].GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
			brodoviAlbumSilueta[ a ].GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image yyy in images)
		{
			yyy.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );	
		}
		
		// pri svakom obradom frejma, vrsimo odredjivanje nove FONT BOJE za Text elemente
		for ( int h = 0; h < 12; h++)
		{
			float r, g, b, a;
			
			r = 0.3f; g = 0.3f; b = 0.3f; a = alfaVidljivosti;
			
			ispisImenaBrodova[ h ].color = new Color( r, g, b, a );
		}
		
		ZatamniStaTrebaUGlavnomEkranu( miksDaLiJeBeloIliCrno , miksDaLiJeBeloIliCrno );
		
		return animacijaGotova;
	}
	
	/// <summary>
	/// Same timing as the fade-in, reversed: visibility goes from 1 to 0 and the main-screen mix
	/// from 0 to 1. It shares the fade-in's timer, so MapaSetTimeOfAnimationPrikazBrodovaToZero has
	/// to run between the two fades.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata()
	{
		bool animacijaGotova = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		// prvo izracunavamo novu alpha komponentu elemenata
		float alfaVidljivosti = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if( alfaVidljivosti < 0.0f ) alfaVidljivosti = 0.0f;
		
		// a zatim izracunavamo novu bojnu promenu
		float miksDaLiJeBeloIliCrno; // break down -> sta je: uz mod BELE? A koja je nova vrednost belog/crnog?
		miksDaLiJeBeloIliCrno = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
		if( miksDaLiJeBeloIliCrno > 1.0f ) miksDaLiJeBeloIliCrno = 1.0f;
		
		// nakon toga racunamo da li je prosleteno trajanje animacije isteklo
		if( timeOfAnimationPrikazBrodova > 0.25f ) animacijaGotova = true;
		
		// i naposletku pravimo animacionu promenu uz pomoc izracunatih parametara
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		brodoviBack.GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		
		for (int a = 0; a < 60; a++)
		{
			brodoviAlbum[ a ].GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
			brodoviAlbumSilueta[ a ].GetComponent<Renderer>().material.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image yyy in images)
		{
			yyy.color = new Color( alfaVidljivosti , alfaVidljivosti , alfaVidljivosti , alfaVidljivosti );	
		}
		
		// pri svakom obradom frejma, vrsimo odredjivanje nove FONT BOJE za Text elemente
		for ( int h = 0; h < 12; h++)
		{
			float r, g, b, a;
			
			r = 0.3f; g = 0.3f; b = 0.3f; a = alfaVidljivosti;
			
			ispisImenaBrodova[ h ].color = new Color( r, g, b, a );
		}
		
		ZatamniStaTrebaUGlavnomEkranu( miksDaLiJeBeloIliCrno , miksDaLiJeBeloIliCrno );
		
		return animacijaGotova;
	}
	
	/// <summary>
	/// Same sequence as the animal activation: reset the page, load the flags from the save file,
	/// write the names, then set visibility. Page 4 is the last, because five pages of twelve cover
	/// the 60 ships.
	/// </summary>
	public void MapaAktivirajPrikazBrodova( int indexAktivnogIgraca )
	{
		// prvo postavljamo trenutnu stranicu parade brodova na 0, a zatim imena svih zivotinja
		aktivnaStranicaBrodova = 0;
		PostaviKojiSuBrodoviNadjeni( indexAktivnogIgraca );
		PostaviImenaBrodova();
		
		// aktiviramo grafiku kolekcije brodova
		podlogaZaPrikazBrodova.SetActive( true );
		if( aktivnaStranicaBrodova > 0 ) brodoviStrelicaPrevious.SetActive( true ); else brodoviStrelicaPrevious.SetActive( false );
		// With the page just set to 0, this always shows the next arrow.
		if( aktivnaStranicaBrodova < 4 ) brodoviStrelicaNext.SetActive( true ); else brodoviStrelicaNext.SetActive( false );
		brodoviBack.SetActive( true );
		slikaZaIspisImenaBrodova.SetActive( true );
		for (int a = 0; a < 60; a++)
		{
			if( a >= aktivnaStranicaBrodova * 12 && a < (aktivnaStranicaBrodova + 1) * 12 )
			{
				if( brodJeNadjen[ a ] ) // Ako je svaka information text slika nadjena, tj sve je ok, tih slika simbolizuje nalepljenu staklenu plocicu sa imenom zivotinje
				{
					brodoviAlbum[ a ].SetActive( true );
					brodoviAlbumSilueta[ a ].SetActive( false );
				}
				else
				{
					brodoviAlbum[ a ].SetActive( false );
					brodoviAlbumSilueta[ a ].SetActive( true );
				}
			}
			else
			{
				brodoviAlbum[ a ].SetActive( false );
				brodoviAlbumSilueta[ a ].SetActive( false );
			}
		}
	}
	
	public void MapaDeaktivirajPrikazBrodova()
	{
		// deaktiviramo grafiku kolekcije brodova
		podlogaZaPrikazBrodova.SetActive( false );
		brodoviStrelicaPrevious.SetActive( false );
		brodoviStrelicaNext.SetActive( false );
		brodoviBack.SetActive( false );
		slikaZaIspisImenaBrodova.SetActive( false );
		for (int a = 0; a < 60; a++)
		{
			brodoviAlbum[ a ].SetActive( false );
			brodoviAlbumSilueta[ a ].SetActive( false );
		}
	}
	
	/// <summary>
	/// Reads one character per pair of levels at 201 + 3*a, one position before the animal digit
	/// for the same a. Ship b = a/2 counts as found when that character is anything but '0'.
	/// Example: a = 2 reads character 207 and sets brodJeNadjen[1]. Unlike the animal code, any
	/// character other than '0' counts as found, not only '1' to '3'.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni( int activePlayerIndex )
	{
		docpath = Application.persistentDataPath;
		string dokumentOtvoren = System.IO.File.ReadAllText ( docpath + "/Player" + System.Convert.ToString( activePlayerIndex + 1 ) + ".text" );
		for (int a = 0; a < UKUPAN_BROJ_NIVOA; a = a + 2)
		{
			int broj_nadjenih_zivotinja_po_nivoima = dokumentOtvoren[ 201 + 3 * a ] - '0';
			int b = a / 2;
			
			if( broj_nadjenih_zivotinja_po_nivoima == 0 )
			{
				brodJeNadjen[ b ] = false;
			}
			else
			{
				brodJeNadjen[ b ] = true;
			}
		}
	}
	
	/// <summary>
	/// Same layout as PostaviImenaZivotinja but with the ship arrays; page 4 slot 11 reads entry
	/// 59, the last ship.
	/// </summary>
	public void PostaviImenaBrodova()
	{
		for (int a = 0; a < (12); a++)
		{
			float sirinaOvogSlova = VratiSirinuSlovaBrodova( imenaBrodova[ aktivnaStranicaBrodova * 12 + a ] ); //bice unutar 0 do 1
			
			if( brodJeNadjen[ aktivnaStranicaBrodova * 12 + a ] ) // Ako je svaka information text slika nadjena, tj sve je ok, tih slika simbolizuje nalepljenu staklenu plocicu sa imenom zivotinje
			{
				ispisImenaBrodova[ a ].text = imenaBrodova[ aktivnaStranicaBrodova * 12 + a ]; // Ovde samo menja imena na te slike
				ispisImenaBrodova[ a ].transform.localScale = new Vector3( sirinaOvogSlova, 1.0f, 1.0f ); // Ispred u ovoj liniji je c#, a u osnovi menja se velicina
			}
			else
			{
				ispisImenaBrodova[ a ].text = string.Empty; // Ovde samo menja imena na te slike
				ispisImenaBrodova[ a ].transform.localScale = new Vector3( sirinaOvogSlova, 1.0f, 1.0f ); // Ispred u ovoj liniji je c#, a u osnovi menja se velicina
			}
		}
	}
	
	/// <summary>
	/// Uses a fixed 20 per character instead of PROSECNA_SIRINA_SLOVA and compares the total
	/// against SIRINA_ZA_ISPIS_IMENA_BRODOVA. Example: a 30-character name totals 600, which with a
	/// limit of 400 scales to 0.667. Any name whose total is at or below the limit gets 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova( string ime )
	{
		float sirinaUnityJedinice = 1.0f;
		float sirinaUkupnogSlovaIUnity = 0.0f;
		
		foreach (char x in ime)
		{
			sirinaUkupnogSlovaIUnity += 20.0f;   
		}
		
		if( sirinaUkupnogSlovaIUnity > SIRINA_ZA_ISPIS_IMENA_BRODOVA )
			sirinaUnityJedinice = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirinaUkupnogSlovaIUnity;
		else 
			sirinaUnityJedinice = 0.9f;
		
		return sirinaUnityJedinice;
	}
}
