/*
 * Reads and rewrites a player's save file, Player{n}.text under Application.persistentDataPath,
 * where n is activePlayerIndex + 1 as set by ProslediIndexAktivnogIgraca. Each field is a run of
 * decimal characters at a fixed offset. Fields are decoded with char - 48 and encoded by splitting
 * an int into its digits. UpdateFileOAktivnomIgracu rebuilds the whole string in offset order,
 * copying untouched ranges from the old file and splicing in level, score, time, mode, item flags
 * and per-level records, then overwrites the file. UzmiPodatkeOProgresuIgracaIzFajla decodes the
 * same offsets back into the player fields, and UzmiPodatkeOTimedRelaxedMode reloads only the mode
 * digit.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{
    /// <summary>
    /// The output is built strictly left to right, so each append must land at the offset the
    /// reader expects. The file must be long enough for every index read here, up to 1000 + 10 *
    /// UKUPAN_BROJ_NIVOA - 1, or indexing throws. Only levelZavrsen == 1 takes the timed branches;
    /// any other value goes down the relaxed path.
    /// </summary>
    public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)  // 1 - levelZavrsen se salje ako je timed level, 0 - oznacava da nije timed level
    {
        int timedLevel = levelZavrsen;

        string text;

        // Offsets 0-1 are always written as the literal A2, whatever the file held; offsets 2-19
        // follow unchanged.
        string currentPlayerPodaci = "A2";

        docpath = Application.persistentDataPath;
        // ReadAllText throws if the file does not exist; nothing in this method creates it.
        text = System.IO.File.ReadAllText(docpath + "/Player" + (activePlayerIndex + 1) + ".text");

        for (int i = 2; i < 20; i++)
            currentPlayerPodaci = currentPlayerPodaci + text[i];

        int a;
        int b;
        int c;
        int d;
        int e;
        int f;
        int g;

        // brojLevela is split into hundreds, tens and units: 47 gives a=0, b=4, c=7 and is
        // appended as 047. Three digits cover levels 0-999. The same split is repeated before each
        // later use.
        int helpBrojLevela = brojLevela;
        a = helpBrojLevela / 100;
        helpBrojLevela %= 100;
        b = helpBrojLevela / 10;
        helpBrojLevela %= 10;
        c = helpBrojLevela / 1;

        int helpTimedBrojLevela;

        if (timedLevel == 1)
        {
            // Decodes offsets 20-22 as a three-digit number: characters 0, 5, 2 give 0*100 + 5*10
            // + 2 = 52.
            helpTimedBrojLevela = 100 * (text[20] - 48) + 10 * (text[21] - 48) + 1 * (text[22] - 48);
            // u slucaju da igrac namerno preskoci samo neki nivo i dodje da igra vec samo poslednji otkljucani, da ne bi izgubio status otkljucanosti
            // proslih nivoa i kad se osusi resetuje poene, ne proverava se vise da nije zavrsen prosli level vec se to app-ava i da je poslednji 
            // otkljucani level veci od poslednjeg koji je pre ovog trenutnog igran
            if (helpTimedBrojLevela > brojLevela)  
            {
                // The stored value is kept when it is larger, so in timed mode offsets 20-22 never
                // go down. With 052 stored, brojLevela 47 keeps 052 and brojLevela 60 writes 060.
                currentPlayerPodaci = currentPlayerPodaci + text[20];
                currentPlayerPodaci = currentPlayerPodaci + text[21];
                currentPlayerPodaci = currentPlayerPodaci + text[22];
            }
            else
            {
                currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(a);
                currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(b);
                currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(c);
            }
        }
        else
        {
            // Relaxed play leaves offsets 20-22 as they were.
            currentPlayerPodaci = currentPlayerPodaci + text[20];
            currentPlayerPodaci = currentPlayerPodaci + text[21];
            currentPlayerPodaci = currentPlayerPodaci + text[22];
        }

        helpBrojLevela = brojLevela;
        a = helpBrojLevela / 100;
        helpBrojLevela %= 100;
        b = helpBrojLevela / 10;
        helpBrojLevela %= 10;
        c = helpBrojLevela / 1;

        // Offsets 23-25: timed mode writes 000, and relaxed mode writes brojLevela.
        if (timedLevel == 1)
        {
            currentPlayerPodaci = currentPlayerPodaci + "0";
            currentPlayerPodaci = currentPlayerPodaci + "0";
            currentPlayerPodaci = currentPlayerPodaci + "0";
        }
        else
        {
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(a);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(b);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(c);
        }

        // The score is split into seven digits for offsets 26-32, with the same place weights the
        // reader applies at offset 26. The fourth digit uses
        // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED as its place value on both sides.
        helpBrojLevela = currentPlayerBrojPoena;
        a = helpBrojLevela / 1000000;
        helpBrojLevela %= 1000000;
        b = helpBrojLevela / 100000;
        helpBrojLevela %= 100000;
        c = helpBrojLevela / 10000;
        helpBrojLevela %= 10000;
        d = helpBrojLevela / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
        helpBrojLevela %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
        e = helpBrojLevela / 100;
        helpBrojLevela %= 100;
        f = helpBrojLevela / 10;
        helpBrojLevela %= 10;
        g = helpBrojLevela / 1;

        // Timed mode zeroes the saved score.
        if (timedLevel == 1)
            currentPlayerPodaci = currentPlayerPodaci + "0000000";
        else
        {
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(a);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(b);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(c);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(d);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(e);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(f);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(g);
        }

        int helpPreostaloVreme;
        // Timed mode saves the full UKUPNO_VREME_IGRANJA_TIMED_MODE budget instead of the time
        // that remains.
        if (timedLevel == 1)
            helpPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        else
            helpPreostaloVreme = currentPlayerPreostaloVreme;

        int helpPreostaloHelpVreme;
        // Seconds are stored as MMSS digits at offsets 33-36. 754 s is 12 min 34 s, giving a=1,
        // b=2, c=3, d=4 and the text 1234. The reader rebuilds 600*1 + 60*2 + 10*3 + 4 = 754. The
        // field holds at most 99:59.
        int helpPreostaloSekunde = helpPreostaloVreme % 60;
        helpPreostaloHelpVreme = helpPreostaloVreme / 60;
        a = helpPreostaloHelpVreme / 10;
        helpPreostaloHelpVreme %= 10;
        b = helpPreostaloHelpVreme;
        c = helpPreostaloSekunde / 10;
        helpPreostaloSekunde %= 10;
        d = helpPreostaloSekunde;

        currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(a);
        currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(b);
        currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(c);
        currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(d);

        // Offset 37 holds the mode. The value is written as decimal text, so it must be a single
        // digit to keep later offsets aligned.
        helpPreostaloVreme = currentPlayerTimedRelaxedMode;
        currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(helpPreostaloVreme);


        // Offsets 38-40 are copied unchanged.
        currentPlayerPodaci = currentPlayerPodaci + text[38];
        currentPlayerPodaci = currentPlayerPodaci + text[39];
        currentPlayerPodaci = currentPlayerPodaci + text[40];


        // Offsets 41-43 get the current level in both modes.
        helpBrojLevela = brojLevela;
        a = helpBrojLevela / 100;
        helpBrojLevela %= 100;
        b = helpBrojLevela / 10;
        helpBrojLevela %= 10;
        c = helpBrojLevela / 1;

        currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(a);
        currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(b);
        currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(c);


        // Offsets 44-99 are copied unchanged.
        for (int i = 44; i < 100; i++)
            currentPlayerPodaci = currentPlayerPodaci + text[i];

        // Offsets 100-179 hold 40 pairs (searched, found), read back at 100 + 2*i. Timed mode
        // writes 00 for every pair. Relaxed mode writes the array values, each of which must be
        // one digit.
        for (int i = 0; i < 40; i++)
        {
            if (timedLevel == 1)
            {
                currentPlayerPodaci = currentPlayerPodaci + "0";
                currentPlayerPodaci = currentPlayerPodaci + "0";
            }
            else
            {
                currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);

                currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
            }
        }


        // Offsets 180-199 are copied unchanged.
        for (int i = 180; i < 200; i++)
            currentPlayerPodaci = currentPlayerPodaci + text[i];



        // Per-level triples sit at 200 + 3*i. Only the triple for the current level is recomputed;
        // brojLevela is 1-based, so that is index brojLevela - 1. All other triples are copied.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
        {


            if (i == brojLevela - 1)
            {
                // First character: timed mode sets it to 1. Relaxed mode keeps the stored flag,
                // but any stored digit other than 1 is written back as 0.
                if (timedLevel == 1)
                {
                    currentPlayerPodaci = currentPlayerPodaci + "1";
                }
                else
                {
                    if (text[200 + (3 * i)] - 48 == 1)
                        currentPlayerPodaci = currentPlayerPodaci + "1";
                    else
                        currentPlayerPodaci = currentPlayerPodaci + "0";
                }

                // Second character: a stored nonzero digit is written back as 1. A stored 0
                // becomes 1 only when all three anchor flags are nonzero.
                if (text[200 + (3 * i) + 1] - 48 == 0)
                {
                    bool stanje = true;
                    for (int j = 0; j < 3; j++)
                    {
                        if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 0)
                            stanje = false;
                    }

                    if (stanje == true)
                        currentPlayerPodaci = currentPlayerPodaci + "1";
                    else
                        currentPlayerPodaci = currentPlayerPodaci + "0";
                }
                else
                    currentPlayerPodaci = currentPlayerPodaci + "1";

                // Third character keeps the higher heart count. Stored 1 with hearts {1,0,1}
                // counts 2 and writes 2, while stored 3 with two found keeps 3. Only flags equal
                // to 1 are counted.
                int helpBrSrca = text[200 + (3 * i) + 2] - 48;
                int stanjeBrSrca = 0;
                for (int k = 0; k < 3; k++)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSrce[k] == 1)
                        stanjeBrSrca++;
                }

                if (stanjeBrSrca > helpBrSrca)
                    currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(stanjeBrSrca);
                else
                    currentPlayerPodaci = currentPlayerPodaci + text[200 + (3 * i) + 2];
            }
            else
            {
                currentPlayerPodaci = currentPlayerPodaci + text[200 + (3 * i)];
                currentPlayerPodaci = currentPlayerPodaci + text[200 + (3 * i) + 1];
                currentPlayerPodaci = currentPlayerPodaci + text[200 + (3 * i) + 2];
            }
        }

        // Timed mode copies offsets 560-999 unchanged, so the saved indexes, anchor flags and
        // heart flags stay as they were.
        if (timedLevel == 1)
        {
            for (int i = 560; i < 1000; i++)
                currentPlayerPodaci = currentPlayerPodaci + text[i];
        }
        else
        {
            // Relaxed mode copies 560-799 and then writes 15 three-digit indexes at 800-844,
            // anchors at 845-847 and hearts at 848-850. It copies 851-999 last. These are the
            // offsets the loader reads.
            for (int i = 560; i < 800; i++)
                currentPlayerPodaci = currentPlayerPodaci + text[i];

            for (int i = 0; i < 15; i++)
            {
                helpBrojLevela = nizIndexaDaLiSeTraziDatiPredmet[i];
                a = helpBrojLevela / 100;
                helpBrojLevela %= 100;
                b = helpBrojLevela / 10;
                helpBrojLevela %= 10;
                c = helpBrojLevela / 1;

                currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(a);
                currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(b);
                currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(c);
            }

            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);

            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
            currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);

            for (int i = 851; i < 1000; i++)
                currentPlayerPodaci = currentPlayerPodaci + text[i];
        }






        // Per-level ten-character records start at 1000 + 10*i. A record changes only for the
        // current level in timed mode.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
        {
            if (i == brojLevela - 1 && timedLevel == 1)
            {
                // The first seven characters are decoded as the stored score: 0,0,1,2,3,4,5 gives
                // 12345.
                int helpLevelPodaci = 1000000 * (text[1000 + 10 * i] - 48) + 100000 * (text[1000 + 10 * i + 1] - 48) + 10000 * (text[1000 + 10 * i + 2] - 48) + 1000 * (text[1000 + 10 * i + 3] - 48) + 100 * (text[1000 + 10 * i + 4] - 48) + 10 * (text[1000 + 10 * i + 5] - 48) + 1 * (text[1000 + 10 * i + 6] - 48);
                // Only a strictly higher score replaces the record. It is written as seven digits
                // followed by 000, which overwrites the record's last three characters. An equal
                // or lower score keeps all ten characters.
                if (currentPlayerBrojPoena > helpLevelPodaci)
                {
                    helpBrojLevela = currentPlayerBrojPoena;
                    a = helpBrojLevela / 1000000;
                    helpBrojLevela %= 1000000;
                    b = helpBrojLevela / 100000;
                    helpBrojLevela %= 100000;
                    c = helpBrojLevela / 10000;
                    helpBrojLevela %= 10000;
                    d = helpBrojLevela / 1000;
                    helpBrojLevela %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
                    e = helpBrojLevela / 100;
                    helpBrojLevela %= 100;
                    f = helpBrojLevela / 10;
                    helpBrojLevela %= 10;
                    g = helpBrojLevela / 1;

                    currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(a);
                    currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(b);
                    currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(c);
                    currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(d);
                    currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(e);
                    currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(f);
                    currentPlayerPodaci = currentPlayerPodaci + System.Convert.ToString(g);

                    currentPlayerPodaci = currentPlayerPodaci + "000";
                }
                else
                {
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i];
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 1];
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 2];
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 3];
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 4];
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 5];
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 6];
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 7];
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 8];
                    currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 9];
                }
            }
            else
            {
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i];
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 1];
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 2];
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 3];
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 4];
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 5];
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 6];
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 7];
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 8];
                currentPlayerPodaci = currentPlayerPodaci + text[1000 + 10 * i + 9];
            }
        }

        // The text from offset 2200 to the end is carried over unchanged.
        for (int i = 2200; i < text.Length; i++)
            currentPlayerPodaci = currentPlayerPodaci + text[i];

        // WriteAllText replaces the whole file with the rebuilt string.
        System.IO.File.WriteAllText(docpath + "/Player" + (activePlayerIndex + 1) + ".text", currentPlayerPodaci);
    }


    /// <summary>
    /// Loads the fields that the relaxed-mode write stores at offsets 26-37, 100-179 and 800-850.
    /// activePlayerIndex must already point at the right player.
    /// </summary>
    public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
    {
        docpath = Application.persistentDataPath;
        string text = System.IO.File.ReadAllText(docpath + "/Player" + (activePlayerIndex + 1) + ".text");

        // Seven digits at offsets 26-32 become the score, with the same place weights the writer
        // uses.
        currentPlayerBrojPoena = 1000000 * (text[26] - 48) + 100000 * (text[27] - 48) + 10000 * (text[28] - 48) + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (text[29] - 48) + 100 * (text[30] - 48) + 10 * (text[31] - 48) + 1 * (text[32] - 48);

        // MMSS digits are turned back into seconds: 1234 gives 754. The float copy starts equal to
        // the int value.
        currentPlayerPreostaloVreme = 600 * (text[33] - 48) + 60 * (text[34] - 48) + 10 * (text[35] - 48) + 1 * (text[36] - 48);
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

        currentPlayerTimedRelaxedMode = text[37] - 48;

        // Mode 0 switches the toggle off and shows the first pattern sprite. Any other digit
        // switches it on and shows the second.
        if(currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }
        
        // Each of the 40 items reads its searched flag at 100 + 2*i and its found flag at the next
        // character.
        for (int i = 0; i < 40; i++)
        {
            currentPlayerDaLiSeTraziDatiPredmet[i] = text[100 + 2 * i] - 48;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = text[100 + 2 * i + 1] - 48;
        }
        for (int i = 0; i < 15; i++)
        {
            // Three digits per index: 9, 9, 9 gives 999. The value is also copied into
            // nizKojiPamtiIndexe.
            nizIndexaDaLiSeTraziDatiPredmet[i] = 100 * (text[800 + 3 * i] - 48) + 10 * (text[800 + 3 * i + 1] - 48) + 1 * (text[800 + 3 * i + 2] - 48);

            nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
        }
        // Only the first six of the 15 indexes are checked. The value 999 marks an empty slot and
        // gives 0; any other value gives 1.
        for (int i = 0; i < 6; i++)
        {
            if (nizKojiPamtiIndexe[i] == 999)
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 0;
            else
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
        }
        // Anchor and heart flags are read from offsets 845-850, where the relaxed-mode write
        // places them.
        currentPlayerDaLiJeNadjenoDatoSidro[0] = text[845] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[1] = text[846] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[2] = text[847] - 48;

        currentPlayerDaLiJeNadjenoDatoSrce[0] = text[848] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[1] = text[849] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[2] = text[850] - 48;
    }


    /// <summary>
    /// Reads only offset 37 and applies the same toggle and sprite choice as the full loader,
    /// leaving every other field alone.
    /// </summary>
    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        docpath = Application.persistentDataPath;
        string text = System.IO.File.ReadAllText(docpath + "/Player" + (activePlayerIndex + 1) + ".text");

        currentPlayerTimedRelaxedMode = text[37] - 48;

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
    /// Selects which file the read and write methods use: 0 selects Player1.text. Call it before
    /// them.
    /// </summary>
    public void ProslediIndexAktivnogIgraca(int ind)
    {
        activePlayerIndex = ind;
    }



}
