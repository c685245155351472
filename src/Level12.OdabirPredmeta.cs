/*
 * Chooses which 15 of the 40 hidden items the player must find, fills the six visible name slots,
 * and resets the timer, score and the on-screen objects for the level. The 15 items come from a
 * save file, from a random draw of 12 items from 0–29 and 3 from 30–39, or from a fixed block of
 * indices picked by cheatOnSwitch. The chosen indices are kept in order in nizKojiPamtiIndexe,
 * whose first six are the names on screen, with a copy in nizIndexaDaLiSeTraziDatiPredmet and a
 * 0/1 flag per item in currentPlayerDaLiSeTraziDatiPredmet. A second method restarts the level
 * from scratch, always using the fixed block, and also resets counters, point pop-ups, visibility
 * and the highlight circles. A third method hides the port to the hidden background once every
 * sought item in 30–39 has been found.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour {

    /// <summary>
    /// Takes one of three paths (restore saved progress, random new game, or fixed cheat set), then
    /// runs shared display setup for the tables, time, score and object transforms. Unlike the
    /// restart method below, it changes scale and rotation of items, hearts and anchors but does
    /// not switch their visibility.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke,bool cheatOn, int cheatOnSwitch){


        // PREUZIMANJE PODATAKA IZ FAJLA

        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

        if(uzetiSnimljenePodatke==true)
        {

            // The loop right after this call reads nizKojiPamtiIndexe and
            // currentPlayerTableKojePostojeZaIspisPredmeta, so this load must leave the saved
            // values in both.
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);

            for(int i=0; i<6; i++){

                // Slots whose flag is not 1 keep whatever text they already had and their
                // background is hidden further down.
                if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1){

                    // The stored index is used directly into the 40-entry name table, so each
                    // saved index must lie in 0..39.
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];

                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);

                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1, 1);


                }

            }
            
            //inicijalizacija niza koji cuva poznate indexe za 15 tekucih predmeta

            for (int i=0; i<15; i++){

                nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
            }

        }
        else
        {


            // A fresh game clears the found flags of the three hearts and the three anchors.
            currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;

            currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;



            // Every one of the six name slots starts out in use in a new game.
            for(int i=0; i<6; i++){

                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;

            }

            if(cheatOn==false)
            {


                // Score goes to zero and the countdown restarts from the full timed-mode duration,
                // kept both as whole seconds and as a float.
                currentPlayerBrojPoena=0;

                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

                currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;

                //random odabir predmeta

                int j=0;

                // -100 marks an empty cell; it can never equal a drawn index (0..39), so the
                // duplicate check below only matches real picks.
                for (int i=0; i<15; i++){

                    nizKojiPamtiIndexe[i] = -100;
                }



                // Rejection sampling: a draw is kept only if it is new and its group still has
                // room, 12 cells for indices 0–29 and 3 for 30–39. Both quotas add up to exactly
                // 15, so j reaches 15 only when both are full; draws that fit neither are thrown
                // away and the loop tries again.
                while(j<15){

                    // The int overload of Random.Range excludes the upper bound, so this yields
                    // 0..39.
                    int indexPredmeta =UnityEngine.Random.Range(0, 40);

                    //kolicina predmeta sa indexima od 30 do 39 se ogranicava na 3

                    bool daLiSamFormiraoJedinsveniIndex = true;

                    for (int i=0; i<15; i++){

                        if(nizKojiPamtiIndexe[i] == indexPredmeta){

                            daLiSamFormiraoJedinsveniIndex = false;

                        }

                    }

                    if(daLiSamFormiraoJedinsveniIndex==true){

                        //predmeti sa indexima od 0 do 29 u nizKojiPamtiIndexe zauzimaju 12 celija

                        //predmeti sa indexima od 30 do 39 zauzimaju preostale 3 celije

                        if(indexPredmeta<30){

                            // Only the first j cells are counted; the unfilled cells still hold
                            // -100, which is below 30 and would be counted as low items if the
                            // loop ran over all 15.
                            int prebrojavanjeElemenataMnogIVtnog=0;

                            for (int i=0; i<j; i++){

                                if(nizKojiPamtiIndexe[i]<30){

                                    prebrojavanjeElemenataMnogIVtnog++;

                                }

                            }

                            if(prebrojavanjeElemenataMnogIVtnog<12){

                                nizKojiPamtiIndexe[j]=indexPredmeta;
                                j++;

                            }

                        }else{

                            // The -100 placeholder is never >= 30, so the same j bound is needed
                            // only to mirror the low-index count.
                            int prebrojavanjeElemenataMano3retjeVrsteIVtneli=0;

                            for (int i=0; i<j; i++){

                                if(nizKojiPamtiIndexe[i]>=30){

                                    prebrojavanjeElemenataMano3retjeVrsteIVtneli++;

                                }

                            }

                            if(prebrojavanjeElemenataMano3retjeVrsteIVtneli<3){

                                nizKojiPamtiIndexe[j]=indexPredmeta;
                                j++;

                            }


                        }

                    }

                }


                // Clear all 40 sought and found flags before marking the new picks.
                for(int i=0; i<40; i++){

                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;

                }


                // Sets the sought flag for each of the 15 chosen indices; the inner scan is a
                // lookup of index nizKojiPamtiIndexe[k].
                for(int k=0; k<15; k++){

                    for(int i = 0; i<40; i++){

                        if(i == nizKojiPamtiIndexe[k])
                        {

                            currentPlayerDaLiSeTraziDatiPredmet[i] = 1;

                        }

                    }
                }

                // Moves each 30–39 item sitting in cells 6–14 into the displayed first six by
                // swapping it with a random low item there. Since there are at most 3 high items,
                // cells 0–5 always hold at least 3 low ones, so the inner loop always finds a
                // partner, and after the loop all high items are on screen. For example, if cells
                // 7 and 12 hold 33 and 31, each trades places with some cell in 0–5 holding a
                // value below 30. Swapping keeps the same 15 values, so the flags set above stay
                // correct.
                for (int k=6; k<15; k++){

                    if(nizKojiPamtiIndexe[k]>=30){

                        bool daLiJeZamenjenIndex = false;

                        while(daLiJeZamenjenIndex==false){

                            // Random.Range(0, 6) picks a cell among 0..5, the six displayed slots.
                            int randomIndex=UnityEngine.Random.Range(0, 6);

                            if(nizKojiPamtiIndexe[randomIndex]<30){

                                daLiJeZamenjenIndex=true;

                                //predmet sa indexom od 30 do 39 se prebacuje medju prvih 6 za prikaz

                                int pomocnaPromenljiva = nizKojiPamtiIndexe[randomIndex];
                                //ovde ide [randomIndex] da dobijemo niz od 6 vrednosti za prikaz

                                nizKojiPamtiIndexe[randomIndex] = nizKojiPamtiIndexe[k];

                                nizKojiPamtiIndexe[k] = pomocnaPromenljiva;


                            }

                        }



                    }

                }


                //na inicijalizaciju update scene ucitaju se random imena

                for (int i=0; i<6; i++){

                    // The first six picks become the visible names, each placed at its slot
                    // coordinates and stretched horizontally by the item's own scale.
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];

                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);

                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1, 1);


                }

                //inicijalizacija niza koji cuva poznate indexe za 15 tekucih predmeta

                for (int i=0; i<15; i++){

                    // Keeps a copy of the final order, after the swaps, for later lookups such as
                    // the highlight circles.
                    nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
                }



            }else{

                // Cheat path: same score and time reset as a new game, but with a fixed item set
                // instead of a random one.
                currentPlayerBrojPoena=0;

                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

                currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;

                for(int i=0; i<40; i++){

                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                }

                
                
                // cheatOnSwitch 0 marks items 0–14, 1 marks 15–29, and any value of 2 or more
                // marks 25–39; each choice marks exactly 15 items.
                if(cheatOnSwitch<2){

                    for (int r=(cheatOnSwitch)*15; r<((cheatOnSwitch+1)*15); r++){

                        currentPlayerDaLiSeTraziDatiPredmet[r]=1;

                    }

                }else{
                    for (int r=25; r<40; r++){

                        currentPlayerDaLiSeTraziDatiPredmet[r]=1;

                    }
                }
                    
                // Compacts the flags into an ascending list of the 15 marked indices, written into
                // both index arrays.
                int jedinicniBrojac = 0;
                
                for (int r=0; r<40; r++){

                    if(currentPlayerDaLiSeTraziDatiPredmet[r]==1){

                        nizIndexaDaLiSeTraziDatiPredmet[jedinicniBrojac]=r;
                        nizKojiPamtiIndexe[jedinicniBrojac]=r;
                        jedinicniBrojac++;
                    }

                }

                jedinicniBrojac=0;
                
                // Shows the first six marked items in ascending order. Both loops walk r upward,
                // so nizIndexaDaLiSeTraziDatiPredmet[jedinicniBrojac] equals r here, and the scale
                // matches the name.
                for (int r=0; r<40; r++){

                    if(currentPlayerDaLiSeTraziDatiPredmet[r]==1 && jedinicniBrojac<6){
                
                        ispisPredmeta[jedinicniBrojac].text = imenaSvihPredmeta[r];

                        ispisPredmeta[jedinicniBrojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[jedinicniBrojac], TEXT_PREDMETA_KOORDINATA_Y[jedinicniBrojac], 0);

                        ispisPredmeta[jedinicniBrojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[jedinicniBrojac]], 1, 1);

                        jedinicniBrojac ++;

                    }

                }




            }


        }

        // Each table background sits at the same coordinates as its name text and is shown only
        // when its slot is in use.
        for(int i = 0; i<6; i++){
            
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);

            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1, 1, 1);

            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0, 0);

            if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1){

                podlogaZaPrikazPredmeta[i].SetActive(true);

            }else{

                podlogaZaPrikazPredmeta[i].SetActive(false);

            }
            
        }

        // Only entry 1 of the counter texts is set here; the restart method sets entries 0, 2 and
        // 3.
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;

        
        //text za prikaz preostalog vremena
        if(currentPlayerTimedRelaxedMode==1){

            textTime.text=stringRELAXED;


        }else{

            // Seconds are split into two-digit minutes and seconds after the stringTimeDveTacke
            // prefix, e.g. 125 s gives 2 min 5 s and prints "02:05".
            int minutPreostalogVremena, sekundaPreostalogVremena, desetinkaMinutaPreostalogVremena, jedinicaMinutaPreostalogVremena, desetinkaSekundiPreostalogVremena, 
            jedinicaSekundiPreostalogVremena;

            minutPreostalogVremena = currentPlayerPreostaloVreme/60;
            sekundaPreostalogVremena = currentPlayerPreostaloVreme%60;

            jedinicaSekundiPreostalogVremena = sekundaPreostalogVremena % 10;
            desetinkaSekundiPreostalogVremena = sekundaPreostalogVremena / 10;

            jedinicaMinutaPreostalogVremena = minutPreostalogVremena % 10;
            desetinkaMinutaPreostalogVremena = minutPreostalogVremena / 10;

            textTime.text=stringTimeDveTacke + Convert.ToString(desetinkaMinutaPreostalogVremena) + Convert.ToString(jedinicaMinutaPreostalogVremena) + ":" +
                Convert.ToString(desetinkaSekundiPreostalogVremena) + Convert.ToString(jedinicaSekundiPreostalogVremena);



        }

        // The plain number is written first and then passed to LokalizujPrikazTextScore.
        textScore.text=Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);


        //skaliranje predmeta i vracanje na pocetni ugao


        for(int i = 0; i<40; i++){
            
            // All 40 items, in both variants, go back to the base zoom with zero rotation.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmeti[i].transform.localEulerAngles = new Vector3(0,0, 0);

            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0, 0);

        }

        //smanjivanje srca, podesavanje da stoje u trivialnom uglu

        for(int i = 0; i<3; i++){
            
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srce[i].transform.localEulerAngles = new Vector3(0,0, 0);

            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[i].transform.localEulerAngles = new Vector3(0,0, 0);

        }

        //smanjivanje sidra, podesavanje da stoje u trivialnom uglu

        for(int i = 0; i<3; i++){
            
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidro[i].transform.localEulerAngles = new Vector3(0,0, 0);

            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[i].transform.localEulerAngles = new Vector3(0,0, 0);
            
        }
        
        
    }




    /// <summary>
    /// Full restart of the level: resets found counters, counter texts, font sizes, every point and
    /// star pop-up, and score and time. The sought set always comes from cheatOnSwitch as in the
    /// cheat path, never from a random draw. Item visibility and highlight circles depend on
    /// daLiSmoUOsnovnojSlici: items 30–39 and their circles are shown only when it is false.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici){


        // PREUZIMANJE PODATAKA IZ FAJLA

        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);



        //resetovanje nivoa, na ovaj nacin se restartuju podesavanja za nivo

        for(int i=0; i<6; i++){

            currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;

        }

        for(int i=0; i<3; i++){

            // Hides the three anchor displays tied to the ships.
            prikazSidraZaBrodove[i].SetActive(false);

        }

        otpoceloAnimiranjeBroda = false;

        brojNadjenihPredmetaUOvomLevelu=0;
        brojNadjenihSidraUOvomLevelu = 0;
        brojNadjenihSrcaUOvomLevelu = 0;

        // Counter texts restart as "0" plus the localized separator plus the total: 3, 15 and 3
        // for entries 0, 2 and 3.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +Convert.ToString(3);

        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +Convert.ToString(15);

        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +Convert.ToString(3);

        // Font size is reset to 40 for both score and time.
        textScore.fontSize = 40;

        textTime.fontSize = 40;


        

        //resetovanje zumiranja prikaza + ugasivanje prikaza
        for(int i=0; i<40; i++){

            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoena[i].SetActive(false);
            
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            prikazPoenaSkrivenaLokacija[i].SetActive(false);

        }


        // This loop and the next together cover star pop-ups 0 through
        // BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU-1, split at that constant minus 1000, so both
        // star arrays need at least that many entries.
        for(int i=0; i<(BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU-1000); i++){

            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoen[i].SetActive(false);

            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);


        }

        //sredjivanje za 4000

        for(int i=(BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU-1000); i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++){

            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoen[i].SetActive(false);

            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);


        }


        for(int i=0; i<3; i++){
            
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSrce[i].SetActive(false);
            
        }

        for(int i=0; i<3; i++){
            
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSidro[i].SetActive(false);
            
        }


        // Heart and anchor star pop-ups each use 600 entries, and all of them are reset and
        // hidden.
        for(int i=0; i<600; i++){

            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSrce[i].SetActive(false);

        }


        for(int i=0; i<600; i++){

            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSidro[i].SetActive(false);

        }


        currentPlayerBrojPoena=0;

        currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;


        currentPlayerFloatPreostaloVreme = (float)currentPlayerPreostaloVreme;



        // Clearing the found flags here means every item counts as unfound in the visibility and
        // circle loops below.
        for(int i=0; i<40; i++){
            
            currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
            
        }

        if(cheatOnSwitch<2){

            for (int r=(cheatOnSwitch)*15; r<((cheatOnSwitch+1)*15); r++){

                currentPlayerDaLiSeTraziDatiPredmet[r]=1;

            }

        }else{
            for (int r=25; r<40; r++){

                currentPlayerDaLiSeTraziDatiPredmet[r]=1;

            }
        }

        
        currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;

        currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;

        currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;


        currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;

        currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;

        currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;


        // Every block marks 15 items, so this fills all 15 cells of both index arrays in ascending
        // order.
        int jedinicniBrojac = 0;
        
        for (int r=0; r<40; r++){

            if(currentPlayerDaLiSeTraziDatiPredmet[r]==1){

                nizIndexaDaLiSeTraziDatiPredmet[jedinicniBrojac]=r;
                nizKojiPamtiIndexe[jedinicniBrojac]=r;
                jedinicniBrojac++;
            }

        }

        jedinicniBrojac=0;


        for (int r=0; r<40; r++){

            if(currentPlayerDaLiSeTraziDatiPredmet[r]==1 && jedinicniBrojac<6){
                
                ispisPredmeta[jedinicniBrojac].text = imenaSvihPredmeta[r];

                ispisPredmeta[jedinicniBrojac].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[jedinicniBrojac], TEXT_PREDMETA_KOORDINATA_Y[jedinicniBrojac], 0);

                ispisPredmeta[jedinicniBrojac].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[jedinicniBrojac]], 1, 1);

                // Names are also reset to opaque white, which the first method does not do.
                ispisPredmeta[jedinicniBrojac].color = new Color(1, 1, 1, 1);

                jedinicniBrojac ++;

            }

        }

        //text za prikaz preostalog vremena
        if(currentPlayerTimedRelaxedMode==1){

            textTime.text=stringRELAXED;


        }else{

            int minutPreostalogVremena, sekundaPreostalogVremena, desetinkaMinutaPreostalogVremena, jedinicaMinutaPreostalogVremena, desetinkaSekundiPreostalogVremena, 
            jedinicaSekundiPreostalogVremena;

            minutPreostalogVremena = currentPlayerPreostaloVreme/60;
            sekundaPreostalogVremena = currentPlayerPreostaloVreme%60;

            jedinicaSekundiPreostalogVremena = sekundaPreostalogVremena % 10;
            desetinkaSekundiPreostalogVremena = sekundaPreostalogVremena / 10;

            jedinicaMinutaPreostalogVremena = minutPreostalogVremena % 10;
            desetinkaMinutaPreostalogVremena = minutPreostalogVremena / 10;

            textTime.text=stringTimeDveTacke + Convert.ToString(desetinkaMinutaPreostalogVremena) + Convert.ToString(jedinicaMinutaPreostalogVremena) + ":" +
                Convert.ToString(desetinkaSekundiPreostalogVremena) + Convert.ToString(jedinicaSekundiPreostalogVremena);



        }

        textScore.text=Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);


        // Items 0–29 are shown when unfound, and their alternate variant is always hidden.
        for(int i = 0; i<30; i++){

            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmeti[i].transform.localEulerAngles = new Vector3(0,0, 0);


            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0, 0);

            if(currentPlayerDaLiJeNadjenDatiPredmet[i]==0){

                predmeti[i].SetActive(true);

                predmetiCeli[i].SetActive(false);

            }else{

                predmeti[i].SetActive(false);

                predmetiCeli[i].SetActive(false);

            }

        }

        // Items 30–39 can be shown only outside the main picture; inside it they and their
        // variants are hidden whatever their found state.
        for(int i = 30; i<40; i++){

            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmeti[i].transform.localEulerAngles = new Vector3(0,0, 0);

            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[i].transform.localEulerAngles = new Vector3(0,0, 0);


            if(daLiSmoUOsnovnojSlici==false){


                if(currentPlayerDaLiJeNadjenDatiPredmet[i]==0){

                    predmeti[i].SetActive(true);

                    predmetiCeli[i].SetActive(false);

                }else{

                    predmeti[i].SetActive(false);

                    predmetiCeli[i].SetActive(false);

                }

            }else{

                predmeti[i].SetActive(false);

                predmetiCeli[i].SetActive(false);

            }

        }


        //prvo se ugase svi krugovi, a zatim se ukljuce samo za predmete iz nizIndexaDaLiSeTraziDatiPredmet
        for(int i = 0; i<30; i++){

            // Each circle is switched off first and turned on only for a sought, unfound item
            // whose index is among the first six entries, that is, one whose name is on screen.
            krugZaVaranje[i].SetActive(false);

            if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0){

                for (int j=0; j<6; j++){


                    if(nizIndexaDaLiSeTraziDatiPredmet[j]==i){

                        krugZaVaranje[i].SetActive(true);

                    }

                }

            }
            

        }


        // Circles for 30–39 stay off in the main picture, matching the item visibility above.
        for(int i = 30; i<40; i++){

            krugZaVaranje[i].SetActive(false);


            if(daLiSmoUOsnovnojSlici==false){

                if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0){

                    for (int j=0; j<6; j++){


                        if(nizIndexaDaLiSeTraziDatiPredmet[j]==i){

                            krugZaVaranje[i].SetActive(true);

                        }

                    }

                }

            }
            

        }


        for(int i = 0; i<6; i++){
            
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);

            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1, 1, 1);

            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0, 0);

            // Reading Renderer.material gives this renderer its own material instance, so the
            // color reset affects only this background.
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
            
            if(currentPlayerTableKojePostojeZaIspisPredmeta[i]==1){

                podlogaZaPrikazPredmeta[i].SetActive(true);

            }else{

                podlogaZaPrikazPredmeta[i].SetActive(false);

            }
            
        }

        //srca i sidra se ovde ponovo podesavaju i ukljucuju

        for(int i = 0; i<3; i++){
            
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srce[i].transform.localEulerAngles = new Vector3(0,0, 0);

            srce[i].SetActive(true);

            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[i].transform.localEulerAngles = new Vector3(0,0, 0);

            srceCelo[i].SetActive(false);

            krugZaVaranjeSrce[i].SetActive(false);

            // The found flags were zeroed above, so all three heart circles end up on here.
            if(currentPlayerDaLiJeNadjenoDatoSrce[i]==0){

                krugZaVaranjeSrce[i].SetActive(true);

            }



        }

        for(int i = 0; i<3; i++){
            
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidro[i].transform.localEulerAngles = new Vector3(0,0, 0);

            sidro[i].SetActive(true);



            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[i].transform.localEulerAngles = new Vector3(0,0, 0);

            sidroCelo[i].SetActive(false);

            krugZaVaranjeSidro[i].SetActive(false);

            if(currentPlayerDaLiJeNadjenoDatoSrce[i]==0){

                krugZaVaranjeSidro[i].SetActive(true);

            }

        }


        // The port and its circle appear only for cheatOnSwitch of 2 or more, the only block that
        // includes items 30–39.
        if(cheatOnSwitch>=2){

            krugZaVaranjePortaSkrivenePozadine.SetActive(true);

            portDoSkrivenePozadine.SetActive(true);


        }else{

            krugZaVaranjePortaSkrivenePozadine.SetActive(false);

            portDoSkrivenePozadine.SetActive(false);


        }



        // Three animals belong to each level appearance: tekucePojavljivanjeNivoa 1 covers 0–2, 2
        // covers 3–5. The value must be at least 1 for the index to stay in range.
        for(int i = 3*(tekucePojavljivanjeNivoa-1); i<(3*tekucePojavljivanjeNivoa); i++){

            zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            zivotinje[i].transform.localEulerAngles = new Vector3(0,0, 0);

            zivotinje[i].SetActive(false);


        }

        // One ship per appearance, indexed by tekucePojavljivanjeNivoa-1, is reset and hidden like
        // the animals.
        brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        brodovi[tekucePojavljivanjeNivoa-1].transform.localEulerAngles = new Vector3(0,0, 0);

        brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);


    }




    /// <summary>
    /// Scans items 30–39 for any that are sought but not yet found. If none remain, the port is
    /// hidden, and with cheatOn its highlight circle is hidden too. If no item in 30–39 is sought
    /// at all (e.g. cheat block 0–14), nijeNadjenB stays false and the port is hidden right away.
    /// </summary>
    public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn){

        bool nijeNadjenB=false;

        //ovo se isto radi i pri cheatanju i pri obicnoj igri

        for(int i=30; i<40; i++){

            // A single sought, unfound item is enough to keep the port visible.
            if(currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0){

                nijeNadjenB=true;

            }


        }

        if(cheatOn==true){

            if(nijeNadjenB==false){

                krugZaVaranjePortaSkrivenePozadine.SetActive(false);

                portDoSkrivenePozadine.SetActive(false);

            }



        }else{

            if(nijeNadjenB==false){

                portDoSkrivenePozadine.SetActive(false);

            }


        }

    }






}
