/*
 * Drives the view of a level made of a main scene and a separate hidden location. One method plays
 * a half-second zoom-out of the hidden location's items and background. Two per-frame methods pan
 * either the main scene or the hidden location by the pointer's drag. Each frame, panning computes
 * one delta from the stored old and current pointer positions and replaces it with an automatic
 * step toward a hinted object while hintUToku is set. It then clamps the delta so the background
 * center stays in bounds, adds it to every tracked position array, and only then writes those
 * arrays to the transforms. Items 0 to 29 belong to the main scene and items 30 to 39 to the
 * hidden location, whose transforms are shifted on X by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU;
 * both pan methods write the same mouse and delta fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{

    /// <summary>
    /// Meant to be called every frame until it returns true. It advances timeOfAnimationZoomIn but
    /// never resets it, so the caller has to set it to zero before each new run, or the animation
    /// jumps straight to its end. Scale, item positions and the background center all use the same
    /// fraction t / 0.5, so they stay in step.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
    {
        // Set only when the timer passes the half-second mark; it triggers the exact snap below
        // and is also the return value.
        bool zavrsenaAnimacija = false;

        float trenutniCentarSkrivenePozadineX = 0;
        float trenutniCentarSkrivenePozadineY = 0;

        // Clamping the timer to 0.5 keeps the fraction at most 1, so the interpolation never
        // overshoots the normal coordinates.
        timeOfAnimationZoomIn += Time.deltaTime;
        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            zavrsenaAnimacija = true;
        }

        // Scale falls linearly from 2 to 1; for example, at t = 0.25 the fraction is 0.5 and the
        // scale is 2 - 0.5 = 1.5.
        vrednostZumiranjaSkrivenaLokacija = 2f - 1f * (timeOfAnimationZoomIn / 0.5f);
        // Guard so the scale never drops below normal size.
        if (vrednostZumiranjaSkrivenaLokacija < 1f)
        {
            vrednostZumiranjaSkrivenaLokacija = 1f;
        }

        // Each hidden-location item and its points label move from the enlarged coordinates toward
        // the normal ones by the same fraction. At t = 0.25, an item going from X = 200 to X = 100
        // sits at 200 + (100 - 200) * 0.5 = 150.
        for (int i = 30; i <= 39; i++)
        {
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);

            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }

        // The background center follows the same interpolation, so the items keep their place on
        // the background while it shrinks.
        trenutniCentarSkrivenePozadineX = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        trenutniCentarSkrivenePozadineY = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

        // On the final frame the stored normal coordinates are copied in directly, so later frames
        // start from the exact normal values rather than from a float-rounded product.
        if (zavrsenaAnimacija)
        {
            for (int i = 30; i <= 39; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }

            trenutniCentarSkrivenePozadineX = skrivenaPozadinaCentarXOsa;
            trenutniCentarSkrivenePozadineY = skrivenaPozadinaCentarYOsa;
        }

        // Only the transforms get the camera offset POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU; the
        // center and position arrays stay in offset-free coordinates.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        skrivenaPozadina.transform.localPosition = new Vector3(trenutniCentarSkrivenePozadineX + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutniCentarSkrivenePozadineY, 0f);

        //podesavanje svih trenutnih pozicija objekata u odnosu na centralnu poziciju skrivene pozadine
        for (int i = 30; i <= 39; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            // The main-scene points label uses no camera offset and the main zoom
            // vrednostZumiranja, so its size is not animated here.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            //kopija za animaciju skrivene pozadine
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            // This copy is placed with the camera offset, lowered by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, and shrinks with the hidden-location zoom like
            // the items.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            // krugZaVaranje takes the item's position and scale, so it stays centered on the item
            // throughout the zoom.
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        return zavrsenaAnimacija;
    }

    /// <summary>
    /// Pans the main scene by dragging with the left button. While a hint is shown, it instead
    /// moves the scene automatically until the hinted object is back within a set distance of the
    /// screen center. The same delta is added to the background center and to every main-scene
    /// position array, so relative positions never change; objects are moved here but not rescaled,
    /// except the port stars.
    /// </summary>
    public void PomeriElementeZbogZumiranja()
    {
        // Making old and current equal on the press frame means the first drag step is zero
        // instead of a jump from wherever the pointer was last seen; the held branch below also
        // yields zero on this frame.
        if (Input.GetMouseButtonDown(0)) //Pressed left click
        {
            Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = tempMousePos.x;
            mousePosY = tempMousePos.y;

            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // On the release frame old and current are made equal too, so the last drag step cannot
        // carry over.
        if (Input.GetMouseButtonUp(0)) //Released left click
        {
            Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = tempMousePos.x;
            mousePosY = tempMousePos.y;

            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }


        // While the button is held, old takes last frame's pointer and current the new one, so the
        // delta below is the world-space movement since the previous frame; going from y = 100 to
        // y = 112 pans everything up by 12.
        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;

            Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = tempMousePos.x;
            mousePosY = tempMousePos.y;

        }
        else
        {
            // With the button up both are set to the current pointer, giving a zero delta, so
            // hovering never pans.
            Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = tempMousePos.x;
            mousePosY = tempMousePos.y;

            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // A drag whose current pointer is at or below y = -384 is cancelled: old is set to
        // current, so the delta is zero for that frame.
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

        // Fixed 16:9 ratio; half of aspectRatio * VISINA_EKRANA serves below as the horizontal
        // half-extent, both for the hint limit and for the background's pan bounds.
        float aspectRatio = 1.7777778f;

        //Hint to pokazuje na gde je to sto mu je neophodno za sledeci nivo

        //Podesavnje maksimalnog rastojanja od centra ekrana pre nego sto se animacija pokretanja ka hintu iskljuci
        //Max rastojanje od centra ekrna pre nego sto se animacija pokretanja ka hintu iskljuci se postavlja u zavisnosti od visine ekrana i od pozicije objekta koji pokazuje hint na x i y osi
        if (hintUToku)
        {
            // A running hint overrides the player's drag; from here on the delta is either zero or
            // a fixed step toward the hinted object.
            deltaMousePosX = 0;
            deltaMousePosY = 0;

            // The horizontal limit is the half-width minus a margin of 150.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = aspectRatio * VISINA_EKRANA / 2 - 150f;

            // An index of 100 means the hint targets the port to the hidden background rather than
            // an item, so the port's position fields are used. A target above the center may sit
            // up to 426 from it vertically, one below only 234.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) //posto se npr. 10. predmet pojavljuje na grani gore to znaci da je njegova y osa pozitivna 
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
                }
                else
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
                }
            }
            else
            {
                if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
                }
                else
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
                }
            }
           

            float currentXPosToCheck;
            float currentYPosoCheck;

            // Because the delta was just zeroed, these are simply the absolute current coordinates
            // of the hinted object.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                currentXPosToCheck = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                currentYPosoCheck = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            }
            else
            { //ukoliko je hint razmesten na portu ka skrivenoj pozadini - redniBrojPredmetaNaKojiPokazujeHint == 100
                currentXPosToCheck = Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                currentYPosoCheck = Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
            }


            // If the object is beyond the limit, the scene steps at MAX_POMERAJ_JURENJA_HINTA per
            // second against the sign of the object's coordinate, pulling it toward the center. An
            // object at X = 700 past the limit gets a negative delta each frame until |X| is back
            // inside.
            if (currentXPosToCheck > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    {
                        deltaMousePosX = -1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosX = 1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
                else
                {
                    if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0)
                    {
                        deltaMousePosX = -1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosX = 1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
                
                

            }

            // The same rule on Y. An object at Y = 500 is above the center, so its limit is 426,
            // and the scene moves down each frame until Y is 426 or less. One at Y = -300 has a
            // limit of 234 and moves up.
            if (currentYPosoCheck > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                    {
                        deltaMousePosY = -1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosY = 1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
                else
                {
                    if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0)
                    {
                        deltaMousePosY = -1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosY = 1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }

            }
        }

        // Keeps the background center within plus or minus the half-width. The delta is cut so the
        // center lands exactly on the bound, and this applies to hint steps as well as drags.
        if (pozadinaCentarXOsa + deltaMousePosX > aspectRatio * VISINA_EKRANA / 2)
        {
            deltaMousePosX = (aspectRatio * VISINA_EKRANA / 2 - pozadinaCentarXOsa);
        }
        if (pozadinaCentarXOsa + deltaMousePosX < -aspectRatio * VISINA_EKRANA / 2)
        {
            deltaMousePosX = (-aspectRatio * VISINA_EKRANA / 2 - pozadinaCentarXOsa);
        }

        // The vertical bound is ±576. With the center at 570 and a delta of 10, the sum of 580
        // exceeds 576, so the delta becomes 6.
        if (pozadinaCentarYOsa + deltaMousePosY > 576f)
        {
            deltaMousePosY = (576f - pozadinaCentarYOsa);
        }
        if (pozadinaCentarYOsa + deltaMousePosY < -576f)
        {
            deltaMousePosY = (-576f - pozadinaCentarYOsa);
        }


        // The clamped delta is applied to the background and, below, to every other tracked
        // position, which keeps all objects fixed relative to the background.
        pozadinaCentarXOsa += deltaMousePosX;
        pozadinaCentarYOsa += deltaMousePosY;

        // The port moves as well, so the hint checks against it use up-to-date coordinates on the
        // next frame.
        aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
        aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;

        // The 30 port stars and the 10 pp stars keep their own position arrays and shift the same
        // way.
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
        

        // Only main-scene items 0 to 29 and their points labels move; hidden-location items 30 to
        // 39 are left as they are.
        for (int i = 0; i < 30; i++)
        {
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;

            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }

        // Three hearts, each with its points label.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSrca[i] += deltaMousePosX;
            aktuelnaPozicijaYSrca[i] += deltaMousePosY;

            aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
        }

        // Three anchors, each with its points label.
        for (int i = 0; i < 3; i++)
        {
            aktuelnaPozicijaXSidra[i] += deltaMousePosX;
            aktuelnaPozicijaYSidra[i] += deltaMousePosY;

            aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
            aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
        }

        // The background sits at z = 1 and every other object at z = 0.
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1f);
        for (int i = 0; i < 30; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);

            // The hidden-location copy of each points label follows too, offset by the camera X
            // and lowered by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, matching its placement in the
            // zoom animation.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);
            srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);

            krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0f);

            prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0f);
        }

        for (int i = 0; i < 3; i++)
        {
            sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);
            sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);

            krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0f);

            prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0f);
        }

        portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);
        krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0);

        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            // Star scale is recomputed each frame as the main zoom times the star's own factor; a
            // star with factor 0.5 under zoom 2 is drawn at 1.
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] , ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] , 0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
        }

    }

    /// <summary>
    /// Hidden-location counterpart of the main pan. It uses the same pointer handling but pans the
    /// hidden background and items 30 to 39, with fixed numbers for its bounds and hint limits
    /// instead of values derived from the screen height. Positions stay offset-free, and
    /// POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU is added only when writing the transforms; scale is
    /// not touched here.
    /// </summary>
    public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
    {
        if (Input.GetMouseButtonDown(0)) //Pressed left click
        {
            Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = tempMousePos.x;
            mousePosY = tempMousePos.y;

            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        if (Input.GetMouseButtonUp(0)) //Released left click
        {
            Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = tempMousePos.x;
            mousePosY = tempMousePos.y;

            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;

            Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = tempMousePos.x;
            mousePosY = tempMousePos.y;
        }
        else
        {
            Vector3 tempMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosX = tempMousePos.x;
            mousePosY = tempMousePos.y;

            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // A drag counts only while the pointer is inside the box |x| ≤ 512 and |y| ≤ 384; outside
        // it, old is reset to current and the delta is zero.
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


        if (hintUToku)
        {
            deltaMousePosX = 0;
            deltaMousePosY = 0;

            // Fixed limits: 362 horizontally, and 234 vertically on either side of the center.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362f;

            if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0) //posto se npr. 10. predmet pojavljuje na grani gore to znaci da je njegova y osa pozitivna 
            {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
            }
            else
            {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
            }

            // Here the hint index is used directly as an array index, with no special case for the
            // port, so it has to address one of the items.
            float currentXPosToCheck = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
            float currentYPosoCheck = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);

            // As in the main-scene method, an object beyond a limit pulls the scene toward the
            // center by MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime per frame.
            if (currentXPosToCheck > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                {
                    deltaMousePosX = -1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
                else
                {
                    deltaMousePosX = 1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }

            }

            if (currentYPosoCheck > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
                {
                    deltaMousePosY = -1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }
                else
                {
                    deltaMousePosY = 1f * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                }

            }
        }


        // The hidden background center is held within ±512 on X and ±384 on Y. With center X =
        // -508 and a delta of -10, the sum of -518 is below -512, so the delta becomes -4.
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512f)
        {
            deltaMousePosX = (512f - skrivenaPozadinaCentarXOsa);
        }
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -512f)
        {
            deltaMousePosX = (-512f - skrivenaPozadinaCentarXOsa);
        }

        if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384f)
        {
            deltaMousePosY = (384f - skrivenaPozadinaCentarYOsa);
        }
        if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384f)
        {
            deltaMousePosY = (-384f - skrivenaPozadinaCentarYOsa);
        }


        // Only the hidden background center and items 30 to 39 with their points labels move;
        // main-scene arrays are untouched.
        skrivenaPozadinaCentarXOsa += deltaMousePosX;
        skrivenaPozadinaCentarYOsa += deltaMousePosY;

        for (int i = 30; i <= 39; i++)
        {
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;

            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }

        // z = 1 keeps the background behind the items, which sit at z = 0.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1f);
        for (int i = 30; i <= 39; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0f);
            // The main-scene points label is moved with no camera offset, while the copy below
            // gets both the offset and the Y shift.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0f);

            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
        }


    }
}
