/*
 * Runs the frame-by-frame scale, fade and spin animations for Level03's found objects and for six
 * label plates. Each method adds Time.deltaTime to per-object timers and, when a phase's time runs
 * out, clears that phase's boolean flag and sets the next one. Regular items (40), hearts (3) and
 * anchors (3) fade in, grow, then shrink while spinning; after that they are hidden and their
 * index is passed to a PostaviParametreZaPocetakAnimacijePoena method. Animals (9) and the current
 * ship pop in, hold for two seconds and pop out. All flags and timers are shared fields of the
 * partial class, and every object method ends by rebuilding animiranjeNadjenogPredmeta from the
 * flags of all groups.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {

	/// <summary>
	/// Grows each of the six label plates and its text from zero to full size over 0.3 seconds, but
	/// only for slots whose animiranjeFadeInTableSaNatpisom flag is set. The flag is cleared when
	/// growth ends, so a slot animates once each time the flag is set.
	/// </summary>
	public void AnimirajUbacivanjeTableSaNatpisom(){
		
		for(int i=0 ; i < 6 ; i++){
			if(animiranjeFadeInTableSaNatpisom[i]){
				// The timer only accumulates frame time. It must be zero when the flag is set, or
				// the growth starts part way through or finishes at once.
				timeOfAnimationFadeInTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] + Time.deltaTime;
				float scaleIspisaPredmetaY = 0;
				// Example: 0.15 s in gives a ratio of 0.5. The plate is then half width, the text
				// is half of its target width, and both are half height.
				if(timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f){
					trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
					// The text's target width is an entry of scaleIspisaPredmeta, picked through
					// nizIndexaDaLiSeTraziDatiPredmet[i], so slot i takes the text scale of
					// whatever index that table holds for it.
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
					scaleIspisaPredmetaY = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
				}
				else{
					// Past 0.3 s the sizes snap to their exact final values instead of keeping the
					// last fractional step, so the end size does not depend on frame timing.
					trenutnaVelicinaTableSaNatpisom[i] = 1f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
					scaleIspisaPredmetaY = 1;
					animiranjeFadeInTableSaNatpisom[i] = false;
				}
				// Text and plate share one Y scale, so they open vertically together; only their X
				// scales differ.
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], scaleIspisaPredmetaY, 1);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], scaleIspisaPredmetaY, 1);
			}
		}


	}

	/// <summary>
	/// Advances the three-phase animation of the 40 regular items, each drawn as two sprites
	/// (predmeti and predmetiCeli). Phase 0 fades predmetiCeli in, phase 1 grows both sprites, and
	/// phase 2 shrinks and spins them to nothing. The phases are checked in order inside one pass,
	/// so an item that finishes one phase already advances the next by the same frame's delta.
	/// </summary>
	public void AnimirajNadjenePredmete(){

		for(int i=0 ; i < 40 ; i++){

			// While any phase runs, both sprites move to sorting order 100 so the animated item
			// draws above the others. When idle, the order falls back to the item's index i.
			if(animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i]){
				predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
				
			}
			else{
				predmeti[i].GetComponent<Renderer>().sortingOrder = i;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
			}


// PRVA ANIMACIJA - ISKAZIVANJE

			if(animacija0UToku[i]){
				timeOfAnimation0[i] = timeOfAnimation0[i] + Time.deltaTime;

				// The fade ends once the timer passes its length. The item is set to full alpha,
				// the plain predmeti sprite is hidden, and phase 1 starts from a zeroed timer.
				if(timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0[i] = 0;
					animacija0UToku[i] = false;
					
					animacija1UToku[i] = true;
					timeOfAnimation1[i] = 0;
					
					alphaAnimation0[i] = 1;
					// Renderer.material gives this renderer its own material instance, so changing
					// the color affects only this item.
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
					predmeti[i].SetActive(false);


				}
				else{

					// Alpha rises linearly with time and is capped at 1. For example, at half the
					// phase length alpha is 0.5.
					alphaAnimation0[i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0[i] > 1){
						alphaAnimation0[i] = 1;
						
					}
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
					
				}
				
			}


			
	// DRUGA ANIMACIJA - UVECAVANJE PREDMETA

			if(animacija1UToku[i]){
				timeOfAnimation1[i] = timeOfAnimation1[i] + Time.deltaTime;
				
				if(timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1[i] = 0;
					animacija1UToku[i] = false;
					
					animacija2UToku[i] = true;
					timeOfAnimation2[i] = 0;
					
					
					// Items 0–29 scale with vrednostZumiranja and items 30–39 with
					// vrednostZumiranjaSkrivenaLokacija. Every scale in phases 1 and 2, and the
					// reset at the end, follows this split.
					if(i<30){
						// When growth ends, the scale is set back to the base zoom. Phase 2 runs
						// next in this same pass and immediately rescales the item, starting from
						// its peak size.
						float koeficijentPovecanja = 1 * vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
						predmetiCeli[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					}
					else{
						float koeficijentPovecanja = 1 * vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
						predmetiCeli[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					}

				}
				else{
					if(i < 30){
						// Scale grows linearly from 1× to (1 + PROCENAT_UVECANJA_ANIMACIJA_1)× the
						// zoom. Example: with that constant at 0.5, zoom 2 and the timer at half
						// the phase, the factor is (1 + 0.25) × 2 = 2.5.
						float koeficijentPovecanja = (1+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja ;
						predmeti[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
						predmetiCeli[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					}
					else{
						float koeficijentPovecanja = (1+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija ;
						predmeti[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
						predmetiCeli[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					}
					
				}
				
			}


// TRECA ANIMACIJA

			if(animacija2UToku[i]){
				timeOfAnimation2[i] = timeOfAnimation2[i] + Time.deltaTime;
				
				// When shrinking ends, both sprites are hidden and scale returns to the resting
				// zoom so a later showing starts normal. The phase 1 and 2 timers are zeroed, and
				// the item's index is passed on.
				if(timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2[i] = 0;
					animacija2UToku[i] = false;
					timeOfAnimation1[i] = 0;

					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);

					if(i < 30){
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					}
					else{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					}

					PostaviParametreZaPocetakAnimacijePoena(i);
				}
				else {
					if(i < 30){
						// Shrinking starts from the peak size reached in phase 1 and falls
						// linearly to 0 at the phase end. Example: with a peak of 3 and the timer
						// at a quarter of the phase, the scale is 3 − 0.75 = 2.25.
						float koeficijentPovecanja = (1+PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
						float Skaliranje = koeficijentPovecanja - koeficijentPovecanja*timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
						predmeti[i].transform.localScale = new Vector3(Skaliranje, Skaliranje, 1);
						predmetiCeli[i].transform.localScale = new Vector3(Skaliranje, Skaliranje, 1);

						// The spin is 1500 degrees per second of phase time around Z; for example,
						// 0.1 s gives 150 degrees. localEulerAngles takes degrees, so angles above
						// 360 simply keep turning.
						float rotacijaFinal = timeOfAnimation2[i] * 1500;
						predmeti[i].transform.localEulerAngles = new Vector3(0,0,rotacijaFinal);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,rotacijaFinal);
					}
					else{
						float koeficijentPovecanja = (1+PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;
						float Skaliranje = koeficijentPovecanja - koeficijentPovecanja*timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
						predmeti[i].transform.localScale = new Vector3(Skaliranje, Skaliranje, 1);
						predmetiCeli[i].transform.localScale = new Vector3(Skaliranje, Skaliranje, 1);
						
						float rotacijaFinal = timeOfAnimation2[i] * 1500;
						predmeti[i].transform.localEulerAngles = new Vector3(0,0,rotacijaFinal);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,rotacijaFinal);
					}
				
				}

			}

		}

		// The busy flag is rebuilt from scratch: it is cleared, then set if any phase flag of any
		// group (items, hearts, anchors, animals, ships) is still on. Every object method here
		// ends with this same block, so whichever runs last in a frame leaves the current value.
		animiranjeNadjenogPredmeta = false;
		for(int i=0 ; i < 40 ; i++){
			
			if(animacija0UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		// Animals and ships have no phase-0 flag, so only their phases 1–3 count here.
		for(int i=0 ; i < 9 ; i++){
			if(animacija1ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		if(animacija1BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}

	}

	/// <summary>
	/// Same three phases as AnimirajNadjenePredmete, applied to the three hearts (srce and
	/// srceCelo). Hearts always scale with vrednostZumiranja and finish by passing their index to
	/// PostaviParametreZaPocetakAnimacijePoenaSrce.
	/// </summary>
	public void AnimirajNadjenePredmeteSrce(){
		
		for(int i=0 ; i < 3 ; i++){
			
			if(animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i]){
				srce[i].GetComponent<Renderer>().sortingOrder = 100;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
				
			}
			else{
				// When idle, a heart's sorting order is its index 0–2; while animating it is 100.
				srce[i].GetComponent<Renderer>().sortingOrder = i;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			
			// PRVA ANIMACIJA - ISKAZIVANJE
			
			if(animacija0SrceUToku[i]){
				timeOfAnimation0Srce[i] = timeOfAnimation0Srce[i] + Time.deltaTime;
				
				// Ending the fade shows srceCelo at full alpha, hides srce and starts phase 1 from
				// a zeroed timer. Phase 1 is checked below in this same pass.
				if(timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Srce[i] = 0;
					animacija0SrceUToku[i] = false;
					
					animacija1SrceUToku[i] = true;
					timeOfAnimation1Srce[i] = 0;
					
					alphaAnimation0Srce[i] = 1;
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
					srce[i].SetActive(false);
				}
				else{
					
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Srce[i] > 1){
						alphaAnimation0Srce[i] = 1;
					}
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
					
				}
				
			}
			
			
			
			// DRUGA ANIMACIJA - UVECAVANJE PREDMETA
			
			if(animacija1SrceUToku[i]){
				timeOfAnimation1Srce[i] = timeOfAnimation1Srce[i] + Time.deltaTime;
				
				
				if(timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Srce[i] = 0;
					animacija1SrceUToku[i] = false;
					animacija2SrceUToku[i] = true;
					timeOfAnimation2Srce[i] = 0;
					
					// Scale returns to the base zoom here, but phase 2 runs later in this pass and
					// rescales from the peak.
					float koeficijentPovecanja = 1 * vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					srceCelo[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					
				}
				else{
					// The growth factor runs from 1× to (1 + PROCENAT_UVECANJA_ANIMACIJA_1)×
					// vrednostZumiranja, linearly in phase time.
					float koeficijentPovecanja = (1+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja ;
					
					srce[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					srceCelo[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					
				}
				
			}
			
			
			// TRECA ANIMACIJA
			
			if(animacija2SrceUToku[i]){
				timeOfAnimation2Srce[i] = timeOfAnimation2Srce[i] + Time.deltaTime;
				
				// When the heart ends, it is hidden and reset to the resting zoom, the phase 1 and
				// 2 timers are zeroed, and its index is handed on.
				if(timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Srce[i] = 0;
					animacija2SrceUToku[i] = false;
					timeOfAnimation1Srce[i] = 0;
					
					srce[i].SetActive(false);
					srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					
					srceCelo[i].SetActive(false);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					
					PostaviParametreZaPocetakAnimacijePoenaSrce(i);
				}
				else {
					
					float koeficijentPovecanja = (1+PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
					// Shrinks linearly from the peak size to 0 over UKUPNO_VREME_ANIMIRANJA_2.
					float Skaliranje = koeficijentPovecanja - koeficijentPovecanja*timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2;
					srce[i].transform.localScale = new Vector3(Skaliranje, Skaliranje, 1);
					srceCelo[i].transform.localScale = new Vector3(Skaliranje, Skaliranje, 1);
					
					// Spins at 1500 degrees per second, the same rate as the regular items.
					float rotacijaFinal = timeOfAnimation2Srce[i] * 1500;
					srce[i].transform.localEulerAngles = new Vector3(0,0,rotacijaFinal);
					srceCelo[i].transform.localEulerAngles = new Vector3(0,0,rotacijaFinal);
					
				}
				
			}
			
		}
		
		// Rebuilds the shared busy flag from all groups, exactly as at the end of
		// AnimirajNadjenePredmete.
		animiranjeNadjenogPredmeta = false;
		for(int i=0 ; i < 40 ; i++){
			
			if(animacija0UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 9 ; i++){
			if(animacija1ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		if(animacija1BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		
	}

	/// <summary>
	/// Same three phases for the three anchors (sidro and sidroCelo), scaled with
	/// vrednostZumiranja, finishing with PostaviParametreZaPocetakAnimacijePoenaSidro.
	/// </summary>
	public void AnimirajNadjenePredmeteSidro(){
		
		for(int i=0 ; i < 3 ; i++){
			
			if(animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]){
				sidro[i].GetComponent<Renderer>().sortingOrder = 100;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
				
			}
			else{
				sidro[i].GetComponent<Renderer>().sortingOrder = i;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			
			// PRVA ANIMACIJA - ISKAZIVANJE
			
			if(animacija0SidraUToku[i]){
				timeOfAnimation0Sidra[i] = timeOfAnimation0Sidra[i] + Time.deltaTime;
				
				// Ending the fade shows sidroCelo at full alpha, hides sidro and starts phase 1
				// from a zeroed timer.
				if(timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Sidra[i] = 0;
					animacija0SidraUToku[i] = false;
					
					animacija1SidraUToku[i] = true;
					timeOfAnimation1Sidra[i] = 0;
					
					alphaAnimation0Sidra[i] = 1;
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
					sidro[i].SetActive(false);
				}
				else{
					
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Sidra[i] > 1){
						alphaAnimation0Sidra[i] = 1;
					}
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
					
				}
				
			}
			
			
			
			// DRUGA ANIMACIJA - UVECAVANJE PREDMETA
			
			if(animacija1SidraUToku[i]){
				timeOfAnimation1Sidra[i] = timeOfAnimation1Sidra[i] + Time.deltaTime;
				
				
				if(timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Sidra[i] = 0;
					animacija1SidraUToku[i] = false;
					animacija2SidraUToku[i] = true;
					timeOfAnimation2Sidra[i] = 0;
					
					float koeficijentPovecanja = 1 * vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					sidroCelo[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					
				}
				else{
					// Growth is linear from 1× to (1 + PROCENAT_UVECANJA_ANIMACIJA_1)×
					// vrednostZumiranja.
					float koeficijentPovecanja = (1+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja ;
					
					sidro[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					sidroCelo[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					
				}
				
			}
			
			
			// TRECA ANIMACIJA
			
			if(animacija2SidraUToku[i]){
				timeOfAnimation2Sidra[i] = timeOfAnimation2Sidra[i] + Time.deltaTime;
				
				// When the anchor ends, it is hidden and reset to the resting zoom, its timers are
				// cleared, and its index is handed on.
				if(timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Sidra[i] = 0;
					animacija2SidraUToku[i] = false;
					timeOfAnimation1Sidra[i] = 0;
					
					sidro[i].SetActive(false);
					sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					
					sidroCelo[i].SetActive(false);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					
					PostaviParametreZaPocetakAnimacijePoenaSidro(i);
				}
				else {
					
					float koeficijentPovecanja = (1+PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
					// Shrinks linearly from the peak to 0 while spinning at 1500 degrees per
					// second below.
					float Skaliranje = koeficijentPovecanja - koeficijentPovecanja*timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2;
					sidro[i].transform.localScale = new Vector3(Skaliranje, Skaliranje, 1);
					sidroCelo[i].transform.localScale = new Vector3(Skaliranje, Skaliranje, 1);
					
					float rotacijaFinal = timeOfAnimation2Sidra[i] * 1500;
					sidro[i].transform.localEulerAngles = new Vector3(0,0,rotacijaFinal);
					sidroCelo[i].transform.localEulerAngles = new Vector3(0,0,rotacijaFinal);
					
				}
				
			}
			
		}
		
		// Rebuilds the shared busy flag from all groups, as the other methods do.
		animiranjeNadjenogPredmeta = false;
		for(int i=0 ; i < 40 ; i++){
			
			if(animacija0UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 9 ; i++){
			if(animacija1ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		if(animacija1BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		
	}

	/// <summary>
	/// Pops each of the nine animals in and out. It grows from 0 to 1 over 0.3 s, holds at 1 for 2
	/// s, shrinks back to 0 over 0.3 s, then is hidden. There is no fade phase and no sorting-order
	/// change here.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja(){
		
		for(int i=0 ; i < 9 ; i++){

			
			// DRUGA ANIMACIJA - UVECAVANJE PREDMETA
			
			if(animacija1ZivotinjaUToku[i]){
				timeOfAnimation1Zivotinja[i] = timeOfAnimation1Zivotinja[i] + Time.deltaTime;
				
				
				// Once growth passes 0.3 s, the scale snaps to exactly 1 and the hold phase starts
				// from a zeroed timer.
				if(timeOfAnimation1Zivotinja[i] > 0.3f){
					timeOfAnimation1Zivotinja[i] = 0;
					animacija1ZivotinjaUToku[i] = false;
					animacija2ZivotinjaUToku[i] = true;
					timeOfAnimation2Zivotinja[i] = 0;
					
					float koeficijentPovecanja = 1;
					zivotinje[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
				
				}
				else{
					// Example: 0.15 s into growth gives a scale of 0.5.
					float koeficijentPovecanja = timeOfAnimation1Zivotinja[i] / 0.3f;
					
					zivotinje[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
					
				}
				
			}
			
			
			// TRECA ANIMACIJA
			
			if(animacija2ZivotinjaUToku[i]){
				timeOfAnimation2Zivotinja[i] = timeOfAnimation2Zivotinja[i] + Time.deltaTime;
				
				// The hold phase changes nothing per frame. It only counts 2 s, then sets scale 1
				// again and starts the shrink.
				if(timeOfAnimation2Zivotinja[i] > 2){
					timeOfAnimation2Zivotinja[i] = 0;
					animacija2ZivotinjaUToku[i] = false;
					animacija3ZivotinjaUToku[i] = true;
					timeOfAnimation3Zivotinja[i] = 0;

					float koeficijentPovecanja = 1;
					zivotinje[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
				}
				
				
			}

			// CETVRTA ANIMACIJA
			
			if(animacija3ZivotinjaUToku[i]){
				timeOfAnimation3Zivotinja[i] = timeOfAnimation3Zivotinja[i] + Time.deltaTime;
				
				// The end zeroes all three timers so the next showing starts clean. The animal is
				// hidden with its scale left at 0, which matches where growth starts.
				if(timeOfAnimation3Zivotinja[i] > 0.3f){
					timeOfAnimation1Zivotinja[i] = 0;
					timeOfAnimation2Zivotinja[i] = 0;
					timeOfAnimation3Zivotinja[i] = 0;
					animacija3ZivotinjaUToku[i] = false;
					
					float koeficijentPovecanja = 0;
					zivotinje[i].SetActive(false);
					zivotinje[i].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
				}
				else{
					// Example: 0.075 s into the shrink gives 1 − 0.25 = 0.75.
					float koeficijent = (1 - timeOfAnimation3Zivotinja[i] / 0.3f);
					zivotinje[i].transform.localScale = new Vector3(koeficijent, koeficijent, 1);
				}
				
			}
			
		}
		
		// Rebuilds the shared busy flag from all groups, as the other methods do.
		animiranjeNadjenogPredmeta = false;
		for(int i=0 ; i < 40 ; i++){
			
			if(animacija0UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 9 ; i++){
			if(animacija1ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		if(animacija1BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		
	}

	/// <summary>
	/// Plays the same pop-in, two-second hold and pop-out sequence as the animals, but for one ship
	/// with single flags and timers instead of arrays.
	/// </summary>
	public void AnimirajNadjenePredmeteBrodova(){
		


		// DRUGA ANIMACIJA - UVECAVANJE PREDMETA
		
		if(animacija1BrodovaUToku){
			timeOfAnimation1Brodova = timeOfAnimation1Brodova + Time.deltaTime;
			
			
			// When growth passes 0.3 s, the ship is set to scale 1 and the two-second hold begins.
			if(timeOfAnimation1Brodova > 0.3f){
				timeOfAnimation1Brodova = 0;
				animacija1BrodovaUToku = false;
				animacija2BrodovaUToku = true;
				timeOfAnimation2Brodova = 0;
				
				float koeficijentPovecanja = 1;
				// The ship is brodovi[tekucePojavljivanjeNivoa - 1], read again each frame.
				// tekucePojavljivanjeNivoa must be at least 1 and within the array, and must not
				// change until the animation ends, or a different ship is scaled or hidden.
				brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
				
			}
			else{
				float koeficijentPovecanja = timeOfAnimation1Brodova / 0.3f;
				
				brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
				
			}
			
		}
		
		
		// TRECA ANIMACIJA
		
		if(animacija2BrodovaUToku){
			timeOfAnimation2Brodova = timeOfAnimation2Brodova + Time.deltaTime;
			
			// The hold only counts 2 s and leaves the ship at scale 1.
			if(timeOfAnimation2Brodova > 2){
				timeOfAnimation2Brodova = 0;
				animacija2BrodovaUToku = false;
				animacija3BrodovaUToku = true;
				timeOfAnimation3Brodova = 0;
				
				float koeficijentPovecanja = 1;
				brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
			}
			
			
		}
		
		// CETVRTA ANIMACIJA
		
		if(animacija3BrodovaUToku){
			timeOfAnimation3Brodova = timeOfAnimation3Brodova + Time.deltaTime;
			
			// When the shrink ends, all three ship timers are zeroed, and the ship is hidden with
			// scale 0.
			if(timeOfAnimation3Brodova > 0.3f){
				timeOfAnimation1Brodova = 0;
				timeOfAnimation2Brodova = 0;
				timeOfAnimation3Brodova = 0;
				animacija3BrodovaUToku = false;
				
				float koeficijentPovecanja = 0;
				brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
				brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(koeficijentPovecanja, koeficijentPovecanja, 1);
			}
			else{
				// Shrinks linearly from 1 to 0 over 0.3 s; for example, 0.15 s in gives 0.5.
				float koeficijent = (1 - timeOfAnimation3Brodova / 0.3f);
				brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(koeficijent, koeficijent, 1);
			}
			
		}
		
		
		// Rebuilds the shared busy flag from all groups, as the other methods do.
		animiranjeNadjenogPredmeta = false;
		for(int i=0 ; i < 40 ; i++){
			
			if(animacija0UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 3 ; i++){
			if(animacija0SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0 ; i < 9 ; i++){
			if(animacija1ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
		}
		if(animacija1BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}
		
	}

}
