/*
 * Saves and loads a player's progress in a text file of decimal digits at fixed offsets,
 * Player1.text, Player2.text and so on under Application.persistentDataPath, chosen by
 * activePlayerIndex plus one. ProslediIndexAktivnogIgraca sets that index, so it must run before
 * the readers or the writer open a file. UpdateFileOAktivnomIgracu reads the whole file and
 * rebuilds it character by character, copying untouched ranges and replacing fields at known
 * offsets, then writes it back. UzmiPodatkeOProgresuIgracaIzFajla decodes the same offsets into
 * the current-player fields and the mode toggle. Each field is stored as one ASCII digit per
 * character, so writer and reader must agree on every offset.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;        // works with File.ReadAllText()
using System;

public partial class Level06 : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the file strictly in order, so each appended piece must land on the same offset it
    /// replaces; numbers are split into decimal digits by repeated division and remainder.
    /// levelZavrsen picks the save kind: 1, at the end of a level, clears the in-progress fields
    /// (menu level, score, items) and keeps the larger of stored and new records. Any other value
    /// stores the current in-progress state and leaves the highest level and best results
    /// unchanged. The file must already exist, since File.ReadAllText throws otherwise.
    /// </summary>
    public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
    {
        
        // tip cuvanja; 0 = cuvanje tokom aktiviranja menija
        //              1 = cuvanje pri kraju Level-a
        int tipCuvanja = levelZavrsen;

        // pomocna promenljiva -> long string ceo fajl
        string fajlData;
        // novi sadrzaj fajla koji se gradi redom
        string staraForma = "A2";

        // putanja do fajla koji se uzima za citanje lokalnih sistemskih podataka
        docpath = Application.persistentDataPath;

        // za citanje ".text" fajla
        fajlData = File.ReadAllText(docpath + "/Player" +
            System.Convert.ToString(activePlayerIndex + 1) + ".text");

        // prepisivanje zaglavlja fajla
        for (int b = 2; b < 20; b++)
        {
            // Characters 2 to 19 are copied unchanged after the literal "A2" that replaces the
            // first two, so the string is 20 characters long before the first field.
            staraForma += fajlData[b];
        }

        // numerisanje za uzimanje pojedinacnih cifara
        int stotina;
        int desetica;
        int jedinica;

        int pomocna = 0;
        int treciPokusaj = 0;
        int cetvrtiPokusaj = 0;

        int petiPokusaj = 0;
        int seciPokusaj = 0;

        // brojLevela is split into hundreds, tens and units; level 7 gives 0, 0, 7, written as
        // "007". Values from 0 to 999 fit the three characters.
        pomocna = brojLevela;
        stotina = pomocna / 100;
        pomocna %= 100;

        desetica = pomocna / 10;
        pomocna %= 10;

        jedinica = pomocna;

        // najveci dostignuti Level se pamti ako je veci od trenutnog
        if (tipCuvanja == 1)
        {
            // Offsets 20 to 22 hold the highest level reached; subtracting 48, the code of '0',
            // turns each character into its digit value.
            treciPokusaj = 100 * (fajlData[20] - 48) + 10 * (fajlData[21] - 48) + (fajlData[22] - 48);

            // The stored value wins only when larger: stored "012" with brojLevela 7 stays "012",
            // while brojLevela 15 writes "015". On a tie the new digits equal the old ones.
            if (treciPokusaj > brojLevela)
            {
                staraForma += fajlData[20];
                staraForma += fajlData[21];
                staraForma += fajlData[22];
            }
            else
            {
                staraForma += System.Convert.ToString(stotina);
                staraForma += System.Convert.ToString(desetica);
                staraForma += System.Convert.ToString(jedinica);
            }

        }
        else
        {
            // A menu save never changes the highest level reached.
            staraForma += fajlData[20];
            staraForma += fajlData[21];
            staraForma += fajlData[22];
        }

        // The same digits of brojLevela are recomputed for the next field, offsets 23 to 25.
        pomocna = brojLevela;
        stotina = pomocna / 100;
        pomocna %= 100;

        desetica = pomocna / 10;
        pomocna %= 10;
        jedinica = pomocna;
        // Level na kome je igrac napustio igru preko Menija
        if (tipCuvanja == 1)
        {
            // A finished level clears the left-via-menu level to "000"; a menu save records the
            // current level there instead.
            staraForma += "0";
            staraForma += "0";
            staraForma += "0";
        }
        else
        {
            staraForma += System.Convert.ToString(stotina);
            staraForma += System.Convert.ToString(desetica);
            staraForma += System.Convert.ToString(jedinica);
        }

        // Score bodovi
        pomocna = currentPlayerBrojPoena;
        // The score is split into seven digits, millions down to units, for offsets 26 to 32;
        // 1234567 gives 1, 2, 3, 4, 5, 6, 7. The field holds scores from 0 to 9,999,999, and the
        // reader rebuilds it with the same weights.
        stotina = pomocna / 1000000;
        pomocna %= 1000000;

        desetica = pomocna / 100000;
        pomocna %= 100000;

        jedinica = pomocna / 10000;
        pomocna %= 10000;

        treciPokusaj = pomocna / 1000;
        pomocna %= 1000;

        cetvrtiPokusaj = pomocna / 100;
        pomocna %= 100;

        petiPokusaj = pomocna / 10;
        pomocna %= 10;
        seciPokusaj = pomocna;

        if (tipCuvanja == 1)
        {
            // A finished level resets the stored running score to zero; a menu save keeps it so
            // play can resume.
            staraForma += "0000000";
        }
        else
        {
            staraForma += System.Convert.ToString(stotina);
            staraForma += System.Convert.ToString(desetica);
            staraForma += System.Convert.ToString(jedinica);
            staraForma += System.Convert.ToString(treciPokusaj);
            staraForma += System.Convert.ToString(cetvrtiPokusaj);
            staraForma += System.Convert.ToString(petiPokusaj);
            staraForma += System.Convert.ToString(seciPokusaj);
        }

        // Offsets 33 to 36 hold two minute digits and two second digits. A finished level stores
        // the full timed-mode time, a menu save the time left.
        if (tipCuvanja == 1)
        {
            pomocna = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        }
        else
        {
            pomocna = currentPlayerPreostaloVreme;
        }
        int minute = 0;
        // 125 seconds gives 2 minutes and 5 seconds, written "0205"; the reader turns it back into
        // 600*0 + 60*2 + 10*0 + 5 = 125. Minutes must stay below 100 to fit two digits.
        int sekunde = pomocna % 60;

        minute = pomocna / 60;

        // min-CH
        stotina = minute / 10;
        minute %= 10;
        desetica = minute;

        // sek-CH
        jedinica = sekunde / 10;
        sekunde %= 10;
        treciPokusaj = sekunde;

        staraForma += System.Convert.ToString(stotina);
        staraForma += System.Convert.ToString(desetica);
        staraForma += System.Convert.ToString(jedinica);
        staraForma += System.Convert.ToString(treciPokusaj);

        // Offset 37 holds this player's timed/relaxed mode digit, read back by both reader
        // methods.
        pomocna = currentPlayerTimedRelaxedMode;     // opcija regulisana u Setting|TimeRelaxedMode
        staraForma += System.Convert.ToString(pomocna);

        // Offsets 38 to 40 are copied unchanged.
        staraForma += fajlData[38];
        staraForma += fajlData[39];
        staraForma += fajlData[40];

        // trenutni Level
        pomocna = brojLevela;
        // Offsets 41 to 43 get the current level again, in both save kinds.
        stotina = pomocna / 100;
        pomocna %= 100;
        desetica = pomocna / 10;
        pomocna %= 10;
        jedinica = pomocna;
        staraForma += System.Convert.ToString(stotina);
        staraForma += System.Convert.ToString(desetica);
        staraForma += System.Convert.ToString(jedinica);


        // Offsets 44 to 99 are copied unchanged, so the next field starts at 100.
        for (int m = 44; m < 100; m++)
        {
            staraForma += fajlData[m];
        }

        // pojedinacni Data predmeti
        for (int n = 0; n < 40; n++)
        {
            // Offsets 100 to 179 hold two digits per item, sought then found, at 100 + 2n as the
            // reader expects; a finished level clears them all to "00". Each array value must be a
            // single digit or every later offset shifts.
            if (tipCuvanja == 1)
            {
                staraForma += "00";
            }
            else
            {
                staraForma += System.Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[n]);
                staraForma += System.Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[n]);
            }
        }

        // Copying resumes at UKUPAN_BROJ_SVIH_ZIVOTINJA and runs to 199; since the item block ends
        // at output position 180, positions stay matched only when that constant is 180.
        for (int p = UKUPAN_BROJ_SVIH_ZIVOTINJA; p < 200; p++)
        {
            staraForma += fajlData[p];
        }

        // za svaki Nivo: otkljucan, nadjena sva sidra, broj nadjenih srca
        for (int s = 0; s < UKUPAN_BROJ_NIVOA; s++)
        {
            // Each level owns three characters at 200 + 3s: unlocked, all anchors found, heart
            // count. Only the entry of the current level, brojLevela minus one, may change; the
            // rest are copied.
            if (s == (brojLevela - 1))
            {
                if (tipCuvanja == 1)
                {
                    // Finishing a level marks it unlocked; a menu save rewrites the stored flag,
                    // turning any value other than 1 into "0".
                    staraForma += "1";
                }
                else
                {
                    int otkljucan = fajlData[200 + 3 * s] - 48;
                    if (otkljucan == 1)
                    {
                        staraForma += "1";
                    }
                    else
                    {
                        staraForma += "0";
                    }
                }

                int sidraNadjena = fajlData[200 + 3 * s + 1] - 48;
                // In both save kinds, a set anchor flag stays "1"; otherwise it becomes "1" only
                // if all three anchors of this level are nonzero.
                if (sidraNadjena == 0)
                {
                    bool svaSidra = true;
                    for (int w = 0; w < 3; w++)
                    {
                        if (currentPlayerDaLiJeNadjenoDatoSidro[w] == 0)
                        {
                            svaSidra = false;
                        }
                    }
                    if (svaSidra)
                    {
                        staraForma += "1";
                    }
                    else
                    {
                        staraForma += "0";
                    }
                }
                else
                {
                    staraForma += "1";
                }

                // Counts hearts marked exactly 1 and keeps the larger of that count and the stored
                // one; stored 2 with two found hearts keeps "2".
                int staroBrojSrca = fajlData[200 + 3 * s + 2] - 48;
                int brojSrca = 0;
                for (int z = 0; z < 3; z++)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSrce[z] == 1)
                    {
                        brojSrca++;
                    }
                }
                if (brojSrca > staroBrojSrca)
                {
                    staraForma += System.Convert.ToString(brojSrca);
                }
                else
                {
                    staraForma += fajlData[200 + 3 * s + 2];
                }
            }
            else
            {
                staraForma += fajlData[200 + 3 * s];
                staraForma += fajlData[200 + 3 * s + 1];
                staraForma += fajlData[200 + 3 * s + 2];
            }
        }

        // After the level triplets the output is at 200 + 3 * UKUPAN_BROJ_NIVOA while copying
        // resumes at 560, so the two agree only when UKUPAN_BROJ_NIVOA is 120.
        if (tipCuvanja == 1)
        {
            // A finished level keeps offsets 560 to 999 as stored, including the sought-item
            // indices and the anchor and heart flags at 800 to 850.
            for (int o = 560; o < 1000; o++)
            {
                staraForma += fajlData[o];
            }
        }
        else
        {
            for (int o = 560; o < 800; o++)
            {
                staraForma += fajlData[o];
            }

            // indeksi predmeta koji se traze
            for (int k2 = 0; k2 < 15; k2++)
            {
                // Offsets 800 to 844 hold fifteen three-digit item indices in the order
                // UzmiPodatkeOProgresuIgracaIzFajla reads them; each must be from 0 to 999.
                pomocna = nizIndexaDaLiSeTraziDatiPredmet[k2];
                stotina = pomocna / 100;
                pomocna %= 100;
                desetica = pomocna / 10;
                pomocna %= 10;
                jedinica = pomocna;
                staraForma += System.Convert.ToString(stotina);
                staraForma += System.Convert.ToString(desetica);
                staraForma += System.Convert.ToString(jedinica);
            }

            // Offsets 845 to 847 get the three anchor flags and 848 to 850 the three heart flags,
            // matching the reader.
            staraForma += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
            staraForma += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
            staraForma += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);
            staraForma += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
            staraForma += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
            staraForma += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);

            // Offsets 851 to 999 are copied so the output reaches position 1000.
            for (int r = 851; r < 1000; r++)
            {
                staraForma += fajlData[r];
            }
        }

        // najbolji rezultat za svaki Nivo
        for (int u = 0; u < UKUPAN_BROJ_NIVOA; u++)
        {

            // Each level's best result takes ten characters read at
            // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10u and written at output position 1000
            // + 10u; read and write positions match, and that constant's use as the thousands
            // weight gives a plain decimal number, only when it is 1000.
            if (u == (brojLevela - 1))
            {

                // Only a finished level may raise the best result; a menu save copies all ten
                // characters.
                if (tipCuvanja == 1)
                {
                    // da ne bi doslo do vracanja na slabiji rezultat
                    int pomocna3 = 1000000 * (fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u] - 48) +
                        100000 * (fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 1] - 48) +
                        10000 * (fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 2] - 48) +
                        MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 3] - 48) +
                        100 * (fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 4] - 48) +
                        10 * (fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 5] - 48) +
                        (fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 6] - 48);

                    // The first seven characters are compared as a score; a higher current score
                    // replaces them and the last three are written as "000". Stored 0001500 with
                    // score 2000 gives "0002000000".
                    if (currentPlayerBrojPoena > pomocna3)
                    {
                        pomocna = currentPlayerBrojPoena;

                        stotina = pomocna / 1000000;
                        pomocna %= 1000000;

                        desetica = pomocna / 100000;
                        pomocna %= 100000;

                        jedinica = pomocna / 10000;
                        pomocna %= 10000;

                        treciPokusaj = pomocna / (MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED);
                        pomocna %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

                        cetvrtiPokusaj = pomocna / 100;
                        pomocna %= 100;

                        petiPokusaj = pomocna / 10;
                        pomocna %= 10;
                        seciPokusaj = pomocna;

                        staraForma += System.Convert.ToString(stotina);
                        staraForma += System.Convert.ToString(desetica);
                        staraForma += System.Convert.ToString(jedinica);

                        staraForma += System.Convert.ToString(treciPokusaj);
                        staraForma += System.Convert.ToString(cetvrtiPokusaj);

                        staraForma += System.Convert.ToString(petiPokusaj);
                        staraForma += System.Convert.ToString(seciPokusaj);

                        staraForma += "000";

                    }
                    else
                    {
                        // An equal or lower score keeps all ten stored characters.
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u];
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 1];
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 2];
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 3];
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 4];
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 5];
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 6];
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 7];
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 8];
                        staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 9];
                    }

                }
                else
                {
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u];
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 1];
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 2];
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 3];
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 4];
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 5];
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 6];
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 7];
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 8];
                    staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 9];
                }

            }
            else
            {
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u];
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 1];
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 2];
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 3];
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 4];
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 5];
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 6];
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 7];
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 8];
                staraForma += fajlData[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * u + 9];
            }
        }

        // After the best results the output is at 1000 + 10 * UKUPNO_BROJ_NIVOA, which is 2200
        // when that constant is 120, so everything from 2200 to the end is copied unchanged.
        for (int q = 2200; q < fajlData.Length; q++)
        {
            staraForma += fajlData[q];
        }
        // The whole file is replaced in one write to the path it was read from.
        File.WriteAllText(docpath + "/Player" +
            System.Convert.ToString(activePlayerIndex + 1) + ".text", staraForma);

    }

    /// <summary>
    /// Decodes the in-progress fields that a menu save writes and pushes the mode into the UI; the
    /// highest level and the per-level records are not read here.
    /// </summary>
    public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
    {
        docpath = Application.persistentDataPath;

        // citaj file prema "activePlayer" i izvuci podatke
        // i odgovarajuce promeni Toggle (state i slika)
        string fajlData = File.ReadAllText(docpath + "/Player" +
            System.Convert.ToString(activePlayerIndex + 1) + ".text");

        // The score is rebuilt from the seven digits at 26 to 32 with weights from a million down
        // to one.
        currentPlayerBrojPoena = 1000000 * (fajlData[26] - 48) + 100000 * (fajlData[27] - 48) +
            10000 * (fajlData[28] - 48) + 1000 * (fajlData[29] - 48) + 100 * (fajlData[30] - 48) +
            10 * (fajlData[31] - 48) + (fajlData[32] - 48);

        // Time comes from the mm:ss digits: minute tens times 600, minute units times 60, second
        // tens times 10, plus second units.
        currentPlayerPreostaloVreme = 600 * (fajlData[33] - 48) + 60 * (fajlData[34] - 48) +
            10 * (fajlData[35] - 48) + (fajlData[36] - 48);

        // The float copy starts from the same whole-second value.
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

        // A mode digit of 0 turns the toggle off and shows the sprite of the first
        // mustraRelaxedModeToggleSkrivenaLokacija entry; any other digit turns it on and shows the
        // second.
        currentPlayerTimedRelaxedMode = fajlData[37] - 48;

        // Relaxed/Timed mode nije globalno podesavanje vec pojedinacno za odredjenog igraca
        if (currentPlayerTimedRelaxedMode == 0) {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
                mustraRelaxedModeToggleSkrivenaLokacija [0].GetComponent<SpriteRenderer> ().sprite;
        } else {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite =
                mustraRelaxedModeToggleSkrivenaLokacija [1].GetComponent<SpriteRenderer> ().sprite;
        }

        // da li se pojedinacni predmeti traze i da li su nadjeni
        for (int l = 0; l < 40; l++)
        {
            // Each item uses two characters at 100 + 2l, sought then found, the order the writer
            // uses.
            currentPlayerDaLiSeTraziDatiPredmet[l] = fajlData[100 + 2 * l] - 48;
            currentPlayerDaLiJeNadjenDatiPredmet[l] = fajlData[100 + 2 * l + 1] - 48;
        }

        for (int k2 = 0; k2 < 15; k2++)
        {
            // Fifteen three-digit indices are read from 800 + 3k2; nizKojiPamtiIndexe keeps a
            // second copy of each.
            nizIndexaDaLiSeTraziDatiPredmet[k2] = 100 * (fajlData[800 + 3 * k2] - 48) +
                10 * (fajlData[800 + 3 * k2 + 1] - 48) +
                (fajlData[800 + 3 * k2 + 2] - 48);
            nizKojiPamtiIndexe[k2] = nizIndexaDaLiSeTraziDatiPredmet[k2];
        }

        for (int k3 = 0; k3 < 6; k3++)
        {
            // Only the first six indices decide which tables show; 999 means no table, any other
            // value shows one.
            if (nizKojiPamtiIndexe[k3] == 999)
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[k3] = 0;
            }
            else
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[k3] = 1;
            }
        }

        // pronadjena sidra i srca na Nivou
        currentPlayerDaLiJeNadjenoDatoSidro[0] = fajlData[845] - 48;
        // Anchor flags come from 845 to 847 and heart flags from 848 to 850, where a menu save
        // writes them.
        currentPlayerDaLiJeNadjenoDatoSidro[1] = fajlData[846] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[2] = fajlData[847] - 48;

        currentPlayerDaLiJeNadjenoDatoSrce[0] = fajlData[848] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[1] = fajlData[849] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[2] = fajlData[850] - 48;
    }

    ////////////////////////////////////////////////


    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        docpath = Application.persistentDataPath;

        // citaj file prema "activePlayer" i izvuci podatke
        // i odgovarajuce promeni Toggle (state i slika)
        string fajlData = File.ReadAllText(docpath + "/Player" +
            System.Convert.ToString(activePlayerIndex + 1) + ".text");

        // Reads only the mode digit at offset 37 and sets the toggle and sprite as
        // UzmiPodatkeOProgresuIgracaIzFajla does, leaving every other field alone.
        currentPlayerTimedRelaxedMode = fajlData[37] - 48;
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
                mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
            relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite =
                mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
        }
    }

    public void ProslediIndexAktivnogIgraca(int ind)
    {
        // The index is zero-based; file names add one, so index 0 selects Player1.text.
        activePlayerIndex = ind;
    }
}
