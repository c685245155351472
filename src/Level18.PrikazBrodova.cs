/*
 * Pages through a 60-slot album shown 12 slots at a time across pages 0 to 4, tracked in
 * aktivnaStranicaBrodova. Both methods step the page within that range, switch the arrow objects
 * to match the new page, call PostaviImenaBrodova, and then refresh every slot's pair of objects.
 * Those objects are brodoviAlbum and brodoviAlbumSilueta, and brodJeNadjen decides which one a
 * slot on the current page shows.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
    public void PrikazBrodovaPrevious()
    {
        // On page 0 the index stays put, but the arrows and album are still refreshed.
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
        // Page 4 is the last because 5 pages of 12 cover the 60 slots walked below.
        if (aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }

        PostaviImenaBrodova();

        // All three arrays need at least 60 elements.
        for (int i = 0; i < 60; i++)
        {
            // Page p owns indices p*12 to p*12+11; for example, page 2 shows slots 24 to 35.
            if (i >= (aktivnaStranicaBrodova * 12) && i < ((aktivnaStranicaBrodova + 1) * 12))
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
                // Slots off the current page hide both objects, so only one page is ever visible.
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }

    public void PrikazBrodovaNext()
    {
        // The upper clamp mirrors the lower clamp in PrikazBrodovaPrevious.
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

        for (int i = 0; i < 60; i++)
        {
            if (i >= (aktivnaStranicaBrodova * 12) && i < ((aktivnaStranicaBrodova + 1) * 12))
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
