/*
 * Reads and rewrites a player's save text, PlayerN.text in Application.persistentDataPath, where N
 * is activePlayerIndex plus one as set by ProslediIndexAktivnogIgraca, so that index decides which
 * file every method here opens. Each value sits at a fixed character offset as decimal digits: it
 * is decoded by subtracting 48 from each character and encoded one digit at a time, so any writer
 * must emit exactly as many characters as it replaces. UpdateFileOAktivnomIgracu rebuilds the
 * whole string from the old content plus the current-player fields, copying untouched ranges and
 * taking a separate path when a timed level was finished. UzmiPodatkeOProgresuIgracaIzFajla loads
 * score, time, mode and item state back into those same fields. UzmiPodatkeOTimedRelaxedMode reads
 * only the mode digit to set the UI toggle and its sprite.
 */
using System;
using UnityEngine;
using UnityEngine.UI;      // Dodao 24/04/2023. Zbog Time mode relaxed mode-a governed by UI Toggle.
using System.IO;                                    // Dodao 7/8/2023.
using UnityEngine.SceneManagement;

public partial class Level17 : MonoBehaviour
{
    /// <summary>
    /// Builds a new save string left to right in the same character layout as the file just read,
    /// then overwrites the file with it. A levelZavrsen of 1 takes the timed-level path: it zeroes
    /// the saved level, score and item pairs, writes the timed-mode total time, marks the level
    /// completed and may raise that level's best score. Any other value writes the current run's
    /// level, score, remaining time, item indexes and anchor and heart flags. Readers find fields
    /// by offset, so any change in length shifts everything after it.
    /// </summary>
    public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
    {
        // Dole je u slucaju kada je Time mode, PROMENJENI TEKST koji ce biti upisan u .text fajl.
        int nivoZavrsenJeTimeLevel = levelZavrsen;

        // The rebuilt string starts with the two characters A2 in place of positions 0 and 1; the
        // loop below copies positions 2 to 19 unchanged.
        string sadrzajPojedinacnogTextDocumenta, stringAktivniIgracJeModelNamotao = "A2";
        docpath = Application.persistentDataPath;

        // ReadAllText throws if the player file does not exist, and the indexing below throws
        // IndexOutOfRangeException if the text is shorter than the offsets it reads.
        sadrzajPojedinacnogTextDocumenta = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        for (int i = 2; i < 20; i++)
        {
            stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[i];
        }

        int stotine, desetice, jedinice;
        int jeIndexVeciOdNivoa120;
        int stotinePom, desetinePom, jedinicePom;    // Dodao 23/8/2023.
        int vremePocetak, vremeKraj;
        // Splits brojLevela into three digits, so it must lie between 0 and 999; for example 47
        // gives 0, 4 and 7 and is written as 047.
        int brojac = brojLevela;
        stotine = brojac / 100;
        brojac = brojac % 100;
        desetice = brojac / 10;
        brojac = brojac % 10;
        jedinice = brojac;


        if (nivoZavrsenJeTimeLevel == 1)
        { 
            // Decodes positions 20 to 22 as a three-digit number, e.g. 053 gives 53. On a timed
            // level the field keeps the larger of the stored value and brojLevela: with 053 stored
            // and level 47 the old 053 is copied, with level 60 it becomes 060.
            jeIndexVeciOdNivoa120 = 100 * (sadrzajPojedinacnogTextDocumenta[20] - 48) + 10 * (sadrzajPojedinacnogTextDocumenta[21] - 48) + (sadrzajPojedinacnogTextDocumenta[22] - 48);
            if (jeIndexVeciOdNivoa120 > brojLevela)
            {
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[20];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[21];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[22];
            }
            else
            {
                stringAktivniIgracJeModelNamotao += Convert.ToString(stotine);
                stringAktivniIgracJeModelNamotao += Convert.ToString(desetice);
                stringAktivniIgracJeModelNamotao += Convert.ToString(jedinice);
            }
        }
        else
        { 
            // Outside timed levels, positions 20 to 22 are carried over unchanged.
            stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[20];  
            stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[21];
            stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[22];
        }
        
        // Positions 23 to 25 get the level as three digits on a normal finish and 000 after a
        // timed level.
        brojac = brojLevela;
        stotine = brojac / 100;
        brojac = brojac % 100;
        desetice = brojac / 10;
        brojac = brojac % 10;
        jedinice = brojac;
        if (nivoZavrsenJeTimeLevel == 1)
        { 
            stringAktivniIgracJeModelNamotao += "0";
            stringAktivniIgracJeModelNamotao += "0";
            stringAktivniIgracJeModelNamotao += "0";
        }
        else
        { 
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(stotine);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(desetice);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(jedinice);
        }

        // Splits the score into seven digits for positions 26 to 32, where
        // UzmiPodatkeOProgresuIgracaIzFajla reads it back; the time and Pom variables serve here
        // only as digit holders. For example 45210 becomes 0, 0, 4, 5, 2, 1, 0, written as
        // 0045210. A score of 10,000,000 or more would make the first digit two characters and
        // shift the rest of the file.
        brojac = currentPlayerBrojPoena;
        stotine = brojac / 1000000;
        brojac = brojac % 1000000;
        desetice = brojac / 100000;
        brojac = brojac % 100000;
        jedinice = brojac / 10000;
        brojac = brojac % 10000;
        vremePocetak = brojac / 1000;
        brojac = brojac % 1000;
        vremeKraj = brojac / 100;
        brojac = brojac % 100;
        stotinePom = brojac / 10;
        brojac = brojac % 10;
        desetinePom = brojac;
        // After a timed level the stored score is zeroed; the timed score goes to the per-level
        // record block further down instead.
        if (nivoZavrsenJeTimeLevel == 1)
        {
            stringAktivniIgracJeModelNamotao += "0000000";
        }
        else
        {
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(stotine);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(desetice);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(jedinice);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(vremePocetak);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(vremeKraj);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(stotinePom);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(desetinePom);
        }

        // Positions 33 to 36 hold a time in seconds: the timed-mode total after a timed level,
        // otherwise the player's remaining time.
        if (nivoZavrsenJeTimeLevel == 1)
        { 
            brojac = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        }
        else
        {
            brojac = currentPlayerPreostaloVreme;
        }

        int deseticeMin, jediniceMin, deseticeSec, jediniceSec;
        int brojacMin, brojacSec;
        // Writes minutes and seconds as four digits, mmss. For example 754 seconds gives 12
        // minutes and 34 seconds, written 1234, which the loader turns back into 600*1 + 60*2 +
        // 10*3 + 4 = 754. A value of 6000 seconds or more needs a third minute digit and would
        // lengthen the string.
        brojacSec = brojac % 60;
        brojacMin = brojac / 60; deseticeMin = brojacMin / 10; brojacMin = brojacMin % 10; jediniceMin = brojacMin; deseticeSec = brojacSec / 10; brojacSec = brojacSec % 10; jediniceSec = brojacSec;
        stringAktivniIgracJeModelNamotao += System.Convert.ToString(deseticeMin);
        stringAktivniIgracJeModelNamotao += System.Convert.ToString(jediniceMin);
        stringAktivniIgracJeModelNamotao += System.Convert.ToString(deseticeSec);
        stringAktivniIgracJeModelNamotao += System.Convert.ToString(jediniceSec);

        // Position 37 is the timed relaxed mode flag, which both loaders read back; it must be a
        // single digit to take one character.
        brojac = currentPlayerTimedRelaxedMode;
        stringAktivniIgracJeModelNamotao += System.Convert.ToString(brojac);

        // Positions 38 to 40 are carried over, then positions 41 to 43 get the current level as
        // three digits on either path.
        stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[38];
        stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[39];
        stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[40];
        
        brojac = brojLevela;
        stotine = brojac / 100;
        brojac = brojac % 100;
        desetice = brojac / 10;
        brojac = brojac % 10;
        jedinice = brojac;
        stringAktivniIgracJeModelNamotao += System.Convert.ToString(stotine);
        stringAktivniIgracJeModelNamotao += System.Convert.ToString(desetice);
        stringAktivniIgracJeModelNamotao += System.Convert.ToString(jedinice);

        // Positions 44 to 99 are carried over unchanged.
        for (int i = 44; i < 100; i++)
        {
            stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[i];
        }

        // Dodao 28/8/2023. - jer nisam REDOVNO UPISIVAO "00" umesto "11" 
        // za niz currentPlayerDaLiSeTraziDatiPredmet & currentPlayerDaLiJeNadjenDatiPredmet - kada zavrsim TIME LEVEL nivo
        for (int i = 0; i < 40; i++)
        {
            // Positions 100 to 179 hold 40 pairs of digits, whether each item is sought and
            // whether it was found, which the loader reads at 100 + 2*i. A timed level writes 00
            // for every pair, clearing that state.
            if (nivoZavrsenJeTimeLevel == 1)
            {
                stringAktivniIgracJeModelNamotao += "00";
            }
            else
            {
                stringAktivniIgracJeModelNamotao += System.Convert.ToString(currentPlayerDaLiSeTraziDatiPredmet[i]);
                stringAktivniIgracJeModelNamotao += System.Convert.ToString(currentPlayerDaLiJeNadjenDatiPredmet[i]);
            }
        }
        // Copies on up to position 199 starting from UKUPAN_BROJ_SVIH_ZIVOTINJA; the string stays
        // aligned only if that constant equals 180, where the 40 pairs end.
        for (int i = UKUPAN_BROJ_SVIH_ZIVOTINJA; i < 200; i++)
        {
            stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[i];
        }
        // From position 200 each level has three characters: completed flag, anchor flag and heart
        // count. Only the record of the level just played, index brojLevela - 1, is recomputed;
        // the others are copied. The copy that follows starts at 560, which lines up only when
        // UKUPAN_BROJ_NIVOA is 120.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
        {
            if (i == brojLevela - 1)       // Print-uj 1 ili 0 umesto ideksa
            {
                int daLiJeNivoCompleted;
                // A timed level marks the level completed; otherwise a stored 1 is kept and any
                // other stored character is written as 0.
                if (nivoZavrsenJeTimeLevel == 1)
                {
                    stringAktivniIgracJeModelNamotao += "1";
                }
                else
                {
                    daLiJeNivoCompleted = sadrzajPojedinacnogTextDocumenta[200 + 3 * i] - 48;
                    if (daLiJeNivoCompleted == 1)
                    {
                        stringAktivniIgracJeModelNamotao += "1";
                    }
                    else
                    {
                        stringAktivniIgracJeModelNamotao += "0";
                    }
                }

                // Once the anchor flag is non-zero it stays 1. While it is 0, it becomes 1 only if
                // all three entries of currentPlayerDaLiJeNadjenoDatoSidro are non-zero, so
                // finding two of three leaves 0.
                int daLiJeNadjenoSidroUDatomLeveluState = sadrzajPojedinacnogTextDocumenta[200 + 3 * i + 1] - 48;
                bool our3CurrentCharactersNadjeniUDatomNivoju;
                if (daLiJeNadjenoSidroUDatomLeveluState == 0)
                {
                    our3CurrentCharactersNadjeniUDatomNivoju = true;
                    for (int j = 0; j < 3; j++)
                    {
                        if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 0)
                        {
                            our3CurrentCharactersNadjeniUDatomNivoju = false;
                        }
                    }
                    if (our3CurrentCharactersNadjeniUDatomNivoju == true)
                    {
                        stringAktivniIgracJeModelNamotao += "1";
                    }
                    else
                    {
                        stringAktivniIgracJeModelNamotao += "0";
                    }
                }
                else
                { 
                    stringAktivniIgracJeModelNamotao += "1";
                }

                // The heart count keeps the best result: hearts whose flag equals 1 are counted,
                // and that count replaces the stored digit only when it is larger. With 2 stored
                // and 1 found now, 2 stays; with 3 found, 3 is written.
                int previousNumberOfFoundHeartsUDatomNivoju = sadrzajPojedinacnogTextDocumenta[200 + 3 * i + 2] - 48;
                int currentNumberOfFoundHeartsUDatomNivoju = 0;
                for (int j = 0; j < 3; j++)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
                    {
                        currentNumberOfFoundHeartsUDatomNivoju++;
                    }
                }
                if (currentNumberOfFoundHeartsUDatomNivoju > previousNumberOfFoundHeartsUDatomNivoju)
                {
                    stringAktivniIgracJeModelNamotao += System.Convert.ToString(currentNumberOfFoundHeartsUDatomNivoju);
                }
                else
                {
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[200 + 3 * i + 2];
                }
            }
            else
            {
                // Records of all other levels are copied as they are.
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[200 + 3 * i];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[200 + 3 * i + 1];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[200 + 3 * i + 2];
            }
        }

        // Stavio 23/8/2023. Da mi NE UPISUJE 999 u NIZ
        // Time levelovi prosledjuju svaki put - za svaki LEVEL NULU :)
        if (nivoZavrsenJeTimeLevel == 1)
        {
            // Mustra za TIME LEVEL vreme igranja
            for (int i = 560; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            {
                // After a timed level everything from 560 up to
                // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED is copied, including the item indexes
                // and anchor and heart flags at 800 to 850, so they keep their earlier values.
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[i];
            }
        }
        else
        {
            // On a normal finish, positions 560 to 799 are copied first. Then 800 to 844 get the
            // 15 item indexes as three digits each, 845 to 847 the anchor flags and 848 to 850 the
            // heart flags, in the places the loader reads them.
            for (int i = 560; i < 800; i++)
            {
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[i];
            }
            for (int i = 0; i < 15; i++)
            {
                // Each index must lie between 0 and 999 to fit three characters; 999 is what the
                // loader treats as an empty slot.
                jeIndexVeciOdNivoa120 = nizIndexaDaLiSeTraziDatiPredmet[i];
                stotinePom = jeIndexVeciOdNivoa120 / 100;
                jeIndexVeciOdNivoa120 = jeIndexVeciOdNivoa120 % 100;
                desetinePom = jeIndexVeciOdNivoa120 / 10;
                jeIndexVeciOdNivoa120 = jeIndexVeciOdNivoa120 % 10;
                jedinicePom = jeIndexVeciOdNivoa120;
                stringAktivniIgracJeModelNamotao += System.Convert.ToString(stotinePom);
                stringAktivniIgracJeModelNamotao += System.Convert.ToString(desetinePom);
                stringAktivniIgracJeModelNamotao += System.Convert.ToString(jedinicePom);
            }
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[0]);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[1]);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSidro[2]);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[0]);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[1]);
            stringAktivniIgracJeModelNamotao += System.Convert.ToString(currentPlayerDaLiJeNadjenoDatoSrce[2]);
            // Copies from 851 up to MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, where the per-level
            // best-score records begin.
            for (int i = 851; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            {
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[i];
            }
        }

        // Stavio 27/8/2023. Da novi najveci poeni UVEK beleze.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
        {
            // From MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED each level has a ten-character
            // record: seven score digits and three more characters. A record is examined only on a
            // timed level and only for index brojLevela - 1; all other records are copied. With
            // 120 levels the records end at 2200, where the tail copy starts, only if the block
            // begins at 1000.
            if (i == brojLevela - 1 && nivoZavrsenJeTimeLevel == 1)
            {
                // Decodes the seven stored score digits. The fourth digit's weight is the block's
                // start constant, which equals the usual 1000 when the block begins at 1000.
                int brojPoenaSaIndexomIGaNema = 1000000 * (sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i] - 48) + 100000 * (sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1] - 48) + 10000 * (sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2] - 48) + MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED * (sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3] - 48) + 100 * (sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4] - 48) + 10 * (sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5] - 48) + (sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6] - 48);
                // A higher score replaces the record with seven digits followed by 000, so the
                // last three characters are reset; an equal or lower score leaves all ten
                // characters unchanged. For example, with 0045210 stored and 50000 scored, the
                // record becomes 0050000000.
                if (currentPlayerBrojPoena > brojPoenaSaIndexomIGaNema)
                {
                    // Dodao deo kojim TEK DODAJE SA NULOM
                    brojac = currentPlayerBrojPoena;
                    stotine = brojac / 1000000;
                    brojac = brojac % 1000000;
                    desetice = brojac / 100000;
                    brojac = brojac % 100000;
                    jedinice = brojac / 10000;
                    brojac = brojac % 10000;
                    vremePocetak = brojac / 1000;
                    brojac = brojac % 1000;
                    vremeKraj = brojac / 100;
                    brojac = brojac % 100;
                    stotinePom = brojac / 10;
                    brojac = brojac % 10;
                    desetinePom = brojac;
                    stringAktivniIgracJeModelNamotao += System.Convert.ToString(stotine);
                    stringAktivniIgracJeModelNamotao += System.Convert.ToString(desetice);
                    stringAktivniIgracJeModelNamotao += System.Convert.ToString(jedinice);
                    stringAktivniIgracJeModelNamotao += System.Convert.ToString(vremePocetak);
                    stringAktivniIgracJeModelNamotao += System.Convert.ToString(vremeKraj);
                    stringAktivniIgracJeModelNamotao += System.Convert.ToString(stotinePom);
                    stringAktivniIgracJeModelNamotao += System.Convert.ToString(desetinePom);
                    stringAktivniIgracJeModelNamotao += "000";
                }
                else
                {
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];          // Ovde prihvatam da mi ostaje 0000000
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
                    stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
                }
            }
            else
            {
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i];          // Ovde prihvatam da mi ostaje 0000000
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 1];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 2];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 3];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 4];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 5];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 6];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 7];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 8];
                stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED + 10 * i + 9];
            }
        }

        // Everything from 2200 to the end is carried over, so content past the known layout
        // survives the rewrite.
        for (int i = 2200; i < sadrzajPojedinacnogTextDocumenta.Length; i++)
        {
            stringAktivniIgracJeModelNamotao += sadrzajPojedinacnogTextDocumenta[i];
        }

        // WriteAllText replaces the whole file with the rebuilt string.
        System.IO.File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", stringAktivniIgracJeModelNamotao);
    }

    /// <summary>
    /// Loads the active player's progress from the same offsets UpdateFileOAktivnomIgracu writes,
    /// stores it in the current-player fields, and sets the relaxed mode toggle and sprite. Each
    /// digit is its character minus 48, so a non-digit character yields a value outside 0 to 9.
    /// </summary>
    public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
    {
        docpath = Application.persistentDataPath;

        string sadrzajPojedinacnogTextDocumenta = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        // Positions 26 to 32 give the score as a seven-digit number, e.g. 0045210 gives 45210.
        currentPlayerBrojPoena = 1000000 * (sadrzajPojedinacnogTextDocumenta[26] - 48) + 100000 * (sadrzajPojedinacnogTextDocumenta[27] - 48) + 10000 * (sadrzajPojedinacnogTextDocumenta[28] - 48) + 1000 * (sadrzajPojedinacnogTextDocumenta[29] - 48) + 100 * (sadrzajPojedinacnogTextDocumenta[30] - 48) + 10 * (sadrzajPojedinacnogTextDocumenta[31] - 48) + (sadrzajPojedinacnogTextDocumenta[32] - 48);
        // Positions 33 to 36 are mmss turned into seconds: 1234 gives 600 + 120 + 30 + 4 = 754.
        // The float copy below starts from that same value.
        currentPlayerPreostaloVreme = 600 * (sadrzajPojedinacnogTextDocumenta[33] - 48) + 60 * (sadrzajPojedinacnogTextDocumenta[34] - 48) + 10 * (sadrzajPojedinacnogTextDocumenta[35] - 48) + (sadrzajPojedinacnogTextDocumenta[36] - 48);
        // Ovde sam dodao
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;


        // 29/8/2023. Updejtuj TIME level toggle igrece
        currentPlayerTimedRelaxedMode = sadrzajPojedinacnogTextDocumenta[37] - 48;
        // A 0 turns the toggle off and shows the first pattern sprite; any other digit turns it on
        // and shows the second. The sprite is taken from the pattern object's SpriteRenderer.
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

        for (int i = 0; i < 40; i++)               // Mozda je ovo problematicno; promenio na < 40.
        {
            // Reads the 40 sought and found pairs from 100 + 2*i, so item 3 uses positions 106 and
            // 107.
            currentPlayerDaLiSeTraziDatiPredmet[i] = sadrzajPojedinacnogTextDocumenta[100 + 2 * i] - 48;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = sadrzajPojedinacnogTextDocumenta[100 + 2 * i + 1] - 48;
        }
        // Eto sejv PREUZET

        for (int i = 0; i < 15; i++)         // Promenio 22/8/2023. na < 15.
        {
            // Item indexes are three digits each starting at 800, e.g. positions 800 to 802 for
            // the first; each one is kept in both arrays.
            nizIndexaDaLiSeTraziDatiPredmet[i] = 100 * (sadrzajPojedinacnogTextDocumenta[800 + 3 * i] - 48) + 10 * (sadrzajPojedinacnogTextDocumenta[800 + 3 * i + 1] - 48) + (sadrzajPojedinacnogTextDocumenta[800 + 3 * i + 2] - 48);

            nizKojiPamtiIndexe[i] = nizIndexaDaLiSeTraziDatiPredmet[i];
        }
        for (int i = 0; i < 6; i++)       // Promenio 23/8/2023. na < 6
        {
            // Only the first six indexes decide which item tables exist: 999 marks an empty slot
            // and gives 0, any other value gives 1.
            if (nizKojiPamtiIndexe[i] == 999)
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 0;
            }
            else
            {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
            }
        }

        // Anchor flags come from 845 to 847 and heart flags from 848 to 850, where the
        // normal-finish path writes them.
        currentPlayerDaLiJeNadjenoDatoSidro[0] = sadrzajPojedinacnogTextDocumenta[845] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[1] = sadrzajPojedinacnogTextDocumenta[846] - 48;
        currentPlayerDaLiJeNadjenoDatoSidro[2] = sadrzajPojedinacnogTextDocumenta[847] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[0] = sadrzajPojedinacnogTextDocumenta[848] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[1] = sadrzajPojedinacnogTextDocumenta[849] - 48;
        currentPlayerDaLiJeNadjenoDatoSrce[2] = sadrzajPojedinacnogTextDocumenta[850] - 48;
    }

    // Dodao 29/8/2023. Prosta metoda koja mi govori da li je TIME LEVEL igrac ODABRAO u settings-u da mu je relaxed mode (DA ILI NE) :)
    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        docpath = Application.persistentDataPath;

        string sadrzajPojedinacnogTextDocumenta = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        // Dodao 27/8/2023. int promenljiva koja uzima podatak da li je dati igrac DALI JE U TIME LEVEL u RELAXED MODE-u ili NE
        currentPlayerTimedRelaxedMode = sadrzajPojedinacnogTextDocumenta[37] - 48;
        // Uses the same mode decoding as the full loader: 0 gives an unchecked toggle with the
        // first sprite, any other digit a checked toggle with the second. Nothing else in the file
        // is read or changed.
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

    // Dodao 23/8/2023.
    public void ProslediIndexAktivnogIgraca(int ind)
    {
        // Sets the player whose file all three file methods open; the file number is one higher,
        // so 0 opens Player1.text.
        activePlayerIndex = ind;
    }
}
