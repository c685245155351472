/*
 * Runs the per-frame animations for Level17. These are the pop-in of up to six name boards, a
 * three-phase found effect for 40 items, three hearts and three anchors, and a grow, hold and
 * shrink cycle for nine animals and one ship. Each method adds Time.deltaTime to timers kept in
 * parallel arrays of flags and times, indexed by object, so one call moves things forward by one
 * frame. Ending a phase clears its flag and sets the next one. The last phase hides the objects,
 * and for items, hearts and anchors it passes the index to a points-animation setup method. Every
 * method except the board one then recomputes animiranjeNadjenogPredmeta from all groups' flags.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour {

    /// <summary>
    /// For each of six slots whose animiranjeFadeInTableSaNatpisom flag is set, scales the board
    /// and its text from zero to full over 0.3 seconds, then snaps to the final values and clears
    /// the flag; with no flags set the call changes nothing.
    /// </summary>
    public void AnimirajUbacivanjeTableSaNatpisom()
    {
		
		//ovde idu animacije ubacivanja table za prikaz mesta
		for (int i = 0; i < 6; i++) {
			// Slots without the flag keep whatever scale they already have.
			if (animiranjeFadeInTableSaNatpisom [i]) {
				timeOfAnimationFadeInTableSaNatpisom [i] += Time.deltaTime;
			
				float trenutnaVelicinaIspisa;

				// Progress is elapsed time over 0.3 s: at 0.15 s the board width and the shared
				// height are 0.5, and the text width is half of its target.
				if (timeOfAnimationFadeInTableSaNatpisom [i] < 0.3f) {
				
					trenutnaVelicinaTableSaNatpisom [i] =timeOfAnimationFadeInTableSaNatpisom [i] / 0.3f;
					// The text width target is read through nizIndexaDaLiSeTraziDatiPredmet[i], so
					// slot i uses the scaleIspisaPredmeta entry of the item assigned to that slot,
					// not of item i; that index must be valid for scaleIspisaPredmeta.
					trenutnaVelicinaSlova [i] = scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet [i]] * timeOfAnimationFadeInTableSaNatpisom [i] / 0.3f;
					trenutnaVelicinaIspisa = timeOfAnimationFadeInTableSaNatpisom [i] / 0.3f;

				} else {
				
					// Past 0.3 s the values are set exactly rather than computed, so a long frame
					// cannot push the scale above its target.
					trenutnaVelicinaTableSaNatpisom [i] = 1f ;
					trenutnaVelicinaSlova [i] =  scaleIspisaPredmeta [nizIndexaDaLiSeTraziDatiPredmet [i]];
					trenutnaVelicinaIspisa = 1f;

					animiranjeFadeInTableSaNatpisom[i] = false;
					
				}

				// Text and board share the same y scale; only their x scales differ.
				ispisPredmeta[i].gameObject.transform.localScale = new Vector3(trenutnaVelicinaSlova[i], trenutnaVelicinaIspisa, 1f);

				podlogaZaPrikazPredmeta [i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], trenutnaVelicinaIspisa,1f);
			
			}

		}

    }

    /// <summary>
    /// Advances the found-item animation for all 40 items, each holding two sprites (predmeti and
    /// predmetiCeli) that always get the same scale and rotation. Phase 0 fades in the predmetiCeli
    /// sprite, phase 1 swells, and phase 2 shrinks to nothing while spinning, then hands off to the
    /// points animation.
    /// </summary>
    public void AnimirajNadjenePredmete()
    {
		

		for (int i = 0; i < 40; i++) 
		{

			// While any phase runs, both sprites get sorting order 100 so they draw above the
			// others; otherwise the order falls back to the index i.
			if(animacija0UToku[i] == true || animacija1UToku[i] == true || animacija2UToku[i] == true)
			{

				predmeti [i].GetComponent<Renderer> ().sortingOrder = 100;
				predmetiCeli [i].GetComponent<Renderer> ().sortingOrder = 100;

			} else {

				predmeti [i].GetComponent<Renderer> ().sortingOrder = i;
				predmetiCeli [i].GetComponent<Renderer> ().sortingOrder = i;

			}

			// Phase 0: the alpha of predmetiCeli is the elapsed fraction of
			// UKUPNO_VREME_ANIMIRANJA_0, so at half that time it is 0.5, while predmeti stays
			// active.
			if (animacija0UToku [i]) {

				timeOfAnimation0[i] += Time.deltaTime;

				// At the end alpha is set to exactly 1, predmeti is deactivated and phase 1 is
				// armed with a zeroed timer. Because the phase blocks are separate ifs checked in
				// order, phase 1 runs in this same frame and already gains one Time.deltaTime.
				if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0) {
					timeOfAnimation0[i] = 0f;
					animacija0UToku [i] = false;

					animacija1UToku [i] = true;
					timeOfAnimation1[i] = 0f;

					alphaAnimation0 [i] = 1f;
					predmetiCeli [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0[i]);
					predmeti [i].SetActive (false);

				} else {
					alphaAnimation0 [i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0 [i] > 1f) {
						alphaAnimation0 [i] = 1f;
					}
					predmetiCeli [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0[i]);
				}


			}

			// Phase 1: scale grows linearly from the base zoom to (1 +
			// PROCENAT_UVECANJA_ANIMACIJA_1) times it.
			if (animacija1UToku [i]) {
				timeOfAnimation1[i] += Time.deltaTime;

				// On finishing, the scale is put back to the base zoom and phase 2 is armed; it
				// also runs in this same frame.
				if (timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1) {
					timeOfAnimation1[i] = 0f;
					animacija1UToku [i] = false;

					animacija2UToku [i] = true;
					timeOfAnimation2[i] = 0f;

					// Items with index below 30 use vrednostZumiranja and items 30 to 39 use
					// vrednostZumiranjaSkrivenaLokacija; the same split recurs in every phase and
					// in the final reset.
					if (i < 30f) {
					
						predmeti [i].transform.localScale = new Vector3 (1f * vrednostZumiranja, 1f * vrednostZumiranja, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (1f * vrednostZumiranja, 1f * vrednostZumiranja, 1f);
					} else {
						predmeti [i].transform.localScale = new Vector3 (1f * vrednostZumiranjaSkrivenaLokacija, 1f * vrednostZumiranjaSkrivenaLokacija, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (1f * vrednostZumiranjaSkrivenaLokacija, 1f * vrednostZumiranjaSkrivenaLokacija, 1f);

					}


				} else {

					if (i < 30f) {

						float velicinaPosleAnimacije;
						// Example: with PROCENAT_UVECANJA_ANIMACIJA_1 at 0.5, a base of 2 and the
						// timer at half of UKUPNO_VREME_ANIMIRANJA_1, the scale is (1 + 0.5 × 0.5)
						// × 2 = 2.5.
						velicinaPosleAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1 [i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
						predmeti [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);

					} else {

						float velicinaPosleAnimacije;
						velicinaPosleAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1 [i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
						predmeti [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);

					}

				}


			}

			// Phase 2: shrinks from the phase 1 peak size to zero over UKUPNO_VREME_ANIMIRANJA_2
			// while spinning about the z axis.
			if (animacija2UToku [i]) {
				timeOfAnimation2[i] += Time.deltaTime;

				// At the end both sprites are deactivated and their scale is restored to the base
				// zoom, so the next activation starts at normal size.
				// PostaviParametreZaPocetakAnimacijePoena then receives the item index.
				if (timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2) {
					timeOfAnimation2[i] = 0f;
					animacija2UToku [i] = false;


					timeOfAnimation1 [i] = 0f;

					predmeti [i].SetActive (false);
					predmetiCeli [i].SetActive (false);
					if (i < 30) {
						predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
					} else {
						predmeti [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
						

					}

					PostaviParametreZaPocetakAnimacijePoena(i);


				} else {

					if (i < 30f) {

						float velicinaPosleAnimacije;
						float proshodnaVelicinaPosleAnimacije;

						// Scale is peak × (1 − t / UKUPNO_VREME_ANIMIRANJA_2). With a peak of 3, a
						// third of the way through it is 2, and it reaches 0 only as t reaches the
						// total.
						proshodnaVelicinaPosleAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1)* vrednostZumiranja;
						velicinaPosleAnimacije = proshodnaVelicinaPosleAnimacije - proshodnaVelicinaPosleAnimacije * timeOfAnimation2 [i] / UKUPNO_VREME_ANIMIRANJA_2;

						predmeti [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);

						// The angle grows at 1500 degrees per second of phase time, so 0.2 s gives
						// 300 degrees. It is written to localEulerAngles as an absolute angle, not
						// added each frame.
						float rotacijaPredmeta = timeOfAnimation2 [i] * 1500f;

						predmeti [i].transform.localEulerAngles = new Vector3 (0f, 0f, rotacijaPredmeta);
						predmetiCeli [i].transform.localEulerAngles = new Vector3 (0f, 0f, rotacijaPredmeta);



					} else {

						float velicinaPosleAnimacije;
						float proshodnaVelicinaPosleAnimacije;

						// Same shrink and spin for items 30 to 39, with the peak based on
						// vrednostZumiranjaSkrivenaLokacija.
						proshodnaVelicinaPosleAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1)* vrednostZumiranjaSkrivenaLokacija;
						velicinaPosleAnimacije = proshodnaVelicinaPosleAnimacije - proshodnaVelicinaPosleAnimacije * timeOfAnimation2 [i] / UKUPNO_VREME_ANIMIRANJA_2;
						predmeti [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);


						float rotacijaPredmeta = timeOfAnimation2 [i] * 1500f;

						predmeti [i].transform.localEulerAngles = new Vector3 (0f, 0f, rotacijaPredmeta);
						predmetiCeli [i].transform.localEulerAngles = new Vector3 (0f, 0f, rotacijaPredmeta);

					}

				}

			}

		}

		// The busy flag is rebuilt from scratch. It is true if any of the 40 items, 3 hearts, 3
		// anchors, 9 animals or the ship still has a phase running. The other group methods end
		// with the same rebuild, so after a frame it reflects the flags left by whichever of them
		// ran last.
		animiranjeNadjenogPredmeta = false;

		for (int i = 0; i < 40; i++) 
		{

			if (animacija0UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		// Hearts and anchors are checked on phases 0 to 2, while animals and the ship are checked
		// on phases 1 to 3, matching the flags each group uses.
		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 9; i++) 
		{

			if (animacija1ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija3ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		if (animacija1BrodovaUToku)
			animiranjeNadjenogPredmeta = true;
		if (animacija2BrodovaUToku) 
			animiranjeNadjenogPredmeta = true;


		if (animacija3BrodovaUToku)
			animiranjeNadjenogPredmeta = true;

    }

	/// <summary>
	/// Runs the same three-phase effect for the three hearts (srce and srceCelo), with identical
	/// timing constants but always the single vrednostZumiranja base.
	/// </summary>
	public void AnimirajNadjenePredmeteSrce()
	{
		for (int i = 0; i < 3; i++) 
		{

			// Sorting order 100 during any heart phase and the index otherwise, as for items.
			if(animacija0SrceUToku[i] == true || animacija0SrceUToku[i] == true ||animacija1SrceUToku[i] == true || animacija2SrceUToku[i] == true)
			{

				srce[i].GetComponent<Renderer> ().sortingOrder = 100;
				srceCelo[i].GetComponent<Renderer> ().sortingOrder = 100;

			} else {

				srce [i].GetComponent<Renderer> ().sortingOrder = i;
				srceCelo [i].GetComponent<Renderer> ().sortingOrder = i;

			}

			if (animacija0SrceUToku [i]) {

				timeOfAnimation0Srce[i] += Time.deltaTime;

				// End of heart phase 0: full alpha, srce deactivated, phase 1 armed and run in
				// this same frame.
				if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0) {
					timeOfAnimation0Srce[i] = 0f;
					animacija0SrceUToku [i] = false;

					animacija1SrceUToku [i] = true;
					timeOfAnimation1Srce[i] = 0f;

					alphaAnimation0Srce [i] = 1f;
					srceCelo [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Srce[i]);
					srce [i].SetActive (false);

				} else {
					alphaAnimation0Srce [i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0Srce [i] > 1f) {
						alphaAnimation0Srce [i] = 1f;
					}
					srceCelo [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Srce[i]);
				}


			}

			if (animacija1SrceUToku [i]) {
				timeOfAnimation1Srce[i] += Time.deltaTime;

				if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1) {
					timeOfAnimation1Srce[i] = 0f;
					animacija1SrceUToku [i] = false;

					animacija2SrceUToku [i] = true;
					timeOfAnimation2Srce[i] = 0f;


					srce [i].transform.localScale = new Vector3 (1f * vrednostZumiranja, 1f * vrednostZumiranja, 1f);
					srceCelo [i].transform.localScale = new Vector3 (1f * vrednostZumiranja, 1f * vrednostZumiranja, 1f);



				} else {

					float velicinaPosleAnimacije;
					// Swell from the base zoom toward (1 + PROCENAT_UVECANJA_ANIMACIJA_1) times
					// it, as for items.
					velicinaPosleAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce [i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;


					srce [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);
					srceCelo [i].transform.localScale = new Vector3 (velicinaPosleAnimacije,velicinaPosleAnimacije, 1f);

				}


			}

			if (animacija2SrceUToku [i]) {
				timeOfAnimation2Srce[i] += Time.deltaTime;

				// End of heart phase 2: both sprites deactivated, scale reset to
				// vrednostZumiranja, then PostaviParametreZaPocetakAnimacijePoenaSrce gets the
				// heart index.
				if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2) {
					timeOfAnimation2Srce[i] = 0f;
					animacija2SrceUToku [i] = false;


					timeOfAnimation1Srce [i] = 0f;

					srce [i].SetActive (false);
					srce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
					srceCelo [i].SetActive (false);
					srceCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);


					PostaviParametreZaPocetakAnimacijePoenaSrce(i);


				} else {

					float velicinaPosleAnimacije;
					float proshodnaVelicinaPosleAnimacije;

					// Shrink from the peak to zero while spinning at 1500 degrees per second, the
					// same formulas as for items.
					proshodnaVelicinaPosleAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1)* vrednostZumiranja;
					velicinaPosleAnimacije = proshodnaVelicinaPosleAnimacije - proshodnaVelicinaPosleAnimacije * timeOfAnimation2Srce [i] / UKUPNO_VREME_ANIMIRANJA_2;

					srce [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);
					srceCelo [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);

					float rotacijaPredmeta = timeOfAnimation2Srce [i] * 1500f;

					srce [i].transform.localEulerAngles = new Vector3 (0f, 0f, rotacijaPredmeta);
					srceCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, rotacijaPredmeta);

				}

			}

		}

		// Same rebuild of the busy flag across every group, so the value does not depend on which
		// method ran.
		animiranjeNadjenogPredmeta = false;

		for (int i = 0; i < 40; i++) 
		{

			if (animacija0UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 9; i++) 
		{

			if (animacija1ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija3ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		if (animacija1BrodovaUToku)
			animiranjeNadjenogPredmeta = true;
		if (animacija2BrodovaUToku) 
			animiranjeNadjenogPredmeta = true;


		if (animacija3BrodovaUToku)
			animiranjeNadjenogPredmeta = true;

	}

	/// <summary>
	/// Runs the same three-phase effect for the three anchors (sidro and sidroCelo), based on
	/// vrednostZumiranja.
	/// </summary>
	public void AnimirajNadjenePredmeteSidro()
	{
		for (int i = 0; i < 3; i++) 
		{

			if(animacija0SidraUToku[i] == true || animacija0SidraUToku[i] == true ||animacija1SidraUToku[i] == true || animacija2SidraUToku[i] == true)
			{

				sidro[i].GetComponent<Renderer> ().sortingOrder = 100;
				sidroCelo[i].GetComponent<Renderer> ().sortingOrder = 100;

			} else {

				sidro [i].GetComponent<Renderer> ().sortingOrder = i;
				sidroCelo [i].GetComponent<Renderer> ().sortingOrder = i;

			}

			if (animacija0SidraUToku [i]) {

				timeOfAnimation0Sidra[i] += Time.deltaTime;

				// End of anchor phase 0: full alpha, sidro deactivated, phase 1 armed and run in
				// this same frame.
				if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0) {
					timeOfAnimation0Sidra[i] = 0f;
					animacija0SidraUToku [i] = false;

					animacija1SidraUToku [i] = true;
					timeOfAnimation1Sidra[i] = 0f;

					alphaAnimation0Sidra [i] = 1f;
					sidroCelo [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Sidra[i]);
					sidro [i].SetActive (false);

				} else {
					alphaAnimation0Sidra [i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if (alphaAnimation0Sidra [i] > 1f) {
						alphaAnimation0Sidra [i] = 1f;
					}
					sidroCelo [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Sidra[i]);
				}


			}

			if (animacija1SidraUToku [i]) {
				timeOfAnimation1Sidra[i] += Time.deltaTime;

				// End of anchor phase 1: scale back to the base zoom, phase 2 armed.
				if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1) {
					timeOfAnimation1Sidra[i] = 0f;
					animacija1SidraUToku [i] = false;

					animacija2SidraUToku [i] = true;
					timeOfAnimation2Sidra[i] = 0f;


					sidro [i].transform.localScale = new Vector3 (1f * vrednostZumiranja, 1f * vrednostZumiranja, 1f);
					sidroCelo [i].transform.localScale = new Vector3 (1f * vrednostZumiranja, 1f * vrednostZumiranja, 1f);



				} else {

					float velicinaPosleAnimacije;
					velicinaPosleAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra [i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;


					sidro [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);
					sidroCelo [i].transform.localScale = new Vector3 (velicinaPosleAnimacije,velicinaPosleAnimacije, 1f);

				}


			}

			if (animacija2SidraUToku [i]) {
				timeOfAnimation2Sidra[i] += Time.deltaTime;

				// End of anchor phase 2: both sprites hidden and reset, then
				// PostaviParametreZaPocetakAnimacijePoenaSidro gets the anchor index.
				if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2) {
					timeOfAnimation2Sidra[i] = 0f;
					animacija2SidraUToku [i] = false;


					timeOfAnimation1Sidra [i] = 0f;

					sidro [i].SetActive (false);
					sidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
					sidroCelo [i].SetActive (false);
					sidroCelo [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);



					PostaviParametreZaPocetakAnimacijePoenaSidro(i);


				} else {

					float velicinaPosleAnimacije;
					float proshodnaVelicinaPosleAnimacije;

					// Shrink from the peak to zero with a 1500 degrees per second spin, as for
					// items and hearts.
					proshodnaVelicinaPosleAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1)* vrednostZumiranja;
					velicinaPosleAnimacije = proshodnaVelicinaPosleAnimacije - proshodnaVelicinaPosleAnimacije * timeOfAnimation2Sidra [i] / UKUPNO_VREME_ANIMIRANJA_2;

					sidro [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);
					sidroCelo [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);

					float rotacijaPredmeta = timeOfAnimation2Sidra [i] * 1500f;

					sidro [i].transform.localEulerAngles = new Vector3 (0f, 0f, rotacijaPredmeta);
					sidroCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f, rotacijaPredmeta);

				}

			}

		}

		// Same rebuild of the busy flag across every group.
		animiranjeNadjenogPredmeta = false;

		for (int i = 0; i < 40; i++) 
		{

			if (animacija0UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 9; i++) 
		{

			if (animacija1ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija3ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		if (animacija1BrodovaUToku)
			animiranjeNadjenogPredmeta = true;
		if (animacija2BrodovaUToku) 
			animiranjeNadjenogPredmeta = true;


		if (animacija3BrodovaUToku)
			animiranjeNadjenogPredmeta = true;

	}



	/// <summary>
	/// For each of nine animals, grows from 0 to full size over 0.3 s, holds for 2 s, then shrinks
	/// back over 0.3 s, about 2.6 s in all. There is no fade phase, no sorting change and no zoom
	/// factor, so full size is plain 1.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja()
 	{
		
			for (int i = 0; i < 9; i++) 
		{

			if (animacija1ZivotinjaUToku [i]) {
				timeOfAnimation1Zivotinja [i] += Time.deltaTime;

				// Phase 1: scale is elapsed time over 0.3 s, so 0.15 s gives 0.5. The timer is
				// zeroed and phase 2 armed once it passes 0.3 s.
				if (timeOfAnimation1Zivotinja [i] > 0.3f) {
					timeOfAnimation1Zivotinja [i] = 0f;
					animacija1ZivotinjaUToku [i] = false;

					animacija2ZivotinjaUToku [i] = true;
					timeOfAnimation2Zivotinja [i] = 0f;


					zivotinje [i].transform.localScale = new Vector3 (1f , 1f , 1f );



				} else {

					float velicinaPosleAnimacije = timeOfAnimation1Zivotinja[i]/0.3f;
					zivotinje [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);

				}


			}

			if (animacija2ZivotinjaUToku [i]) {
				timeOfAnimation2Zivotinja [i] += Time.deltaTime;

				// Phase 2 only waits; the scale stays at 1 until 2 s have passed, then phase 3
				// starts in the same frame.
				if (timeOfAnimation2Zivotinja [i] > 2f) {
					timeOfAnimation2Zivotinja [i] = 0f;
					animacija2ZivotinjaUToku [i] = false;

					animacija3ZivotinjaUToku [i] = true;
					timeOfAnimation3Zivotinja [i] = 0f;

					zivotinje [i].transform.localScale = new Vector3 (1f, 1f, 1f);

				} 

			}

			if (animacija3ZivotinjaUToku [i]) {
				timeOfAnimation3Zivotinja [i] += Time.deltaTime;

				// At the end of the shrink all three timers are zeroed, the animal is deactivated
				// and its scale set to 0, so a later phase 1 grows it from nothing.
				if (timeOfAnimation3Zivotinja [i] > 0.3f) {
					timeOfAnimation1Zivotinja [i] = 0f;
					timeOfAnimation2Zivotinja [i] = 0f;
					timeOfAnimation3Zivotinja [i] = 0f;
					animacija3ZivotinjaUToku [i] = false;

					zivotinje [i].SetActive (false);
					zivotinje [i].transform.localScale =  new Vector3(0f,0f,1f);

				} else {

					// Example: 0.1 s into the shrink the scale is 1 − 0.1 / 0.3 ≈ 0.67.
					float velicinaPosleAnimacije = 1f - timeOfAnimation3Zivotinja[i]/0.3f;
					zivotinje [i].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);


				}

			}

		}

		// Same rebuild of the busy flag across every group.
		animiranjeNadjenogPredmeta = false;

		for (int i = 0; i < 40; i++) 
		{

			if (animacija0UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 9; i++) 
		{

			if (animacija1ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija3ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		if (animacija1BrodovaUToku)
			animiranjeNadjenogPredmeta = true;
		if (animacija2BrodovaUToku) 
			animiranjeNadjenogPredmeta = true;


		if (animacija3BrodovaUToku)
			animiranjeNadjenogPredmeta = true;

	}

	/// <summary>
	/// Same grow, hold and shrink cycle for one ship, brodovi[tekucePojavljivanjeNivoa − 1].
	/// tekucePojavljivanjeNivoa must be at least 1 and within brodovi, and changing it mid-cycle
	/// moves the animation to a different ship.
	/// </summary>
	public void AnimirajNadjenePredmeteBrodova()
	{

		if (animacija1BrodovaUToku) {
			timeOfAnimation1Brodova += Time.deltaTime;

			// Past 0.3 s the grow ends at scale 1 and the 2 s hold begins in the same frame.
			if (timeOfAnimation1Brodova > 0.3f) {
				timeOfAnimation1Brodova = 0f;
				animacija1BrodovaUToku = false;

				animacija2BrodovaUToku = true;
				timeOfAnimation2Brodova = 0f;


				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (1f ,1f  , 1f );



			} else {

				float velicinaPosleAnimacije = timeOfAnimation1Brodova / 0.3f;
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);

			}


		}

		if (animacija2BrodovaUToku) {
			timeOfAnimation2Brodova += Time.deltaTime;

			// After the 2 s hold the shrink phase is armed.
			if (timeOfAnimation2Brodova > 2f) {
				timeOfAnimation2Brodova = 0f;
				animacija2BrodovaUToku = false;

				animacija3BrodovaUToku= true;
				timeOfAnimation3Brodova = 0f;

				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (1f,1f,1f);

			} 

		}

		if (animacija3BrodovaUToku) {
			timeOfAnimation3Brodova += Time.deltaTime;

			// At the end of the shrink all ship timers are zeroed, the ship is deactivated and its
			// scale set to 0 for the next appearance.
			if (timeOfAnimation3Brodova > 0.3f) {
				timeOfAnimation1Brodova = 0f;
				timeOfAnimation2Brodova = 0f;
				timeOfAnimation3Brodova = 0f;
				animacija3BrodovaUToku= false;

				brodovi[tekucePojavljivanjeNivoa - 1].SetActive (false);
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale =  new Vector3(0f,0f,1f);

			} else {

				// Scale falls linearly from 1 to 0 over 0.3 s, so it is 0.5 at 0.15 s.
				float velicinaPosleAnimacije = 1f - timeOfAnimation3Brodova/0.3f;
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (velicinaPosleAnimacije, velicinaPosleAnimacije, 1f);


			}

		}


		// Same rebuild of the busy flag across every group, including the ship flags just updated
		// above.
		animiranjeNadjenogPredmeta = false;

		for (int i = 0; i < 40; i++) 
		{

			if (animacija0UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2UToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SrceUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 3; i++) 
		{

			if (animacija0SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija1SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2SidraUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		for (int i = 0; i < 9; i++) 
		{

			if (animacija1ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija2ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}
			if (animacija3ZivotinjaUToku [i]) {
				animiranjeNadjenogPredmeta = true;
			}


		}

		if (animacija1BrodovaUToku)
			animiranjeNadjenogPredmeta = true;
		if (animacija2BrodovaUToku) 
			animiranjeNadjenogPredmeta = true;


		if (animacija3BrodovaUToku)
			animiranjeNadjenogPredmeta = true;
	}
}
