/*
 * Turns a level number into a per-index on/off table, and runs short score popups for elements
 * that rise while they fade. PostaviKojaPoljaPostoje writes elementPostoji entries 0 through 83
 * from a fixed pattern, but only when the level number is 6, 18, 30, 42, 54, 66, 78, 90, 102 or
 * 114; any other number leaves the array as it was. PostaviParametreZaPocetakAnimacijePoena arms
 * the popup for one index: it copies that element's final X and Y position into the popup's start
 * point and raises the shared animiranjePoena flag. AnimirajPoene must then be called once per
 * frame. It moves each armed popup upward over one second while lowering its alpha, hides it at
 * the end, and rebuilds the shared flag from the per-index running flags.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame03 : MonoBehaviour
{
	// ===========================================================================
	// ------------------------------   Levels   ---------------------------------
	// ===========================================================================
	
	public void PostaviKojaPoljaPostoje(int brLevela)	// postavljanje za koje elemente u nizu elementa je u mrezi odgovarajuce celije definisano
	{
		// The ten level numbers are tested by separate if statements rather than else-if, but
		// since their values differ, at most one block runs per call. Each block assigns every
		// index from 0 to 83, so for those levels the result does not depend on what the array
		// held before. For any other level, including zero or negative numbers, nothing is written
		// and earlier values carry over. The array must hold at least 84 entries; otherwise the
		// first out-of-range write throws IndexOutOfRangeException, after the lower indices have
		// already been changed.
		if(brLevela == 6) 
		{
			// Level 6 is the only pattern here in which all 84 entries are true, so no index is
			// marked absent.
			elementPostoji[0]  = true;
			elementPostoji[1]  = true;
			elementPostoji[2]  = true;
			elementPostoji[3]  = true;
			elementPostoji[4]  = true;
			elementPostoji[5]  = true;
			elementPostoji[6]  = true;
			elementPostoji[7]  = true;
			elementPostoji[8]  = true;
			elementPostoji[9]  = true;
			elementPostoji[10] = true;
			elementPostoji[11] = true;
			elementPostoji[12] = true;
			elementPostoji[13] = true;
			elementPostoji[14] = true;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = true;
			elementPostoji[18] = true;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = true;
			elementPostoji[22] = true;
			elementPostoji[23] = true;
			elementPostoji[24] = true;
			elementPostoji[25] = true;
			elementPostoji[26] = true;
			elementPostoji[27] = true;
			elementPostoji[28] = true;
			elementPostoji[29] = true;
			elementPostoji[30] = true;
			elementPostoji[31] = true;
			elementPostoji[32] = true;
			elementPostoji[33] = true;
			elementPostoji[34] = true;
			elementPostoji[35] = true;
			elementPostoji[36] = true;
			elementPostoji[37] = true;
			elementPostoji[38] = true;
			elementPostoji[39] = true;
			elementPostoji[40] = true;
			elementPostoji[41] = true;
			elementPostoji[42] = true;
			elementPostoji[43] = true;
			elementPostoji[44] = true;
			elementPostoji[45] = true;
			elementPostoji[46] = true;
			elementPostoji[47] = true;
			elementPostoji[48] = true;
			elementPostoji[49] = true;
			elementPostoji[50] = true;
			elementPostoji[51] = true;
			elementPostoji[52] = true;
			elementPostoji[53] = true;
			elementPostoji[54] = true;
			elementPostoji[55] = true;
			elementPostoji[56] = true;
			elementPostoji[57] = true;
			elementPostoji[58] = true;
			elementPostoji[59] = true;
			elementPostoji[60] = true;
			elementPostoji[61] = true;
			elementPostoji[62] = true;
			elementPostoji[63] = true;
			elementPostoji[64] = true;
			elementPostoji[65] = true;
			elementPostoji[66] = true;
			elementPostoji[67] = true;
			elementPostoji[68] = true;
			elementPostoji[69] = true;
			elementPostoji[70] = true;
			elementPostoji[71] = true;
			elementPostoji[72] = true;
			elementPostoji[73] = true;
			elementPostoji[74] = true;
			elementPostoji[75] = true;
			elementPostoji[76] = true;
			elementPostoji[77] = true;
			elementPostoji[78] = true;
			elementPostoji[79] = true;
			elementPostoji[80] = true;
			elementPostoji[81] = true;
			elementPostoji[82] = true;
			elementPostoji[83] = true;
		}
		// Level 18 sets these indices false: 3 to 8, 60, 65 to 66, 71 to 73, 76 to 79 and 82 to
		// 83. Every other index from 0 to 83 is set true.
		if(brLevela == 18) 
		{
			elementPostoji[0]  = true;
			elementPostoji[1]  = true;
			elementPostoji[2]  = true;
			elementPostoji[3]  = false;
			elementPostoji[4]  = false;
			elementPostoji[5]  = false;
			elementPostoji[6]  = false;
			elementPostoji[7]  = false;
			elementPostoji[8]  = false;
			elementPostoji[9]  = true;
			elementPostoji[10] = true;
			elementPostoji[11] = true;
			elementPostoji[12] = true;
			elementPostoji[13] = true;
			elementPostoji[14] = true;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = true;
			elementPostoji[18] = true;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = true;
			elementPostoji[22] = true;
			elementPostoji[23] = true;
			elementPostoji[24] = true;
			elementPostoji[25] = true;
			elementPostoji[26] = true;
			elementPostoji[27] = true;
			elementPostoji[28] = true;
			elementPostoji[29] = true;
			elementPostoji[30] = true;
			elementPostoji[31] = true;
			elementPostoji[32] = true;
			elementPostoji[33] = true;
			elementPostoji[34] = true;
			elementPostoji[35] = true;
			elementPostoji[36] = true;
			elementPostoji[37] = true;
			elementPostoji[38] = true;
			elementPostoji[39] = true;
			elementPostoji[40] = true;
			elementPostoji[41] = true;
			elementPostoji[42] = true;
			elementPostoji[43] = true;
			elementPostoji[44] = true;
			elementPostoji[45] = true;
			elementPostoji[46] = true;
			elementPostoji[47] = true;
			elementPostoji[48] = true;
			elementPostoji[49] = true;
			elementPostoji[50] = true;
			elementPostoji[51] = true;
			elementPostoji[52] = true;
			elementPostoji[53] = true;
			elementPostoji[54] = true;
			elementPostoji[55] = true;
			elementPostoji[56] = true;
			elementPostoji[57] = true;
			elementPostoji[58] = true;
			elementPostoji[59] = true;
			elementPostoji[60] = false;
			elementPostoji[61] = true;
			elementPostoji[62] = true;
			elementPostoji[63] = true;
			elementPostoji[64] = true;
			elementPostoji[65] = false;
			elementPostoji[66] = false;
			elementPostoji[67] = true;
			elementPostoji[68] = true;
			elementPostoji[69] = true;
			elementPostoji[70] = true;
			elementPostoji[71] = false;
			elementPostoji[72] = false;
			elementPostoji[73] = false;
			elementPostoji[74] = true;
			elementPostoji[75] = true;
			elementPostoji[76] = false;
			elementPostoji[77] = false;
			elementPostoji[78] = false;
			elementPostoji[79] = false;
			elementPostoji[80] = true;
			elementPostoji[81] = true;
			elementPostoji[82] = false;
			elementPostoji[83] = false;
		}
		// Level 30 sets these indices false: 0 to 2, 9 to 13, 22 to 24, 35, 53 to 54, 64 to 67 and
		// 75 to 80. It is the only pattern that clears all of indices 0 to 2.
		if(brLevela == 30) 
		{
			elementPostoji[0]  = false;
			elementPostoji[1]  = false;
			elementPostoji[2]  = false;
			elementPostoji[3]  = true;
			elementPostoji[4]  = true;
			elementPostoji[5]  = true;
			elementPostoji[6]  = true;
			elementPostoji[7]  = true;
			elementPostoji[8]  = true;
			elementPostoji[9]  = false;
			elementPostoji[10] = false;
			elementPostoji[11] = false;
			elementPostoji[12] = false;
			elementPostoji[13] = false;
			elementPostoji[14] = true;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = true;
			elementPostoji[18] = true;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = true;
			elementPostoji[22] = false;
			elementPostoji[23] = false;
			elementPostoji[24] = false;
			elementPostoji[25] = true;
			elementPostoji[26] = true;
			elementPostoji[27] = true;
			elementPostoji[28] = true;
			elementPostoji[29] = true;
			elementPostoji[30] = true;
			elementPostoji[31] = true;
			elementPostoji[32] = true;
			elementPostoji[33] = true;
			elementPostoji[34] = true;
			elementPostoji[35] = false;
			elementPostoji[36] = true;
			elementPostoji[37] = true;
			elementPostoji[38] = true;
			elementPostoji[39] = true;
			elementPostoji[40] = true;
			elementPostoji[41] = true;
			elementPostoji[42] = true;
			elementPostoji[43] = true;
			elementPostoji[44] = true;
			elementPostoji[45] = true;
			elementPostoji[46] = true;
			elementPostoji[47] = true;
			elementPostoji[48] = true;
			elementPostoji[49] = true;
			elementPostoji[50] = true;
			elementPostoji[51] = true;
			elementPostoji[52] = true;
			elementPostoji[53] = false;
			elementPostoji[54] = false;
			elementPostoji[55] = true;
			elementPostoji[56] = true;
			elementPostoji[57] = true;
			elementPostoji[58] = true;
			elementPostoji[59] = true;
			elementPostoji[60] = true;
			elementPostoji[61] = true;
			elementPostoji[62] = true;
			elementPostoji[63] = true;
			elementPostoji[64] = false;
			elementPostoji[65] = false;
			elementPostoji[66] = false;
			elementPostoji[67] = false;
			elementPostoji[68] = true;
			elementPostoji[69] = true;
			elementPostoji[70] = true;
			elementPostoji[71] = true;
			elementPostoji[72] = true;
			elementPostoji[73] = true;
			elementPostoji[74] = true;
			elementPostoji[75] = false;
			elementPostoji[76] = false;
			elementPostoji[77] = false;
			elementPostoji[78] = false;
			elementPostoji[79] = false;
			elementPostoji[80] = false;
			elementPostoji[81] = true;
			elementPostoji[82] = true;
			elementPostoji[83] = true;
		}	
		// Level 42 sets these indices false: 4 to 7, 17 to 18, 48, 59 to 60, 71 to 72, 75 to 76,
		// 79 to 80 and 83. The tail from 71 onward alternates pairs of false and true entries.
		if(brLevela == 42) 
		{
			elementPostoji[0]  = true;
			elementPostoji[1]  = true;
			elementPostoji[2]  = true;
			elementPostoji[3]  = true;
			elementPostoji[4]  = false;
			elementPostoji[5]  = false;
			elementPostoji[6]  = false;
			elementPostoji[7]  = false;
			elementPostoji[8]  = true;
			elementPostoji[9]  = true;
			elementPostoji[10] = true;
			elementPostoji[11] = true;
			elementPostoji[12] = true;
			elementPostoji[13] = true;
			elementPostoji[14] = true;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = false;
			elementPostoji[18] = false;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = true;
			elementPostoji[22] = true;
			elementPostoji[23] = true;
			elementPostoji[24] = true;
			elementPostoji[25] = true;
			elementPostoji[26] = true;
			elementPostoji[27] = true;
			elementPostoji[28] = true;
			elementPostoji[29] = true;
			elementPostoji[30] = true;
			elementPostoji[31] = true;
			elementPostoji[32] = true;
			elementPostoji[33] = true;
			elementPostoji[34] = true;
			elementPostoji[35] = true;
			elementPostoji[36] = true;
			elementPostoji[37] = true;
			elementPostoji[38] = true;
			elementPostoji[39] = true;
			elementPostoji[40] = true;
			elementPostoji[41] = true;
			elementPostoji[42] = true;
			elementPostoji[43] = true;
			elementPostoji[44] = true;
			elementPostoji[45] = true;
			elementPostoji[46] = true;
			elementPostoji[47] = true;
			elementPostoji[48] = false;
			elementPostoji[49] = true;
			elementPostoji[50] = true;
			elementPostoji[51] = true;
			elementPostoji[52] = true;
			elementPostoji[53] = true;
			elementPostoji[54] = true;
			elementPostoji[55] = true;
			elementPostoji[56] = true;
			elementPostoji[57] = true;
			elementPostoji[58] = true;
			elementPostoji[59] = false;
			elementPostoji[60] = false;
			elementPostoji[61] = true;
			elementPostoji[62] = true;
			elementPostoji[63] = true;
			elementPostoji[64] = true;
			elementPostoji[65] = true;
			elementPostoji[66] = true;
			elementPostoji[67] = true;
			elementPostoji[68] = true;
			elementPostoji[69] = true;
			elementPostoji[70] = true;
			elementPostoji[71] = false;
			elementPostoji[72] = false;
			elementPostoji[73] = true;
			elementPostoji[74] = true;
			elementPostoji[75] = false;
			elementPostoji[76] = false;
			elementPostoji[77] = true;
			elementPostoji[78] = true;
			elementPostoji[79] = false;
			elementPostoji[80] = false;
			elementPostoji[81] = true;
			elementPostoji[82] = true;
			elementPostoji[83] = false;
		}		
		// Level 54 sets these indices false: 0 to 1, 10 to 12, 23, 52 to 55, 63 to 68 and 74 to
		// 81. That leaves only 82 and 83 true at the very end.
		if(brLevela == 54) 
		{
			elementPostoji[0]  = false;
			elementPostoji[1]  = false;
			elementPostoji[2]  = true;
			elementPostoji[3]  = true;
			elementPostoji[4]  = true;
			elementPostoji[5]  = true;
			elementPostoji[6]  = true;
			elementPostoji[7]  = true;
			elementPostoji[8]  = true;
			elementPostoji[9]  = true;
			elementPostoji[10] = false;
			elementPostoji[11] = false;
			elementPostoji[12] = false;
			elementPostoji[13] = true;
			elementPostoji[14] = true;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = true;
			elementPostoji[18] = true;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = true;
			elementPostoji[22] = true;
			elementPostoji[23] = false;
			elementPostoji[24] = true;
			elementPostoji[25] = true;
			elementPostoji[26] = true;
			elementPostoji[27] = true;
			elementPostoji[28] = true;
			elementPostoji[29] = true;
			elementPostoji[30] = true;
			elementPostoji[31] = true;
			elementPostoji[32] = true;
			elementPostoji[33] = true;
			elementPostoji[34] = true;
			elementPostoji[35] = true;
			elementPostoji[36] = true;
			elementPostoji[37] = true;
			elementPostoji[38] = true;
			elementPostoji[39] = true;
			elementPostoji[40] = true;
			elementPostoji[41] = true;
			elementPostoji[42] = true;
			elementPostoji[43] = true;
			elementPostoji[44] = true;
			elementPostoji[45] = true;
			elementPostoji[46] = true;
			elementPostoji[47] = true;
			elementPostoji[48] = true;
			elementPostoji[49] = true;
			elementPostoji[50] = true;
			elementPostoji[51] = true;
			elementPostoji[52] = false;
			elementPostoji[53] = false;
			elementPostoji[54] = false;
			elementPostoji[55] = false;
			elementPostoji[56] = true;
			elementPostoji[57] = true;
			elementPostoji[58] = true;
			elementPostoji[59] = true;
			elementPostoji[60] = true;
			elementPostoji[61] = true;
			elementPostoji[62] = true;
			elementPostoji[63] = false;
			elementPostoji[64] = false;
			elementPostoji[65] = false;
			elementPostoji[66] = false;
			elementPostoji[67] = false;
			elementPostoji[68] = false;
			elementPostoji[69] = true;
			elementPostoji[70] = true;
			elementPostoji[71] = true;
			elementPostoji[72] = true;
			elementPostoji[73] = true;
			elementPostoji[74] = false;
			elementPostoji[75] = false;
			elementPostoji[76] = false;
			elementPostoji[77] = false;
			elementPostoji[78] = false;
			elementPostoji[79] = false;
			elementPostoji[80] = false;
			elementPostoji[81] = false;
			elementPostoji[82] = true;
			elementPostoji[83] = true;
		}		
		// Level 66 sets these indices false: 0 to 1, 10 to 12, 23, 60, 71 to 73 and 82 to 83.
		// Indices 0 to 37 match levels 54 and 90 exactly, so a change to that opening run in one
		// of these three blocks does not carry over to the other two.
		if(brLevela == 66) 
		{
			elementPostoji[0]  = false;
			elementPostoji[1]  = false;
			elementPostoji[2]  = true;
			elementPostoji[3]  = true;
			elementPostoji[4]  = true;
			elementPostoji[5]  = true;
			elementPostoji[6]  = true;
			elementPostoji[7]  = true;
			elementPostoji[8]  = true;
			elementPostoji[9]  = true;
			elementPostoji[10] = false;
			elementPostoji[11] = false;
			elementPostoji[12] = false;
			elementPostoji[13] = true;
			elementPostoji[14] = true;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = true;
			elementPostoji[18] = true;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = true;
			elementPostoji[22] = true;
			elementPostoji[23] = false;
			elementPostoji[24] = true;
			elementPostoji[25] = true;
			elementPostoji[26] = true;
			elementPostoji[27] = true;
			elementPostoji[28] = true;
			elementPostoji[29] = true;
			elementPostoji[30] = true;
			elementPostoji[31] = true;
			elementPostoji[32] = true;
			elementPostoji[33] = true;
			elementPostoji[34] = true;
			elementPostoji[35] = true;
			elementPostoji[36] = true;
			elementPostoji[37] = true;
			elementPostoji[38] = true;
			elementPostoji[39] = true;
			elementPostoji[40] = true;
			elementPostoji[41] = true;
			elementPostoji[42] = true;
			elementPostoji[43] = true;
			elementPostoji[44] = true;
			elementPostoji[45] = true;
			elementPostoji[46] = true;
			elementPostoji[47] = true;
			elementPostoji[48] = true;
			elementPostoji[49] = true;
			elementPostoji[50] = true;
			elementPostoji[51] = true;
			elementPostoji[52] = true;
			elementPostoji[53] = true;
			elementPostoji[54] = true;
			elementPostoji[55] = true;
			elementPostoji[56] = true;
			elementPostoji[57] = true;
			elementPostoji[58] = true;
			elementPostoji[59] = true;
			elementPostoji[60] = false;
			elementPostoji[61] = true;
			elementPostoji[62] = true;
			elementPostoji[63] = true;
			elementPostoji[64] = true;
			elementPostoji[65] = true;
			elementPostoji[66] = true;
			elementPostoji[67] = true;
			elementPostoji[68] = true;
			elementPostoji[69] = true;
			elementPostoji[70] = true;
			elementPostoji[71] = false;
			elementPostoji[72] = false;
			elementPostoji[73] = false;
			elementPostoji[74] = true;
			elementPostoji[75] = true;
			elementPostoji[76] = true;
			elementPostoji[77] = true;
			elementPostoji[78] = true;
			elementPostoji[79] = true;
			elementPostoji[80] = true;
			elementPostoji[81] = true;
			elementPostoji[82] = false;
			elementPostoji[83] = false;
		}
		// Level 78 sets these indices false: 0, 11, 29 to 30, 36, 40 to 43, 47 to 48, 53 to 54, 59
		// to 61, 70 to 73 and 82 to 83.
		if(brLevela == 78) 
		{
			elementPostoji[0]  = false;
			elementPostoji[1]  = true;
			elementPostoji[2]  = true;
			elementPostoji[3]  = true;
			elementPostoji[4]  = true;
			elementPostoji[5]  = true;
			elementPostoji[6]  = true;
			elementPostoji[7]  = true;
			elementPostoji[8]  = true;
			elementPostoji[9]  = true;
			elementPostoji[10] = true;
			elementPostoji[11] = false;
			elementPostoji[12] = true;
			elementPostoji[13] = true;
			elementPostoji[14] = true;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = true;
			elementPostoji[18] = true;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = true;
			elementPostoji[22] = true;
			elementPostoji[23] = true;
			elementPostoji[24] = true;
			elementPostoji[25] = true;
			elementPostoji[26] = true;
			elementPostoji[27] = true;
			elementPostoji[28] = true;
			elementPostoji[29] = false;
			elementPostoji[30] = false;
			elementPostoji[31] = true;
			elementPostoji[32] = true;
			elementPostoji[33] = true;
			elementPostoji[34] = true;
			elementPostoji[35] = true;
			elementPostoji[36] = false;
			elementPostoji[37] = true;
			elementPostoji[38] = true;
			elementPostoji[39] = true;
			elementPostoji[40] = false;
			elementPostoji[41] = false;
			elementPostoji[42] = false;
			elementPostoji[43] = false;
			elementPostoji[44] = true;
			elementPostoji[45] = true;
			elementPostoji[46] = true;
			elementPostoji[47] = false;
			elementPostoji[48] = false;
			elementPostoji[49] = true;
			elementPostoji[50] = true;
			elementPostoji[51] = true;
			elementPostoji[52] = true;
			elementPostoji[53] = false;
			elementPostoji[54] = false;
			elementPostoji[55] = true;
			elementPostoji[56] = true;
			elementPostoji[57] = true;
			elementPostoji[58] = true;
			elementPostoji[59] = false;
			elementPostoji[60] = false;
			elementPostoji[61] = false;
			elementPostoji[62] = true;
			elementPostoji[63] = true;
			elementPostoji[64] = true;
			elementPostoji[65] = true;
			elementPostoji[66] = true;
			elementPostoji[67] = true;
			elementPostoji[68] = true;
			elementPostoji[69] = true;
			elementPostoji[70] = false;
			elementPostoji[71] = false;
			elementPostoji[72] = false;
			elementPostoji[73] = false;
			elementPostoji[74] = true;
			elementPostoji[75] = true;
			elementPostoji[76] = true;
			elementPostoji[77] = true;
			elementPostoji[78] = true;
			elementPostoji[79] = true;
			elementPostoji[80] = true;
			elementPostoji[81] = true;
			elementPostoji[82] = false;
			elementPostoji[83] = false;
		}	
		// Level 90 sets these indices false: 0 to 1, 10 to 12, 23, 38, 40, 43, 45, 63, 65 to 66,
		// 68, 72 and 83. After index 37 its false entries are mostly single indices rather than
		// runs.
		if(brLevela == 90) 
		{
			elementPostoji[0] =  false;
			elementPostoji[1] =  false;
			elementPostoji[2]  = true;
			elementPostoji[3]  = true;
			elementPostoji[4]  = true;
			elementPostoji[5]  = true;
			elementPostoji[6]  = true;
			elementPostoji[7]  = true;
			elementPostoji[8]  = true;
			elementPostoji[9]  = true;
			elementPostoji[10] = false;
			elementPostoji[11] = false;
			elementPostoji[12] = false;
			elementPostoji[13] = true;
			elementPostoji[14] = true;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = true;
			elementPostoji[18] = true;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = true;
			elementPostoji[22] = true;
			elementPostoji[23] = false;
			elementPostoji[24] = true;
			elementPostoji[25] = true;
			elementPostoji[26] = true;
			elementPostoji[27] = true;
			elementPostoji[28] = true;
			elementPostoji[29] = true;
			elementPostoji[30] = true;
			elementPostoji[31] = true;
			elementPostoji[32] = true;
			elementPostoji[33] = true;
			elementPostoji[34] = true;
			elementPostoji[35] = true;
			elementPostoji[36] = true;
			elementPostoji[37] = true;
			elementPostoji[38] = false;
			elementPostoji[39] = true;
			elementPostoji[40] = false;
			elementPostoji[41] = true;
			elementPostoji[42] = true;
			elementPostoji[43] = false;
			elementPostoji[44] = true;
			elementPostoji[45] = false;
			elementPostoji[46] = true;
			elementPostoji[47] = true;
			elementPostoji[48] = true;
			elementPostoji[49] = true;
			elementPostoji[50] = true;
			elementPostoji[51] = true;
			elementPostoji[52] = true;
			elementPostoji[53] = true;
			elementPostoji[54] = true;
			elementPostoji[55] = true;
			elementPostoji[56] = true;
			elementPostoji[57] = true;
			elementPostoji[58] = true;
			elementPostoji[59] = true;
			elementPostoji[60] = true;
			elementPostoji[61] = true;
			elementPostoji[62] = true;
			elementPostoji[63] = false;
			elementPostoji[64] = true;
			elementPostoji[65] = false;
			elementPostoji[66] = false;
			elementPostoji[67] = true;
			elementPostoji[68] = false;
			elementPostoji[69] = true;
			elementPostoji[70] = true;
			elementPostoji[71] = true;
			elementPostoji[72] = false;
			elementPostoji[73] = true;
			elementPostoji[74] = true;
			elementPostoji[75] = true;
			elementPostoji[76] = true;
			elementPostoji[77] = true;
			elementPostoji[78] = true;
			elementPostoji[79] = true;
			elementPostoji[80] = true;
			elementPostoji[81] = true;
			elementPostoji[82] = true;
			elementPostoji[83] = false;
		}
		// Level 102 sets these indices false: 14, 21, 26, 33, 38, 45, 50 to 52, 55 to 57, 63 and
		// 68. Every index from 69 to 83 stays true.
		if(brLevela == 102) 
		{
			elementPostoji[0]  = true;
			elementPostoji[1]  = true;
			elementPostoji[2]  = true;
			elementPostoji[3]  = true;
			elementPostoji[4]  = true;
			elementPostoji[5]  = true;
			elementPostoji[6]  = true;
			elementPostoji[7]  = true;
			elementPostoji[8]  = true;
			elementPostoji[9]  = true;
			elementPostoji[10] = true;
			elementPostoji[11] = true;
			elementPostoji[12] = true;
			elementPostoji[13] = true;
			elementPostoji[14] = false;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = true;
			elementPostoji[18] = true;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = false;
			elementPostoji[22] = true;
			elementPostoji[23] = true;
			elementPostoji[24] = true;
			elementPostoji[25] = true;
			elementPostoji[26] = false;
			elementPostoji[27] = true;
			elementPostoji[28] = true;
			elementPostoji[29] = true;
			elementPostoji[30] = true;
			elementPostoji[31] = true;
			elementPostoji[32] = true;
			elementPostoji[33] = false;
			elementPostoji[34] = true;
			elementPostoji[35] = true;
			elementPostoji[36] = true;
			elementPostoji[37] = true;
			elementPostoji[38] = false;
			elementPostoji[39] = true;
			elementPostoji[40] = true;
			elementPostoji[41] = true;
			elementPostoji[42] = true;
			elementPostoji[43] = true;
			elementPostoji[44] = true;
			elementPostoji[45] = false;
			elementPostoji[46] = true;
			elementPostoji[47] = true;
			elementPostoji[48] = true;
			elementPostoji[49] = true;
			elementPostoji[50] = false;
			elementPostoji[51] = false;
			elementPostoji[52] = false;
			elementPostoji[53] = true;
			elementPostoji[54] = true;
			elementPostoji[55] = false;
			elementPostoji[56] = false;
			elementPostoji[57] = false;
			elementPostoji[58] = true;
			elementPostoji[59] = true;
			elementPostoji[60] = true;
			elementPostoji[61] = true;
			elementPostoji[62] = true;
			elementPostoji[63] = false;
			elementPostoji[64] = true;
			elementPostoji[65] = true;
			elementPostoji[66] = true;
			elementPostoji[67] = true;
			elementPostoji[68] = false;
			elementPostoji[69] = true;
			elementPostoji[70] = true;
			elementPostoji[71] = true;
			elementPostoji[72] = true;
			elementPostoji[73] = true;
			elementPostoji[74] = true;
			elementPostoji[75] = true;
			elementPostoji[76] = true;
			elementPostoji[77] = true;
			elementPostoji[78] = true;
			elementPostoji[79] = true;
			elementPostoji[80] = true;
			elementPostoji[81] = true;
			elementPostoji[82] = true;
			elementPostoji[83] = true;
		}
		// Level 114 sets these indices false: 27, 32, 38 to 40, 43 to 45, 51, 56 and 77 to 78. No
		// default branch follows it, so any level number not listed leaves elementPostoji
		// untouched.
		if(brLevela == 114) 
		{
			elementPostoji[0]  = true;
			elementPostoji[1]  = true;
			elementPostoji[2]  = true;
			elementPostoji[3]  = true;
			elementPostoji[4]  = true;
			elementPostoji[5]  = true;
			elementPostoji[6]  = true;
			elementPostoji[7]  = true;
			elementPostoji[8]  = true;
			elementPostoji[9]  = true;
			elementPostoji[10] = true;
			elementPostoji[11] = true;
			elementPostoji[12] = true;
			elementPostoji[13] = true;
			elementPostoji[14] = true;
			elementPostoji[15] = true;
			elementPostoji[16] = true;
			elementPostoji[17] = true;
			elementPostoji[18] = true;
			elementPostoji[19] = true;
			elementPostoji[20] = true;
			elementPostoji[21] = true;
			elementPostoji[22] = true;
			elementPostoji[23] = true;
			elementPostoji[24] = true;
			elementPostoji[25] = true;
			elementPostoji[26] = true;
			elementPostoji[27] = false;
			elementPostoji[28] = true;
			elementPostoji[29] = true;
			elementPostoji[30] = true;
			elementPostoji[31] = true;
			elementPostoji[32] = false;
			elementPostoji[33] = true;
			elementPostoji[34] = true;
			elementPostoji[35] = true;
			elementPostoji[36] = true;
			elementPostoji[37] = true;
			elementPostoji[38] = false;
			elementPostoji[39] = false;
			elementPostoji[40] = false;
			elementPostoji[41] = true;
			elementPostoji[42] = true;
			elementPostoji[43] = false;
			elementPostoji[44] = false;
			elementPostoji[45] = false;
			elementPostoji[46] = true;
			elementPostoji[47] = true;
			elementPostoji[48] = true;
			elementPostoji[49] = true;
			elementPostoji[50] = true;
			elementPostoji[51] = false;
			elementPostoji[52] = true;
			elementPostoji[53] = true;
			elementPostoji[54] = true;
			elementPostoji[55] = true;
			elementPostoji[56] = false;
			elementPostoji[57] = true;
			elementPostoji[58] = true;
			elementPostoji[59] = true;
			elementPostoji[60] = true;
			elementPostoji[61] = true;
			elementPostoji[62] = true;
			elementPostoji[63] = true;
			elementPostoji[64] = true;
			elementPostoji[65] = true;
			elementPostoji[66] = true;
			elementPostoji[67] = true;
			elementPostoji[68] = true;
			elementPostoji[69] = true;
			elementPostoji[70] = true;
			elementPostoji[71] = true;
			elementPostoji[72] = true;
			elementPostoji[73] = true;
			elementPostoji[74] = true;
			elementPostoji[75] = true;
			elementPostoji[76] = true;
			elementPostoji[77] = false;
			elementPostoji[78] = false;
			elementPostoji[79] = true;
			elementPostoji[80] = true;
			elementPostoji[81] = true;
			elementPostoji[82] = true;
			elementPostoji[83] = true;
		}
	}
	
	
	// ===========================================================================
	// ------------------------------------   Update   ---------------------------
	// ===========================================================================
	
	public void PostaviParametreZaPocetakAnimacijePoena(int index)
	{
		// Raising the shared flag here lets the next AnimirajPoene call enter its update loop.
		// Without it, a newly armed popup would be skipped whenever no other popup was running,
		// and only the recount at the end of AnimirajPoene would pick it up, one frame later.
		animiranjePoena = true;
	
		// Resetting the clock to zero restarts the popup from the beginning even if this index was
		// still mid-animation. A second call for a running index therefore replaces the old run
		// rather than adding another.
		timeOfAnimationPoeni[index] = 0;
		// Marking the index as running is what makes AnimirajPoene process it, both in the update
		// loop and in the recount that keeps animiranjePoena raised.
		animacijaUTokuPoeni[index] = true;
		prikazPoena[index].SetActive(true);
		
		// The popup starts where the element with the same index ends up, so index must be valid
		// in the element position arrays as well as the popup arrays. X stays fixed for the whole
		// animation and only Y changes.
		pocetnaPozicijaXPoen[index] = krajnjaPozicijaXElementa[index];
		pocetnaPozicijaYPoen[index] = krajnjaPozicijaYElementa[index];		
		// Worked example: with a start Y of 100 and UKUPAN_POMERAJ_POENA of 40, the end Y is 140.
		// A positive constant moves the popup up in local space and a negative one moves it down.
		krajnjaPozicijaYPoen[index] = (pocetnaPozicijaYPoen[index] + UKUPAN_POMERAJ_POENA);
		// Placing the popup at its start point right away stops it from showing at its old
		// location until the first AnimirajPoene frame. The z of 1 is the same fixed depth that
		// AnimirajPoene writes every frame.
		prikazPoena[index].transform.localPosition = new Vector3 (pocetnaPozicijaXPoen[index], pocetnaPozicijaYPoen[index], 1f);
	}	
	
	/// <summary>
	/// Meant to run once per frame, since each call advances every running popup by Time.deltaTime.
	/// Calling it twice in one frame doubles the speed, and not calling it leaves popups frozen and
	/// visible.
	/// </summary>
	public void AnimirajPoene()
	{
		// The flag guards only the per-index update; the recount at the end of the method runs on
		// every call, whether or not anything is running.
		if(animiranjePoena)			// da li se animiraju poeni - optimizacija
		{
			// The loop covers BROJ_ELEMENATA entries, so timeOfAnimationPoeni,
			// animacijaUTokuPoeni, prikazPoena and the popup position arrays must each hold at
			// least that many items.
			for (int i = 0; i < BROJ_ELEMENATA; i++)
			{
				if(animacijaUTokuPoeni[i])
				{
					// Elapsed time is counted in seconds of scaled game time, so popups pause
					// while Time.timeScale is 0 and move faster at larger scales.
					timeOfAnimationPoeni[i] += Time.deltaTime;
					// Because the test is strictly greater-than, a time of exactly 1 still takes
					// the else branch and draws the popup at its end Y with alpha 0. Only the
					// first frame past one second finishes the run.
					if(timeOfAnimationPoeni[i] > 1f)
					{
						// On the finishing frame the stored Y is snapped to the end value, but the
						// transform is not moved because the object is hidden in the same step.
						// The last visible position is therefore the one drawn on the frame
						// before.
						trenutnaPozicijaYPoen[i] = krajnjaPozicijaYPoen[i];
						// Clearing the per-index flag stops further updates for this index, and
						// lets the recount below drop animiranjePoena once no other popup is
						// running.
						animacijaUTokuPoeni[i] = false;
						timeOfAnimationPoeni[i] = 0;
						prikazPoena[i].SetActive(false);
					}
					else
					{
						// Linear interpolation over a one-second duration: for start Y 100, end Y
						// 140 and 0.25 seconds elapsed, the popup sits at 100 + 40 × 0.25 = 110.
						// Dividing by 1f leaves the value unchanged; the 1f is the duration in
						// seconds, the same one used in the finish test above.
						trenutnaPozicijaYPoen[i] = pocetnaPozicijaYPoen[i] + ((krajnjaPozicijaYPoen[i] - pocetnaPozicijaYPoen[i]) * timeOfAnimationPoeni[i] / 1f);

						// Alpha falls linearly from 1 toward 0 over the same second, so at 0.25
						// seconds it is 0.75 and the popup fades as it rises.
						float alpha = 1 - (timeOfAnimationPoeni[i] / 1f);
						if(alpha < 0f)
						{
							alpha = 0f;
						}
					
						// Only Y changes from frame to frame. X stays at the value copied when the
						// popup was armed, and z stays at 1.
						prikazPoena[i].transform.localPosition = new Vector3 (pocetnaPozicijaXPoen[i], trenutnaPozicijaYPoen[i], 1f);
						// Reading Renderer.material in Unity gives this renderer its own material
						// instance, so fading one popup leaves the others' colors alone. The color
						// is white, carrying the computed alpha.
						prikazPoena[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
					}
				}
			}
		}
		// The shared flag is rebuilt from scratch on every call and ends true only if at least one
		// index is still running. After the last popup finishes, the flag drops in that same call,
		// so the next call skips the update loop.
		animiranjePoena = false;
		// This scan visits all BROJ_ELEMENATA entries even when nothing is running. Only the
		// flag's final value matters, so it does not stop at the first running index.
		for (int i = 0; i < BROJ_ELEMENATA; i++)
		{
			if(animacijaUTokuPoeni[i])
			{
				animiranjePoena = true;
			}
		}
	}
	
	
}
