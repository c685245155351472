/*
 * Sets up and drives the visuals of a MiniGame03 level. It lays out a grid of 7 rows by 12
 * columns, then works out frame flags, particle data and wood-base flags from which cells hold an
 * element. Other methods hide, blacken or fade every level object together. Fades and the score
 * pulse advance by Time.deltaTime on each call, so callers invoke them once per frame after
 * resetting their timer with SetTimeOfAnimationFadeInToZero or
 * PostaviParametreZaPocetakAnimacijeScore. LevelCompleted reads the podlogaPostoji flags that
 * PreracunajPozicijeElemenata fills, and SmanjujVreme stops counting down once that returns true.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MiniGame03 : MonoBehaviour
{

    /// <summary>
    /// Hides every object of the level, including the pop-up panels and the star icons. Each loop
    /// bound must not exceed its array's length, since indexing past the end throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void LevelDeaktiviraj()
    {

        pozadina.SetActive(false);
        backToMainMenu.SetActive(false);
        score.SetActive(false);
        time.SetActive(false);
        skip.SetActive(false);
        klikUPrazno.SetActive(false);
        slikaZaOstaleTextoveULevelu.SetActive(false);

        destinacija.SetActive(false);

        int i;
        for (i = 0; i < BROJ_ELEMENATA; i++)
        {

            miniGameDrvenaPodloga[i].SetActive(false);
            miniGameElementi[i].SetActive(false);
            miniGameOkvirLevo[i].SetActive(false);
            miniGameOkvirDesno[i].SetActive(false);
            miniGameOkvirGore[i].SetActive(false);
            miniGameOkvirDole[i].SetActive(false);

        }

        int j;
        // 7 * 60 is the same 420-slot count that the particle loop in PreracunajPozicijeElemenata
        // uses: 7 rows × 12 columns × 5 particles per cell.
        for (j = 0; j < 7 * 60; j++)
        {

            miniGameParticlesDrvenePodloge[j].SetActive(false);

        }

        int k;
        // The four power-element particles are handled here and in every fade method, so changing
        // their count means changing each of these loops.
        for (k = 0; k < 4; k++)
        {

            powerElementiParticle[k].SetActive(false);

        }

        int ii;
        for (ii = 0; ii < BROJ_ELEMENATA; ii++)
        {

            prikazPoena[ii].SetActive(false);

        }

        leaveCurrentLevelPozadina.SetActive(false);
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);

        timesUpPozadina.SetActive(false);
        timesUpTryAgain.SetActive(false);

        levelFinishedPozadina.SetActive(false);
        levelFinishedContinue.SetActive(false);

        watchOutPozadina.SetActive(false);
        watchOutOK.SetActive(false);
        watchOutStrelica.SetActive(false);

        relaxedModePozadina.SetActive(false);
        relaxedModeOK.SetActive(false);

        skipPozadina.SetActive(false);
        skipSkip.SetActive(false);
        skipResume.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);

        objasnjenjePrviNivoPozadina.SetActive(false);
        objasnjenjePrviNivoPozadinaPowerElement.SetActive(false);
        objasnjenjePrviNivoPozadinaWrongClick.SetActive(false);
        objasnjenjePrviNivoSlicica.SetActive(false);
        objasnjenjePrviNivoPowerElementSlicica1.SetActive(false);
        objasnjenjePrviNivoPowerElementSlicica2.SetActive(false);
        objasnjenjePrviNivoOK.SetActive(false);
        objasnjenjePrviNivoOKPowerElement.SetActive(false);
        objasnjenjePrviNivoOKWrongClick.SetActive(false);

        zvezdica1Velika.SetActive(false);
        zvezdica1VelikaGhost.SetActive(false);

        int jj;
        for (jj = 0; jj < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; jj++)
        {

            zvezdicaScore[jj].SetActive(false);
 
        }

        int ee;
        for (ee = 0; ee < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; ee++)
        {

            zvezdicaTime[ee].SetActive(false);

        }

        slikaZaTextLevelCompleted.SetActive(false);

    }

    /// <summary>
    /// Returns true only when no cell still has podlogaPostoji set, so a grid with no wood base at
    /// all counts as completed at once. The scan does not stop at the first hit, so it reads every
    /// cell.
    /// </summary>
    public bool LevelCompleted()
    {

        bool vracanje;
        vracanje = true;

        int i;

        for (i = 0; i < BROJ_ELEMENATA; i++)
        {

            if (podlogaPostoji[i])
            {

                vracanje = false;

            }

        }

        return vracanje;

    }


    /// <summary>
    /// Call this before each LevelFadeIn or LevelFadeOut run, because both add to this one timer.
    /// If it is left non-zero, the next fade starts partway through or reports done on its first
    /// frame.
    /// </summary>
    public void SetTimeOfAnimationFadeInToZero()
    {

        timeOfAnimationFadeIn = 0;

    }

    /// <summary>
    /// Sets every level object and both texts to fully transparent black, the state that
    /// LevelFadeIn expects when it starts from 0, so nothing is visible before the first fade
    /// frame.
    /// </summary>
    public void LevelZatamni()
    {

        // Renderer.material gives each object its own material instance, so these colour changes
        // affect only that object.
        pozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        score.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        time.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        skip.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        destinacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        int i;
        for (i = 0; i < BROJ_ELEMENATA; i++)
        {

            miniGameDrvenaPodloga[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            miniGameElementi[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            miniGameOkvirLevo[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            miniGameOkvirDesno[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            miniGameOkvirGore[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            miniGameOkvirDole[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        }

        int j;
        for (j = 0; j < 7 * 60; j++)
        {

            miniGameParticlesDrvenePodloge[j].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        }

        int k;
        for (k = 0; k < 4; k++)
        {

            powerElementiParticle[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        }

        int ii;
        for (ii = 0; ii < BROJ_ELEMENATA; ii++)
        {

            prikazPoena[ii].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        }

        textScore.color = new Color(0f, 0f, 0f, 0f);
        textTime.color = new Color(0f, 0f, 0f, 0f);

    }


    /// <summary>
    /// Advances the shared fade timer by one frame and brightens everything linearly from
    /// pocetnaVrednost toward krajnjaVrednost over 0.25 s, using one value for RGB and alpha alike.
    /// Example: fading from 0 to 1 with 0.1 s elapsed gives 0 + 1 × 0.1 / 0.25 = 0.4. Returns true
    /// on the first frame after 0.25 s, so the caller keeps calling until then.
    /// </summary>
    public bool LevelFadeIn(float pocetnaVrednost, float krajnjaVrednost)
    {

        bool vracanje;
        vracanje = false;

        float zatamnjenost;

        float transparentnost;

        float pocetnaVrednostXXX;
        float krajnjaVrednostXXX;

        pocetnaVrednostXXX = pocetnaVrednost;
        krajnjaVrednostXXX = krajnjaVrednost;

        timeOfAnimationFadeIn += Time.deltaTime;

        // Linear in elapsed time over a fixed 0.25 s. The result is then capped at 1, the top of a
        // colour channel.
        zatamnjenost = pocetnaVrednostXXX + (krajnjaVrednostXXX - pocetnaVrednostXXX) * timeOfAnimationFadeIn / 0.25f;

        if (zatamnjenost > 1f)
        {

            zatamnjenost = 1;

        }

        transparentnost = zatamnjenost;

        // Completion depends only on elapsed time, not on the value reached.
        if (timeOfAnimationFadeIn > 0.25f)
        {

            vracanje = true;

        }

        pozadina.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        score.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        time.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        skip.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

        destinacija.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

        int i;
        for (i = 0; i < BROJ_ELEMENATA; i++)
        {

            miniGameDrvenaPodloga[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameElementi[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameOkvirLevo[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameOkvirDesno[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameOkvirGore[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameOkvirDole[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

        }

        int j;
        for (j = 0; j < 7 * 60; j++)
        {

            miniGameParticlesDrvenePodloge[j].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

        }

        int k;
        for (k = 0; k < 4; k++)
        {

            powerElementiParticle[k].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        }

        int ii;
        for (ii = 0; ii < BROJ_ELEMENATA; ii++)
        {

            // Score popups that are still animating also fade by their own progress: their
            // brightness is multiplied by 1 − timeOfAnimationPoeni, floored at 0. Example: a fade
            // value of 0.8 with 0.25 s of popup time gives 0.8 × 0.75 = 0.6. From 1 s of popup
            // time on, the popup stays invisible.
            if (animacijaUTokuPoeni[ii] == true)
            {

                float jjj = 1f - timeOfAnimationPoeni[ii] / 1f;
                if (jjj < 0) { jjj = 0; }
                float igrackaTransparentnost = zatamnjenost * jjj;

                prikazPoena[ii].GetComponent<Renderer>().material.color = new Color(igrackaTransparentnost, igrackaTransparentnost, igrackaTransparentnost, igrackaTransparentnost);

            }
            else
            {

                prikazPoena[ii].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

            }

        }

        // The texts keep white RGB and take the fade value only as alpha, unlike the sprites,
        // which are darkened as well.
        textScore.color = new Color(1f, 1f, 1f, transparentnost);
        textTime.color = new Color(1f, 1f, 1f, transparentnost);

        return vracanje;

    }

    /// <summary>
    /// Mirror of LevelFadeIn. It darkens from pocetnaVrednostZatamnjenja down to
    /// krajnjaVrednostZatamnjenja over 0.25 s on the same shared timer. Example: fading from 1 to
    /// 0.3 with 0.125 s elapsed gives 1 − 0.7 × 0.125 / 0.25 = 0.65, and from 0.25 s on the value
    /// holds at 0.3. Returns true on the first frame after 0.25 s.
    /// </summary>
    public bool LevelFadeOut(float pocetnaVrednostZatamnjenja, float krajnjaVrednostZatamnjenja)
    {

        bool vracanje;
        vracanje = false;

        float zatamnjenost;

        float transparentnost;

        float pocetnaVrednostXXX;
        float krajnjaVrednostXXX;

        pocetnaVrednostXXX = pocetnaVrednostZatamnjenja;
        krajnjaVrednostXXX = krajnjaVrednostZatamnjenja;

        timeOfAnimationFadeIn += Time.deltaTime;

        zatamnjenost = pocetnaVrednostXXX - (pocetnaVrednostXXX - krajnjaVrednostXXX) * timeOfAnimationFadeIn / 0.25f;

        // The value is clamped to the target first and then to 0, so it never passes below the end
        // value and never goes negative, even when the target itself is below 0.
        if (zatamnjenost < krajnjaVrednostXXX)
        {

            zatamnjenost = krajnjaVrednostXXX;

        }

        if (zatamnjenost < 0)
        {

            zatamnjenost = 0;

        }

        transparentnost = zatamnjenost;

        if (timeOfAnimationFadeIn > 0.25f)
        {

            vracanje = true;

        }

        pozadina.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        score.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        time.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        skip.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

        destinacija.GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

        int i;
        for (i = 0; i < BROJ_ELEMENATA; i++)
        {

            miniGameDrvenaPodloga[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameElementi[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameOkvirLevo[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameOkvirDesno[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameOkvirGore[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
            miniGameOkvirDole[i].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

        }

        int j;
        for (j = 0; j < 7 * 60; j++)
        {

            miniGameParticlesDrvenePodloge[j].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

        }

        int k;
        for (k = 0; k < 4; k++)
        {

            powerElementiParticle[k].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);
        }

        int ii;
        for (ii = 0; ii < BROJ_ELEMENATA; ii++)
        {

            if (animacijaUTokuPoeni[ii] == true)
            {

                float jjj = 1f - timeOfAnimationPoeni[ii] / 1f;
                if (jjj < 0) { jjj = 0; }
                float igrackaTransparentnost = zatamnjenost * jjj;

                prikazPoena[ii].GetComponent<Renderer>().material.color = new Color(igrackaTransparentnost, igrackaTransparentnost, igrackaTransparentnost, igrackaTransparentnost);

            }
            else
            {

                prikazPoena[ii].GetComponent<Renderer>().material.color = new Color(zatamnjenost, zatamnjenost, zatamnjenost, transparentnost);

            }

        }

        textScore.color = new Color(1f, 1f, 1f, transparentnost);
        textTime.color = new Color(1f, 1f, 1f, transparentnost);

        return vracanje;

    }


    /// <summary>
    /// Hover feedback for the two buttons. The hovered button gets sprite 1 of its mustra array and
    /// the other is reset to sprite 0, so at most one is highlighted. For any other object it
    /// returns false and changes nothing; MouseNotOver resets both buttons.
    /// </summary>
    public bool MouseOver(GameObject xxx)
    {

        bool vrati = false;

        if (backToMainMenu == xxx)
        {

            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
            skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;
            vrati = true;

        }

        if (skip == xxx)
        {

            skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[1].GetComponent<SpriteRenderer>().sprite;
            backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
            vrati = true;

        }

        return vrati;

    }

    public void MouseNotOver()
    {

        backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
        skip.GetComponent<SpriteRenderer>().sprite = mustraSkip[0].GetComponent<SpriteRenderer>().sprite;

    }

    /// <summary>
    /// Maps a clicked object to a code: 109 for backToMainMenu, 102 for skip, the cell index for an
    /// element, and −10 when nothing matches. Elements are checked last, so a match there replaces
    /// a button code. If one object appeared twice in miniGameElementi, the highest index would
    /// win.
    /// </summary>
    public int PritisnutoDugme(GameObject xxx)
    {

        int brojZaVracanje;
        brojZaVracanje = -10;

        if (backToMainMenu == xxx)
        {

            brojZaVracanje = 109;

        }

        if (skip == xxx)
        {

            brojZaVracanje = 102;

        }

        int i;
        for (i = 0; i < BROJ_ELEMENATA; i++)
        {

            if (miniGameElementi[i] == xxx)
            {

                brojZaVracanje = i;

            }

        }

        return brojZaVracanje;

    }


    /// <summary>
    /// Starts the score pulse, or restarts it from the beginning; AnimirajScore does the work on
    /// each frame.
    /// </summary>
    public void PostaviParametreZaPocetakAnimacijeScore()
    {

        animiranjeScore = true;
        timeOfAnimationScore = 0f;

    }


    /// <summary>
    /// Per-frame score pulse. The font size follows 40 × (1 + 0.5 × sin(3.14 × t / 0.5)), rising to
    /// about 60 at t = 0.25 s and falling back near 40 at 0.5 s. Example: t = 0.1 gives 1 + 0.5 ×
    /// sin(0.628) ≈ 1.29, which truncates to size 51. After 0.5 s the size snaps back to 40 and
    /// animiranjeScore is cleared.
    /// </summary>
    public void AnimirajScore()
    {

        if (animiranjeScore == true)
        {

            timeOfAnimationScore += Time.deltaTime;

            if (timeOfAnimationScore > 0.5f)
            {

                timeOfAnimationScore = 0f;
                animiranjeScore = false;

                textScore.fontSize = 40;

            }
            else
            {

                float xxx = 1f + 0.5f * Mathf.Sin(3.14f * timeOfAnimationScore / 0.5f);

                textScore.fontSize = (int)(xxx * 40f);

            }

        }

    }


    /// <summary>
    /// Per-frame countdown. When currentPlayerTimedRelaxedMode is 1, the label shows stringRELAXED
    /// and no time is spent. Otherwise the remaining time drops by Time.deltaTime until
    /// LevelCompleted returns true, which freezes the clock.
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

                currentPlayerFloatPreostaloVreme -= Time.deltaTime;

                // The display truncates to whole seconds, while the float keeps the fraction so
                // that small frame steps still add up.
                currentPlayerPreostaloVreme = (int)currentPlayerFloatPreostaloVreme;

                int sekunde;
                // Example: 125.7 s truncates to 125, which is 2 min 5 s, shown as
                // stringTimeDveTacke followed by 02:05. Each digit is converted separately so that
                // both parts keep two places.
                sekunde = currentPlayerPreostaloVreme % 60;
                int minuti;
                minuti = currentPlayerPreostaloVreme / 60;

                int cifraJedinica1;
                int cifraDesetica1;
                int cifraJedinica2;
                int cifraDesetica2;

                cifraJedinica1 = sekunde % 10;
                cifraDesetica1 = sekunde / 10;
                cifraJedinica2 = minuti % 10;
                cifraDesetica2 = minuti / 10;

                textTime.text = stringTimeDveTacke + System.Convert.ToString(cifraDesetica2) + System.Convert.ToString(cifraJedinica2) + ":" + System.Convert.ToString(cifraDesetica1) + System.Convert.ToString(cifraJedinica1);

            }

        }

    }


    /// <summary>
    /// Builds the level layout. It fills start, current and end positions for every cell, and
    /// places five particles and four frame pieces around each cell. It then applies a preset cell
    /// layout for certain levels, derives wood-base and frame flags from elementPostoji, and
    /// randomises element kinds and particle values. Positions must be computed before the frame
    /// step, which reads krajnjaPozicija.
    /// </summary>
    public void PreracunajPozicijeElemenata()
    {

        int i;
        int ii;
        for (i = 0; i < 7; i++)
        {

            for (ii = 0; ii < 12; ii++)
            {

                // Cells use the row-major index i * 12 + ii. Columns are 128 apart and centred,
                // from x = −704 for column 0 to 704 for column 11. Rows step down by 128, from y =
                // 384 for row 0 to −384 for row 6. Example: row 1, column 2 gives index 14, x =
                // −768 + 256 + 64 = −448, y = 256.
                pocetnaPozicijaXElementa[i * 12 + ii] = -768 + ii * 128 + 64;
                pocetnaPozicijaYElementa[i * 12 + ii] = 384 - i * 128;

            }

        }

        int j;
        for (j = 0; j < BROJ_ELEMENATA; j++)
        {

            // Current and end positions, for both the element and its wood base, start at the grid
            // position, so at setup the current position already equals both targets.
            trenutnaPozicijaXElementa[j] = pocetnaPozicijaXElementa[j];
            trenutnaPozicijaYElementa[j] = pocetnaPozicijaYElementa[j];

            krajnjaPozicijaXElementa[j] = pocetnaPozicijaXElementa[j];
            krajnjaPozicijaYElementa[j] = pocetnaPozicijaYElementa[j];

            krajnjaPozicijaXPodlogeElementa[j] = pocetnaPozicijaXElementa[j];
            krajnjaPozicijaYPodlogeElementa[j] = pocetnaPozicijaYElementa[j];

        }

        //PARAMETRI ZA PARTICLES
        int jj;
        for (jj = 0; jj < BROJ_ELEMENATA; jj++)
        {

            // Each cell owns particle slots 5*jj through 5*jj+4: two at +26 in y, two at −28 in y,
            // each with its own x offset constant, and one near the centre at (−10, −5).
            pocetnaPozicijaXParticleDrvenePodloge[5 * jj] = pocetnaPozicijaXElementa[jj] + OFFSET_X_PARTICLE_1;
            pocetnaPozicijaYParticleDrvenePodloge[5 * jj] = pocetnaPozicijaYElementa[jj] + 26;

            pocetnaPozicijaXParticleDrvenePodloge[5*jj + 1] = pocetnaPozicijaXElementa[jj] + OFFSET_X_PARTICLE_2;
            pocetnaPozicijaYParticleDrvenePodloge[5*jj + 1] = pocetnaPozicijaYElementa[jj] + 26;

            pocetnaPozicijaXParticleDrvenePodloge[5*jj + 2] = pocetnaPozicijaXElementa[jj] + OFFSET_X_PARTICLE_3;
            pocetnaPozicijaYParticleDrvenePodloge[5*jj + 2] = pocetnaPozicijaYElementa[jj] + -28;

            pocetnaPozicijaXParticleDrvenePodloge[5*jj + 3] = pocetnaPozicijaXElementa[jj] + OFFSET_X_PARTICLE_4;
            pocetnaPozicijaYParticleDrvenePodloge[5*jj + 3] = pocetnaPozicijaYElementa[jj] + -28;

            pocetnaPozicijaXParticleDrvenePodloge[5*jj + 4] = pocetnaPozicijaXElementa[jj] + -10f;
            pocetnaPozicijaYParticleDrvenePodloge[5*jj + 4] = pocetnaPozicijaYElementa[jj] + -5;

        }

        //OKVIRI
        int jjj;
        for (jjj = 0; jjj < BROJ_ELEMENATA; jjj++)
        {

            // Frame pieces sit 67 units from the cell centre on each side. They are based on the
            // end position, which at this point equals the start position.
            pozicijaXOkviraLevo[jjj] = krajnjaPozicijaXElementa[jjj] - 67;
            pozicijaYOkviraLevo[jjj] = krajnjaPozicijaYElementa[jjj];

            pozicijaXOkviraDesno[jjj] = krajnjaPozicijaXElementa[jjj] + 67;
            pozicijaYOkviraDesno[jjj] = krajnjaPozicijaYElementa[jjj];

            pozicijaXOkviraGore[jjj] = krajnjaPozicijaXElementa[jjj];
            pozicijaYOkviraGore[jjj] = krajnjaPozicijaYElementa[jjj] + 67;

            pozicijaXOkviraDole[jjj] = krajnjaPozicijaXElementa[jjj];
            pozicijaYOkviraDole[jjj] = krajnjaPozicijaYElementa[jjj] - 67;

        }

        // Only levels 6, 18, 30 and so on up to 114 (every 12th level from 6) get a preset layout
        // from PostaviKojaPoljaPostoje. For every other level, elementPostoji keeps whatever it
        // already holds.
        if (brojLevela == 6)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }

        if (brojLevela == 18)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }

        if (brojLevela == 30)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }

        if (brojLevela == 42)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }

        if (brojLevela == 54)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }

        if (brojLevela == 66)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }

        if (brojLevela == 78)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }
        
        if (brojLevela == 90)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }

        if (brojLevela == 102)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }

        if (brojLevela == 114)
        {
            PostaviKojaPoljaPostoje(brojLevela);
        }

        //AKO POSTOJI ELEMENT NA POZICIJI, POSTOJI I DRVENA PODLOGA - MG
        int MojKreator;
        // Every cell with an element gets a wood base and every other cell loses it;
        // LevelCompleted later scans these flags.
        for (MojKreator = 0; MojKreator < BROJ_ELEMENATA; MojKreator++)
        {

            if (elementPostoji[MojKreator] == true)
            {

                podlogaPostoji[MojKreator] = true;

            }
            else
            {

                podlogaPostoji[MojKreator] = false;

            }

        }

        //PARAMETRI ZA PRIKAZ OKVIRA
        int MojKreator1;
        // All frame flags are cleared first, because the next loop writes flags only for cells
        // that have an element, and empty cells must end with no frame.
        for (MojKreator1 = 0; MojKreator1 < BROJ_ELEMENATA; MojKreator1++)
        {

            okvirLevoPostoji[MojKreator1] = false;
            okvirDesnoPostoji[MojKreator1] = false;
            okvirGorePostoji[MojKreator1] = false;
            okvirDolePostoji[MojKreator1] = false;

        }

        //PARAMETRI ZA PRIKAZ OKVIRA
        int i2;
        int j2;
        for (i2 = 0; i2 < 7; i2++)
        {

            for (j2 = 0; j2 < 12; j2++)
            {

                if (elementPostoji[i2 * 12 + j2] == true)
                {

                    // A side gets a frame when the neighbouring cell on that side is empty, or
                    // when the cell sits on the grid border (column 0 or 11, row 0 or 6). Example:
                    // a cell at row 0, column 3, with an element at column 2 but none at column 4,
                    // gets left false, right true and top true because of the border; bottom
                    // depends on row 1.
                    if (j2 > 0)
                    {

                        if (elementPostoji[i2 * 12 + j2 - 1] == true)
                        {

                            okvirLevoPostoji[i2 * 12 + j2] = false;

                        }
                        else
                        {

                            okvirLevoPostoji[i2 * 12 + j2] = true;

                        }

                    }
                    else
                    {

                        okvirLevoPostoji[i2 * 12 + j2] = true;

                    }


                    if (j2 < 11)
                    {

                        if (elementPostoji[i2 * 12 + j2 + 1] == true)
                        {

                            okvirDesnoPostoji[i2 * 12 + j2] = false;

                        }
                        else
                        {

                            okvirDesnoPostoji[i2 * 12 + j2] = true;

                        }

                    }
                    else
                    {

                        okvirDesnoPostoji[i2 * 12  + j2] = true;

                    }


                    if (i2 > 0)
                    {

                        // i2 * 12 − 12 + j2 is the cell one row up and i2 * 12 + 12 + j2 the cell
                        // one row down. The row guards keep both indexes inside the 7 × 12 grid.
                        if (elementPostoji[i2 * 12 - 12 + j2] == true)
                        {

                            okvirGorePostoji[i2 * 12 + j2] = false;

                        }
                        else
                        {

                            okvirGorePostoji[i2 * 12  + j2] = true;

                        }

                    }
                    else
                    {

                        okvirGorePostoji[i2 * 12 + j2] = true;

                    }


                    if (i2 < 6)
                    {

                        if (elementPostoji[i2 * 12 + 12 + j2] == true)
                        {

                            okvirDolePostoji[i2 * 12 + j2] = false;

                        }
                        else
                        {

                            okvirDolePostoji[i2 * 12 + j2] = true;

                        }

                    }
                    else
                    {

                        okvirDolePostoji[i2 * 12 + j2] = true;

                    }


                }

            }

        }

        //randomizacija prikaza elemenata - MG
        int MojKreator2;
        // Only cells with an element get a new random kind; empty cells keep their previous
        // vrstaElementa.
        for (MojKreator2 = 0; MojKreator2 < BROJ_ELEMENATA; MojKreator2++)
        {

            if (elementPostoji[MojKreator2] == true)
            {

                vrstaElementa[MojKreator2] = Random.Range(VRSTA_ELEMENTA_MIN, VRSTA_ELEMENTA_MAX);

            }

        }

        float pi = Mathf.PI;

        //alfa Particles-a Drvene Podloge
        float xxx = pi / 2;
        float alfaOffsetMin = 0.05f;
        float alfaOffsetMax = 0.25f;
        int o;
        // The slot pattern repeats for each cell by o % 5, matching the particle position slots
        // above. Slots 0 and 2 draw from π/2 + 0.05 to π/2 + 0.25 (about 1.62 to 1.82). Slots 1
        // and 3 draw from π/2 − 0.25 to π/2 − 0.05 (about 1.32 to 1.52). Slot 4 draws within π/2 ±
        // 0.1, so each pair of slots falls on opposite sides of π/2.
        for (o = 0; o < 7 * 12 * 5; o++)
        {

            if (o % 5 == 0)
            {

                alphaParticleDrvenePodloge[o] = Random.Range(xxx + alfaOffsetMin, xxx + alfaOffsetMax);

            }

            if (o % 5 == 1)
            {

                alphaParticleDrvenePodloge[o] = Random.Range(xxx - alfaOffsetMax, xxx - alfaOffsetMin);

            }

            if (o % 5 == 2)
            {

                alphaParticleDrvenePodloge[o] = Random.Range(xxx + alfaOffsetMin, xxx + alfaOffsetMax);

            }

            if (o % 5 == 3)
            {

                alphaParticleDrvenePodloge[o] = Random.Range(xxx - alfaOffsetMax, xxx - alfaOffsetMin);

            }

            if (o % 5 == 4)
            {

                alphaParticleDrvenePodloge[o] = Random.Range(xxx - 2 * alfaOffsetMin, xxx + 2 * alfaOffsetMin);

            }

        }

        // −1 matches no cell index, so after setup indexAktivnogElementa points at no cell.
        indexAktivnogElementa = -1;

    }


}
