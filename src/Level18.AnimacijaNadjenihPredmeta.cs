/*
 * Drives the timed scale, alpha and rotation animations for the six name plates, the 40 items in
 * predmeti/predmetiCeli, the three srce, the three sidro, the nine zivotinje and one ship from
 * brodovi. Each slot keeps boolean phase flags and a timer per phase that grows by Time.deltaTime
 * on each call. When a timer passes its phase length, the method clears that flag, raises the next
 * one and zeroes the next timer, so a slot moves through phase 0→1→2 (or 1→2→3). In the last phase
 * the objects are deactivated and their scale restored, and for predmeti, srce and sidro the index
 * goes to the matching PostaviParametreZaPocetakAnimacijePoena method. Each item method ends by
 * recomputing the shared animiranjeNadjenogPredmeta as the OR of every phase flag in all groups,
 * so the flag covers all groups whichever method ran last.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
	/////////////////////////////////////////////////////////////////////////////////////////
	///////////////////// SPECIJALNE ANIMACIJE ZA SRCE,SIDRO,BROD I ZIVOTINJE ///////////////
	/////////////////////////////////////////////////////////////////////////////////////////

	public void AnimirajUbacivanjeTableSaNatpisom()
	{
		// Six plates, each driven by its own animiranjeFadeInTableSaNatpisom flag; a plate whose
		// flag is false is left as it is.
		for(int i=0;i<6;i++)
		{
			if(animiranjeFadeInTableSaNatpisom[i]){
				timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;
				float scaleYAnimatorTableSaNatpisom;
				// The grow-in lasts 0.3 s of accumulated frame time: at t = 0.15 the ratio is 0.5,
				// so the plate is half width and half height.
				if(timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f){
					trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
					// The text width goes toward the scale stored for the item this plate shows,
					// picked through nizIndexaDaLiSeTraziDatiPredmet[i], not toward 1; with a
					// stored scale of 0.8 and t = 0.15 it is 0.4.
					trenutnaVelicinaSlova[i] = (scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]]*timeOfAnimationFadeInTableSaNatpisom[i]/0.3f);
					scaleYAnimatorTableSaNatpisom = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
				}
				else{
					// Once 0.3 s has passed, the final sizes are written exactly and the flag is
					// cleared, so the last frame lands on full size whatever the frame time was.
					trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
					scaleYAnimatorTableSaNatpisom = 1.0f;
					animiranjeFadeInTableSaNatpisom[i] = false;
				}
				// X carries the per-item text scale while Y is shared with the plate, so the text
				// and the plate open vertically together.
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i],scaleYAnimatorTableSaNatpisom,1.0f);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i],scaleYAnimatorTableSaNatpisom,1.0f);
			}
		}
	}
	
	
	
	public void AnimirajNadjenePredmete(){
		
		// Slots 0–29 are scaled with vrednostZumiranja and slots 30–39 with
		// vrednostZumiranjaSkrivenaLokacija; the i<30 tests below keep the two ranges apart.
		for(int i=0;i<30+10;i++){

			// Da bi se slika koja se animira pojavila iznad svih drugih slika
			if(animacija0UToku[i]==true || animacija1UToku[i]==true || animacija2UToku[i]==true){
				// Order 100 is above the idle orders 0–39 set below, so an item in any phase draws
				// over all idle items; it drops back to its index once every phase flag is false.
				predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else{
				predmeti[i].GetComponent<Renderer>().sortingOrder = i;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			// Animacija prikaza uvecanih predmeta u sredistu ekrana
			if(animacija0UToku[i]==true){
				timeOfAnimation0[i] += Time.deltaTime;
				// The test is strict (>), so phase 0 ends on the first frame whose summed time
				// goes past UKUPNO_VREME_ANIMIRANJA_0.
				if(timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0[i] = 0.0f;
				    animacija0UToku[i] = false;
					// Phase 1 is checked further down in this same iteration, so it starts on this
					// call with its timer at one frame's deltaTime.
					animacija1UToku[i] = true;
					timeOfAnimation1[i] = 0.0f;
					alphaAnimation0[i] = 1.0f;
					// predmetiCeli[i] is left fully opaque while predmeti[i] is switched off, so
					// only the whole image stays visible in the later phases.
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,alphaAnimation0[i]);
					// DA BI SE OBRISAO
					predmeti[i].SetActive(false);
				}
				else{
					// Alpha rises linearly with time: with a 0.5 s phase and t = 0.25 the image is
					// at alpha 0.5; the clamp keeps it at most 1.
					alphaAnimation0[i] = timeOfAnimation0[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0[i] > 1.0f){
						alphaAnimation0[i] = 1.0f;
					}
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,alphaAnimation0[i]);
				}
			}
			
			
			// Animacija prikaza uvecanih predmeta u sredistu ekrana
			if(animacija1UToku[i]==true){
				// Phase 1 enlarges both images from base size toward
				// (1+PROCENAT_UVECANJA_ANIMACIJA_1) times base.
				timeOfAnimation1[i] += Time.deltaTime;
				if(timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1[i] = 0.0f;
				    animacija1UToku[i] = false;
					animacija2UToku[i] = true;
					timeOfAnimation2[i] = 0.0f;	
					if(i<30)
					{
						// Base scale is written at the switch, but the phase 2 block below runs in
						// the same call and overwrites it with its own shrinking scale.
						float velicina = 1.0f*vrednostZumiranja;
						predmeti[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
						predmetiCeli[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					}
					else{
						float velicina = 1.0f*vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
						predmetiCeli[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					}
				}
				else{
					if(i<30)
					{
						// Linear growth: with PROCENAT_UVECANJA_ANIMACIJA_1 = 0.5, halfway through
						// the phase the scale is 1.25 × vrednostZumiranja.
						float velicina = (1.0f+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
						predmeti[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
						predmetiCeli[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					}
					else{
						// Same growth as above, but on the zoom value used for slots 30–39.
						float velicina = (1.0f+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
						predmetiCeli[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					}
				}
			}
			
			// Animacija da se predmeti svode u nulu i tamo odlaze
			if(animacija2UToku[i]==true){
				// Phase 2 shrinks the images from the enlarged size to zero while spinning them.
				timeOfAnimation2[i] += Time.deltaTime;
				if(timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2[i] = 0.0f;
				    animacija2UToku[i] = false;
					// Timer 1 is zeroed again here so that a later run of the same slot starts its
					// growth from zero.
					timeOfAnimation1[i] = 0.0f;
					// DA BI SE OBRISAO
					predmeti[i].SetActive(false);
					// Both images are hidden at the end, so the slot no longer shows until other
					// code turns it on again.
					predmetiCeli[i].SetActive(false);					
					// Base scale is restored on the hidden objects, so the next time they are
					// shown they do not start at the shrunken size.
					if(i<30)
					{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
					}
					else{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1.0f);
					}
					// The finished slot index is handed on to start the points animation, so that
					// animation follows only after the shrink completes.
					PostaviParametreZaPocetakAnimacijePoena(i);
				}
				else{
					if(i<30)
					{
						float velicina = (1.0f+PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
						// Linear shrink to zero: with an enlarged size of 1.5 and the phase half
						// done, scaleOdreden is 0.75.
						float scaleOdreden = velicina-velicina*timeOfAnimation2[i]/UKUPNO_VREME_ANIMIRANJA_2;
						predmeti[i].transform.localScale = new Vector3(scaleOdreden,scaleOdreden,1.0f);
						predmetiCeli[i].transform.localScale = new Vector3(scaleOdreden,scaleOdreden,1.0f);
						// Rotacija objekata
						float vrednostRotacije = timeOfAnimation2[i]*1500.0f;
						predmeti[i].transform.localEulerAngles = new Vector3(0.0f,0.0f,vrednostRotacije);	
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f,0.0f,vrednostRotacije);	
					}
					else{
						// The same shrink and spin as above, using the zoom value for slots 30–39.
						float velicina = (1.0f+PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranjaSkrivenaLokacija;
						float scaleOdreden = velicina-velicina*timeOfAnimation2[i]/UKUPNO_VREME_ANIMIRANJA_2;
						predmeti[i].transform.localScale = new Vector3(scaleOdreden,scaleOdreden,1.0f);
						predmetiCeli[i].transform.localScale = new Vector3(scaleOdreden,scaleOdreden,1.0f);	
						// Rotacija objekata
						float vrednostRotacije = timeOfAnimation2[i]*1500.0f;
						predmeti[i].transform.localEulerAngles = new Vector3(0.0f,0.0f,vrednostRotacije);	
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f,0.0f,vrednostRotacije);	
					}
				}			
			}
		}//for
		// The flag is cleared first and then set by any active phase of any group, so it stays
		// true while even one item, srce, sidro, zivotinja or ship is animating.
		animiranjeNadjenogPredmeta = false;
		for(int i=0;i<30+10;i++){
			if(animacija0UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		// srce, sidro and zivotinje flags are included, so this method's result does not hide
		// animations that other methods run.
		for(int i=0;i<3;i++){
			if(animacija0SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3;i++){
			if(animacija0SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3*3;i++){
			if(animacija1ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija3ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		
		// The ship has single flags, not arrays, because only one ship is animated at a time.
		if(animacija1BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}	
		if(animacija3BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		
	}//animirajnadjenepredmete
	
	/// <summary>
	/// Runs the same three-phase fade, grow and spin-shrink pipeline for the three srce slots,
	/// always with vrednostZumiranja.
	/// </summary>
	public void AnimirajNadjenePredmeteSrce(){
		for(int i=0;i<3;i++){

			// Da bi se slika koja se animira pojavila iznad svih drugih slika
			if(animacija0SrceUToku[i] == true ||animacija0SrceUToku[i] == true || animacija1SrceUToku[i] == true || animacija2SrceUToku[i] == true){
				srce[i].GetComponent<Renderer>().sortingOrder = 100;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else{
				srce[i].GetComponent<Renderer>().sortingOrder = i;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			// Animacija prikaza uvecanih predmeta u sredistu ekrana
			if(animacija0SrceUToku[i]==true){
				timeOfAnimation0Srce[i] += Time.deltaTime;
				// Uses the same phase lengths as the items, so srce and item animations take the
				// same time.
				if(timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Srce[i] = 0.0f;
				    animacija0SrceUToku[i] = false;
					animacija1SrceUToku[i] = true;
					timeOfAnimation1Srce[i] = 0.0f;
					alphaAnimation0Srce[i] = 1.0f;
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,alphaAnimation0Srce[i]);
					// DA BI SE OBRISAO
					srce[i].SetActive(false);
				}
				else{
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Srce[i] > 1.0f){
						alphaAnimation0Srce[i] = 1.0f;
					}
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,alphaAnimation0Srce[i]);
				}
			}
			
			
			// Animacija prikaza uvecanih predmeta u sredistu ekrana
			if(animacija1SrceUToku[i]==true){
				timeOfAnimation1Srce[i] += Time.deltaTime;
				// On the switch to phase 2, the phase 2 block below runs in this same call and
				// overwrites this base scale.
				if(timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Srce[i] = 0.0f;
				    animacija1SrceUToku[i] = false;
					animacija2SrceUToku[i] = true;
					timeOfAnimation2Srce[i] = 0.0f;	

					float velicina = 1.0f*vrednostZumiranja;
					srce[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					srceCelo[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					
				}
				else{
					// Grows from 1 to 1+PROCENAT_UVECANJA_ANIMACIJA_1 times vrednostZumiranja over
					// UKUPNO_VREME_ANIMIRANJA_1.
					float velicina = (1.0f+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Srce[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					srce[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					srceCelo[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
				}
			}
			
			// Animacija da se predmeti svode u nulu i tamo odlaze
			if(animacija2SrceUToku[i]==true){
				timeOfAnimation2Srce[i] += Time.deltaTime;
				if(timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Srce[i] = 0.0f;
				    animacija2SrceUToku[i] = false;
					timeOfAnimation1Srce[i] = 0.0f;
					// DA BI SE OBRISAO
					srce[i].SetActive(false);
					
					srce[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
					srceCelo[i].SetActive(false);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
					
					// Starts the srce points animation for this slot, only after the shrink is
					// done.
					PostaviParametreZaPocetakAnimacijePoenaSrce(i);
				}
				else{
					
						float velicina = (1.0f+PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
						// Linear shrink from the enlarged size to zero over
						// UKUPNO_VREME_ANIMIRANJA_2, with the same 1500°/s spin as the items.
						float scaleOdreden = velicina-velicina*timeOfAnimation2Srce[i]/UKUPNO_VREME_ANIMIRANJA_2;
						srce[i].transform.localScale = new Vector3(scaleOdreden,scaleOdreden,1.0f);
						srceCelo[i].transform.localScale = new Vector3(scaleOdreden,scaleOdreden,1.0f);
						// Rotacija objekata
						float vrednostRotacije = timeOfAnimation2Srce[i]*1500.0f;
						srce[i].transform.localEulerAngles = new Vector3(0.0f,0.0f,vrednostRotacije);	
						srceCelo[i].transform.localEulerAngles = new Vector3(0.0f,0.0f,vrednostRotacije);	

				}			
			}
		}//for
		// Recomputes the shared flag over every group, exactly as the item method does, so
		// whichever method ran last leaves the same result.
		animiranjeNadjenogPredmeta = false;
		
		for(int i=0;i<30+10;i++){
			if(animacija0UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3;i++){
			if(animacija0SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3;i++){
			if(animacija0SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3*3;i++){
			if(animacija1ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija3ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		
		if(animacija1BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}	
		if(animacija3BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		
		
		
	}//animirajnadjenepredmeteSrce
	
	/// <summary>
	/// Runs the same pipeline for the three sidro slots, with vrednostZumiranja and the same phase
	/// lengths.
	/// </summary>
	public void AnimirajNadjenePredmeteSidro(){
		for(int i=0;i<3;i++){

			// Da bi se slika koja se animira pojavila iznad svih drugih slika
			if(animacija0SidraUToku[i] == true ||animacija0SidraUToku[i] == true || animacija1SidraUToku[i] == true || animacija2SidraUToku[i] == true){
				sidro[i].GetComponent<Renderer>().sortingOrder = 100;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else{
				sidro[i].GetComponent<Renderer>().sortingOrder = i;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			// Animacija prikaza uvecanih predmeta u sredistu ekrana
			if(animacija0SidraUToku[i]==true){
				timeOfAnimation0Sidra[i] += Time.deltaTime;
				if(timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Sidra[i] = 0.0f;
				    animacija0SidraUToku[i] = false;
					animacija1SidraUToku[i] = true;
					timeOfAnimation1Sidra[i] = 0.0f;
					alphaAnimation0Sidra[i] = 1.0f;
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,alphaAnimation0Sidra[i]);
					// DA BI SE OBRISAO
					sidro[i].SetActive(false);
				}
				else{
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Sidra[i] > 1.0f){
						alphaAnimation0Sidra[i] = 1.0f;
					}
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,alphaAnimation0Sidra[i]);
				}
			}
			
			
			// Animacija prikaza uvecanih predmeta u sredistu ekrana
			if(animacija1SidraUToku[i]==true){
				timeOfAnimation1Sidra[i] += Time.deltaTime;
				if(timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Sidra[i] = 0.0f;
				    animacija1SidraUToku[i] = false;
					animacija2SidraUToku[i] = true;
					timeOfAnimation2Sidra[i] = 0.0f;	

					float velicina = 1.0f*vrednostZumiranja;
					sidro[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					sidroCelo[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					
				}
				else{
					// Example: with PROCENAT_UVECANJA_ANIMACIJA_1 = 0.5 and a quarter of the phase
					// gone, the scale is 1.125 × vrednostZumiranja.
					float velicina = (1.0f+PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Sidra[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					sidro[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
					sidroCelo[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
				}
			}
			
			// Animacija da se predmeti svode u nulu i tamo odlaze
			if(animacija2SidraUToku[i]==true){
				timeOfAnimation2Sidra[i] += Time.deltaTime;
				if(timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Sidra[i] = 0.0f;
				    animacija2SidraUToku[i] = false;
					timeOfAnimation1Sidra[i] = 0.0f;
					// DA BI SE OBRISAO
					sidro[i].SetActive(false);
					
					// The base scale is restored on the hidden objects so the next show starts at
					// normal size.
					sidro[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
					sidroCelo[i].SetActive(false);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1.0f);
					
					// Starts the sidro points animation for this slot once its shrink has
					// finished.
					PostaviParametreZaPocetakAnimacijePoenaSidro(i);
				}
				else{
					
						float velicina = (1.0f+PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
						// Linear shrink to zero plus a 1500°/s spin, as for items and srce.
						float scaleOdreden = velicina-velicina*timeOfAnimation2Sidra[i]/UKUPNO_VREME_ANIMIRANJA_2;
						sidro[i].transform.localScale = new Vector3(scaleOdreden,scaleOdreden,1.0f);
						sidroCelo[i].transform.localScale = new Vector3(scaleOdreden,scaleOdreden,1.0f);
						// Rotacija objekata
						float vrednostRotacije = timeOfAnimation2Sidra[i]*1500.0f;
						sidro[i].transform.localEulerAngles = new Vector3(0.0f,0.0f,vrednostRotacije);	
						sidroCelo[i].transform.localEulerAngles = new Vector3(0.0f,0.0f,vrednostRotacije);	

				}			
			}
		}//for
		// Same recomputation of the shared flag over all groups.
		animiranjeNadjenogPredmeta = false;
		for(int i=0;i<30+10;i++){
			if(animacija0UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3;i++){
			if(animacija0SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3;i++){
			if(animacija0SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3*3;i++){
			if(animacija1ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija3ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		
		if(animacija1BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}	
		if(animacija3BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		
		
		
	}//animirajnadjenepredmeteSidro
	
	/// <summary>
	/// Nine zivotinje slots use a simpler pipeline with fixed lengths: grow from 0 to 1 in 0.3 s,
	/// hold for 2 s, shrink back to 0 in 0.3 s. No sorting order, alpha or points call is involved.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja(){
		for(int i=0;i<3*3;i++){

			// Animacija prikaza uvecanih predmeta u sredistu ekrana
			if(animacija1ZivotinjaUToku[i]==true){
				timeOfAnimation1Zivotinja[i] += Time.deltaTime;
				if(timeOfAnimation1Zivotinja[i] > 0.3f){
					timeOfAnimation1Zivotinja[i] = 0.0f;
				    animacija1ZivotinjaUToku[i] = false;
					animacija2ZivotinjaUToku[i] = true;
					timeOfAnimation2Zivotinja[i] = 0.0f;	

					float velicina = 1.0f;
					zivotinje[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
				}
				else{
					// Scale equals elapsed time over 0.3 s: at t = 0.15 the animal is half size.
					float velicina = (timeOfAnimation1Zivotinja[i]/0.3f);
					zivotinje[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
				}
			}
			
			
			// Animacija prikaza uvecanih predmeta u sredistu ekrana - bez nista samo se stoji
			if(animacija2ZivotinjaUToku[i]==true){
				timeOfAnimation2Zivotinja[i] += Time.deltaTime;
				if(timeOfAnimation2Zivotinja[i] > 2.0f){
					timeOfAnimation2Zivotinja[i] = 0.0f;
				    animacija2ZivotinjaUToku[i] = false;
					animacija3ZivotinjaUToku[i] = true;
					// Phase 3 is checked below in this same iteration, so shrinking starts on this
					// call.
					timeOfAnimation3Zivotinja[i] = 0.0f;	
					float velicina = 1.0f;
					zivotinje[i].transform.localScale =  new Vector3(velicina,velicina,1.0f);
				}								
			}
			// Animacija da se predmeti svode u nulu i tamo odlaze
			if(animacija3ZivotinjaUToku[i]==true){
				timeOfAnimation3Zivotinja[i] += Time.deltaTime;
				if(timeOfAnimation3Zivotinja[i] > 0.3f){
					// All three timers are zeroed at the end, so a new run starts from a clean
					// state.
					timeOfAnimation1Zivotinja[i] = 0.0f;
				    timeOfAnimation2Zivotinja[i] = 0.0f;
				    timeOfAnimation3Zivotinja[i] = 0.0f;
				    animacija3ZivotinjaUToku[i] = false;

					float velicina = 0.0f;
					// DA BI SE OBRISAO
					zivotinje[i].SetActive(false);
					// Scale is left at 0 on the hidden object, so a new phase 1 grows it from
					// nothing.
					zivotinje[i].transform.localScale = new Vector3(velicina,velicina,1.0f);
				}
				else{
					// Linear shrink: at t = 0.075 the scale is 0.75.
					float velicina = (1.0f-timeOfAnimation3Zivotinja[i]/0.3f);
					zivotinje[i].transform.localScale = new Vector3(velicina,velicina,1.0f);
				}			
			}
		}//for
		// Same recomputation of the shared flag over all groups.
		animiranjeNadjenogPredmeta = false;
		for(int i=0;i<30+10;i++){
			if(animacija0UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3;i++){
			if(animacija0SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3;i++){
			if(animacija0SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3*3;i++){
			if(animacija1ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija3ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		
		if(animacija1BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}	
		if(animacija3BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		
		
		
	}//AnimirajNadjenePredmeteZivotinja
	
	
	
	/// <summary>
	/// Animates one ship, brodovi[tekucePojavljivanjeNivoa-1], so tekucePojavljivanjeNivoa must be
	/// at least 1 and no larger than the array length while any ship phase is active.
	/// </summary>
	public void AnimirajNadjenePredmeteBrodova(){
			
			// Animacija prikaza uvecanih predmeta u sredistu ekrana
			if(animacija1BrodovaUToku==true){
				// Same timing as the zivotinje: a 0.3 s grow from 0 to 1, a 2 s hold, then a 0.3 s
				// shrink.
				timeOfAnimation1Brodova += Time.deltaTime;
				if(timeOfAnimation1Brodova > 0.3f){
					timeOfAnimation1Brodova = 0.0f;
				    animacija1BrodovaUToku = false;
					animacija2BrodovaUToku = true;
					timeOfAnimation2Brodova = 0.0f;	

					float velicina = 1.0f;
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale =  new Vector3(velicina,velicina,1.0f);				
				}
				else{
					// At t = 0.2 the ship is at two thirds of full size.
					float velicina = (timeOfAnimation1Brodova/0.3f);
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale =  new Vector3(velicina,velicina,1.0f);
				}
			}
			
			
			// Animacija prikaza uvecanih predmeta u sredistu ekrana - bez nista samo se stoji
			if(animacija2BrodovaUToku==true){
				// Hold phase: no per-frame change, only the 2 s count and a snap to scale 1 when
				// it ends.
				timeOfAnimation2Brodova += Time.deltaTime;
				if(timeOfAnimation2Brodova > 2.0f){
					timeOfAnimation2Brodova = 0.0f;
				    animacija2BrodovaUToku = false;
					animacija3BrodovaUToku = true;
					timeOfAnimation3Brodova = 0.0f;	
					float velicina = 1.0f;
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale =  new Vector3(velicina,velicina,1.0f);
				}								
			}
			// Animacija da se predmeti svode u nulu i tamo odlaze
			if(animacija3BrodovaUToku==true){
				timeOfAnimation3Brodova += Time.deltaTime;
				// When the shrink ends, all three timers are zeroed and the ship is hidden at
				// scale 0, so a later run grows it from nothing.
				if(timeOfAnimation3Brodova > 0.3f){
					timeOfAnimation1Brodova= 0.0f;
				    timeOfAnimation2Brodova = 0.0f;
				    timeOfAnimation3Brodova = 0.0f;
				    animacija3BrodovaUToku = false;

					float velicina = 0.0f;
					// DA BI SE OBRISAO
					brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(velicina,velicina,1.0f);
				}
				else{
					// Scale falls from 1 to 0 linearly over the 0.3 s shrink.
					float velicina = (1.0f-timeOfAnimation3Brodova/0.3f);
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(velicina,velicina,1.0f);
				}			
			}
		// Same recomputation of the shared flag, including this ship's three flags.
		animiranjeNadjenogPredmeta = false;
		for(int i=0;i<30+10;i++){
			if(animacija0UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2UToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3;i++){
			if(animacija0SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SrceUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3;i++){
			if(animacija0SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija2SidraUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		for(int i=0;i<3*3;i++){
			if(animacija1ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}	
			if(animacija3ZivotinjaUToku[i] == true){
				animiranjeNadjenogPredmeta = true;
			}
		} //for
		
		
		if(animacija1BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}	
		if(animacija3BrodovaUToku == true){
			animiranjeNadjenogPredmeta = true;
		}
		
		
	}//AnimirajNadjenePredmeteBrodova
	
}//partial class
