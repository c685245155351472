/*
 * Drives per-frame timing and visuals for a hidden-object level: it resets found-item, point,
 * star-point and score animations to rest, pulses the score text, counts down and formats the time
 * display, fills the hint button, and flies eight hint stars toward a sought item. The per-frame
 * methods (AnimirajScore, SmanjujVreme, PuniHint, AnimirajHint) advance their own timers by
 * Time.deltaTime and act only while their flags are set. PostaviParametreZaPocetakAnimacijeScore
 * arms the score pulse, and PostaviPocenteVrednostiZaHint picks the hint target and arms the star
 * stages that AnimirajHint then plays. The hint animation runs only while hintUToku is true and
 * clears that flag when the last star finishes. NasilnoOkoncajHint stops it at once, and
 * LevelCompleted gates the clock.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level06 : MonoBehaviour
{
    /// <summary>
    /// Puts every flag, timer, alpha and scale used by the found-item, point-popup, star-point and
    /// score animations back to its resting value, so an animation cut off mid-way leaves no object
    /// half-scaled or hidden and the next one starts from zero.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        // resetovanje svih parametara u vezi sa animacijom
        animiranjeNadjenogPredmeta = false;
        // Forty item slots are assumed throughout this class, so every per-item array read here
        // must hold at least 40 elements or the loop throws IndexOutOfRangeException.
        for (int i = 0; i < 40; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0.0f;
            timeOfAnimation1[i] = 0.0f;
            timeOfAnimation2[i] = 0.0f;
            alphaAnimation0[i] = 0.0f;
            // Both views of each item go back to vrednostZumiranja, the same resting scale the
            // popups below are reset to.
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Three slots each for the srce and sidro groups, handled like the items above.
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

        // The nine zivotinje entries (3 * 3) are scaled to zero rather than to the resting scale,
        // so they stay invisible until their own animation grows them again.
        for (int i = 0; i < 3 * 3; i++)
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
        // Only the ship for the current appearance is collapsed; the index is
        // tekucePojavljivanjeNivoa - 1, so that value must be at least 1, since 0 would index -1
        // and throw.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0.0f, 0.0f, 1);

        // resetovanje svih parametara u vezi sa animacijom osvojenih poena prilikom klika na predmet
        animiranjePoena = false;

        for (int br = 0; br < 40; br++)
        {
            animacijaUTokuPoeni[br] = false;
            timeOfAnimationPoeni[br] = 0.0f;
            // Popups are switched back on and rescaled so the next click shows them at full size;
            // the hidden-location copies use vrednostZumiranjaSkrivenaLokacija, the scale for that
            // view.
            prikazPoena[br].SetActive(true);
            prikazPoena[br].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[br].SetActive(true);
            prikazPoenaSkrivenaLokacija[br].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        for (int br = 0; br < 3; br++)
        {
            animacijaUTokuPoeniSrce[br] = false;
            timeOfAnimationPoeniSrce[br] = 0.0f;
            prikazPoenaSrce[br].SetActive(true);
            prikazPoenaSrce[br].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int br = 0; br < 3; br++)
        {
            animacijaUTokuPoeniSidro[br] = false;
            timeOfAnimationPoeniSidro[br] = 0.0f;
            prikazPoenaSidro[br].SetActive(true);
            prikazPoenaSidro[br].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // resetovanje svih parametara u vezi sa animacijom poena u vidu zvezdica
        animiranjeZvezdicaPoen = false;

        // This loop runs BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU times, so the star-point arrays
        // must be at least that long.
        for (int br = 0; br < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; br++)
        {
            timeOfAnimationZvezdicaPoen[br] = 0.0f;
            animacijaUTokuZvezdicaPoen[br] = false;
            prikazZvezdicaPoen[br].SetActive(true);
            prikazZvezdicaPoen[br].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[br].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[br].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }

        // The srce and sidro star arrays are sized by MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED,
        // not by the three srce or sidro slots.
        for (int br = 0; br < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; br++)
        {
            timeOfAnimationZvezdicaPoenSrce[br] = 0.0f;
            animacijaUTokuZvezdicaPoenSrce[br] = false;
            prikazZvezdicaPoenSrce[br].SetActive(true);
            prikazZvezdicaPoenSrce[br].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        for (int br = 0; br < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; br++)
        {
            timeOfAnimationZvezdicaPoenSidro[br] = 0.0f;
            animacijaUTokuZvezdicaPoenSidro[br] = false;
            prikazZvezdicaPoenSidro[br].SetActive(true);
            prikazZvezdicaPoenSidro[br].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }

        // Clearing the per-item release timers and setting indexRednogBrojaZvezdice to 0 makes the
        // next star release start again from the first star with no leftover delay.
        for (int br = 0; br < 40; br++) 
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[br] = 0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[br] = 0f;
            indexRednogBrojaZvezdice[br] = 0;
        }

        for (int br = 0; br < 3; br++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[br] = 0f;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[br] = 0f;
            indexRednogBrojaZvezdiceSrce[br] = 0;
        }

        for (int br = 0; br < 3; br++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[br] = 0f;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[br] = 0f;
            indexRednogBrojaZvezdiceSidro[br] = 0;
        }

        // resetovanje svih parametara u vezi sa animacijom scora
        animiranjeScore = false;
        timeOfAnimationScore = 0.0f;

        for (int i2 = 0; i2 < 40; i2++)
        {
            animacijaUTokuPoeni[i2] = false;
            timeOfAnimationPoeni[i2] = 0.0f;
            // 40 is the resting font size, the same value AnimirajScore restores when its pulse
            // ends.
            textScore.fontSize = 40;
        }
    }


    /// <summary>
    /// Only arms the pulse; AnimirajScore does the work on later frames. Calling it during a pulse
    /// restarts the pulse from zero.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0.0f;
    }


    /// <summary>
    /// Plays a half-second pulse of the score text and must be called each frame. The factor 1 +
    /// 0.5 * sin(pi * t / 0.5) rises from 1 to 1.5 and falls back. At t = 0.25 s it is about 1.5,
    /// so the size is (int)(1.5 * WATCH_OUT_TRECI_RED_KOORDINATA_Y). Once t passes 0.5 s the flag
    /// clears and the size returns to 40.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;

            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0.0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                // 3.14 stands in for pi, so over the 0.5 s window the sine goes from 0 to about 1
                // and back to about 0.
                float udaljenost = 1 + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                // The cast truncates toward zero, because fontSize takes a whole number.
                textScore.fontSize = (int)(udaljenost * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }
    }


    /// <summary>
    /// In relaxed mode (currentPlayerTimedRelaxedMode == 1) it only shows stringRELAXED and the
    /// clock never runs. Otherwise it subtracts frame time and shows mm:ss while LevelCompleted()
    /// is false, which freezes the display when the level ends.
    /// </summary>
    public void SmanjujVreme() 
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
            if (!LevelCompleted())
            {
                currentPlayerFloatPreostaloVreme -= Time.deltaTime;
                // The float keeps fractions between frames, and the int copy truncates them. For
                // example, 125.7 s becomes 125, which is 2 minutes and 5 seconds.
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;

                // Each part is split into tens and units so that single digits get a leading zero:
                // 125 s is shown as stringTimeDveTacke + "02:05". A part of 100 or more makes the
                // tens value two digits wide.
                int minuti = currentPlayerPreostaloVreme / 60;
                int sekunde = currentPlayerPreostaloVreme % 60;

                int jedinicaSekunde = sekunde % 10;
                int desetkaSekunde = sekunde / 10;

                int jedinicaMinuti = minuti % 10;
                int desetkaMinuti = minuti / 10;

                textTime.text = stringTimeDveTacke + Convert.ToString(desetkaMinuti) + Convert.ToString(jedinicaMinuti) + ":" +
                    Convert.ToString(desetkaSekunde) + Convert.ToString(jedinicaSekunde);
            }
    }



    /// <summary>
    /// Fills the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds and shows hintHint only once
    /// the fill is complete. PostaviPocenteVrednostiZaHint sets the timer back to 0 when a hint is
    /// started, so the button then refills from empty.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint += Time.deltaTime;

        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        { 
            // The check uses the timer before clamping. If UKUPNO is 10 and the timer reaches
            // 9.95, hintHint is hidden this frame. The value is then snapped to 10, and on the
            // next frame 10 + dt is not below 10, so hintHint appears.
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }

        // Once past 99 percent the timer snaps to the full value. This holds fillAmount at exactly
        // 1 and stops the timer growing on every frame after that.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }

        float procenat = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = procenat;
    }




    /// <summary>
    /// Plays the hint while hintUToku is true, for eight stars. Star i waits i * KASNJENJE_ZVEZDICE
    /// seconds, flies for 2 s from the start point to the target, circles it for 5 s, then fades
    /// over 2 s. The target is recomputed every frame from the current positions, so the stars
    /// follow an item or background that moves. Each star also has a copy drawn for the
    /// hidden-location view.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            timeOfAnimationHintTotal += Time.deltaTime;

            // odredjivanje krajnje pozicije (xKoordinate i yKoordinate)
            if (redniBrojPredmetaNaKojiPokazujeHint != 100) // moguce da se radi o portu u skrivenoj prostoriji
            {
                // Indices of 30 and above are items in the hidden background, stored relative to
                // it, so the background's current position is added. Index 100 is the marker
                // PostaviPocenteVrednostiZaHint sets when the target is the port.
                if (redniBrojPredmetaNaKojiPokazujeHint >= 30) // skriveni predmet u skrivenoj prostoriji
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
            else // port u skrivenoj prostoriji
            {
                krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            }

            // Every star has its own stage flags and timers, so the stars can be in different
            // stages on the same frame.
            for (int i = 0; i < 8; i++)
            {

                if (animacija1HintUToku[i])
                {
                    // Until its delay has passed, a star's timer runs but nothing is drawn or
                    // moved. After that, progress is (t - delay) / 2, going from 0 to 1. For
                    // example, with KASNJENJE_ZVEZDICE = 0.1, star 3 at t = 1.3 s is at (1.3 -
                    // 0.3) / 2 = 0.5, halfway along, plus the wobble.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // pomeranje i okretanje zvezdice
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f)
                            + vrednostZumiranja * 50f * Mathf.Sin(2 * 3.141592f * 3 * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);

                        // The wobble is 50 * vrednostZumiranja * sin(6 * pi * progress): three
                        // full swings that are zero at both ends. Y aims 50 units below the
                        // target, so when vrednostZumiranja is 1 the flight ends exactly where the
                        // circle in stage 2 begins.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f)
                            + vrednostZumiranja * 50f * Mathf.Sin(2 * 3.141592f * 3 * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);

                        // promena alpha parametra zvezdice
                        float alphaTrenutna = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                        // pojavljivanje zvezdice u novoj tacki (dosadasnje je i dalje aktivno)
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);


                        // skrivena prostorija, pojavljivanje zvezdice u novoj tacki (dosadasnje je i dalje aktivno)
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                            trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);

                    }



                    // The timer is advanced after drawing, so the frame just drawn used the
                    // previous time.
                    timeOfAnimationHint1[i] += Time.deltaTime;

                    // The time past the 2 s flight is carried into timeOfAnimationHint2 so the
                    // circling starts without a jump. For example, with a 0.3 s delay and t =
                    // 2.32, stage 2 starts at 0.02.
                    if (timeOfAnimationHint1[i] > 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0;
                    }

                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }

                }
                else
                if (animacija2HintUToku[i])
                {
                    // pomeranje i okretanje zvezdice
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    // promena alpha parametra zvezdice
                    float alphaTrenutna = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));

                    // pojavljivanje zvezdice u novoj tacki (dosadasnje je i dalje aktivno)
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);


                    // skrivena prostorija, pojavljivanje zvezdice u novoj tacki (dosadasnje je i dalje aktivno)
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                        trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);



                    timeOfAnimationHint2[i] += Time.deltaTime;

                    // The timer is handed to stage 3 unchanged (just above 5). This is why stage 3
                    // subtracts 5 when fading and ends at 5 + 2.
                    if (timeOfAnimationHint2[i] > 5f)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0.0f;
                    }
                }
                else
                if (animacija3HintUToku[i])
                {
                    // pomeranje i okretanje zvezdice
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50f * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50f * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);

                    // promena alpha parametra zvezdice
                    float alphaTrenutna = alphaZvezdiceZaHint[i] - ((float)timeOfAnimationHint3[i] - 5f) / 2f;
                    if (alphaTrenutna <= 0)
                    {
                        alphaTrenutna = 0;
                    }

                    // prosirenje okrenute zvezdice
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);


                    // skrivena prostorija, prosirenje zvezdice
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                        trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaTrenutna);


                    timeOfAnimationHint3[i] += Time.deltaTime;

                    // After 2 s of fading, both copies of the star are deactivated and the star
                    // leaves all three stages.
                    if (timeOfAnimationHint3[i] >= 5f + 2f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);

                        // Star 7 has the longest delay, so the whole hint is marked finished when
                        // it finishes. The other stars have already passed through every stage.
                        if (i == 8 - 1)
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
    /// Scans the first six entries of nizIndexaDaLiSeTraziDatiPredmet, where 999 marks an empty
    /// slot. Returns true if any slot holds an item index, whether that item is in the main room or
    /// the hidden background.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool daLiPostojiHintUProstoriji = false;
        int brojacUProstoriji = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojacUProstoriji++;
            }
        }
        if (brojacUProstoriji > 0)
        {
            daLiPostojiHintUProstoriji = true;
        }

        return daLiPostojiHintUProstoriji;
    }


    /// <summary>
    /// Same scan as DaLiPostojiHintUProstoriji, but counts only indices of 30 and above, the
    /// hidden-background items. For example, slots {5, 31, 999, ...} give true, while {5, 12, 999,
    /// ...} give false.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool daLiPostojiHintUSkrivenojPozadini = false;
        int brojacUSkrivenojPozadini = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojacUSkrivenojPozadini++;
            }
        }
        if (brojacUSkrivenojPozadini > 0)
        {
            daLiPostojiHintUSkrivenojPozadini = true;
        }

        return daLiPostojiHintUSkrivenojPozadini;
    }


    /// <summary>
    /// Prepares a hint. If any item is sought, all eight stars are put in stage 1 at the fixed
    /// start point (-923, -485), a random target is chosen, and the timers and the button fill are
    /// reset. If nothing is sought, it only clears the stage flags and timers. It does not set
    /// hintUToku, so AnimirajHint does nothing until that flag is set.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int proslaBrojPozadine = brojPozadine;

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

            pocetnaPozicijaXHint = -923f;
            pocetnaPozicijaYHint = -485f;

            // definisanje krajnje pozicije (odnosno predmeta na koji se ukazuje hintom)
            if (proslaBrojPozadine == 0)
            {
                // definisati slucajni broj iz intervala koji zavisi od toga da li predmet zapravo postoji na pozadini
                int brojacUProstoriji = 0;
                int pomocniBrojac = 0;
                // Fifteen slots are allocated, but at most six are filled, one per scanned entry.
                int[] nizRednihBrojevaPredmetaKojePosecujemo = new int[15];

                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizRednihBrojevaPredmetaKojePosecujemo[pomocniBrojac] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        pomocniBrojac++;
                        brojacUProstoriji++;
                    }
                }

                // slucajni broj na ovom mestu!
                int slucajniIndex = UnityEngine.Random.Range(0, brojacUProstoriji);
                // redni broj portala stavljamo na 100
                if (nizRednihBrojevaPredmetaKojePosecujemo[slucajniIndex] < 30)
                {
                    // In the main room an item below 30 is pointed at directly. A hidden item
                    // instead points at the port to the hidden background, recorded as index 100
                    // so that AnimirajHint keeps aiming at the port.
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizRednihBrojevaPredmetaKojePosecujemo[slucajniIndex]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizRednihBrojevaPredmetaKojePosecujemo[slucajniIndex]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizRednihBrojevaPredmetaKojePosecujemo[slucajniIndex];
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
                // When brojPozadine is nonzero, only hidden-background items are candidates. Their
                // positions are made absolute by adding the hidden background's position, matching
                // the index 30 and above branch in AnimirajHint.
                int brojacUSkrivenojPozadini = 0;
                int pomocniBrojac = 0;
                int[] nizRednihBrojevaPredmetaKojePosecujemo = new int[15];

                for (int i = 0; i < 6; i++)
                {
                    // port u skrivenoj prostoriji, tako da nas zanimaju samo redni brojevi predmeta u skrivenoj pozadini (predmeti u vidu cifara i neki koji su slicnog tipa)
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= 30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizRednihBrojevaPredmetaKojePosecujemo[pomocniBrojac] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        pomocniBrojac++;
                        brojacUSkrivenojPozadini++;
                    }
                }

                // slucajni broj na ovom mestu!
                int slucajniIndex = UnityEngine.Random.Range(0, brojacUSkrivenojPozadini);
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizRednihBrojevaPredmetaKojePosecujemo[slucajniIndex]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizRednihBrojevaPredmetaKojePosecujemo[slucajniIndex]];
                redniBrojPredmetaNaKojiPokazujeHint = nizRednihBrojevaPredmetaKojePosecujemo[slucajniIndex];
            }

            // korekcija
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

            // Starting a hint empties the button, and PuniHint then refills it over
            // UKUPNO_VREME_PUNJENJA_HINT.
            trenutnoVremePunjenjaHint = 0.0f;

            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // The sorting order goes from 100 down to 93, so star 0 is drawn on top of the
                // stars that trail it.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;

                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }
        }
        else
        {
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
    /// Stops a hint at once: it clears all stage flags and hintUToku, sends every star and its
    /// hidden copy back to the start point with the base alpha, deactivates them, and zeroes all
    /// timers. The next PostaviPocenteVrednostiZaHint therefore starts from a clean state.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;

        redniBrojPredmetaNaKojiPokazujeHint = -100; // da bismo dobili RuntimeError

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
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU,
                        trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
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
    /// Returns true when every one of the 40 items marked as sought (1) is also marked as found,
    /// meaning not 0. The loop does not stop early. If no item is sought it returns true, which
    /// also stops the clock in SmanjujVreme.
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
