/*
 * Drives two in-level overlay pages that share one set of text rows (textUMeniju) and one backdrop
 * image: a two-button skip page and a one-button first-level explanation page. It also has helpers
 * for score text and for the per-player save file. Each page follows the same cycle: Aktiviraj*
 * turns its objects on and fills and positions the rows, the matching timer is reset, LevelFadeIn*
 * or LevelFadeOut* is called once per frame until it returns true, and Deaktiviraj* turns the
 * objects off. Hover and click methods compare a hit GameObject with the page's buttons and swap
 * sprites from the mustra* arrays. The save helpers read Player<n>.text from
 * Application.persistentDataPath as a string of single-character flags and rewrite it with one
 * position changed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class MiniGame05 : MonoBehaviour
{

    //**************************************
    //*************************************
    //***********stranica skipa 
    //***********stranica skipa zavrsetak
    //****kreiranje stranice skip, levo dugme je Skip, desno je Resume. mustraSkipSkip i mustraSkipResume su mustre za dugme Skip i dugme Resume
    //***********
    //*************izgled objasnjenje prvi nivo
    //*************izgled objasnjenje prvi nivo zavrsetak




    public bool MouseOverSkip(GameObject xxx)
    {
        // Stays false when xxx is neither button, and in that case neither sprite is touched;
        // restoring both buttons is left to MouseNotOverSkip.
        bool bbb = false;
        if (skipSkip == xxx)
        {
            // Index 1 of each mustra array is the highlighted sprite and index 0 the normal one;
            // highlighting Skip also resets Resume, so only one button is lit when the pointer
            // moves straight from one to the other.
            skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[1].GetComponent<SpriteRenderer>().sprite;
            skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite;

            bbb = true;
        }
        if (skipResume == xxx)
        {
            skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite;
            skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[1].GetComponent<SpriteRenderer>().sprite;
            bbb = true;
        }
        return bbb;

    }


    public void MouseNotOverSkip() //kada je debug mouse pointer ugasen necu nikad da ga setujem za GameObject nego za SpriteRenderer moram da dam odmah sliku koja je neaktivna kada skip stavim u aktivan mod a da se pri tom ne pomera misem, isto vazi za resume dugme
    {
        // Both buttons go back to sprite index 0, the same state MouseOverSkip gives the button
        // that is not hovered.
        skipSkip.GetComponent<SpriteRenderer>().sprite = mustraSkipSkip[0].GetComponent<SpriteRenderer>().sprite;
        skipResume.GetComponent<SpriteRenderer>().sprite = mustraSkipResume[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PritisnutoDugmeSkip(GameObject xxx) //imamo 2 dugmeta jedno je skip drugo je resume, levo je skip desno je resume,  ovde dobijamo podatak koje dugme je pritisnuto
    {
        // 0 means xxx was neither button, so any non-zero result is a click on the skip page.
        int broj = 0;
        if (skipSkip == xxx)
        {
            broj = 1;
        }
        if (skipResume == xxx)
        {
            broj = 2;
        }
        return broj;
    }


    /// <summary>
    /// Must run before each fade-in and fade-out of the skip page, because both fades advance the
    /// same timeOfAnimationSkip; without it a fade-out started right after a finished fade-in would
    /// already be past 0.25 s and jump straight to hidden.
    /// </summary>
    public void SetTimeOfAnimationSkipToZero() //za animaciju stranice skipa
    {
        timeOfAnimationSkip = 0.0f;
    }


    public bool LevelFadeInSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zavrseno = false;
        // Called once per frame; the timer grows by the frame time and the fade lasts 0.25 s.
        // Example: 0.1 s after the reset vreme is 0.1 / 0.25 = 0.4.
        timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
        float vreme = timeOfAnimationSkip / 0.25f;
        if (vreme > 1.0f)
        {
            vreme = 1.0f;
        }
        // Completion is tested on the raw timer with a strict >, so a frame landing exactly on
        // 0.25 draws full colour but still returns false; the next frame returns true.
        if (timeOfAnimationSkip > 0.25f)
        {
            zavrseno = true;
        }
        float vreme2 = vreme;
        // Sprite materials are tinted from transparent black up to opaque white, so a sprite shows
        // its own colours fully only at vreme 1; at 0.4 the tint is (0.4, 0.4, 0.4, 0.4).
        skipPozadina.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        skipSkip.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        skipResume.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        // Every channel of the title colour, alpha included, is scaled by vreme: a white title at
        // vreme 0.4 becomes (0.4, 0.4, 0.4, 0.4).
        float redNaslov = zavrsniColorNaslov.r * vreme;
        float greenNaslov = zavrsniColorNaslov.g * vreme;
        float blueNaslov = zavrsniColorNaslov.b * vreme;
        float alphaNaslov = zavrsniColorNaslov.a * vreme;
        textUMeniju[0].color = new Color(redNaslov, greenNaslov, blueNaslov, alphaNaslov);
        // Row 0 is the title; every row from 1 up to UKUPAN_BROJ_REDOVA_U_MENIJU - 1 gets the body
        // colour, including rows whose text is empty.
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            float red = zavrsniKolorText.r * vreme;
            float green = zavrsniKolorText.g * vreme;
            float blue = zavrsniKolorText.b * vreme;
            float alpha = zavrsniKolorText.a * vreme;
            textUMeniju[i].color = new Color(red, green, blue, alpha);
        }
        return zavrseno;
    }


    public bool LevelFadeOutSkip(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zavrseno = false;
        timeOfAnimationSkip = timeOfAnimationSkip + Time.deltaTime;
        // Mirror of the fade-in: vreme falls from 1 to 0 over 0.25 s and is clamped at 0. Example:
        // 0.2 s after the reset vreme is 1 - 0.8 = 0.2.
        float vreme = 1.0f - timeOfAnimationSkip / 0.25f;
        if (vreme < 0.0f)
        {
            vreme = 0.0f;
        }
        if (timeOfAnimationSkip > 0.25f)
        {
            zavrseno = true;
        }
        float vreme2 = vreme;
        // At vreme 0 every element ends as transparent black, the same state ZatamniSkip sets in
        // one step.
        skipPozadina.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        skipSkip.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        skipResume.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        float redNaslov = zavrsniColorNaslov.r * vreme;
        float greenNaslov = zavrsniColorNaslov.g * vreme;
        float blueNaslov = zavrsniColorNaslov.b * vreme;
        float alphaNaslov = zavrsniColorNaslov.a * vreme;
        textUMeniju[0].color = new Color(redNaslov, greenNaslov, blueNaslov, alphaNaslov);
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            float red = zavrsniKolorText.r * vreme;
            float green = zavrsniKolorText.g * vreme;
            float blue = zavrsniKolorText.b * vreme;
            float alpha = zavrsniKolorText.a * vreme;
            textUMeniju[i].color = new Color(red, green, blue, alpha);
        }
        return zavrseno;
    }


    public void AktivirajSkip(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)//poslednji parametar za BAZA_TEKSTA
    {
        // slikaZaMenijeULevelu is also switched by the explanation page, so the two pages share it
        // and deactivating either one hides it.
        skipPozadina.SetActive(true);
        skipSkip.SetActive(true);
        skipResume.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        // stringoviZaTimesUp needs at least UKUPAN_BROJ_REDOVA_U_MENIJU entries, since each row
        // reads its own index; row 0 takes fontSizeNaslov and the rest fontSizeText.
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaTimesUp[i];
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
            }
        }
        // textUMeniju is shared with the explanation page, so positions are set again on each
        // activation; rows 0 to 9 are addressed by index, so the array needs at least ten entries,
        // and rows 4 to 9 are parked at the local origin.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, SKIP_MENI_NASLOV_KOORDINATA_Y, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, SKIP_MENI_PRVI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, SKIP_MENI_DRUGI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, 10.0f, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        
    }


    public void DeaktivirajSkip()
    {
        // Only the objects are hidden; the text rows keep their strings, sizes and colours.
        skipPozadina.SetActive(false);
        skipSkip.SetActive(false);
        skipResume.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
        
    }


    public void ZatamniSkip()
    {
        // Transparent black is the colour the fade-in produces at time zero, so a fade-in that
        // follows starts without a visible jump.
        skipPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        skipSkip.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        skipResume.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    public void UpisiUFilePromenuModaTimedRelaxedMode(int index)//na promenu moda u timedRelaxedMode izvrsava se desk test 37 fajla PlayerX.text, upisuje se u taj fajl da je pritisnuto dugme
    {
        // activePlayerIndex and docpath keep these values after the call.
        activePlayerIndex = index;
        docpath = Application.persistentDataPath;
        // Index 0 maps to Player1.text, index 1 to Player2.text and so on; the file must hold at
        // least 37 characters or staroStanje[i] throws in the copy loop.
        string staroStanje = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        string novoStanje = "";
        for (int i = 0; i < 37; i++)
        {
            novoStanje = novoStanje + staroStanje[i];
        }
        // Only the value 0 is stored as '0'; any other value of currentPlayerTimedRelaxedMode, not
        // just 1, is stored as '1'.
        if (currentPlayerTimedRelaxedMode == 0)//previsnu se postavi br 0 staje ide u relaxed mode a kada je br 1 staje je u timed mode
        {
            novoStanje = novoStanje + '0';
        }
        else
        {
            novoStanje = novoStanje + '1';
        }
        // Position 37 is skipped here because the loops above already wrote its new flag, so for
        // files longer than 37 characters the rebuilt string has the same length.
        for (int i = 38; i < staroStanje.Length; i++)
        {
            novoStanje = novoStanje + staroStanje[i];
        }
        // WriteAllText replaces the whole file, so the rebuilt string has to carry every other
        // flag unchanged.
        System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", novoStanje);
    }


    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // Scores of 999 or less leave textScore untouched; larger scores are split so that the
        // thousands part comes first, followed by stringZaLokalizacijuHiljada and the lower
        // digits, e.g. 12345 gives brojHiljada 12.
        if (brojPoena > 999)
        {
            int brojHiljada = brojPoena / 1000;
            brojPoena = brojPoena % 1000;
            int brojStotina = brojPoena / MAX_BROJ_ZVEZDICA_PO_POENU;
            brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_PO_POENU;
            int brojDesetica = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int brojJedinica = brojPoena;
            textScore.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);
        }
    }


    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        // Same split as LokalizujPrikazTextScore, written to textLevelCompletedPoints; scores
        // under 1000 leave that text unchanged.
        if (brojPoena > 999)
        {
            int brojHiljada = brojPoena / 1000;
            brojPoena = brojPoena % 1000;
            int brojStotina = brojPoena / MAX_BROJ_ZVEZDICA_PO_POENU;
            brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_PO_POENU;
            int brojDesetica = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int brojJedinica = brojPoena;
            textLevelCompletedPoints.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);
        }
    }



    public bool ObjasnjenoUputstvoZaPrviNivo(int index) //da li je igrac procitao objasnjenje o ovom levelu ili ne, ako je objasnjenje precitano pocetak levela se preskace
    {
        bool precitao = false;
        activePlayerIndex = index;
        docpath = Application.persistentDataPath;
        string staroStanje = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        // Only the character '0' at index 10 means unread; any other character counts as read.
        // Index 10 is the position PostaviUFajluDaJeObjasnjenPrviNivo sets to '1', and the file
        // needs at least 11 characters.
        if (staroStanje[10] == '0')
        {
            precitao = false;
        }
        else
        {
            precitao = true;
        }
        return precitao;
    }


    public bool MouseOverObjasnjenjePrviNivo(GameObject xxx)
    {
        // Only one button exists, so no other sprite needs resetting; leaving the button relies on
        // MouseNotOverObjasnjenjePrviNivo.
        bool bbb = false;
        if (objasnjenjePrviNivoOK == xxx)
        {
            objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[1].GetComponent<SpriteRenderer>().sprite;
            bbb = true;
        }
        return bbb;
    }


    public void MouseNotOverObjasnjenjePrviNivo() //kada je debug mouse pointer ugasen necu nikad da ga setujem za GameObject nego za SpriteRenderer moram da dam odmah sliku koja je neaktivna kada objasnjenjePrviNivo stavim u aktivan mod a da se pri tom ne pomera misem
    {
        objasnjenjePrviNivoOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenjePrviNivoOK[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PritisnutoDugmeObjasnjenjePrviNivo(GameObject xxx)//ovde dobijamo podatak koje dugme je pritisnuto
    {
        // Returns 1 for the OK button and 0 for any other object.
        int broj = 0;
        if (objasnjenjePrviNivoOK == xxx)
        {
            broj = 1;
        }
        return broj;
    }


    /// <summary>
    /// Resets the timer shared by the explanation page's fade-in and fade-out; it must run before
    /// each fade for the same reason as SetTimeOfAnimationSkipToZero.
    /// </summary>
    public void SetTimeOfAnimationObjasnjenjePrviNivoToZero() //za animaciju stranice objasnjenjePrviNivoa
    {
        timeOfAnimationObjasnjenjePrviNivo = 0.0f;
    }


    public bool LevelFadeInObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zavrseno = false;
        // Same 0.25 s ramp and completion rule as LevelFadeInSkip, applied to the explanation
        // background, its OK button and the shared text rows.
        timeOfAnimationObjasnjenjePrviNivo = timeOfAnimationObjasnjenjePrviNivo + Time.deltaTime;
        float vreme = timeOfAnimationObjasnjenjePrviNivo / 0.25f;
        if (vreme > 1.0f)
        {
            vreme = 1.0f;
        }
        if (timeOfAnimationObjasnjenjePrviNivo > 0.25f)
        {
            zavrseno = true;
        }
        float vreme2 = vreme;
        objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        float redNaslov = zavrsniColorNaslov.r * vreme;
        float greenNaslov = zavrsniColorNaslov.g * vreme;
        float blueNaslov = zavrsniColorNaslov.b * vreme;
        // Alpha uses vreme2, which equals vreme, so every channel is scaled alike: 0.05 s after
        // the reset all are multiplied by 0.2.
        float alphaNaslov = zavrsniColorNaslov.a * vreme2;
        textUMeniju[0].color = new Color(redNaslov, greenNaslov, blueNaslov, alphaNaslov);
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            float red = zavrsniKolorText.r * vreme;
            float green = zavrsniKolorText.g * vreme;
            float blue = zavrsniKolorText.b * vreme;
            float alpha = zavrsniKolorText.a * vreme2;
            textUMeniju[i].color = new Color(red, green, blue, alpha);
        }
        return zavrseno;
    }


    public bool LevelFadeOutObjasnjenjePrviNivo(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zavrseno = false;
        timeOfAnimationObjasnjenjePrviNivo = timeOfAnimationObjasnjenjePrviNivo + Time.deltaTime;
        // Falls from 1 to 0 over 0.25 s and is clamped at 0; e.g. 0.05 s after the reset vreme is
        // 0.8.
        float vreme = 1.0f - timeOfAnimationObjasnjenjePrviNivo / 0.25f;
        if (vreme < 0.0f)
        {
            vreme = 0.0f;
        }
        if (timeOfAnimationObjasnjenjePrviNivo > 0.25f)
        {
            zavrseno = true;
        }
        float vreme2 = vreme;
        objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(vreme, vreme, vreme, vreme2);
        float redNaslov = zavrsniColorNaslov.r * vreme;
        float greenNaslov = zavrsniColorNaslov.g * vreme;
        float blueNaslov = zavrsniColorNaslov.b * vreme;
        float alphaNaslov = zavrsniColorNaslov.a * vreme2;
        textUMeniju[0].color = new Color(redNaslov, greenNaslov, blueNaslov, alphaNaslov);
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            float red = zavrsniKolorText.r * vreme;
            float green = zavrsniKolorText.g * vreme;
            float blue = zavrsniKolorText.b * vreme;
            float alpha = zavrsniKolorText.a * vreme2;
            textUMeniju[i].color = new Color(red, green, blue, alpha);
        }
        return zavrseno;
    }


    /// <summary>
    /// Like AktivirajSkip but with one button; stringoviZaObjasnjenjePrviNivo needs at least
    /// UKUPAN_BROJ_REDOVA_U_MENIJU entries.
    /// </summary>
    public void AktivirajObjasnjenjePrviNivo(string[] stringoviZaObjasnjenjePrviNivo, int fontSizeNaslov, int fontSizeText)//poslednji parametar za BAZA_TEKSTA
    {
        objasnjenjePrviNivoPozadina.SetActive(true);
        objasnjenjePrviNivoOK.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaObjasnjenjePrviNivo[i];
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
            }
        }
        // These positions overwrite whatever the skip page last set: title at y 180, rows 1 and 3
        // at their constants, row 2 at y 20, rows 4 to 9 at the origin.
        textUMeniju[0].transform.localPosition = new Vector3(0.0f, 180.0f, 1.0f);
        textUMeniju[1].transform.localPosition = new Vector3(0.0f, OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[2].transform.localPosition = new Vector3(0.0f, 20.0f, 1.0f);
        textUMeniju[3].transform.localPosition = new Vector3(0.0f, OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y, 1.0f);
        textUMeniju[4].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[5].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[6].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[7].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[8].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
        textUMeniju[9].transform.localPosition = new Vector3(0.0f, 0.0f, 1.0f);
    }


    public void DeaktivirajObjasnjenjePrviNivo()
    {
        // Hides the same slikaZaMenijeULevelu that the skip page uses.
        objasnjenjePrviNivoPozadina.SetActive(false);
        objasnjenjePrviNivoOK.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
       
    }


    public void ZatamniObjasnjenjePrviNivo()
    {
        // Transparent black matches the fade-in's colour at time zero, so the page can be shown
        // again from fully hidden.
        objasnjenjePrviNivoPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        objasnjenjePrviNivoOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }


    public void PostaviUFajluDaJeObjasnjenPrviNivo(int index)//igrac je dobro procitao objasnjenje za ovaj level, ovo mu se upisuje u fajl da nebi morao drugi put da procitao jer je vec odigrao slicnu miniigru
    {
        activePlayerIndex = index;
        docpath = Application.persistentDataPath;
        // Characters 0 to 9 are copied one by one, index 10 becomes '1', and the rest from 11 on
        // are copied, so the length is unchanged; a file of eleven '0' characters comes back as
        // ten '0' followed by '1'.
        string staroStanje = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        string novoStanje = "";
        novoStanje = novoStanje + staroStanje[0];
        novoStanje = novoStanje + staroStanje[1];
        novoStanje = novoStanje + staroStanje[2];
        novoStanje = novoStanje + staroStanje[3];
        novoStanje = novoStanje + staroStanje[4];
        novoStanje = novoStanje + staroStanje[5];
        novoStanje = novoStanje + staroStanje[6];
        novoStanje = novoStanje + staroStanje[7];
        novoStanje = novoStanje + staroStanje[8];
        novoStanje = novoStanje + staroStanje[9];
        novoStanje = novoStanje + '1';
        for (int i = 11; i < staroStanje.Length; i++)
        {
            novoStanje = novoStanje + staroStanje[i];
        }
        // After this write ObjasnjenoUputstvoZaPrviNivo returns true for the same index, since it
        // reads the same position.
        System.IO.File.WriteAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text", novoStanje);
    }

}
