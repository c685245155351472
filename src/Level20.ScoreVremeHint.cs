/*
 * Drives a level's score pulse, countdown clock, hint meter and eight-star hint animation, and
 * resets all of the level's found-item, heart, anchor, animal, ship, points and star-points
 * animation state at once. The hint parts share state: PostaviPocenteVrednostiZaHint picks a
 * target item, puts the eight stars in phase one and empties the meter. AnimirajHint then moves
 * the stars each call while hintUToku is true, and NasilnoOkoncajHint stops them at once. PuniHint
 * refills the meter that setup emptied. SmanjujVreme counts down only until LevelCompleted reports
 * that every searched item is found. Every timer here advances by Time.deltaTime per call.
 */
using UnityEngine;
using System;

public partial class Level20 : MonoBehaviour
{
    /// <summary>
    /// Stops every running found-item, heart, anchor, animal, ship, points, star-points and score
    /// animation at once. It clears their in-progress flags and timers and puts each object back to
    /// its resting scale and visibility, so a new animation can start from zero.
    /// </summary>
    public void NasilnoPrekinutaAnimacijaNadjenogPredmetaPoenaZvezdicaPoenScorePostaviPocetneVrednosti(bool cheatOn)
    {
        animiranjeNadjenogPredmeta = false;
        // There are forty item slots. Each has three phase flags, three timers and an alpha, and
        // two sprites set back to the current zoom scale.
        for (int i=0;i<40;i++)
        {
            animacija0UToku[i]=false;
            animacija1UToku[i]=false;
            animacija2UToku[i]=false;
            timeOfAnimation0[i]=0.0f;
            timeOfAnimation1[i]=0.0f;
            timeOfAnimation2[i]=0.0f;
            alphaAnimation0[i]=0.0f;
            predmeti[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
            predmetiCeli[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
        }

        // Hearts and anchors use the same three-phase pattern as items but have only three slots
        // each.
        for (int i=0;i<3;i++)
        {
            animacija0SrceUToku[i]=false;
            animacija1SrceUToku[i]=false;
            animacija2SrceUToku[i]=false;
            timeOfAnimation0Srce[i]=0.0f;
            timeOfAnimation1Srce[i]=0.0f;
            timeOfAnimation2Srce[i]=0.0f;
            alphaAnimation0Srce[i]=0.0f;
            srce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
            srceCelo[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
        }

        for (int i=0;i<3;i++)
        {
            animacija0SidraUToku[i]=false;
            animacija1SidraUToku[i]=false;
            animacija2SidraUToku[i]=false;
            timeOfAnimation0Sidra[i]=0.0f;
            timeOfAnimation1Sidra[i]=0.0f;
            timeOfAnimation2Sidra[i]=0.0f;
            alphaAnimation0Sidra[i]=0.0f;
            sidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
            sidroCelo[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
        }

        // Animal sprites are reset to zero scale rather than to the zoom value, so they stay
        // invisible until an animation grows them again.
        for (int i=0;i<9;i++)
        {
            animacija1ZivotinjaUToku[i]=false;
            animacija2ZivotinjaUToku[i]=false;
            animacija3ZivotinjaUToku[i]=false;
            timeOfAnimation1Zivotinja[i]=0.0f;
            timeOfAnimation2Zivotinja[i]=0.0f;
            timeOfAnimation3Zivotinja[i]=0.0f;
            zivotinje[i].transform.localScale=new Vector3(0.0f,0.0f,1f);    
        }

        animacija1BrodovaUToku=false;
        animacija2BrodovaUToku=false;
        animacija3BrodovaUToku=false;
        timeOfAnimation1Brodova=0.0f;
        timeOfAnimation2Brodova=0.0f;
        timeOfAnimation3Brodova=0.0f;
        // Only the ship for the current appearance is reset. tekucePojavljivanjeNivoa must be at
        // least 1 and no more than the length of brodovi, or the index is out of range.
        brodovi[tekucePojavljivanjeNivoa-1].transform.localScale=new Vector3(0.0f,0.0f,1f);


        animiranjePoena=false;
        // Points popups are re-enabled and rescaled. The hidden-location copies use
        // vrednostZumiranjaSkrivenaLokacija instead of vrednostZumiranja, because the hidden
        // background has its own zoom.
        for (int i=0;i<40;i++)
        {
            animacijaUTokuPoeni[i]=false;
            timeOfAnimationPoeni[i]=0.0f;
            prikazPoena[i].SetActive(true);
            prikazPoena[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
            prikazPoenaSkrivenaLokacija[i].SetActive(true);
            prikazPoenaSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
        }
        for (int i=0;i<3;i++)
        {
            animacijaUTokuPoeniSrce[i]=false;
            timeOfAnimationPoeniSrce[i]=0.0f;
            prikazPoenaSrce[i].SetActive(true);
            prikazPoenaSrce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
        }
        for (int i=0;i<3;i++)
        {
            animacijaUTokuPoeniSidro[i]=false;
            timeOfAnimationPoeniSidro[i]=0.0f;
            prikazPoenaSidro[i].SetActive(true);
            prikazPoenaSidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
        }        

        animiranjeZvezdicaPoen=false;
        // This loop runs to BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU, so both star-points arrays
        // and their hidden-location copies must hold at least that many entries.
        for (int i=0;i<BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU;i++)
        {
            timeOfAnimationZvezdicaPoen[i]=0.0f;
            animacijaUTokuZvezdicaPoen[i]=false;
            prikazZvezdicaPoen[i].SetActive(true);
            prikazZvezdicaPoen[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
            prikazZvezdicaPoenSkrivenaLokacija[i].SetActive(true);
            prikazZvezdicaPoenSkrivenaLokacija[i].transform.localScale=new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1f);
        }
        // The heart and anchor star arrays are sized by
        // MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED, not by the three-slot count used for hearts
        // and anchors above.
        for (int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)
        {
            timeOfAnimationZvezdicaPoenSrce[i]=0.0f;
            animacijaUTokuZvezdicaPoenSrce[i]=false;
            prikazZvezdicaPoenSrce[i].SetActive(true);
            prikazZvezdicaPoenSrce[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
        }        
        for (int i=0;i<MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED;i++)
        {
            timeOfAnimationZvezdicaPoenSidro[i]=0.0f;
            animacijaUTokuZvezdicaPoenSidro[i]=false;
            prikazZvezdicaPoenSidro[i].SetActive(true);
            prikazZvezdicaPoenSidro[i].transform.localScale=new Vector3(vrednostZumiranja,vrednostZumiranja,1f);
        }        
        // Each slot's star drop sequence restarts: the time since the last star, the time until
        // the next star and the index of the next star all go back to zero.
        for (int i=0;i<40;i++)
        {
            timeOfAnimationZvezdicaPoenProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0.0f;
            timeOfAnimationZvezdicaPoenVremeDoSledeceZvezdice[i]=0.0f;
            indexRednogBrojaZvezdice[i]=0;
        }        
        for (int i=0;i<3;i++)
        {
            timeOfAnimationZvezdicaPoenSrceProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0.0f;
            timeOfAnimationZvezdicaPoenSrceVremeDoSledeceZvezdice[i]=0.0f;
            indexRednogBrojaZvezdiceSrce[i]=0;
        }        
        for (int i=0;i<3;i++)
        {
            timeOfAnimationZvezdicaPoenSidroProtekloVremeOdIspustanjaPrethodneZvezdice[i]=0.0f;
            timeOfAnimationZvezdicaPoenSidroVremeDoSledeceZvezdice[i]=0.0f;
            indexRednogBrojaZvezdiceSidro[i]=0;
        }        
        
        // The score text returns to font size 40, the same size AnimirajScore leaves it at when a
        // pulse ends.
        animiranjeScore=false;
        timeOfAnimationScore=0.0f;
        for (int i=0;i<40;i++)
        {
            animacijaUTokuPoeni[i]=false;
            timeOfAnimationPoeni[i]=0.0f;
            textScore.fontSize=40;
        }      
    }

    /// <summary>
    /// Starts a score pulse. A pulse that is already running restarts from zero.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {
        animiranjeScore=true;
        timeOfAnimationScore=0.0f;
    }

    /// <summary>
    /// Each call advances the pulse by Time.deltaTime. After half a second the font goes back to 40
    /// and the pulse ends.
    /// </summary>
    public void AnimirajScore()
    {
        if (animiranjeScore==true)
        {
            timeOfAnimationScore=timeOfAnimationScore+Time.deltaTime;
            if (timeOfAnimationScore>0.5f)
            {
                timeOfAnimationScore=0.0f;
                animiranjeScore=false;
                textScore.fontSize=40;
            }
            else
            {
               // The factor rises from 1 to 1.5 and back over 0.5 s. At t = 0.25 the sine argument
               // is 3.14 × 0.25 / 0.5 ≈ 1.57, so the factor is 1 + 0.5 × 1 = 1.5. At t = 0 it is
               // 1.
               float vrednostCosina=1+0.5f*Mathf.Sin((3.14f*timeOfAnimationScore)/0.5f);
               // The size is this factor times WATCH_OUT_TRECI_RED_KOORDINATA_Y, truncated to an
               // int, so the base size during the pulse comes from that constant, not from 40.
               textScore.fontSize=(int)(vrednostCosina*WATCH_OUT_TRECI_RED_KOORDINATA_Y);    
            }
        }            
    }

    /// <summary>
    /// Updates the clock text each call. Relaxed mode (value 1) shows a fixed label and never
    /// consumes time.
    /// </summary>
    public void SmanjujVreme()
    {
        if (currentPlayerTimedRelaxedMode==1)
        {
            textTime.text = stringRELAXED;
        }
        else
        {
            // Once every searched item is found, the time stops counting and the last text shown
            // stays on screen.
            if(LevelCompleted() == false)
            {
                currentPlayerFloatPreostaloVreme -= Time.deltaTime;
                // The float keeps the fractions of a second. The int copy truncates toward zero
                // and is what is displayed, so 59.9 s shows as 59.
                currentPlayerPreostaloVreme=(int)currentPlayerFloatPreostaloVreme;

                // Example: 125 s gives sekunde = 5 and minutes = 2, so the digits are 0,2 and 0,5,
                // and the text is the prefix followed by "02:05".
                int sekunde = currentPlayerPreostaloVreme % 60;
                int minutes = currentPlayerPreostaloVreme / 60;
    
                int jedinice = sekunde % 10;
                int desetice = sekunde / 10;
    
                int jedinicaMunite = minutes % 10;
                int desetica = minutes / 10;
                textTime.text = stringTimeDveTacke + Convert.ToString(desetica) + Convert.ToString(jedinicaMunite) + ":" + Convert.ToString(desetice) + Convert.ToString(jedinice);
            }
        }
    }

    /// <summary>
    /// Fills the hint button meter over UKUPNO_VREME_PUNJENJA_HINT seconds. The indicator object is
    /// shown only once the counter reaches the full time.
    /// </summary>
    public void PuniHint()
    {
        trenutnoVremePunjenjaHint=trenutnoVremePunjenjaHint+Time.deltaTime;
        // This test runs before the snap below. On the frame the counter first passes 99% it is
        // snapped to full but hintHint is still hidden; it appears on the next call, when the
        // counter is at or above full.
        if (trenutnoVremePunjenjaHint < UKUPNO_VREME_PUNJENJA_HINT)
        {
            hintHint.SetActive(false);
        }
        else
        {
            hintHint.SetActive(true);
        }
        // Snapping at 99% pins the counter at the total. With a total of 10 s, a value of 9.95
        // becomes 10, and every later call adds deltaTime and is clamped back to 10.
        if (trenutnoVremePunjenjaHint>0.99f*UKUPNO_VREME_PUNJENJA_HINT)
        {
            trenutnoVremePunjenjaHint=UKUPNO_VREME_PUNJENJA_HINT;
        }
        // The fraction goes into the image fill amount, so an empty counter draws nothing and a
        // full one draws the whole button.
        float vrednostPunjenja=trenutnoVremePunjenjaHint/UKUPNO_VREME_PUNJENJA_HINT;
        buttonZaHint.image.fillAmount=vrednostPunjenja;
    }
    
    /// <summary>
    /// Runs the hint animation for eight stars while hintUToku is true. Each star flies from the
    /// start corner to the target in phase one, circles it in phase two and fades out while still
    /// circling in phase three.
    /// </summary>
    public void AnimirajHint()
    {
        if (hintUToku==true)
        {
            timeOfAnimationHintTotal=timeOfAnimationHintTotal+Time.deltaTime;
            // The target is recomputed every call from the current item and background positions,
            // so the stars follow the target if the scene moves. The value 100 means the stars
            // point at the entrance to the hidden background.
            if (redniBrojPredmetaNaKojiPokazujeHint != 100)
            {    
                // Item indices 30 and above belong to the hidden background, so their positions
                // are offsets added to that background's current position.
                if (redniBrojPredmetaNaKojiPokazujeHint >= 30)
                {
                    krajnjaPozicijaXHint=aktuelnaPozicijaXSkrivenePozadine+aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    krajnjaPozicijaYHint=aktuelnaPozicijaYSkrivenePozadine+aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
                else
                {
                    krajnjaPozicijaXHint=aktuelnaPozicijaXPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                    krajnjaPozicijaYHint=aktuelnaPozicijaYPredmeta[redniBrojPredmetaNaKojiPokazujeHint];
                }
            }
            else
            {
                krajnjaPozicijaXHint=aktuelnaPozicijaXPortaDoSkrivenePozadine;
                krajnjaPozicijaYHint=aktuelnaPozicijaYPortaDoSkrivenePozadine;
            }
            // Each star is in at most one phase at a time, checked in order one, two, three. A
            // star with no flag set does nothing.
            for (int i=0;i<8;i++) // prva animacija se odnosi na sve zvezdice
            {
                
                if (animacija1HintUToku[i]==true)
                {                
                    // Star i waits i × KASNJENJE_ZVEZDICE seconds before it appears, so the stars
                    // trail one another along the path.
                    if (timeOfAnimationHint1[i]>=i*KASNJENJE_ZVEZDICE)
                    {
                        // Over two seconds after its delay, the star moves linearly from start to
                        // target, plus a sideways wobble of amplitude 50 × zoom. At 2 s the wobble
                        // argument is 18.849552 × 2 / 2, where the sine is about zero, so the
                        // wobble dies out on arrival.
                        trenutnaPozicijaXZvezdiceZaHint[i]=pocetnaPozicijaXHint+((krajnjaPozicijaXHint-pocetnaPozicijaXHint))*((timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f)+vrednostZumiranja*50*Mathf.Sin(18.849552f*(timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f);
                        // The vertical path ends 50 units below the target. The orbit in phase two
                        // then starts from that offset.
                        trenutnaPozicijaYZvezdiceZaHint[i]=pocetnaPozicijaYHint+((krajnjaPozicijaYHint-pocetnaPozicijaYHint-50))*((timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f)+vrednostZumiranja*50*Mathf.Sin(18.849552f*(timeOfAnimationHint1[i]-i*KASNJENJE_ZVEZDICE)/2f);
                        // The alpha flickers between 0.7 and 1.0 times the star's base alpha.
                        float vrednostAlpha=alphaZvezdiceZaHint[i]*(0.7f+Mathf.Abs((0.3f*Mathf.Cos(5*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE))));
                        zvezdicaZaHint[i].SetActive(true);
                        zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                        zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0.0f);
                        // Rotation uses the shared total time, not the per-star time, so all eight
                        // stars spin in step.
                        zvezdicaZaHint[i].transform.localEulerAngles=new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
                        zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,vrednostAlpha);

                        // The hidden-background copy mirrors the same position, shifted by the
                        // hidden camera's X and the hidden background's final Y, and scaled by the
                        // hidden zoom.
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0.0f);
                        zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles=new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
                        zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,vrednostAlpha);
                    
                    }
                    timeOfAnimationHint1[i]=timeOfAnimationHint1[i]+Time.deltaTime;
                    // The time past 2 s plus the delay carries into phase two, so the motion does
                    // not skip or repeat a frame's worth of time at the switch.
                    if (timeOfAnimationHint1[i]>2f+i*KASNJENJE_ZVEZDICE)
                    {
                        animacija1HintUToku[i]=false;
                        animacija2HintUToku[i]=true;
                        timeOfAnimationHint2[i]=timeOfAnimationHint1[i]-2f-i*KASNJENJE_ZVEZDICE;
                        timeOfAnimationHint1[i]=0.0f;
                    }
                    if ((timeOfAnimationHint1[i]>i*KASNJENJE_ZVEZDICE)&&(timeOfAnimationHint1[i]<=2f+i*KASNJENJE_ZVEZDICE))
                    {
                        animacija1HintUToku[i]=true;
                    }
                }
                else
                if (animacija2HintUToku[i]==true)
                {
                    // In phase two the star circles the target at radius 50 × zoom. The angle is
                    // 2t / VREME_OKRETANJA_ZVEZDICE_HINT2, so at t = 0 the point is straight below
                    // the target, matching where phase one ended.
                    trenutnaPozicijaXZvezdiceZaHint[i]=krajnjaPozicijaXHint-vrednostZumiranja*50*Mathf.Sin(2*((timeOfAnimationHint2[i])/VREME_OKRETANJA_ZVEZDICE_HINT2));
                    trenutnaPozicijaYZvezdiceZaHint[i]=krajnjaPozicijaYHint-vrednostZumiranja*50*Mathf.Cos(2*((timeOfAnimationHint2[i])/VREME_OKRETANJA_ZVEZDICE_HINT2));
                    float vrednostAlpha=alphaZvezdiceZaHint[i]*(0.7f+Mathf.Abs((0.3f*Mathf.Cos(5*timeOfAnimationHint1[i]+i*KASNJENJE_ZVEZDICE))));
                    
                    // ZA OBICNU POZADINU
                    zvezdicaZaHint[i].SetActive(true);
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0.0f);
                    zvezdicaZaHint[i].transform.localEulerAngles=new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,vrednostAlpha);

                    // ZA SKRIVENU POZADINU
                    zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles=new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,vrednostAlpha);

                    timeOfAnimationHint2[i]=timeOfAnimationHint2[i]+Time.deltaTime;
                    // Phase two lasts five seconds per star. Its timer is passed on unchanged, so
                    // phase three starts just above 5.
                    if (timeOfAnimationHint2[i]>5f)
                    {
                        animacija2HintUToku[i]=false;
                        animacija3HintUToku[i]=true;
                        timeOfAnimationHint3[i]=timeOfAnimationHint2[i];
                        timeOfAnimationHint2[i]=0.0f;
                    }
                }
                else
                if (animacija3HintUToku[i]==true)
                {
                    trenutnaPozicijaXZvezdiceZaHint[i]=krajnjaPozicijaXHint-vrednostZumiranja*50*Mathf.Sin(2*((timeOfAnimationHint3[i])/VREME_OKRETANJA_ZVEZDICE_HINT2));
                    trenutnaPozicijaYZvezdiceZaHint[i]=krajnjaPozicijaYHint-vrednostZumiranja*50*Mathf.Cos(2*((timeOfAnimationHint3[i])/VREME_OKRETANJA_ZVEZDICE_HINT2));
                    // The fade is linear at half the base alpha range per second. With a base of
                    // 1, t = 6 gives 0.5 and t = 7 gives 0. Negative values are clamped to 0.
                    float vrednostAlpha=alphaZvezdiceZaHint[i]-(timeOfAnimationHint3[i]-5f)/2.0f;
                    if (vrednostAlpha<=0)
                    {
                        vrednostAlpha=0.0f;
                    }
                    zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
                    zvezdicaZaHint[i].transform.localScale = new Vector3(vrednostZumiranja*sizeZvezdiceZaHint[i],vrednostZumiranja*sizeZvezdiceZaHint[i],0.0f);
                    zvezdicaZaHint[i].transform.localEulerAngles=new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
                    zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,vrednostAlpha);

                    zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+ POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],vrednostZumiranjaSkrivenaLokacija*sizeZvezdiceZaHint[i],0.0f);
                    zvezdicaZaHintSkriveneLokacije[i].transform.localEulerAngles=new Vector3(0f,0f,-BRZINA_OKRETANJA_ZVEZDICE*timeOfAnimationHintTotal);
                    zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,vrednostAlpha);


                    timeOfAnimationHint3[i]=timeOfAnimationHint3[i]+Time.deltaTime;
                    // At seven seconds both copies are hidden and the star leaves all phases.
                    if (timeOfAnimationHint3[i]>=7f)
                    {
                        zvezdicaZaHint[i].SetActive(false);
                        zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
                        // Only star 7 clears hintUToku. It has the longest delay, so with a
                        // non-negative delay it is the last to finish, and ending the hint then
                        // leaves no star cut off.
                        if (i==7)
                            hintUToku=false;
                        animacija3HintUToku[i]=false;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns true when any of the six search slots holds an item. The value 999 marks an empty
    /// slot.
    /// </summary>
    public bool DaLiPostojiHintUProstoriji()
    {
        bool dostupanHint=false;
        int brojDostupnihZaHint=0;
        for (int i=0;i<6;i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
            {
                brojDostupnihZaHint=brojDostupnihZaHint+1;
            }
        }
        if (brojDostupnihZaHint>0)
        {
            dostupanHint=true;
        }
        return dostupanHint;
    }

    /// <summary>
    /// Returns true when any of the six slots holds a hidden-background item, meaning an index of
    /// 30 or above other than the empty marker 999.
    /// </summary>
    public bool DaLiPostojiSkriveniPredmetUSkrivenojPozadini()
    {
        bool dostupanHint=false;
        int brojDostupnihZaHint=0;
        for (int i=0;i<6;i++)
        {
            if (nizIndexaDaLiSeTraziDatiPredmet[i]>=30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
            {
                brojDostupnihZaHint=brojDostupnihZaHint+1;
            }
        }
        if (brojDostupnihZaHint>0)
        {
            dostupanHint=true;
        }
        return dostupanHint;
    }

    /// <summary>
    /// Prepares a hint if any item is still being sought. It puts all eight stars in phase one at
    /// the start corner, picks a random sought item as the target, zeroes the timers and empties
    /// the hint meter. hintUToku is left unchanged here, and AnimirajHint does nothing until it is
    /// true. brojPozadine 0 means the main background; any other value means the hidden one.
    /// </summary>
    public void PostaviPocenteVrednostiZaHint(int brojPozadine)
    {
        int nivoRacuna=brojPozadine;
        if (DaLiPostojiHintUProstoriji() == true)
        {
            for (int i=0;i<8;i++) // prva animacija se odnosi na sve zvezdice
            {
                if (i==0)
                {
                    animacija1HintUToku[i]=true;
                }
                else
                {
                    animacija1HintUToku[i]=true;    
                }
                animacija2HintUToku[i]=false;
                animacija3HintUToku[i]=false;
            }
            // All stars start from the same fixed corner, (-923, -485) in local coordinates.
            pocetnaPozicijaXHint=-923f;
            pocetnaPozicijaYHint=-485f;
            // On the main background every non-empty slot is a candidate, including
            // hidden-background items.
            if (nivoRacuna==0)
            {
                int ukupanBrojKojeTraziMo=0;
                int brojKojeTraziMo=0;
                // The candidates are packed into the front of this array. Only six slots can be
                // copied, so the array never fills.
                int[] nizKojihHintTraziMo=new int[15];
                for (int i=0;i<6;i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
                    {
                        nizKojihHintTraziMo[brojKojeTraziMo]=nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojKojeTraziMo=brojKojeTraziMo+1;
                        ukupanBrojKojeTraziMo=ukupanBrojKojeTraziMo+1;
                    }
                }
                // The int Random.Range excludes its upper bound, so with three candidates the pick
                // is 0, 1 or 2.
                int indeksKojiTraziHint=UnityEngine.Random.Range(0,ukupanBrojKojeTraziMo);
                // A hidden-background item cannot be reached from the main view, so the hint
                // targets the entrance instead and records 100 for AnimirajHint.
                if (nizKojihHintTraziMo[indeksKojiTraziHint]<30)
                {
                    krajnjaPozicijaXHint=aktuelnaPozicijaXPredmeta[nizKojihHintTraziMo[indeksKojiTraziHint]];
                    krajnjaPozicijaYHint=aktuelnaPozicijaYPredmeta[nizKojihHintTraziMo[indeksKojiTraziHint]];
                    redniBrojPredmetaNaKojiPokazujeHint=nizKojihHintTraziMo[indeksKojiTraziHint];
                }
                else
                {
                    krajnjaPozicijaXHint=aktuelnaPozicijaXPortaDoSkrivenePozadine;
                    krajnjaPozicijaYHint=aktuelnaPozicijaYPortaDoSkrivenePozadine;
                    redniBrojPredmetaNaKojiPokazujeHint=100;
                }
            }
            else
            {
                // On the hidden background only items with index 30 or above are candidates. Their
                // positions are offsets added to the hidden background's current position.
                int ukupanBrojKojeTraziMo=0;
                int brojKojeTraziMo=0;
                int[] nizKojihHintTraziMo=new int[15];
                for (int i=0;i<6;i++)
                {
                    if (nizIndexaDaLiSeTraziDatiPredmet[i]>=30 && nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
                    {
                        nizKojihHintTraziMo[brojKojeTraziMo]=nizIndexaDaLiSeTraziDatiPredmet[i];
                        brojKojeTraziMo=brojKojeTraziMo+1;
                        ukupanBrojKojeTraziMo=ukupanBrojKojeTraziMo+1;
                    }
                }
                int indeksKojiTraziHint=UnityEngine.Random.Range(0,ukupanBrojKojeTraziMo);
                krajnjaPozicijaXHint=aktuelnaPozicijaXSkrivenePozadine+aktuelnaPozicijaXPredmeta[nizKojihHintTraziMo[indeksKojiTraziHint]];
                krajnjaPozicijaYHint=aktuelnaPozicijaYSkrivenePozadine+aktuelnaPozicijaYPredmeta[nizKojihHintTraziMo[indeksKojiTraziHint]];
                redniBrojPredmetaNaKojiPokazujeHint=nizKojihHintTraziMo[indeksKojiTraziHint];
            }
            for (int i=0;i<8;i++)
            {
                trenutnaPozicijaXZvezdiceZaHint[i]=pocetnaPozicijaXHint;
                trenutnaPozicijaYZvezdiceZaHint[i]=pocetnaPozicijaYHint;
            }            
            for (int i=0;i<8;i++)
            {
                timeOfAnimationHint1[i]=0.0f;
                timeOfAnimationHint2[i]=0.0f;
                timeOfAnimationHint3[i]=0.0f;
            }
            
            timeOfAnimationHintTotal=0.0f;
            // Using a hint empties the meter, so PuniHint starts refilling from zero.
            trenutnoVremePunjenjaHint=0.0f;
            
            zvezdicaZaHint[0].SetActive(true);
            zvezdicaZaHintSkriveneLokacije[0].SetActive(true);
            for (int i=0;i<8;i++)
            {
                zvezdicaZaHint[i].SetActive(true);
                // Sorting orders fall from 100 for star 0 to 93 for star 7, so the leading star
                // draws over the ones trailing it.
                zvezdicaZaHint[i].GetComponent<Renderer>().sortingOrder=100-i;
                zvezdicaZaHintSkriveneLokacije[i].SetActive(true);
                zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().sortingOrder=100-i;
            }
        }
        else
        {
            // With nothing left to find, the stars are left in no phase and their timers are
            // zeroed, so AnimirajHint moves nothing.
            for (int i=0;i<8;i++) // prva animacija se odnosi na sve zvezdice
            {
                if (i==0)
                {
                    animacija1HintUToku[i]=false;
                }
                else
                {
                    animacija1HintUToku[i]=false;    
                }
                animacija2HintUToku[i]=false;
                animacija3HintUToku[i]=false;
            }
            for (int i=0;i<8;i++)
            {
                timeOfAnimationHint1[i]=0.0f;
                timeOfAnimationHint2[i]=0.0f;
                timeOfAnimationHint3[i]=0.0f;
            }
            
            timeOfAnimationHintTotal=0.0f;
        }

    }

    /// <summary>
    /// Cancels a hint at once: it clears all phase flags, returns the stars to the start corner,
    /// restores each star's base alpha and hides both copies of every star. The hint meter keeps
    /// whatever charge it had.
    /// </summary>
    public void NasilnoOkoncajHint()
    {
        hintUToku=false;
        // The value -100 is neither a valid item index nor the entrance value 100, so no target is
        // recorded.
        redniBrojPredmetaNaKojiPokazujeHint=-100;
        for (int i=0;i<8;i++) // prva animacija se odnosi na sve zvezdice
        {
            animacija1HintUToku[i]=false;
            animacija2HintUToku[i]=false;
            animacija3HintUToku[i]=false;
        }
        pocetnaPozicijaXHint=-923f;
        pocetnaPozicijaYHint=-485f;
        for (int i=0;i<8;i++)
        {
            trenutnaPozicijaXZvezdiceZaHint[i]=pocetnaPozicijaXHint;
            trenutnaPozicijaYZvezdiceZaHint[i]=pocetnaPozicijaYHint;
            zvezdicaZaHint[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i], trenutnaPozicijaYZvezdiceZaHint[i], 0f);
            // The base alpha is restored here so a later hint starts fully visible, not from the
            // faded value phase three left behind.
            zvezdicaZaHint[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,alphaZvezdiceZaHint[i]);
            zvezdicaZaHint[i].SetActive(false);
            
            zvezdicaZaHintSkriveneLokacije[i].transform.localPosition = new Vector3(trenutnaPozicijaXZvezdiceZaHint[i]+POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYZvezdiceZaHint[i]-KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 0f);
            zvezdicaZaHintSkriveneLokacije[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f,alphaZvezdiceZaHint[i]);
            zvezdicaZaHintSkriveneLokacije[i].SetActive(false);
            
        }            
        for (int i=0;i<8;i++)
        {
            timeOfAnimationHint1[i]=0.0f;
            timeOfAnimationHint2[i]=0.0f;
            timeOfAnimationHint3[i]=0.0f;
        }
        
        timeOfAnimationHintTotal=0.0f;
    }

    /// <summary>
    /// The level counts as completed when every item flagged as sought (value 1) among the forty
    /// has a found flag other than 0. Items that are not sought are ignored, so a level with no
    /// sought items counts as completed.
    /// </summary>
    public bool LevelCompleted()
    {
            bool zavrseno=true;
            for (int i=0;i<40;i++)
            {
                // One sought item that is not yet found is enough to make the result false. The
                // loop still checks all forty entries.
                if (currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
                {
                    zavrseno=false;
                }
            }
            return zavrseno;
    }
}
