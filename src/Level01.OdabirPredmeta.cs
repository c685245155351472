using UnityEngine;
using System; 
using UnityEngine.UI; 

public partial class Level01 : MonoBehaviour
{
    //funkcija se poziva u Start-u kada je isTimedModegameModeLevel0_14()
    public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch)
    {
         //nizovi za tekuceg playera na 0 (ili uzimamo snimljene podatke)

         //kupi info o timed/relaxed modu
         UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
       
         if (!uzetiSnimljenePodatke)
         {
            currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;

            currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
            currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;

            for (int i = 0; i < 6; i++)
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;   //inicijalno se uvek prikazuju svih 6 predmeta

            
            //zero level
            if (cheatOn == false)
            {
               currentPlayerBrojPoena = 0;

               currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

               //kada se pozove u StartGame - pritisak na Play dugme - to poslednje stanje na ekranu ostaje prilikom povratka i 3,2,1 se generise
               currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

               int indeksNizaKojiPamtiIndexe = 0;

               // Unfilled slots start at -100 so the duplicate check never matches them and they
               // count as neither regular (< 30 is checked only up to the filled count) nor
               // secret.
               for (int i = 0; i < 15; i++)
                  nizKojiPamtiIndexe[i] = -100;

               // The loop ends only when exactly 15 distinct indices are accepted: at most 12 from
               // 0..29 and at most 3 from 30..39. Since 12 plus 3 is 15, every finished selection
               // has exactly 12 regular items and 3 secret-background items.
               while (indeksNizaKojiPamtiIndexe != 15)
               {
                   // Random.Range with int arguments excludes the upper bound, so candidates are
                   // 0..39; values 30..39 belong to the secret background.
                   int randomPredmet = UnityEngine.Random.Range(0, 40);
   
                   bool uneti = true;

                   // The scan covers all 15 slots, including unfilled ones; those hold -100 and
                   // can never equal a candidate in 0..39.
                   for (int i = 0; i < 15; i++)
                   {
                      if (nizKojiPamtiIndexe[i] == randomPredmet)
                         uneti = false;   //pojava istog broja
                   }

                   //prihvatamo random generisani broj ako je namena za neskrivenu pozadinu i ako vec nema vise od 12 takvih predmeta, 
                   //ili ako je broj za skrivenu pozadinu i ako vec nema vise od 3 takvih
                   //da nam se ne bi desilo da je random generisao posebno <=29 za neskrivenu pozadinu pa svih 15, 
                   //a onda treba da se vrati da bi generisao >=30 za skrivenu pozadinu

                   if (uneti == true)
                   {
                     if (randomPredmet <= 29)
                     {
                        int brojacPredmetaTrazenjaNaRegularnojPozadini = 0;

                        // Only the slots filled so far are counted; counting all 15 would wrongly
                        // include the -100 placeholders as regular items.
                        for (int i = 0; i < indeksNizaKojiPamtiIndexe; i++)
                        {
                            if (nizKojiPamtiIndexe[i] < 30)
                                brojacPredmetaTrazenjaNaRegularnojPozadini++;
                        }

                        // Once 12 regular items are taken, further regular candidates are dropped
                        // and the loop keeps drawing until it hits secret ones, so the mix cannot
                        // end up as 15 regular items.
                        if (brojacPredmetaTrazenjaNaRegularnojPozadini < 12)
                        {
                            nizKojiPamtiIndexe[indeksNizaKojiPamtiIndexe] = randomPredmet;
                            indeksNizaKojiPamtiIndexe++;
                        }

                        //else ne radimo nista, nego se samo vracamo na pocetak while-a - jer moramo da dobijemo predmete trazenja za skrivenu pozadinu
                     }

                     else
                     {
                        int brojacPredmetaTrazenjaNaSkrivenojPozadini = 0;

                        for (int i = 0; i < indeksNizaKojiPamtiIndexe; i++)
                        {
                            if (nizKojiPamtiIndexe[i] >= 30)
                                brojacPredmetaTrazenjaNaSkrivenojPozadini++;
                        }

                        // Once 3 secret items are taken, further secret candidates are dropped,
                        // which keeps exactly 12 slots for regular items.
                        if (brojacPredmetaTrazenjaNaSkrivenojPozadini < 3)
                        {
                            nizKojiPamtiIndexe[indeksNizaKojiPamtiIndexe] = randomPredmet;
                            indeksNizaKojiPamtiIndexe++;
                        }

                        //else ne radimo nista, nego se samo vracamo na pocetak while-a - jer moramo da dobijemo regularne predmete trazenja za neskrivenu pozadinu
                     }
                   }
                   //else ne radimo nista - nastavlja se while petlja
               }

               //nizovi dodavanja predmeta koji se traze reset
               for (int i = 0; i < 40; i++)
               {
                 currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                 currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
               }

               //predmeti koji se traze
               for (indeksNizaKojiPamtiIndexe = 0; indeksNizaKojiPamtiIndexe < 15; indeksNizaKojiPamtiIndexe++)
               {
                  // Marks each chosen index as sought; with 15 distinct indices exactly 15 of the
                  // 40 flags become 1.
                  for (int i = 0; i < 40; i++)
                  {
                      if (i == nizKojiPamtiIndexe[indeksNizaKojiPamtiIndexe])
                         currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                  }
               }
            

               //namestamo da se svih je 6 predmeta trazi na neskrivenoj pozadini, 
               //da ne bi bilo jedan na neskrivenoj, a 5 na skrivenoj, sto ne dozvoljavamo

               //radi se za predmete od indeksa 6 do 14 (ukljucujuci i broj 14) u nizu indeksa

               for (int i = 6; i < 15; i++)
               {
                  // Slots 0..5 are the ones shown on screen. Any secret item found in slots 6..14
                  // is swapped into a shown slot that holds a regular item, so the shown six never
                  // start with secret items while regular ones wait in the queue.
                  if (nizKojiPamtiIndexe[i] >= 30) //predmet koji se trazi na skrivenoj pozadini
                  {
                     //u petlji pmtimo if jer moze to i da se ulosopa, tj. da se vrati iz else-a bez da prodje if
    
                     bool ifJeOSKPrvoVratiloOPUPOPSKbezIfa = false;

                     // The loop redraws until it lands on a shown slot holding a regular item.
                     // With at most 3 secret items in total, at least 3 of the 6 shown slots are
                     // regular, so it always ends.
                     while (ifJeOSKPrvoVratiloOPUPOPSKbezIfa == false)
                     {
                        int randomPrviOPUizNizaIndeksaVecPrihvaceni = UnityEngine.Random.Range(0, 6);   //zakljucno sa 5
               
                        if (nizKojiPamtiIndexe[randomPrviOPUizNizaIndeksaVecPrihvaceni] < 30)
                        {
                           //random broj iz opsega 0, 1, 2, 3, 4, 5 odgovara indeksu u nizu kom ovde pripadaju samo oni predmeti na neskrivenoj pozadini

                           ifJeOSKPrvoVratiloOPUPOPSKbezIfa = true;

                           // Plain three-step swap through a temporary; the set of 15 indices
                           // stays the same, only their order changes.
                           int indeksiMenjanje1 = nizKojiPamtiIndexe[randomPrviOPUizNizaIndeksaVecPrihvaceni]; //oznacava indeks predmeta koji se ovde trazi onog od ovih 6

                           nizKojiPamtiIndexe[randomPrviOPUizNizaIndeksaVecPrihvaceni] = nizKojiPamtiIndexe[i];

                           nizKojiPamtiIndexe[i] = indeksiMenjanje1;
                        }

                        //else ne radi se nista kada se ode u else
                     }
                  }
               }

               // Uses the reordered array, so the swaps above must finish before the names,
               // positions and per-item text widths are written.
               for (int i = 0; i < 6; i++)
               {
                 ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
 
                 ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);

                 // Only the X scale comes from the per-item table, so long names are narrowed
                 // horizontally while height stays at 1.
                 ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);

               }

               for (int i = 0; i < 15; i++)
               {
                  // Copies the final order into the array other code reads, so both arrays hold
                  // the same 15 indices in the same order.
                  nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
               }
            }

            else  //cheatOn == true
            {
                 //trenutno isRelaxedModegameModeLevelOnly61_70 radimo cheat samo za level 61, a za ostale mode verovatno nece ni trebati

                 currentPlayerBrojPoena = 0;

                 // Timer fields are reset here even though only a fixed item set is chosen, so a
                 // cheat run starts with zero score and the full timed-mode time like a normal
                 // run.
                 currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

                 currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

            for (int i = 0; i < 40; i++)
            {
                //dodamo predmete za traziti koji nisu nadjeni
                currentPlayerDaLiSeTraziDatiPredmet[i] = 0;

                currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
            }

            //cheatOnSwitch odgovara datoj select page-u, na kom trazimo ciljano jer imamo sve predmete unapred

            //cheatOnSwitch       
            //Prva Selekt pejdz - // 0 - cheat Selekt pejdz broj0 - 15 predmeta za nadjiti Selekt pejdz broj 0
            //Druga Selekt pejdz - // 1 - cheat Selekt pejdz broj1 - 15 predmeta za nadjiti Selekt pejdz broj 1
            //Treca Selekt pejdz - // 2 - cheat Selekt pejdz broj2 - 15 predmeta za nadjiti Selekt pejdz broj 2
            //Cetvrta Selekt pejdz ili Skrivena pozadina - //3 -  Selekt pejdz broj 4 ili Skrivena pozadina - skriveni predmeti za nadjiti

            if (cheatOnSwitch < 2) //for select page 1 do 15 i 16 do 30
            {
                //cheat za skrivenu pozadinu - ovde samo za Level0_14
                for (int i = (cheatOnSwitch)*15; i < (cheatOnSwitch + 1) * 15; i++)
                {
                    // Switch 0 and 1 select item blocks 0..14 and 15..29.
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                }
            }

            else  //za skrivenu pozadinu velicina je 10, jer je u dve cetvrte duzine normalne pozadine
            {
                // Switch 2 and above marks the fixed block 25..39: five regular items plus all ten
                // secret-background items.
                for (int i = 25; i < 25 + 15; i++)
                {
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                }
            }

                //ovde imamo sve predmete koji se traze unapred,
                //na osnovu tih predmeta, u nizoviKojiPamtiIndexe i indexNizaKojiPamtiIndexe
                //se sad pamte indeksi u nizu od 40 elemenata

                int indeksNizaKojiPamtiIndexe = 0;
                // Walking the flags in ascending order means the cheat list is stored sorted by
                // item index, not shuffled.
                for (int i = 0; i < 40; i++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
                    {
                        nizIndexaDaLiSeTraziDatiPredmet[indeksNizaKojiPamtiIndexe] = i;

                        //ovde pamtimo indekse koje smo uneli i u nizIndexaDaLiSeTraziDatiPredmet
                        nizKojiPamtiIndexe[indeksNizaKojiPamtiIndexe] = i;

                        indeksNizaKojiPamtiIndexe++;
                    }
                }

               // The counter is reused: it held 15 after the collection pass and is reset so it
               // indexes the six on-screen slots.
               indeksNizaKojiPamtiIndexe = 0;
               //kad ce da se upisuje sad je indeksNizaKojiPamtiIndexe = 15, a ovde je opet 0
               for (int i = 0; i < 40; i++)
               {
                  // The "< 6" guard fills only the six visible rows; the other nine sought items
                  // wait their turn.
                  if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && indeksNizaKojiPamtiIndexe < 6)
                  {
                     ispisPredmeta[indeksNizaKojiPamtiIndexe].text = imenaSvihPredmeta[i];

                     ispisPredmeta[indeksNizaKojiPamtiIndexe].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[indeksNizaKojiPamtiIndexe], TEXT_PREDMETA_KOORDINATA_Y[indeksNizaKojiPamtiIndexe], 0);


                     ispisPredmeta[indeksNizaKojiPamtiIndexe].transform.localScale = 
new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[indeksNizaKojiPamtiIndexe]], 1.0f, 1.0f);

                     indeksNizaKojiPamtiIndexe++;
                  }
               }

            } //cheatOn == true

         } //if (!uzetiSnimljenePodatke)

         else
         {
            // On restore the arrays come from the saved player progress, so nothing here is
            // randomised or reset.
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);  //prvi u nizu Playera se stavlja na 0
    
            //uzima sve u PODACIOLEVELUZAKATEGORIJU0PROGRESU.txt koji mozda cuva prekid
            //zapravo i sadrzaj slika, a ne samo SelectPage, tako da nemamo problema sa timed modom

            //postavlja vrednosti obelezja currentPlayer... je li predmet nadjen, da li se trazi... 

               for (int j = 0; j < 6; j++)
               {
                  //if je stavljen da ne prepisuje vec inicirane (za sakrivenu pozadinu...)
                  if (currentPlayerTableKojePostojeZaIspisPredmeta[j] == 1)
                  {
                     ispisPredmeta[j].text = imenaSvihPredmeta[nizKojiPamtiIndexe[j]];
 
                     ispisPredmeta[j].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[j], TEXT_PREDMETA_KOORDINATA_Y[j], 0);

                     ispisPredmeta[j].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[j]], 1.0f, 1.0f);
                  }
               }


               //ovde snimljeno stanje nasih karakteristicnih podataka se menja u nizIndexaDaLiSeTraziDatiPredmet
               for (int j = 0; j < 15; j++)
               {
                  // Rebuilds the working list from the restored order so it matches the saved one.
                  nizIndexaDaLiSeTraziDatiPredmet[j] = nizKojiPamtiIndexe[j];
               }

         }

        //menjanje pozicije

        for (int i = 0; i < 6; i++)
        {
            //pod
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);

            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

            // A background plate is shown only for rows still in use, so rows emptied in saved
            // progress stay hidden.
            if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
               podlogaZaPrikazPredmeta[i].SetActive(true);
            else
               podlogaZaPrikazPredmeta[i].SetActive(false);

        }

        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;

        // Mode 1 shows the relaxed label instead of a clock; every other value shows the
        // countdown.
        if (currentPlayerTimedRelaxedMode == 1)    //odabranim Timed modom radimo u Timed mode-u
        {
            textTime.text = stringRELAXED;
        }
        else   //currentPlayerOsnovniRelaxedMode == 2, odabran je Relaxed Mode
        {
            // Example: 125 seconds gives minutes 2 and seconds 5, shown as "02:05". Three-digit
            // minutes would lose the hundreds digit.
            int currentPlayerMinuti = currentPlayerPreostaloVreme / 60;
 
            int currentPlayerSekundi = currentPlayerPreostaloVreme % 60;
 
            int sekundeJedinice = currentPlayerSekundi % 10;

            int sekundeDesetice = currentPlayerSekundi / 10;

            int minutiJedinice = currentPlayerMinuti % 10;

            int minutiDesetice = currentPlayerMinuti / 10;

            textTime.text = stringTimeDveTacke + Convert.ToString(minutiDesetice) + Convert.ToString(minutiJedinice) + ":" + Convert.ToString(sekundeDesetice) + Convert.ToString(sekundeJedinice);
        }

        // The score text is set before the call that adjusts its font size for large numbers.
        textScore.text = Convert.ToString(currentPlayerBrojPoena);
        //podesava fontSize ovog Text teksta da bude manji ako nam ovde prelazi 6 cifri
        LokalizujPrikazTextScore(currentPlayerBrojPoena);

        //dodatak, O za sve krugove, za pozadinu, za Skrivenu pozadinu, ZA SVE

         //Ovde menjamo vrednostZumiranja koliko hocemo da bude krusnog(kruznog) pokazivaca, FONT za ispis...
         //da bi to video u Editoru rucno podesavamo

         //teksture za slike FHD - 1920×1080(16:9), 1366x768(16:9), 1280x720(16:9), 1136x640, 1280x960(4:3), 1600x1200(4:3), 960x640(3:2)
         //bilo koja od ovih slika moze da zumira kroz markere, a neki od markera moze da nam izgura deo slike sa ekrana..

         for (int i = 0; i < 40; i++)
         {
            // All 40 item objects are rescaled and their rotation cleared, so any zoom or rotation
            // left from earlier play is reset.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
             
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            
            predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
         }

         for (int i = 0; i < 3; i++)
         {

              srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

              srce[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

              srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
 
              srceCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

         }

         //BALL, finger, envelope i umesto strelica dali smo anchor, jer se strelica teze stiti ali nam i to daje narator

         //sidro je kvadrat jer u suprotnom bi se okrivali sa analognim solveDjusterom
         for (int i = 0; i < 3; i++)
         {
              sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

              sidro[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
   
              sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
 
              sidroCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

         }
    }

    /// <summary>
    /// Cheat reset entry point: it resets counters, effects, the found state and visibility without
    /// random selection, using the fixed blocks chosen by the switch.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici)
    {   
                 //kupi info o timed/relaxed modu
                 UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);

            for (int i = 0; i < 6; i++)
               currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;

            for (int i = 0; i < 3; i++)
               prikazSidraZaBrodove[i].SetActive(false);
            
            otpoceloAnimiranjeBroda = false;

            brojNadjenihPredmetaUOvomLevelu = 0;
            brojNadjenihSidraUOvomLevelu = 0;
            brojNadjenihSrcaUOvomLevelu = 0;

            // Counters start as 0/3, 0/15 and 0/3 to match the three anchors, fifteen items and
            // three hearts.
            ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
            ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
            ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);

            // Score and time fonts go back to size 40 before the score call, which may shrink the
            // font again.
            textScore.fontSize = 40;
            textTime.fontSize = 40;
       
            for (int i = 0; i < 40; i++)
            {   
               prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
               prikazPoena[i].SetActive(false);

                //for skriveno

                prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
                prikazPoenaSkrivenaLokacija[i].SetActive(false);

            }

            // Star effects are handled in two loops, 0..2999 and 3000 up to the per-second
            // constant. Together they cover indices up to that constant, which both star arrays
            // must be long enough to hold.
            for (int i = 0; i < 3000; i++)
            {
                prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                prikazZvezdicaPoen[i].SetActive(false);

                //for skriveno

                prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
                prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
            }

            for (int i = 3000; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
            {
                prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                prikazZvezdicaPoen[i].SetActive(false);

                //for skriveno

                prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
                prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
            }

            for (int i = 0; i < 3; i++)
            {
                prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                prikazPoenaSrce[i].SetActive(false);

            }

            for (int i = 0; i < 3; i++)
            {
                prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                prikazPoenaSidro[i].SetActive(false);

            }

            for (int i = 0; i < 600; i++)
            {
                prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                prikazZvezdicaPoenSrce[i].SetActive(false);

            }

            for (int i = 0; i < 600; i++)
            {
                prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
                prikazZvezdicaPoenSidro[i].SetActive(false);

            }

            currentPlayerBrojPoena = 0;

            currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;

            //kada se pozove u StartGame - pritisak na Play dugme - to poslednje stanje 
            //na ekranu ostaje prilikom povratka i 3,2,1 se generise
            currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

      for (int i = 0; i < 40; i++)
      {
         currentPlayerDaLiSeTraziDatiPredmet[i] = 0;

         currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
      }

       // Switch 2 takes the fixed block 25..39, as in the method above.
       if (cheatOnSwitch < 2)
      {
         //cheat za skrivenu pozadinu - ovde samo za Level0_14
         //(cheatOnSwitch)*15  - 0*15, 1*15
         for (int i = (cheatOnSwitch)*15; i < (cheatOnSwitch+1)*15; i++)
         {
            currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
         }
      }

      else  //za skrivenu pozadinu velicina je 10, jer je u dve cetvrte duzine normalne pozadine
      {
         //decije i evropske
         for (int i = 25; i < 25+15; i++)
         {
            currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
         }             
      }

               currentPlayerDaLiJeNadjenoDatoSidro[0] = 0;
               currentPlayerDaLiJeNadjenoDatoSidro[1] = 0;
               currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;

               currentPlayerDaLiJeNadjenoDatoSrce[0] = 0;
               currentPlayerDaLiJeNadjenoDatoSrce[1] = 0;
               currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
                //ovde imamo sve predmete koji se traze unapred,
                //na osnovu tih predmeta, u nizoviKojiPamtiIndexe i indexNizaKojiPamtiIndexe
                //se sad pamte indeksi u nizu od 40 elemenata
                int indeksNizaKojiPamtiIndexe = 0;

                for (int i = 0; i < 40; i++)
                {
                    if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1)
                    {
                        nizIndexaDaLiSeTraziDatiPredmet[indeksNizaKojiPamtiIndexe] = i;

                        //ovde pamtimo indekse koje smo uneli i u nizIndexaDaLiSeTraziDatiPredmet
                        nizKojiPamtiIndexe[indeksNizaKojiPamtiIndexe] = i;

                        indeksNizaKojiPamtiIndexe++;
                    }
                }

               indeksNizaKojiPamtiIndexe = 0;
               //kad ce da se upisuje sad je indeksNizaKojiPamtiIndexe = 15, a ovde je opet 0
               for (int i = 0; i < 40; i++)
               {
                  if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && indeksNizaKojiPamtiIndexe < 6)
                  {
                     ispisPredmeta[indeksNizaKojiPamtiIndexe].text = imenaSvihPredmeta[i];

                     ispisPredmeta[indeksNizaKojiPamtiIndexe].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[indeksNizaKojiPamtiIndexe], TEXT_PREDMETA_KOORDINATA_Y[indeksNizaKojiPamtiIndexe], 0);
                     


                     ispisPredmeta[indeksNizaKojiPamtiIndexe].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[indeksNizaKojiPamtiIndexe]], 1.0f, 1.0f);

                     // Text colour is reset to opaque white, clearing any tint left from earlier
                     // play.
                     ispisPredmeta[indeksNizaKojiPamtiIndexe].color = new Color(1.0f, 1.0f, 1.0f, 1.0f);


                     indeksNizaKojiPamtiIndexe++;
                  }
               }

        if (currentPlayerTimedRelaxedMode == 1)    //odabranim Timed modom radimo u Timed mode-u
        {
            textTime.text = stringRELAXED;
        }
        else  //currentPlayerOsnovniRelaxedMode == 2, odabran je Relaxed Mode
        {
            //trebalo bi odrediti minute i sekunde iz brojaPreostaloVreme
            int currentPlayerMinuti = currentPlayerPreostaloVreme / 60;
 
            int currentPlayerSekundi = currentPlayerPreostaloVreme % 60;
 
            int sekundeJedinice = currentPlayerSekundi % 10;
            int sekundeDesetice = currentPlayerSekundi / 10;

            int minutiJedinice = currentPlayerMinuti % 10;
            int minutiDesetice = currentPlayerMinuti / 10;

            //ovde je stavljeno 00.00 na iskljucenju OS i nije bilo moguce pokrenuti timed tajmer, zato i ovde uzimamo sve iz currentPlayer...
            textTime.text = stringTimeDveTacke + Convert.ToString(minutiDesetice) + Convert.ToString(minutiJedinice) + ":" + Convert.ToString(sekundeDesetice) + Convert.ToString(sekundeJedinice);
        }

        textScore.text = Convert.ToString(currentPlayerBrojPoena);
        //podesava fontSize ovog Text teksta da bude manji ako nam ovde prelazi 6 cifri
        LokalizujPrikazTextScore(currentPlayerBrojPoena);

      //Ovde menjamo vrednostZumiranja koliko hocemo da bude krusnog(kruznog) pokazivaca, FONT za ispis...
      //da bi to video u Editoru rucno podesavamo

      //teksture za slike FHD - 1920×1080(16:9), 1366x768(16:9), 1280x720(16:9), 1136x640, 1280x960(4:3), 1600x1200(4:3), 960x640(3:2)
      //bilo koja od ovih slika moze da zumira kroz markere, a neki od markera moze da nam izgura deo slike sa ekrana..

      for (int i = 0; i < 30; i++)
      {
         predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

         predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

         predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

         predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

         //ispocetka namestamo na aktivnost sve predmete (parent game objekte), a zatim kada se obelezi da jedan ili vise nadjenih 
         //predmeta, parent game objekat setujemo na false
         if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
         {
            predmeti[i].SetActive(true);
            predmetiCeli[i].SetActive(false);
         }

         else  //currentPlayerDaLiJeNadjenDatiPredmet[i] == 1
         {
            predmeti[i].SetActive(false);
            predmetiCeli[i].SetActive(false);
         }

      }

      for (int i = 30; i < 40; i++)
      {
         predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

         predmeti[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

         predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

         predmetiCeli[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

         // Secret-background items 30..39 are shown only when the view is not the main picture.
         if (daLiSmoUOsnovnojSlici == false)
         {
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
               predmeti[i].SetActive(true);

               predmetiCeli[i].SetActive(false);
            }

            else  //currentPlayerDaLiJeNadjenDatiPredmet[i] == 1
            {
               
               predmeti[i].SetActive(false);
               
               predmetiCeli[i].SetActive(false);
            }
         }

         else
         {   //daLiSmoUOsnovnojSlici = true
            predmeti[i].SetActive(false);

            predmetiCeli[i].SetActive(false);
         }
      }

      // The hint circle is lit only for items that are sought, not found, and shown in one of the
      // six visible rows.
      for (int i = 0; i < 30; i++)
      {
        krugZaVaranje[i].SetActive(false);

         if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
         {
            for (int k = 0; k < 6; k++)
            {
               if (nizIndexaDaLiSeTraziDatiPredmet[k] == i)
               {
         
                  //znaci ovaj predmet se trazi, nije nadjen i na levoj strani je, stavljamo da se moze oznaciti u levom uglu krug za varanje
                  krugZaVaranje[i].SetActive(true);
               }
            }
         }
      }

      for (int i = 30; i < 40; i++)
      {
         krugZaVaranje[i].SetActive(false);

         if (daLiSmoUOsnovnojSlici == false)
         {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
               for (int k = 0; k < 6; k++)
               {
                  if (nizIndexaDaLiSeTraziDatiPredmet[k] == i)
                  {
         
                     //znaci ovaj predmet se trazi, nije nadjen i na levoj strani je, stavljamo da se moze oznaciti u levom uglu krug za varanje
                     krugZaVaranje[i].SetActive(true);
                  }
               }
            }
         }

         else
         {   //daLiSmoUOsnovnojSlici == true
            krugZaVaranje[i].SetActive(false);
         }
      }

     for (int i = 0; i < 6; i++)
     {
         podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0);

         podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

         podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

         // Plate material colour is reset to opaque white; reading .material creates a per-object
         // material instance in Unity.
         podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

         if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1)
            podlogaZaPrikazPredmeta[i].SetActive(true);
         else
            podlogaZaPrikazPredmeta[i].SetActive(false);

      }

         for (int i = 0; i < 3; i++)
         {
              srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

              srce[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

              srce[i].SetActive(true);

              

              srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
 
              srceCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

              srceCelo[i].SetActive(false);

            krugZaVaranjeSrce[i].SetActive(false);

            // All hearts were reset to not found above, so every heart hint circle is turned on.
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
               //varajuci pokazivac (pokazuje mishom na srce) se ispisuje samo ako nije nadjeno to srce
               krugZaVaranjeSrce[i].SetActive(true);
            }

         }

         //BALL, finger, envelope i umesto strelica dali smo anchor, jer se strelica teze stiti ali nam i to daje narator

         //sidro je kvadrat jer u suprotnom bi se okrivali sa analognim solveDjusterom
         for (int i = 0; i < 3; i++)
         {
              sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

              sidro[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

              sidro[i].SetActive(true);

              

              sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
 
              sidroCelo[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
 
              sidroCelo[i].SetActive(false);

            krugZaVaranjeSidro[i].SetActive(false);

            // This reads the heart flags, not the anchor flags. Both are reset to 0 in this
            // method, so currently every anchor hint circle is turned on either way.
            if (currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
            {
               //varajuci pokazivac (pokazuje mishom na sidro) se ispisuje samo ako nije nadjeno to sidro
               krugZaVaranjeSidro[i].SetActive(true);
            }



         }

       // Switch values of 2 or more show the portal to the secret background and its hint circle,
       // matching the sets that include items 30..39.
       if (cheatOnSwitch >= 2)
       {
         //krugZaVaranjePorta je isto kao md prethodni switcch
         krugZaVaranjePortaSkrivenePozadine.SetActive(true);

         //pregrada i lokacije skrivene pozadine
         portDoSkrivenePozadine.SetActive(true);   
      }

      else   //RegularLevel01do15
      {
         krugZaVaranjePortaSkrivenePozadine.SetActive(false);

         portDoSkrivenePozadine.SetActive(false);
      }

       // Each level appearance owns three consecutive animal slots: appearance 1 uses 0..2,
       // appearance 2 uses 3..5. The appearance number must be 1 or more.
       for (int i =3*(tekucePojavljivanjeNivoa-1); i < 3*(tekucePojavljivanjeNivoa); i++)
       {
          zivotinje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

          zivotinje[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);

          zivotinje[i].SetActive(false);
       }
           
           // One ship per appearance, at index appearance minus 1.
           brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

           brodovi[tekucePojavljivanjeNivoa-1].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
           
           brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);
    }

    //radimo je prvo sa SledeciNivoController-a, dakle, u dvostrukm pojavljanju nivoa za igrice Level61do70, 
    //gde prvi put ce da se izvrsi posle S L A K u OS prvi put,
    //a drugi put da se izvrsi tek posle S L A K na novom nivou LevelUK, kada u DS treba da kazemo da su pokreti bili validni za One Size
    public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj(bool cheatOn)
    {
      // The flag is true while any secret-background item is still sought and not found.
      bool vrednostPromenljiveDaLiPostojiAktivanKrugZaSkrivenuPozadinu = false;

       // da li je u skrivenoj pozadini ostao neki trazeni a nenadjeni predmet
       for (int i=30; i<40; i++)
       {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
               vrednostPromenljiveDaLiPostojiAktivanKrugZaSkrivenuPozadinu = true;
            }
       }


      // With cheats on, both the portal hint circle and the secret-area port are hidden once
      // everything there is found; without cheats only the port is closed and the hint circle
      // stays.
      if (cheatOn == true)
      {
          if (vrednostPromenljiveDaLiPostojiAktivanKrugZaSkrivenuPozadinu == false)
          {   

             krugZaVaranjePortaSkrivenePozadine.SetActive(false); //cisto kruzic varanja portal

             //pregrada i lokacije skrivene pozadine
             portDoSkrivenePozadine.SetActive(false);
          }
      }

      else    //cheat == false
      {
         if (vrednostPromenljiveDaLiPostojiAktivanKrugZaSkrivenuPozadinu == false)
         {   

               portDoSkrivenePozadine.SetActive(false); //SAMO pregrada i skrivena pozadina
                //krugZaVaranjePorta ostaje da pokazuje na mesto skrivene pozadine
         }
      }
   }
}
