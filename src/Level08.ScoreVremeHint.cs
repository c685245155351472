/*
 * Drives several per-frame effects of Level08: a pulse of the score text, the countdown clock, the
 * hint button fill and an eight-star hint animation that flies to a random item still being
 * searched for. It also holds a full reset of the found-item, points and star animations, and a
 * level-completion check. Starter methods set flags, targets and timers in the class's shared
 * fields. AnimirajScore, SmanjujVreme, PuniHint and AnimirajHint each advance that state by
 * Time.deltaTime, so each call moves them one frame forward. PostaviPocenteVrednostiZaHint must
 * run before AnimirajHint to set targets and phase flags, and NasilnoOkoncajHint cancels a running
 * hint.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Level08 : MonoBehaviour
{
    /// <summary>
    /// Puts every found-item, heart, anchor, curious-animal, ship, points and point-star animation
    /// back to its idle state in one pass, so an interrupted sequence leaves no half-scaled sprite
    /// or running timer behind. Items, hearts and anchors return to the normal scale
    /// vrednostZumiranja, while the animals and the ship shrink to zero scale. Array lengths must
    /// cover the fixed counts used here: 3 for hearts and anchors, 9 for animals and 3500 for point
    /// stars.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        //postavljanje pocetnih vrednosti animacija pronadjenog predmeta
        animiranjeNadjenogPredmeta = false;
        // Each item has three animation phases, each with its own flag and timer. Clearing all
        // three plus the alpha means the next find starts at phase 0 from zero. Both the item
        // sprite and its predmetiCeli counterpart get the same reset scale.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            animacija0UToku[i] = false;
            animacija1UToku[i] = false;
            animacija2UToku[i] = false;
            timeOfAnimation0[i] = 0;
            timeOfAnimation1[i] = 0;
            timeOfAnimation2[i] = 0;
            alphaAnimation0[i] = 0;
            predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //postavljanje pocetnih vrednosti animacija pronadjenog srca
        for (int i = 0; i < 3; i++)
        {
            animacija0SrceUToku[i] = false;
            animacija1SrceUToku[i] = false;
            animacija2SrceUToku[i] = false;
            timeOfAnimation0Srce[i] = 0;
            timeOfAnimation1Srce[i] = 0;
            timeOfAnimation2Srce[i] = 0;
            alphaAnimation0Srce[i] = 0;
            srce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            srceCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //postavljanje pocetnih vrednosti animacija pronadjenog sidra
        for (int i = 0; i < 3; i++)
        {
            animacija0SidraUToku[i] = false;
            animacija1SidraUToku[i] = false;
            animacija2SidraUToku[i] = false;
            timeOfAnimation0Sidra[i] = 0;
            timeOfAnimation1Sidra[i] = 0;
            timeOfAnimation2Sidra[i] = 0;
            alphaAnimation0Sidra[i] = 0;
            sidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            sidroCelo[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //postavljanje pocetnih vrednosti znatizeljnih zivotinja
        for (int i = 0; i < 9; i++)
        {
            animacija1ZivotinjaUToku[i] = false;
            animacija2ZivotinjaUToku[i] = false;
            animacija3ZivotinjaUToku[i] = false;
            timeOfAnimation1Zivotinja[i] = 0;
            timeOfAnimation2Zivotinja[i] = 0;
            timeOfAnimation3Zivotinja[i] = 0;
            // Zero scale hides the animals here without deactivating them, so their next animation
            // grows them from nothing.
            zivotinje[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        }
        //postavljanje pocetnih vrednosti znatizeljnog broda
        animacija1BrodovaUToku = false;
        animacija2BrodovaUToku = false;
        animacija3BrodovaUToku = false;
        timeOfAnimation1Brodova = 0;
        timeOfAnimation2Brodova = 0;
        timeOfAnimation3Brodova = 0;
        // Only the ship of the current appearance is reset. The index is tekucePojavljivanjeNivoa
        // - 1, so that counter must be at least 1 and no larger than the length of brodovi.
        brodovi[tekucePojavljivanjeNivoa - 1].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
        //postavljanje pocetnih vrednosti animacije poena
        animiranjePoena = false;
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            // The main-picture and hidden-location copies of each points label are both
            // reactivated. The hidden-location copy uses its own zoom value,
            // vrednostZumiranjaSkrivenaLokacija.
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }
        //postavljanje pocetnih vrednosti animacije poena srca
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSrce[i] = false;
            timeOfAnimationPoeniSrce[i] = 0;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //postavljanje pocetnih vrednosti animacije poena sidra
        for (int i = 0; i < 3; i++)
        {
            animacijaUTokuPoeniSidro[i] = false;
            timeOfAnimationPoeniSidro[i] = 0;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //brisanje svih zvezdica poena i postavljanje pocetnih vrednosti za zvezdice poena 
        animiranjeZvezdicaPoen = false;
        // The loop runs over a fixed 3500 entries. prikazZvezdicaPoen, its hidden-location twin
        // and both arrays it indexes must hold at least that many elements, or an
        // IndexOutOfRangeException is thrown.
        for (int i = 0; i < 3500; i++)
        {
            timeOfAnimationZvezdicaPoen[i] = 0;
            animacijaUTokuZvezdicaPoen[i] = false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1.0f);
        }
        //brisanje svih zvezdica poena srca i postavljanje pocetnih vrednosti za zvezdice poena srca
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i] = 0;
            animacijaUTokuZvezdicaPoenSrce[i] = false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //brisanje svih zvezdica poena sidra i postavljanje pocetnih vrednosti za zvezdice poena sidra
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i] = 0;
            animacijaUTokuZvezdicaPoenSidro[i] = false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1.0f);
        }
        //za zvezdice poena idaljenost izmedju dve susedne kolone poena (burencde se ispustaju u razmacima vise puta dok predmet nije nadjen)
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            // Zeroing the elapsed time, the wait until the next star and the star index makes the
            // next dropped column start again from its first star.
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
        //za zvezdice sidra idaljenost izmedju dve susedne kolone sidra (burencde se ispustaju u razmacima vise puta dok predmet nije nadjen)
        for (int i = 0; i < 3; i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i] = 0;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i] = 0;
            indexRednogBrojaZvezdiceSidro[i] = 0;
        }
        //postavljanje pocetnih parametara animacije score
        animiranjeScore = false;
        // Only the score flag and timer are cleared here; the font size is restored in the loop
        // below.
        timeOfAnimationScore = 0;

        //da u slucaju istovremenog zavrsavanja nivoa i animacije poena slova poena ne ostaju neprovidna tj da ne bude opet isti broj poena nego ono sto je ostalo od animacije
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            animacijaUTokuPoeni[i] = false;
            timeOfAnimationPoeni[i] = 0;
            // 40 is the same resting size AnimirajScore sets when its pulse ends, so a pulse cut
            // off by this reset leaves the score text at normal size.
            textScore.fontSize = 40;
        }
    }

    /// <summary>
    /// Arms the half-second score pulse, which AnimirajScore then advances each frame. Calling this
    /// again mid-pulse restarts the pulse from the beginning.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore = true;
        timeOfAnimationScore = 0;
    }

    /// <summary>
    /// Advances the score pulse by one frame. The size factor is 1 + 0.5·sin(π·t/0.5): it starts at
    /// 1, peaks at 1.5 at t = 0.25 s and returns near 1 at 0.5 s. The font size is that factor
    /// times WATCH_OUT_TRECI_RED_KOORDINATA_Y, truncated to an int. Example: at t = 0.125 s,
    /// sin(0.785) ≈ 0.707, so the factor is about 1.35.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore)
        {
            timeOfAnimationScore += Time.deltaTime;
            // Once past 0.5 s the pulse stops, and the font size snaps to 40 instead of keeping
            // the last computed value.
            if (timeOfAnimationScore > 0.5f)
            {
                timeOfAnimationScore = 0.0f;
                animiranjeScore = false;
                textScore.fontSize = 40;
            }
            else
            {
                float vrednostZumiranjaZaTekst = 1.0f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);
                textScore.fontSize = (int)(vrednostZumiranjaZaTekst * WATCH_OUT_TRECI_RED_KOORDINATA_Y);
            }
        }
    }

    /// <summary>
    /// Updates the clock text. Relaxed mode (currentPlayerTimedRelaxedMode == 1) shows a fixed
    /// label and never changes the remaining time. In timed mode the float time drops by the
    /// frame's deltaTime until LevelCompleted returns true, after which the display freezes at its
    /// last value.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode == 1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            //timer i cifara onog sto se stampa
            if (!LevelCompleted())
            {
                currentPlayerFloatPreostaloVreme -= Time.deltaTime;
                // The int cast truncates toward zero, so 59.8 s left shows as 59 and the display
                // changes once per whole second.
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;
                int vremeZaPrikazStampanje = 0;
                int pomocnoVreme = 0;
                // Splits whole seconds into minutes and seconds, then into single digits. Example:
                // 125 s gives 2 minutes and 5 seconds, so the digits are 0,2 and 0,5 and the text
                // ends in "02:05". At 100 minutes or more the tens value has more than one digit,
                // and the minutes part grows past two characters.
                vremeZaPrikazStampanje = currentPlayerPreostaloVreme / 60;
                pomocnoVreme = currentPlayerPreostaloVreme % 60;
                int prvaCifraZaVremeSekunde = pomocnoVreme % 10;
                int drugaCifraZaVremeSekunde = pomocnoVreme / 10;
                int prvaCifraZaVremeMinuti = vremeZaPrikazStampanje % 10;
                int drugaCifraZaVremeMinuti = vremeZaPrikazStampanje / 10;
                textTime.text = stringTimeDveTacke + System.Convert.ToString(drugaCifraZaVremeMinuti) + System.Convert.ToString(prvaCifraZaVremeMinuti) + ":" + System.Convert.ToString(drugaCifraZaVremeSekunde) + System.Convert.ToString(prvaCifraZaVremeSekunde);
            }
        }
    }

    public void PuniHint()
    {
        // Fills the hint button over UKUPNO_VREME_PUNJENJA_HINT seconds. Visibility of hintHint is
        // decided before the clamp below. On the frame the timer is clamped, hintHint stays
        // hidden; it appears on the next frame, when deltaTime pushes the timer past the total.
        trenutnoVremePunjenjaHint += Time.deltaTime;
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }
        // Past 99 % the timer snaps to the full value, so the fill reaches exactly 1 slightly
        // early and the timer stops growing while the hint waits to be used. Example: with a 30 s
        // total the snap happens as soon as the timer passes 29.7 s.
        if (trenutnoVremePunjenjaHint > 0.99f * UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint = UKUPNO_VREME_PUNJENJA_HINT;
        }
        // The ratio runs from 0 to 1, the range Image.fillAmount uses.
        // PostaviPocenteVrednostiZaHint sets the timer back to 0, which empties the button.
        float procenatPunjenjaHint = trenutnoVremePunjenjaHint / UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount = procenatPunjenjaHint;
    }

    public void AnimirajHint()
    {
        // Acts only while hintUToku is true, and clears it when the last star finishes. The target
        // is recomputed every frame from the current item and background positions, so the stars
        // follow a target that moves.
        if (hintUToku)
        {
            timeOfAnimationHintTotal += Time.deltaTime;
            // 100 marks the portal to the hidden background. PostaviPocenteVrednostiZaHint sets it
            // when brojPozadine is 0 and the chosen item lies in the hidden background.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {
                //redniBrojPredmetaNaKojiPokazujeHint pokazuje koji je broj predmeta koji treba da trepne
                //ovaj prvi if se zove kada predmet pripada skrivenoj pozadini
                if (redniBrojPredmetaNaKojiPokazujeHint >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    // Items with an index at or above
                    // UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI sit in the hidden
                    // background. Their stored position is relative to it, so the background's
                    // current offset is added.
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
                //hint ukazuje na prolaz do skrivene pozadine
                krajnjaPozicijaXHint = aktuelnaPozicijaXPortaDoSkrivenePozadine;
                krajnjaPozicijaYHint = aktuelnaPozicijaYPortaDoSkrivenePozadine;
            }

            // Each of the eight stars runs its own three-phase sequence: it flies to the target,
            // orbits it until its phase timer passes 5 s, then keeps orbiting while fading out.
            // All stars rotate by the shared timeOfAnimationHintTotal, so they spin in step.
            for (int i = 0; i < 8; i++)
            {
                if (animacija1HintUToku[i])
                {
                    // Star i stays put until its timer passes i·KASNJENJE_ZVEZDICE, which staggers
                    // the launches into a trail.
                    if (timeOfAnimationHint1[i] >= i * KASNJENJE_ZVEZDICE)
                    {
                        // Over 2 s of flight the fraction (time since launch)/2 runs from 0 to 1,
                        // moving the star in a straight line from the start point to the target.
                        // 18.849552 is about 6π, so the added sine makes three full wobbles of
                        // amplitude 50·vrednostZumiranja and is back at zero on arrival. The same
                        // sine is added to X and Y, so the wobble runs along a diagonal.
                        trenutnaPozicijaXZvezdiceZaHint[i] = pocetnaPozicijaXHint + (krajnjaPozicijaXHint - pocetnaPozicijaXHint) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f) + vrednostZumiranja * 50.0f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);
                        // The Y path ends 50 units below the target, which is where the phase-2
                        // orbit starts (cos 0 = 1). The hand-off is therefore seamless when
                        // vrednostZumiranja is 1.
                        trenutnaPozicijaYZvezdiceZaHint[i] = pocetnaPozicijaYHint + (krajnjaPozicijaYHint - pocetnaPozicijaYHint - 50.0f) * ((timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f) + vrednostZumiranja * 50.0f * Mathf.Sin(18.849552f * (timeOfAnimationHint1[i] - i * KASNJENJE_ZVEZDICE) / 2.0f);
                        // Alpha flickers between 70 % and 100 % of the star's base alpha, and the
                        // i·KASNJENJE_ZVEZDICE term offsets each star's flicker.
                        float trenutnaVrednostAlpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
                        zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, trenutnaVrednostAlpha);
                        //zvezdice koje se nalaze u skrivenoj pozadini
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        // The hidden-location twin repeats the same motion, shifted by the hidden
                        // camera's X and the hidden background's Y.
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, trenutnaVrednostAlpha);
                    }
                    // The timer also advances during the delay, so the delay and the 2 s flight
                    // are measured on one clock.
                    timeOfAnimationHint1[i] += Time.deltaTime;
                    // After the flight the star enters the orbit phase. The time past the limit
                    // carries over, so the orbit angle neither skips nor lags. Example: a timer of
                    // 2.53 with a delay of 0.5 starts phase 2 at 0.03.
                    if (timeOfAnimationHint1[i] > 2.0f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = false;
                        animacija2HintUToku[i] = true;
                        timeOfAnimationHint2[i] = timeOfAnimationHint1[i] - 2.0f - i * KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i] = 0.0f;
                    }
                    if (timeOfAnimationHint1[i] > i * KASNJENJE_ZVEZDICE && timeOfAnimationHint1[i] <= 2.0f + i * KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i] = true;
                    }
                }
                else if (animacija2HintUToku[i])
                {
                    float koeficijentKojiMnozimSaVrednostZumiranjaKod50 = 50.0f;
                    // Orbits at radius 50·vrednostZumiranja around the target, at an angle of
                    // 2·t/VREME_OKRETANJA_ZVEZDICE_HINT2 radians, starting directly below the
                    // target.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * koeficijentKojiMnozimSaVrednostZumiranjaKod50 * (Mathf.Sin(2.0f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2));
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * koeficijentKojiMnozimSaVrednostZumiranjaKod50 * (Mathf.Cos(2.0f * timeOfAnimationHint2[i] / VREME_OKRETANJA_ZVEZDICE_HINT2));
                    float trenutnaVrednostAlpha = alphaZvezdiceZaHint[i] * (0.7f + Mathf.Abs(0.3f * Mathf.Cos(5.0f * timeOfAnimationHint1[i] + i * KASNJENJE_ZVEZDICE)));
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, trenutnaVrednostAlpha);
                    //zvezdice koje se nalaze u skrivenoj pozadini
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, trenutnaVrednostAlpha);
                    timeOfAnimationHint2[i] += Time.deltaTime;
                    // Phase 3 receives the timer value itself, just over 5 s. The orbit therefore
                    // continues without a jump, and the fade formula below starts near full alpha.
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
                    float koeficijentKojiMnozimSaVrednostZumiranjaKod50 = 50.0f;
                    // Continues the same orbit on the carried-over timer. SetActive is not called
                    // here, so the star keeps the active state that phase 2 gave it.
                    trenutnaPozicijaXZvezdiceZaHint[i] = krajnjaPozicijaXHint - vrednostZumiranja * koeficijentKojiMnozimSaVrednostZumiranjaKod50 * (Mathf.Sin(2.0f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2));
                    trenutnaPozicijaYZvezdiceZaHint[i] = krajnjaPozicijaYHint - vrednostZumiranja * koeficijentKojiMnozimSaVrednostZumiranjaKod50 * (Mathf.Cos(2.0f * timeOfAnimationHint3[i] / VREME_OKRETANJA_ZVEZDICE_HINT2));
                    // The fade uses each star's own timer. Phase 3 starts with the
                    // leftover from phase 2, a little over 5 s, so alpha falls by 0.5 per second
                    // and reaches zero about 2 s later. For example, with alpha 1.0 at a timer of
                    // 6.0, alpha is 1.0 - 0.5 = 0.5.
                    float trenutnaVrednostAlpha = alphaZvezdiceZaHint[i] - (timeOfAnimationHint3[i] - 5.0f) / 2.0f;
                    // The clamp keeps alpha from going negative in the last frames before the star
                    // is switched off.
                    if (trenutnaVrednostAlpha <= 0.0f)
                    {
                        trenutnaVrednostAlpha = 0.0f;
                    }
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja * sizeZvezdiceZaHint[i], vrednostZumiranja * sizeZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHint[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, trenutnaVrednostAlpha);
                    //zvezdice koje se nalaze u skrivenoj pozadini
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], vrednostZumiranjaSkrivenaLokacija * sizeZvezdiceZaHint[i], 0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles = new Vector3(0, 0, -BRZINA_OKRETANJA_ZVEZDICE * timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, trenutnaVrednostAlpha);
                    timeOfAnimationHint3[i] += Time.deltaTime;
                    // At 7 s on the phase timer, about 2 s into the fade, both copies of the star
                    // are deactivated and this star stops animating.
                    if (timeOfAnimationHint3[i] >= 7.0f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // Star 7 has the largest delay, and every star spends the same time in
                        // phases 2 and 3. With a positive KASNJENJE_ZVEZDICE it therefore finishes
                        // last, and its end closes the whole hint.
                        if (i == 7) //kada se sve zvezdice nestanu hint je zavrsen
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
    /// Returns true when at least one of the six search slots holds an item; 999 marks an empty
    /// slot. With all six slots at 999 it returns false.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool vratiVrednost = false;
        int brojacDaLiPostojiHint = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojacDaLiPostojiHint++;
            }
        }
        if (brojacDaLiPostojiHint > 0)
        {
            vratiVrednost = true;
        }
        return vratiVrednost;
    }


    /// <summary>
    /// Like DaLiPostojiHintUProstoriji, but counts only slots whose item lies in the hidden
    /// background: an index at or above UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI that is
    /// not 999.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool vratiVrednost = false;
        int brojacDaLiPostojiSkriviHintUSkrivenojPozadini = 0;
        for (int i = 0; i < 6; i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojacDaLiPostojiSkriviHintUSkrivenojPozadini++;
            }
        }
        if (brojacDaLiPostojiSkriviHintUSkrivenojPozadini > 0)
        {
            vratiVrednost = true;
        }
        return vratiVrednost;
    }

    /// <summary>
    /// Prepares a new hint by picking a random target among the items still searched for, putting
    /// all eight stars in their launch state and emptying the hint button. With brojPozadine 0, any
    /// searched item may be chosen, and hidden-background items are reached through the portal. Any
    /// other value chooses only among hidden-background items and aims at them directly. With no
    /// searched item left, the method only clears the star flags and timers.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int randomBroj = brojPozadine;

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
            //na koju poziciju sijaju zvezdice prilikom hinta
            pocetnaPozicijaXHint = 317.0f - 1240.0f;
            pocetnaPozicijaYHint = 315.0f - 800.0f;

            if (randomBroj == 0)
            {
                int brojacPredmeta = 0;
                int brojacPredmetaKojiJosUvekNisuNadjeni = 0;
                int[] nizPredmetaKojiSeTraze = new int[15];
                // Packs the non-empty slots into the front of nizPredmetaKojiSeTraze. Example:
                // slots {3, 999, 7, 999, 999, 12} give [3, 7, 12] and a count of 3.
                // Random.Range(0, 3) then picks index 0, 1 or 2, because its int upper bound is
                // exclusive.
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizPredmetaKojiSeTraze[brojacPredmetaKojiJosUvekNisuNadjeni] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojacPredmetaKojiJosUvekNisuNadjeni++;
                        brojacPredmeta++;
                    }
                }
                int randomBrojPredmeta = Random.Range(0, brojacPredmeta);
                // A main-picture item is aimed at directly. A hidden-background item is aimed at
                // via the portal instead, and 100 is recorded so AnimirajHint keeps tracking the
                // portal.
                if (nizPredmetaKojiSeTraze[randomBrojPredmeta] < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI)
                {
                    krajnjaPozicijaXHint = aktuelnaPozicijaXPredmeta[nizPredmetaKojiSeTraze[randomBrojPredmeta]];
                    krajnjaPozicijaYHint = aktuelnaPozicijaYPredmeta[nizPredmetaKojiSeTraze[randomBrojPredmeta]];
                    redniBrojPredmetaNaKojiPokazujeHint = nizPredmetaKojiSeTraze[randomBrojPredmeta];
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
                int brojacPredmeta = 0;
                int brojacPredmetaKojiJosUvekNisuNadjeni = 0;
                int[] nizPredmetaKojiSeTraze = new int[15];
                for (int i = 0; i < 6; i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i] >= UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizPredmetaKojiSeTraze[brojacPredmetaKojiJosUvekNisuNadjeni] = nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojacPredmetaKojiJosUvekNisuNadjeni++;
                        brojacPredmeta++;
                    }
                }
                int randomBrojPredmeta = Random.Range(0, brojacPredmeta);

                // Here the target is the hidden background's current position plus the item's
                // position, the same sum AnimirajHint uses for indices at or above the threshold.
                krajnjaPozicijaXHint = aktuelnaPozicijaXSkrivenePozadine + aktuelnaPozicijaXPredmeta[nizPredmetaKojiSeTraze[randomBrojPredmeta]];
                krajnjaPozicijaYHint = aktuelnaPozicijaYSkrivenePozadine + aktuelnaPozicijaYPredmeta[nizPredmetaKojiSeTraze[randomBrojPredmeta]];
                redniBrojPredmetaNaKojiPokazujeHint = nizPredmetaKojiSeTraze[randomBrojPredmeta];
            }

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
            // Resetting the fill timer empties the hint button, and PuniHint refills it from zero.
            trenutnoVremePunjenjaHint = 0.0f;

            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for (int i = 0; i < 8; i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // Sorting orders run from 100 for star 0 down to 93 for star 7, so the leading
                // star is drawn above the stars trailing it.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder = 100 - i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder = 100 - i;
            }

        }
        else
        {
            // With no searched item left, every star is disarmed and its timers are zeroed. No
            // target is set, and the hint fill is not reset.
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
    /// Stops a hint at once. It clears all phase flags, moves both copies of every star back to the
    /// launch point, restores their base alpha, hides them and zeroes the timers. -100 differs from
    /// every real index and from the portal marker 100. The hint fill timer is left untouched, so
    /// the button keeps its progress.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku = false;
        redniBrojPredmetaNaKojiPokazujeHint = -100;
        //dokaze da nije aktivna animacija
        for (int i = 0; i < 8; i++)
        {
            animacija1HintUToku[i] = false;
            animacija2HintUToku[i] = false;
            animacija3HintUToku[i] = false;
        }

        //pomeranje nazad svih zvezdica
        pocetnaPozicijaXHint = 317.0f - 1240.0f;
        pocetnaPozicijaYHint = 315.0f - 800.0f;
        for (int i = 0; i < 8; i++)
        {
            trenutnaPozicijaXZvezdiceZaHint[i] = 317.0f - 1240.0f;
            trenutnaPozicijaYZvezdiceZaHint[i] = 315.0f - 800.0f;
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0);
            // Restoring the base alpha undoes any phase-3 fade, so the next hint starts with fully
            // visible stars.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);

            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i] + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i] - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f, alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
        }

        //postavljeno stoperica za hint da pocne opet od nule
        for (int i = 0; i < 8; i++)
        {
            timeOfAnimationHint1[i] = 0.0f;
            timeOfAnimationHint2[i] = 0.0f;
            timeOfAnimationHint3[i] = 0.0f;
        }
        timeOfAnimationHintTotal = 0.0f;
    }


    /// <summary>
    /// Returns true unless some item is both searched for (flag 1) and not yet found (flag 0). The
    /// loop checks every item without stopping early, and a level with no searched item counts as
    /// completed. SmanjujVreme uses this result to stop the clock.
    /// </summary>
    public bool LevelCompleted()
    {
        bool vratiVrednost = true;
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
            {
                vratiVrednost = false;
            }
        }
        return vratiVrednost;
    }

}
