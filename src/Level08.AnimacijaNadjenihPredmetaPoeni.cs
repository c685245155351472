/*
 * Drives the timed animations that follow a found object in level 8: a ship that grows, holds and
 * shrinks away, point labels that fly from a found item to a fixed spot and then add to the score,
 * and the trails of small stars those labels leave. The Postavi... methods start a points flight
 * by raising its flags, zeroing its timers and placing its first star. AnimirajPoene then moves
 * those flights forward on each call using Time.deltaTime, and DodeliNedodeljenePoene adds at once
 * the points of items whose found or points animation is still running. All state lives in shared
 * fields of the partial class, mostly parallel arrays indexed by item, with stars kept in blocks
 * of 100 slots per stream. Both animation methods rebuild the summary flags
 * animiranjeNadjenogPredmeta and animiranjePoena from the per-item flags, so those summaries
 * reflect the state after the latest call.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level08 : MonoBehaviour
{   
	/// <summary>
	/// Runs one step of a three-phase scale animation on the ship brodovi[tekucePojavljivanjeNivoa
	/// - 1], then rebuilds animiranjeNadjenogPredmeta. Each phase raises the next one's flag when
	/// it ends. Because the phase blocks are checked in order, the next phase starts using time in
	/// the same call. tekucePojavljivanjeNivoa must be at least 1 for the index to be valid.
	/// </summary>
	public void AnimirajNadjenePredmeteBrodova()
	{
		if (animacija1BrodovaUToku)
		{
			timeOfAnimation1Brodova += Time.deltaTime;
			// Phase 1 grows the ship from scale 0 to 1 over 0.3 seconds. When it ends, the scale
			// is set to exactly 1 so that frame timing cannot leave it just under full size, and
			// control passes to phase 2.
			if (timeOfAnimation1Brodova > 0.3f)
			{
				timeOfAnimation1Brodova = 0;
				animacija1BrodovaUToku = false;
				animacija2BrodovaUToku = true;
				timeOfAnimation2Brodova = 0;
				float trenutnaVelicinaPoterajaAnimacije = 1f;
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
			} else
			{
				// Linear growth: at 0.15 seconds the scale is 0.15 / 0.3 = 0.5. Only x and y are
				// scaled; z stays 1.
				float trenutnaVelicinaPoterajaAnimacije = timeOfAnimation1Brodova / 0.3f;
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
			}
		}
		if (animacija2BrodovaUToku)
		{
			timeOfAnimation2Brodova += Time.deltaTime;
			// Phase 2 only waits: the ship is held at scale 1 for 2 seconds, and the scale is set
			// to 1 once more before phase 3 takes over.
			if (timeOfAnimation2Brodova > 2f)
			{
				timeOfAnimation2Brodova = 0;
				animacija2BrodovaUToku = false;
				animacija3BrodovaUToku = true;
				timeOfAnimation3Brodova = 0;
				float trenutnaVelicinaPoterajaAnimacije = 1f;
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
			}
		}
		if (animacija3BrodovaUToku)
		{
			timeOfAnimation3Brodova += Time.deltaTime;
			// Phase 3 shrinks the ship back to 0 over 0.3 seconds. At the end all three timers are
			// cleared, the ship is deactivated and its scale is set to 0. A later phase 1
			// therefore grows it again from 0.
			if (timeOfAnimation3Brodova > 0.3f)
			{
				timeOfAnimation1Brodova = 0;
				timeOfAnimation2Brodova = 0;
				timeOfAnimation3Brodova = 0;
				animacija3BrodovaUToku = false;
				float trenutnaVelicinaPoterajaAnimacije = 0f;
				brodovi [tekucePojavljivanjeNivoa - 1].SetActive (false);
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
			} else
			{
				// Mirror of phase 1: at 0.1 seconds the scale is 1 - 0.1 / 0.3 ≈ 0.67.
				float trenutnaVelicinaPoterajaAnimacije = 1f - timeOfAnimation3Brodova / 0.3f;
				brodovi [tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3 (trenutnaVelicinaPoterajaAnimacije, trenutnaVelicinaPoterajaAnimacije, 1f);
			}
		}

		// The summary flag is cleared, then set again if any found-object animation is still
		// active: items, the 3 hearts, the 3 anchors, the 9 animals, or the ship phases. The ship
		// phases were advanced above, so a ship that finished in this call no longer counts.
		animiranjeNadjenogPredmeta = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (animacija0UToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija1UToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija2UToku [i])
				animiranjeNadjenogPredmeta = true;
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SrceUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija1SrceUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija2SrceUToku [i])
				animiranjeNadjenogPredmeta = true;

		}
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SidraUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija1SidraUToku [i])
				animiranjeNadjenogPredmeta = true;
			if (animacija2SidraUToku [i])
				animiranjeNadjenogPredmeta = true;

		}
		// Animals are checked through phases 1 to 3, while items, hearts and anchors are checked
		// through phases 0 to 2.
		for (int i = 0; i < 9; i++)
		{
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
	/// Starts the points flight for item i. It raises the global and per-item flags, zeroes the
	/// item's timer, sets the label scale from the current zoom values and shows the label. Item i
	/// owns star slots 100*i to 100*i + 99; this method fills slot 100*i, and AnimirajPoene fills
	/// the later slots as the flight goes on.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoena(int i)
	{
		animiranjePoena = true;

		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeni [i] = true;
		timeOfAnimationPoeni [i] = 0;
		prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		prikazPoena [i].gameObject.SetActive (true);
		prikazPoenaSkrivenaLokacija [i].gameObject.SetActive (true);
		// Items in the main picture keep only their main label; the hidden-location copy is
		// switched off right after being shown.
		if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
		{
			prikazPoenaSkrivenaLokacija [i].gameObject.SetActive (false);
		}



		animacijaUTokuZvezdicaPoen [i * 100] = true;
		timeOfAnimationZvezdicaPoen [i * 100] = 0;

		// The wait before the next star is a random pause: the minimum plus a random part of
		// DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN. Elapsed time and the star counter restart at
		// 0, so the next star goes into slot 100*i + 1.
		timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = UnityEngine.Random.Range (0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
		indexRednogBrojaZvezdice [i] = 0;
		// Each star gets a random size factor between 0.3 and 0.6, which is later multiplied by
		// the zoom value.
		scaleZvezdicaPoen [i*100] = 0.3f + UnityEngine.Random.Range (0f, 0.3f);
		// The star starts near the label: up to 20 units to either side in x, and 0 to 20 units
		// below it in y, never above.
		aktuelnaPozicijaXZvezdicaPoen [100 * i] = aktuelnaPozicijaXPoen [i] + UnityEngine.Random.Range (-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoen [100 * i] = aktuelnaPozicijaYPoen [i] + UnityEngine.Random.Range (-20f, 0f);

		ZVEZDICA_POEN_ALPHA [100 * i] = 1.0f;
		prikazZvezdicaPoen [100 * i].gameObject.SetActive (true);
		prikazZvezdicaPoen [100 * i].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i], aktuelnaPozicijaYZvezdicaPoen [100 * i], 1f);
		prikazZvezdicaPoenSkrivenaLokacija [100 * i].gameObject.SetActive (true);
		// The hidden-location copy is placed at the same spot, shifted by
		// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and by minus
		// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. AnimirajPoene uses the same offset for the
		// labels.
		prikazZvezdicaPoenSkrivenaLokacija [100 * i].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
		if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
		{
			prikazZvezdicaPoenSkrivenaLokacija [100 * i].gameObject.SetActive (false);
		}
		// Star scale is set only for indices below UKUPAN_BROJ_PREDMETA; for larger i the star
		// keeps its previous scale.
		if (i < UKUPAN_BROJ_PREDMETA)
		{
			prikazZvezdicaPoen [i * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoen [i * 100], vrednostZumiranja * scaleZvezdicaPoen [i * 100], 1f);
			prikazZvezdicaPoenSkrivenaLokacija [i * 100].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [i * 100], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen [i * 100], 1f);
		}
			
	}


	/// <summary>
	/// Heart version of the setup: one label per heart, but two star streams numbered 2*i and
	/// 2*i+1. Each stream has its own 100-slot block starting at (2*i)*100 and (2*i+1)*100. For
	/// heart 1 the streams are 2 and 3, so their first stars go into slots 200 and 300. There is no
	/// hidden-location copy here.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSrce(int i)
	{
		animiranjePoena = true;

		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeniSrce [i] = true;
		timeOfAnimationPoeniSrce [i] = 0;
		prikazPoenaSrce [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		prikazPoenaSrce [i].SetActive (true);


		// Each of the two streams gets its own timer, pause, size and start offset, so the two
		// trails do not emit in step.
		animacijaUTokuZvezdicaPoenSrce [(2*i) * 100] = true;
		animacijaUTokuZvezdicaPoenSrce [(2*i+1) * 100] = true;
		timeOfAnimationZvezdicaPoenSrce [(2*i) * 100] = 0;
		timeOfAnimationZvezdicaPoenSrce [(2*i+1) * 100] = 0;

		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [2*i] = UnityEngine.Random.Range (0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice [2*i+1] = UnityEngine.Random.Range (0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [2*i] = 0;
		timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice [2*i+1] = 0;
		indexRednogBrojaZvezdiceSrce [2*i] = 0;
		indexRednogBrojaZvezdiceSrce [2*i+1] = 0;
		scaleZvezdicaPoenSrce [(2*i) * 100] = 0.3f + UnityEngine.Random.Range (0f, 0.3f);
		scaleZvezdicaPoenSrce [(2*i+1) * 100] = 0.3f + UnityEngine.Random.Range (0f, 0.3f);
		aktuelnaPozicijaXZvezdicaPoenSrce [2*i * 100] = aktuelnaPozicijaXPoenSrce [i] + UnityEngine.Random.Range (-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSrce [2*i * 100] = aktuelnaPozicijaYPoenSrce [i] + UnityEngine.Random.Range (-20f, 0f);
		aktuelnaPozicijaXZvezdicaPoenSrce [(2*i+1) * 100] = aktuelnaPozicijaXPoenSrce [i] + UnityEngine.Random.Range (-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSrce [(2*i+1) * 100] = aktuelnaPozicijaYPoenSrce [i] + UnityEngine.Random.Range (-20f, 0f);

		ZVEZDICA_POEN_SRCE_ALPHA [2*i * 100] = 1.0f;
		ZVEZDICA_POEN_SRCE_ALPHA [(2*i+1) * 100] = 1.0f;

		prikazZvezdicaPoenSrce [2*i * 100].SetActive (true);
		prikazZvezdicaPoenSrce [(2*i+1) * 100].SetActive (true);
		prikazZvezdicaPoenSrce [2*i * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSrce [2*i * 100], aktuelnaPozicijaYZvezdicaPoenSrce [2*i * 100], 1f);
		prikazZvezdicaPoenSrce [(2*i+1) * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSrce [(2*i+1) * 100], aktuelnaPozicijaYZvezdicaPoenSrce [(2*i+1) * 100], 1f);
		prikazZvezdicaPoenSrce [2*i * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSrce [2*i * 100], vrednostZumiranja * scaleZvezdicaPoenSrce [2*i * 100], 1f);
		prikazZvezdicaPoenSrce [(2*i+1) * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSrce [(2*i+1) * 100], vrednostZumiranja * scaleZvezdicaPoenSrce [(2*i+1) * 100], 1f);
	}

	/// <summary>
	/// Anchor version, laid out exactly like the heart setup. It uses streams 2*i and 2*i+1 with
	/// their 100-slot blocks, and places the first star of each around the anchor label position
	/// using the same random ranges.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijePoenaSidro(int i)
	{
		animiranjePoena = true;

		animiranjeZvezdicaPoen = true;
		animacijaUTokuPoeniSidro [i] = true;
		timeOfAnimationPoeniSidro [i] = 0;
		prikazPoenaSidro [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		prikazPoenaSidro [i].SetActive (true);


		animacijaUTokuZvezdicaPoenSidro [(2*i) * 100] = true;
		animacijaUTokuZvezdicaPoenSidro [(2*i+1) * 100] = true;
		timeOfAnimationZvezdicaPoenSidro [(2*i) * 100] = 0;
		timeOfAnimationZvezdicaPoenSidro [(2*i+1) * 100] = 0;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [2*i] = UnityEngine.Random.Range (0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice [2*i+1] = UnityEngine.Random.Range (0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [2*i] = 0;
		timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice [2*i+1] = 0;
		indexRednogBrojaZvezdiceSidro [2*i] = 0;
		indexRednogBrojaZvezdiceSidro [2*i+1] = 0;
		scaleZvezdicaPoenSidro [2*i * 100] = 0.3f + UnityEngine.Random.Range (0f, 0.3f);
		scaleZvezdicaPoenSidro [(2*i+1) * 100] = 0.3f + UnityEngine.Random.Range (0f, 0.3f);
		aktuelnaPozicijaXZvezdicaPoenSidro [2*i * 100] = aktuelnaPozicijaXPoenSidro [i] + UnityEngine.Random.Range (-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSidro [2*i * 100] = aktuelnaPozicijaYPoenSidro [i] + UnityEngine.Random.Range (-20f, 0f);
		aktuelnaPozicijaXZvezdicaPoenSidro [(2*i+1) * 100] = aktuelnaPozicijaXPoenSidro [i] + UnityEngine.Random.Range (-20f, 20f);
		aktuelnaPozicijaYZvezdicaPoenSidro [(2*i+1) * 100] = aktuelnaPozicijaYPoenSidro [i] + UnityEngine.Random.Range (-20f, 0f);

		ZVEZDICA_POEN_SIDRO_ALPHA [2*i * 100] = 1.0f;
		ZVEZDICA_POEN_SIDRO_ALPHA [(2*i+1) * 100] = 1.0f;

		prikazZvezdicaPoenSidro [2*i * 100].SetActive (true);
		prikazZvezdicaPoenSidro [(2*i+1) * 100].SetActive (true);
		prikazZvezdicaPoenSidro [2*i * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSidro [2*i * 100], aktuelnaPozicijaYZvezdicaPoenSidro [2*i * 100], 1f);
		prikazZvezdicaPoenSidro [(2*i+1) * 100].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoenSidro [(2*i+1) * 100], aktuelnaPozicijaYZvezdicaPoenSidro [(2*i+1) * 100], 1f);

		prikazZvezdicaPoenSidro [2*i * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSidro [2*i * 100], vrednostZumiranja * scaleZvezdicaPoenSidro [2*i * 100], 1f);
		prikazZvezdicaPoenSidro [(2*i+1) * 100].transform.localScale = new Vector3 (vrednostZumiranja * scaleZvezdicaPoenSidro [(2*i+1) * 100], vrednostZumiranja * scaleZvezdicaPoenSidro [(2*i+1) * 100], 1f);
	}

	/// <summary>
	/// Adds at once the points of every item, heart and anchor whose points flight, or found
	/// animation in phases 0 to 2, is still active. Those points are counted even though the flight
	/// has not reached its end, where AnimirajPoene would add them. This method only reads the
	/// flags and clears none of them, and it does not update textScore.
	/// </summary>
	public void DodeliNedodeljenePoene()
	{
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			// The flags are combined with OR, so an item's points are added once even when several
			// of its flags are set.
			if ((animacijaUTokuPoeni [i] || animacija0UToku [i] || animacija1UToku [i] || animacija2UToku [i]))
			{
				currentPlayerBrojPoena += brojPoenaPredmeta [i];
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if ((animacijaUTokuPoeniSrce [i] || animacija0SrceUToku [i] || animacija1SrceUToku [i] || animacija2SrceUToku [i]))
			{
				currentPlayerBrojPoena += brojPoenaPredmetaSrce [i];
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if ((animacijaUTokuPoeniSidro [i] || animacija0SidraUToku [i] || animacija1SidraUToku [i] || animacija2SidraUToku [i]))
			{
				currentPlayerBrojPoena += brojPoenaPredmetaSidro [i];
			}
		}
	}
	
	/// <summary>
	/// Advances each item's points flight by Time.deltaTime, drops trail stars along the way and
	/// adds the item's points when the flight ends. Two loops with the same structure handle items
	/// in the main picture and the remaining items. Heart and anchor flights are not moved here;
	/// their flags are only read when animiranjePoena is rebuilt.
	/// </summary>
	public void AnimirajPoene()
	{
		

		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
		{
			if (animacijaUTokuPoeni [i] == true)
			{
				// A flying label is drawn at sorting order 100 so that it appears above the
				// others; an idle label goes back to order i.
				prikazPoena [i].GetComponent <Renderer> ().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija [i].GetComponent <Renderer> ().sortingOrder = 100;
			} else
			{
				prikazPoena [i].GetComponent <Renderer> ().sortingOrder = i;
				prikazPoenaSkrivenaLokacija [i].GetComponent <Renderer> ().sortingOrder = i;
			}
			if (animacijaUTokuPoeni [i] == true)
			{
				timeOfAnimationPoeni [i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] += Time.deltaTime;
				// The flight ends once its time passes vremeAnimiranjaPoena[i]. The label and its
				// hidden copy are hidden, the item's points are added and shown in textScore, and
				// the score animation starts unless one is already running.
				if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i])
				{
					timeOfAnimationPoeni [i] = 0;
					animacijaUTokuPoeni [i] = false;

					prikazPoena [i].gameObject.SetActive (false);
					prikazPoenaSkrivenaLokacija [i].gameObject.SetActive (false);
					currentPlayerBrojPoena += brojPoenaPredmeta [i];
					textScore.text = Convert.ToString (currentPlayerBrojPoena);  
					LokalizujPrikazTextScore (currentPlayerBrojPoena);
					if (!animiranjeScore)
					{
						PostaviParametreZaPocetakAnimacijeScore ();
					}
				} else
				{
					// The label moves linearly from its start (aktuelnaPozicijaXPoen,
					// aktuelnaPozicijaYPoen) to the fixed point (-647, 534). With a start of (0,
					// 0), a duration of 1 second and 0.5 seconds elapsed, it is at (-323.5, 267).
					float initialX = (aktuelnaPozicijaXPoen [i] + (-647f - aktuelnaPozicijaXPoen [i]) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]));
					float initialY = (aktuelnaPozicijaYPoen [i] + (534f - aktuelnaPozicijaYPoen [i]) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]));
					prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
					prikazPoena [i].transform.localPosition = new Vector3 (initialX, initialY, 1f);
					prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
					prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (initialX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, initialY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					// A star is dropped when the time since the last one reaches the current
					// random pause; a new pause is then drawn.
					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i])
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = UnityEngine.Random.Range (0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

						// The counter is raised before it is used, so stars dropped here fill
						// slots 100*i + 1 upward; the setup method already filled slot 100*i.
						indexRednogBrojaZvezdice [i]++;
						// After 99 stars this item drops no more. This keeps the index inside the
						// item's own block instead of running into slot 100*(i+1), which belongs
						// to item i + 1. The continue moves on to the next item, but this item's
						// label has already been moved in this call.
						if (indexRednogBrojaZvezdice [i] > 99)
							continue;
						scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]] = 0.3f + UnityEngine.Random.Range (0f, 0.3f);

						animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;
						// New stars appear around the label's current position, not its start,
						// which leaves a trail along the flight path.
						aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = initialX + UnityEngine.Random.Range (-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = initialY + UnityEngine.Random.Range (-20f, 0f);
					

						ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1.0f;
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].gameObject.SetActive (true);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (vrednostZumiranja*scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]], vrednostZumiranja*scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]], 1f);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].gameObject.SetActive (true);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]], vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]], 1f);
						// In this loop i is always below the main-picture count, so the
						// hidden-location star is switched off right after being placed.
						if (i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
						{
							prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].gameObject.SetActive (false);
						}

					}
				}
			}

		}
		// Items outside the main picture get the same flight, scoring and star trail, but their
		// hidden-location labels and stars stay visible.
		for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (animacijaUTokuPoeni [i] == true)
			{
				prikazPoena [i].GetComponent <Renderer> ().sortingOrder = 100;
				prikazPoenaSkrivenaLokacija [i].GetComponent <Renderer> ().sortingOrder = 100;
			} else
			{
				prikazPoena [i].GetComponent <Renderer> ().sortingOrder = i;
				prikazPoenaSkrivenaLokacija [i].GetComponent <Renderer> ().sortingOrder = i;
			}
			if (animacijaUTokuPoeni [i] == true)
			{
				timeOfAnimationPoeni [i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] += Time.deltaTime;
				if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i])
				{
					timeOfAnimationPoeni [i] = 0;
					animacijaUTokuPoeni [i] = false;

					prikazPoena [i].gameObject.SetActive (false);
					prikazPoenaSkrivenaLokacija [i].gameObject.SetActive (false);
					currentPlayerBrojPoena += brojPoenaPredmeta [i];
					textScore.text = Convert.ToString (currentPlayerBrojPoena);
					LokalizujPrikazTextScore (currentPlayerBrojPoena);
					if (!animiranjeScore)
					{
						PostaviParametreZaPocetakAnimacijeScore ();
					}
				} else
				{
					float initialX = (aktuelnaPozicijaXPoen [i] + (-647f - aktuelnaPozicijaXPoen [i]) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]));
					float initialY = (aktuelnaPozicijaYPoen [i] + (534f - aktuelnaPozicijaYPoen [i]) * (timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]));
					prikazPoena [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
					prikazPoena [i].transform.localPosition = new Vector3 (initialX, initialY, 1f);
					prikazPoenaSkrivenaLokacija [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
					prikazPoenaSkrivenaLokacija [i].transform.localPosition = new Vector3 (initialX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, initialY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					if (timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] >= timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i])
					{
						timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice [i] = 0;
						timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice [i] = UnityEngine.Random.Range (0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;

						indexRednogBrojaZvezdice [i]++;
						if (indexRednogBrojaZvezdice [i] > 99)
							continue;
						scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]] = 0.3f + UnityEngine.Random.Range (0f, 0.3f);

						animacijaUTokuZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = true;
						aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = initialX + UnityEngine.Random.Range (-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] = initialY + UnityEngine.Random.Range (-20f, 0f);

						ZVEZDICA_POEN_ALPHA [100 * i + indexRednogBrojaZvezdice [i]] = 1.0f;
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].gameObject.SetActive (true);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]], 1f);
						prikazZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (1*scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]], 1*scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]], 1f);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].gameObject.SetActive (true);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localPosition = new Vector3 (aktuelnaPozicijaXZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYZvezdicaPoen [100 * i + indexRednogBrojaZvezdice [i]] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
						prikazZvezdicaPoenSkrivenaLokacija [100 * i + indexRednogBrojaZvezdice [i]].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]], vrednostZumiranjaSkrivenaLokacija*scaleZvezdicaPoen [i * 100 + indexRednogBrojaZvezdice [i]], 1f);

					}
				}
			}

		}
		// Rebuilt from scratch: the flag stays true while any points flight flag for an item,
		// heart or anchor is set. This method never clears the heart and anchor flags, so they
		// keep it true until something else clears them.
		animiranjePoena = false;
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if (animacijaUTokuPoeni [i] == true)
			{
				
				animiranjePoena = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSrce [i] == true)
			{
				
				animiranjePoena = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSidro [i] == true)
			{
				
				animiranjePoena = true;
			}
		}
	}


}
