/*
 * Moves the level's objects on screen when the player drags and while a hint runs, and plays the
 * half-second shrink of the hidden location back to normal size. Both pan methods use one
 * mouse-tracking scheme kept in the mousePos and oldMousePos fields. Each frame they turn the
 * pointer's world position into a delta, let a running hint replace it, and clamp it so the
 * background centre stays in bounds. They then add the delta to every stored position and write
 * those positions to the transforms. PomeriElementeZbogZumiranja moves the main picture and what
 * sits on it, while PomeriElementeZbogZumiranjaSkrivenaLokacija moves only the hidden background
 * and its items. The shrink method is driven by timeOfAnimationZoomIn and returns true when it
 * ends.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour
{
    //FUNKCIJE

    //PRIKAZ POENA SKRIVENE LOKCIJE SE PO KOORDINATAMA PRAVI OD KOORDINATE POENA GORE
    public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
    {
        // Advances the shrink by one frame and returns true on the frame it ends.
        // timeOfAnimationZoomIn is never reset here, so it must be 0 before the first call.
        // Calling this once per frame then plays the shrink over 0.5 seconds of game time.
        bool zavrsenoZumiranje = false;
        float zumiranaSkrivenaPozadinaCentarXOsa = 0f;
        float zumiranaSkrivenaPozadinaCentarYOsa = 0f;
        timeOfAnimationZoomIn += Time.deltaTime;

        // Capping at 0.5 makes the last frame land exactly on the end state even when deltaTime
        // overshoots. For example, 0.45 plus 0.1 becomes 0.5 rather than 0.55.
        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            zavrsenoZumiranje = true;
        }

        // Scale falls linearly from 2 at t = 0 to 1 at t = 0.5. With t = 0.3 it is 2 - 1 * 0.6 =
        // 1.4.
        vrednostZumiranjaSkrivenaLokacija = 2 - 1f * (timeOfAnimationZoomIn / 0.5f);

        // Because t is capped, the value bottoms out at exactly 1, and this check keeps it from
        // going below 1.
        if (vrednostZumiranjaSkrivenaLokacija < 1)
        {
            vrednostZumiranjaSkrivenaLokacija = 1;
        }

        // Each item and its point label move from the enlarged coordinate toward the normal one by
        // the same fraction, t / 0.5. With an enlarged x of 200, a normal x of 100 and t = 0.3,
        // the item sits at 200 + (100 - 200) * 0.6 = 140.
        for (int i = 25; i < 35; i++)
        {
            //MORA OVDE BITI i=25 JER SU OVO KOORDINTE U UMANJENOM STANJU, i one se uvek dobijaju ovde jer se jos ukazi na animaciju
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);

            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
        }

        // The background centre follows the same interpolation, so the items keep their places on
        // it while it shrinks.
        zumiranaSkrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        zumiranaSkrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

        // On the last frame every interpolated value is replaced by its exact target, so no
        // rounding from the interpolation stays in the stored positions.
        if (zavrsenoZumiranje == true)
        {
            for (int i = 25; i < 35; i++)
            {
                //MORA OVDE BITI i=25 JER SU OVO KOORDINTE U UMANJENOM STANJU, i one se uvek dobijaju ovde jer se jos ukazi na animaciju
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];

                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }

            zumiranaSkrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsa;
            zumiranaSkrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsa;
        }

        // The hidden background, items, cheat circles and hidden-location labels all use
        // vrednostZumiranjaSkrivenaLokacija, so they shrink together.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        // Hidden-location coordinates are stored without the camera offset.
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU is added only when a value is written to a
        // transform, so the stored arrays never include it.
        skrivenaPozadina.transform.localPosition = new Vector3(zumiranaSkrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, zumiranaSkrivenaPozadinaCentarYOsa, 0);



        for (int i = 25; i < 35; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);

            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);


            // The plain point label uses the main-picture value vrednostZumiranja and gets no
            // camera offset. The hidden-location label below gets the offset and is lowered by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);

            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);


            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        return zavrsenoZumiranje;
    }

    /// <summary>
    /// Pans the main picture by how far the pointer moved since the last call, or toward the hinted
    /// object while a hint runs. It is meant to run once per frame, because the delta is the
    /// difference between this frame's pointer position and the one stored in the shared mouse
    /// fields on the previous call.
    /// </summary>
    public void PomeriElementeZbogZumiranja()
    {
        // On press, old and new are set equal so the first frame of a drag gives a zero delta, not
        // a jump from wherever the pointer was last seen.
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 pomocniVec3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosX = pomocniVec3.x;
            mousePosY = pomocniVec3.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // Release also equalizes old and new, so letting go never produces a final jump.
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 pomocniVec3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosX = pomocniVec3.x;
            mousePosY = pomocniVec3.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // While the button is held, last frame's position becomes the old one before the new one
        // is read, which yields the movement over one frame.
        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            Vector3 pomocniVec3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosX = pomocniVec3.x;
            mousePosY = pomocniVec3.y;
        }
        //bez ovog else neki prelazi preko dela gde se ezecuje uslov Input.GetMouseButton(0) i drug setuje oldMousePosX na mousePosX
        else
        {
            Vector3 pomocniVec3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosX = pomocniVec3.x;
            mousePosY = pomocniVec3.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // A pointer at or below y = -384 forces a zero delta, so dragging in that band never pans
        // the picture.
        if (mousePosY > -384f)
        {
            //pribavljanje delte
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

        //posto sam uveo zumiranje 
        float gg = 2048f / 1152f;

        // gg is 2048 / 1152, so gg * 1152 / 2 below comes to 1024. While a hint runs, the drag
        // delta is discarded and the picture moves by itself toward the hinted object instead.
        if (hintUToku)
        {
            deltaMousePosX = 0f;
            deltaMousePosY = 0f;

            // The horizontal limit is 1024 - 150 = 874. An object farther than that from the
            // centre triggers a step toward it.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = gg * 1152f / 2 - 150f;

            // An index of 100 means the hint points at the port to the hidden background instead
            // of an item, so the port's position is used.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // The vertical limit depends on the side the object is on: 426 when it is above
                // the centre and 234 when it is at or below.
                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f)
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
                if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0f)
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 426f;
                }
                else
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
                }
            }

            float deltaXEkranaDoObjektaUslucajuBezPomeranjaGore;
            float deltaYEkranaDoObjektaUslucajuBezPomeranjaGore;

            // The delta was just zeroed, so these values are simply the object's distance from the
            // centre on each axis.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                deltaXEkranaDoObjektaUslucajuBezPomeranjaGore = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                deltaYEkranaDoObjektaUslucajuBezPomeranjaGore = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            }
            else
            {
                deltaXEkranaDoObjektaUslucajuBezPomeranjaGore = System.Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                deltaYEkranaDoObjektaUslucajuBezPomeranjaGore = System.Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
            }
            // When the object is beyond the limit, everything shifts toward the centre. An object
            // right of centre gives -1000 units per second, and otherwise the shift is
            // MAX_POMERAJ_JURENJA_HINTA per second. For example, an item at x = 900 with deltaTime
            // 0.02 gives a step of -20. Steps repeat every frame until the object is within 874 or
            // the bounds below stop the move.
            if (deltaXEkranaDoObjektaUslucajuBezPomeranjaGore > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f)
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
                    if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0f)
                    {
                        deltaMousePosX = -1000f * Time.deltaTime;
                    }
                    else
                    {
                        deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                }
            }
            // The vertical chase works the same way, using the 426 or 234 limit chosen above.
            if (deltaYEkranaDoObjektaUslucajuBezPomeranjaGore > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0f)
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
                    if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0f)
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

        //hardcodovane desne i leve ivice tj graniqice -jer one vawe za sve rezolucije i odnose ekrana
        if (pozadinaCentarXOsa + deltaMousePosX > gg * 1152 / 2)
        {
            // The delta is trimmed so the centre stops exactly on the bound. A centre at 1000 with
            // a delta of 50 would reach 1050, which is over 1024, so the delta becomes 24 and the
            // centre ends at 1024. Hint steps are trimmed too, so a chase can stop short of the
            // object.
            deltaMousePosX = gg * 1152 / 2 - pozadinaCentarXOsa;
        }

        if (pozadinaCentarXOsa + deltaMousePosX < -gg * 1152 / 2)
        {
            deltaMousePosX = -gg * 1152 / 2 - pozadinaCentarXOsa;
        }

        // Vertical bounds are ±576, applied the same way as the horizontal ±1024.
        if (pozadinaCentarYOsa + deltaMousePosY > 576)
        {
            deltaMousePosY = 576 - pozadinaCentarYOsa;
        }

        if (pozadinaCentarYOsa + deltaMousePosY < -576)
        {
            deltaMousePosY = -576 - pozadinaCentarYOsa;
        }

        // Every position below gets this same clamped delta, so all objects keep their places
        // relative to the background.
        pozadinaCentarXOsa = pozadinaCentarXOsa + deltaMousePosX;
        pozadinaCentarYOsa = pozadinaCentarYOsa + deltaMousePosY;

        aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
        aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;

        // This moves the 30 and 10 star positions, items 0 to 24 with their point labels, the 3
        // hearts and the 3 anchors with their labels, and the port above. Hidden-location items
        // from index 25 are left alone.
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
        for (int i = 0; i < 25; i++)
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

        // The background sits at z = 1 and the objects at z = 0.
        pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1);

        for (int i = 0; i < 25; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            // The hidden-location label is rewritten here too, with the camera offset and the
            // downward shift, so it follows the item's stored position.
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

        // Star scale is rebuilt every frame as vrednostZumiranja times each star's own factor, so
        // a change in zoom shows up on the next pan call.
        for (int i = 0; i < 30; i++)
        {
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1f);
        }

        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
        }
    }

    /// <summary>
    /// Pans the hidden background with the same mouse-tracking scheme as the main-picture pan, but
    /// with its own bounds and hint limits. Only the hidden background and the items from
    /// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI up to UKUPAN_BROJ_PREDMETA move.
    /// </summary>
    public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 pomocniVec3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosX = pomocniVec3.x;
            mousePosY = pomocniVec3.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        if (Input.GetMouseButtonUp(0))
        {
            Vector3 pomocniVec3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosX = pomocniVec3.x;
            mousePosY = pomocniVec3.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // Old takes last frame's value before the new read, so the difference is one frame of
        // pointer movement.
        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            Vector3 pomocniVec3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosX = pomocniVec3.x;
            mousePosY = pomocniVec3.y;
        }
        //bez ovog else neki prelazi preko dela gde se ezecuje uslov Input.GetMouseButton(0) i drug setuje oldMousePosX na mousePosX
        else
        {
            Vector3 pomocniVec3 = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosX = pomocniVec3.x;
            mousePosY = pomocniVec3.y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // A delta is produced only while the pointer is inside |x| <= 512 and |y| <= 384. Anywhere
        // else, old is set to new and the delta is zero.
        if (Mathf.Abs(mousePosX) <= 512 && Mathf.Abs(mousePosY) <= 384)
        {
            //pribavljanje delte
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

        // Unlike the main-picture pan, this has no index-100 port case.
        // redniBrojPredmetaNaKojiPokazujeHint is used directly as an item index while a hint runs
        // here.
        if (hintUToku)
        {
            deltaMousePosX = 0;
            deltaMousePosY = 0;

            // The horizontal limit is 362, and the vertical limit is 234 whichever side of the
            // centre the item is on.
            maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 362f;
            if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0)
            {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
            }
            else
            {
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 234f;
            }

            float deltaXEkranaDoObjektaUslucajuBezPomeranjaGore = System.Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
            float deltaYEkranaDoObjektaUslucajuBezPomeranjaGore = System.Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
            // Past the limit the view moves toward the item: -1000 per second when it is right of
            // or above centre, otherwise MAX_POMERAJ_JURENJA_HINTA per second.
            if (deltaXEkranaDoObjektaUslucajuBezPomeranjaGore > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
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
            if (deltaYEkranaDoObjektaUslucajuBezPomeranjaGore > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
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

        //hardcodovane desne i leve ivice tj graniqice -jer one vawe za sve rezolucije i odnose ekrana
        if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512)
        {
            // Bounds are ±512 on X and ±384 on Y. A centre at -500 with a delta of -30 would reach
            // -530, so the delta is trimmed to -12 and the centre stops at -512.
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

        // Only the hidden background's centre changes. pozadinaCentarXOsa and the main-picture
        // objects stay where they are.
        skrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsa + deltaMousePosX;
        skrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsa + deltaMousePosY;

        // The stored item and label positions get the clamped delta so they stay fixed on the
        // hidden background.
        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
            aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;

            aktuelnaPozicijaXPoen[i] += deltaMousePosX;
            aktuelnaPozicijaYPoen[i] += deltaMousePosY;
        }

        // The hidden background is drawn shifted by the camera offset, at z = 1 behind the items.
        skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1);

        for (int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0);

            // The plain point label is written without the camera offset. The hidden-location
            // label next to it gets the offset and the downward shift.
            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0);
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
        }
    }
}
