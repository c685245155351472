/*
 * Handles the hidden-background view of the level. Two per-frame tweens grow or shrink a second
 * camera's viewport while sliding it between a start and an end position. Hover and click handlers
 * for five buttons and the level objects in slots 30 to 39 swap sprites and return flags or action
 * codes. Two toggles swap between the two zoom buttons. A pool of 30 star sprites spawns at the
 * mouse and drifts and fades over 1.5 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour {
	/// <summary>
	/// Called once per frame until it returns true. It scales the hidden-background camera's
	/// viewport from 0 to full size over 0.25 s while moving its centre from the start position to
	/// the end position. The shared timer is only advanced here, never reset, so it must be zero
	/// before the first call of each run.
	/// </summary>
	public bool SkrivenaPozadinaUvecavaj() {
		bool ZavrsenaAnimacija = false;
		float scaleMain = 0.0f;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		// Linear progress in 0..1 over 0.25 s. For example, at 0.125 s scaleMain is 0.5 and the
		// position below lies halfway between start and end.
		scaleMain = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine) * timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
		// Checked after the interpolation so that the last frame's overshoot is clamped. Without
		// it the scale would pass 1 and the position would pass the end point.
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{ 
			scaleMain = 1.0f;
			ZavrsenaAnimacija = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		// Camera.rect is in normalized viewport units, so sizes are divided by the screen
		// dimensions. If the background were half the screen wide, w would be 0.25 at scale 0.5.
		float w = scaleMain * SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		float h = scaleMain * VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		// Subtracting half the width keeps the rect centred on the same point while it scales, so
		// the view grows outward from its centre rather than from a corner.
		float x = -0.5f * w + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float y = -0.5f * h + (aktuelnaPozicijaYSkrivenePozadine + 576.0f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(x, y, w, h);
		
		return ZavrsenaAnimacija;
	}
	
	/// <summary>
	/// The reverse of the grow tween. It uses the same shared timer, which must again start at
	/// zero. It shrinks the viewport from full size to 0 in 0.25 s while moving the position back
	/// from the end point toward the start point.
	/// </summary>
	public bool SkrivenaPozadinaUmanjuj() {
		bool ZavrsenaAnimacija = false;
		float scaleMain = 0.0f;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		// At 0.125 s the scale is 0.5. It reaches 0 at 0.25 s and is forced to 0 once the timer
		// passes that.
		scaleMain = 1.0f - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
		
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE) * timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
		if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
		{ 
			scaleMain = 0.0f;
			ZavrsenaAnimacija = true;
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
		float w = scaleMain * SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		float h = scaleMain * VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		float x = -0.5f * w + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
		float y = -0.5f * h + (aktuelnaPozicijaYSkrivenePozadine + 576.0f) / VISINA_EKRANA;
		kameraZaSkrivenuPozadinu.rect = new Rect(x, y, w, h);
		
		return ZavrsenaAnimacija;
	}
	
	/// <summary>
	/// Hover handler. It highlights the button under the mouse with sprite index 1 and resets all
	/// the other buttons to index 0. It returns true when the object is a button that can react, or
	/// a wanted item that has not yet been found.
	/// </summary>
	public bool MouseOverSkrivenaPozadina(GameObject xxx) {
		// Offset into mustraZoomIn: sprites 0 and 1 are the normal and hovered zoom button when
		// zoom is off, and 2 and 3 are the same pair when zoom is on.
		int PomTekstUvecan = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija == true) 
		{
			PomTekstUvecan = 2;
		}
		else
		{
			PomTekstUvecan = 0;
		}
		bool FlagRet = false;
		
		// Slots 30 to 39 hold this view's objects. Only an object that is being searched for (1)
		// and not yet found (0) counts as hoverable.
		for (int i = 30; i < 40; i++)
		{
			if ( (predmeti[i] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) )
			{
				FlagRet = true;
			}
		}
		
		//Dugme: backToMainMenu
		if(backToMainMenu == xxx) 
		{ 
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			//Sve vracam u pocetno stanje
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[PomTekstUvecan].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			FlagRet = true;
		}
		//Dugme: albumZivotinja
		if(albumZivotinja == xxx) 
		{ 
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			//Sve vracam u pocetno stanje
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[PomTekstUvecan].GetComponent<SpriteRenderer>().sprite;
			FlagRet = true;
		}
		//Dugme: albumBrodova
		if(albumBrodova == xxx) 
		{ 
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			//Sve vracam u pocetno stanje
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++)
			{
				// Hovering the ships album lifts each anchor 6 units above its base Y. Every other
				// branch and MouseNotOverSkrivenaPozadina put the anchors back at their base
				// coordinates.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6.0f, 0);
			}
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[PomTekstUvecan].GetComponent<SpriteRenderer>().sprite;
			FlagRet = true;
		}
		//Dugme: zoomInSkrivenaLokacija
		if(zoomInSkrivenaLokacija == xxx) 
		{ 
			// The +1 selects the hovered version of whichever zoom pair is current.
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[PomTekstUvecan+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			//Sve vracam u pocetno stanje
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			FlagRet = true;
		}
		//Dugme: hintHint
		if( (hintHint == xxx) && DaLiPostojiHintUProstoriji()  && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() )
		{
			// The highlight and the true result appear only once the charge time is full. The
			// resets below still run while the hint is charging.
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				FlagRet = true;
			}	
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			//Sve vracam u pocetno stanje
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[PomTekstUvecan].GetComponent<SpriteRenderer>().sprite;
			for (int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
		}		
		return FlagRet;
	}
	
	/// <summary>
	/// Puts every button back to its normal sprite and the anchors back at their base positions.
	/// The zoom button uses the pair that matches the current zoom state.
	/// </summary>
	public void MouseNotOverSkrivenaPozadina() {
		int PomTekstUvecan = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija == true) 
		{
			PomTekstUvecan = 2;
		}
		else
		{
			PomTekstUvecan = 0;
		}
		
		//Sve vracam u pocetno stanje
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;	
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[PomTekstUvecan].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;	
		for (int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}	
	}
	
	/// <summary>
	/// Click handler that maps the pressed button to an action code: 101 for hint, 102 for zoom,
	/// 109 for back to menu, 103 for the animals album and 104 for the ships album. It returns -10
	/// when no button matches.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx) {
		int FlagRet = -10; //Neka inicijalna vrednost
		
		//Dugme: hintHint
		if ( ( hintHint == xxx ) && DaLiPostojiHintUProstoriji() )
		{
			FlagRet = 101;	
		}
		//Dugme: zoomInSkrivenaLokacija
		if(zoomInSkrivenaLokacija == xxx) 
		{ 
			FlagRet = 102;
		}
		//Dugme: backToMainMenu
		if(backToMainMenu == xxx) 
		{ 
			FlagRet = 109;
		}
		//Dugme: albumZivotinja
		if(albumZivotinja == xxx) 
		{ 
			FlagRet = 103;
		}
		//Dugme: albumBrodova
		if(albumBrodova == xxx) 
		{ 
			FlagRet = 104;
		}
		return FlagRet;
	}
	
	/// <summary>
	/// Returns the slot index (30 to 39) of a clicked item that is wanted and not yet found, or -10
	/// otherwise. If several slots held the same object, the highest index would win.
	/// </summary>
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx) {
		int FlagRet = -10; //Neka inicijalna vrednost
		
		//Provera da li je pritisnut pojedinacni predmet
		for (int i = 30; i < 40; i++)
		{
			if ( (predmeti[i] == xxx) && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) )
			{
				FlagRet = i;
			}
		}
		
		return FlagRet;
	}
	
	/// <summary>
	/// Swaps which zoom button is visible: the hidden-view button is shown and the main one is
	/// hidden. IskljuciZoomInSkrivenaLokacija undoes this.
	/// </summary>
	public void UkljuciZoomInSkrivenaLokacija() {
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}
	
	public void IskljuciZoomInSkrivenaLokacija() {
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}
	
	//--- Zvezdice

	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine() {
		
		// Resets both star pools. The main pool has 30 mouse-trail slots and the pp pool has 10
		// slots with their own timers. After this every slot is free and the spawn timer starts
		// from zero.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
		for (int j = 0; j < 30; j++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] = 0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] = 0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] = 0.0f;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] = 0.0f;
			
			trenutnaPozicijaXZvezdiceSkrivenePozadine[j] = 0.0f;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[j] = 0.0f;
			pomerajXZvezdiceSkrivenePozadine[j] = 0.0f;
			pomerajYZvezdiceSkrivenePozadine[j] = 0.0f;
			vremeAnimiranjaZvezdiceSkrivenePozadine[j] = 0.0f;
			alphaZvezdiceSkrivenePozadine[j] = 0.0f;
			scaleZvezdiceSkrivenePozadine[j] = 0.0f;
			animiranjeUTokuZvezdiceSkrivenePozadine[j] = false;
		}
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
		for (int j = 0; j < 10; j++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] = 0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] = 0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] = 0.0f;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] = 0.0f;
			
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[j] = 0.0f;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[j] = 0.0f;
			ppPomerajXZvezdiceSkrivenePozadine[j] = 0.0f;
			ppPomerajYZvezdiceSkrivenePozadine[j] = 0.0f;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[j] = 0.0f;
			ppAlphaZvezdiceSkrivenePozadine[j] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[j] = 0.0f;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[j] = false;			
			// Each pp slot's delay is seeded from the value
			// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X.
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[j] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		}
	}
	
	/// <summary>
	/// Clears the fall and fade-in state of the six name plaques and resets each plaque's current
	/// size to 1.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom() {
		for (int i = 0; i < 6; i++)
		{
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0.0f;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0.0f;
			
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0.0f;
			
			// Per the original comment, these sizes are set right after the indices of the
			// searched item names are assigned.
			sizeTablaSaNatpisom[i] = 0.0f; //Ovo se postavi odmah nakon postavljanja indeksa za nazive predmeta koji se traze
			trenutnaVelicinaTableSaNatpisom[i] = 1.0f; //Ovo se postavi odmah nakon postavljanja indeksa za nazive predmeta koji se traze
			// Reads sizeTablaSaNatpisom through the searched-item index table, so this depends on
			// nizIndexaDaLiSeTraziDatiPredmet already holding valid indices.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}
	
	/// <summary>
	/// Called per frame while the trail is active. Once the random wait has passed, it places one
	/// star in the first free slot near the mouse, and AnimirajZvezdiceSkrivenePozadine then moves
	/// it and fades it out.
	/// </summary>
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine() {
		Vector3 w1 = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		float xMouse = w1.x;
		float yMouse = w1.y;
		int poz = 0;
	
		// Time builds up across frames. If every slot is busy, the timer is not reset, so a spawn
		// is tried again on each later frame until a slot frees up.
		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
		if (protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice) 
		{		
			bool flag = false;
			//Odredjujem gde u nizu ispustam jednu zvezdicu
			for (int i = 0; i < 30; i++) 
			{
				// The flag stops the search at the first free slot, so lower slots are reused
				// first.
				if ( (!flag) && (animiranjeUTokuZvezdiceSkrivenePozadine[i] == false) )
				{
					flag = true;
					poz = i;
				}
			}
			
			if (flag == true) 
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0.0f;
				// The next wait is a random value between the minimum constant and 0.1 s.
				vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
				
				// World-space mouse position plus up to 5 units of random jitter on each axis.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[poz] = xMouse + Random.Range(-5.0f, 5.0f);
				trenutnaPozicijaYZvezdiceSkrivenePozadine[poz] = yMouse + Random.Range(-5.0f, 5.0f);
				
				// Two coordinate sets are kept for each star, one for zoom 1 and one for zoom 2.
				// With no zoom, the zoomed copy is just twice the position.
				if (vrednostZumiranja == 1.0f)
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[poz] = trenutnaPozicijaXZvezdiceSkrivenePozadine[poz];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[poz] = trenutnaPozicijaYZvezdiceSkrivenePozadine[poz];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[poz] = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[poz];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[poz] = 2.0f * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[poz];
				}
				else
				{
					float xOffsetToPozadinaCentar = pozadinaCentarXOsa;
					float yOffsetToPozadinaCentar = pozadinaCentarYOsa;
					//Ovako sam izracunao, a sve ostalo je u okviru update-a
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[poz] = trenutnaPozicijaXZvezdiceSkrivenePozadine[poz];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[poz] = trenutnaPozicijaYZvezdiceSkrivenePozadine[poz];
					// When zoomed, the current position is already in zoomed space. The unzoomed
					// value is half its offset from the background centre: x = 100 with centre 20
					// gives 40.
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[poz] = 0.5f * (trenutnaPozicijaXZvezdiceSkrivenePozadine[poz] - xOffsetToPozadinaCentar);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[poz] = 0.5f * (trenutnaPozicijaYZvezdiceSkrivenePozadine[poz] - yOffsetToPozadinaCentar);
				}
				
				// Drift per step in each axis, in the range -2 to 2, scaled by frame time in the
				// animator.
				pomerajXZvezdiceSkrivenePozadine[poz] = Random.Range(-2.0f, 2.0f);
				pomerajYZvezdiceSkrivenePozadine[poz] = Random.Range(-2.0f, 2.0f);
				alphaZvezdiceSkrivenePozadine[poz] = 1.0f;
				scaleZvezdiceSkrivenePozadine[poz] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				
				animiranjeUTokuZvezdiceSkrivenePozadine[poz] = true;
				// The star is activated and placed right away, so it appears on the frame it
				// spawns.
				zvezdiceZaPortDoSkrivenePozadine[poz].SetActive(true);
				
				zvezdiceZaPortDoSkrivenePozadine[poz].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[poz], trenutnaPozicijaYZvezdiceSkrivenePozadine[poz], 0);
				zvezdiceZaPortDoSkrivenePozadine[poz].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[poz]);
				// The sprite scale follows the current zoom, so stars look the same size relative
				// to the background.
				zvezdiceZaPortDoSkrivenePozadine[poz].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[poz], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[poz], 1.0f);
			}
		}
	}
	
	/// <summary>
	/// Moves and fades every active star in the main pool. A star whose 1.5 s lifetime is over is
	/// cleared and hidden, which frees its slot for reuse.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadine() {
		float deltaTimeZaAnimaciju = Time.deltaTime;
		
		if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine) 
		{ 		
			for (int i = 0; i < 30; i++) 
			{
				if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) 
				{
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTimeZaAnimaciju;
					// On the frame a star passes 1.5 s it is hidden straight away rather than
					// drawn once more at near-zero alpha.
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
						// Multiplying by 30 makes pomeraj mean units per 1/30 s. A drift of 2 at
						// 60 fps moves 1 unit per frame, or 60 units per second, at any frame
						// rate.
						float coefficientForSpeed = Time.deltaTime * 30.0f;
						
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += coefficientForSpeed*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += coefficientForSpeed*pomerajYZvezdiceSkrivenePozadine[i];
						// Zoomed coordinates move twice as far to keep them at twice the unzoomed
						// space.
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * coefficientForSpeed * pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * coefficientForSpeed * pomerajYZvezdiceSkrivenePozadine[i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += coefficientForSpeed * pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += coefficientForSpeed * pomerajYZvezdiceSkrivenePozadine[i];
						
						if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							//Ako nisam u fazi u kojoj se zvezdica gasi, alpha se ostavlja kao '1'
							alphaZvezdiceSkrivenePozadine[i] = 1.0f;
						} else {
							//U suprotnom mi je neka vrednost iz intervala [0.0, 1.0)
							alphaZvezdiceSkrivenePozadine[i] = 1.0f - (vremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f)/0.5f;
						}
						
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.0f);
					}
				}
			}
		}
		
		// The flag is recomputed after the updates so that it turns false once the last star has
		// expired. That lets the next call skip the loop entirely.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false; //Na pocetku se pretpostavlja da nema vise animiranih zvezdica
		for (int i = 0; i < 30; i++) 
		{
			if (animiranjeUTokuZvezdiceSkrivenePozadine[i]) 
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
}
