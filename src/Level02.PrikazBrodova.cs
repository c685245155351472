/*
 * Pages through a 60-slot album shown 12 slots at a time on pages 0 to 4, using the shared index
 * aktivnaStranicaBrodova. Each method moves and clamps that index, toggles the arrow objects at
 * either end, calls PostaviImenaBrodova, then redraws every slot. The two methods differ only in
 * direction.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{

    public void PrikazBrodovaPrevious()
    {
        // At page 0 the index stays put, but the arrows and slots are still refreshed.
        if (aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova--;
        }

        // Both arrows are recomputed from the index on every call, so their state never depends on
        // earlier calls.
        if (aktivnaStranicaBrodova == 0)
        {
            brodoviStrelicaPrevious.SetActive(false);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(true);
        }

        if (aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }

        PostaviImenaBrodova();

        // The 60 slots are 5 pages of 12, so brodJeNadjen and both album arrays need at least 60
        // entries.
        for (int i = 0; i < 60; i++)
        {
            // For page 2, this range is slots 24 through 35.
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
                // Slots off the current page hide both objects, so only one page is visible at a
                // time.
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }

    public void PrikazBrodovaNext()
    {
        // At page 4 the index stays put, so repeated presses redraw the last page.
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
