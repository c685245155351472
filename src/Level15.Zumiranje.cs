/*
 * Runs three half-second zoom animations for one level's scene, and each one is meant to be called
 * once per frame: a 1 to 2 zoom-in of the main view, a 2 to 1 zoom back to normal, and a 1 to 2
 * zoom-in of the hidden location. All three add Time.deltaTime to the shared timer
 * timeOfAnimationZoomIn, cap it at 0.5 s, and return true from the frame on which the cap is
 * reached. For a full run the timer therefore has to start at zero each time. Each frame, a method
 * first recomputes the current position arrays from the constant coordinate tables, then writes
 * those positions and the zoom factor into the transforms of the background, items, hearts,
 * anchors, the port and its stars. The two main-view methods also scale the hidden-location score
 * labels by vrednostZumiranjaSkrivenaLokacija, which only the third method changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Zooms the main view about its local origin with factor = 1 + t/0.5. At t = 0.25 s the factor
    /// is 1.5, so an item with base X 100 is drawn at 150. Because positions are plain multiples of
    /// the base coordinates, the background is only rescaled here and its position is left
    /// untouched.
    /// </summary>
    public bool AnimirajUvecavanjeElemenata()
    {
        //Boolean vraca kraj animacije kako bi se prekinuo poziv update funkcije
        bool vratiZavrsetakAnimacije = false;
        //Deltatime vraca u sekundama vreme koje je proteklo od proslog apdejtovanja programa
        timeOfAnimationZoomIn += Time.deltaTime;
        //Ukoliko prodje pola sekunde, zaustavi vreme
        if (timeOfAnimationZoomIn > 0.5f)
        {
            // Capping rather than resetting makes the final frame land exactly on factor 2. Any
            // later call, with the timer still at 0.5, returns true at once until the timer is set
            // back.
            timeOfAnimationZoomIn = 0.5f;
            vratiZavrsetakAnimacije = true;
        }
        //Postavlja se vrednost zumiranja u odnosu na proteklo vreme
        vrednostZumiranja = 1f + 1f * (timeOfAnimationZoomIn / 0.5f);
        //Ogranici zumiranje da ne bi presao odredjenu mesutu proporcija
        if (vrednostZumiranja > 2f)
        {
            vrednostZumiranja = 2f;
        }
        //Za svaki od videlivih elemenata se postavlja pozicija u zavisnosti od vrednosti zumiranja
        for (int i = 0; i < 30; i++)
        {
            // Indices 0 to 29 are the main-view items. Items 30 to 39 are moved only by
            // AnimirajUvecavanjeElemenataSkrivenaLokacija, so each of these arrays must hold at
            // least 40 entries.
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = vrednostZumiranja * POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranja * POEN_KOORDINATA_Y[i];
        }
        //Za svaki od videlivih srca se postavlja pozicija u zavisnosti od vrednosti zumiranja
        for (int i = 0; i < 3; i++)
        {
            // Hearts and their score labels scale the same way. A heart with base Y -80 sits at
            // -120 when the factor is 1.5.
            aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
        }
        //Za svaki od videlivih sidra se postavlja pozicija u zavisnosti od vrednosti zumiranja
        for (int i = 0; i < 3; i++)
        {
            // Anchors and their labels follow the same rule as the hearts, three of each.
            aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
        }
        //Vrednost zumiranaj za port do skrivene pozadine
        aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        // The port is a single object, so its position is one pair of values rather than an array.
        aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        //Vrednost zumiranja za sve zvezdice
        for (int i = 0; i < 30; i++)
        {
            // Only the star positions are zoomed here. Each star's own size factor is applied when
            // its transform is written below.
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }
        // The second star set has ten entries with its own coordinate tables, indexed separately
        // from the thirty above.
        for (int i = 0; i < 10; i++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }

        //Postavlja se zumiranje pozadine
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        //Uvecava se svaki od elemenata i postavljaju se na svoju novu poziciju u zavisnosti od zumiranja
        for (int i = 0; i < 30; i++)
        {
            // The plain item, the whole item and its krugZaVaranje circle all get the same
            // position and scale, so they stay stacked on each other throughout the zoom.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The score label uses its own label coordinates. Its hidden-location twin is moved
            // right by the camera X constant and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so
            // a zoomed label at (40, 60) becomes (40 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60
            // - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            //Raunaj poziciju i zumiranje i za skrivenu lokaciju
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            // The twin follows the main zoom in position but takes its size from
            // vrednostZumiranjaSkrivenaLokacija, which this method leaves as it is.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        //Uvecavanje svakog od srca i postavljanje ih na novu lokaciju u zavisnosti od zumiranja
        for (int i = 0; i < 3; i++)
        {
            // The heart, the whole heart and its circle share one position and scale. The heart's
            // label is placed from the separate label arrays.
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //Uvecavanje svakog od sidra i postavljanje ih na novu lokaciju u zavisnosti od zumiranja
        for (int i = 0; i < 3; i++)
        {
            // The anchors are stacked the same way as the hearts, with the label again taken from
            // its own arrays.
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //Port do skrivene pozadine povecavanje i postavljanje na odgovarajucu poziciju
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        // The port and its circle are kept on the same point and at the same scale.
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

        //Uvecavanje svake od zvezdica i postavljanje na odgovarajucu poziciju
        for (int i = 0; i < 30; i++)
        {
            // A star's scale is the zoom factor times its base scale, so a star with base scale
            // 0.5 is drawn at 0.8 when the factor is 1.6.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
        }
        for (int i = 0; i < 10; i++)
        {
            // The ten extra stars use the same product, with their own base scale table.
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
        }

        // This is true only from the frame on which the timer reached 0.5 s.
        return vratiZavrsetakAnimacije;
    }
    /// <summary>
    /// Reverses the zoom with factor = 2 - t/0.5. At t = 0.125 s the fraction is 0.25 and the
    /// factor is 1.75. Positions are not factor times base here: they blend linearly from the
    /// UVECAN tables to the base tables, and the background is moved as well as scaled. The zoomed
    /// layout given by those tables therefore need not be exactly twice the base layout.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenata()
    {
        bool vratiZavrsetakAnimacije = false;
        //Promenljive za pomeranje pozadinske slike
        float pozadinaPozicijaX = 0;
        float pozadinaPozicijaY = 0;
        //Deltatime vraca u sekundama vreme koje je proteklo od proslog apdejtovanja programa
        timeOfAnimationZoomIn += Time.deltaTime;
        //Ukoliko prodje pola sekunde, zaustavi vreme
        if (timeOfAnimationZoomIn > 0.5f)
        {
            // The timer is the same timeOfAnimationZoomIn used by the zoom-in. If it is not set
            // back to zero after the zoom-in, this call ends on its first frame.
            timeOfAnimationZoomIn = 0.5f;
            vratiZavrsetakAnimacije = true;
        }
        //Postavlja se vrednost zumiranja u odnosu na proteklo vreme
        vrednostZumiranja = 2f - 1f * (timeOfAnimationZoomIn / 0.5f);
        //Ogranici zumiranje da ne bi presao odredjenu mesutu proporcija
        if (vrednostZumiranja < 1f)
        {
            vrednostZumiranja = 1f;
        }
        //Za svaki od videlivih elemenata se postavlja pozicija u zavisnosti od vrednosti zumiranja
        for (int i = 0; i < 30; i++)
        {
            // Blend rule: pos = U + (B - U) * t/0.5. With U = 200, B = 100 and t = 0.125, the
            // result is 200 + (-100)(0.25) = 175, and at t = 0.5 it reaches B up to float
            // rounding.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        for (int i = 0; i < 3; i++)
        {
            // Hearts and their labels blend with the same fraction as the items.
            aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (POEN_SRCE_KOORDINATA_X[i] - POEN_SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (POEN_SRCE_KOORDINATA_Y[i] - POEN_SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        for (int i = 0; i < 3; i++)
        {
            // Anchors and their labels blend with the same fraction.
            aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        // The port blends from its enlarged coordinates to its normal ones.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn / 0.5f);
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn / 0.5f);
        for (int i = 0; i < 30; i++)
        {
            // The thirty stars blend from their enlarged coordinates to their base coordinates,
            // using the same fraction.
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        for (int i = 0; i < 10; i++)
        {
            // The ten extra stars blend the same way from their own tables.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        // The background centre moves from its enlarged centre to its normal centre. With the
        // fraction at 0.25, it is a quarter of the way there.
        pozadinaPozicijaX = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        pozadinaPozicijaY = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

        //Ukoliko je animacija zavrsila poslednje vrednosti moraju potpuno odgovarati, tako da na taj nacin postoji preciznost
        if (vratiZavrsetakAnimacije == true)
        {
            // On the final frame, the table values replace the blended ones for the items, labels,
            // hearts, anchors, port and background centre, so no rounding remainder from the blend
            // stays in the stored positions.
            for (int i = 0; i < 30; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }
            for (int i = 0; i < 3; i++)
            {
                aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
            }
            for (int i = 0; i < 3; i++)
            {
                aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
            }
            aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
            aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

            pozadinaPozicijaX = pozadinaCentarXOsa;
            pozadinaPozicijaY = pozadinaCentarYOsa;
        }
        //Postavlja se zumiranje pozadine
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        // Unlike in the zoom-in, the background's position is also written, which returns it to
        // pozadinaCentarXOsa and pozadinaCentarYOsa.
        pozadina.transform.localPosition = new Vector3(pozadinaPozicijaX, pozadinaPozicijaY, 0);
        //Uvecava se svaki od elemenata i postavljaju se na svoju novu poziciju u zavisnosti od zumiranja
        for (int i = 0; i < 30; i++)
        {
            // Items, whole items and circles are written with one shared position and scale, as in
            // the zoom-in.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            //Postavlja se pozicija skriveneLokacije
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            // The hidden-location labels keep the scale from vrednostZumiranjaSkrivenaLokacija
            // while the main view shrinks.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        //Uvecavanje svakog od srca i postavljanje ih na novu lokaciju u zavisnosti od zumiranja
        for (int i = 0; i < 3; i++)
        {
            // Hearts, their labels and circles are written from the blended or snapped arrays.
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //Uvecavanje svakog od sidra i postavljanje ih na novu lokaciju u zavisnosti od zumiranja
        for (int i = 0; i < 3; i++)
        {
            // Anchors, their labels and circles are written the same way.
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //Port do skrivene pozadine povecavanje i postavljanje na odgovarajucu poziciju
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        // The port and its circle share the blended position and the current factor.
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        //Uvecavanje svake od zvezdica i postavljanje na odgovarajucu poziciju
        for (int i = 0; i < 30; i++)
        {
            // Star size is still the factor times the per-star base scale, so stars shrink
            // together with the view.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
        }
        for (int i = 0; i < 10; i++)
        {
            // The ten extra stars follow the same size rule.
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
        }
        // Returns true from the frame on which the cap is reached.
        return vratiZavrsetakAnimacije;
    }
    /// <summary>
    /// Zooms only the hidden location: skrivenaPozadina and items 30 to 39. It uses its own factor
    /// vrednostZumiranjaSkrivenaLokacija, which goes from 1 to 2 over 0.5 s, while still advancing
    /// the same timer as the main-view methods. Only the background's scale is set, not its
    /// position.
    /// </summary>
    public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
    {
        //Boolean vraca kraj animacije kako bi se prekinuo poziv update funkcije
        bool vratiZavrsetakAnimacije = false;
        //Deltatime vraca u sekundama vreme koje je proteklo od proslog apdejtovanja programa
        timeOfAnimationZoomIn += Time.deltaTime;
        //Ukoliko prodje pola sekunde, zaustavi vreme
        if (timeOfAnimationZoomIn > 0.5f)
        {
            // Because the timer is shared, it has to be at zero when this zoom starts, or the zoom
            // finishes at once.
            timeOfAnimationZoomIn = 0.5f;
            vratiZavrsetakAnimacije = true;
        }
        //Postavlja se vrednost zumiranja u odnosu na proteklo vreme
        vrednostZumiranjaSkrivenaLokacija = 1f + 1f * (timeOfAnimationZoomIn / 0.5f);
        //Ogranici zumiranje da ne bi presao odredjenu mesutu proporcija
        if (vrednostZumiranjaSkrivenaLokacija > 2f)
        {
            vrednostZumiranjaSkrivenaLokacija = 2f;
        }
        //Za svaki od videlivih elemenata se postavlja pozicija u zavisnosti od vrednosti zumiranja
        for (int i = 30; i < 40; i++)
        {
            // Stored positions are factor times base, without the camera offset. The offset is
            // added only when the transforms are written, so a base X of 30 at factor 2 is stored
            // as 60 and drawn at 60 + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[i];
        }

        //Postavlja se zumiranje skriveneLokacije
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        //Uvecava se svaki od elemenata i postavljaju se na svoju novu poziciju u zavisnosti od zumiranja
        for (int i = 30; i < 40; i++)
        {
            // The item, whole item and circle are moved right by the camera X constant only. Their
            // Y keeps the zoomed base value.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            // The plain score label for these indices uses the un-offset position and the
            // main-view factor vrednostZumiranja, not the hidden-location factor.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            //Postavi poziciju i zumiraj i za skrivenu lokaciju
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            // The hidden-location label gets the X offset, the Y constant subtracted, and the
            // hidden-location factor as its scale.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Returns true from the frame on which the timer reached 0.5 s.
        return vratiZavrsetakAnimacije;
    }
}
