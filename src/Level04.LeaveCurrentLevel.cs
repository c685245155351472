/*
 * Resets zoom for the main and hidden scenes and drives two small in-level menus: a confirmation
 * for leaving the current level and a "times up" panel. Every menu object exists twice: one copy
 * on the main view and one at the hidden location, shifted right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and, for most objects, down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. A menu is shown by calling AktivirajLeaveCurrentLevel,
 * then ZatamniLeaveCurrentLevel, then resetting the animation timer and calling the fade-in once
 * per frame until it returns true. While the menu is up, the hover methods swap sprites and the
 * press methods turn the clicked object into a numeric code. The menu is hidden by resetting the
 * timer again, fading out, and then deactivating it.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level04 : MonoBehaviour {

	/// <summary>
	/// Puts both scenes back to zoom 1. It then sets every tracked object to its base coordinates
	/// and unzoomed scale and switches the hidden camera off last, so the view returns to its
	/// starting layout.
	/// </summary>
	public void IskljuciZumiranje()
	{
		{
			// A value of 1 is the unzoomed scale. Every localScale set below reads these two
			// fields, so they must be assigned before the loops run.
			vrednostZumiranja = 1; // 1 -> original, >1 -> uvecaj, <1 -> umanji
							vrednostZumiranjaSkrivenaLokacija = 1; // 1 -> original, >1 -> uvecaj, <1 -> umanji
							
							// Clearing both flags marks zoom as off for the main view and the
							// hidden location.
							zumiranjeUkljuceno = false;
							zumiranjeUkljucenoSkrivenaLokacija = false;

							// Both indices are 0, so each zoom button gets its sprite from
							// template mustraZoomIn[0].
							int joj, daj;
							joj = 0; daj = 0;

							// These initialisers and the two calls below run before the
							// repositioning loops.
							InicijalizujPromenljiveZaAnimaciju();
							InicijalizujPromenljiveZaPoene();
			
							PreuzmiPocetnePozicijePredmeta();
							PostaviSkaliranjeIspisaPredmeta();


							// Both background centres go back to the origin, and the transforms
							// below are built from these fields rather than from literals.
							pozadinaCentarXOsa = 0;  	pozadinaCentarYOsa = 0;
							skrivenaPozadinaCentarXOsa = 0; skrivenaPozadinaCentarYOsa = 0;
	
							pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, 
																		   pozadinaCentarYOsa,  1 );
	
							pozadina.transform.localScale = new Vector3 (vrednostZumiranja,
																		 vrednostZumiranja, 1); 		// puna velicina objekta pozadina			

							// The hidden background's X is its centre plus the camera offset, so
							// it lands at the hidden camera's position. Its Y stays at the centre
							// value, unlike the point and star objects further down, which also
							// subtract KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
							skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
																					    skrivenaPozadinaCentarYOsa,  1 );
	
							skrivenaPozadina.transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija,
																		             vrednostZumiranjaSkrivenaLokacija, 1); 		// puna velicina objekta pozadina	

						   	// The sprite is copied from a template object's SpriteRenderer instead
						   	// of being stored directly.
						   	zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[joj].GetComponent<SpriteRenderer>().sprite;
							zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[daj].GetComponent<SpriteRenderer>().sprite;

							// ~~~~ postavljanja na pocetne pozicije i skaliranje predmeta

			int i;

		  	// Items 0 to 29 belong to the main background and use their base coordinates
		  	// unchanged. Each item has two objects, predmeti and predmetiCeli, and both are placed
		  	// on the same point.
		  	for (i=0; i<30; i=i+1)
			{ 
				predmeti[i]  .transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
				predmeti[i]  .transform.localScale = new Vector3 (vrednostZumiranja,  vrednostZumiranja, 1); 	

				predmetiCeli[i]   .transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
				predmetiCeli[i]   .transform.localScale = new Vector3 (vrednostZumiranja,  vrednostZumiranja, 1); 	
			}

			// Items 30 to 39 are on the hidden background, so the X offset is added. For example,
			// a base X of 100 ends at 100 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. The item and
			// coordinate arrays therefore need at least 40 entries.
			for (i=30; i<40; i=i+1)
			{ 
				predmeti[i]  .transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
				predmeti[i]  .transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1); 	

				predmetiCeli[i]   .transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
				predmetiCeli[i]   .transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1); 	
			}


			// Three hearts, with two objects each, sit on the same coordinates from
			// SRCE_KOORDINATA_X/Y.
			for (i=0; i<3; i=i+1) // srce
			{ 
				srce[i]   .transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
				srce[i]   .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

				srceCelo[i]   .transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
				srceCelo[i]   .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			}

			// The anchors follow the same three-slot pattern as the hearts, using
			// SIDRO_KOORDINATA_X/Y.
			for (i=0; i<3; i=i+1) // sidro
			{ 
				sidro[i]   .transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
				sidro[i]   .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

				sidroCelo[i]   .transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
				sidroCelo[i]   .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
			}


			// port do skrivene pozadine
			portDoSkrivenePozadine   .transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
			// The port and its circle share one coordinate pair and the main zoom scale.
			portDoSkrivenePozadine   .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

			krugZaVaranjePortaSkrivenePozadine   .transform.localPosition = new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 1);
			krugZaVaranjePortaSkrivenePozadine   .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

// krugovi za varanje
			for (i=0; i<30; i=i+1)
			{ 
				// The circles for items 0 to 29 follow the same coordinates as the items
				// themselves.
				krugZaVaranje[i]   .transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 1);
				krugZaVaranje[i]   .transform.localScale = new Vector3 (vrednostZumiranja,  vrednostZumiranja, 1); 	
			}

			for (i=30; i<40; i=i+1)
			{ 
				// Circles 30 to 39 get the hidden X offset like their items. Their scale uses
				// vrednostZumiranja, which is 1 here, so it matches the hidden items' scale of 1.
				krugZaVaranje[i]   .transform.localPosition = new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 1);
				krugZaVaranje[i]   .transform.localScale = new Vector3 (vrednostZumiranja,  vrednostZumiranja, 1); 	
			}


							for (i=0; i<8; i=i+1)
							{ 
								// All eight hint stars are stacked on one fixed point instead of
								// per-item coordinates.
								zvezdicaZaHint[i]   .transform.localPosition = new Vector3(-923, -485, 1);
								zvezdicaZaHint[i]   .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
							}

							for (i=0; i<8; i=i+1)
							{ 
								// The hidden hint stars use a fixed X, and their fixed Y is
								// lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
								zvezdicaZaHintSkriveneLokacije[i]   .transform.localPosition = new Vector3(9077, 
				                                                                                           -485 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,  1);
								zvezdicaZaHintSkriveneLokacije[i]   .transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, 
																		                                 vrednostZumiranjaSkrivenaLokacija, 1);
							}
				
// prvih 40 cifri poena							
							for (i=0; i<40; i=i+1)
							{ 
								// For each of the 40 point digits, the main copy sits at its base
								// position. The hidden copy gets the X offset and is moved down by
								// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
								prikazPoena[i] .transform.localPosition = new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 1);
								prikazPoena[i] .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

								prikazPoenaSkrivenaLokacija[i] .transform.localPosition = new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
								                                                                      POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,  1);
								prikazPoenaSkrivenaLokacija[i] .transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, 
								                                                                    vrednostZumiranjaSkrivenaLokacija, 1);
							}
							

// broj srca za tri nivoa							
							for (i=0; i<3; i=i+1)
							{ 
								// The three heart counters get their own coordinate tables,
								// POEN_SRCE_KOORDINATA_X/Y.
								prikazPoenaSrce[i] .transform.localPosition = new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 1);
								prikazPoenaSrce[i] .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

								// The heart circles only get a position here, so their scale keeps
								// whatever value it had.
								krugZaVaranjeSrce[i]   .transform.localPosition = new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 1);
							}
							
// broj sidra za tri nivoa							
							for (i=0; i<3; i=i+1)
							{ 
								// The three anchor counters use POEN_SIDRO_KOORDINATA_X/Y and are
								// scaled like the heart counters.
								prikazPoenaSidro[i] .transform.localPosition = new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 1);
								prikazPoenaSidro[i] .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);

								// As with the heart circles, only the position of the anchor
								// circles is reset.
								krugZaVaranjeSidro[i]   .transform.localPosition = new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 1);
							}

							
// zvezdice poena za skidanje							
							for (i=0; i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i=i+1)
							{ 
								// The per-second point stars go to the origin on the main view.
								// The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so
								// both star arrays must hold at least that many entries.
								prikazZvezdicaPoen[i] .transform.localPosition = new Vector3(0, 0, 1);
								prikazZvezdicaPoen[i] .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
								
								// The hidden star origin is (camera offset,
								// -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE), which is the same shift
								// applied to the point digits.
								prikazZvezdicaPoenSkrivenaLokacija[i] .transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
								                                                                              0 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,  1);
								prikazZvezdicaPoenSkrivenaLokacija[i] .transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, 
								                                                                            vrednostZumiranjaSkrivenaLokacija, 1);
							}
										
							
// 600 za srce						
							for (i=0; i<600; i=i+1)
							{ 
								// The heart star array is walked with a fixed count of 600, so it
								// needs at least 600 entries.
								prikazZvezdicaPoenSrce[i] .transform.localPosition = new Vector3(0, 0, 1);
								prikazZvezdicaPoenSrce[i] .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
							}
							
// 600 za sidro						
							for (i=0; i<600; i=i+1)
							{ 
								// The anchor star array is also walked with a fixed count of 600.
								prikazZvezdicaPoenSidro[i] .transform.localPosition = new Vector3(0, 0, 1);
								prikazZvezdicaPoenSidro[i] .transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1);
							}

									// The hidden camera is switched off only after every object
									// has been reset.
									UgasiSkrivenuKameru();
		}
	}


/*
 ***********************************************************************************************
 **** MINI MENI NIVOA KOJI SE AKTIVIRA NA PITANJE DA LI ĆEŠ IZAĆI IZ NIVOA
 ***********************************************************************************************
*/

	public bool MouseOverLeaveCurrentLevel(GameObject xxx) // new 23.07
	{
		// Returns true when the object is any of the four Yes/No buttons, whether on the main view
		// or the hidden location. Both copies of a button always get the same sprite.
		bool vratiTrue = false;

		// When Yes is hovered, both Yes copies take template index 1 and both No copies go back to
		// index 0, so only one button shows the index 1 sprite.
		if ((xxx == leaveCurrentLevelYes) || (xxx == leaveCurrentLevelYesSkrivenaLokacija))
		{
			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;

			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;

			vratiTrue = true;
		}

		// This branch mirrors the one above with Yes and No swapped. Because it runs second, an
		// object matching both checks would end with the No state.
		if ((xxx == leaveCurrentLevelNo) || (xxx == leaveCurrentLevelNoSkrivenaLokacija))
		{
			leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;

			leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
			leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

			vratiTrue = true;
		}


		return vratiTrue;
	}

	/// <summary>
	/// Sets all four buttons to template index 0, the same state the hover branches give the button
	/// that is not under the pointer.
	/// </summary>
	public void MouseNotOverLeaveCurrentLevel() // new 23.07
	{
		leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;

		leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
	}



	public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx) // new 23.07
	{
		// Returns 1 for either Yes copy, 2 for either No copy, and 0 for anything else, including
		// null. The No check runs last, so it would win if both matched.
		int vratiJednu_Ili_Dve = 0;

		if ((xxx == leaveCurrentLevelYes) || (xxx == leaveCurrentLevelYesSkrivenaLokacija))
		{
			vratiJednu_Ili_Dve = 1;
		}

		if ((xxx == leaveCurrentLevelNo) || (xxx == leaveCurrentLevelNoSkrivenaLokacija))
		{
			vratiJednu_Ili_Dve = 2;
		}

		return vratiJednu_Ili_Dve;
	}


	/// <summary>
	/// The leave-menu fade-in and fade-out both add to this one timer, so it has to be zeroed
	/// before each fade. Otherwise a fade-out started after a finished fade-in would jump straight
	/// to its end state.
	/// </summary>
	public void SetTimeOfAnimationLeaveCurrentLevelToZero()
	{
		timeOfAnimationLeaveCurrentLevel = 0;
	}
	
	/// <summary>
	/// Call once per frame. The timer grows by Time.deltaTime and coef = time / 0.25, clamped to 1.
	/// For example, after 0.1 s coef is 0.4.
	/// </summary>
	public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) // animacija za meni u levelu, pozadina menija isto kao i pozadina levela, ali ne pomera se
  	{																						   // prva varijanta postoji za momenat da mozda vrati true da se posalje poruka o resetovanje brojaca	
		bool vratiTrue = false;

		// The timer accumulates across calls, so the fade lasts a quarter second of real frame
		// time whatever the frame rate.
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;

		float coef;

		// Fade in
		coef = timeOfAnimationLeaveCurrentLevel / 0.25f;

		if (coef > 1)
			coef = 1;

		float coefAlfa = coef;
		// The check is strictly greater than 0.25. At exactly 0.25 coef is already 1, but true is
		// only returned on the next frame, once the timer has passed 0.25.
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			coefAlfa = 1;
			vratiTrue = true;
		}

		// The tint is white scaled by coef in every channel. At coef 0.4 the colour is (0.4, 0.4,
		// 0.4, 0.4), so the objects rise from transparent black to full white.
		leaveCurrentLevelPozadina              .GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );

		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );

		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );

		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );

		// stampanje menija, tekst u meniju i njegove boje

		// prvi red, naslov
		float pomocnaCrvena, pomocnaZelena, pomocnaPlava;
		float pomocnaAlfa;
		// The title's RGB is scaled by coef and its alpha by coefAlfa. With a title colour of (1,
		// 0.5, 0, 1) at coef 0.4, it becomes (0.4, 0.2, 0, 0.4).
		pomocnaCrvena = zavrsniColorNaslov.r * coef;
		pomocnaZelena = zavrsniColorNaslov.g * coef;
		pomocnaPlava = zavrsniColorNaslov.b * coef;
		pomocnaAlfa = zavrsniColorNaslov.a * coefAlfa;  // alpha


		// Row 0 is the title and is coloured separately from rows 1 to 9, which all use
		// zavrsniKolorText.
		textUMeniju[0]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);
		textUMenijuSkrivenaLokacija[0]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);


		// ostali redovi, text
		for (int i=1; i<10; i=i+1) // krece od 1 jer je 0 za naslove!
		{
			// The text colour does not change inside the loop, so every body row gets the same
			// computed value.
			pomocnaCrvena = zavrsniKolorText.r * coef;
			pomocnaZelena = zavrsniKolorText.g * coef;
			pomocnaPlava = zavrsniKolorText.b * coef;
			pomocnaAlfa = zavrsniKolorText.a * coefAlfa;
			textUMeniju[i]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);
			textUMenijuSkrivenaLokacija[i]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);
		}

		return vratiTrue;
	}

	/// <summary>
	/// This is the reverse of the fade-in: coef = 1 - time / 0.25, clamped to 0. After 0.1 s coef
	/// is 0.6, and true is returned once the timer passes 0.25, when alpha is forced to 0.
	/// </summary>
	public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText) // animacija za meni u levelu, pozadina menija isto kao i pozadina levela, ali ne pomera se
	 {																						   
		bool vratiTrue = false;									   // prva varijanta postoji za momenat da mozda vrati true da se posalje poruka o resetovanje brojaca

		// This adds to the same timer as the fade-in, so SetTimeOfAnimationLeaveCurrentLevelToZero
		// must be called before the fade-out starts.
		timeOfAnimationLeaveCurrentLevel = timeOfAnimationLeaveCurrentLevel + Time.deltaTime;
		
		float coef;
		
		// Fade out
		coef = 1 - timeOfAnimationLeaveCurrentLevel / 0.25f;
		
		if (coef < 0)
			coef = 0;
		
		float coefAlfa = coef;
		if (timeOfAnimationLeaveCurrentLevel > 0.25f)
		{
			coefAlfa = 0;
			vratiTrue = true;
		}
		
		// Both copies of the background and both buttons get the same shrinking white tint, so the
		// two views fade together.
		leaveCurrentLevelPozadina             .GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );

		leaveCurrentLevelPozadinaSkrivenaLokacija              .GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );
		
		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );
		
		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );

		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );

		// stampanje menija, tekst u meniju i njegove boje

		// prvi red, naslov
		float pomocnaCrvena, pomocnaZelena, pomocnaPlava;
		float pomocnaAlfa;
		// The title and text are scaled toward transparent black by the same coefficients as the
		// panel.
		pomocnaCrvena = zavrsniColorNaslov.r * coef;
		pomocnaZelena = zavrsniColorNaslov.g * coef;
		pomocnaPlava = zavrsniColorNaslov.b * coef;
		pomocnaAlfa = zavrsniColorNaslov.a * coefAlfa;
		
		
		textUMeniju[0]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);
		textUMenijuSkrivenaLokacija[0]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);


		// ostali redovi, text
		for (int i=1; i<10; i=i+1) // krece od 1 jer je 0 za naslove!
		{
			pomocnaCrvena = zavrsniKolorText.r * coef;
			pomocnaZelena = zavrsniKolorText.g * coef;
			pomocnaPlava = zavrsniKolorText.b * coef;
			pomocnaAlfa = zavrsniKolorText.a * coefAlfa;
			textUMeniju[i]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);
			textUMenijuSkrivenaLokacija[i]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);
		}
	
		return vratiTrue;
	}
	



	/// <summary>
	/// Shows the leave menu on both views and fills its ten text rows. The string array needs at
	/// least ten entries. Row 0 uses the title font size and the rest use the text size.
	/// </summary>
	public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
	{
		// The background image, both buttons and slikaZaMenijeULevelu are activated as pairs: main
		// view and hidden location.
		leaveCurrentLevelPozadina.SetActive(true);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(true);

		leaveCurrentLevelYes        .SetActive(true);
		leaveCurrentLevelYesSkrivenaLokacija        .SetActive(true);

		leaveCurrentLevelNo          .SetActive(true);
		leaveCurrentLevelNoSkrivenaLokacija          .SetActive(true);

		slikaZaMenijeULevelu           .SetActive(true);
		slikaZaMenijeULeveluSkrivenaLokacija           .SetActive(true);


		// podesavanje menija u nivou za oba screna
		for (int i=0; i<10; i=i+1)
		{
			// Both views receive the identical string for each row.
			textUMeniju[i]                                  .text = stringoviZaLeaveCurrentLevel[i];
			textUMenijuSkrivenaLokacija[i]                  .text = stringoviZaLeaveCurrentLevel[i];

			if (i == 0)
			{
				textUMeniju[i]                              .fontSize = fontSizeNaslov;
				textUMenijuSkrivenaLokacija[i]         .fontSize = fontSizeNaslov;
			}
			else
			{
				textUMeniju[i]                              .fontSize = fontSizeText;
				textUMenijuSkrivenaLokacija[i]         .fontSize = fontSizeText;
			}
		}




		// levi screen
		textUMeniju[0].transform.localPosition = new Vector3(0, 150, 1);
		// Only rows 0 to 2 get real positions (y 150, 30 and
		// LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y). Rows 3 to 9 are parked at local (0,
		// 0).
		textUMeniju[1].transform.localPosition = new Vector3(0, 30, 1);
		textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
		textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);


		// desni screen
		textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 150-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		// The hidden copies of rows 0 to 2 use the main layout shifted right by the camera offset
		// and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Rows 3 to 9 stay at (0, 0) without the
		// shift.
		textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 30-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
		textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);
	}

	/// <summary>
	/// Turns off the same eight objects that AktivirajLeaveCurrentLevel turns on. Text contents and
	/// colours are left unchanged.
	/// </summary>
	public void DeaktivirajLeaveCurrentLevel()
	{
		leaveCurrentLevelPozadina.SetActive(false);
		leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);

		leaveCurrentLevelYes        .SetActive(false);
		leaveCurrentLevelYesSkrivenaLokacija        .SetActive(false);

		leaveCurrentLevelNo          .SetActive(false);
		leaveCurrentLevelNoSkrivenaLokacija          .SetActive(false);

		slikaZaMenijeULevelu           .SetActive(false);
		slikaZaMenijeULeveluSkrivenaLokacija           .SetActive(false);
	}

	/// <summary>
	/// Makes the panel, both buttons and all twenty text rows fully transparent. Calling it right
	/// after activation means nothing shows until the fade-in starts raising coef.
	/// slikaZaMenijeULevelu is not touched.
	/// </summary>
	public void ZatamniLeaveCurrentLevel()
	{
		
		// 0 0 0 0 -> potpuno providno
		
		leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0  );

		leaveCurrentLevelPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0  );

		leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0  );

		leaveCurrentLevelYesSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0  );

		leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0  );

		leaveCurrentLevelNoSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0  );

		// tekst u meniju

		for (int i=0; i<10; i=i+1)
		{
			textUMeniju[i]                              .color = new Color(0, 0, 0, 0);
			textUMenijuSkrivenaLokacija[i]              .color = new Color(0, 0, 0, 0);
		}
	}




/*
 ***********************************************************************************************
 **** MINI MENI VREME JE ISTEKLO
 ***********************************************************************************************
*/

	public bool MouseOverTimesUp(GameObject xxx) // new 23.07
	{
		// Only one button is involved here, so hovering either Try Again copy sets both to
		// template index 1 and returns true. Any other object leaves the sprites as they are.
		bool vratiTrue = false;
		
		if ((xxx == timesUpTryAgain) || (xxx == timesUpTryAgainSkrivenaLokacija))
		{
			timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
			timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
		
			vratiTrue = true;
		}
		
		return vratiTrue;
	}

	public void MouseNotOverTimesUp() // new 23.07
	{
		// Both Try Again copies go back to template index 0.
		timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
		timesUpTryAgainSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	
	
	public int PritisnutoDugmeTimesUp(GameObject xxx) // new 23.07
	{
		// Returns 1 for either Try Again copy and 0 for anything else, including null.
		int vratiZero_Ili_One = 0;
		
		if ((xxx == timesUpTryAgain) || (xxx == timesUpTryAgainSkrivenaLokacija))
		{
			vratiZero_Ili_One = 1;
		}
		
		return vratiZero_Ili_One;
	}

	/// <summary>
	/// The times-up menu has its own timer, separate from the leave menu's, so each must be zeroed
	/// before its own fade.
	/// </summary>
	public void SetTimeOfAnimationTimesUpToZero()
	{
		timeOfAnimationTimesUp = 0;
	}
	
	/// <summary>
	/// Uses the same quarter-second curve as the leave-menu fade-in, applied to the times-up panel
	/// and button. The text colours are written into the same textUMeniju rows, so both menus share
	/// one set of text objects.
	/// </summary>
	public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText) // animacija za meni u levelu, pozadina menija isto kao i pozadina levela, ali ne pomera se
  	{																			     // prva varijanta postoji za momenat da mozda vrati true da se posalje poruka o resetovanje brojaca
		
		bool vratiTrue = false;
		
		timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
		
		float coef;
		
		// Fade in
		coef = timeOfAnimationTimesUp / 0.25f;
		
		if (coef > 1)
			coef = 1;
		
		float coefAlfa = coef;
		if (timeOfAnimationTimesUp > 0.25f)
		{
			coefAlfa = 1;
			vratiTrue = true;
		}
		
		// Both background copies and both Try Again buttons receive the white tint scaled by coef
		// and coefAlfa, just as in the leave menu.
		timesUpPozadina              .GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );
		timesUpPozadinaSkrivenaLokacija              .GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );
		
		timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );
		timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(1 * coef, 1 * coef,  1 * coef, 1 * coefAlfa  );
		
		// stampanje menija, tekst u meniju i njegove boje
		float pomocnaCrvena, pomocnaZelena, pomocnaPlava;
		float pomocnaAlfa;
		
		// prvi red, naslov
		pomocnaCrvena = zavrsniColorNaslov.r * coef;
		pomocnaZelena = zavrsniColorNaslov.g * coef;
		pomocnaPlava = zavrsniColorNaslov.b * coef;
		pomocnaAlfa = zavrsniColorNaslov.a * coefAlfa;
		
		
		// The title row again takes zavrsniColorNaslov, and rows 1 to 9 take zavrsniKolorText.
		textUMeniju[0]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);
		textUMenijuSkrivenaLokacija[0]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);


		// ostali redovi, text
		for (int i=1; i<10; i=i+1) // krece od 1 jer je 0 za naslove!
		{
			pomocnaCrvena = zavrsniKolorText.r * coef;
			pomocnaZelena = zavrsniKolorText.g * coef;
			pomocnaPlava = zavrsniKolorText.b * coef;
			pomocnaAlfa = zavrsniKolorText.a * coefAlfa;
			textUMeniju[i]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);
			textUMenijuSkrivenaLokacija[i]  .color = new Color(pomocnaCrvena, pomocnaZelena, pomocnaPlava, pomocnaAlfa);
		}
		
		return vratiTrue;
	}
}
