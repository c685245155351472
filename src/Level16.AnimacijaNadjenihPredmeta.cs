/*
 * Runs the frame-by-frame animations for things the player finds in this level. It covers the
 * pop-in of up to six name signs, a three-phase removal for regular items, hearts and anchors, and
 * a grow, hold and shrink for nine animals. Each Animiraj method moves its timers forward by
 * Time.deltaTime and moves per-object boolean flags from one phase to the next, so an animation
 * only advances while its method keeps being called. When a removal finishes, the method calls the
 * matching PostaviParametreZaPocetakAnimacijePoena method for that index. The four removal methods
 * then recompute the shared animiranjeNadjenogPredmeta flag from the flags of every group.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour 
{
	/// <summary>
	/// Prepares search slot i to show a new item name. Any value in
	/// nizIndexaDaLiSeTraziDatiPredmet[i] other than 999 is used as an item index into
	/// imenaSvihPredmeta and krugZaVaranje, and later into scaleIspisaPredmeta. If the value is
	/// 999, the slot is left untouched. The label and its sign start at zero scale, and the flag
	/// set here makes AnimirajUbacivanjeTableSaNatpisom grow them.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje (int i, bool cheat)
	{
       if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999){
            // The cheat circle array is indexed by item, not by slot, so the circle shown belongs
            // to the item being placed in this slot.
            if (cheat){
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive (true);
			}
			// Resetting the timer and size restarts the pop-in from zero, even if this slot was
			// still part-way through an earlier pop-in.
			animiranjeFadeInTableSaNatpisom[i] = true;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
            trenutnaVelicinaTableSaNatpisom[i] = 0f;
            ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
            // The text is forced back to opaque white whatever color it had before.
            ispisPredmeta[i].color = new Color(1f, 1f, 1f, 1f);
            // Zero x and y scale hide the text until the pop-in grows it, so the new name does not
            // flash at full size for one frame.
            ispisPredmeta[i].transform.localScale = new Vector3(0f, 0f, 1f);
            ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], 
                                                                      TEXT_PREDMETA_KOORDINATA_Y[i], 1f);
            // The sign shares the text's x position but is shifted vertically by
            // POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA.
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], 
                                                                             TEXT_PREDMETA_KOORDINATA_Y[i] + 
                                                                             POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0f, 0f, 1f);
            // Rotation and sortingOrder are reset here, so anything earlier code left on this sign
            // does not carry over to the new item.
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0f, 0f, 0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;            
       }
    }
	
	/// <summary>
	/// Grows every active slot's text and sign linearly over a fixed 0.3 seconds. The loop bound of
	/// 6 means all slot arrays need at least six entries. Example: at 0.15 s the sign is 0.5 by
	/// 0.5, and the text has half its target width and a height of 0.5.
	/// </summary>
	public void AnimirajUbacivanjeTableSaNatpisom ()
	{
		for (int i = 0;  i < 6; i++){
			if (animiranjeFadeInTableSaNatpisom[i]){
				timeOfAnimationFadeInTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] + Time.deltaTime;
                float trenutnaVeliSlova;
                float trenutnaVeliKvaXYUkupno;
				// Time below 0.3 s gives the linear ramp. The first call at or past 0.3 s snaps
				// everything to its final size and clears the flag.
				if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f){
					trenutnaVelicinaTableSaNatpisom[i] = (timeOfAnimationFadeInTableSaNatpisom[i]) / 0.3f;
                    // The text's target width is that item's own entry in scaleIspisaPredmeta,
                    // while its height always ends at 1.
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * (timeOfAnimationFadeInTableSaNatpisom[i]) / 0.3f;
                    trenutnaVeliSlova = trenutnaVelicinaSlova[i];
                    trenutnaVeliKvaXYUkupno = (timeOfAnimationFadeInTableSaNatpisom[i]) / 0.3f;
				}else{
					trenutnaVelicinaTableSaNatpisom[i] = 1f;
                    trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
                    trenutnaVeliSlova = trenutnaVelicinaSlova[i];
                    trenutnaVeliKvaXYUkupno = 1f;
					// Clearing the flag stops further updates. The final sizes are still applied
					// once by the two lines after this branch.
					animiranjeFadeInTableSaNatpisom[i] = false;

				}              
               // Width and height of the text differ on purpose. X uses the item-specific letter
               // scale and y uses the shared 0.0 to 1.0 ratio.
               ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVeliSlova, trenutnaVeliKvaXYUkupno, 1f);
               // The sign's x comes from trenutnaVelicinaTableSaNatpisom, which ends at 1, so the
               // sign always finishes at 1 by 1.
               podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], trenutnaVeliKvaXYUkupno, 1f);
			}
		}
	}
	
	// Animiraj nestajanje nadjenog predmeta
	public void AnimirajNadjenePredmete ()
	{

		// Each item runs three chained phases. Phase 0 fades in the whole version, phase 1 grows
		// it, and phase 2 shrinks and spins it away. All three phase blocks run in order within
		// one call.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++){

			// While any phase is running, both sprites are drawn at sortingOrder 100. Idle items
			// fall back to their index i, so an animating item is drawn over idle items whose
			// index is below 100.
			if (animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i]){
				predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				predmeti[i].GetComponent<Renderer>().sortingOrder = i;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
			}	

			// Phase 0 raises the alpha of predmetiCeli from 0 to 1 over UKUPNO_VREME_ANIMIRANJA_0.
			// Example: with a duration of 0.5 and 0.25 s elapsed, the alpha is 0.5.
			if (animacija0UToku[i]){
				timeOfAnimation0[i] = timeOfAnimation0[i] + Time.deltaTime;
				// The comparison is strict, so a call that lands exactly on the duration still
				// takes the else branch, which draws alpha 1.
				if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0[i] = 0f;
					animacija0UToku[i] = false;
					animacija1UToku[i] = true;
					timeOfAnimation1[i] = 0f;

					alphaAnimation0[i] = 1f;
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
					// Once the whole version is fully opaque, the other sprite is hidden. From
					// then on only predmetiCeli is visible, although both objects keep receiving
					// scale and rotation.
					predmeti[i].SetActive(false);
				}else{
					alphaAnimation0[i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;
					// This clamp keeps the alpha within the valid color range.
					if (alphaAnimation0[i] > 1f){
						alphaAnimation0[i] = 1f;
					}
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
				}
			}
			
			// Because phase 1 runs right after phase 0 in the same call, the call that switches
			// phases also adds a first deltaTime to the timer that was just zeroed.
			if (animacija1UToku[i]){
				timeOfAnimation1[i] = timeOfAnimation1[i] + Time.deltaTime;
				if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1[i] = 0f;
					animacija1UToku[i] = false;
					animacija2UToku[i] = true;
					timeOfAnimation2[i] = 0f;
					// Items whose index is below
					// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI scale by
					// vrednostZumiranja. All later indices scale by
					// vrednostZumiranjaSkrivenaLokacija. The same split recurs in phase 2.
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI){
						// The phase 2 block below runs in this same call and overwrites this base
						// scale with its own shrinking value.
						float scaleBuba = 1f * vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
					}else{
						float scaleBuba = 1f * vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
					}
				}else{
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI){
						// Scale grows linearly from the base scale to (1 +
						// PROCENAT_UVECANJA_ANIMACIJA_1) times the base. Example: with a factor of
						// 0.2 at half the duration, the scale is 1.1 times the base.
						float scaleBuba = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
					}else{
						float scaleBuba = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
					}
				}
			}

			// Phase 2 starts at the peak scale of phase 1, shrinks linearly to zero over
			// UKUPNO_VREME_ANIMIRANJA_2, and rotates around z at the same time.
			if (animacija2UToku[i]){
				timeOfAnimation2[i] = timeOfAnimation2[i] + Time.deltaTime;
				if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2[i] = 0f;
					animacija2UToku[i] = false;
					timeOfAnimation1[i] = 0f;

					// When phase 2 finishes, both objects are deactivated and their scale is
					// restored to the base value. No phase flag stays set, so this item stops
					// animating.
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI){
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					}else{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, 
						                                               vrednostZumiranjaSkrivenaLokacija, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, 
						                                                   vrednostZumiranjaSkrivenaLokacija, 1f);
					}

					// This hands item i over to the score animation, once per completed removal.
					PostaviParametreZaPocetakAnimacijePoena(i);

				}else{
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI){
						float scaleBuba = ((1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja); 
						// This is linear interpolation toward zero. Example: halfway through phase
						// 2, the scale is half the peak.
						float scaleBubaXVem = scaleBuba - scaleBuba * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
						predmeti[i].transform.localScale = new Vector3(scaleBubaXVem, scaleBubaXVem, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(scaleBubaXVem, scaleBubaXVem, 1f);
						// The object spins at 1500 degrees per second. Example: after 0.2 s it has
						// turned 300 degrees.
						float  rotacijaPredmeta = timeOfAnimation2[i] * 1500f;
						predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaPredmeta);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaPredmeta);
					}else{
						float scaleBuba = ((1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija); 
						float scaleBubaXVem = scaleBuba - scaleBuba * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
						predmeti[i].transform.localScale = new Vector3(scaleBubaXVem, scaleBubaXVem, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(scaleBubaXVem, scaleBubaXVem, 1f);
						float rotacijaPredmeta = timeOfAnimation2[i] * 1500f;
						predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaPredmeta);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaPredmeta);
					}
				}
			}
		}
	
	    // The shared flag is cleared and then rebuilt from scratch. Any running phase in items,
	    // hearts, anchors, animals or ships sets it back to true, so it is false only when nothing
	    // at all is animating. Ship flags are read here but are not advanced in this file.
	    animiranjeNadjenogPredmeta = false;
        // provera da li je u toku neka animacija

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
			if (animacija0UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}

		// The hearts and anchors loops are fixed at 3 and the animals loop at 9, so their flag
		// arrays need at least that many entries.
		for (int i = 0; i < 3; i++){
			if (animacija0SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}
		
		for (int i = 0; i < 3; i++){
			if (animacija0SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}
		
		for (int i = 0; i < 9; i++){
			if (animacija1ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}	
			if (animacija3ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}			
		}

		if (animacija1BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}		
		if (animacija2BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}	
		if (animacija3BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}	
	}

	/// <summary>
	/// Runs the same three-phase removal for the three hearts, using the same duration and growth
	/// constants as regular items. Hearts always scale by vrednostZumiranja and never by the
	/// hidden-location zoom.
	/// </summary>
	public void AnimirajNadjenePredmeteSrce ()
	{
		
		for (int i = 0; i < 3; i++){
			
			// Any heart phase flag lifts both heart sprites to sortingOrder 100. Otherwise they
			// use their index.
			if (animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i]){
				srce[i].GetComponent<Renderer>().sortingOrder = 100;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				srce[i].GetComponent<Renderer>().sortingOrder = i;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}	
			
			if (animacija0SrceUToku[i]){
				timeOfAnimation0Srce[i] = timeOfAnimation0Srce[i] + Time.deltaTime;
				if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Srce[i] = 0f;
					animacija0SrceUToku[i] = false;
					animacija1SrceUToku[i] = true;
					timeOfAnimation1Srce[i] = 0f;

					alphaAnimation0Srce[i] = 1f;
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
					// The fade-in has finished, so the plain heart sprite is hidden and only
					// srceCelo remains visible.
					srce[i].SetActive(false);
				}else{
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0Srce[i] > 1f){
						alphaAnimation0Srce[i] = 1f;
					}
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i]);
				}
			}
			
			if (animacija1SrceUToku[i]){
				timeOfAnimation1Srce[i] = timeOfAnimation1Srce[i] + Time.deltaTime;
				if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Srce[i] = 0f;
					animacija1SrceUToku[i] = false;
					animacija2SrceUToku[i] = true;
					timeOfAnimation2Srce[i] = 0f;
					// This reset is overwritten in the same call by the phase 2 block, which
					// starts from the peak scale.
					float scaleBuba = (1f) * vrednostZumiranja;
						srce[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
						srceCelo[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
				}else{
					float scaleBuba = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i] / 
					                        UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
						srce[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
						srceCelo[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
				}
			}
			
			if (animacija2SrceUToku[i]){
				timeOfAnimation2Srce[i] = timeOfAnimation2Srce[i] + Time.deltaTime;
				if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Srce[i] = 0f;
					animacija2SrceUToku[i] = false;
					timeOfAnimation1Srce[i] = 0f;
					srce[i].SetActive(false);
						srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					srceCelo[i].SetActive(false);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					
					// This hands heart i over to the heart-specific score animation after it is
					// hidden and rescaled.
					PostaviParametreZaPocetakAnimacijePoenaSrce(i);

				}else{
					float scaleBuba = ((1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja); 
					float scaleBubaXVem = scaleBuba - scaleBuba * timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2;
						srce[i].transform.localScale = new Vector3(scaleBubaXVem, scaleBubaXVem, 1f);
					srceCelo[i].transform.localScale = new Vector3(scaleBubaXVem, scaleBubaXVem, 1f);
					// This is the same 1500 degrees per second spin as regular items.
					float rotacijaPredmeta = timeOfAnimation2Srce[i] * 1500f;
					srce[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaPredmeta);
					srceCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaPredmeta);
				}
			}
		}
	
	    // The shared flag is rebuilt over all groups exactly as in AnimirajNadjenePredmete, so
	    // whichever method runs last in a frame determines its value.
	    animiranjeNadjenogPredmeta = false;
        // provera da li je u toku neka animacija

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
			if (animacija0UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}

		for (int i = 0; i < 3; i++){
			if (animacija0SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}
		
		for (int i = 0; i < 3; i++){
			if (animacija0SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}
		
		for (int i = 0; i < 9; i++){
			if (animacija1ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}	
			if (animacija3ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}			
		}

		if (animacija1BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}		
		if (animacija2BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}	
		if (animacija3BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}	
	}

	/// <summary>
	/// Runs the same three-phase removal for the three anchors, with constants shared with hearts
	/// and regular items and scale always based on vrednostZumiranja.
	/// </summary>
	public void AnimirajNadjenePredmeteSidro ()
	{
		
		for (int i = 0; i < 3; i++){
			
			// While an anchor is in any phase, it is drawn at sortingOrder 100.
			if (animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]){
				sidro[i].GetComponent<Renderer>().sortingOrder = 100;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				sidro[i].GetComponent<Renderer>().sortingOrder = i;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}	
			
			if (animacija0SidraUToku[i]){
				timeOfAnimation0Sidra[i] = timeOfAnimation0Sidra[i] + Time.deltaTime;
				if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Sidra[i] = 0f;
					animacija0SidraUToku[i] = false;
					animacija1SidraUToku[i] = true;
					timeOfAnimation1Sidra[i] = 0f;

					alphaAnimation0Sidra[i] = 1f;
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
					// With srceCelo's counterpart sidroCelo fully opaque, the plain anchor sprite
					// is hidden.
					sidro[i].SetActive(false);
				}else{
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0Sidra[i] > 1f){
						alphaAnimation0Sidra[i] = 1f;
					}
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i]);
				}
			}
			
			if (animacija1SidraUToku[i]){
				timeOfAnimation1Sidra[i] = timeOfAnimation1Sidra[i] + Time.deltaTime;
				if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Sidra[i] = 0f;
					animacija1SidraUToku[i] = false;
					animacija2SidraUToku[i] = true;
					timeOfAnimation2Sidra[i] = 0f;

					float scaleBuba = (1f) * vrednostZumiranja;
						sidro[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
						sidroCelo[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
				}else{
					// Scale grows linearly toward (1 + PROCENAT_UVECANJA_ANIMACIJA_1) times
					// vrednostZumiranja.
					float scaleBuba = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
						sidro[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
						sidroCelo[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
				}
			}
			
			if (animacija2SidraUToku[i]){
				timeOfAnimation2Sidra[i] = timeOfAnimation2Sidra[i] + Time.deltaTime;
				if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Sidra[i] = 0f;
					animacija2SidraUToku[i] = false;
					timeOfAnimation1Sidra[i] = 0f;
					sidro[i].SetActive(false);
					sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					sidroCelo[i].SetActive(false);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

					// This hands anchor i over to its score animation after both sprites are
					// hidden and their scale is restored.
					PostaviParametreZaPocetakAnimacijePoenaSidro(i);

				}else{
					// Phase 2 starts from the phase 1 peak and shrinks linearly to zero while
					// spinning.
					float scaleBuba = ((1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja); 
					float scaleBubaXVem = scaleBuba - scaleBuba * timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2;
					sidro[i].transform.localScale = new Vector3(scaleBubaXVem, scaleBubaXVem, 1f);
					sidroCelo[i].transform.localScale = new Vector3(scaleBubaXVem, scaleBubaXVem, 1f);
					float rotacijaPredmeta = timeOfAnimation2Sidra[i] * 1500f;
					sidro[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaPredmeta);
					sidroCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaPredmeta);
				}
			}
		}
	
	    // The shared busy flag is recomputed from every group's phase flags.
	    animiranjeNadjenogPredmeta = false;
        // provera da li je u toku neka animacija

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
			if (animacija0UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}

		for (int i = 0; i < 3; i++){
			if (animacija0SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}
		
		for (int i = 0; i < 3; i++){
			if (animacija0SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}
		
		for (int i = 0; i < 9; i++){
			if (animacija1ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}	
			if (animacija3ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}			
		}

		if (animacija1BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}		
		if (animacija2BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}	
		if (animacija3BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}	

	}

	/// <summary>
	/// Animates nine animals through fixed timings. Phase 1 grows the scale from 0 to 1 over 0.3 s,
	/// phase 2 holds at 1 for 2 s, and phase 3 shrinks the scale to 0 over 0.3 s and then
	/// deactivates the animal. Phase 1 has to be started by setting animacija1ZivotinjaUToku.
	/// Animals change neither sortingOrder nor color, and they trigger no score handoff.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja ()
	{
		for (int i = 0; i < 9; i++){
			if (animacija1ZivotinjaUToku[i]){
				timeOfAnimation1Zivotinja[i] = timeOfAnimation1Zivotinja[i] + Time.deltaTime;
				if (timeOfAnimation1Zivotinja[i] > 0.3f){
					timeOfAnimation1Zivotinja[i] = 0f;
					animacija1ZivotinjaUToku[i] = false;
					animacija2ZivotinjaUToku[i] = true;
					timeOfAnimation2Zivotinja[i] = 0f;
					float scaleBuba = 1f;
						zivotinje[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
				}else{
				    // The scale is a linear ratio of elapsed time. Example: at 0.15 s the scale is
				    // 0.5.
				    float scaleBuba = (timeOfAnimation1Zivotinja[i] / 0.3f);
						zivotinje[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
				}
			}

			if (animacija2ZivotinjaUToku[i]){
				timeOfAnimation2Zivotinja[i] = timeOfAnimation2Zivotinja[i] + Time.deltaTime;
				// During the hold nothing changes until 2 s have passed. The next phase block then
				// runs in the same call.
				if (timeOfAnimation2Zivotinja[i] > 2f){
					timeOfAnimation2Zivotinja[i] = 0f;
					animacija2ZivotinjaUToku[i] = false;
					animacija3ZivotinjaUToku[i] = true;
					timeOfAnimation3Zivotinja[i] = 0f;
					float scaleBuba = 1f;
						zivotinje[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
				}
			}

			if (animacija3ZivotinjaUToku[i]){
				timeOfAnimation3Zivotinja[i] = timeOfAnimation3Zivotinja[i] + Time.deltaTime;
				if (timeOfAnimation3Zivotinja[i] > 0.3f){
					// All three timers are zeroed so the next run of this animal starts cleanly
					// from phase 1.
					timeOfAnimation1Zivotinja[i] = 0f;
					timeOfAnimation2Zivotinja[i] = 0f;
					timeOfAnimation3Zivotinja[i] = 0f;
					animacija3ZivotinjaUToku[i] = false;
					float scaleBuba = 0f;
						zivotinje[i].SetActive(false);
						// The animal is left at zero scale, so if it is reactivated it stays
						// invisible until phase 1 grows it.
						zivotinje[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
				}else{
					// Example: at 0.1 s into phase 3 the scale is about 0.67.
					float scaleBuba = (1f - timeOfAnimation3Zivotinja[i] / 0.3f);
					zivotinje[i].transform.localScale = new Vector3(scaleBuba, scaleBuba, 1f);
				}
			}
		}

	    // As in the other methods, the busy flag is false only if no item, heart, anchor, animal
	    // or ship flag is set.
	    animiranjeNadjenogPredmeta = false;
        // provera da li je u toku neka animacija

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
			if (animacija0UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2UToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}

		for (int i = 0; i < 3; i++){
			if (animacija0SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2SrceUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}
		
		for (int i = 0; i < 3; i++){
			if (animacija0SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2SidraUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
		}
		
		for (int i = 0; i < 9; i++){
			if (animacija1ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}		
			if (animacija2ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}	
			if (animacija3ZivotinjaUToku[i]){
				animiranjeNadjenogPredmeta = true;
			}			
		}

		if (animacija1BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}		
		if (animacija2BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}	
		if (animacija3BrodovaUToku){
			animiranjeNadjenogPredmeta = true;
		}	
	}
}
