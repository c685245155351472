/*
 * Drives two paged albums on the map screen, one of animals and one of ships, each showing twelve
 * entries to a page: a full picture for found entries and a silhouette for the rest. Opening an
 * album reads the active player's save file from the persistent data path to learn what was found,
 * sets the page to zero, fills the twelve name labels and activates that page's objects. The
 * Previous and Next handlers move the shared page index and redraw the page the same way.
 * Frame-driven fade methods each add to their own timer over a quarter second, cross-fading the
 * album elements against the main screen's zoom and back buttons, and return true once the fade is
 * done. Hover and click helpers turn the ship album's three buttons into sprite swaps and numeric
 * codes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;

public partial class Level18 : MonoBehaviour
{
    /// <summary>
    /// Call once per frame while the animal album closes. It adds to timeOfAnimationPrikazZivotinja
    /// and returns true once more than 0.25 s has built up, so that timer has to be zero before the
    /// first frame, or the fade starts partway through or ends at once.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool fertigSaFadeOut = false;

        // Time is summed from Time.deltaTime, so the fade takes about 0.25 s at any frame rate.
        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        // Album brightness falls from 1 to 0 over 0.25 s. At 0.1 s it is 1 - 0.4 = 0.6, and after
        // 0.25 s the clamp holds it at 0.
        float color = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color < 0f)
        {
            color = 0f;
        }
        float alpha = color;
        // The main screen moves the other way, from 0 up to 1, so at 0.1 s it is 0.4. The two
        // values add up to 1 until both are clamped.
        float alphaGlavnogEkrana = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alphaGlavnogEkrana > 1f)
        {
            alphaGlavnogEkrana = 1f;
        }

        // The flag is set on the first frame past 0.25 s, and that frame still writes the clamped
        // final colours below.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            fertigSaFadeOut = true;
        }

        // Colour and alpha share one value, so elements darken toward black as they turn
        // transparent.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        // The picture and the silhouette of every entry are faded, including entries on other
        // pages, so whatever is visible fades together.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }

        // The Image array is fetched again every frame into the shared images field, picking up
        // every Image under the name panel.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
            image.color = new Color(color, color, color, alpha);

        // Name labels keep a fixed 0.3 grey and only their alpha follows the fade. The count of 12
        // matches the entries per page.
        for (int i = 0; i < 12; i++)
        {
            var r = 0.3f;
            var g = 0.3f;
            var b = 0.3f;
            var a = alpha;
            ispisImenaZivotinja[i].color = new Color(r, g, b, a);
        }

        // The main screen buttons get the opposite value for both colour and alpha, so they return
        // as the album fades.
        ZatamniStaTrebaUGlavnomEkranu(alphaGlavnogEkrana, alphaGlavnogEkrana);

        return (fertigSaFadeOut);
    }

    /// <summary>
    /// Opens the animal album on its first page for the given zero-based player index. The found
    /// flags have to be loaded before the names and objects, because both read zivotinjaJeNadjena.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        aktivnaStranicaZivotinje = 0;

        // This reads the save file, so a missing file, or one too short for the read positions,
        // throws here before anything is shown.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);
        // The page is 0 at this point, so Previous is hidden. Next is shown because 0 is below the
        // last page, 14.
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
        // Only indices 12*page to 12*page+11 are active. On page 2, for example, entries 24 to 35
        // show, each as its picture if found or its silhouette if not, and every other entry has
        // both objects turned off.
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
    /// Hides every object of the animal album, including both variants of every entry. The page
    /// index and found flags are left as they are.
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
    /// Loads the found animals from Player&lt;n&gt;.text, where n is activePlayerIndex + 1, by
    /// reading single digit characters at fixed positions. Subtracting 48, the code of '0', turns a
    /// digit character into its value.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        // File.ReadAllText loads the whole save as one string, and the reads below index it by
        // character.
        var fileContent = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        // Only even i are visited, and each visited i owns a group of three animals starting at
        // 3*(i/2). For example, i = 4 reads character 202 + 12 = 214 and sets flags 6, 7 and 8.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            // The value counts how many of the group's three animals were found, filled in order.
            // A 2 marks the first two true and the third false.
            int tempSlotaMape = fileContent[202 + 3 * i] - 48;

            // A value outside 0 to 3 matches no branch and leaves that group's flags unchanged.
            if (tempSlotaMape == 0)
            {
                zivotinjaJeNadjena[3 * (i / 2)] = false;
                zivotinjaJeNadjena[3 * (i / 2) + 1] = false;
                zivotinjaJeNadjena[3 * (i / 2) + 2] = false;
            }
            if (tempSlotaMape == 1)
            {
                zivotinjaJeNadjena[3 * (i / 2)] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 1] = false;
                zivotinjaJeNadjena[3 * (i / 2) + 2] = false;
            }
            if (tempSlotaMape == 2)
            {
                zivotinjaJeNadjena[3 * (i / 2)] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 1] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 2] = false;
            }
            if (tempSlotaMape == 3)
            {
                zivotinjaJeNadjena[3 * (i / 2)] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 1] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 2] = true;
            }
        }
    }

    /// <summary>
    /// Fills the current page's twelve name labels. Found entries get their name and unfound ones
    /// an empty string, and both get the horizontal scale computed from the name, even when the
    /// text is empty.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < 12; i++)
        {
            // The index aktivnaStranicaZivotinje*12 + i must fit inside both imenaZivotinja and
            // zivotinjaJeNadjena. On page 14 it reaches 179, so each array needs at least 180
            // entries.
            float sirinaTrenutnogSlovaZivotinja = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 12 + i]);

            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 12 + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 12 + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaTrenutnogSlovaZivotinja, 1f, 1f);
            }
            else
            {
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaTrenutnogSlovaZivotinja, 1f, 1f);
            }
        }
    }

    /// <summary>
    /// Estimates text width as PROSECNA_SIRINA_SLOVA per character, counting every char the same.
    /// Above SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE the scale is the limit divided by the estimate; for
    /// example, a limit of 300 and a width of 20 give a 25-character name 300/500 = 0.6. Otherwise
    /// it returns a flat 0.9.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float conversionFactor = 1f;
        float totalSirina = 0f;
        string trenutnoStanjeTextaZivotinja = ime;

        foreach (char p in trenutnoStanjeTextaZivotinja)
        {
            totalSirina = totalSirina + PROSECNA_SIRINA_SLOVA;
        }
        // Division only happens when the total is above the limit, so an empty name, with a total
        // of 0, takes the 0.9 branch and never divides by zero.
        if (totalSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            conversionFactor = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / totalSirina;
        }
        else
        {
            conversionFactor = 0.9f;
        }
        return conversionFactor;
    }

    /// <summary>
    /// Steps back one page, never below 0, then sets both arrows again and relabels and redraws the
    /// page with the same rule as MapaAktivirajPrikazZivotinja.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        // Next is hidden only on the last page, 14, so after a step back it is always visible
        // again.
        if (aktivnaStranicaZivotinje == 14)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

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
    /// Steps forward one page, stopping at 14, the last page index for animals.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        if (aktivnaStranicaZivotinje < 14)
        {
            aktivnaStranicaZivotinje++;
        }

        // From page 13 this moves to 14 and hides Next. Another call leaves the page at 14.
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
    /// Sets the main screen's zoom, hidden-location zoom and back-to-menu renderers to a grey level
    /// and an alpha. The fade methods pass the same value for both.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        var colorT = color;
        var alphaT = alpha;
        zoomIn.GetComponent<Renderer>().material.color = new Color(colorT, colorT, colorT, alphaT);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorT, colorT, colorT, alphaT);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorT, colorT, colorT, alphaT);
    }

    /// <summary>
    /// Fills 60 slot positions as five identical pages of twelve, so slot k on any page sits where
    /// slot k mod 12 sits on page 0. Slots 0 to 5 use the columns x = -650 and -250, slots 6 to 11
    /// use x = 240 and 640, and each group has rows at y = 330, 30 and -270.
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        for (int i = 0; i < 5; i++)
        {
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
    /// Fills the 60 names that PostaviImenaBrodova reads by aktivnaStranicaBrodova*12 + slot. The
    /// same index is used in brodJeNadjen and brodoviAlbum, so the three arrays have to line up
    /// entry by entry.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        //englsh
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

        //russian
        imenaBrodova[0] = "Санторини (Греция)";
        // Each index here names the same island as the same index in the block above.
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
    /// Hover test for the ship album. When xxx is one of the three buttons, that button gets its
    /// highlight sprite (index 1 of its pattern array), the other two are set back to index 0, and
    /// the method returns true. Any other object returns false and changes no sprite, and resetting
    /// is left to PrikazBrodovaMouseNotOver.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        bool isMouseOver = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            isMouseOver = true;
        }
        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            isMouseOver = true;
        }
        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            isMouseOver = true;
        }
        return isMouseOver;
    }

    /// <summary>
    /// Puts the normal sprite, index 0 of each pattern array, back on all three ship album buttons.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps a clicked object to a code: 1 for Previous, 2 for Next, 3 for Back, and -10 when it is
    /// none of them.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int tempBrodMeni = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            tempBrodMeni = 1;
        }
        if (brodoviStrelicaNext == xxx)
        {
            tempBrodMeni = 2;
        }
        if (brodoviBack == xxx)
        {
            tempBrodMeni = 3;
        }

        return tempBrodMeni;
    }

    /// <summary>
    /// Resets the ship fade timer. Both ship fade methods only add to it, so it has to be zeroed
    /// before each fade starts.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0f;
    }

    /// <summary>
    /// Makes every ship album element fully transparent black, the starting point for
    /// PrikazBrodovaAnimirajFadeInElemenata. Name labels keep their 0.3 grey with zero alpha.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        // The bound of 60 is the ship count and has to match the lengths of brodoviAlbum and
        // brodoviAlbumSilueta.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
            image.color = new Color(0f, 0f, 0f, 0f);

        for (int i = 0; i < 12; i++)
        {
            var r = 0.3f;
            var g = 0.3f;
            var b = 0.3f;
            var a = 0f;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }
    }

    /// <summary>
    /// Fade-in for the ships. Album brightness and alpha rise from 0 to 1 over 0.25 s while the
    /// main screen buttons drop from 1 to 0; at 0.05 s they are 0.2 and 0.8. Returns true on the
    /// first frame past 0.25 s.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool fertigSaFadeIn = false;

        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float color = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color > 1f)
        {
            color = 1f;
        }
        float alpha = color;
        float alphaGlavnogEkrana = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alphaGlavnogEkrana < 0f)
        {
            alphaGlavnogEkrana = 0f;
        }

        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            fertigSaFadeIn = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
            image.color = new Color(color, color, color, alpha);

        for (int i = 0; i < 12; i++)
        {
            var r = 0.3f;
            var g = 0.3f;
            var b = 0.3f;
            var a = alpha;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

        // The main screen buttons get the opposite value, so they disappear as the album appears.
        ZatamniStaTrebaUGlavnomEkranu(alphaGlavnogEkrana, alphaGlavnogEkrana);

        return (fertigSaFadeIn);
    }

    /// <summary>
    /// Mirrors the animal fade-out on the ship objects and timeOfAnimationPrikazBrodova. The album
    /// goes from 1 to 0 and the main screen from 0 to 1, and the method returns true after 0.25 s.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeOutElemenata()
    {
        bool fertigSaFadeOut = false;

        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float color = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color < 0f)
        {
            color = 0f;
        }
        float alpha = color;
        // Main screen brightness climbs from 0 to 1 as the album fades, clamped at 1 after 0.25 s.
        float alphaGlavnogEkrana = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alphaGlavnogEkrana > 1f)
        {
            alphaGlavnogEkrana = 1f;
        }

        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            fertigSaFadeOut = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
            image.color = new Color(color, color, color, alpha);

        for (int i = 0; i < 12; i++)
        {
            var r = 0.3f;
            var g = 0.3f;
            var b = 0.3f;
            var a = alpha;
            ispisImenaBrodova[i].color = new Color(r, g, b, a);
        }

        ZatamniStaTrebaUGlavnomEkranu(alphaGlavnogEkrana, alphaGlavnogEkrana);

        return (fertigSaFadeOut);
    }

    /// <summary>
    /// Opens the ship album on page 0. The 60 ships fill five pages of twelve, indices 0 to 4, so
    /// Next shows on any page below 4.
    /// </summary>
    public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca)
    {
        aktivnaStranicaBrodova = 0;

        // The found flags have to be read before PostaviImenaBrodova and the page loop, because
        // both index brodJeNadjen.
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
        // Uses the same visibility rule as the animal album. On page 1, ships 12 to 23 show as
        // picture or silhouette and all others are hidden.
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
    /// Hides the ship album's background, buttons and name panel, and both variants of all 60
    /// ships.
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
    /// Reads the same save file as the animal loader, but one character earlier in each record, at
    /// 201 + 3*i for even i.
    /// </summary>
    public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        var fileContent = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            // For example, i = 4 reads character 213 and sets ship 2. Any character other than
            // '0', including digits above 3, marks the ship found.
            int tempSlotaMape = fileContent[201 + 3 * i] - 48;
            // One ship for each pair of levels: i / 2 runs 0, 1, 2 and on, so brodJeNadjen needs
            // UKUPAN_BROJ_NIVOA / 2 entries, rounded up.
            int se = i / 2;
            if (tempSlotaMape == 0)
            {
                brodJeNadjen[se] = false;
            }
            else
            {
                brodJeNadjen[se] = true;
            }
        }
    }

    /// <summary>
    /// Labels the ship page the same way the animal names are labelled, using the ship page index
    /// and VratiSirinuSlovaBrodova.
    /// </summary>
    public void PostaviImenaBrodova()
    {
        for (int i = 0; i < 12; i++)
        {
            float sirinaTrenutnogSlovaBrodova = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * 12 + i]);

            // An unfound ship gets an empty label but still the scale computed from its name.
            if (brodJeNadjen[aktivnaStranicaBrodova * 12 + i])
            {
                ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * 12 + i];
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaTrenutnogSlovaBrodova, 1f, 1f);
            }
            else
            {
                ispisImenaBrodova[i].text = string.Empty;
                ispisImenaBrodova[i].transform.localScale = new Vector3(sirinaTrenutnogSlovaBrodova, 1f, 1f);
            }
        }
    }

    /// <summary>
    /// Width estimate with a fixed 20 units per character. Above SIRINA_ZA_ISPIS_IMENA_BRODOVA the
    /// scale is the limit divided by the estimate, otherwise 0.9. A 30-character name, for
    /// instance, is estimated at 600 units.
    /// </summary>
    public float VratiSirinuSlovaBrodova(string ime)
    {
        float conversionFactor = 1f;
        float totalSirina = 0f;
        string trenutnoStanjeTextaBrodova = ime;

        foreach (char p in trenutnoStanjeTextaBrodova)
        {
            totalSirina = totalSirina + 20f;
        }
        if (totalSirina > SIRINA_ZA_ISPIS_IMENA_BRODOVA)
        {
            conversionFactor = SIRINA_ZA_ISPIS_IMENA_BRODOVA / totalSirina;
        }
        else
        {
            // Names within the limit, empty ones included, get 0.9 without any division.
            conversionFactor = 0.9f;
        }
        return conversionFactor;
    }
}
