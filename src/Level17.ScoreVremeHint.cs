/*
 * Drives the per-frame visuals and timing of this level: stopping and rewinding every running
 * animation, pulsing the score text, counting down the timer, charging the hint button, and flying
 * eight hint stars to a sought item. All methods share the partial class's fields, so a flag or
 * timer cleared in one method stops the matching per-frame method on its next call. The hint runs
 * in a fixed order: PuniHint fills the charge, PostaviPocenteVrednostiZaHint picks a target and
 * arms the stars, then AnimirajHint moves them each frame while hintUToku is true. LevelCompleted
 * is the check SmanjujVreme uses to freeze the clock.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour
{


    #region Nasilno prekinuta animacija nadjenog predmeta, poena, zvezdica poen i staff oko dugmeta score i postavljanje pocetnih vrednosti pri reset-ovanju animacija

    /// <summary>
    /// Clears every in-flight flag and timer so the per-frame animators skip those slots. It puts
    /// items, hearts, anchors and their point and star displays back at their rest scales. Animals
    /// and the current ship are set to zero scale, so they disappear instead of resting at full
    /// size. The cheatOn argument is not read here.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        animiranjeNadjenogPredmeta = false;
        // The 40 slots cover the same item index range that LevelCompleted scans.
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
        for (int j = 0; j < 3; j++)
        {
            animacija0SrceUToku[j] = false;
            animacija1SrceUToku[j] = false;
            animacija2SrceUToku[j] = false;
            timeOfAnimation0Srce[j] = 0;
            timeOfAnimation1Srce[j] = 0;
            timeOfAnimation2Srce[j] = 0;
            alphaAnimation0Srce[j] = 0;
            srce[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            srceCelo[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int j = 0; j < 3; j++)
        {
            animacija0SidraUToku[j] = false;
            animacija1SidraUToku[j] = false;
            animacija2SidraUToku[j] = false;
            timeOfAnimation0Sidra[j] = 0;
            timeOfAnimation1Sidra[j] = 0;
            timeOfAnimation2Sidra[j] = 0;
            alphaAnimation0Sidra[j] = 0;
            sidro[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            sidroCelo[j].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
        }
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;
            // Zero scale hides each animal completely, unlike the items above, which go back to
            // vrednostZumiranja.
            zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
        }
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
        // tekucePojavljivanjeNivoa counts from 1, so a value of 1 resets brodovi[0], and only that
        // one ship is touched.
        brodovi[tekucePojavljivanjeNivoa-1].transform.localScale = new Vector3(0, 0, 1);


        animiranjePoena = false;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            // Each point display has a main copy and a hidden-location copy; both are re-enabled,
            // and each gets its own zoom value.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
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
        // This loop is bounded by BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, not by 40, so the
        // star-point arrays must hold at least that many entries.
        for (int i = 0; i < BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
        }
        // The heart and anchor star arrays are bounded by
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED instead.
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
        // Zeroing the emission timers and star counters makes the next star burst for an item
        // start again from its first star.
        for (int i = 0; i < 40; i++)
        {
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
        // 40 is the same rest font size AnimirajScore restores when a pulse ends, so an
        // interrupted pulse looks the same as a finished one.
        animiranjeScore = false;
        timeOfAnimationScore = 0;
        for (int i = 0; i < 40; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            textScore.fontSize = 40;
        }
    }
    #endregion

    #region Animiranje score

    /// <summary>
    /// Arms the score pulse; AnimirajScore must then run every frame to play it. Calling this again
    /// during a pulse restarts it from time zero.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0;
    }

    /// <summary>
    /// Plays a 0.5 s pulse. The multiplier 1 + 0.5·sin(π·t/0.5) rises from 1 to about 1.5 at t =
    /// 0.25 s and falls back to about 1. After 0.5 s the font size returns to 40 and the flag
    /// clears.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {

            timeOfAnimationScore = timeOfAnimationScore + Time.deltaTime;
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                float srednja1Font2 = 0.5f;
                float visinaLente2 = 1f + srednja1Font2 * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);

                // The result is truncated to an int. For example, at t = 0.125 s the multiplier is
                // about 1.35, so the font is 1.35 times WATCH_OUT_TRECI_RED_KOORDINATA_Y, rounded
                // down.
                textScore.fontSize = (int)(visinaLente2 * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }

    }

    #endregion Animiranje score

    #region Funkcije koje sluze za smanjuivanje tajmera i stoperice, punjenje hinta


    /// <summary>
    /// Updates the clock text once per frame. When currentPlayerTimedRelaxedMode is 1, it only
    /// shows stringRELAXED and never counts down. Otherwise it subtracts the frame time until
    /// LevelCompleted returns true. After that the float stops changing and the text keeps its last
    /// value.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            if (!LevelCompleted())
            {
                currentPlayerFloatPreostaloVreme = currentPlayerFloatPreostaloVreme - Time.deltaTime;
                // The cast truncates toward zero, so 59.9 s shows as 59. The value is not clamped
                // here, so below zero the digit arithmetic works on a negative number.
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
                // Example: 125 s gives sekunde 5 and minuti 2, which split into digits 0, 2, 0, 5
                // and display "02:05". At 6000 s minuti is 100, so m2 becomes 10 and three minute
                // digits appear.
                int sekunde = currentPlayerPreostaloVreme % 60;
                int minuti = currentPlayerPreostaloVreme / 60;
                int s1 = sekunde % 10;
                int s2 = sekunde / 10;
                int m1 = minuti % 10;
                int m2 = minuti / 10;
                textTime.text = stringTimeDveTacke + Convert.ToString(m2) + Convert.ToString(m1) + ":" + Convert.ToString(s2) + Convert.ToString(s1);
            }
        }


    }

    /// <summary>
    /// Adds the frame time to the hint charge. hintHint is shown only once the charge has reached
    /// UKUPNO_VREME_PUNJENJA_HINT, and the button's fill shows the fraction charged. With a total
    /// of 30 s, 15 s gives a fill of 0.5. PostaviPocenteVrednostiZaHint resets the charge to 0 when
    /// a hint starts.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint = trenutnoVremePunjenjaHint + Time.deltaTime;
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }
        // Past 99% of the total the charge snaps to full, so the fill reaches exactly 1. With a
        // total of 30 s, 29.8 s becomes 30. The snap runs after the SetActive check, so hintHint
        // appears on the following frame. The snap also caps the charge, so it never grows past
        // the total.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        float punjenost = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = punjenost;



    }
    #endregion Funkcije koje sluze za smanjuivanje tajmera i stoperice

    #region Animacija hint dugmeta i zvezdica

    /// <summary>
    /// Moves eight stars, each through three phases. In phase 1 a star flies from the start point
    /// to the target with a wobble, delayed by i·KASNJENJE_ZVEZDICE. In phase 2 it circles the
    /// target. In phase 3 it keeps circling and fades out. Every star is drawn twice: a main copy,
    /// and a copy shifted into the hidden location by POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and
    /// KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku)
        {
            timeOfAnimationHintTotal = timeOfAnimationHintTotal + Time.deltaTime;

            // The target is recomputed every frame from the current positions, so the stars follow
            // a moving item. The value 100 is the marker PostaviPocenteVrednostiZaHint sets for
            // the portal. Indices of 30 and above are items whose stored position is relative to
            // the hidden background, so that background's position is added.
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
                    // Before its delay has passed, a star is not moved, but its timer still
                    // advances below.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // The fraction (t − i·delay)/2 goes from 0 to 1 over 2 s. The wobble
                        // sin(6π·fraction) makes three full cycles of amplitude
                        // 50·vrednostZumiranja. The same sine is added to X and Y, so the wobble
                        // runs along a diagonal. The Y target is lowered by 50.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50 * Mathf.Sin(6 * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f) + vrednostZumiranja * 50 * Mathf.Sin(6 * 3.141592f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2f);
                        // The alpha pulses between 70% and 100% of the star's base alpha in
                        // alphaZvezdiceZaHint.
                        float alphaIzracunata = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                        // The rotation uses the shared total time, so all stars spin in step.
                        // Euler angles are in degrees, so BRZINA_OKRETANJA_ZVEZDICE is a rate in
                        // degrees per second.
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaIzracunata);
                        //Skrivena lokacija
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaIzracunata);
                    }
                    timeOfAnimationHint1[i] = timeOfAnimationHint1[i] + Time.deltaTime;
                    // The time past the 2 s flight is carried into the phase-2 timer so no time is
                    // skipped. Example: with a delay of 0.1 s, star 3 at 2.32 s starts phase 2 at
                    // 0.02 s.
                    if (timeOfAnimationHint1[i] > 2 + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2 - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0;
                    }
                    // After the switch above, the timer is 0, so this check cannot re-arm phase 1.
                    // It only keeps the flag set while the star is still flying.
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2 + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i])
                {
                    // The star circles the target at radius 50·vrednostZumiranja, at an angle of
                    // 2t/VREME_OKRETANJA_ZVEZDICE_HINT2 radians. One turn therefore takes
                    // π·VREME_OKRETANJA_ZVEZDICE_HINT2 seconds. At t = 0 the star sits directly
                    // below the target, close to where the lowered flight path ended.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    float alphaIzracunata2 = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5 * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaIzracunata2);
                    //Skrivena lokacija
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaIzracunata2);
                    timeOfAnimationHint2[i] = timeOfAnimationHint2[i] + Time.deltaTime;
                    // The phase-2 timer is handed over unchanged, so phase 3 starts just above 5.
                    // That keeps the circle continuous and makes the fade start from full alpha.
                    if (timeOfAnimationHint2[i] > 5)
                    {
                        animacija2HintUToku[i] = false;
                        animacija3HintUToku[i] = true;
                        timeOfAnimationHint3[i] = timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i] = 0;
                    }
                }
                else if (animacija3HintUToku[i])
                {
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * 50 * Mathf.Sin(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * 50 * Mathf.Cos(2 * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2);
                    // The fade is worked out from each star's own phase-3 timer, and it
                    // drops by 0.5 alpha per second. For example, after 1 s in phase 3 an alpha of
                    // 1 becomes 0.5.
                    float alphaIzracunata3 = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5) / 2;
                    // The alpha is clamped at 0 so the colour never receives a negative value.
                    if (alphaIzracunata3 <= 0)
                    {
                        alphaIzracunata3 = 0;
                    }
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaIzracunata3);
                    //Skrivena lokacija
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaIzracunata3);
                    timeOfAnimationHint3[i] = timeOfAnimationHint3[i] + Time.deltaTime;
                    // Phase 3 ends at 7, so it lasts 2 s, which is enough for an alpha of 1 to
                    // reach 0 at 0.5 per second. Phases 2 and 3 take the same time for every star.
                    // With a positive KASNJENJE_ZVEZDICE, star 7 starts last and finishes last, so
                    // its end stops the whole hint.
                    if (timeOfAnimationHint3[i] >= (5 + 2))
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
    /// Checks the first six slots, where 999 marks an empty slot, and returns true if at least one
    /// slot holds an item index.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool postojiHint = false;
        int brojPostojecihHintova = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojPostojecihHintova++;
            }
        }
        if (brojPostojecihHintova > 0)
        {
            postojiHint = true;
        }
        return postojiHint;
    }

    /// <summary>
    /// Same scan as above, but it counts only indices of 30 or more, which are items placed
    /// relative to the hidden background.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool postojiHint = false;
        int brojPostojecihSkrivenihPredmeta = 0;
        for (int i = 0; i < 6; i++)
        {
            if ((nizIndexaDaLiSeTraziDatiPredmet[i] >= 30) && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojPostojecihSkrivenihPredmeta++;
            }
        }
        if (brojPostojecihSkrivenihPredmeta > 0)
        {
            postojiHint = true;
        }
        return postojiHint;
    }

    /// <summary>
    /// Sets up a hint. Room 0 picks from every sought item; any other room picks only from indices
    /// of 30 or more. All eight stars are armed in phase 1 at (−923, −485), their timers and the
    /// hint charge are reset, and both copies are shown. If nothing is sought, only the flags and
    /// timers are cleared. hintUToku is not set here.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int i = brojPozadine;
        if (DaLiPostojiHintUProstoriji())
        {
            for (int j = 0; j < 8; j++)
            {
                if (j == 0)
                {
                    animacija1HintUToku[j] = true;
                }
                else
                {
                    animacija1HintUToku[j] = true;
                }

                animacija2HintUToku[j] = false;
                animacija3HintUToku[j] = false;
            }
            pocetnaPozicijaXHint = -923;
            pocetnaPozicijaYHint = -485;
            if (i == 0)//ovo je prostorija A
            {
                int brojPostojecihHintova = 0;
                int brojac = 0;
                // The buffer holds 15 entries, but the six-slot scan fills at most six of them.
                int[] nizHintovaIndexa = new int[15];
                for (int j = 0; j < 6; j++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] != 999)
                    {
                        nizHintovaIndexa[brojac] = nizIndexaDaLiSeTraziDatiPredmet[j];
                        brojac++;
                        brojPostojecihHintova++;
                    }
                }

                // The integer form of Random.Range excludes its upper bound, so it picks 0 to
                // count−1. The count is at least 1 because of the check above. Example: slots {3,
                // 999, 31, …} give the buffer [3, 31]. Picking 3 aims at that item directly;
                // picking 31 aims at the portal and stores the marker 100.
                int randomHint = UnityEngine.Random.Range(0, brojPostojecihHintova);
                if (nizHintovaIndexa[randomHint] < 30)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizHintovaIndexa[randomHint]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizHintovaIndexa[randomHint]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizHintovaIndexa[randomHint];
                }
                else
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint = 100;
                }
            }
            else//svaka druga prostorija
            {
                int brojPostojecihHintova2 = 0;
                int brojac2 = 0;
                int[] nizHintovaIndexa2 = new int[15];
                for (int j = 0; j < 6; j++)
                {
                    if ((nizIndexaDaLiSeTraziDatiPredmet[j] >= 30) && nizIndexaDaLiSeTraziDatiPredmet[j] != 999)
                    {
                        nizHintovaIndexa2[brojac2] = nizIndexaDaLiSeTraziDatiPredmet[j];
                        brojac2++;
                        brojPostojecihHintova2++;
                    }
                }
                // In rooms other than 0, the target is always the chosen item offset by the hidden
                // background's position, matching the branch for 30 and above in AnimirajHint.
                int randomHint = UnityEngine.Random.Range(0, brojPostojecihHintova2);

                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizHintovaIndexa2[randomHint]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizHintovaIndexa2[randomHint]];
                redniBrojPredmetaNaKojiPokazujeHint = nizHintovaIndexa2[randomHint];
            }


            for (int j = 0; j < 8; j++)
            {
                trenutnaPozicijaXZvezdiceZaHint[j] = pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[j] = pocetnaPozicijaYHint;
            }

            for (int j = 0; j < 8; j++)
            {
                timeOfAnimationHint1[j] = 0;
                timeOfAnimationHint2[j] = 0;
                timeOfAnimationHint3[j] = 0;
            }

            timeOfAnimationHintTotal = 0;

            trenutnoVremePunjenjaHint = 0;
            zvezdicaZaHint[0].SetActive(true);

            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);

            for (int j = 0; j < 8; j++)
            {
                zvezdicaZaHint[j].SetActive(true);
                // A descending sorting order puts star 0 on top at 100 and star 7 at the bottom at
                // 93.
                zvezdicaZaHint[j].GetComponent<Renderer>().sortingOrder = 100 - j;
                zvezdicaZaHintSkriveneLokacije[j].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[j].GetComponent<Renderer>().sortingOrder = 100 - j;
            }

        }
        else
        {
            for (int j = 0; j < 8; j++)
            {
                if (j == 0)
                {
                    animacija1HintUToku[j] = false;
                }
                else
                {
                    animacija1HintUToku[j] = false;
                }

                animacija2HintUToku[j] = false;
                animacija3HintUToku[j] = false;
            }


            for (int j = 0; j < 8; j++)
            {
                timeOfAnimationHint1[j] = 0;
                timeOfAnimationHint2[j] = 0;
                timeOfAnimationHint3[j] = 0;
            }

            timeOfAnimationHintTotal = 0;
        }

    }

    /// <summary>
    /// Cancels a running hint at once: clears hintUToku and every phase flag, sends both copies of
    /// every star back to the start point at base alpha, hides them, and zeroes the timers. It does
    /// not touch the hint charge in trenutnoVremePunjenjaHint.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;
        // With hintUToku cleared, AnimirajHint stops before the target lookup, so −100 is never
        // used there as an index.
        redniBrojPredmetaNaKojiPokazujeHint = -100;

        for (int j = 0; j < 8; j++)
        {
            animacija1HintUToku[j] = false;
            animacija2HintUToku[j] = false;
            animacija3HintUToku[j] = false;
        }
        pocetnaPozicijaXHint = -923;
        pocetnaPozicijaYHint = -485;
        for (int j = 0; j < 8; j++)
        {
            trenutnaPozicijaXZvezdiceZaHint[j] = -923;
            trenutnaPozicijaYZvezdiceZaHint[j] = -485;
            zvezdicaZaHint[j].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[j], trenutnaPozicijaYZvezdiceZaHint[j], 0);
            zvezdicaZaHint[j].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[j]);
            zvezdicaZaHint[j].SetActive(false);

            zvezdicaZaHintSkriveneLokacije[j].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[j] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[j] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            zvezdicaZaHintSkriveneLokacije[j].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaZvezdiceZaHint[j]);
            zvezdicaZaHintSkriveneLokacije[j].SetActive(false);
        }

        for (int j = 0; j < 8; j++)
        {
            timeOfAnimationHint1[j] = 0;
            timeOfAnimationHint2[j] = 0;
            timeOfAnimationHint3[j] = 0;
        }

        timeOfAnimationHintTotal = 0;
    }

    #endregion Animacija hint dugmeta i zvezdica




    #region Provera da li je prostorija otkljucana

    /// <summary>
    /// The level counts as complete when every one of the 40 items is either not sought or already
    /// found. The scan always covers all 40 entries. If nothing is sought, the result is true.
    /// Example: if item 5 is sought and still not found, the result is false.
    /// </summary>
    public bool LevelCompleted()
    {
        bool levelCompleted = true;

        for (int i = 0; i < 40; i++)
        {
            if ((currentPlayerDaLiSeTraziDatiPredmet[i] == 1) && (currentPlayerDaLiJeNadjenDatiPredmet[i] == 0))
            {
                levelCompleted = false;
            }
        }
        return levelCompleted;
    }





    #endregion Provera da li je prostorija otkljucana

}
