/*
 * Drives three half-second zoom animations for the level's scene objects, advancing one frame per
 * call. Each method adds Time.deltaTime to the shared timer timeOfAnimationZoomIn, derives a zoom
 * factor from it, recomputes the cached aktuelnaPozicija/trenutnaPozicija coordinates, and writes
 * position and scale to every Transform it handles. The first method enlarges the main picture
 * from 1x to 2x. The second shrinks it from 2x back to 1x while moving the background toward its
 * normal centre. The third enlarges only the objects past the main-picture count, which sit at the
 * hidden location. All three share one timer and none of them resets it, so each animation starts
 * from zero only if the timer is set back to zero before its first call.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Level08 : MonoBehaviour
{
    /// <summary>
    /// Zooms the main picture in by one step per frame and returns true on the frame the 0.5 s
    /// duration is reached. Each object's position is its base coordinate multiplied by the zoom
    /// factor. This scales the layout about the parent's origin, so objects move apart as they
    /// grow.
    /// </summary>
    public bool AnimirajUvecavanjeElemenata()
    {

        // Stays false until the timer hits its cap, so the caller knows to keep calling once per
        // frame.
        bool zavrsenaAnimacija = false;

        // The step is Time.deltaTime, so the animation lasts 0.5 s whatever the frame rate. The
        // timer is a field shared with the other two methods and is never reset here.
        timeOfAnimationZoomIn = timeOfAnimationZoomIn + Time.deltaTime;

        // Capping the timer keeps the ratio timer/0.5 at or below 1. For example, 0.48 plus a 0.05
        // s frame gives 0.53, which is cut to 0.5 and marks the animation finished. Once the cap
        // is reached, every later call also returns true unless the timer is reset.
        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            zavrsenaAnimacija = true;
        }

        // Zumiranje za kretanje ka skrivenoj pozadini
        vrednostZumiranja = 1f + 1f * (timeOfAnimationZoomIn / 0.5f);

        // The timer cap already keeps the factor at or below 2. This check holds the same upper
        // bound directly on the factor.
        if (vrednostZumiranja > 2.0f)
        {
            vrednostZumiranja = 2.0f;
        }

        // Positions scale about the origin. For example, a base coordinate of (100, -40) at a zoom
        // of 1.5 (timer 0.25) becomes (150, -60). Every array indexed here needs at least
        // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI entries.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = vrednostZumiranja * POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranja * POEN_KOORDINATA_Y[i];
        }

        // Hearts use a fixed count of three, so their coordinate arrays need at least three
        // entries. Each heart's point display is scaled from its own base coordinate.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
        }
        // Anchors follow the same fixed count of three and the same multiply-by-zoom rule as the
        // hearts.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
        }
        // The port is a single object, so its coordinates are plain fields rather than arrays.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        // The 30 port stars and the 10 pp stars are scaled from their base coordinates in the same
        // way.
        for (int i = 0; i < 30; i++)
        {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }
        for (int i = 0; i < 10; i++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }

        // Only the background's scale changes during zoom-in. Its position is left as it is,
        // unlike the zoom-out method, which also moves it.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

        // For each item, the object, its whole version and its circle share one computed position
        // and one scale, so they stay stacked exactly on top of each other.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            // This point display is placed at the normal point position shifted right by
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. Its scale comes from the hidden-location zoom
            // factor, which this method never changes.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0f);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0f);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }


        // The port and its circle share one position, so they move as a pair.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
            // Each star's own scale factor is multiplied by the zoom, which keeps the size ratios
            // between stars. For example, a per-star scale of 0.3 at zoom 1.5 gives 0.45.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
        }

        // Returns true only on frames where the timer is at its 0.5 s cap.
        return zavrsenaAnimacija;
    }
    /// <summary>
    /// Shrinks the main picture from 2x back to 1x over 0.5 s, using the same shared timer.
    /// Positions are not computed as zoom times base. Instead, each one is linearly interpolated
    /// from its stored enlarged coordinate (UVECAN) to its base coordinate. The background's centre
    /// is interpolated the same way.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenata()
    {
        bool zavrsenaAnimacija = false;
        // Locals hold the background centre for this frame. They are filled by interpolation
        // below, then replaced with exact values on the final frame.
        float trenutniCentarXOsa = 0f;
        float trenutniCentarYOsa = 0f;

        timeOfAnimationZoomIn = timeOfAnimationZoomIn + Time.deltaTime;

        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            zavrsenaAnimacija = true;
        }

        // The factor falls linearly from 2 to 1. For example, timer 0.125 gives 2 - 0.25 = 1.75,
        // and the capped timer of 0.5 gives exactly 1.
        vrednostZumiranja = 2f - 1f * (timeOfAnimationZoomIn / 0.5f);

        // The timer cap already keeps the factor at or above 1. This check keeps the same lower
        // bound on the factor itself.
        if (vrednostZumiranja < 1f)
        {
            vrednostZumiranja = 1f;
        }


        // Interpolation has the form start + (end - start) * ratio. For example, an enlarged X of
        // 200 and a base X of 100 at ratio 0.5 gives 200 + (-100) * 0.5 = 150. The path starts at
        // the UVECAN values, not at twice the base coordinates.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }

        // Hearts and their point displays interpolate from their enlarged coordinates toward their
        // base coordinates over the same ratio.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (POEN_SRCE_KOORDINATA_X[i] - POEN_SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (POEN_SRCE_KOORDINATA_Y[i] - POEN_SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        // Anchors and their point displays interpolate the same way as the hearts.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        // The port's two coordinates are interpolated individually because it is a single object.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn / 0.5f);
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn / 0.5f);
        // Star positions are interpolated as well. On the final frame the ratio is exactly 1, so
        // these end at the base coordinates and are not overwritten by the snap below.
        for (int i = 0; i < 30; i++)
        {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        for (int i = 0; i < 10; i++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        // The background centre moves from its enlarged centre to its normal centre over the same
        // ratio as everything else. This keeps the background and the objects on it aligned.
        trenutniCentarXOsa = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        trenutniCentarYOsa = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        // On the last frame, positions are set straight to the base values rather than taken from
        // the interpolation. This makes the resting layout match the base coordinates exactly,
        // with no floating-point remainder from start + (end - start) * 1.
        if (zavrsenaAnimacija == true)
        {
            for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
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

            // The background centre snaps to its normal value along with the objects.
            trenutniCentarXOsa = pozadinaCentarXOsa;
            trenutniCentarYOsa = pozadinaCentarYOsa;
        }




        // Scale is written before position. Because the two are independent Transform properties,
        // the order does not change the result.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

        // This method sets the background position. The zoom-in method does not.
        pozadina.transform.localPosition = new Vector3(trenutniCentarXOsa, trenutniCentarYOsa, 0f);

        for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++)
        {

            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            // Placed with the same hidden-location offsets as in the zoom-in method. Its scale
            // follows the hidden-location factor, not the main factor being animated here.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0f);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0f);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }



        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);


        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        // Stars keep their per-star scale ratios, multiplied by the shrinking zoom. At zoom 1 they
        // return to their own scale values.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
        }

        // Returns true on the frame the timer reaches its cap, after the snap has been applied.
        return zavrsenaAnimacija;
    }
    /// <summary>
    /// Enlarges only the objects whose indices run from the main-picture count up to
    /// UKUPAN_BROJ_PREDMETA, together with the hidden background. It uses the separate factor
    /// vrednostZumiranjaSkrivenaLokacija, so the main picture's zoom is left untouched.
    /// </summary>
    public bool AnimirajUvecavanjeElemenataSkrivenaLokacija()
    {

        bool zavrsenaAnimacija = false;

        // Shares the same timer as the main-picture animations. If the timer is already at 0.5
        // when this starts, the first call jumps straight to 2x and returns true.
        timeOfAnimationZoomIn = timeOfAnimationZoomIn + Time.deltaTime;

        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            zavrsenaAnimacija = true;
        }

        // Zumiranje za kretanje ka skrivenoj pozadini
        vrednostZumiranjaSkrivenaLokacija = 1f + 1f * (timeOfAnimationZoomIn / 0.5f);
        // The timer cap already limits this factor to 2. This check holds the same bound on the
        // factor directly.
        if (vrednostZumiranjaSkrivenaLokacija > 2.0f)
        {
            vrednostZumiranjaSkrivenaLokacija = 2.0f;
        }


        // The loop starts after the main-picture items, so the per-item arrays must hold at least
        // UKUPAN_BROJ_PREDMETA entries. Coordinates scale about the origin, just as in the main
        // zoom-in.
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[i];
        }


        // Only the hidden background's scale changes. Its position is left as it is.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // The object, its whole version and its circle are shifted right by
            // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU after scaling, so they zoom about a point
            // that distance along X. The Y coordinate is not shifted.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            // This point display takes the unshifted scaled position and the main-picture zoom
            // factor, not the hidden-location one.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            // The hidden-location point display takes both offsets and the hidden-location factor.
            // It matches the placement the other two methods give their own items.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }


        // Returns true on the frame the shared timer reaches 0.5, at which point the factor is
        // exactly 2.
        return zavrsenaAnimacija;
    }
}
