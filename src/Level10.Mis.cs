/*
 * Handles hover highlighting and click decoding for the level's buttons and hidden objects, and
 * starts the animations that run once something is found. The MouseOver variants and the
 * MouseNotOver variants swap each button's sprite between pattern sprites. PritisnutoDugme turns
 * the clicked object into an integer code. The PostaviParametreZaPocetakAnimacije family then
 * records the find, updates the counters and resets that object's animation timers and alpha. The
 * item-name boards share a slot array, nizIndexaDaLiSeTraziDatiPredmet, whose first six entries
 * are the visible boards. AnimirajPadTableSaNatpisom drops a found item's board, pulls the next
 * queued item into the freed slot and hands it to NadjiSledeciObjekatZaUbacivanje.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour
{
	/// <summary>
	/// Returns true when xxx is something that should react to the pointer, and highlights the
	/// matching button while putting every other button back to its normal sprite. It matches a
	/// wanted and not yet found item, an unfound heart or anchor, the hidden-background port (only
	/// while a hidden item remains there), back, zoom, both albums, or the hint button (only when a
	/// hint exists in this room). The anchor markers above the ship album return to their base
	/// positions in every branch except the ship-album branch.
	/// </summary>
	public bool MouseOver(GameObject xxx)
	{
		// mustraZoomIn holds two sprite pairs: indices 0/1 are normal/highlighted with zoom off,
		// and 2/3 with zoom on. With zoom on, pomZoomIn = 2, so the normal sprite is [2] and the
		// hovered sprite is [pomZoomIn + 1] = [3].
		int pomZoomIn = 0;
		if (zumiranjeUkljuceno) {
			pomZoomIn = 2;
		}

		bool returnValue = false;

		// An item only counts as hoverable when both flags agree: it is being searched for (1) and
		// it has not yet been found (0).
		for (int i = 0; i < 30; i ++) {
			if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {
				returnValue = true;
			}
		}

		for (int i = 0; i < 3; i ++) {
			if (srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {
				returnValue = true;
			}
		}

		for (int i = 0; i < 3; i ++) {
			if (sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {
				returnValue = true;
			}
		}

		// Entering the port also starts the hidden-background sparkle effect, and the port
		// switches to its highlighted sprite [1].
		if (PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine == xxx) {
			AktivirajAnimiranjeZvezdicaSkrivenePozadine();

			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [1].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn].GetComponent<SpriteRenderer> ().sprite;

			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}

			returnValue = true;
		}

		// Each button branch highlights its own sprite with index [1] and resets all the others to
		// [0], so at most one button looks hovered after a call.
		if (backToMainMenu == xxx) {
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [1].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn].GetComponent<SpriteRenderer> ().sprite;

			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}

			returnValue = true;
		}

		// The zoom button is highlighted with pomZoomIn + 1, which is [1] with zoom off or [3]
		// with zoom on.
		if (zoomIn == xxx) {
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn + 1].GetComponent<SpriteRenderer> ().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}

			returnValue = true;
		}

		// The other buttons are reset even when the hint is not yet charged. In that case the hint
		// sprite stays unchanged and the method does not report a hover for it.
		if (hintHint == xxx && DaLiPostojiHintUProstoriji()) {
			//hint se istice samo kada je napunjen
			if (trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT) {
				hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [1].GetComponent<SpriteRenderer> ().sprite;
				returnValue = true;
			}

			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn].GetComponent<SpriteRenderer> ().sprite;

			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
		}

		// The hover colours of the album buttons follow the same [0]/[1] convention as the other
		// buttons.
		if (albumZivotinja == xxx) {
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [1].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn].GetComponent<SpriteRenderer> ().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			for (int i = 0; i < 3; i++) {
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}

			returnValue = true;
		}

		if (albumBrodova == xxx) {
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [1].GetComponent<SpriteRenderer> ().sprite;
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn].GetComponent<SpriteRenderer> ().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			//sidra iznad albuma brodova se malo podignu
			for (int i = 0; i < 3; i++) {
				// The raise is a fixed 6 units on the Y axis. Every other hover path puts the
				// markers back at their base coordinates.
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i] + 6,0);
			}

			returnValue = true;
		}

		// Several checks can set returnValue, but the method never sets it back to false. A single
		// match is therefore enough to report a hover.
		return returnValue;
	}

	/// <summary>
	/// Puts every button back to its normal sprite and the anchor markers back to their base
	/// positions. The zoom sprite still honours the zoom state, so it shows [0] or [2].
	/// </summary>
	public void MouseNotOver()
	{
		int pomZoomIn = 0;
		if (zumiranjeUkljuceno) {
			pomZoomIn = 2;
		}

		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn].GetComponent<SpriteRenderer> ().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer> ().sprite = mustraPortDoSkrivenePozadine [0].GetComponent<SpriteRenderer> ().sprite;

		for (int i = 0; i < 3; i++) {
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
		}
	}

	/// <summary>
	/// A narrower hover used while zoomed in, where only the zoom button can react. The port sprite
	/// is left as it is here.
	/// </summary>
	public bool MouseOverZoomIn(GameObject xxx)
	{		
		int pomZoomIn = 0;
		if (zumiranjeUkljuceno) {
			pomZoomIn = 2;
		}
		
		bool returnValue = false;
		if (zoomIn == xxx) {			
			zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn + 1].GetComponent<SpriteRenderer> ().sprite;
			
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;

			for (int i = 0; i < 3; i++) {				
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}

			returnValue = true;
		}

		return returnValue;
	}

	/// <summary>
	/// The counterpart of MouseOverZoomIn: it resets the same set of buttons and does not touch the
	/// port sprite.
	/// </summary>
	public void MouseNotOverZoomIn()
	{		
		int pomZoomIn = 0;
		if (zumiranjeUkljuceno) {
			pomZoomIn = 2;
		}
		
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomIn.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn].GetComponent<SpriteRenderer> ().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		
		for (int i = 0; i < 3; i++) {				
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
		}
	}

	/// <summary>
	/// The same as MouseOverZoomIn, but for the hidden location's own zoom button and its own flag,
	/// zumiranjeUkljucenoSkrivenaLokacija. It reuses the same mustraZoomIn sprite pairs.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx)
	{		
		int pomZoomIn = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			pomZoomIn = 2;
		}
		
		bool returnValue = false;
		if (zoomInSkrivenaLokacija == xxx) {			
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn + 1].GetComponent<SpriteRenderer> ().sprite;
			
			backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
			albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
			albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
			hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
			
			for (int i = 0; i < 3; i++) {				
				prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
			}
			
			returnValue = true;
		}
		
		return returnValue;
	}
	
	/// <summary>
	/// Resets the buttons while the hidden location is shown, and picks zoomInSkrivenaLokacija's
	/// normal sprite from that location's zoom flag.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija()
	{		
		int pomZoomIn = 0;
		if (zumiranjeUkljucenoSkrivenaLokacija) {
			pomZoomIn = 2;
		}
		
		backToMainMenu.GetComponent<SpriteRenderer> ().sprite = mustraBackToMainMenu [0].GetComponent<SpriteRenderer> ().sprite;
		albumZivotinja.GetComponent<SpriteRenderer> ().sprite = mustraAlbumZivotinja [0].GetComponent<SpriteRenderer> ().sprite;
		albumBrodova.GetComponent<SpriteRenderer> ().sprite = mustraAlbumBrodova [0].GetComponent<SpriteRenderer> ().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer> ().sprite = mustraZoomIn [pomZoomIn].GetComponent<SpriteRenderer> ().sprite;
		hintHint.GetComponent<SpriteRenderer> ().sprite = mustraHint [0].GetComponent<SpriteRenderer> ().sprite;
		
		for (int i = 0; i < 3; i++) {				
			prikazSidraZaBrodove[i].transform.localPosition = new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);
		}
	}

	/// <summary>
	/// Decodes a click into a code. The codes are -10 for nothing, 101 hint, 109 back, 103 animal
	/// album, 104 ship album, 102 zoom, 0–29 for an item, 70–72 for a heart, 80–82 for an anchor,
	/// and UKUPAN_BROJ_NIVOA for the port. The checks run in order, so if one object matched
	/// several of them, the last one would decide the code.
	/// </summary>
	public int PritisnutoDugme(GameObject xxx)
	{
		int returnVal = -10;

		if (hintHint == xxx && DaLiPostojiHintUProstoriji()) {	
			
			
			returnVal = 101;
			
		}

		if (backToMainMenu == xxx) {			
			
			
			returnVal = 109;			
			
		}
		
		if (albumZivotinja == xxx) {			
			
			
			returnVal = 103;
			
		}
		
		if (albumBrodova == xxx) {			
			
			
			returnVal = 104;
			
		}
		
		if (zoomIn == xxx) {			
			
			
			returnVal = 102;
			
		}
		
		

		//proveravamo da li je selektovan predmet koji se trenutno trazi - ako jeste vracamo njegov indeks od 0 do 29
		for (int i = 0; i < 30; i ++) {
			// Unlike MouseOver, this also requires the item to sit in one of the six visible
			// slots. For example, with nizIndexaDaLiSeTraziDatiPredmet = {4, 17, …}, clicking
			// predmeti[17] returns 17, but an item queued at position 6 or later returns nothing.
			if (predmeti[i] == xxx && currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0) {

				for (int p = 0; p < 6; p ++) {
					if (nizIndexaDaLiSeTraziDatiPredmet[p] == i) {
						returnVal = i;
					}
				}
			}
		}

		//proveravamo da li je selektovano srce - ako jeste vracamo broj od 70 do 72
		for (int i = 0; i < 3; i ++) {
			// The offset codes let a single int carry both the kind of object and its index. The
			// heart and anchor animation methods subtract 70 or 80 to get the index back.
			if (srce[i] == xxx && currentPlayerDaLiJeNadjenoDatoSrce[i] == 0) {				
				returnVal = 70+i;				
			}
		}
		
		//proveravamo da li je selektovano sidro - ako jeste vracamo broj od 80 do 82
		for (int i = 0; i < 3; i ++) {
			if (sidro[i] == xxx && currentPlayerDaLiJeNadjenoDatoSidro[i] == 0) {				
				returnVal = 80+i;				
			}
		}


		// Unlike the hover check, the click on the port is not gated on whether a hidden item
		// remains.
		if (portDoSkrivenePozadine == xxx) {						

			returnVal = UKUPAN_BROJ_NIVOA;
		
		}
		

		return returnVal;
	}

	/// <summary>
	/// Starts the found-item sequence for item index i. The steps are: mark the item found, drop
	/// its name board if it is on display, recount the found items and update counter text [2],
	/// hide its cheat circle when cheat is on, and start the fade-in of the whole-item sprite from
	/// alpha 0.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije(int i,bool cheatOn)
	{

		bool cheat = cheatOn;

		int pom = -1;
		
		// The item is marked found before the counting loop below, so the new find is already
		// included in bnp.
		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;
		
		// pom stays -1 when i is not in any of the six visible slots. The board animation is then
		// skipped, but the find itself is still recorded.
		for (int j = 0; j < 6; j ++) {
			if (nizIndexaDaLiSeTraziDatiPredmet[j] == i) {
				pom = j;
			}
		}
		

		if (pom >= 0) {			
			
			//pokrecemo animaciju za sklizavanje table sa natpisom najnadjenijeg predmeta
			animiranjePadaTableSaNatpisom[pom] = true;
			// The fall time and angle restart at zero, so AnimirajPadTableSaNatpisom computes the
			// drop from the board's resting position.
			timeOfAnimationPadaTableSaNatpisom[pom] = 0.0f;
			ugaoAnimiranjaPadaTableSaNatpisom[pom] = 0.0f;
			
			//podesavamo koji ce se sprajt prikazivati kod animacije
			ispisPredmetaKadaPadaju[pom].text = ispisPredmeta[pom].text;
			
			
		}
		

		
		// The count runs over 40 entries, while the hover and click checks use only the first 30.
		int bnp = 0;
		
		//brojimo ukupno broj nadjenih predmeta
		for (int j = 0; j < 40; j ++) {
			if (currentPlayerDaLiJeNadjenDatiPredmet[j] == 1) {
				bnp ++;
			}
		}
		
		brojNadjenihPredmetaUOvomLevelu = bnp;
		



		
		//ispisujemo koliko je novih predmeta ukupno nadjeno
		int pom2 = 15;		



		
		
		// The denominator is fixed at pom2 = 15, so with 4 items found the text reads "4", then
		// the localized separator, then "15".
		ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu)+ stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(pom2);
		
		if (cheat) {			
			krugZaVaranje[i].SetActive(false);			
			
		}
		
		//pokrecemo animaciju za nadjeni predmet
		
		animiranjeNadjenogPredmeta = true;
		// The alpha starts at 0 and the colour below is applied with that alpha, so the whole-item
		// sprite appears fully transparent when it is first activated.
		animacija0UToku[i] = true;
		timeOfAnimation0[i] = 0.0f;
		alphaAnimation0[i] = 0.0f;

		//podesavamo prikaz celog predmeta
		predmetiCeli[i].SetActive(true);
		// Indices below 30 scale with the main scene's zoom value; higher indices use the hidden
		// location's zoom value.
		predmetiCeli[i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alphaAnimation0[i]);

		//podesavamo skaliranje ikonica
		if (i < 30) {
			//skaliranje ikonica za predmete koji se trazi
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
			//skaliranja ikonica za predmete koji su nadjeni
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
		}
		else {
			//skaliranje ikonica za predmete koji se trazi
			predmeti[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
			//skaliranja ikonica za predmete koji su nadjeni
			predmetiCeli[i].transform.localScale = new Vector3 (vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
		}

	}
	
	//funkcija za postavljanja parametara za pocetak animacije za srca
	public void PostaviParametreZaPocetakAnimacijeSrca(int i,bool cheatOn)
	{
		bool cheat = cheatOn;

		// i is the click code 70–72 from PritisnutoDugme, so i-70 gives the heart index 0–2. For
		// example, code 71 marks heart 1.
		currentPlayerDaLiJeNadjenoDatoSrce[i-70] = 1;		
		
		int bnp = 0;
		
		//brojimo ukupno broj nadjenih predmeta
		for (int j = 0; j < 3; j ++) {
			if (currentPlayerDaLiJeNadjenoDatoSrce[j] == 1) {
				bnp ++;
			}
		}
		
		brojNadjenihSrcaUOvomLevelu = bnp;
		
		
		
		if (cheat) {
			krugZaVaranjeSrce[i-70].SetActive(false);	
		}

		// The heart counter lives in text slot [0] and counts out of a fixed 3.
		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu)+ stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(3);

		//pokrecemo animaciju za nadjeni predmet
		animiranjeNadjenogPredmeta = true;
		// The heart fade-in uses its own flag, timer and alpha arrays, but it shares the global
		// animiranjeNadjenogPredmeta flag with items and anchors.
		animacija0SrceUToku[i-70] = true;
		timeOfAnimation0Srce[i-70] = 0.0f;
		alphaAnimation0Srce[i-70] = 0.0f;
		
		//podesavamo prikaz celog predmeta
		srceCelo[i-70].SetActive(true);
		srceCelo[i-70].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alphaAnimation0Srce[i-70]);
		
		//podesavamo skaliranje ikonica
		//skaliranje ikonica za predmete koji se trazi
		srce[i-70].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
		//skaliranja ikonica za predmete koji su nadjeni
		srceCelo[i-70].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
	}
	
	//funkcija za postavljanja parametara za pocetak animacije za sidra
	public void PostaviParametreZaPocetakAnimacijeSidra(int i,bool cheatOn)
	{
		bool cheat = cheatOn;

		// i is the code 80–82, so i-80 gives the anchor index 0–2.
		currentPlayerDaLiJeNadjenoDatoSidro[i-80] = 1;
		
		int bnp = 0;
		
		//brojimo ukupno broj nadjenih predmeta
		for (int j = 0; j < 3; j ++) {
			if (currentPlayerDaLiJeNadjenoDatoSidro[j] == 1) {
				bnp ++;
			}
		}
		
		brojNadjenihSidraUOvomLevelu = bnp;
		
		
		
		if (cheat) {
			krugZaVaranjeSidro[i-80].SetActive(false);	
		}

		// The anchor counter lives in text slot [3] and counts out of a fixed 3.
		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu)+ stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta+System.Convert.ToString(3);
		
		//pokrecemo animaciju za nadjeni predmet
		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku[i-80] = true;
		timeOfAnimation0Sidra[i-80] = 0.0f;
		alphaAnimation0Sidra[i-80] = 0.0f;
		
		//podesavamo prikaz celog predmeta
		sidroCelo[i-80].SetActive(true);
		sidroCelo[i-80].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, alphaAnimation0Sidra[i-80]);
		
		//podesavamo skaliranje ikonica
		//skaliranje ikonica za predmete koji se trazi
		sidro[i-80].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
		//skaliranja ikonica za predmete koji su nadjeni
		sidroCelo[i-80].transform.localScale = new Vector3 (vrednostZumiranja,vrednostZumiranja,1);
	}

	//funkcija za postavljanja parametara za pocetak animacije za zivotinje
	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i)
	{
		//pokrecemo animaciju za nadjeni predmet
		animiranjeNadjenogPredmeta = true;
		// Each animal has its own flag and timer. It is activated at zero X/Y scale, so it starts
		// invisible.
		animacija1ZivotinjaUToku[i] = true;
		timeOfAnimation1Zivotinja[i] = 0.0f;	

		//podesavamo skaliranje ikonica
		zivotinje[i].transform.localScale = new Vector3 (0,0,1);

		//podesavamo prikaz celog predmeta
		zivotinje[i].SetActive(true);
	}
	
	//funkcija za postavljanja parametara za pocetak animacije za brodove
	public void PostaviParametreZaPocetakAnimacijeBrodova(int i)
	{
		//pokrecemo animaciju za nadjeni predmet
		animiranjeNadjenogPredmeta = true;
		// Ships share a single flag and timer rather than per-index arrays. Starting a second ship
		// restarts that shared timer.
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0.0f;
		
		//podesavamo skaliranje ikonica
		brodovi[i].transform.localScale = new Vector3 (0,0,1);
		
		//podesavamo prikaz celog predmeta
		brodovi[i].SetActive(true);
	}

	//metoda koja se poziva kada se animira padTable, vrsi se tako redom
	public void AnimirajPadTableSaNatpisom(bool cheat)
	{
		// Runs every frame for the six visible board slots. A slot that is falling animates; any
		// other slot is kept on its resting layer with a hidden, unrotated falling text.
		for (int i = 0; i < 6; i++) {			
		
			if (animiranjePadaTableSaNatpisom[i] == true) {				
				
				ispisPredmeta [i].text = string.Empty;
				ispisPredmetaKadaPadaju [i].color = new Color (1.0f,1.0f,1.0f,1.0f);

				// The fall is quadratic in time: y = base − MAX_POMERAJ_JURENJA_HINTA·t². For
				// example, if that constant were 1000, then after 0.5 s the board would sit 250
				// units below its base.
				timeOfAnimationPadaTableSaNatpisom [i] += Time.deltaTime;

				float y = TEXT_PREDMETA_KOORDINATA_Y [i] - MAX_POMERAJ_JURENJA_HINTA*timeOfAnimationPadaTableSaNatpisom [i]*timeOfAnimationPadaTableSaNatpisom [i];

				//mora da se podesi layer
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer> ().sortingOrder = 100;	
				// While falling, the board is moved to a higher sorting layer with order 100 so
				// that it draws over the rest of the scene. The else branch puts it back on its
				// resting layer afterwards.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 12";	

				podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],y+POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,0);
				ispisPredmetaKadaPadaju[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],y,0);
				ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet [i]],1,1);

				// The tilt angle rises with 150·t and is pulled back by the quadratic term, so the
				// board first swings one way and then back as it falls.
				float phi = 150*timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA*timeOfAnimationPadaTableSaNatpisom [i]*timeOfAnimationPadaTableSaNatpisom [i];

				podlogaZaPrikazPredmeta[i].transform.localEulerAngles 	= new Vector3(0,0,phi);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles 	= new Vector3(0,0,phi);

				ispisPredmeta [i].text = string.Empty;
				
				// The board counts as gone once it falls below y = -800. Only then is the slot
				// recycled, and the falling flag stops being set.
				if (y < -800.0f) {

					//kako bi opet mogao da se trazi animirani predmet
					//u skripti se za dati indeks nalazi info da se dati predmet ne trazi
					nizIndexaDaLiSeTraziDatiPredmet [i] = 999;
				
					//nadjemo onaj predmet koji se sledeci koji ne treba da se trazi i ubacimo ovde
					int j = 6;
					// The search covers queue positions 6–14 and swaps the first real index into
					// slot i. For example, with slot 2 falling, [6] = 999 and [7] = 12, the result
					// is [2] = 12 and [7] = 999. If every position holds 999, slot i keeps 999.
					bool izlaz = false;
					while (!izlaz && j < 15) {
						if (nizIndexaDaLiSeTraziDatiPredmet [j] != 999) {						
							int pom = nizIndexaDaLiSeTraziDatiPredmet [j];
							nizIndexaDaLiSeTraziDatiPredmet [j] = nizIndexaDaLiSeTraziDatiPredmet [i];
							nizIndexaDaLiSeTraziDatiPredmet [i] = pom;
							izlaz = true;
						}
						
						j++;	
					}

					// The first 15 entries of the reordered slot array are copied into
					// nizKojiPamtiIndexe.
					for (int t = 0; t < 15; t ++) {									
						nizKojiPamtiIndexe [t] = nizIndexaDaLiSeTraziDatiPredmet [t];
					}		

					animiranjePadaTableSaNatpisom [i] = false;					

					// This runs after the swap, so NadjiSledeciObjekatZaUbacivanje sees the new
					// occupant of slot i, or 999 when the queue was empty.
					NadjiSledeciObjekatZaUbacivanje (i, cheat);
				}
			} 
			else {
				
				//mora da se podesi layer
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer> ().sortingLayerName = "New Layer 10";
				// Order 1 on the resting layer. A newly inserted board uses order 0 instead.
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer> ().sortingOrder = 1;	
				
				ispisPredmetaKadaPadaju[i].color = new Color (0.0f,0.0f,0.0f,0.0f);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0,0,0);
			}
		}
	}

	//metoda koja na dato mesto postavlja natpis sledeceg predmeta koji se trazi i pokrece njegovo pojavljivanje
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat)
	{
		// A slot holding 999 means there is nothing to show, so the board stays hidden.
		if (nizIndexaDaLiSeTraziDatiPredmet [i] != 999) {
			
			if(cheat)
			{	
				krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet [i]].SetActive(true);
			}

			//pokrecemo animaciju
			animiranjeFadeInTableSaNatpisom [i] = true;		
			// The board and its name start at zero scale with their timer and size reset, which is
			// the starting state of the fade-in animation.
			timeOfAnimationFadeInTableSaNatpisom [i] = 0.0f;			
			trenutnaVelicinaTableSaNatpisom [i] = 0.0f;			
			ispisPredmeta [i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet [i]];
			ispisPredmeta [i].color = new Color(1.0f,1.0f,1.0f,1);
			ispisPredmeta [i].transform.localScale = new Vector3(0,0,1);
			ispisPredmeta [i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],1);

			// The board is placed at the slot's resting coordinates, offset by
			// POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA. Its rotation is cleared because the fall left it
			// tilted.
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i]+POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,1);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0,0,1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0,0);

			//mora da se podesi layer
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer> ().sortingOrder = 0;	
		}
	}

}
