/*
 * Runs three frame-by-frame zoom animations: the main background and everything on it zooming in,
 * the same set zooming back out to normal, and the hidden background with its objects zooming in.
 * Each method is called once per frame. It adds Time.deltaTime to the shared timer
 * timeOfAnimationZoomIn and turns the elapsed fraction of 0.5 s into a scale factor. It then
 * computes positions into the aktuelnaPozicija and trenutnaPozicija arrays and writes them, with
 * the scale, into the objects' local transforms. None of the methods resets that timer, so it must
 * be zeroed before each new animation.
 */
using UnityEngine;

public partial class Level09 : MonoBehaviour
    {
        // Trajanje zumiranja (s) i koliko se uvecava, kao u ostalim nivoima: od 1 do 2 za 0.5 s.
        private const float TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE = 0.5f;
        /// <summary>
        /// Extra scale reached at the end of a zoom-in, so the peak factor is 1 + UVECAVANJE. Both
        /// clamps and every zoom formula below depend on it, so changing it changes the peak size
        /// of the backgrounds, objects and stars alike.
        /// </summary>
        private const float UVECAVANJE = 1f;
        /// <summary>
        /// Start index for the object loops. Each loop covers NUMBER_OF_PREDMETI entries from here,
        /// so every per-object array must hold at least FIRST_PREDMET + NUMBER_OF_PREDMETI
        /// elements.
        /// </summary>
        private const int FIRST_PREDMET = 0;
        /// <summary>
        /// Bounds the object loops in both main zoom methods. It is taken from the level's count of
        /// objects in the main picture.
        /// </summary>
        private const int NUMBER_OF_PREDMETI = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI;
        private const int FIRST_SRCE = 0;
        /// <summary>
        /// Three srce objects starting at index 0, so the srce arrays and their coordinate arrays
        /// need at least three entries each.
        /// </summary>
        private const int NUMBER_OF_SRCE = 3;
        private const int FIRST_SIDRO = 0;
        /// <summary>
        /// Three sidro objects starting at index 0, so the sidro arrays and their coordinate arrays
        /// need at least three entries each.
        /// </summary>
        private const int NUMBER_OF_SIDRO = 3;
        /// <summary>
        /// Number of zvezdiceZaPortDoSkrivenePozadine entries moved with the portal. Their
        /// coordinate and scale arrays must be at least this long.
        /// </summary>
        private const int NUMBER_OF_ZVEZDICE_ZA_PORTAL = 30;
        /// <summary>
        /// Number of entries in the separate pp star group. That group has its own coordinate and
        /// scale arrays of at least this length.
        /// </summary>
        private const int NUMBER_OF_ZVEZDICE_ZA_PP_PORTAL = 10;

        // Funkcija sluzi za animaciju uvecavanja pozadine
        public bool AnimirajUvecavanjeElemenata()
        {
            // Becomes true only on the call where the accumulated time passes the duration. The
            // caller reads it to learn that the zoom-in has finished.
            bool krajAnimacije = false;

            // Time accumulates across calls, so the animation follows real elapsed time rather
            // than a fixed step per frame. The field is shared with the other two methods.
            timeOfAnimationZoomIn += Time.deltaTime;
            // The comparison is strict. If the sum lands exactly on 0.5, the scale is already at
            // its peak but false is returned; the next call adds more time, clamps and returns
            // true.
            if (timeOfAnimationZoomIn > TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE)
            {
                timeOfAnimationZoomIn = TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE;
                krajAnimacije = true;
            }
            // The factor grows linearly with time. After 0.25 s the ratio is 0.5 and the factor is
            // 1 + 1 * 0.5 = 1.5; at 0.5 s it is 2.
            vrednostZumiranja = 1 + UVECAVANJE * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            // Caps the factor at its peak, which is the formula's value when the ratio is 1.
            if (vrednostZumiranja > UVECAVANJE + 1)
            {
                vrednostZumiranja = UVECAVANJE + 1;
            }

            // Each stored base coordinate is multiplied by the same factor, which zooms about the
            // parent's local origin. An object stored at (2, -1) lands at (3, -1.5) when the
            // factor is 1.5. The prikazPoena coordinates scale the same way, so they keep their
            // spacing relative to their object.
            for (int i = FIRST_PREDMET; i < FIRST_PREDMET + NUMBER_OF_PREDMETI; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] = vrednostZumiranja * POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = vrednostZumiranja * POEN_KOORDINATA_Y[i];
            }
            // Za one koji cekiraju da li je objekat srce
            for (int i = FIRST_SRCE; i < FIRST_SRCE + NUMBER_OF_SRCE; i++)
            {
                // Same scaling for the three srce objects and the matching prikazPoenaSrce
                // coordinates.
                aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
            }
            // Za one koji cekiraju da li je objekat sidro
            for (int i = FIRST_SIDRO; i < FIRST_SIDRO + NUMBER_OF_SIDRO; i++)
            {
                // Same scaling for the three sidro objects and the matching prikazPoenaSidro
                // coordinates.
                aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
            }

            //Za skrivenu pozadinu (pocetak)
            aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
            // The portal is a single point, so it is scaled directly rather than in a loop.
            aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

            // Star positions are only computed here. Their sizes are applied when the transforms
            // are written below.
            for (int i = 0; i < NUMBER_OF_ZVEZDICE_ZA_PORTAL; i++)
            {
                trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
            }

            // The pp star group is handled exactly like the first group, using its own coordinate
            // arrays.
            for (int i = 0; i < NUMBER_OF_ZVEZDICE_ZA_PP_PORTAL; i++)
            {
                ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
            }
            //Za skrivenu pozadinu (kraj)

            pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // Each object, its predmetiCeli counterpart and its krugZaVaranje share one position
            // and one scale, so they stay stacked as the scene grows. Z is always 0.
            for (int i = FIRST_PREDMET; i < FIRST_PREDMET + NUMBER_OF_PREDMETI; i++)
            {
                predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
                predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
                predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
                krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
                prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                // The prikazPoenaSkrivenaLokacija copy sits at the prikazPoena position, shifted
                // right by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
                // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Its size comes from
                // vrednostZumiranjaSkrivenaLokacija, which this method does not change, so the
                // copy moves with the main zoom but keeps the hidden-location size.
                prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                    aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            }
            // Za one koji cekiraju da li je objekat srce
            for (int i = FIRST_SRCE; i < FIRST_SRCE + NUMBER_OF_SRCE; i++)
            {
                // The srce objects, srceCelo, krugZaVaranjeSrce and prikazPoenaSrce are written
                // the same way as the main objects.
                srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
                srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
                srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
                krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
                prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            }
            // Za one koji cekiraju da li je objekat sidro
            for (int i = FIRST_SIDRO; i < FIRST_SIDRO + NUMBER_OF_SIDRO; i++)
            {
                // The sidro objects, sidroCelo, krugZaVaranjeSidro and prikazPoenaSidro are
                // written the same way as the main objects.
                sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
                sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
                sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
                krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
                prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            }

            //Za skrivenu pozadinu (pocetak)
            portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
            portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            // krugZaVaranjePortaSkrivenePozadine follows the portal exactly, taking the same
            // position and scale.
            krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
            krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            for (int i = 0; i < NUMBER_OF_ZVEZDICE_ZA_PORTAL; i++)
            {
                zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                // A star's size is its own base scale times the zoom factor. A star with scale 0.4
                // is drawn at 0.6 when the factor is 1.5, so stars of different sizes stay in
                // proportion.
                zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
                                                                                       vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
            }

            for (int i = 0; i < NUMBER_OF_ZVEZDICE_ZA_PP_PORTAL; i++)
            {
                ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                                                                                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                // The pp stars also multiply their own base scale from
                // ppScaleZvezdiceSkrivenePozadine by the factor.
                ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                                                                                         vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
            }
            //Za skrivenu pozadinu (kraj)

            return krajAnimacije;
        }

        // Funkcija sluzi za animaciju umanjenja pozadine do normale
        public bool AnimirajUmanjenjeDoNormaleElemenata()
        {
            // Returns true on the call where the zoom-out completes. Like the zoom-in, it needs
            // timeOfAnimationZoomIn reset before the first call.
            bool krajAnimacije = false;
            // The background position is computed here, unlike the zoom-in, which only scales the
            // background. The background therefore moves from its zoomed centre back to its normal
            // centre.
            float aktuelnaPozicijaPozadineX = 0;
            float aktuelnaPozicijaPozadineY = 0;

            // Advances the same shared timer the zoom-in uses.
            timeOfAnimationZoomIn += Time.deltaTime;
            // As in the zoom-in, true is returned only once the sum is strictly above 0.5.
            if (timeOfAnimationZoomIn > TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE)
            {
                timeOfAnimationZoomIn = TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE;
                krajAnimacije = true;
            }
            // Mirror of the zoom-in factor. It is 2 at the start, 2 - 1 * 0.5 = 1.5 after 0.25 s,
            // and 1 at 0.5 s.
            vrednostZumiranja = UVECAVANJE + 1 - UVECAVANJE * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);

            // Keeps the factor from dropping below normal size.
            if (vrednostZumiranja < 1)
            {
                vrednostZumiranja = 1;
            }

            // Positions here do not come from the factor. Each is interpolated from its stored
            // zoomed coordinate in the UVECAN arrays toward its base coordinate by the elapsed
            // fraction. With a zoomed x of 4, a base x of 2 and 0.25 s elapsed, x = 4 + (2 - 4) *
            // 0.5 = 3.
            for (int i = FIRST_PREDMET; i < FIRST_PREDMET + NUMBER_OF_PREDMETI; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            }
            // Za one koji cekiraju da li je objekat srce
            for (int i = FIRST_SRCE; i < FIRST_SRCE + NUMBER_OF_SRCE; i++)
            {
                // The srce objects and their prikazPoenaSrce coordinates are interpolated the same
                // way, from their UVECAN arrays.
                aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (POEN_SRCE_KOORDINATA_X[i] - POEN_SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (POEN_SRCE_KOORDINATA_Y[i] - POEN_SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            }
            // Za one koji cekiraju da li je objekat sidro
            for (int i = FIRST_SIDRO; i < FIRST_SIDRO + NUMBER_OF_SIDRO; i++)
            {
                // The sidro objects and their prikazPoenaSidro coordinates are interpolated the
                // same way, from their UVECAN arrays.
                aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            }

            //Za skrivenu pozadinu (pocetak)
            aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            // Together with the line above, moves the portal from its zoomed point to its base
            // point by the same fraction.
            aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            // Stars are interpolated like the objects. They are not included in the final snap
            // below, so they end at the interpolation result for a ratio of 1.
            for (int i = 0; i < NUMBER_OF_ZVEZDICE_ZA_PORTAL; i++)
            {
                trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            }
            // The pp star group is interpolated the same way, from its own zoomed and base arrays.
            for (int i = 0; i < NUMBER_OF_ZVEZDICE_ZA_PP_PORTAL; i++)
            {
                ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
                ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            }
            //Za skrivenu pozadinu (kraj)

            aktuelnaPozicijaPozadineX = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            // The background centre moves from pozadinaCentarXOsaUvecan and
            // pozadinaCentarYOsaUvecan to pozadinaCentarXOsa and pozadinaCentarYOsa. These fields
            // are only read here, so they must already hold the zoomed and normal centres before
            // the zoom-out starts.
            aktuelnaPozicijaPozadineY = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);

            // On the final call, positions are set to the exact base coordinates, so the rest
            // layout does not depend on rounding in the interpolation.
            if (krajAnimacije == true)
            {
                for (int i = FIRST_PREDMET; i < FIRST_PREDMET + NUMBER_OF_PREDMETI; i++)
                {
                    aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                    aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                    aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                    aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
                }
                // Za srca
                for (int i = FIRST_SRCE; i < FIRST_SRCE + NUMBER_OF_SRCE; i++)
                {
                    aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
                    aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
                    aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
                    aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
                }
                // Za sidra
                for (int i = FIRST_SIDRO; i < FIRST_SIDRO + NUMBER_OF_SIDRO; i++)
                {
                    aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
                    aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
                    aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
                    aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
                }

                //Za skrivenu pozadinu (pocetak)
                aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
                aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
                //Za skrivenu pozadinu (kraj)

                aktuelnaPozicijaPozadineX = pozadinaCentarXOsa;
                // The background centre is snapped as well. Its scale needs no snap because the
                // factor is already clamped to exactly 1.
                aktuelnaPozicijaPozadineY = pozadinaCentarYOsa;
            }

            // Both the scale and the position of the background are written on every call of the
            // zoom-out.
            pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            pozadina.transform.localPosition = new Vector3(aktuelnaPozicijaPozadineX, aktuelnaPozicijaPozadineY, 0);

            // Objects, their predmetiCeli counterparts, their prikazPoena and their krugZaVaranje
            // are written with shared positions and the current factor.
            for (int i = FIRST_PREDMET; i < FIRST_PREDMET + NUMBER_OF_PREDMETI; i++)
            {
                predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
                predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
                predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
                prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                // As in the zoom-in, the prikazPoenaSkrivenaLokacija copy is offset from the
                // prikazPoena position and sized with vrednostZumiranjaSkrivenaLokacija rather
                // than the main factor.
                prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                    aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
                krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            }
            // Za one koji cekiraju da li je objekat srce
            for (int i = FIRST_SRCE; i < FIRST_SRCE + NUMBER_OF_SRCE; i++)
            {
                // The srce group is written the same way, with each krugZaVaranjeSrce placed on
                // its srce.
                srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
                srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
                srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
                prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
                krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            }
            // Za one koji cekiraju da li je objekat sidro
            for (int i = FIRST_SIDRO; i < FIRST_SIDRO + NUMBER_OF_SIDRO; i++)
            {
                // The sidro group is written the same way, with each krugZaVaranjeSidro placed on
                // its sidro.
                sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
                sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
                sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
                prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
                krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            }

            //Za skrivenu pozadinu (pocetak)
            portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
            // The portal scale follows the main factor, which at the end is exactly 1.
            portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
            // krugZaVaranjePortaSkrivenePozadine takes the same position and scale as the portal.
            krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            for (int i = 0; i < NUMBER_OF_ZVEZDICE_ZA_PORTAL; i++)
            {
                zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                // Star sizes return to their base scales as the factor falls to 1.
                zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
                                                                                       vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
            }

            for (int i = 0; i < NUMBER_OF_ZVEZDICE_ZA_PP_PORTAL; i++)
            {
                ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                                                                                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                // The pp stars shrink back to their own base scales in the same way.
                ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                                                                                         vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
            }
            //Za skrivenu pozadinu (kraj)

            return krajAnimacije;
        }


        // Funkcija sluzi za animaciju uvecavanja skrivene pozadine
        public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
        {
            // Uses the same timer as the main zoom methods but its own factor,
            // vrednostZumiranjaSkrivenaLokacija. Any of those methods called in the same frames
            // would also advance the shared timer.
            bool krajAnimacije = false;

            // The hidden-location zoom also lasts 0.5 s and ends on the call where the time passes
            // that limit.
            timeOfAnimationZoomIn += Time.deltaTime;
            if (timeOfAnimationZoomIn > TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE)
            {
                timeOfAnimationZoomIn = TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE;
                krajAnimacije = true;
            }
            // Same linear growth as the main zoom-in: 1.5 after 0.25 s and 2 at the end. It is
            // stored in the hidden-location factor only.
            vrednostZumiranjaSkrivenaLokacija = 1 + UVECAVANJE * (timeOfAnimationZoomIn / TIME_ANIMACIJE_ZA_KLIK_NA_ELEMENTE);
            // Caps the hidden-location factor at 1 + UVECAVANJE.
            if (vrednostZumiranjaSkrivenaLokacija > UVECAVANJE + 1)
            {
                vrednostZumiranjaSkrivenaLokacija = UVECAVANJE + 1;
            }

            // Only objects 30 to 39 are handled, and those bounds are written directly rather than
            // taken from the constants. The object, coordinate and prikazPoena arrays must
            // therefore hold at least 40 entries.
            for (int i = 30; i < 40; i++) //Skriveni predmeti
            {
                aktuelnaPozicijaXPredmeta[i] = (vrednostZumiranjaSkrivenaLokacija) * PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = (vrednostZumiranjaSkrivenaLokacija) * PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] =     ((vrednostZumiranjaSkrivenaLokacija)* POEN_KOORDINATA_X[i]);
                aktuelnaPozicijaYPoen[i] =     (vrednostZumiranjaSkrivenaLokacija) * POEN_KOORDINATA_Y[i];
            }

            // Only the hidden background is scaled; the main background is not touched.
            skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            for (int i = 30; i < 40; i++) //Skriveni predmeti
            {
                // Hidden objects are scaled about the origin and then shifted right by
                // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. If that offset were 10, a stored x of 2
                // at factor 1.5 would give 3 + 10 = 13.
                predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
                predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
                predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
                krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
                // prikazPoena is placed at the scaled coordinate without the x offset. It is sized
                // with the main factor vrednostZumiranja, which this method does not change.
                prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
                prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
                // The prikazPoenaSkrivenaLokacija copy gets the x offset and is lowered by
                // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, the same placement the main zoom methods
                // use. Here it grows with the hidden-location factor.
                prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                    aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            }

            // True once the hidden-location zoom has passed 0.5 s.
            return krajAnimacije;
        }
    }
