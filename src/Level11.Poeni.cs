using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level11 : MonoBehaviour
{

	/// <summary>
	/// Starts the fly-to-score animation for ordinary item i. It resets the item's timer and shows
	/// its point sprite and the hidden-location copy. It also spawns the first of the up to 100
	/// sparks that trail the item. Each item owns spark slots 100*i through 100*i+99, and this
	/// method fills slot 100*i. aktuelnaPozicijaXPoen[i] and aktuelnaPozicijaYPoen[i] must already
	/// hold the start point, because the first spark is placed around them.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoena(int i)
	{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeni [i] = true;
		timeOfAnimationPoeni [i] = 0;
		prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		prikazPoena [i].SetActive (true);
		prikazPoenaSkrivenaLokacija [i].SetActive (true);
		// For items 0 to 29 the hidden-location copy is switched on and then straight off again,
		// so only items 30 and above show it.
		if (i < 30) {
			prikazPoenaSkrivenaLokacija [i].SetActive (false);
		}
		animacijaUTokuZvezdicaPoen [100 * i] = true;
		timeOfAnimationZvezdicaPoen [100 * i] = 0;
		// Random pause before the next spark: a value from 0 to
		// DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, plus the minimum pause. AnimirajPoene
		// compares this against the elapsed counter that is reset on the next line.
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
		// The spark counter starts at 0 because slot 100*i is filled here. AnimirajPoene
		// increments the counter before each new spark, so its sparks go to slots 100*i+1 to
		// 100*i+99.
		indexRednogBrojaZvezdice[i] = 0;
		// Spark size factor lies between 0.3 and 0.6; it is later multiplied by the current zoom.
		scaleZvezdicaPoen [100 * i] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
		// Sparks scatter up to 20 units left or right of the item, and only downward in y (from
		// -20 to 0), so they fall behind it. For example, an item at (100, 50) gets a first spark
		// somewhere in x 80 to 120 and y 30 to 50.
		aktuelnaPozicijaXZvezdicaPoen [100 * i] = aktuelnaPozicijaXPoen[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoen [100 * i] = aktuelnaPozicijaYPoen[i] + UnityEngine.Random.Range(-20f, 0f);
		ZVEZDICA_POEN_ALPHA [100 * i] = 1;
		prikazZvezdicaPoen[100 * i].SetActive(true);
		prikazZvezdicaPoen[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen [100 * i], aktuelnaPozicijaYZvezdicaPoen [100 * i], 1);
		prikazZvezdicaPoenSkrivenaLokacija[100 * i].SetActive(true);
		// The hidden-location copy sits at the same point shifted by the hidden-background camera
		// offset in x and moved down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. AnimirajPoene
		// uses the same shift for the moving point sprite.
		prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen [100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
		if (i < 30) {
			prikazZvezdicaPoenSkrivenaLokacija [100 * i].SetActive (false);
		}
		// The spark is scaled only under this bound. For any i of 40 or more it keeps whatever
		// scale its object already had.
		if (i < 40) {
			prikazZvezdicaPoen[100 * i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen [100 * i], vrednostZumiranja * scaleZvezdicaPoen [100 * i], 1);
			prikazZvezdicaPoenSkrivenaLokacija[100 * i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i], 1);
		}
	}

	/// <summary>
	/// Same start-up for heart item i, but without a hidden-location copy and with two spark
	/// streams instead of one. Stream 2*i uses slots 200*i onward and stream 2*i+1 uses slots
	/// (2*i+1)*100 onward. For example, heart 1 owns streams 2 and 3, starting at slots 200 and
	/// 300. aktuelnaPozicijaXPoenSrce[i] and aktuelnaPozicijaYPoenSrce[i] must be set before the
	/// call.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
	{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeniSrce [i] = true;
		timeOfAnimationPoeniSrce [i] = 0;
		prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		prikazPoenaSrce [i].SetActive (true);
		// Both streams get their first spark at the first slot of their 100-slot block, mirroring
		// the single stream of ordinary items.
		animacijaUTokuZvezdicaPoenSrce [2 * i * 100] = true;
		animacijaUTokuZvezdicaPoenSrce [(2 * i + 1) * 100] = true;
		timeOfAnimationZvezdicaPoenSrce [2 * i * 100] = 0;
		timeOfAnimationZvezdicaPoenSrce [(2 * i + 1) * 100] = 0;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN)+MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
		indexRednogBrojaZvezdiceSrce [2 * i] = 0;
		indexRednogBrojaZvezdiceSrce [2 * i + 1] = 0;
		scaleZvezdicaPoenSrce [2 * i * 100] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
		scaleZvezdicaPoenSrce [(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
		// Each stream's first spark is scattered independently around the same heart position, so
		// the two streams start at different points.
		aktuelnaPozicijaXZvezdicaPoenSrce [2 * i * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSrce [2 * i * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);
		aktuelnaPozicijaXZvezdicaPoenSrce [(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSrce[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSrce [(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSrce[i] + UnityEngine.Random.Range(-20f, 0f);
		ZVEZDICA_POEN_SRCE_ALPHA [2 * i * 100] = 1;
		ZVEZDICA_POEN_SRCE_ALPHA [(2 * i + 1) * 100] = 1;
		prikazZvezdicaPoenSrce [2 * i * 100].SetActive (true);
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].SetActive (true);
		prikazZvezdicaPoenSrce [2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce [2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSrce [2 * i * 100], 1);
		prikazZvezdicaPoenSrce [(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce [(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce [(2 * i + 1) * 100], 1);
		prikazZvezdicaPoenSrce[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce [2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce [2 * i * 100], 1);
		prikazZvezdicaPoenSrce[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce [(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce [(2 * i + 1) * 100], 1);
	}

	/// <summary>
	/// Anchor version of the heart start-up. It has the same layout: two spark streams per anchor,
	/// indexed 2*i and 2*i+1, in 100-slot blocks at 200*i and (2*i+1)*100. It also has the same
	/// random pause, size and scatter rules, and no hidden-location copy.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
	{
		animiranjePoena = true;
		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeniSidro [i] = true;
		timeOfAnimationPoeniSidro [i] = 0;
		prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		prikazPoenaSidro [i].SetActive (true);
		animacijaUTokuZvezdicaPoenSidro [2 * i * 100] = true;
		animacijaUTokuZvezdicaPoenSidro [(2 * i + 1) * 100] = true;
		timeOfAnimationZvezdicaPoenSidro [2 * i * 100] = 0;
		timeOfAnimationZvezdicaPoenSidro [(2 * i + 1) * 100] = 0;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
		indexRednogBrojaZvezdiceSidro [2 * i] = 0;
		indexRednogBrojaZvezdiceSidro [2 * i + 1] = 0;
		scaleZvezdicaPoenSidro [2 * i * 100] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
		scaleZvezdicaPoenSidro [(2 * i + 1) * 100] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
		// Anchor sparks read aktuelnaPozicijaXPoenSidro and aktuelnaPozicijaYPoenSidro, so those
		// must hold the anchor's position before this call.
		aktuelnaPozicijaXZvezdicaPoenSidro [2 * i * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSidro [2 * i * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);
		aktuelnaPozicijaXZvezdicaPoenSidro [(2 * i + 1) * 100] = aktuelnaPozicijaXPoenSidro[i] + UnityEngine.Random.Range(-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSidro [(2 * i + 1) * 100] = aktuelnaPozicijaYPoenSidro[i] + UnityEngine.Random.Range(-20f, 0f);
		ZVEZDICA_POEN_SIDRO_ALPHA [2 * i * 100] = 1;
		ZVEZDICA_POEN_SIDRO_ALPHA [(2 * i + 1) * 100] = 1;
		prikazZvezdicaPoenSidro [2 * i * 100].SetActive (true);
		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].SetActive (true);
		prikazZvezdicaPoenSidro [2 * i * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro [2 * i * 100], aktuelnaPozicijaYZvezdicaPoenSidro [2 * i * 100], 1);
		prikazZvezdicaPoenSidro [(2 * i + 1) * 100].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro [(2 * i + 1) * 100], aktuelnaPozicijaYZvezdicaPoenSidro [(2 * i + 1) * 100], 1);
		prikazZvezdicaPoenSidro[2 * i * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro [2 * i * 100], vrednostZumiranja * scaleZvezdicaPoenSidro [2 * i * 100], 1);
		prikazZvezdicaPoenSidro[(2 * i + 1) * 100].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro [(2 * i + 1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro [(2 * i + 1) * 100], 1);
	}

	/// <summary>
	/// Adds to currentPlayerBrojPoena the points of every item whose award is still pending. An
	/// award counts as pending while the item's point animation, or any of its animacija0/1/2
	/// flags, is still running. It covers 40 ordinary items, 3 hearts and 3 anchors. None of these
	/// flags is cleared here, and the score text is not refreshed.
	/// </summary>
	public void DodeliNedodeljenePoene()
	{
		for (int i = 0; i < 40; i++) {
			// An item is counted once even if several of its flags are set, because the flags are
			// OR-ed before a single addition.
			if (animacijaUTokuPoeni [i] || animacija0UToku [i] || animacija1UToku [i] || animacija2UToku [i]) {
				currentPlayerBrojPoena += brojPoenaPredmeta [i];
			}
		}
		for (int i = 0; i < 3; i++) {
			if (animacijaUTokuPoeniSrce [i] || animacija0SrceUToku [i] || animacija1SrceUToku [i] || animacija2SrceUToku [i]) {
				currentPlayerBrojPoena += brojPoenaPredmetaSrce [i];
			}
		}
		for (int i = 0; i < 3; i++) {
			if (animacijaUTokuPoeniSidro [i] || animacija0SidraUToku [i] || animacija1SidraUToku [i] || animacija2SidraUToku [i]) {
				currentPlayerBrojPoena += brojPoenaPredmetaSidro [i];
			}
		}
	}

	/// <summary>
	/// Per-frame step for the 40 ordinary point animations. Each running item moves in a straight
	/// line toward (-647, 534), trails sparks on a random schedule, and on arrival adds its points,
	/// updates the score text and starts the score animation. At the end the method recomputes
	/// animiranjePoena from all point flags, including hearts and anchors.
	/// </summary>
	public void AnimirajPoene()
	{
		// Items 0 to 29 are handled here. The second loop repeats the same logic for items 30 to
		// 39, with two differences: there the hidden-location spark stays visible, and the visible
		// spark is scaled by its size factor alone.
		for (int i = 0; i < 30; i++) {
			if (animacijaUTokuPoeni [i]) {
				// A running item draws at sorting order 100 so it appears above the idle items,
				// which fall back to their own index as order.
				prikazPoena [i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer>().sortingOrder = 100;
			} else {
				prikazPoena [i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer>().sortingOrder = i;
			}

			if (animacijaUTokuPoeni [i]) {
				timeOfAnimationPoeni [i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
				// Strict comparison: on a frame where the timer exactly equals the duration, the
				// item is still drawn at fraction 1, the end point. It finishes on the next frame.
				if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena[i]) {
					timeOfAnimationPoeni [i] = 0;
					animacijaUTokuPoeni [i] = false;
					prikazPoena [i].SetActive (false);
					prikazPoenaSkrivenaLokacija [i].SetActive (false);
					// The item's points are credited only here, on arrival. That is why
					// DodeliNedodeljenePoene treats a running flag as an award still owed.
					currentPlayerBrojPoena += brojPoenaPredmeta [i];
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore (currentPlayerBrojPoena);
					// The score animation is started only if it is not already running, so several
					// items landing in a row do not restart it.
					if (animiranjeScore == false) {
						PostaviParametreZaPocetakAnimacijeScore ();
					}
				} else {
					float endPointX = -647;
					float startPointX = aktuelnaPozicijaXPoen[i];
					float endPointY = 534;
					float startPointY = aktuelnaPozicijaYPoen [i];

					// Linear interpolation by elapsed time over duration. For example, start (0,
					// 0) at half the duration gives (-323.5, 267). The start point is read from
					// aktuelnaPozicijaXPoen every frame, so it must stay fixed during the flight.
					float aktuelnaPozicijaX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
					float aktuelnaPozicijaY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
					
					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoena [i].transform.localPosition = new Vector3(aktuelnaPozicijaX, aktuelnaPozicijaY, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3(aktuelnaPozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

					// A spark is released once the time since the last one reaches the random
					// pause. The elapsed counter keeps growing in between because it is
					// incremented above whether or not a spark is released.
					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						// The counter is advanced before the slot is used. Sparks from this loop
						// therefore take slots 100*i+1 onward, after the slot filled by the start
						// method.
						indexRednogBrojaZvezdice[i] = indexRednogBrojaZvezdice[i] + 1;
						// Once an item has used all 100 of its slots, no more sparks are spawned.
						// The pause is still re-rolled and the item keeps moving, because continue
						// only skips the rest of this item's body.
						if (indexRednogBrojaZvezdice[i] > 99) {
							continue;
						}
						scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
						animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;
						// New sparks scatter around the item's current interpolated position, not
						// its start point, so the trail follows the flight path.
						aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = aktuelnaPozicijaX + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = aktuelnaPozicijaY + UnityEngine.Random.Range(-20f, 0f);
						ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1;
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1);
						prikazZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranja * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice[i]], 1);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice[i]], 1);
						// This condition always holds in this loop, so hidden-location sparks for
						// items 0 to 29 are created and immediately hidden.
						if (i < 30) {
							prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].SetActive (false);
						}
					}
				}
			}
		}

		// Items 30 to 39 take the same path as the first loop, including the 100-slot cap and the
		// point crediting. Unlike the first loop, they keep their hidden-location sparks visible.
		for (int i = 30; i < 40; i++)
		{
			if (animacijaUTokuPoeni [i]) {
				prikazPoena [i].GetComponent<Renderer>().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer>().sortingOrder = 100;
			} else {
				prikazPoena [i].GetComponent<Renderer>().sortingOrder = i;
				prikazPoenaSkrivenaLokacija [i].GetComponent<Renderer>().sortingOrder = i;
			}
			
			if (animacijaUTokuPoeni [i]) {
				timeOfAnimationPoeni [i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] += Time.deltaTime;
				if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena[i]) {
					timeOfAnimationPoeni [i] = 0;
					animacijaUTokuPoeni [i] = false;
					prikazPoena [i].SetActive (false);
					prikazPoenaSkrivenaLokacija [i].SetActive (false);
					currentPlayerBrojPoena += brojPoenaPredmeta [i];
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore (currentPlayerBrojPoena);
					if (animiranjeScore == false) {
						PostaviParametreZaPocetakAnimacijeScore ();
					}
				} else {
					// Same target point as the first loop, so every ordinary item flies to the
					// same spot.
					float endPointX = -647;
					float startPointX = aktuelnaPozicijaXPoen[i];
					float endPointY = 534;
					float startPointY = aktuelnaPozicijaYPoen [i];
					
					float aktuelnaPozicijaX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
					float aktuelnaPozicijaY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeni[i] / vremeAnimiranjaPoena[i]);
					
					prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoena [i].transform.localPosition = new Vector3(aktuelnaPozicijaX, aktuelnaPozicijaY, 1);
					prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
					prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3(aktuelnaPozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i])
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = UnityEngine.Random.Range(0, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdice[i] = indexRednogBrojaZvezdice[i] + 1;
						if (indexRednogBrojaZvezdice[i] > 99) {
							continue;
						}
						scaleZvezdicaPoen[100 * i + indexRednogBrojaZvezdice[i]] = 0.3f + UnityEngine.Random.Range(0, 0.3f);
						animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;
						aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = aktuelnaPozicijaX + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = aktuelnaPozicijaY + UnityEngine.Random.Range(-20f, 0f);
						ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1;
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1);
						// Here the visible spark's scale ignores vrednostZumiranja and uses the
						// size factor alone. Its hidden-location twin, set two lines below, is
						// still multiplied by vrednostZumiranjaSkrivenaLokacija.
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3(1 * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1 * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].SetActive (true);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
						prikazZvezdicaPoenSkrivenaLokacija[100 * i + indexRednogBrojaZvezdice[i]].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice[i]], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [100 * i + indexRednogBrojaZvezdice[i]], 1);
					}
				}
			}
		}

		// The flag is rebuilt from scratch each frame. It stays true while any of the 40 ordinary
		// items, 3 hearts or 3 anchors is still marked running. The heart and anchor flags are
		// only read here; this method does not advance them.
		animiranjePoena = false;
		for (int i = 0; i < 40; i++) {
			if (animacijaUTokuPoeni [i]) {
				animiranjePoena = true;
			}
		}
		for (int i = 0; i < 3; i++) {
			if (animacijaUTokuPoeniSrce [i]) {
				animiranjePoena = true;
			}
		}
		for (int i = 0; i < 3; i++) {
			if (animacijaUTokuPoeniSidro [i]) {
				animiranjePoena = true;
			}
		}
	}
}
