/*
 * Animates the points earned from hearts and anchors, plus the short-lived star particles that
 * trail behind them, advancing every timer by Time.deltaTime on each call. A heart or anchor point
 * display flies in a straight line toward a fixed corner of the screen. While it flies, two
 * independent emitters per item drop stars into fixed 100-slot blocks of shared arrays. When the
 * flight ends, the item's points are added to the score and a follow-up animation is started: an
 * animal after a heart, and, once all three anchors are done, the ship. The star methods fade and
 * drop each active star over two seconds. Every method then rebuilds the shared "anything still
 * animating" flags from all pools.
 */
using UnityEngine;
using System;

public partial class Level01 : MonoBehaviour
{
	/// <summary>
	/// Steps the three heart point displays by one frame: it moves those in flight, spawns their
	/// stars, and finishes any whose time has run out.
	/// </summary>
	public void AnimirajPoeneSrce()
	{
		for (int i = 0; i < 3; i++)
		{
			// A display in flight is drawn at sorting order 100 so it renders above the idle ones,
			// which keep their own index 0–2 as their order.
			if (animacijaUTokuPoeniSrce[i]) //prikupljanje poena, svedi koordinate koje invertuju smer adekvatne Animiraj* procedure
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if (animacijaUTokuPoeniSrce[i])
			{
				// The flight timer and both star-emitter timers of this item (channels 2*i and
				// 2*i+1) advance together, so stars are only spawned while the item flies.
				timeOfAnimationPoeniSrce[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
				// Strictly greater than: on the frame where the timer equals the duration, the
				// display is still drawn at the end point, and it finishes on the next frame.
				if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
				{
					// The animal index is chosen from a block of three per level appearance. For
					// example, with tekucePojavljivanjeNivoa = 2 and one animal already animated,
					// the index is 1 + 3 = 4. The counter below stops at 2, so later hearts reuse
					// the last slot of the block.
					PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));
					if (brojAnimiranihZivotinjaUOvomLevelu < 2)
					{
						brojAnimiranihZivotinjaUOvomLevelu++;
					}
					// Resetting the timer and the flag before hiding lets this slot be started
					// again cleanly, and it drops the item out of the animiranjePoena recount at
					// the end.
					timeOfAnimationPoeniSrce[i] = 0;
					animacijaUTokuPoeniSrce[i] = false;
					prikazPoenaSrce[i].SetActive(false);
					currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
					// The raw number is written first and then passed to LokalizujPrikazTextScore,
					// which gets the same total to display.
					textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					// The score animation is only started when it isn't already running, so two
					// hearts landing close together don't restart it.
					if (!animiranjeScore)
					{
						PostaviParametreZaPocetakAnimacijeScore();
					}
				}
				else
				{
					// Linear interpolation from the item's start position to (-647, 534) by the
					// fraction of elapsed time. For example, with start x = -47 at half the
					// duration: -47 + (-647 - -47) * 0.5 = -347.
					float pomeraj_poslednjeX = -647;
					float pomeraj_aktuelneX = aktuelnaPozicijaXPoenSrce[i];
					float razlika_finaleX = pomeraj_poslednjeX - pomeraj_aktuelneX;
					float pomeraj_poslednjeY = 534;
					float pomeraj_aktuelneY = aktuelnaPozicijaYPoenSrce[i];
					float razlika_finaleY = pomeraj_poslednjeY - pomeraj_aktuelneY;
					float pomeraj_sadaX = pomeraj_aktuelneX + razlika_finaleX * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
					float pomeraj_sadaY = pomeraj_aktuelneY + razlika_finaleY * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
					// Scale is reapplied every frame from vrednostZumiranja, so a zoom change also
					// affects displays that are already in flight.
					prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoenaSrce[i].transform.localPosition = new Vector3(pomeraj_sadaX, pomeraj_sadaY, 1);

					// The first emitter (channel 2*i) drops stars at the display's current
					// position, which leaves a trail along its visible path.
					if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
					{
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
						// The next gap is random, between
						// MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN and that value
						// plus DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN.
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						// The per-channel counter is incremented before it is used. Once it passes
						// 99, the emitter stops spawning, because the check below keeps writes
						// inside the channel's 100-slot block.
						indexRednogBrojaZvezdiceSrce[2 * i]++;
						if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99) //ovde je doslo do prekoracenja indeksa
						{
							// Slot = channel * 100 + counter. For i = 1 and counter 5, this gives
							// 2 * 1 * 100 + 5 = 205, and the second channel of the same item uses
							// 300–399. Three items with two channels each fill the 600 slots
							// walked by AnimirajZvezdicePoenaSrce.
							scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //velicina zvezdice se bira random iz opsega
							animacijaUTokuZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
							// Stars scatter ±20 horizontally but only 0–20 downward from the path
							// point.
							aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = pomeraj_sadaX + UnityEngine.Random.Range(-20.0f, 20.0f);
							aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = pomeraj_sadaY + UnityEngine.Random.Range(-20.0f, 0.0f);
							ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1;
							prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
							prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1);
							prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1);
						}
					}
					// The second emitter reuses the locals to compute a separate path toward
					// (-735, -500). No display moves along this path; only stars are dropped on
					// it.
					if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
					{
						pomeraj_poslednjeX = -735;
						pomeraj_aktuelneX = aktuelnaPozicijaXPoenSrce[i];
						razlika_finaleX = pomeraj_poslednjeX - pomeraj_aktuelneX;
						pomeraj_poslednjeY = -500;
						pomeraj_aktuelneY = aktuelnaPozicijaYPoenSrce[i];
						razlika_finaleY = pomeraj_poslednjeY - pomeraj_aktuelneY;
						pomeraj_sadaX = pomeraj_aktuelneX + razlika_finaleX * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
						pomeraj_sadaY = pomeraj_aktuelneY + razlika_finaleY * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSrce[2 * i + 1]++;
						if (indexRednogBrojaZvezdiceSrce[2 * i + 1] <= 99) //ovde je doslo do prekoracenja indeksa
						{
							scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //velicina zvezdice se bira random iz opsega
							animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
							aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = pomeraj_sadaX + UnityEngine.Random.Range(-20.0f, 20.0f);
							aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = pomeraj_sadaY + UnityEngine.Random.Range(-20.0f, 0.0f);
							ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1;
							prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
							prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1);
							prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1);
						}
					}
				}
			}
		}
		// The flag is rebuilt from scratch over the 40 regular, 3 heart and 3 anchor point slots,
		// so it reads false only when none of them is in flight.
		animiranjePoena = false;
		for (int i = 0; i < 40; i++)
		{
			if (animacijaUTokuPoeni[i])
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
	/// Works like AnimirajPoeneSrce for the three anchor point displays. It also shows the
	/// ship-anchor icons and starts the ship animation once the last anchor has settled.
	/// </summary>
	public void AnimirajPoeneSidro()
	{
		// The initial 0 is overwritten below, before the value is read.
		int brojPreostalihSidraNeskupljenih = 0;
		int brojSidraTekucihAnimacija = 0;
		for (int i=0; i<3; i++)
		{
			// An anchor counts as busy if any of its three anchor animation flags is set.
			if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
			{
				brojSidraTekucihAnimacija++;
			}
		}
		int brojSidraZaAnimaciju = 0;
		for (int j=0; j<3; j++)
		{
			if (animacijaUTokuPoeniSidro[j])
			{
				brojSidraZaAnimaciju++;
			}
		}
		// Anchors found minus those still animating and those whose points are flying. For
		// example, with 3 found, 1 animating and 1 flying, 1 remains, so only the first icon is
		// shown.
		brojPreostalihSidraNeskupljenih = brojNadjenihSidraUOvomLevelu - brojSidraTekucihAnimacija - brojSidraZaAnimaciju;
		for (int i = 0; i < 3; i++)
		{
			// This loop only activates icons and never hides them.
			if (brojPreostalihSidraNeskupljenih > i)
			{
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}

		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSidro[i]) //prikupljanje poena, svedi koordinate koje invertuju smer adekvatne Animiraj* procedure
			{
				prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;
			}
			if (animacijaUTokuPoeniSidro[i])
			{
				timeOfAnimationPoeniSidro[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;
				if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
				{
					//prati preostala sidra i ako preostala sidra ne postoje, a poeni se vise ne animiraju - otpocni animaciju broda: ovde gasimo poene
					bool poeniSidrejeDosaoNaKrajPuta = true;
					// The finishing anchor's own point flag is skipped because it is the one
					// ending now. Every anchor's animation flags, including its own, must be clear
					// for this item to be the last one.
					for (int j = 0; j < 3; j++)
					{
						if (i != j)
						{
							if (animacijaUTokuPoeniSidro[j])
							{
								poeniSidrejeDosaoNaKrajPuta = false;
							}
						}
						if (animacija0SidraUToku[j])
						{
							poeniSidrejeDosaoNaKrajPuta = false;
						}
						if (animacija1SidraUToku[j])
						{
							poeniSidrejeDosaoNaKrajPuta = false;
						}
						if (animacija2SidraUToku[j])
						{
							poeniSidrejeDosaoNaKrajPuta = false;
						}
					}
					// The ship starts only when all three anchors are found and nothing else is in
					// motion. otpoceloAnimiranjeBroda keeps it from being started a second time.
					if (poeniSidrejeDosaoNaKrajPuta && (brojNadjenihSidraUOvomLevelu == 3) && !otpoceloAnimiranjeBroda)
					{
						otpoceloAnimiranjeBroda = true;
						PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
					}
					// From here on, the finish matches the heart version: reset, hide, add points,
					// refresh the score text and start the score animation if it is idle.
					timeOfAnimationPoeniSidro[i] = 0;
					animacijaUTokuPoeniSidro[i] = false;
					prikazPoenaSidro[i].SetActive(false);
					currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
					textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if (!animiranjeScore)
					{
						PostaviParametreZaPocetakAnimacijeScore();
					}
				}
				else
				{
					// The same linear path toward (-647, 534) as for hearts, with the anchor's own
					// start position and duration.
					float pomeraj_poslednjeX = -647;
					float pomeraj_aktuelneX = aktuelnaPozicijaXPoenSidro[i];
					float razlika_finaleX = pomeraj_poslednjeX - pomeraj_aktuelneX;
					float pomeraj_poslednjeY = 534;
					float pomeraj_aktuelneY = aktuelnaPozicijaYPoenSidro[i];
					float razlika_finaleY = pomeraj_poslednjeY - pomeraj_aktuelneY;
					float pomeraj_sadaX = pomeraj_aktuelneX + razlika_finaleX * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
					float pomeraj_sadaY = pomeraj_aktuelneY + razlika_finaleY * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
					prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
					prikazPoenaSidro[i].transform.localPosition = new Vector3(pomeraj_sadaX, pomeraj_sadaY, 1);

					// The first emitter trails stars along the visible path. Its slot layout is
					// the same channel * 100 + counter scheme as for hearts, in the anchor arrays.
					if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i])
					{
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[2 * i]++;
						if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99) //ovde je doslo do prekoracenja indeksa
						{
							scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //velicina zvezdice se bira random iz opsega
							animacijaUTokuZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = true;
							aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = pomeraj_sadaX + UnityEngine.Random.Range(-20.0f, 20.0f);
							aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = pomeraj_sadaY + UnityEngine.Random.Range(-20.0f, 0.0f);
							ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 1;
							prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);
							prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1);
							prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1);
						}
					}
					if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1])
					{
						// The second emitter's path ends at BROD_KOORDINATA_X instead of a fixed
						// x. Like the heart version, it only places stars.
						pomeraj_poslednjeX = BROD_KOORDINATA_X;
						pomeraj_aktuelneX = aktuelnaPozicijaXPoenSidro[i];
						razlika_finaleX = pomeraj_poslednjeX - pomeraj_aktuelneX;
						pomeraj_poslednjeY = -500;
						pomeraj_aktuelneY = aktuelnaPozicijaYPoenSidro[i];
						razlika_finaleY = pomeraj_poslednjeY - pomeraj_aktuelneY;
						pomeraj_sadaX = pomeraj_aktuelneX + razlika_finaleX * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
						pomeraj_sadaY = pomeraj_aktuelneY + razlika_finaleY * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = UnityEngine.Random.Range(0.0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[2 * i + 1]++;
						if (indexRednogBrojaZvezdiceSidro[2 * i + 1] <= 99) //ovde je doslo do prekoracenja indeksa
						{
							scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + UnityEngine.Random.Range(0.0f, 0.3f); //velicina zvezdice se bira random iz opsega
							animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;
							aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = pomeraj_sadaX + UnityEngine.Random.Range(-20.0f, 20.0f);
							aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = pomeraj_sadaY + UnityEngine.Random.Range(-20.0f, 0.0f);
							ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1;
							prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);
							prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1);
							prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1);
						}
					}
				}
			}
		}
		// The same full recount as in AnimirajPoeneSrce, so either method leaves animiranjePoena
		// reflecting all three point pools.
		animiranjePoena = false;
		for (int i = 0; i < 40; i++)
		{
			if (animacijaUTokuPoeni[i])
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
	/// Ages each active regular star by one frame, then fades it, drops it and mirrors it onto its
	/// copy at the hidden location.
	/// </summary>
	public void AnimirajZvezdicePoena()
	{
		for (int i = 0; i < 3000; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i])
			{
				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
				// Each star lives just over two seconds. At the end, both objects are hidden and
				// alpha is put back to 1 so the slot is ready to be reused.
				if (timeOfAnimationZvezdicaPoen[i] > 2.0f)
				{
					timeOfAnimationZvezdicaPoen[i] = 0;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i] = 1;
				}
				else
				{
					// Alpha falls linearly with age. For example, at 0.5 s it is 1 - 0.5 / 2 =
					// 0.75, and by then the star has dropped 5 units.
					ZVEZDICA_POEN_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoen[i] / 2.0f;
					if (ZVEZDICA_POEN_ALPHA[i] < 0)
					{
						ZVEZDICA_POEN_ALPHA[i] = 0;
					}
					float posX = aktuelnaPozicijaXZvezdicaPoen[i];
					// Stars sink 10 units per second from where they were placed.
					float posY = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(posX, posY, 1);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1);
					// Reading Renderer.material gives this renderer its own material instance, so
					// changing the alpha fades only this star.
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
					// The copy follows the same motion, shifted by
					// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and lowered by
					// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and is sized with
					// vrednostZumiranjaSkrivenaLokacija.
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(posX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, posY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}
		// Continues the same per-star update past index 3000, up to
		// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU.
		for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i])
			{
				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;
				if (timeOfAnimationZvezdicaPoen[i] > 2.0f)
				{
					timeOfAnimationZvezdicaPoen[i] = 0;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i] = 1;
				}
				else
				{
					ZVEZDICA_POEN_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoen[i] / 2.0f;
					if (ZVEZDICA_POEN_ALPHA[i] < 0)
					{
						ZVEZDICA_POEN_ALPHA[i] = 0;
					}
					float posX = aktuelnaPozicijaXZvezdicaPoen[i];
					float posY = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(posX, posY, 1);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1);
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(posX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, posY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}
		// Rebuilt over the regular, heart and anchor star pools. All three star methods compute it
		// the same way, so the last one called in a frame leaves the correct value.
		animiranjeZvezdicaPoen = false;
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[i])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
	}

	/// <summary>
	/// Fades the 600 heart star slots (six emitter channels of 100) the same way as regular stars,
	/// but without a hidden-location copy.
	/// </summary>
	public void AnimirajZvezdicePoenaSrce()
	{
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i])
			{
				timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;
				// At the two-second limit the star is hidden and its alpha reset, which frees the
				// slot. The emitter counter is not rewound, though.
				if (timeOfAnimationZvezdicaPoenSrce[i] > 2.0f)
				{
					timeOfAnimationZvezdicaPoenSrce[i] = 0;
					animacijaUTokuZvezdicaPoenSrce[i] = false;
					prikazZvezdicaPoenSrce[i].SetActive(false);
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1;
				}
				else
				{
					// Uses the same linear fade as regular stars: full at spawn, near zero at two
					// seconds.
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoenSrce[i] / 2.0f;
					if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0)
					{
						ZVEZDICA_POEN_SRCE_ALPHA[i] = 0;
					}
					float posX = aktuelnaPozicijaXZvezdicaPoenSrce[i];
					float posY = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10 * timeOfAnimationZvezdicaPoenSrce[i];
					prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(posX, posY, 1);
					prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1);
					prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SRCE_ALPHA[i]);
				}
			}
		}
		// This is the same three-pool recount as in AnimirajZvezdicePoena.
		animiranjeZvezdicaPoen = false;
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[i])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
	}

	/// <summary>
	/// Fades the 600 anchor star slots that AnimirajPoeneSidro fills, using the same lifetime, fade
	/// and drift as heart stars.
	/// </summary>
	public void AnimirajZvezdicePoenaSidro()
	{
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[i])
			{
				timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;
				// After two seconds the slot is deactivated and its alpha reset to 1.
				if (timeOfAnimationZvezdicaPoenSidro[i] > 2.0f)
				{
					timeOfAnimationZvezdicaPoenSidro[i] = 0;
					animacijaUTokuZvezdicaPoenSidro[i] = false;
					prikazZvezdicaPoenSidro[i].SetActive(false);
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1;
				}
				else
				{
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1 - timeOfAnimationZvezdicaPoenSidro[i] / 2.0f;
					if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0)
					{
						ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0;
					}
					float posX = aktuelnaPozicijaXZvezdicaPoenSidro[i];
					float posY = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10 * timeOfAnimationZvezdicaPoenSidro[i];
					prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(posX, posY, 1);
					prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1);
					prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
				}
			}
		}
		// This is the same three-pool recount, so calling the methods in a different order doesn't
		// change the result.
		animiranjeZvezdicaPoen = false;
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[i])
			{
				animiranjeZvezdicaPoen = true;
			}
		}
	}
}
