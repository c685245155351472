/*
 * Pages through 60 album entries, twelve per page, across pages 0 to 4 held in
 * aktivnaStranicaBrodova. Each method moves the page by one within that range, sets both arrow
 * buttons for the new page, calls PostaviImenaBrodova, then shows or hides every entry. On the
 * current page, each entry shows its album object or its silhouette depending on brodJeNadjen.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour {

    public void PrikazBrodovaPrevious()
    {
        // The clamp keeps the page at 0, but the arrows and entries are still refreshed on a press
        // at the first page.
        if (aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova--;
        }
        if (aktivnaStranicaBrodova == 0)
        {
            brodoviStrelicaPrevious.SetActive(false);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(true);
        }
        // Page 4 is the last one, since 60 entries at 12 per page give pages 0 to 4.
        if (aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }
        PostaviImenaBrodova();
        for (int i = 0; i < 60; i++)
        {
            // Page range example: on page 2 the check is i >= 24 and i < 36, so entries 24 to 35
            // are shown.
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
                // Both objects of an entry off the page are hidden, so only twelve slots are
                // visible at once.
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }

    public void PrikazBrodovaNext()
    {
        // Clamped at 4 to match the last page in the loop range below.
        if (aktivnaStranicaBrodova < 4)
        {
            aktivnaStranicaBrodova++;
        }
        if (aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }
        if (aktivnaStranicaBrodova == 0)
        {
            brodoviStrelicaPrevious.SetActive(false);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(true);
        }
        PostaviImenaBrodova();
        // Same loop as in PrikazBrodovaPrevious, so the page size and entry count must be changed
        // in both.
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
}
