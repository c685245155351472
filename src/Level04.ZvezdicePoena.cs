/*
 * Advances, once per call, the flying point tokens for hearts and anchors and the short-lived
 * sparkle stars they leave behind. Each active heart or anchor token moves in a straight line from
 * its stored start toward a fixed corner point over its own duration. While it moves, it drops
 * stars into two streams per token, and each stream fills its own 100-slot block of a 600-slot
 * pool. When a token arrives, its points are added to currentPlayerBrojPoena, the score text is
 * refreshed, and the next animations are started: animals for hearts, ships for anchors. The star
 * methods age each live star over two seconds, fading it and letting it sink, and then hide it.
 * Every method ends by rebuilding the shared busy flag animiranjePoena or animiranjeZvezdicaPoen
 * from all the in-progress arrays it checks.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
	/// <summary>
	/// Moves the three heart point tokens (slots 0 to 2), spawns their stars, and settles any token
	/// whose time has run out.
	/// </summary>
	public void AnimirajPoeneSrce()
	{
		// A flying token gets sortingOrder 100 so it is drawn above the idle tokens, which keep
		// their slot index as their order.
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSrce[i] == true)
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoenaSrce[i].GetComponent<Renderer>().sortingOrder = i;
			}

			if (animacijaUTokuPoeniSrce[i] == true)
			{
				// Three clocks advance together: the token's flight time and one spawn clock for
				// each of its two star streams (2i and 2i+1).
				timeOfAnimationPoeniSrce[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;

				// Arrival is tested before the position is interpolated, so the interpolation
				// fraction t/T never goes past 1 in the else branch.
				if (timeOfAnimationPoeniSrce[i] > vremeAnimiranjaPoenaSrce[i])
				{
					// Postavljamo parametre za pocetak animacija Zivotinja, ali samo za one Zivotinje koje treba animirati!
					PostaviParametreZaPocetakAnimacijeZivotinja(brojAnimiranihZivotinjaUOvomLevelu + 3 * (tekucePojavljivanjeNivoa - 1));
                    // The animal index is this counter plus 3 per earlier appearance of the level.
                    // For example, on appearance 2 with the counter at 1, animal 4 is set up. The
                    // counter stops at 2, so each appearance uses at most three indices.
                    if (brojAnimiranihZivotinjaUOvomLevelu < 2)
                    {
                        brojAnimiranihZivotinjaUOvomLevelu++;
                    }

					// Resetting the timer and clearing the flag frees this slot, and hiding the
					// object removes the token from view.
					timeOfAnimationPoeniSrce[i] = 0;
					animacijaUTokuPoeniSrce[i] = false;
					prikazPoenaSrce[i].SetActive(false);
					// The score text is set from the raw number first and then passed to
					// LokalizujPrikazTextScore with the same value.
					currentPlayerBrojPoena += brojPoenaPredmetaSrce[i];
					textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					// Score animation parameters are set only when no score animation is already
					// running, so a second arrival does not restart one that is in progress.
					if (animiranjeScore == false)
						PostaviParametreZaPocetakAnimacijeScore();
				}
				else
				{
					// The token flies from its stored start (aktuelnaPozicija*PoenSrce, which this
					// method does not change) toward the fixed point (-647, 534).
					float krajnjaPozicijaX = -647;
					float pocetnaPozicijaX = aktuelnaPozicijaXPoenSrce[i];
					float krajnjaPozicijaY = 534;
					float pocetnaPozicijaY = aktuelnaPozicijaYPoenSrce[i];

					// Linear interpolation by elapsed fraction. Example: start X = -47, duration 1
					// s, elapsed 0.5 s gives -47 + (-647 - -47) * 0.5 = -347.
					float aktuelnaPozicijaX = pocetnaPozicijaX + (krajnjaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
					float aktuelnaPozicijaY = pocetnaPozicijaY + (krajnjaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

					prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
					prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaX, aktuelnaPozicijaY, 1.0f);

					// Even stream 2i: when its clock reaches the random delay, a new star is
					// dropped at the token's current position.
					if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i])
					{
						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
						// The next delay is drawn from MINIMALNA_VREDNOST_PAUZA... up to that
						// minimum plus DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN.
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i] = Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						// The index is incremented before use, so the first star of a stream lands
						// in slot stream*100 + (starting index + 1). Once the index passes 99, the
						// stream stops spawning but its clock keeps resetting.
						indexRednogBrojaZvezdiceSrce[2 * i]++;

						if (indexRednogBrojaZvezdiceSrce[2 * i] <= 99)
						{
							// Pool slot = stream * 100 + index. For example, with i = 1 on stream
							// 2 and index 5, the star goes to slot 205. The star scale is drawn
							// from 0.3 to 0.6.
							scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 0.3f + Random.Range(0f, 0.3f);

							animacijaUTokuZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = true;
							// Each star is jittered by up to ±20 in X and 0 to -20 in Y, so it
							// always starts at or below the path point.
							aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = aktuelnaPozicijaX + Random.Range(-20.0f, 20.0f);
							aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = aktuelnaPozicijaY + Random.Range(-20.0f, 0.0f);
							// Alpha starts at full here. AnimirajZvezdicePoenaSrce then fades it
							// from this value.
							ZVEZDICA_POEN_SRCE_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]] = 1.0f;

							prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].SetActive(true);
							prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], aktuelnaPozicijaYZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1.0f);
							prikazZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSrce[2 * i * 100 + indexRednogBrojaZvezdiceSrce[2 * i]], 1.0f);
						}
					}

					// Odd stream 2i+1 uses the same spawn timing, but its stars follow a second
					// path from the same start toward (-735, -500) at the same fraction, not the
					// token's own path.
					if (timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1])
					{
						krajnjaPozicijaX = -735;
						pocetnaPozicijaX = aktuelnaPozicijaXPoenSrce[i];
						krajnjaPozicijaY = -500;
						pocetnaPozicijaY = aktuelnaPozicijaYPoenSrce[i];

						aktuelnaPozicijaX = pocetnaPozicijaX + (krajnjaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);
						aktuelnaPozicijaY = pocetnaPozicijaY + (krajnjaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeniSrce[i] / vremeAnimiranjaPoenaSrce[i]);

						timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
						timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSrce[2 * i + 1]++;

						// For this stream an overflowed index skips the rest of this token's
						// iteration. Because this block is last in the loop body, nothing else for
						// the token is skipped.
						if (indexRednogBrojaZvezdiceSrce[2 * i + 1] > 99)
							continue;

						// Slot (2i+1)*100 + index. For example, with i = 2 and index 7, the slot
						// is 507. That keeps each of the six streams inside the 600-slot pool.
						scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 0.3f + Random.Range(0f, 0.3f);

						animacijaUTokuZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = true;
						aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = aktuelnaPozicijaX + Random.Range(-20.0f, 20.0f);
						aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = aktuelnaPozicijaY + Random.Range(-20.0f, 0.0f);
						ZVEZDICA_POEN_SRCE_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]] = 1.0f;

						prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].SetActive(true);
						prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1.0f);
						prikazZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSrce[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSrce[2 * i + 1]], 1.0f);
					}
				}
			}
		}

		// animiranjePoena is rebuilt from scratch: it is true if any of the 40 general tokens, 3
		// heart tokens or 3 anchor tokens is still flying.
		animiranjePoena = false;
		for (int i = 0; i < 40; i++)
		{
			if (animacijaUTokuPoeni[i] == true)
			{
				animiranjePoena = true;
			}
		}

		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSrce[i] == true)
			{
				animiranjePoena = true;
			}
		}

		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSidro[i] == true)
			{
				animiranjePoena = true;
			}
		}
	}

	/// <summary>
	/// Does for the three anchor tokens what AnimirajPoeneSrce does for hearts. It also shows the
	/// anchor indicators and, after the last anchor settles, starts the ships.
	/// </summary>
	public void AnimirajPoeneSidro()
	{
		// Reguilsati broj sidra u igri na osnovu pokrenutih animacija sidra sa prikaza
		int brojSidraNaOsnovuAnimacije = 0;
		// This counts the slots that still have any of the three anchor display animations
		// running.
		int brojNadjenihSidraZaPrikazNaEkranu = 0;
		for (int i = 0; i < 3; i++)
		{
			if (animacija0SidraUToku[i] || animacija1SidraUToku[i] || animacija2SidraUToku[i])
				brojNadjenihSidraZaPrikazNaEkranu++;
		}

		// This counts the anchor tokens still flying toward the score.
		int brojPokrenutihAnimacijaPoena = 0;
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSidro[i])
			{
				brojPokrenutihAnimacijaPoena++;
			}
		}

		// Only anchors that have finished both their display animation and their token flight are
		// counted. Example: 3 found, 1 still on display and 1 token flying gives 1, so only
		// indicator 0 is turned on.
		brojSidraNaOsnovuAnimacije = brojNadjenihSidraUOvomLevelu - brojNadjenihSidraZaPrikazNaEkranu - brojPokrenutihAnimacijaPoena;

		// Indicators are only ever switched on here. One that is already visible stays that way,
		// even if the count is lower on a later frame.
		for (int i = 0; i < 3; i++)
		{
			if (brojSidraNaOsnovuAnimacije > i)
			{
				prikazSidraZaBrodove[i].SetActive(true);
			}
		}

		// Same sortingOrder rule as for hearts: a flying token gets 100, and an idle one gets its
		// slot index.
		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSidro[i] == true)
			{
				prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoenaSidro[i].GetComponent<Renderer>().sortingOrder = i;
			}

			if (animacijaUTokuPoeniSidro[i] == true)
			{
				timeOfAnimationPoeniSidro[i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] += Time.deltaTime;
				timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] += Time.deltaTime;

				// Arrival of an anchor token. The ship check below runs before this slot's own
				// flag is cleared.
				if (timeOfAnimationPoeniSidro[i] > vremeAnimiranjaPoenaSidro[i])
				{
					// prekoListova stays true only if no other anchor token is flying and no
					// anchor display animation is running in any slot.
					bool prekoListova = true;
					// j == i is skipped for the token check because this slot's flag is still true
					// at this point. The display animations are checked for every j.
					for (int j = 0; j < 3; j++)
					{
						if (i != j && animacijaUTokuPoeniSidro[j] == true)
							prekoListova = false;
						if (animacija0SidraUToku[j] == true)
							prekoListova = false;
						if (animacija1SidraUToku[j] == true)
							prekoListova = false;
						if (animacija2SidraUToku[j] == true)
							prekoListova = false;
					}

					// The ships start only when all three anchors have been found, nothing else
					// related to anchors is still animating, and the ships have not already
					// started.
					if (prekoListova && brojNadjenihSidraUOvomLevelu == 3 && otpoceloAnimiranjeBroda == false)
					{
						// The flag is set before the setup call, so later arrivals, in this frame
						// or any other, cannot start the ships a second time.
						otpoceloAnimiranjeBroda = true;

						// Postavljamo parametre za pocetak animacija Brodova
						PostaviParametreZaPocetakAnimacijeBrodova(tekucePojavljivanjeNivoa - 1);
					}


					timeOfAnimationPoeniSidro[i] = 0;
					animacijaUTokuPoeniSidro[i] = false;
					prikazPoenaSidro[i].SetActive(false);
					currentPlayerBrojPoena += brojPoenaPredmetaSidro[i];
					textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
					LokalizujPrikazTextScore(currentPlayerBrojPoena);
					if (animiranjeScore == false)
						PostaviParametreZaPocetakAnimacijeScore();

				}
				else
				{
					float krajnjaPozicijaX = -647;
					float pocetnaPozicijaX = aktuelnaPozicijaXPoenSidro[i];
					float krajnjaPozicijaY = 534;
					float pocetnaPozicijaY = aktuelnaPozicijaYPoenSidro[i];

					float aktuelnaPozicijaX = pocetnaPozicijaX + (krajnjaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
					float aktuelnaPozicijaY = pocetnaPozicijaY + (krajnjaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

					prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
					prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaX, aktuelnaPozicijaY, 1.0f);

					if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i])
					{
						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i] = 0;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i] = Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[2 * i]++;

						if (indexRednogBrojaZvezdiceSidro[2 * i] <= 99)
						{
							scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 0.3f + Random.Range(0f, 0.3f);

							animacijaUTokuZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = true;
							aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = aktuelnaPozicijaX + Random.Range(-20.0f, 20.0f);
							aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = aktuelnaPozicijaY + Random.Range(-20.0f, 0.0f);
							ZVEZDICA_POEN_SIDRO_ALPHA[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]] = 1.0f;

							prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].SetActive(true);
							prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], aktuelnaPozicijaYZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1.0f);
							prikazZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], vrednostZumiranja * scaleZvezdicaPoenSidro[2 * i * 100 + indexRednogBrojaZvezdiceSidro[2 * i]], 1.0f);
						}
					}

					if (timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] >= timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1])
					{
						// The odd anchor stream heads toward (BROD_KOORDINATA_X, -500) instead of
						// the corner point that the token itself uses.
						krajnjaPozicijaX = BROD_KOORDINATA_X;
						pocetnaPozicijaX = aktuelnaPozicijaXPoenSidro[i];
						krajnjaPozicijaY = -500;
						pocetnaPozicijaY = aktuelnaPozicijaYPoenSidro[i];

						aktuelnaPozicijaX = pocetnaPozicijaX + (krajnjaPozicijaX - pocetnaPozicijaX) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);
						aktuelnaPozicijaY = pocetnaPozicijaY + (krajnjaPozicijaY - pocetnaPozicijaY) * (timeOfAnimationPoeniSidro[i] / vremeAnimiranjaPoenaSidro[i]);

						timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[2 * i + 1] = 0;
						timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[2 * i + 1] = Random.Range(0f, DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN) + MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN;
						indexRednogBrojaZvezdiceSidro[2 * i + 1]++;

						// After 99 stars the odd anchor stream skips its spawn, and the loop moves
						// on to the next anchor token.
						if (indexRednogBrojaZvezdiceSidro[2 * i + 1] > 99)
							continue;

						scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 0.3f + Random.Range(0f, 0.3f);

						animacijaUTokuZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = true;
						aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = aktuelnaPozicijaX + Random.Range(-20.0f, 20.0f);
						aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = aktuelnaPozicijaY + Random.Range(-20.0f, 0.0f);
						ZVEZDICA_POEN_SIDRO_ALPHA[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]] = 1.0f;

						prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].SetActive(true);
						prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localPosition = new Vector3(aktuelnaPozicijaXZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], aktuelnaPozicijaYZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1.0f);
						prikazZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], vrednostZumiranja * scaleZvezdicaPoenSidro[(2 * i + 1) * 100 + indexRednogBrojaZvezdiceSidro[2 * i + 1]], 1.0f);
					}
				}
			}
		}

		// Same rebuild of animiranjePoena as in AnimirajPoeneSrce, so whichever of the two methods
		// runs last sets the flag.
		animiranjePoena = false;
		for (int i = 0; i < 40; i++)
		{
			if (animacijaUTokuPoeni[i] == true)
			{
				animiranjePoena = true;
			}
		}

		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSrce[i] == true)
			{
				animiranjePoena = true;
			}
		}

		for (int i = 0; i < 3; i++)
		{
			if (animacijaUTokuPoeniSidro[i] == true)
			{
				animiranjePoena = true;
			}
		}
	}

	/// <summary>
	/// Ages the general star pool. Each live star lasts just over 2 seconds. During that time it
	/// fades and sinks, and a copy is drawn at an offset position.
	/// </summary>
	public void AnimirajZvezdicePoena()
	{
		// The first 3000 slots are handled here, and the second loop below handles slots from 3000
		// up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU. Both loops have the same body.
		for (int i = 0; i < 3000; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i] == true)
			{
				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;

				// On expiry the slot is cleared, both copies are hidden, and alpha is set back to
				// 1 so the slot is ready to be reused.
				if (timeOfAnimationZvezdicaPoen[i] > 2.0f)
				{
					timeOfAnimationZvezdicaPoen[i] = 0;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i] = 1.0f;
				}
				else
				{
					// Linear fade: alpha = 1 - t/2. For example, at t = 0.5 s, alpha is 0.75. The
					// clamp guards against t going slightly past 2.
					ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2.0f;
					if (ZVEZDICA_POEN_ALPHA[i] < 0.0f)
						ZVEZDICA_POEN_ALPHA[i] = 0;
					float aktuelnaPozicijaX = aktuelnaPozicijaXZvezdicaPoen[i];
					// The star sinks 10 units per second from its spawn Y. At t = 1.5 s it is 15
					// units lower.
					float aktuelnaPozicijaY = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(aktuelnaPozicijaX, aktuelnaPozicijaY, 1.0f);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);

					// The second copy is shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X
					// and by -KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y, and it is scaled by
					// vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja.
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}

		// Same update for the remaining slots of the general star pool.
		for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i] == true)
			{
				timeOfAnimationZvezdicaPoen[i] += Time.deltaTime;

				if (timeOfAnimationZvezdicaPoen[i] > 2.0f)
				{
					timeOfAnimationZvezdicaPoen[i] = 0;
					animacijaUTokuZvezdicaPoen[i] = false;
					prikazZvezdicaPoen[i].SetActive(false);
					prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
					ZVEZDICA_POEN_ALPHA[i] = 1.0f;
				}
				else
				{
					ZVEZDICA_POEN_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoen[i] / 2.0f;
					if (ZVEZDICA_POEN_ALPHA[i] < 0.0f)
						ZVEZDICA_POEN_ALPHA[i] = 0;
					float aktuelnaPozicijaX = aktuelnaPozicijaXZvezdicaPoen[i];
					float aktuelnaPozicijaY = aktuelnaPozicijaYZvezdicaPoen[i] - 10 * timeOfAnimationZvezdicaPoen[i];
					prikazZvezdicaPoen[i].transform.localPosition = new Vector3(aktuelnaPozicijaX, aktuelnaPozicijaY, 1.0f);
					prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoen[i], vrednostZumiranja * scaleZvezdicaPoen[i], 1.0f);
					prikazZvezdicaPoen[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);

					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaY - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
					prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], vrednostZumiranjaSkrivenaLokacija * scaleZvezdicaPoen[i], 1.0f);
					prikazZvezdicaPoenSkrivenaLokacija[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_ALPHA[i]);
				}
			}
		}

		// animiranjeZvezdicaPoen is true if any general, heart or anchor star is still live. All
		// three star methods rebuild it the same way.
		animiranjeZvezdicaPoen = false;
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i] == true)
			{
				animiranjeZvezdicaPoen = true;
			}
		}

		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i] == true)
			{
				animiranjeZvezdicaPoen = true;
			}
		}

		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[i] == true)
			{
				animiranjeZvezdicaPoen = true;
			}
		}
	}

	/// <summary>
	/// Ages the 600 heart star slots filled by AnimirajPoeneSrce. It uses the same 2-second fade
	/// and sink as the general pool, but has no second copy.
	/// </summary>
	public void AnimirajZvezdicePoenaSrce()
	{
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i] == true)
			{
				timeOfAnimationZvezdicaPoenSrce[i] += Time.deltaTime;

				// Alpha is set back to 1 on expiry as well as at spawn, so a slot that is reused
				// starts fully opaque.
				if (timeOfAnimationZvezdicaPoenSrce[i] > 2.0f)
				{
					timeOfAnimationZvezdicaPoenSrce[i] = 0;
					animacijaUTokuZvezdicaPoenSrce[i] = false;
					prikazZvezdicaPoenSrce[i].SetActive(false);
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f;
				}
				else
				{
					// Same fade as the general stars. For example, at t = 1.0 s, alpha is 0.5 and
					// the star has sunk 10 units.
					ZVEZDICA_POEN_SRCE_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSrce[i] / 2.0f;
					if (ZVEZDICA_POEN_SRCE_ALPHA[i] < 0.0f)
						ZVEZDICA_POEN_SRCE_ALPHA[i] = 0;
					float aktuelnaPozicijaX = aktuelnaPozicijaXZvezdicaPoenSrce[i];
					float aktuelnaPozicijaY = aktuelnaPozicijaYZvezdicaPoenSrce[i] - 10 * timeOfAnimationZvezdicaPoenSrce[i];
					prikazZvezdicaPoenSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaX, aktuelnaPozicijaY, 1.0f);
					prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSrce[i], vrednostZumiranja * scaleZvezdicaPoenSrce[i], 1.0f);
					prikazZvezdicaPoenSrce[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_SRCE_ALPHA[i]);
				}
			}
		}

		// The shared star flag is rebuilt here too, so it reflects all three pools after whichever
		// star method ran last.
		animiranjeZvezdicaPoen = false;
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i] == true)
			{
				animiranjeZvezdicaPoen = true;
			}
		}

		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i] == true)
			{
				animiranjeZvezdicaPoen = true;
			}
		}

		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[i] == true)
			{
				animiranjeZvezdicaPoen = true;
			}
		}
	}

	/// <summary>
	/// Ages the 600 anchor star slots filled by AnimirajPoeneSidro, using the same timing and fade
	/// as the heart stars.
	/// </summary>
	public void AnimirajZvezdicePoenaSidro()
	{
		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[i] == true)
			{
				timeOfAnimationZvezdicaPoenSidro[i] += Time.deltaTime;

				// After 2 seconds the slot is freed and hidden, and its alpha is set back to 1 for
				// the next spawn.
				if (timeOfAnimationZvezdicaPoenSidro[i] > 2.0f)
				{
					timeOfAnimationZvezdicaPoenSidro[i] = 0;
					animacijaUTokuZvezdicaPoenSidro[i] = false;
					prikazZvezdicaPoenSidro[i].SetActive(false);
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f;
				}
				else
				{
					ZVEZDICA_POEN_SIDRO_ALPHA[i] = 1.0f - timeOfAnimationZvezdicaPoenSidro[i] / 2.0f;
					if (ZVEZDICA_POEN_SIDRO_ALPHA[i] < 0.0f)
						ZVEZDICA_POEN_SIDRO_ALPHA[i] = 0;
					float aktuelnaPozicijaX = aktuelnaPozicijaXZvezdicaPoenSidro[i];
					float aktuelnaPozicijaY = aktuelnaPozicijaYZvezdicaPoenSidro[i] - 10 * timeOfAnimationZvezdicaPoenSidro[i];
					prikazZvezdicaPoenSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaX, aktuelnaPozicijaY, 1.0f);
					prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdicaPoenSidro[i], vrednostZumiranja * scaleZvezdicaPoenSidro[i], 1.0f);
					prikazZvezdicaPoenSidro[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ZVEZDICA_POEN_SIDRO_ALPHA[i]);
				}
			}
		}

		// The same three-pool rebuild of animiranjeZvezdicaPoen as in the other two star methods.
		animiranjeZvezdicaPoen = false;
		for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
		{
			if (animacijaUTokuZvezdicaPoen[i] == true)
			{
				animiranjeZvezdicaPoen = true;
			}
		}

		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSrce[i] == true)
			{
				animiranjeZvezdicaPoen = true;
			}
		}

		for (int i = 0; i < 600; i++)
		{
			if (animacijaUTokuZvezdicaPoenSidro[i] == true)
			{
				animiranjeZvezdicaPoen = true;
			}
		}
	}
}
