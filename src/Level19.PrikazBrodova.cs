/*
 * Pages a 60-slot ship album 12 slots at a time over pages 0 to 4, both methods sharing the page
 * index aktivnaStranicaBrodova: each clamps the index, hides the arrow at either end, refreshes
 * names through PostaviImenaBrodova, then redraws every slot.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour
{
	public void PrikazBrodovaPrevious()
	{
		// Clamped at 0, so a press on the first page leaves the index unchanged but still redraws.
		if (aktivnaStranicaBrodova > 0) {
			aktivnaStranicaBrodova--;
		}

		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive (false);
		} else {
			brodoviStrelicaPrevious.SetActive (true);
		}
		if (aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive (false);
		} else {
			brodoviStrelicaNext.SetActive (true);
		}

		PostaviImenaBrodova ();

		for (int i = 0; i < 60; i++) {
			// Page 2 covers indices 24 to 35; found ships there show their picture, the rest their
			// silhouette, and slots on other pages hide both.
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				if (brodJeNadjen [i]) {
					brodoviAlbum [i].SetActive (true);
					brodoviAlbumSilueta [i].SetActive (false);
				} else {
					brodoviAlbum [i].SetActive (false);
					brodoviAlbumSilueta [i].SetActive (true);
				}
			} else {
				brodoviAlbum [i].SetActive (false);
				brodoviAlbumSilueta [i].SetActive (false);
			}
		}

	}

	public void PrikazBrodovaNext()
	{
		// The limit 4 equals 60 slots divided by 12 per page, so changing either count means
		// changing this and the arrow checks too.
		if (aktivnaStranicaBrodova < 4) {
			aktivnaStranicaBrodova++;
		}

		if (aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive (false);
		} else {
			brodoviStrelicaNext.SetActive (true);
		}
		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive (false);
		} else {
			brodoviStrelicaPrevious.SetActive (true);
		}

		PostaviImenaBrodova ();

		for (int i = 0; i < 60; i++) {
			if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
				if (brodJeNadjen [i]) {
					brodoviAlbum [i].SetActive (true);
					brodoviAlbumSilueta [i].SetActive (false);
				} else {
					brodoviAlbum [i].SetActive (false);
					brodoviAlbumSilueta [i].SetActive (true);
				}
			} else {
				brodoviAlbum [i].SetActive (false);
				brodoviAlbumSilueta [i].SetActive (false);
			}
		}

	}
}
