/*
 * Runs the hidden-background view of this level: it animates a secondary camera's viewport growing
 * out to a target spot and shrinking back, and handles hover highlighting and click codes for the
 * toolbar buttons and the hidden items in slots 30 to 39. It also spawns and animates a pool of 30
 * star sprites that trail the cursor. It resets the star and sign-board state. The two viewport
 * animations share one timer field, and the star spawner and star animator share per-slot arrays
 * plus an any-active flag, so they are meant to be called every frame in pairs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
	/// <summary>
	/// One frame of the opening animation, returning true once it has run longer than 0.25 s. It
	/// advances timeOfAnimationFadeInSkrivenaPozadina, but nothing here resets it, so the caller
	/// must set it to zero before the first frame or the animation starts part-way through.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj()
	{
		bool animationFinished = false;
		float scaleFactor = 0;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		// Grows linearly from 0 to 1 over 0.25 s; at 0.125 s the viewport is half size and halfway
		// between the start and end positions.
		scaleFactor = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		// Time expires.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			// Past 0.25 s both the scale and the position are pinned to their end values, so a
			// long last frame cannot overshoot.
			scaleFactor = 1;
			animationFinished = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		// Keeps the hidden-background camera at a fixed spot each frame; only its viewport rect
		// animates.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);
		
		// Viewport size as a fraction of the screen: full background size at scale 1, zero at
		// scale 0.
		float pomeraj_X = scaleFactor * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float pomeraj_Y = scaleFactor * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		
		// Subtracting half the width keeps the rect centred on (position + width) / screen width
		// while it grows, so the view expands around a fixed centre rather than from a corner; the
		// Y line does the same with 576 as its offset.
		float pozicija_X = - 0.5f * pomeraj_X + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float pozicija_Y = - 0.5f * pomeraj_Y + (aktuelnaPozicijaYSkrivenePozadine + 576.0f) / VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(pozicija_X, pozicija_Y, pomeraj_X, pomeraj_Y);
		
		return animationFinished;
	}
	
	/// <summary>
	/// Reverse of SkrivenaPozadinaUvecavaj: the scale runs from 1 down to 0 over 0.25 s and the
	/// position moves from the end constants back toward the start values. It uses the same timer
	/// field, which must be zeroed again between opening and closing.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj()
	{
		bool animationFinished = false;
		float scaleFactor = 0;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		scaleFactor = 1.0f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		// Time expires.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			// A zero scale gives a zero-sized viewport rect, so the hidden background disappears
			// when this returns true.
			scaleFactor = 0;
			animationFinished = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0.0f, -10.0f);
		
		float pomeraj_X = scaleFactor * SIRINA_SKRIVENE_POZADINE / SIRINA_EKRANA;
        float pomeraj_Y = scaleFactor * VISINA_SKRIVENE_POZADINE / VISINA_EKRANA;
		
		float pozicija_X = - 0.5f * pomeraj_X + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float pozicija_Y = - 0.5f * pomeraj_Y + (aktuelnaPozicijaYSkrivenePozadine + 576.0f) / VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(pozicija_X, pozicija_Y, pomeraj_X, pomeraj_Y);
		
		return animationFinished;
	}
	
	/// <summary>
	/// Hover handling for the hidden-background screen; returns true if the cursor is over
	/// something clickable. Whichever button is hovered gets its highlighted sprite (index 1) and
	/// every other button is reset to normal, so only one ever shows highlighted.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject objekat)
	{
		// Base index into mustraZoomIn: 0 and 1 are the normal and hovered sprites when zoom is
		// off, 2 and 3 when it is on.
		int velicina = 0;
		
		if (zumiranjeUkljucenoSkrivenaLokacija)
		{
			velicina = 2;
		}
		
		bool mouseOverButton = false;
		
		// Slots 30 to 39 of predmeti are the items placed in the hidden background; an item counts
		// as hoverable only while it is being searched for and not yet found.
		for (int i = 30; i < 40; ++i)
		{
			if (predmeti[i] == objekat)
			{
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				{
					mouseOverButton = true;
				}
			}
		}
		
		if (backToMainMenu == objekat)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[velicina].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; ++i)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			
			mouseOverButton = true;
		}
		
		if (albumZivotinja == objekat)
		{
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; ++i)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
				
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[velicina].GetComponent<SpriteRenderer>().sprite;
				
			mouseOverButton = true;
		}
		
		if (albumBrodova == objekat)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[velicina].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; ++i)
			{
				// Hovering the ship album lifts the three anchor markers 6 units above their
				// resting coordinates; every other branch puts them back.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6.0f, 0);
			}
			
			mouseOverButton = true;
		}
		
		if (zoomInSkrivenaLokacija == objekat)
		{
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[velicina+1].GetComponent<SpriteRenderer>().sprite;
	
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; ++i)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			
			mouseOverButton = true;
		}
		
		if (hintHint == objekat)
		{
			// The hint button reacts only when the room has a hint and the hidden background still
			// holds a hidden item; otherwise the other buttons keep their current sprites.
			if (DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
			{
				// The hint highlights and counts as hoverable only once its charge time is full;
				// while it is charging, the other buttons are still reset but false is returned.
				if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
				{
					hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
					mouseOverButton = true;
				}
				
				backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
				
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[velicina].GetComponent<SpriteRenderer>().sprite;
				
				for (int i = 0; i < 3; ++i)
				{
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				}
			}
		}
		
		return mouseOverButton;
	}
	
	/// <summary>
	/// Puts every toolbar button back to its normal sprite, the zoom button to the variant for the
	/// current zoom state, and the anchor markers to their resting positions.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina()
	{
		int velicina = 0;
		
		if (zumiranjeUkljucenoSkrivenaLokacija)
		{
			velicina = 2;
		}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[velicina].GetComponent<SpriteRenderer>().sprite;
		
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for (int i = 0; i < 3; ++i)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}
	
	/// <summary>
	/// Maps a clicked toolbar button to an action code: 101 hint, 102 zoom, 103 animal album, 104
	/// ship album, 109 back to main menu, and -10 when nothing matched. These codes never fall in
	/// the 30 to 39 range that PritisnutoDugmeSkrivenaPozadinaIznadPredmeta returns. The hint is
	/// accepted when the room has a hint; the charge is not checked here.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject objekat)
	{
		int animiraj_indeks = -10;
		
		if (hintHint == objekat && DaLiPostojiHintUProstoriji())
		{
			animiraj_indeks = 101;
		}
		
		if (zoomInSkrivenaLokacija == objekat)
		{
			animiraj_indeks = 102;
		}
		
		if (backToMainMenu == objekat)
		{
			animiraj_indeks = 109;
		}

		if (albumZivotinja == objekat)
		{
			animiraj_indeks = 103;
		}
		
		if (albumBrodova == objekat)
		{
			animiraj_indeks = 104;
		}
		
		if (albumZivotinja == objekat)
		{
			animiraj_indeks = 103;
		}
		
		if (albumBrodova == objekat)
		{
			animiraj_indeks = 104;
		}
		
		return animiraj_indeks;
	}
	
	/// <summary>
	/// Returns the slot index (30 to 39) of a clicked hidden item that is still sought and not yet
	/// found, or -10 when the click hit none of them.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject objekat)
	{
		int animiraj_indeks = -10;
		
		for (int i = 30; i < 40; ++i)
		{
			if (predmeti[i] == objekat)
			{
				if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
				{
					animiraj_indeks = i;
				}
			}
		}
		
		return animiraj_indeks;
	}
	
	/// <summary>
	/// Swaps the normal zoom button for the hidden-location one; IskljuciZoomInSkrivenaLokacija
	/// swaps them back. Exactly one of the two stays active.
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
	/// Clears all 30 cursor-star slots and the 10 "pp" star slots, and resets the spawn timer and
	/// the any-active flags, so the next AktivirajAnimiranjeZvezdicaSkrivenePozadine call starts
	/// from an empty pool.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0;
		
		for (int i = 0; i < 30; ++i)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;

			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

			pomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
			pomerajYZvezdiceSkrivenePozadine[i] = 0.0f;

			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

			alphaZvezdiceSkrivenePozadine[i] = 0;
			scaleZvezdiceSkrivenePozadine[i] = 0;

			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}
		
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
		
		for (int i = 0; i < 10; ++i)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;

			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

			ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;

			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

			ppAlphaZvezdiceSkrivenePozadine[i] = 0;
			ppScaleZvezdiceSkrivenePozadine[i] = 0;

			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		}
	}

	/// <summary>
	/// Resets the six sign-board animations (fall, fade-in, size). The letter size is read through
	/// nizIndexaDaLiSeTraziDatiPredmet, so that array must hold valid indices into
	/// sizeTablaSaNatpisom.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		for (int i = 0; i < 6; ++i)
		{
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;
			
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0;
			
			sizeTablaSaNatpisom[i] = 0;
			trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}

	/// <summary>
	/// Called each frame to emit cursor stars. Once the randomised wait has elapsed, it takes the
	/// first idle slot of the 30, places a star near the cursor with a random drift and scale, and
	/// activates its sprite.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
	{
        Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition); 

        float pozicijaX = mousePos.x;
		float pozicijaY = mousePos.y;
		
		int indeksZvezdice = 0;
		
		// The timer keeps growing while every slot is busy, so a star appears as soon as one frees
		// up.
		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
		
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
		{
			bool animacijaZvezdiceJeAktivirana = false;
			// The flag stops the search at the first free slot, so the lowest idle index is
			// reused.
			for (int i = 0; i < 30; ++i)
			{
				if (animacijaZvezdiceJeAktivirana == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
				{
					animacijaZvezdiceJeAktivirana = true;
					indeksZvezdice = i;
				}
			}
			
			if (animacijaZvezdiceJeAktivirana)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				
				protekloVremeOdPrethodneIspusteneZvezdice = 0;
		
				// The next wait is random, up to 0.1 s, which keeps the trail from looking evenly
				// spaced.
				vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
		
				// The spawn point is the cursor, jittered by up to 5 units on each axis.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice] = pozicijaX + Random.Range(-5.0f, 5.0f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice] = pozicijaY + Random.Range(-5.0f, 5.0f);
				
				// Keeps two coordinate sets in step. When the zoom value is 1, the zoomed
				// coordinates are double the plain ones. Otherwise the cursor is already in zoomed
				// space, and the plain coordinate is half the offset from the background centre;
				// for example, X 100 with centre 20 gives 40.
				if (vrednostZumiranja == 1)
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice];
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksZvezdice] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksZvezdice] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksZvezdice];
				}
				else
				{
					float centarX = pozadinaCentarXOsa;
					float centarY = pozadinaCentarYOsa;
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice];
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksZvezdice] = (0.5f) * (trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice] - centarX);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksZvezdice] = (0.5f) * (trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice] - centarY);
				}
				
				// Drift velocity of up to 2 units per axis; AnimirajZvezdiceSkrivenePozadine
				// multiplies it by 30 per second.
				pomerajXZvezdiceSkrivenePozadine[indeksZvezdice] = Random.Range(-2.0f, 2.0f);
				pomerajYZvezdiceSkrivenePozadine[indeksZvezdice] = Random.Range(-2.0f, 2.0f);
				
				alphaZvezdiceSkrivenePozadine[indeksZvezdice] = 1;
				scaleZvezdiceSkrivenePozadine[indeksZvezdice] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				
				animiranjeUTokuZvezdiceSkrivenePozadine[indeksZvezdice] = true;
				
				zvezdiceZaPortDoSkrivenePozadine[indeksZvezdice].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[indeksZvezdice].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksZvezdice], trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksZvezdice], 0);
				zvezdiceZaPortDoSkrivenePozadine[indeksZvezdice].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceSkrivenePozadine[indeksZvezdice]);
				// The sprite scale is multiplied by the zoom value, so stars look the same size
				// relative to the zoomed scene.
				zvezdiceZaPortDoSkrivenePozadine[indeksZvezdice].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indeksZvezdice], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[indeksZvezdice],1);
			}
		}
	}
	
	/// <summary>
	/// Per-frame update for the cursor stars: it moves, fades and retires each active slot, then
	/// recomputes the any-active flag that AktivirajAnimiranjeZvezdicaSkrivenePozadine sets.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine()
	{
		float deltaZaZvezdice = Time.deltaTime;
		
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			for (int i = 0; i < 30; ++i)
			{
				if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
				{
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaZaZvezdice;
		
					// A star lives 1.5 s; after that its slot is fully cleared and its sprite
					// hidden, which makes the slot free for the spawner again.
					if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
					{
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;

						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;

						pomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
						pomerajYZvezdiceSkrivenePozadine[i] = 0.0f;

						vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

						alphaZvezdiceSkrivenePozadine[i] = 0;
						scaleZvezdiceSkrivenePozadine[i] = 0;

						animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
				
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						// Movement per frame is deltaTime × 30 × velocity, so a drift of 2 covers
						// 60 units per second; the zoomed coordinates move twice as far.
						float vremePomeranjaZvezdice = Time.deltaTime * 30;

						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += vremePomeranjaZvezdice * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += vremePomeranjaZvezdice * pomerajYZvezdiceSkrivenePozadine[i];

						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * vremePomeranjaZvezdice * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * vremePomeranjaZvezdice * pomerajYZvezdiceSkrivenePozadine[i];

						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += vremePomeranjaZvezdice * pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += vremePomeranjaZvezdice * pomerajYZvezdiceSkrivenePozadine[i];
						
						// Fully opaque for the first second, then linear fade to zero at 1.5 s; at
						// 1.25 s alpha is 1 − 0.25/0.5 = 0.5.
						if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							alphaZvezdiceSkrivenePozadine[i] = 1.0f;
						}
						else
						{
							alphaZvezdiceSkrivenePozadine[i] =  1.0f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f)/0.5f;
						}
				
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3 (trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],1);
					}
				}
			}			
		}

		// The flag is rebuilt from the slots every frame, so it drops to false once the last star
		// expires and the loop above is then skipped until a new star spawns.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0; i < 30; ++i)
		{
			if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
		
	}
}
