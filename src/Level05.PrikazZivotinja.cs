/*
 * Drives two paged collection albums on the map screen, one of animals and one of ships, each
 * drawn as 12 slots per page. Opening an album reads the active player's save file from
 * persistentDataPath into found flags, fills the 12 name labels for the current page and enables
 * either the full picture or the silhouette for each slot on that page. Previous and Next move the
 * shared page index and redo the same refresh. Fades run once per frame: they add Time.deltaTime
 * to a per-album timer, cross-fade album elements against the three main-screen buttons over 0.25
 * seconds, and report completion through their return value. The ship album also has hover, click
 * and positioning helpers.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Level05 : MonoBehaviour
{
    /// <summary>
    /// Called once per frame until it returns true. Album elements go from opaque white to
    /// transparent black while the main-screen buttons go the opposite way, all over 0.25 seconds.
    /// The timer is only increased here, never reset.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool animationDone = false;
        // The timer accumulates across frames, so the fade's progress depends on elapsed time
        // rather than on frame count.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // Linear ramp from 1 down to 0 over 0.25 s, clamped at 0. After 0.1 s it gives 1 - 0.4 =
        // 0.6; after 0.3 s it gives -0.2, which is clamped to 0.
        float color = 1.0f - (1.0f * (timeOfAnimationPrikazZivotinja / 0.25f));
        if (color < 0)
            color = 0;

        float fadeAlpha = color;

        // Mirror ramp from 0 up to 1, clamped at 1, passed to the main-screen buttons. At 0.1 s
        // the album sits at 0.6 and the buttons at 0.4.
        float colorAlpha = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (colorAlpha > 1)
            colorAlpha = 1;

        float alpha = colorAlpha;

        // Completion is reported only when the timer passes 0.25 s, so the frame that reports done
        // has already drawn the fully clamped colors.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
            animationDone = true;

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Both the picture and the silhouette of every slot are faded, including slots hidden
            // on other pages, so no slot keeps an old color when it is shown later.
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);
        }

        // Looks up the child Images again every frame and stores them in the shared images field.
        // The ship fades also overwrite that field.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image item in images)
        {
            item.color = new Color(color, color, color, fadeAlpha);
        }

        Color imeZivotinjeColor;
        // Only the 12 labels of one page exist. They keep a fixed dark grey and fade only through
        // alpha, so names stay readable until they vanish.
        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = fadeAlpha;
            imeZivotinjeColor.r = r;
            imeZivotinjeColor.g = g;
            imeZivotinjeColor.b = b;
            imeZivotinjeColor.a = a;
            ispisImenaZivotinja[i].color = imeZivotinjeColor;
        }




        // Gives the main-screen buttons the rising ramp in both color and alpha, so they fade in
        // as the album fades out.
        ZatamniStaTrebaUGlavnomEkranu(colorAlpha, alpha);

        return animationDone;
    }






    /// <summary>
    /// Shows the animal album on its first page for the given player index. Found flags must be
    /// loaded before names are set, because PostaviImenaZivotinja hides the name of each unfound
    /// animal.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // Every opening starts at page 0, so the Previous arrow below is always hidden and Next is
        // shown.
        aktivnaStranicaZivotinje = 0;

        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);

        if (aktivnaStranicaZivotinje > 0)
            zivotinjeStrelicaPrevious.SetActive(true);
        else
            zivotinjeStrelicaPrevious.SetActive(false);
        // Pages run from 0 to 14. The same bound is used by PrikazZivotinjaNext.
        if (aktivnaStranicaZivotinje < 14)
            zivotinjeStrelicaNext.SetActive(true);
        else
            zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(true);

        slikaZaIspisImenaZivotinja.SetActive(true);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Page p covers slots p*12 through p*12+11. Page 1, for example, shows indices 12 to
            // 23. Each slot in range shows either its picture or its silhouette, never both, and
            // each slot outside the range shows neither.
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
    /// Hides every album object, including all pictures and silhouettes. Colors are not touched, so
    /// the fades set them again on the next showing.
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
    /// Fills zivotinjaJeNadjena from one digit per even-numbered level in the player's save file,
    /// which is named by the 1-based player number. ReadAllText throws if the file is missing, and
    /// the string indexer throws if the file is too short for an offset.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;

        string text = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        // Only even level indices are read. Each one governs a group of three consecutive animals.
        for (int levelIndex = 0; levelIndex < UKUPAN_BROJ_NIVOA; levelIndex += 2)
        {
            // Level indices 0, 2, 4 map to animal groups 0, 1, 2, and group g covers animals 3g,
            // 3g+1 and 3g+2.
            int animalIndex = levelIndex / 2;

            // Reads the character at offset 202 + 3*levelIndex and subtracts 48, the code of '0',
            // to turn the digit into a number. For levelIndex 4 it reads text[214].
            int zvanje = text[202 + 3 * levelIndex] - 48;

            // The digit is a count from 0 to 3 of how many animals in the group are found, always
            // filled from the first one. A digit of 2 at group 2 marks animals 6 and 7 as found
            // and 8 as not found. Any other value leaves all three flags as they were.
            if (zvanje == 0)
            {
                zivotinjaJeNadjena[3 * animalIndex] = false;
                zivotinjaJeNadjena[3 * animalIndex + 1] = false;
                zivotinjaJeNadjena[3 * animalIndex + 2] = false;
            }

            if (zvanje == 1)
            {
                zivotinjaJeNadjena[3 * animalIndex] = true;
                zivotinjaJeNadjena[3 * animalIndex + 1] = false;
                zivotinjaJeNadjena[3 * animalIndex + 2] = false;
            }

            if (zvanje == 2)
            {
                zivotinjaJeNadjena[3 * animalIndex] = true;
                zivotinjaJeNadjena[3 * animalIndex + 1] = true;
                zivotinjaJeNadjena[3 * animalIndex + 2] = false;
            }

            if (zvanje == 3)
            {
                zivotinjaJeNadjena[3 * animalIndex] = true;
                zivotinjaJeNadjena[3 * animalIndex + 1] = true;
                zivotinjaJeNadjena[3 * animalIndex + 2] = true;
            }
        }
    }


    /// <summary>
    /// Fills the 12 name labels for the current page. A found animal gets its name, and an unfound
    /// one gets an empty label.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < 12; i++)
        {
            // The width scale is worked out from the name even when the label will be left empty.
            // Both branches apply it.
            float scale = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);

            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 12 + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(scale, 1.0f, 1.0f);
            }
            else
            {
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(scale, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// Estimates the name's width as character count times PROSECNA_SIRINA_SLOVA. A name that fits
    /// gets a fixed 0.9 horizontal scale. A longer one is squeezed to exactly the available width
    /// by scaling with width/estimate. An empty name gives an estimate of 0 and scale 0.9.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float scaleXP = 1.0f;

        float totalScale = 0.0f;
        foreach (char c in ime)
        {
            totalScale += PROSECNA_SIRINA_SLOVA;
        }

        if (totalScale > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            scaleXP = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / totalScale;
        }
        else
        {
            scaleXP = 0.9f;
        }

        return scaleXP;
    }

    /// <summary>
    /// Steps one page back, stopping at 0, then updates both arrows and redraws names and slots for
    /// the new page. At page 0 a call leaves the page unchanged but still refreshes everything.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
            aktivnaStranicaZivotinje--;

        if (aktivnaStranicaZivotinje == 0)
            zivotinjeStrelicaPrevious.SetActive(false);
        else
            zivotinjeStrelicaPrevious.SetActive(true);

        // Recomputed on every step so that leaving the last page brings the Next arrow back.
        if (aktivnaStranicaZivotinje == 14)
            zivotinjeStrelicaNext.SetActive(false);
        else
            zivotinjeStrelicaNext.SetActive(true);

        // Names are refreshed before the slots, using the same page index. Both depend on the
        // found flags loaded when the album was opened.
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

    /// <summary>
    /// Steps one page forward, stopping at 14, with the same refresh as PrikazZivotinjaPrevious.
    /// Going from 13 to 14 hides Next and keeps Previous visible.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        if (aktivnaStranicaZivotinje < 14)
            aktivnaStranicaZivotinje++;

        if (aktivnaStranicaZivotinje == 14)
            zivotinjeStrelicaNext.SetActive(false);
        else
            zivotinjeStrelicaNext.SetActive(true);

        if (aktivnaStranicaZivotinje == 0)
            zivotinjeStrelicaPrevious.SetActive(false);
        else
            zivotinjeStrelicaPrevious.SetActive(true);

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

    /// <summary>
    /// Gives the three main-screen objects the same gray level and alpha. Passing 0 makes them
    /// invisible, and passing 1 shows them as opaque white.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float COLOR = color;
        float ALPHA = alpha;

        zoomIn.GetComponent<Renderer>().material.color = new Color(COLOR, COLOR, COLOR, ALPHA);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(COLOR, COLOR, COLOR, ALPHA);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(COLOR, COLOR, COLOR, ALPHA);
    }


    /// <summary>
    /// Fills 60 ship slot positions, 12 for each of 5 pages. Every page repeats the same layout.
    /// Slot k of page p sits at index k + 12p, so slot 13 gets the same place as slot 1.
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        for(int i = 0; i < 5; i++)
        {
            // Slots 0 to 5 form a left block of two columns at x -650 and -250 and three rows at y
            // 330, 30 and -270. Slots 6 to 11 form the same grid on the right at x 240 and 640.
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
    /// Indexes 60 ship names the same way as the slots, so page p uses names 12p to 12p+11.
    /// </summary>
    public void UzmiImenaBrodova()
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

        // Each index is assigned twice. The Cyrillic values written here are the ones that remain
        // in the array and are shown by PostaviImenaBrodova.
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
    /// Hover handling for the three ship album buttons. The hovered button gets sprite [1] from its
    /// pattern array, and the other two get sprite [0], so only one button looks highlighted.
    /// Returns true only when xxx is one of the three buttons. For any other object it changes
    /// nothing and returns false.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        // Vraca true ako je neki od Image-a koji su "dugmici"
        bool isSomeImageSelected = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;

            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            isSomeImageSelected = true;
        }

        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;

            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            isSomeImageSelected = true;
        }

        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;

            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            isSomeImageSelected = true;
        }

        

        return isSomeImageSelected;
    }

    /// <summary>
    /// Puts all three ship album buttons back to their plain sprite [0], for use when the pointer
    /// is over none of them.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps a clicked object to a button code: 1 for Previous, 2 for Next, 3 for Back. It returns
    /// -10 when the object is none of these.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int izborBtn = -10;

        if (brodoviStrelicaPrevious == xxx)
            izborBtn = 1;

        if (brodoviStrelicaNext == xxx)
            izborBtn = 2;

        if (brodoviBack == xxx)
            izborBtn = 3;

        return izborBtn;
    }

    /// <summary>
    /// Resets the shared ship fade timer. It must be called before each fade in or fade out,
    /// because both add to the same timer and finish once it passes 0.25 s.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0.0f;
    }

    /// <summary>
    /// Sets every ship album element and label to alpha 0, so the album starts fully invisible
    /// before PrikazBrodovaAnimirajFadeInElemenata ramps it up.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Ship slots are fixed at 60, matching the 5 pages of 12 used by the page bounds and
        // UzmiPozicijeBrodova.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image item in images)
        {
            item.color = new Color(0, 0, 0, 0);
        }

        Color imeBrodaColor;

        // Label color stays the same dark grey as during the fades, with only alpha set to 0.
        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = 0.0f;

            imeBrodaColor.r = r;
            imeBrodaColor.g = g;
            imeBrodaColor.b = b;
            imeBrodaColor.a = a;

            ispisImenaBrodova[i].color = imeBrodaColor;
        }
    }


    /// <summary>
    /// Per-frame fade in of the ship album, the mirror of the fade out. Album elements rise from 0
    /// to 1 while the main-screen buttons fall from 1 to 0 over 0.25 s. Returns true once the timer
    /// passes 0.25 s.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool animationDone = false;

        timeOfAnimationPrikazBrodova += Time.deltaTime;

        // Rising ramp, clamped at 1. After 0.1 s it is 0.4 and the falling ramp below is 0.6, so
        // the album and the main screen cross at 0.125 s.
        float colorMaterial = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (colorMaterial > 1.0f)
            colorMaterial = 1.0f;

        float colorMaterialAlpha = colorMaterial;


        float color = 1.0f - (1.0f * (timeOfAnimationPrikazBrodova / 0.25f));
        if (color < 0)
            color = 0;

        float alpha = color;

        if (timeOfAnimationPrikazBrodova > 0.25f)
            animationDone = true;

        // The album gets the rising value in both color and alpha. It goes from transparent black
        // to opaque white, matching the start state set by MapaZatamniPrikazBrodova.
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorMaterial, colorMaterial, colorMaterial, colorMaterialAlpha);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorMaterial, colorMaterial, colorMaterial, colorMaterialAlpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorMaterial, colorMaterial, colorMaterial, colorMaterialAlpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(colorMaterial, colorMaterial, colorMaterial, colorMaterialAlpha);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorMaterial, colorMaterial, colorMaterial, colorMaterialAlpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorMaterial, colorMaterial, colorMaterial, colorMaterialAlpha);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image item in images)
        {
            item.color = new Color(colorMaterial, colorMaterial, colorMaterial, colorMaterialAlpha);
        }

        Color imeBrodaColor;

        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = colorMaterialAlpha;

            imeBrodaColor.r = r;
            imeBrodaColor.g = g;
            imeBrodaColor.b = b;
            imeBrodaColor.a = a;

            ispisImenaBrodova[i].color = imeBrodaColor;
        }

        // The main-screen buttons get the falling ramp, so they disappear while the album appears.
        ZatamniStaTrebaUGlavnomEkranu(color, alpha);

        return animationDone;
    }

    /// <summary>
    /// Ship counterpart of the animal fade out. Album elements fall from 1 to 0 while the
    /// main-screen buttons rise from 0 to 1. It uses the shared ship timer, which
    /// MapaSetTimeOfAnimationPrikazBrodovaToZero resets.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool animationDone = false;

        timeOfAnimationPrikazBrodova += Time.deltaTime;

        float color = 1.0f - (1.0f * (timeOfAnimationPrikazBrodova / 0.25f));
        if (color < 0)
            color = 0;

        float fadeAlpha = color;

        // At 0.1 s the album is at 0.6 and the main screen at 0.4. Both are clamped, so later
        // frames hold 0 and 1.
        float colorAlpha = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (colorAlpha > 1)
            colorAlpha = 1;

        float alpha = colorAlpha;

        if (timeOfAnimationPrikazBrodova > 0.25f)
            animationDone = true;

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, fadeAlpha);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image item in images)
        {
            item.color = new Color(color, color, color, fadeAlpha);
        }

        Color imeBrodaColor;

        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = fadeAlpha;

            imeBrodaColor.r = r;
            imeBrodaColor.g = g;
            imeBrodaColor.b = b;
            imeBrodaColor.a = a;

            ispisImenaBrodova[i].color = imeBrodaColor;
        }

        ZatamniStaTrebaUGlavnomEkranu(colorAlpha, alpha);

        return animationDone;
    }




    /// <summary>
    /// Opens the ship album on page 0 for the given player. Found flags are loaded first because
    /// PostaviImenaBrodova reads them to decide which names to show.
    /// </summary>
    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
        aktivnaStranicaBrodova = 0;

        PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
        PostaviImenaBrodova();


        podlogaZaPrikazBrodova.SetActive(true);

        if (aktivnaStranicaBrodova > 0)
            brodoviStrelicaPrevious.SetActive(true);
        else
            brodoviStrelicaPrevious.SetActive(false);
        // Ship pages run from 0 to 4, so Next is hidden only on page 4. On opening, page 0 always
        // shows Next and hides Previous.
        if (aktivnaStranicaBrodova < 4)
            brodoviStrelicaNext.SetActive(true);
        else
            brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(true);

        slikaZaIspisImenaBrodova.SetActive(true);

        for (int i = 0; i < 60; i++)
        {
            // Same page window as the animal album. Page 2, for example, shows ship slots 24 to
            // 35, each as either a picture or a silhouette depending on brodJeNadjen.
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
    /// Hides every object of the ship album, including all 60 pictures and silhouettes, without
    /// changing their colors.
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
    /// Reads the same per-player save file as the animal album and gives one found flag per ship.
    /// Each even level index maps to one ship.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;

        string text = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        for (int levelIndex = 0; levelIndex < UKUPAN_BROJ_NIVOA; levelIndex += 2)
        {
            // Offset 201 + 3*levelIndex comes one character before the digit the animal album
            // reads for the same level. For levelIndex 6 this reads text[219] and sets ship 3.
            int zvanje = text[201 + 3 * levelIndex] - 48;
            int boatIndex = levelIndex / 2;

            // Any value other than 0 counts as found, including characters that are not digits.
            if (zvanje == 0)
                brodJeNadjen[boatIndex] = false;
            else
                brodJeNadjen[boatIndex] = true;
        }
    }

    /// <summary>
    /// Fills the 12 ship labels for the current page. A found ship shows its name, and an unfound
    /// one is left empty. The width scale is applied either way.
    /// </summary>
    public void PostaviImenaBrodova()
    {
        for (int i = 0; i < 12; i++)
        {
            float scale = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(scale, 1.0f, 1.0f);
            }
            else
            {
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(scale, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// Same fit rule as the animal variant. Names that fit get 0.9, and longer ones are squeezed to
    /// the available width.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        float scaleXP = 1.0f;

        // This local of 20.0 hides the class-level value of the same name used by the animal
        // variant. Ship names are always measured at 20 per character, so a 30-character name is
        // estimated at 600. Against an available width of 400, for example, the scale would be
        // about 0.67.
        float PROSECNA_SIRINA_SLOVA = 20.0f;

        float totalScale = 0.0f;
        foreach (char c in ime)
        {
            totalScale += PROSECNA_SIRINA_SLOVA;
        }

        if (totalScale > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            scaleXP = SIRINA_ZA_ISPIS_IMENA_BRODOVA / totalScale;
        }
        else
        {
            scaleXP = 0.9f;
        }

        return scaleXP;
    }


}
