/*
 * Draws a three-piece highlight over a drag between two cells of an 8-by-8 board, computes cell
 * positions and run end indices, animates the score text and floating point labels, counts down
 * the clock, and rewrites the active player's fixed-width save record. Board indices are row*8 +
 * column, with rows growing downward on screen; the direction codes 1 to 8 (1 right, 2 down-right,
 * 3 down, 4 down-left, 5 left, 6 up-left, 7 up, 8 up-right) are shared by
 * VratiPravacZaokruzivanja, VratiUgaoZaokruzivanja and VratiIndexDrugogAktivnogElementa.
 * NacrtajZaokruzivanje snaps the second index first, then turns the pair into a direction and an
 * angle, reading positions that PreracunajPozicijeElemenata must have filled. AnimirajScore,
 * AnimirajPoene and SmanjujVreme advance by Time.deltaTime on each call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using System.IO;
 
 
public partial class MiniGame04 : MonoBehaviour{
 
   public void NacrtajZaokruzivanje(){
 
   // Snapping comes first so the second cell lies on a row, column or 45-degree diagonal through
   // the first; only then does the angle chosen from the direction code match the real line
   // between the two ends.
   if(indexPrvogAktivnogElementa >=0){
     indexDrugogAktivnogElementa = VratiNajverovatnijiMoguciIndexDrugogAktivnogElementa(indexDrugogAktivnogElementa);
   }
   if(indexPrvogAktivnogElementa >=0){
     // The end pieces sit on the final positions of the two cells and the middle piece at their
     // midpoint, so its stretched sprite spans the gap.
     koorXPrvogZaokruzenogElementa = krajnjaPozicijaXMatricaElemenata[indexPrvogAktivnogElementa];
     koorYPrvogZaokruzenogElementa = krajnjaPozicijaYMatricaElemenata[indexPrvogAktivnogElementa];
     koorXTrecegZaokruzenogElementa = krajnjaPozicijaXMatricaElemenata[indexDrugogAktivnogElementa];
     koorYTrecegZaokruzenogElementa = krajnjaPozicijaYMatricaElemenata[indexDrugogAktivnogElementa]; 
 
     koorXDrugogZaokruzenogElementa = (koorXPrvogZaokruzenogElementa + koorXTrecegZaokruzenogElementa)/2;
     koorYDrugogZaokruzenogElementa = (koorYPrvogZaokruzenogElementa + koorYTrecegZaokruzenogElementa)/2;
     
     // The gap is measured in units of RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA, and the
     // middle piece's x scale is 1.25 times that length; a gap of two such units gives scale 2.5.
     float kjx = (koorXTrecegZaokruzenogElementa - koorXPrvogZaokruzenogElementa)/RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
     float kjy = (koorYTrecegZaokruzenogElementa - koorYPrvogZaokruzenogElementa)/RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
    
     scaleDrugogAktivnogElementa = (1.25f)*Mathf.Sqrt(kjx*kjx + kjy*kjy);
     
    
     pravacZaokruzivanja = VratiPravacZaokruzivanja(indexPrvogAktivnogElementa,indexDrugogAktivnogElementa);
     ugaoAktivniZaokruzeni1 = VratiUgaoZaokruzivanja(pravacZaokruzivanja);
     ugaoAktivniZaokruzeni2 = ugaoAktivniZaokruzeni1;
     // The third piece is turned 180 degrees from the first, so the two end caps face opposite
     // ways.
     ugaoAktivniZaokruzeni3 = ugaoAktivniZaokruzeni1 + 180f;
     
     miniGameAktivniZaokruzeni1.SetActive(true);
     miniGameAktivniZaokruzeni2.SetActive(true);
     miniGameAktivniZaokruzeni3.SetActive(true);
     
     miniGameAktivniZaokruzeni1.transform.localPosition = new Vector3(koorXPrvogZaokruzenogElementa,koorYPrvogZaokruzenogElementa,1f);
     miniGameAktivniZaokruzeni2.transform.localPosition = new Vector3(koorXDrugogZaokruzenogElementa,koorYDrugogZaokruzenogElementa,1f);
     miniGameAktivniZaokruzeni3.transform.localPosition = new Vector3(koorXTrecegZaokruzenogElementa,koorYTrecegZaokruzenogElementa,1f);
     // Only x is scaled; since local scale acts along the piece's own axes, the stretch follows
     // the rotation set below.
     miniGameAktivniZaokruzeni2.transform.localScale = new Vector3(scaleDrugogAktivnogElementa,1f,1f);
     
     miniGameAktivniZaokruzeni1.transform.localEulerAngles = new Vector3(0f,0f,ugaoAktivniZaokruzeni1);
     miniGameAktivniZaokruzeni2.transform.localEulerAngles = new Vector3(0f,0f,ugaoAktivniZaokruzeni2);
     miniGameAktivniZaokruzeni3.transform.localEulerAngles = new Vector3(0f,0f,ugaoAktivniZaokruzeni3);
    }
   }
 
   
 
   /// <summary>
   /// Classifies where the second cell lies relative to the first as a code 1 to 8. The checks run
   /// in order and later ones overwrite earlier ones, so equal indices end as 1 (same column sets
   /// 3, then same row sets 1). Every pair falls into one of the eight codes, so 0 is never
   /// returned.
   /// </summary>
   public int VratiPravacZaokruzivanja(int prviIndex, int drugiIndex)
   {
     
      int pravac = 0;
      
      
      int dModKolona = prviIndex%8;
      int dDelKolona = prviIndex/8;
      
      int dModKolonaIndexa = drugiIndex%8;
      int dDelKolonaIndexa = drugiIndex/8;
 
      // Same column: a smaller row for the second cell means it is above (7), otherwise below (3).
      if(dModKolona == dModKolonaIndexa){
        if(dDelKolona > dDelKolonaIndexa)
         pravac = 7;
        else
         pravac = 3;
       }
       
      if(dDelKolona == dDelKolonaIndexa){
        if(dModKolona > dModKolonaIndexa)
          pravac = 5;
        else
          pravac = 1;
       }
     // When both row and column differ the diagonal is picked by sign; first 9 (col 1, row 1) and
     // second 0 (col 0, row 0) give 6, up-left.
     if(dModKolona > dModKolonaIndexa && dDelKolona > dDelKolonaIndexa)
         pravac = 6;
     if(dModKolona > dModKolonaIndexa && dDelKolona < dDelKolonaIndexa)
         pravac = 4;      
     if(dModKolona < dModKolonaIndexa && dDelKolona > dDelKolonaIndexa)
         pravac = 8;
     if(dModKolona < dModKolonaIndexa && dDelKolona < dDelKolonaIndexa)
         pravac = 2; 
     
     
     return pravac;
   }
 
   
    /// <summary>
    /// Maps a direction code to a z rotation in degrees, counter-clockwise from the right; because
    /// rows grow downward, down (3) is 270 and up (7) is 90. Codes outside 1 to 8 fall through to
    /// 0.
    /// </summary>
    public float VratiUgaoZaokruzivanja(int pravac)
   {
     
     float ugao = 0f;
     if(pravac == 1)
       ugao = 0f;
     if(pravac == 2)
       ugao = 315f;
     if(pravac == 3)
       ugao = 270f;
     if(pravac == 4)
       ugao = 225f;
     if(pravac == 5)
       ugao = 180f;
     if(pravac == 6)
       ugao = 135;
     if(pravac == 7)
       ugao = 90f;
     if(pravac == 8)
       ugao = 45f;
        
     return ugao;
   }
   
   /// <summary>
   /// Snaps ind to the nearest cell on one of the eight straight lines through the first active
   /// cell, using column and row differences held in shared fields (kolonaPAE, razlikaKolona,
   /// novaKolona and the rest). Cells already in the same row or column come back unchanged. The
   /// result stays inside the rectangle spanned by the two cells, so it is on the board whenever
   /// both inputs are.
   /// </summary>
   public int VratiNajverovatnijiMoguciIndexDrugogAktivnogElementa(int ind)
   {
   
     kolonaPAE = indexPrvogAktivnogElementa%8;
     redPAE = indexPrvogAktivnogElementa/8;     
     kolonaIndexa = ind%8;
     redIndexa = ind/8;      
     
     razlikaKolona = -kolonaPAE + kolonaIndexa;
     razlikaRedova = -redPAE + redIndexa;
     
     //Ista kolona:
     if(razlikaKolona==0)
     {
       novaKolona = kolonaIndexa;
       noviRed = redIndexa;
     }    
     
     //Isti red:
     if(razlikaRedova==0)
     {
      novaKolona = kolonaIndexa;
       noviRed = redIndexa;
     }
     
     
     //Drugi index je dijagonalno - dole desno:
     if(razlikaKolona>0 && razlikaRedova > 0)
     {
       // A mostly horizontal drag (column gap at least twice the row gap) snaps to the first
       // cell's row, a mostly vertical one to its column, otherwise to a diagonal of the shorter
       // gap. First 9 (col 1, row 1) and ind 28 (col 4, row 3): gaps 3 and 2, neither doubles the
       // other, so two diagonal steps give col 3, row 3, index 27.
       if(razlikaKolona >= 2*razlikaRedova)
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
     
    // Drugi index je dijagonalno gore desno:
    if(razlikaKolona>0 && razlikaRedova < 0)
    {
       if(razlikaKolona >= 2*Mathf.Abs(razlikaRedova))
       {
         novaKolona = kolonaIndexa;
         noviRed = redPAE;
       }
       else if (Mathf.Abs(razlikaRedova) >= 2*Mathf.Abs(razlikaKolona))
       {
         novaKolona = kolonaPAE;
         noviRed = redIndexa;
       }
       else if (razlikaKolona >= Mathf.Abs(razlikaRedova))
       {
         // razlikaRedova is negative here, so subtracting it moves right and adding it moves up by
         // the same number of cells.
         novaKolona = kolonaPAE - razlikaRedova;
         noviRed = redPAE + razlikaRedova;
       }
       else
       {
         novaKolona = kolonaPAE + razlikaKolona;
         noviRed = redPAE  - razlikaKolona;
       }
     }
    
    // Dijagonalno - dole levo:
    if(razlikaKolona < 0 && razlikaRedova > 0)
    {
       if(Mathf.Abs(razlikaKolona) >= 2*Mathf.Abs(razlikaRedova))
       {
         novaKolona = kolonaIndexa;
         noviRed = redPAE;
       }
       else if (Mathf.Abs(razlikaRedova) >= 2*Mathf.Abs(razlikaKolona))
       {
         novaKolona = kolonaPAE;
         noviRed = redIndexa;
       }
       else if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(razlikaRedova))
       {
         // razlikaRedova is positive here, so the column goes left and the row down by that many
         // cells.
         novaKolona = kolonaPAE - razlikaRedova;
         noviRed = redPAE + razlikaRedova;
       }
       else
       {
         novaKolona = kolonaPAE + razlikaKolona;
         noviRed = redPAE  - razlikaKolona;
       }
     }
    
    // Dijagonalno - gore levo:
    if(razlikaKolona < 0 && razlikaRedova < 0)
    {
       if(Mathf.Abs(razlikaKolona) >= 2*Mathf.Abs(razlikaRedova))
       {
         novaKolona = kolonaIndexa;
         noviRed = redPAE;
       }
       else if (Mathf.Abs(razlikaRedova) >= 2*Mathf.Abs(razlikaKolona))
       {
         novaKolona = kolonaPAE;
         noviRed = redIndexa;
       }
       else if (Mathf.Abs(razlikaKolona) >= Mathf.Abs(razlikaRedova))
       {
         // Both gaps are negative, so adding the shorter one moves up and left equally.
         novaKolona = kolonaPAE + razlikaRedova;
         noviRed = redPAE + razlikaRedova;
       }
       else
       {
         novaKolona = kolonaPAE + razlikaKolona;
         noviRed = redPAE  + razlikaKolona;
       }
     }
    
    int retInd = noviRed*8 + novaKolona;
     return retInd;
   
       
   }
 
   
   /// <summary>
   /// Returns the last cell of a run of duzina cells from ind1 in direction pravac, moving duzina -
   /// 1 steps with the same codes as VratiPravacZaokruzivanja. ind1 10 (col 2, row 1), pravac 2,
   /// duzina 4 gives col 5, row 4, index 37. Board edges are not checked, and an unknown code
   /// leaves column and row at 0, giving index 0.
   /// </summary>
   public int VratiIndexDrugogAktivnogElementa(int ind1, int pravac, int duzina)
   {   
      int ind2 = 0;
      int noviRed = 0;
      int novaKolona = 0;
 
      
      int dModKolona = ind1%8;
      int dDelKolona = ind1/8;  
 
       
     if(pravac == 1)
     {
        novaKolona = dModKolona + duzina - 1;
        noviRed =  dDelKolona;        
     }
     if(pravac == 2)
     {
        novaKolona = dModKolona + duzina - 1;
        noviRed =  dDelKolona + duzina -1;         
     }
     if(pravac == 3)
     {
        novaKolona = dModKolona;
        noviRed =  dDelKolona + duzina - 1;   
     }
     if(pravac == 4)
     {
        novaKolona = dModKolona - duzina + 1;
        noviRed =  dDelKolona + duzina -1;   
     }
     if(pravac == 5)
     {
        novaKolona = dModKolona - duzina + 1;
        noviRed =  dDelKolona;   
     }
     if(pravac == 6)
     {
        novaKolona = dModKolona - duzina + 1;
        noviRed =  dDelKolona - duzina + 1;   
     }
     if(pravac == 7)
     {
        novaKolona = dModKolona;
        noviRed =  dDelKolona - duzina + 1 ;   
     }
     if(pravac == 8)
     {
        novaKolona = dModKolona + duzina - 1;
        noviRed =  dDelKolona - duzina + 1  ;   
     }
 
     ind2 = noviRed*8 + novaKolona;
     return ind2;       
   }
  
   
   
   /// <summary>
   /// Restarts the font-size pulse that AnimirajScore plays.
   /// </summary>
   public void PostaviParametreZaPocetakAnimacijeScore()
   {
      animiranjeScore = true;
      timeOfAnimationScore = 0f;
   }
   
   public void AnimirajScore()
   {
      if(animiranjeScore){
           timeOfAnimationScore += Time.deltaTime;
           
         if(timeOfAnimationScore>0.5f){
            timeOfAnimationScore = 0f;
            animiranjeScore = false;
            textScore.fontSize = 40;
         }
         else{
            // The size follows half a sine wave over 0.5 s: at 0.25 s, s is about 1.5 and the size
            // about 60; once past 0.5 s it is set back to exactly 40.
            float s = 1+0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);
            textScore.fontSize = (int)(s*40f);
         }  
      }
   }  
   
   
   
   /// <summary>
   /// Relaxed mode (value 1) only shows stringRELAXED and never runs the clock; otherwise time
   /// counts down only while some target sequence is still unfound.
   /// </summary>
   public void SmanjujVreme()
    {
       if(currentPlayerTimedRelaxedMode==1)
        {
           textTime.text = stringRELAXED;
        }
       else if(LevelCompleted() == false)
        {    
            currentPlayerFloatPreostaloVreme -= Time.deltaTime;
            currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme; 
            // jj is whole minutes and ll seconds; sec10 and sec1 take the digits of jj, min10 and
            // min1 those of ll, so the text reads minutes:seconds, e.g. 125 s shows 02:05.
            int jj = currentPlayerPreostaloVreme/60;
            int ll = currentPlayerPreostaloVreme % 60;
            int min1  = (ll % 10);
            int min10 = (ll / 10);
            int sec1  = (jj % 10); 
            int sec10 = (jj / 10);                    
            textTime.text = stringTimeDveTacke + Convert.ToString(sec10) + Convert.ToString(sec1) +":"+ Convert.ToString(min10) + Convert.ToString(min1);   
        }  
      
    }
    
    /// <summary>
    /// True only when all five target-sequence flags are set.
    /// </summary>
    public bool LevelCompleted()
    { 
      bool zavrsen = true;
      for(int i=0;i<5;i++)
      {
         if(nadjenNizElemenataKojiSeTraze[i]==false)
            zavrsen = false;
      }
      
      return zavrsen;
    }
    
    
    public void PreracunajPozicijeElemenata()
    {     
       // i is the column and j the row, matching index = row*8 + column; columns are 100 apart
       // from x = 90 and rows step down 100 from KOORDINATA_Y_NULTOG_ELEMENTA_MATRICE.
       for(int i = 0;i<8;i++)
       {
          for(int j=0;j<8;j++)
          {
             krajnjaPozicijaXMatricaElemenata[i + j*8] = 90f + i*100;
             krajnjaPozicijaYMatricaElemenata[i + j*8] = KOORDINATA_Y_NULTOG_ELEMENTA_MATRICE - j*100;
          }
       }

       // The target lists are five rows of six slots, slot i*6 + j, each row lower by
       // RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA.
       for(int i = 0;i<5;i++){
          for(int j=0;j<6;j++){
            krajnjaPozicijaXTrazeniNizElemenata[i*6 + j] = KOORDINATA_X_NULTOG_NIZA_TRAZENIH_ELEMENATA + j*RASTOJANJE_SUSEDNIH_ELEMENATA_NIZA_TRAZENIH_ELEMENATA;
            krajnjaPozicijaYTrazeniNizElemenata[i*6 + j] = KOORDINATA_Y_NULTOG_NIZA_TRAZENIH_ELEMENATA - i*RASTOJANJE_SUSEDNIH_NIZOVA_TRAZENIH_ELEMENATA;
          }
       } 
    }
    
    /// <summary>
    /// Assigns sprites only and leaves positions alone; element kinds are 1-based, hence the -1
    /// when indexing the template array.
    /// </summary>
    public void PostaviElementeNaPreracunatimPozicijama()
    {
       for(int i=0;i<BROJ_ELEMENATA;i++)
       {
          miniGameMatricaElemenata[i].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[vrstaElementaMatricaElemenata[i]-1].GetComponent<SpriteRenderer>().sprite;
       }
       
       for(int i = 0; i<30; i++)
       {///Za svaki element u trazenom nizu setujem trazeni sprite
          // Slots without an element keep whatever sprite they had; filled slots also get the
          // crossed-out overlay sprite.
          if(postojiElementUNizuTrazeniNizElemenata[i]) 
          {
             miniGameTrazeniNizElemenata[i].GetComponent<SpriteRenderer>().sprite = mustraMiniGameElementi[vrstaElementaUTrazeniNizElemenata[i]-1].GetComponent<SpriteRenderer>().sprite;
             miniGamePrecrtanNizElemenata[i].GetComponent<SpriteRenderer>().sprite = mustraMiniGamePrecrtan.GetComponent<SpriteRenderer>().sprite;
          }
       }
    }
  
     

  /// <summary>
  /// Starts the floating label for slot index at the given point, rising 20 units; each call also
  /// adds 250 points, starts the score pulse and refreshes the score text.
  /// </summary>
  public void PostaviParametreZaPocetakAnimacijePoena(int index, float koorX, float koorY)
  {
    animiranjePoena = true;
    timeOfAnimationPoeni[index] = 0f;
    animacijaUTokuPoeni[index] = true;
    prikazPoena[index].SetActive(true);
    
    currentPlayerBrojPoena += 250;
    PostaviParametreZaPocetakAnimacijeScore();
    textScore.text = Convert.ToString(currentPlayerBrojPoena);
    LokalizujPrikazTextScore(currentPlayerBrojPoena);
    
    pocetnaPozicijaXPoen[index] = koorX;
    pocetnaPozicijaYPoen[index] = koorY;
    krajnjaPozicijaYPoen[index] = pocetnaPozicijaYPoen[index] + 20f;
    prikazPoena[index].transform.localPosition = new Vector3(pocetnaPozicijaXPoen[index],pocetnaPozicijaYPoen[index],1f);
  }
  
     
  public void AnimirajPoene()
  {
     for(int i=0;i<BROJ_ELEMENATA;i++)
     {
        if(animacijaUTokuPoeni[i]){
           // Over one second the label rises linearly while its alpha fades from 1 to 0; past one
           // second it is parked at the end height, reset and hidden.
           timeOfAnimationPoeni[i] += Time.deltaTime;
           if(timeOfAnimationPoeni[i]>1f)
           { /*ANIMACIJA POENA*/
              trenutnaPozicijaYPoen[i] = krajnjaPozicijaYPoen[i];
              animacijaUTokuPoeni[i] = false;
              timeOfAnimationPoeni[i] = 0f;
              prikazPoena[i].SetActive(false);
           }
           else{
              trenutnaPozicijaYPoen[i]=pocetnaPozicijaYPoen[i]+(krajnjaPozicijaYPoen[i] - pocetnaPozicijaYPoen[i])*timeOfAnimationPoeni[i]/1f;
              float alfa = 1-timeOfAnimationPoeni[i]/1f;
              if(alfa<0)
                 alfa=0;  
              prikazPoena[i].transform.localPosition = new Vector3(pocetnaPozicijaXPoen[i],trenutnaPozicijaYPoen[i],1f);
              prikazPoena[i].GetComponent<Renderer>().material.color = new Color(1f,1f,1f,alfa);
           }
        }
     }
      // The shared flag is recomputed after the loop so it stays true while any slot is still
      // running.
      animiranjePoena = false;
      for(int i=0;i<BROJ_ELEMENATA;i++)
      {
        if(animacijaUTokuPoeni[i])
          animiranjePoena = true;         
      }
  }

   
   
   
   
   /// <summary>
   /// Rewrites Player&lt;activePlayerIndex+1&gt;.text in persistentDataPath, copying the old text
   /// by character position and overwriting fixed-width digit fields. When levelZavrsen is 1 the
   /// in-progress fields are reset (level 000, zero score and board, full time) and the level's
   /// mark and best score are updated; otherwise the current level, score, time, board and
   /// sequences are stored. A value wider than its field shifts every later position, and old text
   /// shorter than 3225 characters makes indexing throw.
   /// </summary>
   public void UpdateFileOAktivnomIgracu(int index, int levelZavrsen)
   {
      int novi = levelZavrsen;
      string procitaj;
      string napisi = "A2";
 
      docpath = Application.persistentDataPath;
   
      // File.ReadAllText throws if the file is missing.
      procitaj = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
   
      int k;
      // Positions 0-1 become A2 and 2-19 are kept.
      for (k = 2; k <20; k++)
      {
        napisi += procitaj[k];
      }
   
   
      int p,res,ll,drugi;
   
      int slovo = brojLevela;
 
      p = slovo/100;
      slovo = slovo%100;
      res = slovo/10;
      slovo = slovo%10;
 
      ll = slovo;
     
      int poljeInt;
     if(novi==1)
     {
       // Subtracting 48 turns an ASCII digit into its value, so 20-22 read as a three-digit
       // number; on completion the larger of it and brojLevela is kept, e.g. stored 005 and level
       // 7 gives 007.
       poljeInt = 100*(procitaj[20] - 48) + 10*(procitaj[21] - 48) + (procitaj[22] - 48);
       if(poljeInt>brojLevela)
       {
          napisi += procitaj[20];
          napisi += procitaj[21];
          napisi += procitaj[22];
       }
       else
       {
          napisi += Convert.ToString(p);
          napisi += Convert.ToString(res);
          napisi += Convert.ToString(ll);
       }
     }
     else
     {
          napisi += procitaj[20];
          napisi += procitaj[21];
          napisi += procitaj[22];
     }
   
      slovo = brojLevela;
      p = slovo/100;
      slovo = slovo%100;
      res = slovo/10;
      slovo = slovo%10;
 
       ll = slovo;
   
      // Positions 23-25 hold the current level, or 000 after completion.
      if(novi==1){
          napisi += "0";
          napisi += "0";
          napisi += "0";
      }
      else
      {
          napisi += Convert.ToString(p);
          napisi += Convert.ToString(res);
          napisi += Convert.ToString(ll);      
      }
   
      // Positions 26-32 hold the score as seven digits, e.g. 1250 becomes 0001250; ten million or
      // more makes the first part two digits and shifts the record.
      slovo = currentPlayerBrojPoena;
      p = slovo/1000000;
      slovo = slovo%1000000;
      res = slovo/100000;
      slovo = slovo%100000;
      drugi = slovo/10000;
      slovo = slovo%10000;
      int brojHiljada = slovo/1000;
      slovo = slovo%1000;
      int brojStotina =  slovo/100;
      slovo  = slovo%100;
      int deseticaStotina = slovo/10;
      slovo  = slovo%10;
      int jedinicaStotina = slovo;
      
      if(novi==1){
          napisi += "0000000";
      }
      else
      {
          napisi += Convert.ToString(p);
          napisi += Convert.ToString(res);
          napisi += Convert.ToString(drugi);
          napisi += Convert.ToString(brojHiljada);
          napisi += Convert.ToString(brojStotina);
          napisi += Convert.ToString(deseticaStotina);
          napisi += Convert.ToString(jedinicaStotina);
      }
 
      // Positions 33-36 store the time as MMSS: 125 s gives 2 minutes and 5 seconds, written 0205.
      if(novi==1)
        slovo = UKUPNO_VREME_IGRANJA_TIMED_MODE;
      else 
        slovo = currentPlayerPreostaloVreme;
      
      int ss = slovo%60;
      slovo = slovo/60;
 
      p = slovo/10;
      slovo = slovo%10;    
      res = slovo;
 
      slovo = ss/10;
      ss = ss%10;
      drugi = slovo;
 
        napisi += Convert.ToString(p);
        napisi += Convert.ToString(res);
        napisi += Convert.ToString(drugi);
        napisi += Convert.ToString(ss);
        
        // Position 37 holds the mode value, which must be one digit to keep later offsets.
        slovo = currentPlayerTimedRelaxedMode;
        napisi += Convert.ToString(slovo);


      
      // Positions 38-40 are kept and 41-43 get the current level again.
      napisi += procitaj[38];
      napisi += procitaj[39];
      napisi += procitaj[40];
      
      slovo = brojLevela;
      p = slovo/100;
      slovo = slovo%100;
      res = slovo/10;
      slovo = slovo%10;
 
      ll = slovo;
 
        napisi += Convert.ToString(p);
        napisi += Convert.ToString(res);
        napisi += Convert.ToString(ll);      
      
      for (k = 44; k <100; k++)
      {
        napisi += procitaj[k];
      }
      
      for (k = 100; k <200; k++)
      {
        napisi += procitaj[k];
      }
      
      // From 200, three characters per level; on completion the current level's slot (brojLevela -
      // 1) becomes 100. The copy resuming at 560 lines up only when 3 * UKUPAN_BROJ_NIVOA is 360.
      for(int i=0;i<UKUPAN_BROJ_NIVOA;i++)
      {
        if(i == brojLevela -1)
        {
            if(novi==1)
              napisi += "100";
            else
            {
              napisi += procitaj[200 + 3*i];
              napisi += procitaj[200 + 3*i +1];
              napisi += procitaj[200 + 3*i +2];
            }
        }
        else
        {
            napisi += procitaj[200 + 3*i];
            napisi += procitaj[200 + 3*i +1];
            napisi += procitaj[200 + 3*i +2];       
        }
      }
      
      for (k = 560; k <1000; k++)
      {
        napisi += procitaj[k];
      }  
      
      // From 1000, ten characters per level, the first seven a best score; on completion a higher
      // current score replaces them followed by 000, e.g. 1250 writes 0001250000. The copy
      // resuming at 2200 lines up only for 120 levels.
      for(int i=0;i<UKUPAN_BROJ_NIVOA;i++)
      {
        if(i == brojLevela -1 && novi ==1)
        {         
            int p11 = 1000000*(procitaj[1000 + 10*i]-48) + 100000*(procitaj[1000 + 10*i +1]-48) + 10000*(procitaj[1000 + 10*i +2]-48);
                p11 += 1000*(procitaj[1000 + 10*i +3]-48) + 100*(procitaj[1000 + 10*i +4]-48) + 10*(procitaj[1000 + 10*i +5]-48) + (procitaj[1000 + 10*i +6]-48);
            if(currentPlayerBrojPoena>p11){
                slovo = currentPlayerBrojPoena;
                p = slovo/1000000;
                slovo = slovo%1000000;
                res = slovo/100000;
                slovo = slovo%100000;
                drugi = slovo/10000;
                slovo = slovo%10000;
                brojStotina =  slovo/1000;
                slovo  = slovo%1000;
                deseticaStotina = slovo/100;
                slovo  = slovo%100;
                jedinicaStotina = (slovo/10);
                slovo = slovo%10;
                int h = slovo;
                napisi += Convert.ToString(p);
                napisi += Convert.ToString(res);
                napisi += Convert.ToString(drugi);
                napisi += Convert.ToString(brojStotina);
                napisi += Convert.ToString(deseticaStotina);
                napisi += Convert.ToString(jedinicaStotina);
                napisi += Convert.ToString(h);
                napisi += "000";
            }
            else{
                napisi += procitaj[1000 + 10*i];
                napisi += procitaj[1000 + 10*i +1];
                napisi += procitaj[1000 + 10*i +2];
                napisi += procitaj[1000 + 10*i +3];
                napisi += procitaj[1000 + 10*i +4];
                napisi += procitaj[1000 + 10*i +5];
                napisi += procitaj[1000 + 10*i +6];
                napisi += procitaj[1000 + 10*i +7];
                napisi += procitaj[1000 + 10*i +8];
                napisi += procitaj[1000 + 10*i +9];
            }
        }
        else
        {
            napisi += procitaj[1000 + 10*i];
            napisi += procitaj[1000 + 10*i +1];
            napisi += procitaj[1000 + 10*i +2];
            napisi += procitaj[1000 + 10*i +3];
            napisi += procitaj[1000 + 10*i +4];
            napisi += procitaj[1000 + 10*i +5];
            napisi += procitaj[1000 + 10*i +6];
            napisi += procitaj[1000 + 10*i +7];
            napisi += procitaj[1000 + 10*i +8];
            napisi += procitaj[1000 + 10*i +9];      
        }
      } 
 
      for (k = 2200; k <3000; k++)
      {
        napisi += procitaj[k];
      } 
 
 
      /*MATRICA ELEMENTA*/
      for(int i=0;i<BROJ_ELEMENATA;i++)
      {
          // From 3000, two digits per board cell, or 00 after completion; the zero fill starting
          // at 3128 lines up only when BROJ_ELEMENATA is 64.
          if(novi==1)
              napisi += "00";
          else
          {
            slovo = vrstaElementaMatricaElemenata[i];
              p = slovo/10;
              slovo %=10;
              res = slovo;
              napisi += Convert.ToString(p);
              napisi += Convert.ToString(res);
          }
      }
 
      // Positions 3128-3199 are always zeros.
      for (k = 3128; k <3200; k++)
      {
         napisi += '0';
      } 
       
      // Positions 3200-3224 hold five records of start column, start row, direction, length and
      // found flag, one digit each, or 00000 after completion.
      for(int i=0;i<5;i++)
      {
          if(novi==1)
              napisi += "00000";
          else
          {
              slovo = pocetnaKolonaNizaElemenata[i];
              napisi += Convert.ToString(slovo);
              slovo = pocetniRedNizaElemenata[i];
              napisi += Convert.ToString(slovo);
              slovo = pravacNizaElemenata[i];
              napisi += Convert.ToString(slovo);
              slovo = duzinaNizaElemenata[i];
              napisi += Convert.ToString(slovo);
              bool bo = nadjenNizElemenataKojiSeTraze[i];
              if(bo)
                napisi += '1';
              else
                napisi += '0';
          }
      }
      
      // Everything from 3225 on is copied unchanged before the whole text replaces the file.
      for(k=3225;k<procitaj.Length;k++)
      {
        napisi += procitaj[k];
      }
 
 
      File.WriteAllText(docpath+ "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text",napisi);
   }
 
 
};
