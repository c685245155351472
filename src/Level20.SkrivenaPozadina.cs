/*
 * Drives the hidden-background view of this level. A secondary camera's viewport rectangle grows
 * and shrinks over 0.25 s around a point that slides between start and end coordinates. Hover and
 * click handlers cover its buttons and the searchable items in slots 30 to 39, and a pool of 30
 * star sprites spawns at the cursor and fades out. The grow, shrink and star methods are per-frame
 * steps that share timers stored in class fields. Hover methods swap sprites between normal and
 * highlighted variants, while click methods return numeric codes for the caller to act on.
 */
using UnityEngine;

public partial class Level20 : MonoBehaviour {

	/// <summary>
	/// Adds this frame's delta to the shared fade timer and maps it to a fraction over 0.25 s. It
	/// returns true on the first frame past 0.25 s, after clamping to full size and the end
	/// position. The timer is only added to here, so it has to be zero when the grow starts, or the
	/// animation begins part-way through.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj()
	{
		bool pregledanaJednaAnimacija = false;
		float brojnikAlphe = 0.0f;


		//animiranje fadeinovanja
		timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
		// Example: after 0.1 s the fraction is 0.4, so the viewport is 40% of the background's
		// full size and the centre has covered 40% of the way from start to end.
		brojnikAlphe = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;



		// The same fraction drives a straight-line move from the start to the end coordinates. On
		// the frame that passes 0.25 s this would overshoot the end, which the clamp below
		// replaces.
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
	
	
		
		// Clamping makes the final frame exact whatever the frame time; without it the last rect
		// would be slightly larger than full size.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			brojnikAlphe = 1.0f;
			pregledanaJednaAnimacija = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		//pomeranje
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

		//uvecavanje kamere

		float podaciViewportaW = brojnikAlphe*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		// Camera.rect is in normalised viewport units, so width and height are the background's
		// size divided by the screen's size, scaled by the fraction.
		float podaciViewportaH = brojnikAlphe*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		// Subtracting half the width puts the rect's centre at (position + background width) /
		// screen width. The view therefore grows outward from that point rather than from its
		// lower-left corner. The Y line does the same, using the fixed offset 576.
		float podaciViewportaX = -0.5f*podaciViewportaW + (aktuelnaPozicijaXSkrivenePozadine + (float)SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float podaciViewportaY = -0.5f*podaciViewportaH + (aktuelnaPozicijaYSkrivenePozadine + (float)576)/VISINA_EKRANA;



		// Assigning rect every frame is what animates the visible area; the camera's local
		// position above never changes.
		kameraZaSkrivenuPozadinu.rect = new Rect(podaciViewportaX, podaciViewportaY, podaciViewportaW, podaciViewportaH);  

		return pregledanaJednaAnimacija;
	}


	/// <summary>
	/// Mirror of SkrivenaPozadinaUvecavaj: the same timer runs the fraction from 1 down to 0, and
	/// the centre moves from the end coordinates toward the start ones. It returns true once 0.25 s
	/// are over. Like the grow, it needs the timer at zero when it begins.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj()
	{
		bool pregledanaJednaAnimacija = false;
		float brojnikAlphe = 0.0f;
		
		
		//animiranje fadeinovanja
		timeOfAnimationFadeInSkrivenaPozadina = timeOfAnimationFadeInSkrivenaPozadina + Time.deltaTime;
		// Example: after 0.2 s the fraction is 1 - 0.8 = 0.2, so the view is one fifth of full
		// size.
		brojnikAlphe = 1.0f - timeOfAnimationFadeInSkrivenaPozadina/0.25f;


		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;

		
		// On completion the width and height become zero, so the view has no visible area wherever
		// its centre is set.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{
			brojnikAlphe = 0.0f;
			pregledanaJednaAnimacija = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}

		//pomeranje
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);

		//uvecavanje kamere
		
		float podaciViewportaW = brojnikAlphe*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		float podaciViewportaH = brojnikAlphe*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		float podaciViewportaX = -0.5f*podaciViewportaW + (aktuelnaPozicijaXSkrivenePozadine + (float)SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float podaciViewportaY = -0.5f*podaciViewportaH + (aktuelnaPozicijaYSkrivenePozadine + (float)576)/VISINA_EKRANA;
		
		
		
		kameraZaSkrivenuPozadinu.rect = new Rect(podaciViewportaX, podaciViewportaY, podaciViewportaW, podaciViewportaH);  
		
		return pregledanaJednaAnimacija;
	}


	/// <summary>
	/// Returns true when the cursor object is a searchable, not yet found item in slots 30 to 39,
	/// or one of the buttons. The button under the cursor gets its highlighted sprite (index 1) and
	/// the others go back to index 0. Each button branch also returns the three anchor markers to
	/// their stored coordinates.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject xxx)
	{
		int indexPlusDva = 0;

		// With zoom on, the zoom button uses sprites 2 and 3 instead of 0 and 1, so this offset is
		// added to every zoom sprite index below.
		if (zumiranjeUkljucenoSkrivenaLokacija)
		{
			indexPlusDva = 2;
		}


		bool dajVratiTrue = false;
		for(int i= 30; i < 40; ++i)
		{
			// A slot counts only when its searched flag is 1 and its found flag is 0; any other
			// pair leaves the result unchanged for that slot.
			if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				dajVratiTrue = true;
			}
		}


		if (backToMainMenu == xxx)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;

			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[0+indexPlusDva].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < 3; ++i)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}



			dajVratiTrue = true;
		}


		if (albumZivotinja == xxx)
		{
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; ++i)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[0+indexPlusDva].GetComponent<SpriteRenderer>().sprite;
			
			dajVratiTrue = true;
		}


		if (albumBrodova == xxx)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[0+indexPlusDva].GetComponent<SpriteRenderer>().sprite;

			for (int i = 0; i < 3; ++i)
			{
				// Only hovering the ships album lifts the anchor markers 6 units; every other
				// branch puts them back at their base Y.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6,0);
			}
			dajVratiTrue = true;
		}

		if (zoomInSkrivenaLokacija == xxx)
		{
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[1+indexPlusDva].GetComponent<SpriteRenderer>().sprite;




			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; ++i)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}

			dajVratiTrue = true;
		}

		// This branch needs a hint in the room and a hidden item still in the hidden background.
		// Inside it, the highlight and the true result wait until the charge time reaches its
		// total, but the other buttons are reset either way.
		if (hintHint == xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
		{
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				dajVratiTrue = true;
			}

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[0+indexPlusDva].GetComponent<SpriteRenderer>().sprite;
			
			for (int i = 0; i < 3; ++i)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
			
		}


		return dajVratiTrue;
	}

	/// <summary>
	/// Resets every button to its normal sprite, keeping the zoom-on offset for the zoom button,
	/// and puts the anchor markers back at their base coordinates.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina()
	{
		int indexPlusDva = 0;
		
		if (zumiranjeUkljucenoSkrivenaLokacija)
		{
			indexPlusDva = 2;
		}

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[0+indexPlusDva].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for (int i = 0; i < 3; ++i)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
		}
		
	}

	/// <summary>
	/// Maps a clicked object to an action code: 101 hint, 102 zoom, 109 back to main menu, 103
	/// animals album, 104 ships album, and -10 when nothing matches. The hint check needs only a
	/// hint in the room and does not look at the charge time. The checks run in sequence, so a
	/// later match overwrites an earlier one.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
	{
		int recenicaKojaTreba = -10;


		if (hintHint == xxx && DaLiPostojiHintUProstoriji())
		{
			recenicaKojaTreba = 101;
		}
		if (zoomInSkrivenaLokacija == xxx)
		{
			recenicaKojaTreba = 102;
		}
		if (backToMainMenu == xxx)
		{
			recenicaKojaTreba = 109;
		}
		if (albumZivotinja == xxx)
		{
			recenicaKojaTreba = 103;
		}
		if (albumBrodova == xxx)
		{
			recenicaKojaTreba = 104;
		}
		if (albumZivotinja == xxx)
		{
			recenicaKojaTreba = 103;
		}
		if (albumBrodova == xxx)
		{
			recenicaKojaTreba = 104;
		}


		return recenicaKojaTreba;
	}

	/// <summary>
	/// Returns the slot index (30 to 39) of a clicked item that is searched and not yet found, or
	/// -10 otherwise. The loop does not stop early, so if several slots matched the highest would
	/// win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
	{
		int recenicaKojaTreba = -10;


		for(int i= 30; i < 40; ++i)
		{
			if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				recenicaKojaTreba = i;
			}
		}
		
		return recenicaKojaTreba;
	}

	/// <summary>
	/// The hidden-location zoom button replaces the regular one here;
	/// IskljuciZoomInSkrivenaLokacija below swaps them back.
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
	/// Puts all 30 cursor-star slots and the 10 slots of the pp-prefixed set back to idle: zero
	/// positions, drift, time, alpha and scale, and no animation running. The spawner treats a slot
	/// whose running flag is false as free.
	/// </summary>
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{


		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
		
		for (int i = 0; i < 30; ++i)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
			pomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
			pomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
			alphaZvezdiceSkrivenePozadine[i] = 0.0f;
			scaleZvezdiceSkrivenePozadine[i] = 0.0f;
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}




		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
		
		for (int i = 0; i < 10; ++i)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
			ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
			ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			// Unlike the other fields, each pp slot's start delay is set to this constant rather
			// than to zero.
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		}





	}


	/// <summary>
	/// Resets the six sign slots: no fall or fade running, timers and angle at zero, size 0 and
	/// current scale 1.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		for (int i = 0; i < 6; ++i)
		{


			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0.0f;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0.0f;



			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i]=0.0f;
			
			
			sizeTablaSaNatpisom[i] = 0.0f;
			trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
			


			// The letter size is read through the index table, so it copies the size at the mapped
			// slot rather than at slot i. Each mapped index therefore has to be a valid index of
			// sizeTablaSaNatpisom.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];


		}
	}



	/// <summary>
	/// Spawns at most one star per call at the cursor, separated by a random wait, into the first
	/// idle slot of the 30. If every slot is busy nothing spawns, but the elapsed time keeps
	/// growing, so a star appears on the first call after a slot frees.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
	{
		Vector3 xxx = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		float xMis = xxx.x;
		float yMis = xxx.y;
		int iTemp = 0;


		protekloVremeOdPrethodneIspusteneZvezdice = protekloVremeOdPrethodneIspusteneZvezdice + Time.deltaTime;
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
		{
			bool iskociDaNastaviDalje = false;
			
			for ( int i = 0 ; i < 30 && !iskociDaNastaviDalje ; ++i)
			{
				if(animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
				{
					iskociDaNastaviDalje = true;
					iTemp = i;
					
				}
			}
			
			
			
			
			
			if (iskociDaNastaviDalje)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
				// The next wait is drawn between the minimum constant and 0.1 s.
				vremeCekanjaDoNaredneZvezdice = Random.Range (MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE,0.1f);
				
				
				
				
				// A jitter of up to 5 units each way keeps successive stars from landing on the
				// same point.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[iTemp] = xMis + Random.Range(-5.0f,5.0f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[iTemp] = yMis + Random.Range(-5.0f,5.0f);


				// Each star keeps an unzoomed and a zoomed coordinate. At zoom 1 the spawn point
				// is the unzoomed one and the zoomed one is double it, so X 30 stores 60.
				// Otherwise the spawn point is taken as zoomed, and the unzoomed value is half its
				// distance from the background centre: X 100 with centre 20 gives 0.5 × (100 − 20)
				// = 40.
				if (vrednostZumiranja == 1.0f)
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[iTemp] = trenutnaPozicijaXZvezdiceSkrivenePozadine[iTemp];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[iTemp] = trenutnaPozicijaYZvezdiceSkrivenePozadine[iTemp];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[iTemp] = 2.0f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[iTemp];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[iTemp] = 2.0f*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[iTemp];
				}
				else
				{
					float ofSetX = pozadinaCentarXOsa;
					float ofSetY = pozadinaCentarYOsa;
					
					
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[iTemp] = trenutnaPozicijaXZvezdiceSkrivenePozadine[iTemp];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[iTemp] = trenutnaPozicijaYZvezdiceSkrivenePozadine[iTemp];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[iTemp] = 0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[iTemp] - ofSetX);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[iTemp] = 0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[iTemp] - ofSetY);
				}
				
				
				// Drift between -2 and 2 is applied in AnimirajZvezdiceSkrivenePozadine per 1/30
				// s, so up to 60 units per second on each axis.
				pomerajXZvezdiceSkrivenePozadine[iTemp] = Random.Range(-2.0f,2.0f);
				pomerajYZvezdiceSkrivenePozadine[iTemp] = Random.Range(-2.0f,2.0f);
				alphaZvezdiceSkrivenePozadine[iTemp] = 1.0f;
				scaleZvezdiceSkrivenePozadine[iTemp] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				
				
				animiranjeUTokuZvezdiceSkrivenePozadine[iTemp] = true;
				
				
				
				zvezdiceZaPortDoSkrivenePozadine[iTemp].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[iTemp].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[iTemp],trenutnaPozicijaYZvezdiceSkrivenePozadine[iTemp],0);
				zvezdiceZaPortDoSkrivenePozadine[iTemp].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[iTemp]);
				// The displayed scale is the random scale times the current zoom value, and the
				// per-frame update recomputes it the same way.
				zvezdiceZaPortDoSkrivenePozadine[iTemp].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[iTemp],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[iTemp],1);
				
			}
		}
	}



	/// <summary>
	/// Per-frame update for the 30 cursor stars. Each active star lives 1.5 s and drifts, holding
	/// full opacity for 1 s before fading linearly over the last 0.5 s. It is then cleared and
	/// deactivated so the spawner can reuse its slot.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine()
	{

		float dt = Time.deltaTime;
		
		
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			//zvezdice
			for (int i = 0 ; i < 30 ; ++i)
			{
				
				if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
				{
					
					
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += dt;
					
					
					
					
					// Past 1.5 s the slot is zeroed and hidden, which frees it for the first-idle
					// search in AktivirajAnimiranjeZvezdicaSkrivenePozadine.
					if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
					{
						
						
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
						
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
						pomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
						pomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
						vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
						alphaZvezdiceSkrivenePozadine[i] = 0.0f;
						scaleZvezdiceSkrivenePozadine[i] = 0.0f;
						animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
						
					}
					else
					{
						// deltaTime × 30 makes the movement independent of frame rate. At 60 fps
						// the factor is 0.5, so a drift of 2 moves 1 unit per frame. The zoomed
						// coordinates move twice as far, matching their doubled values.
						float xxx = Time.deltaTime*30.0f;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + xxx*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + xxx*pomerajYZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2.0f*xxx*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2.0f*xxx*pomerajYZvezdiceSkrivenePozadine[i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + xxx*pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + xxx*pomerajYZvezdiceSkrivenePozadine[i];
						
						
						if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1)
						{
							alphaZvezdiceSkrivenePozadine[i] = 1.0f;
						}
						else
						{
							// Example: at 1.25 s alpha is 1 − 0.25 / 0.5 = 0.5, and it reaches 0
							// at 1.5 s, just as the slot expires.
							alphaZvezdiceSkrivenePozadine[i] = 1.0f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i]-1)/0.5f;
						}
						
						
						
						
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i],trenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i],1);
						
					}
					
					
					
				}
				
				
				
				
				
			}
			
			
			
			
			
		} // if (animacijaUTokuBarJedneZvezdice)
		
		
		// The flag is rebuilt from all slots after the update. It turns false on the frame the
		// last star expires, and the loop above is then skipped until a new star spawns.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for (int i = 0 ; i < 30 ; ++i)
		{
			
			if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
			
		}
		
		
	}






}
