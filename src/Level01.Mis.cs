/*
 * Handles pointer hover, click decoding and the start of found-object animations for a
 * hidden-object level, as one part of the Level01 class. The hover methods swap each toolbar
 * button between a normal and a highlighted sprite and put the anchor counters back at their base
 * positions. PritisnutoDugme turns the clicked object into an integer code whose ranges match the
 * offsets the start methods subtract: 70 for hearts and 80 for anchors. The start methods mark the
 * object found, rewrite the on-screen counters and arm per-object timers and flags.
 * AnimirajPadTableSaNatpisom then drops the board of a found item and refills its slot from the
 * waiting list through NadjiSledeciObjekatZaUbacivanje. All of them share the found-state arrays,
 * the slot list nizIndexaDaLiSeTraziDatiPredmet and the animation flags.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public partial class Level01 : MonoBehaviour
{
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public bool MouseOver(GameObject xxx)
	{

		// mustraZoomIn holds two sprite pairs. Indices 0 and 1 are the normal and highlighted
		// sprites while zoom is off, and 2 and 3 are the same while zoom is on. This offset picks
		// the pair and +1 picks the highlight. Example: with zoom on and the pointer on the
		// button, the index is 2 + 1 = 3.
		int lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan;
		lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 0;

		if(zumiranjeUkljuceno)
		{
			lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 2;
		};

		int lokalni_flag;
		lokalni_flag = 0;

		// An item counts as a hit only if it is on the current player's search list and not yet
		// found. No item sprite changes here; the loop only sets the result.
		for(int i=0; i<30; i++)
		{

			if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{

				lokalni_flag = 1;

			};

		};


		// Hearts and anchors count as hits until they are found. Unlike items, they need no
		// search-list membership.
		for(int i=0; i<3; i++)
		{

			if(srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{

				lokalni_flag = 1;

			};

		};


		for(int i=0; i<3; i++)
		{

			if(sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
			{

				lokalni_flag = 1;

			};

		};



		// The hidden-background port reacts only while PostojiSkriveniPredmetUSkrivenojPozadini
		// reports something left there. It then starts the star animation and takes its
		// highlighted sprite, while every other button goes back to sprite 0.
		if(PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine == xxx)
		{

			AktivirajAnimiranjeZvezdicaSkrivenePozadine();

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			// The zoom button keeps the pair for the current zoom state but shows that pair's
			// non-highlighted sprite.
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan].GetComponent<SpriteRenderer>().sprite;
			

			// Anchor counters go back to their base coordinates. Only hovering the ship album
			// lifts them.
			for(int i=0; i<3; i++)
			{
			
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				
			};

			lokalni_flag = 1;


		};

		// Each button block follows the same pattern: highlight the pointed button, restore the
		// others to sprite 0, keep the zoom pair and reset the anchor positions.
		if(backToMainMenu == xxx)
		{

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;


			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan].GetComponent<SpriteRenderer>().sprite;


			for(int i=0; i<3; i++)
			{
			
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				
			};


			lokalni_flag = 1;

		};

		if(zoomIn == xxx)
		{

			// The zoom button highlights within its current pair (index 1 or 3), and the port
			// returns to its normal sprite.
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan + 1].GetComponent<SpriteRenderer>().sprite;

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for(int i=0; i<3; i++)
			{
			
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				
			};


			lokalni_flag = 1;
		};


		// The hint button is considered only when DaLiPostojiHintUProstoriji allows a hint in this
		// room.
		if(hintHint == xxx && DaLiPostojiHintUProstoriji())
		{

			// The highlight and the hit flag are given only once the charge time has reached
			// UKUPNO_VREME_PUNJENJA_HINT. A still-charging hint returns false unless another check
			// matched, though the other buttons are still reset below.
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{
				hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite;

				lokalni_flag = 1;
			};

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;


			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan].GetComponent<SpriteRenderer>().sprite;


			for(int i=0; i<3; i++)
			{
			
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				
			};


		};


		// Hovering the animal album highlights only that album and keeps the anchors at their base
		// positions.
		if(albumZivotinja == xxx)
		{

			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;

			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan].GetComponent<SpriteRenderer>().sprite;

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;


			for(int i=0; i<3; i++)
			{
			
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				
			};

			lokalni_flag = 1;

		};



		// Hovering the ship album also moves all three anchor counters 6 units up from their base
		// Y. MouseNotOver and every other hover branch put them back.
		if(albumBrodova == xxx)
		{
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;

			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan].GetComponent<SpriteRenderer>().sprite;

			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for(int i=0; i<3; i++)
			{
			
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], 6 + PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				
			};


			lokalni_flag = 1;

		};


		// True means the pointer is on a searchable item, an unfound heart or anchor, the active
		// port, a toolbar button, or a fully charged hint.
		return(lokalni_flag == 1);
	}
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void MouseNotOver()
	{

		// Restores every toolbar button and the port to sprite 0 and the anchors to their base
		// positions. The zoom button keeps the non-highlighted sprite of its state, index 0 or 2.
		int lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan;
		lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 0;

		if(zumiranjeUkljuceno)
		{
			lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 2;
		};

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		////////

		portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;


		for(int i=0; i<3; i++)
		{
		
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			
		};

	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public bool MouseOverZoomIn(GameObject xxx)
	{
		// Narrow form of MouseOver that reacts only to the zoom button and returns false for any
		// other object. Unlike MouseOver, it never touches the port sprite.
		int lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan;
		lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 0;

		if(zumiranjeUkljuceno)
		{
			lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 2;
		};

		int lokalni_flag;
		lokalni_flag = 0;

		if(zoomIn == xxx)
		{

			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan + 1].GetComponent<SpriteRenderer>().sprite;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for(int i=0; i<3; i++)
			{
			
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				
			};


			lokalni_flag = 1;
		};


		return(lokalni_flag == 1);
	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void MouseNotOverZoomIn()
	{
		// Same reset as MouseNotOver, except that the port sprite is left as it is.
		int lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan;
		lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 0;

		if(zumiranjeUkljuceno)
		{
			lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 2;
		};

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		////////

		for(int i=0; i<3; i++)
		{
		
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			
		};


	}



	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx)
	{
		// Hidden-location form of MouseOverZoomIn. The state comes from
		// zumiranjeUkljucenoSkrivenaLokacija and the button is zoomInSkrivenaLokacija, but the
		// sprites still come from mustraZoomIn, so both zoom buttons share the same four images.
		int lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan;
		lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 0;

		if(zumiranjeUkljucenoSkrivenaLokacija)
		{
			lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 2;
		};

		int lokalni_flag;
		lokalni_flag = 0;

		if(zoomInSkrivenaLokacija == xxx)
		{

			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan + 1].GetComponent<SpriteRenderer>().sprite;

			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for(int i=0; i<3; i++)
			{
			
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
				
			};

			lokalni_flag = 1;
		};


		return(lokalni_flag == 1);
	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void MouseNotOverZoomInSkrivenaLokacija()
	{
		// Puts the hidden-location zoom button on the non-highlighted sprite of its pair, along
		// with the usual toolbar and anchor reset.
		int lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan;
		lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 0;

		if(zumiranjeUkljucenoSkrivenaLokacija)
		{
			lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan = 2;
		};

		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[lokalni_offset_za_omogucavanje_klika_na_momenat_ostajanja_zooma_uvecan].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		////////

		for(int i=0; i<3; i++)
		{
		
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i], 0);
			
		};


	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public int PritisnutoDugme(GameObject xxx)
	{

		// Returns -10 when nothing clickable is hit. Toolbar codes are 101 hint, 102 zoom, 103
		// animal album, 104 ship album and 109 back. Items give their own index, hearts 70 + slot,
		// anchors 80 + slot, and the port UKUPAN_BROJ_NIVOA. The checks are sequential ifs, so a
		// later match overwrites an earlier code.
		int lokalni_flag;
		lokalni_flag = -10;

		if(hintHint == xxx && DaLiPostojiHintUProstoriji())
		{
			lokalni_flag = 101;
		};


		if(backToMainMenu == xxx)
		{
			lokalni_flag = 109;
		};

		if(albumZivotinja == xxx)
		{
			lokalni_flag = 103;
		};

		if(albumBrodova == xxx)
		{
			lokalni_flag = 104;
		};



		if(zoomIn == xxx)
		{
			lokalni_flag = 102;
		};



		// An item click needs the item to be wanted and unfound, and also stored in one of the
		// first six entries of nizIndexaDaLiSeTraziDatiPredmet, which are the six shown boards.
		// Example: if item 12 sits in entry 8, it gives no item code until a board frees up and it
		// is swapped into entries 0-5.
		for(int i=0; i<30; i++)
		{

			if(predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
			{
				for(int j=0; j<6; j++)
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
					{
						lokalni_flag = i;
					};
				};

			};

		};


		for(int i=0; i<3; i++)
		{

			if(srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0)
			{

				lokalni_flag = i + 70;

			};

		};


		for(int i=0; i<3; i++)
		{

			if(sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0)
			{

				lokalni_flag = i + 80;

			};

		};




		// The port check runs last, so its code replaces any earlier match.
		if(portDoSkrivenePozadine == xxx)
		{
			lokalni_flag = UKUPAN_BROJ_NIVOA;
		};




		return(lokalni_flag);

	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn)
	{

		// Starts the found sequence for item i. It sets the found flag, the fall of the board
		// naming the item, the counter text, and the fade-in of the complete item sprite.
		bool cheat;
		cheat = cheatOn;

		int lokalni_index;
		lokalni_index = -1;

		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;


		// Finds which of the six shown boards names item i. If none does, the index stays -1 and
		// no board falls, but the rest of the sequence still runs.
		for(int j=0; j<6; j++)
		{
			if(nizIndexaDaLiSeTraziDatiPredmet[j] == i)
			{
				lokalni_index = j;
			};
		};

		if(lokalni_index >= 0)
		{
			animiranjePadaTableSaNatpisom[lokalni_index] = true;
			timeOfAnimationPadaTableSaNatpisom[lokalni_index] = 0.0f;
			ugaoAnimiranjaPadaTableSaNatpisom[lokalni_index] = 0.0f;
			// The falling label takes a copy of the board's text, because
			// AnimirajPadTableSaNatpisom empties ispisPredmeta from its first frame on.
			ispisPredmetaKadaPadaju[lokalni_index].text = ispisPredmeta[lokalni_index].text;

		};


		int lokalni_broj_nadjenih_predmeta_u_ovom_levelu;
		lokalni_broj_nadjenih_predmeta_u_ovom_levelu = 0;

		// Recounts found items from scratch over 40 entries instead of incrementing. A repeated
		// call for the same item therefore leaves the count unchanged.
		for(int j=0; j<40; j++)
		{
			if(currentPlayerDaLiJeNadjenDatiPredmet[j] == 1)
			{
				lokalni_broj_nadjenih_predmeta_u_ovom_levelu++;
			};
		};


		brojNadjenihPredmetaUOvomLevelu = lokalni_broj_nadjenih_predmeta_u_ovom_levelu;

		// Writes the found count, the localized separator string and a fixed total of 15. Example:
		// 4 found items gives 4, then the separator, then 15.
		ispisPreostalogBrojaPredmeta[2].text = Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +  Convert.ToString(15);



		// In cheat mode, the marker circle around the item is hidden once it is found.
		// NadjiSledeciObjekatZaUbacivanje turns on the circle of the item that takes over the
		// slot.
		if(cheat)
		{
			krugZaVaranje[i].SetActive(false);
		};



		// Arms the per-item fade with time and alpha at 0. The complete sprite is activated fully
		// transparent, so it becomes visible only as its alpha is raised.
		animiranjeNadjenogPredmeta = true;
		animacija0UToku[i] = true;
		timeOfAnimation0[i] = 0.0f;
		alphaAnimation0[i] = 0.0f;



		predmetiCeli[i].SetActive(true);
		predmetiCeli[i].GetComponent<Renderer>().material.color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, alphaAnimation0[i]);



		// Both item sprites are scaled to the current zoom value. Indices from 30 up use the
		// hidden location's zoom instead of the main one.
		if(i < 30)
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja , 1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja , 1);
		}
		else
		{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija , vrednostZumiranjaSkrivenaLokacija , 1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija , vrednostZumiranjaSkrivenaLokacija , 1);
			
		};


	}


	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn)
	{

		/////////////
		bool cheat;
		// i is the heart code from PritisnutoDugme, 70 to 72, and i - 70 gives slot 0 to 2. A
		// value below 70 gives a negative index and throws.
		cheat = cheatOn;
		/////////////


		currentPlayerDaLiJeNadjenoDatoSrce[i-70] = 1;


		// Counts found hearts out of three from the flags, so reporting the same heart twice
		// leaves the count unchanged.
		int lokalni_broj_nadjenih_predmeta_u_ovom_levelu;
		lokalni_broj_nadjenih_predmeta_u_ovom_levelu = 0;

		for(int j=0; j<3; j++)
		{

			if(currentPlayerDaLiJeNadjenoDatoSrce[j] == 1)
			{
				lokalni_broj_nadjenih_predmeta_u_ovom_levelu++;
			};
		};


		brojNadjenihSrcaUOvomLevelu = lokalni_broj_nadjenih_predmeta_u_ovom_levelu;


		////////////
		if(cheat)
		{
			// Hides the heart's cheat circle. Label 0 then shows found hearts over a fixed total
			// of 3.
			krugZaVaranjeSrce[i-70].SetActive(false);
		};
		////////////

		ispisPreostalogBrojaPredmeta[0].text = Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +  Convert.ToString(3);

		/////////////////////////
		///////// ANIMACIJA
		/////////////////////////
		animiranjeNadjenogPredmeta = true;
		// Starts the heart fade-in the same way as for items, with timer and alpha at 0 and the
		// full heart shown transparent. Hearts always use vrednostZumiranja.
		animacija0SrceUToku[i-70] = true;
		timeOfAnimation0Srce[i-70] = 0.0f;
		alphaAnimation0Srce[i-70] = 0.0f;



		srceCelo[i-70].SetActive(true);
		srceCelo[i-70].GetComponent<Renderer>().material.color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, alphaAnimation0Srce[i-70]);

		srce[i-70].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja , 1);
		srceCelo[i-70].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja , 1);


	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn)
	{

		/////////////
		bool cheat;
		// i is the anchor code 80 to 82, and i - 80 gives the slot. The count goes to label 3 over
		// a fixed total of 3.
		cheat = cheatOn;
		/////////////


		currentPlayerDaLiJeNadjenoDatoSidro[i-80] = 1;


		// Recounts found anchors from the three flags rather than incrementing.
		int lokalni_broj_nadjenih_predmeta_u_ovom_levelu;
		lokalni_broj_nadjenih_predmeta_u_ovom_levelu = 0;

		for(int j=0; j<3; j++)
		{

			if(currentPlayerDaLiJeNadjenoDatoSidro[j] == 1)
			{
				lokalni_broj_nadjenih_predmeta_u_ovom_levelu++;
			};
		};


		brojNadjenihSidraUOvomLevelu = lokalni_broj_nadjenih_predmeta_u_ovom_levelu;


		////////////
		if(cheat)
		{
			// Hides the cheat circle of the found anchor.
			krugZaVaranjeSidro[i-80].SetActive(false);
		};
		////////////

		ispisPreostalogBrojaPredmeta[3].text = Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta +  Convert.ToString(3);

		/////////////////////////
		///////// ANIMACIJA
		/////////////////////////
		animiranjeNadjenogPredmeta = true;
		// Arms the anchor fade: timer and alpha start at 0, and the complete anchor is shown
		// transparent at the main zoom.
		animacija0SidraUToku[i-80] = true;
		timeOfAnimation0Sidra[i-80] = 0.0f;
		alphaAnimation0Sidra[i-80] = 0.0f;



		sidroCelo[i-80].SetActive(true);
		sidroCelo[i-80].GetComponent<Renderer>().material.color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, alphaAnimation0Sidra[i-80]);

		sidro[i-80].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja , 1);
		sidroCelo[i-80].transform.localScale = new Vector3(vrednostZumiranja , vrednostZumiranja , 1);


	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i)
	{

		// Animal i starts at zero scale and is activated at that scale. It has its own flag and
		// timer, so starting one animal does not touch another's timing.
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku[i] = true;
		timeOfAnimation1Zivotinja[i] = 0.0f;

		zivotinje[i].transform.localScale  = new Vector3(0.0f , 0.0f , 1);

		zivotinje[i].SetActive(true);
	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void PostaviParametreZaPocetakAnimacijeBrodova(int i)
	{

		// All ships share one flag and one timer, so starting ship i restarts the timer for any
		// ship already animating.
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0.0f;

		brodovi[i].transform.localScale  = new Vector3(0.0f, 0.0f, 1);

		brodovi[i].SetActive(true);
	}
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void AnimirajPadTableSaNatpisom(bool cheat)
	{

		// Called with the cheat setting, which it passes on to the refill. Each of the six boards
		// either falls and turns, if its fall flag is set, or is held in its resting draw order
		// with its falling label hidden.
		for(int i=0; i<6; i++)
		{
			if(animiranjePadaTableSaNatpisom[i])
			{
				ispisPredmeta[i].text = string.Empty;

				ispisPredmetaKadaPadaju[i].color = new Color(1,1,1,1);

				timeOfAnimationPadaTableSaNatpisom[i] += Time.deltaTime;

				float lokalni_pomeraj_y;
				// The drop grows with the square of elapsed time: y = base Y -
				// MAX_POMERAJ_JURENJA_HINTA * t * t. At t = 0 the board is at its base Y, and
				// doubling t quadruples the drop.
				lokalni_pomeraj_y = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];


				// While falling, the board is drawn on sorting layer New Layer 12 at order 100.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
				podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], lokalni_pomeraj_y + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0);

				ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], lokalni_pomeraj_y, 0);

				// The falling label keeps the width scale from scaleIspisaPredmeta for the item
				// stored in this slot.
				ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]] , 1.0f, 1.0f);

				float lokalni_pomeraj_z;
				// The rotation in degrees is 150 * t - SIRINA_ZA_ISPIS_IMENA_BRODOVA * t * t. It
				// is 0 at t = 0 and first changes at 150 degrees per second before the squared
				// term acts. Board and label get the same angle.
				lokalni_pomeraj_z = 150.0f * timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom[i] * timeOfAnimationPadaTableSaNatpisom[i];

				podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, lokalni_pomeraj_z);

				ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, lokalni_pomeraj_z);

				ispisPredmeta[i].text = string.Empty;

				// UPALI SLEDECU TABLU ZA PRIKAZ ISPISA A STARU OBRISI!

				if(lokalni_pomeraj_y < -800.0f)
				{

					// Once the board has dropped past -800, the slot is marked 999 (empty) and
					// swapped with the first real entry among the waiting positions 6-14. Example:
					// slot 2 holds item 7, entry 6 is 999 and entry 7 holds 12. After the swap,
					// slot 2 holds 12 and entry 7 holds 999. If every waiting entry is 999, the
					// slot stays empty.
					nizIndexaDaLiSeTraziDatiPredmet[i] = 999;


					for(int j=6; j<15; j++)
					{

						if(nizIndexaDaLiSeTraziDatiPredmet[j] != 999)
						{

							int lokalni_sledeci;

							lokalni_sledeci = nizIndexaDaLiSeTraziDatiPredmet[j];
							nizIndexaDaLiSeTraziDatiPredmet[j] = nizIndexaDaLiSeTraziDatiPredmet[i];
							nizIndexaDaLiSeTraziDatiPredmet[i] = lokalni_sledeci;

							break;

						};
					
					};


					// Copies all 15 entries into nizKojiPamtiIndexe so both arrays hold the same
					// order after each refill.
					for(int j=0; j<15; j++)
					{
						nizKojiPamtiIndexe[j] = nizIndexaDaLiSeTraziDatiPredmet[j];
					};

					// Clearing the fall flag before the refill sends this slot to the resting
					// branch from the next pass on.
					animiranjePadaTableSaNatpisom[i] = false;

					NadjiSledeciObjekatZaUbacivanje(i, cheat);


				};

			}
			else
			{

				// Resting boards go back to New Layer 10 at order 1. The falling label is made
				// fully transparent and unrotated, so nothing shows until the next found item
				// copies text into it.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;
				ispisPredmetaKadaPadaju[i].color = new Color(0,0,0,0);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0, 0, 0);
			};
		};

	}

	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////////
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat)
	{


		// Starts the fade-in of the item now stored in slot i. A value of 999 means the waiting
		// list was empty, and the slot is left untouched.
		if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999)
		{

			if(cheat)
			{
				// In cheat mode, the marker circle of the item that took over the slot is switched
				// on.
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);
			};

			// Fade time and size start at 0. Text and board start at zero scale without rotation
			// at the slot's base position, so they appear from nothing.
			animiranjeFadeInTableSaNatpisom[i] = true;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0.0f;
			trenutnaVelicinaTableSaNatpisom[i] = 0.0f;
			ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];

			ispisPredmeta[i].color = new Color(1,1,1,1);

			ispisPredmeta[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);

			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i], 1.0f);

			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1.0f);

			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0.0f, 0.0f, 1.0f);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0, 0, 0);

			// The resting branch of AnimirajPadTableSaNatpisom sets this order to 1 whenever it
			// next runs for this slot.
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
				


		};


	}



}
