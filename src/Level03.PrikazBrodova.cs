/*
 * Pages through a 60-slot ship album shown 12 slots at a time, so valid pages run from 0 to 4.
 * Both methods move the shared page index aktivnaStranicaBrodova by one within that range, show or
 * hide the two arrows to match it, and call PostaviImenaBrodova. They then redraw every slot from
 * brodJeNadjen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {
    public void PrikazBrodovaPrevious() {
        // At page 0 the index stays put, but the arrows and slots are still redrawn.
        if (aktivnaStranicaBrodova > 0) {
            aktivnaStranicaBrodova -= 1;
        }

        if (aktivnaStranicaBrodova == 0) {
            brodoviStrelicaPrevious.SetActive(false);
        }
        else {
            brodoviStrelicaPrevious.SetActive(true);
        }

        // Page 4 is the last one, because 60 slots divided by 12 per page gives pages 0 to 4.
        if (aktivnaStranicaBrodova == 4) {
            brodoviStrelicaNext.SetActive(false);
        }
        else {
            brodoviStrelicaNext.SetActive(true);
        }

        PostaviImenaBrodova();

        for (int i = 0; i < 60; i++) {
            // The current page covers indices page*12 up to (page+1)*12-1. For example, page 2
            // shows indices 24 to 35.
            if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
                // A found ship shows its picture, and an unfound one shows only its silhouette.
                if (brodJeNadjen[i]) {
                    brodoviAlbum[i].SetActive(true);
                    brodoviAlbumSilueta[i].SetActive(false);
                }
                else {
                    brodoviAlbum[i].SetActive(false);
                    brodoviAlbumSilueta[i].SetActive(true);
                }
            }
            else {
                // Both objects are hidden for slots off the current page, so only one page is
                // visible at a time.
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }

    public void PrikazBrodovaNext() {
        // The upper bound matches the last page checked below, so the next arrow hides there.
        if (aktivnaStranicaBrodova < 4) {
            aktivnaStranicaBrodova += 1;
        }

        if (aktivnaStranicaBrodova == 4) {
            brodoviStrelicaNext.SetActive(false);
        }
        else {
            brodoviStrelicaNext.SetActive(true);
        }

        if (aktivnaStranicaBrodova == 0) {
            brodoviStrelicaPrevious.SetActive(false);
        }
        else {
            brodoviStrelicaPrevious.SetActive(true);
        }

        PostaviImenaBrodova();

        for (int i = 0; i < 60; i++) {
            if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
                if (brodJeNadjen[i]) {
                    brodoviAlbum[i].SetActive(true);
                    brodoviAlbumSilueta[i].SetActive(false);
                }
                else {
                    brodoviAlbum[i].SetActive(false);
                    brodoviAlbumSilueta[i].SetActive(true);
                }
            }
            else {
                brodoviAlbum[i].SetActive(false);
                brodoviAlbumSilueta[i].SetActive(false);
            }
        }
    }
}
