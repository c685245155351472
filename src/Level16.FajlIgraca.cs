/*
 * Keeps each player's progress as a fixed-position text of digit characters in
 * Application.persistentDataPath, in a file named "Player", then activePlayerIndex + 1, then
 * ".text", and moves it between that file and the Level16 fields. UpdateFileOAktivnomIgracu reads
 * the whole text and rebuilds it in order, copying untouched ranges and splicing new digits in at
 * known offsets, then writes it back over the file. The two Uzmi methods parse the same offsets
 * back into fields and sync the relaxed-mode toggle. Every position is found by absolute index, so
 * each written field must keep its exact width or every later offset shifts.
 * ProslediIndexAktivnogIgraca must run first, because the file methods pick the file through
 * activePlayerIndex.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System;

public partial class Level16 : MonoBehaviour
{
    //**************************************BAZA PODATAKA***************************************
    public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
    {
        int UpdateFileWithLevelFinishedModeOk = levelZavrsen;
        string currentPlayerUcitanPodatak;
        // The output starts with "A2" in place of the first two characters read, and everything
        // from index 2 onward is appended below in the same order as the read text.
        string currentPlayerPodatakZaUpis = "A2";

        docpath = Application.persistentDataPath;
        // ReadAllText throws if the file is missing, and the indexing below throws if the text is
        // shorter than the highest offset read, so the file must already exist at full length.
        currentPlayerUcitanPodatak = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        // Characters 2..19 are copied unchanged.
        for (int i = 2; i < 20; i++)
        {
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[i];
        }

        int tempHelper;
        int stotine_B, desetice_B, jedinice_B;
        int stotine, desetice, jedinice;




        // Splits brojLevela into three decimal digits, so 47 gives 0, 4, 7. Only values 0..999 fit
        // the three-character fields.
        tempHelper = brojLevela;
        stotine_B = tempHelper / 100;
        tempHelper = tempHelper % 100;
        desetice_B = tempHelper / 10;
        tempHelper = tempHelper % 10;
        jedinice_B = tempHelper;



        if (UpdateFileWithLevelFinishedModeOk == 1)
        {
            int MaxBrKlikaIzFajla;
            // Subtracting 48, the character code of '0', turns each digit character into its
            // value, so "052" parses to 52.
            MaxBrKlikaIzFajla = ((currentPlayerUcitanPodatak[20] - 48) * 100) + ((currentPlayerUcitanPodatak[21] - 48) * 10) + (currentPlayerUcitanPodatak[22] - 48);

            // Keeps the stored value when it is larger and otherwise writes brojLevela, so 20..22
            // holds the larger of the two. For example, stored 052 with brojLevela 47 is kept as
            // 052.
            if (MaxBrKlikaIzFajla > brojLevela)
            {
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[20];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[21];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[22];
            }
            else
            {
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(stotine_B);
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(desetice_B);
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(jedinice_B);
            }
        }
        else
        {
            // Outside the levelZavrsen == 1 path, 20..22 is copied unchanged.
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[20];
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[21];
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[22];
        }
        tempHelper = brojLevela;
        stotine = tempHelper / 100;
        tempHelper = tempHelper % 100;
        desetice = tempHelper / 10;
        tempHelper = tempHelper % 10;
        jedinice = tempHelper;

        // Offsets 23..25 are set to "000" on the levelZavrsen == 1 path and to the digits of
        // brojLevela otherwise.
        if (UpdateFileWithLevelFinishedModeOk == 1)
        {
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "0";
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "0";
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "0";
        }
        else
        {
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(stotine);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(desetice);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(jedinice);
        }

        tempHelper = currentPlayerBrojPoena;

        // Splits currentPlayerBrojPoena into seven digits for offsets 26..32. The fourth digit
        // uses MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED as its place value, matching the read in
        // UzmiPodatkeOProgresuIgracaIzFajla. A first digit of ten or more would take two
        // characters and shift every later field.
        int milioni = tempHelper / 1000000;
        tempHelper = tempHelper % 1000000;
        int stotineHiljada = tempHelper / 100000;
        tempHelper = tempHelper % 100000;
        int desetineHiljada = tempHelper / 10000;
        tempHelper = tempHelper % 10000;
        int hiljade = tempHelper / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
        tempHelper = tempHelper % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
        int stotine1 = tempHelper / 100;
        tempHelper = tempHelper % 100;
        int desetice1 = tempHelper / 10;
        tempHelper = tempHelper % 10;
        int jedinice1 = tempHelper;

        if (UpdateFileWithLevelFinishedModeOk == 1)
        {
            // On the levelZavrsen == 1 path the points field is cleared to seven zeros, while the
            // currentPlayerBrojPoena field itself is left as it is for the best-score check
            // further down.
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "0000000";


        }
        else
        {
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(milioni);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(stotineHiljada);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(desetineHiljada);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(hiljade);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(stotine1);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(desetice1);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(jedinice1);
        }


        // The seconds written to 33..36 come from UKUPNO_VREME_IGRANJA_TIMED_MODE on the
        // levelZavrsen == 1 path and from currentPlayerPreostaloVreme otherwise.
        if (UpdateFileWithLevelFinishedModeOk == 1)
        {
            tempHelper = (UKUPNO_VREME_IGRANJA_TIMED_MODE);
        }
        else
        {
            tempHelper = currentPlayerPreostaloVreme;
        }


        int deseticeMinuta;
        // Splits the second count into minutes and seconds, each written as two digits, so 125
        // seconds becomes 2 minutes 5 seconds and is written "0205". The four-character width
        // holds only below 100 minutes.
        int tempHelper2 = tempHelper % 60;
        int minuti;
        minuti = tempHelper / 60;
        deseticeMinuta = minuti / 10;
        minuti = minuti % 10;
        int prvaMinuta = minuti;
        int deseticeSekundi;
        deseticeSekundi = tempHelper2 / 10;
        tempHelper2 = tempHelper2 % 10;
        int prvaSekunda = tempHelper2;
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(deseticeMinuta);
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(prvaMinuta);
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(deseticeSekundi);
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(prvaSekunda);

        tempHelper = currentPlayerTimedRelaxedMode;
        // The mode goes to offset 37 as a single character, which holds only for values 0..9.
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(tempHelper);

        // Offsets 38..40 are copied unchanged.
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[38];
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[39];
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[40];

        // Offsets 41..43 always receive brojLevela, whichever path is taken.
        tempHelper = brojLevela;
        stotine = tempHelper / 100;
        tempHelper = tempHelper % 100;
        desetice = tempHelper / 10;
        tempHelper = tempHelper % 10;
        jedinice = tempHelper;
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(stotine);
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(desetice);
        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(jedinice);


        // Offsets 44..99 are copied unchanged.
        for (int i = 44; i < 100; i++)
        {
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[i];

        }
        // Writes two flag characters per item starting at 100, or "00" for every item on the
        // levelZavrsen == 1 path. The copy that follows resumes at 170, so this block must write
        // exactly 70 characters and each flag must be one digit.
        for (int i = 0; i < (UKUPAN_BROJ_PREDMETA); i++)
        {
            if (UpdateFileWithLevelFinishedModeOk == 1)
            {
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "00";

            }
            else
            {
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
            }
            /*
                100-169
             */
        }
        // Offsets 170..199 are copied unchanged.
        for (int i = 170; i < 200; i++)
        {
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[i];
        }
        // Three characters per level start at 200 + 3 * i. Only the record at brojLevela - 1 is
        // recomputed, and every other record is copied as read.
        for (int i = 0; i < (UKUPAN_BROJ_NIVOA); i++)
        {
            if (i == (brojLevela - 1))
            {
                // The first character becomes "1" on the levelZavrsen == 1 path. Otherwise it
                // stays "1" only if it was stored as 1, and any other stored digit is written as
                // "0".
                if (UpdateFileWithLevelFinishedModeOk == 1)
                {
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "1";
                }
                else
                {
                    int zvezdicaIzFajla = currentPlayerUcitanPodatak[200 + (3 * i)] - 48;
                    if (zvezdicaIzFajla == 1)
                    {
                        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "1";
                    }
                    else
                    {
                        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "0";
                    }
                }

                // Once the second character is nonzero it is written as "1". From 0 it becomes "1"
                // only when all three entries of currentPlayerDaLiJeNadjenoDatoSidro are nonzero.
                int sidroIzFajla = currentPlayerUcitanPodatak[200 + (3 * i) + 1] - 48;
                if (sidroIzFajla == 0)
                {
                    bool nadjenaSvaSidra = true;
                    for (int j = 0; j < 3; j++)
                    {
                        if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 0)
                        {
                            nadjenaSvaSidra = false;
                        }
                    }
                    if (nadjenaSvaSidra)
                    {
                        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "1";
                    }
                    else
                    {
                        currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "0";
                    }
                }
                else
                {
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "1";
                }

                // Counts the entries of currentPlayerDaLiJeNadjenoDatoSrce equal to 1 and writes
                // the count only if it beats the stored digit, so the value never drops. For
                // example, stored 1 with two found gives "2", and stored 3 with two found keeps
                // "3".
                int srcaIzFajla = currentPlayerUcitanPodatak[200 + (3 * i) + 2] - 48;
                int brojNadjenihSrca = 0;
                for (int j = 0; j < 3; j++)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
                    {
                        brojNadjenihSrca++;
                    }
                }
                if (brojNadjenihSrca > srcaIzFajla)
                {
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(brojNadjenihSrca);
                }
                else
                {
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[200 + (3 * i) + 2];
                }
            }
            else
            {
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[200 + (3 * i)];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[200 + (3 * i) + 1];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[200 + (3 * i) + 2];
            }
        }
        // The level block ends at 200 + 3 * UKUPAN_BROJ_NIVOA and copying resumes at 560, so the
        // two must meet. On the levelZavrsen == 1 path everything from 560 up to
        // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is copied, so the saved item indexes, anchors
        // and hearts stay as they were.
        if (UpdateFileWithLevelFinishedModeOk == 1)
        {
            for (int i = 560; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            {
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[i];
            }
        }
        else
        {
            // On the other path 560..799 is copied, and the current session's indexes and flags
            // are spliced in after it.
            for (int i = 560; i < 800; i++)
            {
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[i];
            }


            for (int i = 0; i < 15; i++)
            {
                // Each of the 15 indexes is written as three digits at 800 + 3 * i, so 7 becomes
                // "007" and 999 stays "999". A value above 999 would widen the field and shift
                // everything after it.
                tempHelper = nizIndexaDaLiSeTraziDatiPredmet[i];

                int stotineXX;
                stotineXX = tempHelper / 100;
                tempHelper = tempHelper % 100;
                int deseticeXX;
                deseticeXX = tempHelper / 10;
                tempHelper = tempHelper % 10;
                int jediniceXX;
                jediniceXX = tempHelper;
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(stotineXX);
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(deseticeXX);
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(jediniceXX);

                /*
                    800-844
                 */
            }
            // Writes three anchor flags and then three heart flags, one character each, which
            // UzmiPodatkeOProgresuIgracaIzFajla reads back from the same offsets.
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);

            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);
            /*
                    845-850
             */

            for (int i = 851; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            {
                // The rest of the section, from 851 up to
                // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, is copied unchanged.
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[i];
                //Ostala polja ostaju netaknuta.
            }
        }
        // Ten characters per level start at MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i.
        // Only on the levelZavrsen == 1 path is the record for brojLevela - 1 touched, and every
        // other record is copied as read.
        for (int i = 0; i < (UKUPAN_BROJ_NIVOA); i++)
        {
            if ((i == (brojLevela - 1)) && (UpdateFileWithLevelFinishedModeOk == 1))
            {
                int currentClickFinalIZFajla;
                // Parses the first seven characters of the record as a number, using the same
                // digit-minus-48 rule as the other fields.
                currentClickFinalIZFajla = (((currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i))] - 48) * 1000000) + ((currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 1] - 48) * 100000) + ((currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 2] - 48) * 10000) + ((currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 3] - 48) * 1000) + ((currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 4] - 48) * 100) + ((currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 5] - 48) * 10) + (currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 6] - 48));
                // Replaces the record only when the new points are strictly higher, keeping a best
                // score. For example, stored "0001500..." with 2300 points becomes "0002300000",
                // while a tie keeps the stored record.
                if (currentPlayerBrojPoena > currentClickFinalIZFajla)
                {
                    tempHelper = currentPlayerBrojPoena;
                    milioni = tempHelper / 1000000;
                    tempHelper = tempHelper % 1000000;
                    stotineHiljada = tempHelper / 100000;
                    tempHelper = tempHelper % 100000;
                    desetineHiljada = tempHelper / 10000;
                    tempHelper = tempHelper % 10000;
                    hiljade = tempHelper / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
                    tempHelper = tempHelper % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
                    stotine1 = tempHelper / 100;
                    tempHelper = tempHelper % 100;
                    desetice1 = tempHelper / 10;
                    tempHelper = tempHelper % 10;
                    jedinice1 = tempHelper;
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(milioni);
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(stotineHiljada);
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(desetineHiljada);
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(hiljade);
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(stotine1);
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(desetice1);
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + Convert.ToString(jedinice1);
                    // The last three characters of the record are reset to "000" whenever a new
                    // best is written. The else branch copies all ten characters unchanged.
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + "000";
                }
                else
                {
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i))];
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 1];
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 2];
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 3];
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 4];
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 5];
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 6];
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 7];
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 8];
                    currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 9];
                }
            }
            else
            {
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 1];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 2];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 3];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 4];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 5];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 6];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 7];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 8];
                currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[(MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * i)) + 9];
            }

        }
        // Copies everything after the last level record up to the end of the read text, so
        // trailing data survives. If the text ends before this start, nothing is appended.
        for (int i = (MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + (10 * UKUPAN_BROJ_NIVOA)); i < currentPlayerUcitanPodatak.Length; i++)
        {
            currentPlayerPodatakZaUpis = currentPlayerPodatakZaUpis + currentPlayerUcitanPodatak[i];
        }
        // Writes the rebuilt text over the same file. Its length equals the read length only when
        // every spliced field kept its width.
        File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", currentPlayerPodatakZaUpis);
    }

    /// <summary>
    /// Parses the points, remaining time, mode, item flags, item indexes, anchors and hearts from
    /// the offsets that UpdateFileOAktivnomIgracu writes outside its levelZavrsen == 1 path, and
    /// syncs the relaxed-mode toggle and sprite to match.
    /// </summary>
    public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
    {
        docpath = Application.persistentDataPath;
        string playeryUcitanPodatak = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        // Rebuilds the seven-digit points from 26..32, with each place weighted the same way the
        // writer split it.
        currentPlayerBrojPoena = ((playeryUcitanPodatak[26] - 48) * 1000000) + ((playeryUcitanPodatak[27] - 48) * 100000) + ((playeryUcitanPodatak[28] - 48) * 10000) + ((playeryUcitanPodatak[29] - 48) * MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED) + ((playeryUcitanPodatak[30] - 48) * 100) + ((playeryUcitanPodatak[31] - 48) * 10)
        + (playeryUcitanPodatak[32] - 48);
        // Turns the four characters at 33..36 back into seconds, so "0205" gives 0*600 + 2*60 +
        // 0*10 + 5 = 125.
        currentPlayerPreostaloVreme = ((playeryUcitanPodatak[33] - 48) * 600) + ((playeryUcitanPodatak[34] - 48) * 60) + ((playeryUcitanPodatak[35] - 48) * 10) + (playeryUcitanPodatak[36] - 48);
        // The float copy starts from the same whole-second value.
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
        currentPlayerTimedRelaxedMode = playeryUcitanPodatak[37] - 48;

        // A mode of 0 turns the toggle off and takes the sprite from
        // mustraRelaxedModeToggleSkrivenaLokacija[0], and any other value turns it on with element
        // [1]. Assigning isOn raises the Toggle's onValueChanged listeners when the value actually
        // changes.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }

        for (int i = 0; i < (UKUPAN_BROJ_PREDMETA); i++)
        {
            // Each item has two flag characters at 100 + 2 * i, which become the sought flag and
            // the found flag.
            currentPlayerDaLiSeTraziDatiPredmet[i] = playeryUcitanPodatak[100 + 2 * i] - 48;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = playeryUcitanPodatak[100 + 2 * i + 1] - 48;
        }
        for (int i = 0; i < 15; i++)
        {
            // Each of the 15 indexes is read as three digits from 800 + 3 * i and stored in both
            // arrays.
            nizIndexaDaLiSeTraziDatiPredmet[i] = (100 * (playeryUcitanPodatak[800 + (3 * i)] - 48)) + (10 * (playeryUcitanPodatak[800 + (3 * i) + 1] - 48)) + (playeryUcitanPodatak[800 + (3 * i) + 2] - 48);
            nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
        }
        // Only the first six index slots set the display flags: 999 gives 0 and any other value
        // gives 1.
        for (int i = 0; i < 6; i++)
        {
            if (nizKojiPamtiIndexe[i] == 999)
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 0;
            }
            else
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
            }
        }

        //PROVERI U KOJIM JE NIVOIMA DOSAD NASAO SIDRA ILI SRCA 
        currentPlayerDaLiJeNadjenoDatoSidro[0] = playeryUcitanPodatak[845] - 48;
        // The anchor flags come from 845..847 and the heart flags from 848..850, which are the six
        // characters written right after the item indexes.
        currentPlayerDaLiJeNadjenoDatoSidro[1] = playeryUcitanPodatak[846] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[2] = playeryUcitanPodatak[847] - 48;

        currentPlayerDaLiJeNadjenoDatoSrce[0] = playeryUcitanPodatak[848] - 48;//845-850
        currentPlayerDaLiJeNadjenoDatoSrce[1] = playeryUcitanPodatak[849] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[2] = playeryUcitanPodatak[850] - 48;

    }

    /// <summary>
    /// Reads only the mode character at offset 37 and applies the same toggle and sprite choice as
    /// UzmiPodatkeOProgresuIgracaIzFajla, leaving every other field alone.
    /// </summary>
    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        docpath = Application.persistentDataPath;
        string playeryUcitanPodatak = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        currentPlayerTimedRelaxedMode = playeryUcitanPodatak[37] - 48;

        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }
    }
    public void ProslediIndexAktivnogIgraca(int ind)
    {
        // The index is zero-based, because the file methods add 1, so 0 selects Player1.text.
        activePlayerIndex = ind;
    }
}
