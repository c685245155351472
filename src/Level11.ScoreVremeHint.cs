/*
 * Drives the per-frame presentation of Level11: it resets every found-item, heart, anchor, animal,
 * ship, points and star-points animation, pulses the score text, counts down and formats the time,
 * charges the hint button, and flies eight hint stars from a fixed start point to a sought item or
 * to the portal of the hidden background. AnimirajScore and AnimirajHint advance their timers only
 * while their flags are set, while SmanjujVreme and PuniHint advance on every call. All four add
 * Time.deltaTime on each call, so calling one more than once per frame speeds it up.
 * PostaviPocenteVrednostiZaHint picks the hint target and arms the stars, and NasilnoOkoncajHint
 * tears them down; both share the star arrays and timers with AnimirajHint. Sought items are read
 * from the six-slot nizIndexaDaLiSeTraziDatiPredmet, where 999 marks an empty slot and indices of
 * 30 or more sit on the hidden background.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
    /// <summary>
    /// Stops every running animation at once: all in-progress flags go false, all timers and alphas
    /// go to 0, sprites return to the vrednostZumiranja scale, animals and the current ship shrink
    /// to zero, and the points and star-points popups are reactivated. The loops assume at least 40
    /// items, 3 hearts, 3 anchors and 9 animals, plus the constant-sized star arrays; a shorter
    /// array throws IndexOutOfRangeException.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        //animacija nadjenog predmeta, prikaz poena, zvezdice poena
        animiranjeNadjenogPredmeta = false; //stavljam je ovde, a ne u for petlju, zbog proveravanja/pauziranja igre
        for (int i = 0; i < 40; i++)
        {
            //animacija nadjenog predmeta
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0f;
            timeOfAnimation1[i] = 0f;
            timeOfAnimation2[i] = 0f;
            alphaAnimation0[i] = 0f;
            // Both the item sprite and its predmetiCeli counterpart go back to the normal zoom
            // scale, undoing any pulse left half-finished.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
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
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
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
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0f;
            timeOfAnimation2Zivotinja[i] = 0f;
            timeOfAnimation3Zivotinja[i] = 0f;
            // Animals are hidden by scaling them to zero rather than by deactivating them, so they
            // stay active objects.
            zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1);
        }
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0f;
        timeOfAnimation2Brodova = 0f;
        timeOfAnimation3Brodova = 0f;
        // Only the ship for the current appearance is reset. The index is tekucePojavljivanjeNivoa
        // - 1, so that value must be at least 1 and no larger than the brodovi length.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0f, 0f, 1);
        //prikaz poena
        animiranjePoena = false;//stavljam je ovde, a ne u for petlju, zbog proveravanja/pauziranja igre
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0f;
            // Points popups are switched back on and rescaled; the copies for the hidden location
            // use vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        //prikaz poena srce
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0f;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //prikaz poena sidro
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0f;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        //zvezdice poena
        animiranjeZvezdicaPoen = false;//stavljam je ovde, a ne u for petlju, zbog proveravanja/pauziranja igre
        // This loop is bounded by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, and the heart and
        // anchor loops below by MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED. Every star-points
        // array must be at least that long.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0f;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0f;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0f;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Per-item star-drop bookkeeping is cleared: time since the previous star dropped, time
        // until the next one, and which star number comes next. A later drop sequence therefore
        // starts again from the first star.
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0f;
            indexRednogBrojaZvezdice[i] = 0;
        }

        for (int j = 0; j < 3; j++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[j] = 0f;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[j] = 0f;
            indexRednogBrojaZvezdiceSrce[j] = 0;
        }

        for (int j = 0; j < 3; j++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[j] = 0f;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[j] = 0f;
            indexRednogBrojaZvezdiceSidro[j] = 0;
        }

        // The score pulse is stopped. The loop below sets the font size back to 40, the same
        // resting size AnimirajScore ends on.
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
    /// Arms the score pulse. Calling it while a pulse is running restarts that pulse from time 0.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0f;
    }

    /// <summary>
    /// Grows and shrinks the score text over half a second, then restores font size 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;

            // Past 0.5 s the pulse ends; the timer and flag are cleared so the next
            // PostaviParametreZaPocetakAnimacijeScore starts fresh.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                // The factor follows half a sine wave from 1 up to 1.5 and back. At t = 0.25 it is
                // 1 + 0.5 * sin(1.57) ≈ 1.5; at t = 0.5 it is back near 1, because 3.14 is only
                // close to pi.
                float rastucaFunkcija = 1f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                // The (int) cast truncates, so a factor of 1.5 times a base of 41 gives 61, not
                // 62.
                textScore.fontSize = (int)(rastucaFunkcija * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }
    }

    /// <summary>
    /// Counts the remaining time down by one frame and writes it into textTime as a prefix plus
    /// mm:ss.
    /// </summary>
    public void SmanjujVreme()
    {
        // In relaxed mode (value 1) the label only shows stringRELAXED, and the remaining time is
        // left untouched.
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            // Once LevelCompleted returns true the countdown freezes and the text keeps its last
            // value.
            if (LevelCompleted() == false)
            {
                currentPlayerFloatPreostaloVreme -= Time.deltaTime;
                // The float holds the exact remaining time, and the int truncates toward zero. For
                // example, 59.9 s shows as 59.
                currentPlayerPreostaloVreme = (int)(currentPlayerFloatPreostaloVreme);

                // Example: 125 s gives sekunda 5 and minut 2, so the digits are 0,2 and 0,5, and
                // the text reads prefix + "02:05".
                int sekunda = currentPlayerPreostaloVreme % 60;
                int minut = currentPlayerPreostaloVreme / 60;
                int jedinicaSekunde = sekunda % 10;
                int desetkaSekunde = sekunda / 10;
                int jedinicaMinuta = minut % 10;
                int desetkaMinuta = minut / 10;

                // Each digit is converted separately, so both fields stay two characters wide
                // while fewer than 100 minutes remain.
                textTime.text = stringTimeDveTacke + System.Convert.ToString(desetkaMinuta) + System.Convert.ToString(jedinicaMinuta) + ":" +
                    System.Convert.ToString(desetkaSekunde) + System.Convert.ToString(jedinicaSekunde);
            }
        }
    }

    /// <summary>
    /// Charges the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds, shows its fill and turns on
    /// hintHint once it is full.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint += Time.deltaTime;

        // The visibility test runs before the clamp below. With a total of 10, a frame landing at
        // 9.95 snaps to 10 but keeps hintHint off; the next frame reaches 10 plus delta and turns
        // it on.
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }

        // Above 99% the charge is pinned to the total. While full it climbs by delta each frame
        // and is pinned again, so it never exceeds the total.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }

        // The fill ratio runs from 0 up to exactly 1 once pinned; PostaviPocenteVrednostiZaHint
        // empties it by setting the charge to 0.
        float fillBrojac = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = fillBrojac;
    }

    /// <summary>
    /// Moves the eight hint stars through three timed phases: a delayed wavy flight to the target,
    /// five seconds circling it, then circling while fading out. The whole hint ends when star 7
    /// finishes.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            // The shared total timer drives the spin of every star, so all stars rotate in step
            // whatever phase they are in.
            timeOfAnimationHintTotal += Time.deltaTime;

            // The target is recomputed every frame so the stars follow the item as positions
            // change. The value 100 means the portal to the hidden background rather than an item.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint >= 30)
                {
                    // Items numbered 30 and up are stored relative to the hidden background, so
                    // the background's current offset is added.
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

            // Each star is in at most one phase at a time; a star with none of the three flags set
            // is skipped and left as it is.
            for (int i = 0; i < 8; i++)
            {
                if (animacija1HintUToku[i])
                {
                    // Star i waits i * KASNJENJE_ZVEZDICE seconds before it moves, which spreads
                    // the eight stars into a trail.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // The straight-line fraction is (elapsed - delay) / 2, so the flight takes
                        // 2 s. The sine adds a sideways wobble of 50 * vrednostZumiranja that
                        // makes three full cycles in those 2 s; at the end sin(6π) = 0, so X lands
                        // on the target.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(2 * 3.141592f * 3 * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        // Y aims 50 units below the target. That is the lowest point of the
                        // phase-two circle, so with vrednostZumiranja at 1 the star continues
                        // without a jump.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(2 * 3.141592f * 3 * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        // Alpha pulses between 0.7 and 1.0 times the star's base alpha, with each
                        // star offset in phase by its delay.
                        float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                        zvezdicaZaHint[i].SetActive(true);
                        // Every visible star has a twin in zvezdicaZaHintSkriveneLokacije. Both
                        // get the same position, spin and alpha, and the twin is shifted by the
                        // hidden-background camera X and Y constants and scaled by
                        // vrednostZumiranjaSkrivenaLokacija.
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                            0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                    }

                    // The timer advances after drawing, so each frame shows the position for the
                    // time at its start.
                    timeOfAnimationHint1[i] += Time.deltaTime;

                    // After 2 s of flight the star switches to phase two. The overshoot past 2 +
                    // delay is carried into timeOfAnimationHint2 so the circle starts at the right
                    // angle.
                    if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0f;
                    }

                    // Right after a switch the timer is 0, which is not above a non-negative
                    // delay, so this check cannot put the star back into phase one.
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i])
                {
                    // The star circles the target at radius 50 * vrednostZumiranja, starting from
                    // the bottom. The angle is 2t / VREME_OKRETANJA_ZVEZDICE_HINT2, so one full
                    // turn takes π times that constant in seconds.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // timeOfAnimationHint1 was reset to 0 on entering this phase, so the pulse
                    // term is fixed at 0.7 + |0.3 cos(i * KASNJENJE_ZVEZDICE)| throughout.
                    float alpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);

                    timeOfAnimationHint2[i] += Time.deltaTime;

                    // The circling phase lasts until its timer passes 5 s.
                    if (timeOfAnimationHint2[i] > 5f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        // The timer is carried over rather than reset, so phase three starts just
                        // above 5 s. The circle keeps its angle, and the fade formula counts from
                        // 5.
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0f;
                    }
                }
                else if (animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    // The fade is driven by each star's own timer, going from full alpha to
                    // 0 over 2 s (times 5 to 7). Alpha is held at 0 or above.
                    float alpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5f) / 2f;
                    // For a base alpha of 0.6 the formula reaches 0 at 6.2 s. Clamping keeps it at
                    // 0 until the star is hidden at 7 s.
                    if (alpha <= 0f)
                    {
                        alpha = 0f;
                    }

                    // Phase three never reactivates the objects; they stay active from phase two
                    // until the check below hides them.
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0f, 0f, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alpha);

                    timeOfAnimationHint3[i] += Time.deltaTime;

                    // At 7 s both copies of the star are deactivated and the star drops out of
                    // every phase.
                    if (timeOfAnimationHint3[i] >= 7f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // Only star 7 ends the hint. With a positive delay every star runs the
                        // same durations shifted by i * KASNJENJE_ZVEZDICE, so star 7 is the last
                        // to finish.
                        if (i == 7)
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
    /// Returns true when at least one of the six sought-item slots holds an item number, that is,
    /// any value other than the empty marker 999.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool iHintPostoji = false;
        int brojac = 0;

        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac++;
            }
        }

        if(brojac > 0)
        {
            iHintPostoji = true;
        }

        return iHintPostoji;
    }

    /// <summary>
    /// Returns true when at least one sought slot holds an item numbered 30 or more, meaning an
    /// item placed on the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool iHintPostoji = false;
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
            iHintPostoji = true;
        }

        return iHintPostoji;
    }

    /// <summary>
    /// Chooses the hint target and arms the stars when something is sought. brojPozadine 0 means
    /// the main background, and any other value means the hidden one.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int brojP = brojPozadine;

        if (DaLiPostojiHintUProstoriji())
        {
            // Both arms of the if set the same value, so all eight stars start in phase one; their
            // staggered delays keep them apart.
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

            // Every hint starts from the same fixed point, the same one NasilnoOkoncajHint parks
            // the stars at.
            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -485f;

            if (brojP == 0)
            {
                int brojacHint = 0;
                int indexHint = 0;
                int[] nizHint = new int[15];

                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizHint[indexHint] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        indexHint++;
                        brojacHint++;
                    }
                }

                // Unity's int Random.Range excludes the upper bound, so the pick is one of the
                // brojacHint collected slots. Only the first six of the 15 entries are ever
                // filled.
                int nasumicnoUzetPredmet = Random.Range(0, brojacHint);

                if (nizHint[nasumicnoUzetPredmet] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizHint[nasumicnoUzetPredmet]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizHint[nasumicnoUzetPredmet]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizHint[nasumicnoUzetPredmet];
                }
                else
                {
                    // An item on the hidden background cannot be pointed at from the main view, so
                    // the stars go to the portal instead, and 100 makes AnimirajHint keep tracking
                    // the portal.
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else
            {
                int brojacHint = 0;
                int indexHint = 0;
                int[] nizHint = new int[15];

                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizHint[indexHint] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        indexHint++;
                        brojacHint++;
                    }
                }

                // If no sought item is 30 or more, brojacHint is 0, Random.Range(0, 0) returns 0
                // and nizHint[0] is still its default 0, so item 0's position is used.
                int nasumicnoUzetPredmet = Random.Range(0, brojacHint);

                // On the hidden background the target is the background offset plus the item's
                // stored position, the same sum AnimirajHint recomputes for items numbered 30 and
                // up.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizHint[nasumicnoUzetPredmet]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizHint[nasumicnoUzetPredmet]];
                redniBrojPredmetaNaKojiPokazujeHint = nizHint[nasumicnoUzetPredmet];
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

            // Using a hint empties the charge, so PuniHint refills the button from zero and hides
            // hintHint until it is full again.
            trenutnoVremePunjenjaHint = 0f;

            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // sortingOrder 100 - i draws star 0, the leader of the trail, above the stars
                // behind it.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        {
            // When nothing is sought, the phases and timers are cleared but the charge is left as
            // it was.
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
    /// Stops the hint immediately and hides all star copies at the start point with their base
    /// alpha restored.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;
        // -100 is neither an item number nor the portal marker 100.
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
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            // The full base alpha is restored because phase three may have left the material faded
            // to 0.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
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
    /// Returns true when no item among the 40 is both sought (flag 1) and still unfound (flag 0).
    /// With nothing sought it returns true.
    /// </summary>
    public bool LevelCompleted()
    {
        bool levelCompleted = true;

        for (int i = 0; i < 40; i++) 
        {
            if((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                levelCompleted = false;
            }
        }

        return levelCompleted;
    }
}
