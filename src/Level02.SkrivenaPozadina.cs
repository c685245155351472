/*
 * Drives the hidden-background view of this level. It animates a second camera's viewport opening
 * and closing, highlights and hit-tests the on-screen buttons and the searched items in slots 30
 * to 39, and runs a pool of 30 star sprites that trail the mouse. Both viewport methods share one
 * timer and must be called once per frame until they return true. The star pool needs the
 * initializer to run before the first spawn, then one spawn call and one animate call each frame.
 * The mouse-over methods set each button's sprite from its template array, with index 0 for normal
 * and 1 for highlighted.
 */
using UnityEngine; 
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour 
{	
	/// <summary>
	/// Advances the opening animation by one frame and returns true once it has finished. The timer
	/// is only ever increased here, so it has to be zero when an opening starts. At 0.1 s the zoom
	/// is 0.1/0.25 = 0.4, and the position has moved 40% of the way from the start point to the end
	/// point.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj()
	{
		bool otvorenaSkrivenaPozadina = false;
		float trenutnaVrednostZumiranja = 0f;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		trenutnaVrednostZumiranja = timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		// The check is strict, so at exactly 0.25 s the zoom is already 1 but the method still
		// returns false, and true comes one frame later. Past 0.25 s the values are clamped so the
		// view never overshoots.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			trenutnaVrednostZumiranja = 1f;
			otvorenaSkrivenaPozadina = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
			
		// The viewport size is the zoom times the background's size as a fraction of the screen.
		// Zoom 0.4 on a background half the screen wide gives a width of 0.2.
		float widthSkrivenePozadine = trenutnaVrednostZumiranja*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		float heightSkrivenePozadine = trenutnaVrednostZumiranja*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		// Subtracting half the width keeps the rectangle centred on the animated position while it
		// grows. It is not anchored at a corner.
		float xSkrivenePozadine = (-0.5f * widthSkrivenePozadine) + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);
		float ySkrivenePozadine = (-0.5f * heightSkrivenePozadine) + ((aktuelnaPozicijaYSkrivenePozadine + 576f)/ VISINA_EKRANA);
		kameraZaSkrivenuPozadinu.rect = new Rect(xSkrivenePozadine, ySkrivenePozadine, widthSkrivenePozadine, heightSkrivenePozadine);
		
		return otvorenaSkrivenaPozadina;
	}
	
	/// <summary>
	/// Mirror of the opening method. The zoom runs from 1 down to 0 over 0.25 s, and the position
	/// moves from the end point back toward the start point. It uses the same shared timer, so that
	/// timer must be reset between an open and a close.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj()
	{
		bool zatvorenaSkrivenaPozadina = false;
		float trenutnaVrednostZumiranja = 0f;

		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		trenutnaVrednostZumiranja = 1f - (timeOfAnimationFadeInSkrivenaPozadina/0.25f);
			
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
			
		// Once past 0.25 s the zoom is 0, so the viewport rectangle gets zero width and height and
		// the camera no longer shows anything. The position is also set to the end point.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			trenutnaVrednostZumiranja = 0f;
			zatvorenaSkrivenaPozadina = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);
			
		float widthSkrivenePozadine = trenutnaVrednostZumiranja*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		float heightSkrivenePozadine = trenutnaVrednostZumiranja*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		float xSkrivenePozadine = (-0.5f * widthSkrivenePozadine) + ((aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA);
		float ySkrivenePozadine = (-0.5f * heightSkrivenePozadine) + ((aktuelnaPozicijaYSkrivenePozadine + 576f)/ VISINA_EKRANA);
		kameraZaSkrivenuPozadinu.rect = new Rect(xSkrivenePozadine, ySkrivenePozadine, widthSkrivenePozadine, heightSkrivenePozadine);
		
		
		return zatvorenaSkrivenaPozadina;
	}
	
	/// <summary>
	/// Returns true when the hovered object is a button, or a slot-30..39 item that the player is
	/// searching for and has not found yet. The returned flag tells the caller to highlight it.
	/// Every branch that matches a button also resets the other buttons to their normal sprites.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject mousePreklopioPredmet)
	{
		// The zoom button has two sprite pairs, 0/1 when zoom is off and 2/3 when it is on. Adding
		// 1 to this base selects the highlighted sprite of the current pair.
		int zoomInId = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija == true)
		{
			zoomInId = 2;
		}	
		
		bool osvetliPredmet = false;	
		// The loop does not stop at the first match. Any matching slot among 30 to 39 sets the
		// flag, and the flag is never cleared.
		for(int i = 30; i<40; i++)
		{
			if(predmeti[i] == mousePreklopioPredmet && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				osvetliPredmet = true;
			}
		}
		
		if(backToMainMenu == mousePreklopioPredmet)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite; 
			
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite; 
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite; 
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite; 
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInId].GetComponent<SpriteRenderer>().sprite;
			// The anchor markers return to their base coordinates here and in every branch except
			// the ship album's. That keeps the markers from staying raised when the mouse moves
			// from that album to another button.
			for(int i = 0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
			}	
			
			osvetliPredmet = true;
		}
		
		if(albumZivotinja == mousePreklopioPredmet)
		{
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite; 
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite; 
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite; 
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInId].GetComponent<SpriteRenderer>().sprite;
			osvetliPredmet = true;
		}
		
		if(albumBrodova == mousePreklopioPredmet)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite; 
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite; 
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite; 
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite; 
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInId].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i<3; i++)
			{
				// While the ship album is hovered, the three anchor markers are lifted 6 units
				// above their base Y.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6f, 0f);
			}
			
			osvetliPredmet = true;
		}
		
		if(zoomInSkrivenaLokacija == mousePreklopioPredmet)
		{
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInId+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite; 
			
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite; 
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite; 
			
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
			}
			
			osvetliPredmet = true;
		}		
		
		// The hint button reacts only when the room has a hint and the hidden background still
		// holds a hidden item. The two helper calls run only when the hovered object is the hint
		// button, because the && checks short-circuit.
		if(hintHint == mousePreklopioPredmet && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{
			// It lights up only when fully charged. When the hint is still charging, the other
			// buttons are still reset, but the method does not report a highlight for it.
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				osvetliPredmet = true;
			}
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite; 
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite; 
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite; 
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInId].GetComponent<SpriteRenderer>().sprite;
			for(int i = 0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
			}
		}
		
		return osvetliPredmet;
	}
	
	/// <summary>
	/// Puts every button back to its normal sprite and the anchors back to their base positions.
	/// The zoom button still follows the current zoom state, through base 0 or base 2.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina()
	{
		int zoomInId = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija == true)
		{
			zoomInId = 2;
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite; 
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite; 
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite; 
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomInId].GetComponent<SpriteRenderer>().sprite; 
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite; 
		
		for(int i = 0; i<3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
		}
	}
	
	/// <summary>
	/// Maps a clicked button to a numeric code, or returns -10 when the object is none of them. The
	/// checks are not exclusive, so a later match overwrites an earlier one. A click on the hint
	/// button returns a code only when the room has a hint.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject pritisnutiPredmet)
	{
		int trenutniPredmet = -10;
		
		if(hintHint == pritisnutiPredmet && DaLiPostojiHintUProstoriji() == true)
		{
			trenutniPredmet = 101;
		}
		
		if(zoomInSkrivenaLokacija == pritisnutiPredmet)
		{
			trenutniPredmet = 102;
		}
		
		if(backToMainMenu == pritisnutiPredmet)
		{		
			trenutniPredmet = 109;
		}
		
		if(albumZivotinja == pritisnutiPredmet)
		{		
			trenutniPredmet = 103;
		}		
		
		if(albumBrodova == pritisnutiPredmet)
		{		
			trenutniPredmet = 104;
		}	
		
		if(albumZivotinja == pritisnutiPredmet)
		{		
			trenutniPredmet = 103;
		}		
		
		if(albumBrodova == pritisnutiPredmet)
		{	
			trenutniPredmet = 104;
		}
		
		return trenutniPredmet;
	}
	
	/// <summary>
	/// Returns the slot index, 30 to 39, of the clicked item if it is being searched for and not
	/// yet found, and -10 otherwise. Because the loop runs to the end, the highest matching index
	/// wins if an object sits in several slots.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject pritisnutiPredmet)
	{
		int trenutniPredmet = -10;

		for(int i = 30; i<40; i++)
		{
			if(predmeti[i] == pritisnutiPredmet && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				trenutniPredmet = i;
			}
		}	
		
		return trenutniPredmet;
	}
	
	/// <summary>
	/// Swaps the regular zoom button for the hidden-location one. The pair below reverses it, so
	/// exactly one of the two is active after either call.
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
	/// Frees all 30 star slots and the 10 pp slots, and clears their timers, coordinates and flags.
	/// It must run before spawning starts, because a slot counts as free only while its in-progress
	/// flag is false.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0f;
		for(int i = 0; i<30; i++)
		{			
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
			pomerajXZvezdiceSkrivenePozadine[i] = 0f;
			pomerajYZvezdiceSkrivenePozadine[i] = 0f;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
			alphaZvezdiceSkrivenePozadine[i] = 0f;
			scaleZvezdiceSkrivenePozadine[i] = 0f;
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}
		
		///////////////////////////////////////////////////////////////
		///////		PE_PE	 ////////////////////////////////////////
		
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
		for(int i = 0; i<10; i++)
		{			
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
			ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
			ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
			ppScaleZvezdiceSkrivenePozadine[i] = 0f;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			
			// Each pp slot's start delay is seeded from this shared value, not from zero.
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		}
	}
	
	/// <summary>
	/// Resets the falling and fade-in state of the six sign boards. Each board starts at size 0,
	/// but its current scale factor starts at 1.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		//////////////////////////////////////
		// inicijalizacija za animiranje///////
		// padanje table sa natpisom /////////
		// FADE IN Animaciju //////////////////
		for(int i = 0; i<6; i++)
		{
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0f;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0f;
			
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
			
			sizeTablaSaNatpisom[i] = 0f;
			trenutnaVelicinaTableSaNatpisom[i] = 1f;
			// The letter size is read through the lookup array, so each entry of
			// nizIndexaDaLiSeTraziDatiPredmet must be a valid index into sizeTablaSaNatpisom.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}
	
	/// <summary>
	/// Spawns at most one star per call near the mouse. It waits for a random interval after the
	/// previous star and takes the first free slot of the 30.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
	{
		Vector3 worldCoordinates;       
      	float mouseX; 
		float mouseY;
		int currentZvezdicaIndex = 0;
		
		// The mouse is converted through the main camera, so the star positions are in that
		// camera's world units.
		worldCoordinates = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		mouseX = worldCoordinates.x;
       	mouseY = worldCoordinates.y;	
		
		// The timer keeps counting while all 30 slots are busy. A star then spawns on the first
		// frame a slot frees up, with no extra wait.
		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
		if(protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
		{
			bool naziSlobodnu = false;
			for(int i = 0; i<30; i++)
			{
				if(naziSlobodnu == false)
				{
					if(animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
					{
						naziSlobodnu = true;
						currentZvezdicaIndex = i;
					}
				}
			}
			
			if(naziSlobodnu == true)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0f;
				// The next interval is drawn anew for each star, between the minimum constant and
				// 0.1 s. Spawn timing therefore varies from star to star.
				vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
				
				// Each star starts within 5 units of the mouse on each axis.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[currentZvezdicaIndex] = mouseX + Random.Range(-5f, 5f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[currentZvezdicaIndex] = mouseY + Random.Range(-5f, 5f);
				
				// The star keeps two coordinate sets, a plain one and an enlarged one at twice the
				// scale. When zoom is 1, the plain set is the position itself and the enlarged set
				// is double it.
				if(vrednostZumiranja == 1)
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[currentZvezdicaIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[currentZvezdicaIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[currentZvezdicaIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[currentZvezdicaIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[currentZvezdicaIndex] = 2f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[currentZvezdicaIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[currentZvezdicaIndex] = 2f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[currentZvezdicaIndex];
				}
				else
				{
					// When zoom is not 1, the position is already in enlarged space. The plain
					// coordinate is then half its offset from the background centre, so a position
					// of 40 with a centre of 10 gives 15.
					float originXSkrivenePozadine = pozadinaCentarXOsa;
					float originYSkrivenePozadine = pozadinaCentarYOsa;
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[currentZvezdicaIndex] = trenutnaPozicijaXZvezdiceSkrivenePozadine[currentZvezdicaIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[currentZvezdicaIndex] = trenutnaPozicijaYZvezdiceSkrivenePozadine[currentZvezdicaIndex];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[currentZvezdicaIndex] = 0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[currentZvezdicaIndex] - originXSkrivenePozadine);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[currentZvezdicaIndex] = 0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[currentZvezdicaIndex] - originYSkrivenePozadine);					
				}
				
				// The drift per axis is a random factor in the range -2 to 2. The animate method
				// scales it by 30 per second, so a star can drift up to 60 units per second on
				// each axis.
				pomerajXZvezdiceSkrivenePozadine[currentZvezdicaIndex] = Random.Range(-2f, 2f); 
				pomerajYZvezdiceSkrivenePozadine[currentZvezdicaIndex] = Random.Range(-2f, 2f);
				alphaZvezdiceSkrivenePozadine[currentZvezdicaIndex] = 1f;
				scaleZvezdiceSkrivenePozadine[currentZvezdicaIndex] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				animiranjeUTokuZvezdiceSkrivenePozadine[currentZvezdicaIndex] = true;	
				
				zvezdiceZaPortDoSkrivenePozadine[currentZvezdicaIndex].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[currentZvezdicaIndex].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[currentZvezdicaIndex], trenutnaPozicijaYZvezdiceSkrivenePozadine[currentZvezdicaIndex], 0f);
				zvezdiceZaPortDoSkrivenePozadine[currentZvezdicaIndex].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[currentZvezdicaIndex]);
				// The sprite scale is the star's own random scale multiplied by the current zoom
				// value.
				zvezdiceZaPortDoSkrivenePozadine[currentZvezdicaIndex].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[currentZvezdicaIndex], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[currentZvezdicaIndex], 1f);
			}
			
		}
		
	}
	
	/// <summary>
	/// Moves, fades and retires active stars once per frame. Each star lives 1.5 s: fully opaque
	/// for the first second, then fading to 0 over the last half second.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine()
	{
		float protekloVreme = Time.deltaTime;
		
		if(animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{
			for(int i = 0; i<30; i++)
			{			
				if(animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
				{
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += protekloVreme;
					// After 1.5 s the slot's values are reset to zero, its flag is cleared and its
					// object is hidden. The spawn method can then reuse the slot.
					if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
					{
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
			
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
						pomerajXZvezdiceSkrivenePozadine[i] = 0f;
						pomerajYZvezdiceSkrivenePozadine[i] = 0f;
						vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
						alphaZvezdiceSkrivenePozadine[i] = 0f;
						scaleZvezdiceSkrivenePozadine[i] = 0f;
						animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{	
						// The enlarged coordinates move at twice the rate of the plain ones, which
						// keeps the two sets in the same 2:1 scale.
						float pomerajZvezdice = Time.deltaTime*30f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pomerajZvezdice * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pomerajZvezdice * pomerajYZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f*pomerajZvezdice * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f*pomerajZvezdice * pomerajYZvezdiceSkrivenePozadine[i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pomerajZvezdice * pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pomerajZvezdice * pomerajYZvezdiceSkrivenePozadine[i];
						if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
						{
							alphaZvezdiceSkrivenePozadine[i] = 1f;
						}
						else
						{
							// Linear fade, so at 1.25 s the alpha is 1 - 0.25/0.5 = 0.5.
							alphaZvezdiceSkrivenePozadine[i] = 1f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i]-1f)/0.5f;
						}
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1f);
					}
				}
				
			}	
		}
		
		// The shared flag is rebuilt from the slots on every call. It reads false as soon as the
		// last star retires, and true again after any star is spawned.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int i = 0; i<30; i++)
		{
			if(animiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}			
	}
}
