/*
 * Pages through an album of 60 ships shown 12 per page over five pages (0 to 4), stepping back or
 * forward. Both methods share the page index aktivnaStranicaBrodova and the found flags in
 * brodJeNadjen. Each clamps the index, toggles the arrow buttons at either end, refreshes the
 * names through PostaviImenaBrodova, then redraws every slot.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
    public void PrikazBrodovaPrevious()
    {
        // On page 0 the index stays 0, so a press there just redraws the same page.
        if(aktivnaStranicaBrodova > 0)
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
        
        // The next arrow is hidden only on the last page, 4.
        if (aktivnaStranicaBrodova == 4)
        {
            brodoviStrelicaNext.SetActive(false);
        }
        else
        {
            brodoviStrelicaNext.SetActive(true);
        }
        
        //Ispisi imena brodova
        PostaviImenaBrodova();
        
        //Nadji brod u nizu i postavi ga u prikaz
        for (int brodInd = 0; brodInd < 60; brodInd++)
        {
            // Page p covers indices p*12 to p*12+11. For example, page 2 shows ships 24 to 35.
            if(brodInd >= aktivnaStranicaBrodova*12 && brodInd < (aktivnaStranicaBrodova+1)*12)
            {
                // A found ship shows its picture, and an unfound one shows its silhouette, so
                // exactly one of the pair is active.
                if (brodJeNadjen[brodInd])
                {
                    brodoviAlbum[brodInd].SetActive(true);
                    brodoviAlbumSilueta[brodInd].SetActive(false);
                }
                else
                {
                    brodoviAlbum[brodInd].SetActive(false);
                    brodoviAlbumSilueta[brodInd].SetActive(true);
                }
            }
            else
            {
                // Ships off the current page have both objects hidden, so earlier pages leave
                // nothing behind.
                brodoviAlbum[brodInd].SetActive(false);
                brodoviAlbumSilueta[brodInd].SetActive(false);
            }
            
        }
    }
    
    public void PrikazBrodovaNext()
    {
        // The bound 4 comes from 60 ships / 12 per page = 5 pages.
        if(aktivnaStranicaBrodova < 4)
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
        
        //Ispisi imena brodova
        PostaviImenaBrodova();
        
        //Nadji brod u nizu i postavi ga u prikaz
        for (int brodInd = 0; brodInd < 60; brodInd++)
        {
            if(brodInd >= aktivnaStranicaBrodova*12 && brodInd < (aktivnaStranicaBrodova+1)*12)
            {
                if (brodJeNadjen[brodInd])
                {
                    brodoviAlbum[brodInd].SetActive(true);
                    brodoviAlbumSilueta[brodInd].SetActive(false);
                }
                else
                {
                    brodoviAlbum[brodInd].SetActive(false);
                    brodoviAlbumSilueta[brodInd].SetActive(true);
                }
            }
            else
            {
                brodoviAlbum[brodInd].SetActive(false);
                brodoviAlbumSilueta[brodInd].SetActive(false);
            }
            
        }
    }
}
