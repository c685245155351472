/*
 * Drives the frame-by-frame scale, alpha and rotation tweens that play when a level's objects are
 * found, using per-slot timers and boolean phase flags kept on the shared partial class. Each
 * Animiraj method adds Time.deltaTime to the timers of its group's active slots. When a timer
 * passes its phase length, the slot moves to the next phase, and the result is written to the
 * slot's transforms or material color. The 40 regular objects, 3 hearts and 3 anchors fade in a
 * whole sprite, swell, then spin and shrink to nothing, after which that group's
 * PostaviParametreZaPocetakAnimacijePoena method is called with the slot index. Animals and the
 * current ship instead pop in, hold for 2 seconds and shrink away, and every method except the
 * caption one ends by recomputing animiranjeNadjenogPredmeta from all groups' flags.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level12 : MonoBehaviour {

	/* Tabela sa natpisom */
	public void AnimirajUbacivanjeTableSaNatpisom()
	{
		// Grows each of the six caption slots whose fade-in flag is set over 0.3 seconds. The
		// plate's x goes from 0 to 1, and the text's x goes from 0 to the scaleIspisaPredmeta
		// entry reached through nizIndexaDaLiSeTraziDatiPredmet. Both share the same y. For
		// example, at 0.15 s the progress is 0.5, so a text scale of 0.8 gives text x 0.4, plate x
		// 0.5 and y 0.5.
		for (int i = 0; i < 6; i++)
		{
			if (animiranjeFadeInTableSaNatpisom[i])
			{
				// This method never resets the timer, so if the flag is set again while the timer
				// is still 0.3 or more, the slot jumps straight to full size on that call.
				timeOfAnimationFadeInTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] + Time.deltaTime;

				float trenutnaVelicinaTabeleY;
				if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
				{
					trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * (timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f);
					trenutnaVelicinaTabeleY = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
				}

				else
				{
					// Past 0.3 s the sizes are pinned to their final values, so a long frame
					// cannot overshoot. Clearing the flag stops further updates for this slot.
					trenutnaVelicinaTableSaNatpisom[i] = 1f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
					trenutnaVelicinaTabeleY = 1f;
					animiranjeFadeInTableSaNatpisom[i] = false;
				}

				// Only x differs between the text and the plate; y uses the shared progress, so
				// both grow vertically together.
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], trenutnaVelicinaTabeleY, 1);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], trenutnaVelicinaTabeleY, 1);
			}
		}
	}
	
	
	
	/// <summary>
	/// Runs the three-phase found-object tween for the 40 regular slots, where predmeti[i] and
	/// predmetiCeli[i] are scaled and rotated as a pair. Slots 0 to 29 use vrednostZumiranja as
	/// their base scale and slots 30 to 39 use vrednostZumiranjaSkrivenaLokacija. The three phase
	/// checks run in sequence within one call, so a slot that finishes a phase also runs one step
	/// of the next phase in that same call.
	/// </summary>
	public void AnimirajNadjenePredmete()
	{
		for (int i = 0; i < 40; i++)
		{
			// A slot in any active phase is drawn at sorting order 100 so it sits above the idle
			// ones. Idle slots go back to their own index, 0 to 39, as their order.
			if ((animacija0UToku[i]) || (animacija1UToku[i]) || (animacija2UToku[i]))
			{
				predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				predmeti[i].GetComponent<Renderer>().sortingOrder = i;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			if (animacija0UToku[i])
			{
				
				
				timeOfAnimation0[i] = timeOfAnimation0[i] + Time.deltaTime;
				// The test is strictly greater than, so a timer exactly equal to the phase length
				// still takes the else branch once, with alpha exactly 1.
				if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0[i] = 0;
					animacija0UToku[i] = false;
					animacija1UToku[i] = true;
					timeOfAnimation1[i] = 0;
					// Alpha is forced to fully opaque before predmeti[i] is hidden, so only
					// predmetiCeli[i] stays visible going into phase 1. The phase 1 block below
					// then adds this frame's deltaTime to the timer just zeroed.
					alphaAnimation0[i] = 1;
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0[i]);
					predmeti[i].SetActive(false);
				}
				
				else
				{
					// Alpha rises linearly from 0 to 1 across the phase; a quarter of the way
					// through gives alpha 0.25.
					alphaAnimation0[i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0[i] > 1f)  //zbog dupiranja vremena u spoljasnjem metodu
					{
						alphaAnimation0[i] = 1f;
					}
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0[i]);  //alpha vrednosti mora da se razluci u posebnom skriptu za animacije
				}
			}
			
			
			if (animacija1UToku[i])
			{
				
				timeOfAnimation1[i] = timeOfAnimation1[i] + Time.deltaTime;
				// At the end of phase 1, the scale is set back to the base and phase 2 begins. The
				// phase 2 block below runs in this same call, so this base scale is immediately
				// replaced by the first shrink step.
				if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1)
				{
					timeOfAnimation1[i] = 0;
					animacija1UToku[i] = false;
					animacija2UToku[i] = true;
					timeOfAnimation2[i] = 0;
					if (i < 30)
					{
						float medjuVrednost = 1f * vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(medjuVrednost, medjuVrednost, 1);
						predmetiCeli[i].transform.localScale = new Vector3(medjuVrednost, medjuVrednost, 1);
					}
						
					else
					{
						float medjuVrednost = 1f * vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(medjuVrednost, medjuVrednost, 1);
						predmetiCeli[i].transform.localScale = new Vector3(medjuVrednost, medjuVrednost, 1);
					}
						
				}
				
				else
				{
					if (i < 30)
					{
						// Scale swells linearly from the base to base times (1 +
						// PROCENAT_UVECANJA_ANIMACIJA_1). With 0.2 for the percentage and 1.5 for
						// the zoom, halfway through gives (1 + 0.1) * 1.5 = 1.65.
						float levelKrugScale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 *  (timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1)) * vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
						predmetiCeli[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					}
					else
					{
						// Same swell as above, but slots 30 and up use the hidden-location zoom as
						// their base.
						float levelKrugScale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 *  (timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1)) * vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
						predmetiCeli[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					}
				}
			}
			
			
			if (animacija2UToku[i])
			{
				
				timeOfAnimation2[i] = timeOfAnimation2[i] + Time.deltaTime;
				// On finishing phase 2, both objects are deactivated and rescaled to their base
				// size. This lets a reactivated slot appear at normal size instead of the
				// near-zero size of the last shrink step.
				if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2[i] = 0;
					animacija2UToku[i] = false;
					timeOfAnimation1[i] = 0;
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
					
					if (i < 30)
					{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					}
						
					else
					{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					}
					
					// Called only after both objects are hidden and rescaled, so the point
					// animation for this index starts once the object is gone.
					PostaviParametreZaPocetakAnimacijePoena(i);
				}
				
				else
				{
					if (i < 30)
					{
						// Scale falls linearly from the phase 1 peak, (1 + percentage) * base,
						// down to 0 at the end of phase 2. With a peak of 1.8, a quarter of the
						// way through gives 1.8 - 1.8 * 0.25 = 1.35.
						float levelKrugScale = ((1f + (PROCENAT_UVECANJA_ANIMACIJA_1)) * vrednostZumiranja) - (((1f + (PROCENAT_UVECANJA_ANIMACIJA_1)) * vrednostZumiranja) * (timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2));
						predmeti[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
						predmetiCeli[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);

						// Spins about z at 1500 degrees per second of phase time, so 0.2 s gives
						// 300 degrees. Values above 360 are further full turns.
						float parametarOrijentacije = timeOfAnimation2[i] * 1500;
						predmeti[i].transform.localEulerAngles = new Vector3(0, 0, parametarOrijentacije);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, parametarOrijentacije);

						
					}
					else
					{
						// Hidden-location slots shrink from their own peak, (1 + percentage) *
						// vrednostZumiranjaSkrivenaLokacija, with the same spin.
						float levelKrugScale = ((1f + (PROCENAT_UVECANJA_ANIMACIJA_1)) * vrednostZumiranjaSkrivenaLokacija) - (((1f + (PROCENAT_UVECANJA_ANIMACIJA_1)) * vrednostZumiranjaSkrivenaLokacija) * (timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2));
						predmeti[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
						predmetiCeli[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);

						float parametarOrijentacije = timeOfAnimation2[i] * 1500;
						predmeti[i].transform.localEulerAngles = new Vector3(0, 0, parametarOrijentacije);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, parametarOrijentacije);
					}
				}
			}
			
			
		}
		
		// Rebuilds the shared busy flag from scratch: it stays false unless some phase flag in any
		// of the five groups is set. The check spans every group, not just this method's, so
		// whichever Animiraj method runs last leaves a flag that reflects them all. The loop
		// bounds 40, 3, 3 and 9 must not exceed the sizes of their flag arrays.
		animiranjeNadjenogPredmeta = false;
		for (int l = 0; l < 40; l++)  //bilo je 9
		{
			if (animacija0UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}

		for (int x = 0; x < 3; x++)  
		{
			if (animacija0SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}

		for (int n = 0; n < 3; n++)  
		{
			if (animacija0SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}

		// Animals have phases 1 to 3 and no phase 0, so only those three flags are checked.
		for (int m = 0; m < 9; m++)  
		{
			if (animacija1ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija3ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}

		// The ship uses single flags rather than arrays, because only one ship animates at a time.
		if (animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}

		if (animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}

		if (animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}




	}



	/// <summary>
	/// Runs the same fade, swell, spin and shrink sequence as the regular objects for the three
	/// heart slots, srce and srceCelo. The hearts always use vrednostZumiranja as their base and
	/// end by calling PostaviParametreZaPocetakAnimacijePoenaSrce with the slot index.
	/// </summary>
	public void AnimirajNadjenePredmeteSrce()
	{
		for (int i = 0; i < 3; i++)
		{
			// Active hearts draw at order 100; idle ones fall back to their index, 0 to 2.
			if ((animacija0SrceUToku[i]) || (animacija0SrceUToku[i]) || (animacija1SrceUToku[i]) || (animacija2SrceUToku[i]))
			{
				srce[i].GetComponent<Renderer>().sortingOrder = 100;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				srce[i].GetComponent<Renderer>().sortingOrder = i;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if (animacija0SrceUToku[i])
			{
				
				
				timeOfAnimation0Srce[i] = timeOfAnimation0Srce[i] + Time.deltaTime;
				if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0Srce[i] = 0;
					animacija0SrceUToku[i] = false;
					animacija1SrceUToku[i] = true;
					timeOfAnimation1Srce[i] = 0;
					alphaAnimation0Srce[i] = 1;
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Srce[i]);
					// The whole heart is now fully opaque and the partial one is hidden, so phase
					// 1 starts with only srceCelo visible.
					srce[i].SetActive(false);
				}
				
				else
				{
					// Alpha is the fraction of phase 0 elapsed; halfway through it is 0.5.
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0Srce[i] > 1f)  //zbog dupiranja vremena u spoljasnjem metodu
					{
						alphaAnimation0Srce[i] = 1f;
					}
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Srce[i]);  //alpha vrednosti mora da se razluci u posebnom skriptu za animacije
				}
			}
			
			
			if (animacija1SrceUToku[i])
			{
				
				timeOfAnimation1Srce[i] = timeOfAnimation1Srce[i] + Time.deltaTime;
				if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1)
				{
					timeOfAnimation1Srce[i] = 0;
					animacija1SrceUToku[i] = false;
					animacija2SrceUToku[i] = true;
					timeOfAnimation2Srce[i] = 0;
					// The base scale set here is replaced within the same call by the first phase
					// 2 shrink step, since that block runs next.
					float levelKrugScale = 1f * vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					srceCelo[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
				
				else
				{
					// Swell from vrednostZumiranja to (1 + percentage) times it, growing linearly
					// with the phase 1 fraction.
					float levelKrugScale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * (timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1)) * vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					srceCelo[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
			}
			
			
			if (animacija2SrceUToku[i])
			{
				
				timeOfAnimation2Srce[i] = timeOfAnimation2Srce[i] + Time.deltaTime;
				if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2Srce[i] = 0;
					animacija2SrceUToku[i] = false;
					timeOfAnimation1Srce[i] = 0;
					srce[i].SetActive(false);
					// Each object is rescaled right after it is deactivated, so a reactivated
					// heart appears at its base size.
					srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					srceCelo[i].SetActive(false);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					
					PostaviParametreZaPocetakAnimacijePoenaSrce(i);
				}
				
				else
				{
					// Linear shrink from the swollen peak to 0 over phase 2, using the same
					// formula as the regular objects.
					float levelKrugScale = ((1f + (PROCENAT_UVECANJA_ANIMACIJA_1)) * vrednostZumiranja) - (((1f + (PROCENAT_UVECANJA_ANIMACIJA_1)) * vrednostZumiranja) * (timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2));
					srce[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					srceCelo[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					
					float parametarOrijentacije = timeOfAnimation2Srce[i] * 1500;
					srce[i].transform.localEulerAngles = new Vector3(0, 0, parametarOrijentacije);
					srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, parametarOrijentacije);

				}
			}
			
			
		}
		
		// Recomputes the busy flag across all five groups, as the other Animiraj methods do.
		animiranjeNadjenogPredmeta = false;

		for (int l = 0; l < 40; l++)  //bilo je 9
		{
			if (animacija0UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for (int x = 0; x < 3; x++)  
		{
			if (animacija0SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for (int n = 0; n < 3; n++)  
		{
			if (animacija0SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		

		
		for (int m = 0; m < 9; m++)  
		{
			if (animacija1ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija3ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		if (animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		
		if (animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		
		if (animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
	}


	/// <summary>
	/// Runs the anchor version of the heart sequence for three slots, sidro and sidroCelo, based on
	/// vrednostZumiranja, and ends by calling PostaviParametreZaPocetakAnimacijePoenaSidro.
	/// </summary>
	public void AnimirajNadjenePredmeteSidro()
	{
		for (int i = 0; i < 3; i++)
		{
			// Active anchors draw at order 100; idle ones fall back to their index, 0 to 2.
			if ((animacija0SidraUToku[i]) || (animacija0SidraUToku[i]) || (animacija1SidraUToku[i]) || (animacija2SidraUToku[i]))
			{
				sidro[i].GetComponent<Renderer>().sortingOrder = 100;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				sidro[i].GetComponent<Renderer>().sortingOrder = i;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if (animacija0SidraUToku[i])
			{
				
				
				timeOfAnimation0Sidra[i] = timeOfAnimation0Sidra[i] + Time.deltaTime;
				if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0Sidra[i] = 0;
					animacija0SidraUToku[i] = false;
					animacija1SidraUToku[i] = true;
					timeOfAnimation1Sidra[i] = 0;
					alphaAnimation0Sidra[i] = 1;
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Sidra[i]);
					// With sidroCelo fully opaque, the partial sprite is hidden before the swell
					// begins.
					sidro[i].SetActive(false);
				}
				
				else
				{
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0Sidra[i] > 1f)  //zbog dupiranja vremena u spoljasnjem metodu
					{
						alphaAnimation0Sidra[i] = 1f;
					}
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaAnimation0Sidra[i]);  //alpha vrednosti mora da se razluci u posebnom skriptu za animacije
				}
			}
			
			
			if (animacija1SidraUToku[i])
			{
				
				timeOfAnimation1Sidra[i] = timeOfAnimation1Sidra[i] + Time.deltaTime;
				if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1)
				{
					timeOfAnimation1Sidra[i] = 0;
					animacija1SidraUToku[i] = false;
					animacija2SidraUToku[i] = true;
					timeOfAnimation2Sidra[i] = 0;
					// Restored to base, then immediately replaced by the first shrink step of
					// phase 2 in this same call.
					float levelKrugScale = 1f * vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					sidroCelo[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
				
				else
				{
					// For example, 0.2 for the percentage at the halfway point gives 1.1 times
					// vrednostZumiranja.
					float levelKrugScale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * (timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1)) * vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					sidroCelo[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
			}
			
			
			if (animacija2SidraUToku[i])
			{
				
				timeOfAnimation2Sidra[i] = timeOfAnimation2Sidra[i] + Time.deltaTime;
				if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2Sidra[i] = 0;
					animacija2SidraUToku[i] = false;
					timeOfAnimation1Sidra[i] = 0;
					sidro[i].SetActive(false);
					sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					sidroCelo[i].SetActive(false);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					// Runs after both anchor objects are hidden and back at base scale.
					PostaviParametreZaPocetakAnimacijePoenaSidro(i);
				}
				
				else
				{
					float levelKrugScale = ((1f + (PROCENAT_UVECANJA_ANIMACIJA_1)) * vrednostZumiranja) - (((1f + (PROCENAT_UVECANJA_ANIMACIJA_1)) * vrednostZumiranja) * (timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2));
					sidro[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					sidroCelo[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					
					// Same spin rate as the other groups: 1500 degrees per second of phase 2.
					float parametarOrijentacije = timeOfAnimation2Sidra[i] * 1500;
					sidro[i].transform.localEulerAngles = new Vector3(0, 0, parametarOrijentacije);
					sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, parametarOrijentacije);
					
				}
			}
			
			
		}
		
		// Same cross-group recomputation of the busy flag as in the other Animiraj methods.
		animiranjeNadjenogPredmeta = false;
		for (int l = 0; l < 40; l++)  //bilo je 9
		{
			if (animacija0UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for (int x = 0; x < 3; x++)  
		{
			if (animacija0SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for (int n = 0; n < 3; n++)  
		{
			if (animacija0SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}


		
		for (int m = 0; m < 9; m++)  
		{
			if (animacija1ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija3ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		if (animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		
		if (animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		
		if (animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}




	}


	

	/// <summary>
	/// Animates up to nine animals in three phases. Each animal pops in from scale 0 to 1 over 0.3
	/// s, holds at 1 for 2 s, then shrinks back to 0 over 0.3 s and is deactivated. Scales are
	/// absolute, with no zoom factor, and no point callback follows.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja()
	{
		for (int i = 0; i < 9; i++)  
		{
			if (animacija1ZivotinjaUToku[i])
			{
				
				
				timeOfAnimation1Zivotinja[i] = timeOfAnimation1Zivotinja[i] + Time.deltaTime;
				// The hard-coded 0.3 s matches the caption plate timing; halfway, at 0.15 s, the
				// scale is 0.5.
				if (timeOfAnimation1Zivotinja[i] > 0.3f)
				{
					timeOfAnimation1Zivotinja[i] = 0;
					animacija1ZivotinjaUToku[i] = false;
					animacija2ZivotinjaUToku[i] = true;
					timeOfAnimation2Zivotinja[i] = 0;
					float levelKrugScale = 1f;
					zivotinje[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					
				}
				
				else
				{
					float levelKrugScale = (timeOfAnimation1Zivotinja[i] / 0.3f);
					zivotinje[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
			}
			
			
			if (animacija2ZivotinjaUToku[i])
			{
				
				timeOfAnimation2Zivotinja[i] = timeOfAnimation2Zivotinja[i] + Time.deltaTime;
				// Phase 2 only counts time; the scale is written just once, at the switch to phase
				// 3.
				if (timeOfAnimation2Zivotinja[i] > 2f)
				{
					timeOfAnimation2Zivotinja[i] = 0;
					animacija2ZivotinjaUToku[i] = false;
					animacija3ZivotinjaUToku[i] = true;
					timeOfAnimation3Zivotinja[i] = 0;
					float levelKrugScale = 1;
					zivotinje[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
			}

			if (animacija3ZivotinjaUToku[i])
			{
				
				timeOfAnimation3Zivotinja[i] = timeOfAnimation3Zivotinja[i] + Time.deltaTime;
				// On finishing, all three timers are zeroed and the animal is hidden at scale 0,
				// so setting phase 1 again later starts from zero time and zero size.
				if (timeOfAnimation3Zivotinja[i] > 0.3f)
				{
					timeOfAnimation1Zivotinja[i] = 0;
					timeOfAnimation2Zivotinja[i] = 0;
					timeOfAnimation3Zivotinja[i] = 0;
					animacija3ZivotinjaUToku[i] = false;
					float levelKrugScale = 0;
					zivotinje[i].SetActive(false);
					zivotinje[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
				
				else
				{
					// Shrinks linearly; at 0.1 s the scale is 1 - 0.1 / 0.3, about 0.667.
					float levelKrugScale = 1f - (timeOfAnimation3Zivotinja[i] / 0.3f);

					zivotinje[i].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
			}
			
			
		}
		
		// Same cross-group recomputation of the busy flag as in the other Animiraj methods.
		animiranjeNadjenogPredmeta = false;

		for (int l = 0; l < 40; l++)  //bilo je 9
		{
			if (animacija0UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for (int x = 0; x < 3; x++)  
		{
			if (animacija0SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for (int n = 0; n < 3; n++)  
		{
			if (animacija0SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}


		
		for (int m = 0; m < 9; m++)  
		{
			if (animacija1ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija3ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		if (animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		
		if (animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		
		if (animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
	}



	/// <summary>
	/// Animates a single ship, brodovi[tekucePojavljivanjeNivoa - 1], through the same pop-in, 2 s
	/// hold and shrink as the animals. tekucePojavljivanjeNivoa must be at least 1 and no more than
	/// the array length; for example, 1 selects brodovi[0]. The index is read on every call, so a
	/// change to tekucePojavljivanjeNivoa mid-animation moves the tween to another ship.
	/// </summary>
	public void AnimirajNadjenePredmeteBrodova()
	{
			if (animacija1BrodovaUToku)
			{
				
				
				timeOfAnimation1Brodova = timeOfAnimation1Brodova + Time.deltaTime;
				// When the 0.3 s grow phase ends, the scale is pinned to exactly 1 and the 2 s
				// hold starts.
				if (timeOfAnimation1Brodova > 0.3f)
				{
					timeOfAnimation1Brodova = 0;
					animacija1BrodovaUToku = false;
					animacija2BrodovaUToku = true;
					timeOfAnimation2Brodova = 0;
					float levelKrugScale = 1f;
					brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
					
				}
				
				else
				{
					float levelKrugScale = (timeOfAnimation1Brodova / 0.3f);
					brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
			}
			
			
			if (animacija2BrodovaUToku)
			{
				
				timeOfAnimation2Brodova = timeOfAnimation2Brodova + Time.deltaTime;
				// During the hold nothing is redrawn; scale 1 is set again only at the switch to
				// the shrink phase.
				if (timeOfAnimation2Brodova > 2f)
				{
					timeOfAnimation2Brodova = 0;
					animacija2BrodovaUToku = false;
					animacija3BrodovaUToku = true;
					timeOfAnimation3Brodova = 0;
					float levelKrugScale = 1;
					brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				}
			}

		if (animacija3BrodovaUToku)
		{
			
			timeOfAnimation3Brodova = timeOfAnimation3Brodova + Time.deltaTime;
			// All three ship timers are zeroed and the ship is hidden at scale 0, ready for the
			// next trigger.
			if (timeOfAnimation3Brodova > 0.3f)
			{
				timeOfAnimation1Brodova = 0;
				timeOfAnimation2Brodova = 0;
				timeOfAnimation3Brodova = 0;
				animacija3BrodovaUToku = false;
				float levelKrugScale = 0;
				brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
			}
			
			else
			{
				// Linear shrink from 1 to 0; at 0.15 s the scale is 0.5.
				float levelKrugScale = 1f - (timeOfAnimation3Brodova / 0.3f);

				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(levelKrugScale, levelKrugScale, 1);
				
			}
		}
		
		// Same cross-group recomputation of the busy flag, so it also reflects the ship flags
		// updated above.
		animiranjeNadjenogPredmeta = false;

		for (int l = 0; l < 40; l++)  //bilo je 9
		{
			if (animacija0UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2UToku[l])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for (int x = 0; x < 3; x++)  
		{
			if (animacija0SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SrceUToku[x])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for (int n = 0; n < 3; n++)  
		{
			if (animacija0SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija1SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2SidraUToku[n])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}


		
		for (int m = 0; m < 9; m++)  
		{
			if (animacija1ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija2ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
			
			if (animacija3ZivotinjaUToku[m])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		if (animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		
		if (animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		
		if (animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
	}
}
