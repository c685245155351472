/*
 * Runs two paged collection screens on the map, one for found animals and one for found ships,
 * driven by a per-player save text. Activating a screen reads that file into the found flags,
 * resets to page 0, fills twelve name labels and shows the album picture or the silhouette for
 * each slot on the page. The previous and next calls move the page and repeat the same slot work.
 * The fade methods advance a timer each frame and tint the screen and the main-screen buttons in
 * opposite directions over 0.25 seconds, returning true once finished. The ship hover and click
 * helpers map a hit object to sprites or a button code.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic; // for converting string to list
using System.Linq; //for counting list items
using System.Text.RegularExpressions; //for regexMatch
using System.IO; //for Stream
using System.Threading; // for sleep timer

public partial class Level12 : MonoBehaviour {



    //ZIVOTINJE AKTIVIRAJ DEAKTIVIRAJ
    public bool PrikazZivotinjaAnimirajFadeOutElemenata() {
        // Called once per frame. It fades the animal screen out while the main-screen buttons fade
        // in, and returns true once more than 0.25 s have built up in
        // timeOfAnimationPrikazZivotinja. The timer is only added to here, so it has to be zeroed
        // before each run. Otherwise the first call already reports done.
        bool prikazZivotinjaFadeOutDone=false;
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        //Zatamnjivanje crne pozadine
        float zatamnjivanjePodloge = 1 - 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (zatamnjivanjePodloge < 0) {
            zatamnjivanjePodloge = 0.0f;
        }

        float alpha;
        //Zatamnjivanje semi-transparent slika
        float semiTransparentnostSlikePrikazaZivotinja = zatamnjivanjePodloge;
        // This is the opposite ramp, used by the main-screen buttons. At 0.1 s it is 0.4, so the
        // panel value and this value always add up to 1 until clamping.
        alpha = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha > 1.0f) {
            alpha = 1.0f;
        }
        

        // The check comes after the timer update. On the frame that crosses 0.25 s, the clamped
        // end colours are still applied below before true is returned.
        if (timeOfAnimationPrikazZivotinja > 0.25f) {
            prikazZivotinjaFadeOutDone = true;
        }
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge,semiTransparentnostSlikePrikazaZivotinja);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaZivotinja);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaZivotinja);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaZivotinja);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaZivotinja);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaZivotinja);
        }

        //za menu sa stranama
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image imge in images) {
            imge.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaZivotinja);
        }
        // The twelve name labels keep a fixed gray of 0.30; only their alpha follows the fade.
        for (int i = 0; i < 12; i++) {
            float r, g, b, a;
            r = 0.30f;
            g = 0.30f;
            b = 0.30f;
            a = semiTransparentnostSlikePrikazaZivotinja;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }
        ZatamniStaTrebaUGlavnomEkranu(alpha, alpha);

        return prikazZivotinjaFadeOutDone;

    }

    /// <summary>
    /// The page is set to 0 before the found flags and names are filled, because
    /// PostaviImenaZivotinja reads the current page. With page 0 the previous arrow is hidden and
    /// the next arrow is shown.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca) {

        aktivnaStranicaZivotinje = 0;
        // This reads the player's save file, so it throws if that file is missing or too short.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();
        podlogaZaPrikazZivotinja.SetActive(true);
        if (aktivnaStranicaZivotinje > 0) {
            zivotinjeStrelicaPrevious.SetActive(true);
        } else {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        if (aktivnaStranicaZivotinje < 14) {
            zivotinjeStrelicaNext.SetActive(true);
        } else {
            zivotinjeStrelicaNext.SetActive(false);
        }
        zivotinjeBack.SetActive(true);
        slikaZaIspisImenaZivotinja.SetActive(true);

        // Only the twelve slots of the current page (indices page*12 to page*12+11) are made
        // visible. A found animal shows its album picture and an unfound one shows its silhouette.
        // Every other slot has both hidden, so switching pages never leaves old pictures on
        // screen.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12) {
                if (zivotinjaJeNadjena[i] == true) { // ako je kviz pprijed uradjen, onda ucitaj album te zivotinje, a ako nije ucitaj Silu te zivotinje
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                } else {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            } else {
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }
    /// <summary>
    /// Hides every element of the animal screen without changing the page or the found flags.
    /// Calling MapaAktivirajPrikazZivotinja again rebuilds both.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja() {
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }
    }

    /// <summary>
    /// The file name is built from the 1-based player number, so index 0 reads Player1.text under
    /// Application.persistentDataPath.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex) {
        docpath = Application.persistentDataPath;
        string textInDoc = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        //read zivotinje 
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2) { //svaki drugi level (jer se za svaka dva nivoa traze i se daju 3 informacije)
            int levelNumber = i / 2; //svaki drugi level
            // Subtracting '0' turns the digit character into its number. For i = 0 the character
            // at 202 is read, and for i = 2 the one at 208. A character that is not a digit from 0
            // to 3 leaves that pair's three flags as they were.
            int ocjena = textInDoc[202 + 3 * i] - '0';//svaki drugi level ali se gleda 3 puta dalje

            if (ocjena == 0) {
                zivotinjaJeNadjena[3 * levelNumber] = false;
                zivotinjaJeNadjena[3 * levelNumber + 1] = false;
                zivotinjaJeNadjena[3 * levelNumber + 2] = false;
            }
            if (ocjena == 1) {
                zivotinjaJeNadjena[3 * levelNumber] = true;
                zivotinjaJeNadjena[3 * levelNumber + 1] = false;
                zivotinjaJeNadjena[3 * levelNumber + 2] = false;
            }
            // The digit is how many of the pair's three animals count as found, filled from the
            // first. For example, digit 2 at levelNumber 1 sets indices 3 and 4 to true and index
            // 5 to false.
            if (ocjena == 2) {
                zivotinjaJeNadjena[3 * levelNumber] = true;
                zivotinjaJeNadjena[3 * levelNumber + 1] = true;
                zivotinjaJeNadjena[3 * levelNumber + 2] = false;
            }
            if (ocjena == 3) {
                zivotinjaJeNadjena[3 * levelNumber] = true;
                zivotinjaJeNadjena[3 * levelNumber + 1] = true;
                zivotinjaJeNadjena[3 * levelNumber + 2] = true;
            }
        }
    }
    /// <summary>
    /// Fills the twelve labels from imenaZivotinja for the current page, at index page*12 + i.
    /// Unfound animals get an empty text. The horizontal scale is set in both cases, so a label
    /// that was shrunk on another page does not keep that scale.
    /// </summary>
    public void PostaviImenaZivotinja() {
        for (int i = 0; i < 12; i++) {
            float skaliranjeTeksta = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i] == true) {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 12 + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(skaliranjeTeksta, 1.0f, 1.0f);
            } else {
                ispisImenaZivotinja[i].text = string.Empty; // ako nije nadjena ispisi - nista
                ispisImenaZivotinja[i].transform.localScale = new Vector3(skaliranjeTeksta, 1.0f, 1.0f);
            }
        }
    }
    /// <summary>
    /// The width is an estimate: every character counts as PROSECNA_SIRINA_SLOVA, whatever the
    /// glyph. A name that fits gets a scale of 0.9. A wider one is shrunk so that scale times width
    /// equals SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE. An empty name has a width of 0 and gets 0.9.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime) {
        float skaliranjeTeksta = 1.0f;
        float width = 0.0f;

        foreach (char chars in ime) {
            width += PROSECNA_SIRINA_SLOVA;
        }

        if (width > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
            //na primjer, ako je width 130, skaliraj da bude 100, imas odnos 1:1,3
            // ili ako je width 200, skaliraj da bude 100: imas odnos 1:2
            skaliranjeTeksta = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / width;
        } else {
            skaliranjeTeksta = 0.9f;
        }

        return skaliranjeTeksta;
    }

    /// <summary>
    /// The page never drops below 0. Both arrows are then set from the new page, where 0 is the
    /// first page and 14 the last. After that the labels and the slot pictures are rebuilt exactly
    /// as on activation.
    /// </summary>
    public void PrikazZivotinjaPrevious() {
        if (aktivnaStranicaZivotinje > 0) {
            aktivnaStranicaZivotinje--;
        }

        if (aktivnaStranicaZivotinje == 0) {
            zivotinjeStrelicaPrevious.SetActive(false);
        } else {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        if (aktivnaStranicaZivotinje == 14) {
            zivotinjeStrelicaNext.SetActive(false);
        } else {
            zivotinjeStrelicaNext.SetActive(true);
        }
        PostaviImenaZivotinja();
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12) {
                if (zivotinjaJeNadjena[i] == true) { // ako je kviz pprijed uradjen, onda ucitaj album te zivotinje, a ako nije ucitaj Silu te zivotinje
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                } else {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            } else {
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }
    /// <summary>
    /// The page stops at 14, so pressing next on the last page only refreshes the screen. Apart
    /// from the direction, the arrow and slot logic is the same as in PrikazZivotinjaPrevious.
    /// </summary>
    public void PrikazZivotinjaNext() {
        if (aktivnaStranicaZivotinje < 14) {
            aktivnaStranicaZivotinje++;
        }

        if (aktivnaStranicaZivotinje == 14) {
            zivotinjeStrelicaNext.SetActive(false);
        } else {
            zivotinjeStrelicaNext.SetActive(true);
        }
        if (aktivnaStranicaZivotinje == 0) {
            zivotinjeStrelicaPrevious.SetActive(false);
        } else {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        PostaviImenaZivotinja();
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
            if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12) {
                if (zivotinjaJeNadjena[i] == true) { // ako je kviz pprijed uradjen, onda ucitaj album te zivotinje, a ako nije ucitaj Silu te zivotinje
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                } else {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            } else {
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);

            }
        }
    }


    /// <summary>
    /// Tints the three main-screen objects behind the album screens. The fade methods pass their
    /// alpha ramp as both the gray level and the alpha, so these buttons go between
    /// black-transparent and full colour.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha) {
        float r, g, b, a;
        r = color;
        g = color;
        b = color;
        a = alpha;
        zoomIn.GetComponent<Renderer>().material.color = new Color(r, g, b, a);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(r, g, b, a);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(r, g, b, a);

    }



    //BRODOVI
    public void UzmiPozicijeBrodova() {
        // Gives twelve fixed slots per page in two blocks of two columns by three rows. The left
        // block has x = -650 and -250, the right block x = 240 and 640, and the rows are y = 330,
        // 30 and -270. Five pages repeat the same layout, so ship n and ship n+12 share a
        // position, and both arrays need at least 60 entries.
        for (int i = 0; i < 5; i++) {//60 brodova u 5 redova
            pozicijaBrodaX[0 + i * 12] = -650;
            pozicijaBrodaY[0 + i * 12] = 330;
            pozicijaBrodaX[1 + i * 12] = -250;
            pozicijaBrodaY[1 + i * 12] = 330;
            pozicijaBrodaX[2 + i * 12] = -650;
            pozicijaBrodaY[2 + i * 12] = 30;
            pozicijaBrodaX[3 + i * 12] = -250;
            pozicijaBrodaY[3 + i * 12] = 30;
            pozicijaBrodaX[4 + i * 12] = -650;
            pozicijaBrodaY[4 + i * 12] = -270;
            pozicijaBrodaX[5 + i * 12] = -250;
            pozicijaBrodaY[5 + i * 12] = -270;
            pozicijaBrodaX[6 + i * 12] = 240;
            pozicijaBrodaY[6 + i * 12] = 330;
            pozicijaBrodaX[7 + i * 12] = 640;
            pozicijaBrodaY[7 + i * 12] = 330;
            pozicijaBrodaX[8 + i * 12] = 240;
            pozicijaBrodaY[8 + i * 12] = 30;
            pozicijaBrodaX[9 + i * 12] = 640;
            pozicijaBrodaY[9 + i * 12] = 30;
            pozicijaBrodaX[10 + i * 12] = 240;
            pozicijaBrodaY[10 + i * 12] = -270;
            pozicijaBrodaX[11 + i * 12] = 640;
            pozicijaBrodaY[11 + i * 12] = -270;
        }
    }

    /// <summary>
    /// Fills all 60 ship captions, one per slot index used by the ship screen.
    /// </summary>
    public void UzmiImenaBrodova() {
        imenaBrodova[0] = "Santorini (Greece)";
        imenaBrodova[1] = "Ibiza (Spain)";
        imenaBrodova[2] = "Mallorca (Spain)";
        imenaBrodova[3] = "Mykonos (Greece)";
        imenaBrodova[4] = "Corfu (Greece)";
        imenaBrodova[5] = "Gran Canaria (Spain)";
        imenaBrodova[6] = "Menorca (Spain)";
        imenaBrodova[7] = "Capri (Italy)";
        imenaBrodova[8] = "Formentera (Spain)";
        imenaBrodova[9] = "Gozo (Malta)";
        imenaBrodova[10] = "Zakynthos (Greece)";
        imenaBrodova[11] = "Elba (Italy)";
        imenaBrodova[12] = "Hvar (Croatia)";
        imenaBrodova[13] = "Naxos (Greece)";
        imenaBrodova[14] = "Paros (Greece)";
        imenaBrodova[15] = "Rhodes (Greece)";
        imenaBrodova[16] = "Milos (Greece)";
        imenaBrodova[17] = "Lipari (Italy)";
        imenaBrodova[18] = "Lefkada (Greece)";
        imenaBrodova[19] = "Kos (Greece)";
        imenaBrodova[20] = "Vis (Croatia)";
        imenaBrodova[21] = "Malta (Malta)";
        imenaBrodova[22] = "Ischia (Italy)";
        imenaBrodova[23] = "Brac (Croatia)";
        imenaBrodova[24] = "Samos (Greece)";
        imenaBrodova[25] = "Skiathos (Greece)";
        imenaBrodova[26] = "Crete (Greece)";
        imenaBrodova[27] = "Ithaca (Greece)";
        imenaBrodova[28] = "Korcula (Croatia)";
        imenaBrodova[29] = "Chios (Greece)";
        imenaBrodova[30] = "Amorgos (Greece)";
        imenaBrodova[31] = "La Palma (Spain)";
        imenaBrodova[32] = "Andros (Greece)";
        imenaBrodova[33] = "Thassos (Greece)";
        imenaBrodova[34] = "Corsica (France)";
        imenaBrodova[35] = "Alonissos (Greece)";
        imenaBrodova[36] = "Hierro (Spain)";
        imenaBrodova[37] = "Losinj (Croatia)";
        imenaBrodova[38] = "Santa Cruz de Tenerife (Spain)";
        imenaBrodova[39] = "Skopelos (Greece)";
        imenaBrodova[40] = "Sicily (Italy)";
        imenaBrodova[41] = "Gomera (Spain)";
        imenaBrodova[42] = "Cephalonia (Greece)";
        imenaBrodova[43] = "Pag (Croatia)";
        imenaBrodova[44] = "Lesvos (Greece)";
        imenaBrodova[45] = "Kea (Greece)";
        imenaBrodova[46] = "Sardinia (Italy)";
        imenaBrodova[47] = "Lanzarote (Spain)";
        imenaBrodova[48] = "Limnos (Greece)";
        imenaBrodova[49] = "Krk (Croatia)";
        imenaBrodova[50] = "Iraklia (Greece)";
        imenaBrodova[51] = "Leros (Greece)";
        imenaBrodova[52] = "Fuerteventura (Spain)";
        imenaBrodova[53] = "Ios (Greece)";
        imenaBrodova[54] = "Rab (Croatia)";
        imenaBrodova[55] = "Skyros (Greece)";
        imenaBrodova[56] = "Cres (Croatia)";
        imenaBrodova[57] = "Serifos (Greece)";
        imenaBrodova[58] = "Kythira (Greece)";
        imenaBrodova[59] = "Tinos (Greece)";


        // This second block assigns the same 60 indices again. After the method returns, the array
        // holds these Cyrillic captions.
        imenaBrodova[0] = "Санторини (Греция)";
        imenaBrodova[1] = "Ибица (Испания)";
        imenaBrodova[2] = "Майорка (Испания)";
        imenaBrodova[3] = "Миконос (Греция)";
        imenaBrodova[4] = "Корфу (Греция)";
        imenaBrodova[5] = "Гран-Канария (Испания)";
        imenaBrodova[6] = "Менорка (Испания)";
        imenaBrodova[7] = "Капри (Италия)";
        imenaBrodova[8] = "Форментера (Испания)";
        imenaBrodova[9] = "Гоцо (Мальта)";
        imenaBrodova[10] = "Закинф (Греция)";
        imenaBrodova[11] = "Эльба (Италия)";
        imenaBrodova[12] = "Хвар (Хорватия)";
        imenaBrodova[13] = "Наксос (Греция)";
        imenaBrodova[14] = "Парос (Греция)";
        imenaBrodova[15] = "Родос (Греция)";
        imenaBrodova[16] = "Милос (Греция)";
        imenaBrodova[17] = "Липари (Италия)";
        imenaBrodova[18] = "Лефкас (Греция)";
        imenaBrodova[19] = "Кос (Греция)";
        imenaBrodova[20] = "Вис (Хорватия)";
        imenaBrodova[21] = "Мальта (Мальта)";
        imenaBrodova[22] = "Искья (Италия)";
        imenaBrodova[23] = "Брач (Хорватия)";
        imenaBrodova[24] = "Самос (Греция)";
        imenaBrodova[25] = "Скиатос (Греция)";
        imenaBrodova[26] = "Крит (Греция)";
        imenaBrodova[27] = "Итака (Греция)";
        imenaBrodova[28] = "Корчула (Хорватия)";
        imenaBrodova[29] = "Хиос (Греция)";
        imenaBrodova[30] = "Аморгос (Греция)";
        imenaBrodova[31] = "Ла-Пальма (Испания)";
        imenaBrodova[32] = "Андрос (Греция)";
        imenaBrodova[33] = "Тасос (Греция)";
        imenaBrodova[34] = "Корсика (Франция)";
        imenaBrodova[35] = "Алонисос (Греция)";
        imenaBrodova[36] = "Иерро (Испания)";
        imenaBrodova[37] = "Лошинь (Хорватия)";
        imenaBrodova[38] = "Санта-Крус-де-Тенерифе (Испания)";
        imenaBrodova[39] = "Скопелос (Греция)";
        imenaBrodova[40] = "Сицилия (Италия)";
        imenaBrodova[41] = "Гомера (Испания)";
        imenaBrodova[42] = "Кефалония (Греция)";
        imenaBrodova[43] = "Паг (Хорватия)";
        imenaBrodova[44] = "Лесбос (Греция)";
        imenaBrodova[45] = "Кеа (Греция)";
        imenaBrodova[46] = "Сардиния (Италия)";
        imenaBrodova[47] = "Лансароте (Испания)";
        imenaBrodova[48] = "Лемнос (Греция)";
        imenaBrodova[49] = "Крк (Хорватия)";
        imenaBrodova[50] = "Ираклия (Греция)";
        imenaBrodova[51] = "Лерос (Греция)";
        imenaBrodova[52] = "Фуэртевентура (Испания)";
        imenaBrodova[53] = "Иос (Греция)";
        imenaBrodova[54] = "Раб (Хорватия)";
        imenaBrodova[55] = "Скирос (Греция)";
        imenaBrodova[56] = "Црес (Хорватия)";
        imenaBrodova[57] = "Серифос (Греция)";
        imenaBrodova[58] = "Китира (Греция)";
        imenaBrodova[59] = "Тинос (Греция)";
    }
    /// <summary>
    /// If the hovered object is one of the three ship buttons, that button gets its highlighted
    /// sprite (template index 1) and the other two get their normal sprite (index 0), and the
    /// method returns true. For any other object nothing changes and the method returns false, so
    /// the caller can decide whether to call PrikazBrodovaMouseNotOver.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx) {
        bool mouseRadio = false;
        if (brodoviStrelicaPrevious == xxx) {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseRadio = true;
        }
        if (brodoviStrelicaNext == xxx) {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseRadio = true;
        }
        if (brodoviBack == xxx) {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            mouseRadio = true;
        }
        return mouseRadio;
    }
    /// <summary>
    /// Puts all three ship buttons back on their normal sprite (template index 0).
    /// </summary>
    public void PrikazBrodovaMouseNotOver() {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Maps a clicked object to a button code: previous gives 1, next gives 2 and back gives 3. Any
    /// other object, including null, gives -10.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx) {
        int whatButtonIsPressed = -10;
        if (brodoviStrelicaPrevious == xxx) {
            whatButtonIsPressed = 1;
        }
        if (brodoviStrelicaNext == xxx) {
            whatButtonIsPressed = 2;
        }
        if (brodoviBack == xxx) {
            whatButtonIsPressed = 3;
        }
        return whatButtonIsPressed;
    }
    /// <summary>
    /// Has to be called before each ship fade, because both ship fade methods add to this one timer
    /// and only report done once it passes 0.25 s.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero() {
        timeOfAnimationPrikazBrodova = 0.0f;
    }
    /// <summary>
    /// Sets every ship-screen element to fully transparent black and the labels to alpha 0. The
    /// screen can then be activated without flashing at full colour before the fade-in starts from
    /// the same zero values.
    /// </summary>
    public void MapaZatamniPrikazBrodova() {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        for (int i = 0; i < 60; i++) {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        //za menu sa stranama
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image imge in images) {
            imge.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 12; i++) {
            float r, g, b, a;
            r = 0.30f;
            g = 0.30f;
            b = 0.30f;
            a = 0.0f;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }
    }
    /// <summary>
    /// Called once per frame. It brings the ship screen from transparent black to full colour over
    /// 0.25 s while the main-screen buttons fade out, and returns true once the timer has passed
    /// 0.25 s. For example, at 0.1 s the panel value is 0.4 and the main-screen alpha is 0.6.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata() {
        bool prikazBrodovaFadeInDone = false;
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        //Zatamnjivanje crne pozadine
        float zatamnjivanjePodloge = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
        if (zatamnjivanjePodloge > 1.0f) {
            zatamnjivanjePodloge = 1.0f;
        }

        float alpha;
        //Zatamnjivanje semi-transparent slika
        float semiTransparentnostSlikePrikazaBrodova = zatamnjivanjePodloge;
        // This ramp falls from 1 to 0 as the panel ramp rises and is clamped at 0. That keeps the
        // main-screen buttons and the ship screen from being fully visible at the same time.
        alpha = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha < 0) {
            alpha = 0.0f;
        }

        if (timeOfAnimationPrikazBrodova > 0.25f) {
            prikazBrodovaFadeInDone = true;
        }
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova); // pokretanje aktivacije FadeIn pozadine
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        for (int i = 0; i < 60; i++) {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        }

        //za menu sa stranama
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image imge in images) {
            imge.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        }
        for (int i = 0; i < 12; i++) {
            float r, g, b, a;
            r = 0.30f;
            g = 0.30f;
            b = 0.30f;
            a = semiTransparentnostSlikePrikazaBrodova;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }
        ZatamniStaTrebaUGlavnomEkranu(alpha, alpha);

        return prikazBrodovaFadeInDone;

    }
    /// <summary>
    /// This is the reverse of PrikazBrodovaAnimirajFadeInElemenata: the ship screen fades from full
    /// colour to transparent black while the main-screen buttons return. It shares
    /// timeOfAnimationPrikazBrodova with the fade-in, so the timer must be zeroed between the two.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata() {
        bool prikazBrodovaFadeOutDone = false;
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        //Zatamnjivanje crne pozadine
        float zatamnjivanjePodloge = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f);
        if (zatamnjivanjePodloge < 0) {
            zatamnjivanjePodloge = 0.0f;
        }

        float alpha;
        //Zatamnjivanje semi-transparent slika
        float semiTransparentnostSlikePrikazaBrodova = zatamnjivanjePodloge;
        alpha = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha > 1.0f) {
            alpha = 1.0f;
        }
        if (timeOfAnimationPrikazBrodova > 0.25f) {
            prikazBrodovaFadeOutDone = true;
        }
       
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        for (int i = 0; i < 60; i++) {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        }

        //za menu sa stranama
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image imge in images) {
            imge.color = new Color(zatamnjivanjePodloge, zatamnjivanjePodloge, zatamnjivanjePodloge, semiTransparentnostSlikePrikazaBrodova);
        }
        for (int i = 0; i < 12; i++) {
            float r, g, b, a;
            r = 0.30f;
            g = 0.30f;
            b = 0.30f;
            a = semiTransparentnostSlikePrikazaBrodova;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }
        ZatamniStaTrebaUGlavnomEkranu(alpha, alpha);

        return prikazBrodovaFadeOutDone;

    }
    /// <summary>
    /// Follows the same order as the animal version: page 0, found flags from the save file, names,
    /// then visibility. Pages 0 to 4 cover the 60 ship slots, so with page 0 only the next arrow is
    /// shown.
    /// </summary>
    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca) {
        
        aktivnaStranicaBrodova = 0;
        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
        PostaviImenaBrodova();
        podlogaZaPrikazBrodova.SetActive(true);
        if (aktivnaStranicaBrodova > 0) {
            brodoviStrelicaPrevious.SetActive(true);
        } else {
            brodoviStrelicaPrevious.SetActive(false);
        }
        if (aktivnaStranicaBrodova < 4) {
            brodoviStrelicaNext.SetActive(true);
        } else {
            brodoviStrelicaNext.SetActive(false);
        }
        brodoviBack.SetActive(true);
        slikaZaIspisImenaBrodova.SetActive(true);
        // Only slots page*12 to page*12+11 are shown, as the album image if found and as a
        // silhouette if not. All other ship slots are hidden.
        for (int i = 0; i < 60; i++) {
            if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
                if (brodJeNadjen[i] == true) {
                    brodoviAlbum[i].SetActive(true);
                    brodoviAlbumSilueta[i].SetActive(false);
                } else {
                    brodoviAlbum[i].SetActive(false);
                    brodoviAlbumSilueta[i].SetActive(true);
                }
            } else {
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }
    /// <summary>
    /// Hides the whole ship screen but leaves aktivnaStranicaBrodova and brodJeNadjen as they are.
    /// Activating the screen again resets the page and reloads the flags.
    /// </summary>
    public void MapaDeaktivirajPrikazBrodova() {
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);
        for (int i = 0; i < 60; i++) {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
    }
    /// <summary>
    /// Reads the same Player&lt;n&gt;.text file as PostaviKojeSuZivotinjeNadjene. It throws if that
    /// file is missing or shorter than the offsets read below.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex) {
        docpath = Application.persistentDataPath;
        string textInDoc = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        //read levels 
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2) { 

            int levelNumber = i / 2; //svaki drugi level
            // This reads one character before the animal digit of the same pair: 201 for i = 0 and
            // 207 for i = 2. Unlike the animal digit, any value other than 0, including a
            // non-digit character, marks the ship as found.
            int ocjena = textInDoc[201 + 3 * i] - '0';

            if (ocjena == 0) {
                brodJeNadjen[levelNumber] = false;
            } else {
                brodJeNadjen[levelNumber] = true;
            }

        }
    }
    /// <summary>
    /// Works like PostaviImenaZivotinja but takes ship names and flags from index page*12 + i, so
    /// aktivnaStranicaBrodova must be set before it is called.
    /// </summary>
    public void PostaviImenaBrodova() {
        for (int i = 0; i < 12; i++) {
            float skaliranjeTeksta = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);
            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i] == true) {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(skaliranjeTeksta, 1.0f, 1.0f);
            } else {
                ispisImenaBrodova[i].text = string.Empty; // ako nije nadjena ispisi - nista
                ispisImenaBrodova[i].transform.localScale = new Vector3(skaliranjeTeksta, 1.0f, 1.0f);
            }
        }
    }
    /// <summary>
    /// Uses a fixed 20 units per character instead of a shared average-width field. For example, a
    /// 30-character caption counts as 600 wide. If SIRINA_ZA_ISPIS_IMENA_BRODOVA were 400, the
    /// scale would be 400 / 600 ≈ 0.67. Names within the limit get 0.9.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime) {
        float skaliranjeTeksta = 1.0f;
        float width = 0.0f;

        foreach (char chars in ime) { width += 20.0f; }
        if (width > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
            //na primjer, ako je width 130, skaliraj da bude 100, imas odnos 1:1,3
            // ili ako je width 200, skaliraj da bude 100: imas odnos 1:2
            skaliranjeTeksta = SIRINA_ZA_ISPIS_IMENA_BRODOVA / width;
        } else {
            skaliranjeTeksta = 0.9f;
        }
        return skaliranjeTeksta;
    }
}
