/*
 * Drives the zoom animations of this level, one frame per call: the main scene zooms in from scale
 * 1 to 2 and back out to 1, and the hidden location zooms in separately. All three steps advance
 * the shared timer timeOfAnimationZoomIn by Time.deltaTime, cap it at 0.5 seconds and turn it into
 * a fraction from 0 to 1 that sets the zoom factor and the positions. Each step writes the
 * aktuelnaPozicija/trenutnaPozicija arrays and then copies them into the transforms of items,
 * hearts, anchors, score labels, the port and its stars. None of them resets the timer, so the
 * caller has to set it back to 0 before starting a new animation; otherwise the step starts at 0.5
 * and finishes on its first call. Each returns true once the 0.5-second limit has been passed,
 * which tells the caller to stop calling it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour {
    // Position animation
    public bool AnimirajUvecavanjeElemenata() {
        // Zoom-in step for the main scene: scales every element and its position about the local
        // origin by a factor that grows linearly from 1 to 2 over 0.5 seconds. The flag stays
        // false until the timer passes 0.5 seconds.
        bool visibilityMade = false;

        // The timer is shared with the other two steps, so only one of them should run at a time.
        timeOfAnimationZoomIn += Time.deltaTime;
        // Once the timer passes 0.5 it is clamped and the step reports completion. Any later call
        // also passes 0.5 again, so it keeps returning true at full zoom.
        if (timeOfAnimationZoomIn > 0.5f) {
            timeOfAnimationZoomIn = 0.5f;
            visibilityMade = true;
        }

        // Linear scale from 1 to 2. Example: with 0.25 s elapsed the fraction is 0.25 / 0.5 = 0.5,
        // so the zoom is 1.5.
        vrednostZumiranja = 1.0f + 1.0f * ((timeOfAnimationZoomIn) / 0.5f);
        // Keeps the zoom at most 2 even if the fraction goes above 1.
        if (vrednostZumiranja > 2.0f) {
            vrednostZumiranja = 2.0f;
        }

        // Items 0 to 29 belong to the main scene. Items from 30 on belong to the hidden location
        // and are scaled in AnimirajUvecavanjeElemenataSkrivenaLokacija instead.
        for (int i = 0; i < 30; i++) {
            // Positions are plain multiples of the base coordinates, so the zoom centre is the
            // parent's origin. Example: base x = 100 at zoom 1.5 gives 150.
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja*PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja*PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = vrednostZumiranja*POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranja*POEN_KOORDINATA_Y[i];
        }

        // Three hearts, each with its own score label coordinates.
        for (int i = 0; i < 3; i++) {
            aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
        }

        // Three anchors, handled the same way as the hearts.
        for (int i = 0; i < 3; i++) {
            aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
        }

        // The port to the hidden background is a single element, not an array.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
        // Thirty stars belong to the port and another ten ("pp") stars follow below. Only their
        // positions are scaled here; their per-star size factors are applied when the transforms
        // are set.
        for (int i = 0; i < 30; i++) {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }
        for (int i = 0; i < 10; i++) {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }

        // Only the background's scale changes here, not its position, so it grows around its
        // current local position.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        // Copies the computed positions into the transforms. The whole item, the cheat circle and
        // the plain item share one position so they stay stacked.
        for (int i = 0; i < 30; i++) {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // Score labels use their own coordinates, scaled by the same zoom factor.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden-location copy of the score label is shifted right by the hidden camera's
            // x offset and down by the hidden background's final y. It is sized with
            // vrednostZumiranjaSkrivenaLokacija, which this method does not change, so its size
            // does not follow the main zoom.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // Hearts get the same transform treatment as items: sprite, whole version and cheat circle
        // share one position, and the score label has its own.
        for (int i = 0; i < 3; i++) {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Anchors follow the same pattern as the hearts.
        for (int i = 0; i < 3; i++) {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The port and its cheat circle share one position and scale.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        // A star's size is the zoom times its own scale factor. Example: a factor of 0.5 at zoom 2
        // gives a scale of 1.
        for (int i = 0; i < 30; i++) {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
        }
        // The ten extra stars use their own position and scale arrays in the same way.
        for (int i = 0; i < 10; i++) {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
        }

        // True once the full 0.5 seconds have passed and the scene is at zoom 2.
        return visibilityMade;
    }

    // Position animation
    public bool AnimirajUmanjenjeDoNormaleElemenata() {
        // Zoom-out step for the main scene: shrinks the scale from 2 back to 1 and moves every
        // element from its stored zoomed-in coordinates (the *_UVECAN_* arrays) to its base
        // coordinates. The background is moved as well as scaled. The same shared timer is used,
        // so it must start from 0 for the full 0.5-second glide.
        bool visibilityMade = false;
        // Background position for this frame, interpolated between the zoomed-in and normal
        // centres below.
        float pomocnaVarijablaPozadinaX = 0, pomocnaVarijablaPozadinaY = 0;

        // Advances and clamps the shared timer, as in the zoom-in step.
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.5f) {
            timeOfAnimationZoomIn = 0.5f;
            visibilityMade = true;
        }

        // Linear scale from 2 to 1. Example: at 0.25 s the fraction is 0.5, so the zoom is 1.5.
        // The check below keeps it at least 1.
        vrednostZumiranja = 2.0f - 1.0f * ((timeOfAnimationZoomIn) / 0.5f);
        if (vrednostZumiranja < 1.0f) {
            vrednostZumiranja = 1.0f;
        }

        // Positions are interpolated linearly, not computed as zoom times base, so elements end
        // exactly at their base spots whatever the zoomed-in layout was.
        for (int i = 0; i < 30; i++) {
            // Linear interpolation from the zoomed-in coordinate to the base one. Example: zoomed
            // x = 200, base x = 100, fraction 0.5 gives 200 + (100 - 200) * 0.5 = 150.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * ((timeOfAnimationZoomIn) / 0.5f);
        }

        // Heart positions and heart score labels are interpolated the same way.
        for (int i = 0; i < 3; i++) {
            aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (POEN_SRCE_KOORDINATA_X[i] - POEN_SRCE_UVECAN_KOORDINATA_X[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (POEN_SRCE_KOORDINATA_Y[i] - POEN_SRCE_UVECAN_KOORDINATA_Y[i]) * ((timeOfAnimationZoomIn) / 0.5f);
        }

        // Anchor positions and anchor score labels are interpolated the same way.
        for (int i = 0; i < 3; i++) {
            aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) * ((timeOfAnimationZoomIn) / 0.5f);
        }

        // The port is interpolated between its zoomed-in and base coordinates.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * ((timeOfAnimationZoomIn) / 0.5f);
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * ((timeOfAnimationZoomIn) / 0.5f);

        // Both star sets are interpolated. They are not part of the final reset below and keep the
        // value given by a fraction of 1.
        for (int i = 0; i < 30; i++) {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * ((timeOfAnimationZoomIn) / 0.5f);
        }
        for (int i = 0; i < 10; i++) {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * ((timeOfAnimationZoomIn) / 0.5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * ((timeOfAnimationZoomIn) / 0.5f);
        }

        // Background centre glides from the zoomed-in centre to the normal one with the same
        // fraction. This means the zoom was not about the origin, unlike the zoom-in step.
        pomocnaVarijablaPozadinaX = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * ((timeOfAnimationZoomIn) / 0.5f);
        pomocnaVarijablaPozadinaY = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * ((timeOfAnimationZoomIn) / 0.5f);
        // On the final frame, items, labels, hearts, anchors, the port and the background are
        // assigned their base values directly, instead of relying on the interpolation formula at
        // a fraction of 1.
        if (visibilityMade) {
            for (int i = 0; i < 30; i++) {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }
            for (int i = 0; i < 3; i++) {
                aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
            }
            for (int i = 0; i < 3; i++) {
                aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
            }
            aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
            aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
            pomocnaVarijablaPozadinaX = pozadinaCentarXOsa;
            pomocnaVarijablaPozadinaY = pozadinaCentarYOsa;
        }

        // Unlike the zoom-in step, this one sets the background's position as well as its scale.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        pozadina.transform.localPosition = new Vector3(pomocnaVarijablaPozadinaX, pomocnaVarijablaPozadinaY, 0);
        // Items 0 to 29 get their interpolated positions and the current zoom as scale. The whole
        // item and the cheat circle keep the same position.
        for (int i = 0; i < 30; i++) {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden-location score label keeps the same x and y offsets as in the zoom-in
            // step and stays at the hidden-location zoom.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Hearts get their interpolated positions and the current zoom as scale.
        for (int i = 0; i < 3; i++) {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Anchors get their interpolated positions and the current zoom as scale.
        for (int i = 0; i < 3; i++) {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // The port and its cheat circle follow the interpolated port position.
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        // Stars use the interpolated positions with the zoom times their own size factor.
        for (int i = 0; i < 30; i++) {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);
        }
        for (int i = 0; i < 10; i++) {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
        }

        // True once the 0.5 seconds have passed and everything is back at scale 1 and base
        // positions.
        return visibilityMade;
    }

    // Position animation
    public bool AnimirajUvecavanjeElemenataSkrivenaLokacija() {
        // Zoom-in step for the hidden location: raises vrednostZumiranjaSkrivenaLokacija from 1 to
        // 2 over 0.5 seconds and scales only items 30 to 39 and the hidden background. It shares
        // timeOfAnimationZoomIn with the main-scene steps, so it should not run in the same frames
        // as them.
        bool visibilityMade = false;

        // Advances and clamps the shared timer; completion is signalled the same way as in the
        // other steps.
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.5f) {
            timeOfAnimationZoomIn = 0.5f;
            visibilityMade = true;
        }

        // Same linear 1 to 2 ramp as the main zoom, but kept in a separate factor. The main
        // scene's factor is not touched here.
        vrednostZumiranjaSkrivenaLokacija = 1.0f + 1.0f * ((timeOfAnimationZoomIn) / 0.5f);
        if (vrednostZumiranjaSkrivenaLokacija > 2.0f) {
            vrednostZumiranjaSkrivenaLokacija = 2.0f;
        }

        // Only indices 30 to 39 are handled, so the item, label and cheat-circle arrays need at
        // least 40 entries.
        for (int i = 30; i < 40; i++) {
            // Positions are hidden-zoom multiples of the base coordinates. The x offset of the
            // hidden camera is added only when the transforms are set, so these stored values stay
            // relative.
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija*PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija*PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija*POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija*POEN_KOORDINATA_Y[i];
        }

        // Only the hidden background's scale changes; its position is left as it is.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        for (int i = 30; i < 40; i++) {
            // The items are shifted right by the hidden camera's x offset so they sit under that
            // camera, with no y shift. Example: relative x 50 with an offset of 1000 ends at 1050.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            // The ordinary score label for these items uses the scaled position with no offset and
            // the main scene's zoom factor, not the hidden one.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden-location label gets the same x and y offsets as in the main steps, now
            // with the growing hidden zoom as its scale.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // True once the hidden location has reached zoom 2.
        return visibilityMade;
    }
}
