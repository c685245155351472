/*
 * Keeps a player's progress in a fixed-position text file of decimal digits, Player<n>.text under
 * Application.persistentDataPath, where n is activePlayerIndex plus one.
 * ProslediIndexAktivnogIgraca sets that index, which picks the file for every other method here.
 * UzmiPodatkeOProgresuIgracaIzFajla parses digits at fixed offsets into the class's player fields
 * and updates the relaxed-mode toggle, while UzmiPodatkeOTimedRelaxedMode refreshes only the
 * toggle. UpdateFileOAktivnomIgracu rebuilds the whole file from those same fields, copying
 * untouched ranges from the old text, and writes it back. With levelZavrsen equal to 1 it records
 * a finished level, zeroes several in-progress fields and stores UKUPNO_VREME_IGRANJA_TIMED_MODE
 * as the time.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level15 : MonoBehaviour {

    /// <summary>
    /// Builds the new file strictly by appending, so each section must emit exactly as many
    /// characters as it replaces, or every later offset read by UzmiPodatkeOProgresuIgracaIzFajla
    /// shifts. The old text must be at least 2200 characters long, or the indexing below throws.
    /// </summary>
    public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
    {
        int ispitniLevelZavrsen = levelZavrsen;
        string text;
        // The first two characters are always replaced with A2, and characters 2 to 19 are then
        // copied unchanged.
        string newData = "A2";

        //updating part from Player.text from 3rd digit till 20th which belongs to a set of texts describing active player
        docpath = Application.persistentDataPath;
        // If the file does not exist, File.ReadAllText throws and nothing is written.
        text = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        for (int i = 2; i < 20; i++)
            newData = newData + text[i];
        int stotine, desetice, jedinice;

        // Splits brojLevela into three decimal digits, e.g. 47 gives 0, 4, 7. This holds for 0 to
        // 999; a larger value makes stotine two digits and lengthens the record.
        int current = brojLevela;
        stotine = (int)current / 100;
        current %= 100;
        desetice = (int)current / 10;
        current %= 10;
        jedinice = current;

        //updating part where is highest reached level in game, checking first should it be updated at all depending on the previous data stored at that spot
        int najBrojLevela;
        // Characters 20-22 hold a three-digit level kept as the highest reached. On a finished
        // level it is raised to brojLevela unless the stored value is already greater, e.g. stored
        // 012 with brojLevela 15 becomes 015, while stored 020 stays.
        if (ispitniLevelZavrsen == 1)
        {
            // Subtracting 48, the code of '0', turns each digit character into its value. A
            // non-digit character yields a value outside 0-9, and nothing checks for it.
            najBrojLevela = (int)100 * ((int)text[20] - 48) + 10 * ((int)text[21] - 48) + ((int)text[22] - 48);
            //check if is higher number
            if (najBrojLevela > brojLevela)
            {
                newData = newData + text[20];
                newData = newData + text[21];
                newData = newData + text[22];
            }
            else
            {
                newData = newData + System.Convert.ToString(stotine);
                newData = newData + System.Convert.ToString(desetice);
                newData = newData + System.Convert.ToString(jedinice);
            }
        }
        else
        {
            newData = newData + text[20];
            newData = newData + text[21];
            newData = newData + text[22];
        }

        current = brojLevela;
        stotine = (int)current / 100;
        current %= 100;
        desetice = (int)current / 10;
        current %= 10;
        jedinice = current;

        // Characters 23-25 get 000 after a finished level, otherwise the current brojLevela as
        // three digits.
        if (ispitniLevelZavrsen == 1)
        {
            newData = newData + "0";
            newData = newData + "0";
            newData = newData + "0";
        }
        else
        {
            newData = newData + System.Convert.ToString(stotine);
            newData = newData + System.Convert.ToString(desetice);
            newData = newData + System.Convert.ToString(jedinice);
        }

        //updating points part from Player.text
        int current2;
        // Splits the points into seven fields written as characters 26-32. The reader rebuilds the
        // number with the same weights, including MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED for
        // the fourth field, so the two must change together. Each field stays one character only
        // while its quotient is below 10.
        current2 = currentPlayerBrojPoena;
        int milion1, stotine1, desetice1, jedinice1;
        milion1 = (int)current2 / 1000000;
        current2 = current2 % 1000000;
        stotine1 = (int)current2 / 100000;
        current2 = current2 % 100000;
        desetice1 = (int)current2 / 10000;
        current2 = current2 % 10000;
        int zvezda = (int)current2 / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
        current2 = (int)current2 % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
        int stotine2 = (int)current2 / 100;
        current2 = current2 % 100;
        int desetice2 = (int)current2 / 10;
        current2 = current2 % 10;
        int jedinice2 = current2;

        // A finished level stores zero points in this slot.
        if (ispitniLevelZavrsen == 1)
        {
            newData = newData + "0000000";
        }
        else
        {
            newData = newData + System.Convert.ToString(milion1);
            newData = newData + System.Convert.ToString(stotine1);
            newData = newData + System.Convert.ToString(desetice1);
            newData = newData + System.Convert.ToString(zvezda);
            newData = newData + System.Convert.ToString(stotine2);
            newData = newData + System.Convert.ToString(desetice2);
            newData = newData + System.Convert.ToString(jedinice2);
        }

        //updating vreme part from Player.text, tj. first 4 digits after 7 digits that me targeted jst before
        if (ispitniLevelZavrsen == 1)
        {
            current2 = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        }
        else
        {
            current2 = currentPlayerPreostaloVreme;
        }
        int desetice3, desetice4;
        // Encodes seconds as minutes and seconds in characters 33-36. For example, 754 gives 12
        // minutes 34 seconds, written 1234, and the reader's 600*1+60*2+10*3+4 restores 754. At
        // 6000 seconds or more, the first field becomes two characters and shifts everything after
        // it.
        int jedinice3 = (int)current2 % 60;
        desetice3 = (int)current2 / 60;
        stotine = (int)desetice3 / 10;
        desetice3 = desetice3 % 10;
        desetice = desetice3;
        desetice4 = (int)jedinice3 / 10;
        jedinice3 = jedinice3 % 10;
        jedinice = jedinice3;
        newData = newData + System.Convert.ToString(stotine);
        newData = newData + System.Convert.ToString(desetice);
        newData = newData + System.Convert.ToString(desetice4);
        newData = newData + System.Convert.ToString(jedinice);

        //UPDATING TIMED RELAXED MODE
        current2 = currentPlayerTimedRelaxedMode;
        // Character 37 is the mode digit, which stays one character only for 0 to 9. Characters
        // 38-40 are copied unchanged.
        newData = newData + System.Convert.ToString(current2);
        newData = newData + text[38];
        newData = newData + text[39];
        newData = newData + text[40];

        //updating broj levela
        current = brojLevela;
        stotine = (int)current / 100;
        current %= 100;
        desetice = (int)current / 10;
        current %= 10;
        jedinice = current;
        // Characters 41-43 get brojLevela again, on both paths.
        newData = newData + System.Convert.ToString(stotine);
        newData = newData + System.Convert.ToString(desetice);
        newData = newData + System.Convert.ToString(jedinice);

        //presek file-a
        for (int i = 44; i < 100; i++)
            newData = newData + text[i];

        //updating part for DALI SE TRAZI U LEVEL MAPS
        for (int i = 0; i < 40; i++)
        {
            // Characters 100-179 hold 40 pairs of flags, read back into
            // currentPlayerDaLiSeTraziDatiPredmet and currentPlayerDaLiJeNadjenDatiPredmet. A
            // finished level clears every pair to 00, and each flag must be a single digit to keep
            // the pair two characters wide.
            if (ispitniLevelZavrsen == 1)
            {
                newData = newData + "00";
            }
            else
            {
                newData = newData + System.Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
                newData = newData + System.Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
            }
        }

        //presek file-a
        for (int i = UKUPAN_BROJ_SVIH_ZIVOTINJA; i < 200; i++)
            newData = newData + text[i];

        //updating part for svaki nivo
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
        {
            // Each level has three characters starting at 200. Only the slot for brojLevela is
            // recomputed; since levels are 1-based, level 1 is slot 0, and every other slot is
            // copied. The copy just before this loop starts at UKUPAN_BROJ_SVIH_ZIVOTINJA, so
            // output stays aligned with these offsets only if that is where the pair block ends.
            if (i == brojLevela - 1)
            {
                int procitan;
                // For the first character, a finished level writes 1. Otherwise a stored 1 is kept
                // and any other digit becomes 0.
                if (ispitniLevelZavrsen == 1)
                {
                    newData = newData + "1";
                }
                else
                {
                    procitan = (int)text[200 + 3 * i] - 48;
                    if (procitan == 1)
                    {
                        newData = newData + "1";
                    }
                    else
                    {
                        newData = newData + "0";
                    }
                }

                // Once the second character is nonzero, it is written as 1. A stored 0 becomes 1
                // only when all three currentPlayerDaLiJeNadjenoDatoSidro entries are nonzero.
                procitan = (int)text[200 + 3 * i + 1] - 48;
                if (procitan == 0)
                {
                    bool provera = true;
                    for (int j = 0; j < 3; j++)
                    {
                        if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 0)
                        {
                            provera = false;
                        }
                    }
                    if (provera == true)
                    {
                        newData = newData + "1";
                    }
                    else
                    {
                        newData = newData + "0";
                    }
                }
                else
                {
                    newData = newData + "1";
                }

                // The third character keeps the best count. max counts
                // currentPlayerDaLiJeNadjenoDatoSrce entries equal to 1 (0 to 3) and replaces the
                // stored digit only when larger, e.g. stored 1 with two found gives 2, while
                // stored 3 stays.
                procitan = (int)text[200 + 3 * i + 2] - 48;
                int max = 0;
                for (int j = 0; j < 3; j++)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
                    {
                        max++;
                    }
                }
                if (max > procitan)
                {
                    newData = newData + System.Convert.ToString(max);
                }
                else
                {
                    newData = newData + text[200 + 3 * i + 2];
                }
            }
            else
            {
                newData = newData + text[200 + 3 * i];
                newData = newData + text[200 + 3 * i + 1];
                newData = newData + text[200 + 3 * i + 2];
            }
        }

        //presek file-a
        if (ispitniLevelZavrsen == 1)
        {
            // A finished level copies everything from 560 up to
            // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, so the indices and flags at 800-850 keep
            // their stored values.
            for (int i = 560; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
                newData = newData + text[i];
        }
        else
        {
            // Otherwise 560-799 is copied and 800-850 is rewritten from the live arrays: 15
            // three-digit indices from nizIndexaDaLiSeTraziDatiPredmet, then three Sidro and three
            // Srce flags, matching the reader's offsets 800, 845 and 848.
            for (int i = 560; i < 800; i++)
                newData = newData + text[i];

            //SAMO KAO LEVEL COMPLETED
            for (int i = 0; i < 15; i++)
            {
                // Each index is written as exactly three digits, e.g. 7 becomes 007 and 999 stays
                // 999, which the reader treats as an absent entry. Values above 999 would widen
                // the field.
                current2 = nizIndexaDaLiSeTraziDatiPredmet[i];
                stotine = (int)current2 / 100;
                current2 = current2 % 100;
                desetice = (int)current2 / 10;
                current2 = current2 % 10;
                jedinice = current2;
                newData = newData + System.Convert.ToString(stotine);
                newData = newData + System.Convert.ToString(desetice);
                newData = newData + System.Convert.ToString(jedinice);
            }
            newData = newData + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
            newData = newData + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
            newData = newData + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);
            newData = newData + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
            newData = newData + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
            newData = newData + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);
            //presek file-a
            for (int i = 851; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
                newData = newData + text[i];
        }

        //updating part for poeni po nivou
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
        {
            // Per-level points take ten characters each, starting at
            // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The slot is rewritten only on a finished
            // level and only if currentPlayerBrojPoena beats the stored seven-digit value; then
            // its last three characters are set to 000. Otherwise all ten characters are copied.
            if (i == brojLevela - 1 && ispitniLevelZavrsen == 1)
            {
                int procitan2nd = 1000000 * ((int)text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i] - 48) + 100000 * ((int)text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1] - 48) + 10000 * ((int)text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2] - 48) + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * ((int)text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3] - 48) + 100 * ((int)text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4] - 48) + 10 * ((int)text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5] - 48) + ((int)text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6] - 48);
                if (currentPlayerBrojPoena > procitan2nd)
                {
                    current = currentPlayerBrojPoena;
                    milion1 = (int)current / 1000000;
                    current = current % 1000000;
                    stotine1 = (int)current / 100000;
                    current = current % 100000;
                    desetice1 = (int)current / 10000;
                    current = current % 10000;
                    zvezda = (int)current / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
                    current = (int)current % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
                    stotine2 = (int)current / 100;
                    current = current % 100;
                    desetice2 = (int)current / 10;
                    current = current % 10;
                    jedinice2 = current;
                    newData = newData + System.Convert.ToString(milion1);
                    newData = newData + System.Convert.ToString(stotine1);
                    newData = newData + System.Convert.ToString(desetice1);
                    newData = newData + System.Convert.ToString(zvezda);
                    newData = newData + System.Convert.ToString(stotine2);
                    newData = newData + System.Convert.ToString(desetice2);
                    newData = newData + System.Convert.ToString(jedinice2);
                    newData = newData + "000";
                }
                else
                {
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
                    newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
                }
            }
            else
            {
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
                newData = newData + text[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
            }
        }

        //presek file-a
        for (int i = 2200; i < text.Length; i++)
            newData = newData + text[i];

        // Everything from offset 2200 onward is copied unchanged. The whole file is then replaced
        // in one write to the same path it was read from.
        File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", newData);
    }

    /// <summary>
    /// Loads progress into the class fields from fixed offsets in the file
    /// UpdateFileOAktivnomIgracu writes. The arrays filled here are the ones that method serialises
    /// back, so a save carries whatever this load, or later play, put in them.
    /// </summary>
    public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
    {
        docpath = Application.persistentDataPath;
        string text = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        // Rebuilds the points from characters 26-32 using the same weights the writer splits by.
        currentPlayerBrojPoena = 1000000 * ((int)text[26] - 48) + 100000 * ((int)text[27] - 48) + 10000 * ((int)text[28] - 48) + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * ((int)text[29] - 48) + 100 * ((int)text[30] - 48) + 10 * ((int)text[31] - 48) + ((int)text[32] - 48);
        // Characters 33-36 are two digits of minutes and two of seconds, weighted 600, 60, 10 and
        // 1. The float copy starts from the same value.
        currentPlayerPreostaloVreme = 600 * ((int)text[33] - 48) + 60 * ((int)text[34] - 48) + 10 * ((int)text[35] - 48) + ((int)text[36] - 48);
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
        currentPlayerTimedRelaxedMode = (int)text[37] - 48;
        // Mode 0 turns the toggle off and shows the sprite of pattern 0. Any other digit turns it
        // on and shows pattern 1.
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
        for (int i = 0; i < 40; i++)
        {
            currentPlayerDaLiSeTraziDatiPredmet[i] = (int)text[100 + 2 * i] - 48;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = (int)text[100 + 2 * i + 1] - 48;
        }

        for (int i = 0; i < 15; i++)
        {
            // Reads fifteen three-digit indices starting at 800, and both arrays receive the same
            // values.
            nizIndexaDaLiSeTraziDatiPredmet[i] = 100 * ((int)text[800 + 3 * i] - 48) + 10 * ((int)text[800 + 3 * i + 1] - 48) + ((int)text[800 + 3 * i + 2] - 48);
            nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
        }

        //updating niza kojim znamo koji predmeti postoje za ispis u LevelMap skriptu pored kojih se nalazi batonche sa slovom i brojem
        for (int i = 0; i < 6; i++)
        {
            // Only the first six indices decide which entries exist for display: 999 marks a
            // missing one (0), and any other value marks it present (1).
            if (nizKojiPamtiIndexe[i] == 999)
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 0;
            }
            else
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
            }
        }
        // Characters 845-847 are the three Sidro flags and 848-850 the three Srce flags, the
        // positions the writer fills on a non-finished save.
        currentPlayerDaLiJeNadjenoDatoSidro[0] = (int)text[845] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[1] = (int)text[846] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[2] = (int)text[847] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[0] = (int)text[848] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[1] = (int)text[849] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[2] = (int)text[850] - 48;
    }

    /// <summary>
    /// Reads only the mode digit at 37 and applies the same toggle and sprite choice as the full
    /// loader, leaving all other fields untouched.
    /// </summary>
    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        docpath = Application.persistentDataPath;
        string text = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        currentPlayerTimedRelaxedMode = (int)text[37] - 48;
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

    /// <summary>
    /// Sets the index that names the file, one lower than the number in its name, e.g. 0 selects
    /// Player1.text. The file methods build their path from whatever value this holds.
    /// </summary>
    public void ProslediIndexAktivnogIgraca(int ind)
    {
        activePlayerIndex = ind;
    }
}
