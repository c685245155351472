/*
 * Per-frame fade animations for the level's scene objects. Each method is meant to be called once
 * per frame and adds Time.deltaTime to the shared field timeOfAnimationFadeIn. From that elapsed
 * time it derives an alpha over 0.25 s (or a scale over 0.3 s for the item-name plates), writes it
 * into many renderer and UI colors, and returns true once the window has passed. The timer is only
 * ever increased in this file, so whoever drives these methods has to reset it before each new
 * animation. LevelFadeInAll fades everything in at once, while
 * LevelFadeInSveElementeOsimImenaPredmeta and LevelFadeInImenaPredmeta split that work between the
 * general objects and the name plates; LevelFadeOut runs the ramp in the other direction.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{

	//metod za pojavljivanje nivoa
	public bool LevelFadeInAll(bool cheatOn, float pocetnaVrednost, float krajnjaVrednost)
	{
		// Fades every level object in from pocetnaVrednost toward krajnjaVrednost. The value is
		// used both as grey tint and as alpha, so objects brighten and become opaque together.
		// cheatPrimer only matters in the item-name loop further down, where it picks the plate
		// color.
		bool cheatPrimer = cheatOn;

		// Stays false until the shared timer passes 0.25 s; the caller uses the return value to
		// know when to stop calling.
		bool taEndMethod = false;
		float currentAlphaValue;
		float ostala;
		// Both ends of the ramp come from the caller, so the same method can fade from any start
		// level to any end level.
		float pocetnaAlphaVrednost = pocetnaVrednost;
		float krajnjaAlphaVrednost = krajnjaVrednost;

		//ubacujem vreme svakog frejma
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;

		//racunam alpha vrednost
		currentAlphaValue = pocetnaAlphaVrednost + (krajnjaAlphaVrednost - pocetnaAlphaVrednost) *
			timeOfAnimationFadeIn / 0.25f;

		// The clamp is against 1, not against the end value: with start 0 and end 0.5 at t=0.3 s
		// the formula gives 0.6, which is kept. With start 0 and end 1 at t=0.3 s it gives 1.2,
		// which becomes 1. Nothing clamps at the low end.
		if (currentAlphaValue > 1.0f)
		{
			currentAlphaValue = 1.0f;
		}

		// The clamped value is reused unchanged as the alpha channel, so every color below is (v,
		// v, v, v) unless a per-object factor multiplies the alpha.
		ostala = currentAlphaValue;


		//imamo kraj metode
		if(timeOfAnimationFadeIn > 0.25f)
		{


			//oznacavamo da je kraj
			taEndMethod = true;
		}

		//menjam boju txt i teksta

		//pozadina 
		pozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//podloga za hint sa pozadine 
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//hint text
		hintHint.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//podloga za ime predmeta
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//zoom-in
		zoomIn.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//skrivena lokacija
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
		                                                                           ostala);

		//backToMainMenu
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//albumZivotinja
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//albumBrodova
		albumBrodova.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//score img
		score.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//time 
		time.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		// The objects of the hidden background location and its entry port get the same ramp as
		// the main scene, even while they are not shown.
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue,
		                                                                                       currentAlphaValue, ostala);

		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		// The star arrays here are indexed with fixed counts of 30 and 10, so they must hold at
		// least that many entries or the loop throws.
		for (int ipp = 0; ipp < 30; ipp++)
		{
			zvezdiceZaPortDoSkrivenePozadine[ipp].GetComponent<Renderer>().material.color =
				new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}


		// The second set of port stars has a fixed count of 10.
		for (int ipp = 0; ipp < 10; ipp++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[ipp].GetComponent<Renderer>().material.color =
				new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}



		//menjam boje samo za ONOLIKO NIZOVA KOLIKO IH SADA IMAMO

		//predmeti[brojacNivoa] + predmetiCeli
		//za svaki niz, tj za svaki nivo
		for (int i = 0; i < 40; i++)
		{
			// All 40 item slots are faded whatever the current level uses, so every slot in
			// predmeti, predmetiCeli and krugZaVaranje must be assigned.
			predmeti[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

			//predmeti koji se ispucavaju na kraju nivoa
			if(alphaAnimation0[i] > 0)
			{
				// A positive alphaAnimation0 entry scales the alpha, so an item halfway through
				// its own animation at 0.5 reaches only 0.5 at full fade. An entry of 0 or less is
				// not treated as invisible; it falls to the branch below and gets the full ramp.
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                    ostala * alphaAnimation0[i]);
			}
			//predmeti kojih nema
			else
			{
				// Without an animation factor the whole item simply follows the global ramp.
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                    ostala);
			}
		
			//krugZaVaranje[brojacNivoa]
			krugZaVaranje[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		}


		//srce[brojacNivoa] + srceCelo
		for (int i = 0; i < 3; i++)
		{
			// The three heart slots follow the same pattern as the items: the base gets the plain
			// ramp, and the whole heart is scaled by alphaAnimation0Srce when that entry is
			// positive.
			srce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

			//ispucao sam srce
			if(alphaAnimation0Srce[i] > 0)
			{
				// Example: an entry of 0.25 with the ramp at 0.8 gives the whole heart an alpha of
				// 0.2.
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                ostala * alphaAnimation0Srce[i]);
			}
			//nema ispucavanja
			else
			{
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                ostala);
			}

			//krugZaVaranjeSrce[brojacNivoa]
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                        ostala);
		}


		//sidro[brojacNivoa] + sidroCelo
		for (int i = 0; i < 3; i++)
		{
			// The three anchor slots follow the same pattern, with alphaAnimation0Sidra as the
			// per-slot factor. The ship anchor preview and its circle also get the plain ramp.
			sidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

			//ispucao sam sidro
			if(alphaAnimation0Sidra[i] > 0)
			{
				// A positive anchor factor multiplies the alpha, the same way as for items and
				// hearts.
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                 ostala * alphaAnimation0Sidra[i]);
			}
			//nema ispucavanja
			else
			{
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                ostala);
			}


			//prikazSidraZaBrodove[levelNumberTemp]
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                           ostala);

			//krugZaVaranjeSidro[brojacNivoa]
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                        ostala);


		}

		//zivotinje i brodovi
		for (int i = (tekucePojavljivanjeNivoa - 1) * 3; i < (tekucePojavljivanjeNivoa) * 3; i++)
		{
			//zivotinje
			zivotinje[i].GetComponent<Renderer>().material.color =
				new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}

		// Only the current level's animals and ship are faded. The animal loop covers indices
		// (n-1)*3 to n*3-1, so tekucePojavljivanjeNivoa = 2 gives animals 3, 4 and 5 and ship 1. A
		// value of 0 or less would index below zero, so n must be at least 1.
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color= 
			new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);

		//hintovi i par ostalih
		images = slikaZaHint.GetComponentsInChildren<Image>();
		// The images field is refilled from slikaZaHint's children on every call. Children added
		// or removed between frames are therefore picked up on the next frame.
		foreach (Image i in images)
		{
			// UI Image colors are set directly on the component, not through a material.
			i.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}

		// The score and time texts stay white and only their alpha follows the ramp, so they
		// become visible without passing through grey.
		textScore.color = new Color(1.0f, 1.0f, 1.0f, ostala);
		textTime.color = new Color(1.0f, 1.0f, 1.0f, ostala);

		//za spin kod poena
		for(int i = 0; i < 40; i++)
		{
			//menjamo boju spina za poene kom se brise
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                   ostala);

			//menjamo boju spina za poene za skrivenu lokaciju
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                                   ostala);
		}

		//za zvezdice za poen 
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			//menjamo boju zvezdice za poene kom se brise
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                          ostala * ZVEZDICA_POEN_ALPHA[i]);
			//prikazZvezdicaPoenSkrivenaLokacija
			//menjamo boju zvezdice za poene za skrivenu lokaciju
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                                          ostala * ZVEZDICA_POEN_ALPHA[i]);
		}

		// The point-spin displays for the three hearts and the three anchors use the plain ramp
		// with no per-item factor.
		for(int i = 0; i < 3; i++)
		{
			//menjamo boju spina za poene za srce
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                       ostala);
		}

		// The anchor point spins are handled the same way as the heart ones, with three slots.
		for(int i = 0; i < 3; i++)
		{
			//menjamo boju spina za poene sidra
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                        ostala);
		}

		// The heart point-star arrays are walked with a fixed count of 600, and each star's alpha
		// is scaled by its entry in ZVEZDICA_POEN_SRCE_ALPHA. The alpha array therefore has to
		// hold at least 600 values as well.
		for(int i = 0; i < 600; i++)
		{
			//menjamo boju zvezdice za poene za srce
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                              ostala * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}


		// The anchor point stars work the same way, with ZVEZDICA_POEN_SIDRO_ALPHA as the per-star
		// factor.
		for(int i = 0; i < 600; i++)
		{
			//menjamo boju zvezdice za poene za sidro
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                               ostala * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}



		//za zvezdice od hinta
		for(int i = 0; i < 8; i++)
		{
			//menjamo boju zvezdice za hint
			Color zvezdicaZaHintColor = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala * alphaZvezdiceZaHint[i]);
			// One color is built per hint star and shared by the main-scene star and the
			// hidden-location star. Each star's own alphaZvezdiceZaHint factor scales the alpha,
			// so a star at 0 stays transparent whatever the ramp.
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = zvezdicaZaHintColor;
			// The hidden-location copy receives exactly the same color as its main-scene twin.
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = zvezdicaZaHintColor;
		}



		//niz za ime predmeta
		for(int i = 0; i < 6; i++)
		{
			//sve tabele je flag 1
			if(cheatPrimer)
			{
				// A plate or name is shown only when its entry in
				// currentPlayerTableKojePostojeZaIspisPredmeta is 1. Any other value blanks both
				// to fully transparent black.
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					// With the cheat on, the name text is white with the ramp alpha, while its
					// plate gets the grey ramp as well.
					ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, ostala);

					// In this branch the plate darkens and lightens with the rest of the scene.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, 
					                                                                               currentAlphaValue, ostala);
				}

				else
				{
					// Plates not in use are set to (0,0,0,0) on every frame, so they stay
					// invisible regardless of the ramp.
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}
			}

			//samo trazene tabele su 1 sve ostale 0
			else
			{
				// The same table flag rule applies when the cheat is off.
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, ostala);

					// With the cheat off, the plate stays white and only its alpha ramps. This is
					// the only difference from the cheat branch above.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ostala);
				}

				else
				{
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}
			}

		}

		// The four remaining-item counters take the grey ramp on both color and alpha, unlike the
		// score and time texts.
		for(int i = 0; i < 4; i++)
		{
			ispisPreostalogBrojaPredmeta[i].color = new Color(currentAlphaValue, currentAlphaValue, 
			                                                  currentAlphaValue, ostala);
		}

		// The return value is true on the first frame after 0.25 s and on every later frame until
		// the caller resets the timer.
		return taEndMethod;
	}



	//metod za pojavljivanje svih objekata osim za ime predmeta
	public bool LevelFadeInSveElementeOsimImenaPredmeta(bool cheatOn)
	{
		// Fades in every object except the item-name texts and plates, which
		// LevelFadeInImenaPredmeta handles. Unlike LevelFadeInAll, the ramp here always starts at
		// 0 and ends at 1.
		bool taEndMethod = false;
		
		//ubacujem vreme svakog frejma
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		
		
		//racunam alpha vrednost
		float currentAlphaValue = timeOfAnimationFadeIn / 0.25f;
		
		// Alpha is elapsed time over 0.25 s, capped at 1: t=0.1 s gives 0.4, and t=0.3 s gives
		// 1.2, which becomes 1. Time is never negative, so no lower clamp is needed.
		if (currentAlphaValue > 1.0f)
		{
			currentAlphaValue = 1.0f;
		}
		
		// Color and alpha share the same value, as in the other fades.
		float ostala = currentAlphaValue;
		
		
		//imamo kraj metode
		if(timeOfAnimationFadeIn > 0.25f)
		{
			
			
			//oznacavamo da je kraj
			taEndMethod = true;
		}
		
		//menjam boju txt i teksta
		
		//pozadina 
		pozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//podloga za hint sa pozadine 
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//hint text
		hintHint.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//podloga za ime predmeta
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//zoom-in
		zoomIn.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//skrivena lokacija
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
		ostala);
		
		//backToMainMenu
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//albumZivotinja
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//albumBrodova
		albumBrodova.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//score img
		score.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//time 
		time.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		// The hidden location and its port receive the ramp here too, using the same fixed counts
		// as LevelFadeInAll.
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue,
		                                                                                       currentAlphaValue, ostala);
		
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		// The 30 port stars must all be assigned.
		for (int ipp = 0; ipp < 30; ipp++)
		{
			zvezdiceZaPortDoSkrivenePozadine[ipp].GetComponent<Renderer>().material.color =
				new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}
		
		
		// The 10 second-set port stars must all be assigned.
		for (int ipp = 0; ipp < 10; ipp++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[ipp].GetComponent<Renderer>().material.color =
				new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}
		
		
		
		//menjam boje samo za ONOLIKO NIZOVA KOLIKO IH SADA IMAMO
		
		//predmeti[brojacNivoa] + predmetiCeli
		//za svaki niz, tj za svaki nivo
		for (int i = 0; i < 40; i++)
		{
			// All 40 item slots are faded, with the same positive-factor rule on alphaAnimation0
			// for whole items.
			predmeti[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
			
			//predmeti koji se ispucavaju na kraju nivoa
			if(alphaAnimation0[i] > 0)
			{
				// A positive factor scales the whole item's alpha; zero or less falls through to
				// the full ramp below.
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                    ostala * alphaAnimation0[i]);
			}
			//predmeti kojih nema
			else
			{
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                    ostala);
			}
			
			//krugZaVaranje[brojacNivoa]
			krugZaVaranje[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
			
		}
		
		
		//srce[brojacNivoa] + srceCelo
		for (int i = 0; i < 3; i++)
		{
			// The hearts use the same base, whole and circle treatment as in LevelFadeInAll.
			srce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
			
			//ispucao sam srce
			if(alphaAnimation0Srce[i] > 0)
			{
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                ostala * alphaAnimation0Srce[i]);
			}
			//nema ispucavanja
			else
			{
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                ostala);
			}
			
			//krugZaVaranjeSrce[brojacNivoa]
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                        ostala);
		}
		
		
		//sidro[brojacNivoa] + sidroCelo
		for (int i = 0; i < 3; i++)
		{
			// The anchors, anchor previews and anchor circles use the same treatment as in
			// LevelFadeInAll.
			sidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
			
			//ispucao sam sidro
			if(alphaAnimation0Sidra[i] > 0)
			{
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                 ostala * alphaAnimation0Sidra[i]);
			}
			//nema ispucavanja
			else
			{
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                ostala);
			}
			
			
			//prikazSidraZaBrodove[levelNumberTemp]
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                           ostala);
			
			//krugZaVaranjeSidro[brojacNivoa]
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                        ostala);
			
			
		}
		
		//zivotinje i brodovi
		for (int i = (tekucePojavljivanjeNivoa - 1) * 3; i < (tekucePojavljivanjeNivoa) * 3; i++)
		{
			//zivotinje
			zivotinje[i].GetComponent<Renderer>().material.color =
				new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}
		
		// The current level's ship is brightened with the same index rule as the animal loop
		// above, so tekucePojavljivanjeNivoa must be at least 1.
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color= 
			new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//hintovi i par ostalih
		images = slikaZaHint.GetComponentsInChildren<Image>();
		// Every child Image of slikaZaHint is collected fresh on each frame and ramped.
		foreach (Image i in images)
		{
			i.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}
		
		// The score and time texts fade by alpha only.
		textScore.color = new Color(1.0f, 1.0f, 1.0f, ostala);
		textTime.color = new Color(1.0f, 1.0f, 1.0f, ostala);
		
		//za spin kod poena
		for(int i = 0; i < 40; i++)
		{
			//menjamo boju spina za poene kom se brise
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                   ostala);
			
			//menjamo boju spina za poene za skrivenu lokaciju
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                                   ostala);
		}
		
		//za zvezdice za poen 
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			//menjamo boju zvezdice za poene kom se brise
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                          ostala * ZVEZDICA_POEN_ALPHA[i]);
			//prikazZvezdicaPoenSkrivenaLokacija
			//menjamo boju zvezdice za poene za skrivenu lokaciju
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                                          ostala * ZVEZDICA_POEN_ALPHA[i]);
		}
		
		// The heart and anchor point spins have three slots each and use the plain ramp.
		for(int i = 0; i < 3; i++)
		{
			//menjamo boju spina za poene za srce
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                       ostala);
		}
		
		for(int i = 0; i < 3; i++)
		{
			//menjamo boju spina za poene sidra
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                        ostala);
		}
		
		// The 600-entry star arrays are scaled per star by their alpha tables, as in
		// LevelFadeInAll.
		for(int i = 0; i < 600; i++)
		{
			//menjamo boju zvezdice za poene za srce
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                              ostala * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}
		
		
		for(int i = 0; i < 600; i++)
		{
			//menjamo boju zvezdice za poene za sidro
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                               ostala * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		
		
		
		//za zvezdice od hinta
		for(int i = 0; i < 8; i++)
		{
			//menjamo boju zvezdice za hint
			Color zvezdicaZaHintColor = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala * alphaZvezdiceZaHint[i]);
			// Both hint-star sets share one color per index, scaled by alphaZvezdiceZaHint.
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = zvezdicaZaHintColor;
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = zvezdicaZaHintColor;
		}
		
		
		// The remaining-item counters are still faded here, even though the name plates are not.
		for(int i = 0; i < 4; i++)
		{
			ispisPreostalogBrojaPredmeta[i].color = new Color(currentAlphaValue, currentAlphaValue, 
			                                                  currentAlphaValue, ostala);
		}
		
		// The result is true once the timer is past 0.25 s.
		return taEndMethod;
	}




	//metod za pojavljivanje imena predmeta
	public bool LevelFadeInImenaPredmeta(bool cheatOn)
	{
		// Grows the six item-name plates and texts by scale over 0.3 s instead of by alpha, then
		// forces their colors fully opaque. Because the timer is shared, running this right after
		// the 0.25 s fade without a reset would start it already 0.25 s in.
		bool taEndMethod = false;

		// The cheat flag is copied but, in the color loop below, both branches assign the same
		// colors. The outcome there depends only on the table flag.
		bool cheatPrimer = cheatOn;

		//ubacujem vreme svakog frejma
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;


		//menjam boju txt i teksta

		//niz za ime predmeta
		for(int i = 0; i < 6; i++)
		{
			// The vertical scale is the same for a text and its plate, so both grow in height
			// together.
			float currentScaleValueY;
			//ako je manje od datog vremena
			if(timeOfAnimationFadeIn < 0.3f)
			{
				//trazena je tabla
				//na kraju, i x i y 
				//trenutna skala sa natpisom 
				trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeIn / 0.3f;
				//suzavamo slova x
				//trenutna skala slova
				if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
				{
					// The text width ramps toward that item's own target scale. Example: if
					// scaleIspisaPredmeta for the looked-up index is 0.8, then at t=0.15 s the
					// width is 0.8 * 0.5 = 0.4. The entry 999 in nizIndexaDaLiSeTraziDatiPredmet
					// means there is no lookup, and the width is held at 1 from the first frame.
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * 
						timeOfAnimationFadeIn / 0.3f;
				}

				else
				{
					//za 3 mini predmeta
					trenutnaVelicinaSlova[i] = 1;
				}

				//po y se povecava pa zato mora jace sto se tice velicine niza
				currentScaleValueY = timeOfAnimationFadeIn / 0.3f;
			}

			//ovde je isteklo vreme animacije
			else
			{
				//scale za niz slova 
				trenutnaVelicinaTableSaNatpisom[i] = 1;

				// Once 0.3 s has passed, every slot snaps to its final size: plate width 1, text
				// width at its target, and height 1.
				if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
				{
					// The final text width is the looked-up scale itself, so the text may end
					// narrower or wider than its plate.
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
				}

				else
				{
					//za 3 mini predmeta
					trenutnaVelicinaSlova[i] = 1;
				}

				// The comparison above is strict, so at exactly t=0.3 s this branch runs and the
				// method reports the end.
				currentScaleValueY = 1.0f;

				//kraj metode
				taEndMethod = true;
			}

			//znaci menjam velicinu teksta x po y
			ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], currentScaleValueY, 1.0f);

			//i veilicina plocice tako isto
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], currentScaleValueY, 1.0f);
		}



		//niz za ime predmeta
		for(int i = 0; i < 6; i++)
		{
			//sve tabele je flag 1
			if(cheatPrimer)
			{
				// Colors are set to full opaque white for plates flagged 1 and to transparent
				// black for the rest. This runs on every frame, independent of the scale
				// animation.
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					// Visible names are shown at full alpha from the first frame; only their size
					// animates.
					ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
					
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				}
				
				else
				{
					// Unflagged slots are blanked even while their scale is still changing.
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}
			}
			
			//samo trazene tabele su 1 sve ostale 0
			else
			{
				// The cheat-off branch gives the same colors as the cheat-on branch.
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					ispisPredmeta[i].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
					
					// The flagged plate is full opaque white.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				}
				
				else
				{
					// An unflagged name and plate are blanked to transparent black.
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}


			}

		}


		// The result is true once the 0.3 s window has been reached on the shared timer.
		return taEndMethod;
	}



	//metod za zatamljivanje nivoa
	public bool LevelFadeOut(bool cheatOn, float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
	{
		// Fades everything from pocetnaVrednostZatamnjenja down toward krajnjaVrednostZatamnjenja.
		// Here cheatPrimer also limits which item circles are touched.
		bool cheatPrimer = cheatOn;
		
		// This becomes true after 0.25 s, in the same way as the fade-ins.
		bool taEndMethod = false;
		float currentAlphaValue;
		float ostala;
		// Both limits come from the caller, so a partial dim is possible, for example from 1 down
		// to 0.3.
		float pocetnaAlphaVrednost = pocetnaVrednostZatamnjenja;
		float krajnjaAlphaVrednost = krajnjaVrednostZatamnjenja;
		
		//ubacujem vreme svakog frejma
		timeOfAnimationFadeIn = timeOfAnimationFadeIn + Time.deltaTime;
		
		//racunam alpha vrednost
		currentAlphaValue = pocetnaAlphaVrednost - (pocetnaAlphaVrednost - krajnjaAlphaVrednost) *
			timeOfAnimationFadeIn / 0.25f;
		
		// The value is clamped at the requested end, then at 0. Example with start 1 and end 0.3:
		// t=0.1 s gives 1 - 0.7*0.4 = 0.72, and t=0.3 s gives 0.16, which is held at 0.3. There is
		// no upper clamp, so a start above 1 passes through as given.
		if (currentAlphaValue < krajnjaAlphaVrednost)
		{
			currentAlphaValue = krajnjaAlphaVrednost;
		}

		// This second floor only matters when the caller passes a negative end value.
		if (currentAlphaValue < 0)
		{
			currentAlphaValue = 0;
		}
		
		// The dimmed value serves both as grey tint and as alpha.
		ostala = currentAlphaValue;
		
		
		//imamo kraj metode
		if(timeOfAnimationFadeIn > 0.25f)
		{
			
			
			//oznacavamo da je kraj
			taEndMethod = true;
		}
		
		//menjam boju txt i teksta
		
		//pozadina 
		pozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//podloga za hint sa pozadine 
		podlogaZaHint.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//hint text
		hintHint.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//podloga za ime predmeta
		podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//zoom-in
		zoomIn.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//skrivena lokacija
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
		ostala);
		
		//backToMainMenu
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//albumZivotinja
		albumZivotinja.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//albumBrodova
		albumBrodova.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//score img
		score.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//time 
		time.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		// The hidden-location objects and port are dimmed along with the main scene.
		portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue,
		                                                                                       currentAlphaValue, ostala);
		
		skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		// The fixed counts of 30 and 10 port stars match the fade-ins.
		for (int ipp = 0; ipp < 30; ipp++)
		{
			zvezdiceZaPortDoSkrivenePozadine[ipp].GetComponent<Renderer>().material.color =
				new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}
		
		
		// The 10 second-set port stars are dimmed the same way.
		for (int ipp = 0; ipp < 10; ipp++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[ipp].GetComponent<Renderer>().material.color =
				new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}
		
		
		
		//menjam boje samo za ONOLIKO NIZOVA KOLIKO IH SADA IMAMO
		
		//predmeti[brojacNivoa] + predmetiCeli
		//za svaki niz, tj za svaki nivo
		for (int i = 0; i < 40; i++)
		{
			// All 40 items are dimmed, with the positive-factor rule on alphaAnimation0 for whole
			// items.
			predmeti[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
			
			//predmeti koji se ispucavaju na kraju nivoa
			if(alphaAnimation0[i] > 0)
			{
				// A positive factor scales the whole item's alpha while it dims.
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                    ostala * alphaAnimation0[i]);
			}
			//predmeti kojih nema
			else
			{
				predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                    ostala);
			}
			
			//krugZaVaranje[brojacNivoa]
			//prikazuje se samo ako je trazen
			if(cheatPrimer && (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
			{
				// A circle is dimmed only when the cheat is on and its item is wanted (flag 1) but
				// not yet found (flag 0). Every other circle is left with whatever color it
				// already had, so it neither dims nor changes.
				krugZaVaranje[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
			}
			
		}
		
		
		//srce[brojacNivoa] + srceCelo
		for (int i = 0; i < 3; i++)
		{
			// The heart circles, unlike the item circles, are always dimmed.
			srce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
			
			//ispucao sam srce
			if(alphaAnimation0Srce[i] > 0)
			{
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                ostala * alphaAnimation0Srce[i]);
			}
			//nema ispucavanja
			else
			{
				srceCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                ostala);
			}
			
			//krugZaVaranjeSrce[brojacNivoa]
			krugZaVaranjeSrce[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                        ostala);
		}
		
		
		//sidro[brojacNivoa] + sidroCelo
		for (int i = 0; i < 3; i++)
		{
			// The anchors, previews and circles are always dimmed.
			sidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
			
			//ispucao sam sidro
			if(alphaAnimation0Sidra[i] > 0)
			{
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                 ostala * alphaAnimation0Sidra[i]);
			}
			//nema ispucavanja
			else
			{
				sidroCelo[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
				                                                                ostala);
			}
			
			
			//prikazSidraZaBrodove[levelNumberTemp]
			prikazSidraZaBrodove[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                           ostala);
			
			//krugZaVaranjeSidro[brojacNivoa]
			krugZaVaranjeSidro[i].GetComponent<Renderer>().material.color =new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                        ostala);
			
			
		}
		
		//zivotinje i brodovi
		for (int i = (tekucePojavljivanjeNivoa - 1) * 3; i < (tekucePojavljivanjeNivoa) * 3; i++)
		{
			//zivotinje
			zivotinje[i].GetComponent<Renderer>().material.color =
				new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}
		
		// The current level's animals and ship are dimmed with the same index rule as the
		// fade-ins, so tekucePojavljivanjeNivoa must be at least 1.
		brodovi[tekucePojavljivanjeNivoa - 1].GetComponent<Renderer>().material.color= 
			new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		
		//hintovi i par ostalih
		images = slikaZaHint.GetComponentsInChildren<Image>();
		// The hint images are collected again and dimmed.
		foreach (Image i in images)
		{
			i.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
		}
		
		
		//zvezdice od hinta
		for(int i = 0; i < 8; i++)
		{
			//menjamo boju zvezdice za hint
			Color zvezdicaZaHintColor = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
			// This first pass sets the hint stars without their alphaZvezdiceZaHint factor. The
			// loop near the end of the method overwrites the same renderers with the scaled color,
			// so the later values are the ones left on screen.
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = zvezdicaZaHintColor;
			// The hidden-location hint star gets the same unscaled color, and it is overwritten
			// later in the same way.
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = zvezdicaZaHintColor;
		}
		
		
		//niz za ime predmeta
		for(int i = 0; i < 6; i++)
		{
			if(cheatPrimer)
			{
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					// When dimming, flagged names darken in tint as well as alpha, unlike the
					// fade-ins, which keep them white.
					ispisPredmeta[i].color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
					
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, 
					                                                                               currentAlphaValue, ostala);
				}
				
				else
				{
					// Unflagged names and plates stay fully transparent.
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}
			}
			
			else
			{
				// With the cheat off the result is the same: flagged names and plates follow the
				// dim, and others are blanked.
				if(currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
				{
					ispisPredmeta[i].color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala);
					
					// The flagged plate dims in both tint and alpha.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, 
					                                                                               currentAlphaValue, ostala);
				}
				
				else
				{
					ispisPredmeta[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
					
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
				}
			}

		}

		// The remaining-item counters dim in both tint and alpha.
		for(int i = 0; i < 4; i++)
		{
			ispisPreostalogBrojaPredmeta[i].color = new Color(currentAlphaValue, currentAlphaValue, 
			                                                  currentAlphaValue, ostala);
		}


		// The score and time texts keep a white tint and lose only their alpha.
		textScore.color = new Color(1.0f, 1.0f, 1.0f, ostala);
		textTime.color = new Color(1.0f, 1.0f, 1.0f, ostala);

		//za spin kod poena
		for(int i = 0; i < 40; i++)
		{
			//menjamo boju spina za poene kom se brise
			prikazPoena[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                   ostala);

			//menjamo boju spina za poene za skrivenu lokaciju
			prikazPoenaSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                                   ostala);
		}
		
		//za zvezdice za poen 
		for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			//menjamo boju zvezdice za poene kom se brise
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                          ostala * ZVEZDICA_POEN_ALPHA[i]);
			//prikazZvezdicaPoenSkrivenaLokacija
			//menjamo boju zvezdice za poene za skrivenu lokaciju
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                                          ostala * ZVEZDICA_POEN_ALPHA[i]);
		}
		
		// The heart point spins dim with the plain value.
		for(int i = 0; i < 3; i++)
		{
			//menjamo boju spina za poene za srce
			prikazPoenaSrce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                       ostala);
		}
		
		// The anchor point spins dim with the plain value.
		for(int i = 0; i < 3; i++)
		{
			//menjamo boju spina za poene sidra
			prikazPoenaSidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue,
			                                                                        ostala);
		}
		
		// The 600 heart point stars dim, each scaled by its own alpha entry.
		for(int i = 0; i < 600; i++)
		{
			//menjamo boju zvezdice za poene za srce
			prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                              ostala * ZVEZDICA_POEN_SRCE_ALPHA[i]);
		}
		
		
		// The 600 anchor point stars dim, each scaled by its own alpha entry.
		for(int i = 0; i < 600; i++)
		{
			//menjamo boju zvezdice za poene za sidro
			prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, 
			                                                                               ostala * ZVEZDICA_POEN_SIDRO_ALPHA[i]);
		}
		
		
		
		//za zvezdice od hinta
		for(int i = 0; i < 8; i++)
		{
			//menjamo boju zvezdice za hint
			Color zvezdicaZaHintColor = new Color(currentAlphaValue, currentAlphaValue, currentAlphaValue, ostala * alphaZvezdiceZaHint[i]);
			// This pass runs last, so the hint stars end the frame scaled by alphaZvezdiceZaHint.
			// A star whose factor is 0 is fully transparent even though the first pass set it.
			zvezdicaZaHint[i].GetComponent<Renderer>().material.color = zvezdicaZaHintColor;
			zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = zvezdicaZaHintColor;
		}

		// The result is true once the dim window of 0.25 s has passed; the caller resets the
		// shared timer.
		return taEndMethod;
		
	}

}
