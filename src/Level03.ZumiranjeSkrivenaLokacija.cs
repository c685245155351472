/*
 * Pans and zooms the level's sprites in two views: the main background and a separate hidden
 * background. AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija eases the hidden-background
 * items (indices 30 to 39) and their point labels from enlarged to normal coordinates and scale
 * over 0.5 seconds, and reports true once done. PomeriElementeZbogZumiranja turns a left-button
 * mouse drag into a delta, clamps it, and shifts the main background, items 0 to 29, hearts,
 * anchors, the port and its stars by that one delta. PomeriElementeZbogZumiranjaSkrivenaLokacija
 * does the same for the hidden background and items 30 to 39. While hintUToku is set, both pan
 * methods ignore the drag and scroll toward the hinted object instead.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level03 : MonoBehaviour
{
    /// <summary>
    /// Advances by Time.deltaTime on each call, so it must be called again and again across frames.
    /// Each call rebuilds positions from the fixed enlarged and normal coordinate tables, not from
    /// the previous call's results. Returns true on the call where elapsed time reaches 0.5
    /// seconds.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
    {
        bool isFinished = false;
        float tmpSkrivenaPozadinaPozicijaX = 0, tmpSkrivenaPozadinaPozicijaY = 0;
        // This method accumulates and clamps timeOfAnimationZoomIn but does not reset it. Once it
        // reaches 0.5, every later call returns true with the final layout.
        timeOfAnimationZoomIn += Time.deltaTime;
        // Clamping to 0.5 keeps the factor timeOfAnimationZoomIn / 0.5 at most 1, so no position
        // overshoots its normal coordinate.
        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            isFinished = true;
        }
        // Zoom falls linearly from 2 to 1. After 0.25 seconds the factor is 0.5 and the zoom is 2
        // - 0.5 = 1.5; at 0.5 seconds it is exactly 1, and the check below keeps it from dropping
        // under 1.
        vrednostZumiranjaSkrivenaLokacija = 2 - 1 * (timeOfAnimationZoomIn / 0.5f);
        if (vrednostZumiranjaSkrivenaLokacija < 1)
            vrednostZumiranjaSkrivenaLokacija = 1;
        // Linear interpolation per item: start + (end - start) * t. Example: enlarged X 200,
        // normal X 100 and t 0.5 give 200 + (100 - 200) * 0.5 = 150.
        for (int i = 30; i < 40; i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }
        // The hidden background center eases with the same factor, so it stays aligned with the
        // items drawn on it.
        tmpSkrivenaPozadinaPozicijaX = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        tmpSkrivenaPozadinaPozicijaY = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        // On the final step the target coordinates are copied directly, so the end layout equals
        // the normal tables exactly instead of resting on floating-point interpolation.
        if (isFinished)
        {
            for (int i = 30; i < 40; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }
            tmpSkrivenaPozadinaPozicijaX = skrivenaPozadinaCentarXOsa;
            tmpSkrivenaPozadinaPozicijaY = skrivenaPozadinaCentarYOsa;
        }
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        // Stored hidden-view coordinates exclude the POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU X
        // offset. The offset is added only when writing Transforms, here and in the loop below.
        skrivenaPozadina.transform.localPosition = new Vector3(tmpSkrivenaPozadinaPozicijaX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, tmpSkrivenaPozadinaPozicijaY, 0);
        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            // prikazPoena gets the raw point coordinates with no offset and is scaled by
            // vrednostZumiranja. prikazPoenaSkrivenaLokacija, below, gets the offset and the
            // hidden-view zoom.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden-view point label is shifted right by the X offset and down by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE from the stored point coordinate.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        return isFinished;
    }

    /// <summary>
    /// Each call reads the mouse in world space and derives a pan delta, which hint scrolling may
    /// replace. It then clamps the delta against the background bounds, adds it to every tracked
    /// main-view position and writes the Transforms.
    /// </summary>
    public void PomeriElementeZbogZumiranja()
    {
        // On the press frame the held branch below also runs, but old and current are already
        // equal. That branch sets both to the same point, so the first delta is zero and the
        // content does not jump to the press point.
        if (Input.GetMouseButtonDown(0))
        {
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        if (Input.GetMouseButtonUp(0))
        {
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        // While the button is held, old takes the previous call's position and current takes the
        // new one, so the delta is the drag since the last call. When it is not held, both are
        // synced so no stale delta carries into the next press.
        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
        } else
        {
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        // A pointer at or below world Y -384 produces no pan: old is set equal to current, so that
        // frame's delta is zero.
        if (mousePosY>-384)
        {
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        } else
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }
        // Half the visible width is this ratio times VISINA_EKRANA / 2. It feeds both the hint
        // bound and the horizontal pan clamp below.
        float ekranRatioPreCHint = 1.7777778f;
        // During a hint the user's drag is discarded. The view scrolls on its own until the hinted
        // target lies within the max distance from center on each axis.
        if (hintUToku)
        {
            deltaMousePosX = 0;
            deltaMousePosY = 0;
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = ekranRatioPreCHint * VISINA_EKRANA / 2 - 150;
            // A hint index of 100 selects the port to the hidden background as the target instead
            // of an item array entry. The Y bound is 426 when the target is above center and 234
            // otherwise.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
                } else
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
                }
            }
            else
            {
                if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426;
                }
                else
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
                }
            }
            float pomeranjeKameraPocetakX, pomeranjeKameraPocetakY;
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // The deltas were just zeroed, so adding them changes nothing. The absolute value
                // measures the target's distance from center on either side.
                pomeranjeKameraPocetakX = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                pomeranjeKameraPocetakY = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            } else
            {
                pomeranjeKameraPocetakX = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                pomeranjeKameraPocetakY = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
            }
            // The X bound is half the width minus 150. Past it, the target is pulled toward
            // center: at positive X the delta is -1000 per second, so a deltaTime of 0.016 moves
            // it 16 units left. At zero or negative X it moves by MAX_POMERAJ_JURENJA_HINTA per
            // second instead.
            if (pomeranjeKameraPocetakX > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    {
                        deltaMousePosX = -1000 * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
                else
                {
                    if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0)
                    {
                        deltaMousePosX = -1000 * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
            }
            // The same pull on Y, against the bound chosen above (426 or 234).
            if (pomeranjeKameraPocetakY > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    {
                        deltaMousePosY = -1000 * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
                else
                {
                    if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                    {
                        deltaMousePosY = -1000 * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
            }
        }

        // The delta, not the position, is clamped, which keeps the background center within half
        // the width and half of VISINA_EKRANA from zero. Example: with the center 10 inside the
        // right limit and a delta of 25, the delta becomes 10 and the center lands on the limit.
        if (pozadinaCentarXOsa + deltaMousePosX > ekranRatioPreCHint * VISINA_EKRANA / 2)
        {
            deltaMousePosX = ekranRatioPreCHint * VISINA_EKRANA / 2 - pozadinaCentarXOsa;
        }
        if (pozadinaCentarXOsa + deltaMousePosX < -ekranRatioPreCHint * VISINA_EKRANA / 2)
        {
            deltaMousePosX = -ekranRatioPreCHint * VISINA_EKRANA / 2 - pozadinaCentarXOsa;
        }
        if (pozadinaCentarYOsa + deltaMousePosY > VISINA_EKRANA / 2)
        {
            deltaMousePosY = VISINA_EKRANA / 2 - pozadinaCentarYOsa;
        }
        if (pozadinaCentarYOsa + deltaMousePosY < -VISINA_EKRANA / 2)
        {
            deltaMousePosY = -VISINA_EKRANA / 2 - pozadinaCentarYOsa;
        }


        // The same clamped delta goes to the background and to every element below. All of them
        // move together and keep their offsets relative to the background; an element left out
        // would drift off its spot.
        pozadinaCentarXOsa += deltaMousePosX;
        pozadinaCentarYOsa += deltaMousePosY;

        aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
        aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;

        // Shifts the 30 stars and 10 pp stars around the port. Their positions live in separate
        // arrays and are written to Transforms after the item loops.
        for (int i = 0; i < 30; i++)
        {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }
        for (int i = 0; i < 10; i++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }

        // Only items 0 to 29 move with the main view; items 30 to 39 are moved by the
        // hidden-location methods.
        for (int i = 0; i < 30; i++)
        {
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSrca[i] += deltaMousePosX;
            aktuelnaPozicijaYSrca[i] += deltaMousePosY;
            aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
        }
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSidra[i] += deltaMousePosX;
            aktuelnaPozicijaYSidra[i] += deltaMousePosY;
            aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
        }

        // The background is written with Z 1, while every other element in this method gets Z 0.
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);

        // Each item's sprite, whole-sprite variant and krugZaVaranje circle share one position, so
        // they stay stacked on one another.
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            // The hidden-view labels of items 0 to 29 are also repositioned from the panned point
            // coordinates, with the same X offset and Y shift as in the zoom animation.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        }
        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0);
            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0);

        }
        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0);
            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0);
        }

        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        // Star scale is the shared vrednostZumiranja times each star's own factor. A star with
        // factor 0.5 at zoom 2 is drawn at scale 1.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1);

        }
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);

        }
    }

    /// <summary>
    /// Hidden-view counterpart of PomeriElementeZbogZumiranja: the mouse-to-delta steps are the
    /// same, but the bounds are fixed and only the hidden background and items 30 to 39 move.
    /// </summary>
    public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // As in the main-view method, press and release frames sync old and current, so they
            // yield a zero delta.
            Vector3 pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pozicijaMisa.x;
            mousePosY = pozicijaMisa.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pozicijaMisa.x;
            mousePosY = pozicijaMisa.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            Vector3 pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pozicijaMisa.x;
            mousePosY = pozicijaMisa.y;
        } else
        {
            Vector3 pozicijaMisa = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pozicijaMisa.x;
            mousePosY = pozicijaMisa.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        // A drag counts only while the pointer stays within |X| <= 512 and |Y| <= 384 in world
        // space. Outside that box, the frame's delta is zero.
        if (Mathf.Abs(mousePosX) <= 512 && Mathf.Abs(mousePosY) <= 384)
        {
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        } else
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }
        if (hintUToku)
        {
            deltaMousePosX = 0;
            deltaMousePosY = 0;
            // The bounds here are fixed: 362 on X and 234 on Y, on whichever side the target is.
            // The hint index is read straight from the item arrays.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362;
            if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
            {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
            } else
            {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234;
            }
            float pomeranjeKameraPocetakX = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
            float pomeranjeKameraPocetakY = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            // Past a bound, the target is pulled toward center. The pull is -1000 per second for a
            // positive coordinate and MAX_POMERAJ_JURENJA_HINTA per second otherwise.
            if (pomeranjeKameraPocetakX > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                {
                    deltaMousePosX = -1000 * Time.deltaTime;
                }
                else
                {
                    deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
            }
            if (pomeranjeKameraPocetakY > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                {
                    deltaMousePosY = -1000 * Time.deltaTime;
                }
                else
                {
                    deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
            }
        }

        // Clamps the delta so the hidden background center stays within ±512 on X and ±384 on Y.
        // Example: center X 500 plus delta 30 would give 530, so the delta becomes 12.
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512)
        {
            deltaMousePosX = 512 - skrivenaPozadinaCentarXOsa;
        }
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -512)
        {
            deltaMousePosX = -512 - skrivenaPozadinaCentarXOsa;
        }
        if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384)
        {
            deltaMousePosY = 384 - skrivenaPozadinaCentarYOsa;
        }
        if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384)
        {
            deltaMousePosY = -384 - skrivenaPozadinaCentarYOsa;
        }

        // The clamped delta moves the background center and items 30 to 39 together, so their
        // positions relative to one another stay the same.
        skrivenaPozadinaCentarXOsa += deltaMousePosX;
        skrivenaPozadinaCentarYOsa += deltaMousePosY;

        for (int i = 30; i < 40; i++)
        {
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;
            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }

        // As in the zoom animation, the X offset is added only when writing Transforms. The stored
        // coordinates therefore stay in the frame where the ±512 and ±384 clamps apply.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);

        // prikazPoena gets the stored point coordinates without the offset.
        // prikazPoenaSkrivenaLokacija gets the offset and the downward Y shift.
        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        }
    }
}
