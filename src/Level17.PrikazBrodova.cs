/*
 * Pages a 60-slot ship album, 12 slots per page, across pages 0 to 4, with a previous and a next
 * step sharing the page index aktivnaStranicaBrodova. Each step moves the index within bounds,
 * sets both arrow objects' visibility from the new index, calls PostaviImenaBrodova, then updates
 * every slot. Slots on the current page show either the image or the silhouette, chosen by
 * brodJeNadjen. Every other slot is hidden. All three slot arrays need at least 60 elements.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour
{
    public void PrikazBrodovaPrevious()
    {
        // On page 0 the index stays at 0, so the call only refreshes the view.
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
        // Page 4 is the last page, since 5 pages of 12 cover 60 slots.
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
            // The slot range is page times 12 up to, but not including, the next page's start:
            // page 2 covers indices 24 to 35.
            if (i >= (aktivnaStranicaBrodova * 12) && i < ((aktivnaStranicaBrodova + 1) * 12))
            {
                // A found entry shows its image and hides its silhouette. An unfound one does the
                // reverse.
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
                // Slots off the current page hide both objects.
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }

    public void PrikazBrodovaNext()
    {
        // On page 4 the index stays at 4, mirroring the lower bound above.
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
