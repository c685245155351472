/*
 * Pages through a 60-slot ship album, twelve slots per page across pages 0 to 4. Both handlers
 * clamp the shared index aktivnaStranicaBrodova, hide the Previous arrow on page 0 and the Next
 * arrow on page 4, and call PostaviImenaBrodova. They then show each slot on the page as its image
 * if brodJeNadjen marks it found, or as its silhouette if not.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour {

	public void PrikazBrodovaPrevious(){

		// At page 0 the index stays put, so the press only redraws the current page.
		if (aktivnaStranicaBrodova > 0) {
			aktivnaStranicaBrodova--;
		}

		if (aktivnaStranicaBrodova == 0) {

			brodoviStrelicaPrevious.SetActive (false);

		}else{

			brodoviStrelicaPrevious.SetActive (true);

		}
			
		if (aktivnaStranicaBrodova == 4) {

			brodoviStrelicaNext.SetActive (false);

		}else{

			brodoviStrelicaNext.SetActive (true);

		}

		PostaviImenaBrodova ();

		for (int a = 0; a < 60; a++) {

			// The page covers slots from page*12 up to but not including (page+1)*12, so page 2
			// shows slots 24 through 35.
			if (a >= aktivnaStranicaBrodova * (12) && a < (aktivnaStranicaBrodova + 1) * (12)) {

				if (brodJeNadjen [a]) {
					brodoviAlbum [a].SetActive (true);

					brodoviAlbumSilueta [a].SetActive (false);

				} else {
					brodoviAlbum [a].SetActive (false); 
					brodoviAlbumSilueta [a].SetActive (true);
				}

			} else {
				// Both objects are hidden for off-page slots, so only one page's slots are ever
				// visible.
				brodoviAlbum [a].SetActive (false); 
				brodoviAlbumSilueta [a].SetActive (false);
			}

		}

	}

	public void PrikazBrodovaNext(){

		// Stops at 4 because five pages of twelve fill the 60 slots.
		if (aktivnaStranicaBrodova < 4) {
			aktivnaStranicaBrodova++;
		}

		if (aktivnaStranicaBrodova == 4) {

			brodoviStrelicaNext.SetActive (false);

		}else{

			brodoviStrelicaNext.SetActive (true);

		}

		if (aktivnaStranicaBrodova == 0) {

			brodoviStrelicaPrevious.SetActive (false);

		}else{

			brodoviStrelicaPrevious.SetActive (true);

		}

		PostaviImenaBrodova ();

		for (int a = 0; a < 60; a++) {

			if (a >= aktivnaStranicaBrodova * (12) && a < (aktivnaStranicaBrodova + 1) * (12)) {

				if (brodJeNadjen [a]) {
					brodoviAlbum [a].SetActive (true);

					brodoviAlbumSilueta [a].SetActive (false);

				} else {
					brodoviAlbum [a].SetActive (false); 
					brodoviAlbumSilueta [a].SetActive (true);
				}

			} else {
				brodoviAlbum [a].SetActive (false); 
				brodoviAlbumSilueta [a].SetActive (false);
			}

		}

	}


}
