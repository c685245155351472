/*
 * Draws and scores a selection on a 9×9 grid of elements stored row by row (index = row*9 +
 * column), where a straight run from a first to a second element follows one of eight directions
 * numbered 1–8 clockwise from right as seen on screen. NacrtajZaokruzivanje snaps the second index
 * onto such a line, then uses the direction and angle helpers to place and rotate a three-piece
 * outline over the positions that PreracunajPozicijeElemenata computed. The timer, score pulse and
 * point labels advance by Time.deltaTime, so they must be called once per frame; SmanjujVreme
 * counts down until LevelCompleted reports all seven target runs found, and the animations run
 * from flags that their Postavi methods set. UpdateFileOAktivnomIgracu rewrites the active
 * player's fixed-width save text, copying untouched fields and replacing the level, score, time
 * and board fields.
 */
using System;
using UnityEngine;

public partial class MiniGame14 : MonoBehaviour
{
    /// <summary>
    /// Draws the outline from three sprites: an end piece on the first element, a stretched middle
    /// piece at the midpoint, and an end piece on the snapped second element turned 180° from the
    /// first. When indexPrvogAktivnogElementa is negative, nothing is drawn or hidden.
    /// </summary>
    public void NacrtajZaokruzivanje()
    {
        if (indexPrvogAktivnogElementa >= 0)
        {
            // Overwrites the second index with its snapped version so the outline always lies on a
            // row, column or 45° diagonal through the first element; every coordinate below is
            // read with this snapped index.
            indexDrugogAktivnogElementa = VratiNajverovatnijiMoguciIndexDrugogAktivnogElementa(indexDrugogAktivnogElementa);
        }

        if (indexPrvogAktivnogElementa >= 0) // iscrtava se zaokruzivanje
        {
            // koordinate prvog zaokruzenog elementa
            koorXPrvogZaokruzenogElementa = krajnjaPozicijaXMatricaElemenata[indexPrvogAktivnogElementa];
            koorYPrvogZaokruzenogElementa = krajnjaPozicijaYMatricaElemenata[indexPrvogAktivnogElementa];

            // koordinate treceg zaokruzenog elementa
            koorXTrecegZaokruzenogElementa = krajnjaPozicijaXMatricaElemenata[indexDrugogAktivnogElementa];
            koorYTrecegZaokruzenogElementa = krajnjaPozicijaYMatricaElemenata[indexDrugogAktivnogElementa];

            // koordinate drugog zaokruzenog elementa
            koorXDrugogZaokruzenogElementa = (koorXPrvogZaokruzenogElementa + koorXTrecegZaokruzenogElementa)/2f;
            koorYDrugogZaokruzenogElementa = (koorYPrvogZaokruzenogElementa + koorYTrecegZaokruzenogElementa)/2f;

            // treba preracunati scale za drugi aktivni element
            float xOdstojanje = (koorXTrecegZaokruzenogElementa - koorXPrvogZaokruzenogElementa)/RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
            float yOdstojanje = (koorYTrecegZaokruzenogElementa - koorYPrvogZaokruzenogElementa)/RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
            scaleDrugogAktivnogElementa = 1.25f*(float) Mathf.Sqrt(xOdstojanje * xOdstojanje + yOdstojanje * yOdstojanje);

            // Direction 1–8 from the first element to the snapped second; the angle table turns it
            // into a Z rotation in 45° steps.
            pravacZaokruzivanja = VratiPravacZaokruzivanja(indexPrvogAktivnogElementa, indexDrugogAktivnogElementa);

            ugaoAktivniZaokruzeni1 = (float) VratiUgaoZaokruzivanja(pravacZaokruzivanja);
            ugaoAktivniZaokruzeni2 = ugaoAktivniZaokruzeni1;
            // The far end piece gets the opposite rotation, e.g. direction 3 gives 270° for the
            // first two pieces and 450° for the third, which Unity treats as 90°.
            ugaoAktivniZaokruzeni3 = ugaoAktivniZaokruzeni1 + 180;

            miniGameAktivniZaokruzeni1.SetActive(true);
            miniGameAktivniZaokruzeni2.SetActive(true);
            miniGameAktivniZaokruzeni3.SetActive(true);

            // Z is fixed at 1 for all three pieces, and only the middle piece's X scale is
            // changed; the end pieces keep their existing scale.
            miniGameAktivniZaokruzeni1.transform.localPosition = new Vector3(koorXPrvogZaokruzenogElementa, koorYPrvogZaokruzenogElementa,  1f);
            miniGameAktivniZaokruzeni2.transform.localPosition = new Vector3(koorXDrugogZaokruzenogElementa, koorYDrugogZaokruzenogElementa,  1f);
            miniGameAktivniZaokruzeni3.transform.localPosition = new Vector3(koorXTrecegZaokruzenogElementa, koorYTrecegZaokruzenogElementa,  1f);

            miniGameAktivniZaokruzeni2.transform.localScale = new Vector3(scaleDrugogAktivnogElementa,  1f,  1f);

            miniGameAktivniZaokruzeni1.transform.localEulerAngles = new Vector3(0f, 0f, ugaoAktivniZaokruzeni1);
            miniGameAktivniZaokruzeni2.transform.localEulerAngles = new Vector3(0f, 0f, ugaoAktivniZaokruzeni2);
            miniGameAktivniZaokruzeni3.transform.localEulerAngles = new Vector3(0f, 0f, ugaoAktivniZaokruzeni3);
        }
    }

    /// <summary>
    /// Classifies the step from prviIndex to drugiIndex by comparing columns (index % 9) and rows
    /// (index / 9): 1 right, 2 right-down, 3 down, 4 left-down, 5 left, 6 left-up, 7 up, 8
    /// right-up, with rows growing downward. Only the sign of each difference counts, so an
    /// unaligned pair still gets its quadrant's diagonal, e.g. 0 to 29 (column 2, row 3) gives 2.
    /// </summary>
    public int VratiPravacZaokruzivanja(int prviIndex, int drugiIndex)
    {
        int pravac = 0;
        int kolona1 = prviIndex % 9;
              int red1 = prviIndex/9; 
        int kolona2 = drugiIndex % 9;
              int red2 = drugiIndex/9; 

        // The same-column test runs before the same-row test, so equal indices end as 1: the
        // column test sets 3, then the row test with equal columns sets 1.
        if (kolona1 == kolona2)
        {
            if (red1 > red2)
            {
                pravac = 7;
            }
            else
            {
                pravac = 3;
            }
        }

        if (red1 == red2)
        {
            if (kolona1 > kolona2)
            {
                pravac = 5;
            }
            else
            {
                pravac = 1;
            }
        }

        // The diagonal cases cannot overlap the aligned ones above, because each of them needs
        // both differences to be nonzero.
        if (kolona1 > kolona2 && red1 > red2)
        {
            pravac = 6;
        }

        if (kolona1 > kolona2 && red1 < red2)
        {
            pravac = 4;
        }

        if (kolona1 < kolona2 && red1 > red2)
        {
            pravac = 8;
        }

        if (kolona1 < kolona2 && red1 < red2)
        {
            pravac = 2;
        }

        return pravac;
    }

    /// <summary>
    /// Maps direction 1–8 to a counterclockwise angle in degrees, 45° less per step (1→0, 2→315,
    /// 3→270 … 8→45), which matches the screen because row numbers increase as Y decreases. Any
    /// other value, including 0, returns 0.
    /// </summary>
    public float VratiUgaoZaokruzivanja(int pravac)
    {
        float ugao = 0f;

        if (pravac == 1)
        {
            ugao = 0f;
        }

        if (pravac == 2)
        {
            ugao = 315f;
        }

        if (pravac == 3)
        {
            ugao = 270f;
        }

        if (pravac == 4)
        {
            ugao = 225f;
        }
        if (pravac == 5)
        {
            ugao = 180f;
        }

        if (pravac == 6)
        {
            ugao = 135f;
        }

        if (pravac == 7)
        {
            ugao = 90f;
        }

        if (pravac == 8)
        {
            ugao = 45f;
        }

        return ugao;
    } 

    /// <summary>
    /// Snaps ind onto one of the eight lines through indexPrvogAktivnogElementa and returns the
    /// snapped index. The intermediate values are stored in the class fields kolonaPAE, redPAE,
    /// kolonaIndexa, redIndexa, razlikaKolona, razlikaRedova, novaKolona and noviRed, so those
    /// fields keep the last call's values. The result always lies inside the rectangle spanned by
    /// the two elements, so it stays on the grid whenever both inputs do.
    /// </summary>
    public int VratiNajverovatnijiMoguciIndexDrugogAktivnogElementa(int ind)
    {  
        kolonaPAE =  indexPrvogAktivnogElementa % 9;
              redPAE =  indexPrvogAktivnogElementa/9; 
        kolonaIndexa = ind % 9;
              redIndexa = ind/9;  

        razlikaKolona = -kolonaPAE + kolonaIndexa;
        razlikaRedova = -redPAE + redIndexa;

        // Indices already in the same column or row, including ind equal to the first index, are
        // returned unchanged.
        if (razlikaKolona == 0)
        {
            novaKolona = kolonaIndexa;
            noviRed = redIndexa;
        }

        if (razlikaRedova == 0)
        {
            novaKolona = kolonaIndexa;
            noviRed = redIndexa;
        }

        // Down-right quadrant: a column offset at least twice the row offset snaps to the first
        // element's row, a row offset at least twice the column offset snaps to its column, and
        // anything else snaps to the diagonal whose length is the smaller offset. Example: first 0
        // and ind 29 give offsets 2 and 3, neither is doubled, so the result is column 2, row 2,
        // index 20; ind 23 (column 5, row 2) gives 5 ≥ 4 and snaps to index 5. An exact double
        // goes horizontal because that test comes first.
        if (razlikaKolona > 0 && razlikaRedova > 0)
        {
            if (razlikaKolona >= 2*razlikaRedova)
            {
                novaKolona = kolonaIndexa;
                noviRed = redPAE;
            }
            else if (razlikaRedova >= 2*razlikaKolona)
            {
                novaKolona = kolonaPAE;
                noviRed = redIndexa;
            }
            else if (razlikaKolona >= razlikaRedova)
            {
                novaKolona = kolonaPAE + razlikaRedova;
                noviRed = redPAE + razlikaRedova;
            }
            else
            {
                novaKolona = kolonaPAE + razlikaKolona;
                noviRed = redPAE + razlikaKolona;
            }
        }

        // Up-right quadrant with the same thresholds on absolute offsets; razlikaRedova is
        // negative here, so kolonaPAE - razlikaRedova moves right by the row distance while redPAE
        // + razlikaRedova moves up by it.
        if (razlikaKolona > 0 && razlikaRedova < 0)
        {
            if (razlikaKolona >= Mathf.Abs(2*razlikaRedova))
            {
                novaKolona = kolonaIndexa;
                noviRed = redPAE;
            }
            else if (Mathf.Abs(razlikaRedova) >= Mathf.Abs(2*razlikaKolona))
            {
                novaKolona = kolonaPAE;
                noviRed = redIndexa;
            }
            else if (razlikaKolona >= Mathf.Abs(razlikaRedova))
            {
                novaKolona = kolonaPAE - razlikaRedova;
                noviRed = redPAE + razlikaRedova;
            }
            else
            {
                novaKolona = kolonaPAE + razlikaKolona;
                noviRed = redPAE - razlikaKolona;
            }
        }

        // Down-left quadrant: on the diagonal, the column decreases and the row increases by the
        // same amount, which is the smaller of the two absolute offsets.
        if (razlikaKolona < 0 && razlikaRedova > 0)
        {
            if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(2*razlikaRedova))
            {
                novaKolona = kolonaIndexa;
                noviRed = redPAE;
            }
            else if (Mathf.Abs(razlikaRedova) >= Mathf.Abs(2*razlikaKolona))
            {
                novaKolona = kolonaPAE;
                noviRed = redIndexa;
            }
            else if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(razlikaRedova))
            {
                novaKolona = kolonaPAE - razlikaRedova;
                noviRed = redPAE + razlikaRedova;
            }
            else
            {
                novaKolona = kolonaPAE + razlikaKolona;
                noviRed = redPAE - razlikaKolona;
            }
        }

        // Up-left quadrant: both offsets are negative, so adding the smaller-magnitude one to both
        // coordinates moves diagonally up and to the left.
        if (razlikaKolona < 0 && razlikaRedova < 0)
        {
            if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(2*razlikaRedova))
            {
                novaKolona = kolonaIndexa;
                noviRed = redPAE;
            }
            else if (Mathf.Abs(razlikaRedova) >= Mathf.Abs(2*razlikaKolona))
            {
                novaKolona = kolonaPAE;
                noviRed = redIndexa;
            }
            else if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(razlikaRedova))
            {
                novaKolona = kolonaPAE + razlikaRedova;
                noviRed = redPAE + razlikaRedova;
            }
            else
            {
                novaKolona = kolonaPAE + razlikaKolona;
                noviRed = redPAE + razlikaKolona;
            }
        }

        // Rebuilds the row-major index from the snapped column and row.
        int noviIndex = noviRed*9 + novaKolona;  

        return noviIndex;
    }

     /// <summary>
     /// Returns the index of the last element of a run of duzina elements that starts at ind1 and
     /// goes in direction pravac, stepping duzina - 1 cells with the same 1–8 numbering as
     /// VratiPravacZaokruzivanja. Example: ind1 10 (column 1, row 1), pravac 2 and duzina 4 give
     /// column 4, row 4, index 40. An unknown pravac leaves row and column at 0 and returns 0.
     /// </summary>
     public int VratiIndexDrugogAktivnogElementa(int ind1, int pravac, int duzina)
    {
        int ind2 = 0;
        int red = 0;
        int kol = 0;

        int kolona1 = ind1 % 9;
        int red1 = ind1/9; 

        if (pravac == 1)
        {
            kol = kolona1 + duzina - 1;
            red = red1;
        }

        if (pravac == 2)
        {
            kol = kolona1 + duzina - 1;
            red = red1 + duzina - 1;
        }

        if (pravac == 3)
        {
            kol = kolona1;
            red = red1 + duzina - 1;
        }

        if (pravac == 4)
        {
            kol = kolona1 - duzina + 1;
            red = red1 + duzina - 1;
        }
        if (pravac == 5)
        {
            kol = kolona1 - duzina + 1;
            red = red1;
        }
        if (pravac == 6)
        {
            kol = kolona1 - duzina + 1;
            red = red1 - duzina + 1;
        }
        if (pravac == 7)
        {
            kol = kolona1;
            red = red1 - duzina + 1;
        }
        if (pravac == 8)
        {
            kol = kolona1 + duzina - 1;
            red = red1 - duzina + 1;
        }

        ind2 = red*9 + kol;

        return ind2;
    }
    
    /// <summary>
    /// Starts the half-second score pulse that AnimirajScore plays; calling it mid-pulse restarts
    /// the pulse from the beginning.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0f;
    }

    /// <summary>
    /// Advances the score pulse by the frame's delta time. The factor 1 + 0.5·sin(3.14·t/0.5) rises
    /// from 1 to 1.5 at t = 0.25 s and falls back toward 1, and it multiplies
    /// KOORDINATA_X_NULTOG_ELEMENTA_MATRICE to give the font size.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore == true)
        {
            timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;

            // After 0.5 s the pulse stops, and the font size is set to a fixed 40 instead of the
            // formula's final value.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                float scaleFactorScore = 1f + 0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);

                textScore.fontSize = (int) (KOORDINATA_X_NULTOG_ELEMENTA_MATRICE*scaleFactorScore);
            }
        }
    }

    /// <summary>
    /// Relaxed mode (value 1) only shows stringRELAXED. Otherwise the float remaining time drops by
    /// the frame time until LevelCompleted returns true, and from then on the shown clock stays
    /// frozen. The int copy is truncated toward zero, so 59.9 s shows as 59.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else if (LevelCompleted() == false)
        {
            currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
            currentPlayerPreostaloVreme = (int) currentPlayerFloatPreostaloVreme;

            // Splits whole seconds into two-digit minutes and seconds; minuti % 10 and sekunde %
            // 10 are the ones digits and the /10 results are the tens. Example: 125 s gives
            // minutes 2 and seconds 5, shown as 02:05 after stringTimeDveTacke.
            int sekunde = currentPlayerPreostaloVreme % 60;
            int minuti = currentPlayerPreostaloVreme/60;

            int desetinaMinuta = minuti % 10;
            int stotinaMinuta = minuti/10;

            int desetinaSekundi = sekunde % 10;
            int stotinaSekundi = sekunde/10;

            textTime.text = stringTimeDveTacke + Convert.ToString(stotinaMinuta) + Convert.ToString(desetinaMinuta) + ":" + Convert.ToString(stotinaSekundi) + Convert.ToString(desetinaSekundi);
        }
    }

    /// <summary>
    /// Returns true only when all seven entries of nadjenNizElemenataKojiSeTraze are set; the loop
    /// goes on after a false entry, but nothing in it can turn the result back to true.
    /// </summary>
    public bool LevelCompleted()
    {
        bool nivoZavrsen = true;
        for (int index = 0; index < 7; index++)
        {
            if (nadjenNizElemenataKojiSeTraze[index] == false)
            {
                nivoZavrsen = false;
            }
        }

        return nivoZavrsen;
    }

    /// <summary>
    /// Fills the final positions of the 9×9 board, indexed column + row*9, with 100 units between
    /// neighbours and Y decreasing downward; e.g. index 10 lands at X0+100, Y0-100. The second pair
    /// of loops does the same for the 49 target-list slots in seven rows of seven, using their own
    /// origin and spacing constants.
    /// </summary>
    public void PreracunajPozicijeElemenata()
    {
        for (int indK = 0; indK < 9; indK++)
        {
            for (int indR = 0; indR < 9; indR++)
            {
               krajnjaPozicijaXMatricaElemenata[indK + indR*9] = KOORDINATA_X_NULTOG_ELEMENTA_MATRICE + indK*100;
               krajnjaPozicijaYMatricaElemenata[indK + indR*9] = KOORDINATA_Y_NULTOG_ELEMENTA_MATRICE - indR*100;
            }
        }
        for (int indR = 0; indR < 7; indR++)
        {
            for (int indK = 0; indK < 7; indK++)
            {
               krajnjaPozicijaXTrazeniNizElemenata[indR*7 + indK] = KOORDINATA_X_NULTOG_NIZA_TRAZENIH_ELEMENATA + indK*RASTOJANJE_SUSEDNIH_ELEMENATA_NIZA_TRAZENIH_ELEMENATA;
               krajnjaPozicijaYTrazeniNizElemenata[indR*7 + indK] = KOORDINATA_Y_NULTOG_NIZA_TRAZENIH_ELEMENATA - indR*RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
            }
        }
    }

    /// <summary>
    /// Only assigns sprites and moves nothing. Each board cell copies the sprite of
    /// mustraMiniGameElementi[type - 1], so element types are 1-based, and each occupied slot among
    /// the 49 target-list slots gets its type's sprite plus the crossed-out sprite on its overlay
    /// object. Empty slots keep whatever sprite they already had.
    /// </summary>
    public void PostaviElementeNaPreracunatimPozicijama()
    {
        for (int index = 0; index < BROJ_ELEMENATA; index++)
        {
            miniGameMatricaElemenata[index].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[vrstaElementaMatricaElemenata[index] - 1].GetComponent<SpriteRenderer>().sprite;
        }
        for (int index = 0; index < 49; index++)
        {
            if (postojiElementUNizuTrazeniNizElemenata[index] == true)
            {
                miniGameTrazeniNizElemenata[index].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[vrstaElementaUTrazeniNizElemenata[index] - 1].GetComponent<SpriteRenderer>().sprite;
                miniGamePrecrtanNizElemenata[index].GetComponent<SpriteRenderer>().sprite = mustraMiniGamePrecrtan.GetComponent<SpriteRenderer>().sprite;
            }
        }
    }

    /// <summary>
    /// Starts a floating label in slot index at (koorX, koorY), adds 250 to the score, restarts the
    /// score pulse and refreshes the score text. The label's end point is 20 units above its start,
    /// and AnimirajPoene moves it there.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijePoena(int index, float koorX, float koorY)
    {
        animiranjePoena = true;
        timeOfAnimationPoeni[index] = 0f;
        animacijaUTokuPoeni[index] = true;
        prikazPoena[index].SetActive(true);

        currentPlayerBrojPoena = currentPlayerBrojPoena + 250;
        PostaviParametreZaPocetakAnimacijeScore();
        textScore.text = Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);

        pocetnaPozicijaXPoen[index] = koorX;
        pocetnaPozicijaYPoen[index] = koorY;

        krajnjaPozicijaYPoen[index] = pocetnaPozicijaYPoen[index] + 20;

        prikazPoena[index].transform.localPosition = new Vector3(pocetnaPozicijaXPoen[index], pocetnaPozicijaYPoen[index], 1f);
    }

    /// <summary>
    /// Advances every active label over one second: Y moves linearly from start to start + 20 and
    /// alpha falls from 1 to 0, e.g. at 0.25 s the label is 5 units up at alpha 0.75. Past one
    /// second the label is hidden and its slot is freed.
    /// </summary>
    public void AnimirajPoene()
    {
        for (int index = 0; index < BROJ_ELEMENATA; index++)
        {
            if (animacijaUTokuPoeni[index] == true)
            {
                timeOfAnimationPoeni[index] = timeOfAnimationPoeni[index] + Time.deltaTime;

                if (timeOfAnimationPoeni[index] > 1f)
                {
                    trenutnaPozicijaYPoen[index] = krajnjaPozicijaYPoen[index];
                    animacijaUTokuPoeni[index] = false;
                    timeOfAnimationPoeni[index] = 0f;
                    prikazPoena[index].SetActive(false);
                }
                else
                {
                    trenutnaPozicijaYPoen[index] =  pocetnaPozicijaYPoen[index] + (krajnjaPozicijaYPoen[index] - pocetnaPozicijaYPoen[index])*timeOfAnimationPoeni[index]/1f;

                    float alfaKolor = 1f - timeOfAnimationPoeni[index]/1f;

                    if (alfaKolor < 0f)
                    {
                        alfaKolor = 0f;
                    }

                    prikazPoena[index].transform.localPosition = new Vector3(pocetnaPozicijaXPoen[index], trenutnaPozicijaYPoen[index], 1f);
                    prikazPoena[index].GetComponent<Renderer>().material.color = new Color (1f, 1f, 1f, alfaKolor);
                }
            }  
        }

        // animiranjePoena is rebuilt from scratch each call, so it is true exactly while at least
        // one slot is still running.
        animiranjePoena = false;
        for (int index = 0; index < BROJ_ELEMENATA; index++)
        {
            if (animacijaUTokuPoeni[index] == true)
            {
                animiranjePoena = true;
            }
        }
    }

    /// <summary>
    /// Rebuilds the active player's save file Player&lt;n&gt;.text in persistentDataPath as a
    /// fixed-position character string and writes it back. When levelZavrsen is 1, it updates the
    /// highest finished level, the level's best score and its three-character level entry, and
    /// zeros the current-run fields; any other value stores the current level, score, time, board
    /// and target runs. The old text must hold at least 3000 characters, because fixed positions up
    /// to 2999 are read, and the numeric fields read back must be digit characters.
    /// </summary>
    public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
    {
        int inx = levelZavrsen;
        string PlayerText;
        // Positions 0–1 are always rewritten as A2; positions 2–19 are copied unchanged.
        string PlayerNew = "A2";

        docpath = Application.persistentDataPath;
        PlayerText = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        for (int indimeIgraca = 2; indimeIgraca < 20; indimeIgraca++)
        {
            PlayerNew = PlayerNew + PlayerText[indimeIgraca];
        }

        // ocitan indeks najveceg dosadasnjeg kompletiranog nivoa
        int stot = 0;   int dest = 0;   int jed = 0;
        // Splits brojLevela into three decimal digits, e.g. 37 → 0, 3, 7; the same split is
        // repeated before each level field below.
        int nep = brojLevela;
        stot = nep/100;    nep = nep%100;
        dest = nep/10;  nep = nep%10;
        jed = nep;

        int najveciDosadasnjiIndeksLevelaKompletiranogUModu;

        // Positions 20–22 hold the highest finished level. On completion the stored value stays if
        // it is larger, otherwise brojLevela replaces it; without completion the old value is
        // copied.
        if (inx == 1)
        {
            najveciDosadasnjiIndeksLevelaKompletiranogUModu = 100*(PlayerText[20]- '0') + 10*(PlayerText[21]- '0') + (PlayerText[22]- '0');
            if (najveciDosadasnjiIndeksLevelaKompletiranogUModu > brojLevela)
            {
                PlayerNew = PlayerNew + PlayerText[20];
                PlayerNew = PlayerNew + PlayerText[21];
                PlayerNew = PlayerNew + PlayerText[22];
            }
            else
            {          
                PlayerNew = PlayerNew + Convert.ToString(stot);
                PlayerNew = PlayerNew + Convert.ToString(dest);
                PlayerNew = PlayerNew + Convert.ToString(jed);
            }
        }
        else
        {
            PlayerNew = PlayerNew + PlayerText[20];
            PlayerNew = PlayerNew + PlayerText[21];
            PlayerNew = PlayerNew + PlayerText[22];
        }

        nep = brojLevela;
        stot = nep/100;    nep = nep%100;
        dest = nep/10;  nep = nep%10;
        jed = nep;

        // Positions 23–25 get 000 after a completion and the current level number otherwise.
        if (inx == 1)
        {
            PlayerNew = PlayerNew + "0";
            PlayerNew = PlayerNew + "0";
            PlayerNew = PlayerNew + "0";
        }
        else
        {
            PlayerNew = PlayerNew + Convert.ToString(stot);
            PlayerNew = PlayerNew + Convert.ToString(dest);
            PlayerNew = PlayerNew + Convert.ToString(jed);
        }

        // Positions 26–32 hold the score as seven digits from millions down, e.g. 1250 → 0001250,
        // or all zeros after a completion.
        nep = currentPlayerBrojPoena;   
        stot = nep/1000000;    nep = nep%1000000;
        dest = nep/100000;    nep = nep%100000;
        jed = nep/10000;  nep = nep%10000;
        int nej = nep/1000;   nep = nep%1000;
        int sti = nep/100;    nep = nep%100;
        int des = nep/10;   nep = nep%10;
        int jedn = nep;

        if (inx == 1)
        {
            PlayerNew = PlayerNew + "0000000";
        }
        else
        {
            PlayerNew = PlayerNew + Convert.ToString(stot);
            PlayerNew = PlayerNew + Convert.ToString(dest);
            PlayerNew = PlayerNew + Convert.ToString(jed);
            PlayerNew = PlayerNew + Convert.ToString(nej);
            PlayerNew = PlayerNew + Convert.ToString(sti);
            PlayerNew = PlayerNew + Convert.ToString(des);
            PlayerNew = PlayerNew + Convert.ToString(jedn);
        }

        // Positions 33–36 store the time as MMSS: the full UKUPNO_VREME_IGRANJA_TIMED_MODE after a
        // completion, otherwise the whole seconds left, e.g. 125 → 0205. Here stot and dest are
        // the minute tens and ones, and jed and jedn are the second tens and ones.
        int ukPrVr;

        if (inx == 1)
        {
            ukPrVr = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        }
        else
        {
            ukPrVr = currentPlayerPreostaloVreme;
        }

        int minut;
        int sec = ukPrVr%60;  minut = ukPrVr/60;
        stot = minut/10;    minut = minut%10;
        dest = minut; 
        jed = sec/10;   sec = sec%10;
        jedn = sec;
        PlayerNew = PlayerNew + Convert.ToString(stot);
        PlayerNew = PlayerNew + Convert.ToString(dest);
        PlayerNew = PlayerNew + Convert.ToString(jed);
        PlayerNew = PlayerNew + Convert.ToString(jedn);

        // Position 37 is the timed/relaxed mode digit, positions 38–40 are copied, and positions
        // 41–43 always get the current level number.
        PlayerNew = PlayerNew + Convert.ToString(currentPlayerTimedRelaxedMode);

        PlayerNew = PlayerNew + PlayerText[38];
        PlayerNew = PlayerNew + PlayerText[39];
        PlayerNew = PlayerNew + PlayerText[40];

        nep = brojLevela;
        stot = nep/100;    nep = nep%100;
        dest = nep/10;  nep = nep%10;
        jed = nep;

        PlayerNew = PlayerNew + Convert.ToString(stot);
        PlayerNew = PlayerNew + Convert.ToString(dest);
        PlayerNew = PlayerNew + Convert.ToString(jed);

        // Positions 44–199 are copied unchanged.
        for (int poz = 44; poz < 100; poz++)
        {
            PlayerNew = PlayerNew + PlayerText[poz];
        }

        for (int poz = 100; poz < 200; poz++)
        {
            PlayerNew = PlayerNew + PlayerText[poz];
        }

        // From position 200 there are three characters per level, and only the current level's
        // entry changes, to 100 on completion. The copy that follows resumes at 560, so the layout
        // stays aligned only when 200 + 3*UKUPAN_BROJ_NIVOA equals 560, which means 120 levels.
        for (int levOrder = 0; levOrder < UKUPAN_BROJ_NIVOA; levOrder++)
        {
            if (levOrder == brojLevela - 1)
            {
                if (inx == 1)
                {
                    PlayerNew = PlayerNew + "100";
                }
                else
                {
                    PlayerNew = PlayerNew + PlayerText[200 + 3*levOrder];
                    PlayerNew = PlayerNew + PlayerText[200 + 3*levOrder + 1];
                    PlayerNew = PlayerNew + PlayerText[200 + 3*levOrder + 2];
                }
            }
            else
            {
                PlayerNew = PlayerNew + PlayerText[200 + 3*levOrder];
                PlayerNew = PlayerNew + PlayerText[200 + 3*levOrder + 1];
                PlayerNew = PlayerNew + PlayerText[200 + 3*levOrder + 2];
            }
        }

        for (int poz = 560; poz < 1000; poz++)
        {
            PlayerNew = PlayerNew + PlayerText[poz];
        }

        // ocitan indeks najveceg dosadasnjeg uradjenog poena
        int milj; int stotine; int des_tis; int jed_tis; int stote; int dese; int jedi;
        // From position 1000 there are ten characters per level for the best score; the first
        // seven are digits that are read back as a number. On completion, a strictly higher
        // current score replaces them, followed by 000, and a tie keeps the old entry. This block
        // ends at 2200 only when UKUPAN_BROJ_NIVOA is 120.
        for (int inPotrIt = 0; inPotrIt < UKUPAN_BROJ_NIVOA; inPotrIt++)
        {
            if (inPotrIt == brojLevela - 1 && inx == 1)
            {
                int InRecordAtmpt;
                InRecordAtmpt = 1000000*(PlayerText[1000 + 10*inPotrIt]- '0') + 100000*(PlayerText[1000 + 10*inPotrIt + 1]- '0') + 10000*(PlayerText[1000 + 10*inPotrIt + 2]- '0') + 1000*(PlayerText[1000 + 10*inPotrIt + 3]- '0') + 100*(PlayerText[1000 + 10*inPotrIt + 4]- '0') + 10*(PlayerText[1000 + 10*inPotrIt + 5]- '0') + (PlayerText[1000 + 10*inPotrIt + 6]- '0');

                if (currentPlayerBrojPoena > InRecordAtmpt)
                {
                    nep = currentPlayerBrojPoena;   
                    milj = nep/1000000;    nep = nep%1000000;
                    stotine = nep/100000;    nep = nep%100000;
                    des_tis = nep/10000;    nep = nep%10000;
                    jed_tis = nep/1000;   nep = nep%1000;
                    stote = nep/100;    nep = nep%100;
                    dese = nep/10;   nep = nep%10;
                    jedi = nep;

                    PlayerNew = PlayerNew + Convert.ToString(milj);
                    PlayerNew = PlayerNew + Convert.ToString(stotine);
                    PlayerNew = PlayerNew + Convert.ToString(des_tis);
                    PlayerNew = PlayerNew + Convert.ToString(jed_tis);
                    PlayerNew = PlayerNew + Convert.ToString(stote);
                    PlayerNew = PlayerNew + Convert.ToString(dese);
                    PlayerNew = PlayerNew + Convert.ToString(jedi);
                    PlayerNew = PlayerNew + "000";
                }
                else
                {
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt];
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 1];
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 2];
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 3];
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 4];
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 5];
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 6];
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 7];
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 8];
                    PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 9];
                }
            }
            else
            {
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt];
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 1];
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 2];
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 3];
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 4];
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 5];
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 6];
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 7];
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 8];
                PlayerNew = PlayerNew + PlayerText[1000 + 10*inPotrIt + 9];
            }
        }

        // Positions 2200–2999 are copied unchanged.
        for (int poz = 2200; poz < 3000; poz++)
        {
            PlayerNew = PlayerNew + PlayerText[poz];
        }

        int prviEl; int drugiEl;

        // From position 3000, each board cell's type is written as two digits (tens, ones), or 00
        // after a completion. The zero padding that follows starts at 3162, which is 3000 + 2*81
        // for the 9×9 board, and fills up to 3199.
        for (int indexMat = 0; indexMat < BROJ_ELEMENATA; indexMat++)
        {
            if (inx == 1)
            {
                PlayerNew = PlayerNew + "00";
            }
            else
            {
                prviEl = vrstaElementaMatricaElemenata[indexMat];
                drugiEl = prviEl%10;
                prviEl = prviEl/10;
                PlayerNew = PlayerNew + Convert.ToString(prviEl);
                PlayerNew = PlayerNew + Convert.ToString(drugiEl);
            }
        }

        for (int zbog = 3162; zbog < 3200; zbog++)
        {
            PlayerNew = PlayerNew + '0';
        }

        // Positions 3200–3234 hold five characters per target run: start column, start row,
        // direction, length and a found flag of 1 or 0, or 00000 after a completion. Each number
        // is written with Convert.ToString, so the five-character width holds only while every
        // value is a single digit.
        for (int j = 0; j < 7; j++)
        {
            if (inx == 1)
            {
                PlayerNew = PlayerNew + "00000";
            }
            else
            {
                prviEl = pocetnaKolonaNizaElemenata[j];
                PlayerNew = PlayerNew + Convert.ToString(prviEl);
                prviEl = pocetniRedNizaElemenata[j];
                PlayerNew = PlayerNew + Convert.ToString(prviEl);
                prviEl = pravacNizaElemenata[j];
                PlayerNew = PlayerNew + Convert.ToString(prviEl);
                prviEl = duzinaNizaElemenata[j];
                PlayerNew = PlayerNew + Convert.ToString(prviEl);
                bool test = nadjenNizElemenataKojiSeTraze[j];
                if (test == true)
                {
                    PlayerNew = PlayerNew + '1';
                }
                else
                {
                    PlayerNew = PlayerNew + '0';
                }
            }
        }

        // Everything from position 3235 to the end of the old text is copied, so any trailing data
        // survives the rewrite.
        for (int zbog = 3235; zbog < PlayerText.Length; zbog++)
        {
            PlayerNew = PlayerNew + PlayerText[zbog];
        }
        System.IO.File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", PlayerNew);
    }

}
