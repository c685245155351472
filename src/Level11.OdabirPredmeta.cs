/*
 * Picks the fifteen items the player must find in this level, writes the first six of them into
 * the six label slots and resets the scene objects for a new round.
 * LevelOdaberiKojiPredmetiSeTraze either restores a saved selection, draws a random one, or in
 * cheat mode takes a fixed block of indices. LevelOdaberiKojiPredmetiSeTrazeRightMouseButton
 * always takes a fixed block and rebuilds the whole level view: it hides the point pop-ups, sets
 * which items and cheat circles are visible, and turns the hidden-background port on or off. All
 * three methods share the 40-entry flag arrays for sought and found items. Two 15-entry index
 * lists, whose first six entries drive the labels, are filled together. Items 30 to 39 are treated
 * as a separate group: the random draw limits how many are taken, and the view hides them while
 * daLiSmoUOsnovnojSlici is true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour {

    /// <summary>
    /// Three paths set up the selection: restoring saved progress, a random draw when cheatOn is
    /// false, or a fixed block chosen by cheatOnSwitch. After that a shared tail resets the label
    /// plates, the time and score text and the transforms of every item, heart and anchor. It never
    /// calls SetActive on items, hearts or anchors, so their visibility stays as it was.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTraze(bool uzetiSnimljenePodatke, bool cheatOn, int cheatOnSwitch) {
        // da li da uzmem snimljene podatke, tj da li postoje sacuvani podatci ili ne
        // ukoliko se uzimaju onda se ti podatci namestaju, inace se ovde generisu
        
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
        
        // Nothing is generated on this path; the labels are built from nizKojiPamtiIndexe and the
        // slot flags as they stand after the load call.
        if (uzetiSnimljenePodatke == true) {
            // trebaju se uzeti snimljeni podatci
            UzmiPodatkeOProgresuIgracaIzFajla(activePlayerIndex);
            
            // Only slots flagged 1 get new text, position and scale; the other slots keep their
            // old label, and their plates are hidden further down.
            for (int i=0 ; i< 6 ; i++ ){
                if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);
                }
            }
            
            // Copies all fifteen restored indices so nizIndexaDaLiSeTraziDatiPredmet matches
            // nizKojiPamtiIndexe.
            for ( int i=0; i<15 ; i++ ) {
                nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
            }
        } else {
            // nisu ucitani podatci (nema ih) pa se izvrsava upis kao i do sada
            
            currentPlayerDaLiJeNadjenoDatoSidro[0] = 0; currentPlayerDaLiJeNadjenoDatoSidro[1] = 0; currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
            // Together with the anchor flags on the line above, this marks all three hearts and
            // anchors as not found for a fresh round.
            currentPlayerDaLiJeNadjenoDatoSrce[0] = 0; currentPlayerDaLiJeNadjenoDatoSrce[1] = 0; currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
            // A fresh round shows all six label slots, on both the random and the cheat path.
            for ( int i=0; i<6 ; i++ ) {
                currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1;
            }
            
            
            // Random path: score and both time fields restart. The float copy of the remaining
            // time is kept equal to the integer one.
            if (cheatOn == false) {
                // cheat je iskljucen, predmeti se biraju nasumicno
                
                currentPlayerBrojPoena = 0;
                currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
                
                // Counts how many indices have been accepted so far; it is also the next free
                // position in nizKojiPamtiIndexe.
                int generisaoNizIndexaBrojac = 0;
                for ( int i=0; i<15; i++ )
                {
                    // The -100 marker fills unused positions. The duplicate check below scans all
                    // fifteen entries, filled or not, and the marker can never equal a drawn index
                    // from 0 to 39.
                    nizKojiPamtiIndexe[i] = -100;
                }
                // This is a rejection loop: draws are discarded until fifteen are accepted. The
                // caps of 12 below 30 and 3 at or above 30 add up to exactly 15, so the result
                // always holds exactly twelve indices from 0 to 29 and three from 30 to 39. For
                // example, once twelve low indices are in, every further low draw is thrown away
                // until three high ones arrive.
                while( generisaoNizIndexaBrojac < 15 ) {
                    // The integer overload excludes the upper bound, so the draw is 0 to 39.
                    int randomIndexForElement = Random.Range(0, 40);
                    bool ponovnoGenerisi = false;
                    for (int i =0; i<15; i++){
                        if (nizKojiPamtiIndexe[i] == randomIndexForElement ) {
                            ponovnoGenerisi = true;
                        }
                    }
                    if (ponovnoGenerisi == false) {
                        // Counts only the accepted positions (0 up to the counter) in the same
                        // group as the draw, so the caps are checked against real entries and not
                        // against the -100 markers.
                        if ( randomIndexForElement < 30 ) {
                            int brojTrenutnoNadjenihPodakata = 0;
                            for (int i=0; i<generisaoNizIndexaBrojac ; i++ ) {
                                if ( nizKojiPamtiIndexe[i] < 30 ) {
                                    brojTrenutnoNadjenihPodakata = brojTrenutnoNadjenihPodakata + 1;
                                }
                            }
                            // A draw below 30 is accepted only while fewer than twelve such
                            // indices are already in.
                            if (brojTrenutnoNadjenihPodakata < 12) {
                                nizKojiPamtiIndexe[generisaoNizIndexaBrojac] = randomIndexForElement;
                                generisaoNizIndexaBrojac = generisaoNizIndexaBrojac + 1;
                            }
                        } else {
                            int brojTrenutnoNadjenihPodakata = 0;
                            for (int i=0; i<generisaoNizIndexaBrojac ; i++ ) {
                                if ( nizKojiPamtiIndexe[i] >= 30 ) {
                                    brojTrenutnoNadjenihPodakata = brojTrenutnoNadjenihPodakata + 1;
                                }
                            }
                            // A draw of 30 or more is accepted only while fewer than three such
                            // indices are already in.
                            if (brojTrenutnoNadjenihPodakata < 3) {
                                nizKojiPamtiIndexe[generisaoNizIndexaBrojac] = randomIndexForElement;
                                generisaoNizIndexaBrojac = generisaoNizIndexaBrojac + 1;
                            }
                        }
                    }
                }
                
                
                // Clears all 40 sought and found flags before the fifteen chosen ones are marked.
                for (int i=0; i<40 ; i++) {
                    currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                    currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                }
                
                
                // ova petlja upisuje jedinice na mesta predmeta iz generisanog niza koji se traze
                for (int i =0 ; i <15 ; i++ ) {
                    // The inner scan sets the flag at exactly the index stored in
                    // nizKojiPamtiIndexe[i]; every stored value is 0 to 39 by now.
                    for (int j=0 ; j <40 ; j++) {
                        if ( j == nizKojiPamtiIndexe[i] ) {
                            currentPlayerDaLiSeTraziDatiPredmet[j] = 1;
                        }
                    }
                }
                
                
                // ova petlja premesta predmete iz skrivene pozadine medju prvih sest koji se prikazuju
                for ( int i =6; i<15 ; i++ ) {
                    
                    // Each index of 30 or more found at positions 6 to 14 is swapped with a
                    // randomly chosen index below 30 at positions 0 to 5. Since at most three high
                    // indices exist, positions 0 to 5 always hold at least three low ones, so the
                    // retry loop ends. Afterwards all three high indices sit among the six
                    // labelled slots.
                    if ( nizKojiPamtiIndexe[i] >= 30 ) {
                        // predmet iz skrivene pozadine se menja sa nasumicnim predmetom iz osnovne pozadine medju prvih sest
                        bool jedamPut = false;
                        while ( jedamPut == false ) {
                            // Picks a position from 0 to 5; a position already holding a high
                            // index is retried, so earlier swaps are never undone.
                            int randomIndexForElement = Random.Range(0, 6);
                            
                            if (nizKojiPamtiIndexe[randomIndexForElement] < 30 ) {
                                jedamPut = true;
                                int zamenljiva = nizKojiPamtiIndexe[randomIndexForElement];
                                nizKojiPamtiIndexe[randomIndexForElement] = nizKojiPamtiIndexe[i];
                                nizKojiPamtiIndexe[i] = zamenljiva;
                            }
                        }
                    }
                }
                
                // Labels the first six indices after the swaps. Each label's horizontal scale
                // comes from scaleIspisaPredmeta for that item.
                for ( int i=0; i<6 ; i++ ) {
                    ispisPredmeta[i].text = imenaSvihPredmeta[nizKojiPamtiIndexe[i]];
                    ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
                    ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizKojiPamtiIndexe[i]], 1.0f, 1.0f);
                }
                
                // The two index lists must match, because later code checks
                // nizIndexaDaLiSeTraziDatiPredmet to see which items are on the labels.
                for ( int i=0; i<15 ; i++ ) {
                    nizIndexaDaLiSeTraziDatiPredmet[i] = nizKojiPamtiIndexe[i];
                }
            } else {
                // cheat je ukljucen, traze se predmeti odredjeni sa cheatOnSwitch
                // npr cheatOnSwitch = 1 kopiraj sa pozicije 15 do 29
                if ( cheatOnSwitch < 2) {
                    // Cheat path with cheatOnSwitch below 2: the score and both time fields
                    // restart just as on the random path.
                    currentPlayerBrojPoena = 0;
                    currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                    currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
                    
                    for ( int i=0; i<40 ; i++) {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                        currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                    }
                    // Marks fifteen consecutive indices: cheatOnSwitch 0 gives 0 to 14, and 1
                    // gives 15 to 29.
                    for ( int i = cheatOnSwitch*15; i<(cheatOnSwitch+1)*15 ; i++ ) {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                    }
                } else {
                    // With cheatOnSwitch of 2 or more the block is always 25 to 39. That is five
                    // indices below 30 plus all ten from 30 to 39.
                    currentPlayerBrojPoena = 0;
                    currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
                    currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
                    
                    for ( int i=0; i<40 ; i++ ) {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
                        currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
                    }
                    // Any value of 2 or more takes this same block, so 2 and 7 behave identically.
                    for ( int i=25 ; i <40 ; i++ ) {
                        currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
                    }
                }
                // umetanje u niz onaj niz koji pamti i prikazuje koji se predmeti trazi
                int index = 0;
                // Collects the marked indices in ascending order into both lists. Exactly fifteen
                // flags are set, so index ends at 15 and every entry of both lists is overwritten.
                for ( int i=0; i<40 ; i++ ) {
                    if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 ) {
                        nizIndexaDaLiSeTraziDatiPredmet[index] = i;
                        nizKojiPamtiIndexe[index] = i;
                        index++;
                    }
                }
                // ispis u polje
                index = 0;
                for ( int i=0; i<40 ; i++ ) {
                    // Labels the first six marked indices in ascending order, for example 15 to 20
                    // when cheatOnSwitch is 1. The scale lookup through
                    // nizIndexaDaLiSeTraziDatiPredmet[index] gives the same item as i, because
                    // both lists were filled in that order.
                    if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && index < 6) {
                        ispisPredmeta[index].text = imenaSvihPredmeta[i];
                        ispisPredmeta[index].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[index], TEXT_PREDMETA_KOORDINATA_Y[index], 0.0f);
                        ispisPredmeta[index].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[index]], 1.0f, 1.0f);
                        index++;
                    }
                }
            }
        }
        
        // podloga predmeta se vraca na pocetni polozaj
        for ( int i=0 ; i<6 ; i++ ) {
            // Puts each plate back at its label coordinates with unit scale and no rotation. It is
            // shown only if its slot flag is 1.
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
                podlogaZaPrikazPredmeta[i].SetActive(true);
            }
            else {
                podlogaZaPrikazPredmeta[i].SetActive(false);
            }
        }
        
        
        
        // ispis informacije koliko ima itema
        ispisPreostalogBrojaPredmeta[1].text = stringITEMS;
        
        
        // In relaxed mode the clock shows only the localized relaxed text instead of the time.
        if(currentPlayerTimedRelaxedMode == 1) {
            textTime.text = stringRELAXED;
        } else {
            // Splits the remaining seconds into two digits each for minutes and seconds, so 125
            // seconds gives minuti 2 and sekunde 5 and shows "02:05" after the prefix. At 100
            // minutes or more the tens value itself has two digits, so 6000 seconds shows as
            // "100:00".
            int minuti = currentPlayerPreostaloVreme / 60;
            int sekunde = currentPlayerPreostaloVreme % 60;
            int jedinicaSekundi = sekunde % 10;
            int desetica_sekundi = sekunde / 10;
            int jedinica_minuti = minuti % 10;
            int desetice_minuti = minuti / 10;
            textTime.text = stringTimeDveTacke + System.Convert.ToString(desetice_minuti) + System.Convert.ToString(jedinica_minuti) + ":" + System.Convert.ToString(desetica_sekundi) + System.Convert.ToString(jedinicaSekundi);
        }
        
        // The plain number is written first, then LokalizujPrikazTextScore is called with the same
        // score.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore( currentPlayerBrojPoena );
        
        
        // podesavam scalu na svim predmetima
        for ( int i=0 ; i<40; i++ ) {
            // Resets scale and rotation for all 40 items and their whole versions, and for the
            // three hearts and anchors below, using the zoom value vrednostZumiranja.
            predmeti[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            predmeti[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f ); 
            predmetiCeli[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            predmetiCeli[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
        }

        for ( int i=0; i<3 ; i++ ) {
            srce[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            srce[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            srceCelo[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            srceCelo[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
        }
        for ( int i=0; i<3 ; i++ ) {
            sidro[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            sidro[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            sidroCelo[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            sidroCelo[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
        }
    }

    /// <summary>
    /// Rebuilds the level for a fixed block chosen by cheatOnSwitch and sets visibility according
    /// to daLiSmoUOsnovnojSlici. Unlike the first method it also hides pop-ups, activates items and
    /// sets cheat circles and the port.
    /// </summary>
    public void LevelOdaberiKojiPredmetiSeTrazeRightMouseButton(int cheatOnSwitch, bool daLiSmoUOsnovnojSlici) {
        
        // Reads the timed or relaxed setting first, because the clock text further down depends on
        // currentPlayerTimedRelaxedMode.
        UzmiPodatkeOTimedRelaxedMode(activePlayerIndex);
        
        // sva polja da se prikazuju u ovom nivou
        for ( int i = 0 ; i < 6 ; i++ ) { currentPlayerTableKojePostojeZaIspisPredmeta[i] = 1; }
        
        // prikazi sidra ne
        for ( int i = 0 ; i < 3 ; i++ ) { prikazSidraZaBrodove[i].SetActive(false); }
        // Also clears the ship animation flag, because all ship anchor displays have just been
        // hidden.
        otpoceloAnimiranjeBroda = false;

        brojNadjenihPredmetaUOvomLevelu = 0; brojNadjenihSidraUOvomLevelu = 0; brojNadjenihSrcaUOvomLevelu = 0;
        // Counter texts start at 0 out of 3, 15 and 3 in slots 0, 2 and 3. Slot 1 holds the items
        // label set by the other method.
        ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
        ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
        
        // Resets both score and time text to a font size of 40.
        textScore.fontSize = 40;
        textTime.fontSize = 40;
        
        // resetujem sve prikaze poena
        for ( int i=0 ; i<40 ; i++ ) {
            prikazPoena[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            prikazPoena[i].SetActive(false);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f );
            prikazPoenaSkrivenaLokacija[i].SetActive(false);
        }
        // Hides the first 3000 star pop-ups in both locations. The next loop continues from 3000
        // up to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU and runs no steps if that constant is
        // 3000 or less.
        for ( int i=0 ; i<3000 ; i++ ) {
            prikazZvezdicaPoen[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f );
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }
        for ( int i= 3000 ; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU ; i++ ) {
            prikazZvezdicaPoen[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            prikazZvezdicaPoen[i].SetActive(false);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3( vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f );
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(false);
        }
        for ( int i=0; i<3 ; i++ ) {
            prikazPoenaSrce[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            prikazPoenaSrce[i].SetActive(false);
        }
        for ( int i=0; i<3 ; i++ ) {
            prikazPoenaSidro[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            prikazPoenaSidro[i].SetActive(false);
        }
        // The heart and anchor star pop-ups each have 600 entries, all of them hidden.
        for ( int i=0 ; i<600 ; i++ ) {
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            prikazZvezdicaPoenSrce[i].SetActive(false);
        }
        for ( int i=0 ; i<600 ; i++ ) {
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            prikazZvezdicaPoenSidro[i].SetActive(false);
        }
        
        // Score and both time fields restart; the float time is kept equal to the integer time.
        currentPlayerBrojPoena = 0;
        currentPlayerPreostaloVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;
        
        for ( int i=0; i<40 ; i++ ) {
            currentPlayerDaLiSeTraziDatiPredmet[i] = 0;
            currentPlayerDaLiJeNadjenDatiPredmet[i] = 0;
        }
        
        // petlja za odredjivanje sta se trazi
        if ( cheatOnSwitch < 2 ) {
            // Same block choice as the cheat path of the first method: 0 gives 0 to 14, 1 gives 15
            // to 29, and 2 or more gives 25 to 39.
            for ( int i = cheatOnSwitch*15 ; i < (cheatOnSwitch+1)*15 ; i++ ) {
                currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            }
        } else {
            for ( int i = 25 ; i <40 ; i++ ) {
                currentPlayerDaLiSeTraziDatiPredmet[i] = 1;
            }
        }

        // resetujem nadjena srca i sidra u levelu
        currentPlayerDaLiJeNadjenoDatoSidro[0] = 0; currentPlayerDaLiJeNadjenoDatoSidro[1] = 0; currentPlayerDaLiJeNadjenoDatoSidro[2] = 0;
        // Along with the anchor flags on the line above, all three hearts and anchors become
        // unfound.
        currentPlayerDaLiJeNadjenoDatoSrce[0] = 0; currentPlayerDaLiJeNadjenoDatoSrce[1] = 0; currentPlayerDaLiJeNadjenoDatoSrce[2] = 0;
        
        
        // umetanje u niz onaj niz koji pamti i prikazuje koji se predmeti trazi
        int index = 0;
        // Ascending collection of exactly fifteen marked indices fills both index lists
        // completely.
        for ( int i=0; i<40 ; i++ ) {
            if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 ) {
                nizIndexaDaLiSeTraziDatiPredmet[index] = i;
                nizKojiPamtiIndexe[index] = i;
                index++;
            }
        }
        
        
        // ispis u polje za predmete
        index = 0;
        for ( int i=0; i<40 ; i++ ) {
            // Labels the six lowest sought indices and resets each label to opaque white.
            if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && index < 6) {
                ispisPredmeta[index].text = imenaSvihPredmeta[i];
                ispisPredmeta[index].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[index], TEXT_PREDMETA_KOORDINATA_Y[index], 0.0f);
                ispisPredmeta[index].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[index]], 1.0f, 1.0f);
                ispisPredmeta[index].color = new Color( 1.0f, 1.0f, 1.0f, 1.0f );
                index++;
            }
        }
        
        // informacija o vremenu da li se igra na relax
        if(currentPlayerTimedRelaxedMode == 1) {
            textTime.text = stringRELAXED;
        } else {
            // Same digit split as in the first method: for example, 75 seconds shows "01:15" after
            // the prefix.
            int minuti = currentPlayerPreostaloVreme / 60;
            int sekunde = currentPlayerPreostaloVreme % 60;
            int jedinicaSekundi = sekunde % 10;
            int desetica_sekundi = sekunde / 10;
            int jedinica_minuti = minuti % 10;
            int desetice_minuti = minuti / 10;
            textTime.text = stringTimeDveTacke + System.Convert.ToString(desetice_minuti) + System.Convert.ToString(jedinica_minuti) + ":" + System.Convert.ToString(desetica_sekundi) + System.Convert.ToString(jedinicaSekundi);
        }
        
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore( currentPlayerBrojPoena );
        
        // petlja koja namesta da je predmet aktivan ili ne
        for ( int i=0 ; i<30 ; i++ ) {
            // Found flags were all cleared above, so each of items 0 to 29 is activated here and
            // its whole version hidden.
            predmeti[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            predmeti[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            predmetiCeli[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            predmetiCeli[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                predmeti[i].SetActive(true);
                predmetiCeli[i].SetActive(false);
            } else {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
        }
        
        for ( int i=30 ; i<40 ; i++ ) {
            predmeti[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            predmeti[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            predmetiCeli[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            predmetiCeli[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            // Items 30 to 39 can show only outside the base picture; inside it they and their
            // whole versions are all hidden, whether found or not.
            if ( daLiSmoUOsnovnojSlici == false ) {
                if (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                    predmeti[i].SetActive(true);
                    predmetiCeli[i].SetActive(false);
                } else {
                    predmeti[i].SetActive(false);
                    predmetiCeli[i].SetActive(false);
                }
            } else {   // daLiSmoUOsnovnojSlici == true ( ukoliko smo u osnovnoj slici, predmeti iz skrivene pozadine se ne prikazuju ni jedan )
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);                   
            }
        }
        
        // namestam krugove za varanje za predmete koji se traze, nisu nadjeni i ispisani su u tabli
        for ( int i=0 ; i<30 ; i++ )
        {
            // A circle is switched on only for an item that is sought, not found and among the six
            // labelled indices. With cheatOnSwitch 1 that is items 15 to 20.
            krugZaVaranje[i].SetActive(false);
            if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) {
                for ( int k=0 ; k<6 ; k++ ) {
                    if ( nizIndexaDaLiSeTraziDatiPredmet[k] == i ) {
                        krugZaVaranje[i].SetActive(true);
                    } 
                }
            }
        }
        
        for ( int i=30 ; i<40 ; i++ )
        {
            krugZaVaranje[i].SetActive(false);
            // The same circle rule for items 30 to 39 applies only outside the base picture;
            // inside it their circles stay off.
            if ( daLiSmoUOsnovnojSlici == false ) {
                if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) {
                    for ( int k=0 ; k<6 ; k++ ) {
                        if ( nizIndexaDaLiSeTraziDatiPredmet[k] == i ) {
                            krugZaVaranje[i].SetActive(true);
                        } 
                    }
                }
            }
        }
        
        
        // podloga predmeta se vraca na pocetni polozaj
        for ( int i=0 ; i<6 ; i++ ) {
            // Plates return to their label positions with unit scale, no rotation and an opaque
            // white material, and show only for slots flagged 1.
            podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0.0f);
            podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
            podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            if (currentPlayerTableKojePostojeZaIspisPredmeta[i] == 1) {
                podlogaZaPrikazPredmeta[i].SetActive(true);
            } else {
                podlogaZaPrikazPredmeta[i].SetActive(false);
            }
        }
        
        
        // podesavanja srca i sidra
        for ( int i=0 ; i<3 ; i++ ) {
            // Each heart is shown and its whole version hidden. Its circle is on while the heart
            // is unfound, which after the reset above is all three.
            srce[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            srce[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            srce[i].SetActive(true);
            srceCelo[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            srceCelo[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            srceCelo[i].SetActive(false);
            krugZaVaranjeSrce[i].SetActive(false);
            if ( currentPlayerDaLiJeNadjenoDatoSrce[i] == 0 ) {
                krugZaVaranjeSrce[i].SetActive(true);
            }
        }
        
        for ( int i=0 ; i<3 ; i++ ) {
            // Anchors get the same reset of scale, rotation and visibility as the hearts.
            sidro[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            sidro[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            sidro[i].SetActive(true);
            sidroCelo[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            sidroCelo[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            sidroCelo[i].SetActive(false);
            krugZaVaranjeSidro[i].SetActive(false);
            if ( currentPlayerDaLiJeNadjenoDatoSrce[i] == 0 ) {
                krugZaVaranjeSidro[i].SetActive(true);
            }
        }
        
        // da li se ukljucuje odnosno iskljucuje ulaz u skrivenu pozadinu
        if ( cheatOnSwitch >= 2 ) {
            // The port and its circle show only for cheatOnSwitch of 2 or more. That is the only
            // block that includes items 30 to 39.
            krugZaVaranjePortaSkrivenePozadine.SetActive(true);
            portDoSkrivenePozadine.SetActive(true);
        } else {
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);
            portDoSkrivenePozadine.SetActive(false);
        }
        
        // deaktivacija svih animacija
        // sve deaktiviramo
        for ( int i = 3*( tekucePojavljivanjeNivoa-1 ) ; i<3*tekucePojavljivanjeNivoa ; i++ ) {
            // Hides the three animals of the current appearance: tekucePojavljivanjeNivoa 2 covers
            // indices 3 to 5. The value must be at least 1 for these indices to stay non-negative.
            zivotinje[i].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
            zivotinje[i].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
            zivotinje[i].SetActive(false);
        }
        // The ship for the current appearance sits at index tekucePojavljivanjeNivoa minus 1 and
        // is reset and hidden.
        brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3( vrednostZumiranja, vrednostZumiranja, 1.0f );
        brodovi[tekucePojavljivanjeNivoa-1].transform.localEulerAngles = new Vector3( 0.0f, 0.0f, 0.0f );
        brodovi[tekucePojavljivanjeNivoa-1].SetActive(false);

    }
    
    /// <summary>
    /// Checks whether any sought item from 30 to 39 is still unfound. When none is left, it turns
    /// off the port, and in cheat mode also the port's cheat circle.
    /// </summary>
    public void IskljuciKrugZaVaranjeSkrivenePozadineAkoSuNadjeniSviPredmetiUNjoj ( bool cheatOn ) {
        
        // Despite its name, this flag becomes true when a sought item in 30 to 39 is still
        // unfound. It stays false when no such item is sought at all.
        bool daLiJeBiloJosKojiNadjeniPredmet = false;
        for ( int i = 30 ; i<40 ; i++ ) {
            if ( currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0 ) {
                daLiJeBiloJosKojiNadjeniPredmet = true;
            }
        }
        // In cheat mode the port circle is hidden together with the port. Outside cheat mode only
        // the port is hidden and the circle is left as it is.
        if ( cheatOn == true ) {
            if (daLiJeBiloJosKojiNadjeniPredmet == false ) {
                krugZaVaranjePortaSkrivenePozadine.SetActive(false);
                portDoSkrivenePozadine.SetActive(false);
            }
        } else {
            if ( daLiJeBiloJosKojiNadjeniPredmet == false ) {
                portDoSkrivenePozadine.SetActive(false);
            }
        }
    }

}
