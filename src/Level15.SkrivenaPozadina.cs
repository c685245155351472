/*
 * Drives the hidden-background overlay of level 15: a secondary camera whose viewport rect grows
 * out of, or shrinks back into, a corner over 0.25 s; hover and click handling for the overlay's
 * buttons and its sought items; and a pool of sparkle stars that trail the mouse. The grow and
 * shrink methods share timeOfAnimationFadeInSkrivenaPozadina and the current X/Y position fields,
 * and both return true on the frame the 0.25 s run ends. Hover methods swap sprites between the
 * mustra* templates, and click methods return integer codes for the caller to act on. Stars are
 * launched by AktivirajAnimiranjeZvezdicaSkrivenePozadine into free slots of 30 parallel arrays
 * and advanced each frame by AnimirajZvezdiceSkrivenePozadine.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
	//Skrivena pozadina se uvecava sa desne strane
	public bool SkrivenaPozadinaUvecavaj()
	{
		// Called once per frame while the overlay opens; returns false until the 0.25 s run has
		// finished, then true. The timer is only ever added to here, so it has to be zeroed
		// elsewhere before each new run.
		bool vratioSamSebe = false;
				
		float skaliranjeUvecavanjeSkrivenaPozadina = 0;
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		// Scale rises linearly with elapsed time, e.g. 0.125 s gives 0.5; it is held at 1 once the
		// run ends.
		skaliranjeUvecavanjeSkrivenaPozadina = (timeOfAnimationFadeInSkrivenaPozadina/0.25f);

		// Position moves linearly from the start point to the end point over the same 0.25 s, so
		// at 0.125 s it sits halfway.
		aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE-pocetnaPozicijaXSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE-pocetnaPozicijaYSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
		// On the frame the timer passes 0.25 s, scale and position snap to their end values, so
		// the last frame never overshoots.
		if(timeOfAnimationFadeInSkrivenaPozadina>0.25f )
		{
			skaliranjeUvecavanjeSkrivenaPozadina = 1;
			vratioSamSebe = true;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		// The camera is placed at a fixed spot every frame; only its viewport rect animates.
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , 0, -10);
		// Viewport width and height are fractions of the screen, scaled by the animation factor,
		// so they are 0 at the start and the full overlay size at the end.
		float sirinaCameraSkrivenaPozadina = skaliranjeUvecavanjeSkrivenaPozadina*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		float visinaCameraSkrivenaPozadina = skaliranjeUvecavanjeSkrivenaPozadina*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		// Subtracting half the width keeps the rect centred at (position +
		// SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA horizontally and (position + 576) /
		// VISINA_EKRANA vertically while it grows.
		float rectXSkrivenaPozadina = -0.5f*sirinaCameraSkrivenaPozadina + (aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float rectYSkrivenaPozadina = -0.5f*visinaCameraSkrivenaPozadina + (aktuelnaPozicijaYSkrivenePozadine+576)/VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(rectXSkrivenaPozadina , rectYSkrivenaPozadina, sirinaCameraSkrivenaPozadina, visinaCameraSkrivenaPozadina);
		
		return vratioSamSebe;
	}
	
	
	
	
	//Skrivena pozadina se umanjuje i odlazi desno
	public bool SkrivenaPozadinaUmanjuj()
	{
		// Mirror of SkrivenaPozadinaUvecavaj for closing: per frame it shrinks the rect and moves
		// it from the end point back toward the start point, returning true once 0.25 s has
		// passed. It shares the same timer, which must be reset to zero between opening and
		// closing.
		bool vratioSamSebe = false;
		float skaliranjeUvecavanjeSkrivenaPozadina = 0;
		
		timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
		// Scale falls from 1 to 0, e.g. 0.2 s gives 1 - 0.8 = 0.2.
		skaliranjeUvecavanjeSkrivenaPozadina = 1 - (timeOfAnimationFadeInSkrivenaPozadina/0.25f);
		
		aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine-KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
		
		if(timeOfAnimationFadeInSkrivenaPozadina>0.25f )
		{
			// With scale at 0 the viewport gets zero width and height on the final frame.
			skaliranjeUvecavanjeSkrivenaPozadina = 0;
			vratioSamSebe = true;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
		}
		
		kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU , 0, -10);
		float sirinaCameraSkrivenaPozadina = skaliranjeUvecavanjeSkrivenaPozadina*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
		float visinaCameraSkrivenaPozadina = skaliranjeUvecavanjeSkrivenaPozadina*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
		float rectXSkrivenaPozadina = -0.5f*sirinaCameraSkrivenaPozadina + (aktuelnaPozicijaXSkrivenePozadine+SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
		float rectYSkrivenaPozadina = -0.5f*visinaCameraSkrivenaPozadina + (aktuelnaPozicijaYSkrivenePozadine+576)/VISINA_EKRANA;
		
		kameraZaSkrivenuPozadinu.rect = new Rect(rectXSkrivenaPozadina , rectYSkrivenaPozadina, sirinaCameraSkrivenaPozadina, visinaCameraSkrivenaPozadina);
		
		return vratioSamSebe;
	}
	
	
	
	
	
	//Fja u slucaju kada je mis nad skrivenom pozadinom menja boju backToMainMenu dugmeta
	public bool MouseOverSkrivenaPozadina(GameObject xxx)
	{
		// Selects the zoom-icon sprite pair: template indices 0/1 when zoom is off and 2/3 when it
		// is on, where the +1 entry is the hover look.
		int koeficijentZumiranjaBrojac = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija == true)
		{
			koeficijentZumiranjaBrojac=2;
		}
	
	
		bool vratioSamSebe = false;
		// Slots 30 to 39 of predmeti belong to this overlay; hovering one only makes the method
		// return true, and only if the current player is still seeking it and has not found it
		// yet. No sprite changes for items.
		for(int i=30; i<40; i++)	//40 je broj svih mogucih bubica
		{
			if(predmeti[i]==xxx && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				vratioSamSebe = true;
			}
		}

		// Each button branch follows one pattern: show the hover sprite (template 1) on that
		// button and the normal sprite (template 0) on the other buttons, then put the three
		// anchor markers back at their stored coordinates.
		if(backToMainMenu == xxx)
		{
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;	
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[koeficijentZumiranjaBrojac].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++ )
			{					
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			
			vratioSamSebe = true;
		}
		if(albumZivotinja == xxx)
		{	
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++ )
			{	
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[koeficijentZumiranjaBrojac].GetComponent<SpriteRenderer>().sprite;
			
			vratioSamSebe = true;
		}
		if(albumBrodova == xxx)
		{			
			// Hovering the ships album also lifts the three anchor markers 6 units above their
			// stored Y, while every other branch keeps them at the stored Y.
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[koeficijentZumiranjaBrojac].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++ )
			{	
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6, 0);
			}
			
			vratioSamSebe = true;
		}
		
		if(zoomInSkrivenaLokacija == xxx)
		{	
			// Hover look for the zoom icon is the entry after the current pair's base, so index 1
			// without zoom and 3 with zoom.
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[koeficijentZumiranjaBrojac+1].GetComponent<SpriteRenderer>().sprite;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++ )
			{	
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			
			vratioSamSebe = true;
		}
		
		
		// The hint button counts only when the room has a hint and a hidden item remains in the
		// overlay; otherwise hovering it does nothing here.
		if(hintHint == xxx && DaLiPostojiHintUProstoriji() == true && DaLiPostojiSkriveniPredmetUSkrivenojPozadini() == true)
		{	
			// The hint shows its hover sprite and makes the method return true only once its
			// charge time has reached the full value. While charging, the other buttons are still
			// reset but the hint sprite is left as it is.
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				vratioSamSebe = true;
			}
			
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[koeficijentZumiranjaBrojac].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++ )
			{	
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
		}
		return vratioSamSebe;
	}
	
	
	
	// ovde menjamo sve mustre na pozicije u pitanju
	public void MouseNotOverSkrivenaPozadina()
	{
		// Returns every overlay button to its normal sprite and the anchor markers to their stored
		// positions; the zoom icon still follows the current zoom state via the 0/2 index.
		int koeficijentZumiranjaBrojac = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija == true)
		{
			koeficijentZumiranjaBrojac=2;
		}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[koeficijentZumiranjaBrojac].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i=0; i<3; i++ )
		{	
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}
	
	
	/*********************************************
	 * Fja koja se poziva nakon pritiska miseva  *
	 **********************************************/
	public int PritisnutoDugmeSkrivenaPozadina(GameObject xxx)
	{
		// Maps a clicked object to an action code: -10 for nothing, 101 hint, 102 zoom, 109 back
		// to main menu, 103 animals album, 104 ships album. Checks run in order, so if one object
		// matched several fields the last matching check would decide.
		int vratioSamSebe = -10;
		
		// The hint code only requires a hint in the room; unlike hovering, the charge time and the
		// hidden-item check are not tested here.
		if(hintHint == xxx && DaLiPostojiHintUProstoriji()==true )
		{
			vratioSamSebe = 101;
		}
		if(zoomInSkrivenaLokacija == xxx)
		{
			vratioSamSebe = 102;
		}
		if(backToMainMenu==xxx)
		{
			vratioSamSebe = 109;
		}
		if(albumZivotinja == xxx)
		{
			vratioSamSebe = 103;
		}
		if(albumBrodova==xxx)
		{
			vratioSamSebe = 104;
		}
		
		if(albumZivotinja == xxx)
		{
			vratioSamSebe = 103;
		}
		if(albumBrodova==xxx)
		{
			vratioSamSebe = 104;
		}
		
		return vratioSamSebe;
	}
	
	
	/*********************************************
	 * Fja koja se poziva nakon pritiska miseva  *
	 **********************************************/
	public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta(GameObject xxx)
	{
		// Returns the predmeti index (30 to 39) of a clicked item that is still being sought and
		// not yet found, or -10. If the same object sat in several such slots, the highest index
		// would be returned.
		int vratioSamSebe = -10;
		for(int i=30; i<40; i++)	//40 je broj svih mogucih bubica
		{
			if(predmeti[i]==xxx && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				vratioSamSebe = i;
			}
		}
		return vratioSamSebe;
	}
	
	
	
	
	
	
	
	
	/* ***********************************
	 * OBE OD ISPOD DVE FUNKCIJE SU       *
	 * ISTO POMOCNE  				      *
	 ************************************/
	public void UkljuciZoomInSkrivenaLokacija()
	{
		// These two keep exactly one of the two zoom icons active: the overlay's own icon while
		// the overlay is shown, the regular one otherwise.
		zoomIn.SetActive(false);
		zoomInSkrivenaLokacija.SetActive(true);
	}
	public void IskljuciZoomInSkrivenaLokacija()
	{
		zoomIn.SetActive(true);
		zoomInSkrivenaLokacija.SetActive(false);
	}
	
	
	

	
	
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{
		// Puts all 30 star slots and all 10 pp star slots into their idle state: zero coordinates,
		// offsets, timers, alpha and scale, and no animation running.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		protekloVremeOdPrethodneIspusteneZvezdice = 0;
		for(int i=0; i<30; i++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
			pomerajXZvezdiceSkrivenePozadine[i] = 0;
			pomerajYZvezdiceSkrivenePozadine[i] = 0;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
			alphaZvezdiceSkrivenePozadine[i] = 0;
			scaleZvezdiceSkrivenePozadine[i] = 0;			
			animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
		}
		
		
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
		for(int i=0; i<10; i++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
			ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
			ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
			ppAlphaZvezdiceSkrivenePozadine[i] = 0;
			ppScaleZvezdiceSkrivenePozadine[i] = 0;			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
			
			// Each pp slot's start delay is set from LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X
			// rather than zero.
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		}
	}
	
	
	
	
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		// Resets the fall and fade-in state of the six sign slots and sets their current size to
		// 1.
		for(int i = 0; i < 6; i++)
		{
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;
			
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0;
			sizeTablaSaNatpisom[i] = 0;
			trenutnaVelicinaTableSaNatpisom[i] = 1;
			// The letter size is read through nizIndexaDaLiSeTraziDatiPredmet[i], so that index
			// must lie inside sizeTablaSaNatpisom; slots up to i have just been zeroed, and a
			// larger index reads whatever is stored there.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}
	}
	
	
	
	
	
	public void AktivirajAnimiranjeZvezdicaSkrivenePozadine()
	{
		Vector3 mousePos; 
		float mousePosX, mousePosY;

		// The mouse position is converted to world space by the main camera, so stars spawn where
		// the cursor appears in the scene.
		mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		mousePosX = mousePos.x;
		mousePosY = mousePos.y;
		
		int indeksSlobodneZvezdice = 0;
			
		// The wait timer keeps running while no slot is free, so a star is launched on the first
		// call after a slot frees up.
		protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
		if(protekloVremeOdPrethodneIspusteneZvezdice > vremeCekanjaDoNaredneZvezdice)
		{
			bool jeLiPronadjenaSlobodnaZvezdica = false;
			// Takes the lowest-indexed slot with no animation running; later free slots are
			// ignored by the flag.
			for(int i=0; i<30; i++)	//30 je broj zvezdica na svakoj pozadini
			{
				if(jeLiPronadjenaSlobodnaZvezdica==false && animiranjeUTokuZvezdiceSkrivenePozadine[i]==false)
				{
					jeLiPronadjenaSlobodnaZvezdica = true;
					indeksSlobodneZvezdice = i;
				}
			}
		
			if(jeLiPronadjenaSlobodnaZvezdica == true)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				protekloVremeOdPrethodneIspusteneZvezdice = 0;
				// The next star waits a random time between
				// MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE and 0.1 s.
				vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
				
				// Each star spawns up to 5 units away from the cursor on each axis.
				trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksSlobodneZvezdice] = mousePosX + Random.Range(-5.0f, 5.0f);				
				trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksSlobodneZvezdice] = mousePosY + Random.Range(-5.0f, 5.0f);
				
				// Two coordinate sets are kept, one for the normal view and one for the 2x zoomed
				// view. At zoom 1 the spawn point is the normal coordinate and the zoomed one is
				// twice it. Otherwise the spawn point is the zoomed coordinate, and the normal one
				// is half its offset from the background centre, e.g. x 100 with centre 20 gives
				// 40.
				if(vrednostZumiranja == 1)
				{
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksSlobodneZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksSlobodneZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksSlobodneZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksSlobodneZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksSlobodneZvezdice] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksSlobodneZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksSlobodneZvezdice] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksSlobodneZvezdice];
				}
				else 
				{
					float centarPozadineXOsa = pozadinaCentarXOsa;
					float centarPozadineYOsa = pozadinaCentarYOsa;
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indeksSlobodneZvezdice] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksSlobodneZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indeksSlobodneZvezdice] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksSlobodneZvezdice];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indeksSlobodneZvezdice] = 0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksSlobodneZvezdice] - centarPozadineXOsa);
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indeksSlobodneZvezdice] = 0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksSlobodneZvezdice] - centarPozadineYOsa);
				}
				
				
				
				// Random drift of up to 2 units per axis, applied each frame by
				// AnimirajZvezdiceSkrivenePozadine.
				pomerajXZvezdiceSkrivenePozadine[indeksSlobodneZvezdice] = Random.Range(-2.0f, 2.0f);
				pomerajYZvezdiceSkrivenePozadine[indeksSlobodneZvezdice] = Random.Range(-2.0f, 2.0f);
				alphaZvezdiceSkrivenePozadine[indeksSlobodneZvezdice] = 1;
				scaleZvezdiceSkrivenePozadine[indeksSlobodneZvezdice] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
				animiranjeUTokuZvezdiceSkrivenePozadine[indeksSlobodneZvezdice] = true;
				
				zvezdiceZaPortDoSkrivenePozadine[indeksSlobodneZvezdice].SetActive(true);
				zvezdiceZaPortDoSkrivenePozadine[indeksSlobodneZvezdice].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indeksSlobodneZvezdice], trenutnaPozicijaYZvezdiceSkrivenePozadine[indeksSlobodneZvezdice], 0);
				zvezdiceZaPortDoSkrivenePozadine[indeksSlobodneZvezdice].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[indeksSlobodneZvezdice]);
				// The object's scale is the random star scale multiplied by the current zoom
				// value.
				zvezdiceZaPortDoSkrivenePozadine[indeksSlobodneZvezdice].transform.localScale = new Vector3 (vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indeksSlobodneZvezdice], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indeksSlobodneZvezdice], 1);
			}
		}
	}
	
	
	
	
	
	public void AnimirajZvezdiceSkrivenePozadine()
	{		
		// Called every frame; it advances each running star slot and skips the loop entirely while
		// the any-star flag is false.
		float delta = Time.deltaTime;
		if(animacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{		
			for(int i=0; i<30; i++)
			{
				if(animiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
				{
					vremeAnimiranjaZvezdiceSkrivenePozadine[i] += delta;
					
					// A star lives 1.5 s; after that its slot is cleared to the idle values and
					// its object is deactivated, so AktivirajAnimiranjeZvezdicaSkrivenePozadine
					// can reuse it.
					if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
					{
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
						pomerajXZvezdiceSkrivenePozadine[i] = 0;
						pomerajYZvezdiceSkrivenePozadine[i] = 0;
						vremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
						alphaZvezdiceSkrivenePozadine[i] = 0;
						scaleZvezdiceSkrivenePozadine[i] = 0;							
						animiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						// Movement is frame-rate independent: drift times 30 per second, e.g.
						// drift 2 at about 0.0167 s per frame moves 1 unit per frame. The zoomed
						// coordinates move twice as far.
						float brzina = Time.deltaTime*30;	//30 je mnozitelj brzine !!!
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]  = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + brzina*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]  = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + brzina*pomerajYZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]  = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2*brzina*pomerajXZvezdiceSkrivenePozadine[i];
						ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]  = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2*brzina*pomerajYZvezdiceSkrivenePozadine[i];
						
						trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = trenutnaPozicijaXZvezdiceSkrivenePozadine[i] + brzina*pomerajXZvezdiceSkrivenePozadine[i];
						trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = trenutnaPozicijaYZvezdiceSkrivenePozadine[i] + brzina*pomerajYZvezdiceSkrivenePozadine[i];
						if(vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1)
						{
							alphaZvezdiceSkrivenePozadine[i] = 1;
						}
						else
						{
							// Alpha stays 1 for the first second, then falls linearly to 0 over
							// the last 0.5 s, e.g. 1.25 s gives 0.5.
							alphaZvezdiceSkrivenePozadine[i] = 1 - (vremeAnimiranjaZvezdiceSkrivenePozadine[i]-1)/0.5f;
						}
						
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
						zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[i]);
						zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3 (vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1);
					}
				}
			}
		}
		
		// Recomputes the any-star flag from all slots, so it turns false once the last star has
		// expired and the loop above stops running until a new star is launched.
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int i=0; i<30; i++)
		{
			if(animiranjeUTokuZvezdiceSkrivenePozadine[i]==true)
			{
				animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
}
