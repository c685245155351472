/*
 * Handles pointer hover and press on the objects of one hidden-object level and starts the
 * animations that follow a find. The hover methods give the object under the pointer its
 * highlighted sprite, put the other buttons back to their normal sprites, and return whether that
 * object is interactive. PritisnutoDugme turns a pressed object into an integer code, and the
 * PostaviParametre methods use that code to record a find and set the timers, alphas and scales
 * that other code advances. AnimirajPadTableSaNatpisom steps by Time.deltaTime, so it expects a
 * call each frame. When a found item's name plate has fallen away, it swaps a queued item into
 * that display slot and calls NadjiSledeciObjekatZaUbacivanje to show the new name. All of them
 * share nizIndexaDaLiSeTraziDatiPredmet: entries 0..5 are the six shown slots, entries 6..14 are
 * the queue, and 999 marks an entry that has been used up.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour
{
	/// <summary>
	/// Returns true when xxx is a sought, unfound item, an unfound heart or anchor, or one of the
	/// buttons. Each button branch sets that button's sprite to index 1 and the others to index 0.
	/// The checks do not return early, so a later match can still set the result after an earlier
	/// one.
	/// </summary>
	public bool MouseOver (GameObject xxx) 
	{
		// The zoom button has two sprite pairs: 0/1 (normal/hover) while zoom is off and 2/3 while
		// it is on. With zoom on, hover therefore uses mustraZoomIn[3] and the reset uses
		// mustraZoomIn[2].
		int indeksMustreZaZoom = 0;
		if(zumiranjeUkljuceno)
		{
			indeksMustreZaZoom = 2;
		}
		bool IzlazIzMetodeSaTacnoTrue = false;
		// An item counts only when its sought flag is 1 and its found flag is 0, so items that are
		// already found or not on the list give no hover response.
		for(int j=0; j<30; j++)
		{
			if(predmeti[j]==xxx && currentPlayerDaLiSeTraziDatiPredmet[j]==1 && currentPlayerDaLiJeNadjenDatiPredmet[j]==0)
			{
				IzlazIzMetodeSaTacnoTrue = true;
			}
		}
		for(int j=0; j<3; j++)
		{
			if(srce[j]==xxx && currentPlayerDaLiJeNadjenoDatoSrce[j]==0)
			{
				IzlazIzMetodeSaTacnoTrue = true;
			}
		}
		for(int j=0; j<3; j++)
		{
			if(sidro[j]==xxx && currentPlayerDaLiJeNadjenoDatoSidro[j]==0)
			{
				IzlazIzMetodeSaTacnoTrue = true;
			}
		}
		// The port only reacts while PostojiSkriveniPredmetUSkrivenojPozadini() holds, and
		// hovering it also starts the star animation on the hidden background.
		if(PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine==xxx)
		{
			AktivirajAnimiranjeZvezdicaSkrivenePozadine();
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++)
			{
				// Puts the anchor indicators back at their base coordinates, undoing the 6-unit
				// lift that hovering the ship album applies.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			IzlazIzMetodeSaTacnoTrue = true;
		}
		if(backToMainMenu==xxx)
		{
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			IzlazIzMetodeSaTacnoTrue = true;
		}
		if(zoomIn==xxx)
		{
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom+1].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			IzlazIzMetodeSaTacnoTrue = true;
		}
		if(hintHint==xxx && DaLiPostojiHintUProstoriji())
		{
			// The hint shows its highlighted sprite and makes the method return true only once its
			// charge time has reached the full value. Before that, this branch still resets the
			// other buttons, leaves the hint sprite unchanged and returns false.
			if(trenutnoVremePunjenjaHint>=UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;
				IzlazIzMetodeSaTacnoTrue = true;
			}
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
		}
		if(albumZivotinja==xxx)
		{
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			IzlazIzMetodeSaTacnoTrue = true;
		}
		if(albumBrodova==xxx)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++)
			{
				// While the ship album is hovered, each anchor indicator sits 6 units above its
				// base Y.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6f, 0);
			}
			IzlazIzMetodeSaTacnoTrue = true;
		}
		return IzlazIzMetodeSaTacnoTrue;
	}

	/// <summary>
	/// Counterpart of MouseOver: puts every button back to its normal sprite, with the zoom button
	/// on index 0 or 2 by zoom state, and returns the anchor indicators to their base positions.
	/// </summary>
	public void MouseNotOver ()
	{
		int indeksMustreZaZoom = 0;
		if(zumiranjeUkljuceno)
		{
			indeksMustreZaZoom = 2;
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
		for(int i=0; i<3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}

	/// <summary>
	/// Narrow hover check for the zoom button alone. Unlike MouseOver, it leaves the port sprite as
	/// it is.
	/// </summary>
	public bool MouseOverZoomIn (GameObject xxx) 
	{
		int indeksMustreZaZoom = 0;
		if(zumiranjeUkljuceno)
		{
			indeksMustreZaZoom = 2;
		}
		bool IzlazIzMetodeSaTacnoTrue = false;
		if(zoomIn==xxx)
		{
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			IzlazIzMetodeSaTacnoTrue = true;
		}
		return IzlazIzMetodeSaTacnoTrue;
	}
	
	/// <summary>
	/// Resets the buttons after a zoom-only hover; like MouseOverZoomIn, it does not touch the port
	/// sprite.
	/// </summary>
	public void MouseNotOverZoomIn ()
	{
		int indeksMustreZaZoom = 0;
		if(zumiranjeUkljuceno)
		{
			indeksMustreZaZoom = 2;
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for(int i=0; i<3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}

	/// <summary>
	/// Hidden-location variant: it reads zumiranjeUkljucenoSkrivenaLokacija and changes
	/// zoomInSkrivenaLokacija, but takes its sprites from the same mustraZoomIn pairs as the main
	/// zoom button.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija (GameObject xxx) 
	{
		int indeksMustreZaZoom = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija)
		{
			indeksMustreZaZoom = 2;
		}
		bool IzlazIzMetodeSaTacnoTrue = false;
		if(zoomInSkrivenaLokacija==xxx)
		{
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom+1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			for(int i=0; i<3; i++)
			{
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			}
			IzlazIzMetodeSaTacnoTrue = true;
		}
		return IzlazIzMetodeSaTacnoTrue;
	}
	
	public void MouseNotOverZoomInSkrivenaLokacija ()
	{
		int indeksMustreZaZoom = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija)
		{
			indeksMustreZaZoom = 2;
		}
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indeksMustreZaZoom].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		for(int i=0; i<3; i++)
		{
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
		}
	}

	/// <summary>
	/// Maps the pressed object to a code. The codes are -10 for nothing, 101 hint (only when a hint
	/// exists), 109 back, 103 animal album, 104 ship album, 102 zoom, 0..29 item index, 70+i heart,
	/// 80+i anchor, and UKUPAN_BROJ_NIVOA for the port. The checks run in sequence, so a later
	/// match overwrites an earlier code.
	/// </summary>
	public int PritisnutoDugme (GameObject xxx) 
	{
		int indexPritisnutogPovrsa = -10;
		if(hintHint==xxx && DaLiPostojiHintUProstoriji())
		{
			indexPritisnutogPovrsa = 101;
		}
		if(backToMainMenu==xxx)
		{
			indexPritisnutogPovrsa = 109;
		}
		if(albumZivotinja == xxx)
		{
			indexPritisnutogPovrsa = 103;
		}
		if(albumBrodova == xxx)
		{
			indexPritisnutogPovrsa = 104;
		}
		if(zoomIn == xxx)
		{
			indexPritisnutogPovrsa = 102;
		}
		// An item returns its own index only if it is sought, unfound, and held in one of the six
		// shown slots. For example, a sought item 12 still waiting in queue entry 8 leaves the
		// code at -10.
		for(int i=0; i<30; i++)
		{
			if(predmeti[i]==xxx && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0)
			{
				for(int j=0; j<6; j++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[j]==i)
					{
						indexPritisnutogPovrsa = i;
					}
				}
			}
		}
		for(int i=0; i<3; i++)
		{
			if(srce[i]==xxx && currentPlayerDaLiJeNadjenoDatoSrce[i]==0)
			{
				indexPritisnutogPovrsa = 70 + i;
			}
		}
		for(int i=0; i<3; i++)
		{
			if(sidro[i]==xxx && currentPlayerDaLiJeNadjenoDatoSidro[i]==0)
			{
				indexPritisnutogPovrsa = 80 + i;
			}
		}
		if(portDoSkrivenePozadine==xxx)
		{
			// The port code does not depend on PostojiSkriveniPredmetUSkrivenojPozadini, unlike
			// the port hover branch.
			indexPritisnutogPovrsa = UKUPAN_BROJ_NIVOA;
		}
		return indexPritisnutogPovrsa;
	}

	/// <summary>
	/// Records item i as found. If i sits in a shown slot, it starts that slot's plate-drop
	/// animation. It then recounts the found items for the counter, hides the cheat circle when
	/// cheatOn is set, and starts the full item image fading in from alpha 0.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije (int i, bool cheatOn) 
	{
		bool cheatFlag = cheatOn;
		int indexZaNadjeniPredmet = -1;
		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
		// Finds which shown slot holds item i. If i is not among entries 0..5,
		// indexZaNadjeniPredmet stays -1 and no plate drop starts.
		for(int j=0; j<6; j++)
		{
			if(nizIndexaDaLiSeTraziDatiPredmet[j]==i)
			{
				indexZaNadjeniPredmet = j;
			}
		}
		if(indexZaNadjeniPredmet>=0)
		{
			animiranjePadaTableSaNatpisom[indexZaNadjeniPredmet] = true;
			timeOfAnimationPadaTableSaNatpisom[indexZaNadjeniPredmet] = 0f;
			ugaoAnimiranjaPadaTableSaNatpisom[indexZaNadjeniPredmet] = 0f;
			// Copies the slot's name into the falling text, because AnimirajPadTableSaNatpisom
			// empties ispisPredmeta while the plate falls.
			ispisPredmetaKadaPadaju[indexZaNadjeniPredmet].text = ispisPredmeta[indexZaNadjeniPredmet].text;
		}
		int zbirNadjenihPredmeta = 0;
		// Recounts over 40 flags instead of incrementing, so calling again for the same i does not
		// count it twice. The found-flag array must hold at least 40 entries. For example, flags
		// set at 3 and 7 give a count of 2, shown as "2", the separator and "15".
		for(int j=0; j<40; j++)
		{
			if(currentPlayerDaLiJeNadjenDatiPredmet[j]==1)
			{
				zbirNadjenihPredmeta = zbirNadjenihPredmeta + 1;
			}
		}
		brojNadjenihPredmetaUOvomLevelu = zbirNadjenihPredmeta;
		// Counter label 2 shows items; labels 0 and 3 are used for hearts and anchors below.
		ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
		if(cheatFlag)
		{
			krugZaVaranje[i].SetActive(false);
		}
		animiranjeNadjenogPredmeta = true;
		animacija0UToku[i] = true;
		timeOfAnimation0[i] = 0f;
		alphaAnimation0[i] = 0f;
		predmetiCeli[i].SetActive(true);
		predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0[i]);
		// Indices below 30 are main-scene items and take the main zoom scale; higher indices take
		// vrednostZumiranjaSkrivenaLokacija.
		if(i<30)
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
	/// i is the press code 70..72, so i-70 selects the heart. For example, code 71 marks heart 1 as
	/// found and the counter then shows the number of found hearts out of 3 in label 0.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca (int i, bool cheatOn) 
	{
		bool cheatFlag = cheatOn;
		currentPlayerDaLiJeNadjenoDatoSrce[i-70] = 1;
		int zbirNadjenihPredmeta = 0;
		for(int j=0; j<3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSrce[j]==1)
			{
				zbirNadjenihPredmeta = zbirNadjenihPredmeta + 1;
			}
		}
		brojNadjenihSrcaUOvomLevelu = zbirNadjenihPredmeta;
		if(cheatFlag)
		{
			krugZaVaranjeSrce[i-70].SetActive(false);
		}
		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		animiranjeNadjenogPredmeta = true;
		animacija0SrceUToku[i-70] = true;
		timeOfAnimation0Srce[i-70] = 0f;
		alphaAnimation0Srce[i-70] = 0f;
		srceCelo[i-70].SetActive(true);
		srceCelo[i-70].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Srce[i-70]);
		srce[i-70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		srceCelo[i-70].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
	}
	/// <summary>
	/// Same flow as for hearts, with codes 80..82: i-80 selects the anchor, and label 3 shows the
	/// found count out of 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra (int i, bool cheatOn) 
	{
		bool cheatFlag = cheatOn;
		currentPlayerDaLiJeNadjenoDatoSidro[i-80] = 1;
		int zbirNadjenihPredmeta = 0;
		for(int j=0; j<3; j++)
		{
			if(currentPlayerDaLiJeNadjenoDatoSidro[j]==1)
			{
				zbirNadjenihPredmeta = zbirNadjenihPredmeta + 1;
			}
		}
		brojNadjenihSidraUOvomLevelu = zbirNadjenihPredmeta;
		if(cheatFlag)
		{
			krugZaVaranjeSidro[i-80].SetActive(false);
		}
		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku[i-80] = true;
		timeOfAnimation0Sidra[i-80] = 0f;
		alphaAnimation0Sidra[i-80] = 0f;
		sidroCelo[i-80].SetActive(true);
		sidroCelo[i-80].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, alphaAnimation0Sidra[i-80]);
		sidro[i-80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
		sidroCelo[i-80].transform.localScale = new Vector3(vrednostZumiranja, vrednostZumiranja, 1);
	}
	/// <summary>
	/// Starts an animal's grow-in from scale zero. Each animal has its own flag and timer.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja (int i) 
	{
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku[i] = true;
		timeOfAnimation1Zivotinja[i] = 0f;
		zivotinje[i].transform.localScale = new Vector3(0f, 0f, 1);
		zivotinje[i].SetActive(true);
	}

	/// <summary>
	/// Ships share a single flag and timer, so starting one ship restarts the timing for all of
	/// them while only brodovi[i] is reset to scale zero and shown.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeBrodova (int i) 
	{
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0f;
		brodovi[i].transform.localScale = new Vector3(0f, 0f, 1);
		brodovi[i].SetActive(true);
	}

	/// <summary>
	/// For each of the six slots: while its plate is dropping, this moves the plate and its text
	/// down and rotates them, and hands the slot to the next queued item once it is off screen.
	/// Otherwise it returns the slot to its resting draw layer.
	/// </summary>
	public void AnimirajPadTableSaNatpisom (bool cheat) 
	{
		for(int i=0; i<6; i++)
		{
			if(animiranjePadaTableSaNatpisom[i])
			{
				ispisPredmeta[i].text = string.Empty;
				ispisPredmetaKadaPadaju[i].color = new Color(1f, 1f, 1f, 1f);
				timeOfAnimationPadaTableSaNatpisom[i] = timeOfAnimationPadaTableSaNatpisom[i] + Time.deltaTime;
				// Fall is quadratic in time: Y = start Y − constant·t². For example, at t = 0.5
				// the plate is 0.25·constant below its start, and at t = 1 it is a full constant
				// below.
				float pomerajTable = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];
				// The falling plate moves to sorting layer "New Layer 12" with order 100 so it
				// draws above the scene.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
				podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], pomerajTable + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0);
				ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], pomerajTable, 0);
				// Until the drop ends, the slot entry still holds the found item's index, so the
				// falling text keeps that item's width scale.
				ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1, 1);
				// Rotation is 150·t − constant·t²: it rises at first and then falls back as the t²
				// term takes over.
				float trenutniUgaoRotacije = 150f * timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];
				podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, trenutniUgaoRotacije);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, trenutniUgaoRotacije);
				ispisPredmeta[i].text = string.Empty;
				// Below Y = -800 the plate counts as gone, and the slot is refilled.
				if(pomerajTable < -800)
				{
					nizIndexaDaLiSeTraziDatiPredmet[i] = 999;
					int indeksPokusaja = 6;
					bool nadjenSledeciPredmet = false;
					// Scans queue entries 6..14 for the first one that is not 999 and swaps it
					// into the slot, which leaves 999 in that queue entry. For example, with
					// entries 6 and 7 at 999 and entry 8 at 21, the slot gets 21 and entry 8
					// becomes 999. If the whole queue is 999, the slot stays 999.
					while(!nadjenSledeciPredmet && indeksPokusaja<15)
					{
						if(nizIndexaDaLiSeTraziDatiPredmet[indeksPokusaja]!=999)
						{
							int pomocna = nizIndexaDaLiSeTraziDatiPredmet[indeksPokusaja];
							nizIndexaDaLiSeTraziDatiPredmet[indeksPokusaja] = nizIndexaDaLiSeTraziDatiPredmet[i];
							nizIndexaDaLiSeTraziDatiPredmet[i] = pomocna;
							nadjenSledeciPredmet = true;
						}
						indeksPokusaja = indeksPokusaja + 1;
					}
					// Copies all 15 entries into nizKojiPamtiIndexe after the swap.
					for(int j=0; j<15; j++)
					{
						nizKojiPamtiIndexe[j] = nizIndexaDaLiSeTraziDatiPredmet[j];
					}
					// The flag is cleared here, so from the next call on the slot takes the else
					// branch and its layer is reset.
					animiranjePadaTableSaNatpisom[i] = false;
					NadjiSledeciObjekatZaUbacivanje(i, cheat);
				}
			}
			else
			{
				// A slot that is not dropping goes back to layer "New Layer 10" with order 1 and
				// has its falling text hidden and unrotated. This runs on every call for each such
				// slot.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;
				ispisPredmetaKadaPadaju[i].color = new Color(0f, 0f, 0f, 0f);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			}
		}
	}

	/// <summary>
	/// Starts the fade-in of slot i's new name plate, unless the slot is 999 because the queue was
	/// empty. It sets the text from imenaSvihPredmeta, sets text and plate to scale zero at the
	/// slot's coordinates with the plate offset by POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, and clears
	/// the rotation. When cheat is set, it shows the cheat circle of the newly listed item.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje (int i, bool cheat) 
	{
		if(nizIndexaDaLiSeTraziDatiPredmet[i]!=999)
		{
			if(cheat)
			{
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
			}
			animiranjeFadeInTableSaNatpisom[i] = true;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0;
			trenutnaVelicinaTableSaNatpisom[i] = 0f;
			ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
			ispisPredmeta[i].GetComponent<Graphic>().color = new Color(1f, 1f, 1f, 1f);
			ispisPredmeta[i].transform.localScale = new Vector3(0f, 0f, 1);
			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1);
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0f, 0f, 1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
		}
	}
}
