/*
 * Saves and restores one player's progress as a fixed-position digit string in Player{N}.text
 * under Application.persistentDataPath, where N is activePlayerIndex + 1. Every read and write
 * picks the file by activePlayerIndex, not by its index argument, so ProslediIndexAktivnogIgraca
 * must run first. UpdateFileOAktivnomIgracu reads the whole file and rebuilds it character by
 * character: it copies the ranges it leaves alone, replaces the current level's fields, then
 * overwrites the file. UzmiPodatkeOProgresuIgracaIzFajla and UzmiPodatkeOTimedRelaxedMode read the
 * same offsets back into the shared currentPlayer fields and the relaxed-mode toggle and sprite.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using System.IO;

using UnityEngine.UI;

public partial class Level01 : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the save by appending text in file order, giving each written field the width of
    /// the one it replaces so every later character keeps its offset. levelZavrsen == 1 means the
    /// level just ended: the best level number and score are updated, and points, time and item
    /// flags are reset. Any other value saves the run in progress. The file must already exist and
    /// be long enough for every index read here, or ReadAllText or indexing throws before anything
    /// is written.
    /// </summary>
    public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
    {
        int levelZavrsenBinary = levelZavrsen;

        int x, y, z;

        int pom;
        // Offsets 0 and 1 always get this fixed prefix whatever the file held, while offsets 2 to
        // 19 are copied unchanged.
        string protoString = "A2";  // prva dva slova u fajlu
        docpath = Application.persistentDataPath;
        string myText = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString((activePlayerIndex + 1)) + ".text");
        for (int i = 2; i < 20; i++)
        {
            protoString += myText[i];
        }

         
        // Splits brojLevela into hundreds, tens and ones so it fills three characters: 7 gives 0,
        // 0, 7. A value above 999 makes x more than one digit and widens the field.
        pom = brojLevela;
        x = pom / 100;
        pom = pom % 100;  
        y = pom / 10;
        pom = pom % 10;
        z = pom;

        int brojIzFajla;
        if (levelZavrsenBinary == 1)
        {
            // Offsets 20 to 22 hold a three-digit level number, and subtracting 48 turns an ASCII
            // digit into its value. On completion the larger of this number and brojLevela is
            // kept: a stored 012 with brojLevela 7 keeps 012, while brojLevela 15 writes 015.
            brojIzFajla = 100 * (myText[20] - 48) + 10 * (myText[21] - 48) + (myText[22] - 48);

            if (brojIzFajla > brojLevela)
            {
                protoString += myText[20];
                protoString += myText[21];
                protoString += myText[22];
            }
            else
            {
                protoString += System.Convert.ToString(x);
                protoString += System.Convert.ToString(y);
                protoString += System.Convert.ToString(z);
            }
        }
        else
        {
            protoString += myText[20];
            protoString += myText[21];
            protoString += myText[22];
        }


        // Offsets 23 to 25 are zeroed after completion and otherwise hold the level in progress.
        pom = brojLevela;
        x = pom / 100;
        pom = pom % 100;
        y = pom / 10;
        pom = pom % 10;
        z = pom;
        if (levelZavrsenBinary == 1)
        {
            protoString += "0";
            protoString += "0";
            protoString += "0";
        }
        else
        {
            protoString += System.Convert.ToString(x);
            protoString += System.Convert.ToString(y);
            protoString += System.Convert.ToString(z);
        }


        // Offsets 26 to 32 take the points as seven digits, so 12345 becomes 0012345; after
        // completion they are zeroed.
        pom = currentPlayerBrojPoena;
        x = pom / 1000000;
        pom = pom % 1000000;
        y = pom / 100000;
        pom = pom % 100000;
        z = pom / 10000;
        pom = pom % 10000;
        int a = pom / 1000;
        pom = pom % 1000;
        int b = pom / 100;
        pom = pom % 100;
        int c = pom / 10;
        pom = pom % 10;
        int d = pom;

        if (levelZavrsenBinary == 1)
        {
            protoString += "0000000";
        }
        else
        {
            protoString += System.Convert.ToString(x);
            protoString += System.Convert.ToString(y);
            protoString += System.Convert.ToString(z);
            protoString += System.Convert.ToString(a);
            protoString += System.Convert.ToString(b);
            protoString += System.Convert.ToString(c);
            protoString += System.Convert.ToString(d);
        }


        // Offsets 33 to 36 store a time in seconds as two minute digits then two second digits:
        // 125 seconds gives 2 minutes and 5 seconds, written 0205. The reader reverses this with
        // weights 600, 60, 10 and 1. More than 99 minutes would make x two digits.
        if (levelZavrsenBinary == 1)
        {
            // A finished level stores the full timed-mode allowance instead of the time left.
            pom = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        }
        else
        {
            pom = currentPlayerPreostaloVreme;
        }
        int sekunde = pom % 60;
        int minuti = pom/60;

        x = minuti / 10;
        minuti = minuti % 10;
        y = minuti;

        z = sekunde / 10;
        sekunde = sekunde % 10;
        a = sekunde;

        protoString += System.Convert.ToString(x);
        protoString += System.Convert.ToString(y);
        protoString += System.Convert.ToString(z);
        protoString += System.Convert.ToString(a);

        // Offset 37 is the mode value, and it stays one character only while it is between 0 and
        // 9.
        pom = currentPlayerTimedRelaxedMode;
        protoString += System.Convert.ToString(pom);

        // Offsets 38 to 40 are copied, and 41 to 43 always take the current level number, whether
        // or not the level ended.
        protoString += myText[38] ;
        protoString += myText[39] ;
        protoString += myText[40] ;

        pom = brojLevela;
        x = pom / 100;
        pom = pom % 100;
        y = pom / 10;
        pom = pom % 10;
        z = pom;
        protoString += System.Convert.ToString(x);
        protoString += System.Convert.ToString(y);
        protoString += System.Convert.ToString(z);
        for (int i = 44; i < 100; i++)
        {
            protoString += myText[i];
        }





        // Offsets 100 to 179 hold 40 pairs, each being a sought digit followed by a found digit
        // for one item. A finished level clears every pair to 00.
        for (int i = 0; i < 40; i++)
        {
            if (levelZavrsenBinary == 1)
            {
                protoString += "0";
                protoString += "0";
            }
            else
            {
                protoString += System.Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
                protoString += System.Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
            }
        }

        // The output is 180 characters long here, so offsets stay aligned only when
        // UKUPAN_BROJ_SVIH_ZIVOTINJA is 180.
        for (int i = UKUPAN_BROJ_SVIH_ZIVOTINJA; i < 200; i++)
        {
            protoString += myText[i];
        }

        // From offset 200 each level has three characters: discovered flag, captain flag and heart
        // count. Only index brojLevela - 1 is recomputed, and every other level is copied.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
        {
            if ((i == brojLevela-1))
            {
                int pomIsDiscovered;
                // Completion marks the level discovered; otherwise a stored 1 is kept and any
                // other digit becomes 0.
                if (levelZavrsenBinary == 1)
                {
                    protoString += "1";
                }
                else
                {
                    pomIsDiscovered = myText[200 + 3 * i] - 48;
                    if (pomIsDiscovered == 1)
                    {
                        protoString += "1";
                    }
                    else
                    {
                        protoString += "0";
                    }
                }

                

                // Any stored nonzero digit is written back as 1, so this flag never drops from 1
                // to 0. A stored 0 becomes 1 only when all three anchor entries are nonzero.
                int pomIfIsCaptain = myText[200 + 3 * i + 1] - 48;
                if (pomIfIsCaptain == 0)
                {
                    bool ifIsCaptainCollectedPom = true;
                    for (int j = 0; j < 3; j++)
                    {
                        if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 0)
                        {
                            ifIsCaptainCollectedPom = false;
                        }
                    }
                    if (ifIsCaptainCollectedPom == true)
                    {
                        protoString += "1";
                    }
                    else
                    {
                        protoString += "0";
                    }
                }
                else
                {
                    protoString += "1";
                }


                // Counts hearts marked 1 and keeps the larger of that count and the stored digit.
                // A stored 2 with one heart now keeps 2, and three hearts now writes 3.
                int pom2 = myText[200 + 3 * i + 2] - 48;
                int br = 0;
                for (int j = 0; j < 3; j++)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
                    {
                        br++;
                    }

                }
                if (br > pom2)
                {
                    protoString += System.Convert.ToString(br);
                }
                else
                {
                    protoString += myText[200 + 3 * i + 2];
                }


            }
            else         // svi ostali nivoi
            {
                protoString += myText[200 + 3 * i];
                protoString += myText[200 + 3 * i + 1];
                protoString += myText[200 + 3 * i + 2];
            }
        }

        // After completion the whole range from 560 up to
        // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is copied, leaving the stored indices, anchors
        // and hearts as they were. The level triples end at 200 + 3 * UKUPAN_BROJ_NIVOA, so the
        // layout holds only when that sum equals 560.
        if (levelZavrsenBinary == 1)
        {
            for (int i = 560; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)              // 560 - 999
            {
                protoString += myText[i];
            }
        }
        else                        
        {                                               
            for (int i = 560; i < 800; i++)
            {
                protoString += myText[i];
            }
            // Offsets 800 to 844 hold 15 three-digit item indices, so 42 is written 042. The
            // reader treats 999 as an empty slot.
            for (int i = 0; i < 15; i++)
            {
                int hundreds = nizIndexaDaLiSeTraziDatiPredmet[i] / 100;
                pom = nizIndexaDaLiSeTraziDatiPredmet[i] % 100;
                int tens = pom / 10;
                pom = pom % 10;
                int ones = pom;
                protoString += System.Convert.ToString(hundreds);
                protoString += System.Convert.ToString(tens);
                protoString += System.Convert.ToString(ones);
            }

            // Offsets 845 to 850 hold three anchor flags then three heart flags, and the loader
            // reads them back at the same offsets.
            protoString += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
            protoString += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
            protoString += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);
            protoString += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
            protoString += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
            protoString += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);

            // Copying resumes at 851 because this branch wrote 240 + 45 + 6 characters after
            // offset 560.
            for (int i = 851; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)          // od 851 do 999
            {
                protoString += myText[i];
            }
        }





        // Star records start at MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, ten characters per
        // level: seven score digits, then three more characters. Only the record for the level
        // that just ended can change.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)   //dodaje Stars
        {
            if ((i == brojLevela - 1) && levelZavrsenBinary == 1)    // ovde mogu da se dodaju stars
            {

                // Decodes the stored best score for this level digit by digit. The fourth digit is
                // weighted by the same constant used as the section offset.
                int brojIzStarsIzFajla = 1000000 * (myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i] - 48) 
                                          + 100000 * (myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1] - 48) 
                                          + 10000 * (myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2] - 48) 
                                          + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3] - 48) 
                                          + 100 * (myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4] - 48) 
                                          + 10 * (myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5] - 48) 
                                          + (myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6] - 48);
                // A higher score replaces the stored one and resets the last three characters to
                // 000. An equal or lower score keeps the whole record.
                if (currentPlayerBrojPoena > brojIzStarsIzFajla)
                {
                    pom = currentPlayerBrojPoena;
                    x = pom / 1000000;
                    pom = pom % 1000000;
                    y = pom / 100000;
                    pom = pom % 100000;
                    z = pom / 10000;
                    pom = pom % 10000;
                    a = pom / 1000;
                    pom = pom % 1000;
                    b = pom / 100;
                    pom = pom % 100;
                    c = pom / 10;
                    pom = pom % 10;
                    d = pom;
                    protoString += System.Convert.ToString(x);
                    protoString += System.Convert.ToString(y);
                    protoString += System.Convert.ToString(z);
                    protoString += System.Convert.ToString(a);
                    protoString += System.Convert.ToString(b);
                    protoString += System.Convert.ToString(c);
                    protoString += System.Convert.ToString(d);

                    protoString += "000";   // zvezdice
                }
                else
                {
                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED +10*i];
                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];

                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
                    protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
                    
                }
            }
            else     // ako nije end level nema upisivanja zvezdica
            {
                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];
                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];

                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
                protoString += myText[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];

            }
        }

        // The tail from 2200 is copied as it is, and it lines up only when the section start plus
        // 10 * UKUPAN_BROJ_NIVOA equals 2200.
        for (int i = 2200; i < myText.Length; i++)
        {
            protoString += myText[i];
        }
        // Overwrites the whole file with the rebuilt string in one call.
        File.WriteAllText(docpath + "/Player" + System.Convert.ToString((activePlayerIndex + 1)) + ".text", protoString);

    }


    /// <summary>
    /// Loads the saved run into the shared fields, using the offsets the writer above uses. For
    /// example, time digits 0205 give 0*600 + 2*60 + 0*10 + 5 = 125 seconds. It also sets the
    /// relaxed-mode toggle and sprite, and for the first six index slots it derives whether a table
    /// entry exists.
    /// </summary>
    public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
    {
        docpath = Application.persistentDataPath;
        string myTextPom = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString((activePlayerIndex + 1)) + ".text");

        // Uses the same digit weights as the writer's score decode, so a score written by the
        // writer reads back at the same value.
        currentPlayerBrojPoena = 1000000 * (myTextPom[26] - 48)
                                        + 100000 * (myTextPom[27] - 48)
                                        + 10000 * (myTextPom[28] - 48)
                                        + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (myTextPom[29] - 48)
                                        + 100 * (myTextPom[30] - 48)
                                        + 10 * (myTextPom[31] - 48)
                                        + (myTextPom[32] - 48);

        currentPlayerPreostaloVreme = 600 * (myTextPom[33] - 48)
                                        + 60 * (myTextPom[34] - 48)
                                        + 10 * (myTextPom[35] - 48)
                                        + (myTextPom[36] - 48);
        // Keeps the float countdown in step with the whole seconds just read.
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

        currentPlayerTimedRelaxedMode = myTextPom[37] - 48;
        // Mode 0 clears the toggle and shows sprite 0 from the pattern array; any other digit sets
        // the toggle and shows sprite 1.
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
            currentPlayerDaLiSeTraziDatiPredmet[i] = myTextPom[100 + 2 * i] - 48;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = myTextPom[100 + 2 * i + 1] - 48;
        }


        for (int i = 0; i < 15; i++)
        {
            nizIndexaDaLiSeTraziDatiPredmet[i] = 100 * (myTextPom[800 + 3 * i] - 48)
                                                  + 10 * (myTextPom[800 + 3 * i + 1] - 48)
                                                  + (myTextPom[800 + 3 * i + 2] - 48);
            nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
        }
        // Only the first six of the fifteen indices set a table flag: 999 gives 0 and any other
        // value gives 1.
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

        currentPlayerDaLiJeNadjenoDatoSidro[0] = myTextPom[845] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[1] = myTextPom[846] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[2] = myTextPom[847] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[0] = myTextPom[848] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[1] = myTextPom[849] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[2] = myTextPom[850] - 48;

    }

    /// <summary>
    /// Reloads only the mode digit at offset 37 and applies the same toggle and sprite choice as
    /// the full loader, leaving every other field untouched.
    /// </summary>
    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        docpath = Application.persistentDataPath;
        string myTextPom = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString((activePlayerIndex + 1)) + ".text");

        currentPlayerTimedRelaxedMode = myTextPom[37] - 48;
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
    /// Selects the Player file that the other methods here read and write. The value is zero-based,
    /// so 0 selects Player1.text.
    /// </summary>
    public void ProslediIndexAktivnogIgraca(int ind)
    {
        activePlayerIndex = ind;
    }
}
