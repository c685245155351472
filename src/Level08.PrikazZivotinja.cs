/*
 * Drives two paged album screens on the level map, one for animals and one for ships. It reads a
 * player's save file to decide which entries are found, then shows a picture or a silhouette in
 * each of the twelve slots on the current page. Opening a screen resets its page to 0, loads the
 * found flags, fills the twelve name labels and activates only that page's objects. The previous
 * and next handlers move the page and repeat the same refresh. The fades run once per frame: each
 * adds Time.deltaTime to a timer field and returns true once more than 0.25 seconds have passed,
 * while ZatamniStaTrebaUGlavnomEkranu moves three main-screen objects the opposite way.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour {

    /////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        // Called once per frame until it returns true. The timer is only ever added to here, so if
        // it already holds more than 0.25 when a fade starts, the fade jumps straight to its end
        // values on the first frame.
        bool result = false;
        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        // alpha falls linearly from 1 to 0 over 0.25 s and is clamped at 0; after 0.1 s it is 1 -
        // 0.1 / 0.25 = 0.6.
        float alpha = (1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f));
        if (alpha < 0) { alpha = 0f; }

        float color = 0;
        float alpha_za_zatamni = alpha;
        // color mirrors alpha, rising from 0 to 1 and clamped at 1; at 0.1 s it is 0.4. It is
        // passed on as both the gray level and the alpha of the main-screen objects.
        color = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color > 1) { color = 1f; }
        float alpha_za_zatamni_zoom = color;

        // The test is strictly greater. On the frame that passes 0.25 the clamped end values below
        // are still drawn, so the caller can stop on that true without one more update.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            result = true;
        }

        //podloga za prikaz zivotinja
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        //strelica previous i strelica next
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);

        // Every animal object is faded, not only the twelve on the current page; objects on other
        // pages are inactive, so their new color only shows once they are activated.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            //zivotinja album
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
            //zivotinja silueta
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);

        }

        // images is a shared field refilled each frame. GetComponentsInChildren without
        // includeInactive returns only components on active objects, so Image components on
        // inactive children keep their old color.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image img in images)
        {
            img.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        }

        // One label per album slot. Its RGB stays a fixed dark gray of 0.3, and only its alpha
        // follows the fade.
        for (int i = 0; i < 12; i++)
        {
            float color_r = 0.3f;
            float color_g = 0.3f;
            float color_b = 0.3f;
            float alpha_textMesh = alpha_za_zatamni;

            ispisImenaZivotinja[i].color = new Color(color_r, color_g, color_b, alpha_textMesh);
        }

        // As the album fades out, zoomIn, zoomInSkrivenaLokacija and backToMainMenu go from
        // invisible black to opaque white.
        ZatamniStaTrebaUGlavnomEkranu(color, alpha_za_zatamni_zoom);

        return result;
    }

    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // The page is set to 0 before the arrow checks below, so on opening the previous arrow is
        // always hidden and the next arrow always shown.
        aktivnaStranicaZivotinje = 0;
        // The found flags must be loaded before PostaviImenaZivotinja runs, because it reads them
        // to choose between a name and a blank label.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();
        podlogaZaPrikazZivotinja.SetActive(true);

        if (aktivnaStranicaZivotinje > 0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }

        // With 14 as the last page, pages run from 0 to 14: fifteen pages of twelve slots.
        if (aktivnaStranicaZivotinje < 14)
        {
            zivotinjeStrelicaNext.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(false);
        }

        zivotinjeBack.SetActive(true);

        slikaZaIspisImenaZivotinja.SetActive(true);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Slot i is on page i / 12, so page 1 covers indices 12 to 23. Objects on any other
            // page get both picture and silhouette turned off.
            if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12)
            {
                // A found animal shows its picture and an unfound one its silhouette, never both
                // at once.
                if (zivotinjaJeNadjena[i])
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }

    }

    /// <summary>
    /// Turns off every object that MapaAktivirajPrikazZivotinja turns on. Colors are left as they
    /// are.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }
    }

    /// <summary>
    /// Overwrites the shared docpath field. The file name uses the index plus one, so player index
    /// 0 reads Player1.text; File.ReadAllText throws if the file is missing.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;

        string textdocument = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");


        // i steps by 2 and the level is i / 2, so the records for consecutive levels are six
        // characters apart. The animal digit for level 0 is at 202, for level 1 (i = 2) at 208,
        // and for level 2 at 214.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            // Subtracting 48, the ASCII code of '0', turns a digit character into its value. An
            // index past the end of the text throws IndexOutOfRangeException.
            int animals = textdocument[202 + 3 * i] - 48;

            int aktivniLevel = i / 2;

            // Each level owns three consecutive animal slots, 3 * level to 3 * level + 2. The
            // digit says how many of them are found, counted in slot order: '2' at level 2 marks
            // slots 6 and 7 found and slot 8 not. A value outside 0 to 3 matches no branch and
            // leaves those three flags unchanged.
            if (animals == 0)
            {
                //pticica
                zivotinjaJeNadjena[3 * aktivniLevel] = false;
                //konj
                zivotinjaJeNadjena[3 * aktivniLevel + 1] = false;
                //klaun
                zivotinjaJeNadjena[3 * aktivniLevel + 2] = false;
            }

            if (animals == 1)
            {
                //pticica
                zivotinjaJeNadjena[3 * aktivniLevel] = true;
                //konj
                zivotinjaJeNadjena[3 * aktivniLevel + 1] = false;
                //klaun
                zivotinjaJeNadjena[3 * aktivniLevel + 2] = false;
            }

            if (animals == 2)
            {
                //pticica
                zivotinjaJeNadjena[3 * aktivniLevel] = true;
                //konj
                zivotinjaJeNadjena[3 * aktivniLevel + 1] = true;
                //klaun
                zivotinjaJeNadjena[3 * aktivniLevel + 2] = false;
            }

            if (animals == 3)
            {
                //pticica
                zivotinjaJeNadjena[3 * aktivniLevel] = true;
                //konj
                zivotinjaJeNadjena[3 * aktivniLevel + 1] = true;
                //klaun
                zivotinjaJeNadjena[3 * aktivniLevel + 2] = true;
            }
        }
    }

    public void PostaviImenaZivotinja()
    {
        // Fills the twelve labels for the current page; label i shows animal
        // aktivnaStranicaZivotinje * 12 + i.
        for (int i = 0; i < 12; i++)
        {
            // The scale is computed for every slot, so the blank label of an unfound slot gets the
            // same scale its name would have.
            float pomoc = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);

            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 12 + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(pomoc, 1f, 1f);
            }
            else
            {
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(pomoc, 1f, 1f);
            }


        }
    }

    /// <summary>
    /// Estimates a name's width and returns the horizontal scale for its label. An empty name gives
    /// 0.9; a null name throws when the foreach starts.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float pomoc = 1.0f;
        float duzinaTeksta = 0.0f;

        // Only the number of characters counts: every character adds the same
        // PROSECNA_SIRINA_SLOVA.
        foreach (char c in ime)
        {
            duzinaTeksta = duzinaTeksta + PROSECNA_SIRINA_SLOVA;
        }
        // An estimate over the limit is scaled down to fit it exactly; an estimate twice
        // SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE gives a scale of 0.5.
        if (duzinaTeksta > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            pomoc = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / duzinaTeksta;
        }
        else
        {
            // Names within the limit get a fixed 0.9, not 1.
            pomoc = 0.9f;
        }
        return pomoc;
    }

    public void PrikazZivotinjaPrevious()
    {
        // The page never goes below 0.
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje = aktivnaStranicaZivotinje - 1;
        }


        // Both arrows are recomputed from the new page: previous is hidden on page 0, and next on
        // page 14.
        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        if (aktivnaStranicaZivotinje == 14)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }


        // Labels and images both read aktivnaStranicaZivotinje, so the page must change before
        // either refresh.
        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12)
            {
                if (zivotinjaJeNadjena[i])
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }

    }

    public void PrikazZivotinjaNext()
    {
        // The page never goes past 14, the last of the fifteen pages.
        if (aktivnaStranicaZivotinje < 14)
        {
            aktivnaStranicaZivotinje = aktivnaStranicaZivotinje + 1;
        }

        // Next is hidden on the last page, and previous is hidden only when the page is 0.
        if (aktivnaStranicaZivotinje == 14)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        // Refreshes the labels and then the picture or silhouette visibility with the same page
        // filter as MapaAktivirajPrikazZivotinja.
        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12)
            {
                if (zivotinjaJeNadjena[i])
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }

    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        // color sets all three RGB channels, and alpha is separate; both come from the fades in
        // the range 0 to 1. (0, 0) leaves the objects invisible, and (1, 1) draws them opaque
        // white.
        float vrednostBoje = color;
        float alphaZaZatamni = alpha;
        zoomIn.GetComponent<Renderer>().material.color = new Color(vrednostBoje, vrednostBoje, vrednostBoje, alphaZaZatamni);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vrednostBoje, vrednostBoje, vrednostBoje, alphaZaZatamni);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(vrednostBoje, vrednostBoje, vrednostBoje, alphaZaZatamni);
    }

    /////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
    public void UzmiPozicijeBrodova()
    {
        // Five pages of twelve ship slots fill 60 entries, and every page gets the same layout.
        // Slots 0 to 5 form a left block of two columns (x -650 and -250) and three rows (y 330,
        // 30 and -270); slots 6 to 11 form a right block at x 240 and 640. Index 19 = 7 + 12 * 1
        // lands at (640, 330), the top right of page 1.
        for (int i = 0; i < 5; i++)
        {
            //red 1
            pozicijaBrodaX[0 + 12 * i] = -650;
            pozicijaBrodaY[0 + 12 * i] = 330;

            pozicijaBrodaX[1 + 12 * i] = -250;
            pozicijaBrodaY[1 + 12 * i] = 330;

            //red 2
            pozicijaBrodaX[2 + 12 * i] = -650;
            pozicijaBrodaY[2 + 12 * i] = 30;

            pozicijaBrodaX[3 + 12 * i] = -250;
            pozicijaBrodaY[3 + 12 * i] = 30;
            //red 3
            pozicijaBrodaX[4 + 12 * i] = -650;
            pozicijaBrodaY[4 + 12 * i] = -270;

            pozicijaBrodaX[5 + 12 * i] = -250;
            pozicijaBrodaY[5 + 12 * i] = -270;

            //red 1
            pozicijaBrodaX[6 + 12 * i] = 240;
            pozicijaBrodaY[6 + 12 * i] = 330;

            pozicijaBrodaX[7 + 12 * i] = 640;
            pozicijaBrodaY[7 + 12 * i] = 330;

            //red 2
            pozicijaBrodaX[8 + 12 * i] = 240;
            pozicijaBrodaY[8 + 12 * i] = 30;

            pozicijaBrodaX[9 + 12 * i] = 640;
            pozicijaBrodaY[9 + 12 * i] = 30;
            //red 3
            pozicijaBrodaX[10 + 12 * i] = 240;
            pozicijaBrodaY[10 + 12 * i] = -270;

            pozicijaBrodaX[11 + 12 * i] = 640;
            pozicijaBrodaY[11 + 12 * i] = -270;

        }
    }

    public void UzmiImenaBrodova()
    {
        // The index is the ship slot, which is also the level that PostaviKojiSuBrodoviNadjeni
        // reads. Each entry is a place name followed by its country in parentheses.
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

        // This block writes the same 60 indices again, so after the call every entry holds the
        // Cyrillic form, and the Latin entries set above are replaced.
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
    /// xxx is compared by reference with the three ship buttons. On a match, that button gets
    /// sprite index 1 from its template array and the other two get index 0, and the method returns
    /// true. Any other object leaves every sprite as it is and returns false;
    /// PrikazBrodovaMouseNotOver is the method that resets all three.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        bool result = false;
        if (brodoviStrelicaPrevious == xxx)
        {
            // The sprite is taken from the SpriteRenderer of a template object: index 1 for the
            // hovered button, index 0 for the others.
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            result = true;
        }
        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            result = true;
        }
        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Puts all three buttons back on their index-0 sprites, whichever was highlighted.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

    }

    /// <summary>
    /// Returns 1 for previous, 2 for next and 3 for back, and -10 for any other object. The checks
    /// are independent, but the three buttons are different fields, so the last match wins.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int ret = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            ret = 1;
        }

        if (brodoviStrelicaNext == xxx)
        {
            ret = 2;
        }

        if (brodoviBack == xxx)
        {
            ret = 3;
        }

        return ret;
    }

    /// <summary>
    /// Both ship fades share timeOfAnimationPrikazBrodova and only ever add to it. Without a reset,
    /// a fade-out started after a finished fade-in begins past 0.25 and draws its end values on its
    /// first frame.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0f;
    }

    /// <summary>
    /// Puts the ship album into the state the fade-in reaches at time 0: black with alpha 0 on all
    /// 60 album and silhouette renderers, the backdrop, the buttons, the images and the labels.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image img in images)
        {
            img.color = new Color(0f, 0f, 0f, 0f);
        }

        for (int i = 0; i < 12; i++)
        {
            float color_r = 0.3f;
            float color_g = 0.3f;
            float color_b = 0.3f;
            float alpha_textMesh = 0f;

            ispisImenaBrodova[i].color = new Color(color_r, color_g, color_b, alpha_textMesh);
        }
    }

    /// <summary>
    /// The opposite of the fade-out: alpha rises from 0 to 1 while color falls from 1 to 0. At 0.1
    /// s alpha is 0.4 and color is 0.6. Returns true once the timer exceeds 0.25 s, by which time
    /// the clamped end values have been drawn.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool result = false;
        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float alpha = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha > 1) { alpha = 1f; }

        float color = 0;
        float alpha_za_zatamni = alpha;
        // The falling value dims the three main-screen objects to invisible black while the album
        // appears.
        color = (1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f));
        if (color < 0) { color = 0f; }
        float alpha_za_zatamni_zoom = color;

        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            result = true;
        }

        //podloga za prikaz brodova
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        //strelica previous i strelica next
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);

        for (int i = 0; i < 60; i++)
        {
            //brod album
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
            //brod silueta
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);

        }

        // Same shared images field as in the animal fade, and again only Image components on
        // active children are recolored.
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image img in images)
        {
            img.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        }

        for (int i = 0; i < 12; i++)
        {
            float color_r = 0.3f;
            float color_g = 0.3f;
            float color_b = 0.3f;
            float alpha_textMesh = alpha_za_zatamni;

            ispisImenaBrodova[i].color = new Color(color_r, color_g, color_b, alpha_textMesh);
        }

        // At the end of the fade, zoomIn, zoomInSkrivenaLokacija and backToMainMenu receive (0,
        // 0).
        ZatamniStaTrebaUGlavnomEkranu(color, alpha_za_zatamni_zoom);

        return result;
    }

    /// <summary>
    /// At 0.1 s alpha is 0.6 and color is 0.4. When the fade ends, the album is transparent and the
    /// three main-screen objects are opaque white again.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool result = false;
        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float alpha = (1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f));
        if (alpha < 0) { alpha = 0f; }

        float color = 0;
        float alpha_za_zatamni = alpha;
        color = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color > 1) { color = 1f; }
        float alpha_za_zatamni_zoom = color;

        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            result = true;
        }

        //podloga za prikaz brodova
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        //strelica previous i strelica next
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);

        for (int i = 0; i < 60; i++)
        {
            //brod album
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
            //brod silueta
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);

        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image img in images)
        {
            img.color = new Color(alpha, alpha, alpha, alpha_za_zatamni);
        }

        for (int i = 0; i < 12; i++)
        {
            float color_r = 0.3f;
            float color_g = 0.3f;
            float color_b = 0.3f;
            float alpha_textMesh = alpha_za_zatamni;

            ispisImenaBrodova[i].color = new Color(color_r, color_g, color_b, alpha_textMesh);
        }

        ZatamniStaTrebaUGlavnomEkranu(color, alpha_za_zatamni_zoom);

        return result;
    }

    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
        // The page is reset before the arrow checks, so on opening the previous arrow is always
        // hidden and the next arrow shown, since 0 < 4.
        aktivnaStranicaBrodova = 0;
        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
        PostaviImenaBrodova();
        podlogaZaPrikazBrodova.SetActive(true);

        if (aktivnaStranicaBrodova > 0)
        {
            brodoviStrelicaPrevious.SetActive(true);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(false);
        }

        // With 4 as the last page, there are five pages of twelve, which matches the 60 ships in
        // the loops.
        if (aktivnaStranicaBrodova < 4)
        {
            brodoviStrelicaNext.SetActive(true);
        }
        else
        {
            brodoviStrelicaNext.SetActive(false);
        }

        brodoviBack.SetActive(true);

        slikaZaIspisImenaBrodova.SetActive(true);

        // Same page filter as the animal album: only indices aktivnaStranicaBrodova * 12 to that
        // value plus 11 stay visible, as a picture or a silhouette depending on brodJeNadjen.
        for (int i = 0; i < 60; i++)
        {
            if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12)
            {
                if (brodJeNadjen[i])
                {
                    brodoviAlbum[i].SetActive(true);
                    brodoviAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    brodoviAlbum[i].SetActive(false);
                    brodoviAlbumSilueta[i].SetActive(true);
                }
            }
            else
            {
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Turns off everything that MapaAktivirajPrikazBrodova turns on, for all 60 ships.
    /// </summary>
    public void MapaDeaktivirajPrikazBrodova()
    {
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
    }

    /// <summary>
    /// Reads the same save file as the animal method, one character before each level's animal
    /// digit: 201 for level 0, 207 for level 1 and 213 for level 2.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;

        string textdocument = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");


        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            // Subtracting 48, the code of '0', gives the digit's value. Reading past the end of
            // the text throws IndexOutOfRangeException.
            int boats = textdocument[201 + 3 * i] - 48;

            int aktivniLevel = i / 2;

            // Only '0' means not found; any other character, including digits above 1, marks the
            // ship found. Each level has one ship flag, indexed by the level itself, unlike the
            // three animal slots per level.
            if (boats == 0)
            {

                brodJeNadjen[aktivniLevel] = false;

            }
            else
            {
                brodJeNadjen[aktivniLevel] = true;

            }
        }
    }

    /// <summary>
    /// Fills the twelve labels for the current ship page. Label i shows ship aktivnaStranicaBrodova
    /// * 12 + i, or stays blank if that ship is not found. The scale from VratiSirinuSlovaBrodova
    /// is applied in both cases.
    /// </summary>
    public void PostaviImenaBrodova()
    {
        for (int i = 0; i < 12; i++)
        {
            float pomoc = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(pomoc, 1f, 1f);
            }
            else
            {
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(pomoc, 1f, 1f);
            }
        }
    }
}
