/*
 * Runs the end-of-level sequence of MiniGame01 and saves the player's record. A setup method
 * places and orients the star sprites, and a per-frame method then fades and grows them in one
 * after another. A second setup and per-frame pair moves one +100 score display for each complete
 * group of three stars toward a target while fading it out. Both per-frame methods advance timers
 * with Time.deltaTime, so they are meant to run once per frame after their matching setup call.
 * The star setup sets the shared flag animiranjePoena, the point setup clears it, and
 * AnimirajPoene recomputes it each frame. The save method reads the whole player file, copies
 * unchanged character ranges by position, splices new digits into fixed offsets and writes the
 * result back.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class MiniGame01 : MonoBehaviour
{
	// Set parameters for animation at the beginning of resen nivo for stars
	public void SetDataForAnimationZvezdiceResenNivo()
	{
		// Resets the shared clock that AnimirajZvezdiceResenNivo advances; every star's reveal
		// time is measured from this point.
		timeOfAnimationZvezdiceResenNivo = 0;

		for (int i = 0; i < BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA; i++)
		{
			// Zero size and alpha keep each star hidden until its turn. Slots at or past
			// ukupanBrojZvezdicaKojeTrebaPostaviti are never advanced by the animation, so they
			// stay at zero scale and fully transparent.
			timeOfAnimationPojedinacneZvezdice[i] = 0;

			animacijaPojedinacneZvezdiceResenNivo [i] = false;

			alphaPojedinacneZvezdice [i] = 0;
			sizePojedinacneZvezdice [i] = 0;
		}

		for (int i = 0; i < BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA; i++)
		{
			// Corner shifts below are written into the New copies while every comparison reads the
			// unchanged originals, so shifting one star cannot change the pattern found for a
			// later triple in the same pass.
			pozicijaXZvezdicaResenNivoNew[i] = pozicijaXZvezdicaResenNivo[i];
			pozicijaYZvezdicaResenNivoNew[i] = pozicijaYZvezdicaResenNivo[i];
		}

		for (int i = 0; i < BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA; i++)
		{
			zvezdicaResenNivo[i].SetActive (true);
			
			// This placement is provisional; the loop after this one moves every star to its
			// adjusted New coordinates.
			zvezdicaResenNivo[i].transform.localPosition =  new Vector3(pozicijaXZvezdicaResenNivo[i],
			                                                            pozicijaYZvezdicaResenNivo[i],
			                                                            1);

			// Stars are grouped in triples, and only the middle star of each triple (indices 1, 4,
			// 7, ...) runs the orientation logic. It compares the middle stars of three
			// consecutive triples.
			if (i % 3 == 1) // samo za tacke u sredini igre i koje ulepsavaju izgled skupa tacaka
			{
				// k is the first triple compared, one past the current triple. Example: i = 7
				// gives 7 / 3 = 2 plus one = 3, so middle stars 10, 13 and 16 are compared and
				// triple 4 (stars 12, 13, 14) is rewritten.
				int magicniBrojZaUrediRed = (int)i / 3;
				magicniBrojZaUrediRed++;

				// The first triple and the triples near the end are set to angle 0. For i ≤ count
				// − 10, the furthest index read, 3 * (k + 2) + 1 = i + 9, stays below the star
				// count. This zeroing runs after earlier iterations, so it overrides any angles
				// they wrote into these slots.
				if ((i < 4) || (i > (ukupanBrojZvezdicaKojeTrebaPostaviti - 10)))
				{
					rotacijaZvezdiceResenNivo[i - 1] = 0;
					rotacijaZvezdiceResenNivo[i] = 0;
					rotacijaZvezdiceResenNivo[i + 1] = 0;
				}
				else
				{
					// Each pattern below pairs the step from A (middle of triple k) to B (middle
					// of k + 1) with the step from B to C (middle of k + 2). Each step is either
					// purely horizontal or purely vertical. Only the first matching pattern is
					// applied, and this flag skips the rest. If nothing matches, triple k + 1
					// keeps the angles already in the array.
					Boolean promenjenaPozicija = false;
					
					// A→B goes toward larger X and B→C toward larger Y, which is a corner. B is
					// pulled 20 units diagonally (−X, +Y), and the three stars of triple k + 1 get
					// stepped angles 180, −135 and −90 to bend around it.
					if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] < pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						(pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						(pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
					    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] < pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
					{
						pozicijaXZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] -= 20;
						pozicijaYZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] += 20;
						
						rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = 180f;
						rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = -135f;
						rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = -90f;
						
						promenjenaPozicija = true;
					}

					if (promenjenaPozicija == false)
					{
						// Both steps go toward larger X on one row, which is a straight run, so
						// triple k + 1 is set to 180 degrees with no shift. The other straight
						// runs use 90 (toward smaller Y), 0 (toward smaller X) and −90 (toward
						// larger Y).
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] < pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] < pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{						
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = 180f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = 180f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = 180f;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						// Larger X, then smaller Y: B moves by (−20, −20) and the angles are 180,
						// 135, 90.
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] < pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] > pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							pozicijaXZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] -= 20;
							pozicijaYZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] -= 20;

							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = 180f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = 135f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = 90f;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						// Smaller Y, then larger X: B moves by (+20, +20) and the angles are 90,
						// 135, 180.
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] > pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] < pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							pozicijaXZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] += 20;
							pozicijaYZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] += 20;
							
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = 90f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = 135f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = 180f;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] > pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] > pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = 90f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = 90f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = 90f;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						// Smaller Y, then smaller X: B moves by (−20, +20) and the angles are 90,
						// 45, 0.
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] > pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] > pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							pozicijaXZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] -= 20;
							pozicijaYZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] += 20;
							
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = 90f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = 45f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = 0;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						// Smaller X, then smaller Y: B moves by (+20, −20) and the angles are 0,
						// 45, 90.
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] > pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] > pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							pozicijaXZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] += 20;
							pozicijaYZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] -= 20;
							
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = 0;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = 45;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = 90;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] > pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] > pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = 0;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = 0;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = 0;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						// Smaller X, then larger Y: B moves by (+20, +20) and the angles are 0,
						// −45, −90.
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] > pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] < pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							pozicijaXZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] += 20;
							pozicijaYZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] += 20;
							
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = 0;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = -45;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = -90;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						// Larger Y, then smaller X: B moves by (−20, −20) and the angles are −90,
						// −45, 0.
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] < pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] > pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							pozicijaXZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] -= 20;
							pozicijaYZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] -= 20;
							
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = -90f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = -45;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = 0;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] < pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] < pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = -90;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = -90;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = -90;
							
							promenjenaPozicija = true;
						}
					}
					
					if (promenjenaPozicija == false)
					{
						// Larger Y, then larger X: B moves by (+20, −20) and the angles are −90,
						// −135, 180.
						if ((pozicijaXZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] == pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * magicniBrojZaUrediRed + 1] < pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1]) &&
						    (pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] < pozicijaXZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]) &&
						    (pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] == pozicijaYZvezdicaResenNivo[3 * (magicniBrojZaUrediRed + 2) + 1]))
						{
							pozicijaXZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] += 20;
							pozicijaYZvezdicaResenNivoNew[3 * (magicniBrojZaUrediRed + 1) + 1] -= 20;
							
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1)] = -90f;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 1] = -135;
							rotacijaZvezdiceResenNivo[3 * (magicniBrojZaUrediRed + 1) + 2] = 180;
							
							promenjenaPozicija = true;
						}
					}
				}
			}
			
			// Applies star i's angle. Later slots are written by iterations two triples earlier,
			// so each star reads whatever value was stored before its turn in this loop.
			zvezdicaResenNivo[i].transform.localEulerAngles = new Vector3(0, 0, rotacijaZvezdiceResenNivo[i]);
			
			// Transparent black; AnimirajZvezdiceResenNivo later replaces this with white at the
			// rising alpha.
			zvezdicaResenNivo [i].GetComponent<Renderer> ().material.color = new Color(0, 0, 0, 0);
		}

		// Copies the shifted coordinates back into the original arrays and moves the sprites
		// there. The arrays keep these values, so a later call compares and shifts from the
		// already adjusted positions.
		for (int i = 0; i < BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA; i++) {
			pozicijaXZvezdicaResenNivo[i] = pozicijaXZvezdicaResenNivoNew[i];
			pozicijaYZvezdicaResenNivo[i] = pozicijaYZvezdicaResenNivoNew[i];

			zvezdicaResenNivo[i].transform.localPosition = new Vector3(pozicijaXZvezdicaResenNivo[i],
				pozicijaYZvezdicaResenNivo[i],
				1);
		}

		// Marks the points animation as running and clears the per-display timers for every
		// element slot, not only the slots PostaviParametreZaPocetakAnimacijePoena later sets up.
		animiranjePoena = true;

		for (int i = 0; i < BROJ_ELEMENATA; i++)
		{
			animacijaUTokuPoeni [i] = false;
			timeOfAnimationPoeni [i] = 0;
		}
	}

	// Animate stars at the beginning of resen nivo
	public Boolean AnimirajZvezdiceResenNivo()
	{
		Boolean zavrsenaJeAnimacija = false;

		// Adds this frame's time to the clock, so the staggered reveal follows real time.
		timeOfAnimationZvezdiceResenNivo += Time.deltaTime;
		
		// Animacija pojavljivanja zvezdica (za zadati efekat svaka se pojavi u zadatom odstojanju od sledece)
		for (int i = 0; i < ukupanBrojZvezdicaKojeTrebaPostaviti; i++)
		{
			// The strict comparison starts star i after i delay steps, so star 0 starts on the
			// first frame with positive elapsed time. Each star then has its own timer, so its
			// fade does not depend on when it began.
			if (timeOfAnimationZvezdiceResenNivo > i * VREME_NAKON_KOGA_SE_PALI_SLEDECA_ZVEZDICA_RESEN_NIVO)
			{
				timeOfAnimationPojedinacneZvezdice [i] += Time.deltaTime;

				animacijaPojedinacneZvezdiceResenNivo [i] = true;

				// Alpha and scale rise together in a line from 0 to 1 over the fade time and are
				// capped at 1. Example: halfway through its fade, a star is at 0.5 scale and 0.5
				// alpha.
				alphaPojedinacneZvezdice [i] = timeOfAnimationPojedinacneZvezdice [i] / UKUPNO_VREME_FADE_IN_ZVEZDICE_RESEN_NIVO;

				if (alphaPojedinacneZvezdice [i] > 1f)
				{
					alphaPojedinacneZvezdice [i] = 1f;
				}

				sizePojedinacneZvezdice [i] = timeOfAnimationPojedinacneZvezdice [i] / UKUPNO_VREME_FADE_IN_ZVEZDICE_RESEN_NIVO;

				if (sizePojedinacneZvezdice [i] > 1f)
				{
					sizePojedinacneZvezdice [i] = 1f;
				}
			}
		}

		// The animation counts as done once the clock passes the fade time plus (count + 1)
		// delays. That is two delay steps after the last star (index count − 1) reaches full size.
		// The clock only grows, so every later call also returns true.
		if (timeOfAnimationZvezdiceResenNivo >= (UKUPNO_VREME_FADE_IN_ZVEZDICE_RESEN_NIVO + (ukupanBrojZvezdicaKojeTrebaPostaviti + 1) * VREME_NAKON_KOGA_SE_PALI_SLEDECA_ZVEZDICA_RESEN_NIVO))
		{
			zavrsenaJeAnimacija = true;
		}

		// Writes scale and color for every slot, including slots never started, which stay at zero
		// from the setup.
		for (int i = 0; i < BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA; i++)
		{			
			zvezdicaResenNivo [ i ].transform.localScale = new Vector3(sizePojedinacneZvezdice [ i ],
			                                                           sizePojedinacneZvezdice [ i ],
			                                                           1);

			zvezdicaResenNivo [i].GetComponent<Renderer> ().material.color = new Color(1, 1, 1, alphaPojedinacneZvezdice [i]);
		}

		return zavrsenaJeAnimacija;
	}

	// Set parameters for animation of points at the end of resen nivo; animation has to look little bit random, each little bit different from each other
	public void PostaviParametreZaPocetakAnimacijePoena()
	{
		// One score display per complete group of three stars; integer division drops any
		// remainder, so 28 stars give 9 displays.
		int ukupniBrojPrikazaPoena = (int)(ukupanBrojZvezdicaKojeTrebaPostaviti / 3);

		// Cleared here; AnimirajPoene recomputes it each frame from the displays in progress.
		animiranjePoena = false;

		ukupnoVremeAnimiranjaPoena = 0;

		for (int i = 0; i < ukupniBrojPrikazaPoena; i++)
		{
			animacijaUTokuPoeni [i] = false;

			startovalaAnimacijaPrikazaPoena [i] = false;

			timeOfAnimationPoeni [i] = 0;
			// Later displays get shorter durations. With 56 stars, display 0 gets 2 seconds and
			// display 10 gets (1 − 0.15) * 2 = 1.7. Because i < count / 3, the term 0.015 * i * 56
			// / count stays below 0.28, so every duration lies between 1.44 and 2 seconds. With a
			// count of 0 the loop never runs, so there is no division by zero.
			vremeAnimiranjaPoena [i] = (1 - (0.015f * i) * 56f / ukupanBrojZvezdicaKojeTrebaPostaviti) * 2;

			alphaAnimiranjaPoena[i] = 1;
		}
	}

	// Animate points at the end of resen nivo
	public void AnimirajPoene()
	{
		// Uses the same count as the setup, so both methods work on the same display slots.
		int ukupniBrojPrikazaPoena = (int)(ukupanBrojZvezdicaKojeTrebaPostaviti / 3);

		ukupnoVremeAnimiranjaPoena += Time.deltaTime;

		for (int i = 0; i < ukupniBrojPrikazaPoena; i++)
		{
			// Display i starts once this method's own clock passes (3i + 1) delays. That is the
			// same offset at which star 3i + 1, the middle of triple i, began its fade. The
			// started flag makes each display start and add points only once.
			if ((ukupnoVremeAnimiranjaPoena > (3 * i + 1) * VREME_NAKON_KOGA_SE_PALI_SLEDECA_ZVEZDICA_RESEN_NIVO) && (startovalaAnimacijaPrikazaPoena [i] == false))
			{
				startovalaAnimacijaPrikazaPoena [i] = true;

				animacijaUTokuPoeni [i] = true;

				prikazPoena [i].SetActive (true);
	
				// Adds 100 points per display; the text is set directly and then passed to
				// LokalizujPrikazTextScore.
				currentPlayerBrojPoena += Convert.ToInt32 (100);
				
				textScore.text = Convert.ToString (currentPlayerBrojPoena);
				LokalizujPrikazTextScore (currentPlayerBrojPoena);
			}
		}

		for (int i = 0; i < ukupniBrojPrikazaPoena; i++)
		{
			// Running displays are drawn at sorting order 100 so they sit above idle ones, which
			// use their index as the order.
			if (animacijaUTokuPoeni [i] == true)
			{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = 100;
			}
			else
			{
				prikazPoena[i].GetComponent<Renderer>().sortingOrder = i;
			}

			if (animacijaUTokuPoeni [i] == true)
			{
				timeOfAnimationPoeni [i] += Time.deltaTime;

				// When the timer passes the display's duration, the display is hidden and reset.
				// PostaviParametreZaPocetakAnimacijeScore is called whenever a display finishes
				// while animiranjeScore is still false.
				if (timeOfAnimationPoeni [i] > vremeAnimiranjaPoena [i])
				{
					timeOfAnimationPoeni [i] = 0;
					animacijaUTokuPoeni [i] = false;
					
					prikazPoena [i].SetActive (false);

					alphaAnimiranjaPoena [i] = 0;

					if (animiranjeScore == false)
					{
						PostaviParametreZaPocetakAnimacijeScore();
					}
				}
				else
				{
					// Moves the display in a straight line from aktuelnaPozicija toward
					// krajnjaPozicija by the fraction t = timer / duration. Example: at t = 0.25,
					// going from x 0 to 200, the display sits at x 50 with alpha 0.75.
					float x3 = krajnjaPozicijaXPoen[i];
					float x1 = aktuelnaPozicijaXPoen[i];
					
					float y3 = krajnjaPozicijaYPoen[i];
					float y1 = aktuelnaPozicijaYPoen[i];
					
					float x2 = x1 + ((x3 - x1) * ( (float)(timeOfAnimationPoeni [i]) / vremeAnimiranjaPoena [i]));
					float y2 = y1 + ((y3 - y1) * ( (float)(timeOfAnimationPoeni [i]) / vremeAnimiranjaPoena [i]));
					
					prikazPoena[i].transform.localPosition = new Vector3(x2, y2, 1);
					
					// Alpha falls from 1 to 0 over the same fraction; the check below keeps it
					// from going negative.
					alphaAnimiranjaPoena[i] = (1 - timeOfAnimationPoeni [i] / vremeAnimiranjaPoena [i]);

					if (alphaAnimiranjaPoena[i] < 0)
					{
						alphaAnimiranjaPoena[i] = 0;
					}

					prikazPoena[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimiranjaPoena[i]);
				}
			}
		}

		// True while any element slot is still running. Displays not yet started don't count, so
		// the flag can read false during a gap before a later display starts.
		animiranjePoena = false;

		for (int i = 0; i < BROJ_ELEMENATA; i++)
		{
			if (animacijaUTokuPoeni[i] == true)
			{
				animiranjePoena = true;
			}
		}
	}

	// File for active player is updated here
	public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
	{
		// Rebuilds the record one character at a time. Each fixed offset is either copied from the
		// stored text or replaced with fresh digits, so every field must keep its exact width. A
		// levelZavrsen of 1 takes one branch at each field, and any other value takes the other.
		int resenLevel = levelZavrsen;
		
		string procitano;
		
		// Positions 0 and 1 are replaced with this literal; the first two characters of the stored
		// text are not copied.
		string zapisiUFajl = "A2";
		
		docpath = Application.persistentDataPath;
		// Reads Player{activePlayerIndex + 1}.text from Application.persistentDataPath.
		// ReadAllText throws if the file is missing, and a stored text shorter than 3000
		// characters throws on the fixed index reads below.
		procitano = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
		
		// Characters 2 to 19 are carried over unchanged.
		for (int i = 2; i < 20; i++)
		{
			zapisiUFajl = zapisiUFajl + procitano[i];
		}

		int levelZaPrikaz = brojLevela;
		
		// Splits brojLevela into three decimal digits, so 47 becomes 0, 4, 7 and is written as
		// "047". A value of 1000 or more would give a hundreds part with more than one digit and
		// widen the field.
		int stotine = (int)(levelZaPrikaz / 100);
		levelZaPrikaz = levelZaPrikaz % 100;
		int desetice = (int)(levelZaPrikaz / 10);
		levelZaPrikaz = levelZaPrikaz % 10;
		int jedinice = levelZaPrikaz;

		int brojReseniLevel;

		if (resenLevel == 1)
		{
			// Characters 20 to 22 hold a three-digit number, and subtracting 48 turns each ASCII
			// digit into its value. With levelZavrsen 1, the larger of the stored number and
			// brojLevela is written, so stored "012" with brojLevela 15 writes "015". Any other
			// levelZavrsen copies the stored characters.
			brojReseniLevel = (int)(100 * (Convert.ToInt32(procitano[20]) - 48) + 10 * (Convert.ToInt32(procitano[21]) - 48) + (Convert.ToInt32(procitano[22]) - 48));

			if (brojReseniLevel > brojLevela)
			{
				zapisiUFajl = zapisiUFajl + procitano[20];
				zapisiUFajl = zapisiUFajl + procitano[21];
				zapisiUFajl = zapisiUFajl + procitano[22];
			}
			else
			{
				zapisiUFajl = zapisiUFajl + Convert.ToString(stotine);
				zapisiUFajl = zapisiUFajl + Convert.ToString(desetice);
				zapisiUFajl = zapisiUFajl + Convert.ToString(jedinice);
			}
		}
		else
		{
			zapisiUFajl = zapisiUFajl + procitano[20];
			zapisiUFajl = zapisiUFajl + procitano[21];
			zapisiUFajl = zapisiUFajl + procitano[22];
		}
		
		levelZaPrikaz = brojLevela;
		
		stotine = (int)(levelZaPrikaz / 100);
		levelZaPrikaz = levelZaPrikaz % 100;
		desetice = (int)(levelZaPrikaz / 10);
		levelZaPrikaz = levelZaPrikaz % 10;
		jedinice = levelZaPrikaz;

		// Characters 23 to 25 get "000" when levelZavrsen is 1 and brojLevela's digits otherwise.
		if (resenLevel == 1)
		{
			zapisiUFajl = zapisiUFajl + "0";
			zapisiUFajl = zapisiUFajl + "0";
			zapisiUFajl = zapisiUFajl + "0";
		}
		else
		{
			zapisiUFajl = zapisiUFajl + Convert.ToString(stotine);
			zapisiUFajl = zapisiUFajl + Convert.ToString(desetice);
			zapisiUFajl = zapisiUFajl + Convert.ToString(jedinice);
		}

		// Splits the score into seven digits for characters 26 to 32, so 12345 becomes "0012345".
		// A score of 10,000,000 or more gives milioni two digits and shifts every later field by
		// one.
		int bodoviZaPrikaz = currentPlayerBrojPoena;
		
		int milioni = (int)(bodoviZaPrikaz / 1000000);
		bodoviZaPrikaz = bodoviZaPrikaz % 1000000;
		
		int stotineHiljada = (int)(bodoviZaPrikaz / 100000);
		bodoviZaPrikaz = bodoviZaPrikaz % 100000;
		
		int desetineHiljada = (int)(bodoviZaPrikaz / 10000);
		bodoviZaPrikaz = bodoviZaPrikaz % 10000;
		
		int hiljade = (int)(bodoviZaPrikaz / 1000);
		bodoviZaPrikaz = bodoviZaPrikaz % 1000;
		
		int stotine2 = (int)(bodoviZaPrikaz / 100);
		bodoviZaPrikaz = bodoviZaPrikaz % 100;
		int desetice2 = (int)(bodoviZaPrikaz / 10);
		bodoviZaPrikaz = bodoviZaPrikaz % 10;
		
		int jedinice2 = bodoviZaPrikaz;

		if (resenLevel == 1)
		{
			zapisiUFajl = zapisiUFajl + "0000000";
		}
		else
		{
			zapisiUFajl = zapisiUFajl + Convert.ToString(milioni);
			zapisiUFajl = zapisiUFajl + Convert.ToString(stotineHiljada);
			zapisiUFajl = zapisiUFajl + Convert.ToString(desetineHiljada);
			zapisiUFajl = zapisiUFajl + Convert.ToString(hiljade);
			zapisiUFajl = zapisiUFajl + Convert.ToString(stotine2);
			zapisiUFajl = zapisiUFajl + Convert.ToString(desetice2);
			zapisiUFajl = zapisiUFajl + Convert.ToString(jedinice2);
		}

		int vreme;

		// Characters 33 to 36 store a time as two minute digits and two second digits, so 125
		// seconds becomes 2 minutes 5 seconds, written "0205". With levelZavrsen 1 the full
		// UKUPNO_VREME_IGRANJA_TIMED_MODE is written. Times of 100 minutes or more widen the
		// field.
		if (resenLevel == 1)
		{
			vreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
		}
		else
		{
			vreme = currentPlayerPreostaloVreme;
		}
		
		int minuti;
		int sekundi;
		int vremeMin;
		int vremeSek;
		
		sekundi = vreme % 60;
		minuti = (int)(vreme / 60);
		
		vremeMin = (int)(minuti / 10);
		minuti = minuti % 10;
		
		vremeSek = (int)(sekundi / 10);
		sekundi = sekundi % 10;

		zapisiUFajl = zapisiUFajl + Convert.ToString(vremeMin);
		zapisiUFajl = zapisiUFajl + Convert.ToString(minuti);
				
		zapisiUFajl = zapisiUFajl + Convert.ToString(vremeSek);
		zapisiUFajl = zapisiUFajl + Convert.ToString(sekundi);

		// Character 37 is currentPlayerTimedRelaxedMode written as text; the layout holds only
		// while this value is a single digit.
		vreme = currentPlayerTimedRelaxedMode;

		zapisiUFajl = zapisiUFajl + Convert.ToString(vreme);

		// Characters 38 to 40 are copied, and 41 to 43 always get brojLevela's three digits.
		zapisiUFajl = zapisiUFajl + procitano[38];
		zapisiUFajl = zapisiUFajl + procitano[39];
		zapisiUFajl = zapisiUFajl + procitano[40];

		levelZaPrikaz = brojLevela;
		
		stotine = (int)(levelZaPrikaz / 100);
		levelZaPrikaz = levelZaPrikaz % 100;
		desetice = (int)(levelZaPrikaz / 10);
		levelZaPrikaz = levelZaPrikaz % 10;
		jedinice = levelZaPrikaz;

		zapisiUFajl = zapisiUFajl + Convert.ToString (stotine);
		zapisiUFajl = zapisiUFajl + Convert.ToString (desetice);
		zapisiUFajl = zapisiUFajl + Convert.ToString (jedinice);

		// Characters 44 to 199 are copied unchanged across these two loops.
		for (int i = 44; i < 100; i++)
		{
			zapisiUFajl = zapisiUFajl + procitano[i];
		}
		
		for (int i = 100; i < 200; i++)
		{
			zapisiUFajl = zapisiUFajl + procitano[i];	
		}

		// From offset 200 there are three characters per level. With levelZavrsen 1, the entry for
		// level brojLevela − 1 becomes "100", and every other entry is copied. Copying resumes at
		// 560, so the layout holds only when 200 + 3 * UKUPAN_BROJ_NIVOA equals 560.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
		{
			if (i == (brojLevela - 1))
			{
				if (resenLevel == 1)
				{
					zapisiUFajl = zapisiUFajl + "100";
				}
				else
				{
					zapisiUFajl = zapisiUFajl + procitano[200 + 3 * i + 0];
					zapisiUFajl = zapisiUFajl + procitano[200 + 3 * i + 1];
					zapisiUFajl = zapisiUFajl + procitano[200 + 3 * i + 2];
				}
			}
			else
			{
				zapisiUFajl = zapisiUFajl + procitano[200 + 3 * i + 0];
				zapisiUFajl = zapisiUFajl + procitano[200 + 3 * i + 1];
				zapisiUFajl = zapisiUFajl + procitano[200 + 3 * i + 2];
			}
		}

		// Characters 560 to 999 are copied unchanged.
		for (int i = 560; i < 1000; i++)
		{
			zapisiUFajl = zapisiUFajl + procitano[i];	
		}

		// From offset 1000 there are ten characters per level, and the first seven hold a score.
		// Only for the current level with levelZavrsen 1 does a strictly higher
		// currentPlayerBrojPoena replace the entry with its seven digits plus "000". For example,
		// a stored "0001500" with a current score of 2300 becomes "0002300000". Every other entry
		// is copied. The next fixed copy starts at 2200, which equals 1000 + 10 *
		// UKUPAN_BROJ_NIVOA for the same level count as above.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
		{
			if ((i == (brojLevela - 1)) && (resenLevel == 1))
			{
				int danceXMaxPoeni = 1000000 * (Convert.ToInt32(procitano[1000 + 10 * i + 0]) - 48) +
									100000 * (Convert.ToInt32(procitano[1000 + 10 * i + 1]) - 48) +
									10000 * (Convert.ToInt32(procitano[1000 + 10 * i + 2]) - 48) +
									1000 * (Convert.ToInt32(procitano[1000 + 10 * i + 3]) - 48) +
									100 * (Convert.ToInt32(procitano[1000 + 10 * i + 4]) - 48) +
									10 * (Convert.ToInt32(procitano[1000 + 10 * i + 5]) - 48) +
									(Convert.ToInt32(procitano[1000 + 10 * i + 6]) - 48);
				
				if (currentPlayerBrojPoena > danceXMaxPoeni)
				{
					bodoviZaPrikaz = currentPlayerBrojPoena;
					
					milioni = (int)(bodoviZaPrikaz / 1000000);
					bodoviZaPrikaz = bodoviZaPrikaz % 1000000;
					
					stotineHiljada = (int)(bodoviZaPrikaz / 100000);
					bodoviZaPrikaz = bodoviZaPrikaz % 100000;
					
					desetineHiljada = (int)(bodoviZaPrikaz / 10000);
					bodoviZaPrikaz = bodoviZaPrikaz % 10000;
					
					hiljade = (int)(bodoviZaPrikaz / 1000);
					bodoviZaPrikaz = bodoviZaPrikaz % 1000;
					
					stotine2 = (int)(bodoviZaPrikaz / 100);
					bodoviZaPrikaz = bodoviZaPrikaz % 100;
					desetice2 = (int)(bodoviZaPrikaz / 10);
					bodoviZaPrikaz = bodoviZaPrikaz % 10;
					
					jedinice2 = bodoviZaPrikaz;
					
					zapisiUFajl = zapisiUFajl + Convert.ToString(milioni);
					zapisiUFajl = zapisiUFajl + Convert.ToString(stotineHiljada);
					zapisiUFajl = zapisiUFajl + Convert.ToString(desetineHiljada);
					zapisiUFajl = zapisiUFajl + Convert.ToString(hiljade);
					zapisiUFajl = zapisiUFajl + Convert.ToString(stotine2);
					zapisiUFajl = zapisiUFajl + Convert.ToString(desetice2);
					zapisiUFajl = zapisiUFajl + Convert.ToString(jedinice2);
					zapisiUFajl = zapisiUFajl + "000";
				}
				else
				{
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 0];
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 1];
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 2];
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 3];
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 4];
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 5];
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 6];
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 7];
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 8];
					zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 9];
				}
			}
			else
			{
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 0];
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 1];
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 2];
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 3];
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 4];
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 5];
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 6];
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 7];
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 8];
				zapisiUFajl = zapisiUFajl + procitano[1000 + 10 * i + 9];
			}
		}

		// Characters 2200 to 2999 are copied unchanged.
		for (int i = 2200; i < 3000; i++)
		{
			zapisiUFajl = zapisiUFajl + procitano[i];	
		}
		
		// From offset 3000 there are two characters per element slot: "00" when levelZavrsen is 1,
		// and otherwise tipElemenata and element written as text. Copying resumes at 3112, so this
		// assumes 2 * BROJ_ELEMENATA equals 112 and that both values are single digits.
		for (int i = 0; i < BROJ_ELEMENATA; i++)
		{
			if (resenLevel == 1)
			{
				zapisiUFajl = zapisiUFajl + "00";
			}
			else
			{
				zapisiUFajl = zapisiUFajl + Convert.ToString (tipElemenata [i]); // upisujemo tip elementa
				zapisiUFajl = zapisiUFajl + Convert.ToString (element [i]); // upisujemo element po element, koji se sve upisuju u jednom redu u fajlu
			}
		}

		// Everything from 3112 to the end of the stored text is carried over.
		for (int i = 3112; i < procitano.Length; i++)
		{
			zapisiUFajl = zapisiUFajl + procitano[i];	
		}
		
		// Overwrites the whole player file with the rebuilt string.
		File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", zapisiUFajl);
	}
}
