/*
 * Resets and drives the per-frame visual effects of a level. The item, heart, anchor, animal,
 * ship, point, star and score animations are reset so that a later run starts from zero. The score
 * text pulses once armed, and the remaining time counts down and shows as minutes and seconds. The
 * hint button fills over time, and a hint sends eight stars on a fly-in, orbit and fade path
 * toward a randomly chosen searched item. The hint methods share a target index where 100 means
 * the portal to the hidden background and items 30 and up live in that background. They also share
 * the fixed start point (-923, -485), and setup must run before AnimirajHint is called. The
 * per-frame methods advance by Time.deltaTime, so each call moves its animation by one frame's
 * worth of time.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour
{
    /// <summary>
    /// Returns every animation flag, timer, alpha and scale in these groups to its resting value,
    /// so that an interrupted animation cannot resume mid-flight the next time it starts.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        animiranjeNadjenogPredmeta = false;
        // Forty items: the item sprite and its whole copy both go back to the normal zoom
        // vrednostZumiranja, not to scale 1.
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;

            timeOfAnimation0[i] = 0.0f;
            timeOfAnimation1[i] = 0.0f;
            timeOfAnimation2[i] = 0.0f;

            alphaAnimation0[i] = 0.0f;

            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Same reset for the three hearts, with sprite and whole copy both back at
        // vrednostZumiranja.
        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;

            timeOfAnimation0Srce[i] = 0.0f;
            timeOfAnimation1Srce[i] = 0.0f;
            timeOfAnimation2Srce[i] = 0.0f;

            alphaAnimation0Srce[i] = 0.0f;

            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Same reset for the three anchors.
        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;

            timeOfAnimation0Sidra[i] = 0.0f;
            timeOfAnimation1Sidra[i] = 0.0f;
            timeOfAnimation2Sidra[i] = 0.0f;

            alphaAnimation0Sidra[i] = 0.0f;

            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }


        // Animals rest at scale zero on both axes, which leaves them invisible, unlike items,
        // hearts and anchors.
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;

            timeOfAnimation1Zivotinja[i] = 0.0f;
            timeOfAnimation2Zivotinja[i] = 0.0f;
            timeOfAnimation3Zivotinja[i] = 0.0f;
            

            zivotinje[i].transform.localScale = new Vector3(0.0f, 0.0f, 1);
        }

        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;

        timeOfAnimation1Brodova = 0.0f;
        timeOfAnimation2Brodova = 0.0f;
        timeOfAnimation3Brodova = 0.0f;




        // Only the ship of the current appearance is reset. tekucePojavljivanjeNivoa is used
        // 1-based, so a value of 1 touches brodovi[0]; a value of 0 or one past the array length
        // would throw.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);

        animiranjePoena = false;

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;

            timeOfAnimationPoeni[i] = 0.0f;

            // Point displays are re-enabled at normal zoom. Their copies for the hidden background
            // use vrednostZumiranjaSkrivenaLokacija, the zoom of that view.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;

            timeOfAnimationPoeniSrce[i] = 0.0f;

            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;

            timeOfAnimationPoeniSidro[i] = 0.0f;

            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        animiranjeZvezdicaPoen = false;

        // This loop is bounded by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so each star-point
        // array must hold at least that many entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0.0f;
            animacijaUTokuZvezdicaPoen[i] = false;

            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);

            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
            
        }

        // The heart and anchor star loops run up to MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED,
        // which sets the minimum length of those arrays.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0.0f;
            animacijaUTokuZvezdicaPoenSrce[i] = false;

            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0.0f;
            animacijaUTokuZvezdicaPoenSidro[i] = false;

            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }

        // Clears the per-item star timing: time since the previous star, time until the next star,
        // and the running star index. A restarted drop therefore begins with the first star.
        for (int i = 0; i < 40; i++)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0.0f;
            indexRednogBrojaZvezdice[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0.0f;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }

        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0.0f;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0.0f;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }

        // Stops the score pulse. Size 40 is the same rest size AnimirajScore returns to when a
        // pulse ends.
        animiranjeScore = false;
        timeOfAnimationScore = 0.0f;

        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;

            timeOfAnimationPoeni[i] = 0.0f;

            textScore.fontSize = 40;
        }
    }

    /// <summary>
    /// Arms the score pulse. Calling it during a pulse restarts the pulse from zero, because the
    /// timer is cleared as well.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0.0f;
    }

    /// <summary>
    /// Does nothing unless armed. Over 0.5 s the factor 1 + 0.5·sin(3.14·t/0.5) rises from 1 to
    /// about 1.5 at t = 0.25 and falls back. The font size is that factor times
    /// WATCH_OUT_TRECI_RED_KOORDINATA_Y, truncated to int.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;

            // Past 0.5 s the pulse ends: the timer and flag are cleared and the font snaps back to
            // 40, whatever the last computed size was.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0;
                animiranjeScore = false;

                textScore.fontSize = 40;
            }
            else
            {
                float kvadratSinusa = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                textScore.fontSize = (int)(kvadratSinusa * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }
    }

    /// <summary>
    /// In relaxed mode (value 1) the label shows stringRELAXED and no time is taken off. Otherwise
    /// the clock only runs while LevelCompleted is false, so it freezes once every searched item is
    /// found.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            if (LevelCompleted() == false)
            {
                // The float keeps fractional seconds across frames. The int copy truncates, so
                // 125.7 shows as 125.
                currentPlayerFloatPreostaloVreme -= Time.deltaTime;
                currentPlayerPreostaloVreme = (int)(currentPlayerFloatPreostaloVreme);

                // Worked example with 125 seconds: 5 seconds and 2 minutes give digits 0,2 and
                // 0,5, so the label reads stringTimeDveTacke followed by "02:05". From 100 minutes
                // up, the first part has three digits, since prvaCifra is minutes / 10.
                int brojSekundi = currentPlayerPreostaloVreme % 60;
                int brojMinuta = currentPlayerPreostaloVreme / 60;

                int trecaCifra = brojSekundi % 10;
                int drugaCifra = brojSekundi / 10;

                int cetvrtaCifra = brojMinuta % 10;
                int prvaCifra = brojMinuta / 10;

                textTime.text = stringTimeDveTacke + System.Convert.ToString(prvaCifra) + System.Convert.ToString(cetvrtaCifra) + ":" + System.Convert.ToString(drugaCifra) + System.Convert.ToString(trecaCifra);
            }
        }
    }

    public void PostaviPocetneVrednostiZaZanimacijuLeptir()
    {
    }

    public void PuniZanimacijuLeptir()
    {
    }

    public void AnimirajZanimacijuLeptir()
    {
    }

    public void NasilnoOkoncajZanimacijuLeptir()
    {
    }

    /// <summary>
    /// Fills the hint button from the time accumulated since the last hint setup. The hintHint
    /// marker appears only once the full UKUPNO_VREME_PUNJENJA_HINT has passed.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint += Time.deltaTime;

        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }

        // Snapping to full at 99% keeps the timer from growing without bound, since each later
        // frame adds deltaTime and is capped again. With a total of 10: at 9.95 the timer becomes
        // 10 and the fill 1.0 while the marker is still hidden; the next frame goes over 10, shows
        // the marker, and snaps back.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        // This ratio drives the image fill of the button directly, from 0 right after setup to 1
        // when full.
        float prikazanaKolicinaHinta = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;

        buttonZaHint.image.fillAmount = prikazanaKolicinaHinta;
    }

    /// <summary>
    /// Moves the eight hint stars while hintUToku is set. The total timer drives only the rotation.
    /// Each star's own timers drive its phase: phase 1 flies in, phase 2 orbits the target for 5 s,
    /// and phase 3 keeps orbiting while it fades for 2 s.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {

            timeOfAnimationHintTotal += Time.deltaTime;

            // The target is recomputed every frame from current positions, so the stars follow an
            // item that moves. Items 30 and up sit inside the hidden background, so the offset of
            // that background is added. Index 100 aims at the portal instead.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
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
                if (animacija1HintUToku[i])
                {

                    // Star i waits i·KASNJENJE_ZVEZDICE before moving. Progress (t − delay)/2 runs
                    // from 0 to 1 over 2 s along a straight line. A sine wiggle of amplitude
                    // 50·zoom is added with argument 6π·progress, which gives three full waves by
                    // the time the star arrives.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint +
                        (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f) +
                        vrednostZumiranja * 50.0f * Mathf.Sin(6.0f * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);

                        // The Y target is lowered by 50, so with zoom 1 the fly-in ends at (endX,
                        // endY − 50). That is exactly where the orbit formula starts at angle 0,
                        // so the hand-off is seamless.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint +
                        (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50.0f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f) +
                        vrednostZumiranja * 50.0f * Mathf.Sin(6.0f * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);


                        // Flicker keeps alpha between 0.7 and 1.0 times the star's base alpha.
                        float alphaTreperenje = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3
                        (
                            trenutnaPozicijaXZvezdiceZaHint[i],
                            trenutnaPozicijaYZvezdiceZaHint[i],
                            0.0f
                        );

                        // Z scale is 0, matching the flat sprite; only X and Y carry the size.
                        zvezdicaZaHint[i].transform.localScale = new Vector3
                        (
                            vrednostZumiranja * sizeZvezdiceZaHint[i],
                            vrednostZumiranja * sizeZvezdiceZaHint[i],
                            0.0f
                        );

                        // Rotation is shared by every star through the total timer, so the stars
                        // all spin at the same angle.
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3
                        (
                            0.0f,
                            0.0f,
                            -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal
                        );


                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTreperenje);

                        // The mirror star in the hidden view uses the same path, shifted by the
                        // hidden camera's X offset and down by the hidden background's final Y, so
                        // it lands on the same spot there.
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3
                        (
                            trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                            trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                            0.0f
                        );

                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3
                        (
                            vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                            vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                            0.0f
                        );

                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3
                        (
                            0.0f,
                            0.0f,
                            -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal
                        );


                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTreperenje);
                    }

                    // The timer advances after drawing. Once it passes 2 s plus the delay, the
                    // star switches to the orbit and carries the overshoot into the orbit timer,
                    // so no frame's worth of motion is lost.
                    timeOfAnimationHint1[i] += Time.deltaTime;
                    if (timeOfAnimationHint1[i] > (2.0f + i * KASNJENJE_ZVEZDICE))
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - (2.0f + i * KASNJENJE_ZVEZDICE);
                        timeOfAnimationHint1[i] = 0.0f;
                    }
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE &&
                        timeOfAnimationHint1[i] <= (2.0f + i * KASNJENJE_ZVEZDICE))
                    {
                        animacija1HintUToku[i] = true;

                    }

                }
                else if (animacija2HintUToku[i])
                {

                    // Orbit of radius 50·zoom around the target at angle 2t /
                    // VREME_OKRETANJA_ZVEZDICE_HINT2 radians. At t = 0 this gives (endX, endY −
                    // 50·zoom), directly below the target.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint -
                    vrednostZumiranja * 50.0f * Mathf.Sin((2.0f * timeOfAnimationHint2[i]) / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint -
                    vrednostZumiranja * 50.0f * Mathf.Cos((2.0f * timeOfAnimationHint2[i]) / VREME_OKRETANJA_ZVEZDICE_HINT2);



                    float alphaTreperenje = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3
                    (
                        trenutnaPozicijaXZvezdiceZaHint[i],
                        trenutnaPozicijaYZvezdiceZaHint[i],
                        0.0f
                    );

                    zvezdicaZaHint[i].transform.localScale = new Vector3
                    (
                        vrednostZumiranja * sizeZvezdiceZaHint[i],
                        vrednostZumiranja * sizeZvezdiceZaHint[i],
                        0.0f
                    );

                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3
                    (
                        0.0f,
                        0.0f,
                        -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal
                    );


                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTreperenje);

                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3
                    (
                        trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                        trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                        0.0f
                    );

                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3
                    (
                        vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                        vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                        0.0f
                    );

                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3
                    (
                        0.0f,
                        0.0f,
                        -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal
                    );


                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTreperenje);


                    // After 5 s of orbit the star moves to the fade phase. The timer value (just
                    // over 5) is carried across, so the orbit continues without a jump and the
                    // fade starts from the full base alpha.
                    timeOfAnimationHint2[i] += Time.deltaTime;
                    if (timeOfAnimationHint2[i] > 5.0f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0.0f;
                    }
                }
                else if (animacija3HintUToku[i])
                {
                    // Same orbit formula as phase 2, fed by a timer that keeps counting from 5.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint -
                    vrednostZumiranja * 50.0f * Mathf.Sin((2.0f * timeOfAnimationHint3[i]) / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint -
                    vrednostZumiranja * 50.0f * Mathf.Cos((2.0f * timeOfAnimationHint3[i]) / VREME_OKRETANJA_ZVEZDICE_HINT2);


                    // The fade subtracts (t - 5) / 2 from the base alpha. With a base alpha of 1,
                    // it reaches 0 at t = 7, when the star is turned off. Each star fades on its own
                    // clock.
                    float alphaNestajanje = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5.0f) / 2.0f;
                    // Clamps at zero so the last frames before switching off never pass a negative
                    // alpha to the material.
                    if (alphaNestajanje <= 0.0f)
                    {
                        alphaNestajanje = 0.0f;
                    }

                    zvezdicaZaHint[i].transform.localPosition = new Vector3
                    (
                        trenutnaPozicijaXZvezdiceZaHint[i],
                        trenutnaPozicijaYZvezdiceZaHint[i],
                        0.0f
                    );

                    zvezdicaZaHint[i].transform.localScale = new Vector3
                    (
                        vrednostZumiranja * sizeZvezdiceZaHint[i],
                        vrednostZumiranja * sizeZvezdiceZaHint[i],
                        0.0f
                    );

                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3
                    (
                        0.0f,
                        0.0f,
                        -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal
                    );


                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaNestajanje);


                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3
                    (
                        trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                        trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                        0.0f
                    );

                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3
                    (
                        vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                        vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i],
                        0.0f
                    );

                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3
                    (
                        0.0f,
                        0.0f,
                        -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal
                    );


                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaNestajanje);



                    // At 7 s both copies are hidden. Phase 1 waits longest for star 7, and phases
                    // 2 and 3 last a fixed 5 s and 2 s for every star, so star 7 always finishes
                    // last and only it clears hintUToku.
                    timeOfAnimationHint3[i] += Time.deltaTime;
                    if (timeOfAnimationHint3[i] >= 7.0f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);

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
    /// Counts the six search slots that are not 999, the value used for an empty slot. The result
    /// is true as soon as one slot holds an item.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool DaLiPostojiHint = false;
        int BrojUneshenihHintovaUProstoriji = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                BrojUneshenihHintovaUProstoriji++;
            }
        }
        if (BrojUneshenihHintovaUProstoriji > 0)
        {
            DaLiPostojiHint = true;
        }
        return DaLiPostojiHint;
    }

    /// <summary>
    /// Same count, limited to item indices 30 and above, the items placed in the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool DaLiPostojiHint = false;
        int BrojUneshenihHintovaUProstoriji = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                BrojUneshenihHintovaUProstoriji++;
            }
        }
        if (BrojUneshenihHintovaUProstoriji > 0)
        {
            DaLiPostojiHint = true;
        }
        return DaLiPostojiHint;
    }

    /// <summary>
    /// brojPozadine 0 means the main view. In that view any searched item can become the target,
    /// while any other value limits the choice to hidden-background items. Nothing is set up when
    /// no slot is filled.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {

        int tekucaPozadina = brojPozadine;
        if (DaLiPostojiHintUProstoriji())
        {
            // All eight stars enter phase 1 together. Their individual delays in AnimirajHint
            // spread out the actual take-off.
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

            // The fixed start point of every star. NasilnoOkoncajHint parks the stars at the same
            // point.
            pocetnaPozicijaXHint = -923.0f;
            pocetnaPozicijaYHint = -485.0f;

            if (tekucaPozadina == 0)
            {
                int BrojUneshenihHintovaUProstoriji = 0;
                int BrojUneshenihHintovaUProstorijiHint = 0;
                // Collects the filled slots in order. This branch runs only after
                // DaLiPostojiHintUProstoriji returned true, so at least one candidate exists.
                int[] nizProstorija = new int[15];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizProstorija[BrojUneshenihHintovaUProstorijiHint] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        BrojUneshenihHintovaUProstorijiHint++;
                        BrojUneshenihHintovaUProstoriji++;
                    }

                }

                // Random.Range with ints excludes the upper bound, so slucajan is between 0 and
                // count − 1. With slots {4, 999, 31, …} the candidates are [4, 31]. Picking 0 aims
                // straight at item 4. Picking 1 finds a hidden item, so the stars aim at the
                // portal and the index becomes 100.
                int slucajan = Random.Range(0, BrojUneshenihHintovaUProstoriji);

                if (nizProstorija[slucajan] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizProstorija[slucajan]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizProstorija[slucajan]];

                    redniBrojPredmetaNaKojiPokazujeHint = nizProstorija[slucajan];
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;


                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else
            {
                // In the hidden view only items 30 and up are candidates. Their positions are
                // offset by the hidden background origin, the same rule AnimirajHint applies to
                // indices of 30 and above.
                int BrojUneshenihHintovaUProstoriji = 0;
                int BrojUneshenihHintovaUProstorijiHint = 0;
                int[] nizProstorija = new int[15];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizProstorija[BrojUneshenihHintovaUProstorijiHint] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        BrojUneshenihHintovaUProstorijiHint++;
                        BrojUneshenihHintovaUProstoriji++;
                    }

                }
                int slucajan = Random.Range(0, BrojUneshenihHintovaUProstoriji);

                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizProstorija[slucajan]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizProstorija[slucajan]];


                redniBrojPredmetaNaKojiPokazujeHint = nizProstorija[slucajan];
            }



            // Every star begins at the start point, so the first drawn frame of phase 1 matches
            // this position.
            for (int i = 0; i < 8; i++)
            {
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }

            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0.0f;
                timeOfAnimationHint2[i] = 0.0f;
                timeOfAnimationHint3[i] = 0.0f;
            }

            timeOfAnimationHintTotal = 0.0f;


            // Empties the hint button, so PuniHint refills it from zero after each hint.
            trenutnoVremePunjenjaHint = 0.0f;

            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // Sorting order 100 − i draws star 0 on top and star 7 lowest (93), in both views.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        {
            // With no searched item left, every phase flag and timer is cleared, so AnimirajHint
            // moves no star even if hintUToku is set.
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
                timeOfAnimationHint1[i] = 0.0f;
                timeOfAnimationHint2[i] = 0.0f;
                timeOfAnimationHint3[i] = 0.0f;
            }

            timeOfAnimationHintTotal = 0.0f;
        }

    }

    /// <summary>
    /// Stops a hint at once. The index -100 matches neither an item nor the portal value 100.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;
        redniBrojPredmetaNaKojiPokazujeHint = -100;

        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        pocetnaPozicijaXHint = -923.0f;
        pocetnaPozicijaYHint = -485.0f;

        for (int i = 0; i < 8; i++)
        {
            // The stars are put back at the start point.
            trenutnaPozicijaXZvezdiceZaHint[i] = -923.0f;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485.0f;

            zvezdicaZaHint[i].transform.localPosition = new Vector3
            (
                trenutnaPozicijaXZvezdiceZaHint[i],
                trenutnaPozicijaYZvezdiceZaHint[i],
                0.0f
            );
            // Restoring the base alpha matters because the fade phase can leave the material at
            // alpha 0, and the next hint would otherwise inherit it.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3
            (
                trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE,
                0.0f
            );
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0.0f;
            timeOfAnimationHint2[i] = 0.0f;
            timeOfAnimationHint3[i] = 0.0f;
        }

        timeOfAnimationHintTotal = 0.0f;
    }

    /// <summary>
    /// Returns false if any of the 40 items is searched (1) and not yet found (0). With nothing
    /// searched it returns true. The loop does not stop early, so every item is checked on each
    /// call.
    /// </summary>
    public bool  LevelCompleted()
    {
        bool pobeda = true;
        for (int i = 0; i < 40; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                pobeda = false;
            }

        }
        return pobeda;
    }


}
