/*
 * Pages through a 60-ship album, five pages of twelve, and sizes ship-name text. Each paging
 * method keeps the page index between 0 and 4, then hides the arrow that has nowhere to go and
 * refreshes names through PostaviImenaBrodova. Last, it shows found ships, silhouettes for unfound
 * ones, and nothing off the page.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14: MonoBehaviour
{
	//promeni velicinu slova u odnosu na duzinu imena
    public float VratiSirinuSlovaBrodova(string ime)
    {
		float sirinaImena = 1.0f;
		float brojPixelaSirine = 0.0f;
		
		// Each character counts as 20 pixels, so a 10-character name measures 200.
		foreach (char slovo in ime){
			brojPixelaSirine = brojPixelaSirine + 20.0f;
		}
		
		if (brojPixelaSirine > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {			
			
			// Long names get the ratio limit/width, e.g. 0.8 for 200 pixels if the limit were 160.
			sirinaImena = ((SIRINA_ZA_ISPIS_IMENA_BRODOVA / brojPixelaSirine));
			
		} else {
			// Names that fit get a fixed 0.9, not the ratio.
			sirinaImena = 0.9f;
		}
		
		return sirinaImena;
    }
    
	public void PrikazBrodovaPrevious()
	{
		if (aktivnaStranicaBrodova > 0)
		{
			aktivnaStranicaBrodova--;
		}

		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		} else {
			brodoviStrelicaPrevious.SetActive(true);
		}


		if (aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive(false);
		} else {
			brodoviStrelicaNext.SetActive(true);
		}
		
		PostaviImenaBrodova ();

		
		for (int i=0; i<60; i++) { //60 brodova
			// Page p covers indices p*12 to p*12+11, so page 2 shows 24 to 35.
			if (i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				
				if (brodJeNadjen[i]) {
					
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
					
				} else {
					
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
				
			} else {
				// Ships on other pages hide both versions.
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}

	}
	
	public void PrikazBrodovaNext()
	{
		// Four is the last page, since five pages of twelve cover all 60 ships.
		if (aktivnaStranicaBrodova < 4)
		{
			aktivnaStranicaBrodova++;
		}

		if (aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive(false);
		} else {
			brodoviStrelicaNext.SetActive(true);
		}
		
		
		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		} else {
			brodoviStrelicaPrevious.SetActive(true);
		}

		PostaviImenaBrodova ();

		for (int i=0; i<60; i++) { //60 brodova
			if (i >= aktivnaStranicaBrodova*12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				
				if (brodJeNadjen[i]) {
					
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
					
				} else {
					
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
				
			} else {
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}
}
