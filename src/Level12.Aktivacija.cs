/*
 * Shows, hides and fades out the objects of Level12, and rebuilds the level's progress counters
 * from the current player's found and searched flags. LevelAktiviraj turns on the scene and the
 * HUD, shows only the items, hearts and anchors not yet found, and, when cheat mode is on, the
 * circles around them. LevelDeaktiviraj hides every object, clears the result texts and sets
 * sorting orders back to 1. LevelZatamni sets the colors to transparent black. The zoom helpers
 * come in pairs: the Pocetna method resets the zoom timer and raises a flag, and the matching
 * Krajnja method stores the reached positions as the enlarged coordinates, then clears the flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

    public partial class Level12 : MonoBehaviour
    {      
        /// <summary>
        /// Item arrays are split by index. Entries from 0 up to the playground count belong to the
        /// main picture, and the rest up to this total belong to the hidden location.
        /// </summary>
        private const int UKUPAN_BROJ_PREDMETA_UKLJUCUJUCI_I_SKRIVENU_LOKACIJU = UKUPAN_BROJ_PREDMETA;
        private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_PRIKAZUJU_U_PLAYGROUND = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;
        private const int BROJ_PREDMETA_KOJE_TRAZIMO = UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE;
        private const int MAX_POZICIJA_STAZE = UKUPAN_BROJ_SRCA;                 // 3 srca i 3 sidra
        private const int BROJ_ZVEZDICA_IZ_PORTA = MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE;
        /// <summary>
        /// Unlike the other counts this is a fixed literal rather than an alias. It bounds every
        /// loop over the pp star arrays, so those arrays need at least 10 entries.
        /// </summary>
        private const int BROJ_ZVEZDICA_IZ_PP_PORTA = 10;
        private const int BROJ_ZVEZDICA_KOJU_DATI_HINT_NADJE = BROJ_ZVEZDICA_ZA_HINT;
        private const float MAX_SIRINA_NON_SCALING_ISPIS_PREDMETA = SIRINA_ZA_ISPIS_IMENA_PREDMETA;
        /// <summary>
        /// Sizes the star-effect arrays for heart points. For example, 3 hearts and 2 stars per
        /// point give 3 * 2 * 2 = 12 entries to copy and hide.
        /// </summary>
        private const int BROJ_ZVEZDICA_ZA_EFEKAT_KADA_DOBIJEMO_POENE_SA_SRCA = UKUPAN_BROJ_SRCA * 2 * MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO;
        private const int BROJ_ZVEZDICA_ZA_EFEKAT_KADA_DOBIJEMO_POENE_SA_SIDRA = UKUPAN_BROJ_SIDRA * 2 * MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO;
        private const int UKUPAN_BROJ_ZIVOTINJA_PO_ZADATKU = UKUPAN_BROJ_ZIVOTINJA;

        /// <summary>
        /// Estimates the printed width of each item name from its character count alone, so every
        /// character counts the same, spaces included. Names wider than the limit are capped and
        /// get a scale below 1 so they fit. For example, with an average letter width of 20 and a
        /// limit of 300, a 20-character name gives 400, so the width becomes 300 and the scale 300
        /// / 400 = 0.75. An empty name gives width 0 and scale 1. Every name entry must be
        /// non-null, or the character loop throws.
        /// </summary>
        public void PostaviSkaliranjeIspisaPredmeta()
        {
            // Covers the hidden-location items too, so their names are measured along with the
            // main-picture names.
            for (int k = 0; k < UKUPAN_BROJ_PREDMETA_UKLJUCUJUCI_I_SKRIVENU_LOKACIJU; k++)
            {
                float sirina = 0;

                string s = imenaSvihPredmeta[k];
                foreach (char c in s)
                {
                    sirina = sirina + PROSECNA_SIRINA_SLOVA;
                }

                if (sirina > MAX_SIRINA_NON_SCALING_ISPIS_PREDMETA)
                {
                    sirinaIspisaPredmetaUPixelima[k] = MAX_SIRINA_NON_SCALING_ISPIS_PREDMETA;
                    // The ratio is always below 1 here, because sirina is strictly greater than
                    // the limit.
                    scaleIspisaPredmeta[k] = MAX_SIRINA_NON_SCALING_ISPIS_PREDMETA / sirina;
                }
                else
                {
                    sirinaIspisaPredmetaUPixelima[k] = sirina;
                    scaleIspisaPredmeta[k] = 1;
                }
            }
        }

        /// <summary>
        /// Restarting the timer at 0 makes the zoom animation run from its beginning. The flag
        /// tells the rest of the class that the main-picture zoom is in progress.
        /// </summary>
        public void PostaviPocetnuPozicjiuElemenataZumiranja()
        {
            timeOfAnimationZoomIn = 0;
            zumiranjeUkljuceno = true;
        }

        /// <summary>
        /// Ends the main-picture zoom. Every current position of items, points, the port, its
        /// stars, hearts, anchors and their star effects is copied into the matching UVECAN array.
        /// The background center is then moved into its enlarged fields and set to zero.
        /// </summary>
        public void PostaviKrajnjuPozicjiuElemenataZumiranja()
        {
            timeOfAnimationZoomIn = 0;

            // Only main-picture items are copied here. The hidden-location entries are handled by
            // PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija.
            for (int k =0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_PRIKAZUJU_U_PLAYGROUND; k++)
            {
                PREDMET_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXPredmeta[k];
                PREDMET_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYPredmeta[k];

                POEN_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXPoen[k];
                POEN_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYPoen[k];                
            }

            PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = aktuelnaPozicijaXPortaDoSkrivenePozadine;
            PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            for (int k = 0; k < BROJ_ZVEZDICA_IZ_PORTA; k++)
            {
                ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k] = trenutnaPozicijaXZvezdiceSkrivenePozadine[k];
                ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k] = trenutnaPozicijaYZvezdiceSkrivenePozadine[k];
            }
            for (int k = 0; k < BROJ_ZVEZDICA_IZ_PP_PORTA; k++)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[k] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[k];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[k] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[k];
            }

            // The point-star arrays are sized by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, the
            // same bound LevelDeaktiviraj uses for prikazZvezdicaPoen.
            for (int k = 0; k < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; k++)
            {
                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXZvezdicaPoen[k];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYZvezdicaPoen[k];
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                SRCE_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXSrca[k];
                SRCE_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYSrca[k];

                POEN_SRCE_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXPoenSrce[k];
                POEN_SRCE_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYPoenSrce[k];
            }

            for (int k = 0; k < BROJ_ZVEZDICA_ZA_EFEKAT_KADA_DOBIJEMO_POENE_SA_SRCA; k++)
            {
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXZvezdicaPoenSrce[k];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYZvezdicaPoenSrce[k];
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                SIDRO_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXSidra[k];
                SIDRO_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYSidra[k];

                POEN_SIDRO_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXPoenSidro[k];
                POEN_SIDRO_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYPoenSidro[k];
            }

            for (int k = 0; k < BROJ_ZVEZDICA_ZA_EFEKAT_KADA_DOBIJEMO_POENE_SA_SIDRA; k++)
            {
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXZvezdicaPoenSidro[k];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYZvezdicaPoenSidro[k];
            }

            // The center must be copied before it is zeroed below; in the other order the enlarged
            // center would always be 0.
            pozadinaCentarXOsaUvecan = pozadinaCentarXOsa;
            pozadinaCentarYOsaUvecan = pozadinaCentarYOsa;

            pozadinaCentarXOsa = 0;
            pozadinaCentarYOsa = 0;

            // Clearing the flag marks the zoom as finished, after all stored positions are in
            // place.
            zumiranjeUkljuceno = false;
        }

        /// <summary>
        /// The hidden-location counterpart of PostaviPocetnuPozicjiuElemenataZumiranja. It shares
        /// the same timer but sets its own flag.
        /// </summary>
        public void PostaviPocetnuPozicjiuElemenataZumiranjaSkrivenaLokacija()
        {
            timeOfAnimationZoomIn = 0;
            zumiranjeUkljucenoSkrivenaLokacija = true;
        }

        /// <summary>
        /// Ends the hidden-location zoom. It copies only the item and point positions in the
        /// hidden-location index range, then moves the hidden background center into its enlarged
        /// fields and zeroes it.
        /// </summary>
        public void PostaviKrajnjuPozicjiuElemenataZumiranjaSkrivenaLokacija()
        {
            timeOfAnimationZoomIn = 0;
            int k;

            // Starting at the playground count skips the main-picture items. If both counts were
            // equal, the loop would not run and only the center would be moved.
            for (k = UKUPAN_BROJ_PREDMETA_KOJI_SE_PRIKAZUJU_U_PLAYGROUND; k < UKUPAN_BROJ_PREDMETA_UKLJUCUJUCI_I_SKRIVENU_LOKACIJU; k++)
            {
                PREDMET_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXPredmeta[k];
                PREDMET_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYPredmeta[k];

                POEN_UVECAN_KOORDINATA_X[k] = aktuelnaPozicijaXPoen[k];
                POEN_UVECAN_KOORDINATA_Y[k] = aktuelnaPozicijaYPoen[k];
            }

            // As in the main-picture version, the center is saved before it is reset to 0.
            skrivenaPozadinaCentarXOsaUvecan = skrivenaPozadinaCentarXOsa;
            skrivenaPozadinaCentarYOsaUvecan = skrivenaPozadinaCentarYOsa;

            skrivenaPozadinaCentarXOsa = 0;
            skrivenaPozadinaCentarYOsa = 0;

            zumiranjeUkljucenoSkrivenaLokacija = false;
        }      

        /// <summary>
        /// Prepares the level for play from the current player's saved flags, where 1 means found
        /// or searched and 0 means not. cheatOn shows circles around unfound targets. cheatOnSwitch
        /// of 2 or more also forces the port to the hidden background to appear. The method also
        /// rebuilds the found counters and their "found / total" texts.
        /// </summary>
        public void LevelAktiviraj(bool cheatOn, int cheatOnSwitch)
        {
            // The score and time texts are placed at fixed local positions on every activation.
            textScore.transform.localPosition = new Vector3(-887f, 491f, 0f);
            textTime.transform.localPosition = new Vector3(582f, 491f, 0f);

            pozadina.SetActive(true);
            
            // The port is shown only when the hidden background still has an item to find.
            if (DaLiPostojiSkriveniPredmetUSkrivenojPozadini())
            {
                portDoSkrivenePozadine.SetActive(true);
            }
            else
            {
                portDoSkrivenePozadine.SetActive(false);
            }
            
            // This check runs after the port choice above, so in cheat mode with a switch of 2 or
            // more the port is shown even when the hidden background has nothing left. A lower
            // switch leaves the port as chosen above.
            if (cheatOn && cheatOnSwitch >= 2)
            {               
                krugZaVaranjePortaSkrivenePozadine.SetActive(true);
                portDoSkrivenePozadine.SetActive(true);
            }
            else
            {               
                krugZaVaranjePortaSkrivenePozadine.SetActive(false);
            }
            
            podlogaZaHint.SetActive(true);                        
            slikaZaHint.SetActive(true);           
            
            podlogaZaImenaPredmeta.SetActive(true);                                                            
            
            zoomIn.SetActive(true);
            zoomInSkrivenaLokacija.SetActive(false);
            backToMainMenu.SetActive(true);
            albumZivotinja.SetActive(true);
            albumBrodova.SetActive(true);
            score.SetActive(true);
            time.SetActive(true);
            
            // Found items stay hidden. Unfound items show in their normal form, and their
            // predmetiCeli version is always off here.
            for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_PRIKAZUJU_U_PLAYGROUND; k++)
            {               
                if (currentPlayerDaLiJeNadjenDatiPredmet[k] == 1)
                {
                    predmeti[k].SetActive(false);
                    predmetiCeli[k].SetActive(false);
                }
                else
                {
                    predmeti[k].SetActive(true);
                    predmetiCeli[k].SetActive(false);
                }

                // Each item's cheat circle is switched off first, so a circle left over from an
                // earlier activation cannot stay on for an item that no longer qualifies.
                krugZaVaranje[k].SetActive(false);

                // A cheat circle appears only for an item that is searched for, not yet found, and
                // whose index is in the first BROJ_PREDMETA_KOJE_TRAZIMO entries of
                // nizIndexaDaLiSeTraziDatiPredmet. If the index is listed more than once, the
                // circle is simply turned on again.
                if (cheatOn)
                {
                    if(currentPlayerDaLiSeTraziDatiPredmet[k] == 1)
                    {
                        if(currentPlayerDaLiJeNadjenDatiPredmet[k] == 0)
                        {
                            for (int l = 0; l < BROJ_PREDMETA_KOJE_TRAZIMO; l++)
                            {
                                if(nizIndexaDaLiSeTraziDatiPredmet[l] == k)
                                {
                                    krugZaVaranje[k].SetActive(true);
                                }
                            }
                        }
                    }
                }                
            }
                        
            // Anchor circles are reset and then shown in cheat mode for each anchor not yet found.
            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                krugZaVaranjeSidro[k].SetActive(false);

                if (cheatOn)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSidro[k] == 0)
                    {
                        krugZaVaranjeSidro[k].SetActive(true);
                    }
                }
            }

            // Only unfound hearts are switched on. Found hearts keep whatever active state they
            // had, which after LevelDeaktiviraj is hidden.
            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                if (currentPlayerDaLiJeNadjenoDatoSrce[k] == 0)
                {
                    srce[k].SetActive(true);
                    srceCelo[k].SetActive(false);
                }
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                // Heart circles follow the same rule as anchor circles: off by default, and on in
                // cheat mode for each heart not yet found.
                krugZaVaranjeSrce[k].SetActive(false);

                if (cheatOn)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSrce[k] == 0)
                    {
                        krugZaVaranjeSrce[k].SetActive(true);
                    }
                }
            }

            // As with hearts, found anchors are left untouched and so stay hidden after
            // LevelDeaktiviraj.
            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                if (currentPlayerDaLiJeNadjenoDatoSidro[k] == 0)
                {
                    sidro[k].SetActive(true);
                    sidroCelo[k].SetActive(false);
                }
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                krugZaVaranjeSidro[k].SetActive(false);
                
                if (cheatOn)
                {
                    if (currentPlayerDaLiJeNadjenoDatoSidro[k] == 0)
                    {
                        krugZaVaranjeSidro[k].SetActive(true);
                    }
                }
            }

            // The hint marker is shown only when the hint charge has reached its total. After
            // PostaviTrenutnoVremePunjenjaHint(false) this is always true.
            if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
            {               
                hintHint.SetActive(true);
            }
            else
            {
                hintHint.SetActive(false);
            }

            slikaZaIspisPredmeta.SetActive(true);
            slikaZaIspisPredmetaKadaPadaju.SetActive(true);
            slikaZaIspisPreostalogBrojaPredmeta.SetActive(true);
            slikaZaOstaleTextoveULevelu.SetActive(true);

            // Hint stars for both locations start hidden on each activation.
            for (int k = 0; k < BROJ_ZVEZDICA_KOJU_DATI_HINT_NADJE; k++)
            {
                zvezdicaZaHint[k].SetActive(false);
                zvezdicaZaHintSkriveneLokacije[k].SetActive(false);
            }

            // The count walks every item, including the hidden location, and is shown against the
            // literal 15. For example, 4 found items give "4", then the slash string, then "15".
            brojNadjenihPredmetaUOvomLevelu = 0;

            for (int k =0; k < UKUPAN_BROJ_PREDMETA_UKLJUCUJUCI_I_SKRIVENU_LOKACIJU; k++)
            {
                if(currentPlayerDaLiJeNadjenDatiPredmet[k] == 1)
                {
                    brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaUOvomLevelu + 1;
                }
            }

            // Counter text slots are fixed by index: 2 is items, 0 is hearts and 3 is anchors.
            // Slot 1 is not written here.
            ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu)
            + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);

            brojNadjenihSrcaUOvomLevelu = 0;
            for(int k =0; k < MAX_POZICIJA_STAZE; k++)
            {
                if(currentPlayerDaLiJeNadjenoDatoSrce[k] == 1)
                {
                    brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaUOvomLevelu + 1;
                }
            }
            // The number of animated animals starts equal to the number of hearts already found.
            brojAnimiranihZivotinjaUOvomLevelu = brojNadjenihSrcaUOvomLevelu;
            ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu)
            + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(MAX_POZICIJA_STAZE);

            brojNadjenihSidraUOvomLevelu = 0;
            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                if (currentPlayerDaLiJeNadjenoDatoSidro[k] == 1)
                {
                    brojNadjenihSidraUOvomLevelu = brojNadjenihSidraUOvomLevelu + 1;
                }
            }

            ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu)
            + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(MAX_POZICIJA_STAZE);
            
            // The first brojNadjenihSidraUOvomLevelu anchor markers are shown. For example, 2
            // found anchors turn on indices 0 and 1 and leave index 2 as it was.
            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                if(brojNadjenihSidraUOvomLevelu > k)
                {
                    prikazSidraZaBrodove[k].SetActive(true);
                }
            }            

            // The watch-out state is cleared, so a new activation starts with it off.
            watchOutJeAktiviran = false;
        }
        /// <summary>
        /// A new game refills the hint charge to its total. A continued game keeps the charge it
        /// had.
        /// </summary>
        public void PostaviTrenutnoVremePunjenjaHint(bool nastavljaSePrethodnaIgra)
        {
            if (nastavljaSePrethodnaIgra == false)
            {
                trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;               
            }         
        }

        /// <summary>
        /// Hides every object the level uses, across the main picture, the hidden location,
        /// dialogs, albums and result screens, so nothing stays visible after leaving.
        /// </summary>
        public void LevelDeaktiviraj()
        {
            pozadina.SetActive(false);
            podlogaZaHint.SetActive(false);
            hintHint.SetActive(false);
            podlogaZaImenaPredmeta.SetActive(false);
            zoomIn.SetActive(false);
            zoomInSkrivenaLokacija.SetActive(false);
            backToMainMenu.SetActive(false);
            albumZivotinja.SetActive(false);
            albumBrodova.SetActive(false);
            score.SetActive(false);
            time.SetActive(false);

            // The hidden-background objects are hidden here, though LevelAktiviraj never turns
            // them on, so a visit to the hidden location cannot leave them visible.
            portDoSkrivenePozadine.SetActive(false);
            krugZaVaranjePortaSkrivenePozadine.SetActive(false);
            skrivenaPozadina.SetActive(false);
            okvirSkrivenePozadine.SetActive(false);
            for (int k = 0; k < BROJ_ZVEZDICA_IZ_PORTA; k++)
            {
                zvezdiceZaPortDoSkrivenePozadine[k].SetActive(false);
            }
            for (int k = 0; k < BROJ_ZVEZDICA_IZ_PP_PORTA; k++)
            {
                ppZvezdiceZaPortDoSkrivenePozadine[k].SetActive(false);
            }

            // The item loops run over the full range, including hidden-location items. Sorting
            // orders go back to 1, undoing any order raised during play.
            for (int k = 0; k < UKUPAN_BROJ_PREDMETA_UKLJUCUJUCI_I_SKRIVENU_LOKACIJU; k++)
            {
                predmeti[k].SetActive(false);
                predmeti[k].GetComponent<Renderer>().sortingOrder = 1;
                predmetiCeli[k].SetActive(false);
                predmetiCeli[k].GetComponent<Renderer>().sortingOrder = 1;
            }

            for (int k = 0; k < UKUPAN_BROJ_PREDMETA_UKLJUCUJUCI_I_SKRIVENU_LOKACIJU; k++)
            {
                krugZaVaranje[k].SetActive(false);
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                srce[k].SetActive(false);
                srceCelo[k].SetActive(false);
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                krugZaVaranjeSrce[k].SetActive(false);
                
            }

            // Animals are indexed by the per-task count, while the album loops below use the
            // totals over all animals and ships.
            for(int k =0; k < UKUPAN_BROJ_ZIVOTINJA_PO_ZADATKU; k++)
            {
                zivotinje[k].SetActive(false);
            }

            for(int k =0; k < MAX_POZICIJA_STAZE; k++)
            {
                sidro[k].SetActive(false);
                sidroCelo[k].SetActive(false);
                prikazSidraZaBrodove[k].SetActive(false);
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                krugZaVaranjeSidro[k].SetActive(false);
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                brodovi[k].SetActive(false);
            }

            for (int k = 0; k < BROJ_PREDMETA_KOJE_TRAZIMO; k++)
            {
                podlogaZaPrikazPredmeta[k].SetActive(false);
            }        

            slikaZaIspisPredmeta.SetActive(false);
            slikaZaIspisPredmetaKadaPadaju.SetActive(false);
            slikaZaIspisPreostalogBrojaPredmeta.SetActive(false);
            slikaZaOstaleTextoveULevelu.SetActive(false);

            slikaZaHint.SetActive(false);

            // Hint stars get their sorting order reset along with being hidden, like items and
            // points.
            for (int k = 0; k < BROJ_ZVEZDICA_KOJU_DATI_HINT_NADJE; k++)
            {
                zvezdicaZaHint[k].SetActive(false);
                zvezdicaZaHint[k].GetComponent<Renderer>().sortingOrder = 1;
                zvezdicaZaHintSkriveneLokacije[k].SetActive(false);
                zvezdicaZaHintSkriveneLokacije[k].GetComponent<Renderer>().sortingOrder = 1;
            }

            // Point displays for both locations share one index range, the full item count.
            for (int k = 0; k < UKUPAN_BROJ_PREDMETA_UKLJUCUJUCI_I_SKRIVENU_LOKACIJU; k++)
            {
                prikazPoena[k].SetActive(false);
                prikazPoenaSkrivenaLokacija[k].SetActive(false);
                prikazPoena[k].GetComponent<Renderer>().sortingOrder = 1;
                prikazPoenaSkrivenaLokacija[k].GetComponent<Renderer>().sortingOrder = 1;
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                prikazPoenaSrce[k].SetActive(false);
                prikazPoenaSrce[k].GetComponent<Renderer>().sortingOrder = 1;
            }            

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                prikazPoenaSidro[k].SetActive(false);
                prikazPoenaSidro[k].GetComponent<Renderer>().sortingOrder = 1;
            }

            for (int k = 0; k < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; k++)
            {
                prikazZvezdicaPoen[k].SetActive(false);
                prikazZvezdicaPoenSkrivenaLokacija[k].SetActive(false);
            }

            for (int k = 0; k < BROJ_ZVEZDICA_ZA_EFEKAT_KADA_DOBIJEMO_POENE_SA_SRCA; k++)
            {
                prikazZvezdicaPoenSrce[k].SetActive(false);
            }

            for (int k = 0; k < BROJ_ZVEZDICA_ZA_EFEKAT_KADA_DOBIJEMO_POENE_SA_SIDRA; k++)
            {
                prikazZvezdicaPoenSidro[k].SetActive(false);
            }

            leaveCurrentLevelPozadina.SetActive(false);
            leaveCurrentLevelPozadinaSkrivenaLokacija.SetActive(false);
            leaveCurrentLevelYes.SetActive(false);
            leaveCurrentLevelYesSkrivenaLokacija.SetActive(false);
            leaveCurrentLevelNo.SetActive(false);
            leaveCurrentLevelNoSkrivenaLokacija.SetActive(false);

            timesUpPozadina.SetActive(false);
            timesUpPozadinaSkrivenaLokacija.SetActive(false);
            timesUpTryAgain.SetActive(false);
            timesUpTryAgainSkrivenaLokacija.SetActive(false);

            levelFinishedPozadina.SetActive(false);
            levelFinishedZvezdicaPredmetiGhost.SetActive(false);
            levelFinishedZvezdicaSrceGhost.SetActive(false);
            levelFinishedZvezdicaSidroGhost.SetActive(false);
            levelFinishedZvezdicaPredmeti.SetActive(false);
            levelFinishedZvezdicaSrce.SetActive(false);
            levelFinishedZvezdicaSidro.SetActive(false);
            levelFinishedContinue.SetActive(false);

            watchOutPozadina.SetActive(false);
            watchOutPozadinaSkrivenaLokacija.SetActive(false);
            watchOutOK.SetActive(false);
            watchOutOKSkrivenaLokacija.SetActive(false);
            watchOutStrelica.SetActive(false);
            watchOutStrelicaSkrivenaLokacija.SetActive(false);

            relaxedModePozadina.SetActive(false);
            relaxedModePozadinaSkrivenaLokacija.SetActive(false);
            relaxedModeOK.SetActive(false);
            relaxedModeOKSkrivenaLokacija.SetActive(false);
            relaxedModeToggleSkrivenaLokacija.SetActive(false);
            slikaZaLevelTimedRelaxedMode.SetActive(false);

            for (int k = 0; k < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; k++)
            {
                zvezdicaScore[k].SetActive(false);
            }
            for (int k = 0; k < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; k++)
            {
                zvezdicaTime[k].SetActive(false);
            }

            // Result texts are emptied, so the next completed level starts with blank fields.
            textLevelCompletedPoints.text = string.Empty;
            textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
            textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
            textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
            textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;
            slikaZaTextLevelCompleted.SetActive(false);
            slikaZaMenijeULevelu.SetActive(false);
            slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);

            klikUPrazno.SetActive(false);
            klikUPraznoSkriveneLokacije.SetActive(false);

            podlogaZaPrikazZivotinja.SetActive(false);
            zivotinjeStrelicaPrevious.SetActive(false);
            zivotinjeStrelicaNext.SetActive(false);
            zivotinjeBack.SetActive(false);
            slikaZaIspisImenaZivotinja.SetActive(false);
            // Both the full and the silhouette album entry are hidden for every animal.
            for(int k =0; k < UKUPAN_BROJ_SVIH_ZIVOTINJA; k++)
            {
                zivotinjeAlbum[k].SetActive(false);
                zivotinjeAlbumSilueta[k].SetActive(false);
            }

            podlogaZaPrikazBrodova.SetActive(false);
            brodoviStrelicaPrevious.SetActive(false);
            brodoviStrelicaNext.SetActive(false);
            brodoviBack.SetActive(false);
            slikaZaIspisImenaBrodova.SetActive(false);
            // The ship album is cleared the same way as the animal album, for every ship.
            for (int k = 0; k < UKUPAN_BROJ_SVIH_BRODOVA; k++)
            {
                brodoviAlbum[k].SetActive(false);
                brodoviAlbumSilueta[k].SetActive(false);
            }

            levelFinishedDobijenaSlikaPozadina.SetActive(false);
            levelFinishedDobijenaSlikaOK.SetActive(false);
            levelFinishedSlikaZaPrikazSlike.SetActive(false);            
        }

        /// <summary>
        /// Resets the fade-in timer so the fade-in can run again from its start.
        /// </summary>
        public void SetTimeOfAnimationFadeInToZero()
        {
            timeOfAnimationFadeIn = 0;
        }

        /// <summary>
        /// Sets the color, including alpha, of the level's renderers, hint images and texts to 0.
        /// The objects stay active but become fully transparent.
        /// </summary>
        public void LevelZatamni()
        {           

            // Renderer.material returns an instance owned by this renderer, so only this object's
            // color changes, not other users of the shared material.
            pozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            podlogaZaHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            hintHint.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            podlogaZaImenaPredmeta.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            zoomIn.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            albumZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            albumBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            score.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            time.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            portDoSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            krugZaVaranjePortaSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            skrivenaPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            okvirSkrivenePozadine.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

            for (int k = 0; k < BROJ_ZVEZDICA_IZ_PORTA; k++)
            {
                zvezdiceZaPortDoSkrivenePozadine[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            for (int k = 0; k < BROJ_ZVEZDICA_IZ_PP_PORTA; k++)
            {
                ppZvezdiceZaPortDoSkrivenePozadine[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            // GetComponentsInChildren without includeInactive skips inactive children, so only
            // active hint images are made transparent. The array is kept in the images field.
            images = slikaZaHint.GetComponentsInChildren<Image>();
            foreach (Image oneImage in images)
            {
                oneImage.color = new Color(0f, 0f, 0f, 0f);
            }

            // Only main-picture items are made transparent here; hidden-location items keep their
            // color.
            for (int k =0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_PRIKAZUJU_U_PLAYGROUND; k++)
            {
                predmeti[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                predmetiCeli[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            for (int k = 0; k < UKUPAN_BROJ_PREDMETA_KOJI_SE_PRIKAZUJU_U_PLAYGROUND; k++)
            {
                krugZaVaranje[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                krugZaVaranjeSrce[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                krugZaVaranjeSidro[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            for (int k =0; k < BROJ_PREDMETA_KOJE_TRAZIMO; k++)
            {
                ispisPredmeta[k].color = new Color(0f, 0f, 0f, 0f);
                podlogaZaPrikazPredmeta[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            // The counter text array is read at four fixed slots, 0 to 3, so it needs at least
            // four entries.
            for (int k = 0; k < 4; k++)
            {
                ispisPreostalogBrojaPredmeta[k].color = new Color(0f, 0f, 0f, 0f);
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                srce[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                srceCelo[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);                
            }

            for (int k = 0; k < MAX_POZICIJA_STAZE; k++)
            {
                sidro[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                sidroCelo[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

                // Each anchor's marker is made transparent in the same loop as the anchor, since
                // both use the same index range.
                prikazSidraZaBrodove[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            for (int k = 0; k < UKUPAN_BROJ_ZIVOTINJA_PO_ZADATKU; k++)
            {
                zivotinje[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            for(int k =0; k < MAX_POZICIJA_STAZE; k++)
            {
                brodovi[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            for (int k = 0; k < BROJ_ZVEZDICA_KOJU_DATI_HINT_NADJE; k++)
            {
                zvezdicaZaHint[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
                zvezdicaZaHintSkriveneLokacije[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            }

            // Score and time texts are UI text colors, not renderer materials, so they are set
            // directly.
            textScore.color = new Color(0f, 0f, 0f, 0f);

            textTime.color = new Color(0f, 0f, 0f, 0f);
        }
    }
