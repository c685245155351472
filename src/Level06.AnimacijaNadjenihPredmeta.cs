/*
 * Drives frame-by-frame pop animations for several groups of objects: 6 label plates, 40 items, 3
 * heart objects, 3 anchor objects, 9 animals and one ship. Each group has per-slot "in progress"
 * flags and timers, and each method advances its timers by Time.deltaTime and sets scale, alpha or
 * rotation from the elapsed fraction. Phases are chained by clearing one flag and setting the
 * next, and a later phase's block runs in the same call as the transition into it. The item, heart
 * and anchor sequences end by calling PostaviParametreZaPocetakAnimacijePoena,
 * PostaviParametreZaPocetakAnimacijePoenaSrce or PostaviParametreZaPocetakAnimacijePoenaSidro for
 * that slot. Every method except the plate one ends by recomputing animiranjeNadjenogPredmeta as
 * the OR of every group's phase flags, so it stays true while any group is still animating.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Level06 : MonoBehaviour 
{
	/// <summary>
	/// Grows each of the 6 label plates and its text over 0.3 seconds while its
	/// animiranjeFadeInTableSaNatpisom flag is set. The flag is cleared here once the plate reaches
	/// full size.
	/// </summary>
	public void AnimirajUbacivanjeTableSaNatpisom()
    {
		for(int i=0; i<6; i++)
		{
			if(animiranjeFadeInTableSaNatpisom[i])
			{
				// The timer accumulates real frame time, so the growth takes 0.3 seconds
				// regardless of frame rate.
				timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;
				float visinaTable;
				// The size grows linearly as elapsed/0.3. For example, at 0.15 s the plate width
				// and height are 0.5, and the text width is half of its item's scale factor.
				if(timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
				{
					trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
					// Text width is scaled by a per-item factor, looked up through
					// nizIndexaDaLiSeTraziDatiPredmet[i], so the text width can differ from the
					// plate's while both grow from zero together.
					trenutnaVelicinaSlova[i] = (scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]])*timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
					visinaTable = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
				}
				else
				{
					// The timer usually overshoots 0.3 on the last frame, so the sizes are snapped
					// to exactly 1 (text to its full factor) rather than computed. Clearing the
					// flag makes later frames skip this slot.
					trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
					trenutnaVelicinaSlova[i] = (scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]])*1f;
					visinaTable = 1.0f;
					animiranjeFadeInTableSaNatpisom[i] = false;
				}
				// Text and plate share visinaTable as their y scale, so their heights always match
				// while only their widths differ.
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], visinaTable, 1);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], visinaTable, 1);
			}
		}
	}

	/// <summary>
	/// Runs the three-phase sequence for each of the 40 items. Phase 0 fades predmetiCeli in, phase
	/// 1 grows both objects, and phase 2 spins them while shrinking them to zero. The sequence ends
	/// by hiding both objects and calling PostaviParametreZaPocetakAnimacijePoena.
	/// </summary>
	public void AnimirajNadjenePredmete()
	{
		for(int i=0; i<40; i++)
		{
			// While any phase runs, both objects get sorting order 100 so they draw above the
			// others; otherwise the order is the slot index. This is decided before the phases
			// advance, so on the frame a sequence ends the order stays 100 until the next call.
			if(animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
			{
				predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				predmeti[i].GetComponent<Renderer>().sortingOrder = i;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;				
			}
			if(animacija0UToku[i]) // kreiranje praznog predmeta iza celog predmeta
			{
				timeOfAnimation0[i] += Time.deltaTime;
				// When the phase ends, the flag passes to phase 1 and its timer is zeroed. Because
				// the phase-1 block below runs in the same call, that timer already gets this
				// frame's delta.
				if(timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0[i] = 0.0f;
					animacija0UToku[i]= false;
					animacija1UToku[i] = true;
					timeOfAnimation1[i] = 0.0f;
					alphaAnimation0[i] = 1f;
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
					// Once predmetiCeli is fully opaque, predmeti[i] is deactivated, and from here
					// on only predmetiCeli[i] stays visible through phases 1 and 2.
					predmeti[i].SetActive(false);
				}
				else
				{
					// Alpha is the elapsed fraction of UKUPNO_VREME_ANIMIRANJA_0. For example, if
					// that constant were 0.5, then at 0.25 s alpha would be 0.5.
					alphaAnimation0[i] = timeOfAnimation0[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0[i] > 1f)
					{
						alphaAnimation0[i] = 1f;
					}
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
				}
			}
			if(animacija1UToku[i])
			{
				timeOfAnimation1[i] += Time.deltaTime;
				if(timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1) // povecavanje celog predmeta
				{
					timeOfAnimation1[i] = 0.0f;
					animacija1UToku[i]= false;
					animacija2UToku[i] = true;
					timeOfAnimation2[i] = 0.0f;
					// Slots 0–29 scale by vrednostZumiranja and slots 30–39 by
					// vrednostZumiranjaSkrivenaLokacija. The same split is used in every phase and
					// in the reset at the end.
					if(i < 30)
					{
						// This base scale is replaced within the same call, because the phase-2
						// block below runs immediately and applies its own formula.
						float skaliranje = 1.0f*vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
						predmetiCeli[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					}
					else
					{
						float skaliranje = 1.0f*vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
						predmetiCeli[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					}
				}
				else
				{
					if(i < 30)
					{
						// The scale rises linearly from 1 to 1+PROCENAT_UVECANJA_ANIMACIJA_1 times
						// the zoom. For example, halfway through with a percentage of 0.2 and a
						// zoom of 1, the scale is 1.1.
						float skaliranje = ( 1 + PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
						predmetiCeli[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					}
					else
					{
						float skaliranje = ( 1 + PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
						predmetiCeli[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					}
				}
			}
			if(animacija2UToku[i])	// rotacija i smanjivanje celog predmeta
			{
				timeOfAnimation2[i] += Time.deltaTime;
				// When the spin ends, both objects are deactivated and their scale is restored to
				// the plain zoom, so a later run starts from the normal size.
				if(timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2[i] = 0.0f;
					animacija2UToku[i]= false;
					timeOfAnimation1[i] = 0.0f;
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
					if(i < 30)
					{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					}
					else
					{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					}

					// This hand-off runs only after the item is hidden and rescaled, and only once
					// per completed sequence, because animacija2UToku was already cleared above.
					PostaviParametreZaPocetakAnimacijePoena(i);
				}
				else
				{
					if(i < 30)
					{
						float skaliranje = (1 + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
						// The shrink starts at the peak size reached in phase 1 and falls linearly
						// to zero. For example, with a peak of 1.2, the scale at half of
						// UKUPNO_VREME_ANIMIRANJA_2 is 0.6.
						skaliranje = skaliranje - ((skaliranje)*timeOfAnimation2[i]/UKUPNO_VREME_ANIMIRANJA_2);
						predmeti[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
						predmetiCeli[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
	
						// The rotation turns at 1500 degrees per second of elapsed phase time. For
						// example, 0.1 s gives 150 degrees.
						float rotacija = timeOfAnimation2[i]*1500;
						predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
					}
					else
					{
						float skaliranje = (1 + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranjaSkrivenaLokacija;
						skaliranje = skaliranje - ((skaliranje)*timeOfAnimation2[i]/UKUPNO_VREME_ANIMIRANJA_2);
						predmeti[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
						predmetiCeli[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
	
						float rotacija = timeOfAnimation2[i]*1500;
						predmeti[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
					}
				}
			}
		}
		// The flag is reset and then set again if any phase flag of any group is still on. After
		// this pass, it is false only when all groups are idle.
		animiranjeNadjenogPredmeta = false;
		for(int i=0; i<40; i++)
		{
			if(animacija0UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<9; i++)
		{
			if(animacija1ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}		
			if(animacija3ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}			
		}

		if(animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
	}

	/// <summary>
	/// Runs the same fade, grow and spin sequence for the 3 heart slots, srce and srceCelo. Unlike
	/// the items, every slot uses vrednostZumiranja, and the sequence ends with
	/// PostaviParametreZaPocetakAnimacijePoenaSrce.
	/// </summary>
	public void AnimirajNadjenePredmeteSrce()
	{
		for(int i=0; i<3; i++)
		{
			// As with the items, the sorting order is raised to 100 for the whole sequence and
			// otherwise falls back to the slot index 0–2.
			if(animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
			{
				srce[i].GetComponent<Renderer>().sortingOrder = 100;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				srce[i].GetComponent<Renderer>().sortingOrder = i;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = i;				
			}
			if(animacija0SrceUToku[i]) // kreiranje praznog predmeta iza celog predmeta
			{
				timeOfAnimation0Srce[i] += Time.deltaTime;
				// On this transition predmeti-style hiding applies: srce[i] is deactivated and
				// only srceCelo[i] stays visible through the grow and spin phases.
				if(timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0Srce[i] = 0.0f;
					animacija0SrceUToku[i]= false;
					animacija1SrceUToku[i] = true;
					timeOfAnimation1Srce[i] = 0.0f;
					alphaAnimation0Srce[i] = 1f;
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);
					srce[i].SetActive(false);
				}
				else
				{
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Srce[i] > 1f)
					{
						alphaAnimation0Srce[i] = 1f;
					}
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);
				}
			}
			if(animacija1SrceUToku[i])
			{
				timeOfAnimation1Srce[i] += Time.deltaTime;
				if(timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1) // povecavanje celog predmeta
				{
					timeOfAnimation1Srce[i] = 0.0f;
					animacija1SrceUToku[i]= false;
					animacija2SrceUToku[i] = true;
					timeOfAnimation2Srce[i] = 0.0f;
					float skaliranje = 1.0f*vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					srceCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
				else
				{
					// The scale grows linearly from vrednostZumiranja to
					// (1+PROCENAT_UVECANJA_ANIMACIJA_1)·vrednostZumiranja over
					// UKUPNO_VREME_ANIMIRANJA_1.
					float skaliranje = ( 1 + PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Srce[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					srceCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}				
			}
			if(animacija2SrceUToku[i])	// rotacija i smanjivanje celog predmeta
			{
				timeOfAnimation2Srce[i] += Time.deltaTime;
				if(timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2Srce[i] = 0.0f;
					animacija2SrceUToku[i]= false;
					timeOfAnimation1Srce[i] = 0.0f;
					srce[i].SetActive(false);
					// The scale is restored to vrednostZumiranja while the object is hidden, so
					// the next sequence for this slot does not start shrunk to zero.
					srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					srceCelo[i].SetActive(false);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					// The slot index is passed on only after both heart objects are deactivated
					// and the phase flags are all false.
					PostaviParametreZaPocetakAnimacijePoenaSrce(i);
				}
				else
				{
					float skaliranje = (1 + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
					// The shrink mirrors the item version: it starts from the phase-1 peak and
					// drops linearly to zero as the timer reaches UKUPNO_VREME_ANIMIRANJA_2.
					skaliranje = skaliranje - ((skaliranje)*timeOfAnimation2Srce[i]/UKUPNO_VREME_ANIMIRANJA_2);
					srce[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					srceCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);

					float rotacija = timeOfAnimation2Srce[i]*1500;
					srce[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
					srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
				}
			}
		}
		// This is the same global recount as in AnimirajNadjenePredmete, so the shared flag is
		// correct whichever of these methods ran last.
		animiranjeNadjenogPredmeta = false;
		for(int i=0; i<40; i++)
		{
			if(animacija0UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<9; i++)
		{
			if(animacija1ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}		
			if(animacija3ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}			
		}

		if(animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
	}
	
	/// <summary>
	/// Runs the identical three-phase sequence for the 3 anchor slots, sidro and sidroCelo, using
	/// vrednostZumiranja. It finishes with PostaviParametreZaPocetakAnimacijePoenaSidro for the
	/// slot.
	/// </summary>
	public void AnimirajNadjenePredmeteSidro()
	{
		for(int i=0; i<3; i++)
		{
			if(animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
			{
				sidro[i].GetComponent<Renderer>().sortingOrder = 100;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				sidro[i].GetComponent<Renderer>().sortingOrder = i;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;				
			}
			if(animacija0SidraUToku[i]) // kreiranje praznog predmeta iza celog predmeta
			{
				timeOfAnimation0Sidra[i] += Time.deltaTime;
				// At the end of the fade, sidroCelo is made fully opaque, sidro[i] is hidden, and
				// phase 1 begins in the same call.
				if(timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0Sidra[i] = 0.0f;
					animacija0SidraUToku[i]= false;
					animacija1SidraUToku[i] = true;
					timeOfAnimation1Sidra[i] = 0.0f;
					alphaAnimation0Sidra[i] = 1f;
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);
					sidro[i].SetActive(false);
				}
				else
				{
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Sidra[i] > 1f)
					{
						alphaAnimation0Sidra[i] = 1f;
					}
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);
				}
			}
			if(animacija1SidraUToku[i])
			{
				timeOfAnimation1Sidra[i] += Time.deltaTime;
				if(timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1) // povecavanje celog predmeta
				{
					timeOfAnimation1Sidra[i] = 0.0f;
					animacija1SidraUToku[i]= false;
					animacija2SidraUToku[i] = true;
					timeOfAnimation2Sidra[i] = 0.0f;
					float skaliranje = 1.0f*vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					sidroCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
				else
				{
					// For example, with a zoom of 2 and a percentage of 0.5, the scale goes from 2
					// at the start to 3 just before the phase ends.
					float skaliranje = ( 1 + PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Sidra[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					sidroCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}				
			}
			if(animacija2SidraUToku[i])	// rotacija i smanjivanje celog predmeta
			{
				timeOfAnimation2Sidra[i] += Time.deltaTime;
				if(timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2Sidra[i] = 0.0f;
					animacija2SidraUToku[i]= false;
					timeOfAnimation1Sidra[i] = 0.0f;
					sidro[i].SetActive(false);
					sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					sidroCelo[i].SetActive(false);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					// This is reached once per sequence, after the anchor objects are hidden and
					// rescaled.
					PostaviParametreZaPocetakAnimacijePoenaSidro(i);
				}
				else
				{
					float skaliranje = (1 + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
					skaliranje = skaliranje - ((skaliranje)*timeOfAnimation2Sidra[i]/UKUPNO_VREME_ANIMIRANJA_2);
					sidro[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
					sidroCelo[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);

					float rotacija = timeOfAnimation2Sidra[i]*1500;
					sidro[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
					sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, rotacija);
				}
			}
		}
		// The global recount is repeated here so the shared flag reflects all groups after the
		// anchors advance.
		animiranjeNadjenogPredmeta = false;
		for(int i=0; i<40; i++)
		{
			if(animacija0UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<9; i++)
		{
			if(animacija1ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}		
			if(animacija3ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}			
		}

		if(animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
	}

	/// <summary>
	/// Pops each of the 9 animals, zivotinje. The animal grows from 0 to 1 in 0.3 s, holds at 1 for
	/// 2 s, then shrinks back to 0 in 0.3 s and is deactivated. There is no fade phase and no
	/// follow-up call, and scale is absolute rather than multiplied by a zoom value.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja()
	{
		for(int i=0; i<9; i++)
		{
			if(animacija1ZivotinjaUToku[i])
			{
				timeOfAnimation1Zivotinja[i] += Time.deltaTime;
				// If the animal flag is set while the timer is zero, the first frame gives a small
				// scale, elapsed/0.3. For example, a 0.03 s frame gives a scale of 0.1.
				if(timeOfAnimation1Zivotinja[i] > 0.3f) // povecavanje celog predmeta
				{
					timeOfAnimation1Zivotinja[i] = 0.0f;
					animacija1ZivotinjaUToku[i]= false;
					// Setting the hold phase here lets its block below run in this same call, so
					// the 2-second hold starts counting immediately.
					animacija2ZivotinjaUToku[i] = true;
					timeOfAnimation2Zivotinja[i] = 0.0f;
					float skaliranje = 1.0f;
					zivotinje[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
				else
				{
					float skaliranje = ( timeOfAnimation1Zivotinja[i]/0.3f);
					zivotinje[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}				
			}
			if(animacija2ZivotinjaUToku[i])
			{
				timeOfAnimation2Zivotinja[i] += Time.deltaTime;
				// The hold phase only counts time. It sets the scale to 1 once more when passing
				// to the shrink phase.
				if(timeOfAnimation2Zivotinja[i] > 2.0f)
				{
					timeOfAnimation2Zivotinja[i] = 0.0f;
					animacija2ZivotinjaUToku[i]= false;
					animacija3ZivotinjaUToku[i] = true;
					timeOfAnimation3Zivotinja[i] = 0.0f;
					float skaliranje = 1.0f;
					zivotinje[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
			}
			if(animacija3ZivotinjaUToku[i])
			{
				timeOfAnimation3Zivotinja[i] += Time.deltaTime;
				if(timeOfAnimation3Zivotinja[i] > 0.3f)
				{
					// All three timers are zeroed, so a later run of this slot starts cleanly from
					// phase 1.
					timeOfAnimation1Zivotinja[i] = 0.0f;
					timeOfAnimation2Zivotinja[i] = 0.0f;
					timeOfAnimation3Zivotinja[i] = 0.0f;
					animacija3ZivotinjaUToku[i] = false;
					float skaliranje = 0;
					zivotinje[i].SetActive(false);
					// The scale is left at 0 so that, when reactivated, the animal grows from
					// nothing in phase 1.
					zivotinje[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
				else
				{
					// For example, at 0.15 s into the shrink the scale is 1 − 0.5 = 0.5.
					float skaliranje = 1 - ( timeOfAnimation3Zivotinja[i]/0.3f);
					zivotinje[i].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
			}
		}
		// Same global recount of every group's flags; it includes the animal flags just updated
		// above.
		animiranjeNadjenogPredmeta = false;
		for(int i=0; i<40; i++)
		{
			if(animacija0UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<9; i++)
		{
			if(animacija1ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}		
			if(animacija3ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}			
		}

		if(animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
	}
	
	/// <summary>
	/// Runs the same grow, hold and shrink timing as the animals, but for a single ship object. It
	/// uses non-array flags and timers.
	/// </summary>
	public void AnimirajNadjenePredmeteBrodova()
	{
			if(animacija1BrodovaUToku)
			{
				timeOfAnimation1Brodova += Time.deltaTime;
				if(timeOfAnimation1Brodova > 0.3f) // povecavanje celog predmeta
				{
					timeOfAnimation1Brodova = 0.0f;
					animacija1BrodovaUToku = false;
					animacija2BrodovaUToku = true;
					timeOfAnimation2Brodova = 0.0f;
					float skaliranje = 1.0f;
					// The ship is picked as brodovi[tekucePojavljivanjeNivoa-1], so
					// tekucePojavljivanjeNivoa must be at least 1 and no greater than the array
					// length. Otherwise the index throws.
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
				else
				{
					float skaliranje = ( timeOfAnimation1Brodova/0.3f);
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}				
			}
			if(animacija2BrodovaUToku)
			{
				timeOfAnimation2Brodova += Time.deltaTime;
				// After 2 seconds at full size, the ship passes to the shrink phase, which starts
				// in this same call.
				if(timeOfAnimation2Brodova > 2.0f)
				{
					timeOfAnimation2Brodova = 0.0f;
					animacija2BrodovaUToku = false;
					animacija3BrodovaUToku = true;
					timeOfAnimation3Brodova = 0.0f;
					float skaliranje = 1.0f;
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
			}
			if(animacija3BrodovaUToku)
			{
				timeOfAnimation3Brodova += Time.deltaTime;
				if(timeOfAnimation3Brodova > 0.3f)
				{
					timeOfAnimation1Brodova = 0.0f;
					timeOfAnimation2Brodova = 0.0f;
					timeOfAnimation3Brodova = 0.0f;
					animacija3BrodovaUToku = false;
					float skaliranje = 0;
					// The ship is deactivated and left at scale 0, and all three ship timers are
					// zeroed for a later appearance.
					brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
				else
				{
					float skaliranje = 1 - ( timeOfAnimation3Brodova/0.3f);
					brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(skaliranje, skaliranje, 1);
				}
			}
		// Final global recount. animiranjeNadjenogPredmeta ends true if any item, heart, anchor,
		// animal or the ship is still in a phase.
		animiranjeNadjenogPredmeta = false;
		for(int i=0; i<40; i++)
		{
			if(animacija0UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(animacija0SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for(int i=0; i<9; i++)
		{
			if(animacija1ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}		
			if(animacija3ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}			
		}

		if(animacija1BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija2BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
		if(animacija3BrodovaUToku)
		{
			animiranjeNadjenogPredmeta = true;
		}
	}
}
