/*
 * Traces connected paths across the mini-game's grid of elements and redraws each element's sprite
 * according to whether a trace reached it. PrikaziElemente clears two marker arrays, seeds three
 * cells at each end of the grid, and then calls one of two step methods in a loop until it returns
 * false. Each step reads the current cell and its open side from the fields indexTekucegElementa
 * and slobodnaVezaZaNaredniElement. It moves to a neighbour whose veza1 or veza2 faces back, marks
 * that neighbour with 0, and writes the new cell and open side back into those same fields. The
 * two step methods differ only in which marker array they write and in their index bounds. After
 * both traces, sprites are chosen per element, and putJeNadjen records whether the trace from
 * cells 0 to 2 reached cell 53.
 */
using UnityEngine;

public partial class MiniGame01 : MonoBehaviour {

	/// <summary>
	/// Returns true only when the trace started at cells 0 to 2 reaches cell 53. The trace started
	/// from the other end changes only which sprites are drawn. Because it reads veza1, veza2 and
	/// element directly, it has to run after those hold the layout to be shown.
	/// </summary>
	public bool PrikaziElemente()
	{
		bool rezultatPrikazaElemenata = false;
		
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			// -100 marks a cell as not reached. Only the value 0 counts as on a path, both in the
			// sprite choice below and in the final check.
			indexIzlaznogNiza[i] = (-100);
			indexUlaznogNiza[i] = (-100);
		}
		// Cells 0, 1 and 2 are treated as on the path before tracing starts. They therefore get
		// the +6 sprite choice below even when no neighbour connects to them.
		indexIzlaznogNiza [0] = 0;
		indexIzlaznogNiza [1] = 0;
		indexIzlaznogNiza [2] = 0;
			

		
		// The trace starts from cell 2 with open side 3. The step method resolves side 3 to the
		// neighbour at index +1, so the first cell examined is 3.
		indexTekucegElementa = 2; 
		slobodnaVezaZaNaredniElement = 3; 
	// The loop body is empty because each call advances indexTekucegElementa and
	// slobodnaVezaZaNaredniElement by one cell. The loop passes the updated fields straight back
	// in and stops at the first call that finds no neighbour connecting back.
	while(PostojiVezaSaSledecimElementomIzlaznogNiza(indexTekucegElementa, slobodnaVezaZaNaredniElement)){}

		// The second trace is seeded the same way from the far end, marking cells 53 to 55, but in
		// the input array rather than the output array.
		indexUlaznogNiza [55] = 0;
		indexUlaznogNiza [54] = 0;
		indexUlaznogNiza [53] = 0;
		
		
		// Starting at 53 with open side 1 makes the first step look at cell 52 (index -1) for a
		// veza value equal to 3.
		indexTekucegElementa = 53; 
		slobodnaVezaZaNaredniElement = 1; 
	// Uses the same stepping pattern as the first loop, but writes its marks into
	// indexUlaznogNiza. This keeps it separate from the output array that decides the result.
	while(PostojiVezaSaSledecimElementomUlaznogNiza(indexTekucegElementa, slobodnaVezaZaNaredniElement)){}


		// iscrtavanje elemenata
		for (int i = 0; i < BROJ_ELEMENATA; i++) 
		{
			int ccc;

			// A cell counts as on a path if either trace reached it. This is the only place the
			// two marker arrays are combined.
			if(indexIzlaznogNiza[i] == 0 || indexUlaznogNiza[i] == 0)
			{
				// Marked cells use the template six positions after their own element value. For
				// example, element value 2 selects mustraMiniGameElementi[8] when marked and
				// mustraMiniGameElementi[2] otherwise.
				ccc= element[i] + 6;
			}
			else
			{
				ccc= element[i];
			}
			// ako je u pitanju element is tipa kamen uvek se dohvata sliks iz mustre mini game elemenenata sa pozicijom 12 
			if(!DaLiJeElementKamen(brojLevela,i))
			{
				// ccc indexes mustraMiniGameElementi directly, so every element value plus 6 has
				// to lie within that array.
				miniGameElementi[i].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[ccc].GetComponent<SpriteRenderer>().sprite;
			}
			else
			{
				// The fixed sprite only overrides the drawing. The traces above do not consult
				// DaLiJeElementKamen, so they still pass through these cells whenever their veza
				// values connect.
				miniGameElementi[i].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[12].GetComponent<SpriteRenderer>().sprite;
			}
		}
		// provera da li je nadjen put
		if( indexIzlaznogNiza[53] == 0)
		{
			rezultatPrikazaElemenata = true;
		}
		// Overwritten on every call, so the field reflects only the most recent layout drawn.
		putJeNadjen = rezultatPrikazaElemenata ;
		
		return rezultatPrikazaElemenata;
	}



	/// <summary>
	/// One step of the trace from the starting end. Sides are numbered 1 to 4: side 1 looks at
	/// index -1 and needs a 3 there, side 3 looks at +1 and needs a 1, side 4 looks at +10 and
	/// needs a 2, and side 2 looks at -10 and needs a 4. When one of the neighbour's two veza
	/// values matches, its other veza value becomes the next open side. If nothing matches, it
	/// returns false and leaves the fields unchanged.
	/// </summary>
	public bool PostojiVezaSaSledecimElementomIzlaznogNiza(int indTekEl, int slVezaZaNaredniEl)
	{
		bool postojiVezaSaSledecimElementom = false;
		
		// Cells fall into bands 0-12, 13-22, 23-32, 33-42 and 43-52. The band tests are disjoint,
		// and within a band each direction block tests a different side value, so at most one
		// direction block runs per call. Extra conditions such as indTekEl < 12 stop a horizontal
		// step from leaving its band.
		if (indTekEl < 13)
		{
			// For example, at cell 5 with side 1 this checks cell 4. If veza1[4] is 3, the trace
			// moves to 4, marks it and continues from side veza2[4].
			if (slVezaZaNaredniEl == 1)
			{
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom = true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				// If both veza values of the neighbour match, this block runs after the one above.
				// Its choice of the next open side is the one that remains.
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			// At the start, cell 2 with side 3 checks cell 3. With veza1[3] = 1 and veza2[3] = 4,
			// the trace moves to 3, and the next call, now with side 4, checks cell 13 for a 2.
			if (slVezaZaNaredniEl == 3 && indTekEl < 12)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			// Side 4 moves down a band by adding 10. This band has no side 2 block, so a trace in
			// cells 0 to 12 never steps to -10.
			if (slVezaZaNaredniEl == 4 )
			{
				if (veza1[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 10];
				}
				
				if (veza2[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 10];
				}
			}
		}
		
		// The middle bands 13-22, 23-32 and 33-42 repeat the same four checks. The left move is
		// barred at each band's first index and the right move at its last.
		if (indTekEl >= 13 && indTekEl < 23)
		{
			if (slVezaZaNaredniEl == 1 && indTekEl > 13)
			{
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			if (slVezaZaNaredniEl == 3 && indTekEl<22)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			if (slVezaZaNaredniEl == 4 )
			{
				if (veza1[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 10];
				}
				
				if (veza2[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 10];
				}
			}
			
			// Side 2 goes back up a band. For example, from 15 it checks cell 5 for a veza value
			// of 4.
			if (slVezaZaNaredniEl == 2 )
			{
				if (veza1[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 10];
				}
				
				if (veza2[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 10];
				}
			}
		}
		
		if ( indTekEl >= 23 && indTekEl < 33)
		{
			if (slVezaZaNaredniEl == 1 && indTekEl > 23)
			{
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			if (slVezaZaNaredniEl == 3 && indTekEl < 32)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			if (slVezaZaNaredniEl == 4 )
			{
				if (veza1[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 10];
				}
				
				if (veza2[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 10];
				}
			}
			
			if (slVezaZaNaredniEl == 2 )
			{
				if (veza1[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 10];
				}
				
				if (veza2[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 10];
				}
			}
		}
		
		if (indTekEl >= 33 && indTekEl < 43)
		{
			if (slVezaZaNaredniEl == 1 && indTekEl > 33)
			{
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			if (slVezaZaNaredniEl == 3 && indTekEl < 42)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			if (slVezaZaNaredniEl == 4 )
			{
				if (veza1[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 10];
				}
				
				if (veza2[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 10];
				}
			}
			
			if (slVezaZaNaredniEl == 2 )
			{
				if (veza1[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 10];
				}
				
				if (veza2[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 10];
				}
			}
		}
		
		// This band has no side 4 block, so the trace never steps below it.
		if (indTekEl >= 43 && indTekEl < 53)
		{
			if (slVezaZaNaredniEl == 1 && indTekEl > 43)
			{
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			// Unlike the other bands, the right move here has no upper guard. That is how a trace
			// at cell 52 with side 3 can step into cell 53, the cell PrikaziElemente checks for
			// its result.
			if (slVezaZaNaredniEl == 3)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			if (slVezaZaNaredniEl == 2 )
			{
				if (veza1[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 10];
				}
				
				if (veza2[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexIzlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 10];
				}
			}
		}
		// true means the fields now describe the newly reached cell; false tells the caller's loop
		// to stop.
		return postojiVezaSaSledecimElementom; 
	}

	/// <summary>
	/// Mirror of the previous method for the trace from the far end. The side numbering and
	/// neighbour rules are the same, but marks go into indexUlaznogNiza and the last band runs up
	/// to BROJ_ELEMENATA instead of ending at 52.
	/// </summary>
	public bool		PostojiVezaSaSledecimElementomUlaznogNiza(int indTekEl, int slVezaZaNaredniEl)
	{
		bool postojiVezaSaSledecimElementom = false;
		
		
		// Cells 0 and 1 fall outside every band in this trace. A trace that reaches either of them
		// takes no further step.
		if(indTekEl > 1 && indTekEl < 13)
		{
			if (slVezaZaNaredniEl == 1)
			{
				
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			// For example, at 11 with side 3 this checks cell 12 for a 1; at 12 itself the right
			// move is barred.
			if (slVezaZaNaredniEl == 3 && indTekEl < 12)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			if (slVezaZaNaredniEl == 4 )
			{
				if (veza1[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 10];
				}
				
				if (veza2[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 10];
				}
			}
		}
		
		// The middle bands have the same shape as in the output trace, differing only in the array
		// that receives the marks.
		if (indTekEl >= 13 && indTekEl < 23)
		{
			if (slVezaZaNaredniEl == 1 && indTekEl > 13)
			{
				
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			if (slVezaZaNaredniEl == 3 && indTekEl<22)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			if (slVezaZaNaredniEl == 4 )
			{
				if (veza1[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 10];
				}
				
				if (veza2[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 10];
				}
			}
			
			if (slVezaZaNaredniEl == 2 )
			{
				if (veza1[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 10];
				}
				
				if (veza2[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 10];
				}
			}
		}
		
		if (indTekEl >= 23 && indTekEl < 33)
		{
			if (slVezaZaNaredniEl == 1 && indTekEl > 23)
			{
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			if (slVezaZaNaredniEl == 3 && indTekEl < 32)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			if (slVezaZaNaredniEl == 4 )
			{
				if (veza1[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 10];
				}
				
				if (veza2[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 10];
				}
			}
			
			if (slVezaZaNaredniEl == 2 )
			{
				if (veza1[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 10];
				}
				
				if (veza2[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 10];
				}
			}
		}
		
		if (indTekEl >= 33 && indTekEl < 43)
		{
			if (slVezaZaNaredniEl == 1 && indTekEl > 33)
			{
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			if (slVezaZaNaredniEl == 3 && indTekEl < 42)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			if (slVezaZaNaredniEl == 4 )
			{
				if (veza1[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 10];
				}
				
				if (veza2[indTekEl + 10] == 2)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 10];
				}
			}
			
			if (slVezaZaNaredniEl == 2 )
			{
				if (veza1[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 10];
				}
				
				if (veza2[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 10];
				}
			}
		}
		
		// Because this band extends to BROJ_ELEMENATA, the start cells 53, 54 and 55 fall inside
		// it, and the trace can begin stepping from them.
		if (indTekEl >= 43 && indTekEl < BROJ_ELEMENATA)
		{
			if (slVezaZaNaredniEl == 1 && indTekEl > 43)
			{
				if (veza1[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 1];
				}
				
				if (veza2[indTekEl - 1] == 3 )
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 1];
				}
			}
			
			// As in the output trace's last band, the right move has no upper guard. From 53 with
			// side 3, for example, the trace checks cell 54 for a 1.
			if (slVezaZaNaredniEl == 3)
			{
				if (veza1[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl + 1];
				}
				
				if (veza2[indTekEl + 1] == 1)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl + 1; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl + 1];
				}
			}
			
			if (slVezaZaNaredniEl == 2 )
			{
				if (veza1[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza2[indTekEl - 10];
				}
				
				if (veza2[indTekEl - 10] == 4)
				{
					postojiVezaSaSledecimElementom=true;
					indexTekucegElementa = indTekEl - 10; 
					indexUlaznogNiza [indexTekucegElementa]= 0;
					slobodnaVezaZaNaredniElement= veza1[indTekEl - 10];
				}
			}
		}
		// Same contract as the output step: true after the fields have moved one cell, false when
		// no neighbour connects back.
		return postojiVezaSaSledecimElementom; 
	}
}
