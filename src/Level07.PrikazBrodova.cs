/*
 * Pages a 60-slot ship album shown 12 slots at a time, so page indices run from 0 to 4. Each
 * handler steps the shared page index, sets both arrows for the new page and calls
 * PostaviImenaBrodova. It then redraws every slot: on the current page a found ship shows its
 * picture and an unfound one its silhouette, while slots on other pages hide both.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07: MonoBehaviour
{
    //BROD ALBUM
    public void PrikazBrodovaPrevious()
    {
        // Clamped at page 0, so pressing previous on the first page only redraws it.
        if (aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova--;
        }

        if (aktivnaStranicaBrodova == 0)
            brodoviStrelicaPrevious.SetActive(false);
        else
            brodoviStrelicaPrevious.SetActive(true);

        // Leaving page 4 must show the next arrow again, so both arrows are reset on every call.
        if (aktivnaStranicaBrodova == 4)
            brodoviStrelicaNext.SetActive(false);
        else
            brodoviStrelicaNext.SetActive(true);

        PostaviImenaBrodova();
        for (int i = 0; i < 60; i++)
        {
            // For example, page 2 covers slots 24 through 35, since 2*12 = 24 and 3*12 = 36 is
            // excluded.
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
    public void PrikazBrodovaNext()
    {

        // 60 slots at 12 per page give pages 0 to 4, so the index stops at 4.
        if (aktivnaStranicaBrodova < 4)
        {
            aktivnaStranicaBrodova++;
        }

        if (aktivnaStranicaBrodova == 4)
            brodoviStrelicaNext.SetActive(false);
        else
            brodoviStrelicaNext.SetActive(true);
        if (aktivnaStranicaBrodova == 0)
            brodoviStrelicaPrevious.SetActive(false);
        else
            brodoviStrelicaPrevious.SetActive(true);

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
