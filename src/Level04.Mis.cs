/*
 * Handles the level's mouse hover and click input and starts the animations for found objects. The
 * MouseOver and MouseNotOver methods switch each button sprite between a normal and a highlighted
 * pattern, and reset the other buttons so only one looks highlighted. PritisnutoDugme turns the
 * clicked object into an integer code; the item, heart and anchor codes match the index forms
 * taken by the three PostaviParametreZaPocetakAnimacije methods. The shared array
 * nizIndexaDaLiSeTraziDatiPredmet holds item indices: slots 0–5 are the visible labels, slots 6–14
 * are a queue, and 999 marks an empty entry. AnimirajPadTableSaNatpisom is advanced once per frame
 * through Time.deltaTime and refills an emptied slot through NadjiSledeciObjekatZaUbacivanje.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public partial class Level04 : MonoBehaviour {

	//FUNKCIJA ZA HOVER NAD DUGMICIMA
	public bool MouseOver (GameObject xxx) {

		// The offset picks the pair of zoom patterns in mustraZoomIn: indices 0 and 1 (normal and
		// highlighted) when zoom is off, 2 and 3 when it is on, so a hover while zoomed shows
		// index 3.
		int dodatakZbogZumiranja = 0;
		if (zumiranjeUkljuceno) {
			dodatakZbogZumiranja = 2;
		}

		// Stays false unless xxx matches some target below; several blocks may set it, and none
		// clears it again.
		bool hoverDone = false;
		//HOVER NAD POSTAVLJENIM PREDMETIMA KOJI JE ZA TRAZENJE
		for(int i=0;i<30;i++)
		{
			// Only an item that is being searched for and is not yet found counts as a hover
			// target, so hovering an item that was already found returns false.
			if (predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) {
				hoverDone = true;
			}

		}
		//HOVER NAD POSTAVLJENIM SRCEM KOJE JE ZA TRAZENJE
		for (int i = 0; i < 3; i++) 
		{
			// A heart is a hover target until its found flag becomes 1.
			if (srce [i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) 
			{
				hoverDone = true;
			}
		}
		//HOVER NAD POSTAVLJENIM SIDROM KOJE JE ZA TRAZENJE
		for (int i = 0; i < 3; i++) 
		{
			if (sidro [i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro [i] == 0) 
			{
				hoverDone = true;
			}
		}

		//HOVER NAD POSTAVLJENIM PREDMETIMA KOJI SU ZA TRAZENJE U SKRIVENOJ POZADINI (CASNI SKLONAC)
		if (PostojiSkriveniPredmetUSkrivenojPozadini ()) {
			// The port reacts only while some hidden-background object remains; otherwise hovering
			// it changes no sprite and adds nothing to the result.
			if (portDoSkrivenePozadine == xxx) {
				AktivirajAnimiranjeZvezdicaSkrivenePozadine ();
				// Pattern index 1 is the highlighted look. Every other button is reset to index 0,
				// or to the current zoom base, so the highlight moves rather than adding up.
				portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [1].GetComponent<SpriteRenderer> ().sprite;

				backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
				albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
				albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
				zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja].GetComponent<SpriteRenderer> ().sprite;

				// Anchor markers go back to their base coordinates; only the ship-album hover
				// raises them.
				for (int i = 0; i < 3; i++) {
					prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f);
				}

				hoverDone = true;
			}
		}
		//HOVER NAD DUGMICIMA
		if (backToMainMenu == xxx) {
			// Each button block follows the same scheme: its own sprite becomes pattern 1 and the
			// rest return to their normal patterns.
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;

			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [1].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja].GetComponent<SpriteRenderer> ().sprite;

			for (int i=0;i<3;i++)
			{
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f);
			}

			hoverDone = true;
		}	
		if (zoomIn == xxx) {
			// Adding 1 to the zoom offset gives the highlighted zoom pattern: 1 when not zoomed, 3
			// when zoomed.
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja + 1].GetComponent<SpriteRenderer> ().sprite;

			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			for (int i=0;i<3;i++)
			{
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f);
			}

			hoverDone = true;
		}
		// The hint button is handled only if the room has a hint. It highlights and reports a hit
		// only once trenutnoVremePunjenjaHint reaches UKUPNO_VREME_PUNJENJA_HINT. While the hint
		// is still charging, the other buttons are still reset, but this button alone does not
		// make the method return true.
		if (hintHint == xxx && DaLiPostojiHintUProstoriji()) 
		{
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) 
			{
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [1].GetComponent<SpriteRenderer> ().sprite;
				hoverDone = true;
			}
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja].GetComponent<SpriteRenderer> ().sprite;

			for (int i=0;i<3;i++)
			{
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f);
			}
		}


		if (albumZivotinja == xxx) {
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [1].GetComponent<SpriteRenderer> ().sprite;

			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja].GetComponent<SpriteRenderer> ().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			for (int i=0;i<3;i++)
			{
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i], 0f);
			}

			hoverDone = true;
		}	
		if (albumBrodova == xxx) {
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [1].GetComponent<SpriteRenderer> ().sprite;

			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja].GetComponent<SpriteRenderer> ().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			for (int i=0;i<3;i++)
			{
				// Hovering the ship album lifts each anchor marker 6 units above its base Y.
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3 (PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [i], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [i] + 6f, 0f);
			}

			hoverDone = true;
		}	

		// True when the pointer is over at least one active target.
		return hoverDone;
	}

	public void MouseNotOver () //Kada mis ode sa dugmica
	{
		// Resets all six buttons, the hidden-background port included, and puts the anchor markers
		// back at their base positions.
		int dodatakZbogZumiranja = 0;
		if (zumiranjeUkljuceno) {
			dodatakZbogZumiranja = 2;
		}
			
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja].GetComponent<SpriteRenderer> ().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
		for (int i = 0; i < 3; i++) 
		{
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0f);
		}
	}
		
	//DUGME ZA ZUMIRANJE
	public bool MouseOverZoomIn (GameObject xxx) {
		// Handles the zoom button only. Unlike MouseOver, it leaves the port sprite as it is.
		int dodatakZbogZumiranja = 0;
		if (zumiranjeUkljuceno) {
			dodatakZbogZumiranja = 2;
		}

		bool hoverDone = false;
		if (zoomIn == xxx) {
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja + 1].GetComponent<SpriteRenderer> ().sprite;

			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			for (int i = 0; i < 3; i++) 
			{
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0f);
			}

			hoverDone = true;
		}	

		return hoverDone;
	}

	public void MouseNotOverZoomIn () //Kada mis ode sa dugmica
	{
		// Same reset as MouseNotOver, except that the port sprite is left unchanged.
		int dodatakZbogZumiranja = 0;
		if (zumiranjeUkljuceno) {
			dodatakZbogZumiranja = 2;
		}
			
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja].GetComponent<SpriteRenderer> ().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		for (int i = 0; i < 3; i++) 
		{
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0f);
		}
	}

	//DUGME ZA ZUMIRANJE SKRIVENE LOKACIJE
	public bool MouseOverZoomInSkrivenaLokacija (GameObject xxx) {
		// The hidden location has its own zoom flag and button but uses the same mustraZoomIn
		// patterns, so the index scheme 0–1 and 2–3 applies here too.
		int dodatakZbogZumiranja = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			dodatakZbogZumiranja = 2;
		}

		bool hoverDone = false;
		if (zoomInSkrivenaLokacija == xxx) {
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja + 1].GetComponent<SpriteRenderer> ().sprite;

			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			for (int i = 0; i < 3; i++) 
			{
				prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0f);
			}

			hoverDone = true;
		}	

		return hoverDone;
	}

	public void MouseNotOverZoomInSkrivenaLokacija () //Kada mis ode sa dugmica
	{
		int dodatakZbogZumiranja = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			dodatakZbogZumiranja = 2;
		}
			
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [dodatakZbogZumiranja].GetComponent<SpriteRenderer> ().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		for (int i = 0; i < 3; i++) 
		{
			prikazSidraZaBrodove [i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0f);
		}
	}





	//FUNKCIJE ZA PRITISKANJE DUGMETA
	public int PritisnutoDugme (GameObject xxx) {
		// -10 means nothing clickable was hit. Codes: 101 hint, 109 back, 103 animal album, 104
		// ship album, 102 zoom, 0–29 items, 70+i hearts, 80+i anchors, and UKUPAN_BROJ_NIVOA for
		// the port. Later checks overwrite earlier ones.
		int rezultatPritiska = -10;

		// As with hover, the hint gives its code only if the room has a hint. Here the charge
		// state is not checked.
		if (hintHint == xxx && DaLiPostojiHintUProstoriji()) 
		{
			rezultatPritiska = 101;
		}
		if (backToMainMenu == xxx) {
			rezultatPritiska = 109;
		}
		if (albumZivotinja == xxx) {
			rezultatPritiska = 103;
		}
		if (albumBrodova == xxx) {
			rezultatPritiska = 104;
		}
		if (zoomIn == xxx) {
			rezultatPritiska = 102;
		}
		// A searched-for item returns its index only if it currently sits in one of the six
		// visible slots. An item still queued in slots 6–14 leaves the code at -10. Example: item
		// 12 held in slot 3 returns 12.
		for(int i=0;i<30;i++)
		{
			if (predmeti [i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i]==1 && currentPlayerDaLiJeNadjenDatiPredmet[i]==0) 
			{
				for (int j = 0; j < 6; j++) 
				{
					if(nizIndexaDaLiSeTraziDatiPredmet[j]==i)
					{
						rezultatPritiska = i;
					}
				}
			}
		}
		// Hearts map to 70–72 and anchors to 80–82; the PostaviParametreZaPocetakAnimacije Srca
		// and Sidra methods subtract these bases.
		for(int i=0;i<3;i++)
		{
			if (srce [i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce [i] == 0) {
				rezultatPritiska = 70 + i;
			}
		}
		for(int i=0;i<3;i++)
		{
			if (sidro [i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro [i] == 0) {
				rezultatPritiska = 80 + i;
			}
		}

		// Unlike hover, the click code for the port does not depend on whether hidden-background
		// objects remain.
		if (portDoSkrivenePozadine == xxx) {
			rezultatPritiska = UKUPAN_BROJ_NIVOA;
		}

		return rezultatPritiska;
	}
		

	/// <summary>
	/// Marks item i as found, starts the fall of its label if it has one, updates the found counter
	/// and starts the fade-in of the whole item.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije (int i,bool cheatOn) {
		bool varanjeUkljuceno = cheatOn;

		// Stays -1 when item i is in no visible slot. In that case no label fall starts, because
		// there is no label to drop.
		int indexIznad = -1;

		currentPlayerDaLiJeNadjenDatiPredmet [i] = 1;
		for (int j = 0; j < 6; j++) 
		{
			if(nizIndexaDaLiSeTraziDatiPredmet[j]==i)
			{
				indexIznad = j;
			}
		}

		if (indexIznad >= 0) {
			animiranjePadaTableSaNatpisom [indexIznad] = true;
			timeOfAnimationPadaTableSaNatpisom [indexIznad] = 0f;
			ugaoAnimiranjaPadaTableSaNatpisom [indexIznad] = 0f;
			// The falling text object takes a copy of the label's text, because
			// AnimirajPadTableSaNatpisom empties the original label each frame.
			ispisPredmetaKadaPadaju [indexIznad].text = ispisPredmeta [indexIznad].text;
		}


		// Counts found flags over 40 entries, which covers indices 30 and above as well, and shows
		// the count against a fixed total of 15. Example: after four finds the label reads 4, then
		// the separator string, then 15.
		int brojac = 0;
		for (int j = 0; j < 40; j++) 
		{
			if (currentPlayerDaLiJeNadjenDatiPredmet [j] == 1) 
			{
				brojac++;
			}
		}
		brojNadjenihPredmetaUOvomLevelu = brojac;

		ispisPreostalogBrojaPredmeta [2] .text = Convert.ToString (brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (15);
		if (varanjeUkljuceno) {
			krugZaVaranje [i].SetActive (false);
		}
			
		// The whole-item object is activated fully transparent, with alpha at 0 and its timer
		// reset, so the fade starts from nothing.
		animiranjeNadjenogPredmeta = true;
		animacija0UToku [i] = true;
		timeOfAnimation0 [i] = 0f;


		alphaAnimation0 [i] = 0f;
		predmetiCeli [i].SetActive (true);
		predmetiCeli [i].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0 [i]);

		//uradjeno zbog zumiranja
		if (i < 30) {
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		} else {
			predmeti [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
			predmetiCeli [i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija, vrednostZumiranjaSkrivenaLokacija, 1f);
		}
	}

	/// <summary>
	/// i is the click code 70–72, so i-70 is the heart index; for example, 71 selects heart 1. The
	/// count of the three hearts goes into display slot 0 as n out of 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca (int i,bool cheatOn) {

		currentPlayerDaLiJeNadjenoDatoSrce [i-70] = 1;

		int brojac = 0;
		for (int j = 0; j < 3; j++) 
		{
			if (currentPlayerDaLiJeNadjenoDatoSrce [j] == 1) 
			{
				brojac++;
			}
		}
		brojNadjenihSrcaUOvomLevelu = brojac;

		bool varanjeUkljuceno = cheatOn;
		if (varanjeUkljuceno) {
			// In cheat mode the marker circle on a found heart is hidden.
			krugZaVaranjeSrce [i - 70].SetActive (false);
		}
			
		ispisPreostalogBrojaPredmeta [0] .text = Convert.ToString (brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (3);
		animiranjeNadjenogPredmeta = true;
		animacija0SrceUToku [i - 70] = true;
		timeOfAnimation0Srce [i - 70] = 0f;


		alphaAnimation0Srce [i - 70] = 0f;
		srceCelo [i - 70].SetActive (true);
		srceCelo [i - 70].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Srce [i - 70]);
		srce [i - 70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		srceCelo [i - 70].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
	}

	/// <summary>
	/// Same flow as for hearts, using codes 80–82 and display slot 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra (int i,bool cheatOn) {

		currentPlayerDaLiJeNadjenoDatoSidro [i - 80] = 1;

		int brojac = 0;
		for (int j = 0; j < 3; j++) 
		{
			if (currentPlayerDaLiJeNadjenoDatoSidro [j] == 1) 
			{
				brojac++;
			}
		}
		brojNadjenihSidraUOvomLevelu = brojac;

		bool varanjeUkljuceno = cheatOn;
		if (varanjeUkljuceno) {
			krugZaVaranjeSidro [i - 80].SetActive (false);
		}
			
		ispisPreostalogBrojaPredmeta [3] .text = Convert.ToString (brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + Convert.ToString (3);
		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku [i - 80] = true;
		timeOfAnimation0Sidra [i - 80] = 0f;


		alphaAnimation0Sidra [i - 80] = 0f;
		sidroCelo [i - 80].SetActive (true);
		sidroCelo [i - 80].GetComponent<Renderer> ().material.color = new Color (1f, 1f, 1f, alphaAnimation0Sidra [i - 80]);
		sidro [i - 80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
		sidroCelo [i - 80].transform.localScale = new Vector3 (vrednostZumiranja, vrednostZumiranja, 1f);
	}

	/// <summary>
	/// Activates the animal at zero scale and resets its own timer, so its animation begins from an
	/// invisible size.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja (int i) {
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku [i] = true;
		timeOfAnimation1Zivotinja [i] = 0f;

	
		zivotinje [i].transform.localScale = new Vector3 (0f, 0f, 1f);
		zivotinje [i].SetActive (true);
	}

	/// <summary>
	/// Ships share one flag and one timer, so starting a second ship restarts the timing for all of
	/// them.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeBrodova (int i) {
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0f;

		brodovi [i].transform.localScale = new Vector3 (0f, 0f, 1f);
		brodovi [i].SetActive (true);
	}

	/// <summary>
	/// Moves each falling label one frame further. With t as the accumulated time, Y = base −
	/// MAX_POMERAJ_JURENJA_HINTA·t², so the drop speeds up. The angle is 150t −
	/// SIRINA_ZA_ISPIS_IMENA_BRODOVA·t², so the label tilts one way and then swings back.
	/// </summary>
	public void AnimirajPadTableSaNatpisom (bool cheat) {
		for (int i = 0; i < 6; i++) {
			if (animiranjePadaTableSaNatpisom [i]==true) {
				ispisPredmeta [i].text = string.Empty;
				ispisPredmetaKadaPadaju [i].color = new Color (1f, 1f, 1f, 1f);
				timeOfAnimationPadaTableSaNatpisom [i] = timeOfAnimationPadaTableSaNatpisom [i] + Time.deltaTime;
				float koordinataText = TEXT_PREDMETA_KOORDINATA_Y [i] - MAX_POMERAJ_JURENJA_HINTA * timeOfAnimationPadaTableSaNatpisom[i]*timeOfAnimationPadaTableSaNatpisom[i];

				// A falling plate moves to layer "New Layer 12" with order 100 so it draws above
				// the scene. Idle slots go back to "New Layer 10", order 1, with transparent
				// falling text.
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingOrder = 100;
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 12";

				podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], koordinataText + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 0.0f);
				ispisPredmetaKadaPadaju [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], koordinataText, 0.0f);

				// The text width scale comes from the item index held in slot i, so each name
				// keeps its own fitted width while it falls.
				ispisPredmetaKadaPadaju [i].transform.localScale = new Vector3 (scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]], 1f, 1f);


				float pomerajX = 150f * timeOfAnimationPadaTableSaNatpisom [i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA * timeOfAnimationPadaTableSaNatpisom [i] * timeOfAnimationPadaTableSaNatpisom [i];

				podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0f, 0f, pomerajX);
				ispisPredmetaKadaPadaju [i].transform.localEulerAngles = new Vector3 (0f, 0f, pomerajX);

				ispisPredmeta [i].text = string.Empty;



				// Once the text falls below -800, the slot is emptied and swapped with the first
				// queue entry in 6–14 that is not 999. Example: slot 2 holds 999, slot 6 holds 999
				// and slot 7 holds 15, so slot 2 gets 15 and slot 7 gets 999. If the queue is
				// empty, the slot stays 999.
				if(koordinataText < -800f)
				{
					nizIndexaDaLiSeTraziDatiPredmet[i] = 999;

					int j = 6;
					bool izlaz = false;
					for (; j < 15 && izlaz==false; j++) 
					{
						if(nizIndexaDaLiSeTraziDatiPredmet[j]!=999)
						{
							int pomNiz = nizIndexaDaLiSeTraziDatiPredmet[j];
							nizIndexaDaLiSeTraziDatiPredmet[j] = nizIndexaDaLiSeTraziDatiPredmet[i];
							nizIndexaDaLiSeTraziDatiPredmet[i] = pomNiz;
							izlaz = true;
						}
					}


					// Copies all 15 entries into nizKojiPamtiIndexe after each refill, so that
					// copy follows the current order.
					for (int k = 0; k < 15; k++) 
					{
						nizKojiPamtiIndexe [k] = nizIndexaDaLiSeTraziDatiPredmet [k];
					}

					animiranjePadaTableSaNatpisom [i] = false;
					// Clearing the flag first means the else branch restores the idle layer on the
					// next frame while the new label fades in.
					NadjiSledeciObjekatZaUbacivanje (i,cheat);
				}
			} else {
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingOrder = 1;
				ispisPredmetaKadaPadaju [i].color = new Color (0f, 0f, 0f, 0f);
				ispisPredmetaKadaPadaju [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
			}
		}
	}

	/// <summary>
	/// Does nothing for an empty slot (999). Otherwise it sets the new label name from
	/// imenaSvihPredmeta and resets the fade-in state, with the label and plate at zero scale, back
	/// at the slot's position and with no rotation. In cheat mode it also shows the new item's
	/// marker circle.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje (int i,bool cheat) {
		if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
			bool cheatOn = cheat;

			if (cheatOn) {
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet [i]].SetActive (true);
			}

			animiranjeFadeInTableSaNatpisom [i] = true;
			timeOfAnimationFadeInTableSaNatpisom [i] = 0f;
			trenutnaVelicinaTableSaNatpisom [i] = 0f;
			ispisPredmeta [i].text = imenaSvihPredmeta [nizIndexaDaLiSeTraziDatiPredmet [i]];
			ispisPredmeta [i].color = new Color (1f, 1f, 1f, 1f);
			ispisPredmeta [i].transform.localScale = new Vector3 (0f, 0f, 1f);
			ispisPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y [i], 1f);
			podlogaZaPrikazPredmeta [i].transform.localPosition = new Vector3 (TEXT_PREDMETA_KOORDINATA_X [i], TEXT_PREDMETA_KOORDINATA_Y[i] + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA, 1f);
			podlogaZaPrikazPredmeta [i].transform.localScale = new Vector3 (0f, 0f, 1f);
			podlogaZaPrikazPredmeta [i].transform.localEulerAngles = new Vector3 (0f, 0f, 0f);
			podlogaZaPrikazPredmeta [i].GetComponent<Renderer> ().sortingOrder = 0;
		}
	}
}
