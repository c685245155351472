/*
 * Builds the whole level scene in a single pass. It first runs the preparation calls, then clones
 * each prefab held in a mustra field into its matching field or array at fixed coordinates, and
 * places text objects that already exist. Many elements are made twice: one copy for the main
 * background and one for the hidden background. The hidden copy is shifted right by
 * POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, or by a literal, and usually down by
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Every target array must already be allocated with at least
 * as many slots as its loop visits. Nothing is destroyed first, so a second call makes a fresh set
 * of clones and overwrites every reference to the first set.
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Collections.Generic; // List & Dictionary

public partial class Level19 : MonoBehaviour
{        
    //============== Load GAME ==============
    //============== Load GAME ==============
    //View (slide):  GamePlayUcitaj (funkcija 1)
    /***********************************************************************************************/
    public void GamePlayUcitaj()
    {      
       //....Init Object....
       PreuzmiPocetnePozicijePredmeta();
       // These preparation calls run before any Instantiate below. Later loops read arrays such as
       // scaleIspisaPredmeta, pozicijaZivotinjeX/Y and pozicijaBrodaX/Y, so moving those loops
       // above these calls would read the arrays before the calls have run.
       PostaviSkaliranjeIspisaPredmeta();
       UzmiPozicijeZivotinja();
       UzmiImenaZivotinja();
       UzmiPozicijeBrodova();
       UzmiImenaBrodova();
                                                                                           
       //....Background....
       pozadina = (GameObject)Instantiate (mustraPozadina, new Vector3 (0f, 0f, 0f), Quaternion.identity);
      
       //....Init Object..... 
       //.....Background. Predmet - HInt.....       
       podlogaZaHint = (GameObject)Instantiate (mustraPodlogaZaHint, new Vector3 (-923f, -485f, 0f), Quaternion.identity);
       // The hint icon uses the first hint prefab at the same point as its backing panel, (-923,
       // -485). slikaZaHint and the eight hint stars further down use the same literal, so moving
       // the hint means changing all of these values together.
       hintHint = (GameObject)Instantiate (mustraHint[0], new Vector3 (-923f, -485f, 0f), Quaternion.identity);
               
       //....Background. Load Object. Item - Object. Tabla Ispisa Imena Predmeta....
       podlogaZaImenaPredmeta = (GameObject)Instantiate (mustraPodlogaZaImenaPredmeta, new Vector3 (0f, -483f, 0f), Quaternion.identity);    
                                                  
       //....Zoom In....
       zoomIn = (GameObject)Instantiate (mustraZoomIn[0], new Vector3 (928f, -460f, 0f), Quaternion.identity);
       
       //....ZoomIn; Hide image - Object....       
       zoomInSkrivenaLokacija = (GameObject)Instantiate (mustraZoomIn[0], new Vector3 (928f, -460f, 0f), Quaternion.identity);
              
       //.....Back To Main Menu.....       
       backToMainMenu = (GameObject)Instantiate (mustraBackToMainMenu[0], new Vector3 (928f, -531f, 0f), Quaternion.identity); 
       
       //....Album Zivotinja....
       albumZivotinja = (GameObject)Instantiate (mustraAlbumZivotinja[0], new Vector3 (-735f, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0f), Quaternion.identity);       
       //....Album Brodova....       
       albumBrodova = (GameObject)Instantiate (mustraAlbumBrodova[0], new Vector3(ALBUM_BROD_KOORDINATA_X, ALBUM_BROD_KOORDINATA_Y, 0f), Quaternion.identity); 
       
       //....Score Ispis Text/Score Broj Zvezdica Ispis Data.....               
       score = (GameObject)Instantiate (mustraScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544, 0f), Quaternion.identity);
       // textScore is not instantiated in this method; only its local position changes, putting it
       // at (-887, 491), just below the score sprite that sits at y 544.
       textScore.transform.localPosition = new Vector3 (-887f, 491f, 0f);
       
       //....Time Ispis Text....
       time = (GameObject)Instantiate (mustraTime, new Vector3 (697f, 544f, 0f), Quaternion.identity);
       // The time text sits at y 491, below the time sprite at (697, 544), in the same way the
       // score text sits below the score sprite.
       textTime.transform.localPosition = new Vector3 (582f, 491f, 0f);
       // An x scale of 0.85 narrows the time text horizontally and leaves its height unchanged.
       textTime.transform.localScale = new Vector3(0.85f, 1f, 1f);                
       
       //....Port Do Skrivene Pozadine.....
       portDoSkrivenePozadine = (GameObject)Instantiate (mustraPortDoSkrivenePozadine[0], new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity); 
       // The port's cheat circle is cloned on the same point as the port, so the two overlap
       // exactly.
       krugZaVaranjePortaSkrivenePozadine = (GameObject)Instantiate (mustraKrugZaVaranje, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity); 
       
       //.....Skrivena Pozadina.....        
       skrivenaPozadina = (GameObject)Instantiate(mustraSkrivenaPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);         
       //....Okvir Skrivene Pozadine....
       okvirSkrivenePozadine = (GameObject)Instantiate (mustraOkvirSkrivenePozadine, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, 0f), Quaternion.identity);        
                
       //.....Init Object - Port Do Skrivene Pozadine.....
       for(int i = 0; i < 30; i++)
       {
         // All 30 port stars start stacked on the port position. The array needs at least 30
         // slots, otherwise the assignment throws IndexOutOfRangeException.
         zvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity); 
       }       
       for(int i = 0; i < 10; i++)
       {
          // A second, separate pool of 10 stars comes from the same prefab and also starts stacked
          // on the port.
          ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y, 0f), Quaternion.identity); 
       }         
       //.....Init Object - Predmeti - 30 predmeta....
       for(int i = 0; i < 30; i++)
       {
          // Items 0 to 29 belong to the main background and sit directly at their
          // PREDMET_KOORDINATA pair. predmeti and predmetiCeli hold two prefab variants of the
          // same item on the same point, index for index.
          predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity); 
          predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity); 
       }        
       //....Skrivena Pozadina.....
       for(int i = 30; i < 40; i++)
       {
          // Items 30 to 39 belong to the hidden background. Only x is shifted, by
          // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so their stored x is relative to that offset.
          // For example, a stored x of 100 lands at 100 plus the offset, while y is used
          // unchanged.
          predmeti[i] = (GameObject)Instantiate(mustraPredmeti[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity); 
          predmetiCeli[i] = (GameObject)Instantiate(mustraPredmetiCeli[i], new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);  
       }
       //.....Init Object - Krug za varanje na predmetima....
       for(int i = 0; i < 30; i++)
       {
          // Cheat circles copy the item coordinates, so circle i lies over predmeti[i] with the
          // same index.
          krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i], PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
          // Every index this loop visits is between 0 and 29, so each of these circles is given
          // the New Layer 2 sorting layer.
          if(i >= 30)            
            krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";  
          else
            krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";        
       }         
       //....Skrivena Pozadina.....
       for(int i = 30; i < 40; i++)
       {
          // Circles 30 to 39 get the same x shift as their items, which keeps each circle aligned
          // with its item in the hidden background.
          krugZaVaranje[i] = (GameObject)Instantiate(mustraKrugZaVaranje, new Vector3(PREDMET_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, PREDMET_KOORDINATA_Y[i], 0f), Quaternion.identity);
          // Every index here is 30 or more, so these circles are given New Layer 4, which
          // separates them from the main-background circles.
          if(i >= 30)            
              krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 4";  
          else
              krugZaVaranje[i].GetComponent<Renderer>().sortingLayerName = "New Layer 2";           
       }
           
       //....Init Object - KrugZaVaranje - Srce/Sidro
       for(int i = 0; i < 3; i++)
       {
         // Heart and anchor cheat circles reuse SRCE_KOORDINATA and SIDRO_KOORDINATA, the arrays
         // the heart and anchor objects use later, so circle i overlaps heart or anchor i.
         krugZaVaranjeSrce[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSrce, new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity ); 
       }       
       for(int i = 0; i < 3; i++)
       {
         krugZaVaranjeSidro[i] = (GameObject)Instantiate(mustraKrugZaVaranjeSidro, new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity ); 
       }
       
       
       //.....Init Object - Table za prikaz predmeta....
       for(int i = 0; i < 6; i++)
       {
          // Panel i sits at the position of name text i, moved vertically by
          // POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, so each panel stays tied to its label.
          podlogaZaPrikazPredmeta[i] = (GameObject)Instantiate(mustraPodlogaZaPrikazPredmeta, new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0f), Quaternion.identity); 
       }   
       
       //.....Ispis - Imena Predemeta (6 predmeta).....
       for(int i = 0; i < 6; i++)
       {
          // Only the first six entries of imenaSvihPredmeta are shown at start, one per text slot.
          ispisPredmeta[i].text = imenaSvihPredmeta[i];      
          ispisPredmeta[i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 0f);   
          // Each name gets its own horizontal scale from scaleIspisaPredmeta, while its height
          // stays at 1.
          ispisPredmeta[i].transform.localScale = new Vector3(scaleIspisaPredmeta[i], 1f, 1f);
       }                        
       
       //....Ispis - Preostai broj predmeta....
       ispisPreostalogBrojaPredmeta[0].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);      
       // Slots 0, 2 and 3 are counters built as "0", then the separator string, then a total.
       // Their totals are 3, 15 and 3, so each starts as zero found out of that total. All four
       // slots share the 0.90 horizontal squeeze.
       ispisPreostalogBrojaPredmeta[0].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0], 0f);
       ispisPreostalogBrojaPredmeta[0].transform.localScale = new Vector3(0.90f, 1f, 1f);
       
       // Slot 1 holds the stringITEMS label rather than a count.
       ispisPreostalogBrojaPredmeta[1].text = stringITEMS;              
       ispisPreostalogBrojaPredmeta[1].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1], 0f);
       ispisPreostalogBrojaPredmeta[1].transform.localScale = new Vector3(0.90f, 1f, 1f);
       
       // The middle counter's total is 15, unlike the 3 used in the slots on either side.
       ispisPreostalogBrojaPredmeta[2].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);      
       ispisPreostalogBrojaPredmeta[2].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2], 0f);
       ispisPreostalogBrojaPredmeta[2].transform.localScale = new Vector3(0.90f, 1f, 1f);
       
       ispisPreostalogBrojaPredmeta[3].text = "0" + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);      
       ispisPreostalogBrojaPredmeta[3].transform.localPosition = new Vector3 (TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3], 0f);
       ispisPreostalogBrojaPredmeta[3].transform.localScale = new Vector3(0.90f, 1f, 1f);
       
       //.....Score Ispis/Time Ispis.....       
       textScore.text = string.Empty;      
       // The score text starts empty, and the time text starts as just the stringTimeDveTacke
       // prefix, before any value is shown.
       textTime.text = stringTimeDveTacke;          
              
       //.....Dinamicki Init Hint Zoom Out.....
       slikaZaHint.transform.localPosition = new Vector3 (-923f, -485f, 0f);              
       // Eight hint stars are made for each location, so both star arrays need at least 8 slots.
       for(int i = 0; i < 8; i++)
       {
          zvezdicaZaHint[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3 (-923f, -485f, 0f), Quaternion.identity); 
          // Both the x and y scale equal the zoom value times the star's own size entry, so the
          // stars keep their relative sizes. For example, vrednostZumiranja 2 and size 0.5 give a
          // scale of 1. The z scale is set to 0.
          zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i], vrednostZumiranja*sizeZvezdiceZaHint[i], 0f);
          
          // The hidden-location stars sit at x 9077, which is the main hint x of -923 plus 10000,
          // written as a literal. Their y is -485 lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
          zvezdicaZaHintSkriveneLokacije[i] = (GameObject)Instantiate(mustraZvezdicaZaHint, new Vector3(9077f, -485f-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity); 
          // This set uses vrednostZumiranjaSkrivenaLokacija, so the two star sets can be sized
          // independently while sharing the same size entries.
          zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i], 0f);
       }
       
       //.....Dinamicki Init Prikaz Poena na predmetima - 40 predmeta....
       for(int i = 0; i < 40; i++)
       {
           // The type defaults to 0, so any point value other than 150 or 250, including 100, uses
           // the first popup prefab.
           int tipKojiPoenKojiPredmet = 0;
           if(brojPoenaPredmeta[i] == 100)
           {
              tipKojiPoenKojiPredmet = 0; 
           }
           if(brojPoenaPredmeta[i] == 150)
           {
              tipKojiPoenKojiPredmet = 1; 
           }
           // Example: brojPoenaPredmeta[i] equal to 250 sets the type to 2, which selects
           // mustraPrikazPoena[2]. The separate ifs do not conflict because only one value can
           // match.
           if(brojPoenaPredmeta[i] == 250)
           {
              tipKojiPoenKojiPredmet = 2; 
           }
           
           // All 40 popups are cloned twice. The main copy sits at POEN_KOORDINATA, and the hidden
           // copy is shifted right by the camera offset and down by
           // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. The items themselves are only shifted in x.
           prikazPoena[i] = (GameObject)Instantiate(mustraPrikazPoena[tipKojiPoenKojiPredmet], new Vector3(POEN_KOORDINATA_X[i], POEN_KOORDINATA_Y[i], 0f), Quaternion.identity);
           
           prikazPoenaSkrivenaLokacija[i] = (GameObject)Instantiate(mustraPrikazPoena[tipKojiPoenKojiPredmet], new Vector3(POEN_KOORDINATA_X[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, POEN_KOORDINATA_Y[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       }

       //....Init Prikaz Zvezdica Poena....
       for(int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++) 
       {
           // The pool size equals BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, with one pool per
           // location. Every pooled star starts at the origin with z set to 1.
           prikazZvezdicaPoen[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
           prikazZvezdicaPoenSkrivenaLokacija[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
       }
      
       //.....Dinamicki Init Srce/Sidro.....
       for(int i = 0; i < 3; i++)
       {
          // srce and srceCelo are two prefab variants placed on the same heart point, index for
          // index, in the same way as predmeti and predmetiCeli.
          srce[i] = (GameObject)Instantiate(mustraSrce[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
          srceCelo[i] = (GameObject)Instantiate(mustraSrceCelo[i], new Vector3(SRCE_KOORDINATA_X[i], SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
       }       
       for(int i = 0; i < 3; i++)
       {
          // sidro and sidroCelo follow the same pairing for the three anchors, using
          // SIDRO_KOORDINATA.
          sidro[i] = (GameObject)Instantiate(mustraSidro[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
          sidroCelo[i] = (GameObject)Instantiate(mustraSidroCelo[i], new Vector3(SIDRO_KOORDINATA_X[i], SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
          
          // The anchor markers use their own PRIKAZ_SIDRA_ZA_BRODOVE coordinate arrays rather than
          // the anchor positions.
          prikazSidraZaBrodove[i] = (GameObject)Instantiate(mustraPrikazSidraZaBrodove[i], new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f), Quaternion.identity);
       }
       
       
       //....Zivotinje. Brodovi: Dinamicki init Album Zivotinja/Brodovi. Prikaz na nivou levelCompleted....
       
       //.....Zivotinje.....
       for(int i = 0; i < 9; i += 1) //9 zivotinja je u pozadini
       {
                         // The nine animals start at (-735, -500), the same x as the animal album
                         // button, regardless of index.
                         zivotinje[i] = (GameObject)Instantiate(mustraZivotinje[i], new Vector3(-735f, -500f, 0f), Quaternion.identity);                                       
       } 
               
       //.....Brodovi.....
       for(int i = 0; i < 3; i += 1) 
       {
                         // The three ships start at BROD_KOORDINATA_X with the same y of -500 that
                         // the animals use.
                         brodovi[i] = (GameObject)Instantiate(mustraBrodovi[i], new Vector3(BROD_KOORDINATA_X, -500f, 0f), Quaternion.identity);                            
       } 
       
       //.....Prikaz Poena za Srce.....
       for(int i = 0; i < 3; i++)
       {
           // Hearts follow the same point-to-prefab rule as items: 150 selects 1, 250 selects 2,
           // and anything else selects 0.
           int tipKojiPoenSrce = 0;
           if(brojPoenaPredmetaSrce[i] == 100)
           {
              tipKojiPoenSrce = 0; 
           }
           if(brojPoenaPredmetaSrce[i] == 150)
           {
              tipKojiPoenSrce = 1; 
           }
           if(brojPoenaPredmetaSrce[i] == 250)
           {
              tipKojiPoenSrce = 2; 
           }
           prikazPoenaSrce[i] = (GameObject)Instantiate(mustraPrikazPoena[tipKojiPoenSrce], new Vector3(POEN_SRCE_KOORDINATA_X[i], POEN_SRCE_KOORDINATA_Y[i], 0f), Quaternion.identity);
       }
       // Heart points get a pool of 600 stars, all at the origin with z 1, so
       // prikazZvezdicaPoenSrce needs at least 600 slots.
       for(int i = 0; i < 600; i++)
       {
           prikazZvezdicaPoenSrce[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
       }
       
       //.....Prikaz Poena za Sidro.....
       for(int i = 0; i < 3; i++)
       {
           // Anchors use the same point-to-prefab rule as hearts and items.
           int tipKojiPoenSidro = 0;
           if(brojPoenaPredmetaSidro[i] == 100)
           {
              tipKojiPoenSidro = 0; 
           }
           if(brojPoenaPredmetaSidro[i] == 150)
           {
              tipKojiPoenSidro = 1; 
           }
           if(brojPoenaPredmetaSidro[i] == 250)
           {
              tipKojiPoenSidro = 2; 
           }
           prikazPoenaSidro[i] = (GameObject)Instantiate(mustraPrikazPoena[tipKojiPoenSidro], new Vector3(POEN_SIDRO_KOORDINATA_X[i], POEN_SIDRO_KOORDINATA_Y[i], 0f), Quaternion.identity);
       }
       // Anchors get their own pool of 600 stars, separate from the heart pool.
       for(int i = 0; i < 600; i++)
       {
           prikazZvezdicaPoenSidro[i] = (GameObject)Instantiate(mustraZvezdicaPoen, new Vector3(0f, 0f, 1f), Quaternion.identity);
       }
       
       //.....Leave Current Level.....
       leaveCurrentLevelPozadina = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
       // The hidden copy of the leave dialog background is offset in x by the camera constant and
       // in y by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
       leaveCurrentLevelPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       leaveCurrentLevelYes = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(-210f, -160f, 0f), Quaternion.identity);
       // Yes at 9790 and No at 10210 are the main x values of -210 and 210 plus 10000, written as
       // literals. Their y gets the same downward shift as the background.
       leaveCurrentLevelYesSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelYes[0], new Vector3(9790f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       leaveCurrentLevelNo = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(210f, -160f, 0f), Quaternion.identity);
       leaveCurrentLevelNoSkrivenaLokacija = (GameObject)Instantiate(mustraLeaveCurrentLevelNo[0], new Vector3(10210f, -160f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       
       //.....Times Up.....
       timesUpPozadina = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
       // The times-up dialog follows the same main and hidden pairing: background at the origin,
       // and the button at TIMES_UP_TRY_AGAIN_KOORDINATA_Y.
       timesUpPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpPozadina, new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       timesUpTryAgain = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(0f, TIMES_UP_TRY_AGAIN_KOORDINATA_Y, 0f), Quaternion.identity);
       timesUpTryAgainSkrivenaLokacija = (GameObject)Instantiate(mustraTimesUpTryAgain[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_TRY_AGAIN_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       
       //.....Level Finished.....
       levelFinishedPozadina = (GameObject)Instantiate(mustraLevelFinishedPozadina, new Vector3(0f, 0f, 0f), Quaternion.identity);
       // The three ghost stars use prefab 0 at the same points as the filled stars cloned next
       // from prefabs 1, 2 and 3, so each filled star lies over its ghost.
       levelFinishedZvezdicaPredmetiGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
       levelFinishedZvezdicaSrceGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(0f, -75f, 0f), Quaternion.identity);
       levelFinishedZvezdicaSidroGhost = (GameObject)Instantiate(mustraLevelFinishedZvezdica[0], new Vector3(100f, -75f, 0f), Quaternion.identity);
       levelFinishedZvezdicaPredmeti = (GameObject)Instantiate(mustraLevelFinishedZvezdica[1], new Vector3(LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, -75f, 0f), Quaternion.identity);
       levelFinishedZvezdicaSrce = (GameObject)Instantiate(mustraLevelFinishedZvezdica[2], new Vector3(0f, -75f, 0f), Quaternion.identity);
       levelFinishedZvezdicaSidro = (GameObject)Instantiate(mustraLevelFinishedZvezdica[3], new Vector3(100f, -75f, 0f), Quaternion.identity);
       // The level-finished screen has only a main copy; no hidden version is cloned.
       levelFinishedContinue = (GameObject)Instantiate(mustraLevelFinishedContinue[0], new Vector3(0f, -200f, 0f), Quaternion.identity);
       
       //.....Watch Out.....
       watchOutPozadina = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(687f, 50f, 0f), Quaternion.identity);
       // The hidden watch-out copies use x values that are the main x plus 10000, shifted down
       // like the other hidden copies.
       watchOutPozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutPozadina, new Vector3(10687f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       watchOutOK = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(687f, WATCH_OUT_OK_KOORDINATA_Y, 0f), Quaternion.identity);
       watchOutOKSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutOK[0], new Vector3(10687f, WATCH_OUT_OK_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       watchOutStrelica = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(697f, 420f, 0f), Quaternion.identity);
       // Instantiate is given Quaternion.identity, so the 180-degree turn about z must be applied
       // after cloning. The hidden copy needs its own rotation line for the same reason.
       watchOutStrelica.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
       watchOutStrelicaSkrivenaLokacija = (GameObject)Instantiate(mustraWatchOutStrelica, new Vector3(10697f, 420f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       watchOutStrelicaSkrivenaLokacija.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
       
       //.....Relaxed Mode.....
       relaxedModePozadina = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(517f, 50f, 0f), Quaternion.identity);
       relaxedModePozadinaSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModePozadina, new Vector3(10517f, 50f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       relaxedModeOK = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(517f, -210f, 0f), Quaternion.identity);
       relaxedModeOKSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeOK[0], new Vector3(10517f, -210f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f), Quaternion.identity);
       // The hidden toggle sprite sits at x 10147 on the shifted toggle y, raised by 42.
       relaxedModeToggleSkrivenaLokacija = (GameObject)Instantiate(mustraRelaxedModeToggleSkrivenaLokacija[0], new Vector3(10147f, RELAXED_MODE_TOGLE_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE + 42f, 0f), Quaternion.identity);
       // levelTimedRelaxedModeToggle is a UI Toggle that is only positioned here, not cloned.
       levelTimedRelaxedModeToggle.transform.localPosition = new Vector3(RELAXED_MODE_TOGLE_KOORDINATA_X, RELAXED_MODE_TOGLE_KOORDINATA_Y, 0f);
       // A value of 0 means relaxed mode is off: the toggle is unchecked and the hidden sprite
       // uses prefab 0. Any other value checks the toggle and uses prefab 1. Setting isOn raises
       // the toggle's onValueChanged event when the value actually changes, so any listeners run
       // during loading.
       if(currentPlayerTimedRelaxedMode == 0)
       {
           levelTimedRelaxedModeToggle.isOn = false;
           // The hidden copy is a plain sprite, not a Toggle, so its state is shown by copying the
           // sprite from the matching prefab.
           relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
       }
       else
       {
           levelTimedRelaxedModeToggle.isOn = true;
           relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
       }
               
       //.....Zvezdice iz Score.....
       for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) 
       {
            // The two-argument Vector3 gives z 0. The score stars start on the score sprite's
            // point.
            zvezdicaScore[i] = (GameObject)Instantiate(mustraZvezdicaScore, new Vector3(POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544f), Quaternion.identity);                           
       }
       
       //.....Zvezdice iz Time.....
       for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) 
       {
            // The time stars start on the time sprite's point, (697, 544).
            zvezdicaTime[i] = (GameObject)Instantiate(mustraZvezdicaTime, new Vector3(697f, 544f, 0f), Quaternion.identity);                           
       }  
      
       //....Text Level Completed.Ispisi....
       textLevelCompletedPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X, 125f, 0f);
       // The points value and its label share y 125 and differ only in their x constants.
       textLevelCompletedTextPoints.transform.localPosition = new Vector3(TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X, 125f, 0f);       
       
       //.....Text Ispis/Broj.....
       textLevelCompletedBrojNadjenihSrcaText.transform.localPosition = new Vector3(-218f, 65f, 0f);     
       // Labels sit at x -218 and numbers at x 270. The heart row is at y 65 and the anchor row at
       // y 5, 60 units apart.
       textLevelCompletedBrojNadjenihSrcaBroj.transform.localPosition = new Vector3(270f, 65f, 0f);       
       textLevelCompletedBrojNadjenihSidraText.transform.localPosition = new Vector3(-218f, 5f, 0f);     
       textLevelCompletedBrojNadjenihSidraBroj.transform.localPosition = new Vector3(270f, 5f, 0f);  
       
       //.....Klik Up Prazno......
       klikUPrazno = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f), Quaternion.identity);      
       // The two empty-click objects take their positions from fields rather than constants, one
       // for the main scene and one for the hidden locations.
       klikUPraznoSkriveneLokacije = (GameObject)Instantiate(mustraKlikUPrazno, new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f), Quaternion.identity);      
       
      
       //....Zivotinje: Loader - Strelice, Podloga....
       podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15f, 0f, 0f), Quaternion.identity);
       
       //....Zivotinje: Loader - Strelice, Podloga....
       zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
       // The previous and next arrows sit symmetrically at x -870 and 870, and the back button
       // sits at (-5, -500).
       zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
       zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500f, 0f), Quaternion.identity);
       
       //....Init Album Zivotinja....
       for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
       {
           //.....Za obe liste Zivotinja - Img i Silhouette
           zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3((float)pozicijaZivotinjeX[i], (float)pozicijaZivotinjeY[i],  0f), Quaternion.identity);
           // The picture and its silhouette are cloned on the same point, so which one shows
           // depends on what other code does with them. The positions are cast to float for
           // Vector3.
           zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3((float)pozicijaZivotinjeX[i], (float)pozicijaZivotinjeY[i],  0f), Quaternion.identity);
           
       }
       
       //....Imena Zivotinja....
       for(int i = 0; i < 12; i++)
       {
           // Only the first 12 animals get a name label, each placed 140 units under its picture.
           // For example, a picture at y 200 gets its label at y 60.
           ispisImenaZivotinja[i].transform.localPosition = new Vector3((float)pozicijaZivotinjeX[i],
                (float)(pozicijaZivotinjeY[i] - 140), 0f);
       }                           
              
       // This loop runs after the names are placed and sets the scale of every album picture and
       // silhouette to exactly 1.
       for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
       {
            zivotinjeAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            zivotinjeAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
       }
       
       //....Brodovi: Loader - Strelice, Podloga....
       podlogaZaPrikazBrodova = (GameObject)Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15f, 0f, 0f), Quaternion.identity);
       
       //....Brodovi: Loader - Strelice, Podloga....
       brodoviStrelicaPrevious = (GameObject)Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870f, 0f, 0f), Quaternion.identity);
       // The ship album reuses the animal album layout: backing panel at (15, 0), arrows at x ±870
       // and back button at (-5, -500).
       brodoviStrelicaNext = (GameObject)Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870f, 0f, 0f), Quaternion.identity);
       brodoviBack = (GameObject)Instantiate(mustraBrodoviBack[0], new Vector3(-5f, -500f, 0f), Quaternion.identity);
       
       //....Init Album Brodova....
       for(int i = 0; i < 60; i++)
       {
           //Mustra Album Brodova
           brodoviAlbum[i] = (GameObject)Instantiate(mustraBrodoviAlbum[i], new Vector3((float)pozicijaBrodaX[i], (float)pozicijaBrodaY[i], 0f), Quaternion.identity);
           //Mustra Album Brodova Autlines - Silueta
           brodoviAlbumSilueta[i] = (GameObject)Instantiate(mustraBrodoviAlbumSilueta[i], new Vector3((float)pozicijaBrodaX[i], (float)pozicijaBrodaY[i], 0f), Quaternion.identity);           
       }
       
       //....Imena Brodova....
       for(int i = 0; i < 12; i++)
       {
           // The ship names use the same 140-unit drop below the first 12 ship pictures as the
           // animal names do.
           ispisImenaBrodova[i].transform.localPosition = new Vector3((float)pozicijaBrodaX[i], (float)(pozicijaBrodaY[i] - 140), 0f);           
       } 
                    
       // The ship album has a fixed count of 60, so brodoviAlbum, brodoviAlbumSilueta and their
       // prefab and position arrays each need at least 60 entries.
       for(int i = 0; i < 60; i++)
       {
            brodoviAlbum[i].transform.localScale = new Vector3(1f, 1f, 1f);
            brodoviAlbumSilueta[i].transform.localScale = new Vector3(1f, 1f, 1f);
       }

       //....Zivotinje & Brodovi: Level Finished. Dobijena Slika.
       levelFinishedDobijenaSlikaPozadina = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaPozadina[0], new Vector3(0f, 60f, 0f), Quaternion.identity);
       // The OK button and the text share y -178 and differ only in their x constants.
       levelFinishedDobijenaSlikaOK = (GameObject)Instantiate(mustraLevelFinishedDobijenaSlikaOK[0], new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X, -178, 0f), Quaternion.identity);
       levelFinishedIspisTextaYouGotAPicture.transform.localPosition = new Vector3(LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X, -178, 0f);               
    }

}
