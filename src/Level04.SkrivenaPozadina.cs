/*
 * Drives the hidden-background view of Level04: it animates a second camera's viewport rect in and
 * out over 0.25 s, swaps button sprites on hover, maps clicks to numeric button codes or item slot
 * indices, and runs pools of sparkle stars. All state lives in fields of the partial Level04
 * class. SkrivenaPozadinaUvecavaj and SkrivenaPozadinaUmanjuj return true once their animation is
 * over, so a per-frame caller can stop on that result. Hover and click handling both treat slots
 * 30 to 39 of predmeti as this view's items, counting one only while it is sought and not yet
 * found. Stars are started by AktivirajAnimiranjeZvezdicaSkrivenePozadine and advanced and retired
 * by AnimirajZvezdiceSkrivenePozadine, which reuse the same 30 slots.
 */
using UnityEngine;

public partial class Level04 : MonoBehaviour {

	/// <summary>
	/// Each call adds Time.deltaTime to the timer and grows the camera viewport toward full size.
	/// The timer is never reset here, so it must be 0 before the first call or the animation starts
	/// part way. Returns true on the first call where the timer passes 0.25 s, after the final size
	/// and end position have been set.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj()
	{
		bool SkrivenaPozadinaIskljucena = false;

		float xxx = 0;
		timeOfAnimationFadeInSkrivenaPozadina +=  Time.deltaTime;
		// xxx is the zoom fraction: after 0.1 s it is 0.1 / 0.25 = 0.4. Any value above 1 is
		// replaced by 1 below before it is used.
		xxx = timeOfAnimationFadeInSkrivenaPozadina/(0.25f);
		
		// Linear move of the current position from the start coordinate to the end coordinate over
		// the same 0.25 s; at t = 0.125 it is halfway.
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina /0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina /0.25f;
		
		// The test is strictly greater, so a timer of exactly 0.25 still yields false and one more
		// call is needed to report the end.
		if (timeOfAnimationFadeInSkrivenaPozadina>(0.25f))
		{
			xxx = 1; // da zumiranje bude konacno 1
			SkrivenaPozadinaIskljucena = true;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		//OVDE JE PROMENA POZICIJE KAMERE
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		
		// The viewport rect is in normalized 0 to 1 screen units: width and height are the
		// background size over the screen size, scaled by xxx. With, for example, xxx = 0.5,
		// SIRINA_SKRIVENE_POZADINE = 400 and SIRINA_EKRANA = 1000, xx2 = 0.2.
		float xx2 = (xxx)* SIRINA_SKRIVENE_POZADINE /  SIRINA_EKRANA;
		float xx3 = (xxx)* VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		// The left edge is the center minus half the width, with the center at (current X +
		// SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA. With X = 100 in the example above, the center
		// is 0.5 and xx4 = 0.5 - 0.1 = 0.4, so the view grows around its center rather than from a
		// corner.
		float xx4 = -0.5f * xx2 + (aktuelnaPozicijaXSkrivenePozadine +  SIRINA_SKRIVENE_POZADINE )/  SIRINA_EKRANA ;
		// Same centering vertically, except that the fixed 576 is added to the current Y instead
		// of the background height.
		float xx5 = -0.5f * xx3 + (aktuelnaPozicijaYSkrivenePozadine + 576)/ VISINA_EKRANA ;  //   /  VISINA_EKRANA je visina ekrana
		
		
		kameraZaSkrivenuPozadinu.rect = new Rect (xx4, xx5, xx2, xx3);


		return SkrivenaPozadinaIskljucena;
	}



	/// <summary>
	/// Mirror of SkrivenaPozadinaUvecavaj on the same timer: xxx falls from 1 to 0 over 0.25 s, so
	/// the viewport shrinks to nothing, while the position is interpolated from the end coordinate
	/// back toward the start. Because the timer is shared, it again has to be 0 before the first
	/// call; returns true once it passes 0.25 s.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj()
	{
		bool SkrivenaPozadinaIskljucena = false;
		
		float xxx = 0;
		timeOfAnimationFadeInSkrivenaPozadina +=  Time.deltaTime;
		// At t = 0.1 this gives 1 - 0.4 = 0.6. On the final call it is forced to 0, which makes
		// the rect zero sized.
		xxx = 1- timeOfAnimationFadeInSkrivenaPozadina/(0.25f);
		
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina /0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina /0.25f;
		
		if (timeOfAnimationFadeInSkrivenaPozadina>(0.25f))
		{
			xxx = 0; // da zumiranje bude konacno 0
			SkrivenaPozadinaIskljucena = true;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		//OVDE JE PROMENA POZICIJE KAMERE
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		
		float xx2 = (xxx)* SIRINA_SKRIVENE_POZADINE /  SIRINA_EKRANA;
		float xx3 = (xxx)* VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		float xx4 = -0.5f * xx2 + (aktuelnaPozicijaXSkrivenePozadine +  SIRINA_SKRIVENE_POZADINE )/  SIRINA_EKRANA ;
		float xx5 = -0.5f * xx3 + (aktuelnaPozicijaYSkrivenePozadine + 576)/ VISINA_EKRANA ;  //   /  VISINA_EKRANA je visina ekrana
		
		
		kameraZaSkrivenuPozadinu.rect = new Rect (xx4, xx5, xx2, xx3);
		
		
		return SkrivenaPozadinaIskljucena;
	}



	
	/// <summary>
	/// Takes the object under the pointer and returns true if it is a live item of this view or one
	/// of the buttons. For a button it also gives the hovered one its index 1 sprite and the others
	/// index 0, so no other button stays highlighted.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject xxx)
	{
		int xx = 0;
		// xx picks the pair of zoom-in sprites: indices 0 and 1 normally, 2 and 3 while
		// zumiranjeUkljucenoSkrivenaLokacija is set. The zoom-in branch uses xx + 1 for its
		// hovered look, and every other branch uses xx.
		if (zumiranjeUkljucenoSkrivenaLokacija)
		{
			xx = 2;
		}

		bool vratiDaLiJeMouseOverDugme = false;

		// Only slots 30 to 39 are checked. An item counts only while its sought flag is 1 and its
		// found flag is 0, so a found item is no longer reported as hovered. Hovering an item
		// changes no sprites.
		for (int c = 30; c<40; c++)
		{
			if ((predmeti[c] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[c] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[c] == 0))
			{
				vratiDaLiJeMouseOverDugme = true;
			}

		}



		if (backToMainMenu == xxx)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xx].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i< 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}

			vratiDaLiJeMouseOverDugme = true;
		}
		
		if (albumZivotinja == xxx)
		{
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i< 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}

			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xx].GetComponent<SpriteRenderer>().sprite;
			
			vratiDaLiJeMouseOverDugme = true;
		}
		
		if (albumBrodova == xxx)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xx].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i< 3; i++)
			{
				// Unlike the other branches, the ship album hover raises all three anchor markers
				// by 6 units on Y. Every other branch puts them back at their listed coordinates,
				// so moving to another button restores them.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0);
			}

			vratiDaLiJeMouseOverDugme = true;
		}
		
		if (zoomInSkrivenaLokacija == xxx)
		{
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xx + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i< 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}

			vratiDaLiJeMouseOverDugme = true;
		}
		

		// The hint reacts only when DaLiPostojiHintUProstoriji and
		// DaLiPostojiSkriveniPredmetUSkrivenojPozadini both hold. It shows its hover sprite and
		// counts as hovered only once trenutnoVremePunjenjaHint has reached
		// UKUPNO_VREME_PUNJENJA_HINT, but the other buttons are reset either way.
		if ((hintHint == xxx) && (DaLiPostojiHintUProstoriji()) && (DaLiPostojiSkriveniPredmetUSkrivenojPozadini()))
		{
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				vratiDaLiJeMouseOverDugme = true;
			}
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xx].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i< 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}




		}
		
		return vratiDaLiJeMouseOverDugme;
	}
	
	/// <summary>
	/// Restores every button to its index 0 sprite and the anchor markers to their base
	/// coordinates, undoing any hover set by MouseOverSkrivenaPozadina. The zoom-in button goes to
	/// index xx, so its zoom state is kept.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina()
	{
		int xx = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija)
		{
			xx = 2;
		}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[xx].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

		for (int i = 0; i< 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}


	}
	
	/// <summary>
	/// Maps the clicked object to a code: 101 for hint, 102 for zoom-in, 109 for back to main menu,
	/// 103 for the animal album, 104 for the ship album, and -10 for anything else. Here the hint
	/// needs only DaLiPostojiHintUProstoriji, not the hidden-item check or the full charge that
	/// hover uses.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
	{
		int vratiKojeJeDugmePritisnuto = -10; // moram minus iz razloga jer rvenica na kojoj se baziram da li je dugme pritisnuto, nema -10 vrednost

		if ((hintHint == xxx) && DaLiPostojiHintUProstoriji())
		{
			vratiKojeJeDugmePritisnuto = 101;
		}

		if (zoomInSkrivenaLokacija == xxx)
		{
			vratiKojeJeDugmePritisnuto = 102;
		}	

		if (backToMainMenu == xxx)
		{
			vratiKojeJeDugmePritisnuto = 109;
		}

		if (albumZivotinja == xxx)
		{
			vratiKojeJeDugmePritisnuto = 103;
		}
		
		if (albumBrodova == xxx)
		{
			vratiKojeJeDugmePritisnuto = 104;
		}

		if (albumZivotinja == xxx)
		{
			vratiKojeJeDugmePritisnuto = 103;
		}
		
		if (albumBrodova == xxx)
		{
			vratiKojeJeDugmePritisnuto = 104;
		}







		return vratiKojeJeDugmePritisnuto;
		
	}

	/// <summary>
	/// Returns the slot index, 30 to 39, of the clicked item under the same sought and not-found
	/// rule as hover, or -10. The loop does not stop at a match, so if one object sat in several
	/// slots the highest index would win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
	{
		int vratiKojiJeBrojPredmetaPritisnut = -10; // moram minus iz razloga jer rvenica na kojoj se baziram da li je dugme pritisnuto, nema -10 vrednost
		
		for (int c = 30; c<40; c++)
		{
			if ((predmeti[c] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[c] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[c] == 0))
			{
				vratiKojiJeBrojPredmetaPritisnut = c;
			}
		}
		

		return  vratiKojiJeBrojPredmetaPritisnut;
		
	}

	/// <summary>
	/// Swaps which zoom-in button is active so that only the one for this view shows;
	/// IskljuciZoomInSkrivenaLokacija reverses the swap.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija()
	{
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}
	
	public void IskljuciZoomInSkrivenaLokacija()
	{
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}

	/// <summary>
	/// Returns both star pools to an idle state: afterwards no slot is animating, so the next spawn
	/// takes slot 0.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{
		
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0;
		
		// Thirty slots, matching the 30-slot loops in the spawn and animate methods. Zeroing the
		// animation time matters because spawning does not reset it.
		for (int i = 0; i< 30; i++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;      // currrentnaPozicijaX zvezdica
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;      // currrentnaPozicijaY zvezdica
			
			pomerajXZvezdiceSkrivenePozadine[i] = 0;		//pomerajX nove zvezdice
			pomerajYZvezdiceSkrivenePozadine[i] = 0;		//pomerajY nove zvezdice
			
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;			// vremeAnimiranja zvezdice
			alphaZvezdiceSkrivenePozadine[i] = 0;			// alpha zvezdice 1 kraj opadnje a do pola 0.5
			scaleZvezdiceSkrivenePozadine[i] = 0.0f;			// scale zvezdice
			
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;	
		}
		
		
		
		// A second pool of ten slots with the pp prefix, cleared the same way as the first.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
		
		for (int i = 0; i < 10; i++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;      // currrentnaPozicijaX zvezdica
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;      // currrentnaPozicijaY zvezdica
			
			
			ppPomerajXZvezdiceSkrivenePozadine[i] = 0;		//pomerajX nove zvezdice
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0;		//pomerajY nove zvezdice
			
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;			// vremeAnimiranja zvezdice
			ppAlphaZvezdiceSkrivenePozadine[i] = 0;			// alpha zvezdice 1 kraj opadnje a do pola 0.5
			ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;			// scale zvezdice
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		}
		
	}


	/// <summary>
	/// Puts each of the six boards back to no fall and no fade-in, with zero time and angle and a
	/// current size of 1.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		for (int i = 0; i < 6; i++) //ovde je broj 6 za maksimalan broj tabli sa natpisom koji u konkretno jednom nivou moze da bude
		{
			animiranjePadaTableSaNatpisom[i] = false;				
			timeOfAnimationPadaTableSaNatpisom[i] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0;
			sizeTablaSaNatpisom[i] = 0;
			trenutnaVelicinaTableSaNatpisom[i] = 1;
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
		
	}

	/// <summary>
	/// Each call adds Time.deltaTime to the spawn timer. Once that timer passes
	/// vremeCekanjaDoNaredneZvezdice, at most one star is spawned near the mouse.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
	{


		// The mouse position is converted to world space through Camera.main. Each star is placed
		// at that point plus up to 5 units of random offset on each axis.
		Vector3 Vector = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		float xx = Vector.x; 
		float yy = Vector.y;
		
		int xBrojac = 0;
		
		protekloVremeOdPrethodneIspusteneZvezdice+=Time.deltaTime;
		
		if(protekloVremeOdPrethodneIspusteneZvezdice>vremeCekanjaDoNaredneZvezdice)
		{
			bool daLiJeItD = false;
			
			// Finds the first free slot: daLiJeItD latches after the first hit, so later free
			// slots do not overwrite xBrojac. If all 30 slots are busy, nothing spawns and the
			// timer is not reset, so a star appears on the first call after a slot frees.
			for (int i = 0; i< 30; i++)
			{
				if (!daLiJeItD && (!animiranjeUTokuZvezdiceSkrivenePozadine[i]))
				{
					daLiJeItD = true;
					xBrojac = i;
				}
			}
			
			
			if (daLiJeItD)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0;						
				// The next wait is drawn between MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE
				// and 0.1 s.
				vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE,0.1f);
				
				trenutnaPozicijaXZvezdiceSkrivenePozadine[xBrojac] = xx + Random.Range(-5.0f, 5.0f);			// aktuelna pociazija zvezdice
				trenutnaPozicijaYZvezdiceSkrivenePozadine[xBrojac] = yy + Random.Range(-5.0f, 5.0f);			// aktuelna pociazija zvezdice
				
				
				// Two coordinate sets are kept per star: a base set and an enlarged set at twice
				// the scale. When not zoomed, the spawn point is the base coordinate and the
				// enlarged one is double it.
				if (vrednostZumiranja == 1) //ako nije zumirano onda je ovako
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[xBrojac] = trenutnaPozicijaXZvezdiceSkrivenePozadine[xBrojac];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[xBrojac] = trenutnaPozicijaYZvezdiceSkrivenePozadine[xBrojac];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[xBrojac] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[xBrojac];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[xBrojac] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[xBrojac];
					
				}
				else // ako je zumirano zvezdice se crtaju iniciajlno kao da je zumiranje 1
				{	
					float xCentarX = pozadinaCentarXOsa; // trenutna pozicijaX centara elemenata (predmeti, hintvi itd. ovo je vec ima pomeraj u odnau na musku centarX i CentarY)
					float yCentarY = pozadinaCentarYOsa; // trenutna pozicijaY centara elemenata (predmeti, hintvi itd. ovo je vec ima pomeraj u odnadu na musku centarx i centarX)
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[xBrojac] = trenutnaPozicijaXZvezdiceSkrivenePozadine[xBrojac];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[xBrojac] = trenutnaPozicijaYZvezdiceSkrivenePozadine[xBrojac];
					
					// When zoomed, the spawn point is the enlarged coordinate and the base is half
					// its offset from pozadinaCentarXOsa and pozadinaCentarYOsa. For example, a
					// star at x = 120 with a center of 40 gets enlarged x = 120 and base x = 0.5 ×
					// 80 = 40.
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[xBrojac] = 0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[xBrojac] - xCentarX);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[xBrojac] = 0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[xBrojac] - yCentarY);
				}
				
				
				
				// Each star gets a velocity of up to ±2 per axis; AnimirajZvezdiceSkrivenePozadine
				// multiplies it by deltaTime × 30 each frame.
				pomerajXZvezdiceSkrivenePozadine[xBrojac] = Random.Range(-2.0f, 2.0f);				// pomeraj zvezdice je random od 2 minusa do 2
				pomerajYZvezdiceSkrivenePozadine[xBrojac] = Random.Range(-2.0f, 2.0f);              // pomeraj zvezdice je random od 2 minusa do 2
				
				alphaZvezdiceSkrivenePozadine[xBrojac] = 1.0f;                            // iniciajlna alpha je 1 posle 1 sec da krene da opada
				
				scaleZvezdiceSkrivenePozadine[xBrojac] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				
				animiranjeUTokuZvezdiceSkrivenePozadine[xBrojac] = true;
				
				zvezdiceZaPortDoSkrivenePozadine[xBrojac].SetActive(true);   //postavljanje gameobjecta zvezdica aktivnim
				zvezdiceZaPortDoSkrivenePozadine[xBrojac].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[xBrojac], trenutnaPozicijaYZvezdiceSkrivenePozadine[xBrojac],0);            // postavljanje na trenutnu globalnu poziciju
				zvezdiceZaPortDoSkrivenePozadine[xBrojac].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceSkrivenePozadine[xBrojac]); //alpha zvezdice
				// The drawn size is the random scale times vrednostZumiranja, so stars look larger
				// while zoomed.
				zvezdiceZaPortDoSkrivenePozadine[xBrojac].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[xBrojac],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[xBrojac],1); // velicina zvezdice
			}			

		}
	}
	
	
	/// <summary>
	/// Advances every active star by one frame and frees those older than 1.5 s. It then recomputes
	/// animacijaUTokuBarJedneZvezdiceSkrivenePozadine from the slots, so the flag is false once the
	/// last star is gone.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine()
	{
		float deltaTime = Time.deltaTime;
		
		if(animacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			for (int i = 0; i< 30; i++)
			{	
				if(animiranjeUTokuZvezdiceSkrivenePozadine[i])
				{
					
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
					
					// Past 1.5 s the slot is zeroed, including its age, and its object is hidden,
					// which lets the spawn method reuse the slot with a fresh clock.
					if(vremeAnimiranjaZvezdiceSkrivenePozadine[i]>1.5f)
					{
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;      // currrentnaPozicijaX zvezdica
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;      // currrentnaPozicijaY zvezdica
						
						
						pomerajXZvezdiceSkrivenePozadine[i] = 0;		//pomerajX nove zvezdice
						pomerajYZvezdiceSkrivenePozadine[i] = 0;		//pomerajY nove zvezdice
						
						vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;			// vremeAnimiranja zvezdice
						alphaZvezdiceSkrivenePozadine[i] = 0;			// alpha zvezdice 1 kraj opadnje a do pola 0.5
						scaleZvezdiceSkrivenePozadine[i] = 0;			// scale zvezdice
						
						animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);   //postavljanje gameobjecta zvezdica neaktivnim
					}
					else
					{
						// Movement per frame is deltaTime × 30 × velocity. At 30 frames per second
						// deltaTime is about 0.033, so a velocity of 2 moves 2 units per frame, or
						// 60 units per second. The enlarged coordinates move twice as far to stay
						// at double scale.
						float recalculatedDeltaTime = Time.deltaTime*30;	   //pomnozen deltaTime sa 30 da bude animacija ok
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + recalculatedDeltaTime *  pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + recalculatedDeltaTime *  pomerajYZvezdiceSkrivenePozadine[i];
						
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2*recalculatedDeltaTime *  pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2*recalculatedDeltaTime *  pomerajYZvezdiceSkrivenePozadine[i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + recalculatedDeltaTime *  pomerajXZvezdiceSkrivenePozadine[i]; // novaPozicija x zvezdice 
						
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + recalculatedDeltaTime *  pomerajYZvezdiceSkrivenePozadine[i]; // novaPozicija y zvezdice
						
						// Alpha stays at 1 for the first second, then falls linearly to 0 at 1.5
						// s; at 1.25 s it is 1 - 0.25 / 0.5 = 0.5.
						if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1)
						{
							alphaZvezdiceSkrivenePozadine[i] = 1; 
						}
						else
						{
							alphaZvezdiceSkrivenePozadine[i] = 1 - (((vremeAnimiranjaZvezdiceSkrivenePozadine[i])-1)/0.5f);  
						}
						
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);            // postavljanje na trenutnu globalnu poziciju
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceSkrivenePozadine[i]); //alpha zvezdice
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],1); // velicina zvezdice
					}
					
				}
			}
		}
		
		
		// Recomputed after every pass, so a star spawned by
		// AktivirajAnimiranjeZvezdicaSkrivenePozadine sets the flag again, and the last star to
		// expire clears it.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i< 30; i++)
		{	
			if(animiranjeUTokuZvezdiceSkrivenePozadine[i])
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
		
		
		
	}
}
