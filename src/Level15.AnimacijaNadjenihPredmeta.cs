/*
 * Drives the per-frame scale, fade and spin animations for found objects and their label boards.
 * Every method advances its timers by Time.deltaTime, so it must run once per frame to play at
 * real speed. Each object has a chain of phase flags, and a phase runs while its flag is true:
 * when a phase's time runs out, its flag is cleared and the next one is set with a zeroed timer.
 * Regular items, hearts and anchors fade in, grow, then shrink while spinning, and at the end they
 * call their matching PostaviParametreZaPocetakAnimacijePoena method. Animals and the current ship
 * grow, hold, then shrink and hide. All methods except the label one rebuild
 * animiranjeNadjenogPredmeta from every category's flags, so it stays true while anything at all
 * is animating.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
	/// <summary>
	/// Grows each of the six label boards and its text from zero to full size over 0.3 s while its
	/// animiranjeFadeInTableSaNatpisom flag is set. Nothing here sets the flag, so whatever sets it
	/// must also zero the slot's timer for the animation to start from nothing.
	/// </summary>
	public void AnimirajUbacivanjeTableSaNatpisom(){
		// Slot i reads its text width from scaleIspisaPredmeta at the item index stored in
		// nizIndexaDaLiSeTraziDatiPredmet[i], so that entry must be a valid item index before the
		// flag is raised.
		for (int i = 0; i < 6; i ++){
			if(animiranjeFadeInTableSaNatpisom[i]){
				timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;
				float brojScaleY;
				if(timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f){
					// The size grows linearly: at 0.15 s the board X scale is 0.5, the text X
					// scale is half the item's text scale, and the shared Y scale is 0.5.
					trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]]*timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
					brojScaleY = timeOfAnimationFadeInTableSaNatpisom[i] / 0.3f;
				}else{
					// Once 0.3 s have passed, the exact final sizes are written so frame-time
					// overshoot never leaves a scale above or below target.
					trenutnaVelicinaTableSaNatpisom[i] = 1;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
					brojScaleY = 1f;
					// Clearing the flag stops updates for this slot, and the last written scales
					// stay in place.
					animiranjeFadeInTableSaNatpisom[i] = false;
				}
				// The board and the text share the Y factor, so they open vertically in step,
				// while the text keeps its own per-item width.
				ispisPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaSlova[i], brojScaleY, 1f);		
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(trenutnaVelicinaTableSaNatpisom[i], brojScaleY, 1f);
			}
		}
	}

	/// <summary>
	/// Advances the three-phase found animation for the 40 regular items, each drawn as the pair
	/// predmeti/predmetiCeli. Indices below 30 scale around vrednostZumiranja and the rest around
	/// vrednostZumiranjaSkrivenaLokacija.
	/// </summary>
	public void AnimirajNadjenePredmete(){
		for(int i = 0; i < 40; i ++){
			// While any phase runs, both sprites get sortingOrder 100 so they draw above the
			// others. Otherwise they go back to their index. The order is set before the phases
			// advance, so on the frame the last phase ends it stays at 100 until the next call.
			if(animacija0UToku[i] || animacija1UToku[i]  || animacija2UToku[i]){
				predmeti[i].GetComponent<Renderer>().sortingOrder = 100;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				predmeti[i].GetComponent<Renderer>().sortingOrder = i;
				predmetiCeli[i].GetComponent<Renderer>().sortingOrder = i;
			}
			// Phase 0 fades predmetiCeli in from transparent to opaque over
			// UKUPNO_VREME_ANIMIRANJA_0.
			if(animacija0UToku[i]){
				timeOfAnimation0[i] += Time.deltaTime;
				// The phases are checked with separate ifs, not else-if, so on the frame phase 0
				// ends, phase 1 also runs its first step and adds the same deltaTime again.
				if(timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0[i] = 0f;
					animacija0UToku[i] = false;
					animacija1UToku[i] = true;
					timeOfAnimation1[i] = 0f;
					// Alpha is pinned to exactly 1 at the handover, because the last fractional
					// value came from a frame before the limit.
					alphaAnimation0[i] = 1f;
					
					
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
					
					// Hiding predmeti leaves only predmetiCeli visible for the growth and spin
					// phases, though both transforms are still updated.
					predmeti[i].SetActive(false);
				}else{
					alphaAnimation0[i] = timeOfAnimation0[i]/UKUPNO_VREME_ANIMIRANJA_0;
					// Clamp for safety. Inside this branch the timer is at most the duration, so
					// the ratio cannot exceed 1.
					if(alphaAnimation0[i] > 1f) alphaAnimation0[i] = 1f;
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaAnimation0[i]);
				}
				
			}
			// Phase 1 grows the pair from its base scale to (1 + PROCENAT_UVECANJA_ANIMACIJA_1)
			// times the base over UKUPNO_VREME_ANIMIRANJA_1.
			if(animacija1UToku[i]){
				timeOfAnimation1[i] += Time.deltaTime;
				if(timeOfAnimation1[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1[i] = 0f;
					animacija1UToku[i] = false;
					animacija2UToku[i] = true;
					timeOfAnimation2[i] = 0f;
					// Items 30 to 39 use their own base scale, vrednostZumiranjaSkrivenaLokacija,
					// in every phase. The i < 30 test must match the one used in phases 2 and 3.
					if(i < 30)
					{
						float vrednostZumiranjaPredmetiDec=vrednostZumiranja*1f;
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDec, vrednostZumiranjaPredmetiDec, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDec, vrednostZumiranjaPredmetiDec, 1f);
					}else{
						float vrednostZumiranjaPredmetiDec=vrednostZumiranjaSkrivenaLokacija*1f;
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDec, vrednostZumiranjaPredmetiDec, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDec, vrednostZumiranjaPredmetiDec, 1f);
					}
				}else{
					if(i < 30)
					{
						// Linear growth factor: if PROCENAT_UVECANJA_ANIMACIJA_1 were 0.2, then
						// halfway through the phase the scale would be 1.1 times
						// vrednostZumiranja.
						float vrednostZumiranjaPredmetiDec=(1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDec, vrednostZumiranjaPredmetiDec, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDec, vrednostZumiranjaPredmetiDec, 1f);
					}else{
						float vrednostZumiranjaPredmetiDec=(1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1[i] / UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranjaSkrivenaLokacija;
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDec, vrednostZumiranjaPredmetiDec, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDec, vrednostZumiranjaPredmetiDec, 1f);
					}
				}
			}
			// Phase 2 shrinks the pair from the phase-1 peak to zero over
			// UKUPNO_VREME_ANIMIRANJA_2 while spinning it around Z.
			if(animacija2UToku[i]){
				timeOfAnimation2[i] += Time.deltaTime;
				if(timeOfAnimation2[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2[i] = 0f;
					animacija2UToku[i] = false;
					timeOfAnimation1[i] = 0f;
					
					// Both objects are hidden and their scale is put back to the base value, so a
					// later activation starts at normal size. The rotation is left as it was.
					predmeti[i].SetActive(false);
					predmetiCeli[i].SetActive(false);
					
					if(i < 30)
					{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					}else{
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
					}
					
					// Hands item i over to the points animation. This happens only once per run,
					// because the phase-2 flag was cleared above.
					PostaviParametreZaPocetakAnimacijePoena(i);
				}else{
					if(i < 30)
					{
						float vrednostZoomiranjaSmanjivanje=(1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranja;
						// The scale is peak × (1 − t/T2): at half the duration it is half the
						// peak, and at the end it is zero.
						float vrednostZumiranjaPredmetiDecSmanj=vrednostZoomiranjaSmanjivanje - ( vrednostZoomiranjaSmanjivanje * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2);
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDecSmanj, vrednostZumiranjaPredmetiDecSmanj, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDecSmanj, vrednostZumiranjaPredmetiDecSmanj, 1f);
					}else{
						float vrednostZoomiranjaSmanjivanje=(1f + PROCENAT_UVECANJA_ANIMACIJA_1) * vrednostZumiranjaSkrivenaLokacija;
						float vrednostZumiranjaPredmetiDecSmanj=vrednostZoomiranjaSmanjivanje - ( vrednostZoomiranjaSmanjivanje * timeOfAnimation2[i] / UKUPNO_VREME_ANIMIRANJA_2);
						predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDecSmanj, vrednostZumiranjaPredmetiDecSmanj, 1f);
						predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaPredmetiDecSmanj, vrednostZumiranjaPredmetiDecSmanj, 1f);
					}
					
					// The angle grows by 1500 degrees per second, so 0.2 s into the phase the pair
					// is turned 300 degrees.
					float rotacijaZaPredmete = timeOfAnimation2[i] * 1500f;
					predmeti[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaZaPredmete);
					predmetiCeli[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaZaPredmete);
				}
			}
		}
		// Recomputed from scratch by ORing every phase flag of items, hearts, anchors, animals and
		// the ship. This makes the flag depend on all categories, not only the one this method
		// advanced.
		animiranjeNadjenogPredmeta = false;
		for(int i = 0; i < 40; i ++){
			if(animacija0UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2UToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 3; i ++){
			if(animacija0SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SrceUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 3; i ++){
			if(animacija0SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SidraUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 9; i ++){
			if(animacija1ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija3ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		// The ship has single flags rather than arrays, because only one ship animates at a time.
		if(animacija1BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija2BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija3BrodovaUToku) animiranjeNadjenogPredmeta = true;
	}

	//Animacija kod nadji predmet srca
	public void AnimirajNadjenePredmeteSrce(){	
		// Same three phases as the regular items, applied to the three srce/srceCelo pairs and
		// always scaled around vrednostZumiranja.
		for(int i = 0; i < 3; i ++){
			// Raises both heart sprites above others while any of their phases runs, and otherwise
			// restores the index as the order.
			if(animacija0SrceUToku[i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i]){
				srce[i].GetComponent<Renderer>().sortingOrder = 100;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				srce[i].GetComponent<Renderer>().sortingOrder = i;
				srceCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			if(animacija0SrceUToku[i]){
				timeOfAnimation0Srce[i] += Time.deltaTime;
				// At the end of the fade, the opaque srceCelo stays and srce is hidden. Phase 1
				// then starts in this same frame.
				if(timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Srce[i] = 0f;
					animacija0SrceUToku[i] = false;
					animacija1SrceUToku[i] = true;
					timeOfAnimation1Srce[i] = 0f;
					alphaAnimation0Srce[i] = 1f;	
					
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);
					
					srce[i].SetActive(false);
				}else{
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Srce[i] > 1f) alphaAnimation0Srce[i] = 1f;
					
					srceCelo[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaAnimation0Srce[i]);
				}
			}
			
			if(animacija1SrceUToku[i]){
				timeOfAnimation1Srce[i] += Time.deltaTime;
				if(timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Srce[i] = 0f;
					animacija1SrceUToku[i] = false;
					animacija2SrceUToku[i] = true;
					timeOfAnimation2Srce[i] = 0f;
					// The scale drops back to the base at the end of growth. Phase 2 then computes
					// its own scale from the peak on the next step.
					float vrednostZumiranjaSrceDec=1f*vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(vrednostZumiranjaSrceDec, vrednostZumiranjaSrceDec, 1f);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranjaSrceDec, vrednostZumiranjaSrceDec, 1f);
				}else{
					// Same linear growth as for items: from 1× to (1 +
					// PROCENAT_UVECANJA_ANIMACIJA_1)× vrednostZumiranja.
					float vrednostZumiranjaSrceDec=(1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce[i] / UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					srce[i].transform.localScale = new Vector3(vrednostZumiranjaSrceDec, vrednostZumiranjaSrceDec, 1f);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranjaSrceDec, vrednostZumiranjaSrceDec, 1f);
				}
			}

			if(animacija2SrceUToku[i]){
				timeOfAnimation2Srce[i] += Time.deltaTime;
				// Ending the spin hides both heart objects, restores base scale, then starts the
				// heart points animation for index i.
				if(timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Srce[i] = 0f;
					animacija2SrceUToku[i] = false;
					timeOfAnimation1Srce[i] = 0f;
					
					srce[i].SetActive(false);
					srce[i].transform.localScale = new Vector3(vrednostZumiranja * 1f, vrednostZumiranja * 1f, 1f);
				
					srceCelo[i].SetActive(false);
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja * 1f, vrednostZumiranja * 1f, 1f);
					
					PostaviParametreZaPocetakAnimacijePoenaSrce(i);
				}else{
					float vrednostZoomiranjaSmanjivanje=(1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
					// The scale falls linearly from the peak to zero over
					// UKUPNO_VREME_ANIMIRANJA_2, and the angle grows 1500 degrees per second.
					float vrednostZumiranjaSrceDecSmanj=vrednostZoomiranjaSmanjivanje - (vrednostZoomiranjaSmanjivanje * timeOfAnimation2Srce[i] / UKUPNO_VREME_ANIMIRANJA_2);
					srce[i].transform.localScale = new Vector3(vrednostZumiranjaSrceDecSmanj, vrednostZumiranjaSrceDecSmanj, 1f);
					
					srceCelo[i].transform.localScale = new Vector3(vrednostZumiranjaSrceDecSmanj, vrednostZumiranjaSrceDecSmanj, 1f);
				
					float rotacijaZaSrce = timeOfAnimation2Srce[i] * 1500f;
					srce[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaZaSrce);
					
					srceCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaZaSrce);
				}
			}
		}
		
		// The same global recomputation as in the other animation methods, so calling any one of
		// them refreshes the shared flag.
		animiranjeNadjenogPredmeta = false;
		
		for(int i = 0; i < 40; i ++){
			if(animacija0UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2UToku[i]) animiranjeNadjenogPredmeta = true;
		}
		
		for(int i = 0; i < 3; i ++){
			if(animacija0SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SrceUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 3; i ++){
			if(animacija0SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SidraUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 9; i ++){
			if(animacija1ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija3ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		if(animacija1BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija2BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija3BrodovaUToku) animiranjeNadjenogPredmeta = true;
	}

	//Animacija kod nadji predmet sidra
	public void AnimirajNadjenePredmeteSidro(){
		// Anchor version of the three-phase found animation for the three sidro/sidroCelo pairs,
		// with scale always based on vrednostZumiranja.
		for(int i = 0; i < 3; i ++){
			if(animacija0SidraUToku[i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
			{
				sidro[i].GetComponent<Renderer>().sortingOrder = 100;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = 100;
			}else{
				sidro[i].GetComponent<Renderer>().sortingOrder = i;
				sidroCelo[i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			if(animacija0SidraUToku[i]){
				timeOfAnimation0Sidra[i] += Time.deltaTime;
				// The fade ends with the opaque sidroCelo shown and sidro hidden. Phase 1 runs
				// right away in the same frame.
				if(timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0){
					timeOfAnimation0Sidra[i] = 0f;
					animacija0SidraUToku[i] = false;
					animacija1SidraUToku[i] = true;
					timeOfAnimation1Sidra[i] = 0f;
					alphaAnimation0Sidra[i] = 1f;	
					
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);
					
					sidro[i].SetActive(false);
				}else{
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Sidra[i] > 1f) alphaAnimation0Sidra[i] = 1f;
					
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alphaAnimation0Sidra[i]);
				}
			}
			
			if(animacija1SidraUToku[i]){
				timeOfAnimation1Sidra[i] += Time.deltaTime;
				if(timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1){
					timeOfAnimation1Sidra[i] = 0f;
					animacija1SidraUToku[i] = false;
					animacija2SidraUToku[i] = true;
					timeOfAnimation2Sidra[i] = 0f;
					float vrednostZumiranjaSidroDec=1f*vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(vrednostZumiranjaSidroDec, vrednostZumiranjaSidroDec, 1f);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranjaSidroDec, vrednostZumiranjaSidroDec, 1f);
				}else{
					// Linear growth from 1× to (1 + PROCENAT_UVECANJA_ANIMACIJA_1)×
					// vrednostZumiranja over UKUPNO_VREME_ANIMIRANJA_1.
					float vrednostZumiranjaSidroDec=(1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra[i] / UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					sidro[i].transform.localScale = new Vector3(vrednostZumiranjaSidroDec, vrednostZumiranjaSidroDec, 1f);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranjaSidroDec, vrednostZumiranjaSidroDec, 1f);
				}
			}

			if(animacija2SidraUToku[i]){
				timeOfAnimation2Sidra[i] += Time.deltaTime;
				// The end of the spin hides both anchor objects, resets their scale and passes
				// index i to the anchor points animation.
				if(timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2){
					timeOfAnimation2Sidra[i] = 0f;
					animacija2SidraUToku[i] = false;
					timeOfAnimation1Sidra[i] = 0f;
					
					sidro[i].SetActive(false);
					sidro[i].transform.localScale = new Vector3(vrednostZumiranja * 1f, vrednostZumiranja * 1f, 1f);
					
					sidroCelo[i].SetActive(false);
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja * 1f, vrednostZumiranja * 1f, 1f);
					
					PostaviParametreZaPocetakAnimacijePoenaSidro(i);
				}else{
					float vrednostZoomiranjaSmanjivanje=(1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja;
					// Shrinks linearly from the peak to zero while turning 1500 degrees per
					// second, as for items and hearts.
					float vrednostZumiranjaSidroDecSmanj=vrednostZoomiranjaSmanjivanje - (vrednostZoomiranjaSmanjivanje * timeOfAnimation2Sidra[i] / UKUPNO_VREME_ANIMIRANJA_2);
					sidro[i].transform.localScale = new Vector3(vrednostZumiranjaSidroDecSmanj, vrednostZumiranjaSidroDecSmanj, 1f);
					
					sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranjaSidroDecSmanj, vrednostZumiranjaSidroDecSmanj, 1f);

					float rotacijaZaSidro = timeOfAnimation2Sidra[i] * 1500f;
					sidro[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaZaSidro);
					
					sidroCelo[i].transform.localEulerAngles = new Vector3(0f, 0f, rotacijaZaSidro);
				}
			}
		}
		
		// Rebuilds the shared flag from every category's phase flags.
		animiranjeNadjenogPredmeta = false;
		
		for(int i = 0; i < 40; i ++){
			if(animacija0UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2UToku[i]) animiranjeNadjenogPredmeta = true;
		}
		
		for(int i = 0; i < 3; i ++){
			if(animacija0SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SrceUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 3; i ++){
			if(animacija0SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SidraUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 9; i ++){
			if(animacija1ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija3ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		if(animacija1BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija2BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija3BrodovaUToku) animiranjeNadjenogPredmeta = true;
	}

	//Animacija kod nadji predmet zivotinja
	public void AnimirajNadjenePredmeteZivotinja(){
		// Animals use only zivotinje[i] and fixed timings: grow from 0 to 1 in 0.3 s, hold 2 s,
		// then shrink to 0 in 0.3 s. There is no sorting change and no points hand-off.
		for(int i = 0; i < 9; i ++){
			if(animacija1ZivotinjaUToku[i]){
				timeOfAnimation1Zivotinja[i] += Time.deltaTime;
				// During growth the scale equals t/0.3, so at 0.15 s the animal is at half size.
				// When the phase ends, the scale is set to exactly 1.
				if(timeOfAnimation1Zivotinja[i] > 0.3f){
					timeOfAnimation1Zivotinja[i] = 0f;
					animacija1ZivotinjaUToku[i] = false;
					animacija2ZivotinjaUToku[i] = true;
					timeOfAnimation2Zivotinja[i] = 0f;
					
					float prikazivanSpriteAnimalNaUVrednost=1f;
					zivotinje[i].transform.localScale = new Vector3(prikazivanSpriteAnimalNaUVrednost, prikazivanSpriteAnimalNaUVrednost, 1f);
				}else{
					float turnNaOVrednost=timeOfAnimation1Zivotinja[i] / 0.3f;
					zivotinje[i].transform.localScale = new Vector3(turnNaOVrednost, turnNaOVrednost, 1f);
				}
			}
			
			if(animacija2ZivotinjaUToku[i]){
				timeOfAnimation2Zivotinja[i] += Time.deltaTime;
				// The hold phase changes nothing until its 2 s run out, then it sets the scale to
				// 1 and starts the shrink.
				if(timeOfAnimation2Zivotinja[i] > 2f){
					timeOfAnimation2Zivotinja[i] = 0f;
					animacija2ZivotinjaUToku[i] = false;
					animacija3ZivotinjaUToku[i] = true;
					timeOfAnimation3Zivotinja[i] = 0f;

					float prikazivanSpriteAnimalNaUVrednost = 1f;
					zivotinje[i].transform.localScale = new Vector3(prikazivanSpriteAnimalNaUVrednost, prikazivanSpriteAnimalNaUVrednost, 1f);
				}
			}

			if(animacija3ZivotinjaUToku[i]){
				timeOfAnimation3Zivotinja[i] += Time.deltaTime;
				// At the end of the shrink, all three timers are zeroed and the animal is hidden
				// at scale 0, ready to grow from nothing on the next start.
				if(timeOfAnimation3Zivotinja[i] > 0.3f){
					timeOfAnimation1Zivotinja[i] = 0f;
					timeOfAnimation2Zivotinja[i] = 0f;
					timeOfAnimation3Zivotinja[i] = 0f;
					animacija3ZivotinjaUToku[i] = false;
					
					float prikazivanSpriteAnimalNaUVrednost=0f;
					zivotinje[i].SetActive(false);
					zivotinje[i].transform.localScale = new Vector3(prikazivanSpriteAnimalNaUVrednost, prikazivanSpriteAnimalNaUVrednost, 1f);	
				}else{
					// The scale is 1 − t/0.3, so 0.1 s into the shrink it is about 0.67.
					float turnNaTurnjenjeZivSpriteOVrednost=1f - timeOfAnimation3Zivotinja[i] / 0.3f;
					zivotinje[i].transform.localScale = new Vector3(turnNaTurnjenjeZivSpriteOVrednost, turnNaTurnjenjeZivSpriteOVrednost, 1f);
				}
			}
		}
		// The shared flag becomes true again if any category still has a phase running.
		animiranjeNadjenogPredmeta = false;
		for(int i = 0; i < 40; i ++){
			if(animacija0UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2UToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 3; i ++){
			if(animacija0SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SrceUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 3; i ++){
			if(animacija0SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SidraUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 9; i ++){
			if(animacija1ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija3ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		if(animacija1BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija2BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija3BrodovaUToku) animiranjeNadjenogPredmeta = true;
	}

	//Animacija kod nadji predmet brodova
	public void AnimirajNadjenePredmeteBrodova(){
		// Animates only the ship at index tekucePojavljivanjeNivoa − 1, so that value must be
		// between 1 and the length of brodovi while any ship phase runs. The timings match the
		// animals: 0.3 s grow, 2 s hold, 0.3 s shrink.
		if(animacija1BrodovaUToku){
			timeOfAnimation1Brodova += Time.deltaTime;
			if(timeOfAnimation1Brodova > 0.3f){
				timeOfAnimation1Brodova = 0f;
				animacija1BrodovaUToku = false;
				animacija2BrodovaUToku = true;
				timeOfAnimation2Brodova = 0f;

				float turnNaSpritePriAnimaciji = 1f;
				brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(turnNaSpritePriAnimaciji, turnNaSpritePriAnimaciji, 1f);
			}else{
				// The growth scale is t/0.3. If the ship phase starts with a non-zero timer, the
				// ship appears part-grown.
				float turnNaOVrednost=timeOfAnimation1Brodova / 0.3f;
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(turnNaOVrednost, turnNaOVrednost, 1f);
			}
		}
		
		if(animacija2BrodovaUToku){
			timeOfAnimation2Brodova += Time.deltaTime;
			// After the 2 s hold, the scale is set to 1 and the shrink phase starts.
			if(timeOfAnimation2Brodova > 2f){
				timeOfAnimation2Brodova = 0f;
				animacija2BrodovaUToku = false;
				animacija3BrodovaUToku = true;
				timeOfAnimation3Brodova = 0f;
				
				float turnNaSpritePriAnimaciji=1f;
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(turnNaSpritePriAnimaciji, turnNaSpritePriAnimaciji, 1f);
			}
		}
		
		if(animacija3BrodovaUToku){
			timeOfAnimation3Brodova += Time.deltaTime;
			if(timeOfAnimation3Brodova > 0.3f){
				// All ship timers are zeroed and the ship is hidden at scale 0. If
				// tekucePojavljivanjeNivoa changes mid-animation, a different ship is the one
				// hidden here.
				timeOfAnimation1Brodova = 0f;
				timeOfAnimation2Brodova = 0f;
				timeOfAnimation3Brodova = 0f;
				animacija3BrodovaUToku = false;
				
				float turnNaVelSpriteAnimShow=0f;
				brodovi[tekucePojavljivanjeNivoa - 1].SetActive(false);
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(turnNaVelSpriteAnimShow, turnNaVelSpriteAnimShow, 1f);
			}else{
				float turnNaSubtrakSprite=1f - timeOfAnimation3Brodova / 0.3f;
				brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(turnNaSubtrakSprite, turnNaSubtrakSprite, 1f);
			}
		}
		
		// The same recomputation of the shared flag across all categories as in the other methods.
		animiranjeNadjenogPredmeta = false;
		for(int i = 0; i < 40; i++){
			if(animacija0UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1UToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2UToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 3; i ++){
			if(animacija0SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SrceUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SrceUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 3; i ++){
			if(animacija0SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija1SidraUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2SidraUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		for(int i = 0; i < 9; i ++){
			if(animacija1ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija2ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
			if(animacija3ZivotinjaUToku[i]) animiranjeNadjenogPredmeta = true;
		}
		if(animacija1BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija2BrodovaUToku) animiranjeNadjenogPredmeta = true;
		if(animacija3BrodovaUToku) animiranjeNadjenogPredmeta = true;
	}
}
