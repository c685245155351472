/*
 * Three frame-stepped zoom animations for Level07 move and scale the level's sprites from stored
 * coordinate tables. Each call advances the shared timer timeOfAnimationZoomIn by one frame,
 * derives a zoom factor from it, recomputes the current-position arrays, then writes those
 * positions and scales into the transforms. The call returns true once half a second has been
 * reached. Nothing here resets the timer, so it must be set back to zero before any of these
 * animations starts. The two main-view methods also read vrednostZumiranjaSkrivenaLokacija, which
 * only the hidden-location method writes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour {
    #region Zumiranja i Umanjenja
    //NORMALNO_UVECANE
    //NORMALAN_PRIKAZ->_UVECAN_PRIKAZ
    //Funkcija koja zaokruzi uvecalica, vraca true zaokruzivanje je zavrseno
    //Koristi vrednostZumiranja za odredjivanje niza koordinata na koji
    //se primenjuje formula za zumiranje elemenata
    public bool AnimirajUvecavanjeElemenata() {
        // Zooms the main view from factor 1 to factor 2. Every position is the base coordinate
        // multiplied by the factor, so elements spread out from the parent's local origin rather
        // than from any chosen point. The caller is expected to call this once per frame until it
        // returns true.
        bool zavrseno = false;
        // The timer is shared with the other two methods and is only ever increased here. If it is
        // still at 0.5 from an earlier animation, the first call clamps it, returns true and jumps
        // straight to the end state.
        timeOfAnimationZoomIn += Time.deltaTime;
        // Clamping at 0.5 makes the last frame land exactly on factor 2 even when deltaTime
        // overshoots. The same frame still applies that final layout before reporting completion.
        if (timeOfAnimationZoomIn > 0.5f) {
            timeOfAnimationZoomIn = 0.5f;
            zavrseno = true;
        }
        // The factor rises linearly with time. For example, t = 0.25 gives 1 + 0.25 / 0.5 = 1.5,
        // and t = 0.5 gives 2.
        vrednostZumiranja = 1f + 1f * (timeOfAnimationZoomIn / 0.5f);
        // Because the timer is already clamped to 0.5, this cap only matters if the timer was
        // above 0.5 before the call.
        if (vrednostZumiranja > 2f) vrednostZumiranja = 2f;
        // Only indices 0–29 are the main-view items; indices 30–39 belong to the hidden location
        // and are handled by AnimirajUvecavanjeElemenataSkrivenaLokacija. For example, an item at
        // base X = 120 with factor 1.5 is placed at 180, keeping its distance ratio to the origin.
        for (int i = 0; i < 30; ++i) {
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranja * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = vrednostZumiranja * POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranja * POEN_KOORDINATA_Y[i];
        }
        for (int i = 0; i < 3; ++i) {
            aktuelnaPozicijaXSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = vrednostZumiranja * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = vrednostZumiranja * POEN_SRCE_KOORDINATA_Y[i];
        }
        for (int i = 0; i < 3; ++i) {
            aktuelnaPozicijaXSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = vrednostZumiranja * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = vrednostZumiranja * POEN_SIDRO_KOORDINATA_Y[i];
        }
        // The port is a single object, so it uses scalar fields instead of arrays, but the same
        // multiplication applies.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = vrednostZumiranja * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        // The 30 stars around the port and the 10 pp stars are recomputed the same way. Their
        // per-star scale is applied later, when the transforms are written.
        for (int i = 0; i < 30; ++i) {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }
        for (int i = 0; i < 10; ++i) {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = vrednostZumiranja * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
        }

        // Only the background's scale changes here and its position is left as it is. This matches
        // the position math above, which scales about the same origin.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        for (int i = 0; i < 30; ++i) {
            // The item sprite, its whole version and its krugZaVaranje circle all share one
            // computed position and one scale, which keeps them aligned at every step.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            // The hidden-location score label reuses the main-view score position, shifted right
            // by the hidden camera's X offset and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            // This label is scaled by the hidden-location factor, not by the main factor. Whatever
            // value the last hidden zoom left in vrednostZumiranjaSkrivenaLokacija persists
            // through this animation.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        for (int i = 0; i < 3; ++i) {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 3; ++i) {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        for (int i = 0; i < 30; ++i) {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            // Each star's own base scale is multiplied by the zoom factor, so the size differences
            // between stars survive the zoom. For example, a star with base scale 0.6 is drawn at
            // 1.2 when the factor is 2.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
                vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
                vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
                1);
        }
        for (int i = 0; i < 10; ++i) {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
                vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                1);
        }
        // The return value is false on every frame before the timer reaches 0.5 and true on the
        // frame that reaches it.
        return zavrseno;
    }

    //Funkcija koja zaokruzi uvecalica, vraca true zaokruzivanje je zavrseno
    //Koristi vrednostZumiranja za odredjivanje niza koordinata na koji
    //se primenjuje formula za zumiranje elemenata
    //UVECANO_NORMALNO
    //UVECAN_PRIKAZ->NORMALAN_PRIKAZ
    public bool AnimirajUmanjenjeDoNormaleElemenata() {
        // Reverses the main-view zoom from factor 2 back to 1. Unlike the zoom-in, positions are
        // not the base coordinates times the factor. They are linearly interpolated from the
        // separate UVECAN (zoomed) tables toward the normal tables, so the zoomed layout may
        // include offsets that plain scaling would not produce.
        bool zavrseno = false;
        // Both locals are overwritten by the interpolation further down before they are used, so
        // their zero start values never reach the background.
        float centarPozadineX = 0, centarPozadineY = 0;
        // This is the same shared timer as the zoom-in, so it must be reset between the two
        // animations. Otherwise the zoom-out would finish on its first frame.
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.5f) {
            timeOfAnimationZoomIn = 0.5f;
            zavrseno = true;
        }
        // The factor falls linearly from 2 to 1. For example, t = 0.125 gives 2 − 0.125 / 0.5 =
        // 1.75.
        vrednostZumiranja = 2f - 1f * (timeOfAnimationZoomIn / 0.5f);
        if (vrednostZumiranja < 1f) vrednostZumiranja = 1f;
        for (int i = 0; i < 30; ++i) {
            // The formula is start + (end − start) × fraction, where the fraction is t / 0.5. For
            // example, a zoomed X of 100 and a normal X of 40 at t = 0.25 gives 100 + (40 − 100) ×
            // 0.5 = 70. At a fraction of 1 the result is the normal coordinate.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        for (int i = 0; i < 3; ++i) {
            aktuelnaPozicijaXSrca[i] = SRCE_UVECAN_KOORDINATA_X[i] + (SRCE_KOORDINATA_X[i] - SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYSrca[i] = SRCE_UVECAN_KOORDINATA_Y[i] + (SRCE_KOORDINATA_Y[i] - SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_X[i] + (POEN_SRCE_KOORDINATA_X[i] - POEN_SRCE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] + (POEN_SRCE_KOORDINATA_Y[i] - POEN_SRCE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        for (int i = 0; i < 3; ++i) {
            aktuelnaPozicijaXSidra[i] = SIDRO_UVECAN_KOORDINATA_X[i] + (SIDRO_KOORDINATA_X[i] - SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYSidra[i] = SIDRO_UVECAN_KOORDINATA_Y[i] + (SIDRO_KOORDINATA_Y[i] - SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] + (POEN_SIDRO_KOORDINATA_X[i] - POEN_SIDRO_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] + (POEN_SIDRO_KOORDINATA_Y[i] - POEN_SIDRO_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        // The port follows the same interpolation from its zoomed coordinates to its normal
        // coordinates.
        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X) * (timeOfAnimationZoomIn / 0.5f);
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y + (PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y - PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y) * (timeOfAnimationZoomIn / 0.5f);

        // The stars and pp stars are interpolated too. They are not included in the
        // end-of-animation snap below, so their final values come from a fraction of exactly 1.
        for (int i = 0; i < 30; ++i) {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        for (int i = 0; i < 10; ++i) {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + (PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] - PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }

        // The background centre moves from its zoomed centre back to its normal centre, using the
        // same fraction as the elements so the whole scene stays together.
        centarPozadineX = pozadinaCentarXOsaUvecan + (pozadinaCentarXOsa - pozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        centarPozadineY = pozadinaCentarYOsaUvecan + (pozadinaCentarYOsa - pozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

        // On the final frame, positions are set directly to the normal tables instead of relying
        // on the interpolation result. That removes any float residue, so the next zoom-in starts
        // from exact base values.
        if (zavrseno) {
            for (int i = 0; i < 30; ++i) {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }
            for (int i = 0; i < 3; ++i) {
                aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
            }
            for (int i = 0; i < 3; ++i) {
                aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
                aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
            }
            aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
            aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
            centarPozadineX = pozadinaCentarXOsa;
            centarPozadineY = pozadinaCentarYOsa;
        }

        // Unlike the zoom-in, this method also sets the background position. That undoes the
        // centre shift that the zoomed layout uses.
        pozadina.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        pozadina.transform.localPosition = new Vector3(centarPozadineX, centarPozadineY, 0);
        for (int i = 0; i < 30; ++i) {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            // As in the zoom-in, the hidden-location score labels use the camera X offset, the Y
            // offset and the hidden-location factor. They therefore keep their current hidden zoom
            // while the main view shrinks.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 3; ++i) {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 3; ++i) {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        portDoSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        // The star scales shrink back using the same per-star multiplier, so a star with base
        // scale 0.6 returns from 1.2 to 0.6.
        for (int i = 0; i < 30; ++i) {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
                vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
                vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i],
                1);
        }
        for (int i = 0; i < 10; ++i) {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(
                vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                1);
        }
        // The method returns true only on the frame where the timer reached 0.5 and the snap to
        // normal coordinates was applied.
        return zavrseno;
    }

    //Funkcija koja zaokruzi uvecalica, vraca true zaokruzivanje je zavrseno
    //Koristi vrednostZumiranjaSkrivenaLokacija za odredjivanje niza koordinata na koji
    //se primenjuje formula za zumiranje elemenata
    public bool AnimirajUvecavanjeElemenataSkrivenaLokacija() {
        // Zooms only the hidden location, indices 30–39, from factor 1 to factor 2. The factor is
        // stored in vrednostZumiranjaSkrivenaLokacija, which the main-view methods later read for
        // their hidden score labels.
        bool zavrseno = false;
        // This animation shares timeOfAnimationZoomIn with the main-view zooms, so it cannot run
        // at the same time as either of them without the two disturbing each other's timing.
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.5f) {
            timeOfAnimationZoomIn = 0.5f;
            zavrseno = true;
        }
        // This factor follows the same curve as the main zoom: 1 at t = 0 and 2 at t = 0.5. At t =
        // 0.1, for example, it is 1 + 0.1 / 0.5 = 1.2.
        vrednostZumiranjaSkrivenaLokacija = 1f + 1f * (timeOfAnimationZoomIn / 0.5f);
        if (vrednostZumiranjaSkrivenaLokacija > 2f) vrednostZumiranjaSkrivenaLokacija = 2f;
        // These loops require every coordinate and object array to hold at least 40 entries, since
        // they index 30 through 39.
        for (int i = 30; i < 40; ++i) {
            aktuelnaPozicijaXPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = vrednostZumiranjaSkrivenaLokacija * PREDMET_KOORDINATA_Y[i];
            aktuelnaPozicijaXPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = vrednostZumiranjaSkrivenaLokacija * POEN_KOORDINATA_Y[i];
        }

        // Only the hidden background's scale changes here; its position is not touched.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        for (int i = 30; i < 40; ++i) {
            // The stored positions are relative to the hidden location, so the camera's X offset
            // is added when writing the transform. The stored array itself keeps the unshifted
            // value.
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
            // The main score label for a hidden item is scaled by vrednostZumiranja, the main-view
            // factor, not by the hidden factor computed above. It is also placed without the
            // camera offset.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            // The hidden-location score label uses the same X and Y offsets as in the main-view
            // methods and is scaled by the factor computed in this call.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // The method returns true on the frame the timer is clamped to 0.5, at which point the
        // hidden elements sit at exactly twice their base coordinates.
        return zavrseno;
    }

    #endregion Zumiranja i Umanjenja
}
