/*
 * Advances the fly-to-score animations of the heart and anchor point displays, and the small
 * fading stars they leave behind, by one frame's Time.deltaTime per call. AnimirajPoeneSrce and
 * AnimirajPoeneSidro move each active display in a straight line toward a fixed target. On two
 * independent random timers they also drop stars into a 600-slot pool, laid out as 100 slots per
 * trail and two trails per display. AnimirajZvezdicePoena, AnimirajZvezdicePoenaSrce and
 * AnimirajZvezdicePoenaSidro age those stars, and the ordinary point stars, over two seconds,
 * fading and lowering them until they are hidden and their slots freed. When a display arrives,
 * its points go into currentPlayerBrojPoena. Each method ends by rebuilding the shared
 * animiranjePoena or animiranjeZvezdicaPoen flag from every pool.
 */
using System;
using UnityEngine;

public partial class Level19 : MonoBehaviour
{
	/// <summary>
	/// Moves the three heart point displays. Arrays indexed by i hold one entry per display, and
	/// the two star trails of display i use timer and counter slots i*2 and i*2+1.
	/// </summary>
	public void AnimirajPoeneSrce()
	{
		for (int i = 0; i < 3; i++)
		{
			// An active display is drawn at sortingOrder 100 so it passes over the idle ones,
			// which keep their own index as their order.
			if (animacijaUTokuPoeniSrce[i])
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if (!animacijaUTokuPoeniSrce[i])
			{
				continue;
			}
			// The flight timer and both trail timers advance together, so a star can still drop on
			// a frame when the display moves.
			timeOfAnimationPoeniSrce[i] += Time.deltaTime;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2] += Time.deltaTime;
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2 + 1] += Time.deltaTime;
			// Arrival is checked before moving, so on the final frame the display is hidden at its
			// last drawn position rather than placed on the end point.
			if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
			{
				// The animal animation index combines this level's count of animated animals with
				// the level appearance. With 1 animal counted and tekucePojavljivanjeNivoa 2, it
				// passes 1 + 3*1 = 4. The counter stops rising at 2, so later arrivals repeat
				// index 2 + 3*(appearance-1).
				PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));
				if (brojAnimiranihZivotinjaUOvomLevelu < 2)
				{
					brojAnimiranihZivotinjaUOvomLevelu++;
				}
				timeOfAnimationPoeniSrce[i] = 0f;
				animacijaUTokuPoeniSrce[i] = false;
				prikazPoenaSrce[i].SetActive(value: false);
				// Points are added only on arrival. The text is first set to the raw number and
				// then handed to LokalizujPrikazTextScore.
				currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
				textScore.text = Convert.ToString(currentPlayerBrojPoena);
				LokalizujPrikazTextScore(currentPlayerBrojPoena);
				// The score animation is started only when it isn't already running, so arrivals
				// close together don't restart it.
				if (!animiranjeScore)
				{
					PostaviParametreZaPocetakAnimacijeScore();
				}
				continue;
			}
			// Linear interpolation from the stored start toward the fixed target (-647, 534). With
			// start x -247, duration 1 s and t 0.25 s, x = -247 + (-400)*0.25 = -347. The start
			// arrays are only read here, so the path stays straight.
			float endPointX = -647f;
			float startPointX = aktuelnaPozicijaXPoenSrce[i];
			float endPointY = 534f;
			float startPointY = aktuelnaPozicijaYPoenSrce[i];
			float x = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
			float y = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
			prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSrce[i].transform.localPosition = new Vector3(x, y, 1f);
			// First trail: when its elapsed time reaches the chosen wait, the timer restarts with
			// a new wait of MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN plus a random
			// part up to DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN, and the next pool slot is
			// taken.
			if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i * 2])
			{
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2] = 0f;
				timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i * 2] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
				// The counter is raised before use and is not reset in this method, so once it
				// passes 99 this trail drops no more stars. Slot = trail*100 + counter; for
				// display 1, trail 2 and counter 5, that is slot 205.
				indexRednogBrojaZvezdiceSrce[i * 2]++;
				if (indexRednogBrojaZvezdiceSrce[i * 2] <= 99)
				{
					// Each star gets a scale from 0.3 to 0.6 and a spot within 20 units left or
					// right and up to 20 below the display, at full alpha.
					// AnimirajZvezdicePoenaSrce then ages it.
					scaleZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
					animacijaUTokuZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = true;
					aktuelnaPozicijaXZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = x + UnityEngine.Random.Range(-20f, 20f);
					aktuelnaPozicijaYZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = y + UnityEngine.Random.Range(-20f, 0f);
					ZVEZDICA_POEN_SRCE_ALPHA[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]] = 1f;
					prikazZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]].SetActive(value: true);
					prikazZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]], aktuelnaPozicijaYZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]], 1f);
					prikazZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]], vrednostZumiranja * scaleZvezdicaPoenSrce[i * 2 * 100 + indexRednogBrojaZvezdiceSrce[i * 2]], 1f);
				}
			}
			// The second trail runs on its own timer. When it isn't due, the loop goes on to the
			// next display.
			if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2 + 1] < timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i * 2 + 1])
			{
				continue;
			}
			// This trail's stars are placed on a line toward (-735, -500), at the same fraction of
			// the flight, not at the display's drawn position. They therefore form a separate
			// streak.
			endPointX = -735f;
			startPointX = aktuelnaPozicijaXPoenSrce[i];
			endPointY = -500f;
			startPointY = aktuelnaPozicijaYPoenSrce[i];
			x = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
			y = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
			timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i * 2 + 1] = 0f;
			timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i * 2 + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
			indexRednogBrojaZvezdiceSrce[i * 2 + 1]++;
			// A counter past 99 would reach the next trail's block of 100 slots, so no star is
			// placed.
			if (indexRednogBrojaZvezdiceSrce[i * 2 + 1] > 99)
			{
				continue;
			}
			scaleZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
			animacijaUTokuZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = true;
			aktuelnaPozicijaXZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = x + UnityEngine.Random.Range(-20f, 20f);
			aktuelnaPozicijaYZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = y + UnityEngine.Random.Range(-20f, 0f);
			ZVEZDICA_POEN_SRCE_ALPHA[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]] = 1f;
			prikazZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]].SetActive(value: true);
			prikazZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]], 1f);
			prikazZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(i * 2 + 1) * 100 + indexRednogBrojaZvezdiceSrce[i * 2 + 1]], 1f);
		}
		// The flag is rebuilt from scratch over all 40 ordinary, 3 heart and 3 anchor displays, so
		// it stays true while any of them is flying, not only the hearts.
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
	/// Runs the same flight as the hearts for the anchor displays. It also switches on the anchor
	/// icons for the ships and starts the ship animation after the last anchor lands.
	/// </summary>
	public void AnimirajPoeneSidro()
	{
		int brojac = 0;
		int brojZvezdiceKojeSmoPrenele = 0;
		// Counts anchor slots where any of the three ship animations is running.
		for (brojac = 0; brojac < 3; brojac++)
		{
			if (animacija0SidraUToku[brojac] || animacija1SidraUToku[brojac] || animacija2SidraUToku[brojac])
			{
				brojZvezdiceKojeSmoPrenele++;
			}
		}
		int brojTrenutnoAnimiranihPoen = 0;
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSidro[i])
			{
				brojTrenutnoAnimiranihPoen++;
			}
		}
		// Anchors still waiting = those found, minus those in a ship animation, minus those still
		// flying. With 3 found, 1 in a ship animation and 1 flying, this gives 1, so only icon 0
		// is activated. Icons are only switched on here, never off.
		brojac = brojNadjenihSidraUOvomLevelu - brojZvezdiceKojeSmoPrenele - brojTrenutnoAnimiranihPoen;
		for (int j = 0; j < 3; j++)
		{
			if (brojac > j)
			{
				prikazSidraZaBrodove[j].SetActive(value: true);
			}
		}
		for (int k = 0; k < 3; k++)
		{
			if (animacijaUTokuPoeniSidro[k])
			{
				prikazPoenaSidro[k].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoenaSidro[k].GetComponent<Renderer>().sortingOrder = k;
			}
			if (!animacijaUTokuPoeniSidro[k])
			{
				continue;
			}
			timeOfAnimationPoeniSidro[k] += Time.deltaTime;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[k * 2] += Time.deltaTime;
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[k * 2 + 1] += Time.deltaTime;
			if (timeOfAnimationPoeniSidro[k] > vremeAnimiranjaPoenaSidro[k])
			{
				// ima stays true only if no other anchor display is flying and no ship animation
				// runs in any slot, so only an arrival with nothing else moving can start the
				// ships.
				bool ima = true;
				for (int l = 0; l < 3; l++)
				{
					if (k != l && animacijaUTokuPoeniSidro[l])
					{
						ima = false;
					}
					if (animacija0SidraUToku[l])
					{
						ima = false;
					}
					if (animacija1SidraUToku[l])
					{
						ima = false;
					}
					if (animacija2SidraUToku[l])
					{
						ima = false;
					}
				}
				// otpoceloAnimiranjeBroda makes this a one-time start, and it also needs all three
				// anchors found in this level.
				if (ima && brojNadjenihSidraUOvomLevelu == 3 && !otpoceloAnimiranjeBroda)
				{
					otpoceloAnimiranjeBroda = true;
					PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
				}
				timeOfAnimationPoeniSidro[k] = 0f;
				animacijaUTokuPoeniSidro[k] = false;
				prikazPoenaSidro[k].SetActive(value: false);
				currentPlayerBrojPoena += brojPoenaPredmetaSidro[k];
				textScore.text = Convert.ToString(currentPlayerBrojPoena);
				LokalizujPrikazTextScore(currentPlayerBrojPoena);
				if (!animiranjeScore)
				{
					PostaviParametreZaPocetakAnimacijeScore();
				}
				continue;
			}
			float endPointX = -647f;
			float startPointX = aktuelnaPozicijaXPoenSidro[k];
			float endPointY = 534f;
			float startPointY = aktuelnaPozicijaYPoenSidro[k];
			float x = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSidro[k] / vremeAnimiranjaPoenaSidro[k]);
			float y = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSidro[k] / vremeAnimiranjaPoenaSidro[k]);
			prikazPoenaSidro[k].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
			prikazPoenaSidro[k].transform.localPosition = new Vector3(x, y, 1f);
			if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[k * 2] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[k * 2])
			{
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[k * 2] = 0f;
				timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[k * 2] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
				indexRednogBrojaZvezdiceSidro[k * 2]++;
				if (indexRednogBrojaZvezdiceSidro[k * 2] <= 99)
				{
					scaleZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
					animacijaUTokuZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]] = true;
					aktuelnaPozicijaXZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]] = x + UnityEngine.Random.Range(-20f, 20f);
					aktuelnaPozicijaYZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]] = y + UnityEngine.Random.Range(-20f, 0f);
					ZVEZDICA_POEN_SIDRO_ALPHA[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]] = 1f;
					prikazZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]].SetActive(value: true);
					prikazZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]], aktuelnaPozicijaYZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]], 1f);
					prikazZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]], vrednostZumiranja * scaleZvezdicaPoenSidro[k * 2 * 100 + indexRednogBrojaZvezdiceSidro[k * 2]], 1f);
				}
			}
			if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[k * 2 + 1] < timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[k * 2 + 1])
			{
				continue;
			}
			// The second trail heads for (BROD_KOORDINATA_X, -500) instead of the heart trail's
			// fixed x.
			endPointX = BROD_KOORDINATA_X;
			startPointX = aktuelnaPozicijaXPoenSidro[k];
			endPointY = -500f;
			startPointY = aktuelnaPozicijaYPoenSidro[k];
			x = startPointX + (endPointX - startPointX) * (timeOfAnimationPoeniSidro[k] / vremeAnimiranjaPoenaSidro[k]);
			y = startPointY + (endPointY - startPointY) * (timeOfAnimationPoeniSidro[k] / vremeAnimiranjaPoenaSidro[k]);
			timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[k * 2 + 1] = 0f;
			timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[k * 2 + 1] = UnityEngine.Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
			indexRednogBrojaZvezdiceSidro[k * 2 + 1]++;
			if (indexRednogBrojaZvezdiceSidro[k * 2 + 1] > 99)
			{
				continue;
			}
			scaleZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]] = 0.3f + UnityEngine.Random.Range(0f, 0.3f);
			animacijaUTokuZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]] = true;
			aktuelnaPozicijaXZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]] = x + UnityEngine.Random.Range(-20f, 20f);
			aktuelnaPozicijaYZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]] = y + UnityEngine.Random.Range(-20f, 0f);
			ZVEZDICA_POEN_SIDRO_ALPHA[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]] = 1f;
			prikazZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]].SetActive(value: true);
			prikazZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]], 1f);
			prikazZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(k * 2 + 1) * 100 + indexRednogBrojaZvezdiceSidro[k * 2 + 1]], 1f);
		}
		// This is the same full rebuild of animiranjePoena as in AnimirajPoeneSrce, so either
		// method leaves it covering every display pool.
		animiranjePoena = false;
		for (int m = 0; m < 40; m++)
		{
			if (animacijaUTokuPoeni[m])
			{
				animiranjePoena = true;
			}
		}
		for (int n = 0; n < 3; n++)
		{
			if (animacijaUTokuPoeniSrce[n])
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
	/// Ages the ordinary point stars. Each slot with its flag set lives 2 seconds and is drawn
	/// twice, once normally and once as its hidden-location copy.
	/// </summary>
	public void AnimirajZvezdicePoena()
	{
		for (int i = 0; i < 3000; i++)
		{
			if (!animacijaUTokuZvezdicaPoen[i])
			{
				continue;
			}
			timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
			// Past 2 s, the star and its copy are hidden, the slot is freed and alpha goes back to
			// 1, so the slot starts opaque when reused.
			if (timeOfAnimationZvezdicaPoen[i] > 2f)
			{
				timeOfAnimationZvezdicaPoen[i] = 0f;
				animacijaUTokuZvezdicaPoen[i] = false;
				prikazZvezdicaPoen[i].SetActive(value: false);
				prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(value: false);
				ZVEZDICA_POEN_ALPHA[i] = 1f;
				continue;
			}
			// Alpha falls linearly from 1 to 0 over 2 s; t = 0.5 gives 0.75. t is at most 2 here,
			// and the clamp keeps the floor at 0.
			ZVEZDICA_POEN_ALPHA[i] = 1f - timeOfAnimationZvezdicaPoen[i] / 2f;
			if (ZVEZDICA_POEN_ALPHA[i] < 0f)
			{
				ZVEZDICA_POEN_ALPHA[i] = 0f;
			}
			float x = aktuelnaPozicijaXZvezdicaPoen[i];
			// The star sinks 10 units per second from its spawn y, while x stays fixed.
			float y = aktuelnaPozicijaYZvezdicaPoen[i] - 10f * timeOfAnimationZvezdicaPoen[i];
			prikazZvezdicaPoen[i].transform.localPosition = new Vector3(x, y, 1f);
			prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1f);
			prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);
			// The copy is shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in x and down by
			// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in y. It is sized by
			// vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja.
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(x + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
			prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1f);
			prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ZVEZDICA_POEN_ALPHA[i]);
		}
		// Indices from 3000 up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU get the same step as
		// the first loop.
		for (int j = 3000; j < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; j++)
		{
			if (!animacijaUTokuZvezdicaPoen[j])
			{
				continue;
			}
			timeOfAnimationZvezdicaPoen[j] += Time.deltaTime;
			if (timeOfAnimationZvezdicaPoen[j] > 2f)
			{
				timeOfAnimationZvezdicaPoen[j] = 0f;
				animacijaUTokuZvezdicaPoen[j] = false;
				prikazZvezdicaPoen[j].SetActive(value: false);
				prikazZvezdicaPoenSkrivenaLokacija[j].SetActive(value: false);
				ZVEZDICA_POEN_ALPHA[j] = 1f;
				continue;
			}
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
		// animiranjeZvezdicaPoen covers all three star pools, so it stays true while any heart or
		// anchor star is still alive.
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
	/// Ages the 600 heart trail stars the same way as the ordinary ones: a 2 s life, a linear fade
	/// and a fall of 10 units per second, with no hidden copy.
	/// </summary>
	public void AnimirajZvezdicePoenaSrce()
	{
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i])
			{
				timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
				if (timeOfAnimationZvezdicaPoenSrce[i] > 2f)
				{
					timeOfAnimationZvezdicaPoenSrce[i] = 0f;
					animacijaUTokuZvezdicaPoenSrce[i] = false;
					prikazZvezdicaPoenSrce[i].SetActive(value: false);
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1f;
					continue;
				}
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
		// This is the same pool-wide rebuild as in AnimirajZvezdicePoena, so whichever of the
		// three star methods runs last sets the shared flag.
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
	/// Ages the 600 anchor trail stars placed by AnimirajPoeneSidro, with the same life, fade and
	/// fall as the heart stars.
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
					prikazZvezdicaPoenSidro[i].SetActive(value: false);
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1f;
					continue;
				}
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
		// The flag again spans the ordinary, heart and anchor star pools, not only the anchor
		// stars just aged.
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
