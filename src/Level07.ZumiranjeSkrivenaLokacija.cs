/*
 * Drives per-frame layout for two scrollable views of the level by copying float position arrays
 * held on the class into Unity transforms. AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija
 * eases scale from 2 to 1 over 0.5 s of accumulated Time.deltaTime and moves items 30–39 and their
 * point labels from their UVECAN coordinates to their normal ones, returning true once finished.
 * PomeriElementeZbogZumiranja turns a left-button drag into a per-frame delta that pans pozadina,
 * items 0–29, the three srce and sidro groups, the port and its stars.
 * PomeriElementeZbogZumiranjaSkrivenaLokacija does the same for skrivenaPozadina and items 30–39.
 * Both pan methods share the mousePos, oldMousePos and deltaMousePos fields, replace the drag with
 * an automatic step while hintUToku is set, and clamp the background centre before adding the same
 * delta to every tracked position, so objects keep their offset from the background.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour
{
    /// <summary>
    /// Meant to be called once per frame until it returns true. Progress comes only from
    /// timeOfAnimationZoomIn, which this method increases and clamps but never resets, so a full
    /// 0.5 s run needs it at 0 before the first call.
    /// </summary>
    public bool AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija()
    {
        // Set only on the frame where the clamped time reaches 0.5, and returned to the caller.
        bool animacijaPaZavrsena=false;

        float pomocnaVariablaSkrivenaPozadinaCentarXOsa = 0.0f;
        float pomocnaVariablaSkrivenaPozadinaCentarYOsa = 0.0f;

        // Accumulates real frame time, so the animation length does not depend on frame rate; at
        // 60 fps each call adds about 0.0167 s and roughly 30 calls finish it.
        timeOfAnimationZoomIn += Time.deltaTime;            //vreme animacije

        // Clamping keeps the interpolation factor t = timeOfAnimationZoomIn / 0.5 at no more than
        // 1, so nothing overshoots its target, and marks the animation done on the same frame.
        if (timeOfAnimationZoomIn > 0.5f)
        {
            timeOfAnimationZoomIn = 0.5f;
            animacijaPaZavrsena=true;
        }

        // Scale is 2 - t, so it falls linearly from 2 to 1; for example at 0.25 s, t = 0.5 and the
        // scale is 1.5.
        vrednostZumiranjaSkrivenaLokacija = 2.0f - 1.0f * (timeOfAnimationZoomIn / 0.5f);
        if (vrednostZumiranjaSkrivenaLokacija < 1.0f)
        {
            vrednostZumiranjaSkrivenaLokacija = 1.0f;
        }

        //u ovom delu koda ne pravimo fan efekat

        for (int i = 30; i < 40; i++)
        {
            // Linear interpolation from the zoomed (UVECAN) coordinate to the normal one: with
            // UVECAN 200, normal 100 and t = 0.5 the item sits at 150. The point labels on the
            // next lines follow the same rule.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_UVECAN_KOORDINATA_X[i] + (PREDMET_KOORDINATA_X[i] - PREDMET_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPredmeta[i] = PREDMET_UVECAN_KOORDINATA_Y[i] + (PREDMET_KOORDINATA_Y[i] - PREDMET_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaXPoen[i] = POEN_UVECAN_KOORDINATA_X[i] + (POEN_KOORDINATA_X[i] - POEN_UVECAN_KOORDINATA_X[i]) * (timeOfAnimationZoomIn / 0.5f);
            aktuelnaPozicijaYPoen[i] = POEN_UVECAN_KOORDINATA_Y[i] + (POEN_KOORDINATA_Y[i] - POEN_UVECAN_KOORDINATA_Y[i]) * (timeOfAnimationZoomIn / 0.5f);

        }

        //pomeranje stvari
        pomocnaVariablaSkrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsaUvecan + (skrivenaPozadinaCentarXOsa - skrivenaPozadinaCentarXOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);
        // The background centre is interpolated the same way, but into local temporaries, so
        // skrivenaPozadinaCentarXOsa and YOsa keep their stored values.
        pomocnaVariablaSkrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsaUvecan + (skrivenaPozadinaCentarYOsa - skrivenaPozadinaCentarYOsaUvecan) * (timeOfAnimationZoomIn / 0.5f);

        // On the final frame every value is set to its exact target, so float rounding in a + (b -
        // a) * 1 cannot leave a small leftover offset.
        if (animacijaPaZavrsena)
        {
            for (int i = 30; i < 40; i++)
            {
                aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
                aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
                aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
                aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
            }

            pomocnaVariablaSkrivenaPozadinaCentarXOsa = skrivenaPozadinaCentarXOsa;
            pomocnaVariablaSkrivenaPozadinaCentarYOsa = skrivenaPozadinaCentarYOsa;
        }
        



        // The background and the items share one scale value. Their X is shifted by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, so the stored X values are relative to that
        // shift, while Y is used as stored.
        skrivenaPozadina.transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        skrivenaPozadina.transform.localPosition = new Vector3(pomocnaVariablaSkrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, pomocnaVariablaSkrivenaPozadinaCentarYOsa, 0.0f);

        for(int i=30; i<40; i++)
        {
            predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

            prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.0f);
            // prikazPoena is scaled by vrednostZumiranja, which this method does not change, and
            // is placed without the X shift, unlike the hidden-location label below.
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            // The hidden-location label gets the X shift and is lowered by
            // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, so it sits apart from prikazPoena, which
            // shares the same stored coordinates.
            prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);

            krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
            krugZaVaranje[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        // Returns false while the animation is running, and true on the finishing frame and on
        // every later call until the timer is reset elsewhere.
        return animacijaPaZavrsena;
    }

    /// <summary>
    /// Per-frame pan of the main view. The delta is the world-space pointer movement since the last
    /// frame while the left button is held, and it is then overridden by hint chasing and clamped
    /// by background bounds.
    /// </summary>
    public void PomeriElementeZbogZumiranja()
    {
        // On press, old and new are made equal so the first drag frame gives zero delta instead of
        // a jump from a stale stored position.
        if (Input.GetMouseButtonDown(0))
        {
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        // On release the positions are also made equal, so no leftover delta carries into the next
        // frame.
        if (Input.GetMouseButtonUp(0))
        {
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }
        // While the button is held, last frame's position becomes old and the current one is read,
        // so the delta is the movement over one frame. On the press frame this branch also runs,
        // but both reads give the same point, so the delta is still 0.
        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
        }
        else
        {
            // With the button up, old follows new, so the delta stays 0 while the pointer only
            // hovers.
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // Only pointer positions above y = -384 pan the view. Below that, old is set equal to new,
        // so for example a drag at y = -400 gives a delta of exactly 0.
        if (mousePosY > -384.0f) {
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        } else {
            //ovde setujem da je deltaMousePosX i deltaMousePosY 0 da se ne bi pomerala pozadina
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

        // Fixed 16:9 ratio (about 1.778), used to get the horizontal half-width as ASPECT_RATIO *
        // VISINA_EKRANA / 2.
        float ASPECT_RATIO = 1920.0f / 1080.0f;

            // While a hint runs, the user's drag is discarded. The delta stays 0 unless the hinted
            // target lies outside a margin, in which case it becomes a fixed-speed step that pulls
            // the target back toward the centre.
            if (hintUToku)
            {
                deltaMousePosX = 0.0f;
                deltaMousePosY = 0.0f;

                // Horizontal margin is the half-width minus 150; for example, if VISINA_EKRANA
                // were 1080 this would be 960 - 150 = 810.
                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = (ASPECT_RATIO * VISINA_EKRANA) / 2.0f - 150.0f;

                // An index of 100 selects the port's position instead of an entry in the item
                // arrays.
                if(redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    // The vertical margin depends on the target's side of the centre: half the
                    // screen height minus 150 above it, and 384 - 150 = 234 below it.
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
                    {
                        maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = (VISINA_EKRANA / 2.0f) - 150.0f;
                    } else {
                        maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 384.0f - 150.0f;
                    }
                } else {
                    if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0.0f)
                    {
                        maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = (VISINA_EKRANA / 2.0f) - 150.0f;
                    } else {
                        maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 384.0f - 150.0f;
                    }
                }

                float pomocnaAktuelnaPozXHintTrenutnogPredmeta;
                float pomocnaAktuelnaPozYHintTrenutnogPredmeta;

                if (redniBrojPredmetaNaKojiPokazujeHint != 100)
                {
                    // Absolute values make the out-of-margin test symmetric about the centre. The
                    // delta added here is still 0, so this is just the target's current distance.
                    pomocnaAktuelnaPozXHintTrenutnogPredmeta = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                    pomocnaAktuelnaPozYHintTrenutnogPredmeta = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);
                } else {
                    pomocnaAktuelnaPozXHintTrenutnogPredmeta = Math.Abs(aktuelnaPozicijaXPortaDoSkrivenePozadine + deltaMousePosX);
                    pomocnaAktuelnaPozYHintTrenutnogPredmeta = Math.Abs(aktuelnaPozicijaYPortaDoSkrivenePozadine + deltaMousePosY);
                }

                //provera da li je objekat izasao van okvira

                if (pomocnaAktuelnaPozXHintTrenutnogPredmeta > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
                {
                    // If the target is past the horizontal margin, the step is
                    // MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime toward the centre. A target at
                    // positive x gets a negative delta, which moves it and everything else left.
                    if(redniBrojPredmetaNaKojiPokazujeHint != 100)
                    {
                        if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
                        {
                            deltaMousePosX = (-1.0f) * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                        } else {
                            deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                        }
                    } else {
                        if (aktuelnaPozicijaXPortaDoSkrivenePozadine > 0.0f)
                        {
                            deltaMousePosX = (-1.0f) * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                        } else {
                            deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                        }
                    }
                    
                }

                // Same rule vertically: a target above the centre that is past its margin gets a
                // downward step, and one below gets an upward step.
                if (pomocnaAktuelnaPozYHintTrenutnogPredmeta > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
                {
                    if(redniBrojPredmetaNaKojiPokazujeHint != 100 )
                    {
                        if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
                        {
                            deltaMousePosY = (-1.0f) * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                        } else {
                            deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                        }
                    } else {
                        if (aktuelnaPozicijaYPortaDoSkrivenePozadine > 0.0f)
                        {
                            deltaMousePosY = (-1.0f) * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                        } else {
                            deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                        }
                    }
                    
                }

            }

            //pomeranje pozadine

            if(pozadinaCentarXOsa + deltaMousePosX > (ASPECT_RATIO*VISINA_EKRANA)/2.0f)
            {
                // Clamps the delta so pozadinaCentarXOsa stays within plus or minus the
                // half-width; for example, with centre 900, half-width 960 and delta 100, the
                // delta becomes 60 and the centre stops at 960.
                deltaMousePosX = ((ASPECT_RATIO * VISINA_EKRANA) / 2.0f) - pozadinaCentarXOsa;
            }

            if (pozadinaCentarXOsa + deltaMousePosX < -(ASPECT_RATIO * VISINA_EKRANA) / 2.0f)
            {
                deltaMousePosX = (-(ASPECT_RATIO * VISINA_EKRANA) / 2.0f) - pozadinaCentarXOsa;
            }

            // Vertical bound for the background centre is fixed at ±576, independent of
            // VISINA_EKRANA.
            if (pozadinaCentarYOsa + deltaMousePosY > 576.0f)
            {
                deltaMousePosY = 576.0f - pozadinaCentarYOsa;
            }

            if (pozadinaCentarYOsa + deltaMousePosY < -576.0f)
            {
                deltaMousePosY = (-576.0f) - pozadinaCentarYOsa;
            }

            // The clamped delta is added to the background and to every tracked position below, so
            // all objects keep their offset from the background, including while it is pinned at
            // an edge.
            pozadinaCentarXOsa += deltaMousePosX;
            pozadinaCentarYOsa += deltaMousePosY;

            aktuelnaPozicijaXPortaDoSkrivenePozadine += deltaMousePosX;
            aktuelnaPozicijaYPortaDoSkrivenePozadine += deltaMousePosY;

            // All 30 port stars and the 10 pp stars move with the background.
            for(int i=0; i<30; i++)
            {
                trenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
                trenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
            }

            for(int i=0; i<10; i++)
            {
                ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaMousePosX;
                ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaMousePosY;
            }

            //pomeranje predmeta 

            for (int i=0; i<30; i++)
            {
                // Only items 0–29 are moved here. Items 30–39 are handled by
                // PomeriElementeZbogZumiranjaSkrivenaLokacija and the zoom animation.
                aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
                aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;

                aktuelnaPozicijaXPoen[i] += deltaMousePosX;
                aktuelnaPozicijaYPoen[i] += deltaMousePosY;
            }

            for(int i=0; i<3; i++)
            {
                aktuelnaPozicijaXSrca[i] += deltaMousePosX;
                aktuelnaPozicijaYSrca[i] += deltaMousePosY;

                aktuelnaPozicijaXPoenSrce[i] += deltaMousePosX;
                aktuelnaPozicijaYPoenSrce[i] += deltaMousePosY;
            }

            for(int i=0; i<3; i++)
            {
                aktuelnaPozicijaXSidra[i] += deltaMousePosX;
                aktuelnaPozicijaYSidra[i] += deltaMousePosY;

                aktuelnaPozicijaXPoenSidro[i] += deltaMousePosX;
                aktuelnaPozicijaYPoenSidro[i] += deltaMousePosY;
            }
            //azuriranje pozicija objekata na sceni

            pozadina.transform.localPosition = new Vector3(pozadinaCentarXOsa, pozadinaCentarYOsa, 1.0f);
            // Each item's two sprites and its krugZaVaranje circle share one position. The
            // background is written at z = 1 while everything else uses z = 0.
            for (int i=0; i<30; i++)
            {
                 predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
                 predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);
                 krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i], aktuelnaPozicijaYPredmeta[i], 0.0f);

                 prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.0f);

                 // The hidden-location labels for items 0–29 also follow the pan, with the same X
                 // shift and Y offset used in the zoom animation.
                 prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] - 
                                                                             KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
            }

            for(int i=0; i<3; i++)
            {
                srce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
                srceCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);
                krugZaVaranjeSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSrca[i], aktuelnaPozicijaYSrca[i], 0.0f);

                prikazPoenaSrce[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSrce[i], aktuelnaPozicijaYPoenSrce[i], 0.0f);
            }

            for(int i=0; i<3; i++)
            {
                sidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
                sidroCelo[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);
                krugZaVaranjeSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXSidra[i], aktuelnaPozicijaYSidra[i], 0.0f);

                prikazPoenaSidro[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoenSidro[i], aktuelnaPozicijaYPoenSidro[i], 0.0f);
            }
            

            portDoSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine,aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.0f);
            krugZaVaranjePortaSkrivenePozadine.transform.localPosition = new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0.0f);
            for(int i=0; i<30; i++)
            {
                // Stars are rescaled every frame as vrednostZumiranja times each star's own scale;
                // for example, 1.5 × 0.4 gives 0.6.
                zvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceSkrivenePozadine[i], trenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
                zvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * scaleZvezdiceSkrivenePozadine[i], 1.0f);
            }

            for(int i=0; i<10; i++)
            {
                ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
                ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
            }
    }

    /// <summary>
    /// Pan for the hidden location. It uses the same drag and hint logic as the main view, but with
    /// the visible area fixed at ±512 by ±384 and acting only on skrivenaPozadina and items 30–39.
    /// </summary>
    public void PomeriElementeZbogZumiranjaSkrivenaLokacija()
    {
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
        if (Input.GetMouseButton(0))
        {
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
        }
        else
        {
            mousePosX = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            mousePosY = Camera.main.ScreenToWorldPoint(Input.mousePosition).y;
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
        }

        // Drag counts only while the pointer is inside |x| ≤ 512 and |y| ≤ 384. For example, a
        // pointer at (600, 0) forces old to equal new, so the delta is 0.
        if (Mathf.Abs(mousePosX)  <= 512.0f && Mathf.Abs(mousePosY) <= 384.0f )
        {
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;

        } else {
            //ovde setujem da je deltaMousePosX i deltaMousePosY 0 da se ne bi pomerala pozadina
            oldMousePosX = mousePosX;
            oldMousePosY = mousePosY;
            deltaMousePosX = mousePosX - oldMousePosX;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

            // There is no check for index 100 here: redniBrojPredmetaNaKojiPokazujeHint is used
            // directly as an item index, so it must be valid for the item arrays. The horizontal
            // margin is 512 - 150 = 362.
            if (hintUToku)
            {
                deltaMousePosX = 0.0f;
                deltaMousePosY = 0.0f;

                maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa = 512.0f - 150.0f;

                if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
                {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 384.0f - 150.0f;
                }
                else {
                    maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa = 384.0f - 150.0f;
                }

                float pomocnaAktuelnaPozXHintTrenutnogPredmeta;
                float pomocnaAktuelnaPozYHintTrenutnogPredmeta;

                // The target's distance from the centre, measured with the zero delta set above.
                pomocnaAktuelnaPozXHintTrenutnogPredmeta = Math.Abs(aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosX);
                pomocnaAktuelnaPozYHintTrenutnogPredmeta = Math.Abs(aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] + deltaMousePosY);

                //provera da li je objekat izasao van okvira

                if (pomocnaAktuelnaPozXHintTrenutnogPredmeta > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa)
                {
                    // The step points toward the centre at MAX_POMERAJ_JURENJA_HINTA per second,
                    // the same speed used in the main view.
                    if (aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
                    {
                        deltaMousePosX = (-1.0f) * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                    else {
                         deltaMousePosX = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }

                }

                if (pomocnaAktuelnaPozYHintTrenutnogPredmeta > maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa)
                {
                   
                    if (aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint] > 0.0f)
                    {
                        deltaMousePosY = (-1.0f) * MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                    else {
                        deltaMousePosY = MAX_POMERAJ_JURENJA_HINTA * Time.deltaTime;
                    }
                    
                }

            }

            //pomeranje skriveneLokacijePozadine 

            if (skrivenaPozadinaCentarXOsa + deltaMousePosX > 512.0f)
            {
                // Keeps skrivenaPozadinaCentarXOsa within ±512 and, below, the Y centre within
                // ±384. For example, centre -500 with delta -30 becomes delta -12.
                deltaMousePosX = 512.0f - skrivenaPozadinaCentarXOsa;
            }

            if (skrivenaPozadinaCentarXOsa + deltaMousePosX < -512.0f)
            {
                deltaMousePosX = (-512.0f) - skrivenaPozadinaCentarXOsa;
            }

            if (skrivenaPozadinaCentarYOsa + deltaMousePosY > 384.0f)
            {
                deltaMousePosY = 384.0f - skrivenaPozadinaCentarYOsa;
            }

            if (skrivenaPozadinaCentarYOsa + deltaMousePosY < -384.0f)
            {
                deltaMousePosY = (-384.0f) - skrivenaPozadinaCentarYOsa;
            }

            // The clamped delta is stored into the centre that
            // AnimirajUmanjenjeDoNormaleElemenataSkrivenaLokacija later uses as its normal target.
            skrivenaPozadinaCentarXOsa += deltaMousePosX;
            skrivenaPozadinaCentarYOsa += deltaMousePosY;

            //pomeranje predmeta 

            for (int i = 30; i < 40; i++)
            {
                // Only the hidden-location items 30–39 and their point positions follow this pan.
                aktuelnaPozicijaXPredmeta[i] += deltaMousePosX;
                aktuelnaPozicijaYPredmeta[i] += deltaMousePosY;

                aktuelnaPozicijaXPoen[i] += deltaMousePosX;
                aktuelnaPozicijaYPoen[i] += deltaMousePosY;
            }

        //pomeranje elemenata na skrivenoj poziciji
                skrivenaPozadina.transform.localPosition = new Vector3(skrivenaPozadinaCentarXOsa + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, skrivenaPozadinaCentarYOsa, 1.0f);
                for (int i = 30; i < 40; i++)
                {
                    // As in the zoom animation, X gets the POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU
                    // shift, so the stored coordinates stay relative to it. Scale is left as the
                    // animation set it.
                    predmeti[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);
                    predmetiCeli[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);

                    krugZaVaranje[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPredmeta[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPredmeta[i], 0.0f);

                    // prikazPoena is placed without the shift, matching how the zoom animation
                    // positions it.
                    prikazPoena[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i], aktuelnaPozicijaYPoen[i], 0.0f);

                    prikazPoenaSkrivenaLokacija[i].transform.localPosition = new Vector3(aktuelnaPozicijaXPoen[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, aktuelnaPozicijaYPoen[i] -
                                                                                 KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                }

    }
}
