/*
 * Sets up and reads a board of slots 0 to 55. A per-level table gives each slot a kind. Each slot
 * then gets a piece chosen at random within its kind, and each piece has two connection
 * directions. The call order matters, because each step reads the previous step's arrays:
 * PostaviInicijalniTipElemenata fills tipElemenata, NaOsnovuTipaElementaSlucajnoIzaberiPoziciju
 * turns kinds into pieces in element, and PostaviVeze derives veza1 and veza2 from element.
 * PreurediElementKojiJePritisnut rotates one piece and keeps its connections in step.
 * IzracunajPocetnePozicijePoenaResenNivo follows the connections from slot 53 to slot 1 and
 * converts the path into star and point positions, using VratiRedElementa and VratiKolonuElementa
 * to place each slot on a row and column grid.
 */
using UnityEngine;

public partial class MiniGame01 : MonoBehaviour
{
    /// <summary>
    /// Fills slots 0 to 55 of tipElemenata with 1 or 2 from a fixed table, but only for ten level
    /// numbers: 4, 16, 28 and so on up to 112, twelve apart. For any other brLevela nothing is
    /// written, so the array keeps whatever it held before. Only one if can match a given level.
    /// NaOsnovuTipaElementaSlucajnoIzaberiPoziciju reads only slots 3 to 52, so the code in this
    /// file never reads the values written here for slots 0 to 2 and 53 to 55.
    /// </summary>
    public void PostaviInicijalniTipElemenata(int brLevela)
    {
        // The vrsta comments group slots in tens: 0 to 9, 10 to 19 and so on, with 50 to 55 last.
        // These groups differ from the rows that VratiRedElementa returns, which put 0 to 12 in
        // row 1 and start row 2 at 13. Only the slot index decides what a value affects.
        if (brLevela == 4)
        {
            // vrsta 1
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 2;
            tipElemenata[4] = 2;
            tipElemenata[5] = 2;
            tipElemenata[6] = 1;
            tipElemenata[7] = 1;
            tipElemenata[8] = 2;
            tipElemenata[9] = 2;

            // vrsta 2
            tipElemenata[10] = 1;
            tipElemenata[11] = 1;
            tipElemenata[12] = 2;
            tipElemenata[13] = 1;
            tipElemenata[14] = 2;
            tipElemenata[15] = 2;
            tipElemenata[16] = 2;
            tipElemenata[17] = 1;
            tipElemenata[18] = 1;
            tipElemenata[19] = 2;

            //vrsta 3
            tipElemenata[20] = 2;
            tipElemenata[21] = 2;
            tipElemenata[22] = 2;
            tipElemenata[23] = 2;
            tipElemenata[24] = 1;
            tipElemenata[25] = 2;
            tipElemenata[26] = 1;
            tipElemenata[27] = 2;
            tipElemenata[28] = 2;
            tipElemenata[29] = 1;

            // vrsta 4
            tipElemenata[30] = 1;
            tipElemenata[31] = 1;
            tipElemenata[32] = 2;
            tipElemenata[33] = 2;
            tipElemenata[34] = 2;
            tipElemenata[35] = 2;
            tipElemenata[36] = 1;
            tipElemenata[37] = 2;
            tipElemenata[38] = 1;
            tipElemenata[39] = 1;

            // vrsta 5
            tipElemenata[40] = 2;
            tipElemenata[41] = 1;
            tipElemenata[42] = 1;
            tipElemenata[43] = 2;
            tipElemenata[44] = 2;
            tipElemenata[45] = 1;
            tipElemenata[46] = 2;
            tipElemenata[47] = 2;
            tipElemenata[48] = 2;
            tipElemenata[49] = 1;

            // vezne zvezde
            tipElemenata[50] = 2;
            tipElemenata[51] = 2;
            tipElemenata[52] = 1;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;
        }

        // This table has no vrsta comments but covers the same 56 slots in index order, so it can
        // be compared entry by entry with the other levels.
        if (brLevela == 16)
        {
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 2;
            tipElemenata[4] = 1;
            tipElemenata[5] = 2;
            tipElemenata[6] = 1;
            tipElemenata[7] = 2;
            tipElemenata[8] = 2;
            tipElemenata[9] = 2;
            tipElemenata[10] = 1;
            tipElemenata[11] = 2;
            tipElemenata[12] = 2;
            tipElemenata[13] = 1;
            tipElemenata[14] = 1;
            tipElemenata[15] = 2;
            tipElemenata[16] = 2;
            tipElemenata[17] = 1;
            tipElemenata[18] = 1;
            tipElemenata[19] = 2;
            tipElemenata[20] = 1;
            tipElemenata[21] = 2;
            tipElemenata[22] = 2;
            tipElemenata[23] = 2;
            tipElemenata[24] = 1;
            tipElemenata[25] = 2;
            tipElemenata[26] = 1;
            tipElemenata[27] = 2;
            tipElemenata[28] = 2;
            tipElemenata[29] = 1;
            tipElemenata[30] = 2;
            tipElemenata[31] = 1;
            tipElemenata[32] = 2;
            tipElemenata[33] = 2;
            tipElemenata[34] = 2;
            tipElemenata[35] = 2;
            tipElemenata[36] = 1;
            tipElemenata[37] = 2;
            tipElemenata[38] = 2;
            tipElemenata[39] = 1;
            tipElemenata[40] = 2;
            tipElemenata[41] = 1;
            tipElemenata[42] = 1;
            tipElemenata[43] = 1;
            tipElemenata[44] = 2;
            tipElemenata[45] = 1;
            tipElemenata[46] = 2;
            tipElemenata[47] = 2;
            tipElemenata[48] = 2;
            tipElemenata[49] = 2;
            tipElemenata[50] = 2;
            tipElemenata[51] = 2;
            tipElemenata[52] = 1;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;
        }

        // Here the vrsta comments split the slots as 0 to 10, then tens from 11, and 51 to 55
        // last. This differs from the other levels, but the assignments still cover slots 0 to 55
        // once each, so the grouping changes nothing.
        if (brLevela == 28)
        {
            // vrsta1
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 2;
            tipElemenata[4] = 2;
            tipElemenata[5] = 2;
            tipElemenata[6] = 2;
            tipElemenata[7] = 1;
            tipElemenata[8] = 1;
            tipElemenata[9] = 1;
            tipElemenata[10] = 1;

            // vrsta2
            tipElemenata[11] = 1;
            tipElemenata[12] = 2;
            tipElemenata[13] = 1;
            tipElemenata[14] = 2;
            tipElemenata[15] = 1;
            tipElemenata[16] = 2;
            tipElemenata[17] = 2;
            tipElemenata[18] = 2;
            tipElemenata[19] = 1;
            tipElemenata[20] = 1;

            // vrsta3
            tipElemenata[21] = 2;
            tipElemenata[22] = 1;
            tipElemenata[23] = 2;
            tipElemenata[24] = 2;
            tipElemenata[25] = 1;
            tipElemenata[26] = 1;
            tipElemenata[27] = 2;
            tipElemenata[28] = 1;
            tipElemenata[29] = 1;
            tipElemenata[30] = 1;

            // vrsta4
            tipElemenata[31] = 2;
            tipElemenata[32] = 2;
            tipElemenata[33] = 1;
            tipElemenata[34] = 1;
            tipElemenata[35] = 2;
            tipElemenata[36] = 1;
            tipElemenata[37] = 2;
            tipElemenata[38] = 1;
            tipElemenata[39] = 2;
            tipElemenata[40] = 2;

            // vrsta5
            tipElemenata[41] = 2;
            tipElemenata[42] = 1;
            tipElemenata[43] = 2;
            tipElemenata[44] = 2;
            tipElemenata[45] = 1;
            tipElemenata[46] = 1;
            tipElemenata[47] = 2;
            tipElemenata[48] = 2;
            tipElemenata[49] = 1;
            tipElemenata[50] = 2;

            // vezne zvezde
            tipElemenata[51] = 2;
            tipElemenata[52] = 1;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;
        }

        // Level 40 starts with the same first row as level 4; the later rows differ.
        if (brLevela == 40)
        {
            // vrsta1
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 2;
            tipElemenata[4] = 2;
            tipElemenata[5] = 2;
            tipElemenata[6] = 1;
            tipElemenata[7] = 1;
            tipElemenata[8] = 2;
            tipElemenata[9] = 2;

            // vrsta2
            tipElemenata[10] = 1;
            tipElemenata[11] = 1;
            tipElemenata[12] = 2;
            tipElemenata[13] = 1;
            tipElemenata[14] = 2;
            tipElemenata[15] = 2;
            tipElemenata[16] = 1;
            tipElemenata[17] = 2;
            tipElemenata[18] = 2;
            tipElemenata[19] = 2;

            // vrsta3
            tipElemenata[20] = 2;
            tipElemenata[21] = 2;
            tipElemenata[22] = 1;
            tipElemenata[23] = 1;
            tipElemenata[24] = 1;
            tipElemenata[25] = 2;
            tipElemenata[26] = 1;
            tipElemenata[27] = 2;
            tipElemenata[28] = 2;
            tipElemenata[29] = 2;

            // vrsta4
            tipElemenata[30] = 2;
            tipElemenata[31] = 2;
            tipElemenata[32] = 1;
            tipElemenata[33] = 1;
            tipElemenata[34] = 2;
            tipElemenata[35] = 2;
            tipElemenata[36] = 1;
            tipElemenata[37] = 2;
            tipElemenata[38] = 2;
            tipElemenata[39] = 1;

            // vrsta5
            tipElemenata[40] = 2;
            tipElemenata[41] = 2;
            tipElemenata[42] = 1;
            tipElemenata[43] = 2;
            tipElemenata[44] = 2;
            tipElemenata[45] = 1;
            tipElemenata[46] = 2;
            tipElemenata[47] = 2;
            tipElemenata[48] = 1;
            tipElemenata[49] = 1;

            // vezne zvezde
            tipElemenata[50] = 2;
            tipElemenata[51] = 1;
            tipElemenata[52] = 2;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;
        }

        if (brLevela == 52)
        {
            // vrsta1
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 1;
            tipElemenata[4] = 2;
            tipElemenata[5] = 2;
            tipElemenata[6] = 1;
            tipElemenata[7] = 2;
            tipElemenata[8] = 2;
            tipElemenata[9] = 1;

            // vrsta2
            tipElemenata[10] = 2;
            tipElemenata[11] = 2;
            tipElemenata[12] = 2;
            tipElemenata[13] = 2;
            tipElemenata[14] = 1;
            tipElemenata[15] = 1;
            tipElemenata[16] = 2;
            tipElemenata[17] = 2;
            tipElemenata[18] = 2;
            tipElemenata[19] = 2;

            // vrsta3
            tipElemenata[20] = 2;
            tipElemenata[21] = 2;
            tipElemenata[22] = 1;
            tipElemenata[23] = 2;
            tipElemenata[24] = 1;
            tipElemenata[25] = 2;
            tipElemenata[26] = 1;
            tipElemenata[27] = 2;
            tipElemenata[28] = 2;
            tipElemenata[29] = 1;

            // vrsta4
            tipElemenata[30] = 1;
            tipElemenata[31] = 1;
            tipElemenata[32] = 2;
            tipElemenata[33] = 2;
            tipElemenata[34] = 2;
            tipElemenata[35] = 2;
            tipElemenata[36] = 1;
            tipElemenata[37] = 1;
            tipElemenata[38] = 1;
            tipElemenata[39] = 1;

            // vrsta5
            tipElemenata[40] = 2;
            tipElemenata[41] = 2;
            tipElemenata[42] = 2;
            tipElemenata[43] = 2;
            tipElemenata[44] = 2;
            tipElemenata[45] = 2;
            tipElemenata[46] = 1;
            tipElemenata[47] = 2;
            tipElemenata[48] = 2;
            tipElemenata[49] = 1;

            // vezne zvezde
            tipElemenata[50] = 2;
            tipElemenata[51] = 2;
            tipElemenata[52] = 1;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;
        }

        // Slots 11 to 19 here are all kind 2, so they always receive pieces from 2 to 5.
        if (brLevela == 64)
        {
            // vrsta1
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 1;
            tipElemenata[4] = 2;
            tipElemenata[5] = 1;
            tipElemenata[6] = 2;
            tipElemenata[7] = 1;
            tipElemenata[8] = 1;
            tipElemenata[9] = 2;

            // vrsta2
            tipElemenata[10] = 1;
            tipElemenata[11] = 2;
            tipElemenata[12] = 2;
            tipElemenata[13] = 2;
            tipElemenata[14] = 2;
            tipElemenata[15] = 2;
            tipElemenata[16] = 2;
            tipElemenata[17] = 2;
            tipElemenata[18] = 2;
            tipElemenata[19] = 2;

            // vrsta3
            tipElemenata[20] = 2;
            tipElemenata[21] = 2;
            tipElemenata[22] = 1;
            tipElemenata[23] = 1;
            tipElemenata[24] = 1;
            tipElemenata[25] = 1;
            tipElemenata[26] = 1;
            tipElemenata[27] = 1;
            tipElemenata[28] = 1;
            tipElemenata[29] = 1;

            // vrsta4
            tipElemenata[30] = 1;
            tipElemenata[31] = 1;
            tipElemenata[32] = 1;
            tipElemenata[33] = 2;
            tipElemenata[34] = 2;
            tipElemenata[35] = 2;
            tipElemenata[36] = 2;
            tipElemenata[37] = 2;
            tipElemenata[38] = 1;
            tipElemenata[39] = 2;

            // vrsta5
            tipElemenata[40] = 1;
            tipElemenata[41] = 2;
            tipElemenata[42] = 2;
            tipElemenata[43] = 2;
            tipElemenata[44] = 2;
            tipElemenata[45] = 1;
            tipElemenata[46] = 2;
            tipElemenata[47] = 2;
            tipElemenata[48] = 2;
            tipElemenata[49] = 1;

            // vezne zvezde
            tipElemenata[50] = 2;
            tipElemenata[51] = 2;
            tipElemenata[52] = 1;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;

        }

        if (brLevela == 76)
        {
            // vrsta1
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 1;
            tipElemenata[4] = 1;
            tipElemenata[5] = 2;
            tipElemenata[6] = 2;
            tipElemenata[7] = 2;
            tipElemenata[8] = 2;
            tipElemenata[9] = 1;

            // vrsta2
            tipElemenata[10] = 1;
            tipElemenata[11] = 2;
            tipElemenata[12] = 2;
            tipElemenata[13] = 1;
            tipElemenata[14] = 1;
            tipElemenata[15] = 1;
            tipElemenata[16] = 2;
            tipElemenata[17] = 1;
            tipElemenata[18] = 1;
            tipElemenata[19] = 2;

            // vrsta3
            tipElemenata[20] = 2;
            tipElemenata[21] = 2;
            tipElemenata[22] = 2;
            tipElemenata[23] = 2;
            tipElemenata[24] = 1;
            tipElemenata[25] = 2;
            tipElemenata[26] = 1;
            tipElemenata[27] = 2;
            tipElemenata[28] = 2;
            tipElemenata[29] = 1;

            // vrsta4
            tipElemenata[30] = 2;
            tipElemenata[31] = 2;
            tipElemenata[32] = 1;
            tipElemenata[33] = 1;
            tipElemenata[34] = 2;
            tipElemenata[35] = 2;
            tipElemenata[36] = 1;
            tipElemenata[37] = 2;
            tipElemenata[38] = 2;
            tipElemenata[39] = 2;

            // vrsta5
            tipElemenata[40] = 1;
            tipElemenata[41] = 2;
            tipElemenata[42] = 1;
            tipElemenata[43] = 2;
            tipElemenata[44] = 2;
            tipElemenata[45] = 2;
            tipElemenata[46] = 2;
            tipElemenata[47] = 2;
            tipElemenata[48] = 2;
            tipElemenata[49] = 1;

            // vezne zvezde
            tipElemenata[50] = 2;
            tipElemenata[51] = 1;
            tipElemenata[52] = 2;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;

        }

        if (brLevela == 88)
        {
            // vrsta1
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 1;
            tipElemenata[4] = 2;
            tipElemenata[5] = 1;
            tipElemenata[6] = 2;
            tipElemenata[7] = 1;
            tipElemenata[8] = 2;
            tipElemenata[9] = 2;

            // vrsta2
            tipElemenata[10] = 2;
            tipElemenata[11] = 2;
            tipElemenata[12] = 2;
            tipElemenata[13] = 2;
            tipElemenata[14] = 2;
            tipElemenata[15] = 1;
            tipElemenata[16] = 2;
            tipElemenata[17] = 2;
            tipElemenata[18] = 1;
            tipElemenata[19] = 2;

            // vrsta3
            tipElemenata[20] = 2;
            tipElemenata[21] = 1;
            tipElemenata[22] = 2;
            tipElemenata[23] = 1;
            tipElemenata[24] = 1;
            tipElemenata[25] = 1;
            tipElemenata[26] = 1;
            tipElemenata[27] = 1;
            tipElemenata[28] = 1;
            tipElemenata[29] = 1;

            // vrsta4
            tipElemenata[30] = 1;
            tipElemenata[31] = 1;
            tipElemenata[32] = 1;
            tipElemenata[33] = 2;
            tipElemenata[34] = 2;
            tipElemenata[35] = 2;
            tipElemenata[36] = 2;
            tipElemenata[37] = 1;
            tipElemenata[38] = 1;
            tipElemenata[39] = 2;

            // vrsta5
            tipElemenata[40] = 2;
            tipElemenata[41] = 2;
            tipElemenata[42] = 2;
            tipElemenata[43] = 2;
            tipElemenata[44] = 2;
            tipElemenata[45] = 2;
            tipElemenata[46] = 2;
            tipElemenata[47] = 2;
            tipElemenata[48] = 2;
            tipElemenata[49] = 1;

            // vezne zvezde
            tipElemenata[50] = 2;
            tipElemenata[51] = 2;
            tipElemenata[52] = 1;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;

        }

        if (brLevela == 100)
        {
            // vrsta1
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 2;
            tipElemenata[4] = 2;
            tipElemenata[5] = 1;
            tipElemenata[6] = 1;
            tipElemenata[7] = 2;
            tipElemenata[8] = 1;
            tipElemenata[9] = 1;

            // vrsta2
            tipElemenata[10] = 1;
            tipElemenata[11] = 2;
            tipElemenata[12] = 2;
            tipElemenata[13] = 2;
            tipElemenata[14] = 2;
            tipElemenata[15] = 1;
            tipElemenata[16] = 1;
            tipElemenata[17] = 1;
            tipElemenata[18] = 1;
            tipElemenata[19] = 2;

            // vrsta3
            tipElemenata[20] = 2;
            tipElemenata[21] = 2;
            tipElemenata[22] = 2;
            tipElemenata[23] = 2;
            tipElemenata[24] = 2;
            tipElemenata[25] = 2;
            tipElemenata[26] = 2;
            tipElemenata[27] = 2;
            tipElemenata[28] = 2;
            tipElemenata[29] = 2;

            // vrsta4
            tipElemenata[30] = 2;
            tipElemenata[31] = 2;
            tipElemenata[32] = 2;
            tipElemenata[33] = 2;
            tipElemenata[34] = 2;
            tipElemenata[35] = 2;
            tipElemenata[36] = 1;
            tipElemenata[37] = 1;
            tipElemenata[38] = 1;
            tipElemenata[39] = 2;

            // vrsta5
            tipElemenata[40] = 2;
            tipElemenata[41] = 2;
            tipElemenata[42] = 2;
            tipElemenata[43] = 1;
            tipElemenata[44] = 2;
            tipElemenata[45] = 1;
            tipElemenata[46] = 2;
            tipElemenata[47] = 1;
            tipElemenata[48] = 2;
            tipElemenata[49] = 2;

            // vezne zvezde
            tipElemenata[50] = 2;
            tipElemenata[51] = 2;
            tipElemenata[52] = 2;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;
        }

        // This is the last table. A level above 112, like any level not listed, leaves
        // tipElemenata as it was.
        if (brLevela == 112)
        {
            // vrsta1
            tipElemenata[0] = 1;
            tipElemenata[1] = 1;
            tipElemenata[2] = 1;
            tipElemenata[3] = 1;
            tipElemenata[4] = 1;
            tipElemenata[5] = 2;
            tipElemenata[6] = 2;
            tipElemenata[7] = 1;
            tipElemenata[8] = 2;
            tipElemenata[9] = 2;

            // vrsta2
            tipElemenata[10] = 1;
            tipElemenata[11] = 1;
            tipElemenata[12] = 2;
            tipElemenata[13] = 1;
            tipElemenata[14] = 2;
            tipElemenata[15] = 2;
            tipElemenata[16] = 2;
            tipElemenata[17] = 1;
            tipElemenata[18] = 2;
            tipElemenata[19] = 1;

            // vrsta3
            tipElemenata[20] = 1;
            tipElemenata[21] = 2;
            tipElemenata[22] = 2;
            tipElemenata[23] = 2;
            tipElemenata[24] = 1;
            tipElemenata[25] = 2;
            tipElemenata[26] = 1;
            tipElemenata[27] = 1;
            tipElemenata[28] = 2;
            tipElemenata[29] = 1;

            // vrsta4
            tipElemenata[30] = 1;
            tipElemenata[31] = 1;
            tipElemenata[32] = 1;
            tipElemenata[33] = 2;
            tipElemenata[34] = 2;
            tipElemenata[35] = 1;
            tipElemenata[36] = 2;
            tipElemenata[37] = 2;
            tipElemenata[38] = 2;
            tipElemenata[39] = 1;

            // vrsta5
            tipElemenata[40] = 2;
            tipElemenata[41] = 2;
            tipElemenata[42] = 2;
            tipElemenata[43] = 2;
            tipElemenata[44] = 1;
            tipElemenata[45] = 1;
            tipElemenata[46] = 2;
            tipElemenata[47] = 2;
            tipElemenata[48] = 2;
            tipElemenata[49] = 2;

            // vezne zvezde
            tipElemenata[50] = 1;
            tipElemenata[51] = 2;
            tipElemenata[52] = 2;
            tipElemenata[53] = 1;
            tipElemenata[54] = 1;
            tipElemenata[55] = 1;

        }
    }

    /// <summary>
    /// Turns kinds into pieces. For slots 3 to 52, kind 1 gets piece 0 or 1 and kind 2 gets a piece
    /// from 2 to 5, chosen at random. Slots 0 to 2 and 53 to 55 are always set to piece 0. A slot
    /// whose kind is neither 1 nor 2 keeps its previous piece. This must run after
    /// PostaviInicijalniTipElemenata has filled tipElemenata for the level, and before PostaviVeze,
    /// which reads element.
    /// </summary>
    public void NaOsnovuTipaElementaSlucajnoIzaberiPoziciju()
    {
        // zvezdice
        element[0] = 0;
        element[1] = 0;
        element[2] = 0;
        // elementi
        for (int i = 3; i < 53; i++)
        {
            // krug
            if (tipElemenata[i] == 1)
            {
                // The integer overload of UnityEngine.Random.Range excludes its upper bound, so
                // this yields 0 or 1.
                element[i] = UnityEngine.Random.Range(0, 2);
                // vrsta1
                if (i == 3)
                {
                    element[i] = 1;
                }
                // vrsta5
                if (i == 52)
                {
                    element[i] = 1;
                }
            }
            // kvadrat
            if (tipElemenata[i] == 2)
            {
                // Range(2, 6) yields 2, 3, 4 or 5: the four pieces that
                // PreurediElementKojiJePritisnut cycles through for kind 2.
                element[i] = UnityEngine.Random.Range(2, 6);
                // vrsta1
                if (i == 3)
                {
                    element[i] = 4;
                }
                // vrsta5
                if (i == 52)
                {
                    element[i] = 2;
                }
            }
        }
        // zvezdice
        element[53] = 0;
        element[54] = 0;
        element[55] = 0;
        // elementi
        for (int i = 3; i < 53; i++)
        {
            if (DaLiJeElementKamen(brojLevela, i))
            {
                element[i] = 9;
                tipElemenata[i] = 3;
            }
        }
    }

    /// <summary>
    /// Derives veza1 and veza2, the two connection directions of each slot's piece, from element
    /// for slots 0 to BROJ_ELEMENATA - 1. The direction codes match the walk in
    /// IzracunajPocetnePozicijePoenaResenNivo: 1 leads to the slot one index lower, 2 to ten lower,
    /// 3 to one higher, and 4 to ten higher. Pieces 0 and 1 join opposite directions (1 with 3, 2
    /// with 4); pieces 2 to 5 join neighbouring directions. A slot holding any value not listed
    /// keeps its old connections.
    /// </summary>
    public void PostaviVeze()
    {
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            if (element[i] == 0)
            {
                veza1[i] = 1;
                veza2[i] = 3;
            }
            if (element[i] == 1)
            {
                veza1[i] = 2;
                veza2[i] = 4;
            }
            // Pieces 2 to 5 each turn one step in the direction order 1, 2, 3, 4. Example: piece 2
            // joins 1 and 2, and piece 3 joins 2 and 3.
            if (element[i] == 2)
            {
                veza1[i] = 1;
                veza2[i] = 2;
            }
            if (element[i] == 3)
            {
                veza1[i] = 2;
                veza2[i] = 3;
            }
            if (element[i] == 4)
            {
                veza1[i] = 3;
                veza2[i] = 4;
            }
            if (element[i] == 5)
            {
                veza1[i] = 4;
                veza2[i] = 1;
            }
            // Piece 9 gets 0 in both arrays, and 0 is not one of the four direction codes.
            if (element[i] == 9)
            {
                veza1[i] = 0;
                veza2[i] = 0;
            }
        }
    }

    /// <summary>
    /// Rotates the piece at index one step and sets its connections to the same pairs PostaviVeze
    /// uses, so the two methods always agree for a pressed slot. Pieces 0 and 1 swap with each
    /// other. Pieces 2, 3, 4 and 5 cycle, with 5 returning to 2. Piece 9, or any other value,
    /// matches no case and is left unchanged. Example: piece 3 with connections 2 and 3 becomes
    /// piece 4 with connections 3 and 4.
    /// </summary>
    public void PreurediElementKojiJePritisnut(int index)
    {
        int i = index;
        switch (element[i])
        {
            case 0:
                element[i] = 1;
                veza1[i] = 2;
                veza2[i] = 4;
                break;
            case 1:
                element[i] = 0;
                veza1[i] = 1;
                veza2[i] = 3;
                break;
            case 2:
                element[i] = 3;
                veza1[i] = 2;
                veza2[i] = 3;
                break;
            case 3:
                element[i] = 4;
                veza1[i] = 3;
                veza2[i] = 4;
                break;
            case 4:
                element[i] = 5;
                veza1[i] = 4;
                veza2[i] = 1;
                break;
            case 5:
                element[i] = 2;
                veza1[i] = 1;
                veza2[i] = 2;
                break;
        }
    }

    /// <summary>
    /// Follows the connections from slot 53 toward slot 1 to list, in order, the slots the path
    /// passes through. It then computes three star positions for each listed slot, plus a start,
    /// current and end position for one point per slot. The list always begins 55, 54, 53, and slot
    /// 0 is appended after the walk. It needs veza1 and veza2 already set by PostaviVeze or
    /// PreurediElementKojiJePritisnut, and reads each slot's screen position from pozicijaXElementa
    /// and pozicijaYElementa.
    /// </summary>
    public void IzracunajPocetnePozicijePoenaResenNivo()
    {
        // These variables are reused. During the walk trenutniElementPutanje and
        // sledeciElementPutanje hold the current slot and the next direction. In the position loop
        // they and the others hold neighbour rows and columns instead.
        int ukupanBrojPoenaUResenimPutanjama, trenutniElementPutanje, sledeciElementPutanje, pomocniEl, pomocniBroj;
        int i, j, k;

        // Starting at 53 with direction 1 makes the first step go to slot 52.
        trenutniElementPutanje = 53;
        pomocniEl = 55;
        sledeciElementPutanje = 1;

        // indeksi elemenata preko kojih prolaze zvezdice tj poeni
        for (j = 0; j < BROJ_ELEMENATA; j++)
        {
            indexiPutanjeZvezdiceResenNivo[j] = -100;
        }

        indexiPutanjeZvezdiceResenNivo[0] = 55;
        indexiPutanjeZvezdiceResenNivo[1] = 54;
        indexiPutanjeZvezdiceResenNivo[2] = 53;

        // j is the last filled list entry. Each step advances it before writing.
        j = 2;

        // Each step moves from the current slot in direction sledeciElementPutanje, records the
        // new slot, and leaves by that slot's other connection: the one not facing back. Going one
        // index lower enters the new slot through its direction 3, so if veza1 is 3 the walk
        // leaves by veza2, otherwise by veza1; the other cases pair 2 with 4, 3 with 1, and 4 with
        // 2. Example: from 53 going 1 to 52, if element[52] is 0 (connections 1 and 3), veza1 is
        // 1, not 3, so the next direction is 1 again and the walk reaches 51. The loop ends only
        // when the current slot becomes 1.
        while (trenutniElementPutanje != 1)
        {
            switch (sledeciElementPutanje)
            {
                case 1:
                    j++;
                    trenutniElementPutanje--;
                    indexiPutanjeZvezdiceResenNivo[j] = trenutniElementPutanje;
                    if (veza1[trenutniElementPutanje] == 3)
                    {
                        sledeciElementPutanje = veza2[trenutniElementPutanje];
                    }
                    else
                    {
                        sledeciElementPutanje = veza1[trenutniElementPutanje];
                    }
                    break;
                case 2:
                    j++;
                    // A step of ten slots keeps the column and changes the row by one under
                    // VratiRedElementa and VratiKolonuElementa. Example: 33 is row 4, column 4,
                    // and 23 is row 3, column 4.
                    trenutniElementPutanje -= 10;
                    indexiPutanjeZvezdiceResenNivo[j] = trenutniElementPutanje;
                    if (veza1[trenutniElementPutanje] == 4)
                    {
                        sledeciElementPutanje = veza2[trenutniElementPutanje];
                    }
                    else
                    {
                        sledeciElementPutanje = veza1[trenutniElementPutanje];
                    }
                    break;
                case 3:
                    j++;
                    trenutniElementPutanje++;
                    indexiPutanjeZvezdiceResenNivo[j] = trenutniElementPutanje;
                    if (veza1[trenutniElementPutanje] == 1)
                    {
                        sledeciElementPutanje = veza2[trenutniElementPutanje];
                    }
                    else
                    {
                        sledeciElementPutanje = veza1[trenutniElementPutanje];
                    }
                    break;
                case 4:
                    j++;
                    trenutniElementPutanje += 10;
                    indexiPutanjeZvezdiceResenNivo[j] = trenutniElementPutanje;
                    if (veza1[trenutniElementPutanje] == 2)
                    {
                        sledeciElementPutanje = veza2[trenutniElementPutanje];
                    }
                    else
                    {
                        sledeciElementPutanje = veza1[trenutniElementPutanje];
                    }
                    break;
            }
        }
        // element sa indeksom 0 se puni ovde
        j++;
        indexiPutanjeZvezdiceResenNivo[j] = 0;

        // desna zvezdica za index55
        pozicijaXZvezdicaResenNivo[0] = pozicijaXElementa[55] + OFFSET_SUSEDNE_ZVEZDICE_RESEN_NIVO;
        pozicijaYZvezdicaResenNivo[0] = pozicijaYElementa[55];

        // strelica
        pozicijaXZvezdicaResenNivo[1] = pozicijaXElementa[55];
        pozicijaYZvezdicaResenNivo[1] = pozicijaYElementa[55];

        // pocetna izlazna pozicija za indes55
        pocetnaPozicijaXPoen[0] = pozicijaXElementa[55];
        pocetnaPozicijaYPoen[0] = pozicijaYElementa[55];
        aktuelnaPozicijaXPoen[0] = pozicijaXElementa[55];
        aktuelnaPozicijaYPoen[0] = pozicijaYElementa[55];

        // krajnja pozicija
        krajnjaPozicijaXPoen[0] = pocetnaPozicijaXPoen[0];
        krajnjaPozicijaYPoen[0] = pocetnaPozicijaYPoen[0] + MAX_BROJ_ZVEZDICA_PO_POENU;

        // leva zvezdica za index55
        pozicijaXZvezdicaResenNivo[2] = pozicijaXElementa[55] - OFFSET_SUSEDNE_ZVEZDICE_RESEN_NIVO;
        pozicijaYZvezdicaResenNivo[2] = pozicijaYElementa[55];

        // Runs for every list entry strictly between the first (55) and the last (0). Star 3k sits
        // one offset from the slot toward the previous slot, and star 3k+2 one offset toward the
        // next; X offsets come from the column difference and Y offsets from the row difference,
        // with a higher row number giving a lower Y. Star 3k+1 sits on the slot. Example for k =
        // 1: previous 55 is row 5, column 16; current 54 is row 5, column 15; next 53 is row 5,
        // column 14. So star 3 is at 54's X plus one offset, star 5 is at its X minus one offset,
        // and both keep its Y. When k reaches j - 1, the next entry is slot 0 at position j.
        for (k = 1; k < j; k++)
        {
            // prethodni element
            pomocniEl = VratiRedElementa(indexiPutanjeZvezdiceResenNivo[k - 1]);
            pomocniBroj = VratiKolonuElementa(indexiPutanjeZvezdiceResenNivo[k - 1]);

            // trenutni element
            i = VratiRedElementa(indexiPutanjeZvezdiceResenNivo[k]);
            ukupanBrojPoenaUResenimPutanjama = VratiKolonuElementa(indexiPutanjeZvezdiceResenNivo[k]);

            // sledeci element
            trenutniElementPutanje = VratiRedElementa(indexiPutanjeZvezdiceResenNivo[k + 1]);
            sledeciElementPutanje = VratiKolonuElementa(indexiPutanjeZvezdiceResenNivo[k + 1]);

            // trenutni element
            int trenutniIndex = indexiPutanjeZvezdiceResenNivo[k];

            // desna zvedica
            pozicijaXZvezdicaResenNivo[3 * k] = pozicijaXElementa[trenutniIndex] + (pomocniBroj - ukupanBrojPoenaUResenimPutanjama) * OFFSET_SUSEDNE_ZVEZDICE_RESEN_NIVO;
            // glavna zvezdica
            pozicijaXZvezdicaResenNivo[3 * k + 1] = pozicijaXElementa[trenutniIndex];
            // leva zvezdica
            pozicijaXZvezdicaResenNivo[3 * k + 2] = pozicijaXElementa[trenutniIndex] + (sledeciElementPutanje - ukupanBrojPoenaUResenimPutanjama) * OFFSET_SUSEDNE_ZVEZDICE_RESEN_NIVO;

            // desna zvedica
            pozicijaYZvezdicaResenNivo[3 * k] = pozicijaYElementa[trenutniIndex] + (-pomocniEl + i) * OFFSET_SUSEDNE_ZVEZDICE_RESEN_NIVO;
            // glavna zvezdica
            pozicijaYZvezdicaResenNivo[3 * k + 1] = pozicijaYElementa[trenutniIndex];
            // leva zvezdica
            pozicijaYZvezdicaResenNivo[3 * k + 2] = pozicijaYElementa[trenutniIndex] + (-trenutniElementPutanje + i) * OFFSET_SUSEDNE_ZVEZDICE_RESEN_NIVO;

            // pocetna izlazna pozicija
            pocetnaPozicijaXPoen[k] = pozicijaXZvezdicaResenNivo[3 * k + 1];
            pocetnaPozicijaYPoen[k] = pozicijaYZvezdicaResenNivo[3 * k + 1];
            aktuelnaPozicijaXPoen[k] = pozicijaXZvezdicaResenNivo[3 * k + 1];
            aktuelnaPozicijaYPoen[k] = pozicijaYZvezdicaResenNivo[3 * k + 1];

            // krajnja pozicija
            krajnjaPozicijaXPoen[k] = pocetnaPozicijaXPoen[k];
            krajnjaPozicijaYPoen[k] = pocetnaPozicijaYPoen[k] + MAX_BROJ_ZVEZDICA_PO_POENU;
        }

        // index0
        // desna zvezdica za index0
        pozicijaXZvezdicaResenNivo[3 * j] = pozicijaXElementa[0] + OFFSET_SUSEDNE_ZVEZDICE_RESEN_NIVO;
        pozicijaYZvezdicaResenNivo[3 * j] = pozicijaYElementa[0];

        // strelica
        pozicijaXZvezdicaResenNivo[3 * j + 1] = pozicijaXElementa[0];
        pozicijaYZvezdicaResenNivo[3 * j + 1] = pozicijaYElementa[0];

        // leva zvezdica za index0
        pozicijaXZvezdicaResenNivo[3 * j + 2] = pozicijaXElementa[0] - OFFSET_SUSEDNE_ZVEZDICE_RESEN_NIVO;
        pozicijaYZvezdicaResenNivo[3 * j + 2] = pozicijaYElementa[0];

        // pocetna izlazna pozicija za indes0
        pocetnaPozicijaXPoen[j] = pozicijaXElementa[0];
        pocetnaPozicijaYPoen[j] = pozicijaYElementa[0];
        aktuelnaPozicijaXPoen[j] = pozicijaXElementa[0];
        aktuelnaPozicijaYPoen[j] = pozicijaYElementa[0];

        // krajnja pozicija
        krajnjaPozicijaXPoen[j] = pocetnaPozicijaXPoen[j];
        krajnjaPozicijaYPoen[j] = pocetnaPozicijaYPoen[j] + MAX_BROJ_ZVEZDICA_PO_POENU;

        // Three stars per entry for entries 0 to j gives 3j + 3, capped at
        // BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA. Example: a list with j = 20 asks for 63 stars.
        ukupanBrojZvezdicaKojeTrebaPostaviti = 3 * j + 3;
        if (ukupanBrojZvezdicaKojeTrebaPostaviti > BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA)
        {
            ukupanBrojZvezdicaKojeTrebaPostaviti = BROJ_POZICIJA_ZA_ZVEZDICE_ELEMENATA;
        }
    }

    /// <summary>
    /// Maps a slot index to a row from 1 to 5: 0 to 12 is row 1; 13 to 22, 23 to 32 and 33 to 42
    /// are rows 2 to 4; 43 and above is row 5. Within 0 to 55, rows 1 and 5 hold 13 slots each and
    /// the middle rows hold ten. A negative index falls in row 1.
    /// </summary>
    public int VratiRedElementa(int index)
    {
        int i = index;
        int j = 0;
        if (i < 13)
        {
            j = 1;
        }
        if (i >= 13 && i < 23)
        {
            j = 2;
        }
        if (i >= 23 && i < 33)
        {
            j = 3;
        }
        if (i >= 33 && i < 43)
        {
            j = 4;
        }
        if (i >= 43)
        {
            j = 5;
        }
        return j;
    }

    /// <summary>
    /// Maps a slot index to a column so that slots ten apart share a column. Row 1 runs from column
    /// 1 to 13, rows 2 to 4 from 4 to 13, and row 5 from 4 to 16 for slots 43 to 55. Example: 13
    /// and 23 both give column 4. Slots 0, 1 and 2 give columns 1, 2 and 3, and slots 53, 54 and 55
    /// give 14, 15 and 16, outside the columns the middle rows use.
    /// </summary>
    public int VratiKolonuElementa(int index)
    {
        int i = index;
        int j = 0;
        if (i < 13)
        {
            j = i + 1;
        }
        if (i >= 13 && i < 23)
        {
            j = i - 9;
        }
        if (i >= 23 && i < 33)
        {
            j = i - 19;
        }
        if (i >= 33 && i < 43)
        {
            j = i - 29;
        }
        if (i >= 43)
        {
            j = i - 39;
        }
        return j;
    }
}
