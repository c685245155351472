/*
 * Drives per-frame UI and sprite animations for one level of a find-the-item game; every method
 * reads Time.deltaTime, so each is meant to be called once per frame while its flags are set.
 * NadjiSledeciObjekatZaUbacivanje prepares one of the six name slots, and
 * AnimirajUbacivanjeTableSaNatpisom then grows that slot's text and backing from zero over 0.3 s.
 * The predmeti, srce and sidro groups each run the same three-phase chain, driven by per-index
 * bool flags and timers: fade in the "Celi"/"Celo" sprite, grow it, then shrink it while spinning.
 * At the end of that chain the index goes to a PostaviParametreZaPocetakAnimacijePoena* method.
 * The zivotinje group scales in, holds, then scales out. Each Animiraj method ends by rebuilding
 * the shared animiranjeNadjenogPredmeta flag from all the groups' flags.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{
	/// <summary>
	/// Resets the name slot i to its starting state so that AnimirajUbacivanjeTableSaNatpisom can
	/// grow it in; it must run before that method for the slot to animate at all.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat)
	{
		// A slot whose item index is 999 is left completely untouched, including its animation
		// flag, so it will not animate.
		if(nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
		{
			// With cheat set, the krugZaVaranje object belonging to the slot's item index is
			// switched on. This uses the item index, not the slot index.
			if(cheat==true)
			{
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
			}
			// Restarting the flag and the timer at zero makes AnimirajUbacivanjeTableSaNatpisom
			// start its 0.3 s ramp from the beginning, even if this slot was in the middle of an
			// earlier ramp.
			animiranjeFadeInTableSaNatpisom[i] = true;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
			trenutnaVelicinaTableSaNatpisom[i] = 0f;

			// The text comes from the item index stored for this slot, so
			// nizIndexaDaLiSeTraziDatiPredmet[i] must already hold the new item before this call.
			ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
			ispisPredmeta[i].color = new Color (1f, 1f, 1f, 1f); 
			// Zero scale hides the text until the first animation frame gives it a size.
			ispisPredmeta[i].transform.localScale = new Vector3 (0f, 0f, 1f); 
			ispisPredmeta[i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1f);

			// The backing sits at the text's coordinates, shifted up or down on Y by
			// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA. Its scale and rotation are zeroed so it also
			// grows in from nothing.
			podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1f);
			podlogaZaPrikazPredmeta [i].transform.localScale = new Vector3 (0f, 0f, 1f); 
			podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
			podlogaZaPrikazPredmeta [i].GetComponent<Renderer>().sortingOrder = 0;

		}

	}


	/// <summary>
	/// Advances the grow-in of each of the six name slots whose flag is set. Each frame it reads
	/// nizIndexaDaLiSeTraziDatiPredmet[i] again, so a slot's entry must not change while its flag
	/// is on.
	/// </summary>
	public void AnimirajUbacivanjeTableSaNatpisom()
	{

		for (int i = 0; i < 6; i++) 
		{
			if (animiranjeFadeInTableSaNatpisom [i])
			{
				// The fraction t/0.3 goes from 0 to 1. For example, at t = 0.15 s the backing
				// scale is (0.5, 0.5), and the text gets X = 0.5 × scaleIspisaPredmeta[item] and Y
				// = 0.5.
				timeOfAnimationFadeInTableSaNatpisom[i] += Time.deltaTime;

				float trenutnaVelicinaPomerajaTableYKoord;
				// Once 0.3 s has passed, the else branch snaps everything to its final size and
				// clears the flag, so the last frame never overshoots.
				if (timeOfAnimationFadeInTableSaNatpisom[i] < 0.3f)
				{
					trenutnaVelicinaTableSaNatpisom[i] = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] *timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
					trenutnaVelicinaPomerajaTableYKoord = timeOfAnimationFadeInTableSaNatpisom[i]/0.3f;
				}
				else
				{
					trenutnaVelicinaTableSaNatpisom[i] = 1f;
					// The text's X scale ends at the item's own scaleIspisaPredmeta entry. Its Y
					// scale always ends at 1 through the shared Y factor, so only the width of the
					// text is scaled per item.
					trenutnaVelicinaSlova[i] = scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
					trenutnaVelicinaPomerajaTableYKoord = 1f;
					animiranjeFadeInTableSaNatpisom [i] = false;
				}

				ispisPredmeta[i].transform.localScale = new Vector3 (trenutnaVelicinaSlova[i], trenutnaVelicinaPomerajaTableYKoord, 1f);
				podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3 (trenutnaVelicinaTableSaNatpisom[i], trenutnaVelicinaPomerajaTableYKoord, 1f);
			}
		}
	}

	/// <summary>
	/// Runs the three-phase chain for every index in predmeti/predmetiCeli. Because the phases are
	/// checked in order, 0 → 1 → 2, within one call, a phase that ends hands over to the next phase
	/// in the same frame, and that next phase at once adds one more deltaTime.
	/// </summary>
	public void AnimirajNadjenePredmete()
	{
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) 
		{
			// While any phase runs, both sprites are lifted to sorting order 100 so they draw
			// above the others. When idle, each goes back to its own index as its order.
			if (animacija0UToku [i] || animacija1UToku [i] || animacija2UToku [i]) 
			{
				predmeti [i].GetComponent<Renderer> ().sortingOrder = 100;
				predmetiCeli [i].GetComponent<Renderer> ().sortingOrder = 100;
			} 
			else 
			{
				predmeti [i].GetComponent<Renderer> ().sortingOrder = i;
				predmetiCeli [i].GetComponent<Renderer> ().sortingOrder = i;
			}

			// Phase 0 fades predmetiCeli in with alpha t / UKUPNO_VREME_ANIMIRANJA_0. The
			// transition test uses ">", so a frame landing exactly on the duration still
			// interpolates, at alpha 1.
			if(animacija0UToku[i])
			{
				timeOfAnimation0[i] += Time.deltaTime;
				if (timeOfAnimation0[i] > UKUPNO_VREME_ANIMIRANJA_0) 
				{
					timeOfAnimation0 [i] = 0f;
					animacija0UToku [i] = false;
					animacija1UToku [i] = true;
					timeOfAnimation1 [i] = 0f;
					// At the end of phase 0, alpha is forced to 1 and predmeti is switched off.
					// From then on only predmetiCeli is visible for this index until phase 2
					// finishes.
					alphaAnimation0 [i] = 1f;
					predmetiCeli [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0[i]);
					predmeti [i].SetActive (false);  
				}
				else 
				{
					alphaAnimation0[i] = timeOfAnimation0[i]/UKUPNO_VREME_ANIMIRANJA_0;
					// The clamp keeps alpha at or below 1 whatever value UKUPNO_VREME_ANIMIRANJA_0
					// holds.
					if(alphaAnimation0[i]>1f){alphaAnimation0[i]=1f;}
					predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);   
				} 

			}

			// Phase 1 grows both sprites linearly from the base zoom by
			// PROCENAT_UVECANJA_ANIMACIJA_1. For example, with a percentage of 0.2, the scale
			// halfway through is 1.1 × base.
			if (animacija1UToku [i]) 
			{
				timeOfAnimation1 [i] += Time.deltaTime;
				// When phase 1 ends, the scale is set back to the base zoom and not to the grown
				// size. Phase 2 then computes its own size from the grown value on the next
				// evaluation.
				if (timeOfAnimation1 [i] > UKUPNO_VREME_ANIMIRANJA_1) 
				{
					timeOfAnimation1 [i] = 0f;
					animacija1UToku [i] = false;
					animacija2UToku [i] = true;
					timeOfAnimation2 [i] = 0f;
					// Indexes below UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI use
					// vrednostZumiranja as base scale; all higher indexes use
					// vrednostZumiranjaSkrivenaLokacija. This split repeats in every scale step
					// for this group.
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) 
					{
						float trenutnaVelicinaPoterajaAnimacije = vrednostZumiranja * 1f;	
						predmeti [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					} 
					else 
					{
						float trenutnaVelicinaPoterajaAnimacije = vrednostZumiranjaSkrivenaLokacija * 1f;	
						predmeti [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					}
				}
				else 
				{
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) 
					{
						float trenutnaVelicinaPoterajaAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1 [i] / UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
						predmeti [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					} 
					else 
					{
						float trenutnaVelicinaPoterajaAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1 [i] / UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranjaSkrivenaLokacija;
						predmeti [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					}
				}

			}

			// Phase 2 shrinks linearly from (1 + PROCENAT_UVECANJA_ANIMACIJA_1) × base down toward
			// 0 over UKUPNO_VREME_ANIMIRANJA_2, while spinning at 1500 degrees per second.
			if (animacija2UToku [i]) 
			{
				timeOfAnimation2 [i] += Time.deltaTime;
				if (timeOfAnimation2 [i] > UKUPNO_VREME_ANIMIRANJA_2) 
				{
					// Finishing phase 2 hides both sprites and puts their scale back to the base
					// zoom. This leaves them ready to be shown again at normal size.
					timeOfAnimation2 [i] = 0f;
					animacija2UToku [i] = false;
					timeOfAnimation1[i] = 0f;
					predmeti [i].SetActive (false);
					predmetiCeli[i].SetActive(false);
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) 
					{
						predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
						predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
					} 
					else 
					{
						predmeti[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
						predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
					}
					// PostaviParametreZaPocetakAnimacijePoena receives the index only after the
					// shrink has fully finished and the flags are cleared.
					PostaviParametreZaPocetakAnimacijePoena (i);
				}
				else 
				{
					if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) 
					{
						// The expression equals (1 + P) × base × (1 − t / T2). For example, at t =
						// T2 / 2 the scale is half the grown size.
						float trenutnaVelicinaPoterajaAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja - (1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja * timeOfAnimation2 [i] / UKUPNO_VREME_ANIMIRANJA_2;
						predmeti [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);

						// The Z angle is t × 1500. At t = 0.2 s it is 300 degrees, and Unity wraps
						// larger values into a full turn.
						predmeti [i].transform.localEulerAngles = new Vector3 (0f, 0f,( timeOfAnimation2 [i]*1500f));
						predmetiCeli [i].transform.localEulerAngles = new Vector3 (0f, 0f,( timeOfAnimation2 [i]*1500f));
					} 
					else 
					{
						float trenutnaVelicinaPoterajaAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranjaSkrivenaLokacija - (1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranjaSkrivenaLokacija * timeOfAnimation2 [i] / UKUPNO_VREME_ANIMIRANJA_2;
						predmeti [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
						predmetiCeli [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);

						predmeti [i].transform.localEulerAngles = new Vector3 (0f, 0f,( timeOfAnimation2 [i]*1500f));
						predmetiCeli [i].transform.localEulerAngles = new Vector3 (0f, 0f,( timeOfAnimation2 [i]*1500f));
					}
				}

			}
				
		}

		// The flag is cleared and then set again if any flag in the five groups is on. Any one of
		// the four Animiraj methods therefore leaves the same shared value, whichever of them runs
		// last.
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) 
		{
			if (animacija0UToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1UToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2UToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		// The srce and sidro groups have exactly 3 entries and zivotinje has 9. These fixed bounds
		// must match the sizes of their arrays.
		for (int i = 0; i < 3; i++) 
		{
			if (animacija0SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 3; i++) 
		{
			if (animacija0SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 9; i++) 
		{
			if (animacija1ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija3ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
		}
		// The three Brodova flags are single bools rather than arrays, and no method here animates
		// them; they only feed the shared flag.
		if (animacija1BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
		if (animacija2BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
		if (animacija3BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
	}


	/// <summary>
	/// Runs the same fade, grow and spin-shrink chain for the three srce/srceCelo pairs. Unlike
	/// predmeti, it always uses vrednostZumiranja as the base scale, with no split by index.
	/// </summary>
	public void AnimirajNadjenePredmeteSrce()
	{
		for (int i = 0; i < 3; i++) 
		{
			// The sorting rule is the same as for predmeti: order 100 while any phase runs, and
			// back to the index otherwise.
			if (animacija0SrceUToku [i] || animacija0SrceUToku[i] || animacija1SrceUToku[i] || animacija2SrceUToku[i] ) 
			{
				srce [i].GetComponent<Renderer> ().sortingOrder = 100;
				srceCelo [i].GetComponent<Renderer> ().sortingOrder = 100;
			} 
			else 
			{
				srce [i].GetComponent<Renderer> ().sortingOrder = i;
				srceCelo [i].GetComponent<Renderer> ().sortingOrder = i;
			}

			if(animacija0SrceUToku[i])
			{
				timeOfAnimation0Srce[i] += Time.deltaTime;
				if (timeOfAnimation0Srce[i] > UKUPNO_VREME_ANIMIRANJA_0) 
				{
					timeOfAnimation0Srce [i] = 0f;
					animacija0SrceUToku [i] = false;
					animacija1SrceUToku [i] = true;
					timeOfAnimation1Srce [i] = 0f;
					alphaAnimation0Srce [i] = 1f;
					srceCelo [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Srce[i]);
					// When the fade-in ends, srce is switched off and only srceCelo stays visible
					// for phases 1 and 2.
					srce [i].SetActive (false);  
				}
				else 
				{
					alphaAnimation0Srce[i] = timeOfAnimation0Srce[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Srce[i]>1f){alphaAnimation0Srce[i]=1f;}
					srceCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i]);   
				} 

			}

			if (animacija1SrceUToku [i]) 
			{
				timeOfAnimation1Srce[i] += Time.deltaTime;
				if (timeOfAnimation1Srce[i] > UKUPNO_VREME_ANIMIRANJA_1) 
				{
					timeOfAnimation1Srce [i] = 0f;
					animacija1SrceUToku [i] = false;
					animacija2SrceUToku [i] = true;
					timeOfAnimation2Srce [i] = 0f;
					float trenutnaVelicinaPoterajaAnimacije = vrednostZumiranja * 1f;	
					srce [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					srceCelo [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
				}
				else 
				{
					// The same linear growth applies here, (1 + P × t / T1) × vrednostZumiranja,
					// sharing the predmeti durations UKUPNO_VREME_ANIMIRANJA_0/1/2.
					float trenutnaVelicinaPoterajaAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Srce [i] / UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					srce [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					srceCelo [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
				}

			}

			if (animacija2SrceUToku [i]) 
			{
				timeOfAnimation2Srce[i] += Time.deltaTime;
				if (timeOfAnimation2Srce[i] > UKUPNO_VREME_ANIMIRANJA_2) 
				{
					timeOfAnimation2Srce [i] = 0f;
					animacija2SrceUToku [i] = false;
					timeOfAnimation1Srce[i] = 0f;
					// Each sprite is hidden and then reset to base scale. The next time it is
					// switched on, it starts at normal size.
					srce [i].SetActive (false);
					srce[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
					srceCelo [i].SetActive (false);
					srceCelo[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

					// This hands the finished index to
					// PostaviParametreZaPocetakAnimacijePoenaSrce, the srce counterpart of the
					// predmeti handoff.
					PostaviParametreZaPocetakAnimacijePoenaSrce (i);
				}
				else 
				{
					// The shrink and the 1500 degrees-per-second spin follow the same formula as
					// in the predmeti group.
					float trenutnaVelicinaPoterajaAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja - (1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja * timeOfAnimation2Srce [i] / UKUPNO_VREME_ANIMIRANJA_2;
					srce [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					srceCelo [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);

					srce [i].transform.localEulerAngles = new Vector3 (0f, 0f,( timeOfAnimation2Srce [i]*1500f));
					srceCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f,( timeOfAnimation2Srce [i]*1500f));

				}

			}

		}

		// The shared flag is rebuilt over all groups here as well, so calling only this method
		// still reports animations that are running in the other groups.
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) 
		{
			if (animacija0UToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1UToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2UToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 3; i++) 
		{
			if (animacija0SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 3; i++) 
		{
			if (animacija0SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 9; i++) 
		{
			if (animacija1ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija3ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
		}
		if (animacija1BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
		if (animacija2BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
		if (animacija3BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
	}


	/// <summary>
	/// Runs the same fade, grow and spin-shrink chain for the three sidro/sidroCelo pairs. It has
	/// the same timings and always uses the vrednostZumiranja base as the srce group.
	/// </summary>
	public void AnimirajNadjenePredmeteSidro()
	{
		for (int i = 0; i < 3; i++) 
		{
			// Both sprites draw at order 100 during any phase, and at their index when idle.
			if (animacija0SidraUToku [i] || animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i] ) 
			{
				sidro [i].GetComponent<Renderer> ().sortingOrder = 100;
				sidroCelo [i].GetComponent<Renderer> ().sortingOrder = 100;
			} 
			else 
			{
				sidro [i].GetComponent<Renderer> ().sortingOrder = i;
				sidroCelo [i].GetComponent<Renderer> ().sortingOrder = i;
			}

			if(animacija0SidraUToku[i])
			{
				timeOfAnimation0Sidra[i] += Time.deltaTime;
				if (timeOfAnimation0Sidra[i] > UKUPNO_VREME_ANIMIRANJA_0) 
				{
					timeOfAnimation0Sidra [i] = 0f;
					animacija0SidraUToku [i] = false;
					animacija1SidraUToku [i] = true;
					timeOfAnimation1Sidra [i] = 0f;
					alphaAnimation0Sidra [i] = 1f;
					sidroCelo [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Sidra[i]);
					sidro [i].SetActive (false);  
				}
				else 
				{
					alphaAnimation0Sidra[i] = timeOfAnimation0Sidra[i]/UKUPNO_VREME_ANIMIRANJA_0;
					if(alphaAnimation0Sidra[i]>1f){alphaAnimation0Sidra[i]=1f;}
					sidroCelo[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i]);   
				} 

			}

			if (animacija1SidraUToku [i]) 
			{
				timeOfAnimation1Sidra[i] += Time.deltaTime;
				if (timeOfAnimation1Sidra[i] > UKUPNO_VREME_ANIMIRANJA_1) 
				{
					timeOfAnimation1Sidra [i] = 0f;
					animacija1SidraUToku [i] = false;
					animacija2SidraUToku [i] = true;
					timeOfAnimation2Sidra [i] = 0f;
					// At the end of phase 1 the scale snaps back to base, and phase 2 then starts
					// from (1 + P) × base.
					float trenutnaVelicinaPoterajaAnimacije = vrednostZumiranja * 1f;	
					sidro [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					sidroCelo [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
				}
				else 
				{
					float trenutnaVelicinaPoterajaAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1 * timeOfAnimation1Sidra [i] / UKUPNO_VREME_ANIMIRANJA_1)*vrednostZumiranja;
					sidro [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					sidroCelo [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
				}

			}

			if (animacija2SidraUToku [i]) 
			{
				timeOfAnimation2Sidra[i] += Time.deltaTime;
				if (timeOfAnimation2Sidra[i] > UKUPNO_VREME_ANIMIRANJA_2) 
				{
					timeOfAnimation2Sidra [i] = 0f;
					animacija2SidraUToku [i] = false;
					timeOfAnimation1Sidra[i] = 0f;
					sidro [i].SetActive (false);
					sidro[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
					sidroCelo [i].SetActive (false);
					sidroCelo[i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);

					// Once the shrink completes and both sprites are hidden, the index is handed
					// to PostaviParametreZaPocetakAnimacijePoenaSidro.
					PostaviParametreZaPocetakAnimacijePoenaSidro (i);
				}
				else 
				{
					// The scale falls linearly to near 0 while the Z angle rises by 1500 degrees
					// per second.
					float trenutnaVelicinaPoterajaAnimacije = (1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja - (1f + PROCENAT_UVECANJA_ANIMACIJA_1)*vrednostZumiranja * timeOfAnimation2Sidra [i] / UKUPNO_VREME_ANIMIRANJA_2;
					sidro [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
					sidroCelo [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);

					sidro [i].transform.localEulerAngles = new Vector3 (0f, 0f,( timeOfAnimation2Sidra [i]*1500f));
					sidroCelo [i].transform.localEulerAngles = new Vector3 (0f, 0f,( timeOfAnimation2Sidra [i]*1500f));
				}

			}

		}

		// The shared flag is recomputed over all five groups, the same as at the end of the other
		// three methods.
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) 
		{
			if (animacija0UToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1UToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2UToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 3; i++) 
		{
			if (animacija0SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 3; i++) 
		{
			if (animacija0SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 9; i++) 
		{
			if (animacija1ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija3ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
		}
		if (animacija1BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
		if (animacija2BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
		if (animacija3BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
	}

	/// <summary>
	/// Animates the nine zivotinje objects through three timed phases: grow from 0 to 1 in 0.3 s,
	/// hold at 1 for 2 s, then shrink to 0 in 0.3 s and switch off.
	/// </summary>
	public void AnimirajNadjenePredmeteZivotinja()
	{
		// This group has no fade phase and does not change sorting order; only the scale of
		// zivotinje[i] is touched.
		for (int i = 0; i < 9; i++) 
		{
			if (animacija1ZivotinjaUToku[i]) 
			{
				timeOfAnimation1Zivotinja[i] += Time.deltaTime;
				// If the grow phase runs past 0.3 s, the scale snaps to exactly 1 and the hold
				// phase begins; that phase adds its first deltaTime in this same call.
				if (timeOfAnimation1Zivotinja[i] > 0.3f)
				{
					timeOfAnimation1Zivotinja [i] = 0f;
					animacija1ZivotinjaUToku [i] = false;
					animacija2ZivotinjaUToku [i] = true;
					timeOfAnimation2Zivotinja [i] = 0f;
					float trenutnaVelicinaPoterajaAnimacije = 1f;	
					zivotinje [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
				}
				else 
				{
					// For example, at t = 0.12 s the scale is 0.4.
					float trenutnaVelicinaPoterajaAnimacije = timeOfAnimation1Zivotinja [i] / 0.3f;
					zivotinje [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
				}
			}

			if (animacija2ZivotinjaUToku [i]) 
			{
				timeOfAnimation2Zivotinja[i] += Time.deltaTime;
				// The hold phase only counts time, and once more than 2 s have passed it starts
				// the shrink.
				if (timeOfAnimation2Zivotinja[i] > 2f)
				{
					timeOfAnimation2Zivotinja [i] = 0f;
					animacija2ZivotinjaUToku [i] = false;
					animacija3ZivotinjaUToku [i] = true;
					timeOfAnimation3Zivotinja [i] = 0f;
					float trenutnaVelicinaPoterajaAnimacije = 1f;	
					zivotinje [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
				}
			}

			if (animacija3ZivotinjaUToku [i]) 
			{
				timeOfAnimation3Zivotinja[i] += Time.deltaTime;
				if (timeOfAnimation3Zivotinja[i] > 0.3f)
				{
					// All three timers are cleared so that the next grow starts from zero.
					timeOfAnimation1Zivotinja [i] = 0f;
					timeOfAnimation2Zivotinja [i] = 0f;
					timeOfAnimation3Zivotinja [i] = 0f;
					animacija3ZivotinjaUToku [i] = false;
					float trenutnaVelicinaPoterajaAnimacije = 0f;	
					// The object is switched off and then left at scale 0, so that if it is
					// switched on again it becomes visible only once a grow phase scales it up.
					zivotinje [i].SetActive (false);  
					zivotinje [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
				}
				else 
				{
					// The scale is 1 − t / 0.3, so at t = 0.15 s it is 0.5.
					float trenutnaVelicinaPoterajaAnimacije = 1f-timeOfAnimation3Zivotinja [i] / 0.3f;
					zivotinje [i].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
				}
			}
		}
			 
		// The shared flag is rebuilt here too, so a zivotinje animation that is still running
		// keeps animiranjeNadjenogPredmeta true.
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++) 
		{
			if (animacija0UToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1UToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2UToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 3; i++) 
		{
			if (animacija0SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2SrceUToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 3; i++) 
		{
			if (animacija0SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija1SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2SidraUToku [i]) {animiranjeNadjenogPredmeta = true;}
		}
		for (int i = 0; i < 9; i++) 
		{
			if (animacija1ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija2ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
			if (animacija3ZivotinjaUToku[i]) {animiranjeNadjenogPredmeta = true;}
		}
		if (animacija1BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
		if (animacija2BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
		if (animacija3BrodovaUToku) {animiranjeNadjenogPredmeta =true;}
	}


}
