/*
 * Runs the hidden location's half-second zoom-out back to normal size and lets the player drag-pan
 * the main scene and the hidden location. The zoom-out method adds time to timeOfAnimationZoomIn
 * on each call. It moves items and point labels 30–39 from their enlarged coordinates to their
 * normal ones and returns true once half a second has passed. The two pan methods share the
 * mousePosX/Y, oldMousePosX/Y and deltaMousePosX/Y fields. Each turns pointer movement into a
 * delta, replaces it with a fixed drift while hintUToku is set, and trims it so the background
 * centre stays in bounds. The same delta is then added to every tracked position before transforms
 * are written: the main-scene method moves items 0–29, hearts, anchors, the port and its stars,
 * and the hidden-location method moves only items 30–39.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{
    /// <summary>
    /// Animacija je trenutno animacija zumiranja (0.5s) elementa ka normali.
    /// </summary>
    /// <returns>Vraca true ako je animacija zavrsena.</returns>
    public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
    {
        // Becomes true only on the call where the accumulated time passes 0.5 s.
        bool isAnimationEnded = false;

        // Local centre of the hidden background for this call. It is interpolated below and
        // written to the transform at the end.
        float skrivenaPozadinaCentarXOsaPress = 0f;
        float skrivenaPozadinaCentarYOsaPress = 0f;

        // Time builds up on the field across calls, and this method never resets it. After the
        // animation ends, later calls leave it at 0.5 and return true again until other code sets
        // it back.
        timeOfAnimationZoomIn = timeOfAnimationZoomIn + Time.deltaTime;

        // Clamping to 0.5 keeps the progress ratio timeOfAnimationZoomIn / 0.5 at most 1, so a
        // long final frame cannot push positions past their normal coordinates.
        if (timeOfAnimationZoomIn > 0.5f) //zavrsena je animacija
        {
            timeOfAnimationZoomIn = 0.5f;
            isAnimationEnded = true;
        }

        // Scale falls linearly from 2 at t = 0 to 1 at t = 0.5. For example, t = 0.2 gives 2 − 0.4
        // = 1.6.
        vrednostZumiranjaSkrivenaLokacija = 2f - 1f * (timeOfAnimationZoomIn / 0.5f);
        // Keeps the scale from going below 1.
        if (vrednostZumiranjaSkrivenaLokacija < 1f)
        {
            vrednostZumiranjaSkrivenaLokacija = 1f;
        }

        // Slots 30–39 each move from their enlarged coordinate toward their normal one by the same
        // ratio. Example: enlarged X 200, normal X 100, t = 0.25 gives 200 + (100 − 200) · 0.5 =
        // 150.
        for (int i = 30; i < 40; i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);

            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }

        // The background centre uses the same ratio as the items, so they stay aligned with it
        // during the zoom.
        skrivenaPozadinaCentarXOsaPress = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        skrivenaPozadinaCentarYOsaPress = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

        // On the last step every value is snapped to its exact normal coordinate, because a + (b −
        // a) · 1 can differ from b by float rounding.
        if (isAnimationEnded)
        {
            for (int i = 30; i < 40; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }

            skrivenaPozadinaCentarXOsaPress = skrivenaPozadinaCentarXOsa;
            skrivenaPozadinaCentarYOsaPress = skrivenaPozadinaCentarYOsa;
        }

        // The background, items, whole items, cheat circles and hidden point labels all use
        // vrednostZumiranjaSkrivenaLokacija, so they grow and shrink together.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

        // Stored centres and positions exclude POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. The offset
        // is added only when a transform is written, so the stored values stay in the same frame
        // as PREDMET_KOORDINATA_X.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsaPress + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsaPress, 0);

        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            // This label uses the main-scene zoom vrednostZumiranja and no camera offset, unlike
            // its hidden-location copy below.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);

            // The hidden-location copy of each label gets the camera X offset and is also lowered
            // by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        return isAnimationEnded;
    }

    /// <summary>
    /// Pans the main scene by the pointer movement since the previous call. The per-call hint drift
    /// is scaled by Time.deltaTime. It writes the same mouse fields as
    /// PomeriElementeZbogZumiranjaSkrivenaLokacija, so each call overwrites what the other left
    /// there.
    /// </summary>
    public void PomeriElementeZbogZumiranja()
    {
        // On press and on release, old is set equal to new, so the delta is zero that call and
        // stale coordinates from an earlier drag cause no jump.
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

        // While the button is held, old takes last call's position before the new one is read, so
        // the delta is the movement since that call. When it is not held, old equals new and the
        // delta is zero.
        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
        }
        else
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // A pointer at or below world y = −384 resets old and yields a zero delta, so movement in
        // that strip never pans the scene.
        if (mousePosY > -384)
        {
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }
        else
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;

            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

        // Half-width is derived from height at 16:9. For example, VISINA_EKRANA 768 gives 16/9 ·
        // 768 / 2 ≈ 682.7.
        float xMnoznikZbogAspectRatia = 16f / 9f;

        // While a hint runs, the player's drag is discarded. The scene drifts on its own only
        // along an axis where the hinted target lies beyond a margin from screen centre.
        if (hintUToku)
        {
            //hint je otkljucan

            deltaMousePosX = 0f;
            deltaMousePosY = 0f;

            // With VISINA_EKRANA 768, the X limit is about 682.7 − 150 ≈ 532.7.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = xMnoznikZbogAspectRatia * VISINA_EKRANA / 2f - 150f;

            // Index 100 makes the port to the hidden background the hint target instead of an
            // item.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // A target above centre gets a 150 margin and one below gets 342. With height 768,
                // the Y limits are 234 and 42.
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = VISINA_EKRANA / 2f - 150f;
                }
                else
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = VISINA_EKRANA / 2f - 342f;
                }
            }
            else
            {
                if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = VISINA_EKRANA / 2f - 150f;
                }
                else
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = VISINA_EKRANA / 2f - 342f;
                }
            }
           

            float mathAbsPosHintaX;
            float mathAbsPosHintaY;

            // deltaMousePosX/Y were just zeroed, so these are simply the target's absolute
            // coordinates.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                mathAbsPosHintaX = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                mathAbsPosHintaY = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            }
            else
            {
                mathAbsPosHintaX = Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                mathAbsPosHintaY = Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
            }
            

            // Past the X limit, a target on the positive side moves the scene by −1000 per second
            // and one on the negative side by MAX_POMERAJ_JURENJA_HINTA per second. Both are
            // scaled by Time.deltaTime, so the speed does not depend on frame rate.
            if (mathAbsPosHintaX > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    {
                        deltaMousePosX = -1000f * Time.deltaTime;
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
                        deltaMousePosX = -1000f * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
            }

            // The Y axis is checked on its own, so the drift can be on one axis, both, or none. An
            // axis within its limit keeps a zero delta.
            if (mathAbsPosHintaY > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    {
                        deltaMousePosY = -1000f * Time.deltaTime;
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
                        deltaMousePosY = -1000f * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
            }
        }

        // Trims the delta, including hint drift, so pozadinaCentarXOsa stays within the
        // half-width. Example: centre 600, bound 682.7, delta 100 is trimmed to 82.7, landing
        // exactly on the bound.
        if (pozadinaCentarXOsa + deltaMousePosX > (xMnoznikZbogAspectRatia * VISINA_EKRANA) / 2f)
        {
            deltaMousePosX = (xMnoznikZbogAspectRatia * VISINA_EKRANA) / 2f - pozadinaCentarXOsa;
        }

        if (pozadinaCentarXOsa + deltaMousePosX < -(xMnoznikZbogAspectRatia * VISINA_EKRANA) / 2f)
        {
            deltaMousePosX = -(xMnoznikZbogAspectRatia * VISINA_EKRANA) / 2f - pozadinaCentarXOsa;
        }

        // The vertical bound is a fixed ±576 and does not depend on VISINA_EKRANA.
        if (pozadinaCentarYOsa + deltaMousePosY > 576f)
        {
            deltaMousePosY = 576f - pozadinaCentarYOsa;
        }

        if (pozadinaCentarYOsa + deltaMousePosY < -576f)
        {
            deltaMousePosY = -576f - pozadinaCentarYOsa;
        }

        // The same trimmed delta is added to every tracked position so each keeps its offset from
        // the background. An element left out of these loops would stay put while the background
        // moves.
        pozadinaCentarXOsa += deltaMousePosX;
        pozadinaCentarYOsa += deltaMousePosY;

        aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
        aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;

        for (int j = 0; j < 30; j++)
        {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[j] += deltaMousePosX;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[j] += deltaMousePosY;
        }

        for (int j = 0; j < 10; j++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[j] += deltaMousePosX;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[j] += deltaMousePosY;
        }

        // Only items 0–29 and their labels follow the main background. Items 30–39 move in the
        // hidden-location method.
        for (int j = 0; j < 30; j++)
        {
            aktuelnaPozicijaXPredmeta[j] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[j] += deltaMousePosY;

            aktuelnaPozicijaXPoen[j] += deltaMousePosX;
            aktuelnaPozicijaYPoen[j] += deltaMousePosY;
        }

        for(int j = 0; j < 3; j++)
        {
            aktuelnaPozicijaXSrca[j] += deltaMousePosX;
            aktuelnaPozicijaYSrca[j] += deltaMousePosY;

            aktuelnaPozicijaXPoenSrce[j] += deltaMousePosX;
            aktuelnaPozicijaYPoenSrce[j] += deltaMousePosY;
        }

        for (int j = 0; j < 3; j++)
        {
            aktuelnaPozicijaXSidra[j] += deltaMousePosX;
            aktuelnaPozicijaYSidra[j] += deltaMousePosY;

            aktuelnaPozicijaXPoenSidro[j] += deltaMousePosX;
            aktuelnaPozicijaYPoenSidro[j] += deltaMousePosY;
        }

        // The background is written at z = 1 and the elements on it at z = 0.
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);

        for (int j = 0; j < 30; j++)
        {
            predmeti[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[j], aktuelnaPozicijaYPredmeta[j], 0);
            predmetiCeli[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[j], aktuelnaPozicijaYPredmeta[j], 0);
            krugZaVaranje[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[j], aktuelnaPozicijaYPredmeta[j], 0);
            prikazPoena[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[j], aktuelnaPozicijaYPoen[j], 0);
            // The hidden-location label copies of items 0–29 are also repositioned, using the same
            // camera offset and lowering as in the hidden view.
            prikazPoenaSkrivenaLokacija[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[j] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        }

        for (int j = 0; j < 3; j++)
        {
            srce[j].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[j], aktuelnaPozicijaYSrca[j], 0);
            srceCelo[j].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[j], aktuelnaPozicijaYSrca[j], 0);
            krugZaVaranjeSrce[j].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[j], aktuelnaPozicijaYSrca[j], 0);
            prikazPoenaSrce[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[j], aktuelnaPozicijaYPoenSrce[j], 0);
        }

        for (int j = 0; j < 3; j++)
        {
            sidro[j].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[j], aktuelnaPozicijaYSidra[j], 0);
            sidroCelo[j].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[j], aktuelnaPozicijaYSidra[j], 0);
            krugZaVaranjeSidro[j].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[j], aktuelnaPozicijaYSidra[j], 0);
            prikazPoenaSidro[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[j], aktuelnaPozicijaYPoenSidro[j], 0);
        }

        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);

        for (int j = 0; j < 30; j++)
        {
            zvezdiceZaPortDoSkrivenePozadine[j].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[j], trenutnaPozicijaYZvezdiceSkrivenePozadine[j], 0);

            // Star scale is recomputed on every call as vrednostZumiranja times each star's own
            // factor, so a zoom change shows here even without a drag.
            zvezdiceZaPortDoSkrivenePozadine[j].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[j], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[j], 1);
        }

        for (int j = 0; j < 10; j++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[j].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[j], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[j], 0);

            ppZvezdiceZaPortDoSkrivenePozadine[j].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[j], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[j], 1);
        }
    }

    /// <summary>
    /// Hidden-location version of the pan. It uses the same press, release and hold handling, but
    /// accepts movement only inside a 512 by 384 box, keeps the centre within ±512 by ±384, and
    /// moves only items 30–39 with their labels.
    /// </summary>
    public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
    {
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

        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
        }
        else
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = mousePos.x;
            mousePosY = mousePos.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // Movement counts only while the pointer is inside |x| ≤ 512 and |y| ≤ 384. Outside that
        // box, old is reset and the delta is zero.
        if (Mathf.Abs(mousePosX) <= 512f && Mathf.Abs(mousePosY) <= 384f)
        {
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }
        else
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;

            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

        // Here the hint target is always read from the item arrays; there is no port case.
        if (hintUToku)
        {
            //hint je otkljucan

            deltaMousePosX = 0f;
            deltaMousePosY = 0f;

            // The X limit is 362. Both Y branches yield 234, since 384 − 150 = 234.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 512f - 150f;

            if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
            {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 384f - 150f;
            }
            else
            {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
            }

            float mathAbsPosHintaX = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
            float mathAbsPosHintaY = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);

            // The drift rule is the same as in the main scene: −1000 per second from the positive
            // side, MAX_POMERAJ_JURENJA_HINTA per second from the negative side.
            if (mathAbsPosHintaX > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                {
                    deltaMousePosX = -1000f * Time.deltaTime;
                }
                else
                {
                    deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
            }

            if (mathAbsPosHintaY > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                {
                    deltaMousePosY = -1000f * Time.deltaTime;
                }
                else
                {
                    deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
            }
        }

        // Keeps skrivenaPozadinaCentarXOsa within ±512. Example: centre −500 with delta −30 is
        // trimmed to −12, ending at −512.
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512f)
        {
            deltaMousePosX = 512f - skrivenaPozadinaCentarXOsa;
        }

        if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -512f)
        {
            deltaMousePosX = -512f - skrivenaPozadinaCentarXOsa;
        }

        // Keeps the vertical centre within ±384, the same numbers as the input box above.
        if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384f)
        {
            deltaMousePosY = 384f - skrivenaPozadinaCentarYOsa;
        }

        if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384f)
        {
            deltaMousePosY = -384f - skrivenaPozadinaCentarYOsa;
        }

        // Only the hidden centre, items 30–39 and their labels take the delta. The main background
        // and its elements are left untouched.
        skrivenaPozadinaCentarXOsa += deltaMousePosX;
        skrivenaPozadinaCentarYOsa += deltaMousePosY;

        for (int j = 30; j < 40; j++)
        {
            aktuelnaPozicijaXPredmeta[j] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[j] += deltaMousePosY;

            aktuelnaPozicijaXPoen[j] += deltaMousePosX;
            aktuelnaPozicijaYPoen[j] += deltaMousePosY;
        }

        // The background goes at z = 1, and the camera X offset is added only here at write time,
        // as in the zoom-out method.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);
        for (int j = 30; j < 40; j++)
        {
            predmeti[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[j], 0);
            predmetiCeli[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[j], 0);
            krugZaVaranje[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[j], 0);
            // The plain label takes its stored coordinates unchanged, while the hidden-location
            // copy on the next line gets the camera X offset and is lowered.
            prikazPoena[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[j], aktuelnaPozicijaYPoen[j], 0);
            prikazPoenaSkrivenaLokacija[j].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[j] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        }
    }
}
