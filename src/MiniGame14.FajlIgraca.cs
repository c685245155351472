/*
 * Keeps a player's progress in a fixed-position text file under the persistent data path, and
 * drives three in-level dialogs: leaving the current level, time running out and level finished.
 * UpdateFileOAktivnomIgracuSkip rewrites the file for a skipped level by copying most characters
 * in place and writing new digits at set positions. UzmiPodatkeOProgresuIgracaIzFajla and
 * UzmiPodatkeOTimedRelaxedMode decode digits from those positions into fields and the mode toggle.
 * All three pick the file from activePlayerIndex, which ProslediIndexAktivnogIgraca sets. Each
 * dialog follows the same order: Aktiviraj shows its objects and fills textUMeniju, a fade method
 * is called every frame until it returns true, the hover and press methods map the pointed object
 * to a sprite or a result code, and Deaktiviraj hides it.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;

public partial class MiniGame14 : MonoBehaviour
{
    // metod za updatovanje fajla o aktivnom igracu kada se preskoci level
    public void UpdateFileOAktivnomIgracuSkip(int index)
    {
        

        // Builds the whole new content in tempString so its layout matches the old file character
        // for character, then overwrites the file in one write. The file must hold at least 3000
        // characters or an IndexOutOfRangeException is thrown before anything is written, and a
        // missing file throws FileNotFoundException from File.ReadAllText.
        string linijaPlayeraIzTexta;
        // The new content starts with the fixed two characters A2 at positions 0 and 1, whatever
        // the file had there.
        string tempString = "A2";
        docpath = Application.persistentDataPath;


        // Player files are numbered from 1, so activePlayerIndex 0 reads Player1.text.
        linijaPlayeraIzTexta = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        // Positions 2 to 19 are copied unchanged.
        for (int i = 2; i < 20; i++)
        {
            tempString = tempString + linijaPlayeraIzTexta[i];
        }

        // trazim level
        int brojHiljada, brojStotina, brojDesetica;

        int neigraniNivo;
        neigraniNivo = brojLevela;

        // Despite the names, this splits brojLevela into hundreds, tens and units: 57 gives 0, 5
        // and 7. brojLevela must stay below 1000, or the first part becomes two characters and
        // shifts every later position by one.
        brojHiljada = neigraniNivo / (100);
        neigraniNivo = neigraniNivo % (100);
        brojStotina = neigraniNivo / (10);
        neigraniNivo = neigraniNivo % (10);
        brojDesetica = neigraniNivo;


        // Positions 20 to 22 hold a three-digit level number, and the larger of it and brojLevela
        // is kept. With brojLevela 7, a stored 012 stays 012 and a stored 005 becomes 007; an
        // equal value is rewritten with the same digits.
        int procitanBrojIzFajla = 100 * (linijaPlayeraIzTexta[20] - '0') + 10 * (linijaPlayeraIzTexta[21] - '0') + (linijaPlayeraIzTexta[22] - '0');
        if (procitanBrojIzFajla > brojLevela)
        {
            tempString = tempString + linijaPlayeraIzTexta[20];
            tempString = tempString + linijaPlayeraIzTexta[21];
            tempString = tempString + linijaPlayeraIzTexta[22];
        }
        else
        { // pisem broj
            tempString = tempString + System.Convert.ToString(brojHiljada);
            tempString = tempString + System.Convert.ToString(brojStotina);
            tempString = tempString + System.Convert.ToString(brojDesetica);
        }

        // trazim broj neigrajnog nivoa
        neigraniNivo = brojLevela;

        brojHiljada = neigraniNivo / (100);
        neigraniNivo = neigraniNivo % (100);
        brojStotina = neigraniNivo / (10);
        neigraniNivo = neigraniNivo % (10);
        brojDesetica = neigraniNivo;

        // i sada da ga smestim
        tempString = tempString + "0";
        // Together these write ten zeros at positions 23 to 32. The reader takes positions 26 to
        // 32 as the starting point count, so after a skip the level starts from zero points.
        tempString = tempString + "0";
        tempString = tempString + "0";
        tempString = tempString + "0000000";


        // deo koji se tice timed mode
        int ukupnoVreme = UKUPNO_VREME_IGRANJA_TIMED_MODE;
        // Encodes UKUPNO_VREME_IGRANJA_TIMED_MODE seconds as four digits (minutes tens, minutes
        // units, seconds tens, seconds units) at positions 33 to 36. For 150 s, minutes are 2 and
        // seconds 30, so the file gets 0230, which the reader turns back into 60*2 + 10*3 = 150. A
        // total of 6000 s or more gives a two-character first part and shifts the layout.
        int sekunde, minuti, desetineSekundi;
        sekunde = ukupnoVreme % 60;
        minuti = ukupnoVreme / 60;
        brojHiljada = minuti / 10;
        minuti = minuti % 10;
        brojStotina = minuti;
        desetineSekundi = sekunde / 10;
        sekunde = sekunde % 10;
        brojDesetica = sekunde;




        tempString = tempString + System.Convert.ToString(brojHiljada);
        tempString = tempString + System.Convert.ToString(brojStotina);
        tempString = tempString + System.Convert.ToString(desetineSekundi);
        tempString = tempString + System.Convert.ToString(brojDesetica);

        // Position 37 takes the current mode as a single digit, so the value must be 0 to 9. The
        // reader treats 0 as off and any other digit as on.
        brojHiljada = currentPlayerTimedRelaxedMode;
        tempString = tempString + System.Convert.ToString(brojHiljada);


        // deo koji se tice poslovnog nivoa
        tempString = tempString + linijaPlayeraIzTexta[38]; // 38
        // Positions 38 to 40 are copied. Positions 41 to 43 then get brojLevela in the same
        // three-digit form, this time without comparing it to the stored value.
        tempString = tempString + linijaPlayeraIzTexta[39];
        tempString = tempString + linijaPlayeraIzTexta[40];

        neigraniNivo = brojLevela;

        brojHiljada = neigraniNivo / (100);
        neigraniNivo = neigraniNivo % (100);
        brojStotina = neigraniNivo / (10);
        neigraniNivo = neigraniNivo % (10);
        brojDesetica = neigraniNivo;
        tempString = tempString + System.Convert.ToString(brojHiljada);
        tempString = tempString + System.Convert.ToString(brojStotina);
        tempString = tempString + System.Convert.ToString(brojDesetica);



        // deo koji se tice preostalih nivoa
        for (int i = 44; i < 100; i++)
        {
            // From here on every block is copied to the same positions. The only characters that
            // can change are therefore 0, 1, 20 to 37 and 41 to 43.
            tempString = tempString + linijaPlayeraIzTexta[i];
        }


        // deo koji se tice preostalog poena
        for (int i = 100; i < 200; i++)
        {
            tempString = tempString + linijaPlayeraIzTexta[i];
        }




        // deo koji se tice matrice elemenata
        for (int i = 0; i < 360; i++)
        {
            // Positions 200 to 559 are copied unchanged.
            tempString = tempString + linijaPlayeraIzTexta[200 + i];
        }


        // deo koji se tice kog broja su osvojene zvezdice
        for (int i = 560; i < 1000; i++)
        {
            tempString = tempString + linijaPlayeraIzTexta[i];
        }


        // ovo dole samo za dinamicke promenljive
        // deo koji se tice koliko je vremena preostalo za tog igraca u timed rel modu
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i++)
        {
            // Copies UKUPNO_BROJ_NIVOA ten-character records starting at position 1000. The output
            // keeps the old positions only while 1000 + 10 * UKUPAN_BROJ_NIVOA equals 2200, where
            // the next loop resumes reading; for example, 120 levels end exactly at 2199.
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i];
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i + 1];
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i + 2];
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i + 3];
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i + 4];
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i + 5];
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i + 6];
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i + 7];
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i + 8];
            tempString = tempString + linijaPlayeraIzTexta[1000 + 10 * i + 9];
        }


        // deo koji se tice nizova elemenata koji se traze
        for (int i = 2200; i < 3000; i++)
        {
            tempString = tempString + linijaPlayeraIzTexta[i];
        }



        // The tail from position 3000 to the end is copied whatever its length. This preserves the
        // element matrix and the searched-sequence data that UzmiPodatkeOProgresuIgracaIzFajla
        // reads from 3000 and 3200.
        for (int i = 3000; i < linijaPlayeraIzTexta.Length; i++)
        {
            tempString = tempString + linijaPlayeraIzTexta[i];
        }


        // i upisujem
        File.WriteAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text", tempString);
    }


    // metod za citanje obicnih promenljivih (podataka o igracu)
    public void UzmiPodatkeOProgresuIgracaIzFajla(int index)
    {
        // iz fajla trazim neke podatke
        string linijaPlayeraIzTexta;
        // Decodes the saved level state from fixed positions of the same file that
        // UpdateFileOAktivnomIgracuSkip writes. Each digit is its character minus '0', so a
        // non-digit character yields a value outside 0 to 9 instead of an error. The file needs at
        // least 3235 characters for the sequence block.
        docpath = Application.persistentDataPath;


        // trazim pocetni broj poena
        linijaPlayeraIzTexta = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        // The seven digits at positions 26 to 32 form the starting points, most significant first,
        // so 0001250 gives 1250.
        int tempInt = (1000000) * (linijaPlayeraIzTexta[26] - '0') + (100000) * (linijaPlayeraIzTexta[27] - '0') + (10000) * (linijaPlayeraIzTexta[28] - '0') +
                          (1000) * (linijaPlayeraIzTexta[29] - '0') + (100) * (linijaPlayeraIzTexta[30] - '0') + (10) * (linijaPlayeraIzTexta[31] - '0') +
                          (linijaPlayeraIzTexta[32] - '0');
        currentPlayerBrojPoena = tempInt;


        // trazim koliko je vremena igrac preostalo za ovaj level
        tempInt = 600 * (linijaPlayeraIzTexta[33] - '0') + 60 * (linijaPlayeraIzTexta[34] - '0') + (10) * (linijaPlayeraIzTexta[35] - '0') +
                      (linijaPlayeraIzTexta[36] - '0');
        // The four digits at positions 33 to 36 are minutes tens, minutes units, seconds tens and
        // seconds units, so 0230 gives 600*0 + 60*2 + 10*3 + 0 = 150 seconds. The float copy is
        // set from the same value so both start equal.
        currentPlayerPreostaloVreme = tempInt;
        currentPlayerFloatPreostaloVreme = currentPlayerPreostaloVreme;

        // trazim currentPlayerTimedRelaxedMode
        currentPlayerTimedRelaxedMode = linijaPlayeraIzTexta[37] - '0';


        // Mirrors the mode digit onto the toggle: 0 turns it off and any other value turns it on.
        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
        }


        // trazim elemente matrice elemenata
        for (int i = 0; i < BROJ_ELEMENATA; i++)
        {
            // Each element kind takes two digits from position 3000, so element i sits at 3000 +
            // 2*i and 07 gives 7. This block stays clear of the sequence data at 3200 only while
            // BROJ_ELEMENATA is at most 100.
            vrstaElementaMatricaElemenata[i] = 10 * (linijaPlayeraIzTexta[3000 + 2 * i] - '0') + (linijaPlayeraIzTexta[3000 + 2 * i + 1] - '0');
        }


        // trazim podatke za nizove elemenata koji se traze
        for (int i = 0; i < 7; i++)
        {
            // Seven searched sequences of five characters each start at position 3200: start
            // column, start row, direction and length, then a found flag. Sequence 2, for example,
            // occupies 3210 to 3214. As single digits, column, row, direction and length are each
            // limited to 0 to 9.
            pocetnaKolonaNizaElemenata[i] = linijaPlayeraIzTexta[3200 + 5 * i] - '0';
            pocetniRedNizaElemenata[i] = linijaPlayeraIzTexta[3200 + 5 * i + 1] - '0';
            pravacNizaElemenata[i] = linijaPlayeraIzTexta[3200 + 5 * i + 2] - '0';
            duzinaNizaElemenata[i] = linijaPlayeraIzTexta[3200 + 5 * i + 3] - '0';

            int citacKoliko = linijaPlayeraIzTexta[3200 + 5 * i + 4] - '0';
            // Any flag digit other than 0 marks the sequence as already found.
            if (citacKoliko == 0)
            {
                nadjenNizElemenataKojiSeTraze[i] = false;
            }
            else
            {
                nadjenNizElemenataKojiSeTraze[i] = true;
            }
        }
    }


    // metod koji ucitava vrednost toggle iz fajla
    public void UzmiPodatkeOTimedRelaxedMode(int index)
    {
        // iz fajla trazim neke podatke
        string linijaPlayeraIzTexta;
        // Reads only position 37, so it needs just 38 characters. It refreshes the toggle without
        // touching points, time or board data.
        docpath = Application.persistentDataPath;

        // trazim currentPlayerTimedRelaxedMode
        linijaPlayeraIzTexta = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        currentPlayerTimedRelaxedMode = linijaPlayeraIzTexta[37] - '0';


        if (currentPlayerTimedRelaxedMode == 0)
        {
            levelTimedRelaxedModeToggle.isOn = false;
        }
        else
        {
            levelTimedRelaxedModeToggle.isOn = true;
        }
    }







    public void ProslediIndexAktivnogIgraca(int ind)
    {
        // Chooses which Player file the read and write methods use; index 0 maps to Player1.text.
        activePlayerIndex = ind;
    }




    // Leave current level
    // logika za Leave current level
    public bool MouseOverLeaveCurrentLevel(GameObject xxx)
    {
        // Index 1 of each mustra array holds the highlighted sprite and index 0 the plain one. The
        // hovered button gets index 1 and the other is reset to index 0, so only one button is lit
        // at a time. When xxx is neither button, the method returns false and leaves the sprites
        // as they were.
        bool changed = false;
        if (leaveCurrentLevelYes == xxx)
        {
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
            changed = true;
        }


        if (leaveCurrentLevelNo == xxx)
        {
            leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[1].GetComponent<SpriteRenderer>().sprite;
            leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
            changed = true;
        }


        return changed;
    }


    public void MouseNotOverLeaveCurrentLevel()
    {
        // Resets both buttons to the plain sprite at index 0.
        leaveCurrentLevelYes.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelYes[0].GetComponent<SpriteRenderer>().sprite;
        leaveCurrentLevelNo.GetComponent<SpriteRenderer>().sprite = mustraLeaveCurrentLevelNo[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PritisnutoDugmeLeaveCurrentLevel(GameObject xxx)
    {
        // Result code: 0 for any other object, 1 for the yes button, 2 for the no button.
        int leaveCurrentLevel = 0;
        if (leaveCurrentLevelYes == xxx)
        {
            leaveCurrentLevel = 1;
        }
        if (leaveCurrentLevelNo == xxx)
        {
            leaveCurrentLevel = 2;
        }


        return leaveCurrentLevel;
    }


    public void SetTimeOfAnimationLeaveCurrentLevelToZero()
    {
        // Call this before each fade in or fade out, because both fade methods add to this same
        // timer.
        timeOfAnimationLeaveCurrentLevel = 0;
    }


    public bool LevelFadeInLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool Cutscene2FadeInZavrseno = false;
        // Brightness and alpha rise linearly from 0 to 1 over 0.25 s and then hold at 1; after 0.1
        // s the factor is 0.4. The method returns true on the first call once the timer passes
        // 0.25 s, so callers keep calling it each frame until then.
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        float vrednostBrzineRcb = timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (vrednostBrzineRcb > 1)
        {
            vrednostBrzineRcb = 1;
        }
        float tempcolor = vrednostBrzineRcb;
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            Cutscene2FadeInZavrseno = true;
        }


        // pozadina levela
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);



        // The background and both buttons use the factor as both gray level and alpha, ending at
        // opaque white.
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // fadeovanje u prvom redu
        float R1 = zavrsniColorNaslov.r * vrednostBrzineRcb;
        float G1 = zavrsniColorNaslov.g * vrednostBrzineRcb;
        float B1 = zavrsniColorNaslov.b * vrednostBrzineRcb;
        float A1 = zavrsniColorNaslov.a * tempcolor;
        // The title row fades toward zavrsniColorNaslov and the rows from 1 onward fade toward
        // zavrsniKolorText, each channel scaled by the factor. At 0.4, a title color of (1, 0.5,
        // 0, 1) becomes (0.4, 0.2, 0, 0.4).
        textUMeniju[0].color = new Color(R1, G1, B1, A1);

        // fadeovanje u ostalim redovima
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            R1 = zavrsniKolorText.r * vrednostBrzineRcb;
            G1 = zavrsniKolorText.g * vrednostBrzineRcb;
            B1 = zavrsniKolorText.b * vrednostBrzineRcb;
            A1 = zavrsniKolorText.a * tempcolor;
            textUMeniju[i].color = new Color(R1, G1, B1, A1);
        }


        return Cutscene2FadeInZavrseno;
    }


    public bool LevelFadeOutLeaveCurrentLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool Cutscene2FadeOutZavrseno = false;
        timeOfAnimationLeaveCurrentLevel += Time.deltaTime;
        // Runs the fade-in in reverse: the factor falls from 1 to 0 over 0.25 s and clamps at 0,
        // so after 0.1 s it is 0.6. Reset the timer before the first call, or the factor starts
        // already clamped at 0 and the fade finishes at once.
        float vrednostBrzineRcb = 1 - timeOfAnimationLeaveCurrentLevel / 0.25f;
        if (vrednostBrzineRcb < 0)
        {
            vrednostBrzineRcb = 0;
        }
        float tempcolor = vrednostBrzineRcb;
        if (timeOfAnimationLeaveCurrentLevel > 0.25f)
        {
            Cutscene2FadeOutZavrseno = true;
        }


        // pozadina levela
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // likovi
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // u 1. redu
        textUMeniju[0].color = new Color(vrednostBrzineRcb, 0, 0, tempcolor);


        // fadeovanje u prvom redu, a onda i u ostalim redovima
        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);
        }


        // The title and rows end up at their target colors scaled by the falling factor, alpha
        // included, reaching transparent black at 0.
        float R1 = zavrsniColorNaslov.r * vrednostBrzineRcb;
        float G1 = zavrsniColorNaslov.g * vrednostBrzineRcb;
        float B1 = zavrsniColorNaslov.b * vrednostBrzineRcb;
        float A1 = zavrsniColorNaslov.a * tempcolor;
        textUMeniju[0].color = new Color(R1, G1, B1, A1);

        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            R1 = zavrsniKolorText.r * vrednostBrzineRcb;
            G1 = zavrsniKolorText.g * vrednostBrzineRcb;
            B1 = zavrsniKolorText.b * vrednostBrzineRcb;
            A1 = zavrsniKolorText.a * tempcolor;
            textUMeniju[i].color = new Color(R1, G1, B1, A1);
        }


        return Cutscene2FadeOutZavrseno;
    }


    /// <summary>
    /// Shows the dialog objects and fills textUMeniju from stringoviZaLeaveCurrentLevel, which
    /// needs at least UKUPAN_BROJ_REDOVA_U_MENIJU entries. Row 0 is the title and uses
    /// fontSizeNaslov; the other rows use fontSizeText. Colors are not set here, so
    /// ZatamniLeaveCurrentLevel or a fade decides how the dialog first looks.
    /// </summary>
    public void AktivirajLeaveCurrentLevel(string[] stringoviZaLeaveCurrentLevel, int fontSizeNaslov, int fontSizeText)
    {
        // pozadina levela
        leaveCurrentLevelPozadina.SetActive(true);


        // likovi
        leaveCurrentLevelYes.SetActive(true);
        leaveCurrentLevelNo.SetActive(true);


        // The Times up dialog also switches this menu image on and off.
        slikaZaMenijeULevelu.SetActive(true);


        // premestanje teksta
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].text = stringoviZaLeaveCurrentLevel[i];
            if (i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
            }
        }


        // odmah se tu i setuju koordinate
        textUMeniju[0].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y, 1);
        // Only the title and the first two rows get dialog-specific heights, and rows 3 to 9 are
        // placed at the origin. textUMeniju must therefore hold at least ten entries.
        textUMeniju[1].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
    }


    /// <summary>
    /// Hides what AktivirajLeaveCurrentLevel showed. The text rows keep their strings until the
    /// next Aktiviraj call overwrites them.
    /// </summary>
    public void DeaktivirajLeaveCurrentLevel()
    {
        // pozadina levela
        leaveCurrentLevelPozadina.SetActive(false);


        // likovi
        leaveCurrentLevelYes.SetActive(false);
        leaveCurrentLevelNo.SetActive(false);


        // tekst
        slikaZaMenijeULevelu.SetActive(false);
    }


    /// <summary>
    /// Sets every part of the dialog to transparent black without touching the timer. These are the
    /// colors a fade-in produces at time zero and a fade-out produces at its end.
    /// </summary>
    public void ZatamniLeaveCurrentLevel()
    {
        // pozadina levela
        leaveCurrentLevelPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);


        // likovi
        leaveCurrentLevelYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        leaveCurrentLevelNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);


        // fadeovanje u prvom redu, a onda i u ostalim redovima
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
        }
    }



    // Times up
    public bool MouseOverTimesUp(GameObject xxx)
    {
        // Only the try again button reacts to hover. When xxx is that button, the method shows the
        // highlighted sprite at index 1 and returns true.
        bool changed = false;
        if (timesUpTryAgain == xxx)
        {
            timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[1].GetComponent<SpriteRenderer>().sprite;
            changed = true;
        }

        return changed;
    }


    public void MouseNotOverTimesUp()
    {
        // Restores the plain sprite at index 0.
        timesUpTryAgain.GetComponent<SpriteRenderer>().sprite = mustraTimesUpTryAgain[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PritisnutoDugmeTimesUp(GameObject xxx)
    {
        int timesUp = 0; // 0 je nista, 1 je "Try again"
        if (timesUpTryAgain == xxx)
        {
            timesUp = 1;
        }


        return timesUp;
    }


    public void SetTimeOfAnimationTimesUpToZero()
    {
        // LevelFadeInTimesUp and LevelFadeOutTimesUp share this timer, so reset it between the
        // two.
        timeOfAnimationTimesUp = 0;
    }


    public bool LevelFadeInTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool Cutscene2FadeInZavrseno = false;
        // Uses the same 0.25 s ramp as the leave-level fade. Text alpha is scaled by the factor
        // directly, which equals tempcolor here, so the result is the same.
        timeOfAnimationTimesUp += Time.deltaTime;
        float vrednostBrzineRcb = timeOfAnimationTimesUp / 0.25f;
        if (vrednostBrzineRcb > 1)
        {
            vrednostBrzineRcb = 1;
        }
        float tempcolor = vrednostBrzineRcb;
        if (timeOfAnimationTimesUp > 0.25f)
        {
            Cutscene2FadeInZavrseno = true;
        }


        // pozadina
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // like
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // tekst
        float R1 = zavrsniColorNaslov.r * vrednostBrzineRcb;
        float G1 = zavrsniColorNaslov.g * vrednostBrzineRcb;
        float B1 = zavrsniColorNaslov.b * vrednostBrzineRcb;
        float A1 = zavrsniColorNaslov.a * vrednostBrzineRcb;
        textUMeniju[0].color = new Color(R1, G1, B1, A1);

        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            R1 = zavrsniKolorText.r * vrednostBrzineRcb;
            G1 = zavrsniKolorText.g * vrednostBrzineRcb;
            B1 = zavrsniKolorText.b * vrednostBrzineRcb;
            A1 = zavrsniKolorText.a * vrednostBrzineRcb;
            textUMeniju[i].color = new Color(R1, G1, B1, A1);
        }


        return Cutscene2FadeInZavrseno;
    }


    public bool LevelFadeOutTimesUp(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool Cutscene2FadeOutZavrseno = false;
        timeOfAnimationTimesUp += Time.deltaTime;
        // The factor falls from 1 at time zero to 0 at 0.25 s. The method returns true on the
        // first frame past 0.25 s, by which time everything is already transparent black.
        float vrednostBrzineRcb = 1 - timeOfAnimationTimesUp / 0.25f;
        if (vrednostBrzineRcb < 0)
        {
            vrednostBrzineRcb = 0;
        }
        float tempcolor = vrednostBrzineRcb;
        if (timeOfAnimationTimesUp > 0.25f)
        {
            Cutscene2FadeOutZavrseno = true;
        }


        // pozadina
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // like
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // tekst
        float R1 = zavrsniColorNaslov.r * vrednostBrzineRcb;
        float G1 = zavrsniColorNaslov.g * vrednostBrzineRcb;
        float B1 = zavrsniColorNaslov.b * vrednostBrzineRcb;
        float A1 = zavrsniColorNaslov.a * vrednostBrzineRcb;
        textUMeniju[0].color = new Color(R1, G1, B1, A1);

        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            R1 = zavrsniKolorText.r * vrednostBrzineRcb;
            G1 = zavrsniKolorText.g * vrednostBrzineRcb;
            B1 = zavrsniKolorText.b * vrednostBrzineRcb;
            A1 = zavrsniKolorText.a * vrednostBrzineRcb;
            textUMeniju[i].color = new Color(R1, G1, B1, A1);
        }


        return Cutscene2FadeOutZavrseno;
    }


    /// <summary>
    /// Fills the rows from stringoviZaTimesUp, which needs at least UKUPAN_BROJ_REDOVA_U_MENIJU
    /// entries, with the same title and text font split as the leave-level dialog.
    /// </summary>
    public void AktivirajTimesUp(string[] stringoviZaTimesUp, int fontSizeNaslov, int fontSizeText)
    {
        // pozadina levela
        timesUpPozadina.SetActive(true);


        // like
        timesUpTryAgain.SetActive(true);


        slikaZaMenijeULevelu.SetActive(true);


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


        // odmah se tu i setuju koordinate
        textUMeniju[0].transform.localPosition = new Vector3(0, TIMES_UP_MENI_NASLOV_KOORDINATA_Y, 1);
        // Rows 1 and 2 sit at fixed heights 60 and -20, and rows 3 to 9 are placed at the origin.
        textUMeniju[1].transform.localPosition = new Vector3(0, 60, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, -20, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);
    }


    /// <summary>
    /// Hides the Times up objects and the shared menu image.
    /// </summary>
    public void DeaktivirajTimesUp()
    {
        // pozadina levela
        timesUpPozadina.SetActive(false);


        // like
        timesUpTryAgain.SetActive(false);


        // slika za meni
        slikaZaMenijeULevelu.SetActive(false);
    }


    /// <summary>
    /// Sets the background, the button and all rows to transparent black, which matches the first
    /// frame of a fade-in.
    /// </summary>
    public void ZatamniTimesUp()
    {
        // pozadina levela
        timesUpPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);


        // like
        timesUpTryAgain.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);


        // tekst
        for (int i = 0; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
        }
    }



    // Level finished
    public bool MouseOverLevelFinished(GameObject xxx)
    {
        // Hovering over the continue button swaps in the sprite at index 1. Any other object
        // returns false with no change.
        bool changed = false;
        if (levelFinishedContinue == xxx)
        {
            levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[1].GetComponent<SpriteRenderer>().sprite;
            changed = true;
        }


        return changed;
    }


    public void MouseNotOverLevelFinished()
    {
        // Restores the plain continue sprite.
        levelFinishedContinue.GetComponent<SpriteRenderer>().sprite = mustraLevelFinishedContinue[0].GetComponent<SpriteRenderer>().sprite;
    }


    public int PritisnutoDugmeLevelFinished(GameObject xxx)
    {
        int levelFinished = 0; // 0 je nista, 1 je "Continue"
        if (levelFinishedContinue == xxx)
        {
            levelFinished = 1;
        }


        return levelFinished;
    }


    public void SetTimeOfAnimationLevelFinishedToZero()
    {
        // LevelFadeInLevelFinishedContinueButton also uses this timer, so reset it before that
        // fade as well.
        timeOfAnimationLevelFinished = 0;
    }


    public bool LevelFadeInLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool Cutscene2FadeInZavrseno = false;
        // Fades in the background, the ghost star, both point texts and the menu rows over 0.25 s.
        // The continue button and zvezdica1Velika are not touched here.
        timeOfAnimationLevelFinished += Time.deltaTime;
        float vrednostBrzineRcb = timeOfAnimationLevelFinished / 0.25f;
        if (vrednostBrzineRcb > 1)
        {
            vrednostBrzineRcb = 1;
        }
        float tempcolor = vrednostBrzineRcb;
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            Cutscene2FadeInZavrseno = true;
        }


        // pozadina
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // zvezdice
        zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);
        textLevelCompletedPoints.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);
        textLevelCompletedTextPoints.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // tekst
        float R1 = zavrsniColorNaslov.r * vrednostBrzineRcb;
        float G1 = zavrsniColorNaslov.g * vrednostBrzineRcb;
        float B1 = zavrsniColorNaslov.b * vrednostBrzineRcb;
        float A1 = zavrsniColorNaslov.a * tempcolor;
        textUMeniju[0].color = new Color(R1, G1, B1, A1);

        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            R1 = zavrsniKolorText.r * vrednostBrzineRcb;
            G1 = zavrsniKolorText.g * vrednostBrzineRcb;
            B1 = zavrsniKolorText.b * vrednostBrzineRcb;
            A1 = zavrsniKolorText.a * tempcolor;
            textUMeniju[i].color = new Color(R1, G1, B1, A1);
        }


        return Cutscene2FadeInZavrseno;
    }


    public bool LevelFadeInLevelFinishedContinueButton()
    {
        bool Cutscene2FadeInZavrseno = false;
        // Fades in only the continue button, using the shared timer. If this is called right after
        // LevelFadeInLevelFinished without a reset, the timer is already past 0.25 s, so it
        // returns true at full color on its first call.
        timeOfAnimationLevelFinished += Time.deltaTime;
        float vrednostBrzineRcb = timeOfAnimationLevelFinished / 0.25f;
        if (vrednostBrzineRcb > 1)
        {
            vrednostBrzineRcb = 1;
        }
        float tempcolor = vrednostBrzineRcb;
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            Cutscene2FadeInZavrseno = true;
        }


        // like
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        return Cutscene2FadeInZavrseno;
    }



    public bool LevelFadeOutLevelFinished(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool Cutscene2FadeOutZavrseno = false;
        timeOfAnimationLevelFinished += Time.deltaTime;
        // Fades out everything the two fade-ins brought in, plus zvezdica1Velika, with the factor
        // falling from 1 to 0 over 0.25 s; after 0.2 s the factor is 0.2.
        float vrednostBrzineRcb = 1 - timeOfAnimationLevelFinished / 0.25f;
        if (vrednostBrzineRcb < 0)
        {
            vrednostBrzineRcb = 0;
        }
        float tempcolor = vrednostBrzineRcb;
        if (timeOfAnimationLevelFinished > 0.25f)
        {
            Cutscene2FadeOutZavrseno = true;
        }


        // pozadina
        levelFinishedPozadina.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // zvezdice
        zvezdica1Velika.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);
        zvezdica1VelikaGhost.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // like
        levelFinishedContinue.GetComponent<Renderer>().material.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);
        textLevelCompletedPoints.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);
        textLevelCompletedTextPoints.color = new Color(vrednostBrzineRcb, vrednostBrzineRcb, vrednostBrzineRcb, tempcolor);


        // tekst
        float R1 = zavrsniColorNaslov.r * vrednostBrzineRcb;
        float G1 = zavrsniColorNaslov.g * vrednostBrzineRcb;
        float B1 = zavrsniColorNaslov.b * vrednostBrzineRcb;
        float A1 = zavrsniColorNaslov.a * tempcolor;
        textUMeniju[0].color = new Color(R1, G1, B1, A1);

        for (int i = 1; i < UKUPAN_BROJ_REDOVA_U_MENIJU; i++)
        {
            R1 = zavrsniKolorText.r * vrednostBrzineRcb;
            G1 = zavrsniKolorText.g * vrednostBrzineRcb;
            B1 = zavrsniKolorText.b * vrednostBrzineRcb;
            A1 = zavrsniKolorText.a * tempcolor;
            textUMeniju[i].color = new Color(R1, G1, B1, A1);
        }


        return Cutscene2FadeOutZavrseno;
    }
}
