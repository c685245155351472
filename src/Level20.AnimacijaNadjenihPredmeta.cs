/*
 * Drives the per-frame animations for found objects in Level20. Each method advances its own
 * timers by Time.deltaTime and moves objects through numbered phases by flipping boolean flags, so
 * progress happens only while the methods keep being called. Regular items (40), hearts (3) and
 * anchors (3) fade in a whole version, swell, and then shrink while spinning before handing off to
 * a points setup method. Animals (9) and the current ship pop in, hold for two seconds and pop
 * out, and the six label boards open over 0.3 s. Every method except the label one ends by
 * rebuilding animiranjeNadjenogPredmeta from the phase flags of all five groups.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour {

	/// <summary>
	/// Opens the six label boards. For each slot whose flag is set, the board and its text grow
	/// over a fixed 0.3 s: the board's width goes to 1, and the text's width goes to that item's
	/// own scaleIspisaPredmeta value, looked up through nizIndexaDaLiSeTraziDatiPredmet. Both
	/// heights share the same ratio. The timer is only advanced here, never reset, so it has to be
	/// zeroed wherever the flag is raised, or the slot snaps open at once.
	/// </summary>
	public void AnimirajUbacivanjeTableSaNatpisom()
	{
		for(int i =0;i<6;i++)
		{
			if(animiranjeFadeInTableSaNatpisom[i])
			{
				timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;
				float visina;

				if(timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
				{
					// The ramp is linear. At 0.15 s the ratio is 0.5, so the board is at half
					// width and the text is at half its target, e.g. 0.4 for a target scale of
					// 0.8.
					trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[(nizIndexaDaLiSeTraziDatiPredmet[i])]*timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
					visina = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
				}
				else
				{
					// Once 0.3 s has passed, the sizes snap to their exact final values rather
					// than a ratio above 1. The flag is then cleared so later frames leave this
					// slot alone.
					trenutnaVelicinaTableSaNatpisom[i] = 1.0f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[(nizIndexaDaLiSeTraziDatiPredmet[i])];
					visina = 1.0f;
					animiranjeFadeInTableSaNatpisom[i] = false;
				}
				// Text and board get different widths but the same height, so they open together
				// vertically.
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i],visina,1);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i],visina,1);
			}
		}
	}

	/// <summary>
	/// Runs the three-phase found-item sequence for the 40 regular items. Each item has a partial
	/// object in predmeti and a whole one in predmetiCeli, and the two are scaled and rotated in
	/// step. Phase 0 fades the whole version in, phase 1 swells both, and phase 2 shrinks them to
	/// nothing while spinning; the end of phase 2 hides both and calls
	/// PostaviParametreZaPocetakAnimacijePoena. The phase checks are separate ifs, not else-ifs, so
	/// an item that finishes one phase also runs the first step of the next in the same frame.
	/// </summary>
	public void AnimirajNadjenePredmete()
	{


		for(int i =0;i<40;i++)
		{
			if(animacija0UToku[i] == true || animacija1UToku[i] == true || animacija2UToku[i] == true)  // ovde se podize renderer.sortingOrder
			{                                                                                           // da bi se animirani objekat nalazio 
				predmeti[i].GetComponent<Renderer>().sortingOrder = 100;                                // iznad ostalih objekata u slozi
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;                            // tj renderer.sortingOrder ce biti
			}                                                                                           // veci od ostalih
			else
			{
				// When idle, the sorting order drops back to the item's index, so higher-indexed
				// items draw over lower ones.
				predmeti[i].GetComponent<Renderer>().sortingOrder = i;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
			}







			if(animacija0UToku[i])
			{
				timeOfAnimation0[i] += Time.deltaTime;
				// Phase 0 ends once its timer passes UKUPNO_VREME_ANIMIRANJA_0. The whole version
				// is set fully opaque, the partial one is hidden, and phase 1 starts from zero.
				if(timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0[i] = 0.0f;
					animacija0UToku[i] = false;
					animacija1UToku[i] = true;
					timeOfAnimation1[i] = 0.0f;

					alphaAnimation0[i] = 1;
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1,1,1,(alphaAnimation0[i]));
					// Only predmeti is deactivated here. predmetiCeli stays visible and carries
					// the rest of the animation, though both objects keep receiving the same scale
					// and rotation.
					predmeti[i].SetActive(false);




				}
				else
				{
					// Alpha follows elapsed time over the phase length, so at half of
					// UKUPNO_VREME_ANIMIRANJA_0 the whole version is half transparent. The tint
					// stays white, so only the alpha changes.
					alphaAnimation0[i] = timeOfAnimation0[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0[i] > 1.0f)
					{
						alphaAnimation0[i] = 1.0f;
					}
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1,1,1,(alphaAnimation0[i]));	
				}
			
			}



			if(animacija1UToku[i])
			{
				timeOfAnimation1[i] += Time.deltaTime;
				// At the end of phase 1 the scale is set back to the plain zoom factor. Phase 2
				// runs right after in the same frame, however, and overwrites it with a size just
				// under the phase 1 peak.
				if(timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1)
				{
					timeOfAnimation1[i] = 0.0f;
					animacija1UToku[i] = false;
					animacija2UToku[i] = true;
					timeOfAnimation2[i] = 0.0f;
					
					// Items from index 30 upward are scaled by vrednostZumiranjaSkrivenaLokacija
					// instead of vrednostZumiranja. The same split is repeated in every scaling
					// step of this method.
					if(i<30)
					{
						predmeti [i].transform.localScale = new Vector3(1.0f*(vrednostZumiranja),1.0f*(vrednostZumiranja),1);
						predmetiCeli [i].transform.localScale = new Vector3(1.0f*(vrednostZumiranja),1.0f*(vrednostZumiranja),1);
					}
					else
					{
						predmeti [i].transform.localScale = new Vector3(1.0f*(vrednostZumiranjaSkrivenaLokacija),1.0f*(vrednostZumiranjaSkrivenaLokacija),1);
						predmetiCeli [i].transform.localScale = new Vector3(1.0f*(vrednostZumiranjaSkrivenaLokacija),1.0f*(vrednostZumiranjaSkrivenaLokacija),1);
					}

				}

				else
				{
					if(i<30)
					{
						// Scale grows linearly from 1 to 1 + PROCENAT_UVECANJA_ANIMACIJA_1, times
						// the zoom factor. For example, with a zoom of 2, halfway through the
						// phase the scale is 2 × (1 + PROCENAT_UVECANJA_ANIMACIJA_1 / 2).
						predmeti [i].transform.localScale = new Vector3((1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),(1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),1);
						predmetiCeli[i].transform.localScale = new Vector3((1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),(1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),1);
					}
					else
					{
						predmeti [i].transform.localScale = new Vector3((1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranjaSkrivenaLokacija),(1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranjaSkrivenaLokacija),1);
						predmetiCeli[i].transform.localScale = new Vector3((1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranjaSkrivenaLokacija),(1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranjaSkrivenaLokacija),1);
					}
					
				}


				
			}
			if(animacija2UToku[i])
			{
				timeOfAnimation2[i] += Time.deltaTime;
				// At the end of phase 2, both objects are hidden, their scale is restored to the
				// plain zoom factor, and the points step is started for this index. The rotation
				// is left at its last angle.
				if(timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2[i] = 0.0f;
					animacija2UToku[i] = false;
					timeOfAnimation1[i] = 0.0f;
					
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);

					if(i<30)
					{
						predmeti [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
						predmetiCeli [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
					}
					else
					{	
						predmeti [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
						predmetiCeli [i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
					}

					PostaviParametreZaPocetakAnimacijePoena(i);

					
				}
				else
				{
					if(i<30)
					{
						// Shrinking starts from the phase 1 peak size and falls linearly to zero,
						// so at half of UKUPNO_VREME_ANIMIRANJA_2 the scale is half the peak.
						float trenutnaVelicina = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1)*(vrednostZumiranja);
						float tempSmanjenjeSlike = trenutnaVelicina - trenutnaVelicina*timeOfAnimation2[i]/UKUPNO_VREME_ANIMIRANJA_2;
						predmeti [i].transform.localScale = new Vector3(tempSmanjenjeSlike,tempSmanjenjeSlike,1);
						predmetiCeli[i].transform.localScale = new Vector3(tempSmanjenjeSlike,tempSmanjenjeSlike,1);

						// The spin rate is 1500 degrees per second of phase time, so 0.2 s into
						// the phase gives 300 degrees.
						float tempOkretanjeSlike = timeOfAnimation2[i]*1500.0f;
						predmeti[i].transform.localEulerAngles = new Vector3(0,0,(tempOkretanjeSlike));
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,(tempOkretanjeSlike));
					}
					else
					{
						float trenutnaVelicina = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1)*(vrednostZumiranjaSkrivenaLokacija);
						float tempSmanjenjeSlike = trenutnaVelicina - trenutnaVelicina*timeOfAnimation2[i]/UKUPNO_VREME_ANIMIRANJA_2;
						predmeti [i].transform.localScale = new Vector3(tempSmanjenjeSlike,tempSmanjenjeSlike,1);
						predmetiCeli[i].transform.localScale = new Vector3(tempSmanjenjeSlike,tempSmanjenjeSlike,1);
						
						float tempOkretanjeSlike = timeOfAnimation2[i]*1500.0f;
						predmeti[i].transform.localEulerAngles = new Vector3(0,0,(tempOkretanjeSlike));
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,(tempOkretanjeSlike));
					}
					
				}
				
				



			}
		}

		// The shared busy flag is rebuilt from scratch: it is cleared, then set if any phase flag
		// is on in any of the five groups (40 items, 3 hearts, 3 anchors, 9 animals, ships). Each
		// animation method here except the label one ends with this same scan, so the flag
		// reflects all groups, not just the one this method moves.
		animiranjeNadjenogPredmeta = false;
		
		for(int i8 = 0;i8<40;i8++)
		{
			if(animacija0UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}

		// Animals have no phase 0, so only their phases 1 to 3 are checked.
		for(int i8 = 0;i8<9;i8++)
		{
			if(animacija1ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija3ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		// Ships use a single set of flags rather than an array.
		if(animacija1BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija2BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija3BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
	}

	/// <summary>
	/// Runs the same three-phase sequence as AnimirajNadjenePredmete for the three hearts, with
	/// srce as the partial object and srceCelo as the whole one. Unlike the items, every heart uses
	/// vrednostZumiranja with no split by index, and the end of phase 2 calls
	/// PostaviParametreZaPocetakAnimacijePoenaSrce.
	/// </summary>
	public void AnimirajNadjenePredmeteSrce()
	{
		for(int i =0;i<3;i++)
		{
			if(animacija0SrceUToku[i] == true || animacija0SrceUToku[i] == true || animacija1SrceUToku[i] == true || animacija2SrceUToku[i] == true)  // ovde se podize renderer.sortingOrder
			{                                                                                           // da bi se animirani objekat nalazio 
				srce[i].GetComponent<Renderer>().sortingOrder = 100;                                // iznad ostalih objekata u slozi
				srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;                            // tj renderer.sortingOrder ce biti
			}                                                                                           // veci od ostalih
			else
			{
				// Idle hearts take sortingOrder 0 to 2, the same values as the first regular
				// items.
				srce[i].GetComponent<Renderer>().sortingOrder = i;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}








			if(animacija0SrceUToku[i])
			{
				timeOfAnimation0Srce[i] += Time.deltaTime;
				if(timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0Srce[i] = 0.0f;
					animacija0SrceUToku[i] = false;
					animacija1SrceUToku[i] = true;
					timeOfAnimation1Srce[i] = 0.0f;
					
					alphaAnimation0Srce[i] = 1;
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1,1,1,(alphaAnimation0Srce[i]));
					// The partial heart is hidden once the whole one is fully opaque.
					srce[i].SetActive(false);
					

					
					
				}
				else
				{
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Srce[i] > 1.0f)
					{
						alphaAnimation0Srce[i] = 1.0f;
					}



					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1,1,1,(alphaAnimation0Srce[i]));	
				}
				
			}
			
			
			if(animacija1SrceUToku[i])
			{
				timeOfAnimation1Srce[i] += Time.deltaTime;
				if(timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1)
				{
					timeOfAnimation1Srce[i] = 0.0f;
					animacija1SrceUToku[i] = false;
					animacija2SrceUToku[i] = true;
					timeOfAnimation2Srce[i] = 0.0f;
					
					




					// This reset to the plain zoom is overwritten in the same frame by phase 2,
					// which starts right after.
					srce [i].transform.localScale = new Vector3(1.0f*(vrednostZumiranja),1.0f*(vrednostZumiranja),1);
					srceCelo [i].transform.localScale = new Vector3(1.0f*(vrednostZumiranja),1.0f*(vrednostZumiranja),1);
					
				}

				
				else
				{
					srce [i].transform.localScale = new Vector3((1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1Srce[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),(1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1Srce[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),1);
					srceCelo[i].transform.localScale = new Vector3((1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1Srce[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),(1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1Srce[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),1);
				}

				
				
				
			}
			if(animacija2SrceUToku[i])
			{
				timeOfAnimation2Srce[i] += Time.deltaTime;
				// The heart is hidden and its scale restored before the points step for this heart
				// index starts.
				if(timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2Srce[i] = 0.0f;
					animacija2SrceUToku[i] = false;
					timeOfAnimation1Srce[i] = 0.0f;
					
					srce[i].SetActive(false);
					
					
					srce [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
					
					
					


					
					srceCelo[i].SetActive(false);
					srceCelo [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);


					PostaviParametreZaPocetakAnimacijePoenaSrce(i);
					
					
				}
				else
				{
					// The size is the peak minus a linear share of it. At three quarters of
					// UKUPNO_VREME_ANIMIRANJA_2 with a zoom of 1, the result is a quarter of (1 +
					// PROCENAT_UVECANJA_ANIMACIJA_1).
					float trenutnaVelicina = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1)*(vrednostZumiranja);
					float tempSmanjenjeSlike = trenutnaVelicina - trenutnaVelicina*timeOfAnimation2Srce[i]/UKUPNO_VREME_ANIMIRANJA_2;
					srce[i].transform.localScale = new Vector3(tempSmanjenjeSlike,tempSmanjenjeSlike,1);
					srceCelo[i].transform.localScale = new Vector3(tempSmanjenjeSlike,tempSmanjenjeSlike,1);
					
					float tempOkretanjeSlike = timeOfAnimation2Srce[i]*1500.0f;
					srce[i].transform.localEulerAngles = new Vector3(0,0,(tempOkretanjeSlike));
					srceCelo[i].transform.localEulerAngles = new Vector3(0,0,(tempOkretanjeSlike));
				}
				

				
				
				
				
			}
		}

		// Rebuilds the busy flag in full, as the other methods do.
		animiranjeNadjenogPredmeta = false;
		
		for(int i8 = 0;i8<40;i8++)
		{
			if(animacija0UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		for(int i8 = 0;i8<9;i8++)
		{
			if(animacija1ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija3ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		if(animacija1BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija2BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija3BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		
	}

	/// <summary>
	/// Runs the anchor version of the same sequence over the three sidro and sidroCelo pairs. It
	/// uses vrednostZumiranja throughout and finishes by calling
	/// PostaviParametreZaPocetakAnimacijePoenaSidro.
	/// </summary>
	public void AnimirajNadjenePredmeteSidro()
	{
		for(int i =0;i<3;i++)
		{
			// While any phase runs, the anchor is raised above other objects, as items and hearts
			// are.
			if(animacija0SidraUToku[i] == true || animacija0SidraUToku[i] == true || animacija1SidraUToku[i] == true || animacija2SidraUToku[i] == true)  
			{                                                                                           
				sidro[i].GetComponent<Renderer>().sortingOrder = 100;                                
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;                            
			}                                                                                           
			else
			{
				sidro[i].GetComponent<Renderer>().sortingOrder = i;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			
			
			
			
			
			
			
			
			if(animacija0SidraUToku[i])
			{
				timeOfAnimation0Sidra[i] += Time.deltaTime;
				if(timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0Sidra[i] = 0.0f;
					animacija0SidraUToku[i] = false;
					animacija1SidraUToku[i] = true;
					timeOfAnimation1Sidra[i] = 0.0f;
					
					alphaAnimation0Sidra[i] = 1;
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1,1,1,(alphaAnimation0Sidra[i]));
					// The fade is finished: the whole anchor is opaque and the partial one is
					// hidden.
					sidro[i].SetActive(false);
					
					
					
					
				}
				else
				{
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Sidra[i] > 1.0f)
					{
						alphaAnimation0Sidra[i] = 1.0f;
					}
					
					
					
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1,1,1,(alphaAnimation0Sidra[i]));	
				}
				
			}
			
			
			if(animacija1SidraUToku[i])
			{
				timeOfAnimation1Sidra[i] += Time.deltaTime;
				if(timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1)
				{
					timeOfAnimation1Sidra[i] = 0.0f;
					animacija1SidraUToku[i] = false;
					animacija2SidraUToku[i] = true;
					timeOfAnimation2Sidra[i] = 0.0f;
					
					sidro [i].transform.localScale = new Vector3(1.0f*(vrednostZumiranja),1.0f*(vrednostZumiranja),1);
					sidroCelo [i].transform.localScale = new Vector3(1.0f*(vrednostZumiranja),1.0f*(vrednostZumiranja),1);
					
				}
				else
				{
					sidro [i].transform.localScale = new Vector3((1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1Sidra[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),(1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1Sidra[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),1);
					sidroCelo[i].transform.localScale = new Vector3((1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1Sidra[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),(1.0f + PROCENAT_UVECANJA_ANIMACIJA_1*(timeOfAnimation1Sidra[i])/UKUPNO_VREME_ANIMIRANJA_1)*(vrednostZumiranja),1);
				}
				
				
				
				
				
			}
			if(animacija2SidraUToku[i])
			{
				timeOfAnimation2Sidra[i] += Time.deltaTime;
				// Both anchor objects are hidden and their scale reset before the points step for
				// this index.
				if(timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2Sidra[i] = 0.0f;
					animacija2SidraUToku[i] = false;
					timeOfAnimation1Sidra[i] = 0.0f;
					
					sidro[i].SetActive(false);
					
					
					sidro [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
					
					
					
					
					
					
					sidroCelo[i].SetActive(false);
					sidroCelo [i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
					
					
					
					
					PostaviParametreZaPocetakAnimacijePoenaSidro(i);
					
					
				}
				else
				{
					// Shrinks from the phase 1 peak to zero while turning at 1500 degrees per
					// second.
					float trenutnaVelicina = (1.0f + PROCENAT_UVECANJA_ANIMACIJA_1)*(vrednostZumiranja);
					float tempSmanjenjeSlike = trenutnaVelicina - trenutnaVelicina*timeOfAnimation2Sidra[i]/UKUPNO_VREME_ANIMIRANJA_2;
					sidro[i].transform.localScale = new Vector3(tempSmanjenjeSlike,tempSmanjenjeSlike,1);
					sidroCelo[i].transform.localScale = new Vector3(tempSmanjenjeSlike,tempSmanjenjeSlike,1);
					
					float tempOkretanjeSlike = timeOfAnimation2Sidra[i]*1500.0f;
					sidro[i].transform.localEulerAngles = new Vector3(0,0,(tempOkretanjeSlike));
					sidroCelo[i].transform.localEulerAngles = new Vector3(0,0,(tempOkretanjeSlike));
				}
				



				
				
				
				
			}
		}

		// Rebuilds the busy flag from every group's flags.
		animiranjeNadjenogPredmeta = false;
		
		for(int i8 = 0;i8<40;i8++)
		{
			if(animacija0UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		for(int i8 = 0;i8<9;i8++)
		{
			if(animacija1ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija3ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		if(animacija1BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija2BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija3BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
	}

	/// <summary>
	/// Pops each of the nine animals in and out with fixed timings. An animal grows from 0 to full
	/// size over 0.3 s, holds at scale 1 for 2 s, shrinks back to 0 over 0.3 s, and is then
	/// deactivated. Scales here are absolute with no zoom factor, and there is no fade phase and no
	/// change to sorting order.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja()
	{
		for(int i =0;i<9;i++)
		{
			
			if(animacija1ZivotinjaUToku[i])
			{
				timeOfAnimation1Zivotinja[i] += Time.deltaTime;
				if(timeOfAnimation1Zivotinja[i] > 0.3f)
				{
					timeOfAnimation1Zivotinja[i] = 0.0f;
					animacija1ZivotinjaUToku[i] = false;
					animacija2ZivotinjaUToku[i] = true;
					timeOfAnimation2Zivotinja[i] = 0.0f;
					
					zivotinje [i].transform.localScale = new Vector3(1.0f,1.0f,1);
					
				}
				else
				{
					// The scale is the elapsed share of 0.3 s, so at 0.15 s the animal is at half
					// size.
					zivotinje [i].transform.localScale = new Vector3(timeOfAnimation1Zivotinja[i]/0.3f,timeOfAnimation1Zivotinja[i]/0.3f,1);
				}
				
				
				
				
			}

			// Phase 2 only waits; the scale stays at the 1 set when phase 1 ended.
			if(animacija2ZivotinjaUToku[i])
			{
				timeOfAnimation2Zivotinja[i] += Time.deltaTime;
				if(timeOfAnimation2Zivotinja[i] > 2.0f)
				{
					timeOfAnimation2Zivotinja[i] = 0.0f;
					animacija2ZivotinjaUToku[i] = false;
					animacija3ZivotinjaUToku[i] = true;
					timeOfAnimation3Zivotinja[i] = 0.0f;
					
					zivotinje [i].transform.localScale = new Vector3(1.0f,1.0f,1);
					
				}
					
				
				
				
				
			}

			if(animacija3ZivotinjaUToku[i])
			{
				timeOfAnimation3Zivotinja[i] += Time.deltaTime;
				if(timeOfAnimation3Zivotinja[i] > 0.3f)
				{
					// All three timers are cleared so the next pop-in starts clean. The scale is
					// left at 0, which matches where phase 1 begins.
					timeOfAnimation1Zivotinja[i] = 0.0f;
					timeOfAnimation2Zivotinja[i] = 0.0f;
					timeOfAnimation3Zivotinja[i] = 0.0f;
					animacija3ZivotinjaUToku[i] = false;
					
					zivotinje [i].SetActive(false);
					zivotinje [i].transform.localScale = new Vector3(0.0f,0.0f,1);
					
				}
				else
				{
					// Mirrors phase 1, so at 0.15 s into this phase the scale is 0.5.
					zivotinje [i].transform.localScale = new Vector3(1.0f-timeOfAnimation3Zivotinja[i]/0.3f,1.0f-timeOfAnimation3Zivotinja[i]/0.3f,1);
				}
				
				
				
				
				
			}
		}

		// Rebuilds the busy flag from all groups.
		animiranjeNadjenogPredmeta = false;
		
		for(int i8 = 0;i8<40;i8++)
		{
			if(animacija0UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		for(int i8 = 0;i8<9;i8++)
		{
			if(animacija1ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija3ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		if(animacija1BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija2BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija3BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		
	}

	/// <summary>
	/// Runs the same pop-in, two-second hold and pop-out as the animals, but for a single ship
	/// picked by tekucePojavljivanjeNivoa - 1. That counter therefore has to be at least 1 and
	/// within brodovi while any ship flag is set. The index is re-read every frame, so changing the
	/// counter mid-animation moves the animation to a different ship; the timers and flags are
	/// single values, so only one ship animates at a time.
	/// </summary>
	public void AnimirajNadjenePredmeteBrodova()
	{
		
		if(animacija1BrodovaUToku == true)
		{
			timeOfAnimation1Brodova += Time.deltaTime;
			if(timeOfAnimation1Brodova > 0.3f)
			{
				timeOfAnimation1Brodova = 0.0f;
				animacija1BrodovaUToku = false;
				animacija2BrodovaUToku = true;
				timeOfAnimation2Brodova = 0.0f;
				
				brodovi [tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(1.0f,1.0f,1);
				
			}
			else
			{
				// Grows linearly, so the ship is at half size at 0.15 s.
				brodovi [tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(timeOfAnimation1Brodova/0.3f,timeOfAnimation1Brodova/0.3f,1);
			}
			
			
			
			
		}
		
		if(animacija2BrodovaUToku == true)
		{
			timeOfAnimation2Brodova += Time.deltaTime;
			if(timeOfAnimation2Brodova > 2.0f)
			{
				// The hold ends after 2 s and the shrink phase begins on the same ship.
				timeOfAnimation2Brodova = 0.0f;
				animacija2BrodovaUToku = false;
				animacija3BrodovaUToku = true;
				timeOfAnimation3Brodova = 0.0f;
				
				brodovi [tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(1.0f,1.0f,1);
					
					
				
			}
			
			
			
			
			
		}
		
		if(animacija3BrodovaUToku == true)
		{
			timeOfAnimation3Brodova += Time.deltaTime;
			// After 0.3 s of shrinking, the ship is hidden and left at scale 0, and all three
			// timers are zeroed for the next appearance.
			if(timeOfAnimation3Brodova > 0.3f)
			{
				timeOfAnimation1Brodova = 0.0f;
				timeOfAnimation2Brodova = 0.0f;
				timeOfAnimation3Brodova = 0.0f;
				animacija3BrodovaUToku = false;
				
				brodovi [tekucePojavljivanjeNivoa-1].SetActive(false);
				brodovi [tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(0.0f,0.0f,1);
				
			}
			else
			{
				brodovi [tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(1.0f-timeOfAnimation3Brodova/0.3f,1.0f-timeOfAnimation3Brodova/0.3f,1);
			}
			
			
			
			
			
		}

		// Rebuilds the busy flag last, after this method's own flag changes, so it already
		// reflects them.
		animiranjeNadjenogPredmeta = false;
		
		for(int i8 = 0;i8<40;i8++)
		{
			if(animacija0UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2UToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SrceUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		for(int i8 = 0;i8<3;i8++)
		{
			if(animacija0SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija1SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2SidraUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		for(int i8 = 0;i8<9;i8++)
		{
			if(animacija1ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija2ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
			if(animacija3ZivotinjaUToku[i8] == true){	animiranjeNadjenogPredmeta = true; }
		}
		
		if(animacija1BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija2BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		if(animacija3BrodovaUToku == true){	animiranjeNadjenogPredmeta = true; }
		
	}


}
