/*
 * Moves the point markers earned from heart and anchor pickups toward the score area, spawns
 * trails of small fading stars behind them, and updates the star pools. Each marker's progress
 * comes from a per-frame timer divided by its duration. On arrival the marker's points are added
 * to the score, the score text is refreshed, and follow-up animations start: animals for hearts,
 * and the ship once all three anchors are in. Stars live in flat arrays split into fixed blocks.
 * The busy flags animiranjePoena and animiranjeZvezdicaPoen are recomputed from every pool at the
 * end of each method, so they always reflect the arrays after the most recent call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{
	/// <summary>
	/// Advances the three heart point markers by one frame. Each marker moves on a straight line
	/// from its stored start position to (-647, 534) and drops two independent star streams, 2i and
	/// 2i+1, as it goes.
	/// </summary>
	public void AnimirajPoeneSrce()
	{
		// A marker in flight gets sorting order 100 so it draws above the idle markers, which keep
		// orders 0 to 2.
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSrce[i])
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if (animacijaUTokuPoeniSrce[i])
			{
				// One marker timer and two stream timers advance together. Each stream timer
				// counts the time since that stream last dropped a star.
				timeOfAnimationPoeniSrce[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
				// The comparison is strict, so a frame where the timer exactly equals the duration
				// still draws the marker at the endpoint (fraction 1), and it completes on the
				// next frame.
				if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
				{
					// Animal animation index is the per-level counter plus 3 for each earlier
					// appearance of the level. For example, with counter 1 and
					// tekucePojavljivanjeNivoa 2 the index is 1 + 3 = 4.
					PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));
					// The counter stops at 2, so the third and any later heart in the same
					// appearance reuse index 2 instead of leaving the block of three.
					if (brojAnimiranihZivotinjaUOvomLevelu < 2)
					{
						brojAnimiranihZivotinjaUOvomLevelu++;
					}
					timeOfAnimationPoeniSrce[i] = 0f;
					animacijaUTokuPoeniSrce[i] = false;
					prikazPoenaSrce[i].SetActive(false);
					// Points are credited only when the marker arrives, not when it is picked up.
					currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
					textScore.text = Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					// The score animation is started only if one is not already running, so
					// repeated arrivals do not restart it.
					if (!animiranjeScore)
					{
						PostaviParametreZaPocetakAnimacijeScore();
					}
				}
				else
				{
					float endPointX = -647f;
					float startPointX = aktuelnaPozicijaXPoenSrce[i];
					float endPointY = 534f;
					float startPointY = aktuelnaPozicijaYPoenSrce[i];
					// Linear interpolation by elapsed fraction. For example, start X 100, end X
					// -647 and half the duration gone gives 100 + (-747 × 0.5) = -273.5.
					float returningPointX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
					float returningPointY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
					prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					prikazPoenaSrce[i].transform.localPosition = new Vector3(returningPointX, returningPointY, 1f);
					// Stream 2i drops its stars along the marker's own path toward the score.
					if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
					{
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0f;
						// The next gap is random, between the minimum pause and the minimum plus
						// the delta, so stars do not appear at a fixed rhythm.
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						// The counter is raised before it is used, so the slot written is one past
						// the previous value.
						indexRednogBrojaZvezdiceSrce[2 * i]++;
						// Each stream owns a block of 100 slots in the 600-entry heart star arrays
						// (3 markers × 2 streams × 100), found as stream × 100 + counter. For
						// example, marker 1 and stream 2 with counter 5 gives slot 205. Once the
						// counter passes 99 the stream spawns nothing more.
						if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
						{
							// Star size is a random factor from 0.3 to 0.6, later multiplied by
							// the zoom value.
							scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
							animacijaUTokuZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
							// The star is jittered ±20 horizontally but only 0 to 20 downward, so
							// it appears at or below the path.
							aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = returningPointX + UnityEngine.Random.Range(-20f, 20f);
							aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = returningPointY + UnityEngine.Random.Range(-20f, 0f);
							ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1f;
							prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
							prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1f);
							prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1f);
						}
					}
					// Stream 2i+1 spawns along a second path toward (-735, -500). That path is
					// computed only when the stream is due, using the same progress fraction as
					// the marker.
					if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
					{
						endPointX = -735f;
						startPointX = aktuelnaPozicijaXPoenSrce[i];
						endPointY = -500f;
						startPointY = aktuelnaPozicijaYPoenSrce[i];
						returningPointX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
						returningPointY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0f;
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSrce[2 * i + 1]++;
						// The continue only skips the rest of this stream's spawn. Nothing else
						// follows it in the iteration.
						if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99)
						{
							continue;
						}
						scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
						animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
						aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = returningPointX + UnityEngine.Random.Range(-20f, 20f);
						aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = returningPointY + UnityEngine.Random.Range(-20f, 0f);
						ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1f;
						prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
						prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1f);
						prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1f);
					}
				}
			}
		}
		// Point animations count as running if any of the 40 regular, 3 heart or 3 anchor markers
		// is still in flight.
		animiranjePoena = false;
		for (int j = 0; j < 40; j++)
		{
			if (animacijaUTokuPoeni[j])
			{
				animiranjePoena = true;
			}
		}
		for (int k = 0; k < 3; k++)
		{
			if (animacijaUTokuPoeniSrce[k])
			{
				animiranjePoena = true;
			}
		}
		for (int l = 0; l < 3; l++)
		{
			if (animacijaUTokuPoeniSidro[l])
			{
				animiranjePoena = true;
			}
		}
	}

	/// <summary>
	/// Same flight and star-stream logic as the heart markers, but for anchor markers. It also
	/// keeps the ship-side anchor displays in step, and can start the ship animation when the last
	/// anchor point lands.
	/// </summary>
	public void AnimirajPoeneSidro()
	{
		int brojTrenutnoAnimiranih = 0;
		int brojZvezdiceKojeSmoPrenele = 0;
		// Counts anchor indices with any of their three anchor animations still running, meaning
		// anchors not yet delivered.
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
			{
				brojZvezdiceKojeSmoPrenele++;
			}
		}
		int brojTrenutnoAnimiranihPoen = 0;
		for (int j = 0; j < 3; j++)
		{
			if (animacijaUTokuPoeniSidro[j])
			{
				brojTrenutnoAnimiranihPoen++;
			}
		}
		// Anchors already fully delivered are the ones found, minus those still moving, minus
		// those whose points are still flying. For example, 3 found, 1 moving and 1 point flying
		// gives 1.
		brojTrenutnoAnimiranih = brojNadjenihSidraUOvomLevelu - brojZvezdiceKojeSmoPrenele - brojTrenutnoAnimiranihPoen;
		// Activates the first that many ship anchor displays. This loop only switches displays on
		// and never turns them off.
		for (int k = 0; k < 3; k++)
		{
			if (brojTrenutnoAnimiranih > k)
			{
				prikazSidraZaBrodove[k].SetActive(true);
			}
		}
		for (int l = 0; l < 3; l++)
		{
			if (animacijaUTokuPoeniSidro[l])
			{
				prikazPoenaSidro[l].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoenaSidro[l].GetComponent<Renderer>().sortingOrder = l;
			}
			if (animacijaUTokuPoeniSidro[l])
			{
				timeOfAnimationPoeniSidro[l] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * l] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * l + 1] += Time.deltaTime;
				// While the marker is still flying, this branch runs and ends with continue. The
				// completion code below therefore runs only on the frame the timer passes the
				// duration.
				if (!(timeOfAnimationPoeniSidro[l] > vremeAnimiranjaPoenaSidro[l]))
				{
					float endPointX = -647f;
					float startPointX = aktuelnaPozicijaXPoenSidro[l];
					float endPointY = 534f;
					float startPointY = aktuelnaPozicijaYPoenSidro[l];
					float returningPointX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSidro[l] / vremeAnimiranjaPoenaSidro[l]);
					float returningPointY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSidro[l] / vremeAnimiranjaPoenaSidro[l]);
					prikazPoenaSidro[l].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
					prikazPoenaSidro[l].transform.localPosition = new Vector3(returningPointX, returningPointY, 1f);
					if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * l] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * l])
					{
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * l] = 0f;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * l] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[2 * l]++;
						if (indexRednogBrojaZvezdiceSidro[2 * l] <= 99)
						{
							scaleZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
							animacijaUTokuZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]] = true;
							aktuelnaPozicijaXZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]] = returningPointX + UnityEngine.Random.Range(-20f, 20f);
							aktuelnaPozicijaYZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]] = returningPointY + UnityEngine.Random.Range(-20f, 0f);
							ZVEZDICA_POEN_SIDRO_ALPHA[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]] = 1f;
							prikazZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]].SetActive(true);
							prikazZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]], aktuelnaPozicijaYZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]], 1f);
							prikazZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * l * 100 + indexRednogBrojaZvezdiceSidro[2 * l]], 1f);
						}
					}
					// The second stream heads toward the ship's X coordinate at Y -500 instead of
					// a fixed point.
					if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * l + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * l + 1])
					{
						endPointX = BROD_KOORDINATA_X;
						startPointX = aktuelnaPozicijaXPoenSidro[l];
						endPointY = -500f;
						startPointY = aktuelnaPozicijaYPoenSidro[l];
						returningPointX = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSidro[l] / vremeAnimiranjaPoenaSidro[l]);
						returningPointY = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSidro[l] / vremeAnimiranjaPoenaSidro[l]);
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * l + 1] = 0f;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * l + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[2 * l + 1]++;
						if (indexRednogBrojaZvezdiceSidro[2 * l + 1] <= 99)
						{
							scaleZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
							animacijaUTokuZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]] = true;
							aktuelnaPozicijaXZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]] = returningPointX + UnityEngine.Random.Range(-20f, 20f);
							aktuelnaPozicijaYZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]] = returningPointY + UnityEngine.Random.Range(-20f, 0f);
							ZVEZDICA_POEN_SIDRO_ALPHA[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]] = 1f;
							prikazZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]].SetActive(true);
							prikazZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]], 1f);
							prikazZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * l + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * l + 1]], 1f);
						}
					}
					continue;
				}
				// The ship may start only when no other anchor point marker is in flight and no
				// anchor animation of any index is running, so that this is the last arrival.
				bool ima = true;
				for (int m = 0; m < 3; m++)
				{
					if (l != m && animacijaUTokuPoeniSidro[m])
					{
						ima = false;
					}
					if (animacija0SidraUToku[m])
					{
						ima = false;
					}
					if (animacija1SidraUToku[m])
					{
						ima = false;
					}
					if (animacija2SidraUToku[m])
					{
						ima = false;
					}
				}
				// The flag makes the ship animation start once, and only after all three anchors
				// have been found. The argument is the zero-based appearance of the level.
				if (ima && brojNadjenihSidraUOvomLevelu == 3 && !otpoceloAnimiranjeBroda)
				{
					otpoceloAnimiranjeBroda = true;
					PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
				}
				// Clears the marker and credits its points, in the same way as the heart arrival
				// path.
				timeOfAnimationPoeniSidro[l] = 0f;
				animacijaUTokuPoeniSidro[l] = false;
				prikazPoenaSidro[l].SetActive(false);
				currentPlayerBrojPoena += brojPoenaPredmetaSidro[l];
				textScore.text = Convert.ToString(currentPlayerBrojPoena);
				LokalizujPrikazTextScore(currentPlayerBrojPoena);
				if (!animiranjeScore)
				{
					PostaviParametreZaPocetakAnimacijeScore();
				}
			}
		}
		// Recomputed after all anchor markers have been updated, using all three marker pools,
		// just like at the end of the heart method.
		animiranjePoena = false;
		for (int n = 0; n < 40; n++)
		{
			if (animacijaUTokuPoeni[n])
			{
				animiranjePoena = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSrce[i])
			{
				animiranjePoena = true;
			}
		}
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSidro[i])
			{
				animiranjePoena = true;
			}
		}
	}

	/// <summary>
	/// Ages every active regular point star and retires it after 2 seconds. Each star also has a
	/// mirror object at a hidden location that is moved, scaled and faded in step with it.
	/// </summary>
	public void AnimirajZvezdicePoena()
	{
		// The pool is walked in two loops with identical bodies, first slots 0 to 2999 and then
		// 3000 up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. If that bound is at most 3000, the
		// second loop does nothing.
		for (int i = 0; i < 3000; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i])
			{
				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
				// Past 2 seconds the star and its mirror are hidden, and the timer and alpha are
				// reset to 0 and 1 so the slot starts fresh when reused.
				if (timeOfAnimationZvezdicaPoen[i] > 2f)
				{
					timeOfAnimationZvezdicaPoen[i] = 0f;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i] = 1f;
				}
				else
				{
					// Alpha falls linearly from 1 to 0 over 2 seconds. For example, at 0.5 s alpha
					// is 0.75.
					ZVEZDICA_POEN_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoen[i] / 2f;
					if (ZVEZDICA_POEN_ALPHA[i] < 0f)
					{
						ZVEZDICA_POEN_ALPHA[i] = 0f;
					}
					float x = aktuelnaPozicijaXZvezdicaPoen[i];
					// The star sinks 10 units per second from its spawn point, so at 0.5 s it is 5
					// units lower.
					float y = aktuelnaPozicijaYZvezdicaPoen[i] - 10f * timeOfAnimationZvezdicaPoen[i];
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x, y, 1f);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1f);
					// The whole colour is set with alpha only, so the star stays white and just
					// fades.
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);
					// The mirror is offset by the hidden-background camera X and shifted down by
					// the hidden background's end Y. It uses its own zoom value for scale.
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1f);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}
		for (int j = 3000; j < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; j++)
		{
			if (animacijaUTokuZvezdicaPoen[j])
			{
				timeOfAnimationZvezdicaPoen[j] += Time.deltaTime;
				if (timeOfAnimationZvezdicaPoen[j] > 2f)
				{
					timeOfAnimationZvezdicaPoen[j] = 0f;
					animacijaUTokuZvezdicaPoen[j] = false;
					prikazZvezdicaPoen[j].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[j].SetActive(false);
					ZVEZDICA_POEN_ALPHA[j] = 1f;
				}
				else
				{
					ZVEZDICA_POEN_ALPHA[j] = 1f - timeOfAnimationZvezdicaPoen[j] / 2f;
					if (ZVEZDICA_POEN_ALPHA[j] < 0f)
					{
						ZVEZDICA_POEN_ALPHA[j] = 0f;
					}
					float x2 = aktuelnaPozicijaXZvezdicaPoen[j];
					float y2 = aktuelnaPozicijaYZvezdicaPoen[j] - 10f * timeOfAnimationZvezdicaPoen[j];
					prikazZvezdicaPoen[j].transform.localPosition = new Vector3(x2, y2, 1f);
					prikazZvezdicaPoen[j].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[j], vrednostZumiranja * scaleZvezdicaPoen[j], 1f);
					prikazZvezdicaPoen[j].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[j]);
					prikazZvezdicaPoenSkrivenaLokacija[j].transform.localPosition = new Vector3(x2 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y2 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
					prikazZvezdicaPoenSkrivenaLokacija[j].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[j], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[j], 1f);
					prikazZvezdicaPoenSkrivenaLokacija[j].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[j]);
				}
			}
		}
		// The star-busy flag is true if any regular, heart (600) or anchor (600) star is active,
		// whichever of the three star methods ran.
		animiranjeZvezdicaPoen = false;
		for (int k = 0; k < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; k++)
		{
			if (animacijaUTokuZvezdicaPoen[k])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int l = 0; l < 600; l++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[l])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int m = 0; m < 600; m++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[m])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
	}

	/// <summary>
	/// Ages the 600 heart star slots filled by AnimirajPoeneSrce, with the same 2-second fade and
	/// downward drift as the regular stars but without a hidden mirror.
	/// </summary>
	public void AnimirajZvezdicePoenaSrce()
	{
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i])
			{
				timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
				// Expired heart stars are hidden and their alpha reset to 1. The spawner sets
				// alpha to 1 again anyway when it reuses a slot.
				if (timeOfAnimationZvezdicaPoenSrce[i] > 2f)
				{
					timeOfAnimationZvezdicaPoenSrce[i] = 0f;
					animacijaUTokuZvezdicaPoenSrce[i] = false;
					prikazZvezdicaPoenSrce[i].SetActive(false);
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1f;
				}
				else
				{
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoenSrce[i] / 2f;
					if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0f)
					{
						ZVEZDICA_POEN_SRCE_ALPHA[i] = 0f;
					}
					float x = aktuelnaPozicijaXZvezdicaPoenSrce[i];
					float y = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10f * timeOfAnimationZvezdicaPoenSrce[i];
					prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(x, y, 1f);
					prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1f);
					prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_SRCE_ALPHA[i]);
				}
			}
		}
		// Recomputes the shared star-busy flag over all three pools, so calling the star updaters
		// in any order leaves it consistent with the arrays.
		animiranjeZvezdicaPoen = false;
		for (int j = 0; j < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; j++)
		{
			if (animacijaUTokuZvezdicaPoen[j])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int k = 0; k < 600; k++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[k])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int l = 0; l < 600; l++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[l])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
	}

	/// <summary>
	/// Same aging, fading and drift as for heart stars, applied to the 600 anchor star slots filled
	/// by AnimirajPoeneSidro.
	/// </summary>
	public void AnimirajZvezdicePoenaSidro()
	{
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[i])
			{
				timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
				if (timeOfAnimationZvezdicaPoenSidro[i] > 2f)
				{
					timeOfAnimationZvezdicaPoenSidro[i] = 0f;
					animacijaUTokuZvezdicaPoenSidro[i] = false;
					prikazZvezdicaPoenSidro[i].SetActive(false);
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1f;
				}
				else
				{
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoenSidro[i] / 2f;
					if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0f)
					{
						ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0f;
					}
					float x = aktuelnaPozicijaXZvezdicaPoenSidro[i];
					float y = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10f * timeOfAnimationZvezdicaPoenSidro[i];
					prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(x, y, 1f);
					prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1f);
					prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
				}
			}
		}
		// Recomputed over all three star pools, exactly like the other two star updaters.
		animiranjeZvezdicaPoen = false;
		for (int j = 0; j < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; j++)
		{
			if (animacijaUTokuZvezdicaPoen[j])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int k = 0; k < 600; k++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[k])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int l = 0; l < 600; l++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[l])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
	}
}
