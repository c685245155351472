/*
 * Pages a 60-slot ship album in five pages of 12 and sizes ship name text. Both page handlers
 * clamp the shared page index aktivnaStranicaBrodova to 0..4, hide the arrow that has nowhere to
 * go, and call PostaviImenaBrodova. They then show either the ship or its silhouette for each slot
 * on the current page, depending on brodJeNadjen, and hide every other slot. brodJeNadjen,
 * brodoviAlbum and brodoviAlbumSilueta must each hold at least 60 entries.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour {

	/// <summary>
	/// Counts each character as 20 width units. A name too wide for SIRINA_ZA_ISPIS_IMENA_BRODOVA
	/// gets a shrink factor. With a width of 150, a 10-character name (200) gives 0.75. Names that
	/// fit always get 0.9.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime)
	{
		float vrednostOdgovarajucegZoom = 1;
		
		float tmpIznos = 0f;
		foreach(char c in ime){
			tmpIznos += 20;
		}

		if (tmpIznos > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
			vrednostOdgovarajucegZoom = (SIRINA_ZA_ISPIS_IMENA_BRODOVA / tmpIznos);
		}
		else{
			vrednostOdgovarajucegZoom = 0.9f;
		}
		
		return vrednostOdgovarajucegZoom;
	}

	//BRODOVI
	public void PrikazBrodovaPrevious() {
		
		// On page 0 the index stays at 0, so extra taps cannot make it negative.
		if (aktivnaStranicaBrodova > 0) {
			aktivnaStranicaBrodova--;
		}
		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		} else {
			brodoviStrelicaPrevious.SetActive(true);
		}
		if (aktivnaStranicaBrodova == 4) { //razlikuje se od level do level, jer na svakoj imamo 12 itema...
			brodoviStrelicaNext.SetActive(false);
		} else {
			brodoviStrelicaNext.SetActive(true);
		}

		
		PostaviImenaBrodova();
		
		for (int i = 0; i < 60; i++) {
			// Slot i is on the current page only in the range page*12 to page*12+11. For example,
			// page 2 covers slots 24 to 35.
			if ((i >= (aktivnaStranicaBrodova * 12)) && (i < ((aktivnaStranicaBrodova + 1) * 12))) {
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
		} //end for	
	}
	
	public void PrikazBrodovaNext() {
		
		// Stops at the last page, 4, so the slots shown never go past index 59.
		if (aktivnaStranicaBrodova < 4) { //razlikuje se od level do level, jer na svakoj imamo 12 itema...
			aktivnaStranicaBrodova++;
		}
		if (aktivnaStranicaBrodova == 4) { //razlikuje se od level do level, jer na svakoj imamo 12 itema...
			brodoviStrelicaNext.SetActive(false);
		} else {
			brodoviStrelicaNext.SetActive(true);
		}
		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		} else {
			brodoviStrelicaPrevious.SetActive(true);
		}

		
		PostaviImenaBrodova();
		
		
		for (int i = 0; i < 60; i++) {
			if ((i >= (aktivnaStranicaBrodova * 12 )) && (i < ((aktivnaStranicaBrodova + 1) * 12 ))) {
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
		} //end for	
	}
	
	//********************************************************************************

}//end class
