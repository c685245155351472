/*
 * Drives the level's on-screen buttons and hidden objects: it swaps button sprites on hover, turns
 * a clicked object into an integer code, and starts the animations for a found object. The hover
 * methods set every button's sprite to its index 0 pattern, give the button under the pointer
 * index 1, and return whether the pointer is over something that reacts. PritisnutoDugme returns
 * codes (items 0–29, hearts 70+, anchors 80+) that the PostaviParametre methods accept directly,
 * because the heart and anchor versions subtract 70 and 80. Marking an item found sets flags and
 * timers that AnimirajPadTableSaNatpisom advances by Time.deltaTime on each call. When a falling
 * label leaves the screen, the six visible slots in nizIndexaDaLiSeTraziDatiPredmet are refilled
 * from queue positions 6–14, and NadjiSledeciObjekatZaUbacivanje starts the new label.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour{
	
	public bool MouseOver(GameObject xxx){
		// The zoom button has four pattern sprites: 0 and 1 while zoom is off, 2 and 3 while it is
		// on. The base index is chosen here and the hovered sprite is base + 1, so with zoom on,
		// hovering shows index 3.
		int indexZoomIn = 0;
		if(zumiranjeUkljuceno){indexZoomIn = 2;}
		
		bool returnValue = false;
		// Only an item that is still sought (flag 1) and not yet found (flag 0) counts as hovered.
		// Its sprite is left unchanged; only the return value reflects it.
		for(int i = 0; i < 30; i++){
			if(predmeti[i] == xxx){
				if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0){
					returnValue = true;}} }
		
		// Hearts and anchors count while they are unfound, without any check that they are being
		// sought.
		for(int i = 0; i < 3; i++){
			if(srce[i] == xxx){if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){returnValue = true;}} }
		
		for(int i = 0; i < 3; i++){
			if(sidro[i] == xxx){if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0){returnValue = true;}} }
		
		// The portal reacts only while PostojiSkriveniPredmetUSkrivenojPozadini reports a hidden
		// item. Otherwise hovering it changes nothing here.
		if(PostojiSkriveniPredmetUSkrivenojPozadini() && portDoSkrivenePozadine == xxx){
			AktivirajAnimiranjeZvezdicaSkrivenePozadine();
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			
			// Each branch puts the three anchor indicators back at their base coordinates, because
			// only the ship-album hover below moves them.
			for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
			new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
			
			returnValue = true; }
		
		// The back button highlights without any precondition, and the portal sprite is reset to
		// index 0 like the other buttons.
		if(backToMainMenu == xxx){
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[1].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
			new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
			
			returnValue = true; }
		
		if(zoomIn == xxx){
			// The zoom button's own highlight is base + 1, so the zoom on/off state is kept while
			// hovering.
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn + 1].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
			new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
			
			returnValue = true; }
		
		if(hintHint == xxx)
		{
		// The hint button reacts only if the room has a hint. Even then, the highlight and the
		// true result wait until the charge time has reached its total. While the hint is still
		// charging, the other buttons are reset but the hint sprite is left as it is.
		if(DaLiPostojiHintUProstoriji())
		{
			if(trenutnoVremePunjenjaHint >= UKUPNO_VREME_PUNJENJA_HINT)
			{hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[1].GetComponent<SpriteRenderer>().sprite; returnValue = true; }
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
			new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
		}
		}
		
		if(albumZivotinja == xxx){
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;

			for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
			new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
			
			returnValue = true; }
			
		// The ship album is the only hover that moves the anchor indicators, lifting each one by 6
		// on Y. Any other hover or MouseNotOver puts them back.
		if(albumBrodova == xxx){
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[1].GetComponent<SpriteRenderer>().sprite;
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
			portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
			new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i]+6,0);}
			
			returnValue = true; }
		
		// The checks above are not exclusive, so the result is true if any one of them matched.
		return returnValue;
	}
	
	/// <summary>
	/// Resets every button, the portal included, to its unhovered sprite and restores the anchor
	/// indicators. The zoom button keeps its on/off base sprite.
	/// </summary>
	public void MouseNotOver(){
		int indexZoomIn = 0;
		if(zumiranjeUkljuceno){indexZoomIn = 2;}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		portDoSkrivenePozadine.GetComponent<SpriteRenderer>().sprite = mustraPortDoSkrivenePozadine[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
		new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
	}
	
	/// <summary>
	/// A narrower hover test that looks only at the zoom button. Unlike MouseOver, it never touches
	/// the portal sprite.
	/// </summary>
	public bool MouseOverZoomIn(GameObject xxx){
		int indexZoomIn = 0;
		if(zumiranjeUkljuceno){indexZoomIn = 2;}
		
		bool returnValue = false;

		if(zoomIn == xxx){
			zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
			new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
			
			returnValue = true; }
		
		return returnValue;
	}
	
	/// <summary>
	/// Same reset as MouseNotOver, except that the portal sprite is left unchanged.
	/// </summary>
	public void MouseNotOverZoomIn(){
		int indexZoomIn = 0;
		if(zumiranjeUkljuceno){indexZoomIn = 2;}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomIn.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[indexZoomIn].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
		new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
	}

	/// <summary>
	/// Hover test for the hidden location's zoom button. Its base sprite index follows
	/// zumiranjeUkljucenoSkrivenaLokacija instead of zumiranjeUkljuceno.
	/// </summary>
	public bool MouseOverZoomInSkrivenaLokacija(GameObject xxx){
		// This local int hides the zoomIn field, so inside this method the name means the sprite
		// index and not the main zoom button.
		int zoomIn = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija){zoomIn = 2;}
		
		bool returnValue = false;
		
		if(zoomInSkrivenaLokacija == xxx){
			zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIn + 1].GetComponent<SpriteRenderer>().sprite;
			backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
			albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
			albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
			hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
			
			for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
			new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
			
			returnValue = true; }
		
		return returnValue;
	}
	
	/// <summary>
	/// Restores the buttons and the hidden location's zoom sprite. The main zoom button and the
	/// portal are not touched.
	/// </summary>
	public void MouseNotOverZoomInSkrivenaLokacija(){
		int zoomIn = 0;
		if(zumiranjeUkljucenoSkrivenaLokacija){zoomIn = 2;}
		
		backToMainMenu.GetComponent<SpriteRenderer>().sprite = mustraBackToMainMenu[0].GetComponent<SpriteRenderer>().sprite;
		albumZivotinja.GetComponent<SpriteRenderer>().sprite = mustraAlbumZivotinja[0].GetComponent<SpriteRenderer>().sprite;
		albumBrodova.GetComponent<SpriteRenderer>().sprite = mustraAlbumBrodova[0].GetComponent<SpriteRenderer>().sprite;
		zoomInSkrivenaLokacija.GetComponent<SpriteRenderer>().sprite = mustraZoomIn[zoomIn].GetComponent<SpriteRenderer>().sprite;
		hintHint.GetComponent<SpriteRenderer>().sprite = mustraHint[0].GetComponent<SpriteRenderer>().sprite;
		
		for(int i = 0; i < 3; i++){prikazSidraZaBrodove[i].transform.localPosition = 
		new Vector3(PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[i],PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[i],0);}
	}
	
	public int PritisnutoDugme(GameObject xxx){
		
		// Returns -10 when the clicked object matches nothing. Every later match overwrites the
		// earlier value, so the last matching check below decides the code.
		int returnValue = -10;
		
		// Hint gives 101 only when the room has a hint; the charge time is not checked here. Back
		// gives 109, the animal album 103, the ship album 104 and zoom 102.
		if(hintHint == xxx && DaLiPostojiHintUProstoriji()){returnValue = 101;}
		if(backToMainMenu == xxx){returnValue = 109;}
		if(albumZivotinja == xxx){returnValue = 103;}
		if(albumBrodova == xxx){returnValue = 104;}
		if(zoomIn == xxx){returnValue = 102;}
		
		// An item returns its own index 0–29 only if it is sought and unfound and also sits in one
		// of the six visible slots (positions 0–5). A queued item is therefore not clickable yet.
		for(int i = 0; i < 30; i++)
		{
		if(predmeti[i] == xxx)
		{if(currentPlayerDaLiSeTraziDatiPredmet[i] == 1 && currentPlayerDaLiJeNadjenDatiPredmet[i] == 0)
		{for(int j = 0; j < 6; j++){if(nizIndexaDaLiSeTraziDatiPredmet[j] == i){returnValue = i;}} }}
		}
		
		// An unfound heart returns 70 + i and an unfound anchor returns 80 + i, so clicking heart
		// 2 gives 72.
		for(int i = 0; i < 3; i++){if(srce[i] == xxx){if(currentPlayerDaLiJeNadjenoDatoSrce[i] == 0){returnValue = 70 + i;}} }
		
		for(int i = 0; i < 3; i++){if(sidro[i] == xxx){if(currentPlayerDaLiJeNadjenoDatoSidro[i] == 0){returnValue = 80 +  i;}} }
		
		// The portal returns UKUPAN_BROJ_NIVOA without the hidden-item check that MouseOver uses.
		if(portDoSkrivenePozadine == xxx){returnValue = UKUPAN_BROJ_NIVOA;}
		
		return returnValue;
	}
	
	/// <summary>
	/// Marks item i found, starts its label drop if it is in a visible slot, updates the found
	/// counter and fades in the whole item sprite from alpha 0.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacije(int i, bool cheatOn){
		
		bool cheat = cheatOn;

		// j stays -1 when the item is not in slots 0–5, and then the label-drop animation is
		// skipped.
		int j = -1;
		currentPlayerDaLiJeNadjenDatiPredmet[i] = 1;

		for(int k = 0; k < 6; k++){if(nizIndexaDaLiSeTraziDatiPredmet[k] == i){j = k;} }
		
		if(j >= 0){
			animiranjePadaTableSaNatpisom[j] = true;
			timeOfAnimationPadaTableSaNatpisom[j] = 0;
			ugaoAnimiranjaPadaTableSaNatpisom[j] = 0;
			// The falling text copies the slot's label, because AnimirajPadTableSaNatpisom clears
			// ispisPredmeta while the drop runs.
			ispisPredmetaKadaPadaju[j].text = ispisPredmeta[j].text; }

		int xxx = 0;
		// Counts found flags over 40 entries, so the flag array must hold at least 40. The counter
		// shows the count over a fixed 15; with four flags set it reads "4", the separator, then
		// "15".
		for(int k = 0; k < 40; k++){if(currentPlayerDaLiJeNadjenDatiPredmet[k] == 1){xxx++;} }
		brojNadjenihPredmetaUOvomLevelu = xxx;
		ispisPreostalogBrojaPredmeta[2].text = System.Convert.ToString(brojNadjenihPredmetaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(15);
		
		if(cheat){krugZaVaranje[i].SetActive(false);}
		animiranjeNadjenogPredmeta = true;
		animacija0UToku[i] = true;
		timeOfAnimation0[i] = 0;
		alphaAnimation0[i] = 0;
		predmetiCeli[i].SetActive(true);
		predmetiCeli[i].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaAnimation0[i]);

		// Indices below 30 take the main zoom scale and indices 30 and above take the hidden
		// location's zoom scale, so the found sprite matches the view it lies in.
		if(i<30){
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);}
		else{
			predmeti[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
			predmetiCeli[i].transform.localScale = new Vector3(vrednostZumiranjaSkrivenaLokacija,vrednostZumiranjaSkrivenaLokacija,1);
		}
	}
	
	/// <summary>
	/// i is the code from PritisnutoDugme (70–72), so i-70 is the heart slot: 72 gives heart 2. The
	/// found hearts are recounted and shown out of 3 in counter 0.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSrca(int i, bool cheatOn){
		
		bool cheat = cheatOn;
		
		currentPlayerDaLiJeNadjenoDatoSrce[i-70] = 1;
		
		int xxx = 0;
		for(int j = 0; j < 3; j++){if(currentPlayerDaLiJeNadjenoDatoSrce[j] == 1){xxx++;} }
		brojNadjenihSrcaUOvomLevelu = xxx;
		
		if(cheat){krugZaVaranjeSrce[i-70].SetActive(false);}
		ispisPreostalogBrojaPredmeta[0].text = System.Convert.ToString(brojNadjenihSrcaUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		animiranjeNadjenogPredmeta = true;
		animacija0SrceUToku[i-70] = true;
		timeOfAnimation0Srce[i-70] = 0;
		alphaAnimation0Srce[i-70] = 0;
		srceCelo[i-70].SetActive(true);
		srceCelo[i-70].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaAnimation0Srce[i-70]);
		srce[i-70].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		srceCelo[i-70].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
	}
	
	/// <summary>
	/// Same as the heart version with codes 80–82 mapped to anchor slots 0–2. The count goes to
	/// counter 3.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeSidra(int i, bool cheatOn){
		
		bool cheat = cheatOn;
		
		currentPlayerDaLiJeNadjenoDatoSidro[i-80] = 1;
		
		int xxx = 0;
		for(int j = 0; j < 3; j++){if(currentPlayerDaLiJeNadjenoDatoSidro[j] == 1){xxx++;} }
		brojNadjenihSidraUOvomLevelu = xxx;
		
		if(cheat){krugZaVaranjeSidro[i-80].SetActive(false);}
		ispisPreostalogBrojaPredmeta[3].text = System.Convert.ToString(brojNadjenihSidraUOvomLevelu) + stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta + System.Convert.ToString(3);
		animiranjeNadjenogPredmeta = true;
		animacija0SidraUToku[i-80] = true;
		timeOfAnimation0Sidra[i-80] = 0;
		alphaAnimation0Sidra[i-80] = 0;
		sidroCelo[i-80].SetActive(true);
		sidroCelo[i-80].GetComponent<Renderer>().material.color = new Color(1,1,1,alphaAnimation0Sidra[i-80]);
		sidro[i-80].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
		sidroCelo[i-80].transform.localScale = new Vector3(vrednostZumiranja,vrednostZumiranja,1);
	}

	/// <summary>
	/// The animal starts at zero scale before it is activated, so it is invisible until its
	/// animation grows it. Each animal has its own flag and timer.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeZivotinja(int i){
		
		animiranjeNadjenogPredmeta = true;
		animacija1ZivotinjaUToku[i] = true;
		timeOfAnimation1Zivotinja[i] = 0;
		zivotinje[i].transform.localScale = new Vector3(0,0,1);
		zivotinje[i].SetActive(true);
	}
	
	/// <summary>
	/// Unlike animals, all ships share one flag and one timer, so starting a second ship restarts
	/// the shared timer.
	/// </summary>
	public void PostaviParametreZaPocetakAnimacijeBrodova(int i){
		
		animiranjeNadjenogPredmeta = true;
		animacija1BrodovaUToku = true;
		timeOfAnimation1Brodova = 0;
		brodovi[i].transform.localScale = new Vector3(0,0,1);
		brodovi[i].SetActive(true);
	}
	
	/// <summary>
	/// Uses Time.deltaTime, so each call moves every falling label forward by the real time
	/// elapsed. Slots that are not falling get their sorting and the falling text reset on each
	/// call.
	/// </summary>
	public void AnimirajPadTableSaNatpisom(bool cheat){
		
		for(int i=0;i<6;i++){
			if(animiranjePadaTableSaNatpisom[i] == true){
					ispisPredmeta[i].text = string.Empty;
					ispisPredmetaKadaPadaju[i].color = new Color(1,1,1,1);
					
					timeOfAnimationPadaTableSaNatpisom[i] = timeOfAnimationPadaTableSaNatpisom[i] + Time.deltaTime;
					// The fall is quadratic in time: y = base − MAX_POMERAJ_JURENJA_HINTA·t², so
					// at t = 0.5 the label is a quarter of that constant below its base.
					float y = TEXT_PREDMETA_KOORDINATA_Y[i] - MAX_POMERAJ_JURENJA_HINTA*timeOfAnimationPadaTableSaNatpisom[i]*
					timeOfAnimationPadaTableSaNatpisom[i];

					// While falling, the backing moves to sorting layer "New Layer 12" with order
					// 100. The else branch puts it back on "New Layer 10" with order 1.
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 100;
					podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 12";
					podlogaZaPrikazPredmeta[i].transform.localPosition = 
					new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],y + POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,0);
					ispisPredmetaKadaPadaju[i].transform.localPosition = 
					new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],y,0);
					// The label's width scale is looked up by the item index that still sits in
					// the slot, so the slot must not be refilled until the drop ends.
					ispisPredmetaKadaPadaju[i].transform.localScale = new Vector3(scaleIspisaPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]],1,1);
					
					// The tilt angle in degrees is 150·t − SIRINA_ZA_ISPIS_IMENA_BRODOVA·t²,
					// rising first and then turning back as the quadratic term grows.
					float ugao = 150*timeOfAnimationPadaTableSaNatpisom[i] - SIRINA_ZA_ISPIS_IMENA_BRODOVA*
					timeOfAnimationPadaTableSaNatpisom[i]*timeOfAnimationPadaTableSaNatpisom[i];
					
					podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0,ugao);
					ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0,0,ugao);
					
					ispisPredmeta[i].text = string.Empty;
					
					// Below y = -800 the drop ends, and the slot is marked 999, meaning empty.
					if(y < -800){
						
						nizIndexaDaLiSeTraziDatiPredmet[i] = 999;
						
						bool nadjen = false;
						// Swaps in the first queued entry (positions 6–14) that is not 999, and
						// that queue position becomes 999. Example: if slot 2 ends, position 6 is
						// 999 and position 7 holds item 12, then slot 2 gets 12 and position 7
						// gets 999. With an empty queue the slot stays 999.
						for(int j = 6; !nadjen && j < 15; j++){
							if(nizIndexaDaLiSeTraziDatiPredmet[j] != 999){
								int xxx = nizIndexaDaLiSeTraziDatiPredmet[j];
								nizIndexaDaLiSeTraziDatiPredmet[j] = nizIndexaDaLiSeTraziDatiPredmet[i];
								nizIndexaDaLiSeTraziDatiPredmet[i] = xxx;
								nadjen = true;}}
						
						// Copies all 15 entries into nizKojiPamtiIndexe after the swap, so both
						// arrays hold the new order.
						for(int j = 0; j < 15; j++){nizKojiPamtiIndexe[j] = nizIndexaDaLiSeTraziDatiPredmet[j];}
						
						animiranjePadaTableSaNatpisom[i] = false;
						// The falling flag is cleared before the refill, so the next call sends
						// this slot down the reset branch.
						NadjiSledeciObjekatZaUbacivanje(i,cheat);
				}}
			else{
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingLayerName = "New Layer 10";
				podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 1;
				ispisPredmetaKadaPadaju[i].color = new Color(0,0,0,0);
				ispisPredmetaKadaPadaju[i].transform.localEulerAngles = new Vector3(0,0,0);
			}
		}
	}
	
	/// <summary>
	/// Does nothing for a slot holding 999. Otherwise it shows the new item's name and starts its
	/// fade-in from zero size.
	/// </summary>
	public void NadjiSledeciObjekatZaUbacivanje(int i, bool cheat){
		
		if(nizIndexaDaLiSeTraziDatiPredmet[i] != 999){
			
			// With cheat on, the new item's cheat circle is shown again, matching the one hidden
			// when the previous item was found.
			if(cheat){krugZaVaranje[nizIndexaDaLiSeTraziDatiPredmet[i]].SetActive(true);}
			animiranjeFadeInTableSaNatpisom[i] = true;
			timeOfAnimationFadeInTableSaNatpisom[i] = 0;
			trenutnaVelicinaTableSaNatpisom[i] = 0;
			ispisPredmeta[i].text = imenaSvihPredmeta[nizIndexaDaLiSeTraziDatiPredmet[i]];
			ispisPredmeta[i].color = new Color(1,1,1,1);
			ispisPredmeta[i].transform.localScale = new Vector3(0,0,1);
			// Label and backing go back to the slot's base coordinates with rotation cleared and
			// zero scale, undoing where the drop left them.
			ispisPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i],1);
			podlogaZaPrikazPredmeta[i].transform.localPosition = new Vector3(TEXT_PREDMETA_KOORDINATA_X[i],TEXT_PREDMETA_KOORDINATA_Y[i] + 
			POMERAJ_Y_TABLE_ZA_PRIKAZ_PREDMETA,1);
			podlogaZaPrikazPredmeta[i].transform.localScale = new Vector3(0,0,1);
			podlogaZaPrikazPredmeta[i].transform.localEulerAngles = new Vector3(0,0,0);
			podlogaZaPrikazPredmeta[i].GetComponent<Renderer>().sortingOrder = 0;
	}}
}
