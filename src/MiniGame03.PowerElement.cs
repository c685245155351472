/*
 * Runs the board logic for a grid of tiles whose cells are indexed row * BROJ_KOLONA + column,
 * with row 0 highest on screen. DaLiImaPoteza flood-fills the group of same-type neighbours around
 * a tapped cell into indexiVezanihElemenata. PostaviPocetneVrednostiZaParticles and
 * PostaviNoveVrednostiZaPozicijeElemenata both read that list: the first scores and bursts the
 * group, the second compacts each column, refills the top with VratiNoviElement and raises tiles
 * so AnimirajPomeranjeElemenata can drop them frame by frame. Power tiles of type 6 and 7 go
 * through DaLiJePritisnutPowerElement, then PostaviPocetnePozicijePowerElementa, then
 * AnimirajKretanjePowerElementa each frame, which sweeps a row (6) or a row and column (7) and
 * appends each cleared cell to the same list. The list uses -100 as its empty-slot marker and is
 * filled contiguously from slot 0, so VratiBrojElemenataNiza equals its used length.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame03 : MonoBehaviour
{ 

	/// <summary>
	/// Collects into indexiVezanihElemenata every cell reachable from rbElementa through orthogonal
	/// neighbours of equal vrstaElementa whose elementPostoji is true, and returns true only when
	/// the group holds at least two cells. The start cell itself is not checked against
	/// elementPostoji. Example with BROJ_KOLONA 12: starting at 13 with a matching neighbour at 14,
	/// and 14 matching 26, the list ends as 13, 14, 26 and the result is true.
	/// </summary>
	public bool DaLiImaPoteza(int rbElementa)
	{
		bool daLiImaPoteza = true;
		
		//startnaPozicija
		indexAktivnogElementa = rbElementa;

		// Every slot goes back to the -100 marker so the count and the duplicate check see only
		// this search's cells.
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			indexiVezanihElemenata[i] = -100;
		}
		ukupanBrojVezanihElemenata = 0;

		//startna
		indexiVezanihElemenata[0] = rbElementa;
		ukupanBrojVezanihElemenata = 1;

		int indexElementaUNizu;
				
		// The list is scanned while it grows: the for condition rereads brojElemenataNiza after
		// each cell, so appended cells are visited in the same pass, and the for can only end
		// after a cell that added nothing, so the while finishes after one pass.
		int brojElemenataNiza = VratiBrojElemenataNiza();
		int brojElemenataNizaProvereno = 0;
		while (brojElemenataNiza != brojElemenataNizaProvereno)
		{
			for(int i = 0; i < brojElemenataNiza; i++)
			{
				indexElementaUNizu = indexiVezanihElemenata[i];

				//prvo levo
				if ((indexElementaUNizu % BROJ_KOLONA) > 0) 
				{
					// A column above zero guards the left step so index - 1 does not wrap to the
					// previous row's last column.
					if ((vrstaElementa [indexElementaUNizu] == vrstaElementa [indexElementaUNizu - 1]) && (elementPostoji [indexElementaUNizu - 1] == true)) 
					{
						// DaLiJeVecElementUpisanUNiz keeps each cell in the list once; without it
						// two matching neighbours would keep re-adding each other and the list
						// would keep growing.
						if (DaLiJeVecElementUpisanUNiz (indexElementaUNizu - 1) == false)
						{
							indexiVezanihElemenata [ukupanBrojVezanihElemenata] = indexElementaUNizu - 1;
							ukupanBrojVezanihElemenata++;
						}
					}
				}
				//desno
				if ((indexElementaUNizu % BROJ_KOLONA) < 11) 
				{
					// The literal 11 is used as the last column index, so the right step is only
					// taken from columns 0 to 10.
					if ((vrstaElementa [indexElementaUNizu] == vrstaElementa [indexElementaUNizu + 1]) && (elementPostoji [indexElementaUNizu + 1] == true)) {
						if (DaLiJeVecElementUpisanUNiz (indexElementaUNizu + 1) == false) 
						{
							indexiVezanihElemenata [ukupanBrojVezanihElemenata] = indexElementaUNizu + 1;
							ukupanBrojVezanihElemenata++;
						}
					}
				}
				//gore
				if (indexElementaUNizu > 11) 
				{
					// Indexes above 11 are treated as lying below the first row, so subtracting
					// BROJ_KOLONA stays non-negative.
					if ((vrstaElementa [indexElementaUNizu] == vrstaElementa [indexElementaUNizu - BROJ_KOLONA]) && (elementPostoji[indexElementaUNizu - BROJ_KOLONA] == true)) {
						if (DaLiJeVecElementUpisanUNiz (indexElementaUNizu - BROJ_KOLONA) == false) 
						{
							indexiVezanihElemenata [ukupanBrojVezanihElemenata] = indexElementaUNizu - BROJ_KOLONA;
							ukupanBrojVezanihElemenata++;
						}
					}
				}
				//dole
				if (indexElementaUNizu < 72) 
				{
					// Indexes under 72 are treated as lying above the last row before BROJ_KOLONA
					// is added.
					if ((vrstaElementa [indexElementaUNizu] == vrstaElementa [indexElementaUNizu + BROJ_KOLONA]) && (elementPostoji [indexElementaUNizu + BROJ_KOLONA] == true )) {
						if (DaLiJeVecElementUpisanUNiz (indexElementaUNizu + BROJ_KOLONA) == false) 
						{
							indexiVezanihElemenata [ukupanBrojVezanihElemenata] = indexElementaUNizu + BROJ_KOLONA;
							ukupanBrojVezanihElemenata++;
						}
					}
				}
				brojElemenataNizaProvereno = brojElemenataNiza;

				brojElemenataNiza = VratiBrojElemenataNiza();
			}
		}
		
		// A count of 1 means the tapped cell has no matching neighbour.
		if (brojElemenataNiza > 1) 
		{
			daLiImaPoteza = true;
		} 
		else 
		{
			daLiImaPoteza = false;
		}
		return daLiImaPoteza;
	}
	

	
	/// <summary>
	/// Scans every slot, used or not; a -100 entry can never equal a cell index, so the used length
	/// is not needed.
	/// </summary>
	public bool DaLiJeVecElementUpisanUNiz(int ind)
	{
		bool daLiJeVecElementUpisan = false;
		for(int i = 0;i < BROJ_ELEMENATA; i++)
		{
			if (ind == indexiVezanihElemenata [i]) {
				daLiJeVecElementUpisan = true;
			}
		}
		return daLiJeVecElementUpisan;
	}
	
	/// <summary>
	/// Counts slots that are not -100. Because entries are written from slot 0 upward without gaps,
	/// this is also the length of the used prefix, which the callers use as their loop bound.
	/// </summary>
	public int VratiBrojElemenataNiza()
	{
		int brojElemenata = 0;
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			if (indexiVezanihElemenata[i] != -100)
				brojElemenata++;
		}
		return brojElemenata;
	}
	



	
	/// <summary>
	/// For each cell in the group, hides its miniGameDrvenaPodloga object and, only where
	/// podlogaPostoji is set, adds 25 points, starts the point and score animations and launches
	/// the cell's five particles from their start positions. Particles of cell n occupy slots 5n to
	/// 5n + 4, so cell 14 uses slots 70 to 74.
	/// </summary>
	public void PostaviPocetneVrednostiZaParticles()
	{
		int brojElemenataNiza = VratiBrojElemenataNiza();
		for (int i = 0; i < brojElemenataNiza; i++) 
		{
			miniGameDrvenaPodloga[indexiVezanihElemenata[i]].SetActive(false);
			
			if (podlogaPostoji[indexiVezanihElemenata[i]]) 
			{
				// A zero clock restarts the trajectory that AnimirajParticles computes from start
				// position and elapsed time.
				timeOfAnimationParticles [indexiVezanihElemenata[i]] = 0f;
				animacijaUTokuParticles [indexiVezanihElemenata[i]] = true;

				PostaviParametreZaPocetakAnimacijePoena(indexiVezanihElemenata[i]);
				currentPlayerBrojPoena += 25;
				PostaviParametreZaPocetakAnimacijeScore();

				textScore.text = System.Convert.ToString (currentPlayerBrojPoena);	
				LokalizujPrikazTextScore(currentPlayerBrojPoena);

				
				miniGameParticlesDrvenePodloge [5 * indexiVezanihElemenata[i] + 0].SetActive (true);
				miniGameParticlesDrvenePodloge [5 * indexiVezanihElemenata[i] + 1].SetActive (true);
				miniGameParticlesDrvenePodloge [5 * indexiVezanihElemenata[i] + 2].SetActive (true);
				miniGameParticlesDrvenePodloge [5 * indexiVezanihElemenata[i] + 3].SetActive (true);
				miniGameParticlesDrvenePodloge [5 * indexiVezanihElemenata[i] + 4].SetActive (true);
				
				trenutnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 0] = pocetnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 0];
				trenutnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 0] = pocetnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 0];
				
				trenutnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 1] = pocetnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 1];
				trenutnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 1] = pocetnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 1];
				
				trenutnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 2] = pocetnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 2];
				trenutnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 2] = pocetnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 2];
				
				trenutnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 3] = pocetnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 3];
				trenutnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 3] = pocetnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 3];
				
				trenutnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 4] = pocetnaPozicijaXParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 4];
				trenutnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 4] = pocetnaPozicijaYParticleDrvenePodloge [5 * indexiVezanihElemenata[i] + 4];
			}
		}
	}



	/// <summary>
	/// Advances every running burst by one frame. Each burst's clock runs at twice real time, and
	/// each particle follows a projectile path: x = x0 + BRZINA_PARTICLES·cos(alpha)·t and y = y0 +
	/// BRZINA_PARTICLES·sin(alpha)·t − 500·t², a constant downward pull of 1000; at t = 0.4 the
	/// fall term is 80 units. Angles are in radians, as Mathf.Cos and Mathf.Sin expect.
	/// </summary>
	public void AnimirajParticles()
	{
		float deltaVreme = Time.deltaTime;
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			if (animacijaUTokuParticles [i] == true) 
			{
				// The clock advances for every running cell, but only cells that still have
				// podlogaPostoji are moved below.
				timeOfAnimationParticles [i] += 2.0f * deltaVreme;
			}
		}
		
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			if (animacijaUTokuParticles [i] == true && podlogaPostoji[i]) 
			{
				trenutnaPozicijaXParticleDrvenePodloge [5 * i + 0] = pocetnaPozicijaXParticleDrvenePodloge [5 * i + 0] + BRZINA_PARTICLES * Mathf.Cos (alphaParticleDrvenePodloge [5 * i + 0]) *  timeOfAnimationParticles[i];
				trenutnaPozicijaYParticleDrvenePodloge [5 * i + 0] = pocetnaPozicijaYParticleDrvenePodloge [5 * i + 0] + BRZINA_PARTICLES * Mathf.Sin (alphaParticleDrvenePodloge [5 * i + 0]) *  timeOfAnimationParticles[i] - 1000f * timeOfAnimationParticles[i] *  timeOfAnimationParticles[i] / 2;
				
				trenutnaPozicijaXParticleDrvenePodloge [5 * i + 1] = pocetnaPozicijaXParticleDrvenePodloge [5 * i + 1] + BRZINA_PARTICLES * Mathf.Cos (alphaParticleDrvenePodloge [5 * i + 1]) *  timeOfAnimationParticles[i];
				trenutnaPozicijaYParticleDrvenePodloge [5 * i + 1] = pocetnaPozicijaYParticleDrvenePodloge [5 * i + 1] + BRZINA_PARTICLES * Mathf.Sin (alphaParticleDrvenePodloge [5 * i + 1]) *  timeOfAnimationParticles[i] - 1000f * timeOfAnimationParticles[i] *  timeOfAnimationParticles[i] / 2;
				
				trenutnaPozicijaXParticleDrvenePodloge [5 * i + 2] = pocetnaPozicijaXParticleDrvenePodloge [5 * i + 2] + BRZINA_PARTICLES * Mathf.Cos (alphaParticleDrvenePodloge [5 * i + 2]) *  timeOfAnimationParticles[i];
				trenutnaPozicijaYParticleDrvenePodloge [5 * i + 2] = pocetnaPozicijaYParticleDrvenePodloge [5 * i + 2] + BRZINA_PARTICLES * Mathf.Sin (alphaParticleDrvenePodloge [5 * i + 2]) *  timeOfAnimationParticles[i] - 1000f * timeOfAnimationParticles[i] *  timeOfAnimationParticles[i] / 2;
				
				trenutnaPozicijaXParticleDrvenePodloge [5 * i + 3] = pocetnaPozicijaXParticleDrvenePodloge [5 * i + 3] + BRZINA_PARTICLES * Mathf.Cos (alphaParticleDrvenePodloge [5 * i + 3]) *  timeOfAnimationParticles[i];
				trenutnaPozicijaYParticleDrvenePodloge [5 * i + 3] = pocetnaPozicijaYParticleDrvenePodloge [5 * i + 3] + BRZINA_PARTICLES * Mathf.Sin (alphaParticleDrvenePodloge [5 * i + 3]) *  timeOfAnimationParticles[i] - 1000f * timeOfAnimationParticles[i] *  timeOfAnimationParticles[i] / 2;
				
				trenutnaPozicijaXParticleDrvenePodloge [5 * i + 4] = pocetnaPozicijaXParticleDrvenePodloge [5 * i + 4] + BRZINA_PARTICLES * Mathf.Cos (alphaParticleDrvenePodloge [5 * i + 4]) *  timeOfAnimationParticles[i];
				trenutnaPozicijaYParticleDrvenePodloge [5 * i + 4] = pocetnaPozicijaYParticleDrvenePodloge [5 * i + 4] + BRZINA_PARTICLES * Mathf.Sin (alphaParticleDrvenePodloge [5 * i + 4]) *  timeOfAnimationParticles[i] - 1000f * timeOfAnimationParticles[i] *  timeOfAnimationParticles[i] / 2;
				
				// Z stays at +1; only X and Y change.
				miniGameParticlesDrvenePodloge[5 * i + 0].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge [5 * i + 0], trenutnaPozicijaYParticleDrvenePodloge [5 * i + 0], +1);
				miniGameParticlesDrvenePodloge[5 * i + 1].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge [5 * i + 1], trenutnaPozicijaYParticleDrvenePodloge [5 * i + 1], +1);
				miniGameParticlesDrvenePodloge[5 * i + 2].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge [5 * i + 2], trenutnaPozicijaYParticleDrvenePodloge [5 * i + 2], +1);
				miniGameParticlesDrvenePodloge[5 * i + 3].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge [5 * i + 3], trenutnaPozicijaYParticleDrvenePodloge [5 * i + 3], +1);
				miniGameParticlesDrvenePodloge[5 * i + 4].transform.localPosition = new Vector3(trenutnaPozicijaXParticleDrvenePodloge [5 * i + 4], trenutnaPozicijaYParticleDrvenePodloge [5 * i + 4], +1);
			}
		}
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			// All five Y values must be under the limit, so the burst keeps running while any
			// particle is still above it.
			if (animacijaUTokuParticles [i] == true && podlogaPostoji[i] && trenutnaPozicijaYParticleDrvenePodloge [5 * i + 0] < PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y
			    && trenutnaPozicijaYParticleDrvenePodloge [5 * i + 1] < PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y
			    && trenutnaPozicijaYParticleDrvenePodloge [5 * i + 2] < PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y
			    && trenutnaPozicijaYParticleDrvenePodloge [5 * i + 3] < PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y
			    && trenutnaPozicijaYParticleDrvenePodloge [5 * i + 4] < PARTICLE_IZASAO_VAN_EKRANA_KOORDINATA_Y) 
			{
				animacijaUTokuParticles [i] = false;
				
				// With podlogaPostoji cleared, later matches or sweeps on this cell give no points
				// and no burst.
				podlogaPostoji[i] = false;
				miniGameParticlesDrvenePodloge[5 * i + 0].SetActive(false);
				miniGameParticlesDrvenePodloge[5 * i + 1].SetActive(false);
				miniGameParticlesDrvenePodloge[5 * i + 2].SetActive(false);
				miniGameParticlesDrvenePodloge[5 * i + 3].SetActive(false);
				miniGameParticlesDrvenePodloge[5 * i + 4].SetActive(false);
			}
		}
	}
	

	/// <summary>
	/// Rebuilds every column after a group is removed. Working from the bottom row (6) up, each
	/// existing cell not in the list moves to the next unassigned slot counted from the bottom
	/// whose elementPostoji is true, so slots with elementPostoji false are stepped over and never
	/// filled. Slots left over at the top get new types from VratiNoviElement. Each moved or new
	/// tile's current Y is raised by 128 per row of fall, and AnimirajPomeranjeElemenata later
	/// lowers it back to krajnjaPozicijaYElementa.
	/// </summary>
	public void PostaviNoveVrednostiZaPozicijeElemenata()
	{
		int[] kolikoImaElemenataKojiSeMenjajuUKoloni = new int[BROJ_KOLONA];
		
		for (int kolona = 0; kolona < BROJ_KOLONA; kolona++) 
		{
			kolikoImaElemenataKojiSeMenjajuUKoloni[kolona] = KolikoImaElemenataKojiSeMenjajuUKoloni(kolona);
		}
		
		
		for (int i = 0; i < BROJ_KOLONA; i++) 
		{
			// Scratch copies of one column indexed by row; novaElementPostoji marks which slots
			// may receive a tile.
			int[] novaVrstaElementa = new int[7];
			bool[] novaElementPostoji = new bool[7];
			int[] novaBrojEnterPressed = new int[7];
			
			int nextRow;
			for (nextRow = 6; nextRow >=0; nextRow--) 
			{
				novaVrstaElementa [nextRow] = vrstaElementa [i + nextRow * BROJ_KOLONA];
				novaElementPostoji [nextRow] = elementPostoji [i + nextRow * BROJ_KOLONA];
				
				novaBrojEnterPressed[nextRow] = 0;
			}
			
			// existRow is the next slot, counted from the bottom, still waiting for a tile;
			// placing tiles in bottom-to-top order keeps their order in the column.
			int existRow = 6;
			int maxEnterRed = 0;
			int numberOfVezaniElementiInColumn = 0;
			
			for (int blockRow = 6; blockRow >= 0; blockRow --)
			{
				if (elementPostoji [i + blockRow * BROJ_KOLONA] == true) 
				{
					if (DaLiJeElementUNizuVezanihElemenata(i + blockRow * BROJ_KOLONA) == false)
					{
						bool isBlockPlaced = false;
						
						while (isBlockPlaced == false && existRow >= 0 )
						{
							if (novaElementPostoji[existRow] == true)
							{
								isBlockPlaced = true;
								novaVrstaElementa [existRow] = vrstaElementa [i + blockRow * BROJ_KOLONA];
								// Fall distance in rows. Example: with a grouped cell at row 6 and
								// a tile at row 5, the tile lands in slot 6 with a fall of 1.
								novaBrojEnterPressed[existRow] = existRow - blockRow;
								if (novaBrojEnterPressed[existRow] > maxEnterRed) 
								{
									maxEnterRed = novaBrojEnterPressed[existRow];
								}
							}
							// existRow moves up past every slot it checks, so a slot with
							// elementPostoji false is skipped and the tile takes the next one
							// above.
							existRow--;
						}
					}
					else
					{
						// Grouped cells are not copied; their count becomes the fall distance of
						// the new tiles dropped in on top.
						numberOfVezaniElementiInColumn++;
					}
				}
			}
			
			// Slots from existRow up to row 0 got no surviving tile and receive new types. In the
			// example above, rows 0 to 5 shift into slots 1 to 6, leaving slot 0, which gets a new
			// type and a fall of 1.
			for (int emptyRow = existRow; emptyRow >= 0; emptyRow--)
			{
				if (novaElementPostoji[emptyRow] == true)
				{
					novaVrstaElementa[emptyRow] = VratiNoviElement(VRSTA_ELEMENTA_MIN,VRSTA_ELEMENTA_MAX);
					novaBrojEnterPressed[emptyRow] = numberOfVezaniElementiInColumn;
				}
			}
			
			for (nextRow = 6; nextRow >= 0 ; nextRow--)
			{
				if (elementPostoji [i + nextRow * BROJ_KOLONA] == true)
				{
					vrstaElementa [i + nextRow * BROJ_KOLONA] = novaVrstaElementa[nextRow];
					
					// The current Y is raised by fall × 128 while the resting Y stays the same, so
					// the tile falls back into its own slot.
					trenutnaPozicijaYElementa [i + nextRow * BROJ_KOLONA] = trenutnaPozicijaYElementa [i + nextRow * BROJ_KOLONA] + novaBrojEnterPressed[nextRow] * 128;
					// The sprite is taken from the template object for the type, so
					// mustraMiniGameElementi needs an entry for every type VratiNoviElement can
					// return, including 6 and 7.
					miniGameElementi [i + nextRow * BROJ_KOLONA].GetComponent<SpriteRenderer> ().sprite = mustraMiniGameElementi [vrstaElementa [i + nextRow * BROJ_KOLONA]].GetComponent<SpriteRenderer> ().sprite;	
				}
			}
		}
		
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			// Positions are applied to every cell so the raised tiles show in their start spots
			// before the first fall frame.
			miniGameElementi[i].transform.localPosition = new Vector3 (trenutnaPozicijaXElementa[i], trenutnaPozicijaYElementa[i], +1);
		}
		
		timeOfAnimationPomeranjaElemenata = 0f;
	}
	
	

	/// <summary>
	/// Moves each existing tile down by BRZINA_SPUSTANJA_ELEMENATA × this frame's delta, clamps it
	/// at krajnjaPozicijaYElementa, and returns true once every existing tile rests there; it is
	/// meant to be called each frame until it returns true. A tile raised by 256 takes 256 /
	/// BRZINA_SPUSTANJA_ELEMENATA seconds.
	/// </summary>
	public bool AnimirajPomeranjeElemenata()
	{
		bool daLiJeKraj = true;
		// Holds only this frame's delta, not accumulated time, because each step is relative to
		// the current Y.
		timeOfAnimationPomeranjaElemenata = Time.deltaTime;
		
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			if(elementPostoji [i] == true)
			{
				trenutnaPozicijaYElementa [i] = trenutnaPozicijaYElementa [i] - BRZINA_SPUSTANJA_ELEMENATA * timeOfAnimationPomeranjaElemenata;
			}
		}
		
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			// Clamping removes the overshoot of the last frame so the equality test below can
			// succeed.
			if (elementPostoji [i] == true && trenutnaPozicijaYElementa[i] < krajnjaPozicijaYElementa[i])
			{
				trenutnaPozicijaYElementa[i] = krajnjaPozicijaYElementa[i];
			}
		}
		
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			if (elementPostoji [i] == true && trenutnaPozicijaYElementa[i] != krajnjaPozicijaYElementa[i])
			{
				daLiJeKraj = false;
			}
		}
		
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			miniGameElementi[i].transform.localPosition = new Vector3 (trenutnaPozicijaXElementa[i], trenutnaPozicijaYElementa[i], +1);
		}
		
		return daLiJeKraj;
	}
	
	/// <summary>
	/// Counts list entries whose column (entry modulo BROJ_KOLONA) equals the given column; with
	/// BROJ_KOLONA 12, entries 13 and 25 both count for column 1.
	/// </summary>
	public int KolikoImaElemenataKojiSeMenjajuUKoloni(int index)
	{
		int kolikoImaElemenata = 0;
		int brojElemenataNiza = VratiBrojElemenataNiza();
		for (int i = 0; i < brojElemenataNiza; i++) 
		{
			if (index == indexiVezanihElemenata[i] % BROJ_KOLONA)
			{
				kolikoImaElemenata++;
			}
		}
		return kolikoImaElemenata;
	}
	

	
	/// <summary>
	/// Searches only the used prefix, relying on the list being filled contiguously from slot 0.
	/// </summary>
	public bool DaLiJeElementUNizuVezanihElemenata(int indexElementa)
	{
		bool daLiJeNadjen = false;
		
		int brojElemenataNiza = VratiBrojElemenataNiza();
		for (int i = 0; i < brojElemenataNiza; i++) 
		{
			if(indexElementa == indexiVezanihElemenata[i])
			{
				daLiJeNadjen = true;
			}
		}
		
		return daLiJeNadjen;
	}
	
	/// <summary>
	/// Picks a tile type: min to max − 1 share 0.97 of the roll range evenly, the next
	/// VEROVATNOCA_POWER_2 of the range gives type 6 and what remains up to 1 gives type 7. Example
	/// with min 0 and max 6: each slice is 0.97 / 6 ≈ 0.1617, so a roll of 0.5 falls in slice 3
	/// (0.485 to 0.647) and returns 3, while a roll of 0.98 returns 6 when VEROVATNOCA_POWER_2 is
	/// above 0.01.
	/// </summary>
	public int VratiNoviElement(int min, int max)
	{
		int noviElement = 0;
		int razlika = (max - min);
		float verovatnocaZaElement = 1.0f / razlika;
		// Taking 0.03 / razlika off each slice leaves 0.03 of the range above the normal types for
		// the two power types.
		verovatnocaZaElement = verovatnocaZaElement - (0.03f / razlika);
		
		float random = Random.Range (0.0f,1.0f);
		if (random < (razlika * verovatnocaZaElement)) 
		{
			for (int minIndex = 0; minIndex < razlika; minIndex++) 
			{
				// The slice chosen is the roll divided by the slice width, rounded down.
				if (random >= minIndex * verovatnocaZaElement && random < ((minIndex + 1) * verovatnocaZaElement)) 
				{
					noviElement = minIndex + min;
				}
			}
		}
		
		if (random >= (razlika * verovatnocaZaElement)) 
		{
			if (random >= (razlika * verovatnocaZaElement) && random < ((razlika * verovatnocaZaElement) + VEROVATNOCA_POWER_2)) 
			{
				noviElement = 6;
			}
			if (random >= ((razlika * verovatnocaZaElement) + VEROVATNOCA_POWER_2)) 
			{
				noviElement = 7;
			}
		}
		return noviElement;
	}





	/// <summary>
	/// Makes every existing type 6 or 7 tile pulse with scale 1 + 0.1·sin(10t), swinging between
	/// 0.9 and 1.1 with a period of about 0.63 seconds. Each tile has its own clock, so tiles that
	/// started pulsing at different times stay out of phase.
	/// </summary>
	public void AnimirajPulsiranjePowerElemenata()
	{
		float deltaVreme = Time.deltaTime;
		
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			if (elementPostoji[i] == true)
			{
				if(vrstaElementa[i] == 6 || vrstaElementa[i] == 7)
				{
					timeOfAnimationPowerElemenata[i] += deltaVreme;
					
					sizePowerElemenata[i] = 1 +  0.1f * Mathf.Sin(10f * timeOfAnimationPowerElemenata[i]);
					miniGameElementi[i].transform.localScale = new Vector3(sizePowerElemenata[i],sizePowerElemenata[i],+1);
				}
			}
		}
	}
	
	/// <summary>
	/// Sets every tile, whatever its type, back to scale 1 and zeroes its clock, so the next pulse
	/// starts from full size.
	/// </summary>
	public void UgasiPulsiranjePowerElemenata()
	{
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			sizePowerElemenata[i] = 1;
			timeOfAnimationPowerElemenata[i] = 0f;
			
			miniGameElementi[i].transform.localScale = new Vector3(sizePowerElemenata[i],sizePowerElemenata[i],+1);
		}
	}
	
	/// <summary>
	/// Returns true for a type 6 or 7 tile and records it as the active power tile in
	/// indexAktivnogElementa and aktivanPowerElement; for any other type no state changes.
	/// PostaviPocetnePozicijePowerElementa reads both fields, so this call has to come first.
	/// </summary>
	public bool DaLiJePritisnutPowerElement(int index)
	{
		bool daLiJePowerElement = false;
		if (vrstaElementa [index] == 6)
		{
			indexAktivnogElementa = index;
			aktivanPowerElement = 6;
			daLiJePowerElement = true;
		}
		if (vrstaElementa [index] == 7)
		{
			indexAktivnogElementa = index;
			aktivanPowerElement = 7;
			daLiJePowerElement = true;
		}
		return daLiJePowerElement;
	}
	
	/// <summary>
	/// Prepares a sweep from the active tile: stops pulsing, resets the power-burst state, records
	/// the start row and column, and places the four beams 20 units left, up, right and down of the
	/// tile. Type 6 shows only the left and right beams, type 7 all four. The tile is removed from
	/// play, hidden and made the first list entry, so the later refill treats its cell as cleared.
	/// </summary>
	public void PostaviPocetnePozicijePowerElementa()
	{
		
		UgasiPulsiranjePowerElemenata();
		
		PostaviPocetneVrednostiZaSveParticlesIzPowerParticles ();
		PostaviPocetneVrednostiZaParticlesIzPowerParticles(indexAktivnogElementa);  //Za napravljeni element
		
		
		// Example with BROJ_KOLONA 12: index 30 gives column 6 and row 2.
		powerParticlePocetnaKolona = indexAktivnogElementa % BROJ_KOLONA;
		powerParticlePocetniRed = indexAktivnogElementa / BROJ_KOLONA;
		
		// Reached row and column start at the tile's own, so the first sweep frame scans from
		// there.
		powerParticle1StigaoDoKolone = powerParticlePocetnaKolona;
		powerParticle2StigaoDoReda = powerParticlePocetniRed;
		powerParticle3StigaoDoKolone = powerParticlePocetnaKolona;
		powerParticle4StigaoDoReda = powerParticlePocetniRed;
		
		kretanjePowerElemenataZavrseno = false;
		
		trenutnaPozicijaXPowerElementaParticle [0] = trenutnaPozicijaXElementa [indexAktivnogElementa] +  -20f;
		trenutnaPozicijaYPowerElementaParticle [0] = trenutnaPozicijaYElementa [indexAktivnogElementa];
		
		trenutnaPozicijaXPowerElementaParticle [1] = trenutnaPozicijaXElementa [indexAktivnogElementa];
		trenutnaPozicijaYPowerElementaParticle [1] = trenutnaPozicijaYElementa [indexAktivnogElementa] +  20f;
		
		trenutnaPozicijaXPowerElementaParticle [2] = trenutnaPozicijaXElementa [indexAktivnogElementa] +  20f;
		trenutnaPozicijaYPowerElementaParticle [2] = trenutnaPozicijaYElementa [indexAktivnogElementa];
		
		trenutnaPozicijaXPowerElementaParticle [3] = trenutnaPozicijaXElementa [indexAktivnogElementa];
		trenutnaPozicijaYPowerElementaParticle [3] = trenutnaPozicijaYElementa [indexAktivnogElementa] +  -20f;
		
		for (int i = 0; i < 4; i++) 
		{
			powerElementiParticle[i].transform.localPosition =  new Vector3(trenutnaPozicijaXPowerElementaParticle[i],trenutnaPozicijaYPowerElementaParticle[i],+1);
			
		}
		
		for (int i = 0; i < 4; i++) 
		{
			powerElementiParticle[i].SetActive (false);
		}
		if (aktivanPowerElement == 6)
		{
			powerElementiParticle[0].SetActive(true);
			powerElementiParticle[2].SetActive(true);
		}
		if (aktivanPowerElement == 7)
		{
			for (int i = 0; i < 4; i++) 
			{
				powerElementiParticle[i].SetActive(true);
			}
		}
		
		// Every swept cell, this one included, loses elementPostoji, which lets the sweep loops
		// skip cells already taken; AnimirajKretanjePowerElementa restores the flag on all listed
		// cells when the sweep ends.
		elementPostoji[indexAktivnogElementa] = false;
		miniGameElementi [indexAktivnogElementa].SetActive (false);
		
		// The sweep appends further cells from slot 1 onward, using ukupanBrojVezanihElemenata as
		// the write position.
		indexiVezanihElemenata [0] = indexAktivnogElementa;
		ukupanBrojVezanihElemenata = 1;
	}
	
	
	/// <summary>
	/// Advances the sweep by one frame and returns true once it is over. Each beam moves 1000 units
	/// per second; after it moves, its reached column or row is recomputed and every still-present
	/// cell between the start and that point is cleared, hidden and appended to the list, earning
	/// 100 points and a burst where podlogaPostoji is set. Because cleared cells lose
	/// elementPostoji, rescanning from the start each frame never takes a cell twice. After the
	/// end, calls return true at once until PostaviPocetnePozicijePowerElementa resets the flag.
	/// </summary>
	public bool AnimirajKretanjePowerElementa()
	{	
		bool daLiJeKretanjePowerElementaGotovo = false;
		
		bool powerParticle1JeStigao = false;
		bool powerParticle2JeStigao = false;
		bool powerParticle3JeStigao = false;
		bool powerParticle4JeStigao = false;
		
		
		if (kretanjePowerElemenataZavrseno == false) 
		{
			
			float deltaVreme = Time.deltaTime;
			
			// At 60 frames per second the left beam moves about 16.7 units per frame.
			trenutnaPozicijaXPowerElementaParticle[0] = trenutnaPozicijaXPowerElementaParticle[0] - (1000f * deltaVreme);
			powerParticle1StigaoDoKolone = PreracunajDoKojeJeKoloneStigaoPowerElement1();
			
			for (int j = powerParticlePocetnaKolona; j >= powerParticle1StigaoDoKolone; j--)
			{
				if(elementPostoji[powerParticlePocetniRed * BROJ_KOLONA + j] == true)
				{
					elementPostoji[powerParticlePocetniRed * BROJ_KOLONA + j] = false;
					miniGameElementi[powerParticlePocetniRed * BROJ_KOLONA + j].SetActive(false);
					
					indexiVezanihElemenata[ukupanBrojVezanihElemenata] = powerParticlePocetniRed * BROJ_KOLONA + j;
					ukupanBrojVezanihElemenata ++;
					
					if(podlogaPostoji[powerParticlePocetniRed * BROJ_KOLONA + j] == true)
					{
						PostaviParametreZaPocetakAnimacijePoena(powerParticlePocetniRed * BROJ_KOLONA + j);
						currentPlayerBrojPoena += 100;
						PostaviParametreZaPocetakAnimacijeScore();

						textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
						LokalizujPrikazTextScore(currentPlayerBrojPoena);	
						
						PostaviPocetneVrednostiZaParticlesIzPowerParticles (powerParticlePocetniRed * BROJ_KOLONA + j);
					}
				}
			}
			
			
			trenutnaPozicijaXPowerElementaParticle[2] = trenutnaPozicijaXPowerElementaParticle[2] + (1000f * deltaVreme);
			powerParticle3StigaoDoKolone = PreracunajDoKojeJeKoloneStigaoPowerElement3();
			
			for (int j = powerParticlePocetnaKolona; j <= powerParticle3StigaoDoKolone; j++)
			{
				if(elementPostoji[powerParticlePocetniRed * BROJ_KOLONA + j] == true)
				{
					elementPostoji[powerParticlePocetniRed * BROJ_KOLONA + j] = false;
					miniGameElementi[powerParticlePocetniRed * BROJ_KOLONA + j].SetActive(false);
					
					indexiVezanihElemenata[ukupanBrojVezanihElemenata] = powerParticlePocetniRed * BROJ_KOLONA + j;
					ukupanBrojVezanihElemenata ++;
					
					if(podlogaPostoji[powerParticlePocetniRed * BROJ_KOLONA + j] == true)
					{
						PostaviParametreZaPocetakAnimacijePoena(powerParticlePocetniRed * BROJ_KOLONA + j);
						currentPlayerBrojPoena += 100;
						PostaviParametreZaPocetakAnimacijeScore();

						textScore.text = System.Convert.ToString (currentPlayerBrojPoena);	
						LokalizujPrikazTextScore(currentPlayerBrojPoena);	
						
						
						PostaviPocetneVrednostiZaParticlesIzPowerParticles (powerParticlePocetniRed * BROJ_KOLONA + j);
					}
				}
			}
			
			// Vertical beams move only for type 7; for type 6 they stay put and count as arrived.
			if (aktivanPowerElement == 7)
			{
				
				trenutnaPozicijaYPowerElementaParticle[1] = trenutnaPozicijaYPowerElementaParticle[1] + (1000f * deltaVreme);
				powerParticle2StigaoDoReda = PreracunajDoKogJeRedaStigaoPowerElement2();
				
				// Row numbers fall as the up beam rises, so this walks from the start row toward
				// row 0.
				for (int j = powerParticlePocetniRed; j >= powerParticle2StigaoDoReda; j--)
				{
					if(elementPostoji[powerParticlePocetnaKolona + j * BROJ_KOLONA] == true)
					{
						elementPostoji[powerParticlePocetnaKolona + j * BROJ_KOLONA] = false;
						miniGameElementi[powerParticlePocetnaKolona + j * BROJ_KOLONA].SetActive(false);
						
						indexiVezanihElemenata[ukupanBrojVezanihElemenata] = powerParticlePocetnaKolona + j * BROJ_KOLONA;
						ukupanBrojVezanihElemenata ++;
						
						if(podlogaPostoji[powerParticlePocetnaKolona + j * BROJ_KOLONA] == true)
						{
							PostaviParametreZaPocetakAnimacijePoena(powerParticlePocetnaKolona + j * BROJ_KOLONA);
							currentPlayerBrojPoena += 100;
							PostaviParametreZaPocetakAnimacijeScore();

							textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
							LokalizujPrikazTextScore(currentPlayerBrojPoena);	
							
							PostaviPocetneVrednostiZaParticlesIzPowerParticles (powerParticlePocetnaKolona + j * BROJ_KOLONA);
						}
					}
				}
				trenutnaPozicijaYPowerElementaParticle[3] = trenutnaPozicijaYPowerElementaParticle[3] - (1000f * deltaVreme);
				powerParticle4StigaoDoReda = PreracunajDoKogJeRedaStigaoPowerElement4();
				
				for (int j = powerParticlePocetniRed; j <= powerParticle4StigaoDoReda; j++)
				{
					if(elementPostoji[powerParticlePocetnaKolona + j * BROJ_KOLONA] == true)
					{
						elementPostoji[powerParticlePocetnaKolona + j * BROJ_KOLONA] = false;
						miniGameElementi[powerParticlePocetnaKolona + j * BROJ_KOLONA].SetActive(false);
						
						indexiVezanihElemenata[ukupanBrojVezanihElemenata] = powerParticlePocetnaKolona + j * BROJ_KOLONA;
						ukupanBrojVezanihElemenata ++;
						
						
						if(podlogaPostoji[powerParticlePocetnaKolona + j * BROJ_KOLONA] == true)
						{
							PostaviParametreZaPocetakAnimacijePoena(powerParticlePocetnaKolona + j * BROJ_KOLONA);
							currentPlayerBrojPoena += 100;
							PostaviParametreZaPocetakAnimacijeScore();

							textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
							LokalizujPrikazTextScore(currentPlayerBrojPoena);	
							
							
							
							PostaviPocetneVrednostiZaParticlesIzPowerParticles (powerParticlePocetnaKolona + j * BROJ_KOLONA);
						}
					}
				}
			}
			
			for (int i = 0; i < 4; i++) 
			{
				powerElementiParticle[i].transform.localPosition =  new Vector3(trenutnaPozicijaXPowerElementaParticle[i],trenutnaPozicijaYPowerElementaParticle[i],+1);
				
			}
			
			
			// The sweep ends only when both horizontal beams are past ±1152 in X and, for type 7,
			// both vertical beams are past ±704 in Y; until then the method returns false.
			if(trenutnaPozicijaXPowerElementaParticle[0] < -1152f)
			{
				powerParticle1JeStigao = true;
			}
			if(trenutnaPozicijaXPowerElementaParticle[2] > 1152f)
			{
				powerParticle3JeStigao = true;
			}
			if(aktivanPowerElement == 6)
			{
				powerParticle2JeStigao = true;
				powerParticle4JeStigao = true;
			}
			else
			{
				if(trenutnaPozicijaYPowerElementaParticle[1] > 704f)
				{
					powerParticle2JeStigao = true;
				}
				if(trenutnaPozicijaYPowerElementaParticle[3] < -704f)
				{
					powerParticle4JeStigao = true;
				}
			}
			
			
			if(powerParticle1JeStigao == true)
			{
				if(powerParticle2JeStigao == true)
				{
					if(powerParticle3JeStigao == true)
					{
						if(powerParticle4JeStigao == true)
						{
							daLiJeKretanjePowerElementaGotovo = true;
							// Listed cells get elementPostoji back, so
							// PostaviNoveVrednostiZaPozicijeElemenata counts them as grouped cells
							// to refill and not as cells to skip; the > -100 test passes over
							// empty slots.
							for(int i = 0; i < BROJ_ELEMENATA; i++)
							{
								if(indexiVezanihElemenata[i] > -100)
								{
									elementPostoji[indexiVezanihElemenata[i]] = true;
								}
							}
							kretanjePowerElemenataZavrseno = true;
						}
					}
				}
			}
			
		}
		else
		{
			daLiJeKretanjePowerElementaGotovo = true;
		}
		return daLiJeKretanjePowerElementaGotovo;
	}
	
	
	/// <summary>
	/// Returns the smallest column k whose krajnjaPozicijaXElementa[k] is at or right of the left
	/// beam, checking 11 down to 0, or -10 if none is. Since k is used directly as a cell index,
	/// the X values come from row 0.
	/// </summary>
	public int PreracunajDoKojeJeKoloneStigaoPowerElement1()
	{
		int doKojeJeKoloneStigao = -10;
		for(int k = 11; k >= 0; k--)
		{
			if(trenutnaPozicijaXPowerElementaParticle[0] <= krajnjaPozicijaXElementa[k])
			{
				doKojeJeKoloneStigao = k;
			}
		}
		return doKojeJeKoloneStigao;
	}
	
	/// <summary>
	/// Mirror of the left scan: the largest column whose X is at or left of the right beam, or -10.
	/// </summary>
	public int PreracunajDoKojeJeKoloneStigaoPowerElement3()
	{
		int doKojeJeKoloneStigao = -10;
		for(int k = 0; k < BROJ_KOLONA; k++)
		{
			if(trenutnaPozicijaXPowerElementaParticle[2] >= krajnjaPozicijaXElementa[k])
			{
				doKojeJeKoloneStigao = k;
			}
		}
		return doKojeJeKoloneStigao;
	}
	
	/// <summary>
	/// Returns the smallest row j whose column-0 resting Y is at or below the up beam, or -10 if
	/// none is.
	/// </summary>
	public int PreracunajDoKogJeRedaStigaoPowerElement2()
	{
		int doKojeJeRedaStigao = -10;
		for(int j = 6; j >= 0; j--)
		{
			if(trenutnaPozicijaYPowerElementaParticle[1] >= krajnjaPozicijaYElementa[BROJ_KOLONA * j])
			{
				doKojeJeRedaStigao = j;
			}
		}
		return doKojeJeRedaStigao;
	}
	
	/// <summary>
	/// Returns the largest row j whose column-0 resting Y is at or above the down beam, or -10.
	/// Example: a beam past rows 3 and 4 but not row 5 gives 4.
	/// </summary>
	public int PreracunajDoKogJeRedaStigaoPowerElement4()
	{
		int doKojeJeRedaStigao = -10;
		for(int j = 0; j < 7; j++)
		{
			if(trenutnaPozicijaYPowerElementaParticle[3] <= krajnjaPozicijaYElementa[BROJ_KOLONA * j])
			{
				doKojeJeRedaStigao = j;
			}
		}
		return doKojeJeRedaStigao;
	}
	
	/// <summary>
	/// Shows every cell whose elementPostoji is true, which brings back cells hidden by a sweep
	/// once their flag was restored.
	/// </summary>
	public void AktivirajUgaseneElemente()
	{
		for(int i = 0; i < BROJ_ELEMENATA; i++)
		{
			if(elementPostoji[i] == true)
			{
				miniGameElementi[i].SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Clears the clock and running flag of every power-sweep burst; the per-cell call that follows
	/// it then starts the burst for a single cell.
	/// </summary>
	public void PostaviPocetneVrednostiZaSveParticlesIzPowerParticles()
	{
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			timeOfAnimationParticlesIzPowerParticles[i] = 0f;
			animacijaUTokuParticlesDrvenePodlogeIzPowerParticles[i] = false;
		}
	}



}
