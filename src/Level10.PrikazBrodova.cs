/*
 * Moves the album page index aktivnaStranicaBrodova back or forward, kept within 0 to 4, then
 * updates the arrows and all 60 album slots. Both methods call PostaviImenaBrodova after changing
 * the index and before redrawing the slots. Each slot on the current page of twelve shows its
 * brodoviAlbum object when brodJeNadjen is true, and its brodoviAlbumSilueta object when it is
 * false. Slots on other pages hide both objects.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public partial class Level10 : MonoBehaviour {

    public void PrikazBrodovaPrevious() {
        // The index stops at 0, so pressing this on the first page only redraws that page.
        if (aktivnaStranicaBrodova > 0) {
            aktivnaStranicaBrodova--;
        }

        if (aktivnaStranicaBrodova == 0) {
            brodoviStrelicaPrevious.SetActive(false);
        } else {
            brodoviStrelicaPrevious.SetActive(true);
        }

        // Page 4 is the last one, because slots 48 to 59 end the 60 slots.
        if (aktivnaStranicaBrodova == 4) {
            brodoviStrelicaNext.SetActive(false);
        } else {
            brodoviStrelicaNext.SetActive(true);
        }

        PostaviImenaBrodova();

        for (int i=0; i<60; i++) {
            // For example, page 2 shows slots 24 to 35.
            if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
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

    public void PrikazBrodovaNext() {
        // The index stops at 4, the last of five pages.
        if (aktivnaStranicaBrodova < 4) {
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

        PostaviImenaBrodova();

        // This loop needs brodJeNadjen and both album arrays to hold at least 60 entries.
        for (int i=0; i<60; i++) {
            if (i >= aktivnaStranicaBrodova * 12 && i < (aktivnaStranicaBrodova + 1) * 12) {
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
