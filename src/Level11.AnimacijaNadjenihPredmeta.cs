/*
 * Per-frame animation steps for objects that move through timed phases. Each object has its own
 * timers, advanced by Time.deltaTime, and bool flags that mark its current phase. The predmeti,
 * srce and sidro groups fade in a second renderer, grow, then shrink while spinning, and finally
 * hide and call a points routine. The zivotinje and brodovi objects grow, hold for two seconds,
 * then shrink away. Five of the animators finish by recomputing animiranjeNadjenogPredmeta from
 * every group's flags, so it reflects all groups whichever animator ran last; the timing is
 * correct only when each is called once per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour {

	/// <summary>
	/// Grows six label/backing pairs from zero to full size over 0.3 seconds. Each slot i runs
	/// while animiranjeFadeInTableSaNatpisom[i] is set, and the method clears that flag itself once
	/// the time passes 0.3 seconds. The loop bound requires every per-slot array here to hold at
	/// least 6 entries.
	/// </summary>
	public void AnimirajUbacivanjeTableSaNatpisom(){
		for (int i = 0; i < 6; i++) {
			if(animiranjeFadeInTableSaNatpisom[i]){
				timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;
				float trenutnaVelicinaPodlogeSirine;
				// The factor is elapsed/0.3, so at 0.15 seconds both the backing and the shared Y
				// scale are 0.5. The text X scale is the slot's target scale times that factor: a
				// target of 0.8 gives 0.4.
				if(timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f){
					trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] * timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
					trenutnaVelicinaPodlogeSirine = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
				}else{
					// After 0.3 seconds every value snaps to its final size. This covers a frame
					// that overshoots the time, and the cleared flag stops the slot from being
					// animated again.
					trenutnaVelicinaTableSaNatpisom[i] = 1f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
					trenutnaVelicinaPodlogeSirine = 1f;
					animiranjeFadeInTableSaNatpisom[i] = false;
				}
				// The text and the backing share the same Y factor but take different X values.
				// Only the text's X is scaled by scaleIspisaPredmeta, looked up through
				// nizIndexaDaLiSeTraziDatiPredmet[i].
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], trenutnaVelicinaPodlogeSirine, 1);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], trenutnaVelicinaPodlogeSirine, 1);
			}
		}
	}

	/// <summary>
	/// Advances up to 40 objects through three phases. Phase 0 fades in the alpha of
	/// predmetiCeli[i] over UKUPNO_VREME_ANIMIRANJA_0. Phase 1 grows both sprites by up to
	/// PROCENAT_UVECANJA_ANIMACIJA_1 of the base scale. Phase 2 shrinks them to zero while
	/// spinning, then hides both and calls PostaviParametreZaPocetakAnimacijePoena(i).
	/// </summary>
	public void AnimirajNadjenePredmete(){
		// predmeti, predmetiCeli and all per-object timer and flag arrays must hold at least 40
		// entries.
		for (int i = 0; i < 40; i++) {
			// While any phase is running, both sprites draw at sorting order 100, above objects at
			// rest. At rest each object returns to its own index as its order.
			if(animacija0UToku[i]  || animacija1UToku[i] || animacija2UToku[i]){
				predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				predmeti[i].GetComponent<Renderer>().sortingOrder = i;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
			}
			// The phase blocks are separate ifs rather than else-ifs. When one phase ends, the
			// next phase's block runs in the same call and already adds that frame's deltaTime.
			if(animacija0UToku[i]){
				timeOfAnimation0[i] += Time.deltaTime;
				// When the fade ends, predmetiCeli is made fully opaque and predmeti[i] is
				// deactivated, so only the predmetiCeli copy stays visible for the growth and
				// spin.
				if(timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0[i] = 0;
					animacija0UToku[i] = false;

					animacija1UToku[i] = true;
					timeOfAnimation1[i] = 0;

					alphaAnimation0[i] = 1;
					
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaAnimation0[i]);
					predmeti[i].SetActive(false);
				}else{
					// Alpha is elapsed time over the phase length. For example, 0.1 seconds into a
					// 0.4-second phase gives alpha 0.25.
					alphaAnimation0[i] = timeOfAnimation0[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0[i] > 1){
						alphaAnimation0[i] = 1;
					}

					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaAnimation0[i]);
				}
			}
			if(animacija1UToku[i]){
				timeOfAnimation1[i] += Time.deltaTime;
				if(timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1[i] = 0;
					animacija1UToku[i] = false;

					animacija2UToku[i] = true;
					timeOfAnimation2[i] = 0;

					// Indices 0 to 29 use vrednostZumiranja as their base scale, and indices 30 to
					// 39 use vrednostZumiranjaSkrivenaLokacija. The same split recurs in every
					// scale write below.
					if(i < 30){
						float skalaPredmetaZaAnimaciju = (1) * vrednostZumiranja;
						// The flag for phase 2 is already set at this point, so the phase-2 block
						// later in this same call overwrites this scale with its shrinking value.
						predmeti[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
						predmetiCeli[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					}else{
						float skalaPredmetaZaAnimaciju = (1) * vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
						predmetiCeli[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					}
				}else{
					if(i < 30){
						// The scale grows linearly from the base to (1 +
						// PROCENAT_UVECANJA_ANIMACIJA_1) times the base. With a factor of 0.5, a
						// base of 2 and half the phase gone, the result is (1 + 0.25) * 2 = 2.5.
						float skalaPredmetaZaAnimaciju = (1 + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
						predmetiCeli[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					}else{
						float skalaPredmetaZaAnimaciju = (1 + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
						predmetiCeli[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					}
				}
			}
			if(animacija2UToku[i]){
				timeOfAnimation2[i] += Time.deltaTime;
				if(timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2[i] = 0;
					animacija2UToku[i] = false;

					// Clearing the phase-1 timer here, as well as the phase-2 timer, leaves no
					// leftover time if this object is animated again.
					timeOfAnimation1[i] = 0;
					
					// Both sprites are hidden and put back to the base scale for their index
					// range, so a later reactivation starts at normal size.
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
					
					if(i < 30){
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja , 1);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja,1);
					}else{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija , vrednostZumiranjaSkrivenaLokacija , 1);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija,1);
					}

					// The points routine is called only after the object has been hidden and its
					// scale reset.
					PostaviParametreZaPocetakAnimacijePoena(i);
				}else{
					if(i < 30){
						float skalaPredmetaZaAnimaciju = (1 + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
						// Phase 2 starts from the peak scale of phase 1 and falls linearly to zero
						// at UKUPNO_VREME_ANIMIRANJA_2. With a peak of 3, half-way through gives 3
						// - 3 * 0.5 = 1.5.
						skalaPredmetaZaAnimaciju = skalaPredmetaZaAnimaciju - skalaPredmetaZaAnimaciju * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
						predmeti[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
						predmetiCeli[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);

						// The spin is 1500 degrees per second of phase time, so at 0.2 seconds the
						// angle is 300 degrees around Z.
						float rotacijaAnimacije = timeOfAnimation2[i] * 1500;
						predmeti[i].transform.localEulerAngles = new Vector3(0,0,rotacijaAnimacije);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,rotacijaAnimacije);
					}else{
						float skalaPredmetaZaAnimaciju = (1 + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;
						skalaPredmetaZaAnimaciju = skalaPredmetaZaAnimaciju - skalaPredmetaZaAnimaciju * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2;
						predmeti[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
						predmetiCeli[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);

						float rotacijaAnimacije = timeOfAnimation2[i] * 1500;
						predmeti[i].transform.localEulerAngles = new Vector3(0,0,rotacijaAnimacije);
						predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0,rotacijaAnimacije);
					}
				}
			}
		}

		// The flag is cleared and then set if any phase flag of any group is still on. This
		// includes phases 0 to 2 for predmeti, srce and sidro, and phases 1 to 3 for zivotinje and
		// brodovi. The same block is repeated in five methods, so a group that is added or changed
		// must be updated in all of them.
		animiranjeNadjenogPredmeta = false;
		for(int i = 0; i < 40; i++){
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

		// srce and sidro each have three slots, so their flag arrays need at least 3 entries.
		for(int i = 0; i < 3; i++){
			if(animacija0SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}

		for(int i = 0; i < 3; i++){
			if(animacija0SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}

		// zivotinje have nine slots, and only phases 1 to 3 exist for them.
		for(int i = 0; i < 9; i++){
			if(animacija1ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}

		// brodovi are tracked with single flags, not arrays, because only one of them animates at
		// a time.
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
	/// Runs the same three phases as AnimirajNadjenePredmete for three srce/srceCelo pairs, using
	/// the same phase lengths and growth factor. All slots share vrednostZumiranja as their base
	/// scale, and a finished slot calls PostaviParametreZaPocetakAnimacijePoenaSrce(i).
	/// </summary>
	public void AnimirajNadjenePredmeteSrce(){
		for (int i = 0; i < 3; i++) {
			// As with predmeti, a slot draws at order 100 while any of its phases runs and at its
			// index when idle.
			if(animacija0SrceUToku[i]  ||  animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i]){
				srce[i].GetComponent<Renderer>().sortingOrder = 100;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				srce[i].GetComponent<Renderer>().sortingOrder = i;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if(animacija0SrceUToku[i]){
				timeOfAnimation0Srce[i] += Time.deltaTime;
				if(timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Srce[i] = 0;
					animacija0SrceUToku[i] = false;
					
					animacija1SrceUToku[i] = true;
					timeOfAnimation1Srce[i] = 0;
					
					alphaAnimation0Srce[i] = 1;

					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaAnimation0Srce[i]);
					// When the fade finishes, srce[i] is deactivated so only the srceCelo[i] copy
					// is shown during growth and spin.
					srce[i].SetActive(false);
				}else{
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Srce[i] > 1){
						alphaAnimation0Srce[i] = 1;
					}
					
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaAnimation0Srce[i]);
				}
			}
			if(animacija1SrceUToku[i]){
				timeOfAnimation1Srce[i] += Time.deltaTime;
				if(timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Srce[i] = 0;
					animacija1SrceUToku[i] = false;
					
					animacija2SrceUToku[i] = true;
					timeOfAnimation2Srce[i] = 0;
					
					// This base scale is replaced later in the same call by the phase-2 block,
					// because that phase's flag was set just above.
					float skalaPredmetaZaAnimaciju = (1) * vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					srceCelo[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);

				}else{
					float skalaPredmetaZaAnimaciju = (1 + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					srceCelo[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
				}
			}
			if(animacija2SrceUToku[i]){
				timeOfAnimation2Srce[i] += Time.deltaTime;
				if(timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Srce[i] = 0;
					animacija2SrceUToku[i] = false;
					
					timeOfAnimation1Srce[i] = 0;
					
					srce[i].SetActive(false);
					srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja ,1);

					srceCelo[i].SetActive(false);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja ,1);

					// The slot is hidden and its scale reset before the points routine for srce is
					// called with its index.
					PostaviParametreZaPocetakAnimacijePoenaSrce(i);
				}else{
					float skalaPredmetaZaAnimaciju = (1 + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
					skalaPredmetaZaAnimaciju = skalaPredmetaZaAnimaciju - skalaPredmetaZaAnimaciju * timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2;
					srce[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					srceCelo[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					
					float rotacijaAnimacije = timeOfAnimation2Srce[i] * 1500;
					srce[i].transform.localEulerAngles = new Vector3(0,0,rotacijaAnimacije);

					srceCelo[i].transform.localEulerAngles = new Vector3(0,0,rotacijaAnimacije);
				}
			}
		}

		// The same global recompute as in the other animators, so the flag is correct even if only
		// this method ran this frame.
		animiranjeNadjenogPredmeta = false;
		for(int i = 0; i < 40; i++){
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
		
		for(int i = 0; i < 3; i++){
			if(animacija0SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for(int i = 0; i < 3; i++){
			if(animacija0SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for(int i = 0; i < 9; i++){
			if(animacija1ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]  ){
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
	/// Works exactly like the srce animator, but for the three sidro/sidroCelo pairs. A finished
	/// slot calls PostaviParametreZaPocetakAnimacijePoenaSidro(i).
	/// </summary>
	public void AnimirajNadjenePredmeteSidro(){
		for (int i = 0; i < 3; i++) {
			if(animacija0SidraUToku[i]  ||  animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i]){
				sidro[i].GetComponent<Renderer>().sortingOrder = 100;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				sidro[i].GetComponent<Renderer>().sortingOrder = i;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if(animacija0SidraUToku[i]){
				timeOfAnimation0Sidra[i] += Time.deltaTime;
				if(timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Sidra[i] = 0;
					animacija0SidraUToku[i] = false;
					
					animacija1SidraUToku[i] = true;
					timeOfAnimation1Sidra[i] = 0;
					
					alphaAnimation0Sidra[i] = 1;
					
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaAnimation0Sidra[i]);
					// sidro[i] is hidden once sidroCelo[i] is fully opaque, leaving one visible
					// copy for the later phases.
					sidro[i].SetActive(false);
				}else{
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i] / UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Sidra[i] > 1){
						alphaAnimation0Sidra[i] = 1;
					}
					
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaAnimation0Sidra[i]);
				}
			}
			if(animacija1SidraUToku[i]){
				timeOfAnimation1Sidra[i] += Time.deltaTime;
				if(timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Sidra[i] = 0;
					animacija1SidraUToku[i] = false;
					
					animacija2SidraUToku[i] = true;
					timeOfAnimation2Sidra[i] = 0;
					
					float skalaPredmetaZaAnimaciju = (1) * vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					sidroCelo[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					
				}else{
					float skalaPredmetaZaAnimaciju = (1 + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1) * vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					sidroCelo[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
				}
			}
			if(animacija2SidraUToku[i]){
				timeOfAnimation2Sidra[i] += Time.deltaTime;
				if(timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Sidra[i] = 0;
					animacija2SidraUToku[i] = false;
					
					timeOfAnimation1Sidra[i] = 0;
					
					sidro[i].SetActive(false);
					sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja ,1);

					sidroCelo[i].SetActive(false);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja ,1);

					// Both sprites are already inactive and back at base scale when the points
					// routine for sidro runs.
					PostaviParametreZaPocetakAnimacijePoenaSidro(i);
				}else{
					float skalaPredmetaZaAnimaciju = (1 + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
					skalaPredmetaZaAnimaciju = skalaPredmetaZaAnimaciju - skalaPredmetaZaAnimaciju * timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2;
					sidro[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					sidroCelo[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
					
					float rotacijaAnimacije = timeOfAnimation2Sidra[i] * 1500;
					sidro[i].transform.localEulerAngles = new Vector3(0,0,rotacijaAnimacije);

					sidroCelo[i].transform.localEulerAngles = new Vector3(0,0,rotacijaAnimacije);
				}
			}
		}

		// Recomputes the shared flag from every group, the same as the other animators.
		animiranjeNadjenogPredmeta = false;
		for(int i = 0; i < 40; i++){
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
		
		for(int i = 0; i < 3; i++){
			if(animacija0SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for(int i = 0; i < 3; i++){
			if(animacija0SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for(int i = 0; i < 9; i++){
			if(animacija1ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]  ){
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
	/// Animates up to nine zivotinje objects. Phase 1 grows an object from 0 to 1 in 0.3 seconds,
	/// phase 2 holds it for 2 seconds, and phase 3 shrinks it back to 0 in 0.3 seconds. After that
	/// the object is deactivated, so one run lasts about 2.6 seconds plus any frame overshoot. This
	/// method does not call a points routine.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja(){
		for (int i = 0; i < 9; i++) {
			if(animacija1ZivotinjaUToku[i]){
				timeOfAnimation1Zivotinja[i] += Time.deltaTime;
				if(timeOfAnimation1Zivotinja[i] > 0.3f){
					timeOfAnimation1Zivotinja[i] = 0;
					animacija1ZivotinjaUToku[i] = false;
					
					animacija2ZivotinjaUToku[i] = true;
					timeOfAnimation2Zivotinja[i] = 0;

					float skalaPredmetaZaAnimaciju = (1);
					zivotinje[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
				}else{
					// Scale is elapsed/0.3, so at 0.15 seconds the object is at half size.
					float skalaPredmetaZaAnimaciju = timeOfAnimation1Zivotinja[i] / 0.3f;
					zivotinje[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
				}
			}
			// Phase 2 writes no scale while it runs; the object keeps the scale of 1 set when
			// phase 1 ended.
			if(animacija2ZivotinjaUToku[i]){
				timeOfAnimation2Zivotinja[i] += Time.deltaTime;
				if(timeOfAnimation2Zivotinja[i] > 2f){
					timeOfAnimation2Zivotinja[i] = 0;
					animacija2ZivotinjaUToku[i] = false;
					
					animacija3ZivotinjaUToku[i] = true;
					timeOfAnimation3Zivotinja[i] = 0;
					float skalaPredmetaZaAnimaciju = (1);
					zivotinje[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
				}
			}
			if(animacija3ZivotinjaUToku[i]){
				timeOfAnimation3Zivotinja[i] += Time.deltaTime;
				// At the end all three timers are cleared and the scale is left at 0. A restart of
				// phase 1 therefore grows the object from nothing.
				if(timeOfAnimation3Zivotinja[i] > 0.3f){
					timeOfAnimation1Zivotinja[i] = 0;
					timeOfAnimation2Zivotinja[i] = 0;
					timeOfAnimation3Zivotinja[i] = 0;
					
					animacija3ZivotinjaUToku[i] = false;
					
					float skalaPredmetaZaAnimaciju = (0);
					zivotinje[i].SetActive(false);
					zivotinje[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
				}else{
					// The shrink mirrors the growth: at 0.1 seconds into phase 3 the scale is 1 -
					// 0.1/0.3, about 0.67.
					float skalaPredmetaZaAnimaciju = 1 - timeOfAnimation3Zivotinja[i] / 0.3f;
					zivotinje[i].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
				}
			}
		}
		
		// Recomputes the shared flag across all groups after the zivotinje have advanced.
		animiranjeNadjenogPredmeta = false;
		for(int i = 0; i < 40; i++){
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
		
		for(int i = 0; i < 3; i++){
			if(animacija0SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for(int i = 0; i < 3; i++){
			if(animacija0SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for(int i = 0; i < 9; i++){
			if(animacija1ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]  ){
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
	/// Runs the same grow, hold and shrink sequence as the zivotinje animator, with the same 0.3-,
	/// 2- and 0.3-second phases, on a single brodovi object.
	/// </summary>
	public void AnimirajNadjenePredmeteBrodova(){
		if(animacija1BrodovaUToku){
			timeOfAnimation1Brodova += Time.deltaTime;
			if(timeOfAnimation1Brodova > 0.3f){
				timeOfAnimation1Brodova = 0;
				animacija1BrodovaUToku = false;
				animacija2BrodovaUToku = true;
				timeOfAnimation2Brodova = 0;
				
				float skalaPredmetaZaAnimaciju = (1);
				// The object is chosen by tekucePojavljivanjeNivoa - 1, so that value must be at
				// least 1 and within the brodovi array while any phase runs. A value of 1 selects
				// element 0.
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
			}else{
				float skalaPredmetaZaAnimaciju = timeOfAnimation1Brodova / 0.3f;
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
			}
		}
		if(animacija2BrodovaUToku){
			timeOfAnimation2Brodova += Time.deltaTime;
			// After 2 seconds of holding, phase 3 starts in this same call and already shrinks the
			// object by one frame's worth.
			if(timeOfAnimation2Brodova > 2f){
				timeOfAnimation2Brodova = 0;
				animacija2BrodovaUToku = false;
				animacija3BrodovaUToku = true;
				timeOfAnimation3Brodova = 0;
				
				float skalaPredmetaZaAnimaciju = (1);
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
			}
		}
		if(animacija3BrodovaUToku){
			timeOfAnimation3Brodova += Time.deltaTime;
			// Once the shrink finishes, the object is deactivated with scale 0 and all three
			// timers are cleared for a later run.
			if(timeOfAnimation3Brodova > 0.3f){
				timeOfAnimation1Brodova = 0;
				timeOfAnimation2Brodova = 0;
				timeOfAnimation3Brodova = 0;

				animacija3BrodovaUToku = false;
				
				float skalaPredmetaZaAnimaciju = (0);
				brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
			}else{
				float skalaPredmetaZaAnimaciju = 1 - timeOfAnimation3Brodova / 0.3f;
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(skalaPredmetaZaAnimaciju,skalaPredmetaZaAnimaciju,1);
			}
		}
		
		// This is the last of the five identical recomputes. After it, animiranjeNadjenogPredmeta
		// is false only when no group has any phase running.
		animiranjeNadjenogPredmeta = false;
		for(int i = 0; i < 40; i++){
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
		
		for(int i = 0; i < 3; i++){
			if(animacija0SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SrceUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for(int i = 0; i < 3; i++){
			if(animacija0SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija1SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2SidraUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
		}
		
		for(int i = 0; i < 9; i++){
			if(animacija1ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija2ZivotinjaUToku[i]  ){
				animiranjeNadjenogPredmeta = true;
			}
			if(animacija3ZivotinjaUToku[i]  ){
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
