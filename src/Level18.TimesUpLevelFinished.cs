using UnityEngine;
using System.Collections.Generic;       // Za Liste.
using UnityEngine.UI;

// Ova skripta upravlja nivoom 18. (Poslednji nivo. Binary Numbers. Level 1.)

public partial class Level18 : MonoBehaviour {


    // METODE korisne za prikazivanje "Times Up!" displeja na ekranu. Analogne metodama u skripti Meni.

    // Metoda koja obezbedjuje fejdovanje u crnu boju za Times Up displej.
    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // Called once per frame until it returns true. It reads timeOfAnimationTimesUp, which this
        // method never resets, so the caller must zero it before the fade starts or the fade jumps
        // straight to its end.
        bool levelFadeOutZavrsen = false;

        // Povecava se vreme animacije.
        timeOfAnimationTimesUp += Time.deltaTime;

        // The fade lasts 0.25 seconds. For example, after 0.1 s the intensity is 1 - 0.1/0.25 =
        // 0.6, and from 0.25 s on it is clamped to 0 so the color never goes negative.
        float intezitetBoje = 1.0f - timeOfAnimationTimesUp / 0.25f;
        if (intezitetBoje < 0.0f) {
            intezitetBoje = 0.0f;
        }
        // Alpha follows the same value as the color, so the objects darken toward black and turn
        // transparent at the same time.
        float alphaVrednost = intezitetBoje;

        // The strict comparison means completion is reported on the first frame past 0.25 s, which
        // is the first frame where the intensity is already clamped to 0.
        if (timeOfAnimationTimesUp > 0.25f) {
            levelFadeOutZavrsen = true;
        }

        // Promena boja za objekte "Times Up!" displeja.
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        // Each overlay object has a twin at the hidden location, and both must get the same color,
        // or the two copies drift apart visually.
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);

        // Promena boja za tekst u 'Menije' na levoj strani displeja.
        float crvenaBoja = zavrsniColorNaslov.r * intezitetBoje;
        // Only the title, entry 0, uses the title color. Entries 1 to 9 use the text color, and
        // both are scaled by the same intensity.
        float zelenaBoja = zavrsniColorNaslov.g * intezitetBoje;
        float plavaBoja = zavrsniColorNaslov.b * intezitetBoje;
        float alphaVrednostOverTeksta = zavrsniColorNaslov.a * intezitetBoje;
        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);

        // This assumes textUMeniju and textUMenijuSkrivenaLokacija each hold at least 10 entries,
        // otherwise the indexing throws.
        for (int i = 1; i < 10; i++) {
            crvenaBoja = zavrsniKolorText.r * intezitetBoje;
            zelenaBoja = zavrsniKolorText.g * intezitetBoje;
            plavaBoja = zavrsniKolorText.b * intezitetBoje;
            alphaVrednostOverTeksta = zavrsniKolorText.a * intezitetBoje;
            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);
        }

        return levelFadeOutZavrsen;
    }

    // Metoda za aktivaciju displeja za "Times Up!".
    public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText) {
        // This only activates and lays out the objects. Their colors stay at whatever they were
        // last given, so a caller wanting a fade-in should darken them first with ZatamniTimesUp.
        timesUpPozadina.SetActive(true);                    // Aktivira se pozadina za Times Up display.
        timesUpPozadinaSkrivenaLokacija.SetActive(true);
        timesUpTryAgain.SetActive(true);                    // Aktivira se dugme Try Again za Times Up display.
        timesUpTryAgainSkrivenaLokacija.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);               // Aktivira se SlikaZaMenijeULevelu.
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // Postavljaju se stringovi i fontSize za tekstove u Meni.
        for (int i = 0; i < 10; i++) {
            // stringoviZaTimesUp must have at least 10 elements, because every entry 0 to 9 is
            // read.
            textUMeniju[i].text = stringoviZaTimesUp[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];
            // Za naslov.
            if (i == 0) {
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            else {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
        }

        // Postavljaju se pozicije razlicitih elemenata Menija.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 200.0f, 1.0f);         // Naslov.
        // Only entries 0 to 4 get real positions. Entries 5 to 9 are parked at the origin and are
        // expected to hold no visible text.
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, 60.0f, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, -20.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, -80.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        // Each hidden-location copy sits at the camera X for the hidden background, and its Y is
        // shifted down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE. For example, the title goes to 200
        // - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        // Unlike entries 0 to 4, entries 5 to 9 of the hidden copy are not offset. They go to the
        // local origin, just like the main copies.
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }

    // Metoda za deaktivaciju displeja za "Times Up!".
    public void DeaktivirajTimesUp() {
        // Text colors and texts are left unchanged. Only the GameObjects are hidden, so
        // reactivating them shows the last state unless it is reset.
        timesUpPozadina.SetActive(false);
        timesUpPozadinaSkrivenaLokacija.SetActive(false);
        timesUpTryAgain.SetActive(false);
        timesUpTryAgainSkrivenaLokacija.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    // Metoda kojom se osigurava da su objekti Times Up displeja zatamnjeni.
    public void ZatamniTimesUp()
    {
        // All channels are set to 0, including alpha, which puts the objects in the same state
        // that LevelFadeOutTimesUp ends in.
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // Zatamne se tekstovi iz Meni.
        for (int i = 0; i < 10; i++) {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    // Metode korisne za prikazivanje "Level Finished" displeja. Analogne metodama u skripti Meni sa malim specifičnostima.

    // Metoda koja proverava da li se kursor poklapa sa dugmetom.
    public bool MouseOverLevelFinished(GameObject xxx)
    {
        // A side effect: when the cursor is over Continue, its sprite is swapped to the
        // highlighted pattern at index 1. The normal sprite is restored only through
        // MouseNotOverLevelFinished.
        bool mouseOverDugme = false;

        // Provera dugmeta Continue.
        if (levelFinishedContinue == xxx)
        {
            // The sprite is copied from the pattern object's SpriteRenderer.
            // mustraLevelFinishedContinue must hold at least two entries.
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            mouseOverDugme = true;
        }

        return mouseOverDugme;
    }

    // Metoda koja postavlja dugmad da se ne preklapaju sa kursorom misa.
    public void MouseNotOverLevelFinished()
    {
        // This is called unconditionally, so it always resets the button to the normal pattern at
        // index 0.
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
    }

    // Metoda koja proverava da li je pritisnuto dugme Continue.
    public int PritisnutoDugmeLevelFinished(GameObject xxx)
    {
        // It returns 1 when Continue is the given object and 0 otherwise. Callers can treat any
        // nonzero value as a press.
        int pritisnutoDugme = 0;

        // Provera dugmeta.
        if (levelFinishedContinue == xxx)
        {
            pritisnutoDugme = 1;
        }

        return pritisnutoDugme;
    }

    // Metoda kojom se postavlja timeOfAnimationLevelFinished na vrednost 0.
    public void SetTimeOfAnimationLevelFinishedToZero()
    {
        // This must run before each Level Finished fade. The fade-in, the Continue fade-in and the
        // fade-out all accumulate into this one timer.
        timeOfAnimationLevelFinished = 0.0f;
    }

    // Metoda koja obezbedjuje fejdovanje iz crne boje za Level Finished displej.
    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // This mirrors LevelFadeOutTimesUp with the intensity rising. For example, at 0.1 s it is
        // 0.1/0.25 = 0.4, and it is clamped to 1 from 0.25 s on.
        bool levelFadeInZavrsen = false;

        // Povecava se vreme animacije.
        timeOfAnimationLevelFinished += Time.deltaTime;

        float intezitetBoje = timeOfAnimationLevelFinished / 0.25f;
        if (intezitetBoje > 1.0f)
        {
            intezitetBoje = 1.0f;
        }
        float alphaVrednost = intezitetBoje;

        if (timeOfAnimationLevelFinished > 0.25f)
        {
            levelFadeInZavrsen = true;
        }

        // Promena boja za objekte Level Finished displeja.
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        // The filled stars are faded along with their ghosts, even though AktivirajLevelFinished
        // activates only the ghosts.
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        // Text colors are set to white scaled by the intensity. The color the text ends up with
        // after the fade is white at full alpha.
        textLevelCompletedPoints.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedTextPoints.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);

        // Promena boja za tekst u 'Menije' na levoj strani displeja.
        float crvenaBoja = zavrsniColorNaslov.r * intezitetBoje;
        float zelenaBoja = zavrsniColorNaslov.g * intezitetBoje;
        float plavaBoja = zavrsniColorNaslov.b * intezitetBoje;
        // Alpha here is scaled by alphaVrednost, which is equal to intezitetBoje, so the result
        // matches the Times Up version.
        float alphaVrednostOverTeksta = zavrsniColorNaslov.a * alphaVrednost;
        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);

        for (int i = 1; i < 10; i++)
        {
            crvenaBoja = zavrsniKolorText.r * intezitetBoje;
            zelenaBoja = zavrsniKolorText.g * intezitetBoje;
            plavaBoja = zavrsniKolorText.b * intezitetBoje;
            alphaVrednostOverTeksta = zavrsniKolorText.a * alphaVrednost;
            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);
        }

        return levelFadeInZavrsen;
    }

    // Metoda koja obezbedjuje fejdovanje iz crne boje za Level Finished dugme Continue.
    public bool LevelFadeInLevelFinishedContinueButton()
    {
        // This shares timeOfAnimationLevelFinished with the display fade. If the timer is not
        // reset after the display fade, this returns true on its first call with full intensity.
        bool levelFadeInZavrsen = false;

        // Povecava se vreme animacije.
        timeOfAnimationLevelFinished += Time.deltaTime;

        float intezitetBoje = timeOfAnimationLevelFinished / 0.25f;
        if (intezitetBoje > 1.0f)
        {
            intezitetBoje = 1.0f;
        }
        float alphaVrednost = intezitetBoje;

        if (timeOfAnimationLevelFinished > 0.25f)
        {
            levelFadeInZavrsen = true;
        }

        // Promena boja za objekte Level Finished displeja.
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);

        return levelFadeInZavrsen;
    }

    // Metoda koja obezbedjuje fejdovanje u crnu boju za Level Finished displej.
    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // The fade-out also covers Continue and the filled stars. The timer must be reset after
        // the fade-in, or the fade-out starts already past its end.
        bool levelFadeOutZavrsen = false;

        // Povecava se vreme animacije.
        timeOfAnimationLevelFinished += Time.deltaTime;

        float intezitetBoje = 1.0f - timeOfAnimationLevelFinished / 0.25f;
        if (intezitetBoje < 0.0f)
        {
            intezitetBoje = 0.0f;
        }
        float alphaVrednost = intezitetBoje;

        if (timeOfAnimationLevelFinished > 0.25f)
        {
            levelFadeOutZavrsen = true;
        }

        // Promena boja za objekte Level Finished displeja.
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedPoints.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedTextPoints.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(intezitetBoje, intezitetBoje, intezitetBoje, alphaVrednost);

        // Promena boja za tekst u 'Menije' na levoj strani displeja.
        float crvenaBoja = zavrsniColorNaslov.r * intezitetBoje;
        float zelenaBoja = zavrsniColorNaslov.g * intezitetBoje;
        float plavaBoja = zavrsniColorNaslov.b * intezitetBoje;
        float alphaVrednostOverTeksta = zavrsniColorNaslov.a * alphaVrednost;
        textUMeniju[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);
        textUMenijuSkrivenaLokacija[0].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);

        for (int i = 1; i < 10; i++)
        {
            crvenaBoja = zavrsniKolorText.r * intezitetBoje;
            zelenaBoja = zavrsniKolorText.g * intezitetBoje;
            plavaBoja = zavrsniKolorText.b * intezitetBoje;
            alphaVrednostOverTeksta = zavrsniKolorText.a * alphaVrednost;
            textUMeniju[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);
            textUMenijuSkrivenaLokacija[i].color = new Color(crvenaBoja, zelenaBoja, plavaBoja, alphaVrednostOverTeksta);
        }

        return levelFadeOutZavrsen;
    }

    // Metoda za aktivaciju displeja za "Level Finished".
    public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
    {
        levelFinishedPozadina.SetActive(true);            // Aktivira se pozadina za LevelFinished display.
        levelFinishedZvezdicaPredmetiGhost.SetActive(true);            // Aktivira se zvezdicaPredmetiGhost za LevelFinished display.
        levelFinishedZvezdicaSrceGhost.SetActive(true);            // Aktivira se zvezdicaSrceGhost za LevelFinished display.
        levelFinishedZvezdicaSidroGhost.SetActive(true);            // Aktivira se zvezdicaSidroGhost za LevelFinished display.
        levelFinishedContinue.SetActive(true);            // Aktivira se dugme Continue za LevelFinished display.

        // Postavljaju se tekstovi u LevelFinished display.
        textLevelCompletedPoints.text = "0";
        // Only index 1 of the strings goes into the points label. The same array also fills the
        // menu texts below.
        textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
        // The heart and anchor counters start out empty. The points counter starts at "0" and is
        // raised by the counting animation.
        textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
        textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
        textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

        // Dodatno se aktivira slika iza teksta koja pripada LevelFinished.
        slikaZaTextLevelCompleted.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);               // Aktivira se SlikaZaMenijeULevelu.
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        // Postavljaju se stringovi i fontSize za tekstove u Meni.
        for (int i = 0; i < 10; i++)
        {
            // Texts are first copied for all 10 entries. The main copies of entries 1 to 9 are
            // then cleared below, leaving only the hidden copies filled.
            textUMeniju[i].text = stringoviZaLevelFinished[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];
            // Za naslov.
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
        }

        // Da se text u meniju isprazni.
        for (int i = 1; i < 10; i++) {
            // This clears only textUMeniju. textUMenijuSkrivenaLokacija keeps every string from
            // the array.
            textUMeniju[i].text = string.Empty;
        }


        // Postavljaju se pozicije razlicitih elemenata Menija.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 210.0f, 1.0f);         // Naslov.
        textUMeniju[1].transform.localPosition = new Vector3(-210.0f, 125.0f, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(-460.0f, 65.0f, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(460.0f, 65.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(-460.0f, 5.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(460.0f, 5.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        // The hidden X values are the visible X plus 10000. For example, -210 becomes 9790 and 460
        // becomes 10460. The title, however, uses POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790.0f, 125.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540.0f, 65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460.0f, 65.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540.0f, 5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460.0f, 5.0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1.0f);
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }

    // Metoda za deaktivaciju displeja za "Level Finished".
    public void DeaktivirajLevelFinished()
    {
        levelFinishedPozadina.SetActive(false);
        levelFinishedZvezdicaPredmetiGhost.SetActive(false);
        levelFinishedZvezdicaSrceGhost.SetActive(false);
        levelFinishedZvezdicaSidroGhost.SetActive(false);
        levelFinishedZvezdicaPredmeti.SetActive(false);
        levelFinishedZvezdicaSrce.SetActive(false);
        levelFinishedZvezdicaSidro.SetActive(false);
        levelFinishedContinue.SetActive(false);
        // All score and time stars are hidden too, because the counting animation activates them
        // one at a time.
        for(int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) {
        	zvezdicaScore[i].SetActive(false);
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            zvezdicaTime[i].SetActive(false);
        }

        // Dodatno se deaktivira slika iza teksta koja pripada LevelFinished.
        slikaZaTextLevelCompleted.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);               // Deaktivira se SlikaZaMenijeULevelu.
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);
    }

    // Metoda kojom se osigurava da su objekti Level Finished displeja zatamnjeni.
    public void ZatamniLevelFinished()
    {
        // This also darkens the filled stars and Continue, so a later activation starts from
        // transparent black before the fade-in.
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedTextPoints.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSrcaText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSidraText.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // Zatamne se tekstovi iz Meni.
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            textUMenijuSkrivenaLokacija[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    // Metoda koja postavlja pocetne vrednosti promenljivih zasnovanih na Timeru koje se koriste za animaciju Level Finished displeja.
    public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
    {
        // Od pocetka se postavlja da se animacija brojanja poena izvodi iz Score.
        animiranjeUTokuIzScore = true;
        animiranjeUTokuIzTime = false;

        // Postavlja se ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena u nulu.
        ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.0f;

        // Postavlja se da je brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena.
        brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;

        // Postavlja se da je vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme.
        vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;

        // Postavlja se da je brojPoenaIgracaLevelCompleted = 0.
        brojPoenaIgracaLevelCompleted = 0;

        // Postavlja se da je brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena.
        brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;

        // Postavlja se da je brojPoenaIgracaLevelCompletedIzTimedMode = 0.
        brojPoenaIgracaLevelCompletedIzTimedMode = 0;

        // Ako je u pitanju Timed mode prebacuje se i brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;
        }

        // Postavlja se da je ukupanPrebaceniBrojPoena = 0.
        ukupanPrebaceniBrojPoena = 0;

        // Postavlja se indexZaCekanje = 0.
        indexZaCekanje = 0;

        // Postavlja se indexPoslednjeIspusteneZvezdiceScore = 0.
        indexPoslednjeIspusteneZvezdiceScore = 0;

        // Postavlja se indexPoslednjeIspusteneZvezdiceTime = 0.
        indexPoslednjeIspusteneZvezdiceTime = 0;

        // Postavljaju se vrednosti boolean niza uTokuVremeZaCekanjeZaPrikazPoena na false, a vrednosti u nizu vremeCekanjaZaPrikazPoena na 0.0f.
        for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
        {
            vremeCekanjaZaPrikazPoena[i] = 0.0f;
            uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
            brojPoenaKojiPrebacujemoUFrame[i] = 0;
        }

        // Postavljaju se vrednosti boolean niza animacijaUTokuScoreLevelCompleted na false, vrednosti u nizu alphaZvezdiceIzScore na 1,
        // vrednosti u nizu timeOfAnimationZvezdicaIzScore na 0.0f, vrednosti u nizu trenutnaPozicijaZvezdiceIzScoreKoordinataX na POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X,
        // vrednosti u nizu trenutnaPozicijaZvezdiceIzScoreKoordinataY na 544.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuScoreLevelCompleted[i] = false;
            alphaZvezdiceIzScore[i] = 1.0f;
            timeOfAnimationZvezdicaIzScore[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
            // Each score star starts at POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X and Y =
            // 544, fully opaque, and flies to (230, 125). Time stars start at (697, 544) and fly
            // to (280, 125).
            trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544.0f;
        }

        // Postavljaju se vrednosti za pocetnu animaciju za prvu zvezdicu iz score.
        // Aktivira se prva zvezdica iz score.
        zvezdicaScore[0].SetActive(true);

        animacijaUTokuScoreLevelCompleted[0] = true;

        // This is the delay until the next time star is released, in seconds, judging by the other
        // timers.
        preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

        // Postavljaju se nizovi krajnjaPozicijaZvezdiceIzScoreKoordinataX i krajnjaPozicijaZvezdiceIzScoreKoordinataY.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230.0f;
            krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125.0f;
        }
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
        {
            krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280.0f;
            krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125.0f;
        }

        // Postavljaju se vrednosti boolean niza animacijaUTokuTimeLevelCompleted na false, vrednosti u nizu alphaZvezdiceIzTime na 1,
        // vrednosti u nizu timeOfAnimationZvezdicaIzTime na 0.0f, vrednosti u nizu trenutnaPozicijaZvezdiceIzTimeKoordinataX na 697,
        // vrednosti u nizu trenutnaPozicijaZvezdiceIzTimeKoordinataY na 544.
        for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
        {
            animacijaUTokuTimeLevelCompleted[i] = false;
            alphaZvezdiceIzTime[i] = 1.0f;
            timeOfAnimationZvezdicaIzTime[i] = 0.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697.0f;
            trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544.0f;
        }
    }
}
