/*
 * Keeps a level's per-frame display running: a half-second pulse of the score text, a mm:ss
 * countdown that stops in relaxed mode or once every sought item is found, a radial hint-charge
 * meter, and eight hint stars that fly to a sought item or to the portal of the hidden background.
 * The animating methods advance by Time.deltaTime, so they are meant to be called once per frame.
 * A hint is prepared by PostaviPocenteVrednostiZaHint, which picks a target from six sought-item
 * slots (999 means empty, 30 and up lie in the hidden background) and empties the charge.
 * AnimirajHint then runs the star phases until star 7 ends, and NasilnoOkoncajHint can cut a hint
 * short. A separate reset method returns the found-item, points, star-points and score animations
 * to idle.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public partial class Level12 : MonoBehaviour
{
    /// <summary>
    /// Forces the found-item, heart, anchor, animal, ship, points, star-points and score animations
    /// back to idle in one call, so a sequence cut off mid-way leaves no running flag or half-grown
    /// timer behind. Flags go false and timers go to 0. Item, heart, anchor and points sprites
    /// return to the base zoom scale, while animals and the current ship collapse to scale 0.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        animiranjeNadjenogPredmeta = false;
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
            alphaAnimation0[i] = 0;
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;
            alphaAnimation0Srce[i] = 0;
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;
            alphaAnimation0Sidra[i] = 0;
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;
            // Animals are reset to zero scale, which makes them invisible, rather than to the zoom
            // scale.
            zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
        }
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
        // Only the ship for the current appearance of the level is hidden. The index is one-based,
        // so tekucePojavljivanjeNivoa must be at least 1 here or the array access throws.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0, 0, 1);

        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            // Whatever state they were left in, the points displays end up active and at base
            // scale.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            // Hidden-location copies are scaled with the separate hidden-location zoom, as they
            // are everywhere else in this file.
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        animiranjeZvezdicaPoen = false;
        // This loop runs over BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU entries, and the heart and
        // anchor star loops below run over MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED entries, so
        // each of these arrays needs at least that many elements.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 40; i++)
        {
            // The per-slot spacing timers and star counters go to 0, so the next star-dropping run
            // starts again from its first star.
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdice[i] = 0;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdiceSrce[i] = 0;
        }
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }
        // The score pulse is stopped and the font is set back to 40, the same resting size that
        // AnimirajScore returns to when a pulse ends.
        animiranjeScore = false;
        timeOfAnimationScore = 0;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            textScore.fontSize = 40;
        }
    }
    /// <summary>
    /// Starts a score pulse from its beginning. Calling it during a running pulse restarts the
    /// half-second curve instead of stacking a second one.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0;
    }
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            // The pulse lasts 0.5 s of frame time accumulated across calls.
            timeOfAnimationScore += Time.deltaTime;
            if (timeOfAnimationScore > 0.5f)
            {
                // At the end the timer and flag are cleared and the font snaps back to 40.
                timeOfAnimationScore = 0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                // t follows half a sine wave. It is 1 at the start, about 1.5 at 0.25 s (sine of
                // roughly pi/2), and back near 1 at 0.5 s, so the text swells and shrinks once.
                float t = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                // The font size is that factor times WATCH_OUT_TRECI_RED_KOORDINATA_Y, truncated
                // to an int. At the peak t of 1.5 the font is one and a half times that constant.
                textScore.fontSize = (int)(t * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }
    }
    /// <summary>
    /// Counts the level clock down each frame and writes it as minutes and seconds. In relaxed mode
    /// only the relaxed label is shown and the clock does not move.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else if (!LevelCompleted())
        {
            // Time is kept as a float so that fractions of a second add up across frames. The int
            // copy holds the whole seconds that are shown.
            currentPlayerFloatPreostaloVreme -= Time.deltaTime;
            currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
            // Example: 125.7 s left truncates to 125, which is 2 minutes and 5 seconds, so the
            // digits are 0, 2, 0 and 5 and the text ends in 02:05.
            int kraj = currentPlayerPreostaloVreme / 60;
            int poslednje = currentPlayerPreostaloVreme % 60;
            int poslSlovo = poslednje % 10;
            int drugoSlovo = poslednje / 10;
            int prvoSlovo = kraj % 10;
            // Minutes are split into tens and ones. At 100 minutes or more the tens part becomes
            // two digits and the text grows wider.
            int cetvrtoSlovo = kraj / 10;
            // Each digit is converted on its own, so single-digit minutes and seconds keep a
            // leading zero.
            textTime.text = stringTimeDveTacke + System.Convert.ToString(cetvrtoSlovo) + System.Convert.ToString(prvoSlovo) + ":" + System.Convert.ToString(drugoSlovo) + System.Convert.ToString(poslSlovo);
        }
    }
    /// <summary>
    /// Fills the hint button's image each frame. hintHint is shown only once the charge has reached
    /// UKUPNO_VREME_PUNJENJA_HINT.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint += Time.deltaTime;
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            // The visibility test runs before the clamp below. On the frame the charge crosses 99
            // percent, the indicator is therefore still hidden; it appears on the next frame, when
            // the snapped value plus that frame's time is no longer below the total.
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            // Snapping to the full value within 1 percent of it makes the fill reach exactly 1. It
            // also stops the timer from growing past the total while the hint goes unused.
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        // fillAmount is the charge as a fraction of the total; for instance, with a total of 20 s,
        // 10 s of charge fills half the button.
        float vrednostUFloatu = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = vrednostUFloatu;
    }
    /// <summary>
    /// Moves the eight hint stars each frame while hintUToku is true. Each star runs three phases
    /// in turn: a flight from the start corner to the target, 5 s of circling it, then more
    /// circling while it fades until its own timer reaches 7 s.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            timeOfAnimationHintTotal += Time.deltaTime;
            // The target is recomputed every frame from current positions, so the stars follow an
            // item or the hidden background if it moves. The value 100 is the marker set by
            // PostaviPocenteVrednostiZaHint when the stars must lead to the portal instead of an
            // item.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                if (redniBrojPredmetaNaKojiPokazujeHint >= 30)//hint iz skrivene pozadine
                {
                    // Items numbered 30 and up are positioned relative to the hidden background,
                    // so its current position is added to the item's own coordinates.
                    krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
            }
            else//prelazak u skrivenu pozadinu
            {
                krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            }
            for (int i = 0; i < 8; i++)
            {
                if (animacija1HintUToku[i])
                {
                    // Star i stays idle until its timer passes i times KASNJENJE_ZVEZDICE. This
                    // gives the stars a staggered start along the same path.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        //prva animacija//1
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(2 * Mathf.PI * 3 * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        // The local flight time s is the timer minus the delay, and s/2 moves the
                        // star linearly from start to target over 2 s. The sine adds a wobble of
                        // vrednostZumiranja times 50 that completes 3 full waves during the
                        // flight, so at s = 1 the star sits exactly half way, since the sine of 3
                        // pi is 0. The Y target is 50 units below the target point.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2) + vrednostZumiranja * 50 * Mathf.Sin(2 * Mathf.PI * 3 * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2);
                        // Alpha flickers between 0.7 and 1.0 times the star's base alpha, driven
                        // by a cosine of the timer.
                        float trenutnaVrednostAlphe = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        // In Unity, Renderer.material gives each renderer its own material
                        // instance, so the colour set here changes this star only.
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, trenutnaVrednostAlphe);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // Every star has a twin at the matching spot in the hidden background,
                        // shifted by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU in X and by
                        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE in Y, and scaled with the
                        // hidden-location zoom.
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, trenutnaVrednostAlphe);
                    }
                    // The timer advances after drawing, so the first visible frame uses the
                    // position for the exact end of the delay.
                    timeOfAnimationHint1[i] += Time.deltaTime;
                    // In the phase switch, the time past 2 s plus the delay carries over into
                    // phase 2, so the orbit does not lose that remainder. If KASNJENJE_ZVEZDICE
                    // were 0.1 s, star 3 would leave phase 1 once its timer passed 2.3 s.
                    if (timeOfAnimationHint1[i] > 2 + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2 - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0;
                    }
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2 + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                    //kraj prve animacije
                }
                else if (animacija2HintUToku[i])
                {
                    //druga animacija - 2
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // Phase 2 circles the target on a radius of vrednostZumiranja times 50, at an
                    // angle of 2 times the timer divided by VREME_OKRETANJA_ZVEZDICE_HINT2, so a
                    // larger constant turns the stars more slowly. Using sine for X and cosine for
                    // Y places the star straight below the target at time 0.
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    float trenutnaVrednostAlphe = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, trenutnaVrednostAlphe);
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, trenutnaVrednostAlphe);
                    timeOfAnimationHint2[i] += Time.deltaTime;
                    // After 5 s of orbiting, the star moves to phase 3 with the same timer value.
                    // The circle therefore continues without a jump, and the fade formula starts
                    // counting from 5.
                    if (timeOfAnimationHint2[i] > 5)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0;
                    }
                    //kraj druge animacije
                }
                else if (animacija3HintUToku[i])
                {
                    //treca animacija - 7
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // Phase 3 fades linearly from the base alpha by 0.5 per second from t = 5.
                    // With a base alpha of 1 the star reaches 0 at t = 7, exactly when it is
                    // switched off; a lower base alpha reaches 0 earlier, and the clamp holds it
                    // there.
                    float trenutnaVrednostAlphe = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5) / 2;
                    if (trenutnaVrednostAlphe <= 0)
                    {
                        trenutnaVrednostAlphe = 0;
                    }
                    // Unlike the earlier phases, this phase does not call SetActive(true) on the
                    // stars.
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, trenutnaVrednostAlphe);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, trenutnaVrednostAlphe);
                    timeOfAnimationHint3[i] += Time.deltaTime;
                    if (timeOfAnimationHint3[i] >= 7)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // Star 7 has the largest start delay and so finishes last, which is why
                        // its end clears hintUToku for the whole hint. Earlier stars only drop out
                        // of all three phases.
                        if (i == 7)
                        {
                            hintUToku = false;
                        }
                        animacija3HintUToku[i] = false;
                    }
                    //kraj trece animacije
                }
            }
        }
    }
    /// <summary>
    /// Reports whether any of the six sought-item slots holds an item, where 999 marks an empty
    /// slot. For example, the slots 999, 12, 999, 999, 999, 999 give true.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool daLiPostoji = false;
        int brojac1 = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojac1++;
            }
        }
        if (brojac1 > 0)
        {
            daLiPostoji = true;
        }
        return daLiPostoji;
    }
    /// <summary>
    /// Runs the same scan but counts only indices of 30 and up, which are the items this file
    /// positions relative to the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool daLiPostoji = false;
        int brojac1 = 0;
        for (int i = 0; i < 6; i++)
        {
            if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
            {
                brojac1++;
            }
        }
        if (brojac1 > 0)
        {
            daLiPostoji = true;
        }
        return daLiPostoji;
    }
    /// <summary>
    /// Prepares a new hint. When a sought item exists, all eight stars are put in phase 1 at the
    /// fixed start corner, a target is chosen at random, and the hint charge is emptied.
    /// AnimirajHint moves the stars only while hintUToku is true, and this method leaves that flag
    /// unchanged.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int pozadina = brojPozadine;
        if (DaLiPostojiHintUProstoriji())
        {
            for (int i = 0; i < 8; i++)
            {
                // Every star begins in phase 1; the staggering comes only from the per-star delay
                // in AnimirajHint.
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
            pocetnaPozicijaXHint = -923;//porta gore levo
            pocetnaPozicijaYHint = -485;//porta gore levo
            // Background 0 picks among all remaining items. Any other value picks only among items
            // of 30 and up, which lie in the hidden background.
            if (pozadina == 0)
            {
                int brojac = 0;
                int brojac1 = 0;
                // The array has 15 entries, of which at most 6 are filled. Choosing only from 0 to
                // brojac minus 1 keeps the unfilled zeros out of the pick, and brojac and brojac1
                // count in step.
                int[] nizZaRandom = new int[6 * 2 + 3];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizZaRandom[brojac1] = nizIndexaDaLiSeTraziDatiPredmet[i];

                        brojac1++;
                        brojac++;
                    }
                }
                // Random.Range with int arguments excludes the upper bound, so with 3 filled
                // entries the pick is 0, 1 or 2.
                int random = UnityEngine.Random.Range(0, brojac);
                if (nizZaRandom[random] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizZaRandom[random]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizZaRandom[random]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizZaRandom[random];
                }
                else
                {
                    // For an item of 30 or above, the stars aim at the portal to the hidden
                    // background. The marker 100 makes AnimirajHint keep tracking the portal
                    // rather than the item.
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else
            {
                int brojac = 0;
                int brojac1 = 0;
                int[] nizZaRandom = new int[6 * 2 + 3];
                for (int i = 0; i < 6; i++)
                {
                    if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && (nizIndexaDaLiSeTraziDatiPredmet[i] != 999))
                    {
                        nizZaRandom[brojac1] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojac1++;
                        brojac++;
                    }
                }
                // Precondition: at least one sought item of 30 or above must remain, as
                // DaLiPostojiSkriveniPredmetUSkrivenojPozadini reports. With none, brojac is 0,
                // Random.Range(0, 0) returns 0, and the unfilled entry 0 becomes the item index.
                int random = UnityEngine.Random.Range(0, brojac);
                // The current hidden-background offset is added here, matching how AnimirajHint
                // recomputes targets for indices of 30 and up.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizZaRandom[random]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizZaRandom[random]];
                redniBrojPredmetaNaKojiPokazujeHint = nizZaRandom[random];
            }
            for (int i = 0; i < 8; i++)
            {
                // All stars start stacked on the start corner and separate as their delays expire.
                trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint;
            }
            for (int i = 0; i < 8; i++)
            {
                timeOfAnimationHint1[i] = 0;
                timeOfAnimationHint2[i] = 0;
                timeOfAnimationHint3[i] = 0;
            }
            timeOfAnimationHintTotal = 0;
            // Using a hint empties the charge, so PuniHint hides hintHint and fills the button
            // from zero again.
            trenutnoVremePunjenjaHint = 0;

            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // A lower index gets a higher sorting order, so star 0, which leads the flight, is
                // drawn on top of the stars following it.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }

        }
        else
        {
            // With no sought item left, the stars are only disarmed; the charge and the star
            // positions stay as they were.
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
                timeOfAnimationHint1[i] = 0;
                timeOfAnimationHint2[i] = 0;
                timeOfAnimationHint3[i] = 0;
            }
            timeOfAnimationHintTotal = 0;
        }
    }
    /// <summary>
    /// Stops a hint at once. All phases are turned off, the stars go back to the start corner and
    /// are hidden in both views, and the timers are zeroed so the next
    /// PostaviPocenteVrednostiZaHint starts cleanly. The hint charge is not touched.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;
        redniBrojPredmetaNaKojiPokazujeHint = -100;//da nema pokusaja prikaza ikonice pretrage predmeta za hint pre pomenutih gl.pozadine videne uvalida
        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }
        pocetnaPozicijaXHint = -923;
        pocetnaPozicijaYHint = -485;
        for (int i = 0; i < 8; i++)
        {
            trenutnaPozicijaXZvezdiceZaHint[i] = -923;
            trenutnaPozicijaYZvezdiceZaHint[i] = -485;
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            // Restoring the base alpha undoes any phase 3 fade, so the star is not invisible the
            // next time it is activated.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);
            //skriven
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }
        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0;
            timeOfAnimationHint2[i] = 0;
            timeOfAnimationHint3[i] = 0;
        }
        timeOfAnimationHintTotal = 0;
    }
    /// <summary>
    /// Returns true when every item marked as sought (flag 1) is also marked found (a flag other
    /// than 0), across all 40 slots. A level with no sought items counts as completed. SmanjujVreme
    /// uses this to stop the clock.
    /// </summary>
    public bool LevelCompleted()
    {
        bool daLiJeLevelZavrsen = true;

        for (int i = 0; i < 40; i++)
        {
            // The loop does not stop at the first missing item, but because it only ever clears
            // the flag, the result is the same.
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                daLiJeLevelZavrsen = false;
            }
        }

        return daLiJeLevelZavrsen;
    }
}
