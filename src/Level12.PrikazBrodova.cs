/*
 * Pages through an album of 60 ship entries, 12 per page, over pages 0 to 4 tracked in
 * aktivnaStranicaBrodova. Each button handler moves the page index within those bounds, shows or
 * hides the arrow objects for the new page, calls PostaviImenaBrodova, then reveals only the
 * current page's entries. Found ships show their album object and the rest show a silhouette.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour
{
	public void PrikazBrodovaPrevious()
	{
        // The decrement stops at 0, so pressing previous on the first page only refreshes the
        // display.
        if (aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova--;
        }

        // Arrow visibility follows the new index alone: page 0 hides previous and page 4 hides
        // next.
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
        
        for (int i=0; i < 60; i++)
        {
            // Page 2 covers indices 24 through 35, since 2*12 = 24 and 3*12 = 36 is excluded.
            if (i >= (aktivnaStranicaBrodova * 12) && i < ((aktivnaStranicaBrodova+1)*12))
            {
                // brodJeNadjen decides between the real album object and its silhouette.
                bool aktivanBrodNadjen = brodJeNadjen[i];
                if(aktivanBrodNadjen)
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
                // Both objects are hidden for entries off the page, so nothing from the previous
                // page stays visible.
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }

        }
	}
    
	public void PrikazBrodovaNext()
	{
        // The cap of 4 gives five pages of 12, matching the 60 entries the loop walks.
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
            if (i >= (aktivnaStranicaBrodova * 12) && i < ((aktivnaStranicaBrodova+1) * 12))
            {
                bool aktivanBrodNadjen = brodJeNadjen[i];
                if (aktivanBrodNadjen)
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
