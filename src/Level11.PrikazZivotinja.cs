/*
 * Drives two paged album screens on the map, one for found animals and one for found ships, each
 * showing twelve slots per page. Opening a screen reads the active player's save text from the
 * persistent data path, turns characters of it into found flags, fills the twelve name labels for
 * the current page, and shows either the picture or its silhouette for each slot on that page.
 * Previous and Next move the page and repeat that refresh. The fade methods are called once per
 * frame: each adds Time.deltaTime to its timer and cross-fades the album against three main-screen
 * objects until 0.25 seconds have passed. Both screens share the images field and
 * ZatamniStaTrebaUGlavnomEkranu.
 */
using System.IO;
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour {

// FUNKCIJE KOJE SE ODNOSE NA LEVEL 11, tj. NA PRIKAZ ZIVOTINJA

    public bool PrikazZivotinjaAnimirajFadeOutElemenata ()
    {
        // Called once per frame. It adds this frame's time to timeOfAnimationPrikazZivotinja and
        // never resets it, so the timer must be zero when the fade starts. It returns true once
        // more than 0.25 seconds have built up, which tells the caller the fade-out is done.
        bool izlaz = false;
        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // xxx falls from 1 to 0 over 0.25 s and is used as both grey level and alpha for the
        // album, so the album fades to transparent black. At t = 0.1 it is 1 - 0.4 = 0.6, and the
        // clamp holds it at 0 after 0.25 s.
        float xxx = 1 - 1 * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (xxx < 0)
        {
            xxx = 0;
        }
        float alpha = xxx;
        float yyy;
        // yyy is the mirror image and rises from 0 to 1 (0.4 at t = 0.1). It is passed below as
        // both grey and alpha for the main-screen objects, so they come back as the album goes.
        yyy = 1*(timeOfAnimationPrikazZivotinja/0.25f);
        if (yyy > 1)
        {
            yyy = 1;
        }
        float color = yyy;

        // The test is strictly greater, so a frame landing exactly on 0.25 still returns false,
        // although the colours are already fully clamped by then.
        if(timeOfAnimationPrikazZivotinja > 0.25f) {
            izlaz = true;
        }
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);

        // The loop fades every animal picture and silhouette, not just the current page, so both
        // arrays need UKUPAN_BROJ_SVIH_ZIVOTINJA elements.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        }

        // Re-fetches the child Image components into the shared images field on every frame, so
        // the list always matches the panel's current children. The ship methods overwrite the
        // same field.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(xxx, xxx, xxx, alpha);
        }
        // The twelve name labels keep a fixed dark grey of 0.3, and only their alpha follows the
        // fade.
        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = alpha;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }

        // The same value goes in as grey and as alpha, so the main-screen objects go from
        // transparent black to opaque white.
        ZatamniStaTrebaUGlavnomEkranu(yyy, color);
        return izlaz;
    }

    public void MapaAktivirajPrikazZivotinja (int indexAktivnogIgraca)
    {
        // The screen always opens on the first page, so the checks below end up hiding Previous
        // and showing Next.
        aktivnaStranicaZivotinje = 0;
        // Flags must be loaded first, because PostaviImenaZivotinja and the loop below both read
        // zivotinjaJeNadjena.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();
        podlogaZaPrikazZivotinja.SetActive(true);

        if(aktivnaStranicaZivotinje > 0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        } else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }

        // Pages run from 0 to 14, the same limit used by PrikazZivotinjaNext. With twelve slots a
        // page, the name and flag arrays need at least 15 * 12 = 180 entries, or
        // PostaviImenaZivotinja indexes past their end on the last page.
        if (aktivnaStranicaZivotinje < 14)
        {
            zivotinjeStrelicaNext.SetActive(true);
        } else
        {
            zivotinjeStrelicaNext.SetActive(false);
        }

        zivotinjeBack.SetActive(true);
        slikaZaIspisImenaZivotinja.SetActive(true);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Slot i belongs to page i / 12, so page 1 covers indices 12 to 23. On that page a
            // found animal shows its picture and an unfound one its silhouette, while every other
            // slot is hidden.
            if(i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12 )
            {
                if (zivotinjaJeNadjena[i] == true)
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                } else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }

            } else
            {
                // 12 maximum na strani
                // case 1 --> aktivnaStranicaZivotinje == 0 && 0 <= i < 12
                // case 2 --> aktivnaStranicaZivotinje == 1 && 12 <= i < 24
                // case 3 --> aktivnaStranicaZivotinje == 2 && 24 <= i < 36
                // case 4 --> aktivnaStranicaZivotinje == 3 && 36 <= i < 48
                // case 5 --> aktivnaStranicaZivotinje == 4 && 48 <= i < 60

                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }

    public void MapaDeaktivirajPrikazZivotinja()
    {
        // Hides everything the activation turned on, for all animals regardless of page. Colours
        // and the page number are left as they are.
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
        // The save is read as text from Player<n>.text, where n is the zero-based player index
        // plus one, so index 0 reads Player1.text. If the file is missing, File.ReadAllText
        // throws.
        docpath = Application.persistentDataPath;
        string predTekstF = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
            
        // Only even level indices are read, and each one fills a group of three animal flags
        // starting at 3 * (p / 2). For p = 4 the digit sits at character 202 + 12 = 214 and sets
        // flags 6, 7 and 8.
        for (int p = 0; p < UKUPAN_BROJ_NIVOA; p = p + 2)
        {
            int t = p/2;
               
            // Subtracting 48, the code of '0', turns the digit character into 0 to 3, the number
            // of found animals in the group, which are filled in order. For example, 2 marks the
            // first two as found. A text shorter than the index makes the lookup throw
            // IndexOutOfRangeException.
            int h = (predTekstF[202 + 3 * p]) - 48;
            // Any value outside 0 to 3 matches none of the four branches, so that group keeps
            // whatever flags it had before.
            if (h == 0)
            {
                zivotinjaJeNadjena[3 * t + 0] = false;
                zivotinjaJeNadjena[3 * t + 1] = false;
                zivotinjaJeNadjena[3 * t + 2] = false;
            }
            if (h == 1)
            {
                zivotinjaJeNadjena[3 * t + 0] = true;
                zivotinjaJeNadjena[3 * t + 1] = false;
                zivotinjaJeNadjena[3 * t + 2] = false;
            }
            if (h == 2)
            {
                zivotinjaJeNadjena[3 * t + 0] = true;
                zivotinjaJeNadjena[3 * t + 1] = true;
                zivotinjaJeNadjena[3 * t + 2] = false;
            }
            if (h == 3)
            {
                zivotinjaJeNadjena[3 * t + 0] = true;
                zivotinjaJeNadjena[3 * t + 1] = true;
                zivotinjaJeNadjena[3 * t + 2] = true;
            }
        }
    }

    public void PostaviImenaZivotinja()
    {
        // Label i shows entry aktivnaStranicaZivotinje * 12 + i, so on page 2 label 0 shows name
        // 24.
        for (int i=0; i < 12; i++)
        {

            float xxx = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i] == true)
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 12 + i];
                // The scale is computed from the name even when the label is emptied, so every
                // label on the page gets a new scale on each refresh.
                ispisImenaZivotinja[i].transform.localScale = new Vector3(xxx,1,1);
            } else
            {
                ispisImenaZivotinja[i].text = "";
                ispisImenaZivotinja[i].transform.localScale = new Vector3(xxx, 1, 1);
            }
            
        }
    }

    public float VratiSirinuSlovaZivotinja(string ime)
    {
        // The printed width is estimated as the character count times PROSECNA_SIRINA_SLOVA, and
        // the result is an x scale. A null name throws in the foreach.
        float rez = 1;
        float sirina = 0;
        foreach (char c in ime)
        {
            sirina += PROSECNA_SIRINA_SLOVA;
        }
        // Names wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE are squeezed to fit: ten characters at
        // 30 each give 300, and a limit of 240 gives 240 / 300 = 0.8. Names that fit get a fixed
        // 0.9, so a name just over the limit gets a scale between 0.9 and 1.
        if (sirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            rez = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirina;
        }
        else
        {
            rez = 0.9f;
        }
        return rez;
    }

    public void PrikazZivotinjaPrevious()
    {
        // The page stops at 0, so pressing Previous on page 0 changes nothing but still redraws.
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        // Both arrows are set from the new page by the same rule used on opening: Previous is
        // hidden on page 0 and Next on page 14.
        if(aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        } else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        if(aktivnaStranicaZivotinje == 14)
        {
            zivotinjeStrelicaNext.SetActive(false);
        } else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        // Names and pictures depend only on the page and on the flags loaded when the screen
        // opened, so no file is read here.
        PostaviImenaZivotinja();

        for (int i=0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Uses the same page filter as MapaAktivirajPrikazZivotinja: only indices page * 12 to
            // page * 12 + 11 are shown.
            if(i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12 )
            {
                if (zivotinjaJeNadjena[i] == true)
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                } else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                    }

            } else
            {
                // 12 maximum na strani
                // case 1 --> aktivnaStranicaZivotinje == 0 && 0 <= i < 12
                // case 2 --> aktivnaStranicaZivotinje == 1 && 12 <= i < 24
                // case 3 --> aktivnaStranicaZivotinje == 2 && 24 <= i < 36
                // case 4 --> aktivnaStranicaZivotinje == 3 && 36 <= i < 48
                // case 5 --> aktivnaStranicaZivotinje == 4 && 48 <= i < 60

                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }

    public void PrikazZivotinjaNext ()
    {
        // Page 14 is the last, so pressing Next there leaves the page unchanged and only redraws.
        if (aktivnaStranicaZivotinje < 14)
        {
            aktivnaStranicaZivotinje++;
        }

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

        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // On page 14 this range is indices 168 to 179.
            if (i >= aktivnaStranicaZivotinje * 12 && i < (aktivnaStranicaZivotinje + 1) * 12)
            {
                if (zivotinjaJeNadjena[i] == true)
                {
                    zivotinjeAlbum[i].SetActive(true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                } else
                {
                    zivotinjeAlbum[i].SetActive(false);
                    zivotinjeAlbumSilueta[i].SetActive(true);
                }

            }
            else
            {
                // 12 maximum na strani
                // case 1 --> aktivnaStranicaZivotinje == 0 && 0 <= i < 12
                // case 2 --> aktivnaStranicaZivotinje == 1 && 12 <= i < 24
                // case 3 --> aktivnaStranicaZivotinje == 2 && 24 <= i < 36
                // case 4 --> aktivnaStranicaZivotinje == 3 && 36 <= i < 48
                // case 5 --> aktivnaStranicaZivotinje == 4 && 48 <= i < 60

                zivotinjeAlbum[i].SetActive(false);
                zivotinjeAlbumSilueta[i].SetActive(false);
            }
        }
    }

    public void ZatamniStaTrebaUGlavnomEkranu (float color, float alpha)
    {
        // Sets a grey level and an alpha on the three main-screen objects. The fade methods pass
        // values that move opposite to the album's, so one screen appears as the other disappears.
        float xxx = color;
        float zzz = alpha;

        // SVAKI NIVO
        zoomIn.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, zzz);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, zzz);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, zzz);
    }

/// RSLATED TO MAP -- BRODOVI  /////////////////////////////

    public void UzmiPozicijeBrodova() // -------------------- ///ok
    {
        // Prvih 12, 0->11
        for (int i=0; i < 5; i++)
        {
            // Each of the five pages uses the same twelve positions. The left block (x = -650 and
            // -250) fills slots 0 to 5 row by row, and the right block (x = 240 and 640) fills
            // slots 6 to 11, over rows at y = 330, 30 and -270. Index 12 * i + k is slot k on page
            // i, so index 19 is slot 7 of page 1 at (640, 330).
            pozicijaBrodaX[ 0 + 12*i] = -650;
            pozicijaBrodaY[ 0 + 12*i] = 330;
            pozicijaBrodaX[ 1 + 12*i] = -250;
            pozicijaBrodaY[ 1 + 12*i] = 330;
            pozicijaBrodaX[ 2 + 12*i] = -650;
            pozicijaBrodaY[ 2 + 12*i] = 030;
            pozicijaBrodaX[ 3 + 12*i] = -250;
            pozicijaBrodaY[ 3 + 12*i] = 030;
            pozicijaBrodaX[ 4 + 12*i] = -650;
            pozicijaBrodaY[ 4 + 12*i] = -270;
            pozicijaBrodaX[ 5 + 12*i] = -250;
            pozicijaBrodaY[ 5 + 12*i] = -270;

            pozicijaBrodaX[ 6 + 12*i] =  240;
            pozicijaBrodaY[ 6 + 12*i] =  330;
            pozicijaBrodaX[ 7 + 12*i] =  640;
            pozicijaBrodaY[ 7 + 12*i] =  330;
            pozicijaBrodaX[ 8 + 12*i] =  240;
            pozicijaBrodaY[ 8 + 12*i] =  030;
            pozicijaBrodaX[ 9 + 12*i] =  640;
            pozicijaBrodaY[ 9 + 12*i] =  030;
            pozicijaBrodaX[10 + 12*i] =  240;
            pozicijaBrodaY[10 + 12*i] = -270;
            pozicijaBrodaX[11 + 12*i] =  640;
            pozicijaBrodaY[11 + 12*i] = -270;
        }
    }

    public void UzmiImenaBrodova()
    {
        // sve na en (engleski)
        imenaBrodova[ 0] = "Santorini (Greece)";
        // Entry k is the name PostaviImenaBrodova shows for ship k, which appears on page k / 12.
        imenaBrodova[ 1] = "Ibiza (Spain)";
        imenaBrodova[ 2] = "Mallorca (Spain)";
        imenaBrodova[ 3] = "Mykonos (Greece)";
        imenaBrodova[ 4] = "Corfu (Greece)";
        imenaBrodova[ 5] = "Gran Canaria (Spain)";
        imenaBrodova[ 6] = "Menorca (Spain)";
        imenaBrodova[ 7] = "Capri (Italy)";
        imenaBrodova[ 8] = "Formentera (Spain)";
        imenaBrodova[ 9] = "Gozo (Malta)";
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

        // This second block assigns all 60 indices again, so after the method returns the array
        // holds these Russian names and the English ones above are replaced.
        imenaBrodova[ 0] = "Санторини (Греция)";
        imenaBrodova[ 1] = "Ибица (Испания)";
        imenaBrodova[ 2] = "Майорка (Испания)";
        imenaBrodova[ 3] = "Миконос (Греция)";
        imenaBrodova[ 4] = "Корфу (Греция)";
        imenaBrodova[ 5] = "Гран-Канария (Испания)";
        imenaBrodova[ 6] = "Менорка (Испания)";
        imenaBrodova[ 7] = "Капри (Италия)";
        imenaBrodova[ 8] = "Форментера (Испания)";
        imenaBrodova[ 9] = "Гоцо (Мальта)";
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
    public bool PrikazBrodovaMouseOver (GameObject xxx) // -------------------- ok
    {
        // The hovered button gets the [1] sprite from its template array, and the other two go
        // back to [0], so at most one button is highlighted. If xxx is none of the three buttons,
        // nothing changes and false is returned.
        bool rez = false;

        if (brodoviStrelicaPrevious == xxx) {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            rez = true;
        }

        if (brodoviStrelicaNext == xxx) {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            rez = true;
        }

        if (brodoviBack == xxx) {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            rez = true;
        }

        return rez;
    }

    public void PrikazBrodovaMouseNotOver() // -------------------- ok
    {
        // Puts all three buttons back on their [0] sprite, the same state PrikazBrodovaMouseOver
        // gives the buttons it does not highlight.
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PrikazBrodovaPritisnutoDugme (GameObject xxx) // -------------------- ok
    {
        // Maps the clicked object to a code: 1 for Previous, 2 for Next, 3 for Back, and -10 for
        // anything else.
        int rez = -10;
        if (brodoviStrelicaPrevious == xxx) {
            rez = 1;
        }

        if (brodoviStrelicaNext == xxx) {
            rez = 2;
        }

        if (brodoviBack == xxx) {
            rez = 3;
        }

        return rez;
    }

    public void MapaSetTimeOfAnimationPrikazBrodovaToZero () // -------------------- ok
    { 
        // This has to run before each fade of the ship screen. Both fade methods only add to this
        // timer, so without a reset they would finish on their first frame.
        timeOfAnimationPrikazBrodova = 0.0f;
    }

    public void MapaZatamniPrikazBrodova () // -------------------- ok
    {
        // Makes the whole ship screen transparent black, the same colours
        // PrikazBrodovaAnimirajFadeInElemenata produces at time 0, so a fade-in can start from
        // this state without a jump.
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        // Uses a fixed count of 60 ships, five pages of twelve, so brodoviAlbum and
        // brodoviAlbumSilueta need that many entries.
        for (int i=0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0, 0, 0, 0);
        }
        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = 0.0f;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }
    }

    public bool PrikazBrodovaAnimirajFadeInElemenata() // -------------------- ok
    {
        // The reverse of the fade-out: xxx rises from 0 to 1 over 0.25 s while yyy falls from 1 to
        // 0, so the ship album appears as the main screen darkens. At t = 0.05, xxx = 0.2 and yyy
        // = 0.8.
        bool izlaz = false;
        timeOfAnimationPrikazBrodova += Time.deltaTime;
        float xxx;
        xxx = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
        if (xxx > 1)
        {
            xxx = 1;
        }
        float alpha = xxx;
        float yyy = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f); ;
        if (yyy < 0)
        {
            yyy = 0;
        }
        float color = yyy;

        // Returns true from the first frame after 0.25 s.
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            izlaz = true;
        }
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(xxx, xxx, xxx, alpha);
        }

        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = alpha;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

        ZatamniStaTrebaUGlavnomEkranu(yyy, color);
        return izlaz;
    }

    public bool PrikazBrodovaAnimirajFadeOutElemenata() // ------------- o k
    {
        // Uses the same timing as the animal fade-out: the album's colour and alpha fall from 1 to
        // 0 while the main screen's rise. It shares timeOfAnimationPrikazBrodova with the fade-in,
        // so the timer has to be zeroed between the two.
        bool izlaz = false;
        timeOfAnimationPrikazBrodova += Time.deltaTime;
        float xxx = 1 - 1 * (timeOfAnimationPrikazBrodova / 0.25f);
        if (xxx < 0)
        {
            xxx = 0;
        }
        float alpha = xxx;
        float yyy;
        yyy = 1 * (timeOfAnimationPrikazBrodova / 0.25f);
        if (yyy > 1)
        {
            yyy = 1;
        }
        float color = yyy;

        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            izlaz = true;
        }
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(xxx, xxx, xxx, alpha);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(xxx, xxx, xxx, alpha);
        }
        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float a = alpha;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

        ZatamniStaTrebaUGlavnomEkranu(yyy, color);
        return izlaz;
    }

    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca) // ------------- o k
    {
        // Opens on page 0 after loading the flags for the given player. The check below allows
        // pages up to 4, so Next shows unless the page is 4.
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
        for (int i = 0; i < 60; i++)
        {
            // Page 4 shows ship indices 48 to 59. A found ship shows its picture, an unfound one
            // its silhouette, and the rest are hidden.
            if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12)
            {
                if (brodJeNadjen[i] == true) // ---------- ok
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

    public void MapaDeaktivirajPrikazBrodova() // ------------- o k
    {
        // Hides the ship screen and all 60 pictures and silhouettes. The page index and flags stay
        // as they are until the next activation resets them.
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

    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex) // ------------- ok
    {
            // Reads the same Player<n>.text save as the animal flags.
            docpath = Application.persistentDataPath;
            string predTekstS = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
            
        for (int p = 0; p < UKUPAN_BROJ_NIVOA; p = p + 2)
        {
                          // The ship flag for even level p is the character at 201 + 3p, one place
                          // before the animal count at 202 + 3p. For p = 4 it is character 213,
                          // stored in flag 2.
                          int h = (predTekstS[201 + 3 * p]) - 48;

            int t = p / 2;

            // Only '0' means not found; any other character, digit or not, marks the ship as
            // found. Each flag index t = p / 2 is written exactly once.
            if (h == 0)
            {
                brodJeNadjen[1 * t + 0] = false;
            }
            else
            {
                    brodJeNadjen[t] = true;
            }
            

        }
    }

    public void PostaviImenaBrodova() // az -------------ok
    {
        // Works like PostaviImenaZivotinja: label i shows ship aktivnaStranicaBrodova * 12 + i,
        // and the name appears only if the ship is found.
        for (int i = 0; i < 12; i++)
        {

            float xxx = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);
            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i] == true)
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(xxx, 1, 1);
            }
            else
            {
                ispisImenaBrodova[i].text = "";
                ispisImenaBrodova[i].transform.localScale = new Vector3(xxx, 1, 1);
            }

        }
    }

    public float VratiSirinuSlovaBrodova(string ime) // -------------ok
    {
       
        // Uses a fixed 20 per character. "Санта-Крус-де-Тенерифе (Испания)" has 32 characters,
        // giving a width of 640, so a limit of 400 would give a scale of 400 / 640 = 0.625. Names
        // within SIRINA_ZA_ISPIS_IMENA_BRODOVA get 0.9.
        float rez = 1;
        float sirina = 0;
        foreach (char c in ime)
        {
            sirina += 20.0f;
        }
        if (sirina > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            rez = SIRINA_ZA_ISPIS_IMENA_BRODOVA / sirina;
        }
        else
        {
           rez = 0.9f;

        }
        
        return rez;
    }
}
