/*
 * Moves and scales the scene objects that this partial Level15 keeps in position arrays. It does
 * this every time its methods are called, and writes the results straight into Unity transforms.
 * One method shrinks the hidden-location view from scale 2 to 1 over 0.5 seconds and slides
 * entries 30–39 from their enlarged coordinates to their normal ones. The other two turn a
 * left-button drag into a per-call pan offset, one for the main background and one for the hidden
 * background. All three share the fields mousePosX/Y, oldMousePosX/Y and deltaMousePosX/Y, plus
 * the hint state in hintUToku and redniBrojPredmetaNaKojiPokazujeHint. They read time through
 * Time.deltaTime, so the motion advances only across repeated calls.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Advances the zoom-out timer by one frame and returns true on the call where it reaches 0.5
    /// s. Example: after 0.25 s in total, the fraction is 0.5 and the scale is 2 − 0.5 = 1.5, so
    /// every entry sits halfway between its enlarged and normal coordinates. The timer is never
    /// reset here, so timeOfAnimationZoomIn must be set back to 0 before a new run.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
    {
        // Becomes true only once the timer has been clamped; it triggers the exact final snap
        // below and is the return value.
        bool prekidAnimacije = false;

        float skrivenaPozadinaCentarXOsaTrenutniKorak = 0f;
        float skrivenaPozadinaCentarYOsaTrenutniKorak = 0f;

        timeOfAnimationZoomIn += Time.deltaTime;

        // Clamping to 0.5 keeps the fraction timeOfAnimationZoomIn / 0.5 at no more than 1, so
        // positions never overshoot their normal coordinates.
        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            prekidAnimacije = true;
        }

        // Linear scale from 2 at time 0 down to 1 at 0.5 s. Example: at 0.1 s the scale is 2 − 0.2
        // = 1.8.
        vrednostZumiranjaSkrivenaLokacija = 2f - 1f * (timeOfAnimationZoomIn / 0.5f);

        // Floor of 1, so the view never ends up smaller than its normal size.
        if (vrednostZumiranjaSkrivenaLokacija < 1f)
        {
            vrednostZumiranjaSkrivenaLokacija = 1f;
        }

        // Only entries 30–39 are interpolated, because they belong to the hidden location.
        // Example: an enlarged X of 100, a normal X of 40 and a fraction of 0.5 give 100 + (40 −
        // 100)·0.5 = 70.
        for (int i = 30; i < 40; i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);

            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }

        // The background centre goes through the same interpolation, so it stays aligned with its
        // items during the shrink.
        skrivenaPozadinaCentarXOsaTrenutniKorak = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        skrivenaPozadinaCentarYOsaTrenutniKorak = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

        // On the last step the targets are copied directly instead of relying on the interpolated
        // floats. The drag methods later add deltas to these same fields, so any rounding left
        // here would carry forward.
        if (prekidAnimacije)
        {
            for (int i = 30; i < 40; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }

            skrivenaPozadinaCentarXOsaTrenutniKorak = skrivenaPozadinaCentarXOsa;
            skrivenaPozadinaCentarYOsaTrenutniKorak = skrivenaPozadinaCentarYOsa;
        }

        // The hidden background and its items are drawn shifted right by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU. The stored coordinates stay relative to the
        // hidden view's own centre.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsaTrenutniKorak + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsaTrenutniKorak, 0f);

        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            // prikazPoena keeps the main zoom factor vrednostZumiranja and gets no camera offset.
            // The hidden-location copy below gets the offset, a Y shift by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE and the shrinking scale.
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        return prekidAnimacije;
    }

    /// <summary>
    /// Pans the main view by one frame of drag. It takes the pointer's world-space movement since
    /// the last call, replaces it with an automatic scroll while a hint runs, and clamps it so the
    /// background centre stays within ±aspect·VISINA_EKRANA/2 horizontally and ±VISINA_EKRANA/2
    /// vertically. It then adds the same delta to every tracked object of the main view.
    /// </summary>
    public void PomeriElementeZbogZumiranja()
    {
        // On the press frame old and new positions are made equal, so the delta is zero instead of
        // a jump from wherever the pointer was last seen.
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 pomAng = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pomAng.x;
            mousePosY = pomAng.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        if (Input.GetMouseButtonUp(0))
        {
            Vector3 pomAng = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pomAng.x;
            mousePosY = pomAng.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // While the button is held, old takes the previous call's position before the new one is
        // read, so the delta is the movement since that call.
        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            
            Vector3 pomAng = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pomAng.x;
            mousePosY = pomAng.y;
        }
        else
        {
            // With the button up, old equals new and nothing pans.
            Vector3 pomAng = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pomAng.x;
            mousePosY = pomAng.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // A pointer at or below y = −384 produces no pan, and old is reset so the next frame
        // inside the area starts from zero.
        if (mousePosY > -384f)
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

        // A fixed 16:9 aspect ratio is used to get the half-width from VISINA_EKRANA.
        float odnosStrana = 1.77777777778f;

        // During a hint the user's drag is discarded, and the view is scrolled until the hinted
        // object lies within a margin of the centre.
        if(hintUToku)
        {
            deltaMousePosX = 0f;
            deltaMousePosY = 0f;

            // The horizontal limit is half the screen width minus a 150-unit margin.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 
                odnosStrana * VISINA_EKRANA / 2f - 150f;

            // A hint index of 100 selects the port to the hidden background instead of an item,
            // and every hint branch here checks for it.
            if(redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // The vertical limit depends on the object's side: above centre it is
                // VISINA_EKRANA/2 − 150, below it is 768/2 − 150 = 234.
                if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = VISINA_EKRANA / 2f - 150f;
                else
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 768f / 2f - 150f;
            }
            else
            {
                if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = VISINA_EKRANA / 2f - 150f;
                else
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 768f / 2f - 150f;
            }

            float pomocnaXOsa;
            float pomocnaYOsa;

            if(redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // The delta was just zeroed, so this is the object's current distance from the
                // centre on each axis.
                pomocnaXOsa = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                pomocnaYOsa = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            }
            else
            {
                pomocnaXOsa = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                pomocnaYOsa = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
            }    

            // Past the limit, the view moves back toward the object: −1000·deltaTime when it lies
            // on the positive side, MAX_POMERAJ_JURENJA_HINTA·deltaTime otherwise. Example: at
            // deltaTime 0.016 that is −16 units on the positive side.
            if(pomocnaXOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                if(redniBrojPredmetaNaKojiPokazujeHint != 100)
                {     
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                        deltaMousePosX = -1000f * Time.deltaTime;
                    else
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
                else
                {
                    if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0)
                        deltaMousePosX = -1000f * Time.deltaTime;
                    else
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
            }
            
            if(pomocnaYOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                if(redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                        deltaMousePosY = -1000f * Time.deltaTime;
                    else
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
                else
                {
                    if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                        deltaMousePosY = -1000f * Time.deltaTime;
                    else
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
            }
        }

        // These lines trim the delta so the centre lands exactly on the bound instead of past it.
        // Example: with a bound of 682 and a centre of 680, a delta of 10 becomes 2.
        if (pozadinaCentarXOsa + deltaMousePosX > odnosStrana * VISINA_EKRANA / 2)
            deltaMousePosX = odnosStrana * VISINA_EKRANA / 2 - pozadinaCentarXOsa;

        if (pozadinaCentarXOsa + deltaMousePosX < -odnosStrana * VISINA_EKRANA / 2)
            deltaMousePosX = -odnosStrana * VISINA_EKRANA / 2 - pozadinaCentarXOsa;

        if (pozadinaCentarYOsa + deltaMousePosY > VISINA_EKRANA / 2)
            deltaMousePosY = VISINA_EKRANA / 2 - pozadinaCentarYOsa;

        if (pozadinaCentarYOsa + deltaMousePosY < -VISINA_EKRANA / 2)
            deltaMousePosY = -VISINA_EKRANA / 2 - pozadinaCentarYOsa;  

        // The same clamped delta is added to every object, which keeps their layout relative to
        // the background fixed.
        pozadinaCentarXOsa += deltaMousePosX;
        pozadinaCentarYOsa += deltaMousePosY;

        aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
        aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;

        // There are 30 port stars and 10 pp stars; their counts match the loops that redraw them
        // below.
        for(int i = 0; i < 30; i++)
        {
            trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
            trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }

        for(int i = 0; i < 10; i++)
        {
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
        }

        // Only entries 0–29 move here; entries 30–39 belong to the hidden location and are panned
        // by the other method.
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

        // The background sits at z = 1, while the items are placed at z = 0.
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);

        for (int i = 0; i < 30; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0f);

            prikazPoena[i].transform.localPosition = new Vector3(
                aktuelnaPozicijaXPoen[i],
                aktuelnaPozicijaYPoen[i],
                0f
            );

            // The hidden-location score labels of entries 0–29 follow the pan as well, with the
            // camera offset and the Y shift applied.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(
                aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
                0f
            );
        }
        
        for(int i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            
            prikazPoenaSrce[i].transform.localPosition = new Vector3(
                aktuelnaPozicijaXPoenSrce[i],
                aktuelnaPozicijaYPoenSrce[i],
                0f
            );
        }

        for(int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            
            prikazPoenaSidro[i].transform.localPosition = new Vector3(
                aktuelnaPozicijaXPoenSidro[i],
                aktuelnaPozicijaYPoenSidro[i],
                0f
            );
        }

        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0f);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);

            // Each star's scale is the main zoom times its own factor, so stars of different sizes
            // keep their ratio.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);

            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
        }
    }

    /// <summary>
    /// Pans the hidden view. It uses the same press, hold and release logic as the main pan, but
    /// accepts a delta only while the pointer is inside |x| ≤ 512 and |y| ≤ 384, and it clamps the
    /// hidden background centre to those same bounds. It moves only entries 30–39.
    /// </summary>
    public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 pomAng = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pomAng.x;
            mousePosY = pomAng.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        if (Input.GetMouseButtonUp(0))
        {
            Vector3 pomAng = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pomAng.x;
            mousePosY = pomAng.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            
            Vector3 pomAng = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pomAng.x;
            mousePosY = pomAng.y;
        }
        else
        {
            Vector3 pomAng = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = pomAng.x;
            mousePosY = pomAng.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // Outside this rectangle old is set to new, so dragging beyond it stops the pan without a
        // jump when the pointer returns.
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

        // This hint branch has no port case and indexes the arrays directly, so
        // redniBrojPredmetaNaKojiPokazujeHint must be a valid item index whenever hintUToku is
        // true here.
        if(hintUToku)
        {
            deltaMousePosX = 0f;
            deltaMousePosY = 0f;

            // Fixed limits are used: 362 horizontally, and 234 vertically on both sides of the
            // centre.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362f;

            if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 768f / 2f - 150f;
            else
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 768f / 2f - 150f;
    
            float pomocnaXOsa = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
            float pomocnaYOsa = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);  

            // This follows the same chase rule as the main pan: −1000·deltaTime on the positive
            // side, MAX_POMERAJ_JURENJA_HINTA·deltaTime on the negative side.
            if(pomocnaXOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                if(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    deltaMousePosX = -1000f * Time.deltaTime;
                else
                    deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
            }
            
            if(pomocnaYOsa > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                if(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    deltaMousePosY = -1000f * Time.deltaTime;
                else
                    deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
            }
        }

        // The hidden centre is kept within ±512 by ±384; a delta that would cross a bound is cut
        // to reach it exactly.
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512f)
            deltaMousePosX = 512f - skrivenaPozadinaCentarXOsa;

        if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -512f)
            deltaMousePosX = -512f - skrivenaPozadinaCentarXOsa;

        if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384f)
            deltaMousePosY = 384f - skrivenaPozadinaCentarYOsa;

        if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384f)
            deltaMousePosY = -384f - skrivenaPozadinaCentarYOsa;  

        skrivenaPozadinaCentarXOsa += deltaMousePosX;
        skrivenaPozadinaCentarYOsa += deltaMousePosY;

        // The hidden items get the same delta as their background, so they stay in place on it.
        for (int i = 30; i < 40; i++)
        {
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;

            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }

        // The camera offset is applied only when drawing; skrivenaPozadinaCentarXOsa stays
        // relative to the hidden view.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);

        for (int i = 30; i < 40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);

            prikazPoena[i].transform.localPosition = new Vector3(
                aktuelnaPozicijaXPoen[i],
                aktuelnaPozicijaYPoen[i],
                0f
            );

            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(
                aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 
                aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 
                0f
            );
        }
    }
}
