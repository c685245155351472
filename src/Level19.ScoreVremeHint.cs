/*
 * Resets and drives the per-frame visuals of Level19: the found-item, point and star animations,
 * the score pulse, the countdown text, the hint button fill and the eight hint stars that fly to a
 * searched item. The per-frame methods advance their own timers by Time.deltaTime, so they have to
 * be called once per frame to run at real speed. The hint methods share the six-slot
 * nizIndexaDaLiSeTraziDatiPredmet array, where 999 marks an empty slot and an index of 30 or more
 * is an item on the hidden background. PostaviPocenteVrednostiZaHint picks a target and arms the
 * stars, and AnimirajHint then moves them, but only while hintUToku is true, a flag this file only
 * ever clears. NasilnoOkoncajHint and the long reset method stop their animations at once and put
 * the objects back to rest scale.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour {

    /// <summary>
    /// Stops every running animation at once and puts its objects back to rest: 40 items, 3 hearts,
    /// 3 anchors, 9 animals, the current ship, the point labels, the star-point drops and the score
    /// text. Each group's "in progress" flags and timers are zeroed, so the next start begins from
    /// time 0 rather than mid-curve.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {

        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0f;
            timeOfAnimation1[i] = 0f;
            timeOfAnimation2[i] = 0f;
            alphaAnimation0[i] = 0f;
            // Both the item and its whole-item copy go back to the plain zoom scale, undoing any
            // enlargement left by a cut-off found-item animation.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
            timeOfAnimation0Srce[i] = 0f;
            timeOfAnimation1Srce[i] = 0f;
            timeOfAnimation2Srce[i] = 0f;
            alphaAnimation0Srce[i] = 0f;
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
            timeOfAnimation0Sidra[i] = 0f;
            timeOfAnimation1Sidra[i] = 0f;
            timeOfAnimation2Sidra[i] = 0f;
            alphaAnimation0Sidra[i] = 0f;
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0f;
            timeOfAnimation2Zivotinja[i] = 0f;
            timeOfAnimation3Zivotinja[i] = 0f;
            // Animals rest at scale 0, so they are hidden rather than shown at zoom size like
            // items, hearts and anchors.
            zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1f);
        }

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0f;
        timeOfAnimation2Brodova = 0f;
        timeOfAnimation3Brodova = 0f;
        // Only the ship for the current appearance is reset, at index tekucePojavljivanjeNivoa -
        // 1, so that counter must be at least 1 here.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0f, 0f, 1f);


        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0f;
            // Point labels are switched back on and rescaled; the hidden-location copy uses
            // vrednostZumiranjaSkrivenaLokacija, the zoom of the hidden-background view.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        animiranjeZvezdicaPoen = false;
        // The loop bound is BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so each star-point array
        // must hold at least that many entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0f;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
        }

        // Heart and anchor star-points loop to MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, while
        // their drop timers below use 3; each array must fit its own bound.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0f;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0f;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1f);
        }

        // Clears the per-item star-drop timing: time since the last star fell, time until the next
        // one, and which star comes next.
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdice[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }


        // The score pulse is stopped and the font goes back to 40, the same rest size
        // AnimirajScore ends on.
        animiranjeScore = false;
        timeOfAnimationScore = 0f;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0f;
            textScore.fontSize = 40;
        }

    }

    /// <summary>
    /// Arms the score pulse from time 0; AnimirajScore then plays it over the following half
    /// second.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0f;
    }

    /// <summary>
    /// Grows the score font and shrinks it back over 0.5 s, then leaves it at 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore) {
            timeOfAnimationScore += Time.deltaTime;
            if (timeOfAnimationScore > 0.5f) {
                timeOfAnimationScore = 0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else {
                // The factor rises from 1 to a peak of 1.5 and falls back to about 1 over 0.5 s.
                // For example, at t = 0.25 the argument is 3.14 * 0.5 = 1.57, the sine is about 1,
                // and the factor is 1.5.
                float vremenskiFaktor = 1f + 0.5f*Mathf.Sin(3.14f*timeOfAnimationScore/0.5f);
                // The font is the factor times WATCH_OUT_TRECI_RED_KOORDINATA_Y, truncated by the
                // int cast.
                textScore.fontSize = (int) (vremenskiFaktor * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }
    }

    /// <summary>
    /// Counts down and shows the remaining time, except in relaxed mode, where the text is fixed
    /// and the time is never reduced.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else if (!LevelCompleted())
        {
            // The float keeps fractions of a second so small frame steps add up; only the whole
            // seconds are shown.
            currentPlayerFloatPreostaloVreme -= Time.deltaTime;
            currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
            // Splits whole seconds into two minute digits and two second digits. For example,
            // 125.7 becomes 125, which is 2 min 5 s, shown as "02:05" after the stringTimeDveTacke
            // prefix. Nothing here stops at zero; at -0.5 the int cast truncates toward zero and
            // still shows 00:00.
            int minuti = currentPlayerPreostaloVreme / 60;
            int sekunde = currentPlayerPreostaloVreme - minuti * 60;
            int cifraJedinica = sekunde % 10;
            int cifraDesetica = sekunde / 10;
            int cifraJedinicaMinuta = minuti % 10;
            int cifraDesetakMinuta = minuti / 10;
            textTime.text = stringTimeDveTacke + Convert.ToString(cifraDesetakMinuta) + Convert.ToString(cifraJedinicaMinuta) + ":" + Convert.ToString(cifraDesetica) + Convert.ToString(cifraJedinica);
        }
    }

    /// <summary>
    /// Fills the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds and shows hintHint once it is
    /// full.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint += Time.deltaTime;
        // Visibility is decided before the snap below, so the frame that snaps still hides
        // hintHint and the next frame shows it. For example, with a total of 10, a time of 9.95
        // passes 9.9, snaps to 10, and the next call sees 10, which is not below 10.
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }
        // Snapping at 99% lets the fill reach exactly 1. Once full, the time is pulled back to the
        // total on every call, so it never grows past it.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        // The ratio from 0 to 1 drives the button image's fillAmount.
        // PostaviPocenteVrednostiZaHint sets the time back to 0 when a hint starts.
        float brojac = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = brojac;
    }

    /// <summary>
    /// Moves eight stars through three phases: flight to the target, orbit, then an orbit that
    /// fades out. Each star runs its own timers, and star i starts i * KASNJENJE_ZVEZDICE later
    /// than star 0.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            timeOfAnimationHintTotal += Time.deltaTime;
            // The target is worked out again every frame from current positions, so the stars
            // follow an item or background that moves. The value 100 means the portal to the
            // hidden background.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                // Items 30 and up sit on the hidden background, so their position is offset by
                // that background's current position.
                if (redniBrojPredmetaNaKojiPokazujeHint >= 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
            }
            else
            {
                krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            }

            for (int i = 0; i < 8; i++)
            {
                // Phase 1: star i stays hidden until its timer passes i * KASNJENJE_ZVEZDICE, then
                // crosses from the start point to the target in 2 s.
                if (animacija1HintUToku[i]) //pocetni let u predmet
                {
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // The straight-line share is (elapsed since the star's start) / 2, so 1 s
                        // in means halfway. A sine wobble of 50 * zoom is added on both axes, and
                        // the Y target sits 50 units lower than the item.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
                        // Alpha pulses between 0.7 and 1.0 times the star's base alpha.
                        float alphaZaZvezdicuHint = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                        // Spin uses the shared total timer, so all stars turn in step whatever
                        // their phase.
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZaZvezdicuHint);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // A copy is drawn for the hidden-background view, moved by the camera X
                        // offset and the background's Y, so the star is visible in either view.
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZaZvezdicuHint);
                    }
                    // The timer advances after drawing, so each frame shows the position for the
                    // time at the start of the frame.
                    timeOfAnimationHint1[i] += Time.deltaTime;
                    if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        // The time over the 2 s flight carries into phase 2, so the orbit does not
                        // lose the part of the frame that ran past the end.
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0;
                    }
                    // After the hand-off the phase-1 timer is 0, which fails the > test, so a star
                    // that has moved to phase 2 is not put back into phase 1.
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i]) //stalno okretanje u predmetu
                {
                    // Phase 2: the star circles the target at radius 50 * zoom, with the angle 2 *
                    // t / VREME_OKRETANJA_ZVEZDICE_HINT2.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // This reads the phase-1 timer, which was zeroed at the hand-off, so each
                    // star's alpha stays at one fixed value through this phase.
                    float alphaZaZvezdicuHint = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZaZvezdicuHint);
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZaZvezdicuHint);
                    timeOfAnimationHint2[i] += Time.deltaTime;
                    // After 5 s of orbit the star moves to the fading phase. Its timer carries
                    // over just above 5, so the fade starts from full base alpha.
                    if (timeOfAnimationHint2[i] > 5f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0;
                    }
                }
                else if (animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // The fade goes by each star's own timer, so each star reaches zero 2
                    // s after its timer passes 5 s.
                    float alphaZaZvezdicuHint = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f) / 2f;
                    // Alpha is held at 0 for any time left before 7 s.
                    if (alphaZaZvezdicuHint <= 0f)
                    {
                        alphaZaZvezdicuHint = 0f;
                    }
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZaZvezdicuHint);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZaZvezdicuHint);
                    timeOfAnimationHint3[i] += Time.deltaTime;

                    // At 7 s the star and its copy are hidden. Only the last star, index 8-1, ends
                    // the whole hint by clearing hintUToku.
                    if (timeOfAnimationHint3[i] >= 7f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        if (i == (8-1))
                        {
                            hintUToku = false;
                        }
                        animacija3HintUToku[i] = false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// True when any of the six search slots holds an item, meaning a slot not set to 999.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool daLi = false;
        int brojac = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac++;
            }
        }
        if (brojac > 0)
        {
            daLi = true;
        }
        return daLi;
    }

    /// <summary>
    /// True when any slot holds an item with index 30 or more, meaning an item still to find on the
    /// hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool daLi = false;
        int brojac = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac++;
            }
        }
        if (brojac > 0)
        {
            daLi = true;
        }
        return daLi;
    }

    /// <summary>
    /// Chooses a random searched item as the hint target and arms all eight stars at the fixed
    /// start point. If no item is being searched, it only clears the phase flags and timers. It
    /// does not set hintUToku.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {

        int indexPozadine = brojPozadine;
        if (DaLiPostojiHintUProstoriji())
        {
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    animacija1HintUToku[i] = true;
                }
                else
                {
                    animacija1HintUToku[i] = true;
                }
                animacija2HintUToku[i] = false;
                animacija3HintUToku[i] = false;
            }

            // Every hint starts from the same fixed point, (-923, -485).
            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -485f;
            // From background 0 any searched item can be picked. For example, slots {5, 999, 32,
            // 999, 999, 12} give the list {5, 32, 12}. Random.Range(0, 3) returns 0 to 2, since
            // the int form excludes its upper bound.
            if (indexPozadine == 0)
            {
                int brojUDuzem = 0;
                int brojac = 0;
                int[] predmetiKojiPostoje = new int[15];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        predmetiKojiPostoje[brojUDuzem] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojUDuzem++;
                        brojac++;
                    }
                }

                int randomPredmet = UnityEngine.Random.Range(0, brojac);
                if (predmetiKojiPostoje[randomPredmet] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[predmetiKojiPostoje[randomPredmet]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[predmetiKojiPostoje[randomPredmet]];
                    redniBrojPredmetaNaKojiPokazujeHint = predmetiKojiPostoje[randomPredmet];
                }
                else
                {
                    // A hidden-background item cannot be pointed at from here, so the stars go to
                    // the portal and the target is marked 100.
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else
            {
                // On any other background, only items 30 and up are candidates. If none exist,
                // brojac is 0, Random.Range(0, 0) returns 0, and slot 0 of the new array, still 0,
                // is used as the target.
                int brojUDuzem = 0;
                int brojac = 0;
                int[] predmetiKojiPostoje = new int[15];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        predmetiKojiPostoje[brojUDuzem] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojUDuzem++;
                        brojac++;
                    }
                }
                int randomPredmet = UnityEngine.Random.Range(0, brojac);
                // The hidden-background offset is added, matching the rule AnimirajHint uses for
                // indices of 30 and up.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[predmetiKojiPostoje[randomPredmet]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[predmetiKojiPostoje[randomPredmet]];
                redniBrojPredmetaNaKojiPokazujeHint = predmetiKojiPostoje[randomPredmet];
            }

            for (int i = 0; i < 8; i++)
            {
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }
            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0f;
                timeOfAnimationHint2[i] = 0f;
                timeOfAnimationHint3[i] = 0f;
            }
            timeOfAnimationHintTotal = 0f;
            // Starting a hint empties the hint button, so PuniHint refills it from 0.
            trenutnoVremePunjenjaHint = 0f;

            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // Sorting order falls from 100 to 93, so star 0 is drawn on top of the others.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        {
            // With nothing left to find, the stars are disarmed but their objects are left in
            // their current state.
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                {
                    animacija1HintUToku[i] = false;
                }
                else
                {
                    animacija1HintUToku[i] = false;
                }
                animacija2HintUToku[i] = false;
                animacija3HintUToku[i] = false;
            }
            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0f;
                timeOfAnimationHint2[i] = 0f;
                timeOfAnimationHint3[i] = 0f;
            }
            timeOfAnimationHintTotal = 0f;
        }
    }

    /// <summary>
    /// Ends a hint at once, moves every star and its copy back to the start point with base alpha,
    /// and hides them.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;
        // -100 is neither an item index nor the portal marker 100. AnimirajHint does not read it
        // while hintUToku is false.
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }
        pocetnaPozicijaXHint = -923f;
        pocetnaPozicijaYHint = -485f;
        for (int i = 0; i < 8; i++)
        {
            trenutnaPozicijaXZvezdiceZaHint[i] = -923f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485f;
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }
        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0f;
            timeOfAnimationHint2[i] = 0f;
            timeOfAnimationHint3[i] = 0f;
        }
        timeOfAnimationHintTotal = 0f;
    }

    /// <summary>
    /// True when every item marked as searched (1) has a found flag other than 0. If no item is
    /// marked, the result is true. The loop checks all 40 items and does not stop early.
    /// </summary>
    public bool LevelCompleted()
    {
        bool levelCompleted = true;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                levelCompleted = false;
            }
        }
        return levelCompleted;
    }


}
