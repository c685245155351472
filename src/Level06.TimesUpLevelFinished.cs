/*
 * Builds and animates two overlays for this level: a times-up panel and a level-finished panel.
 * Each is shown by an Aktiviraj method, which enables its objects and fills ten text rows in
 * textUMeniju and in a second set, textUMenijuSkrivenaLokacija, placed with the
 * KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE offset. A Zatamni method turns everything transparent
 * black, and Deaktiviraj disables the objects again. The fade methods add Time.deltaTime to a
 * timer on each call and return true once 0.25 s has passed. The level-finished fades and the
 * continue-button fade share timeOfAnimationLevelFinished, which
 * SetTimeOfAnimationLevelFinishedToZero resets between phases. The last method seeds the state for
 * the score and time star tally.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
    {
 
        /// <summary>
        /// Advances the times-up fade-out by one step and returns true once it is done. Each call
        /// adds Time.deltaTime to timeOfAnimationTimesUp, so the caller must reset that field
        /// before a new fade-out starts. Nothing in this method resets it.
        /// </summary>
        public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
          {
            bool sviTextoviFadeOut = false;

            // The timer is a field, not a local, so progress carries over between calls; the fade
            // is driven by repeated calls, not by a loop here.
            timeOfAnimationTimesUp = timeOfAnimationTimesUp + Time.deltaTime;
            // Maps elapsed time to a factor from 1 down to 0 over 0.25 s. For example, after 0.1 s
            // the factor is 1 - 0.1 / 0.25 = 0.6, and after 0.3 s it is -0.2, which the next line
            // clamps to 0.
            float colorZaPozadinu = 1 - (timeOfAnimationTimesUp / 0.25f);
            // Without the clamp, negative channel values would be written once the timer passes
            // 0.25 s.
            if (colorZaPozadinu < 0) colorZaPozadinu = 0;

            // Alpha follows the same factor, so the objects darken and turn transparent together
            // rather than only fading.
            float alphaZaPozadinu = colorZaPozadinu;

            // The result turns true on the first call after 0.25 s. By then the factor is already
            // clamped to 0, so the last frame written is fully transparent.
            if (timeOfAnimationTimesUp > 0.25f) sviTextoviFadeOut = true;

            // The background and try-again objects and their second copies all get the same
            // grey-and-alpha value. GetComponent is looked up on every call.
            timesUpPozadina.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);

            float uMenijuRedTextRFade;
            float uMenijuRedTextGFade;
            float uMenijuRedTextBFade;
            float uMenijuRedTextAFade;

            // The title row (index 0) fades from the caller's title colour, scaling all four
            // channels. With a factor of 0.6, a title colour of (1, 0.5, 0, 1) becomes (0.6, 0.3,
            // 0, 0.6).
            uMenijuRedTextRFade = zavrsniColorNaslov.r * colorZaPozadinu;
            uMenijuRedTextGFade = zavrsniColorNaslov.g * colorZaPozadinu;
            uMenijuRedTextBFade = zavrsniColorNaslov.b * colorZaPozadinu;
            uMenijuRedTextAFade = zavrsniColorNaslov.a * colorZaPozadinu;

            textUMeniju[0].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);
            textUMenijuSkrivenaLokacija[0].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);

            // Rows 1 to 9 use the body-text colour instead. Both text arrays must hold at least 10
            // entries or this loop throws.
            for (int i = 1; i < 10; i++)
              {
                uMenijuRedTextRFade = zavrsniKolorText.r * colorZaPozadinu;
                uMenijuRedTextGFade = zavrsniKolorText.g * colorZaPozadinu;
                uMenijuRedTextBFade = zavrsniKolorText.b * colorZaPozadinu;
                uMenijuRedTextAFade = zavrsniKolorText.a * colorZaPozadinu;

                textUMeniju[i].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);
                textUMenijuSkrivenaLokacija[i].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);
              }


            return sviTextoviFadeOut;
          }

        /// <summary>
        /// Shows the times-up panel and fills its ten text rows. stringoviZaTimesUp must have at
        /// least 10 elements; index 0 is the title, and 1 to 9 are body rows.
        /// </summary>
        public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
        {
            // Only activates the objects. Their colours are whatever was last written, so
            // ZatamniTimesUp is what makes them start invisible.
            timesUpPozadina.SetActive(true);
            timesUpPozadinaSkrivenaLokacija.SetActive(true);
            timesUpTryAgain.SetActive(true);
            timesUpTryAgainSkrivenaLokacija.SetActive(true);
            slikaZaMenijeULevelu.SetActive(true);
            slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

            // Writes each string into both text sets. Index 0 gets the title font size and the
            // rest get the body size.
            for (int i = 0; i < 10; i++)
            {
                textUMeniju[i].text = stringoviZaTimesUp[i];
                textUMenijuSkrivenaLokacija[i].text = stringoviZaTimesUp[i];

                if (i == 0)
                 {
                   textUMeniju[i].fontSize = fontSizeNaslov;
                   textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov;
                 } else
                 {
                   textUMeniju[i].fontSize = fontSizeText;
                   textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
                 }

             }

            //// svi tekstovi za title
              textUMeniju[0].transform.localPosition = new Vector3(0, 200, 1);
              // Rows 0 to 4 are stacked vertically at x 0. Row 1's y comes from
              // TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y and the others are literals.
              textUMeniju[1].transform.localPosition = new Vector3(0, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y, 1);
              textUMeniju[2].transform.localPosition = new Vector3(0, 60, 1);
              textUMeniju[3].transform.localPosition = new Vector3(0, -20, 1);
              textUMeniju[4].transform.localPosition = new Vector3(0, -80, 1);

              // Rows 5 to 9 are parked at the local origin; this panel lays out only rows 0 to 4.
              textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
              textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
              textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
              textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
              textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);


              // The second set repeats the layout of rows 0 to 4. It uses
              // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU as x and subtracts
              // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE from each y, so the two copies keep the same
              // spacing.
              textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 200 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
              textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
              textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 60 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
              textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -20 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
              textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, -80 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);

              // Unlike rows 0 to 4, the unused rows of the second set are placed at the plain
              // origin, without the x constant or the y offset.
              textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0, 0, 1);
              textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
              textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
              textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
              textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);


          }

        /// <summary>
        /// Disables the times-up objects and the shared menu backgrounds. The text rows are not
        /// touched, so their content and colour remain for the next panel.
        /// </summary>
        public void DeaktivirajTimesUp()
          {
            timesUpPozadina.SetActive(false);
            timesUpPozadinaSkrivenaLokacija.SetActive(false);
            timesUpTryAgain.SetActive(false);
            timesUpTryAgainSkrivenaLokacija.SetActive(false);
            slikaZaMenijeULevelu.SetActive(false);
            slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);

          }

        /// <summary>
        /// Sets every times-up renderer and all ten rows in both text sets to (0, 0, 0, 0), so the
        /// next activation starts fully transparent until a fade writes new colours.
        /// </summary>
        public void ZatamniTimesUp()
          {
            timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            timesUpPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            timesUpTryAgainSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

            for (int i = 0; i < 10; i++)
              {
                textUMeniju[i].color = new Color(0, 0, 0, 0);
                textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);

            }
        }

        /// <summary>
        /// Returns true when xxx is the continue button itself, compared by object reference. In
        /// that case it also swaps the button's sprite to the one held by
        /// mustraLevelFinishedContinue[1].
        /// </summary>
        public bool MouseOverLevelFinished(GameObject xxx)
          {
            bool na_mis_overLevelFinished = false;

            // Any other object, or null, leaves the sprite unchanged and returns false.
            if (levelFinishedContinue == xxx)
              {
                // The sprite is copied from the SpriteRenderer of a template object rather than
                // loaded, so mustraLevelFinishedContinue needs at least two entries with
                // SpriteRenderers.
                levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
                na_mis_overLevelFinished = true;
              }



            return na_mis_overLevelFinished;

          }

        /// <summary>
        /// Puts back the sprite from mustraLevelFinishedContinue[0] unconditionally, which undoes
        /// the hover swap in MouseOverLevelFinished.
        /// </summary>
        public void MouseNotOverLevelFinished()
          {

            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
          }

        /// <summary>
        /// Maps a clicked object to a button code: 1 for the continue button, and 0 for anything
        /// else, including null.
        /// </summary>
        public int PritisnutoDugmeLevelFinished(GameObject xxx)
          {
            int kojeDugmePritisnuto = 0;

            if (levelFinishedContinue == xxx)
              {
                kojeDugmePritisnuto = 1;               
              }           

            return kojeDugmePritisnuto;

          }

        /// <summary>
        /// Must run before each level-finished fade phase, because all three such fades add to this
        /// one field. Without a reset, a later phase would start past 0.25 s and finish on its
        /// first call.
        /// </summary>
        public void SetTimeOfAnimationLevelFinishedToZero()
          {
            timeOfAnimationLevelFinished = 0;
          }

        /// <summary>
        /// Fades the level-finished panel in by one step and returns true once 0.25 s have passed
        /// on timeOfAnimationLevelFinished. The continue button is not faded here;
        /// LevelFadeInLevelFinishedContinueButton does that separately.
        /// </summary>
        public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
          {
            bool sviTextoviFadeIn = false;         

            timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
            // Maps elapsed time to a factor rising from 0 to 1. For example, 0.05 s gives 0.2, and
            // anything over 0.25 s is clamped to 1 on the next line, so the final frame is fully
            // opaque.
            float colorZaPozadinu = timeOfAnimationLevelFinished / 0.25f;

            if (colorZaPozadinu > 1) colorZaPozadinu = 1;

            float alphaZaPozadinu = colorZaPozadinu;

            if (timeOfAnimationLevelFinished > 0.25f) sviTextoviFadeIn = true;

            // The background, the three ghost stars and the three stars all share one
            // grey-and-alpha value. At factor 1 this is white, so their material colours show
            // unchanged.
            levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu); 
                       
            // The points and counter texts fade with the same factor, so their final colour is
            // opaque white regardless of any colour set elsewhere.
            textLevelCompletedPoints.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedTextPoints.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedBrojNadjenihSrcaText.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedBrojNadjenihSidraText.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedBrojNadjenihSidraBroj.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);


            float uMenijuRedTextRFade;
            float uMenijuRedTextGFade;
            float uMenijuRedTextBFade;
            float uMenijuRedTextAFade;

            // The title colour is scaled by the factor in its RGB channels and by the alpha value
            // in its A channel. The two are equal here, so the result matches the times-up fade.
            uMenijuRedTextRFade = zavrsniColorNaslov.r * colorZaPozadinu;
            uMenijuRedTextGFade = zavrsniColorNaslov.g * colorZaPozadinu;
            uMenijuRedTextBFade = zavrsniColorNaslov.b * colorZaPozadinu;
            uMenijuRedTextAFade = zavrsniColorNaslov.a * alphaZaPozadinu;

            textUMeniju[0].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);
            textUMenijuSkrivenaLokacija[0].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);

            // Rows 1 to 9 fade toward the body-text colour. The visible rows 1 to 9 are emptied on
            // activation, so mainly the second set shows text here.
            for (int i = 1; i < 10; i++)
              {
               uMenijuRedTextRFade = zavrsniKolorText.r * colorZaPozadinu;
               uMenijuRedTextGFade = zavrsniKolorText.g * colorZaPozadinu;
               uMenijuRedTextBFade = zavrsniKolorText.b * colorZaPozadinu;
               uMenijuRedTextAFade = zavrsniKolorText.a * alphaZaPozadinu;

               textUMeniju[i].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);
               textUMenijuSkrivenaLokacija[i].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);


              }


            return sviTextoviFadeIn;
          }

        /// <summary>
        /// Fades in only the continue button, on the same shared timer. Call
        /// SetTimeOfAnimationLevelFinishedToZero after the panel fade-in, otherwise this returns
        /// true at once at full opacity.
        /// </summary>
        public bool LevelFadeInLevelFinishedContinueButton()
          {
            bool levelFinishedContinueButtonFadeIn = false;

            timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
            // Same 0-to-1 ramp as the panel fade-in: after 0.125 s the button is at 0.5 grey and
            // 0.5 alpha.
            float colorZaContinueButton = timeOfAnimationLevelFinished / 0.25f;

            if (colorZaContinueButton > 1) colorZaContinueButton = 1;

            float alphaZaContinueButton = colorZaContinueButton;

            if (timeOfAnimationLevelFinished > 0.25f) levelFinishedContinueButtonFadeIn = true;

            levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(colorZaContinueButton, colorZaContinueButton, colorZaContinueButton, alphaZaContinueButton);                       


            return levelFinishedContinueButtonFadeIn;
          }

        /// <summary>
        /// Fades the whole level-finished panel out, including the continue button, and returns
        /// true after 0.25 s on the shared timer. A reset is needed before it as well.
        /// </summary>
        public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
        {
            bool sviTextoviFadeOut = false;

            timeOfAnimationLevelFinished = timeOfAnimationLevelFinished + Time.deltaTime;
            // The factor falls from 1 to 0. For example, at 0.2 s it is 1 - 0.8 = 0.2, and past
            // 0.25 s it is clamped to 0.
            float colorZaPozadinu = 1 - (timeOfAnimationLevelFinished / 0.25f);

            if (colorZaPozadinu < 0) colorZaPozadinu = 0;

            float alphaZaPozadinu = colorZaPozadinu;

            if (timeOfAnimationLevelFinished > 0.25f) sviTextoviFadeOut = true;

            // This also writes to the three stars, which AktivirajLevelFinished does not activate.
            // Writing a material colour works whether or not the object is active.
            levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            // Unlike the fade-in, the fade-out includes the continue button, so the button and the
            // panel disappear in one phase.
            levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedPoints.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedTextPoints.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedBrojNadjenihSrcaText.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedBrojNadjenihSidraText.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);
            textLevelCompletedBrojNadjenihSidraBroj.color = new Color(colorZaPozadinu, colorZaPozadinu, colorZaPozadinu, alphaZaPozadinu);

            float uMenijuRedTextRFade;
            float uMenijuRedTextGFade;
            float uMenijuRedTextBFade;
            float uMenijuRedTextAFade;

            // The title and rows 1 to 9 in both text sets are faded with the same channel scaling
            // as in the fade-in, but in reverse.
            uMenijuRedTextRFade = zavrsniColorNaslov.r * colorZaPozadinu;
            uMenijuRedTextGFade = zavrsniColorNaslov.g * colorZaPozadinu;
            uMenijuRedTextBFade = zavrsniColorNaslov.b * colorZaPozadinu;
            uMenijuRedTextAFade = zavrsniColorNaslov.a * alphaZaPozadinu;

            textUMeniju[0].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);
            textUMenijuSkrivenaLokacija[0].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);

            for (int i = 1; i < 10; i++)
            {
                uMenijuRedTextRFade = zavrsniKolorText.r * colorZaPozadinu;
                uMenijuRedTextGFade = zavrsniKolorText.g * colorZaPozadinu;
                uMenijuRedTextBFade = zavrsniKolorText.b * colorZaPozadinu;
                uMenijuRedTextAFade = zavrsniKolorText.a * alphaZaPozadinu;

                textUMeniju[i].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);
                textUMenijuSkrivenaLokacija[i].color = new Color(uMenijuRedTextRFade, uMenijuRedTextGFade, uMenijuRedTextBFade, uMenijuRedTextAFade);

            }


            return sviTextoviFadeOut;
        }

        /// <summary>
        /// Shows the level-finished panel and prepares its text. stringoviZaLevelFinished must have
        /// at least 10 elements; index 1 is also copied into the points label.
        /// </summary>
        public void AktivirajLevelFinished(string[] stringoviZaLevelFinished, int fontSizeNaslov, int fontSizeText)
        {
            // The stars themselves (Predmeti, Srce, Sidro) are not activated here. Only their
            // ghost versions and the continue button are.
            levelFinishedPozadina.SetActive(true);
            levelFinishedZvezdicaPredmetiGhost.SetActive(true);
            levelFinishedZvezdicaSrceGhost.SetActive(true);
            levelFinishedZvezdicaSidroGhost.SetActive(true);
            levelFinishedContinue.SetActive(true);

            // The points counter starts at "0", and the heart and anchor counters start blank.
            textLevelCompletedPoints.text = "0";
            textLevelCompletedTextPoints.text = stringoviZaLevelFinished[1];
            textLevelCompletedBrojNadjenihSrcaText.text = string.Empty;
            textLevelCompletedBrojNadjenihSrcaBroj.text = string.Empty;
            textLevelCompletedBrojNadjenihSidraText.text = string.Empty;
            textLevelCompletedBrojNadjenihSidraBroj.text = string.Empty;

            slikaZaTextLevelCompleted.SetActive(true);
            slikaZaMenijeULevelu.SetActive(true);
            slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

            // Fills all ten rows in both text sets and sets font sizes, with the title size for
            // index 0 and the body size for the rest, as in the times-up panel.
            for (int i = 0; i < 10; i++)
            {
                textUMeniju[i].text = stringoviZaLevelFinished[i];
                textUMenijuSkrivenaLokacija[i].text = stringoviZaLevelFinished[i];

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

            // Only the first text set is then blanked for rows 1 to 9. The second set keeps every
            // string, and the title row keeps its text in both sets.
            for (int i = 1; i < 10; i++) textUMeniju[i].text = string.Empty;

            //// svi tekstovi za title
            textUMeniju[0].transform.localPosition = new Vector3(0, 210, 1);
            // Row 1 sits to the left under the title. Rows 2/3 and 4/5 form left/right pairs at x
            // -460 and +460, on lines y 65 and y 5.
            textUMeniju[1].transform.localPosition = new Vector3(-210, 125, 1);
            textUMeniju[2].transform.localPosition = new Vector3(-460, 65, 1);
            textUMeniju[3].transform.localPosition = new Vector3(460, 65, 1);
            textUMeniju[4].transform.localPosition = new Vector3(-460, 5, 1);
            textUMeniju[5].transform.localPosition = new Vector3(460, 5, 1);
            // Rows 6 to 9 are parked at the origin, because this panel lays out only rows 0 to 5.
            textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
            textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
            textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
            textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);


            // Only the title row in the second set uses POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU.
            // Rows 1 to 5 use fixed x literals, so changing that constant moves the title but not
            // these rows.
            textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 210 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(9790, 125 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(9540, 65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10460, 65 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(9540, 5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10460, 5 - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1);
            textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0, 0, 1);
            textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0, 0, 1);
            textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0, 0, 1);
            textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0, 0, 1);

        }

        /// <summary>
        /// Disables every level-finished object, including the stars that AktivirajLevelFinished
        /// does not enable. It then hides the score and time star objects up to their maximum
        /// counts and turns off the shared menu backgrounds.
        /// </summary>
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
            // zvezdicaScore and zvezdicaTime must hold at least their MAX_BROJ_ZVEZDICA counts of
            // entries, and those entries must be non-null.
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++) zvezdicaScore[i].SetActive(false);
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++) zvezdicaTime[i].SetActive(false);

            slikaZaTextLevelCompleted.SetActive(false);
            slikaZaMenijeULevelu.SetActive(false);
            slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);


        }

        /// <summary>
        /// Sets every level-finished renderer, counter text and all ten rows in both text sets to
        /// transparent black. A following fade-in then starts from nothing instead of from leftover
        /// colours.
        /// </summary>
        public void ZatamniLevelFinished()
        {
            levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);            
            levelFinishedZvezdicaPredmetiGhost.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            levelFinishedZvezdicaSrceGhost.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            levelFinishedZvezdicaSidroGhost.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            levelFinishedZvezdicaPredmeti.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            levelFinishedZvezdicaSrce.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            levelFinishedZvezdicaSidro.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

            textLevelCompletedPoints.color = new Color(0, 0, 0, 0);
            textLevelCompletedTextPoints.color = new Color(0, 0, 0, 0);
            textLevelCompletedBrojNadjenihSrcaText.color = new Color(0, 0, 0, 0);
            textLevelCompletedBrojNadjenihSrcaBroj.color = new Color(0, 0, 0, 0);
            textLevelCompletedBrojNadjenihSidraText.color = new Color(0, 0, 0, 0);
            textLevelCompletedBrojNadjenihSidraBroj.color = new Color(0, 0, 0, 0);

            for (int i = 0; i < 10; i++)
            {
                textUMeniju[i].color = new Color(0, 0, 0, 0);
                textUMenijuSkrivenaLokacija[i].color = new Color(0, 0, 0, 0);

            }

        }

      /// <summary>
      /// Resets the state read by the level-completed tally animation. The score phase starts
      /// active and the time phase starts inactive, with no points transferred yet and no star
      /// dropped yet.
      /// </summary>
      public void PostaviPocetneVrednostiPromenljivihZaAnimiranjeLevelFinished()
        {
            animiranjeUTokuIzScore = true;
            animiranjeUTokuIzTime = false;
            ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;

            // The displayed score and time start at the player's current totals. The
            // level-completed points start at 0.
            brojPoenaKojiSePrikazujuUScore = currentPlayerBrojPoena;
            vremeKojeSePrikazujeUTime = currentPlayerPreostaloVreme;

            brojPoenaIgracaLevelCompleted = 0;
            // The relaxed-mode share is always the current score. The timed-mode share is set to
            // the remaining time only when currentPlayerTimedRelaxedMode is 0; in any other mode
            // it stays 0.
            brojPoenaIgracaLevelCompletedIzRelaxedMode = currentPlayerBrojPoena;
            brojPoenaIgracaLevelCompletedIzTimedMode = 0;

            if (currentPlayerTimedRelaxedMode == 0) brojPoenaIgracaLevelCompletedIzTimedMode = currentPlayerPreostaloVreme;

            ukupanPrebaceniBrojPoena = 0;

            indexZaCekanje = 0;
            indexPoslednjeIspusteneZvezdiceScore = 0;
            indexPoslednjeIspusteneZvezdiceTime = 0;

            // Clears every frame-wait slot, that is, its wait time, in-progress flag and points to
            // transfer, so no delayed point transfer is carried over from an earlier tally.
            for (int i = 0; i < MAX_BROJ_FREJMOVA_ZA_CEKANJE; i++)
            {
                vremeCekanjaZaPrikazPoena[i] = 0;
                uTokuVremeZaCekanjeZaPrikazPoena[i] = false;
                brojPoenaKojiPrebacujemoUFrame[i] = 0;

            }

            // Each score star starts opaque, with its timer at zero, at
            // (POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X, 544), and not animating.
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
            {
                animacijaUTokuScoreLevelCompleted[i] = false;

                alphaZvezdiceIzScore[i] = 1;
                timeOfAnimationZvezdicaIzScore[i] = 0;
                trenutnaPozicijaZvezdiceIzScoreKoordinataX[i] = POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X;
                trenutnaPozicijaZvezdiceIzScoreKoordinataY[i] = 544;

            }

            // Only the first score star is shown and marked as animating. The others stay inactive
            // until other code starts them.
            zvezdicaScore[0].SetActive(true);

            animacijaUTokuScoreLevelCompleted[0] = true;

            // The time phase waits 0.1 before its first star.
            preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0.1f;

            // All score stars share the target (230, 125), and all time stars share the target
            // (280, 125).
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
            {
                krajnjaPozicijaZvezdiceIzScoreKoordinataX[i] = 230;
                krajnjaPozicijaZvezdiceIzScoreKoordinataY[i] = 125;

            }

            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED; i++)
            {
                krajnjaPozicijaZvezdiceIzTimeKoordinataX[i] = 280;
                krajnjaPozicijaZvezdiceIzTimeKoordinataY[i] = 125;

            }

            // This loop is bounded by the score-star count, so each time-star array here must hold
            // at least MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED entries. The time stars start
            // opaque at (697, 544) and are not animating.
            for (int i = 0; i < MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED; i++)
            {
                animacijaUTokuTimeLevelCompleted[i] = false;

                alphaZvezdiceIzTime[i] = 1;
                timeOfAnimationZvezdicaIzTime[i] = 0;
                trenutnaPozicijaZvezdiceIzTimeKoordinataX[i] = 697;
                trenutnaPozicijaZvezdiceIzTimeKoordinataY[i] = 544;

            }

        }

    }
