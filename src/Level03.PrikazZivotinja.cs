/*
 * Drives two paged collection screens on the level map, one for animals and one for ships, each
 * showing 12 entries per page. Each entry appears as a full image if found or as a silhouette if
 * not. The activate methods read the player's save text to fill the found flags first, then fill
 * the 12 name labels for page 0, then switch the right objects on. Previous/Next change the shared
 * page index and rebuild the page. The fade methods run once per frame from a shared timer and
 * return true after 0.25 s, while the main-screen controls fade the opposite way. The timer must
 * be zeroed before a fade starts.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {


    /// <summary>
    /// Called once per frame to fade the animal album out. It returns true on the first frame after
    /// 0.25 s have passed in total.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool zavrsena = false;
        // The elapsed time builds up across calls and is never reset here, so a second fade-out
        // without zeroing it ends at once.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // Goes linearly from 1 to 0 over 0.25 s, clamped at 0. For example, at t = 0.1 it gives 1
        // - 0.4 = 0.6; at t = 0.3 it would give -0.2, which becomes 0.
        float xxx = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (xxx < 0.0f) xxx = 0.0f;
        float alpha = xxx;
        // Mirror of xxx, going from 0 to 1. At t = 0.1 it is 0.4. It is passed to the main-screen
        // controls so they come back as the album goes.
        float yyy = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (yyy > 1.0f) yyy = 1.0f;
        float colorX = yyy;
        // Strictly greater than 0.25, so the frame that lands exactly on 0.25 still returns false
        // and one more frame is needed.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            zavrsena = true;
        }

        // RGB and alpha take the same value, so each element darkens toward black while it turns
        // transparent.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        // Every album entry and silhouette is tinted, including ones on other pages and inactive
        // ones. A later page change therefore shows them with the colour left here.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; ++i)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        }
        // Fetched again on each call into the shared images field. GetComponentsInChildren without
        // includeInactive only returns active children, so inactive ones keep their old colour.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image childImage in images)
        {
            childImage.color = new Color(xxx, xxx, xxx, alpha);
        }

        // One label per slot on the page (12). Their colour stays a fixed 0.3 grey, and only the
        // alpha follows the fade.
        for (int i = 0; i < 12; ++i)
        {
            float x = 0.3f;
            float y = 0.3f;
            float z = 0.3f;
            float xxxx = alpha;
            ispisImenaZivotinja[i].color = new Color(x, y, z, xxxx);
        }
        
        // The same value is used for both colour and alpha of the main-screen controls.
        ZatamniStaTrebaUGlavnomEkranu(yyy, colorX);
        return zavrsena;
    }





    /// <summary>
    /// Opens the animal album on page 0 for the given player index. The index is 0-based and is
    /// used to pick the save file.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        aktivnaStranicaZivotinje = 0;
        // Must run before PostaviImenaZivotinja and the visibility loop, because both read
        // zivotinjaJeNadjena.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();
        podlogaZaPrikazZivotinja.SetActive(true);

        // The page was just set to 0, so Previous always ends up hidden and Next shown. The checks
        // keep the arrow rule the same as in the paging methods.
        if (aktivnaStranicaZivotinje > 0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }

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
        // Only indices 12p to 12p+11 of page p are shown. For example, page 2 covers 24 to 35. A
        // found entry shows its image and a missing one its silhouette, and all others are hidden.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; ++i)
        {
            if(i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12)
            {
                if(zivotinjaJeNadjena[i])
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
    /// Hides every album object. The page index and found flags are left as they are, but the next
    /// activate resets the page and reloads the flags.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; ++i)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }
    }





    /// <summary>
    /// Fills zivotinjaJeNadjena from the player's save text, three flags per level pair.
    /// File.ReadAllText throws if the file is missing, and a text shorter than the offsets read
    /// throws IndexOutOfRangeException.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        // Player index 0 maps to "/Player1.text" in persistentDataPath.
        string imeFoldera1 = "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text";
        string text1 = System.IO.File.ReadAllText(docpath + imeFoldera1);

        // Steps through levels two at a time. k = i / 2 selects the group of three animal slots,
        // so level pair k owns indices 3k, 3k+1 and 3k+2.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            int k = i / 2;
            // Reads one character as a digit, at position 202 + 3i. i = 0 reads char 202, and i =
            // 2 reads char 208 for group k = 1.
            int levelCompletion = text1[202 + 3 * i] - '0';
            // The digit counts how many of the three animals are found, filled from the first
            // slot. Any value other than 0 to 3 leaves the group's flags unchanged from before.
            if (levelCompletion == 0)
            {
                zivotinjaJeNadjena[k * 3 + 0] = false; zivotinjaJeNadjena[k * 3 + 1] = false; zivotinjaJeNadjena[k * 3 + 2] = false;
            }
            if (levelCompletion == 1)
            {
                zivotinjaJeNadjena[k * 3 + 0] = true; zivotinjaJeNadjena[k * 3 + 1] = false; zivotinjaJeNadjena[k * 3 + 2] = false;
            }
            if (levelCompletion == 2)
            {
                zivotinjaJeNadjena[k * 3 + 0] = true; zivotinjaJeNadjena[k * 3 + 1] = true; zivotinjaJeNadjena[k * 3 + 2] = false;
            }
            if (levelCompletion == 3)
            {
                zivotinjaJeNadjena[k * 3 + 0] = true; zivotinjaJeNadjena[k * 3 + 1] = true; zivotinjaJeNadjena[k * 3 + 2] = true;
            }
        }
    }





    /// <summary>
    /// Fills the 12 name labels for the current page. The name for slot i comes from entry page*12
    /// + i.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < 12; ++i)
        {
            // The scale is worked out and applied whether or not the name is shown. This way the
            // empty labels of unfound animals keep a scale that matches their slot's name.
            float sirina = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 12 + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirina, 1.0f, 1.0f);
            }
            else
            {
                // Unfound animals get an empty label, so their names stay hidden.
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirina, 1.0f, 1.0f);
            }
        }
    }





    /// <summary>
    /// Returns a horizontal scale for a name label, based on an estimated text width.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float sirina = 1.0f;
        float imeSirina = 0.0f;
        string imeXXX = ime;
        foreach (char xxx in imeXXX)
        {
            // Every character, including spaces, adds the same fixed average width, so the
            // estimate depends only on the string's length.
            imeSirina += PROSECNA_SIRINA_SLOVA * 1;
        }

        // Names wider than the available space are shrunk to fit. For example, with 25 characters
        // at 20 each (500) and a limit of 400, the scale is 400 / 500 = 0.8.
        if (imeSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            sirina = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / imeSirina;
        }
            else
        {
            // Names that fit get a fixed 0.9 scale, not 1.0.
            sirina = 0.9f;
        }
        return sirina;
    }





    /// <summary>
    /// Moves back one animal page, staying at 0 or above, and rebuilds names and visibility for the
    /// new page.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje = aktivnaStranicaZivotinje - 1;
        }

        // Arrow visibility is set from the page index after the change. Page 0 hides Previous and
        // page 14 hides Next.
        if (aktivnaStranicaZivotinje == 0) { zivotinjeStrelicaPrevious.SetActive(false); }
                                            else { zivotinjeStrelicaPrevious.SetActive(true); }
        if (aktivnaStranicaZivotinje == 14) { zivotinjeStrelicaNext.SetActive(false); }
                                            else { zivotinjeStrelicaNext.SetActive(true); }

        // The labels are refilled before the entries, but both use the updated
        // aktivnaStranicaZivotinje.
        PostaviImenaZivotinja();
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; ++i)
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





    /// <summary>
    /// Moves forward one animal page, up to page 14. It then rebuilds the page the same way as
    /// PrikazZivotinjaPrevious.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        // 14 is the last page index, so the valid pages run from 0 to 14.
        if (aktivnaStranicaZivotinje < 14)
        {
            aktivnaStranicaZivotinje = aktivnaStranicaZivotinje + 1;
        }

        if (aktivnaStranicaZivotinje == 14) { zivotinjeStrelicaNext.SetActive(false); }
                                            else { zivotinjeStrelicaNext.SetActive(true); }
        if (aktivnaStranicaZivotinje == 0) { zivotinjeStrelicaPrevious.SetActive(false); }
                                            else { zivotinjeStrelicaPrevious.SetActive(true); }

        PostaviImenaZivotinja();
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; ++i)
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




    /// <summary>
    /// Sets the tint and alpha of the three main-screen controls. The fade methods pass the same
    /// value twice, so these controls fade in step with each other.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float xxx = color;
        float alphaXXX = alpha;
        zoomIn.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alphaXXX);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alphaXXX);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alphaXXX);
    }




    
    /// <summary>
    /// Fills 60 fixed slot positions, made of 5 pages of 12 each. Entry n uses slot n % 12, so the
    /// layout is the same on every page.
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        // Each page has a left block at X -650 and -250 and a right block at X 240 and 640. Each
        // block has three rows at Y 330, 30 and -270.
        for (int i = 0; i < 5; ++i)
        {
            //PRVI RED BRODOVA
            pozicijaBrodaX[0 + i * 12] = -650; pozicijaBrodaY[0 + i * 12] = 330;
            pozicijaBrodaX[1 + i * 12] = -250; pozicijaBrodaY[1 + i * 12] = 330;

            //DRUGI RED BRODOVA
            pozicijaBrodaX[2 + i * 12] = -650; pozicijaBrodaY[2 + i * 12] = 30;
            pozicijaBrodaX[3 + i * 12] = -250; pozicijaBrodaY[3 + i * 12] = 30;

            //TRECI RED BRODOVA
            pozicijaBrodaX[4 + i * 12] = -650; pozicijaBrodaY[4 + i * 12] = -270;
            pozicijaBrodaX[5 + i * 12] = -250; pozicijaBrodaY[5 + i * 12] = -270;


            //PRVI RED BRODOVA
            pozicijaBrodaX[6 + i * 12] = 240; pozicijaBrodaY[6 + i * 12] = 330;
            pozicijaBrodaX[7 + i * 12] = 640; pozicijaBrodaY[7 + i * 12] = 330;

            //DRUGI RED BRODOVA
            pozicijaBrodaX[8  + i * 12] = 240; pozicijaBrodaY[8  + i * 12] = 30;
            pozicijaBrodaX[9  + i * 12] = 640; pozicijaBrodaY[9  + i * 12] = 30;

            //TRECI RED BRODOVA
            pozicijaBrodaX[10 + i * 12] = 240; pozicijaBrodaY[10 + i * 12] = -270;
            pozicijaBrodaX[11 + i * 12] = 640; pozicijaBrodaY[11 + i * 12] = -270;
        }
    }


    
 

    /// <summary>
    /// Fills all 60 ship names by index. The index matches brodJeNadjen and the page slot math in
    /// PostaviImenaBrodova.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        imenaBrodova[0]  = "Santorini (Greece)";
        imenaBrodova[1]  = "Ibiza (Spain)";
        imenaBrodova[2]  = "Mallorca (Spain)";
        imenaBrodova[3]  = "Mykonos (Greece)";
        imenaBrodova[4]  = "Corfu (Greece)";
        imenaBrodova[5]  = "Gran Canaria (Spain)";
        imenaBrodova[6]  = "Menorca (Spain)";
        imenaBrodova[7]  = "Capri (Italy)";
        imenaBrodova[8]  = "Formentera (Spain)";
        imenaBrodova[9]  = "Gozo (Malta)";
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

        // These assignments run after the first block for the same indices, so these strings are
        // the ones left in imenaBrodova.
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
    /// Highlights the hovered ship-album button and resets the other two to their normal sprite.
    /// Sprite index 1 is the highlighted one and index 0 the normal one. Returns true only if the
    /// object is one of the three buttons.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        bool result = false;
        // The three checks are separate ifs, but one object can match at most one button, so only
        // one branch runs.
        if (brodoviStrelicaPrevious == xxx)
        {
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
    /// Puts all three ship-album buttons back to their normal sprite, index 0.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }







    /// <summary>
    /// Maps a clicked object to a button code: 1 for Previous, 2 for Next, 3 for Back. Any other
    /// object, including null, returns -10.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int result = -10;
        if (brodoviStrelicaPrevious == xxx)
        {
            result = 1;
        }
        if (brodoviStrelicaNext == xxx)
        {
            result = 2;
        }
        if (brodoviBack == xxx)
        {
            result = 3;
        }
        return result;
    }









    /// <summary>
    /// Zeroes the shared ship fade timer. This must happen before each fade-in or fade-out, because
    /// both add to the same field.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0.0f;
    }








    /// <summary>
    /// Sets every ship-album element to fully transparent black. This is the starting state for
    /// PrikazBrodovaAnimirajFadeInElemenata, and without it the first frame would show the album
    /// already visible.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        for (int i = 0; i < 60; ++i)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image childImage in images)
        {
            childImage.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // The labels keep the 0.3 grey, and only their alpha is zeroed.
        for (int i = 0; i < 12; ++i)
        {
            float x = 0.3f;
            float y = 0.3f;
            float z = 0.3f;
            float xxx = 0.0f;
            ispisImenaBrodova[i].color = new Color(x, y, z, xxx);
        }
    }








    /// <summary>
    /// Called once per frame to fade the ship album in. It returns true after more than 0.25 s have
    /// added up on timeOfAnimationPrikazBrodova.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool zavrsena = false;
        timeOfAnimationPrikazBrodova += Time.deltaTime;
        // Goes from 0 to 1 over 0.25 s. At t = 0.1 it gives 0.4, and from 0.25 s on it is clamped
        // to 1.
        float xxx = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (xxx > 1.0f) xxx = 1.0f;
        float alpha = xxx;
        // The opposite value goes to the main-screen controls, so they fade out while the album
        // fades in. At t = 0.1 they are at 0.6.
        float yyy = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (yyy < 0.0f) yyy = 0.0f;
        float colorX = yyy;
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            zavrsena = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        // Ship arrays are walked with a fixed count of 60, matching the 5 pages of 12 handled by
        // the paging and positions.
        for (int i = 0; i < 60; ++i)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image childImage in images)
        {
            childImage.color = new Color(xxx, xxx, xxx, alpha);
        }

        for (int i = 0; i < 12; ++i)
        {
            float x = 0.3f;
            float y = 0.3f;
            float z = 0.3f;
            float xxxx = alpha;
            ispisImenaBrodova[i].color = new Color(x, y, z, xxxx);
        }

        ZatamniStaTrebaUGlavnomEkranu(yyy, colorX);
        return zavrsena;
    }



    /// <summary>
    /// Reverse of the fade-in, with the album going from 1 to 0 and the main-screen controls from 0
    /// to 1. It uses the same timer, which must be zeroed again after a fade-in.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool zavrsena = false;
        timeOfAnimationPrikazBrodova += Time.deltaTime;
        float xxx = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (xxx < 0.0f) xxx = 0.0f;
        float alpha = xxx;
        float yyy = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (yyy > 1.0f) yyy = 1.0f;
        float colorX = yyy;
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            zavrsena = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        for (int i = 0; i < 60; ++i)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image childImage in images)
        {
            childImage.color = new Color(xxx, xxx, xxx, alpha);
        }
        for (int i = 0; i < 12; ++i)
        {
            float x = 0.3f;
            float y = 0.3f;
            float z = 0.3f;
            float xxxx = alpha;
            ispisImenaBrodova[i].color = new Color(x, y, z, xxxx);
        }

        ZatamniStaTrebaUGlavnomEkranu(yyy, colorX);
        return zavrsena;
    }

















    /// <summary>
    /// Opens the ship album on page 0. It loads the found flags before the labels and visibility
    /// that read them.
    /// </summary>
    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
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

        // The last ship page index is 4, giving 5 pages. From page 0 Next is always shown and
        // Previous hidden.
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
        // Shows entries 12p to 12p+11 of page p, as an image if found or a silhouette if not, and
        // hides the rest.
        for (int i = 0; i < 60; ++i)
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
    /// Hides every ship-album object and leaves the page index and flags unchanged.
    /// </summary>
    public void MapaDeaktivirajPrikazBrodova()
    {
        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);
        for (int i = 0; i < 60; ++i)
        {
            brodoviAlbum[i].SetActive(false);
            brodoviAlbumSilueta[i].SetActive(false);
        }
    }






    /// <summary>
    /// Fills brodJeNadjen with one flag per level pair from the same save file that the animal
    /// flags use. It throws in the same cases as the animal read.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        string imeFoldera1 = "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text";
        string text1 = System.IO.File.ReadAllText(docpath + imeFoldera1);


        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            // Reads the character just before the animal digit of the same pair, at 201 + 3i. i =
            // 0 reads char 201, and i = 2 reads char 207 for ship k = 1.
            int brodCompletion = text1[201 + 3 * i] - '0';
            int k = i / 2;
            // Only the digit '0' means not found. Any other character, digit or not, sets the flag
            // to true.
            if (brodCompletion == 0)
            {
                brodJeNadjen[k] = false;
            }
            else
            {
                brodJeNadjen[k] = true;
            }
        }
    }






    /// <summary>
    /// Fills the 12 ship name labels for the current page, using entry page*12 + i. It leaves
    /// unfound names empty but still scales their labels.
    /// </summary>
    public void PostaviImenaBrodova()
    {
        for (int i = 0; i < 12; ++i)
        {
            float sirina = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);
            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirina, 1.0f, 1.0f);
            }
            else
            {
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirina, 1.0f, 1.0f);
            }
        }
    }






    /// <summary>
    /// Same scaling rule as VratiSirinuSlovaZivotinja, but each character counts a fixed 20 units
    /// against SIRINA_ZA_ISPIS_IMENA_BRODOVA.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        float sirina = 1.0f;
        float imeSirina = 0.0f;
        string imeXXX = ime;
        foreach (char xxx in imeXXX)
        {
            imeSirina += 20.0f;
        }

        // Names wider than the limit are scaled by limit divided by estimated width. For example,
        // 30 characters give 600, which against a limit of 450 gives 0.75. Shorter names get 0.9.
        if (imeSirina > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            sirina = SIRINA_ZA_ISPIS_IMENA_BRODOVA / imeSirina;
        }
        else
        {
            sirina = 0.9f;
        }
        return sirina;
    }
}
