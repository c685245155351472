/*
 * Handles pointer hover highlighting, click classification and the start of "found" animations for
 * level 17's hidden-object scene. The hover methods swap each button's sprite between its normal
 * and highlighted variant in the matching mustra* array and report whether the pointer is over
 * something interactive. The MouseNot* counterparts put everything back. PritisnutoDugme turns a
 * clicked object into an integer code, and the item, heart and anchor codes it returns (item
 * index, 70+n, 80+n) are the same values the PostaviParametre* methods take. Those methods mark
 * the object found, refresh the counters and arm per-object flags and timers.
 * AnimirajPadTableSaNatpisom advances by Time.deltaTime, so it is driven once per frame; it drops
 * the found item's list board and then refills that slot from the reserve entries of
 * nizIndexaDaLiSeTraziDatiPredmet via NadjiSledeciObjekatZaUbacivanje.
 */
using UnityEngine;
using System;
using UnityEngine.UI;


public partial class Level17 : MonoBehaviour {

/// <summary>
/// Reports whether the hovered object reacts to the pointer, highlights the hovered button and
/// resets the other buttons to normal. Sought unfound items, hearts and anchors only make it return
/// true; their own sprites are left alone.
/// </summary>
public bool MouseOver(GameObject xxx)
	{
		// mustraZoomIn holds two pairs: 0/1 are normal and highlighted with zoom off, 2/3 the same
		// with zoom on. sta picks the pair and sta + 1 is its highlighted member.
		int sta = 0;
		
		if (zumiranjeUkljuceno == true) 
		{
			sta = 2;
		}
		
		
		
		bool daLiJeUsao = false;
		// An item counts only if it is on the list to find (flag 1) and not yet found (flag 0).
		// Found or unlisted items give no hover feedback, and only indices 0 to 29 are checked
		// here.
		for(int i = 0; i < 30; i++)
		{
			if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				daLiJeUsao = true;
			}
		}
		
		for(int i = 0; i < 3; i++)
		{
			if(srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{
				
				daLiJeUsao = true;
			}
		}
		for(int i = 0; i < 3; i++)
		{
			if(sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
			{
				
				daLiJeUsao = true;
			}
		}


		// The port reacts only while the hidden background still has something to find; otherwise
		// hovering it matches nothing and it gets no highlight.
		if(PostojiSkriveniPredmetUSkrivenojPozadini() == true && portDoSkrivenePozadine == xxx)
		{
			AktivirajAnimiranjeZvezdicaSkrivenePozadine();
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta].GetComponent<SpriteRenderer>().sprite;
			
			// Each branch puts the anchor markers back at their base coordinates, which undoes the
			// +6 lift applied while the ship album is hovered.
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
				
			}
			
			
			
			daLiJeUsao = true;
		}
		
		if(backToMainMenu == xxx)
		{
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

			}
			
			
			
			daLiJeUsao = true;
		}
		
		if(zoomIn == xxx)
		{
			
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta + 1].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

			}
			
			
			
			daLiJeUsao = true;
		}

		// Whenever the room has a hint, the other buttons are reset. The hint sprite is
		// highlighted and true is returned only once the charge time has reached its full value,
		// so while charging this returns false unless another check matched.
		if(hintHint == xxx && DaLiPostojiHintUProstoriji() == true)
		{
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				

				daLiJeUsao = true;
			}
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

			}
			
		}

		if(albumZivotinja == xxx)
		{
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

			}
			
			daLiJeUsao = true;
		}
		
		if(albumBrodova == xxx)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				// Hovering the ship album raises each anchor marker by 6 units in local Y; every
				// other hover path and MouseNotOver move them back down.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6, 0f);
				
			}
			
			daLiJeUsao = true;
			
		}
		
		return daLiJeUsao;
	}
	
	/// <summary>
	/// Pairs with MouseOver: restores all six buttons to their normal sprite, with zoom keeping its
	/// on/off variant, and returns the anchor markers to their base positions.
	/// </summary>
	public void MouseNotOver()
	{
		
		int sta = 0;
		
		if (zumiranjeUkljuceno == true) 
		{
			sta = 2;
		}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

		}
		
	}
	
	/// <summary>
	/// Tests only the zoom button. Unlike MouseOver, it leaves the port sprite untouched, so the
	/// port keeps whatever it showed before.
	/// </summary>
	public bool MouseOverZoomIn(GameObject xxx)
	{
		int sta = 0;
		
		if (zumiranjeUkljuceno == true) 
		{
			sta = 2;
		}
		
		bool daLiJeUsao = false;
		
		if(zoomIn == xxx)
		{
			
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
				
			}
			
			daLiJeUsao = true;
		}
		
		return daLiJeUsao;
	}
	
	/// <summary>
	/// Counterpart of MouseOverZoomIn; like it, this does not touch the port sprite.
	/// </summary>
	public void MouseNotOverZoomIn()
	{
		int sta = 0;
		
		if (zumiranjeUkljuceno == true) 
		{
			sta = 2;
		}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

		}
		
		
	}
	/// <summary>
	/// Same as MouseOverZoomIn but for the hidden location's own zoom button. Its on/off pair is
	/// chosen by zumiranjeUkljucenoSkrivenaLokacija, while it shares the mustraZoomIn sprites with
	/// the main zoom button.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx)
	{
		int sta = 0;
		
		if (zumiranjeUkljucenoSkrivenaLokacija == true) 
		{
			sta = 2;
		}
		
		bool daLiJeUsao = false;
		
		if(zoomInSkrivenaLokacija == xxx)
		{
			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);
				
			}
			
			daLiJeUsao = true;
		}
		
		return daLiJeUsao;
	}
	
	/// <summary>
	/// Resets the hidden location's zoom button to the normal sprite of its current on/off pair,
	/// along with the shared buttons and anchor markers.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija()
	{
		int sta = 0;
		
		if (zumiranjeUkljucenoSkrivenaLokacija == true)
		{
			sta = 2;
		}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[sta].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i = 0; i < 3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3( PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0f);

		}
		
		
	}
	
	/// <summary>
	/// Maps a clicked object to an action code: -10 nothing, 101 hint, 109 back to menu, 103 animal
	/// album, 104 ship album, 102 zoom, 0–29 a listed item, 70+n heart n, 80+n anchor n, and
	/// UKUPAN_BROJ_NIVOA the port. The checks run in sequence, and a later match overwrites an
	/// earlier one.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx)
	{
		
		int daLiJePritisnutoDugme = -10;
		
		
		// The hint yields a code only when the room has a hint; unlike MouseOver, the charge level
		// is not checked here.
		if(hintHint == xxx && DaLiPostojiHintUProstoriji() == true)
		{
			daLiJePritisnutoDugme = 101;
		}
		
		
		if(backToMainMenu == xxx)
		{
			daLiJePritisnutoDugme = 109;
		}
		
		if(albumZivotinja == xxx)
		{
			daLiJePritisnutoDugme = 103;
		}
		
		if(albumBrodova == xxx)
		{
			daLiJePritisnutoDugme = 104;
		}
		

		if(zoomIn == xxx)
		{
			daLiJePritisnutoDugme = 102;
		}
		
		// An item click counts only if the item is sought, unfound and shown in one of the six
		// visible list slots (entries 0–5 of nizIndexaDaLiSeTraziDatiPredmet). Items still waiting
		// in reserve entries 6–14 cannot be picked yet.
		for(int i = 0; i < 30; i++)
		{
			if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				for(int j = 0; j < 6; j++)
				{
					
					if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
					{
						daLiJePritisnutoDugme = i;
					}
					
				}
			}
		}
		
		for(int i = 0; i < 3; i++)
		{
			if(srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{
				// For example, clicking srce[1] while it is unfound returns 71. The 70 and 80
				// offsets keep heart and anchor codes clear of item indices 0–29.
				daLiJePritisnutoDugme = 70 + i;
			}
		}
		
		for(int i = 0; i < 3; i++)
		{
			if(sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
			{
				daLiJePritisnutoDugme = 80 + i;
			}
		}
		
		// The port returns its code even when no hidden item remains, although MouseOver
		// highlights it only while one does.
		if(portDoSkrivenePozadine == xxx)
		{
			daLiJePritisnutoDugme = UKUPAN_BROJ_NIVOA;
		}
		
		return daLiJePritisnutoDugme;
	}
	
	/// <summary>
	/// i is the item index, which for listed items is the code from PritisnutoDugme. Marks the item
	/// found, starts the fall of its list board, refreshes the counter and starts the fade-in of
	/// the whole item.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn)
	{
		bool cheat = cheatOn;
		
		int nizPom = -1;
		
		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
		
		// Finds which visible slot shows this item. nizPom stays -1 if it is in none, and then no
		// board falls.
		for(int j = 0; j < 6; j++)
		{
			if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
			{
				nizPom = j;
			}
		}
		
		if(nizPom >= 0)
		{
			
			animiranjePadaTableSaNatpisom[nizPom] = true;
			timeOfAnimationPadaTableSaNatpisom[nizPom] = 0f;
			ugaoAnimiranjaPadaTableSaNatpisom[nizPom] = 0;
			// The name is copied to the separate falling text so the static label can be cleared
			// while the board drops.
			ispisPredmetaKadaPadaju[nizPom].text = ispisPredmeta[nizPom].text;
		}
		
		int brojNadjenihPredmetaPom = 0;
		
		// Recounts found items over 40 entries instead of incrementing, so a repeated call for the
		// same item cannot inflate the count. The total shown is fixed at 15, e.g. "4" + separator
		// + "15" in counter slot 2.
		for(int j = 0; j < 40; j++)
		{
			if(currentPlayerDaLiJeNadjenDatiPredmet[j] == 1)
			{
				brojNadjenihPredmetaPom = brojNadjenihPredmetaPom + 1;
			}
		}
		
		brojNadjenihPredmetaUOvomLevelu = brojNadjenihPredmetaPom;
		
		
		ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(15);
		
		if(cheat == true)
		{
			// In cheat mode, the circle marking this item is hidden once the item is found.
			krugZaVaranje[i].SetActive(false);
		}
		
		animiranjeNadjenogPredmeta = true;
		animacija0UToku[i] = true;
		timeOfAnimation0[i] = 0f;
		alphaAnimation0[i] = 0;
		predmetiCeli[i].SetActive(true);
		// The whole-item object starts fully transparent (alpha 0); its timer and alpha are
		// advanced outside this method.
		predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0[i]);
		
		
		
		// Indices below 30 belong to the main scene and take its zoom factor; higher ones take the
		// hidden location's zoom factor.
		if(i < 30)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		}
		else
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1);
		}
			
			
		
		
	}
	
	/// <summary>
	/// i is the click code 70–72, so i - 70 is the heart index 0–2. Follows the item pattern but
	/// has no list board; the count goes to counter slot 0 over a fixed 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn)
	{
		
		bool cheat = cheatOn;
		
		currentPlayerDaLiJeNadjenoDatoSrce[i - 70] = 1;
		
		int brojNadjenihSrcaPom = 0;
		
		for(int j = 0; j < 3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
			{
				brojNadjenihSrcaPom = brojNadjenihSrcaPom + 1;
			}
		}
		
		brojNadjenihSrcaUOvomLevelu = brojNadjenihSrcaPom;
		
		
		
		if(cheat == true)
		{
			krugZaVaranjeSrce[i - 70].SetActive(false);
		}
		
		
		
		ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		
		
		
		animiranjeNadjenogPredmeta = true;
		animacija0SrceUToku[i - 70] = true;
		timeOfAnimation0Srce[i - 70] = 0f;
		alphaAnimation0Srce[i - 70] = 0;
		srceCelo[i - 70].SetActive(true);
		srceCelo[i - 70].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Srce[i - 70]);
		srce[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		srceCelo[i - 70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
	
	}

	/// <summary>
	/// Anchor counterpart of the heart method: i is 80–82, the index is i - 80, and the count is
	/// shown in counter slot 3 over a fixed 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn)
	{
		
		bool cheat = cheatOn;
		
		currentPlayerDaLiJeNadjenoDatoSidro[i - 80] = 1;
		
		int brojNadjenihSidraPom = 0;
		
		for(int j = 0; j < 3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
			{
				brojNadjenihSidraPom = brojNadjenihSidraPom + 1;
			}
		}
		
		brojNadjenihSidraUOvomLevelu = brojNadjenihSidraPom;
		
		
		
		if(cheat == true)
		{
			krugZaVaranjeSidro[i - 80].SetActive(false);
		}
		
		
		
		ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString(3);
		
		
		
		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku[i - 80] = true;
		timeOfAnimation0Sidra[i - 80] = 0f;
		alphaAnimation0Sidra[i - 80] = 0;
		sidroCelo[i - 80].SetActive(true);
		sidroCelo[i - 80].GetComponent<Renderer>().material.color = new Color(1, 1, 1, alphaAnimation0Sidra[i - 80]);
		sidro[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		sidroCelo[i - 80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		
	}


	
	/// <summary>
	/// Starts animal i growing from zero scale; each animal has its own flag and timer.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i)
	{
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku[i] = true;
		timeOfAnimation1Zivotinja[i] = 0f;
		zivotinje[i].transform.localScale = new Vector3(0, 0, 1);
		zivotinje[i].SetActive(true);
	}
	
	/// <summary>
	/// All ships share one flag and one timer, so starting a second ship resets the timer for any
	/// ship still growing.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeBrodova(int i)
	{
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0f;
		brodovi[i].transform.localScale = new Vector3(0, 0, 1);
		brodovi[i].SetActive(true);
	}


		
		/// <summary>
		/// Advances every falling list board by one frame. cheat is passed on to decide whether the
		/// item moved into a refilled slot shows its cheat circle.
		/// </summary>
		public void AnimirajPadTableSaNatpisom(bool cheat)
		{
			
			
		
		
		for(int i = 0; i < 6; i++)
		{
			
				if(animiranjePadaTableSaNatpisom[i] == true)
				{

					
					
					ispisPredmeta[i].text = "";
					
					ispisPredmetaKadaPadaju[i].GetComponent<Text>().color = new Color(1, 1, 1, 1);
					
					timeOfAnimationPadaTableSaNatpisom[i] = timeOfAnimationPadaTableSaNatpisom[i] + Time.deltaTime;
					
					// The fall is quadratic in time: y2 = base Y - MAX_POMERAJ_JURENJA_HINTA * t²,
					// so doubling t quadruples the drop.
					float y2 = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];
					// While falling, the board moves to sorting layer "New Layer 12" at order 100
					// so it draws over the list. The else branch puts it back on "New Layer 10" at
					// order 1.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
					podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], y2 + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0);
					ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], y2, 0);
					// The slot still holds the found item's index until the board lands, so that
					// item's own horizontal text scale is used.
					ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1f, 1f);
					
					// The tilt in degrees rises and then swings back. With k =
					// SIRINA_ZA_ISPIS_IMENA_BRODOVA, ugao = 150t - k·t² peaks at t = 75 / k and
					// returns to 0 at t = 150 / k.
					float ugao = 150 * timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i] ;
					
					
					
					podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, ugao);

					ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, ugao);
					
					ispisPredmeta[i].text = "";
					
					
					
					// Once the board drops below -800 in local Y, the slot is emptied (999) and
					// the first non-empty reserve entry 6–14 is swapped in, leaving 999 in that
					// reserve entry. If every reserve entry is 999, the slot stays empty.
					if(y2 < -800)
					{
						nizIndexaDaLiSeTraziDatiPredmet[i] = 999;
						bool daLiJejePronadjenPredmet = false;
							
							
						for(int j = 6; daLiJejePronadjenPredmet == false && j < 15; j++)
						{
							if(	nizIndexaDaLiSeTraziDatiPredmet[j] != 999)
							{
								int pomTemp = nizIndexaDaLiSeTraziDatiPredmet[j];
								nizIndexaDaLiSeTraziDatiPredmet[j] = nizIndexaDaLiSeTraziDatiPredmet[i];
								nizIndexaDaLiSeTraziDatiPredmet[i] = pomTemp;
								daLiJejePronadjenPredmet = true;
							}
						}
						
						// Copies all 15 entries into nizKojiPamtiIndexe after each change to the
						// list.
						for(int j = 0; j < 15; j++)
						{
							nizKojiPamtiIndexe[j] = nizIndexaDaLiSeTraziDatiPredmet[j];
						}
						
						// The flag is cleared before refilling, so from the next frame the slot
						// takes the else branch, which restores sorting and hides the falling
						// text.
						animiranjePadaTableSaNatpisom[i] = false;
						NadjiSledeciObjekatZaUbacivanje(i, cheat);
					}


					
					
				}
					
			else
				{
					// Runs every frame for each idle slot, so its sorting and falling-text
					// settings are reapplied continually, not only once after a fall.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;
					ispisPredmetaKadaPadaju[i].GetComponent<Text>().color = new Color(0, 0, 0, 0);
					ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, 0);
				}
			}
		
			

		}
	
	/// <summary>
	/// Shows the item now in slot i. Its name text and board start at zero scale at the slot's base
	/// position, with the fade-in flag and timer reset for the animation that grows them. When the
	/// slot holds 999 this does nothing, and the board stays where the fall left it with its text
	/// already cleared.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat)
	{
		if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
		{
			if(cheat == true)
			{
				// The cheat circle is turned on for the newly listed item, which mirrors hiding it
				// when an item is found.
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
			}
			
			animiranjeFadeInTableSaNatpisom[i] = true;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0f;
			trenutnaVelicinaTableSaNatpisom[i] = 0;
			
			ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
			ispisPredmeta[i].GetComponent<Text>().color = new Color(1f, 1f, 1f, 1f);

			// The label starts at zero scale and the fade-in animation grows it; z is set to 1
			// here, while the falling copy uses 0.
			ispisPredmeta[i].transform.localScale = new Vector3(0, 0, 1);
			
			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1);
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0, 0, 1);
			
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);

			
			// Order 0 applies only until the next AnimirajPadTableSaNatpisom frame, whose idle
			// branch sets the order to 1.
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
			
			
		}
	}
}
