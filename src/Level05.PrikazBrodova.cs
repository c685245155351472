/*
 * Pages a ship album of 60 slots, 12 per page, over pages 0 to 4 held in aktivnaStranicaBrodova.
 * Both handlers step the page within that range, show or hide the arrow buttons, call
 * PostaviImenaBrodova, then show each slot on the current page as its image if brodJeNadjen marks
 * it found or as its silhouette otherwise, hiding every other slot.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour {

  public void PrikazBrodovaPrevious() {
    // A press on page 0 leaves the page unchanged and only redraws it.
    if (aktivnaStranicaBrodova > 0) {
      aktivnaStranicaBrodova--;
    }
    if (aktivnaStranicaBrodova == 0) {
      brodoviStrelicaPrevious.SetActive(false);
    }
    else {
      brodoviStrelicaPrevious.SetActive(true);
    }
    if (aktivnaStranicaBrodova == 4) {
      brodoviStrelicaNext.SetActive(false);
    }
    else {
      brodoviStrelicaNext.SetActive(true);
    }
    PostaviImenaBrodova();
    for (int i = 0; i < 60; i++) {
      // The shown window is page*12 up to page*12+11; for example, page 2 shows slots 24 to 35.
      if (i >= ( aktivnaStranicaBrodova * 12 ) && i < ( ( aktivnaStranicaBrodova + 1 ) * 12 )) {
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

  public void PrikazBrodovaNext() {
    // Page 4 is the last one, since 60 slots fill five pages of 12.
    if (aktivnaStranicaBrodova < 4) {
      aktivnaStranicaBrodova++;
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
      if (i >= ( aktivnaStranicaBrodova * 12 ) && i < ( ( aktivnaStranicaBrodova + 1 ) * 12 )) {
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
