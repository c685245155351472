/*
 * Runs the per-frame animations for a level: a found ship grows, holds and shrinks, and points
 * popups fly from where an item was found to a fixed corner spot, dropping a trail of small star
 * sprites, then add to the score. The PostaviParametreZaPocetakAnimacije* methods arm a popup and
 * its first star. AnimirajPoene then advances item popups each frame by Time.deltaTime, so an
 * item's setup call has to come before its popup moves. Shared boolean arrays mark which item,
 * heart, anchor, animal and ship animations are running, and the flags animiranjeNadjenogPredmeta
 * and animiranjePoena are rebuilt on each call as the OR of those arrays. DodeliNedodeljenePoene
 * adds the points of every item, heart or anchor whose find or points animation is still flagged.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level16 : MonoBehaviour {
	/// <summary>
	/// Moves the ship brodovi[tekucePojavljivanjeNivoa - 1] through three timed phases: it grows
	/// from scale 0 to 1 over 0.3 s, holds at 1 for 2 s, then shrinks back to 0 over 0.3 s and is
	/// deactivated. Each phase has its own flag and timer. After the phases it recomputes
	/// animiranjeNadjenogPredmeta from every find-animation flag, so call it every frame while
	/// anything is being animated.
	/// </summary>
	public void AnimirajNadjenePredmeteBrodova () {
		if (animacija1BrodovaUToku) {
			timeOfAnimation1Brodova += Time.deltaTime;
			// When phase 1 ends, phase 2's flag and timer are set here. The phase 2 block below
			// then runs in the same frame and already adds this frame's deltaTime, so there is no
			// idle frame between phases.
			if (timeOfAnimation1Brodova > 0.3f) { 
				timeOfAnimation1Brodova = 0.0f;
				animacija1BrodovaUToku = false;
				animacija2BrodovaUToku = true;
				timeOfAnimation2Brodova = 0.0f;
				float zoomOfBrod = 1.0f;
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (zoomOfBrod, zoomOfBrod, 1.0f);
			}
			else {
				// Linear grow. For example, 0.15 s into the phase gives 0.15 / 0.3 = 0.5, so the
				// ship is at half size.
				float zoomOfBrod = (float)(timeOfAnimation1Brodova / 0.3f);
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (zoomOfBrod, zoomOfBrod, 1.0f);
			}
		}

		if (animacija2BrodovaUToku) {
			timeOfAnimation2Brodova += Time.deltaTime;
			// Phase 2 only counts time. The scale stays at the 1.0 set when phase 1 ended and is
			// set to 1.0 again here before phase 3 starts shrinking it.
			if (timeOfAnimation2Brodova > 2.0f) { 
				timeOfAnimation2Brodova = 0.0f;
				animacija2BrodovaUToku = false;
				animacija3BrodovaUToku = true;
				timeOfAnimation3Brodova = 0.0f;
				float zoomOfBrod = 1.0f;
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (zoomOfBrod, zoomOfBrod, 1.0f);
			}
		}

		if (animacija3BrodovaUToku) {
			timeOfAnimation3Brodova += Time.deltaTime;
			if (timeOfAnimation3Brodova > 0.3f) { 
				// All three timers are reset so the next run that starts at phase 1 begins from
				// zero, whatever state the earlier run left behind.
				timeOfAnimation1Brodova = 0.0f;
				timeOfAnimation2Brodova = 0.0f;
				timeOfAnimation3Brodova = 0.0f;
				animacija3BrodovaUToku = false;
				float zoomOfBrod = 0.0f;
				// The ship is hidden and left at scale 0. If it is activated again, it stays
				// invisible until phase 1 grows it.
				brodovi [tekucePojavljivanjeNivoa - 1].SetActive (false);
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (zoomOfBrod, zoomOfBrod, 1.0f);
			}
			else {
				// Linear shrink. For example, 0.06 s into the phase gives 1 - 0.06 / 0.3 = 0.8.
				float zoomOfBrod = 1.0f - (float)(timeOfAnimation3Brodova / 0.3f);
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (zoomOfBrod, zoomOfBrod, 1.0f);
			}
		}
			

		// The flag is cleared and then rebuilt. It ends up true if any item, any of the three
		// hearts, any of the three anchors, any of the nine animals, or any ship phase still has a
		// running animation flag.
		animiranjeNadjenogPredmeta = false;

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; ++i) {
			if (animacija0UToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija1UToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija2UToku [i])
				animiranjeNadjenogPredmeta = true;
		}

		for (int i = 0; i < 3; ++i) {
			if (animacija0SrceUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija1SrceUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija2SrceUToku [i])
				animiranjeNadjenogPredmeta = true;
		}

		for (int i = 0; i < 3; ++i) {
			if (animacija0SidraUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija1SidraUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija2SidraUToku [i])
				animiranjeNadjenogPredmeta = true;
		}

		for (int i = 0; i < 9; ++i) {
			if (animacija1ZivotinjaUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija2ZivotinjaUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija3ZivotinjaUToku [i])
				animiranjeNadjenogPredmeta = true;
		}
			
		if (animacija1BrodovaUToku == true)
			animiranjeNadjenogPredmeta = true;
		if (animacija2BrodovaUToku == true)
			animiranjeNadjenogPredmeta = true;
		if (animacija3BrodovaUToku == true)
			animiranjeNadjenogPredmeta = true;
	}

	/// <summary>
	/// Arms the points popup for item i and its first trailing star. The popup's start is read from
	/// aktuelnaPozicijaXPoen[i] and aktuelnaPozicijaYPoen[i], so those must hold the find position
	/// before this call. It also sets animiranjePoena and animiranjeZvezdicaPoen so that per-frame
	/// updates pick the popup up.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoena (int i) {
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		animacijaUTokuPoeni [i] = true;
		timeOfAnimationPoeni [i] = 0.0f;
		prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
		prikazPoena [i].SetActive (true);
		prikazPoenaSkrivenaLokacija [i].SetActive (true);
		// Items with an index below this count keep only the main copy: the hidden-location copy
		// switched on two lines above is switched off again.
		if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
			prikazPoenaSkrivenaLokacija [i].SetActive (false);
		}


		// Each item owns a block of 100 star slots, 100*i through 100*i+99. Slot 100*i is the
		// first star, placed here. AnimirajPoene fills the later slots of the block using
		// indexRednogBrojaZvezdice[i].
		animacijaUTokuZvezdicaPoen [100 * i] = true;
		timeOfAnimationZvezdicaPoen [100 * i] = 0.0f;
		// The wait before the next star is MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN
		// plus a random amount between 0 and DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN.
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0.0f;
		indexRednogBrojaZvezdice [i] = 0;
		// Each star gets a random size factor between 0.3 and 0.6. It is multiplied by the zoom
		// value when the star's scale is set below.
		scaleZvezdicaPoen [100 * i] = 0.3f + UnityEngine.Random.Range (0.0f, 0.3f); 
		// The star is scattered up to 20 units either side of the popup in x. In y it is only
		// placed between 0 and 20 units below the popup, never above it.
		aktuelnaPozicijaXZvezdicaPoen [100 * i] = aktuelnaPozicijaXPoen [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f + 20.0f);
		aktuelnaPozicijaYZvezdicaPoen [100 * i] = aktuelnaPozicijaYPoen [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f);
		ZVEZDICA_POEN_ALPHA [100 * i] = 1.0f;
		prikazZvezdicaPoen [100 * i].SetActive (true);
		prikazZvezdicaPoen [100 * i].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i], aktuelnaPozicijaYZvezdicaPoen [100 * i], 1.0f);

		prikazZvezdicaPoenSkrivenaLokacija [100 * i].SetActive (true);
		// The hidden-location copy uses the same point, shifted by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and by -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE
		// in y. The popup copy in AnimirajPoene is shifted the same way.
		prikazZvezdicaPoenSkrivenaLokacija [100 * i].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
		if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
			prikazZvezdicaPoenSkrivenaLokacija [100 * i].SetActive (false);
		}


		// The star scale is only set when i is below UKUPAN_BROJ_PREDMETA. For a larger i, the
		// slot keeps whatever scale it already had.
		if (i < UKUPAN_BROJ_PREDMETA) {
			prikazZvezdicaPoen [100 * i].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoen [100 * i], vrednostZumiranja * scaleZvezdicaPoen [100 * i], 1.0f);
			prikazZvezdicaPoenSkrivenaLokacija [100 * i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i], 1.0f);
		}
	}

	/// <summary>
	/// Arms the points popup for heart i. Each heart gets two star streams, numbered 2i and 2i+1.
	/// Stream s owns the 100 slots starting at s*100, so heart 1 starts its stars at slots 200 and
	/// 300. The per-stream delay, elapsed time and index arrays are indexed by stream number, not
	/// by slot. No hidden-location copy is used.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSrce (int i) {
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		animacijaUTokuPoeniSrce [i] = true;
		timeOfAnimationPoeniSrce [i] = 0.0f;
		prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		prikazPoenaSrce [i].SetActive (true);

		// Both streams begin at the first slot of their own block, so the two trails can later
		// spawn stars on different random schedules.
		animacijaUTokuZvezdicaPoenSrce [2 * i * 100] = true;
		animacijaUTokuZvezdicaPoenSrce [(2 * i + 1) * 100] = true;

		timeOfAnimationZvezdicaPoenSrce [2 * i * 100] = 0.0f;
		timeOfAnimationZvezdicaPoenSrce [(2 * i + 1) * 100] = 0.0f;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [2 * i + 0] = UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [2 * i + 1] = UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [2 * i + 0] = 0.0f;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [2 * i + 1] = 0.0f;
		indexRednogBrojaZvezdiceSrce [2 * i + 0] = 0;
		indexRednogBrojaZvezdiceSrce [2 * i + 1] = 0;
		scaleZvezdicaPoenSrce [2 * i * 100] = 0.3f + UnityEngine.Random.Range (0.0f, 0.3f); 
		scaleZvezdicaPoenSrce [(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range (0.0f, 0.3f); 
		aktuelnaPozicijaXZvezdicaPoenSrce [2 * i * 100] = aktuelnaPozicijaXPoenSrce [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f + 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSrce [2 * i * 100] = aktuelnaPozicijaYPoenSrce [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f);
		aktuelnaPozicijaXZvezdicaPoenSrce [(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f + 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSrce [(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f);
		ZVEZDICA_POEN_SRCE_ALPHA [2 * i * 100] = 1.0f;
		ZVEZDICA_POEN_SRCE_ALPHA [(2 * i + 1) * 100] = 1.0f;
		prikazZvezdicaPoenSrce [2 * i * 100].SetActive (true);
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].SetActive (true);
		prikazZvezdicaPoenSrce [2 * i * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSrce [2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSrce [2 * i * 100], 1.0f);
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSrce [(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce [(2 * i + 1) * 100], 1.0f);
	
		prikazZvezdicaPoenSrce [2 * i * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSrce [2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce [2 * i * 100], 1.0f);
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSrce [(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce [(2 * i + 1) * 100], 1.0f);
	}

	/// <summary>
	/// Arms the points popup for anchor i with the same two-stream layout as hearts. Streams 2i and
	/// 2i+1 each own 100 slots starting at stream*100, the per-stream arrays are indexed by stream
	/// number, and no hidden-location copy is used.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro (int i) {
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;

		animacijaUTokuPoeniSidro [i] = true;
		timeOfAnimationPoeniSidro [i] = 0.0f;
		prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
		prikazPoenaSidro [i].SetActive (true);

		animacijaUTokuZvezdicaPoenSidro [2 * i * 100] = true;
		animacijaUTokuZvezdicaPoenSidro [(2 * i + 1) * 100] = true;

		timeOfAnimationZvezdicaPoenSidro [2 * i * 100] = 0.0f;
		timeOfAnimationZvezdicaPoenSidro [(2 * i + 1) * 100] = 0.0f;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [2 * i + 0] = UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [2 * i + 1] = UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [2 * i + 0] = 0.0f;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [2 * i + 1] = 0.0f;
		indexRednogBrojaZvezdiceSidro [2 * i + 0] = 0;
		indexRednogBrojaZvezdiceSidro [2 * i + 1] = 0;
		scaleZvezdicaPoenSidro [2 * i * 100] = 0.3f + UnityEngine.Random.Range (0.0f, 0.3f); 
		scaleZvezdicaPoenSidro [(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range (0.0f, 0.3f); 
		aktuelnaPozicijaXZvezdicaPoenSidro [2 * i * 100] = aktuelnaPozicijaXPoenSidro [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f + 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSidro [2 * i * 100] = aktuelnaPozicijaYPoenSidro [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f);
		aktuelnaPozicijaXZvezdicaPoenSidro [(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f + 20.0f);
		aktuelnaPozicijaYZvezdicaPoenSidro [(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro [i] + 0.0f + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f);
		ZVEZDICA_POEN_SIDRO_ALPHA [2 * i * 100] = 1.0f;
		ZVEZDICA_POEN_SIDRO_ALPHA [(2 * i + 1) * 100] = 1.0f;
		prikazZvezdicaPoenSidro [2 * i * 100].SetActive (true);
		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].SetActive (true);
		prikazZvezdicaPoenSidro [2 * i * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSidro [2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSidro [2 * i * 100], 1.0f);
		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSidro [(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSidro [(2 * i + 1) * 100], 1.0f);

		prikazZvezdicaPoenSidro [2 * i * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSidro [2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSidro [2 * i * 100], 1.0f);
		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSidro [(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro [(2 * i + 1) * 100], 1.0f);
	}

	/// <summary>
	/// Adds straight to currentPlayerBrojPoena the points of every item, heart and anchor that
	/// still has its points flag or any of its three find-animation flags set. It neither clears
	/// those flags nor updates textScore. Animal and ship flags are not read here.
	/// </summary>
	public void DodeliNedodeljenePoene () {
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; ++i) {
			if (animacijaUTokuPoeni [i] || animacija0UToku [i] || animacija1UToku [i] || animacija2UToku [i])
				currentPlayerBrojPoena += brojPoenaPredmeta [i];
		}

		for (int i = 0; i < 3; ++i) {
			if (animacijaUTokuPoeniSrce [i] || animacija0SrceUToku [i] || animacija1SrceUToku [i] || animacija2SrceUToku [i])
				currentPlayerBrojPoena += brojPoenaPredmetaSrce [i];
		}

		for (int i = 0; i < 3; ++i) {
			if (animacijaUTokuPoeniSidro [i] || animacija0SidraUToku [i] || animacija1SidraUToku [i] || animacija2SidraUToku [i])
				currentPlayerBrojPoena += brojPoenaPredmetaSidro [i];
		}
	}

	/// <summary>
	/// Advances the points popup of each item whose animacijaUTokuPoeni flag is set. The popup
	/// moves from where it was armed toward (-647, 534), drops stars on a random schedule, and when
	/// its time runs out adds its points and refreshes the score. The work is split into two loops:
	/// items below UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI first, then the rest. At the
	/// end the method rebuilds animiranjePoena.
	/// </summary>
	public void AnimirajPoene () {
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; ++i) {
			if (animacijaUTokuPoeni [i] == true) {
				// While a popup is moving, its sorting order is raised to 100 so it draws over the
				// idle popups. An idle popup's order falls back to its index i.
				prikazPoena [i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer>().sortingOrder = 100;
			} else {
				prikazPoena [i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer>().sortingOrder = i;
			}

			if (animacijaUTokuPoeni [i] == true) {
				timeOfAnimationPoeni [i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] += Time.deltaTime;
				// The popup finishes on the first frame its timer passes vremeAnimiranjaPoena[i].
				// It is hidden, its points are added, and the score text is rewritten and
				// localized. The score animation is only started if it is not already running, so
				// it is not restarted mid-way.
				if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i]) {
					timeOfAnimationPoeni [i] = 0.0f;
					animacijaUTokuPoeni [i] = false;
					prikazPoena [i].SetActive (false);
					prikazPoenaSkrivenaLokacija [i].SetActive (false);

					currentPlayerBrojPoena += brojPoenaPredmeta [i];

					textScore.text = Convert.ToString (currentPlayerBrojPoena);
					LokalizujPrikazTextScore (currentPlayerBrojPoena);

					if (animiranjeScore == false) {
						PostaviParametreZaPocetakAnimacijeScore ();
					}
				} else {
					float x0 = -647.0f;
					float xd = aktuelnaPozicijaXPoen [i];
					float y0 = 534.0f;
					float yd = aktuelnaPozicijaYPoen [i];

					// Linear interpolation by the fraction t / T. For example, a start of (0, 0)
					// at t / T = 0.5 gives (0 + (-647) * 0.5, 0 + 534 * 0.5) = (-323.5, 267).
					float newUpdateX = xd + (x0 - xd) * (float)(timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);
					float newUpdateY = yd + (y0 - yd) * (float)(timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);

					prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
					prikazPoena [i].transform.localPosition = new Vector3 (newUpdateX, newUpdateY, 1.0f);

					// Skrivena lokacija.
					prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
					prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (newUpdateX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, newUpdateY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

					// A new star is dropped once the time since the last star reaches the current
					// random wait. The counter is then reset and a new wait is drawn, so the gaps
					// between stars vary.
					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i]) {
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0.0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdice [i] += 1;
						// The index must stay within the item's 100-slot block, because index 100
						// would land in the next item's first slot. Past 99, continue skips
						// spawning, but the popup keeps moving on the following frames.
						if (indexRednogBrojaZvezdice [i] > 99)
							continue;
						scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = 0.3f + UnityEngine.Random.Range (0.0f, 0.3f); 
						animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;

						// New stars are scattered around the popup's current interpolated position
						// rather than its start, which makes them form a trail along its path.
						aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = newUpdateX + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f + 20.0f);
						aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = newUpdateY + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f);
						ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1.0f;
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], vrednostZumiranja * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f);


						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f);

						// In this loop i is always below that count, so the hidden-location star
						// copy is switched off right after it is placed.
						if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI) {
							prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].SetActive (false);
						}
					}				
				}
			}
		}

		// Items from UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI up to
		// UKUPAN_BROJ_PREDMETA run the same popup logic. Here the hidden-location copies of the
		// popup and its stars stay active.
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;
			i < UKUPAN_BROJ_PREDMETA; ++i) {
			if (animacijaUTokuPoeni [i] == true) {
				prikazPoena [i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer>().sortingOrder = 100;
			} else {
				prikazPoena [i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer>().sortingOrder = i;
			}

			if (animacijaUTokuPoeni [i] == true) {
				timeOfAnimationPoeni [i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] += Time.deltaTime;
				if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i]) {
					timeOfAnimationPoeni [i] = 0.0f;
					animacijaUTokuPoeni [i] = false;
					prikazPoena [i].SetActive (false);
					prikazPoenaSkrivenaLokacija [i].SetActive (false);

					currentPlayerBrojPoena += brojPoenaPredmeta [i];

					textScore.text = Convert.ToString (currentPlayerBrojPoena);
					LokalizujPrikazTextScore (currentPlayerBrojPoena);

					if (animiranjeScore == false) {
						PostaviParametreZaPocetakAnimacijeScore ();
					}
				} else {
					float x0 = -647.0f;
					float xd = aktuelnaPozicijaXPoen [i];
					float y0 = 534.0f;
					float yd = aktuelnaPozicijaYPoen [i];

					float newUpdateX = xd + (x0 - xd) * (float)(timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);
					float newUpdateY = yd + (y0 - yd) * (float)(timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);

					prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1.0f);
					prikazPoena [i].transform.localPosition = new Vector3 (newUpdateX, newUpdateY, 1.0f);

					// Skrivena lokacija.
					prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
					prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (newUpdateX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, newUpdateY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);

					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i]) {
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0.0f;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = UnityEngine.Random.Range (0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdice [i] += 1;
						// Same cap as in the first loop: the star index may not leave the item's
						// block of 100 slots.
						if (indexRednogBrojaZvezdice [i] > 99)
							continue;
						scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = 0.3f + UnityEngine.Random.Range (0.0f, 0.3f); 
						animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;

						aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = newUpdateX + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f + 20.0f);
						aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = newUpdateY + UnityEngine.Random.Range (0.0f - 20.0f, 0.0f);
						ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1.0f;
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (1.0f * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f);

						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1.0f);

					}				
				}
			}
		}

		// The flag is rebuilt from the item, heart and anchor points flags. This method only reads
		// the heart and anchor flags and does not advance their timers.
		animiranjePoena = false;

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; ++i) {
			if (animacijaUTokuPoeni [i])
				animiranjePoena = true;
		}

		for (int i = 0; i < 3; ++i) {
			if (animacijaUTokuPoeniSrce [i])
				animiranjePoena = true;
		}

		for (int i = 0; i < 3; ++i) {
			if (animacijaUTokuPoeniSidro [i])
				animiranjePoena = true;
		}
	}
}
