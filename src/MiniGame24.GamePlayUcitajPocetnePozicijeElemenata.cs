/*
 * Sets up a grid puzzle in which eight straight runs of grid elements are to be found.
 * GamePlayUcitaj creates each scene object once from its prefab field and places it at fixed or
 * table-given coordinates. PostaviPocetnePozicijaElemenata fills the grid with random kinds. It
 * then picks eight runs that DaLiDolaziDoPreklapanjaSaPostojecimNizovima accepts and copies each
 * run's kinds into a 56-slot sought list, which holds eight runs of up to seven slots.
 * NaOsnovuFilePostaviPozicijeElemenata rebuilds that list from run data already in the fields. For
 * each run flagged as found, it also computes three encircling pieces, held in 24-slot arrays. Run
 * i uses slots i * 7 + j in the sought arrays and slots 3 * i to 3 * i + 2 in the encircling
 * arrays, and the creation loops here use the same layouts.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class MiniGame24 : MonoBehaviour
{
	/// <summary>
	/// Creates each gameplay object from its prefab field and stores it in the matching field,
	/// without setting element kinds or runs. The grid, sought, crossed-out, encircling, points and
	/// star arrays must already be allocated, because the loops index them directly up to
	/// BROJ_ELEMENATA, 56, 24 and the two star maxima.
	/// </summary>
	public void GamePlayUcitaj()
    {
        pozadina = GameObject.Instantiate(mustraPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;

        // Only the first entry of each prefab array is used for buttons here, and each button is
        // placed at fixed screen coordinates.
        backToMainMenu = GameObject.Instantiate(mustraBackToMainMenu[0], new Vector3(928f, -544f, 0f), Quaternion.identity) as GameObject;
        // The score object starts at POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, the same
        // point where every score star is created at the end of this method.
        score = GameObject.Instantiate(mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity) as GameObject;
        // The text fields are existing objects that are only moved here, not instantiated.
        textScore.transform.localPosition = new Vector3(-1079f, 491f, 0f);
        time = GameObject.Instantiate(mustraTime, new Vector3(889f, 544f, 0f), Quaternion.identity) as GameObject;
        textTime.transform.localPosition = new Vector3(774f, 491f, 0f);
        // Narrows the time text to 85% of its width while keeping its full height.
        textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);

        textZaObjasnjenjeRedosledCitanja.transform.localPosition = new Vector3(-860f, 377f, 0f);

        skip = GameObject.Instantiate(mustraSkip[0], new Vector3(0f, 544f, 0f), Quaternion.identity) as GameObject;


        // The score starts blank, while the time text starts with the stringTimeDveTacke value.
        textScore.text = string.Empty;
        textTime.text = stringTimeDveTacke;

        // Each grid cell i gets an object at its target coordinates
        // krajnjaPozicijaX/YMatricaElemenata[i]. All cells are created from the first element
        // prefab, whatever kind they are later given.
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            miniGameMatricaElemenata[i] = GameObject.Instantiate(mustraMiniGameElementi[0], 
                new Vector3(krajnjaPozicijaXMatricaElemenata[i], 
                            krajnjaPozicijaYMatricaElemenata[i], 
                            0f), 
                Quaternion.identity) as GameObject;
        }

        // 56 equals 8 runs times 7 slots, matching the i * 7 + j layout of the run loops. Each
        // slot gets a sought element and a crossed-out overlay at the same coordinates, including
        // slots beyond a run's length.
        for (int i = 0; i < 56; i++)
        {
            miniGameTrazeniNizElemenata[i] = GameObject.Instantiate(mustraMiniGameElementi[0],
                new Vector3(krajnjaPozicijaXTrazeniNizElemenata[i],
                            krajnjaPozicijaYTrazeniNizElemenata[i],
                            0f),
                Quaternion.identity) as GameObject;

            miniGamePrecrtanNizElemenata[i] = GameObject.Instantiate(mustraMiniGamePrecrtan,
                new Vector3(krajnjaPozicijaXTrazeniNizElemenata[i],
                            krajnjaPozicijaYTrazeniNizElemenata[i],
                            0f),
                Quaternion.identity) as GameObject;
        }

        // 24 equals 8 runs times 3 pieces. i % 3 picks prefab 0, 1 or 2, so slot 3k uses piece 0,
        // 3k+1 piece 1 and 3k+2 piece 2. For example, i = 7 gives 7 % 3 = 1, the middle piece of
        // run 2. All pieces start at the origin.
        for (int i = 0; i < 24; i++)
        {
            int brojZaokruzivanja = i % 3;

            miniGameZaokruzenNizElemenata[i] = GameObject.Instantiate(mustraMiniGameZaokruzivanjeElemenata[brojZaokruzivanja],
                new Vector3(0f,
                            0f,
                            0f),
                Quaternion.identity) as GameObject;
        }

        // These three pieces are separate from the 24 run slots. They use prefabs 0, 1 and 2 in
        // the same order as one run's three slots.
        miniGameAktivniZaokruzeni1 = GameObject.Instantiate(mustraMiniGameZaokruzivanjeElemenata[0],
                new Vector3(0f,
                            0f,
                            0f),
                Quaternion.identity) as GameObject;

        miniGameAktivniZaokruzeni2 = GameObject.Instantiate(mustraMiniGameZaokruzivanjeElemenata[1],
                new Vector3(0f,
                            0f,
                            0f),
                Quaternion.identity) as GameObject;

        miniGameAktivniZaokruzeni3 = GameObject.Instantiate(mustraMiniGameZaokruzivanjeElemenata[2],
                new Vector3(0f,
                            0f,
                            0f),
                Quaternion.identity) as GameObject;

        // Leave-level, times-up, level-finished, watch-out, relaxed-mode and skip dialogs are all
        // created up front, each with its background and buttons.
        leaveCurrentLevelPozadina = GameObject.Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        leaveCurrentLevelYes = GameObject.Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X, -160f, 0f), Quaternion.identity) as GameObject;
        leaveCurrentLevelNo = GameObject.Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X, -160f, 0f), Quaternion.identity) as GameObject;

        timesUpPozadina = GameObject.Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        timesUpTryAgain = GameObject.Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;

        levelFinishedPozadina = GameObject.Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        levelFinishedContinue = GameObject.Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;


        watchOutPozadina = GameObject.Instantiate(mustraWatchOutPozadina, new Vector3(657f, 50f, 0f), Quaternion.identity) as GameObject;
        watchOutOK = GameObject.Instantiate(mustraWatchOutOK[0], new Vector3(657f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        // The arrow sits at x 889, the same x as the time object and the time stars.
        watchOutStrelica = GameObject.Instantiate(mustraWatchOutStrelica, new Vector3(889f, WATCH_OUT_STRELICA_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        // Rotates the arrow about z by TIMES_UP_MENI_NASLOV_KOORDINATA_Y degrees, the same value
        // NaOsnovuFilePostaviPozicijeElemenata adds to a run's third encircling angle.
        watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, TIMES_UP_MENI_NASLOV_KOORDINATA_Y);

        relaxedModePozadina = GameObject.Instantiate(mustraRelaxedModePozadina, new Vector3(507f, 50f, 0f), Quaternion.identity) as GameObject;
        relaxedModeOK = GameObject.Instantiate(mustraRelaxedModeOK[0], new Vector3(507f, -200f, 0f), Quaternion.identity) as GameObject;

        skipPozadina = GameObject.Instantiate(mustraSkipPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        skipSkip = GameObject.Instantiate(mustraSkipSkip[0], new Vector3(0f, SKIP_SKIP_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;
        skipResume = GameObject.Instantiate(mustraSkipResume[0], new Vector3(0f, SKIP_RESUME_KOORDINATA_Y, 0f), Quaternion.identity) as GameObject;


        // Any nonzero currentPlayerTimedRelaxedMode turns the toggle on, and only 0 leaves it off.
        // In Unity UI, assigning isOn raises the toggle's onValueChanged event, so its listeners
        // run here too.
        levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
        }

        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            // Creates one points display per grid cell, each starting at the origin.
            prikazPoena[i] = GameObject.Instantiate(mustraPrikazPoena, new Vector3(0f, 0f, 0f), Quaternion.identity) as GameObject;
        }


        // The large star and its ghost share the same position.
        zvezdica1Velika = GameObject.Instantiate(mustraZvezdicaVelika, new Vector3(0f, -20f, 0f), Quaternion.identity) as GameObject;
        zvezdica1VelikaGhost = GameObject.Instantiate(mustraZvezdicaVelikaGhost, new Vector3(0f, -20f, 0f), Quaternion.identity) as GameObject;

        

        // Every score star starts at the score object's position, and every time star starts at
        // the time object's position (889, 544).
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            zvezdicaScore[i] = GameObject.Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f, 0f), Quaternion.identity) as GameObject;
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i] = GameObject.Instantiate(mustraZvezdicaTime, new Vector3(889f, 544f, 0f), Quaternion.identity) as GameObject;
        }

        // The points value and its label are placed mirror-wise, 200 units on either side of the
        // centre at the same height.
        textLevelCompletedPoints.transform.localPosition = new Vector3(200f, 115f, 0f);
        textLevelCompletedTextPoints.transform.localPosition = new Vector3(-200f, 115f, 0f);

    }

    /// <summary>
    /// Generates a new puzzle: random grid kinds, eight runs, the sought kinds, cleared found flags
    /// and zeroed encircling data. It overwrites every run field, whereas
    /// NaOsnovuFilePostaviPozicijeElemenata keeps the run fields already set.
    /// </summary>
    public void PostaviPocetnePozicijaElemenata()
    {
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            // Random.Range with int arguments excludes its upper bound, so grid kinds are 1 to 15.
            // No cell gets kind 0, which the sought list uses for empty slots.
            vrstaElementaMatricaElemenata[i] = UnityEngine.Random.Range(1, 16);
            
        }

        // Each run is redrawn until DaLiDolaziDoPreklapanjaSaPostojecimNizovima returns true,
        // which means the run conflicts with none of runs 0..i-1. The flag holds that returned
        // value, and run 0 is always accepted on its first draw.
        for (int i = 0; i < 8; i++)
        {
            bool daLiDolaziDoPreklapanjaSaPostojecimNizovima = false;

            while (!daLiDolaziDoPreklapanjaSaPostojecimNizovima)
            {
                // Draws a direction from 1 to 8 and a length from 5 to 7; both upper bounds are
                // exclusive.
                pravacNizaElemenata[i] = UnityEngine.Random.Range(1, 9);

                duzinaNizaElemenata[i] = UnityEngine.Random.Range(5, 8);

                // Start ranges depend on the direction. Rows: 1 and 5 use 0..8, 2, 3 and 4 use
                // 0..8-length, and 6, 7 and 8 use length-1..8. Columns: 1, 2 and 8 use
                // 0..BROJ_KOLONA-length-1, 4, 5 and 6 use length-1..BROJ_KOLONA-1, and 3 and 7 use
                // any column. For example, length 5 gives rows 0..3 for direction 3 and rows 4..8
                // for direction 7.
                if (pravacNizaElemenata[i] == 1)
                {
                    pocetnaKolonaNizaElemenata[i] = UnityEngine.Random.Range(0, BROJ_KOLONA - duzinaNizaElemenata[i]);
                    pocetniRedNizaElemenata[i] = UnityEngine.Random.Range(0, 9);
                }
                if (pravacNizaElemenata[i] == 2)
                {
                    pocetnaKolonaNizaElemenata[i] = UnityEngine.Random.Range(0, BROJ_KOLONA - duzinaNizaElemenata[i]);
                    pocetniRedNizaElemenata[i] = UnityEngine.Random.Range(0, 9 - duzinaNizaElemenata[i]);
                }
                if (pravacNizaElemenata[i] == 3)
                {
                    pocetnaKolonaNizaElemenata[i] = UnityEngine.Random.Range(0, BROJ_KOLONA);
                    pocetniRedNizaElemenata[i] = UnityEngine.Random.Range(0, 9 - duzinaNizaElemenata[i]);
                }
                if (pravacNizaElemenata[i] == 4)
                {
                    pocetnaKolonaNizaElemenata[i] = UnityEngine.Random.Range(duzinaNizaElemenata[i] - 1, BROJ_KOLONA);
                    pocetniRedNizaElemenata[i] = UnityEngine.Random.Range(0, 9 - duzinaNizaElemenata[i]);
                }
                if (pravacNizaElemenata[i] == 5)
                {
                    pocetnaKolonaNizaElemenata[i] = UnityEngine.Random.Range(duzinaNizaElemenata[i] - 1, BROJ_KOLONA);
                    pocetniRedNizaElemenata[i] = UnityEngine.Random.Range(0, 9);
                }
                if (pravacNizaElemenata[i] == 6)
                {
                    pocetnaKolonaNizaElemenata[i] = UnityEngine.Random.Range(duzinaNizaElemenata[i] - 1, BROJ_KOLONA);
                    pocetniRedNizaElemenata[i] = UnityEngine.Random.Range(duzinaNizaElemenata[i] - 1, 9);
                }
                if (pravacNizaElemenata[i] == 7)
                {
                    pocetnaKolonaNizaElemenata[i] = UnityEngine.Random.Range(0, BROJ_KOLONA);
                    pocetniRedNizaElemenata[i] = UnityEngine.Random.Range(duzinaNizaElemenata[i] - 1, 9);
                }
                if (pravacNizaElemenata[i] == 8)
                {
                    pocetnaKolonaNizaElemenata[i] = UnityEngine.Random.Range(0, BROJ_KOLONA - duzinaNizaElemenata[i]);
                    pocetniRedNizaElemenata[i] = UnityEngine.Random.Range(duzinaNizaElemenata[i] - 1, 9);
                }

                daLiDolaziDoPreklapanjaSaPostojecimNizovima = DaLiDolaziDoPreklapanjaSaPostojecimNizovima(i);
            }
        }

        // Marks which of each run's seven slots are used: slot i * 7 + j exists when j < length.
        // For example, a length-5 run fills slots 0 to 4 and leaves slots 5 and 6 empty.
        // NaOsnovuFilePostaviPozicijeElemenata repeats this step and the next one, so changing
        // only one copy would make the two setups disagree.
        for (int i = 0; i < 8; i++)
        {
            for (int j = 0; j < 7; j++)
            {
                if (duzinaNizaElemenata[i] > j)
                {
                    postojiElementUNizuTrazeniNizElemenata[i * 7 + j] = true;
                }
                else
                {
                    postojiElementUNizuTrazeniNizElemenata[i * 7 + j] = false;
                }
            }
        }

        // Reads each run's kinds from the grid, starting at cell BROJ_KOLONA * row + column and
        // moving by a fixed step per slot. Directions 1 to 4 step by +1, +12, +BROJ_KOLONA and
        // +UKUPAN_BROJ_REDOVA_U_MENIJU; directions 5 to 8 use the same steps negated. For example,
        // direction 5 from row 2, column 9 reads 2*BROJ_KOLONA+9, then one less, and so on.
        for (int i = 0; i < 8; i++)
        {
            for (int j = 0; j < 7; j++)
            {
                if (postojiElementUNizuTrazeniNizElemenata[i * 7 + j])
                {
                    if (pravacNizaElemenata[i] == 1)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] + j];
                    }
                    if (pravacNizaElemenata[i] == 2)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] + 12 * j];
                    }
                    if (pravacNizaElemenata[i] == 3)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] + BROJ_KOLONA * j];
                    }
                    if (pravacNizaElemenata[i] == 4)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] + UKUPAN_BROJ_REDOVA_U_MENIJU * j];
                    }
                    if (pravacNizaElemenata[i] == 5)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] - j];
                    }
                    if (pravacNizaElemenata[i] == 6)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] - 12 * j];

                    }
                    if (pravacNizaElemenata[i] == 7)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] - BROJ_KOLONA * j];
                    }
                    if (pravacNizaElemenata[i] == 8)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] - UKUPAN_BROJ_REDOVA_U_MENIJU * j];
                    }
                }
                else
                {
                    // Unused slots get kind 0, which no grid cell can hold.
                    vrstaElementaUTrazeniNizElemenata[i * 7 + j] = 0;
                }
            }
        }

        // A new puzzle starts with no run found and all 24 encircling slots zeroed, the same state
        // NaOsnovuFilePostaviPozicijeElemenata gives to unfound runs.
        for (int i = 0; i < 8; i++)
        {
            nadjenNizElemenataKojiSeTraze[i] = false;
        }

        for (int i = 0; i < 24; i++)
        {
            krajnjaPozicijaXNadjenNizElemenata[i] = 0f;
            krajnjaPozicijaYNadjenNizElemenata[i] = 0f;
            ugaoZaokruzivanjaNadjenNizElemenata[i] = 0f;
            pravacZaokruzivanjaNadjenNizElemenata[i] = 0;
        }

    }
    /// <summary>
    /// Returns true when run index conflicts with none of runs 0..index-1, and false otherwise.
    /// Only runs on the same axis are compared, using their start cells: 1/5 on the same start row,
    /// 3/7 on the same start column, 2/6 on equal |row - column|, and 4/8 on equal |row - column|
    /// or equal row + column. Runs on different axes are not compared, so they may cross. For
    /// example, a new direction-7 run at column 4 conflicts with an earlier direction-3 run at
    /// column 4.
    /// </summary>
    public bool DaLiDolaziDoPreklapanjaSaPostojecimNizovima(int index)
    {
        bool rezultat = false;

        // With index 0 this loop does not run, so the result is true.
        for (int j = 0; j < index; j++)
        {
            if (pravacNizaElemenata[index] == 1)
            {
                if ((pravacNizaElemenata[j] == 1) || (pravacNizaElemenata[j] == 5))
                {
                    if (pocetniRedNizaElemenata[index] == pocetniRedNizaElemenata[j])
                    {
                        rezultat = true;
                    }
                }
            }
            if (pravacNizaElemenata[index] == 2)
            {
                if ((pravacNizaElemenata[j] == 2) || (pravacNizaElemenata[j] == 6))
                {
                    if (Mathf.Abs(pocetniRedNizaElemenata[index] - pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[j] - pocetnaKolonaNizaElemenata[j]))
                    {
                        rezultat = true;
                    }
                }
            }
            if (pravacNizaElemenata[index] == 3)
            {
                if ((pravacNizaElemenata[j] == 3) || (pravacNizaElemenata[j] == 7))
                {
                    if (pocetnaKolonaNizaElemenata[index] == pocetnaKolonaNizaElemenata[j])
                    {
                        rezultat = true;
                    }
                }
            }
            if (pravacNizaElemenata[index] == 4)
            {
                if ((pravacNizaElemenata[j] == 4) || (pravacNizaElemenata[j] == 8))
                {
                    if (Mathf.Abs(pocetniRedNizaElemenata[index] - pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[j] - pocetnaKolonaNizaElemenata[j]))
                    {
                        rezultat = true;
                    }
                    // Starts drawn in PostaviPocetnePozicijaElemenata are never negative, so the
                    // absolute value of this sum equals row + column.
                    if (Mathf.Abs(pocetniRedNizaElemenata[index] + pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[j] + pocetnaKolonaNizaElemenata[j]))
                    {
                        rezultat = true;
                    }
                }
            }
            if (pravacNizaElemenata[index] == 5)
            {
                if ((pravacNizaElemenata[j] == 1) || (pravacNizaElemenata[j] == 5))
                {
                    if (pocetniRedNizaElemenata[index] == pocetniRedNizaElemenata[j])
                    {
                        rezultat = true;
                    }
                }
            }
            if (pravacNizaElemenata[index] == 6)
            {
                if ((pravacNizaElemenata[j] == 2) || (pravacNizaElemenata[j] == 6))
                {
                    if (Mathf.Abs(pocetniRedNizaElemenata[index] - pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[j] - pocetnaKolonaNizaElemenata[j]))
                    {
                        rezultat = true;
                    }
                }
            }
            if (pravacNizaElemenata[index] == 7)
            {
                if ((pravacNizaElemenata[j] == 3) || (pravacNizaElemenata[j] == 7))
                {
                    if (pocetnaKolonaNizaElemenata[index] == pocetnaKolonaNizaElemenata[j])
                    {
                        rezultat = true;
                    }
                }
            }
            if (pravacNizaElemenata[index] == 8)
            {
                if ((pravacNizaElemenata[j] == 4) || (pravacNizaElemenata[j] == 8))
                {
                    if (Mathf.Abs(pocetniRedNizaElemenata[index] - pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[j] - pocetnaKolonaNizaElemenata[j]))
                    {
                        rezultat = true;
                    }
                    if (Mathf.Abs(pocetniRedNizaElemenata[index] + pocetnaKolonaNizaElemenata[index]) == Mathf.Abs(pocetniRedNizaElemenata[j] + pocetnaKolonaNizaElemenata[j]))
                    {
                        rezultat = true;
                    }
                }
            }
        }

        // Negated so that true means no conflict, which is the value that ends the retry loop in
        // PostaviPocetnePozicijaElemenata.
        return !rezultat;
    }

    /// <summary>
    /// Rebuilds the sought flags and kinds from run directions, lengths and starts already in the
    /// fields, without drawing random values. The grid kinds must already be set. Then, for each
    /// run whose found flag is set, it recomputes that run's three encircling positions, directions
    /// and angles. It does not clear nadjenNizElemenataKojiSeTraze.
    /// </summary>
    public void NaOsnovuFilePostaviPozicijeElemenata()
    {
        // This block and the next use the same slot and grid-step rules as
        // PostaviPocetnePozicijaElemenata, so both methods produce the same sought list from the
        // same fields.
        for (int i = 0; i < 8; i++)
        {
            for (int j = 0; j < 7; j++)
            {
                if (duzinaNizaElemenata[i] > j)
                {
                    postojiElementUNizuTrazeniNizElemenata[i * 7 + j] = true;
                }
                else
                {
                    postojiElementUNizuTrazeniNizElemenata[i * 7 + j] = false;
                }
            }
        }
        for (int i = 0; i < 8; i++)
        {
            for (int j = 0; j < 7; j++)
            {
                if (postojiElementUNizuTrazeniNizElemenata[i * 7 + j])
                {
                    if (pravacNizaElemenata[i] == 1)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] + j];
                    }
                    if (pravacNizaElemenata[i] == 2)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] + 12 * j];
                    }
                    if (pravacNizaElemenata[i] == 3)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] + BROJ_KOLONA * j];
                    }
                    if (pravacNizaElemenata[i] == 4)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] + UKUPAN_BROJ_REDOVA_U_MENIJU * j];
                    }
                    if (pravacNizaElemenata[i] == 5)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] - j];
                    }
                    if (pravacNizaElemenata[i] == 6)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] - 12 * j];
                        
                    }
                    if (pravacNizaElemenata[i] == 7)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] =
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] - BROJ_KOLONA * j];
                    }
                    if(pravacNizaElemenata[i] == 8)
                    {
                        vrstaElementaUTrazeniNizElemenata[i * 7 + j] = 
                                vrstaElementaMatricaElemenata[BROJ_KOLONA * pocetniRedNizaElemenata[i] + pocetnaKolonaNizaElemenata[i] - UKUPAN_BROJ_REDOVA_U_MENIJU * j];
                    }
                }
                else
                {
                    vrstaElementaUTrazeniNizElemenata[i * 7 + j] = 0;
                }
            }
        }

        // Each run i owns encircling slots 3*i, 3*i+1 and 3*i+2.
        for (int i = 0; i < 8; i++)
        {
            if (nadjenNizElemenataKojiSeTraze[i])
            {
                // Row-major index of the run's start cell; for example, row 2, column 3 gives 2 *
                // BROJ_KOLONA + 3.
                int indexPrvogAktivnogElementa = pocetniRedNizaElemenata[i] * BROJ_KOLONA + pocetnaKolonaNizaElemenata[i];
                // The second cell comes from VratiIndexDrugogAktivnogElementa, based on the start
                // cell, direction and length.
                int indexDrugogAktivnogElementa = VratiIndexDrugogAktivnogElementa(indexPrvogAktivnogElementa, pravacNizaElemenata[i], duzinaNizaElemenata[i]);

                // Slot 3*i is placed on the start cell and slot 3*i+2 on the second cell.
                krajnjaPozicijaXNadjenNizElemenata[3 * i] = krajnjaPozicijaXMatricaElemenata[indexPrvogAktivnogElementa];
                krajnjaPozicijaYNadjenNizElemenata[3 * i] = krajnjaPozicijaYMatricaElemenata[indexPrvogAktivnogElementa];

                krajnjaPozicijaXNadjenNizElemenata[3 * i + 2] = krajnjaPozicijaXMatricaElemenata[indexDrugogAktivnogElementa];
                krajnjaPozicijaYNadjenNizElemenata[3 * i + 2] = krajnjaPozicijaYMatricaElemenata[indexDrugogAktivnogElementa];

                // The middle piece sits halfway between them; for example, x values 100 and 300
                // give 200.
                krajnjaPozicijaXNadjenNizElemenata[3 * i + 1] = (krajnjaPozicijaXNadjenNizElemenata[3 * i] + krajnjaPozicijaXNadjenNizElemenata[3 * i + 2]) / 2f;
                krajnjaPozicijaYNadjenNizElemenata[3 * i + 1] = (krajnjaPozicijaYNadjenNizElemenata[3 * i] + krajnjaPozicijaYNadjenNizElemenata[3 * i + 2]) / 2f;

                // All three pieces share the direction that VratiPravacZaokruzivanja computes from
                // the two cells.
                pravacZaokruzivanjaNadjenNizElemenata[3 * i] = VratiPravacZaokruzivanja(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);
                pravacZaokruzivanjaNadjenNizElemenata[3 * i + 1] = pravacZaokruzivanjaNadjenNizElemenata[3 * i];
                pravacZaokruzivanjaNadjenNizElemenata[3 * i + 2] = pravacZaokruzivanjaNadjenNizElemenata[3 * i];

                // The first and middle pieces share the base angle. The third piece adds
                // TIMES_UP_MENI_NASLOV_KOORDINATA_Y, the same value used to rotate
                // watchOutStrelica in GamePlayUcitaj.
                ugaoZaokruzivanjaNadjenNizElemenata[3 * i] = VratiUgaoZaokruzivanja(pravacZaokruzivanjaNadjenNizElemenata[3 * i]);
                ugaoZaokruzivanjaNadjenNizElemenata[3 * i + 1] = ugaoZaokruzivanjaNadjenNizElemenata[3 * i];
                ugaoZaokruzivanjaNadjenNizElemenata[3 * i + 2] = ugaoZaokruzivanjaNadjenNizElemenata[3 * i] + TIMES_UP_MENI_NASLOV_KOORDINATA_Y;
            }
            else
            {
                // Unfound runs get all three slots zeroed in position, direction and angle.
                krajnjaPozicijaXNadjenNizElemenata[3 * i] = 0f;
                krajnjaPozicijaYNadjenNizElemenata[3 * i] = 0f;

                krajnjaPozicijaXNadjenNizElemenata[3 * i + 1] = 0f;
                krajnjaPozicijaYNadjenNizElemenata[3 * i + 1] = 0f;

                krajnjaPozicijaXNadjenNizElemenata[3 * i + 2] = 0f;
                krajnjaPozicijaYNadjenNizElemenata[3 * i + 2] = 0f;

                pravacZaokruzivanjaNadjenNizElemenata[3 * i] = 0;
                pravacZaokruzivanjaNadjenNizElemenata[3 * i + 1] = 0;
                pravacZaokruzivanjaNadjenNizElemenata[3 * i + 2] = 0;

                ugaoZaokruzivanjaNadjenNizElemenata[3 * i] = 0f;
                ugaoZaokruzivanjaNadjenNizElemenata[3 * i + 1] = 0f;
                ugaoZaokruzivanjaNadjenNizElemenata[3 * i + 2] = 0f;
            }
        }

    }

}
