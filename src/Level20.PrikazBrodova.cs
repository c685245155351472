/*
 * Pages through a 60-entry ship album laid out as 5 pages of 12, using the shared page index
 * aktivnaStranicaBrodova. Each method moves one page, hides the arrow that would go past either
 * end, and calls PostaviImenaBrodova. It then shows only the current page's 12 slots, each as the
 * ship if brodJeNadjen marks it found, otherwise as its silhouette.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public partial class Level20 : MonoBehaviour 
{
	public void PrikazBrodovaPrevious()
	{
		// Clamps at page 0, so pressing Previous on the first page keeps the index and just
		// refreshes the page.
		if(aktivnaStranicaBrodova>0)
		{
			aktivnaStranicaBrodova-=1;	
		}
			
		if(aktivnaStranicaBrodova==0)
		{
			brodoviStrelicaPrevious.SetActive(false);
		}
		else
		{
			brodoviStrelicaPrevious.SetActive(true);
		}
		if(aktivnaStranicaBrodova==4)
		{
			brodoviStrelicaNext.SetActive(false);
		}
		else
		{
			brodoviStrelicaNext.SetActive(true);
		}			
		
		PostaviImenaBrodova();
		
		// Page p owns indices p*12 to p*12+11; for page 2 that is 24 to 35. Every slot outside
		// that range has both its images hidden.
		for(int i=0;i<5*12;i++)
		{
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
		// Clamps at the last page (4), matching the 5*12 slot count in the loop below.
		if(aktivnaStranicaBrodova<4)
		{
			aktivnaStranicaBrodova+=1;	
		}
		
		if(aktivnaStranicaBrodova==4)
		{
			brodoviStrelicaNext.SetActive(false);
		}
		else
		{
			brodoviStrelicaNext.SetActive(true);
		}
		if(aktivnaStranicaBrodova==0)
		{
			brodoviStrelicaPrevious.SetActive(false);
		}
		else
		{
			brodoviStrelicaPrevious.SetActive(true);
		}		
		
		PostaviImenaBrodova();
		
		for(int i=0;i<5*12;i++)
		{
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
}
