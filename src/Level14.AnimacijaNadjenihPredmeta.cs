/*
 * Drives the per-frame animations of this level. It pops in the label text and plate for six
 * slots. It runs a three-phase fade, grow and spin-out sequence for found objects in the predmeti,
 * srce and sidro groups, and a grow, hold and shrink sequence for nine zivotinje objects. All
 * state lives in parallel flag, timer and alpha arrays indexed per object, and each Animiraj
 * method advances its timers by Time.deltaTime, so the methods must be called every frame to
 * progress. A phase that ends sets the next phase's flag and zeroes its timer. The last phase of
 * predmeti, srce and sidro hands the index to a PostaviParametreZaPocetakAnimacijePoena method.
 * Each object-animation method finishes by recomputing animiranjeNadjenogPredmeta from every
 * group's phase flags.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
	/// <summary>
	/// Prepares slot i for the pop-in that AnimirajUbacivanjeTableSaNatpisom plays. It zeroes the
	/// slot's timer and sizes, sets its text from the object index the slot holds, and places text
	/// and plate at the slot's coordinates with zero scale, so nothing shows until the animation
	/// grows them.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat)
	{
		// A slot holding 999 is skipped entirely and keeps its previous text and transforms; any
		// other value must be a valid index into imenaSvihPredmeta, krugZaVaranje and
		// scaleIspisaPredmeta.
		if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
		{
			if (cheat)
			{
				// With cheat set, the krugZaVaranje object belonging to the same index this slot
				// holds is also shown.
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);	
			}
			
			// Raising the flag with timer and size at zero makes the next animation call start
			// growing from nothing.
			animiranjeFadeInTableSaNatpisom[i] = true;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
			trenutnaVelicinaTableSaNatpisom[i] = 0f;
			ispisPredmeta[i].text = imenaSvihPredmeta[ nizIndexaDaLiSeTraziDatiPredmet[i] ];
			ispisPredmeta[i].color = Color.white;
			// Zero x and y scale hide the text until the pop-in scales it up; z stays at 1.
			ispisPredmeta[i].transform.localScale = new Vector3(0, 0, 1f);
			ispisPredmeta[i].transform.localPosition = new Vector3( TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1f );
			// The plate shares the text's x and is shifted up or down by
			// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA.
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1f);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0, 0, 1f);
			// Rotation and sorting order are reset so the plate starts upright at order 0 whatever
			// earlier code left on it.
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
		}	
	}
	
	/// <summary>
	/// Advances the pop-in for the six slots over a fixed 0.3 seconds. The ratio elapsed/0.3 drives
	/// the plate's x and y scale and the text's y scale directly, while the text's x scale is that
	/// ratio times the object's scaleIspisaPredmeta entry. Example: 0.15 s in gives ratio 0.5,
	/// plate scale 0.5 by 0.5, and text 0.5 times its target width by 0.5 high.
	/// </summary>
	public void AnimirajUbacivanjeTableSaNatpisom()
	{
		// The loop bound is fixed at 6, so every slot array used here needs at least six entries.
		for (int i = 0; i < 6; i++)
		{
			if (animiranjeFadeInTableSaNatpisom[i])
			{
				timeOfAnimationFadeInTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] + Time.deltaTime;
				
				float scaleY;
				// Once the timer reaches 0.3 s the slot snaps to full size and its flag clears, so
				// the frame that crosses the limit never overshoots and the slot is left alone
				// afterwards.
				if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
				{
					trenutnaVelicinaTableSaNatpisom[i] =  timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;		
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[ nizIndexaDaLiSeTraziDatiPredmet[i] ]*timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
					scaleY = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
				}
				else
				{
					trenutnaVelicinaTableSaNatpisom[i] =  1f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[ nizIndexaDaLiSeTraziDatiPredmet[i] ];
					scaleY = 1f;
					animiranjeFadeInTableSaNatpisom[i] = false;
				}
				
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], scaleY, 1f);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], scaleY, 1f);
			}
		}
	}
	
	/// <summary>
	/// Advances the found-object chain for each of UKUPAN_BROJ_PREDMETA objects. Phase 0 fades
	/// predmetiCeli in over UKUPNO_VREME_ANIMIRANJA_0, then hides predmeti. Phase 1 enlarges both
	/// by up to PROCENAT_UVECANJA_ANIMACIJA_1 over UKUPNO_VREME_ANIMIRANJA_1. Phase 2 shrinks them
	/// to zero while spinning, then deactivates both and starts the points setup for that index.
	/// </summary>
	public void AnimirajNadjenePredmete()
	{
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			// While any phase runs, both renderers draw at sorting order 100, above resting
			// objects, which sit at their own index as order.
			if (animacija0UToku[i] || animacija1UToku[i] || animacija2UToku[i])
			{
				predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;	
			}
			else
			{
				predmeti[i].GetComponent<Renderer>().sortingOrder = i;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;	
			}
			
			
			if(animacija0UToku[i])
			{
				timeOfAnimation0[i] = timeOfAnimation0[i] + Time.deltaTime;
				// The strict comparison ends the phase on the first frame past the duration, and
				// the surplus time is dropped because the timer is reset to zero rather than
				// carried over.
				if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0[i] = 0f;
					animacija0UToku[i] = false;
					
					animacija1UToku[i] = true;
					timeOfAnimation1[i] = 0f;
					// Alpha is forced to exactly 1 at the handover, since the last in-progress
					// frame may have stopped short of it.
					alphaAnimation0[i] = 1f;
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
					// predmeti is deactivated here, but the later phases keep writing its scale
					// and rotation together with predmetiCeli.
					predmeti[i].SetActive(false);
				}
				else
				{
					// Alpha is elapsed time over the phase length, for example 0.2 s of a 0.5 s
					// phase gives 0.4.
					alphaAnimation0[i] = timeOfAnimation0[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0[i] > 1f)
					{
					 	alphaAnimation0[i] = 1f;
					}
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
				}
			}
			// These phase checks are separate ifs, not else-ifs, so a phase ending this frame lets
			// the next phase run in the same call with one deltaTime already added.
			if(animacija1UToku[i])
			{
				timeOfAnimation1[i] = timeOfAnimation1[i] + Time.deltaTime;
				if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1)
				{
					timeOfAnimation1[i] = 0f;
					animacija1UToku[i] = false;
					
					animacija2UToku[i] = true;
					timeOfAnimation2[i] = 0f;
					// Objects below UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI scale from
					// vrednostZumiranja and the rest from vrednostZumiranjaSkrivenaLokacija, so
					// the array order decides which base each object gets.
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
					{
						// Because phase 2 runs right after in the same call, this base scale is
						// replaced before the frame ends by phase 2's own formula.
						float vrednostScale =  1f *vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					}
					else
					{
						float vrednostScale =  1f *vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					}
				}
				else
				{
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
					{
						// Scale grows linearly from 1 to 1 plus the percentage, times the base.
						// Example: percentage 0.5, halfway through, base 2 gives (1 + 0.25) × 2 =
						// 2.5.
						float vrednostScale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);	
					}
					else
					{
						float vrednostScale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);	
					}
					
					
				}
			}
			if(animacija2UToku[i])
			{
				timeOfAnimation2[i] = timeOfAnimation2[i] + Time.deltaTime;
				// On completion both objects are deactivated and set back to their base scale,
				// ready to be shown again at normal size.
				if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2[i] = 0f;
					animacija2UToku[i] = false;
					
					timeOfAnimation1[i] = 0f;
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
					{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					}
					else
					{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
					}
					
					// Hands index i to the points setup only after the object has vanished.
					PostaviParametreZaPocetakAnimacijePoena(i);
				}
				else
				{
					float vrednostScale;
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
					{
						// Phase 2 starts from the largest size phase 1 reached and falls linearly
						// to zero. Example: percentage 0.5, base 1, 40 percent through gives 1.5 −
						// 0.6 = 0.9.
						float vrednostUvecanja = (1 + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
						vrednostScale =  vrednostUvecanja - vrednostUvecanja*timeOfAnimation2[i]/UKUPNO_VREME_ANIMIRANJA_2;	
					}
					else
					{
						float vrednostUvecanja = (1 + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranjaSkrivenaLokacija;
						vrednostScale =  vrednostUvecanja - vrednostUvecanja*timeOfAnimation2[i]/UKUPNO_VREME_ANIMIRANJA_2;	
					}
					
					
					
					predmeti[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					predmetiCeli[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					
					// Spin is 1500 degrees per second of phase time about z, so 0.2 s gives 300
					// degrees.
					float vrednostRotacije = timeOfAnimation2[i]*1500;
					predmeti[i].transform.localEulerAngles = new Vector3(0, 0, vrednostRotacije);
					predmetiCeli[i].transform.localEulerAngles = new Vector3(0, 0, vrednostRotacije);
				}
			}
		}
		
		// The flag is rebuilt from every group's phase flags, including the Brodova flags that
		// this file only reads, so after the last Animiraj call in a frame it is true exactly when
		// some group is still animating.
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (animacija0UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 9; i++)
		{
			if (animacija1ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija3ZivotinjaUToku[i])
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
	/// Runs the same fade, grow and spin chain for the three srce and srceCelo pairs, always
	/// scaling from vrednostZumiranja. On finishing it calls
	/// PostaviParametreZaPocetakAnimacijePoenaSrce with the index.
	/// </summary>
	public void AnimirajNadjenePredmeteSrce()
	{
		for (int i = 0; i < 3; i++)
		{
			// Any running phase lifts both renderers to order 100; otherwise they rest at their
			// index.
			if (animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i])
			{
				srce[i].GetComponent<Renderer>().sortingOrder = 100;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;	
			}
			else
			{
				srce[i].GetComponent<Renderer>().sortingOrder = i;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = i;	
			}
			
			
			if(animacija0SrceUToku[i])
			{
				timeOfAnimation0Srce[i] = timeOfAnimation0Srce[i] + Time.deltaTime;
				if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0Srce[i] = 0f;
					animacija0SrceUToku[i] = false;
					
					animacija1SrceUToku[i] = true;
					timeOfAnimation1Srce[i] = 0f;
					alphaAnimation0Srce[i] = 1f;
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);
					// The plain srce object is hidden once the srceCelo version is fully opaque.
					srce[i].SetActive(false);
				}
				else
				{
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0Srce[i] > 1f)
					{
					 	alphaAnimation0Srce[i] = 1f;
					}
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);
				}
			}
			if(animacija1SrceUToku[i])
			{
				timeOfAnimation1Srce[i] = timeOfAnimation1Srce[i] + Time.deltaTime;
				if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1)
				{
					timeOfAnimation1Srce[i] = 0f;
					animacija1SrceUToku[i] = false;
					
					animacija2SrceUToku[i] = true;
					timeOfAnimation2Srce[i] = 0f;
					float vrednostScale =  1f *vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					srceCelo[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
				}
				else
				{
					// Example: percentage 0.5, base 1, three quarters through gives 1 + 0.375 =
					// 1.375.
					float vrednostScale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Srce[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					srceCelo[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);	
				}
			}
			if(animacija2SrceUToku[i])
			{
				timeOfAnimation2Srce[i] = timeOfAnimation2Srce[i] + Time.deltaTime;
				if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2Srce[i] = 0f;
					animacija2SrceUToku[i] = false;
					
					timeOfAnimation1Srce[i] = 0f;
					srce[i].SetActive(false);
					// Scale is restored to vrednostZumiranja while inactive, so the next showing
					// starts at normal size.
					srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					srceCelo[i].SetActive(false);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					PostaviParametreZaPocetakAnimacijePoenaSrce(i);
				}
				else
				{
					float vrednostScale;
					float vrednostUvecanja = (1 + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
					vrednostScale =  vrednostUvecanja - vrednostUvecanja*timeOfAnimation2Srce[i]/UKUPNO_VREME_ANIMIRANJA_2;
					srce[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					srceCelo[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					
					float vrednostRotacije = timeOfAnimation2Srce[i]*1500;
					srce[i].transform.localEulerAngles = new Vector3(0, 0, vrednostRotacije);
					srceCelo[i].transform.localEulerAngles = new Vector3(0, 0, vrednostRotacije);
				}
			}
		}
		
		// Same shared recomputation as in the other methods, so calling only this method each
		// frame still keeps the flag in step with every group.
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (animacija0UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 9; i++)
		{
			if (animacija1ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija3ZivotinjaUToku[i])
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
	/// Runs the fade, grow and spin chain for the three sidro and sidroCelo pairs with
	/// vrednostZumiranja as the base. On finishing it calls
	/// PostaviParametreZaPocetakAnimacijePoenaSidro with the index.
	/// </summary>
	public void AnimirajNadjenePredmeteSidro()
	{
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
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
				timeOfAnimation0Sidra[i] = timeOfAnimation0Sidra[i] + Time.deltaTime;
				if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0)
				{
					timeOfAnimation0Sidra[i] = 0f;
					animacija0SidraUToku[i] = false;
					
					animacija1SidraUToku[i] = true;
					timeOfAnimation1Sidra[i] = 0f;
					alphaAnimation0Sidra[i] = 1f;
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);
					// The plain sidro object is hidden once sidroCelo has faded fully in.
					sidro[i].SetActive(false);
				}
				else
				{
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0Sidra[i] > 1f)
					{
					 	alphaAnimation0Sidra[i] = 1f;
					}
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);
				}
			}
			if(animacija1SidraUToku[i])
			{
				timeOfAnimation1Sidra[i] = timeOfAnimation1Sidra[i] + Time.deltaTime;
				if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1)
				{
					timeOfAnimation1Sidra[i] = 0f;
					animacija1SidraUToku[i] = false;
					
					animacija2SidraUToku[i] = true;
					timeOfAnimation2Sidra[i] = 0f;
					float vrednostScale =  1f *vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					sidroCelo[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
				}
				else
				{
					float vrednostScale = (1f + PROCENAT_UVECANJA_ANIMACIJA_1*timeOfAnimation1Sidra[i]/UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					sidroCelo[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);	
				}
			}
			if(animacija2SidraUToku[i])
			{
				timeOfAnimation2Sidra[i] = timeOfAnimation2Sidra[i] + Time.deltaTime;
				if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2)
				{
					timeOfAnimation2Sidra[i] = 0f;
					animacija2SidraUToku[i] = false;
					
					timeOfAnimation1Sidra[i] = 0f;
					sidro[i].SetActive(false);
					sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					sidroCelo[i].SetActive(false);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					
					// Points setup for this index starts only after both sidro objects are
					// inactive and back at base scale.
					PostaviParametreZaPocetakAnimacijePoenaSidro(i);
				}
				else
				{
					float vrednostScale;
					float vrednostUvecanja = (1 + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
					vrednostScale =  vrednostUvecanja - vrednostUvecanja*timeOfAnimation2Sidra[i]/UKUPNO_VREME_ANIMIRANJA_2;	
					sidro[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					sidroCelo[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
					
					float vrednostRotacije = timeOfAnimation2Sidra[i]*1500;
					sidro[i].transform.localEulerAngles = new Vector3(0, 0, vrednostRotacije);
					sidroCelo[i].transform.localEulerAngles = new Vector3(0, 0, vrednostRotacije);
				}
			}
		}
		
		// Rebuilt from all groups, matching the other Animiraj methods.
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (animacija0UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 9; i++)
		{
			if (animacija1ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija3ZivotinjaUToku[i])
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
	/// Animates nine zivotinje objects in three timed phases at absolute scale, independent of any
	/// zoom value. Phase 1 grows from 0 to 1 over 0.3 s, phase 2 holds at 1 for 2 s, and phase 3
	/// shrinks from 1 to 0 over 0.3 s, then deactivates the object. This code has no phase 0, so a
	/// run begins only when animacija1ZivotinjaUToku is set.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja()
	{
		for (int i = 0; i < 9; i++)
		{
			if(animacija1ZivotinjaUToku[i])
			{
				timeOfAnimation1Zivotinja[i] = timeOfAnimation1Zivotinja[i] + Time.deltaTime;
				if (timeOfAnimation1Zivotinja[i] > 0.3f)
				{
					timeOfAnimation1Zivotinja[i] = 0f;
					animacija1ZivotinjaUToku[i] = false;
					
					animacija2ZivotinjaUToku[i] = true;
					timeOfAnimation2Zivotinja[i] = 0f;
					float vrednostScale =  1f;
					zivotinje[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
				}
				else
				{
					// Example: 0.1 s into phase 1 gives scale 0.333.
					float vrednostScale =  timeOfAnimation1Zivotinja[i]/0.3f;
					zivotinje[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);	
				}
			}
			if(animacija2ZivotinjaUToku[i])
			{
				timeOfAnimation2Zivotinja[i] = timeOfAnimation2Zivotinja[i] + Time.deltaTime;
				// Phase 2 only counts time; scale stays at the 1 set when phase 1 ended.
				if (timeOfAnimation2Zivotinja[i] > 2f)
				{
					timeOfAnimation2Zivotinja[i] = 0f;
					animacija2ZivotinjaUToku[i] = false;
					
					animacija3ZivotinjaUToku[i] = true;
					timeOfAnimation3Zivotinja[i] = 0f;
					float vrednostScale =  1f;
					zivotinje[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
				}
			}
			if(animacija3ZivotinjaUToku[i])
			{
				timeOfAnimation3Zivotinja[i] = timeOfAnimation3Zivotinja[i] + Time.deltaTime;
				if (timeOfAnimation3Zivotinja[i] > 0.3f)
				{
					// All three timers are cleared so a new run starts from zero, and the scale is
					// left at 0 to match where phase 1 begins.
					timeOfAnimation1Zivotinja[i] = 0f;
					timeOfAnimation2Zivotinja[i] = 0f;
					timeOfAnimation3Zivotinja[i] = 0f;
					animacija3ZivotinjaUToku[i] = false;
					float vrednostScale =  0f;
					zivotinje[i].SetActive(false);
					zivotinje[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);
				}
				else
				{
					// Example: 0.1 s into phase 3 gives 1 − 0.333 = 0.667.
					float vrednostScale =  1 - timeOfAnimation3Zivotinja[i]/0.3f;
					zivotinje[i].transform.localScale = new Vector3(vrednostScale, vrednostScale, 1f);	
				}
			}
		}
		
		// The same all-group recomputation closes this method, so the zivotinje phases keep
		// animiranjeNadjenogPredmeta true until the shrink finishes.
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (animacija0UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2UToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SrceUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SidraUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
		}
		for (int i = 0; i < 9; i++)
		{
			if (animacija1ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2ZivotinjaUToku[i])
			{
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija3ZivotinjaUToku[i])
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
