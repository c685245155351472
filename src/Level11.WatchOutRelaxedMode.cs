/*
 * Runs the in-level pop-up panels and effects for Level11, keeping each visible element paired
 * with a twin under the same name plus "SkrivenaLokacija", which is placed at the same spot
 * shifted by fixed X and Y offsets. The Watch Out and relaxed mode panels share one set of ten
 * text slots (textUMeniju and its twin array): each Aktiviraj method fills and places them, each
 * Zatamni method makes them transparent, and the fade methods bring them back over a quarter
 * second. The relaxed mode fade-in and fade-out share the timer timeOfAnimationRelaxedMode, so it
 * must be reset before each fade. The file also writes the relaxed mode choice into one character
 * of the player's save file, plays a growing and shrinking pulse where an empty spot was clicked,
 * and counts and shows the items sought in the main and hidden backgrounds.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

// ------------------------------------------------------------------------------
// 
//                                      LEVEL 11
// 
// ------------------------------------------------------------------------------ 

public partial class Level11 : MonoBehaviour {

    // ************************* WATCH OUT *************************

    public void AktivirajWatchOut(string[] stringoviZaWatchOut, int fontSizeNaslov, int fontSizeText) {

        // Each object and its twin are switched on together so both copies of the panel stay in
        // step; DeaktivirajWatchOut switches off the same four pairs.
        watchOutPozadina.SetActive(true); 
        watchOutPozadinaSkrivenaLokacija.SetActive(true);

        watchOutOK.SetActive(true); 
        watchOutOKSkrivenaLokacija.SetActive(true); 

        watchOutStrelica.SetActive(true); 
        watchOutStrelicaSkrivenaLokacija.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true); 
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);


        // stringoviZaWatchOut must hold at least ten entries, because every slot from 0 to 9 reads
        // one; slot 0 takes the title font size and slots 1 to 9 take the body size.
        for (int i=0; i<10; i++) {

            textUMeniju[i].text = stringoviZaWatchOut[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviZaWatchOut[i];

            if (i==0) { // naslov
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov; 
            }
            else { // sav drugi text osim naslova
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }
            
        }

        // Only slots 0 to 4 get real positions at X 687; rows two and four use fixed Y values (100
        // and -20), while the title and rows one and three come from constants.
        textUMeniju[0].transform.localPosition = new Vector3(687f, WATCH_OUT_NASLOV_KOORDINATA_Y, 1f); // naslov
        textUMeniju[1].transform.localPosition = new Vector3(687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y, 1f); // prvi red
        textUMeniju[2].transform.localPosition = new Vector3(687f, 100f,  1f); // drugi red
        textUMeniju[3].transform.localPosition = new Vector3(687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y, 1f); // treci red
        textUMeniju[4].transform.localPosition = new Vector3(687f, -20f, 1f);; // cetvrti red
        // Slots 5 to 9 are parked at the local origin; they still hold whatever text came in from
        // the array.
        textUMeniju[5].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno

        // Each twin sits 10000 units to the right (687 becomes 10687) and
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE lower than its main slot, so it lines up with the
        // twin of the panel.
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10687f, WATCH_OUT_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // naslov
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10687f, WATCH_OUT_PRVI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // prvi red
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10687f, 100f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // drugi red
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10687f, WATCH_OUT_TRECI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // treci red
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10687f, -20f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // cetvrti red
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno

    }

    /// <summary>
    /// Turns off the same objects AktivirajWatchOut turns on; the text slots keep their content and
    /// positions.
    /// </summary>
    public void DeaktivirajWatchOut() {

        watchOutPozadina.SetActive(false); 
        watchOutPozadinaSkrivenaLokacija.SetActive(false);

        watchOutOK.SetActive(false); 
        watchOutOKSkrivenaLokacija.SetActive(false); 

        watchOutStrelica.SetActive(false); 
        watchOutStrelicaSkrivenaLokacija.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false); 
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false);  
       
    }

    /// <summary>
    /// Sets every Watch Out sprite material and all twenty text colors to fully transparent black,
    /// so a later fade can start from nothing; slikaZaMenijeULevelu and its twin are left as they
    /// are.
    /// </summary>
    public void ZatamniWatchOut() {

        watchOutPozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutPozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        watchOutOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        watchOutStrelica.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        watchOutStrelicaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        // All ten slots are cleared here, including the parked ones at 5 to 9.
        for (int i=0; i<10; i++) {
            textUMeniju[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
        }        
    }

    /// <summary>
    /// Meant to be called once per frame while the Watch Out arrow is shown, since it advances its
    /// own timer by the frame time.
    /// </summary>
    public void AnimirajStrelicuWatchOut() {

        // timeOfAnimationStrelica is never reset here, so the bounce keeps its phase across
        // repeated openings of the panel.
        timeOfAnimationStrelica += Time.deltaTime;

        trenutnaPozicijaXWatchOutStrelica = 697f;
        // The arrow stays at X 697 and swings 20 units around Y 420, so Y runs between 400 and
        // 440; with the factor 10 inside the sine, one full swing takes about 0.63 seconds.
        trenutnaPozicijaYWatchOutStrelica = 420f + 20f * Mathf.Sin(10f * timeOfAnimationStrelica);

        watchOutStrelica.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica, 1f);
        // The twin arrow gets the same movement, shifted right by
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and down by KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE.
        watchOutStrelicaSkrivenaLokacija.transform.localPosition = new Vector3(trenutnaPozicijaXWatchOutStrelica + POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, trenutnaPozicijaYWatchOutStrelica - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f);
    }    

    // ************************* RELAXED MODE *************************

    public bool MouseOverRelaxedMode(GameObject testObject) {

        // Returns true and shows the hover sprite (entry 1 of mustraRelaxedModeOK) when testObject
        // is either copy of the OK button; on any other object it changes nothing and returns
        // false.
        bool mouseOverDugmad = false;

        if ((relaxedModeOK == testObject) // OK dugme u relaxed mode
            || (relaxedModeOKSkrivenaLokacija == testObject)
           ) {

            // Both copies take the hover sprite even when only one of them is under the pointer,
            // so the two buttons always look the same.
            relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[1].GetComponent<SpriteRenderer>().sprite;
            
            mouseOverDugmad = true;
        }    
        return mouseOverDugmad;    
    }

    /// <summary>
    /// Puts back the normal sprite (entry 0 of mustraRelaxedModeOK) on both OK copies; the caller
    /// decides when the pointer has left.
    /// </summary>
    public void MouseNotOverRelaxedMode() {
        relaxedModeOK.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
        relaxedModeOKSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when testObject is either OK button copy and 0 otherwise, so a caller can treat
    /// the result as a button number with 0 meaning no match.
    /// </summary>
    public int PritisnutoDugmeRelaxedMode(GameObject testObject) {

        int poklapanje = 0;

        if ((relaxedModeOK == testObject) // OK dugme u relaxed mode
            || (relaxedModeOKSkrivenaLokacija == testObject)
           ) {
            poklapanje = 1;
        }
        return poklapanje;
    }

    /// <summary>
    /// Must be called before each LevelFadeInRelaxedMode or LevelFadeOutRelaxedMode run; otherwise
    /// the shared timer is already past 0.25 and the fade ends on its first frame.
    /// </summary>
    public void SetTimeOfAnimationRelaxedModeToZero() {
        timeOfAnimationRelaxedMode = 0f;
    }

    /// <summary>
    /// Called once per frame; returns true once the shared timer passes 0.25 seconds, and until
    /// then raises brightness and alpha together from 0 toward 1.
    /// </summary>
    public bool LevelFadeInRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText) {

        bool animationFinished = false;

        // The timer is shared with LevelFadeOutRelaxedMode, which also adds to it.
        timeOfAnimationRelaxedMode += Time.deltaTime;
        // Brightness grows linearly over a quarter second: at 0.1 s it is 0.4, and from 0.25 s on
        // it is clamped to 1.
        float brightness = timeOfAnimationRelaxedMode / 0.25f;
        if (brightness > 1f) {
            brightness = 1f;
        }        
        float alpha = brightness;

        // The finished flag lags the clamp by one frame at most, so the frame that returns true
        // has already drawn at full brightness.
        if (timeOfAnimationRelaxedMode > 0.25f) {
            animationFinished = true;
        }

        // menjanje alpha kanala
        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);

        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);

        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);

        // The Image components under slikaZaLevelTimedRelaxedMode are looked up again on every
        // call and stored in the shared images field, so children added later are faded as well.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
            foreach (Image i in images) {
                i.color = new Color(brightness, brightness, brightness, alpha);
            }        

        float red;
        float green;
        float blue;
        float tempAlpha;

        // The target color is scaled by brightness on every channel, alpha included: a title
        // target of (1, 0.5, 0, 1) at 0.1 s gives (0.4, 0.2, 0, 0.4).
        red = zavrsniColorNaslov.r * brightness;
        green = zavrsniColorNaslov.g * brightness;
        blue = zavrsniColorNaslov.b * brightness;
        tempAlpha = zavrsniColorNaslov.a * alpha; 
        textUMeniju[0].GetComponent<Text>().color = new Color(red, green, blue, tempAlpha); // naslov
        textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(red, green, blue, tempAlpha); // naslov

        // Slots 1 to 9 all use the body color, so the parked slots fade too.
        for (int i=1; i<10; i++) {  // razlika samo za [0] 
            red = zavrsniKolorText.r * brightness;
            green = zavrsniKolorText.g * brightness;
            blue = zavrsniKolorText.b * brightness;
            tempAlpha = zavrsniKolorText.a * alpha; 
            textUMeniju[i].GetComponent<Text>().color = new Color(red, green, blue, tempAlpha);
            textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(red, green, blue, tempAlpha);
        }
        return animationFinished;
    }
    /// <summary>
    /// Mirrors LevelFadeInRelaxedMode with brightness running from 1 down to 0 over the same
    /// quarter second, and returns true once the shared timer passes 0.25.
    /// </summary>
    public bool LevelFadeOutRelaxedMode(Color zavrsniColorNaslov, Color zavrsniKolorText) {

        bool animationFinished = false;

        timeOfAnimationRelaxedMode += Time.deltaTime;
        // At 0.1 s brightness is 1 - 0.4 = 0.6; past 0.25 s the value would go negative, so it is
        // clamped to 0.
        float brightness = 1f - (timeOfAnimationRelaxedMode / 0.25f);
        if (brightness < 0f) {
            brightness = 0f;
        }
        float alpha = brightness;

        // As in the fade-in, the flag turns true on the first frame past 0.25 s, when everything
        // is already at zero.
        if (timeOfAnimationRelaxedMode > 0.25f) {
            animationFinished = true;
        }


        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);

        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);

        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);

        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
            foreach (Image i in images) {
                i.color = new Color(brightness, brightness, brightness, alpha);
            }        

        float red;
        float green;
        float blue;
        float tempAlpha;

        red = zavrsniColorNaslov.r * brightness;
        green = zavrsniColorNaslov.g * brightness;
        blue = zavrsniColorNaslov.b * brightness;
        tempAlpha = zavrsniColorNaslov.a * alpha; 
        textUMeniju[0].GetComponent<Text>().color = new Color(red, green, blue, tempAlpha);
        textUMenijuSkrivenaLokacija[0].GetComponent<Text>().color = new Color(red, green, blue, tempAlpha);

        for (int i=1; i<10; i++) {  // razlika samo za [0] 
            red = zavrsniKolorText.r * brightness;
            green = zavrsniKolorText.g * brightness;
            blue = zavrsniKolorText.b * brightness;
            tempAlpha = zavrsniKolorText.a * alpha; 
            textUMeniju[i].GetComponent<Text>().color = new Color(red, green, blue, tempAlpha);
            textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(red, green, blue, tempAlpha);
        }
        return animationFinished;
    }    

    /// <summary>
    /// Fills and places the same ten shared text slots the Watch Out panel uses, so opening one
    /// panel overwrites the text and layout of the other.
    /// </summary>
    public void AktivirajRelaxedMode(string[] stringoviRelaxedMode, int fontSizeNaslov, int fontSizeText) {

        relaxedModePozadina.SetActive(true); 
        relaxedModePozadinaSkrivenaLokacija.SetActive(true);

        relaxedModeOK.SetActive(true); 
        relaxedModeOKSkrivenaLokacija.SetActive(true); 

        // The toggle has only a twin here; the matching main control is not switched by this
        // method.
        relaxedModeToggleSkrivenaLokacija.SetActive(true); 

        slikaZaLevelTimedRelaxedMode.SetActive(true); 

        slikaZaMenijeULevelu.SetActive(true); 
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(true);

        for (int i=0; i<10; i++) {

            textUMeniju[i].text = stringoviRelaxedMode[i];
            textUMenijuSkrivenaLokacija[i].text = stringoviRelaxedMode[i];

            if (i==0) { // naslov
                textUMeniju[i].fontSize = fontSizeNaslov;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeNaslov; 
            }
            else { // sav drugi text osim naslova
                textUMeniju[i].fontSize = fontSizeText;
                textUMenijuSkrivenaLokacija[i].fontSize = fontSizeText;
            }            
        }

        // Relaxed mode uses X 517 and six real rows (slots 0 to 5), one more than Watch Out; row
        // five takes its X from a constant.
        textUMeniju[0].transform.localPosition = new Vector3(517f, RELAXED_MODE_NASLOV_KOORDINATA_Y, 1f); // naslov
        textUMeniju[1].transform.localPosition = new Vector3(517f, 200f, 1f); // prvi red
        textUMeniju[2].transform.localPosition = new Vector3(517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y, 1f); // drugi red
        textUMeniju[3].transform.localPosition = new Vector3(517f, 60f, 1f); // treci red
        textUMeniju[4].transform.localPosition = new Vector3(517f, 0f, 1f); // cetvrti red
        textUMeniju[5].transform.localPosition = new Vector3(RELAXED_MODE_PETI_RED_KOORDINATA_X, -80f, 1f); // peti red
        textUMeniju[6].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMeniju[7].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMeniju[8].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMeniju[9].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno

// druga slika
        textUMenijuSkrivenaLokacija[0].transform.localPosition = new Vector3(10517f, RELAXED_MODE_NASLOV_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // naslov
        // Twins again sit 10000 units right (517 becomes 10517) and
        // KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE lower.
        textUMenijuSkrivenaLokacija[1].transform.localPosition = new Vector3(10517f, 200f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // prvi red
        textUMenijuSkrivenaLokacija[2].transform.localPosition = new Vector3(10517f, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // drugi red
        textUMenijuSkrivenaLokacija[3].transform.localPosition = new Vector3(10517f, 60f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // treci red
        textUMenijuSkrivenaLokacija[4].transform.localPosition = new Vector3(10517f, 0f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // cetvrti red
        // The twin of row five uses the fixed X 10567 rather than the constant used by the main
        // row.
        textUMenijuSkrivenaLokacija[5].transform.localPosition = new Vector3(10567f, -80f - KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE, 1f); // peti red
        textUMenijuSkrivenaLokacija[6].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMenijuSkrivenaLokacija[7].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMenijuSkrivenaLokacija[8].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
        textUMenijuSkrivenaLokacija[9].transform.localPosition = new Vector3(0f, 0f, 1f); // prazno
    }

    /// <summary>
    /// Switches off every object AktivirajRelaxedMode switched on, including the single toggle twin
    /// and slikaZaLevelTimedRelaxedMode.
    /// </summary>
    public void DeaktivirajRelaxedMode() {

        relaxedModePozadina.SetActive(false); 
        relaxedModePozadinaSkrivenaLokacija.SetActive(false);

        relaxedModeOK.SetActive(false); 
        relaxedModeOKSkrivenaLokacija.SetActive(false); 

        relaxedModeToggleSkrivenaLokacija.SetActive(false);

        slikaZaLevelTimedRelaxedMode.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false); 
        slikaZaMenijeULeveluSkrivenaLokacija.SetActive(false); 
       
    }

    /// <summary>
    /// Makes every relaxed mode sprite, every Image under slikaZaLevelTimedRelaxedMode and all
    /// twenty text slots transparent black, the starting point LevelFadeInRelaxedMode expects.
    /// </summary>
    public void ZatamniRelaxedMode() {

        relaxedModePozadina.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModePozadinaSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        relaxedModeOK.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        relaxedModeOKSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        relaxedModeToggleSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        // The images field is refreshed here too, so it always holds the latest child list.
        images = slikaZaLevelTimedRelaxedMode.GetComponentsInChildren<Image>();
            foreach (Image i in images) {
                i.color = new Color(0f, 0f, 0f, 0f);
            }

        for (int i=0; i<10; i++) {
            textUMeniju[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
            textUMenijuSkrivenaLokacija[i].GetComponent<Text>().color = new Color(0f, 0f, 0f, 0f);
        }        


    }

    /// <summary>
    /// Does nothing until levelTimedRelaxedModeScript reports submitted; after that it copies the
    /// toggle state into currentPlayerTimedRelaxedMode as 1 for on and 0 for off.
    /// </summary>
    public void CurrentPlayerTimedRelaxedModeUpdate() {
        if (levelTimedRelaxedModeScript.submitted) { // poziva se iz OK dugmeta
            if (levelTimedRelaxedModeToggle.isOn) {
                currentPlayerTimedRelaxedMode = 1;
                // The toggle twin takes entry 1 of mustraRelaxedModeToggleSkrivenaLokacija when on
                // and entry 0 when off, matching the stored flag.
                relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[1].GetComponent<SpriteRenderer>().sprite;
            }
            else {
                currentPlayerTimedRelaxedMode = 0;
                relaxedModeToggleSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraRelaxedModeToggleSkrivenaLokacija[0].GetComponent<SpriteRenderer>().sprite;
            }
        }

    }

    /// <summary>
    /// Replaces exactly one character of the player's save file with the current relaxed mode flag
    /// and writes the whole file back.
    /// </summary>
    public void UpisiUFilePromenuModaTimedRelaxedMode(int index) {


        // activePlayerIndex is a shared field, so this call also changes which player other code
        // sees as active.
        activePlayerIndex = index;

        // 0. Read from file

        docpath = Application.persistentDataPath;
                 
        // The file name is built from index plus one: index 0 reads Player1.text in
        // Application.persistentDataPath; ReadAllText throws if the file does not exist.
        string currentFileCers = File.ReadAllText (docpath + "/" + "Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");
             
        string testCheck3 = string.Empty;

            // Characters 0 to 36 are copied unchanged, then the flag is added, then copying
            // resumes at 38, so only the character at position 37 changes and the file keeps its
            // length; the file must hold at least 38 characters.
            for (int i=0; i<37; i++) {
                testCheck3 += currentFileCers[i];
            }

            // Any value other than 0, not only 1, is saved as '1'.
            if (currentPlayerTimedRelaxedMode == 0) {
                testCheck3 += '0';
            }
            else {
                testCheck3 += '1'; //zapisuje TRuE za toggle on
            }

            // Everything after position 37 is kept in order; the string grows one character at a
            // time, so the cost rises with file length.
            for (int i=38; i<currentFileCers.Length; i++) {
                testCheck3 += currentFileCers[i];
            }

        // Write the file with some new content
        File.WriteAllText (docpath + "/" + "Player" + System.Convert.ToString(activePlayerIndex+1) + ".text", testCheck3); 

    }



    // ************************* ANIMATION KLIK U PRAZNO PROMENA BOJE POZADINE *************************

    public void PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno() {
        // Restarts the pulse from zero and marks it running; AnimirajKlikUPrazno does nothing
        // while animacijaUTokuKlikUPrazno is false.
        timeOfAnimationKlikUPrazno = 0f;
        animacijaUTokuKlikUPrazno = true;

        klikUPrazno.SetActive(true);
        // The mouse position is turned into world coordinates through the main camera and then
        // used as the marker's local position, so this lines up only when the marker's parent sits
        // at the world origin.
        Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition); // Converting camera coordinates to World Coordinates
        klikUPraznoKoordinataX = mousePos.x;
        klikUPraznoKoordinataY = mousePos.y;
        klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
        klikUPrazno.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        // The twin marker is placed only while the hidden background is shown, using its own
        // camera so it lands under the same pointer position in that view.
        if (skrivenaPozadinaAktivna) {
            klikUPraznoSkriveneLokacije.SetActive(true);
            Vector3 mousePos2 = kameraZaSkrivenuPozadinu.ScreenToWorldPoint(Input.mousePosition); // Converting camera coordinates to World Coordinates
            klikUPraznoSkriveneLokacijeKoordinataX = mousePos2.x;
            klikUPraznoSkriveneLokacijeKoordinataY = mousePos2.y;
            klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
            klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
    }    

    /// <summary>
    /// Called once per frame; while running, it drives both size and brightness of the markers
    /// along half a sine wave and switches both off once the set duration has passed.
    /// </summary>
    public void AnimirajKlikUPrazno() {

        if (animacijaUTokuKlikUPrazno) {

            timeOfAnimationKlikUPrazno += Time.deltaTime;
            // brightness = sin(pi * t / T) with T = UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO: at t =
            // T/6 it is 0.5, at T/2 it peaks at 1, and near T it drops back toward 0; the clamp
            // guards the slight negative values just past T.
            float brightness = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (brightness < 0f) {
                brightness = 0f;
            }
            float alpha = brightness;
            float scale = Mathf.Sin(3.14159f * timeOfAnimationKlikUPrazno / UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO);
            if (scale < 0f) {
                scale = 0f;
            }

            
            // Once the time passes T, both markers are hidden and the timer reset; the last frame
            // therefore draws nothing rather than a zero-size marker.
            if (timeOfAnimationKlikUPrazno > UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO) {
                animacijaUTokuKlikUPrazno = false;
                timeOfAnimationKlikUPrazno = 0f;
                klikUPrazno.SetActive(false);
                klikUPraznoSkriveneLokacije.SetActive(false);
            } else {
                // Position is set again each frame from the stored coordinates, and scale equals
                // brightness, so the marker grows and fades in, then shrinks and fades out.
                klikUPrazno.transform.localPosition = new Vector3(klikUPraznoKoordinataX, klikUPraznoKoordinataY, 0f);
                klikUPrazno.transform.localScale = new Vector3(scale, scale, 1f);
                klikUPrazno.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);
                
                klikUPraznoSkriveneLokacije.transform.localPosition = new Vector3(klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY, 0f);
                klikUPraznoSkriveneLokacije.transform.localScale = new Vector3(scale, scale, 1f);
                klikUPraznoSkriveneLokacije.GetComponent<Renderer>().material.color = new Color(brightness, brightness, brightness, alpha);
            }
        }
    }

    /// <summary>
    /// Ends the pulse at once and hides both markers; the timer is not reset here, which
    /// PostaviPocetneVrednostiZaAnimiranjeKlikaUPrazno does on the next start.
    /// </summary>
    public void NasilnoOkoncajKlikUPrazno() {
        animacijaUTokuKlikUPrazno = false;
        klikUPrazno.SetActive(false);
        klikUPraznoSkriveneLokacije.SetActive(false);
    }

    // ************************* SKRIVENA POZADINA *************************

    public int TrenutniBrojSkrivenihPredmetaUGlavnojPozadini() {
        int brojac = 0; 
        // Items 0 to 29 belong to the main background; one counts when it is sought (flag 1) and
        // not yet found (flag 0).
        for (int i=0; i<30; i++) {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                brojac++;
            }
        }
        return brojac;
    }

    /// <summary>
    /// Same test as the main count, over items 30 to 39, which belong to the hidden background.
    /// </summary>
    public int TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() {
        int brojac = 0; 
        for (int i=30; i<40; i++) {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                brojac++;
            }
        }
        return brojac;
    }
    /// <summary>
    /// Returns true when at least one of items 30 to 39 is sought and not found, the same result as
    /// TrenutniBrojSkrivenihPredmetaUSkrivenojPozadini() &gt; 0.
    /// </summary>
    public bool PostojiSkriveniPredmetUSkrivenojPozadini() {
        bool bilJedan = false; 
        for (int i=30; i<40; i++) {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                bilJedan = true;
            }
        }
        return bilJedan;
    }
    /// <summary>
    /// Resets the fade timer and stores the current position of the way into the hidden background
    /// as the point the hidden view will open from.
    /// </summary>
    public void SkrivenaPozadinaSetTimeOfAnimationFadeInToZero() {
        timeOfAnimationFadeInSkrivenaPozadina = 0f;
        pocetnaPozicijaXSkrivenePozadine = aktuelnaPozicijaXPortaDoSkrivenePozadine;
        pocetnaPozicijaYSkrivenePozadine = aktuelnaPozicijaYPortaDoSkrivenePozadine;
    }

    /// <summary>
    /// Moves the hidden background camera to its fixed spot and shrinks its viewport to zero width
    /// and height, so nothing of that view shows until the viewport is widened again.
    /// </summary>
    public void SkrivenaPozadinaScaleToZero() {

        kameraZaSkrivenuPozadinu.transform.localPosition = new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU, 0f, -10f);

        // The start point is turned into normalized viewport coordinates by adding an offset and
        // dividing by the screen size, so 0 to 1 spans the screen.
        float rectX = (pocetnaPozicijaXSkrivenePozadine + SIRINA_SKRIVENE_POZADINE) / SIRINA_EKRANA;
        float rectY = (pocetnaPozicijaYSkrivenePozadine + 576f) / VISINA_EKRANA;
        kameraZaSkrivenuPozadinu.rect = new Rect(rectX, rectY, 0f, 0f);   
    }

    /// <summary>
    /// Shows the hidden background with its frame and decides, for each of items 30 to 39, which
    /// item object is visible and whether its cheat circle is shown.
    /// </summary>
    public void SkrivenaPozadinaAktiviraj(bool cheatOn) {

        skrivenaPozadina.SetActive(true);

        okvirSkrivenePozadine.SetActive(true);
        
        // predmetiCeli is switched off for all ten, whatever branch runs.
        for (int i=30; i<40; i++) {
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                    predmeti[i].SetActive(true); 
                    predmetiCeli[i].SetActive(false);
            }
            else {
                predmeti[i].SetActive(false);
                predmetiCeli[i].SetActive(false);
            }
            // This runs after the first test, so items that are not sought end up visible: sought
            // and not found shows, sought and found hides, not sought shows.
            if (currentPlayerDaLiSeTraziDatiPredmet[i] == 0) {
                predmeti[i].SetActive(true); 
                predmetiCeli[i].SetActive(false);               
            }
            krugZaVaranje[i].SetActive(false); 

            // With cheatOn, a circle is shown only for an item that is sought, not found and
            // listed among the first six entries of nizIndexaDaLiSeTraziDatiPredmet.
            if (cheatOn && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
                for (int j=0; j<6; j++) {
                    if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
                        krugZaVaranje[i].SetActive(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Hides the hidden background, its frame and every item object and cheat circle for 30 to 39;
    /// cheatOn is not read here.
    /// </summary>
    public void SkrivenaPozadinaDeaktiviraj(bool cheatOn) {

        skrivenaPozadina.SetActive(false);

        okvirSkrivenePozadine.SetActive(false);
        
        for (int i=30; i<40; i++) {
            predmeti[i].SetActive(false); 
            predmetiCeli[i].SetActive(false);
            krugZaVaranje[i].SetActive(false); 
        }
    }    
            
}
