/*
 * Pages through a 60-entry ship album, 12 entries per page, across pages 0 to 4. Each handler
 * moves the shared page index by one and keeps it in that range. It then shows or hides the
 * previous and next arrows for the ends and calls PostaviImenaBrodova. Finally it shows only the
 * current page's entries: a found ship shows its picture, an unfound one its silhouette, and
 * entries on other pages show neither.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour
{

    public void PrikazBrodovaPrevious()
    {

        // The index stops at 0, so a press on the first page leaves it there and only redraws.
        if(aktivnaStranicaBrodova > 0)
        {
            aktivnaStranicaBrodova -= 1;
        }
        if(aktivnaStranicaBrodova == 0)
        {
            brodoviStrelicaPrevious.SetActive(false);
        }
        else
        {
            brodoviStrelicaPrevious.SetActive(true);
        }

        if(aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }

        PostaviImenaBrodova();

        for(int i=0; i<60; i++)
        {
            // Page p covers indices p*12 through p*12+11; for example, page 2 shows 24 through 35.
            if(i>=aktivnaStranicaBrodova*12 && i<(aktivnaStranicaBrodova+1)*12)
            {
                if(brodJeNadjen[i])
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
        // The index stops at 4 because five pages of 12 cover all 60 entries.
        if (aktivnaStranicaBrodova < 4)
        {
            aktivnaStranicaBrodova += 1;
        }
        if(aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }
        if(aktivnaStranicaBrodova == 0)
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
                // Both objects of an entry off the page are hidden, so at most twelve entries show
                // at once.
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }

    }

}
