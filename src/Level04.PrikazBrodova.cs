/*
 * Pages through an album of 60 ship entries, 12 per page across pages 0 to 4. Each method moves
 * the page index by one within those bounds, hides the arrow at either end and calls
 * PostaviImenaBrodova. It then shows found ships, shows silhouettes for ships not found, and hides
 * entries that belong to other pages.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{

	public void PrikazBrodovaPrevious (){
		// The index stays at 0, so a press on page 0 only redraws the page.
		if(aktivnaStranicaBrodova>0){
			aktivnaStranicaBrodova-=1;
		}
		if(aktivnaStranicaBrodova==0){
			brodoviStrelicaPrevious.SetActive(false);
		}
		else{
			brodoviStrelicaPrevious.SetActive(true);
		}
		if(aktivnaStranicaBrodova==4){
			brodoviStrelicaNext.SetActive(false);
		}
		else{
			brodoviStrelicaNext.SetActive(true);
		}
		PostaviImenaBrodova();
		for(int i=0; i<60; i++){
			// For example, page 2 keeps indices 24 to 35.
			if(i>= aktivnaStranicaBrodova*12 && i<(aktivnaStranicaBrodova+1)*12){
				if(brodJeNadjen[i]==true){
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
		
	}
	public void PrikazBrodovaNext (){
		// The cap of 4 gives 60 / 12 = 5 pages.
		if(aktivnaStranicaBrodova<4){
			aktivnaStranicaBrodova+=1;
		}
		if(aktivnaStranicaBrodova==4){
			brodoviStrelicaNext.SetActive(false);
		}
		else{
			brodoviStrelicaNext.SetActive(true);
		}
		if(aktivnaStranicaBrodova==0){
			brodoviStrelicaPrevious.SetActive(false);
		}
		else{
			brodoviStrelicaPrevious.SetActive(true);
		}
		PostaviImenaBrodova();
		for(int i=0; i<60; i++){
			if(i>= aktivnaStranicaBrodova*12 && i<(aktivnaStranicaBrodova+1)*12){
				if(brodJeNadjen[i]==true){
					brodoviAlbum[i].SetActive(true);
					brodoviAlbumSilueta[i].SetActive(false);
				}
				else{
					brodoviAlbum[i].SetActive(false);
					brodoviAlbumSilueta[i].SetActive(true);
				}
			}
			else{
				brodoviAlbum[i].SetActive(false);
				brodoviAlbumSilueta[i].SetActive(false);
			}
		}
	}
}
