/*
 * Per-frame routines for the Level06 level that move and scale scene sprites by hand through their
 * transforms. The first eases the hidden-location elements (indices 30 to 39) and their background
 * from enlarged coordinates back to normal over half a second, and returns true when finished. The
 * other two pan a scene by the mouse-drag delta between frames. One pans the main scene: its
 * background, items 0 to 29, hearts, anchors, the port and its stars. The other pans the hidden
 * background and items 30 to 39. Both keep the shared mouse fields and stored positions in step
 * with the transforms, and while a hint is shown they replace the drag with an automatic pan.
 */
using UnityEngine;


public partial class Level06 : MonoBehaviour {

    /// <summary>
    /// Runs once per frame. timeOfAnimationZoomIn is never reset here, so once it reaches 0.5 every
    /// later call redraws the final pose and returns true at once.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija() {
        bool end = false;
        float animacijaCentarXOsaHorizontalno = 0f;
        float animacijaCentarXOsaVertikalno = 0f;

        // Accumulates frame time and caps it at exactly 0.5, so the progress ratio
        // timeOfAnimationZoomIn / 0.5 used below never exceeds 1.
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.5f) {
            timeOfAnimationZoomIn = 0.5f;
            end = true;
        }

        // Scale falls linearly from 2 to 1 over the animation; at 0.25 s the ratio is 0.5, so the
        // scale is 2 - 0.5 = 1.5.
        vrednostZumiranjaSkrivenaLokacija = 2f - 1f * (timeOfAnimationZoomIn / 0.5f);
        if (vrednostZumiranjaSkrivenaLokacija < 1f) {
            vrednostZumiranjaSkrivenaLokacija = 1f;
        }

        // Only slots 30 to 39 belong to the hidden location; slots 0 to 29 are not touched here.
        for (int i = 30; i < 40; i++) {
            // Linear interpolation from enlarged to normal coordinates: with enlarged X 300,
            // normal X 100 and ratio 0.5, the result is 300 + (100 - 300) * 0.5 = 200.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }

        // The background centre is interpolated the same way, into locals that exist only for this
        // frame's transform writes.
        animacijaCentarXOsaHorizontalno = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        animacijaCentarXOsaVertikalno = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

        // On the last frame the exact target values are written, so the final pose is the stored
        // normal coordinates and not the float result of start + (end - start) * 1.
        if (end) {
            for (int i = 30; i < 40; i++) {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }
            animacijaCentarXOsaHorizontalno = skrivenaPozadinaCentarXOsa;
            animacijaCentarXOsaVertikalno = skrivenaPozadinaCentarYOsa;
        }

        // Stored positions have no horizontal camera offset, so
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU is added at every transform write to place the
        // hidden area beside the main one.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        skrivenaPozadina.transform.localPosition = new Vector3(animacijaCentarXOsaHorizontalno + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, animacijaCentarXOsaVertikalno, 0f);
        // Every sprite tied to one item slot (item, whole item, cheat circle, score displays) gets
        // the same position, so they stay stacked on each other.
        for (int i = 30; i < 40; i++) {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            // The hidden-location score display is moved right by the camera offset and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, relative to the shared score position.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        return end;
    }
    
    /// <summary>
    /// Per-frame pan of the main scene: computes one drag delta, limits it, then adds it to every
    /// stored position and copies those positions into the transforms.
    /// </summary>
    public void PomeriElementeZbogZumiranja() {
        // On press and on release the old and new positions are made equal, so the frame where the
        // button changes state contributes no jump.
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // While held, the previous frame's position becomes the old one, so the delta is the
        // pointer's motion since the last frame; when not held, old equals new and the delta is
        // zero.
        if (Input.GetMouseButton(0)) {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            Vector3 mousePosNew = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePosNew.x;
            mousePosY = mousePosNew.y;
        } else {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // Drags only count while the pointer is above world Y -384; below it the old position is
        // reset, which forces both deltas to zero.
        if (mousePosY > -384f) {
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        } else {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

        // A 16:9 aspect ratio is assumed, so half the screen width is 16/9 * VISINA_EKRANA / 2,
        // which equals 8 * VISINA_EKRANA / 9.
        float FORMAT_EKRANA = 16f / 9f;
        // During a hint the user's drag is discarded and the scene is panned automatically until
        // the hinted object lies within a box around the screen centre.
        if (hintUToku) {
            deltaMousePosX = 0f;
            deltaMousePosY = 0f;

            // The horizontal limit is half the screen width minus a 150-unit margin. The vertical
            // limit is asymmetric: 426 when the target is above the centre and 234 when it is at
            // or below it.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = FORMAT_EKRANA * VISINA_EKRANA / 2f - 150f;
            // The index 100 selects the port to the hidden background instead of an item slot,
            // both here and in the checks below.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
                } else {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
                }
            } else {
                if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0f) {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
                } else {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
                }
            }

            float pomocnaVarijabla_x;
            float pomocnaVarijabla_y;
            if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
                // The deltas are zero at this point, so these values are just the target's current
                // distance from the centre on each axis.
                pomocnaVarijabla_x = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                pomocnaVarijabla_y = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            } else {
                pomocnaVarijabla_x = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                pomocnaVarijabla_y = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
            }

            // When the target is outside the box on an axis, the scene moves toward the centre on
            // that axis. A positive coordinate moves it at -1000 units per second, so at deltaTime
            // 0.02 that is -20 per frame. Otherwise it moves by MAX_POMERAJ_JURENJA_HINTA per
            // second.
            if (pomocnaVarijabla_x > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa) {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
                        deltaMousePosX = -1000 * Time.deltaTime;
                    } else {
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                } else {
                    if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0f) {
                        deltaMousePosX = -1000 * Time.deltaTime;
                    } else {
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
            }
            if (pomocnaVarijabla_y > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa) {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100) {
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
                        deltaMousePosY = -1000 * Time.deltaTime;
                    } else {
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                } else {
                    if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0f) {
                        deltaMousePosY = -1000 * Time.deltaTime;
                    } else {
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
            }
        }

        // Clamps the delta so the background centre stays within plus or minus half the screen
        // width. For example, with the centre 10 units inside the limit and a delta of 30, the
        // delta is cut to 10 and the centre lands exactly on the limit.
        if (pozadinaCentarXOsa + deltaMousePosX > FORMAT_EKRANA * VISINA_EKRANA / 2f) {
            deltaMousePosX = FORMAT_EKRANA * VISINA_EKRANA / 2f - pozadinaCentarXOsa;
        }
        if (pozadinaCentarXOsa + deltaMousePosX < -FORMAT_EKRANA * VISINA_EKRANA / 2f) {
            deltaMousePosX = -FORMAT_EKRANA * VISINA_EKRANA / 2f - pozadinaCentarXOsa;
        }
        // The same clamp is applied vertically, with a fixed bound of plus or minus 576.
        if (pozadinaCentarYOsa + deltaMousePosY > 576f) {
            deltaMousePosY = 576f - pozadinaCentarYOsa;
        }
        if (pozadinaCentarYOsa + deltaMousePosY < -576f) {
            deltaMousePosY = -576f - pozadinaCentarYOsa;
        }

        // The already clamped delta is added to every tracked position, so the items, hearts,
        // anchors, port and stars keep their offsets from the background.
        pozadinaCentarXOsa = pozadinaCentarXOsa + deltaMousePosX;
        pozadinaCentarYOsa = pozadinaCentarYOsa + deltaMousePosY;
        aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
        aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;
        // Only the main-scene item slots 0 to 29 are panned here; slots 30 to 39 move only in the
        // hidden-location routine.
        for (int i = 0; i < 30; i++) {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }
        for (int i = 0; i < 10; i++) {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }


        for (int i = 0; i < 30; i++) {
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }
        for (int i = 0; i < 3; i++) {

            aktuelnaPozicijaXSrca[i] += deltaMousePosX;
            aktuelnaPozicijaYSrca[i] += deltaMousePosY;

            aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
        }
        for (int i = 0; i < 3; i++) {

            aktuelnaPozicijaXSidra[i] += deltaMousePosX;
            aktuelnaPozicijaYSidra[i] += deltaMousePosY;

            aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
        }

        // The background is written at z 1, while every other element in this routine is written
        // at z 0.
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
        for (int i = 0; i < 30; i++) {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
        }

        for (int i = 0; i < 3; i++) {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);

            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0f);

        }

        for (int i = 0; i < 3; i++) {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);

            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0f);
        }

        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        for (int i = 0; i < 30; i++) {
            // Star scale is the main zoom value times each star's own factor, so stars are
            // rescaled on every pan frame as well as moved.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
        }
        for (int i = 0; i < 10; i++) {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
        }

    }    

    /// <summary>
    /// Hidden-location counterpart of the main pan: same mouse bookkeeping, but with fixed bounds
    /// and only item slots 30 to 39.
    /// </summary>
    public void PomeriElementeZbogZumiranjaSkrivenaLokacija() {
        // Same press and release handling as the main pan, so a state change of the button yields
        // a zero delta.
        if (Input.GetMouseButtonDown(0)) {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        if (Input.GetMouseButtonUp(0)) {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        if (Input.GetMouseButton(0)) {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            Vector3 mousePosNew = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePosNew.x;
            mousePosY = mousePosNew.y;
        } else {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // Drags count only while the pointer is within plus or minus 512 in X and plus or minus
        // 384 (1152 / 3) in Y; outside that box both deltas become zero.
        if (Mathf.Abs(mousePosX) <= 1024/2f && Mathf.Abs(mousePosY) <= 1152/3f) {
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        } else {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

        // During a hint the drag is replaced by an automatic pan.
        // redniBrojPredmetaNaKojiPokazujeHint is used directly as an array index here, with no
        // check for the port value 100 that the main pan handles.
        if (hintUToku) {
            deltaMousePosX = 0f;
            deltaMousePosY = 0f;

            // The horizontal hint box is 512 - 150 = 362 from the centre. The vertical limit is
            // 234 on both branches.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 1024 / 2f - 150f;
            if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
            } else {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
            }

            float pomocnaVarijabla_x;
            float pomocnaVarijabla_y;
            pomocnaVarijabla_x = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
            pomocnaVarijabla_y = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);


            // The target is pulled toward the centre at 1000 units per second on each axis where
            // it lies outside the box, with the sign opposite to its coordinate.
            if (pomocnaVarijabla_x > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa) {
                if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
                    deltaMousePosX = -1000 * Time.deltaTime;
                } else {
                    deltaMousePosX = 1000 * Time.deltaTime;
                }
            }
            if (pomocnaVarijabla_y > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa) {
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f) {
                    deltaMousePosY = -1000 * Time.deltaTime;
                } else {
                    deltaMousePosY = 1000 * Time.deltaTime;
                }
            }
        }

        // Keeps the hidden background centre within plus or minus 512 horizontally and plus or
        // minus 384 vertically, using the same delta-trimming clamp as the main pan.
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 1024/2f) {
            deltaMousePosX = 1024/2f - skrivenaPozadinaCentarXOsa;
        }
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -1024/2f) {
            deltaMousePosX = -1024/2f - skrivenaPozadinaCentarXOsa;
        }
        if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 1152/3f) {
            deltaMousePosY = 1152/3f - skrivenaPozadinaCentarYOsa;
        }
        if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -1152/3f) {
            deltaMousePosY = -1152/3f - skrivenaPozadinaCentarYOsa;
        }

        // The stored centre has no camera offset. The offset is added only when the transform is
        // written below.
        skrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsa + deltaMousePosX;
        skrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsa + deltaMousePosY;


        // The same clamped delta moves the hidden item and score positions, keeping them aligned
        // with the hidden background.
        for (int i = 30; i < 40; i++) {
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;

            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }

        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);

        // Items, whole items and cheat circles get the camera offset. prikazPoena is written
        // without it, and prikazPoenaSkrivenaLokacija gets both the offset and the vertical shift.
        for (int i = 30; i < 40; i++) {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
        }
    }

}
