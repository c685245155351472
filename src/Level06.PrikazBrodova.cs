using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour {

	//prikaz slika - strelica na prethodnu stranu
	public void PrikazBrodovaPrevious(){
		
		// The page never drops below 0, so pressing the button on the first page only redraws it.
		if(aktivnaStranicaBrodova>0){
			aktivnaStranicaBrodova--;
		}
		
		if(aktivnaStranicaBrodova==0){
			brodoviStrelicaPrevious.SetActive(false);
		}
		
		else{
			brodoviStrelicaPrevious.SetActive(true);
		}
		
		// Page 4 is the fifth and last of five pages, so the forward arrow hides there.
		if(aktivnaStranicaBrodova==4){
			brodoviStrelicaNext.SetActive(false);
		}
		
		else{
			brodoviStrelicaNext.SetActive(true);
		}
		
		// The names are set after the page index changes, so they match the new page.
		PostaviImenaBrodova();
		
		// Page p owns slots p*12 to p*12+11; page 2 shows slots 24 to 35. Slots off the page lose
		// both picture and silhouette, so exactly one of the two shows per visible ship. The loop
		// assumes all three arrays hold at least 60 entries.
		for(int i = 0; i < 60; i++){
			// Ukoliko je aktivna stranica ta u nizu, kao i sledecih 11 clanova onda ih prikazuj
			if(i >= (aktivnaStranicaBrodova * 12) && i < ((aktivnaStranicaBrodova + 1) * 12))
			{
				// Ukoliko je album otkljucan onda prikazi sliku broda
				if(brodJeNadjen[i])
				{
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				} 

				// u suprotnom prikazi samo siluetu
				else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			// Ukoliko nije onda onemoguci prikaz i slike i siluete
			else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
		
	}

	//prikaz slika - strelica na sledecu stranu
	public void PrikazBrodovaNext(){
		
		// Ukoliko se trenutno aktivna stranica ne nalazi na poslednjoj
		// Uvecaj broj aktivne stranice
		if(aktivnaStranicaBrodova<4){
			// The page never passes 4, so a press on the last page only redraws it.
			aktivnaStranicaBrodova++;
		}
		
		// Ukoliko je aktivna stranica 5 onda skloni strelicu koja vodi na dalje
		if(aktivnaStranicaBrodova==4){
			brodoviStrelicaNext.SetActive(false);
		}

		// u suprotnom prikazi tu strelicu
		else{
			brodoviStrelicaNext.SetActive(true);
		}


		// Ukoliko se trenutno aktivna stranica ne nalazi na prvoj
		// Prikazi levu strelicu umesto da budes skriven
		if(aktivnaStranicaBrodova==0){
			brodoviStrelicaPrevious.SetActive(false);
		}
		
		else{
			brodoviStrelicaPrevious.SetActive(true);
		}
		
		PostaviImenaBrodova();
		
		for(int i = 0; i< 60; i++){
			// Ukoliko je aktivna stranica ta u nizu, kao i sledecih 11 clanova onda ih prikazuj
			if(i >= (aktivnaStranicaBrodova * 12) && i < ((aktivnaStranicaBrodova + 1) * 12))
			{
				// Ukoliko je album otkljucan onda prikazi sliku broda
				if(brodJeNadjen[i]){
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				
				// u suprotnom prikazi samo siluetu
				else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}

			// Ukoliko nije onda onemoguci prikaz i slike i siluete
			else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}
}
