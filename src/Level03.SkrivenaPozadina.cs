/*
 * Drives a hidden background shown through a second camera, plus the buttons, items and star
 * particles that go with it. Each frame, the grow and shrink methods advance one shared timer and
 * resize that camera's viewport rectangle over 0.25 s. The hover and click methods map the object
 * under the pointer to sprite highlights and result codes. The star pool works in two steps each
 * frame: AktivirajAnimiranjeZvezdicaSkrivenePozadine starts a star at the mouse and sets the flag
 * that AnimirajZvezdiceSkrivenePozadine checks before moving, fading and freeing stars.
 */
using UnityEngine;

using UnityEngine.UI;


public partial class Level03 : MonoBehaviour {

//--------------------------SKRIVENA POZADINA PRIKAZ POZADINE------------------------------------

			public bool SkrivenaPozadinaUvecavaj ()
			{
				// Becomes true only on the call where the timer has passed 0.25 s, which tells the
				// caller the grow step is done.
				bool slideInFinished = false;
				
				float currentSkalaX = 0;
			
			// This method only adds to the timer and never resets it, so the timer's value when a
			// grow starts decides how far along the animation begins.
			timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
			
			// The scale rises linearly from 0 to 1 over 0.25 s; for example, after 0.1 s it is
			// 0.4.
			currentSkalaX = timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
			
			// Moves linearly from the start position toward the end position by the same fraction.
			// This step is not clamped, so a late frame at 0.3 s would give a fraction of 1.2 and
			// overshoot; the block below snaps such values back.
			aktuelnaPozicijaXSkrivenePozadine = pocetnaPozicijaXSkrivenePozadine + (KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE - pocetnaPozicijaXSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
			aktuelnaPozicijaYSkrivenePozadine = pocetnaPozicijaYSkrivenePozadine + (KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE - pocetnaPozicijaYSkrivenePozadine)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
	
			// The comparison is strict, so a call landing exactly on 0.25 s already has the end
			// values but still returns false; the next call reports completion.
			if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
			{
				currentSkalaX = 1;
				
				slideInFinished = true;
					
				aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
				aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			}
			
			// Sets the hidden-background camera to the same fixed local position on every call.
			kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
			
			// Camera.rect uses viewport fractions from 0 to 1, so the full size divided by the
			// screen size is scaled by the animation progress.
			float currentWidthSkrivenaPozadina = currentSkalaX*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
			float currentHeightSkrivenaPozadina = currentSkalaX*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
				
			// The origin is a fixed centre point minus half the current size, so the rectangle
			// grows around that centre. At scale 0.5, the width is half the full width and x sits
			// a quarter of the full width left of the centre. The Y centre adds a fixed 576 where
			// X adds the background width.
			float currentKameraSkrivenaPozadinaX = -0.5f*currentWidthSkrivenaPozadina + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
			float currentKameraSkrivenaPozadinaY = -0.5f*currentHeightSkrivenaPozadina + (aktuelnaPozicijaYSkrivenePozadine + 576f)/VISINA_EKRANA;
 				
			kameraZaSkrivenuPozadinu.rect = new Rect(currentKameraSkrivenaPozadinaX, currentKameraSkrivenaPozadinaY, currentWidthSkrivenaPozadina, currentHeightSkrivenaPozadina);				
				
				
				return slideInFinished;				
				
			}

			
				/// <summary>
				/// Mirrors the grow step. Scale goes from 1 to 0 while the position moves from the
				/// end point back toward the start point, using the same shared timer. On
				/// finishing, the position snaps to the end point and the rectangle collapses to
				/// zero size.
				/// </summary>
				public bool SkrivenaPozadinaUmanjuj ()
			{
				bool slideInFinished = false;
				
				float currentSkalaX = 0;
			
			timeOfAnimationFadeInSkrivenaPozadina += Time.deltaTime;
			
			// Past 0.25 s this would turn negative (0.3 s gives -0.2), so the block below forces
			// it to 0 before the rectangle is built.
			currentSkalaX = 1 - timeOfAnimationFadeInSkrivenaPozadina / 0.25f;
			
			aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE + (pocetnaPozicijaXSkrivenePozadine - KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
			aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + (pocetnaPozicijaYSkrivenePozadine - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE)*timeOfAnimationFadeInSkrivenaPozadina/0.25f;
	
			if (timeOfAnimationFadeInSkrivenaPozadina > 0.25f)
			{
				currentSkalaX = 0;
				
				slideInFinished = true;
				
				aktuelnaPozicijaXSkrivenePozadine = KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
				aktuelnaPozicijaYSkrivenePozadine = KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			}
			
			kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0, -10);
			
			float currentWidthSkrivenaPozadina = currentSkalaX*SIRINA_SKRIVENE_POZADINE/SIRINA_EKRANA;
			float currentHeightSkrivenaPozadina = currentSkalaX*VISINA_SKRIVENE_POZADINE/VISINA_EKRANA;
				
			float currentKameraSkrivenaPozadinaX = -0.5f*currentWidthSkrivenaPozadina + (aktuelnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE)/SIRINA_EKRANA;
			float currentKameraSkrivenaPozadinaY = -0.5f*currentHeightSkrivenaPozadina + (aktuelnaPozicijaYSkrivenePozadine + 576f)/VISINA_EKRANA;
 				
			kameraZaSkrivenuPozadinu.rect = new Rect(currentKameraSkrivenaPozadinaX, currentKameraSkrivenaPozadinaY, currentWidthSkrivenaPozadina, currentHeightSkrivenaPozadina);				
				
				
				return slideInFinished;				
				
			}
			
			/// <summary>
			/// Returns true when the pointer is over an item in slots 30–39 that is being sought
			/// and not yet found, or over one of the menu buttons; the hint button counts only when
			/// it is fully charged. The hovered button gets its highlighted sprite and the others
			/// are set back to normal.
			/// </summary>
			public bool MouseOverSkrivenaPozadina (GameObject xxx)
			{
				// Offset into mustraZoomIn: pair 0/1 when zoom is off and pair 2/3 when it is on,
				// with +1 giving the hover look.
				int uvecavanjeZoomIn=0;
				if (zumiranjeUkljucenoSkrivenaLokacija)
				{
					uvecavanjeZoomIn = 2;
				}
				
				// Starts false; any later match below can set it, and none of them clears it.
				bool vratIstinu=false;
				
				//proveravam da li je u skrivenoj pozadini neki predmet
				for (int i=30; i<40; i++)
				if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
				vratIstinu = true;
				
				
				// Highlights the back button, sets every other button to normal and puts the three
				// anchor markers back at their base positions.
				if (backToMainMenu==xxx)
				{
					backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
					albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
					albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
					hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
					zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[uvecavanjeZoomIn].GetComponent<SpriteRenderer>().sprite;
					
					for (int i = 0; i<3; i++)
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
					
					vratIstinu=true;
				}
				
				
				// Same pattern with the animals album highlighted.
				if (albumZivotinja==xxx)
				{
					albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
					backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
					albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
					hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
					
					for (int i = 0; i<3; i++)
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
					
					zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[uvecavanjeZoomIn].GetComponent<SpriteRenderer>().sprite;
					
					vratIstinu=true;
				}
				
				if (albumBrodova==xxx)
				{
					albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
					backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
					albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
					hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
					zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[uvecavanjeZoomIn].GetComponent<SpriteRenderer>().sprite;
					// Hovering the ships album also raises the three anchor markers 6 units in Y;
					// every other branch puts them back at their base Y.
					for (int i = 0; i<3; i++)
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6, 0);
					
					vratIstinu=true;
				}
				
				
				// The zoom button takes the hover sprite of whichever pair the current zoom state
				// selects.
				if (zoomInSkrivenaLokacija==xxx)
				{
					zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[uvecavanjeZoomIn+1].GetComponent<SpriteRenderer>().sprite;
					
					backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
					albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
					albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
					hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
					
					for (int i = 0; i<3; i++)
					prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
					
					vratIstinu=true;
				}
						
				// The hint branch runs only when a hint exists and a hidden item belongs to this
				// background. Inside it, the hint sprite and the true result depend on the charge
				// timer being full, while the other buttons are reset either way.
				if (hintHint==xxx && DaLiPostojiHintUProstoriji() && DaLiPostojiSkriveniPredmetUSkrivenojPozadini())		//pokazuje se samo ukoliko treba naci neki predmet ovde
				{
				
				if (trenutnoVremePunjenjaHint>=UKUPNO_VREME_PUNJENJA_HINT)
				{
					hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
					vratIstinu=true;
				}				
				
				backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[uvecavanjeZoomIn].GetComponent<SpriteRenderer>().sprite;
				
				for (int i = 0; i<3; i++)
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				}				
				
				return vratIstinu;
			}

			/// <summary>
			/// Resets every button to its normal sprite, keeping the zoom pair that matches the
			/// current zoom state, and returns the anchor markers to their base positions.
			/// </summary>
			public void MouseNotOverSkrivenaPozadina ()
			{
				int uvecavanjeZoomIn=0;
				if (zumiranjeUkljucenoSkrivenaLokacija)
				{
					uvecavanjeZoomIn = 2;
				}
				
				backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
				albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
				albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
				zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[uvecavanjeZoomIn].GetComponent<SpriteRenderer>().sprite;
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
				
				for (int i = 0; i<3; i++)
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}			

			/// <summary>
			/// Maps a clicked object to an action code: 101 hint, 102 zoom, 109 back, 103 animals
			/// album, 104 ships album, and -10 for anything else. The hint click checks only that a
			/// hint exists, not its charge. Repeating the album checks gives the same codes.
			/// </summary>
			public int PritisnutoDugmeSkrivenaPozadina (GameObject xxx)
			{
				int vraceniRezultat=-10;
				
				if (hintHint==xxx && DaLiPostojiHintUProstoriji())
				{
					vraceniRezultat = 101;
				}	
				
				if (zoomInSkrivenaLokacija==xxx)
				{
					vraceniRezultat=102;
				}
				
				if (backToMainMenu==xxx)
				{
					vraceniRezultat = 109;
				}
				
				if (albumZivotinja==xxx)
				{
					vraceniRezultat=103;
				}
				
				if (albumBrodova==xxx)
				{
					vraceniRezultat=104;
				}
				
				if (albumZivotinja==xxx)
				{
					vraceniRezultat=103;
				}
				
				if (albumBrodova==xxx)
				{
					vraceniRezultat=104;
				}
				
				
				return vraceniRezultat;
				
			}	

			/// <summary>
			/// Returns the slot index (30–39) of a clicked item that is being sought and not yet
			/// found, or -10. If the same object matched more than one slot, the highest index
			/// would win because the loop keeps overwriting.
			/// </summary>
			public int PritisnutoDugmeSkrivenaPozadinaIznadPredmeta (GameObject xxx)
			{
				int vratioBrojPritisnutogPredmeta = -10;
				
				for (int i=30; i<40; i++)
				if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
				vratioBrojPritisnutogPredmeta = i;								//predmet koji je pritisnut
				
				return vratioBrojPritisnutogPredmeta;
			}
	
			/// <summary>
			/// Swaps which zoom button is active, so in the hidden location only the location's own
			/// button shows.
			/// </summary>
			public void UkljuciZoomInSkrivenaLokacija()
			{
				zoomIn.SetActive(false);
				zoomInSkrivenaLokacija.SetActive(true);
			} 
			
			/// <summary>
			/// Reverses the swap above, bringing back the general zoom button.
			/// </summary>
			public void IskljuciZoomInSkrivenaLokacija()
			{
				zoomIn.SetActive(true);
				zoomInSkrivenaLokacija.SetActive(false);
			}

//---------------------------- INICIJALIZACIJA PROMENLJIVIH ZA ZVEZDICE -----------------
	public void InicijalizujPromenljiveZaZvezdicePortaSkrivenePozadine()
	{
		
		//inicijalizacija
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		// Clears the 30-slot star pool: every slot is idle, invisible and at zero. After this the
		// first emission happens once the elapsed time passes the current wait.
		protekloVremeOdPrethodneIspusteneZvezdice = 0;
		
		for (int i=0; i<30; i++)
		{
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			trenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0;
			trenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0;
			pomerajXZvezdiceSkrivenePozadine[i]=0;
			pomerajYZvezdiceSkrivenePozadine[i]=0;
			vremeAnimiranjaZvezdiceSkrivenePozadine[i]=0;
			alphaZvezdiceSkrivenePozadine[i]=0;
			scaleZvezdiceSkrivenePozadine[i]=0;
			animiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
		}		
		
		// Resets the second, 10-slot pool the same way. Its start delays are loaded from
		// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X rather than zero.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
		
		
		for (int i=0; i<10; i++)
		{
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
			PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0;
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0;
			ppPomerajXZvezdiceSkrivenePozadine[i]=0;
			ppPomerajYZvezdiceSkrivenePozadine[i]=0;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]=0;
			ppAlphaZvezdiceSkrivenePozadine[i]=0;
			ppScaleZvezdiceSkrivenePozadine[i]=0;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
			ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
		}		
		
	}

	/// <summary>
	/// Resets the fall and fade-in state of the six signs and sets each sign's scale to 1.
	/// </summary>
	public void InicijalizujPromenljiveZaTabluSaNatipsom()
	{
		for (int i=0; i<6; i++)
		{
			animiranjePadaTableSaNatpisom[i] = false;
			timeOfAnimationPadaTableSaNatpisom[i] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom[i] = 0;
			animiranjeFadeInTableSaNatpisom[i] = false;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0;
			sizeTablaSaNatpisom[i] = 0;
			trenutnaVelicinaTableSaNatpisom[i] = 1;
			// Copies the size of the sign picked by nizIndexaDaLiSeTraziDatiPredmet[i]. Each pass
			// zeroes entry i first, so when that index is i or lower, the copied value is 0.
			trenutnaVelicinaSlova[i] = sizeTablaSaNatpisom[nizIndexaDaLiSeTraziDatiPredmet[i]];
		}		
	}

//------------------------ ANIMIRANJE ZA ZVEZDICE ----------------------------
public void AktivirajAnimiranjeZvezdicaSkrivenePozadine ()
{
	Vector3 mousePos;
	float mousePosX;
	float mousePosY;
	int indexBesposlenogIspustaca = 0;
	
	// Converts the pointer from screen pixels to world space through the main camera; only x and y
	// are used.
	mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
	
	mousePosX = mousePos.x;
	mousePosY = mousePos.y;
	
	// At most one star is emitted per call, and only after the random wait has run out.
	protekloVremeOdPrethodneIspusteneZvezdice += Time.deltaTime;
	
	if (protekloVremeOdPrethodneIspusteneZvezdice>vremeCekanjaDoNaredneZvezdice)
	{
		bool pronasaoNeAktivnogEmitera = false;
		//proverava da li ima nekog ispusta koji nije aktivan
		for (int i=0; i<30; i++)
		if (pronasaoNeAktivnogEmitera == false && animiranjeUTokuZvezdiceSkrivenePozadine[i] == false)
		{
			pronasaoNeAktivnogEmitera = true;
			indexBesposlenogIspustaca = i;
		}
		if (pronasaoNeAktivnogEmitera)
		{
			animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			protekloVremeOdPrethodneIspusteneZvezdice = 0;
			// The next wait is random between the minimum constant and 0.1 s, which sets the
			// emission rate.
			vremeCekanjaDoNaredneZvezdice = Random.Range(MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE, 0.1f);
			
			// Scatters the star up to 5 units around the pointer on each axis.
			trenutnaPozicijaXZvezdiceSkrivenePozadine[indexBesposlenogIspustaca] = mousePosX  + Random.Range (-5f, 5f);
			trenutnaPozicijaYZvezdiceSkrivenePozadine[indexBesposlenogIspustaca] = mousePosY  + Random.Range (-5f, 5f);
			
			// When vrednostZumiranja is 1, the position counts as unzoomed and the zoomed copy is
			// doubled. Otherwise the position counts as zoomed, and the unzoomed copy is half its
			// offset from the background centre; for example, x 100 with centre 20 gives 40.
			if (vrednostZumiranja == 1)
			{
				ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexBesposlenogIspustaca] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexBesposlenogIspustaca];
				ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexBesposlenogIspustaca] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexBesposlenogIspustaca];
				ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexBesposlenogIspustaca] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexBesposlenogIspustaca];
				ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexBesposlenogIspustaca] = 2*ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexBesposlenogIspustaca];
			}
			else
			{
				float smanjivanjeCentarX = pozadinaCentarXOsa;
				float smanjivanjeCentarY = pozadinaCentarYOsa;
			
				ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[indexBesposlenogIspustaca] = trenutnaPozicijaXZvezdiceSkrivenePozadine[indexBesposlenogIspustaca];
				ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[indexBesposlenogIspustaca] = trenutnaPozicijaYZvezdiceSkrivenePozadine[indexBesposlenogIspustaca];
			
				ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[indexBesposlenogIspustaca] = 0.5f*(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexBesposlenogIspustaca] - smanjivanjeCentarX);
				ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[indexBesposlenogIspustaca] = 0.5f*(trenutnaPozicijaYZvezdiceSkrivenePozadine[indexBesposlenogIspustaca] - smanjivanjeCentarY);
			}	
			
			// Drift speed per axis, in -2..2; AnimirajZvezdiceSkrivenePozadine multiplies it by 30
			// times the frame time.
			pomerajXZvezdiceSkrivenePozadine[indexBesposlenogIspustaca] = Random.Range (-2f, 2f);
			pomerajYZvezdiceSkrivenePozadine[indexBesposlenogIspustaca] = Random.Range (-2f, 2f);
		
			alphaZvezdiceSkrivenePozadine[indexBesposlenogIspustaca] = 1;
			scaleZvezdiceSkrivenePozadine[indexBesposlenogIspustaca] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

			animiranjeUTokuZvezdiceSkrivenePozadine[indexBesposlenogIspustaca] = true;
		
			zvezdiceZaPortDoSkrivenePozadine[indexBesposlenogIspustaca].SetActive(true);
		
			zvezdiceZaPortDoSkrivenePozadine[indexBesposlenogIspustaca].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[indexBesposlenogIspustaca], trenutnaPozicijaYZvezdiceSkrivenePozadine[indexBesposlenogIspustaca], 0);			
			zvezdiceZaPortDoSkrivenePozadine[indexBesposlenogIspustaca].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[indexBesposlenogIspustaca]);
			// The visible scale is multiplied by vrednostZumiranja, so stars look larger while
			// zoomed.
			zvezdiceZaPortDoSkrivenePozadine[indexBesposlenogIspustaca].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indexBesposlenogIspustaca], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[indexBesposlenogIspustaca], 1);
		}		
		
	}
	
}	
	
/// <summary>
/// Moves, fades and expires the active stars, then recomputes whether any are still running.
/// </summary>
public void AnimirajZvezdiceSkrivenePozadine ()
{		
	float deltaTime = Time.deltaTime;
	
	
	
	// Skips all per-star work once no star is active, leaving only the cheap recheck below.
	if (animacijaUTokuBarJedneZvezdiceSkrivenePozadine)
	{
		
		
		for (int i=0; i<30; i++)			//uveseveremo vreme animiranja po kvadru za svaki ispustac koji je aktivan
		{
			if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
			{				
				vremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
				// Each star lives 1.5 s. After that every value is cleared and its object is
				// deactivated, so the emitter can reuse the slot.
				if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
				{ 	
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;
					trenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0;
					trenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0;
					pomerajXZvezdiceSkrivenePozadine[i]=0;
					pomerajYZvezdiceSkrivenePozadine[i]=0;
					vremeAnimiranjaZvezdiceSkrivenePozadine[i]=0;
					alphaZvezdiceSkrivenePozadine[i]=0;
					scaleZvezdiceSkrivenePozadine[i]=0;
					
					animiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
					zvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
				}
				else
				{	
					// The speed scale is per second. At 60 fps it is about 0.5 per frame, so a
					// drift of 2 moves about 1 unit per frame.
					float pomerajKojiSeDodajeZvezdicama = Time.deltaTime*30;
				
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pomerajKojiSeDodajeZvezdicama*pomerajXZvezdiceSkrivenePozadine[i];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pomerajKojiSeDodajeZvezdicama*pomerajYZvezdiceSkrivenePozadine[i];
					// The zoomed copy moves twice as far, keeping it consistent with the factor of
					// 2 used when the star was emitted.
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2*pomerajKojiSeDodajeZvezdicama*pomerajXZvezdiceSkrivenePozadine[i];
					ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2*pomerajKojiSeDodajeZvezdicama*pomerajYZvezdiceSkrivenePozadine[i];
					trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pomerajKojiSeDodajeZvezdicama*pomerajXZvezdiceSkrivenePozadine[i];
					trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pomerajKojiSeDodajeZvezdicama*pomerajYZvezdiceSkrivenePozadine[i];
					// Alpha stays at 1 for the first second, then falls linearly to 0 over the
					// last half second; at 1.25 s it is 0.5.
					if (vremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1)
				    alphaZvezdiceSkrivenePozadine[i] = 1;
				    else
				   alphaZvezdiceSkrivenePozadine[i] = 1 - ((vremeAnimiranjaZvezdiceSkrivenePozadine[i]-1)/0.5f);
					
					zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);			
					zvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceSkrivenePozadine[i]);
					zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*scaleZvezdiceSkrivenePozadine[i], 1);
				}	
			}
			
		}
	}
	
	//u slucaju da je poslednja zvezdica zavrsila sa animacijom stopiramo da se prikazuju
	
	
	animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
	
	// Recomputed on every call, so the flag stays true until the last star has expired and becomes
	// true again as soon as the emitter starts a new one.
	for (int i=0; i<30; i++)
	{
		if (animiranjeUTokuZvezdiceSkrivenePozadine[i])
		animacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
	}
	
	
}	
	
	
}
