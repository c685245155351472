/*
 * Shows two collection albums on the map screen, one of animals and one of ships, and lets the
 * player page through the animal album. Each album page has 12 slots, and each slot shows either a
 * found picture or a silhouette. Opening an album reads the active player's save file to fill the
 * found flags, writes the 12 name labels for the current page, and then activates only that page's
 * slots. The animal previous/next handlers move the page index and repeat those same two steps.
 * The fade methods are called once per frame; each one adds Time.deltaTime to a shared timer,
 * reports true after 0.25 s, and cross-fades the album against the main-screen controls.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.IO;

public partial class Level01 : MonoBehaviour {


    /// <summary>
    /// Call once per frame until it returns true. Over 0.25 s it fades every animal-album element
    /// to transparent black while fading the main-screen controls in.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata ()
    {
        bool timeEnded = false;
        // Nothing in this method resets the timer, so it must be zeroed before each fade starts.
        // Otherwise the fade would finish on its very first frame.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // The value falls linearly from 1 to 0 over 0.25 s and is clamped at 0. For example, after
        // 0.1 s it is 1 - 0.4 = 0.6.
        float color_6_x = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color_6_x < 0f) color_6_x = 0f;
        float color = color_6_x;


        // This is the complement of the value above, clamped at 1. After 0.1 s it is 0.4, so the
        // main-screen controls become visible as the album fades out.
        float alpha_6_x = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha_6_x > 1f) alpha_6_x = 1f;
        float alpha = alpha_6_x;



        // The frame that first passes 0.25 s has already been drawn with the value clamped to 0,
        // so reporting the end on that frame leaves nothing half-faded.
        if (timeOfAnimationPrikazZivotinja > 0.25f) {
            timeEnded = true;
        }

        // RGB and alpha share one value, so each element darkens toward black and becomes
        // transparent at the same rate.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color_6_x,color_6_x,color_6_x,color);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);


        // svaka slika zivotinje u albumu
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i ++) {
            // Every slot is tinted, including those on other pages and those currently inactive,
            // so all slots share the same colour whichever page is shown next.
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        }

        // da zatamni (color) i ocisti (alpha) sliku za ispis imena zivotinja 
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            // The shared images field is refilled on every call, so the list always covers the
            // current children of the name panel.
            im.color = new Color(color_6_x, color_6_x, color_6_x, color);
        }
        // da zatamni (color) i ocisti (alpha) svako ime zivotinje
        for (int i = 0; i < 12; i++)
        {
            // The name labels keep a fixed grey of 0.3 and fade through alpha only, so the text
            // does not shift hue during the fade.
            float r = .3f;
            float g = .3f;
            float b = .3f;
            float a = color;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }

        // Both arguments receive the same rising value, so the main-screen controls go from
        // transparent black to opaque white as the album disappears.
        ZatamniStaTrebaUGlavnomEkranu(alpha_6_x, alpha);


        return timeEnded;
    }




    // ------------------------ PRIKAZ ZIVOTINJA -------------------------



    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // The page must be reset before the names are set and the slots activated, because both
        // steps read aktivnaStranicaZivotinje to choose indices page*12 to page*12+11.
        aktivnaStranicaZivotinje = 0;

        // saznaj sve zivotinje koje je igrac do sad nasao .............................
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);

        // This runs after the found flags are loaded, because it blanks the name of every animal
        // that has not been found yet.
        PostaviImenaZivotinja();

        // aktiviraj prikaz zivotinja + na 1. stranu
        podlogaZaPrikazZivotinja.SetActive(true);
        // When the album opens on page 0, the previous arrow is hidden, and the next arrow is
        // shown because 0 < 14. Pages run from 0 to 14.
        if (aktivnaStranicaZivotinje > 0) zivotinjeStrelicaPrevious.SetActive(true);
        else zivotinjeStrelicaPrevious.SetActive(false);
        if (aktivnaStranicaZivotinje < 14) zivotinjeStrelicaNext.SetActive(true);
        else zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(true);

        slikaZaIspisImenaZivotinja.SetActive(true);

        // prikazi trenutno aktivne zivotinje
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // sakrij zivotinje koje inicijalno treba da se ne vide
            if (i >= aktivnaStranicaZivotinje * 12 && 
                i < (aktivnaStranicaZivotinje + 1) * 12)
            {
                // Only slots inside the current page window reach this test. For example, page 1
                // covers indices 12 to 23. A found slot shows its picture, and an unfound one
                // shows its silhouette.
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
                // Slots outside the page hide both their picture and their silhouette, so only 12
                // slots are ever visible at once.
                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Hides the album background, all three buttons, the name panel and every slot, whatever page
    /// was active.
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

    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        // The save file is named after the 1-based player number. For example, player index 0
        // reads Player1.text under Application.persistentDataPath.
        docpath = Application.persistentDataPath;
        // File.ReadAllText throws if the file is missing. Indexing past the end of the returned
        // text below throws as well.
        string tempString = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i+=2 )
        {
            // Only even level indices are read, and each one owns a group of three animals. For
            // example, i = 4 gives group 2, which is animals 6, 7 and 8.
            int currentLevelCollectingZivotinjeIndex = i / 2;
            // Subtracting 48 (the code of '0') turns a digit character into its number. For i = 4
            // the character is read at offset 202 + 12 = 214.
            int condition = (int)tempString[202 + 3 * i] - 48;

            // The digit counts how many of the group's three animals are found, and they are
            // marked in order from the first. A digit outside 0 to 3 leaves the group's flags as
            // they were.
            if (condition == 0)
            {
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 0] = false;
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 1] = false;
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 2] = false;
            }
            if (condition == 1)
            {
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 0] = true;
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 1] = false;
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 2] = false;
            }
            if (condition == 2)
            {
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 0] = true;
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 1] = true;
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 2] = false;
            }
            if (condition == 3)
            {
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 0] = true;
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 1] = true;
                zivotinjaJeNadjena[3 * currentLevelCollectingZivotinjeIndex + 2] = true;
            }
        }
    }

    public void PostaviImenaZivotinja ()
    {
        // Fills the 12 labels for the current page. Label i always shows animal
        // aktivnaStranicaZivotinje*12 + i.
        for (int i = 0; i < 12; i++)
        {
            // The scale is computed and applied even for unfound animals, so a label keeps
            // consistent sizing when its text is later filled in.
            float FontSize = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);

            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i]) {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 12 + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(FontSize, 1.0f, 1.0f);
            }
            else {
                // An unfound animal gets empty text rather than an inactive label.
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(FontSize, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// Returns the horizontal scale for a name label. The name's width is estimated as its
    /// character count times an average letter width, and the name is squeezed to fit when that
    /// estimate is wider than the available space.
    /// </summary>
    public float VratiSirinuSlovaZivotinja (string ime)
    {
        float zivotinjeFontSize = 1f;

        float brojNaZaustavljacu = 0f;
        foreach (char slovo in ime)
        {
            // Every character counts the same, whatever letter it is, so the estimate is simply
            // the length times PROSECNA_SIRINA_SLOVA.
            brojNaZaustavljacu += PROSECNA_SIRINA_SLOVA; // procenjena sirina tekucega slova
        }

        // A name that is too wide is scaled by available/estimated. For instance, an estimate of
        // 500 against a limit of 400 gives 0.8. A name that fits gets a fixed 0.9.
        if (brojNaZaustavljacu > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            zivotinjeFontSize = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / brojNaZaustavljacu;
        }
        else zivotinjeFontSize = 0.9f;

        return zivotinjeFontSize;
    }


    /// <summary>
    /// Moves one page back without going below page 0, then refreshes the arrows, the names and the
    /// slots for the new page.
    /// </summary>
    public void PrikazZivotinjaPrevious ()
    {
        // ako je aktivna stranica zivotinje veca od 0, smanji njen indeks
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        // aktiviraj odgovarajucu strelicu u zavisnosti od aktivnog indeksa stranice
        if (aktivnaStranicaZivotinje == 0) zivotinjeStrelicaPrevious.SetActive(false);
        else zivotinjeStrelicaPrevious.SetActive(true);
        // Both arrows are recomputed after the move, so a press on page 14 brings back the next
        // arrow.
        if (aktivnaStranicaZivotinje == 14) zivotinjeStrelicaNext.SetActive(false);
        else zivotinjeStrelicaNext.SetActive(true);

        // The labels are rewritten before the slots are toggled. Both steps depend on the page
        // that has just been updated.
        PostaviImenaZivotinja();

        // prikazi ili ne neku zivotinju na odredjenoj stranici
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // The window test is the same as the one used when the album opens, so paging and
            // opening always agree on which 12 slots are shown.
            if (i >= aktivnaStranicaZivotinje * 12 &&
                i < (aktivnaStranicaZivotinje + 1) * 12)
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

    /// <summary>
    /// Moves one page forward, stopping at page 14, then refreshes the arrows, the names and the
    /// slots just as the previous handler does.
    /// </summary>
    public void PrikazZivotinjaNext ()
    {
        // ako aktivna stranica zivotinje nije poslednja, povecaj njen indeks
        if (aktivnaStranicaZivotinje < 14)
        {
            // The upper bound 14 matches the arrow checks, so the index never moves past the last
            // page that has an arrow.
            aktivnaStranicaZivotinje++;
        }

        // aktiviraj odgovarajucu strelicu u zavisnosti od aktivnog indeksa stranice
        if (aktivnaStranicaZivotinje == 14) zivotinjeStrelicaNext.SetActive(false);
        else zivotinjeStrelicaNext.SetActive(true);
        if (aktivnaStranicaZivotinje == 0) zivotinjeStrelicaPrevious.SetActive(false);
        else zivotinjeStrelicaPrevious.SetActive(true);

        // The labels are refreshed for the new page before its slots are shown.
        PostaviImenaZivotinja();

        // prikazi ili ne neku zivotinju na odredjenoj stranici
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // For example, page 14 shows indices 168 to 179, and every slot outside that window is
            // hidden.
            if (i >= aktivnaStranicaZivotinje * 12 &&
                i < (aktivnaStranicaZivotinje + 1) * 12)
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




    //----------------OTHERS ---------------------
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        // Tints the three main-screen controls. The first argument sets all RGB channels and the
        // second sets alpha; the fade methods pass the same value for both.
        float v = color;
        float v1 = alpha;
        zoomIn.GetComponent<Renderer>().material.color = new Color(v, v, v, v1);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(v, v, v, v1);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(v, v, v, v1);
    }


    /// <summary>
    /// Fills 60 ship positions as five repeats of one 12-slot page layout, so slot k has the same
    /// coordinates on every page.
    /// </summary>
    public void UzmiPozicijeBrodova ()
    {
        for (int i = 0; i < 5; i++)
        {
            // The layout is two blocks of two columns and three rows. Slots 0 to 5 use x = -650
            // and -250, slots 6 to 11 use x = 240 and 640, and rows fall at y = 330, 30 and -270.
            pozicijaBrodaX[i * 12 + 0] = -650;
            pozicijaBrodaY[i * 12 + 0] = 330;
            pozicijaBrodaX[i * 12 + 1] = -250;
            pozicijaBrodaY[i * 12 + 1] = 330;
            pozicijaBrodaX[i * 12 + 2] = -650;
            pozicijaBrodaY[i * 12 + 2] = 30;
            pozicijaBrodaX[i * 12 + 3] = -250;
            pozicijaBrodaY[i * 12 + 3] = 30;
            pozicijaBrodaX[i * 12 + 4] = -650;
            pozicijaBrodaY[i * 12 + 4] = -270;
            pozicijaBrodaX[i * 12 + 5] = -250;
            pozicijaBrodaY[i * 12 + 5] = -270;
            pozicijaBrodaX[i * 12 + 6] = 240;
            pozicijaBrodaY[i * 12 + 6] = 330;
            pozicijaBrodaX[i * 12 + 7] = 640;
            pozicijaBrodaY[i * 12 + 7] = 330;
            pozicijaBrodaX[i * 12 + 8] = 240;
            pozicijaBrodaY[i * 12 + 8] = 30;
            pozicijaBrodaX[i * 12 + 9] = 640;
            pozicijaBrodaY[i * 12 + 9] = 30;
            pozicijaBrodaX[i * 12 + 10] = 240;
            pozicijaBrodaY[i * 12 + 10] = -270;
            pozicijaBrodaX[i * 12 + 11] = 640;
            pozicijaBrodaY[i * 12 + 11] = -270;
        }
    }


    
    /// <summary>
    /// Fills names for indices 0 to 59. These line up with the 60 album slots and with the
    /// brodJeNadjen flags that PostaviImenaBrodova reads through the same index.
    /// </summary>
    public void UzmiImenaBrodova ()
    {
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
    /// Returns whether xxx is one of the three ship-album buttons. The hovered button gets its
    /// second sprite, and the other two are set back to their first sprite.
    /// </summary>
    public bool PrikazBrodovaMouseOver (GameObject xxx)
    {
        bool mouseOver = false;


        if (brodoviStrelicaPrevious == xxx) 
        {
            // Resetting the other buttons here means that moving straight from one button to
            // another leaves only a single button with its second sprite.
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            
            mouseOver = true;
        }

        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            mouseOver = true;
        }

        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            mouseOver = true;
        }

        // False means the pointer is over none of the three buttons. PrikazBrodovaMouseNotOver can
        // then restore all of their first sprites.
        return mouseOver;
    }

    /// <summary>
    /// Puts the first sprite back on all three ship buttons.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }


    /// <summary>
    /// Maps a pressed object to a button code: 1 for previous, 2 for next, 3 for back.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme (GameObject xxx)
    {
        // -10 is returned when xxx matches none of the three buttons.
        int brojDugmeta = -10;
        if (brodoviStrelicaPrevious == xxx)
        {
            brojDugmeta = 1;
        } 
        if (brodoviStrelicaNext == xxx)
        {
            brojDugmeta = 2;
        }  
        if (brodoviBack == xxx)
        {
            brojDugmeta = 3;
        }

        return brojDugmeta;
    }



    //------------------------------------------ PRIKAZ BRODOVA --------------------------------------


    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        // The fade-in and fade-out share this timer. Without a reset between them, the second fade
        // would start past 0.25 s and finish at once.
        timeOfAnimationPrikazBrodova = 0;
    }


    /// <summary>
    /// Sets every ship-album element, every name label and the name panel to fully transparent,
    /// which is the starting point the fade-in ramps up from.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        // zatamni sve elemente na albumu za kolekcionara brodova
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0,0,0,0);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // The count of 60 matches the five pages of 12 slots that UzmiPozicijeBrodova lays out.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }
        // da zatamni (color) i ocisti (alpha) sliku za ispis imena brodova 
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(0, 0, 0, 0);
        }
        // da zatamni (color) i ocisti (alpha) svako ime brodova
        for (int i = 0; i < 12; i++)
        {
            float r = .3f;
            float g = .3f;
            float b = .3f;
            float a = 0f;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }
    }


    /// <summary>
    /// Call once per frame until it returns true. Over 0.25 s the ship album rises from transparent
    /// black to opaque white while the main-screen controls fade out.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool timeEnded = false;
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        // The value rises linearly and is clamped at 1. For example, after 0.1 s the album is at
        // 0.4 and the main screen is at 0.6.
        float color_6_x = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color_6_x > 1f) color_6_x = 1f;
        float color = color_6_x;

        float alpha_6_x = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha_6_x < 0f) alpha_6_x = 0f;
        float alpha = alpha_6_x;


        // The end is reported on the first frame past 0.25 s, and that frame is drawn with the
        // values already clamped.
        if (timeOfAnimationPrikazBrodova > 0.25f) {
            timeEnded = true;
        }


        // zatamni sve elemente na albumu za kolekcionara brodova
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        }

        // da zatamni (color) i ocisti (alpha) sliku za ispis imena brodova 
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(color_6_x, color_6_x, color_6_x, color);
        }
        // da zatamni (color) i ocisti (alpha) svako ime brodova
        for (int i = 0; i < 12; i++)
        {
            float r = .3f;
            float g = .3f;
            float b = .3f;
            float a = color;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

        // The falling value is passed as both colour and alpha, so the main-screen controls fade
        // to transparent black.
        ZatamniStaTrebaUGlavnomEkranu(alpha_6_x, alpha);


        return timeEnded;
    }
    

    /// <summary>
    /// This is the mirror of the fade-in: the ship album fades to transparent black while the
    /// main-screen controls come back to full white.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata ()
    {
        bool timeEnded = false;
        // The timer keeps accumulating from wherever it was left, so it has to be zeroed after the
        // fade-in for this fade to run its full 0.25 s.
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        float color_6_x = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color_6_x < 0f) color_6_x = 0f;
        float color = color_6_x;

        float alpha_6_x = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha_6_x > 1f) alpha_6_x = 1f;
        float alpha = alpha_6_x;


        if (timeOfAnimationPrikazBrodova > 0.25f) {
            timeEnded = true;
        }


        // zatamni sve elemente na albumu za kolekcionara brodova
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color_6_x, color_6_x, color_6_x, color);
        }

        // da zatamni (color) i ocisti (alpha) sliku za ispis imena brodova 
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(color_6_x, color_6_x, color_6_x, color);
        }
        // da zatamni (color) i ocisti (alpha) svako ime brodova
        for (int i = 0; i < 12; i++)
        {
            float r = .3f;
            float g = .3f;
            float b = .3f;
            float a = color;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

        ZatamniStaTrebaUGlavnomEkranu(alpha_6_x, alpha);


        return timeEnded;
    }



    // ------------------------ PRIKAZ BRODOVA -------------------------



    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
        // Resetting the page first makes the names and slots below use indices 0 to 11.
        aktivnaStranicaBrodova = 0;

        // saznaj sve brodove koje je igrac do sad nasao .............................
        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);

        PostaviImenaBrodova();

        // aktiviraj prikaz brodova + na 1. stranu
        podlogaZaPrikazBrodova.SetActive(true);
        if (aktivnaStranicaBrodova > 0) brodoviStrelicaPrevious.SetActive(true);
        else brodoviStrelicaPrevious.SetActive(false);
        // Pages run from 0 to 4 here, because five pages of 12 slots fill the 60 ships.
        if (aktivnaStranicaBrodova < 4) brodoviStrelicaNext.SetActive(true);
        else brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(true);

        slikaZaIspisImenaBrodova.SetActive(true);

        // prikazi trenutno aktivne brodove
        for (int i = 0; i < 60; i++)
        {
            // sakrij brodove koje inicijalno treba da se ne vide
            if (i >= aktivnaStranicaBrodova * 12 &&
                i < (aktivnaStranicaBrodova + 1) * 12)
            {
                // A found ship shows its picture and an unfound one shows its silhouette. Slots
                // outside the current page hide both.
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
    /// Hides the whole ship album, including all 60 slots, whatever page was active.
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
    /// Reads the same per-player save file as the animal album. Here each pair of levels
    /// contributes one ship flag.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        string tempString = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
        {
            // The ship digit sits one character before the animal digit of the same level. For i =
            // 4 it is read at offset 201 + 12 = 213 and sets ship 2.
            int condition = (int)tempString[201 + 3 * i] - 48;
            int currentLevelNumber_Div_2 = i / 2;

            // Only the digit 0 marks a ship as unfound; any other character marks it found.
            if (condition == 0)
            {
                brodJeNadjen[currentLevelNumber_Div_2] = false;
            }
            else brodJeNadjen[currentLevelNumber_Div_2] = true;
        }
    }

    public void PostaviImenaBrodova()
    {
        // Label i shows ship aktivnaStranicaBrodova*12 + i, and its text is blanked when that ship
        // has not been found.
        for (int i = 0; i < 12; i++)
        {
            // The scale is applied to the label whether or not its text is shown.
            float FontSize = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(FontSize, 1.0f, 1.0f);
            }
            else
            {
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(FontSize, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// Same sizing rule as for animal names, except that each character is counted as a fixed 20
    /// units.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        float brodoviFontSize = 1f;

        float brojNaZaustavljacu = 0f;
        foreach (char slovo in ime)
        {
            // For example, an 18-character name is estimated at 18 × 20 = 360 units.
            brojNaZaustavljacu += 20.0f; // procenjena sirina tekucega slova
        }

        // A name estimated wider than the limit is scaled down to limit/estimate, which is always
        // below 1. A name that fits gets 0.9.
        if (brojNaZaustavljacu > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            brodoviFontSize = SIRINA_ZA_ISPIS_IMENA_BRODOVA / brojNaZaustavljacu;
        }
        else brodoviFontSize = 0.9f;

        return brodoviFontSize;
    }
}
