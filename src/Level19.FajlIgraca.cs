/*
 * Saves and loads one player's progress in a fixed-width text file named Player<n>.text under
 * Application.persistentDataPath, where <n> is activePlayerIndex + 1. Each field sits at a fixed
 * character offset as decimal digits, and the reader recovers numbers by subtracting '0' from each
 * character. UpdateFileOAktivnomIgracu reads the whole file, rebuilds it character by character
 * (copying fields it does not own and replacing the rest from the class's current-player state),
 * and then overwrites the file. The two loaders read the same offsets back into that state and set
 * the relaxed-mode toggle and sprite. ProslediIndexAktivnogIgraca sets activePlayerIndex, so it
 * has to run before any of them to select the right file.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level19 : MonoBehaviour
{
    /// <summary>
    /// levelZavrsen equal to 1 is the level-completed path: running state is reset (score, items
    /// and time go to zeros or defaults) and bests are updated. Any other value saves the
    /// in-progress state for resuming. The file is chosen by activePlayerIndex, not by index. Any
    /// read past the end of a short file throws IndexOutOfRangeException.
    /// </summary>
    public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
    {
        int pomocna = levelZavrsen;

        string s;
        // The rebuilt string always starts with "A2", and characters 2 to 19 of the old file are
        // copied unchanged, so the following appends land at offset 20 and up.
        string novs = "A2";

        docpath = Application.persistentDataPath;

        s = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        for (int i1 = 2; i1 < 20; i1++)
        {
            novs = novs + s[i1];
        }

        int pomDeseti, pomJed, pomStotine;

        // Splits brojLevela into three digits: pomDeseti gets the hundreds, pomStotine the tens
        // and pomJed the units. For example, 57 gives 0, 5, 7 and is written as "057".
        int pom = brojLevela;
        pomDeseti = pom / 100;
        pom = pom % 100;
        pomStotine = pom / 10;
        pom = pom % 10;
        pomJed = pom;

        int staroDuzi;

        // Offsets 20 to 22 hold the highest level number reached. On completion the stored value
        // is replaced only when it is not larger than brojLevela. With stored "060" and brojLevela
        // 57, "060" stays. Saves that are not completions always keep the old value.
        if (pomocna == 1)
        {
            staroDuzi = 100 * (s[20] - '0') + 10 * (s[21] - '0') + (s[22] - '0');
            if (staroDuzi > brojLevela)
            {
                novs = novs + s[20];
                novs = novs + s[21];
                novs = novs + s[22];
            }
            else
            {
                novs = novs + Convert.ToString(pomDeseti);
                novs = novs + Convert.ToString(pomStotine);
                novs = novs + Convert.ToString(pomJed);
            }
        }
        else
        {
            novs = novs + s[20];
            novs = novs + s[21];
            novs = novs + s[22];
        }

        pom = brojLevela;
        pomDeseti = pom / 100;
        pom = pom % 100;
        pomStotine = pom / 10;
        pom = pom % 10;
        pomJed = pom;

        // Offsets 23 to 25 hold the level to resume. A completion clears it to "000". Otherwise
        // the current level is written there.
        if (pomocna == 1)
        {
            novs = novs + "0";
            novs = novs + "0";
            novs = novs + "0";
        }
        else
        {
            novs = novs + Convert.ToString(pomDeseti);
            novs = novs + Convert.ToString(pomStotine);
            novs = novs + Convert.ToString(pomJed);
        }

        int milioni, stotine, hiljade, stotineHiljada, desetineHiljada, jediniceHiljada;

        pom = currentPlayerBrojPoena;
        milioni = pom / 1000000;
        pom = pom % 1000000;
        stotineHiljada = pom / 100000;
        pom = pom % 100000;
        desetineHiljada = pom / 10000;
        pom = pom % 10000;
        hiljade = pom / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
        pom = pom % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
        stotine = pom / 100;
        pom = pom % 100;
        pomDeseti = pom / 10;
        pom = pom % 10;
        pomJed = pom;

        // Offsets 26 to 32 hold the running score as seven digits.
        // UzmiPodatkeOProgresuIgracaIzFajla reads the same seven digits back.
        if (pomocna == 1)
        {
            novs = novs + "0000000";
        }
        else
        {
            novs = novs + Convert.ToString(milioni);
            novs = novs + Convert.ToString(stotineHiljada);
            novs = novs + Convert.ToString(desetineHiljada);
            novs = novs + Convert.ToString(hiljade);
            novs = novs + Convert.ToString(stotine);
            novs = novs + Convert.ToString(pomDeseti);
            novs = novs + Convert.ToString(pomJed);
        }


        int mm, mm1, mm2, mm3, mm4, mmm;

        // Offsets 33 to 36 hold time as MMSS. A completion stores the full
        // UKUPNO_VREME_IGRANJA_TIMED_MODE, and any other save stores the remaining time.
        if (pomocna == 1) 
        {
            pom = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        }
        else
        {
            pom = currentPlayerPreostaloVreme;
        }
        
        // Worked example: 754 seconds gives mm = 34 and mmm = 12, so the output is "1234". The
        // loader gets 600*1 + 60*2 + 10*3 + 4 = 754. Minutes above 99 do not fit the two digits.
        int hhh = pom;
        mm = pom % 60;
        mmm = hhh / 60;
        mm1 = mmm / 10;
        mmm = mmm % 10;
        mm2 = mmm;
        mm3 = mm / 10;
        mm = mm % 10;
        mm4 = mm;

        novs = novs + Convert.ToString(mm1);
        novs = novs + Convert.ToString(mm2);
        novs = novs + Convert.ToString(mm3);
        novs = novs + Convert.ToString(mm4);

        // Offset 37 holds the timed/relaxed mode as one digit. Offsets 38 to 40 are copied through
        // unchanged.
        pom = currentPlayerTimedRelaxedMode;
        novs = novs + Convert.ToString(pom);

        novs = novs + s[38];
        novs = novs + s[39];
        novs = novs + s[40];

        // Offsets 41 to 43 always get the current level number, whichever path is taken.
        pom = brojLevela;
        pomDeseti = pom / 100;
        pom = pom % 100;
        pomStotine = pom / 10;
        pom = pom % 10;
        pomJed = pom;

        novs = novs + Convert.ToString(pomDeseti);
        novs = novs + Convert.ToString(pomStotine);
        novs = novs + Convert.ToString(pomJed);

        for (int i1 = 44; i1 < 100; i1++)
        {
            novs = novs + s[i1];
        }

        // Offsets 100 to 179 hold 40 pairs of digits: whether item i is searched for, and whether
        // it was found. A completion writes "00" for every pair.
        for (int i1 = 0; i1 < 40; i1++) 
        {
            if (pomocna == 1) 
            {
                novs = novs + "00";
            }
            else
            {
                novs = novs + Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i1]);
                novs = novs + Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i1]);
            }
            
        }

        // Copies the old characters from UKUPAN_BROJ_SVIH_ZIVOTINJA up to 199. The per-level
        // triples that follow are read at 200 + 3*i.
        for (int i1 = UKUPAN_BROJ_SVIH_ZIVOTINJA; i1 < 200; i1++)
        {
            novs = novs + s[i1];
        }

        // Each level has three characters at 200 + 3*i: a completed flag, an all-anchors flag and
        // a heart count. Only the current level's triple (brojLevela - 1) is recomputed, and every
        // other level is copied as is.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
        {
            if (i == brojLevela - 1)
            {
                int pkz;

                // The completed flag never goes from 1 back to 0. It becomes 1 on completion and
                // otherwise keeps its old value.
                if (pomocna == 1)
                {
                    novs = novs + '1';
                }
                else
                {
                    pkz = s[200 + 3 * i] - '0';

                    if (pkz == 1)
                    {
                        novs = novs + '1';
                    }
                    else
                    {
                        novs = novs + '0';
                    }
                }

                int skz = s[200 + 3 * i + 1] - '0';
                bool skz1;

                // The anchor flag becomes 1 only if it was already 1 or all three anchor slots are
                // nonzero now. So once set, it stays set.
                if (skz == 0)
                {
                    skz1 = true;
                    for (int ss = 0; ss < 3; ss++)
                    {
                        if (currentPlayerDaLiJeNadjenoDatoSidro[ss] == 0)
                        {
                            skz1 = false;
                        }
                    }

                    if (skz1 == true)
                    {
                        novs = novs + '1';
                    }
                    else
                    {
                        novs = novs + '0';
                    }
                }
                else
                {
                    novs = novs + '1';
                }

                // The stored heart count is the best so far. With stored 1 and two hearts found
                // now, it becomes 2. With stored 3 and one found, it stays 3.
                int src4 = s[200 + 3 * i + 2] - '0';
                int srckola = 0;
                for (int ss = 0; ss < 3; ss++)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSrce[ss] == 1)
                    {
                        srckola = srckola + 1;
                    }
                }

                if (srckola > src4)
                {
                    novs = novs + Convert.ToString(srckola);
                }
                else
                {
                    novs = novs + s[200 + 3 * i + 2];
                }
                
            }
            else
            {
                novs = novs + s[200 + 3 * i];
                novs = novs + s[200 + 3 * i + 1];
                novs = novs + s[200 + 3 * i + 2];
            }
        }

        // On completion the old characters from 560 onward are copied unchanged, including the
        // saved item indices, anchors and hearts. Otherwise the current values are written at 800
        // to 850.
        if (pomocna == 1)
        {
            for (int i1 = 560; i1 < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i1++)
            {
                novs = novs + s[i1];
            }
        }
        else
        {
            for (int i1 = 560; i1 < 800; i1++)
            {
                novs = novs + s[i1];
            }

            // Fifteen three-digit item indices take offsets 800 to 844. The loader treats 999 as
            // an empty slot.
            for (int i = 0; i < 15; i++)
            {
                pom = nizIndexaDaLiSeTraziDatiPredmet[i];
                pomDeseti = pom / 100;
                pom = pom % 100;
                pomStotine = pom / 10;
                pom = pom % 10;
                pomJed = pom;

                novs = novs + Convert.ToString(pomDeseti);
                novs = novs + Convert.ToString(pomStotine);
                novs = novs + Convert.ToString(pomJed);
            }

            novs = novs + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
            novs = novs + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
            novs = novs + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);

            novs = novs + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
            novs = novs + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
            novs = novs + Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);

            // Both branches stop copying at MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The loop
            // below reads its blocks at 1000 + 10*i, so the copy ranges before it decide where
            // those blocks land in the written string.
            for (int i1 = 851; i1 < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i1++)
            {
                novs = novs + s[i1];
            }

        }

       

      

        // Each level has a 10-character block at 1000 + 10*i, starting with a seven-digit best
        // score. It is replaced only on completion of the current level, and only when the new
        // score is strictly higher. Ties and lower scores keep the old block.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++) 
        {
            
            if (i == brojLevela - 1 && pomocna == 1)
            {
                int staro = 1000000 * (s[1000 + 10 * i] - '0') + 100000 * (s[1000 + 10 * i + 1] - '0') + 10000 * (s[1000 + 10 * i + 2] - '0') + 1000 * (s[1000 + 10 * i + 3] - '0') + 100 * (s[1000 + 10 * i + 4] - '0') + 10 * (s[1000 + 10 * i + 5] - '0') + (s[1000 + 10 * i + 6] - '0');
                if (currentPlayerBrojPoena > staro)
                {
                    pom = currentPlayerBrojPoena;
                    milioni = pom / 1000000;
                    pom = pom % 1000000;
                    stotineHiljada = pom / 100000;
                    pom = pom % 100000;
                    desetineHiljada = pom / 10000;
                    pom = pom % 10000;
                    hiljade = pom / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
                    pom = pom % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
                    stotine = pom / 100;
                    pom = pom % 100;
                    pomDeseti = pom / 10;
                    pom = pom % 10;
                    pomJed = pom;

                    novs = novs + Convert.ToString(milioni);
                    novs = novs + Convert.ToString(stotineHiljada);
                    novs = novs + Convert.ToString(desetineHiljada);
                    novs = novs + Convert.ToString(hiljade);
                    novs = novs + Convert.ToString(stotine);
                    novs = novs + Convert.ToString(pomDeseti);
                    novs = novs + Convert.ToString(pomJed);

                    // The three characters after a new best score are reset to "000". They are not
                    // copied from the old block.
                    novs = novs + '0';
                    novs = novs + '0';
                    novs = novs + '0';


           
                }
                else
                {
                    novs = novs + s[1000 + 10 * i + 0];
                    novs = novs + s[1000 + 10 * i + 1];
                    novs = novs + s[1000 + 10 * i + 2];
                    novs = novs + s[1000 + 10 * i + 3];
                    novs = novs + s[1000 + 10 * i + 4];
                    novs = novs + s[1000 + 10 * i + 5];
                    novs = novs + s[1000 + 10 * i + 6];
                    novs = novs + s[1000 + 10 * i + 7];
                    novs = novs + s[1000 + 10 * i + 8];
                    novs = novs + s[1000 + 10 * i + 9];
                }

            }
            else
            {
                novs = novs + s[1000 + 10 * i + 0];
                novs = novs + s[1000 + 10 * i + 1];
                novs = novs + s[1000 + 10 * i + 2];
                novs = novs + s[1000 + 10 * i + 3];
                novs = novs + s[1000 + 10 * i + 4];
                novs = novs + s[1000 + 10 * i + 5];
                novs = novs + s[1000 + 10 * i + 6];
                novs = novs + s[1000 + 10 * i + 7];
                novs = novs + s[1000 + 10 * i + 8];
                novs = novs + s[1000 + 10 * i + 9];
            }
            
        }

        // Everything from offset 2200 to the end of the old file is carried over unchanged, so the
        // file keeps its length.
        for (int i1 = 2200; i1 < s.Length; i1++)
        {
            novs = novs + s[i1];
        }




        // The file is replaced in a single write only after the whole string is built. An
        // exception while building leaves the old file untouched.
        File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", novs);
    }


    /// <summary>
    /// Restores the in-progress state that UpdateFileOAktivnomIgracu writes on a save that is not a
    /// completion: score, time, mode, item flags, item indices, anchors and hearts. It reads the
    /// same offsets and sets both float and int remaining time from the MMSS field.
    /// </summary>
    public void UzmiPodatkeOProgresuIgracaIzFajla(int index) 
    {
        docpath = Application.persistentDataPath;
        string s;

        s = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        // Seven characters are read as decimal digits, so "0012345" becomes 12345. A non-digit
        // character produces a wrong number rather than an error.
        currentPlayerBrojPoena = 1000000 * (s[26] - '0') + 100000 * (s[27] - '0') + 10000 * (s[28] - '0') + 1000 * (s[29] - '0') + 100 * (s[30] - '0') + 10 * (s[31] - '0') + (s[32] - '0');
        currentPlayerPreostaloVreme = 600 * (s[33] - '0') + 60 * (s[34] - '0') + 10 * (s[35] - '0') + (s[36] - '0');
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
        currentPlayerTimedRelaxedMode = s[37] - '0';

        // Sprite index 0 of mustraRelaxedModeToggleSkrivenaLokacija matches mode 0, and index 1
        // matches any other value.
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
            currentPlayerDaLiSeTraziDatiPredmet[i] = s[100 + 2 * i] - '0';
            currentPlayerDaLiJeNadjenDatiPredmet[i] = s[100 + 2 * i + 1] - '0';
        }

        for(int i = 0; i < 15; i++)
        {
            nizIndexaDaLiSeTraziDatiPredmet[i] = 100 * (s[800 + 3 * i] - '0') + 10 * (s[800 + 3 * i + 1] - '0') + (s[800 + 3 * i + 2] - '0');
            nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
        }

        // Only the first six item indices decide which display tables exist: 1 unless the index is
        // 999.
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

        currentPlayerDaLiJeNadjenoDatoSidro[0] = s[845] - '0';
        currentPlayerDaLiJeNadjenoDatoSidro[1] = s[846] - '0';
        currentPlayerDaLiJeNadjenoDatoSidro[2] = s[847] - '0';

        currentPlayerDaLiJeNadjenoDatoSrce[0] = s[848] - '0';
        currentPlayerDaLiJeNadjenoDatoSrce[1] = s[849] - '0';
        currentPlayerDaLiJeNadjenoDatoSrce[2] = s[850] - '0';

        


    }

    /// <summary>
    /// Refreshes only the relaxed-mode digit at offset 37 and its UI, leaving the rest of the
    /// player state untouched.
    /// </summary>
    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        docpath = Application.persistentDataPath;
        string s;

        s = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        currentPlayerTimedRelaxedMode = s[37] - '0';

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
    /// Sets the player slot used by every file path above. The ind value is used as stored, and the
    /// file number is ind + 1.
    /// </summary>
    public void ProslediIndexAktivnogIgraca(int ind)
    {
        activePlayerIndex = ind;
    }


}
